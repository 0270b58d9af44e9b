/*
 * Converts an SDG-AGGREGATION-WITH-VARIATION element between object form and XML text. Writing
 * runs ToXml then WriteXml: first the start tag with any S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. Reading runs FromXml then Scan: a loop takes
 * the attributes, then each child tag is tried in the same fixed order and handed to that child
 * type's own Scan. The scanner's Position, Depth and ElementPath are state shared by every step.
 * Each child attempt raises Depth and records its tag, then lowers Depth again whether or not the
 * child was present.
 */
using ValreRex.Xml.Dialects.File_SDG_AGGREGATION_WITH_VARIATIONClass;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SDG_AGGREGATION_WITH_VARIATION : ARIdentifiable
    {

        /// <summary>
        /// Each child field stays null until it is set or scanned, and WriteXml writes a child only
        /// when its field is non-null.
        /// </summary>
        protected SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;

        public POSITIVE_INTEGER LOWER_MULTIPLICITY
        {
            get { return m_LOWER_MULTIPLICITY; }
            set { m_LOWER_MULTIPLICITY = value; }
        }

        protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;

        public POSITIVE_INTEGER UPPER_MULTIPLICITY
        {
            get { return m_UPPER_MULTIPLICITY; }
            set { m_UPPER_MULTIPLICITY = value; }
        }

        /// <summary>
        /// This flag is written and read separately from UPPER_MULTIPLICITY, and nothing here stops
        /// both from being set.
        /// </summary>
        protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;

        public BOOLEAN UPPER_MULTIPLICITY_INFINITE
        {
            get { return m_UPPER_MULTIPLICITY_INFINITE; }
            set { m_UPPER_MULTIPLICITY_INFINITE = value; }
        }

        protected NMTOKEN_STRING m_GID;

        public NMTOKEN_STRING GID
        {
            get { return m_GID; }
            set { m_GID = value; }
        }

        protected BOOLEAN m_VARIATION;

        public BOOLEAN VARIATION
        {
            get { return m_VARIATION; }
            set { m_VARIATION = value; }
        }

        protected SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES m_VALID_BINDING_TIMES;

        public SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES VALID_BINDING_TIMES
        {
            get { return m_VALID_BINDING_TIMES; }
            set { m_VALID_BINDING_TIMES = value; }
        }

        protected SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF m_SUB_SDG_REF;

        public SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF SUB_SDG_REF
        {
            get { return m_SUB_SDG_REF; }
            set { m_SUB_SDG_REF = value; }
        }

        /// <summary>
        /// EnsureLoaded runs before any output is written. The CRLF appended after the element puts
        /// whatever the caller writes next on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AssemblyRuntime.EnsureLoaded();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes only the element itself, with no trailing newline from this method, so a parent
        /// can embed it directly.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity is a size estimate for the start tag only, since children write their
            // own output. Each attribute character counts as 8 to leave room for escaping. For
            // example, a 3-character tag with a 4-character S and no T or UUID gives 8 + 37 + 5 +
            // 8 + 30 + 12 = 100.
            int nCapacity = 5 + sTag.Length;
            nCapacity += 5 + ((m_S != null) ? (m_S.Length * 8) : 0);
            nCapacity += 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
            nCapacity += 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0);
            nCapacity += 30;
            nCapacity += 12;
            sbXml.Reserve((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is written only when the caller's expected type name differs.
            // Passing "SDG-AGGREGATION-WITH-VARIATION" as sType leaves it out.
            if (sType != "SDG-AGGREGATION-WITH-VARIATION")
            {
                sbXml.Append(" xsi:type=\"SDG-AGGREGATION-WITH-VARIATION\"");
            }

            // A null attribute is left out entirely. An empty string still produces S="". Values
            // pass through AppendEscaped so quotes and markup characters in them stay inside the
            // attribute.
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

            // The start tag is always closed with '>' and a CRLF, never written as a self-closing
            // tag, even when every child is null.
            sbXml.Append('>', '\r', '\n');

            // Scan accepts children only in this order, so any change to this sequence must be
            // made to Scan's sequence as well, or written output will not read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and VALID-BINDING-TIMES are written through a
                // two-argument ToXml that takes no type name.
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

            // The multiplicity values go out in the order lower, upper, then the infinite flag,
            // matching the order Scan looks for them.
            if (m_LOWER_MULTIPLICITY != null)
            {
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
            }
            if (m_UPPER_MULTIPLICITY != null)
            {
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
            }
            if (m_UPPER_MULTIPLICITY_INFINITE != null)
            {
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
            }
            if (m_GID != null)
            {
                m_GID.ToXml(sbXml, "GID", "NMTOKEN-STRING");
            }
            if (m_VARIATION != null)
            {
                m_VARIATION.ToXml(sbXml, "VARIATION", "BOOLEAN");
            }

            if (m_VALID_BINDING_TIMES != null)
            {
                m_VALID_BINDING_TIMES.ToXml(sbXml, "VALID-BINDING-TIMES");
            }

            if (m_SUB_SDG_REF != null)
            {
                m_SUB_SDG_REF.ToXml(sbXml, "SUB-SDG-REF", "SDG-AGGREGATION-WITH-VARIATIONSUB-SDG-REF");
            }

            // The element is closed with the same tag name the caller passed in.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element must be SDG-AGGREGATION-WITH-VARIATION. The
        /// using block disposes the scanner even when Scan throws. The bScanEndTag result is
        /// discarded, so this method does not read the root's end tag.
        /// </summary>
        public static SDG_AGGREGATION_WITH_VARIATION FromXml(string sXml)
        {
            AssemblyRuntime.EnsureLoaded();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SDG-AGGREGATION-WITH-VARIATION", false))
            {
                bool bScanEndTag;
                return Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name in the start tag, with attributes
        /// next. bScanEndTag tells the caller whether a separate end tag still has to be read after
        /// the children.
        /// </summary>
        internal static SDG_AGGREGATION_WITH_VARIATION Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            SDG_AGGREGATION_WITH_VARIATION SDGAGGREGATIONWITHVARIATION = new SDG_AGGREGATION_WITH_VARIATION();
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;

            // Each pass skips whitespace, reserves the 5 characters of the longest pattern
            // "UUID=", and tries the three known attributes in turn. An unknown attribute is
            // passed over by SkipAttribute. The loop ends only at '>' or "/>".
            while (true)
            {
                scanner.SkipWhitespace();
                scanner.Reserve(5);

                scanner.CurrentAttribute = "S";
                // The name must be followed directly by '=', so an attribute written as S = "x"
                // with spaces does not match here and is passed to SkipAttribute instead.
                if (MatchesAt(scanner, 0, "S="))
                {
                    scanner.Position += 2;
                    // A repeated attribute throws DuplicateChild at the current location. For
                    // example, S="a" S="b" fails on the second S.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateChild, "S", scanner.Location);
                    }
                    SDGAGGREGATIONWITHVARIATION.m_S = scanner.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }

                scanner.CurrentAttribute = "T";
                if (MatchesAt(scanner, 0, "T="))
                {
                    scanner.Position += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateChild, "T", scanner.Location);
                    }
                    SDGAGGREGATIONWITHVARIATION.m_T = scanner.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }

                scanner.CurrentAttribute = "UUID";
                if (MatchesAt(scanner, 0, "UUID="))
                {
                    scanner.Position += 5;
                    if (bHasUUID)
                    {
                        throw new XmlScanException(Error.DuplicateChild, "UUID", scanner.Location);
                    }
                    SDGAGGREGATIONWITHVARIATION.m_UUID = scanner.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }

                if (CharAt(scanner, 0) == '>' || (CharAt(scanner, 0) == '/' && CharAt(scanner, 1) == '>'))
                    break;
                scanner.SkipAttribute();
            }

            // The current attribute is cleared once the attribute list ends, before child elements
            // are read.
            scanner.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows, so bScanEndTag stays true. The loop stops only on
            // '>' or "/>", so the else branch handles "/>", and ReadStartTagEnd supplies the flag
            // there.
            if (CharAt(scanner, 0) == '>')
            {
                ++scanner.Position;
            }
            else
            {
                bScanEndTag = scanner.ReadStartTagEnd();
            }
            // When no end tag is expected, no children are read at all and only whitespace is
            // skipped.
            if (bScanEndTag)
            {
                // SHORT-NAME is the only required child. If it is missing, Scan throws
                // ChildMissing. Every later child is optional and is simply left null when absent.
                EnterElement(scanner, "SHORT-NAME");
                if (StartsElement(scanner, "SHORT-NAME"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_SHORT_NAME = IDENTIFIER.Scan(scanner, out bHasEndTag);
                    // The child's Scan reports whether that child has its own end tag. A child
                    // written without one must not have ReadEndTag called for it.
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "SHORT-NAME");
                    }
                }
                else
                {
                    throw new XmlScanException(Error.ChildMissing, "SHORT-NAME", scanner.Location);
                }
                // This decrement balances EnterElement's increment. Without it, Depth would keep
                // rising and later tags would be recorded at the wrong ElementPath slots.
                --scanner.Depth;

                EnterElement(scanner, "SHORT-NAME-FRAGMENTS");
                if (StartsElement(scanner, "SHORT-NAME-FRAGMENTS"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_SHORT_NAME_FRAGMENTS = SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "SHORT-NAME-FRAGMENTS");
                    }
                }
                // Every optional child lowers Depth here whether or not it matched, so Depth is
                // back at its starting value after each step.
                --scanner.Depth;

                EnterElement(scanner, "LONG-NAME");
                if (StartsElement(scanner, "LONG-NAME"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "LONG-NAME");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "DESC");
                if (StartsElement(scanner, "DESC"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "DESC");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "CATEGORY");
                if (StartsElement(scanner, "CATEGORY"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_CATEGORY = CATEGORY_STRING.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "CATEGORY");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "ADMIN-DATA");
                if (StartsElement(scanner, "ADMIN-DATA"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "ADMIN-DATA");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "INTRODUCTION");
                if (StartsElement(scanner, "INTRODUCTION"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "INTRODUCTION");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "ANNOTATIONS");
                if (StartsElement(scanner, "ANNOTATIONS"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "ANNOTATIONS");
                    }
                }
                --scanner.Depth;

                // LOWER-MULTIPLICITY and UPPER-MULTIPLICITY both go through POSITIVE_INTEGER.Scan.
                // Any check on their values is left to that method.
                EnterElement(scanner, "LOWER-MULTIPLICITY");
                if (StartsElement(scanner, "LOWER-MULTIPLICITY"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "LOWER-MULTIPLICITY");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "UPPER-MULTIPLICITY");
                if (StartsElement(scanner, "UPPER-MULTIPLICITY"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "UPPER-MULTIPLICITY");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "UPPER-MULTIPLICITY-INFINITE");
                if (StartsElement(scanner, "UPPER-MULTIPLICITY-INFINITE"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "UPPER-MULTIPLICITY-INFINITE");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "GID");
                if (StartsElement(scanner, "GID"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_GID = NMTOKEN_STRING.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "GID");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "VARIATION");
                if (StartsElement(scanner, "VARIATION"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_VARIATION = BOOLEAN.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "VARIATION");
                    }
                }
                --scanner.Depth;

                EnterElement(scanner, "VALID-BINDING-TIMES");
                if (StartsElement(scanner, "VALID-BINDING-TIMES"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_VALID_BINDING_TIMES = SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "VALID-BINDING-TIMES");
                    }
                }
                --scanner.Depth;

                // SUB-SDG-REF is the last child accepted here. Any child found after it, or out of
                // order, is not consumed by this method.
                EnterElement(scanner, "SUB-SDG-REF");
                if (StartsElement(scanner, "SUB-SDG-REF"))
                {
                    bool bHasEndTag;
                    SDGAGGREGATIONWITHVARIATION.m_SUB_SDG_REF = SDG_AGGREGATION_WITH_VARIATIONSUB_SDG_REF.Scan(scanner, out bHasEndTag);
                    if (bHasEndTag)
                    {
                        ReadEndTag(scanner, "SUB-SDG-REF");
                    }
                }
                --scanner.Depth;

                // Whitespace after the last child is skipped so that the caller's end-tag read
                // starts at '<'.
                scanner.SkipWhitespace();
            }
            else
            {
                scanner.SkipWhitespace();
            }
            return SDGAGGREGATIONWITHVARIATION;
        }

        // Reads the UTF-16 code unit at the given offset from the current scan position.
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner scanner, uint nOffset)
        {
            // The buffer is read as 2-byte units with no bounds check. The byte offset is
            // (Position + nOffset) * 2, so Position 10 and offset 1 read bytes 22 and 23. Callers
            // call Reserve for the span they will read before calling this.
            return *((ushort*)((byte*)scanner.Buffer + (scanner.Position + nOffset) * 2));
        }

        /// <summary>
        /// Compares one code unit at a time and returns false at the first mismatch. An empty sText
        /// returns true. Only a prefix is tested, so StartsElement also checks IsNameEnd to tell a
        /// tag apart from a longer name.
        /// </summary>
        private static bool MatchesAt(global::Native.XmlStreamScanner scanner, uint nOffset, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(scanner, nOffset + (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Whitespace is skipped first so that StartsElement finds '&lt;' at offset 0. Depth is
        /// raised before the tag is stored, so ElementPath[Depth] names the element being tried.
        /// Every call must be followed by a matching decrement.
        /// </summary>
        private static void EnterElement(global::Native.XmlStreamScanner scanner, string sTag)
        {
            scanner.SkipWhitespace();
            ++scanner.Depth;
            scanner.ElementPath[scanner.Depth] = sTag;
        }

        // Matches "<TAG" followed by the end of the name and moves past it.
        private static bool StartsElement(global::Native.XmlStreamScanner scanner, string sTag)
        {
            uint nLength = (uint)sTag.Length;
            // The reservation covers '<', the name, and one more character for IsNameEnd. For
            // "GID" that is 5 units: '<', 'G', 'I', 'D' and the character after.
            scanner.Reserve(sTag.Length + 2);
            // IsNameEnd at nLength + 1 rejects longer names. For example, "<GIDX" does not count
            // as a GID element.
            if (CharAt(scanner, 0) == '<' && MatchesAt(scanner, 1, sTag) && scanner.IsNameEnd(nLength + 1))
            {
                // Only '<' and the name are consumed, so the child's own Scan starts at its
                // attributes.
                scanner.Position += nLength + 1;
                return true;
            }
            return false;
        }

        // Reads "</TAG" and the closing bracket of the end tag.
        private static void ReadEndTag(global::Native.XmlStreamScanner scanner, string sTag)
        {
            uint nLength = (uint)sTag.Length;
            // The reservation covers '<', '/', the name and one more character for the closing
            // '>'.
            scanner.Reserve(sTag.Length + 3);
            if (!(CharAt(scanner, 0) == '<' && CharAt(scanner, 1) == '/' && MatchesAt(scanner, 2, sTag)))
            {
                scanner.ReportEndTagMismatch(sTag);
            }
            // This moves past "</" and the name. For example, "VARIATION" (9 characters) advances
            // Position by 11.
            scanner.Position += nLength + 2;
            // A '>' right after the name is consumed here. Any other character is left to
            // SkipToTagClose.
            if (CharAt(scanner, 0) == '>')
            {
                ++scanner.Position;
            }
            else
            {
                scanner.SkipToTagClose();
            }
        }
    }
}
