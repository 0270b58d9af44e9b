/*
 * Writes and reads a caller-named XML element whose body is a list of SHORT-NAME-FRAGMENT
 * children. ToXml writes a length prefix, the start tag, each non-null item and the end tag.
 * FromXml scans with a pointer-based scanner, adding children while the next tag is a
 * SHORT-NAME-FRAGMENT start. The list stays null when no child is found.
 */
using XmlQuickScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public unsafe partial class CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml__(sbXml,sTag);
            // ToXml__ writes no line break after the end tag; only this public entry adds one.
            sbXml.Write('\r', '\n');
        }
        internal void ToXml__(XmlStreamWriter sbXml, string sTag)
        {
            int lenth = sTag.Length + 5;
            sbXml.InsertLength((uint)lenth);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null ) {
                foreach (var item in m_SHORT_NAME_FRAGMENT) { 
                    if (item != null) item.ToXml(sbXml,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlQuickScan s = new XmlQuickScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bTmp;
                return FromXml__(s, out bTmp);
            }
        }
        internal static CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS FromXml__(XmlQuickScan s, out bool bScanEndTag)
        {
            CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS m = new CRYPTO_SERVICE_JOB_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // At '>' the start tag has ended and is skipped; otherwise ScanNextTag's result
            // decides whether a body follows, and false skips reading children.
            if (s.m_pXml[s.pos] == '>') s.pos++;
            else bScanEndTag = s.ScanNextTag();
            if (bScanEndTag != false)
            {
                // Pushes the expected child name on the scanner's tag stack; the decrement after
                // the loop pops it, so both must stay paired.
                s.ListIndex++;
                s._Tags[s.ListIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipToTag(); s.ChkRemaining(21);
                    // The two single-character checks reject most other tags before the full
                    // compare; pos += 20 skips "<SHORT-NAME-FRAGMENT" so the child parser starts
                    // at its '>' or attributes.
                    if (s.m_pXml[s.pos] == '<' && s.m_pXml[s.pos + 1] == 'S' && s.CompareTag("<SHORT-NAME-FRAGMENT")) { s.pos += 20;
                        if (m.m_SHORT_NAME_FRAGMENT == null) { m.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        bool bItemEndTag;
                        m.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml__(s,out bItemEndTag));
                        // A child with a body must be followed by its 22-character end tag, else
                        // XmlError is raised.
                        if (bItemEndTag) { s.ChkRemaining(22); if (!s.CompareTag("</SHORT-NAME-FRAGMENT>")) s.XmlError("SHORT-NAME-FRAGMENT"); s.pos += 21;
                            if (s.m_pXml[s.pos] == '>') s.pos++; else s.ScanNextTag();                        
                        }
                    }
                    else break;
                }
                // Shrinks the list's capacity to its count once parsing ends.
                if (m.m_SHORT_NAME_FRAGMENT != null) m.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.ListIndex--;
                s.SkipToTag();
            }
            else s.SkipToTag();
            return m;
        }
    }
}
