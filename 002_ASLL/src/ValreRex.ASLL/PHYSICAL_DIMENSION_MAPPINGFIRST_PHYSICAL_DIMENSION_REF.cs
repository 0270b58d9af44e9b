/*
 * Models a reference that has a required DEST enum value, the optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, and a text Value, and converts it to and from XML. ToXml wraps ToXmlCore,
 * which reserves an estimated capacity and writes the element with its attributes and escaped
 * text. FromXml opens a scanner over a string and passes it to FromXmlCore. FromXmlCore reads the
 * attributes in any order directly from the scanner's UTF-16 buffer, rejects a repeated or missing
 * DEST, and then reads the element text into Value. The writer emits attributes in a fixed order,
 * and the reader accepts any order.
 */
using ValreRex.Xml.Dialects.File_PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF;
namespace ValreRex.ASLL
{
	public partial class PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF : ARRefBase
	{
		/// <summary>
		/// Required when reading: FromXmlCore throws ElementMissing if no DEST attribute was found.
		/// </summary>
		protected PHYSICAL_DIMENSION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text. It stays null when the reader finds no separate end tag, and the writer
		/// skips it when it is null.
		/// </summary>
		protected string m_Value;

		public PHYSICAL_DIMENSION__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Writes the element through ToXmlCore and then a CRLF, so each element written this way
		/// ends its own line; ToXmlCore alone writes no line break.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValreRex.Toolbox.DEVT.Output.OutMethodCall();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.WriteChar('\r', '\n');
		}

		internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate, not an exact length. The fixed parts cover the tag and each
			// attribute's name and quotes (for example 8 for the DEST name with its opening and
			// closing quotes). The final 54 + 12 covers the xsi:type attribute: the 54-character
			// type name plus 12 characters of attribute text and quotes. Each present string
			// counts 8 per character. With the tag FIRST-PHYSICAL-DIMENSION-REF (28 characters)
			// and every optional string null, v = 171.
			int v = 5 + sTag.Length + 8 + 18 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 54 + 12;
			sbXml.IncInitCapacity((uint)v);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// type name.
			if (sType != "PHYSICAL-DIMENSION-MAPPINGFIRST-PHYSICAL-DIMENSION-REF")
			{
				sbXml.WriteString(" xsi:type=\"PHYSICAL-DIMENSION-MAPPINGFIRST-PHYSICAL-DIMENSION-REF\"");
			}
			sbXml.WriteString(" DEST=\"");
			// Only enum value 0 is looked up in the ECUC_ENUMS name table; for value 1 or above
			// the quotes are written with nothing between them.
			if ((int)m_DEST < 1)
			{
				sbXml.WriteStringEscaped(ECUC_ENUMS.PHYSICAL_DIMENSION__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.WriteChar('"');
			// Each optional attribute is written only when it is non-null, so an empty string
			// still produces the attribute with empty quotes.
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteStringEscaped(m_S);
				sbXml.WriteChar('"');
			}
			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteStringEscaped(m_T);
				sbXml.WriteChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.WriteString(" BASE=\"");
				sbXml.WriteStringEscaped(m_BASE);
				sbXml.WriteChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.WriteString(" BLUEPRINT-VALUE=\"");
				sbXml.WriteStringEscaped(m_BLUEPRINT_VALUE);
				sbXml.WriteChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.WriteString(" INDEX=\"");
				sbXml.WriteStringEscaped(m_INDEX);
				sbXml.WriteChar('"');
			}
			sbXml.WriteChar('>');
			if (m_Value != null)
			{
				sbXml.WriteStringEscaped(m_Value);
			}
			// The element is always written with separate open and close tags, even when Value is
			// null.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Builds a scanner over the whole string for FIRST-PHYSICAL-DIMENSION-REF, parses one
		/// element and discards the end-tag flag. The using block disposes the scanner even when
		/// parsing throws.
		/// </summary>
		public static PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF FromXml(string sXml)
		{
			ValreRex.Toolbox.DEVT.Output.OutMethodCall();
			PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF result;
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "FIRST-PHYSICAL-DIMENSION-REF", false))
			{
				result = FromXmlCore(xmlScanner, out bool _);
			}
			return result;
		}

		internal unsafe static PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF FromXmlCore(global::Native.XmlStreamScanner xmlScanner, out bool bScanEndTag)
		{
			PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF reference = new PHYSICAL_DIMENSION_MAPPINGFIRST_PHYSICAL_DIMENSION_REF();
			// One flag per attribute records whether it was already read. The flags reject
			// duplicates and, for DEST, detect its absence after the loop.
			bool scannedDest = false;
			bool scannedS = false;
			bool scannedT = false;
			bool scannedBase = false;
			bool scannedBlueprintValue = false;
			bool scannedIndex = false;
			while (true)
			{
				xmlScanner.SkipWhiteSpaces();
				// Offset counts UTF-16 characters, hence the factor 2 in every byte address below.
				// The widest test, for BLUEPRINT-VALUE, reads 16 characters from Offset, the count
				// requested here.
				xmlScanner.Enlarge(16);
				// Set before each test so that an exception raised while scanning the value names
				// the attribute being read.
				xmlScanner.CurrentForErrorMessage = "DEST";
				// Compares several characters at once through ushort and long reads against fixed
				// constants. ORing the differences gives zero only when every part matches. On a
				// match Offset skips the 5 matched characters and ScanEnum reads the value.
				if (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L + 2) == 69 && (*(long*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) - 23644254530502724L | (*(ushort*)((long)xmlScanner.Start + (long)((ulong)xmlScanner.Offset + 4uL) * 2L) - 61)) == 0L)
				{
					xmlScanner.Offset += 5u;
					// The duplicate check runs after the name is consumed but before the value is
					// scanned, so a second DEST throws instead of overwriting the first.
					if (scannedDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMoreThanOnce, "DEST", xmlScanner.FilePath);
					}
					reference.DEST = (PHYSICAL_DIMENSION__SUBTYPES_ENUM)xmlScanner.ScanEnum(ECUC_ENUMS.PHYSICAL_DIMENSION__SUBTYPES_ENUM);
					scannedDest = true;
					continue;
				}
				xmlScanner.CurrentForErrorMessage = "S";
				if (*(uint*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) == 3997779)
				{
					xmlScanner.Offset += 2u;
					if (scannedS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMoreThanOnce, "S", xmlScanner.FilePath);
					}
					reference.S = xmlScanner.Scan_PCF_TAG_string();
					scannedS = true;
					continue;
				}
				xmlScanner.CurrentForErrorMessage = "T";
				if (*(uint*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) == 3997780)
				{
					xmlScanner.Offset += 2u;
					if (scannedT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMoreThanOnce, "T", xmlScanner.FilePath);
					}
					reference.T = xmlScanner.Scan_PCF_TAG_string();
					scannedT = true;
					continue;
				}
				xmlScanner.CurrentForErrorMessage = "BASE";
				if (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L + 2) == 65 && (*(long*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) - 19422129879580738L | (*(ushort*)((long)xmlScanner.Start + (long)((ulong)xmlScanner.Offset + 4uL) * 2L) - 61)) == 0L)
				{
					xmlScanner.Offset += 5u;
					if (scannedBase)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMoreThanOnce, "BASE", xmlScanner.FilePath);
					}
					reference.BASE = xmlScanner.Scan_PCF_TAG_string();
					scannedBase = true;
					continue;
				}
				xmlScanner.CurrentForErrorMessage = "BLUEPRINT-VALUE";
				if (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L + 2) == 76 && (*(long*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) - 19422138470236226L | *(long*)((long)xmlScanner.Start + (long)((ulong)xmlScanner.Offset + 4uL) * 2L) - 21955361721417808L | *(long*)((long)xmlScanner.Start + (long)((ulong)xmlScanner.Offset + 8uL) * 2L) - 18296242856329300L | *(long*)((long)xmlScanner.Start + (long)((ulong)xmlScanner.Offset + 12uL) * 2L) - 17170269937664076L) == 0L)
				{
					xmlScanner.Offset += 16u;
					if (scannedBlueprintValue)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMoreThanOnce, "BLUEPRINT-VALUE", xmlScanner.FilePath);
					}
					reference.BLUEPRINT_VALUE = xmlScanner.Scan_PCF_TAG_string();
					scannedBlueprintValue = true;
					continue;
				}
				xmlScanner.CurrentForErrorMessage = "INDEX";
				// This branch needs no continue because it is already the last statement of the
				// loop body.
				if (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L + 2) == 78 && (*(long*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) - 19422065455923273L | *(uint*)((long)xmlScanner.Start + (long)((ulong)xmlScanner.Offset + 4uL) * 2L) - 3997784) == 0L)
				{
					xmlScanner.Offset += 6u;
					if (scannedIndex)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMoreThanOnce, "INDEX", xmlScanner.FilePath);
					}
					reference.INDEX = xmlScanner.Scan_PCF_TAG_string();
					scannedIndex = true;
				}
				else
				{
					// No known attribute matched. A '>' or a '/>' ends the start tag and the loop;
					// anything else is skipped as an unknown attribute and the tests run again.
					if (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) == 62 || (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) == 47 && *(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L + 2) == 62))
					{
						break;
					}
					xmlScanner.SkipUnknownTagAttribute();
				}
			}
			xmlScanner.CurrentForErrorMessage = null;
			// DEST is the only attribute whose absence is an error, and the message names the type
			// rather than the attribute.
			if (!scannedDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementMissing, "PHYSICAL-DIMENSION-MAPPINGFIRST-PHYSICAL-DIMENSION-REF", xmlScanner.FilePath);
			}
			bScanEndTag = true;
			// A '>' means content and a separate end tag follow. Otherwise the result of
			// ScanSlashSecondEndTag decides whether an end tag is read.
			if (*(ushort*)((long)xmlScanner.Start + (long)xmlScanner.Offset * 2L) == 62)
			{
				xmlScanner.Offset++;
			}
			else
			{
				bScanEndTag = xmlScanner.ScanSlashSecondEndTag();
			}
			if (bScanEndTag)
			{
				// Value is the prefix from ScanFirstEndTagWithoutMove joined with the text from
				// ScanLastEndTagAndMove, and the second call also moves past the end tag.
				string sPrefix = xmlScanner.ScanFirstEndTagWithoutMove();
				reference.Value = sPrefix + xmlScanner.ScanLastEndTagAndMove();
				xmlScanner.SkipWhiteSpaces();
			}
			else
			{
				// Without an end tag Value stays null. Whitespace is skipped in both branches so
				// the caller resumes at the next token.
				xmlScanner.SkipWhiteSpaces();
			}
			return reference;
		}
	}
}
