/*
 * Reads and writes one XML reference element. DEST holds an enum value, the element's text goes
 * into Value, and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes live in fields
 * inherited from ARRefBase. ToXml builds the element through the internal writer method and then
 * ends the line. FromXml opens a scanner over a string and hands it to gwf, which walks the
 * attribute list by comparing raw characters at the scanner's cursor, rejects repeated attributes,
 * requires DEST and then reads the element's text. The writer and the parser handle the same six
 * attribute names, so a change to one side needs the matching change on the other.
 */
using ValreRex.Xml.Dialects.File_FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF;
namespace ValreRex.ASLL
{
	public class FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF : ARRefBase
	{
		/// <summary>
		/// Mandatory on read: gwf throws Missing_MandatoryAttribute when no DEST attribute appears,
		/// and the writer emits a DEST attribute every time.
		/// </summary>
		protected FM_ATTRIBUTE_DEF__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text. gwf fills it only on the path where bScanEndTag is true, and the writer
		/// skips it when null.
		/// </summary>
		protected string m_Value;

		public FM_ATTRIBUTE_DEF__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Writes the element and then a CR LF pair, so each element written through this method
		/// ends its own line.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal unsafe void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate handed to the writer before anything is appended. It is built from
			// fixed counts for the tag and the attribute literals, plus 8 per character of each
			// non-null optional attribute; m_Value is not counted. For tag "ATTRIBUTE-REF" (13
			// chars) with every optional field null: 5+13+8+16+5+5+8+19+9+52+12 = 152. A
			// 3-character S adds 24, giving 176.
			int capacity = 5 + sTag.Length + 8 + 16 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 52 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's expected type differs from this element's
			// own type name; passing exactly that name as sType omits it.
			if (sType != "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTESATTRIBUTE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FM-CONDITION-BY-FEATURES-AND-ATTRIBUTESATTRIBUTE-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// A value below 1 is written as the entry at that index in c.e.ni; for any other value
			// the quotes are left empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ni[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Optional attributes are written only when their field is non-null, in the fixed
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX. An empty string still produces the
			// attribute with empty quotes. Literal text goes out through one writer call and field
			// values through another.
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
			// The body sits between '>' and the closing tag written from sTag, so a null m_Value
			// gives an element with an empty body rather than a self-closing one.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is created with the element name "ATTRIBUTE-REF" and is disposed by the
		/// using block even when gwf throws. The bScanEndTag result is discarded.
		/// </summary>
		public unsafe static FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF FromXml(string sXml)
		{
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ATTRIBUTE-REF", false))
			{
				return gwf(s, out var _);
			}
		}

		/// <summary>
		/// Builds a new instance from the scanner's current position. The has* flags record which
		/// attributes were already seen, so a second occurrence throws DuplicateNamedAttribute.
		/// bScanEndTag tells the caller whether a body was read.
		/// </summary>
		internal unsafe static FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF gwf(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF result = new FM_CONDITION_BY_FEATURES_AND_ATTRIBUTESATTRIBUTE_REF();
			bool hasDest = false;
			bool hasS = false;
			bool hasT = false;
			bool hasBase = false;
			bool hasBlueprintValue = false;
			bool hasIndex = false;
			while (true)
			{
				// Each pass begins with two scanner calls, the second given 16, before the cursor
				// is examined. The name of the attribute being tried is then stored on the scanner
				// ahead of each test.
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The buffer holds two bytes per character, so the cursor is scaled by 2. The
				// one-character test at cursor+1 runs first, and the wider reads that compare
				// several characters at once run only if it passes.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 69 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 23644254530502724L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
				{
					// The cursor moves past the name plus one more character (4 + 1 for DEST).
					// This happens before the duplicate check, so a duplicate error is raised with
					// the cursor already past the name.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasDest)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateNamedAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// Read through c.e.ni, the same array the writer indexes, then cast to the
					// enum type.
					result.m_DEST = (FM_ATTRIBUTE_DEF__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ni);
					hasDest = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// One-letter names are tested with a single 32-bit read covering two characters,
				// and the cursor then advances by 2.
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasS)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateNamedAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (hasT)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateNamedAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422129879580738L) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (hasBase)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateNamedAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_BASE = s.__n895a7a184db74916e849a5ff();
					hasBase = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422138470236226L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 21955361721417808L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 18296242856329300L) | (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 17170269937664076L)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (hasBlueprintValue)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateNamedAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					hasBlueprintValue = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 78 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 19422065455923273L) | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 3997784)) == 0L)
				{
					// INDEX has five letters and advances by 6; BLUEPRINT-VALUE above has fifteen
					// and advances by 16.
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (hasIndex)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateNamedAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_INDEX = s.__n895a7a184db74916e849a5ff();
					hasIndex = true;
					continue;
				}
				else if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62 || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 47 && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 62))
				{
					// Reached when no name matched and the cursor sits on the codes that end the
					// attribute list, either one character or a pair. Anything else falls through
					// to the scanner call below, and the loop tries again.
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after the whole list, so it may appear in any position. The
			// error names the element type, not the attribute.
			if (!hasDest)
			{
				throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.Missing_MandatoryAttribute, "FM-CONDITION-BY-FEATURES-AND-ATTRIBUTESATTRIBUTE-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// If the list ended on the single code tested here, the cursor steps over it and
			// bScanEndTag stays true, so the body is read. Otherwise the scanner call decides
			// whether a body follows.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = s.__n07a82d4871b7af9b64a27f37();
				// Value is the concatenation of two scanner reads. When there is no body, m_Value
				// stays null.
				result.m_Value = text + s.__n2b556f842dd784d15915e97c();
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
