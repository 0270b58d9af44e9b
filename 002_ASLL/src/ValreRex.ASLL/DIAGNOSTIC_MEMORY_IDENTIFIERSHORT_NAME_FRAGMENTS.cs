/*
 * Serializes and parses a container element that holds zero or more SHORT-NAME-FRAGMENT children,
 * each written and read by SHORT_NAME_FRAGMENT's own ToXml and ReadXml on the same writer or
 * scanner. ReadXml pushes the expected child name onto the scanner's m_items stack while it reads
 * children and pops it afterwards, so the increment and decrement of m_cosCurrent must stay
 * paired. The list remains null when no child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Covers only the two tags; each child reserves its own space when it writes.
            int iCap = 5 + sTag.Length; // <tag></tag>
            sbXml.Grow(unchecked((uint)iCap));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The start tag ends with a line break, so the children and the end tag begin on fresh
            // lines.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped, and each child writes its own trailing CR LF through
                // ToXml.
                foreach (SHORT_NAME_FRAGMENT child in m_SHORT_NAME_FRAGMENT) { if (child != null) { child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return ReadXml(xs, out _);
            }
        }

        internal unsafe static DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS _ = new DIAGNOSTIC_MEMORY_IDENTIFIERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' at the cursor is stepped over directly; otherwise ScanElementTagEnd decides,
            // and false means there are no children to read.
            if ((s.m_pBuffer)[s.m_iIndex] == '>') { s.m_iIndex += 1; }
            else { bScanEndTag = s.ScanElementTagEnd(); }

            if (bScanEndTag)
            {
                {
                    s.m_cosCurrent++; s.m_items[s.m_cosCurrent] = "SHORT-NAME-FRAGMENT";

                    while (true)
                    {
                        s.Skip_Whitespace();
                        s.EnsureConsumableBytes(21);
                        // The loop stops at the first position that is not a matching child start
                        // tag, such as the parent's closing tag, and IsNameEndAt(20) keeps longer
                        // names that share this prefix from matching.
                        if ((s.m_pBuffer)[s.m_iIndex] != '<' || (s.m_pBuffer)[s.m_iIndex + 1] != 'S' || (*(long*)((s.m_pBuffer) + (s.m_iIndex + 1)) != 23081287397408851L || *(long*)((s.m_pBuffer) + (s.m_iIndex + 5)) != 18296208496590932L || *(long*)((s.m_pBuffer) + (s.m_iIndex + 9)) != 19703441647796301L || *(long*)((s.m_pBuffer) + (s.m_iIndex + 13)) != 21673878153658450L || *(uint*)((s.m_pBuffer) + (s.m_iIndex + 17)) != 5111877u || (s.m_pBuffer)[s.m_iIndex + 19] != 'T') || !s.IsNameEndAt(20)) { break; }

                        // The list is created on the first child only, so an element without
                        // children leaves the property null.
                        s.m_iIndex += 20; if (_.m_SHORT_NAME_FRAGMENT == null) { _.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        _.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bool bChildEndTag));
                        // When the child reports an unconsumed end tag, it must be the matching
                        // close, otherwise ThrowUnexpectedTagException is raised; the cursor then
                        // moves past the name and the '>' or the rest of the end tag.
                        if (bChildEndTag)
                        {
                            s.EnsureConsumableBytes(22);
                            if ((*(uint*)((s.m_pBuffer) + s.m_iIndex) != 3080252u || *(long*)((s.m_pBuffer) + (s.m_iIndex + 2)) != 23081287397408851L || *(long*)((s.m_pBuffer) + (s.m_iIndex + 6)) != 18296208496590932L || *(long*)((s.m_pBuffer) + (s.m_iIndex + 10)) != 19703441647796301L || *(long*)((s.m_pBuffer) + (s.m_iIndex + 14)) != 21673878153658450L || *(uint*)((s.m_pBuffer) + (s.m_iIndex + 18)) != 5111877u || (s.m_pBuffer)[s.m_iIndex + 20] != 'T')) { s.ThrowUnexpectedTagException("SHORT-NAME-FRAGMENT"); }
                            s.m_iIndex += 21;
                            if ((s.m_pBuffer)[s.m_iIndex] == '>') { s.m_iIndex += 1; }
                            else { s.SkipEndTagRest(); }
                        }
                    }
                    // TrimExcess drops spare capacity once all children have been added.
                    if (_.m_SHORT_NAME_FRAGMENT != null) { _.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                    // Pops the name pushed before the loop; the parent's own end tag is left for
                    // the caller, as signalled by bScanEndTag.
                    s.m_cosCurrent--;
                    s.Skip_Whitespace();
                }
            }
            else
            {
                s.Skip_Whitespace();
            }
            return _;
        }
    }
}
