/*
 * Reads and writes two XML element types: a reference element with a required DEST attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value, and a container
 * element with S and T attributes and optional reference and VARIATION-POINT children. Writing
 * runs from ToXml through the internal writer; the container's writer calls the reference's ToXml
 * for its child. Reading runs from FromXml into bgs or bgr on one scanner, and bgs passes that
 * same scanner on to bgr and VARIATION_POINT.afy. Every parser works on the shared scanner
 * position, so each must leave it just past what it consumed before the next one reads.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Reference element with an enum DEST attribute and a text body. Instances come from bgr or
	/// from callers through the properties.
	/// </summary>
	public class BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF : ARRefBase
	{
		/// <summary>
		/// Enum value written and read as the DEST attribute. A fresh instance holds the enum's
		/// default until bgr or a caller sets it.
		/// </summary>
		protected BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text. It stays null when no body is scanned, and the writer then writes nothing
		/// between the tags.
		/// </summary>
		protected string m_Value;

		public BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM DEST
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
		/// Writes the element through the internal writer and then a carriage return and line feed,
		/// so the parent's next child starts on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes in a fixed order (DEST, S, T, BASE,
		/// BLUEPRINT-VALUE, INDEX), then the text, and ends with __n6d83278b37037cb5896dce68 given
		/// the tag.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate counts the tag and each non-null attribute at eight units per
			// character, plus fixed amounts. For tag BSW-INTERNAL-TRIGGERING-POINT-REF (33
			// characters) with every optional attribute null, it is 5+33+8+29+5+5+8+19+9+78+12 =
			// 211.
			int nLength = 5 + sTag.Length + 8 + 29 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) + 78 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is added only when the caller's type name differs from this class's own.
			// The container passes exactly that name, so the child it writes carries no xsi:type.
			if (sType != "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONALBSW-INTERNAL-TRIGGERING-POINT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONALBSW-INTERNAL-TRIGGERING-POINT-REF\"");
			}
			// DEST is always written, even when no name is emitted for it.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only enum values below 1 index the name table. For any other value the DEST
			// attribute is written with empty quotes.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ea[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is left out entirely when its field is null. An empty string
			// still writes the attribute with an empty value.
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
			// A null value gives no text but still writes the end through
			// __n6d83278b37037cb5896dce68.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a standalone string. The scanner is disposed when the method returns, and the
		/// end-tag flag from bgr is discarded.
		/// </summary>
		public static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-INTERNAL-TRIGGERING-POINT-REF", false);
			return bgr(s, out var _);
		}

		/// <summary>
		/// Builds a new instance from the scanner's current start tag. A loop tries each known
		/// attribute name in turn at the current position, stops at the end test, and then reads
		/// the text body when __nfe493f531edc16447b242354 (or the immediate end test) allows it.
		/// bScanEndTag tells the caller whether it must still match a closing tag.
		/// </summary>
		internal unsafe static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF bgr(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF oResult = new BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF();
			// One flag per attribute. A second occurrence of the same name throws
			// ELEMENT_MULTIPLY_DEFINED instead of overwriting the first value.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Every pass restarts the tests from DEST, so attributes are accepted in any order.
			// Text that matches no test and not the end test goes to __n81a45d805e05f83160c284ff
			// before the next pass.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16u);
				// The name is stored on the scanner before each test and stays set to the last
				// name tried until the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 69 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 0x0054005300450044L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) - 61)) == 0L)
				{
					// Each match advances the position by one more than the length of the name
					// stored before it: DEST 4→5, S 1→2, BASE 4→5, BLUEPRINT-VALUE 15→16, INDEX
					// 5→6.
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDEST)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// The enum value is taken from what __n94e3eb4631c0de35e1c1c7c6 returns when
					// given the same table the writer indexes.
					oResult.m_DEST = (BSW_INTERNAL_TRIGGERING_POINT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ea);
					bDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "S", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "T", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 65 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 0x0045005300410042L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bBASE)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "BASE", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 76 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 0x00450055004C0042L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) - 0x004E004900520050L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 8) * 2L)) - 0x00410056002D0054L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2L)) - 0x003D00450055004CL) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 78 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 0x00450044004E0049L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2L)) - 0x003D0058u)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (bINDEX)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX = true;
					continue;
				}
				else if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 62))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only required attribute. If it is absent, the whole element is rejected
			// with NODE_NOT_FOUND, even when the others parsed.
			if (!bDEST)
			{
				throw new XmlScanException(Error.NODE_NOT_FOUND, "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONALBSW-INTERNAL-TRIGGERING-POINT-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// When the immediate end test holds, one character is skipped and the body is read.
			// Otherwise __nfe493f531edc16447b242354 decides whether there is a body and a closing
			// tag for the caller to match.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// The text is the concatenation of two scanner reads, so a body made of several
				// scanned pieces ends up as one string.
				oResult.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return oResult;
		}
	}
	public partial class BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Child reference. It is null when the child is missing from the parsed XML, and the
		/// writer then omits it.
		/// </summary>
		protected BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF m_BSW_INTERNAL_TRIGGERING_POINT_REF;

		/// <summary>
		/// Variation-point child, set from VARIATION_POINT.afy during parsing. Null means it is not
		/// written.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		public BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF BSW_INTERNAL_TRIGGERING_POINT_REF
		{
			get
			{
				return m_BSW_INTERNAL_TRIGGERING_POINT_REF;
			}
			set
			{
				m_BSW_INTERNAL_TRIGGERING_POINT_REF = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get
			{
				return m_VARIATION_POINT;
			}
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag with optional xsi:type, S and T, then a line break, the children in
		/// fixed order (reference, then VARIATION-POINT), and ends with
		/// __n6d83278b37037cb5896dce68.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate counts only the tag, S and T, not the children. With tag
			// BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL (45 characters) and S = "ab", T null,
			// it is 5+45+5+16+5+45+12 = 133.
			int nLength = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 45 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if (sType != "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL\"");
			}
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
			if (m_BSW_INTERNAL_TRIGGERING_POINT_REF != null)
			{
				// Passing the child's own type name as sType keeps xsi:type off the child element.
				m_BSW_INTERNAL_TRIGGERING_POINT_REF.ToXml(sbXml, "BSW-INTERNAL-TRIGGERING-POINT-REF", "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONALBSW-INTERNAL-TRIGGERING-POINT-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a standalone container string. The end-tag flag from bgs is discarded.
		/// </summary>
		public static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", false);
			return bgs(s, out var _);
		}

		/// <summary>
		/// Parses the attributes the same way bgr does, then, if the start tag has a body, looks
		/// for the reference child and then the VARIATION-POINT child. Both children are optional,
		/// and no exception is raised when either is missing.
		/// </summary>
		internal unsafe static BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL bgs(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL oResult = new BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONAL();
			bool bS = false;
			bool bT = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Only S and T are recognised here. Any other attribute goes through
				// __n81a45d805e05f83160c284ff, so unknown attributes do not stop parsing.
				s.__n25847212264bcb4a2fbc2383(2u);
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "S", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bT)
					{
						throw new XmlScanException(Error.ELEMENT_MULTIPLY_DEFINED, "T", s.__nc56c8504fd170a4b9af90909);
					}
					oResult.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				else if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62 || (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 47 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 62))
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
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
				// Before each child test the counter is raised and the expected child name is
				// stored at that index. It is lowered again after the test whether the child
				// matched or not, so the counter returns to its entry value.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BSW-INTERNAL-TRIGGERING-POINT-REF";
				s.__n25847212264bcb4a2fbc2383(35u);
				// The child is taken only when both the packed comparison and
				// __nc8d19c0233e2ff22d8e08c18(34u) pass. The 34-character skip is the 33-character
				// tag name plus one.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 66 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) - 0x002D005700530042L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2L)) - 0x00450054004E0049L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2L)) - 0x004C0041004E0052L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2L)) - 0x004900520054002DL | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2L)) - 0x0052004500470047L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 21) * 2L)) - 0x002D0047004E0049L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 25) * 2L)) - 0x004E0049004F0050L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 29) * 2L)) - 0x00450052002D0054L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 33) * 2L)) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(34u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 34u;
					bool bScanEndTag2;
					// bgr consumes the child's attributes and text and reports through
					// bScanEndTag2 whether a closing tag follows.
					oResult.m_BSW_INTERNAL_TRIGGERING_POINT_REF = BSW_INTERNAL_TRIGGERING_POINT_REF_CONDITIONALBSW_INTERNAL_TRIGGERING_POINT_REF.bgr(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(36u);
						// A closing tag that does not match goes to __ne0e72642323c3b9944a1ee93
						// with the expected name. The skip of 35 is the 33-character name plus
						// two.
						if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 0x002F003Cu) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2L)) - 0x002D005700530042L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2L)) - 0x00450054004E0049L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2L)) - 0x004C0041004E0052L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2L)) - 0x004900520054002DL | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2L)) - 0x0052004500470047L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 22) * 2L)) - 0x002D0047004E0049L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 26) * 2L)) - 0x004E0049004F0050L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 30) * 2L)) - 0x00450052002D0054L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 34) * 2L)) - 70)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("BSW-INTERNAL-TRIGGERING-POINT-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 35u;
						// After the closing name, one character is skipped when the end test
						// holds; otherwise __nf4a8642634f5dd9ed1159f35 handles what follows.
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The counter is lowered around the __n5e747b5623309ecb8547ce49 call and raised
				// again for the next child, so that call runs at the container's own level.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17u);
				// The children are tested in a fixed order. A reference child that appears after
				// VARIATION-POINT is not read by this method.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 60 && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) == 86 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2L)) - 0x0049005200410056L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2L)) - 0x004F004900540041L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2L)) - 0x004F0050002D004EL | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2L)) - 0x004E0049u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 15) * 2L)) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					// The skip of 16 is the 15-character name plus one. The closing-tag skip at
					// 397 is the name plus two.
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bScanEndTag3;
					VARIATION_POINT oVariationPoint = VARIATION_POINT.afy(s, out bScanEndTag3);
					oResult.m_VARIATION_POINT = oVariationPoint;
					if (bScanEndTag3)
					{
						s.__n25847212264bcb4a2fbc2383(18u);
						if (((long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) - 0x002F003Cu) | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2L)) - 0x0049005200410056L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2L)) - 0x004F004900540041L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2L)) - 0x004F0050002D004EL | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2L)) - 0x004E0049u) | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 16) * 2L)) - 84)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17u;
						if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2L)) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The final decrement restores the counter to its value on entry before control
				// returns to the caller.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return oResult;
		}
	}
}
