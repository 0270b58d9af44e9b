/*
 * Reads and writes one EOC-EXECUTABLE-ENTITY-REF-GROUP element, keeping each optional child in a
 * reference field. ToXml writes the start tag with up to three attributes, then each non-null
 * child in a fixed order through that child's own ToXml, then the end tag. FromXml wraps a string
 * in a scanner and passes it to an internal overload. The overload reads the attributes, then
 * visits the children in that same order, matching each tag by comparing raw characters at the
 * cursor against constants. The scanner's cursor (j), depth (n) and tag stack (pTags) are shared
 * with every child parser, so each step must leave the cursor just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REF_GROUP;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL {
	/*
	 * AR-Class: EOC-EXECUTABLE-ENTITY-REF-GROUP
	*/
	public partial class EOC_EXECUTABLE_ENTITY_REF_GROUP : ARIdentifiable {
		/// <summary>
		/// Each child field stays null until it is set or parsed. Null means the element is absent:
		/// ToXmlHelper skips null fields, and FromXml leaves a field null when its tag is not at
		/// the expected position.
		/// </summary>
		protected EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS m_DIRECT_SUCCESSOR_REFS;
		protected EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS m_LET_INTERVAL_REFS;
		/// <summary>
		/// MAX-CYCLES and MAX-SLOTS share the INTEGER type, and ToXmlHelper writes both with the
		/// type name "INTEGER".
		/// </summary>
		protected INTEGER m_MAX_CYCLES;
		protected INTEGER m_MAX_SLOTS;
		protected EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS m_NESTED_ELEMENT_REFS;
		protected EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS m_SUCCESSOR_REFS;
		protected EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF m_TRIGGERING_EVENT_REF;


		/*
		 * Element: SHORT-NAME-FRAGMENTS
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS
		*/
		public EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		/*
		 * Element: DIRECT-SUCCESSOR-REFS
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS
		*/
		public EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS DIRECT_SUCCESSOR_REFS {
			get { return m_DIRECT_SUCCESSOR_REFS; }
			set { m_DIRECT_SUCCESSOR_REFS = value; }
		}

		/*
		 * Element: LET-INTERVAL-REFS
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS
		*/
		public EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS LET_INTERVAL_REFS {
			get { return m_LET_INTERVAL_REFS; }
			set { m_LET_INTERVAL_REFS = value; }
		}

		/*
		 * Element: MAX-CYCLES
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: INTEGER
		*/
		public INTEGER MAX_CYCLES {
			get { return m_MAX_CYCLES; }
			set { m_MAX_CYCLES = value; }
		}

		/*
		 * Element: MAX-SLOTS
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: INTEGER
		*/
		public INTEGER MAX_SLOTS {
			get { return m_MAX_SLOTS; }
			set { m_MAX_SLOTS = value; }
		}

		/*
		 * Element: NESTED-ELEMENT-REFS
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS
		*/
		public EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS NESTED_ELEMENT_REFS {
			get { return m_NESTED_ELEMENT_REFS; }
			set { m_NESTED_ELEMENT_REFS = value; }
		}

		/*
		 * Element: SUCCESSOR-REFS
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS
		*/
		public EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS SUCCESSOR_REFS {
			get { return m_SUCCESSOR_REFS; }
			set { m_SUCCESSOR_REFS = value; }
		}

		/*
		 * Element: TRIGGERING-EVENT-REF
		 * Multiplicity: 0..1
		 * Parent: EOC-EXECUTABLE-ENTITY-REF-GROUP
		 * Childs: EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF
		*/
		public EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF TRIGGERING_EVENT_REF {
			get { return m_TRIGGERING_EVENT_REF; }
			set { m_TRIGGERING_EVENT_REF = value; }
		}

		/// <summary>
		/// ToolboxRuntime.Check() runs before any output. The element is then written through
		/// ToXmlHelper and followed by a CR LF pair, so it ends its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType) {
			ToolboxRuntime.Check();
			ToXmlHelper(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// Writes the element without a trailing line break, which lets ToXml add the break
		/// afterwards. m_S, m_T, m_UUID and the name and description fields read here are not
		/// declared in this part of the class.
		/// </summary>
		internal void ToXmlHelper(XmlStreamWriter sbXml, String sTag, String sType) {
			// Sums fixed amounts, the tag length, and eight per character of each present
			// attribute. Example: a 5-character tag with S of length 3 and no T or UUID gives
			// 5+5+5+24+5+0+8+0+31+12 = 95. Children are not counted in this sum.
			int i = 5+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_UUID!=null?m_UUID.Length*8:0)+31+12;

			sbXml.Reserve((uint)i);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when sType differs from this element's own
			// type name.
			if(sType!="EOC-EXECUTABLE-ENTITY-REF-GROUP") { sbXml.Append(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REF-GROUP\""); }
			// Attribute values pass through AppendEscaped. A null attribute is left out entirely,
			// while an empty string still produces an empty attribute.
			if(m_S!=null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
			if(m_T!=null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
			if(m_UUID!=null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('\"'); }
			sbXml.Append('>', '\r', '\n');

			// Children are written in the same order FromXml reads them. FromXml checks each tag
			// only at its fixed position, so reordering these lines would produce output it no
			// longer matches. Calls with two arguments pass only a tag name; the others also pass
			// a type name.
			if(m_SHORT_NAME!=null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
			if(m_SHORT_NAME_FRAGMENTS!=null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
			if(m_LONG_NAME!=null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
			if(m_DESC!=null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
			if(m_CATEGORY!=null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
			if(m_ADMIN_DATA!=null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
			if(m_INTRODUCTION!=null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
			if(m_ANNOTATIONS!=null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
			if(m_DIRECT_SUCCESSOR_REFS!=null) { m_DIRECT_SUCCESSOR_REFS.ToXml(sbXml, "DIRECT-SUCCESSOR-REFS"); }
			if(m_LET_INTERVAL_REFS!=null) { m_LET_INTERVAL_REFS.ToXml(sbXml, "LET-INTERVAL-REFS"); }
			if(m_MAX_CYCLES!=null) { m_MAX_CYCLES.ToXml(sbXml, "MAX-CYCLES", "INTEGER"); }
			if(m_MAX_SLOTS!=null) { m_MAX_SLOTS.ToXml(sbXml, "MAX-SLOTS", "INTEGER"); }
			if(m_NESTED_ELEMENT_REFS!=null) { m_NESTED_ELEMENT_REFS.ToXml(sbXml, "NESTED-ELEMENT-REFS"); }
			if(m_SUCCESSOR_REFS!=null) { m_SUCCESSOR_REFS.ToXml(sbXml, "SUCCESSOR-REFS"); }
			if(m_TRIGGERING_EVENT_REF!=null) { m_TRIGGERING_EVENT_REF.ToXml(sbXml, "TRIGGERING-EVENT-REF", "EOC-EXECUTABLE-ENTITY-REF-GROUPTRIGGERING-EVENT-REF"); }

			// The end tag uses the same sTag as the start tag, so the caller's name, not the type
			// name, closes the element.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// Parses a whole string whose root is expected to be EOC-EXECUTABLE-ENTITY-REF-GROUP. The
		/// using block disposes the scanner even when parsing throws, and the overload's end-tag
		/// flag is discarded.
		/// </summary>
		public static EOC_EXECUTABLE_ENTITY_REF_GROUP FromXml(String sXml) {
			ToolboxRuntime.Check();
			using(XmlScanner s = new XmlScanner(sXml, "EOC-EXECUTABLE-ENTITY-REF-GROUP", false)) {
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Builds a new object from the scanner's position: first the attribute list, then the
		/// children if the element has content. bScanEndTag tells the caller whether it still has
		/// to match this element's closing tag. The bEnd results of the child calls below follow
		/// the same contract.
		/// </summary>
		internal static unsafe EOC_EXECUTABLE_ENTITY_REF_GROUP FromXml(XmlScanner s, out bool bScanEndTag) {
			EOC_EXECUTABLE_ENTITY_REF_GROUP o = new EOC_EXECUTABLE_ENTITY_REF_GROUP();
			// One flag per recognised attribute records whether it has been seen. A second S, T or
			// UUID therefore throws DuplicateAttribute instead of replacing the first value.
			bool bhm=false, bhp=false, bhu=false;

			// Runs one pass per attribute, so attributes may come in any order. Each pass scans to
			// the next token, sets sAttrName to the name being tested and tries S, T and UUID in
			// turn.
			for(;;) {
				s.Scan();
				s.Reserve(5);
				s.sAttrName="S";
				// The offsets count two-byte positions, so this 32-bit read checks two positions
				// at once: the name and the character after it. On a match the cursor skips both
				// and ScanString reads the value.
				if(*(UInt32*)(s.pC+s.j)==0x003d0053) {
					s.j+=2;
					if(bhm) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.sTagName); }
					o.m_S=s.ScanString();
					bhm=true;
				}
				else {
					s.sAttrName="T";
					if(*(UInt32*)(s.pC+s.j)==0x003d0054) {
						s.j+=2;
						if(bhp) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.sTagName); }
						o.m_T=s.ScanString();
						bhp=true;
					}
					else {
						s.sAttrName="UUID";
						// UUID spans five positions, checked with a 16-bit read of the first, a
						// 64-bit read of four, and a 16-bit read of the fifth. A match advances
						// the cursor by 5.
						if(*(UInt16*)(s.pC+s.j)==0x55 && *(UInt64*)(s.pC+s.j)==0x0044004900550055UL && *(UInt16*)(s.pC+s.j+4)==0x3d) {
							s.j+=5;
							if(bhu) { throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.sTagName); }
							o.m_UUID=s.ScanString();
							bhu=true;
						}
						else {
							// BypassAttributeUp skips any other attribute. The loop ends only on
							// one of the two start-tag endings tested here, and the cursor is left
							// on that ending.
							if((*(UInt16*)(s.pC+s.j)==0x3e) || (*(UInt16*)(s.pC+s.j)==0x2f && *(UInt16*)(s.pC+s.j+1)==0x3e)) { break; }
							s.BypassAttributeUp();
						}
					}
				}
			}

			// sAttrName is cleared once the attribute loop is done, so it no longer names the last
			// attribute tested.
			s.sAttrName=null;
			bScanEndTag=true;
			// On the single-character ending the cursor steps past it and content follows.
			// Otherwise SetScanEndTag decides. When it returns false, no children are parsed and
			// only the Scan at the end runs.
			if(*(UInt16*)(s.pC+s.j)==0x3e) {
				s.j+=1;
			}
			else{
				bScanEndTag=s.SetScanEndTag();
			}

			if(bScanEndTag) {
				bool bEnd;

				// Every child follows one pattern: Scan, push the expected tag name with n++, test
				// the open tag, call the child's FromXml, then pop with n--. Each push must be
				// paired with its pop, or later children are recorded at the wrong depth.
				s.Scan();
				s.n++;
				s.pTags[s.n]="SHORT-NAME";
				s.Reserve(12);
				// The test compares the opening position and the name, then asks IsTagEnd about
				// the position just after the name. For SHORT-NAME (10 characters), Reserve(12)
				// comes first and a match advances j by 11. SHORT-NAME is the only child whose
				// absence throws MissingElement; every other child is skipped when its tag is not
				// next.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x53 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0052004f00480053UL && *(UInt64*)(s.pC+s.j+5)==0x0041004e002d0054UL && *(UInt32*)(s.pC+s.j+9)==0x0045004dU && s.IsTagEnd(11)) {
					s.j+=11;
					// bEnd comes back true when the child had content and a closing tag follows.
					// When it is false, nothing more is matched for this child.
					o.m_SHORT_NAME=IDENTIFIER.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(13);
						// Each wide read is XORed with its expected constant and the results are
						// ORed, so any differing position leaves a nonzero value and Expected is
						// called with the tag name. The name constants match the open-tag test
						// shifted one position later, and Reserve is one larger than for the open
						// tag.
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						  (*(UInt64*)(s.pC+s.j+2)^0x0052004f00480053UL)|
						  (*(UInt64*)(s.pC+s.j+6)^0x0041004e002d0054UL)|
						  (UInt64)(*(UInt32*)(s.pC+s.j+10)^0x0045004dU))!=0) { s.Expected("SHORT-NAME"); }
						// After a match the cursor skips 12 positions for SHORT-NAME. If the next
						// character is not the single-character ending, ScanAttribute consumes the
						// rest of the closing tag.
						s.j+=12;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}
				else { throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.sTagName); }

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// SHORT-NAME-FRAGMENTS has 20 characters, so it reserves 22 for the open tag and
				// 23 for the close, and skips 21 and 22 positions. It shares its first two 64-bit
				// constants with SHORT-NAME, so the later reads decide between them.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x53 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0052004f00480053UL && *(UInt64*)(s.pC+s.j+5)==0x0041004e002d0054UL && *(UInt64*)(s.pC+s.j+9)==0x0046002d0045004dUL && *(UInt64*)(s.pC+s.j+13)==0x004d004700410052UL && *(UInt64*)(s.pC+s.j+17)==0x00530054004e0045UL && s.IsTagEnd(21)) {
					s.j+=21;
					o.m_SHORT_NAME_FRAGMENTS=EOC_EXECUTABLE_ENTITY_REF_GROUPSHORT_NAME_FRAGMENTS.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(23);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						  (*(UInt64*)(s.pC+s.j+2)^0x0052004f00480053UL)|
						  (*(UInt64*)(s.pC+s.j+6)^0x0041004e002d0054UL)|
						  (*(UInt64*)(s.pC+s.j+10)^0x0046002d0045004dUL)|
						  (*(UInt64*)(s.pC+s.j+14)^0x004d004700410052UL)|
						  (*(UInt64*)(s.pC+s.j+18)^0x00530054004e0045UL))!=0) { s.Expected("SHORT-NAME-FRAGMENTS"); }
						s.j+=22;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="LONG-NAME";
				s.Reserve(11);
				// LONG-NAME has 9 characters: Reserve 11 and 12, skips 10 and 11.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x4c &&
				   *(UInt64*)(s.pC+s.j+1)==0x0047004e004f004cUL && *(UInt64*)(s.pC+s.j+5)==0x004d0041004e002dUL && *(UInt16*)(s.pC+s.j+9)==0x45 && s.IsTagEnd(10)) {
					s.j+=10;
					o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(12);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						  (*(UInt64*)(s.pC+s.j+2)^0x0047004e004f004cUL)|
						  (*(UInt64*)(s.pC+s.j+6)^0x004d0041004e002dUL)|
						  (UInt64)(*(UInt16*)(s.pC+s.j+10)^0x45))!=0) { s.Expected("LONG-NAME"); }
						s.j+=11;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="DESC";
				s.Reserve(6);
				// DESC has 4 characters, so a single 64-bit read covers the whole name.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x44 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0043005300450044UL && s.IsTagEnd(5)) {
					s.j+=5;
					o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(7);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x0043005300450044UL))!=0) { s.Expected("DESC"); }
						s.j+=6;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="CATEGORY";
				s.Reserve(10);
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x43 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0045005400410043UL && *(UInt64*)(s.pC+s.j+5)==0x00590052004f0047UL && s.IsTagEnd(9)) {
					s.j+=9;
					o.m_CATEGORY=CATEGORY_STRING.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(11);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						  (*(UInt64*)(s.pC+s.j+2)^0x0045005400410043UL)|
						  (*(UInt64*)(s.pC+s.j+6)^0x00590052004f0047UL))!=0) { s.Expected("CATEGORY"); }
						s.j+=10;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="ADMIN-DATA";
				s.Reserve(12);
				// ADMIN-DATA ends with a 32-bit read because its 10-character name is not a
				// multiple of four.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x41 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0049004d00440041UL && *(UInt64*)(s.pC+s.j+5)==0x00410044002d004eUL && *(UInt32*)(s.pC+s.j+9)==0x00410054U && s.IsTagEnd(11)) {
					s.j+=11;
					o.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(13);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x0049004d00440041UL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x00410044002d004eUL)|
						   (UInt64)(*(UInt32*)(s.pC+s.j+10)^0x00410054U))!=0) { s.Expected("ADMIN-DATA"); }
						s.j+=12;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="INTRODUCTION";
				s.Reserve(14);
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x49 &&
				   *(UInt64*)(s.pC+s.j+1)==0x00520054004e0049UL && *(UInt64*)(s.pC+s.j+5)==0x004300550044004fUL && *(UInt64*)(s.pC+s.j+9)==0x004e004f00490054UL && s.IsTagEnd(13)) {
					s.j+=13;
					o.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(15);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x00520054004e0049UL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x004300550044004fUL)|
						   (*(UInt64*)(s.pC+s.j+10)^0x004e004f00490054UL))!=0) { s.Expected("INTRODUCTION"); }
						s.j+=14;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="ANNOTATIONS";
				s.Reserve(13);
				// ANNOTATIONS has 11 characters, checked with two 64-bit reads, one 32-bit read
				// and one 16-bit read.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x41 &&
				   *(UInt64*)(s.pC+s.j+1)==0x004f004e004e0041UL && *(UInt64*)(s.pC+s.j+5)==0x0049005400410054UL && *(UInt32*)(s.pC+s.j+9)==0x004e004fU && *(UInt16*)(s.pC+s.j+11)==0x53 && s.IsTagEnd(12)) {
					s.j+=12;
					o.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(14);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x004f004e004e0041UL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x0049005400410054UL)|
						   (UInt64)(*(UInt32*)(s.pC+s.j+10)^0x004e004fU)|
						   (UInt64)(*(UInt16*)(s.pC+s.j+12)^0x53))!=0) { s.Expected("ANNOTATIONS"); }
						s.j+=13;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="DIRECT-SUCCESSOR-REFS";
				s.Reserve(23);
				// DIRECT-SUCCESSOR-REFS is the longest name here at 21 characters: it reserves 23
				// and 24 and skips 22 and 23.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x44 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0045005200490044UL && *(UInt64*)(s.pC+s.j+5)==0x0053002d00540043UL && *(UInt64*)(s.pC+s.j+9)==0x0045004300430055UL && *(UInt64*)(s.pC+s.j+13)==0x0052004f00530053UL && *(UInt64*)(s.pC+s.j+17)==0x004600450052002dUL && *(UInt16*)(s.pC+s.j+21)==0x53 && s.IsTagEnd(22)) {
					s.j+=22;
					o.m_DIRECT_SUCCESSOR_REFS=EOC_EXECUTABLE_ENTITY_REF_GROUPDIRECT_SUCCESSOR_REFS.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(24);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x0045005200490044UL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x0053002d00540043UL)|
						   (*(UInt64*)(s.pC+s.j+10)^0x0045004300430055UL)|
						   (*(UInt64*)(s.pC+s.j+14)^0x0052004f00530053UL)|
						   (*(UInt64*)(s.pC+s.j+18)^0x004600450052002dUL)|
						   (UInt64)(*(UInt16*)(s.pC+s.j+22)^0x53))!=0) { s.Expected("DIRECT-SUCCESSOR-REFS"); }
						s.j+=23;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="LET-INTERVAL-REFS";
				s.Reserve(19);
				// LET-INTERVAL-REFS has 17 characters: it reserves 19 and 20 and skips 18 and 19.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x4c &&
				   *(UInt64*)(s.pC+s.j+1)==0x002d00540045004cUL && *(UInt64*)(s.pC+s.j+5)==0x00450054004e0049UL && *(UInt64*)(s.pC+s.j+9)==0x004c004100560052UL && *(UInt64*)(s.pC+s.j+13)==0x004600450052002dUL && *(UInt16*)(s.pC+s.j+17)==0x53 && s.IsTagEnd(18)) {
					s.j+=18;
					o.m_LET_INTERVAL_REFS=EOC_EXECUTABLE_ENTITY_REF_GROUPLET_INTERVAL_REFS.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(20);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x002d00540045004cUL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x00450054004e0049UL)|
						   (*(UInt64*)(s.pC+s.j+10)^0x004c004100560052UL)|
						   (*(UInt64*)(s.pC+s.j+14)^0x004600450052002dUL)|
						   (UInt64)(*(UInt16*)(s.pC+s.j+18)^0x53))!=0) { s.Expected("LET-INTERVAL-REFS"); }
						s.j+=19;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="MAX-CYCLES";
				s.Reserve(12);
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x4d &&
				   *(UInt64*)(s.pC+s.j+1)==0x002d00580041004dUL && *(UInt64*)(s.pC+s.j+5)==0x004c004300590043UL && *(UInt32*)(s.pC+s.j+9)==0x00530045U && s.IsTagEnd(11)) {
					s.j+=11;
					// MAX-CYCLES and MAX-SLOTS both parse with INTEGER.FromXml. Their first 64-bit
					// read is identical, so only the later reads tell them apart.
					o.m_MAX_CYCLES=INTEGER.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(13);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x002d00580041004dUL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x004c004300590043UL)|
						   (UInt64)(*(UInt32*)(s.pC+s.j+10)^0x00530045U))!=0) { s.Expected("MAX-CYCLES"); }
						s.j+=12;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="MAX-SLOTS";
				s.Reserve(11);
				// MAX-SLOTS has 9 characters against MAX-CYCLES' 10, so every size and skip here
				// is one smaller.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x4d &&
				   *(UInt64*)(s.pC+s.j+1)==0x002d00580041004dUL && *(UInt64*)(s.pC+s.j+5)==0x0054004f004c0053UL && *(UInt16*)(s.pC+s.j+9)==0x53 && s.IsTagEnd(10)) {
					s.j+=10;
					o.m_MAX_SLOTS=INTEGER.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(12);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x002d00580041004dUL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x0054004f004c0053UL)|
						   (UInt64)(*(UInt16*)(s.pC+s.j+10)^0x53))!=0) { s.Expected("MAX-SLOTS"); }
						s.j+=11;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="NESTED-ELEMENT-REFS";
				s.Reserve(21);
				// NESTED-ELEMENT-REFS has 19 characters: it reserves 21 and 22 and skips 20 and
				// 21.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x4e &&
				   *(UInt64*)(s.pC+s.j+1)==0x005400530045004eUL && *(UInt64*)(s.pC+s.j+5)==0x0045002d00440045UL && *(UInt64*)(s.pC+s.j+9)==0x0045004d0045004cUL && *(UInt64*)(s.pC+s.j+13)==0x0052002d0054004eUL && *(UInt32*)(s.pC+s.j+17)==0x00460045U && *(UInt16*)(s.pC+s.j+19)==0x53 && s.IsTagEnd(20)) {
					s.j+=20;
					o.m_NESTED_ELEMENT_REFS=EOC_EXECUTABLE_ENTITY_REF_GROUPNESTED_ELEMENT_REFS.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(22);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x005400530045004eUL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x0045002d00440045UL)|
						   (*(UInt64*)(s.pC+s.j+10)^0x0045004d0045004cUL)|
						   (*(UInt64*)(s.pC+s.j+14)^0x0052002d0054004eUL)|
						   (UInt64)(*(UInt32*)(s.pC+s.j+18)^0x00460045U)|
						   (UInt64)(*(UInt16*)(s.pC+s.j+20)^0x53))!=0) { s.Expected("NESTED-ELEMENT-REFS"); }
						s.j+=21;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="SUCCESSOR-REFS";
				s.Reserve(16);
				// SUCCESSOR-REFS has 14 characters: it reserves 16 and 17 and skips 15 and 16.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x53 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0043004300550053UL && *(UInt64*)(s.pC+s.j+5)==0x004f005300530045UL && *(UInt64*)(s.pC+s.j+9)==0x00450052002d0052UL && *(UInt32*)(s.pC+s.j+13)==0x00530046U && s.IsTagEnd(15)) {
					s.j+=15;
					o.m_SUCCESSOR_REFS=EOC_EXECUTABLE_ENTITY_REF_GROUPSUCCESSOR_REFS.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(17);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x0043004300550053UL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x004f005300530045UL)|
						   (*(UInt64*)(s.pC+s.j+10)^0x00450052002d0052UL)|
						   (UInt64)(*(UInt32*)(s.pC+s.j+14)^0x00530046U))!=0) { s.Expected("SUCCESSOR-REFS"); }
						s.j+=16;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				s.n--;
				s.Scan();
				s.n++;
				s.pTags[s.n]="TRIGGERING-EVENT-REF";
				s.Reserve(22);
				// TRIGGERING-EVENT-REF is the last child checked. Its closing test has no trailing
				// 16-bit term because its 20 characters fill five 64-bit reads exactly.
				if(*(UInt16*)(s.pC+s.j)==0x3c && *(UInt16*)(s.pC+s.j+1)==0x54 &&
				   *(UInt64*)(s.pC+s.j+1)==0x0047004900520054UL && *(UInt64*)(s.pC+s.j+5)==0x0049005200450047UL && *(UInt64*)(s.pC+s.j+9)==0x0045002d0047004eUL && *(UInt64*)(s.pC+s.j+13)==0x0054004e00450056UL && *(UInt64*)(s.pC+s.j+17)==0x004600450052002dUL && s.IsTagEnd(21)) {
					s.j+=21;
					o.m_TRIGGERING_EVENT_REF=EOC_EXECUTABLE_ENTITY_REF_GROUPTRIGGERING_EVENT_REF.FromXml(s, out bEnd);
					if(bEnd) {
						s.Reserve(23);
						if(((UInt64)(*(UInt32*)(s.pC+s.j)^0x002f003cU)|
						   (*(UInt64*)(s.pC+s.j+2)^0x0047004900520054UL)|
						   (*(UInt64*)(s.pC+s.j+6)^0x0049005200450047UL)|
						   (*(UInt64*)(s.pC+s.j+10)^0x0045002d0047004eUL)|
						   (*(UInt64*)(s.pC+s.j+14)^0x0054004e00450056UL)|
						   (*(UInt64*)(s.pC+s.j+18)^0x004600450052002dUL))!=0) { s.Expected("TRIGGERING-EVENT-REF"); }
						s.j+=22;
						if(*(UInt16*)(s.pC+s.j)==0x3e) { s.j+=1; }
						else { s.ScanAttribute(); }
					}
				}

				// After the last child the depth is popped and one more Scan runs. That leaves
				// this element's own closing tag to the caller, which bScanEndTag already reported
				// as true.
				s.n--;
				s.Scan();
			}
			else {
				// With no content, one Scan moves past the start tag and every child field stays
				// null.
				s.Scan();
			}
			// The object is returned with whatever children were found. A child that appears out
			// of order is not matched at its position, and its field stays null.
			return o;
		}
	}
}
