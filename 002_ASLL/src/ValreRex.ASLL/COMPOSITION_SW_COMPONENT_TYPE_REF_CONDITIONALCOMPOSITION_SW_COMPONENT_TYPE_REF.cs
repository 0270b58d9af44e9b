using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF;
using System.Text;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public class COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF : ARRefBase
    {
        protected COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            ToXml_Internal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iLength = 5 + sTag.Length
            + 8 + 29
            + 5 + (null != m_S ? m_S.Length * 8 : 0)
            + 5 + (null != m_T ? m_T.Length * 8 : 0)
            + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0)
            + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0)
            + 78 + 12;

            sbXml.Requires((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONALCOMPOSITION-SW-COMPONENT-TYPE-REF")
            {
                sbXml.Append(" xsi:type=\"COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONALCOMPOSITION-SW-COMPONENT-TYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendLiteral(c_Enum.COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');

            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEnc(m_S);
                sbXml.Append('"');
            }

            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEnc(m_T);
                sbXml.Append('"');
            }

            if (null != m_BASE)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendXmlEnc(m_BASE);
                sbXml.Append('"');
            }

            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendXmlEnc(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }

            if (null != m_INDEX)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendXmlEnc(m_INDEX);
                sbXml.Append('"');
            }

            sbXml.Append('>');

            if (null != m_Value)
            {
                sbXml.AppendXmlEnc(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }//ToXml

#if NET472_OR_GREATER || NET5_0 || NETSTANDARD || DEBUG

        static unsafe public COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlScanner s = new XmlScanner(sXml, "COMPOSITION-SW-COMPONENT-TYPE-REF", false))
            {
                return FromXml_Internal(s, out bool bScanEndTag_Dummy);
            }
        }

        unsafe static internal COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF Obj = new COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF();

            bool fDEST = false;
            bool fS = false;
            bool fT = false;
            bool fBASE = false;
            bool fBLUEPRINT_VALUE = false;
            bool fINDEX = false;

            while (true)
            {
                s.SkipWhiteSpaces();
                s.Requires(0x10);

                s.sTag = "DEST";
                if (*((ushort*)s.pdoc + s.pos + 1) == 'E' && ((((*((ulong*)(s.pdoc + s.pos))) - 0x54005300450044UL) | ((ulong)(*((ushort*)s.pdoc + s.pos + 4)) - 0x3DUL)) == 0UL))
                {
                    s.pos += 5u;
                    if (fDEST) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", s.pnameT); }
                    Obj.m_DEST = (COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM)s.GetEnumDirect(c_Enum.COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM);
                    fDEST = true;
                    continue;
                }

                s.sTag = "S";
                if ((*((uint*)(s.pdoc + s.pos)) - 0x3D0053U) == 0U)
                {
                    s.pos += 2u;
                    if (fS) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.pnameT); }
                    Obj.m_S = s.GetString();
                    fS = true;
                    continue;
                }

                s.sTag = "T";
                if ((*((uint*)(s.pdoc + s.pos)) - 0x3D0054U) == 0U)
                {
                    s.pos += 2u;
                    if (fT) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.pnameT); }
                    Obj.m_T = s.GetString();
                    fT = true;
                    continue;
                }

                s.sTag = "BASE";
                if (*((ushort*)s.pdoc + s.pos + 1) == 'A' && (((*((ulong*)(s.pdoc + s.pos))) - 0x45005300410042UL) | ((ulong)(*((ushort*)s.pdoc + s.pos + 4)) - 0x3DUL)) == 0UL)
                {
                    s.pos += 5u;
                    if (fBASE) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", s.pnameT); }
                    Obj.m_BASE = s.GetString();
                    fBASE = true;
                    continue;
                }

                s.sTag = "BLUEPRINT-VALUE";
                if (*((ushort*)s.pdoc + s.pos + 1) == 'L' && ((((*((ulong*)(s.pdoc + s.pos))) - 0x450055004C0042UL) | ((*((ulong*)(s.pdoc + s.pos + 4))) - 0x4E004900520050UL) | ((*((ulong*)(s.pdoc + s.pos + 8))) - 0x410056002D0054UL) | ((*((ulong*)(s.pdoc + s.pos + 12))) - 0x3D00450055004CUL)) == 0UL))
                {
                    s.pos += 16u;
                    if (fBLUEPRINT_VALUE) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", s.pnameT); }
                    Obj.m_BLUEPRINT_VALUE = s.GetString();
                    fBLUEPRINT_VALUE = true;
                    continue;
                }

                s.sTag = "INDEX";
                if (*((ushort*)s.pdoc + s.pos + 1) == 'N' && ((((*((ulong*)(s.pdoc + s.pos))) - 0x450044004E0049UL) | ((ulong)(*((uint*)(s.pdoc + s.pos + 4))) - 0x3D0058UL)) == 0UL))
                {
                    s.pos += 6u;
                    if (fINDEX) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", s.pnameT); }
                    Obj.m_INDEX = s.GetString();
                    fINDEX = true;
                    continue;
                }

                if (*(s.pdoc + s.pos) == '>' || (*(s.pdoc + s.pos) == '/' && *(s.pdoc + s.pos + 1) == '>')) break;

                s.UnknownAttribute();
            }//while

            s.sTag = null;
            if (!fDEST)
            {
                throw new XmlScanException(Error.MISSING_ATTRIBUTE, "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONALCOMPOSITION-SW-COMPONENT-TYPE-REF", s.pnameT);
            }

            bScanEndTag = true;

            if (*(s.pdoc + s.pos) != '>')
            {
                bScanEndTag = s.ScanEmptyElementTag();
            }
            else s.pos++;

            if (bScanEndTag)
            {
                string sVal = s.GetText();
                string sInnerXml = sVal + s.GetInnerXml();
                Obj.m_Value = sInnerXml;
                s.SkipWhiteSpaces();
            }
            else s.SkipWhiteSpaces();

            return Obj;
        }//FromXml_Internal

#endif

    }//class COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF
}//namespace
