/*
 * Serializes a SEC_OC_JOB_REQUIREMENT to XML text and parses it back. ToXml runs
 * devtools_error.__n27e57941036901c1dd22e0d4, then hands off to __n2db1beb22c24b1d2b270bcc3. That
 * method writes the start tag with the S, T and UUID attributes, then each non-null child in a
 * fixed order. FromXml wraps the string in a Native.XmlStreamScanner and passes it to kuv, which
 * reads the attributes in a loop and then the children in the same order the writer emits them.
 * Each child body is read by that child type's own parse method. All parsing shares the scanner's
 * cursor __nfbf985a0b409cfd823ca7453, counted in 16-bit units, and an index into
 * __n47583fe7b7ca5a7c666238e6 that each child block raises and lowers.
 */
using ValreRex.Xml.Dialects.File_SEC_OC_JOB_REQUIREMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SEC_OC_JOB_REQUIREMENT : ARIdentifiable
	{
		/// <summary>
		/// Read second among the children by SEC_OC_JOB_REQUIREMENTSHORT_NAME_FRAGMENTS.kuu and
		/// written second by the writer; it stays null when that element is absent, and null makes
		/// the writer skip it.
		/// </summary>
		protected SEC_OC_JOB_REQUIREMENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Read and written as the last child element; null when absent from the input, and a null
		/// value means no element is emitted.
		/// </summary>
		protected SEC_OC_JOB_SEMANTIC_ENUM m_SEC_OC_JOB_SEMANTIC;

		/// <summary>
		/// Plain pass-through to m_SHORT_NAME_FRAGMENTS with no validation; assigning null drops
		/// the element from later ToXml output.
		/// </summary>
		public SEC_OC_JOB_REQUIREMENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		/// <summary>
		/// Plain pass-through with no checks; null here means the SEC-OC-JOB-SEMANTIC element is
		/// left out when writing.
		/// </summary>
		public SEC_OC_JOB_SEMANTIC_ENUM SEC_OC_JOB_SEMANTIC
		{
			get
			{
				return m_SEC_OC_JOB_SEMANTIC;
			}
			set
			{
				m_SEC_OC_JOB_SEMANTIC = value;
			}
		}

		/// <summary>
		/// Runs the devtools_error call first, writes the whole element through the internal
		/// writer, then appends a carriage return and line feed after the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			devtools_error.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		/// <summary>
		/// sType is the type name the caller expects at this tag, and xsi:type is written only when
		/// it differs. ToXml(w, "X", "SEC-OC-JOB-REQUIREMENT") writes the start tag without it,
		/// while a caller passing any other type name gets xsi:type="SEC-OC-JOB-REQUIREMENT" added
		/// after the tag name.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reserve is 5 plus the tag length, plus 5 or 8 and eight per character for each
			// attribute value, plus a fixed 34. Example: tag "ELEMENT" (7 characters), S and T
			// null, a 36-character UUID gives 12 + 5 + 5 + 296 + 34 = 352.
			int nReserve = 0;
			nReserve += 5 + sTag.Length;
			nReserve += 5 + ((m_S != null) ? (m_S.Length * 8) : 0);
			nReserve += 5 + ((m_T != null) ? (m_T.Length * 8) : 0);
			nReserve += 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0);
			nReserve += 22 + 12;
			// The count is passed before anything is appended. Attributes that will be skipped
			// still add their base 5 or 8, so the figure is never below 5 + 5 + 5 + 8 + 34 plus
			// the tag length.
			sbXml.__n25847212264bcb4a2fbc2383((uint)nReserve);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// This is an ordinary string inequality, so a null sType also counts as different and
			// gets the xsi:type attribute.
			if (sType != "SEC-OC-JOB-REQUIREMENT")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SEC-OC-JOB-REQUIREMENT\"");
			}
			// Attribute values go through __n3a49d911419a67196df561c9, while the literal text
			// around them goes through __n34ba19e9bfdbd1b774bd8080. An empty but non-null value
			// still writes the attribute name and both quotes.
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
			if (m_UUID != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('"');
			}
			// The start tag is closed here even when every child is null, so the closing call
			// below always follows a full start tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// Children come in exactly the order kuv reads them. Each is skipped when null;
			// otherwise it writes itself under the given tag, with a type name as the third
			// argument where its ToXml takes one.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through the two-argument ToXml,
				// without a type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			// Written last, matching the last block kuv reads.
			if (m_SEC_OC_JOB_SEMANTIC != null)
			{
				m_SEC_OC_JOB_SEMANTIC.ToXml(sbXml, "SEC-OC-JOB-SEMANTIC", "SEC-OC-JOB-SEMANTIC-ENUM");
			}
			// The closing call uses the same sTag as the start tag, so the two tag names always
			// agree.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is built over sXml with the name SEC-OC-JOB-REQUIREMENT and false. The using
		/// block disposes it on return and also when kuv throws XmlScanException. The end-tag flag
		/// from kuv is ignored here.
		/// </summary>
		public static SEC_OC_JOB_REQUIREMENT FromXml(string sXml)
		{
			devtools_error.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SEC-OC-JOB-REQUIREMENT", false))
			{
				bool bScanEndTag;
				return kuv(scanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads one element's attributes and then its children from the scanner's cursor.
		/// bScanEndTag tells the caller whether a closing tag still has to be consumed. This method
		/// treats every child parser's flag the same way: it checks a child's closing tag only when
		/// that child returned true.
		/// </summary>
		internal unsafe static SEC_OC_JOB_REQUIREMENT kuv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			SEC_OC_JOB_REQUIREMENT result = new SEC_OC_JOB_REQUIREMENT();
			// Per-attribute seen flags. A second S, T or UUID in the same start tag throws
			// AttributeTwice, with the position taken from __nc56c8504fd170a4b9af90909.
			bool bHasS = default(bool);
			bool bHasT = default(bool);
			bool bHasUUID = default(bool);
			// Each pass calls __n5e747b5623309ecb8547ce49 and then
			// __n25847212264bcb4a2fbc2383(5u); 5 equals the widest span the tests below read,
			// since the UUID test covers units 0 to 4. It then tries S, T and UUID in turn. A
			// match consumes its prefix, stores the value from __n895a7a184db74916e849a5ff and
			// restarts the loop.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				s.__n25847212264bcb4a2fbc2383(5u);
				// __n24ab43d3dfc57203cd8291af is set to the candidate attribute name before each
				// test and reset to null once the loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The cursor indexes 16-bit units, so it is doubled to get a byte offset. A uint
				// read compares two units at once against the constant, and a match advances the
				// cursor by two.
				if (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasS)
					{
						throw new XmlScanException(Error.AttributeTwice, "S", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bHasS = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				if (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2u;
					if (bHasT)
					{
						throw new XmlScanException(Error.AttributeTwice, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					bHasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// Five units are tested: a ushort at the cursor, a long over units 0 to 3 and a
				// ushort at unit 4. Subtracting each expected constant and OR-ing the differences
				// gives zero only when every part matches, so one comparison replaces several
				// branches.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 85 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 19140611954507861L | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.AttributeTwice, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					bHasUUID = true;
					continue;
				}
				// If no attribute matched, the loop ends when the cursor sits on unit 62, or on 47
				// followed by 62. Anything else is passed to __n81a45d805e05f83160c284ff and the
				// loop repeats.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) != 62 && (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) != 47 || *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2uL) != 62))
				{
					s.__n81a45d805e05f83160c284ff();
					continue;
				}
				break;
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			// The flag starts true. The lone-62 case steps past that unit and keeps true, while
			// the 47-then-62 case lets __nfe493f531edc16447b242354 decide. When the flag ends up
			// false, no children are read and result holds only its attributes.
			bScanEndTag = true;
			if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if (bScanEndTag)
			{
				// Every child block follows the same steps. It calls __n5e747b5623309ecb8547ce49,
				// raises the index, stores the expected tag name in that slot, reserves, and tests
				// the opening name. It then parses the body, tests the closing name, and lowers
				// the index again.
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// The reserve of 12 is one more than the 11 units the opening test reads (from the
				// cursor through the uint at offset 9). __nc8d19c0233e2ff22d8e08c18(11u) must also
				// return true before those 11 units are consumed.
				s.__n25847212264bcb4a2fbc2383(12u);
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 82 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 23081287397408851L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 18296208496590932L | *(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 4522061u) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag2 = default(bool);
					// IDENTIFIER.aed reads the body, and its out flag decides whether the closing
					// name below is checked at all.
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						// The closing test spans 12 units, one more than the opening test. On a
						// mismatch it passes the expected name to __ne0e72642323c3b9944a1ee93,
						// after which the cursor moves 12 units.
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 23081287397408851L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 18296208496590932L) | (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 4522061u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						// After the closing name, a unit 62 is stepped over directly; any other
						// unit goes to __nf4a8642634f5dd9ed1159f35.
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
					// SHORT-NAME is the only child whose absence throws. Every later block leaves
					// its field null when its opening test fails.
					throw new XmlScanException(Error.ElementMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Lowering the index pairs with the raise above. Without it, the next block's name
				// would land one slot too deep.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22u);
				// Same shape with 21 units tested and 22 reserved. A mismatch is not an error
				// here; the block falls through and m_SHORT_NAME_FRAGMENTS stays null.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 82 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 23081287397408851L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 18296208496590932L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 19703441647796301L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL) - 21673878153658450L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21u;
					bool bScanEndTag3 = default(bool);
					result.m_SHORT_NAME_FRAGMENTS = SEC_OC_JOB_REQUIREMENTSHORT_NAME_FRAGMENTS.kuu(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						s.__n25847212264bcb4a2fbc2383(23u);
						// Here 23 is reserved for a 22-unit closing test, again one unit longer
						// than the 21-unit opening test.
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 23081287397408851L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 18296208496590932L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 19703441647796301L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL) - 21673878153658450L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL) - 23362783849349189L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11u);
				// For LONG-NAME the opening test is 10 units with 11 reserved, and the closing
				// test is 11 with 12 reserved.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 71 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 19985058359083084L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 21673852384706605L | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10u;
					bool bScanEndTag4 = default(bool);
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndTag4);
					if (bScanEndTag4)
					{
						s.__n25847212264bcb4a2fbc2383(12u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 19985058359083084L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 21673852384706605L) | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
				s.__n25847212264bcb4a2fbc2383(6u);
				// DESC has the shortest test: units 0 to 4, made of one long plus ushorts at
				// offsets 0 and 4, with 6 units for the closing name.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 67 && *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5u;
					bool bScanEndTag5 = default(bool);
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndTag5);
					if (bScanEndTag5)
					{
						s.__n25847212264bcb4a2fbc2383(7u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 18859179926421572L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
				s.__n25847212264bcb4a2fbc2383(10u);
				// For CATEGORY the opening test is 9 units and the closing test is 10, each with
				// one extra unit reserved.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 69 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 19422134174548035L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9u;
					bool bScanEndTag6 = default(bool);
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndTag6);
					if (bScanEndTag6)
					{
						s.__n25847212264bcb4a2fbc2383(11u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 19422134174548035L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 25051625119744071L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
				s.__n25847212264bcb4a2fbc2383(12u);
				// For ADMIN-DATA the opening test is 11 units and the closing test is 12; the body
				// is read through the fully qualified ValreRex.ASLL.ADMIN_DATA.agd.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 73 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 20548004016816193L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 18296165546917966L | *(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 4259924u) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11u;
					bool bScanEndTag7 = default(bool);
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndTag7);
					if (bScanEndTag7)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 20548004016816193L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 18296165546917966L) | (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 4259924u)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
				s.__n25847212264bcb4a2fbc2383(14u);
				// For INTRODUCTION the opening test is 13 units, made of three longs, and the
				// closing test is 14.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 82 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 23081308872638537L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 18859188516290639L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13u;
					bool bScanEndTag8 = default(bool);
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndTag8);
					if (bScanEndTag8)
					{
						s.__n25847212264bcb4a2fbc2383(15u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 23081308872638537L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 18859188516290639L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 21955387490631764L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
				s.__n25847212264bcb4a2fbc2383(13u);
				// For ANNOTATIONS the opening test is 12 units and the closing test is 13; the
				// body goes to ValreRex.ASLL.ANNOTATIONS.ohw.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 79 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 22236858172702785L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 20548034081390676L | *(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 5111887u | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11u) * 2uL) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12u;
					bool bScanEndTag9 = default(bool);
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndTag9);
					if (bScanEndTag9)
					{
						s.__n25847212264bcb4a2fbc2383(14u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 22236858172702785L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 20548034081390676L) | (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 5111887u) | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12u) * 2uL) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SEC-OC-JOB-SEMANTIC";
				s.__n25847212264bcb4a2fbc2383(21u);
				// SEC-OC-JOB-SEMANTIC is the longest test: 20 units opening and 21 closing, with
				// 21 and 22 reserved.
				if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 60 && *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4u) * 2uL) == 45 && (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1u) * 2uL) - 12666661719310419L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5u) * 2uL) - 20829341554507855L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9u) * 2uL) - 23362616344838223L | *(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13u) * 2uL) - 21955327361351749L | *(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17u) * 2uL) - 4784212u | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 19u) * 2uL) - 67)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 20u;
					bool bScanEndTag10 = default(bool);
					result.m_SEC_OC_JOB_SEMANTIC = SEC_OC_JOB_SEMANTIC_ENUM.oem(s, out bScanEndTag10);
					if (bScanEndTag10)
					{
						s.__n25847212264bcb4a2fbc2383(22u);
						if (((long)(*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) - 3080252L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2u) * 2uL) - 12666661719310419L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6u) * 2uL) - 20829341554507855L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10u) * 2uL) - 23362616344838223L) | (*(long*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14u) * 2uL) - 21955327361351749L) | (*(uint*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18u) * 2uL) - 4784212u) | (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 20u) * 2uL) - 67)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SEC-OC-JOB-SEMANTIC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 21u;
						if (*(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2uL) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// This is the final lowering of the index. __n5e747b5623309ecb8547ce49 then runs
				// once more, and this element's own closing tag is left to the caller, which
				// receives bScanEndTag true.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// With the flag false, only __n5e747b5623309ecb8547ce49 runs, and every child
				// field stays null.
				s.__n5e747b5623309ecb8547ce49();
			}
			// The method either throws or returns this object, so it never returns null; absent
			// optional children show up as null fields.
			return result;
		}
	}
}
