/*
 * Serializes and parses a reference element with a mandatory DEST attribute holding a
 * PROCESS_DESIGN__SUBTYPES_ENUM value, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes,
 * and a text body kept in Value. ToXml writes the element and then a line break. FromXml opens a
 * scanner on a string and hands it to chr, which reads the attributes and the body from the
 * scanner's byte cursor. Because chr takes an already open scanner, code that parses an enclosing
 * element can call it directly when the cursor is at this element's attributes.
 */
using ValreRex.Xml.Dialects.File_COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF;
using System;



namespace ValreRex.ASLL
{
	public partial class COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF : ARRefBase
	{
		#region Properties

		/// <summary>
		/// Backing field for DEST. The parser requires this attribute, and the writer emits text
		/// for it only when its integer value is below 1.
		/// </summary>
		protected PROCESS_DESIGN__SUBTYPES_ENUM m_DEST;

		public PROCESS_DESIGN__SUBTYPES_ENUM DEST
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

		/// <summary>
		/// Text content between the start and end tags. When it is null nothing is written there,
		/// and the parser sets it by joining two scanner reads.
		/// </summary>
		protected System.String m_Value;

		public System.String Value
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

		#endregion Properties

		#region To-XML helper methods

		/// <summary>
		/// Writes the element and then a CR LF pair. The d.h.oop call runs first in both public
		/// entry points of this file.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to 8 per character of each non-null optional string and passes the
			// total to the writer before any output. For example, a 3-character tag with every
			// optional string null gives 128, and a 2-character S raises that to 144.
			int i = 5 + sTag.Length + 8 + 14 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12;sbXml.__n25847212264bcb4a2fbc2383((uint)i);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<'); sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// xsi:type is added only when the caller's expected type name differs from this
			// element's own type name.
			if (sType != "COM-FIELD-GRANT-DESIGNPROCESS-DESIGN-REF") { sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\""); sbXml.__n34ba19e9bfdbd1b774bd8080("COM-FIELD-GRANT-DESIGNPROCESS-DESIGN-REF"); sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); }
				sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
				// DEST is always emitted, but its text is looked up in c.e.fr only when the enum's
				// integer value is below 1. Any other value produces DEST="".
				if ((int)m_DEST < 1) { sbXml.__nb34cdb7d35bdf9c33b336216(c.e.fr[(int)m_DEST]); }
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');

			// Optional attributes are written only when non-null, in a fixed order. Their values
			// go through __n3a49d911419a67196df561c9 instead of the call that writes literals.
			if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); }
			if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); }
			if (m_BASE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\""); sbXml.__n3a49d911419a67196df561c9(m_BASE); sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); }
			if (m_BLUEPRINT_VALUE != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\""); sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE); sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); }
			if (m_INDEX != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\""); sbXml.__n3a49d911419a67196df561c9(m_INDEX); sbXml.__n34ba19e9bfdbd1b774bd8080('\"'); }

			// The element is always closed with the same tag through __n6d83278b37037cb5896dce68,
			// even when Value is null.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>'); if (m_Value != null) { sbXml.__n3a49d911419a67196df561c9(m_Value); }

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		#endregion To-XML helper methods

		#region From-XML helper methods

		public static COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF FromXml(System.String sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is disposed whether parsing returns or throws. chr's end-tag flag is not
			// needed at this level, so it is discarded.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PROCESS-DESIGN-REF", false))
			{
				return chr(s, out bool _);
			}
		}

		internal static unsafe COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF chr(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF obj = new COM_FIELD_GRANT_DESIGNPROCESS_DESIGN_REF();
			// One flag per attribute records whether that attribute was already read, so a repeat
			// throws and a missing DEST can be caught after the loop.
			bool bDestOK = false, bSOK = false, bTOK = false, bBaseOK = false, bBlueprintvalueOK = false, bIndexOK = false;

			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Each attribute test compares raw bytes at the cursor through unaligned pointer
				// reads. A cheap single-byte check comes first and short-circuits most mismatches.
				// OR-ing the differences of the wider reads gives zero only when every compared
				// chunk matches.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 69 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 23644254530502724L | (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4))-61)) == 0)
				{
					// Steps past the matched bytes. Each branch has its own step: 5, 2, 2, 5, 16
					// and 6 in order.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bDestOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0100_attribute_repeatively, "DEST", s.__nc56c8504fd170a4b9af90909);  }
					// The enum is read through the same c.e.fr table that the writer indexes.
					obj.m_DEST = (PROCESS_DESIGN__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.fr);
					bDestOK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bSOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0100_attribute_repeatively, "S", s.__nc56c8504fd170a4b9af90909); }
					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bSOK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*((int*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bTOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0100_attribute_repeatively, "T", s.__nc56c8504fd170a4b9af90909); }
					obj.m_T = s.__n895a7a184db74916e849a5ff();
					bTOK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 65 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 19422129879580738L | (*((ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4))-61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bBaseOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0100_attribute_repeatively, "BASE", s.__nc56c8504fd170a4b9af90909);  }
					obj.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBaseOK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 76 && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 19422138470236226L | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4))-21955361721417808L) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 8))-18296242856329300L) | (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 12))-17170269937664076L)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (bBlueprintvalueOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0100_attribute_repeatively, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);  }
					obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBlueprintvalueOK = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 78  && (*((long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 19422065455923273L | (*((uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4))-3997784u)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (bIndexOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0100_attribute_repeatively, "INDEX", s.__nc56c8504fd170a4b9af90909);  }
					obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bIndexOK = true;
					continue;
				}
				// When no known attribute matched, the loop ends on either of the two byte
				// patterns tested here. Otherwise __n81a45d805e05f83160c284ff is called and the
				// loop starts over.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 47 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 62)
				{
					break;
				}
				else
				{
					s.__n81a45d805e05f83160c284ff();
				}
			}
			// Clears the name field that is set before each attribute test.
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only mandatory attribute, and this exception names the element rather
			// than the attribute.
			if (!bDestOK) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Element_0020_mandatory_attribute_missing, "COM-FIELD-GRANT-DESIGNPROCESS-DESIGN-REF", s.__nc56c8504fd170a4b9af90909);  }

			bScanEndTag = true;
			// If the cursor holds the one-byte terminator, it is stepped over and a body is read.
			// Otherwise the result of __nfe493f531edc16447b242354 decides whether a body is read.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				System.String sValue = s.__n07a82d4871b7af9b64a27f37();
    			// The body is the two scanner results joined in order. Without a body, Value stays
    			// null.
    			obj.m_Value = string.Concat(sValue, s.__n2b556f842dd784d15915e97c());
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return obj;
		}

		#endregion From-XML helper methods
	}
}
