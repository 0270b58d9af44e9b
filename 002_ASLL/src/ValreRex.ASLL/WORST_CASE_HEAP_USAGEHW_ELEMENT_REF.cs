/*
 * Serializes and parses one XML element that carries a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes held in base-class fields, and a text value. ToXml
 * wraps _ToXml and adds a line break, and _ToXml reserves an estimated size before writing the
 * tag, attributes and escaped text. FromXml opens a scanner on a string and hands it to _FromXml.
 * _FromXml reads attributes in any order until the tag closes, then reads the text only when the
 * tag was not self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WORST_CASE_HEAP_USAGEHW_ELEMENT_REF;
using System;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class WORST_CASE_HEAP_USAGEHW_ELEMENT_REF : ARRefBase
    {

        /* Base class attributes */

        /* Class specific attributes */
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public HW_ELEMENT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /* Class specific methods */
        #region Constructor, Writer, Parser
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both asserts apply only in debug builds; a null tag would fail at sTag.Length in
            // _ToXml.
            Debug.Assert(sbXml != null);
            Debug.Assert(sTag != null);

            _ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for BeginWrite, built from fixed allowances plus 8 per character of each
            // present string; for tag HW-ELEMENT-REF (14 chars) with no optional strings it comes
            // to 37 + 46 + 35 + 12 = 130.
            int iLen = sTag.Length + 3 + 2 + 8 + 10;

            iLen += 5 + (m_S != null ? m_S.Length * 8 : 0);
            iLen += 5 + (m_T != null ? m_T.Length * 8 : 0);
            iLen += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
            iLen += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
            iLen += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
            iLen += 35;   // attribute DEST
            iLen += 12;
 
            sbXml.BeginWrite((uint)iLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type name.
            if (sType != "WORST-CASE-HEAP-USAGEHW-ELEMENT-REF")
                sbXml.Write(" xsi:type=\"WORST-CASE-HEAP-USAGEHW-ELEMENT-REF\"");

            sbXml.Write(" DEST=\"");
            // The token is looked up and written only when the enum's integer value is below 1;
            // for other values DEST is written as an empty quoted string.
            if ((int)m_DEST < 1)
                sbXml.WriteToken(global::ValreRex.ASLL.EnumStringTables.HW_ELEMENT__SUBTYPES[(int)m_DEST]);

            sbXml.Write('"');

            // Optional base-class attributes are emitted only when non-null, in a fixed order,
            // with escaped values.
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
            if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteEscaped(m_BASE); sbXml.Write('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteEscaped(m_BLUEPRINT_VALUE); sbXml.Write('"'); }
            if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteEscaped(m_INDEX); sbXml.Write('"'); }

            sbXml.Write('>');
            // The element is always closed with a '>', even when there is no text, and EndWrite
            // receives the tag for the closing element.
            if (m_Value != null)
                sbXml.WriteEscaped(m_Value);
            sbXml.EndWrite(sTag);
        }

        public static WORST_CASE_HEAP_USAGEHW_ELEMENT_REF FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends or throws; whether an end tag follows is
            // of no use to this caller, so it is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "HW-ELEMENT-REF", false))
                return _FromXml(s, out _);
        }

        internal static unsafe WORST_CASE_HEAP_USAGEHW_ELEMENT_REF _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            WORST_CASE_HEAP_USAGEHW_ELEMENT_REF item = new WORST_CASE_HEAP_USAGEHW_ELEMENT_REF();

            // One flag per attribute rejects duplicates and lets the required DEST be checked
            // after the loop.
            bool DEST_f = false;
            bool S_f = false;
            bool T_f = false;
            bool BASE_f = false;
            bool BLUEPRINT_VALUE_f = false;
            bool INDEX_f = false;

            for (; ; )
            {
                s.Skip();
                // Sixteen characters of lookahead match the longest prefix tested,
                // BLUEPRINT-VALUE=, so IsText reads only buffered characters.
                s.EnsureChars(16);

                // curAttrName is set before each test and cleared after the loop.
                s.curAttrName = "DEST";
                if (IsText(s.pBuf + s.ptrCur, "DEST="))
                {
                    s.ptrCur += 5;
                    if (DEST_f) throw new XmlScanException(Error.ERR_REPEATED_ATTRIBUTE, "DEST", s.iErrPos);
                    item.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)s.EnumID(global::ValreRex.ASLL.EnumStringTables.HW_ELEMENT__SUBTYPES);
                    DEST_f = true;
                    continue;
                }

                s.curAttrName = "S";
                if (IsText(s.pBuf + s.ptrCur, "S="))
                {
                    s.ptrCur += 2;
                    if (S_f) throw new XmlScanException(Error.ERR_REPEATED_ATTRIBUTE, "S", s.iErrPos);
                    item.m_S = s.AttrValue();
                    S_f = true;
                    continue;
                }

                s.curAttrName = "T";
                if (IsText(s.pBuf + s.ptrCur, "T="))
                {
                    s.ptrCur += 2;
                    if (T_f) throw new XmlScanException(Error.ERR_REPEATED_ATTRIBUTE, "T", s.iErrPos);
                    item.m_T = s.AttrValue();
                    T_f = true;
                    continue;
                }

                s.curAttrName = "BASE";
                if (IsText(s.pBuf + s.ptrCur, "BASE="))
                {
                    s.ptrCur += 5;
                    if (BASE_f) throw new XmlScanException(Error.ERR_REPEATED_ATTRIBUTE, "BASE", s.iErrPos);
                    item.m_BASE = s.AttrValue();
                    BASE_f = true;
                    continue;
                }

                s.curAttrName = "BLUEPRINT-VALUE";
                if (IsText(s.pBuf + s.ptrCur, "BLUEPRINT-VALUE="))
                {
                    s.ptrCur += 16;
                    if (BLUEPRINT_VALUE_f) throw new XmlScanException(Error.ERR_REPEATED_ATTRIBUTE, "BLUEPRINT-VALUE", s.iErrPos);
                    item.m_BLUEPRINT_VALUE = s.AttrValue();
                    BLUEPRINT_VALUE_f = true;
                    continue;
                }

                s.curAttrName = "INDEX";
                if (IsText(s.pBuf + s.ptrCur, "INDEX="))
                {
                    s.ptrCur += 6;
                    if (INDEX_f) throw new XmlScanException(Error.ERR_REPEATED_ATTRIBUTE, "INDEX", s.iErrPos);
                    item.m_INDEX = s.AttrValue();
                    INDEX_f = true;
                    continue;
                }

                // The attribute list ends at '>' or at '/>'; any other text goes to
                // AutoSkipIgnored and the loop tries again.
                if (s.pBuf[s.ptrCur] == '>' || s.pBuf[s.ptrCur] == '/' && s.pBuf[s.ptrCur + 1] == '>')
                    break;
                s.AutoSkipIgnored();
            }

            s.curAttrName = null;

            // A missing DEST fails the parse even when other attributes were read.
            if (!DEST_f)
                throw new XmlScanException(Error.ERR_MISSING_REQ_ATTRIBUTE, "WORST-CASE-HEAP-USAGEHW-ELEMENT-REF", s.iErrPos);


            bScanEndTag = true;
            // After '>' the element has content; otherwise EmptyTag decides, and the result is
            // handed back so the caller knows whether it still must consume a closing tag.
            if (s.pBuf[s.ptrCur] == '>')
                s.ptrCur++;
            else
                bScanEndTag = s.EmptyTag();

            if (bScanEndTag)
            {
                string sBuf = s.Snippet();

                // The text is the concatenation of what Snippet and FromEOS return.
                item.m_Value = String.Concat(sBuf, s.FromEOS());

                s.Skip();
            }
            else
                s.Skip();

            return item;
        }

        /// <summary>
        /// Compares sText against the buffer character by character with no bounds check, so
        /// callers call EnsureChars for enough lookahead first.
        /// </summary>
        private static unsafe bool IsText(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i])
                    return false;
            return true;
        }
        #endregion Constructor, Writer, Parser
    }
}
