/*
 * Converts a partial ARRefBase class that carries a DEST enum and a string Value to and from a
 * single XML element. ToXml and its helper write an opening tag with a DEST attribute and any of
 * S, T, BASE, BLUEPRINT-VALUE and INDEX that are non-null, then the Value text and a closing tag.
 * FromXml opens a scanner over the text and hands it to nkm. nkm reads attributes in any order
 * through a chain of fixed-prefix tests, rejects repeated ones, requires DEST, and then reads the
 * element content into Value.
 */
using ValreRex.Xml.Dialects.File_UDP_NM_NODECOMMUNICATION_CONNECTOR_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	///  ETHERNET-COMMUNICATION-CONNECTOR-SUBTYPES
	/// </summary>
	public partial class UDP_NM_NODECOMMUNICATION_CONNECTOR_REF : ARRefBase
	{
		/// <summary>
		///  ETHERNET-COMMUNICATION-CONNECTOR-SUBTYPES
		/// </summary>
		protected ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;

		/// <summary>
		///  ETHERNET-COMMUNICATION-CONNECTOR-SUBTYPES
		/// </summary>
		public ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST 
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		///  String Value
		/// </summary>
		protected string m_Value;

		/// <summary>
		///  String Value
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}


		/// <summary>
		/// Calls d.h.oop first, as FromXml also does, then writes the element and finishes with a
		/// carriage return and line feed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Before writing, it passes a character estimate to the writer as a uint. With a
		/// one-character sTag and every optional string null, the sum is 5+1+8+32+5+5+8+19+9+38+12
		/// = 142. Setting m_S to "ab" adds 2*8, giving 158.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			int iCheckLen;
			iCheckLen = 5 /* OpenTag: '<'+'>' + '<' + '/' + '>' */
			            + sTag.Length
			            + 8 /* 'xsi:type' */
			            + 32 /* ' xsi:type="UDP-NM-NODECOMMUNICATION-CONNECTOR-REF"' (' DEST="..."'')' */
			            + 5 /* ' S="' + '"' */ + (m_S != null ? m_S.Length * 8 : 0)
			            + 5 /* ' T="' + '"' */ + (m_T != null ? m_T.Length * 8 : 0)
			            + 8 /* ' BASE="' + '"' */ + (m_BASE != null ? m_BASE.Length * 8 : 0)
			            + 19 /* ' BLUEPRINT_VALUE="' + '"' */ + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
			            + 9 /* ' INDEX="' + '"' */ + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
			            + 38 /* '</>' length + '&lt; &gt; &amp;' length */
			            + 12 /* Reserve space */ ;
			sbXml.__n25847212264bcb4a2fbc2383((uint)iCheckLen);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's sType differs from this
            // element's own type name.
            if (sType != "UDP-NM-NODECOMMUNICATION-CONNECTOR-REF")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"");
                sbXml.__n34ba19e9bfdbd1b774bd8080("UDP-NM-NODECOMMUNICATION-CONNECTOR-REF\"");
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
            // The DEST text, looked up in c.e.mr by the enum's int value, is written only when
            // that int is below 1. Any other value leaves an empty DEST="" in the output.
            if ((int)(m_DEST) < 1)
                sbXml.__nb34cdb7d35bdf9c33b336216(c.e.mr[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            // Each optional attribute is written only when its string is non-null, in the fixed
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX. Literal markup goes through
            // __n34ba19e9bfdbd1b774bd8080, while attribute values go through
            // __n3a49d911419a67196df561c9.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BASE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			// A null Value still produces an open tag directly followed by the closing tag written
			// next.
			if (m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value); // m_Value
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Create a UDP_NM_NODECOMMUNICATION_CONNECTOR_REF from an XML string
		/// </summary>
		/// <param name="sXml">The string to convert</param>
		/// <returns>The created AREF</returns>
		public static UDP_NM_NODECOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			// The scanner lives in a using block, so it is disposed after nkm returns or throws.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false))
			{
				bool bScanEndTag;
				return nkm(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element from a scanner already positioned at its attributes. It returns the
		/// filled object, and bScanEndTag reports whether the content branch ran.
		/// </summary>
		internal static UDP_NM_NODECOMMUNICATION_CONNECTOR_REF nkm(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The unsafe block is needed because the attribute tests read several UTF-16
			// characters at once through uint and long pointers into the scanner's character
			// buffer.
			unsafe
			{
				UDP_NM_NODECOMMUNICATION_CONNECTOR_REF _this = new UDP_NM_NODECOMMUNICATION_CONNECTOR_REF();
                // One flag per attribute, so a second occurrence of the same name throws
                // XML_ERR_MULTI_OCCURANCE_ARGUMENT instead of silently overwriting the first.
                bool flag_m_DEST = false;
bool flag_m_S = false;
bool flag_m_T = false;
bool flag_m_BASE = false;
bool flag_m_BLUEPRINT_VALUE = false;
bool flag_m_INDEX = false;
				// parse attributes first
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					
					// The value 16 equals the length of the longest prefix tested below,
					// "BLUEPRINT-VALUE=", which is read at offsets 0 to 15.
					s.__n25847212264bcb4a2fbc2383(16);

					// Each test first stores the attribute name it is trying in this scanner
					// field. The field is cleared to null once the loop ends.
					s.__n24ab43d3dfc57203cd8291af = "DEST";
					// The single-character check on 'E' is a cheap filter before the wider test.
					// The long XOR compares four characters with "DEST", and the fifth is XORed
					// with '='. Because the results are ORed, the whole expression is zero only
					// when all five match, so for "DEST=" the position then advances by 5.
					if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'E'
					    && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ (0x0054005300450044L /* DEST */ )
						| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '=') == 0)
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						
						if (flag_m_DEST)
							throw new XmlScanException(Error.XML_ERR_MULTI_OCCURANCE_ARGUMENT, "DEST", s.__nc56c8504fd170a4b9af90909);
                        // The enum value is whatever the scanner call returns when given c.e.mr,
                        // cast to the enum type.
                        _this.m_DEST = (ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.mr);
                        flag_m_DEST = true;
					}
					else
					{
					
					s.__n24ab43d3dfc57203cd8291af = "S";
					// The uint holds two characters, 'S' then '=', in memory order, so only the
					// exact prefix "S=" matches and the position moves past it by 2.
					if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0053) // 003D0053
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						
							if (flag_m_S)
								throw new XmlScanException(Error.XML_ERR_MULTI_OCCURANCE_ARGUMENT, "S", s.__nc56c8504fd170a4b9af90909);
							_this.m_S = s.__n895a7a184db74916e849a5ff();
							flag_m_S = true;
					}
					else
					{
					
				        s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == 0x003D0054) // 003D0054
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							
								if (flag_m_T)
									throw new XmlScanException(Error.XML_ERR_MULTI_OCCURANCE_ARGUMENT, "T", s.__nc56c8504fd170a4b9af90909);
								_this.m_T = s.__n895a7a184db74916e849a5ff();
								flag_m_T = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'A'
							    && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ (0x0045005300410042L /* BASE */ )
								| s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ '=') == 0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								
								if (flag_m_BASE)
									throw new XmlScanException(Error.XML_ERR_MULTI_OCCURANCE_ARGUMENT, "BASE", s.__nc56c8504fd170a4b9af90909);
								_this.m_BASE = s.__n895a7a184db74916e849a5ff();
								flag_m_BASE = true;
							}
							else
							{
							
							s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
							// BLUEPRINT-VALUE= is sixteen characters, checked as four longs at
							// offsets 0, 4, 8 and 12 after the filter on 'L' at offset 1.
							if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'L'
							    && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ (0x00450055004C0042L /* BLUE */ )
								| *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ (0x004E004900520050L /* PRIN */ )
								| *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 8] ^ (0x00410056002D0054L /* T-VA */ )
								| *(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] ^ (0x003D00450055004CL /* LUE= */ )) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 16;
								
								if (flag_m_BLUEPRINT_VALUE)
									throw new XmlScanException(Error.XML_ERR_MULTI_OCCURANCE_ARGUMENT, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
								_this.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
								flag_m_BLUEPRINT_VALUE = true;
							}
							else
							{
							
							s.__n24ab43d3dfc57203cd8291af = "INDEX";
							// "INDEX=" combines one long for "INDE" and one uint for "X=", six
							// characters in all, matching the advance of 6.
							if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 'N'
							    && (*(long*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] ^ (0x00450044004E0049L /* INDE */ )
								| *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] ^ (0x003D0058L /* X= */ )) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453 += 6;
								
								if (flag_m_INDEX)
									throw new XmlScanException(Error.XML_ERR_MULTI_OCCURANCE_ARGUMENT, "INDEX", s.__nc56c8504fd170a4b9af90909);
								_this.m_INDEX = s.__n895a7a184db74916e849a5ff();
								flag_m_INDEX = true;
							}
							else
							{
								// The loop ends on '>' or on "/>", where the uint 0x003e002f holds
								// '/' followed by '>'. Any other attribute text is handed to
								// __n81a45d805e05f83160c284ff, and the loop tries again.
								if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>'
								    || *(uint*)&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == (0x003e002f)
								   )
									break;
								s.__n81a45d805e05f83160c284ff();
							}
							}
						}
					}
					}
					}
				}
				s.__n24ab43d3dfc57203cd8291af = null;
				
				// DEST is the only required attribute; if it never appeared, the scan fails with
				// XML_ERR_SYNTAX_MISSING_ARGUMENT.
				if (flag_m_DEST == false)
					throw new XmlScanException(Error.XML_ERR_SYNTAX_MISSING_ARGUMENT, "UDP-NM-NODECOMMUNICATION-CONNECTOR-REF", s.__nc56c8504fd170a4b9af90909);
				// scaned a complete OpenTag with attributes, e.g.:
				// <SwBswMappingElement uuid=""> </>
				// Now test if there are child elements
				bScanEndTag = true;
				// At this point the current character is '>' or the '/' of "/>". A '>' is stepped
				// over so that content reading starts after it.
				if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453] == '>')
				{
					s.__nfbf985a0b409cfd823ca7453++;
				}
				else if (s.__nfe493f531edc16447b242354() == false)
				{
					// Otherwise bScanEndTag becomes false whenever __nfe493f531edc16447b242354
					// returns false, and no content is read.
					bScanEndTag = false;
				}
				if (bScanEndTag)
				{
					// Simple value as content
					string v = s.__n07a82d4871b7af9b64a27f37();
					// Value is stored as the concatenation of the two scanner results, read in
					// this order.
					_this.m_Value = (v + s.__n2b556f842dd784d15915e97c());
					// Both branches end with the same scanner call that opens each pass of the
					// attribute loop.
					s.__n5e747b5623309ecb8547ce49();
				}
				else
					s.__n5e747b5623309ecb8547ce49();
				return _this;
			}
		}
	}
}
