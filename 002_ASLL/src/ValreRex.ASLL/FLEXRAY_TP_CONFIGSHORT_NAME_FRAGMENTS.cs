/*
 * Converts the SHORT-NAME-FRAGMENTS element between XML text and a list of SHORT_NAME_FRAGMENT
 * objects, using the same write and read pattern as the other container. WriteXmlContent wraps
 * each non-null fragment's ToXml in the container tag. ReadXml loops over consecutive fragment
 * elements in the raw buffer and delegates each body to SHORT_NAME_FRAGMENT.ReadXml. The loop
 * stops at the first element that fails the start-tag match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Shortnames can be generated using the shortnames of the aggregated elements.
    /// </summary>
    public partial class FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when nothing was read; WriteXmlContent then writes an empty wrapper.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Xpath: Action/INLINE-DATA/FLEXRAY-TP-CONFIG/SHORT-NAME-FRAGMENTS
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Adds a trailing CR LF that WriteXmlContent leaves out.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            AssemblyGuard.Check();
            this.WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            int iCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // The list is checked for null on every pass, and null entries are skipped without
            // output.
            for (int i = 0; this.m_SHORT_NAME_FRAGMENT != null && i < m_SHORT_NAME_FRAGMENT.Count; ++i)
            {
                if (this.m_SHORT_NAME_FRAGMENT[i] != null)
                {
                    this.m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// The scanner is created with the name SHORT-NAME-FRAGMENTS; the flag reporting whether an
        /// end tag remains is not used.
        /// </summary>
        public static FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            AssemblyGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
            }
        }

        internal unsafe static FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS c = new FLEXRAY_TP_CONFIGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // If the next character is the fixed code, it is stepped over; otherwise ScanTagEnd
            // runs, and false means no children are read.
            if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 62)
                ++s.Position;
            else
                bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag)
            {
                ++s.TagDepth;
                // The pushed name stays on the stack until the loop exits.
                s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(21);
                    // Fast reject on the first two characters, then one OR-ed difference test over
                    // the 20-character pattern; the loop ends on any mismatch or when
                    // IsTagNameEnd(20) fails.
                    if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) != 60 || *(ushort*)(s.Buffer + (s.Position + 1) * sizeof(ushort)) != 83 || (*(long*)(s.Buffer + (s.Position + 1) * sizeof(char)) - 23081287397408851 | *(long*)(s.Buffer + (s.Position + 5) * sizeof(char)) - 18296208496590932 | *(long*)(s.Buffer + (s.Position + 9) * sizeof(char)) - 19703441647796301 | *(long*)(s.Buffer + (s.Position + 13) * sizeof(char)) - 21673878153658450 | *(int*)(s.Buffer + (s.Position + 17) * sizeof(char)) - 5111877 | *(ushort*)(s.Buffer + (s.Position + 19) * sizeof(ushort)) - 84) != 0 || !s.IsTagNameEnd(20))
                        break;
                    s.Position += 20;
                    // Allocated only once a fragment is found.
                    if (c.m_SHORT_NAME_FRAGMENT == null)
                        c.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag1;
                    c.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag1));
                    // A child that reports no end tag to match has no end tag consumed here.
                    if (!bScanEndTag1)
                        continue;
                    s.EnsureCapacity(22);
                    // Unlike the start-tag test, a mismatch here throws rather than breaking.
                    if (((long)(*(int*)(s.Buffer + s.Position * sizeof(ushort)) - 3080252) | *(long*)(s.Buffer + (s.Position + 2) * sizeof(char)) - 23081287397408851 | *(long*)(s.Buffer + (s.Position + 6) * sizeof(char)) - 18296208496590932 | *(long*)(s.Buffer + (s.Position + 10) * sizeof(char)) - 19703441647796301 | *(long*)(s.Buffer + (s.Position + 14) * sizeof(char)) - 21673878153658450 | *(int*)(s.Buffer + (s.Position + 18) * sizeof(char)) - 5111877 | *(ushort*)(s.Buffer + (s.Position + 20) * sizeof(ushort)) - 84) != 0)
                        s.ThrowUnexpectedEndTag("SHORT-NAME-FRAGMENT");
                    s.Position += 21;
                    // Either the fixed closing character is consumed directly or ScanEndTagClose
                    // handles what follows.
                    if (*(ushort*)(s.Buffer + s.Position * sizeof(ushort)) == 62)
                        ++s.Position;
                    else
                        s.ScanEndTagClose();
                }
                // Drops spare capacity built up while adding fragments.
                if (c.m_SHORT_NAME_FRAGMENT != null)
                    c.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.TagDepth;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return c;
        }
    }
}
