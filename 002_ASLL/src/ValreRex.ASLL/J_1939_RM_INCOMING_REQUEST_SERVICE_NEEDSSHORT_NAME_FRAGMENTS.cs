/*
 * Writes and reads an element that holds a list of SHORT-NAME-FRAGMENT children. ToXml writes the
 * wrapper under the caller's tag with each non-null fragment inside. FromXml wraps a string in a
 * scanner and passes it to CreatefromXMLStruct, which reads fragment children in order until
 * another tag appears. Parsing moves one shared scanner cursor, pCurrent, and pushes the expected
 * child name onto the scanner's eenn stack before the child loop, popping it afterwards.
 */
using ValreRex.Xml.Dialects.File_J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when nothing was set or parsed; WriteXml then emits an empty wrapper element.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


        /// <summary>
        /// Unlike WriteXml, this adds a CRLF after the end tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.DevTools.H.Common.D.ProfilerHelper.AddFrame();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the start tag plus line break; a tag of length 20 reserves 25 characters.
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they produce no element.
                    if (o != null)
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }

            }

            sbXml.AppendEndTag(sTag);
        }

        public static J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.Toolbox.DevTools.H.Common.D.ProfilerHelper.AddFrame();
            // The using block disposes the scanner once parsing returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                // Whether the root had content is not reported to callers of FromXml.
                return CreatefromXMLStruct(s, out bScanEndTag);
            }
        }

        internal static unsafe J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS CreatefromXMLStruct(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS o = new J_1939_RM_INCOMING_REQUEST_SERVICE_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' under the cursor means the start tag is closed and content follows. Otherwise
            // CheckForEndTag decides, and a false result skips the child loop.
            if (s.ch[s.pCurrent] == '>')
            {
                s.pCurrent++;
            }

            else
            {
                bScanEndTag = s.CheckForEndTag();
            }

            if (bScanEndTag)
            {
                // Pushed before reading children and popped after the loop, keeping eennInd
                // balanced.
                s.eenn[++s.eennInd] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteTabCrLf();
                    s.ScanBlock(21);
                    // Matches "<SHORT-NAME-FRAGMENT". IsTagNameEnd(20) rejects longer names such
                    // as SHORT-NAME-FRAGMENTS, so any other tag ends the loop.
                    if ((s.ch[s.pCurrent] == '<')
                          && (s.ch[s.pCurrent + 1] == 'S')
                          && (s.ch[s.pCurrent + 2] == 'H')
                          && (s.ch[s.pCurrent + 3] == 'O')
                          && (s.ch[s.pCurrent + 4] == 'R')
                          && (s.ch[s.pCurrent + 5] == 'T')
                          && (s.ch[s.pCurrent + 6] == '-')
                          && (s.ch[s.pCurrent + 7] == 'N')
                          && (s.ch[s.pCurrent + 8] == 'A')
                          && (s.ch[s.pCurrent + 9] == 'M')
                          && (s.ch[s.pCurrent + 10] == 'E')
                          && (s.ch[s.pCurrent + 11] == '-')
                          && (s.ch[s.pCurrent + 12] == 'F')
                          && (s.ch[s.pCurrent + 13] == 'R')
                          && (s.ch[s.pCurrent + 14] == 'A')
                          && (s.ch[s.pCurrent + 15] == 'G')
                          && (s.ch[s.pCurrent + 16] == 'M')
                          && (s.ch[s.pCurrent + 17] == 'E')
                          && (s.ch[s.pCurrent + 18] == 'N')
                          && (s.ch[s.pCurrent + 19] == 'T')
                          && (s.IsTagNameEnd(20)))
                    {

                        // Moves past '<' plus the 19-character name, 20 characters in total,
                        // leaving the cursor where the child parser expects it.
                        s.pCurrent += 20;
                        // Created only on the first matching child, so a wrapper with no fragments
                        // keeps a null list.
                        if (o.m_SHORT_NAME_FRAGMENT == null)
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        bool bNestedScanEndTag;
                        // The child parser advances the same scanner and reports whether the child
                        // had content needing an end tag.
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.CreatefromXMLStruct(s, out bNestedScanEndTag));
                        // Only a child with content has a separate end tag to consume here.
                        if (bNestedScanEndTag)
                        {
                            s.ScanBlock(22);
                            // Checks for "</SHORT-NAME-FRAGMENT". On a mismatch, SkipToEndTag
                            // moves the scanner forward before the fixed advance below.
                            if ((s.ch[s.pCurrent] != '<') ||
                                (s.ch[s.pCurrent + 1] != '/') ||
                                (s.ch[s.pCurrent + 2] != 'S') ||
                                (s.ch[s.pCurrent + 3] != 'H') ||
                                (s.ch[s.pCurrent + 4] != 'O') ||
                                (s.ch[s.pCurrent + 5] != 'R') ||
                                (s.ch[s.pCurrent + 6] != 'T') ||
                                (s.ch[s.pCurrent + 7] != '-') ||
                                (s.ch[s.pCurrent + 8] != 'N') ||
                                (s.ch[s.pCurrent + 9] != 'A') ||
                                (s.ch[s.pCurrent + 10] != 'M') ||
                                (s.ch[s.pCurrent + 11] != 'E') ||
                                (s.ch[s.pCurrent + 12] != '-') ||
                                (s.ch[s.pCurrent + 13] != 'F') ||
                                (s.ch[s.pCurrent + 14] != 'R') ||
                                (s.ch[s.pCurrent + 15] != 'A') ||
                                (s.ch[s.pCurrent + 16] != 'G') ||
                                (s.ch[s.pCurrent + 17] != 'M') ||
                                (s.ch[s.pCurrent + 18] != 'E') ||
                                (s.ch[s.pCurrent + 19] != 'N') ||
                                (s.ch[s.pCurrent + 20] != 'T')
                                )
                            {
                                s.SkipToEndTag("SHORT-NAME-FRAGMENT");
                            }

                            // 21 is '<' and '/' plus the 19-character name.
                            s.pCurrent += 21;
                            if (s.ch[s.pCurrent] == '>')
                            {
                                s.pCurrent++;
                            }
                            else
                            {
                                // Covers anything between the name and '>', such as whitespace.
                                s.SkipToClosingBracket();
                            }
                        }
                    }
                    else
                        break;

                }
                // Shrinks capacity to the parsed count, because the list is not added to after
                // parsing.
                if (o.m_SHORT_NAME_FRAGMENT != null)
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.eennInd--;
                s.SkipWhiteTabCrLf();
            }
            else
            {
                // No content, so only trailing whitespace is consumed.
                s.SkipWhiteTabCrLf();
            }
            // An object is returned even when no fragment was read.
            return o;
        }

    }
}
