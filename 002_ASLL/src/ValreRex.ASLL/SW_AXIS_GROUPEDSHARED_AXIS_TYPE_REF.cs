/*
 * Maps a reference element to and from XML. The element has a required DEST enum attribute, five
 * optional string attributes and a text value. ToXml writes the start tag with every attribute,
 * the text and the closing tag on one line, and adds a line break after it. FromXml opens a
 * scanner on a complete string and hands it to mak. mak accepts attributes in any order, rejects
 * repeats, requires DEST, and then reads the element's text into Value.
 */
using ValreRex.Xml.Dialects.File_SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF;
namespace ValreRex.ASLL
{
	public partial class SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF:global::ValreRex.ASLL.ARRefBase
	{
		/// <summary>
		/// DEST is always written, and it must be present when reading.
		/// </summary>
		protected global::ValreRex.ASLL.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM m_DEST;

		public global::ValreRex.ASLL.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM DEST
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
		/// This holds the element's text content. When it is null, no text is written between the
		/// tags.
		/// </summary>
		protected string m_Value;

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
		/// The line break follows the closing tag, because the element itself has no inner line
		/// breaks.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The fixed terms add up to 137, and each present string attribute adds eight per
			// character. For example, a 20-character tag with a 2-character S and no other
			// attributes gives 137+20+16 = 173.
			int nReqSpace = 5 + sTag.Length + 8 + 31 + 5 + (m_S != null ? (3 * 8) + ((m_S.Length - 3) * 8) : 0) + 5 + (m_T != null ? (3 * 8) + ((m_T.Length - 3) * 8) : 0) + 8 + (m_BASE != null ? (3 * 8) + ((m_BASE.Length - 3) * 8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (3 * 8) + ((m_BLUEPRINT_VALUE.Length - 3) * 8) : 0) + 9 + (m_INDEX != null ? (3 * 8) + ((m_INDEX.Length - 3) * 8) : 0) + 35 + 12; // <tag att="...">
			sbXml.__n25847212264bcb4a2fbc2383((uint)nReqSpace);

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// xsi:type is added only when the caller expects a different type name.
			if (sType != "SW-AXIS-GROUPEDSHARED-AXIS-TYPE-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SW-AXIS-GROUPEDSHARED-AXIS-TYPE-REF\"");
			}

			// DEST is opened unconditionally, so the element always carries it even when its text
			// is empty.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// A DEST value below 1 is written from the table entry at that index. Any higher value
			// leaves DEST="" empty.
			if ((int)m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bk[(int)m_DEST]);
			}

			sbXml.__n34ba19e9bfdbd1b774bd8080('"');

			// The optional attributes follow in a fixed order, and each is written only when it is
			// non-null.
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

			// No line break follows '>', so the text sits directly between the tags.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static new global::ValreRex.ASLL.SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();

			// The scanner is given this root element name and is disposed by the using block.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHARED-AXIS-TYPE-REF", false))
			{
				bool bScanEndTag;
				return mak(s, out bScanEndTag);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502")]
		internal static unsafe global::ValreRex.ASLL.SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF mak(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Starts from an empty object. DEST keeps the enum's default until it is read.
			global::ValreRex.ASLL.SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF obj = new global::ValreRex.ASLL.SW_AXIS_GROUPEDSHARED_AXIS_TYPE_REF();

			// One flag per attribute so that a second occurrence can be rejected.
			bool bAttDEST = false;
			bool bAttS = false;
			bool bAttT = false;
			bool bAttBASE = false;
			bool bAttBLUEPRINTVALUE = false;
			bool bAttINDEX = false;
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();

				// The count covers the widest read below, which is the 16 characters tested for
				// BLUEPRINT-VALUE.
				s.__n25847212264bcb4a2fbc2383(16);
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// One character is checked first as a quick reject. Four characters are then read
				// as one long, the fifth character is XORed with '=', and the results are ORed
				// together, so zero means a full match. The cursor then moves five characters.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] - 23644254530502724L | (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '='))== 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bAttDEST)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}

					// The enum value comes from a scanner call given the same table the writer
					// indexes.
					obj.m_DEST = (global::ValreRex.ASLL.APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.bk);
					bAttDEST = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "S";
				if (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bAttS)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_S = s.__n895a7a184db74916e849a5ff();
					bAttS = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (bAttT)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_T = s.__n895a7a184db74916e849a5ff();
					bAttT = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "BASE";
				// Same shape as the DEST test: a single-character quick reject, then one long and
				// an '=' check over five characters.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] - 19422129879580738L | (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '='))== 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (bAttBASE)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_BASE = s.__n895a7a184db74916e849a5ff();
					bAttBASE = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
				// Four long reads cover the 16 characters, and the cursor then moves by that
				// amount.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] - 19422138470236226L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] - 21955361721417808L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 8] - 18296242856329300L | *(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 12] - 17170269937664076L) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					if (bAttBLUEPRINTVALUE)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
					bAttBLUEPRINTVALUE = true;
					continue;
				}

				s.__n24ab43d3dfc57203cd8291af = "INDEX";
				// One long and one uint cover six characters, and the cursor then moves by six.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N' && (*(long*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] - 19422065455923273L | (*(uint*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 4] ^ 3997784))== 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 6;
					if (bAttINDEX)
					{
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
					}

					obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
					bAttINDEX = true;
					continue;
				}

				// The loop stops at '>' or "/>" and leaves them for the code below.
				if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>' || *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '/' && *(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1] == '>')
				{
					break;
				}

				s.__n81a45d805e05f83160c284ff();
			}

			s.__n24ab43d3dfc57203cd8291af = null;

			// A missing DEST throws. The exception names the element, not the attribute.
			if (!bAttDEST)
			{
				throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingAttribute, "SW-AXIS-GROUPEDSHARED-AXIS-TYPE-REF", s.__nc56c8504fd170a4b9af90909);
			}

			// True means text content and a closing tag follow. After "/>" the scanner call
			// decides.
			bScanEndTag = true;
			if (*(ushort*)&((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>')
			{
				s.__nfbf985a0b409cfd823ca7453 += 1;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			if (bScanEndTag)
			{
				// Value is built from two scanner calls, with the second result appended to the
				// first.
				string val = s.__n07a82d4871b7af9b64a27f37();
				obj.m_Value = val + s.__n2b556f842dd784d15915e97c();

				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// A self-closing element leaves Value null.
				s.__n5e747b5623309ecb8547ce49();
			}

			// Optional attributes that were absent remain null.
			return obj;
		}

	}
}
