/*
 * Reads and writes a container element holding a list of SHORT_NAME_FRAGMENT children, delegating
 * each child to that type's own ToXml and Scan. WriteXml emits the start tag and each non-null
 * child in list order, then the end tag. Scan pushes the child tag onto the scanner's TagStack and
 * matches child start tags straight from the UTF-16 buffer. For each child it hands off to
 * SHORT_NAME_FRAGMENT.Scan and then checks the closing tag itself, stopping at the first input
 * that is not a child. An element with no children reads back as a null list, not an empty one.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
    {
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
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

        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            RuntimeGuard.Check();
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {

            // The reservation covers only this element's own start tag and line break.
            int num = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                // An explicit enumerator with Dispose in finally, which is equivalent to foreach.
                // As with any List<T> enumeration, changing the list while writing throws
                // InvalidOperationException.
                var enumerator = this.m_SHORT_NAME_FRAGMENT.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        var current = enumerator.Current;
                        // Null entries are skipped, so a list containing nulls round-trips
                        // shorter.
                        bool flag = current != null;
                        if (flag)
                        {
                            current.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
                finally
                {
                    ((System.IDisposable)enumerator).Dispose();
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {

            RuntimeGuard.Check();
            using (global::Native.XmlStreamScanner xmlMarkupScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool sword;
                return Scan(xmlMarkupScanner, out sword);
            }
        }

        internal unsafe static ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {

            var result = new ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // In the single-unit case the start tag is consumed and content follows. Otherwise
            // ScanStartTagClose reports whether there is content; with none, the list stays null.
            bool flag = *(ushort*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) == 62;
            if (flag)
            {
                s.Position += 1u;
            }
            else
            {

                bScanEndTag = s.ScanStartTagClose();
            }
            bool flag2 = bScanEndTag;
            if (flag2)
            {

                // The child tag name is recorded at the new depth before any child is read. The
                // matching decrement after the loop restores Depth for the enclosing element.
                int num11 = ++s.Depth;
                s.TagStack[num11] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Twenty-one units are needed because the test below reads through Position+19
                    // and IsNameEnd(20) inspects the unit at Position+20.
                    s.EnsureCapacity(21);

                    // The test succeeds only on the full 20-unit start sequence followed by a name
                    // end. The name-end check keeps a longer tag sharing the same prefix from
                    // being taken as a child. Any mismatch ends the loop without consuming input.
                    bool flag3 = *(ushort*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) != 60 || *(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) != 83 || ((*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 1u) * 2u)) - 23081287397408851L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 5u) * 2u)) - 18296208496590932L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 9u) * 2u)) - 19703441647796301L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 13u) * 2u)) - 21673878153658450L) | (*(uint*)((long)s.Buffer + (long)(ulong)((s.Position + 17u) * 2u)) - 5111877u) | (uint)(*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 19u) * 2u)) - 84)) != 0L || !s.IsNameEnd(20u);
                    if (flag3)
                    {
                        break;
                    }
                    s.Position += 20u;
                    // The list is created on the first child only, so no allocation happens when
                    // there are no children.
                    bool flag4 = result.m_SHORT_NAME_FRAGMENT == null;
                    if (flag4)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool sword;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out sword));
                    // When the child reports that an end tag follows, the 21-unit closing sequence
                    // must be present. Anything else throws through ThrowEndTagExpected.
                    bool flag5 = sword;
                    if (flag5)
                    {
                        // Twenty-two units cover the 21 compared here plus the unit checked right
                        // after advancing past them.
                        s.EnsureCapacity(22);

                        bool flag6 = ((*(uint*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) - 3080252u) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 2u) * 2u)) - 23081287397408851L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 6u) * 2u)) - 18296208496590932L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 10u) * 2u)) - 19703441647796301L) | (*(long*)((long)s.Buffer + (long)(ulong)((s.Position + 14u) * 2u)) - 21673878153658450L) | (*(uint*)((long)s.Buffer + (long)(ulong)((s.Position + 18u) * 2u)) - 5111877u) | (uint)(*(ushort*)((long)s.Buffer + (long)(ulong)((s.Position + 20u) * 2u)) - 84)) != 0L;
                        if (flag6)
                        {
                            s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
                        }

                        s.Position += 21u;

                        bool flag7

                        = *(ushort*)((long)s.Buffer + (long)(ulong)(s.Position * 2u)) == 62;
                        // In the single-unit case the closing tag is consumed; anything else
                        // before the tag close is skipped by SkipToTagClose.
                        if (flag7)
                        {

                            s.Position += 1u;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }
                bool flag8 = result.m_SHORT_NAME_FRAGMENT != null;
                if (flag8)
                {
                    // Shrinks the list's capacity to its count once reading is finished.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
