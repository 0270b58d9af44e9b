/*
 * Writes and reads a container element holding a list of SHORT-NAME-FRAGMENT children. WriteXml
 * writes the start tag, hands each non-null list item to that item's ToXml, and closes the tag.
 * The scanner-based FromXml reads children while the next tag matches the child name. It parses
 * each child through SHORT_NAME_FRAGMENT.FromXml on the shared scanner, consumes the child's end
 * tag when that parser asks for it, and leaves the list null when no child is found.
 */
using StrScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;



using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS
    /// </summary>
    public class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// _SHORT_NAME_FRAGMENT
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// SHORT_NAME_FRAGMENT
        /// </summary>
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

        /// <summary>
        /// ToXml
        /// </summary>
        /// <param name="sbXml">sbXml</param>
        /// <param name="sTag">sTag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            WriteXml(sbXml, sTag);
            // CRLF is added only by this public entry point, after the closing tag.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Space is reserved only for '<', the tag, '>' and CRLF; each child reserves its own
            // space in its ToXml. For example, tag "X" gives 5 + 1 = 6.
            int _pnMax = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)_pnMax);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT _pobj in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and re-read.
                    if(_pobj != null)
                    {
                        _pobj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// FromXml
        /// </summary>
        /// <param name="sXml">string</param>
        public static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            using(StrScanner _pss = new StrScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool _pbScanEndTag;
                return FromXml(_pss, out _pbScanEndTag);
            }
        }

        internal static unsafe PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS FromXml(StrScanner s, out bool bScanEndTag)
        {
            PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS _pobj = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A '>' means children follow directly; otherwise ScanStartTag decides, and a false
            // result leaves the list null.
            if(s.SPtr[s.Ptr]=='>')s.Ptr++;
            else bScanEndTag = s.ScanStartTag();
            if(bScanEndTag)
            {
                // The expected child name is pushed for this nesting level and popped again after
                // the list loop.
                s.level++;
                s.names[s.level] = "SHORT-NAME-FRAGMENT";

                while(true) // List
                {
                    s.ScanBlank();
                    // Twenty-one chars are guaranteed ahead, because the name test reads through
                    // char offset 20.
                    s.EnsureCapacity(21);
                    // The loop stops at the first token that is not '<' followed by the child name
                    // and a passing IsNameEnd check at offset 20. Any other content therefore ends
                    // the list.
                    if(s.SPtr[s.Ptr] != '<'
                    || s.SPtr[s.Ptr + 1] != 'S'
                    || (
                        *(long*)(s.SPtr + s.Ptr + 1) - 23081287397408851 |
                        *(long*)(s.SPtr + s.Ptr + 5) - 18296208496590932 |
                        *(long*)(s.SPtr + s.Ptr + 9) - 19703441647796301 |
                        *(long*)(s.SPtr + s.Ptr + 13) - 21673878153658450 |
                        (long)(*(uint*)(s.SPtr + s.Ptr + 17) - 5111877u) |
                        (s.SPtr[s.Ptr + 19] - 84))!=0
                    || !s.IsNameEnd((uint)20))break;

                    s.Ptr += 20; // StartTag
                    // The list is created only once the first child is found, so a container
                    // without children keeps a null list.
                    if(_pobj.m_SHORT_NAME_FRAGMENT == null)
                    {
                        _pobj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool _pbScanEndTag;
                    _pobj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out _pbScanEndTag));
                    // The end tag is consumed only when the child parser reports that one is
                    // pending. A fast packed comparison is tried first, with ScanEndTag and the
                    // child name as the fallback.
                    if(_pbScanEndTag)
                    {
                        s.EnsureCapacity(22);
                        if(( // EndTag
                            (long)(*(uint*)(s.SPtr + s.Ptr) - 3080252u) |
                            *(long*)(s.SPtr + s.Ptr + 2) - 23081287397408851 |
                            *(long*)(s.SPtr + s.Ptr + 6) - 18296208496590932 |
                            *(long*)(s.SPtr + s.Ptr + 10) - 19703441647796301 |
                            *(long*)(s.SPtr + s.Ptr + 14) - 21673878153658450 |
                            (long)(*(uint*)(s.SPtr + s.Ptr + 18) - 5111877u) |
                            (s.SPtr[s.Ptr + 20] - 84)) != 0)s.ScanEndTag("SHORT-NAME-FRAGMENT");
                        s.Ptr += 21;

                        // A '>' finishes the end tag at once; otherwise ScanEndTag reads the rest
                        // of it.
                        if(s.SPtr[s.Ptr]=='>')s.Ptr++;// EndTag
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                if(_pobj.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Capacity is trimmed to the final count once parsing ends.
                    _pobj.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // list

                s.level--;

                s.ScanBlank();
            }
            else
            {
                s.ScanBlank();
            }
            return _pobj;
        }
    }
}
