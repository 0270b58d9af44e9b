/*
 * Maps one reference element to and from XML text: WriteXml emits a start tag with its attributes,
 * the escaped text content and an end tag, and Scan reads the same element back from an
 * XmlStreamScanner. ToXml wraps WriteXml and adds a line break, while FromXml opens a scanner on a
 * string and hands it to Scan. The attributes S, T, BASE, BLUEPRINT-VALUE and INDEX live in fields
 * of ARRefBase and are written only when non-null. DEST is required on input, and any attribute
 * that appears twice makes Scan throw.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF : ARRefBase
	{
		/// <summary>
		/// Enum value written as the DEST attribute; WriteXml emits its text only when the integer
		/// value is below 1.
		/// </summary>
		protected SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Text content of the element; when null, WriteXml writes nothing between the start and
		/// end tags.
		/// </summary>
		protected string m_Value;

		public SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM DEST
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
			this.WriteXml(sbXml, sTag, sType);
			// The line break follows the end tag, so consecutive elements written by ToXml each
			// sit on their own line.
			sbXml.Append('\r', '\n');
		}

		internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate adds fixed overheads plus 8 per character of each non-null
			// attribute. For example, a 10-character tag with all attributes null gives
			// 5+10+8+40+5+5+8+19+9+100+12 = 221.
			int num = 5 + sTag.Length + 8 + 40 + 5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0) + 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0) + 100 + 12;
			sbXml.SetPosition((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF")
			{
				sbXml.Append(" xsi:type=\"SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// Only values below 1 are looked up in Items. Any other value leaves DEST as an empty
			// quoted string rather than indexing the table.
			if ((int)this.m_DEST < 1)
			{
				sbXml.AppendToken(SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM_STR.Items[(int)this.m_DEST]);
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
			// AppendEndTag still runs when there is no content, so a null Value yields an empty
			// element with both tags.
			if (this.m_Value != null)
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public unsafe static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF FromXml(string sXml)
		{
			// The end-tag flag from Scan is not used here; FromXml returns only the parsed object.
			bool flag = default(bool);
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF", false))
			{
				return SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.Scan(xmlScanner, out flag);
			}
		}

		/// <summary>
		/// Parses attributes in any order from the scanner's current position. The out flag reports
		/// whether content and an end tag were consumed, rather than the start tag closing the
		/// element.
		/// </summary>
		internal unsafe static SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF Scan(XmlScanner s, out bool bScanEndTag)
		{
			SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF = new SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF();
			// flag through flag6 record which of DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have
			// been read. A second occurrence of any of them throws E29.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			for (;;)
			{
				s.SkipWS();
				s.SetPosition(16U);
				s.CurrentAttribute = "DEST";
				// Compares raw code units at Pos against fixed constants. On a match, Pos advances
				// by the matched length before the value is read.
				if (*(ushort*)(s.Buffer + (s.Pos + 1u) * 2u) == 69 && ((*(long*)(s.Buffer + s.Pos * 2 * 1) - 23644254530502724L | (long)((ulong)((uint)(*(ushort*)(s.Buffer + (s.Pos + 4u) * 2u) - 61)))) == 0L))
				{
					s.Pos += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.E29, "DEST", s.Location);
					}
					// ReadEnum converts the attribute text into an index into Items, and that
					// index is stored as the enum.
					sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_DEST = (SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM)s.ReadEnum(SOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM_STR.Items);
					flag = true;
				}
				else
				{
					s.CurrentAttribute = "S";
					if (*(uint*)(s.Buffer + s.Pos * 2) == 3997779u)
					{
						s.Pos += 2u;
						if (flag2)
						{
							throw new XmlScanException(Error.E29, "S", s.Location);
						}
						sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_S = s.ReadAttributeValue();
						flag2 = true;
					}
					else
					{
						s.CurrentAttribute = "T";
						if (*(uint*)(s.Buffer + s.Pos * 2) == 3997780u)
						{
							s.Pos += 2u;
							if (flag3)
							{
								throw new XmlScanException(Error.E29, "T", s.Location);
							}
							sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_T = s.ReadAttributeValue();
							flag3 = true;
						}
						else
						{
							s.CurrentAttribute = "BASE";
							if (*(ushort*)(s.Buffer + (s.Pos + 1u) * 2u) == 65 && ((*(long*)(s.Buffer + s.Pos * 2 * 1) - 19422129879580738L | (long)((ulong)((uint)(*(ushort*)(s.Buffer + (s.Pos + 4u) * 2u) - 61)))) == 0L))
							{
								s.Pos += 5u;
								if (flag4)
								{
									throw new XmlScanException(Error.E29, "BASE", s.Location);
								}
								sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_BASE = s.ReadAttributeValue();
								flag4 = true;
							}
							else
							{
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.Buffer + (s.Pos + 1u) * 2u) == 76 && ((*(long*)(s.Buffer + s.Pos * 2 * 1) - 19422138470236226L | (*(long*)(s.Buffer + (s.Pos + 4u) * 2u) - 21955361721417808L) | (*(long*)(s.Buffer + (s.Pos + 8u) * 2u) - 18296242856329300L) | (*(long*)(s.Buffer + (s.Pos + 12u) * 2u) - 17170269937664076L)) == 0L))
								{
									s.Pos += 16u;
									if (flag5)
									{
										throw new XmlScanException(Error.E29, "BLUEPRINT-VALUE", s.Location);
									}
									sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
									flag5 = true;
								}
								else
								{
									s.CurrentAttribute = "INDEX";
									if (*(ushort*)(s.Buffer + (s.Pos + 1u) * 2u) == 78 && ((*(long*)(s.Buffer + s.Pos * 2 * 1) - 19422065455923273L | (long)((ulong)(*((uint*)(s.Buffer + (s.Pos + 4u) * 2u)) - 3997784u))) == 0L))
									{
										s.Pos += 6u;
										if (flag6)
										{
											throw new XmlScanException(Error.E29, "INDEX", s.Location);
										}
										sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_INDEX = s.ReadAttributeValue();
										flag6 = true;
									}
									else
									{
										// When none of the known attributes matched, the loop ends
										// if these checks succeed. Otherwise SkipAttribute moves
										// past the unrecognised attribute, so unknown attributes
										// are tolerated and not stored.
										if (*(ushort*)(s.Buffer + s.Pos * 2) == 62 || *(ushort*)(s.Buffer + s.Pos * 2) == 47 && *(ushort*)(s.Buffer + (s.Pos + 1u) * 2) == 62)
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
			// Clearing CurrentAttribute keeps later errors from being reported against the last
			// attribute tried.
			s.CurrentAttribute = null;
			// DEST is the only mandatory attribute; a missing DEST throws E8 even if all the
			// others were read.
			if (!flag)
			{
				throw new XmlScanException(Error.E8, "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF", s.Location);
			}
			bScanEndTag = true;
			// A single matching code unit is stepped over directly. Otherwise ScanStartTagEnd
			// decides, and a false result leaves Value null.
			if (*(ushort*)(s.Buffer + s.Pos * 2) == 62)
			{
				s.Pos += 1u;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// Value is the text from ReadText joined with whatever ReadEndTag returns.
				sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF.m_Value = text + s.ReadEndTag();
				s.SkipWS();
			}
			else
			{
				s.SkipWS();
			}
			return sOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_CLIENT_SERVICE_INSTANCE_CONFIG_REF;
		}
	}
}
