/*
 * Parses a FUNCTION-GROUP-SET XML element into an object and writes it back out. FromXml wraps the
 * text in a scanner and hands it to hag, which reads the start tag's S, T and UUID attributes and
 * then the child elements in a fixed order, passing each to its own type's parser. ToXml writes
 * the same attributes and children in the same order, leaving out any that are null. The parse
 * relies on the scanner's shared position (m_uScan), its buffer and its tag stack, and every step
 * advances or checks that position.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_GROUP_SET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	///<summary>***FUNCTION-GROUP-SET***</summary>
	
	public class FUNCTION_GROUP_SET : ARIdentifiable {


		/// <param name="sbXml">The output stream/builder.</param>
		/// <param name="sTag">Element tag.</param>
		/// <param name="sType">Element type.</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.Asrt();
			// The helper writes the whole element; the trailing CR LF goes after its close tag, so
			// callers that use the helper directly get no line break.
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
			// The capacity is only an estimate, reserving eight characters per attribute
			// character. For tag "FUNCTION-GROUP-SET" (18 chars), UUID "abc" and null S and T, it
			// gives 5+18+5+0+5+0+8+24+18+12 = 95.
			int nCapacity = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_UUID == null ? 0 : m_UUID.Length << 3) + 18 + 12;
			sbXml.EnsureCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this class's
			// type name, so the exact type can be restored on parse.
			if (sType != "FUNCTION-GROUP-SET") {
				sbXml.Append(" xsi:type=\"FUNCTION-GROUP-SET\"");
			}
			// A null attribute is left out entirely, while an empty string still writes an empty
			// attribute.
			if (m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if (m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if (m_UUID != null) {
				sbXml.Append(" UUID=\"");
				sbXml.AppendEscaped(m_UUID);
				sbXml.Append('\"');
			}
			// The start tag is always closed with '>' and a line break, even when no child is
			// written.
			sbXml.Append('>', '\r', '\n');
			// Children are written in the same order hag reads them, so output written here can be
			// parsed back.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_FUNCTION_GROUPS != null) {
				m_FUNCTION_GROUPS.ToXml(sbXml, "FUNCTION-GROUPS");
			}
			sbXml.AppendClose(sTag);
		}

		protected FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Null means the element is absent: ToXml skips it and hag leaves it null when the element
		/// is missing.
		/// </summary>
		public FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}

		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT {
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}

		protected FUNCTION_GROUP_SETFUNCTION_GROUPS m_FUNCTION_GROUPS;
		public FUNCTION_GROUP_SETFUNCTION_GROUPS FUNCTION_GROUPS {
			get { return this.m_FUNCTION_GROUPS; }
			set { this.m_FUNCTION_GROUPS = value; }
		}

		/// <summary>
		/// The scanner is disposed when the using block ends; the end-tag flag from hag is not used
		/// here.
		/// </summary>
		public static FUNCTION_GROUP_SET FromXml(string sXml) {
			d.h.oop.Asrt();
			using (XmlScanner xmlscanScanner = new XmlScanner(sXml, "FUNCTION-GROUP-SET", false))
			{
				bool bScanEndTag;
				return FUNCTION_GROUP_SET.hag(xmlscanScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Compares sText against the buffer at the current scan position without moving it.
		/// Callers first call Ensure with one more than the text's length, so every compared
		/// character is buffered.
		/// </summary>
		private static unsafe bool IsAtScan(XmlScanner s, string sText) {
			for (int i = 0; i < sText.Length; i++) {
				if (*(UInt16*)(s.m_pwcBuf + s.m_uScan + (uint)i) != sText[i]) {
					return false;
				}
			}
			return true;
		}

		internal static unsafe FUNCTION_GROUP_SET hag(XmlScanner s, out bool bScanEndTag) {
			// Attribute pass first: the loop repeats until the start tag ends, matching known
			// attributes and skipping the rest.
			FUNCTION_GROUP_SET reroReturn = new FUNCTION_GROUP_SET();
			bool bHasScannedS = false;
			bool bHasScannedT = false;
			bool bHasScannedUUID = false;
			for (; ; ) {
				s.SkipWsp();
				// Five characters are needed because the UUID test reads four characters as an
				// Int64 plus one more at offset 4.
				s.Ensure(5);
				// m_sEle names the attribute under test; it is cleared once the attribute loop
				// ends.
				s.m_sEle = "S";
				if (*(UInt32*)(s.m_pwcBuf + s.m_uScan) == 3997779) {
					// Skips the two matched characters, so HdsScanString starts at the value.
					s.m_uScan += 2;
					// A repeated attribute throws instead of silently overwriting the first value.
					if (bHasScannedS) {
						throw new XmlScanException(Error._VAD, "S", s.m_sbInnerXml);
					}
					reroReturn.m_S = s.HdsScanString();
					bHasScannedS = true;
					continue;
				}
				s.m_sEle = "T";
				if (*(UInt32*)(s.m_pwcBuf + s.m_uScan) == 3997780) {
					s.m_uScan += 2;
					if (bHasScannedT) {
						throw new XmlScanException(Error._VAD, "T", s.m_sbInnerXml);
					}
					reroReturn.m_T = s.HdsScanString();
					bHasScannedT = true;
					continue;
				}
				s.m_sEle = "UUID";
				// The one-character test runs first as a cheap filter before the wider comparison
				// of five characters.
				if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 85 && 0 == ((*(Int64*)(s.m_pwcBuf + s.m_uScan)) - 19140611954507861L | (*(UInt16*)(s.m_pwcBuf + s.m_uScan + 4) - 61))) {
					s.m_uScan += 5;
					if (bHasScannedUUID) {
						throw new XmlScanException(Error._VAD, "UUID", s.m_sbInnerXml);
					}
					reroReturn.m_UUID = s.HdsScanString();
					bHasScannedUUID = true;
					continue;
				}
				// This is the only exit from the loop; any other text is treated as an unknown
				// attribute.
				if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62 || (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 47 && *(UInt16*)(s.m_pwcBuf + s.m_uScan + 1) == 62)) {
					// end of start tag or empty element close.
					break;
				}
				// Unknown attributes are consumed and ignored, so unrecognised markup in the start
				// tag does not fail the parse.
				s.SkipAttr();
			}
			s.m_sEle = null;
			bScanEndTag = true;
			// When the start tag ends normally, one character is consumed and children follow.
			// Otherwise ScanCloseTag decides, and its result also goes back to the caller through
			// bScanEndTag.
			if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
				s.m_uScan += 1;
			}
			else {
				bScanEndTag = s.ScanCloseTag();
			}
			// Children are read only when the element has a body. The caller then scans this
			// element's closing tag, as the child blocks below do for their own.
			if (bScanEndTag) {
				s.SkipWsp();
				// Each child pushes its name on the tag stack for the call and pops it afterwards.
				// An exception leaves the index raised.
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "SHORT-NAME";
				s.Ensure(12);
				// HasTag confirms that the name ends here, so a longer tag that shares the prefix
				// is not taken as SHORT-NAME.
				if (IsAtScan(s, "<SHORT-NAME") && s.HasTag(11)) {
					s.m_uScan += 11;
					bool bHasEndTag;
					reroReturn.m_SHORT_NAME = IDENTIFIER.aed(s, out bHasEndTag);
					// A child that was self-closing reports false, and no close tag is looked for.
					if (bHasEndTag) {
						s.Ensure(13);
						if (!IsAtScan(s, "</SHORT-NAME")) {
							s.FailCloseTag("SHORT-NAME");
						}
						// Skips the twelve characters of "</SHORT-NAME"; a single closing
						// character is consumed directly, and anything else goes to ScanTagEnd.
						s.m_uScan += 12;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				else {
					// SHORT-NAME is the only required child; every later child is optional and
					// stays null when absent.
					throw new XmlScanException(Error._EXP, "SHORT-NAME", s.m_sbInnerXml);
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "SHORT-NAME-FRAGMENTS";
				s.Ensure(22);
				// Children must appear in this order. An element found out of order is not matched
				// here and is left unconsumed.
				if (IsAtScan(s, "<SHORT-NAME-FRAGMENTS") && s.HasTag(21)) {
					s.m_uScan += 21;
					bool bHasEndTag;
					reroReturn.m_SHORT_NAME_FRAGMENTS = FUNCTION_GROUP_SETSHORT_NAME_FRAGMENTS.had(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(23);
						if (!IsAtScan(s, "</SHORT-NAME-FRAGMENTS")) {
							s.FailCloseTag("SHORT-NAME-FRAGMENTS");
						}
						s.m_uScan += 22;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "LONG-NAME";
				s.Ensure(11);
				if (IsAtScan(s, "<LONG-NAME") && s.HasTag(10)) {
					s.m_uScan += 10;
					bool bHasEndTag;
					reroReturn.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(12);
						if (!IsAtScan(s, "</LONG-NAME")) {
							s.FailCloseTag("LONG-NAME");
						}
						s.m_uScan += 11;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "DESC";
				s.Ensure(6);
				if (IsAtScan(s, "<DESC") && s.HasTag(5)) {
					s.m_uScan += 5;
					bool bHasEndTag;
					reroReturn.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(7);
						if (!IsAtScan(s, "</DESC")) {
							s.FailCloseTag("DESC");
						}
						s.m_uScan += 6;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "CATEGORY";
				s.Ensure(10);
				if (IsAtScan(s, "<CATEGORY") && s.HasTag(9)) {
					s.m_uScan += 9;
					bool bHasEndTag;
					reroReturn.m_CATEGORY = CATEGORY_STRING.afb(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(11);
						if (!IsAtScan(s, "</CATEGORY")) {
							s.FailCloseTag("CATEGORY");
						}
						s.m_uScan += 10;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "ADMIN-DATA";
				s.Ensure(12);
				if (IsAtScan(s, "<ADMIN-DATA") && s.HasTag(11)) {
					s.m_uScan += 11;
					bool bHasEndTag;
					reroReturn.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(13);
						if (!IsAtScan(s, "</ADMIN-DATA")) {
							s.FailCloseTag("ADMIN-DATA");
						}
						s.m_uScan += 12;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "INTRODUCTION";
				s.Ensure(14);
				if (IsAtScan(s, "<INTRODUCTION") && s.HasTag(13)) {
					s.m_uScan += 13;
					bool bHasEndTag;
					reroReturn.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(15);
						if (!IsAtScan(s, "</INTRODUCTION")) {
							s.FailCloseTag("INTRODUCTION");
						}
						s.m_uScan += 14;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "ANNOTATIONS";
				s.Ensure(13);
				if (IsAtScan(s, "<ANNOTATIONS") && s.HasTag(12)) {
					s.m_uScan += 12;
					bool bHasEndTag;
					reroReturn.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(14);
						if (!IsAtScan(s, "</ANNOTATIONS")) {
							s.FailCloseTag("ANNOTATIONS");
						}
						s.m_uScan += 13;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "VARIATION-POINT";
				s.Ensure(17);
				if (IsAtScan(s, "<VARIATION-POINT") && s.HasTag(16)) {
					s.m_uScan += 16;
					bool bHasEndTag;
					reroReturn.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(18);
						if (!IsAtScan(s, "</VARIATION-POINT")) {
							s.FailCloseTag("VARIATION-POINT");
						}
						s.m_uScan += 17;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
				s.m_usTagStackIndex += 1;
				s.m_asTagStack[s.m_usTagStackIndex] = "FUNCTION-GROUPS";
				s.Ensure(17);
				if (IsAtScan(s, "<FUNCTION-GROUPS") && s.HasTag(16)) {
					s.m_uScan += 16;
					bool bHasEndTag;
					// FUNCTION-GROUPS is the last child checked; after it, only whitespace is
					// skipped before returning.
					reroReturn.m_FUNCTION_GROUPS = FUNCTION_GROUP_SETFUNCTION_GROUPS.haf(s, out bHasEndTag);
					if (bHasEndTag) {
						s.Ensure(18);
						if (!IsAtScan(s, "</FUNCTION-GROUPS")) {
							s.FailCloseTag("FUNCTION-GROUPS");
						}
						s.m_uScan += 17;
						if (*(UInt16*)(s.m_pwcBuf + s.m_uScan) == 62) {
							s.m_uScan += 1;
						}
						else {
							s.ScanTagEnd();
						}
					}
				}
				s.m_usTagStackIndex -= 1;
				s.SkipWsp();
			}
			else {
				// With no body, only trailing whitespace is skipped and all child fields stay
				// null.
				s.SkipWsp();
			}
			// The scan position is left before this element's closing tag (if any), for the caller
			// to consume.
			return reroReturn;
		}

	}

}
