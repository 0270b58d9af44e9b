using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL;
using System.Text;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public partial class COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL : ARObjectBase
    {
        protected COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF m_COMPOSITION_SW_COMPONENT_TYPE_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        public COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF COMPOSITION_SW_COMPONENT_TYPE_REF
        {
            get
            {
                return m_COMPOSITION_SW_COMPONENT_TYPE_REF;
            }
            set
            {
                m_COMPOSITION_SW_COMPONENT_TYPE_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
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
            + 5 + (null != m_S ? m_S.Length * 8 : 0)
            + 5 + (null != m_T ? m_T.Length * 8 : 0)
            + 45 + 12;

            sbXml.Requires((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL\"");
            }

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

            sbXml.Append(">\r\n");

            if (null != m_COMPOSITION_SW_COMPONENT_TYPE_REF)
            {
                m_COMPOSITION_SW_COMPONENT_TYPE_REF.ToXml(sbXml, "COMPOSITION-SW-COMPONENT-TYPE-REF", "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONALCOMPOSITION-SW-COMPONENT-TYPE-REF");
            }

            if (null != m_VARIATION_POINT)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            sbXml.AppendEndTag(sTag);
        }//ToXml

#if NET472_OR_GREATER || NET5_0 || NETSTANDARD || DEBUG

        static unsafe public COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlScanner s = new XmlScanner(sXml, "COMPOSITION-SW-COMPONENT-TYPE-REF-CONDITIONAL", false))
            {
                return FromXml_Internal(s, out bool bScanEndTag_Dummy);
            }
        }

        unsafe static internal COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL Obj = new COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL();

            bool fS = false;
            bool fT = false;

            while (true)
            {
                s.SkipWhiteSpaces();
                s.Requires(2);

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

                if (*(s.pdoc + s.pos) == '>' || (*(s.pdoc + s.pos) == '/' && *(s.pdoc + s.pos + 1) == '>')) break;

                s.UnknownAttribute();
            }//while

            s.sTag = null;
            bScanEndTag = true;

            if (*(s.pdoc + s.pos) != '>')
            {
                bScanEndTag = s.ScanEmptyElementTag();
            }
            else s.pos++;

            if (bScanEndTag)
            {
                s.SkipWhiteSpaces();

                s.nDepth++;
                s.aTags[s.nDepth] = "COMPOSITION-SW-COMPONENT-TYPE-REF";

                s.Requires(35);
                if (*(s.pdoc + s.pos) == '<' && *(s.pdoc + s.pos + 1) == 'C'
                && (((*((ulong*)(s.pdoc + s.pos + 1))) - 0x50004D004F0043UL)
                | ((*((ulong*)(s.pdoc + s.pos + 5))) - 0x5400490053004FUL)
                | ((*((ulong*)(s.pdoc + s.pos + 9))) - 0x2D004E004F0049UL)
                | ((*((ulong*)(s.pdoc + s.pos + 13))) - 0x43002D00570053UL)
                | ((*((ulong*)(s.pdoc + s.pos + 17))) - 0x4F0050004D004FUL)
                | ((*((ulong*)(s.pdoc + s.pos + 21))) - 0x54004E0045004EUL)
                | ((*((ulong*)(s.pdoc + s.pos + 25))) - 0x5000590054002DUL)
                | ((*((ulong*)(s.pdoc + s.pos + 29))) - 0x450052002D0045UL)
                | ((ulong)(*((ushort*)s.pdoc + s.pos + 33)) - 0x46UL)) == 0UL
                && s.IsNameEnd(34u))
                {
                    s.pos += 34;

                    bool bScanEndTagT;
                    Obj.m_COMPOSITION_SW_COMPONENT_TYPE_REF = COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONALCOMPOSITION_SW_COMPONENT_TYPE_REF.FromXml_Internal(s, out bScanEndTagT);
                    if (bScanEndTagT)
                    {
                        s.Requires(36);
                        if ((((ulong)(*((uint*)(s.pdoc + s.pos))) - 0x2F003CUL)
                        | ((*((ulong*)(s.pdoc + s.pos + 2))) - 0x50004D004F0043UL)
                        | ((*((ulong*)(s.pdoc + s.pos + 6))) - 0x5400490053004FUL)
                        | ((*((ulong*)(s.pdoc + s.pos + 10))) - 0x2D004E004F0049UL)
                        | ((*((ulong*)(s.pdoc + s.pos + 14))) - 0x43002D00570053UL)
                        | ((*((ulong*)(s.pdoc + s.pos + 18))) - 0x4F0050004D004FUL)
                        | ((*((ulong*)(s.pdoc + s.pos + 22))) - 0x54004E0045004EUL)
                        | ((*((ulong*)(s.pdoc + s.pos + 26))) - 0x5000590054002DUL)
                        | ((*((ulong*)(s.pdoc + s.pos + 30))) - 0x450052002D0045UL)
                        | ((ulong)(*((ushort*)s.pdoc + s.pos + 34)) - 0x46UL)) != 0UL)
                        {
                            s.ScanEndTag("COMPOSITION-SW-COMPONENT-TYPE-REF");
                        }
                        s.pos += 35;
                        if (*(s.pdoc + s.pos) == '>')
                        {
                            s.pos++;
                        }
                        else s.ScanStartTagClose();
                    }
                }

                s.nDepth--;
                s.SkipWhiteSpaces();

                s.nDepth++;
                s.aTags[s.nDepth] = "VARIATION-POINT";

                s.Requires(17);
                if (*(s.pdoc + s.pos) == '<' && *(s.pdoc + s.pos + 1) == 'V'
                && (((*((ulong*)(s.pdoc + s.pos + 1))) - 0x49005200410056UL)
                | ((*((ulong*)(s.pdoc + s.pos + 5))) - 0x4F004900540041UL)
                | ((*((ulong*)(s.pdoc + s.pos + 9))) - 0x4F0050002D004EUL)
                | ((ulong)(*((uint*)(s.pdoc + s.pos + 13))) - 0x4E0049UL)
                | ((ulong)(*((ushort*)s.pdoc + s.pos + 15)) - 0x54UL)) == 0UL
                && s.IsNameEnd(16u))
                {
                    s.pos += 16;

                    bool bScanEndTagT;
                    Obj.m_VARIATION_POINT = VARIATION_POINT.FromXml_Internal(s, out bScanEndTagT);
                    if (bScanEndTagT)
                    {
                        s.Requires(18);
                        if ((((ulong)(*((uint*)(s.pdoc + s.pos))) - 0x2F003CUL)
                        | ((*((ulong*)(s.pdoc + s.pos + 2))) - 0x49005200410056UL)
                        | ((*((ulong*)(s.pdoc + s.pos + 6))) - 0x4F004900540041UL)
                        | ((*((ulong*)(s.pdoc + s.pos + 10))) - 0x4F0050002D004EUL)
                        | ((ulong)(*((uint*)(s.pdoc + s.pos + 14))) - 0x4E0049UL)
                        | ((ulong)(*((ushort*)s.pdoc + s.pos + 16)) - 0x54UL)) != 0UL)
                        {
                            s.ScanEndTag("VARIATION-POINT");
                        }
                        s.pos += 17;
                        if (*(s.pdoc + s.pos) == '>')
                        {
                            s.pos++;
                        }
                        else s.ScanStartTagClose();
                    }
                }

                s.nDepth--;
                s.SkipWhiteSpaces();
            }
            else s.SkipWhiteSpaces();

            return Obj;
        }//FromXml_Internal

#endif

    }//class COMPOSITION_SW_COMPONENT_TYPE_REF_CONDITIONAL
}//namespace
