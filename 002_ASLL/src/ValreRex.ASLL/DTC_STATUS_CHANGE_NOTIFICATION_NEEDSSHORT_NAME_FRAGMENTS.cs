/*
 * Writes and reads a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. ToXmlRaw
 * writes the start tag, each non-null list item and the end tag. Scan skips attribute parsing,
 * then reads matching children in a loop and creates the list only when the first one appears.
 * With no children the list stays null, and writing it back gives an empty wrapper.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS;
using System;
using System.Linq;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null and empty lists both write no children. Scan never leaves an empty list, because it
        /// creates the list only on the first matching child.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            OopRuntime.Check();
            ToXmlRaw(sbXml, sTag);
            sbXml.Append((Char)13, (Char)10);
        }
        internal void ToXmlRaw(XmlStreamWriter sbXml, string sTag)
        {
            {
                // Reserves only the start tag's size, for example 5 + 20 = 25 for
                // "SHORT-NAME-FRAGMENTS"; each child reserves its own space when written.
                Int32 iSize = 5 + sTag.Length;
                sbXml.Reserve((UInt32)iSize);
            }
        
            sbXml.Append((Char)60);
            sbXml.Append(sTag);
        
            sbXml.Append((Char)62, (Char)13, (Char)10);
        
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so the written child count can be
                    // lower than the list's Count.
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
        
            sbXml.AppendEndTag(sTag);
        }
        public static DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            OopRuntime.Check();
            // The scanner expects a SHORT-NAME-FRAGMENTS root; the end-tag flag returned by Scan
            // is discarded.
            using (XmlStringScanner s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Unlike an attribute-bearing element, this checks the tag ending straight away and passes
        /// every other case to ElementOhneAttributeEnde.
        /// </summary>
        internal static unsafe DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS Scan(XmlStringScanner s, out bool bScanEndTag)
        {
            DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS o = new DTC_STATUS_CHANGE_NOTIFICATION_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if ((*((UInt16*)(s.pc + s.idx))) == 62)
            {
                s.idx += 1;
            }
            else
            {
                bScanEndTag = s.ElementOhneAttributeEnde();
            }
            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped after it ends, not
                // once per child.
                s.iTagStackIdx += 1;
                s.arTagStack[s.iTagStackIdx] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.SkipSpaces();
                    s.Reserve(21);
                    // The loop stops at the first position that does not match the child start tag
                    // or lacks 20 remaining characters. It does not throw there, so the caller
                    // then meets whatever follows.
                    if ((*((UInt16*)(s.pc + s.idx))) != 60 || (*((UInt16*)(s.pc + (s.idx + 1)))) != 83 || ((*((UInt64*)(s.pc + (s.idx + 1)))) - 23081287397408851 | (*((UInt64*)(s.pc + (s.idx + 5)))) - 18296208496590932 | (*((UInt64*)(s.pc + (s.idx + 9)))) - 19703441647796301 | (*((UInt64*)(s.pc + (s.idx + 13)))) - 21673878153658450 | ((*((UInt32*)(s.pc + (s.idx + 17)))) - 5111877u) | (UInt32)((*((UInt16*)(s.pc + (s.idx + 19)))) - 84)) != 0 || !s.Remaining(20))
                    {
                        break;
                    }
                    s.idx += 20;
                    if (o.m_SHORT_NAME_FRAGMENT == null)
                    {
                        o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bFound;
                    // The scanned child is added whether or not bFound is true. Only the
                    // closing-tag check depends on bFound.
                    o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bFound));
                    if (bFound)
                    {
                        s.Reserve(22);
                        if ((((*((UInt32*)(s.pc + s.idx))) - 3080252u) | (*((UInt64*)(s.pc + (s.idx + 2)))) - 23081287397408851 | (*((UInt64*)(s.pc + (s.idx + 6)))) - 18296208496590932 | (*((UInt64*)(s.pc + (s.idx + 10)))) - 19703441647796301 | (*((UInt64*)(s.pc + (s.idx + 14)))) - 21673878153658450 | ((*((UInt32*)(s.pc + (s.idx + 18)))) - 5111877u) | (UInt32)((*((UInt16*)(s.pc + (s.idx + 20)))) - 84)) != 0)
                        {
                            s.TagNotFound("SHORT-NAME-FRAGMENT");
                        }
                        s.idx += 21;
                        if ((*((UInt16*)(s.pc + s.idx))) == 62)
                        {
                            s.idx += 1;
                        }
                        else
                        {
                            s.EndTagMissing();
                        }
                    }
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Shrinks the list's capacity to its count once all children have been read.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iTagStackIdx -= 1;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            return o;
        }
    }
}
