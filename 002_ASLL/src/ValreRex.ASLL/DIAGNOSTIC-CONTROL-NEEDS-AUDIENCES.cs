/*
 * Converts an AUDIENCES wrapper element to and from a list of DIAGNOSTIC_AUDIENCE_ENUM values. The
 * writer emits the start tag, one AUDIENCE child per non-null item and the end tag. The parser
 * skips any attributes, then repeatedly matches AUDIENCE start tags. It delegates each value to
 * DIAGNOSTIC_AUDIENCE_ENUM.nxq and stops at the first tag that is not AUDIENCE.
 */
using SarScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_NEEDS_AUDIENCES;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONTROL_NEEDSAUDIENCES
    {
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;

        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get { return m_AUDIENCE; }
            set { m_AUDIENCE = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            dtf(sbXml, sTag);
            sbXml.AddString('\r', '\n');
        }

        internal void dtf(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is budgeted here; for "AUDIENCES" this is 5+9 = 14. Children
            // reserve for themselves.
            int nSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nSize);
            sbXml.AddString('<');
            sbXml.AddString(sTag);
            sbXml.AddString('>', '\r', '\n');
            // A null list and an empty list both produce just the open and close tags.
            if(m_AUDIENCE != null)
            {
                foreach(var _n1 in m_AUDIENCE)
                {
                    // Null entries are skipped, so the written count can be smaller than the
                    // list's Count.
                    if(_n1 != null)
                        _n1.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                }
            }
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_CONTROL_NEEDSAUDIENCES FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(var s = new SarScanner(sXml, "AUDIENCES", false))
            {
                bool bScanEndTag;
                return dtg(s, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_CONTROL_NEEDSAUDIENCES dtg(SarScanner s, out bool bScanEndTag)
        {
            var _n1 = new DIAGNOSTIC_CONTROL_NEEDSAUDIENCES();
            bScanEndTag = true;
            // The wrapper carries no recognised attributes, so any present are skipped.
            if(s.str[s.ptr] == '>')
                s.ptr++;
            else
                bScanEndTag = s.ScanEndTagSkipAttributes();
            if(bScanEndTag)
            {
                // The name is pushed once for all repetitions and popped after the loop.
                s.stack[++s.sp] = "AUDIENCE";
                while(true)
                {
                    s.SetScanStatus();
                    s.PositionChk(10);
                    // The loop ends at the first tag that fails the match, and the caller then
                    // deals with that tag.
                    if(s.str[s.ptr] != '<'
                        || s.str[s.ptr + 1] != 'A'
                        || (*(long*)(s.str + s.ptr + 1) - 20547965363224641L
                            | *(long*)(s.str + s.ptr + 5) - 19422061160955973L) != 0L
                        || !s.TagNameEnds(9u))
                        break;
                    s.ptr += 9;
                    // The list is created on the first match, so a wrapper with no AUDIENCE
                    // children leaves the list null.
                    if(_n1.m_AUDIENCE == null)
                        _n1.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    bool b_bRc;
                    _n1.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.nxq(s, out b_bRc));
                    if(b_bRc)
                    {
                        s.PositionChk(11);
                        // A closing tag other than the expected one is reported, and the pointer
                        // then moves 10 characters: '</' plus the 8-character name.
                        if(((long)(*(uint*)(s.str + s.ptr) - 3080252u)
                            | *(long*)(s.str + s.ptr + 2) - 20547965363224641L
                            | *(long*)(s.str + s.ptr + 6) - 19422061160955973L) != 0L)
                            s.ReportTagMissError("AUDIENCE");
                        s.ptr += 10;
                        if(s.str[s.ptr] == '>')
                            s.ptr++;
                        else
                            s.SkipTagEnd();
                    }
                }
                // The list grew one item at a time, so its spare capacity is released once parsing
                // ends.
                if(_n1.m_AUDIENCE != null)
                    _n1.m_AUDIENCE.TrimExcess();
                s.sp--;
                s.SetScanStatus();
            }
            else
            {
                s.SetScanStatus();
            }
            return _n1;
        }
    }
}
