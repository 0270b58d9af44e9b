/*
 * Writes a reference element to XML and parses it back. ToXml wraps the internal writer. That
 * writer emits a start tag with the DEST attribute and whichever of S, T, BASE, BLUEPRINT-VALUE
 * and INDEX are non-null, then the text Value and the end tag. FromXml opens a scanner over a
 * string and passes it to hio. hio matches attribute names by comparing packed characters directly
 * in the scanner's buffer, rejects repeated attributes, requires DEST and then reads the element
 * text.
 */
using ValreRex.Xml.Dialects.File_HW_TYPEHW_TYPE_REF;
using System;

namespace ValreRex.ASLL
{
	public
	partial class
	HW_TYPEHW_TYPE_REF : 
		ARRefBase
	{

		/// <summary>
		/// DEST is written on every serialization and is required when parsing; hio throws if the
		/// start tag lacks it.
		/// </summary>
		protected  HW_TYPE__SUBTYPES_ENUM   m_DEST; //XmlAttribute
		/// <summary>
		/// Element text; when null nothing is written between the start and end tags.
		/// </summary>
		protected	String	m_Value;	//XmlText

		public HW_TYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set{ m_DEST = value;} }
		public String Value { get { return m_Value; } set{ m_Value = value;} }

		public 
		override
		void
		ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The internal writer stops at the end of the element, so this public entry point
			// appends the CR LF line break after it.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal
		
		void
		__n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This is a fixed allowance for the markup plus eight per character of each non-null
			// attribute value. For the eleven-character tag HW-TYPE-REF with every optional value
			// null, the sum is 5+11+8+7+5+5+8+19+9+18+12 = 107.
			int iRequiredSize =
				5 + sTag.Length
				+ 8
				+ 7
				+ 5 + (m_S != null ? m_S.Length * 8 : 0)
				+ 5 + (m_T != null ? m_T.Length * 8 : 0)
				+ 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
				+ 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
				+ 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
				+ 18 + 12;
			
			sbXml.__n25847212264bcb4a2fbc2383((uint)iRequiredSize);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's expected type name differs from this
			// class's type name, so the element still states its concrete type.
			if (sType != "HW-TYPEHW-TYPE-REF") sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"HW-TYPEHW-TYPE-REF\"");
			// The DEST attribute name and its closing quote are always emitted, even when the
			// guarded value write below is skipped.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((Int32)m_DEST < 1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.od[(Int32)m_DEST]);

			sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			
			// Optional attributes appear only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX. An empty string still produces an empty attribute.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080("" + " S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080("" + " T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BASE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080("" + " BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_BLUEPRINT_VALUE != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080("" + " BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_INDEX != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080("" + " INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			
			// Separate start and end tags are written even without text; the element is never
			// self-closing.
			if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static
		HW_TYPEHW_TYPE_REF
		FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when parsing throws. The end-tag flag from
			// hio is not needed here and is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HW-TYPE-REF", false))
			{
				Boolean bScanEndTag;
				return hio(s, out bScanEndTag);
			}
		}


		internal 
		static
		unsafe
		HW_TYPEHW_TYPE_REF
		hio(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
		{
			HW_TYPEHW_TYPE_REF o = new HW_TYPEHW_TYPE_REF();
			// Each attribute gets a flag recording whether it was already seen, so a second
			// occurrence throws and a missing DEST is detected after the loop.
			Boolean b_DEST = false;
			Boolean b_S = false;
			Boolean b_T = false;
			Boolean b_BASE = false;
			Boolean b_BLUEPRINT_VALUE = false;
			Boolean b_INDEX = false;

			
			// Each pass matches one attribute at the current offset and continues. The loop ends
			// only at '>' or '/>'; anything unmatched is passed to __n81a45d805e05f83160c284ff
			// before the next pass.
			for (;;) {
				s.__n5e747b5623309ecb8547ce49();

				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Characters are compared several at a time. On a little-endian machine each
				// 16-bit char fills its own slot, first char in the low bits, so "DEST" is one
				// Int64 and '=' a UInt16. The differences are ORed and give zero only when every
				// chunk matches; the check on the second character rejects most other names
				// cheaply.
				if (
					s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (Char)('E')
					|| (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							- (Int64)('D' + 'E' * 0x10000L + 'S' * 0x100000000L + 'T' * 0x1000000000000L)
					| (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)
							- (Char)'=')) != 0
				) {
				}
				else {
					// Skips the five characters of DEST= so the offset points at the value.
					s.__nfbf985a0b409cfd823ca7453 += 5;

					if(b_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Spprttd, "DEST", s.__nc56c8504fd170a4b9af90909);
					o.m_DEST = (HW_TYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.od);
					b_DEST = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "S";
				// S= fits in one UInt32. Requiring '=' keeps a longer name that starts with S from
				// matching here.
				if (
					*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							- (UInt32)('S' + '=' * 0x10000U) != 0
				) {
				}
				else {
					s.__nfbf985a0b409cfd823ca7453 += 2;

					if(b_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Spprttd, "S", s.__nc56c8504fd170a4b9af90909);
					o.m_S = s.__n895a7a184db74916e849a5ff();
					b_S = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				if (
					*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							- (UInt32)('T' + '=' * 0x10000U) != 0
				) {
				}
				else {
					s.__nfbf985a0b409cfd823ca7453 += 2;

					if(b_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Spprttd, "T", s.__nc56c8504fd170a4b9af90909);
					o.m_T = s.__n895a7a184db74916e849a5ff();
					b_T = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (
					s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (Char)('A')
					|| (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							- (Int64)('B' + 'A' * 0x10000L + 'S' * 0x100000000L + 'E' * 0x1000000000000L)
					| (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)
							- (Char)'=')) != 0
				) {
				}
				else {
					s.__nfbf985a0b409cfd823ca7453 += 5;

					if(b_BASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Spprttd, "BASE", s.__nc56c8504fd170a4b9af90909);
					o.m_BASE = s.__n895a7a184db74916e849a5ff();
					b_BASE = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// BLUEPRINT-VALUE= is 16 characters, checked as four Int64 chunks of four
				// characters each.
				if (
					s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (Char)('L')
					|| (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							- (Int64)('B' + 'L' * 0x10000L + 'U' * 0x100000000L + 'E' * 0x1000000000000L)
					| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)
							- (Int64)('P' + 'R' * 0x10000L + 'I' * 0x100000000L + 'N' * 0x1000000000000L)
					| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8)
							- (Int64)('T' + '-' * 0x10000L + 'V' * 0x100000000L + 'A' * 0x1000000000000L)
					| *(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12)
							- (Int64)('L' + 'U' * 0x10000L + 'E' * 0x100000000L + '=' * 0x1000000000000L)) != 0
				) {
				}
				else {
					s.__nfbf985a0b409cfd823ca7453 += 16;

					if(b_BLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Spprttd, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					b_BLUEPRINT_VALUE = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// INDEX= is six characters: four in an Int64, then X and '=' in a UInt32.
				if (
					s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] != (Char)('N')
					|| (*(Int64*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							- (Int64)('I' + 'N' * 0x10000L + 'D' * 0x100000000L + 'E' * 0x1000000000000L)
					| *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)
							- (UInt32)('X' + '=' * 0x10000U)) != 0
				) {
				}
				else {
					s.__nfbf985a0b409cfd823ca7453 += 6;

					if(b_INDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Spprttd, "INDEX", s.__nc56c8504fd170a4b9af90909);
					o.m_INDEX = s.__n895a7a184db74916e849a5ff();
					b_INDEX = true;
					continue;
				}

				// '>' or '/>' ends the attribute list. The offset is left on that character for
				// the checks after the loop.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (Char)('>')) break;
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (Char)('/')
					&&	s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == (Char)('>')) break;

				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			// A start tag without DEST throws XpctdTtrbt naming the type.
			if(!b_DEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XpctdTtrbt, "HW-TYPEHW-TYPE-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// After '>' the offset moves past it and bScanEndTag stays true. Otherwise the tag
			// ended with '/>' and the flag comes from __nfe493f531edc16447b242354.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (Char)('>')) s.__nfbf985a0b409cfd823ca7453 += 1;
			else bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				String sInitialText = s.__n07a82d4871b7af9b64a27f37();
				// Text is read only when bScanEndTag is true, and the two scanned parts are
				// concatenated. When the flag is false, Value stays null.
				o.m_Value = sInitialText + s.__n2b556f842dd784d15915e97c();
				
				s.__n5e747b5623309ecb8547ce49();
			} else {
				
			s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}
