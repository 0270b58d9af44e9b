/*
 * Converts one XML element type to and from text: optional S, T and UUID attributes plus a fixed
 * sequence of child elements, most held in fields inherited from ARIdentifiable. ToXml writes the
 * start tag, attributes and the present children in one fixed order. FromXml wraps the text in a
 * scanner and passes it to hat, which reads the attributes in any order and then the children in
 * that same order. Each child is handled by its own type's ToXml or static parse method, sharing
 * the same writer, or the same scanner and its cursor. When parsing, SHORT-NAME is the only child
 * whose absence throws.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FURTHER_ACTION_BYTE_NEEDS;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL;

public class FURTHER_ACTION_BYTE_NEEDS : ARIdentifiable
{
	/// <summary>
	/// Backing field for the one child declared on this class; when null, the child is not written,
	/// and it stays null if the child is absent while parsing.
	/// </summary>
	protected FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

	public FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
	/// Writes the element through the internal writer and then appends a carriage return and line
	/// feed after its end tag.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Size estimate passed to the writer before anything is written: fixed counts plus eight
		// per attribute character. With a one-character tag and all three attributes null, it is
		// 5+1+5+5+8+25+12 = 61.
		int length = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 25 + 12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)length);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// The xsi:type attribute is written only when the caller's expected type name differs from
		// this element's own type literal.
		if (sType != "FURTHER-ACTION-BYTE-NEEDS")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FURTHER-ACTION-BYTE-NEEDS\"");
		}
		// Each attribute is written only when non-null; its value goes through a separate writer
		// call from the literal name and quotes.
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
		// The start tag is closed before the children are written, even when none of them are set,
		// so there is no self-closing form.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
		// Children are written in the same order that hat expects them when parsing; changing one
		// order without the other would make output that hat cannot read back in full.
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
		// Writes the end tag, using the same tag name that opened the element.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	/// <summary>
	/// The scanner is disposed when the method returns. The end-tag flag from hat is discarded
	/// because the caller gets only the object.
	/// </summary>
	public static FURTHER_ACTION_BYTE_NEEDS FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		using __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff(sXml, "FURTHER-ACTION-BYTE-NEEDS", false);
		bool bScanEndTag;
		return hat(s, out bScanEndTag);
	}

	/// <summary>
	/// The position field and the offset count 2-byte units, so offset 1 is the unit after the
	/// cursor. PeekUInt32 and PeekInt64 read two and four units from the same address rule.
	/// </summary>
	private static unsafe ushort PeekUInt16(__n6045912dfca806d1449910ff s, uint offset)
	{
		return *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
	}

	private static unsafe uint PeekUInt32(__n6045912dfca806d1449910ff s, uint offset)
	{
		return *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
	}

	private static unsafe long PeekInt64(__n6045912dfca806d1449910ff s, uint offset)
	{
		return *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
	}

	/// <summary>
	/// Parses attributes and then children from the scanner's current position, advancing its
	/// cursor. The out flag is true when the start tag ended with the one-unit terminator, or when
	/// the call after the loop returned true.
	/// </summary>
	internal static FURTHER_ACTION_BYTE_NEEDS hat(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
	{
		FURTHER_ACTION_BYTE_NEEDS result = new FURTHER_ACTION_BYTE_NEEDS();
		// These flags make a repeated attribute throw the duplicate error instead of overwriting
		// the earlier value.
		bool hasS = false;
		bool hasT = false;
		bool hasUuid = false;
		while (true)
		{
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(5);
			// The attribute name is stored on the scanner before each test, so it is set to
			// whichever name was tested last when a later call fails.
			s.__n24ab43d3dfc57203cd8291af = "S";
			// S and T are each recognised by a single two-unit comparison; the cursor then moves
			// two units before the value is read.
			if (PeekUInt32(s, 0u) == 3997779u)
			{
				s.__nfbf985a0b409cfd823ca7453 += 2;
				if (hasS)
				{
					throw new XmlScanException(Error.E07102902918811978, "S", s.__nc56c8504fd170a4b9af90909);
				}
				result.m_S = s.__n895a7a184db74916e849a5ff();
				hasS = true;
				continue;
			}
			s.__n24ab43d3dfc57203cd8291af = "T";
			if (PeekUInt32(s, 0u) == 3997780u)
			{
				s.__nfbf985a0b409cfd823ca7453 += 2;
				if (hasT)
				{
					throw new XmlScanException(Error.E07102902918811978, "T", s.__nc56c8504fd170a4b9af90909);
				}
				result.m_T = s.__n895a7a184db74916e849a5ff();
				hasT = true;
				continue;
			}
			s.__n24ab43d3dfc57203cd8291af = "UUID";
			// A one-unit check comes first, then the OR of several differences, which is zero only
			// if every compared value matches. The cursor moves five units on a match.
			if (PeekUInt16(s, 0u) == 85 && ((PeekInt64(s, 0u) - 19140611954507861L) | (long)(PeekUInt16(s, 4u) - 61)) == 0L)
			{
				s.__nfbf985a0b409cfd823ca7453 += 5;
				if (hasUuid)
				{
					throw new XmlScanException(Error.E07102902918811978, "UUID", s.__nc56c8504fd170a4b9af90909);
				}
				result.m_UUID = s.__n895a7a184db74916e849a5ff();
				hasUuid = true;
				continue;
			}
			// The loop stops only on one of the two start-tag terminators. Any other input goes to
			// the call below and then tries the attribute tests again.
			if (PeekUInt16(s, 0u) == 62 || (PeekUInt16(s, 0u) == 47 && PeekUInt16(s, 1u) == 62))
			{
				break;
			}
			s.__n81a45d805e05f83160c284ff();
		}
		// The attribute name is cleared once attributes are done.
		s.__n24ab43d3dfc57203cd8291af = null;
		bScanEndTag = true;
		// The one-unit terminator is consumed here. Otherwise the flag comes from the scanner
		// call, and children are parsed only when it is true.
		if (PeekUInt16(s, 0u) == 62)
		{
			s.__nfbf985a0b409cfd823ca7453++;
		}
		else
		{
			bScanEndTag = s.__nfe493f531edc16447b242354();
		}
		if (bScanEndTag)
		{
			s.__n5e747b5623309ecb8547ce49();
			// The counter is raised and the child name stored at the new index before the child's
			// tests, then lowered after it, so it is back at its starting value between children.
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
			// The number passed is one more than the count of units the opening-tag test reads;
			// here that test covers eleven units.
			s.__n25847212264bcb4a2fbc2383(12);
			// The opening test requires a first unit of 60 and a matching name, plus a scanner
			// check given the same count that the cursor then advances by.
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 83 && ((PeekInt64(s, 1u) - 23081287397408851L) | (PeekInt64(s, 5u) - 18296208496590932L) | (long)(PeekUInt32(s, 9u) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 11;
				// The child parser reports through its own flag whether a closing tag must be
				// matched here.
				result.m_SHORT_NAME = IDENTIFIER.aed(s, out var bScanEndTag2);
				if (bScanEndTag2)
				{
					s.__n25847212264bcb4a2fbc2383(13);
					// The closing test reuses the opening name constants shifted one unit later,
					// behind a two-unit prefix, and so advances one unit more than the opening
					// did.
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 23081287397408851L) | (PeekInt64(s, 6u) - 18296208496590932L) | (long)(PeekUInt32(s, 10u) - 4522061u)) != 0L)
					{
						// On a mismatch, the scanner call gets the element name, and the cursor
						// still moves on by the closing length afterwards.
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
					}
					s.__nfbf985a0b409cfd823ca7453 += 12;
					if (PeekUInt16(s, 0u) == 62)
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
				// SHORT-NAME is required; every later child is optional and is simply left null
				// when its opening test fails.
				throw new XmlScanException(Error.E07120706255484415, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
			}
			s.__n422bc3492ff34cb974613531--;
			s.__n5e747b5623309ecb8547ce49();
			s.__n422bc3492ff34cb974613531++;
			s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
			s.__n25847212264bcb4a2fbc2383(22);
			// Same steps as SHORT-NAME, except that failing the opening test leaves the field null
			// instead of throwing.
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 83 && ((PeekInt64(s, 1u) - 23081287397408851L) | (PeekInt64(s, 5u) - 18296208496590932L) | (PeekInt64(s, 9u) - 19703441647796301L) | (PeekInt64(s, 13u) - 21673878153658450L) | (PeekInt64(s, 17u) - 23362783849349189L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 21;
				result.m_SHORT_NAME_FRAGMENTS = FURTHER_ACTION_BYTE_NEEDSSHORT_NAME_FRAGMENTS.has(s, out var bScanEndTag3);
				if (bScanEndTag3)
				{
					s.__n25847212264bcb4a2fbc2383(23);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 23081287397408851L) | (PeekInt64(s, 6u) - 18296208496590932L) | (PeekInt64(s, 10u) - 19703441647796301L) | (PeekInt64(s, 14u) - 21673878153658450L) | (PeekInt64(s, 18u) - 23362783849349189L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
					}
					s.__nfbf985a0b409cfd823ca7453 += 22;
					if (PeekUInt16(s, 0u) == 62)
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
			s.__n25847212264bcb4a2fbc2383(11);
			// LONG-NAME follows the same optional pattern, with its own lengths: advance 10 on
			// open and 11 on close.
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 76 && ((PeekInt64(s, 1u) - 19985058359083084L) | (PeekInt64(s, 5u) - 21673852384706605L) | (long)(PeekUInt16(s, 9u) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 10;
				result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var bScanEndTag4);
				if (bScanEndTag4)
				{
					s.__n25847212264bcb4a2fbc2383(12);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 19985058359083084L) | (PeekInt64(s, 6u) - 21673852384706605L) | (long)(PeekUInt16(s, 10u) - 69)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
					}
					s.__nfbf985a0b409cfd823ca7453 += 11;
					if (PeekUInt16(s, 0u) == 62)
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
			s.__n25847212264bcb4a2fbc2383(6);
			// DESC uses the shortest tag here: one eight-byte name comparison, a five-unit open
			// and a six-unit close.
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 68 && (PeekInt64(s, 1u) - 18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 5;
				result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var bScanEndTag5);
				if (bScanEndTag5)
				{
					s.__n25847212264bcb4a2fbc2383(7);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 18859179926421572L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("DESC");
					}
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (PeekUInt16(s, 0u) == 62)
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
			s.__n25847212264bcb4a2fbc2383(10);
			// CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS repeat the same optional steps,
			// each with its own name constants and lengths.
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 67 && ((PeekInt64(s, 1u) - 19422134174548035L) | (PeekInt64(s, 5u) - 25051625119744071L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 9;
				result.m_CATEGORY = CATEGORY_STRING.afb(s, out var bScanEndTag6);
				if (bScanEndTag6)
				{
					s.__n25847212264bcb4a2fbc2383(11);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 19422134174548035L) | (PeekInt64(s, 6u) - 25051625119744071L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("CATEGORY");
					}
					s.__nfbf985a0b409cfd823ca7453 += 10;
					if (PeekUInt16(s, 0u) == 62)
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
			s.__n25847212264bcb4a2fbc2383(12);
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 65 && ((PeekInt64(s, 1u) - 20548004016816193L) | (PeekInt64(s, 5u) - 18296165546917966L) | (long)(PeekUInt32(s, 9u) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 11;
				result.m_ADMIN_DATA = ADMIN_DATA.agd(s, out var bScanEndTag7);
				if (bScanEndTag7)
				{
					s.__n25847212264bcb4a2fbc2383(13);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 20548004016816193L) | (PeekInt64(s, 6u) - 18296165546917966L) | (long)(PeekUInt32(s, 10u) - 4259924u)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
					}
					s.__nfbf985a0b409cfd823ca7453 += 12;
					if (PeekUInt16(s, 0u) == 62)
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
			s.__n25847212264bcb4a2fbc2383(14);
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 73 && ((PeekInt64(s, 1u) - 23081308872638537L) | (PeekInt64(s, 5u) - 18859188516290639L) | (PeekInt64(s, 9u) - 21955387490631764L)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 13;
				result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var bScanEndTag8);
				if (bScanEndTag8)
				{
					s.__n25847212264bcb4a2fbc2383(15);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 23081308872638537L) | (PeekInt64(s, 6u) - 18859188516290639L) | (PeekInt64(s, 10u) - 21955387490631764L)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
					}
					s.__nfbf985a0b409cfd823ca7453 += 14;
					if (PeekUInt16(s, 0u) == 62)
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
			s.__n25847212264bcb4a2fbc2383(13);
			// ANNOTATIONS needs four comparisons of mixed widths, twelve units in total, to match
			// its name.
			if (PeekUInt16(s, 0u) == 60 && PeekUInt16(s, 1u) == 65 && ((PeekInt64(s, 1u) - 22236858172702785L) | (PeekInt64(s, 5u) - 20548034081390676L) | (long)(PeekUInt32(s, 9u) - 5111887u) | (long)(PeekUInt16(s, 11u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
			{
				s.__nfbf985a0b409cfd823ca7453 += 12;
				result.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out var bScanEndTag9);
				if (bScanEndTag9)
				{
					s.__n25847212264bcb4a2fbc2383(14);
					if (((long)(PeekUInt32(s, 0u) - 3080252u) | (PeekInt64(s, 2u) - 22236858172702785L) | (PeekInt64(s, 6u) - 20548034081390676L) | (long)(PeekUInt32(s, 10u) - 5111887u) | (long)(PeekUInt16(s, 12u) - 83)) != 0L)
					{
						s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
					}
					s.__nfbf985a0b409cfd823ca7453 += 13;
					if (PeekUInt16(s, 0u) == 62)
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
			// After the last child, the scanner call runs once more at the restored counter value.
			// The branch without children makes the same call.
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		// The result is returned with every absent attribute or optional child left null.
		return result;
	}
}
