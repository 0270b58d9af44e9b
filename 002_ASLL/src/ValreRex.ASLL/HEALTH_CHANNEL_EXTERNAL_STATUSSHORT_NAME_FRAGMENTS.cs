/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from XML by the same path as
 * the NOTIFIED-STATUSS list. ToXml writes an open tag, each non-null item and the closing tag.
 * FromXml_SHORT_NAME_FRAGMENTS loops over child start tags, hands each one to
 * SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT, and consumes a pending child end tag. The
 * scanner cursor and nesting stack are shared with the child parser.
 */
using IXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child is parsed, so an empty element reads back as null rather than
        /// an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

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
            RuntimeGuard.Check();
            ToXml_SHORT_NAME_FRAGMENTS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_SHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
        {
            // For example, the 20-character tag SHORT-NAME-FRAGMENTS reserves 5 + 20 = 25.
            int capacity = 5 + sTag.Length;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they are not written.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.m_Append_endTag(sTag);
        }

        public static HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS result;
            // The scanner is disposed even when parsing throws; the end-tag flag is not checked.
            using (IXmlScanner xmlScanner = new IXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                result = HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS.FromXml_SHORT_NAME_FRAGMENTS(xmlScanner, out var _);
            }
            return result;
        }

        /// <summary>
        /// Expects the cursor just after the element name. bScanEndTag tells the caller whether
        /// this element's closing tag is still pending.
        /// </summary>
        internal unsafe static HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS FromXml_SHORT_NAME_FRAGMENTS(IXmlScanner s, out bool bScanEndTag)
        {
            HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS result = new HEALTH_CHANNEL_EXTERNAL_STATUSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 62)
            {
                bScanEndTag = s.m_scanEndTag();
            }
            else
            {
                s.m_pos++;
            }
            if (bScanEndTag)
            {
                s.m_tag_nesting_level++;
                // Pushes the child name for the duplicate-free nesting of errors and context; the
                // decrement below must pair with it.
                s.m_tag_nesting_stack[s.m_tag_nesting_level] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipBlanks();
                    // Reads up to 21 characters ahead. The loop ends when the text differs from
                    // the fixed constants or when fewer than 20 characters can be scanned.
                    s.ReserveScan(21u);
                    if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 60 || (*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L)) != 83 || ((*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 1) * 2L) - 23081287397408851L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 5) * 2L) - 18296208496590932L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 9) * 2L) - 19703441647796301L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 13) * 2L) - 21673878153658450L) | (long)((*(uint*)((byte*)s.m_buf + (nint)(s.m_pos + 17) * 2L) - 5111877) | (ushort)((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 19) * 2L) - 84)))) != 0L || !s.CanScan(20u))
                    {
                        break;
                    }
                    // Skips 20 characters so the child parser begins where it expects.
                    s.m_pos += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bChildScanEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s, out bChildScanEndTag));
                    // A pending child closing tag is checked over 21 characters; a mismatch is
                    // reported as an end-tag error for SHORT-NAME-FRAGMENT.
                    if (bChildScanEndTag)
                    {
                        s.ReserveScan(22u);
                        if ((((*(uint*)((byte*)s.m_buf + (nint)s.m_pos * 2L) - 3080252) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 2) * 2L) - 23081287397408851L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 6) * 2L) - 18296208496590932L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 10) * 2L) - 19703441647796301L) | (*(long*)((byte*)s.m_buf + (nint)(s.m_pos + 14) * 2L) - 21673878153658450L) | (long)((*(uint*)((byte*)s.m_buf + (nint)(s.m_pos + 18) * 2L) - 5111877) | (ushort)((*(ushort*)((byte*)s.m_buf + (nint)(s.m_pos + 20) * 2L) - 84))))) != 0L)
                        {
                            s.m_scanEndTagError("SHORT-NAME-FRAGMENT");
                        }
                        s.m_pos += 21u;
                        // Steps over the expected character or lets m_scanEndEmptyTag handle the
                        // rest.
                        if ((*(ushort*)((byte*)s.m_buf + (nint)s.m_pos * 2L)) != 62)
                        {
                            s.m_scanEndEmptyTag();
                        }
                        else
                        {
                            s.m_pos++;
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops spare capacity after the last child.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Restores the nesting level pushed above before returning to the caller.
                s.m_tag_nesting_level--;
                s.SkipBlanks();
            }
            else
            {
                // With no content the list stays null.
                s.SkipBlanks();
            }
            return result;
        }
    }
}
