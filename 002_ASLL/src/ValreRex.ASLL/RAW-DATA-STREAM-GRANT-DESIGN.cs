/*
 * Maps one RAW-DATA-STREAM-GRANT-DESIGN XML element to and from an object that adds four child
 * slots to the identity data it inherits from ARIdentifiable. ToXml writes the start tag with the
 * optional S, T and UUID attributes, then each non-null child in a fixed order, handing every
 * child to that child type's own ToXml. FromXml wraps a string in a scanner and calls FromXmlOnly,
 * which reads attributes in a loop and then tries the children in the same fixed order on the
 * shared scanner. The scanner's cursor, depth and name stack are shared by this parser and every
 * child parser, so they must agree on where the cursor stands when a child returns. Both public
 * entry points call VToolbox.INSTANCE.require() before doing any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGN;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds the SHORT-NAME-FRAGMENTS, VARIATION-POINT, PROCESS-DESIGN-REF and RAW-DATA-STREAM-REF
    /// children to the members inherited from ARIdentifiable, such as m_S, m_T, m_UUID and
    /// m_SHORT_NAME, which this class reads and writes directly.
    /// </summary>
    public class RAW_DATA_STREAM_GRANT_DESIGN : ARIdentifiable
    {
        /// <summary>
        /// Null means the child is absent: ToXmlOnly skips it, and FromXmlOnly leaves it null when
        /// the next tag in the input is not SHORT-NAME-FRAGMENTS.
        /// </summary>
        protected RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

        /// <summary>
        /// Optional child, written and read after ANNOTATIONS and before PROCESS-DESIGN-REF; null
        /// means it is left out.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null;

        /// <summary>
        /// Optional reference child, placed after VARIATION-POINT in both the output order and the
        /// order the parser expects.
        /// </summary>
        protected RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF = null;

        /// <summary>
        /// Last optional child in the element; once this slot has been tried, FromXmlOnly stops
        /// looking for children and returns.
        /// </summary>
        protected RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF m_RAW_DATA_STREAM_REF = null;

        /// <summary>
        /// The accessors do no validation or copying, so assigning null simply drops the child from
        /// the next ToXml output.
        /// </summary>
        public RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF PROCESS_DESIGN_REF
        {
            get
            {
                return m_PROCESS_DESIGN_REF;
            }
            set
            {
                m_PROCESS_DESIGN_REF = value;
            }
        }

        public RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF RAW_DATA_STREAM_REF
        {
            get
            {
                return m_RAW_DATA_STREAM_REF;
            }
            set
            {
                m_RAW_DATA_STREAM_REF = value;
            }
        }

        /// <summary>
        /// Writes the complete element, and then the same two-character terminator that ToXmlOnly
        /// places after the start tag, so the next sibling starts on a fresh line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced, so if it throws, nothing has been written to
            // sbXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlOnly(sbXml, sTag, sType);
            sbXml.Add((char)13, (char)10);
        }

        /// <summary>
        /// Writes the start tag, its attributes, the children in schema order and the end tag, but
        /// adds no trailing terminator. That lets a parent element control what follows this
        /// element.
        /// </summary>
        internal void ToXmlOnly(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space for the start tag and its attributes, allowing eight units per
            // attribute character. For example, with sTag "RAW-DATA-STREAM-GRANT-DESIGN" (28
            // characters), S and T null and a 36-character UUID, the estimate is
            // 5+28+5+5+8+288+28+12 = 379.
            int num5 = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 28 + 12;
            // The value is cast to uint with no range check, so the estimate relies on the tag and
            // attribute lengths staying small.
            sbXml.SetMinSpace((uint)num5);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, for example when the element stands in for a base
            // type.
            if (sType != "RAW-DATA-STREAM-GRANT-DESIGN")
            {
                sbXml.Add(" xsi:type=\"RAW-DATA-STREAM-GRANT-DESIGN\"");
            }

            // Each attribute is emitted only when it is non-null, always in the order S, T, UUID.
            // Values go through AddUnicodeString rather than the plain Add used for the literal
            // markup.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddUnicodeString(m_S);
                sbXml.Add('"');
            }

            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddUnicodeString(m_T);
                sbXml.Add('"');
            }

            if (m_UUID != null)
            {
                sbXml.Add(" UUID=\"");
                sbXml.AddUnicodeString(m_UUID);
                sbXml.Add('"');
            }

            // Closes the start tag and adds the terminator before the children, so each child
            // begins on its own line.
            sbXml.Add('>', (char)13, (char)10);
            // The children are written in the same fixed order that FromXmlOnly tries them.
            // Reordering these blocks would produce XML that the parser here would not read back
            // in full.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // This child's ToXml takes no type argument, unlike most of the others, so no xsi:type
            // decision is passed down for it.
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

            // Each reference child is given a type name made from this element's name followed by
            // the child's name. That matches the dedicated ...PROCESS_DESIGN_REF and
            // ...RAW_DATA_STREAM_REF classes.
            if (m_PROCESS_DESIGN_REF != null)
            {
                m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "RAW-DATA-STREAM-GRANT-DESIGNPROCESS-DESIGN-REF");
            }

            if (m_RAW_DATA_STREAM_REF != null)
            {
                m_RAW_DATA_STREAM_REF.ToXml(sbXml, "RAW-DATA-STREAM-REF", "RAW-DATA-STREAM-GRANT-DESIGNRAW-DATA-STREAM-REF");
            }

            // Written even when every child is null, so the output always has separate start and
            // end tags and is never self-closing.
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element must be RAW-DATA-STREAM-GRANT-DESIGN. Any
        /// XmlScanException from the scanner or from the child parsers reaches the caller
        /// unchanged.
        /// </summary>
        public static RAW_DATA_STREAM_GRANT_DESIGN FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The using block disposes the scanner on both normal return and exception. The
            // returned object does not depend on the scanner once it has been built.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "RAW-DATA-STREAM-GRANT-DESIGN", false))
            {
                bool bScanEndTag;
                // The end-tag flag is only needed by nested callers. At the top level it is
                // discarded, and the root's closing tag is not checked here.
                return FromXmlOnly(xmlScanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the cursor just after the element name inside the start tag. It returns with
        /// bScanEndTag telling the caller whether this element had content, in which case the
        /// caller must consume the element's end tag.
        /// </summary>
        internal unsafe static RAW_DATA_STREAM_GRANT_DESIGN FromXmlOnly(XmlScanner r, out bool bScanEndTag)
        {
            // The instance is filled field by field as the input is matched. Anything not found
            // stays null.
            RAW_DATA_STREAM_GRANT_DESIGN r2 = new RAW_DATA_STREAM_GRANT_DESIGN();
            // One seen-flag for each of S, T and UUID, so a repeated attribute is rejected instead
            // of overwriting the first value.
            bool flag = false;
            bool flag2 = false;
            bool flag3 = false;
            while (true)
            {
                // Skips whitespace before each attribute, so attributes may be separated by any
                // amount of it.
                r.ScanS();
                // Asks the scanner for enough room for the raw fixed-width reads below. Every
                // later comparison follows the same pattern of SetMinSpace, then pointer reads.
                r.SetMinSpace(5);
                // m_SearchingName is set before each attempt so the scanner knows which attribute
                // is being matched at that moment. It is reset to null once the loop ends.
                r.m_SearchingName = "S";
                // A raw integer read at the cursor is compared with a constant. This matches the
                // attribute name and what follows it in one step, without building a string.
                if (*(uint*)(r.m_pData + r.m_i) == 3997779u)
                {
                    // Moves the cursor past the matched attribute prefix, so ScanStringX starts at
                    // the value.
                    r.m_i = (uint)(r.m_i + 2);
                    // A second S attribute throws ExistingAttribute instead of being merged or
                    // ignored.
                    if (flag)
                    {
                        throw new XmlScanException(Error.ExistingAttribute, "S", r.m_sData);
                    }

                    // The value is stored straight into the inherited field. `continue` restarts
                    // the loop, so attributes may appear in any order.
                    r2.m_S = r.ScanStringX();
                    flag = true;
                    continue;
                }

                r.m_SearchingName = "T";
                if (*(uint*)(r.m_pData + r.m_i) == 3997780u)
                {
                    r.m_i = (uint)(r.m_i + 2);
                    if (flag2)
                    {
                        throw new XmlScanException(Error.ExistingAttribute, "T", r.m_sData);
                    }

                    r2.m_T = r.ScanStringX();
                    flag2 = true;
                    continue;
                }

                r.m_SearchingName = "UUID";
                // The UUID test combines a 16-bit read, a 64-bit read and a second 16-bit read.
                // All three must match before the cursor moves past the prefix.
                if (*(ushort*)(r.m_pData + r.m_i) == 85 && (*(long*)(r.m_pData + r.m_i) - 19140611954507861L) == 0L && (uint)(*(ushort*)(r.m_pData + r.m_i + 4) - 61) == 0)
                {
                    r.m_i = (uint)(r.m_i + 5);
                    if (flag3)
                    {
                        throw new XmlScanException(Error.ExistingAttribute, "UUID", r.m_sData);
                    }

                    r2.m_UUID = r.ScanStringX();
                    flag3 = true;
                    continue;
                }

                // Stops reading attributes when the cursor is at one of the two tag-ending forms
                // this test accepts. Anything else that reaches this point is treated as an
                // unrecognised attribute.
                if (*(ushort*)(r.m_pData + r.m_i) == 62 || (uint)(*(ushort*)(r.m_pData + r.m_i) - 47) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 62) == 0)
                {
                    break;
                }

                // Unknown attributes are skipped rather than rejected, so input with extra
                // attributes still parses.
                r.IgnoreAtribute();
            }

            r.m_SearchingName = null;
            // On the first ending form, the start tag is closed and child content follows. The
            // other form is left to ScanSE to decide.
            if (*(ushort*)(r.m_pData + r.m_i) == 62)
            {
                bScanEndTag = true;
                r.m_i = (uint)(r.m_i + 1);
            }
            else
            {
                // The result of ScanSE controls whether the element's children are parsed at all.
                bScanEndTag = r.ScanSE();
            }

            // When there is no content, the whole child section is skipped. The element then comes
            // back with only its attributes, and SHORT-NAME is not demanded.
            if (bScanEndTag)
            {
                r.ScanS();
                // Each child is tried one level deeper, with its expected name recorded at that
                // depth in the scanner's name stack. The depth is restored right after, so every
                // child is tried at the same level.
                r.m_depth++;
                r.m_names[r.m_depth] = "SHORT-NAME";
                r.SetMinSpace(12);
                // Matches the SHORT-NAME start tag by comparing overlapping raw reads with
                // constants. The differences are OR-ed together, so a single test against zero
                // decides the match, and CheckSpaceKeepMinSpace must also pass.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 83) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 23081287397408851L) | (*(long*)(r.m_pData + r.m_i + 5) - 18296208496590932L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 9) - 4522061)) == 0L && r.CheckSpaceKeepMinSpace(11u))
                {
                    // The cursor moves one position past the name length (SHORT-NAME is 10
                    // characters, so 11), leaving it where the child parser expects it, inside the
                    // child's start tag.
                    r.m_i = (uint)(r.m_i + 11);
                    r2.m_SHORT_NAME = IDENTIFIER.FromXmlOnly(r, out bool bScanEndTag2);
                    // A true flag means the child had content, so its end tag is still at the
                    // cursor and must be consumed here. A false flag means the child has already
                    // been closed.
                    if (bScanEndTag2)
                    {
                        r.SetMinSpace(13);
                        // Checks the closing-tag prefix and the child name in one combined
                        // comparison. A mismatch is reported through ExpectingEndName with the
                        // name this parser expected.
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 23081287397408851L) | (*(long*)(r.m_pData + r.m_i + 6) - 18296208496590932L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 10) - 4522061)) != 0L))
                        {
                            r.ExpectingEndName("SHORT-NAME");
                        }

                        // Skips the closing prefix and the name, two more than the name length:
                        // SHORT-NAME's 10 characters give 12. The single check that follows
                        // requires the end tag to close immediately.
                        r.m_i = (uint)(r.m_i + 12);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If any content exists and it does not
                    // start with SHORT-NAME, parsing fails with MissingElement.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", r.m_sData);
                }

                // Pops back to this element's depth and skips whitespace before the next optional
                // child is tried.
                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "SHORT-NAME-FRAGMENTS";
                r.SetMinSpace(22);
                // Every later child is optional. If the tag does not match, this step is skipped
                // silently and the next name in the fixed order is tried at the same cursor.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 83) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 23081287397408851L) | (*(long*)(r.m_pData + r.m_i + 5) - 18296208496590932L) | (*(long*)(r.m_pData + r.m_i + 9) - 19703441647796301L) | (*(long*)(r.m_pData + r.m_i + 13) - 21673878153658450L) | (*(long*)(r.m_pData + r.m_i + 17) - 23362783849349189L)) == 0L && r.CheckSpaceKeepMinSpace(21u))
                {
                    r.m_i = (uint)(r.m_i + 21);
                    // The child's own parser reads its attributes and body, and reports through
                    // the out flag whether an end tag remains for this method to check.
                    r2.m_SHORT_NAME_FRAGMENTS = RAW_DATA_STREAM_GRANT_DESIGNSHORT_NAME_FRAGMENTS.FromXmlOnly(r, out var bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        r.SetMinSpace(23);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 23081287397408851L) | (*(long*)(r.m_pData + r.m_i + 6) - 18296208496590932L) | (*(long*)(r.m_pData + r.m_i + 10) - 19703441647796301L) | (*(long*)(r.m_pData + r.m_i + 14) - 21673878153658450L) | (*(long*)(r.m_pData + r.m_i + 18) - 23362783849349189L)) != 0L))
                        {
                            r.ExpectingEndName("SHORT-NAME-FRAGMENTS");
                        }

                        // As with SHORT-NAME, the end step advances two past the name length: 20
                        // characters plus 2 gives 22.
                        r.m_i = (uint)(r.m_i + 22);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "LONG-NAME";
                r.SetMinSpace(11);
                // LONG-NAME uses the same match, delegate, end-check sequence. Here the final
                // short comparison covers the last part of the name that the wider reads do not
                // reach.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 76) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 19985058359083084L) | (*(long*)(r.m_pData + r.m_i + 5) - 21673852384706605L) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 9) - 69)) == 0L && r.CheckSpaceKeepMinSpace(10u))
                {
                    r.m_i = (uint)(r.m_i + 10);
                    r2.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlOnly(r, out var bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        r.SetMinSpace(12);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 19985058359083084L) | (*(long*)(r.m_pData + r.m_i + 6) - 21673852384706605L) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 10) - 69)) != 0L))
                        {
                            r.ExpectingEndName("LONG-NAME");
                        }

                        r.m_i = (uint)(r.m_i + 11);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "DESC";
                r.SetMinSpace(6);
                // DESC is short enough that a single 64-bit read, following the first-character
                // check, covers the rest of the tag name.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 68) == 0 && (*(long*)(r.m_pData + r.m_i + 1) - 18859179926421572L) == 0L && r.CheckSpaceKeepMinSpace(5u))
                {
                    r.m_i = (uint)(r.m_i + 5);
                    // DESC is parsed as a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the same type name
                    // ToXmlOnly passes when writing it.
                    r2.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlOnly(r, out var bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        r.SetMinSpace(7);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 18859179926421572L)) != 0L))
                        {
                            r.ExpectingEndName("DESC");
                        }

                        r.m_i = (uint)(r.m_i + 6);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "CATEGORY";
                r.SetMinSpace(10);
                // CATEGORY is matched with two 64-bit reads after the first-character check. It is
                // then read as a CATEGORY_STRING.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 67) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 19422134174548035L) | (*(long*)(r.m_pData + r.m_i + 5) - 25051625119744071L)) == 0L && r.CheckSpaceKeepMinSpace(9u))
                {
                    r.m_i = (uint)(r.m_i + 9);
                    r2.m_CATEGORY = CATEGORY_STRING.FromXmlOnly(r, out var bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        r.SetMinSpace(11);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 19422134174548035L) | (*(long*)(r.m_pData + r.m_i + 6) - 25051625119744071L)) != 0L))
                        {
                            r.ExpectingEndName("CATEGORY");
                        }

                        r.m_i = (uint)(r.m_i + 10);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "ADMIN-DATA";
                r.SetMinSpace(12);
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 65) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 20548004016816193L) | (*(long*)(r.m_pData + r.m_i + 5) - 18296165546917966L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 9) - 4259924)) == 0L && r.CheckSpaceKeepMinSpace(11u))
                {
                    r.m_i = (uint)(r.m_i + 11);
                    // The type is fully qualified because the class also has an inherited member
                    // named ADMIN_DATA. ANNOTATIONS and VARIATION_POINT below are qualified for
                    // the same reason.
                    r2.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlOnly(r, out var bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        r.SetMinSpace(13);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 20548004016816193L) | (*(long*)(r.m_pData + r.m_i + 6) - 18296165546917966L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 10) - 4259924)) != 0L))
                        {
                            r.ExpectingEndName("ADMIN-DATA");
                        }

                        r.m_i = (uint)(r.m_i + 12);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "INTRODUCTION";
                r.SetMinSpace(14);
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK. Like every optional child, a
                // missing one leaves m_INTRODUCTION null with no error.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 73) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 23081308872638537L) | (*(long*)(r.m_pData + r.m_i + 5) - 18859188516290639L) | (*(long*)(r.m_pData + r.m_i + 9) - 21955387490631764L)) == 0L && r.CheckSpaceKeepMinSpace(13u))
                {
                    r.m_i = (uint)(r.m_i + 13);
                    r2.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlOnly(r, out var bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        r.SetMinSpace(15);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 23081308872638537L) | (*(long*)(r.m_pData + r.m_i + 6) - 18859188516290639L) | (*(long*)(r.m_pData + r.m_i + 10) - 21955387490631764L)) != 0L))
                        {
                            r.ExpectingEndName("INTRODUCTION");
                        }

                        r.m_i = (uint)(r.m_i + 14);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "ANNOTATIONS";
                r.SetMinSpace(13);
                // The ANNOTATIONS test ends with a 32-bit and then a 16-bit comparison, which
                // together cover the tail of the name.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 65) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 22236858172702785L) | (*(long*)(r.m_pData + r.m_i + 5) - 20548034081390676L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 9) - 5111887) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 11) - 83)) == 0L && r.CheckSpaceKeepMinSpace(12u))
                {
                    r.m_i = (uint)(r.m_i + 12);
                    r2.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlOnly(r, out var bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        r.SetMinSpace(14);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 22236858172702785L) | (*(long*)(r.m_pData + r.m_i + 6) - 20548034081390676L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 10) - 5111887) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 12) - 83)) != 0L))
                        {
                            r.ExpectingEndName("ANNOTATIONS");
                        }

                        r.m_i = (uint)(r.m_i + 13);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "VARIATION-POINT";
                r.SetMinSpace(17);
                // VARIATION-POINT needs four 64-bit-or-narrower reads after the first-character
                // check. SetMinSpace(17) is requested beforehand so that those reads have room.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 86) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 20548025491456086L) | (*(long*)(r.m_pData + r.m_i + 5) - 22236836698259521L) | (*(long*)(r.m_pData + r.m_i + 9) - 22236866760474702L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 13) - 5111881) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 15) - 84)) == 0L && r.CheckSpaceKeepMinSpace(16u))
                {
                    r.m_i = (uint)(r.m_i + 16);
                    r2.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlOnly(r, out var bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        r.SetMinSpace(18);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 20548025491456086L) | (*(long*)(r.m_pData + r.m_i + 6) - 22236836698259521L) | (*(long*)(r.m_pData + r.m_i + 10) - 22236866760474702L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 14) - 5111881) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 16) - 84)) != 0L))
                        {
                            r.ExpectingEndName("VARIATION-POINT");
                        }

                        r.m_i = (uint)(r.m_i + 17);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "PROCESS-DESIGN-REF";
                r.SetMinSpace(20);
                // The first child specific to this class. The OR-combined test lets a mismatch
                // anywhere in the name fail the match with a single branch.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 80) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 18859162747404368L) | (*(long*)(r.m_pData + r.m_i + 5) - 12666730439704645L) | (*(long*)(r.m_pData + r.m_i + 9) - 20548029786685508L) | (*(long*)(r.m_pData + r.m_i + 13) - 23081141368913991L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 17) - 4587589)) == 0L && r.CheckSpaceKeepMinSpace(19u))
                {
                    r.m_i = (uint)(r.m_i + 19);
                    r2.m_PROCESS_DESIGN_REF = RAW_DATA_STREAM_GRANT_DESIGNPROCESS_DESIGN_REF.FromXmlOnly(r, out var bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        r.SetMinSpace(21);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 18859162747404368L) | (*(long*)(r.m_pData + r.m_i + 6) - 12666730439704645L) | (*(long*)(r.m_pData + r.m_i + 10) - 20548029786685508L) | (*(long*)(r.m_pData + r.m_i + 14) - 23081141368913991L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 18) - 4587589)) != 0L))
                        {
                            r.ExpectingEndName("PROCESS-DESIGN-REF");
                        }

                        r.m_i = (uint)(r.m_i + 20);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                r.m_depth--;
                r.ScanS();
                r.m_depth++;
                r.m_names[r.m_depth] = "RAW-DATA-STREAM-REF";
                r.SetMinSpace(21);
                // The last child tried. Its end step advances 21, two more than the 19-character
                // name.
                if ((uint)(*(ushort*)(r.m_pData + r.m_i) - 60) == 0 && (uint)(*(ushort*)(r.m_pData + r.m_i + 1) - 82) == 0 && ((*(long*)(r.m_pData + r.m_i + 1) - 12666747618394194L) | (*(long*)(r.m_pData + r.m_i + 5) - 18296234267705412L) | (*(long*)(r.m_pData + r.m_i + 9) - 23081308872966189L) | (*(long*)(r.m_pData + r.m_i + 13) - 12666704668721221L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 17) - 4522066) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 19) - 70)) == 0L && r.CheckSpaceKeepMinSpace(20u))
                {
                    r.m_i = (uint)(r.m_i + 20);
                    r2.m_RAW_DATA_STREAM_REF = RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF.FromXmlOnly(r, out var bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        r.SetMinSpace(22);
                        if ((((long)(ulong)(*(uint*)(r.m_pData + r.m_i) - 3080252) | (*(long*)(r.m_pData + r.m_i + 2) - 12666747618394194L) | (*(long*)(r.m_pData + r.m_i + 6) - 18296234267705412L) | (*(long*)(r.m_pData + r.m_i + 10) - 23081308872966189L) | (*(long*)(r.m_pData + r.m_i + 14) - 12666704668721221L) | (long)(ulong)(*(uint*)(r.m_pData + r.m_i + 18) - 4522066) | (long)(ulong)(uint)(*(ushort*)(r.m_pData + r.m_i + 20) - 70)) != 0L))
                        {
                            r.ExpectingEndName("RAW-DATA-STREAM-REF");
                        }

                        r.m_i = (uint)(r.m_i + 21);
                        if (*(ushort*)(r.m_pData + r.m_i) == 62)
                        {
                            r.m_i = (uint)(r.m_i + 1);
                        }
                        else
                        {
                            r.ExpectingEndTag();
                        }
                    }
                }

                // After the last child, the depth is restored and trailing whitespace is skipped.
                // Any further content is left for the caller, which expects this element's end tag
                // next.
                r.m_depth--;
                r.ScanS();
            }
            else
            {
                // Even with no content, whitespace after the start tag is skipped, so the caller's
                // cursor lands on the next meaningful input in both branches.
                r.ScanS();
            }

            // bScanEndTag was set in both branches above, so the out parameter is always assigned
            // by the time this method returns.
            return r2;
        }
    }
}
