/*
 * Holds the child values of one FLEXRAY-FRAME-TRIGGERING element and converts the element to and
 * from XML text. ToXml emits an opening tag with an optional xsi:type and the S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml builds a
 * scanner over a string and hands it to gsu, which reads the attributes in any order, refusing
 * repeats, and then tries each child once in the same fixed order the writer uses. Each child is
 * read by its own type's parser, and gsu matches the child's end tag when that parser reports one
 * is due. On reading, only SHORT-NAME is required, and any other child that is absent stays null,
 * so the writer's child order and the reader's must stay identical for output to read back.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_FRAME_TRIGGERING;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FLEXRAY_FRAME_TRIGGERING : ARIdentifiable
	{
		/// <summary>
		/// Each field holds one child element, and null means the element is absent: the writer
		/// skips null fields, and gsu leaves a field null when its child does not appear at its
		/// turn. This one is read right after the required SHORT-NAME and is written with a tag
		/// only, with no type string.
		/// </summary>
		protected FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		/// <summary>
		/// Written with a tag only. On reading, its first compared word is the same constant as
		/// FRAME-REF's, so the two elements are told apart only by the words that follow.
		/// </summary>
		protected FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS m_FRAME_PORT_REFS;

		/// <summary>
		/// Written with both the tag and the type string "FLEXRAY-FRAME-TRIGGERINGFRAME-REF", and
		/// read immediately after FRAME-PORT-REFS.
		/// </summary>
		protected FLEXRAY_FRAME_TRIGGERINGFRAME_REF m_FRAME_REF;

		protected FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS m_PDU_TRIGGERINGS;

		protected VARIATION_POINT m_VARIATION_POINT;

		/// <summary>
		/// Written with a tag only and no type string, like the other collection-style children
		/// here.
		/// </summary>
		protected FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS m_ABSOLUTELY_SCHEDULED_TIMINGS;

		/// <summary>
		/// This field and PAYLOAD_PREAMBLE_INDICATOR share the same BOOLEAN parser and the type
		/// string "BOOLEAN". They differ only in element name and in their place in the sequence.
		/// </summary>
		protected BOOLEAN m_ALLOW_DYNAMIC_L_SDU_LENGTH;

		/// <summary>
		/// Written with the type string "POSITIVE-INTEGER", and read by POSITIVE_INTEGER's own
		/// parser between the two BOOLEAN children.
		/// </summary>
		protected POSITIVE_INTEGER m_MESSAGE_ID;

		protected BOOLEAN m_PAYLOAD_PREAMBLE_INDICATOR;

		/// <summary>
		/// Every property here stores and returns its field as given, without checks. Assigning
		/// null removes that child from the next ToXml output.
		/// </summary>
		public FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS FRAME_PORT_REFS
		{
			get
			{
				return m_FRAME_PORT_REFS;
			}
			set
			{
				m_FRAME_PORT_REFS = value;
			}
		}

		public FLEXRAY_FRAME_TRIGGERINGFRAME_REF FRAME_REF
		{
			get
			{
				return m_FRAME_REF;
			}
			set
			{
				m_FRAME_REF = value;
			}
		}

		public FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS PDU_TRIGGERINGS
		{
			get
			{
				return m_PDU_TRIGGERINGS;
			}
			set
			{
				m_PDU_TRIGGERINGS = value;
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

		public FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS ABSOLUTELY_SCHEDULED_TIMINGS
		{
			get
			{
				return m_ABSOLUTELY_SCHEDULED_TIMINGS;
			}
			set
			{
				m_ABSOLUTELY_SCHEDULED_TIMINGS = value;
			}
		}

		public BOOLEAN ALLOW_DYNAMIC_L_SDU_LENGTH
		{
			get
			{
				return m_ALLOW_DYNAMIC_L_SDU_LENGTH;
			}
			set
			{
				m_ALLOW_DYNAMIC_L_SDU_LENGTH = value;
			}
		}

		public POSITIVE_INTEGER MESSAGE_ID
		{
			get
			{
				return m_MESSAGE_ID;
			}
			set
			{
				m_MESSAGE_ID = value;
			}
		}

		public BOOLEAN PAYLOAD_PREAMBLE_INDICATOR
		{
			get
			{
				return m_PAYLOAD_PREAMBLE_INDICATOR;
			}
			set
			{
				m_PAYLOAD_PREAMBLE_INDICATOR = value;
			}
		}

		/// <summary>
		/// Writes the whole element and then a CR LF pair, so that successive top-level calls put
		/// each element on its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The estimate counts each attribute value at eight units per character and adds fixed
			// amounts for the literal parts. For example, with sTag "FLEXRAY-FRAME-TRIGGERING" (24
			// characters), S and T null and a 36-character UUID, it gives 5+24+5+0+5+0+8+288+24+12
			// = 371.
			int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 24 + 12;
			// The estimate is handed to the writer before any character of this element is
			// emitted.
			sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			// The type attribute appears only when the caller's declared type string differs from
			// this element's own. A call with sType "FLEXRAY-FRAME-TRIGGERING" therefore emits no
			// xsi:type, while any other sType makes the attribute name the concrete type.
			if (sType != "FLEXRAY-FRAME-TRIGGERING")
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-FRAME-TRIGGERING\"");
			}
			// Each attribute is emitted only when its value is non-null. The value goes through a
			// different writer call than the literal name and quote parts around it.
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
			// The start tag ends with a CR LF, so the first child begins on a new line.
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// SHORT-NAME is skipped here when null, yet gsu throws MissingElement when it is
			// absent. An object must have SHORT_NAME set for its output to be read back by gsu.
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			// The children below run in the same order that gsu tests them. Moving one here
			// without moving it in gsu makes gsu pass over that element, because gsu tests each
			// child once at its fixed turn.
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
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
			// Children passed only a tag (the fragments, annotations, port references, PDU
			// triggerings and timings) take no type string. The others are given both a tag and a
			// type name.
			if (m_FRAME_PORT_REFS != null)
			{
				m_FRAME_PORT_REFS.ToXml(sbXml, "FRAME-PORT-REFS");
			}
			if (m_FRAME_REF != null)
			{
				m_FRAME_REF.ToXml(sbXml, "FRAME-REF", "FLEXRAY-FRAME-TRIGGERINGFRAME-REF");
			}
			if (m_PDU_TRIGGERINGS != null)
			{
				m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
			}
			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			if (m_ABSOLUTELY_SCHEDULED_TIMINGS != null)
			{
				m_ABSOLUTELY_SCHEDULED_TIMINGS.ToXml(sbXml, "ABSOLUTELY-SCHEDULED-TIMINGS");
			}
			if (m_ALLOW_DYNAMIC_L_SDU_LENGTH != null)
			{
				m_ALLOW_DYNAMIC_L_SDU_LENGTH.ToXml(sbXml, "ALLOW-DYNAMIC-L-SDU-LENGTH", "BOOLEAN");
			}
			if (m_MESSAGE_ID != null)
			{
				m_MESSAGE_ID.ToXml(sbXml, "MESSAGE-ID", "POSITIVE-INTEGER");
			}
			if (m_PAYLOAD_PREAMBLE_INDICATOR != null)
			{
				m_PAYLOAD_PREAMBLE_INDICATOR.ToXml(sbXml, "PAYLOAD-PREAMBLE-INDICATOR", "BOOLEAN");
			}
			// Closes the element with the same sTag that opened it, so a caller-chosen tag name is
			// matched at both ends.
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is created with the element name and a false flag, and the using declaration
		/// keeps it alive until gsu has returned.
		/// </summary>
		public static FLEXRAY_FRAME_TRIGGERING FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-FRAME-TRIGGERING", false);
			bool bScanEndTag;
			// Only the parsed object is returned to the caller; the out flag that gsu reports is
			// not used in this method.
			return gsu(s, out bScanEndTag);
		}

		/// <summary>
		/// Starts with the cursor inside an opening tag, just after its name. It reads the
		/// attributes, then the children in a fixed order, and returns the filled object. The out
		/// flag tells the caller whether the element had content, which means the caller must match
		/// this element's end tag itself. The children are handled in the same way here: each child
		/// parser returns its own flag, and this method matches the child's end tag only when that
		/// flag is true.
		/// </summary>
		internal unsafe static FLEXRAY_FRAME_TRIGGERING gsu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The object is created before anything is read, and each field is filled only when
			// its attribute or element is found. Whatever is not found stays null.
			FLEXRAY_FRAME_TRIGGERING result = new FLEXRAY_FRAME_TRIGGERING();
			// One flag per attribute, so a second occurrence of the same attribute can be detected
			// and rejected.
			bool hasS = false;
			bool hasT = false;
			bool hasUuid = false;
			// Each pass tests the text at the cursor against S, T and UUID in that order. This
			// lets the attributes appear in any order, and the loop ends only at one of the two
			// start-tag endings tested below.
			while (true)
			{
				s.__n5e747b5623309ecb8547ce49();
				// The count passed here is five, the most characters any test in this pass reads:
				// the UUID test covers five positions, while the S, T and ending tests cover at
				// most two.
				s.__n25847212264bcb4a2fbc2383(5u);
				// Before each test, the scanner field is set to the name of the attribute being
				// tried. It is cleared once the attribute loop ends.
				s.__n24ab43d3dfc57203cd8291af = "S";
				// The buffer holds two-byte characters, so the index is doubled to form a byte
				// offset. An int read covers two characters, which lets a single compare test both
				// characters of this attribute's start, after which the index moves past those
				// two.
				if (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 3997779)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					// A repeated S throws DoubleAttribute with the name, before the second value
					// is read.
					if (hasS)
					{
						throw new XmlScanException(Error.DoubleAttribute, "S", s.__nc56c8504fd170a4b9af90909);
					}
					// The value is read starting just past the two matched characters, and the
					// flag is set only after a successful read.
					result.m_S = s.__n895a7a184db74916e849a5ff();
					hasS = true;
					// Restarts the loop so the next attribute is tested from the top.
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "T";
				// Has the same shape as the S test, but compares against its own constant and
				// fills m_T.
				if (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 3997780)
				{
					s.__nfbf985a0b409cfd823ca7453 += 2;
					if (hasT)
					{
						throw new XmlScanException(Error.DoubleAttribute, "T", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_T = s.__n895a7a184db74916e849a5ff();
					hasT = true;
					continue;
				}
				s.__n24ab43d3dfc57203cd8291af = "UUID";
				// A one-character compare first rejects most text cheaply. Then a long read (four
				// characters) and a short read at the fifth position are each subtracted from
				// their expected values and combined with OR. The result is zero only when every
				// difference is zero, so a single test checks all five characters, and the index
				// then moves by five.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 85 && ((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 19140611954507861L) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2L) - 61)) == 0L)
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					if (hasUuid)
					{
						// A second UUID throws DoubleAttribute, just as a repeated S or T does.
						throw new XmlScanException(Error.DoubleAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
					}
					result.m_UUID = s.__n895a7a184db74916e849a5ff();
					// No continue is needed here, because the if/else is the last statement in the
					// loop body and the next pass starts anyway.
					hasUuid = true;
				}
				else
				{
					// There are two possible endings: a single fixed character, or a fixed
					// two-character pair where the second character equals the single one. Any
					// other text goes to the scanner call below, and the loop tries again.
					if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62 || (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 47 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 62))
					{
						break;
					}
					s.__n81a45d805e05f83160c284ff();
				}
			}
			// Clears the attribute name set during the loop, since no attribute is being tested
			// from here on.
			s.__n24ab43d3dfc57203cd8291af = null;
			// The single-character ending always leaves this flag true and steps past that
			// character. The two-character ending lets the scanner call decide.
			bScanEndTag = true;
			if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
			{
				s.__nfbf985a0b409cfd823ca7453++;
			}
			else
			{
				bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			// When the flag is false, no child is tested: only the scanner call in the else branch
			// runs, and the object is returned with just its attributes.
			if (bScanEndTag)
			{
				s.__n5e747b5623309ecb8547ce49();
				// A counter is raised and the element's name is stored in the scanner's array at
				// that index. The counter is lowered after the element, so every child in turn
				// uses the same slot one level above the starting value.
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
				// Before each element test, the count passed is one more than the characters the
				// test then consumes: 12 here, before an 11-character match.
				s.__n25847212264bcb4a2fbc2383(12u);
				// The test compares positions 0 and 1 one character at a time, then reads two
				// longs at +1 and +5 and an int at +9, covering positions 0 to 10, which is 11
				// characters. The extra scanner call with 11 runs only after every compare has
				// passed, and the index then advances by the same 11.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 83 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 18296208496590932L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 4522061)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bScanEndShortName;
					// The child parser starts right after the matched characters. Its out flag
					// decides whether this method must then match SHORT-NAME's end tag.
					result.m_SHORT_NAME = IDENTIFIER.aed(s, out bScanEndShortName);
					if (bScanEndShortName)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						// The end test covers 12 characters, one more than the opening test. A
						// leading int compare, shared by every end test in this method, is
						// followed by the opening test's constants reused one position later:
						// longs at +2 and +6 and an int at +10.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 18296208496590932L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 4522061)) != 0L)
						{
							// When the end test fails, the scanner call receives the element's
							// name.
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12;
						// After an end tag, a single fixed character is stepped over directly;
						// otherwise the other scanner call handles what follows.
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
					// SHORT-NAME is the only child whose absence throws, with MissingElement
					// naming it. Every later child is optional.
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
				}
				// The counter returns to its starting value, and the same scanner call used before
				// the attributes runs again before the next test.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
				s.__n25847212264bcb4a2fbc2383(22u);
				// The first two long compares use the same constants as the SHORT-NAME test. Three
				// more longs at +9, +13 and +17 extend the match to positions 0 through 20, which
				// is 21 characters, and the index advances by 21.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 83 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 21673878153658450L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2L) - 23362783849349189L)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(21u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 21;
					bool bScanEndFragments;
					// If this element does not appear at this turn, the field stays null and the
					// sequence continues with LONG-NAME.
					result.m_SHORT_NAME_FRAGMENTS = FLEXRAY_FRAME_TRIGGERINGSHORT_NAME_FRAGMENTS.gsl(s, out bScanEndFragments);
					if (bScanEndFragments)
					{
						s.__n25847212264bcb4a2fbc2383(23u);
						// End test of 22 characters, one more than the opening test, ending with a
						// long at +18.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 23081287397408851L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 18296208496590932L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 19703441647796301L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 21673878153658450L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2L) - 23362783849349189L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 22;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// From here on, each child is tested exactly once, in this order. A child that
				// appears before its turn is not matched by an earlier test and is not revisited
				// later.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
				s.__n422bc3492ff34cb974613531++;
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
				s.__n25847212264bcb4a2fbc2383(11u);
				// Two longs and a short, at +1, +5 and +9, cover positions 0 to 9, so 10
				// characters are matched and the index then advances by 10.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 76 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 19985058359083084L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 21673852384706605L) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 69)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bScanEndLongName;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bScanEndLongName);
					if (bScanEndLongName)
					{
						s.__n25847212264bcb4a2fbc2383(12u);
						// The end test covers 11 characters, with the short compare moved to
						// position +10.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 19985058359083084L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 21673852384706605L) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 69)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				// A single long read at +1, after the two one-character compares, covers positions
				// 0 to 4, giving a 5-character match.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 68 && (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 5;
					bool bScanEndDesc;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bScanEndDesc);
					if (bScanEndDesc)
					{
						s.__n25847212264bcb4a2fbc2383(7u);
						// The end test is the shared leading int plus one long at +2, covering 6
						// characters.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 18859179926421572L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("DESC");
						}
						s.__nfbf985a0b409cfd823ca7453 += 6;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				// Longs at +1 and +5 cover positions 0 to 8, giving a 9-character match.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 67 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 19422134174548035L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 25051625119744071L)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(9u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 9;
					bool bScanEndCategory;
					result.m_CATEGORY = CATEGORY_STRING.afb(s, out bScanEndCategory);
					if (bScanEndCategory)
					{
						s.__n25847212264bcb4a2fbc2383(11u);
						// The end test covers 10 characters, with the two longs moved to +2 and
						// +6.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 19422134174548035L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 25051625119744071L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("CATEGORY");
						}
						s.__nfbf985a0b409cfd823ca7453 += 10;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				// Longs at +1 and +5 plus an int at +9 make an 11-character match, the same length
				// as SHORT-NAME's but with different constants.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 65 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 20548004016816193L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 18296165546917966L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 4259924)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bScanEndAdminData;
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bScanEndAdminData);
					if (bScanEndAdminData)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 20548004016816193L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 18296165546917966L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 4259924)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				// Three longs at +1, +5 and +9 cover positions 0 to 12, giving a 13-character
				// match.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 73 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 23081308872638537L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 18859188516290639L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 21955387490631764L)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(13u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 13;
					bool bScanEndIntroduction;
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bScanEndIntroduction);
					if (bScanEndIntroduction)
					{
						s.__n25847212264bcb4a2fbc2383(15u);
						// The end test covers 14 characters, with the three longs moved to +2, +6
						// and +10.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 23081308872638537L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 18859188516290639L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 21955387490631764L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
						}
						s.__nfbf985a0b409cfd823ca7453 += 14;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				// Two longs, an int at +9 and a short at +11 cover positions 0 to 11, giving a
				// 12-character match.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 65 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 22236858172702785L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 20548034081390676L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 5111887) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2L) - 83)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(12u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 12;
					bool bScanEndAnnotations;
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bScanEndAnnotations);
					if (bScanEndAnnotations)
					{
						s.__n25847212264bcb4a2fbc2383(14u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 22236858172702785L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 20548034081390676L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 5111887) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2L) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 13;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FRAME-PORT-REFS";
				s.__n25847212264bcb4a2fbc2383(17u);
				// Three longs, an int at +13 and a short at +15 give a 16-character match. The
				// first long shares its constant with FRAME-REF's test, and the second long is
				// where the two tests diverge.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 70 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 21673852384968774L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 22236866760474693L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 23081141369307218L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 4587589) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2L) - 83)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bScanEndFramePortRefs;
					result.m_FRAME_PORT_REFS = FLEXRAY_FRAME_TRIGGERINGFRAME_PORT_REFS.gso(s, out bScanEndFramePortRefs);
					if (bScanEndFramePortRefs)
					{
						s.__n25847212264bcb4a2fbc2383(18u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 21673852384968774L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 22236866760474693L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 23081141369307218L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 4587589) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2L) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("FRAME-PORT-REFS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FRAME-REF";
				s.__n25847212264bcb4a2fbc2383(11u);
				// Two longs and a short at +9 give a 10-character match. Because FRAME-PORT-REFS
				// is tested first, an element that matches neither test leaves both fields null.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 70 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 21673852384968774L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 19422125583302725L) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 70)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(10u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 10;
					bool bScanEndFrameRef;
					result.m_FRAME_REF = FLEXRAY_FRAME_TRIGGERINGFRAME_REF.gsp(s, out bScanEndFrameRef);
					if (bScanEndFrameRef)
					{
						s.__n25847212264bcb4a2fbc2383(12u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 21673852384968774L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 19422125583302725L) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 70)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("FRAME-REF");
						}
						s.__nfbf985a0b409cfd823ca7453 += 11;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PDU-TRIGGERINGS";
				s.__n25847212264bcb4a2fbc2383(17u);
				// The same layout as FRAME-PORT-REFS (three longs, an int and a short) gives a
				// 16-character match, but with different constants.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 80 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 12666739028656208L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 19985036884443220L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 20548025491718215L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 4653134) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2L) - 83)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bScanEndPduTriggerings;
					result.m_PDU_TRIGGERINGS = FLEXRAY_FRAME_TRIGGERINGPDU_TRIGGERINGS.gsr(s, out bScanEndPduTriggerings);
					if (bScanEndPduTriggerings)
					{
						s.__n25847212264bcb4a2fbc2383(18u);
						// End test of 17 characters, one more than the opening test.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 12666739028656208L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 19985036884443220L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 20548025491718215L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 4653134) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2L) - 83)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("PDU-TRIGGERINGS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
				s.__n25847212264bcb4a2fbc2383(17u);
				// Another 16-character match, with a short at +15 that ends on a different value
				// from the one PDU-TRIGGERINGS compares.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 86 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 20548025491456086L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 22236836698259521L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 22236866760474702L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 5111881) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2L) - 84)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(16u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 16;
					bool bScanEndVariationPoint;
					result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndVariationPoint);
					if (bScanEndVariationPoint)
					{
						s.__n25847212264bcb4a2fbc2383(18u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 20548025491456086L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 22236836698259521L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 22236866760474702L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 5111881) | (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2L) - 84)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
						}
						s.__nfbf985a0b409cfd823ca7453 += 17;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ABSOLUTELY-SCHEDULED-TIMINGS";
				s.__n25847212264bcb4a2fbc2383(30u);
				// Seven longs, from +1 to +25, cover positions 0 to 28, giving a 29-character
				// match. This is the longest element test in the method.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 65 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 22236879646752833L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 19422134175858764L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 23362616346345548L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 19140594773786691L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2L) - 19140594774048853L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2L) - 21673886744838189L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2L) - 23362728014774345L)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(29u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 29;
					bool bScanEndTimings;
					result.m_ABSOLUTELY_SCHEDULED_TIMINGS = FLEXRAY_FRAME_TRIGGERINGABSOLUTELY_SCHEDULED_TIMINGS.gst(s, out bScanEndTimings);
					if (bScanEndTimings)
					{
						s.__n25847212264bcb4a2fbc2383(31u);
						// The end test covers 30 characters, using eight wide reads after the
						// shared leading int.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 22236879646752833L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 19422134175858764L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 23362616346345548L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 19140594773786691L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2L) - 19140594774048853L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2L) - 21673886744838189L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2L) - 23362728014774345L)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ABSOLUTELY-SCHEDULED-TIMINGS");
						}
						s.__nfbf985a0b409cfd823ca7453 += 30;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ALLOW-DYNAMIC-L-SDU-LENGTH";
				s.__n25847212264bcb4a2fbc2383(28u);
				// Six longs from +1 to +21 and an int at +25 cover positions 0 to 26, giving a
				// 27-character match.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 65 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 22236849582637121L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 25051564987973719L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 20548004016619598L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 12666700372443203L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2L) - 12666739028656211L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2L) - 19985058358427724L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2L) - 4718676)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(27u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 27;
					bool bScanEndAllowDynamic;
					// The BOOLEAN parser used here is the same one used for
					// PAYLOAD-PREAMBLE-INDICATOR below.
					result.m_ALLOW_DYNAMIC_L_SDU_LENGTH = BOOLEAN.nvw(s, out bScanEndAllowDynamic);
					if (bScanEndAllowDynamic)
					{
						s.__n25847212264bcb4a2fbc2383(29u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 22236849582637121L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 25051564987973719L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 20548004016619598L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 12666700372443203L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2L) - 12666739028656211L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2L) - 19985058358427724L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2L) - 4718676)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("ALLOW-DYNAMIC-L-SDU-LENGTH");
						}
						s.__nfbf985a0b409cfd823ca7453 += 28;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MESSAGE-ID";
				s.__n25847212264bcb4a2fbc2383(12u);
				// Two longs and an int at +9 give an 11-character match.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 77 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 23362779553792077L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 12666670309376065L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 4456521)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(11u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 11;
					bool bScanEndMessageId;
					result.m_MESSAGE_ID = POSITIVE_INTEGER.odk(s, out bScanEndMessageId);
					if (bScanEndMessageId)
					{
						s.__n25847212264bcb4a2fbc2383(13u);
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 23362779553792077L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 12666670309376065L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 4456521)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("MESSAGE-ID");
						}
						s.__nfbf985a0b409cfd823ca7453 += 12;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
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
				s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PAYLOAD-PREAMBLE-INDICATOR";
				s.__n25847212264bcb4a2fbc2383(28u);
				// Six longs and an int at +25 give a 27-character match, the same length as
				// ALLOW-DYNAMIC-L-SDU-LENGTH but with different constants throughout.
				if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 60 && *(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) == 80 && (((*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2L) - 21392480486359120L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2L) - 12666666014015567L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2L) - 18296169844310096L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2L) - 19422099814875213L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2L) - 19140633428557869L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2L) - 23644177220960329L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2L) - 5374031)) == 0L) && s.__nc8d19c0233e2ff22d8e08c18(27u))
				{
					s.__nfbf985a0b409cfd823ca7453 += 27;
					bool bScanEndPreamble;
					result.m_PAYLOAD_PREAMBLE_INDICATOR = BOOLEAN.nvw(s, out bScanEndPreamble);
					if (bScanEndPreamble)
					{
						s.__n25847212264bcb4a2fbc2383(29u);
						// The end test covers 28 characters, ending with an int at +26.
						if (((*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) - 3080252) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2L) - 21392480486359120L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2L) - 12666666014015567L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2L) - 18296169844310096L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2L) - 19422099814875213L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2L) - 19140633428557869L) | (*(long*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2L) - 23644177220960329L) | (*(int*)((nint)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2L) - 5374031)) != 0L)
						{
							s.__ne0e72642323c3b9944a1ee93("PAYLOAD-PREAMBLE-INDICATOR");
						}
						s.__nfbf985a0b409cfd823ca7453 += 28;
						if (*(short*)((nint)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2L) == 62)
						{
							s.__nfbf985a0b409cfd823ca7453++;
						}
						else
						{
							s.__nf4a8642634f5dd9ed1159f35();
						}
					}
				}
				// After the last child, the counter is back at its starting value, and one more
				// scanner call runs before the method returns.
				s.__n422bc3492ff34cb974613531--;
				s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
				// This is the path for an element without children, where only this call runs
				// after the attributes.
				s.__n5e747b5623309ecb8547ce49();
			}
			// Any child or attribute that was not found leaves its field null in the returned
			// object.
			return result;
		}
	}
}
