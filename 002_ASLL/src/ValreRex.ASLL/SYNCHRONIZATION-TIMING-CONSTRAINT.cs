/*
 * Converts a synchronization timing constraint between its object form and XML text. WriteXml
 * emits the S, T and UUID attributes and then each non-null child element in a fixed order.
 * FromXml wraps a string in an XmlStreamScanner and hands it to Scan, which rebuilds the object.
 * Scan reads the attributes first, then tries each child element in the same order WriteXml writes
 * them. It delegates each child's body to that child type's own Scan and checks the matching end
 * tag itself. Both public entry points call RuntimeGuard.Check before any other work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNCHRONIZATION_TIMING_CONSTRAINT;
using System;
using ValreRex.Xml.Helper;

#pragma warning disable 8602
namespace ValreRex.ASLL
{
    public partial class SYNCHRONIZATION_TIMING_CONSTRAINT: ARIdentifiable
    {
		/// <summary>
		/// Child elements of this type; null means the element is absent, and WriteXml skips a null
		/// child while Scan leaves the field null when the child is not found.
		/// </summary>
		protected SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS m_TRACE_REFS;
		protected SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected EVENT_OCCURRENCE_KIND_ENUM m_EVENT_OCCURRENCE_KIND;
		protected SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS m_SCOPE_EVENT_REFS;
		protected SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS m_SCOPE_REFS;
		protected SYNCHRONIZATION_TYPE_ENUM m_SYNCHRONIZATION_CONSTRAINT_TYPE;
		protected MULTIDIMENSIONAL_TIME m_TOLERANCE;
		/// <summary>
		/// Plain accessors with no validation; assigning null drops that element from the next
		/// WriteXml output.
		/// </summary>
		public SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS	{ get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; }	}
		public SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS TRACE_REFS	{ get { return m_TRACE_REFS; } set { m_TRACE_REFS = value; }	}
		public SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF	{ get { return m_TIMING_CONDITION_REF; } set { m_TIMING_CONDITION_REF = value; }	}
		public VARIATION_POINT VARIATION_POINT	{ get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; }	}
		public EVENT_OCCURRENCE_KIND_ENUM EVENT_OCCURRENCE_KIND	{ get { return m_EVENT_OCCURRENCE_KIND; } set { m_EVENT_OCCURRENCE_KIND = value; }	}
		public SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS SCOPE_EVENT_REFS	{ get { return m_SCOPE_EVENT_REFS; } set { m_SCOPE_EVENT_REFS = value; }	}
		public SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS SCOPE_REFS	{ get { return m_SCOPE_REFS; } set { m_SCOPE_REFS = value; }	}
		public SYNCHRONIZATION_TYPE_ENUM SYNCHRONIZATION_CONSTRAINT_TYPE	{ get { return m_SYNCHRONIZATION_CONSTRAINT_TYPE; } set { m_SYNCHRONIZATION_CONSTRAINT_TYPE = value; }	}
		public MULTIDIMENSIONAL_TIME TOLERANCE	{ get { return m_TOLERANCE; } set { m_TOLERANCE = value; }	}
		/// <summary>
		/// sType is the type name the parent expects for this tag; it only decides whether an
		/// xsi:type attribute is written.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // Only the outermost call adds this CRLF; WriteXml itself ends right after the end
            // tag.
            sbXml.Write('\r', '\n');
        }

		/// <summary>
		/// Writes the start tag with its attributes, a line break, each non-null child in the order
		/// Scan expects, and finally the end tag.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			// Size estimate for the start tag: attribute values count eight characters per
			// character, and the 5 and 8 are added even when S or T is null. With a four-character
			// tag and no attributes: 5+4+5+5+8+33+12 = 72.
			int nCapacity=
				5 + sTag.Length + 5				/* Tags for element		</[]>			*/+
				(m_S!=null ? m_S.Length*8 : 0) + 5		/* Attribute S					*/+
				(m_T!=null ? m_T.Length*8 : 0) + 8		/* Attribute T					*/+
				(m_UUID!=null ? m_UUID.Length*8 : 0)		/* Attribute UUID				*/+
				33						/* Length of [SYNCHRONIZATION-TIMING-CONSTRAINT]		*/+
				12;						/* Length of ' xsi:type="[]"'		*/
			// Reserve receives the estimate once, before any character of this element is written.
			sbXml.Reserve((uint)nCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when sType differs from this type's own name, so a caller
			// passing this name suppresses it.
			if (sType != "SYNCHRONIZATION-TIMING-CONSTRAINT")
			{ 
				sbXml.Write(" xsi:type=\"SYNCHRONIZATION-TIMING-CONSTRAINT\"");
			}
			// Each attribute is written only when set, with its value passed through XmlEncoded,
			// always in the order S, T, UUID.
			if (m_S!=null)									// Attribute S
			{
				sbXml.Write(" S=\"");
				sbXml.XmlEncoded(m_S);
				sbXml.Write('"');
			}
			if (m_T!=null)									// Attribute T
			{
				sbXml.Write(" T=\"");
				sbXml.XmlEncoded(m_T);
				sbXml.Write('"');
			}
			if (m_UUID!=null)									// Attribute UUID
			{
				sbXml.Write(" UUID=\"");
				sbXml.XmlEncoded(m_UUID);
				sbXml.Write('"');
			}
			// The start tag is always closed with '>' and a separate end tag follows, even when
			// every child is null.
			sbXml.Write('>', '\r', '\n');
			// Children are written in exactly the slot order Scan tests them; writing them in
			// another order would leave some of them unread by Scan.
			if (m_SHORT_NAME!=null)
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and the REFS children are written with a tag name
			// only, the others with a tag and an expected type name.
			if (m_SHORT_NAME_FRAGMENTS!=null)
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			if (m_LONG_NAME!=null)
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			if (m_DESC!=null)
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			if (m_CATEGORY!=null)
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			if (m_ADMIN_DATA!=null)
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			if (m_INTRODUCTION!=null)
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			if (m_ANNOTATIONS!=null)
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			if (m_TRACE_REFS!=null)
				m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
			if (m_TIMING_CONDITION_REF!=null)
				m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "SYNCHRONIZATION-TIMING-CONSTRAINTTIMING-CONDITION-REF");
			if (m_VARIATION_POINT!=null)
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			if (m_EVENT_OCCURRENCE_KIND!=null)
				m_EVENT_OCCURRENCE_KIND.ToXml(sbXml, "EVENT-OCCURRENCE-KIND", "EVENT-OCCURRENCE-KIND-ENUM");
			if (m_SCOPE_EVENT_REFS!=null)
				m_SCOPE_EVENT_REFS.ToXml(sbXml, "SCOPE-EVENT-REFS");
			if (m_SCOPE_REFS!=null)
				m_SCOPE_REFS.ToXml(sbXml, "SCOPE-REFS");
			if (m_SYNCHRONIZATION_CONSTRAINT_TYPE!=null)
				m_SYNCHRONIZATION_CONSTRAINT_TYPE.ToXml(sbXml, "SYNCHRONIZATION-CONSTRAINT-TYPE", "SYNCHRONIZATION-TYPE-ENUM");
			if (m_TOLERANCE!=null)
				m_TOLERANCE.ToXml(sbXml, "TOLERANCE", "MULTIDIMENSIONAL-TIME");
			// The end tag uses the same sTag as the start tag.
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created for a root named SYNCHRONIZATION-TIMING-CONSTRAINT and disposed
		/// by the using block; Scan's end-tag flag is discarded here.
		/// </summary>
		public unsafe static SYNCHRONIZATION_TIMING_CONSTRAINT FromXml(string sXml)
		{
			RuntimeGuard.Check();
			using(XmlScanner s=new XmlScanner(sXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", false))
			{
				bool b;
				return Scan(s, out b);
			}
		}

		/// <summary>
		/// Entered with the scanner just past the element name in its start tag, the same way this
		/// method advances Position before calling a child's Scan. bScanEndTag comes back true when
		/// the element has content and false when it was self-closing. The element's own closing
		/// tag is not consumed here.
		/// </summary>
		internal unsafe static SYNCHRONIZATION_TIMING_CONSTRAINT Scan(XmlScanner s, out bool bScanEndTag)
		{
			// Starts from a fresh instance, so every field not found in the input keeps its
			// default null.
			SYNCHRONIZATION_TIMING_CONSTRAINT vResult=new SYNCHRONIZATION_TIMING_CONSTRAINT();
			// Seen-flags for the three attributes; a repeated S, T or UUID throws
			// DuplicateAttribute instead of overwriting the first value.
			bool S4 = false;
			bool T5 = false;
			bool UUID6 = false;
			char* p;
			// Attribute loop: each pass skips whitespace and comments, then tests the cursor
			// against each known attribute name. Unknown attributes go to SkipAttribute, and the
			// loop breaks at the end of the start tag, either plain or self-closing.
			for(;;)
			{
				s.SkipWhiteSpacesOrComment();
				// Five characters is the widest span any test below reads, the UUID check.
				s.Ensure(5);
				p = s.Buffer + s.Position;
				// CurrentAttribute holds the name under test during each comparison and is cleared
				// after the loop.
				s.CurrentAttribute = "S";
				// Two characters are compared in one 32-bit read, the one-letter name plus the
				// character after it, which is why Position then moves by 2.
				if(*(uint*)p == 3997779u)// Scan Attribute S
				{
					s.Position += 2;
					if (S4)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
					vResult.m_S = s.ScanFreeText();
					S4 = true;
					continue;
				}
				s.CurrentAttribute = "T";
				if(*(uint*)p == 3997780u)// Scan Attribute T
				{
					s.Position += 2;
					if (T5)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
					vResult.m_T = s.ScanFreeText();
					T5 = true;
					continue;
				}
				s.CurrentAttribute = "UUID";
				// The first character is tested alone as a quick reject. The 64-bit read covers
				// four characters and p[4] the fifth. Each expected value is subtracted and the
				// differences are ORed, so the result is zero only when all five match; Position
				// then moves by 5.
				if(p[0] == 85 && ((*(long*)p - 19140611954507861L) | (long)(uint)(p[4] - 61)) == 0L)// Scan Attribute UUID
				{
					s.Position += 5;
					if (UUID6)
						throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
					vResult.m_UUID = s.ScanFreeText();
					UUID6 = true;
					continue;
				}
				else if (p[0] == 62 || p[0] == 47 && p[1] == 62)
					break;
				else
					s.SkipAttribute();
			}
			// The loop exits with Position still on the start tag's closing character or
			// characters.
			s.CurrentAttribute = null;
			// A plain closing character means content follows; otherwise ScanEmptyElementEnd reads
			// the self-closing form and its result decides whether children are scanned.
			bScanEndTag = true;
			if (s.Buffer[s.Position] == 62)
				s.Position++;
			else
				bScanEndTag = s.ScanEmptyElementEnd();
			// When the start tag was self-closing none of the child scanning runs, so a result
			// without SHORT-NAME is returned with no error. Otherwise children are tested in a
			// fixed sequence. A child that is not at the cursor when its slot comes is not
			// consumed, and the next slot tests the same position.
			if(bScanEndTag)
			{
				s.SkipWhiteSpacesOrComment();
				// Every slot pushes its name on ElementStack one level deeper and pops it
				// afterwards, whether or not the child is present.
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "SHORT-NAME";
				// SHORT-NAME is the one required child: if the test below fails the scan throws
				// MissingElement. Ensure(12) covers the opening character, the ten-character name,
				// and one character more.
				s.Ensure(12);
				p = s.Buffer + s.Position;
				// The name is compared as overlapping 64-bit and 32-bit reads with
				// subtract-and-OR, after p[2] is checked alone as a quick reject.
				// CompareXsiType(11) must also accept what follows the name.
				if (p[0] == 60 && p[2] == 72
					&& ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (long)(*(uint*)(p + 9) - 4522061u)) == 0L
					&& s.CompareXsiType(11))
				{
					// Skips the opening character plus the ten-character name, 11 in all, so
					// IDENTIFIER.Scan starts at the attributes.
					s.Position += 11;
					bool bScanEndTag1;
					vResult.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEndTag1);
					// Only a child with content has a closing tag to check; a self-closing child
					// returns false and nothing more is read for it.
					if (bScanEndTag1)
					{
						s.Ensure(13);
						p = s.Buffer + s.Position;
						// The end-tag test puts one 32-bit read for the two-character opener in
						// front, then the same name words shifted by two positions.
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (long)(*(uint*)(p + 10) - 4522061u)) != 0L)
							s.ReportInvalidEndTag("SHORT-NAME");
						// Skips the two-character opener and the ten-character name, 12 in all.
						s.Position += 12;
						// A tag that closes at once just has its closing character consumed;
						// otherwise ScanEndTagClose reads the rest of the end tag.
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				else
					throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "SHORT-NAME-FRAGMENTS";
				// Optional from here on: a failed test leaves the field null and the scan
				// continues. The 20-character name gives the opener offset 21 and the end-tag
				// offset 22 used below.
				s.Ensure(22);
				p = s.Buffer + s.Position;
				if (p[0] == 60 && p[2] == 72
					&& ((*(long*)(p + 1) - 23081287397408851L) | (*(long*)(p + 5) - 18296208496590932L) | (*(long*)(p + 9) - 19703441647796301L) | (*(long*)(p + 13) - 21673878153658450L) | (*(long*)(p + 17) - 23362783849349189L)) == 0L
					&& s.CompareXsiType(21))
				{
					s.Position += 21;
					bool bScanEndTag2;
					vResult.m_SHORT_NAME_FRAGMENTS = SYNCHRONIZATION_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.Scan(s, out bScanEndTag2);
					if (bScanEndTag2)
					{
						s.Ensure(23);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081287397408851L) | (*(long*)(p + 6) - 18296208496590932L) | (*(long*)(p + 10) - 19703441647796301L) | (*(long*)(p + 14) - 21673878153658450L) | (*(long*)(p + 18) - 23362783849349189L)) != 0L)
							s.ReportInvalidEndTag("SHORT-NAME-FRAGMENTS");
						s.Position += 22;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "LONG-NAME";
				// Every optional slot repeats the same pattern; only the name, the child type and
				// the length-derived numbers change. LONG-NAME has nine characters, hence
				// Ensure(11), offset 10, Ensure(12) and offset 11.
				s.Ensure(11);
				p = s.Buffer + s.Position;
				if (p[0] == 60 && p[2] == 79
					&& ((*(long*)(p + 1) - 19985058359083084L) | (*(long*)(p + 5) - 21673852384706605L) | (long)(uint)(p[9] - 69)) == 0L
					&& s.CompareXsiType(10))
				{
					s.Position += 10;
					bool bScanEndTag3;
					vResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEndTag3);
					if (bScanEndTag3)
					{
						s.Ensure(12);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19985058359083084L) | (*(long*)(p + 6) - 21673852384706605L) | (long)(uint)(p[10] - 69)) != 0L)
							s.ReportInvalidEndTag("LONG-NAME");
						s.Position += 11;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "DESC";
				s.Ensure(6);
				p = s.Buffer + s.Position;
				// A four-character name fits in a single 64-bit read, so no trailing partial
				// comparison is needed.
				if (p[0] == 60 && p[2] == 69
					&& *(long*)(p + 1) - 18859179926421572L == 0L
					&& s.CompareXsiType(5))
				{
					s.Position += 5;
					bool bScanEndTag4;
					vResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEndTag4);
					if (bScanEndTag4)
					{
						s.Ensure(7);
						p = s.Buffer + s.Position;
						// One 32-bit word for the opener and one 64-bit word for the name make up
						// the whole end-tag test.
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 18859179926421572L)) != 0L)
							s.ReportInvalidEndTag("DESC");
						s.Position += 6;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "CATEGORY";
				s.Ensure(10);
				p = s.Buffer + s.Position;
				// Eight characters fit exactly in two 64-bit reads.
				if (p[0] == 60 && p[2] == 65
					&& ((*(long*)(p + 1) - 19422134174548035L) | (*(long*)(p + 5) - 25051625119744071L)) == 0L
					&& s.CompareXsiType(9))
				{
					s.Position += 9;
					bool bScanEndTag5;
					vResult.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEndTag5);
					if (bScanEndTag5)
					{
						s.Ensure(11);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19422134174548035L) | (*(long*)(p + 6) - 25051625119744071L)) != 0L)
							s.ReportInvalidEndTag("CATEGORY");
						s.Position += 10;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "ADMIN-DATA";
				s.Ensure(12);
				p = s.Buffer + s.Position;
				// Ten characters take two 64-bit reads plus a 32-bit read for the last two.
				if (p[0] == 60 && p[2] == 68
					&& ((*(long*)(p + 1) - 20548004016816193L) | (*(long*)(p + 5) - 18296165546917966L) | (long)(*(uint*)(p + 9) - 4259924u)) == 0L
					&& s.CompareXsiType(11))
				{
					s.Position += 11;
					bool bScanEndTag6;
					vResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEndTag6);
					if (bScanEndTag6)
					{
						s.Ensure(13);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548004016816193L) | (*(long*)(p + 6) - 18296165546917966L) | (long)(*(uint*)(p + 10) - 4259924u)) != 0L)
							s.ReportInvalidEndTag("ADMIN-DATA");
						s.Position += 12;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "INTRODUCTION";
				s.Ensure(14);
				p = s.Buffer + s.Position;
				if (p[0] == 60 && p[2] == 78
					&& ((*(long*)(p + 1) - 23081308872638537L) | (*(long*)(p + 5) - 18859188516290639L) | (*(long*)(p + 9) - 21955387490631764L)) == 0L
					&& s.CompareXsiType(13))
				{
					s.Position += 13;
					bool bScanEndTag7;
					vResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEndTag7);
					if (bScanEndTag7)
					{
						s.Ensure(15);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 23081308872638537L) | (*(long*)(p + 6) - 18859188516290639L) | (*(long*)(p + 10) - 21955387490631764L)) != 0L)
							s.ReportInvalidEndTag("INTRODUCTION");
						s.Position += 14;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "ANNOTATIONS";
				s.Ensure(13);
				p = s.Buffer + s.Position;
				// Eleven characters need two 64-bit reads, one 32-bit read and one single
				// character.
				if (p[0] == 60 && p[2] == 78
					&& ((*(long*)(p + 1) - 22236858172702785L) | (*(long*)(p + 5) - 20548034081390676L) | (long)(*(uint*)(p + 9) - 5111887u) | (long)(uint)(p[11] - 83)) == 0L
					&& s.CompareXsiType(12))
				{
					s.Position += 12;
					bool bScanEndTag8;
					vResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEndTag8);
					if (bScanEndTag8)
					{
						s.Ensure(14);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 22236858172702785L) | (*(long*)(p + 6) - 20548034081390676L) | (long)(*(uint*)(p + 10) - 5111887u) | (long)(uint)(p[12] - 83)) != 0L)
							s.ReportInvalidEndTag("ANNOTATIONS");
						s.Position += 13;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "TRACE-REFS";
				s.Ensure(12);
				p = s.Buffer + s.Position;
				// Same ten-character layout as ADMIN-DATA.
				if (p[0] == 60 && p[2] == 82
					&& ((*(long*)(p + 1) - 18859102617862228L) | (*(long*)(p + 5) - 19422125583302725L) | (long)(*(uint*)(p + 9) - 5439558u)) == 0L
					&& s.CompareXsiType(11))
				{
					s.Position += 11;
					bool bScanEndTag9;
					vResult.m_TRACE_REFS = SYNCHRONIZATION_TIMING_CONSTRAINTTRACE_REFS.Scan(s, out bScanEndTag9);
					if (bScanEndTag9)
					{
						s.Ensure(13);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 18859102617862228L) | (*(long*)(p + 6) - 19422125583302725L) | (long)(*(uint*)(p + 10) - 5439558u)) != 0L)
							s.ReportInvalidEndTag("TRACE-REFS");
						s.Position += 12;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "TIMING-CONDITION-REF";
				s.Ensure(22);
				p = s.Buffer + s.Position;
				// Twenty characters take five 64-bit reads with nothing left over.
				if (p[0] == 60 && p[2] == 73
					&& ((*(long*)(p + 1) - 20548004017143892L) | (*(long*)(p + 5) - 18859016717795406L) | (*(long*)(p + 9) - 20547965362765903L) | (*(long*)(p + 13) - 21955387490631764L) | (*(long*)(p + 17) - 19703544727863341L)) == 0L
					&& s.CompareXsiType(21))
				{
					s.Position += 21;
					bool bScanEndTag10;
					vResult.m_TIMING_CONDITION_REF = SYNCHRONIZATION_TIMING_CONSTRAINTTIMING_CONDITION_REF.Scan(s, out bScanEndTag10);
					if (bScanEndTag10)
					{
						s.Ensure(23);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548004017143892L) | (*(long*)(p + 6) - 18859016717795406L) | (*(long*)(p + 10) - 20547965362765903L) | (*(long*)(p + 14) - 21955387490631764L) | (*(long*)(p + 18) - 19703544727863341L)) != 0L)
							s.ReportInvalidEndTag("TIMING-CONDITION-REF");
						s.Position += 22;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "VARIATION-POINT";
				s.Ensure(17);
				p = s.Buffer + s.Position;
				// Fifteen characters: three 64-bit reads, one 32-bit read and a final character.
				if (p[0] == 60 && p[2] == 65
					&& ((*(long*)(p + 1) - 20548025491456086L) | (*(long*)(p + 5) - 22236836698259521L) | (*(long*)(p + 9) - 22236866760474702L) | (long)(*(uint*)(p + 13) - 5111881u) | (long)(uint)(p[15] - 84)) == 0L
					&& s.CompareXsiType(16))
				{
					s.Position += 16;
					bool bScanEndTag11;
					vResult.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bScanEndTag11);
					if (bScanEndTag11)
					{
						s.Ensure(18);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 20548025491456086L) | (*(long*)(p + 6) - 22236836698259521L) | (*(long*)(p + 10) - 22236866760474702L) | (long)(*(uint*)(p + 14) - 5111881u) | (long)(uint)(p[16] - 84)) != 0L)
							s.ReportInvalidEndTag("VARIATION-POINT");
						s.Position += 17;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "EVENT-OCCURRENCE-KIND";
				s.Ensure(23);
				p = s.Buffer + s.Position;
				// Twenty-one characters: five 64-bit reads and one single character.
				if (p[0] == 60 && p[2] == 86
					&& ((*(long*)(p + 1) - 21955344541810757L) | (*(long*)(p + 5) - 18859162744979540L) | (*(long*)(p + 9) - 23081300283162691L) | (*(long*)(p + 13) - 19422061160955973L) | (*(long*)(p + 17) - 21955361720959021L) | (long)(uint)(p[21] - 68)) == 0L
					&& s.CompareXsiType(22))
				{
					s.Position += 22;
					bool bScanEndTag12;
					vResult.m_EVENT_OCCURRENCE_KIND = EVENT_OCCURRENCE_KIND_ENUM.Scan(s, out bScanEndTag12);
					if (bScanEndTag12)
					{
						s.Ensure(24);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 21955344541810757L) | (*(long*)(p + 6) - 18859162744979540L) | (*(long*)(p + 10) - 23081300283162691L) | (*(long*)(p + 14) - 19422061160955973L) | (*(long*)(p + 18) - 21955361720959021L) | (long)(uint)(p[22] - 68)) != 0L)
							s.ReportInvalidEndTag("EVENT-OCCURRENCE-KIND");
						s.Position += 23;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "SCOPE-EVENT-REFS";
				s.Ensure(18);
				p = s.Buffer + s.Position;
				// Sixteen characters take four 64-bit reads.
				if (p[0] == 60 && p[2] == 67
					&& ((*(long*)(p + 1) - 22518337443659859L) | (*(long*)(p + 5) - 24207144352809029L) | (*(long*)(p + 9) - 12666734734344261L) | (*(long*)(p + 13) - 23362723719217234L)) == 0L
					&& s.CompareXsiType(17))
				{
					s.Position += 17;
					bool bScanEndTag13;
					vResult.m_SCOPE_EVENT_REFS = SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_EVENT_REFS.Scan(s, out bScanEndTag13);
					if (bScanEndTag13)
					{
						s.Ensure(19);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 22518337443659859L) | (*(long*)(p + 6) - 24207144352809029L) | (*(long*)(p + 10) - 12666734734344261L) | (*(long*)(p + 14) - 23362723719217234L)) != 0L)
							s.ReportInvalidEndTag("SCOPE-EVENT-REFS");
						s.Position += 18;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "SCOPE-REFS";
				s.Ensure(12);
				p = s.Buffer + s.Position;
				// Shares its first 64-bit word with the SCOPE-EVENT-REFS test, so only the later
				// words tell the two apart. Its ten characters use the same layout as TRACE-REFS.
				if (p[0] == 60 && p[2] == 67
					&& ((*(long*)(p + 1) - 22518337443659859L) | (*(long*)(p + 5) - 19422125583302725L) | (long)(*(uint*)(p + 9) - 5439558u)) == 0L
					&& s.CompareXsiType(11))
				{
					s.Position += 11;
					bool bScanEndTag14;
					vResult.m_SCOPE_REFS = SYNCHRONIZATION_TIMING_CONSTRAINTSCOPE_REFS.Scan(s, out bScanEndTag14);
					if (bScanEndTag14)
					{
						s.Ensure(13);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 22518337443659859L) | (*(long*)(p + 6) - 19422125583302725L) | (long)(*(uint*)(p + 10) - 5439558u)) != 0L)
							s.ReportInvalidEndTag("SCOPE-REFS");
						s.Position += 12;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				s.ElementStack[s.ElementDepth] = "SYNCHRONIZATION-CONSTRAINT-TYPE";
				// The longest name in this element, 31 characters, hence Ensure(33) here and
				// Ensure(34) before its end-tag test.
				s.Ensure(33);
				p = s.Buffer + s.Position;
				if (p[0] == 60 && p[2] == 89
					&& ((*(long*)(p + 1) - 18859158452895827L) | (*(long*)(p + 5) - 21955387491221576L) | (*(long*)(p + 9) - 23644177222467657L) | (*(long*)(p + 13) - 12666708964606025L) | (*(long*)(p + 17) - 23362758079610947L) | (*(long*)(p + 21) - 20547952478126164L) | (*(long*)(p + 25) - 23644091322728526L) | (long)(*(uint*)(p + 29) - 5242969u) | (long)(uint)(p[31] - 69)) == 0L
					&& s.CompareXsiType(32))
				{
					// Offset 32 is the opening character plus the 31-character name.
					s.Position += 32;
					bool bScanEndTag15;
					vResult.m_SYNCHRONIZATION_CONSTRAINT_TYPE = SYNCHRONIZATION_TYPE_ENUM.Scan(s, out bScanEndTag15);
					if (bScanEndTag15)
					{
						s.Ensure(34);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 18859158452895827L) | (*(long*)(p + 6) - 21955387491221576L) | (*(long*)(p + 10) - 23644177222467657L) | (*(long*)(p + 14) - 12666708964606025L) | (*(long*)(p + 18) - 23362758079610947L) | (*(long*)(p + 22) - 20547952478126164L) | (*(long*)(p + 26) - 23644091322728526L) | (long)(*(uint*)(p + 30) - 5242969u) | (long)(uint)(p[32] - 69)) != 0L)
							s.ReportInvalidEndTag("SYNCHRONIZATION-CONSTRAINT-TYPE");
						s.Position += 33;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				s.SkipWhiteSpacesOrComment();
				s.ElementDepth++;
				// TOLERANCE is the last slot; anything after it is left for the caller.
				s.ElementStack[s.ElementDepth] = "TOLERANCE";
				s.Ensure(11);
				p = s.Buffer + s.Position;
				// Nine characters: two 64-bit reads and one single character.
				if (p[0] == 60 && p[2] == 79
					&& ((*(long*)(p + 1) - 19422099815727188L) | (*(long*)(p + 5) - 18859158451322962L) | (long)(uint)(p[9] - 69)) == 0L
					&& s.CompareXsiType(10))
				{
					s.Position += 10;
					bool bScanEndTag16;
					vResult.m_TOLERANCE = MULTIDIMENSIONAL_TIME.Scan(s, out bScanEndTag16);
					if (bScanEndTag16)
					{
						s.Ensure(12);
						p = s.Buffer + s.Position;
						if (((long)(*(uint*)p - 3080252u) | (*(long*)(p + 2) - 19422099815727188L) | (*(long*)(p + 6) - 18859158451322962L) | (long)(uint)(p[10] - 69)) != 0L)
							s.ReportInvalidEndTag("TOLERANCE");
						s.Position += 11;
						if (s.Buffer[s.Position] == 62)
							s.Position++;
						else
							s.ScanEndTagClose();
					}
				}
				s.ElementDepth--;
				// Leaves the cursor at this element's own closing tag, which the caller checks
				// when bScanEndTag is true, as this method does for its children.
				s.SkipWhiteSpacesOrComment();
			}
			else
				s.SkipWhiteSpacesOrComment();
			// Fields for children that were absent, or never scanned because the element was
			// self-closing, remain null.
			return vResult;
		}

    }
}
