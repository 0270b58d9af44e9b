/*
 * Serializes and parses a reference element whose text content is stored in Value, together with a
 * required DEST enum attribute and the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX.
 * WriteXml writes the start tag with its attributes, then the escaped text and the end tag, and
 * adds an xsi:type attribute when the caller expects a different type. ReadXml scans the
 * attributes in any order, rejects duplicates, skips unknown ones and requires DEST, then reads
 * the text up to the end tag. FromXml runs ReadXml over a string through a scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALUE_COLLECTIONECU_EXTRACT_REF;
using System;
using ValreRex.ASLL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_VALUE_COLLECTIONECU_EXTRACT_REF : ARRefBase
	{
		/// <summary>
		/// Error codes passed to XmlScanException when an attribute repeats or DEST is absent.
		/// </summary>
		private const Error DuplicateAttributeError = (Error)29;

		private const Error MissingAttributeError = (Error)8;

		protected SYSTEM__SUBTYPES_ENUM m_DEST;

		protected string m_Value;

		public SYSTEM__SUBTYPES_ENUM DEST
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
			Guard.Check();
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Rough size estimate: fixed markup lengths plus eight units per character of each
			// present attribute, leaving room for escaping. Value's text is not included.
			int num = 5 + sTag.Length + 8 + 6 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 36 + 12;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The type is named only when the caller's expected type differs, so a plain element
			// of this type carries no xsi:type attribute.
			if (sType != "ECUC-VALUE-COLLECTIONECU-EXTRACT-REF")
			{
				sbXml.Write(" xsi:type=\"ECUC-VALUE-COLLECTIONECU-EXTRACT-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// The name is looked up only for value 0; for any larger value the quotes are left
			// empty.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRaw(SystemSubtypesEnumNames.Names[(int)m_DEST]);
			}
			sbXml.Write('"');
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEscaped(m_BASE);
				sbXml.Write('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEscaped(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			// A null Value still yields an element with its start and end tags and no text.
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static ECUC_VALUE_COLLECTIONECU_EXTRACT_REF FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "ECU-EXTRACT-REF", false))
			{
				return ReadXml(xmlScanner, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Precondition: Position is just after the element name, inside the start tag. Each of
		/// flag through flag6 records whether one attribute has been seen, in the order DEST, S, T,
		/// BASE, BLUEPRINT-VALUE, INDEX. Once the start tag is closed, the text is read and the
		/// element's end tag is left for the caller, which bScanEndTag signals.
		/// </summary>
		internal unsafe static ECUC_VALUE_COLLECTIONECU_EXTRACT_REF ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			ECUC_VALUE_COLLECTIONECU_EXTRACT_REF result = new ECUC_VALUE_COLLECTIONECU_EXTRACT_REF();
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			bool flag6 = false;
			while (true)
			{
				s.SkipWhitespace();
				// 16 characters cover the longest check, the BLUEPRINT-VALUE test, which reads
				// through Position+15.
				s.EnsureAvailable(16);
				// CurrentAttribute is set before each test, so scanner errors raised during the
				// value read carry the attribute being tried; it is cleared once the loop ends.
				s.CurrentAttribute = "DEST";
				// Packed match: one 64-bit read of four characters plus the fifth character, with
				// the differences OR-ed so that zero means all five match. On a match Position
				// skips those 5 characters and the value read starts after them.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) == 69 && ((*(long*)((nint)s.Buffer + (nint)s.Position * 2) - 23644254530502724L) | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)(s.Position + 4) * 2) - 61)) == 0L)
				{
					s.Position += 5;
					if (flag)
					{
						// A second DEST aborts the whole parse rather than overwriting the first
						// value.
						throw new XmlScanException(DuplicateAttributeError, "DEST", s.PositionInfo);
					}
					result.m_DEST = (SYSTEM__SUBTYPES_ENUM)s.ReadEnumAttribute(SystemSubtypesEnumNames.Names);
					flag = true;
					continue;
				}
				s.CurrentAttribute = "S";
				// A single 32-bit read compares two characters at once; a match advances 2, past
				// the name and the character after it.
				if (*(uint*)((nint)s.Buffer + (nint)s.Position * 2) == 3997779u)
				{
					s.Position += 2;
					if (flag2)
					{
						throw new XmlScanException(DuplicateAttributeError, "S", s.PositionInfo);
					}
					result.m_S = s.ReadAttributeValue();
					flag2 = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if (*(uint*)((nint)s.Buffer + (nint)s.Position * 2) == 3997780u)
				{
					s.Position += 2;
					if (flag3)
					{
						throw new XmlScanException(DuplicateAttributeError, "T", s.PositionInfo);
					}
					result.m_T = s.ReadAttributeValue();
					flag3 = true;
					continue;
				}
				s.CurrentAttribute = "BASE";
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) == 65 && ((*(long*)((nint)s.Buffer + (nint)s.Position * 2) - 19422129879580738L) | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)(s.Position + 4) * 2) - 61)) == 0L)
				{
					s.Position += 5;
					if (flag4)
					{
						throw new XmlScanException(DuplicateAttributeError, "BASE", s.PositionInfo);
					}
					result.m_BASE = s.ReadAttributeValue();
					flag4 = true;
					continue;
				}
				s.CurrentAttribute = "BLUEPRINT-VALUE";
				// Four 64-bit reads compare 16 characters, the attribute name plus the character
				// after it, then Position skips all 16.
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) == 76 && ((*(long*)((nint)s.Buffer + (nint)s.Position * 2) - 19422138470236226L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 4) * 2) - 21955361721417808L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 8) * 2) - 18296242856329300L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 12) * 2) - 17170269937664076L)) == 0L)
				{
					s.Position += 16;
					if (flag5)
					{
						throw new XmlScanException(DuplicateAttributeError, "BLUEPRINT-VALUE", s.PositionInfo);
					}
					result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
					flag5 = true;
					continue;
				}
				s.CurrentAttribute = "INDEX";
				if (*(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) == 78 && ((*(long*)((nint)s.Buffer + (nint)s.Position * 2) - 19422065455923273L) | (long)(*(uint*)((nint)s.Buffer + (nint)(s.Position + 4) * 2) - 3997784u)) == 0L)
				{
					s.Position += 6;
					if (flag6)
					{
						throw new XmlScanException(DuplicateAttributeError, "INDEX", s.PositionInfo);
					}
					result.m_INDEX = s.ReadAttributeValue();
					flag6 = true;
					continue;
				}
				// Ends the loop at 62, or at 47 followed by 62; anything else that matched no
				// known attribute is passed to SkipUnknownAttribute and the loop retries.
				if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62 || (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 47 && *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) == 62))
				{
					break;
				}
				s.SkipUnknownAttribute();
			}
			s.CurrentAttribute = null;
			// DEST is the only required attribute; the error names the element type, not the
			// attribute.
			if (!flag)
			{
				throw new XmlScanException(MissingAttributeError, "ECUC-VALUE-COLLECTIONECU-EXTRACT-REF", s.PositionInfo);
			}
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				// CloseStartTagWithContent decides whether a body follows; when it does not, Value
				// stays null.
				bScanEndTag = s.CloseStartTagWithContent();
			}
			if (bScanEndTag)
			{
				string text = s.ReadText();
				// ReadText returns the leading run of text, and ReadTextToEndTag adds whatever
				// remains before the end tag; the two parts are joined into one string.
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
