/*
 * Writes one entry element as XML and reads it back from a scanner over UTF-16 text. The writer
 * emits the tag, an xsi:type only when the caller's type name differs, a DEST attribute that is
 * always present, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes when they are
 * non-null, then the text Value and the closing call. The parser accepts the attributes in any
 * order, throws on a repeated attribute or a missing DEST, and reads body text only when
 * bScanEndTag comes out true. The list parser uses that flag to decide whether to read a closing
 * tag.
 */
using ValreRex.Xml.Dialects.File_MCFUNCTIONDATAREFSETCONDITIONALFLATMAPENTRYREFSFLATMAPENTRYREF;
using System.Text;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.Tables;

namespace ValreRex.ASLL
{
	/// <summary>
	/// The fields m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX used below come from ARRefBase.
	/// </summary>
	public class MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF : ARRefBase
	{
		/// <summary>
		/// Required on parse: FromXmlScanner throws when no DEST attribute was seen.
		/// </summary>
		protected FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM m_DEST;
		protected string m_Value; 

		public FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value;}
		}

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value;}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int nMaxCapacity; // max capacity of the StringBuilder
			// Each optional string is allowed eight output characters per input character. With an
			// 18-character tag and every optional field null, the total is
			// 5+18+8+24+5+5+8+19+9+73+12 = 186, and an m_S of length 2 adds 16.
			nMaxCapacity = 5+  // "<" & ">"
				sTag.Length+ // Tag name
				  8+ // "<tag></tag>"
				       24+ // " xsi:type=\"MC-FUNCTION-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF\""
				 5+  // " S=" & '"'
				 (null != m_S ? m_S.Length*8: 0)+ // Longest possible expansion
				 5+  // " T=" & '"'
				 (null != m_T ? m_T.Length*8: 0)+ // Longest possible expansion
				  8+ // " BASE=" & '"'
				 (null != m_BASE ? m_BASE.Length*8: 0)+ // Longest possible expansion
				19+  // " BLUEPRINT-VALUE=" & '"'
				 (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length*8: 0)+ // Longest possible expansion
				 9+  // " INDEX=" & '"'
				 (null != m_INDEX ? m_INDEX.Length*8: 0)+ // Longest possible expansion
				73+ // Longest possible expansion for DEST
				12; // add some extra room, to avoid Stringbuilder.EnsureCapacity to create additional copies of the buffer
			sbXml.__n25847212264bcb4a2fbc2383((uint)nMaxCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The list writer passes exactly this name, so entries written from a list carry no
			// xsi:type attribute.
			if ("MC-FUNCTION-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF" != sType) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"MC-FUNCTION-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Text is written only for an enum whose integer value is below 1; any other value
			// leaves the quotes empty.
			if ((int)m_DEST < 1) {
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ax[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its field is non-null, and its value
			// goes through __n3a49d911419a67196df561c9 instead of the plain append used for fixed
			// text.
			if (null != m_S) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_T) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_BASE) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_BLUEPRINT_VALUE) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (null != m_INDEX) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value writes an empty body, but the start tag is still closed with '>' and
			// the closing call still follows.
			if (null != m_Value) {
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner uXmlScanner = new global::Native.XmlStreamScanner(sXml, "FLAT-MAP-ENTRY-REF", false)) {
				bool bScanEndTag;
				return FromXmlScanner(uXmlScanner, out bScanEndTag);
			}
		}

		internal unsafe static MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF FromXmlScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF obj = new MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF();
			// These flags are what make a repeated attribute throw and let a missing DEST be
			// detected once the loop ends.
			bool bHasDEST = false;
			bool bHasS = false;
			bool bHasT = false;
			bool bHasBASE = false;
			bool bHasBLUEPRINT_VALUE = false;
			bool bHasINDEX = false;
			for (;;) {
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The candidate name is stored on the scanner before each test and set back to
				// null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The && stops at the single-character test, so the 64-bit read runs only when
				// that character matches. The four characters read from offset 0 and the character
				// at offset 4 must all equal their constants (ORed differences zero), and then 5
				// characters are consumed.
				if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) == ('E')) && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) - 23644254530502724|(long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4U) * 2) - 61)) == 0)) {
					s.__nfbf985a0b409cfd823ca7453 += 5U;
					if (bHasDEST) {throw new XmlScanException(Error.Error_DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);}
					// The value is read against the same table the writer indexes and then cast to
					// the enum.
					obj.m_DEST = (FLAT_INSTANCE_DESCRIPTOR__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ax);
					bHasDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// One 32-bit read compares two characters at once, and a match consumes 2; the T
				// test below differs only in its constant.
				if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == 3997779U)) {
					s.__nfbf985a0b409cfd823ca7453 += 2U;
					if (bHasS) {throw new XmlScanException(Error.Error_DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);}
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == 3997780U)) {
					s.__nfbf985a0b409cfd823ca7453 += 2U;
					if (bHasT) {throw new XmlScanException(Error.Error_DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);}
					obj.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) == ('A')) && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) - 19422129879580738|(long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4U) * 2) - 61)) == 0)) {
					s.__nfbf985a0b409cfd823ca7453 += 5U;
					if (bHasBASE) {throw new XmlScanException(Error.Error_DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);}
					obj.m_BASE = s.__n895a7a184db74916e849a5ff();
					bHasBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four 64-bit reads cover 16 characters, and all of them are consumed on a match.
				if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) == ('L')) && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) - 19422138470236226|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4U) * 2)) - 21955361721417808|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+8U) * 2)) - 18296242856329300|(*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+12U) * 2)) - 17170269937664076) == 0)) {
					s.__nfbf985a0b409cfd823ca7453 += 16U;
					if (bHasBLUEPRINT_VALUE) {throw new XmlScanException(Error.Error_DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);}
					obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bHasBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// One 64-bit read (four characters) and one 32-bit read (two characters) must both
				// match, and a match consumes 6.
				if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) == ('N')) && ((*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) - 19422065455923273|(long)((ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+4U) * 2) - 3997784U))) == 0)) {
					s.__nfbf985a0b409cfd823ca7453 += 6U;
					if (bHasINDEX) {throw new XmlScanException(Error.Error_DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);}
					obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bHasINDEX = true;
					continue;
				}
				// The loop ends at '>' or at '/' followed by '>'; the tests above are retried on
				// every pass, which is why attribute order does not matter.
				if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == (62)) || ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == ('/')) && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453+1U) * 2) == (62)))) {break;}
				// Reached when no known attribute and no end of tag is at the position.
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// The error names the element type, not the attribute.
			if (!bHasDEST) {throw new XmlScanException(Error.Error_MissingAttribute, "MC-FUNCTION-DATA-REF-SET-CONDITIONALFLAT-MAP-ENTRY-REFSFLAT-MAP-ENTRY-REF", s.__nc56c8504fd170a4b9af90909);}
			bScanEndTag = true;
			// After '>' the body follows. On the '/' case, bScanEndTag takes the result of
			// __nfe493f531edc16447b242354 instead.
			if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453) * 2) == (62)) {s.__nfbf985a0b409cfd823ca7453 += 1U;}
			else {bScanEndTag = s.__nfe493f531edc16447b242354();}
			if (bScanEndTag) {
				// Value is the result of __n07a82d4871b7af9b64a27f37 followed by that of
				// __n2b556f842dd784d15915e97c. When bScanEndTag is false, Value stays null.
				string m_LeadingWS = s.__n07a82d4871b7af9b64a27f37();
				obj.m_Value = m_LeadingWS+(s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			return obj;
		}

		public MC_FUNCTION_DATA_REF_SET_CONDITIONALFLAT_MAP_ENTRY_REFSFLAT_MAP_ENTRY_REF()
		{
		}
	}
}
