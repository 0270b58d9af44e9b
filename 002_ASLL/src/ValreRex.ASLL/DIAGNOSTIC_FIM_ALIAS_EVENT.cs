/*
 * Writes one DIAGNOSTIC-FIM-ALIAS-EVENT element to an XML stream and reads it back from a string.
 * ToXml writes the element through WriteXml: a start tag with optional S, T and UUID attributes,
 * each set child in a fixed order, then the end tag. FromXml opens a scanner over the string and
 * hands it to ScanXml. ScanXml reads the attributes in any order and then the children in that
 * same fixed order. The writer and the scanner use the same field set, part of it inherited from
 * ARIdentifiable, so each side depends on the other's child order.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT;
namespace ValreRex.ASLL {
	using System;
	using ValreRex.Xml.Helper;


	/// <summary>
	/// DIAGNOSTIC-FIM-ALIAS-EVENT<br />
	/// package: ASLL
	/// </summary>
	public class DIAGNOSTIC_FIM_ALIAS_EVENT : ValreRex.ASLL.ARIdentifiable {






		/// <summary>
		/// Optional child, written after SHORT-NAME and before LONG-NAME; null means the element is
		/// left out on output, and it stays null after parsing when the tag is absent.
		/// </summary>
		protected ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Optional last child of the element; null leaves it out of the output, and ScanXml sets
		/// it only when the tag is present.
		/// </summary>
		protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;



		/// <summary>
		/// SHORT-NAME-FRAGMENTS<br />
		/// context: DIAGNOSTIC-FIM-ALIAS-EVENT
		/// </summary>
		public ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}
		/// <summary>
		/// VARIATION-POINT<br />
		/// context: DIAGNOSTIC-FIM-ALIAS-EVENT
		/// </summary>
		public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// Public entry for writing: runs Revision.Check before anything is written, then writes
		/// the element and adds a CRLF after whatever WriteXml produced.
		/// </summary>
		public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag,
		                       String sType) {
			Revision.Check ();

			WriteXml (sbXml, sTag, sType);
			sbXml.Write ('\r', '\n');
		}

		/// <summary>
		/// Writes the element without the revision check and without the trailing CRLF; sType is
		/// the type the caller expects at this position and only decides whether an xsi:type
		/// attribute is needed.
		/// </summary>
		internal void WriteXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml,
		                              String sTag, String sType) {
			// Builds a size estimate for Reserve from a fixed overhead per part plus eight units
			// per attribute character, e.g. tag length 5, S and T null, UUID of 36 characters: 10,
			// 15, 20, then 20+8+288=316, then 316+38=354.
			Int32 iLength = 5 + sTag.Length;
			iLength += 5 + (m_S == null ? 0 : m_S.Length*8);
			iLength += 5 + (m_T == null ? 0 : m_T.Length*8);
			iLength += 8 + (m_UUID == null ? 0 : m_UUID.Length*8);
			iLength += 26 + 10+2;
			sbXml.Reserve ((UInt32) iLength);

			sbXml.Write ('<'); sbXml.Write (sTag);
			// The xsi:type attribute is written only when the caller expected a different type, so
			// writing with sType "DIAGNOSTIC-FIM-ALIAS-EVENT" gives a bare start tag.
			if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT") {
				sbXml.Write (" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT\"");
			}
			// Each attribute is written only when non-null, so an empty string still produces S=""
			// while null omits it; values go through WriteEscaped.
			if (m_S != null) {
				sbXml.Write (" S=\"");
				sbXml.WriteEscaped (m_S);
				sbXml.Write ('"');
			}
			if (m_T != null) {
				sbXml.Write (" T=\"");
				sbXml.WriteEscaped (m_T);
				sbXml.Write ('"');
			}
			if (m_UUID != null) {
				sbXml.Write (" UUID=\"");
				sbXml.WriteEscaped (m_UUID);
				sbXml.Write ('"');
			}
			// The start tag is always closed with '>' and a line break, even when no child is set;
			// the self-closing form is never written.
			sbXml.Write ('>', '\r', '\n');

			// The children are written in exactly the order ScanXml tests for them; since the
			// scanner never goes back, writing them in another order would produce XML that
			// FromXml cannot fully read.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}

			sbXml.WriteEndTag (sTag);
		}

		/// <summary>
		/// Parses a string that holds one whole element; the end-tag flag from ScanXml is ignored
		/// here, and the scanner is disposed by the using block even if parsing throws.
		/// </summary>
		public static ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENT FromXml (String sXml)
		{
			Revision.Check ();

			ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENT oothis;
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml,
			     "DIAGNOSTIC-FIM-ALIAS-EVENT", false)) {

				Boolean _a;
				oothis = ScanXml (s, out _a);
			}
			return oothis;
		}

		/// <summary>
		/// Expects the scanner placed just after the element name, as the callers in this file
		/// leave it after matching "&lt;NAME". Returns a new object and sets bScanEndTag to true
		/// when the start tag ended with '&gt;', meaning the caller must still read the closing
		/// tag. For "/&gt;" the flag comes from IsAtEndOfTag.
		/// </summary>
		internal static unsafe ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENT ScanXml
		     (global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENT oothis = new ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENT ();

			// These flags let each attribute appear at most once; a second S, T or UUID throws
			// MultipleAttributes with the current line number.
			Boolean S_defined = false;
			Boolean T_defined = false;
			Boolean UUID_defined = false;

			// Attribute loop. Each pass reserves five characters because the longest test,
			// "UUID=", reads up to m_iPos+4. m_sSearchCompound holds the name being tested and is
			// cleared after the loop.
			for (;;) {
				s.SkipWhiteSpace ();
				s.ReserveCharacters (5);
				s.m_sSearchCompound="S";
				// The name must be followed directly by '=', so 'S = "x"' does not match here and
				// falls through to GotoNext.
				if (s.m_sLine[s.m_iPos] == 'S' && s.m_sLine[s.m_iPos + 1] == '=') {
					s.m_iPos += 2;
					if (S_defined) {
						throw new XmlScanException (Error.MultipleAttributes, "S", s.m_sLineNr);
					}
					oothis.m_S = s.ScanAttributeValue ();
					S_defined = true;
					continue;
				}
				s.m_sSearchCompound="T";
				if (s.m_sLine[s.m_iPos] == 'T' && s.m_sLine[s.m_iPos + 1] == '=') {
					s.m_iPos += 2;
					if (T_defined) {
						throw new XmlScanException (Error.MultipleAttributes, "T", s.m_sLineNr);
					}
					oothis.m_T = s.ScanAttributeValue ();
					T_defined = true;
					continue;
				}
				s.m_sSearchCompound="UUID";
				if (s.m_sLine[s.m_iPos] == 'U' && s.m_sLine[s.m_iPos + 1] == 'U' && s.m_sLine[s.m_iPos + 2] == 'I' && s.m_sLine[s.m_iPos + 3] == 'D' && s.m_sLine[s.m_iPos + 4] == '=') {
					s.m_iPos += 5;
					if (UUID_defined) {
						throw new XmlScanException (Error.MultipleAttributes, "UUID", s.m_sLineNr);
					}
					oothis.m_UUID = s.ScanAttributeValue ();
					UUID_defined = true;
					continue;
				}
				// Since && binds tighter than ||, the loop stops on a plain '>' or on '/' followed
				// by '>'; a lone '/' does not stop it.
				if (s.m_sLine[s.m_iPos] == '>' || s.m_sLine[s.m_iPos] == '/' && s.m_sLine[s.m_iPos + 1] == '>') {
					break;
				}
				// Any other text at this point, for example an attribute not handled above, is
				// passed to GotoNext before the loop tries again.
				s.GotoNext ();
			}
			s.m_sSearchCompound = null;

			// A '>' is consumed here, which leaves the element open for children; for "/>" the
			// position is left for IsAtEndOfTag to judge.
			bScanEndTag = true;
			if (s.m_sLine[s.m_iPos] == '>') {
				s.m_iPos += 1;
			}
			else {
				bScanEndTag = s.IsAtEndOfTag ();
			}

			// Children are read only when the start tag left the element open; otherwise only
			// whitespace is skipped before returning.
			if (bScanEndTag) {
				s.SkipWhiteSpace ();

				// Each child raises m_iLevel by one and stores the expected name in m_asName at
				// that depth, then lowers it again. All nine steps reuse the same slot, and the
				// level is back where it started after the last decrement.
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "SHORT-NAME";

				// Twelve characters cover '<', the ten-character name and the one extra position
				// that Test(11) checks.
				s.ReserveCharacters (12);
				// "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so which child is
				// matched here rests on the Test(11) check of the character after the name.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'S' && s.m_sLine[s.m_iPos + 2] == 'H' && s.m_sLine[s.m_iPos + 3] == 'O' && s.m_sLine[s.m_iPos + 4] == 'R' && s.m_sLine[s.m_iPos + 5] == 'T' && s.m_sLine[s.m_iPos + 6] == '-' && s.m_sLine[s.m_iPos + 7] == 'N' && s.m_sLine[s.m_iPos + 8] == 'A' && s.m_sLine[s.m_iPos + 9] == 'M' && s.m_sLine[s.m_iPos + 10] == 'E' && s.Test (11)) {
					s.m_iPos += 11;

					Boolean _a;
					// The child scanner reads its own attributes and content. When it reports an
					// open element, this code requires "</SHORT-NAME" next and then '>' right
					// after it.
					oothis.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanXml (s, out _a);
					if (_a) {
						s.ReserveCharacters (13);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'S' && s.m_sLine[s.m_iPos + 3] == 'H' && s.m_sLine[s.m_iPos + 4] == 'O' && s.m_sLine[s.m_iPos + 5] == 'R' && s.m_sLine[s.m_iPos + 6] == 'T' && s.m_sLine[s.m_iPos + 7] == '-' && s.m_sLine[s.m_iPos + 8] == 'N' && s.m_sLine[s.m_iPos + 9] == 'A' && s.m_sLine[s.m_iPos + 10] == 'M' && s.m_sLine[s.m_iPos + 11] == 'E')) {
							s.ScanClosingTagError ("SHORT-NAME");
						}
						s.m_iPos += 12;
						// The '>' must follow the closing name directly; "</SHORT-NAME >" goes to
						// SignalUnexpectedChar.
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}
				else {
					// SHORT-NAME is the only required child, and it must come first: content that
					// begins with LONG-NAME, or with any other tag, throws MissingFirstTag.
					throw new XmlScanException (Error.MissingFirstTag, "SHORT-NAME", s.m_sLineNr);
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "SHORT-NAME-FRAGMENTS";

				s.ReserveCharacters (22);
				// Optional child: when the next tag is not SHORT-NAME-FRAGMENTS, nothing is
				// consumed and the field stays null, so the next step tests the same position for
				// LONG-NAME.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'S' && s.m_sLine[s.m_iPos + 2] == 'H' && s.m_sLine[s.m_iPos + 3] == 'O' && s.m_sLine[s.m_iPos + 4] == 'R' && s.m_sLine[s.m_iPos + 5] == 'T' && s.m_sLine[s.m_iPos + 6] == '-' && s.m_sLine[s.m_iPos + 7] == 'N' && s.m_sLine[s.m_iPos + 8] == 'A' && s.m_sLine[s.m_iPos + 9] == 'M' && s.m_sLine[s.m_iPos + 10] == 'E' && s.m_sLine[s.m_iPos + 11] == '-' && s.m_sLine[s.m_iPos + 12] == 'F' && s.m_sLine[s.m_iPos + 13] == 'R' && s.m_sLine[s.m_iPos + 14] == 'A' && s.m_sLine[s.m_iPos + 15] == 'G' && s.m_sLine[s.m_iPos + 16] == 'M' && s.m_sLine[s.m_iPos + 17] == 'E' && s.m_sLine[s.m_iPos + 18] == 'N' && s.m_sLine[s.m_iPos + 19] == 'T' && s.m_sLine[s.m_iPos + 20] == 'S' && s.Test (21)) {
					s.m_iPos += 21;

					Boolean _b;
					oothis.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_FIM_ALIAS_EVENTSHORT_NAME_FRAGMENTS.ScanXml (s, out _b);
					if (_b) {
						s.ReserveCharacters (23);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'S' && s.m_sLine[s.m_iPos + 3] == 'H' && s.m_sLine[s.m_iPos + 4] == 'O' && s.m_sLine[s.m_iPos + 5] == 'R' && s.m_sLine[s.m_iPos + 6] == 'T' && s.m_sLine[s.m_iPos + 7] == '-' && s.m_sLine[s.m_iPos + 8] == 'N' && s.m_sLine[s.m_iPos + 9] == 'A' && s.m_sLine[s.m_iPos + 10] == 'M' && s.m_sLine[s.m_iPos + 11] == 'E' && s.m_sLine[s.m_iPos + 12] == '-' && s.m_sLine[s.m_iPos + 13] == 'F' && s.m_sLine[s.m_iPos + 14] == 'R' && s.m_sLine[s.m_iPos + 15] == 'A' && s.m_sLine[s.m_iPos + 16] == 'G' && s.m_sLine[s.m_iPos + 17] == 'M' && s.m_sLine[s.m_iPos + 18] == 'E' && s.m_sLine[s.m_iPos + 19] == 'N' && s.m_sLine[s.m_iPos + 20] == 'T' && s.m_sLine[s.m_iPos + 21] == 'S')) {
							s.ScanClosingTagError ("SHORT-NAME-FRAGMENTS");
						}
						s.m_iPos += 22;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "LONG-NAME";

				s.ReserveCharacters (11);
				// Children can be skipped but not reordered. With DESC before LONG-NAME, LONG-NAME
				// is not matched, DESC is read, and a LONG-NAME that comes later matches none of
				// the remaining tests.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'L' && s.m_sLine[s.m_iPos + 2] == 'O' && s.m_sLine[s.m_iPos + 3] == 'N' && s.m_sLine[s.m_iPos + 4] == 'G' && s.m_sLine[s.m_iPos + 5] == '-' && s.m_sLine[s.m_iPos + 6] == 'N' && s.m_sLine[s.m_iPos + 7] == 'A' && s.m_sLine[s.m_iPos + 8] == 'M' && s.m_sLine[s.m_iPos + 9] == 'E' && s.Test (10)) {
					s.m_iPos += 10;

					Boolean _c;
					oothis.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScanXml (s, out _c);
					if (_c) {
						s.ReserveCharacters (12);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'L' && s.m_sLine[s.m_iPos + 3] == 'O' && s.m_sLine[s.m_iPos + 4] == 'N' && s.m_sLine[s.m_iPos + 5] == 'G' && s.m_sLine[s.m_iPos + 6] == '-' && s.m_sLine[s.m_iPos + 7] == 'N' && s.m_sLine[s.m_iPos + 8] == 'A' && s.m_sLine[s.m_iPos + 9] == 'M' && s.m_sLine[s.m_iPos + 10] == 'E')) {
							s.ScanClosingTagError ("LONG-NAME");
						}
						s.m_iPos += 11;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "DESC";

				s.ReserveCharacters (6);
				// Test(5) checks the character after "<DESC"; this call needs six reserved
				// characters, and the closing test below needs seven.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'D' && s.m_sLine[s.m_iPos + 2] == 'E' && s.m_sLine[s.m_iPos + 3] == 'S' && s.m_sLine[s.m_iPos + 4] == 'C' && s.Test (5)) {
					s.m_iPos += 5;

					Boolean _d;
					oothis.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml (s, out _d);
					if (_d) {
						s.ReserveCharacters (7);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'D' && s.m_sLine[s.m_iPos + 3] == 'E' && s.m_sLine[s.m_iPos + 4] == 'S' && s.m_sLine[s.m_iPos + 5] == 'C')) {
							s.ScanClosingTagError ("DESC");
						}
						s.m_iPos += 6;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "CATEGORY";

				s.ReserveCharacters (10);
				// CATEGORY follows the same pattern: match the opening name, let CATEGORY_STRING
				// scan the body, then require "</CATEGORY>" only when that body was left open.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'C' && s.m_sLine[s.m_iPos + 2] == 'A' && s.m_sLine[s.m_iPos + 3] == 'T' && s.m_sLine[s.m_iPos + 4] == 'E' && s.m_sLine[s.m_iPos + 5] == 'G' && s.m_sLine[s.m_iPos + 6] == 'O' && s.m_sLine[s.m_iPos + 7] == 'R' && s.m_sLine[s.m_iPos + 8] == 'Y' && s.Test (9)) {
					s.m_iPos += 9;

					Boolean _e;
					oothis.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanXml (s, out _e);
					if (_e) {
						s.ReserveCharacters (11);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'C' && s.m_sLine[s.m_iPos + 3] == 'A' && s.m_sLine[s.m_iPos + 4] == 'T' && s.m_sLine[s.m_iPos + 5] == 'E' && s.m_sLine[s.m_iPos + 6] == 'G' && s.m_sLine[s.m_iPos + 7] == 'O' && s.m_sLine[s.m_iPos + 8] == 'R' && s.m_sLine[s.m_iPos + 9] == 'Y')) {
							s.ScanClosingTagError ("CATEGORY");
						}
						s.m_iPos += 10;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "ADMIN-DATA";

				s.ReserveCharacters (12);
				// ADMIN-DATA comes after CATEGORY and is handled by ADMIN_DATA.ScanXml in the same
				// optional way.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'A' && s.m_sLine[s.m_iPos + 2] == 'D' && s.m_sLine[s.m_iPos + 3] == 'M' && s.m_sLine[s.m_iPos + 4] == 'I' && s.m_sLine[s.m_iPos + 5] == 'N' && s.m_sLine[s.m_iPos + 6] == '-' && s.m_sLine[s.m_iPos + 7] == 'D' && s.m_sLine[s.m_iPos + 8] == 'A' && s.m_sLine[s.m_iPos + 9] == 'T' && s.m_sLine[s.m_iPos + 10] == 'A' && s.Test (11)) {
					s.m_iPos += 11;

					Boolean _f;
					oothis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml (s, out _f);
					if (_f) {
						s.ReserveCharacters (13);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'A' && s.m_sLine[s.m_iPos + 3] == 'D' && s.m_sLine[s.m_iPos + 4] == 'M' && s.m_sLine[s.m_iPos + 5] == 'I' && s.m_sLine[s.m_iPos + 6] == 'N' && s.m_sLine[s.m_iPos + 7] == '-' && s.m_sLine[s.m_iPos + 8] == 'D' && s.m_sLine[s.m_iPos + 9] == 'A' && s.m_sLine[s.m_iPos + 10] == 'T' && s.m_sLine[s.m_iPos + 11] == 'A')) {
							s.ScanClosingTagError ("ADMIN-DATA");
						}
						s.m_iPos += 12;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "INTRODUCTION";

				s.ReserveCharacters (14);
				// INTRODUCTION is read as a DOCUMENTATION_BLOCK; its closing check needs fifteen
				// characters, one for '<', one for '/' and thirteen for the name.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'I' && s.m_sLine[s.m_iPos + 2] == 'N' && s.m_sLine[s.m_iPos + 3] == 'T' && s.m_sLine[s.m_iPos + 4] == 'R' && s.m_sLine[s.m_iPos + 5] == 'O' && s.m_sLine[s.m_iPos + 6] == 'D' && s.m_sLine[s.m_iPos + 7] == 'U' && s.m_sLine[s.m_iPos + 8] == 'C' && s.m_sLine[s.m_iPos + 9] == 'T' && s.m_sLine[s.m_iPos + 10] == 'I' && s.m_sLine[s.m_iPos + 11] == 'O' && s.m_sLine[s.m_iPos + 12] == 'N' && s.Test (13)) {
					s.m_iPos += 13;

					Boolean _g;
					oothis.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanXml (s, out _g);
					if (_g) {
						s.ReserveCharacters (15);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'I' && s.m_sLine[s.m_iPos + 3] == 'N' && s.m_sLine[s.m_iPos + 4] == 'T' && s.m_sLine[s.m_iPos + 5] == 'R' && s.m_sLine[s.m_iPos + 6] == 'O' && s.m_sLine[s.m_iPos + 7] == 'D' && s.m_sLine[s.m_iPos + 8] == 'U' && s.m_sLine[s.m_iPos + 9] == 'C' && s.m_sLine[s.m_iPos + 10] == 'T' && s.m_sLine[s.m_iPos + 11] == 'I' && s.m_sLine[s.m_iPos + 12] == 'O' && s.m_sLine[s.m_iPos + 13] == 'N')) {
							s.ScanClosingTagError ("INTRODUCTION");
						}
						s.m_iPos += 14;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "ANNOTATIONS";

				s.ReserveCharacters (13);
				// ANNOTATIONS is scanned by the ANNOTATIONS type; if it is absent, the position is
				// left as it was for the VARIATION-POINT test.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'A' && s.m_sLine[s.m_iPos + 2] == 'N' && s.m_sLine[s.m_iPos + 3] == 'N' && s.m_sLine[s.m_iPos + 4] == 'O' && s.m_sLine[s.m_iPos + 5] == 'T' && s.m_sLine[s.m_iPos + 6] == 'A' && s.m_sLine[s.m_iPos + 7] == 'T' && s.m_sLine[s.m_iPos + 8] == 'I' && s.m_sLine[s.m_iPos + 9] == 'O' && s.m_sLine[s.m_iPos + 10] == 'N' && s.m_sLine[s.m_iPos + 11] == 'S' && s.Test (12)) {
					s.m_iPos += 12;

					Boolean _h;
					oothis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml (s, out _h);
					if (_h) {
						s.ReserveCharacters (14);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'A' && s.m_sLine[s.m_iPos + 3] == 'N' && s.m_sLine[s.m_iPos + 4] == 'N' && s.m_sLine[s.m_iPos + 5] == 'O' && s.m_sLine[s.m_iPos + 6] == 'T' && s.m_sLine[s.m_iPos + 7] == 'A' && s.m_sLine[s.m_iPos + 8] == 'T' && s.m_sLine[s.m_iPos + 9] == 'I' && s.m_sLine[s.m_iPos + 10] == 'O' && s.m_sLine[s.m_iPos + 11] == 'N' && s.m_sLine[s.m_iPos + 12] == 'S')) {
							s.ScanClosingTagError ("ANNOTATIONS");
						}
						s.m_iPos += 13;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				s.m_iLevel --;
				s.SkipWhiteSpace ();
				s.m_iLevel ++;
				s.m_asName[s.m_iLevel] = "VARIATION-POINT";

				s.ReserveCharacters (17);
				// VARIATION-POINT is the last child tested. Any element after it, or any child out
				// of order, is still unread when this method returns, and the caller's closing-tag
				// check then meets it.
				if (s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == 'V' && s.m_sLine[s.m_iPos + 2] == 'A' && s.m_sLine[s.m_iPos + 3] == 'R' && s.m_sLine[s.m_iPos + 4] == 'I' && s.m_sLine[s.m_iPos + 5] == 'A' && s.m_sLine[s.m_iPos + 6] == 'T' && s.m_sLine[s.m_iPos + 7] == 'I' && s.m_sLine[s.m_iPos + 8] == 'O' && s.m_sLine[s.m_iPos + 9] == 'N' && s.m_sLine[s.m_iPos + 10] == '-' && s.m_sLine[s.m_iPos + 11] == 'P' && s.m_sLine[s.m_iPos + 12] == 'O' && s.m_sLine[s.m_iPos + 13] == 'I' && s.m_sLine[s.m_iPos + 14] == 'N' && s.m_sLine[s.m_iPos + 15] == 'T' && s.Test (16)) {
					s.m_iPos += 16;

					Boolean _i;
					oothis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml (s, out _i);
					if (_i) {
						s.ReserveCharacters (18);
						if (!(s.m_sLine[s.m_iPos] == '<' && s.m_sLine[s.m_iPos + 1] == '/' && s.m_sLine[s.m_iPos + 2] == 'V' && s.m_sLine[s.m_iPos + 3] == 'A' && s.m_sLine[s.m_iPos + 4] == 'R' && s.m_sLine[s.m_iPos + 5] == 'I' && s.m_sLine[s.m_iPos + 6] == 'A' && s.m_sLine[s.m_iPos + 7] == 'T' && s.m_sLine[s.m_iPos + 8] == 'I' && s.m_sLine[s.m_iPos + 9] == 'O' && s.m_sLine[s.m_iPos + 10] == 'N' && s.m_sLine[s.m_iPos + 11] == '-' && s.m_sLine[s.m_iPos + 12] == 'P' && s.m_sLine[s.m_iPos + 13] == 'O' && s.m_sLine[s.m_iPos + 14] == 'I' && s.m_sLine[s.m_iPos + 15] == 'N' && s.m_sLine[s.m_iPos + 16] == 'T')) {
							s.ScanClosingTagError ("VARIATION-POINT");
						}
						s.m_iPos += 17;
						if (s.m_sLine[s.m_iPos] == '>') {
							s.m_iPos += 1;
						}
						else {
							s.SignalUnexpectedChar ();
						}
					}
				}

				// This final decrement brings m_iLevel back to its value on entry, which the
				// caller's own level handling depends on.
				s.m_iLevel --;
				s.SkipWhiteSpace ();
			}
			else {
				s.SkipWhiteSpace ();
			}

			// The object is returned with every child that was not found left null, and with
			// attributes that were not seen left as they were after construction.
			return oothis;
		}
	}
}
