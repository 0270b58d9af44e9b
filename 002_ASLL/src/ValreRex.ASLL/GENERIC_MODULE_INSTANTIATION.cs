/*
 * Converts a GENERIC-MODULE-INSTANTIATION element between its object form and XML text. Writing
 * emits whichever of the S, T and UUID attributes are set, then each non-null child in a fixed
 * order, and then closes the tag. Reading walks a shared scanner through the attributes in any
 * order, then through the children in that same fixed order: SHORT-NAME, SHORT-NAME-FRAGMENTS,
 * LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS. The scanner carries position,
 * depth and element names through the nested FromXml calls of each child type. Each parser tells
 * its caller whether the caller must still match a closing tag.
 */
using XmlDocScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GENERIC_MODULE_INSTANTIATION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GENERIC_MODULE_INSTANTIATION : ARIdentifiable
    {
        /// <summary>
        /// Holds the SHORT-NAME-FRAGMENTS child. Null means the element is left out when writing,
        /// and that it was absent when reading, where it is optional.
        /// </summary>
        protected GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Passes straight through to the field with no validation, so assigning null removes the
        /// element from the next ToXml output.
        /// </summary>
        public GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        /// <summary>
        /// Public entry for writing: calls VToolbox.INSTANCE.require() first, writes the element
        /// through Private_ToXml, then appends CR LF after the end tag. sTag becomes the element
        /// name, and sType decides only whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Private_ToXml(sbXml, sTag, sType);
            sbXml.AddChar('\r', '\n');
        }
        /// <summary>
        /// Writes one element and stops at its end tag with no trailing line break. sTag names both
        /// the start and end tag, and sType is the type name the caller expects at this position.
        /// </summary>
        internal void Private_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // calculate a byte estimate
            int iEstimate = 5 + sTag.Length + 5 + (m_S?.Length * 8 ?? 0) + 5 + (m_T?.Length * 8 ?? 0) + 8 + (m_UUID?.Length * 8 ?? 0) + 28 + 12;
            // The estimate counts the tag name, eight per character of each attribute that is set,
            // and fixed overhead, but nothing for child elements. For example, sTag "ELEMENT" (7
            // chars) with S and T null and a 36-char UUID gives 5+7+5+0+5+0+8+288+28+12 = 358.
            sbXml.EstimateBytes((uint)iEstimate);

            // start tag
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
// The type is written explicitly only when the caller expects a different type name here; passing
// "GENERIC-MODULE-INSTANTIATION" as sType leaves xsi:type out.
if (sType != "GENERIC-MODULE-INSTANTIATION") 
{
            sbXml.AddString(" xsi:type=\"GENERIC-MODULE-INSTANTIATION\"");
}
// Each attribute is written only when its value is non-null, in the order S, T, UUID, so an empty
// string still produces an empty attribute such as S="".
if (m_S != null) 
{
    sbXml.AddString(" S=\"");
    sbXml.AddAttribute(m_S);
    sbXml.AddChar('"');
}
if (m_T != null) 
{
    sbXml.AddString(" T=\"");
    sbXml.AddAttribute(m_T);
    sbXml.AddChar('"');
}
if (m_UUID != null) 
{
    sbXml.AddString(" UUID=\"");
    sbXml.AddAttribute(m_UUID);
    sbXml.AddChar('"');
}

            // The start tag always closes with '>' and a line break, even when no child follows,
            // so an element without children is written as a start and end tag pair rather than as
            // a self-closing tag.
            sbXml.AddChar('>', '\r', '\n');
            // inner xml
            if (m_SHORT_NAME != null)
            {
                // Children go out in the same fixed order FromXml scans them in. Moving one ahead
                // of a child it used to follow would leave it unread, because FromXml never looks
                // back.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS use a ToXml overload that takes only the
                // tag name and no type argument.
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

            // end tag
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be GENERIC-MODULE-INSTANTIATION.
        /// The using block disposes the scanner whether parsing returns or throws, and the end-tag
        /// flag from the inner FromXml is discarded. The new modifier hides the inherited FromXml
        /// so that the return type is this class.
        /// </summary>
        public static new GENERIC_MODULE_INSTANTIATION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var oScan = new XmlDocScan(sXml, "GENERIC-MODULE-INSTANTIATION", false))
            {
                return FromXml(oScan, out bool bTemp);
            }
        }

        /// <summary>
        /// Reads one element from the shared scanner. On entry s.pos must sit just past the element
        /// name, which is where the child branches below leave it before they call a child FromXml.
        /// On return, bScanEndTag tells the caller whether it still has to match the closing tag
        /// itself.
        /// </summary>
        internal static unsafe GENERIC_MODULE_INSTANTIATION FromXml(XmlDocScan s, out bool bScanEndTag)
        {
            GENERIC_MODULE_INSTANTIATION me = new GENERIC_MODULE_INSTANTIATION();
            // These flags record which attributes have already been read, so a second occurrence
            // throws XSE_DoubleAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                //      attribute
                s.SkipWhitespace();
                // The argument to EstimatedRestOfTag equals the number of characters the next
                // comparisons inspect: five here for "UUID=". The same pairing is used before
                // every element-name and end-tag test below.
                s.EstimatedRestOfTag(5);
                s.ScanTagName = "S";
                // An attribute matches only when '=' directly follows its name. So "S = x" with
                // spaces, or a longer name such as SX=, fails all three tests and goes to
                // ScanUnknownAttribute.
                if (s.pszCurrent[s.pos + 0] == 'S' && s.pszCurrent[s.pos + 1] == '=')
                {
                    s.pos += 2;
                    if (bS)
                        throw new XmlScanException(Error.XSE_DoubleAttribute, "S", s.sXml);
                    me.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else
                {
                    s.ScanTagName = "T";
                    if (s.pszCurrent[s.pos + 0] == 'T' && s.pszCurrent[s.pos + 1] == '=')
                    {
                        s.pos += 2;
                        if (bT)
                            throw new XmlScanException(Error.XSE_DoubleAttribute, "T", s.sXml);
                        me.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        s.ScanTagName = "UUID";
                        if (s.pszCurrent[s.pos + 0] == 'U' && s.pszCurrent[s.pos + 1] == 'U' && s.pszCurrent[s.pos + 2] == 'I' && s.pszCurrent[s.pos + 3] == 'D' && s.pszCurrent[s.pos + 4] == '=')
                        {
                            s.pos += 5;
                            if (bUUID)
                                throw new XmlScanException(Error.XSE_DoubleAttribute, "UUID", s.sXml);
                            me.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        }
                        else
                        {
                            // The loop ends only at '>' or "/>". Any other text goes to
                            // ScanUnknownAttribute, and the loop depends on that call moving s.pos
                            // forward, since otherwise the same position would be tested again.
                            if (s.pszCurrent[s.pos + 0] == '>' || s.pszCurrent[s.pos + 0] == '/' && s.pszCurrent[s.pos + 1] == '>')
                                break;
                            s.ScanUnknownAttribute();
                        }
                    }
                }
            }
            // ScanTagName is cleared here, and s.pos now points at '>' or at the '/' of "/>".
            s.ScanTagName = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so bScanEndTag stays true and the closing tag is
            // left for the caller. For "/>", the result of TryParseEndOfElement is used instead.
            if (s.pszCurrent[s.pos] == '>')
                s.pos += 1;
            else
                bScanEndTag = s.TryParseEndOfElement();
            // When bScanEndTag is false, no children are read and the element keeps only its
            // attributes.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child is scanned one level deeper, with its expected name stored in
                // ElementNames at that depth. Depth is restored after every child, so the next
                // child reuses the same slot.
                s.depth++;
                s.ElementNames[s.depth] = "SHORT-NAME";
                //     scanElement 
                s.EstimatedRestOfTag(12);
                // SHORT-NAME is the only required child: when this test fails, XSE_MissingElement
                // is thrown. The character after the eleven-letter name goes to IsTagNameEnd
                // rather than being compared, because "<SHORT-NAME" is also the start of
                // "<SHORT-NAME-FRAGMENTS".
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'S' && s.pszCurrent[s.pos + 2] == 'H' && s.pszCurrent[s.pos + 3] == 'O' && s.pszCurrent[s.pos + 4] == 'R' && s.pszCurrent[s.pos + 5] == 'T' && s.pszCurrent[s.pos + 6] == '-' && s.pszCurrent[s.pos + 7] == 'N' && s.pszCurrent[s.pos + 8] == 'A' && s.pszCurrent[s.pos + 9] == 'M' && s.pszCurrent[s.pos + 10] == 'E' && s.IsTagNameEnd(11u))
                {
                    s.pos += 11;
                    bool bTemp;
                    // The child parser continues from just past the name and reads its own
                    // attributes and content. bTemp then says whether "</SHORT-NAME" still has to
                    // be matched here.
                    me.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(13);
                        // The end tag is compared without its '>', which is checked separately
                        // just below. A mismatch is passed to ScanBadEndTag along with the
                        // expected name.
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'S' || s.pszCurrent[s.pos + 3] != 'H' || s.pszCurrent[s.pos + 4] != 'O' || s.pszCurrent[s.pos + 5] != 'R' || s.pszCurrent[s.pos + 6] != 'T' || s.pszCurrent[s.pos + 7] != '-' || s.pszCurrent[s.pos + 8] != 'N' || s.pszCurrent[s.pos + 9] != 'A' || s.pszCurrent[s.pos + 10] != 'M' || s.pszCurrent[s.pos + 11] != 'E')
                            s.ScanBadEndTag("SHORT-NAME");
                        s.pos += 12;
                        // When '>' does not directly follow the name, ScanEndTagClose handles the
                        // rest of the end tag.
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                else
                    throw new XmlScanException(Error.XSE_MissingElement, "SHORT-NAME", s.sXml);
                // Whitespace between children is skipped at the parent depth before the next
                // child's name is stored.
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "SHORT-NAME-FRAGMENTS";
                //     scanElement 
                s.EstimatedRestOfTag(22);
                // SHORT-NAME-FRAGMENTS and every later child are optional. When a test fails, the
                // field stays null and the same position is tested against the next name in the
                // list. So a child out of order, such as LONG-NAME after DESC, is not consumed
                // here and remains at s.pos on return.
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'S' && s.pszCurrent[s.pos + 2] == 'H' && s.pszCurrent[s.pos + 3] == 'O' && s.pszCurrent[s.pos + 4] == 'R' && s.pszCurrent[s.pos + 5] == 'T' && s.pszCurrent[s.pos + 6] == '-' && s.pszCurrent[s.pos + 7] == 'N' && s.pszCurrent[s.pos + 8] == 'A' && s.pszCurrent[s.pos + 9] == 'M' && s.pszCurrent[s.pos + 10] == 'E' && s.pszCurrent[s.pos + 11] == '-' && s.pszCurrent[s.pos + 12] == 'F' && s.pszCurrent[s.pos + 13] == 'R' && s.pszCurrent[s.pos + 14] == 'A' && s.pszCurrent[s.pos + 15] == 'G' && s.pszCurrent[s.pos + 16] == 'M' && s.pszCurrent[s.pos + 17] == 'E' && s.pszCurrent[s.pos + 18] == 'N' && s.pszCurrent[s.pos + 19] == 'T' && s.pszCurrent[s.pos + 20] == 'S' && s.IsTagNameEnd(21u))
                {
                    s.pos += 21;
                    bool bTemp;
                    // Same contract as SHORT-NAME: a true bTemp means this method must match
                    // "</SHORT-NAME-FRAGMENTS" itself.
                    me.m_SHORT_NAME_FRAGMENTS = GENERIC_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(23);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'S' || s.pszCurrent[s.pos + 3] != 'H' || s.pszCurrent[s.pos + 4] != 'O' || s.pszCurrent[s.pos + 5] != 'R' || s.pszCurrent[s.pos + 6] != 'T' || s.pszCurrent[s.pos + 7] != '-' || s.pszCurrent[s.pos + 8] != 'N' || s.pszCurrent[s.pos + 9] != 'A' || s.pszCurrent[s.pos + 10] != 'M' || s.pszCurrent[s.pos + 11] != 'E' || s.pszCurrent[s.pos + 12] != '-' || s.pszCurrent[s.pos + 13] != 'F' || s.pszCurrent[s.pos + 14] != 'R' || s.pszCurrent[s.pos + 15] != 'A' || s.pszCurrent[s.pos + 16] != 'G' || s.pszCurrent[s.pos + 17] != 'M' || s.pszCurrent[s.pos + 18] != 'E' || s.pszCurrent[s.pos + 19] != 'N' || s.pszCurrent[s.pos + 20] != 'T' || s.pszCurrent[s.pos + 21] != 'S')
                            s.ScanBadEndTag("SHORT-NAME-FRAGMENTS");
                        s.pos += 22;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "LONG-NAME";
                //     scanElement 
                s.EstimatedRestOfTag(11);
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'L' && s.pszCurrent[s.pos + 2] == 'O' && s.pszCurrent[s.pos + 3] == 'N' && s.pszCurrent[s.pos + 4] == 'G' && s.pszCurrent[s.pos + 5] == '-' && s.pszCurrent[s.pos + 6] == 'N' && s.pszCurrent[s.pos + 7] == 'A' && s.pszCurrent[s.pos + 8] == 'M' && s.pszCurrent[s.pos + 9] == 'E' && s.IsTagNameEnd(10u))
                {
                    s.pos += 10;
                    bool bTemp;
                    // A failed LONG-NAME test leaves m_LONG_NAME null and moves on to test DESC at
                    // the same position.
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(12);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'L' || s.pszCurrent[s.pos + 3] != 'O' || s.pszCurrent[s.pos + 4] != 'N' || s.pszCurrent[s.pos + 5] != 'G' || s.pszCurrent[s.pos + 6] != '-' || s.pszCurrent[s.pos + 7] != 'N' || s.pszCurrent[s.pos + 8] != 'A' || s.pszCurrent[s.pos + 9] != 'M' || s.pszCurrent[s.pos + 10] != 'E')
                            s.ScanBadEndTag("LONG-NAME");
                        s.pos += 11;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "DESC";
                //     scanElement 
                s.EstimatedRestOfTag(6);
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'D' && s.pszCurrent[s.pos + 2] == 'E' && s.pszCurrent[s.pos + 3] == 'S' && s.pszCurrent[s.pos + 4] == 'C' && s.IsTagNameEnd(5u))
                {
                    s.pos += 5;
                    bool bTemp;
                    // The DESC test compares five characters plus the name-end check, which is why
                    // six are estimated above.
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(7);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'D' || s.pszCurrent[s.pos + 3] != 'E' || s.pszCurrent[s.pos + 4] != 'S' || s.pszCurrent[s.pos + 5] != 'C')
                            s.ScanBadEndTag("DESC");
                        s.pos += 6;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "CATEGORY";
                //     scanElement 
                s.EstimatedRestOfTag(10);
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'C' && s.pszCurrent[s.pos + 2] == 'A' && s.pszCurrent[s.pos + 3] == 'T' && s.pszCurrent[s.pos + 4] == 'E' && s.pszCurrent[s.pos + 5] == 'G' && s.pszCurrent[s.pos + 6] == 'O' && s.pszCurrent[s.pos + 7] == 'R' && s.pszCurrent[s.pos + 8] == 'Y' && s.IsTagNameEnd(9u))
                {
                    s.pos += 9;
                    bool bTemp;
                    // CATEGORY is parsed as a CATEGORY_STRING, matching the type name that
                    // Private_ToXml passes when writing it.
                    me.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(11);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'C' || s.pszCurrent[s.pos + 3] != 'A' || s.pszCurrent[s.pos + 4] != 'T' || s.pszCurrent[s.pos + 5] != 'E' || s.pszCurrent[s.pos + 6] != 'G' || s.pszCurrent[s.pos + 7] != 'O' || s.pszCurrent[s.pos + 8] != 'R' || s.pszCurrent[s.pos + 9] != 'Y')
                            s.ScanBadEndTag("CATEGORY");
                        s.pos += 10;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "ADMIN-DATA";
                //     scanElement 
                s.EstimatedRestOfTag(12);
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'A' && s.pszCurrent[s.pos + 2] == 'D' && s.pszCurrent[s.pos + 3] == 'M' && s.pszCurrent[s.pos + 4] == 'I' && s.pszCurrent[s.pos + 5] == 'N' && s.pszCurrent[s.pos + 6] == '-' && s.pszCurrent[s.pos + 7] == 'D' && s.pszCurrent[s.pos + 8] == 'A' && s.pszCurrent[s.pos + 9] == 'T' && s.pszCurrent[s.pos + 10] == 'A' && s.IsTagNameEnd(11u))
                {
                    s.pos += 11;
                    bool bTemp;
                    me.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(13);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'A' || s.pszCurrent[s.pos + 3] != 'D' || s.pszCurrent[s.pos + 4] != 'M' || s.pszCurrent[s.pos + 5] != 'I' || s.pszCurrent[s.pos + 6] != 'N' || s.pszCurrent[s.pos + 7] != '-' || s.pszCurrent[s.pos + 8] != 'D' || s.pszCurrent[s.pos + 9] != 'A' || s.pszCurrent[s.pos + 10] != 'T' || s.pszCurrent[s.pos + 11] != 'A')
                            s.ScanBadEndTag("ADMIN-DATA");
                        s.pos += 12;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "INTRODUCTION";
                //     scanElement 
                s.EstimatedRestOfTag(14);
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'I' && s.pszCurrent[s.pos + 2] == 'N' && s.pszCurrent[s.pos + 3] == 'T' && s.pszCurrent[s.pos + 4] == 'R' && s.pszCurrent[s.pos + 5] == 'O' && s.pszCurrent[s.pos + 6] == 'D' && s.pszCurrent[s.pos + 7] == 'U' && s.pszCurrent[s.pos + 8] == 'C' && s.pszCurrent[s.pos + 9] == 'T' && s.pszCurrent[s.pos + 10] == 'I' && s.pszCurrent[s.pos + 11] == 'O' && s.pszCurrent[s.pos + 12] == 'N' && s.IsTagNameEnd(13u))
                {
                    s.pos += 13;
                    bool bTemp;
                    // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, the type name that
                    // Private_ToXml writes for it.
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(15);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'I' || s.pszCurrent[s.pos + 3] != 'N' || s.pszCurrent[s.pos + 4] != 'T' || s.pszCurrent[s.pos + 5] != 'R' || s.pszCurrent[s.pos + 6] != 'O' || s.pszCurrent[s.pos + 7] != 'D' || s.pszCurrent[s.pos + 8] != 'U' || s.pszCurrent[s.pos + 9] != 'C' || s.pszCurrent[s.pos + 10] != 'T' || s.pszCurrent[s.pos + 11] != 'I' || s.pszCurrent[s.pos + 12] != 'O' || s.pszCurrent[s.pos + 13] != 'N')
                            s.ScanBadEndTag("INTRODUCTION");
                        s.pos += 14;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                s.depth--;
                s.SkipWhitespace();
                s.depth++;
                s.ElementNames[s.depth] = "ANNOTATIONS";
                //     scanElement 
                s.EstimatedRestOfTag(13);
                if (s.pszCurrent[s.pos + 0] == '<' && s.pszCurrent[s.pos + 1] == 'A' && s.pszCurrent[s.pos + 2] == 'N' && s.pszCurrent[s.pos + 3] == 'N' && s.pszCurrent[s.pos + 4] == 'O' && s.pszCurrent[s.pos + 5] == 'T' && s.pszCurrent[s.pos + 6] == 'A' && s.pszCurrent[s.pos + 7] == 'T' && s.pszCurrent[s.pos + 8] == 'I' && s.pszCurrent[s.pos + 9] == 'O' && s.pszCurrent[s.pos + 10] == 'N' && s.pszCurrent[s.pos + 11] == 'S' && s.IsTagNameEnd(12u))
                {
                    s.pos += 12;
                    bool bTemp;
                    // ANNOTATIONS is the last child tested. Anything else still at s.pos after it
                    // is left for the caller.
                    me.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bTemp);
                    if (bTemp)
                    {
                        s.EstimatedRestOfTag(14);
                        if (s.pszCurrent[s.pos + 0] != '<' || s.pszCurrent[s.pos + 1] != '/' || s.pszCurrent[s.pos + 2] != 'A' || s.pszCurrent[s.pos + 3] != 'N' || s.pszCurrent[s.pos + 4] != 'N' || s.pszCurrent[s.pos + 5] != 'O' || s.pszCurrent[s.pos + 6] != 'T' || s.pszCurrent[s.pos + 7] != 'A' || s.pszCurrent[s.pos + 8] != 'T' || s.pszCurrent[s.pos + 9] != 'I' || s.pszCurrent[s.pos + 10] != 'O' || s.pszCurrent[s.pos + 11] != 'N' || s.pszCurrent[s.pos + 12] != 'S')
                            s.ScanBadEndTag("ANNOTATIONS");
                        s.pos += 13;
                        if (s.pszCurrent[s.pos] == '>')
                            s.pos += 1;
                        else
                            s.ScanEndTagClose();
                    }
                }
                // After the last child, depth is back at its entry value, and trailing whitespace
                // is skipped so that s.pos rests at the next markup, normally this element's
                // closing tag.
                s.depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // Attributes and optional children that were not found remain null in the returned
            // object.
            return me;
        }
    }
}
