/*
 * Reads and writes two XML element shapes through a native stream scanner and an
 * `XmlStreamWriter`. The first class holds an optional list of `SHORT_NAME_FRAGMENT` children:
 * `ToXml` wraps them in one element, and `ate` collects every consecutive matching child element.
 * The second class is a reference element with a required enum attribute `DEST`, optional string
 * attributes `S`, `T`, `BASE`, `BLUEPRINT-VALUE` and `INDEX`, and text content. Its parser `atf`
 * accepts those attributes in any order. The public `ToXml` and `FromXml` methods call
 * `Global.__n27e57941036901c1dd22e0d4()` first and then delegate to the internal helpers. The
 * helpers take a scanner or writer that the caller already has positioned.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser finds the first child element, so a parsed element with no
		/// children leaves null rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// Writes the element through `atd` and then appends CR LF after its closing tag.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Global.__n27e57941036901c1dd22e0d4();
			atd(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\r', (char)'\n');
		}
		internal void atd(XmlStreamWriter sbXml, string sTag)
		{
			// The size passed ahead of any writing is 5 plus the tag length. For example, a
			// 20-character tag gives 25.
			int nLength = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>' , (char)'\r' , (char)'\n');
			// A null list writes only the opening and closing tags.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so a list containing nulls parses back shorter.
					if(fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// The scanner is built with the root name `"SHORT-NAME-FRAGMENTS"` and `false`. The
		/// `using` block disposes it even when parsing throws. The end-tag flag from `ate` is
		/// discarded.
		/// </summary>
		public static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Global.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool r;
				return ate(scanner, out r);
			}
		}
		/// <summary>
		/// Reads the UTF-16 unit at the scanner's current index through its base pointer, at byte
		/// offset index times 2. The value 62 (`'&gt;'`) means the start tag is complete, so the
		/// index steps past it. Any other value lets the scanner call decide `bScanEndTag`.
		/// Children are parsed only when that flag is true.
		/// </summary>
		unsafe internal static ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS ate(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS result = new ASYNCHRONOUS_SERVER_CALL_RESULT_POINTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			if(bScanEndTag)
			{
				// Increments the depth index and stores the child name at that depth. This is
				// undone at 119, so the increment and decrement must stay paired.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.__n5e747b5623309ecb8547ce49();
					s.__n25847212264bcb4a2fbc2383(21);
					// The candidate must begin with `'<'` and `'S'`. The next units are subtracted
					// from packed constants in chunks: four 64-bit reads at offsets 1, 5, 9 and 13
					// (16 units), a 32-bit read at 17 (2 units) and a 16-bit read at 19. ORing the
					// differences gives zero only on an exact match of units 1 through 19.
					// Together with the `'<'` that makes 20 units, which matches the advance at
					// 84. A mismatch, or a false result from the call with 20, ends the loop.
					if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) != (ushort)'<'
						|| *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) != (ushort)'S'
						|| ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054L)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0046002D0045004DL)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004D004700410052L)
							| (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x004E0045u)
							| (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19) * 2) - 'T')) != 0
						|| !s.__nc8d19c0233e2ff22d8e08c18(20))
					{
						break;
					}
					s.__nfbf985a0b409cfd823ca7453 += 20;
					// The list is created lazily, here and only on the first matched child.
					if(result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bCheck;
					// `bCheck` is set by `aef` and decides whether the closing-tag check below
					// runs for this child.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bCheck));
					if (bCheck)
					{
						s.__n25847212264bcb4a2fbc2383(22);
						// Checks 21 units: a 32-bit read at offset 0 (2 units), 64-bit reads at
						// offsets 2, 6, 10 and 14 (16 units), a 32-bit read at 18 and a 16-bit
						// read at 20. The count matches the advance of 21 at 104. A nonzero
						// difference passes the child name to the scanner call.
						if (((uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003Cu)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004E002D0054L)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0046002D0045004DL)
							| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004D004700410052L)
							| (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x004E0045u)
							| (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20) * 2) - 'T')) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21;
						// After the closing name, a `'>'` is skipped directly. Otherwise the
						// scanner call handles what follows.
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// Shrinks capacity to the final count once every child is added.
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Restores the depth index raised at 66. Both branches end with the same scanner
				// call.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			return result;
		}
	}
	public partial class ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing: `atf` throws if the attribute is absent.
		/// </summary>
		protected ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM DEST
		{	
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{	
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Writes the element through the helper, then CR LF.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Global.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'\r', (char)'\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The size estimate is a fixed sum plus 8 per character of each non-null optional
			// string. For example, a 1-character tag with all strings null gives
			// 5+1+8+30+5+5+8+19+9+71+12 = 173. Setting `m_S` to `"ab"` adds 16, giving 189.
			int nLength = 5 + sTag.Length + 8 + 30 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 71 + 12;
			sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// `xsi:type` is written only when `sType` differs from this class's own type name.
			// Passing that exact name suppresses it.
			if(sType != "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF\"");
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			// Only an enum value below 1 is looked up in `ae.cp`. Any other value leaves `DEST=""`
			// empty.
			if((int)m_DEST < 1)
				sbXml.__nb34cdb7d35bdf9c33b336216(ae.cp[(int)m_DEST]);
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'"');
			// Each optional attribute is written only when non-null, always in the order `S`, `T`,
			// `BASE`, `BLUEPRINT-VALUE`, `INDEX`. An empty string still produces the attribute.
			if(m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'"');
			}
			if(m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'"');
			}
			if(m_BASE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BASE);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
				sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'"');
			}
			if(m_INDEX != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
				sbXml.__n3a49d911419a67196df561c9(m_INDEX);
				sbXml.__n34ba19e9bfdbd1b774bd8080((char)'"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)'>');
			// A null `Value` gives an element with no text, but it is still closed.
			if(m_Value != null)
			{
				sbXml.__n3a49d911419a67196df561c9(m_Value);
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		/// <summary>
		/// Hides the base `FromXml` through `new`. The scanner is rooted at
		/// `"ASYNCHRONOUS-SERVER-CALL-POINT-REF"` and disposed by `using`.
		/// </summary>
		public static new ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF FromXml(string sXml)
		{
			Global.__n27e57941036901c1dd22e0d4();
			using (__n6045912dfca806d1449910ff scanner = new __n6045912dfca806d1449910ff(sXml, "ASYNCHRONOUS-SERVER-CALL-POINT-REF", false))
			{
				bool r;
				return atf(scanner, out r);
			}
		}
		/// <summary>
		/// Loops over attributes in any order until it reaches `'&gt;'` or `"/&gt;"`. It throws
		/// `E_ATTR_TWICE_SET` on a repeated known attribute and `E_ATTR_EXPECTED` after the loop if
		/// `DEST` never appeared.
		/// </summary>
		unsafe internal static new ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF atf(__n6045912dfca806d1449910ff s, out bool bScanEndTag)
		{
			ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF result = new ASYNCHRONOUS_SERVER_CALL_RESULT_POINTASYNCHRONOUS_SERVER_CALL_POINT_REF();
			// One flag per known attribute, used only for duplicate detection and the
			// required-`DEST` check.
			bool  bDestSet = false;
			bool  bSSet = false;
			bool  bTSet = false;
			bool  bBaseSet = false;
			bool  bBlueprintValueSet = false;
			bool  bIndexSet = false;
			while(true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(16);
				// The scanner field is set to each candidate attribute name before its test, and
				// it is cleared to null at 306 once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "DEST";
				// Unit 1 is tested alone first as a cheap filter. Then a 64-bit read of units 0–3
				// is compared with a packed constant and unit 4 with `'='`. A match advances 5
				// units.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'E'
					&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0054005300450044L)
						| (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '=')) == 0)
				{
					s.__nfbf985a0b409cfd823ca7453+=5;
					if (bDestSet)	throw new XmlScanException(Error.E_ATTR_TWICE_SET, "DEST", s.__nc56c8504fd170a4b9af90909);
					result.m_DEST = (ASYNCHRONOUS_SERVER_CALL_POINT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(ValreRex.ASLL.ae.cp);
					bDestSet = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "S";
					// A single 32-bit read compares two units at once. On a little-endian layout
					// the lower-address unit `'S'` fills the low 16 bits and `'='` the high bits.
					// A match advances 2 units.
					if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == ((uint)'='<<16 | (uint)'S'))
					{
						s.__nfbf985a0b409cfd823ca7453+=2;
						if (bSSet)	throw new XmlScanException(Error.E_ATTR_TWICE_SET, "S", s.__nc56c8504fd170a4b9af90909);
						result.m_S = s.__n895a7a184db74916e849a5ff();
						bSSet = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == ((uint)'='<<16 | (uint)'T'))
						{
							s.__nfbf985a0b409cfd823ca7453+=2;
							if (bTSet)	throw new XmlScanException(Error.E_ATTR_TWICE_SET, "T", s.__nc56c8504fd170a4b9af90909);
							result.m_T = s.__n895a7a184db74916e849a5ff();
							bTSet = true;
						}
						else
						{
							s.__n24ab43d3dfc57203cd8291af = "BASE";
							// Uses the same filter, then packed compare as `DEST`, over 5 units
							// including `'='`.
							if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'A'
								&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0045005300410042L)
									| (uint)(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - '=')) == 0)
							{
								s.__nfbf985a0b409cfd823ca7453+=5;
								if (bBaseSet)	throw new XmlScanException(Error.E_ATTR_TWICE_SET, "BASE", s.__nc56c8504fd170a4b9af90909);
								result.m_BASE = s.__n895a7a184db74916e849a5ff();
								bBaseSet = true;
							}
							else
							{
								s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
								// After the unit-1 filter, four 64-bit reads cover 16 units. That
								// matches the advance of 16.
								if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'L'
									&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x00450055004C0042L)
										| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x004E004900520050L)
										| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 0x00410056002D0054L)
										| (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 0x003D00450055004CL)) == 0)
								{
									s.__nfbf985a0b409cfd823ca7453+=16;
									if (bBlueprintValueSet)	throw new XmlScanException(Error.E_ATTR_TWICE_SET, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
									result.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
									bBlueprintValueSet = true;
								}
								else
								{
									s.__n24ab43d3dfc57203cd8291af = "INDEX";
									// A 64-bit read of units 0–3 is followed by a 32-bit read of
									// units 4–5 compared with `'X'` then `'='`. That is 6 units in
									// total, matching the advance of 6.
									if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)'N'
										&& ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x00450044004E0049L)
											| (uint)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - ((uint)'='<<16 | (uint)'X'))) == 0)
									{
										s.__nfbf985a0b409cfd823ca7453+=6;
										if (bIndexSet)	throw new XmlScanException(Error.E_ATTR_TWICE_SET, "INDEX", s.__nc56c8504fd170a4b9af90909);
										result.m_INDEX = s.__n895a7a184db74916e849a5ff();
										bIndexSet = true;
									}
									else
									{
										// No known attribute matched. A `'>'` (62) or `'/'` (47)
										// followed by `'>'` ends the loop. Anything else goes to
										// the scanner call and the loop repeats.
										if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62
											|| (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)47
												&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == (ushort)62))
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
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			if(!bDestSet)
			{
				throw new XmlScanException(Error.E_ATTR_EXPECTED, "ASYNCHRONOUS-SERVER-CALL-RESULT-POINTASYNCHRONOUS-SERVER-CALL-POINT-REF", s.__nc56c8504fd170a4b9af90909);
			}
			bScanEndTag = true;
			// `'>'` means content follows. Otherwise the scanner call decides whether any content
			// is read.
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == (ushort)62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if(bScanEndTag)
			{
				// `Value` is the concatenation of two scanner results. It stays null when no
				// content is read, rather than becoming empty.
				string sText = s.__n07a82d4871b7af9b64a27f37();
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
