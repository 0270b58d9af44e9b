/*
 * Writes and reads a container element whose only content is a sequence of SHORT-NAME-FRAGMENT
 * children. WriteXmlContent writes the start tag and a line break, hands each non-null item to its
 * own ToXml, then closes the container, and ToXml adds a final CR LF. ReadXml closes the start tag
 * and records the child name one level deeper on the scanner's element stack. It then loops while
 * the next tag is a SHORT-NAME-FRAGMENT start tag: the child's ReadXml parses each one, and this
 * method matches the child's end tag.
 */
using XmlScanner286 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first child is read. Null entries are skipped on write.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check(); WriteXmlContent(sbXml, sTag); sbXml.Append('\r', '\n');
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Only the container's start tag is reserved here; each child's ToXml reserves for
            // itself.
            int nCapacity = 5 + sTag.Length; sbXml.Reserve((uint)nCapacity); sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
                {
                    if (fragment != null) { fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        public static PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner286 s = new XmlScanner286(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag; return ReadXml(s, out bScanEndTag);
            }
        }
        internal static unsafe PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS ReadXml(XmlScanner286 s, out bool bScanEndTag)
        {
            // bScanEndTag starts true and becomes false only when CloseStartTag returns false, in
            // which case no children are read.
            PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS obj = new PROCESS_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS(); bScanEndTag = true;
            if (s.Buffer[s.Position] == 62) { s.Position++; }
            else { bScanEndTag = s.CloseStartTag(); }
            if (bScanEndTag)
            {
                // Depth is raised and the expected child name is recorded before the loop; Depth
                // is lowered again after it.
                s.Depth++; s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // The loop needs '<' (60), a second byte check, a word-wise name comparison
                    // and a name end at offset 20. Anything else, including the container's own
                    // end tag, ends the loop.
                    s.SkipWhitespace(); s.Reserve(21); if (s.Buffer[s.Position] != 60 || s.Buffer[s.Position + 1] != 83 || (*(long*)(s.Buffer + s.Position + 1) - 23081287397408851 | *(long*)(s.Buffer + s.Position + 5) - 18296208496590932 | *(long*)(s.Buffer + s.Position + 9) - 19703441647796301 | *(long*)(s.Buffer + s.Position + 13) - 21673878153658450 | (long)(ulong)(*(uint*)(s.Buffer + s.Position + 17) - 5111877) | (long)(ulong)(uint)(*(ushort*)(s.Buffer + s.Position + 19) - 84)) != 0 || !s.IsNameEnd(20)) { break; }
                    s.Position += 20;
                    if (obj.m_SHORT_NAME_FRAGMENT == null) { obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    bool bFlg; obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bFlg));
                    // A true flag means the child had a body, so its end tag is checked here.
                    // After 22 bytes are reserved, a mismatch throws, and on a match 21 bytes are
                    // skipped before '>' or CloseEndTag finishes the tag.
                    if (bFlg)
                    {
                        s.Reserve(22);
                        if (((long)(ulong)(*(uint*)(s.Buffer + s.Position) - 3080252) | *(long*)(s.Buffer + s.Position + 2) - 23081287397408851 | *(long*)(s.Buffer + s.Position + 6) - 18296208496590932 | *(long*)(s.Buffer + s.Position + 10) - 19703441647796301 | *(long*)(s.Buffer + s.Position + 14) - 21673878153658450 | (long)(ulong)(*(uint*)(s.Buffer + s.Position + 18) - 5111877) | (long)(ulong)(uint)(*(ushort*)(s.Buffer + s.Position + 20) - 84)) != 0)
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        s.Position += 21; if (s.Buffer[s.Position] == 62) s.Position++; else s.CloseEndTag();
                    }
                }
                // Drops spare list capacity once all children are read. The list stays null when
                // none were found.
                if (obj.m_SHORT_NAME_FRAGMENT != null) { obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                s.Depth--; s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return obj;
        }
    }
}
