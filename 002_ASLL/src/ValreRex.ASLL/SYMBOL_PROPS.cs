/*
 * Converts a SYMBOL-PROPS element, with optional S and T attributes and SHORT-NAME,
 * SHORT-NAME-FRAGMENTS and SYMBOL children, between objects and XML. ToXml delegates to
 * __n2db1beb22c24b1d2b270bcc3, which writes the start tag with any non-null attributes and then
 * the non-null children in that fixed order. FromXml wraps ScanXml, which first loops over
 * attributes and then reads the three children in the same order the writer emits them. Each child
 * is found by comparing packed constants against the scanner's buffer, and its contents are left
 * to that child type's ScanXml. SHORT-NAME is required, while the other two may be absent.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYMBOL_PROPS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class SYMBOL_PROPS : ARReferrable
	{
		// Construction
		// ============

		public SYMBOL_PROPS() {}

		// Properties
		// ==========

		/// <summary>
		/// short-name-fragments.
		/// </summary>
		protected SYMBOL_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		public SYMBOL_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/// <summary>
		/// symbol.
		/// </summary>
		protected C_IDENTIFIER m_SYMBOL;
		public C_IDENTIFIER SYMBOL
		{
			get { return m_SYMBOL; }
			set { m_SYMBOL = value; }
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
			// Worked example: the tag SYMBOL-PROPS (12 characters) with S null and T of 3
			// characters gives 5+12+5+0+5+24+12+12 = 75. The children do not enter this figure.
			int size =
				5 + sTag.Length +
				5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				12 + 12;

			sbXml.__n25847212264bcb4a2fbc2383((uint)size);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when sType is some name other than
			// SYMBOL-PROPS.
			if (sType != "SYMBOL-PROPS")
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SYMBOL-PROPS\"");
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
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

			// Children are written in the order ScanXml reads them. Any other order would make
			// ScanXml throw for a missing SHORT-NAME or leave later children unread.
			if (m_SHORT_NAME != null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			if (m_SHORT_NAME_FRAGMENTS != null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_SYMBOL != null)
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "C-IDENTIFIER");

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SYMBOL_PROPS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SYMBOL-PROPS", false))
			{
				bool bScanEndTag;

				return ScanXml(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads the attributes and children of a start tag whose '&lt;' and name the caller has
		/// already stepped past, and returns a new object. bScanEndTag tells the caller whether it
		/// must still check an end tag, as the nested scans here do.
		/// </summary>
		internal unsafe static SYMBOL_PROPS ScanXml(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			SYMBOL_PROPS obj = new SYMBOL_PROPS();

			bool bHaveS = false;
			bool bHaveT = false;
			// Each pass calls __n5e747b5623309ecb8547ce49, then tries S, then T, then the end of
			// the start tag. __n24ab43d3dfc57203cd8291af holds the name being tried and is cleared
			// after the loop.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(2);
				s.__n24ab43d3dfc57203cd8291af = "S";
				// Two characters are compared as one uint; on a match the position moves past them
				// and the value is read by __n895a7a184db74916e849a5ff.
				if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 3997779U)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// bHaveS and bHaveT make a repeated attribute on one element throw
					// AttrAlreadyDefined instead of overwriting the first value.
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
						// The loop stops at '>' or '/>' without consuming them; any other text
						// goes to __n81a45d805e05f83160c284ff and the loop runs again.
						if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' ||
							*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' &&
							*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == '>')
							break;
						s.__n81a45d805e05f83160c284ff();
					}
				}
			}
			s.__n24ab43d3dfc57203cd8291af = null;

			bScanEndTag = true;
			// After the loop the position is on '>' or on the '/' of '/>'. Only '>' sets
			// bScanEndTag directly; the other case asks __nfe493f531edc16447b242354, and a false
			// answer skips all children.
			if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
				bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				// SHORT-NAME
				s.__n5e747b5623309ecb8547ce49();
				// Each child raises the depth and stores its name there, then lowers it again
				// afterwards, whether or not the child was found.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				s.__n25847212264bcb4a2fbc2383(12);
				// The test on the character at offset 2 runs first, so most other tags fail before
				// the wide comparison. The packed reads cover offsets 1 through 10, and
				// __nc8d19c0233e2ff22d8e08c18 checks index 11. No match throws NodeNotFound, since
				// this child is required.
				if (
					*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '<' &&
					*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 'H' &&
					(
					(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) ^ 23081287397408851L |
					(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) ^ 18296208496590932L |
					(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) ^ 4522061U
					)
					== 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bScanEndTagIdentifiable;
					obj.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bScanEndTagIdentifiable);
					// When the child had content, its end tag is compared over 12 characters and a
					// mismatch goes to __ne0e72642323c3b9944a1ee93. The position then moves 12 on,
					// and a '>' is consumed or handed to __nf4a8642634f5dd9ed1159f35.
					if (bScanEndTagIdentifiable)
					{
						s.__n25847212264bcb4a2fbc2383(13);
						if ((
								(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) ^ 3080252U |
								(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) ^ 23081287397408851L |
								(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) ^ 18296208496590932L |
								(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) ^ 4522061U
							) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				else
					throw new XmlScanException(Error.NodeNotFound, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				s.__n422bc3492ff34cb974613531--;

				// SHORT-NAME-FRAGMENTS[0..1]
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22);
				// This child is optional. When the test fails, the member stays null and scanning
				// moves on to SYMBOL at the same position. The reads cover offsets 1 through 20,
				// and index 21 goes to __nc8d19c0233e2ff22d8e08c18.
				if (
					*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '<' &&
					*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 'H' &&
					(
						(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) ^ 23081287397408851L |
						(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) ^ 18296208496590932L |
						(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 9)) ^ 19703441647796301L |
						(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 13)) ^ 21673878153658450L |
						(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 17)) ^ 23362783849349189L
					) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					bool bScanEndTagIdentifiable;
					obj.m_SHORT_NAME_FRAGMENTS = SYMBOL_PROPSSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTagIdentifiable);
					// Same end-tag handling as SHORT-NAME, but over 22 characters: a mismatch goes
					// to __ne0e72642323c3b9944a1ee93 and the position then moves 22 on.
					if (bScanEndTagIdentifiable)
					{
						s.__n25847212264bcb4a2fbc2383(23);
						if ((
							(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) ^ 3080252U |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) ^ 23081287397408851L |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) ^ 18296208496590932L |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 10)) ^ 19703441647796301L |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 14)) ^ 21673878153658450L |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 18)) ^ 23362783849349189L
							) != 0)
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}

				s.__n422bc3492ff34cb974613531--;

				// SYMBOL
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SYMBOL";
				s.__n25847212264bcb4a2fbc2383(8);
				// With no else branch, SYMBOL is optional too. Its test reads offsets 1 through 6
				// and passes index 7 on.
				if (
					*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '<' &&
					*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2) == 'Y' &&
					(
						(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1)) ^ 18577679181217875L |
						(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 5)) ^ 4980815U
					) == 0 &&
					s.__nc8d19c0233e2ff22d8e08c18(7))
				{
					s.__nfbf985a0b409cfd823ca7453 += 7;
					bool bScanEndTagIdentifiable;
					obj.m_SYMBOL = C_IDENTIFIER.ScanXml(s, out bScanEndTagIdentifiable);
					if (bScanEndTagIdentifiable)
					{
						s.__n25847212264bcb4a2fbc2383(9);
						if ((
							(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) ^ 3080252U |
							(*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 2)) ^ 18577679181217875L |
							(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 6)) ^ 4980815U
							) != 0)
							s.__ne0e72642323c3b9944a1ee93("SYMBOL");
						s.__nfbf985a0b409cfd823ca7453 += 8;
						if (*(char*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
							s.__nf4a8642634f5dd9ed1159f35();
					}
				}
				s.__n422bc3492ff34cb974613531--;

				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();

			return obj;
		}
	}
}
