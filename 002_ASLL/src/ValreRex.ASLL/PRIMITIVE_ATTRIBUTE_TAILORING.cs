/*
 * Maps PRIMITIVE-ATTRIBUTE-TAILORING XML elements to and from PRIMITIVE_ATTRIBUTE_TAILORING
 * objects. InnerToXml writes the S, T and UUID attributes and then each non-null child element,
 * and FromXml reads them back in the same fixed order. Parsing runs on one shared XmlScanner: each
 * nested FromXml call advances its index m_idx and pushes and pops the tag stack m_iTag/m_mapTags.
 * Children are parsed by calling their own FromXml in place, and their closing tags are then
 * matched here. The public FromXml(string) wraps a scanner around a whole string, while parent
 * parsers call the internal overload mid-stream. The child order in InnerToXml must stay equal to
 * the scanning order, because the parser looks for each child only at its own position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_TAILORING;
namespace ValreRex.ASLL {
	using System;
	using System.Linq;
	using System.Xml;
	using System.Xml.Serialization;
	using ValreRex.Xml.Helper;

	public partial class PRIMITIVE_ATTRIBUTE_TAILORING : ARIdentifiable {
		/// <summary>
		/// These fields hold the child elements this type adds. Each is null until it is set or
		/// parsed, and InnerToXml leaves out any field that is null.
		/// </summary>
		protected PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected STRING m_ALTERNATIVE_NAME;
		protected BOOLEAN m_IN_SCOPE;
		protected MULTIPLICITY_RESTRICTION_WITH_SEVERITY m_MULTIPLICITY_RESTRICTION;
		protected VARIATION_RESTRICTION_WITH_SEVERITY m_VARIATION_RESTRICTION;
		protected DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM m_DEFAULT_VALUE_HANDLING;
		protected PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS m_SUB_ATTRIBUTE_TAILORINGS;
		protected VALUE_RESTRICTION_WITH_SEVERITY m_VALUE_RESTRICTION;

		/// <summary>
		/// The accessors store and return the fields with no checks. Assigning null is how an
		/// optional child is dropped from the written XML.
		/// </summary>
		public PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

		public STRING ALTERNATIVE_NAME {
			get { return this.m_ALTERNATIVE_NAME; }
			set { this.m_ALTERNATIVE_NAME = value; }
		}

		public BOOLEAN IN_SCOPE {
			get { return this.m_IN_SCOPE; }
			set { this.m_IN_SCOPE = value; }
		}

		public MULTIPLICITY_RESTRICTION_WITH_SEVERITY MULTIPLICITY_RESTRICTION {
			get { return this.m_MULTIPLICITY_RESTRICTION; }
			set { this.m_MULTIPLICITY_RESTRICTION = value; }
		}

		public VARIATION_RESTRICTION_WITH_SEVERITY VARIATION_RESTRICTION {
			get { return this.m_VARIATION_RESTRICTION; }
			set { this.m_VARIATION_RESTRICTION = value; }
		}

		public DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM DEFAULT_VALUE_HANDLING {
			get { return this.m_DEFAULT_VALUE_HANDLING; }
			set { this.m_DEFAULT_VALUE_HANDLING = value; }
		}

		public PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS SUB_ATTRIBUTE_TAILORINGS {
			get { return this.m_SUB_ATTRIBUTE_TAILORINGS; }
			set { this.m_SUB_ATTRIBUTE_TAILORINGS = value; }
		}

		public VALUE_RESTRICTION_WITH_SEVERITY VALUE_RESTRICTION {
			get { return this.m_VALUE_RESTRICTION; }
			set { this.m_VALUE_RESTRICTION = value; }
		}

		/// <summary>
		/// Writes the whole element and then a CR LF pair after it. InnerToXml itself appends no
		/// line break after EndXmlText, so the break comes only from this wrapper.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			this.InnerToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>The inner method to serialize an instance of PRIMITIVE_ATTRIBUTE_TAILORING. </summary>
		internal void InnerToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			{ Int32 cb = 
				5 + sTag.Length + 
				5 + (this.m_S == null ? 0 : this.m_S.Length << 3) + 
				5 + (this.m_T == null ? 0 : this.m_T.Length << 3) + 
				8 + (this.m_UUID == null ? 0 : this.m_UUID.Length << 3) + 
				29 + 12; sbXml.BeginXmlText((UInt32)cb); }

			// The size computed just above is passed to BeginXmlText before anything is appended.
			// It adds the tag name length, each attribute value length shifted left by three
			// (times eight), and fixed amounts.
			sbXml.Append('<');
			sbXml.Append(sTag);

			// The xsi:type attribute is written only when the caller passes a type name other than
			// "PRIMITIVE-ATTRIBUTE-TAILORING". For example, sType "PRIMITIVE-ATTRIBUTE-TAILORING"
			// omits it, and any other string adds it.
			if (sType != "PRIMITIVE-ATTRIBUTE-TAILORING")
				sbXml.Append(" xsi:type=\"PRIMITIVE-ATTRIBUTE-TAILORING\"");

			// S, T and UUID are each written only when non-null, always in this order, with the
			// value passed through AppendXmlEscaped inside double quotes.
			if (this.m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendXmlEscaped(this.m_S);
				sbXml.Append('"');
			}

			if (this.m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendXmlEscaped(this.m_T);
				sbXml.Append('"');
			}

			if (this.m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendXmlEscaped(this.m_UUID);
				sbXml.Append('"');
			}

			// The start tag is always closed with '>' and a CR LF, even when no child is set.
			sbXml.Append('>', '\r', '\n');

			// Children are written in the exact sequence FromXml scans them, starting with
			// SHORT-NAME. The second string in each call is the type name the child's ToXml
			// receives as sType, the same way this class receives its own.
			if (this.m_SHORT_NAME != null)
				this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and SUB-ATTRIBUTE-TAILORINGS are written with a
			// tag only, because their ToXml takes no type argument.
			if (this.m_SHORT_NAME_FRAGMENTS != null)
				this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

			if (this.m_LONG_NAME != null)
				this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if (this.m_DESC != null)
				this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

			if (this.m_CATEGORY != null)
				this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

			if (this.m_ADMIN_DATA != null)
				this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

			if (this.m_INTRODUCTION != null)
				this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

			if (this.m_ANNOTATIONS != null)
				this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			// The children declared in this file follow ANNOTATIONS. Moving a block here without
			// moving its scanning slot in FromXml would produce output that FromXml rejects or
			// partly skips.
			if (this.m_ALTERNATIVE_NAME != null)
				this.m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");

			if (this.m_IN_SCOPE != null)
				this.m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");

			if (this.m_MULTIPLICITY_RESTRICTION != null)
				this.m_MULTIPLICITY_RESTRICTION.ToXml(sbXml, "MULTIPLICITY-RESTRICTION", "MULTIPLICITY-RESTRICTION-WITH-SEVERITY");

			if (this.m_VARIATION_RESTRICTION != null)
				this.m_VARIATION_RESTRICTION.ToXml(sbXml, "VARIATION-RESTRICTION", "VARIATION-RESTRICTION-WITH-SEVERITY");

			if (this.m_DEFAULT_VALUE_HANDLING != null)
				this.m_DEFAULT_VALUE_HANDLING.ToXml(sbXml, "DEFAULT-VALUE-HANDLING", "DEFAULT-VALUE-APPLICATION-STRATEGY-ENUM");

			if (this.m_SUB_ATTRIBUTE_TAILORINGS != null)
				this.m_SUB_ATTRIBUTE_TAILORINGS.ToXml(sbXml, "SUB-ATTRIBUTE-TAILORINGS");

			if (this.m_VALUE_RESTRICTION != null)
				this.m_VALUE_RESTRICTION.ToXml(sbXml, "VALUE-RESTRICTION", "VALUE-RESTRICTION-WITH-SEVERITY");

			// EndXmlText gets the same tag that opened the element and pairs with the BeginXmlText
			// call at the top.
			sbXml.EndXmlText(sTag);
		}
		/// <summary>The real static XmlScan method of the generated PRIMITIVE_ATTRIBUTE_TAILORING class</summary>
		/// <param name="sXml">the Xml string to parse</param>
		/// <returns>the created instance</returns>
		/// <exception cref="XmlScanException">if xml can not be scanned</exception>
		/// <exception cref="XmlScanException">if tag can not be scanned</exception>
		public static PRIMITIVE_ATTRIBUTE_TAILORING FromXml(string sXml) {
			// Parses a complete string whose root is expected to be PRIMITIVE-ATTRIBUTE-TAILORING.
			// The using block disposes the scanner even when scanning throws. The returned
			// bScanEndTag is discarded, so this overload does not itself match the root's closing
			// tag.
			using (var scanner = new XmlScanner(sXml, "PRIMITIVE-ATTRIBUTE-TAILORING", false)) {
				Boolean bScanEndTag;
				return FromXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// The inner XmlScan method of the generated PRIMITIVE_ATTRIBUTE_TAILORING class
		/// </summary>
		internal unsafe static PRIMITIVE_ATTRIBUTE_TAILORING FromXml(XmlScanner s, out Boolean bScanEndTag) {
		// The caller must already have consumed the '<' and the tag name, leaving the index at the
		// attributes or the '>'. On return, bScanEndTag tells the caller whether a closing tag
		// must still be matched.
		var instance = new PRIMITIVE_ATTRIBUTE_TAILORING();
		// One flag per known attribute. A second S, T or UUID on the same element throws
		// c_XSE_DUPLICATE_ATTRIBUTE instead of overwriting the first.
		Boolean bS = false; 
		Boolean bT = false; 
		Boolean bUUID = false; 

		// Each pass skips whitespace and tries S, T and UUID in turn by comparing raw characters
		// at m_idx through wide integer reads. A name matches only when '=' follows it directly.
		// For example, "S=" advances m_idx by 2 and "UUID=" by 5, leaving ScanStringValue at the
		// quoted value.
		while (true) {
			s.SkipWhitespaces();
			s.CheckJumpxTable(5);
			// m_sCurAttrName is set to each candidate name just before its test and reset to null
			// after the loop, so it never stays set past the attribute section.
			s.m_sCurAttrName = "S"; if (*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003D0053u /* 'S','=' */) { s.m_idx += 0u + 2u;
				if (bS) throw new XmlScanException(Error.c_XSE_DUPLICATE_ATTRIBUTE, "S", s.m_sXml);
				instance.m_S = s.ScanStringValue();
				bS = true; } else {
			s.m_sCurAttrName = "T"; if (*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003D0054u /* 'T','=' */) { s.m_idx += 0u + 2u;
				if (bT) throw new XmlScanException(Error.c_XSE_DUPLICATE_ATTRIBUTE, "T", s.m_sXml);
				instance.m_T = s.ScanStringValue();
				bT = true; } else {
			// The UUID test reads one character, then four at once, then the character at offset
			// 4. Only when all three match does the index move past the five characters.
			s.m_sCurAttrName = "UUID"; if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x0055u /* 'U' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x0044004900550055uL /* 'U','U','I','D' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x003Du /* '=' */) { s.m_idx += 0u + 5u;
				if (bUUID) throw new XmlScanException(Error.c_XSE_DUPLICATE_ATTRIBUTE, "UUID", s.m_sXml);
				instance.m_UUID = s.ScanStringValue();
				bUUID = true; } else {
		// Reaching this point means none of the three names matched. A '>' or '/>' ends the
		// attribute list, and anything else, including a known name not followed directly by '=',
		// is handed to SkipUnknownAttribute.
		if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Eu /* '>' */ || (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x002Fu /* '/' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x003Eu /* '>' */)) break;
		s.SkipUnknownAttribute(); } } } }
			s.m_sCurAttrName = null;
		// A plain '>' is consumed inline, and children follow. Any other ending, such as the '/>'
		// the loop also stops at, is left to ScanTagEnd, whose result becomes bScanEndTag.
		if (s.m_pchSource[s.m_idx + 0] == '>') {
			++s.m_idx;
			bScanEndTag = true;
		}
		else
		bScanEndTag = s.ScanTagEnd();

		// Children are scanned only when bScanEndTag is true. In the other branch only whitespace
		// is skipped, and every field except S, T and UUID stays null.
		if (bScanEndTag) {
			s.SkipWhitespaces();
			// Each child slot pushes its tag name onto m_mapTags at m_iTag + 1 and pops it
			// afterward, whether or not the child was present. This brings m_iTag back to its
			// entry value before the next slot, though an exception thrown in between skips the
			// pop.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "SHORT-NAME";
			s.CheckJumpxTable(12);
			// SHORT-NAME is looked for first and is the only mandatory child. The test reads the
			// '<' and the name at offsets 0, 4, 1, 5 and 9 in overlapping chunks and ends with
			// CheckJump(11u). Eleven is '<' plus the ten-character name, so the index lands just
			// after the name. SHORT-NAME is also a prefix of SHORT-NAME-FRAGMENTS, so the
			// character comparisons alone do not separate the two.
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0052u /* 'R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0052004F00480053uL /* 'S','H','O','R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x0041004E002D0054uL /* 'T','-','N','A' */ && *(UInt32*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0045004Du /* 'M','E' */ && s.CheckJump(11u)) {
				s.m_idx += 0u + 11u;
				Boolean __bScanEndTag;

				// The child parser scans its own attributes and content. Through __bScanEndTag it
				// reports whether its closing tag follows, just as this method does through
				// bScanEndTag.
				instance.m_SHORT_NAME = IDENTIFIER.FromXml(s, out __bScanEndTag);

				// The closing tag is checked only when the child reported that one follows.
				if (__bScanEndTag) {
					s.CheckJumpxTable(13);
					// Each read is XORed with its expected value and the results are ORed
					// together, so a single test against zero covers all 12 characters of the
					// closing SHORT-NAME tag. Any differing character throws through
					// ThrowUnexpectedTag.
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0052004F00480053uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x0041004E002D0054uL)
						| (UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0045004Du)) != 0uL) s.ThrowUnexpectedTag("SHORT-NAME");
					s.m_idx += 0u + 12u;
					// After the advance, a '>' right there is consumed inline, and anything else
					// is left to ScanCloseBracket.
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			} else {
				// Without SHORT-NAME at this position the whole parse fails with c_XSE_SCAN_TAG.
				// That includes an element whose first child is something else, and one that
				// reaches its closing tag with no children at all.
				throw new XmlScanException(Error.c_XSE_SCAN_TAG, "SHORT-NAME", s.m_sXml);
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// SHORT-NAME-FRAGMENTS and every later slot are optional. When a test fails there is
			// no else branch: the field stays null, the index is unchanged, and the next slot is
			// tried at the same place. Here the opening test spans 21 characters, '<' plus 20.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "SHORT-NAME-FRAGMENTS";
			s.CheckJumpxTable(22);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0052u /* 'R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0052004F00480053uL /* 'S','H','O','R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x0041004E002D0054uL /* 'T','-','N','A' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0046002D0045004DuL /* 'M','E','-','F' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x004D004700410052uL /* 'R','A','G','M' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 17] == 0x00530054004E0045uL /* 'E','N','T','S' */ && s.CheckJump(21u)) {
				s.m_idx += 0u + 21u;
				Boolean __bScanEndTag;

				instance.m_SHORT_NAME_FRAGMENTS = PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(23);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0052004F00480053uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x0041004E002D0054uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0046002D0045004DuL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x004D004700410052uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 18] ^ 0x00530054004E0045uL)) != 0uL) s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS");
					s.m_idx += 0u + 22u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// LONG-NAME uses CheckJump(10u) and an advance of 10 ('<' plus nine characters), then
			// 11 for its closing tag.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "LONG-NAME";
			s.CheckJumpxTable(11);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0047u /* 'G' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0047004E004F004CuL /* 'L','O','N','G' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x004D0041004E002DuL /* '-','N','A','M' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0045u /* 'E' */ && s.CheckJump(10u)) {
				s.m_idx += 0u + 10u;
				Boolean __bScanEndTag;

				instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(12);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0047004E004F004CuL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x004D0041004E002DuL)
						| (UInt64)(*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0045u)) != 0uL) s.ThrowUnexpectedTag("LONG-NAME");
					s.m_idx += 0u + 11u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// DESC is the shortest name: 5 characters with '<' and 6 with '</'. Its closing test
			// therefore needs just one two-character read and one four-character read.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "DESC";
			s.CheckJumpxTable(6);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0043u /* 'C' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0043005300450044uL /* 'D','E','S','C' */ && s.CheckJump(5u)) {
				s.m_idx += 0u + 5u;
				Boolean __bScanEndTag;

				instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(7);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0043005300450044uL)) != 0uL) s.ThrowUnexpectedTag("DESC");
					s.m_idx += 0u + 6u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// CATEGORY is parsed by CATEGORY_STRING.FromXml. As with every optional slot, a
			// CATEGORY placed before or after this position is not recognised here.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "CATEGORY";
			s.CheckJumpxTable(10);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0045u /* 'E' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0045005400410043uL /* 'C','A','T','E' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x00590052004F0047uL /* 'G','O','R','Y' */ && s.CheckJump(9u)) {
				s.m_idx += 0u + 9u;
				Boolean __bScanEndTag;

				instance.m_CATEGORY = CATEGORY_STRING.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(11);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0045005400410043uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x00590052004F0047uL)) != 0uL) s.ThrowUnexpectedTag("CATEGORY");
					s.m_idx += 0u + 10u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// ADMIN-DATA uses CheckJump(11u) and then 12 for its closing tag, the same lengths as
			// SHORT-NAME, since both names have ten characters.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "ADMIN-DATA";
			s.CheckJumpxTable(12);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0049u /* 'I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0049004D00440041uL /* 'A','D','M','I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x00410044002D004EuL /* 'N','-','D','A' */ && *(UInt32*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x00410054u /* 'T','A' */ && s.CheckJump(11u)) {
				s.m_idx += 0u + 11u;
				Boolean __bScanEndTag;

				instance.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(13);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0049004D00440041uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x00410044002D004EuL)
						| (UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x00410054u)) != 0uL) s.ThrowUnexpectedTag("ADMIN-DATA");
					s.m_idx += 0u + 12u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// INTRODUCTION is parsed as a DOCUMENTATION_BLOCK. The index advances 13 after the
			// opening name and 14 after the closing one.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "INTRODUCTION";
			s.CheckJumpxTable(14);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0052u /* 'R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x00520054004E0049uL /* 'I','N','T','R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x004300550044004FuL /* 'O','D','U','C' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x004E004F00490054uL /* 'T','I','O','N' */ && s.CheckJump(13u)) {
				s.m_idx += 0u + 13u;
				Boolean __bScanEndTag;

				instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(15);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x00520054004E0049uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x004300550044004FuL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x004E004F00490054uL)) != 0uL) s.ThrowUnexpectedTag("INTRODUCTION");
					s.m_idx += 0u + 14u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// ANNOTATIONS is the last slot also written for SHORT-NAME through ANNOTATIONS. The
			// slots after it fill the fields declared in this file.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "ANNOTATIONS";
			s.CheckJumpxTable(13);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x004Fu /* 'O' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x004F004E004E0041uL /* 'A','N','N','O' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x0049005400410054uL /* 'T','A','T','I' */ && *(UInt32*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x004E004Fu /* 'O','N' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 11] == 0x0053u /* 'S' */ && s.CheckJump(12u)) {
				s.m_idx += 0u + 12u;
				Boolean __bScanEndTag;

				instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(14);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x004F004E004E0041uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x0049005400410054uL)
						| (UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x004E004Fu)
						| (UInt64)(*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 12] ^ 0x0053u)) != 0uL) s.ThrowUnexpectedTag("ANNOTATIONS");
					s.m_idx += 0u + 13u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// ALTERNATIVE-NAME has 16 characters, so the opening test ends with CheckJump(17u) and
			// the closing advance is 18. STRING.FromXml reads the value.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "ALTERNATIVE-NAME";
			s.CheckJumpxTable(18);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0045u /* 'E' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x00450054004C0041uL /* 'A','L','T','E' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x00540041004E0052uL /* 'R','N','A','T' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x002D004500560049uL /* 'I','V','E','-' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x0045004D0041004EuL /* 'N','A','M','E' */ && s.CheckJump(17u)) {
				s.m_idx += 0u + 17u;
				Boolean __bScanEndTag;

				instance.m_ALTERNATIVE_NAME = STRING.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(19);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x00450054004C0041uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x00540041004E0052uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x002D004500560049uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x0045004D0041004EuL)) != 0uL) s.ThrowUnexpectedTag("ALTERNATIVE-NAME");
					s.m_idx += 0u + 18u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// IN-SCOPE has eight characters: CheckJump(9u), then 10 for the closing tag.
			// BOOLEAN.FromXml reads the value.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "IN-SCOPE";
			s.CheckJumpxTable(10);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0053u /* 'S' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0053002D004E0049uL /* 'I','N','-','S' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x00450050004F0043uL /* 'C','O','P','E' */ && s.CheckJump(9u)) {
				s.m_idx += 0u + 9u;
				Boolean __bScanEndTag;

				instance.m_IN_SCOPE = BOOLEAN.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(11);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0053002D004E0049uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x00450050004F0043uL)) != 0uL) s.ThrowUnexpectedTag("IN-SCOPE");
					s.m_idx += 0u + 10u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// As a worked example, the closing MULTIPLICITY-RESTRICTION tag is 26 characters long.
			// It is read as one two-character value at offset 0 and six four-character values at
			// offsets 2, 6, 10, 14, 18 and 22, and 22 + 4 = 26 ends exactly at the name's last
			// character.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "MULTIPLICITY-RESTRICTION";
			s.CheckJumpxTable(26);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0054u /* 'T' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0054004C0055004DuL /* 'M','U','L','T' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x0049004C00500049uL /* 'I','P','L','I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0059005400490043uL /* 'C','I','T','Y' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x005300450052002DuL /* '-','R','E','S' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 17] == 0x0043004900520054uL /* 'T','R','I','C' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 21] == 0x004E004F00490054uL /* 'T','I','O','N' */ && s.CheckJump(25u)) {
				s.m_idx += 0u + 25u;
				Boolean __bScanEndTag;

				instance.m_MULTIPLICITY_RESTRICTION = MULTIPLICITY_RESTRICTION_WITH_SEVERITY.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(27);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0054004C0055004DuL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x0049004C00500049uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0059005400490043uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x005300450052002DuL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 18] ^ 0x0043004900520054uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 22] ^ 0x004E004F00490054uL)) != 0uL) s.ThrowUnexpectedTag("MULTIPLICITY-RESTRICTION");
					s.m_idx += 0u + 26u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// VARIATION-RESTRICTION has 21 characters. Its opening test ends with a
			// single-character read at offset 21, and its closing test ends with one at offset 22.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "VARIATION-RESTRICTION";
			s.CheckJumpxTable(23);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0049u /* 'I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0049005200410056uL /* 'V','A','R','I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x004F004900540041uL /* 'A','T','I','O' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x00450052002D004EuL /* 'N','-','R','E' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x0049005200540053uL /* 'S','T','R','I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 17] == 0x004F004900540043uL /* 'C','T','I','O' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 21] == 0x004Eu /* 'N' */ && s.CheckJump(22u)) {
				s.m_idx += 0u + 22u;
				Boolean __bScanEndTag;

				instance.m_VARIATION_RESTRICTION = VARIATION_RESTRICTION_WITH_SEVERITY.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(24);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0049005200410056uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x004F004900540041uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x00450052002D004EuL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x0049005200540053uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 18] ^ 0x004F004900540043uL)
						| (UInt64)(*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 22] ^ 0x004Eu)) != 0uL) s.ThrowUnexpectedTag("VARIATION-RESTRICTION");
					s.m_idx += 0u + 23u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// DEFAULT-VALUE-HANDLING has 22 characters: CheckJump(23u), then 24 for the closing
			// tag. Its value goes through DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM.FromXml.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "DEFAULT-VALUE-HANDLING";
			s.CheckJumpxTable(24);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0041u /* 'A' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0041004600450044uL /* 'D','E','F','A' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x002D0054004C0055uL /* 'U','L','T','-' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0055004C00410056uL /* 'V','A','L','U' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x00410048002D0045uL /* 'E','-','H','A' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 17] == 0x0049004C0044004EuL /* 'N','D','L','I' */ && *(UInt32*)&s.m_pchSource[s.m_idx + 0 + 21] == 0x0047004Eu /* 'N','G' */ && s.CheckJump(23u)) {
				s.m_idx += 0u + 23u;
				Boolean __bScanEndTag;

				instance.m_DEFAULT_VALUE_HANDLING = DEFAULT_VALUE_APPLICATION_STRATEGY_ENUM.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(25);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0041004600450044uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x002D0054004C0055uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0055004C00410056uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x00410048002D0045uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 18] ^ 0x0049004C0044004EuL)
						| (UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 22] ^ 0x0047004Eu)) != 0uL) s.ThrowUnexpectedTag("DEFAULT-VALUE-HANDLING");
					s.m_idx += 0u + 24u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// SUB-ATTRIBUTE-TAILORINGS has 24 characters, so CheckJump(25u) and a closing advance
			// of 26, both made up of whole four-character reads after the leading '<'.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "SUB-ATTRIBUTE-TAILORINGS";
			s.CheckJumpxTable(26);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x002Du /* '-' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x002D004200550053uL /* 'S','U','B','-' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x0052005400540041uL /* 'A','T','T','R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0054005500420049uL /* 'I','B','U','T' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x00410054002D0045uL /* 'E','-','T','A' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 17] == 0x0052004F004C0049uL /* 'I','L','O','R' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 21] == 0x00530047004E0049uL /* 'I','N','G','S' */ && s.CheckJump(25u)) {
				s.m_idx += 0u + 25u;
				Boolean __bScanEndTag;

				instance.m_SUB_ATTRIBUTE_TAILORINGS = PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(27);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x002D004200550053uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x0052005400540041uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0054005500420049uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x00410054002D0045uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 18] ^ 0x0052004F004C0049uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 22] ^ 0x00530047004E0049uL)) != 0uL) s.ThrowUnexpectedTag("SUB-ATTRIBUTE-TAILORINGS");
					s.m_idx += 0u + 26u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			s.m_iTag--;
			s.SkipWhitespaces();
			// VALUE-RESTRICTION is the last slot. After it the method does not inspect what
			// follows, so the parent's closing tag, or any element that matched no slot, is left
			// at m_idx for the caller.
			s.m_iTag++; s.m_mapTags[s.m_iTag] = "VALUE-RESTRICTION";
			s.CheckJumpxTable(19);
			if (*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 0] == 0x003Cu /* '<' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 4] == 0x0055u /* 'U' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 1] == 0x0055004C00410056uL /* 'V','A','L','U' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 5] == 0x00450052002D0045uL /* 'E','-','R','E' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 9] == 0x0049005200540053uL /* 'S','T','R','I' */ && *(UInt64*)&s.m_pchSource[s.m_idx + 0 + 13] == 0x004F004900540043uL /* 'C','T','I','O' */ && *(UInt16*)&s.m_pchSource[s.m_idx + 0 + 17] == 0x004Eu /* 'N' */ && s.CheckJump(18u)) {
				s.m_idx += 0u + 18u;
				Boolean __bScanEndTag;

				instance.m_VALUE_RESTRICTION = VALUE_RESTRICTION_WITH_SEVERITY.FromXml(s, out __bScanEndTag);

				if (__bScanEndTag) {
					s.CheckJumpxTable(20);
					if (((UInt64)(*(UInt32*)&s.m_pchSource[s.m_idx + 0 + 0] ^ 0x002F003Cu)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 2] ^ 0x0055004C00410056uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 6] ^ 0x00450052002D0045uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 10] ^ 0x0049005200540053uL)
						| (*(UInt64*)&s.m_pchSource[s.m_idx + 0 + 14] ^ 0x004F004900540043uL)
						| (UInt64)(*(UInt16*)&s.m_pchSource[s.m_idx + 0 + 18] ^ 0x004Eu)) != 0uL) s.ThrowUnexpectedTag("VALUE-RESTRICTION");
					s.m_idx += 0u + 19u;
					if (s.m_pchSource[s.m_idx + 0] == '>') ++s.m_idx; else s.ScanCloseBracket();
				}
			}
			// The final pop restores m_iTag to its entry value. The trailing whitespace skip lets
			// the caller's closing-tag check start at the '<'.
			s.m_iTag--;
			s.SkipWhitespaces();
		}
		else
			s.SkipWhitespaces();

		// When bScanEndTag is true, the index now sits after the content and before this element's
		// closing tag, which the caller must match.
		return instance;
	}
	}
}
