/*
 * Converts an INTERFACE-MAPPING XML element to and from an object. WriteXml emits the start tag
 * with its optional S, T and UUID attributes, then each non-null child element in a fixed order.
 * The internal FromXml walks a scanner's UTF-16 buffer through the same attributes and the same
 * child order, and the public string overload only wraps the text in a scanner and hands off to
 * it. Parsing shares the scanner's position lCs and its name stack asStack/iActCt with every child
 * FromXml call, so each child must return with lCs placed where this code expects it. SHORT-NAME
 * is the only child whose absence throws, and only when the start tag is not self-closing; every
 * other child just stays null when missing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class INTERFACE_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Child members specific to this element. Each stays null until it is set or parsed, and
        /// WriteXml leaves out any that are null.
        /// </summary>
        protected INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected INTERFACE_MAPPINGEVENT_MAPPINGS m_EVENT_MAPPINGS;
        protected INTERFACE_MAPPINGFIELD_MAPPINGS m_FIELD_MAPPINGS;
        protected INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS m_FIRE_AND_FORGET_MAPPINGS;
        protected INTERFACE_MAPPINGMETHOD_MAPPINGS m_METHOD_MAPPINGS;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Plain accessors with no checks; assigning null drops that element from the next ToXml
        /// output.
        /// </summary>
        public INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => this.m_SHORT_NAME_FRAGMENTS; set => this.m_SHORT_NAME_FRAGMENTS = value; }
        public INTERFACE_MAPPINGEVENT_MAPPINGS EVENT_MAPPINGS { get => this.m_EVENT_MAPPINGS; set => this.m_EVENT_MAPPINGS = value; }
        public INTERFACE_MAPPINGFIELD_MAPPINGS FIELD_MAPPINGS { get => this.m_FIELD_MAPPINGS; set => this.m_FIELD_MAPPINGS = value; }
        public INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS FIRE_AND_FORGET_MAPPINGS { get => this.m_FIRE_AND_FORGET_MAPPINGS; set => this.m_FIRE_AND_FORGET_MAPPINGS = value; }
        public INTERFACE_MAPPINGMETHOD_MAPPINGS METHOD_MAPPINGS { get => this.m_METHOD_MAPPINGS; set => this.m_METHOD_MAPPINGS = value; }
        public VARIATION_POINT VARIATION_POINT { get => this.m_VARIATION_POINT; set => this.m_VARIATION_POINT = value; }

        /// <summary>
        /// Writes all members of the element into the passed <see cref="XmlStreamWriter"/> instance named
        /// like its type, resp. a derived element type name. 
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // Writes the whole element and then appends a line break after its end tag, so a
            // following sibling starts on a new line.
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Does the work of ToXml but without the trailing line break; ToXml adds that after this
        /// returns.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space needed before appending: fixed amounts for the tag and attribute
            // markup plus eight per attribute character. For example, with sTag
            // "INTERFACE-MAPPING" (17 characters), S and T null and a 36-character UUID, the sum
            // is 5+17+5+5+8+288+17+12 = 357.
            int iSize =
                5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                8 + (m_UUID != null ? m_UUID.Length * 8 : 0) +
                17 + 12;
            // Every term of the sum is non-negative, so the uint cast keeps the value of any sum
            // that fits in an int.
            sbXml.Reserve((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // If element name and its type name are different, write it out. 
            if (sType != "INTERFACE-MAPPING")
            {
                // The test looks only at sType, not at sTag. Passing "INTERFACE-MAPPING" writes no
                // attribute, and any other type name makes the output name this concrete type
                // explicitly.
                sbXml.Append(" xsi:type=\"INTERFACE-MAPPING\"");
            }

            // An attribute is written only when its value is non-null. An empty string still
            // produces the attribute with empty quotes, and FromXml reads that back as a set
            // attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAsIs(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAsIs(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAsIs(m_UUID);
                sbXml.Append('"');
            }

            // Closes the start tag and ends the line, so the first child starts on a fresh line.
            // The start tag is never written in self-closing form, even when every child is null.
            sbXml.Append('>', '\r', '\n');

            // Write all recursively encapsulated members. 
            if (m_SHORT_NAME != null)
            {
                // Children are written in exactly the order in which FromXml probes for them.
                // FromXml tests each child once, in a fixed sequence, so reordering either side
                // without the other breaks reading back what was written.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Wrapper members are passed only a tag name, while single-element members also
                // get the type name used for their own xsi:type decision.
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
            if (m_EVENT_MAPPINGS != null)
            {
                m_EVENT_MAPPINGS.ToXml(sbXml, "EVENT-MAPPINGS");
            }
            if (m_FIELD_MAPPINGS != null)
            {
                m_FIELD_MAPPINGS.ToXml(sbXml, "FIELD-MAPPINGS");
            }
            if (m_FIRE_AND_FORGET_MAPPINGS != null)
            {
                m_FIRE_AND_FORGET_MAPPINGS.ToXml(sbXml, "FIRE-AND-FORGET-MAPPINGS");
            }
            if (m_METHOD_MAPPINGS != null)
            {
                m_METHOD_MAPPINGS.ToXml(sbXml, "METHOD-MAPPINGS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The end tag reuses sTag, so it matches the start tag even when the element is
            // written under a name other than its type.
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Parses one complete INTERFACE-MAPPING element from text. The using block disposes the
        /// scanner whether the parse returns or throws, and the end-tag flag is dropped because
        /// there is no parent to consume an end tag.
        /// </summary>
        public static INTERFACE_MAPPING FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner xsc = new XmlScanner(sXml, "INTERFACE-MAPPING", false))
            {
                return FromXml(xsc, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Sets all class members by retrieving and converting the
        /// appropriate data from the passed <see cref="XmlScanner"/> instance.
        /// <para>Allowed to throw <see cref="XmlScanException">XmlScanException</see></para>
        /// </summary>
        internal unsafe static INTERFACE_MAPPING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // Expects lCs just past the element name in the start tag. Attributes are read first,
            // then the children in fixed order. When the element has content, the method returns
            // with lCs at its end tag and sets bScanEndTag, so the caller can match and skip that
            // end tag.
            INTERFACE_MAPPING rThis = new INTERFACE_MAPPING();
            // One flag per attribute, so a second S, T or UUID throws DuplicateAttribute instead
            // of overwriting the first value.
            bool S_bIsSet = false;
            bool T_bIsSet = false;
            bool UUID_bIsSet = false;
            // Attributes may come in any order; the loop keeps probing until it reaches the end of
            // the start tag.
            for (; ; )
            {
                s.ScanWhiteSpace();
                s.Words(5);
                s.sParameter = "S";
                // Reads two UTF-16 code units at once as a uint, so one compare tests the
                // attribute name together with the character after it. A match moves lCs past both
                // units.
                if (*(uint*)(s.au + s.lCs) == 0x003d0053u)
                {
                    s.lCs += 2;
                    if (S_bIsSet) throw new XmlScanException(Error.DuplicateAttribute, "S", s.sFullName);
                    rThis.m_S = s.GetAttributeValue();
                    S_bIsSet = true;
                    continue;
                }
                s.sParameter = "T";
                if (*(uint*)(s.au + s.lCs) == 0x003d0054u)
                {
                    s.lCs += 2;
                    if (T_bIsSet) throw new XmlScanException(Error.DuplicateAttribute, "T", s.sFullName);
                    rThis.m_T = s.GetAttributeValue();
                    T_bIsSet = true;
                    continue;
                }
                s.sParameter = "UUID";
                // First tests the first code unit alone as a cheap filter. It then subtracts the
                // expected four-unit long and the expected fifth unit and ORs the differences,
                // which is zero only when all five units match. lCs then advances by five: the
                // four-letter name plus one.
                if (*(ushort*)(s.au + s.lCs) == 0x0055 && (*(long*)(s.au + s.lCs) - 0x0044004900550055L | (uint)(*(ushort*)(s.au + s.lCs + 4) - 0x3d)) == 0)
                {
                    s.lCs += 5;
                    if (UUID_bIsSet) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sFullName);
                    rThis.m_UUID = s.GetAttributeValue();
                    UUID_bIsSet = true;
                    continue;
                }

                // Stops at the end of the start tag, which is either its closing character or the
                // '/' and '>' pair. Text that matches no known attribute goes to IgnoreParameter,
                // so unknown attributes are skipped rather than stored.
                if (*(ushort*)(s.au + s.lCs) == 0x3e || (*(ushort*)(s.au + s.lCs) == '/' && *(ushort*)(s.au + s.lCs + 1) == '>')) break;
                s.IgnoreParameter();
            }

            // Clear variable for top parameter check runtime analysis.
            s.sParameter = null;
            // When the tag ends with its closing character, lCs steps over it and content is
            // expected, so the flag stays true. When it ends with '/', IsBackBegin's result
            // decides the flag instead.
            bScanEndTag = true;
            if (*(ushort*)(s.au + s.lCs) == 0x3e) s.lCs++;
            else bScanEndTag = s.IsBackBegin();

            // Children are scanned only in this branch. With the flag false only whitespace is
            // skipped and every child stays null, so SHORT-NAME is not enforced for a self-closing
            // element.
            if (bScanEndTag)
            {
                s.ScanWhiteSpace();

                // The expected child name is pushed before probing and popped at the end of its
                // block whether or not the child was present. Each child block keeps this push/pop
                // pair balanced.
                s.iActCt++;
                s.asStack[s.iActCt] = "SHORT-NAME";
                s.Words(12);
                // The first two checks compare only the opening bracket and the name's first
                // letter. The OR of the wide differences then covers the rest and is zero only on
                // an exact match. The opening bracket plus the ten-letter name gives 11 units, the
                // count passed to UmOnGe and added to lCs.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0053 && (*(long*)(s.au + s.lCs + 1) - 0x0052004f00480053L | *(long*)(s.au + s.lCs + 5) - 0x0041004e002d0054L | *(uint*)(s.au + s.lCs + 9) - 0x0045004du) == 0 && s.UmOnGe(11u))
                {
                    s.lCs += 11;
                    // The child parser starts right after its name and reports through
                    // bChildEndTag whether a separate end tag follows its content.
                    rThis.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(13);
                        // Matches the end tag: two units for bracket and slash plus the ten
                        // letters of the name, which is why lCs then moves by 12. If the text does
                        // not match, CloseTags is called with the expected name.
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0052004f00480053L | *(long*)(s.au + s.lCs + 6) - 0x0041004e002d0054L | *(uint*)(s.au + s.lCs + 10) - 0x0045004du) != 0) s.CloseTags("SHORT-NAME");
                        s.lCs += 12;
                        // When the closing character follows the name directly, lCs steps over it;
                        // otherwise the position is handed to ToNextGreaterThanSign.
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                else
                    throw new XmlScanException(Error.MandatoryElementMissing, "SHORT-NAME", s.sFullName);
                s.iActCt--;

                // Whitespace is skipped before each probe, so the line breaks written between
                // siblings do not upset the exact-position comparisons.
                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "SHORT-NAME-FRAGMENTS";
                s.Words(22);
                // This child is optional: on no match nothing is consumed and the field stays
                // null. Bracket plus the twenty-letter name is 21 units here, and the end tag
                // later needs 22.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0053 && (*(long*)(s.au + s.lCs + 1) - 0x0052004f00480053L | *(long*)(s.au + s.lCs + 5) - 0x0041004e002d0054L | *(long*)(s.au + s.lCs + 9) - 0x0046002d0045004dL | *(long*)(s.au + s.lCs + 13) - 0x004d004700410052L | *(long*)(s.au + s.lCs + 17) - 0x00530054004e0045L) == 0 && s.UmOnGe(21u))
                {
                    s.lCs += 21;
                    rThis.m_SHORT_NAME_FRAGMENTS = INTERFACE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(23);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0052004f00480053L | *(long*)(s.au + s.lCs + 6) - 0x0041004e002d0054L | *(long*)(s.au + s.lCs + 10) - 0x0046002d0045004dL | *(long*)(s.au + s.lCs + 14) - 0x004d004700410052L | *(long*)(s.au + s.lCs + 18) - 0x00530054004e0045L) != 0) s.CloseTags("SHORT-NAME-FRAGMENTS");
                        s.lCs += 22;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "LONG-NAME";
                s.Words(11);
                // The nine-letter name is covered by two longs for letters one to eight and a
                // separate ushort for the ninth. That makes 10 units for the start tag and 11 for
                // the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x004c && (*(long*)(s.au + s.lCs + 1) - 0x0047004e004f004cL | *(long*)(s.au + s.lCs + 5) - 0x004d0041004e002dL | (uint)(*(ushort*)(s.au + s.lCs + 9) - 0x45)) == 0 && s.UmOnGe(10u))
                {
                    s.lCs += 10;
                    rThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(12);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0047004e004f004cL | *(long*)(s.au + s.lCs + 6) - 0x004d0041004e002dL | (uint)(*(ushort*)(s.au + s.lCs + 10) - 0x45)) != 0) s.CloseTags("LONG-NAME");
                        s.lCs += 11;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "DESC";
                s.Words(6);
                // A single long covers all four letters of this short name, so 5 units are
                // consumed at the start tag and 6 at the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0044 && *(long*)(s.au + s.lCs + 1) - 0x0043005300450044L == 0 && s.UmOnGe(5u))
                {
                    s.lCs += 5;
                    rThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(7);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0043005300450044L) != 0) s.CloseTags("DESC");
                        s.lCs += 6;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "CATEGORY";
                s.Words(10);
                // Two longs cover the eight letters exactly, so no trailing ushort or uint compare
                // is needed; 9 units are consumed here and 10 at the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0043 && (*(long*)(s.au + s.lCs + 1) - 0x0045005400410043L | *(long*)(s.au + s.lCs + 5) - 0x00590052004f0047L) == 0 && s.UmOnGe(9u))
                {
                    s.lCs += 9;
                    rThis.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(11);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0045005400410043L | *(long*)(s.au + s.lCs + 6) - 0x00590052004f0047L) != 0) s.CloseTags("CATEGORY");
                        s.lCs += 10;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "ADMIN-DATA";
                s.Words(12);
                // Two longs plus a uint cover the ten letters, the same 11/12 split as SHORT-NAME
                // but with a different first letter for the quick filter.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0041 && (*(long*)(s.au + s.lCs + 1) - 0x0049004d00440041L | *(long*)(s.au + s.lCs + 5) - 0x00410044002d004eL | *(uint*)(s.au + s.lCs + 9) - 0x00410054u) == 0 && s.UmOnGe(11u))
                {
                    s.lCs += 11;
                    rThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(13);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0049004d00440041L | *(long*)(s.au + s.lCs + 6) - 0x00410044002d004eL | *(uint*)(s.au + s.lCs + 10) - 0x00410054u) != 0) s.CloseTags("ADMIN-DATA");
                        s.lCs += 12;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "INTRODUCTION";
                s.Words(14);
                // Three longs cover the twelve letters; 13 units are consumed for the start tag
                // and 14 for the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0049 && (*(long*)(s.au + s.lCs + 1) - 0x00520054004e0049L | *(long*)(s.au + s.lCs + 5) - 0x004300550044004fL | *(long*)(s.au + s.lCs + 9) - 0x004e004f00490054L) == 0 && s.UmOnGe(13u))
                {
                    s.lCs += 13;
                    rThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(15);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x00520054004e0049L | *(long*)(s.au + s.lCs + 6) - 0x004300550044004fL | *(long*)(s.au + s.lCs + 10) - 0x004e004f00490054L) != 0) s.CloseTags("INTRODUCTION");
                        s.lCs += 14;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "ANNOTATIONS";
                s.Words(13);
                // This shares its first letter with ADMIN-DATA, so only the full wide comparison
                // tells the two apart. Eleven letters give 12 units here and 13 at the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0041 && (*(long*)(s.au + s.lCs + 1) - 0x004f004e004e0041L | *(long*)(s.au + s.lCs + 5) - 0x0049005400410054L | *(uint*)(s.au + s.lCs + 9) - 0x004e004fu | (uint)(*(ushort*)(s.au + s.lCs + 11) - 0x53)) == 0 && s.UmOnGe(12u))
                {
                    s.lCs += 12;
                    rThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(14);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x004f004e004e0041L | *(long*)(s.au + s.lCs + 6) - 0x0049005400410054L | *(uint*)(s.au + s.lCs + 10) - 0x004e004fu | (uint)(*(ushort*)(s.au + s.lCs + 12) - 0x53)) != 0) s.CloseTags("ANNOTATIONS");
                        s.lCs += 13;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "EVENT-MAPPINGS";
                s.Words(16);
                // Three longs and a uint cover the fourteen letters; 15 units are consumed for the
                // start tag and 16 for the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0045 && (*(long*)(s.au + s.lCs + 1) - 0x004e004500560045L | *(long*)(s.au + s.lCs + 5) - 0x0041004d002d0054L | *(long*)(s.au + s.lCs + 9) - 0x004e004900500050L | *(uint*)(s.au + s.lCs + 13) - 0x00530047u) == 0 && s.UmOnGe(15u))
                {
                    s.lCs += 15;
                    rThis.m_EVENT_MAPPINGS = INTERFACE_MAPPINGEVENT_MAPPINGS.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(17);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x004e004500560045L | *(long*)(s.au + s.lCs + 6) - 0x0041004d002d0054L | *(long*)(s.au + s.lCs + 10) - 0x004e004900500050L | *(uint*)(s.au + s.lCs + 14) - 0x00530047u) != 0) s.CloseTags("EVENT-MAPPINGS");
                        s.lCs += 16;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "FIELD-MAPPINGS";
                s.Words(16);
                // The first-letter filter also passes for FIRE-AND-FORGET-MAPPINGS, which is
                // probed next. The full comparison fails here for that name, so nothing is
                // consumed and the next block gets its chance.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0046 && (*(long*)(s.au + s.lCs + 1) - 0x004c004500490046L | *(long*)(s.au + s.lCs + 5) - 0x0041004d002d0044L | *(long*)(s.au + s.lCs + 9) - 0x004e004900500050L | *(uint*)(s.au + s.lCs + 13) - 0x00530047u) == 0 && s.UmOnGe(15u))
                {
                    s.lCs += 15;
                    rThis.m_FIELD_MAPPINGS = INTERFACE_MAPPINGFIELD_MAPPINGS.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(17);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x004c004500490046L | *(long*)(s.au + s.lCs + 6) - 0x0041004d002d0044L | *(long*)(s.au + s.lCs + 10) - 0x004e004900500050L | *(uint*)(s.au + s.lCs + 14) - 0x00530047u) != 0) s.CloseTags("FIELD-MAPPINGS");
                        s.lCs += 16;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "FIRE-AND-FORGET-MAPPINGS";
                s.Words(26);
                // Six longs cover all twenty-four letters, the longest name in this element; 25
                // units are consumed for the start tag and 26 for the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0046 && (*(long*)(s.au + s.lCs + 1) - 0x0045005200490046L | *(long*)(s.au + s.lCs + 5) - 0x0044004e0041002dL | *(long*)(s.au + s.lCs + 9) - 0x0052004f0046002dL | *(long*)(s.au + s.lCs + 13) - 0x002d005400450047L | *(long*)(s.au + s.lCs + 17) - 0x005000500041004dL | *(long*)(s.au + s.lCs + 21) - 0x00530047004e0049L) == 0 && s.UmOnGe(25u))
                {
                    s.lCs += 25;
                    rThis.m_FIRE_AND_FORGET_MAPPINGS = INTERFACE_MAPPINGFIRE_AND_FORGET_MAPPINGS.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(27);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0045005200490046L | *(long*)(s.au + s.lCs + 6) - 0x0044004e0041002dL | *(long*)(s.au + s.lCs + 10) - 0x0052004f0046002dL | *(long*)(s.au + s.lCs + 14) - 0x002d005400450047L | *(long*)(s.au + s.lCs + 18) - 0x005000500041004dL | *(long*)(s.au + s.lCs + 22) - 0x00530047004e0049L) != 0) s.CloseTags("FIRE-AND-FORGET-MAPPINGS");
                        s.lCs += 26;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "METHOD-MAPPINGS";
                s.Words(17);
                // Fifteen letters are covered by three longs, a uint and a ushort, giving 16 units
                // here and 17 at the end tag.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x004d && (*(long*)(s.au + s.lCs + 1) - 0x004800540045004dL | *(long*)(s.au + s.lCs + 5) - 0x004d002d0044004fL | *(long*)(s.au + s.lCs + 9) - 0x0049005000500041L | *(uint*)(s.au + s.lCs + 13) - 0x0047004eu | (uint)(*(ushort*)(s.au + s.lCs + 15) - 0x53)) == 0 && s.UmOnGe(16u))
                {
                    s.lCs += 16;
                    rThis.m_METHOD_MAPPINGS = INTERFACE_MAPPINGMETHOD_MAPPINGS.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(18);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x004800540045004dL | *(long*)(s.au + s.lCs + 6) - 0x004d002d0044004fL | *(long*)(s.au + s.lCs + 10) - 0x0049005000500041L | *(uint*)(s.au + s.lCs + 14) - 0x0047004eu | (uint)(*(ushort*)(s.au + s.lCs + 16) - 0x53)) != 0) s.CloseTags("METHOD-MAPPINGS");
                        s.lCs += 17;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                s.ScanWhiteSpace();

                s.iActCt++;
                s.asStack[s.iActCt] = "VARIATION-POINT";
                s.Words(17);
                // This uses the same 16/17 unit split as METHOD-MAPPINGS, but the filter letter
                // and the wide constants differ.
                if (*(ushort*)(s.au + s.lCs) == 0x003c && *(ushort*)(s.au + s.lCs + 1) == 0x0056 && (*(long*)(s.au + s.lCs + 1) - 0x0049005200410056L | *(long*)(s.au + s.lCs + 5) - 0x004f004900540041L | *(long*)(s.au + s.lCs + 9) - 0x004f0050002d004eL | *(uint*)(s.au + s.lCs + 13) - 0x004e0049u | (uint)(*(ushort*)(s.au + s.lCs + 15) - 0x54)) == 0 && s.UmOnGe(16u))
                {
                    s.lCs += 16;
                    rThis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.Words(18);
                        if ((*(uint*)(s.au + s.lCs) - 0x002f003cu | *(long*)(s.au + s.lCs + 2) - 0x0049005200410056L | *(long*)(s.au + s.lCs + 6) - 0x004f004900540041L | *(long*)(s.au + s.lCs + 10) - 0x004f0050002d004eL | *(uint*)(s.au + s.lCs + 14) - 0x004e0049u | (uint)(*(ushort*)(s.au + s.lCs + 16) - 0x54)) != 0) s.CloseTags("VARIATION-POINT");
                        s.lCs += 17;
                        if (*(ushort*)(s.au + s.lCs) == 0x3e)
                            s.lCs++;
                        else
                            s.ToNextGreaterThanSign();
                    }
                }
                s.iActCt--;

                // Skipping trailing whitespace leaves lCs at this element's own end tag, which the
                // caller then matches using the returned flag.
                s.ScanWhiteSpace();
            }
            else
                s.ScanWhiteSpace();

            // Any optional child not found in its expected position is still null in the returned
            // object.
            return rThis;
        }

        /// <summary>
        /// Declares no initialisation of its own; FromXml creates instances through it and fills
        /// the fields while scanning.
        /// </summary>
        public INTERFACE_MAPPING()
        {
        }
    }
}
