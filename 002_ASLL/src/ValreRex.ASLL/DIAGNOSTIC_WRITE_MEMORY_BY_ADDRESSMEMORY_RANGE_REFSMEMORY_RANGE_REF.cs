/*
 * Represents one reference entry and converts it to and from XML. The entry has a required DEST
 * enumeration, the optional inherited S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and
 * element text in Value. ToXml goes through __n2db1beb22c24b1d2b270bcc3, which writes the start
 * tag with its attributes, then the text, then the end tag. FromXml and the container's fex both
 * parse through fev, which accepts attributes in any order and throws XmlScanException on a
 * repeated attribute or a missing DEST. fev then reads the text unless the element is self-closed,
 * and its bScanEndTag output tells the caller whether an end tag is still left to consume.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF;
namespace ValreRex.ASLL
{
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;

    public class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF : ARRefBase
    {
		/// <summary>
		/// Written on every serialization and required when parsing.
		/// </summary>
		protected DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text; null writes nothing between the tags, and a self-closed element parses to
		/// null.
		/// </summary>
		protected string m_Value;

		public DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM DEST { get { return this.m_DEST; } set { this.m_DEST = value; } }
		public string Value { get { return this.m_Value; } set { this.m_Value = value; } }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed parts plus 8 per character of each non-null optional attribute. For sTag
			// "MEMORY-RANGE-REF" (16) with every optional attribute null, the sum is 182; setting
			// m_S to "ab" adds 16, giving 198.
			int iLength = (
			5 + sTag.Length +
			8 + 28 +
			5 + (m_S != null ? m_S.Length * 8 : 0) +
			5 + (m_T != null ? m_T.Length * 8 : 0) +
			8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
			19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
			9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
			67 + 12
			);

			sbXml.__n25847212264bcb4a2fbc2383((uint)iLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's sType differs from this type's
			// own name; the container's call passes that exact name.
			if (sType != "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSMEMORY-RANGE-REFSMEMORY-RANGE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSMEMORY-RANGE-REFSMEMORY-RANGE-REF\"");
			}
			// The DEST quotes are always written, but the value text comes from c.e.jz only when
			// m_DEST is below 1, so any other value yields DEST="".
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\""); if (m_DEST < (DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM)1) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.jz[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when non-null; an empty string still writes
			// the attribute with empty quotes.
			if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			if (m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null) { sbXml.__n3a49d911419a67196df561c9(m_Value); }
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MEMORY-RANGE-REF", false))
			{
				return DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF.fev(s, out _);
			}
		}
		internal static unsafe DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF fev(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF o = new DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESSMEMORY_RANGE_REFSMEMORY_RANGE_REF();
			// One flag per attribute catches a repeat; the DEST flag is also checked after the
			// loop.
			bool bMember_DEST = false;
			bool bMember_S = false;
			bool bMember_T = false;
			bool bMember_BASE = false;
			bool bMember_BLUEPRINT_VALUE = false;
			bool bMember_INDEX = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The scanner field is set to each attribute name before that attribute is tested,
				// and set back to null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Checks the second character first, then one 8-byte read of four characters plus
				// the next character against '='; the 5-character advance skips exactly those
				// compared characters.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && ((*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x54005300450044UL) |
				(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '=')) == 0UL)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					// A second occurrence throws ERROR_SCANTAG_12 naming the attribute; the same
					// pattern repeats for every attribute below.
					if (bMember_DEST) { throw new XmlScanException(Error.ERROR_SCANTAG_12, "DEST", s.__nc56c8504fd170a4b9af90909); }
					// The parsed number is cast to the enum with no range check here.
					o.m_DEST = (DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.jz);
					bMember_DEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// A single 4-byte read compares two characters, which matches the 2-character
				// advance.
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0053u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bMember_S) { throw new XmlScanException(Error.ERROR_SCANTAG_12, "S", s.__nc56c8504fd170a4b9af90909); }
					o.m_S = s.__n895a7a184db74916e849a5ff();
					bMember_S = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x3D0054u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bMember_T) { throw new XmlScanException(Error.ERROR_SCANTAG_12, "T", s.__nc56c8504fd170a4b9af90909); }
					o.m_T = s.__n895a7a184db74916e849a5ff();
					bMember_T = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && ((*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x45005300410042UL) |
				(ulong)(uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '=')) == 0UL)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bMember_BASE) { throw new XmlScanException(Error.ERROR_SCANTAG_12, "BASE", s.__nc56c8504fd170a4b9af90909); }
					o.m_BASE = s.__n895a7a184db74916e849a5ff();
					bMember_BASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four 8-byte reads compare sixteen characters, so the cursor moves 16.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && ((*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x450055004C0042UL) |
				(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ 0x4E004900520050UL) |
				(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) ^ 0x410056002D0054UL) |
				(*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) ^ 0x3D00450055004CUL)) == 0UL)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (bMember_BLUEPRINT_VALUE) { throw new XmlScanException(Error.ERROR_SCANTAG_12, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909); }
					o.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bMember_BLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// One 8-byte read and one 4-byte read cover six characters, which matches the
				// advance of 6.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && ((*(ulong*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) ^ 0x450044004E0049UL) |
				(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) ^ 0x3D0058u)) == 0UL)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (bMember_INDEX) { throw new XmlScanException(Error.ERROR_SCANTAG_12, "INDEX", s.__nc56c8504fd170a4b9af90909); }
					o.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bMember_INDEX = true;
					continue;
				}
				// The attribute loop ends at '>' or "/>"; any other text, including an attribute
				// that matched none of the tests above, goes to __n81a45d805e05f83160c284ff before
				// the next pass.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>'))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			} s.__n24ab43d3dfc57203cd8291af = null;
			// Only DEST is mandatory; a missing DEST throws ERROR_SCANTAG_8 with this type's name,
			// while missing optional attributes stay null.
			if (!bMember_DEST) { throw new XmlScanException(Error.ERROR_SCANTAG_8, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESSMEMORY-RANGE-REFSMEMORY-RANGE-REF", s.__nc56c8504fd170a4b9af90909); }
			// On '>' the cursor moves past it and text follows; on "/>" the result of
			// __nfe493f531edc16447b242354 sets bScanEndTag instead.
			bScanEndTag = true; if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>') { ++s.__nfbf985a0b409cfd823ca7453; }
			else { bScanEndTag = s.__nfe493f531edc16447b242354(); }
			if (bScanEndTag)
			{
				// Value is e joined to the result of __n2b556f842dd784d15915e97c, read in that
				// order.
				string e = s.__n07a82d4871b7af9b64a27f37();
				o.m_Value = e + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Without a content section, Value keeps its null default.
				s.__n5e747b5623309ecb8547ce49();
			}
			return o;
		}
	}
}
