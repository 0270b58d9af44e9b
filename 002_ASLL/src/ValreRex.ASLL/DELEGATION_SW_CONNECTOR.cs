/*
 * Converts one connector object to and from XML text. ToXml writes the opening tag, then the S, T
 * and UUID attributes when they are set, then each non-null child element in a fixed order, then
 * the closing tag. FromXml wraps the string in a scanner and hands it to dmt. dmt reads the
 * attributes in any order, then tests for each child once, in the same order ToXml writes them.
 * Each child type parses its own content and reports whether its closing tag still has to be
 * matched here. The scanner's char cursor and its stack of open element names are shared state
 * that every step reads and advances.
 */
using ValreRex.Xml.Dialects.File_DELEGATION_SW_CONNECTOR;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds the connector-specific children (name fragments, mapping ref, variation point, inner
	/// and outer port refs) to the identifiable members inherited from ARIdentifiable, such as m_S,
	/// m_T, m_UUID and m_SHORT_NAME, and carries the matching write and read code for all of them.
	/// </summary>
	public class DELEGATION_SW_CONNECTOR : ARIdentifiable
	{
		// DEST=SHORT-NAME-FRAGMENTS, USED BY COMPONENT
		protected DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		// DEST=DELEGATION-SW-CONNECTORMAPPING-REF, USED BY COMPONENT
		protected DELEGATION_SW_CONNECTORMAPPING_REF m_MAPPING_REF;
		// DEST=VARIATION-POINT, USED BY COMPONENT
		protected VARIATION_POINT m_VARIATION_POINT;
		// DEST=INNER-PORT-IREF
		protected DELEGATION_SW_CONNECTORINNER_PORT_IREF m_INNER_PORT_IREF;
		// DEST=DELEGATION-SW-CONNECTOROUTER-PORT-REF
		protected DELEGATION_SW_CONNECTOROUTER_PORT_REF m_OUTER_PORT_REF;
		// DEST=SHORT-NAME-FRAGMENTS[],USED BY COMPONENT
		public DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
		// DEST=DELEGATION-SW-CONNECTORMAPPING-REF
		public DELEGATION_SW_CONNECTORMAPPING_REF MAPPING_REF { get { return m_MAPPING_REF; } set { m_MAPPING_REF = value; } }
		// DEST=VARIATION-POINT[],USED BY COMPONENT
		public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
		// DEST=INNER-PORT-IREF
		public DELEGATION_SW_CONNECTORINNER_PORT_IREF INNER_PORT_IREF { get { return m_INNER_PORT_IREF; } set { m_INNER_PORT_IREF = value; } }
		// DEST=DELEGATION-SW-CONNECTOROUTER-PORT-REF
		public DELEGATION_SW_CONNECTOROUTER_PORT_REF OUTER_PORT_REF { get { return m_OUTER_PORT_REF; } set { m_OUTER_PORT_REF = value; } }
		/// <summary>
		/// Public write entry point. It produces one complete element named sTag, followed by a
		/// line-end pair. sType is compared against the connector's own type name to decide whether
		/// an explicit xsi:type attribute is needed.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string
sTag, string
sType)
		{
			// Both public entry points, ToXml and FromXml, make this same call before doing any
			// work.
			oop.__n27e57941036901c1dd22e0d4();
			// The element body and its closing tag come from the internal method, which does not
			// add a line ending of its own.
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			// The trailing carriage-return and line-feed pair is added only on this public path,
			// so callers of the internal method decide what follows the closing tag.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		/// <summary>
		/// Writes the opening tag and its attributes, then each set child by calling that child's
		/// own ToXml, then the closing tag. A null child is skipped entirely, so no empty element
		/// is written for it.
		/// </summary>
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string
sTag, string
sType)
		{
			// Length hint for the opening tag only; child output is not counted. Each string
			// attribute is weighted by 8 per char. Worked example: sTag of 23 chars, S and T null,
			// UUID of 36 chars gives 5+23+5+0+5+0+8+288+23+12 = 369.
			int
sbXmlLen = 5 + sTag.Length
			+ 5 + (m_S != null ? m_S.Length * 8 : 0)
			+ 5 + (m_T != null ? m_T.Length * 8 : 0)
			+ 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
			+ 23 + 12; sbXml.__n25847212264bcb4a2fbc2383((uint)sbXmlLen);
			// The tag name is written right after the single opening char, with nothing between
			// them.
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// When the caller's declared type already equals the connector's type name, the type
			// attribute is omitted. Any other value, including null, causes it to be written.
			if (sType != "DELEGATION-SW-CONNECTOR")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DELEGATION-SW-CONNECTOR\"");
			}
			// Attributes are guarded only by a null test. An empty string still produces the
			// attribute with an empty value.
			if (m_S != null)
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				// Attribute values go through a different writer method than the fixed literal
				// pieces around them.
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
			} // Add: >\r\n
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// =============================
			// CHILDREN ToXml
			// =============================
			if (m_SHORT_NAME != null)
			{
				// Child order here must match the order dmt tests for them. dmt checks each child
				// slot once and does not go back, so a reordered child would not be read back into
				// its field.
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				// The fragments, annotations and inner-port children are written with a tag but no
				// type argument, unlike the other children.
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
			if (m_MAPPING_REF != null)
			{
				// The second argument passed to each reference child is its own reference type
				// name, not the tag, so the child's writer can tell the two apart.
				m_MAPPING_REF.ToXml(sbXml, "MAPPING-REF", "DELEGATION-SW-CONNECTORMAPPING-REF");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_INNER_PORT_IREF != null)
			{
				m_INNER_PORT_IREF.ToXml(sbXml, "INNER-PORT-IREF");
			}
			if (m_OUTER_PORT_REF != null)
			{
				m_OUTER_PORT_REF.ToXml(sbXml, "OUTER-PORT-REF", "DELEGATION-SW-CONNECTOROUTER-PORT-REF");
			}
			// The closing tag reuses sTag, so the tag the caller chose is the one closed here as
			// well.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// Public read entry point for a complete XML string whose root element is expected to
		/// carry the connector's name.
		/// </summary>
		public static DELEGATION_SW_CONNECTOR FromXml(string
sXml)
		{
			oop.__n27e57941036901c1dd22e0d4();
			// The using block disposes the scanner even when parsing throws partway through.
			using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml,
			"DELEGATION-SW-CONNECTOR", false)) { bool
bScanEndTag;
				// The end-tag flag that dmt reports is not needed at root level, so it is dropped
				// here.
				return dmt(reader, out bScanEndTag); }
		}
		/// <summary>
		/// Reads one connector from the scanner, starting just after its opening tag name. The out
		/// flag is true when child content follows and the caller must still match the closing tag.
		/// It is false when the element ends inside its own opening tag, as decided at the end of
		/// the attribute loop.
		/// </summary>
		internal static unsafe DELEGATION_SW_CONNECTOR dmt(global::Native.XmlStreamScanner
s, out bool
bScanEndTag)
		{
			// A fresh object is filled field by field. Fields whose elements are absent stay null,
			// which matches ToXml's null checks on output.
			DELEGATION_SW_CONNECTOR result = new DELEGATION_SW_CONNECTOR();
			// One flag per known attribute, so that a repeated attribute raises an error instead
			// of silently replacing the first value.
			bool
bSScanned=false,
bTScanned=false,
bUUIDScanned=false;
			// The loop has no exit condition of its own. It ends only through the break at one of
			// the two terminator forms, or through an exception.
			for (; 1 != 0; )
			{
				// Each pass first calls the scanner's reset-like method, passes 5 as the number of
				// chars about to be read, and records "S" as the attribute currently being tested.
				// Later branches overwrite that name with "T" and "UUID" before their own tests.
				s.__n5e747b5623309ecb8547ce49(); s.__n25847212264bcb4a2fbc2383
				(5); s.__n24ab43d3dfc57203cd8291af = "S";
				// The char buffer is indexed by the cursor times sizeof(char). A single uint read
				// compares two chars at once, and on a match the cursor moves past those two
				// before the value is read.
				if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char))
				==
				3997779U)
				{
					// S="
					s.__nfbf985a0b409cfd823ca7453 += 2U;
					// The error reports the attribute name together with a scanner value that
					// every exception in this method receives.
					if (bSScanned)
					{
						throw new XmlScanException(Error.XmlAttributeAlreadyScanned, "S", s.__nc56c8504fd170a4b9af90909);
					}
					// The value reader returns the attribute text and leaves the cursor after it,
					// ready for the next pass of the loop.
					result.m_S = s.__n895a7a184db74916e849a5ff();
					bSScanned = true;
				}
				else
				{
					s.__n24ab43d3dfc57203cd8291af = "T";
					// T is tested the same way as S, two chars in one uint read, and only when S
					// did not match.
					if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453
					*
					sizeof
					(char)) == 3997780U)
					{
						// T="
						s.__nfbf985a0b409cfd823ca7453 += 2U;
						if (bTScanned)
						{
							throw new XmlScanException(Error.XmlAttributeAlreadyScanned, "T", s.__nc56c8504fd170a4b9af90909);
						}
						result.m_T = s.__n895a7a184db74916e849a5ff();
						bTScanned = true;
					}
					else
					{
						s.__n24ab43d3dfc57203cd8291af = "UUID";
						// The UUID test checks one char first, then XOR-ORs a four-char long read
						// with a further single char at offset 4. The whole expression is zero
						// only when all five chars match, and the cursor then advances by 5.
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) == 0x55
						&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char))
						^
						0x44004900550055L | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
						+
						4) * sizeof(char)) ^ 0x3D) == 0)
						{
							// UUID="
							s.__nfbf985a0b409cfd823ca7453 += 5U;
							// A repeated UUID attribute is rejected here just as S and T are.
							if (bUUIDScanned)
							{
								throw new XmlScanException(Error.XmlAttributeAlreadyScanned, "UUID", s.__nc56c8504fd170a4b9af90909);
							}
							result.m_UUID = s.__n895a7a184db74916e849a5ff();
							bUUIDScanned = true;
						}
						else
						{
							// Two terminator forms end the attribute loop: a single char at the
							// cursor, or a two-char pair whose second char is that same single
							// char.
							if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 *
							sizeof
							(char)) == 62 || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
							47
							&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
							==
							62)
							{
								break;
							}
							// Any other text at the cursor, including an unknown attribute, is
							// handed to this scanner method, and the loop then tests again from
							// the new cursor position.
							s.__n81a45d805e05f83160c284ff();
						}
					}
				}
			}
			// The current attribute name is cleared once the loop ends, so no attribute name stays
			// recorded while the children are scanned.
			s.__n24ab43d3dfc57203cd8291af = null;
			// The single-char terminator means content follows. The cursor steps over it and the
			// flag stays true.
			bScanEndTag = true;
			if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453 += 1U;
			}
			else
			{
				// For the two-char form, the scanner method decides the flag, and its result
				// controls whether any child is scanned.
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// Children are read only when content follows. Otherwise only the scanner call in the
			// else branch runs, and the returned object holds just the attributes.
			if (bScanEndTag)
			{
				// ==============================
				// CHILDREN FromXml
				// ==============================
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"SHORT-NAME"; s.__n25847212264bcb4a2fbc2383(12);
				// Each child block pushes its name onto the scanner's name stack and passes the
				// open-tag length plus one (12 here). The test reads 11 chars: single chars at
				// offsets 0 and 1, then XOR-ed wide reads of 4, 4 and 2 chars from offsets 1, 5
				// and 9, covering offsets 0 to 10. The ORed result is zero only on a full match,
				// and the extra check receives that same 11.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				83
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x52004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x41004E002D0054L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x45004D) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					// The advance equals the number of chars just matched, leaving the cursor
					// where the child's own parser expects it.
					s.__nfbf985a0b409cfd823ca7453 += 11U;
					bool
bShortNameEnd;
					// The child parser fills the field and reports through its out flag whether
					// this block must still match the child's closing tag.
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out bShortNameEnd);
					if (bShortNameEnd)
					{
						// The closing-tag test covers 12 chars: a uint over offsets 0 to 1, longs
						// from offsets 2 and 6, and an int from offset 10. That count of 12 is
						// also the advance at 263, and 13 is passed here.
						s.__n25847212264bcb4a2fbc2383(13); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x52004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x41004E002D0054L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x45004D) != 0)
						{
							// A closing tag that does not match is reported through this scanner
							// method together with the expected child name.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12U;
						// After the closing name, the single terminator char is stepped over
						// directly. Anything else is left to the scanner method in the else
						// branch.
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only required child here; every other child block simply
					// leaves its field null when the test fails.
					throw new XmlScanException(Error.XmlElementMissing, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// Popping the name here keeps the stack depth the same as on entry, whether or not
				// the child was found. Every child block below repeats this push and pop.
				s.__n422bc3492ff34cb974613531--;
				// The remaining blocks follow the SHORT-NAME pattern, each with its own name and
				// lengths. A child that appears out of this order, or twice, does not match the
				// slot being tested at that moment.
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"SHORT-NAME-FRAGMENTS"; s.__n25847212264bcb4a2fbc2383(22);
				// The open tag here is 21 chars, covered by one single-char read and five long
				// reads from offsets 1, 5, 9, 13 and 17. The value passed before the test is 22,
				// and 21 is the advance at 300.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				83
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x52004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x41004E002D0054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x46002D0045004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				13) * sizeof(char)) ^ 0x4D004700410052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				17) * sizeof(char)) ^ 0x530054004E0045L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(21))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21U;
					bool
bShortNameFragmentsEnd;
					// The fragments child uses its own connector-specific type, parsed by dmo,
					// rather than a shared type.
					result.m_SHORT_NAME_FRAGMENTS = DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS.dmo(s, out bShortNameFragmentsEnd);
					if (bShortNameFragmentsEnd)
					{
						s.__n25847212264bcb4a2fbc2383(23); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x52004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x41004E002D0054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x46002D0045004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char)) ^ 0x4D004700410052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 18) * sizeof(char)) ^ 0x530054004E0045L) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"LONG-NAME"; s.__n25847212264bcb4a2fbc2383(11);
				// The LONG-NAME open tag is 10 chars: two longs from offsets 1 and 5 plus one char
				// at offset 9. The closing test covers 11 chars.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				76
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x47004E004F004CL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x4D0041004E002DL | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				9) * sizeof(char)) ^ 0x45L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(10))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10U;
					bool
bLongNameEnd;
					// A true flag from the child parser triggers the LONG-NAME closing-tag check
					// below.
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bLongNameEnd);
					if (bLongNameEnd)
					{
						s.__n25847212264bcb4a2fbc2383(12); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x47004E004F004CL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x4D0041004E002DL | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x45L) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"DESC"; s.__n25847212264bcb4a2fbc2383(6);
				// DESC is the shortest child: its open tag is 5 chars, one single char plus one
				// long read from offset 1. Its closing tag is 6 chars, a uint plus a long, so the
				// values 6 and 7 are passed before the two tests.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				68
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x43005300450044L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5U;
					bool
bDescEnd;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bDescEnd);
					if (bDescEnd)
					{
						s.__n25847212264bcb4a2fbc2383(7); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x43005300450044L) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"CATEGORY"; s.__n25847212264bcb4a2fbc2383(10);
				// The CATEGORY open tag is 9 chars, covered by longs from offsets 1 and 5. The
				// closing tag is 10 chars, so 10 is the advance at 453.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				67
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x45005400410043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x590052004F0047L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(9))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9U;
					bool
bCategoryEnd;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out bCategoryEnd);
					if (bCategoryEnd)
					{
						s.__n25847212264bcb4a2fbc2383(11); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x45005400410043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x590052004F0047L) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"ADMIN-DATA"; s.__n25847212264bcb4a2fbc2383(12);
				// The ADMIN-DATA open tag is 11 chars, with the same read shape as SHORT-NAME: two
				// longs and one int after the first char.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				65
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x49004D00440041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x410044002D004EL | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9)
				*
				sizeof
				(char)) ^ 0x410054) == 0 && s.__nc8d19c0233e2ff22d8e08c18(11))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11U;
					bool
bAdminDataEnd;
					// The fully qualified type name is used because the class also has a member
					// named ADMIN_DATA, which would otherwise be found first.
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bAdminDataEnd);
					if (bAdminDataEnd)
					{
						s.__n25847212264bcb4a2fbc2383(13); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x49004D00440041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x410044002D004EL | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x410054) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"INTRODUCTION"; s.__n25847212264bcb4a2fbc2383(14);
				// The INTRODUCTION open tag is 13 chars, covered by longs from offsets 1, 5 and 9.
				// The closing tag is 14 chars, which is the advance at 549.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				73
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x520054004E0049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x4300550044004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x4E004F00490054L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(13))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13U;
					bool
bIntroductionEnd;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bIntroductionEnd);
					if (bIntroductionEnd)
					{
						s.__n25847212264bcb4a2fbc2383(15); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x520054004E0049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x4300550044004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x4E004F00490054L) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"ANNOTATIONS"; s.__n25847212264bcb4a2fbc2383(13);
				// The ANNOTATIONS open tag is 12 chars: two longs, an int from offset 9 and a
				// single char at offset 11.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				65
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x4F004E004E0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x49005400410054L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x4E004F | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				11) * sizeof(char)) ^ 0x53) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12U;
					bool
bAnnotationsEnd;
					// The qualified name avoids ambiguity with the ANNOTATIONS member, as with
					// ADMIN_DATA above.
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bAnnotationsEnd);
					if (bAnnotationsEnd)
					{
						s.__n25847212264bcb4a2fbc2383(14); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x4F004E004E0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x49005400410054L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x4E004F | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 12) * sizeof(char)) ^ 0x53) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"MAPPING-REF"; s.__n25847212264bcb4a2fbc2383(13);
				// The MAPPING-REF open tag is 12 chars, read in the same shape as ANNOTATIONS. The
				// closing tag is 13 chars, so 14 is passed before its test.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				77
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x5000500041004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x2D0047004E0049L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x450052 | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				11) * sizeof(char)) ^ 0x46L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(12))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12U;
					bool
bMappingRefEnd;
					result.m_MAPPING_REF = DELEGATION_SW_CONNECTORMAPPING_REF.dmp(s, out bMappingRefEnd);
					if (bMappingRefEnd)
					{
						s.__n25847212264bcb4a2fbc2383(14); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x5000500041004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x2D0047004E0049L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x450052 | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 12) * sizeof(char)) ^ 0x46L) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("MAPPING-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"VARIATION-POINT"; s.__n25847212264bcb4a2fbc2383(17);
				// The VARIATION-POINT open tag is 16 chars: three longs from offsets 1, 5 and 9,
				// an int from 13 and a single char at 15. The closing test reads 17 chars, and 18
				// is passed before it.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				86
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x49005200410056L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x4F004900540041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x4F0050002D004EL | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				13) * sizeof(char)) ^ 0x4E0049U | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				15) * sizeof(char)) ^ 0x54) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16U;
					bool
bVariationPointEnd;
					// Qualified for the same reason as ADMIN_DATA: the VARIATION_POINT property
					// has the same name as its type.
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bVariationPointEnd);
					if (bVariationPointEnd)
					{
						s.__n25847212264bcb4a2fbc2383(18); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x49005200410056L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x4F004900540041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x4F0050002D004EL | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char)) ^ 0x4E0049U | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 16) * sizeof(char)) ^ 0x54) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"INNER-PORT-IREF"; s.__n25847212264bcb4a2fbc2383(17);
				// The INNER-PORT-IREF open tag is also 16 chars, with the same read shape as
				// VARIATION-POINT but different constants.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				73
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x45004E004E0049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x4F0050002D0052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x49002D00540052L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				13) * sizeof(char)) ^ 0x450052U | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				15) * sizeof(char)) ^ 0x46) == 0 && s.__nc8d19c0233e2ff22d8e08c18(16))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16U;
					bool
bInnerPortIrefEnd;
					result.m_INNER_PORT_IREF = DELEGATION_SW_CONNECTORINNER_PORT_IREF.dmr(s, out bInnerPortIrefEnd);
					if (bInnerPortIrefEnd)
					{
						s.__n25847212264bcb4a2fbc2383(18); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x45004E004E0049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x4F0050002D0052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x49002D00540052L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char)) ^ 0x450052U | *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 16) * sizeof(char)) ^ 0x46) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("INNER-PORT-IREF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49(); s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531
				]
				=
				"OUTER-PORT-REF"; s.__n25847212264bcb4a2fbc2383(16);
				// The OUTER-PORT-REF open tag is 15 chars: three longs and an int from offset 13,
				// with no trailing single char. Its closing tag is 16 chars, which is the advance
				// at 812.
				if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
				60
				&& *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char))
				==
				79
				&& (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 1) * sizeof(char)) ^
				0x4500540055004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 5)
				*
				sizeof
				(char)) ^ 0x4F0050002D0052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453 + 9
				) * sizeof(char)) ^ 0x52002D00540052L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)(s.__nfbf985a0b409cfd823ca7453
				+
				13) * sizeof(char)) ^ 0x460045U) == 0 && s.__nc8d19c0233e2ff22d8e08c18(15))
				{
					s.__nfbf985a0b409cfd823ca7453 += 15U;
					bool
bOuterPortRefEnd;
					result.m_OUTER_PORT_REF = DELEGATION_SW_CONNECTOROUTER_PORT_REF.dms(s, out bOuterPortRefEnd);
					if (bOuterPortRefEnd)
					{
						s.__n25847212264bcb4a2fbc2383(17); if (((long)(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ^ 0x2F003C) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 2) * sizeof(char)) ^ 0x4500540055004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 6) * sizeof(char)) ^ 0x4F0050002D0052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 10) * sizeof(char)) ^ 0x52002D00540052L | *(int*)((byte*)s.__nc02178d24f5ed778c06f45b1
						+
						(long)(s.__nfbf985a0b409cfd823ca7453 + 14) * sizeof(char)) ^ 0x460045U) != 0)
						{
							s.__ne0e72642323c3b9944a1ee93("OUTER-PORT-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 16U;
						if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (long)s.__nfbf985a0b409cfd823ca7453 * sizeof(char)) ==
						62)
						{
							s.__nfbf985a0b409cfd823ca7453 += 1U;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// The last pop returns the name stack to the depth it had when dmt was entered.
				s.__n422bc3492ff34cb974613531--;
				// Both branches end with the same scanner call, whether or not children were
				// scanned.
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				s.__n5e747b5623309ecb8547ce49();
			}
			// Returned with every field that matched filled and all others null. The caller uses
			// bScanEndTag to decide whether to match this element's own closing tag.
			return result;
		}
	}
}
