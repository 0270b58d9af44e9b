/*
 * Maps a reference element whose DEST attribute is an R_PORT_PROTOTYPE subtype to XML and back:
 * ToXml and InternalToXml write the start tag with attributes, the text value and the closing tag,
 * while FromXml and LocalFromXml rebuild an instance from a string with an unsafe character
 * scanner. Both directions first call VToolbox.INSTANCE.require(). The DEST text is looked up in
 * the file's own label table,
 * REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF__DEST__Array, so the
 * writer and the reader agree on its spelling. DEST is the only attribute the reader requires.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type;
using static ValreRex.Xml.Dialects.File_REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF_Type.LabelTables;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Holds the subtype of the referenced prototype; it is written as DEST and read back as an
        /// index into the DEST label table.
        /// </summary>
        protected  R_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text, written between the tags; on read it is the scanned content joined with
        /// the result of ScanCloseTag.
        /// </summary>
        protected  string m_Value;
        public R_PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value;} 
        public string Value { get => m_Value; set => m_Value = value;} 
        /// <summary>
        /// Appends a newline after the element, so InternalToXml is the form to call when no line
        /// break is wanted.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            InternalToXml(sbXml, sTag, sType);
            sbXml.NewLine();
        }
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space before appending: fixed counts plus 8 per character of each non-null
            // string attribute. With a 10-character tag and every optional attribute null the sum
            // is 5+10+8+16+5+5+8+19+9+70+12 = 167; a three-character S adds 24.
            int capacity = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 70 + 12 ;
            sbXml.EnsureCapacity(capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so a
            // reader can tell this subtype apart.
            if (sType != "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF") sbXml.Append(" xsi:type=\"REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF\"");
            sbXml.Append(" DEST=\"");
            // Only a DEST whose integer value is below 1 is looked up; any other value leaves the
            // attribute as DEST="".
            if ((int)m_DEST < 1) sbXml.Append(REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF__DEST__Array[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when non-null, with AppendAndEscape escaping
            // the text inside the quotes.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAndEscape(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAndEscape(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendAndEscape(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendAndEscape(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendAndEscape(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null value gives an element with no text, not a missing element.
            if (m_Value != null)
            {
                sbXml.AppendAndEscape(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        /// <summary>
        /// The scanner is opened with "CONTEXT-R-PORT-PROTOTYPE-REF" and disposed by the using
        /// block; the flag saying whether a body was read is discarded.
        /// </summary>
        public static REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScan s = new XmlScan(sXml, "CONTEXT-R-PORT-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return LocalFromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Loops over attributes in any order until '&gt;' or '/&gt;', then reads the body if there
        /// is one. bScanEndTag reports to the caller whether the element had content and a close
        /// tag.
        /// </summary>
        internal static unsafe REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF LocalFromXml(XmlScan s, out bool bScanEndTag)
        {
            REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF thiz = new REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF();
            // One flag per attribute: a second occurrence throws DuplicateAttribute, and the DEST
            // flag is checked after the loop.
            bool DEST = false;
            bool S = false;
            bool T = false;
            bool BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool INDEX = false;
            for (; ; )
            {
                s.SkipSpacesAndComments();
                // The widest test below reads characters i through i+15, which is the 16
                // characters requested here.
                s.EnsureSize(16);
                s.ScanTag = "DEST";
                // A cheap check of one character rejects most inputs before the wide reads; the
                // XOR and OR fold several unaligned reads into one value that is zero only when
                // every compared word matches.
                if (*(s.cp + s.i + 1) == 'E' && (*(long*)(s.cp + s.i) ^ 0x0054005300450044L | (long)(ulong)(uint)(*(s.cp + s.i + 4) ^ '=')) == 0)
                {
                    s.i = s.i + 5;
                    if (DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.sXml);
                    // FindEnumFromList returns the position of the scanned text in the label
                    // table, which is cast straight to the enum.
                    thiz.m_DEST = (R_PORT_PROTOTYPE__SUBTYPES_ENUM)s.FindEnumFromList(REQUIRED_METHOD_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF__DEST__Array);
                    DEST = true;
                    continue;
                }
                s.ScanTag = "S";
                // A single 32-bit read compares two characters at once for this one-letter
                // attribute.
                if (*(uint*)(s.cp + s.i) == 0x003D0053u){
                    s.i = s.i + 2;
                    if (S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXml);
                    thiz.m_S =  s.ScanStringValue();
                    S = true;
                    continue;
                }
                s.ScanTag = "T";
                if (*(uint*)(s.cp + s.i) == 0x003D0054u){
                    s.i = s.i + 2;
                    if (T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXml);
                    thiz.m_T =  s.ScanStringValue();
                    T = true;
                    continue;
                }
                s.ScanTag = "BASE";
                if (*(s.cp + s.i + 1) == 'A' && (*(long*)(s.cp + s.i) ^ 0x0045005300410042L | (long)(ulong)(uint)(*(s.cp + s.i + 4) ^ '=')) == 0)
                {
                    s.i = s.i + 5;
                    if (BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.sXml);
                    thiz.m_BASE =  s.ScanStringValue();
                    BASE = true;
                    continue;
                }
                s.ScanTag = "BLUEPRINT-VALUE";
                // The longest name takes four 64-bit reads; the match advances 16 characters past
                // the name and its '='.
                if (*(s.cp + s.i + 1) == 'L' && (*(long*)(s.cp + s.i) ^ 0x00450055004C0042L | *(long*)(s.cp + s.i + 4) ^ 0x004E004900520050L | *(long*)(s.cp + s.i + 8) ^ 0x00410056002D0054L | *(long*)(s.cp + s.i + 12) ^ 0x003D00450055004CL) == 0)
                {
                    s.i = s.i + 16;
                    if (BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sXml);
                    thiz.m_BLUEPRINT_VALUE =  s.ScanStringValue();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                s.ScanTag = "INDEX";
                if (*(s.cp + s.i + 1) == 'N' && (*(long*)(s.cp + s.i) ^ 0x00450044004E0049L | (long)(ulong)(*(uint*)(s.cp + s.i + 4) ^ 0x003D0058u)) == 0)
                {
                    s.i = s.i + 6;
                    if (INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.sXml);
                    thiz.m_INDEX =  s.ScanStringValue();
                    INDEX = true;
                    continue;
                }
                // Anything other than a known attribute or the end of the start tag goes to
                // UnexpectedTag.
                if (*(s.cp + s.i) == '>' || (*(s.cp + s.i) == '/' && *(s.cp + s.i + 1) == '>')) break;
                s.UnexpectedTag();
            }
            s.ScanTag = null;
            // Clearing ScanTag first keeps the missing-attribute error from naming the last
            // attribute tried.
            if (!DEST) throw new XmlScanException(Error.MissingAttribute, "REQUIRED-METHOD-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF", s.sXml);
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise SkipEmptyAndEndTag decides whether a
            // body is still to be read.
            if (*(s.cp + s.i) == '>'){
                s.i++;
            }
            else
                bScanEndTag = s.SkipEmptyAndEndTag();
            if (bScanEndTag)
            {
                string _Value = s.ScanContent();
                thiz.m_Value = _Value + s.ScanCloseTag();
                s.SkipSpacesAndComments();
            }
            else
            {
                // With no body, m_Value stays null.
                s.SkipSpacesAndComments();
            }
            return thiz;
        }
    }
}
