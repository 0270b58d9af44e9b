/*
 * Holds one SIMULATED-EXECUTION-TIME element of the object model and converts it to and from XML
 * text. Writing runs ToXml, then ToXmlInternal. That reserves buffer room, writes the start tag
 * with the S, T and UUID attributes, asks each non-null child to write itself in a fixed order,
 * and closes the tag. Reading runs FromXml, then Scan, which walks an XmlStreamScanner's character
 * buffer with raw pointer compares. Scan reads the attributes first, then the child elements in
 * the same fixed order the writer uses. Both entry points call ASLL.Check.Initialize before doing
 * anything else.
 */
using ValreRex.Xml.Dialects.File_SIMULATED_EXECUTION_TIME;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;
    /// <summary>
    /// Adds the simulated-execution-time children to what ARIdentifiable supplies. m_S, m_T,
    /// m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
    /// m_ANNOTATIONS are not declared here, so they come from that base chain. This class's writer
    /// and reader still handle them alongside its own fields.
    /// </summary>
    public class SIMULATED_EXECUTION_TIME : ARIdentifiable
    {
        /// <summary>
        /// Each field holds one optional child element, and null means the element is absent.
        /// ToXmlInternal skips writing a null field. Scan leaves a field null when its tag is not
        /// found at the position where it is tried.
        /// </summary>
        protected SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF m_EXCLUSIVE_AREA_REF;
        protected SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF m_EXECUTABLE_ENTITY_REF;
        protected HARDWARE_CONFIGURATION m_HARDWARE_CONFIGURATION;
        protected SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF m_HW_ELEMENT_REF;
        protected SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS m_INCLUDED_LIBRARY_REFS;
        protected SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS m_MEMORY_SECTION_LOCATIONS;
        protected SOFTWARE_CONTEXT m_SOFTWARE_CONTEXT;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// The maximum, minimum and nominal times share one type. Each is read by
        /// MULTIDIMENSIONAL_TIME.Scan and written with the type name MULTIDIMENSIONAL-TIME, so only
        /// the tag name decides which of the three fields receives a value.
        /// </summary>
        protected MULTIDIMENSIONAL_TIME m_MAXIMUM_EXECUTION_TIME;
        protected MULTIDIMENSIONAL_TIME m_MINIMUM_EXECUTION_TIME;
        protected MULTIDIMENSIONAL_TIME m_NOMINAL_EXECUTION_TIME;
        /// <summary>
        /// Plain accessors with no checks or copying. Setting a property to null removes that
        /// element from the next ToXml output.
        /// </summary>
        public SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        public SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF EXCLUSIVE_AREA_REF { get { return m_EXCLUSIVE_AREA_REF; } set { m_EXCLUSIVE_AREA_REF = value; } }
        public SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF EXECUTABLE_ENTITY_REF { get { return m_EXECUTABLE_ENTITY_REF; } set { m_EXECUTABLE_ENTITY_REF = value; } }
        public HARDWARE_CONFIGURATION HARDWARE_CONFIGURATION { get { return m_HARDWARE_CONFIGURATION; } set { m_HARDWARE_CONFIGURATION = value; } }
        public SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF HW_ELEMENT_REF { get { return m_HW_ELEMENT_REF; } set { m_HW_ELEMENT_REF = value; } }
        public SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS INCLUDED_LIBRARY_REFS { get { return m_INCLUDED_LIBRARY_REFS; } set { m_INCLUDED_LIBRARY_REFS = value; } }
        public SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS MEMORY_SECTION_LOCATIONS { get { return m_MEMORY_SECTION_LOCATIONS; } set { m_MEMORY_SECTION_LOCATIONS = value; } }
        public SOFTWARE_CONTEXT SOFTWARE_CONTEXT { get { return m_SOFTWARE_CONTEXT; } set { m_SOFTWARE_CONTEXT = value; } }
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public MULTIDIMENSIONAL_TIME MAXIMUM_EXECUTION_TIME { get { return m_MAXIMUM_EXECUTION_TIME; } set { m_MAXIMUM_EXECUTION_TIME = value; } }
        public MULTIDIMENSIONAL_TIME MINIMUM_EXECUTION_TIME { get { return m_MINIMUM_EXECUTION_TIME; } set { m_MINIMUM_EXECUTION_TIME = value; } }
        public MULTIDIMENSIONAL_TIME NOMINAL_EXECUTION_TIME { get { return m_NOMINAL_EXECUTION_TIME; } set { m_NOMINAL_EXECUTION_TIME = value; } }
        /// <summary>
        /// Public entry for writing. It runs the library check, writes the element through
        /// ToXmlInternal and then appends a CR LF after the end tag. ToXmlInternal itself does not
        /// emit that line break, so whoever calls it directly decides what follows the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLL.Check.Initialize();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        /// <summary>
        /// Writes the attributes and children in the order Scan expects, so the output reads back
        /// into the same fields. sTag is the element name to write. sType is the caller's declared
        /// type name; when it is not SIMULATED-EXECUTION-TIME, an xsi:type attribute is added to
        /// record the concrete type.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag and attributes only. That is 5 plus the tag length,
            // then 5, 5 and 8 for the fixed text of S, T and UUID, eight units per character of
            // each present value, and a fixed 24 and 12. Example: tag SIMULATED-EXECUTION-TIME (24
            // chars) with no attributes gives n = 5+24+5+0+5+0+8+0+24+12 = 83; an S value of 3
            // chars adds 24, giving 107. Child content is not counted in this estimate.
            int n = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
            sbXml.EnsureBuffer((System.UInt32)n);
            // Start tag
            sbXml.Add('<');
            // No whitespace is written between '<' and the tag name. Scan relies on this when
            // reading, since it compares '<' and the name's first letter at adjacent positions.
            sbXml.Add(sTag);
            // Attributes
            if (sType != "SIMULATED-EXECUTION-TIME")
                sbXml.Add(" xsi:type=\"SIMULATED-EXECUTION-TIME\"");
            // Each attribute is written only when non-null, and its value goes through AddEscaped
            // while the name and quotes are added literally. An empty but non-null value still
            // produces the attribute with empty quotes.
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddEscaped(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddEscaped(m_T); sbXml.Add('"'); }
            // UUID is written after S and T here. Scan accepts the three in any order but rejects
            // a second occurrence of any one of them.
            if (m_UUID != null) { sbXml.Add(" UUID=\""); sbXml.AddEscaped(m_UUID); sbXml.Add('"'); }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows. An element with no children is therefore written as a start tag and end tag
            // pair, never as a self-closing tag.
            sbXml.Add('>', '\r', '\n');
            // The inherited identity children come first, then this class's own, in exactly the
            // sequence Scan tests. Reordering these lines would produce XML that Scan would not
            // read back as written, because it only looks for each child at the current position.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // List-like children are written with a tag name only and no type name. These are
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS, INCLUDED-LIBRARY-REFS and
            // MEMORY-SECTION-LOCATIONS.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // Reference children pass a type name formed by joining this element's name to the
            // child's. It matches, with dashes for underscores, the class names Scan reads them
            // back with.
            if (m_EXCLUSIVE_AREA_REF != null) m_EXCLUSIVE_AREA_REF.ToXml(sbXml, "EXCLUSIVE-AREA-REF", "SIMULATED-EXECUTION-TIMEEXCLUSIVE-AREA-REF");
            if (m_EXECUTABLE_ENTITY_REF != null) m_EXECUTABLE_ENTITY_REF.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "SIMULATED-EXECUTION-TIMEEXECUTABLE-ENTITY-REF");
            if (m_HARDWARE_CONFIGURATION != null) m_HARDWARE_CONFIGURATION.ToXml(sbXml, "HARDWARE-CONFIGURATION", "HARDWARE-CONFIGURATION");
            if (m_HW_ELEMENT_REF != null) m_HW_ELEMENT_REF.ToXml(sbXml, "HW-ELEMENT-REF", "SIMULATED-EXECUTION-TIMEHW-ELEMENT-REF");
            if (m_INCLUDED_LIBRARY_REFS != null) m_INCLUDED_LIBRARY_REFS.ToXml(sbXml, "INCLUDED-LIBRARY-REFS");
            if (m_MEMORY_SECTION_LOCATIONS != null) m_MEMORY_SECTION_LOCATIONS.ToXml(sbXml, "MEMORY-SECTION-LOCATIONS");
            if (m_SOFTWARE_CONTEXT != null) m_SOFTWARE_CONTEXT.ToXml(sbXml, "SOFTWARE-CONTEXT", "SOFTWARE-CONTEXT");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // The three times are written in maximum, minimum, nominal order, the same order Scan
            // tries them.
            if (m_MAXIMUM_EXECUTION_TIME != null) m_MAXIMUM_EXECUTION_TIME.ToXml(sbXml, "MAXIMUM-EXECUTION-TIME", "MULTIDIMENSIONAL-TIME");
            if (m_MINIMUM_EXECUTION_TIME != null) m_MINIMUM_EXECUTION_TIME.ToXml(sbXml, "MINIMUM-EXECUTION-TIME", "MULTIDIMENSIONAL-TIME");
            if (m_NOMINAL_EXECUTION_TIME != null) m_NOMINAL_EXECUTION_TIME.ToXml(sbXml, "NOMINAL-EXECUTION-TIME", "MULTIDIMENSIONAL-TIME");
            // AddEndTag closes the element named by sTag. The CR LF after it is left to ToXml, so
            // this method ends right after the end tag.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root element is SIMULATED-EXECUTION-TIME. The using
        /// block disposes the scanner on a normal return and on an exception alike. Scan's end-tag
        /// flag is discarded because no enclosing element remains to match it.
        /// </summary>
        public static SIMULATED_EXECUTION_TIME FromXml(string sXml)
        {
            ASLL.Check.Initialize();
            // Scan begins by reading attributes, so it expects the scanner to be positioned just
            // past the root element's name. The scanner is built with that expected root name and
            // a false flag, then handed straight to Scan.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SIMULATED-EXECUTION-TIME", false))
                return Scan(s, out _);
        }
        /// <summary>
        /// Reads one element whose name the caller has already consumed. It reads the attributes up
        /// to '&gt;' or '/&gt;', then the children in a fixed order, but only when bScanEndTag is
        /// true. bScanEndTag tells the caller whether it still has to consume an end tag. It
        /// becomes false only when the start tag was not closed by a plain '&gt;' and CloseStartTag
        /// returned false.
        /// </summary>
        internal static unsafe SIMULATED_EXECUTION_TIME Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The object starts empty. SHORT-NAME is the one child whose absence throws; every
            // other child that is not found simply stays null.
            SIMULATED_EXECUTION_TIME r = new SIMULATED_EXECUTION_TIME();
            // One flag per attribute, so a repeated S, T or UUID throws
            // MultipleAttibutesWithSameName instead of overwriting the first value.
            bool bSet_S = false;
            bool bSet_T = false;
            bool bSet_UUID = false;
            // Each pass consumes one attribute: known ones into fields, anything else through
            // SkipAttribute. The loop ends only when the next char is '>' or the pair '/>'.
            for (; ; )
            {
                s.SkipSpace();
                // Five chars is the widest test in this loop: the UUID check reads four chars as
                // one long plus the '=' at offset 4. The pointer reads below assume these chars
                // are loaded.
                s.EnsureBuffer(5);
                // CurrentAttribute is updated before each test, so while ReadAttributeValue runs
                // it names the attribute actually being read.
                s.CurrentAttribute = "S";
                // Reads two chars as one uint and compares them with a single constant, so the
                // name and '=' are matched together. A longer name that merely starts with S does
                // not match here and falls through to the later tests.
                if (*(uint*)(s.BufferStart + s.i) == 3997779u) // S=
                {
                    // Skips past the name and '=', so ReadAttributeValue starts right after the
                    // '='.
                    s.i += 2;
                    if (bSet_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttibutesWithSameName, "S", s.CurrentLocation);
                    // The value is stored as ReadAttributeValue returns it. ToXmlInternal escapes
                    // it again when writing.
                    r.m_S = s.ReadAttributeValue();
                    bSet_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                // Same two-char test for T. S, T and UUID are all tested on every pass, so they
                // may appear in any order and mixed with other attributes.
                if (*(uint*)(s.BufferStart + s.i) == 3997780u) // T=
                {
                    s.i += 2;
                    if (bSet_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttibutesWithSameName, "T", s.CurrentLocation);
                    r.m_T = s.ReadAttributeValue();
                    bSet_T = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // The UUID test needs five chars. A single char is compared alone first, so most
                // other attributes are rejected before the wider read. Then four chars are read as
                // one long and compared with a constant, and finally the char at offset 4 must be
                // '='.
                if (*(ushort*)(s.BufferStart + s.i) == 0x0055u
                && *((long*)(s.BufferStart + s.i)) - 19140611954507861L == 0L
                && ((s.BufferStart[s.i + 4]) - '=') == 0)
                {
                    // Advances over the four-char name and its '='.
                    s.i += 5;
                    if (bSet_UUID) throw new XmlScanException(ValreRex.Xml.Helper.Error.MultipleAttibutesWithSameName, "UUID", s.CurrentLocation);
                    r.m_UUID = s.ReadAttributeValue();
                    bSet_UUID = true;
                    continue;
                }
                // endtag, end
                if (*(ushort*)(s.BufferStart + s.i) == '>'
                || *(uint*)(s.BufferStart + s.i) == ('/' + (('>') << 16)))
                    break;
                // Reached when the next chars are neither a known attribute nor '>' or '/>'. Any
                // such attribute is skipped and its value is not kept, including the xsi:type that
                // ToXmlInternal writes.
                s.SkipAttribute();
            }
            // Cleared once the attributes are done, so it no longer names an attribute while the
            // children are read.
            s.CurrentAttribute = null;
            // Defaults to true for the plain '>' case, which is consumed directly. Only
            // CloseStartTag can turn it false, and then no children are read and the caller must
            // not look for an end tag.
            bScanEndTag = true;
            // endtag
            if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
            else bScanEndTag = s.CloseStartTag();
            // Children are matched in one fixed sequence, each only at the current position. A
            // child either appears there or is left null, and one that comes out of sequence is
            // not read by this method. Every block follows the same pattern: skip spaces, push the
            // name on TagStack, ensure the buffer, compare '<' and the name, require HasChilds,
            // scan the child, verify its end tag, then pop.
            if (bScanEndTag)
            {
                // tag: "SHORT-NAME"
                s.SkipSpace();
                // Depth is raised before the test and lowered after it, whether the tag matched or
                // not. This returns it to the parent's level for the next child, and
                // TagStack[Depth] names the child being tried.
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve chars: '<' plus the ten-char name is eleven, and one more past it is
                // loaded as well.
                s.EnsureBuffer(12);
                // The '<' and first-letter tests fail fast. Overlapping reads then cover the rest:
                // a long at offset 1 holds chars 1 to 4, a long at offset 5 holds chars 5 to 8,
                // and a uint at offset 9 holds chars 9 and 10. A longer name that starts with the
                // same eleven chars passes every char test, so only HasChilds(11U), tested last,
                // can tell the two apart.
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'S') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 23081287397408851L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 18296208496590932L == 0L
                && *((uint*)(s.BufferStart + s.i + 9)) - 4522061u == 0
                && s.HasChilds(11U))
                {
                    // Moves past the eleven chars of '<SHORT-NAME', so IDENTIFIER.Scan starts
                    // where that element's attributes begin.
                    s.i += 11;
                    // When the child's Scan reports false, no end tag is looked for and the index
                    // stays where the child left it.
                    bool bScanEndTag2; r.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "SHORT-NAME"
                        s.EnsureBuffer(13);
                        // Checks '</' and the name at offsets shifted by one from the start-tag
                        // test. A mismatch is only logged through LogExpectedEndTag and does not
                        // throw. The index still advances by twelve, so parsing continues past
                        // whatever chars were there.
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 23081287397408851L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 18296208496590932L != 0L
                        || *((uint*)(s.BufferStart + s.i + 10)) - 4522061u != 0)
                            s.LogExpectedEndTag("SHORT-NAME");
                        // Twelve chars cover '</' plus the ten-char name.
                        s.i += 12;
                        // A '>' directly after the name ends the end tag. Anything else, such as
                        // space before the '>', is handed to SkipToTagEnd.
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                else
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.ExpectedStartTag, "SHORT-NAME", s.CurrentLocation);
                // SHORT-NAME is the only child whose absence throws ExpectedStartTag. Every block
                // below treats a missing tag by leaving its field null and moving on.
                s.Depth--;
                // tag: "SHORT-NAME-FRAGMENTS"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two chars: '<' plus the twenty-char name is 21, plus one more.
                s.EnsureBuffer(22);
                // Five longs at offsets 1, 5, 9, 13 and 17 cover chars 1 to 20, the whole name
                // after '<'.
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'S') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 23081287397408851L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 18296208496590932L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 19703441647796301L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 21673878153658450L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 23362783849349189L == 0L
                && s.HasChilds(21U))
                {
                    // A miss here is not an error, unlike SHORT-NAME. The field stays null and the
                    // same position is tried for LONG-NAME next.
                    s.i += 21;
                    bool bScanEndTag2; r.m_SHORT_NAME_FRAGMENTS = SIMULATED_EXECUTION_TIMESHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "SHORT-NAME-FRAGMENTS"
                        s.EnsureBuffer(23);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 23081287397408851L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 18296208496590932L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 19703441647796301L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 21673878153658450L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 23362783849349189L != 0L)
                            s.LogExpectedEndTag("SHORT-NAME-FRAGMENTS");
                        // '</' plus twenty chars is 22.
                        s.i += 22;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "LONG-NAME"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "LONG-NAME";
                // Eleven chars: '<' plus the nine-char name, plus one. Two longs cover chars 1 to
                // 8, and the last name char is compared alone at offset 9.
                s.EnsureBuffer(11);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'L') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 19985058359083084L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 21673852384706605L == 0L
                && ((s.BufferStart[s.i + 9]) - 'E') == 0
                && s.HasChilds(10U))
                {
                    s.i += 10;
                    // Read as MULTILANGUAGE_LONG_NAME, the same type name ToXmlInternal writes for
                    // LONG-NAME.
                    bool bScanEndTag2; r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "LONG-NAME"
                        s.EnsureBuffer(12);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 19985058359083084L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 21673852384706605L != 0L
                        || ((s.BufferStart[s.i + 10]) - 'E') != 0)
                            s.LogExpectedEndTag("LONG-NAME");
                        // '</' plus nine chars is 11.
                        s.i += 11;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "DESC"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "DESC";
                // Shortest child here: '<DESC' is five chars, one long at offset 1 covers all four
                // name chars, and six chars are ensured.
                s.EnsureBuffer(6);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'D') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 18859179926421572L == 0L
                && s.HasChilds(5U))
                {
                    s.i += 5;
                    // Read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the type name written for DESC.
                    bool bScanEndTag2; r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "DESC"
                        s.EnsureBuffer(7);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 18859179926421572L != 0L)
                            s.LogExpectedEndTag("DESC");
                        // '</DESC' is six chars.
                        s.i += 6;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "CATEGORY"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "CATEGORY";
                // '<CATEGORY' is nine chars, covered by '<' and longs at offsets 1 and 5; ten
                // chars are ensured.
                s.EnsureBuffer(10);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'C') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 19422134174548035L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 25051625119744071L == 0L
                && s.HasChilds(9U))
                {
                    s.i += 9;
                    // Read as CATEGORY_STRING, matching the type name written for CATEGORY.
                    bool bScanEndTag2; r.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "CATEGORY"
                        s.EnsureBuffer(11);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 19422134174548035L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 25051625119744071L != 0L)
                            s.LogExpectedEndTag("CATEGORY");
                        s.i += 10;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "ADMIN-DATA"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.EnsureBuffer(12);
                // Same shape as SHORT-NAME: longs at offsets 1 and 5 and a uint at 9 cover the ten
                // name chars.
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'A') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 20548004016816193L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 18296165546917966L == 0L
                && *((uint*)(s.BufferStart + s.i + 9)) - 4259924u == 0
                && s.HasChilds(11U))
                {
                    s.i += 11;
                    // Qualified with the namespace so the name resolves to the ADMIN_DATA type.
                    bool bScanEndTag2; r.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "ADMIN-DATA"
                        s.EnsureBuffer(13);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 20548004016816193L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 18296165546917966L != 0L
                        || *((uint*)(s.BufferStart + s.i + 10)) - 4259924u != 0)
                            s.LogExpectedEndTag("ADMIN-DATA");
                        s.i += 12;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "INTRODUCTION"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "INTRODUCTION";
                // '<INTRODUCTION' is thirteen chars. Three longs at offsets 1, 5 and 9 cover the
                // twelve name chars, and fourteen chars are ensured.
                s.EnsureBuffer(14);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'I') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 23081308872638537L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 18859188516290639L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 21955387490631764L == 0L
                && s.HasChilds(13U))
                {
                    s.i += 13;
                    // Read as DOCUMENTATION_BLOCK, the type name written for INTRODUCTION.
                    bool bScanEndTag2; r.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "INTRODUCTION"
                        s.EnsureBuffer(15);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 23081308872638537L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 18859188516290639L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 21955387490631764L != 0L)
                            s.LogExpectedEndTag("INTRODUCTION");
                        s.i += 14;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "ANNOTATIONS"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                // Thirteen chars ensured for twelve compared. Longs at offsets 1 and 5, a uint at
                // 9 and a single char at 11 cover the eleven-char name.
                s.EnsureBuffer(13);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'A') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 22236858172702785L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 20548034081390676L == 0L
                && *((uint*)(s.BufferStart + s.i + 9)) - 5111887u == 0
                && ((s.BufferStart[s.i + 11]) - 'S') == 0
                && s.HasChilds(12U))
                {
                    s.i += 12;
                    // ToXmlInternal writes ANNOTATIONS without a type name, and it is read back
                    // here with the ANNOTATIONS type.
                    bool bScanEndTag2; r.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "ANNOTATIONS"
                        s.EnsureBuffer(14);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 22236858172702785L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 20548034081390676L != 0L
                        || *((uint*)(s.BufferStart + s.i + 10)) - 5111887u != 0
                        || ((s.BufferStart[s.i + 12]) - 'S') != 0)
                            s.LogExpectedEndTag("ANNOTATIONS");
                        s.i += 13;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "EXCLUSIVE-AREA-REF"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "EXCLUSIVE-AREA-REF";
                // '<' plus eighteen chars is 19: four longs cover up to char 16 and a uint covers
                // chars 17 and 18. Twenty chars are ensured.
                s.EnsureBuffer(20);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'E') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 21392385998585925L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 24207161535168597L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 23081227266097221L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 23081141368062021L == 0L
                && *((uint*)(s.BufferStart + s.i + 17)) - 4587589u == 0
                && s.HasChilds(19U))
                {
                    s.i += 19;
                    // Each reference type named after this element is the same type used for the
                    // field and for the type name written.
                    bool bScanEndTag2; r.m_EXCLUSIVE_AREA_REF = SIMULATED_EXECUTION_TIMEEXCLUSIVE_AREA_REF.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "EXCLUSIVE-AREA-REF"
                        s.EnsureBuffer(21);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 21392385998585925L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 24207161535168597L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 23081227266097221L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 23081141368062021L != 0L
                        || *((uint*)(s.BufferStart + s.i + 18)) - 4587589u != 0)
                            s.LogExpectedEndTag("EXCLUSIVE-AREA-REF");
                        s.i += 20;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "EXECUTABLE-ENTITY-REF"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "EXECUTABLE-ENTITY-REF";
                // Twenty-two chars: five longs cover up to char 20 and a single char is compared
                // at 21.
                s.EnsureBuffer(23);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'E') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 18859119798124613L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 18577627641282645L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 19421966671085644L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 23644211581812814L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 19422125583302745L == 0L
                && ((s.BufferStart[s.i + 21]) - 'F') == 0
                && s.HasChilds(22U))
                {
                    s.i += 22;
                    bool bScanEndTag2; r.m_EXECUTABLE_ENTITY_REF = SIMULATED_EXECUTION_TIMEEXECUTABLE_ENTITY_REF.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "EXECUTABLE-ENTITY-REF"
                        s.EnsureBuffer(24);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 18859119798124613L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 18577627641282645L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 19421966671085644L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 23644211581812814L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 19422125583302745L != 0L
                        || ((s.BufferStart[s.i + 22]) - 'F') != 0)
                            s.LogExpectedEndTag("EXECUTABLE-ENTITY-REF");
                        // '</' plus 21 chars is 23.
                        s.i += 23;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "HARDWARE-CONFIGURATION"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "HARDWARE-CONFIGURATION";
                // Twenty-three chars, with a uint at offset 21 finishing the name; 24 chars are
                // ensured.
                s.EnsureBuffer(24);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'H') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 19140650607902792L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 19422125584613463L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 21955387490238509L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 23925677967867974L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 20548034081390674L == 0L
                && *((uint*)(s.BufferStart + s.i + 21)) - 5111887u == 0
                && s.HasChilds(23U))
                {
                    s.i += 23;
                    // Qualified with the namespace because this class also has a property named
                    // HARDWARE_CONFIGURATION, so the full name points plainly at the type.
                    bool bScanEndTag2; r.m_HARDWARE_CONFIGURATION = ValreRex.ASLL.HARDWARE_CONFIGURATION.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "HARDWARE-CONFIGURATION"
                        s.EnsureBuffer(25);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 19140650607902792L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 19422125584613463L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 21955387490238509L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 23925677967867974L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 20548034081390674L != 0L
                        || *((uint*)(s.BufferStart + s.i + 22)) - 5111887u != 0)
                            s.LogExpectedEndTag("HARDWARE-CONFIGURATION");
                        s.i += 24;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "HW-ELEMENT-REF"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "HW-ELEMENT-REF";
                // '<' plus fourteen chars is 15: longs at offsets 1, 5 and 9 and a uint at 13. The
                // name starts with the same 'H' as HARDWARE-CONFIGURATION, so the first-letter
                // test passes for both and the long at offset 1 separates them.
                s.EnsureBuffer(16);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'H') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 19421966672265288L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 19422104110039116L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 23081141369307214L == 0L
                && *((uint*)(s.BufferStart + s.i + 13)) - 4587589u == 0
                && s.HasChilds(15U))
                {
                    s.i += 15;
                    bool bScanEndTag2; r.m_HW_ELEMENT_REF = SIMULATED_EXECUTION_TIMEHW_ELEMENT_REF.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "HW-ELEMENT-REF"
                        s.EnsureBuffer(17);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 19421966672265288L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 19422104110039116L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 23081141369307214L != 0L
                        || *((uint*)(s.BufferStart + s.i + 14)) - 4587589u != 0)
                            s.LogExpectedEndTag("HW-ELEMENT-REF");
                        s.i += 16;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "INCLUDED-LIBRARY-REFS"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "INCLUDED-LIBRARY-REFS";
                // Same shape as EXECUTABLE-ENTITY-REF: 22 chars checked with five longs and a
                // final single char at offset 21.
                s.EnsureBuffer(23);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'I') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 21392385997930569L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 19140594773524565L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 18577662000496685L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 25051625118826578L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 19703544727863341L == 0L
                && ((s.BufferStart[s.i + 21]) - 'S') == 0
                && s.HasChilds(22U))
                {
                    s.i += 22;
                    // A miss leaves INCLUDED_LIBRARY_REFS null, and ToXmlInternal then omits the
                    // tag on output.
                    bool bScanEndTag2; r.m_INCLUDED_LIBRARY_REFS = SIMULATED_EXECUTION_TIMEINCLUDED_LIBRARY_REFS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "INCLUDED-LIBRARY-REFS"
                        s.EnsureBuffer(24);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 21392385997930569L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 19140594773524565L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 18577662000496685L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 25051625118826578L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 19703544727863341L != 0L
                        || ((s.BufferStart[s.i + 22]) - 'S') != 0)
                            s.LogExpectedEndTag("INCLUDED-LIBRARY-REFS");
                        s.i += 23;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "MEMORY-SECTION-LOCATIONS"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "MEMORY-SECTION-LOCATIONS";
                // Longest name here: 24 chars after '<', covered exactly by six longs at offsets 1
                // through 21, with 26 chars ensured.
                s.EnsureBuffer(26);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'M') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 22236853877145677L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 23362616346345554L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 20548034081521733L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 21392291508650063L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 23644177220960335L == 0L
                && *((long*)(s.BufferStart + s.i + 21)) - 23362758079610953L == 0L
                && s.HasChilds(25U))
                {
                    s.i += 25;
                    bool bScanEndTag2; r.m_MEMORY_SECTION_LOCATIONS = SIMULATED_EXECUTION_TIMEMEMORY_SECTION_LOCATIONS.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "MEMORY-SECTION-LOCATIONS"
                        s.EnsureBuffer(27);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 22236853877145677L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 23362616346345554L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 20548034081521733L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 21392291508650063L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 23644177220960335L != 0L
                        || *((long*)(s.BufferStart + s.i + 22)) - 23362758079610953L != 0L)
                            s.LogExpectedEndTag("MEMORY-SECTION-LOCATIONS");
                        s.i += 26;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "SOFTWARE-CONTEXT"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "SOFTWARE-CONTEXT";
                // Seventeen chars, with four longs covering chars 1 to 16.
                s.EnsureBuffer(18);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'S') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 23644198696583251L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 19422125584613463L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 21955387490238509L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 23644276005339220L == 0L
                && s.HasChilds(17U))
                {
                    s.i += 17;
                    // Qualified with the namespace because a property of the same name exists on
                    // this class.
                    bool bScanEndTag2; r.m_SOFTWARE_CONTEXT = ValreRex.ASLL.SOFTWARE_CONTEXT.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "SOFTWARE-CONTEXT"
                        s.EnsureBuffer(19);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 23644198696583251L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 19422125584613463L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 21955387490238509L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 23644276005339220L != 0L)
                            s.LogExpectedEndTag("SOFTWARE-CONTEXT");
                        s.i += 18;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "VARIATION-POINT"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                // Sixteen chars: three longs, a uint at offset 13 and a single char at 15.
                s.EnsureBuffer(17);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'V') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 20548025491456086L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 22236836698259521L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 22236866760474702L == 0L
                && *((uint*)(s.BufferStart + s.i + 13)) - 5111881u == 0
                && ((s.BufferStart[s.i + 15]) - 'T') == 0
                && s.HasChilds(16U))
                {
                    s.i += 16;
                    bool bScanEndTag2; r.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "VARIATION-POINT"
                        s.EnsureBuffer(18);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 20548025491456086L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 22236836698259521L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 22236866760474702L != 0L
                        || *((uint*)(s.BufferStart + s.i + 14)) - 5111881u != 0
                        || ((s.BufferStart[s.i + 16]) - 'T') != 0)
                            s.LogExpectedEndTag("VARIATION-POINT");
                        s.i += 17;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "MAXIMUM-EXECUTION-TIME"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "MAXIMUM-EXECUTION-TIME";
                // The three time tags are each 23 chars and differ only in their leading name
                // chars. MAXIMUM and MINIMUM both start with 'M', so the first-letter test passes
                // for both and the full compare decides.
                s.EnsureBuffer(24);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'M') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 20548051261259853L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 12666704670031949L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 18859119798124613L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 22236836698259541L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 20548034080079950L == 0L
                && *((uint*)(s.BufferStart + s.i + 21)) - 4522061u == 0
                && s.HasChilds(23U))
                {
                    s.i += 23;
                    // Fills the maximum field. The next two blocks fill minimum and nominal with
                    // the same reader.
                    bool bScanEndTag2; r.m_MAXIMUM_EXECUTION_TIME = MULTIDIMENSIONAL_TIME.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "MAXIMUM-EXECUTION-TIME"
                        s.EnsureBuffer(25);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 20548051261259853L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 12666704670031949L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 18859119798124613L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 22236836698259541L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 20548034080079950L != 0L
                        || *((uint*)(s.BufferStart + s.i + 22)) - 4522061u != 0)
                            s.LogExpectedEndTag("MAXIMUM-EXECUTION-TIME");
                        s.i += 24;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "MINIMUM-EXECUTION-TIME"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "MINIMUM-EXECUTION-TIME";
                // If MINIMUM appears without MAXIMUM before it, the maximum test fails at the long
                // read at offset 1, and this block picks up the tag at the same position.
                s.EnsureBuffer(24);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'M') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 20548008312111181L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 12666704670031949L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 18859119798124613L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 22236836698259541L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 20548034080079950L == 0L
                && *((uint*)(s.BufferStart + s.i + 21)) - 4522061u == 0
                && s.HasChilds(23U))
                {
                    s.i += 23;
                    bool bScanEndTag2; r.m_MINIMUM_EXECUTION_TIME = MULTIDIMENSIONAL_TIME.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "MINIMUM-EXECUTION-TIME"
                        s.EnsureBuffer(25);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 20548008312111181L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 12666704670031949L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 18859119798124613L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 22236836698259541L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 20548034080079950L != 0L
                        || *((uint*)(s.BufferStart + s.i + 22)) - 4522061u != 0)
                            s.LogExpectedEndTag("MINIMUM-EXECUTION-TIME");
                        s.i += 24;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                s.Depth--;
                // tag: "NOMINAL-EXECUTION-TIME"
                s.SkipSpace();
                s.Depth++;
                s.TagStack[s.Depth] = "NOMINAL-EXECUTION-TIME";
                // Last child tried. Anything still left at s.i afterwards is left to the caller.
                s.EnsureBuffer(24);
                if (((s.BufferStart[s.i]) - '<') == 0
                && ((s.BufferStart[s.i + 1]) - 'N') == 0
                && *((long*)(s.BufferStart + s.i + 1)) - 20548004017537102L == 0L
                && *((long*)(s.BufferStart + s.i + 5)) - 12666700373753934L == 0L
                && *((long*)(s.BufferStart + s.i + 9)) - 18859119798124613L == 0L
                && *((long*)(s.BufferStart + s.i + 13)) - 22236836698259541L == 0L
                && *((long*)(s.BufferStart + s.i + 17)) - 20548034080079950L == 0L
                && *((uint*)(s.BufferStart + s.i + 21)) - 4522061u == 0
                && s.HasChilds(23U))
                {
                    s.i += 23;
                    bool bScanEndTag2; r.m_NOMINAL_EXECUTION_TIME = MULTIDIMENSIONAL_TIME.Scan(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // endtag: "NOMINAL-EXECUTION-TIME"
                        s.EnsureBuffer(25);
                        if (((s.BufferStart[s.i]) - '<') != 0
                        || ((s.BufferStart[s.i + 1]) - '/') != 0
                        || *((long*)(s.BufferStart + s.i + 2)) - 20548004017537102L != 0L
                        || *((long*)(s.BufferStart + s.i + 6)) - 12666700373753934L != 0L
                        || *((long*)(s.BufferStart + s.i + 10)) - 18859119798124613L != 0L
                        || *((long*)(s.BufferStart + s.i + 14)) - 22236836698259541L != 0L
                        || *((long*)(s.BufferStart + s.i + 18)) - 20548034080079950L != 0L
                        || *((uint*)(s.BufferStart + s.i + 22)) - 4522061u != 0)
                            s.LogExpectedEndTag("NOMINAL-EXECUTION-TIME");
                        s.i += 24;
                        if (*(ushort*)(s.BufferStart + s.i) == '>') s.i += 1;
                        else s.SkipToTagEnd();
                    }
                }
                // Back at the parent's depth after the final child.
                s.Depth--;
                // Skips trailing whitespace, so the caller finds its end tag, or whatever follows,
                // directly at s.i.
                s.SkipSpace();
            }
            else s.SkipSpace();
            // Returns the filled object. bScanEndTag was already set from the start tag and tells
            // the caller whether to match an end tag.
            return r;
        }
    }
}
