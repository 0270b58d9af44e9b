/*
 * Serializes one ECUC-ENUMERATION-LITERAL-DEF element to XML and parses it back with a
 * forward-only scanner over a 2-byte-per-unit buffer. ToXml and WriteElement write the start tag
 * with the inherited S, T and UUID attributes, then each non-null child in a fixed order. FromXml
 * wraps a string in a scanner and hands it to Scan. Scan reads the attributes in any order, then
 * matches the children in that same fixed order by comparing packed buffer words against
 * constants, and delegates each child's body to that child type's own Scan. Scan returns
 * positioned at this element's closing tag and leaves checking that tag to its caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_ENUMERATION_LITERAL_DEF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    public partial class ECUC_ENUMERATION_LITERAL_DEF : ARIdentifiable
    {
        /// <summary>
        /// Optional child written and scanned between SHORT-NAME and LONG-NAME; null means the
        /// element is omitted.
        /// </summary>
        protected ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child; it is the second-to-last child in both the write order and the scan
        /// order, before ORIGIN.
        /// </summary>
        protected ECUC_CONDITION_SPECIFICATION m_ECUC_COND;
        /// <summary>
        /// Optional last child. Scan stops looking for children after it.
        /// </summary>
        protected STRING m_ORIGIN;
        /// <summary>
        /// The three properties below are plain accessors with no validation. Assigning null drops
        /// the element from the next ToXml output.
        /// </summary>
        public ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public ECUC_CONDITION_SPECIFICATION ECUC_COND
        {
            get
            {
                return m_ECUC_COND;
            }
            set
            {
                m_ECUC_COND = value;
            }
        }

        public STRING ORIGIN
        {
            get
            {
                return m_ORIGIN;
            }
            set
            {
                m_ORIGIN = value;
            }
        }

        /// <summary>
        /// Public entry point for writing. It emits the element through WriteElement and then ends
        /// the line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteElement(sbXml, sTag, sType);
            // The line break goes after the closing tag, so consecutive elements written this way
            // each start on their own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, every non-null child and the end tag. sTag is the
        /// element name to use, and sType is the type name the caller expects at this position.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space the start tag and attributes need, allowing 8 units per
            // attribute character. With sTag "ECUC-ENUMERATION-LITERAL-DEF" (28 characters) and no
            // attributes: 5+28+5+5+8+28+12 = 91. A 36-character UUID adds 36*8 = 288, giving 379.
            // Children are appended afterwards and are not counted here.
            int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 28 + 12;
            sbXml.Reserve((uint)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name. Passing "ECUC-ENUMERATION-LITERAL-DEF" suppresses it.
            if (sType != "ECUC-ENUMERATION-LITERAL-DEF")
            {
                sbXml.Append(" xsi:type=\"ECUC-ENUMERATION-LITERAL-DEF\"");
            }
            // Each attribute is written only when its value is non-null. Values pass through
            // AppendEscaped, while names and quotes are written literally.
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
            // The start tag is closed unconditionally, so even an element with no children is
            // written as an open/close pair and never as a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // The children follow in the same order that Scan expects them. Reordering these
            // blocks would produce output this class's own Scan would not read back fully.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, with no type
            // argument, unlike the other children.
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

            // ECUC-COND and ORIGIN come last; these are the only children backed by fields
            // declared in this file.
            if (m_ECUC_COND != null)
            {
                m_ECUC_COND.ToXml(sbXml, "ECUC-COND", "ECUC-CONDITION-SPECIFICATION");
            }

            if (m_ORIGIN != null)
            {
                m_ORIGIN.ToXml(sbXml, "ORIGIN", "STRING");
            }
            // The end tag uses the same sTag as the start tag, so a caller-chosen element name is
            // applied to both.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root is expected to be this element.
        /// </summary>
        unsafe public static ECUC_ENUMERATION_LITERAL_DEF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScan s = new XmlScan(sXml, "ECUC-ENUMERATION-LITERAL-DEF", false))
            {
                // The end-tag flag from Scan is discarded here. The scanner is disposed when the
                // using block exits, after Scan returns.
                return Scan(s, out _);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name inside the start tag.
        /// bScanEndTag is false when the start tag ends without content; in that case no children
        /// are read. Otherwise the method returns with Pos at this element's closing tag for the
        /// caller to verify.
        /// </summary>
        unsafe internal static ECUC_ENUMERATION_LITERAL_DEF Scan(XmlScan s, out bool bScanEndTag)
        {
            // The result is built in place and returned even when no attributes or children were
            // present.
            var _ = new ECUC_ENUMERATION_LITERAL_DEF();
            // These flags reject a repeated attribute. Each of S, T and UUID may appear at most
            // once, otherwise UniqueNamedChildTag is thrown.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            do
            {
                // Each pass either consumes one recognised attribute and continues, skips an
                // unknown one, or breaks when the start tag is closing.
                s.SkipWhitespace();
                // Five units covers the widest read in this loop. The UUID test reads 8 bytes
                // (units 0 to 3) plus the unit at Pos+4.
                s.Reserve(5);
                s.CurrentAttribute = "S";
                // Pos counts 2-byte units, hence Pos*2. A 4-byte read compares two units at once
                // against a constant.
                if (*(uint*)((nint)s.Buffer + s.Pos * 2) == 3997779)
                {
                    s.Pos += (uint)2;
                    // Pos has already advanced past the name, so the exception location points
                    // after the duplicate attribute's name.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.UniqueNamedChildTag, "S", s.Location);
                    }
                    // ReadAttributeValue is assumed to consume the value, so the next pass starts
                    // at the following attribute.
                    _.m_S = s.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((nint)s.Buffer + s.Pos * 2) == 3997780)
                {
                    s.Pos += (uint)2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.UniqueNamedChildTag, "T", s.Location);
                    }
                    _.m_T = s.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                // The single-unit test short-circuits cheaply. Only then is the 8-byte block
                // compared. Its difference and the fifth unit's difference are ORed together, so
                // the result is zero only when both match.
                if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 85 && (*(long *)((nint)s.Buffer + s.Pos * 2) - 19140611954507861L | (long)(ulong)((uint)(*(ushort *)((nint)s.Buffer + (s.Pos + 4) * 2) - 61))) == 0)
                {
                    s.Pos += (uint)5;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.UniqueNamedChildTag, "UUID", s.Location);
                    }
                    _.m_UUID = s.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // These are the two ways the attribute list can end: a single unit, or a pair of
                // units. Either one breaks out of the loop without consuming anything.
                if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62 || *(ushort*)((nint)s.Buffer + s.Pos * 2) == 47 && *(ushort*)((nint)s.Buffer + (s.Pos + 1) * 2) == 62)
                {
                    break;
                }
                // Attributes other than S, T and UUID are skipped without being stored, so they
                // are lost on a round trip through ToXml.
                s.SkipAttribute();
            } while (true);
            // CurrentAttribute is set before each comparison in the loop and cleared here, once
            // attribute scanning is over.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // With the single-unit ending, the element has content. It is consumed directly and
            // bScanEndTag stays true. Otherwise ScanTagEnd decides.
            if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 62)
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }
            // The whole child sequence is read only for an element with content. A contentless
            // element returns without requiring SHORT-NAME.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Before each child test, Depth is raised and TagStack records the expected child
                // name. Depth is lowered again afterwards, whether or not the child was present.
                s.Depth++;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve units covers the 11-unit opening checked here plus the unit IsNameEnd(11)
                // inspects.
                s.Reserve(12);
                // The first two 8-byte comparisons use the same constants as the
                // SHORT-NAME-FRAGMENTS test below. Without IsNameEnd(11), this test would also
                // accept that longer tag's opening. Differences are ORed, so any mismatching block
                // makes the whole expression nonzero.
                if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 83 && ((*(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 23081287397408851L) | (*(long*)((nint)s.Buffer + (s.Pos + 5) * 2) - 18296208496590932L) | (long)(ulong)(*(uint*)((nint)s.Buffer + (s.Pos + 9) * 2) - 4522061)) == 0L && s.IsNameEnd(11))
                {
                    // This skips the opening of the child tag. The child's Scan then continues
                    // from its attributes, just as this method does.
                    s.Pos += (uint)11;
                    _.m_SHORT_NAME = IDENTIFIER.Scan(s, out var bScanEndTag1);
                    // The closing tag is verified here only when the child reported content. A
                    // contentless child has already been consumed by its own Scan.
                    if (bScanEndTag1)
                    {
                        // The closing test reads 2+4+4+2 = 12 units, and Pos+12 is then peeked,
                        // hence 13.
                        s.Reserve(13);
                        // Any difference from the expected closing name throws, naming SHORT-NAME,
                        // rather than trying to resynchronise.
                        if ((long)(ulong)(*(uint *)((nint)s.Buffer + s.Pos * 2) - 3080252 | *(long *)((nint)s.Buffer + (s.Pos + 2) * 2) - 23081287397408851L | *(long *)((nint)s.Buffer + (s.Pos + 6) * 2) - 18296208496590932L | (long)(ulong)((uint)(*(uint *)((nint)s.Buffer + (s.Pos + 10) * 2) - 4522061))) != 0L)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // This advances past the matched 12 units. Either the next unit is the tag
                        // close, or SkipToTagClose moves past whatever precedes it.
                        s.Pos += (uint)12;
                        if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }

                    // The optional children are tested in a fixed order, once each. A child that
                    // appears out of order or a second time is not consumed here and is left at
                    // Pos for the caller.
                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                    s.Reserve(22);
                    // Same prefix as SHORT-NAME plus three more 8-byte blocks. IsNameEnd(21)
                    // confirms that the name ends after 21 units.
                    if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 83 && ((*(long *)((nint)s.Buffer + (s.Pos + 1) * 2) - 23081287397408851L) | (*(long *)((nint)s.Buffer + (s.Pos + 5) * 2) - 18296208496590932L) | (*(long*)((nint)s.Buffer + (s.Pos + 9) * 2) - 19703441647796301L) | (*(long*)((nint)s.Buffer + (s.Pos + 13) * 2) - 21673878153658450L) | (*(long*)((nint)s.Buffer + (s.Pos + 17) * 2) - 23362783849349189L)) == 0L && s.IsNameEnd(21))
                    {
                        s.Pos += (uint)21;
                        _.m_SHORT_NAME_FRAGMENTS = ECUC_ENUMERATION_LITERAL_DEFSHORT_NAME_FRAGMENTS.Scan(s, out var bScanEndTag2);
                        if (bScanEndTag2)
                        {
                            s.Reserve(23);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 23081287397408851L) | (*(long*)((nint)s.Buffer + (s.Pos + 6) * 2) - 18296208496590932L) | (*(long*)((nint)s.Buffer + (s.Pos + 10) * 2) - 19703441647796301L) | (*(long*)((nint)s.Buffer + (s.Pos + 14) * 2) - 21673878153658450L) | (*(long*)((nint)s.Buffer + (s.Pos + 18) * 2) - 23362783849349189L)) != 0L)
                            {
                                s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                            }
                            s.Pos += (uint)22;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    // Each remaining block repeats the SHORT-NAME pattern: reserve the opening
                    // length plus one, match, advance, delegate, verify the closing tag when
                    // present, and skip to the tag close.
                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "LONG-NAME";
                    s.Reserve(11);
                    if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort*)((nint)s.Buffer + (s.Pos + 1) * 2) == 76 && ((*(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 19985058359083084L) | (*(long*)((nint)s.Buffer + (s.Pos + 5) * 2) - 21673852384706605L) | (long)(ulong)((uint)(*(ushort*)((nint)s.Buffer + (s.Pos + 9) * 2) - 69))) == 0L && s.IsNameEnd(10))
                    {
                        s.Pos += (uint)10;
                        _.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out var bScanEndTag3);
                        if (bScanEndTag3)
                        {
                            s.Reserve(12);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 19985058359083084L) | (*(long*)((nint)s.Buffer + (s.Pos + 6) * 2) - 21673852384706605L) | ((uint)(*(ushort*)((nint)s.Buffer + (s.Pos + 10) * 2) - 69))) != 0L)
                            {
                                s.ThrowEndTagMismatch("LONG-NAME");
                            }
                            s.Pos += (uint)11;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "DESC";
                    s.Reserve(6);
                    // The 4-unit name fits in one 8-byte comparison, so no OR chain is needed.
                    // Reserve(6) covers the 5-unit opening plus the IsNameEnd peek.
                    if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 68 && *(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 18859179926421572L == 0L && s.IsNameEnd(5))
                    {
                        s.Pos += (uint)5;
                        _.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out var bScanEndTag4);
                        if (bScanEndTag4)
                        {
                            s.Reserve(7);
                            if ((long)(ulong)(*(uint *)((nint)s.Buffer + s.Pos * 2) - 3080252 | *(long *)((nint)s.Buffer + (s.Pos + 2) * 2) - 18859179926421572L) != 0L)
                            {
                                s.ThrowEndTagMismatch("DESC");
                            }
                            s.Pos += (uint)6;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "CATEGORY";
                    s.Reserve(10);
                    if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 67 && ((*(long *)((nint)s.Buffer + (s.Pos + 1) * 2) - 19422134174548035L) | (*(long *)((nint)s.Buffer + (s.Pos + 5) * 2) - 25051625119744071L)) == 0L && s.IsNameEnd(9))
                    {
                        s.Pos += (uint)9;
                        _.m_CATEGORY = CATEGORY_STRING.Scan(s, out var bScanEndTag5);
                        if (bScanEndTag5)
                        {
                            s.Reserve(11);
                            if ((long)(ulong)(*(uint *)((nint)s.Buffer + s.Pos * 2) - 3080252 | *(long *)((nint)s.Buffer + (s.Pos + 2) * 2) - 19422134174548035L | *(long *)((nint)s.Buffer + (s.Pos + 6) * 2) - 25051625119744071L) != 0L)
                            {
                                s.ThrowEndTagMismatch("CATEGORY");
                            }
                            s.Pos += (uint)10;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "ADMIN-DATA";
                    s.Reserve(12);
                    if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 65 && ((*(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 20548004016816193L) | (*(long *)((nint)s.Buffer + (s.Pos + 5) * 2) - 18296165546917966L) | (long)(ulong)((uint)(*(uint*)((nint)s.Buffer + (s.Pos + 9) * 2) - 4259924))) == 0L && s.IsNameEnd(11))
                    {
                        s.Pos += (uint)11;
                        _.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out var bScanEndTag6);
                        if (bScanEndTag6)
                        {
                            s.Reserve(13);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 20548004016816193L) | (*(long*)((nint)s.Buffer + (s.Pos + 6) * 2) - 18296165546917966L) | ((uint)(*(uint*)((nint)s.Buffer + (s.Pos + 10) * 2) - 4259924))) != 0L)
                            {
                                s.ThrowEndTagMismatch("ADMIN-DATA");
                            }
                            s.Pos += (uint)12;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "INTRODUCTION";
                    s.Reserve(14);
                    if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 73 && ((*(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 23081308872638537L) | (*(long*)((nint)s.Buffer + (s.Pos + 5) * 2) - 18859188516290639L) | (*(long*)((nint)s.Buffer + (s.Pos + 9) * 2) - 21955387490631764L)) == 0L && s.IsNameEnd(13))
                    {
                        s.Pos += (uint)13;
                        _.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out var bScanEndTag7);
                        if (bScanEndTag7)
                        {
                            s.Reserve(15);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 23081308872638537L) | (*(long*)((nint)s.Buffer + (s.Pos + 6) * 2) - 18859188516290639L) | (*(long*)((nint)s.Buffer + (s.Pos + 10) * 2) - 21955387490631764L)) != 0L)
                            {
                                s.ThrowEndTagMismatch("INTRODUCTION");
                            }
                            s.Pos += (uint)14;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "ANNOTATIONS";
                    s.Reserve(13);
                    // Twelve units are checked here as 4+4+2+1 plus the leading unit, with
                    // IsNameEnd(12) at the end; the closing test below reads 13 units and reserves
                    // 14.
                    if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 65 && ((*(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 22236858172702785L) | (*(long*)((nint)s.Buffer + (s.Pos + 5) * 2) - 20548034081390676L) | (long)(ulong)((uint)(*(uint*)((nint)s.Buffer + (s.Pos + 9) * 2) - 5111887)) | (long)(ulong)((uint)(*(ushort*)((nint)s.Buffer + (s.Pos + 11) * 2) - 83))) == 0L && s.IsNameEnd(12))
                    {
                        s.Pos += (uint)12;
                        _.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out var bScanEndTag8);
                        if (bScanEndTag8)
                        {
                            s.Reserve(14);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 22236858172702785L) | (*(long*)((nint)s.Buffer + (s.Pos + 6) * 2) - 20548034081390676L) | (long)(ulong)((uint)(*(uint*)((nint)s.Buffer + (s.Pos + 10) * 2) - 5111887)) | ((uint)(*(ushort*)((nint)s.Buffer + (s.Pos + 12) * 2) - 83))) != 0L)
                            {
                                s.ThrowEndTagMismatch("ANNOTATIONS");
                            }
                            s.Pos += (uint)13;
                            if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "ECUC-COND";
                    s.Reserve(11);
                    if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 69 && ((*(long *)((nint)s.Buffer + (s.Pos + 1) * 2) - 18859188516225093L) | (*(long *)((nint)s.Buffer + (s.Pos + 5) * 2) - 21955387490238509L) | (long)(ulong)((uint)(*(ushort *)((nint)s.Buffer + (s.Pos + 9) * 2) - 68))) == 0L && s.IsNameEnd(10))
                    {
                        s.Pos += (uint)10;
                        _.m_ECUC_COND = ECUC_CONDITION_SPECIFICATION.Scan(s, out var bScanEndTag9);
                        if (bScanEndTag9)
                        {
                            s.Reserve(12);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 18859188516225093L) | (*(long*)((nint)s.Buffer + (s.Pos + 6) * 2) - 21955387490238509L) | ((uint)(*(ushort*)((nint)s.Buffer + (s.Pos + 10) * 2) - 68))) != 0L)
                            {
                                s.ThrowEndTagMismatch("ECUC-COND");
                            }
                            s.Pos += (uint)11;
                            if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                    s.Depth++;
                    s.TagStack[s.Depth] = "ORIGIN";
                    s.Reserve(8);
                    // ORIGIN is the last child tested. After it, Depth returns to this element's
                    // level and trailing whitespace is skipped, leaving Pos at the closing tag.
                    if (*(ushort*)((nint)s.Buffer + s.Pos * 2) == 60 && *(ushort *)((nint)s.Buffer + (s.Pos + 1) * 2) == 79 && ((*(long*)((nint)s.Buffer + (s.Pos + 1) * 2) - 19985036884443215L) | (long)(ulong)(*(uint*)((nint)s.Buffer + (s.Pos + 5) * 2) - 5111881)) == 0L && s.IsNameEnd(7))
                    {
                        s.Pos += (uint)7;
                        _.m_ORIGIN = STRING.Scan(s, out var bScanEndTag10);
                        if (bScanEndTag10)
                        {
                            s.Reserve(9);
                            if (((long)(ulong)(*(uint*)((nint)s.Buffer + s.Pos * 2) - 3080252) | (*(long*)((nint)s.Buffer + (s.Pos + 2) * 2) - 19985036884443215L) | (long)(ulong)(*(uint*)((nint)s.Buffer + (s.Pos + 6) * 2) - 5111881)) != 0L)
                            {
                                s.ThrowEndTagMismatch("ORIGIN");
                            }
                            s.Pos += (uint)8;
                            if (*(ushort *)((nint)s.Buffer + s.Pos * 2) == 62)
                            {
                                s.Pos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }

                    s.Depth--;
                    s.SkipWhitespace();
                }
                else
                {
                    // A present element with content must begin with SHORT-NAME. If it does not,
                    // none of the optional children are examined and parsing fails here.
                    throw new XmlScanException(Error.RequiredChildTag, "SHORT-NAME", s.Location);
                }
            }
            else
            {
                // For a contentless element, only the whitespace after the start tag is consumed.
                s.SkipWhitespace();
            }
            // Returns the populated instance. Absent children remain null, which ToXml treats as
            // omitted.
            return _;
        }
    }
}
