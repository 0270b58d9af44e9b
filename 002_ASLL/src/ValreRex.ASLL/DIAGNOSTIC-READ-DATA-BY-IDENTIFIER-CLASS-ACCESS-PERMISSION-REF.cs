/*
 * Converts one access-permission reference element to and from XML text: the element's body text
 * is the reference value and its attributes carry the required DEST enum plus up to five optional
 * strings. WriteXml emits the start tag, its attributes, the text and the end tag in that order,
 * and ToXml adds a line break after it. FromXml wraps a string in a scanner and hands it to
 * ScanXml. ScanXml reads attributes in any order from raw buffer words, then reads the body text.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASS_ACCESS_PERMISSION_REF;
namespace ValreRex.ASLL
{
    using System;

	public partial class DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		protected System.String m_Value;

		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM             DEST { get { return m_DEST; } set { m_DEST = value; } }
		public System.String       Value                  { get { return m_Value; } set { m_Value = value; } }

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{

			WriteXml(sbXml, sTag, sType);
			sbXml.WriteCrLf();
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves buffer space up front: fixed counts for the markup plus 8 per character of
			// each optional attribute, so a null attribute adds nothing; with a one-character tag
			// and every optional attribute null this gives 161, and an S of "ab" raises it to 177.
			int nSize = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 61 + 12;
			sbXml.AddCapacity((uint)nSize);
			sbXml.WriteChar('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF")
			{
				sbXml.Write(" xsi:type=\"DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF\"");
			}

			sbXml.Write(" DEST=\"");
			// DEST is always written, but its text comes from the constants table only when the
			// enum value is below 1; otherwise the quotes stay empty.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteRaw(ValreRex.ASLL.constants.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_strings[(int)m_DEST]);
			}

			sbXml.WriteChar('\"');
			// Each optional attribute is skipped entirely when null and escaped through
			// WriteXmlString otherwise.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.WriteChar('\"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.WriteChar('\"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteXmlString(m_BASE);
				sbXml.WriteChar('\"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('\"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXmlString(m_INDEX);
				sbXml.WriteChar('\"');
			}

			sbXml.WriteChar('>');
			// A null Value gives an element with no text between its start and end tags.
			if (m_Value != null)
			{
				sbXml.WriteXmlString(m_Value);
			}

			sbXml.WriteEndTag(sTag);
		}


		public static DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			// The scanner is disposed when this block ends, and the end-tag flag that ScanXml
			// reports is not used here.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ACCESS-PERMISSION-REF", false))
			{
				Boolean bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		unsafe static internal DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF ScanXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF obj = new DIAGNOSTIC_READ_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF();
			// One flag per attribute records whether it has been seen; a second occurrence throws
			// a duplicate-attribute error, and the DEST flag also drives the missing-attribute
			// check after the loop.
			Boolean bScanError_DEST = false;
			Boolean bScanError_S = false;
			Boolean bScanError_T = false;
			Boolean bScanError_BASE = false;
			Boolean bScanError_BLUEPRINT_VALUE = false;
			Boolean bScanError_INDEX = false;
			for ( ; ; )
			{
				s.SkipWhitespace();
				// The longest test below reads four 8-byte words starting at Position, Position+4,
				// Position+8 and Position+12, covering 16 characters, so 16 are made available
				// before any test reads the buffer.
				s.EnsureAvailable(16);
				s.AttributeName = "DEST";
				// Each attribute test first checks one character, then subtracts a packed constant
				// from each buffer word and ORs the differences, so the whole test is zero only
				// when every word matches; on a match Position moves past the matched characters.
				if (*(UInt16*)(s.Buffer + (s.Position + 1)) == (UInt16)'E' && ((*(UInt64*)(s.Buffer + s.Position) - 23644254530502724)
					| (UInt16)(*(UInt16*)(s.Buffer + (s.Position + 4)) - 61)) == 0)
				{
					s.Position += 5;
					if (bScanError_DEST != false)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_ATTRIBUTE_DUPLICATE, "DEST", s.Chars);
					}

					obj.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.ScanEnum(constants.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_strings);
					bScanError_DEST = true;
					continue;
				}

				s.AttributeName = "S";
				if (*(UInt32*)(s.Buffer + s.Position) == 3997779U)
				{
					s.Position += 2;
					if (bScanError_S != false)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_ATTRIBUTE_DUPLICATE, "S", s.Chars);
					}

					obj.m_S = s.ScanAttributeValue();
					bScanError_S = true;
					continue;
				}

				s.AttributeName = "T";
				if (*(UInt32*)(s.Buffer + s.Position) == 3997780U)
				{
					s.Position += 2;
					if (bScanError_T != false)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_ATTRIBUTE_DUPLICATE, "T", s.Chars);
					}

					obj.m_T = s.ScanAttributeValue();
					bScanError_T = true;
					continue;
				}

				s.AttributeName = "BASE";
				if (*(UInt16*)(s.Buffer + (s.Position + 1)) == (UInt16)'A' && ((*(UInt64*)(s.Buffer + s.Position) - 19422129879580738)
					| (UInt16)(*(UInt16*)(s.Buffer + (s.Position + 4)) - 61)) == 0)
				{
					s.Position += 5;
					if (bScanError_BASE != false)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_ATTRIBUTE_DUPLICATE, "BASE", s.Chars);
					}

					obj.m_BASE = s.ScanAttributeValue();
					bScanError_BASE = true;
					continue;
				}

				s.AttributeName = "BLUEPRINT-VALUE";
				if (*(UInt16*)(s.Buffer + (s.Position + 1)) == (UInt16)'L' && ((*(UInt64*)(s.Buffer + s.Position) - 19422138470236226) | (*(UInt64*)(s.Buffer + (s.Position + 4)) - 21955361721417808)
					| (*(UInt64*)(s.Buffer + (s.Position + 8)) - 18296242856329300) | (*(UInt64*)(s.Buffer + (s.Position + 12)) - 17170269937664076)) == 0)
				{
					s.Position += 16;
					if (bScanError_BLUEPRINT_VALUE != false)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", s.Chars);
					}

					obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					bScanError_BLUEPRINT_VALUE = true;
					continue;
				}

				s.AttributeName = "INDEX";
				if (*(UInt16*)(s.Buffer + (s.Position + 1)) == (UInt16)'N' && ((*(UInt64*)(s.Buffer + s.Position) - 19422065455923273) | (*(UInt32*)(s.Buffer + (s.Position + 4)) - 3997784U)) == 0)
				{
					s.Position += 6;
					if (bScanError_INDEX != false)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_ATTRIBUTE_DUPLICATE, "INDEX", s.Chars);
					}

					obj.m_INDEX = s.ScanAttributeValue();
					bScanError_INDEX = true;
					continue;
				}

				// The attribute loop stops at '>' or '/>', leaving Position on that character.
				if (*(UInt16*)(s.Buffer + s.Position) == (UInt16)'>' || *(UInt16*)(s.Buffer + s.Position) == (UInt16)'/' && *(UInt16*)(s.Buffer + (s.Position + 1)) == (UInt16)'>')
				{
					break;
				}

				// An attribute that matches none of the tests is skipped, so unknown attributes do
				// not stop the scan.
				s.SkipAttribute();
			}
			s.AttributeName = null;
			// DEST is the only attribute whose absence is an error.
			if (bScanError_DEST == false)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SCAN_ERR_MISSING_ATTRIBUTE, "DIAGNOSTIC-READ-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF", s.Chars);
			}

			bScanEndTag = true;
			// A plain '>' means the element has content; any other close is resolved by
			// ScanTagClose, whose result decides whether body text is read.
			if (*(UInt16*)(s.Buffer + s.Position) == (UInt16)'>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanTagClose();
			}

			if (bScanEndTag == true)
			{
				// The body text is the concatenation of the two scans; when no content is read
				// Value stays null.
				String sText = s.ScanText();
				obj.m_Value = (sText + s.ScanTextToEndTag());
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return obj;
		}

	}
}
