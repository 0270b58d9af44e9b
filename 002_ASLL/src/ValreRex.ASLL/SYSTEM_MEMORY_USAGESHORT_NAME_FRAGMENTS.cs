/*
 * Converts a list of short-name fragments to and from XML. ToXml and mqc write an opening tag, one
 * child element for each non-null fragment and the end tag. FromXml and mqd read the same layout
 * with a pointer-based scanner. mqd matches each child start tag directly in the character buffer
 * and hands the child body to SHORT_NAME_FRAGMENT.aef.
 */
using ValreRex.Xml.Dialects.File_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value;} }
        /// <summary>
        /// Writes the element through mqc, then ends the line with CR LF.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            mqc(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void mqc(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // With the tag "SHORT-NAME-FRAGMENTS" (20 chars), 25 is reserved.
            int i_sb_size = 5 + sTag.Length;
            sbXml.EnsureCapacity(unchecked((uint)i_sb_size));
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            // A null list writes only the opening and end tags; null entries are skipped.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                for(int i = 0;i < m_SHORT_NAME_FRAGMENT.Count;i++)
                {
                    var fragment = m_SHORT_NAME_FRAGMENT[i];
                    if (fragment != null)
                    {
                        fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The bScanEndTag flag from mqd is dropped here.
            using (global::Native.XmlStreamScanner parser = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag; return ValreRex.ASLL.SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.mqd(parser, out bScanEndTag);
            }
        }
        internal unsafe static SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS mqd(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS = new SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS() ;
            bScanEndTag = true;
            // A '>' closes the start tag at once. Otherwise ScanRestOfStartTag reports whether
            // child content follows, and when it returns false no children are read.
            if (*(s.chars + s.pos) == '>') { s.pos += 1; }
            else
            {
                bScanEndTag = s.ScanRestOfStartTag();
            }
            if (bScanEndTag)
            {
                // Pushed here and popped after the loop, so the scanner's parent depth stays
                // balanced.
                s.parentsLevel += 1; s.ParentsStack[s.parentsLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Ensures 21 chars are buffered, because the checks below read raw 2-, 4- and
                    // 8-byte blocks up to offset 20.
                    s.EnsureAvailable(21);
                    // Matches a '<', then compares the next 19 chars against fixed constants and
                    // requires the name to end at offset 20. Any other input ends the loop, so the
                    // container's own end tag is left to the caller.
                    if (*(s.chars + s.pos) == '<' && *((ushort*)((nint)s.chars + (s.pos + 1) * 2)) == 'S' && *((ulong*)((nint)s.chars + (s.pos + 1) * 2)) == 23081287397408851ul && *((ulong*)((nint)s.chars + (s.pos + 5) * 2)) == 18296208496590932ul && *((ulong*)((nint)s.chars + (s.pos + 9) * 2)) == 19703441647796301ul && *((ulong*)((nint)s.chars + (s.pos + 13) * 2)) == 21673878153658450ul && *((uint*)((nint)s.chars + (s.pos + 17) * 2)) == 5111877u && *((ushort*)((nint)s.chars + (s.pos + 19) * 2)) == 'T' && s.IsNameEnd(20))
                    {
                        s.pos += 20;
                        // The list is created only when a first child is found, so an empty
                        // container keeps it null.
                        if (o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT ==  null) { o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
                        bool bstop_SHORT_NAME_FRAGMENT;
                        o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bstop_SHORT_NAME_FRAGMENT));
                        // A true flag means the child's closing tag is still unread, so it is
                        // checked and consumed here.
                        if (bstop_SHORT_NAME_FRAGMENT == true)
                        {
                            s.EnsureAvailable(22);
                            if (*((uint*)((nint)s.chars + s.pos * 2)) != 3080252u || *((ulong*)((nint)s.chars + (s.pos + 2) * 2)) != 23081287397408851ul || *((ulong*)((nint)s.chars + (s.pos + 6) * 2)) != 18296208496590932ul || *((ulong*)((nint)s.chars + (s.pos + 10) * 2)) != 19703441647796301ul || *((ulong*)((nint)s.chars + (s.pos + 14) * 2)) != 21673878153658450ul || *((uint*)((nint)s.chars + (s.pos + 18) * 2)) != 5111877u || *((ushort*)((nint)s.chars + (s.pos + 20) * 2)) != 'T')
                            {
                                s.ThrowEndTagException("SHORT-NAME-FRAGMENT");
                            }
                            s.pos += 21;
                            if (*(s.chars + s.pos) == '>') { s.pos += 1; }
                            else
                            {
                                // Anything other than '>' after the closing tag's name is
                                // rejected.
                                s.ThrowUnknownTagException();
                            }
                        }


                    }
                    else { break; }
                }
                if (o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT !=  null)
                {
                    // Shrinks the list's capacity to its final count.
                    o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.parentsLevel -= 1;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return o_SYSTEM_MEMORY_USAGESHORT_NAME_FRAGMENTS;
        }
    }
}
