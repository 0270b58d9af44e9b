using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DHCP_SERVER_CONFIGURATION;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class DHCP_SERVER_CONFIGURATION : ARObjectBase
	{
		protected IPV_4_DHCP_SERVER_CONFIGURATION m_IPV_4_DHCP_SERVER_CONFIGURATION;
		protected IPV_6_DHCP_SERVER_CONFIGURATION m_IPV_6_DHCP_SERVER_CONFIGURATION;

		public IPV_4_DHCP_SERVER_CONFIGURATION IPV_4_DHCP_SERVER_CONFIGURATION
		{ get => m_IPV_4_DHCP_SERVER_CONFIGURATION; set { m_IPV_4_DHCP_SERVER_CONFIGURATION = value; } }
		public IPV_6_DHCP_SERVER_CONFIGURATION IPV_6_DHCP_SERVER_CONFIGURATION
		{ get => m_IPV_6_DHCP_SERVER_CONFIGURATION; set { m_IPV_6_DHCP_SERVER_CONFIGURATION = value; } }
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
#if DEBUG
			ToXmlPreCheck();
#endif
			ToXmlh(sbXml, sTag, sType);
			sbXml.WriteCrLf();
		}

		internal void ToXmlh(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nSpace = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 25 + 12;
			sbXml.AddCapacity((uint)nSpace);
			sbXml.Write('<'); sbXml.Write(sTag);
			if (sType != "DHCP-SERVER-CONFIGURATION") { sbXml.Write(" xsi:type=\"DHCP-SERVER-CONFIGURATION\""); }
			if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscape(m_S); sbXml.Write('"'); }
			if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscape(m_T); sbXml.Write('"'); }
			sbXml.Write('>'); sbXml.WriteCrLf();
			if (m_IPV_4_DHCP_SERVER_CONFIGURATION != null) { m_IPV_4_DHCP_SERVER_CONFIGURATION.ToXml(sbXml, "IPV-4-DHCP-SERVER-CONFIGURATION", "IPV-4-DHCP-SERVER-CONFIGURATION"); }
			if (m_IPV_6_DHCP_SERVER_CONFIGURATION != null) { m_IPV_6_DHCP_SERVER_CONFIGURATION.ToXml(sbXml, "IPV-6-DHCP-SERVER-CONFIGURATION", "IPV-6-DHCP-SERVER-CONFIGURATION"); }
			sbXml.AddEnd(sTag);
		}

		public static DHCP_SERVER_CONFIGURATION FromXml(string sXml)
		{
#if DEBUG
			FromXmlPreCheck();
#endif
			using (XmlScanner xml = new XmlScanner(sXml, "DHCP-SERVER-CONFIGURATION", false))
			{
				return FromXml(xml, out bool bScanEndTag_Dummy);
			}
		}

		internal unsafe static DHCP_SERVER_CONFIGURATION FromXml(XmlScanner xml, out bool bScanEndTag)
		{
			DHCP_SERVER_CONFIGURATION xSelf = new DHCP_SERVER_CONFIGURATION();
			bool b_Scanned_S = false;
			bool b_Scanned_T = false;
			for (;;)
			{
				xml.PreScanEmpty();
				xml.SpaceSep(2);
				xml.Ele = "S";
				if (*(uint*)(xml.pString + xml.nPos) == 3997779)
				{
					xml.nPos += 2;
					if (b_Scanned_S) { throw new XmlScanException(Error.DUP_EXT_ADP_BIND, "S", xml.XmlSnip); }
					xSelf.m_S = xml.ScanString();
					b_Scanned_S = true;
					continue;
				}
				xml.Ele = "T";
				if (*(uint*)(xml.pString + xml.nPos) == 3997780)
				{
					xml.nPos += 2;
					if (b_Scanned_T) { throw new XmlScanException(Error.DUP_EXT_ADP_BIND, "T", xml.XmlSnip); }
					xSelf.m_T = xml.ScanString();
					b_Scanned_T = true;
					continue;
				}
				if ((*(ushort*)(xml.pString + xml.nPos) == '>') || ((*(ushort*)(xml.pString + xml.nPos) == '/') && (*(ushort*)(xml.pString + xml.nPos + 1) == '>')))
				{
					break;
				}
				xml.ScanUnknown();
			}
			xml.Ele = null;
			bScanEndTag = true;
			if (*(ushort*)(xml.pString + xml.nPos) == '>')
			{
				xml.nPos++;
			}
			else
			{
				bScanEndTag = xml.IsTrue();
			}
			if (bScanEndTag)
			{
				xml.PreScanEmpty();
				xml.PushTag("IPV-4-DHCP-SERVER-CONFIGURATION");
				xml.SpaceSep(33);
				if ((*(ushort*)(xml.pString + xml.nPos) == '<') && (*(ushort*)(xml.pString + xml.nPos + 5) == 52) && (((*(long*)(xml.pString + xml.nPos + 1) - 12666743324409929) | (*(long*)(xml.pString + xml.nPos + 5) - 20266490383892532) | (*(long*)(xml.pString + xml.nPos + 9) - 23362616345755715) | (*(long*)(xml.pString + xml.nPos + 13) - 19422142765596741) | (*(long*)(xml.pString + xml.nPos + 17) - 22236810925899858) | (*(long*)(xml.pString + xml.nPos + 21) - 19985036883656782) | (*(long*)(xml.pString + xml.nPos + 25) - 23644177221943381) | (*(uint*)(xml.pString + xml.nPos + 29) - 5177417) | (*(ushort*)(xml.pString + xml.nPos + 31) - 78)) == 0) && xml.HasAdvance(32))
				{
					xml.nPos += 32;
					xSelf.m_IPV_4_DHCP_SERVER_CONFIGURATION = IPV_4_DHCP_SERVER_CONFIGURATION.FromXml(xml, out bool bEndTagScanned);
					if (bEndTagScanned)
					{
						xml.SpaceSep(34);
						if ((*(uint*)(xml.pString + xml.nPos) - 3080252 | *(long*)(xml.pString + xml.nPos + 2) - 12666743324409929 | *(long*)(xml.pString + xml.nPos + 6) - 20266490383892532 | *(long*)(xml.pString + xml.nPos + 10) - 23362616345755715 | *(long*)(xml.pString + xml.nPos + 14) - 19422142765596741 | *(long*)(xml.pString + xml.nPos + 18) - 22236810925899858 | *(long*)(xml.pString + xml.nPos + 22) - 19985036883656782 | *(long*)(xml.pString + xml.nPos + 26) - 23644177221943381 | *(uint*)(xml.pString + xml.nPos + 30) - 5177417 | *(ushort*)(xml.pString + xml.nPos + 32) - 78) != 0)
						{
							xml.PopNonMatchingTag("IPV-4-DHCP-SERVER-CONFIGURATION");
						}
						xml.nPos += 33;
						if (*(ushort*)(xml.pString + xml.nPos) == '>')
						{
							xml.nPos++;
						}
						else
						{
							xml.ScanToTagEnd();
						}
					}
				}
				xml.PopTag();
				xml.PreScanEmpty();
				xml.PushTag("IPV-6-DHCP-SERVER-CONFIGURATION");
				xml.SpaceSep(33);
				if ((*(ushort*)(xml.pString + xml.nPos) == '<') && (*(ushort*)(xml.pString + xml.nPos + 5) == 54) && (((*(long*)(xml.pString + xml.nPos + 1) - 12666743324409929) | (*(long*)(xml.pString + xml.nPos + 5) - 20266490383892534) | (*(long*)(xml.pString + xml.nPos + 9) - 23362616345755715) | (*(long*)(xml.pString + xml.nPos + 13) - 19422142765596741) | (*(long*)(xml.pString + xml.nPos + 17) - 22236810925899858) | (*(long*)(xml.pString + xml.nPos + 21) - 19985036883656782) | (*(long*)(xml.pString + xml.nPos + 25) - 23644177221943381) | (*(uint*)(xml.pString + xml.nPos + 29) - 5177417) | (*(ushort*)(xml.pString + xml.nPos + 31) - 78)) == 0) && xml.HasAdvance(32))
				{
					xml.nPos += 32;
					xSelf.m_IPV_6_DHCP_SERVER_CONFIGURATION = IPV_6_DHCP_SERVER_CONFIGURATION.FromXml(xml, out bool bEndTagScanned);
					if (bEndTagScanned)
					{
						xml.SpaceSep(34);
						if ((*(uint*)(xml.pString + xml.nPos) - 3080252 | *(long*)(xml.pString + xml.nPos + 2) - 12666743324409929 | *(long*)(xml.pString + xml.nPos + 6) - 20266490383892534 | *(long*)(xml.pString + xml.nPos + 10) - 23362616345755715 | *(long*)(xml.pString + xml.nPos + 14) - 19422142765596741 | *(long*)(xml.pString + xml.nPos + 18) - 22236810925899858 | *(long*)(xml.pString + xml.nPos + 22) - 19985036883656782 | *(long*)(xml.pString + xml.nPos + 26) - 23644177221943381 | *(uint*)(xml.pString + xml.nPos + 30) - 5177417 | *(ushort*)(xml.pString + xml.nPos + 32) - 78) != 0)
						{
							xml.PopNonMatchingTag("IPV-6-DHCP-SERVER-CONFIGURATION");
						}
						xml.nPos += 33;
						if (*(ushort*)(xml.pString + xml.nPos) == '>')
						{
							xml.nPos++;
						}
						else
						{
							xml.ScanToTagEnd();
						}
					}
				}
				xml.PopTag();
				xml.PreScanEmpty();
			}
			else
			{
				xml.PreScanEmpty();
			}
			return xSelf;
		}
	}
}
