using ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF;
using static ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF.LabelTables;
using System;

namespace ValreRex.ASLL
{
    public class TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF : ARRefBase
    {
        protected TIME_BASE_RESOURCE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public TIME_BASE_RESOURCE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {

#if TOOLBOXINTERNAL
            int _cdwIL = ValreRex.Toolbox.InstructionLimits.Instance.InternalMethodsLimit;
            if (_cdwIL > 0)
                ValreRex.ServiceHelperClasses.InstructionLimits.Preinc(ref ValreRex.Toolbox.InstructionLimits.Instance.InternalMethodsCount, _cdwIL, ValreRex.Toolbox.InstructionLimits.Instance.OnExceedingInternalMethodsLimit); 
#endif
            storeToXml(sbXml, sTag, sType);

            sbXml.Write((char)13, (char)10);


        }

        internal void storeToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iSize = 5 //Size of tag: <tag />
                    + sTag.Length //tagName
                    + 8 //SizeOf: xsi:type="tag"
                    + 31 //Size of attribute DEST
                    + 5 //Size of attribute S
                    + (m_S == null ? 0 : m_S.Length * 8) //Size of S
                    + 5 //Size of attribute T
                    + (m_T == null ? 0 : m_T.Length * 8) //Size of T
                    + 8 //Size of attribute BASE
                    + (m_BASE == null ? 0 : m_BASE.Length * 8) //Size of BASE
                    + 19 //Size of attribute BLUEPRINT-VALUE
                    + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) //Size of BLUEPRINT-VALUE
                    + 9 //Size of attribute INDEX
                    + (m_INDEX == null ? 0 : m_INDEX.Length * 8)//Size of INDEX
                    + 56 + 12 //Size of <tag> value </tag>
            ;
            sbXml.PrepareSize((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "TIME-BASE-RESOURCE-REF-CONDITIONALTIME-BASE-RESOURCE-REF")
            {
                sbXml.Write(" xsi:type=\"TIME-BASE-RESOURCE-REF-CONDITIONALTIME-BASE-RESOURCE-REF\"");
            }

            sbXml.Write(" DEST=\"");
            if (m_DEST < (TIME_BASE_RESOURCE__SUBTYPES_ENUM)3)
                sbXml.Write(TIME_BASE_RESOURCE__SUBTYPES_ENUM_List[(int)m_DEST]);
            sbXml.Write('"');

            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.Write(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.Write(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (m_Value != null) sbXml.Write(m_Value);


            
            sbXml.WriteEndTag(sTag);
        }

        public static TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF FromXml(string sXml)
        {

#if TOOLBOXINTERNAL
            int _cdwIL = ValreRex.Toolbox.InstructionLimits.Instance.InternalMethodsLimit;
            if (_cdwIL > 0)
                ValreRex.ServiceHelperClasses.InstructionLimits.Preinc(ref ValreRex.Toolbox.InstructionLimits.Instance.InternalMethodsCount, _cdwIL, ValreRex.Toolbox.InstructionLimits.Instance.OnExceedingInternalMethodsLimit); 
#endif
            using (global::Native.XmlStreamScanner _xs = new global::Native.XmlStreamScanner(sXml, "TIME-BASE-RESOURCE-REF", false))
            {
            bool _bScanEndTag;

                return FromXml(_xs, out _bScanEndTag);
            }
        }

        internal static unsafe TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF _ci = new TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF();


            bool bDESTFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBASEFound = false;
            bool bBLUEPRINT_VALUEFound = false;
            bool bINDEXFound = false;


        while(true)
        {
            s.SkipWhitespace();
            s.RequireMinBufferSize(16);
            s.Parameter = "DEST";
            if(s.Buffer[(int)(s.Index+0)]=='D' && s.Buffer[(int)(s.Index+1)]=='E' && s.Buffer[(int)(s.Index+2)]=='S' && s.Buffer[(int)(s.Index+3)]=='T' && s.Buffer[(int)(s.Index+4)]=='=')
            {
                s.Index += 5;
                if(bDESTFound) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_DEFINED_TWICE, s.Parameter, s.OriginalBuffer);
                _ci.m_DEST = (TIME_BASE_RESOURCE__SUBTYPES_ENUM)s.ScanEnum(TIME_BASE_RESOURCE__SUBTYPES_ENUM_List);

                bDESTFound = true;
            }
            else
            {
            s.Parameter = "S";
            if(s.Buffer[(int)(s.Index+0)]=='S' && s.Buffer[(int)(s.Index+1)]=='=')
            {
                s.Index += 2;
                if(bSFound) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_DEFINED_TWICE, s.Parameter, s.OriginalBuffer);
                _ci.m_S = s.ScanUnsigned();

                bSFound = true;
            }
            else
            {
            s.Parameter = "T";
            if(s.Buffer[(int)(s.Index+0)]=='T' && s.Buffer[(int)(s.Index+1)]=='=')
            {
                s.Index += 2;
                if(bTFound) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_DEFINED_TWICE, s.Parameter, s.OriginalBuffer);
                _ci.m_T = s.ScanUnsigned();

                bTFound = true;
            }
            else
            {
            s.Parameter = "BASE";
            if(s.Buffer[(int)(s.Index+0)]=='B' && s.Buffer[(int)(s.Index+1)]=='A' && s.Buffer[(int)(s.Index+2)]=='S' && s.Buffer[(int)(s.Index+3)]=='E' && s.Buffer[(int)(s.Index+4)]=='=')
            {
                s.Index += 5;
                if(bBASEFound) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_DEFINED_TWICE, s.Parameter, s.OriginalBuffer);
                _ci.m_BASE = s.ScanUnsigned();

                bBASEFound = true;
            }
            else
            {
            s.Parameter = "BLUEPRINT-VALUE";
            if(s.Buffer[(int)(s.Index+0)]=='B' && s.Buffer[(int)(s.Index+1)]=='L' && s.Buffer[(int)(s.Index+2)]=='U' && s.Buffer[(int)(s.Index+3)]=='E' && s.Buffer[(int)(s.Index+4)]=='P' && s.Buffer[(int)(s.Index+5)]=='R' && s.Buffer[(int)(s.Index+6)]=='I' && s.Buffer[(int)(s.Index+7)]=='N' && s.Buffer[(int)(s.Index+8)]=='T' && s.Buffer[(int)(s.Index+9)]=='-' && s.Buffer[(int)(s.Index+10)]=='V' && s.Buffer[(int)(s.Index+11)]=='A' && s.Buffer[(int)(s.Index+12)]=='L' && s.Buffer[(int)(s.Index+13)]=='U' && s.Buffer[(int)(s.Index+14)]=='E' && s.Buffer[(int)(s.Index+15)]=='=')
            {
                s.Index += 16;
                if(bBLUEPRINT_VALUEFound) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_DEFINED_TWICE, s.Parameter, s.OriginalBuffer);
                _ci.m_BLUEPRINT_VALUE = s.ScanUnsigned();

                bBLUEPRINT_VALUEFound = true;
            }
            else
            {
            s.Parameter = "INDEX";
            if(s.Buffer[(int)(s.Index+0)]=='I' && s.Buffer[(int)(s.Index+1)]=='N' && s.Buffer[(int)(s.Index+2)]=='D' && s.Buffer[(int)(s.Index+3)]=='E' && s.Buffer[(int)(s.Index+4)]=='X' && s.Buffer[(int)(s.Index+5)]=='=')
            {
                s.Index += 6;
                if(bINDEXFound) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_DEFINED_TWICE, s.Parameter, s.OriginalBuffer);
                _ci.m_INDEX = s.ScanUnsigned();

                bINDEXFound = true;
            }
            else if((s.Buffer[(int)(s.Index)])==(ushort)'>' || (s.Buffer[(int)(s.Index)])==(ushort)'/' && s.Buffer[(int)(s.Index+1)]=='>') 
                break;
            else s.CreateUnknownAttributeException();
            }
            }
            }
            }
            }
            }
            s.Parameter = null;

            if(!bDESTFound)
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ATTRIBUTE_IS_MISSING, "TIME-BASE-RESOURCE-REF-CONDITIONALTIME-BASE-RESOURCE-REF", s.OriginalBuffer);
            bScanEndTag = true;
            if ((s.Buffer[(int)(s.Index)])==(ushort)'>') s.Index++; else bScanEndTag = s.ShortEndReached();

            if (bScanEndTag)
            {string _sText = s.ScanText();


                _ci.m_Value = _sText + s.ReadText();
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();

            return _ci;
        }

    }

}
