/*
 * Converts between objects and XML for a reference element. Its required DEST attribute names a
 * system signal subtype, and it also has optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * and text content in Value. WriteElement and the internal FromXml mirror each other over the same
 * attribute set. ToXml and the public FromXml add the license check, and ToXml adds a CR LF after
 * the element.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF;
using System;
using ValreRex.Xml.Helper;


using static ValreRex.ASLL.Enums;

namespace ValreRex.ASLL
{
	public class SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
	{
		/// <summary>
		/// Parsed from DEST through the SystemSignalSubtypes string table, which WriteElement also
		/// indexes to write it back.
		/// </summary>
		protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			LicenseCheck.Verify();
			WriteElement(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate: the fixed terms cover tag markup and attribute names, and each
			// optional string that is present adds eight per character, so a five-character INDEX
			// adds 40.
			sbXml.EnsureCapacity((uint)(5 + sTag.Length + 8 + 13 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 50 + 12));
			sbXml.Append('<');
			sbXml.Append(sTag);
			if (sType != "SENDER-REC-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF")
				sbXml.Append(" xsi:type=\"SENDER-REC-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF\"");
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1) sbXml.AppendUnescaped(EnumStrings.SystemSignalSubtypes[(int)m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is emitted only when it is non-null, in the order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX.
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
			// A null Value leaves the element empty between its start and end tag.
			if (m_Value != null) sbXml.AppendEscaped(m_Value);
			sbXml.WriteEndTag(sTag);
		}

		public static SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The scanner is given the tag name SYSTEM-SIGNAL-REF and is disposed after parsing.
			using (var s = new XmlReader(sXml, "SYSTEM-SIGNAL-REF", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF
			FromXml(XmlReader s, out bool bScanEndTag)
		{
			SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF o = new SENDER_REC_RECORD_ELEMENT_MAPPINGSYSTEM_SIGNAL_REF();
			// One flag per attribute records whether it has been read, so a second occurrence
			// throws DuplicateAttribute.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				s.EnsureCapacity(16);
				s.CurrentAttribute = "DEST";
				// DEST= is five characters. After a quick look at the second character, one 64-bit
				// XOR checks four of them and the fifth is compared with =, and Position then
				// skips all five.
				if (s.Buffer[s.Position + 1] == 'E'
					&& (*(long*)(s.Buffer + s.Position) ^ 0x0054005300450044L
					| s.Buffer[s.Position + 4] ^ '=') == 0)
				{
					s.Position += 5;
					if (bDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
					o.m_DEST = (SYSTEM_SIGNAL__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.SystemSignalSubtypes);
					bDEST = true;
					continue;
				}
				s.CurrentAttribute = "S";
				if (*(int*)(s.Buffer + s.Position) ==
					('=' << 16 | 'S'))
				{
					s.Position += 2;
					if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					o.m_S = s.ReadAttributeValue();
					bS = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(int*)(s.Buffer + s.Position) == ('=' << 16 | 'T'))
				{
					s.Position += 2;
					if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					o.m_T = s.ReadAttributeValue();
					bT = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (s.Buffer[s.Position + 1] == 'A'
					&& (*(long*)(s.Buffer + s.Position) ^ 0x0045005300410042L
					| s.Buffer[s.Position + 4] ^ '=') == 0)
				{
					s.Position += 5;
					if (bBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
					o.m_BASE = s.ReadAttributeValue();
					bBASE = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four 64-bit reads at offsets 0, 4, 8 and 12 cover the sixteen characters of
				// BLUEPRINT-VALUE=, matching the 16 skipped on success.
				if (s.Buffer[s.Position + 1] == 'L'
					&& (*(long*)(s.Buffer + s.Position) ^ 0x00450055004C0042L
					| *(long*)(s.Buffer + s.Position + 4) ^ 0x004E004900520050L
					| *(long*)(s.Buffer + s.Position + 8) ^ 0x00410056002D0054L
					| *(long*)(s.Buffer + s.Position + 12) ^ 0x003D00450055004CL) == 0)
				{
					s.Position += 16;
					if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
					o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (s.Buffer[s.Position + 1] == 'N'
					&& (*(long*)(s.Buffer + s.Position) ^ 0x00450044004E0049L
					| *(uint*)(s.Buffer + s.Position + 4) ^ ('=' << 16 | 'X')) == 0)
				{
					s.Position += 6;
					if (bINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
					o.m_INDEX = s.ReadAttributeValue();
					bINDEX = true;
					continue;
				}
				// Reached when no known attribute matched: > or /> ends the loop, and otherwise
				// the attribute is skipped unread.
				if (s.Buffer[s.Position] == '>'
					|| s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1] == '>')
					break;
				s.SkipAttribute();
			}
			s.CurrentAttribute = null;
			// Without DEST the parse fails, and the error names the element type.
			if (bDEST == false) throw new XmlScanException(Error.MissingAttribute, "SENDER-REC-RECORD-ELEMENT-MAPPINGSYSTEM-SIGNAL-REF", s.Location);
			bScanEndTag = true;
			// A plain > means a body and end tag follow, so text is read. Otherwise ReadTagEnd
			// reports whether a body follows.
			if (s.Buffer[s.Position] == '>') s.Position++;
			else
			{
				bScanEndTag = s.ReadTagEnd();
			}
			if (bScanEndTag)
			{
				string sValue = s.ReadText();
				// Value joins ReadText with ReadRemainingText, and trailing whitespace is skipped
				// afterwards.
				o.m_Value = sValue + s.ReadRemainingText();
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return o;
		}
	}
}
