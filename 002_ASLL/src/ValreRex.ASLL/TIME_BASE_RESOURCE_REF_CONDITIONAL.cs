using ValreRex.Xml.Dialects.File_TIME_BASE_RESOURCE_REF_CONDITIONAL;
using System;
using System.Diagnostics;

namespace ValreRex.ASLL
{
    public partial class TIME_BASE_RESOURCE_REF_CONDITIONAL : ARObjectBase
    {
        protected TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF m_TIME_BASE_RESOURCE_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF TIME_BASE_RESOURCE_REF
        {
            get { return m_TIME_BASE_RESOURCE_REF; }
            set { m_TIME_BASE_RESOURCE_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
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
            Debug.Assert(m_TIME_BASE_RESOURCE_REF != null, "Missing nonnullable child element found!");
            Debug.Assert(m_VARIATION_POINT != null, "Missing nonnullable child element found!");
            int iSize = 5 //Size of tag: <tag />
                    + sTag.Length //tagName
                    + 5 //Size of attribute S
                    + (m_S == null ? 0 : m_S.Length * 8) //Size of S
                    + 5 //Size of attribute T
                    + (m_T == null ? 0 : m_T.Length * 8) //Size of T
                    + 34 + 12 //Size of <tag> value </tag>
            ;
            sbXml.PrepareSize((uint)iSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if(sType!="TIME-BASE-RESOURCE-REF-CONDITIONAL")
            {
                sbXml.Write(" xsi:type=\"TIME-BASE-RESOURCE-REF-CONDITIONAL\"");
            }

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
            sbXml.Write('>',(char)13,(char)10);
            if(m_TIME_BASE_RESOURCE_REF!=null) m_TIME_BASE_RESOURCE_REF.ToXml(sbXml, "TIME-BASE-RESOURCE-REF", "TIME-BASE-RESOURCE-REF-CONDITIONALTIME-BASE-RESOURCE-REF" );
            if(m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT" );

            
            sbXml.WriteEndTag(sTag);
        }

        public static TIME_BASE_RESOURCE_REF_CONDITIONAL FromXml(string sXml)
        {

#if TOOLBOXINTERNAL
            int _cdwIL = ValreRex.Toolbox.InstructionLimits.Instance.InternalMethodsLimit;
            if (_cdwIL > 0)
                ValreRex.ServiceHelperClasses.InstructionLimits.Preinc(ref ValreRex.Toolbox.InstructionLimits.Instance.InternalMethodsCount, _cdwIL, ValreRex.Toolbox.InstructionLimits.Instance.OnExceedingInternalMethodsLimit); 
#endif
            using (global::Native.XmlStreamScanner _xs = new global::Native.XmlStreamScanner(sXml, "TIME-BASE-RESOURCE-REF-CONDITIONAL", false))
            {
            bool _bScanEndTag;

                return FromXml(_xs, out _bScanEndTag);
            }
        }

        internal static unsafe TIME_BASE_RESOURCE_REF_CONDITIONAL FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            TIME_BASE_RESOURCE_REF_CONDITIONAL _ci = new TIME_BASE_RESOURCE_REF_CONDITIONAL();


            bool bSFound = false;
            bool bTFound = false;


        while(true)
        {
            s.SkipWhitespace();
            s.RequireMinBufferSize(2);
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
            else if((s.Buffer[(int)(s.Index)])==(ushort)'>' || (s.Buffer[(int)(s.Index)])==(ushort)'/' && s.Buffer[(int)(s.Index+1)]=='>') 
                break;
            else s.CreateUnknownAttributeException();
            }
            }
            s.Parameter = null;

            bScanEndTag = true;
            if ((s.Buffer[(int)(s.Index)])==(ushort)'>') s.Index++; else bScanEndTag = s.ShortEndReached();

            if (bScanEndTag)
            {s.SkipWhitespace();
                s.StackIndex++;
                s.StackTags[s.StackIndex] = "TIME-BASE-RESOURCE-REF";
                s.RequireMinBufferSize(24);
                if((s.Buffer[(int)(s.Index+0)])==(ushort)'<' && s.Buffer[(int)(s.Index+1)]=='T' && s.Buffer[(int)(s.Index+2)]=='I' && s.Buffer[(int)(s.Index+3)]=='M' && s.Buffer[(int)(s.Index+4)]=='E' && s.Buffer[(int)(s.Index+5)]=='-' && s.Buffer[(int)(s.Index+6)]=='B' && s.Buffer[(int)(s.Index+7)]=='A' && s.Buffer[(int)(s.Index+8)]=='S' && s.Buffer[(int)(s.Index+9)]=='E' && s.Buffer[(int)(s.Index+10)]=='-' && s.Buffer[(int)(s.Index+11)]=='R' && s.Buffer[(int)(s.Index+12)]=='E' && s.Buffer[(int)(s.Index+13)]=='S' && s.Buffer[(int)(s.Index+14)]=='O' && s.Buffer[(int)(s.Index+15)]=='U' && s.Buffer[(int)(s.Index+16)]=='R' && s.Buffer[(int)(s.Index+17)]=='C' && s.Buffer[(int)(s.Index+18)]=='E' && s.Buffer[(int)(s.Index+19)]=='-' && s.Buffer[(int)(s.Index+20)]=='R' && s.Buffer[(int)(s.Index+21)]=='E' && s.Buffer[(int)(s.Index+22)]=='F' && (s.Buffer[(int)(s.Index+23)]<256 && s.CharInfo[(int)(s.Buffer[(int)(s.Index+23)])] == 0)) {
                s.Index += 23;
                bool bScanEndTagTIME_BASE_RESOURCE_REF;
                _ci.m_TIME_BASE_RESOURCE_REF = TIME_BASE_RESOURCE_REF_CONDITIONALTIME_BASE_RESOURCE_REF.FromXml(s, out bScanEndTagTIME_BASE_RESOURCE_REF);
                if (bScanEndTagTIME_BASE_RESOURCE_REF)
                {
                    s.RequireMinBufferSize(25);
                    if(s.Buffer[(int)(s.Index+0)]!='<' || s.Buffer[(int)(s.Index+1)]!='/' || s.Buffer[(int)(s.Index+2)]!='T' || s.Buffer[(int)(s.Index+3)]!='I' || s.Buffer[(int)(s.Index+4)]!='M' || s.Buffer[(int)(s.Index+5)]!='E' || s.Buffer[(int)(s.Index+6)]!='-' || s.Buffer[(int)(s.Index+7)]!='B' || s.Buffer[(int)(s.Index+8)]!='A' || s.Buffer[(int)(s.Index+9)]!='S' || s.Buffer[(int)(s.Index+10)]!='E' || s.Buffer[(int)(s.Index+11)]!='-' || s.Buffer[(int)(s.Index+12)]!='R' || s.Buffer[(int)(s.Index+13)]!='E' || s.Buffer[(int)(s.Index+14)]!='S' || s.Buffer[(int)(s.Index+15)]!='O' || s.Buffer[(int)(s.Index+16)]!='U' || s.Buffer[(int)(s.Index+17)]!='R' || s.Buffer[(int)(s.Index+18)]!='C' || s.Buffer[(int)(s.Index+19)]!='E' || s.Buffer[(int)(s.Index+20)]!='-' || s.Buffer[(int)(s.Index+21)]!='R' || s.Buffer[(int)(s.Index+22)]!='E' || s.Buffer[(int)(s.Index+23)]!='F') s.UnexpectEndException("TIME-BASE-RESOURCE-REF");
                    s.Index += 24;
                    if ((s.Buffer[(int)(s.Index)])==(ushort)'>') s.Index++; else s.SkipToTagEnd();
                }
                }
                s.StackIndex--;
                s.SkipWhitespace();
                s.StackIndex++;
                s.StackTags[s.StackIndex] = "VARIATION-POINT";
                s.RequireMinBufferSize(17);
                if((s.Buffer[(int)(s.Index+0)])==(ushort)'<' && s.Buffer[(int)(s.Index+1)]=='V' && s.Buffer[(int)(s.Index+2)]=='A' && s.Buffer[(int)(s.Index+3)]=='R' && s.Buffer[(int)(s.Index+4)]=='I' && s.Buffer[(int)(s.Index+5)]=='A' && s.Buffer[(int)(s.Index+6)]=='T' && s.Buffer[(int)(s.Index+7)]=='I' && s.Buffer[(int)(s.Index+8)]=='O' && s.Buffer[(int)(s.Index+9)]=='N' && s.Buffer[(int)(s.Index+10)]=='-' && s.Buffer[(int)(s.Index+11)]=='P' && s.Buffer[(int)(s.Index+12)]=='O' && s.Buffer[(int)(s.Index+13)]=='I' && s.Buffer[(int)(s.Index+14)]=='N' && s.Buffer[(int)(s.Index+15)]=='T' && (s.Buffer[(int)(s.Index+16)]<256 && s.CharInfo[(int)(s.Buffer[(int)(s.Index+16)])] == 0)) {
                s.Index += 16;
                bool bScanEndTagVARIATION_POINT;
                _ci.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bScanEndTagVARIATION_POINT);
                if (bScanEndTagVARIATION_POINT)
                {
                    s.RequireMinBufferSize(18);
                    if(s.Buffer[(int)(s.Index+0)]!='<' || s.Buffer[(int)(s.Index+1)]!='/' || s.Buffer[(int)(s.Index+2)]!='V' || s.Buffer[(int)(s.Index+3)]!='A' || s.Buffer[(int)(s.Index+4)]!='R' || s.Buffer[(int)(s.Index+5)]!='I' || s.Buffer[(int)(s.Index+6)]!='A' || s.Buffer[(int)(s.Index+7)]!='T' || s.Buffer[(int)(s.Index+8)]!='I' || s.Buffer[(int)(s.Index+9)]!='O' || s.Buffer[(int)(s.Index+10)]!='N' || s.Buffer[(int)(s.Index+11)]!='-' || s.Buffer[(int)(s.Index+12)]!='P' || s.Buffer[(int)(s.Index+13)]!='O' || s.Buffer[(int)(s.Index+14)]!='I' || s.Buffer[(int)(s.Index+15)]!='N' || s.Buffer[(int)(s.Index+16)]!='T') s.UnexpectEndException("VARIATION-POINT");
                    s.Index += 17;
                    if ((s.Buffer[(int)(s.Index)])==(ushort)'>') s.Index++; else s.SkipToTagEnd();
                }
                }
                s.StackIndex--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();

            return _ci;
        }

    }

}
