/*
 * Maps one DATA-EXCHANGE-POINT element between XML text and an object. The child values live in
 * fields exposed through plain properties. ToXml writes them out and FromXml reads them back.
 * Writing goes through ToXmlHelper, which reserves buffer space, writes the start tag with the
 * inherited S, T and UUID attributes, then has each non-null child write itself in a fixed order
 * before closing the tag. Reading goes through FromXmlHelper, which moves an XmlScanner's
 * character position by hand: it parses the attributes, then tries each child element in that same
 * order and hands off to the child type's own FromXmlHelper. The two orders must stay aligned,
 * because the reader looks for each child only at its turn in the sequence.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_EXCHANGE_POINT;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;


namespace ValreRex.ASLL
{
	///<summary>Specifies one possible place where data can be  exchanged in during ASAM MCD-2 MC runtime.</summary>
	public class DATA_EXCHANGE_POINT : ARIdentifiable
	{
	
		
		///<summary>Restricted to create up to five levels of shortnames
		///on different levels. Division of SHORT-NAME format in fragments is in compliance to namespace
		///definition from CSM 0012. <para>Note: This information is not mandatory within an ASAM MCD 2MC
		///description file until further notice.</para></summary>
		protected DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		///<summary>No Description available</summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		///<summary>Specifies whether the configuration point is optional or mandatory</summary>
		protected DATA_EXCHANGE_POINT_KIND m_KIND;
		///<summary>No Description available</summary>
		protected BASELINE m_REFERENCED_BASELINE;
		///<summary>If present this property overrules the default scope defined in the
		///SD_CATEGORY_GLOBAL_D_PER_EXCHANGE_POINT_DEFAULT. This specifies the scope for which this
		///particular data is valid.</summary>
		protected SPECIFICATION_SCOPE m_SPECIFICATION_SCOPE;
		/// <summary>
		/// Holds the DATA-FORMAT-TAILORING child. Like every child field here, it stays null when
		/// the element is absent from the parsed XML, and ToXmlHelper then writes nothing for it.
		/// </summary>
		protected DATA_FORMAT_TAILORING m_DATA_FORMAT_TAILORING;



		#region "Properties"

		///<summary>Different levels of SHORT-NAME format are defined and detailed in namespace definition from
		///CSM 0012.</summary>
		public DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				// Stores the reference as given, with no validation. Assigning null makes
				// ToXmlHelper leave the SHORT-NAME-FRAGMENTS element out.
				this.m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		///<summary>No Description available</summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return this.m_VARIATION_POINT;
			}
			set
			{
				this.m_VARIATION_POINT = value;
			}
		}

		///<summary>No Description available</summary>
		public DATA_EXCHANGE_POINT_KIND KIND
		{
			get
			{
				return this.m_KIND;
			}
			set
			{
				// KIND is written, and expected when reading, between VARIATION-POINT and
				// REFERENCED-BASELINE. The setter does not check the value.
				this.m_KIND = value;
			}
		}

		///<summary>No Description available</summary>
		public BASELINE REFERENCED_BASELINE
		{
			get
			{
				return this.m_REFERENCED_BASELINE;
			}
			set
			{
				this.m_REFERENCED_BASELINE = value;
			}
		}

		///<summary>No Description available</summary>
		public SPECIFICATION_SCOPE SPECIFICATION_SCOPE
		{
			get
			{
				return this.m_SPECIFICATION_SCOPE;
			}
			set
			{
				this.m_SPECIFICATION_SCOPE = value;
			}
		}

		///<summary>No Description available</summary>
		public DATA_FORMAT_TAILORING DATA_FORMAT_TAILORING
		{
			get
			{
				return this.m_DATA_FORMAT_TAILORING;
			}
			set
			{
				this.m_DATA_FORMAT_TAILORING = value;
			}
		}



		#endregion "Properties"

		#region "Methods"
		
		///<summary>Serialization method.</summary>
		///<param name='sbXml'>Output writer</param>
		///<param name='sTag'>Tag name of element</param>
		///<param name='sType'>Tag name of element data type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// ToXmlHelper writes no line break after the closing tag, so this public entry adds
			// one. Internal callers that use the helper directly get none.
			this.ToXmlHelper(sbXml, sTag, sType);
			sbXml.WriteString("\r\n");
		}
	
		/// <summary>
		/// Writes the start tag with its attributes, then each non-null child in the same order
		/// FromXmlHelper reads them, then the closing tag.
		/// </summary>
		internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Buffer estimate that covers only the start tag: fixed overheads plus the tag length,
			// and eight units per attribute character. Example: tag "DATA-EXCHANGE-POINT" (19), S
			// and T null, a 36-character UUID gives 5+19+5+0+5+0+8+288+19+12 = 361.
			int iNeededLen = 5 + sTag.Length + 
				5 + ((this.m_S == null) ? 0 : (this.m_S.Length * 8)) + 
				5 + ((this.m_T == null) ? 0 : (this.m_T.Length * 8)) + 
				8 + ((this.m_UUID == null) ? 0 : (this.m_UUID.Length * 8)) + 19 + 12;
			// Reserves the estimate before the start-tag writes. Child elements are not counted
			// here; each child's own ToXml handles its output.
			sbXml.Ensure((uint)iNeededLen);
			sbXml.WriteChar('<');
			sbXml.WriteString(sTag);
			// The xsi:type attribute is emitted only when the caller's declared type name differs
			// from this element's type, so a plain DATA-EXCHANGE-POINT slot gets no type
			// attribute.
			if (sType != "DATA-EXCHANGE-POINT")
			{
				sbXml.WriteString(" xsi:type=\"DATA-EXCHANGE-POINT\"");
			}
			// S, T and UUID are fields inherited from ARIdentifiable. A null value omits the
			// attribute entirely, and a present value goes through WriteStringESCAPE inside the
			// quotes.
			if (this.m_S != null)
			{
				sbXml.WriteString(" S=\"");
				sbXml.WriteStringESCAPE(this.m_S);
				sbXml.WriteChar('"');
			}
			if (this.m_T != null)
			{
				sbXml.WriteString(" T=\"");
				sbXml.WriteStringESCAPE(this.m_T);
				sbXml.WriteChar('"');
			}
			if (this.m_UUID != null)
			{
				sbXml.WriteString(" UUID=\"");
				sbXml.WriteStringESCAPE(this.m_UUID);
				sbXml.WriteChar('"');
			}
			sbXml.WriteString(">\r\n");
	
			// The first eight children are inherited fields. The whole sequence must match the
			// order of the regions in FromXmlHelper, or the output cannot be read back by it.
			if (m_SHORT_NAME != null)
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// Unlike the other children, SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with
			// only a tag name and no type name.
			if (m_SHORT_NAME_FRAGMENTS != null)
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME != null)
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC != null)
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY != null)
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA != null)
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION != null)
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS != null)
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			// From here on the children are this class's own fields.
			if (m_VARIATION_POINT != null)
				this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_KIND != null)
				this.m_KIND.ToXml(sbXml, "KIND", "DATA-EXCHANGE-POINT-KIND");
			if (m_REFERENCED_BASELINE != null)
				this.m_REFERENCED_BASELINE.ToXml(sbXml, "REFERENCED-BASELINE", "BASELINE");
			if (m_SPECIFICATION_SCOPE != null)
				this.m_SPECIFICATION_SCOPE.ToXml(sbXml, "SPECIFICATION-SCOPE", "SPECIFICATION-SCOPE");
			if (m_DATA_FORMAT_TAILORING != null)
				this.m_DATA_FORMAT_TAILORING.ToXml(sbXml, "DATA-FORMAT-TAILORING", "DATA-FORMAT-TAILORING");
			// Closes the element with the same tag name the start tag used.
			sbXml.ClosingTag(sTag);
		}




		///<summary>Load serialized object from XML</summary>
		///<param name='sXml'>XML string</param>
		///<returns>Object from XML string</returns>
		public static new DATA_EXCHANGE_POINT FromXml(string sXml)
		{
			DATA_EXCHANGE_POINT obj;
			// The scanner is given the expected root element name. The using block disposes it
			// even if parsing throws an XmlScanException.
			using (XmlScanner xscan = new XmlScanner(sXml, "DATA-EXCHANGE-POINT", false))
			{
				bool bScanEndTag;
				// At top level the end-tag flag is not needed, so it is discarded.
				obj = DATA_EXCHANGE_POINT.FromXmlHelper(xscan, out bScanEndTag);
			}
			return obj;
		}


		/// <summary>
		/// Precondition: the scanner sits inside the start tag, just after the element name, where
		/// attributes may begin. bScanEndTag reports whether the element has content whose closing
		/// tag the caller must still check, as this method does for each of its own children.
		/// </summary>
		internal static unsafe DATA_EXCHANGE_POINT FromXmlHelper(XmlScanner s, out bool bScanEndTag)
		{
			// Starts with every field null; only the attributes and children actually found are
			// filled in.
			DATA_EXCHANGE_POINT obj = new DATA_EXCHANGE_POINT();
			// Track which attributes were seen, so that a repeated S, T or UUID is rejected.
			bool bFoundattr_S = false,
				bFoundattr_T = false,
				bFoundattr_UUID = false;
			#region "CheckTag"
			// Attribute loop. Each pass skips whitespace, then tests the text at the current
			// position against each known attribute in turn.
			while (true)
			{
				s.SkipWhiteChar();
				// Makes sure enough characters are available for the wide unaligned reads in the
				// tests below.
				s.Ensure(5);
				s.m_ScanName = "S";
				// Reads several characters at once as one integer and compares them with a packed
				// constant. On a match the position moves past the matched characters before the
				// value is read.
				if (*(UInt32*)(s.m_XmlSource + s.m_iCharPos) == 3997779)
				{
					s.m_iCharPos += 2;
					if (bFoundattr_S)
					{
						// A second occurrence of the same attribute aborts the parse rather than
						// overwriting the first value.
						throw  new XmlScanException(Error.DuplicatedAttribute, "S", s.XmlInfo);
					}
					// ReadAttributeValue returns the value and advances the scanner past it. The
					// loop then continues with the next attribute.
					obj.m_S = s.ReadAttributeValue();
					bFoundattr_S = true;
					continue;
				}
				s.m_ScanName = "T";
				if (*(UInt32*)(s.m_XmlSource + s.m_iCharPos) == 3997780)
				{
					s.m_iCharPos += 2;
					if (bFoundattr_T)
					{
						throw  new XmlScanException(Error.DuplicatedAttribute, "T", s.XmlInfo);
					}
					obj.m_T = s.ReadAttributeValue();
					bFoundattr_T = true;
					continue;
				}
				s.m_ScanName = "UUID";
				// The UUID test first checks one character, then subtracts packed constants from a
				// 64-bit read and a following 16-bit read. It ORs the differences together, so the
				// result is zero only when every part matches.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 85 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos) - 19140611954507861) | ((UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 4) - 61))) == 0)
				{
					s.m_iCharPos += 5;
					if (bFoundattr_UUID)
					{
						throw  new XmlScanException(Error.DuplicatedAttribute, "UUID", s.XmlInfo);
					}
					obj.m_UUID = s.ReadAttributeValue();
					bFoundattr_UUID = true;
					continue;
				}
				// The loop ends when the current character equals one fixed code, or when a second
				// code is followed by that first code.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62 || *(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 47 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 62)
					break;
				// Any other text is passed to UnknownAttribute, and the loop repeats after it
				// returns.
				s.UnknownAttribute();
			}
			s.m_ScanName = null;
			// When the current character is the first code from the exit test, the tag is consumed
			// here and content is expected. Otherwise FinishTagOpen finishes the tag and decides
			// whether content follows.
			bScanEndTag = true;
			if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
			else
				bScanEndTag = s.FinishTagOpen();
			#endregion "CheckTag"
			// Children are scanned only when the element has content; otherwise only whitespace is
			// skipped.
			if (bScanEndTag)
			{
				#region "SHORT-NAME: required class once optional, target: IDENTIFIER"
				s.SkipWhiteChar();
				// Each child test is bracketed by PushTag and PopTag. The pop runs whether or not
				// the child matched, but not when an exception is thrown.
				s.PushTag("SHORT-NAME");
				s.Ensure(12);
				// Cheap single-character tests come first and short-circuit the wide compares.
				// Note that SHORT-NAME, SHORT-NAME-FRAGMENTS and SPECIFICATION-SCOPE all pass the
				// second-character test; only the packed compare separates them.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 83 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 23081287397408851) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 18296208496590932) | (*(UInt32*)(s.m_XmlSource + s.m_iCharPos + 9) - 4522061)) == 0 && s.EnsureCount(11))
				{
					// Moves past the matched start-tag text, leaving the position where the
					// child's attributes begin, as the child helper expects.
					s.m_iCharPos += 11;
					bool __ref__field;
					// The child helper fills the value and reports through its out flag whether a
					// closing tag follows.
					obj.m_SHORT_NAME = IDENTIFIER.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(13);
						// Verifies the closing tag with the same subtract-and-OR scheme. The
						// leading constant is shared by every child's end check here. A mismatch
						// goes to UnexpectedEndTag.
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 23081287397408851 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 18296208496590932 | *(UInt32*)(s.m_XmlSource + s.m_iCharPos + 10) - 4522061) != 0)
							s.UnexpectedEndTag("SHORT-NAME");
						s.m_iCharPos += 12;
						// After the tag name, either the single terminating character is consumed
						// or NextEndTag handles the remaining text.
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				#region "Unexpected 1188197"
				else
				{
					// SHORT-NAME is the only child without a fallback. If the first thing in the
					// content is not SHORT-NAME, parsing fails.
					throw  new XmlScanException(Error.UnexpectedStartTag, "SHORT-NAME", s.XmlInfo);
				}
				#endregion "Unexpected 1188197"
				s.PopTag();
				#endregion "SHORT-NAME: required class once optional, target: IDENTIFIER"
				#region "SHORT-NAME-FRAGMENTS"
				// From here on every child is optional: there is no else branch, so a miss leaves
				// the field null and the position unchanged for the next test.
				s.SkipWhiteChar();
				s.PushTag("SHORT-NAME-FRAGMENTS");
				s.Ensure(22);
				// This tag name needs more characters than the others, hence the larger Ensure and
				// five 64-bit compares.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 83 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 23081287397408851) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 18296208496590932) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 9) - 19703441647796301) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 13) - 21673878153658450) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 17) - 23362783849349189)) == 0 && s.EnsureCount(21))
				{
					s.m_iCharPos += 21;
					bool __ref__field;
					obj.m_SHORT_NAME_FRAGMENTS = DATA_EXCHANGE_POINTSHORT_NAME_FRAGMENTS.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(23);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 23081287397408851 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 18296208496590932 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 10) - 19703441647796301 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 14) - 21673878153658450 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 18) - 23362783849349189) != 0)
							s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");
						s.m_iCharPos += 22;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "SHORT-NAME-FRAGMENTS"
				#region "LONG-NAME"
				s.SkipWhiteChar();
				s.PushTag("LONG-NAME");
				s.Ensure(11);
				// The UInt16 cast on the last difference truncates it to 16 bits, so exactly one
				// trailing character is compared there. The same pattern is used in later regions.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 76 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 19985058359083084) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 21673852384706605) | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 9) - 69)) == 0 && s.EnsureCount(10))
				{
					s.m_iCharPos += 10;
					bool __ref__field;
					obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(12);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 19985058359083084 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 21673852384706605 | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 10) - 69)) != 0)
							s.UnexpectedEndTag("LONG-NAME");
						s.m_iCharPos += 11;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "LONG-NAME"
				#region "DESC"
				s.SkipWhiteChar();
				s.PushTag("DESC");
				s.Ensure(6);
				// DESC and DATA-FORMAT-TAILORING share the same second-character code. A single
				// 64-bit compare decides DESC.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 68 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 18859179926421572)) == 0 && s.EnsureCount(5))
				{
					s.m_iCharPos += 5;
					bool __ref__field;
					obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(7);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 18859179926421572) != 0)
							s.UnexpectedEndTag("DESC");
						s.m_iCharPos += 6;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "DESC"
				#region "CATEGORY"
				s.SkipWhiteChar();
				s.PushTag("CATEGORY");
				s.Ensure(10);
				// CATEGORY's content is parsed by CATEGORY_STRING.FromXmlHelper, matching the type
				// name ToXmlHelper writes.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 67 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 19422134174548035) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 25051625119744071)) == 0 && s.EnsureCount(9))
				{
					s.m_iCharPos += 9;
					bool __ref__field;
					obj.m_CATEGORY = CATEGORY_STRING.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(11);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 19422134174548035 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 25051625119744071) != 0)
							s.UnexpectedEndTag("CATEGORY");
						s.m_iCharPos += 10;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "CATEGORY"
				#region "ADMIN-DATA"
				s.SkipWhiteChar();
				s.PushTag("ADMIN-DATA");
				s.Ensure(12);
				// ADMIN-DATA and ANNOTATIONS share the same second-character code; their packed
				// compares differ.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 65 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 20548004016816193) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 18296165546917966) | (*(UInt32*)(s.m_XmlSource + s.m_iCharPos + 9) - 4259924)) == 0 && s.EnsureCount(11))
				{
					s.m_iCharPos += 11;
					bool __ref__field;
					obj.m_ADMIN_DATA = ADMIN_DATA.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(13);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 20548004016816193 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 18296165546917966 | *(UInt32*)(s.m_XmlSource + s.m_iCharPos + 10) - 4259924) != 0)
							s.UnexpectedEndTag("ADMIN-DATA");
						s.m_iCharPos += 12;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "ADMIN-DATA"
				#region "INTRODUCTION"
				s.SkipWhiteChar();
				s.PushTag("INTRODUCTION");
				s.Ensure(14);
				// INTRODUCTION is read as a DOCUMENTATION_BLOCK, the same type name used when
				// writing.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 73 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 23081308872638537) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 18859188516290639) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 9) - 21955387490631764)) == 0 && s.EnsureCount(13))
				{
					s.m_iCharPos += 13;
					bool __ref__field;
					obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(15);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 23081308872638537 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 18859188516290639 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 10) - 21955387490631764) != 0)
							s.UnexpectedEndTag("INTRODUCTION");
						s.m_iCharPos += 14;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "INTRODUCTION"
				#region "ANNOTATIONS"
				s.SkipWhiteChar();
				s.PushTag("ANNOTATIONS");
				s.Ensure(13);
				// ANNOTATIONS is read by its own helper, whose ToXml takes no type name.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 65 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 22236858172702785) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 20548034081390676) | (*(UInt32*)(s.m_XmlSource + s.m_iCharPos + 9) - 5111887) | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 11) - 83)) == 0 && s.EnsureCount(12))
				{
					s.m_iCharPos += 12;
					bool __ref__field;
					obj.m_ANNOTATIONS = ANNOTATIONS.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(14);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 22236858172702785 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 20548034081390676 | *(UInt32*)(s.m_XmlSource + s.m_iCharPos + 10) - 5111887 | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 12) - 83)) != 0)
							s.UnexpectedEndTag("ANNOTATIONS");
						s.m_iCharPos += 13;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "ANNOTATIONS"
				#region "VARIATION-POINT"
				s.SkipWhiteChar();
				s.PushTag("VARIATION-POINT");
				s.Ensure(17);
				// First region for this class's own fields; the inherited children above must
				// already have been consumed or skipped.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 86 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 20548025491456086) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 22236836698259521) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 9) - 22236866760474702) | (*(UInt32*)(s.m_XmlSource + s.m_iCharPos + 13) - 5111881) | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 15) - 84)) == 0 && s.EnsureCount(16))
				{
					s.m_iCharPos += 16;
					bool __ref__field;
					obj.m_VARIATION_POINT = VARIATION_POINT.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(18);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 20548025491456086 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 22236836698259521 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 10) - 22236866760474702 | *(UInt32*)(s.m_XmlSource + s.m_iCharPos + 14) - 5111881 | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 16) - 84)) != 0)
							s.UnexpectedEndTag("VARIATION-POINT");
						s.m_iCharPos += 17;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "VARIATION-POINT"
				#region "KIND"
				s.SkipWhiteChar();
				s.PushTag("KIND");
				s.Ensure(6);
				// KIND is checked only after VARIATION-POINT. If it appears before VARIATION-POINT
				// in the input, this region does not match it.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 75 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 19140633428557899)) == 0 && s.EnsureCount(5))
				{
					s.m_iCharPos += 5;
					bool __ref__field;
					obj.m_KIND = DATA_EXCHANGE_POINT_KIND.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(7);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 19140633428557899) != 0)
							s.UnexpectedEndTag("KIND");
						s.m_iCharPos += 6;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "KIND"
				#region "REFERENCED-BASELINE"
				s.SkipWhiteChar();
				s.PushTag("REFERENCED-BASELINE");
				s.Ensure(21);
				// Stored in m_REFERENCED_BASELINE through BASELINE's helper; the tag and the type
				// names differ.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 82 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 19422074045268050) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 18859158451585106) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 9) - 18577541740888133) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 13) - 21392394588192833) | (*(UInt32*)(s.m_XmlSource + s.m_iCharPos + 17) - 5111881) | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 19) - 69)) == 0 && s.EnsureCount(20))
				{
					s.m_iCharPos += 20;
					bool __ref__field;
					obj.m_REFERENCED_BASELINE = BASELINE.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(22);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 19422074045268050 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 18859158451585106 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 10) - 18577541740888133 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 14) - 21392394588192833 | *(UInt32*)(s.m_XmlSource + s.m_iCharPos + 18) - 5111881 | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 20) - 69)) != 0)
							s.UnexpectedEndTag("REFERENCED-BASELINE");
						s.m_iCharPos += 21;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "REFERENCED-BASELINE"
				#region "SPECIFICATION-SCOPE"
				s.SkipWhiteChar();
				s.PushTag("SPECIFICATION-SCOPE");
				s.Ensure(21);
				// Its packed compare separates this tag from SHORT-NAME and SHORT-NAME-FRAGMENTS,
				// which pass the same second-character test.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 83 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 18859119797600339) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 18859136976814153) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 9) - 22236836698259521) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 13) - 18859179924848718) | (*(UInt32*)(s.m_XmlSource + s.m_iCharPos + 17) - 5242959) | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 19) - 69)) == 0 && s.EnsureCount(20))
				{
					s.m_iCharPos += 20;
					bool __ref__field;
					obj.m_SPECIFICATION_SCOPE = SPECIFICATION_SCOPE.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(22);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 18859119797600339 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 18859136976814153 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 10) - 22236836698259521 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 14) - 18859179924848718 | *(UInt32*)(s.m_XmlSource + s.m_iCharPos + 18) - 5242959 | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 20) - 69)) != 0)
							s.UnexpectedEndTag("SPECIFICATION-SCOPE");
						s.m_iCharPos += 21;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "SPECIFICATION-SCOPE"
				#region "DATA-FORMAT-TAILORING"
				s.SkipWhiteChar();
				s.PushTag("DATA-FORMAT-TAILORING");
				s.Ensure(23);
				// Last child in the sequence. Anything after it is left for the caller to deal
				// with.
				if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 60 && *(UInt16*)(s.m_XmlSource + s.m_iCharPos + 1) == 68 && ((*(Int64*)(s.m_XmlSource + s.m_iCharPos + 1) - 18296234267705412) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 5) - 23081287397277741) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 9) - 12666734733492301) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 13) - 21392411766882388) | (*(Int64*)(s.m_XmlSource + s.m_iCharPos + 17) - 21955361721417807) | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 21) - 71)) == 0 && s.EnsureCount(22))
				{
					s.m_iCharPos += 22;
					bool __ref__field;
					obj.m_DATA_FORMAT_TAILORING = DATA_FORMAT_TAILORING.FromXmlHelper(s, out __ref__field);
					if (__ref__field)
					{
						s.Ensure(24);
						if (( *(UInt32*)(s.m_XmlSource + s.m_iCharPos) - 3080252 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 2) - 18296234267705412 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 6) - 23081287397277741 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 10) - 12666734733492301 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 14) - 21392411766882388 | *(Int64*)(s.m_XmlSource + s.m_iCharPos + 18) - 21955361721417807 | (UInt16)(*(UInt16*)(s.m_XmlSource + s.m_iCharPos + 22) - 71)) != 0)
							s.UnexpectedEndTag("DATA-FORMAT-TAILORING");
						s.m_iCharPos += 23;
						if (*(UInt16*)(s.m_XmlSource + s.m_iCharPos) == 62) s.m_iCharPos += 1;
						else 	s.NextEndTag();
					}
				}
				s.PopTag();
				#endregion "DATA-FORMAT-TAILORING"
				// Leaves the position at the next non-whitespace text, where the caller's
				// closing-tag check reads.
				s.SkipWhiteChar();
			}
			else
				s.SkipWhiteChar();
			// Returns the object with whatever optional children were found; absent ones remain
			// null.
			return obj;
		}




		#endregion "Methods"
	}


}
