/*
 * Converts an element with two optional children, INPLACE and TYPE-REFERENCE-REF, plus S and T
 * attributes, between this object and XML text. The S and T fields are not declared in this class;
 * they come from ARObjectBase. On write, the opening tag and its attributes go out first, then
 * each non-null child through its own ToXml, then the closing tag. On read, cyr takes attributes
 * in any order, then children in a fixed order, handing them to BOOLEAN.nvw and the reference
 * type's cyq. All read state lives on the shared scanner: a position into a character buffer and a
 * stack of element names.
 */
using ValreRex.Xml.Dialects.File_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER;
using System;
using System.Xml;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Implementation Data Type Element Qualifier.
	/// </summary>
	public class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER : ARObjectBase
	{
		/// <summary>
		/// Null means the child is left out on write, and it stays null when the element is absent
		/// on read.
		/// </summary>
		protected BOOLEAN m_INPLACE;
		protected CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF m_TYPE_REFERENCE_REF;
		public BOOLEAN INPLACE
		{
			get { return m_INPLACE; }
			set { m_INPLACE = value; }
		}
		public CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF TYPE_REFERENCE_REF
		{
			get { return m_TYPE_REFERENCE_REF; }
			set { m_TYPE_REFERENCE_REF = value; }
		}
		/// <summary>
		/// Writes the element through the internal writer, then a CR LF after its closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The fixed terms cover markup and attribute names, and each character of S and T
			// counts 8. For example, tag "QUAL" (4 chars) with a 3-char S and no T gives
			// 5+4+5+24+5+0+46+12 = 101.
			Int32 nSize =
				5 + sTag.Length +
				5 + (null != m_S ? m_S.Length * 8 : 0) +
				5 + (null != m_T ? m_T.Length * 8 : 0) +
				46 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller's declared type differs from this element's
			// own name.
			if (sType != "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIER")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIER\"");
			}
			if (null != m_S)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_T)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The opening tag ends with '>' and CR LF, so each child starts on its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// cyr probes INPLACE before TYPE-REFERENCE-REF and never goes back. If this write
			// order were swapped, an INPLACE written after the reference would not be read back.
			if (null != m_INPLACE)
			{
				m_INPLACE.ToXml(sbXml, "INPLACE", "BOOLEAN");
			}
			if (null != m_TYPE_REFERENCE_REF)
			{
				m_TYPE_REFERENCE_REF.ToXml(sbXml, "TYPE-REFERENCE-REF", "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIERTYPE-REFERENCE-REF");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is built over the whole string with the expected root name. The using block
		/// disposes it whether cyr returns or throws.
		/// </summary>
		public static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			bool bScanEndTag;
			global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIER", false);
			using (scanner)
			{
				return cyr(scanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Reads from a scanner positioned inside this element's opening tag. bScanEndTag is true
		/// when the tag ended with '&gt;'; for "/&gt;" it takes the result of
		/// __nfe493f531edc16447b242354.
		/// </summary>
		internal static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER cyr(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER result = new CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER();
				// These flags mark attributes already read. A second S or T throws
				// XmlScanException with error 29.
				Boolean hakS = false;
				Boolean hakT = false;
				while (true) 
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(2);
					// Stores the attribute name being tried on the scanner; it is reset to null
					// once the attribute loop ends.
					s.__n24ab43d3dfc57203cd8291af = "S";
					// Compares two UTF-16 chars in one 32-bit read, with 'S' in the low 16 bits
					// and '=' in the high 16 bits. A match consumes both chars before the value is
					// read.
					if (*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == (UInt32)((UInt32)'S' | ((UInt32)'=' << 16)))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (hakS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((Error)29, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						hakS = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "T";
					if (*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == (UInt32)((UInt32)'T' | ((UInt32)'=' << 16)))
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if (hakT)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((Error)29, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						hakT = true;
						continue;
					}
					// The loop ends at '>' or "/>". Any other text at the position goes to
					// __n81a45d805e05f83160c284ff, and the loop tries again.
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' ||
							*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' &&
							*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>')
					{
						break;
					}
					s.__n81a45d805e05f83160c284ff();
				}
				s.__n24ab43d3dfc57203cd8291af = null;
				bScanEndTag = true;
				// A plain '>' is consumed here. For "/>" the position is left unchanged for
				// __nfe493f531edc16447b242354.
				if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
				{
					s.__nfbf985a0b409cfd823ca7453 += 1;
				}
				else
				{
					bScanEndTag = s.__nfe493f531edc16447b242354();
				}
				if (bScanEndTag)
				{
					s.__n5e747b5623309ecb8547ce49();
					// INPLACE
					s.__n422bc3492ff34cb974613531 += 1;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INPLACE";
					s.__n25847212264bcb4a2fbc2383(9);
					// First does a cheap check for '<' and 'I'. It then XORs reads of 4, 2 and 1
					// chars ("INPL", "AC", "E") against the expected text; any differing bit makes
					// the OR non-zero. __nc8d19c0233e2ff22d8e08c18(8) must also hold.
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == (UInt16)'<' &&
							*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == (UInt16)'I' &&
							(*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1))
							^ ((Int64)('I') | ((Int64)('N') << 16) | ((Int64)('P') << 32) | ((Int64)('L') << 48)) | (Int64)(*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) ^ ((UInt32)'A' | ((UInt32)'C' << 16))) | (Int64)(*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 7)) ^ ((UInt16)'E'))) == 0L
							&& s.__nc8d19c0233e2ff22d8e08c18(8))
					{
						// Moves past the 8 chars of "<INPLACE".
						s.__nfbf985a0b409cfd823ca7453 += 8;
						Boolean bInplaceEndTag;
						result.m_INPLACE = BOOLEAN.nvw(s, out bInplaceEndTag);
						if (bInplaceEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(10);
							// Expects "</INPLACE", which is 2 + 7 = 9 chars, the amount the
							// position moves next. A mismatch passes the name to
							// __ne0e72642323c3b9944a1ee93.
							if ((*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ ((UInt32)'<' | ((UInt32)'/' << 16)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))
									^ ((Int64)('I') | ((Int64)('N') << 16) | ((Int64)('P') << 32) | ((Int64)('L') << 48)) | (Int64)(*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) ^ ((UInt32)'A' | ((UInt32)'C' << 16))) | (Int64)(*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) ^ ((UInt16)'E'))) != 0L)
							{
								s.__ne0e72642323c3b9944a1ee93("INPLACE");
							}
							s.__nfbf985a0b409cfd823ca7453 += 9;
							// A closing '>' is consumed directly; anything else goes to
							// __nf4a8642634f5dd9ed1159f35.
							if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
							{
								s.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
					// TYPE-REFERENCE-REF
					s.__n422bc3492ff34cb974613531 += 1;
					s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TYPE-REFERENCE-REF";
					s.__n25847212264bcb4a2fbc2383(20);
					// Same test for "<TYPE-REFERENCE-REF": after '<' and 'T', reads of 4, 4, 4, 4
					// and 2 chars from offset 1 cover all 18 name chars.
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == (UInt16)'<' &&
							*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == (UInt16)'T' &&
							(*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1))
							^ ((Int64)('T') | ((Int64)('Y') << 16) | ((Int64)('P') << 32) | ((Int64)('E') << 48)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5)) ^ ((Int64)('-') | ((Int64)('R') << 16) | ((Int64)('E') << 32) | ((Int64)('F') << 48)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9)) ^ ((Int64)('E') | ((Int64)('R') << 16) | ((Int64)('E') << 32) | ((Int64)('N') << 48)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13)) ^ ((Int64)('C') | ((Int64)('E') << 16) | ((Int64)('-') << 32) | ((Int64)('R') << 48)) | (Int64)(*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17)) ^ ((UInt32)'E' | ((UInt32)'F' << 16)))) == 0L
							&& s.__nc8d19c0233e2ff22d8e08c18(19))
					{
						// Moves past the 19 chars of '<' plus the name.
						s.__nfbf985a0b409cfd823ca7453 += 19;
						Boolean bTypeReferenceEndTag;
						result.m_TYPE_REFERENCE_REF = CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF.cyq(s, out bTypeReferenceEndTag);
						if (bTypeReferenceEndTag)
						{
							s.__n25847212264bcb4a2fbc2383(21);
							// "</TYPE-REFERENCE-REF" is 2 + 18 = 20 chars, matching the advance
							// below.
							if ((*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) ^ ((UInt32)'<' | ((UInt32)'/' << 16)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2))
									^ ((Int64)('T') | ((Int64)('Y') << 16) | ((Int64)('P') << 32) | ((Int64)('E') << 48)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6)) ^ ((Int64)('-') | ((Int64)('R') << 16) | ((Int64)('E') << 32) | ((Int64)('F') << 48)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10)) ^ ((Int64)('E') | ((Int64)('R') << 16) | ((Int64)('E') << 32) | ((Int64)('N') << 48)) | *(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14)) ^ ((Int64)('C') | ((Int64)('E') << 16) | ((Int64)('-') << 32) | ((Int64)('R') << 48)) | (Int64)(*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18)) ^ ((UInt32)'E' | ((UInt32)'F' << 16)))) != 0L)
							{
								s.__ne0e72642323c3b9944a1ee93("TYPE-REFERENCE-REF");
							}
							s.__nfbf985a0b409cfd823ca7453 += 20;
							if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
							{
								s.__nfbf985a0b409cfd823ca7453 += 1;
							}
							else
							{
								s.__nf4a8642634f5dd9ed1159f35();
							}
						}
					}
					s.__n422bc3492ff34cb974613531 -= 1;
					s.__n5e747b5623309ecb8547ce49();
				}
				else
				{
					// Taken when bScanEndTag is false; no children are read, and both stay null.
					s.__n5e747b5623309ecb8547ce49();
				}
				return result;
			}
		}
	}
}
