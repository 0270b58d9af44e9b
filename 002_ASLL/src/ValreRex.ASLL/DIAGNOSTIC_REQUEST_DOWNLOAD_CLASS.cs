/*
 * Reads and writes one XML element that has three optional attributes (S, T, UUID) and eleven
 * child elements, kept as fields of a class derived from ARIdentifiable. ToXml writes the start
 * tag, each non-null attribute, each non-null child through that child's own ToXml, the end tag
 * and then a line break; the internal writer does everything except that final line break. FromXml
 * builds a scanner over the string and hands it to eqx. eqx walks the scanner's buffer by a
 * position stored on the scanner, filling a new instance first from the attributes and then from
 * the children, in one fixed order. The writer emits the children in the same order that eqx
 * checks for them.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS;
namespace ValreRex.ASLL
{
    #pragma warning disable 1591

    using System;
	using System.Runtime.CompilerServices;
	using ValreRex.Xml.Helper;
	using static __ne1bf3cb5cc3d292e69c859c8;

    /// <summary>
    /// Four fields are declared here. The short name, long name, description, category, admin data,
    /// introduction, annotations and the S, T and UUID attributes are instance fields that come
    /// from the base class, as A2.m_S in eqx shows. The parameterless constructor leaves every
    /// field at its default, so each child is null until eqx or a setter fills it.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS : ARIdentifiable
	{
		/// <summary>
		/// Optional in both directions: the writer skips it when null, and it stays null when the
		/// parser finds no matching child.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Like the field above and below, it is tested against null before it is written and is
		/// assigned only when its opening tag matches.
		/// </summary>
		protected DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
		protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;

		/// <summary>
		/// These are plain pass-through properties with no checks. Assigning null removes that
		/// child from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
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

		public DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
		{
			get
			{
				return m_ACCESS_PERMISSION_REF;
			}
			set
			{
				m_ACCESS_PERMISSION_REF = value;
			}
		}

		public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
		{
			get
			{
				return m_ACCESS_PERMISSION_VALIDITY;
			}
			set
			{
				m_ACCESS_PERMISSION_VALIDITY = value;
			}
		}

		/// <summary>
		/// sType is the type name the caller expects. When it differs from this element's own type
		/// name, the internal writer adds an xsi:type attribute.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The line break (codes 13 and 10) comes after the whole element, so an element
			// written this way ends its own line.
			sbXml.__n34ba19e9bfdbd1b774bd8080((char)13, (char)10);
		}

		/// <summary>
		/// Writes the start tag with its attributes, every non-null child in fixed order, and the
		/// end tag. The trailing line break is added only by ToXml.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The count grows by sTag's length and by 8 for each character of every non-null
			// attribute; all other terms are fixed and are counted even when an attribute is null.
			// Example: an sTag of 33 characters, an S of 2 characters, and T and UUID null give
			// 5+33+5+16+5+0+8+0+33+12 = 117.
			int iMaxBytes =
				5 + sTag.Length + 5 +
				(m_S == null ? 0 : m_S.Length * 8) +
				5 + 
				(m_T == null ? 0 : m_T.Length * 8) +
				8 +
				(m_UUID == null ? 0 : m_UUID.Length * 8) +
				33 +
				12;

			// The count is passed before any text is written. It is built only from the tag and
			// the attributes; no child's size enters the sum.
			sbXml.__n25847212264bcb4a2fbc2383((UInt32)(iMaxBytes));
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// When the names are equal, no xsi:type is written. Example: ToXml(w, "X",
			// "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS") omits it, and any other sType writes it.
			if(sType != 
			   "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS\"");
			}
			// Attributes appear only when non-null, always in the order S, T, UUID. Literal text
			// and attribute values go through two different writer methods.
			if(m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			if(m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The start tag is closed and the line is ended before any child. Children therefore
			// begin on a new line, and if none is written the end tag does too.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', (char)13, (char)10);
			// Children follow in the same order that eqx tests them. Each null child is skipped,
			// and each one is written under its own tag with its own type name.
			if(m_SHORT_NAME != null) 
			{ 
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); 
			}
			if(m_SHORT_NAME_FRAGMENTS != null) 
			{ 
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); 
			}
			if(m_LONG_NAME != null) 
			{ 
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); 
			}
			if(m_DESC != null) 
			{ 
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); 
			}
			if(m_CATEGORY != null) 
			{ 
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); 
			}
			if(m_ADMIN_DATA != null) 
			{ 
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); 
			}
			if(m_INTRODUCTION != null) 
			{ 
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); 
			}
			if(m_ANNOTATIONS != null) 
			{ 
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); 
			}
			if(m_VARIATION_POINT != null) 
			{ 
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); 
			}
			if(m_ACCESS_PERMISSION_REF != null) 
			{ 
				m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASSACCESS-PERMISSION-REF"); 
			}
			if(m_ACCESS_PERMISSION_VALIDITY != null) 
			{ 
				m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM"); 
			}
			// Called with the same sTag that opened the start tag, after the last child.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is built from the string and this element's name. The using block disposes
		/// of it whether eqx returns or throws.
		/// </summary>
		public static DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(__n6045912dfca806d1449910ff s = 
			      new __n6045912dfca806d1449910ff(sXml, "DIAGNOSTIC-REQUEST-DOWNLOAD-CLASS", false
			                         )
			     )
			{
				// eqx's signature requires this flag, but FromXml discards it and returns only the
				// instance.
				bool bScanEndTag;
				return eqx(s, out
				           bScanEndTag);
			}
		}

		/// <summary>
		/// Works in two phases: an attribute loop over the start tag, and then, when the tag has
		/// content, a fixed sequence of child checks. bScanEndTag reports to the caller whether
		/// that content phase ran, the same way the child calls below report through bScanEndTag0.
		/// It throws on a repeated attribute, and on a missing SHORT-NAME child when content is
		/// present.
		/// </summary>
		internal unsafe static DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS eqx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var A2 = 
			new DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS();

			// One flag per attribute. A second occurrence of the same name in one tag throws
			// DUPLICATE_ATTRIBUTE instead of overwriting the first value.
			Boolean _S = false;
			Boolean _T = false;
			Boolean _UUID = false;

			// Runs once per attribute. It leaves only through the break below, when the units at
			// the position match one of the terminator tests, or through an exception.
			for(;;)
			{
				s.__n5e747b5623309ecb8547ce49();
				// Every pointer read in one iteration covers no more than five code units from the
				// position, which is the count passed here.
				s.__n25847212264bcb4a2fbc2383(5);
				// The scanner holds the name currently being tried. It changes to T and then UUID
				// as each earlier test fails.
				s.__n24ab43d3dfc57203cd8291af = "S";
				unsafe
				{
					// The position counts two-byte units, so it is doubled to get a byte offset
					// from the buffer pointer. One four-byte read tests the one-letter name and
					// the unit after it together, and a match moves the position past both (+2).
					if(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3D0053)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2;
						if(_S)
						{
							throw new XmlScanException
							(Error.DUPLICATE_ATTRIBUTE,
							 "S", s.__nc56c8504fd170a4b9af90909);
						}
						// The value string returned by the scanner becomes m_S. The flag is set
						// only after the duplicate test has passed.
						A2.m_S = 
						s.__n895a7a184db74916e849a5ff();
						_S = true;
					}
					else 
					{
						s.__n24ab43d3dfc57203cd8291af = "T";
						// T follows the same two-unit test and +2 advance as S. It is reached only
						// when S did not match at this position.
						if(*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
						              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3D0054)
						{
							s.__nfbf985a0b409cfd823ca7453 += 2;
							if(_T)
							{
								throw new XmlScanException
								(Error.DUPLICATE_ATTRIBUTE,
								 "T", s.__nc56c8504fd170a4b9af90909);
							}
							A2.m_T = 
							s.__n895a7a184db74916e849a5ff();
							_T = true;
						}
						else 
						{
							s.__n24ab43d3dfc57203cd8291af = 
							"UUID";
							// UUID is tested in two stages. A single two-byte read rejects most
							// names at once. Then an eight-byte read and a two-byte read at unit 4
							// are each reduced to zero on a match and OR-ed together, so one test
							// covers all five units. A match moves the position by 5.
							if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
							              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x55 && 
							   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
							               (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x44004900550055UL |
							    (UInt32)(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
							               ((s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) - 0x3D)    
							   ) == 0UL       
							  )
							{
								s.__nfbf985a0b409cfd823ca7453 += 5;
								if(_UUID)
								{
									throw new XmlScanException
									(Error.DUPLICATE_ATTRIBUTE,
									 "UUID", s.__nc56c8504fd170a4b9af90909);
								}
								A2.m_UUID = 
								s.__n895a7a184db74916e849a5ff();
								_UUID = true;
							}
							else if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
							                   (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E || 
							        *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
							                   (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x2F  && 
							        *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
							                   ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x3E)
							{
								break; 
							}
							else 
							{
								s.__n81a45d805e05f83160c284ff();
							}
						}
					}
				}
			}

			// Clears the attribute name held on the scanner; default(string) is null.
			s.__n24ab43d3dfc57203cd8291af = 
			default(string);

			// Starts as true and stays true only when the single terminator unit is at the
			// position, which is then skipped by one. Otherwise __nfe493f531edc16447b242354
			// decides. A false value skips every child check.
			bScanEndTag = true;
			unsafe
			{
				if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
				              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
				{
					s.__nfbf985a0b409cfd823ca7453 += 1;
				}
				else
				{
					bScanEndTag = s.__nfe493f531edc16447b242354();
				}
			}

			if(bScanEndTag)
			{
				// Each child block follows the same steps: call __n5e747b5623309ecb8547ce49, raise
				// the counter, store the child's name at that index of
				// __n47583fe7b7ca5a7c666238e6, pass a length, test the opening name, and lower the
				// counter afterwards. The counter is raised and lowered once per child.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// In every child block, the count passed before a comparison is one more than the
				// number of units that comparison reads. Here 12 is passed for an 11-unit opening
				// test, and 13 later for a 12-unit closing test.
				s.__n25847212264bcb4a2fbc2383(12);
				unsafe
				{
					// Two single-unit reads reject most inputs quickly. The eight- and four-byte
					// reads then cover the rest, each minus its expected constant, and their OR is
					// zero only when every chunk matched. The first eight-byte read starts at unit
					// 1 and overlaps the second single-unit check. __nc8d19c0233e2ff22d8e08c18
					// must also return true for the matched length.
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x53 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x52004F00480053UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x41004E002D0054UL  |
					    *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x45004DU
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(11))
					{
						// Moves past the 11 units just compared, which is one more than the length
						// of the name stored above. Whether the closing test below runs depends on
						// the out flag set by the call.
						s.__nfbf985a0b409cfd823ca7453 += 11;
						bool bScanEndTag0;
						A2.m_SHORT_NAME = 
						IDENTIFIER.aed(s, 
						                   out bScanEndTag0);
						if(bScanEndTag0)
						{
							// The closing comparison covers 12 units: a four-byte read at the
							// start, then the same chunks as the opening test shifted by one unit.
							// Any difference sends the child's name to
							// __ne0e72642323c3b9944a1ee93.
							s.__n25847212264bcb4a2fbc2383(13);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x52004F00480053UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x41004E002D0054UL |
								   *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x45004DU
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
								}
							}
							// The position moves past all 12 closing units whether or not the
							// names matched, as long as the call above returns.
							s.__nfbf985a0b409cfd823ca7453 += 12;
							unsafe
							{
								// The single terminator unit after the closing name is skipped by
								// one; anything else is handed to __nf4a8642634f5dd9ed1159f35.
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
					else
					{
						// SHORT-NAME is the only required child, so a failed opening test throws
						// with its name. Every other child block has no else branch, so a missing
						// child simply stays null. With no content phase, nothing is required.
						throw new XmlScanException
						(Error.MISSING_ELEMENT, 
						 "SHORT-NAME",
						 s.__nc56c8504fd170a4b9af90909);
					}
				}
				// The counter is lowered before the next block, so the next child's name
				// overwrites the same slot.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				// SHORT-NAME-FRAGMENTS is 20 characters long. The opening test reads 21 units and
				// 22 is passed; the closing test reads 22 units and 23 is passed.
				s.__n25847212264bcb4a2fbc2383(22);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x53 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x52004F00480053UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x41004E002D0054UL  |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x46002D0045004DUL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x4D004700410052UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 0x530054004E0045UL
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(21))
					{
						// The advance is the name's length plus one. The same rule gives 10 for
						// LONG-NAME, 5 for DESC and 27 for ACCESS-PERMISSION-VALIDITY.
						s.__nfbf985a0b409cfd823ca7453 += 21;
						bool bScanEndTag0;
						A2.m_SHORT_NAME_FRAGMENTS = 
						DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSSHORT_NAME_FRAGMENTS.eqv(s, 
						                                                             out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(23);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x52004F00480053UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x41004E002D0054UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x46002D0045004DUL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x4D004700410052UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x530054004E0045UL
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 22;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				// Ten units are tested as a single unit, two eight-byte chunks and a final
				// two-byte read. The chunk widths follow the name's length.
				s.__n25847212264bcb4a2fbc2383(11);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x4C && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x47004E004F004CUL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4D0041004E002DUL |
					    *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x45U
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(10))
					{
						s.__nfbf985a0b409cfd823ca7453 += 10;
						bool bScanEndTag0;
						A2.m_LONG_NAME = 
						MULTILANGUAGE_LONG_NAME.aeo(s, 
						                                out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(12);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x47004E004F004CUL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4D0041004E002DUL |
								   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x45U
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 11;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "DESC";
				// DESC fits in one eight-byte chunk after the leading unit, so its opening and
				// closing tests each use a single subtraction.
				s.__n25847212264bcb4a2fbc2383(6);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x44 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x43005300450044UL
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(5))
					{
						s.__nfbf985a0b409cfd823ca7453 += 5;
						bool bScanEndTag0;
						A2.m_DESC = 
						MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, 
						                                          out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(7);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								               (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x43005300450044UL
								   ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("DESC");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 6;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "CATEGORY";
				// When the opening test fails, m_CATEGORY stays null and this block leaves the
				// position unchanged. The next block's comparisons then start from the same units.
				s.__n25847212264bcb4a2fbc2383(10);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x43 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x45005400410043UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x590052004F0047UL
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(9))
					{
						s.__nfbf985a0b409cfd823ca7453 += 9;
						bool bScanEndTag0;
						A2.m_CATEGORY = 
						CATEGORY_STRING.afb(s, 
						                        out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(11);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x45005400410043UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x590052004F0047UL
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("CATEGORY");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 10;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				// Same lengths as SHORT-NAME: an 11-unit opening test, an advance of 11 and a
				// 12-unit closing test. Unlike SHORT-NAME, a miss does not throw.
				s.__n25847212264bcb4a2fbc2383(12);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x41 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x49004D00440041UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x410044002D004EUL  |
					    *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x410054U
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(11))
					{
						s.__nfbf985a0b409cfd823ca7453 += 11;
						bool bScanEndTag0;
						A2.m_ADMIN_DATA = 
						ValreRex.ASLL.ADMIN_DATA.agd(s, 
						               out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(13);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x49004D00440041UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x410044002D004EUL |
								   *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x410054U
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 12;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				// Thirteen units are covered by three eight-byte chunks after the leading unit. 14
				// is passed before opening and 15 before closing.
				s.__n25847212264bcb4a2fbc2383(14);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x49 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x520054004E0049UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4300550044004FUL  |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x4E004F00490054UL
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(13))
					{
						s.__nfbf985a0b409cfd823ca7453 += 13;
						bool bScanEndTag0;
						A2.m_INTRODUCTION =
						DOCUMENTATION_BLOCK.afx(
						                        s, out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(15);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								               (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x520054004E0049UL |
								    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4300550044004FUL |
								    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x4E004F00490054UL
								   ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 14;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				// Four reads of falling width (8, 8, 4 and 2 bytes) cover the twelve units. The
				// closing test adds the leading four-byte read and shifts each chunk by one unit.
				s.__n25847212264bcb4a2fbc2383(13);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x41 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x4F004E004E0041UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x49005400410054UL  |
					    *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x4E004FU            |
					    *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 11) * 2)) - 0x53U
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(12))
					{
						s.__nfbf985a0b409cfd823ca7453 += 12;
						bool bScanEndTag0;
						A2.m_ANNOTATIONS = 
						ValreRex.ASLL.ANNOTATIONS.ohw(s, 
						                    out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(14);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								               (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x4F004E004E0041UL |
								    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x49005400410054UL |
								    *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x4E004FU |
								    *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								               ((s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) - 0x53U
								   ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 13;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				// Sixteen units are tested, so 16 is the advance, with 17 passed before the
				// opening test and 18 before the closing test.
				s.__n25847212264bcb4a2fbc2383(17);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x56 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x49005200410056UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x4F004900540041UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x4F0050002D004EUL |
					    *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x4E0049U      |
					    *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 15) * 2)) - 0x54U
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(16))
					{
						s.__nfbf985a0b409cfd823ca7453 += 16;
						bool bScanEndTag0;
						A2.m_VARIATION_POINT = 
						ValreRex.ASLL.VARIATION_POINT.afy(s, 
						                        out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(18);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x49005200410056UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x4F004900540041UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x4F0050002D004EUL |
								   *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x4E0049U      |
								   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 16) * 2)) - 0x54U
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 17;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-REF";
				// The first four chunks here equal those of ACCESS-PERMISSION-VALIDITY, and the
				// two tests differ from the fifth chunk on. A tag of one kind therefore never
				// satisfies the other's comparison.
				s.__n25847212264bcb4a2fbc2383(23);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x41 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x45004300430041UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x50002D00530053UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x49004D00520045UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x4F004900530053UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 0x450052002D004EUL   |
					    *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2)) - 0x46U
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(22))
					{
						s.__nfbf985a0b409cfd823ca7453 += 22;
						bool bScanEndTag0;
						A2.m_ACCESS_PERMISSION_REF =
						DIAGNOSTIC_REQUEST_DOWNLOAD_CLASSACCESS_PERMISSION_REF.eqw(s, 
						                                                              out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(24);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x45004300430041UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x50002D00530053UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x49004D00520045UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x4F004900530053UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x450052002D004EUL   |
								   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 0x46U
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-REF");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 23;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531 += 1;
				s.__n47583fe7b7ca5a7c666238e6[
				s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-VALIDITY";
				// 28 is one more than the 27 units the opening test reads. A match advances 27,
				// and the closing test then covers 28 units.
				s.__n25847212264bcb4a2fbc2383(28);
				unsafe
				{
					if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              (s.__nfbf985a0b409cfd823ca7453 *  2)) == 0x3C && 
					   *(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
					              ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) == 0x41 && 
					   (*(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 1) * 2)) - 0x45004300430041UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 5) * 2)) - 0x50002D00530053UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 9) * 2)) - 0x49004D00520045UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 13) * 2)) - 0x4F004900530053UL |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 17) * 2)) - 0x410056002D004EUL   |
					    *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 21) * 2)) - 0x4900440049004CUL |
					    *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
					               ((s.__nfbf985a0b409cfd823ca7453 + 25) * 2)) - 0x590054U
					   ) == 0UL &&
					   s.__nc8d19c0233e2ff22d8e08c18(27))
					{
						s.__nfbf985a0b409cfd823ca7453 += 27;
						bool bScanEndTag0;
						A2.m_ACCESS_PERMISSION_VALIDITY =
						DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.nxp(s, 
						                                                  out bScanEndTag0);
						if(bScanEndTag0)
						{
							s.__n25847212264bcb4a2fbc2383(29);
							unsafe
							{
								if((*(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) - 0x2F003CU |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 2) * 2)) - 0x45004300430041UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 6) * 2)) - 0x50002D00530053UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 10) * 2)) - 0x49004D00520045UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 14) * 2)) - 0x4F004900530053UL |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 18) * 2)) - 0x410056002D004EUL   |
								   *(UInt64*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 22) * 2)) - 0x4900440049004CUL |
								   *(UInt32*)(s.__nc02178d24f5ed778c06f45b1 + 
								              ((s.__nfbf985a0b409cfd823ca7453 + 26) * 2)) - 0x590054U
								  ) != 0UL
								  )
								{
									s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-VALIDITY");
								}
							}
							s.__nfbf985a0b409cfd823ca7453 += 28;
							unsafe
							{
								if(*(UInt16*)(s.__nc02178d24f5ed778c06f45b1 + 
								              (s.__nfbf985a0b409cfd823ca7453 * 2)) == 0x3E)
								{
									s.__nfbf985a0b409cfd823ca7453 += 1;
								}
								else
								{
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
					}
				}
				// This final lowering returns the counter to the value it had before the child
				// checks began.
				s.__n422bc3492ff34cb974613531 -= 1;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// There is no content to scan: only __n5e747b5623309ecb8547ce49 runs, and all
				// children stay null.
				s.__n5e747b5623309ecb8547ce49();
			}
			// The instance is returned even when only attributes were read. The caller can tell
			// which case applied from bScanEndTag.
			return A2;
		}

		/// <summary>
		/// Every field stays null or default. Children that eqx does not find are never assigned,
		/// so they keep these values.
		/// </summary>
		public DIAGNOSTIC_REQUEST_DOWNLOAD_CLASS()
		{
		}
	}
}
