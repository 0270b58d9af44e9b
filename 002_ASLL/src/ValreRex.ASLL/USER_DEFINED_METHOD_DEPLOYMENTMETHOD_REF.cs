/*
 * Writes and reads one reference element whose required DEST attribute holds an enum label, whose
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes hold strings, and whose text content
 * holds Value. ToXml reserves writer capacity, writes the start tag with its attributes, then the
 * escaped text and the end tag. FromXml and ______InitFromScanner read attributes in any order
 * from a scanner positioned inside the start tag, reject a repeated or missing DEST, and read the
 * text when a separate end tag follows. The out flag bScanEndTag tells an enclosing parser whether
 * the closing tag still has to be consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF : ARRefBase
    {
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

        public string Value { get { return m_Value; } set { m_Value = value; } }

        /// <summary>
        /// Completes the element with a CRLF after the end tag, so consecutive siblings each start
        /// on their own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert(sbXml != null);
            ______GenerateXmlElementAttributeStreams(sbXml, sTag, sType);
            sbXml._('\r', '\n');
        }

        /// <summary>
        /// Emits the element without a trailing newline; ToXml adds one.
        /// </summary>
        internal void ______GenerateXmlElementAttributeStreams(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // METHOD-REF
            uint iXmlStringLength = 5/*<>\r\0*/ + (uint)sTag.Length + 8/* xsi:type=" | "*/ + 23 + 5/* S="*/ +
                (null != m_S ? (uint)m_S.Length * 8 : 0) + 5/* T="*/ + (null != m_T ? (uint)m_T.Length * 8 : 0) + 8/* BASE="*/ +
                (null != m_BASE ? (uint)m_BASE.Length * 8 : 0) + 19/* BLUEPRINT-VALUE="*/ + (null != m_BLUEPRINT_VALUE ? (uint)m_BLUEPRINT_VALUE.Length * 8 : 0) + 9/* INDEX="*/ +
                (null != m_INDEX ? (uint)m_INDEX.Length * 8 : 0) + 40 + 12;
            sbXml.CheckCapacity(iXmlStringLength);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's element type.
            sbXml._('<'); sbXml._(sTag); if (sType != "USER-DEFINED-METHOD-DEPLOYMENTMETHOD-REF") sbXml._(" xsi:type=\"USER-DEFINED-METHOD-DEPLOYMENTMETHOD-REF\"");
            // m_DEST
            sbXml._(" DEST=\"");
            // The label comes from the table indexed by the enum's integer value, and the lookup
            // is made only for values below 1. For any other value, DEST is written with an empty
            // quoted value.
            if ((int)m_DEST < 1) sbXml.AppendEnumText(LabelTables.c_ENUM_CLIENT_SERVER_OPERATION__SUBTYPES[(int)m_DEST]);
            sbXml._('"');
            // m_S
            if (null != m_S)
            {
                sbXml._(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml._('"');
            }
            // m_T
            if (null != m_T)
            {
                sbXml._(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml._('"');
            }
            // m_BASE
            if (null != m_BASE)
            {
                sbXml._(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml._('"');
            }
            // m_BLUEPRINT_VALUE
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml._(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml._('"');
            }
            // m_INDEX
            if (null != m_INDEX)
            {
                sbXml._(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml._('"');
            }
            // The start tag is always closed with '>' and a separate end tag, even when Value is
            // null, so the output never uses the self-closing form.
            sbXml._('>');
            // Value
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            // /METHOD-REF
            sbXml.EndTag(sTag);
        }

        #region IXmlSerialize

        public static USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF FromXml(string sXml)
        {
            System.Diagnostics.Debug.Assert(sXml != null);
            // The bScanEndTag result is discarded because the scanner owns the whole string and
            // nothing encloses this element.
            using (XmlStreamScanner pScanner = new XmlStreamScanner(sXml, "METHOD-REF", false))
                return ______InitFromScanner(pScanner, out _);
        }

        /// <summary>
        /// Expects s.i to sit just after the element name, before the first attribute. On return,
        /// s.i sits past the text content and the trailing whitespace, and bScanEndTag is true when
        /// the caller must still read the closing tag.
        /// </summary>
        internal static unsafe USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF ______InitFromScanner(XmlStreamScanner s, out bool bScanEndTag)
        {
            // METHOD-REF
            USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF pOut = new USER_DEFINED_METHOD_DEPLOYMENTMETHOD_REF();
            // Each flag records that its attribute was already read, so a second occurrence throws
            // ELEMENT_DUPLICATE instead of overwriting the earlier value.
            bool b_DEST = false;
            bool b_S = false;
            bool b_T = false;
            bool b_BASE = false;
            bool b_BLUEPRINT_VALUE = false;
            bool b_INDEX = false;
            for (; ; )
            {
                s.ScanWhiteSpace();
                // Sixteen characters is the length of the longest name tested, "BLUEPRINT-VALUE=",
                // so every wide read below stays inside the buffer.
                s.check_pXml_length(16);
                // s.sTag is set before each test so that a duplicate exception, or an error raised
                // while scanning the value, names the attribute being read.
                s.sTag = "DEST";
                // DEST
                if (s.pXml[s.i + 1] == 'E' && ((*(long*)(&s.pXml[s.i]) ^ 0x0054005300450044/*DEST*/) | (ushort)(s.pXml[s.i + 4] - 61/*=*/)) == 0)
                {
                    // Skips the four name characters plus '=', leaving the scanner at the quoted
                    // value.
                    s.i += 5;
                    if (b_DEST) throw new XmlScanException(Error.ELEMENT_DUPLICATE, s.sTag, s.sCurrentLine);
                    pOut.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ScanAttributeEnum(LabelTables.c_ENUM_CLIENT_SERVER_OPERATION__SUBTYPES);
                    b_DEST = true;
                    continue;
                }
                s.sTag = "S";
                // S
                if (*(uint*)(&s.pXml[s.i]) == 0x003d0053u/*S=*/)
                {
                    s.i += 2;
                    if (b_S) throw new XmlScanException(Error.ELEMENT_DUPLICATE, s.sTag, s.sCurrentLine);
                    pOut.m_S = s.ScanAttributeStringPooled();
                    b_S = true;
                    continue;
                }
                s.sTag = "T";
                // T
                if (*(uint*)(&s.pXml[s.i]) == 0x003d0054u/*T=*/)
                {
                    s.i += 2;
                    if (b_T) throw new XmlScanException(Error.ELEMENT_DUPLICATE, s.sTag, s.sCurrentLine);
                    pOut.m_T = s.ScanAttributeStringPooled();
                    b_T = true;
                    continue;
                }
                s.sTag = "BASE";
                // BASE
                if (s.pXml[s.i + 1] == 'A' && ((*(long*)(&s.pXml[s.i]) ^ 0x0045005300410042/*BASE*/) | (ushort)(s.pXml[s.i + 4] - 61/*=*/)) == 0)
                {
                    s.i += 5;
                    if (b_BASE) throw new XmlScanException(Error.ELEMENT_DUPLICATE, s.sTag, s.sCurrentLine);
                    pOut.m_BASE = s.ScanAttributeStringPooled();
                    b_BASE = true;
                    continue;
                }
                s.sTag = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE
                if (s.pXml[s.i + 1] == 'L' && ((*(long*)(&s.pXml[s.i]) ^ 0x00450055004c0042/*BLUE*/) | (*(long*)(&s.pXml[s.i + 4]) ^ 0x004e004900520050/*PRIN*/) | (*(long*)(&s.pXml[s.i + 8]) ^ 0x00410056002d0054/*T-VA*/) | (*(long*)(&s.pXml[s.i + 12]) ^ 0x003d00450055004c/*LUE=*/)) == 0)
                {
                    s.i += 16;
                    if (b_BLUEPRINT_VALUE) throw new XmlScanException(Error.ELEMENT_DUPLICATE, s.sTag, s.sCurrentLine);
                    pOut.m_BLUEPRINT_VALUE = s.ScanAttributeStringPooled();
                    b_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sTag = "INDEX";
                // INDEX
                if (s.pXml[s.i + 1] == 'N' && ((*(long*)(&s.pXml[s.i]) ^ 0x00450044004e0049/*INDE*/) | (*(uint*)(&s.pXml[s.i + 4]) ^ 0x003d0058u/*X=*/)) == 0)
                {
                    s.i += 6;
                    if (b_INDEX) throw new XmlScanException(Error.ELEMENT_DUPLICATE, s.sTag, s.sCurrentLine);
                    pOut.m_INDEX = s.ScanAttributeStringPooled();
                    b_INDEX = true;
                    continue;
                }
                // Both '>' and '/>' end the attribute list. Anything else that matched no known
                // name is handed to ScanAttributeUnknown, so unrecognised attributes are skipped
                // rather than rejected.
                if (s.pXml[s.i] == '>' || (s.pXml[s.i] == '/' && s.pXml[s.i + 1] == '>')) break;

                s.ScanAttributeUnknown();
            }
            s.sTag = null;
            // DEST is the only attribute whose absence is an error; the other properties stay null
            // when they are missing.
            if (!b_DEST) throw new XmlScanException(Error.ELEMENT_MUST_APPEAR, "USER-DEFINED-METHOD-DEPLOYMENTMETHOD-REF", s.sCurrentLine);
            bScanEndTag = true;
            // The '>' case means text content and an end tag follow. Otherwise ScanStartTagEnd
            // decides whether there is content.
            if (s.pXml[s.i] == '>') s.i++;
            else bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Value
                string sVal = s.ScanText();
                // The text gathered by ScanText is joined with whatever GetStartEndTagText returns
                // to form Value.
                pOut.m_Value = string.Concat(sVal, s.GetStartEndTagText());
                s.ScanWhiteSpace();
            }
            else s.ScanWhiteSpace();
            return pOut;
        }
        #endregion
    }
}
