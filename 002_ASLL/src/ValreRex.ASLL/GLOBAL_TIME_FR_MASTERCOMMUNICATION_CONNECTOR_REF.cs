/*
 * Reads and writes one GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF element: a required DEST
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and the reference text as
 * element content. ToXml wraps the internal writer and adds a line break. The writer passes a size
 * estimate to the stream, then writes the start tag, each non-null attribute, the text and the end
 * tag. FromXml(string) builds a scanner over the whole string and hands it to the scanner-based
 * FromXml, which matches attribute names with unsafe pointer reads straight from the scanner's
 * character buffer. Writing and reading both map DEST through the c.e.ey table, so a written DEST
 * value reads back as the same enum member.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;
using c = ValreRex.ASLL.SYSTEM_KOMPONENTEN_UND_VARIANTENMANAGEMENT;
using d = ValreRex.ASLL.AUTOSAR_CLASSIC_PLATFORM;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	/// <include file='ASLL.xml' path='ArModelAPI/AR-ELEMENT[@TYPE-NAME="GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF"]/*' />
	public partial class	GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF : ARRefBase
	{
		/// <summary>
		/// Starts at the enum's zero value; the reader throws when DEST is absent, so every parsed
		/// object has it set from the input.
		/// </summary>
		protected	COMMUNICATION_CONNECTOR__SUBTYPES_ENUM	m_DEST;   ///<include file='ASLL.xml' path='ArModelAPI/AR-ELEMENT[@TYPE-NAME="GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF"]/DEST/*' />
		/// <summary>
		/// Element text; a null value leaves the body between the tags empty.
		/// </summary>
		protected	string	m_Value;

		public	COMMUNICATION_CONNECTOR__SUBTYPES_ENUM	DEST { set { m_DEST = value; } get { return m_DEST; } }
		public	string	Value { set { m_Value = value; } get { return m_Value; } }

		/// <summary>
		/// Serialize this object to XML with embeddded start and end tags
		/// </summary>
		public	override	void	ToXml(XmlStreamWriter	sbXml,
								  string			sTag,
								  string			sType)
		{
			Debug.Assert((object) sbXml != null);
			global::d.h.oop.__n27e57941036901c1dd22e0d4();

			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The CRLF is written after the end tag, so each top-level element ends its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal	void	__n2db1beb22c24b1d2b270bcc3(XmlStreamWriter	sbXml,
							 string			sTag,
							 string			sType)
		{
			// The estimate is 155 fixed characters, plus the tag length, plus eight per character
			// of each non-null optional attribute (Length << 3); m_Value is not counted. Example:
			// tag "REF" (3 chars) with only S = "ab" gives 155 + 3 + 16 = 174.
			int	nLength = 5;
			nLength += sTag.Length;
			nLength += 8;
			nLength += 36;
			nLength += 5;
			nLength += (m_S != null ? m_S.Length << 3 : 0);
			nLength += 5;
			nLength += (m_T != null ? m_T.Length << 3 : 0);
			nLength += 8;
			nLength += (m_BASE != null ? m_BASE.Length << 3 : 0);
			nLength += 19;
			nLength += (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length << 3 : 0);
			nLength += 9;
			nLength += (m_INDEX != null ? m_INDEX.Length << 3 : 0);
			nLength += 48;
			nLength += 12;
			// The estimate is handed over before anything for this element is written.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
				// When the caller expects a different type name, an xsi:type attribute records
				// this concrete type.
				if (sType != "GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF")
				{
					sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF\"");
				}
				sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
				// DEST values of 8 or more write nothing between the quotes, producing DEST="".
				if ((int)m_DEST < 8) sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ey[(int)m_DEST]);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
				// Each optional attribute is written only when non-null, in the fixed order S, T,
				// BASE, BLUEPRINT-VALUE, INDEX. Field values go through
				// __n3a49d911419a67196df561c9, while literal markup goes through
				// __n34ba19e9bfdbd1b774bd8080.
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
				if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Deserialize an XML string containing this object and all relevant children
		/// </summary>
		public static	GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF	FromXml(string sXml)
		{
			Debug.Assert((object) sXml != null);
			global::d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner is built with root name "COMMUNICATION-CONNECTOR-REF" and disposed by
			// the using block. The end-tag flag is discarded.
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,	"COMMUNICATION-CONNECTOR-REF", false))
				return	FromXml(scanner, out bool bDummy);
		}

		internal	static unsafe GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF	FromXml(global::Native.XmlStreamScanner s, 
																									  out bool bScanEndTag)
		{
			GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF result = new GLOBAL_TIME_FR_MASTERCOMMUNICATION_CONNECTOR_REF();
			// These six flags reject duplicate attributes and detect a missing DEST after the
			// loop.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			// Each pass tests the attribute names in a fixed chain and leaves the loop once the
			// start tag ends.
			do {
				s.__n5e747b5623309ecb8547ce49();
				// 16 equals the length of "BLUEPRINT-VALUE=", the longest text compared below.
				s.__n25847212264bcb4a2fbc2383(16);
				// __n24ab43d3dfc57203cd8291af is set to each name before its test and reset to
				// null after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
					// "DEST="
					if (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
							+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1))) == 'E'
							&&
							0UL == ((*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
								+ (((ulong) s.__nfbf985a0b409cfd823ca7453 << 1)))
								^ 0x0054005300450044UL)
								| (ulong) (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
								+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 4UL) << 1)))
								^ '='))
					)
				{
					// The position counts chars; shifting left by 1 turns it into a byte offset
					// because each char is two bytes. The test first checks the second char, then
					// XORs the first four chars as one 64-bit read and the fifth as one char.
					// OR-ing these results lets a single zero test cover all five. On a match, the
					// position skips the name and the '=' (5 chars) to reach the value.
					s.__nfbf985a0b409cfd823ca7453 += ((uint) 5);
					if (bDEST != false)
					{
						// A second DEST in the same start tag throws DuplicateAttribute.
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					}
					// Parsing uses the same c.e.ey table as the writer, and the index found is
					// cast to the enum.
					result.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(c.e.ey);
					bDEST = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// "S="
					if ( *(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == 0x003D0053U)
					{
						// One 32-bit read covers both "S" and "=", so the position advances by 2.
						s.__nfbf985a0b409cfd823ca7453 += ((uint) 2);
						if (bS != false)
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_S = s.__n895a7a184db74916e849a5ff();
						bS = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						// "T="
						if ( *(uint*)((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == 0x003D0054U)
                        {
							s.__nfbf985a0b409cfd823ca7453 += ((uint) 2);
							if (bT != false)
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_T = s.__n895a7a184db74916e849a5ff();
							bT = true;
                        }
                        else
                        {
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// "BASE="
							if (
								*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
								+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1)))
								== 'A'
								&&
								0UL == ((*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
									+ (((ulong) s.__nfbf985a0b409cfd823ca7453 << 1)))
									^ 0x0045005300410042UL)
									| (ulong) (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
									+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 4UL) << 1)))
									^ '='))
							)
							{
								// BASE uses the same five-char pattern as DEST.
								s.__nfbf985a0b409cfd823ca7453 += ((uint) 5);
								if (bBASE != false)
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								}
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBASE = true;
							}
							else
                            {
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if (
									*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
									+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1)))
									== 'L'
									&&
									0UL == (   (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
										+ (((ulong) s.__nfbf985a0b409cfd823ca7453 << 1)))
										^ 0x00450055004C0042UL)
										| (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
										+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 4UL) << 1)))
										^ 0x004E004900520050UL)
										| (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
										+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 8UL) << 1)))
										^ 0x00410056002D0054UL)
										| (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
										+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 12UL) << 1)))
										^ 0x003D00450055004CUL)
									)
								)
								{
									// Four 64-bit reads cover all 16 chars of the name and its
									// '='.
									s.__nfbf985a0b409cfd823ca7453 += ((uint) 16);
									if (bBLUEPRINT_VALUE != false)
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									}
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBLUEPRINT_VALUE = true;
								}
								else
                                {
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// "INDEX="
									if (
										*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1
										+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1)))
										== 'N'
										&&
										0UL == (   (*(ulong*)((byte*) s.__nc02178d24f5ed778c06f45b1
											+ (((ulong) s.__nfbf985a0b409cfd823ca7453 << 1)))
											^ 0x00450044004E0049UL)
											| (*(uint*) ((byte*) s.__nc02178d24f5ed778c06f45b1
											+ ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 4UL) << 1)))
											^ 0x003D0058U)
										)
									)
									{
										// One 64-bit read plus one 32-bit read cover the 6 chars.
										s.__nfbf985a0b409cfd823ca7453 += ((uint) 6);
										if (bINDEX != false)
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										}
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bINDEX = true;
									}
									else
									{
										// && binds tighter than ||, so the loop breaks on '>' or
										// on '/' followed by '>'. Any other text goes to
										// __n81a45d805e05f83160c284ff and the loop repeats without
										// setting a flag.
										if (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '>'
											|| *(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '/'
											&& *(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((((ulong) s.__nfbf985a0b409cfd823ca7453 + 1UL) << 1))) == '>')
										{
											break;
										}
										s.__n81a45d805e05f83160c284ff();
									}
                                }
							}
                        }
                    }
				}
			} while (true);
			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST is required; its absence throws MissingAttribute, naming this element type.
			if (!bDEST)
			{
				throw new XmlScanException(	Error.MissingAttribute, 
											"GLOBAL-TIME-FR-MASTERCOMMUNICATION-CONNECTOR-REF", 
											s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// A '>' means content follows, so the scanner steps past it with bScanEndTag still
			// true. Otherwise __nfe493f531edc16447b242354 decides the flag.
			if (*(char*) ((byte*) s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 << 1))) == '>')
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag != false)
			{
				string sText = s.__n07a82d4871b7af9b64a27f37();
				// The text is built from two scanner calls joined together; when bScanEndTag is
				// false, m_Value stays null.
				result.m_Value = sText + s.__n2b556f842dd784d15915e97c();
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
