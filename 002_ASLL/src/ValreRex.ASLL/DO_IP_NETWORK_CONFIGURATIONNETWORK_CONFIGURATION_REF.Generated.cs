/*
 * Reads and writes one XML reference element that carries a required DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml
 * and WriteXml reserve buffer space from a length estimate, then write the start tag, the
 * attributes, the escaped text and the end tag. FromXml wraps a string in a scanner and passes it
 * to Scan. Scan accepts attributes in any order, skips unknown ones, rejects repeats and requires
 * DEST before it reads the text. Both public entry points call Runtime.Guard.Instance.EnsureReady
 * before doing any work.
 */
using ValreRex.Xml.Dialects.File_DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF_Generated;
using System;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF : ARRefBase
	{
		/// <summary>
		/// Written and read through the DEST attribute. Scan throws when DEST is absent, so every
		/// object it returns has this field set from the input.
		/// </summary>
		protected PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content. Scan leaves it null when ScanTagClose returns false. When writing,
		/// null puts nothing between the start and end tags.
		/// </summary>
		protected string m_Value;

		public PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Runtime.Guard.Instance.EnsureReady();
			WriteXml(sbXml, sTag, sType);
			// Only ToXml adds the CRLF after the element. WriteXml called on its own ends at the
			// end tag.
			sbXml.WriteChar('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimated capacity: fixed counts for tag and attribute syntax plus eight slots per
			// character of each non-null optional string. With a 10-character tag and every
			// optional string null, the sum is 180. A 4-character S raises it to 212.
			int num = 5 + sTag.Length + 8 + 47 + 5 + ((m_S != null) ? (m_S.Length << 3) : 0) + 5 + ((m_T != null) ? (m_T.Length << 3) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length << 3) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length << 3) : 0) + 52 + 12;
			sbXml.Ensure((uint)num);
			sbXml.WriteChar('<');
			sbXml.WriteChar(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own type name.
			if (sType != "DO-IP-NETWORK-CONFIGURATIONNETWORK-CONFIGURATION-REF")
			{
				sbXml.WriteChar(" xsi:type=\"DO-IP-NETWORK-CONFIGURATIONNETWORK-CONFIGURATION-REF\"");
			}
			sbXml.WriteChar(" DEST=\"");
			if (m_DEST <= (PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM)0)
			{
				sbXml.WriteRaw(EnumNames.Lookup.EndpointSubtypes[(int)m_DEST]);
			}
			sbXml.WriteChar('"');
			// Each optional attribute appears only when its value is non-null. They are written in
			// a fixed order with escaped values.
			if (m_S != null)
			{
				sbXml.WriteChar(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.WriteChar(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.WriteChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.WriteChar(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.WriteChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteChar(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteChar(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>');
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF FromXml(string sXml)
		{
			Runtime.Guard.Instance.EnsureReady();
			// The using block disposes the scanner after Scan returns. Whether an end tag was
			// scanned is not passed back to FromXml's caller.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "NETWORK-CONFIGURATION-REF", false))
			{
				bool bScanEndTag;
				return Scan(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares characters starting at Position without moving it, and returns false at the
		/// first mismatch. The caller advances Position by the name's length on a match. There is
		/// no bounds check here, so the caller's Ensure call comes first.
		/// </summary>
		private static unsafe bool IsAttributeAt(global::Native.XmlStreamScanner scanner, string name)
		{
			for (int i = 0; i < name.Length; i++)
			{
				if (scanner.Buffer[scanner.Position + (uint)i] != name[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static unsafe DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF Scan(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF result = new DO_IP_NETWORK_CONFIGURATIONNETWORK_CONFIGURATION_REF();
			// One flag per known attribute, so a second occurrence of the same attribute can be
			// detected.
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				scanner.SkipWhitespace();
				// 16 is the length of BLUEPRINT-VALUE=, the longest name tested below.
				scanner.Ensure(16u);
				scanner.CurrentAttribute = "DEST";
				// Each tested name includes its '=', so S= matches only an attribute named exactly
				// S. On a match Position moves past the name and the '=', for example 5 for DEST=.
				if (IsAttributeAt(scanner, "DEST="))
				{
					scanner.Position += 5u;
					if (hasDest)
					{
						// A repeated attribute throws error 29 with the attribute's name and the
						// scanner location.
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "DEST", scanner.Location);
					}
					result.m_DEST = (PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION__SUBTYPES_ENUM)scanner.ReadEnumAttribute(EnumNames.Lookup.EndpointSubtypes);
					hasDest = true;
				}
				else
				{
					scanner.CurrentAttribute = "S";
					if (IsAttributeAt(scanner, "S="))
					{
						scanner.Position += 2u;
						if (hasS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "S", scanner.Location);
						}
						result.m_S = scanner.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						scanner.CurrentAttribute = "T";
						if (IsAttributeAt(scanner, "T="))
						{
							scanner.Position += 2u;
							if (hasT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "T", scanner.Location);
							}
							result.m_T = scanner.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							scanner.CurrentAttribute = "BASE";
							if (IsAttributeAt(scanner, "BASE="))
							{
								scanner.Position += 5u;
								if (hasBase)
								{
									throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BASE", scanner.Location);
								}
								result.m_BASE = scanner.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								scanner.CurrentAttribute = "BLUEPRINT-VALUE";
								if (IsAttributeAt(scanner, "BLUEPRINT-VALUE="))
								{
									scanner.Position += 16u;
									if (hasBlueprintValue)
									{
										throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "BLUEPRINT-VALUE", scanner.Location);
									}
									result.m_BLUEPRINT_VALUE = scanner.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									scanner.CurrentAttribute = "INDEX";
									if (IsAttributeAt(scanner, "INDEX="))
									{
										scanner.Position += 6u;
										if (hasIndex)
										{
											throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)29, "INDEX", scanner.Location);
										}
										result.m_INDEX = scanner.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// Attribute parsing ends at '>' or '/>'. Any other unknown
										// attribute is skipped and the loop continues.
										if (scanner.Buffer[scanner.Position] == '>' || (scanner.Buffer[scanner.Position] == '/' && scanner.Buffer[scanner.Position + 1] == '>'))
										{
											break;
										}
										scanner.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			scanner.CurrentAttribute = null;
			// DEST is required. Its absence throws error 8, which names the element.
			if (!hasDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error)8, "DO-IP-NETWORK-CONFIGURATIONNETWORK-CONFIGURATION-REF", scanner.Location);
			}
			bScanEndTag = true;
			// A '>' is consumed directly and content follows. Otherwise ScanTagClose decides
			// whether content and an end tag follow.
			if (scanner.Buffer[scanner.Position] == '>')
			{
				scanner.Position++;
			}
			else
			{
				bScanEndTag = scanner.ScanTagClose();
			}
			if (bScanEndTag)
			{
				string text = scanner.ReadText();
				// Value is the text from ReadText joined with the rest of the text read up to the
				// end tag.
				result.m_Value = text + scanner.ReadTextToEndTag();
				scanner.SkipWhitespace();
			}
			else
			{
				scanner.SkipWhitespace();
			}
			return result;
		}
	}
}
