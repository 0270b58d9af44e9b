/*
 * Builds a DIAGNOSTIC-VALUE-NEEDS object from XML text, using a forward-only scanner whose UTF-16
 * buffer is read directly through pointers. The public FromXml opens the scanner on the whole
 * string and hands it to the internal overload. That overload first reads the S, T and UUID
 * attributes in any order, then the child elements in one fixed order, the same order ToXmlInline
 * writes them. Each child is passed to its own type's FromXml, which reports whether an end tag is
 * still left for this code to consume.
 */
using XmlFlatScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_VALUE_NEEDS_priv;
using System;


using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class DIAGNOSTIC_VALUE_NEEDS
{
	/// <summary>
	/// Constructor.
	/// 
	/// <para>Initializes object from its XML content representation.</para> 
	/// </summary>
	/// <param name="sXml">XML representation. Required.</param>
	/// <returns>new object.</returns>
	public static DIAGNOSTIC_VALUE_NEEDS FromXml(string sXml)
	{
		XmlOtherHelper.XmlPrepareExceptions();
			
		// The scanner gets the tag name DIAGNOSTIC-VALUE-NEEDS, and the using block disposes it
		// whether parsing returns or throws.
		using (XmlFlatScanner sc = new XmlFlatScanner(sXml, "DIAGNOSTIC-VALUE-NEEDS", false)) {
			bool bScanEndTag;
			// This entry point does not use the pending end-tag flag; only the returned object is
			// passed on.
			return FromXml(sc, out bScanEndTag);
		}
	} //method FromXml

	/// <summary>
	/// Expects the scanner to stand just after the element name of the opening tag, where the child
	/// steps below also leave it before calling a child's FromXml. On return, bScanEndTag is true
	/// when the tag ended in a plain '&gt;'. Otherwise it holds whatever ScanEndOfTag returned.
	/// </summary>
	internal static unsafe DIAGNOSTIC_VALUE_NEEDS FromXml(XmlFlatScanner s, out bool bScanEndTag)
	{
		// Every field starts unset, and elements missing from the XML stay null, which ToXmlInline
		// also treats as "write nothing".
		DIAGNOSTIC_VALUE_NEEDS res = new DIAGNOSTIC_VALUE_NEEDS();
		// These flags make a repeated S, T or UUID attribute throw XmlOnceOnly.
		bool bS = false;
		bool bT = false;
		bool bUUID = false;
		// Each pass consumes one attribute. The loop ends only when '>' or '/>' stands at the
		// current position, and that ending is left for the end-of-tag step below.
		for (;;) {
			s.ScanXmlBlank();
			// Five characters must be readable because the widest test reads four characters for
			// UUID as one UInt64, plus the '=' after them.
			s.EnsureCapacity(5);
			s.CurAttrName = "S";
			// Characters are UTF-16 and read little-endian, so 0x3D0053 is 'S' (0x0053) in the low
			// half followed by '=' (0x003D). A name must be followed directly by '=' to match, so
			// an attribute such as SX does not match here.
			if (*((UInt32*)(s.CurBuffer + s.CurPos)) == 0x3D0053 /* 'S' '=' */) {
				s.CurPos += 2;
				if (bS) throw new XmlScanException(Error.XmlOnceOnly, "S", s.CurFile);
				res.m_S = s.ScanAttrQuotXsd();
				bS = true;
			}
			else {
				s.CurAttrName = "T";
				if (*((UInt32*)(s.CurBuffer + s.CurPos)) == 0x3D0054 /* 'T' '=' */) {
					s.CurPos += 2;
					if (bT) throw new XmlScanException(Error.XmlOnceOnly, "T", s.CurFile);
					res.m_T = s.ScanAttrQuotXsd();
					bT = true;
				}
				else {
					// If UUID does not match, the position is tested for '>' as a single UInt16
					// 0x3E, and for '/>' as the UInt32 0x3E002F ('/' low, '>' high). Any other
					// attribute goes to ScanGenericAttr.
					s.CurAttrName = "UUID";
					// The four units U, U, I, D are 0x0055, 0x0055, 0x0049, 0x0044 from low to
					// high, giving 0x0044004900550055. The fifth character must be '=', which is
					// why five are skipped on a match.
					if (*((UInt64*)(s.CurBuffer + s.CurPos)) == 0x0044004900550055UL /* "UUID" */
						&& s.CurBuffer[s.CurPos + 4] == '=') {
						s.CurPos += 5;
						if (bUUID) throw new XmlScanException(Error.XmlOnceOnly, "UUID", s.CurFile);
						res.m_UUID = s.ScanAttrQuotXsd();
						bUUID = true;
					}
					else if (*((UInt16*)(s.CurBuffer + s.CurPos)) == 0x3E /* '>' */
						|| *((UInt32*)(s.CurBuffer + s.CurPos)) == 0x3E002F /* '/' '>' */)
						break;
					else
						s.ScanGenericAttr();
				}
			}
		}

		s.CurAttrName = null;

		// A plain '>' means content and an end tag follow; any other ending is decided by
		// ScanEndOfTag. When the flag ends up false, no child is read and every child field stays
		// null, even the otherwise required SHORT-NAME.
		bScanEndTag = true;
		if (s.CurBuffer[s.CurPos] == '>')
			s.CurPos ++;
		else
			bScanEndTag = s.ScanEndOfTag();

		// Children are matched only in this fixed order. SHORT-NAME is the only one whose absence
		// throws XmlExpected; each other step is passed over when its start tag is not at the
		// current position. An element found out of this order is not read by any later step.
		if (bScanEndTag) {
			s.ScanXmlBlank();
			// CountIn and ArNames work as a stack of open element names. Each child step pushes
			// its name here and pops it with CountIn-- when done, so the stack is balanced on
			// every path that does not throw.
			s.CountIn ++;
			s.ArNames[s.CountIn] = "SHORT-NAME";
			s.EnsureCapacity(12);
			// The prefix test alone would also accept "<SHORT-NAME-FRAGMENTS", so
			// ScanConstTokenFits(11) is checked as well before the 11 characters are taken as this
			// element.
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<SHORT-NAME") && s.ScanConstTokenFits(11)) {
				s.CurPos += 11;
				bool bScanEndTag_;
				// The child parser starts just past the tag name, the same entry state this method
				// expects. Through bScanEndTag_ it reports whether the end tag must still be
				// consumed here.
				res.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(13);
					// The end tag is matched without its '>'. "</SHORT-NAME" is 12 characters, and
					// 13 are made readable so the next one can be inspected: a '>' is consumed
					// directly, anything else goes to ScanRestOfEndTag.
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</SHORT-NAME"))
						s.ThrowExpectedEndTag("SHORT-NAME");
					s.CurPos += 12;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			else
				throw new XmlScanException(Error.XmlExpected, "SHORT-NAME", s.CurFile);
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "SHORT-NAME-FRAGMENTS";
			s.EnsureCapacity(22);
			// "<SHORT-NAME-FRAGMENTS" is 21 characters, so 22 are made readable before the compare
			// and 21 are skipped on a match. Every step follows this length-plus-one rule, for
			// start tags and end tags alike.
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<SHORT-NAME-FRAGMENTS") && s.ScanConstTokenFits(21)) {
				s.CurPos += 21;
				bool bScanEndTag_;
				// This child is optional: when its tag is absent the field stays null and scanning
				// moves on to LONG-NAME.
				res.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(23);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</SHORT-NAME-FRAGMENTS"))
						s.ThrowExpectedEndTag("SHORT-NAME-FRAGMENTS");
					s.CurPos += 22;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "LONG-NAME";
			s.EnsureCapacity(11);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<LONG-NAME") && s.ScanConstTokenFits(10)) {
				s.CurPos += 10;
				bool bScanEndTag_;
				res.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(12);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</LONG-NAME"))
						s.ThrowExpectedEndTag("LONG-NAME");
					s.CurPos += 11;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "DESC";
			s.EnsureCapacity(6);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<DESC") && s.ScanConstTokenFits(5)) {
				s.CurPos += 5;
				bool bScanEndTag_;
				res.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(7);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</DESC"))
						s.ThrowExpectedEndTag("DESC");
					s.CurPos += 6;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "CATEGORY";
			s.EnsureCapacity(10);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<CATEGORY") && s.ScanConstTokenFits(9)) {
				s.CurPos += 9;
				bool bScanEndTag_;
				res.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(11);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</CATEGORY"))
						s.ThrowExpectedEndTag("CATEGORY");
					s.CurPos += 10;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "ADMIN-DATA";
			s.EnsureCapacity(12);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<ADMIN-DATA") && s.ScanConstTokenFits(11)) {
				s.CurPos += 11;
				bool bScanEndTag_;
				res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(13);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</ADMIN-DATA"))
						s.ThrowExpectedEndTag("ADMIN-DATA");
					s.CurPos += 12;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "INTRODUCTION";
			s.EnsureCapacity(14);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<INTRODUCTION") && s.ScanConstTokenFits(13)) {
				s.CurPos += 13;
				bool bScanEndTag_;
				res.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(15);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</INTRODUCTION"))
						s.ThrowExpectedEndTag("INTRODUCTION");
					s.CurPos += 14;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "ANNOTATIONS";
			s.EnsureCapacity(13);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<ANNOTATIONS") && s.ScanConstTokenFits(12)) {
				s.CurPos += 12;
				bool bScanEndTag_;
				res.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(14);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</ANNOTATIONS"))
						s.ThrowExpectedEndTag("ANNOTATIONS");
					s.CurPos += 13;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "AUDIENCES";
			s.EnsureCapacity(11);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<AUDIENCES") && s.ScanConstTokenFits(10)) {
				s.CurPos += 10;
				bool bScanEndTag_;
				res.m_AUDIENCES = DIAGNOSTIC_VALUE_NEEDSAUDIENCES.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(12);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</AUDIENCES"))
						s.ThrowExpectedEndTag("AUDIENCES");
					s.CurPos += 11;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "DIAG-REQUIREMENT";
			s.EnsureCapacity(18);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<DIAG-REQUIREMENT") && s.ScanConstTokenFits(17)) {
				s.CurPos += 17;
				bool bScanEndTag_;
				res.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(19);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</DIAG-REQUIREMENT"))
						s.ThrowExpectedEndTag("DIAG-REQUIREMENT");
					s.CurPos += 18;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "SECURITY-ACCESS-LEVEL";
			s.EnsureCapacity(23);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<SECURITY-ACCESS-LEVEL") && s.ScanConstTokenFits(22)) {
				s.CurPos += 22;
				bool bScanEndTag_;
				// SECURITY-ACCESS-LEVEL, DATA-LENGTH and DID-NUMBER are all read by
				// POSITIVE_INTEGER.FromXml; only the tag and the target field differ.
				res.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(24);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</SECURITY-ACCESS-LEVEL"))
						s.ThrowExpectedEndTag("SECURITY-ACCESS-LEVEL");
					s.CurPos += 23;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "DATA-LENGTH";
			s.EnsureCapacity(13);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<DATA-LENGTH") && s.ScanConstTokenFits(12)) {
				s.CurPos += 12;
				bool bScanEndTag_;
				res.m_DATA_LENGTH = POSITIVE_INTEGER.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(14);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</DATA-LENGTH"))
						s.ThrowExpectedEndTag("DATA-LENGTH");
					s.CurPos += 13;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "DIAGNOSTIC-VALUE-ACCESS";
			s.EnsureCapacity(25);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<DIAGNOSTIC-VALUE-ACCESS") && s.ScanConstTokenFits(24)) {
				s.CurPos += 24;
				bool bScanEndTag_;
				res.m_DIAGNOSTIC_VALUE_ACCESS = DIAGNOSTIC_VALUE_ACCESS_ENUM.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(26);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</DIAGNOSTIC-VALUE-ACCESS"))
						s.ThrowExpectedEndTag("DIAGNOSTIC-VALUE-ACCESS");
					s.CurPos += 25;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "DID-NUMBER";
			s.EnsureCapacity(12);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<DID-NUMBER") && s.ScanConstTokenFits(11)) {
				s.CurPos += 11;
				bool bScanEndTag_;
				res.m_DID_NUMBER = POSITIVE_INTEGER.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(13);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</DID-NUMBER"))
						s.ThrowExpectedEndTag("DID-NUMBER");
					s.CurPos += 12;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "FIXED-LENGTH";
			s.EnsureCapacity(14);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<FIXED-LENGTH") && s.ScanConstTokenFits(13)) {
				s.CurPos += 13;
				bool bScanEndTag_;
				res.m_FIXED_LENGTH = BOOLEAN.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(15);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</FIXED-LENGTH"))
						s.ThrowExpectedEndTag("FIXED-LENGTH");
					s.CurPos += 14;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			s.ScanXmlBlank();
			s.CountIn ++;
			s.ArNames[s.CountIn] = "PROCESSING-STYLE";
			s.EnsureCapacity(18);
			if (IsTokenAt(s.CurBuffer + s.CurPos, "<PROCESSING-STYLE") && s.ScanConstTokenFits(17)) {
				s.CurPos += 17;
				bool bScanEndTag_;
				// PROCESSING-STYLE is the last child read, so any element after it is left unread
				// for the caller.
				res.m_PROCESSING_STYLE = DIAGNOSTIC_PROCESSING_STYLE_ENUM.FromXml(s, out bScanEndTag_);
				if (bScanEndTag_) {
					s.EnsureCapacity(19);
					if (!IsTokenAt(s.CurBuffer + s.CurPos, "</PROCESSING-STYLE"))
						s.ThrowExpectedEndTag("PROCESSING-STYLE");
					s.CurPos += 18;
					if (s.CurBuffer[s.CurPos] == '>')
						s.CurPos ++;
					else
						s.ScanRestOfEndTag();
				}
			}
			s.CountIn --;

			// Trailing blanks are skipped so the scanner stops at the next non-blank character.
			// That is where a caller, like the child steps above, looks for the end tag when
			// bScanEndTag is true.
			s.ScanXmlBlank();
		}
		else
			s.ScanXmlBlank();

		return res;
	} //method FromXml

	/// <summary>
	/// Compares sToken with the characters at p one by one and returns false at the first
	/// difference; an empty token always matches. It does no bounds check, so callers must first
	/// make sToken.Length characters readable, which every call site does with EnsureCapacity.
	/// </summary>
	private static unsafe bool IsTokenAt(char* p, string sToken)
	{
		for (int i = 0; i < sToken.Length; i++) {
			if (p[i] != sToken[i])
				return false;
		}
		return true;
	} //method IsTokenAt

} //class DIAGNOSTIC_VALUE_NEEDS
} //namespace ValreRex.ASLL
