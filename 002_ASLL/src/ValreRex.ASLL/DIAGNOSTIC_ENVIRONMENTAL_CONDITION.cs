/*
 * Converts one XML element, with optional attributes S, T and UUID and eleven possible child
 * elements, into an object, and writes that object back as XML. ToXml and FromXml are the public
 * entry points, and each hands the real work to an internal routine. The writer emits the
 * attributes and then the children in a fixed order. The reader accepts the attributes in any
 * order but expects the children in that same fixed order. Child values live in the four fields
 * declared here and in fields inherited from ARIdentifiable. Each child type supplies its own
 * writer and its own scanner-driven reader, and the reader here relies on the scanner's position
 * and nesting counter staying consistent across every call into those child readers.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENVIRONMENTAL_CONDITION;
namespace ValreRex.ASLL {
	/// <summary>
	/// Adds four child slots to the inherited ones. Null in any slot means the child is absent, and
	/// both the writer and the reader honour that: null children are skipped on output and missing
	/// children stay null on input.
	/// </summary>
	public class DIAGNOSTIC_ENVIRONMENTAL_CONDITION : ARIdentifiable {
		/// <summary>
		/// Second child in document order, directly after SHORT-NAME. It is written without a type
		/// name and is optional when reading.
		/// </summary>
		protected DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Ninth child in document order. It is optional and is read after ANNOTATIONS.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Tenth child in document order. It is read only after VARIATION-POINT has been tested.
		/// </summary>
		protected DIAGNOSTIC_ENV_CONDITION_FORMULA m_FORMULA;

		/// <summary>
		/// Eleventh and last child in document order. Like SHORT-NAME-FRAGMENTS, it is written
		/// through the overload that takes no type name.
		/// </summary>
		protected DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS m_MODE_ELEMENTS;

		/// <summary>
		/// These setters, like the three below, store the reference as given and do not validate
		/// it. Assigning null drops the child from the next ToXml output.
		/// </summary>
		public DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get {
				return m_SHORT_NAME_FRAGMENTS;
			}
			set {
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		public VARIATION_POINT VARIATION_POINT {
			get {
				return m_VARIATION_POINT;
			}
			set {
				m_VARIATION_POINT = value;
			}
		}

		public DIAGNOSTIC_ENV_CONDITION_FORMULA FORMULA {
			get {
				return m_FORMULA;
			}
			set {
				m_FORMULA = value;
			}
		}

		public DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS MODE_ELEMENTS {
			get {
				return m_MODE_ELEMENTS;
			}
			set {
				m_MODE_ELEMENTS = value;
			}
		}

		/// <summary>
		/// Writes the whole element through the internal routine, then appends a carriage return
		/// and line feed after the closing tag. The trailing line break therefore belongs to this
		/// public call and is not produced by the internal routine.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// A line break is also written after the start tag, so the output carries line breaks
			// both before the first child and after the end tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// Writes the start tag, the attributes, the non-null children and the end tag into sbXml.
		/// sTag supplies the element name used for both tags, and sType controls whether an
		/// explicit xsi:type attribute is written.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// The sum counts the tag, eight units per character of each non-null attribute value,
			// and fixed amounts for the literal parts. For example, with sTag of 34 characters, S
			// and T null and a 36-character UUID: 5+34+5+0+5+0+8+288+34+12 = 391. Child elements
			// are not counted, because they are written by their own calls.
			int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 34 + 12;
			// The sum is handed to the writer before anything is appended, using the capacity name
			// as the code gives it.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// xsi:type is written only when sType differs from this exact literal. Callers that
			// pass the literal get a start tag with no type attribute.
			if (sType != "DIAGNOSTIC-ENVIRONMENTAL-CONDITION") {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-ENVIRONMENTAL-CONDITION\"");
			}
			// Each attribute is omitted when its field is null. A non-null empty string still
			// produces the attribute with an empty value. Values go through a different writer
			// call from the one used for the literal fragments around them.
			if (m_S != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_T != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if (m_UUID != null) {
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// The children are written in the same order in which eao tests them. Reordering these
			// blocks would produce output whose order no longer matches that sequence.
			if (m_SHORT_NAME != null) {
				// The tag and type names are fixed strings here, whatever tag the parent itself
				// was given.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				// SHORT-NAME-FRAGMENTS, ANNOTATIONS and MODE-ELEMENTS use the two-argument ToXml,
				// so no type name is passed for them.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			if (m_VARIATION_POINT != null) {
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_FORMULA != null) {
				m_FORMULA.ToXml(sbXml, "FORMULA", "DIAGNOSTIC-ENV-CONDITION-FORMULA");
			}
			if (m_MODE_ELEMENTS != null) {
				m_MODE_ELEMENTS.ToXml(sbXml, "MODE-ELEMENTS");
			}
			// The end tag reuses sTag, so the start and end tags always match, even when the
			// caller picks a tag other than the type's own name.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Parses a complete XML string and expects the root element to be
		/// DIAGNOSTIC-ENVIRONMENTAL-CONDITION. The using block disposes the scanner even when eao
		/// throws. At top level nothing follows the element, so the end-tag flag that eao returns
		/// is discarded.
		/// </summary>
		public static DIAGNOSTIC_ENVIRONMENTAL_CONDITION FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-ENVIRONMENTAL-CONDITION", false)) {
				bool bScanEndTag;
				return eao(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element from the point just after its name inside the start tag, which is the
		/// same point at which the child readers below are called. It reads the attributes first,
		/// then the children, and reports through bScanEndTag whether the content branch ran. Each
		/// pointer read multiplies the scanner position by two, so the position counts 16-bit
		/// characters rather than bytes.
		/// </summary>
		internal unsafe static DIAGNOSTIC_ENVIRONMENTAL_CONDITION eao(global::Native.XmlStreamScanner scanner, out bool bScanEndTag) {
			DIAGNOSTIC_ENVIRONMENTAL_CONDITION result = new DIAGNOSTIC_ENVIRONMENTAL_CONDITION();
			// One flag per attribute, so a repeated attribute raises DublicateAttribute instead of
			// silently overwriting the first value.
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Attribute loop: each pass tries S, then T, then UUID, and consumes at most one of
			// them. The loop ends only at the break, which is reached when the current character
			// passes one of the two closing tests at the bottom.
			while (true) {
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n25847212264bcb4a2fbc2383(5);
				// The candidate name is stored on the scanner before each test, so the scanner
				// state always names the attribute being tried. The field is cleared to null once
				// the loop ends.
				scanner.__n24ab43d3dfc57203cd8291af = "S";
				// A single 32-bit read compares two characters with one constant. On a match the
				// position advances by those two characters before the value is read.
				if (*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997779) {
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasS) {
						// The exception carries the attribute name and a value taken from the
						// scanner.
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DublicateAttribute, "S", scanner.__nc56c8504fd170a4b9af90909);
					}
					// The scanner call returns the attribute value and moves the position past it,
					// and the loop restarts to look for another attribute.
					result.m_S = scanner.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 3997780) {
					scanner.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DublicateAttribute, "T", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = scanner.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				scanner.__n24ab43d3dfc57203cd8291af = "UUID";
				// UUID spans five characters. The test first checks the first character alone,
				// then subtracts constants from a 64-bit read of four characters and a 16-bit read
				// of the fifth. OR-ing the differences gives zero only when every part matches, so
				// one comparison covers all five characters.
				if ((*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 85) && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 19140611954507861L | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 61)) == 0L) {
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasUUID) {
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DublicateAttribute, "UUID", scanner.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = scanner.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}
				// No attribute name matched. If the current character fails the first test, and
				// the pair made of this character and the next fails the second, a scanner method
				// is called and the loop retries. Otherwise control falls through to the break.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) != 62) {
					if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) != 47 || *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) != 62) {
						scanner.__n81a45d805e05f83160c284ff();
						continue;
					}
				}
				break;
			}
			scanner.__n24ab43d3dfc57203cd8291af = null;
			// The flag starts as true. It is changed only in the else branch, where the scanner
			// call decides it.
			bScanEndTag = true;
			// When the first closing test matches, the position steps over that one character and
			// the children are read. Otherwise the scanner's return value decides, and false skips
			// the whole child section, leaving every child field null.
			if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
				scanner.__nfbf985a0b409cfd823ca7453++;
			} else {
				bScanEndTag = scanner.__nfe493f531edc16447b242354();
			}
			// Child section: eleven blocks, one per child, in fixed order. Each block raises the
			// scanner's counter, stores the child name in the array slot at that index, tests for
			// the child and then lowers the counter again. As a result, the counter ends at the
			// value it had on entry.
			if (bScanEndTag) {
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// Each count is derived from the name length. SHORT-NAME has ten characters,
				// giving 12 here, 11 to step past the matched opening, 13 before checking the
				// closing tag and 12 to step past it. The other blocks follow the same pattern.
				scanner.__n25847212264bcb4a2fbc2383(12);
				// The first two characters are checked one by one, then the ORed differences of
				// several wide reads must be zero. The scanner call with 11 must also return true
				// before the child is accepted.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4522061)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bShortNameEnd;
					// The child reader leaves the position after its own content. Through its out
					// flag it reports whether a closing tag remains to be checked here.
					result.m_SHORT_NAME = IDENTIFIER.aed(scanner, out bShortNameEnd);
					if (bShortNameEnd) {
						scanner.__n25847212264bcb4a2fbc2383(13);
						// The closing check reads twelve characters and reuses the opening test's
						// constants shifted one character further. On a mismatch the scanner is
						// called with the element name instead of this code throwing directly.
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4522061)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 12u;
						// After the closing name, either the single character that passes the test
						// is stepped over, or a scanner call handles what follows.
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				} else {
					// SHORT-NAME is the only child whose absence throws here. Without it, reading
					// fails with ElementExpected, carrying the element name and a value from the
					// scanner.
					throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, "SHORT-NAME", scanner.__nc56c8504fd170a4b9af90909);
				}
				// The counter drops back to the parent level before the next child name is tested
				// at the same position.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				scanner.__n25847212264bcb4a2fbc2383(22);
				// SHORT-NAME-FRAGMENTS is optional, as is every later child. When the test fails
				// there is no else branch, so the field stays null and the next block tests its
				// own name at the unchanged position.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 83 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081287397408851L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296208496590932L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 19703441647796301L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 21673878153658450L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 23362783849349189L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(21u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 21u;
					bool bFragmentsEnd;
					result.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS.eal(scanner, out bFragmentsEnd);
					if (bFragmentsEnd) {
						// The name has twenty characters, so the counts here are 22, 21, 23 and
						// 22.
						scanner.__n25847212264bcb4a2fbc2383(23);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081287397408851L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296208496590932L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 19703441647796301L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 21673878153658450L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 23362783849349189L) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "LONG-NAME";
				scanner.__n25847212264bcb4a2fbc2383(11);
				// LONG-NAME has nine characters, so the counts are 11, 10, 12 and 11. Its last
				// character is compared as a lone 16-bit value.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 76 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19985058359083084L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 21673852384706605L | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 69)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(10u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 10u;
					bool bLongNameEnd;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(scanner, out bLongNameEnd);
					if (bLongNameEnd) {
						scanner.__n25847212264bcb4a2fbc2383(12);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19985058359083084L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 21673852384706605L | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 69)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 11u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "DESC";
				scanner.__n25847212264bcb4a2fbc2383(6);
				// DESC has four characters, which fit in a single 64-bit read, so this test needs
				// only one subtraction.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 68 && *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 18859179926421572L == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(5u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 5u;
					bool bDescEnd;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(scanner, out bDescEnd);
					if (bDescEnd) {
						scanner.__n25847212264bcb4a2fbc2383(7);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 18859179926421572L) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("DESC");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 6u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CATEGORY";
				scanner.__n25847212264bcb4a2fbc2383(10);
				// CATEGORY has eight characters and is compared with exactly two 64-bit reads. Its
				// counts are 10, 9, 11 and 10.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 67 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422134174548035L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 25051625119744071L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(9u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 9u;
					bool bCategoryEnd;
					result.m_CATEGORY = CATEGORY_STRING.afb(scanner, out bCategoryEnd);
					if (bCategoryEnd) {
						scanner.__n25847212264bcb4a2fbc2383(11);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422134174548035L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 25051625119744071L) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 10u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				scanner.__n25847212264bcb4a2fbc2383(12);
				// ADMIN-DATA has ten characters, compared with two 64-bit reads and a 32-bit read.
				// The counts are the same as for SHORT-NAME.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548004016816193L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 4259924)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bAdminDataEnd;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(scanner, out bAdminDataEnd);
					if (bAdminDataEnd) {
						scanner.__n25847212264bcb4a2fbc2383(13);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548004016816193L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18296165546917966L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 4259924)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				scanner.__n25847212264bcb4a2fbc2383(14);
				// INTRODUCTION has twelve characters, compared with three 64-bit reads. The counts
				// are 14, 13, 15 and 14.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 73 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 23081308872638537L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 18859188516290639L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 21955387490631764L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(13u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 13u;
					bool bIntroductionEnd;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(scanner, out bIntroductionEnd);
					if (bIntroductionEnd) {
						scanner.__n25847212264bcb4a2fbc2383(15);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 23081308872638537L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 18859188516290639L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 21955387490631764L) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 14u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				scanner.__n25847212264bcb4a2fbc2383(13);
				// ANNOTATIONS has eleven characters, compared with two 64-bit reads, a 32-bit read
				// and a 16-bit read. The counts are 13, 12, 14 and 13.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 65 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 22236858172702785L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 5111887) | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 83)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(12u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bAnnotationsEnd;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(scanner, out bAnnotationsEnd);
					if (bAnnotationsEnd) {
						scanner.__n25847212264bcb4a2fbc2383(14);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 22236858172702785L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 20548034081390676L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 5111887) | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 83)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				scanner.__n25847212264bcb4a2fbc2383(17);
				// VARIATION-POINT has fifteen characters, compared with three 64-bit reads, then a
				// 32-bit read and a 16-bit read. The counts are 17, 16, 18 and 17.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 86 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 20548025491456086L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 22236836698259521L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 22236866760474702L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 5111881) | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 84)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(16u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 16u;
					bool bVariationPointEnd;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(scanner, out bVariationPointEnd);
					if (bVariationPointEnd) {
						scanner.__n25847212264bcb4a2fbc2383(18);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 20548025491456086L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 22236836698259521L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 22236866760474702L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 5111881) | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 84)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 17u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "FORMULA";
				scanner.__n25847212264bcb4a2fbc2383(9);
				// FORMULA has seven characters, compared with a 64-bit read, a 32-bit read and a
				// 16-bit read. The counts are 9, 8, 10 and 9.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 70 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 21673925399216198L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 4980821) | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 7) * 2) - 65)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(8u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 8u;
					bool bFormulaEnd;
					result.m_FORMULA = DIAGNOSTIC_ENV_CONDITION_FORMULA.eaa(scanner, out bFormulaEnd);
					if (bFormulaEnd) {
						scanner.__n25847212264bcb4a2fbc2383(10);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 21673925399216198L | (long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 4980821) | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 8) * 2) - 65)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("FORMULA");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 9u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
				scanner.__n422bc3492ff34cb974613531++;
				scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MODE-ELEMENTS";
				scanner.__n25847212264bcb4a2fbc2383(15);
				// MODE-ELEMENTS has thirteen characters, compared with three 64-bit reads and a
				// final 16-bit read. The counts are 15, 14, 16 and 15.
				if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 60 && *(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 77 && (*(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 19422065455988813L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 19422099815071789L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 23644233055666253L | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 83)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(14u)) {
					scanner.__nfbf985a0b409cfd823ca7453 += 14u;
					bool bModeElementsEnd;
					result.m_MODE_ELEMENTS = DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS.ean(scanner, out bModeElementsEnd);
					if (bModeElementsEnd) {
						scanner.__n25847212264bcb4a2fbc2383(16);
						if (((long)(ulong)(*(uint*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) - 3080252u) | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 19422065455988813L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 19422099815071789L | *(long*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 23644233055666253L | (long)(ulong)(*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + (scanner.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 83)) != 0L) {
							scanner.__ne0e72642323c3b9944a1ee93("MODE-ELEMENTS");
						}
						scanner.__nfbf985a0b409cfd823ca7453 += 15u;
						if (*(ushort*)(scanner.__nc02178d24f5ed778c06f45b1 + scanner.__nfbf985a0b409cfd823ca7453 * 2) == 62) {
							scanner.__nfbf985a0b409cfd823ca7453++;
						} else {
							scanner.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The last child has been handled, so the counter returns to its entry value. One
				// more scanner call follows before the result is returned.
				scanner.__n422bc3492ff34cb974613531--;
				scanner.__n5e747b5623309ecb8547ce49();
			} else {
				// Without content, only this one scanner call is made. Every child field stays
				// null, and the attribute values already read are kept.
				scanner.__n5e747b5623309ecb8547ce49();
			}
			// Attributes and optional children that were not found remain null. Apart from
			// duplicate attributes, the only failure raised by this method's own checks is a
			// missing SHORT-NAME.
			return result;
		}
	}
}
