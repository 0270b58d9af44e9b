/*
 * Reads and writes one XML element that carries the optional attributes S, T and UUID and a fixed
 * sequence of child elements, from SHORT-NAME through VARIATION-POINT and OBD-MID. ToXml writes
 * the start tag, each non-null child in a set order, and the end tag. FromXml wraps a string in an
 * XmlScanStream and hands it to ekt, which reads the attributes in a loop and then each child in
 * the same order through ScanElement. ekt, ScanElement and Matches all work on the stream offset
 * __nfbf985a0b409cfd823ca7453, and each successful match moves it past the text it consumed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEASUREMENT_IDENTIFIER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
using XmlScanStream = global::Native.XmlStreamScanner;

	public class DIAGNOSTIC_MEASUREMENT_IDENTIFIER : ARIdentifiable
	{
		/// <summary>
		/// Shape of the child scanners passed to ScanElement: each returns the parsed value and
		/// reports through bScanEndTag whether a closing tag still has to be read.
		/// </summary>
		private delegate T ScanChild<T>(XmlScanStream s, out bool bScanEndTag);

		protected DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_OBD_MID;

		public DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public POSITIVE_INTEGER_VALUE_VARIATION_POINT OBD_MID
		{
			get
			{
				return m_OBD_MID;
			}
			set
			{
				m_OBD_MID = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// After the element is written, a CR LF pair is appended, so each top-level element
			// ends on its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Counts 8 per character of each attribute that is present, plus fixed amounts; for
			// tag "X" with S = "ab" and no T or UUID this gives 5+1+5+16+5+0+8+0+33+12 = 85.
			int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 33 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// element's own name.
			if (sType != "DIAGNOSTIC-MEASUREMENT-IDENTIFIER")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-MEASUREMENT-IDENTIFIER\"");
			}
			// Attributes that are null are left out entirely; values go through
			// __n3a49d911419a67196df561c9, while fixed text goes through
			// __n34ba19e9bfdbd1b774bd8080.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in the same order in which ekt reads them, so a change to one
			// order must be made in the other as well.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_OBD_MID != null)
			{
				m_OBD_MID.ToXml(sbXml, "OBD-MID", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static DIAGNOSTIC_MEASUREMENT_IDENTIFIER FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (XmlScanStream xmlScanStream = new XmlScanStream(sXml, "DIAGNOSTIC-MEASUREMENT-IDENTIFIER", false))
			{
				bool bScanEndTag;
				return ekt(xmlScanStream, out bScanEndTag);
			}
		}

		internal static DIAGNOSTIC_MEASUREMENT_IDENTIFIER ekt(XmlScanStream s, out bool bScanEndTag)
		{
			DIAGNOSTIC_MEASUREMENT_IDENTIFIER result = new DIAGNOSTIC_MEASUREMENT_IDENTIFIER();
			// Each flag records that its attribute has been seen, so that a second occurrence
			// throws IllegalAttributeValue.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// 5 is the length of "UUID=", the longest attribute text compared below.
				s.__n25847212264bcb4a2fbc2383(5u);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (Matches(s, 0u, "S="))
				{
					// The offset is advanced past "S=" before the duplicate check, so the
					// exception is raised after the name has been consumed.
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.IllegalAttributeValue, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (Matches(s, 0u, "T="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.IllegalAttributeValue, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				if (Matches(s, 0u, "UUID="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.IllegalAttributeValue, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}
				// The loop ends only at ">" or "/>"; any other text is handed to
				// __n81a45d805e05f83160c284ff, and matching then starts again.
				if (Matches(s, 0u, ">") || Matches(s, 0u, "/>"))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			// __n24ab43d3dfc57203cd8291af held the name of the attribute being tried and is
			// cleared once the attribute loop is done.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// A plain ">" is consumed here and leaves bScanEndTag true, so content and a closing
			// tag follow; otherwise the result of __nfe493f531edc16447b242354 decides this.
			if (Matches(s, 0u, ">"))
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// SHORT-NAME is the only required child, and its absence throws ExpectingStartTag;
				// every other child stays null when it is missing.
				result.m_SHORT_NAME = ScanElement(s, "SHORT-NAME", IDENTIFIER.aed, true);
				result.m_SHORT_NAME_FRAGMENTS = ScanElement(s, "SHORT-NAME-FRAGMENTS", DIAGNOSTIC_MEASUREMENT_IDENTIFIERSHORT_NAME_FRAGMENTS.eks, false);
				result.m_LONG_NAME = ScanElement(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.aeo, false);
				result.m_DESC = ScanElement(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa, false);
				result.m_CATEGORY = ScanElement(s, "CATEGORY", CATEGORY_STRING.afb, false);
				result.m_ADMIN_DATA = ScanElement(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.agd, false);
				result.m_INTRODUCTION = ScanElement(s, "INTRODUCTION", DOCUMENTATION_BLOCK.afx, false);
				result.m_ANNOTATIONS = ScanElement(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ohw, false);
				result.m_VARIATION_POINT = ScanElement(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.afy, false);
				result.m_OBD_MID = ScanElement(s, "OBD-MID", POSITIVE_INTEGER_VALUE_VARIATION_POINT.jsc, false);
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}

		/// <summary>
		/// Pushes sTag onto the stack at index __n422bc3492ff34cb974613531, reads "&lt;" plus the
		/// tag name, lets the scan delegate parse the body, and then consumes "&lt;/" plus the name
		/// and "&gt;". It returns default(T) when an optional tag is absent.
		/// </summary>
		private static T ScanElement<T>(XmlScanStream s, string sTag, ScanChild<T> scan, bool bRequired)
		{
			T value = default(T);
			uint nTagLength = (uint)sTag.Length;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTag;
			s.__n25847212264bcb4a2fbc2383(nTagLength + 2u);
			// For "ADMIN-DATA" (length 10), the character at offset 11 is passed to
			// __nc8d19c0233e2ff22d8e08c18, and the offset then moves 11 characters, past "<" and
			// the name.
			if (Matches(s, 0u, "<") && Matches(s, 1u, sTag) && s.__nc8d19c0233e2ff22d8e08c18(nTagLength + 1u))
			{
				s.__nfbf985a0b409cfd823ca7453 += nTagLength + 1u;
				bool bChildEndTag;
				value = scan(s, out bChildEndTag);
				if (bChildEndTag)
				{
					s.__n25847212264bcb4a2fbc2383(nTagLength + 3u);
					// On a mismatch, __ne0e72642323c3b9944a1ee93 receives the tag, and the offset
					// is still advanced by the length of the name plus 2.
					if (!Matches(s, 0u, "</") || !Matches(s, 2u, sTag))
					{
						s.__ne0e72642323c3b9944a1ee93(sTag);
					}
					s.__nfbf985a0b409cfd823ca7453 += nTagLength + 2u;
					if (Matches(s, 0u, ">"))
					{
						s.__nfbf985a0b409cfd823ca7453++;
					}
					else
					{
						s.__nf4a8642634f5dd9ed1159f35();
					}
				}
			}
			else if (bRequired)
			{
				throw new XmlScanException(Error.ExpectingStartTag, sTag, s.__nc56c8504fd170a4b9af90909);
			}
			// The stack pop is reached on every path except the ExpectingStartTag throw.
			s.__n422bc3492ff34cb974613531--;
			return value;
		}

		/// <summary>
		/// Compares sText character by character, starting at the buffer base plus the current
		/// offset plus nOffset. It returns false at the first difference, and true when sText is
		/// empty.
		/// </summary>
		private static unsafe bool Matches(XmlScanStream s, uint nOffset, string sText)
		{
			char* pText = (char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (pText[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
