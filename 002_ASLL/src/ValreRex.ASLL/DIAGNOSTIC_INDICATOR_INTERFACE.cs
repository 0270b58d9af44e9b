/*
 * Converts a DIAGNOSTIC-INDICATOR-INTERFACE XML element to an object and back. ToXml writes the
 * opening tag with optional S, T and UUID attributes, then each non-null child element in one
 * fixed order. FromXml builds a scanner over a string and hands it to egs, which reads the
 * attributes and then tests for each child in that same order. CharAt, MatchesAt and ScanEndTag
 * are helpers that egs uses to look ahead from the scanner's current position and to step over
 * closing tags. The writer and the reader share the same fields, so a child added to one must be
 * added to the other at the same place.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	
	/// <summary>
	/// Adds six child elements to those inherited from ARATPBluePrint; the S, T, UUID, SHORT-NAME
	/// and other fields used below come from the base class.
	/// </summary>
	public class DIAGNOSTIC_INDICATOR_INTERFACE : ARATPBluePrint
	{
		

		
		/// <summary>
		/// Each field holds one optional child element and stays null when that element is absent;
		/// ToXml writes only the non-null ones.
		/// </summary>
		protected DIAGNOSTIC_INDICATOR_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		
		protected VARIATION_POINT m_VARIATION_POINT;

		
		protected DIAGNOSTIC_INDICATOR_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

		
		protected BOOLEAN m_IS_SERVICE;

		
		protected DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES m_NAMESPACES;

		
		protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

		
		/// <summary>
		/// The properties read and write their fields directly with no check, so assigning null
		/// simply drops that element from the output.
		/// </summary>
		public DIAGNOSTIC_INDICATOR_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		
		public DIAGNOSTIC_INDICATOR_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
		{
			get
			{
				return m_BLUEPRINT_POLICYS;
			}
			set
			{
				m_BLUEPRINT_POLICYS = value;
			}
		}

		
		public BOOLEAN IS_SERVICE
		{
			get
			{
				return m_IS_SERVICE;
			}
			set
			{
				m_IS_SERVICE = value;
			}
		}

		
		public DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES NAMESPACES
		{
			get
			{
				return m_NAMESPACES;
			}
			set
			{
				m_NAMESPACES = value;
			}
		}

		
		public SERVICE_PROVIDER_ENUM SERVICE_KIND
		{
			get
			{
				return m_SERVICE_KIND;
			}
			set
			{
				m_SERVICE_KIND = value;
			}
		}

		
		/// <summary>
		/// Delegates to the internal writer below and then appends CR LF, so each element written
		/// through this entry point ends on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// sTag becomes the element name, while sType is only compared against this type's own name
		/// to decide whether an xsi:type attribute is needed.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: with sTag "DIAGNOSTIC-INDICATOR-INTERFACE" (30 chars) and S, T and
			// UUID all null, the estimate is 5+30+5+5+8+30+12 = 95. Each character of a non-null
			// attribute value adds 8 more.
			int estimatedLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 30 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)estimatedLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// When the caller names a different declared type, the concrete type is written as
			// xsi:type. When the names match, no type attribute is written.
			if (sType != "DIAGNOSTIC-INDICATOR-INTERFACE")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-INDICATOR-INTERFACE\"");
			}
			// Each attribute is written only if non-null. Its value goes through a different
			// writer call than the literal quote and name text around it.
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
			// The start tag always ends with '>' and a line break, so this writer never emits a
			// self-closing form, even when no child is set.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// This child order is the same order in which egs tests for children. SHORT-NAME is
			// skipped here when null, although egs refuses input without it.
			if (m_SHORT_NAME != null)
			{
				// Scalar children get both a tag and a type name. SHORT-NAME-FRAGMENTS,
				// ANNOTATIONS, BLUEPRINT-POLICYS and NAMESPACES are written with a tag only.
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
			if (m_BLUEPRINT_POLICYS != null)
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
			}
			if (m_SHORT_NAME_PATTERN != null)
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
			}
			if (m_IS_SERVICE != null)
			{
				m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
			}
			if (m_NAMESPACES != null)
			{
				m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
			}
			if (m_SERVICE_KIND != null)
			{
				m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
			}
			// The element is finished by a single writer call that is passed sTag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Opens a scanner over the whole string with the expected element name, disposes it
		/// through using, and discards the end-tag flag that egs reports.
		/// </summary>
		public static DIAGNOSTIC_INDICATOR_INTERFACE FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-INDICATOR-INTERFACE", false))
			{
				return egs(reader, out var _);
			}
		}

		/// <summary>
		/// Reads the UTF-16 character at the scanner's current position plus offset. The sum is
		/// doubled because each char is two bytes from the buffer base.
		/// </summary>
		private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
		{
			return *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
		}

		/// <summary>
		/// Returns false at the first differing character. Empty text returns true.
		/// </summary>
		private static bool MatchesAt(global::Native.XmlStreamScanner s, uint offset, string text)
		{
			for (int i = 0; i < text.Length; i++)
			{
				if (CharAt(s, offset + (uint)i) != text[i])
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// If "&lt;/" followed by the tag name is not at the current position, the scanner is
		/// called with the tag name. The position is then moved past "&lt;/" and the name in either
		/// case.
		/// </summary>
		private static void ScanEndTag(global::Native.XmlStreamScanner s, string tag)
		{
			if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, tag))
			{
				s.__ne0e72642323c3b9944a1ee93(tag);
			}
			// Example: for "SHORT-NAME" (10 chars) the position advances by 12, landing on the
			// character that should be '>'.
			s.__nfbf985a0b409cfd823ca7453 += (uint)(tag.Length + 2);
			// A '>' there is consumed directly. Any other character is passed to a separate
			// scanner call.
			if (CharAt(s, 0u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				s.__nf4a8642634f5dd9ed1159f35();
			}
		}

		/// <summary>
		/// Builds the object from the scanner's current position, just after the element name. The
		/// out flag tells the caller whether a closing tag still has to be scanned: it is true
		/// after '&gt;', and after "/&gt;" it takes whatever the scanner call at 312 returns.
		/// </summary>
		internal static DIAGNOSTIC_INDICATOR_INTERFACE egs(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_INDICATOR_INTERFACE result = new DIAGNOSTIC_INDICATOR_INTERFACE();
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// Attribute loop: every pass tests for S=, T= and UUID= at the current position and
			// stops only at '>' or "/>".
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5);
				// The scanner field is set to the attribute name before each test and is cleared
				// to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (MatchesAt(s, 0u, "S="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					// A repeated attribute throws XML_ATTRIBUTE_IS_MULTIPLE, passing the scanner's
					// field as the last argument. The position has already been moved past the
					// name and '='.
					if (hasS)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_IS_MULTIPLE, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (MatchesAt(s, 0u, "T="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_IS_MULTIPLE, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				if (MatchesAt(s, 0u, "UUID="))
				{
					// "UUID=" is five characters long, so the position advances by 5. This branch
					// then falls to the loop end, which has the same effect as continue.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ATTRIBUTE_IS_MULTIPLE, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					hasUuid = true;
				}
				else
				{
					// The position is left on '>' or '/' here, so the code after the loop can tell
					// the two endings apart.
					if (CharAt(s, 0u) == '>')
					{
						break;
					}
					if (CharAt(s, 0u) == '/' && CharAt(s, 1u) == '>')
					{
						break;
					}
					// Any other text at this point is handed to a scanner call, and the loop then
					// tests again.
					s.__n81a45d805e05f83160c284ff();
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// With '>' the element has a body, so the flag stays true and the character is
			// consumed.
			if (CharAt(s, 0u) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are tested once each, in the fixed order used by ToXml. An element is read
			// here only if it appears at the position where it is tested.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Before each child, a counter on the scanner is incremented and the child's name
				// is stored in the array at that index. It is decremented again after the child,
				// so the counter returns to its value on entry.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The number passed before a match is the length of the opening text plus one:
				// "<SHORT-NAME" has 11 chars and gets 12. The number passed before ScanEndTag is
				// the full closing tag length: "</SHORT-NAME>" gets 13.
				s.__n25847212264bcb4a2fbc2383(12);
				// Besides the text match, a second scanner test is made with 11, the length of
				// "<SHORT-NAME", before the position is advanced.
				if (MatchesAt(s, 0u, "<SHORT-NAME") && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					// Each child parser returns its value and its own end-tag flag. ScanEndTag
					// runs only when that flag is true.
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						ScanEndTag(s, "SHORT-NAME");
					}
				}
				else
				{
					// SHORT-NAME is the only required child: its absence throws
					// XML_ELEMENT_IS_MISSING.
					throw new XmlScanException(ValreRex.Xml.Helper.Error.XML_ELEMENT_IS_MISSING, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				// The remaining children are optional. When one is not found, its field stays null
				// and no error is raised.
				if (MatchesAt(s, 0u, "<SHORT-NAME-FRAGMENTS") && s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_INDICATOR_INTERFACESHORT_NAME_FRAGMENTS.egn(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11);
				if (MatchesAt(s, 0u, "<LONG-NAME") && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12);
						ScanEndTag(s, "LONG-NAME");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6);
				if (MatchesAt(s, 0u, "<DESC") && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7);
						ScanEndTag(s, "DESC");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10);
				if (MatchesAt(s, 0u, "<CATEGORY") && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11);
						ScanEndTag(s, "CATEGORY");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12);
				if (MatchesAt(s, 0u, "<ADMIN-DATA") && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						ScanEndTag(s, "ADMIN-DATA");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14);
				if (MatchesAt(s, 0u, "<INTRODUCTION") && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						ScanEndTag(s, "INTRODUCTION");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13);
				if (MatchesAt(s, 0u, "<ANNOTATIONS") && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14);
						ScanEndTag(s, "ANNOTATIONS");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17);
				if (MatchesAt(s, 0u, "<VARIATION-POINT") && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(18);
						ScanEndTag(s, "VARIATION-POINT");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICYS";
				s.__n25847212264bcb4a2fbc2383(19);
				if (MatchesAt(s, 0u, "<BLUEPRINT-POLICYS") && s.__nc8d19c0233e2ff22d8e08c18(18u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 18u;
					result.m_BLUEPRINT_POLICYS = DIAGNOSTIC_INDICATOR_INTERFACEBLUEPRINT_POLICYS.egp(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(20);
						ScanEndTag(s, "BLUEPRINT-POLICYS");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-PATTERN";
				s.__n25847212264bcb4a2fbc2383(20);
				if (MatchesAt(s, 0u, "<SHORT-NAME-PATTERN") && s.__nc8d19c0233e2ff22d8e08c18(19u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 19u;
					result.m_SHORT_NAME_PATTERN = STRING.aee(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(21);
						ScanEndTag(s, "SHORT-NAME-PATTERN");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IS-SERVICE";
				s.__n25847212264bcb4a2fbc2383(12);
				if (MatchesAt(s, 0u, "<IS-SERVICE") && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					result.m_IS_SERVICE = BOOLEAN.nvw(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						ScanEndTag(s, "IS-SERVICE");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NAMESPACES";
				s.__n25847212264bcb4a2fbc2383(12);
				if (MatchesAt(s, 0u, "<NAMESPACES") && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					result.m_NAMESPACES = DIAGNOSTIC_INDICATOR_INTERFACENAMESPACES.egr(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						ScanEndTag(s, "NAMESPACES");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-KIND";
				s.__n25847212264bcb4a2fbc2383(14);
				if (MatchesAt(s, 0u, "<SERVICE-KIND") && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					result.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.oev(s, out bool bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15);
						ScanEndTag(s, "SERVICE-KIND");
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With no body, only the single scanner call runs and all children stay null.
				s.__n5e747b5623309ecb8547ce49();
			}
			// The returned object holds only what was found. Every unmatched attribute or child is
			// left null.
			return result;
		}
	}
}
