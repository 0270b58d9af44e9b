/*
 * Converts one reference element to and from XML: the element's DEST attribute is an
 * RTE_EVENT__SUBTYPES_ENUM and its text is a string. ToXml calls an internal writer that emits the
 * start tag, an optional xsi:type, DEST, each non-null inherited string attribute, the text and
 * the end tag, then passes CR and LF. FromXml opens an XmlStreamScanner on the input and hands it
 * to hri. hri walks the attributes by comparing raw characters at the scanner's cursor, rejects
 * repeats and a missing DEST, and then reads the element text into Value.
 */
using ValreRex.Xml.Dialects.File_INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF_CC;
using System;
namespace ValreRex.ASLL
{   
	/// <summary>
	/// Keeps DEST and the text content here. S, T, BASE, BLUEPRINT-VALUE and INDEX are inherited
	/// through ARRefBase.
	/// </summary>
	public  class INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF : ARRefBase
	{

		 /// <summary>
		 /// Written as an entry of c.e.oz and parsed back through that same table.
		 /// </summary>
		 protected  RTE_EVENT__SUBTYPES_ENUM m_DEST;
		 /// <summary>
		 /// Null means no text is written. hri assigns it only when its text branch runs.
		 /// </summary>
		 protected  string m_Value;

		public  RTE_EVENT__SUBTYPES_ENUM DEST 
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public  string Value 
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// The trailing CR and LF separate this element from whatever is written next.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); 
			sbXml.__n34ba19e9bfdbd1b774bd8080('\x000D', '\x000A');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Adds fixed counts to 8 per character of each non-null optional string. A
			// one-character tag with every string null gives 168, and an INDEX of two characters
			// adds 16. The total is passed as a uint before writing starts.
			int nSize = ( 5 + sTag.Length + 8 + 38 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 58 + 12);
			sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute appears only when the caller's expected type name is not this
			// element's own type name.
			if (sType != "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REFTARGET-EVENT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REFTARGET-EVENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Values 0 to 16 are looked up in c.e.oz. For 17 or more the lookup is skipped and
			// DEST is written with an empty quoted value.
			if ((int)m_DEST < (int) 17)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.oz[(int)m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			// The optional strings are written only when non-null, always in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			if (m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			if (m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\x0022');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// With null text, the end-tag call follows '>' with nothing between.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		 public static INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// Creates the scanner from the input, the tag name TARGET-EVENT-REF and false. The
			// using block disposes it whether hri returns or throws.
			using(global::Native.XmlStreamScanner oScanner =new global::Native.XmlStreamScanner(sXml, "TARGET-EVENT-REF", false))
			{
				// hri's end-tag flag is not used; only the parsed object is returned.
				bool bScanEndTag=default; return hri(oScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Fills a new instance from the start tag's attributes and then possibly from its text.
		/// bScanEndTag reports whether the text branch ran.
		/// </summary>
		internal static unsafe INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF hri(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF oResult = new INSTANCE_EVENT_IN_COMPOSITION_INSTANCE_REFTARGET_EVENT_REF();
			// Per-attribute flags. A repeat of any attribute throws error 29 with that attribute's
			// name.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Offsets count UTF-16 characters, so each offset is doubled to get a byte offset from
			// the base pointer. A matched attribute restarts the loop, so attributes may come in
			// any order.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The check at cursor+1 is cheap and short-circuits the wider reads. A match moves
				// the cursor 5 characters, and the value is parsed against c.e.oz and cast to
				// RTE_EVENT__SUBTYPES_ENUM.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1u)*2ul)) == 'E' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul))-23644254530502724L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+4u)*2ul))-61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDEST)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "DEST", s.__nc56c8504fd170a4b9af90909 );
					}
					oResult.m_DEST = (RTE_EVENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.oz);
					bDEST = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "S";
				// S and T each test one 32-bit read, two characters, and then advance the cursor
				// by 2.
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul)) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bS)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "S", s.__nc56c8504fd170a4b9af90909 );
					}
					oResult.m_S = s.__n895a7a184db74916e849a5ff();
					bS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul)) == 3997780u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bT)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "T", s.__nc56c8504fd170a4b9af90909 );
					}
					oResult.m_T = s.__n895a7a184db74916e849a5ff();
					bT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BASE";
				// The character at cursor+1 separates BASE ('A') from BLUEPRINT-VALUE ('L'), which
				// share their first character.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1u)*2ul)) == 'A' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul))-19422129879580738L | (long)(ulong)(uint)(*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+4u)*2ul))-61)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bBASE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "BASE", s.__nc56c8504fd170a4b9af90909 );
					}
					oResult.m_BASE = s.__n895a7a184db74916e849a5ff();
					bBASE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// All four 64-bit reads, 16 characters, must match. The ORed differences are zero
				// only in that case, and the cursor then moves by 16.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1u)*2ul)) == 'L' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul))-19422138470236226L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+4u)*2ul))-21955361721417808L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+8u)*2ul))-18296242856329300L | *(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+12u)*2ul))-17170269937664076L) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					if (bBLUEPRINT_VALUE)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 );
					}
					oResult.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bBLUEPRINT_VALUE = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// Six characters, from a 64-bit read and a 32-bit read, must match before the
				// cursor moves by 6.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1u)*2ul)) == 'N' && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul))-19422065455923273L | (long)(ulong)(*(uint*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+4u)*2ul))-3997784u)) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6u;
					if (bINDEX)
					{
						throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 29, "INDEX", s.__nc56c8504fd170a4b9af90909 );
					}
					oResult.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bINDEX = true;
					continue;
				}
				// '>' or '/>' ends the attribute list. Otherwise __n81a45d805e05f83160c284ff
				// handles the unmatched text and the loop repeats.
				if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul)) == '>' || *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul)) == '/' && *(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453+1u)*2ul)) == '>')
				{
					break;
				}
				s.__n81a45d805e05f83160c284ff();
			}
			// Resets the attribute name that the branches above recorded on the scanner.
			s.__n24ab43d3dfc57203cd8291af = null;
			// Only DEST is required. If it is absent, error 8 is thrown with this element's type
			// name.
			if (!bDEST)
			{
				throw new ValreRex.Xml.Helper.XmlScanException((ValreRex.Xml.Helper.Error) 8, "INSTANCE-EVENT-IN-COMPOSITION-INSTANCE-REFTARGET-EVENT-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// After '>', the cursor moves past it and the text is read. At '/>', the result of the
			// scanner call decides.
			if (*(ushort*)((nint)s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453*2ul)) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 ++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// Value is the joined result of two scanner reads and stays null when this branch
				// is skipped.
				oResult.m_Value = sText + s.__n2b556f842dd784d15915e97c();
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// Both branches finish with the same scanner call before the object is returned.
				s.__n5e747b5623309ecb8547ce49();
			}
			return oResult;
		}
	}
} // namespace ValreRex.ASLL
