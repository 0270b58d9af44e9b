/*
 * Converts a SYMBOL-STRING element, whose S, T and NAME-PATTERN attributes and text content map to
 * fields, between objects and XML. ToXml delegates to __n2db1beb22c24b1d2b270bcc3, which writes
 * the start tag with any non-null attributes and then puts the text directly after '>'. FromXml
 * wraps ScanXml, which loops over the attributes, rejects repeats, and then reads the text content
 * unless the start tag ends in '/>' and __nfe493f531edc16447b242354 returns false.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYMBOL_STRING;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SYMBOL_STRING : ARObjectBase
	{

		// Construction
		// ============

		public SYMBOL_STRING() {}

		// Properties
		// ==========

		/// <summary>
		/// name-pattern.
		/// </summary>
		protected string m_NAME_PATTERN;
		public string NAME_PATTERN
		{
			get { return m_NAME_PATTERN; }
			set { m_NAME_PATTERN = value; }
		}

		/// <summary>
		/// value.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		// Methods
		// =======

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: the tag SYMBOL-STRING (13 characters) with a NAME-PATTERN of 4
			// characters and S and T null gives 5+13+5+0+5+0+16+32+13+12 = 101.
			int size =
				5 + sTag.Length +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				16 + (m_NAME_PATTERN != null ? m_NAME_PATTERN.Length * 8 : 0) +
				13 + 12;

			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "SYMBOL-STRING")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SYMBOL-STRING\"");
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
			if (m_NAME_PATTERN != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" NAME-PATTERN=\"");
				sbXml.__n3a49d911419a67196df561c9(m_NAME_PATTERN);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// No line break follows '>' here, unlike in SYMBOL_PROPS, so the text starts right
			// after the tag; a null Value leaves the element with no content.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SYMBOL_STRING FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SYMBOL-STRING", false))
			{
				bool bScanEndTag;

				return ScanXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static SYMBOL_STRING ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			SYMBOL_STRING obj = new SYMBOL_STRING();

			// Attributes
			bool bHaveS = false;
			bool bHaveT = false;
			bool bHaveN = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// 13 equals the widest attribute comparison below, which is the 13 characters
				// tested for NAME-PATTERN.
				s.__n25847212264bcb4a2fbc2383(13);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779U)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bHaveS)
						throw new XmlScanException(Error.AttrAlreadyDefined, "S", s.__nc56c8504fd170a4b9af90909);
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bHaveS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997780U)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (bHaveT)
							throw new XmlScanException(Error.AttrAlreadyDefined, "T", s.__nc56c8504fd170a4b9af90909);
						obj.m_T = s.__n895a7a184db74916e849a5ff();
						bHaveT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "NAME-PATTERN";
						// The first-character test runs before the packed reads over offsets 0
						// through 12. A match moves the position 13 characters on, to the value.
						if (
							*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 'N' &&
							(
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) ^ 19422104109776974L |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4)) ^ 23644177221812269L |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8)) ^ 21955400375271508L |
							(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12)) ^ 61
							) == 0)
						{
							s.__nfbf985a0b409cfd823ca7453 += 13;
							if (bHaveN)
								throw new XmlScanException(Error.AttrAlreadyDefined, "NAME-PATTERN", s.__nc56c8504fd170a4b9af90909);
							obj.m_NAME_PATTERN = s.__n895a7a184db74916e849a5ff();
							bHaveN = true;
						}
						else
						{
							// Attributes other than these three go to __n81a45d805e05f83160c284ff.
							// A repeat of any of the three throws AttrAlreadyDefined through its
							// bHave flag.
							if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' ||
								*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' &&
								*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == '>')
								break;
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			bScanEndTag = true;
			// A '>' leaves the position at the text. The other case is the '/' of '/>', where
			// __nfe493f531edc16447b242354 decides, and a false answer leaves Value null.
			if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				// Value is the result of __n07a82d4871b7af9b64a27f37 followed by that of
				// __n2b556f842dd784d15915e97c. Storing the first in sValue makes the two calls run
				// in that order.
				string sValue = s.__n07a82d4871b7af9b64a27f37();
				obj.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();

			return obj;
		}
	}
}
