/*
 * Converts a SHORT-NAME-FRAGMENTS wrapper element to and from a list of SHORT_NAME_FRAGMENT
 * objects. Writing emits the start tag, each non-null fragment as a SHORT-NAME-FRAGMENT child and
 * the end tag. Parsing skips attributes and loops over consecutive SHORT-NAME-FRAGMENT start tags.
 * Each body goes to SHORT_NAME_FRAGMENT.aef, and the loop stops at the first non-matching tag.
 */
using SarScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_NEEDS_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            dtd(sbXml, sTag);
            sbXml.AddString('\r', '\n');
        }

        internal void dtd(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is budgeted; for "SHORT-NAME-FRAGMENTS" that is 5+20 = 25.
            int nSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nSize);
            sbXml.AddString('<');
            sbXml.AddString(sTag);
            sbXml.AddString('>', '\r', '\n');
            // Null and empty lists write identical output, so a read-back of either yields a null
            // list.
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var _n1 in m_SHORT_NAME_FRAGMENT)
                {
                    // Null fragments are left out of the output.
                    if(_n1 != null)
                        _n1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(var s = new SarScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return dte(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS dte(SarScanner s, out bool bScanEndTag)
        {
            var _n1 = new DIAGNOSTIC_CONTROL_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' here means children follow; otherwise ScanEndTagSkipAttributes passes over
            // attributes and decides whether there is content.
            if(s.str[s.ptr] == '>')
                s.ptr++;
            else
                bScanEndTag = s.ScanEndTagSkipAttributes();
            if(bScanEndTag)
            {
                // The child name stays on the stack while every fragment is parsed and is popped
                // after the loop.
                s.stack[++s.sp] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    s.SetScanStatus();
                    s.PositionChk(21);
                    // The 19 name characters after '<' are checked as four 8-byte words, one
                    // 4-byte word and one single character, because 19 doesn't divide evenly into
                    // words.
                    if(s.str[s.ptr] != '<'
                        || s.str[s.ptr + 1] != 'S'
                        || (*(long*)(s.str + s.ptr + 1) - 23081287397408851L
                            | *(long*)(s.str + s.ptr + 5) - 18296208496590932L
                            | *(long*)(s.str + s.ptr + 9) - 19703441647796301L
                            | *(long*)(s.str + s.ptr + 13) - 21673878153658450L
                            | (long)(*(uint*)(s.str + s.ptr + 17) - 5111877u)
                            | (long)(uint)(s.str[s.ptr + 19] - 84)) != 0L
                        || !s.TagNameEnds(20u))
                        break;
                    // Moves past '<' and the 19-character name.
                    s.ptr += 20;
                    // The list is allocated only when the first fragment appears, so no fragments
                    // means a null list.
                    if(_n1.m_SHORT_NAME_FRAGMENT == null)
                        _n1.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool b_bRc;
                    // The type is named in full because inside this class the simple name
                    // SHORT_NAME_FRAGMENT binds to the list property rather than to the type.
                    _n1.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out b_bRc));
                    if(b_bRc)
                    {
                        s.PositionChk(22);
                        // The closing tag is checked with the same word layout shifted by one for
                        // the extra '/'; a mismatch is reported before moving on.
                        if(((long)(*(uint*)(s.str + s.ptr) - 3080252u)
                            | *(long*)(s.str + s.ptr + 2) - 23081287397408851L
                            | *(long*)(s.str + s.ptr + 6) - 18296208496590932L
                            | *(long*)(s.str + s.ptr + 10) - 19703441647796301L
                            | *(long*)(s.str + s.ptr + 14) - 21673878153658450L
                            | (long)(*(uint*)(s.str + s.ptr + 18) - 5111877u)
                            | (long)(uint)(s.str[s.ptr + 20] - 84)) != 0L)
                            s.ReportTagMissError("SHORT-NAME-FRAGMENT");
                        // 21 covers '</' plus the 19-character name.
                        s.ptr += 21;
                        if(s.str[s.ptr] == '>')
                            s.ptr++;
                        else
                            s.SkipTagEnd();
                    }
                }
                // Unused capacity from the incremental growth is released once all fragments are
                // read.
                if(_n1.m_SHORT_NAME_FRAGMENT != null)
                    _n1.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.sp--;
                s.SetScanStatus();
            }
            else
            {
                // A self-closing wrapper returns an object whose list is null.
                s.SetScanStatus();
            }
            return _n1;
        }
    }
}
