/*
 * Converts a SOMEIP-SERVICE-DISCOVERY XML element to an object and back. Four optional child
 * values sit in protected fields behind plain properties. WriteXmlElement emits them in a fixed
 * order, and ReadXml expects that same order when parsing. ReadXml first reads the S and T
 * attributes, then hands each child to that child type's ReadXml and consumes the child's closing
 * tag itself. FromXml and ToXml are the public entry points, and each calls
 * LibraryContext.EnsureInitialized first.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_DISCOVERY_Class;
using System;
using ValreRex.ASLL;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOMEIP_SERVICE_DISCOVERY : ARObjectBase
	{
		/// <summary>
		/// A null field means the child element is absent; the writer skips null fields, and the
		/// reader leaves a field null when its element is not found.
		/// </summary>
		protected SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF m_MULTICAST_SD_IP_ADDRESS_REF;
		protected SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF m_MULTICAST_SECURE_COM_PROPS_REF;
		protected POSITIVE_INTEGER m_SOMEIP_SERVICE_DISCOVERY_PORT;
		protected SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS m_UNICAST_SECURE_COM_PROPS_REFS;
		public SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF MULTICAST_SD_IP_ADDRESS_REF
		{
			get
			{
				return m_MULTICAST_SD_IP_ADDRESS_REF;
			}
			set
			{
				m_MULTICAST_SD_IP_ADDRESS_REF = value;
			}
		}
		public SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF MULTICAST_SECURE_COM_PROPS_REF
		{
			get
			{
				return m_MULTICAST_SECURE_COM_PROPS_REF;
			}
			set
			{
				m_MULTICAST_SECURE_COM_PROPS_REF = value;
			}
		}
		public POSITIVE_INTEGER SOMEIP_SERVICE_DISCOVERY_PORT
		{
			get
			{
				return m_SOMEIP_SERVICE_DISCOVERY_PORT;
			}
			set
			{
				m_SOMEIP_SERVICE_DISCOVERY_PORT = value;
			}
		}
		public SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS UNICAST_SECURE_COM_PROPS_REFS
		{
			get
			{
				return m_UNICAST_SECURE_COM_PROPS_REFS;
			}
			set
			{
				m_UNICAST_SECURE_COM_PROPS_REFS = value;
			}
		}
		/// <summary>
		/// Writes the whole element, then a CRLF after its closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryContext.EnsureInitialized();
			WriteXmlElement(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint passed to EnsureLength before writing. For example, with sTag
			// "SOMEIP-SERVICE-DISCOVERY" (24 chars) and S and T both null, the total is
			// 5+24+5+0+5+0+24+12 = 75.
			int num = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 24 + 12;
			sbXml.EnsureLength((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "SOMEIP-SERVICE-DISCOVERY")
			{
				sbXml.Write(" xsi:type=\"SOMEIP-SERVICE-DISCOVERY\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				// Attribute values are escaped; the tag and the fixed attribute text are written
				// as they stand.
				sbXml.WriteEscaped(m_S);
				sbXml.Write('\"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('\"');
			}
			sbXml.Write('>', '\r', '\n');
			// The children are written in the same order that ReadXml matches them, so the output
			// can be read back.
			if (m_MULTICAST_SD_IP_ADDRESS_REF != null)
			{
				m_MULTICAST_SD_IP_ADDRESS_REF.ToXml(sbXml, "MULTICAST-SD-IP-ADDRESS-REF", "SOMEIP-SERVICE-DISCOVERYMULTICAST-SD-IP-ADDRESS-REF");
			}
			if (m_MULTICAST_SECURE_COM_PROPS_REF != null)
			{
				m_MULTICAST_SECURE_COM_PROPS_REF.ToXml(sbXml, "MULTICAST-SECURE-COM-PROPS-REF", "SOMEIP-SERVICE-DISCOVERYMULTICAST-SECURE-COM-PROPS-REF");
			}
			if (m_SOMEIP_SERVICE_DISCOVERY_PORT != null)
			{
				m_SOMEIP_SERVICE_DISCOVERY_PORT.ToXml(sbXml, "SOMEIP-SERVICE-DISCOVERY-PORT", "POSITIVE-INTEGER");
			}
			if (m_UNICAST_SECURE_COM_PROPS_REFS != null)
			{
				// This child uses a ToXml overload that takes only the tag name.
				m_UNICAST_SECURE_COM_PROPS_REFS.ToXml(sbXml, "UNICAST-SECURE-COM-PROPS-REFS");
			}
			sbXml.WriteEndTag(sTag);
		}
		public static SOMEIP_SERVICE_DISCOVERY FromXml(string sXml)
		{
			LibraryContext.EnsureInitialized();
			// The using block disposes the scanner even if ReadXml throws. The end-tag flag is
			// discarded.
			using (global::Native.XmlStreamScanner t = new global::Native.XmlStreamScanner(sXml, "SOMEIP-SERVICE-DISCOVERY", false))
			{
				bool flag;
				return ReadXml(t, out flag);
			}
		}
		/// <summary>
		/// Reads the UTF-16 char at Position + offset straight from the scanner buffer. Each caller
		/// first asks DataAvailable for at least as many characters as it then reads from Position.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(char*)((nint)s.Buffer + (nint)((s.Position + offset) * 2ul));
		}
		/// <summary>
		/// Compares the text one char at a time from the current position and stops at the first
		/// mismatch; Position is not moved.
		/// </summary>
		private static bool MatchesAt(global::Native.XmlStreamScanner s, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}
		internal static SOMEIP_SERVICE_DISCOVERY ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SOMEIP_SERVICE_DISCOVERY sOMEIP_SERVICE_DISCOVERY = new SOMEIP_SERVICE_DISCOVERY();
			bool flag = false;
			bool flag2 = false;
			// Attribute loop. Each pass matches S=, T=, or the end of the start tag, and skips any
			// other attribute.
			while (true)
			{
				s.SkipWhitespace();
				s.DataAvailable(2u);
				s.CurrentAttribute = "S";
				if (MatchesAt(s, "S="))
				{
					s.Position += 2u;
					if (flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
					sOMEIP_SERVICE_DISCOVERY.m_S = s.ReadAttributeValue();
					flag = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (MatchesAt(s, "T="))
				{
					s.Position += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
					sOMEIP_SERVICE_DISCOVERY.m_T = s.ReadAttributeValue();
					flag2 = true;
					continue;
				}
				// Either '>' or "/>" ends the start tag.
				if (CharAt(s, 0u) == '>' || (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>'))
				{
					break;
				}
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// Defaults to true for a plain '>'. Otherwise ScanTagEnd decides the value, and no
			// children are read when it returns false.
			bScanEndTag = true;
			if (CharAt(s, 0u) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				s.SkipWhitespace();
				// Depth is raised and ElementPath set before each child is matched, then lowered
				// after, so scanner errors report the child's path.
				s.Depth++;
				s.ElementPath[s.Depth] = "MULTICAST-SD-IP-ADDRESS-REF";
				s.DataAvailable(29u);
				// "<MULTICAST-SD-IP-ADDRESS-REF" is 28 chars, so 29 are requested: 28 to match
				// plus one for the IsNameEnd check at offset 28.
				if (MatchesAt(s, "<MULTICAST-SD-IP-ADDRESS-REF") && s.IsNameEnd(28u))
				{
					s.Position += 28u;
					sOMEIP_SERVICE_DISCOVERY.m_MULTICAST_SD_IP_ADDRESS_REF = SOMEIP_SERVICE_DISCOVERYMULTICAST_SD_IP_ADDRESS_REF.ReadXml(s, out var bScanEndTag2);
					// Here this method consumes the child's closing tag.
					// "</MULTICAST-SD-IP-ADDRESS-REF" is 29 chars; after them comes either '>' or
					// more text skipped up to the tag close.
					if (bScanEndTag2)
					{
						s.DataAvailable(30u);
						if (!MatchesAt(s, "</MULTICAST-SD-IP-ADDRESS-REF"))
						{
							s.ReportEndTagMismatch("MULTICAST-SD-IP-ADDRESS-REF");
						}
						s.Position += 29u;
						if (CharAt(s, 0u) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "MULTICAST-SECURE-COM-PROPS-REF";
				s.DataAvailable(32u);
				// If a child appears out of order, it fails this match, its field stays null, and
				// the later checks are tried against it instead.
				if (MatchesAt(s, "<MULTICAST-SECURE-COM-PROPS-REF") && s.IsNameEnd(31u))
				{
					s.Position += 31u;
					sOMEIP_SERVICE_DISCOVERY.m_MULTICAST_SECURE_COM_PROPS_REF = SOMEIP_SERVICE_DISCOVERYMULTICAST_SECURE_COM_PROPS_REF.ReadXml(s, out var bScanEndTag3);
					if (bScanEndTag3)
					{
						s.DataAvailable(33u);
						if (!MatchesAt(s, "</MULTICAST-SECURE-COM-PROPS-REF"))
						{
							s.ReportEndTagMismatch("MULTICAST-SECURE-COM-PROPS-REF");
						}
						s.Position += 32u;
						if (CharAt(s, 0u) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "SOMEIP-SERVICE-DISCOVERY-PORT";
				s.DataAvailable(31u);
				if (MatchesAt(s, "<SOMEIP-SERVICE-DISCOVERY-PORT") && s.IsNameEnd(30u))
				{
					s.Position += 30u;
					sOMEIP_SERVICE_DISCOVERY.m_SOMEIP_SERVICE_DISCOVERY_PORT = POSITIVE_INTEGER.ReadXml(s, out var bScanEndTag4);
					if (bScanEndTag4)
					{
						s.DataAvailable(32u);
						if (!MatchesAt(s, "</SOMEIP-SERVICE-DISCOVERY-PORT"))
						{
							s.ReportEndTagMismatch("SOMEIP-SERVICE-DISCOVERY-PORT");
						}
						s.Position += 31u;
						if (CharAt(s, 0u) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
				s.Depth++;
				s.ElementPath[s.Depth] = "UNICAST-SECURE-COM-PROPS-REFS";
				s.DataAvailable(31u);
				if (MatchesAt(s, "<UNICAST-SECURE-COM-PROPS-REFS") && s.IsNameEnd(30u))
				{
					s.Position += 30u;
					sOMEIP_SERVICE_DISCOVERY.m_UNICAST_SECURE_COM_PROPS_REFS = SOMEIP_SERVICE_DISCOVERYUNICAST_SECURE_COM_PROPS_REFS.ReadXml(s, out var bScanEndTag5);
					if (bScanEndTag5)
					{
						s.DataAvailable(32u);
						if (!MatchesAt(s, "</UNICAST-SECURE-COM-PROPS-REFS"))
						{
							s.ReportEndTagMismatch("UNICAST-SECURE-COM-PROPS-REFS");
						}
						s.Position += 31u;
						if (CharAt(s, 0u) == '>')
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			// This element's own closing tag is not consumed here; the caller handles it when
			// bScanEndTag is true, as this method does for its children.
			return sOMEIP_SERVICE_DISCOVERY;
		}
		public SOMEIP_SERVICE_DISCOVERY()
		{
		}
	}
}
