/*
 * Reads and writes a reference element whose required DEST attribute holds a subtype enum and
 * whose text content is the reference value. Writing emits DEST first, then whichever of S, T,
 * BASE, BLUEPRINT-VALUE and INDEX are non-null, then the escaped text and the end tag. Reading
 * accepts those attributes in any order, throws on duplicates, skips unknown ones and requires
 * DEST. It collects the text into Value and leaves matching the closing tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF : ARRefBase
	{
		/// <summary>
		/// Subtype of the referenced definition. On read it is the enum cast of the value s.Scan
		/// returns for the subtype names table.
		/// </summary>
		protected SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM m_DEST;

		public SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Text between the tags. It stays null when the tag has no content part, and a null value
		/// writes an element with no text.
		/// </summary>
		protected string m_Value;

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
			LicenseCheck.Verify();
			ToXmlImpl(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Example: a 29-character tag with only DEST set reserves 5+29+8+25+5+5+8+19+9+70+12 =
			// 195.
			int capacity = 5 + sTag.Length + 8 + 25 + 5 + ((m_S != null) ? (m_S.Length * 2 * 4) : 0) + 5 + ((m_T != null) ? (m_T.Length * 2 * 4) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 2 * 4) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 2 * 4) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 2 * 4) : 0) + 70 + 12;
			sbXml.EnsureCapacity((uint)capacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is written only when the expected type differs from this
			// class's own type name.
			if (sType != "SECURITY-EVENT-DEFINITION-REF-CONDITIONALSECURITY-EVENT-DEFINITION-REF")
			{
				sbXml.Write(" xsi:type=\"SECURITY-EVENT-DEFINITION-REF-CONDITIONALSECURITY-EVENT-DEFINITION-REF\"");
			}
			// DEST is always written. The name text appears only when the enum's numeric value is
			// below 1, and other values leave the quotes empty.
			sbXml.Write(" DEST=\"");
			if ((int)m_DEST < 1)
			{
				sbXml.WriteName(EnumNames.SECURITY_EVENT_DEFINITION__SUBTYPES[(int)m_DEST]);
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
			// Value follows '>' directly as text, with no line break.
			sbXml.Write('>');
			if (m_Value != null)
			{
				sbXml.WriteEscaped(m_Value);
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF FromXml(string sXml)
		{
			LicenseCheck.Verify();
			// The scanner expects the element name used inside the parent element, not the class's
			// type name.
			using (XmlScanner scanner = new XmlScanner(sXml, "SECURITY-EVENT-DEFINITION-REF", false))
			{
				bool bScanEndTag;
				return FromXmlImpl(scanner, out bScanEndTag);
			}
		}

		internal static unsafe SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF FromXmlImpl(XmlScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF result = new SECURITY_EVENT_DEFINITION_REF_CONDITIONALSECURITY_EVENT_DEFINITION_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			// Each pass checks, in turn, DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX and reads the
			// value on a match. Any other attribute is skipped, and the loop ends at '>' or '/>'.
			while (true)
			{
				s.ScanWS();
				// 16 characters are ensured because the longest test reads 16 characters from the
				// cursor.
				s.CheckBuffer(16);
				s.Element = "DEST";
				// The second character is tested first, before the wider packed compare. The
				// cursor advances past the name and the '=' only on a full match.
				if (s.s[s.i + 1] == 'E' && (*(long*)(s.s + s.i) - 23644254530502724L | (long)(s.s[s.i + 4] - 61)) == 0)
				{
					s.i += 5;
					if (hasDest)
					{
						throw new XmlScanException(Error.DuplicateElement, "DEST", s.line);
					}
					result.m_DEST = (SECURITY_EVENT_DEFINITION__SUBTYPES_ENUM)s.Scan(EnumNames.SECURITY_EVENT_DEFINITION__SUBTYPES);
					hasDest = true;
					continue;
				}
				s.Element = "S";
				if (*(uint*)(s.s + s.i) == 3997779)
				{
					s.i += 2;
					if (hasS)
					{
						throw new XmlScanException(Error.DuplicateElement, "S", s.line);
					}
					result.m_S = s.ScanAttributeValue();
					hasS = true;
					continue;
				}
				s.Element = "T";
				if (*(uint*)(s.s + s.i) == 3997780)
				{
					s.i += 2;
					if (hasT)
					{
						throw new XmlScanException(Error.DuplicateElement, "T", s.line);
					}
					result.m_T = s.ScanAttributeValue();
					hasT = true;
					continue;
				}
				s.Element = "BASE";
				if (s.s[s.i + 1] == 'A' && (*(long*)(s.s + s.i) - 19422129879580738L | (long)(s.s[s.i + 4] - 61)) == 0)
				{
					s.i += 5;
					if (hasBase)
					{
						throw new XmlScanException(Error.DuplicateElement, "BASE", s.line);
					}
					result.m_BASE = s.ScanAttributeValue();
					hasBase = true;
					continue;
				}
				s.Element = "BLUEPRINT-VALUE";
				if (s.s[s.i + 1] == 'L' && (*(long*)(s.s + s.i) - 19422138470236226L | *(long*)(s.s + s.i + 4) - 21955361721417808L | *(long*)(s.s + s.i + 8) - 18296242856329300L | *(long*)(s.s + s.i + 12) - 17170269937664076L) == 0)
				{
					s.i += 16;
					if (hasBlueprintValue)
					{
						throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.line);
					}
					result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					hasBlueprintValue = true;
					continue;
				}
				s.Element = "INDEX";
				if (s.s[s.i + 1] == 'N' && (*(long*)(s.s + s.i) - 19422065455923273L | (*(uint*)(s.s + s.i + 4) - 3997784u)) == 0)
				{
					s.i += 6;
					if (hasIndex)
					{
						throw new XmlScanException(Error.DuplicateElement, "INDEX", s.line);
					}
					result.m_INDEX = s.ScanAttributeValue();
					hasIndex = true;
				}
				else
				{
					if (s.s[s.i] == '>' || (s.s[s.i] == '/' && s.s[s.i + 1] == '>'))
					{
						break;
					}
					s.SkipAttribute();
				}
			}
			s.Element = null;
			// DEST is mandatory. A tag without it throws NeededAttributeMissing once its
			// attributes have been read.
			if (!hasDest)
			{
				throw new XmlScanException(Error.NeededAttributeMissing, "SECURITY-EVENT-DEFINITION-REF-CONDITIONALSECURITY-EVENT-DEFINITION-REF", s.line);
			}
			bScanEndTag = true;
			if (s.s[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			// Text is read only when the tag has a content part. The two scanned pieces are joined
			// into Value.
			if (bScanEndTag)
			{
				string content = s.ScanTagContent();
				result.m_Value = content + s.ScanTagContentEnd();
				s.ScanWS();
			}
			else
			{
				s.ScanWS();
			}
			return result;
		}
	}
}
