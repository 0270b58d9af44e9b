/*
 * Maps one PHYSICAL-DIMENSION-MAPPING-SET XML element to an object and back. Writing goes from
 * ToXml to ToXmlData. ToXmlData emits the start tag with the optional S, T and UUID attributes,
 * then each non-null child element in a fixed order, then the end tag. Reading goes from
 * FromXml(string) to FromXml(scanner), which walks the scanner's two-byte character buffer by raw
 * pointer. It reads the attributes first, then the children in that same fixed order, and hands
 * each child's content to that child type's own FromXml. Writer and parser share the child order,
 * so a change to it in one needs the same change in the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPING_SET;
using System;
using System.IO;
using pchar = System.IntPtr;
using pbyte = System.IntPtr;
using uint8 = System.Byte;
using uint32 = System.UInt32;
using uint64 = System.UInt64;
using int32 = System.Int32;
using real = System.Single;
using float32 = System.Single;
using float64 = System.Double;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS_container = ValreRex.ASLL.PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS;
using PHYSICAL_DIMENSION_MAPPING_SET_container = ValreRex.ASLL.PHYSICAL_DIMENSION_MAPPING_SET;
using PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS_container = ValreRex.ASLL.PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    /// <summary>
    /// PHYSICAL-DIMENSION-MAPPING-SET
    /// </summary>
    public class PHYSICAL_DIMENSION_MAPPING_SET : ARIdentifiable
    {
        /// <summary>
        /// Optional child element, as are the two fields below; null means absent. ToXmlData skips
        /// a null field, and FromXml leaves it null when the tag is not found at its expected
        /// position.
        /// </summary>
        protected PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; // XML
        /// <summary>
        /// Read and written after ANNOTATIONS and before PHYSICAL-DIMENSION-MAPPINGS; the parser
        /// looks for it only in that position.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT; // XML
        /// <summary>
        /// Last child in both the writer and the parser; the parser tries it only after every
        /// earlier child slot has been checked.
        /// </summary>
        protected PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS m_PHYSICAL_DIMENSION_MAPPINGS; // XML

        /// <summary>
        /// /AUTOSAR/AR-PACKAGE/*//SHORT-NAME-FRAGMENTS
        /// </summary>
        public PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            // Plain assignment with no validation; assigning null makes ToXmlData omit the
            // SHORT-NAME-FRAGMENTS element.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        } //METHOD

        /// <summary>
        /// /AUTOSAR/AR-PACKAGE/*//VARIATION-POINT
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            // Plain assignment; a null value means no VARIATION-POINT element is written.
            set { m_VARIATION_POINT = value; }
        } //METHOD

        /// <summary>
        /// /AUTOSAR/AR-PACKAGE/PHYSICAL-DIMENSION/PHYSICAL-DIMENSION-MAPPING-SET/PHYSICAL-DIMENSION-MAPPINGS
        /// </summary>
        public PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS PHYSICAL_DIMENSION_MAPPINGS
        {
            get { return m_PHYSICAL_DIMENSION_MAPPINGS; }
            // Plain assignment; a null value means no PHYSICAL-DIMENSION-MAPPINGS element is
            // written.
            set { m_PHYSICAL_DIMENSION_MAPPINGS = value; }
        } //METHOD


        /// <summary>
        /// Serialize all objects to XML
        /// </summary>
        /// <param name="sbXml">Stream builder</param>
        /// <param name="sTag">Tag name</param>
        /// <param name="sType">Type name: PHYSICAL-DIMENSION-MAPPING-SET</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserve memory ...
            sbXml.Reserve(GetXmlReserveSize());
            // ToXmlData performs its own Reserve with a per-tag estimate, so the call above sizes
            // the buffer from the attribute lengths alone. For S of 4 characters, no T and a
            // 36-character UUID, GetXmlReserveSize gives 64 + (40 << 3) = 384.
            ToXmlData(sbXml, sTag, sType);
            // The line break is added here and not in ToXmlData, so a direct caller of ToXmlData
            // gets the element without a trailing CRLF.
            sbXml.Append('\r').Append('\n');
        } //METHOD

        // room the writer reserves before the element: the attribute texts at their UTF-16 size, plus the tag frame
        internal uint GetXmlReserveSize() => (uint)(64 + (((m_S?.Length ?? 0) + (m_T?.Length ?? 0) + (m_UUID?.Length ?? 0)) << 3));

        /// <summary>
        /// Writes the element without a trailing line break. sTag becomes the element name, and
        /// sType decides whether an xsi:type attribute is needed.
        /// </summary>
        internal unsafe void ToXmlData(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate built from fixed allowances for the tag frame and attribute names,
            // plus eight units per attribute character. For a 30-character sTag and all three
            // attributes null this is 5+30+5+5+8+30+12 = 95; a 3-character S adds 24 more.
            int length = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length << 3 : 0) + 5 + ((m_T != null) ? m_T.Length << 3 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length << 3 : 0) + 30 + 12;
            sbXml.Reserve((uint)length);
            sbXml.Append('<').Append(sTag);
            // Callers pass the type name they expect at this position. When it differs from this
            // element's type name, the writer adds xsi:type naming the concrete type.
            if (sType != "PHYSICAL-DIMENSION-MAPPING-SET")
            {
                sbXml.Append(" xsi:type=\"PHYSICAL-DIMENSION-MAPPING-SET\"");
            }

            // Attributes go out in S, T, UUID order, each only when its field is non-null. The
            // values pass through AppendAttr, while the fixed attribute names and quotes go
            // through Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttr(m_S);
                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttr(m_T);
                sbXml.Append('"');
            }

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttr(m_UUID);
                sbXml.Append('"');
            }

            // Closes the start tag and starts a new line. Even with no child set, the element is
            // written as an open tag followed by AppendEndTag, not as a single self-closing tag.
            sbXml.Append('>').Append('\r').Append('\n');
            if (m_SHORT_NAME != null)
            {
                // FromXml requires SHORT-NAME, so an object written without one cannot be read
                // back by this class.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child, ANNOTATIONS and PHYSICAL-DIMENSION-MAPPINGS are written with the
                // two-argument ToXml, which passes only the tag name.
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

            if (m_PHYSICAL_DIMENSION_MAPPINGS != null)
            {
                // Written last; its position must match the last child block in the parser.
                m_PHYSICAL_DIMENSION_MAPPINGS.ToXml(sbXml, "PHYSICAL-DIMENSION-MAPPINGS");
            }

            // Closes the element named by sTag, so the end tag matches the start tag written
            // above.
            sbXml.AppendEndTag(sTag);
        } //METHOD

        /// <summary>
        /// Creates an instance of PHYSICAL_DIMENSION_MAPPING_SET from XML
        /// </summary>
        /// <param name="sXml">XML</param>
        /// <returns>PHYSICAL_DIMENSION_MAPPING_SET</returns>
        public static PHYSICAL_DIMENSION_MAPPING_SET FromXml(string sXml)
        {
            // The using block disposes the scanner whether parsing returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "PHYSICAL-DIMENSION-MAPPING-SET", false))
            {
                bool bScanEndTag;
                // The end-tag flag is discarded here; it matters only to nested callers that go on
                // to read a closing tag, as the child blocks below do.
                return FromXml(s, out bScanEndTag);
            }
        } //METHOD

        /// <summary>
        /// Parses from inside the start tag, just after the element name: first the attributes,
        /// then the children. bScanEndTag reports whether the element had content, which tells the
        /// caller it must still consume this element's closing tag, the same way this method
        /// handles each child's bFinish.
        /// </summary>
        internal static unsafe PHYSICAL_DIMENSION_MAPPING_SET FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PHYSICAL_DIMENSION_MAPPING_SET oPHYSICAL_DIMENSION_MAPPING_SET = new PHYSICAL_DIMENSION_MAPPING_SET();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            while (true)
            {
                s.SkipWhitespace();
                // Every read below takes characters at s.p plus pos × 2 bytes because each
                // character is two bytes; at pos 7 the read starts at byte 14. The widest
                // attribute test reads five characters, which matches the Reserve(5) here.
                s.Reserve(5);
                // last_name tracks which attribute test is current and is reset to null once the
                // attribute loop ends.
                s.last_name = "S";
                // Two characters are read as one uint and compared with a packed constant. A match
                // is followed by pos += 2, so both compared characters are consumed before Getname
                // reads the value.
                if (*(uint*)(s.p + (ulong)s.pos * 2uL) == 3997779)
                {
                    s.pos += 2u;
                    // A repeated attribute throws duplicate_tag rather than overwriting the first
                    // value; bS, bT and bUUID record which attributes have been read.
                    if (bS)
                    {
                        throw new XmlScanException(Error.duplicate_tag, "S", s.last_tag);
                    }

                    oPHYSICAL_DIMENSION_MAPPING_SET.m_S = s.Getname();
                    bS = true;
                    // continue restarts the loop at whitespace skipping, so the attributes may
                    // appear in any order.
                    continue;
                }

                s.last_name = "T";
                if (*(uint*)(s.p + (ulong)s.pos * 2uL) == 3997780)
                {
                    s.pos += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.duplicate_tag, "T", s.last_tag);
                    }

                    oPHYSICAL_DIMENSION_MAPPING_SET.m_T = s.Getname();
                    bT = true;
                    continue;
                }

                s.last_name = "UUID";
                // UUID needs five characters. The first is tested alone as a fast reject; then
                // four are read as a long and the fifth as a ushort. Subtracting the expected
                // values and OR-ing the differences gives zero only when every part matches.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 85 && ((*(long*)(s.p + (ulong)s.pos * 2uL) - 19140611954507861L) | (uint)(*(ushort*)(s.p + (ulong)(s.pos + 4u) * 2uL) - 61)) == 0L)
                {
                    s.pos += 5u;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.duplicate_tag, "UUID", s.last_tag);
                    }

                    oPHYSICAL_DIMENSION_MAPPING_SET.m_UUID = s.Getname();
                    bUUID = true;
                    continue;
                }

                // The loop ends only on one of the two closing tests. Anything else that is not S,
                // T or UUID is passed over by Skipattr, so unknown attributes are ignored, not
                // rejected.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                {
                    break;
                }

                // Two-character close test. It also ends the loop, but the code after the loop
                // handles it through ScanEnd instead of stepping past it.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 47 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 62)
                {
                    break;
                }

                s.Skipattr();
            } //WHILE

            s.last_name = null;
            // bScanEndTag starts true. When the loop stopped on the one-character test, pos steps
            // past it and children follow. Otherwise ScanEnd decides, and a false result skips the
            // children entirely.
            bScanEndTag = true;
            if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.ScanEnd();
            }

            // Children are read in a fixed sequence. Each block raises cur_tag_level and records
            // the expected tag name in stack, then lowers the level again whether or not the tag
            // was found.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "SHORT-NAME";
                // SHORT-NAME has 10 characters. The start test covers 11 characters from pos (one
                // leading character plus the name), and Reserve(12) precedes it.
                s.Reserve(12);
                // As with the attributes, the first two characters are checked one at a time for a
                // fast reject. The rest are compared in long and uint chunks whose differences are
                // OR-ed, so the total is zero only on an exact match; Validate runs last.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 83 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 23081287397408851L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 18296208496590932L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 4522061)) == 0L && s.Validate(11))
                {
                    // Advancing by 11 leaves pos just after the name, where IDENTIFIER.FromXml
                    // continues with that element's attributes.
                    s.pos += 11u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bFinish);
                    // bFinish true means the child had content, so this method reads the child's
                    // closing tag. That is a 12-character test (two leading characters plus the
                    // name) after Reserve(13), InvalidScanEnd on mismatch, then one closing
                    // character or FailEnd.
                    if (bFinish)
                    {
                        s.Reserve(13);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 23081287397408851L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 18296208496590932L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 4522061)) != 0L)
                        {
                            s.InvalidScanEnd("SHORT-NAME");
                        }

                        s.pos += 12u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child: its absence throws invalid_tag,
                    // while every later block leaves pos unchanged when its tag is not there.
                    throw new XmlScanException(Error.invalid_tag, "SHORT-NAME", s.last_tag);
                }

                // The level is restored before the next child, so every block starts from the same
                // depth.
                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // SHORT-NAME-FRAGMENTS has 20 characters, giving a 21-character start test and a
                // 22-character end test. The chunk offsets in the end test are shifted by one
                // because the closing tag has one more leading character.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 83 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 23081287397408851L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 18296208496590932L) | (*(long*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 19703441647796301L) | (*(long*)(s.p + ((ulong)s.pos + 13uL) * 2uL) - 21673878153658450L) | (*(long*)(s.p + ((ulong)s.pos + 17uL) * 2uL) - 23362783849349189L)) == 0L && s.Validate(21))
                {
                    s.pos += 21u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_SHORT_NAME_FRAGMENTS = PHYSICAL_DIMENSION_MAPPING_SETSHORT_NAME_FRAGMENTS.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(23);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 23081287397408851L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 18296208496590932L) | (*(long*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 19703441647796301L) | (*(long*)(s.p + ((ulong)s.pos + 14uL) * 2uL) - 21673878153658450L) | (*(long*)(s.p + ((ulong)s.pos + 18uL) * 2uL) - 23362783849349189L)) != 0L)
                        {
                            s.InvalidScanEnd("SHORT-NAME-FRAGMENTS");
                        }

                        s.pos += 22u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "LONG-NAME";
                s.Reserve(11);
                // LONG-NAME follows the same pattern: 9 name characters give a 10-character start
                // test after Reserve(11) and an 11-character end test after Reserve(12).
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 76 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 19985058359083084L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 21673852384706605L) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 69)) == 0L && s.Validate(10))
                {
                    s.pos += 10u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(12);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 19985058359083084L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 21673852384706605L) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 69)) != 0L)
                        {
                            s.InvalidScanEnd("LONG-NAME");
                        }

                        s.pos += 11u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "DESC";
                s.Reserve(6);
                // DESC is short enough that, after the two single-character checks, one long read
                // at pos+1 covers all four name characters.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 68 && (*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 18859179926421572L) == 0L && s.Validate(5))
                {
                    s.pos += 5u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(7);
                        // The DESC end test is one uint for the two leading characters and one
                        // long for the name, six characters in all, matching pos += 6.
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 18859179926421572L)) != 0L)
                        {
                            s.InvalidScanEnd("DESC");
                        }

                        s.pos += 6u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "CATEGORY";
                s.Reserve(10);
                // CATEGORY's eight name characters fit exactly in two longs at pos+1 and pos+5.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 67 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 19422134174548035L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 25051625119744071L)) == 0L && s.Validate(9))
                {
                    s.pos += 9u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(11);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 19422134174548035L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 25051625119744071L)) != 0L)
                        {
                            s.InvalidScanEnd("CATEGORY");
                        }

                        s.pos += 10u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "ADMIN-DATA";
                // ADMIN-DATA also has 10 characters, so its sizes match SHORT-NAME's: Reserve(12)
                // with an 11-character start test, and Reserve(13) with a 12-character end test.
                s.Reserve(12);
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 65 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 20548004016816193L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 18296165546917966L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 4259924)) == 0L && s.Validate(11))
                {
                    s.pos += 11u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(13);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 20548004016816193L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 18296165546917966L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 4259924)) != 0L)
                        {
                            s.InvalidScanEnd("ADMIN-DATA");
                        }

                        s.pos += 12u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION's 12 characters fill three longs exactly, giving a 13-character
                // start test and pos += 13.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 73 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 23081308872638537L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 18859188516290639L) | (*(long*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 21955387490631764L)) == 0L && s.Validate(13))
                {
                    s.pos += 13u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(15);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 23081308872638537L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 18859188516290639L) | (*(long*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 21955387490631764L)) != 0L)
                        {
                            s.InvalidScanEnd("INTRODUCTION");
                        }

                        s.pos += 14u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS mixes chunk sizes, two longs, a uint and a ushort, to cover 11 name
                // characters without reading past the 13 reserved.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 65 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 22236858172702785L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 20548034081390676L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 5111887) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 11uL) * 2uL) - 83)) == 0L && s.Validate(12))
                {
                    s.pos += 12u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(14);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 22236858172702785L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 20548034081390676L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 5111887) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 12uL) * 2uL) - 83)) != 0L)
                        {
                            s.InvalidScanEnd("ANNOTATIONS");
                        }

                        s.pos += 13u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT has 15 name characters, read as three longs, a uint and a
                // ushort; Reserve(17) covers the 16-character start test.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 86 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 20548025491456086L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 22236836698259521L) | (*(long*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 22236866760474702L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 13uL) * 2uL) - 5111881) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 15uL) * 2uL) - 84)) == 0L && s.Validate(16))
                {
                    s.pos += 16u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(18);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 20548025491456086L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 22236836698259521L) | (*(long*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 22236866760474702L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 14uL) * 2uL) - 5111881) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 16uL) * 2uL) - 84)) != 0L)
                        {
                            s.InvalidScanEnd("VARIATION-POINT");
                        }

                        s.pos += 17u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                s.cur_tag_level--;
                s.SkipWhitespace();
                s.cur_tag_level++;
                s.stack[s.cur_tag_level] = "PHYSICAL-DIMENSION-MAPPINGS";
                s.Reserve(29);
                // PHYSICAL-DIMENSION-MAPPINGS has 27 name characters, read as six longs, a uint
                // and a ushort. Reserve(29) covers the 28-character start test, and Reserve(30)
                // covers the 29-character end test.
                if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 60 && *(ushort*)(s.p + ((ulong)s.pos + 1uL) * 2uL) == 80 && ((*(long*)(s.p + ((ulong)s.pos + 1uL) * 2uL) - 23362805323792464L) | (*(long*)(s.p + ((ulong)s.pos + 5uL) * 2uL) - 21392377407275081L) | (*(long*)(s.p + ((ulong)s.pos + 9uL) * 2uL) - 21673886743789613L) | (*(long*)(s.p + ((ulong)s.pos + 13uL) * 2uL) - 20548029787275333L) | (*(long*)(s.p + ((ulong)s.pos + 17uL) * 2uL) - 21673766485360719L) | (*(long*)(s.p + ((ulong)s.pos + 21uL) * 2uL) - 20548016902504513L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 25uL) * 2uL) - 4653134) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 27uL) * 2uL) - 83)) == 0L && s.Validate(28))
                {
                    s.pos += 28u;
                    bool bFinish;
                    oPHYSICAL_DIMENSION_MAPPING_SET.m_PHYSICAL_DIMENSION_MAPPINGS = PHYSICAL_DIMENSION_MAPPING_SETPHYSICAL_DIMENSION_MAPPINGS.FromXml(s, out bFinish);
                    if (bFinish)
                    {
                        s.Reserve(30);
                        if (((uint)(*(uint*)(s.p + (ulong)s.pos * 2uL) - 3080252) | (*(long*)(s.p + ((ulong)s.pos + 2uL) * 2uL) - 23362805323792464L) | (*(long*)(s.p + ((ulong)s.pos + 6uL) * 2uL) - 21392377407275081L) | (*(long*)(s.p + ((ulong)s.pos + 10uL) * 2uL) - 21673886743789613L) | (*(long*)(s.p + ((ulong)s.pos + 14uL) * 2uL) - 20548029787275333L) | (*(long*)(s.p + ((ulong)s.pos + 18uL) * 2uL) - 21673766485360719L) | (*(long*)(s.p + ((ulong)s.pos + 22uL) * 2uL) - 20548016902504513L) | (uint)(*(uint*)(s.p + ((ulong)s.pos + 26uL) * 2uL) - 4653134) | (uint)(*(ushort*)(s.p + ((ulong)s.pos + 28uL) * 2uL) - 83)) != 0L)
                        {
                            s.InvalidScanEnd("PHYSICAL-DIMENSION-MAPPINGS");
                        }

                        s.pos += 29u;
                        if (*(ushort*)(s.p + (ulong)s.pos * 2uL) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.FailEnd();
                        }
                    }
                }

                // Trailing whitespace is skipped after the last child. A tag that is unknown or
                // out of order is not consumed here and remains at pos for whatever reads next.
                s.cur_tag_level--;
                s.SkipWhitespace();
            }
            else
            {
                // An element without content returns with only its attributes set, and every child
                // field stays null.
                s.SkipWhitespace();
            }

            // The object is returned even when every optional child was absent; on the content
            // path only a missing SHORT-NAME or a malformed closing tag stops the parse.
            return oPHYSICAL_DIMENSION_MAPPING_SET;
        } //METHOD
    } //CLASS
} //NAMESPACE
