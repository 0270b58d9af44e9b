/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children.
 * ToXmlContent writes the open tag, each non-null child through the child's own ToXml, and the
 * close tag. FromXml skips any attributes, then repeatedly matches a child start tag at the cursor
 * and parses it with SHORT_NAME_FRAGMENT.FromXml, checking each child's close tag. It stops at the
 * first token that is not a child start tag and leaves this element's own close tag to the caller.
 * The scanner's pushed-name counter is raised for the child loop and lowered after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

    public partial class ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when the list was never set, or when an element was parsed with no children.
        /// FromXml creates the list only on the first child, so an empty element yields null rather
        /// than an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LibraryGuard.Check();
            ToXmlContent(sbXml, sTag);
            sbXml.Write((char)13, (char)10);
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the open tag; each child does its own writing.
            int nLenExpected = 5 + sTag.Length;
            sbXml.EnsureMem((uint)nLenExpected);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', (char)13, (char)10);
            // A null list and null entries are skipped. Either way the output can be just the open
            // tag, a line break and the close tag.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteCloseTag(sTag);
        }

        public static ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            LibraryGuard.Check();
            ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS ret;
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanned;
                ret = FromXml(s, out bScanned);
            }
            return ret;
        }
        /// <summary>
        /// bScanEndTag is true when the start tag ends with a bare '&gt;' or when
        /// SkipAttributesToTagEnd returns true. Children are read only in that case.
        /// </summary>
        internal static ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS ret = new ANALYZED_EXECUTION_TIMESHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                if (*(ushort*)((byte*)s.szXml + s.nIdx * 2) == '>')
                {
                    s.nIdx += 1;
                }
                else
                {
                    bScanEndTag = s.SkipAttributesToTagEnd();
                }
                if (bScanEndTag)
                {
                    // nPushed is incremented before the store, so the child name goes into the
                    // next slot. The counter is decremented again after the loop.
                    s.nPushed++;
                    s.ArrPushed[s.nPushed] = "SHORT-NAME-FRAGMENT";
                    for (;;)
                    {
                        s.SkipWhitespace();
                        // The 21 characters cover '<', the child name and the character checked by
                        // IsTagNameEnd(20) just after it.
                        s.EnsureMem(21);
                        // Breaks on anything that is not a complete child start tag. IsTagNameEnd
                        // rejects a longer tag name that shares the same prefix.
                        if ((*(ushort*)((byte*)s.szXml + s.nIdx * 2)) != '<'
                            || (*(ushort*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) != 'S'
                            || ((*(long*)((byte*)s.szXml + ((s.nIdx + 1) * 2))) - 0x52004F00480053L
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 5) * 2))) - 0x41004E002D0054L
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 9) * 2))) - 0x46002D0045004DL
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 13) * 2))) - 0x4D004700410052L
                                | (long)((*(uint*)((byte*)s.szXml + ((s.nIdx + 17) * 2))) - 0x4E0045u)
                                | (long)((*(ushort*)((byte*)s.szXml + ((s.nIdx + 19) * 2))) - 0x54)) != 0
                            || !s.IsTagNameEnd(20))
                        {
                            break;
                        }
                        // Moves the cursor past '<' and the 19-character name, so the child parser
                        // starts at its attributes.
                        s.nIdx += 20;
                        if (ret.m_SHORT_NAME_FRAGMENT == null)
                        {
                            ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        Boolean bScanned;
                        ret.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanned));
                        // When the child reports content, its close tag must follow. The
                        // 21-character close tag is compared in chunks, and a mismatch goes to
                        // ThrowMissingCloseTag. After that, a bare '>' is consumed directly;
                        // otherwise ScanUntilGt moves the cursor on.
                        if (bScanned)
                        {
                            s.EnsureMem(22);
                            if (((long)((*(uint*)((byte*)s.szXml + s.nIdx * 2)) - 0x2F003Cu)
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 2) * 2))) - 0x52004F00480053L
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 6) * 2))) - 0x41004E002D0054L
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 10) * 2))) - 0x46002D0045004DL
                                | (*(long*)((byte*)s.szXml + ((s.nIdx + 14) * 2))) - 0x4D004700410052L
                                | (long)((*(uint*)((byte*)s.szXml + ((s.nIdx + 18) * 2))) - 0x4E0045u)
                                | (long)((*(ushort*)((byte*)s.szXml + ((s.nIdx + 20) * 2))) - 0x54)) != 0)
                            {
                                s.ThrowMissingCloseTag("SHORT-NAME-FRAGMENT");
                            }
                            s.nIdx += 21;
                            if (*(ushort*)((byte*)s.szXml + s.nIdx * 2) == '>')
                            {
                                s.nIdx += 1;
                            }
                            else
                            {
                                s.ScanUntilGt();
                            }
                        }
                    }
                    // Drops unused list capacity once all children have been read.
                    if (ret.m_SHORT_NAME_FRAGMENT != null)
                    {
                        ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    s.nPushed--;
                    s.SkipWhitespace();
                }
                else
                {
                    s.SkipWhitespace();
                }
                return ret;
            }
        }
    }
}
