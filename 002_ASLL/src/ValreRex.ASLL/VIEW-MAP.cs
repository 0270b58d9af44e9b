/*
 * Converts a VIEW-MAP XML element to and from a VIEW_MAP object. FromXml opens a scanner over the
 * text and hands it to ntq. ntq reads the S, T and UUID attributes, then tries each child element
 * in a fixed order, passing the scanner to that child type's static reader. ScanStartTag and
 * ScanEndTag match the tags around each child. ToXml writes the start tag, each non-null attribute
 * and each non-null child in that same order, then the closing tag. ScanStartTag raises a counter
 * on the scanner, and ntq lowers it once after each attempt.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VIEW_MAP;
using System;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.__ne1bf3cb5cc3d292e69c859c8;

namespace ValreRex.ASLL;

public partial class VIEW_MAP : ARIdentifiable
{
	/// <summary>
	/// These child fields are filled by ntq and read by the writer. A null field is skipped when
	/// writing, and after reading it means that element was absent from the input.
	/// </summary>
	protected VIEW_MAPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	/// <summary>
	/// ROLE has the same IDENTIFIER type as SHORT-NAME and is read with the same IDENTIFIER.aed
	/// reader.
	/// </summary>
	protected IDENTIFIER m_ROLE;

	protected VIEW_MAPFIRST_ELEMENT_REFS m_FIRST_ELEMENT_REFS;

	protected VIEW_MAPSECOND_ELEMENT_REFS m_SECOND_ELEMENT_REFS;

	protected VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS m_FIRST_ELEMENT_INSTANCE_IREFS;

	protected VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS m_SECOND_ELEMENT_INSTANCE_IREFS;

	/// <summary>
	/// Each setter stores the value as given, with no check. Assigning null drops that element from
	/// later output.
	/// </summary>
	public VIEW_MAPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

	public IDENTIFIER ROLE
	{
		get
		{
			return m_ROLE;
		}
		set
		{
			m_ROLE = value;
		}
	}

	public VIEW_MAPFIRST_ELEMENT_REFS FIRST_ELEMENT_REFS
	{
		get
		{
			return m_FIRST_ELEMENT_REFS;
		}
		set
		{
			m_FIRST_ELEMENT_REFS = value;
		}
	}

	public VIEW_MAPSECOND_ELEMENT_REFS SECOND_ELEMENT_REFS
	{
		get
		{
			return m_SECOND_ELEMENT_REFS;
		}
		set
		{
			m_SECOND_ELEMENT_REFS = value;
		}
	}

	public VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS FIRST_ELEMENT_INSTANCE_IREFS
	{
		get
		{
			return m_FIRST_ELEMENT_INSTANCE_IREFS;
		}
		set
		{
			m_FIRST_ELEMENT_INSTANCE_IREFS = value;
		}
	}

	public VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS SECOND_ELEMENT_INSTANCE_IREFS
	{
		get
		{
			return m_SECOND_ELEMENT_INSTANCE_IREFS;
		}
		set
		{
			m_SECOND_ELEMENT_INSTANCE_IREFS = value;
		}
	}

	/// <summary>
	/// Writes the whole element through the internal helper, then appends '\r' and '\n', so output
	/// written this way ends with a line break.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// The sum depends only on the tag length and the lengths of S, T and UUID, each times 8.
		// For tag "VIEW-MAP" (8 chars) with all three null it is 5+8+5+0+5+0+8+0+8+12 = 51. The
		// sum is then passed to the writer as a uint.
		int nCapacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 8 + 12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// xsi:type is written only when the caller's expected type name differs from "VIEW-MAP".
		if (sType != "VIEW-MAP")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"VIEW-MAP\"");
		}
		// S, T and UUID are each written only when non-null. Their values go through a different
		// writer method than the literal markup around them.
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
		// Children are written in the same order ntq reads them. An element added to one method
		// has to be placed at the same position in the other.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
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
		if (m_ROLE != null)
		{
			m_ROLE.ToXml(sbXml, "ROLE", "IDENTIFIER");
		}
		if (m_FIRST_ELEMENT_REFS != null)
		{
			m_FIRST_ELEMENT_REFS.ToXml(sbXml, "FIRST-ELEMENT-REFS");
		}
		if (m_SECOND_ELEMENT_REFS != null)
		{
			m_SECOND_ELEMENT_REFS.ToXml(sbXml, "SECOND-ELEMENT-REFS");
		}
		if (m_FIRST_ELEMENT_INSTANCE_IREFS != null)
		{
			m_FIRST_ELEMENT_INSTANCE_IREFS.ToXml(sbXml, "FIRST-ELEMENT-INSTANCE-IREFS");
		}
		if (m_SECOND_ELEMENT_INSTANCE_IREFS != null)
		{
			m_SECOND_ELEMENT_INSTANCE_IREFS.ToXml(sbXml, "SECOND-ELEMENT-INSTANCE-IREFS");
		}
		// The closing step receives the same sTag that was used for the opening tag.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	/// <summary>
	/// The scanner is disposed when the method returns. The bScanEndTag result from ntq is
	/// discarded here.
	/// </summary>
	public static VIEW_MAP FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "VIEW-MAP", false);
		bool bScanEndTag;
		return ntq(s, out bScanEndTag);
	}

	/// <summary>
	/// Reads the UTF-16 char at the scanner's current position plus nOffset. The byte address is
	/// the base pointer plus (position + offset) * 2. For position 10 and offset 1, that is base +
	/// 22.
	/// </summary>
	private static unsafe char PeekChar(__n6045912dfca806d1449910ff s, uint nOffset)
	{
		return *(char*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul));
	}

	/// <summary>
	/// Compares sText char by char from nOffset without moving the position. An empty sText
	/// matches.
	/// </summary>
	private static bool MatchesAt(__n6045912dfca806d1449910ff s, uint nOffset, string sText)
	{
		for (int i = 0; i < sText.Length; i++)
		{
			if (PeekChar(s, nOffset + (uint)i) != sText[i])
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// The counter is raised and the tag stored at the new index before matching. The stored tag
	/// therefore stays in place whether or not the match succeeds.
	/// </summary>
	private static bool ScanStartTag(__n6045912dfca806d1449910ff s, string sTag)
	{
		s.__n5e747b5623309ecb8547ce49();
		s.__n422bc3492ff34cb974613531++;
		s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = sTag;
		s.__n25847212264bcb4a2fbc2383(sTag.Length + 2);
		// On failure the position is left unchanged but the counter stays raised. ntq lowers it
		// after every call, so one decrement pairs with each call.
		if (PeekChar(s, 0u) != '<' || !MatchesAt(s, 1u, sTag) || !s.__nc8d19c0233e2ff22d8e08c18((uint)sTag.Length + 1u))
		{
			return false;
		}
		// On success only "<" and the tag name are consumed. The opened element's attributes are
		// then read by the child reader.
		s.__nfbf985a0b409cfd823ca7453 += (uint)sTag.Length + 1u;
		return true;
	}

	/// <summary>
	/// When "&lt;/" and the tag are not found at the position, the scanner's method is called with
	/// sTag. Without a '&gt;' right after the tag name, a different scanner method is called.
	/// </summary>
	private static void ScanEndTag(__n6045912dfca806d1449910ff s, string sTag)
	{
		s.__n25847212264bcb4a2fbc2383(sTag.Length + 3);
		if (!MatchesAt(s, 0u, "</") || !MatchesAt(s, 2u, sTag))
		{
			s.__ne0e72642323c3b9944a1ee93(sTag);
		}
		// Moves past "</" and the tag name. For "ROLE" that is 4 + 2 = 6 chars.
		s.__nfbf985a0b409cfd823ca7453 += (uint)sTag.Length + 2u;
		if (PeekChar(s, 0u) == '>')
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			s.__nf4a8642634f5dd9ed1159f35();
		}
	}

	/// <summary>
	/// Called with the position just past "&lt;VIEW-MAP" or the caller's tag. The out flag tells
	/// the caller whether to scan a closing tag itself.
	/// </summary>
	internal unsafe static VIEW_MAP ntq(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
	{
		VIEW_MAP viewMap = new VIEW_MAP();
		bool bHasS = false;
		bool bHasT = false;
		bool bHasUUID = false;
		while (true)
		{
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(5);
			// The current attribute name is set before each match attempt and cleared to null at
			// the end.
			s.__n24ab43d3dfc57203cd8291af = "S";
			if (MatchesAt(s, 0u, "S="))
			{
				s.__nfbf985a0b409cfd823ca7453 += 2u;
				// A repeated attribute throws XML_INVALID_DOUBLE_ATTRIBUTE after its name and '='
				// have been consumed. Any value already read for it is kept.
				if (bHasS)
				{
					throw new XmlScanException(Error.XML_INVALID_DOUBLE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
				}
				viewMap.m_S = s.__n895a7a184db74916e849a5ff();
				bHasS = true;
			}
			else
			{
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (MatchesAt(s, 0u, "T="))
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.XML_INVALID_DOUBLE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
					}
					viewMap.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "UUID";
					if (MatchesAt(s, 0u, "UUID="))
					{
						s.__nfbf985a0b409cfd823ca7453 += 5u;
						if (bHasUUID)
						{
							throw new XmlScanException(Error.XML_INVALID_DOUBLE_ATTRIBUTE, "UUID", s.__nc56c8504fd170a4b9af90909);
						}
						viewMap.m_UUID = s.__n895a7a184db74916e849a5ff();
						bHasUUID = true;
					}
					else
					{
						// The loop ends only at '>' or '/>'. Any other attribute is passed to the
						// scanner's other method, and the loop continues.
						if (PeekChar(s, 0u) == '>' || (PeekChar(s, 0u) == '/' && PeekChar(s, 1u) == '>'))
						{
							break;
						}
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
		}
		s.__n24ab43d3dfc57203cd8291af = null;
		bScanEndTag = true;
		// A plain '>' means children follow and bScanEndTag stays true. Otherwise the scanner's
		// result decides both whether children are read here and what the caller is told.
		if (PeekChar(s, 0u) == '>')
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			bScanEndTag = s.__nfe493f531edc16447b242354();
		}
		if (bScanEndTag)
		{
			// SHORT-NAME is the only required child. Its absence throws XML_MISSING_ELEMENT, and
			// because the throw leaves before the decrement, no balancing is needed.
			if (ScanStartTag(s, "SHORT-NAME"))
			{
				bool bScanEndTag2;
				IDENTIFIER shortName = IDENTIFIER.aed(s, out bScanEndTag2);
				viewMap.m_SHORT_NAME = shortName;
				// Each child reader reports whether its closing tag still needs scanning. When it
				// reports false, nothing is consumed here.
				if (bScanEndTag2)
				{
					ScanEndTag(s, "SHORT-NAME");
				}
			}
			else
			{
				throw new XmlScanException(Error.XML_MISSING_ELEMENT, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
			}
			// Lowers the counter raised by the SHORT-NAME ScanStartTag call.
			s.__n422bc3492ff34cb974613531--;
			// Each optional child is tried once, at the current position, in this order.
			if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
			{
				bool bScanEndTag3;
				VIEW_MAPSHORT_NAME_FRAGMENTS shortNameFragments = VIEW_MAPSHORT_NAME_FRAGMENTS.ntf(s, out bScanEndTag3);
				viewMap.m_SHORT_NAME_FRAGMENTS = shortNameFragments;
				if (bScanEndTag3)
				{
					ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "LONG-NAME"))
			{
				bool bScanEndTag4;
				MULTILANGUAGE_LONG_NAME longName = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag4);
				viewMap.m_LONG_NAME = longName;
				if (bScanEndTag4)
				{
					ScanEndTag(s, "LONG-NAME");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "DESC"))
			{
				bool bScanEndTagDesc;
				MULTI_LANGUAGE_OVERVIEW_PARAGRAPH desc = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTagDesc);
				viewMap.m_DESC = desc;
				if (bScanEndTagDesc)
				{
					ScanEndTag(s, "DESC");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "CATEGORY"))
			{
				bool bScanEndTagCategory;
				CATEGORY_STRING category = CATEGORY_STRING.afb(s, out bScanEndTagCategory);
				viewMap.m_CATEGORY = category;
				if (bScanEndTagCategory)
				{
					ScanEndTag(s, "CATEGORY");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "ADMIN-DATA"))
			{
				bool bScanEndTag5;
				ADMIN_DATA adminData = global::ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndTag5);
				viewMap.m_ADMIN_DATA = adminData;
				if (bScanEndTag5)
				{
					ScanEndTag(s, "ADMIN-DATA");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "INTRODUCTION"))
			{
				bool bScanEndTag6;
				DOCUMENTATION_BLOCK introduction = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag6);
				viewMap.m_INTRODUCTION = introduction;
				if (bScanEndTag6)
				{
					ScanEndTag(s, "INTRODUCTION");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "ANNOTATIONS"))
			{
				bool bScanEndTag7;
				ANNOTATIONS annotations = global::ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag7);
				viewMap.m_ANNOTATIONS = annotations;
				if (bScanEndTag7)
				{
					ScanEndTag(s, "ANNOTATIONS");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "ROLE"))
			{
				bool bScanEndTag8;
				IDENTIFIER role = IDENTIFIER.aed(s, out bScanEndTag8);
				viewMap.m_ROLE = role;
				if (bScanEndTag8)
				{
					ScanEndTag(s, "ROLE");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "FIRST-ELEMENT-REFS"))
			{
				bool bScanEndTag9;
				VIEW_MAPFIRST_ELEMENT_REFS firstElementRefs = VIEW_MAPFIRST_ELEMENT_REFS.nti(s, out bScanEndTag9);
				viewMap.m_FIRST_ELEMENT_REFS = firstElementRefs;
				if (bScanEndTag9)
				{
					ScanEndTag(s, "FIRST-ELEMENT-REFS");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "SECOND-ELEMENT-REFS"))
			{
				bool bScanEndTag10;
				VIEW_MAPSECOND_ELEMENT_REFS secondElementRefs = VIEW_MAPSECOND_ELEMENT_REFS.ntl(s, out bScanEndTag10);
				viewMap.m_SECOND_ELEMENT_REFS = secondElementRefs;
				if (bScanEndTag10)
				{
					ScanEndTag(s, "SECOND-ELEMENT-REFS");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "FIRST-ELEMENT-INSTANCE-IREFS"))
			{
				bool bScanEndTag11;
				VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS firstElementInstanceIrefs = VIEW_MAPFIRST_ELEMENT_INSTANCE_IREFS.ntn(s, out bScanEndTag11);
				viewMap.m_FIRST_ELEMENT_INSTANCE_IREFS = firstElementInstanceIrefs;
				if (bScanEndTag11)
				{
					ScanEndTag(s, "FIRST-ELEMENT-INSTANCE-IREFS");
				}
			}
			s.__n422bc3492ff34cb974613531--;
			if (ScanStartTag(s, "SECOND-ELEMENT-INSTANCE-IREFS"))
			{
				bool bScanEndTag12;
				VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS secondElementInstanceIrefs = VIEW_MAPSECOND_ELEMENT_INSTANCE_IREFS.ntp(s, out bScanEndTag12);
				viewMap.m_SECOND_ELEMENT_INSTANCE_IREFS = secondElementInstanceIrefs;
				if (bScanEndTag12)
				{
					ScanEndTag(s, "SECOND-ELEMENT-INSTANCE-IREFS");
				}
			}
			// Lowers the counter for the last optional attempt, so it ends where it was before the
			// children.
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			// This is the path where the start tag did not end in a plain '>' and the scanner
			// returned false. The same scanner call runs as at the end of the other path.
			s.__n5e747b5623309ecb8547ce49();
		}
		// Fields for absent optional children remain null.
		return viewMap;
	}
}
