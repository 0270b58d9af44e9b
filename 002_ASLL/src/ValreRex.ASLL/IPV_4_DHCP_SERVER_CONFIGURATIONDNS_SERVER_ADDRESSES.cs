/*
 * Writes and reads an XML element whose children are a list of IP4_ADDRESS_STRING values. ToXml
 * delegates to hvd, which writes the opening tag, each non-null list item as a DNS-SERVER-ADDRESS
 * child, and the closing tag. FromXml wraps the string in a scanner rooted at DNS-SERVER-ADDRESSES
 * and hands it to hve. hve moves the scanner's shared cursor forward child by child, letting
 * IP4_ADDRESS_STRING.obn parse each body. The internal hvd and hve take an existing writer or
 * scanner, so one shared stream can pass through several elements.
 */
using ValreRex.Xml.Dialects.File_IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
public partial class IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES
{
    /// <summary>
    /// Stays null until the parser finds a first child, so an element with no children reads back
    /// as null, not as an empty list.
    /// </summary>
    protected List<IP4_ADDRESS_STRING> m_DNS_SERVER_ADDRESS;

    public List<IP4_ADDRESS_STRING> DNS_SERVER_ADDRESS
    {
        get
        {
            return m_DNS_SERVER_ADDRESS;
        }
        set
        {
            m_DNS_SERVER_ADDRESS = value;
        }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        hvd(sbXml, sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void hvd(XmlStreamWriter sbXml, string sTag)
    {
        // The value is 5 plus the tag length, so a 10-character tag gives 15.
        int iLength = 2 + 3 + sTag.Length;
        sbXml.__n25847212264bcb4a2fbc2383(checked((uint)iLength));
        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // A null list still writes the opening and closing tags, and null items are skipped.
        if (m_DNS_SERVER_ADDRESS != null)
        {
            foreach (IP4_ADDRESS_STRING aSnmpClientAdr in m_DNS_SERVER_ADDRESS)
            {
                if (aSnmpClientAdr != null)
                {
                    aSnmpClientAdr.ToXml(sbXml, "DNS-SERVER-ADDRESS", "IP4-ADDRESS-STRING");
                }
            }
        }
        sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    public static IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES FromXml(string sXml)
    {
        d.h.oop.__n27e57941036901c1dd22e0d4();
        // The scanner is disposed when parsing ends, even if parsing throws.
        using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DNS-SERVER-ADDRESSES", false))
        {
            bool bScanEndTag;
            return hve(s, out bScanEndTag);
        }
    }

    unsafe internal static IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES hve(
                                                                           global::Native.XmlStreamScanner s, 
                                                                           out bool bScanEndTag)
    {
        IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES o = new IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES();
        // The character at the cursor is '>' (62) when the element has a body. In the other case,
        // the scanner call decides whether a body follows. When the result is false, no children
        // are read and o keeps a null list.
        bScanEndTag = true;
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
        {
            s.__nfbf985a0b409cfd823ca7453++;
        }
        else
        {
            bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
        }
        if (bScanEndTag)
        {
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DNS-SERVER-ADDRESS";
            for (;;)
            {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(20);
                // The loop ends at the first text that does not start with '<' and 'D' or whose
                // following 18 characters differ from the packed constants. A nonzero OR of the
                // subtractions means at least one difference. The loop also ends when the call
                // with 19 returns false.
                if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] != 60 ||
                    s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1u] != 68 ||
                    (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1u) << 1)) - 12666730439376964L |
                     *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5u) << 1)) - 24207200188956755L |
                     *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9u) << 1)) - 18296066765094981L |
                     *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13u) << 1)) - 19422125584810052L |
                     (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17u) << 1)) - 5439571u)) != 0L ||
                    !s.__nc8d19c0233e2ff22d8e08c18(19u))
                {
                    break;
                }
                // Steps over the 19 characters just matched, so obn starts right after them.
                s.__nfbf985a0b409cfd823ca7453 += 19u;
                if (o.m_DNS_SERVER_ADDRESS == null)
                {
                    o.m_DNS_SERVER_ADDRESS = new List<IP4_ADDRESS_STRING>();
                }
                o.m_DNS_SERVER_ADDRESS.Add(IP4_ADDRESS_STRING.obn(s, out var bScanEndTag2));
                if (bScanEndTag2)
                {
                    s.__n25847212264bcb4a2fbc2383(21);
                    // The same kind of packed check over the 20 characters at the cursor. On a
                    // mismatch, the scanner is called with the child tag name before the cursor
                    // moves past those 20 characters.
                    if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252u) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2u) << 1)) - 12666730439376964L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6u) << 1)) - 24207200188956755L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10u) << 1)) - 18296066765094981L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 14u) << 1)) - 19422125584810052L | (long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 18u) << 1)) - 5439571u)) != 0L)
                    {
                        s.__ne0e72642323c3b9944a1ee93("DNS-SERVER-ADDRESS");
                    }
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
                    {
                        s.__nfbf985a0b409cfd823ca7453++;
                    }
                    else
                    {
                        s.__nf4a8642634f5dd9ed1159f35();
                    }
                }
            }
            // TrimExcess runs only when at least one child was parsed.
            if (o.m_DNS_SERVER_ADDRESS != null)
            {
                o.m_DNS_SERVER_ADDRESS.TrimExcess();
            }
            s.__n422bc3492ff34cb974613531--;
            s.__n5e747b5623309ecb8547ce49();
        }
        else
        {
            s.__n5e747b5623309ecb8547ce49();
        }
        return o;
    }
    public IPV_4_DHCP_SERVER_CONFIGURATIONDNS_SERVER_ADDRESSES ()
    {
    }
}

}
