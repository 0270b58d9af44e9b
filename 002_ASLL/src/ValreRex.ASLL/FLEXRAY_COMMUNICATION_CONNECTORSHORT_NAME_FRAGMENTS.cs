/*
 * Writes and reads a container element holding zero or more SHORT-NAME-FRAGMENT children, kept in
 * a list. ToXml calls SlowToXml and then appends CR LF; SlowToXml writes a start tag with no
 * attributes, then each non-null list entry through that entry's own ToXml, then the end tag. The
 * string FromXml wraps the text in a scanner and discards the end-tag flag. The scanner overload
 * skips any attributes, pushes the child tag name onto the scanner's tag stack, and reads children
 * until the next markup is not a SHORT-NAME-FRAGMENT start tag. It then pops the stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using __Helper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child was parsed, because FromXml creates the list only on the first
        /// child, so an empty container comes back as null rather than an empty list; SlowToXml
        /// treats null the same as empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.SlowToXml(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void SlowToXml(XmlStreamWriter sbXml, string sTag)
        {
            // SHORT-NAME-FRAGMENTS
            int __tagLen = 5 + sTag.Length;
            // The reservation covers only the opening '<' and tag name; each child's ToXml does
            // its own writing.
            sbXml.EnsureCapacity((UInt32)__tagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);

            // The start tag is always closed with '>' and a line break, even when the list is null
            // or empty, so an empty container is written as an open/close pair and never as a
            // self-closing tag.
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var vVal in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped without error, so they disappear on a write/read
                    // round trip.
                    if (vVal != null)
                    {
                        vVal.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }


        public static FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner scanXml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bUnusedOut_ScanEndTag; // only for subtypes...
                return FromXml(scanXml, out bUnusedOut_ScanEndTag);
            }
        }

        unsafe internal static FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(XmlScanner scanXml, out bool bScanEndTag)
        {
            FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS vR = new FLEXRAY_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS();
            // No attributes of this element are kept: a '>' at the cursor is consumed directly,
            // and otherwise ScanOtherAttributesEnd moves past them and reports whether content and
            // an end tag follow.
            bScanEndTag = true;

            if (scanXml.pBuf[scanXml.i] == '>')
            {
                scanXml.i++;
            }
            else
            {
                bScanEndTag = scanXml.ScanOtherAttributesEnd();
            }
            if (bScanEndTag)
            {
                // The child name stays pushed for the whole loop and is popped after it, so the
                // push and pop must stay paired on every path that leaves this block normally.
                scanXml.iTagStackP++;
                scanXml.sTagStack[scanXml.iTagStackP] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    // SHORT-NAME-FRAGMENT+
                    scanXml.SkipWs();
                    // The start-tag test below reads up to this many characters from the cursor,
                    // so they must be buffered first.
                    scanXml.EnsureLeft(21);
                    // A cheap two-character check runs first, then wide word compares on the name;
                    // IsNameEnd(20) makes sure the name does not merely begin a longer tag name.
                    if (scanXml.pBuf[scanXml.i] == '<' &&
                        scanXml.pBuf[scanXml.i + 1] == 'S' &&
                        (*((Int64*)&scanXml.pBuf[scanXml.i + 1]) ^ 0x0052004F00480053) == 0 &&
                        (*((Int64*)&scanXml.pBuf[scanXml.i + 5]) ^ 0x0041004E002D0054) == 0 &&
                        (*((Int64*)&scanXml.pBuf[scanXml.i + 9]) ^ 0x0046002D0045004D) == 0 &&
                        (*((Int64*)&scanXml.pBuf[scanXml.i + 13]) ^ 0x004D004700410052) == 0 &&
                        (*((Int32*)&scanXml.pBuf[scanXml.i + 17]) ^ 0x004E0045) == 0 && (*((ushort*)&scanXml.pBuf[scanXml.i + 19]) ^ 0x0054) == 0 &&
                        scanXml.IsNameEnd(20))
                    {
                        // This moves past '<' and the child name, so the child's FromXml starts at
                        // that child's attributes.
                        scanXml.i += 20;

                        if (vR.m_SHORT_NAME_FRAGMENT == null)
                        {
                            vR.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }

                        bool scanEndTagThis = false;
                        // The child reports whether it has a separate end tag; when it does not
                        // (self-closing), nothing more is consumed here for it.
                        vR.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(scanXml, out scanEndTagThis));
                        if (scanEndTagThis)
                        {
                            // The closing tag is checked word by word against the child name, and
                            // a mismatch goes to OnError_EndTag. The cursor then moves past the
                            // closing prefix and name; a bare '>' is consumed directly and any
                            // other form is left to ScanEndTagEnd.
                            scanXml.EnsureLeft(22);
                            if ((*((Int32*)&scanXml.pBuf[scanXml.i]) ^ 0x002f003c) != 0 ||
                                (*((Int64*)&scanXml.pBuf[scanXml.i + 2]) ^ 0x0052004F00480053) != 0 ||
                                (*((Int64*)&scanXml.pBuf[scanXml.i + 6]) ^ 0x0041004E002D0054) != 0 ||
                                (*((Int64*)&scanXml.pBuf[scanXml.i + 10]) ^ 0x0046002D0045004D) != 0 ||
                                (*((Int64*)&scanXml.pBuf[scanXml.i + 14]) ^ 0x004D004700410052) != 0 ||
                                (*((Int32*)&scanXml.pBuf[scanXml.i + 18]) ^ 0x004E0045) != 0 || (*((ushort*)&scanXml.pBuf[scanXml.i + 20]) ^ 0x0054) != 0)
                            {
                                scanXml.OnError_EndTag("SHORT-NAME-FRAGMENT");
                            }
                            scanXml.i += (21);
                            if (scanXml.pBuf[scanXml.i] == '>')
                            {
                                scanXml.i++;
                            }
                            else
                            {
                                scanXml.ScanEndTagEnd();
                            }
                        }
                    }
                    else
                    {
                        // The first markup that is not a child start tag ends the loop, and the
                        // cursor stays there for this container's own end tag.
                        break;
                    }
                }

                if (vR.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess drops spare list capacity once parsing is complete; the list is
                    // only non-null if at least one child was read.
                    vR.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                scanXml.iTagStackP--; 
                scanXml.SkipWs();
            }
            else
            {
                // On the path without content and an end tag, no children are read and the list
                // stays null.
                scanXml.SkipWs();
            }
            return vR;
        }
    }
}
