/*
 * Serializes and parses a reference element whose required DEST attribute holds an
 * HW_ELEMENT__SUBTYPES_ENUM value and whose text content is kept in Value. The optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes live in fields inherited from ARRefBase. ToXml writes
 * the element through _ToXml and then adds a CR LF pair, while _ToXml writes the start tag, each
 * non-null attribute, the text and the end tag. FromXml(string) wraps the text in a scanner and
 * hands it to the scanner-based FromXml. That overload reads attributes in any order, rejects
 * repeats and a missing DEST, and reads the content only when the tag is not self-closing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public class ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF : ARRefBase
	{
		/// <summary>
		/// Required on parse: the scanner-based FromXml throws TAG_Missing when no DEST attribute
		/// has been read.
		/// </summary>
		protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text. Parsing fills it only when the tag is not self-closing, and _ToXml writes
		/// no text for it when it is null.
		/// </summary>
		protected string m_Value;

		public HW_ELEMENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}
		/// <summary>
		/// Gives the same output as _ToXml followed by a CR LF pair; calling _ToXml alone leaves
		/// out that line break.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			this._ToXml(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate built from the tag length plus eight per character of each inherited
			// string and fixed overheads, and handed to the writer before any text. For example,
			// with sTag "X" and all optional strings null: 5+1+8+10+5+5+8+19+9+40+12 = 122.
			uint num = (uint)(5 + sTag.Length + 8 + 10 + 5 + (((this.m_S != null) ? this.m_S.Length : 0) * 8 + 5) + (((this.m_T != null) ? this.m_T.Length : 0) * 8 + 8) + (((this.m_BASE != null) ? this.m_BASE.Length : 0) * 8 + 19) + (((this.m_BLUEPRINT_VALUE != null) ? this.m_BLUEPRINT_VALUE.Length : 0) * 8 + 9) + (((this.m_INDEX != null) ? this.m_INDEX.Length : 0) * 8 + 40) + 12);
			sbXml.__n25847212264bcb4a2fbc2383(num);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "ROUGH-ESTIMATE-STACK-USAGEHW-ELEMENT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ROUGH-ESTIMATE-STACK-USAGEHW-ELEMENT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if ((int)this.m_DEST < 1)
			{
				sbXml.__nb34cdb7d35bdf9c33b336216(c.e.bc[(int)this.m_DEST]);
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			// Each optional attribute is written only when its field is non-null, so an empty
			// string still produces an empty attribute.
			if (this.m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (this.m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(this.m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// The start tag is already closed with '>', so a null Value simply writes nothing
			// before the closing call.
			if (this.m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(this.m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF FromXml(string sXml)
		{
			// The scanner is disposed when this returns, and the end-tag flag from the inner parse
			// is discarded.
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "HW-ELEMENT-REF", false))
			{
				bool bScanEndTag;
				return ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF.FromXml(xmlScanner, out bScanEndTag);
			}
		}

		internal unsafe static ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF FromXml(XmlScanner scanner, out bool bScanEndTag)
		{
			ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF element = new ROUGH_ESTIMATE_STACK_USAGEHW_ELEMENT_REF();
			// One flag per attribute detects repeats; a second occurrence of a name throws
			// DATA_TYPEConversion naming that attribute.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			for (; ; )
			{
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n25847212264bcb4a2fbc2383(16);
				scanner.__n24ab43d3dfc57203cd8291af = "DEST";
				// p points at the current character in the scanner's buffer. Each branch tests one
				// character first, then compares the name and its '=' against fixed values in wide
				// chunks.
				char* p = (char*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
				if (p[1] == 'E' && (*(long*)p - 23644254530502724L | (long)(uint)(p[4] - '=')) == 0L)
				{
					// The position moves past the matched name and its '=' (five characters for
					// DEST=) before the value is read.
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bDEST)
					{
						throw new XmlScanException(Error.DATA_TYPEConversion, "DEST", scanner.__nc56c8504fd170a4b9af90909);
					}
					element.m_DEST = (HW_ELEMENT__SUBTYPES_ENUM)scanner.__n94e3eb4631c0de35e1c1c7c6(c.e.bc);
					bDEST = true;
				}
				else
				{
					scanner.__n24ab43d3dfc57203cd8291af = "S";
					if (*(uint*)p == 3997779U)
					{
						scanner.__nfbf985a0b409cfd823ca7453 += 2u;
						if (bS)
						{
							throw new XmlScanException(Error.DATA_TYPEConversion, "S", scanner.__nc56c8504fd170a4b9af90909);
						}
						element.m_S = scanner.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else
					{
						scanner.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)p == 3997780U)
						{
							scanner.__nfbf985a0b409cfd823ca7453 += 2u;
							if (bT)
							{
								throw new XmlScanException(Error.DATA_TYPEConversion, "T", scanner.__nc56c8504fd170a4b9af90909);
							}
							element.m_T = scanner.__n895a7a184db74916e849a5ff();
							bT = true;
						}
						else
						{
							scanner.__n24ab43d3dfc57203cd8291af = "BASE";
							if (p[1] == 'A' && (*(long*)p - 19422129879580738L | (long)(uint)(p[4] - '=')) == 0L)
							{
								scanner.__nfbf985a0b409cfd823ca7453 += 5u;
								if (bBASE)
								{
									throw new XmlScanException(Error.DATA_TYPEConversion, "BASE", scanner.__nc56c8504fd170a4b9af90909);
								}
								element.m_BASE = scanner.__n895a7a184db74916e849a5ff();
								bBASE = true;
							}
							else
							{
								scanner.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								if (p[1] == 'L' && (*(long*)p - 19422138470236226L | *(long*)(p + 4) - 21955361721417808L | *(long*)(p + 8) - 18296242856329300L | *(long*)(p + 12) - 17170269937664076L) == 0L)
								{
									scanner.__nfbf985a0b409cfd823ca7453 += 16u;
									if (bBLUEPRINT_VALUE)
									{
										throw new XmlScanException(Error.DATA_TYPEConversion, "BLUEPRINT-VALUE", scanner.__nc56c8504fd170a4b9af90909);
									}
									element.m_BLUEPRINT_VALUE = scanner.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									scanner.__n24ab43d3dfc57203cd8291af = "INDEX";
									if (p[1] == 'N' && (*(long*)p - 19422065455923273L | (long)(*(uint*)(p + 4) - 3997784U)) == 0L)
									{
										scanner.__nfbf985a0b409cfd823ca7453 += 6u;
										if (bINDEX)
										{
											throw new XmlScanException(Error.DATA_TYPEConversion, "INDEX", scanner.__nc56c8504fd170a4b9af90909);
										}
										element.m_INDEX = scanner.__n895a7a184db74916e849a5ff();
										bINDEX = true;
									}
									else
									{
										// Names are tried in the order DEST, S, T, BASE,
										// BLUEPRINT-VALUE, INDEX. When none match, '>' or '/>'
										// ends the attribute loop, and any other text goes to a
										// scanner call before the next pass.
										if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
										{
											break;
										}
										scanner.__n81a45d805e05f83160c284ff();
									}
								}
							}
						}
					}
				}
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;
			// DEST is the only attribute whose absence raises an error; the other attributes
			// simply stay null.
			if (!bDEST)
			{
				throw new XmlScanException(Error.TAG_Missing, "ROUGH-ESTIMATE-STACK-USAGEHW-ELEMENT-REF", scanner.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			char* end = (char*)(void*)scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453;
			// A '>' means content follows, so the position steps over it and bScanEndTag stays
			// true. Otherwise the position sits at '/>', and the scanner call decides the flag.
			if (*end == '>')
			{
				scanner.__nfbf985a0b409cfd823ca7453 += 1u;
			}
			else
			{
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				string text = scanner.__n07a82d4871b7af9b64a27f37();
				// Value joins the results of two scanner reads in that order. It stays null when
				// bScanEndTag is false.
				element.m_Value = text + scanner.__n2b556f842dd784d15915e97c();
				scanner.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				scanner.__n5e747b5623309ecb8547ce49();
			}
			return element;
		}
	}
}
