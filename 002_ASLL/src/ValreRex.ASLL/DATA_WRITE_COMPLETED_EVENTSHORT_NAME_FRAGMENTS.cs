/*
 * Maps a wrapper element that holds a list of SHORT-NAME-FRAGMENT children, with the same write
 * and read pattern as the other list wrappers. ToXml writes the wrapper tag, then each non-null
 * fragment, then the close tag. FromXml reads fragments one after another, checking each explicit
 * end tag, until a different token appears. The scanner's nesting level is raised for the children
 * and lowered again before the method returns.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS {

        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Stays null after parsing when the wrapper has no fragment children, so callers must
        /// handle null as well as empty.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// The capacity covers only the wrapper tag; each fragment ensures its own space as it is
        /// written.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag) {
            int nCapacity = (5 + sTag.Length);
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME_FRAGMENT != null) {
                // Null entries are silently dropped from the output.
                foreach (SHORT_NAME_FRAGMENT sShortNameFragment in m_SHORT_NAME_FRAGMENT) {
                    if (sShortNameFragment != null) {
                        sShortNameFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendClose(sTag);

        }
        public static DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            RuntimeGuard.Check();
            bool bScanEndTag;
            using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Entered after the wrapper name. A self-closing wrapper skips the child loop and leaves
        /// the level stack unchanged.
        /// </summary>
        internal unsafe static DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag) {
            DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS o = new DATA_WRITE_COMPLETED_EVENTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.m_pArr[s.m_uI] == '>') {
                s.m_uI++;
            } else {
                bScanEndTag = s.ScanEndTagClose();
            }
            if (bScanEndTag) {
                s.m_nLevel++;
                s.m_sAllTags[s.m_nLevel] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipWhitespace();
                    // Needs '<', the 19-character fragment name and one trailing character for
                    // ScanTagCompleteUnsafe(20).
                    s.EnsureCapacity((19 + 2));
                    // Compares the name in wide chunks plus a final single character, since 19
                    // characters do not divide evenly into the chunk sizes.
                    if (s.m_pArr[s.m_uI] == '<' &&
                        s.m_pArr[(s.m_uI + 1)] == 'S' &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1)])) == 0x52004F00480053L &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1 + 4)])) == 0x41004E002D0054L &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1 + 8)])) == 0x46002D0045004DL &&
                        *((Int64*)(&s.m_pArr[(s.m_uI + 1 + 12)])) == 0x4D004700410052L &&
                        *((Int32*)(&s.m_pArr[(s.m_uI + 1 + 16)])) == 0x4E0045 &&
                        s.m_pArr[(s.m_uI + 1 + 18)] == 'T' &&
                        s.ScanTagCompleteUnsafe(19 + 1)) {
                        s.m_uI += 20;
                        if (o.m_SHORT_NAME_FRAGMENT == null) {
                            o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool t1;
                        // Qualified so the name resolves to the type rather than to the same-named
                        // property of this class.
                        o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out t1));
                        // The explicit close tag is checked only when the fragment reported
                        // content. A self-closed fragment needs no further matching.
                        if (t1) {
                            // Reserves '</', the 19-character name and one more character for the
                            // '>' test after the skip.
                            s.EnsureCapacity((19 + 2 + 1));
                            if (*((Int32*)(&s.m_pArr[s.m_uI])) != 0x2F003C ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 2)])) != 0x52004F00480053L ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 6)])) != 0x41004E002D0054L ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 10)])) != 0x46002D0045004DL ||
                                *((Int64*)(&s.m_pArr[(s.m_uI + 14)])) != 0x4D004700410052L ||
                                *((Int32*)(&s.m_pArr[(s.m_uI + 18)])) != 0x4E0045 ||
                                s.m_pArr[(s.m_uI + 20)] != 'T') {
                                s.RaiseExceptionWrongEndTag("SHORT-NAME-FRAGMENT");
                            }
                            // Advances past '</' and the 19 name characters, which puts the
                            // position on the closing '>' or on whitespace before it.
                            s.m_uI += 21;
                            if (s.m_pArr[s.m_uI] == '>') {
                                s.m_uI++;
                            } else {
                                s.ScanTagCloseInc();
                            }
                        }
                    } else {
                        // Any token other than another fragment start tag ends the list. That
                        // token is normally the wrapper's close tag, which the caller consumes.
                        break;
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null) {
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the nesting level raised before the loop so the parent's expected tag
                // entry applies again.
                s.m_nLevel -= 1;
                s.SkipWhitespace();
                return o;
            }
            s.SkipWhitespace();
            return o;
        }
    } 
}
