/*
 * Reads and writes the FM-FEATURE-SELECTION element of an AUTOSAR XML document, with its child
 * values held in fields behind plain properties. Writing goes from ToXml to AddXml, which emits
 * the start tag with the optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. Reading goes from FromXml to DecodeXml, which takes attributes in any
 * order and then tries each child element once, in the same fixed order, handing its content to
 * that child type's own DecodeXml on the shared scanner. Both directions must keep the same child
 * order, because the decoder checks each child only at its position and never looks back.
 */
using XmlSubstringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_SELECTION;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
	/// <summary>
	/// Class for the AUTOSAR FM-FEATURE-SELECTION element.
	/// </summary>
	public partial class FM_FEATURE_SELECTION: ARIdentifiable {

#region Private members

		// SHORT-NAME elements
		protected FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		// REF elements
		protected FM_FEATURE_SELECTIONFEATURE_REF m_FEATURE_REF;

		// ENUM elements
		protected FM_FEATURE_SELECTION_STATE m_STATE;
		/// <summary>
		/// Minimum and maximum share BINDING_TIME_ENUM and are kept apart only by their tag names;
		/// a null value means the tag is not written, or was not found when decoding.
		/// </summary>
		protected BINDING_TIME_ENUM m_MINIMUM_SELECTED_BINDING_TIME;
		protected BINDING_TIME_ENUM m_MAXIMUM_SELECTED_BINDING_TIME;

		// AR element aggregations
		protected FM_FEATURE_SELECTIONATTRIBUTE_VALUES m_ATTRIBUTE_VALUES;
#endregion

#region Public accessors

		/// <summary>
		/// Gets or sets SHORT-NAME-FRAGMENTS
		/// 
		/// </summary>
		public FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			// Plain field access with no validation; setting null makes AddXml leave
			// SHORT-NAME-FRAGMENTS out.
			get { return m_SHORT_NAME_FRAGMENTS; } 
			set { m_SHORT_NAME_FRAGMENTS = value; } 
		} 

		/// <summary>
		/// Gets or sets FEATURE-REF
		/// Feature that should be selected.
		/// </summary>
		public FM_FEATURE_SELECTIONFEATURE_REF FEATURE_REF {
			get { return m_FEATURE_REF; } 
			set { m_FEATURE_REF = value; } 
		} 

		/// <summary>
		/// Gets or sets STATE
		/// 
		/// </summary>
		public FM_FEATURE_SELECTION_STATE STATE {
			get { return m_STATE; } 
			set { m_STATE = value; } 
		} 

		/// <summary>
		/// Gets or sets MINIMUM-SELECTED-BINDING-TIME
		/// 
		/// </summary>
		public BINDING_TIME_ENUM MINIMUM_SELECTED_BINDING_TIME {
			get { return m_MINIMUM_SELECTED_BINDING_TIME; } 
			set { m_MINIMUM_SELECTED_BINDING_TIME = value; } 
		} 

		/// <summary>
		/// Gets or sets MAXIMUM-SELECTED-BINDING-TIME
		/// 
		/// </summary>
		public BINDING_TIME_ENUM MAXIMUM_SELECTED_BINDING_TIME {
			get { return m_MAXIMUM_SELECTED_BINDING_TIME; } 
			set { m_MAXIMUM_SELECTED_BINDING_TIME = value; } 
		} 

		/// <summary>
		/// Gets or sets ATTRIBUTE-VALUES
		/// 
		/// </summary>
		public FM_FEATURE_SELECTIONATTRIBUTE_VALUES ATTRIBUTE_VALUES {
			get { return m_ATTRIBUTE_VALUES; } 
			set { m_ATTRIBUTE_VALUES = value; } 
		} 
#endregion

		/// <summary>
		/// Gets the XML presentation of the FM_FEATURE_SELECTION instance.
		/// </summary>
		/// <param name="sTag">Name of the container tag of this element</param>
		/// <param name="sType">XML type of the element</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Runs before anything is written, so if it throws, the writer receives nothing from
			// this call.
			LicenseGuard.Check();
			AddXml(sbXml, sTag, sType);
			// The line break is added only here and not in AddXml, so an element written through
			// AddXml directly ends right after its closing tag.
			sbXml.Add('\r', '\n');
		}

		/// <summary>
		/// Writes one complete element. The tag name comes from the caller, so the same object can
		/// be written under any container tag.
		/// </summary>
		internal void AddXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size hint for the writer: fixed amounts plus the tag length and eight per character
			// of each present attribute. Example: tag FM-FEATURE-SELECTION (20 characters), S and
			// T null, and a 36-character UUID give 5+20+5+5+8+288+20+12 = 363.
			int i = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 20 + 12;
			sbXml.AnticipateCapacity((uint)i);

			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is written only when the type the caller expects differs from
			// FM-FEATURE-SELECTION. When the expected type is this one, the attribute is omitted.
			if (sType != "FM-FEATURE-SELECTION") {
				sbXml.Add(" xsi:type=\"FM-FEATURE-SELECTION\"");
			}

			// Each attribute is written only when it is non-null. Its value goes through
			// AddEscaped, while the fixed attribute text goes through Add.
			if (m_S != null) {
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}

			if (m_T != null) {
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			if (m_UUID != null) {
				sbXml.Add(" UUID=\"");
				sbXml.AddEscaped(m_UUID);
				sbXml.Add('"');
			}
			// The start tag is always closed with '>' and a line break, so even an element with no
			// children is written as a start and end tag pair, never as '/>'.
			sbXml.Add('>', '\r', '\n');

			//Add SHORT-NAME element
			if (m_SHORT_NAME != null) {
				// Children follow in the same order in which DecodeXml looks for them. Reordering
				// these blocks would produce XML whose out-of-order children DecodeXml does not
				// match.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}

			//Add SHORT-NAME-FRAGMENTS element
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}

			//Add LONG-NAME element
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}

			//Add DESC element
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			//Add CATEGORY element
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}

			//Add ADMIN-DATA element
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}

			//Add INTRODUCTION element
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}

			//Add ANNOTATIONS element
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			//Add FEATURE-REF element
			if (m_FEATURE_REF != null) {
				m_FEATURE_REF.ToXml(sbXml, "FEATURE-REF", "FM-FEATURE-SELECTIONFEATURE-REF");
			}

			//Add STATE element
			if (m_STATE != null) {
				// STATE and the two binding times are objects with their own ToXml, so they are
				// null-checked like the other children and left out when unset.
				m_STATE.ToXml(sbXml, "STATE", "FM-FEATURE-SELECTION-STATE");
			}

			//Add MINIMUM-SELECTED-BINDING-TIME element
			if (m_MINIMUM_SELECTED_BINDING_TIME != null) {
				m_MINIMUM_SELECTED_BINDING_TIME.ToXml(sbXml, "MINIMUM-SELECTED-BINDING-TIME", "BINDING-TIME-ENUM");
			}

			//Add MAXIMUM-SELECTED-BINDING-TIME element
			if (m_MAXIMUM_SELECTED_BINDING_TIME != null) {
				m_MAXIMUM_SELECTED_BINDING_TIME.ToXml(sbXml, "MAXIMUM-SELECTED-BINDING-TIME", "BINDING-TIME-ENUM");
			}

			//Add ATTRIBUTE-VALUES element
			if (m_ATTRIBUTE_VALUES != null) {
				m_ATTRIBUTE_VALUES.ToXml(sbXml, "ATTRIBUTE-VALUES");
			}

			// Closes with the same tag the caller passed in, matching the start tag written above.
			sbXml.EndTag(sTag);
		}

		/// <summary>
		/// Construct class instance FM_FEATURE_SELECTION from XML data.
		/// </summary>
		/// <param name="sXml">Input XML string</param>
		/// <returns>Decoded class instance.</returns>
		public static FM_FEATURE_SELECTION FromXml(string sXml)
		{
			// The check runs before the scanner is created, so a throw here leaves no scanner to
			// dispose.
			LicenseGuard.Check();
			// The scanner is built over the whole string with the root tag name. The using block
			// disposes it even when decoding throws.
			using (XmlSubstringScanner s = 
				new XmlSubstringScanner(sXml, "FM-FEATURE-SELECTION", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at the top level and is discarded.
				return DecodeXml(s, out bScanEndTag);
			}
		}

		// Compares the text at the current scan position plus offset
		private static unsafe bool MatchText(XmlSubstringScanner s, uint offset, string text)
		{
			// Points offset characters past the current index. Nothing here checks the buffer end,
			// so every caller in this class first calls AnticipateCapacity with a count of at
			// least offset plus the text length.
			char* p = s.m_XmlBytes + s.m_Index + offset;
			for (int i = 0; i < text.Length; i++) {
				// Stops at the first mismatching character. An empty text would return true
				// without reading anything.
				if (p[i] != text[i]) {
					return false;
				}
			}
			return true;
		}

		// Internal decoder
		internal static unsafe FM_FEATURE_SELECTION DecodeXml(XmlSubstringScanner s, 
			out bool bScanEndTag)
		{
			// Starts from a new instance and fills fields as they are found; anything absent stays
			// unset.
			FM_FEATURE_SELECTION x = new FM_FEATURE_SELECTION();
			// These flags let each attribute appear at most once; a second occurrence throws
			// DuplicateAttribute.
			bool foundS = false;
			bool foundT = false;
			bool foundUUID = false;

			// Each pass tries S, T and UUID in turn, decodes one match and starts over, so
			// attributes may come in any order. The loop ends only through the break on '>' or
			// '/>'.
			for (;;) {
				s.ClearLocalName();
				// Five covers the longest text tested in one pass, "UUID="; the S and T tests read
				// only two characters.
				s.AnticipateCapacity(5);
				s.m_LocalName = "S";
				// The '=' must follow the name directly, so an attribute that merely starts with
				// S, such as "SX=", is not taken as S.
				if (s.m_XmlBytes[s.m_Index] == 'S' &&
					s.m_XmlBytes[s.m_Index + 1] == '=') {

					// Decode attribute S ---
					s.m_Index += 2;
					if (foundS) {
						throw new XmlScanException(Error.DuplicateAttribute,
							"S", s.m_XmlBin);
					}
					x.m_S = s.DecodeXmlString();
					foundS = true;
					continue;
				}

				s.m_LocalName = "T";
				if (s.m_XmlBytes[s.m_Index] == 'T' &&
					s.m_XmlBytes[s.m_Index + 1] == '=') {

					// Decode attribute T ---
					s.m_Index += 2;
					if (foundT) {
						throw new XmlScanException(Error.DuplicateAttribute,
							"T", s.m_XmlBin);
					}
					x.m_T = s.DecodeXmlString();
					foundT = true;
					continue;
				}

				s.m_LocalName = "UUID";
				// UUID needs five characters compared, which is done with MatchText, while the
				// one-letter names are compared inline.
				if (MatchText(s, 0, "UUID=")) {

					// Decode attribute UUID ---
					s.m_Index += 5;
					if (foundUUID) {
						throw new XmlScanException(Error.DuplicateAttribute,
							"UUID", s.m_XmlBin);
					}
					x.m_UUID = s.DecodeXmlString();
					foundUUID = true;
					continue;
				}

				// Either '>' or '/>' ends the attribute list. The closing characters are left in
				// place so the code after the loop can tell the two cases apart.
				if (s.m_XmlBytes[s.m_Index] == '>' ||
					(s.m_XmlBytes[s.m_Index] == '/' &&
					s.m_XmlBytes[s.m_Index + 1] == '>')) {
	
					break;
				}
				// Because the loop exits only through the break above, this call must move the
				// index forward or throw; otherwise the loop would not end.
				s.UnknownElementAttributeName();
			}
			// Clears the attribute name recorded in the scanner now that attributes are done.
			s.m_LocalName = null;

			// A '>' means content follows and is consumed here. Otherwise the tag ended with '/',
			// and ScanEndTag sets the flag, which the caller also receives. For example, a
			// self-closing element with only a UUID returns without any child parsing.
			bScanEndTag = true; // By default scan closing tag
			if (s.m_XmlBytes[s.m_Index] == '>') {
				s.m_Index++;
			} else {
				bScanEndTag = s.ScanEndTag();	// Empty element case
			}

			// Children are parsed only when the flag is true. When it is false, the object carries
			// just its attributes and the else branch only clears the local name.
			if (bScanEndTag) {
				s.ClearLocalName();
				// Each child pushes its name at the next level of m_tags before matching and pops
				// it afterwards, so when no exception occurs, m_level is back to its entry value
				// once all children are tried.
				s.m_level++;
				s.m_tags[s.m_level] = "SHORT-NAME";

				// Parse ..<SHORT-NAME..
				s.AnticipateCapacity(12);
				// Matches '<' plus the name. AllowSamePathMatch gets 11, the length of
				// "<SHORT-NAME", and the index then moves past exactly those characters, leaving
				// what follows the name to the child's decoder.
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "SHORT-NAME") &&
					s.AllowSamePathMatch(11)) {

					s.m_Index += 11;
					bool s_uid_SHORT_NAME;
					x.m_SHORT_NAME = IDENTIFIER.DecodeXml(s, out s_uid_SHORT_NAME);
					// The child's flag has the same meaning as bScanEndTag here; when it is false,
					// no closing tag is checked for this child.
					if (s_uid_SHORT_NAME) {
						// Parse </SHORT-NAME>
						s.AnticipateCapacity(13);
						// "</SHORT-NAME" is 12 characters, hence the index step of 12. After it,
						// either '>' is consumed directly or ScanTagEnd handles whatever comes
						// before it.
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "SHORT-NAME")) {

							s.ThrowUnexpectedTag("SHORT-NAME");
						}

						s.m_Index += 12;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} else {
					// SHORT-NAME is the only child whose absence throws. Every later child is
					// optional and stays unset when its tag is not at the current position.
					throw new XmlScanException(Error.MissingElement,
						"SHORT-NAME", s.m_XmlBin);
				}
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "SHORT-NAME-FRAGMENTS";

				// Parse ..<SHORT-NAME-FRAGMENTS..
				s.AnticipateCapacity(22);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "SHORT-NAME-FRAGMENTS") &&
					s.AllowSamePathMatch(21)) {

					s.m_Index += 21;
					bool s_uid_SHORT_NAME_FRAGMENTS;
					x.m_SHORT_NAME_FRAGMENTS = FM_FEATURE_SELECTIONSHORT_NAME_FRAGMENTS.
						DecodeXml(s, out s_uid_SHORT_NAME_FRAGMENTS);
					if (s_uid_SHORT_NAME_FRAGMENTS) {
						// Parse </SHORT-NAME-FRAGMENTS>
						s.AnticipateCapacity(23);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "SHORT-NAME-FRAGMENTS")) {

							s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS");
						}

						s.m_Index += 22;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "LONG-NAME";

				// Parse ..<LONG-NAME..
				s.AnticipateCapacity(11);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "LONG-NAME") &&
					s.AllowSamePathMatch(10)) {

					// Every child follows the same offsets: the opening step is the name length
					// plus one and the closing step the name length plus two. For LONG-NAME that
					// gives 10 and 11.
					s.m_Index += 10;
					bool s_uid_LONG_NAME;
					x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.
						DecodeXml(s, out s_uid_LONG_NAME);
					if (s_uid_LONG_NAME) {
						// Parse </LONG-NAME>
						s.AnticipateCapacity(12);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "LONG-NAME")) {

							s.ThrowUnexpectedTag("LONG-NAME");
						}

						s.m_Index += 11;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "DESC";

				// Parse ..<DESC..
				s.AnticipateCapacity(6);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "DESC") &&
					s.AllowSamePathMatch(5)) {

					s.m_Index += 5;
					bool s_uid_DESC;
					x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
						DecodeXml(s, out s_uid_DESC);
					if (s_uid_DESC) {
						// Parse </DESC>
						s.AnticipateCapacity(7);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "DESC")) {

							s.ThrowUnexpectedTag("DESC");
						}

						s.m_Index += 6;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "CATEGORY";

				// Parse ..<CATEGORY..
				s.AnticipateCapacity(10);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "CATEGORY") &&
					s.AllowSamePathMatch(9)) {

					s.m_Index += 9;
					bool s_uid_CATEGORY;
					x.m_CATEGORY = CATEGORY_STRING.
						DecodeXml(s, out s_uid_CATEGORY);
					if (s_uid_CATEGORY) {
						// Parse </CATEGORY>
						s.AnticipateCapacity(11);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "CATEGORY")) {

							s.ThrowUnexpectedTag("CATEGORY");
						}

						s.m_Index += 10;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "ADMIN-DATA";

				// Parse ..<ADMIN-DATA..
				s.AnticipateCapacity(12);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "ADMIN-DATA") &&
					s.AllowSamePathMatch(11)) {

					s.m_Index += 11;
					bool s_uid_ADMIN_DATA;
					x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.
						DecodeXml(s, out s_uid_ADMIN_DATA);
					if (s_uid_ADMIN_DATA) {
						// Parse </ADMIN-DATA>
						s.AnticipateCapacity(13);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "ADMIN-DATA")) {

							s.ThrowUnexpectedTag("ADMIN-DATA");
						}

						s.m_Index += 12;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "INTRODUCTION";

				// Parse ..<INTRODUCTION..
				s.AnticipateCapacity(14);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "INTRODUCTION") &&
					s.AllowSamePathMatch(13)) {

					s.m_Index += 13;
					bool s_uid_INTRODUCTION;
					x.m_INTRODUCTION = DOCUMENTATION_BLOCK.
						DecodeXml(s, out s_uid_INTRODUCTION);
					if (s_uid_INTRODUCTION) {
						// Parse </INTRODUCTION>
						s.AnticipateCapacity(15);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "INTRODUCTION")) {

							s.ThrowUnexpectedTag("INTRODUCTION");
						}

						s.m_Index += 14;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "ANNOTATIONS";

				// Parse ..<ANNOTATIONS..
				s.AnticipateCapacity(13);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "ANNOTATIONS") &&
					s.AllowSamePathMatch(12)) {

					s.m_Index += 12;
					bool s_uid_ANNOTATIONS;
					x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.
						DecodeXml(s, out s_uid_ANNOTATIONS);
					if (s_uid_ANNOTATIONS) {
						// Parse </ANNOTATIONS>
						s.AnticipateCapacity(14);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "ANNOTATIONS")) {

							s.ThrowUnexpectedTag("ANNOTATIONS");
						}

						s.m_Index += 13;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "FEATURE-REF";

				// Parse ..<FEATURE-REF..
				s.AnticipateCapacity(13);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "FEATURE-REF") &&
					s.AllowSamePathMatch(12)) {

					// FEATURE-REF is optional here; when it is missing, FEATURE_REF stays null
					// after decoding.
					s.m_Index += 12;
					bool s_uid_FEATURE_REF;
					x.m_FEATURE_REF = FM_FEATURE_SELECTIONFEATURE_REF.
						DecodeXml(s, out s_uid_FEATURE_REF);
					if (s_uid_FEATURE_REF) {
						// Parse </FEATURE-REF>
						s.AnticipateCapacity(14);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "FEATURE-REF")) {

							s.ThrowUnexpectedTag("FEATURE-REF");
						}

						s.m_Index += 13;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "STATE";

				// Parse ..<STATE..
				s.AnticipateCapacity(7);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "STATE") &&
					s.AllowSamePathMatch(6)) {

					s.m_Index += 6;
					bool s_uid_STATE;
					x.m_STATE = FM_FEATURE_SELECTION_STATE.
						DecodeXml(s, out s_uid_STATE);
					if (s_uid_STATE) {
						// Parse </STATE>
						s.AnticipateCapacity(8);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "STATE")) {

							s.ThrowUnexpectedTag("STATE");
						}

						s.m_Index += 7;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "MINIMUM-SELECTED-BINDING-TIME";

				// Parse ..<MINIMUM-SELECTED-BINDING-TIME..
				s.AnticipateCapacity(31);
				// "<MINIMUM-SELECTED-BINDING-TIME" is 30 characters. The capacity requested above
				// is 31, one more than the characters compared.
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "MINIMUM-SELECTED-BINDING-TIME") &&
					s.AllowSamePathMatch(30)) {

					s.m_Index += 30;
					bool s_uid_MINIMUM_SELECTED_BINDING_TIME;
					x.m_MINIMUM_SELECTED_BINDING_TIME = BINDING_TIME_ENUM.
						DecodeXml(s, out s_uid_MINIMUM_SELECTED_BINDING_TIME);
					if (s_uid_MINIMUM_SELECTED_BINDING_TIME) {
						// Parse </MINIMUM-SELECTED-BINDING-TIME>
						s.AnticipateCapacity(32);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "MINIMUM-SELECTED-BINDING-TIME")) {

							s.ThrowUnexpectedTag("MINIMUM-SELECTED-BINDING-TIME");
						}

						s.m_Index += 31;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "MAXIMUM-SELECTED-BINDING-TIME";

				// Parse ..<MAXIMUM-SELECTED-BINDING-TIME..
				s.AnticipateCapacity(31);
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "MAXIMUM-SELECTED-BINDING-TIME") &&
					s.AllowSamePathMatch(30)) {

					s.m_Index += 30;
					bool s_uid_MAXIMUM_SELECTED_BINDING_TIME;
					// Uses the same decoder as the minimum, but stores the result in its own
					// field; the two are told apart only by tag name and position.
					x.m_MAXIMUM_SELECTED_BINDING_TIME = BINDING_TIME_ENUM.
						DecodeXml(s, out s_uid_MAXIMUM_SELECTED_BINDING_TIME);
					if (s_uid_MAXIMUM_SELECTED_BINDING_TIME) {
						// Parse </MAXIMUM-SELECTED-BINDING-TIME>
						s.AnticipateCapacity(32);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "MAXIMUM-SELECTED-BINDING-TIME")) {

							s.ThrowUnexpectedTag("MAXIMUM-SELECTED-BINDING-TIME");
						}

						s.m_Index += 31;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				s.m_level--; // Pop tag level
				s.ClearLocalName();
				s.m_level++;
				s.m_tags[s.m_level] = "ATTRIBUTE-VALUES";

				// Parse ..<ATTRIBUTE-VALUES..
				s.AnticipateCapacity(18);
				// ATTRIBUTE-VALUES is the last child tried. Anything after it is left to the
				// caller, which uses bScanEndTag to decide whether to scan this element's closing
				// tag.
				if ((s.m_XmlBytes[s.m_Index] == '<') &&
					MatchText(s, 1, "ATTRIBUTE-VALUES") &&
					s.AllowSamePathMatch(17)) {

					s.m_Index += 17;
					bool s_uid_ATTRIBUTE_VALUES;
					x.m_ATTRIBUTE_VALUES = FM_FEATURE_SELECTIONATTRIBUTE_VALUES.
						DecodeXml(s, out s_uid_ATTRIBUTE_VALUES);
					if (s_uid_ATTRIBUTE_VALUES) {
						// Parse </ATTRIBUTE-VALUES>
						s.AnticipateCapacity(19);
						if ((s.m_XmlBytes[s.m_Index] != '<') ||
							(s.m_XmlBytes[s.m_Index + 1] != '/') ||
							!MatchText(s, 2, "ATTRIBUTE-VALUES")) {

							s.ThrowUnexpectedTag("ATTRIBUTE-VALUES");
						}

						s.m_Index += 18;
						if (s.m_XmlBytes[s.m_Index] == '>') {
							s.m_Index++;
						} else {
							s.ScanTagEnd();
						}
					}
				} 
				// The final pop returns m_level to its value on entry.
				s.m_level--; // Pop tag level
				s.ClearLocalName();
			} else {
				s.ClearLocalName();
			}
			// The index now sits just after the last matched child, or just after the start tag if
			// no child matched.
			return x;
		}
	}
} //end of package ValreRex.ASLL
