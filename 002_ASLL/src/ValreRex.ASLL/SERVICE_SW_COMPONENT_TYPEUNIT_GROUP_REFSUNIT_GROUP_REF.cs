/*
 * Writes and reads one reference element: an enum DEST attribute that must be present, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text value. ToXml wraps
 * __n2db1beb22c24b1d2b270bcc3, which sizes the buffer, writes the attributes in a fixed order and
 * then the text and closing tag. ParseXml reads the attributes in whatever order they appear, with
 * one flag per attribute so a repeat throws. It then requires DEST, reads the text and tells its
 * caller, through bScanEndTag, whether the caller still has to match the closing tag. The
 * container parser in the previous file relies on that flag.
 */
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF;
// Type serializer code

using d.h;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public class SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ARRefBase
	{
		protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public UNIT_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST;  } set { m_DEST = value;  } }
		public string Value { get { return m_Value;  } set { m_Value = value;  } }

		/// <summary>
		/// The CR LF pair comes after the full element, so each reference written by a container
		/// ends on its own line.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Calculate typical Xml length
			int xmlLength = 5 + sTag.Length
				+ 8 + 10 // xsi:type=
				+ 5 + ((m_S != null) ? (m_S.Length << 3) : 0) + 5 + ((m_T != null) ? (m_T.Length << 3) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length << 3) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length << 3) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length << 3) : 0)
				+ 54
				// Plus total length of string content written without encoding
				+ 12;

			// Make sure there is enough space in output buffer
			sbXml.__n25847212264bcb4a2fbc2383((uint)(xmlLength));

			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The container in the previous file passes exactly this string, so its children never
			// get the xsi:type attribute; any other sType adds it.
			if (sType != "SERVICE-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF")
			{
				// Add xsi Type tag
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SERVICE-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");
			}

			{ // DEST
				// DEST is always written. Only index 0 is looked up in c.e.ao; any value of 1 or
				// more logs a debug line and leaves the attribute value empty.
				sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
				if ((int)m_DEST >= 1) System.Diagnostics.Debug.WriteLine("Unknown UNIT_GROUP__SUBTYPES_ENUM index {0}", m_DEST);
			    else sbXml.__nb34cdb7d35bdf9c33b336216(c.e.ao[(int)m_DEST]);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// Each optional attribute appears only when its string is non-null, and always in the
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{ // S
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");	
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_T != null)
			{ // T
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");	
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BASE != null)
			{ // BASE
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");	
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{ // BLUEPRINT-VALUE
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");	
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if (m_INDEX != null)
			{ // INDEX
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");	
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>');

			// A null m_Value writes nothing between '>' and the closing tag, so null and empty
			// text produce the same output.
			if (m_Value != null) sbXml.__n3a49d911419a67196df561c9(m_Value);

			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		public static SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(string sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();

			// The root name for the scanner is "UNIT-GROUP-REF"; the end-tag flag is not needed
			// because the using block ends the scan.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REF", false))
			{
				bool bScanEndTag;
				SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF _object = ParseXml(s, out bScanEndTag);
				return _object;
			}
		}

		internal static unsafe SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF _object = new SERVICE_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();
			// One flag per attribute. A second occurrence of the same name throws
			// DuplicateAttribute, and DEST's flag is also checked after the loop.
			bool DEST_bRead = false;
			bool S_bRead = false;
			bool T_bRead = false;
			bool BASE_bRead = false;
			bool BLUEPRINT_VALUE_bRead = false;
			bool INDEX_bRead = false;

			// Each pass skips white space and tries the names in a fixed order, DEST, S, T, BASE,
			// BLUEPRINT-VALUE, INDEX. Since the loop repeats, the attributes may come in any order
			// in the input.
			while (true)
			{
				// White space
				s.__n5e747b5623309ecb8547ce49();

				// 16 matches the widest compare below, the four 4-char blocks of BLUEPRINT-VALUE.
				s.__n25847212264bcb4a2fbc2383(16);
				// This scanner field is set to the name being tried before each test and cleared
				// after the loop.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// The 'E' at +1 is a quick reject. The 4-char block at 0 and the single char at +4
				// must both equal their constants, and the index then advances by 5.
				if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) ==  69 // 'E'
				 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  0)<< 1))  - 23644254530502724
				   | (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  4)<< 1))  - 61)) == 0
				) // 'DEST="'
				{
					s.__nfbf985a0b409cfd823ca7453 += 5; // 'DEST="'
					if (DEST_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.__nc56c8504fd170a4b9af90909);
					// The scanner call gets the c.e.ao table and returns a number that is cast
					// straight to the enum.
					_object.m_DEST = (UNIT_GROUP__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.ao);
					DEST_bRead = true;
				}
				else // S
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A single 4-byte read covers two chars, so the S and T names are each matched
					// in one subtraction.
					if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)<< 1))  - 3997779 == 0) // 'S="'
					{
						s.__nfbf985a0b409cfd823ca7453 += 2; // 'S="'
						if (S_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
						_object.m_S = s.__n895a7a184db74916e849a5ff();
						S_bRead = true;
					}
					else // T
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)<< 1))  - 3997780 == 0) // 'T="'
						{
							s.__nfbf985a0b409cfd823ca7453 += 2; // 'T="'
							if (T_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
							_object.m_T = s.__n895a7a184db74916e849a5ff();
							T_bRead = true;
						}
						else // BASE
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// Same shape as the DEST test: a quick 'A' check, then a 4-char block
							// plus one char, advancing 5.
							if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) ==  65 // 'A'
							 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  0)<< 1))  - 19422129879580738
							   | (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  4)<< 1))  - 61)) == 0
							) // 'BASE="'
							{
								s.__nfbf985a0b409cfd823ca7453 += 5; // 'BASE="'
								if (BASE_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.__nc56c8504fd170a4b9af90909);
								_object.m_BASE = s.__n895a7a184db74916e849a5ff();
								BASE_bRead = true;
							}
							else // BLUEPRINT-VALUE
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// Four 8-byte reads cover 16 chars, and the index moves by 16 on a
								// match.
								if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) ==  76 // 'L'
								 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  0)<< 1))  - 19422138470236226
								   | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  4)<< 1))  - 21955361721417808
								   | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  8)<< 1))  - 18296242856329300
								   | *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12)<< 1))  - 17170269937664076) == 0
								) // 'BLUEPRINT-VALUE="'
								{
									s.__nfbf985a0b409cfd823ca7453 += 16; // 'BLUEPRINT-VALUE="'
									if (BLUEPRINT_VALUE_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									_object.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									BLUEPRINT_VALUE_bRead = true;
								}
								else // INDEX
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// A 4-char block plus a 2-char block give 6 chars, and the
									// index advances by 6.
									if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) ==  78 // 'N'
									 && (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  0)<< 1))  - 19422065455923273
									   | (long)(ulong)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 +  4)<< 1))  - 3997784)) == 0
									) // 'INDEX="'
									{
										s.__nfbf985a0b409cfd823ca7453 += 6; // 'INDEX="'
										if (INDEX_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.__nc56c8504fd170a4b9af90909);
										_object.m_INDEX = s.__n895a7a184db74916e849a5ff();
										INDEX_bRead = true;
									}
									else // Found End or Empty end: end loop
									if((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453)<< 1)) == 62) // '>'
									|| (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 0) << 1)) == 47 // '/'
									 && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 62) // '>'
									) break;
									else s.__n81a45d805e05f83160c284ff();
								}
							}
						}
					}
				}
			}

			s.__n24ab43d3dfc57203cd8291af = null;
			// DEST must be present; without it the parse throws MissingAttribute with this
			// element's type name, even when every other attribute was read.
			if(!DEST_bRead) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "SERVICE-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", s.__nc56c8504fd170a4b9af90909);

			// Element data
			bScanEndTag = true;
			// If '>' is not next, the flag comes from the scanner call. The caller uses this flag
			// to decide whether to match the closing tag, so with false no text is read and
			// m_Value stays null.
			if(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453) << 1)) == 62) s.__nfbf985a0b409cfd823ca7453++;				// '>'
			else bScanEndTag = s.__nfe493f531edc16447b242354();

			if (bScanEndTag)
			{
				string sTextData = s.__n07a82d4871b7af9b64a27f37();
				// m_Value joins the results of two scanner calls, in that order.
				_object.m_Value = sTextData + s.__n2b556f842dd784d15915e97c();

				s.__n5e747b5623309ecb8547ce49();
			}
			else s.__n5e747b5623309ecb8547ce49();
			// The index is left after the text and white space, ready for the caller's closing-tag
			// check.
			return _object;
		}
	}
}
#pragma warning restore 1591
