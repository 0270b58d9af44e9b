/*
 * Converts between an XML container element and a list of SHORT_NAME_FRAGMENT children. The public
 * ToXml calls Protection.Guard.Check, delegates to WriteXml, and adds a closing CR LF. WriteXml
 * writes the start tag, serialises each non-null child with the child's own ToXml, and closes the
 * tag. FromXml builds an XmlStreamScanner for the string and calls Parse. Parse loops over
 * consecutive child start tags, hands each child to SHORT_NAME_FRAGMENT.Parse, and verifies its
 * end tag before looking for the next one.
 */
using ValreRex.Xml.Dialects.File_DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Left null when there are no children, which WriteXml treats the same as an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            set { m_SHORT_NAME_FRAGMENT = value; }
            get { return m_SHORT_NAME_FRAGMENT; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Protection.Guard.Check();
            WriteXml(sbXml, sTag);
            // CR LF after the end tag is written only by this entry point, not by nested WriteXml
            // calls.
            sbXml.Append((char)13, (char)10);
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves the tag length plus 5 for '<', '>', CR and LF, for example 24 for a
            // 19-character tag.
            int nLenStartEndTag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLenStartEndTag);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT dSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries produce no output.
                    if (dSHORT_NAME_FRAGMENT != null)
                        dSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Protection.Guard.Check();
            // Disposal of the scanner is guaranteed by using, even if parsing throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return Parse(s, out bool bScanEndTag);
            }
        }

        internal static unsafe DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS = new DO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;

            // 62 is '>'; any other character sends the scanner through ScanAttributes, whose
            // result decides if content follows.
            if (s.mc[s.n0] == 62)
            {
                s.n0++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }


            if (bScanEndTag)
            {
                // The child name is placed at the next tag-stack level while children are parsed;
                // depthIndex is restored after the loop.
                s.depthIndex++;
                s.tagStack[s.depthIndex] = "SHORT-NAME-FRAGMENT";

                while (true)
                {
                    s.SkipWhitespace();

                    // Guarantees 21 characters are buffered before the wide reads at offsets up to
                    // 19.
                    s.EnsureBuffered(21);
                    // Zero only if every subtracted chunk is zero after ORing, and IsNameEnd(20)
                    // rejects a longer name sharing these characters. Any other tag, or the
                    // container's own end tag, stops the loop unconsumed.
                    if ((s.mc[s.n0] != '<') || (s.mc[s.n0 + 1] != 'S') || (*(long*)(s.mc + s.n0 + 1) - 23081287397408851L | *(long*)(s.mc + s.n0 + 5) - 18296208496590932L | *(long*)(s.mc + s.n0 + 9) - 19703441647796301L | *(long*)(s.mc + s.n0 + 13) - 21673878153658450L | (long)(*(uint*)(s.mc + s.n0 + 17) - 5111877u) | (long)(uint)(*(ushort*)(s.mc + s.n0 + 19) - 84)) != 0L || !s.IsNameEnd(20))
                        break;

                    // Moves past the 20 matched characters to the child's attributes or '>'.
                    s.n0 += 20;

                    if (dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    // Each parsed child is appended in document order.
                    dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bool bXbScanEndTag));

                    if (bXbScanEndTag)
                    {
                        s.EnsureBuffered(22);
                        // The end tag is matched with the same chunked test, one wide read ahead;
                        // a mismatch throws.
                        if (((long)(*(uint*)(s.mc + s.n0) - 3080252u) | *(long*)(s.mc + s.n0 + 2) - 23081287397408851L | *(long*)(s.mc + s.n0 + 6) - 18296208496590932L | *(long*)(s.mc + s.n0 + 10) - 19703441647796301L | *(long*)(s.mc + s.n0 + 14) - 21673878153658450L | (long)(*(uint*)(s.mc + s.n0 + 18) - 5111877u) | (long)(uint)(*(ushort*)(s.mc + s.n0 + 20) - 84)) != 0L)
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");

                        s.n0 += 21;


                        // After skipping 21 characters, a '>' is consumed; otherwise
                        // SkipToTagClose moves on to the close.
                        if (s.mc[s.n0] == 62)
                        {
                            s.n0++;
                        }
                        else
                        {
                            s.SkipToTagClose();
                        }
                    }
                }


                if (dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims unused capacity once parsing of children is done.
                    dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.depthIndex--;

                s.SkipWhitespace();
            }
            else
            {
                // No children are read on this path, so the list stays null.
                s.SkipWhitespace();
            }
            return dDO_IP_INSTANTIATIONSHORT_NAME_FRAGMENTS;
        }
    }
}
