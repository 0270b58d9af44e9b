/*
 * Maps one XML element, with optional S, T and UUID attributes and a fixed sequence of child
 * elements, to and from an object of this class. ToXml and WriteElement write the start tag with
 * whichever attributes are set, then each non-null child through that child's own ToXml in a fixed
 * order, then the end tag. FromXml opens a scanner over a string and passes it to Decode. Decode
 * reads the attributes in any order, then the children in the same fixed order, calling each child
 * type's Decode and then matching that child's end tag itself. Names are compared by reading two,
 * four or eight bytes at a time from the scanner's 16-bit character buffer and checking them
 * against packed character constants, and the scanner's Position, Depth, ElementPath and
 * CurrentAttribute are shared state that every step advances or sets.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DATA_ELEMENT_INTERFACE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds to the members declared on ARATPBluePrint the members that only this element carries.
    /// Fields such as m_SHORT_NAME, m_LONG_NAME, m_S and m_UUID are used here but declared on the
    /// base type. A null field always means the element or attribute is absent.
    /// </summary>
    public class DIAGNOSTIC_DATA_ELEMENT_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Null means no SHORT-NAME-FRAGMENTS child: WriteElement skips it, and Decode leaves it
        /// null when the element is missing.
        /// </summary>
        protected DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return this.m_SHORT_NAME_FRAGMENTS; } set { this.m_SHORT_NAME_FRAGMENTS = value; } }
        /// <summary>
        /// Written and read between ANNOTATIONS and BLUEPRINT-POLICYS. The property shares its name
        /// with its type, so Decode qualifies the type with its namespace.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return this.m_VARIATION_POINT; } set { this.m_VARIATION_POINT = value; } }
        /// <summary>
        /// Like the other list-style children, its ToXml takes only a tag and no type name.
        /// </summary>
        protected DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        public DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS { get { return this.m_BLUEPRINT_POLICYS; } set { this.m_BLUEPRINT_POLICYS = value; } }
        /// <summary>
        /// Held as the BOOLEAN wrapper type rather than bool, so null can stand for an absent
        /// IS-SERVICE element.
        /// </summary>
        protected BOOLEAN m_IS_SERVICE;
        public BOOLEAN IS_SERVICE { get { return this.m_IS_SERVICE; } set { this.m_IS_SERVICE = value; } }
        /// <summary>
        /// Null means no NAMESPACES child. It sits between IS-SERVICE and SERVICE-KIND in both the
        /// write order and the read order.
        /// </summary>
        protected DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES m_NAMESPACES;
        public DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES NAMESPACES { get { return this.m_NAMESPACES; } set { this.m_NAMESPACES = value; } }
        /// <summary>
        /// Wrapper type compared with null, so an absent SERVICE-KIND element leaves it null rather
        /// than holding a default value.
        /// </summary>
        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;
        public SERVICE_PROVIDER_ENUM SERVICE_KIND { get { return this.m_SERVICE_KIND; } set { this.m_SERVICE_KIND = value; } }
        /// <summary>
        /// READ and WRITE share the CLIENT_SERVER_OPERATION type and are told apart only by their
        /// tag names, READ being written and read first.
        /// </summary>
        protected CLIENT_SERVER_OPERATION m_READ;
        public CLIENT_SERVER_OPERATION READ { get { return this.m_READ; } set { this.m_READ = value; } }
        protected CLIENT_SERVER_OPERATION m_WRITE;
        public CLIENT_SERVER_OPERATION WRITE { get { return this.m_WRITE; } set { this.m_WRITE = value; } }

        /// <summary>
        /// Public entry for writing. sTag becomes the element name, and sType is the type name the
        /// caller expects. WriteElement compares sType with this class's own type name to decide
        /// whether to add xsi:type.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any writing so the XML runtime is set up even when this is the first
            // serializer called.
            XmlRuntime.EnsureInitialized();
            this.WriteElement(sbXml, sTag, sType);
            // A line break follows the end tag, so consecutive elements land on separate lines.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes only this element and its children, without the trailing line break that ToXml
        /// adds. Each child writes its own start tag, content and end tag.
        /// </summary>
        internal unsafe void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int l;
            // Size estimate for the start tag only: tag name, room for each attribute's name and
            // quotes, eight units per attribute character to leave room for escaping, and fixed
            // extras. For tag "DIAGNOSTIC-DATA-ELEMENT-INTERFACE" (33 characters), S and T null
            // and a 36-character UUID, the result is 5+33+5+0+5+0+8+288+33+12 = 389. Child content
            // is not counted.
            l = 5 + sTag.Length + 5 +
                (this.m_S == null ? 0 : (this.m_S.Length * 8)) +
                5 + 
                (this.m_T == null ? 0 : (this.m_T.Length * 8)) +
                8 + 
                (this.m_UUID == null ? 0 : (this.m_UUID.Length * 8)) +
                33 + 12;
            // Space is reserved once, before the first Append, using the estimate computed above.
            sbXml.Reserve((UInt32)(l));

            sbXml.Append('<');
            sbXml.Append(sTag);

            // When the caller expects another type name, for example a base type, xsi:type records
            // the concrete type so a reader can choose the right decoder. With sType equal to
            // "DIAGNOSTIC-DATA-ELEMENT-INTERFACE" the attribute is left out.
            if (sType != "DIAGNOSTIC-DATA-ELEMENT-INTERFACE")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-DATA-ELEMENT-INTERFACE\"");

            // A null attribute is left out entirely, while an empty string is still written as
            // S="". The same holds for T and UUID below.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                // The value goes through AppendEscaped, so quotes and markup characters in it
                // cannot close the attribute early.
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }

            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }

            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('\"');
            }

            // The start tag always closes with '>' and never with '/>', even when no child
            // follows, so an end tag is always written.
            sbXml.Append('>', '\r', '\n');

            // The children are written in the same order in which Decode tries them. Decode throws
            // when SHORT-NAME is not the first child, so any output meant to be read back needs
            // m_SHORT_NAME set.
            if (this.m_SHORT_NAME != null)
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            // Unlike the single-value children, this call passes no type name, just the tag.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            // MULTILANGUAGE-LONG-NAME is passed as the expected type, so the child's own ToXml can
            // decide whether it needs an xsi:type.
            if (this.m_LONG_NAME != null)
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

            if (this.m_DESC != null)
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

            if (this.m_CATEGORY != null)
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if (this.m_ADMIN_DATA != null)
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if (this.m_INTRODUCTION != null)
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

            if (this.m_ANNOTATIONS != null)
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

            // Comes after ANNOTATIONS and before BLUEPRINT-POLICYS, matching Decode's order.
            if (this.m_VARIATION_POINT != null)
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            if (this.m_BLUEPRINT_POLICYS != null)
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");

            // SHORT-NAME-PATTERN is written after BLUEPRINT-POLICYS, not next to the other
            // SHORT-NAME children, because Decode expects it at this point.
            if (this.m_SHORT_NAME_PATTERN != null)
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

            // IS-SERVICE is written with the BOOLEAN type name, and with no element at all when
            // m_IS_SERVICE is null.
            if (this.m_IS_SERVICE != null)
                this.m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");

            if (this.m_NAMESPACES != null)
                this.m_NAMESPACES.ToXml(sbXml, "NAMESPACES");

            if (this.m_SERVICE_KIND != null)
                this.m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");

            // READ and WRITE go through the same type with the same expected type name; only the
            // tag string differs.
            if (this.m_READ != null)
                this.m_READ.ToXml(sbXml, "READ", "CLIENT-SERVER-OPERATION");

            if (this.m_WRITE != null)
                this.m_WRITE.ToXml(sbXml, "WRITE", "CLIENT-SERVER-OPERATION");

            // Closes the element opened at the start, using the same sTag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is expected to be
        /// DIAGNOSTIC-DATA-ELEMENT-INTERFACE. The result is whatever Decode builds.
        /// </summary>
        public static DIAGNOSTIC_DATA_ELEMENT_INTERFACE FromXml(string sXml)
        {
            // Initializes the runtime before the scanner is built, mirroring ToXml.
            XmlRuntime.EnsureInitialized();

            // The using block disposes the scanner once Decode returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-DATA-ELEMENT-INTERFACE", false))
            {
                // Receives Decode's end-tag flag. FromXml returns right away and never reads it.
                bool e0;

                // Call the real decoder
                return Decode(s, out e0);
            }
        }

        /// <summary>
        /// Reads the 16-bit character at Position+offset. The index is multiplied by two because
        /// each character takes two bytes. Offsets are counted in characters, not bytes.
        /// </summary>
        private static unsafe ushort Peek16(XmlScanner s, uint offset)
        {
            return *(ushort*)((byte*)s.Buffer + (ulong)(s.Position + offset) * 2);
        }

        /// <summary>
        /// Reads two adjacent characters as one value, with the first character in the low 16 bits.
        /// For "S=" that gives 'S' (0x0053) low and '=' (0x003D) high, i.e. 0x003D0053, the
        /// constant Decode tests against.
        /// </summary>
        private static unsafe uint Peek32(XmlScanner s, uint offset)
        {
            return *(uint*)((byte*)s.Buffer + (ulong)(s.Position + offset) * 2);
        }

        /// <summary>
        /// Reads four adjacent characters in one value, first character lowest, so a single
        /// subtraction compares four letters of a name.
        /// </summary>
        private static unsafe long Peek64(XmlScanner s, uint offset)
        {
            return *(long*)((byte*)s.Buffer + (ulong)(s.Position + offset) * 2);
        }

        /// <summary>
        /// Builds an object from the scanner, which stands just after this element's name in its
        /// start tag. bScanEndTag reports whether a body followed the start tag. As this method's
        /// own callers do with mbelPresent, a true value tells the caller it must still match this
        /// element's end tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_DATA_ELEMENT_INTERFACE Decode(XmlScanner s, out bool bScanEndTag)
        {
            // Every field starts null and is only set when its attribute or child is found.
            DIAGNOSTIC_DATA_ELEMENT_INTERFACE o = new DIAGNOSTIC_DATA_ELEMENT_INTERFACE();
            // One flag per known attribute, so a second occurrence of the same name can be
            // rejected.
            bool bmS = false;
            bool bmT = false;
            bool bmUUID = false;

            // Each pass handles one attribute. A known name continues the loop, the end of the
            // start tag breaks out, and anything else is skipped by SkipAttribute, so unknown
            // attributes such as xsi:type are ignored.
            do
            {
                s.SkipWhitespace();
                // Five characters cover the longest lookahead in this loop, "UUID=", and also the
                // "/>" check.
                s.EnsureBuffered(5); // " S=\"*\""

                // CurrentAttribute names the attribute being tried, so a scanner error raised here
                // can say where it happened. It is updated before each comparison.
                s.CurrentAttribute = "S"; // Bread-crumb position
                // Matches only when '=' directly follows the name. With "S =" the test fails and
                // the attribute is skipped as unknown.
                if (Peek32(s, 0) == 0x003D0053u) // "S="
                {
                    // The scanner moves past "S=" before the duplicate check, so the location in
                    // the exception points just after the name.
                    s.Position += 2;
                    if (bmS) throw new XmlScanException(Error.ERR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "S", s.Location);
                    // ReadAttributeValue reads the quoted value at the current position and
                    // advances past it.
                    o.m_S = s.ReadAttributeValue();
                    bmS = true;
                    continue;
                }

                s.CurrentAttribute = "T"; // Bread-crumb position
                // T is checked the same way, with 0x003D0054 packing 'T' and '='.
                if (Peek32(s, 0) == 0x003D0054u) // "T="
                {
                    s.Position += 2;
                    if (bmT) throw new XmlScanException(Error.ERR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "T", s.Location);
                    o.m_T = s.ReadAttributeValue();
                    bmT = true;
                    continue;
                }

                s.CurrentAttribute = "UUID"; // Bread-crumb position
                // A cheap test of the first character rejects most names before the wider read.
                // Then the four letters and the '=' are each subtracted from their expected values
                // and the differences are OR-ed, which is zero only when every difference is zero,
                // that is only on an exact "UUID=".
                if (Peek16(s, 0) == 0x0055 && 
                    ((Peek64(s, 0) - 0x0044004900550055L) |
                    (long)(uint)(Peek16(s, 4) - 0x003D)) == 0) // "UUID="
                {
                    // Five characters are consumed: four letters plus '='.
                    s.Position += 5;
                    if (bmUUID) throw new XmlScanException(Error.ERR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "UUID", s.Location);
                    o.m_UUID = s.ReadAttributeValue();
                    bmUUID = true;
                    continue;
                }

                // End of the start tag
                if (Peek16(s, 0) == 0x003e ||
                    Peek16(s, 0) == 0x002f && Peek16(s, 1) == 0x003e)
                    break;

                // Move pointer to next member
                s.SkipAttribute();
            } while (true);

            // The attribute breadcrumb is cleared so errors in child elements are not reported
            // against an attribute.
            s.CurrentAttribute = null;
            // Defaults to true for the plain '>' case. Only ScanStartTagEnd below can make it
            // false.
            bScanEndTag = true;
            // Children found...

            if (Peek16(s, 0) == 0x003e)
            {
                // A plain '>' means a body follows, so it is consumed and children are parsed.
                s.Position++;
            }
            else
            {
                // For anything else at this point ScanStartTagEnd decides. Its result both gates
                // child parsing and is handed back to the caller.
                bScanEndTag = s.ScanStartTagEnd();
            }

            // Children are read only when the start tag opened a body. When it did not, even the
            // mandatory SHORT-NAME check is not applied.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth goes up before the match, and ElementPath at that depth names the expected
                // child, so errors inside the child's Decode carry the element path.
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME";
                // Twelve characters: '<', the ten letters of SHORT-NAME, and one more for the
                // IsTagNameEnd check.
                s.EnsureBuffered(12);

                // SHORT-NAME 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0053 && // 'S'
                    ((Peek64(s, 1) - 0x0052004F00480053L) | 
                    (Peek64(s, 5) - 0x0041004E002D0054L) | 
                    (long)(Peek32(s, 9) - 0x0045004Du)) == 0 && // "SHORT-NAME"
                    s.IsTagNameEnd(11)) // Tag name ends here
                {
                    // Position moves to just after the name, the same spot at which this method
                    // itself starts, so the child's Decode can read its attributes.
                    s.Position += 11; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // mbelPresent tells whether the child had a body. When it did not, there is no
                    // separate end tag to match.
                    o.m_SHORT_NAME = IDENTIFIER.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(13);
                        // Checks '</' plus the ten name characters in one OR-ed comparison. Any
                        // mismatch means the body ended with a different tag.
                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0052004F00480053L) | 
                            (Peek64(s, 6) - 0x0041004E002D0054L) | 
                            (long)(Peek32(s, 10) - 0x0045004Du)) != 0) // '</SHORT-NAME'
                            s.ThrowUnexpectedEndTag("SHORT-NAME");

                        // Twelve characters are consumed: '</' plus the ten-letter name. The next
                        // character is then expected to be '>'.
                        s.Position += 12;

                        // The usual case is '>' immediately after the name.
                        if (Peek16(s, 0) == 0x003e)
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Otherwise SkipToTagEnd is left to find the tag's end, for example in
                            // "</SHORT-NAME >".
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. It must be the first
                    // child when a body is present.
                    throw new XmlScanException(Error.MISSING_MANDATORY_MEMBER, "SHORT-NAME", s.Location);
                }
                // Depth is restored after each child, whether the child was found or not.
                s.Depth--;

                // Each child test starts after whitespace, so indentation and line breaks between
                // children are allowed.
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters: '<', the twenty-letter name, and one more for the
                // end-of-name check.
                s.EnsureBuffered(22);

                // SHORT-NAME-FRAGMENTS 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0053 && // 'S'
                    ((Peek64(s, 1) - 0x0052004F00480053L) | 
                    (Peek64(s, 5) - 0x0041004E002D0054L) | 
                    (Peek64(s, 9) - 0x0046002D0045004DL) | 
                    (Peek64(s, 13) - 0x004D004700410052L) | 
                    (Peek64(s, 17) - 0x00530054004E0045L)) == 0 && // "SHORT-NAME-FRAGMENTS"
                    s.IsTagNameEnd(21)) // Tag name ends here
                {
                    // Because SHORT-NAME already required the character after its name to end the
                    // tag, "<SHORT-NAME-FRAGMENTS" never matches there: at offset 11 it has '-'.
                    // So that block throws for a fragments element seen first, and this block is
                    // reached only after a real SHORT-NAME.
                    s.Position += 21; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // When absent, the field keeps its null and nothing is consumed, so the next
                    // block looks at the same position.
                    o.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_DATA_ELEMENT_INTERFACESHORT_NAME_FRAGMENTS.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(23);

                        // Twenty-two characters are compared: '</' plus the twenty-letter name,
                        // read at offsets 0, 2, 6, 10, 14 and 18.
                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0052004F00480053L) | 
                            (Peek64(s, 6) - 0x0041004E002D0054L) | 
                            (Peek64(s, 10) - 0x0046002D0045004DL) | 
                            (Peek64(s, 14) - 0x004D004700410052L) | 
                            (Peek64(s, 18) - 0x00530054004E0045L)) != 0) // '</SHORT-NAME-FRAGMENTS'
                            s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENTS");

                        // Twenty-two characters consumed, leaving the position on the expected
                        // '>'.
                        s.Position += 22;

                        if (Peek16(s, 0) == 0x003e)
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

                // From here on every child is optional and tried once in this fixed order. An
                // element out of this order, or an unknown one, is not skipped and is still in the
                // buffer when Decode returns.
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "LONG-NAME";
                // Eleven characters: '<', the nine letters of LONG-NAME, and one more for the
                // end-of-name check.
                s.EnsureBuffered(11);

                // LONG-NAME 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x004c && // 'L'
                    ((Peek64(s, 1) - 0x0047004E004F004CL) | 
                    (Peek64(s, 5) - 0x004D0041004E002DL) | 
                    (long)(uint)(Peek16(s, 9) - 0x0045)) == 0 && // "LONG-NAME"
                    s.IsTagNameEnd(10)) // Tag name ends here
                {
                    s.Position += 10; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // MULTILANGUAGE_LONG_NAME reads the body, and this method then checks for
                    // "</LONG-NAME".
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(12);

                        // The last character is a 16-bit difference widened through uint, so a
                        // negative difference still leaves nonzero bits in the OR.
                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0047004E004F004CL) | 
                            (Peek64(s, 6) - 0x004D0041004E002DL) | 
                            (long)(uint)(Peek16(s, 10) - 0x0045)) != 0) // '</LONG-NAME'
                            s.ThrowUnexpectedEndTag("LONG-NAME");

                        s.Position += 11;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "DESC";
                // Six characters: '<', the four letters of DESC, and the end-of-name check. One
                // Peek64 covers the whole name.
                s.EnsureBuffered(6);

                // DESC 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0044 && // 'D'
                    (Peek64(s, 1) - 0x0043005300450044L) == 0 && // "DESC"
                    s.IsTagNameEnd(5)) // Tag name ends here
                {
                    s.Position += 5; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(7);

                        // One Peek32 for '</' and one Peek64 for the four letters, six characters
                        // in all, as consumed below.
                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0043005300450044L)) != 0) // '</DESC'
                            s.ThrowUnexpectedEndTag("DESC");

                        s.Position += 6;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "CATEGORY";
                // Ten characters: '<', the eight letters of CATEGORY, and the end-of-name check,
                // which rejects longer names that start with CATEGORY.
                s.EnsureBuffered(10);

                // CATEGORY 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0043 && // 'C'
                    ((Peek64(s, 1) - 0x0045005400410043L) | 
                    (Peek64(s, 5) - 0x00590052004F0047L)) == 0 && // "CATEGORY"
                    s.IsTagNameEnd(9)) // Tag name ends here
                {
                    s.Position += 9; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // CATEGORY_STRING reads the body. The end tag below is matched by this method.
                    o.m_CATEGORY = CATEGORY_STRING.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(11);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0045005400410043L) | 
                            (Peek64(s, 6) - 0x00590052004F0047L)) != 0) // '</CATEGORY'
                            s.ThrowUnexpectedEndTag("CATEGORY");

                        s.Position += 10;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "ADMIN-DATA";
                // Twelve characters: '<', the ten letters of ADMIN-DATA, and the end-of-name
                // check.
                s.EnsureBuffered(12);

                // ADMIN-DATA 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0041 && // 'A'
                    ((Peek64(s, 1) - 0x0049004D00440041L) | 
                    (Peek64(s, 5) - 0x00410044002D004EL) | 
                    (long)(Peek32(s, 9) - 0x00410054u)) == 0 && // "ADMIN-DATA"
                    s.IsTagNameEnd(11)) // Tag name ends here
                {
                    s.Position += 11; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The namespace-qualified name picks the ADMIN_DATA type rather than any
                    // member of the same name.
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(13);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0049004D00440041L) | 
                            (Peek64(s, 6) - 0x00410044002D004EL) | 
                            (long)(Peek32(s, 10) - 0x00410054u)) != 0) // '</ADMIN-DATA'
                            s.ThrowUnexpectedEndTag("ADMIN-DATA");

                        // Twelve characters consumed: '</' plus ADMIN-DATA.
                        s.Position += 12;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "INTRODUCTION";
                // Fourteen characters: '<', the twelve letters of INTRODUCTION, and the
                // end-of-name check.
                s.EnsureBuffered(14);

                // INTRODUCTION 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0049 && // 'I'
                    ((Peek64(s, 1) - 0x00520054004E0049L) | 
                    (Peek64(s, 5) - 0x004300550044004FL) | 
                    (Peek64(s, 9) - 0x004E004F00490054L)) == 0 && // "INTRODUCTION"
                    s.IsTagNameEnd(13)) // Tag name ends here
                {
                    s.Position += 13; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The body is read as a DOCUMENTATION_BLOCK, and the INTRODUCTION end tag is
                    // checked here afterwards.
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(15);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x00520054004E0049L) | 
                            (Peek64(s, 6) - 0x004300550044004FL) | 
                            (Peek64(s, 10) - 0x004E004F00490054L)) != 0) // '</INTRODUCTION'
                            s.ThrowUnexpectedEndTag("INTRODUCTION");

                        s.Position += 14;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "ANNOTATIONS";
                // Thirteen characters: '<', the eleven letters of ANNOTATIONS, and the end-of-name
                // check. ADMIN-DATA was tried first, so an ANNOTATIONS element placed before it is
                // left unread.
                s.EnsureBuffered(13);

                // ANNOTATIONS 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0041 && // 'A'
                    ((Peek64(s, 1) - 0x004F004E004E0041L) | 
                    (Peek64(s, 5) - 0x0049005400410054L) | 
                    (long)(Peek32(s, 9) - 0x004E004Fu) | 
                    (long)(uint)(Peek16(s, 11) - 0x0053)) == 0 && // "ANNOTATIONS"
                    s.IsTagNameEnd(12)) // Tag name ends here
                {
                    // Twelve characters consumed: '<' plus the eleven-letter name.
                    s.Position += 12; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(14);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x004F004E004E0041L) | 
                            (Peek64(s, 6) - 0x0049005400410054L) | 
                            (long)(Peek32(s, 10) - 0x004E004Fu) | 
                            (long)(uint)(Peek16(s, 12) - 0x0053)) != 0) // '</ANNOTATIONS'
                            s.ThrowUnexpectedEndTag("ANNOTATIONS");

                        // Thirteen characters consumed: '</' plus the eleven-letter name.
                        s.Position += 13;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "VARIATION-POINT";
                // Seventeen characters: '<', the fifteen letters of VARIATION-POINT, and the
                // end-of-name check.
                s.EnsureBuffered(17);

                // VARIATION-POINT 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0056 && // 'V'
                    ((Peek64(s, 1) - 0x0049005200410056L) | 
                    (Peek64(s, 5) - 0x004F004900540041L) | 
                    (Peek64(s, 9) - 0x004F0050002D004EL) | 
                    (long)(Peek32(s, 13) - 0x004E0049u) | 
                    (long)(uint)(Peek16(s, 15) - 0x0054)) == 0 && // "VARIATION-POINT"
                    s.IsTagNameEnd(16)) // Tag name ends here
                {
                    s.Position += 16; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The type is named with its namespace because this class also has a property
                    // called VARIATION_POINT.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(18);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0049005200410056L) | 
                            (Peek64(s, 6) - 0x004F004900540041L) | 
                            (Peek64(s, 10) - 0x004F0050002D004EL) | 
                            (long)(Peek32(s, 14) - 0x004E0049u) | 
                            (long)(uint)(Peek16(s, 16) - 0x0054)) != 0) // '</VARIATION-POINT'
                            s.ThrowUnexpectedEndTag("VARIATION-POINT");

                        // Seventeen characters consumed: '</' plus the fifteen-letter name.
                        s.Position += 17;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "BLUEPRINT-POLICYS";
                // Nineteen characters: '<', the seventeen letters of BLUEPRINT-POLICYS, and the
                // end-of-name check.
                s.EnsureBuffered(19);

                // BLUEPRINT-POLICYS 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0042 && // 'B'
                    ((Peek64(s, 1) - 0x00450055004C0042L) | 
                    (Peek64(s, 5) - 0x004E004900520050L) | 
                    (Peek64(s, 9) - 0x004F0050002D0054L) | 
                    (Peek64(s, 13) - 0x005900430049004CL) | 
                    (long)(uint)(Peek16(s, 17) - 0x0053)) == 0 && // "BLUEPRINT-POLICYS"
                    s.IsTagNameEnd(18)) // Tag name ends here
                {
                    s.Position += 18; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The body is read by a type specific to this element's BLUEPRINT-POLICYS
                    // list.
                    o.m_BLUEPRINT_POLICYS = DIAGNOSTIC_DATA_ELEMENT_INTERFACEBLUEPRINT_POLICYS.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(20);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x00450055004C0042L) | 
                            (Peek64(s, 6) - 0x004E004900520050L) | 
                            (Peek64(s, 10) - 0x004F0050002D0054L) | 
                            (Peek64(s, 14) - 0x005900430049004CL) | 
                            (long)(uint)(Peek16(s, 18) - 0x0053)) != 0) // '</BLUEPRINT-POLICYS'
                            s.ThrowUnexpectedEndTag("BLUEPRINT-POLICYS");

                        // Nineteen characters consumed: '</' plus the seventeen-letter name.
                        s.Position += 19;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "SHORT-NAME-PATTERN";
                // Twenty characters: '<', the eighteen letters of SHORT-NAME-PATTERN, and the
                // end-of-name check. This element is accepted only here, after BLUEPRINT-POLICYS.
                s.EnsureBuffered(20);

                // SHORT-NAME-PATTERN 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0053 && // 'S'
                    ((Peek64(s, 1) - 0x0052004F00480053L) | 
                    (Peek64(s, 5) - 0x0041004E002D0054L) | 
                    (Peek64(s, 9) - 0x0050002D0045004DL) | 
                    (Peek64(s, 13) - 0x0045005400540041L) | 
                    (long)(Peek32(s, 17) - 0x004E0052u)) == 0 && // "SHORT-NAME-PATTERN"
                    s.IsTagNameEnd(19)) // Tag name ends here
                {
                    s.Position += 19; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The body is read as a STRING.
                    o.m_SHORT_NAME_PATTERN = STRING.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(21);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0052004F00480053L) | 
                            (Peek64(s, 6) - 0x0041004E002D0054L) | 
                            (Peek64(s, 10) - 0x0050002D0045004DL) | 
                            (Peek64(s, 14) - 0x0045005400540041L) | 
                            (long)(Peek32(s, 18) - 0x004E0052u)) != 0) // '</SHORT-NAME-PATTERN'
                            s.ThrowUnexpectedEndTag("SHORT-NAME-PATTERN");

                        // Twenty characters consumed: '</' plus the eighteen-letter name.
                        s.Position += 20;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "IS-SERVICE";
                // Twelve characters: '<', the ten letters of IS-SERVICE, and the end-of-name
                // check. It shares its first letter with INTRODUCTION, so the full-name compare is
                // what tells the two apart.
                s.EnsureBuffered(12);

                // IS-SERVICE 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0049 && // 'I'
                    ((Peek64(s, 1) - 0x0053002D00530049L) | 
                    (Peek64(s, 5) - 0x0049005600520045L) | 
                    (long)(Peek32(s, 9) - 0x00450043u)) == 0 && // "IS-SERVICE"
                    s.IsTagNameEnd(11)) // Tag name ends here
                {
                    s.Position += 11; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // BOOLEAN.Decode reads the value, and mbelPresent again decides whether an end
                    // tag is expected.
                    o.m_IS_SERVICE = BOOLEAN.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(13);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0053002D00530049L) | 
                            (Peek64(s, 6) - 0x0049005600520045L) | 
                            (long)(Peek32(s, 10) - 0x00450043u)) != 0) // '</IS-SERVICE'
                            s.ThrowUnexpectedEndTag("IS-SERVICE");

                        // Twelve characters consumed: '</' plus IS-SERVICE.
                        s.Position += 12;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "NAMESPACES";
                // Twelve characters: '<', the ten letters of NAMESPACES, and the end-of-name
                // check.
                s.EnsureBuffered(12);

                // NAMESPACES 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x004e && // 'N'
                    ((Peek64(s, 1) - 0x0045004D0041004EL) | 
                    (Peek64(s, 5) - 0x0043004100500053L) | 
                    (long)(Peek32(s, 9) - 0x00530045u)) == 0 && // "NAMESPACES"
                    s.IsTagNameEnd(11)) // Tag name ends here
                {
                    s.Position += 11; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The body is read by the NAMESPACES list type declared for this element.
                    o.m_NAMESPACES = DIAGNOSTIC_DATA_ELEMENT_INTERFACENAMESPACES.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(13);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0045004D0041004EL) | 
                            (Peek64(s, 6) - 0x0043004100500053L) | 
                            (long)(Peek32(s, 10) - 0x00530045u)) != 0) // '</NAMESPACES'
                            s.ThrowUnexpectedEndTag("NAMESPACES");

                        s.Position += 12;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "SERVICE-KIND";
                // Fourteen characters: '<', the twelve letters of SERVICE-KIND, and the
                // end-of-name check.
                s.EnsureBuffered(14);

                // SERVICE-KIND 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0053 && // 'S'
                    ((Peek64(s, 1) - 0x0056005200450053L) | 
                    (Peek64(s, 5) - 0x002D004500430049L) | 
                    (Peek64(s, 9) - 0x0044004E0049004BL)) == 0 && // "SERVICE-KIND"
                    s.IsTagNameEnd(13)) // Tag name ends here
                {
                    s.Position += 13; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // The enum wrapper decodes the element's text. If the child has no body,
                    // nothing more is read here.
                    o.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(15);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0056005200450053L) | 
                            (Peek64(s, 6) - 0x002D004500430049L) | 
                            (Peek64(s, 10) - 0x0044004E0049004BL)) != 0) // '</SERVICE-KIND'
                            s.ThrowUnexpectedEndTag("SERVICE-KIND");

                        // Fourteen characters consumed: '</' plus the twelve-letter name.
                        s.Position += 14;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "READ";
                // Six characters: '<', the four letters of READ, and the end-of-name check.
                s.EnsureBuffered(6);

                // READ 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0052 && // 'R'
                    (Peek64(s, 1) - 0x0044004100450052L) == 0 && // "READ"
                    s.IsTagNameEnd(5)) // Tag name ends here
                {
                    s.Position += 5; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // READ is tried before WRITE, so a WRITE that comes first leaves READ null and
                    // is read by the next block.
                    o.m_READ = CLIENT_SERVER_OPERATION.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(7);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0044004100450052L)) != 0) // '</READ'
                            s.ThrowUnexpectedEndTag("READ");

                        // Six characters consumed: '</' plus READ.
                        s.Position += 6;

                        if (Peek16(s, 0) == 0x003e)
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
                s.ElementPath[s.Depth] = "WRITE";
                // Seven characters: '<', the five letters of WRITE, and the end-of-name check.
                s.EnsureBuffered(7);

                // WRITE 
                if (Peek16(s, 0) == 0x003c && // '<'
                    Peek16(s, 1) == 0x0057 && // 'W'
                    ((Peek64(s, 1) - 0x0054004900520057L) | 
                    (long)(uint)(Peek16(s, 5) - 0x0045)) == 0 && // "WRITE"
                    s.IsTagNameEnd(6)) // Tag name ends here
                {
                    s.Position += 6; // Point to the end of the start-tag open.

                    bool mbelPresent; // Tracks if element is present absent or nil
                    // Same decoder as READ. Only the expected tag name differs.
                    o.m_WRITE = CLIENT_SERVER_OPERATION.Decode(s, out mbelPresent);

                    if (mbelPresent)
                    {
                        // Expect end-tag
                        s.EnsureBuffered(8);

                        if (((long)(Peek32(s, 0) - 0x002F003Cu) |
                            (Peek64(s, 2) - 0x0054004900520057L) | 
                            (long)(uint)(Peek16(s, 6) - 0x0045)) != 0) // '</WRITE'
                            s.ThrowUnexpectedEndTag("WRITE");

                        // Seven characters consumed: '</' plus WRITE.
                        s.Position += 7;

                        if (Peek16(s, 0) == 0x003e)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // The last child block restores Depth, so the scanner's depth is back to where it
                // was when Decode started.
                s.Depth--;

                // Whitespace after the last child is consumed, so the caller finds this element's
                // own end tag, or whatever unmatched content follows, at the current position.
                s.SkipWhitespace();
            }
            else
            {
                // With no body, only trailing whitespace is skipped, and bScanEndTag stays false
                // for the caller.
                s.SkipWhitespace();
            }


            // Returns the object even when only some optional children were found. Their fields
            // stay null.
            return o;
        }


    }
}
