/*
 * Holds one hardware element reference: a DEST enum, a text Value, and optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX values inherited from ARRefBase. The writer emits the attributes in a
 * fixed order and then the text between the tags. The reader scans attributes in a loop in any
 * order, throws on a duplicate, requires DEST, and then reads the text. Both sides use the table
 * XmlItems.e.gc for DEST.
 */
using ValreRex.Xml.Dialects.File_ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF;
namespace ValreRex.ASLL
{
	public class ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Required on read: ReadXml throws MissingRequiredAttribute when no DEST attribute was
		/// found.
		/// </summary>
		protected HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM m_DEST;
		public HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM DEST
		{ 
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		
		/// <summary>
		/// Element text. ReadXml builds it from two scanner calls, and the writer emits it only
		/// when non-null.
		/// </summary>
		protected string m_Value;
		public string Value
		{ 
			get { return m_Value; }
			set { m_Value = value; }
		}
		

		/// <summary>
		/// Overrides the ARRefBase writer: calls d.h.oop.__n27e57941036901c1dd22e0d4, writes the
		/// element through __n2db1beb22c24b1d2b270bcc3, then appends CR LF.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}


		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Worked example: with tag HARDWARE-ELEMENT-REF (20 characters) and every optional
			// value null, iLen is 5+20+8+21+5+5+8+19+9+74+12 = 186. A three-character S adds 3*8 =
			// 24, giving 210.
			int iLen = 5 + sTag.Length +
				8 + 21 + 5 + (m_S != null ? m_S.Length * 8 : 0) +
				5 + (m_T != null ? m_T.Length * 8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length * 8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) +
				74 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when the caller passes a different type name. The list
			// container passes this exact name, so its children omit it.
			if (sType != "ECU-ABSTRACTION-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ECU-ABSTRACTION-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Values of 5 or more get no table lookup, so DEST is written with an empty value
			// between the quotes.
			if ((int)m_DEST < 5 /*HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM*/)
				sbXml.__nb34cdb7d35bdf9c33b336216(XmlItems.e.gc[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute appears only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, with its value passed through __n3a49d911419a67196df561c9.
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
			// A null Value gives an empty body between '>' and the closing call.
			if (Value != null) sbXml.__n3a49d911419a67196df561c9(Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}


		public static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when ReadXml throws, for example on a
			// duplicate or missing attribute.
			using(var s = new global::Native.XmlStreamScanner(sXml, "HARDWARE-ELEMENT-REF", false))
			{
                bool bScanEndTag;
                return ReadXml(s, out bScanEndTag);
			}
		}

		unsafe internal static ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF items = new ECU_ABSTRACTION_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFSHARDWARE_ELEMENT_REF();
			// Each attribute has one flag, so a second occurrence throws. bDEST is checked again
			// after the loop for the required attribute.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for (;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The current attribute name is stored on the scanner before each test and reset
				// to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 23644254530502724L
					 | (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 61)) == 0)
				{
					// Each matched name is consumed together with one more position: DEST advances
					// 5 for its 4 letters, S and T 2, BASE 5, BLUEPRINT-VALUE 16 and INDEX 6.
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bDEST)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nc9d8031e4550dbff4211a938, "DEST", s.__nc56c8504fd170a4b9af90909);
					// The enum value comes from __n94e3eb4631c0de35e1c1c7c6 given XmlItems.e.gc,
					// the same table WriteXml indexes.
					items.m_DEST = (HW_DESCRIPTION_ENTITY__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(XmlItems.e.gc);
					bDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3997779u) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bS)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nc9d8031e4550dbff4211a938, "S", s.__nc56c8504fd170a4b9af90909);
					items.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 3997780u) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bT)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nc9d8031e4550dbff4211a938, "T", s.__nc56c8504fd170a4b9af90909);
					items.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422129879580738L | (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 4) - 61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bBASE)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nc9d8031e4550dbff4211a938, "BASE", s.__nc56c8504fd170a4b9af90909);
					items.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422138470236226L
					 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 21955361721417808L
					 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8)) - 18296242856329300L
					 | *(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12)) - 17170269937664076L) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (bBLUEPRINT_VALUE)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nc9d8031e4550dbff4211a938, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					items.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 19422065455923273L | (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4)) - 3997784u)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (bINDEX)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.__nc9d8031e4550dbff4211a938, "INDEX", s.__nc56c8504fd170a4b9af90909);
					items.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX = true;
					continue;
				}
				// The loop stops at 62, or at 47 followed by 62. Any other unmatched attribute
				// goes to __n81a45d805e05f83160c284ff and scanning continues, so unknown
				// attributes do not end parsing.
				if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 62 )
				|| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 47
				 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1)) == 62)) break;
				s.__n81a45d805e05f83160c284ff();
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is checked only after all attributes are read, so its position among them does
			// not matter.
			if (!bDEST)
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredAttribute, "ECU-ABSTRACTION-SW-COMPONENT-TYPEHARDWARE-ELEMENT-REFSHARDWARE-ELEMENT-REF", s.__nc56c8504fd170a4b9af90909);
			bScanEndTag = true;
			// If the current element equals 62, one position is consumed and text is read.
			// Otherwise __nfe493f531edc16447b242354 decides, and a false result leaves Value null.
			if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 62)
			{
				++s.__nfbf985a0b409cfd823ca7453;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sTextValue0 = s.__n07a82d4871b7af9b64a27f37();
				// Value joins the result of __n07a82d4871b7af9b64a27f37 with that of
				// __n2b556f842dd784d15915e97c, in that order.
				items.m_Value = sTextValue0 + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return items;
		}
	}
}
