/*
 * Converts between the DIAG-EVENT-DEBOUNCE-COUNTER-BASED XML element and objects of this class.
 * WriteXml writes a start tag with optional S, T and UUID attributes, then each non-null child in
 * a fixed order, then the end tag. FromXml reads the same attributes and then the children in that
 * same order, through one shared XmlScanner whose Pos, Depth and TagPath every helper advances.
 * Each child type parses and writes itself, and its FromXml reports through an out flag whether an
 * end tag still has to be consumed. EnterElement and LeaveElement must be called in pairs, because
 * Depth is raised before the match is known.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_COUNTER_BASED;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>DIAG-EVENT-DEBOUNCE-COUNTER-BASED</summary>
    public partial class DIAG_EVENT_DEBOUNCE_COUNTER_BASED : ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null when its element is absent: WriteXml omits null fields, and
        /// FromXml only assigns the fields whose elements it finds.
        /// </summary>
        protected DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected INTEGER m_COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE;
        protected INTEGER_VALUE_VARIATION_POINT m_COUNTER_DECREMENT_STEP_SIZE;
        protected INTEGER_VALUE_VARIATION_POINT m_COUNTER_FAILED_THRESHOLD;
        protected INTEGER_VALUE_VARIATION_POINT m_COUNTER_INCREMENT_STEP_SIZE;
        protected BOOLEAN_VALUE_VARIATION_POINT m_COUNTER_JUMP_DOWN;
        protected INTEGER_VALUE_VARIATION_POINT m_COUNTER_JUMP_DOWN_VALUE;
        protected BOOLEAN_VALUE_VARIATION_POINT m_COUNTER_JUMP_UP;
        protected INTEGER_VALUE_VARIATION_POINT m_COUNTER_JUMP_UP_VALUE;
        protected INTEGER_VALUE_VARIATION_POINT m_COUNTER_PASSED_THRESHOLD;

        /// <remarks>Mapped from XmlElement SHORT-NAME-FRAGMENTS</remarks>
        public DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        /// <remarks>Mapped from XmlElement COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE</remarks>
        public INTEGER COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE { get => m_COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE; set => m_COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE = value; }

        /// <remarks>Mapped from XmlElement COUNTER-DECREMENT-STEP-SIZE</remarks>
        public INTEGER_VALUE_VARIATION_POINT COUNTER_DECREMENT_STEP_SIZE { get => m_COUNTER_DECREMENT_STEP_SIZE; set => m_COUNTER_DECREMENT_STEP_SIZE = value; }

        /// <remarks>Mapped from XmlElement COUNTER-FAILED-THRESHOLD</remarks>
        public INTEGER_VALUE_VARIATION_POINT COUNTER_FAILED_THRESHOLD { get => m_COUNTER_FAILED_THRESHOLD; set => m_COUNTER_FAILED_THRESHOLD = value; }

        /// <remarks>Mapped from XmlElement COUNTER-INCREMENT-STEP-SIZE</remarks>
        public INTEGER_VALUE_VARIATION_POINT COUNTER_INCREMENT_STEP_SIZE { get => m_COUNTER_INCREMENT_STEP_SIZE; set => m_COUNTER_INCREMENT_STEP_SIZE = value; }

        /// <remarks>Mapped from XmlElement COUNTER-JUMP-DOWN</remarks>
        public BOOLEAN_VALUE_VARIATION_POINT COUNTER_JUMP_DOWN { get => m_COUNTER_JUMP_DOWN; set => m_COUNTER_JUMP_DOWN = value; }

        /// <remarks>Mapped from XmlElement COUNTER-JUMP-DOWN-VALUE</remarks>
        public INTEGER_VALUE_VARIATION_POINT COUNTER_JUMP_DOWN_VALUE { get => m_COUNTER_JUMP_DOWN_VALUE; set => m_COUNTER_JUMP_DOWN_VALUE = value; }

        /// <remarks>Mapped from XmlElement COUNTER-JUMP-UP</remarks>
        public BOOLEAN_VALUE_VARIATION_POINT COUNTER_JUMP_UP { get => m_COUNTER_JUMP_UP; set => m_COUNTER_JUMP_UP = value; }

        /// <remarks>Mapped from XmlElement COUNTER-JUMP-UP-VALUE</remarks>
        public INTEGER_VALUE_VARIATION_POINT COUNTER_JUMP_UP_VALUE { get => m_COUNTER_JUMP_UP_VALUE; set => m_COUNTER_JUMP_UP_VALUE = value; }

        /// <remarks>Mapped from XmlElement COUNTER-PASSED-THRESHOLD</remarks>
        public INTEGER_VALUE_VARIATION_POINT COUNTER_PASSED_THRESHOLD { get => m_COUNTER_PASSED_THRESHOLD; set => m_COUNTER_PASSED_THRESHOLD = value; }

        /// <summary>
        /// sTag is the element name to emit and sType is the type name the caller expects, which
        /// decides whether xsi:type is written. After the element is written, a CR LF pair ends it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes only the start tag and its attributes, with each attribute value length
            // multiplied by 8; children reserve their own space in their own ToXml. For example,
            // with a 10-character tag and no attributes the estimate is 5+10+5+5+8+33+12 = 78.
            int iSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 33 + 12;

            sbXml.EnsureCapacity((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The type attribute is written only when the caller's expected type name differs from
            // this class's own, so a plain DIAG-EVENT-DEBOUNCE-COUNTER-BASED slot gets no
            // xsi:type.
            if(sType != "DIAG-EVENT-DEBOUNCE-COUNTER-BASED")
            {
                sbXml.Append(" xsi:type=\"DIAG-EVENT-DEBOUNCE-COUNTER-BASED\"");
            }if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }if(m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }sbXml.Append('>', '\r', '\n');

            // The child order here matches the order FromXml checks them in. The reader makes one
            // forward pass, so reordering these calls would produce XML that this class no longer
            // reads back fully.
            if(m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }if(m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }if(m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }if(m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }if(m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }if(m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }if(m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }if(m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }if(m_COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE != null) { m_COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE.ToXml(sbXml, "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE", "INTEGER"); }if(m_COUNTER_DECREMENT_STEP_SIZE != null) { m_COUNTER_DECREMENT_STEP_SIZE.ToXml(sbXml, "COUNTER-DECREMENT-STEP-SIZE", "INTEGER-VALUE-VARIATION-POINT"); }if(m_COUNTER_FAILED_THRESHOLD != null) { m_COUNTER_FAILED_THRESHOLD.ToXml(sbXml, "COUNTER-FAILED-THRESHOLD", "INTEGER-VALUE-VARIATION-POINT"); }if(m_COUNTER_INCREMENT_STEP_SIZE != null) { m_COUNTER_INCREMENT_STEP_SIZE.ToXml(sbXml, "COUNTER-INCREMENT-STEP-SIZE", "INTEGER-VALUE-VARIATION-POINT"); }if(m_COUNTER_JUMP_DOWN != null) { m_COUNTER_JUMP_DOWN.ToXml(sbXml, "COUNTER-JUMP-DOWN", "BOOLEAN-VALUE-VARIATION-POINT"); }if(m_COUNTER_JUMP_DOWN_VALUE != null) { m_COUNTER_JUMP_DOWN_VALUE.ToXml(sbXml, "COUNTER-JUMP-DOWN-VALUE", "INTEGER-VALUE-VARIATION-POINT"); }if(m_COUNTER_JUMP_UP != null) { m_COUNTER_JUMP_UP.ToXml(sbXml, "COUNTER-JUMP-UP", "BOOLEAN-VALUE-VARIATION-POINT"); }if(m_COUNTER_JUMP_UP_VALUE != null) { m_COUNTER_JUMP_UP_VALUE.ToXml(sbXml, "COUNTER-JUMP-UP-VALUE", "INTEGER-VALUE-VARIATION-POINT"); }if(m_COUNTER_PASSED_THRESHOLD != null) { m_COUNTER_PASSED_THRESHOLD.ToXml(sbXml, "COUNTER-PASSED-THRESHOLD", "INTEGER-VALUE-VARIATION-POINT"); }

            // Closes the element with the same sTag that opened it, not the type name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Public entry for a whole XML string. The scanner is disposed by the using block, and the
        /// end-tag flag is discarded because nothing follows the root.
        /// </summary>
        public static DIAG_EVENT_DEBOUNCE_COUNTER_BASED FromXml(string sXml)
        {
            Guard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "DIAG-EVENT-DEBOUNCE-COUNTER-BASED", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary>
        /// Compares sText character by character against the buffer at Pos plus iOffset. It does no
        /// bounds check of its own, so each caller first calls s.EnsureCapacity with a count that
        /// covers the compared span.
        /// </summary>
        private static unsafe bool IsAt(XmlScanner s, uint iOffset, string sText)
        {
            char* p = s.Buffer + s.Pos + iOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Tries to open a child element named sName at the current position and returns whether it
        /// matched. On a match the scanner is left just after the name, ready for the child's
        /// FromXml to read attributes.
        /// </summary>
        private static unsafe bool EnterElement(XmlScanner s, string sName)
        {
            s.SkipWhitespace();
            // Depth and TagPath are updated before the match is tested, so LeaveElement must
            // follow on both outcomes to keep Depth balanced.
            s.Depth++;
            s.TagPath[s.Depth] = sName;
            // Covers '<', the name, and one more character for the IsTagEnd test.
            s.EnsureCapacity(sName.Length + 2);
            // IsAt alone would also accept a longer name sharing the prefix, such as
            // COUNTER-JUMP-UP against <COUNTER-JUMP-UP-VALUE, so the character after the name is
            // checked with IsTagEnd.
            if (s.Buffer[s.Pos] == '<' && IsAt(s, 1, sName) && s.IsTagEnd((uint)sName.Length + 1))
            {
                s.Pos += (uint)sName.Length + 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Consumes &lt;/sName and the closing '&gt;'. Any other text at the position throws
        /// through ThrowEndTagMismatch.
        /// </summary>
        private static unsafe void ReadEndTag(XmlScanner s, string sName)
        {
            // Reserves '<', '/', the name and the character after it, which is read next.
            s.EnsureCapacity(sName.Length + 3);
            if (s.Buffer[s.Pos] != '<' || s.Buffer[s.Pos + 1] != '/' || !IsAt(s, 2, sName)) { s.ThrowEndTagMismatch(sName); }
            s.Pos += (uint)sName.Length + 2;

            // A '>' right after the name is consumed directly; anything else, such as whitespace
            // before '>', is passed over by SkipToTagClose.
            if (s.Buffer[s.Pos] == '>')
                ++s.Pos;
            else
                s.SkipToTagClose();
        }

        /// <summary>
        /// Undoes the Depth increment from EnterElement and skips whitespace so the next
        /// EnterElement starts at a tag.
        /// </summary>
        private static void LeaveElement(XmlScanner s)
        {
            s.Depth--;
            s.SkipWhitespace();
        }

        /// <summary>
        /// Expects the scanner just past the tag name, as EnterElement leaves it. It reads
        /// attributes until '&gt;' or '/&gt;', then the children in fixed order. bScanEndTag tells
        /// the caller whether it must still call ReadEndTag for this element.
        /// </summary>
        internal static unsafe DIAG_EVENT_DEBOUNCE_COUNTER_BASED FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAG_EVENT_DEBOUNCE_COUNTER_BASED c = new DIAG_EVENT_DEBOUNCE_COUNTER_BASED();
            // Track which attributes were already read, so a repeated S, T or UUID is rejected
            // instead of overwriting the first value.
            System.Boolean bS = false, bT = false, bUUID = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters cover the longest literal tested, "UUID=", and also the two
                // characters of "/>".
                s.EnsureCapacity(5);
                // CurrentAttribute names the attribute being tried at this point and is reset to
                // null once the attribute loop ends.
                s.CurrentAttribute = "S";
                // The name must be followed directly by '='; any other attribute, including
                // xsi:type, falls through to SkipAttribute.
                if (IsAt(s, 0, "S="))
                {
                    s.Pos += 2;
                    // A second S attribute raises a syntax error at the current position; T and
                    // UUID are handled the same way.
                    if (bS) { throw new XmlScanException(ValreRex.Xml.Helper.Error.sSYNTAX, "S", s.Position); }

                    c.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (IsAt(s, 0, "T="))
                {
                    s.Pos += 2;
                    if (bT) { throw new XmlScanException(ValreRex.Xml.Helper.Error.sSYNTAX, "T", s.Position); }

                    c.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID";
                if (IsAt(s, 0, "UUID="))
                {
                    s.Pos += 5;
                    if (bUUID) { throw new XmlScanException(ValreRex.Xml.Helper.Error.sSYNTAX, "UUID", s.Position); }

                    c.m_UUID = s.ReadAttributeValue();
                    bUUID = true;
                    continue;
                }

                // The attribute loop stops at either '>' or '/>', leaving Pos on that character
                // for the code below.
                if(s.Buffer[s.Pos] == '>' || (s.Buffer[s.Pos] == '/' && s.Buffer[s.Pos + 1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;

            // A plain '>' means content follows. Otherwise ScanStartTagClose decides, and a false
            // result means the element has no content and no end tag to read.
            bScanEndTag = true;
            if (s.Buffer[s.Pos] == '>')
            {
                ++s.Pos;
            }
            else
            { bScanEndTag = s.ScanStartTagClose(); }
            if (bScanEndTag)
            {
                // SHORT-NAME is the only mandatory child. If it is not the first element, a
                // mandatory-element error is thrown.
                if (EnterElement(s, "SHORT-NAME"))
                {
                    c.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScan);
                    // The child reports whether it has its own end tag. ReadEndTag is called only
                    // when it does, so empty children are not read twice.
                    if (bScan) { ReadEndTag(s, "SHORT-NAME"); }
                }
                else
                { throw new XmlScanException(ValreRex.Xml.Helper.Error.iMANDATORYELEMENT, "SHORT-NAME", s.Position); }
                LeaveElement(s);

                // Every child from here on is optional. An element found out of order or repeated
                // is not consumed by these checks and stays at the scanner position.
                if (EnterElement(s, "SHORT-NAME-FRAGMENTS"))
                {
                    c.m_SHORT_NAME_FRAGMENTS = DIAG_EVENT_DEBOUNCE_COUNTER_BASEDSHORT_NAME_FRAGMENTS.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "SHORT-NAME-FRAGMENTS"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "LONG-NAME"))
                {
                    c.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "LONG-NAME"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "DESC"))
                {
                    c.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "DESC"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "CATEGORY"))
                {
                    c.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "CATEGORY"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "ADMIN-DATA"))
                {
                    c.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "ADMIN-DATA"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "INTRODUCTION"))
                {
                    c.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "INTRODUCTION"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "ANNOTATIONS"))
                {
                    c.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "ANNOTATIONS"); }
                }
                LeaveElement(s);

                // The counter-specific children follow the inherited ones, in the same order
                // WriteXml emits them.
                if (EnterElement(s, "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE"))
                {
                    c.m_COUNTER_BASED_FDC_THRESHOLD_STORAGE_VALUE = INTEGER.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-BASED-FDC-THRESHOLD-STORAGE-VALUE"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-DECREMENT-STEP-SIZE"))
                {
                    c.m_COUNTER_DECREMENT_STEP_SIZE = INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-DECREMENT-STEP-SIZE"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-FAILED-THRESHOLD"))
                {
                    c.m_COUNTER_FAILED_THRESHOLD = INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-FAILED-THRESHOLD"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-INCREMENT-STEP-SIZE"))
                {
                    c.m_COUNTER_INCREMENT_STEP_SIZE = INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-INCREMENT-STEP-SIZE"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-JUMP-DOWN"))
                {
                    c.m_COUNTER_JUMP_DOWN = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-JUMP-DOWN"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-JUMP-DOWN-VALUE"))
                {
                    c.m_COUNTER_JUMP_DOWN_VALUE = INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-JUMP-DOWN-VALUE"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-JUMP-UP"))
                {
                    c.m_COUNTER_JUMP_UP = BOOLEAN_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-JUMP-UP"); }
                }
                LeaveElement(s);

                if (EnterElement(s, "COUNTER-JUMP-UP-VALUE"))
                {
                    c.m_COUNTER_JUMP_UP_VALUE = INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-JUMP-UP-VALUE"); }
                }
                LeaveElement(s);

                // This is the last child checked. Any content still left before the end tag is
                // left for the caller's ReadEndTag to meet.
                if (EnterElement(s, "COUNTER-PASSED-THRESHOLD"))
                {
                    c.m_COUNTER_PASSED_THRESHOLD = INTEGER_VALUE_VARIATION_POINT.FromXml(s, out bool bScan);
                    if (bScan) { ReadEndTag(s, "COUNTER-PASSED-THRESHOLD"); }
                }
                LeaveElement(s);
            }
            else
            {
                // For an empty element no children are read, so every field, including SHORT-NAME,
                // stays null and no mandatory-element error is raised.
                s.SkipWhitespace();
            }

            // The end tag of this element itself is not consumed here; the caller does that when
            // bScanEndTag is true.
            return c;
        }
    }
}
