/*
 * Converts between an XML container element and a list of DO_IP_NETWORK_CONFIGURATION children.
 * ToXml runs Protection.Guard.Check and then WriteXml. WriteXml emits the start tag named by the
 * caller, passes each non-null list item to that item's own ToXml, and writes the end tag. FromXml
 * wraps the string in an XmlStreamScanner and calls Parse. Parse repeatedly recognises a child
 * start tag, delegates the child's body to DO_IP_NETWORK_CONFIGURATION.Parse and checks its end
 * tag, stopping at the first token that is not such a child.
 */
using ValreRex.Xml.Dialects.File_DO_IP_INSTANTIATIONNETWORK_INTERFACES;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class DO_IP_INSTANTIATIONNETWORK_INTERFACES
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; a null list writes an
        /// empty container.
        /// </summary>
        protected List<DO_IP_NETWORK_CONFIGURATION> m_DO_IP_NETWORK_CONFIGURATION = null;
        public List<DO_IP_NETWORK_CONFIGURATION> DO_IP_NETWORK_CONFIGURATION
        {
            set { m_DO_IP_NETWORK_CONFIGURATION = value; }
            get { return m_DO_IP_NETWORK_CONFIGURATION; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Protection.Guard.Check();
            WriteXml(sbXml, sTag);
            // The trailing CR LF is added only here, so nested WriteXml calls leave line breaks
            // after their end tags to the caller.
            sbXml.Append((char)13, (char)10);
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Counts '<', '>', CR and LF around the tag name: a 10-character tag reserves 15.
            int nLenStartEndTag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLenStartEndTag);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);

            if (m_DO_IP_NETWORK_CONFIGURATION != null)
            {
                foreach (DO_IP_NETWORK_CONFIGURATION dDO_IP_NETWORK_CONFIGURATION in m_DO_IP_NETWORK_CONFIGURATION)
                {
                    // Null entries are skipped, so the written child count can be lower than the
                    // list's Count.
                    if (dDO_IP_NETWORK_CONFIGURATION != null)
                        dDO_IP_NETWORK_CONFIGURATION.ToXml(sbXml, "DO-IP-NETWORK-CONFIGURATION", "DO-IP-NETWORK-CONFIGURATION");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static DO_IP_INSTANTIATIONNETWORK_INTERFACES FromXml(string sXml)
        {
            Protection.Guard.Check();
            // The using block disposes the scanner whether Parse returns or throws; the out flag
            // is discarded here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "NETWORK-INTERFACES", false))
            {
                return Parse(s, out bool bScanEndTag);
            }
        }

        internal static unsafe DO_IP_INSTANTIATIONNETWORK_INTERFACES Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DO_IP_INSTANTIATIONNETWORK_INTERFACES dDO_IP_INSTANTIATIONNETWORK_INTERFACES = new DO_IP_INSTANTIATIONNETWORK_INTERFACES();

            bScanEndTag = true;

            // 62 is '>', so a start tag without attributes is consumed directly; otherwise
            // ScanAttributes' result decides whether children are scanned at all.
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
                // Records the child tag name at the new depth; the decrement after the loop
                // restores the previous level.
                s.depthIndex++;
                s.tagStack[s.depthIndex] = "DO-IP-NETWORK-CONFIGURATION";

                while (true)
                {
                    s.SkipWhitespace();

                    // Buffers enough characters for the wide unaligned reads in the test below.
                    s.EnsureBuffered(29);
                    // Each wide read has a fixed constant subtracted and the results are ORed, so
                    // the expression is zero only when every chunk matches. A mismatch, or
                    // IsNameEnd(28) finding the name continues, ends the loop and leaves that
                    // token unconsumed.
                    if ((s.mc[s.n0] != '<') || (s.mc[s.n0 + 1] != 'D') || (*(long*)(s.mc + s.n0 + 1) - 20547866578583620L | *(long*)(s.mc + s.n0 + 5) - 19422108403433552L | *(long*)(s.mc + s.n0 + 9) - 23081287398391892L | *(long*)(s.mc + s.n0 + 13) - 22236810925899851L | *(long*)(s.mc + s.n0 + 17) - 19985036883656782L | *(long*)(s.mc + s.n0 + 21) - 23644177221943381L | (long)(*(uint*)(s.mc + s.n0 + 25) - 5177417u) | (long)(uint)(*(ushort*)(s.mc + s.n0 + 27) - 78)) != 0L || !s.IsNameEnd(28))
                        break;

                    // Skips the 28 characters just matched so the child's Parse begins at its
                    // attributes or '>'.
                    s.n0 += 28;

                    if (dDO_IP_INSTANTIATIONNETWORK_INTERFACES.m_DO_IP_NETWORK_CONFIGURATION == null)
                        dDO_IP_INSTANTIATIONNETWORK_INTERFACES.m_DO_IP_NETWORK_CONFIGURATION = new List<DO_IP_NETWORK_CONFIGURATION>();

                    dDO_IP_INSTANTIATIONNETWORK_INTERFACES.m_DO_IP_NETWORK_CONFIGURATION.Add(ValreRex.ASLL.DO_IP_NETWORK_CONFIGURATION.Parse(s, out bool bXbScanEndTag));

                    // When the child's Parse reports no end tag to scan, nothing more is consumed
                    // for this child.
                    if (bXbScanEndTag)
                    {
                        s.EnsureBuffered(30);
                        // Same chunked test, shifted by the leading wide read at offset 0; here a
                        // mismatch throws instead of breaking.
                        if (((long)(*(uint*)(s.mc + s.n0) - 3080252u) | *(long*)(s.mc + s.n0 + 2) - 20547866578583620L | *(long*)(s.mc + s.n0 + 6) - 19422108403433552L | *(long*)(s.mc + s.n0 + 10) - 23081287398391892L | *(long*)(s.mc + s.n0 + 14) - 22236810925899851L | *(long*)(s.mc + s.n0 + 18) - 19985036883656782L | *(long*)(s.mc + s.n0 + 22) - 23644177221943381L | (long)(*(uint*)(s.mc + s.n0 + 26) - 5177417u) | (long)(uint)(*(ushort*)(s.mc + s.n0 + 28) - 78)) != 0L)
                            s.ThrowEndTagMismatch("DO-IP-NETWORK-CONFIGURATION");

                        s.n0 += 29;


                        // After the 29 matched characters, a '>' is consumed directly, otherwise
                        // SkipToTagClose moves past the end tag.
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


                if (dDO_IP_INSTANTIATIONNETWORK_INTERFACES.m_DO_IP_NETWORK_CONFIGURATION != null)
                {
                    // Releases spare capacity once no more children will be added.
                    dDO_IP_INSTANTIATIONNETWORK_INTERFACES.m_DO_IP_NETWORK_CONFIGURATION.TrimExcess();
                }

                s.depthIndex--;

                s.SkipWhitespace();
            }
            else
            {
                // With no child scan the returned object keeps a null list.
                s.SkipWhitespace();
            }
            return dDO_IP_INSTANTIATIONNETWORK_INTERFACES;
        }
    }
}
