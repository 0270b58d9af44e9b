/*
 * Wraps one MEMORY_SECTION_TYPE__SIMPLE enum value as an XML element that carries optional S and T
 * attributes. ToXml writes the element through __n2db1beb22c24b1d2b270bcc3 and then a CRLF,
 * translating the value through c.e.zs. FromXml opens a scanner on the string with the element
 * name "MEMORY-SECTION-TYPE" and lets ocj rebuild the object, using the same c.e.zs to map the
 * text back to an enum index.
 */
using ValreRex.Xml.Dialects.File_MEMORY_SECTION_TYPE;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using oop=d.h.oop;

namespace ValreRex.ASLL;

public partial class MEMORY_SECTION_TYPE : ARObjectBase
{
	/// <summary>
	/// Not assigned by ocj when the element has no content, so it keeps its default there.
	/// </summary>
	protected MEMORY_SECTION_TYPE__SIMPLE m_Value;

	public MEMORY_SECTION_TYPE__SIMPLE Value
	{
		get
		{
			return m_Value;
		}
		set
		{
			m_Value = value;
		}
	}

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		oop.__n27e57941036901c1dd22e0d4();
		__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
		sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
	}

	internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// 19 is the length of "MEMORY-SECTION-TYPE", and each attribute character counts eight.
		// For a 4-character tag with S of 2 characters and no T: 5+4+5+16+5+0+19+12 = 66.
		var sTagName_iLength = 5 + sTag.Length + 5 + (m_S!= null ? m_S.Length* 8: 0) + 5 + (m_T!= null ? m_T.Length* 8: 0) + 19 + 12;
		sbXml.__n25847212264bcb4a2fbc2383((uint)sTagName_iLength);
		sbXml.__n34ba19e9bfdbd1b774bd8080('<');
		sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
		// When the caller already expects this type name, no xsi:type is written.
		if (sType != "MEMORY-SECTION-TYPE")
			sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MEMORY-SECTION-TYPE\"");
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

		sbXml.__n34ba19e9bfdbd1b774bd8080('>');
		// The guard allows indices 0 through 12. Higher values produce an element with no text
		// between the tags.
		if ((int)m_Value < 13)
			sbXml.__nb34cdb7d35bdf9c33b336216(c.e.zs[(int)m_Value]);
		sbXml.__n6d83278b37037cb5896dce68(sTag);
	}

	public static MEMORY_SECTION_TYPE FromXml(string sXml)
	{
		oop.__n27e57941036901c1dd22e0d4();

		// The scanner is disposed when ocj returns or throws, and ocj's out flag is ignored.
		using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "MEMORY-SECTION-TYPE", false))
		{
			return ocj(sc, out var _);
		}
	}

	internal unsafe static MEMORY_SECTION_TYPE ocj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
	{
		MEMORY_SECTION_TYPE result = new MEMORY_SECTION_TYPE();
		bool bHasS = false;
		bool bHasT = false;
		while (true)
		{
			s.__n5e747b5623309ecb8547ce49();
			s.__n25847212264bcb4a2fbc2383(2);
			// The context name is switched to "S", then "T", before each test, and cleared after
			// the loop.
			s.__n24ab43d3dfc57203cd8291af= "S";
			// The scanner position is in UTF-16 units, so it is doubled to make a byte offset. Two
			// units are compared at once, and the position advances by 2 on a match.
			if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 3997779)
			{
				s.__nfbf985a0b409cfd823ca7453 += 2u;
				// A repeated S is an error rather than an overwrite. The same holds for T below.
				if (bHasS)
					throw new XmlScanException(Error.XML_ENCODING_ERROR, "S", s.__nc56c8504fd170a4b9af90909);
				result.m_S = s.__n895a7a184db74916e849a5ff();
				bHasS = true;
				continue;
			}
			s.__n24ab43d3dfc57203cd8291af= "T";
			if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 3997780)
			{
				s.__nfbf985a0b409cfd823ca7453 += 2u;
				if (bHasT)
					throw new XmlScanException(Error.XML_ENCODING_ERROR, "T", s.__nc56c8504fd170a4b9af90909);
				result.m_T = s.__n895a7a184db74916e849a5ff();
				bHasT = true;
				continue;
			}
			// The loop stops at a one-unit or a two-unit terminator. Other content is passed to
			// __n81a45d805e05f83160c284ff before retrying.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 62))
				break;
			s.__n81a45d805e05f83160c284ff();
		}
		s.__n24ab43d3dfc57203cd8291af= null;
		bScanEndTag = true;
		// The one-unit form is consumed here, keeping bScanEndTag true. The two-unit form defers
		// to __nfe493f531edc16447b242354.
		if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
			// The lookup in c.e.zs yields an index that is cast to the enum without a range check
			// here.
			result.m_Value = (MEMORY_SECTION_TYPE__SIMPLE)s.__n867158a931035263b7c6a2c1(c.e.zs);
			s.__n5e747b5623309ecb8547ce49();
		}
		else
		{
			s.__n5e747b5623309ecb8547ce49();
		}
		return result;
	}
}
