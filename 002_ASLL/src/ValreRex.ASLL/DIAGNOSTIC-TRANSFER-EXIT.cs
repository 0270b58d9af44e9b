/*
 * Maps one DIAGNOSTIC-TRANSFER-EXIT XML element to and from an object. ToXml and ToXmlCore write
 * the S, T and UUID attributes and up to eleven child elements, leaving out every member that is
 * null. The two FromXml overloads read the same shape back through a forward-only scanner. Writing
 * and reading share one fixed child order, from SHORT-NAME through TRANSFER-EXIT-CLASS-REF, so a
 * change on one side must be mirrored on the other. The string overload wraps the text in a
 * scanner and hands it to the scanner overload. That overload matches tag and attribute names by
 * comparing packed 16-bit characters read straight from the scanner's buffer, and lets each child
 * type parse its own content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TRANSFER_EXIT;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using F = System.Diagnostics.CodeAnalysis.SuppressMessageAttribute;


namespace ValreRex.ASLL
{
    // Classes
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class DIAGNOSTIC_TRANSFER_EXIT : ARIdentifiable
    {
        /// <summary>
        /// Child elements specific to this type. A null reference means the element is absent:
        /// ToXmlCore then writes nothing for it, and FromXml leaves it null when the element is not
        /// found at its expected place.
        /// </summary>
        protected DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;
        protected VARIATION_POINT m_VARIATION_POINT = null;
        protected DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF = null;
        protected DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF m_TRANSFER_EXIT_CLASS_REF = null;

        /// <summary>
        /// Plain pass-through accessors with no validation. Setting a property to null removes that
        /// element from the next ToXml output.
        /// </summary>
        public DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; }
            set { m_ACCESS_PERMISSION_REF = value; }
        }

        public DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF TRANSFER_EXIT_CLASS_REF
        {
            get { return m_TRANSFER_EXIT_CLASS_REF; }
            set { m_TRANSFER_EXIT_CLASS_REF = value; }
        }


        /// <summary>
        /// Writes the complete element followed by a CRLF line break. ToXmlCore produces the same
        /// element without that trailing break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ModelGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag, the attributes and the children in the fixed schema order, then
        /// closes with End(sTag). sTag is the element name to write and sType is the type name the
        /// caller expects for that slot.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Allocate string buffer
            // Estimates the start-tag size up front so one Alloc covers it. The estimate adds
            // fixed overheads for punctuation and attribute names, plus eight units per attribute
            // character to leave room for WriteEscaped to expand characters. For a 24-character
            // tag with no attributes the sum is 24 + 5 + 5 + 5 + 8 + 24 + 12 = 83.
            int size = sTag.Length 
                         + 5 + 5 + (m_S != null ? m_S.Length * 8 : 0)
                         + 5 + (m_T != null ? m_T.Length * 8 : 0)
                         + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) 
                         + 24 
                         +12;
            // Child elements are not part of this estimate.
            sbXml.Alloc((uint)size);
            #endregion
            // begin of tag
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller's expected type is not DIAGNOSTIC-TRANSFER-EXIT, an xsi:type
            // attribute names the concrete type so a reader can tell what to build. When the types
            // match, it is omitted.
            if(sType != "DIAGNOSTIC-TRANSFER-EXIT")
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-TRANSFER-EXIT\"");
            #region Attributes
            // Each attribute is written only when set, and its value is escaped. The written order
            // S, T, UUID is fixed, but the reader accepts the attributes in any order.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            #endregion
            // The start tag is never self-closing here: it always ends with '>' and a CRLF,
            // whether or not any child is written.
            sbXml.Write('>', '\r', '\n');
            #region Elements
            // Children appear in the same order in which FromXml tests for them. Each non-null
            // child writes itself with its element name and, where given, its declared type name.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-TRANSFER-EXITACCESS-PERMISSION-REF");
            }
            if (m_TRANSFER_EXIT_CLASS_REF != null)
            {
                m_TRANSFER_EXIT_CLASS_REF.ToXml(sbXml, "TRANSFER-EXIT-CLASS-REF", "DIAGNOSTIC-TRANSFER-EXITTRANSFER-EXIT-CLASS-REF");
            }
            #endregion
            // element end
            sbXml.End(sTag);
        }
        /// <summary>
        /// Parses a standalone XML string whose root is expected to be DIAGNOSTIC-TRANSFER-EXIT.
        /// The new modifier hides the base class's static FromXml so that this call returns the
        /// derived type.
        /// </summary>
        public static new DIAGNOSTIC_TRANSFER_EXIT FromXml(string sXml)
        {
            ModelGuard.Check();
            var iXml = new XmlScanner(sXml, "DIAGNOSTIC-TRANSFER-EXIT", false);
            bool bScanEndTag;
            // The using block disposes the scanner whether parsing returns or throws. The end-tag
            // flag produced by the inner call is not needed at the top level and is dropped.
            using (iXml)
            {
                return FromXml(iXml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one element whose start tag the scanner has already consumed up to the end of the
        /// element name, so Pos stands at the attributes. Returns the filled object and sets
        /// bScanEndTag to tell the caller whether it must still consume this element's end tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_TRANSFER_EXIT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            var o = new DIAGNOSTIC_TRANSFER_EXIT();
            // One flag per known attribute. An attribute given twice throws DuplicatedAttribute
            // instead of silently keeping the last value.
            bool bSFound = false, bTFound = false, bUUIDFound = false;
            for (; ; )
            {
                // Each round skips whitespace and makes five characters readable, which is exactly
                // enough for UUID=. It also records the attribute being tried so that scanner
                // errors can name it.
                s.SkipWhitespace();s.Ensure(5);s.ExpectedAttribute = "S";
                // Buffer holds 16-bit characters, so character position Pos sits at byte offset
                // Pos * 2. A uint read compares two characters at once, with the first character
                // in the low half on a little-endian machine. 'S' + ('=' << 16) therefore matches
                // the text S= exactly, so an attribute such as SX= is not taken for S.
                if (*(uint*)(s.Buffer + s.Pos * 2) == 'S' + ('=' << 16))
                {
                    // Steps over S= so that ReadAttributeValue starts right after the equals sign.
                    // No whitespace is allowed between the name and '='.
                    s.Pos += 2;
                    if (bSFound)
                        throw new XmlScanException(Error.DuplicatedAttribute, "S", s.Location);
                    o.m_S = s.ReadAttributeValue();
                    bSFound = true;
                }
                else
                {
                    // Same two-character test as for S, here against T=.
                    s.ExpectedAttribute = "T";
                    if (*(uint*)(s.Buffer + s.Pos * 2) == 'T' + ('=' << 16))
                    {
                        s.Pos += 2;
                        if (bTFound)
                        throw new XmlScanException(Error.DuplicatedAttribute, "T", s.Location);
                        o.m_T = s.ReadAttributeValue();
                        bTFound = true;
                    }
                    else
                    {
                        s.ExpectedAttribute = "UUID";
                        // Matches UUID= in two parts: a long covers the four characters U, U, I,
                        // D, and a ushort checks '=' at Pos + 4. Subtracting each expected
                        // character, shifted into its 16-bit slot, gives zero only on an exact
                        // match, and OR-ing the differences is zero only when every part matches.
                        // The leading single-character test rejects most other attributes cheaply.
                        if (*(ushort*)(s.Buffer + s.Pos * 2) == 'U' &&
                            (*(long*)(s.Buffer + s.Pos * 2) - 'U' - ((long)'U' << 16) - ((long)'I' << 32) - ((long)'D' << 48) | 
                            (uint)(*(ushort*)(s.Buffer + (s.Pos + 4) * 2) - '='))== 0)
                        {
                            // Five characters: the four of UUID plus the equals sign.
                            s.Pos += 5;
                            if (bUUIDFound)
                                throw new XmlScanException(Error.DuplicatedAttribute, "UUID", s.Location);
                            o.m_UUID = s.ReadAttributeValue();
                            bUUIDFound = true;
                        }
                        else
                        {
                            // None of the known attributes matched. A '>' or '/>' ends the
                            // attribute list, and Pos is left on that character for the checks
                            // below.
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>' || 
                                *(ushort*)(s.Buffer + s.Pos * 2) == '/' && *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == '>')
                            {
                                break;
                            }
                            // Any other attribute is passed to SkipAttribute and is not stored on
                            // the object. This includes a known name written with spaces before
                            // '='.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.ExpectedAttribute = null; // no attribute expected
            bScanEndTag = true;
            // A plain '>' means the start tag is open and children may follow. bScanEndTag stays
            // true, so the caller will expect this element's end tag.
            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
            {
                s.Pos++;
                // no element
            }
            else
            {
                // Otherwise Pos stands at '/>'. The result of ScanStartTagEnd decides both whether
                // children are scanned and what the caller is told about the end tag.
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // The do/while(false) runs exactly once. It gives the child scan a block that the
                // break at its end leaves.
                do
                {
                    // SHORT-NAME is the only required child: if it is not the next element,
                    // MultiplicityMismatch is thrown. Depth and Path are set before the test so
                    // that errors raised inside the child carry its path, and Depth drops again
                    // afterwards. Ensure(12) covers '<', the ten name characters and one more for
                    // IsNameEnd(11). That extra check keeps <SHORT-NAME-FRAGMENTS> from matching
                    // here.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "SHORT-NAME";s.Ensure(12);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'S' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'S' - ((long)'H' << 16) - ((long)'O' << 32) - ((long)'R' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'T' - ((long)'-' << 16) - ((long)'N' << 32) - ((long)'A' << 48) |
                         *(uint*)(s.Buffer + (s.Pos + 9) * 2) - ('M' + ('E' << 16)))== 0 && s.IsNameEnd(11))
                    {
                        // Steps over '<SHORT-NAME' (11 characters), leaving Pos at the child's
                        // attributes, which is where every scanner-based FromXml starts.
                        s.Pos += 11;
                        // The child reads its own attributes and content, and reports in val
                        // whether its end tag still has to be consumed here.
                        bool val;o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out val);
                        if (val)
                        {
                            // Ensure(13) covers '</', the ten name characters and the character
                            // after them. The name is tested from Pos + 2 with the same packed
                            // comparison. A mismatch is passed to ReportEndTagMismatch with the
                            // expected name.
                            s.Ensure(13);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'S' - ((long)'H' << 16) - ((long)'O' << 32) - ((long)'R' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'T' - ((long)'-' << 16) - ((long)'N' << 32) - ((long)'A' << 48) |
                                *(uint*)(s.Buffer + (s.Pos + 10) * 2) - ('M' + ('E' << 16))) != 0)
                                s.ReportEndTagMismatch("SHORT-NAME");
                            // Steps over '</SHORT-NAME' (12 characters). Either '>' follows
                            // directly, or SkipToTagEnd moves on past what stands before it.
                            s.Pos += 12;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }
                    else
                        throw new XmlScanException(Error.MultiplicityMismatch, "SHORT-NAME", s.Location);s.Depth--;
                    // Optional child: if the next element is not SHORT-NAME-FRAGMENTS, nothing is
                    // consumed, the field stays null and the scan moves on to the next candidate.
                    // The 20-character name is compared as five longs of four characters each,
                    // starting after '<'. Ensure(22) adds the leading '<' and the character that
                    // IsNameEnd(21) inspects.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "SHORT-NAME-FRAGMENTS";s.Ensure(22);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'S' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'S' - ((long)'H' << 16) - ((long)'O' << 32) - ((long)'R' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'T' - ((long)'-' << 16) - ((long)'N' << 32) - ((long)'A' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 9) * 2) - 'M' - ((long)'E' << 16) - ((long)'-' << 32) - ((long)'F' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 13) * 2) - 'R' - ((long)'A' << 16) - ((long)'G' << 32) - ((long)'M' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 17) * 2) - 'E' - ((long)'N' << 16) - ((long)'T' << 32) - ((long)'S' << 48))== 0 && s.IsNameEnd(21))
                    {
                        // 21 = '<' plus the 20-character name.
                        s.Pos += 21;
                        bool val;o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TRANSFER_EXITSHORT_NAME_FRAGMENTS.FromXml(s, out val);
                        if (val)
                        {
                            // The end tag is checked with the same five longs, shifted by one
                            // character because '</' is two characters wide.
                            s.Ensure(23);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'S' - ((long)'H' << 16) - ((long)'O' << 32) - ((long)'R' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'T' - ((long)'-' << 16) - ((long)'N' << 32) - ((long)'A' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 10) * 2) - 'M' - ((long)'E' << 16) - ((long)'-' << 32) - ((long)'F' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 14) * 2) - 'R' - ((long)'A' << 16) - ((long)'G' << 32) - ((long)'M' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 18) * 2) - 'E' - ((long)'N' << 16) - ((long)'T' << 32) - ((long)'S' << 48)) != 0)
                                s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                            s.Pos += 22;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // LONG-NAME has nine characters: two longs cover the first eight, and a single
                    // ushort compares the final E. Names whose length is not a multiple of four
                    // are finished the same way, with a uint for a leftover pair and a ushort for
                    // a single character.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "LONG-NAME";s.Ensure(11);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'L' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'L' - ((long)'O' << 16) - ((long)'N' << 32) - ((long)'G' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - '-' - ((long)'N' << 16) - ((long)'A' << 32) - ((long)'M' << 48) |
                         (uint)(*(ushort*)(s.Buffer + (s.Pos + 9) * 2) - 'E'))== 0 && s.IsNameEnd(10))
                    {
                        s.Pos += 10;
                        bool val;o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out val);
                        // Optional children use the same end-tag handling as SHORT-NAME; only the
                        // name length and offsets change.
                        if (val)
                        {
                            s.Ensure(12);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'L' - ((long)'O' << 16) - ((long)'N' << 32) - ((long)'G' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - '-' - ((long)'N' << 16) - ((long)'A' << 32) - ((long)'M' << 48) |
                                (uint)(*(ushort*)(s.Buffer + (s.Pos + 10) * 2) - 'E')) != 0)
                                s.ReportEndTagMismatch("LONG-NAME");
                            s.Pos += 11;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // DESC fits into one long, so no OR of partial differences is needed.
                    // Ensure(6) is '<' plus four characters plus one for IsNameEnd(5).
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "DESC";s.Ensure(6);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'D' &&
                     *(long*)(s.Buffer + (s.Pos + 1) * 2)- 'D' - ((long)'E' << 16) - ((long)'S' << 32) - ((long)'C' << 48)== 0 && s.IsNameEnd(5))
                    {
                        s.Pos += 5;
                        bool val;o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(7);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                *(long*)(s.Buffer + (s.Pos + 2) * 2) - 'D' - ((long)'E' << 16) - ((long)'S' << 32) - ((long)'C' << 48) != 0)
                                s.ReportEndTagMismatch("DESC");
                            s.Pos += 6;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // CATEGORY is exactly eight characters, checked as two longs. Ensure(10) = 1 +
                    // 8 + 1.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "CATEGORY";s.Ensure(10);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'C' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'C' - ((long)'A' << 16) - ((long)'T' << 32) - ((long)'E' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'G' - ((long)'O' << 16) - ((long)'R' << 32) - ((long)'Y' << 48))== 0 && s.IsNameEnd(9))
                    {
                        s.Pos += 9;
                        bool val;o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(11);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'C' - ((long)'A' << 16) - ((long)'T' << 32) - ((long)'E' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'G' - ((long)'O' << 16) - ((long)'R' << 32) - ((long)'Y' << 48)) != 0)
                                s.ReportEndTagMismatch("CATEGORY");
                            s.Pos += 10;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // ADMIN-DATA is ten characters: two longs and a uint holding the final TA
                    // pair.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "ADMIN-DATA";s.Ensure(12);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'A' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'A' - ((long)'D' << 16) - ((long)'M' << 32) - ((long)'I' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'N' - ((long)'-' << 16) - ((long)'D' << 32) - ((long)'A' << 48) |
                         *(uint*)(s.Buffer + (s.Pos + 9) * 2) - ('T' + ('A' << 16)))== 0 && s.IsNameEnd(11))
                    {
                        s.Pos += 11;
                        bool val;o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(13);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'A' - ((long)'D' << 16) - ((long)'M' << 32) - ((long)'I' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'N' - ((long)'-' << 16) - ((long)'D' << 32) - ((long)'A' << 48) |
                                *(uint*)(s.Buffer + (s.Pos + 10) * 2) - ('T' + ('A' << 16))) != 0)
                                s.ReportEndTagMismatch("ADMIN-DATA");
                            s.Pos += 12;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // INTRODUCTION is twelve characters, checked as three longs. Ensure(14) = 1 +
                    // 12 + 1.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "INTRODUCTION";s.Ensure(14);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'I' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'I' - ((long)'N' << 16) - ((long)'T' << 32) - ((long)'R' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'O' - ((long)'D' << 16) - ((long)'U' << 32) - ((long)'C' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 9) * 2) - 'T' - ((long)'I' << 16) - ((long)'O' << 32) - ((long)'N' << 48))== 0 && s.IsNameEnd(13))
                    {
                        s.Pos += 13;
                        bool val;o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(15);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'I' - ((long)'N' << 16) - ((long)'T' << 32) - ((long)'R' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'O' - ((long)'D' << 16) - ((long)'U' << 32) - ((long)'C' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 10) * 2) - 'T' - ((long)'I' << 16) - ((long)'O' << 32) - ((long)'N' << 48)) != 0)
                                s.ReportEndTagMismatch("INTRODUCTION");
                            s.Pos += 14;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // ANNOTATIONS is eleven characters, split as 4 + 4 + 2 + 1: two longs, a uint
                    // and a ushort.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "ANNOTATIONS";s.Ensure(13);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'A' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'A' - ((long)'N' << 16) - ((long)'N' << 32) - ((long)'O' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'T' - ((long)'A' << 16) - ((long)'T' << 32) - ((long)'I' << 48) |
                         *(uint*)(s.Buffer + (s.Pos + 9) * 2) - ('O' + ('N' << 16)) |
                         (uint)(*(ushort*)(s.Buffer + (s.Pos + 11) * 2) - 'S'))== 0 && s.IsNameEnd(12))
                    {
                        s.Pos += 12;
                        bool val;o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(14);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'A' - ((long)'N' << 16) - ((long)'N' << 32) - ((long)'O' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'T' - ((long)'A' << 16) - ((long)'T' << 32) - ((long)'I' << 48) |
                                *(uint*)(s.Buffer + (s.Pos + 10) * 2) - ('O' + ('N' << 16)) |
                                (uint)(*(ushort*)(s.Buffer + (s.Pos + 12) * 2) - 'S')) != 0)
                                s.ReportEndTagMismatch("ANNOTATIONS");
                            s.Pos += 13;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // VARIATION-POINT is fifteen characters, split as 4 + 4 + 4 + 2 + 1.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "VARIATION-POINT";s.Ensure(17);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'V' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'V' - ((long)'A' << 16) - ((long)'R' << 32) - ((long)'I' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'A' - ((long)'T' << 16) - ((long)'I' << 32) - ((long)'O' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 9) * 2) - 'N' - ((long)'-' << 16) - ((long)'P' << 32) - ((long)'O' << 48) |
                         *(uint*)(s.Buffer + (s.Pos + 13) * 2) - ('I' + ('N' << 16)) |
                         (uint)(*(ushort*)(s.Buffer + (s.Pos + 15) * 2) - 'T'))== 0 && s.IsNameEnd(16))
                    {
                        s.Pos += 16;
                        bool val;o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(18);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'V' - ((long)'A' << 16) - ((long)'R' << 32) - ((long)'I' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'A' - ((long)'T' << 16) - ((long)'I' << 32) - ((long)'O' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 10) * 2) - 'N' - ((long)'-' << 16) - ((long)'P' << 32) - ((long)'O' << 48) |
                                *(uint*)(s.Buffer + (s.Pos + 14) * 2) - ('I' + ('N' << 16)) |
                                (uint)(*(ushort*)(s.Buffer + (s.Pos + 16) * 2) - 'T')) != 0)
                                s.ReportEndTagMismatch("VARIATION-POINT");
                            s.Pos += 17;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // ACCESS-PERMISSION-REF is 21 characters: five longs cover 20, and a ushort
                    // checks the final F. Ensure(23) = 1 + 21 + 1.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "ACCESS-PERMISSION-REF";s.Ensure(23);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'A' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'A' - ((long)'C' << 16) - ((long)'C' << 32) - ((long)'E' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'S' - ((long)'S' << 16) - ((long)'-' << 32) - ((long)'P' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 9) * 2) - 'E' - ((long)'R' << 16) - ((long)'M' << 32) - ((long)'I' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 13) * 2) - 'S' - ((long)'S' << 16) - ((long)'I' << 32) - ((long)'O' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 17) * 2) - 'N' - ((long)'-' << 16) - ((long)'R' << 32) - ((long)'E' << 48) |
                         (uint)(*(ushort*)(s.Buffer + (s.Pos + 21) * 2) - 'F'))== 0 && s.IsNameEnd(22))
                    {
                        s.Pos += 22;
                        bool val;o.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_TRANSFER_EXITACCESS_PERMISSION_REF.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(24);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'A' - ((long)'C' << 16) - ((long)'C' << 32) - ((long)'E' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'S' - ((long)'S' << 16) - ((long)'-' << 32) - ((long)'P' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 10) * 2) - 'E' - ((long)'R' << 16) - ((long)'M' << 32) - ((long)'I' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 14) * 2) - 'S' - ((long)'S' << 16) - ((long)'I' << 32) - ((long)'O' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 18) * 2) - 'N' - ((long)'-' << 16) - ((long)'R' << 32) - ((long)'E' << 48) |
                                (uint)(*(ushort*)(s.Buffer + (s.Pos + 22) * 2) - 'F')) != 0)
                                s.ReportEndTagMismatch("ACCESS-PERMISSION-REF");
                            s.Pos += 23;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // TRANSFER-EXIT-CLASS-REF is the last child tried, with 23 characters split as
                    // five longs, a uint and a ushort. Ensure(25) = 1 + 23 + 1.
                    s.SkipWhitespace();s.Depth++;s.Path[s.Depth] = "TRANSFER-EXIT-CLASS-REF";s.Ensure(25);if (*(ushort*)(s.Buffer + s.Pos * 2) == '<' && 
                     *(ushort*)(s.Buffer + (s.Pos + 1) * 2) == 'T' &&
                     (*(long*)(s.Buffer + (s.Pos + 1) * 2) - 'T' - ((long)'R' << 16) - ((long)'A' << 32) - ((long)'N' << 48) | 
                         *(long*)(s.Buffer + (s.Pos + 5) * 2) - 'S' - ((long)'F' << 16) - ((long)'E' << 32) - ((long)'R' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 9) * 2) - '-' - ((long)'E' << 16) - ((long)'X' << 32) - ((long)'I' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 13) * 2) - 'T' - ((long)'-' << 16) - ((long)'C' << 32) - ((long)'L' << 48) |
                         *(long*)(s.Buffer + (s.Pos + 17) * 2) - 'A' - ((long)'S' << 16) - ((long)'S' << 32) - ((long)'-' << 48) |
                         *(uint*)(s.Buffer + (s.Pos + 21) * 2) - ('R' + ('E' << 16)) |
                         (uint)(*(ushort*)(s.Buffer + (s.Pos + 23) * 2) - 'F'))== 0 && s.IsNameEnd(24))
                    {
                        s.Pos += 24;
                        bool val;o.m_TRANSFER_EXIT_CLASS_REF = DIAGNOSTIC_TRANSFER_EXITTRANSFER_EXIT_CLASS_REF.FromXml(s, out val);
                        if (val)
                        {
                            s.Ensure(26);if (*(uint*)(s.Buffer + s.Pos * 2) != '<' + ('/' << 16) ||
                                (*(long*)(s.Buffer + (s.Pos + 2) * 2) - 'T' - ((long)'R' << 16) - ((long)'A' << 32) - ((long)'N' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 6) * 2) - 'S' - ((long)'F' << 16) - ((long)'E' << 32) - ((long)'R' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 10) * 2) - '-' - ((long)'E' << 16) - ((long)'X' << 32) - ((long)'I' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 14) * 2) - 'T' - ((long)'-' << 16) - ((long)'C' << 32) - ((long)'L' << 48) |
                                *(long*)(s.Buffer + (s.Pos + 18) * 2) - 'A' - ((long)'S' << 16) - ((long)'S' << 32) - ((long)'-' << 48) |
                                *(uint*)(s.Buffer + (s.Pos + 22) * 2) - ('R' + ('E' << 16)) |
                                (uint)(*(ushort*)(s.Buffer + (s.Pos + 24) * 2) - 'F')) != 0)
                                s.ReportEndTagMismatch("TRANSFER-EXIT-CLASS-REF");
                            // Steps over '</' plus the 23-character name.
                            s.Pos += 25;
                            if (*(ushort*)(s.Buffer + s.Pos * 2) == '>')
                            {
                                s.Pos++;
                                // child scan complete
                            }
                            else
                            {
                                s.SkipToTagEnd();
                            }
                        }
                    }s.Depth--;
                    // Whitespace after the last child is consumed. Any element that did not match
                    // at its expected place, such as one out of order, is left at Pos without
                    // being read.
                    s.SkipWhitespace();
                    break;
                } while (false);
            }
            else
            {
                // With no children to scan, only the trailing whitespace is skipped.
                s.SkipWhitespace();
            }
            // Members whose elements or attributes were absent keep their null defaults.
            return o;
        }
    }
}
