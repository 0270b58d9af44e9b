/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children and has
 * no attributes of its own. ToXml calls bps and adds a CR LF; bps writes the opening tag, each
 * non-null child through its ToXml, and the closing tag. FromXml opens a scanner and calls bpt,
 * which loops: it recognises a child start tag, lets SHORT_NAME_FRAGMENT.aef parse that child, and
 * matches the child's closing tag when aef reports one. The loop stops at the first token that is
 * not a child start tag, and the list stays null when there are no children. Around this loop, bpt
 * pushes the child tag onto the scanner's Ancestor/Tag stack and pops it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS
    {
        #region Fields

        /// <summary>
        /// Aggregation array
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        #endregion

        #region Properties

        /// <summary>
        /// Null and empty lists are written the same way, as a container with no children. Reading
        /// a container with no children gives null, not an empty list.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Serialize to XML
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The same call that FromXml makes before it does anything else.
            d.h.oop.__n27e57941036901c1dd22e0d4();

            bps(sbXml, sTag);
            sbXml.Append((char)0x0d);
            sbXml.Append((char)0x0a);
        }

        /// <summary>
        /// Reserves only a little more than the tag name's length, enough for '&lt;', the name,
        /// '&gt;' and the line break.
        /// </summary>
        internal void bps(XmlStreamWriter sbXml, string sTag)
        {
            int iLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>');
            sbXml.Append((char)0x0d);
            sbXml.Append((char)0x0a);

            // A null list writes nothing between the tags. Null entries are skipped, so they are
            // lost on a round trip through XML.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT aSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    if (aSHORT_NAME_FRAGMENT == null)
                    {
                        continue;
                    }

                    aSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }

            // The closing tag comes after all the children.
            sbXml.EndToTag(sTag);
        }

        /// <summary>
        /// Deserialize from XML
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // The scanner is created with the expected tag name and disposed whether bpt returns
            // or throws. The end-tag flag is discarded.
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return bpt(s, out _);
            }
        }

        /// <summary>
        /// There is no attribute loop. Anything before the end of the start tag is left to
        /// FindEndOfStartTag, and children are parsed only when its result says content follows.
        /// </summary>
        internal static BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS bpt(XmlScanner s, out bool bScanEndTag)
        {
            BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS = new BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS();

            //
            // Parse start tag.
            //

            bScanEndTag = true;
            if (s.Char(0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.FindEndOfStartTag();
            }

            if (bScanEndTag)
            {
                string sIterationTag = "SHORT-NAME-FRAGMENT";

                // Records the expected child tag at the next Ancestor level. It is popped again
                // once the child loop ends.
                s.Ancestor++;
                s.Tag[s.Ancestor] = sIterationTag;

                while (true)
                {
                    s.ScanWhiteSpace();
                    // 21 characters covers "<SHORT-NAME-FRAGMENT", which is 20, plus the character
                    // after it that CanStartTag(20) inspects.
                    s.EnsureCapacity(21);

                    // Char(1) is a quick reject; Char32 and Char64 blocks from offset 1 then cover
                    // the 19-letter name. CanStartTag(20) requires the name to end there, so a
                    // longer tag with this prefix is not taken as a child.
                    if (s.Char(0) == '<'
                    && s.Char(1) == 'S'
                    && s.Char32(1) == (XmlScanner.S | (XmlScanner.H << 16))
                    && s.Char64(1) == (XmlScanner.S | (XmlScanner.H << 16) | ((ulong)XmlScanner.O << 32) | ((ulong)XmlScanner.R << 48))
                    && s.Char64(5) == (XmlScanner.T | ('-' << 16) | ((ulong)XmlScanner.N << 32) | ((ulong)XmlScanner.A << 48))
                    && s.Char64(9) == (XmlScanner.M | (XmlScanner.E << 16) | ((ulong)'-' << 32) | ((ulong)XmlScanner.F << 48))
                    && s.Char64(13) == (XmlScanner.R << 0 | (XmlScanner.A << 16) | ((ulong)XmlScanner.G << 32) | ((ulong)XmlScanner.M << 48))
                    && s.Char32(17) == ((XmlScanner.E | (XmlScanner.N << 16)))
                    && s.Char(19) == XmlScanner.T
                    && s.CanStartTag(20))
                    {
                        // Moves past '<' and the 19-letter name, leaving the scanner just after
                        // the child's tag name.
                        s.Position += 20;

                        // The list is created only when the first child is found.
                        if (aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        {
                            aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bScanEndTag1));
                        // When aef reports content, the child's closing tag is matched here.
                        // "</SHORT-NAME-FRAGMENT" is 21 characters, so 22 are ensured in order to
                        // see the character that follows it.
                        if (bScanEndTag1)
                        {
                            s.EnsureCapacity(22);
                            if (s.Char(0) != '<'
                            || s.Char(1) != '/'
                            || s.Char32(2) != (XmlScanner.S | (XmlScanner.H << 16))
                            || s.Char64(2) != (XmlScanner.S | (XmlScanner.H << 16) | ((ulong)XmlScanner.O << 32) | ((ulong)XmlScanner.R << 48))
                            || s.Char64(6) != (XmlScanner.T | ('-' << 16) | ((ulong)XmlScanner.N << 32) | ((ulong)XmlScanner.A << 48))
                            || s.Char64(10) != (XmlScanner.M | (XmlScanner.E << 16) | ((ulong)'-' << 32) | ((ulong)XmlScanner.F << 48))
                            || s.Char64(14) != (XmlScanner.R << 0 | (XmlScanner.A << 16) | ((ulong)XmlScanner.G << 32) | ((ulong)XmlScanner.M << 48))
                            || s.Char32(18) != ((XmlScanner.E | (XmlScanner.N << 16)))
                            || s.Char(20) != XmlScanner.T)
                            {
                                // Any character that differs from the expected closing tag ends in
                                // TagMismatch with the child tag name.
                                s.TagMismatch(sIterationTag);
                            }

                            // Skips "</" and the 19-letter name.
                            s.Position += 21;

                            // A plain '>' is consumed directly; anything else is passed to
                            // EndOfStartTag.
                            if (s.Char(0) == '>')
                            { s.Position++; }
                            else
                            {
                                s.EndOfStartTag();
                            }
                        }
                    }
                    else
                    {
                        // The first token that is not a child start tag ends the list. The
                        // container's own closing tag is left for the caller to match, because
                        // bScanEndTag stays true.
                        break;
                    }
                }

                // Shrink to optimum size
                if (aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops list capacity left unused once all children are read.
                    aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the child tag level pushed before the loop.
                s.Ancestor--;

                s.ScanWhiteSpace();
            }
            else
            {
                s.ScanWhiteSpace();
            }

            return aBSW_TIMING_EVENTSHORT_NAME_FRAGMENTS;
        }

        #endregion
    }

}
