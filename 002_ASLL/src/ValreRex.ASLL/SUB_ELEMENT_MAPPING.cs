/*
 * Serializes a SUB-ELEMENT-MAPPING element to XML and parses one back from a character buffer.
 * Writing emits the start tag with the optional S and T attributes, then each non-null child
 * object, then the end tag. Parsing first loops over the start tag's attributes, then tries the
 * FIRST-ELEMENTS, SECOND-ELEMENTS and TEXT-TABLE-MAPPINGS children in that fixed order. It
 * delegates each child's body to that child type's own __FromXml and checks its closing tag here.
 * The scanner's index, level and name stack are shared across these nested calls, so every level
 * pushed must be popped before returning.
 */
using ValreRex.Xml.Dialects.File_SUB_ELEMENT_MAPPING;
using System;

namespace ValreRex.ASLL
{
	public partial class SUB_ELEMENT_MAPPING : ARObjectBase
	{
		#region Members

		/// <summary>
		/// Each child field may be null: a null child is left out on writing, and stays null after
		/// parsing when its element is absent.
		/// </summary>
		protected SUB_ELEMENT_MAPPINGFIRST_ELEMENTS m_FIRST_ELEMENTS;
		protected SUB_ELEMENT_MAPPINGSECOND_ELEMENTS m_SECOND_ELEMENTS;
		protected SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS m_TEXT_TABLE_MAPPINGS;
		#endregion Members

		#region Properties

		public SUB_ELEMENT_MAPPINGFIRST_ELEMENTS FIRST_ELEMENTS { get => m_FIRST_ELEMENTS; set => m_FIRST_ELEMENTS = value; }

		public SUB_ELEMENT_MAPPINGSECOND_ELEMENTS SECOND_ELEMENTS { get => m_SECOND_ELEMENTS; set => m_SECOND_ELEMENTS = value; }

		public SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS TEXT_TABLE_MAPPINGS { get => m_TEXT_TABLE_MAPPINGS; set => m_TEXT_TABLE_MAPPINGS = value; }
		#endregion Properties

		/// <summary>
		/// Writes the whole element and then a line break after its end tag, so sibling elements
		/// each start on their own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			ValreRex.Toolbox.DevTools.oop.AddToCallstack();
			this.__ToXmlBase(sbXml, sTag, sType);
			sbXml.__Add('\r', '\n');
		}

		internal void __ToXmlBase(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The sum is handed to __Reserve before any text is added. For example, with tag
			// "SUB-ELEMENT-MAPPING" (19 chars), S null and a 2-char T, the sum is
			// 5+19+5+0+5+16+19+12 = 81.
			Int32 nLen =
					5 + sTag.Length
					+ 5 + ((m_S == null) ? 0 : m_S.Length * 8)
					+ 5 + ((m_T == null) ? 0 : m_T.Length * 8)
					+ 19 + 12;

			sbXml.__Reserve((UInt32)nLen);
			sbXml.__Add('<');
			sbXml.__Add(sTag);
			// xsi:type is written only when the type the caller names differs from this element's
			// own type name.
			if (sType != "SUB-ELEMENT-MAPPING")
				sbXml.__Add(" xsi:type=\"SUB-ELEMENT-MAPPING\"");
			if (m_S != null)
			{
				sbXml.__Add(" S=\"");
				sbXml.__AddEscaped(m_S);
				sbXml.__Add('"');
			}
			if (m_T != null)
			{
				sbXml.__Add(" T=\"");
				sbXml.__AddEscaped(m_T);
				sbXml.__Add('"');
			}
			sbXml.__Add('>', '\r', '\n');
			// Children are written in the same order the parser expects them; a different order
			// here would make the output unreadable by __FromXml.
			if (m_FIRST_ELEMENTS != null)
				m_FIRST_ELEMENTS.ToXml(sbXml, "FIRST-ELEMENTS");
			if (m_SECOND_ELEMENTS != null)
				m_SECOND_ELEMENTS.ToXml(sbXml, "SECOND-ELEMENTS");
			if (m_TEXT_TABLE_MAPPINGS != null)
				m_TEXT_TABLE_MAPPINGS.ToXml(sbXml, "TEXT-TABLE-MAPPINGS");

			sbXml.__AddEndTag(sTag);
		}

		public static SUB_ELEMENT_MAPPING FromXml(String sXml)
		{
			ValreRex.Toolbox.DevTools.oop.AddToCallstack();
			using (var s = new global::Native.XmlStreamScanner(sXml, "SUB-ELEMENT-MAPPING", false))
				return
				// <S>
				// <T>
				// FIRST-ELEMENTS
				// SECOND-ELEMENTS
				// TEXT-TABLE-MAPPINGS
					__FromXml(s, out Boolean bScanEndTag);
		}

		/// <summary>
		/// Returns the parsed object. bScanEndTag comes back true when the element has content,
		/// which means the caller must still match and consume this element's closing tag.
		/// </summary>
		internal static SUB_ELEMENT_MAPPING __FromXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			SUB_ELEMENT_MAPPING sub_element_mapping = new SUB_ELEMENT_MAPPING();

			unsafe
			{
				Boolean bS = false;
				Boolean bT = false;

				// Each pass tests the current position against the S and then the T attribute. Any
				// other attribute is skipped by __ScanToNextAttribute, and the loop ends at '>' or
				// "/>".
				while (true)
				{
					s.__StoreLocation();
					// Two characters must be readable before the 32-bit read below, which covers
					// two UTF-16 characters at once.
					s.__EnsureBuffer(2);

					s.__fieldName = "S";
					if (*(UInt32*)(s.__pszCur + s.__nIndex) == 3997779)
					{
						s.__nIndex += 2;
						// A second occurrence of the same attribute is rejected rather than
						// overwriting the first value.
						if (bS)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XMLLOAD_ERR_DUP_CHILD, "S", s.__lineInfo);

						sub_element_mapping.m_S = s.__ScanAttribute();
						bS = true;
						continue;
					}
					s.__fieldName = "T";
					if (*(UInt32*)(s.__pszCur + s.__nIndex) == 3997780)
					{
						s.__nIndex += 2;
						if (bT)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XMLLOAD_ERR_DUP_CHILD, "T", s.__lineInfo);

						sub_element_mapping.m_T = s.__ScanAttribute();
						bT = true;
						continue;
					}

					if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>' || ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '/' && (ushort)*(UInt32*)(s.__pszCur + s.__nIndex + 1) == '>'))
						break;

					s.__ScanToNextAttribute();
				}
				s.__fieldName = null;

				bScanEndTag = true;

				// A plain '>' means content follows. Otherwise __ScanAttributeDevider decides
				// whether an end tag is still to come.
				if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>')
					s.__nIndex++;
				else
					bScanEndTag = s.__ScanAttributeDevider();

				// Children are matched only in the order FIRST, SECOND, TEXT-TABLE, and each is
				// optional. A child that appears out of this order is not consumed here. Each one
				// is pushed onto __names at a new level and popped afterwards.
				if (bScanEndTag)
				{
					s.__StoreLocation();
					s.__nLevel++;
					s.__names[s.__nLevel] = "FIRST-ELEMENTS";
					s.__EnsureBuffer(16);
					// The start tag matches when '<', the first letter, three 64-bit chunks and
					// one 32-bit chunk all equal the expected name, and the name ends at offset 15
					// ('<' plus the 14-character name).
					if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '<' && (ushort)*(UInt32*)(s.__pszCur + s.__nIndex + 1) == 'F' && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 1) * 2)) - 23362775259086918) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 5) * 2)) - 21392394585702484) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 9) * 2)) - 21955344541220933) == 0 && ((int)*(UInt32*)(s.__pszCur + s.__nIndex + 13) - 5439572) == 0 && s.__IsNameEnd((UInt32)15)) // "<FIRST-ELEMENTS" "FIRST-ELEMENTS"
					{
						s.__nIndex += 15;

						sub_element_mapping.m_FIRST_ELEMENTS = SUB_ELEMENT_MAPPINGFIRST_ELEMENTS.__FromXml(s, out Boolean bScanEndTag_);
						// A false flag from the child means it was self-closing, so there is no
						// closing tag to check.
						if (bScanEndTag_)
						{
							s.__EnsureBuffer(17);
							// The differences are ORed together, so any mismatched chunk makes the
							// result nonzero. The 16 characters compared are "</" plus the
							// 14-character name; the buffer of 17 also covers a directly following
							// '>'.
							if (((int)*(UInt32*)(s.__pszCur + s.__nIndex) - 3080252 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 2) * 2)) - 23362775259086918 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 6) * 2)) - 21392394585702484 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 10) * 2)) - 21955344541220933 | (int)*(UInt32*)(s.__pszCur + s.__nIndex + 14) - 5439572) != 0) // "FIRST-ELEMENTS"
								s.__ThrowEndTagExpected("FIRST-ELEMENTS");

							s.__nIndex += 16;

							// If '>' follows immediately it is consumed; otherwise __ScanEndTagEnd
							// handles whatever comes before it.
							if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>')
								s.__nIndex++;
							else
								s.__ScanEndTagEnd();
						}
					}
					s.__nLevel--;

					s.__StoreLocation();
					s.__nLevel++;
					s.__names[s.__nLevel] = "SECOND-ELEMENTS";
					s.__EnsureBuffer(17);
					// This is the same pattern with a 15-character name: '<' plus the name gives
					// offset 16, and the trailing 16-bit compare covers the last character.
					if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '<' && (ushort)*(UInt32*)(s.__pszCur + s.__nIndex + 1) == 'S' && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 1) * 2)) - 22236810927472723) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 5) * 2)) - 19421966671020110) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 9) * 2)) - 19422104110039116) == 0 && ((int)*(UInt32*)(s.__pszCur + s.__nIndex + 13) - 5505102) == 0 && ((int)*(UInt16*)(s.__pszCur + s.__nIndex + 15) - 83) == 0 && s.__IsNameEnd((UInt32)16)) // "<SECOND-ELEMENTS" "SECOND-ELEMENTS"
					{
						s.__nIndex += 16;

						sub_element_mapping.m_SECOND_ELEMENTS = SUB_ELEMENT_MAPPINGSECOND_ELEMENTS.__FromXml(s, out Boolean bScanEndTag_);
						if (bScanEndTag_)
						{
							s.__EnsureBuffer(18);
							if (((int)*(UInt32*)(s.__pszCur + s.__nIndex) - 3080252 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 2) * 2)) - 22236810927472723 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 6) * 2)) - 19421966671020110 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 10) * 2)) - 19422104110039116 | (int)*(UInt32*)(s.__pszCur + s.__nIndex + 14) - 5505102 | (int)*(UInt16*)(s.__pszCur + s.__nIndex + 16) - 83) != 0) // "SECOND-ELEMENTS"
								s.__ThrowEndTagExpected("SECOND-ELEMENTS");

							s.__nIndex += 17;

							if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>')
								s.__nIndex++;
							else
								s.__ScanEndTagEnd();
						}
					}
					s.__nLevel--;

					s.__StoreLocation();
					s.__nLevel++;
					s.__names[s.__nLevel] = "TEXT-TABLE-MAPPINGS";
					s.__EnsureBuffer(21);
					// TEXT-TABLE-MAPPINGS has 19 characters, so the start tag spans 20 and the
					// closing tag "</" plus the name spans 21, with 22 buffered.
					if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '<' && (ushort)*(UInt32*)(s.__pszCur + s.__nIndex + 1) == 'T' && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 1) * 2)) - 23644276005339220) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 5) * 2)) - 18577627641282605) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 9) * 2)) - 21673766484770892) == 0 && ((long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 13) * 2)) - 20548016902504513) == 0 && ((int)*(UInt32*)(s.__pszCur + s.__nIndex + 17) - 4653134) == 0 && ((int)*(UInt16*)(s.__pszCur + s.__nIndex + 19) - 83) == 0 && s.__IsNameEnd((UInt32)20)) // "<TEXT-TABLE-MAPPINGS" "TEXT-TABLE-MAPPINGS"
					{
						s.__nIndex += 20;

						sub_element_mapping.m_TEXT_TABLE_MAPPINGS = SUB_ELEMENT_MAPPINGTEXT_TABLE_MAPPINGS.__FromXml(s, out Boolean bScanEndTag_);
						if (bScanEndTag_)
						{
							s.__EnsureBuffer(22);
							if (((int)*(UInt32*)(s.__pszCur + s.__nIndex) - 3080252 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 2) * 2)) - 23644276005339220 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 6) * 2)) - 18577627641282605 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 10) * 2)) - 21673766484770892 | (long)*((Int64*)((Byte*)s.__pszCur + (s.__nIndex + 14) * 2)) - 20548016902504513 | (int)*(UInt32*)(s.__pszCur + s.__nIndex + 18) - 4653134 | (int)*(UInt16*)(s.__pszCur + s.__nIndex + 20) - 83) != 0) // "TEXT-TABLE-MAPPINGS"
								s.__ThrowEndTagExpected("TEXT-TABLE-MAPPINGS");

							s.__nIndex += 21;

							if ((ushort)*(UInt32*)(s.__pszCur + s.__nIndex) == '>')
								s.__nIndex++;
							else
								s.__ScanEndTagEnd();
						}
					}
					s.__nLevel--;

					// The location is stored again on both branches, so it marks where this
					// element's content ends.
					s.__StoreLocation();
				}
				else
					s.__StoreLocation();
			}
			return sub_element_mapping;
		}


	}
}
