/*
 * Turns IPV-4-PROPS elements and their DNS-SERVER-ADDRESSES companion into XML and back, writing
 * through an XmlStreamWriter and reading by raw pointer comparisons over an XmlStreamScanner
 * buffer. Writing emits the open tag with any S and T attributes, then each non-null child
 * element, then the end tag. Reading runs in a fixed order: attributes, the open tag's end, then
 * children in document order. Each reader reports through its out flag whether its caller must
 * still match a closing tag, and the caller then checks and consumes that tag itself. The
 * scanner's position and name stack are shared by all nested readers, so every push must be
 * matched by a pop.
 */
using ValreRex.Xml.Dialects.File_IPV_4_PROPS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class IPV_4_PROPS : ARObjectBase
	{
		protected IPV_4_ARP_PROPS m_ARP_PROPS;
		protected IPV_4_AUTO_IP_PROPS m_AUTO_IP_PROPS;
		protected IPV_4_FRAGMENTATION_PROPS m_FRAGMENTATION_PROPS;

		public IPV_4_ARP_PROPS ARP_PROPS { get => m_ARP_PROPS; set => m_ARP_PROPS = value; }
		public IPV_4_AUTO_IP_PROPS AUTO_IP_PROPS { get => m_AUTO_IP_PROPS; set => m_AUTO_IP_PROPS = value; }
		public IPV_4_FRAGMENTATION_PROPS FRAGMENTATION_PROPS { get => m_FRAGMENTATION_PROPS; set => m_FRAGMENTATION_PROPS = value; }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Generated.apis.XmlHelperInterface.Trace();
			ToXmlInternal2(sbXml, sTag, sType);
			// The public writer adds a line break after the end tag; the internal variant leaves
			// it off.
			sbXml.WriteChars('\r', '\n');
		}

		internal void ToXmlInternal2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves room for the open tag before any writes: five units plus the tag length,
			// eight per character of S and T, and fixed extra room for the quotes and the xsi:type
			// text.
			int iSize = 5 + sTag.Length + 5 + ((null != m_S) ? m_S.Length * 8 : 0) + 5 + ((null != m_T) ? m_T.Length * 8 : 0) + 11 + 12;
			sbXml.EnsureSpace((uint)iSize);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			// xsi:type is written only when the caller's expected type differs. For example, a
			// caller that passes a base type name gets the concrete IPV-4-PROPS type recorded in
			// the output.
			if ("IPV-4-PROPS" != sType)
			{
				sbXml.WriteChars(" xsi:type=\"IPV-4-PROPS\"");
			}

			if (null != m_S)
			{
				sbXml.WriteChars(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.WriteChars('"');
			}
			if (null != m_T)
			{
				sbXml.WriteChars(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.WriteChars('"');
			}

			sbXml.WriteChars('>', '\r', '\n');

			// Children are written in the same fixed order the reader expects them; null children
			// are simply omitted.
			if (null != m_ARP_PROPS)
			{
				m_ARP_PROPS.ToXml(sbXml, "ARP-PROPS", "IPV-4-ARP-PROPS");
			}
			if (null != m_AUTO_IP_PROPS)
			{
				m_AUTO_IP_PROPS.ToXml(sbXml, "AUTO-IP-PROPS", "IPV-4-AUTO-IP-PROPS");
			}
			if (null != m_FRAGMENTATION_PROPS)
			{
				m_FRAGMENTATION_PROPS.ToXml(sbXml, "FRAGMENTATION-PROPS", "IPV-4-FRAGMENTATION-PROPS");
			}

			sbXml.WriteEndTag(sTag);
		}

		public static IPV_4_PROPS FromXml(string sXml)
		{
			Generated.apis.XmlHelperInterface.Trace();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IPV-4-PROPS", false))
			{
				bool bUnusedScanEndTag;
				return IPV_4_PROPS_FromXmlInternal2(s, out bUnusedScanEndTag);
			}
		}

		/// <summary>
		/// Assumes the scanner sits just past the element name. The out flag is false for a
		/// self-closing element, which tells the caller not to look for a closing tag.
		/// </summary>
		internal static unsafe IPV_4_PROPS IPV_4_PROPS_FromXmlInternal2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IPV_4_PROPS ret = new IPV_4_PROPS();
			bool bDone_S = false;
			bool bDone_T = false;

			// Attribute loop: each pass skips whitespace and tries each known attribute name. It
			// leaves on '>' or '/>'; any other text goes to ScanAssert.
			while (true)
			{
				s.SkipWhite();
				s.EnsureSpace(2);
				s.NameScan = "S";
				// Reads two characters as one 32-bit value and compares them against the annotated
				// name-plus-'=' pattern in a single step.
				if (*(uint*)(s.Buffer + s.n_iCurrentPosition) == 3997779/*S=*/)
				{
					s.n_iCurrentPosition += 2; // uint vs char
					// A second S attribute throws XmlScanException with the repeat-attribute error
					// and the current line.
					if (bDone_S)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_SCAN_D_ATTRIBUTEREPEATSELF, "S", s.CurrentLine);
					ret.m_S = s.GetAttributeValueAllocOnly();
					bDone_S = true;
					continue;
				}

				s.NameScan = "T";
				if (*(uint*)(s.Buffer + s.n_iCurrentPosition) == 3997780/*T=*/)
				{
					s.n_iCurrentPosition += 2; // uint vs char
					if (bDone_T)
						throw new Xml.Helper.XmlScanException(Xml.Helper.Error.ERROR_SCAN_D_ATTRIBUTEREPEATSELF, "T", s.CurrentLine);
					ret.m_T = s.GetAttributeValueAllocOnly();
					bDone_T = true;
					continue;
				}

				/*    > or />    */
				if (*(ushort*)(s.Buffer + s.n_iCurrentPosition) == (ushort)'>'
					|| (*(ushort*)(s.Buffer + s.n_iCurrentPosition) == (ushort)'/' && *(ushort*)(s.Buffer + s.n_iCurrentPosition + 1) == (ushort)'>'))
				{
					break;
				}

				s.ScanAssert();
			}

			// Clears the name so that later scanner calls no longer refer to the attribute.
			s.NameScan = null;
			bScanEndTag = true;
			/*    >    */
			if (*(ushort*)(s.Buffer + s.n_iCurrentPosition) == (ushort)'>')
			{
				s.n_iCurrentPosition += 1;
			}
			else
			{
				// This branch is reached on '/>'. The result of ScanEndTagLess decides whether
				// children and a closing tag follow.
				bScanEndTag = s.ScanEndTagLess();
			}
			
			if (!bScanEndTag)
			{
				s.SkipWhite();
				return ret;
			}
			
			s.SkipWhite();
			// Pushes the expected child name before trying to match it and pops it afterwards
			// whether or not it matched, so the stack depth stays balanced.
			s.n_iStackCurrentPosition++;
			s.n_asNameStack[s.n_iStackCurrentPosition] = "ARP-PROPS";
			s.EnsureSpace(11);
			// Matches '<' plus the nine characters of ARP-PROPS, and ControlByteOffsetCheck must
			// pass at offset 10, just past the name. On no match nothing is consumed and the field
			// stays null.
			if ('<' == *(ushort*)(s.Buffer + s.n_iCurrentPosition)
				&& 'P' == *(ushort*)(s.Buffer + s.n_iCurrentPosition + 3)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 1) ^ 12666717554737217/*ARP-*/)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 5) ^ 22518337444642896/*PROP*/)
				&& 0 == (*(ushort*)(s.Buffer + s.n_iCurrentPosition + 9) ^ (ushort)'S')
				&& s.ControlByteOffsetCheck(10))
			{
				// Skips '<' and the nine name characters, which is 10 positions.
				s.n_iCurrentPosition += 10;
				bool bUnusedScanEndTag;
				ret.m_ARP_PROPS = IPV_4_ARP_PROPS.IPV_4_ARP_PROPS_FromXmlInternal2(s, out bUnusedScanEndTag);
				// The child reported content, so its closing tag must follow here. '</' plus nine
				// characters is 11 positions, which is why the code reserves 12 and then advances
				// 10+1.
				if (bUnusedScanEndTag)
				{
					s.EnsureSpace(12);
					if (0U != (*(uint*)(s.Buffer + s.n_iCurrentPosition) ^ 3080252U/*</*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 2) ^ 12666717554737217/*ARP-*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 6) ^ 22518337444642896/*PROP*/)
						|| 0 != (*(ushort*)(s.Buffer + s.n_iCurrentPosition + 10) ^ (ushort)'S'))
						s.ScanError("ARP-PROPS");
					s.n_iCurrentPosition += (10+1);
					// The closing '>' is consumed directly when it follows at once; otherwise
					// ScanEndTag handles what is there.
					if ('>' == *(ushort*)(s.Buffer + s.n_iCurrentPosition))
					{
						s.n_iCurrentPosition += 1;
					}
					else
					{
						s.ScanEndTag();
					}
				}
			}
			s.n_iStackCurrentPosition--;

			s.SkipWhite();
			s.n_iStackCurrentPosition++;
			s.n_asNameStack[s.n_iStackCurrentPosition] = "AUTO-IP-PROPS";
			s.EnsureSpace(15);
			// Same pattern for AUTO-IP-PROPS, whose name is 13 characters: the code advances 14
			// for the open tag and 15 for the closing tag.
			if ('<' == *(ushort*)(s.Buffer + s.n_iCurrentPosition)
				&& 'T' == *(ushort*)(s.Buffer + s.n_iCurrentPosition + 3)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 1) ^ 22236883942965313/*AUTO*/)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 5) ^ 12666717554147373/*-IP-*/)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 9) ^ 22518337444642896/*PROP*/)
				&& 0 == (*(ushort*)(s.Buffer + s.n_iCurrentPosition + 13) ^ (ushort)'S')
				&& s.ControlByteOffsetCheck(14))
			{
				s.n_iCurrentPosition += 14;
				bool bUnusedScanEndTag;
				ret.m_AUTO_IP_PROPS = IPV_4_AUTO_IP_PROPS.IPV_4_AUTO_IP_PROPS_FromXmlInternal2(s, out bUnusedScanEndTag);
				if (bUnusedScanEndTag)
				{
					s.EnsureSpace(16);
					if (0U != (*(uint*)(s.Buffer + s.n_iCurrentPosition) ^ 3080252U/*</*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 2) ^ 22236883942965313/*AUTO*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 6) ^ 12666717554147373/*-IP-*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 10) ^ 22518337444642896/*PROP*/)
						|| 0 != (*(ushort*)(s.Buffer + s.n_iCurrentPosition + 14) ^ (ushort)'S'))
						s.ScanError("AUTO-IP-PROPS");
					s.n_iCurrentPosition += (14+1);
					if ('>' == *(ushort*)(s.Buffer + s.n_iCurrentPosition))
					{
						s.n_iCurrentPosition += 1;
					}
					else
					{
						s.ScanEndTag();
					}
				}
			}
			s.n_iStackCurrentPosition--;

			s.SkipWhite();
			s.n_iStackCurrentPosition++;
			s.n_asNameStack[s.n_iStackCurrentPosition] = "FRAGMENTATION-PROPS";
			s.EnsureSpace(21);
			// FRAGMENTATION-PROPS is 19 characters, so the open tag takes 20 positions and the
			// closing tag 21.
			if ('<' == *(ushort*)(s.Buffer + s.n_iCurrentPosition)
				&& 'A' == *(ushort*)(s.Buffer + s.n_iCurrentPosition + 3)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 1) ^ 19985002524704838/*FRAG*/)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 5) ^ 23644233055666253/*MENT*/)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 9) ^ 22236836698259521/*ATIO*/)
				&& 0 == (*(long*)(s.Buffer + s.n_iCurrentPosition + 13) ^ 23081291690606670/*N-PR*/)
				&& 0 == (*(uint*)(s.Buffer + s.n_iCurrentPosition + 17) ^ 5242959U/*OP*/)
				&& 0 == (*(ushort*)(s.Buffer + s.n_iCurrentPosition + 19) ^ (ushort)'S')
				&& s.ControlByteOffsetCheck(20))
			{
				s.n_iCurrentPosition += 20;
				bool bUnusedScanEndTag;
				ret.m_FRAGMENTATION_PROPS = IPV_4_FRAGMENTATION_PROPS.IPV_4_FRAGMENTATION_PROPS_FromXmlInternal2(s, out bUnusedScanEndTag);
				if (bUnusedScanEndTag)
				{
					s.EnsureSpace(22);
					if (0U != (*(uint*)(s.Buffer + s.n_iCurrentPosition) ^ 3080252U/*</*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 2) ^ 19985002524704838/*FRAG*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 6) ^ 23644233055666253/*MENT*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 10) ^ 22236836698259521/*ATIO*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 14) ^ 23081291690606670/*N-PR*/)
						|| 0 != (*(uint*)(s.Buffer + s.n_iCurrentPosition + 18) ^ 5242959U/*OP*/)
						|| 0 != (*(ushort*)(s.Buffer + s.n_iCurrentPosition + 20) ^ (ushort)'S'))
						s.ScanError("FRAGMENTATION-PROPS");
					s.n_iCurrentPosition += (20+1);
					if ('>' == *(ushort*)(s.Buffer + s.n_iCurrentPosition))
					{
						s.n_iCurrentPosition += 1;
					}
					else
					{
						s.ScanEndTag();
					}
				}
			}
			s.n_iStackCurrentPosition--;

			// The element's own closing tag is not read here; the caller consumes it when the out
			// flag is true.
			s.SkipWhite();

			return ret;
		}
	}

	public partial class IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES
	{
		/// <summary>
		/// The list stays null when no DNS-SERVER-ADDRESS child was read.
		/// </summary>
		protected System.Collections.Generic.List<IP6_ADDRESS_STRING> m_DNS_SERVER_ADDRESS;

		public System.Collections.Generic.List<IP6_ADDRESS_STRING> DNS_SERVER_ADDRESS { get => m_DNS_SERVER_ADDRESS; set => m_DNS_SERVER_ADDRESS = value; }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Generated.apis.XmlHelperInterface.Trace();
			ToXmlInternal2(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}

		internal void ToXmlInternal2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Only the open tag is reserved here, because each child writer reserves its own
			// space.
			int iSize = 5 + sTag.Length;
			sbXml.EnsureSpace((uint)iSize);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');

			if (null != m_DNS_SERVER_ADDRESS)
			{
				foreach(IP6_ADDRESS_STRING obj in m_DNS_SERVER_ADDRESS)
				{
					// Null entries in the list are skipped, so they leave no trace in the output.
					if (null != obj)
					{
						obj.ToXml(sbXml, "DNS-SERVER-ADDRESS", "IP6-ADDRESS-STRING");
					}
				}
			}

			sbXml.WriteEndTag(sTag);
		}

		public static IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES FromXml(string sXml)
		{
			Generated.apis.XmlHelperInterface.Trace();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DNS-SERVER-ADDRESSES", false))
			{
				bool bUnusedScanEndTag;
				return IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES_FromXmlInternal2(s, out bUnusedScanEndTag);
			}
		}

		/// <summary>
		/// Unlike IPV-4-PROPS, this element has no attributes, so it expects '&gt;' right after the
		/// name; any other character goes to ScanEndTagGreater.
		/// </summary>
		internal static unsafe IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES_FromXmlInternal2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES ret = new IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES();

			bScanEndTag = true;
			/*    >    */
			if (*(ushort*)(s.Buffer + s.n_iCurrentPosition) == (ushort)'>')
			{
				s.n_iCurrentPosition += 1;
			}
			else
			{
				bScanEndTag = s.ScanEndTagGreater();
			}
			
			if (!bScanEndTag)
			{
				s.SkipWhite();
				return ret;
			}

			s.n_iStackCurrentPosition++;
			s.n_asNameStack[s.n_iStackCurrentPosition] = "DNS-SERVER-ADDRESS";
			// Reads repeated children until the next text is not a DNS-SERVER-ADDRESS open tag.
			// For example, three such children produce a three-entry list, and zero children leave
			// the field null.
			do
			{
				s.SkipWhite();
				s.EnsureSpace(20);
				if ('<' != *(ushort*)(s.Buffer + s.n_iCurrentPosition) || 'D' != *(ushort*)(s.Buffer + s.n_iCurrentPosition + 1)
					|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 1) ^ 12666730439376964/*DNS-*/)
					|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 5) ^ 24207200188956755/*SERV*/)
					|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 9) ^ 18296066765094981/*ER-A*/)
					|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 13) ^ 19422125584810052/*DDRE*/)
					|| 0 != (*(uint*)(s.Buffer + s.n_iCurrentPosition + 17) ^ 5439571U/*SS*/)
					|| !s.ControlByteOffsetCheck(19))
				{
					break;
				}
				// '<' plus the 18-character name is 19 positions. Its closing tag '</' plus the
				// name is 20 positions, hence the code reserves 21 and advances 20.
				s.n_iCurrentPosition += 19;
				// The list is created lazily on the first match, which keeps "no children"
				// distinct from "empty list".
				if (null == ret.m_DNS_SERVER_ADDRESS)
				{
					ret.m_DNS_SERVER_ADDRESS = new System.Collections.Generic.List<IP6_ADDRESS_STRING>();
				}
				bool bUnusedScanEndTag;
				ret.m_DNS_SERVER_ADDRESS.Add(IP6_ADDRESS_STRING.IP6_ADDRESS_STRING_FromXmlInternal2(s, out bUnusedScanEndTag));
				if (bUnusedScanEndTag)
				{
					s.EnsureSpace(21);
					if (0U != (*(uint*)(s.Buffer + s.n_iCurrentPosition) ^ 3080252U/*</*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 2) ^ 12666730439376964/*DNS-*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 6) ^ 24207200188956755/*SERV*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 10) ^ 18296066765094981/*ER-A*/)
						|| 0 != (*(long*)(s.Buffer + s.n_iCurrentPosition + 14) ^ 19422125584810052/*DDRE*/)
						|| 0 != (*(uint*)(s.Buffer + s.n_iCurrentPosition + 18) ^ 5439571U/*SS*/))
						s.ScanError("DNS-SERVER-ADDRESS");
					s.n_iCurrentPosition += 20;
					if ('>' == *(ushort*)(s.Buffer + s.n_iCurrentPosition))
					{
						s.n_iCurrentPosition += 1;
					}
					else
					{
						s.ScanEndTag();
					}
				}
			}
			while(true);

			if (null != ret.m_DNS_SERVER_ADDRESS)
			{
				// Drops spare capacity once the list's final size is known.
				ret.m_DNS_SERVER_ADDRESS.TrimExcess();
			}
			// Popped only after the loop, because all repeated children share the one pushed name.
			s.n_iStackCurrentPosition--;
			s.SkipWhite();
			
			return ret;
		}
	}
}
