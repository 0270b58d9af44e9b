/*
 * Serializes and parses two XML element types as plain objects: a variation point that holds
 * attributes plus a mixed list of reference elements and text, and a container that holds a list
 * of SHORT-NAME-FRAGMENT children. Writing goes through ToXml, which calls WriteXmlCore and then
 * ends the line, while WriteXmlCore appends the start tag, attributes, children and end tag to an
 * XmlStreamWriter. Reading goes through FromXml, which opens an XmlStreamScanner on a string and
 * calls ParseXml. ParseXml compares UTF-16 characters straight from the scanner buffer, hands each
 * child tag to that child's own ParseXml, and reads the child's closing tag itself whenever the
 * child reports that one is due.
 */
using ValreRex.Xml.Dialects.File_BOOLEAN_VALUE_VARIATION_POINT;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class BOOLEAN_VALUE_VARIATION_POINT : ARObjectBase {

		/// <summary>
		/// Written only while m_BINDING_TIMESpecified is true, so the enum's default value alone
		/// never produces an attribute.
		/// </summary>
		protected BINDING_TIME_ENUM__SIMPLE m_BINDING_TIME;

		/// <summary>
		/// Set by the BINDING_TIME setter, by ParseXml when the attribute is read, or directly
		/// through BINDING_TIMESpecified; WriteXmlCore checks only this flag.
		/// </summary>
		protected bool m_BINDING_TIMESpecified;

		protected string m_BLUEPRINT_VALUE;

		protected string m_SD;

		protected string m_SHORT_LABEL;

		/// <summary>
		/// Holds SYSC_STRING_REF, SYSC_REF and XString items in document order; ParseXml leaves it
		/// null when the element has no content.
		/// </summary>
		protected List<object> m_Choice;

		public BINDING_TIME_ENUM__SIMPLE BINDING_TIME {
			get {
				return this.m_BINDING_TIME;
			}
			// Assigning a value also marks it as specified, so it will be written.
			set {
				this.m_BINDING_TIME = value;
				this.m_BINDING_TIMESpecified = true;
			}
		}

		public bool BINDING_TIMESpecified {
			get {
				return this.m_BINDING_TIMESpecified;
			}
			// Clearing this flag hides BINDING-TIME from output without resetting the stored enum
			// value.
			set {
				this.m_BINDING_TIMESpecified = value;
			}
		}

		public string BLUEPRINT_VALUE {
			get {
				return this.m_BLUEPRINT_VALUE;
			}
			set {
				this.m_BLUEPRINT_VALUE = value;
			}
		}

		public string SD {
			get {
				return this.m_SD;
			}
			set {
				this.m_SD = value;
			}
		}

		/// <summary>
		/// Same expression as in SHORT_LABELCheck but without the ^ and $ anchors; SHORT_LABELCheck
		/// does not read this property.
		/// </summary>
		public string SHORT_LABELPattern {
			get {
				//Validation pattern used for Check
				return "[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?";
			}
		}

		public string SHORT_LABEL {
			get {
				return this.m_SHORT_LABEL;
			}
			// Null always passes. A non-null value is checked only while
			// XmlSettings.ValidateOnXmlAccess is on, and a failing value throws XmlScanException
			// before the field is assigned, so the old label stays.
			set {
				if (value != null &&
					ValreRex.Xml.Helper.XmlSettings.ValidateOnXmlAccess) {
					if (!SHORT_LABELCheck(value)) throw new ValreRex.Xml.Helper.XmlScanException(
						ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_SYNTAX_ERROR, "SHORT_LABEL");
				}
				this.m_SHORT_LABEL = value;
			}
		}

		/// <summary>
		/// A label must start with a letter and may contain letters and digits; an underscore is
		/// allowed only when a letter or digit follows it, except for one optional trailing
		/// underscore. For example, "Ab_1_" passes, while "A__b" and "_A" fail. A new Regex is
		/// built on every call.
		/// </summary>
		public bool SHORT_LABELCheck(string s)
		{
			//Validate SHORT_LABEL according with pattern value
			const string pattern = "^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$";
			var regex = new System.Text.RegularExpressions.Regex(pattern);
			return regex.IsMatch(s);
		}

		/// <summary>
		/// Returns the stored list itself, so items added through it are what WriteXmlCore later
		/// writes.
		/// </summary>
		public List<object> Choice {
			get {
				return this.m_Choice;
			}
			set {
				this.m_Choice = value;
			}
		}

		//Conversion to XML -------------------------------------------------------------------------------------
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			LibraryGuard.Check();
			// WriteXmlCore ends at the closing tag with no line break; ToXml then appends CR LF
			// after it.
			WriteXmlCore(sbXml, sTag, sType);
			sbXml.Append((char)0x0D, (char)0x0A);
		}

		/// <summary>
		/// No line break is placed after the start tag, because Choice text items are written as
		/// element content and a break there would be read back as part of the text. The length sum
		/// only sizes a reservation for the writer: each string counts eight per character, plus
		/// fixed amounts.
		/// </summary>
		internal void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			//Estimate XMLnode length
			int nLength =  5 + sTag.Length + 5 +(m_S != null ? m_S.Length * 8 :0) + 5 +(m_T != null ? m_T.Length * 8 :0) + 16 + 20 + 19 +(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 :0) + 6 +(m_SD != null ? m_SD.Length * 8 :0) + 15 +(m_SHORT_LABEL != null ? m_SHORT_LABEL.Length * 8 :0) + 29 + 12;
			//Reserve memory for complete element
			sbXml.Reserve((uint)nLength);

			//Add tag: prefix and tag name
			sbXml.Append('<');
			// After the tag name, xsi:type is added only when sType is not
			// BOOLEAN-VALUE-VARIATION-POINT; ParseXml does not match that name and passes it to
			// SkipUnknownAttribute.
			sbXml.Append(sTag);
			//Attribute: type
			if (sType != "BOOLEAN-VALUE-VARIATION-POINT") sbXml.Append(" xsi:type=\"BOOLEAN-VALUE-VARIATION-POINT\"");

			//Add attributes
			if (m_S != null) {
				// S and T come first, each only when non-null, and their values go through
				// AppendEncoded; an empty string still writes the attribute.
				sbXml.Append(" S=\"");
				sbXml.AppendEncoded(m_S);
				sbXml.Append('"');
			}

			//Add attributes
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEncoded(m_T);
				sbXml.Append('"');
			}

			//Add attribute
			if (m_BINDING_TIMESpecified) {
				sbXml.Append(" BINDING-TIME=\"");
				// Only indexes below 4 are looked up in the enum table, and the entry goes through
				// AppendRaw rather than AppendEncoded; for a higher value the attribute is written
				// as BINDING-TIME="". A value of 1, for example, writes the table entry at index
				// 1.
				if ((int)m_BINDING_TIME < 4) sbXml.AppendRaw(EnumTables.BINDING_TIME_ENUM__SIMPLE_Items[(int)m_BINDING_TIME]);
				sbXml.Append('"');
			}

			//Add attribute
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEncoded(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}

			//Add attribute
			if (m_SD != null) {
				sbXml.Append(" SD=\"");
				sbXml.AppendEncoded(m_SD);
				sbXml.Append('"');
			}

			//Add attribute
			if (m_SHORT_LABEL != null) {
				sbXml.Append(" SHORT-LABEL=\"");
				sbXml.AppendEncoded(m_SHORT_LABEL);
				sbXml.Append('"');
			}
			//Tag closing bracket but do NOT add \r\n
			sbXml.Append('>');

			//Add element collection
			if (m_Choice != null) {
				// Items are matched by type. A SYSC_STRING_REF or SYSC_REF writes its own element
				// through ToXml_impl with equal tag and type names, an XString is written as
				// encoded text, and any other item, including null, writes nothing.
				foreach (var oItem in m_Choice) {
					var Choice_SYSC_STRING_REF = oItem as ValreRex.ASLL.SYSC_STRING_REF;
					if (Choice_SYSC_STRING_REF != null) Choice_SYSC_STRING_REF.ToXml_impl(sbXml, "SYSC-STRING-REF", "SYSC-STRING-REF");

					var Choice_SYSC_REF = oItem as ValreRex.ASLL.SYSC_REF;
					if (Choice_SYSC_REF != null) Choice_SYSC_REF.ToXml_impl(sbXml, "SYSC-REF", "SYSC-REF");

					if (oItem is ValreRex.Xml.Helper.XString) {
						var strElement = (ValreRex.Xml.Helper.XString)oItem;
						sbXml.AppendEncoded(strElement);
					}
				}
			}

			//Add closing tag: prefix and tag name
			sbXml.AppendEndTag(sTag);
		}

		//Parse XML ---------------------------------------------------------------------------------------------
		public static BOOLEAN_VALUE_VARIATION_POINT FromXml(string sXml)
		{
			// The scanner is opened for a root named BOOLEAN-VALUE-VARIATION-POINT and disposed on
			// return; the end-tag flag from ParseXml is discarded here.
			LibraryGuard.Check();
			using (var sx = new global::Native.XmlStreamScanner(sXml, "BOOLEAN-VALUE-VARIATION-POINT", false))
				return ParseXml(sx, out _);
		}

		/// <summary>
		/// Expects the scanner to be positioned just after the tag name. It reads the attributes
		/// first and then, unless the tag is self-closed, the content list. It leaves the element's
		/// own closing tag for the caller, which learns through bScanEndTag whether one follows.
		/// </summary>
		internal static unsafe BOOLEAN_VALUE_VARIATION_POINT ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var XsObject = new BOOLEAN_VALUE_VARIATION_POINT();

			// One flag per attribute, so a second occurrence of the same name throws
			// ATTRIBUTE_CONFLICT with the line number instead of overwriting the first value.
			bool S_set = false;
			bool T_set = false;
			bool BINDING_TIME_set = false;
			bool BLUEPRINT_VALUE_set = false;
			bool SD_set = false;
			bool SHORT_LABEL_set = false;
			//Loop through all attributes.
			while (true) {
				//Skip whitespace characters ( \t\n\r)
				s.SkipWhitespace();
				//Check string length
				s.EnsureLength(16);

				//XML attribute: S
				s.CurrentAttribute = "S";
				// Buffer holds UTF-16 characters, so Position is doubled to give a byte offset,
				// and reading a uint compares two characters at once, with 'S' in the low half and
				// '=' in the high half as on a little-endian machine. The EnsureLength(16) above
				// covers the longest name tested here, BLUEPRINT-VALUE=, which has 16 characters.
				if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == ('S' | (uint)'=' << 16)) {
					s.Position += 2u;
					//Check for attribute conflicts
					if (S_set) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_CONFLICT, "S", s.LineNumber);
					XsObject.m_S = s.ReadAttributeValue();
					S_set = true;
				}
				else {
					//XML attribute: T
					s.CurrentAttribute = "T";
					if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == ('T' | (uint)'=' << 16)) {
						s.Position += 2u;
						//Check for attribute conflicts
						if (T_set) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_CONFLICT, "T", s.LineNumber);
						XsObject.m_T = s.ReadAttributeValue();
						T_set = true;
					}
					else {
						//XML attribute: BINDING-TIME
						s.CurrentAttribute = "BINDING-TIME";
						// The second character is tested alone first as a cheap reject. Then three
						// 4-character blocks and the final '=' are subtracted from their expected
						// values and ORed together, so the result is zero only when all 13
						// characters of BINDING-TIME= match.
						if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) == 'I' &&
							((*(long*)((nint)s.Buffer + (nint)(s.Position * 2ul)) - (long)('B' | (ulong)'I' << 16 | (ulong)'N' << 32 | (ulong)'D' << 48))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2ul)) - (long)('I' | (ulong)'N' << 16 | (ulong)'G' << 32 | (ulong)'-' << 48))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 8u) * 2ul)) - (long)('T' | (ulong)'I' << 16 | (ulong)'M' << 32 | (ulong)'E' << 48))
							| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 12u) * 2ul)) - '=')
							) == 0) {
							s.Position += 13u;
							//Check for attribute conflicts
							if (BINDING_TIME_set) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_CONFLICT, "BINDING-TIME", s.LineNumber);

							// Reads through the same table that WriteXmlCore writes from, so
							// values round-trip through that table; the Specified flag is set just
							// as the property setter would set it.
							XsObject.m_BINDING_TIME = (BINDING_TIME_ENUM__SIMPLE)s.ReadEnumValue(EnumTables.BINDING_TIME_ENUM__SIMPLE_Items);
							XsObject.m_BINDING_TIMESpecified = true;
							BINDING_TIME_set = true;
						}
						else {
							//XML attribute: BLUEPRINT-VALUE
							s.CurrentAttribute = "BLUEPRINT-VALUE";
							// Four 4-character blocks cover all 16 characters of BLUEPRINT-VALUE=,
							// which is why Position then advances by 16.
							if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) == 'L' &&
								((*(long*)((nint)s.Buffer + (nint)(s.Position * 2ul)) - (long)('B' | (ulong)'L' << 16 | (ulong)'U' << 32 | (ulong)'E' << 48))
								| (*(long*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2ul)) - (long)('P' | (ulong)'R' << 16 | (ulong)'I' << 32 | (ulong)'N' << 48))
								| (*(long*)((nint)s.Buffer + (nint)((s.Position + 8u) * 2ul)) - (long)('T' | (ulong)'-' << 16 | (ulong)'V' << 32 | (ulong)'A' << 48))
								| (*(long*)((nint)s.Buffer + (nint)((s.Position + 12u) * 2ul)) - (long)('L' | (ulong)'U' << 16 | (ulong)'E' << 32 | (ulong)'=' << 48))
								) == 0) {
								s.Position += 16u;
								//Check for attribute conflicts
								if (BLUEPRINT_VALUE_set) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_CONFLICT, "BLUEPRINT-VALUE", s.LineNumber);
								XsObject.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
								BLUEPRINT_VALUE_set = true;
							}
							else {
								//XML attribute: SD
								s.CurrentAttribute = "SD";
								// The earlier S= test cannot take SD=, since it needs '=' as the
								// second character; here 'S' and 'D' are read as one uint and '='
								// as the third character.
								if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == ('S' | (uint)'D' << 16) &&
									*(ushort*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2ul)) == '=') {
									s.Position += 3u;
									//Check for attribute conflicts
									if (SD_set) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_CONFLICT, "SD", s.LineNumber);
									XsObject.m_SD = s.ReadAttributeValue();
									SD_set = true;
								}
								else {
									//XML attribute: SHORT-LABEL
									s.CurrentAttribute = "SHORT-LABEL";
									// Three blocks cover the 12 characters of SHORT-LABEL=. The
									// value is then stored in the field directly, so the pattern
									// check in the SHORT_LABEL setter is not applied while
									// reading.
									if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) == 'H' &&
										((*(long*)((nint)s.Buffer + (nint)(s.Position * 2ul)) - (long)('S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48))
										| (*(long*)((nint)s.Buffer + (nint)((s.Position + 4u) * 2ul)) - (long)('T' | (ulong)'-' << 16 | (ulong)'L' << 32 | (ulong)'A' << 48))
										| (*(long*)((nint)s.Buffer + (nint)((s.Position + 8u) * 2ul)) - (long)('B' | (ulong)'E' << 16 | (ulong)'L' << 32 | (ulong)'=' << 48))
										) == 0) {
										s.Position += 12u;
										//Check for attribute conflicts
										if (SHORT_LABEL_set) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__ATTRIBUTE_CONFLICT, "SHORT-LABEL", s.LineNumber);
										XsObject.m_SHORT_LABEL = s.ReadAttributeValue();
										SHORT_LABEL_set = true;
									}
									else {
										//No more known attribute found, exit attribute analysis loops
										if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '>'
											|| (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '/' &&
												*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) == '>')
										)
											break;
										//No known attribute found
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}

			// The attribute loop ends only on '>' or '/>', with Position left on that character;
			// any other unmatched name was handed to SkipUnknownAttribute, and the loop tried
			// again.
			s.CurrentAttribute = null;

			//Analysis: check if tag ends here
			bScanEndTag = true;
			// A '>' means content follows. Otherwise ReadTagEnd decides, and when it returns false
			// the content loop is skipped and the caller is told that no closing tag follows.
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '>') {
				++s.Position;
			}
			//Expect /n (scan end tag)
			else {
				bScanEndTag = s.ReadTagEnd();
			}

			if (bScanEndTag) {
				//Element content
				while (true) {
					//Read leading characters
					string sLeading = s.ReadLeadingText();
					// Each pass reads any text before the next tag, then tries SYSC-STRING-REF,
					// SYSC-REF and text, in that order. oElement stays null when none fits, which
					// ends the loop at the closing tag or at any other element. Leading text
					// before a matched SYSC element is not stored, and leading text before the tag
					// that ends the loop is dropped.
					object oElement = null;
					//SYSC-STRING-REF: a tag is starting --> check if it matches
					++s.Depth; s.ElementPath[s.Depth] = "SYSC-STRING-REF";
					//Check string length
					s.EnsureLength(17);
					//Check for element
					if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '<' &&
						*(ushort*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2ul)) == 'S' &&
						((*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) - (long)('S' | (ulong)'Y' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48))
						| (*(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2ul)) - (long)('-' | (ulong)'S' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48))
						| (*(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2ul)) - (long)('I' | (ulong)'N' << 16 | (ulong)'G' << 32 | (ulong)'-' << 48))
						| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 13u) * 2ul)) - ('R' | (uint)'E' << 16))
						| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 15u) * 2ul)) - 'F')
						) == 0
						//Check if next character is a white space or opening bracket
						&& s.IsNameEnd(16u)) {
						// A match needs '<', the 'S' at offset 6 (which tells SYSC-STRING-REF from
						// SYSC-REF, whose offset 6 holds 'R'), the 15-character name, and a name
						// end at offset 16; that is why 17 characters are ensured first.
						s.Position += 16u;
						//Check if there has been one element already
						if (oElement != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__DUPLICATE_CHOICE_ELEMENT, "SYSC-STRING-REF", s.LineNumber);
						bool bScanEndTagXSC_SERVER_CALL_POOLING;
						// The child parses its own attributes and content. When it reports that an
						// end tag is due, this code must consume </SYSC-STRING-REF itself.
						oElement = ValreRex.ASLL.SYSC_STRING_REF.ParseXml(s, out bScanEndTagXSC_SERVER_CALL_POOLING);
						if (bScanEndTagXSC_SERVER_CALL_POOLING) {
							//Check string length
							s.EnsureLength(18);
							//Check end tag
							if (
								((long)(ulong)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2ul)) - ('<' | (uint)'/' << 16))
								| (*(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2ul)) - (long)('S' | (ulong)'Y' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48))
								| (*(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2ul)) - (long)('-' | (ulong)'S' << 16 | (ulong)'T' << 32 | (ulong)'R' << 48))
								| (*(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2ul)) - (long)('I' | (ulong)'N' << 16 | (ulong)'G' << 32 | (ulong)'-' << 48))
								| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 14u) * 2ul)) - ('R' | (uint)'E' << 16))
								| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 16u) * 2ul)) - 'F')
								) != 0
							)
								s.ReportEndTagError("SYSC-STRING-REF");

							// The 17 characters are '</' plus the name; a mismatch goes to
							// ReportEndTagError. After that, a '>' right away is stepped over, and
							// anything else is left to SkipToTagClose.
							s.Position += 17u;
							//Skip tag closing bracket
							if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '>')
								++s.Position;
							else
								s.SkipToTagClose();
						}
					}
					// Depth and ElementPath are raised before each attempt and lowered after it,
					// whether or not the child matched, so the path names a child only while that
					// child is being tried.
					--s.Depth;
					//SYSC-REF: a tag is starting --> check if it matches
					if (oElement == null) {
						// SYSC-REF is tried only when SYSC-STRING-REF did not match. It needs '<'
						// plus 8 name characters and a name end at offset 9, so 10 characters are
						// ensured.
						++s.Depth; s.ElementPath[s.Depth] = "SYSC-REF";
						//Check string length
						s.EnsureLength(10);
						//Check for element
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '<' &&
							*(ushort*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2ul)) == 'R' &&
							((*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) - (long)('S' | (ulong)'Y' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2ul)) - (long)('-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'F' << 48))
							) == 0
							//Check if next character is a white space or opening bracket
							&& s.IsNameEnd(9u)) {
							s.Position += 9u;
							//Check if there has been one element already
							if (oElement != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__DUPLICATE_CHOICE_ELEMENT, "SYSC-REF", s.LineNumber);
							bool bScanEndTagXSC_SERVER_CALL_POOLING;
							oElement = ValreRex.ASLL.SYSC_REF.ParseXml(s, out bScanEndTagXSC_SERVER_CALL_POOLING);
							if (bScanEndTagXSC_SERVER_CALL_POOLING) {
								//Check string length
								s.EnsureLength(11);
								//Check end tag
								if (
									((long)(ulong)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2ul)) - ('<' | (uint)'/' << 16))
									| (*(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2ul)) - (long)('S' | (ulong)'Y' << 16 | (ulong)'S' << 32 | (ulong)'C' << 48))
									| (*(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2ul)) - (long)('-' | (ulong)'R' << 16 | (ulong)'E' << 32 | (ulong)'F' << 48))
									) != 0
								)
									s.ReportEndTagError("SYSC-REF");

								// '</SYSC-REF' is 10 characters long, which is why 11 were ensured
								// before the comparison.
								s.Position += 10u;
								//Skip tag closing bracket
								if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '>')
									++s.Position;
								else
									s.SkipToTagClose();
							}
						}
						--s.Depth;
					}
					//XText: parse XML encoded text
					if (oElement == null) {
						++s.Depth; s.ElementPath[s.Depth] = "XString";
						//Check for a starting tag
						s.EnsureLength(1);
						// Text is taken only when the next character is not '<'; a '<' here means
						// a tag that neither child matched, so oElement stays null and the loop
						// ends.
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) != 0x3C) { //<
							if (oElement != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_PARSE__DUPLICATE_CHOICE_ELEMENT, "", s.LineNumber);
							// --- no sub-element exists, a string is expected

							// Read string (may be an empty string).
							var sString = s.ReadText();

							// Leading characters were read before the element checks,
							// so they are prepended to the string here.
							if (sLeading != null) {
								// For example, leading text "ab" followed by text "cd" gives one
								// XString holding "abcd".
								sString.m_sString = sLeading + sString.m_sString;
							}

							oElement = sString;
						}
						--s.Depth;
					}
					//No more known element found, exit choice loop
					if (oElement == null) break;
					//create list
					if (XsObject.m_Choice == null)
						XsObject.m_Choice = new List<object>();
					//add to list
					XsObject.m_Choice.Add(oElement);
				}
				//remove overhead
				if (XsObject.m_Choice != null)
					XsObject.m_Choice.TrimExcess();
				//Skip whitespace
				s.SkipWhitespace();
			}
			else {
				//Skip whitespace
				s.SkipWhitespace();
			}

			// Choice is created on the first item and trimmed at the end, so an element with no
			// content keeps Choice null. Whitespace is skipped in both branches, leaving the
			// scanner at this element's closing tag or at whatever follows a self-closed tag.
			return XsObject;
		}
	}

	public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS {

		/// <summary>
		/// Null until a SHORT-NAME-FRAGMENT is parsed or a list is assigned; WriteXmlCore treats
		/// null as having no children.
		/// </summary>
		protected List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get {
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set {
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		//Conversion to XML -------------------------------------------------------------------------------------
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			LibraryGuard.Check();
			// WriteXmlCore writes the whole element; CR LF is added after its end tag.
			WriteXmlCore(sbXml, sTag);
			sbXml.Append((char)0x0D, (char)0x0A);
		}

		/// <summary>
		/// The content here is elements only, so a CR LF follows the start tag. The open and close
		/// tags are written even when the list is null or empty, and null entries are skipped. The
		/// reservation covers only the start tag.
		/// </summary>
		internal void WriteXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			//Estimate XMLnode length
			int nLength =  5 + sTag.Length;
			//Reserve memory for complete element
			sbXml.Reserve((uint)nLength);

			//Add tag: prefix and tag name
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append((char)0x3E, (char)0x0D, (char)0x0A);
			//Add element collection
			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (var Short_Name_Fragment in m_SHORT_NAME_FRAGMENT) {
					if (Short_Name_Fragment != null)
						Short_Name_Fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			//Add closing tag: prefix and tag name
			sbXml.AppendEndTag(sTag);
		}

		//Parse XML ---------------------------------------------------------------------------------------------
		public static BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			LibraryGuard.Check();
			// The root element is expected to be named SHORT-NAME-FRAGMENTS.
			using (var sx = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return ParseXml(sx, out _);
		}

		/// <summary>
		/// No attribute loop runs. ParseXml looks for '&gt;' at the current position right away and
		/// leaves any other character to ReadElementTagEnd, whose result says whether content and a
		/// closing tag follow.
		/// </summary>
		internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var XsObject = new BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS();
			//XML end tag: detect tag closing bracket
			bScanEndTag = true;
			if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '>') {
				++s.Position;
			}
			//Expect /n (scan end tag)
			else {
				bScanEndTag = s.ReadElementTagEnd();
			}

			if (bScanEndTag) {
				// Depth is raised once for the whole run of children and lowered after the loop,
				// so ElementPath names SHORT-NAME-FRAGMENT throughout.
				++s.Depth; s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENT";
				//XML element: Short_Name_Fragment
				while (true) {
					// Each pass needs '<SHORT-NAME-FRAGMENT' (20 characters) followed by a name
					// end at offset 20, so 21 characters are ensured. The first tag that does not
					// match, usually the closing tag, ends the loop without being consumed.
					s.SkipWhitespace();
					//Check string length
					s.EnsureLength(21);
					//Check for element
					if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) != '<' ||
						*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) != 'S' ||
						((*(long*)((nint)s.Buffer + (nint)((s.Position + 1u) * 2ul)) - (long)('S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48))
						| (*(long*)((nint)s.Buffer + (nint)((s.Position + 5u) * 2ul)) - (long)('T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48))
						| (*(long*)((nint)s.Buffer + (nint)((s.Position + 9u) * 2ul)) - (long)('M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48))
						| (*(long*)((nint)s.Buffer + (nint)((s.Position + 13u) * 2ul)) - (long)('R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48))
						| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 17u) * 2ul)) - ('E' | (uint)'N' << 16))
						| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 19u) * 2ul)) - 'T')
						) != 0
						//Check if next character is a white space or opening bracket
						||
						!s.IsNameEnd(20u)) break;
					s.Position += 20u;
					//create list
					if (XsObject.m_SHORT_NAME_FRAGMENT == null)
						XsObject.m_SHORT_NAME_FRAGMENT = new List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					//parse XML element
					bool bScanEndTag_SHORT_NAME_FRAGMENT;
					// Fragments are added in document order; the list is created on the first
					// match, so it stays null for empty content.
					XsObject.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ParseXml(s, out bScanEndTag_SHORT_NAME_FRAGMENT));
					if (bScanEndTag_SHORT_NAME_FRAGMENT) {
						//Check string length
						s.EnsureLength(22);
						//Check end tag
						if (
							((long)(ulong)(*(uint*)((nint)s.Buffer + (nint)(s.Position * 2ul)) - ('<' | (uint)'/' << 16))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 2u) * 2ul)) - (long)('S' | (ulong)'H' << 16 | (ulong)'O' << 32 | (ulong)'R' << 48))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 6u) * 2ul)) - (long)('T' | (ulong)'-' << 16 | (ulong)'N' << 32 | (ulong)'A' << 48))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 10u) * 2ul)) - (long)('M' | (ulong)'E' << 16 | (ulong)'-' << 32 | (ulong)'F' << 48))
							| (*(long*)((nint)s.Buffer + (nint)((s.Position + 14u) * 2ul)) - (long)('R' | (ulong)'A' << 16 | (ulong)'G' << 32 | (ulong)'M' << 48))
							| (long)(ulong)(*(uint*)((nint)s.Buffer + (nint)((s.Position + 18u) * 2ul)) - ('E' | (uint)'N' << 16))
							| (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer + (nint)((s.Position + 20u) * 2ul)) - 'T')
							) != 0
						)
							s.ReportEndTagError("SHORT-NAME-FRAGMENT");

						// '</SHORT-NAME-FRAGMENT' is 21 characters, so 22 were ensured to include
						// the character after it.
						s.Position += 21u;
						//Skip tag closing bracket
						if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2ul)) == '>')
							++s.Position;
						else
							s.SkipToTagClose();
					}
				}
				//remove overhead
				if (XsObject.m_SHORT_NAME_FRAGMENT != null)
					XsObject.m_SHORT_NAME_FRAGMENT.TrimExcess();
				--s.Depth;
				//Skip whitespace
				s.SkipWhitespace();
			}
			else {
				//Skip whitespace
				s.SkipWhitespace();
			}

			// When bScanEndTag is true, the container's own closing tag is still unread and must
			// be consumed by the caller.
			return XsObject;
		}
	}
}
