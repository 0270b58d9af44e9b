/*
 * Converts one diagnostic test routine identifier between an object and its XML element, in both
 * directions. ToXml writes a start tag with optional S, T and UUID attributes, then each non-null
 * child element in a fixed order, then the end tag. _FromXml reads the same shape from a shared
 * XmlStreamReader by comparing raw buffer contents against constants and moving the reader's ptr
 * forward. Both directions use the same child order, and parsing accepts children only in that
 * order: SHORT-NAME is required when the element has content, and every other child is optional.
 * FromXml wraps _FromXml for a whole string; _FromXml itself expects a reader positioned just
 * after the tag name, the same way this code hands each child's _FromXml a reader.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the variation point, ID and request and response size children to the identifiable
    /// content inherited from ARIdentifiable. The S, T, UUID, SHORT-NAME, LONG-NAME, DESC,
    /// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields used below are not declared in
    /// this class and come from that base.
    /// </summary>
    public class DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER:
        ARIdentifiable
    {
        /// <summary>
        /// Each child field stays null when its element is absent. ToXml relies on this by omitting
        /// null children, and _FromXml leaves a field null when its element is not found at its
        /// slot.
        /// </summary>
        protected DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected POSITIVE_INTEGER m_ID;
        protected POSITIVE_INTEGER m_REQUEST_DATA_SIZE;
        protected POSITIVE_INTEGER m_RESPONSE_DATA_SIZE;

        public DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public POSITIVE_INTEGER ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public POSITIVE_INTEGER REQUEST_DATA_SIZE
        {
            get { return m_REQUEST_DATA_SIZE; }
            set { m_REQUEST_DATA_SIZE = value; }
        }

        public POSITIVE_INTEGER RESPONSE_DATA_SIZE
        {
            get { return m_RESPONSE_DATA_SIZE; }
            set { m_RESPONSE_DATA_SIZE = value; }
        }

        /// <summary>
        /// Calls require before writing anything, then writes the whole element and ends it with a
        /// carriage return and line feed. Child elements are written through their own public ToXml
        /// calls.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            _ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break. The caller decides the tag name, so
        /// the same object can be written under whatever child tag a parent uses.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
#pragma warning disable IDE0010
            // Estimates the size from the tag and the attribute values only, counting 8 per
            // attribute character, plus fixed amounts. For example, with tag
            // DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER (34 characters), S and T null and a 36-character
            // UUID, the sum is 5+34+5+0+5+0+8+288+34+12 = 391. Child element text is not counted.
            int capacity =
                5 + sTag.Length +
                5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) +
                8 + (m_UUID == null ? 0 : m_UUID.Length * 8) +
                34 +
                12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this one. When
            // sType already names DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER it is omitted; any other
            // sType, including null, adds it.
            if (sType != "DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER")
            {
                sbXml.Append(@" xsi:type=""DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER""");
            }
            // Each attribute is written only when its value is non-null, so an empty string still
            // produces the attribute with an empty value. The values are escaped; the attribute
            // names are fixed text.
            if (m_S != null) { sbXml.Append(@" S="""); sbXml.AppendXmlEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(@" T="""); sbXml.AppendXmlEscaped(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(@" UUID="""); sbXml.AppendXmlEscaped(m_UUID); sbXml.Append('"'); }
#pragma warning restore IDE0010
            // The start tag is closed and followed by a line break even when no child follows, so
            // an object with every child null still gets a separate end tag rather than a
            // self-closing one.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is skipped when null, but _FromXml throws when content is present without
            // it. It must be set for the written element to read back.
            if (m_SHORT_NAME != null)
            { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // The fragments and annotations children take only a tag and no type argument in their
            // ToXml calls.
            if (m_SHORT_NAME_FRAGMENTS != null)
            { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (m_LONG_NAME != null)
            { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (m_DESC != null)
            { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (m_CATEGORY != null)
            { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (m_ADMIN_DATA != null)
            { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (m_INTRODUCTION != null)
            { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (m_ANNOTATIONS != null)
            { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            // The children declared in this class are written after all the inherited ones, in the
            // order _FromXml checks them.
            if (m_VARIATION_POINT != null)
            { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            // ID and both data sizes share the POSITIVE_INTEGER type; only the tag passed here
            // tells them apart in the output.
            if (m_ID != null)
            { m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER"); }
            if (m_REQUEST_DATA_SIZE != null)
            { m_REQUEST_DATA_SIZE.ToXml(sbXml, "REQUEST-DATA-SIZE", "POSITIVE-INTEGER"); }
            if (m_RESPONSE_DATA_SIZE != null)
            { m_RESPONSE_DATA_SIZE.ToXml(sbXml, "RESPONSE-DATA-SIZE", "POSITIVE-INTEGER"); }
            // Closes with the same sTag that opened the element.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is this element. The end-tag flag from _FromXml
        /// is discarded, and the reader is disposed by the using block when parsing returns or
        /// throws.
        /// </summary>
        public static DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlStreamReader s = new XmlStreamReader(sXml, "DIAGNOSTIC-TEST-ROUTINE-IDENTIFIER", false))
                return _FromXml(s, out bool _);
        }

        /// <summary>
        /// Expects s positioned after the element's tag name, at its attributes. It fills a new
        /// object and reports through bScanEndTag whether the element had content, in which case
        /// the caller must match the closing tag, as this method does for each child below.
        /// </summary>
        internal static unsafe DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER _FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER diagnostic_test_routine_identifier = new DIAGNOSTIC_TEST_ROUTINE_IDENTIFIER();
            // One flag per attribute (S, T, UUID) so that each may appear at most once; a repeat
            // throws MultipleOccurancy naming the attribute and the current element.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            while (true)
            {
                // Leading whitespace is skipped before each attribute test, and Scan(5) is
                // requested before the raw reads; the UUID test reads the furthest of the three.
                s.SkipSpace();
                s.Scan(5u);
                s.token = "S";
                // Tests the buffer at ptr against the constant for this attribute. On a match it
                // advances 2 positions past the matched prefix and lets ScanAttrValue read the
                // value.
                if (*(uint*)(s.buffer + s.ptr) == 3997779u)
                {
                    s.ptr += 2u;
                    if (flag)
                    { throw new XmlScanException(Error.MultipleOccurancy, "S", s.name); }
                    diagnostic_test_routine_identifier.m_S = s.ScanAttrValue(); flag = true;
                    continue;
                }
                s.token = "T";
                if (*(uint*)(s.buffer + s.ptr) == 3997780u)
                {
                    s.ptr += 2u;
                    if (flag2)
                    { throw new XmlScanException(Error.MultipleOccurancy, "T", s.name); }
                    diagnostic_test_routine_identifier.m_T = s.ScanAttrValue(); flag2 = true;
                    continue;
                }
                s.token = "UUID";
                // The UUID test needs three reads to agree before it counts as a match; it then
                // advances 5 positions past the matched prefix.
                if (*(ushort*)(s.buffer + s.ptr) == 85 &&
                    *(long*)(s.buffer + s.ptr) == 19140611954507861L &&
                    *(ushort*)(s.buffer + s.ptr + 4u) == 61)
                {
                    s.ptr += 5u;
                    if (flag3)
                    { throw new XmlScanException(Error.MultipleOccurancy, "UUID", s.name); }
                    diagnostic_test_routine_identifier.m_UUID = s.ScanAttrValue(); flag3 = true;
                    continue;
                }
                // The loop ends only on one of two terminating forms at ptr. The second form is
                // tested as two consecutive positions.
                if (*(ushort*)(s.buffer + s.ptr) == 62 ||
                    *(ushort*)(s.buffer + s.ptr) == 47 &&
                    *(ushort*)(s.buffer + s.ptr + 1u) == 62)
                    break;
                // Any attribute other than S, T and UUID is skipped and not stored, so it is lost
                // if the object is written back out.
                s.SkipUnknownAttribute();
            }
            // token is cleared once attribute parsing is over, so it no longer names an attribute
            // while children are read.
            s.token = null;
            // bScanEndTag starts true. The first terminating form is consumed by one position and
            // keeps it true; the other form is passed to _BoolScanEndTag, whose result decides
            // whether children are parsed.
            bScanEndTag = true;
            if (*(ushort*)(s.buffer + s.ptr) == 62)
            {
                s.ptr += 1u;
            }
            else
            {
                bScanEndTag = s._BoolScanEndTag();
            }
            // Without content, only whitespace is skipped and the object is returned with every
            // child null. The SHORT-NAME requirement is therefore enforced only when the element
            // has content.
            if (!bScanEndTag)
            { s.SkipSpace(); }
            else
            {
                s.SkipSpace();
                // Pushes the child's name onto element_stack for the duration of its match and
                // sub-parse. Each child block below pops it afterwards, whether or not the child
                // was found.
                s.element_stack[++s.stack_ptr] = "SHORT-NAME";
                s.Scan(12u);
                // SHORT-NAME is the one required child: if the buffer does not match its opening
                // at this point, InvalidSubElementValue is thrown, before the stack entry is
                // popped.
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 83 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 23081287397408851L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 18296208496590932L &&
                    *(uint*)(s.buffer + s.ptr + 9u) == 4522061u &&
                    s.ScanIfHasAny(11u))
                {
                    // Advances 11 positions, one more than the ten characters of SHORT-NAME,
                    // leaving the reader at the child's attributes for IDENTIFIER._FromXml.
                    s.ptr += 11u;
                    bool scanEndTag;
                    diagnostic_test_routine_identifier.m_SHORT_NAME = IDENTIFIER._FromXml(s, out scanEndTag);
                    // Only when the child reports content does this method match the child's
                    // closing tag; a child without content has already consumed its whole tag.
                    if (scanEndTag)
                    {
                        // Scan(13) is requested before the closing-tag comparison. A mismatch
                        // throws ThrowXmlEndTagScanException; a match advances 12 positions, two
                        // more than the name length.
                        s.Scan(13u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 23081287397408851L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 18296208496590932L ||
                            *(uint*)(s.buffer + s.ptr + 10u) != 4522061u)
                        { s.ThrowXmlEndTagScanException("SHORT-NAME"); }
                        s.ptr += 12u;
                        // If the terminator follows directly it is consumed; otherwise _ScanEndTag
                        // handles the rest of the closing tag.
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                else
                    throw new XmlScanException(Error.InvalidSubElementValue, "SHORT-NAME", s.name);
                // From here on, every child is optional: a failed match has no else branch, so the
                // field stays null and ptr stays where it was for the next check.
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "SHORT-NAME-FRAGMENTS";
                s.Scan(22u);
                // Elements are matched only in this fixed sequence, each at most once. An element
                // that appears after a later sibling is not read here and is left in the buffer.
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 83 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 23081287397408851L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 18296208496590932L &&
                    *(long*)(s.buffer + s.ptr + 9u) == 19703441647796301L &&
                    *(long*)(s.buffer + s.ptr + 13u) == 21673878153658450L &&
                    *(long*)(s.buffer + s.ptr + 17u) == 23362783849349189L &&
                    s.ScanIfHasAny(21u))
                {
                    // Advances 21 positions, one more than the twenty characters of
                    // SHORT-NAME-FRAGMENTS, before the class-specific fragments parser runs.
                    s.ptr += 21u;
                    bool scanEndTag2;
                    diagnostic_test_routine_identifier.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS._FromXml(s, out scanEndTag2);
                    if (scanEndTag2)
                    {
                        s.Scan(23u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 23081287397408851L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 18296208496590932L ||
                            *(long*)(s.buffer + s.ptr + 10u) != 19703441647796301L ||
                            *(long*)(s.buffer + s.ptr + 14u) != 21673878153658450L ||
                            *(long*)(s.buffer + s.ptr + 18u) != 23362783849349189L)
                        { s.ThrowXmlEndTagScanException("SHORT-NAME-FRAGMENTS"); }
                        // The closing tag takes 22 positions, two more than the name length, and
                        // the terminator check follows as for SHORT-NAME.
                        s.ptr += 22u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "LONG-NAME";
                s.Scan(11u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 76 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 19985058359083084L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 21673852384706605L &&
                    *(ushort*)(s.buffer + s.ptr + 9u) == 69 &&
                    s.ScanIfHasAny(10u))
                {
                    s.ptr += 10u;
                    bool scanEndTag3;
                    // LONG-NAME is parsed as MULTILANGUAGE_LONG_NAME, the same type name that
                    // ToXml passes when writing it.
                    diagnostic_test_routine_identifier.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._FromXml(s, out scanEndTag3);
                    if (scanEndTag3)
                    {
                        s.Scan(12u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 19985058359083084L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 21673852384706605L ||
                            *(ushort*)(s.buffer + s.ptr + 10u) != 69)
                        { s.ThrowXmlEndTagScanException("LONG-NAME"); }
                        s.ptr += 11u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "DESC";
                // DESC has the shortest name among these children, so only 6 positions are
                // requested before its opening comparison.
                s.Scan(6u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 68 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 18859179926421572L &&
                    s.ScanIfHasAny(5u))
                {
                    s.ptr += 5u;
                    bool scanEndTag4;
                    // The overview paragraph parser receives the reader just past the DESC name,
                    // and after it returns, a closing tag is required only if it reported content.
                    diagnostic_test_routine_identifier.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out scanEndTag4);
                    if (scanEndTag4)
                    {
                        s.Scan(7u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 18859179926421572L)
                        { s.ThrowXmlEndTagScanException("DESC"); }
                        s.ptr += 6u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "CATEGORY";
                s.Scan(10u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 67 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 19422134174548035L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 25051625119744071L &&
                    s.ScanIfHasAny(9u))
                {
                    s.ptr += 9u;
                    bool scanEndTag5;
                    // CATEGORY is read as CATEGORY_STRING; its closing tag check below uses the
                    // same constants as the opening match, offset by one position.
                    diagnostic_test_routine_identifier.m_CATEGORY = CATEGORY_STRING._FromXml(s, out scanEndTag5);
                    if (scanEndTag5)
                    {
                        s.Scan(11u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 19422134174548035L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 25051625119744071L)
                        { s.ThrowXmlEndTagScanException("CATEGORY"); }
                        s.ptr += 10u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "ADMIN-DATA";
                s.Scan(12u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 65 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 20548004016816193L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 18296165546917966L &&
                    *(uint*)(s.buffer + s.ptr + 9u) == 4259924u &&
                    s.ScanIfHasAny(11u))
                {
                    s.ptr += 11u;
                    bool scanEndTag6;
                    // ADMIN-DATA uses the same type for element and value. Its match advances 11
                    // positions and its closing tag 12, as with other ten-character names.
                    diagnostic_test_routine_identifier.m_ADMIN_DATA = ADMIN_DATA._FromXml(s, out scanEndTag6);
                    if (scanEndTag6)
                    {
                        s.Scan(13u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 20548004016816193L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 18296165546917966L ||
                            *(uint*)(s.buffer + s.ptr + 10u) != 4259924u)
                        { s.ThrowXmlEndTagScanException("ADMIN-DATA"); }
                        s.ptr += 12u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "INTRODUCTION";
                s.Scan(14u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 73 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 23081308872638537L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 18859188516290639L &&
                    *(long*)(s.buffer + s.ptr + 9u) == 21955387490631764L &&
                    s.ScanIfHasAny(13u))
                {
                    s.ptr += 13u;
                    bool scanEndTag7;
                    // INTRODUCTION is read as a DOCUMENTATION_BLOCK; a closing tag that does not
                    // match throws with the INTRODUCTION name.
                    diagnostic_test_routine_identifier.m_INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out scanEndTag7);
                    if (scanEndTag7)
                    {
                        s.Scan(15u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 23081308872638537L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 18859188516290639L ||
                            *(long*)(s.buffer + s.ptr + 10u) != 21955387490631764L)
                        { s.ThrowXmlEndTagScanException("INTRODUCTION"); }
                        s.ptr += 14u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "ANNOTATIONS";
                s.Scan(13u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 65 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 22236858172702785L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 20548034081390676L &&
                    *(uint*)(s.buffer + s.ptr + 9u) == 5111887u &&
                    *(ushort*)(s.buffer + s.ptr + 11u) == 83 &&
                    s.ScanIfHasAny(12u))
                {
                    s.ptr += 12u;
                    bool scanEndTag8;
                    // ANNOTATIONS has no type argument when written, and is read by the
                    // ANNOTATIONS parser itself.
                    diagnostic_test_routine_identifier.m_ANNOTATIONS = ANNOTATIONS._FromXml(s, out scanEndTag8);
                    if (scanEndTag8)
                    {
                        s.Scan(14u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 22236858172702785L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 20548034081390676L ||
                            *(uint*)(s.buffer + s.ptr + 10u) != 5111887u ||
                            *(ushort*)(s.buffer + s.ptr + 12u) != 83)
                        { s.ThrowXmlEndTagScanException("ANNOTATIONS"); }
                        s.ptr += 13u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "VARIATION-POINT";
                s.Scan(17u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 86 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 20548025491456086L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 22236836698259521L &&
                    *(long*)(s.buffer + s.ptr + 9u) == 22236866760474702L &&
                    *(uint*)(s.buffer + s.ptr + 13u) == 5111881u &&
                    *(ushort*)(s.buffer + s.ptr + 15u) == 84 &&
                    s.ScanIfHasAny(16u))
                {
                    s.ptr += 16u;
                    bool scanEndTag9;
                    // VARIATION-POINT is the first child declared in this class rather than
                    // inherited; it is read after all the inherited children, matching the write
                    // order.
                    diagnostic_test_routine_identifier.m_VARIATION_POINT = VARIATION_POINT._FromXml(s, out scanEndTag9);
                    if (scanEndTag9)
                    {
                        s.Scan(18u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 20548025491456086L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 22236836698259521L ||
                            *(long*)(s.buffer + s.ptr + 10u) != 22236866760474702L ||
                            *(uint*)(s.buffer + s.ptr + 14u) != 5111881u ||
                            *(ushort*)(s.buffer + s.ptr + 16u) != 84)
                        { s.ThrowXmlEndTagScanException("VARIATION-POINT"); }
                        s.ptr += 17u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "ID";
                s.Scan(4u);
                // ID needs only one comparison after the first position; the match advances 3
                // positions and the closing tag 4.
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(uint*)(s.buffer + s.ptr + 1u) == 4456521u && s.ScanIfHasAny(3u))
                {
                    s.ptr += 3u;
                    bool scanEndTag10;
                    diagnostic_test_routine_identifier.m_ID = POSITIVE_INTEGER._FromXml(s, out scanEndTag10);
                    if (scanEndTag10)
                    {
                        s.Scan(5u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u || *(uint*)(s.buffer + s.ptr + 2u) != 4456521u)
                        { s.ThrowXmlEndTagScanException("ID"); }
                        s.ptr += 4u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "REQUEST-DATA-SIZE";
                s.Scan(19u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 82 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 23925720917278802L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 12666734734671941L &&
                    *(long*)(s.buffer + s.ptr + 9u) == 18296234267705412L &&
                    *(long*)(s.buffer + s.ptr + 13u) == 25333061442011181L &&
                    *(ushort*)(s.buffer + s.ptr + 17u) == 69 &&
                    s.ScanIfHasAny(18u))
                {
                    s.ptr += 18u;
                    bool scanEndTag11;
                    // REQUEST-DATA-SIZE and RESPONSE-DATA-SIZE below both go through
                    // POSITIVE_INTEGER._FromXml; only the preceding name match decides which field
                    // receives the value.
                    diagnostic_test_routine_identifier.m_REQUEST_DATA_SIZE = POSITIVE_INTEGER._FromXml(s, out scanEndTag11);
                    if (scanEndTag11)
                    {
                        s.Scan(20u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 23925720917278802L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 12666734734671941L ||
                            *(long*)(s.buffer + s.ptr + 10u) != 18296234267705412L ||
                            *(long*)(s.buffer + s.ptr + 14u) != 25333061442011181L ||
                            *(ushort*)(s.buffer + s.ptr + 18u) != 69)
                        { s.ThrowXmlEndTagScanException("REQUEST-DATA-SIZE"); }
                        s.ptr += 19u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                s.stack_ptr--;
                s.SkipSpace();
                s.element_stack[++s.stack_ptr] = "RESPONSE-DATA-SIZE";
                s.Scan(20u);
                if (*(ushort*)(s.buffer + s.ptr) == 60 && *(ushort*)(s.buffer + s.ptr + 1u) == 82 &&
                    *(long*)(s.buffer + s.ptr + 1u) == 22518354623660114L &&
                    *(long*)(s.buffer + s.ptr + 5u) == 19422129880432719L &&
                    *(long*)(s.buffer + s.ptr + 9u) == 23644177221025837L &&
                    *(long*)(s.buffer + s.ptr + 13u) == 20548029785112641L &&
                    *(uint*)(s.buffer + s.ptr + 17u) == 4522074u &&
                    s.ScanIfHasAny(19u))
                {
                    s.ptr += 19u;
                    bool scanEndTag12;
                    // RESPONSE-DATA-SIZE is the last child checked; anything after it is left for
                    // the caller, which is expected to match this element's own closing tag.
                    diagnostic_test_routine_identifier.m_RESPONSE_DATA_SIZE = POSITIVE_INTEGER._FromXml(s, out scanEndTag12);
                    if (scanEndTag12)
                    {
                        s.Scan(21u);
                        if (*(uint*)(s.buffer + s.ptr) != 3080252u ||
                            *(long*)(s.buffer + s.ptr + 2u) != 22518354623660114L ||
                            *(long*)(s.buffer + s.ptr + 6u) != 19422129880432719L ||
                            *(long*)(s.buffer + s.ptr + 10u) != 23644177221025837L ||
                            *(long*)(s.buffer + s.ptr + 14u) != 20548029785112641L ||
                            *(uint*)(s.buffer + s.ptr + 18u) != 4522074u)
                        { s.ThrowXmlEndTagScanException("RESPONSE-DATA-SIZE"); }
                        s.ptr += 20u;
                        if (*(ushort*)(s.buffer + s.ptr) == 62)
                            s.ptr += 1u;
                        else { s._ScanEndTag(); }
                    }
                }
                // The last pop restores stack_ptr to its value on entry, and trailing whitespace
                // is skipped so the caller's closing-tag check starts at the next markup.
                s.stack_ptr--;
                s.SkipSpace();
            }
            // Returns the object even when every optional child was absent; a caller distinguishes
            // that case only by null fields.
            return diagnostic_test_routine_identifier;
        }
    }
}
