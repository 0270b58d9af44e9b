/*
 * Reads and writes the USER-DEFINED-TRANSFORMATION-PROPS element. ToXml writes the start tag with
 * the optional S, T and UUID attributes, then each non-null child in a fixed order. FromXml wraps
 * a string in the scanner aliased here and hands it to npg. npg reads the attributes in any order
 * inside a loop, then reads the children strictly in the order the writer uses, matching tag names
 * by comparing raw UTF-16 code units at the scanner's cursor. The scanner carries the parse state
 * between npg and the child parsers it calls: the cursor, a depth counter and an array of expected
 * element names indexed by that depth.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_PROPS;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class USER_DEFINED_TRANSFORMATION_PROPS : ARIdentifiable
	{
		/// <summary>
		/// Set by npg from the optional SHORT-NAME-FRAGMENTS child, or through the property; null
		/// means the child is absent, and ToXml then leaves it out.
		/// </summary>
		protected USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		/// <summary>
		/// Writes this element and then a line break; the d.h.oop call comes before any output.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the element itself. The caller supplies both the tag name and the schema type the
		/// parent expects, so the xsi:type attribute appears only when that expected type differs
		/// from this class's own type name.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed amounts to the tag length and to eight per character of each present
			// attribute value; children are not counted. Example: a 33-character tag, no S or T,
			// and a 36-character UUID give 5+33+5+0+5+0+8+288+33+12 = 389.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 33 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "USER-DEFINED-TRANSFORMATION-PROPS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"USER-DEFINED-TRANSFORMATION-PROPS\"");
			}
			// Attributes are written in the order S, T, UUID, and each null one is left out
			// entirely; npg accepts them in any order.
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
			// Closes the start tag and breaks the line before the children, so the element is not
			// written in self-closing form even when it has no children.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children are written in the same order npg expects them, and each null child is left
			// out.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The calls for SHORT-NAME-FRAGMENTS and ANNOTATIONS pass no type name, unlike the
			// calls for the other children.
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
			// Closes the element with the same tag name that opened it.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root is expected to be this element. The end-tag flag from
		/// npg is discarded, and the using block disposes the scanner whether npg returns or
		/// throws.
		/// </summary>
		public static USER_DEFINED_TRANSFORMATION_PROPS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "USER-DEFINED-TRANSFORMATION-PROPS", false))
			{
				bool bScanEndTag;
				return npg(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element, starting with the scanner just after its start-tag name: first the
		/// attributes, then the children. Returns a new instance and reports through bScanEndTag
		/// whether the element had content. When it did, the element's own end tag is not consumed
		/// here and is left for the caller; this method treats its own children the same way.
		/// </summary>
		internal static unsafe USER_DEFINED_TRANSFORMATION_PROPS npg(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			USER_DEFINED_TRANSFORMATION_PROPS result = new USER_DEFINED_TRANSFORMATION_PROPS();
			// One flag per attribute, so a repeated attribute throws Tag_multiplicity instead of
			// overwriting the first value.
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// Each pass handles one attribute. A known name is read and the loop restarts, the end
			// of the start tag breaks out, and anything else goes to __n81a45d805e05f83160c284ff
			// before the loop tries again.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Called with 5, the widest attribute test below, which reads five code units for
				// UUID.
				s.__n25847212264bcb4a2fbc2383(5u);
				// Stores the name being tested on the scanner before each comparison; it is
				// cleared once the start tag ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Reads two UTF-16 code units at the cursor as one uint, so the one-character name
				// and the unit after it are matched in a single compare. That is why the cursor
				// then moves on by 2 before the value is read.
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new XmlScanException(Error.Tag_multiplicity, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new XmlScanException(Error.Tag_multiplicity, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// The single-unit test rejects most other names at low cost. The long then covers
				// four units and the trailing ushort a fifth, matching the five units the cursor
				// skips.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 85 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19140611954507861L) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasUuid)
					{
						throw new XmlScanException(Error.Tag_multiplicity, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					hasUuid = true;
					continue;
				}
				// Either of two patterns ends the attribute list: a single code unit or a pair of
				// units. The pair case is resolved by __nfe493f531edc16447b242354 below.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62))
				{
					break;
				}
				// An unrecognized attribute goes to this call, and the loop continues after it
				// returns.
				s.__n81a45d805e05f83160c284ff();
			}
			// Clears the attribute name stored during the loop, since no attribute is being read
			// any more.
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			// On the single-unit ending, the cursor steps past it and the element has content.
			// Otherwise the result of __nfe493f531edc16447b242354 decides whether children are
			// read.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are read only in this branch. When the flag is false, every child stays
			// null and no SHORT-NAME check takes place.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Raises the depth counter and records the expected child name in the slot at that
				// depth. Each child block below reuses that slot, lowering the counter after its
				// check and raising it again before the next one, so the counter ends where it
				// started.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// Every child uses the same lengths. For an N-character name it calls this with
				// N+2 and matches and skips N+1 units of the opening tag; on the closing side it
				// calls with N+3 and skips N+2. SHORT-NAME has 10 characters, which gives 12, 11,
				// 13 and 12.
				s.__n25847212264bcb4a2fbc2383(12u);
				// A single-unit test on the second position rejects other tags before the wider
				// reads. The overlapping long and uint reads cover the rest of the name, and
				// __nc8d19c0233e2ff22d8e08c18 is called with the same 11 units before the match is
				// accepted.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L) | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522061)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bChildEndTag = false;
					// The child parser reports through bChildEndTag whether its closing tag
					// remains to be consumed here.
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						// The first uint covers the two units ahead of the name, and the remaining
						// reads repeat the opening check's name constants at offsets shifted by
						// one. Any mismatch goes to __ne0e72642323c3b9944a1ee93 with the expected
						// name.
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L) | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522061)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						// After the closing name, the same single-unit test used for the start tag
						// either steps past the unit or hands over to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child. If it is not next, parsing fails with
					// Tag_missing, so no other child can come before it.
					throw new XmlScanException(Error.Tag_missing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Lowers the depth before the next sibling, so that sibling's name goes into the
				// same slot.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22u);
				// Optional child. When the test fails, nothing is consumed and the next name is
				// tested at the same position, so a child out of order is not matched here.
				// SHORT-NAME-FRAGMENTS has 20 characters, which gives the 22, 21, 23 and 22 used
				// in this block.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23362783849349189L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					bool bChildEndTag = false;
					// Its parser, npf, belongs to the nested type exposed by the property above.
					result.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS.npf(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(23u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23362783849349189L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11u);
				// LONG-NAME has 9 characters, giving 11, 10, 12 and 11; a trailing ushort read
				// covers the last unit.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985058359083084L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21673852384706605L) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					bool bChildEndTag = false;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(12u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985058359083084L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21673852384706605L) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6u);
				// DESC fits into one long after the leading unit, giving 6, 5, 7 and 6.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 68 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					bool bChildEndTag = false;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(7u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859179926421572L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10u);
				// CATEGORY has 8 characters, giving 10, 9, 11 and 10.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 67 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422134174548035L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119744071L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					bool bChildEndTag = false;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(11u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422134174548035L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119744071L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12u);
				// ADMIN-DATA has 10 characters, giving 12, 11, 13 and 12.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548004016816193L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296165546917966L) | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4259924)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bChildEndTag = false;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548004016816193L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296165546917966L) | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4259924)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14u);
				// INTRODUCTION has 12 characters, giving 14, 13, 15 and 14.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 73 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081308872638537L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859188516290639L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					bool bChildEndTag = false;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(15u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081308872638537L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859188516290639L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13u);
				// ANNOTATIONS has 11 characters, giving 13, 12, 14 and 13, and needs a trailing
				// ushort read as well.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676L) | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5111887) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bChildEndTag = false;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bChildEndTag);
					if (bChildEndTag)
					{
						s.__n25847212264bcb4a2fbc2383(14u);
						if ((*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 3080252 | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676L) | (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5111887) | (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The final decrement restores the depth the caller had; the element's own closing
				// tag is left for the caller.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// The element has no content, so only this scanner call follows.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Any child that was not found stays null; SHORT-NAME is set only when content was
			// read.
			return result;
		}
	}
}
