/*
 * Converts a security event mapping between its object form and XML text. ToXml calls __ToXml,
 * which reserves writer buffer space, writes the start tag with the S, T and UUID attributes, then
 * writes each non-null child element in a fixed order and closes the tag. FromXml wraps a string
 * in a scanner and calls __FromXml, which reads the attributes in any order and then tests for
 * each child in that same fixed order. Parsing moves the scanner's shared text index and
 * element-level stack forward, and the pointer helpers CharAt, TextAt and ScanEndTag read straight
 * from the scanner's text buffer.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SecurityEventMapping;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SECURITY_EVENT_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Each child field is null when its element is absent. __ToXml skips null fields, and
		/// __FromXml leaves a field null when its element is not found at its expected position.
		/// </summary>
		protected SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected POSITIVE_INTEGER m_ID;

		protected SECURITY_EVENT_MAPPINGPROCESS_REF m_PROCESS_REF;

		protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_REPORTING_PORT_PROTOTYPE_IREF;

		public SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public POSITIVE_INTEGER ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		public SECURITY_EVENT_MAPPINGPROCESS_REF PROCESS_REF
		{
			get
			{
				return m_PROCESS_REF;
			}
			set
			{
				m_PROCESS_REF = value;
			}
		}

		public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF REPORTING_PORT_PROTOTYPE_IREF
		{
			get
			{
				return m_REPORTING_PORT_PROTOTYPE_IREF;
			}
			set
			{
				m_REPORTING_PORT_PROTOTYPE_IREF = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Pragma_h.__noop();
			__ToXml(sbXml, sTag, sType);
			sbXml.ExtWrite('\r', '\n');
		}

		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space before writing: each present attribute adds eight units per
			// character. For example, a 22-character tag with only a 36-character UUID gives
			// 5+22+5+5+8+288+22+12 = 367.
			int iBufferSize = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 22 + 12;
			sbXml.IncreaseBufferSize((uint)iBufferSize);
			sbXml.ExtWrite('<');
			sbXml.ExtWrite(sTag);
			// The xsi:type attribute is written only when the caller's declared type name differs
			// from this element's own type name.
			if (sType != "SECURITY-EVENT-MAPPING")
			{
				sbXml.ExtWrite(" xsi:type=\"SECURITY-EVENT-MAPPING\"");
			}
			if (m_S != null)
			{
				sbXml.ExtWrite(" S=\"");
				sbXml.ExtWriteEscaped(m_S);
				sbXml.ExtWrite('"');
			}
			if (m_T != null)
			{
				sbXml.ExtWrite(" T=\"");
				sbXml.ExtWriteEscaped(m_T);
				sbXml.ExtWrite('"');
			}
			if (m_UUID != null)
			{
				sbXml.ExtWrite(" UUID=\"");
				sbXml.ExtWriteEscaped(m_UUID);
				sbXml.ExtWrite('"');
			}
			// Children follow in the sequence __FromXml tests for them. Reordering here without
			// matching the parser would leave moved elements unmatched by its fixed-sequence
			// checks.
			sbXml.ExtWrite('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ID != null)
			{
				m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
			}
			if (m_PROCESS_REF != null)
			{
				m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "SECURITY-EVENT-MAPPINGPROCESS-REF");
			}
			if (m_REPORTING_PORT_PROTOTYPE_IREF != null)
			{
				m_REPORTING_PORT_PROTOTYPE_IREF.ToXml(sbXml, "REPORTING-PORT-PROTOTYPE-IREF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
			}
			// The closing tag uses the caller's sTag, so it matches whatever name the start tag
			// was written under.
			sbXml.EndElement(sTag);
		}

		public static SECURITY_EVENT_MAPPING FromXml(string sXml)
		{
			Pragma_h.__noop();
			// The scanner covers the whole string and is disposed when parsing returns. The
			// end-tag flag from __FromXml is discarded here.
			using (XmlStreamScanner xmlStreamScanner = new XmlStreamScanner(sXml, "SECURITY-EVENT-MAPPING", false))
			{
				return __FromXml(xmlStreamScanner, out var _);
			}
		}

		private static unsafe ushort CharAt(XmlStreamScanner s, uint iOffset)
		{
			// Reads the UTF-16 code unit at the cursor plus iOffset with no bounds check. Each
			// caller first calls SetMinLength with a length that covers the offsets it reads.
			return *((ushort*)(void*)s.m_lpTextPointer + s.m_iTextIndex + iOffset);
		}

		/// <summary>
		/// Compares sText character by character from the cursor plus iOffset and stops at the
		/// first mismatch. An empty sText matches.
		/// </summary>
		private static bool TextAt(XmlStreamScanner s, uint iOffset, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (CharAt(s, iOffset + (uint)i) != sText[i])
				{
					return false;
				}
			}
			return true;
		}

		private static void ScanEndTag(XmlStreamScanner s, string sTag)
		{
			// A closing tag needs sTag.Length + 3 characters; for "ID" that is five, covering
			// "</ID>".
			s.SetMinLength(sTag.Length + 3);
			if (!TextAt(s, 0, "</" + sTag))
			{
				// When the text at the cursor is not this closing tag, SkipEndTag handles it
				// before the cursor is advanced.
				s.SkipEndTag(sTag);
			}
			// Steps over "</" and the name; for "</ID>" this moves four characters, leaving '>' at
			// offset 0.
			s.m_iTextIndex += (uint)(sTag.Length + 2);
			if (CharAt(s, 0) == '>')
			{
				s.m_iTextIndex++;
			}
			else
			{
				s.IncompleteEndTag();
			}
		}

		/// <summary>
		/// Expects the cursor just past "&lt;" and the element name. Returns the filled mapping,
		/// and sets bScanEndTag to tell the caller whether it must still consume a closing tag via
		/// ScanEndTag.
		/// </summary>
		internal static SECURITY_EVENT_MAPPING __FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			SECURITY_EVENT_MAPPING oMapping = new SECURITY_EVENT_MAPPING();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			bool bChildEndTag;
			// Each pass handles one attribute. m_ExpectedAttr is set before each test, and a
			// repeated S, T or UUID throws DUPLICATE_ATTRIBUTE instead of overwriting the first
			// value.
			do
			{
				s.Skip();
				s.SetMinLength(5);
				s.m_ExpectedAttr = "S";
				if (TextAt(s, 0, "S="))
				{
					// Advances past the name and '=' so ScanAttributeText starts at the value;
					// "UUID=" below moves five characters.
					s.m_iTextIndex += 2;
					if (bHasS)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.m_UnScannedText);
					}
					oMapping.m_S = s.ScanAttributeText();
					bHasS = true;
					continue;
				}
				s.m_ExpectedAttr = "T";
				if (TextAt(s, 0, "T="))
				{
					s.m_iTextIndex += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.m_UnScannedText);
					}
					oMapping.m_T = s.ScanAttributeText();
					bHasT = true;
					continue;
				}
				s.m_ExpectedAttr = "UUID";
				if (TextAt(s, 0, "UUID="))
				{
					s.m_iTextIndex += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.m_UnScannedText);
					}
					oMapping.m_UUID = s.ScanAttributeText();
					bHasUUID = true;
					continue;
				}
				// The loop ends only at '>' or "/>"; any other attribute is passed to SkipAttr and
				// ignored.
				if (CharAt(s, 0) == '>' || TextAt(s, 0, "/>"))
				{
					break;
				}
				s.SkipAttr();
			}
			while (true);
			// Clearing the expected attribute name marks the end of attribute scanning.
			s.m_ExpectedAttr = null;
			bScanEndTag = true;
			// A plain '>' means the start tag is open and children follow, so bScanEndTag stays
			// true.
			if (CharAt(s, 0) == '>')
			{
				s.m_iTextIndex++;
			}
			else
			{
				// For any other ending, EndTagFound decides whether children and a closing tag
				// follow.
				bScanEndTag = s.EndTagFound();
			}
			if (bScanEndTag)
			{
				s.Skip();
				// Each child test pushes its name onto m_aXmlElement one level deeper and pops it
				// afterwards, so the stack reflects the element being scanned.
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "SHORT-NAME";
				s.SetMinLength(12);
				// "<SHORT-NAME" is eleven characters, so the cursor moves eleven and the child
				// parser starts at its own attributes. SetMinLength(12) covers one character more.
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "SHORT-NAME") && s.EnsureCharsAvailable(11))
				{
					s.m_iTextIndex += 11;
					oMapping.m_SHORT_NAME = IDENTIFIER.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					// SHORT-NAME is the only child whose absence throws. ELEMENT_EXPECTED reports
					// it with the remaining text.
					throw new XmlScanException(Error.ELEMENT_EXPECTED, "SHORT-NAME", s.m_UnScannedText);
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "SHORT-NAME-FRAGMENTS";
				s.SetMinLength(22);
				// From here on, each child is optional: when its test fails, the level is still
				// popped and the field keeps its null value.
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "SHORT-NAME-FRAGMENTS") && s.EnsureCharsAvailable(21))
				{
					s.m_iTextIndex += 21;
					oMapping.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_MAPPINGSHORT_NAME_FRAGMENTS.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "LONG-NAME";
				s.SetMinLength(11);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "LONG-NAME") && s.EnsureCharsAvailable(10))
				{
					s.m_iTextIndex += 10;
					oMapping.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "LONG-NAME");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "DESC";
				s.SetMinLength(6);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "DESC") && s.EnsureCharsAvailable(5))
				{
					s.m_iTextIndex += 5;
					oMapping.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "DESC");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "CATEGORY";
				s.SetMinLength(10);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "CATEGORY") && s.EnsureCharsAvailable(9))
				{
					s.m_iTextIndex += 9;
					oMapping.m_CATEGORY = CATEGORY_STRING.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "CATEGORY");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "ADMIN-DATA";
				s.SetMinLength(12);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "ADMIN-DATA") && s.EnsureCharsAvailable(11))
				{
					s.m_iTextIndex += 11;
					oMapping.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ADMIN-DATA");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "INTRODUCTION";
				s.SetMinLength(14);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "INTRODUCTION") && s.EnsureCharsAvailable(13))
				{
					s.m_iTextIndex += 13;
					oMapping.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "ANNOTATIONS";
				s.SetMinLength(13);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "ANNOTATIONS") && s.EnsureCharsAvailable(12))
				{
					s.m_iTextIndex += 12;
					oMapping.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ANNOTATIONS");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "VARIATION-POINT";
				s.SetMinLength(17);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "VARIATION-POINT") && s.EnsureCharsAvailable(16))
				{
					s.m_iTextIndex += 16;
					oMapping.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "ID";
				s.SetMinLength(4);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "ID") && s.EnsureCharsAvailable(3))
				{
					s.m_iTextIndex += 3;
					oMapping.m_ID = POSITIVE_INTEGER.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "ID");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "PROCESS-REF";
				s.SetMinLength(13);
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "PROCESS-REF") && s.EnsureCharsAvailable(12))
				{
					s.m_iTextIndex += 12;
					oMapping.m_PROCESS_REF = SECURITY_EVENT_MAPPINGPROCESS_REF.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "PROCESS-REF");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
				s.m_iXmlLevel++;
				s.m_aXmlElement[s.m_iXmlLevel] = "REPORTING-PORT-PROTOTYPE-IREF";
				s.SetMinLength(31);
				// The longest name: "<REPORTING-PORT-PROTOTYPE-IREF" is thirty characters, so
				// SetMinLength(31) and a thirty-character advance follow the same pattern.
				if (CharAt(s, 0) == '<' && TextAt(s, 1, "REPORTING-PORT-PROTOTYPE-IREF") && s.EnsureCharsAvailable(30))
				{
					s.m_iTextIndex += 30;
					oMapping.m_REPORTING_PORT_PROTOTYPE_IREF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.__FromXml(s, out bChildEndTag);
					if (bChildEndTag)
					{
						ScanEndTag(s, "REPORTING-PORT-PROTOTYPE-IREF");
					}
				}
				s.m_iXmlLevel--;
				s.Skip();
			}
			else
			{
				// Without children only trailing text is skipped, and the mapping returns with
				// just its attributes set.
				s.Skip();
			}
			return oMapping;
		}
	}
}
