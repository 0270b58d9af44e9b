/*
 * Serializes and parses two reference element types, local and remote, which share one layout: a
 * required DEST enum, a text Value, and the optional string attributes S, T, BASE, BLUEPRINT-VALUE
 * and INDEX. ToXml hands off to WriteXmlElement, which reserves writer space, writes the start tag
 * with its present attributes, then the escaped text and the end tag, and ToXml finishes the line.
 * FromXml binds a scanner to the element name and passes it to FromScanner. FromScanner reads
 * attributes in any order by comparing raw buffer characters, rejects duplicates and a missing
 * DEST, then reads the text content. The two classes differ only in type name, scanner element
 * name and one capacity constant.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
		public partial class IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF : ARRefBase
		{
			/// <summary>
			/// Required on input, since FromScanner throws without it, and WriteXmlElement writes
			/// the DEST attribute unconditionally, even when no name is available for the value.
			/// </summary>
			protected ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;

			/// <summary>
			/// Stays null when FromScanner reads no content (bScanEndTag false). A null Value still
			/// produces an open tag and an end tag with an empty body.
			/// </summary>
			protected string m_Value;

			public ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
			{
				get
				{
					return this.m_DEST;
				}
				set
				{
					this.m_DEST = value;
				}
			}

			public string Value
			{
				get
				{
					return this.m_Value;
				}
				set
				{
					this.m_Value = value;
				}
			}

			public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
				XmlModel.XmlModelInfo_VisualStudio2019_XmlDom_Zlib();
				// The trailing CR LF is added here rather than in WriteXmlElement, so
				// WriteXmlElement can be called without it.
				this.WriteXmlElement(sbXml, sTag, sType);
				sbXml.Append('\r', '\n');
			}

			internal unsafe void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
			{
				// The estimate counts eight units per character of each optional string, plus
				// fixed overhead; the 59 is the length of this class's type name. With sTag
				// "LOCAL-NETWORK-ENDPOINT-REF" (26 chars) and every optional string null, it is
				// 5+26+8+25+5+5+8+19+9+59+12 = 181; adding S = "abc" gives 181+24 = 205. m_Value's
				// length is not counted.
				int capacity = 5 + sTag.Length + 8 + 25 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 59 + 12;
				sbXml.EnsureCapacity((uint)capacity);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// xsi:type is omitted when the caller's expected type already equals this class's
				// name.
				if (sType != "IP-IAM-AUTHENTIC-CONNECTION-PROPSLOCAL-NETWORK-ENDPOINT-REF")
				{
					sbXml.Append(" xsi:type=\"IP-IAM-AUTHENTIC-CONNECTION-PROPSLOCAL-NETWORK-ENDPOINT-REF\"");
				}
				sbXml.Append(" DEST=\"");
				// Only enum values below 1 are looked up in the name table. Any other value leaves
				// the quotes empty, giving DEST="".
				if ((int)this.m_DEST < 1)
				{
					sbXml.AppendRaw(EnumNames.EthernetPhysicalChannelSubtypes[(int)this.m_DEST]);
				}
				sbXml.Append('"');
				// Each optional attribute is written in this fixed order only when non-null, and
				// its value is escaped. An empty string still writes the attribute with empty
				// quotes.
				if (this.m_S != null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(this.m_S);
					sbXml.Append('"');
				}
				if (this.m_T != null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(this.m_T);
					sbXml.Append('"');
				}
				if (this.m_BASE != null)
				{
					sbXml.Append(" BASE=\"");
					sbXml.AppendEscaped(this.m_BASE);
					sbXml.Append('"');
				}
				if (this.m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if (this.m_INDEX != null)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.AppendEscaped(this.m_INDEX);
					sbXml.Append('"');
				}
				sbXml.Append('>');
				if (this.m_Value != null)
				{
					sbXml.AppendEscaped(this.m_Value);
				}
				// The end tag is written even for null Value, so output is never a self-closing
				// element.
				sbXml.AppendEndTag(sTag);
			}

			public static IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF FromXml(string sXml)
			{
				XmlModel.XmlModelInfo_VisualStudio2019_XmlDom_Zlib();
				bool bScanEndTag;
				// The scanner is disposed by the using block. The bScanEndTag result is discarded,
				// since a top-level parse needs no caller to close the element.
				using (XmlScanner xmlScanner = new XmlScanner(sXml, "LOCAL-NETWORK-ENDPOINT-REF", overloadSwitch: false))
				{
					return IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF.FromScanner(xmlScanner, out bScanEndTag);
				}
			}

			/// <summary>
			/// Scans attributes from the scanner's Position until the loop's end test succeeds,
			/// then reads optional text. The out flag tells the caller whether content and an end
			/// tag were consumed. Attribute order in the input does not matter, because each pass
			/// tries every name.
			/// </summary>
			internal unsafe static IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF FromScanner(XmlScanner s, out bool bScanEndTag)
			{
				IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF result = new IP_IAM_AUTHENTIC_CONNECTION_PROPSLOCAL_NETWORK_ENDPOINT_REF();
				bool hasDest = false;
				bool hasS = false;
				bool hasT = false;
				bool hasBase = false;
				bool hasBlueprintValue = false;
				bool hasIndex = false;
				while (true)
				{
					s.SkipWhitespace();
					// The longest test below reads 16 characters from Position (four longs of four
					// UTF-16 units each), so the buffer must hold that many before any comparison.
					s.EnsureCapacity(16);
					s.TagName = "DEST";
					// The test compares five characters starting at Position, combining one
					// ushort, one long and one ushort. It is zero only when all three match, and
					// on a match Position skips all five.
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 69 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 23644254530502724L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 61)) == 0)
					{
						s.Position += 5u;
						// A repeated attribute is rejected rather than overwriting the earlier
						// value.
						if (hasDest)
						{
							throw new XmlScanException(Error.IllegalValue, "DEST", s.LineInfo);
						}
						// ReadEnum resolves the quoted value against the same name table the
						// writer uses, so a written DEST name parses back to the same value.
						result.m_DEST = (ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ReadEnum(EnumNames.EthernetPhysicalChannelSubtypes);
						hasDest = true;
						continue;
					}
					s.TagName = "S";
					// A single uint covers two characters at Position, so a match consumes exactly
					// those two.
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997779u)
					{
						s.Position += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.IllegalValue, "S", s.LineInfo);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
						continue;
					}
					s.TagName = "T";
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997780u)
					{
						s.Position += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.IllegalValue, "T", s.LineInfo);
						}
						result.m_T = s.ReadAttributeValue();
						hasT = true;
						continue;
					}
					s.TagName = "BASE";
					// This test has the same five-character shape as the DEST test, so Position
					// advances by 5 here too.
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 19422129879580738L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 61)) == 0)
					{
						s.Position += 5u;
						if (hasBase)
						{
							throw new XmlScanException(Error.IllegalValue, "BASE", s.LineInfo);
						}
						result.m_BASE = s.ReadAttributeValue();
						hasBase = true;
						continue;
					}
					s.TagName = "BLUEPRINT-VALUE";
					// This is the only test that spans all 16 characters reserved above, as four
					// longs ORed together, and it is zero only if every chunk matches.
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 76 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 19422138470236226L | *(long*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 21955361721417808L | *(long*)((nint)s.Buffer + (nint)((s.Position + 8) * 2)) - 18296242856329300L | *(long*)((nint)s.Buffer + (nint)((s.Position + 12) * 2)) - 17170269937664076L) == 0)
					{
						s.Position += 16u;
						if (hasBlueprintValue)
						{
							throw new XmlScanException(Error.IllegalValue, "BLUEPRINT-VALUE", s.LineInfo);
						}
						result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
						hasBlueprintValue = true;
						continue;
					}
					s.TagName = "INDEX";
					// One long plus one uint cover six characters. This branch has no continue
					// because the else below is the only code left in the loop body.
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 78 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 3997784u)) == 0)
					{
						s.Position += 6u;
						if (hasIndex)
						{
							throw new XmlScanException(Error.IllegalValue, "INDEX", s.LineInfo);
						}
						result.m_INDEX = s.ReadAttributeValue();
						hasIndex = true;
					}
					else
					{
						// When no known attribute matched, the loop ends if the characters at
						// Position pass the terminator test. Otherwise SkipAttribute moves past
						// the unknown attribute, so unrecognized attributes are ignored rather
						// than rejected.
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62 || (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 47 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
				s.TagName = null;
				// DEST is the only mandatory attribute. The error names the type, not the
				// attribute.
				if (!hasDest)
				{
					throw new XmlScanException(Error.TagExpected, "IP-IAM-AUTHENTIC-CONNECTION-PROPSLOCAL-NETWORK-ENDPOINT-REF", s.LineInfo);
				}
				bScanEndTag = true;
				// Fast path: the character already tested as a terminator is consumed directly,
				// leaving bScanEndTag true. Any other terminator is left to ScanStartTagEnd, which
				// decides whether content follows.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
				{
					s.Position++;
				}
				else
				{
					bScanEndTag = s.ScanStartTagEnd();
				}
				if (bScanEndTag)
				{
					string text = s.ReadText();
					// Value joins the text read first with whatever ReadToEndTag returns, so
					// content is not lost if ReadText stops early.
					result.m_Value = text + s.ReadToEndTag();
					s.SkipWhitespace();
				}
				else
				{
					// Whitespace is skipped on both paths, so the caller resumes at the next token
					// either way.
					s.SkipWhitespace();
				}
				return result;
			}
		}

		public partial class IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF : ARRefBase
		{
			/// <summary>
			/// Same role as in the local class: required on input and written unconditionally.
			/// </summary>
			protected ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;

			protected string m_Value;

			public ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
			{
				get
				{
					return this.m_DEST;
				}
				set
				{
					this.m_DEST = value;
				}
			}

			public string Value
			{
				get
				{
					return this.m_Value;
				}
				set
				{
					this.m_Value = value;
				}
			}

			public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
			{
				XmlModel.XmlModelInfo_VisualStudio2019_XmlDom_Zlib();
				this.WriteXmlElement(sbXml, sTag, sType);
				sbXml.Append('\r', '\n');
			}

			internal unsafe void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
			{
				// The constant here is 60 instead of 59 because this type name is one character
				// longer, e.g. 181 becomes 182 for a tag of the same length.
				int capacity = 5 + sTag.Length + 8 + 25 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 60 + 12;
				sbXml.EnsureCapacity((uint)capacity);
				sbXml.Append('<');
				sbXml.Append(sTag);
				if (sType != "IP-IAM-AUTHENTIC-CONNECTION-PROPSREMOTE-NETWORK-ENDPOINT-REF")
				{
					sbXml.Append(" xsi:type=\"IP-IAM-AUTHENTIC-CONNECTION-PROPSREMOTE-NETWORK-ENDPOINT-REF\"");
				}
				sbXml.Append(" DEST=\"");
				// As in the local class, values of 1 or more yield an empty DEST attribute.
				if ((int)this.m_DEST < 1)
				{
					sbXml.AppendRaw(EnumNames.EthernetPhysicalChannelSubtypes[(int)this.m_DEST]);
				}
				sbXml.Append('"');
				if (this.m_S != null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(this.m_S);
					sbXml.Append('"');
				}
				if (this.m_T != null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(this.m_T);
					sbXml.Append('"');
				}
				if (this.m_BASE != null)
				{
					sbXml.Append(" BASE=\"");
					sbXml.AppendEscaped(this.m_BASE);
					sbXml.Append('"');
				}
				if (this.m_BLUEPRINT_VALUE != null)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if (this.m_INDEX != null)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.AppendEscaped(this.m_INDEX);
					sbXml.Append('"');
				}
				sbXml.Append('>');
				if (this.m_Value != null)
				{
					sbXml.AppendEscaped(this.m_Value);
				}
				sbXml.AppendEndTag(sTag);
			}

			public static IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF FromXml(string sXml)
			{
				XmlModel.XmlModelInfo_VisualStudio2019_XmlDom_Zlib();
				bool bScanEndTag;
				// Differs from the local FromXml only in the element name the scanner is bound to.
				using (XmlScanner xmlScanner = new XmlScanner(sXml, "REMOTE-NETWORK-ENDPOINT-REF", overloadSwitch: false))
				{
					return IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF.FromScanner(xmlScanner, out bScanEndTag);
				}
			}

			/// <summary>
			/// The logic matches the local parser step for step. A change to one is normally needed
			/// in the other to keep both formats consistent.
			/// </summary>
			internal unsafe static IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF FromScanner(XmlScanner s, out bool bScanEndTag)
			{
				IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF result = new IP_IAM_AUTHENTIC_CONNECTION_PROPSREMOTE_NETWORK_ENDPOINT_REF();
				bool hasDest = false;
				bool hasS = false;
				bool hasT = false;
				bool hasBase = false;
				bool hasBlueprintValue = false;
				bool hasIndex = false;
				while (true)
				{
					s.SkipWhitespace();
					// The same 16-character reserve protects the BLUEPRINT-VALUE comparison below.
					s.EnsureCapacity(16);
					s.TagName = "DEST";
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 69 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 23644254530502724L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 61)) == 0)
					{
						s.Position += 5u;
						if (hasDest)
						{
							throw new XmlScanException(Error.IllegalValue, "DEST", s.LineInfo);
						}
						result.m_DEST = (ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.ReadEnum(EnumNames.EthernetPhysicalChannelSubtypes);
						hasDest = true;
						continue;
					}
					s.TagName = "S";
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997779u)
					{
						s.Position += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.IllegalValue, "S", s.LineInfo);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
						continue;
					}
					s.TagName = "T";
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997780u)
					{
						s.Position += 2u;
						if (hasT)
						{
							throw new XmlScanException(Error.IllegalValue, "T", s.LineInfo);
						}
						result.m_T = s.ReadAttributeValue();
						hasT = true;
						continue;
					}
					s.TagName = "BASE";
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 65 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 19422129879580738L | (long)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 61)) == 0)
					{
						s.Position += 5u;
						if (hasBase)
						{
							throw new XmlScanException(Error.IllegalValue, "BASE", s.LineInfo);
						}
						result.m_BASE = s.ReadAttributeValue();
						hasBase = true;
						continue;
					}
					s.TagName = "BLUEPRINT-VALUE";
					// The same four-chunk comparison as in the local class. Every chunk must match
					// for the attribute to be taken.
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 76 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 19422138470236226L | *(long*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 21955361721417808L | *(long*)((nint)s.Buffer + (nint)((s.Position + 8) * 2)) - 18296242856329300L | *(long*)((nint)s.Buffer + (nint)((s.Position + 12) * 2)) - 17170269937664076L) == 0)
					{
						s.Position += 16u;
						if (hasBlueprintValue)
						{
							throw new XmlScanException(Error.IllegalValue, "BLUEPRINT-VALUE", s.LineInfo);
						}
						result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
						hasBlueprintValue = true;
						continue;
					}
					s.TagName = "INDEX";
					if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 78 && (*(long*)((nint)s.Buffer + (nint)s.Position * 2L) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 3997784u)) == 0)
					{
						s.Position += 6u;
						if (hasIndex)
						{
							throw new XmlScanException(Error.IllegalValue, "INDEX", s.LineInfo);
						}
						result.m_INDEX = s.ReadAttributeValue();
						hasIndex = true;
					}
					else
					{
						// Unknown attributes are skipped here as well, not rejected.
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62 || (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 47 && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 62))
						{
							break;
						}
						s.SkipAttribute();
					}
				}
				s.TagName = null;
				if (!hasDest)
				{
					// The missing-DEST error reports this class's type name.
					throw new XmlScanException(Error.TagExpected, "IP-IAM-AUTHENTIC-CONNECTION-PROPSREMOTE-NETWORK-ENDPOINT-REF", s.LineInfo);
				}
				bScanEndTag = true;
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62)
				{
					s.Position++;
				}
				else
				{
					// ScanStartTagEnd's result decides whether text content and an end tag are
					// read below.
					bScanEndTag = s.ScanStartTagEnd();
				}
				if (bScanEndTag)
				{
					string text = s.ReadText();
					// Text before and through the end tag forms Value, mirroring the local parser.
					result.m_Value = text + s.ReadToEndTag();
					s.SkipWhitespace();
				}
				else
				{
					s.SkipWhitespace();
				}
				return result;
			}
		}
}
