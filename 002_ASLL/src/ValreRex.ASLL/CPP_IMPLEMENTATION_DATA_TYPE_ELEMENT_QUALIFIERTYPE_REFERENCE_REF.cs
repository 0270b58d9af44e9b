/*
 * Converts a reference element between object and XML: a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. Only DEST and Value are declared
 * here; the other attribute fields come from ARRefBase. ToXml writes DEST through c.e.ha indexed
 * by the DEST value, and cyq reads it back by passing c.e.ha to the scanner.
 * CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIER calls cyq for its TYPE-REFERENCE-REF child.
 */
using ValreRex.Xml.Dialects.File_CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF;
using System;
using System.Xml;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: cyq throws if the attribute is missing.
		/// </summary>
		protected CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// The element's text content. If null, nothing is written between the tags; on read it
		/// stays null when the tag had no content.
		/// </summary>
		protected string m_Value;
		public CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// For tag "TYPE-REFERENCE-REF" (18 chars) with no optional attributes, the estimate is
			// 5+18+8+35+5+5+8+19+9+64+12 = 188. Each optional attribute adds 8 per character.
			Int32 nSize =
				5 + sTag.Length +
				8 + 35 +
				5 + (null != m_S ? m_S.Length * 8 : 0) +
				5 + (null != m_T ? m_T.Length * 8 : 0) +
				8 + (null != m_BASE ? m_BASE.Length * 8 : 0) +
				19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) +
				64 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIERTYPE-REFERENCE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIERTYPE-REFERENCE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only DEST values 0 to 2 are looked up; for any value of 3 or more, the attribute is
			// written as DEST="".
			if ((int)m_DEST < 3)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ha[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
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
			if (null != m_BASE)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_INDEX)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// No line break follows '>', so the text value sits directly between the tags.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (null != m_Value)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			bool bScanEndTag;
			// The expected root name is "TYPE-REFERENCE-REF", the child tag name, not the type
			// name.
			global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TYPE-REFERENCE-REF", false);
			using (scanner)
			{
				return cyq(scanner, out bScanEndTag);
			}
		}
		internal static CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF cyq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			unsafe
			{
				CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF result = new CPP_IMPLEMENTATION_DATA_TYPE_ELEMENT_QUALIFIERTYPE_REFERENCE_REF();
				// One flag per attribute; a repeat throws error 29. hakDEST is also checked after
				// the loop to enforce the required attribute.
				Boolean hakDEST = false;
				Boolean hakS = false;
				Boolean hakT = false;
				Boolean hakBASE = false;
				Boolean hakBLUEPRINT_VALUE = false;
				Boolean hakINDEX = false;
				while (true) 
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(16);
					s.__n24ab43d3dfc57203cd8291af = "DEST";
					// Rejects quickly unless the second char is 'E'. Then "DEST" is matched in one
					// 64-bit read and '=' in a 16-bit read, 5 chars in all.
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == (UInt16)'E' &&
							(*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							^ ((Int64)('D') | ((Int64)('E') << 16) | ((Int64)('S') << 32) | ((Int64)('T') << 48)) | (Int64)(*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) ^ ((UInt16)'='))) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						if (hakDEST)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((Error)29, "DEST", s.__nc56c8504fd170a4b9af90909);
						}
						// The scanner returns an integer from c.e.ha, which is cast to the enum.
						result.m_DEST = (CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ha);
						hakDEST = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "S";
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
					s.__n24ab43d3dfc57203cd8291af = "BASE";
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == (UInt16)'A' &&
							(*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							^ ((Int64)('B') | ((Int64)('A') << 16) | ((Int64)('S') << 32) | ((Int64)('E') << 48)) | (Int64)(*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) ^ ((UInt16)'='))) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						if (hakBASE)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((Error)29, "BASE", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_BASE = s.__n895a7a184db74916e849a5ff();
						hakBASE = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
					// "BLUEPRINT-VALUE=" is exactly 16 chars, so four 4-char equality tests cover
					// it.
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == (UInt16)'L' &&
							*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							== ((Int64)('B') | ((Int64)('L') << 16) | ((Int64)('U') << 32) | ((Int64)('E') << 48)) &&
							*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4))
							== ((Int64)('P') | ((Int64)('R') << 16) | ((Int64)('I') << 32) | ((Int64)('N') << 48)) &&
							*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8))
							== ((Int64)('T') | ((Int64)('-') << 16) | ((Int64)('V') << 32) | ((Int64)('A') << 48)) &&
							*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12))
							== ((Int64)('L') | ((Int64)('U') << 16) | ((Int64)('E') << 32) | ((Int64)('=') << 48)))
					{
						s.__nfbf985a0b409cfd823ca7453 += 16;
						if (hakBLUEPRINT_VALUE)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((Error)29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
						hakBLUEPRINT_VALUE = true;
						continue;
					}
					s.__n24ab43d3dfc57203cd8291af = "INDEX";
					// "INDEX=" is 6 chars, matched as a 4-char read plus a 2-char read.
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == (UInt16)'N' &&
							(*(Int64*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)
							^ ((Int64)('I') | ((Int64)('N') << 16) | ((Int64)('D') << 32) | ((Int64)('E') << 48)) | (Int64)(*(UInt32*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) ^ ((UInt32)'X' | ((UInt32)'=' << 16)))) == 0L)
					{
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if (hakINDEX)
						{
							throw new ValreRex.Xml.Helper.XmlScanException((Error)29, "INDEX", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_INDEX = s.__n895a7a184db74916e849a5ff();
						hakINDEX = true;
						continue;
					}
					if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>' ||
							*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '/' &&
							*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == '>')
					{
						break;
					}
					s.__n81a45d805e05f83160c284ff();
				}
				s.__n24ab43d3dfc57203cd8291af = null;
				// Checked after all attributes are read and before any content, so a missing DEST
				// fails even if the rest of the element is valid.
				if (!hakDEST)
				{
					throw new ValreRex.Xml.Helper.XmlScanException((Error)8, "CPP-IMPLEMENTATION-DATA-TYPE-ELEMENT-QUALIFIERTYPE-REFERENCE-REF", s.__nc56c8504fd170a4b9af90909);
				}
				bScanEndTag = true;
				if (*(UInt16*)((Char*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == '>')
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
				else
				{
					bScanEndTag = s.__nfe493f531edc16447b242354();
				}
				if (bScanEndTag)
				{
					// The text value joins the results of two scanner calls, in this order.
					String sValue = s.__n07a82d4871b7af9b64a27f37();
					result.m_Value = sValue + s.__n2b556f842dd784d15915e97c();
					s.__n5e747b5623309ecb8547ce49();
				}
				else
				{
					// With no content, m_Value stays null instead of an empty string.
					s.__n5e747b5623309ecb8547ce49();
				}
				return result;
			}
		}
	}
}
