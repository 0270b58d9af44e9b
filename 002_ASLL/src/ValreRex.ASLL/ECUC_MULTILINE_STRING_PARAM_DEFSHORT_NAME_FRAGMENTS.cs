/*
 * Serializes three XML elements to an XmlStreamWriter and parses them back from text with an
 * XmlStreamScanner. Two of the classes are container wrappers that hold a list of child elements;
 * the third is a reference element with a required DEST attribute, optional string attributes and
 * text content. Each ToXml writes the start tag, the content and the end tag, then a CRLF. Each
 * FromXml opens a scanner over the string and hands it to a scan routine that starts at the rest
 * of the start tag. The scan routines share the scanner's Position, Depth, ExpectedTags and
 * CurrentAttribute, and leave Position after trailing whitespace, comments or processing
 * instructions.
 */
using ValreRex.Xml.Dialects.File_ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
	public partial class ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null when no child element was parsed, so callers must treat null and an empty
		/// list alike.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set {
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			RuntimeGuard.Check();
			// The line break is written after the end tag, so nested writers each end their own
			// line.
			AdditionalCode_1(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes "&lt;tag&gt;" plus CRLF, then each non-null child under the fixed tag
		/// SHORT-NAME-FRAGMENT, then the end tag. A null list writes an empty element.
		/// </summary>
		internal void AdditionalCode_1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
// --- begin additional code ---

			int j = 5 + sTag.Length;

			// Reserves room only for the wrapper's own tags; each child reserves its own space
			// when written.
			sbXml.EnsureCapacity((uint)j);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (SHORT_NAME_FRAGMENT oB in m_SHORT_NAME_FRAGMENT) {
					// Null entries in the list are skipped rather than written as empty elements.
					if (oB != null)
						oB.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
		
			sbXml.AppendEndTag(sTag);

// --- end additional code ---
		}

		public static ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml) {
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return AdditionalCode_2(sr, out bScanEndTag);
			}
		}

		/// <summary>
		/// bScanEndTag reports whether the element had content to scan; when it is false the
		/// element is returned with a null list.
		/// </summary>
		internal static ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS AdditionalCode_2(global::Native.XmlStreamScanner sr, out bool bScanEndTag) {
			ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS oRet = new ECUC_MULTILINE_STRING_PARAM_DEFSHORT_NAME_FRAGMENTS();

// --- begin additional code ---

			bScanEndTag = true;

			// Character 62 is '>', so a plain start tag is consumed in one step; otherwise the
			// scanner skips whatever remains of the start tag, such as attributes.
			if (sr.CharAt(sr.Position) == 62) {
				sr.Position++;
			}
			else {
				bScanEndTag = sr.SkipToStartTagEnd();
			}

			if (bScanEndTag) {

				// Depth is raised and the expected child tag is recorded for the nested scan, and
				// it is lowered again after the loop, so the two steps must stay paired.
				sr.Depth++;
				sr.ExpectedTags[sr.Depth] = "SHORT-NAME-FRAGMENT";

				for (; ; ) {		// sequence start
					sr.SkipWSOrCommentOrPI();

					// 21 is the 20 characters of "<SHORT-NAME-FRAGMENT" plus one more for the
					// IsNameEnd check.
					sr.EnsureBuffered(21);

					// IsNameEnd(20) rejects longer names with the same prefix, such as
					// "<SHORT-NAME-FRAGMENTS". Any other tag, including the wrapper's end tag,
					// stops the loop.
					if (sr.CompareAt(sr.Position, "<SHORT-NAME-FRAGMENT") != 0 || !sr.IsNameEnd(20))
						break;

					sr.Position += 20;

					// The list is created lazily, so it exists only once a first child is found.
					if (oRet.m_SHORT_NAME_FRAGMENT == null)
						oRet.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool b;
					oRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(sr, out b));
					// b is true when the child has content, so its end tag "</SHORT-NAME-FRAGMENT"
					// (21 characters, buffered as 22 to include the following '>') must be matched
					// and consumed here.
					if (b) {
						sr.EnsureBuffered(22);
						if (sr.CompareAt(sr.Position, "</SHORT-NAME-FRAGMENT") != 0)
							sr.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						sr.Position += 21;

						if (sr.CharAt(sr.Position) == 62) {
							sr.Position++;
						}
						else {
							sr.ScanEndTagClose();
						}

					}
				}

				// Trimming after the loop drops spare capacity left by the list's growth.
				if (oRet.m_SHORT_NAME_FRAGMENT != null)
					oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();

				sr.Depth--;
				sr.SkipWSOrCommentOrPI();

			}
			else {
				sr.SkipWSOrCommentOrPI();
			}
// --- end additional code ---

			return oRet;
		}

	}




	public partial class ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF : ARRefBase {
		protected TRACEABLE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public TRACEABLE__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set {
				m_DEST = value;
			}
		}

		public string Value {
			get { return m_Value; }
			set {
				m_Value = value;
			}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			RuntimeGuard.Check();
			ToXmlBody(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlBody(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Capacity estimate: fixed overhead for the tags and attribute names, plus each
			// optional attribute's length times 8.
			int j = 5 + sTag.Length
					+ 8 + 33
					+ 5 + (m_S != null ? m_S.Length * 8 : 0)
					+ 5 + (m_T != null ? m_T.Length * 8 : 0)
					+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
					+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
					+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
					+ 53 + 12
					;

			sbXml.EnsureCapacity((uint)j);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this class's type name.
			if (sType != "ECUC-MULTILINE-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF") { sbXml.Append(" xsi:type=\"ECUC-MULTILINE-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF\""); };
			sbXml.Append(" DEST=\"");
			// The enum value indexes the name table directly; a value of 18 or above writes an
			// empty DEST="" rather than indexing.
			if ((int)m_DEST < 18) {
				sbXml.AppendRaw(ValreRex.ASLL.Enums.enumTRACEABLE__SUBTYPES_ENUM[(int)m_DEST]);
			}
			sbXml.Append('"');
			// Each optional attribute is written only when non-null, and its value is escaped.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value gives an element with no text between its tags.
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}

		public static new ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF FromXml(string sXml) {
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "RELATED-TRACE-ITEM-REF", false)) {
				bool bScanEndTag;
				return AdditionalCode_3(sr, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes in any order, then the text content. Attributes that are not
		/// recognized are skipped, and DEST is the only one required.
		/// </summary>
		internal static ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF AdditionalCode_3(global::Native.XmlStreamScanner sr, out bool bScanEndTag) {
			ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF oRet = new ECUC_MULTILINE_STRING_PARAM_DEFRELATED_TRACE_ITEM_REF();
	
// --- begin additional code ---
			bool bDEST_scanned = false;
			// One flag per attribute; seeing an attribute a second time throws a SyntaxError
			// naming it.
			bool bS_scanned = false;
			bool bT_scanned = false;
			bool bBASE_scanned = false;
			bool bBLUEPRINT_VALUE_scanned = false;
			bool bINDEX_scanned = false;

			for (; ; ) {
				sr.SkipWSOrCommentOrPI();

				// 16 is the length of "BLUEPRINT-VALUE=", the longest name compared in this loop.
				sr.EnsureBuffered(16);

				// CurrentAttribute is set before each test so that an error raised while scanning
				// carries the attribute name; it is cleared after the loop.
				sr.CurrentAttribute = "DEST";
				// Testing the second character first is a cheap filter before the full CompareAt.
				// Here it is 'E' for DEST; 'A', 'L' and 'N' serve BASE, BLUEPRINT-VALUE and INDEX
				// below.
				if ((sr.CharAt(sr.Position + 1) == (ushort)'E')
				 && (0 == (
						(sr.CompareAt(sr.Position, "DEST="))
					))
				 ) {
					sr.Position += 5;	// strlen("DEST=");

					if (bDEST_scanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SyntaxError, "DEST", sr.Location);

					// ScanEnumValue maps the quoted text to its position in the same table that
					// ToXmlBody writes from.
					oRet.m_DEST = (TRACEABLE__SUBTYPES_ENUM)sr.ScanEnumValue(ValreRex.ASLL.Enums.enumTRACEABLE__SUBTYPES_ENUM);
					bDEST_scanned = true;
					continue;
				}

				sr.CurrentAttribute = "S";
				// Single-letter names have no pre-check, since the two-character compare already
				// includes the '='.
				if (sr.CompareAt(sr.Position, "S=") == 0) {
					sr.Position += 2;	// strlen("S=");

					if (bS_scanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SyntaxError, "S", sr.Location);

					oRet.m_S = sr.ScanAttributeValue();
					bS_scanned = true;
					continue;
				}

				sr.CurrentAttribute = "T";
				if (sr.CompareAt(sr.Position, "T=") == 0) {
					sr.Position += 2;	// strlen("T=");

					if (bT_scanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SyntaxError, "T", sr.Location);

					oRet.m_T = sr.ScanAttributeValue();
					bT_scanned = true;
					continue;
				}

				sr.CurrentAttribute = "BASE";
				if ((sr.CharAt(sr.Position + 1) == (ushort)'A')
				 && (0 == (
						(sr.CompareAt(sr.Position, "BASE="))
					))
				 ) {
					sr.Position += 5;	// strlen("BASE=");

					if (bBASE_scanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SyntaxError, "BASE", sr.Location);

					oRet.m_BASE = sr.ScanAttributeValue();
					bBASE_scanned = true;
					continue;
				}

				sr.CurrentAttribute = "BLUEPRINT-VALUE";
				if ((sr.CharAt(sr.Position + 1) == (ushort)'L')
				 && (0 == (
						(sr.CompareAt(sr.Position, "BLUEPRINT-VALUE="))
					))
				 ) {
					sr.Position += 16;	// strlen("BLUEPRINT-VALUE=");

					if (bBLUEPRINT_VALUE_scanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SyntaxError, "BLUEPRINT-VALUE", sr.Location);

					oRet.m_BLUEPRINT_VALUE = sr.ScanAttributeValue();
					bBLUEPRINT_VALUE_scanned = true;
					continue;
				}

				sr.CurrentAttribute = "INDEX";
				if ((sr.CharAt(sr.Position + 1) == (ushort)'N')
				 && (0 == (
						(sr.CompareAt(sr.Position, "INDEX="))
					))
				 ) {
					sr.Position += 6;	// strlen("INDEX=");

					if (bINDEX_scanned)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.SyntaxError, "INDEX", sr.Location);

					oRet.m_INDEX = sr.ScanAttributeValue();
					bINDEX_scanned = true;
					continue;
				}

				// The loop ends at '>' or at "/>"; any other text is taken as an unknown attribute
				// and skipped.
				if ((sr.CharAt(sr.Position) == 62)	// '>'
				 || (sr.CompareAt(sr.Position, "/>") == 0))
				 break;

				sr.SkipUnknownAttribute();
			}
			sr.CurrentAttribute = null;
			// A missing DEST fails the whole element, even if every other attribute was valid.
			if (!bDEST_scanned)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttributes, "ECUC-MULTILINE-STRING-PARAM-DEFRELATED-TRACE-ITEM-REF", sr.Location);

			bScanEndTag = true;

			if (sr.CharAt(sr.Position) == 62)	// '>'
			{
				sr.Position++;
			}
			else {
				// When this returns false there is no content, so Value stays null.
				bScanEndTag = sr.ScanStartTagEnd();
			}

			if (bScanEndTag) {
				string s;
				s = sr.ReadText();
				// The text before any nested markup is joined with whatever ReadToEndTag returns
				// up to the end tag.
				oRet.m_Value = s + sr.ReadToEndTag();

				sr.SkipWSOrCommentOrPI();

			}
			else {
				sr.SkipWSOrCommentOrPI();
			}
// --- end additional code ---

			return oRet;
		}

	}


	public partial class ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS {
		protected System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
		public System.Collections.Generic.List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION {
			get { return m_ECUC_VALIDATION_CONDITION; }
			set {
				m_ECUC_VALIDATION_CONDITION = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			RuntimeGuard.Check();
			AdditionalCode_1(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Same layout as the fragment wrapper, with ECUC-VALIDATION-CONDITION as the child tag.
		/// </summary>
		internal void AdditionalCode_1(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
// --- begin additional code ---

			int j = 5 + sTag.Length;

			sbXml.EnsureCapacity((uint)j);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_ECUC_VALIDATION_CONDITION != null) {
				foreach (ECUC_VALIDATION_CONDITION oB in m_ECUC_VALIDATION_CONDITION) {
					if (oB != null)
						oB.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
				}
			}
		
			sbXml.AppendEndTag(sTag);

// --- end additional code ---
		}

		public static ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS FromXml(string sXml) {
			RuntimeGuard.Check();
			using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "ECUC-VALIDATION-CONDS", false)) {
				bool bScanEndTag;
				return AdditionalCode_2(sr, out bScanEndTag);
			}
		}

		internal static ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS AdditionalCode_2(global::Native.XmlStreamScanner sr, out bool bScanEndTag) {
			ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS oRet = new ECUC_MULTILINE_STRING_PARAM_DEFECUC_VALIDATION_CONDS();

// --- begin additional code ---

			bScanEndTag = true;

			// 62 is '>'; any other character means the rest of the start tag has to be skipped
			// first.
			if (sr.CharAt(sr.Position) == 62) {
				sr.Position++;
			}
			else {
				bScanEndTag = sr.SkipToStartTagEnd();
			}

			if (bScanEndTag) {

				sr.Depth++;
				sr.ExpectedTags[sr.Depth] = "ECUC-VALIDATION-CONDITION";

				for (; ; ) {		// sequence start
					sr.SkipWSOrCommentOrPI();

					// 27 is the 26 characters of "<ECUC-VALIDATION-CONDITION" plus one for the
					// IsNameEnd check.
					sr.EnsureBuffered(27);

					if (sr.CompareAt(sr.Position, "<ECUC-VALIDATION-CONDITION") != 0 || !sr.IsNameEnd(26))
						break;

					sr.Position += 26;

					if (oRet.m_ECUC_VALIDATION_CONDITION == null)
						oRet.m_ECUC_VALIDATION_CONDITION = new System.Collections.Generic.List<ECUC_VALIDATION_CONDITION>();
					bool b;
					oRet.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION.ScanXml(sr, out b));
					// When the child has content, its end tag "</ECUC-VALIDATION-CONDITION" (27
					// characters, buffered as 28) must come next, or an error is thrown.
					if (b) {
						sr.EnsureBuffered(28);
						if (sr.CompareAt(sr.Position, "</ECUC-VALIDATION-CONDITION") != 0)
							sr.ThrowEndTagExpected("ECUC-VALIDATION-CONDITION");
						sr.Position += 27;

						if (sr.CharAt(sr.Position) == 62) {
							sr.Position++;
						}
						else {
							sr.ScanEndTagClose();
						}

					}
				}

				if (oRet.m_ECUC_VALIDATION_CONDITION != null)
					oRet.m_ECUC_VALIDATION_CONDITION.TrimExcess();

				// Restores the depth raised before the loop, so the caller's expected tag applies
				// again.
				sr.Depth--;
				sr.SkipWSOrCommentOrPI();

			}
			else {
				sr.SkipWSOrCommentOrPI();
			}
// --- end additional code ---

			return oRet;
		}

	}

}
