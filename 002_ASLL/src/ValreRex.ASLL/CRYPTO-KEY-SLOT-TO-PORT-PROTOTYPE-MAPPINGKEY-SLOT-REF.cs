/*
 * Writes and reads one reference element that has a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml wraps WriteXml and adds a line
 * break. WriteXml reserves buffer space, then writes the attributes that are set, escaping each
 * string. FromXml opens a scanner on a string and hands it to ScanXml. ScanXml reads the
 * attributes in any order, rejects repeats and a missing DEST, and skips unknown ones before
 * reading the text.
 */
using ValreRex.Xml.Dialects.File_CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGKEY_SLOT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGKEY_SLOT_REF : ARRefBase
		
	{
		#region Properties

		/// <summary>
		/// Enum value written as the DEST attribute, and the only attribute ScanXml requires to be
		/// present.
		/// </summary>
		protected CRYPTO_KEY_SLOT__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. It stays null when no end tag follows the start tag, because ScanXml reads
		/// text only in that case.
		/// </summary>
		protected string m_Value;

		public CRYPTO_KEY_SLOT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region ToXml

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Guard.oop.Check();
			WriteXml(sbXml, sTag, sType);
			// WriteXml leaves no line break after the closing tag, so this entry point adds CR LF
			// to end the element's line.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate reserved before writing: fixed counts for the markup plus 8 per
			// character of each optional string that is set. With the tag KEY-SLOT-REF (12
			// characters) and no optional strings, i = 5 + 12 + 8 + 15 + 5 + 5 + 8 + 19 + 9 + 53 +
			// 12 = 151.
			int i = 5 + sTag.Length
				+ 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 53 + 12;
			sbXml.EnsureCapacity((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// type, so a reader can tell the element's actual type.
			if (sType != "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPINGKEY-SLOT-REF")
				sbXml.Append(" xsi:type=\"CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPINGKEY-SLOT-REF\"");
			sbXml.Append(" DEST=\"");
			if (m_DEST < (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)1) { sbXml.AppendRaw(EnumStrings.CryptoKeySlotSubtypes[(int)m_DEST]); }
			sbXml.Append('"');
			// Each optional attribute is written only when it is set, and its value is escaped. A
			// null attribute is left out, and ScanXml reads it back as null.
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
			// A null value still gives separate start and end tags with nothing between them, not
			// a self-closing element.
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml

		public static CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGKEY_SLOT_REF FromXml(string sXml)
		{
			Guard.oop.Check();
			// The scanner is disposed on return. The flag that tells whether an end tag was read
			// is not needed here.
			using (var s = new global::Native.XmlStreamScanner(sXml, "KEY-SLOT-REF", false))
			{
				bool r; return ScanXml(s, out r);
			}
		}

		internal unsafe static CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGKEY_SLOT_REF ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var result = new CRYPTO_KEY_SLOT_TO_PORT_PROTOTYPE_MAPPINGKEY_SLOT_REF();
			// One flag per attribute, so a repeated attribute throws DuplicateElement instead of
			// overwriting the first value.
			var bDone_DEST = false;
			var bDone_S = false;
			var bDone_T = false;
			var bDone_BASE = false;
			var bDone_BLUEPRINT_VALUE = false;
			var bDone_INDEX = false;
			while (true)
			{
				s.SkipWhitespace();
				// The longest test below, for BLUEPRINT-VALUE, reads 16 characters from the
				// current position, so at least that many must be available.
				s.EnsureLength(16);
				// ErrorXmlTag is set before each test so that an exception raised while scanning
				// that attribute carries its name.
				s.ErrorXmlTag = "DEST";
				// A single-character check rejects most non-matches cheaply. The wide reads then
				// compare several characters at once, and the OR of all the differences is zero
				// only when every part matches. On a match, the position moves past the name and
				// its '='.
				if (*(ushort*)(s.__pText + s.__iPos + 1) == 'E' && (*(long*)(s.__pText + s.__iPos) - 23644254530502724L | (*(ushort*)(s.__pText + s.__iPos + 4) - '=')) == 0)
				{
					s.__iPos += 5;
					if (bDone_DEST)
						throw new XmlScanException(Error.DuplicateElement, "DEST", s.__pSource);
					// The quoted text is mapped to an index into the same EnumStrings table that
					// WriteXml uses to write DEST.
					result.m_DEST = (CRYPTO_KEY_SLOT__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumStrings.CryptoKeySlotSubtypes);
					bDone_DEST = true;
					continue;
				}
				s.ErrorXmlTag = "S";
				if (*(uint*)(s.__pText + s.__iPos) == 3997779u)
				{
					s.__iPos += 2;
					if (bDone_S)
						throw new XmlScanException(Error.DuplicateElement, "S", s.__pSource);
					result.m_S = s.ScanAttributeValue();
					bDone_S = true;
					continue;
				}
				s.ErrorXmlTag = "T";
				if (*(uint*)(s.__pText + s.__iPos) == 3997780u)
				{
					s.__iPos += 2;
					if (bDone_T)
						throw new XmlScanException(Error.DuplicateElement, "T", s.__pSource);
					result.m_T = s.ScanAttributeValue();
					bDone_T = true;
					continue;
				}
				s.ErrorXmlTag = "BASE";
				if (*(ushort*)(s.__pText + s.__iPos + 1) == 'A' && (*(long*)(s.__pText + s.__iPos) - 19422129879580738L | (*(ushort*)(s.__pText + s.__iPos + 4) - '=')) == 0)
				{
					s.__iPos += 5;
					if (bDone_BASE)
						throw new XmlScanException(Error.DuplicateElement, "BASE", s.__pSource);
					result.m_BASE = s.ScanAttributeValue();
					bDone_BASE = true;
					continue;
				}
				s.ErrorXmlTag = "BLUEPRINT-VALUE";
				if (*(ushort*)(s.__pText + s.__iPos + 1) == 'L' && (*(long*)(s.__pText + s.__iPos) - 19422138470236226L | *(long*)(s.__pText + s.__iPos + 4) - 21955361721417808L | *(long*)(s.__pText + s.__iPos + 8) - 18296242856329300L | *(long*)(s.__pText + s.__iPos + 12) - 17170269937664076L) == 0)
				{
					s.__iPos += 16;
					if (bDone_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.DuplicateElement, "BLUEPRINT-VALUE", s.__pSource);
					result.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
					bDone_BLUEPRINT_VALUE = true;
					continue;
				}
				s.ErrorXmlTag = "INDEX";
				if (*(ushort*)(s.__pText + s.__iPos + 1) == 'N' && (*(long*)(s.__pText + s.__iPos) - 19422065455923273L | (*(uint*)(s.__pText + s.__iPos + 4) - 3997784u)) == 0)
				{
					s.__iPos += 6;
					if (bDone_INDEX)
						throw new XmlScanException(Error.DuplicateElement, "INDEX", s.__pSource);
					result.m_INDEX = s.ScanAttributeValue();
					bDone_INDEX = true;
					continue;
				}
				// The attribute list ends at '>' or '/>'. Anything else that no test above matched
				// is skipped as an unknown attribute.
				if (*(ushort*)(s.__pText + s.__iPos) == '>' || (*(ushort*)(s.__pText + s.__iPos) == '/' && *(ushort*)(s.__pText + s.__iPos + 1) == '>'))
					break;
				s.SkipUnknownAttribute();
			}
			s.ErrorXmlTag = null;
			// DEST is the only required attribute. The others may be absent and then stay null.
			if (!bDone_DEST)
				throw new XmlScanException(Error.MissingAttribute, "CRYPTO-KEY-SLOT-TO-PORT-PROTOTYPE-MAPPINGKEY-SLOT-REF", s.__pSource);
			bScanEndTag = true;
			// After a plain '>', text and an end tag follow. Otherwise ScanAttributesEnd decides,
			// and its result says whether they follow.
			if (*(ushort*)(s.__pText + s.__iPos) == '>')
				s.__iPos++;
			else
				bScanEndTag = s.ScanAttributesEnd();
			if (bScanEndTag)
			{
				// The text is read in two parts, one by ScanText and the rest by ScanTextToEndTag,
				// and the two are joined into m_Value.
				string s0 = s.ScanText();
				result.m_Value = s0 + s.ScanTextToEndTag();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return result;
		}
		#endregion

	}
}
