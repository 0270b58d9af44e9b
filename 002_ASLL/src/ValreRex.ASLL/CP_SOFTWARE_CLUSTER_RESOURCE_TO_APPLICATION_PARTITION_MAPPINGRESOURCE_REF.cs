/*
 * Maps a reference element with a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content to and from XML. ToXml writes the element
 * through WriteElement, which sizes the writer first and then emits the tag, the attributes and
 * the escaped text. FromXml opens a scanner over a string and hands it to Parse, which reads
 * attributes in any order and then the element body into Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF : ARRefBase
	{
		protected CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM DEST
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

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Check();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes one complete element, from start tag to end tag. ToXml adds the trailing line
		/// break; this method does not.
		/// </summary>
		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 units per character of each non-null inherited string, plus fixed
			// overhead. For tag "RESOURCE-REF" with all optional strings null, the result is
			// 5+12+8+42+5+5+8+19+9+73+12 = 198.
			int capacity = 5 + sTag.Length + 8 + 42 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 73 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this element's own.
			if (sType != "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPINGRESOURCE-REF")
			{
				sbXml.Append(" xsi:type=\"CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPINGRESOURCE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Values of 3 or more, or negative values, match no name in the table, so DEST is
			// written as an empty quoted value.
			if ((int)m_DEST < 3)
			{
				sbXml.AppendRaw(EnumNames.SoftwareClusterResourceSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an empty element body, with the end tag directly after '>'.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF FromXml(string sXml)
		{
			LicenseGuard.Check();
			// The scanner is disposed when parsing returns or throws. The end-tag flag from Parse
			// is discarded here.
			using (XmlScanner s = new XmlScanner(sXml, "RESOURCE-REF", false))
			{
				bool bScanEndTag;
				return Parse(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Loops over attributes until the start tag ends. Afterwards it reads the body text if the
		/// start tag leaves one open.
		/// </summary>
		internal static unsafe CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF Parse(XmlScanner s, out bool bScanEndTag)
		{
			CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF result = new CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPINGRESOURCE_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				s.SkipWhitespace();
				// The widest test, BLUEPRINT-VALUE, reads a 64-bit word at char offset 12, so 16
				// chars must be buffered before any comparison.
				s.EnsureCapacity(16u);
				s.CurrentAttribute = "DEST";
				if (s.Buffer[s.Position + 1] == 'E' && (((*(long*)(s.Buffer + s.Position) - 23644254530502724L) | (long)(((ulong)(*(ushort*)(s.Buffer + (s.Position + 4u)))) - 61u)) == 0))
				{
					s.Position += 5u;
					// A repeated attribute throws P03. Each has* flag guards one field.
					if (hasDest)
					{
						throw new XmlScanException(Error.P03, "DEST", s.Location);
					}
					result.m_DEST = (CP_SOFTWARE_CLUSTER_RESOURCE__SUBTYPES_ENUM)s.ReadEnum(EnumNames.SoftwareClusterResourceSubtypes);
					hasDest = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(uint*)(s.Buffer + s.Position) == 3997779)
					{
						s.Position += 2u;
						if (hasS)
						{
							throw new XmlScanException(Error.P03, "S", s.Location);
						}
						result.m_S = s.ReadAttributeValue();
						hasS = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)(s.Buffer + s.Position) == 3997780)
						{
							s.Position += 2u;
							if (hasT)
							{
								throw new XmlScanException(Error.P03, "T", s.Location);
							}
							result.m_T = s.ReadAttributeValue();
							hasT = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (s.Buffer[s.Position + 1] == 'A' && (((*(long*)(s.Buffer + s.Position) - 19422129879580738) | (long)(((ulong)(*(ushort*)(s.Buffer + (s.Position + 4u)))) - 61u)) == 0))
							{
								s.Position += 5u;
								if (hasBase)
								{
									throw new XmlScanException(Error.P03, "BASE", s.Location);
								}
								result.m_BASE = s.ReadAttributeValue();
								hasBase = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (s.Buffer[s.Position + 1] == 'L' && (((*(long*)(s.Buffer + s.Position) - 19422138470236226) | (*(long*)(s.Buffer + (s.Position + 4u)) - 21955361721417808) | (*(long*)(s.Buffer + (s.Position + 8u)) - 18296242856329300) | (*(long*)(s.Buffer + (s.Position + 12u)) - 17170269937664076)) == 0))
								{
									s.Position += 16u;
									if (hasBlueprintValue)
									{
										throw new XmlScanException(Error.P03, "BLUEPRINT-VALUE", s.Location);
									}
									result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									hasBlueprintValue = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (s.Buffer[s.Position + 1] == 'N' && (((*(long*)(s.Buffer + s.Position) - 19422065455923273) | (long)(((ulong)(*(uint*)(s.Buffer + (s.Position + 4u)))) - 3997784u)) == 0))
									{
										s.Position += 6u;
										if (hasIndex)
										{
											throw new XmlScanException(Error.P03, "INDEX", s.Location);
										}
										result.m_INDEX = s.ReadAttributeValue();
										hasIndex = true;
									}
									else
									{
										// When no known attribute name matches, the loop ends only
										// if the current chars match one of the two fixed
										// patterns. Otherwise the unknown attribute is skipped and
										// the loop continues.
										if (*(ushort*)(s.Buffer + s.Position) == 62 || (*(ushort*)(s.Buffer + s.Position) == 47 && *(ushort*)(s.Buffer + (s.Position + 1u)) == 62))
										{
											break;
										}
										s.SkipAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute, so its absence throws P08 once all attributes
			// are scanned.
			if (!hasDest)
			{
				throw new XmlScanException(Error.P08, "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPINGRESOURCE-REF", s.Location);
			}
			bScanEndTag = true;
			// A single matching char is consumed directly. Any other ending is left to
			// ReadStartTagEnd, whose result decides whether a body follows.
			if (*(ushort*)(s.Buffer + s.Position) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// The body is the first text run joined with everything up to the end tag. When no
				// body is read, m_Value stays null.
				result.m_Value = text + s.ReadTextToEndTag();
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
