/*
 * Writes and reads two container elements, each holding a repeated child element: one for
 * SHORT-NAME-FRAGMENT items and one for TIMING-CONDITION items. Writing starts at ToXml, which
 * calls ToXmlInt to emit the opening tag, each non-null child through that child's own ToXml, and
 * then the closing tag. Reading starts at the string FromXml, which wraps the text in a scanner
 * and passes it to the internal FromXml. That method advances the scanner's shared Pos through the
 * opening tag, then a loop of child elements parsed by the child types' FromXml, each followed by
 * its closing tag. Both classes follow the same steps and differ only in tag names and lengths.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS;
using System.Xml.Schema;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using ValreRex.Toolbox;


namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until the parser meets the first child, so an element read with no children
        /// leaves this null rather than empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Public entry point for writing. It adds a line break after the closing tag that ToXmlInt
        /// leaves off.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {

            gbl.clsProfiling.Measure();

            ToXmlInt(sbXml, sTag);
            sbXml.Append("\r\n");

        }

        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {

            // Reserves room for the opening tag line before the appends; a 20-character tag
            // reserves 25.
            int position = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)position);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // A null list still produces an empty element with just its opening and closing tags.
            // Null entries inside the list are skipped, so they write nothing.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var TSGenItemSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (TSGenItemSHORT_NAME_FRAGMENT != null)
                    {
                        TSGenItemSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.Append("</", sTag, ">");

        }

        /// <summary>
        /// Parses a whole string whose root is SHORT-NAME-FRAGMENTS. The end-tag flag is discarded,
        /// and the using block disposes the scanner once the item is built.
        /// </summary>
        public static BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            gbl.clsProfiling.Measure();

            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS item = FromXml(xs, out bScanEndTag);

                return item;
            }
        }

        /// <summary>
        /// Expects Pos just past the element name. The caller has already consumed '&lt;' and the
        /// tag name, as the loop below does for each child before handing off to the child's
        /// FromXml.
        /// </summary>
        internal static unsafe BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS item = new BSW_MODULE_TIMINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // A bare '>' is consumed directly; otherwise ScanOpenTag handles the rest of the open
            // tag. When it returns false, the child loop is skipped and only whitespace is
            // consumed.
            if (xs.Data[xs.Pos] == '>')
            {
                xs.Pos += 1;
            }
            else
            {
                bScanEndTag = xs.ScanOpenTag();
            }

            if (bScanEndTag == true)
            {
                // Paired with the PopTag after the loop, so it must run before any child is
                // scanned.
                xs.PushTag("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    xs.ScanWhitespaces();
                    // Makes sure enough characters are available from Pos for the fixed-offset
                    // reads in the test below, which reach Pos+19.
                    xs.EnsureMinLength(21);

                    // Leaves the loop unless the data at Pos starts with '<' and 'S', matches four
                    // 8-byte reads at offsets 1, 5, 9 and 13, has 'E', 'N', 'T' at offsets 17 to
                    // 19, and ValidPos(20) holds. Anything else, including the parent's closing
                    // tag, ends the child list.
                    if (!((xs.Data[xs.Pos] == '<' && xs.Data[xs.Pos + 1] == 'S' && (xs.Read(xs.Pos + 1) == 23081287397408851 && xs.Read(xs.Pos + 5) == 18296208496590932 && xs.Read(xs.Pos + 9) == 19703441647796301 && xs.Read(xs.Pos + 13) == 21673878153658450 && xs.Data[xs.Pos + 17] == 'E' && xs.Data[xs.Pos + 18] == 'N' && xs.Data[xs.Pos + 19] == 'T')) && xs.ValidPos(20)))
                    {
                        break;
                    }

                    // Skips the 20 characters just matched, leaving Pos where the child's FromXml
                    // expects it.
                    xs.Pos = xs.Pos + 20;


                    if (item.m_SHORT_NAME_FRAGMENT == null)
                    {
                        item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bScanSHORT_NAME_FRAGMENTEndTag;

                    item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xs, out bScanSHORT_NAME_FRAGMENTEndTag));

                    // A child whose FromXml reports no separate end tag has no closing tag to
                    // consume here.
                    if (bScanSHORT_NAME_FRAGMENTEndTag == true)
                    {
                        xs.EnsureMinLength(22);

                        // The closing tag must be '<' and '/' followed by the same four reads,
                        // shifted one place to offsets 2, 6, 10 and 14, and then 'E', 'N', 'T' at
                        // 18 to 20. Anything else is reported through UnexpectedTagError.
                        if (!((xs.Data[xs.Pos] == '<' && xs.Data[xs.Pos + 1] == '/' && xs.Read(xs.Pos + 2) == 23081287397408851 && xs.Read(xs.Pos + 6) == 18296208496590932 && xs.Read(xs.Pos + 10) == 19703441647796301 && xs.Read(xs.Pos + 14) == 21673878153658450 && xs.Data[xs.Pos + 18] == 'E' && xs.Data[xs.Pos + 19] == 'N' && xs.Data[xs.Pos + 20] == 'T')))
                        {
                            xs.UnexpectedTagError("SHORT-NAME-FRAGMENT");
                        }

                        // Moves past the 21 characters checked above; the final '>' is taken
                        // directly, or by ScanCloseTag when something else comes first.
                        xs.Pos = xs.Pos + 21;

                        if (xs.Data[xs.Pos] == '>')
                        {
                            xs.Pos += 1;
                        }
                        else
                        {
                            xs.ScanCloseTag();
                        }
                    }

                }

                if (item.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare list capacity left over from the repeated Add calls.
                    item.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                xs.PopTag();

                xs.ScanWhitespaces();
            }
            else
            {
                xs.ScanWhitespaces();
            }

            return item;
        }
    }

    public partial class BSW_MODULE_TIMINGTIMING_CONDITIONS
    {

        /// <summary>
        /// Like the fragment list above, this stays null when the element has no TIMING-CONDITION
        /// children.
        /// </summary>
        protected List<TIMING_CONDITION> m_TIMING_CONDITION;
        public List<TIMING_CONDITION> TIMING_CONDITION
        {
            get
            {
                return this.m_TIMING_CONDITION;
            }
            set
            {
                this.m_TIMING_CONDITION = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {

            gbl.clsProfiling.Measure();

            ToXmlInt(sbXml, sTag);
            sbXml.Append("\r\n");

        }

        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {

            // For a 17-character tag such as TIMING-CONDITIONS this reserves 22.
            int position = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)position);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            if (m_TIMING_CONDITION != null)
            {
                foreach (var TSGenItemTIMING_CONDITION in m_TIMING_CONDITION)
                {
                    if (TSGenItemTIMING_CONDITION != null)
                    {
                        TSGenItemTIMING_CONDITION.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
                    }
                }
            }

            sbXml.Append("</", sTag, ">");

        }

        public static BSW_MODULE_TIMINGTIMING_CONDITIONS FromXml(string sXml)
        {
            gbl.clsProfiling.Measure();

            using (XmlScanner xs = new XmlScanner(sXml, "TIMING-CONDITIONS", false))
            {
                bool bScanEndTag;

                BSW_MODULE_TIMINGTIMING_CONDITIONS item = FromXml(xs, out bScanEndTag);

                return item;
            }
        }

        /// <summary>
        /// Same sequence as the fragment parser, but with a 16-character child tag, so the open
        /// match spans 17 characters and the close match spans 18.
        /// </summary>
        internal static unsafe BSW_MODULE_TIMINGTIMING_CONDITIONS FromXml(XmlScanner xs, out bool bScanEndTag)
        {
            BSW_MODULE_TIMINGTIMING_CONDITIONS item = new BSW_MODULE_TIMINGTIMING_CONDITIONS();

            bScanEndTag = true;

            if (xs.Data[xs.Pos] == '>')
            {
                xs.Pos += 1;
            }
            else
            {
                bScanEndTag = xs.ScanOpenTag();
            }

            if (bScanEndTag == true)
            {
                xs.PushTag("TIMING-CONDITION");

                while (true)
                {
                    xs.ScanWhitespaces();
                    xs.EnsureMinLength(18);

                    // Continues only when the data at Pos has '<' and 'T', matches four 8-byte
                    // reads at offsets 1, 5, 9 and 13, and ValidPos(17) holds. Otherwise the loop
                    // ends.
                    if (!((xs.Data[xs.Pos] == '<' && xs.Data[xs.Pos + 1] == 'T' && (xs.Read(xs.Pos + 1) == 20548004017143892 && xs.Read(xs.Pos + 5) == 18859016717795406 && xs.Read(xs.Pos + 9) == 20547965362765903 && xs.Read(xs.Pos + 13) == 21955387490631764)) && xs.ValidPos(17)))
                    {
                        break;
                    }

                    xs.Pos = xs.Pos + 17;


                    if (item.m_TIMING_CONDITION == null)
                    {
                        item.m_TIMING_CONDITION = new List<TIMING_CONDITION>();
                    }

                    bool bScanTIMING_CONDITIONEndTag;

                    item.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION.FromXml(xs, out bScanTIMING_CONDITIONEndTag));

                    if (bScanTIMING_CONDITIONEndTag == true)
                    {
                        xs.EnsureMinLength(19);

                        // Checks for '<' and '/' followed by the same four reads at offsets 2, 6,
                        // 10 and 14. A mismatch goes to UnexpectedTagError.
                        if (!((xs.Data[xs.Pos] == '<' && xs.Data[xs.Pos + 1] == '/' && xs.Read(xs.Pos + 2) == 20548004017143892 && xs.Read(xs.Pos + 6) == 18859016717795406 && xs.Read(xs.Pos + 10) == 20547965362765903 && xs.Read(xs.Pos + 14) == 21955387490631764)))
                        {
                            xs.UnexpectedTagError("TIMING-CONDITION");
                        }

                        // Skips the 18 matched characters of the closing tag, then the '>' or
                        // whatever ScanCloseTag accepts.
                        xs.Pos = xs.Pos + 18;

                        if (xs.Data[xs.Pos] == '>')
                        {
                            xs.Pos += 1;
                        }
                        else
                        {
                            xs.ScanCloseTag();
                        }
                    }

                }

                if (item.m_TIMING_CONDITION != null)
                {
                    item.m_TIMING_CONDITION.TrimExcess();
                }

                // Closes the scope opened by PushTag before the trailing whitespace is consumed.
                xs.PopTag();

                xs.ScanWhitespaces();
            }
            else
            {
                xs.ScanWhitespaces();
            }

            return item;
        }
    }
}
