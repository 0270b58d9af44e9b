/*
 * Reads and writes the XML element for a burst-pattern event triggering. WriteXmlElement emits a
 * start tag with the optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag; ToXml adds a trailing line break. FromXml opens a scanner on a string and
 * passes it to Scan. Scan reads the attributes, then tests for each child in the same fixed order,
 * moving the scanner's shared Position through its UTF-16 buffer and handing each child's content
 * to that child type's own Scan. Because writing and scanning use one order, what WriteXmlElement
 * produces lines up with what Scan expects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BURST_PATTERN_EVENT_TRIGGERING;
using System;
using System.Runtime.InteropServices;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class BURST_PATTERN_EVENT_TRIGGERING : ARIdentifiable
   {
		/// <summary>
		/// Public entry for writing. It runs RuntimeGuard.Check before any output, then writes the
		/// whole element and appends a CR LF pair after it.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
         RuntimeGuard.Check();

         WriteXmlElement( sbXml, sTag, sType );
         // The line break comes after everything WriteXmlElement wrote, including the end tag. A
         // parent that calls WriteXmlElement directly gets no such break.
         sbXml.Append('\r','\n');
      }

		/// <summary>
		/// Writes one complete element: the start tag with attributes, the children, and the end
		/// tag. sTag is the element name to write. sType is the type name the caller expects, and
		/// it only controls whether an xsi:type attribute is added. Unlike ToXml, this method runs
		/// no RuntimeGuard check and adds no trailing line break.
		/// </summary>
		internal void WriteXmlElement( XmlStreamWriter sbXml, string sTag, string sType )
      {
			// Builds a capacity estimate. It has fixed overheads for the tag and for each
			// attribute's name and quotes, allows 8 units per attribute character, and adds 42
			// units of slack. Children are not counted. Example: a 30-character tag, null S, a
			// 2-character T and a 36-character UUID give 5+30+5+0+5+16+8+288+30+12 = 399.
			int iXMLLen = 5 + sTag.Length +  
                       5 + ( m_S == null ? 0 : m_S.Length * 8 )  +  
                       5 + ( m_T == null ? 0 : m_T.Length * 8 )  +  
                       8 + ( m_UUID  == null ? 0 : m_UUID.Length * 8 )  + 30 +  
						     12;  

			// Space is reserved once before the many small appends that follow. Child output is
			// not part of the estimate.
			sbXml.EnsureCapacity( ( uint ) iXMLLen );

         sbXml.Append( '<' );
         sbXml.Append( sTag );

         // xsi:type is written only when the caller's sType differs from this element's own type
         // name. Any other sType value therefore records the concrete type name in the output.
         if ( sType != "BURST-PATTERN-EVENT-TRIGGERING" )
         {
            sbXml.Append( " xsi:type=" + '\"' + "BURST-PATTERN-EVENT-TRIGGERING" + '\"' );
         }

         // Each attribute is optional. A null field writes nothing, while an empty string still
         // writes the attribute with empty quotes. Only the value goes through AppendEscaped; the
         // name and the opening quote are appended as plain text.
         if ( m_S != null )
         {
            sbXml.Append( " S=" + '\"' );
            sbXml.AppendEscaped( m_S );
            sbXml.Append( '\"' );
         }

         if ( m_T != null )
         {
            sbXml.Append( " T=" + '\"' );
            sbXml.AppendEscaped( m_T );
            sbXml.Append( '\"' );
         }

         // UUID follows the same pattern as S and T. The write order is fixed, but Scan accepts
         // the three attributes in any order.
         if ( m_UUID != null ) 
         {  
            sbXml.Append( " UUID=" + '\"' );
            sbXml.AppendEscaped( m_UUID );
            sbXml.Append( '\"' );
         } 

			// Closes the start tag and adds CR LF. The element is therefore always written in
			// open/close form, never self-closing, even when every child field is null.
			sbXml.Append( '>', '\r', '\n' );

			// Children are written in the same order in which Scan tests for them, and each one is
			// skipped when its field is null. Scan treats SHORT-NAME as required for an open
			// element, so m_SHORT_NAME must be set for this output to be read back by Scan.
			if ( m_SHORT_NAME != null )  
            m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );

			// SHORT-NAME-FRAGMENTS, ANNOTATIONS and TRACE-REFS are written with only a tag. All
			// other children also receive a type-name argument.
			if ( m_SHORT_NAME_FRAGMENTS != null )  
            m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );

			if ( m_LONG_NAME != null )  
            m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );

			if ( m_DESC != null )  
            m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );

			if ( m_CATEGORY != null )  
            m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );

			if ( m_ADMIN_DATA != null )  
            m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );

			if ( m_INTRODUCTION != null )  
            m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );

			if ( m_ANNOTATIONS != null )  
            m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );

			if ( m_TRACE_REFS != null )  
            m_TRACE_REFS.ToXml( sbXml, "TRACE-REFS" );

			// The two reference children pass type names built from this element's name plus the
			// reference name. These match the element-specific reference classes used for their
			// fields.
			if ( m_TIMING_CONDITION_REF != null )  
            m_TIMING_CONDITION_REF.ToXml( sbXml, "TIMING-CONDITION-REF", "BURST-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF" );

			if ( m_VARIATION_POINT != null )  
            m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );

			if ( m_EVENT_REF != null )  
            m_EVENT_REF.ToXml( sbXml, "EVENT-REF", "BURST-PATTERN-EVENT-TRIGGERINGEVENT-REF" );

			// The two occurrence counts share POSITIVE-INTEGER, and the four time values share
			// MULTIDIMENSIONAL-TIME. Only the tag string tells them apart, so swapping two tags
			// here would swap those values when the output is scanned back.
			if ( m_MAX_NUMBER_OF_OCCURRENCES != null )  
            m_MAX_NUMBER_OF_OCCURRENCES.ToXml( sbXml, "MAX-NUMBER-OF-OCCURRENCES", "POSITIVE-INTEGER" );

			if ( m_MINIMUM_INTER_ARRIVAL_TIME != null )  
            m_MINIMUM_INTER_ARRIVAL_TIME.ToXml( sbXml, "MINIMUM-INTER-ARRIVAL-TIME", "MULTIDIMENSIONAL-TIME" );

			if ( m_PATTERN_JITTER != null )  
            m_PATTERN_JITTER.ToXml( sbXml, "PATTERN-JITTER", "MULTIDIMENSIONAL-TIME" );

			if ( m_PATTERN_LENGTH != null )  
            m_PATTERN_LENGTH.ToXml( sbXml, "PATTERN-LENGTH", "MULTIDIMENSIONAL-TIME" );

			if ( m_PATTERN_PERIOD != null )  
            m_PATTERN_PERIOD.ToXml( sbXml, "PATTERN-PERIOD", "MULTIDIMENSIONAL-TIME" );

			if ( m_MIN_NUMBER_OF_OCCURRENCES != null )  
            m_MIN_NUMBER_OF_OCCURRENCES.ToXml( sbXml, "MIN-NUMBER-OF-OCCURRENCES", "POSITIVE-INTEGER" );

			// Closes the element with the same sTag the start tag used.
			sbXml.AppendEndTag( sTag );
      }

		/// <summary>
		/// Parses a whole string whose root element is expected to be
		/// BURST-PATTERN-EVENT-TRIGGERING. The scanner is disposed when the using block ends,
		/// including when Scan throws. Scan's end-tag flag is discarded here.
		/// </summary>
		public static BURST_PATTERN_EVENT_TRIGGERING FromXml( string sXml )
      {
         RuntimeGuard.Check();

         using ( XmlScanner s = new XmlScanner( sXml, "BURST-PATTERN-EVENT-TRIGGERING", false ) )
         {
            return Scan( s, out _ );
         }
      }

      /// <summary>
      /// Reads one element after its tag name has been consumed; the child calls below move
      /// Position just past the name before calling a Scan. The method reads the attributes, then
      /// the end of the start tag, then the children. bScanEndTag reports whether children and an
      /// end tag follow. When it is true, the method returns with Position at this element's own
      /// end tag, and the caller checks that tag, just as this method does for each child below.
      /// </summary>
      internal static unsafe BURST_PATTERN_EVENT_TRIGGERING Scan( XmlScanner s, out bool bScanEndTag  )
		{	
			// Every child field declared in this class starts as null, so a child that is not
			// matched below stays null.
			BURST_PATTERN_EVENT_TRIGGERING oThis = new BURST_PATTERN_EVENT_TRIGGERING();
			

         // There is one flag per known attribute. A second occurrence raises
         // XML_DUPLICATE_ATTRIBUTE instead of overwriting the first value.
         bool b_S = false; 
         bool b_T = false; 
         bool b_UUID = false; 
		   
         // Attribute loop. Each pass skips whitespace and then does one of three things: consumes
         // one known attribute and continues, stops at the end of the start tag, or skips an
         // unknown attribute. The order of attributes in the input does not matter.
         for (;;)
         {    
            s.SkipWhitespace();
            // Five UTF-16 units are the most that any test in one pass reads ahead: the UUID test
            // reads four units as a long plus one more unit.
            s.EnsureCapacity( 5 );

            // CurrentAttribute names the attribute under test. It is reassigned before each test
            // and cleared once the loop ends.
            s.CurrentAttribute = "S";
            // Reads two UTF-16 units as one uint and compares them with a single constant. This
            // matches the one-letter name and the unit after it in one test, and a match moves
            // Position past both units.
            if ( *((uint*)((ushort*)s.Buffer + s.Position)) == 0x003d0053 )
            {   
               s.Position += 2;
				
               // The duplicate check runs after Position has moved, so the exception's s.Location
               // lies past the repeated name.
               if ( b_S )
               {
                  throw new XmlScanException( Error.XML_DUPLICATE_ATTRIBUTE, "S", s.Location );
               }

               // The next pass of the loop starts wherever ReadAttributeValue leaves Position. The
               // flag is set only after the value has been read.
               oThis.m_S = s.ReadAttributeValue();
               b_S = true;
               continue;
            }

            s.CurrentAttribute = "T";
            // T uses the same two-unit test as S, with its own constant.
            if ( *((uint*)((ushort*)s.Buffer + s.Position)) == 0x003d0054 )
            {   
               s.Position += 2;
				
               if ( b_T )
               {
                  throw new XmlScanException( Error.XML_DUPLICATE_ATTRIBUTE, "T", s.Location );
               }

               oThis.m_T = s.ReadAttributeValue();
               b_T = true;
               continue;
            }

            s.CurrentAttribute = "UUID";
            // The UUID test has two stages. A check of the first unit alone rejects most other
            // attributes cheaply. Then four units read as a long and a fifth unit are each
            // subtracted from their constants and ORed together, which gives zero only when all
            // five units match. On a match, Position moves past all five units.
            if ( ((ushort*)s.Buffer)[ s.Position ] == 0x55 && 
                 ( *((long*)((ushort*)s.Buffer + s.Position))
                   - 0x0044004900550055 | 
                   ((ushort*)s.Buffer)[ s.Position + 4 ] - 0x3d 
                 ) == 0 )
            {  
               s.Position += 5;
				
               if ( b_UUID )
               {
                  throw new XmlScanException( Error.XML_DUPLICATE_ATTRIBUTE, "UUID", s.Location );
               }

               oThis.m_UUID = s.ReadAttributeValue();
               b_UUID = true;
               continue;
            }

            // Stops at the end of the start tag, whether the tag closes normally or as a
            // self-closing pair. Neither form is consumed here; the code after the loop handles
            // it.
            if ( (( ushort* ) s.Buffer)[s.Position] == 0x3e || (( ushort* ) s.Buffer)[s.Position] == 0x2f && (( ushort* ) s.Buffer)[ s.Position + 1 ] == 0x3e  )
            {
               break;
            }

            // Any other attribute is skipped without being stored, so unknown attributes are
            // tolerated. The loop then tests again from the new position.
            s.SkipAttribute();
         }
            
         // Clears the attribute context before scanning at the element level.
         s.CurrentAttribute = null;
         // A plain '>' means content follows, so it is consumed and the flag set to true.
         // Otherwise ScanStartTagEnd handles the remaining form, and its result decides whether
         // children and an end tag are scanned.
         if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
         {
            s.Position++;
            bScanEndTag = true;
         }
         else
         {
            bScanEndTag = s.ScanStartTagEnd();
         }
            
         // Children are scanned only when the start tag is open. Every block below follows one
         // pattern: skip whitespace, push the expected name at Depth+1, make sure enough units are
         // buffered, test for the start tag, scan the child, check and consume its end tag, then
         // pop Depth. A block whose test fails moves Position only past whitespace, so the next
         // block sees the same tag.
         if ( bScanEndTag ) 
         {
            s.SkipWhitespace();
            s.Depth++;
            // The expected child name is stored in ElementStack before the test and stays there
            // for the whole scan of that child.
            s.ElementStack[ s.Depth ] = "SHORT-NAME";

            // Twelve units are needed: one tag-opening unit, the ten-letter name, and one more
            // unit that IsNameEnd inspects.
            s.EnsureCapacity( 12 );

            // The first two units are checked one at a time as a quick reject. The wider reads
            // then restart at offset 1 and cover the whole name; each is subtracted from its
            // constant and ORed, so one zero test confirms every unit. IsNameEnd(11) checks the
            // unit right after the name, so a longer tag that starts the same way, such as
            // SHORT-NAME-FRAGMENTS, is not taken for this one.
            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x53 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0052004f00480053 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x0041004e002d0054 | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 9))) - 0x0045004d
                 ) == 0 && 
                 s.IsNameEnd( 11 
                 ) )
            {
               s.Position += 11;
               // IDENTIFIER.Scan reads SHORT-NAME's attributes and content. Its flag tells this
               // block whether an end tag must be matched next.
               oThis.m_SHORT_NAME = IDENTIFIER.Scan( s, out bool bScanEndTag_SHORT_NAME );
               if ( bScanEndTag_SHORT_NAME )
               {
                  // The end tag needs 13 units: a two-unit prefix, the ten-letter name, and the
                  // closing unit.
                  s.EnsureCapacity( 13 );

                  // A uint covers the two-unit prefix. The name constants are the same as in the
                  // start-tag test, read one unit later because the end-tag prefix is one unit
                  // longer.
                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0052004f00480053 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x0041004e002d0054 | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 10))) - 0x0045004d
                       ) != 0
                    )
                    {
                       // Receives the expected name so that it can be reported.
                       s.ReportEndTagMismatch( "SHORT-NAME" );
                    }

                    // Moves past the prefix and the name, 2 + 10 = 12 units. If the next unit is
                    // '>' it is consumed directly; otherwise SkipToTagEnd advances to the end of
                    // the tag.
                    s.Position += 12;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            else 
            {   
               // SHORT-NAME is the only required child. When an open element lacks it, scanning
               // stops with XML_MISSING_SUBELEMENT before Depth is restored.
               throw new XmlScanException( Error.XML_MISSING_SUBELEMENT, "SHORT-NAME", s.Location );
            }
            
            // Pops the level pushed for SHORT-NAME, so the next child reuses the same Depth slot.
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "SHORT-NAME-FRAGMENTS";

            // Twenty-two units are needed: one opening unit, the twenty-letter name, and one unit
            // for IsNameEnd.
            s.EnsureCapacity( 22 );

            // The first two wide reads use the same constants as the SHORT-NAME test, because the
            // two names share that prefix. Three more longs carry this test across the rest of the
            // name, up to offset 21.
            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x53 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0052004f00480053 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x0041004e002d0054 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x0046002d0045004d | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 13)))
                    - 0x004d004700410052 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 17)))
                    - 0x00530054004e0045
                 ) == 0 && s.IsNameEnd( 21 
                 ) )
            {
               s.Position += 21;
               // The element-specific fragments class scans the content. A missing element leaves
               // the field null without any error, as in every block after SHORT-NAME.
               oThis.m_SHORT_NAME_FRAGMENTS = BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.Scan( s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS );
               if ( bScanEndTag_SHORT_NAME_FRAGMENTS )
               {
                  // The end tag needs 23 units: the two-unit prefix, the twenty-letter name, and
                  // the closing unit.
                  s.EnsureCapacity( 23 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0052004f00480053 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x0041004e002d0054 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x0046002d0045004d | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 14)))
                          - 0x004d004700410052 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 18)))
                          - 0x00530054004e0045
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "SHORT-NAME-FRAGMENTS" );
                    }

                    // Moves past the prefix and the name, 2 + 20 = 22 units, before the closing
                    // unit is handled.
                    s.Position += 22;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "LONG-NAME";

            // Eleven units are needed: one opening unit, the nine-letter name, and one unit for
            // IsNameEnd. Because the name has an odd length, the test ends with a single ushort
            // after two longs.
            s.EnsureCapacity( 11 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x4c && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0047004e004f004c | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x004d0041004e002d | 
                   ((ushort*)s.Buffer)[ s.Position + 9 ] - 0x45
                 ) == 0 && 
                 s.IsNameEnd( 10 
                 ) )
            {
               s.Position += 10;
               oThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan( s, out bool bScanEndTag_LONG_NAME );
               if ( bScanEndTag_LONG_NAME )
               {
                  // The end tag needs 12 units: the two-unit prefix, nine letters, and the closing
                  // unit. Position later moves by 11.
                  s.EnsureCapacity( 12 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0047004e004f004c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x004d0041004e002d | 
                          ((ushort*)s.Buffer)[ s.Position + 10 ] - 0x45
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "LONG-NAME" );
                    }

                    s.Position += 11;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "DESC";

            // Six units are needed: one opening unit, four letters, and one unit for IsNameEnd. A
            // four-letter name fits in a single long read, so no OR chain is needed.
            s.EnsureCapacity( 6 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x44 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0043005300450044 == 0
                 ) && 
                 s.IsNameEnd( 5 
                 ) )
            {
               s.Position += 5;
               oThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan( s, out bool bScanEndTag_DESC );
               if ( bScanEndTag_DESC )
               {
                  // The end tag needs 2 + 4 + 1 = 7 units, and Position later moves by 6.
                  s.EnsureCapacity( 7 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0043005300450044 
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "DESC" );
                    }

                    s.Position += 6;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "CATEGORY";

            // Ten units are needed: one opening unit, an eight-letter name, and one unit for
            // IsNameEnd. Exactly two longs cover the name.
            s.EnsureCapacity( 10 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x43 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0045005400410043 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x00590052004f0047 
                 ) == 0 && 
                 s.IsNameEnd( 9 
                 ) )
            {
               s.Position += 9;
               oThis.m_CATEGORY = CATEGORY_STRING.Scan( s, out bool bScanEndTag_CATEGORY );
               if ( bScanEndTag_CATEGORY )
               {
                  // The end tag needs 2 + 8 + 1 = 11 units, and Position later moves by 10.
                  s.EnsureCapacity( 11 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0045005400410043 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x00590052004f0047 
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "CATEGORY" );
                    }

                    s.Position += 10;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "ADMIN-DATA";

            // Twelve units are needed: one opening unit, the ten-letter name read as two longs
            // plus a uint, and one unit for IsNameEnd.
            s.EnsureCapacity( 12 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x41 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0049004d00440041 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x00410044002d004e | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 9))) - 0x00410054
                 ) == 0 && 
                 s.IsNameEnd( 11 
                 ) )
            {
               s.Position += 11;
               oThis.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan( s, out bool bScanEndTag_ADMIN_DATA );
               if ( bScanEndTag_ADMIN_DATA )
               {
                  // The end tag needs 2 + 10 + 1 = 13 units, and Position later moves by 12.
                  s.EnsureCapacity( 13 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0049004d00440041 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x00410044002d004e | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 10))) - 0x00410054
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "ADMIN-DATA" );
                    }

                    s.Position += 12;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "INTRODUCTION";

            // Fourteen units are needed: one opening unit, a twelve-letter name read as exactly
            // three longs, and one unit for IsNameEnd.
            s.EnsureCapacity( 14 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x49 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x00520054004e0049 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x004300550044004f | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x004e004f00490054 
                 ) == 0 && 
                 s.IsNameEnd( 13 
                 ) )
            {
               s.Position += 13;
               oThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan( s, out bool bScanEndTag_INTRODUCTION );
               if ( bScanEndTag_INTRODUCTION )
               {
                  // The end tag needs 2 + 12 + 1 = 15 units, and Position later moves by 14.
                  s.EnsureCapacity( 15 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x00520054004e0049 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x004300550044004f | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x004e004f00490054 
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "INTRODUCTION" );
                    }

                    s.Position += 14;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "ANNOTATIONS";

            // Thirteen units are needed: one opening unit, an eleven-letter name read as two
            // longs, a uint and a ushort (4+4+2+1), and one unit for IsNameEnd.
            s.EnsureCapacity( 13 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x41 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x004f004e004e0041 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x0049005400410054 | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 9))) - 0x004e004f | 
                   ((ushort*)s.Buffer)[ s.Position + 11 ] - 0x53
                 ) == 0 && 
                 s.IsNameEnd( 12 
                 ) )
            {
               s.Position += 12;
               oThis.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan( s, out bool bScanEndTag_ANNOTATIONS );
               if ( bScanEndTag_ANNOTATIONS )
               {
                  // The end tag needs 2 + 11 + 1 = 14 units, and Position later moves by 13.
                  s.EnsureCapacity( 14 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x004f004e004e0041 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x0049005400410054 | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 10))) - 0x004e004f | 
                          ((ushort*)s.Buffer)[ s.Position + 12 ] - 0x53
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "ANNOTATIONS" );
                    }

                    s.Position += 13;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "TRACE-REFS";

            // Twelve units are needed: one opening unit, a ten-letter name, and one unit for
            // IsNameEnd; the layout is the same as for ADMIN-DATA, with other constants.
            s.EnsureCapacity( 12 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x54 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0043004100520054 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x00450052002d0045 | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 9))) - 0x00530046
                 ) == 0 && 
                 s.IsNameEnd( 11 
                 ) )
            {
               s.Position += 11;
               // Trace references use an element-specific collection class, as the fragments do.
               oThis.m_TRACE_REFS = BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS.Scan( s, out bool bScanEndTag_TRACE_REFS );
               if ( bScanEndTag_TRACE_REFS )
               {
                  // The end tag needs 2 + 10 + 1 = 13 units, and Position later moves by 12.
                  s.EnsureCapacity( 13 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0043004100520054 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x00450052002d0045 | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 10))) - 0x00530046 
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "TRACE-REFS" );
                    }

                    s.Position += 12;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "TIMING-CONDITION-REF";

            // Twenty-two units are needed: one opening unit, the twenty-letter name read as five
            // longs, and one unit for IsNameEnd.
            s.EnsureCapacity( 22 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x54 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0049004d00490054 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x0043002d0047004e | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x00490044004e004f | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 13)))
                    - 0x004e004f00490054 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 17)))
                    - 0x004600450052002d 
                 ) == 0 && 
                 s.IsNameEnd( 21 
                 ) )
            {
               s.Position += 21;
               oThis.m_TIMING_CONDITION_REF = BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF.Scan( s, out bool bScanEndTag_TIMING_CONDITION_REF );
               if ( bScanEndTag_TIMING_CONDITION_REF )
               {
                  // The end tag needs 2 + 20 + 1 = 23 units, and Position later moves by 22.
                  s.EnsureCapacity( 23 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0049004d00490054 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x0043002d0047004e | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x00490044004e004f | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 14)))
                          - 0x004e004f00490054 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 18)))
                          - 0x004600450052002d 
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "TIMING-CONDITION-REF" );
                    }

                    s.Position += 22;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "VARIATION-POINT";

            // Seventeen units are needed: one opening unit, a fifteen-letter name read as three
            // longs, a uint and a ushort (4+4+4+2+1), and one unit for IsNameEnd.
            s.EnsureCapacity( 17 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x56 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0049005200410056 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x004f004900540041 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x004f0050002d004e | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 13))) - 0x004e0049 | 
                   ((ushort*)s.Buffer)[ s.Position + 15 ] - 0x54
                 ) == 0 && 
                 s.IsNameEnd( 16 
                 ) )
            {
               s.Position += 16;
               oThis.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan( s, out bool bScanEndTag_VARIATION_POINT );
               if ( bScanEndTag_VARIATION_POINT )
               {
                  // The end tag needs 2 + 15 + 1 = 18 units, and Position later moves by 17.
                  s.EnsureCapacity( 18 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0049005200410056 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x004f004900540041 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x004f0050002d004e | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 14))) - 0x004e0049 | 
                          ((ushort*)s.Buffer)[ s.Position + 16 ] - 0x54
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "VARIATION-POINT" );
                    }

                    s.Position += 17;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "EVENT-REF";

            // Eleven units are needed: one opening unit, a nine-letter name read as two longs and
            // a ushort, and one unit for IsNameEnd.
            s.EnsureCapacity( 11 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x45 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x004e004500560045 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x00450052002d0054 | 
                   ((ushort*)s.Buffer)[ s.Position + 9 ] - 0x46
                 ) == 0 && 
                 s.IsNameEnd( 10 
                 ) )
            {
               s.Position += 10;
               oThis.m_EVENT_REF = BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF.Scan( s, out bool bScanEndTag_EVENT_REF );
               if ( bScanEndTag_EVENT_REF )
               {
                  // The end tag needs 2 + 9 + 1 = 12 units, and Position later moves by 11.
                  s.EnsureCapacity( 12 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x004e004500560045 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x00450052002d0054 | 
                          ((ushort*)s.Buffer)[ s.Position + 10 ] - 0x46
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "EVENT-REF" );
                    }

                    s.Position += 11;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "MAX-NUMBER-OF-OCCURRENCES";

            // Twenty-seven units are needed: one opening unit, a twenty-five-letter name read as
            // six longs and a ushort, and one unit for IsNameEnd. Only the first long differs from
            // the test for the minimum count further down, so both tags are matched reliably.
            s.EnsureCapacity( 27 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x4d && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x002d00580041004d | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x0042004d0055004e | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x004f002d00520045 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 13)))
                    - 0x0043004f002d0046 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 17)))
                    - 0x0052005200550043 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 21)))
                    - 0x00450043004e0045 | 
                   ((ushort*)s.Buffer)[ s.Position + 25 ] - 0x53
                 ) == 0 && 
                 s.IsNameEnd( 26 
                 ) )
            {
               s.Position += 26;
               // Both occurrence counts are scanned by POSITIVE_INTEGER; the field that receives
               // the value depends only on which tag matched.
               oThis.m_MAX_NUMBER_OF_OCCURRENCES = POSITIVE_INTEGER.Scan( s, out bool bScanEndTag_MAX_NUMBER_OF_OCCURRENCES );
               if ( bScanEndTag_MAX_NUMBER_OF_OCCURRENCES )
               {
                  // The end tag needs 2 + 25 + 1 = 28 units, and Position later moves by 27.
                  s.EnsureCapacity( 28 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x002d00580041004d | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x0042004d0055004e | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x004f002d00520045 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 14)))
                          - 0x0043004f002d0046 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 18)))
                          - 0x0052005200550043 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 22)))
                          - 0x00450043004e0045 | 
                          ((ushort*)s.Buffer)[ s.Position + 26 ] - 0x53
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "MAX-NUMBER-OF-OCCURRENCES" );
                    }

                    s.Position += 27;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "MINIMUM-INTER-ARRIVAL-TIME";

            // Twenty-eight units are needed: one opening unit, a twenty-six-letter name read as
            // six longs and a uint, and one unit for IsNameEnd.
            s.EnsureCapacity( 28 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x4d && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0049004e0049004d | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x002d004d0055004d | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x00450054004e0049 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 13)))
                    - 0x00520041002d0052 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 17)))
                    - 0x0041005600490052 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 21)))
                    - 0x00490054002d004c | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 25))) - 0x0045004d
                 ) == 0 && 
                 s.IsNameEnd( 27 
                 ) )
            {
               s.Position += 27;
               oThis.m_MINIMUM_INTER_ARRIVAL_TIME = MULTIDIMENSIONAL_TIME.Scan( s, out bool bScanEndTag_MINIMUM_INTER_ARRIVAL_TIME );
               if ( bScanEndTag_MINIMUM_INTER_ARRIVAL_TIME )
               {
                  // The end tag needs 2 + 26 + 1 = 29 units, and Position later moves by 28.
                  s.EnsureCapacity( 29 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0049004e0049004d | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x002d004d0055004d | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x00450054004e0049 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 14)))
                          - 0x00520041002d0052 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 18)))
                          - 0x0041005600490052 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 22)))
                          - 0x00490054002d004c | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 26))) - 0x0045004d
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "MINIMUM-INTER-ARRIVAL-TIME" );
                    }

                    s.Position += 28;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "PATTERN-JITTER";

            // Sixteen units are needed: one opening unit, a fourteen-letter name read as three
            // longs and a uint, and one unit for IsNameEnd. The three PATTERN blocks share their
            // first two longs and differ from the third read onward.
            s.EnsureCapacity( 16 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x50 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0054005400410050 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x002d004e00520045 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x005400540049004a | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 13))) - 0x00520045
                 ) == 0 && 
                 s.IsNameEnd( 15 
                 ) )
            {
               s.Position += 15;
               oThis.m_PATTERN_JITTER = MULTIDIMENSIONAL_TIME.Scan( s, out bool bScanEndTag_PATTERN_JITTER );
               if ( bScanEndTag_PATTERN_JITTER )
               {
                  // The end tag needs 2 + 14 + 1 = 17 units, and Position later moves by 16.
                  s.EnsureCapacity( 17 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0054005400410050 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x002d004e00520045 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x005400540049004a | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 14))) - 0x00520045
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "PATTERN-JITTER" );
                    }

                    s.Position += 16;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "PATTERN-LENGTH";

            // PATTERN-LENGTH has the same size and layout as PATTERN-JITTER, but its last two
            // reads use different constants.
            s.EnsureCapacity( 16 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x50 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0054005400410050 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x002d004e00520045 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x0047004e0045004c | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 13))) - 0x00480054
                 ) == 0 && 
                 s.IsNameEnd( 15 
                 ) )
            {
               s.Position += 15;
               oThis.m_PATTERN_LENGTH = MULTIDIMENSIONAL_TIME.Scan( s, out bool bScanEndTag_PATTERN_LENGTH );
               if ( bScanEndTag_PATTERN_LENGTH )
               {
                  // The end tag needs 2 + 14 + 1 = 17 units, and Position later moves by 16.
                  s.EnsureCapacity( 17 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0054005400410050 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x002d004e00520045 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x0047004e0045004c | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 14))) - 0x00480054
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "PATTERN-LENGTH" );
                    }

                    s.Position += 16;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "PATTERN-PERIOD";

            // PATTERN-PERIOD is the third of the fourteen-letter PATTERN tags; only its last two
            // reads differ from the other two.
            s.EnsureCapacity( 16 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x50 && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x0054005400410050 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x002d004e00520045 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x0049005200450050 | 
                    *((uint*)((ushort*)s.Buffer + (s.Position + 13))) - 0x0044004f
                 ) == 0 && 
                 s.IsNameEnd( 15 
                 ) )
            {
               s.Position += 15;
               oThis.m_PATTERN_PERIOD = MULTIDIMENSIONAL_TIME.Scan( s, out bool bScanEndTag_PATTERN_PERIOD );
               if ( bScanEndTag_PATTERN_PERIOD )
               {
                  // The end tag needs 2 + 14 + 1 = 17 units, and Position later moves by 16.
                  s.EnsureCapacity( 17 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x0054005400410050 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x002d004e00520045 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x0049005200450050 | 
                          *((uint*)((ushort*)s.Buffer + (s.Position + 14))) - 0x0044004f
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "PATTERN-PERIOD" );
                    }

                    s.Position += 16;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            s.SkipWhitespace();
            s.Depth++;
            s.ElementStack[ s.Depth ] = "MIN-NUMBER-OF-OCCURRENCES";

            // This tag has the same twenty-five-letter layout as the maximum-count tag, with a
            // different first long. Because it is tested last, a minimum count placed before any
            // earlier child is not matched in its own block.
            s.EnsureCapacity( 27 );

            if ( ( ( ushort* ) s.Buffer )[ s.Position ] == 0x3c && 
                 ( ( ushort* ) s.Buffer )[ s.Position + 1 ] == 0x4d && 
                 ( *((long*)((ushort*)s.Buffer + (s.Position + 1)))
                    - 0x002d004e0049004d | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 5)))
                    - 0x0042004d0055004e | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 9)))
                    - 0x004f002d00520045 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 13)))
                    - 0x0043004f002d0046 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 17)))
                    - 0x0052005200550043 | 
                    *((long*)((ushort*)s.Buffer + (s.Position + 21)))
                    - 0x00450043004e0045 | 
                   ((ushort*)s.Buffer)[ s.Position + 25 ] - 0x53
                 ) == 0 && 
                 s.IsNameEnd( 26 
                 ) )
            {
               s.Position += 26;
               oThis.m_MIN_NUMBER_OF_OCCURRENCES = POSITIVE_INTEGER.Scan( s, out bool bScanEndTag_MIN_NUMBER_OF_OCCURRENCES );
               if ( bScanEndTag_MIN_NUMBER_OF_OCCURRENCES )
               {
                  // The end tag needs 2 + 25 + 1 = 28 units, and Position later moves by 27.
                  s.EnsureCapacity( 28 );

                  if ( ( *((uint*)((ushort*)s.Buffer + s.Position)) - 0x002f003c | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 2)))
                          - 0x002d004e0049004d | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 6)))
                          - 0x0042004d0055004e | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 10)))
                          - 0x004f002d00520045 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 14)))
                          - 0x0043004f002d0046 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 18)))
                          - 0x0052005200550043 | 
                          *((long*)((ushort*)s.Buffer + (s.Position + 22)))
                          - 0x00450043004e0045 | 
                          ((ushort*)s.Buffer)[ s.Position + 26 ] - 0x53
                       ) != 0
                    )
                    {
                       s.ReportEndTagMismatch( "MIN-NUMBER-OF-OCCURRENCES" );
                    }

                    s.Position += 27;
                    if ( ( ( char* ) s.Buffer )[ s.Position ] == '>' )
                    {
                       s.Position++;
                    }
                    else
                    {
                       s.SkipToTagEnd();
                    }
               }
            }
            
            s.Depth--;

            // Skips the whitespace after the last child, leaving Position at this element's end
            // tag for the caller to check.
            s.SkipWhitespace();
         }
         else 
         {
            // For a start tag that was not left open, no children are read; only the whitespace
            // after it is skipped.
            s.SkipWhitespace();
         }

         // Returns the object with every matched attribute and child filled in and every unmatched
         // child left null.
         return oThis;
      }
      /// <summary>
      /// Holds the SHORT-NAME-FRAGMENTS child. It is null until Scan finds the element or a caller
      /// sets it, and WriteXmlElement skips it while it is null.
      /// </summary>
      protected unsafe BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null; 

		/// <summary>
		/// The property reads and writes the field directly, with no validation or copying.
		/// </summary>
		public BURST_PATTERN_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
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
      /// Holds the TRACE-REFS child, which Scan fills with the element-specific references class.
      /// While it is null, WriteXmlElement writes no TRACE-REFS element.
      /// </summary>
      protected unsafe BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS m_TRACE_REFS = null; 

		public BURST_PATTERN_EVENT_TRIGGERINGTRACE_REFS TRACE_REFS 
		{
         get 
         {
             return m_TRACE_REFS; 
         }
         set 
         { 
             m_TRACE_REFS = value; 
         }
      }

      /// <summary>
      /// Holds the TIMING-CONDITION-REF child. It is written with a type name built from this
      /// element's name.
      /// </summary>
      protected unsafe BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF m_TIMING_CONDITION_REF = null; 

		public BURST_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF TIMING_CONDITION_REF 
		{
         get 
         {
             return m_TIMING_CONDITION_REF; 
         }
         set 
         { 
             m_TIMING_CONDITION_REF = value; 
         }
      }

      /// <summary>
      /// Holds the VARIATION-POINT child. The property has the same name as its type, and the
      /// scanning code refers to the type with its namespace.
      /// </summary>
      protected unsafe VARIATION_POINT m_VARIATION_POINT = null; 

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

      /// <summary>
      /// Holds the EVENT-REF child. Like the timing-condition reference, it is written with an
      /// element-specific type name.
      /// </summary>
      protected unsafe BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF m_EVENT_REF = null; 

		public BURST_PATTERN_EVENT_TRIGGERINGEVENT_REF EVENT_REF 
		{
         get 
         {
             return m_EVENT_REF; 
         }
         set 
         { 
             m_EVENT_REF = value; 
         }
      }

      /// <summary>
      /// Holds the MAX-NUMBER-OF-OCCURRENCES value. It shares POSITIVE_INTEGER with the minimum
      /// count, so only the field chosen tells the two apart.
      /// </summary>
      protected unsafe POSITIVE_INTEGER m_MAX_NUMBER_OF_OCCURRENCES = null; 

		public POSITIVE_INTEGER MAX_NUMBER_OF_OCCURRENCES 
		{
         get 
         {
             return m_MAX_NUMBER_OF_OCCURRENCES; 
         }
         set 
         { 
             m_MAX_NUMBER_OF_OCCURRENCES = value; 
         }
      }

      /// <summary>
      /// Holds MINIMUM-INTER-ARRIVAL-TIME, the first of four MULTIDIMENSIONAL_TIME children. It is
      /// written and scanned before the three PATTERN values.
      /// </summary>
      protected unsafe MULTIDIMENSIONAL_TIME m_MINIMUM_INTER_ARRIVAL_TIME = null; 

		public MULTIDIMENSIONAL_TIME MINIMUM_INTER_ARRIVAL_TIME 
		{
         get 
         {
             return m_MINIMUM_INTER_ARRIVAL_TIME; 
         }
         set 
         { 
             m_MINIMUM_INTER_ARRIVAL_TIME = value; 
         }
      }

      /// <summary>
      /// Holds PATTERN-JITTER. It is set only when its tag matched in Scan and is written only when
      /// it is non-null.
      /// </summary>
      protected unsafe MULTIDIMENSIONAL_TIME m_PATTERN_JITTER = null;

		public MULTIDIMENSIONAL_TIME PATTERN_JITTER 
		{
         get 
         {
             return m_PATTERN_JITTER; 
         }
         set 
         { 
             m_PATTERN_JITTER = value; 
         }
      }

      /// <summary>
      /// Holds PATTERN-LENGTH. It is written and scanned between jitter and period.
      /// </summary>
      protected unsafe MULTIDIMENSIONAL_TIME m_PATTERN_LENGTH = null; 

		public MULTIDIMENSIONAL_TIME PATTERN_LENGTH 
		{
         get 
         {
             return m_PATTERN_LENGTH; 
         }
         set 
         { 
             m_PATTERN_LENGTH = value; 
         }
      }

      /// <summary>
      /// Holds PATTERN-PERIOD, the last of the time values in both the write order and the scan
      /// order.
      /// </summary>
      protected unsafe MULTIDIMENSIONAL_TIME m_PATTERN_PERIOD = null; 

		public MULTIDIMENSIONAL_TIME PATTERN_PERIOD 
		{
         get 
         {
             return m_PATTERN_PERIOD; 
         }
         set 
         { 
             m_PATTERN_PERIOD = value; 
         }
      }

      /// <summary>
      /// Holds MIN-NUMBER-OF-OCCURRENCES, the last child in both orders. Assigning a value here has
      /// no effect on the maximum-count field.
      /// </summary>
      protected unsafe POSITIVE_INTEGER m_MIN_NUMBER_OF_OCCURRENCES = null; 

		public POSITIVE_INTEGER MIN_NUMBER_OF_OCCURRENCES 
		{
         get 
         {
             return m_MIN_NUMBER_OF_OCCURRENCES; 
         }
         set 
         { 
             m_MIN_NUMBER_OF_OCCURRENCES = value; 
         }
      }
   }
}
