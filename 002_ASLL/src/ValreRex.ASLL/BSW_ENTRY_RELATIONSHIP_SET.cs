/*
 * Converts one XML element to and from an object: WriteXml writes the start tag with optional S, T
 * and UUID attributes and then every non-null child element in a fixed order, and Scan reads that
 * same layout back from an XmlScanner. ToXml and FromXml are the public entry points, and each
 * calls UsageGuard.Check before handing off to WriteXml or Scan. Scan matches tag names by reading
 * the scanner's UTF-16 buffer through raw pointers, several characters per comparison. It pushes
 * each expected child name onto ElementStack at Depth + 1 while that child is tried, so nested
 * Scan calls and error paths see where they are. Child elements must come in WriteXml's order;
 * only SHORT-NAME is required, and every other slot stays null when its element is absent.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ENTRY_RELATIONSHIP_SET;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds four child slots to the fields it inherits. WriteXml and Scan both place those four
    /// slots among the inherited ones, such as m_SHORT_NAME, m_DESC and m_ADMIN_DATA, in one shared
    /// sequence.
    /// </summary>
    public class BSW_ENTRY_RELATIONSHIP_SET : ARATPBluePrint
    {
        /// <summary>
        /// Null means the SHORT-NAME-FRAGMENTS element is left out of WriteXml's output; Scan sets
        /// it only when that element is present in the right position.
        /// </summary>
        protected BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and scanned between ANNOTATIONS and BLUEPRINT-POLICYS. Null means absent.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Collection-style child: WriteXml passes it only a tag name and no type name. Null means
        /// the element is omitted.
        /// </summary>
        protected BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        /// <summary>
        /// Last child in both the write order and the scan order, so anything placed after it is
        /// never read by Scan.
        /// </summary>
        protected BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS m_BSW_ENTRY_RELATIONSHIPS;
        /// <summary>
        /// Plain field access with no checks; assigning null removes the element from the next
        /// WriteXml output.
        /// </summary>
        public BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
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
        public BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }
        public BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS BSW_ENTRY_RELATIONSHIPS
        {
            get
            {
                return m_BSW_ENTRY_RELATIONSHIPS;
            }
            set
            {
                m_BSW_ENTRY_RELATIONSHIPS = value;
            }
        }
        /// <summary>
        /// Public writer: WriteXml emits the element, and this method then ends it with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before anything is appended, so no partial output reaches sbXml ahead of the
            // check.
            UsageGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // Only ToXml adds this line break; WriteXml leaves the writer right after the end tag.
            sbXml.Append('\r', '\n');

        }
        /// <summary>
        /// sTag is the element name to write; sType is the type the caller expects, which decides
        /// whether xsi:type is written.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A size hint for the start tag. The fixed parts 5, 5 and 8 match the text around S, T
            // and UUID, and 26 + 12 = 38 is the length of the xsi:type attribute text. Each
            // attribute value is budgeted at eight times its length. Example: sTag of length 26, S
            // = "ab", T and UUID null gives 5+26+5+16+5+8+26+12 = 103.
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 26 + 12;
            // The hint is cast to uint; sbXml.Ensure receives it before the first Append.
            sbXml.Ensure((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller's expected type differs from this element's own type name, the
            // concrete type is recorded as an xsi:type attribute so the written XML says which
            // type it holds.
            if (sType != "BSW-ENTRY-RELATIONSHIP-SET")
            {
                sbXml.Append(" xsi:type=\"BSW-ENTRY-RELATIONSHIP-SET\"");
            }
            // Each attribute is written only when non-null, and its value passes through
            // AppendEscaped, so characters such as quotes inside the value do not end the
            // attribute early.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }
            // Closes the start tag and starts a new line before the children.
            sbXml.Append('>',
                '\r', '\n');
            // This child order must match the order in which Scan tests slots. Scan reads
            // sequentially, so a reordered element is not read back. Scan requires SHORT-NAME, so
            // output written while it is null will not scan back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Collection-style children get only the tag name; the typed children get both a
                // tag name and a type name.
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
                // Written after ANNOTATIONS and before BLUEPRINT-POLICYS, the same position Scan
                // expects.
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            // Last child written, matching the last slot Scan tests.
            if (m_BSW_ENTRY_RELATIONSHIPS != null)
            {
                m_BSW_ENTRY_RELATIONSHIPS.ToXml(sbXml, "BSW-ENTRY-RELATIONSHIPS");
            }
            // Writes the end tag with the same sTag used for the start tag, so a renamed element
            // still closes correctly.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Hides the base FromXml with `new` so the result is typed as this class. It parses a
        /// whole string whose root element is named BSW-ENTRY-RELATIONSHIP-SET.
        /// </summary>
        public static new BSW_ENTRY_RELATIONSHIP_SET FromXml(string sXml)
        {
            UsageGuard.Check();
            // The using block disposes the scanner on both return and exception.
            using (XmlScanner xr = new XmlScanner(sXml, "BSW-ENTRY-RELATIONSHIP-SET", false))
            {
                bool __scanEndTag;
                // The end-tag flag is not needed here, so it is discarded after Scan returns the
                // object.
                return Scan(xr, out __scanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner just past the element name, at its attributes. It returns the new
        /// object and sets bScanEndTag to true when the start tag ended with '&gt;' or when
        /// ScanTagEnd reported true. In that case the caller must match the closing tag itself;
        /// when false, no child content was read. Reads are raw: a char offset k is found at byte
        /// offset k * 2.
        /// </summary>
        internal unsafe static BSW_ENTRY_RELATIONSHIP_SET Scan(XmlScanner s, out bool bScanEndTag)
        {
            // Every child slot starts null and is filled only when its element matches in order.
            var _this = new BSW_ENTRY_RELATIONSHIP_SET();
            // These flags detect a repeated attribute; a second S, T or UUID throws EDUPATT with
            // the element path.
            bool _doneS = false;
            bool _doneT = false;
            bool _doneUUID = false;
            // Loops over attributes in any order until the start tag ends with '>' or "/>".
            while (true)
            {
                s.SkipWhitespace();
                // Ensures 5 chars, enough for the widest test below: the UUID check reads chars 0
                // to 4.
                s.Ensure(5);
                // Set before each comparison so the scanner knows which attribute is being tested
                // at that moment; it is cleared to null after the loop.
                s.CurrentAttributeName = "S";
                // One 32-bit read compares two UTF-16 chars at once; on a match Position skips
                // both and the value is read as attribute S.
                if ((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) == 0x3D0053U)
                {
                    s.Position += 2;
                    // Checked after Position has moved past the name, so the exception is raised
                    // at the repeated attribute.
                    if (_doneS)
                        throw new XmlScanException(Error.EDUPATT, @"S", s.ElementPath);
                    // ReadAttributeValue consumes the value that follows the name.
                    _this.m_S = s.ReadAttributeValue();
                    _doneS = true;
                }
                else
                {
                    s.CurrentAttributeName = "T";
                    if ((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) == 0x3D0054U)
                    {
                        s.Position += 2;
                        if (_doneT)
                            throw new XmlScanException(Error.EDUPATT, @"T", s.ElementPath);
                        _this.m_T = s.ReadAttributeValue();
                        _doneT = true;
                    }
                    else
                    {
                        s.CurrentAttributeName = "UUID";
                        // The single-char test for 'U' rejects most input quickly. A 64-bit read
                        // then compares the four chars 'U','U','I','D' at once, since the
                        // difference is zero only when all four match. The fifth char must be '='.
                        // On a match Position advances by 5.
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'U' && (*(UInt64*)((byte*)s.Buffer + s.Position * 2)) - ((UInt64)'U' | ((UInt64)'U' << (1 * 16)) | ((UInt64)'I' << (2 * 16)) | ((UInt64)'D' << (3 * 16))) == 0UL && (UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 4) * 2)) - (UInt32)('=') == 0U)
                        {
                            s.Position += 5;
                            if (_doneUUID)
                                throw new XmlScanException(Error.EDUPATT, @"UUID", s.ElementPath);
                            _this.m_UUID = s.ReadAttributeValue();
                            _doneUUID = true;
                        }
                        else
                        {
                            // The loop ends only at '>' or at '/' followed by '>'; Position stays
                            // on that char for the code after the loop.
                            if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>' || (*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'/' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'>')
                                break;
                            // Any other attribute is consumed and ignored, so unknown attributes
                            // never stop the scan.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Clearing the name stops later reporting from pointing at an attribute.
            s.CurrentAttributeName = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so Position moves past it and bScanEndTag stays
            // true. Otherwise the loop stopped at "/>", and ScanTagEnd's result decides whether
            // children and an end tag are expected.
            if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>')
            {
                ++s.Position;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            // Children are read only when the start tag was not finished by ScanTagEnd returning
            // false; in that case only whitespace is skipped.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Pushes the expected child name so that errors raised inside the child, or by
                // ReportEndTagMismatch, carry the full element path.
                ++s.Depth;
                s.ElementStack[s.Depth] = @"SHORT-NAME";
                // "<SHORT-NAME" is 11 chars and IsTagEnd(11) looks at the 12th, so 12 chars must
                // be available before these reads.
                s.Ensure(12);
                // Required slot: if "<SHORT-NAME" does not match, an ESEQ exception is thrown. The
                // name is compared 1, 4, 4 and 2 chars at a time by subtracting packed char
                // constants. IsTagEnd(11) inspects the char after the name, which separates this
                // slot from "<SHORT-NAME-FRAGMENTS"; both start with the same 11 chars.
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'S' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'S' | ((UInt64)'H' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) == 0UL && (*(UInt32*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt32)'M' | ((UInt32)'E' << (1 * 16))) == 0U && s.IsTagEnd(11))
                {
                    // Leaves the scanner on the child's attributes, which is where IDENTIFIER.Scan
                    // expects to start.
                    s.Position += 11;
                    bool __instanceScanEndTag;
                    // The child scanner reads the element's attributes and content, then reports
                    // through __instanceScanEndTag whether a separate end tag must be matched.
                    _this.m_SHORT_NAME = IDENTIFIER.Scan(s, out __instanceScanEndTag);
                    // When the child was self-closing there is no end tag, and the end-tag check
                    // is skipped.
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(13);
                        // Compares "</SHORT-NAME" as chunks of 2, 4, 4 and 2 chars. Each chunk's
                        // difference from the expected value is ORed together, so the result is
                        // nonzero if any single char differs.
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'S' | ((UInt64)'H' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) | (UInt64)((*(UInt32*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt32)'M' | ((UInt32)'E' << (1 * 16))))) != 0UL)
                            s.ReportEndTagMismatch(@"SHORT-NAME");
                        // Skips "</SHORT-NAME", which is 12 chars, whether or not it matched.
                        s.Position += 12;
                        // A '>' right after the name is consumed directly; anything else, such as
                        // whitespace before '>', goes through SkipToTagEnd.
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                else throw new XmlScanException(Error.ESEQ, @"SHORT-NAME", s.ElementPath);
                // The slot's name is popped even when the element was absent, so Depth returns to
                // this element's level before the next slot.
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                // The slots from here on are optional: a non-matching tag leaves the field null,
                // and the same position is tested against the next slot.
                s.ElementStack[s.Depth] = @"SHORT-NAME-FRAGMENTS";
                // "<SHORT-NAME-FRAGMENTS" is 21 chars, plus one char for IsTagEnd(21), which gives
                // 22.
                s.Ensure(22);
                // Same pattern as SHORT-NAME with a longer name. A matching name that comes out of
                // order is not picked up here, because each slot is tested only once.
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'S' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'S' | ((UInt64)'H' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt64)'M' | ((UInt64)'E' << (1 * 16)) | ((UInt64)'-' << (2 * 16)) | ((UInt64)'F' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 13) * 2)) - ((UInt64)'R' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'G' << (2 * 16)) | ((UInt64)'M' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 17) * 2)) - ((UInt64)'E' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'S' << (3 * 16))) == 0UL && s.IsTagEnd(21))
                {
                    s.Position += 21;
                    bool __instanceScanEndTag;
                    // Scans the collection-style child, which reads its own nested items.
                    _this.m_SHORT_NAME_FRAGMENTS = BSW_ENTRY_RELATIONSHIP_SETSHORT_NAME_FRAGMENTS.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(23);
                        // The end tag "</SHORT-NAME-FRAGMENTS" is 23 chars: "</", then five 4-char
                        // chunks that are ORed as above.
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'S' | ((UInt64)'H' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt64)'M' | ((UInt64)'E' << (1 * 16)) | ((UInt64)'-' << (2 * 16)) | ((UInt64)'F' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 14) * 2)) - ((UInt64)'R' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'G' << (2 * 16)) | ((UInt64)'M' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 18) * 2)) - ((UInt64)'E' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'S' << (3 * 16)))) != 0UL)
                            s.ReportEndTagMismatch(@"SHORT-NAME-FRAGMENTS");
                        // Moves past the 22 chars before the final '>' test.
                        s.Position += 22;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"LONG-NAME";
                // "<LONG-NAME" is 10 chars plus the tag-end check, which gives 11.
                s.Ensure(11);
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'L' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'L' | ((UInt64)'O' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'G' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'-' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'A' << (2 * 16)) | ((UInt64)'M' << (3 * 16))) == 0UL && (UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 9) * 2)) - (UInt32)('E') == 0U && s.IsTagEnd(10))
                {
                    s.Position += 10;
                    bool __instanceScanEndTag;
                    // MULTILANGUAGE_LONG_NAME.Scan reads the child's body in the same way
                    // IDENTIFIER.Scan does for SHORT-NAME.
                    _this.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(12);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'L' | ((UInt64)'O' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'G' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'-' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'A' << (2 * 16)) | ((UInt64)'M' << (3 * 16))) | (UInt64)((UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 10) * 2)) - (UInt32)('E'))) != 0UL)
                            s.ReportEndTagMismatch(@"LONG-NAME");
                        // "</LONG-NAME" is 11 chars.
                        s.Position += 11;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"DESC";
                s.Ensure(6);
                // "DESC" fits in one 64-bit read, so the name takes a single comparison after the
                // quick check of 'D'.
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'D' && ((*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'D' | ((UInt64)'E' << (1 * 16)) | ((UInt64)'S' << (2 * 16)) | ((UInt64)'C' << (3 * 16))) == 0UL) && s.IsTagEnd(5))
                {
                    s.Position += 5;
                    bool __instanceScanEndTag;
                    _this.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(7);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'D' | ((UInt64)'E' << (1 * 16)) | ((UInt64)'S' << (2 * 16)) | ((UInt64)'C' << (3 * 16)))) != 0UL)
                            s.ReportEndTagMismatch(@"DESC");
                        // "</DESC" is 6 chars.
                        s.Position += 6;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"CATEGORY";
                s.Ensure(10);
                // "CATEGORY" is two 4-char chunks; IsTagEnd(9) is tested right after the name.
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'C' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'C' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'G' | ((UInt64)'O' << (1 * 16)) | ((UInt64)'R' << (2 * 16)) | ((UInt64)'Y' << (3 * 16))) == 0UL && s.IsTagEnd(9))
                {
                    s.Position += 9;
                    bool __instanceScanEndTag;
                    _this.m_CATEGORY = CATEGORY_STRING.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(11);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'C' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'G' | ((UInt64)'O' << (1 * 16)) | ((UInt64)'R' << (2 * 16)) | ((UInt64)'Y' << (3 * 16)))) != 0UL)
                            s.ReportEndTagMismatch(@"CATEGORY");
                        // "</CATEGORY" is 10 chars.
                        s.Position += 10;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"ADMIN-DATA";
                s.Ensure(12);
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'A' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'A' | ((UInt64)'D' << (1 * 16)) | ((UInt64)'M' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'N' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'D' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) == 0UL && (*(UInt32*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt32)'T' | ((UInt32)'A' << (1 * 16))) == 0U && s.IsTagEnd(11))
                {
                    s.Position += 11;
                    bool __instanceScanEndTag;
                    // The fully qualified type name picks the ADMIN_DATA class rather than the
                    // inherited member of the same name.
                    _this.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(13);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'A' | ((UInt64)'D' << (1 * 16)) | ((UInt64)'M' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'N' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'D' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) | (UInt64)((*(UInt32*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt32)'T' | ((UInt32)'A' << (1 * 16))))) != 0UL)
                            s.ReportEndTagMismatch(@"ADMIN-DATA");
                        // "</ADMIN-DATA" is 12 chars.
                        s.Position += 12;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"INTRODUCTION";
                s.Ensure(14);
                // "INTRODUCTION" is three 4-char chunks; IsTagEnd(13) is tested after them.
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'I' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'I' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'O' | ((UInt64)'D' << (1 * 16)) | ((UInt64)'U' << (2 * 16)) | ((UInt64)'C' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt64)'T' | ((UInt64)'I' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'N' << (3 * 16))) == 0UL && s.IsTagEnd(13))
                {
                    s.Position += 13;
                    bool __instanceScanEndTag;
                    _this.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(15);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'I' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'O' | ((UInt64)'D' << (1 * 16)) | ((UInt64)'U' << (2 * 16)) | ((UInt64)'C' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt64)'T' | ((UInt64)'I' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'N' << (3 * 16)))) != 0UL)
                            s.ReportEndTagMismatch(@"INTRODUCTION");
                        // "</INTRODUCTION" is 14 chars.
                        s.Position += 14;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"ANNOTATIONS";
                s.Ensure(13);
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'A' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'A' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'T' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) == 0UL && (*(UInt32*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt32)'O' | ((UInt32)'N' << (1 * 16))) == 0U && (UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 11) * 2)) - (UInt32)('S') == 0U && s.IsTagEnd(12))
                {
                    s.Position += 12;
                    bool __instanceScanEndTag;
                    // Qualified for the same reason as ADMIN_DATA: ANNOTATIONS is also a member
                    // name inside this class.
                    _this.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(14);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'A' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'T' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) | (UInt64)((*(UInt32*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt32)'O' | ((UInt32)'N' << (1 * 16)))) | (UInt64)((UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 12) * 2)) - (UInt32)('S'))) != 0UL)
                            s.ReportEndTagMismatch(@"ANNOTATIONS");
                        // "</ANNOTATIONS" is 13 chars.
                        s.Position += 13;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"VARIATION-POINT";
                s.Ensure(17);
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'V' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'V' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'R' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'A' | ((UInt64)'T' << (1 * 16)) | ((UInt64)'I' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt64)'N' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'P' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) == 0UL && (*(UInt32*)((byte*)s.Buffer + (s.Position + 13) * 2)) - ((UInt32)'I' | ((UInt32)'N' << (1 * 16))) == 0U && (UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 15) * 2)) - (UInt32)('T') == 0U && s.IsTagEnd(16))
                {
                    s.Position += 16;
                    bool __instanceScanEndTag;
                    // Qualified because the property VARIATION_POINT has the same name as the
                    // type.
                    _this.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(18);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'V' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'R' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'A' | ((UInt64)'T' << (1 * 16)) | ((UInt64)'I' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt64)'N' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'P' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) | (UInt64)((*(UInt32*)((byte*)s.Buffer + (s.Position + 14) * 2)) - ((UInt32)'I' | ((UInt32)'N' << (1 * 16)))) | (UInt64)((UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 16) * 2)) - (UInt32)('T'))) != 0UL)
                            s.ReportEndTagMismatch(@"VARIATION-POINT");
                        // "</VARIATION-POINT" is 17 chars.
                        s.Position += 17;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"BLUEPRINT-POLICYS";
                s.Ensure(19);
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'B' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'B' | ((UInt64)'L' << (1 * 16)) | ((UInt64)'U' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'P' | ((UInt64)'R' << (1 * 16)) | ((UInt64)'I' << (2 * 16)) | ((UInt64)'N' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'P' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 13) * 2)) - ((UInt64)'L' | ((UInt64)'I' << (1 * 16)) | ((UInt64)'C' << (2 * 16)) | ((UInt64)'Y' << (3 * 16))) == 0UL && (UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 17) * 2)) - (UInt32)('S') == 0U && s.IsTagEnd(18))
                {
                    // "<BLUEPRINT-POLICYS" is 18 chars.
                    s.Position += 18;
                    bool __instanceScanEndTag;
                    _this.m_BLUEPRINT_POLICYS = BSW_ENTRY_RELATIONSHIP_SETBLUEPRINT_POLICYS.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(20);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'B' | ((UInt64)'L' << (1 * 16)) | ((UInt64)'U' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'P' | ((UInt64)'R' << (1 * 16)) | ((UInt64)'I' << (2 * 16)) | ((UInt64)'N' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'P' << (2 * 16)) | ((UInt64)'O' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 14) * 2)) - ((UInt64)'L' | ((UInt64)'I' << (1 * 16)) | ((UInt64)'C' << (2 * 16)) | ((UInt64)'Y' << (3 * 16))) | (UInt64)((UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 18) * 2)) - (UInt32)('S'))) != 0UL)
                            s.ReportEndTagMismatch(@"BLUEPRINT-POLICYS");
                        // "</BLUEPRINT-POLICYS" is 19 chars.
                        s.Position += 19;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"SHORT-NAME-PATTERN";
                s.Ensure(20);
                // Tested after BLUEPRINT-POLICYS. It shares its first 11 chars with SHORT-NAME, so
                // a SHORT-NAME appearing here would not match.
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'S' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'S' | ((UInt64)'H' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt64)'M' | ((UInt64)'E' << (1 * 16)) | ((UInt64)'-' << (2 * 16)) | ((UInt64)'P' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 13) * 2)) - ((UInt64)'A' | ((UInt64)'T' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) == 0UL && (*(UInt32*)((byte*)s.Buffer + (s.Position + 17) * 2)) - ((UInt32)'R' | ((UInt32)'N' << (1 * 16))) == 0U && s.IsTagEnd(19))
                {
                    s.Position += 19;
                    bool __instanceScanEndTag;
                    _this.m_SHORT_NAME_PATTERN = STRING.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(21);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'S' | ((UInt64)'H' << (1 * 16)) | ((UInt64)'O' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'T' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'N' << (2 * 16)) | ((UInt64)'A' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt64)'M' | ((UInt64)'E' << (1 * 16)) | ((UInt64)'-' << (2 * 16)) | ((UInt64)'P' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 14) * 2)) - ((UInt64)'A' | ((UInt64)'T' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) | (UInt64)((*(UInt32*)((byte*)s.Buffer + (s.Position + 18) * 2)) - ((UInt32)'R' | ((UInt32)'N' << (1 * 16))))) != 0UL)
                            s.ReportEndTagMismatch(@"SHORT-NAME-PATTERN");
                        // "</SHORT-NAME-PATTERN" is 20 chars.
                        s.Position += 20;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                --s.Depth;
                s.SkipWhitespace();
                ++s.Depth;
                s.ElementStack[s.Depth] = @"BSW-ENTRY-RELATIONSHIPS";
                // "<BSW-ENTRY-RELATIONSHIPS" is 24 chars plus the tag-end check, which gives 25.
                s.Ensure(25);
                if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'<' && (*(UInt16*)((byte*)s.Buffer + (s.Position + 1) * 2)) == (UInt16)'B' && (*(UInt64*)((byte*)s.Buffer + (s.Position + 1) * 2)) - ((UInt64)'B' | ((UInt64)'S' << (1 * 16)) | ((UInt64)'W' << (2 * 16)) | ((UInt64)'-' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 5) * 2)) - ((UInt64)'E' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 9) * 2)) - ((UInt64)'Y' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'R' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 13) * 2)) - ((UInt64)'L' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) == 0UL && (*(UInt64*)((byte*)s.Buffer + (s.Position + 17) * 2)) - ((UInt64)'O' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'S' << (2 * 16)) | ((UInt64)'H' << (3 * 16))) == 0UL && (*(UInt32*)((byte*)s.Buffer + (s.Position + 21) * 2)) - ((UInt32)'I' | ((UInt32)'P' << (1 * 16))) == 0U && (UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 23) * 2)) - (UInt32)('S') == 0U && s.IsTagEnd(24))
                {
                    s.Position += 24;
                    bool __instanceScanEndTag;
                    // Collection-style child for the last slot.
                    _this.m_BSW_ENTRY_RELATIONSHIPS = BSW_ENTRY_RELATIONSHIP_SETBSW_ENTRY_RELATIONSHIPS.Scan(s, out __instanceScanEndTag);
                    if (__instanceScanEndTag)
                    {
                        s.Ensure(26);
                        if (((UInt64)((*(UInt32*)((byte*)s.Buffer + s.Position * 2)) - ((UInt32)'<' | ((UInt32)'/' << (1 * 16)))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 2) * 2)) - ((UInt64)'B' | ((UInt64)'S' << (1 * 16)) | ((UInt64)'W' << (2 * 16)) | ((UInt64)'-' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 6) * 2)) - ((UInt64)'E' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'R' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 10) * 2)) - ((UInt64)'Y' | ((UInt64)'-' << (1 * 16)) | ((UInt64)'R' << (2 * 16)) | ((UInt64)'E' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 14) * 2)) - ((UInt64)'L' | ((UInt64)'A' << (1 * 16)) | ((UInt64)'T' << (2 * 16)) | ((UInt64)'I' << (3 * 16))) | (*(UInt64*)((byte*)s.Buffer + (s.Position + 18) * 2)) - ((UInt64)'O' | ((UInt64)'N' << (1 * 16)) | ((UInt64)'S' << (2 * 16)) | ((UInt64)'H' << (3 * 16))) | (UInt64)((*(UInt32*)((byte*)s.Buffer + (s.Position + 22) * 2)) - ((UInt32)'I' | ((UInt32)'P' << (1 * 16)))) | (UInt64)((UInt32)(*(UInt16*)((byte*)s.Buffer + (s.Position + 24) * 2)) - (UInt32)('S'))) != 0UL)
                            s.ReportEndTagMismatch(@"BSW-ENTRY-RELATIONSHIPS");
                        // "</BSW-ENTRY-RELATIONSHIPS" is 25 chars.
                        s.Position += 25;
                        if ((*(UInt16*)((byte*)s.Buffer + s.Position * 2)) == (UInt16)'>') ++s.Position;
                        else s.SkipToTagEnd();
                    }
                }
                // The final pop returns Depth to its value on entry. The caller sees whitespace
                // already skipped and must match this element's own end tag when bScanEndTag is
                // true.
                --s.Depth;
                s.SkipWhitespace();
            }
            else
            {
                // No children were expected, so only trailing whitespace is consumed before
                // returning.
                s.SkipWhitespace();
            }
            // Slots whose elements were absent or out of order are still null in the returned
            // object.
            return _this;
        }
    }
}
