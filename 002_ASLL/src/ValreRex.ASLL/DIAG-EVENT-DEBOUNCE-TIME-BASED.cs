/*
 * Reads and writes the DIAG-EVENT-DEBOUNCE-TIME-BASED XML element for a class that adds a
 * short-name-fragments block and three time-value thresholds to the identifiable members it
 * inherits. ToXml and _ToXmlImpl write a start tag with the S, T and UUID attributes, then each
 * non-null child in a fixed order, then the closing tag. FromXml wraps the string in a scanner and
 * hands it to _FromXmlImpl, which reads the attributes and then the children in that same order.
 * Each child body is parsed by that child type's own _FromXmlImpl on the shared scanner. The
 * scanner's iPos, HierarchyLevel and HierarchyTags are shared by every nested call, so each step
 * must leave iPos just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAG_EVENT_DEBOUNCE_TIME_BASED;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAG_EVENT_DEBOUNCE_TIME_BASED : ARIdentifiable
    {

        /// <summary>
        /// Child element written and read as SHORT-NAME-FRAGMENTS, between SHORT-NAME and
        /// LONG-NAME; it stays null when that element is absent on read, and null leaves it out on
        /// write.
        /// </summary>
        protected DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// The three thresholds share the type TIME_VALUE_VALUE_VARIATION_POINT and are the last
        /// children, in the order storage value, failed, passed; each stays null when its element
        /// is absent on read and is omitted on write when null.
        /// </summary>
        protected TIME_VALUE_VALUE_VARIATION_POINT m_TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE;
        /// <summary>
        /// Written and read as TIME-FAILED-THRESHOLD, after the storage value and before the passed
        /// threshold.
        /// </summary>
        protected TIME_VALUE_VALUE_VARIATION_POINT m_TIME_FAILED_THRESHOLD;
        /// <summary>
        /// Written and read as TIME-PASSED-THRESHOLD, the last child element in both directions.
        /// </summary>
        protected TIME_VALUE_VALUE_VARIATION_POINT m_TIME_PASSED_THRESHOLD;

        /// <summary>
        /// Plain accessors with no checks; assigning null removes the element from the next ToXml
        /// output.
        /// </summary>
        public DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Setting a threshold to null drops its element on write; no value checks are made here on
        /// set.
        /// </summary>
        public TIME_VALUE_VALUE_VARIATION_POINT TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE
        {
            get { return m_TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE; }
            set { m_TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE = value; }
        }

        public TIME_VALUE_VALUE_VARIATION_POINT TIME_FAILED_THRESHOLD
        {
            get { return m_TIME_FAILED_THRESHOLD; }
            set { m_TIME_FAILED_THRESHOLD = value; }
        }

        public TIME_VALUE_VALUE_VARIATION_POINT TIME_PASSED_THRESHOLD
        {
            get { return m_TIME_PASSED_THRESHOLD; }
            set { m_TIME_PASSED_THRESHOLD = value; }
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <param name="sbXml">
        /// Holds the complete xml. Will be inserted <paramref name="sTag" />
        /// </param>
        /// <param name="sTag">
        /// Holds the Xmltag where the structure will be hung in
        /// </param>
        /// <param name="sType">
        /// Holds the type definition.
        /// </param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // LibraryGuard.Check runs before anything is written, so if it throws, this call has
            // added nothing to sbXml.
            LibraryGuard.Check();

            // The CRLF is added only here; a direct caller of _ToXmlImpl gets the element with no
            // line break after its closing tag.
            this._ToXmlImpl(sbXml, sTag, sType);
            sbXml.WriteChar('\r', '\n');
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <param name="sbXml">
        /// Holds the complete xml.
        /// </param>
        /// <param name="sTag">
        /// Holds the Xmltag where the structure will be hung in
        /// </param>
        /// <param name="sType">
        /// Holds the type definition.
        /// </param>
        internal void _ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size value handed to OpenXmlTag: a fixed overhead per part plus eight per character
            // of each attribute value, with null attributes adding only their overhead. For sTag
            // DIAG-EVENT-DEBOUNCE-TIME-BASED (30 characters), null S and T and a 36-character
            // UUID: 5+30 + 5 + 5 + 8+288 + 30 + 12 = 383.
            int capacity = 5 + sTag.Length				// startTag
                + 5 + (m_S == null ? 0 : m_S.Length * 8)					// S
                + 5 + (m_T == null ? 0 : m_T.Length * 8)					// T
                + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)					// UUID
                + 30
                + 12
                ;
            sbXml.OpenXmlTag((uint)capacity);
            sbXml.WriteChar('<');
            sbXml.WriteString(sTag);

            // xsi:type is written only when the caller's declared type name differs from this
            // element's own; passing DIAG-EVENT-DEBOUNCE-TIME-BASED as sType leaves it out, and
            // any other value, including null, adds it.
            if (sType != "DIAG-EVENT-DEBOUNCE-TIME-BASED")
            {
                sbXml.WriteString(" xsi:type=\"DIAG-EVENT-DEBOUNCE-TIME-BASED\"");
            }
            // Each attribute is written only when its field is non-null; an empty string still
            // produces the attribute with an empty value. Values go through EncodeString, while
            // the names, '=' and quotes are written directly.
            if (m_S != null)
            {
                sbXml.WriteString(" S=\"");
                sbXml.EncodeString(m_S);
                sbXml.WriteChar('\"');
            }
            if (m_T != null)
            {
                sbXml.WriteString(" T=\"");
                sbXml.EncodeString(m_T);
                sbXml.WriteChar('\"');
            }
            if (m_UUID != null)
            {
                sbXml.WriteString(" UUID=\"");
                sbXml.EncodeString(m_UUID);
                sbXml.WriteChar('\"');
            }
            // The start tag is closed with '>' and a CRLF even when no child follows, so this
            // method does not produce a self-closing element.
            sbXml.WriteChar('>', '\r', '\n');

            // Children are written in the same fixed order _FromXmlImpl reads them; moving a block
            // here would put that element where _FromXmlImpl's step for it no longer looks.
            // SHORT-NAME is skipped when null here, but _FromXmlImpl throws
            // ERR_MANDATORY_TAG_MISSING without it, so output meant to be read back needs
            // SHORT_NAME set.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT_NAME_FRAGMENTS and ANNOTATIONS are called without a type-name argument,
                // unlike the other children.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The three thresholds are written with the same type name and differ only in their
            // tag; swapping tag strings here would exchange their values on the next read.
            if (m_TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE != null)
            {
                m_TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE.ToXml(sbXml, "TIME-BASED-FDC-THRESHOLD-STORAGE-VALUE", "TIME-VALUE-VALUE-VARIATION-POINT");
            }
            if (m_TIME_FAILED_THRESHOLD != null)
            {
                m_TIME_FAILED_THRESHOLD.ToXml(sbXml, "TIME-FAILED-THRESHOLD", "TIME-VALUE-VALUE-VARIATION-POINT");
            }
            if (m_TIME_PASSED_THRESHOLD != null)
            {
                m_TIME_PASSED_THRESHOLD.ToXml(sbXml, "TIME-PASSED-THRESHOLD", "TIME-VALUE-VALUE-VARIATION-POINT");
            }


            // CloseTag takes the same sTag used to open, so the element closes under whatever name
            // the caller chose.
            sbXml.CloseTag(sTag);
        }

        ///<summary>
        /// (de)serialization
        ///</summary>
        ///<param name="sXml">Holds the xmlcode part which shall be scanned.</param>
        public static DIAG_EVENT_DEBOUNCE_TIME_BASED FromXml(string sXml)
        {
            // The guard runs before the scanner is created.
            LibraryGuard.Check();

            // The scanner is built on the whole string with the expected root name and false, and
            // the using block disposes it whether parsing returns or throws.
            using (XmlScan scanner = new XmlScan(sXml, "DIAG-EVENT-DEBOUNCE-TIME-BASED", false))
            {
                bool bScanEndTag;
                // Whether the root had an end tag is not passed on; the object comes back either
                // way, with children filled in only when bScanEndTag came back true.
                return _FromXmlImpl(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// (de)serialization
        /// </summary>
        internal static unsafe DIAG_EVENT_DEBOUNCE_TIME_BASED _FromXmlImpl(XmlScan s, out bool bScanEndTag)
        {
            // Precondition: s.iPos sits just after the element name in the start tag, the way this
            // method's own child steps advance past '<' and the name before calling each child's
            // _FromXmlImpl. A fresh object is filled and returned; fields for absent attributes
            // and optional children stay null.
            DIAG_EVENT_DEBOUNCE_TIME_BASED that = new DIAG_EVENT_DEBOUNCE_TIME_BASED();

            // These flags catch repeated attributes: a second S, T or UUID throws
            // ERR_DUPL_ATTRIBUTE naming the attribute and s.Filename instead of overwriting the
            // first value.
            bool scanned_S = false;
            bool scanned_T = false;
            bool scanned_UUID = false;

            // Each pass consumes one attribute or stops at '>' or '/>'. Any other name, including
            // xsi:type, goes to SkipAttribute and its value is not stored, and the loop then tries
            // the next attribute.
            for (;;)
            {
                s._SkipWhiteSpace();
                // The argument 5 matches the five characters of UUID= tested below.
                s.SetArea(5);
                // FieldName is set before each test and cleared after the loop, so it names the
                // attribute being examined while the scanner works on it.
                s.FieldName = "S";
                // The name must be followed directly by '='; a space between name and '=' does not
                // match here and, unless it is UUID=, ends up in SkipAttribute.
                if (s.BufRef[s.iPos] == 'S' && s.BufRef[s.iPos + 1] == '=')
                {
                    // iPos moves past the name and '=' before the duplicate check, and GetString
                    // reads the value from that position.
                    s.iPos += 2;
                    if (scanned_S) throw new XmlScanException(Error.ERR_DUPL_ATTRIBUTE, "S", s.Filename);
                    that.m_S = s.GetString();
                    scanned_S = true;
                    continue;
                }
                s.FieldName = "T";
                if (s.BufRef[s.iPos] == 'T' && s.BufRef[s.iPos + 1] == '=')
                {
                    s.iPos += 2;
                    if (scanned_T) throw new XmlScanException(Error.ERR_DUPL_ATTRIBUTE, "T", s.Filename);
                    that.m_T = s.GetString();
                    scanned_T = true;
                    continue;
                }
                s.FieldName = "UUID";
                // The else-if after this test is reached only when no attribute matched, since S
                // and T matches leave each pass through continue.
                if (s.BufRef[s.iPos] == ('U') && s.BufRef[s.iPos + 1] == ('U') && s.BufRef[s.iPos + 2] == ('I') && s.BufRef[s.iPos + 3] == ('D') && s.BufRef[s.iPos + 4] == ('='))
                {
                    s.iPos += 5;
                    if (scanned_UUID) throw new XmlScanException(Error.ERR_DUPL_ATTRIBUTE, "UUID", s.Filename);
                    that.m_UUID = s.GetString();
                    scanned_UUID = true;
                    continue;
                }
                else if (s.BufRef[s.iPos] == '>' || (s.BufRef[s.iPos] == '/' && s.BufRef[s.iPos + 1] == '>'))
                {
                    // -> no more attributes; even no <xsi:type>
                    break;
                }
                // Recovery process required
                s.SkipAttribute();
            }
            // Attribute scanning is over, so FieldName is cleared.
            s.FieldName = null;
            // bScanEndTag starts true and can be lowered only by ScanEndof_Tag, which is consulted
            // only when the loop stopped at '/'.
            bScanEndTag = true;
            // A '>' ends the start tag and is consumed. Otherwise the loop stopped at '/>' and
            // ScanEndof_Tag decides the flag: true means children are read and the caller must
            // check this element's closing tag; false means nothing more is read.
            if (s.BufRef[s.iPos] == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndof_Tag();
            }

            // Each child step below follows one pattern: skip whitespace, push the child's tag
            // onto HierarchyTags, match '<' plus the name, parse the body with the child type's
            // _FromXmlImpl, and, if that reports an end tag, verify the closing tag and move past
            // it; then pop the level.
            if (bScanEndTag)
            {
                s._SkipWhiteSpace();
                //scan for <SHORT_NAME>
                s.HierarchyLevel++;
                // Level and tag are pushed before matching so they are in place while the child
                // parses; the decrement after the step restores the level on the normal path.
                s.HierarchyTags[s.HierarchyLevel] = "SHORT-NAME";
                s.SetArea(12);
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'S' && (s.BufRef[s.iPos + 1 + 0] == ('S') && s.BufRef[s.iPos + 1 + 1] == ('H') && s.BufRef[s.iPos + 1 + 2] == ('O') && s.BufRef[s.iPos + 1 + 3] == ('R') && s.BufRef[s.iPos + 1 + 4] == ('T') && s.BufRef[s.iPos + 1 + 5] == ('-') && s.BufRef[s.iPos + 1 + 6] == ('N') && s.BufRef[s.iPos + 1 + 7] == ('A') && s.BufRef[s.iPos + 1 + 8] == ('M') && s.BufRef[s.iPos + 1 + 9] == ('E')) && s.HasArea(11))
                {
                    // A match moves iPos past '<' and the ten-character name, 11 positions, so the
                    // child parser starts at its attributes.
                    s.iPos += 11;
                    bool bScan_EndTag;
                    // The child reports through bScan_EndTag whether a closing tag follows; when
                    // false, the closing-tag check below is skipped.
                    that.m_SHORT_NAME = IDENTIFIER._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(13);
                        // The closing tag is verified by reading the buffer at iPos as one uint
                        // and several longs and comparing each with a constant; any mismatch goes
                        // to ExitWithError with this element's name.
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0052004F00480053L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x0041004E002D0054L != 0 || (*(uint*)(s.BufRef + (s.iPos + 10))) != 4522061))
                        {
                            s.ExitWithError("SHORT-NAME");
                        }

                        // iPos then moves 12 positions past the verified span; a '>' right there
                        // is consumed, and anything else goes to SkipEndTag.
                        s.iPos += 12;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child in this method; every other step
                    // leaves its field null when its tag does not match.
                    throw new XmlScanException(Error.ERR_MANDATORY_TAG_MISSING, "SHORT-NAME", s.Filename);
                }
                // Pop the level, then skip whitespace so the next step's '<' test sees the next
                // tag.
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <short_name_fragment>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "SHORT-NAME-FRAGMENTS";
                s.SetArea(22);
                // Matches '<' plus the 20-character name SHORT-NAME-FRAGMENTS; a match advances
                // iPos by 21.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'S' && (s.BufRef[s.iPos + 1 + 0] == ('S') && s.BufRef[s.iPos + 1 + 1] == ('H') && s.BufRef[s.iPos + 1 + 2] == ('O') && s.BufRef[s.iPos + 1 + 3] == ('R') && s.BufRef[s.iPos + 1 + 4] == ('T') && s.BufRef[s.iPos + 1 + 5] == ('-') && s.BufRef[s.iPos + 1 + 6] == ('N') && s.BufRef[s.iPos + 1 + 7] == ('A') && s.BufRef[s.iPos + 1 + 8] == ('M') && s.BufRef[s.iPos + 1 + 9] == ('E') && s.BufRef[s.iPos + 1 + 10] == ('-') && s.BufRef[s.iPos + 1 + 11] == ('F') && s.BufRef[s.iPos + 1 + 12] == ('R') && s.BufRef[s.iPos + 1 + 13] == ('A') && s.BufRef[s.iPos + 1 + 14] == ('G') && s.BufRef[s.iPos + 1 + 15] == ('M') && s.BufRef[s.iPos + 1 + 16] == ('E') && s.BufRef[s.iPos + 1 + 17] == ('N') && s.BufRef[s.iPos + 1 + 18] == ('T') && s.BufRef[s.iPos + 1 + 19] == ('S')) && s.HasArea(21))
                {
                    s.iPos += 21;
                    bool bScan_EndTag;
                    // The fragments type parses its own body; only its result and end-tag flag
                    // come back here.
                    that.m_SHORT_NAME_FRAGMENTS = DIAG_EVENT_DEBOUNCE_TIME_BASEDSHORT_NAME_FRAGMENTS._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(23);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0052004F00480053L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x0041004E002D0054L != 0 || *(long*)(s.BufRef + (s.iPos + 10)) - 0x0046002D0045004DL != 0 || *(long*)(s.BufRef + (s.iPos + 14)) - 0x004D004700410052L != 0 || *(long*)(s.BufRef + (s.iPos + 18)) - 0x00530054004E0045L != 0))
                        {
                            s.ExitWithError("SHORT-NAME-FRAGMENTS");
                        }

                        s.iPos += 22;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                // With no match, this step does not advance iPos and m_SHORT_NAME_FRAGMENTS stays
                // null.
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <long_name>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "LONG-NAME";
                s.SetArea(11);
                // Optional: '<' plus the nine-character LONG-NAME advances iPos by 10; with no
                // match m_LONG_NAME stays null.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'L' && (s.BufRef[s.iPos + 1 + 0] == ('L') && s.BufRef[s.iPos + 1 + 1] == ('O') && s.BufRef[s.iPos + 1 + 2] == ('N') && s.BufRef[s.iPos + 1 + 3] == ('G') && s.BufRef[s.iPos + 1 + 4] == ('-') && s.BufRef[s.iPos + 1 + 5] == ('N') && s.BufRef[s.iPos + 1 + 6] == ('A') && s.BufRef[s.iPos + 1 + 7] == ('M') && s.BufRef[s.iPos + 1 + 8] == ('E')) && s.HasArea(10))
                {
                    s.iPos += 10;
                    bool bScan_EndTag;
                    that.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(12);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0047004E004F004CL != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x004D0041004E002DL != 0 || s.BufRef[s.iPos + 10] != ('E')))
                        {
                            s.ExitWithError("LONG-NAME");
                        }

                        s.iPos += 11;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <desc>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "DESC";
                s.SetArea(6);
                // DESC is four characters after '<', so a match advances iPos by 5.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'D' && (s.BufRef[s.iPos + 1 + 0] == ('D') && s.BufRef[s.iPos + 1 + 1] == ('E') && s.BufRef[s.iPos + 1 + 2] == ('S') && s.BufRef[s.iPos + 1 + 3] == ('C')) && s.HasArea(5))
                {
                    s.iPos += 5;
                    bool bScan_EndTag;
                    that.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(7);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0043005300450044L != 0))
                        {
                            s.ExitWithError("DESC");
                        }

                        s.iPos += 6;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <category>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "CATEGORY";
                s.SetArea(10);
                // CATEGORY is eight characters after '<', so a match advances iPos by 9; absent,
                // m_CATEGORY stays null.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'C' && (s.BufRef[s.iPos + 1 + 0] == ('C') && s.BufRef[s.iPos + 1 + 1] == ('A') && s.BufRef[s.iPos + 1 + 2] == ('T') && s.BufRef[s.iPos + 1 + 3] == ('E') && s.BufRef[s.iPos + 1 + 4] == ('G') && s.BufRef[s.iPos + 1 + 5] == ('O') && s.BufRef[s.iPos + 1 + 6] == ('R') && s.BufRef[s.iPos + 1 + 7] == ('Y')) && s.HasArea(9))
                {
                    s.iPos += 9;
                    bool bScan_EndTag;
                    that.m_CATEGORY = CATEGORY_STRING._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(11);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0045005400410043L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x00590052004F0047L != 0))
                        {
                            s.ExitWithError("CATEGORY");
                        }

                        s.iPos += 10;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <adminData>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "ADMIN-DATA";
                s.SetArea(12);
                // ADMIN-DATA is ten characters after '<', so a match advances iPos by 11.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'A' && (s.BufRef[s.iPos + 1 + 0] == ('A') && s.BufRef[s.iPos + 1 + 1] == ('D') && s.BufRef[s.iPos + 1 + 2] == ('M') && s.BufRef[s.iPos + 1 + 3] == ('I') && s.BufRef[s.iPos + 1 + 4] == ('N') && s.BufRef[s.iPos + 1 + 5] == ('-') && s.BufRef[s.iPos + 1 + 6] == ('D') && s.BufRef[s.iPos + 1 + 7] == ('A') && s.BufRef[s.iPos + 1 + 8] == ('T') && s.BufRef[s.iPos + 1 + 9] == ('A')) && s.HasArea(11))
                {
                    s.iPos += 11;
                    bool bScan_EndTag;
                    that.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(13);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0049004D00440041L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x00410044002D004EL != 0 || (*(uint*)(s.BufRef + (s.iPos + 10))) != 4259924))
                        {
                            s.ExitWithError("ADMIN-DATA");
                        }

                        s.iPos += 12;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <Introduction>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "INTRODUCTION";
                s.SetArea(14);
                // INTRODUCTION is twelve characters after '<', so a match advances iPos by 13.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'I' && (s.BufRef[s.iPos + 1 + 0] == ('I') && s.BufRef[s.iPos + 1 + 1] == ('N') && s.BufRef[s.iPos + 1 + 2] == ('T') && s.BufRef[s.iPos + 1 + 3] == ('R') && s.BufRef[s.iPos + 1 + 4] == ('O') && s.BufRef[s.iPos + 1 + 5] == ('D') && s.BufRef[s.iPos + 1 + 6] == ('U') && s.BufRef[s.iPos + 1 + 7] == ('C') && s.BufRef[s.iPos + 1 + 8] == ('T') && s.BufRef[s.iPos + 1 + 9] == ('I') && s.BufRef[s.iPos + 1 + 10] == ('O') && s.BufRef[s.iPos + 1 + 11] == ('N')) && s.HasArea(13))
                {
                    s.iPos += 13;
                    bool bScan_EndTag;
                    that.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(15);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x00520054004E0049L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x004300550044004FL != 0 || *(long*)(s.BufRef + (s.iPos + 10)) - 0x004E004F00490054L != 0))
                        {
                            s.ExitWithError("INTRODUCTION");
                        }

                        s.iPos += 14;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <Annotations>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "ANNOTATIONS";
                s.SetArea(13);
                // ANNOTATIONS is eleven characters after '<', so a match advances iPos by 12.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'A' && (s.BufRef[s.iPos + 1 + 0] == ('A') && s.BufRef[s.iPos + 1 + 1] == ('N') && s.BufRef[s.iPos + 1 + 2] == ('N') && s.BufRef[s.iPos + 1 + 3] == ('O') && s.BufRef[s.iPos + 1 + 4] == ('T') && s.BufRef[s.iPos + 1 + 5] == ('A') && s.BufRef[s.iPos + 1 + 6] == ('T') && s.BufRef[s.iPos + 1 + 7] == ('I') && s.BufRef[s.iPos + 1 + 8] == ('O') && s.BufRef[s.iPos + 1 + 9] == ('N') && s.BufRef[s.iPos + 1 + 10] == ('S')) && s.HasArea(12))
                {
                    s.iPos += 12;
                    bool bScan_EndTag;
                    that.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(14);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x004F004E004E0041L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x0049005400410054L != 0 || (*(uint*)(s.BufRef + (s.iPos + 10))) != 5111887 || s.BufRef[s.iPos + 12] != ('S')))
                        {
                            s.ExitWithError("ANNOTATIONS");
                        }

                        s.iPos += 13;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <time_based_fdc_threshold_storage_value>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "TIME-BASED-FDC-THRESHOLD-STORAGE-VALUE";
                s.SetArea(40);
                // The longest name in this method, 38 characters after '<', so a match advances
                // iPos by 39.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'T' && (s.BufRef[s.iPos + 1 + 0] == ('T') && s.BufRef[s.iPos + 1 + 1] == ('I') && s.BufRef[s.iPos + 1 + 2] == ('M') && s.BufRef[s.iPos + 1 + 3] == ('E') && s.BufRef[s.iPos + 1 + 4] == ('-') && s.BufRef[s.iPos + 1 + 5] == ('B') && s.BufRef[s.iPos + 1 + 6] == ('A') && s.BufRef[s.iPos + 1 + 7] == ('S') && s.BufRef[s.iPos + 1 + 8] == ('E') && s.BufRef[s.iPos + 1 + 9] == ('D') && s.BufRef[s.iPos + 1 + 10] == ('-') && s.BufRef[s.iPos + 1 + 11] == ('F') && s.BufRef[s.iPos + 1 + 12] == ('D') && s.BufRef[s.iPos + 1 + 13] == ('C') && s.BufRef[s.iPos + 1 + 14] == ('-') && s.BufRef[s.iPos + 1 + 15] == ('T') && s.BufRef[s.iPos + 1 + 16] == ('H') && s.BufRef[s.iPos + 1 + 17] == ('R') && s.BufRef[s.iPos + 1 + 18] == ('E') && s.BufRef[s.iPos + 1 + 19] == ('S') && s.BufRef[s.iPos + 1 + 20] == ('H') && s.BufRef[s.iPos + 1 + 21] == ('O') && s.BufRef[s.iPos + 1 + 22] == ('L') && s.BufRef[s.iPos + 1 + 23] == ('D') && s.BufRef[s.iPos + 1 + 24] == ('-') && s.BufRef[s.iPos + 1 + 25] == ('S') && s.BufRef[s.iPos + 1 + 26] == ('T') && s.BufRef[s.iPos + 1 + 27] == ('O') && s.BufRef[s.iPos + 1 + 28] == ('R') && s.BufRef[s.iPos + 1 + 29] == ('A') && s.BufRef[s.iPos + 1 + 30] == ('G') && s.BufRef[s.iPos + 1 + 31] == ('E') && s.BufRef[s.iPos + 1 + 32] == ('-') && s.BufRef[s.iPos + 1 + 33] == ('V') && s.BufRef[s.iPos + 1 + 34] == ('A') && s.BufRef[s.iPos + 1 + 35] == ('L') && s.BufRef[s.iPos + 1 + 36] == ('U') && s.BufRef[s.iPos + 1 + 37] == ('E')) && s.HasArea(39))
                {
                    s.iPos += 39;
                    bool bScan_EndTag;
                    // All three thresholds use TIME_VALUE_VALUE_VARIATION_POINT._FromXmlImpl; only
                    // the tag matched decides which field receives the result.
                    that.m_TIME_BASED_FDC_THRESHOLD_STORAGE_VALUE = TIME_VALUE_VALUE_VARIATION_POINT._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(41);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0045004D00490054L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x005300410042002DL != 0 || *(long*)(s.BufRef + (s.iPos + 10)) - 0x0046002D00440045L != 0 || *(long*)(s.BufRef + (s.iPos + 14)) - 0x0054002D00430044L != 0 || *(long*)(s.BufRef + (s.iPos + 18)) - 0x0053004500520048L != 0 || *(long*)(s.BufRef + (s.iPos + 22)) - 0x0044004C004F0048L != 0 || *(long*)(s.BufRef + (s.iPos + 26)) - 0x004F00540053002DL != 0 || *(long*)(s.BufRef + (s.iPos + 30)) - 0x0045004700410052L != 0 || *(long*)(s.BufRef + (s.iPos + 34)) - 0x004C00410056002DL != 0 || (*(uint*)(s.BufRef + (s.iPos + 38))) != 4522069))
                        {
                            s.ExitWithError("TIME-BASED-FDC-THRESHOLD-STORAGE-VALUE");
                        }

                        s.iPos += 40;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <time_failed_threshold>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "TIME-FAILED-THRESHOLD";
                s.SetArea(23);
                // TIME-FAILED-THRESHOLD and TIME-PASSED-THRESHOLD are both 21 characters and
                // differ only within FAILED versus PASSED, so the full character test picks the
                // field; a match advances iPos by 22.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'T' && (s.BufRef[s.iPos + 1 + 0] == ('T') && s.BufRef[s.iPos + 1 + 1] == ('I') && s.BufRef[s.iPos + 1 + 2] == ('M') && s.BufRef[s.iPos + 1 + 3] == ('E') && s.BufRef[s.iPos + 1 + 4] == ('-') && s.BufRef[s.iPos + 1 + 5] == ('F') && s.BufRef[s.iPos + 1 + 6] == ('A') && s.BufRef[s.iPos + 1 + 7] == ('I') && s.BufRef[s.iPos + 1 + 8] == ('L') && s.BufRef[s.iPos + 1 + 9] == ('E') && s.BufRef[s.iPos + 1 + 10] == ('D') && s.BufRef[s.iPos + 1 + 11] == ('-') && s.BufRef[s.iPos + 1 + 12] == ('T') && s.BufRef[s.iPos + 1 + 13] == ('H') && s.BufRef[s.iPos + 1 + 14] == ('R') && s.BufRef[s.iPos + 1 + 15] == ('E') && s.BufRef[s.iPos + 1 + 16] == ('S') && s.BufRef[s.iPos + 1 + 17] == ('H') && s.BufRef[s.iPos + 1 + 18] == ('O') && s.BufRef[s.iPos + 1 + 19] == ('L') && s.BufRef[s.iPos + 1 + 20] == ('D')) && s.HasArea(22))
                {
                    s.iPos += 22;
                    bool bScan_EndTag;
                    that.m_TIME_FAILED_THRESHOLD = TIME_VALUE_VALUE_VARIATION_POINT._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(24);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0045004D00490054L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x004900410046002DL != 0 || *(long*)(s.BufRef + (s.iPos + 10)) - 0x002D00440045004CL != 0 || *(long*)(s.BufRef + (s.iPos + 14)) - 0x0045005200480054L != 0 || *(long*)(s.BufRef + (s.iPos + 18)) - 0x004C004F00480053L != 0 || s.BufRef[s.iPos + 22] != ('D')))
                        {
                            s.ExitWithError("TIME-FAILED-THRESHOLD");
                        }

                        s.iPos += 23;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
                //scan for <time_passed_threshold>
                s.HierarchyLevel++;
                s.HierarchyTags[s.HierarchyLevel] = "TIME-PASSED-THRESHOLD";
                s.SetArea(23);
                // Must come after the failed-threshold step, matching the write order; a passed
                // threshold placed before the failed one is not picked up by that earlier step.
                if (s.BufRef[s.iPos] == '<' && s.BufRef[s.iPos + 1] == 'T' && (s.BufRef[s.iPos + 1 + 0] == ('T') && s.BufRef[s.iPos + 1 + 1] == ('I') && s.BufRef[s.iPos + 1 + 2] == ('M') && s.BufRef[s.iPos + 1 + 3] == ('E') && s.BufRef[s.iPos + 1 + 4] == ('-') && s.BufRef[s.iPos + 1 + 5] == ('P') && s.BufRef[s.iPos + 1 + 6] == ('A') && s.BufRef[s.iPos + 1 + 7] == ('S') && s.BufRef[s.iPos + 1 + 8] == ('S') && s.BufRef[s.iPos + 1 + 9] == ('E') && s.BufRef[s.iPos + 1 + 10] == ('D') && s.BufRef[s.iPos + 1 + 11] == ('-') && s.BufRef[s.iPos + 1 + 12] == ('T') && s.BufRef[s.iPos + 1 + 13] == ('H') && s.BufRef[s.iPos + 1 + 14] == ('R') && s.BufRef[s.iPos + 1 + 15] == ('E') && s.BufRef[s.iPos + 1 + 16] == ('S') && s.BufRef[s.iPos + 1 + 17] == ('H') && s.BufRef[s.iPos + 1 + 18] == ('O') && s.BufRef[s.iPos + 1 + 19] == ('L') && s.BufRef[s.iPos + 1 + 20] == ('D')) && s.HasArea(22))
                {
                    s.iPos += 22;
                    bool bScan_EndTag;
                    that.m_TIME_PASSED_THRESHOLD = TIME_VALUE_VALUE_VARIATION_POINT._FromXmlImpl(s, out bScan_EndTag);
                    if (bScan_EndTag)
                    {
                        s.SetArea(24);
                        if (((*(uint*)(s.BufRef + s.iPos)) != 3080252 || *(long*)(s.BufRef + (s.iPos + 2)) - 0x0045004D00490054L != 0 || *(long*)(s.BufRef + (s.iPos + 6)) - 0x005300410050002DL != 0 || *(long*)(s.BufRef + (s.iPos + 10)) - 0x002D004400450053L != 0 || *(long*)(s.BufRef + (s.iPos + 14)) - 0x0045005200480054L != 0 || *(long*)(s.BufRef + (s.iPos + 18)) - 0x004C004F00480053L != 0 || s.BufRef[s.iPos + 22] != ('D')))
                        {
                            s.ExitWithError("TIME-PASSED-THRESHOLD");
                        }

                        s.iPos += 23;
                        if (s.BufRef[s.iPos] == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                // After the last step the level is back where it was on entry and iPos is at the
                // next non-whitespace character, which the caller handles, whether that is this
                // element's closing tag or anything unmatched.
                s.HierarchyLevel--;
                s._SkipWhiteSpace();
            }
            else
            {
                // When bScanEndTag is false no child steps run; only whitespace is skipped and the
                // object holds just its attributes.
                s._SkipWhiteSpace();
            }
            // The caller uses the bScanEndTag value set above to decide whether to verify this
            // element's closing tag.
            return that;
        }




    }


}
