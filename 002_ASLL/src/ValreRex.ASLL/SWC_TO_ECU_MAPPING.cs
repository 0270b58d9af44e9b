/*
 * Maps one SWC-TO-ECU-MAPPING element between an object and XML text, in both directions. ToXml
 * writes the start tag with its optional xsi:type, S, T and UUID attributes, then each non-null
 * child in a fixed order, then the end tag. FromXml wraps the text in a scanner and hands it to
 * ParseElement. ParseElement reads attributes in any order, then tries each child exactly once, in
 * the same fixed order the writer uses. Child parsers share the one scanner cursor, iCurrentW, and
 * each leaves it just past its own element before the next slot is tried.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_TO_ECU_MAPPING;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class SWC_TO_ECU_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Optional child, backing SHORT_NAME_FRAGMENTS. Null means the SHORT-NAME-FRAGMENTS
		/// element is skipped on write; it also stays null after parsing when that element is
		/// absent at its slot.
		/// </summary>
		protected	SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS		m_SHORT_NAME_FRAGMENTS;	

		
		public SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS		SHORT_NAME_FRAGMENTS
		{
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}
		
		/// <summary>
		/// Optional child, written and parsed as COMPONENT-IREFS. Null means absent.
		/// </summary>
		protected	SWC_TO_ECU_MAPPINGCOMPONENT_IREFS		m_COMPONENT_IREFS;	

		
		public SWC_TO_ECU_MAPPINGCOMPONENT_IREFS		COMPONENT_IREFS
		{
			get { return this.m_COMPONENT_IREFS; }
			set { this.m_COMPONENT_IREFS = value; }
		}
		
		/// <summary>
		/// Optional child for CONTROLLED-HW-ELEMENT-REF. On write it is given
		/// "SWC-TO-ECU-MAPPINGCONTROLLED-HW-ELEMENT-REF" as its type name.
		/// </summary>
		protected	SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF		m_CONTROLLED_HW_ELEMENT_REF;	

		
		public SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF		CONTROLLED_HW_ELEMENT_REF
		{
			get { return this.m_CONTROLLED_HW_ELEMENT_REF; }
			set { this.m_CONTROLLED_HW_ELEMENT_REF = value; }
		}
		
		/// <summary>
		/// Optional child for ECU-INSTANCE-REF. It stays null when the parser finds no such element
		/// at that position.
		/// </summary>
		protected	SWC_TO_ECU_MAPPINGECU_INSTANCE_REF		m_ECU_INSTANCE_REF;	

		
		public SWC_TO_ECU_MAPPINGECU_INSTANCE_REF		ECU_INSTANCE_REF
		{
			get { return this.m_ECU_INSTANCE_REF; }
			set { this.m_ECU_INSTANCE_REF = value; }
		}
		
		/// <summary>
		/// Optional child for PARTITION-REF. Null suppresses the element on write.
		/// </summary>
		protected	SWC_TO_ECU_MAPPINGPARTITION_REF		m_PARTITION_REF;	

		
		public SWC_TO_ECU_MAPPINGPARTITION_REF		PARTITION_REF
		{
			get { return this.m_PARTITION_REF; }
			set { this.m_PARTITION_REF = value; }
		}
		
		/// <summary>
		/// Optional child for PROCESSING-UNIT-REF. It is the last reference child in both the write
		/// and the parse order.
		/// </summary>
		protected	SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF		m_PROCESSING_UNIT_REF;	

		
		public SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF		PROCESSING_UNIT_REF
		{
			get { return this.m_PROCESSING_UNIT_REF; }
			set { this.m_PROCESSING_UNIT_REF = value; }
		}
		
		/// <summary>
		/// Optional child for VARIATION-POINT. It is always the final child written and the final
		/// slot the parser checks.
		/// </summary>
		protected	VARIATION_POINT		m_VARIATION_POINT;	

		
		public VARIATION_POINT		VARIATION_POINT
		{
			get { return this.m_VARIATION_POINT; }
			set { this.m_VARIATION_POINT = value; }
		}
				#region Serialization
		
		/// <summary>
		/// Public write entry point. After serializing, it adds a line break after the end tag, so
		/// consecutive siblings land on separate lines.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Callers must be on the thread this assertion accepts. FromXml makes the same check.
			Vehicle.Utils.AssertRunsInMainThread();
			
			this.SerializeElement( sbXml, sTag, sType);
			
			// SerializeElement does not emit this trailing CR LF itself. It is added only here, at
			// the top-level call.
			sbXml.AddChar('\r','\n');
		}
		
		/// <summary>
		/// Writes this element into sbXml. sTag is the element name to use, and sType is the type
		/// name the caller expects. Attributes and children that are null are left out entirely.
		/// </summary>
		internal void SerializeElement( XmlStreamWriter sbXml, string sTag, string sType)
		{
			
			// Size estimate for the element. It sums fixed amounts, the tag length, and eight per
			// character of each non-null S, T and UUID value. Example: with sTag
			// "SWC-TO-ECU-MAPPING" (18 characters) and all three attributes null, the result is
			// 5+18+5+5+8+18+12 = 71. A 36-character UUID would add 288 more.
			int nL = 5+ sTag.Length +              5 + ( this.m_S  == null ? 0 : this.m_S .Length * 8) +              5 + ( this.m_T  == null ? 0 : this.m_T .Length * 8) +              8 + ( this.m_UUID  == null ? 0 : this.m_UUID .Length * 8) +              18 +              12;

			// The estimate is passed to the writer before any character of the element is added.
			sbXml.AddLength( (uint)nL);

			sbXml.AddChar('<');
			sbXml.AddString( sTag);
			
  
			// type attribute...
  
			if ( ! ( sType == "SWC-TO-ECU-MAPPING"))
			{
  
				// Emitted only when the caller's expected type differs from this class's own type
				// name. When the names match exactly, the type is implied and no xsi:type
				// attribute is written.
				sbXml.AddString(" xsi:type=\"SWC-TO-ECU-MAPPING\"");
			}  

  
			// S attribute...
  
			if ( this.m_S  != null)
			{
  // The attribute value goes through AddXmlString, while the fixed name and quotes go through
  // plain AddString and AddChar. S, T and UUID all follow this same pattern.
  sbXml.AddString(" S=\"");
				sbXml.AddXmlString( this.m_S);
  sbXml.AddChar('\"');
			}  

  
			// T attribute...
  
			if ( this.m_T  != null)
			{
  sbXml.AddString(" T=\"");
				sbXml.AddXmlString( this.m_T);
  sbXml.AddChar('\"');
			}  

  
			// UUID attribute...
  
			if ( this.m_UUID  != null)
			{
  sbXml.AddString(" UUID=\"");
				sbXml.AddXmlString( this.m_UUID);
  sbXml.AddChar('\"');
			}  

			// Closes the start tag. This writer always produces the open/close form with children
			// on following lines, never the self-closing form.
			sbXml.AddChar('>','\r','\n');

			// SHORT_NAME sub tag
			
			if ( this.m_SHORT_NAME != null)
			{
				// SHORT_NAME, LONG_NAME, DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS
				// are fields not declared in this part, but they are written here. They precede
				// this class's own children. The write order must match ParseElement's slot order,
				// because the parser checks each slot once and does not look back.
				this.m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			
			// SHORT_NAME_FRAGMENTS sub tag
			
			if ( this.m_SHORT_NAME_FRAGMENTS != null)
			{
				// Some child writers here receive a tag only and others a tag plus a type name.
				// The two-argument form is used exactly as the child types' ToXml overloads accept
				// it.
				this.m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS");
			}
			
			// LONG_NAME sub tag
			
			if ( this.m_LONG_NAME != null)
			{
				this.m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			
			// DESC sub tag
			
			if ( this.m_DESC != null)
			{
				this.m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			
			// CATEGORY sub tag
			
			if ( this.m_CATEGORY != null)
			{
				this.m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			
			// ADMIN_DATA sub tag
			
			if ( this.m_ADMIN_DATA != null)
			{
				this.m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			
			// INTRODUCTION sub tag
			
			if ( this.m_INTRODUCTION != null)
			{
				this.m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			
			// ANNOTATIONS sub tag
			
			if ( this.m_ANNOTATIONS != null)
			{
				this.m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS");
			}
			
			// COMPONENT_IREFS sub tag
			
			if ( this.m_COMPONENT_IREFS != null)
			{
				// The component references follow the inherited children. The same order is
				// expected by the parser.
				this.m_COMPONENT_IREFS.ToXml( sbXml, "COMPONENT-IREFS");
			}
			
			// CONTROLLED_HW_ELEMENT_REF sub tag
			
			if ( this.m_CONTROLLED_HW_ELEMENT_REF != null)
			{
				this.m_CONTROLLED_HW_ELEMENT_REF.ToXml( sbXml, "CONTROLLED-HW-ELEMENT-REF", "SWC-TO-ECU-MAPPINGCONTROLLED-HW-ELEMENT-REF");
			}
			
			// ECU_INSTANCE_REF sub tag
			
			if ( this.m_ECU_INSTANCE_REF != null)
			{
				this.m_ECU_INSTANCE_REF.ToXml( sbXml, "ECU-INSTANCE-REF", "SWC-TO-ECU-MAPPINGECU-INSTANCE-REF");
			}
			
			// PARTITION_REF sub tag
			
			if ( this.m_PARTITION_REF != null)
			{
				this.m_PARTITION_REF.ToXml( sbXml, "PARTITION-REF", "SWC-TO-ECU-MAPPINGPARTITION-REF");
			}
			
			// PROCESSING_UNIT_REF sub tag
			
			if ( this.m_PROCESSING_UNIT_REF != null)
			{
				this.m_PROCESSING_UNIT_REF.ToXml( sbXml, "PROCESSING-UNIT-REF", "SWC-TO-ECU-MAPPINGPROCESSING-UNIT-REF");
			}
			
			// VARIATION_POINT sub tag
			
			if ( this.m_VARIATION_POINT != null)
			{
				this.m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			// Writes the closing tag that matches the sTag used in the start tag.
			sbXml.AddEndTag( sTag);
		}

		/// <summary>
		/// Parses a complete XML string whose root is expected to be SWC-TO-ECU-MAPPING. The out
		/// flag from ParseElement is not used by the caller.
		/// </summary>
		public static SWC_TO_ECU_MAPPING FromXml( string sXml)
		{
			Vehicle.Utils.AssertRunsInMainThread();

			bool bScanEndTag = false;

			// The using block disposes the scanner when parsing finishes, and also when a scan
			// exception escapes.
			using( Scanner s = new Scanner(sXml, "SWC-TO-ECU-MAPPING", false))
			{
				// Returns the object built by ParseElement.
				return ParseElement( s, out bScanEndTag);				
			}
		}

		
		/// <summary>
		/// Parses one element starting at the scanner cursor, which the caller has placed just
		/// after the element name. bScanEndTag reports whether the element had content and a
		/// separate end tag. Callers use it to decide whether to check a closing tag themselves.
		/// </summary>
		internal unsafe static SWC_TO_ECU_MAPPING ParseElement( Scanner s, out bool bScanEndTag)
		{
			// Starts with every field null. Only attributes and children actually found are filled
			// in.
			SWC_TO_ECU_MAPPING res = new SWC_TO_ECU_MAPPING();
			
			// Per-attribute flags, used to reject the same attribute appearing twice in one start
			// tag.
			bool bGot_S = false;
			bool bGot_T = false;
			bool bGot_UUID = false;
			while (true)
			{
				// Each pass handles one attribute. Whitespace between attributes is skipped first.
				s.SkipWhiteSpace();
				// The 5 matches the widest comparison in this loop, the five characters of UUID=.
				// Those are read via a 64-bit load plus one 16-bit load.
				s.AssertRequiredBytesExceptWspAvailable( 5);

				// CurrentAttribute is set before each test, so any error raised while reading the
				// value is reported against that attribute name.
				s.CurrentAttribute = "S";

				// The name and the following '=' are compared as two UTF-16 characters in one
				// 32-bit read.
				if ( (*(uint*)&s.sDataW[ s.iCurrentW]) == ((uint)(83|('='<<16))))
				{
					// Skips the name and the '=', leaving the cursor on the value for
					// ReadAttributeString.
					s.iCurrentW += 2;
					
					// S attribute...
					if (bGot_S)
					{
						// A second S in the same tag is a scan error, not an overwrite. T and UUID
						// follow the same rule.
						throw new XmlScanException(Error.e_scan_AttributeTwice, "S", s.Location);
					}
					
					// string case...
					res.m_S = s.ReadAttributeString();						
					bGot_S = true;
				}
				else
				{
					s.CurrentAttribute = "T";

					if ( (*(uint*)&s.sDataW[ s.iCurrentW]) == ((uint)(84|('='<<16))))
					{
						s.iCurrentW += 2;
						
						// T attribute...
						if (bGot_T)
						{
							throw new XmlScanException(Error.e_scan_AttributeTwice, "T", s.Location);
						}
						
						// string case...
						res.m_T = s.ReadAttributeString();						
						bGot_T = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";

						// The 16-bit check on the first character rejects most non-matches
						// cheaply. The 64-bit read then covers the first four characters, and the
						// last read checks the fifth.
						if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 85 && (*(long*)&s.sDataW[ s.iCurrentW]) == 19140611954507861 && (*(ushort*)&s.sDataW[ s.iCurrentW+4]) == 61)
						{
							// Skips the four name characters and the fifth matched character,
							// which lands on the value.
							s.iCurrentW += 5;

							// UUID attribute...
							if (bGot_UUID)
							{
								throw new XmlScanException(Error.e_scan_AttributeTwice, "UUID", s.Location);
							}
							
							// string case...
							res.m_UUID = s.ReadAttributeString();								
							bGot_UUID = true;
						}
						else
						{
							// Neither known name matched, so the loop stops when the current
							// character, or that pair of characters, ends the start tag.
							if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 62 || (((*(ushort*)&s.sDataW[ s.iCurrentW]) == 47) && ((*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 62)))
							{
								break;
							}
							// Any other attribute is skipped rather than rejected. The loop then
							// tries again at the next one.
							s.SkipUnknownAttribute();
						}
					}
				}
			}
			// Cleared so that errors raised while parsing children are not attributed to a stale
			// attribute name.
			s.CurrentAttribute = null;

			// Assumes content follows unless the start tag turns out to be closed another way.
			bScanEndTag = true;

			// Test the end tag...
			if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 62)
			{
				// The start tag closed with the character that the later "SCAN END TAG" comments
				// test for. The cursor moves past it, and the children are parsed.
				s.iCurrentW +=1;
			}
			else
			{
				// The other terminator found by the loop is handled by ScanEndTagW. Its result
				// alone decides whether children are parsed. When it is false, the object returns
				// with attributes only.
				bScanEndTag = s.ScanEndTagW();
			}

			// parse the contents of the element

			if ( bScanEndTag)
			{
			
				// get next tag...
				s.SkipWhiteSpace();

				// Pushes the expected child name onto the scanner's tag stack while that slot is
				// tried. The matching decrement pops it whether or not the child was present.
				s.TagLevel++;
				s.TagStack[s.TagLevel] = "SHORT-NAME";

				// Guards the start-tag comparison, which needs the opening character plus the name
				// (11 characters for "<SHORT-NAME").
				s.AssertRequiredBytesExceptWspAvailable( 12);
				// Compares the opening character and then the name in 64-bit and 32-bit chunks
				// taken from the character after it. The final TestRequiredBytesExceptWspAvailable
				// is part of the match condition rather than an assertion.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 83  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 23081287397408851 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 18296208496590932 && ((uint*)&s.sDataW[ s.iCurrentW+1])[4] == 4522061 && s.TestRequiredBytesExceptWspAvailable( 11))
				{
					// Moves past "<SHORT-NAME" (11 characters), so the child parser starts at that
					// element's attributes.
					s.iCurrentW += 11;

					bool bScanEndTag_1;
					// The child parser consumes the element's attributes and content. It reports
					// through bScanEndTag_1 whether a separate end tag still has to be checked
					// here.
					res.m_SHORT_NAME = IDENTIFIER.ParseElement( s, out bScanEndTag_1);

					// When the child was self-contained there is no end tag to verify, and this
					// block is skipped.
					if ( bScanEndTag_1)
					{
						s.AssertRequiredBytesExceptWspAvailable( 13);
						// Checks the end tag character by character in wide reads. A mismatch is
						// reported by name through ThrowEndTagExpectationFailure rather than being
						// skipped.
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 23081287397408851 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 18296208496590932 || (*(uint*)&s.sDataW[s.iCurrentW+10]) != 4522061)
						{
							s.ThrowEndTagExpectationFailure("SHORT-NAME");
						}
						// Moves past "</SHORT-NAME" (12 characters). The earlier assert asked for
						// 13 so that the next test can also read the following character.
						s.iCurrentW += 12;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							// The end tag closes immediately. Any other layout is left to
							// ScanEndTagCloseW to scan.
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				else
				{
					// SHORT-NAME is the only mandatory child. Every later slot silently leaves its
					// field null when its element is not at the cursor.
					throw new XmlScanException(Error.e_scan_ExpectElementWithName,"SHORT-NAME",s.Location);
				}
				// Pops the tag-stack entry. This must pair with the increment, or later error
				// locations would report a deeper, wrong path.
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "SHORT-NAME-FRAGMENTS";

				s.AssertRequiredBytesExceptWspAvailable( 22);
				// Optional slot. An element that appears out of this order is not matched here and
				// is not revisited by later slots. It stays at the cursor for whatever parses
				// after this method returns.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 83  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 23081287397408851 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 18296208496590932 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 19703441647796301 && ((long*)&s.sDataW[ s.iCurrentW+1])[3] == 21673878153658450 && ((long*)&s.sDataW[ s.iCurrentW+1])[4] == 23362783849349189 && s.TestRequiredBytesExceptWspAvailable( 21))
				{
					s.iCurrentW += 21;

					bool bScanEndTag_2;
					res.m_SHORT_NAME_FRAGMENTS = SWC_TO_ECU_MAPPINGSHORT_NAME_FRAGMENTS.ParseElement( s, out bScanEndTag_2);

					if ( bScanEndTag_2)
					{
						s.AssertRequiredBytesExceptWspAvailable( 23);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 23081287397408851 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 18296208496590932 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 19703441647796301 || (*(long*)&s.sDataW[s.iCurrentW+14]) != 21673878153658450 || (*(long*)&s.sDataW[s.iCurrentW+18]) != 23362783849349189)
						{
							s.ThrowEndTagExpectationFailure("SHORT-NAME-FRAGMENTS");
						}
						s.iCurrentW += 22;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				// Every optional slot ends with the same pop, whether or not its element was
				// present.
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "LONG-NAME";

				s.AssertRequiredBytesExceptWspAvailable( 11);
				// Same pattern for LONG-NAME: a 10-character start tag, and an 11-character end
				// tag checked after the child returns.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 76  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 19985058359083084 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 21673852384706605 && (*(ushort*)&s.sDataW[ s.iCurrentW+9]) == 69 && s.TestRequiredBytesExceptWspAvailable( 10))
				{
					s.iCurrentW += 10;

					bool bScanEndTag_3;
					res.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseElement( s, out bScanEndTag_3);

					if ( bScanEndTag_3)
					{
						s.AssertRequiredBytesExceptWspAvailable( 12);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 19985058359083084 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 21673852384706605 || (*(ushort*)&s.sDataW[s.iCurrentW+10]) != 69)
						{
							s.ThrowEndTagExpectationFailure("LONG-NAME");
						}
						s.iCurrentW += 11;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "DESC";

				s.AssertRequiredBytesExceptWspAvailable( 6);
				// DESC is short enough that a single 64-bit read covers its name after the first
				// character.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 68  && (*(long*)&s.sDataW[ s.iCurrentW+1]) == 18859179926421572 && s.TestRequiredBytesExceptWspAvailable( 5))
				{
					s.iCurrentW += 5;

					bool bScanEndTag_4;
					res.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseElement( s, out bScanEndTag_4);

					if ( bScanEndTag_4)
					{
						s.AssertRequiredBytesExceptWspAvailable( 7);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 18859179926421572)
						{
							s.ThrowEndTagExpectationFailure("DESC");
						}
						s.iCurrentW += 6;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "CATEGORY";

				s.AssertRequiredBytesExceptWspAvailable( 10);
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 67  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 19422134174548035 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 25051625119744071 && s.TestRequiredBytesExceptWspAvailable( 9))
				{
					s.iCurrentW += 9;

					bool bScanEndTag_5;
					res.m_CATEGORY = CATEGORY_STRING.ParseElement( s, out bScanEndTag_5);

					if ( bScanEndTag_5)
					{
						s.AssertRequiredBytesExceptWspAvailable( 11);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 19422134174548035 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 25051625119744071)
						{
							s.ThrowEndTagExpectationFailure("CATEGORY");
						}
						s.iCurrentW += 10;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "ADMIN-DATA";

				s.AssertRequiredBytesExceptWspAvailable( 12);
				// ADMIN-DATA mirrors SHORT-NAME in length. It uses the same 11-character start and
				// 12-character end-tag advances.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 65  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 20548004016816193 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 18296165546917966 && ((uint*)&s.sDataW[ s.iCurrentW+1])[4] == 4259924 && s.TestRequiredBytesExceptWspAvailable( 11))
				{
					s.iCurrentW += 11;

					bool bScanEndTag_6;
					res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ParseElement( s, out bScanEndTag_6);

					if ( bScanEndTag_6)
					{
						s.AssertRequiredBytesExceptWspAvailable( 13);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 20548004016816193 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 18296165546917966 || (*(uint*)&s.sDataW[s.iCurrentW+10]) != 4259924)
						{
							s.ThrowEndTagExpectationFailure("ADMIN-DATA");
						}
						s.iCurrentW += 12;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "INTRODUCTION";

				s.AssertRequiredBytesExceptWspAvailable( 14);
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 73  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 23081308872638537 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 18859188516290639 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 21955387490631764 && s.TestRequiredBytesExceptWspAvailable( 13))
				{
					s.iCurrentW += 13;

					bool bScanEndTag_7;
					res.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseElement( s, out bScanEndTag_7);

					if ( bScanEndTag_7)
					{
						s.AssertRequiredBytesExceptWspAvailable( 15);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 23081308872638537 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 18859188516290639 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 21955387490631764)
						{
							s.ThrowEndTagExpectationFailure("INTRODUCTION");
						}
						s.iCurrentW += 14;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "ANNOTATIONS";

				s.AssertRequiredBytesExceptWspAvailable( 13);
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 65  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 22236858172702785 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 20548034081390676 && ((uint*)&s.sDataW[ s.iCurrentW+1])[4] == 5111887 && (*(ushort*)&s.sDataW[ s.iCurrentW+11]) == 83 && s.TestRequiredBytesExceptWspAvailable( 12))
				{
					s.iCurrentW += 12;

					bool bScanEndTag_8;
					res.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ParseElement( s, out bScanEndTag_8);

					if ( bScanEndTag_8)
					{
						s.AssertRequiredBytesExceptWspAvailable( 14);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 22236858172702785 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 20548034081390676 || (*(uint*)&s.sDataW[s.iCurrentW+10]) != 5111887 || (*(ushort*)&s.sDataW[s.iCurrentW+12]) != 83)
						{
							s.ThrowEndTagExpectationFailure("ANNOTATIONS");
						}
						s.iCurrentW += 13;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "COMPONENT-IREFS";

				s.AssertRequiredBytesExceptWspAvailable( 17);
				// From here the slots are this class's own children, in the same order
				// SerializeElement writes them.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 67  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 22518328854511683 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 21955344541286479 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 23081261625835604 && ((uint*)&s.sDataW[ s.iCurrentW+1])[6] == 4587589 && (*(ushort*)&s.sDataW[ s.iCurrentW+15]) == 83 && s.TestRequiredBytesExceptWspAvailable( 16))
				{
					s.iCurrentW += 16;

					bool bScanEndTag_9;
					res.m_COMPONENT_IREFS = SWC_TO_ECU_MAPPINGCOMPONENT_IREFS.ParseElement( s, out bScanEndTag_9);

					if ( bScanEndTag_9)
					{
						s.AssertRequiredBytesExceptWspAvailable( 18);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 22518328854511683 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 21955344541286479 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 23081261625835604 || (*(uint*)&s.sDataW[s.iCurrentW+14]) != 4587589 || (*(ushort*)&s.sDataW[s.iCurrentW+16]) != 83)
						{
							s.ThrowEndTagExpectationFailure("COMPONENT-IREFS");
						}
						s.iCurrentW += 17;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "CONTROLLED-HW-ELEMENT-REF";

				s.AssertRequiredBytesExceptWspAvailable( 27);
				// The longest tag name in this method. Six 64-bit reads plus one 16-bit read cover
				// its characters after the opening one.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 67  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 23644233056321603 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 21392424652701778 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 20266391601152069 && ((long*)&s.sDataW[ s.iCurrentW+1])[3] == 21392394585702487 && ((long*)&s.sDataW[ s.iCurrentW+1])[4] == 21955344541220933 && ((long*)&s.sDataW[ s.iCurrentW+1])[5] == 19422125583302740 && (*(ushort*)&s.sDataW[ s.iCurrentW+25]) == 70 && s.TestRequiredBytesExceptWspAvailable( 26))
				{
					s.iCurrentW += 26;

					bool bScanEndTag_10;
					res.m_CONTROLLED_HW_ELEMENT_REF = SWC_TO_ECU_MAPPINGCONTROLLED_HW_ELEMENT_REF.ParseElement( s, out bScanEndTag_10);

					if ( bScanEndTag_10)
					{
						s.AssertRequiredBytesExceptWspAvailable( 28);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 23644233056321603 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 21392424652701778 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 20266391601152069 || (*(long*)&s.sDataW[s.iCurrentW+14]) != 21392394585702487 || (*(long*)&s.sDataW[s.iCurrentW+18]) != 21955344541220933 || (*(long*)&s.sDataW[s.iCurrentW+22]) != 19422125583302740 || (*(ushort*)&s.sDataW[s.iCurrentW+26]) != 70)
						{
							s.ThrowEndTagExpectationFailure("CONTROLLED-HW-ELEMENT-REF");
						}
						s.iCurrentW += 27;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "ECU-INSTANCE-REF";

				s.AssertRequiredBytesExceptWspAvailable( 18);
				// Matches ECU-INSTANCE-REF and then hands the cursor to its own parser, as in the
				// other slots.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 69  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 12666739028590661 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 23644254531092553 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 19422061160955969 && ((long*)&s.sDataW[ s.iCurrentW+1])[3] == 19703544727863341 && s.TestRequiredBytesExceptWspAvailable( 17))
				{
					s.iCurrentW += 17;

					bool bScanEndTag_11;
					res.m_ECU_INSTANCE_REF = SWC_TO_ECU_MAPPINGECU_INSTANCE_REF.ParseElement( s, out bScanEndTag_11);

					if ( bScanEndTag_11)
					{
						s.AssertRequiredBytesExceptWspAvailable( 19);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 12666739028590661 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 23644254531092553 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 19422061160955969 || (*(long*)&s.sDataW[s.iCurrentW+14]) != 19703544727863341)
						{
							s.ThrowEndTagExpectationFailure("ECU-INSTANCE-REF");
						}
						s.iCurrentW += 18;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "PARTITION-REF";

				s.AssertRequiredBytesExceptWspAvailable( 15);
				// PARTITION-REF slot. Its end tag is 15 characters, which is why the assert below
				// asks for 16.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 80  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 23644250235273296 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 22236836698259529 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 19422125583302734 && (*(ushort*)&s.sDataW[ s.iCurrentW+13]) == 70 && s.TestRequiredBytesExceptWspAvailable( 14))
				{
					s.iCurrentW += 14;

					bool bScanEndTag_12;
					res.m_PARTITION_REF = SWC_TO_ECU_MAPPINGPARTITION_REF.ParseElement( s, out bScanEndTag_12);

					if ( bScanEndTag_12)
					{
						s.AssertRequiredBytesExceptWspAvailable( 16);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 23644250235273296 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 22236836698259529 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 19422125583302734 || (*(ushort*)&s.sDataW[s.iCurrentW+14]) != 70)
						{
							s.ThrowEndTagExpectationFailure("PARTITION-REF");
						}
						s.iCurrentW += 15;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "PROCESSING-UNIT-REF";

				s.AssertRequiredBytesExceptWspAvailable( 21);
				// PROCESSING-UNIT-REF slot. The name check mixes 64-bit, 32-bit and 16-bit reads
				// to cover exactly its 19 characters.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 80  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 18859162747404368 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 20548029787603013 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 23925566298587214 && ((long*)&s.sDataW[ s.iCurrentW+1])[3] == 12666734734016590 && ((uint*)&s.sDataW[ s.iCurrentW+1])[8] == 4522066 && (*(ushort*)&s.sDataW[ s.iCurrentW+19]) == 70 && s.TestRequiredBytesExceptWspAvailable( 20))
				{
					s.iCurrentW += 20;

					bool bScanEndTag_13;
					res.m_PROCESSING_UNIT_REF = SWC_TO_ECU_MAPPINGPROCESSING_UNIT_REF.ParseElement( s, out bScanEndTag_13);

					if ( bScanEndTag_13)
					{
						s.AssertRequiredBytesExceptWspAvailable( 22);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 18859162747404368 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 20548029787603013 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 23925566298587214 || (*(long*)&s.sDataW[s.iCurrentW+14]) != 12666734734016590 || (*(uint*)&s.sDataW[s.iCurrentW+18]) != 4522066 || (*(ushort*)&s.sDataW[s.iCurrentW+20]) != 70)
						{
							s.ThrowEndTagExpectationFailure("PROCESSING-UNIT-REF");
						}
						s.iCurrentW += 21;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
			
			
				s.SkipWhiteSpace();

				s.TagLevel++;
				s.TagStack[s.TagLevel] = "VARIATION-POINT";

				s.AssertRequiredBytesExceptWspAvailable( 17);
				// Final child slot. Nothing after VARIATION-POINT is examined by this method.
				if ( (*(ushort*)&s.sDataW[ s.iCurrentW]) == 60  && (*(ushort*)&s.sDataW[ s.iCurrentW+1]) == 86  && ((long*)&s.sDataW[ s.iCurrentW+1])[0] == 20548025491456086 && ((long*)&s.sDataW[ s.iCurrentW+1])[1] == 22236836698259521 && ((long*)&s.sDataW[ s.iCurrentW+1])[2] == 22236866760474702 && ((uint*)&s.sDataW[ s.iCurrentW+1])[6] == 5111881 && (*(ushort*)&s.sDataW[ s.iCurrentW+15]) == 84 && s.TestRequiredBytesExceptWspAvailable( 16))
				{
					s.iCurrentW += 16;

					bool bScanEndTag_14;
					res.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ParseElement( s, out bScanEndTag_14);

					if ( bScanEndTag_14)
					{
						s.AssertRequiredBytesExceptWspAvailable( 18);
						if ( (*(uint*)&s.sDataW[s.iCurrentW+0]) != 3080252 || (*(long*)&s.sDataW[s.iCurrentW+2]) != 20548025491456086 || (*(long*)&s.sDataW[s.iCurrentW+6]) != 22236836698259521 || (*(long*)&s.sDataW[s.iCurrentW+10]) != 22236866760474702 || (*(uint*)&s.sDataW[s.iCurrentW+14]) != 5111881 || (*(ushort*)&s.sDataW[s.iCurrentW+16]) != 84)
						{
							s.ThrowEndTagExpectationFailure("VARIATION-POINT");
						}
						s.iCurrentW += 17;

						// SCAN END TAG: >
						if ( (*(ushort*)&s.sDataW[s.iCurrentW]) == 62)
						{
							s.iCurrentW += 1;
						}
						else
						{
							s.ScanEndTagCloseW();
						}
					}
				}
				s.TagLevel--;
				
				// Leaves the cursor at the next non-whitespace character. That is where the caller
				// expects this element's own end tag.
				s.SkipWhiteSpace();

			}
			else
			{
				// Without content, only the whitespace after the start tag is consumed.
				s.SkipWhiteSpace();
				
			}
			
			// The returned object holds references to the parsed children. Fields for absent
			// elements remain null.
			return res;
		}
		#endregion
	}
}
