/*
 * Converts a DEVELOPMENT_ERROR object to and from XML text. ToXml writes a start tag with the
 * optional S, T and UUID attributes, then each non-null child element in one fixed order, then the
 * closing tag. FromXml opens a scanner over a string and hands it to dni, which fills a new object
 * by reading those same attributes and then those children in the same order. dni works directly
 * on the scanner's two-byte character buffer through unsafe pointer reads. It moves one shared
 * cursor forward as each name matches, and it keeps a per-depth array of element names current
 * around each child. Each child object is built by a static method of the child's type, which
 * receives the same scanner and so continues from the same cursor.
 */
using ValreRex.Xml.Dialects.File_DEVELOPMENT_ERROR;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DEVELOPMENT_ERROR : ARIdentifiable
	{
		public DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			set => m_SHORT_NAME_FRAGMENTS = value;
		}

		public POSITIVE_INTEGER ID
		{
			get => m_ID;
			set => m_ID = value;
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set => m_VARIATION_POINT = value;
		}

		/// <summary>
		/// A null value means there is no SHORT-NAME-FRAGMENTS child. ToXml then writes nothing for
		/// it, and dni leaves it null unless that child is found right after SHORT-NAME.
		/// </summary>
		protected DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

		/// <summary>
		/// Null unless set or read from an ID child. ToXml writes it under the name ID with the
		/// type POSITIVE-INTEGER.
		/// </summary>
		protected POSITIVE_INTEGER m_ID = null;

		/// <summary>
		/// Null unless set or read. This is the last child both written by ToXml and tried by dni.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT = null;

		/// <summary>
		/// Writes the element through the internal writer, then a CR LF pair so the next output
		/// starts on a new line. sTag becomes the element name; sType is the type the caller
		/// expects, and it decides whether an xsi:type attribute is added.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break. The order of attributes and children
		/// here is the order dni expects when reading.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// This character estimate is passed to the writer before anything is written: fixed
			// amounts for the markup plus eight per character of each non-null attribute value.
			// Example: a 17-character sTag, S and T null and a 3-character UUID give
			// 5+17+5+0+5+0+8+24+17+12 = 93.
			var iMaxChars =
				5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 +
				(m_UUID == null ? 0 : m_UUID.Length * 8) + 17 + (((12)));
			sbXml.__n25847212264bcb4a2fbc2383((uint) iMaxChars);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The xsi:type attribute is emitted only when the caller's expected type differs from
			// DEVELOPMENT-ERROR; an exact match writes no type attribute.
			if (sType != "DEVELOPMENT-ERROR")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" xsi:type=""DEVELOPMENT-ERROR""");
			}

			// Each attribute is written only when its value is non-null. The value goes through a
			// different writer call from the fixed text around it.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" S=""");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_T != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" T=""");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(@" UUID=""");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}

			// The start tag is closed and a line break added before any child is written. An
			// object whose children are all null therefore still produces a start tag and a
			// closing tag, with nothing between them.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children follow in one fixed order, and dni tests for each one once, in this same
			// order. A child moved ahead of an earlier one here would not be matched by its own
			// test in dni. Each child receives its element name and, where given, its type name.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
			}

			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS use the two-argument ToXml, which takes no
				// type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
			}

			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
			}

			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}

			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
			}

			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
			}

			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
			}

			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
			}

			if (m_ID != null)
			{
				m_ID.ToXml(sbXml, @"ID", @"POSITIVE-INTEGER");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
			}

			// Closes the element using sTag, the same name written for the start tag.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a complete string whose root element is expected to be DEVELOPMENT-ERROR. The
		/// using block disposes the scanner even when dni throws, and the end-tag flag that dni
		/// returns is discarded here.
		/// </summary>
		public static DEVELOPMENT_ERROR FromXml(string sXml)
		{
			// ToXml opens with the same call, so both public entry points run it before doing any
			// work.
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (var sc = new global::Native.XmlStreamScanner(sXml, @"DEVELOPMENT-ERROR", false))
			{
				return dni(sc, out var bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a new object starting from the scanner's current position. Attributes are read
		/// first, so the cursor is expected to be within the start tag. bScanEndTag tells the
		/// caller whether the children branch ran (true) or the element was closed without it
		/// (false).
		/// </summary>
		internal static unsafe DEVELOPMENT_ERROR dni(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			var doc = new DEVELOPMENT_ERROR();
			// One flag per attribute. A second S, T or UUID in the same start tag throws E0020
			// with the attribute name and the scanner's __nc56c8504fd170a4b9af90909 value.
			var fS = false;
			var fT = false;
			var fUUID = false;
			// Each pass of this loop tries S, T and UUID at the cursor, or stops at the end of the
			// start tag, or hands any other input to a scanner call and tries again. Attributes
			// can therefore appear in any order, unlike the children below.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				const uint iSymbol0 = 5;
				s.__n25847212264bcb4a2fbc2383(iSymbol0);
				// __n24ab43d3dfc57203cd8291af is set to the attribute being tried before each
				// test. It therefore still names that attribute while its value is read.
				s.__n24ab43d3dfc57203cd8291af = @"S";
				// The buffer holds two-byte characters and the cursor counts characters, hence the
				// multiply by 2. One 32-bit read compares two characters at once against a
				// constant. On a match, the cursor moves past both characters before the value is
				// read.
				if ((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997779u)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (fS)
					{
						throw new XmlScanException(Error.E0020_DuplicateSequenceElement, @"S", s.__nc56c8504fd170a4b9af90909);
					}

					doc.m_S = s.__n895a7a184db74916e849a5ff();
					fS = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = @"T";
					if ((*((uint*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 3997780u)
					{
						s.__nfbf985a0b409cfd823ca7453 += 2u;
						if (fT)
						{
							throw new XmlScanException(Error.E0020_DuplicateSequenceElement, @"T", s.__nc56c8504fd170a4b9af90909);
						}

						doc.m_T = s.__n895a7a184db74916e849a5ff();
						fT = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = @"UUID";
						// UUID spans five characters. A 16-bit read of the first character rejects
						// most input quickly. Then a 64-bit read covers four characters and a
						// 16-bit read covers the fifth. Subtracting each expected constant and
						// OR-ing the differences gives zero only when every part matches, so a
						// single comparison decides the whole name.
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 85 && ((
							(*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) -
							19140611954507861L) | ((UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 +
							(s.__nfbf985a0b409cfd823ca7453 + 4u) * 2))) - (Int32) 61))) == (Int64) 0)
						{
							s.__nfbf985a0b409cfd823ca7453 += 5u;
							if (fUUID)
							{
								throw new XmlScanException(Error.E0020_DuplicateSequenceElement, @"UUID", s.__nc56c8504fd170a4b9af90909);
							}

							doc.m_UUID = s.__n895a7a184db74916e849a5ff();
							fUUID = true;
						}
						else
						{
							// When none of the three attributes matched, the loop ends on either
							// of two tested terminator forms: a single character, or a
							// two-character pair. The cursor stays on the terminator when the loop
							// ends.
							if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62 ||
							    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 47 &&
							    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 62)
							{
								break;
							}

							// Input at the cursor that is neither a known attribute nor a
							// terminator goes to this scanner call, and the loop then tries the
							// three names again.
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}

			// Cleared once the attribute loop is done, so it no longer names an attribute during
			// child parsing.
			s.__n24ab43d3dfc57203cd8291af = null;
			// If the terminator is the single character, the cursor steps over it and children are
			// read. For the other form, a scanner method handles it, and its result decides
			// whether the children branch runs.
			bScanEndTag = true;
			if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}

			// Every child block below follows the same steps. It moves one slot deeper in the name
			// array and stores the child name there, tests the opening name, and advances past it.
			// The child type then parses the content; if its out flag is true, the block checks
			// that the end tag carries the same name and steps past it. Finally it drops back one
			// slot.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"SHORT-NAME";
				const uint iSymbol1_1 = 12;
				s.__n25847212264bcb4a2fbc2383(iSymbol1_1);
				// The opening test checks a leading character, then the first name character as a
				// quick reject, then packed reads of the rest of the name. The final scanner call
				// receives the same count as the advance that follows. SHORT-NAME has ten
				// characters, so with the leading character the advance is 11.
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 83 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L) |
				     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 4522061u)) ==
				    (Int64) 0 &&
				    s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					// The child parser starts with the cursor just past the name. Its out flag
					// says whether this block must still check the child's end tag.
					doc.m_SHORT_NAME = IDENTIFIER.aed(s, out var fSHORT_NAME);
					if (fSHORT_NAME)
					{
						const uint iSymbol2 = 13;
						s.__n25847212264bcb4a2fbc2383(iSymbol2);
						// The end-tag test uses the same name constants, each read one character
						// later to make room for a two-character prefix. That prefix constant is
						// identical in every end-tag test here, so this end tag spans 2+10 = 12
						// characters.
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L) |
						     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 4522061u)) !=
						    (Int64) 0)
						{
							// A mismatched end tag goes to this scanner call with the expected
							// name. If that call returns, the cursor still advances by the full
							// end-tag length.
							s.__ne0e72642323c3b9944a1ee93(@"SHORT-NAME");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol1_1;
						// After the end-tag name, one tested character is stepped over directly;
						// anything else at the cursor is handed to __nf4a8642634f5dd9ed1159f35.
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child: if its opening test fails, parsing
					// stops with E0008. Every other child block just leaves its field null when
					// its test fails.
					throw new XmlScanException(Error.E0008_MandatoryElement, @"SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}

				// The depth drops back after every child, matched or not. This keeps
				// __n422bc3492ff34cb974613531 at this element's own level before the next child is
				// tried.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"SHORT-NAME-FRAGMENTS";
				const uint iSymbol2_1 = 22;
				s.__n25847212264bcb4a2fbc2383(iSymbol2_1);
				// Five 64-bit groups cover the twenty name characters after the leading character.
				// Adding that leading character gives the advance of 21.
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 83 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081287397408851L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296208496590932L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 19703441647796301L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 21673878153658450L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - 23362783849349189L)) ==
				    (Int64) 0 &&
				    s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					// dnh receives the same scanner, and its out flag drives the end-tag check
					// below, as it does for SHORT-NAME.
					doc.m_SHORT_NAME_FRAGMENTS = DEVELOPMENT_ERRORSHORT_NAME_FRAGMENTS.dnh(s, out var fSHORT_NAME_FRAGMENTS);
					if (fSHORT_NAME_FRAGMENTS)
					{
						const uint iSymbol3 = 23;
						s.__n25847212264bcb4a2fbc2383(iSymbol3);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081287397408851L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296208496590932L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 19703441647796301L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 21673878153658450L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - 23362783849349189L)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"SHORT-NAME-FRAGMENTS");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol2_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// LONG-NAME has nine characters, which gives advances of 10 for the opening test
				// and 11 for the closing test.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"LONG-NAME";
				const uint iSymbol3_1 = 11;
				s.__n25847212264bcb4a2fbc2383(iSymbol3_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 76 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 19985058359083084L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 21673852384706605L) |
				     (Int64) (UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (Int32) 69)) ==
				    (Int64) 0 && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					doc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out var fLONG_NAME);
					if (fLONG_NAME)
					{
						const uint iSymbol4 = 12;
						s.__n25847212264bcb4a2fbc2383(iSymbol4);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 19985058359083084L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 21673852384706605L) |
						     (Int64) (UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (Int32) 69)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"LONG-NAME");
						}

						s.__nfbf985a0b409cfd823ca7453 += 11u;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// DESC is short enough that one 64-bit read after the leading character covers all
				// four of its characters. The advances are 5 and 6.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"DESC";
				const uint iSymbol4_1 = 6;
				s.__n25847212264bcb4a2fbc2383(iSymbol4_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 68 && (
					    ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 +
					      (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 18859179926421572L) == (Int64) 0) &&
				    s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					doc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out var fDESC);
					if (fDESC)
					{
						const uint iSymbol5 = 7;
						s.__n25847212264bcb4a2fbc2383(iSymbol5);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 18859179926421572L)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"DESC");
						}

						s.__nfbf985a0b409cfd823ca7453 += 6u;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// Fields are filled in place on doc. A throw in a later block therefore happens
				// after earlier fields are set, and doc is then not returned. CATEGORY's eight
				// characters give advances of 9 and 10.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"CATEGORY";
				const uint iSymbol5_1 = 10;
				s.__n25847212264bcb4a2fbc2383(iSymbol5_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 67 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 19422134174548035L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 25051625119744071L)) ==
				    (Int64) 0 && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					doc.m_CATEGORY = CATEGORY_STRING.afb(s, out var fCATEGORY);
					if (fCATEGORY)
					{
						const uint iSymbol6 = 11;
						s.__n25847212264bcb4a2fbc2383(iSymbol6);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 19422134174548035L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 25051625119744071L)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"CATEGORY");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol5_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// ADMIN-DATA has ten characters, giving advances of 11 and 12. The fully qualified
				// type name is used to call agd.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ADMIN-DATA";
				const uint iSymbol6_1 = 12;
				s.__n25847212264bcb4a2fbc2383(iSymbol6_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 65 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 20548004016816193L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18296165546917966L) |
				     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 4259924u)) ==
				    (Int64) 0 &&
				    s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					doc.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out var fADMIN_DATA);
					if (fADMIN_DATA)
					{
						const uint iSymbol7 = 13;
						s.__n25847212264bcb4a2fbc2383(iSymbol7);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 20548004016816193L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18296165546917966L) |
						     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 4259924u)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"ADMIN-DATA");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol6_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// INTRODUCTION's twelve characters fit exactly into three 64-bit reads. The
				// advances are 13 and 14.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"INTRODUCTION";
				const uint iSymbol7_1 = 14;
				s.__n25847212264bcb4a2fbc2383(iSymbol7_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 73 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 23081308872638537L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 18859188516290639L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 21955387490631764L)) ==
				    (Int64) 0 &&
				    s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					doc.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out var fINTRODUCTION);
					if (fINTRODUCTION)
					{
						const uint iSymbol8 = 15;
						s.__n25847212264bcb4a2fbc2383(iSymbol8);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 23081308872638537L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 18859188516290639L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 21955387490631764L)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"INTRODUCTION");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol7_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// ANNOTATIONS has eleven characters, read as 4+4+2+1 with 64-, 32- and 16-bit
				// reads. The advances are 12 and 13.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ANNOTATIONS";
				const uint iSymbol8_1 = 13;
				s.__n25847212264bcb4a2fbc2383(iSymbol8_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 65 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 22236858172702785L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 20548034081390676L) |
				     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 5111887u) |
				     (Int64) (UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2))) - (Int32) 83)) ==
				    (Int64) 0 &&
				    s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					doc.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out var fANNOTATIONS);
					if (fANNOTATIONS)
					{
						const uint iSymbol9 = 14;
						s.__n25847212264bcb4a2fbc2383(iSymbol9);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 22236858172702785L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 20548034081390676L) |
						     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 5111887u) |
						     (Int64) (UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - (Int32) 83)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"ANNOTATIONS");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol8_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// ID's two characters fit one 32-bit read after the leading character. The
				// advances are 3 and 4.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"ID";
				const uint iSymbol9_1 = 4;
				s.__n25847212264bcb4a2fbc2383(iSymbol9_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 4456521 &&
				    s.__nc8d19c0233e2ff22d8e08c18(3u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 3u;
					doc.m_ID = POSITIVE_INTEGER.odk(s, out var fID);
					if (fID)
					{
						const uint iSymbol10 = 5;
						s.__n25847212264bcb4a2fbc2383(iSymbol10);
						// This end-tag test uses two plain comparisons, the shared prefix pair and
						// the two name characters, instead of the subtract-and-OR form. Either
						// mismatch triggers the same call.
						if ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) != 3080252u ||
						    (*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) !=
						    4456521u)
						{
							s.__ne0e72642323c3b9944a1ee93(@"ID");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol9_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				// VARIATION-POINT has fifteen characters, read as 4+4+4+2+1. The advances are 16
				// and 17.
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = @"VARIATION-POINT";
				const uint iSymbol10_1 = 17;
				s.__n25847212264bcb4a2fbc2383(iSymbol10_1);
				if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 60 &&
				    (*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 86 &&
				    (((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - 20548025491456086L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - 22236836698259521L) |
				     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - 22236866760474702L) |
				     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - 5111881u) |
				     (Int64) (UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2))) - (Int32) 84)) ==
				    (Int64) 0 &&
				    s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16u;
					doc.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out var fVARIATION_POINT);
					if (fVARIATION_POINT)
					{
						const uint iSymbol11 = 18;
						s.__n25847212264bcb4a2fbc2383(iSymbol11);
						if (((Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) - 3080252u) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - 20548025491456086L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - 22236836698259521L) |
						     ((*((Int64*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - 22236866760474702L) |
						     (Int64) ((*((UInt32*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - 5111881u) |
						     (Int64) (UInt32) ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2))) - (Int32) 84)) !=
						    (Int64) 0)
						{
							s.__ne0e72642323c3b9944a1ee93(@"VARIATION-POINT");
						}

						s.__nfbf985a0b409cfd823ca7453 += iSymbol10_1;
						if ((*((UInt16*) (s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2))) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}

				// Final depth restore. The call after it runs with the depth back at this
				// element's level.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// No children were read on this path. The same scanner call still runs once, and
				// every child field stays null, including SHORT-NAME, which is enforced only in
				// the children branch.
				s.__n5e747b5623309ecb8547ce49();
			}

			// Nothing here checks S, T or UUID for presence, so any of them can be null on return.
			return doc;
		}
	}
}
