/*
 * Converts a MULTIPLEXED-I-PDU element between an object and XML text, using the S, T, UUID and
 * name and documentation fields inherited from ARIdentifiable alongside its own child fields.
 * ToXml writes the start tag with optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml reads the attributes in any order, then the children in
 * that same fixed order, with SHORT-NAME required and the rest optional. Parsing works directly on
 * the scanner's shared buffer, position m_uPos, tag stack and depth, so every step leaves m_uPos
 * just past what it consumed for the next step.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MULTIPLEXED_I_PDU;
using System;

using ValreRex.Xml.Helper;

//*****************************************************************************
namespace ValreRex.ASLL
{
	//-------------------------------------------------------------------------
	public class MULTIPLEXED_I_PDU : ARIdentifiable
	{
		/// <summary>
		/// Each field holds one child element; null means the element is absent, which ToXml_0
		/// skips when writing and FromXml_0 leaves in place when the element is not found.
		/// </summary>
		protected MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected BOOLEAN m_HAS_DYNAMIC_LENGTH;
		protected INTEGER m_LENGTH;
		protected POSITIVE_INTEGER m_META_DATA_LENGTH;
		protected CONTAINED_I_PDU_PROPS m_CONTAINED_I_PDU_PROPS;
		protected MULTIPLEXED_I_PDUDYNAMIC_PARTS m_DYNAMIC_PARTS;
		protected BYTE_ORDER_ENUM m_SELECTOR_FIELD_BYTE_ORDER;
		protected INTEGER m_SELECTOR_FIELD_LENGTH;
		protected INTEGER m_SELECTOR_FIELD_START_POSITION;
		protected MULTIPLEXED_I_PDUSTATIC_PARTS m_STATIC_PARTS;
		protected TRIGGER_MODE m_TRIGGER_MODE;
		protected INTEGER m_UNUSED_BIT_PATTERN;


		//---------------------------------------------------------------------
        public MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

		//---------------------------------------------------------------------
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

		//---------------------------------------------------------------------
        public BOOLEAN HAS_DYNAMIC_LENGTH
        {
            get { return m_HAS_DYNAMIC_LENGTH; }
            set { m_HAS_DYNAMIC_LENGTH = value; }
        }

		//---------------------------------------------------------------------
        public INTEGER LENGTH
        {
            get { return m_LENGTH; }
            set { m_LENGTH = value; }
        }

		//---------------------------------------------------------------------
        public POSITIVE_INTEGER META_DATA_LENGTH
        {
            get { return m_META_DATA_LENGTH; }
            set { m_META_DATA_LENGTH = value; }
        }

		//---------------------------------------------------------------------
        public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS
        {
            get { return m_CONTAINED_I_PDU_PROPS; }
            set { m_CONTAINED_I_PDU_PROPS = value; }
        }

		//---------------------------------------------------------------------
        public MULTIPLEXED_I_PDUDYNAMIC_PARTS DYNAMIC_PARTS
        {
            get { return m_DYNAMIC_PARTS; }
            set { m_DYNAMIC_PARTS = value; }
        }

		//---------------------------------------------------------------------
        public BYTE_ORDER_ENUM SELECTOR_FIELD_BYTE_ORDER
        {
            get { return m_SELECTOR_FIELD_BYTE_ORDER; }
            set { m_SELECTOR_FIELD_BYTE_ORDER = value; }
        }

		//---------------------------------------------------------------------
        public INTEGER SELECTOR_FIELD_LENGTH
        {
            get { return m_SELECTOR_FIELD_LENGTH; }
            set { m_SELECTOR_FIELD_LENGTH = value; }
        }

		//---------------------------------------------------------------------
        public INTEGER SELECTOR_FIELD_START_POSITION
        {
            get { return m_SELECTOR_FIELD_START_POSITION; }
            set { m_SELECTOR_FIELD_START_POSITION = value; }
        }

		//---------------------------------------------------------------------
        public MULTIPLEXED_I_PDUSTATIC_PARTS STATIC_PARTS
        {
            get { return m_STATIC_PARTS; }
            set { m_STATIC_PARTS = value; }
        }

		//---------------------------------------------------------------------
        public TRIGGER_MODE TRIGGER_MODE
        {
            get { return m_TRIGGER_MODE; }
            set { m_TRIGGER_MODE = value; }
        }

		//---------------------------------------------------------------------
        public INTEGER UNUSED_BIT_PATTERN
        {
            get { return m_UNUSED_BIT_PATTERN; }
            set { m_UNUSED_BIT_PATTERN = value; }
        }


		//---------------------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Both public entry points, ToXml and FromXml, call this before doing any other work.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml_0(sbXml, sTag, sType);
			// ToXml_0 ends right after the end tag, so only this public entry adds the trailing CR
			// LF after the element.
			sbXml.WriteTwoChars('\r', '\n');
		}

		//---------------------------------------------------------------------
		internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the output size from the tag name plus eight units per character of each
			// present attribute and fixed allowances for the markup. For example, tag
			// "MULTIPLEXED-I-PDU" (17 chars), no S or T, and a 36-char UUID give
			// 5+17+5+0+5+0+8+288+17+12 = 357.
			int iFullLength = 5 + sTag.Length +
				5 +
				(m_S != null ? m_S.Length * 8 : 0) +
				5 +
				(m_T != null ? m_T.Length * 8 : 0) +
				8 +
				(m_UUID != null ? m_UUID.Length * 8 : 0) +
				17 +
				12;
			sbXml.IncrementLength((uint) iFullLength);

			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);

			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type, so a plain MULTIPLEXED-I-PDU slot gets no type attribute.
			if (sType != "MULTIPLEXED-I-PDU")
				sbXml.WriteString(" xsi:type=\"MULTIPLEXED-I-PDU\"");

			// Attributes are written in the order S, T, UUID, each escaped and each omitted when
			// its field is null.
			if (m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteEscapedString(m_S);
				sbXml.WriteChar('"');
			}

			if (m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteEscapedString(m_T);
				sbXml.WriteChar('"');
			}

			if (m_UUID != null)
			{
				sbXml.WriteString(" UUID=\"");
				sbXml.WriteEscapedString(m_UUID);
				sbXml.WriteChar('"');
			}

			// Children follow in a fixed order that FromXml_0 reads in the same sequence;
			// reordering one side without the other makes written files unreadable.
			sbXml.WriteThreeChars('>', '\r', '\n');
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (m_LONG_NAME != null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (m_DESC != null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (m_CATEGORY != null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (m_ADMIN_DATA != null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (m_INTRODUCTION != null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (m_ANNOTATIONS != null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if (m_VARIATION_POINT != null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

			if (m_HAS_DYNAMIC_LENGTH != null)
				m_HAS_DYNAMIC_LENGTH.ToXml(sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");

			if (m_LENGTH != null)
				m_LENGTH.ToXml(sbXml, "LENGTH", "INTEGER");

			if (m_META_DATA_LENGTH != null)
				m_META_DATA_LENGTH.ToXml(sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");

			if (m_CONTAINED_I_PDU_PROPS != null)
				m_CONTAINED_I_PDU_PROPS.ToXml(sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");

			if (m_DYNAMIC_PARTS != null)
				m_DYNAMIC_PARTS.ToXml(sbXml, "DYNAMIC-PARTS");

			if (m_SELECTOR_FIELD_BYTE_ORDER != null)
				m_SELECTOR_FIELD_BYTE_ORDER.ToXml(sbXml, "SELECTOR-FIELD-BYTE-ORDER", "BYTE-ORDER-ENUM");

			if (m_SELECTOR_FIELD_LENGTH != null)
				m_SELECTOR_FIELD_LENGTH.ToXml(sbXml, "SELECTOR-FIELD-LENGTH", "INTEGER");

			if (m_SELECTOR_FIELD_START_POSITION != null)
				m_SELECTOR_FIELD_START_POSITION.ToXml(sbXml, "SELECTOR-FIELD-START-POSITION", "INTEGER");

			if (m_STATIC_PARTS != null)
				m_STATIC_PARTS.ToXml(sbXml, "STATIC-PARTS");

			if (m_TRIGGER_MODE != null)
				m_TRIGGER_MODE.ToXml(sbXml, "TRIGGER-MODE", "TRIGGER-MODE");

			if (m_UNUSED_BIT_PATTERN != null)
				m_UNUSED_BIT_PATTERN.ToXml(sbXml, "UNUSED-BIT-PATTERN", "INTEGER");

			sbXml.WriteEndTag(sTag);
		}

        //---------------------------------------------------------------------
        public static MULTIPLEXED_I_PDU FromXml(String sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is built over the whole string with the expected root name, and the
			// using block disposes it after parsing; the end-tag flag from FromXml_0 is not needed
			// here.
			using (XmlScanner2 s = new XmlScanner2(sXml, "MULTIPLEXED-I-PDU", false))
			{
				MULTIPLEXED_I_PDU o = FromXml_0(s, out Boolean bScanEndTag);

				return(o);
			}
		}

		//---------------------------------------------------------------------
		private static unsafe bool MatchText(XmlScanner2 s, uint uOffset, string sText)
		{
			// Compares the text against raw buffer characters at m_uPos plus the offset without
			// moving m_uPos; callers first call FetchMinus with a length covering the offset and
			// the text.
			char* p = s.m_pBuffer + s.m_uPos + uOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i])
					return false;
			}
			return true;
		}

		//---------------------------------------------------------------------
		private static unsafe bool TagEntry(XmlScanner2 s, string sTag)
		{
			// The tag is pushed on the tag stack whether or not it matches, so every caller
			// decrements m_iTagDepth after each attempt. It matches only if '<' is followed by the
			// name and IsTagNameEnd accepts the character after it: for "LENGTH", '<' at 0, the
			// name at 1 to 6, the check at 7.
			s.ScanWhitespace();
			s.m_iTagDepth++;
			s.m_asTagStack[s.m_iTagDepth] = sTag;
			s.FetchMinus(sTag.Length + 2);

			return (s.m_pBuffer[s.m_uPos] == '<') &&
				MatchText(s, 1, sTag) &&
				s.IsTagNameEnd((uint) sTag.Length + 1);
		}

		//---------------------------------------------------------------------
		private static unsafe void TagExit(XmlScanner2 s, string sTag)
		{
			// Requires "</" followed by the name, then '>'. For "DESC", the name is compared at
			// indices 2 to 5, m_uPos advances by 6, and the '>' must be at the new position; a
			// mismatch reports BadEndTag, and a missing '>' reports NotGreaterExpected.
			s.FetchMinus(sTag.Length + 3);
			if ((s.m_pBuffer[s.m_uPos] != '<') ||
				(s.m_pBuffer[s.m_uPos + 1] != '/') ||
				!MatchText(s, 2, sTag))
				s.BadEndTag(sTag);
			s.m_uPos += (uint) sTag.Length + 2;

			if (s.m_pBuffer[s.m_uPos] == '>')
				s.m_uPos++;
			else
				s.NotGreaterExpected();
		}

		//---------------------------------------------------------------------
		internal static unsafe MULTIPLEXED_I_PDU FromXml_0(XmlScanner2 s, out Boolean bScanEndTag)
		{
			// On entry m_uPos is just after the element name, at the start of the attribute list.
			MULTIPLEXED_I_PDU o = new MULTIPLEXED_I_PDU();

			Boolean bHaveS = false;
			Boolean bHaveT = false;
			Boolean bHaveUUID = false;

			while (true)
			{
				s.ScanWhitespace();
				// Five characters cover the longest attribute prefix tested, "UUID=".
				s.FetchMinus(5);

				// m_sTagScan is set to each candidate attribute name before its test and cleared
				// once the attribute loop ends.
				s.m_sTagScan = "S";
				if (MatchText(s, 0, "S="))
				{
					s.m_uPos += 2;
					// A second S, T or UUID attribute on the same element throws
					// DuplicateAttribute rather than overwriting the first value.
					if (bHaveS)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pszFull);
					o.m_S = s.FetchAttributeValue();
					bHaveS = true;
					continue;
				}

				s.m_sTagScan = "T";
				if (MatchText(s, 0, "T="))
				{
					s.m_uPos += 2;
					if (bHaveT)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pszFull);
					o.m_T = s.FetchAttributeValue();
					bHaveT = true;
					continue;
				}

				s.m_sTagScan = "UUID";
				if (MatchText(s, 0, "UUID="))
				{
					s.m_uPos += 5;
					if (bHaveUUID)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.m_pszFull);
					o.m_UUID = s.FetchAttributeValue();
					bHaveUUID = true;
					continue;
				}

				// The loop ends only at '>' or "/>"; any other text that matches none of the three
				// prefixes is passed to UnknownAttribute.
				if ((s.m_pBuffer[s.m_uPos] == '>') ||
					((s.m_pBuffer[s.m_uPos] == '/') && (s.m_pBuffer[s.m_uPos + 1] == '>')))
					break;

				s.UnknownAttribute();
			}

			s.m_sTagScan = null;

			// After '>' the element has content and an end tag, so bScanEndTag stays true;
			// otherwise FetchToGT's result decides. The caller uses this out value to decide
			// whether to call TagExit for this element.
			bScanEndTag = true;
			if (s.m_pBuffer[s.m_uPos] == '>')
				s.m_uPos++;
			else
				bScanEndTag = s.FetchToGT();

			if (bScanEndTag)
			{
				// SHORT-NAME is the only required child; if it is not the next element,
				// MissingElement is thrown.
				if (TagEntry(s, "SHORT-NAME"))
				{
					// Each advance is the name length plus one for '<', so for "SHORT-NAME" (10
					// chars) it is 11, leaving the position where the child's FromXml_0 reads its
					// attributes.
					s.m_uPos += 11;

					o.m_SHORT_NAME = IDENTIFIER.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "SHORT-NAME");
				}
				else
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.m_pszFull);

				// Pops the tag pushed by TagEntry, whether or not the element matched.
				s.m_iTagDepth--;

				// The remaining children are optional but must appear in this order; an element
				// that comes out of order is not matched at its own step and stays unread at the
				// current position.
				if (TagEntry(s, "SHORT-NAME-FRAGMENTS"))
				{
					// "SHORT-NAME-FRAGMENTS" has 20 characters, so the advance is 21.
					s.m_uPos += 21;

					o.m_SHORT_NAME_FRAGMENTS = MULTIPLEXED_I_PDUSHORT_NAME_FRAGMENTS.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "SHORT-NAME-FRAGMENTS");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "LONG-NAME"))
				{
					s.m_uPos += 10;

					o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "LONG-NAME");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "DESC"))
				{
					s.m_uPos += 5;

					o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "DESC");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "CATEGORY"))
				{
					s.m_uPos += 9;

					o.m_CATEGORY = CATEGORY_STRING.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "CATEGORY");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "ADMIN-DATA"))
				{
					s.m_uPos += 11;

					o.m_ADMIN_DATA = ADMIN_DATA.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "ADMIN-DATA");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "INTRODUCTION"))
				{
					s.m_uPos += 13;

					o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "INTRODUCTION");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "ANNOTATIONS"))
				{
					s.m_uPos += 12;

					o.m_ANNOTATIONS = ANNOTATIONS.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "ANNOTATIONS");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "VARIATION-POINT"))
				{
					s.m_uPos += 16;

					// Each child parser returns its own end-tag flag, and TagExit runs only when
					// that child has an end tag to read.
					o.m_VARIATION_POINT = VARIATION_POINT.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "VARIATION-POINT");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "HAS-DYNAMIC-LENGTH"))
				{
					s.m_uPos += 19;

					o.m_HAS_DYNAMIC_LENGTH = BOOLEAN.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "HAS-DYNAMIC-LENGTH");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "LENGTH"))
				{
					s.m_uPos += 7;

					o.m_LENGTH = INTEGER.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "LENGTH");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "META-DATA-LENGTH"))
				{
					s.m_uPos += 17;

					o.m_META_DATA_LENGTH = POSITIVE_INTEGER.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "META-DATA-LENGTH");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "CONTAINED-I-PDU-PROPS"))
				{
					// "CONTAINED-I-PDU-PROPS" has 21 characters plus '<', giving 22.
					s.m_uPos += 22;

					o.m_CONTAINED_I_PDU_PROPS = CONTAINED_I_PDU_PROPS.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "CONTAINED-I-PDU-PROPS");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "DYNAMIC-PARTS"))
				{
					s.m_uPos += 14;

					o.m_DYNAMIC_PARTS = MULTIPLEXED_I_PDUDYNAMIC_PARTS.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "DYNAMIC-PARTS");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "SELECTOR-FIELD-BYTE-ORDER"))
				{
					s.m_uPos += 26;

					o.m_SELECTOR_FIELD_BYTE_ORDER = BYTE_ORDER_ENUM.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "SELECTOR-FIELD-BYTE-ORDER");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "SELECTOR-FIELD-LENGTH"))
				{
					s.m_uPos += 22;

					o.m_SELECTOR_FIELD_LENGTH = INTEGER.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "SELECTOR-FIELD-LENGTH");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "SELECTOR-FIELD-START-POSITION"))
				{
					// "SELECTOR-FIELD-START-POSITION" has 29 characters plus '<', giving 30.
					s.m_uPos += 30;

					o.m_SELECTOR_FIELD_START_POSITION = INTEGER.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "SELECTOR-FIELD-START-POSITION");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "STATIC-PARTS"))
				{
					s.m_uPos += 13;

					o.m_STATIC_PARTS = MULTIPLEXED_I_PDUSTATIC_PARTS.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "STATIC-PARTS");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "TRIGGER-MODE"))
				{
					s.m_uPos += 13;

					o.m_TRIGGER_MODE = TRIGGER_MODE.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "TRIGGER-MODE");
				}

				s.m_iTagDepth--;

				if (TagEntry(s, "UNUSED-BIT-PATTERN"))
				{
					s.m_uPos += 19;

					// UNUSED-BIT-PATTERN is read with the same INTEGER parser as LENGTH and the
					// selector fields.
					o.m_UNUSED_BIT_PATTERN = INTEGER.FromXml_0(s, out Boolean bEndTag);

					if (bEndTag)
						TagExit(s, "UNUSED-BIT-PATTERN");
				}

				s.m_iTagDepth--;

				// Skips whitespace after the last child, so the caller's TagExit for this element
				// starts at "</".
				s.ScanWhitespace();
			}
			else
				s.ScanWhitespace();

			// Children absent from the input stay null in the returned object.
			return(o);
		}
	}
}
