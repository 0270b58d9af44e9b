/*
 * Reads and writes one BULK-NV-DATA-DESCRIPTOR element as XML, keeping its four own child parts in
 * the fields below alongside the name, description and S, T and UUID attribute fields it also
 * writes. ToXml writes the start tag with any non-null attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml opens a scanner over a string and hands it to ScanOne,
 * which reads the attributes and then matches the children in that same order by comparing packed
 * character words at the cursor against constants, delegating each child's body to that child
 * type's own ScanOne. Both entry points call ToXmlShare.Check before doing anything else. ScanOne
 * leaves the element's own closing tag for its caller and reports through an out flag whether one
 * follows.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BULK_NV_DATA_DESCRIPTOR;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BULK_NV_DATA_DESCRIPTOR : ARIdentifiable
    {
        /// <summary>
        /// Optional child; null means the element is neither written by ToXmlShared nor was found
        /// by ScanOne.
        /// </summary>
        protected BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional child written and read under the BULK-NV-BLOCK tag with VARIABLE-DATA-PROTOTYPE
        /// as its declared type; null when absent.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE m_BULK_NV_BLOCK;

        /// <summary>
        /// Optional child written and read under the NV-BLOCK-DATA-MAPPINGS tag; null when absent.
        /// </summary>
        protected BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS m_NV_BLOCK_DATA_MAPPINGS;

        /// <summary>
        /// Optional last child of the element, both in writing order and in scanning order; null
        /// when absent.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The four accessors do no validation; assigning null drops that child from the next ToXml
        /// output.
        /// </summary>
        public BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public VARIABLE_DATA_PROTOTYPE BULK_NV_BLOCK
        {
            get
            {
                return m_BULK_NV_BLOCK;
            }
            set
            {
                m_BULK_NV_BLOCK = value;
            }
        }

        public BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS NV_BLOCK_DATA_MAPPINGS
        {
            get
            {
                return m_NV_BLOCK_DATA_MAPPINGS;
            }
            set
            {
                m_NV_BLOCK_DATA_MAPPINGS = value;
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

        /// <summary>
        /// Produces the same output as ToXmlShared, plus a CRLF after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlShare.Check();
            ToXmlShared(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the children and the end tag without a trailing line break; every
        /// attribute and child is optional and is skipped when null.
        /// </summary>
        internal void ToXmlShared(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves writer capacity from the tag length and eight units per attribute
            // character, plus fixed amounts; for tag BULK-NV-DATA-DESCRIPTOR (23 characters) and
            // no attributes this gives 5+23+5+5+8+23+12 = 81.
            int sp = 5 + sTag.Length + 5
                + (m_S != null ? m_S.Length * 8 : 0)
                + 5 + (m_T != null ? m_T.Length * 8 : 0)
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
                + 23          + 12;
            sbXml.EnsureCapacity((uint) sp);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this element's type; ToXml(w, "X", "BULK-NV-DATA-DESCRIPTOR") writes none.
            if (sType != "BULK-NV-DATA-DESCRIPTOR")
            {
                sbXml.Write(" xsi:type=\"BULK-NV-DATA-DESCRIPTOR\"");
            }
            // Each attribute value passes through WriteAttrValue; a null field omits the whole
            // attribute, including its name.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttrValue(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttrValue(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteAttrValue(m_UUID);
                sbXml.Write('"');
            }

            // The start tag is closed and followed by a line break even when every child is null,
            // so the element always gets a separate end tag.
            sbXml.Write('>', '\r', '\n');

            // This child order must stay the same as the one ScanOne checks, because ScanOne
            // recognizes each child only in its fixed slot, and output in another order would not
            // be fully read back.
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

            if (m_BULK_NV_BLOCK != null)
            {
                m_BULK_NV_BLOCK.ToXml(sbXml, "BULK-NV-BLOCK", "VARIABLE-DATA-PROTOTYPE");
            }

            if (m_NV_BLOCK_DATA_MAPPINGS != null)
            {
                m_NV_BLOCK_DATA_MAPPINGS.ToXml(sbXml, "NV-BLOCK-DATA-MAPPINGS");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // Closes the element with the same tag name the caller passed in.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is expected to be BULK-NV-DATA-DESCRIPTOR; the
        /// scanner is disposed after the scan, and the end-tag flag from ScanOne is discarded.
        /// </summary>
        public static BULK_NV_DATA_DESCRIPTOR FromXml(string sXml)
        {
            ToXmlShare.Check();
            using (XmlScan sc = new XmlScan(sXml, "BULK-NV-DATA-DESCRIPTOR", false))
            {
                return ScanOne(sc, out bool _);
            }
        }

        /// <summary>
        /// Expects the cursor to be just past the element name inside its start tag, which is where
        /// this method leaves it before calling each child's ScanOne. bScanEndTag tells the caller
        /// whether the element has content whose closing tag the caller must still consume.
        /// </summary>
        internal unsafe static BULK_NV_DATA_DESCRIPTOR ScanOne(XmlScan s, out bool bScanEndTag)
        {
            BULK_NV_DATA_DESCRIPTOR tThis = new BULK_NV_DATA_DESCRIPTOR();

            // Each flag records that an attribute has been read once, so that a second occurrence
            // throws.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Each pass handles one attribute, or ends the loop when the cursor reaches the end of
            // the start tag.
            while (true)
            {
                s.SkipWhite();

                // Makes sure at least five characters are available, the most any test below reads
                // (the UUID test reads characters 0 to 4).
                s.EnsureChars(5);
                s.co_Path = "S";
                // The cursor s.p counts two-byte characters and is scaled by two to address s.c.
                // Two characters are compared as one uint, and on a match the cursor skips both
                // before the value is scanned.
                if (*(uint*)(s.c + s.p * 2) == 3997779u)
                {
                    s.p += 2u;

                    // A repeated attribute is an error rather than a silent overwrite of the
                    // earlier value.
                    if (bS)
                    {
                        throw new XmlScanException(Error.DUPLICATEATTRIBUTE, "S", s.sPath);
                    }

                    tThis.m_S = s.ScanAttrValue();
                    bS = true;
                }
                else
                {
                    s.co_Path = "T";
                    if (*(uint*)(s.c + s.p * 2) == 3997780u)
                    {
                        s.p += 2u;

                        if (bT)
                        {
                            throw new XmlScanException(Error.DUPLICATEATTRIBUTE, "T", s.sPath);
                        }

                        tThis.m_T = s.ScanAttrValue();
                        bT = true;
                    }
                    else
                    {
                        s.co_Path = "UUID";
                        // The first character is checked alone as a cheap filter. Then four
                        // characters read as a long and the fifth as a ushort have their constants
                        // subtracted, and the differences are ORed together, so the result is zero
                        // only if every part matches. A match advances the cursor 5 characters.
                        if (*(ushort*)(s.c + s.p * 2) == 85
                            && (*(long*)(s.c + s.p * 2) - 19140611954507861L
                                | *(ushort*)(s.c + (s.p + 4u) * 2) - 61) == 0)
                        {
                            s.p += 5u;

                            if (bUUID)
                            {
                                throw new XmlScanException(Error.DUPLICATEATTRIBUTE, "UUID", s.sPath);
                            }

                            tThis.m_UUID = s.ScanAttrValue();
                            bUUID = true;
                        }
                        else
                        {
                            // The loop stops at either of the two fixed patterns that end the
                            // start tag. Any other attribute is passed over with SkipAtt rather
                            // than rejected.
                            if (!(*(ushort*)(s.c + s.p * 2) != 62
                                && (*(ushort*)(s.c + s.p * 2) != 47 || *(ushort*)(s.c + (s.p + 1u) * 2) != 62)))
                                break;

                            s.SkipAtt();
                        }
                    }
                }
            }
            // Clears the attribute name set before each test once attribute scanning is done.
            s.co_Path = null;

            // When the single character tested here is present it is consumed, and content
            // follows. Otherwise ScanEndOrEmptyElementTag decides the flag, and false means there
            // are no children and the caller must not look for a closing tag.
            bScanEndTag = true;
            if (*(ushort*)(s.c + s.p * 2) == 62)
            {
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanEndOrEmptyElementTag();
            }

            // Children are scanned only when the element has content. Otherwise the method returns
            // with every child field still null.
            if (bScanEndTag)
            {
                s.SkipWhite();

                // The child's name is pushed on the path stack before the test and popped after
                // it, whether or not the child matched, so the depth stays balanced on every path
                // that does not throw.
                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "SHORT-NAME";

                // The test reads 11 characters (character 0 alone, 1 to 8 as two longs, 9 and 10
                // as a uint), and the cursor advances by the same 11. The one extra character
                // requested here covers the character after them.
                s.EnsureChars(12);
                // Unlike the later children, this one has an else branch that throws, which makes
                // it the only mandatory child.
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 83
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 23081287397408851L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 18296208496590932L
                        | *(uint*)(s.c + (s.p + 9u) * 2) - 4522061u) == 0
                    && s.ExistChars(11u))
                {
                    s.p += 11u;

                    bool bC;
                    // bC is the child's own end-tag flag: true means the child had content and its
                    // closing tag is matched here.
                    tThis.m_SHORT_NAME = IDENTIFIER.ScanOne(s, out bC);
                    if (bC)
                    {
                        // The closing check compares two fixed leading characters and then the
                        // same constants shifted one position along. That covers 12 characters,
                        // the cursor advances 12, and character 12 is tested next, hence 13
                        // requested.
                        s.EnsureChars(13);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 23081287397408851L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 18296208496590932L != 0L
                            || *(uint*)(s.c + (s.p + 10u) * 2) - 4522061u != 0)
                        {
                            // If the characters at the cursor do not match the expected closing
                            // pattern, SkipElement is called with this child's name.
                            s.SkipElement("SHORT-NAME");
                        }
                        s.p += 12u;
                        // Either the single expected character is consumed, or ScanEndTag handles
                        // the rest of the closing tag.
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // A descriptor with content but no matching first child fails here, naming
                    // SHORT-NAME and the current path.
                    throw new XmlScanException(Error.MANDATORYELEMENTMISSING, "SHORT-NAME", s.sPath);
                }

                // Pops the name pushed above, so the stack has the same depth before each optional
                // child.
                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "SHORT-NAME-FRAGMENTS";

                // Optional: there is no else branch, so a mismatch leaves the field null and the
                // cursor unmoved. The test covers 21 characters with one ushort and five longs at
                // offsets 1, 5, 9, 13 and 17.
                s.EnsureChars(22);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 83
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 23081287397408851L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 18296208496590932L
                        | *(long*)(s.c + (s.p + 9u) * 2) - 19703441647796301L
                        | *(long*)(s.c + (s.p + 13u) * 2) - 21673878153658450L
                        | *(long*)(s.c + (s.p + 17u) * 2) - 23362783849349189L) == 0
                    && s.ExistChars(21u))
                {
                    s.p += 21u;

                    bool bC;
                    // The closing check below follows the same scheme as for the first child,
                    // covering 22 characters plus one more tested afterwards.
                    tThis.m_SHORT_NAME_FRAGMENTS = BULK_NV_DATA_DESCRIPTORSHORT_NAME_FRAGMENTS.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(23);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 23081287397408851L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 18296208496590932L != 0L
                            || *(long*)(s.c + (s.p + 10u) * 2) - 19703441647796301L != 0L
                            || *(long*)(s.c + (s.p + 14u) * 2) - 21673878153658450L != 0L
                            || *(long*)(s.c + (s.p + 18u) * 2) - 23362783849349189L != 0L)
                        {
                            s.SkipElement("SHORT-NAME-FRAGMENTS");
                        }
                        s.p += 22u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "LONG-NAME";

                // Optional LONG-NAME slot, read with MULTILANGUAGE_LONG_NAME: the test covers 10
                // characters (two longs at offsets 1 and 5 plus a ushort at 9), and the closing
                // check covers 11.
                s.EnsureChars(11);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 76
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 19985058359083084L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 21673852384706605L
                        | *(ushort*)(s.c + (s.p + 9u) * 2) - 69) == 0
                    && s.ExistChars(10u))
                {
                    s.p += 10u;

                    bool bC;
                    tThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(12);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 19985058359083084L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 21673852384706605L != 0L
                            || *(ushort*)(s.c + (s.p + 10u) * 2) - 69 != 0)
                        {
                            s.SkipElement("LONG-NAME");
                        }
                        s.p += 11u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "DESC";

                // Optional DESC slot: one long at offset 1 plus the first character covers all 5
                // characters tested, so the cursor advances 5.
                s.EnsureChars(6);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 68
                    && *(long*)(s.c + (s.p + 1u) * 2) - 18859179926421572L == 0L
                    && s.ExistChars(5u))
                {
                    s.p += 5u;

                    bool bC;
                    tThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(7);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 18859179926421572L != 0L)
                        {
                            s.SkipElement("DESC");
                        }
                        s.p += 6u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "CATEGORY";

                // Optional CATEGORY slot of 9 characters: two longs at offsets 1 and 5 plus the
                // first character.
                s.EnsureChars(10);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 67
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 19422134174548035L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 25051625119744071L) == 0
                    && s.ExistChars(9u))
                {
                    s.p += 9u;

                    bool bC;
                    tThis.m_CATEGORY = CATEGORY_STRING.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(11);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 19422134174548035L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 25051625119744071L != 0L)
                        {
                            s.SkipElement("CATEGORY");
                        }
                        s.p += 10u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "ADMIN-DATA";

                // Optional ADMIN-DATA slot of 11 characters. The type is fully qualified because
                // the inherited ADMIN_DATA member name would otherwise be the one referred to.
                s.EnsureChars(12);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 65
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 20548004016816193L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 18296165546917966L
                        | *(uint*)(s.c + (s.p + 9u) * 2) - 4259924u) == 0 && s.ExistChars(11u))
                {
                    s.p += 11u;

                    bool bC;
                    tThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(13);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 20548004016816193L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 18296165546917966L != 0L
                            || *(uint*)(s.c + (s.p + 10u) * 2) - 4259924u != 0)
                        {
                            s.SkipElement("ADMIN-DATA");
                        }
                        s.p += 12u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "INTRODUCTION";

                // Optional INTRODUCTION slot of 13 characters, made of the first character and
                // three longs at offsets 1, 5 and 9.
                s.EnsureChars(14);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 73
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 23081308872638537L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 18859188516290639L
                        | *(long*)(s.c + (s.p + 9u) * 2) - 21955387490631764L) == 0
                    && s.ExistChars(13u))
                {
                    s.p += 13u;

                    bool bC;
                    tThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(15);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 23081308872638537L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 18859188516290639L != 0L
                            || *(long*)(s.c + (s.p + 10u) * 2) - 21955387490631764L != 0L)
                        {
                            s.SkipElement("INTRODUCTION");
                        }
                        s.p += 14u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "ANNOTATIONS";

                // Optional ANNOTATIONS slot of 12 characters: two longs, a uint at offset 9 and a
                // ushort at offset 11 on top of the first character.
                s.EnsureChars(13);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 65
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 22236858172702785L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 20548034081390676L
                        | *(uint*)(s.c + (s.p + 9u) * 2) - 5111887u
                        | *(ushort*)(s.c + (s.p + 11u) * 2) - 83) == 0
                    && s.ExistChars(12u))
                {
                    s.p += 12u;

                    bool bC;
                    tThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(14);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 22236858172702785L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 20548034081390676L != 0L
                            || *(uint*)(s.c + (s.p + 10u) * 2) - 5111887u != 0
                            || *(ushort*)(s.c + (s.p + 12u) * 2) - 83 != 0)
                        {
                            s.SkipElement("ANNOTATIONS");
                        }
                        s.p += 13u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "BULK-NV-BLOCK";

                // Optional BULK-NV-BLOCK slot of 14 characters, parsed as a
                // VARIABLE_DATA_PROTOTYPE and stored in m_BULK_NV_BLOCK.
                s.EnsureChars(15);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 66
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 21110949676384322L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 12666743324278829L
                        | *(long*)(s.c + (s.p + 9u) * 2) - 18859162747011138L
                        | *(ushort*)(s.c + (s.p + 13u) * 2) - 75) == 0
                    && s.ExistChars(14u))
                {
                    s.p += 14u;

                    bool bC;
                    tThis.m_BULK_NV_BLOCK = VARIABLE_DATA_PROTOTYPE.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(16);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 21110949676384322L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 12666743324278829L != 0L
                            || *(long*)(s.c + (s.p + 10u) * 2) - 18859162747011138L != 0L
                            || *(ushort*)(s.c + (s.p + 14u) * 2) - 75 != 0)
                        {
                            s.SkipElement("BULK-NV-BLOCK");
                        }
                        s.p += 15u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "NV-BLOCK-DATA-MAPPINGS";

                // Optional NV-BLOCK-DATA-MAPPINGS slot, the longest test here at 23 characters:
                // five longs and a uint at offset 21 after the first character.
                s.EnsureChars(24);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 78
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 18577541742067790L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 21110911021285452L
                        | *(long*)(s.c + (s.p + 9u) * 2) - 23644177221025837L
                        | *(long*)(s.c + (s.p + 13u) * 2) - 18296204201623617L
                        | *(long*)(s.c + (s.p + 17u) * 2) - 21955361721286736L
                        | *(uint*)(s.c + (s.p + 21u) * 2) - 5439559u) == 0
                    && s.ExistChars(23u))
                {
                    s.p += 23u;

                    bool bC;
                    tThis.m_NV_BLOCK_DATA_MAPPINGS = BULK_NV_DATA_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(25);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 18577541742067790L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 21110911021285452L != 0L
                            || *(long*)(s.c + (s.p + 10u) * 2) - 23644177221025837L != 0L
                            || *(long*)(s.c + (s.p + 14u) * 2) - 18296204201623617L != 0L
                            || *(long*)(s.c + (s.p + 18u) * 2) - 21955361721286736L != 0L
                            || *(uint*)(s.c + (s.p + 22u) * 2) - 5439559u != 0)
                        {
                            s.SkipElement("NV-BLOCK-DATA-MAPPINGS");
                        }
                        s.p += 24u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                s.SkipWhite();

                s.cPathLevel++;
                s.asPath[s.cPathLevel] = "VARIATION-POINT";

                // Optional VARIATION-POINT slot of 16 characters, the last one checked; an element
                // out of this order is not consumed by this method.
                s.EnsureChars(17);
                if (*(ushort*)(s.c + s.p * 2) == 60 && *(ushort*)(s.c + (s.p + 1u) * 2) == 86
                    && (*(long*)(s.c + (s.p + 1u) * 2) - 20548025491456086L
                        | *(long*)(s.c + (s.p + 5u) * 2) - 22236836698259521L
                        | *(long*)(s.c + (s.p + 9u) * 2) - 22236866760474702L
                        | *(uint*)(s.c + (s.p + 13u) * 2) - 5111881u
                        | *(ushort*)(s.c + (s.p + 15u) * 2) - 84) == 0
                    && s.ExistChars(16u))
                {
                    s.p += 16u;

                    bool bC;
                    tThis.m_VARIATION_POINT = VARIATION_POINT.ScanOne(s, out bC);
                    if (bC)
                    {
                        s.EnsureChars(18);
                        if (*(ushort*)(s.c + s.p * 2) != 60
                            || *(ushort*)(s.c + (s.p + 1u) * 2) != 47
                            || *(long*)(s.c + (s.p + 2u) * 2) - 20548025491456086L != 0L
                            || *(long*)(s.c + (s.p + 6u) * 2) - 22236836698259521L != 0L
                            || *(long*)(s.c + (s.p + 10u) * 2) - 22236866760474702L != 0L
                            || *(uint*)(s.c + (s.p + 14u) * 2) - 5111881u != 0
                            || *(ushort*)(s.c + (s.p + 16u) * 2) - 84 != 0)
                        {
                            s.SkipElement("VARIATION-POINT");
                        }
                        s.p += 17u;
                        if (*(ushort*)(s.c + s.p * 2) == 62)
                        {
                            s.p++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.cPathLevel--;

                // Leaves the cursor at the descriptor's own closing tag or whatever follows the
                // last child, for the caller to handle.
                s.SkipWhite();
            }
            else
            {
                // With no content, only whitespace after the start tag is skipped.
                s.SkipWhite();
            }

            // Returns the descriptor with every child that was not found left null.
            return tThis;
        }
    }
}
