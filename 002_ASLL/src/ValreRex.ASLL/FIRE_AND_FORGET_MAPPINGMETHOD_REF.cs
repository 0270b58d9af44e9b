/*
 * Converts one reference element to and from XML, with a required DEST attribute holding an enum
 * value, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a string body.
 * ToXml delegates to the internal writer method and then adds a CRLF. FromXml builds a scanner for
 * the input and passes it to gpc, which matches attribute names at the cursor, throws on repeats
 * or a missing DEST, and then reads the body. The enum is mapped through the table c.e.fd in both
 * directions.
 */
using ValreRex.Xml.Dialects.File_FIRE_AND_FORGET_MAPPINGMETHOD_REF;
using d.h;
using XmlScanner = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL
{
	public partial class FIRE_AND_FORGET_MAPPINGMETHOD_REF : ARRefBase
	{
		protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Body text; it remains null if gpc reads no content.
		/// </summary>
		protected string m_Value;

		public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}

		public string Value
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

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			// The element is written before the CRLF, so the line break comes after its end tag.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Capacity estimate sent to the writer up front: markup constants, 33 being the length
			// of the type name, plus 8 per char of every non-null attribute. For a 16-char tag and
			// no optional attributes this is 143; a 5-char INDEX adds 40 for 183. The body is not
			// included.
			int length = 5 + sTag.Length + 8 + 23 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 33 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)length);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "FIRE-AND-FORGET-MAPPINGMETHOD-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FIRE-AND-FORGET-MAPPINGMETHOD-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only an enum value below 1 is looked up in c.e.fd; for any other value the DEST
			// quotes stay empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fd[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes are skipped only on null; an empty string still yields the
			// attribute with empty quotes.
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
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// Even with a null body the tag is closed with '>' and a separate end tag.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static FIRE_AND_FORGET_MAPPINGMETHOD_REF FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			// Disposal of the scanner is tied to the using block, so it runs on return and on
			// exception; the end-tag flag from gpc goes unused.
			using (XmlScanner s = new XmlScanner(sXml, "METHOD-REF", false))
			{
				return gpc(s, out var _);
			}
		}

		internal static unsafe FIRE_AND_FORGET_MAPPINGMETHOD_REF gpc(XmlScanner s, out bool bScanEndTag)
		{
			FIRE_AND_FORGET_MAPPINGMETHOD_REF result = new FIRE_AND_FORGET_MAPPINGMETHOD_REF();
			// These flags track which attributes were seen, driving the DUPLICATE throw inside the
			// loop and the MISSING_R_ATTR throw after it.
			bool bDest = false;
			bool bS = false;
			bool bT = false;
			bool bBase = false;
			bool bBlueprintValue = false;
			bool bIndex = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				char* pDest = s.__nc02178d24f5ed778c06f45b1;
				uint pos = s.__nfbf985a0b409cfd823ca7453;
				// A cheap test of the second char comes before the wide compare of four chars plus
				// a fifth; only when every difference is zero does the cursor advance by five.
				if (pDest[pos + 1] == 'E' && ((*(long*)(pDest + pos) - 23644254530502724L) | (pDest[pos + 4] - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDest)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fd);
					bDest = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				char* pS = s.__nc02178d24f5ed778c06f45b1;
				pos = s.__nfbf985a0b409cfd823ca7453;
				// Two chars, the name and the one after it, are compared as a single 32-bit value,
				// then the cursor moves by 2.
				if (*(uint*)(pS + pos) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				char* pT = s.__nc02178d24f5ed778c06f45b1;
				pos = s.__nfbf985a0b409cfd823ca7453;
				if (*(uint*)(pT + pos) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				char* pBase = s.__nc02178d24f5ed778c06f45b1;
				pos = s.__nfbf985a0b409cfd823ca7453;
				if (pBase[pos + 1] == 'A' && ((*(long*)(pBase + pos) - 19422129879580738L) | (pBase[pos + 4] - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bBase)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBase = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				char* pBlueprintValue = s.__nc02178d24f5ed778c06f45b1;
				pos = s.__nfbf985a0b409cfd823ca7453;
				// Sixteen chars are compared through four 64-bit reads, the 15-char name plus its
				// next char.
				if (pBlueprintValue[pos + 1] == 'L' && ((*(long*)(pBlueprintValue + pos) - 19422138470236226L) | (*(long*)(pBlueprintValue + pos + 4u) - 21955361721417808L) | (*(long*)(pBlueprintValue + pos + 8u) - 18296242856329300L) | (*(long*)(pBlueprintValue + pos + 12u) - 17170269937664076L)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (bBlueprintValue)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBlueprintValue = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				char* pIndex = s.__nc02178d24f5ed778c06f45b1;
				pos = s.__nfbf985a0b409cfd823ca7453;
				// Six chars are compared, four through a 64-bit read and two through a 32-bit
				// read, covering the name and one char after it.
				if (pIndex[pos + 1] == 'N' && ((*(long*)(pIndex + pos) - 19422065455923273L) | ((long)(*(uint*)(pIndex + pos + 4u)) - 3997784L)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (bIndex)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DUPLICATE, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bIndex = true;
					continue;
				}
				char* pEnd = s.__nc02178d24f5ed778c06f45b1;
				pos = s.__nfbf985a0b409cfd823ca7453;
				// If no name matched, '>' or '/>' closes the start tag and ends the loop;
				// otherwise the scanner call below runs and matching starts again.
				if (pEnd[pos] == '>' || (pEnd[pos] == '/' && pEnd[pos + 1] == '>'))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// The required DEST is checked after the loop, so attribute order does not matter.
			if (!bDest)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MISSING_R_ATTR, "FIRE-AND-FORGET-MAPPINGMETHOD-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			char* pTagEnd = s.__nc02178d24f5ed778c06f45b1;
			uint endPos = s.__nfbf985a0b409cfd823ca7453;
			// A plain '>' is consumed and text follows; with '/>' the scanner call returns whether
			// there is content to read.
			if (pTagEnd[endPos] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string value = s.__n07a82d4871b7af9b64a27f37();
				result.m_Value = value + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
}
