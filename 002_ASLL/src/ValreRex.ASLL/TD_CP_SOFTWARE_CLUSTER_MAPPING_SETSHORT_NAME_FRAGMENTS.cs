/*
 * Reads and writes three XML list wrappers, each holding a list of one child element type. Writing
 * emits the wrapper start tag, then each non-null list item through the item's own ToXml, then the
 * end tag. Reading starts in FromXml, which wraps the string in a scanner. It then goes to
 * FromXml_UnSync, which loops over child start tags, hands the shared scanner to the child type's
 * FromXml_UnSync, and then checks that child's end tag itself. All reading state lives in the
 * scanner: its buffer cursor moves past each matched tag, and its recursion-track depth is raised
 * while children are read and lowered afterwards.
 */
using XmlLite = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list. It stays null until parsing meets a first child or a caller sets it, and
        /// while it is null nothing is written between the start and end tags.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        /// <summary>
        /// Writes the element through ToXml_UnSync and then adds a line break after the end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml_UnSync(sbXml, sTag);
            sbXml.WriteString("\r\n");
        }
        internal void ToXml_UnSync(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves buffer room before the start tag is written: the tag length plus 5, so a
            // 20-character tag reserves 25 characters.
            int i32Length = 5 + sTag.Length ;
            sbXml.EnsureBuffer((uint)i32Length);
            sbXml.WriteTagStart(sTag);
            sbXml.WriteString(">\r\n");
            // A null list and null items are both skipped, so an empty list still produces a start
            // tag and an end tag with only a line break between them.
            if (m_SHORT_NAME_FRAGMENT != null) 
            {
                for(int i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++) 
                {
                    if (m_SHORT_NAME_FRAGMENT[i] != null) 
                    {
                        m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteTagEnd(sTag);
        }
        /// <summary>
        /// The scanner is built over the text with the wrapper tag name and is disposed when
        /// parsing returns. The end-tag flag is discarded because no outer element follows the
        /// wrapper here.
        /// </summary>
        public static TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlLite state = new XmlLite(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml_UnSync(state, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor to sit just after the wrapper's tag name. The out flag tells the
        /// caller whether it must check the end tag, and it is set false only when SkipTagStart
        /// returns false.
        /// </summary>
        internal unsafe static TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml_UnSync(XmlLite state, out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS = new TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' at the cursor is consumed and keeps the flag true; any other character leaves
            // the decision to SkipTagStart.
            if (state.m_pStringBuffer[state.m_i32StringBuffer_GlobalPosition] == '>') state.m_i32StringBuffer_GlobalPosition++; else bScanEndTag = state.SkipTagStart();
            // When the flag is false, no children are read and the result keeps a null list.
            if (!bScanEndTag)
            {
                state.SkipString();
                return _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS;
            }
            // The depth rises and the child tag name is stored at the new depth before any child
            // is parsed. The decrement after the loop restores it, so these two steps must stay
            // paired.
            state.m_i32RecursionTrackCurrent++;
            state.m_szRecursionTrackText[state.m_i32RecursionTrackCurrent] ="SHORT-NAME-FRAGMENT";
            while (true)
            {
                // Each pass skips the text before the next tag. It then needs 21 buffered
                // characters, because the match below reads 20 (indices 0 to 19).
                state.SkipString();
                state.EnsureBuffer(21);
                char* pTag = state.m_pStringBuffer + state.m_i32StringBuffer_GlobalPosition;
                // Compares the first, second and last characters, and the span between them as
                // 64-bit and 32-bit words against constants. A mismatch, or
                // SkipValueStringConst(20) returning false, ends the loop; this is how the
                // wrapper's own end tag, or any other tag, stops child parsing.
                if (pTag[0] != '<' || pTag[1] != 'S' || !(*(long*)(pTag + 1) == 23081287397408851L && *(long*)(pTag + 5) == 18296208496590932L && *(long*)(pTag + 9) == 19703441647796301L && *(long*)(pTag + 13) == 21673878153658450L && *(uint*)(pTag + 17) == 5111877u && pTag[19] == 'T') || !state.SkipValueStringConst(20)) break;
                // Moves the cursor past the 20 matched characters, so the child parser starts
                // right after the tag name, the same position this method expects for itself.
                state.m_i32StringBuffer_GlobalPosition += 20;
                // The list is created on the first child only, so a wrapper with no children
                // parses to a null list rather than an empty one.
                if (_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null) _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT =  new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag_SHORT_NAME_FRAGMENT;
                    // The child parser shares the scanner and moves the cursor through the child's
                    // content. Its out flag says whether a separate end tag must be checked here.
                    _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_UnSync(state,  out bScanEndTag_SHORT_NAME_FRAGMENT));
                    if (bScanEndTag_SHORT_NAME_FRAGMENT)
                    {
                        // The end-tag check compares 21 characters (indices 0 to 20) and then
                        // reads the '>' at index 21, which is why 22 characters are required.
                        state.EnsureBuffer(22);
                        pTag = state.m_pStringBuffer + state.m_i32StringBuffer_GlobalPosition;
                        // A mismatch at the cursor is reported through ScanException_TagEnd with
                        // the child's tag name.
                        if (!(*(uint*)pTag == 3080252u && *(long*)(pTag + 2) == 23081287397408851L && *(long*)(pTag + 6) == 18296208496590932L && *(long*)(pTag + 10) == 19703441647796301L && *(long*)(pTag + 14) == 21673878153658450L && *(uint*)(pTag + 18) == 5111877u && pTag[20] == 'T'))
                        {
                            state.ScanException_TagEnd("SHORT-NAME-FRAGMENT");
                        }
                        // Skips the 21 compared characters; the next character must be '>', and
                        // anything else goes to ScanException_TagClose.
                        state.m_i32StringBuffer_GlobalPosition += 21;
                        if (state.m_pStringBuffer[state.m_i32StringBuffer_GlobalPosition] == '>') state.m_i32StringBuffer_GlobalPosition++; else state.ScanException_TagClose();
                    }
            }
            // Cuts the list capacity down to its count once every child has been read.
            if (_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();

            // Restores the depth raised before the loop. The following SkipString passes the text
            // after the last child, leaving the non-matching tag for the caller's end-tag check.
            state.m_i32RecursionTrackCurrent--;
            state.SkipString();
            return _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETSHORT_NAME_FRAGMENTS;
        }

    }

    public partial class TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS
    {
        /// <summary>
        /// Backing list of resource-mapping items. It is null until a first child is parsed or a
        /// caller sets it.
        /// </summary>
        protected List<TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING> m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING;
        public List<TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING> TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING
        {
            get { return m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING; }
            set { m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml_UnSync(sbXml, sTag);
            sbXml.WriteString("\r\n");
        }
        /// <summary>
        /// Same layout as the first wrapper. For example, a 46-character tag reserves 51 characters
        /// before the start tag.
        /// </summary>
        internal void ToXml_UnSync(XmlStreamWriter sbXml, string sTag)
        {
            int i32Length = 5 + sTag.Length ;
            sbXml.EnsureBuffer((uint)i32Length);
            sbXml.WriteTagStart(sTag);
            sbXml.WriteString(">\r\n");
            // Null list and null items are skipped on write.
            if (m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING != null) 
            {
                for(int i = 0; i < m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING.Count; i++) 
                {
                    if (m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING[i] != null) 
                    {
                        m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING[i].ToXml(sbXml, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING", "TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING");
                    }
                }
            }
            sbXml.WriteTagEnd(sTag);
        }
        public static TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS FromXml(string sXml)
        {
            // The scanner is bound to the wrapper tag name and is disposed when parsing returns.
            using (XmlLite state = new XmlLite(sXml, "TD-CP-SOFTWARE-CLUSTER-RESOURCE-TO-TD-MAPPINGS", false))
            {
                bool bScanEndTag;
                return FromXml_UnSync(state, out bScanEndTag);
            }
        }
        internal unsafe static TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS FromXml_UnSync(XmlLite state, out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS = new TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS();
            bScanEndTag = true;
            // A '>' keeps the flag true; otherwise SkipTagStart sets it, and false returns an
            // instance with a null list.
            if (state.m_pStringBuffer[state.m_i32StringBuffer_GlobalPosition] == '>') state.m_i32StringBuffer_GlobalPosition++; else bScanEndTag = state.SkipTagStart();
            if (!bScanEndTag)
            {
                state.SkipString();
                return _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS;
            }
            // Pushes depth and the child name; this is popped after the loop.
            state.m_i32RecursionTrackCurrent++;
            state.m_szRecursionTrackText[state.m_i32RecursionTrackCurrent] ="TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING";
            while (true)
            {
                state.SkipString();
                // The opening match below reads 40 characters (indices 0 to 39), and 41 are
                // buffered.
                state.EnsureBuffer(41);
                char* pTag = state.m_pStringBuffer + state.m_i32StringBuffer_GlobalPosition;
                // Checks '<', 'T', the word-wise constants and a final 'G'. Any failure, or
                // SkipValueStringConst(40) returning false, ends the child loop.
                if (pTag[0] != '<' || pTag[1] != 'T' || !(*(long*)(pTag + 1) == 18859016717598804L && *(long*)(pTag + 5) == 22236879645376592L && *(long*)(pTag + 9) == 18296247153852486L && *(long*)(pTag + 13) == 18859016717664338L && *(long*)(pTag + 17) == 23644254531551308L && *(long*)(pTag + 21) == 23081141369176133L && *(long*)(pTag + 25) == 23925712328261701L && *(long*)(pTag + 29) == 12666670309113938L && *(long*)(pTag + 33) == 22518341738496077L && *(uint*)(pTag + 37) == 5111881u && pTag[39] == 'G') || !state.SkipValueStringConst(40)) break;
                // The cursor moves past the 40 matched characters before the child parser runs.
                state.m_i32StringBuffer_GlobalPosition += 40;
                if (_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING == null) _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING =  new List<TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING>();
                    bool bScanEndTag_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING;
                    // The child reads its own content from the shared scanner and reports through
                    // its flag whether its end tag is left for this method.
                    _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING.Add(ValreRex.ASLL.TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING.FromXml_UnSync(state,  out bScanEndTag_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING));
                    if (bScanEndTag_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING)
                    {
                        // 41 characters are compared (indices 0 to 40) plus the '>' at index 41,
                        // so 42 are needed.
                        state.EnsureBuffer(42);
                        pTag = state.m_pStringBuffer + state.m_i32StringBuffer_GlobalPosition;
                        if (!(*(uint*)pTag == 3080252u && *(long*)(pTag + 2) == 18859016717598804L && *(long*)(pTag + 6) == 22236879645376592L && *(long*)(pTag + 10) == 18296247153852486L && *(long*)(pTag + 14) == 18859016717664338L && *(long*)(pTag + 18) == 23644254531551308L && *(long*)(pTag + 22) == 23081141369176133L && *(long*)(pTag + 26) == 23925712328261701L && *(long*)(pTag + 30) == 12666670309113938L && *(long*)(pTag + 34) == 22518341738496077L && *(uint*)(pTag + 38) == 5111881u && pTag[40] == 'G'))
                        {
                            state.ScanException_TagEnd("TD-CP-SOFTWARE-CLUSTER-RESOURCE-MAPPING");
                        }
                        // Skips the compared end tag; the '>' must follow immediately.
                        state.m_i32StringBuffer_GlobalPosition += 41;
                        if (state.m_pStringBuffer[state.m_i32StringBuffer_GlobalPosition] == '>') state.m_i32StringBuffer_GlobalPosition++; else state.ScanException_TagClose();
                    }
            }
            // Capacity is trimmed only when at least one child created the list.
            if (_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING != null) _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_RESOURCE_MAPPING.TrimExcess();

            // Pops the depth pushed before the loop and skips trailing text.
            state.m_i32RecursionTrackCurrent--;
            state.SkipString();
            return _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_RESOURCE_TO_TD_MAPPINGS;
        }

    }

    public partial class TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS
    {
        /// <summary>
        /// Backing list of cluster-mapping items. It is null until a first child is parsed or a
        /// caller sets it.
        /// </summary>
        protected List<TD_CP_SOFTWARE_CLUSTER_MAPPING> m_TD_CP_SOFTWARE_CLUSTER_MAPPING;
        public List<TD_CP_SOFTWARE_CLUSTER_MAPPING> TD_CP_SOFTWARE_CLUSTER_MAPPING
        {
            get { return m_TD_CP_SOFTWARE_CLUSTER_MAPPING; }
            set { m_TD_CP_SOFTWARE_CLUSTER_MAPPING = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.ToXml_UnSync(sbXml, sTag);
            sbXml.WriteString("\r\n");
        }
        /// <summary>
        /// Same layout as above. For example, a 37-character tag reserves 42 characters.
        /// </summary>
        internal void ToXml_UnSync(XmlStreamWriter sbXml, string sTag)
        {
            int i32Length = 5 + sTag.Length ;
            sbXml.EnsureBuffer((uint)i32Length);
            sbXml.WriteTagStart(sTag);
            sbXml.WriteString(">\r\n");
            // Null list and null items are skipped on write.
            if (m_TD_CP_SOFTWARE_CLUSTER_MAPPING != null) 
            {
                for(int i = 0; i < m_TD_CP_SOFTWARE_CLUSTER_MAPPING.Count; i++) 
                {
                    if (m_TD_CP_SOFTWARE_CLUSTER_MAPPING[i] != null) 
                    {
                        m_TD_CP_SOFTWARE_CLUSTER_MAPPING[i].ToXml(sbXml, "TD-CP-SOFTWARE-CLUSTER-MAPPING", "TD-CP-SOFTWARE-CLUSTER-MAPPING");
                    }
                }
            }
            sbXml.WriteTagEnd(sTag);
        }
        public static TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS FromXml(string sXml)
        {
            // The scanner is bound to the wrapper tag name and is disposed when parsing returns.
            using (XmlLite state = new XmlLite(sXml, "TD-CP-SOFTWARE-CLUSTER-TO-TD-MAPPINGS", false))
            {
                bool bScanEndTag;
                return FromXml_UnSync(state, out bScanEndTag);
            }
        }
        internal unsafe static TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS FromXml_UnSync(XmlLite state, out bool bScanEndTag)
        {
            TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS = new TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS();
            bScanEndTag = true;
            // A '>' keeps the flag true; otherwise SkipTagStart sets it, and false returns an
            // instance with a null list.
            if (state.m_pStringBuffer[state.m_i32StringBuffer_GlobalPosition] == '>') state.m_i32StringBuffer_GlobalPosition++; else bScanEndTag = state.SkipTagStart();
            if (!bScanEndTag)
            {
                state.SkipString();
                return _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS;
            }
            // Pushes depth and the child name; this is popped after the loop.
            state.m_i32RecursionTrackCurrent++;
            state.m_szRecursionTrackText[state.m_i32RecursionTrackCurrent] ="TD-CP-SOFTWARE-CLUSTER-MAPPING";
            while (true)
            {
                state.SkipString();
                // The opening match reads 31 characters (indices 0 to 30), and 32 are buffered.
                state.EnsureBuffer(32);
                char* pTag = state.m_pStringBuffer + state.m_i32StringBuffer_GlobalPosition;
                // Unlike the other two loops, there is no separate last-character test. The final
                // 32-bit word at index 29 covers indices 29 and 30. A mismatch, or
                // SkipValueStringConst(31) returning false, ends the loop.
                if (pTag[0] != '<' || pTag[1] != 'T' || !(*(long*)(pTag + 1) == 18859016717598804L && *(long*)(pTag + 5) == 22236879645376592L && *(long*)(pTag + 9) == 18296247153852486L && *(long*)(pTag + 13) == 18859016717664338L && *(long*)(pTag + 17) == 23644254531551308L && *(long*)(pTag + 21) == 21673766485622853L && *(long*)(pTag + 25) == 20548016902504513L && *(uint*)(pTag + 29) == 4653134u) || !state.SkipValueStringConst(31)) break;
                // Skips the 31 matched characters so the child parser starts after the tag name.
                state.m_i32StringBuffer_GlobalPosition += 31;
                if (_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_MAPPING == null) _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_MAPPING =  new List<TD_CP_SOFTWARE_CLUSTER_MAPPING>();
                    bool bScanEndTag_TD_CP_SOFTWARE_CLUSTER_MAPPING;
                    // The child parser advances the shared cursor and reports whether its end tag
                    // must be checked here.
                    _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_MAPPING.Add(ValreRex.ASLL.TD_CP_SOFTWARE_CLUSTER_MAPPING.FromXml_UnSync(state,  out bScanEndTag_TD_CP_SOFTWARE_CLUSTER_MAPPING));
                    if (bScanEndTag_TD_CP_SOFTWARE_CLUSTER_MAPPING)
                    {
                        // 32 characters are compared (indices 0 to 31) plus the '>' at index 32,
                        // so 33 are needed.
                        state.EnsureBuffer(33);
                        pTag = state.m_pStringBuffer + state.m_i32StringBuffer_GlobalPosition;
                        if (!(*(uint*)pTag == 3080252u && *(long*)(pTag + 2) == 18859016717598804L && *(long*)(pTag + 6) == 22236879645376592L && *(long*)(pTag + 10) == 18296247153852486L && *(long*)(pTag + 14) == 18859016717664338L && *(long*)(pTag + 18) == 23644254531551308L && *(long*)(pTag + 22) == 21673766485622853L && *(long*)(pTag + 26) == 20548016902504513L && *(uint*)(pTag + 30) == 4653134u))
                        {
                            state.ScanException_TagEnd("TD-CP-SOFTWARE-CLUSTER-MAPPING");
                        }
                        // Skips the 32 compared characters; the next character must be '>'.
                        state.m_i32StringBuffer_GlobalPosition += 32;
                        if (state.m_pStringBuffer[state.m_i32StringBuffer_GlobalPosition] == '>') state.m_i32StringBuffer_GlobalPosition++; else state.ScanException_TagClose();
                    }
            }
            // Capacity is trimmed only when the list exists.
            if (_TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_MAPPING != null) _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS.m_TD_CP_SOFTWARE_CLUSTER_MAPPING.TrimExcess();

            // Pops the depth pushed before the loop, then skips the text before the wrapper's own
            // end tag.
            state.m_i32RecursionTrackCurrent--;
            state.SkipString();
            return _TD_CP_SOFTWARE_CLUSTER_MAPPING_SETTD_CP_SOFTWARE_CLUSTER_TO_TD_MAPPINGS;
        }

    }

}
