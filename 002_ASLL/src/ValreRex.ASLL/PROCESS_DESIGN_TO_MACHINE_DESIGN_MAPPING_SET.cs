/*
 * Converts one XML element of a fixed type to an object graph and back, using a forward scanner
 * and a writer that reserves space before it appends. Writing runs from ToXml to WriteElement,
 * which emits the start tag with up to three escaped attributes, then each non-null child through
 * that child's own ToXml, then the end tag. Reading runs from FromXml to Parse, which scans
 * attributes in any order and then matches child elements in one fixed sequence by comparing raw
 * character memory at the scanner position against packed constants. Parse and every child parser
 * share the scanner's Position, Depth and ElementStack, so each step must leave Position just past
 * what it consumed. The child order in Parse matches the order WriteElement emits, so the two stay
 * compatible only while both sequences are kept identical.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET;
using ValreRex.Xml.Helper;
using System;



namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds this element's own optional children next to the identity fields and common children
    /// it inherits, such as m_S, m_T, m_UUID and m_SHORT_NAME, which are not declared here. A null
    /// field means the element is absent, both when writing and after parsing.
    /// </summary>
    public class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET : ARIdentifiable
    {
        /// <summary>
        /// Written directly after SHORT-NAME and looked for at the same place when reading. It
        /// stays null when that element is missing.
        /// </summary>
        protected PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Written after ANNOTATIONS and before the mappings child. Null means the element is left
        /// out of the output.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The last child in both the write order and the read order. It is null when the element
        /// is absent.
        /// </summary>
        protected PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS;

        /// <summary>
        /// Plain get and set with no checks. Assigning null makes WriteElement skip this child
        /// entirely.
        /// </summary>
        public PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS
        {
            get { return m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS; }
            set { m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS = value; }
        }

        /// <summary>
        /// Public writer entry point. It runs RuntimeGuard.Check before any output, then writes the
        /// whole element, then appends a carriage return and line feed after everything
        /// WriteElement produced.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag, the attributes, the children and the end tag. sTag becomes the
        /// element name, so a parent can write this object under whatever tag it chooses, while
        /// sType is compared with this type's own name to decide whether an xsi:type attribute is
        /// needed.
        /// </summary>
        internal unsafe void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves an estimate before appending: fixed overhead for the tag, each present
            // attribute counted as eight times its length, and constant slack. Example with a
            // ten-character tag, S and T null and a 36-character UUID: 5+10+5+0+5+0+8+288+44+12 =
            // 377. Child content is not part of this estimate.
            int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 44 + 12;
            sbXml.Reserve((uint)i);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller expected a different type name, the actual type is written as
            // xsi:type. When sType already equals this type's name, no attribute is added.
            if (sType != "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET")
            {
                sbXml.Append(" xsi:type=\"PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET\"");
            }
            // Attributes are written only when non-null, always in the order S, T, UUID, each
            // value passed through AppendEscaped between quotes. An empty string is still written
            // as an empty attribute, because only null is skipped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and starts a new line before the children. A self-closing form
            // is never produced here, even when every child is null.
            sbXml.Append('>', '\r', '\n');
            // Children follow in a fixed sequence, each only when its field is non-null. Parse
            // looks for them in this same order, so reordering one side without the other breaks
            // round-tripping.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child, ANNOTATIONS and the mappings child are written with a tag name only
                // and no type argument, unlike the other children.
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS != null)
            {
                m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS.ToXml(sbXml, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGS");
            }
            // Closes with the same sTag that opened the element, so start and end tags always
            // agree.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Public reader entry point. It runs RuntimeGuard.Check, wraps the whole string in a
        /// scanner given the expected root name, and parses from there. The using declaration
        /// disposes the scanner when the method returns or throws. The end-tag flag from Parse is
        /// not needed at top level and is discarded.
        /// </summary>
        public static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using XmlScanner s = new XmlScanner(sXml, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING-SET", false);
            bool bScanEndTag;
            return PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET.Parse(s, out bScanEndTag);
        }

        /// <summary>
        /// Reads the attributes and children, starting just after the element name, and returns a
        /// new object whose absent parts stay null. bScanEndTag tells the caller whether content
        /// followed the start tag, so the caller knows whether a closing tag still has to be
        /// matched. When the flag is false, nothing after the start tag is read here.
        /// </summary>
        internal unsafe static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET Parse(XmlScanner s, out bool bScanEndTag)
        {
            PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET result = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SET();
            // One flag per attribute, so a repeated S, T or UUID raises ATTRIBUTE_ALREADY_READ
            // instead of silently replacing the first value.
            bool sRead = false;
            bool tRead = false;
            bool uuidRead = false;
            while (true)
            {
                // Each pass of the attribute loop skips whitespace, asks for five characters, then
                // tries S, T and UUID in turn. Any other attribute is skipped, and the loop ends
                // only at a start-tag terminator, so attributes may appear in any order.
                s.SkipWhitespace();
                s.Reserve(5u);
                // Records which attribute is being tried. It is cleared once the loop ends.
                s.CurrentAttribute = "S";
                // Reads two UTF-16 characters at once as one int. The byte offset is Position
                // times two because each buffer character is two bytes wide.
                if (*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997779)
                {
                    // Steps over the two matched characters so that ReadAttributeValue starts at
                    // the value. The duplicate check runs after this step, so the exception's
                    // Location lies past the name.
                    s.Position += 2u;
                    if (sRead)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_READ, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    sRead = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997780)
                    {
                        s.Position += 2u;
                        if (tRead)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_READ, "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        tRead = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The UUID test covers five characters. A single-character check rejects
                        // early, then an eight-byte read covers the first four characters and a
                        // short read covers the fifth. The differences are ORed so that one zero
                        // test confirms all of them.
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 85 && (*(long*)((nint)s.Buffer + (nint)(s.Position * 2)) - 19140611954507861L | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2)) - 61)) == 0L)
                        {
                            // Moves past the five matched characters before the value is read,
                            // mirroring the two-character step used for S and T.
                            s.Position += 5u;
                            if (uuidRead)
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE_ALREADY_READ, "UUID", s.Location);
                            }
                            result.m_UUID = s.ReadAttributeValue();
                            uuidRead = true;
                        }
                        else
                        {
                            // No known attribute matched. If the position holds one of the two
                            // start-tag endings, the loop stops; otherwise SkipAttribute passes
                            // over the unknown attribute and the loop tries again from the next
                            // one.
                            if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62 || (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 47 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 62))
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Attribute reading is finished, so CurrentAttribute is cleared before any children
            // are scanned.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // The single-character ending is consumed here and means content follows. The other
            // form goes to ScanStartTagEnd, and its return value decides whether the children are
            // parsed at all.
            if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Every child step follows one pattern. It skips whitespace, pushes the child name
                // at Depth+1 on ElementStack, reserves characters, compares the opening bracket
                // and name, and calls IsNameEnd after the name so that a longer name with the same
                // prefix does not match. Only then does it call the child's Parse.
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                s.Reserve(12u);
                // SHORT-NAME is the only required child. If it is not the first element,
                // END_TAG_EXPECTED is thrown with its name.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 83 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 18296208496590932L | *(int*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 4522061) == 0L && s.IsNameEnd(11u))
                {
                    // Advances eleven characters, the opening bracket plus the ten-character name,
                    // so the child parser starts at its own attributes.
                    s.Position += 11u;
                    bool bChildEndTag;
                    result.m_SHORT_NAME = IDENTIFIER.Parse(s, out bChildEndTag);
                    // When the child reports that content followed, its closing tag is matched
                    // here. That tag is two characters plus the name, twelve in all, compared in
                    // one ORed test, and a mismatch is passed to ReportEndTagMismatch.
                    if (bChildEndTag)
                    {
                        s.Reserve(13u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 18296208496590932L | *(int*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 4522061) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        s.Position += 12u;
                        // If the end tag closes right after the name, one character is consumed.
                        // Otherwise SkipToTagEnd moves past whatever remains before the tag
                        // closes.
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.END_TAG_EXPECTED, "SHORT-NAME", s.Location);
                }
                // Restores Depth before the next sibling is tried, whether or not this child was
                // present.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22u);
                // Optional child. If the next element is not SHORT-NAME-FRAGMENTS, nothing is
                // consumed and the field stays null, so the next sibling test runs at the same
                // position.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 83 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)((s.Position + 13u) * 2)) - 21673878153658450L | *(long*)((nint)s.Buffer + (nint)((s.Position + 17u) * 2)) - 23362783849349189L) == 0L && s.IsNameEnd(21u))
                {
                    // Twenty-one characters: the opening bracket plus the twenty-character name.
                    s.Position += 21u;
                    bool bChildEndTag;
                    result.m_SHORT_NAME_FRAGMENTS = PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        // Twenty-three characters cover the twenty-two-character end tag plus the
                        // one that is checked after it.
                        s.Reserve(23u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)((s.Position + 14u) * 2)) - 21673878153658450L | *(long*)((nint)s.Buffer + (nint)((s.Position + 18u) * 2)) - 23362783849349189L) != 0L)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "LONG-NAME";
                s.Reserve(11u);
                // LONG-NAME is compared as one leading character, two four-character blocks and a
                // final character, all folded into one zero test. It is followed by the same
                // IsNameEnd check as every other child.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 76 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 19985058359083084L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 21673852384706605L | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 69)) == 0L && s.IsNameEnd(10u))
                {
                    // Ten characters: the bracket plus the nine-character name.
                    s.Position += 10u;
                    bool bChildEndTag;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(12u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 19985058359083084L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 21673852384706605L | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 69)) != 0L)
                        {
                            s.ReportEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                s.Reserve(6u);
                // The four characters of DESC fit in one eight-byte read, so this test needs no OR
                // chain.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 68 && *(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 18859179926421572L == 0L && s.IsNameEnd(5u))
                {
                    s.Position += 5u;
                    bool bChildEndTag;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(7u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 18859179926421572L) != 0L)
                        {
                            s.ReportEndTagMismatch("DESC");
                        }
                        // Six characters: the two leading end-tag characters plus the
                        // four-character name.
                        s.Position += 6u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CATEGORY";
                s.Reserve(10u);
                // Optional CATEGORY child. It is tried only after DESC, so a CATEGORY placed
                // before DESC is not picked up here.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 67 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 19422134174548035L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 25051625119744071L) == 0L && s.IsNameEnd(9u))
                {
                    s.Position += 9u;
                    bool bChildEndTag;
                    // The child parser reports through bChildEndTag whether its own closing tag
                    // still has to be matched below.
                    result.m_CATEGORY = CATEGORY_STRING.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(11u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 19422134174548035L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 25051625119744071L) != 0L)
                        {
                            s.ReportEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12u);
                // Optional ADMIN-DATA child, which follows the same match, parse and end-tag check
                // pattern as the others.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 20548004016816193L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 18296165546917966L | *(int*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 4259924) == 0L && s.IsNameEnd(11u))
                {
                    // Eleven characters: the bracket plus the ten-character name.
                    s.Position += 11u;
                    bool bChildEndTag;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(13u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 20548004016816193L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 18296165546917966L | *(int*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 4259924) != 0L)
                        {
                            s.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14u);
                // Optional INTRODUCTION child, whose twelve-character name spans three eight-byte
                // reads.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 73 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 23081308872638537L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 18859188516290639L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 21955387490631764L) == 0L && s.IsNameEnd(13u))
                {
                    // Thirteen characters: the bracket plus the twelve-character name.
                    s.Position += 13u;
                    bool bChildEndTag;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(15u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 23081308872638537L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 18859188516290639L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 21955387490631764L) != 0L)
                        {
                            s.ReportEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13u);
                // Optional ANNOTATIONS child. It is matched with two eight-byte reads, an int and
                // a final short, because its name has eleven characters.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 22236858172702785L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 20548034081390676L | *(int*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 5111887 | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 11u) * 2)) - 83)) == 0L && s.IsNameEnd(12u))
                {
                    // Twelve characters: the bracket plus the eleven-character name.
                    s.Position += 12u;
                    bool bChildEndTag;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(14u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 22236858172702785L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 20548034081390676L | *(int*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 5111887 | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 12u) * 2)) - 83)) != 0L)
                        {
                            s.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17u);
                // Optional VARIATION-POINT child, stored in m_VARIATION_POINT, which WriteElement
                // emits just before the mappings child.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 86 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 20548025491456086L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 22236836698259521L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 22236866760474702L | *(int*)((nint)s.Buffer + (nint)((s.Position + 13u) * 2)) - 5111881 | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 15u) * 2)) - 84)) == 0L && s.IsNameEnd(16u))
                {
                    // Sixteen characters: the bracket plus the fifteen-character name.
                    s.Position += 16u;
                    bool bChildEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Reserve(18u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 20548025491456086L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 22236836698259521L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 22236866760474702L | *(int*)((nint)s.Buffer + (nint)((s.Position + 14u) * 2)) - 5111881 | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 16u) * 2)) - 84)) != 0L)
                        {
                            s.ReportEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementStack[s.Depth] = "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGS";
                s.Reserve(43u);
                // The longest name in this element, forty-one characters, is checked with ten
                // eight-byte reads and one short, all ORed into a single zero test.
                if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60 && *(short*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) == 80 && (*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2)) - 18859162747404368L | *(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2)) - 12666730439704645L | *(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2)) - 20548029786685508L | *(long*)((nint)s.Buffer + (nint)((s.Position + 13u) * 2)) - 23644091322335303L | *(long*)((nint)s.Buffer + (nint)((s.Position + 17u) * 2)) - 18296204201623631L | *(long*)((nint)s.Buffer + (nint)((s.Position + 21u) * 2)) - 21955361720762435L | *(long*)((nint)s.Buffer + (nint)((s.Position + 25u) * 2)) - 19422065453760581L | *(long*)((nint)s.Buffer + (nint)((s.Position + 29u) * 2)) - 21955353130893395L | *(long*)((nint)s.Buffer + (nint)((s.Position + 33u) * 2)) - 22518277314773037L | *(long*)((nint)s.Buffer + (nint)((s.Position + 37u) * 2)) - 19985058358689872L | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 41u) * 2)) - 83)) == 0L && s.IsNameEnd(42u))
                {
                    // Forty-two characters: the bracket plus the forty-one-character name.
                    s.Position += 42u;
                    bool bChildEndTag;
                    result.m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS = PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS.Parse(s, out bChildEndTag);
                    if (bChildEndTag)
                    {
                        // Forty-four characters cover the forty-three-character end tag plus the
                        // one checked right after it.
                        s.Reserve(44u);
                        if ((*(int*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252 | *(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2)) - 18859162747404368L | *(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2)) - 12666730439704645L | *(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2)) - 20548029786685508L | *(long*)((nint)s.Buffer + (nint)((s.Position + 14u) * 2)) - 23644091322335303L | *(long*)((nint)s.Buffer + (nint)((s.Position + 18u) * 2)) - 18296204201623631L | *(long*)((nint)s.Buffer + (nint)((s.Position + 22u) * 2)) - 21955361720762435L | *(long*)((nint)s.Buffer + (nint)((s.Position + 26u) * 2)) - 19422065453760581L | *(long*)((nint)s.Buffer + (nint)((s.Position + 30u) * 2)) - 21955353130893395L | *(long*)((nint)s.Buffer + (nint)((s.Position + 34u) * 2)) - 22518277314773037L | *(long*)((nint)s.Buffer + (nint)((s.Position + 38u) * 2)) - 19985058358689872L | (int)(*(short*)((nint)s.Buffer + (nint)((s.Position + 42u) * 2)) - 83)) != 0L)
                        {
                            s.ReportEndTagMismatch("PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGS");
                        }
                        s.Position += 43u;
                        if (*(short*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // After the last child only whitespace is skipped. The closing tag of this element
                // is left to the caller, which learned from bScanEndTag that it must match it.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // With no content, only trailing whitespace is skipped, and every child field, the
                // required SHORT-NAME included, stays null.
                s.SkipWhitespace();
            }
            // Returned even when every optional child is absent. Only the missing SHORT-NAME case,
            // when content is present, ends in an exception.
            return result;
        }
    }
}
