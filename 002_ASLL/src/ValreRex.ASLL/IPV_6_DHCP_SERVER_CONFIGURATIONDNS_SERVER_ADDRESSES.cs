/*
 * Converts a list of IPv6 address items to XML and back. ToXml writes the wrapper element through
 * hvl, which emits each non-null item as a child element. FromXml opens a scanner over a string
 * and hands it to hvm. hvm consumes the wrapper's opening tag, then reads matching child elements
 * into the list until the next element differs, keeping the scanner's tag stack balanced.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    

    public partial class IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES
    {   // class IPV_6_DHCP_SERVER_CONFIGURATION.DNS_SERVER_ADDRESSES
        /// <summary>
        /// Stays null until the first child element is parsed or a caller assigns a list; a null
        /// list writes no child elements.
        /// </summary>
        protected List<IP6_ADDRESS_STRING> m_DNS_SERVER_ADDRESS;
        public List<IP6_ADDRESS_STRING> DNS_SERVER_ADDRESS
        {
            get { return m_DNS_SERVER_ADDRESS; }
            set { m_DNS_SERVER_ADDRESS = value; }
        }

        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            hvl(sbXml, sTag);
            // hvl writes only the element itself, and the trailing line break is added here.
            sbXml.Append("\r\n");
        }

        internal void hvl(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag line written next: '<', the tag, then '>' with CR
            // LF.
            sbXml.EnsureRemainingCapacity((uint)(5 + sTag.Length));

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_DNS_SERVER_ADDRESS != null)
            {
                foreach (var m_this in m_DNS_SERVER_ADDRESS)
                {
                    // Null entries are skipped, so a list of [a, null, b] yields two child
                    // elements.
                    if (m_this != null)
                    {
                        m_this.ToXml(sbXml, "DNS-SERVER-ADDRESS", "IP6-ADDRESS-STRING");
                    }
                }
            }

            sbXml.AppendEndTag(sTag);
        }
        public static IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES FromXml(string sXml)
        {
            using (var xs = new XmlStream(sXml, "DNS-SERVER-ADDRESSES", false))
            {
                // The end-tag flag is discarded; only the parsed object is returned.
                return hvm(xs, out _);
            }
        }

        internal unsafe static IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES hvm(XmlStream s, out bool bScanEndTag)
        {
            IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES X = new IPV_6_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES();
            bScanEndTag = true;
            // A '>' directly at the current position is consumed. Otherwise the delegate handles
            // the rest of the tag, and its result decides whether child elements and an end tag
            // are scanned.
            if (*(ushort*)((byte*)s.Str + s.EndIndex * 2) == '>')
            {
                s.EndIndex += 1;
            }
            else
            {
                bScanEndTag = s.SkipPrologDelegate();
            }
            if (bScanEndTag)
            {
                // Pushes the child name onto the scanner's tag stack; it is popped after the loop.
                s.StackIndex += 1;
                s.TagStack[s.StackIndex] = "DNS-SERVER-ADDRESS";
                while (true)
                {
                    s.SkipWhitespace();

                    // Makes sure 20 characters are available before the unchecked pointer reads
                    // below.
                    s.EnsureRemaining(20);
                    // Matches '<' and the element name by subtracting fixed constants from raw
                    // 64-bit and 32-bit reads and OR-ing the results. Any non-zero difference, or
                    // a failed ReadElements, ends the loop with the position left at that tag.
                    if (*(ushort*)((byte*)s.Str + s.EndIndex * 2) != '<' ||
                *(ushort*)((byte*)s.Str + (s.EndIndex + 1) * 2) != 'D' ||
                (*(long*)((byte*)s.Str + (s.EndIndex + 1) * 2) - 0x002D0053004E0044L |
                *(long*)((byte*)s.Str + (s.EndIndex + 5) * 2) - 0x0056005200450053L |
                *(long*)((byte*)s.Str + (s.EndIndex + 9) * 2) - 0x0041002D00520045L |
                *(long*)((byte*)s.Str + (s.EndIndex + 13) * 2) - 0x0045005200440044L |
                (long)(ulong)(*(uint*)((byte*)s.Str + (s.EndIndex + 17) * 2) - 0x00530053u)) != 0L ||
                !s.ReadElements(19))
                        break;

                    // Steps past the 19 characters just matched.
                    s.EndIndex += 19;
                    if (X.m_DNS_SERVER_ADDRESS == null)
                        X.m_DNS_SERVER_ADDRESS = new List<IP6_ADDRESS_STRING>();
                    // When the flag from obo is true, this loop still has to consume the item's
                    // closing tag.
                    var m_DNS_SERVER_ADDRESS_item = IP6_ADDRESS_STRING.obo(s, out bool dummy);
                    X.m_DNS_SERVER_ADDRESS.Add(m_DNS_SERVER_ADDRESS_item);
                    if (dummy)
                    {
                        s.EnsureRemaining(21);
                        // Compares the next 20 characters against the expected closing tag. On a
                        // mismatch SkipFailDone is called, and the position still advances by 20.
                        if (((long)(ulong)(*(uint*)((byte*)s.Str + s.EndIndex * 2) - 0x002F003Cu) |
                        *(long*)((byte*)s.Str + (s.EndIndex + 2) * 2) - 0x002D0053004E0044L |
                        *(long*)((byte*)s.Str + (s.EndIndex + 6) * 2) - 0x0056005200450053L |
                        *(long*)((byte*)s.Str + (s.EndIndex + 10) * 2) - 0x0041002D00520045L |
                        *(long*)((byte*)s.Str + (s.EndIndex + 14) * 2) - 0x0045005200440044L |
                        (long)(ulong)(*(uint*)((byte*)s.Str + (s.EndIndex + 18) * 2) - 0x00530053u)) != 0L)
                            s.SkipFailDone("DNS-SERVER-ADDRESS");
                        s.EndIndex += 20;
                        if (*(ushort*)((byte*)s.Str + s.EndIndex * 2) == '>')
                        {
                            s.EndIndex += 1;
                        }
                        else
                        {
                            s.SkipPrologToEndDelegate();
                        }
                    }

                }
                // Drops spare list capacity once no more items will be added.
                if (X.m_DNS_SERVER_ADDRESS != null)
                    X.m_DNS_SERVER_ADDRESS.TrimExcess();
                --s.StackIndex;
                s.SkipWhitespace();
            }
            else
            {
                // With no body to scan, the object is returned with a null list.
                s.SkipWhitespace();
            }
            return X;
        }
    }
}
