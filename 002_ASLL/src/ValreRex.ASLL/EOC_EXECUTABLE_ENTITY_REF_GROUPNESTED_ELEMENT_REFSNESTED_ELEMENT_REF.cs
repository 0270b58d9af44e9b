/*
 * Represents one reference element with a DEST enum attribute and optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, which come from ARRefBase because they are not declared
 * here. The element's text content is held in Value. WriteXml reserves an estimated buffer size,
 * then writes the attributes in a fixed order and the encoded text. FromXml accepts the attributes
 * in any order, rejects duplicates, requires DEST, and passes unknown attributes to ScanAttribute.
 * It then reads the text content when the start tag is not self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF : ARRefBase
	{
		protected EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM	m_DEST;
		protected string	m_Value;
		public EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM	DEST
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
		public string	Value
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
			UsageGuard.Check();

			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Each string attribute adds a fixed overhead plus 8 per character; for example, a
			// 10-character S adds 5 + 10 * 8 = 85.
			int iLenNeed = 5 + sTag.Length;

			iLenNeed += 8 + 34;

			iLenNeed += 5 + ((m_S != null) ? m_S.Length * 8 : 0);
			iLenNeed += 5 + ((m_T != null) ? m_T.Length * 8 : 0);
			iLenNeed += 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0);
			iLenNeed += 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0);
			iLenNeed += 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0);
			iLenNeed += 68;

			iLenNeed += 3 + 9;

			sbXml.EnsureSpace((uint)iLenNeed);

			sbXml.Write('<');
			sbXml.Write(sTag);

			// The parent container passes this same type name, so xsi:type is written only when a
			// caller expects a different declared type.
			if (sType != "EOC-EXECUTABLE-ENTITY-REF-GROUPNESTED-ELEMENT-REFSNESTED-ELEMENT-REF")
				sbXml.Write(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REF-GROUPNESTED-ELEMENT-REFSNESTED-ELEMENT-REF\"");

			sbXml.Write(" DEST=\"");
			// Only DEST values below 4 index the name table; any other value leaves the attribute
			// written with an empty value.
			if ((int)m_DEST < 4)
				sbXml.WriteName(EnumTables.ExecutableEntityRefSubtypes[(int)m_DEST]);

			sbXml.Write('"');

			// A null attribute is omitted, whereas an empty string is written with an empty value.
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEncoded(m_S);
				sbXml.Write('"');
			}

			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEncoded(m_T);
				sbXml.Write('"');
			}

			if (m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteEncoded(m_BASE);
				sbXml.Write('"');
			}

			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}

			if (m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteEncoded(m_INDEX);
				sbXml.Write('"');
			}

			sbXml.Write('>');

			// A null Value writes nothing between the tags, which reads back the same as empty
			// text.
			if (m_Value != null)
				sbXml.WriteEncoded(m_Value);

			sbXml.WriteEndTag(sTag);
		}

		public static EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF	FromXml(string sXml)
		{
			UsageGuard.Check();

			using (XmlScanner s = new XmlScanner(sXml, "NESTED-ELEMENT-REF", false))
			{
				bool	bScanEndTag;

				return FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF	FromXml(XmlScanner s, out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF	o = new EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFSNESTED_ELEMENT_REF();

			// The presence flags drive both the duplicate-attribute errors and the required-DEST
			// check after the loop.
			bool	b_DESTpresent = false;
			bool	b_Spresent = false;
			bool	b_Tpresent = false;
			bool	b_BASEpresent = false;
			bool	b_BLUEPRINT_VALUEpresent = false;
			bool	b_INDEXpresent = false;

			for (;;)
			{
				s.SkipWhitespace();
				// Buffers enough characters for the longest packed comparison below, which reads
				// 16 characters.
				s.EnsureBytes(16);

				// m_sTag is set before each test so that the scanner holds the name of the
				// attribute being tried.
				s.m_sTag = "DEST";
				// The cheap single-character test runs before the packed compare; the match
				// includes '=', so the advance moves past both the name and the equals sign.
				if (s.p[s.i + 1] == 'E' && (*(UInt64*)&s.p[s.i] ^ 0x0054005300450044ul | (UInt64)(s.p[s.i + 4] ^ '=')) == 0)
				{
					s.i += 5;
					if (b_DESTpresent)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineNo);
					// This uses the same table as WriteXml, so a written name parses back to the
					// same value.
					o.m_DEST = (EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM)s.ParseEnum(EnumTables.ExecutableEntityRefSubtypes);
					b_DESTpresent = true;
					continue;
				}

				s.m_sTag = "S";
				// For a one-letter name, a single 32-bit read covers both the letter and '='.
				if (*(UInt32*)&s.p[s.i] == 0x003D0053u)
				{
					s.i += 2;
					if (b_Spresent)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineNo);
					o.m_S = s.ParseValue();
					b_Spresent = true;
					continue;
				}

				s.m_sTag = "T";
				if (*(UInt32*)&s.p[s.i] == 0x003D0054u)
				{
					s.i += 2;
					if (b_Tpresent)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineNo);
					o.m_T = s.ParseValue();
					b_Tpresent = true;
					continue;
				}

				s.m_sTag = "BASE";
				if (s.p[s.i + 1] == 'A' && (*(UInt64*)&s.p[s.i] ^ 0x0045005300410042ul | (UInt64)(s.p[s.i + 4] ^ '=')) == 0)
				{
					s.i += 5;
					if (b_BASEpresent)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineNo);
					o.m_BASE = s.ParseValue();
					b_BASEpresent = true;
					continue;
				}

				s.m_sTag = "BLUEPRINT-VALUE";
				if (s.p[s.i + 1] == 'L' && (*(UInt64*)&s.p[s.i] ^ 0x00450055004C0042ul | *(UInt64*)&s.p[s.i + 4] ^ 0x004E004900520050ul | *(UInt64*)&s.p[s.i + 8] ^ 0x00410056002D0054ul | *(UInt64*)&s.p[s.i + 12] ^ 0x003D00450055004Cul) == 0)
				{
					s.i += 16;
					if (b_BLUEPRINT_VALUEpresent)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineNo);
					o.m_BLUEPRINT_VALUE = s.ParseValue();
					b_BLUEPRINT_VALUEpresent = true;
					continue;
				}

				s.m_sTag = "INDEX";
				if (s.p[s.i + 1] == 'N' && (*(UInt64*)&s.p[s.i] ^ 0x00450044004E0049ul | (UInt64)(*(UInt32*)&s.p[s.i + 4] ^ 0x003D0058u)) == 0)
				{
					s.i += 6;
					if (b_INDEXpresent)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineNo);
					o.m_INDEX = s.ParseValue();
					b_INDEXpresent = true;
					continue;
				}

				// '>' or '/>' ends the attribute list; anything else is passed to ScanAttribute
				// and the loop continues.
				if (s.p[s.i] == '>' || (s.p[s.i] == '/' && s.p[s.i + 1] == '>'))
					break;

				s.ScanAttribute();
			}

			s.m_sTag = null;

			// DEST is required; the error names the element type rather than the attribute.
			if (!b_DESTpresent)
				throw new XmlScanException(Error.AttributeMissing, "EOC-EXECUTABLE-ENTITY-REF-GROUPNESTED-ELEMENT-REFSNESTED-ELEMENT-REF", s.LineNo);

			bScanEndTag = true;
			// A false result from CloseStartTag skips text scanning, so Value stays null.
			if (s.p[s.i] == '>')
				s.i++;
			else
				bScanEndTag = s.CloseStartTag();

			if (bScanEndTag)
			{
				string	s1 = s.ScanOptionalText();

				// In C# concatenation a null part adds nothing, so Value holds whichever text
				// pieces were scanned.
				o.m_Value = s1 + s.ScanText();

				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();

			return o;
		}
	}
}
