/*
 * Reads and writes a reference element with a mandatory DEST enum attribute and optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes. The optional values are held in m_S, m_T,
 * m_BASE, m_BLUEPRINT_VALUE and m_INDEX, and the text content is held in Value. WriteXml sizes the
 * buffer, writes the attributes that are set and the escaped text, and adds xsi:type when the
 * caller's expected type differs. FromXml accepts attributes in any order until the tag ends and
 * rejects repeats and a missing DEST, then reads the element text.
 */
using XmlManager = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCETCP_IP_ICMP_PROPS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECU_INSTANCETCP_IP_ICMP_PROPS_REF:ARRefBase
	{
		protected ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM DEST {
			get {
				return m_DEST;
			}
			set {
				m_DEST = value;
			}
		}
		public string Value {
			get {
				return m_Value;
			}
			set {
				m_Value = value;
			}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			WhatTheFuck.WTF();
#pragma warning disable 219
			WriteXml(sbXml, sTag, sType);
#pragma warning restore 219
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unsafe
			{
				// Besides fixed counts, this reserves eight characters for each character of every
				// optional string that is set.
				int capacity = 5 + sTag.Length + 8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 33 + 12;
				sbXml.Check((uint)capacity);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The xsi:type attribute appears only when the caller expects a different type
				// name, so a plain reference is written without it.
				if (sType != "ECU-INSTANCETCP-IP-ICMP-PROPS-REF")
					sbXml.Append(@" xsi:type=""ECU-INSTANCETCP-IP-ICMP-PROPS-REF""");
				sbXml.Append(@" DEST=""");
				// Only a DEST value below 1 is looked up in str_tab; any other value writes an
				// empty DEST attribute.
				if((int)m_DEST<1)
					sbXml.AppendEnumString(_ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM.str_tab[(int)m_DEST]);
				sbXml.Append('"');
				if (m_S != null)
				{
					sbXml.Append(@" S=""");
					sbXml.AppendEscaped(m_S);
					sbXml.Append('"');
				}
				if (m_T != null)
				{
					sbXml.Append(@" T=""");
					sbXml.AppendEscaped(m_T);
					sbXml.Append('"');
				}
				if (m_BASE != null)
				{
					sbXml.Append(@" BASE=""");
					sbXml.AppendEscaped(m_BASE);
					sbXml.Append('"');
				}
				if (m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(@" BLUEPRINT-VALUE=""");
					sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if (m_INDEX != null)
				{
					sbXml.Append(@" INDEX=""");
					sbXml.AppendEscaped(m_INDEX);
					sbXml.Append('"');
				}
				// The start tag is always closed with '>' and followed by an end tag, even when
				// Value is null.
				sbXml.Append('>');
				if (m_Value != null)
					sbXml.AppendEscaped(m_Value);
				sbXml.AppendEndTag(sTag); 
			}
		}
		public static ECU_INSTANCETCP_IP_ICMP_PROPS_REF FromXml(string sXml)
		{
			WhatTheFuck.WTF();
			using (XmlManager s = new XmlManager(sXml, "TCP-IP-ICMP-PROPS-REF", false))
			{
				bool bScanEndTag;
#pragma warning disable 219
				return FromXml(s, out bScanEndTag);
#pragma warning restore 219
			}
		}
		internal static unsafe ECU_INSTANCETCP_IP_ICMP_PROPS_REF FromXml(XmlManager s,  out bool bScanEndTag)
		{
			ECU_INSTANCETCP_IP_ICMP_PROPS_REF _ECU_INSTANCETCP_IP_ICMP_PROPS_REF = new ECU_INSTANCETCP_IP_ICMP_PROPS_REF();
			// One flag per attribute records whether that attribute has been seen, so a second
			// occurrence throws SCAN_REFONCE.
			bool DEST = false;
			bool S = false;
			bool T = false;
			bool BASE = false;
			bool BLUEPRINT_VALUE = false;
			bool INDEX = false;
			while (true)
			{
				s.SkipWhitespaceAndClosingXmlComments();
				s.Check(16);
				s.sCurrentOption = "DEST";
				// Each test checks one character first, then compares the whole name by XOR. The
				// cursor then moves past exactly the characters compared, which is five here.
				if (*(s.sRaw + s.nScanLast + 1) == 'E' && ((*(long*)(s.sRaw + s.nScanLast) ^ 23644254530502724) | (*(ushort*)(s.sRaw + s.nScanLast + 4) ^ 61)) == 0)
				{
					s.nScanLast += 5;
					if (DEST) throw new XmlScanException(Error.SCAN_REFONCE,"DEST", s.LineNumber);
					_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_DEST =(ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM)s.ScanEnum(_ETH_TCP_IP_ICMP_PROPS__SUBTYPES_ENUM.str_tab);
					DEST = true;
				}
				else
				{
					s.sCurrentOption = "S";
					// S and T are each compared as a single 32-bit read of two characters, so the
					// skip is 2.
					if (*(uint*)(s.sRaw + s.nScanLast) == 3997779)
					{
						s.nScanLast += 2;
						if (S) throw new XmlScanException(Error.SCAN_REFONCE,"S", s.LineNumber);
						_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_S = s.ScanStr();
						S = true;
					}
					else
					{
						s.sCurrentOption = "T";
						if (*(uint*)(s.sRaw + s.nScanLast) == 3997780)
						{
							s.nScanLast += 2;
							if (T) throw new XmlScanException(Error.SCAN_REFONCE,"T", s.LineNumber);
							_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_T = s.ScanStr();
							T = true;
						}
						else
						{
							s.sCurrentOption = "BASE";
							if (*(s.sRaw + s.nScanLast + 1) == 'A' && ((*(long*)(s.sRaw + s.nScanLast) ^ 19422129879580738) | (*(ushort*)(s.sRaw + s.nScanLast + 4) ^ 61)) == 0)
							{
								s.nScanLast += 5;
								if (BASE) throw new XmlScanException(Error.SCAN_REFONCE,"BASE", s.LineNumber);
								_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_BASE = s.ScanStr();
								BASE = true;
							}
							else
							{
								s.sCurrentOption = "BLUEPRINT-VALUE";
								// Four 64-bit reads cover 16 characters, which matches the skip of
								// 16.
								if (*(s.sRaw + s.nScanLast + 1) == 'L' && ((*(long*)(s.sRaw + s.nScanLast) ^ 19422138470236226) |
									(*(long*)(s.sRaw + s.nScanLast + 4) ^ 21955361721417808) |
									(*(long*)(s.sRaw + s.nScanLast + 8) ^ 18296242856329300) |
									(*(long*)(s.sRaw + s.nScanLast + 12) ^ 17170269937664076)) == 0)
								{
									s.nScanLast += 16;
									if (BLUEPRINT_VALUE) throw new XmlScanException(Error.SCAN_REFONCE,"BLUEPRINT-VALUE", s.LineNumber);
									_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_BLUEPRINT_VALUE = s.ScanStr();
									BLUEPRINT_VALUE = true;
								}
								else
								{
									s.sCurrentOption = "INDEX";
									if (*(s.sRaw + s.nScanLast + 1) == 'N' && ((*(long*)(s.sRaw + s.nScanLast) ^ 19422065455923273) | (*(uint*)(s.sRaw + s.nScanLast + 4) ^ 3997784)) == 0)
									{
										s.nScanLast += 6;
										if (INDEX) throw new XmlScanException(Error.SCAN_REFONCE,"INDEX", s.LineNumber);
										_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_INDEX = s.ScanStr();
										INDEX = true;
									}
									else if (*(s.sRaw + s.nScanLast) == '>' || (*(s.sRaw + s.nScanLast) == '/' && *(s.sRaw + s.nScanLast + 1) == '>'))
										break;
									else
										s.SkipUnknownOption();
								}
							}
						}
					}
				}
			}
			s.sCurrentOption = null;
			// DEST is mandatory, so a reference without it throws SCAN_MANDREFERROR once all
			// attributes are read.
			if (!DEST)
				throw new XmlScanException(Error.SCAN_MANDREFERROR,"ECU-INSTANCETCP-IP-ICMP-PROPS-REF", s.LineNumber);
			bScanEndTag = true;
			// Otherwise FindEndTagLowest decides bScanEndTag; when it is false no text is read and
			// Value stays null.
			if (*(s.sRaw + s.nScanLast) == '>')
				s.nScanLast++;
			else
				bScanEndTag = s.FindEndTagLowest();
			if (bScanEndTag)
			{
				string sTmpString = s.ScanElementText();
				// Value joins the text from ScanElementText with whatever ScanElementTextEnd
				// returns.
				_ECU_INSTANCETCP_IP_ICMP_PROPS_REF.m_Value = sTmpString + s.ScanElementTextEnd();
				s.SkipWhitespaceAndClosingXmlComments();
			}
			else
				s.SkipWhitespaceAndClosingXmlComments();
			return _ECU_INSTANCETCP_IP_ICMP_PROPS_REF;
		}
	}
}
