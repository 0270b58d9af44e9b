/*
 * Converts a SEC_OC_JOB_MAPPING object to XML text and back. ToXml writes an opening tag, with an
 * optional xsi:type and the S, T and UUID attributes, then each non-null child element through
 * that child's own ToXml, and ends with a writer call given the tag name. FromXml wraps the string
 * in a Native.XmlStreamScanner and passes it to kus. kus reads the three attributes in any order,
 * then the child elements in the same fixed order ToXml writes them, handing each child to its
 * type's reader method. Tag and attribute names are matched by loading raw 16-bit characters
 * through pointers, several characters per integer compare, so the scanner's buffer and index are
 * state that every step shares.
 */
using ValreRex.Xml.Dialects.File_SEC_OC_JOB_MAPPING;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class SEC_OC_JOB_MAPPING : ARIdentifiable
{
	/// <summary>
	/// Both fields start null. ToXml writes nothing for a null field, and kus leaves a field null
	/// when its element is absent from the input.
	/// </summary>
	protected SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS=null;
	protected SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF m_SEC_OC_JOB_REQUIREMENT_REF=null;
	#region Properties
	/// <summary>
	/// Plain get and set with no checks; setting null drops the element from the next ToXml output.
	/// </summary>
	public SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
	public SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF SEC_OC_JOB_REQUIREMENT_REF
	{
		get
		{
			return m_SEC_OC_JOB_REQUIREMENT_REF;
		}
		set
		{
			m_SEC_OC_JOB_REQUIREMENT_REF = value;
		}
	}
	#endregion
	/// <summary>
	/// Public entry point: writes the whole element through the internal writer and then a CR LF
	/// pair, so the element's closing markup ends its own line.
	/// </summary>
	public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		{
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		}
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}
	/// <summary>
	/// Builds the element: a capacity request first, then the opening tag with attributes, a CR LF,
	/// each present child in fixed order, and a final writer call given sTag.
	/// </summary>
	internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Reserves 8 per attribute character plus fixed amounts for the surrounding markup.
		// Example: sTag "SEC-OC-JOB-MAPPING" (18 characters), S and T null and a 36-character UUID
		// gives 5+18+5+0+5+0+8+288+18+12 = 359.
		int nCapacity = 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+ 5+(m_T!=null?m_T.Length*8:0)+ 8+(m_UUID!=null?m_UUID.Length*8:0) +18+12;
		// The estimate goes to the writer as a uint before any markup is written.
		sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// The type attribute is written whenever the caller's expected type name differs from this
		// element's own, including when sType is null. With sType "SEC-OC-JOB-MAPPING" it is
		// omitted.
		if(sType != "SEC-OC-JOB-MAPPING")
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SEC-OC-JOB-MAPPING\"");
		}
		// Attribute values go through a different writer method (__n3a49d911419a67196df561c9) than
		// the literal markup around them, and the quotes are written separately.
		if(m_S != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
			sbXml.__n3a49d911419a67196df561c9(m_S);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if(m_T != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
			sbXml.__n3a49d911419a67196df561c9(m_T);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		if(m_UUID != null)
		{
			sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
			sbXml.__n3a49d911419a67196df561c9(m_UUID);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
		}
		// The opening tag is closed and a CR LF written before any children, so each child starts
		// on a new line.
		sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
		// Children are written only when non-null, in the order SHORT-NAME, SHORT-NAME-FRAGMENTS,
		// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
		// SEC-OC-JOB-REQUIREMENT-REF. kus expects exactly this order, so a change here must be
		// matched there.
		if(m_SHORT_NAME != null)
		{
			m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
		}
		if(m_SHORT_NAME_FRAGMENTS != null)
		{
			m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
		}
		if(m_LONG_NAME != null)
		{
			m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
		}
		if(m_DESC != null)
		{
			m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
		}
		if(m_CATEGORY != null)
		{
			m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
		}
		if(m_ADMIN_DATA != null)
		{
			m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
		}
		if(m_INTRODUCTION != null)
		{
			m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
		}
		if(m_ANNOTATIONS != null)
		{
			m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
		}
		// The type name passed here joins the parent element name with the reference element name.
		if(m_SEC_OC_JOB_REQUIREMENT_REF != null)
		{
			m_SEC_OC_JOB_REQUIREMENT_REF.ToXml(sbXml, "SEC-OC-JOB-REQUIREMENT-REF", "SEC-OC-JOB-MAPPINGSEC-OC-JOB-REQUIREMENT-REF");
		}
		// Last writer call of the element, given the same sTag used to open it.
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}
	/// <summary>
	/// Parses a complete element from a string. The scanner is built with the element name
	/// "SEC-OC-JOB-MAPPING" and false, then handed to kus.
	/// </summary>
	public static SEC_OC_JOB_MAPPING FromXml(string sXml)
	{
		d.h.oop.__n27e57941036901c1dd22e0d4();
		{
		using(global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SEC-OC-JOB-MAPPING", false))
		{
			bool bScanEndTag;
			// kus's bScanEndTag result is discarded here. The using block disposes the scanner
			// once the parsed object is returned.
			return kus(reader, out bScanEndTag);
		}
		}
	}
	/// <summary>
	/// Reads one element starting at the scanner's current index. It first loops over attributes,
	/// then reads child elements in fixed order. It never checks this element's own closing tag:
	/// bScanEndTag tells the caller whether that is still to be done, just as this method checks
	/// each child's closing tag when the child's reader reports true.
	/// </summary>
	internal unsafe static SEC_OC_JOB_MAPPING kus(global::Native.XmlStreamScanner reader, out bool bScanEndTag)
	{
		SEC_OC_JOB_MAPPING obj = new SEC_OC_JOB_MAPPING();
		// One flag per attribute, S, T and UUID, recording which have been read so that a repeat
		// can be rejected.
		bool b1 = false, b2 = false, b3 = false;
		while(true)
		{
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n25847212264bcb4a2fbc2383(5);
			// Before each attribute test the scanner field __n24ab43d3dfc57203cd8291af is set to
			// the name being tested. It is cleared to null once the attribute loop ends.
			reader.__n24ab43d3dfc57203cd8291af = "S";
			// The buffer is indexed in 2-byte characters, so a uint load compares two characters
			// at once. A match means the one-character name S plus the character after it, which
			// is why the index advances by 2.
			if(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 3997779u)
			{
				reader.__nfbf985a0b409cfd823ca7453 += 2;
				// A second S, T or UUID attribute throws XmlScanException with the attribute name.
				// The attributes themselves may come in any order.
				if(b1)
				{
					throw new XmlScanException(Error.__na0d6293b470dc72d1028a18b, "S", reader.__nc56c8504fd170a4b9af90909);
				}
				// The value read by __n895a7a184db74916e849a5ff is stored straight into the field
				// with no further checks.
				obj.m_S = reader.__n895a7a184db74916e849a5ff();
				b1 = true;
				continue;
			}
			reader.__n24ab43d3dfc57203cd8291af = "T";
			if((*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2)) == 3997780u)
			{
				reader.__nfbf985a0b409cfd823ca7453 += 2;
				if(b2)
				{
					throw new XmlScanException(Error.__na0d6293b470dc72d1028a18b, "T", reader.__nc56c8504fd170a4b9af90909);
				}
				obj.m_T = reader.__n895a7a184db74916e849a5ff();
				b2 = true;
				continue;
			}
			reader.__n24ab43d3dfc57203cd8291af = "UUID";
			// UUID is tested in three parts: one character at the index, four characters as a long
			// from the same position, and a fifth character at index+4. Five characters in all,
			// matching the advance of 5 below.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 85 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 19140611954507861) == 0 &&
				((ulong)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +4)*2)) - 61) == 0)
			{
				reader.__nfbf985a0b409cfd823ca7453 += 5;
				if(b3)
				{
					throw new XmlScanException(Error.__na0d6293b470dc72d1028a18b, "UUID", reader.__nc56c8504fd170a4b9af90909);
				}
				obj.m_UUID = reader.__n895a7a184db74916e849a5ff();
				b3 = true;
				continue;
			}
			// The attribute loop ends when either a one-character test at the index or a
			// two-character test at index and index+1 succeeds. Anything else that did not match
			// S, T or UUID goes to __n81a45d805e05f83160c284ff, and the loop tries again.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62 ||
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 47 && *(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) == 62)
				break;
			// Reached only for input that is neither a known attribute nor one of the two exit
			// patterns.
			reader.__n81a45d805e05f83160c284ff();
		} // while
		reader.__n24ab43d3dfc57203cd8291af = null;
		// Starts true. It stays true only in the one-character exit case; otherwise it takes the
		// return value of __nfe493f531edc16447b242354.
		bScanEndTag = true;
		// In the one-character exit case that character is stepped over here.
		if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
			reader.__nfbf985a0b409cfd823ca7453++;
		else
			bScanEndTag = reader.__nfe493f531edc16447b242354();
		// Children are read only when bScanEndTag is true. Otherwise only the reader call in the
		// else branch runs, and every child field stays null.
		if(bScanEndTag)
		{
			reader.__n5e747b5623309ecb8547ce49();
			// Each child attempt raises the scanner's depth counter and stores the expected child
			// name in the array slot at that depth. The counter is lowered again after the
			// attempt.
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME";
			// For each child the argument to this call is the tag name length plus 2 before the
			// opening check, and plus 3 before the closing check. SHORT-NAME has 10 characters, so
			// here 12 and later 13.
			reader.__n25847212264bcb4a2fbc2383(12);
			// Each load's difference from its constant is ORed together, and the whole is zero
			// only when every part matches. For SHORT-NAME, the single characters at index and
			// index+4, longs at index+1 and index+5, and a uint at index+9 cover 11 characters:
			// one lead character plus the 10-character name.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 82 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 23081287397408851L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 18296208496590932L |
				(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 4522061)) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 11)) // SHORT-NAME IDENTIFIER
			{
				// Moves past the lead character and the name (1+10), leaving the index at whatever
				// follows the name for IDENTIFIER.aed.
				reader.__nfbf985a0b409cfd823ca7453 += 11;
				bool bShortNameEnd;
				// The child reader fills the field and reports, through bShortNameEnd, whether
				// this method must check the child's closing tag.
				obj.m_SHORT_NAME = IDENTIFIER.aed(reader, out bShortNameEnd);
				if(bShortNameEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(13);
					// The closing tag is checked as two lead characters, loaded as one uint, plus
					// the name, 12 characters in all. On a mismatch the name is passed to
					// __ne0e72642323c3b9944a1ee93, and the index still advances by 12.
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 23081287397408851L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 18296208496590932L |
						(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 4522061)) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 12;
					// After the closing name, one character is tested and stepped over; if it does
					// not match, __nf4a8642634f5dd9ed1159f35 is called instead.
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			else
				throw new XmlScanException(Error.__n022b015f0bfc60f69c60df1a, "SHORT-NAME", reader.__nc56c8504fd170a4b9af90909);
			// SHORT-NAME is the only child whose absence throws; the else branch just above raises
			// XmlScanException. This decrement followed by the increment below leaves the depth
			// unchanged and overwrites the same name slot with the next child's name.
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
			reader.__n25847212264bcb4a2fbc2383(22);
			// SHORT-NAME-FRAGMENTS is optional: there is no else branch, so on a mismatch the
			// field stays null and parsing moves on to LONG-NAME. The 20-character name is covered
			// by five longs from index+1, and the lead character makes 21.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 82 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 23081287397408851L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 18296208496590932L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 19703441647796301L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 13)*2) - 21673878153658450L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 17)*2) - 23362783849349189L) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18(21))
			{
				reader.__nfbf985a0b409cfd823ca7453 += 21;
				bool bShortNameFragmentsEnd;
				// The fragments reader kuq follows the same contract as the other child readers,
				// returning the object and an end-tag flag.
				obj.m_SHORT_NAME_FRAGMENTS = SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS.kuq(reader, out bShortNameFragmentsEnd);
				if(bShortNameFragmentsEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(23);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 23081287397408851L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 18296208496590932L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 19703441647796301L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 14)*2) - 21673878153658450L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 18)*2) - 23362783849349189L) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 22;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "LONG-NAME";
			reader.__n25847212264bcb4a2fbc2383(11);
			// LONG-NAME has 9 characters: two longs from index+1 and one character at index+9, so
			// 10 with the lead. The closing check covers 11.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 71 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 19985058359083084L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 21673852384706605L |
				((uint)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 69))) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 10)) // LONG-NAME MULTILANGUAGE-LONG-NAME
			{
				reader.__nfbf985a0b409cfd823ca7453 += 10;
				bool bLongNameEnd;
				obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(reader, out bLongNameEnd);
				if(bLongNameEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(12);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 19985058359083084L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 21673852384706605L |
						((uint)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 69))) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("LONG-NAME");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 11;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "DESC";
			reader.__n25847212264bcb4a2fbc2383(6);
			// DESC has only 4 characters, so one long at index+1 covers the whole name. The checks
			// use 6 before the tag, an advance of 5, 7 before the close and an advance of 6.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 67 &&
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 18859179926421572L == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 5)) // DESC MULTI-LANGUAGE-OVERVIEW-PARAGRAPH
			{
				reader.__nfbf985a0b409cfd823ca7453 += 5;
				bool bDescEnd;
				obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(reader, out bDescEnd);
				if(bDescEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(7);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 18859179926421572L) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("DESC");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 6;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "CATEGORY";
			reader.__n25847212264bcb4a2fbc2383(10);
			// CATEGORY has 8 characters, exactly two longs from index+1, with no trailing partial
			// load.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 69 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 19422134174548035L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 25051625119744071L) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 9)) // CATEGORY CATEGORY-STRING
			{
				reader.__nfbf985a0b409cfd823ca7453 += 9;
				bool bCategoryEnd;
				obj.m_CATEGORY = CATEGORY_STRING.afb(reader, out bCategoryEnd);
				if(bCategoryEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(11);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 19422134174548035L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 25051625119744071L) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("CATEGORY");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 10;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
			reader.__n25847212264bcb4a2fbc2383(12);
			// ADMIN-DATA, like SHORT-NAME, has 10 characters, so the same shape is used: two longs
			// and a trailing uint. The constants differ.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 73 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 20548004016816193L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 18296165546917966L |
				(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 4259924)) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 11)) // ADMIN-DATA ADMIN-DATA
			{
				reader.__nfbf985a0b409cfd823ca7453 += 11;
				bool bAdminDataEnd;
				obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(reader, out bAdminDataEnd);
				if(bAdminDataEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(13);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 20548004016816193L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 18296165546917966L |
						(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 4259924)) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 12;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "INTRODUCTION";
			reader.__n25847212264bcb4a2fbc2383(14);
			// INTRODUCTION has 12 characters, covered by three longs from index+1.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 82 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 23081308872638537L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 18859188516290639L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 21955387490631764L) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 13)) // INTRODUCTION DOCUMENTATION-BLOCK
			{
				reader.__nfbf985a0b409cfd823ca7453 += 13;
				bool bIntroductionEnd;
				obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(reader, out bIntroductionEnd);
				if(bIntroductionEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(15);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 23081308872638537L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 18859188516290639L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 21955387490631764L) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 14;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
			reader.__n25847212264bcb4a2fbc2383(13);
			// ANNOTATIONS has 11 characters: two longs (8), a uint (2) and a single character at
			// index+11 (1).
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 79 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 22236858172702785L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 20548034081390676L |
				(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 5111887) |
				((uint)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 11)*2) - 83))) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 12)) // ANNOTATIONS ANNOTATIONS
			{
				reader.__nfbf985a0b409cfd823ca7453 += 12;
				bool bAnnotationsEnd;
				obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(reader, out bAnnotationsEnd);
				if(bAnnotationsEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(14);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 22236858172702785L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 20548034081390676L |
						(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 5111887) |
						((uint)(uint)(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 12)*2) - 83))) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 13;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
			reader.__n422bc3492ff34cb974613531++;
			reader.__n47583fe7b7ca5a7c666238e6[reader.__n422bc3492ff34cb974613531] = "SEC-OC-JOB-REQUIREMENT-REF";
			reader.__n25847212264bcb4a2fbc2383(28);
			// SEC-OC-JOB-REQUIREMENT-REF has 26 characters: six longs from index+1 cover 24 and a
			// uint at index+25 covers the last two. The lead character makes 27, and the closing
			// check covers 28.
			if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 60 &&
				*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453+4)*2) == 45 &&
				(*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +1)*2) - 12666661719310419L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 5)*2) - 20829341554507855L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 9)*2) - 23081141368127567L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 13)*2) - 20548038377406533L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 17)*2) - 19422104110039122L |
				*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 21)*2) - 23081141369307214L |
				((uint)(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 25)*2) - 4587589))) == 0 &&
				reader.__nc8d19c0233e2ff22d8e08c18( 27)) // SEC-OC-JOB-REQUIREMENT-REF SEC-OC-JOB-MAPPINGSEC-OC-JOB-REQUIREMENT-REF
			{
				reader.__nfbf985a0b409cfd823ca7453 += 27;
				bool bRequirementRefEnd;
				// This is the last child read. Anything after it is left to whatever the caller
				// does next.
				obj.m_SEC_OC_JOB_REQUIREMENT_REF = SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF.kur(reader, out bRequirementRefEnd);
				if(bRequirementRefEnd)
				{
					reader.__n25847212264bcb4a2fbc2383(29);
					if(
						(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) - 3080252U |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 +2)*2) - 12666661719310419L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 6)*2) - 20829341554507855L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 10)*2) - 23081141368127567L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 14)*2) - 20548038377406533L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 18)*2) - 19422104110039122L |
						*(long*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 22)*2) - 23081141369307214L |
						((uint)(uint)(*(uint*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453 + 26)*2) - 4587589))) != 0)
					{
						reader.__ne0e72642323c3b9944a1ee93("SEC-OC-JOB-REQUIREMENT-REF");
					}
					reader.__nfbf985a0b409cfd823ca7453 += 28;
					if(*(ushort*)((nint)reader.__nc02178d24f5ed778c06f45b1 + (nint)(reader.__nfbf985a0b409cfd823ca7453)*2) == 62)
						reader.__nfbf985a0b409cfd823ca7453++;
					else
						reader.__nf4a8642634f5dd9ed1159f35();
				}
			}
			// The final decrement returns the depth counter to its value from before the children.
			// The call that follows is the same one made in the no-children branch.
			reader.__n422bc3492ff34cb974613531--;
			reader.__n5e747b5623309ecb8547ce49();
		} // if
		else
			reader.__n5e747b5623309ecb8547ce49();
		// Optional children that were absent or did not match stay null in the returned object.
		return obj;
	}
}
}
