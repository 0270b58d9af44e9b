/*
 * Converts between an XML container element and a list of DO_IP_REQUEST_CONFIGURATION children.
 * ToXml calls Protection.Guard.Check, then WriteXml, and ends the output with CR LF. WriteXml
 * writes the caller's tag around each non-null child, and each child writes itself through its own
 * ToXml. FromXml opens an XmlStreamScanner on the string and calls Parse. Parse collects
 * consecutive child elements through DO_IP_REQUEST_CONFIGURATION.Parse, checking each end tag.
 * Parse must be called with the scanner positioned just after the container's name, and it returns
 * with trailing whitespace skipped.
 */
using ValreRex.Xml.Dialects.File_DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
    public partial class DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS
    {
        /// <summary>
        /// Null means no child was read or assigned; Parse creates the list lazily on the first
        /// matching child.
        /// </summary>
        protected List<DO_IP_REQUEST_CONFIGURATION> m_DO_IP_REQUEST_CONFIGURATION = null;
        public List<DO_IP_REQUEST_CONFIGURATION> DO_IP_REQUEST_CONFIGURATION
        {
            set { m_DO_IP_REQUEST_CONFIGURATION = value; }
            get { return m_DO_IP_REQUEST_CONFIGURATION; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Protection.Guard.Check();
            WriteXml(sbXml, sTag);
            // Only the public entry appends the final CR LF; WriteXml alone ends right after the
            // end tag.
            sbXml.Append((char)13, (char)10);
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // 5 covers '<', '>' and the CR LF pair of the start tag line, for example 27 for a
            // 22-character tag.
            int nLenStartEndTag = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nLenStartEndTag);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)13, (char)10);

            if (m_DO_IP_REQUEST_CONFIGURATION != null)
            {
                foreach (DO_IP_REQUEST_CONFIGURATION dDO_IP_REQUEST_CONFIGURATION in m_DO_IP_REQUEST_CONFIGURATION)
                {
                    // A null item is left out of the output rather than written as an empty
                    // element.
                    if (dDO_IP_REQUEST_CONFIGURATION != null)
                        dDO_IP_REQUEST_CONFIGURATION.ToXml(sbXml, "DO-IP-REQUEST-CONFIGURATION", "DO-IP-REQUEST-CONFIGURATION");
                }
            }

            sbXml.AppendEndTag(sTag);
        }

        public static DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS FromXml(string sXml)
        {
            Protection.Guard.Check();
            // The scanner is disposed on return or exception; Parse's end-tag flag is not used by
            // this caller.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REQUEST-CONFIGURATIONS", false))
            {
                return Parse(s, out bool bScanEndTag);
            }
        }

        internal static unsafe DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS = new DO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS();

            bScanEndTag = true;

            // A '>' means the start tag has no attributes; otherwise ScanAttributes reads them and
            // its result gates the child loop.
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
                // Child tag name is stored one level deeper for the scanner while children are
                // read, and popped after the loop.
                s.depthIndex++;
                s.tagStack[s.depthIndex] = "DO-IP-REQUEST-CONFIGURATION";

                while (true)
                {
                    s.SkipWhitespace();

                    s.EnsureBuffered(29);
                    // The subtract-and-OR chain is zero only if every wide chunk equals its
                    // constant, with the first two character tests rejecting most tags early.
                    // IsNameEnd(28) refuses longer names that share the prefix. Any failure breaks
                    // the loop without consuming input.
                    if ((s.mc[s.n0] != '<') || (s.mc[s.n0 + 1] != 'D') || (*(long*)(s.mc + s.n0 + 1) - 20547866578583620L | *(long*)(s.mc + s.n0 + 5) - 19422125583302736L | *(long*)(s.mc + s.n0 + 9) - 23362719425298513L | *(long*)(s.mc + s.n0 + 13) - 22236810925899860L | *(long*)(s.mc + s.n0 + 17) - 19985036883656782L | *(long*)(s.mc + s.n0 + 21) - 23644177221943381L | (long)(*(uint*)(s.mc + s.n0 + 25) - 5177417u) | (long)(uint)(*(ushort*)(s.mc + s.n0 + 27) - 78)) != 0L || !s.IsNameEnd(28))
                        break;

                    s.n0 += 28;

                    // The list is allocated only when at least one child exists, so an empty
                    // container parses to a null list.
                    if (dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS.m_DO_IP_REQUEST_CONFIGURATION == null)
                        dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS.m_DO_IP_REQUEST_CONFIGURATION = new List<DO_IP_REQUEST_CONFIGURATION>();

                    dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS.m_DO_IP_REQUEST_CONFIGURATION.Add(ValreRex.ASLL.DO_IP_REQUEST_CONFIGURATION.Parse(s, out bool bXbScanEndTag));

                    // A false flag means the child consumed its own close, so no end tag is
                    // expected.
                    if (bXbScanEndTag)
                    {
                        s.EnsureBuffered(30);
                        // An end tag that does not match throws through ThrowEndTagMismatch,
                        // unlike the start-tag test which just stops the loop.
                        if (((long)(*(uint*)(s.mc + s.n0) - 3080252u) | *(long*)(s.mc + s.n0 + 2) - 20547866578583620L | *(long*)(s.mc + s.n0 + 6) - 19422125583302736L | *(long*)(s.mc + s.n0 + 10) - 23362719425298513L | *(long*)(s.mc + s.n0 + 14) - 22236810925899860L | *(long*)(s.mc + s.n0 + 18) - 19985036883656782L | *(long*)(s.mc + s.n0 + 22) - 23644177221943381L | (long)(*(uint*)(s.mc + s.n0 + 26) - 5177417u) | (long)(uint)(*(ushort*)(s.mc + s.n0 + 28) - 78)) != 0L)
                            s.ThrowEndTagMismatch("DO-IP-REQUEST-CONFIGURATION");

                        s.n0 += 29;


                        // Consumes the closing '>' directly, or lets SkipToTagClose reach it when
                        // other characters come first.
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


                if (dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS.m_DO_IP_REQUEST_CONFIGURATION != null)
                {
                    // Shrinks capacity to the final count of children.
                    dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS.m_DO_IP_REQUEST_CONFIGURATION.TrimExcess();
                }

                s.depthIndex--;

                s.SkipWhitespace();
            }
            else
            {
                // When ScanAttributes reports nothing to scan, only whitespace is skipped and the
                // list stays null.
                s.SkipWhitespace();
            }
            return dDO_IP_INSTANTIATIONREQUEST_CONFIGURATIONS;
        }
    }
}
