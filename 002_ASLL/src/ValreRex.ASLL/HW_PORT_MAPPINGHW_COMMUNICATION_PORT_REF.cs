/*
 * Converts a reference element with a mandatory DEST attribute whose text content is the reference
 * value. WriteXmlContent writes DEST from the enum name table, then the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, then the escaped text and the end tag; ToXml adds a line
 * break. Scan is used by FromXml and by HW_PORT_MAPPING.Scan. It reads the attributes in any
 * order, rejects duplicates and a missing DEST, and collects the text, leaving the closing tag to
 * its caller, which is why HW_PORT_MAPPING.Scan checks that tag itself.
 */
using ValreRex.Xml.Dialects.File_HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF;
// *******************************************************************************************
// Version     : v49.0.0.0
// File        : HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.cs
// Description : Definition file for the class HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF
// *******************************************************************************************

using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.
	/// </summary>
	public class HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory: Scan throws MissingAttribute without it, and WriteXmlContent always writes a
		/// DEST attribute.
		/// </summary>
		protected HW_PIN_GROUP__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Mandatory property DEST.
		/// </summary>
		/// <value>
		/// Value HW_PIN_GROUP__SUBTYPES_ENUM.
		/// </value>
		public HW_PIN_GROUP__SUBTYPES_ENUM DEST { get {return m_DEST;} set {m_DEST=value;} } 

		/// <summary>
		/// The element text. It stays null after a self-closing element; otherwise it is the two
		/// text reads joined together.
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Property Value.
		/// </summary>
		/// <value>
		/// Value string.
		/// </value>
		public string Value { get {return m_Value;} set {m_Value=value;} } 
		/// <param name="sbXml">current XML</param>
		/// <param name="sTag">Suggested XML tag name</param>
		/// <param name="sType">Suggested XML type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseGuard.Current.Check();
			WriteXmlContent(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			int num = default(int);
			// For the tag "HW-COMMUNICATION-PORT-REF" (25 characters) with every optional
			// attribute null, the estimate is 5+25+8+12+5+5+8+19+9+40+12 = 148.
			num = 5 + sTag.Length + 8 + 12 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 40 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Same rule as the parent: xsi:type is left out when the caller already passed this
			// class's type, as HW_PORT_MAPPING does.
			if (sType != "HW-PORT-MAPPINGHW-COMMUNICATION-PORT-REF")
			{
				sbXml.Append(" xsi:type=");
				sbXml.Append('"');
				sbXml.Append("HW-PORT-MAPPINGHW-COMMUNICATION-PORT-REF");
				sbXml.Append('"');
			}
			sbXml.Append(" DEST=");
			sbXml.Append('"');
			if ((int)m_DEST < 1)
			{
				// The name comes from the same HwPinGroupSubtypes table that Scan passes to
				// ReadEnumValue.
				sbXml.AppendEnumValue(EnumNameTables.Default.HwPinGroupSubtypes[(int)m_DEST]);
			}
			sbXml.Append('"');
			if (m_S != null)
			{
				sbXml.Append(" S=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=");
				sbXml.Append('"');
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			// No line break follows '>', because the content is text and any added characters
			// would become part of Value when read back.
			sbXml.Append('>');
			// A null Value gives a start tag immediately followed by the end tag.
			if (m_Value != null)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}

		public static HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF FromXml(string sXml)
		{
			LicenseGuard.Current.Check();
			using (global::Native.XmlStreamScanner variable = new global::Native.XmlStreamScanner(sXml, "HW-COMMUNICATION-PORT-REF", false))
			{
				bool scan;
				return Scan(variable, out scan);
			}
		}

		internal unsafe static HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF = new HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF();
			// One flag per attribute in test order (DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX),
			// each set on first sight so that a repeat throws DuplicateAttribute.
			bool flag = default(bool);
			bool flag2 = default(bool);
			bool flag3 = default(bool);
			bool flag4 = default(bool);
			bool flag5 = default(bool);
			bool flag6 = default(bool);
			while (true)
			{
				s.SkipWhitespace();
				// 16 characters covers the longest test below, BLUEPRINT-VALUE, which reads four
				// 8-byte blocks.
				s.EnsureCapacity(16);
				s.CurrentAttribute = "DEST";
				// A single-character test rules out most attributes cheaply before the packed
				// compare of four characters plus the fifth one; a match advances 5 characters.
				if (s.Buffer[s.Position + 1] == 'E' && ((*(long*)((byte*)s.Buffer + (s.Position << 1)) - 23644254530502724L) | (s.Buffer[s.Position + 4u] - 61)) == 0L)
				{
					s.Position += 5u;
					if (flag)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					}
					// ReadEnumValue maps the attribute text through the name table to the enum's
					// numeric value.
					HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_DEST = (HW_PIN_GROUP__SUBTYPES_ENUM)s.ReadEnumValue(EnumNameTables.Default.HwPinGroupSubtypes);
					flag = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(uint*)((byte*)s.Buffer + (s.Position << 1)) == 3997779)
				{
					s.Position += 2u;
					if (flag2)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					}
                    HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_S = s.ReadAttributeValue();
					flag2 = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((byte*)s.Buffer + (s.Position << 1)) == 3997780)
				{
					s.Position += 2u;
					if (flag3)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					}
                    HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_T = s.ReadAttributeValue();
					flag3 = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (s.Buffer[s.Position + 1] == 'A' && ((*(long*)((byte*)s.Buffer + (s.Position << 1)) - 19422129879580738L) | (s.Buffer[s.Position + 4u] - 61)) == 0L)
				{
					s.Position += 5u;
					if (flag4)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					}
                    HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_BASE = s.ReadAttributeValue();
					flag4 = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover 16 characters, the name plus one character, and the
				// cursor advances by the same 16.
				if (s.Buffer[s.Position + 1] == 'L' && ((*(long*)((byte*)s.Buffer + (s.Position << 1)) - 19422138470236226L) | (*(long*)((byte*)s.Buffer + ((s.Position + 4u) << 1)) - 21955361721417808L) | (*(long*)((byte*)s.Buffer + ((s.Position + 8u) << 1)) - 18296242856329300L) | (*(long*)((byte*)s.Buffer + ((s.Position + 12u) << 1)) - 17170269937664076L)) == 0L)
				{
					s.Position += 16u;
					if (flag5)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					}
                    HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					flag5 = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				// One 64-bit and one 32-bit read cover 6 characters, matching the advance of 6.
				if (s.Buffer[s.Position + 1] == 'N' && ((*(long*)((byte*)s.Buffer + (s.Position << 1)) - 19422065455923273L) | (*(uint*)((byte*)s.Buffer + ((s.Position + 4u) << 1)) - 3997784)) == 0L)
				{
					s.Position += 6u;
					if (flag6)
					{
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					}
                    HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_INDEX = s.ReadAttributeValue();
					flag6 = true;
					continue;
				}
				// Unknown attributes are skipped, so only the six listed ones are stored.
				if (s.Buffer[s.Position] != '>' && (s.Buffer[s.Position] != '/' || s.Buffer[s.Position + 1] != '>'))
				{
					s.SkipAttribute();
					continue;
				}
				break;
			}
			s.CurrentAttribute = null;
			// Checked after the loop, so DEST may appear anywhere among the attributes. The error
			// names the type rather than the tag.
			if (!flag)
			{
				throw new XmlScanException(Error.MissingAttribute, "HW-PORT-MAPPINGHW-COMMUNICATION-PORT-REF", s.Location);
			}
			bScanEndTag = true;
			if (s.Buffer[s.Position] == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				// Text is read in two parts and joined. The end tag itself stays unread, and
				// bScanEndTag tells the caller to check it.
				string strA = s.ReadText();
				string strB = s.ReadTextToEndTag();
                HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF.m_Value = strA + strB;
				s.SkipWhitespace();
			}
			else
			{
				// For a self-closing element only the trailing whitespace is skipped and Value
				// stays null.
				s.SkipWhitespace();
			}
			return HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF;
		}
	} // class HW_PORT_MAPPINGHW_COMMUNICATION_PORT_REF
} // namespace ValreRex.ASLL
