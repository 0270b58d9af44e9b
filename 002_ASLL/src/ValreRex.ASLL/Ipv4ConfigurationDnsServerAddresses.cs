/*
 * Reads and writes an attribute-free element holding a list of DNS-SERVER-ADDRESS entries, each
 * handled by IP4_ADDRESS_STRING. ToXml calls require(), delegates to ToXml2 and adds a line break.
 * FromXml opens a scanner expecting DNS-SERVER-ADDRESSES and calls FromXml2, which collects
 * entries until the next content is not an entry and leaves the outer end tag to its caller.
 */
using ValreRex.Xml.Dialects.File_Ipv4ConfigurationDnsServerAddresses;
using System.Collections.Generic;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
	public partial class IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES {
		
		protected System.Collections.Generic.List<ValreRex.ASLL.IP4_ADDRESS_STRING> m_DNS_SERVER_ADDRESS;
		
		/// <summary>
		/// gets or sets the value of this property
		/// </summary>
		public System.Collections.Generic.List<ValreRex.ASLL.IP4_ADDRESS_STRING> DNS_SERVER_ADDRESS {
			get {
				return m_DNS_SERVER_ADDRESS;
			}
			set {
				m_DNS_SERVER_ADDRESS = value;
			}
		}
		
		/// <summary>
		/// serializes data into an XML string
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			unsafe
			{
				// Only the start tag is counted here: 5 plus the tag length, so 25 for a
				// 20-character tag.
				int a = 
					5 +
					sTag.Length 
				;
				sbXml.EnsureCapacity((uint)a);
			}
			unsafe
			{
				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
				// A null list and null entries are both skipped, so a null list writes an empty
				// element and a null entry is lost on a write-then-read round trip.
				if(m_DNS_SERVER_ADDRESS != null) {
					foreach(ValreRex.ASLL.IP4_ADDRESS_STRING i in m_DNS_SERVER_ADDRESS) {
						if(i != null) {
							i.ToXml(sbXml, "DNS-SERVER-ADDRESS", "IP4-ADDRESS-STRING");
						}
					}
				}
				sbXml.AppendEndTag(sTag);
			}
		}
		
		/// <summary>
		/// deserializes data from an XML string
		/// </summary>
		/// <returns>the deserialized object</returns>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException">parsing failed</exception>
		public static IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DNS-SERVER-ADDRESSES", false)) {
				bool bScanEndTag;
				return FromXml2(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// internal parsing method
		/// </summary>
		internal static unsafe IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES o = new IPV_4_CONFIGURATIONDNS_SERVER_ADDRESSES();
			bScanEndTag = true;
			
			if(((char*)s.Buffer)[s.Position] == '>') {
				s.Position++;
			}
			else {
				bScanEndTag = s.ScanStartTagEndWithoutAttributes();
			}
			if(bScanEndTag) {
				s.Depth++;
				s.TagStack[(int)(s.Depth)] = "DNS-SERVER-ADDRESS";
				while (true) {
					s.SkipWhitespace();
					s.EnsureCapacity(20);
					char* p = (char*)s.Buffer + s.Position;
					// IsTagNameEnd(19) keeps a longer name whose first 19 characters match, such
					// as <DNS-SERVER-ADDRESSES, from counting as an entry; the first content that
					// is not an entry ends the loop and is left for the caller.
					if(new string(p, 0, 19) != "<DNS-SERVER-ADDRESS" || !s.IsTagNameEnd(19)) {
						break;
					}
					s.Position += 19;
					// The list is created only on the first entry, so an element with no entries
					// parses to a null list rather than an empty one.
					if(o.m_DNS_SERVER_ADDRESS == null) {
						o.m_DNS_SERVER_ADDRESS = new System.Collections.Generic.List<ValreRex.ASLL.IP4_ADDRESS_STRING>();
					}
					bool bScanEndTag_IP4_ADDRESS_STRING;
					o.m_DNS_SERVER_ADDRESS.Add(ValreRex.ASLL.IP4_ADDRESS_STRING.FromXml2(s, out bScanEndTag_IP4_ADDRESS_STRING));
					// When the entry reports that an end tag follows, the 20 characters
					// </DNS-SERVER-ADDRESS must come next or ThrowEndTagMismatch is called; the >
					// is then consumed directly or by ScanEndTagClose.
					if(bScanEndTag_IP4_ADDRESS_STRING) {
						s.EnsureCapacity(21);
						p = (char*)s.Buffer + s.Position;
						if(new string(p, 0, 20) != "</DNS-SERVER-ADDRESS") {
							s.ThrowEndTagMismatch("DNS-SERVER-ADDRESS");
						}
						s.Position += 20;
						
						if(((char*)s.Buffer)[s.Position] == '>') {
							s.Position++;
						}
						else {
							s.ScanEndTagClose();
						}
					}
				}
				if(o.m_DNS_SERVER_ADDRESS != null) {
					o.m_DNS_SERVER_ADDRESS.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}
			return o;
		}
	}
}
