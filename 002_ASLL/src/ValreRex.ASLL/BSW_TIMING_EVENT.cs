/*
 * Converts a BSW-TIMING-EVENT element to XML text and back. ToXml wraps ToXmlContent, which sizes
 * the buffer and writes the start tag with an optional xsi:type and the S, T and UUID attributes.
 * It then writes each non-null child in a fixed order and closes the element. FromXml(string)
 * opens a scanner on the text and passes it to the internal FromXml, which reads attributes in any
 * order and then children in that same fixed order, calling each child type's own FromXml. Writer
 * and reader share the protected m_ fields and must keep the same child order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Represents a BSW-TIMING-EVENT element.
	/// </summary>
	public partial class BSW_TIMING_EVENT : ARIdentifiable
	{
		/// <summary>
		/// Gets or sets SHORT_NAME_FRAGMENTS.
		/// </summary>
		public BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get => m_SHORT_NAME_FRAGMENTS;
			// The setter stores the value with no checks. Null is allowed and makes ToXmlContent
			// leave SHORT-NAME-FRAGMENTS out of the output.
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// Gets or sets ACTIVATION_REASON_REPRESENTATION_REF.
		/// </summary>
		public BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF ACTIVATION_REASON_REPRESENTATION_REF
		{
			get => m_ACTIVATION_REASON_REPRESENTATION_REF;
			set
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF = value;
			}
		}

		/// <summary>
		/// Gets or sets CONTEXT_LIMITATION_REFS.
		/// </summary>
		public BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
		{
			get => m_CONTEXT_LIMITATION_REFS;
			set
			{
				m_CONTEXT_LIMITATION_REFS = value;
			}
		}

		/// <summary>
		/// Gets or sets DISABLED_IN_MODE_IREFS.
		/// </summary>
		public BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS DISABLED_IN_MODE_IREFS
		{
			get => m_DISABLED_IN_MODE_IREFS;
			set
			{
				m_DISABLED_IN_MODE_IREFS = value;
			}
		}

		/// <summary>
		/// Gets or sets STARTS_ON_EVENT_REF.
		/// </summary>
		public BSW_TIMING_EVENTSTARTS_ON_EVENT_REF STARTS_ON_EVENT_REF
		{
			get => m_STARTS_ON_EVENT_REF;
			set
			{
				m_STARTS_ON_EVENT_REF = value;
			}
		}

		/// <summary>
		/// Gets or sets VARIATION_POINT.
		/// </summary>
		public VARIATION_POINT VARIATION_POINT
		{
			get => m_VARIATION_POINT;
			set
			{
				m_VARIATION_POINT = value;
			}
		}

		/// <summary>
		/// Gets or sets PERIOD.
		/// </summary>
		public TIME_VALUE PERIOD
		{
			get => m_PERIOD;
			set
			{
				// Like the other setters, this assigns the field directly. A null PERIOD is not
				// written, and the parser leaves it null when no <PERIOD> child is present.
				m_PERIOD = value;
			}
		}

		/// <summary>
		/// The backing fields are protected. ToXmlContent reads them and FromXml fills them
		/// directly, bypassing the setters; null in any of them means the child element is absent.
		/// </summary>
		protected BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		protected BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF m_ACTIVATION_REASON_REPRESENTATION_REF;

		protected BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS m_CONTEXT_LIMITATION_REFS;

		protected BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS m_DISABLED_IN_MODE_IREFS;

		protected BSW_TIMING_EVENTSTARTS_ON_EVENT_REF m_STARTS_ON_EVENT_REF;

		protected VARIATION_POINT m_VARIATION_POINT;

		protected TIME_VALUE m_PERIOD;

		/// <summary>
		/// Serialize the object to XML.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// The guard runs before any output is produced, so a failing check leaves the writer
			// untouched.
			AssemblyGuard.Check();
			ToXmlContent( sbXml , sTag , sType );
			// ToXmlContent ends at the end tag, so the line break after the element is added only
			// on this public path.
			sbXml.AppendRaw( '\r' , '\n' );
		}

		/// <summary>
		/// Writes the start tag, then the children in a fixed order: SHORT-NAME,
		/// SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
		/// the two event refs with the limitation and mode lists between them, VARIATION-POINT,
		/// then PERIOD. FromXml expects exactly this order, so reordering a block here without
		/// changing the reader breaks round trips.
		/// </summary>
		internal void ToXmlContent( XmlStreamWriter sbXml , string sTag , string sType )
		{
			// This is a size estimate for the start tag only; children reserve their own space
			// when their ToXml runs. Attribute lengths are weighted by eight per character.
			// Example: with sTag "BSW-TIMING-EVENT" (16 characters) and no attributes set, the sum
			// is 5+16+5+5+8+16+12 = 67.
			int nXmlSize = 5 + sTag.Length + 5 + ( m_S == null ? 0 : m_S.Length * 8 ) + 5 + ( m_T == null ? 0 : m_T.Length * 8 ) + 8 + ( m_UUID == null ? 0 : m_UUID.Length * 8 ) + 16 + 3 * 4;

			sbXml.PreallocateBuffer( (uint) nXmlSize );

			sbXml.AppendRaw( '<' );
			sbXml.AppendRaw( sTag );
			// The xsi:type attribute is written only when the caller's declared type differs from
			// this element's own type name. This happens when the element is written where a base
			// type is expected.
			if( sType != "BSW-TIMING-EVENT" )
			{
				sbXml.AppendRaw( " xsi:type=\"BSW-TIMING-EVENT\"" );
			}
			// Each attribute is written only when its field is non-null; an empty string still
			// produces an empty attribute.
			if( m_S != null )
			{
				sbXml.AppendRaw( " S=\"" );
				sbXml.AppendRawStringQuotMarkUnReplaced( m_S );
				sbXml.AppendRaw( '"' );
			}
			if( m_T != null )
			{
				sbXml.AppendRaw( " T=\"" );
				sbXml.AppendRawStringQuotMarkUnReplaced( m_T );
				sbXml.AppendRaw( '"' );
			}
			if( m_UUID != null )
			{
				sbXml.AppendRaw( " UUID=\"" );
				sbXml.AppendRawStringQuotMarkUnReplaced( m_UUID );
				sbXml.AppendRaw( '"' );
			}
			// The start tag is always closed with '>' and a line break, even when every child is
			// null. The element is therefore never written in self-closing form.
			sbXml.AppendRaw( '>' , '\r' , '\n' );
			if( m_SHORT_NAME != null )
			{
				// Each child gets both its tag name and its type name. The reader matches only the
				// tag name, so the type name passed here affects only what the child writes.
				m_SHORT_NAME.ToXml( sbXml , "SHORT-NAME" , "IDENTIFIER" );
			}
			if( m_SHORT_NAME_FRAGMENTS != null )
			{
				// This child is called with a tag name only. The same holds for ANNOTATIONS,
				// CONTEXT-LIMITATION-REFS and DISABLED-IN-MODE-IREFS.
				m_SHORT_NAME_FRAGMENTS.ToXml( sbXml , "SHORT-NAME-FRAGMENTS" );
			}
			if( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml( sbXml , "LONG-NAME" , "MULTILANGUAGE-LONG-NAME" );
			}
			if( m_DESC != null )
			{
				m_DESC.ToXml( sbXml , "DESC" , "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			}
			if( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml( sbXml , "CATEGORY" , "CATEGORY-STRING" );
			}
			if( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml( sbXml , "ADMIN-DATA" , "ADMIN-DATA" );
			}
			if( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml( sbXml , "INTRODUCTION" , "DOCUMENTATION-BLOCK" );
			}
			if( m_ANNOTATIONS != null )
			{
				m_ANNOTATIONS.ToXml( sbXml , "ANNOTATIONS" );
			}
			if( m_ACTIVATION_REASON_REPRESENTATION_REF != null )
			{
				m_ACTIVATION_REASON_REPRESENTATION_REF.ToXml( sbXml , "ACTIVATION-REASON-REPRESENTATION-REF" , "BSW-TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF" );
			}
			if( m_CONTEXT_LIMITATION_REFS != null )
			{
				m_CONTEXT_LIMITATION_REFS.ToXml( sbXml , "CONTEXT-LIMITATION-REFS" );
			}
			if( m_DISABLED_IN_MODE_IREFS != null )
			{
				m_DISABLED_IN_MODE_IREFS.ToXml( sbXml , "DISABLED-IN-MODE-IREFS" );
			}
			if( m_STARTS_ON_EVENT_REF != null )
			{
				m_STARTS_ON_EVENT_REF.ToXml( sbXml , "STARTS-ON-EVENT-REF" , "BSW-TIMING-EVENTSTARTS-ON-EVENT-REF" );
			}
			if( m_VARIATION_POINT != null )
			{
				m_VARIATION_POINT.ToXml( sbXml , "VARIATION-POINT" , "VARIATION-POINT" );
			}
			if( m_PERIOD != null )
			{
				m_PERIOD.ToXml( sbXml , "PERIOD" , "TIME-VALUE" );
			}

			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// Entry point for parsing a standalone string. The scanner is created for the root name
		/// BSW-TIMING-EVENT and disposed when parsing returns or throws.
		/// </summary>
		public static BSW_TIMING_EVENT FromXml( string sXml )
		{
			AssemblyGuard.Check();

			using( var scan = new XmlScanner( sXml , "BSW-TIMING-EVENT" , false ) )
			{
				// The flag that tells whether content and an end tag follow is discarded. Nothing
				// after the element's children is read on this path.
				return FromXml( scan , out var unused );
			}
		}

		/// <summary>
		/// Reads from the scanner's current position, which must be just past the element name
		/// inside the start tag. The method consumes the attributes, the '&gt;' or the self-closing
		/// ending, and then the children. On return, bScanEndTag tells the caller whether it still
		/// has to match the closing tag. The caller-side pattern is visible in every child block
		/// below.
		/// </summary>
		internal static unsafe BSW_TIMING_EVENT FromXml( XmlScanner s , out bool bScanEndTag )
		{
			var result = new BSW_TIMING_EVENT();
			// One flag per known attribute. A second occurrence of the same attribute throws
			// MultipleAttributes instead of overwriting the first value.
			bool S = false;
			bool T = false;
			bool UUID = false;

			// Loops once per attribute in any order. It ends only at '>' or "/>"; unknown
			// attributes are skipped rather than rejected.
			for( ;; )
			{
				s.SkipWhiteSpace();
				// At least five characters must be available because the UUID test below reads up
				// to five characters from iPos.
				s.AssertLength( 5 );

				// The scanner is told which attribute is being examined before each test. It is
				// reset to null once the attribute loop ends.
				s.m_scanTagName = "S";
				// Buf is addressed in characters, so one uint read compares two UTF-16 characters
				// at once: the name and the '=' that must follow it directly. Whitespace before
				// '=' therefore makes the attribute count as unknown.
				if( *(uint*) ( s.Buf + s.iPos ) == 0x003D0053 ) //"S="
				{
					s.iPos += 2;
					if( S )
					{
						throw new XmlScanException( Error.MultipleAttributes , "S" , s.Loc );
					}
					result.m_S = s.ScanAttributeValue();
					S = true;
					continue;
				}

				s.m_scanTagName = "T";
				if( *(uint*) ( s.Buf + s.iPos ) == 0x003D0054 ) //"T="
				{
					s.iPos += 2;
					if( T )
					{
						throw new XmlScanException( Error.MultipleAttributes , "T" , s.Loc );
					}
					result.m_T = s.ScanAttributeValue();
					T = true;
					continue;
				}

				s.m_scanTagName = "UUID";
				// The single-character test on 'U' rejects most other input cheaply. Then four
				// characters are compared as one long and the fifth as a ushort. The differences
				// are OR-ed together, so the result is zero only when all five characters match.
				if( *(ushort*) ( s.Buf + s.iPos ) == 'U' && ( *(long*) ( s.Buf + s.iPos ) - 0x0044004900550055L | (uint) ( *(ushort*) ( s.Buf + s.iPos + 4 ) - '=' ) ) == 0 ) //"UUID="
				{
					s.iPos += 5;
					if( UUID )
					{
						throw new XmlScanException( Error.MultipleAttributes , "UUID" , s.Loc );
					}
					result.m_UUID = s.ScanAttributeValue();
					UUID = true;
					continue;
				}

				// Operator precedence makes this '>' alone, or '/' followed by '>'. Both end the
				// attribute list without consuming anything.
				if( *(ushort*) ( s.Buf + s.iPos ) == '>' || *(ushort*) ( s.Buf + s.iPos ) == '/' && *(ushort*) ( s.Buf + s.iPos + 1 ) == '>' )
				{
					break; //parsing tag end, no more attributes to check
				}

				// Anything that is not a known attribute or a tag end is passed to SkipUnkAttr.
				// This is what moves iPos forward, so the loop can continue.
				s.SkipUnkAttr();
			}
			s.m_scanTagName = null;

			//parsing the tag end
			bScanEndTag = true;
			// A plain '>' means content follows, and it is consumed inline. Otherwise ScanTagEnd
			// handles the remaining ending, and its result decides whether children are scanned at
			// all.
			if( *(ushort*) ( s.Buf + s.iPos ) == '>' )
			{
				++s.iPos;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}

			// When the flag is false, no children are read and the fields other than the
			// attributes stay null, including the SHORT-NAME that is otherwise mandatory.
			if( bScanEndTag )
			{
				s.SkipWhiteSpace();
				//checking tag beginning: "<SHORT-NAME" - mandatory
				++s.iStackPtr;
				// Before each child test, the expected child name is pushed onto the scanner
				// stack, and it is popped afterwards. Every increment has a matching decrement, so
				// the depth is back to its entry value when the method returns normally.
				s.aScanStack[s.iStackPtr] = "SHORT-NAME";
				// The twelve characters are '<', the ten characters of the name, and one character
				// after it. That last character is the one offset 11 refers to in the match below.
				s.AssertLength( 12 );

				// The '<' and the third character are checked first as a quick filter. The full
				// name is compared from offset 1 as overlapping long and uint reads whose
				// differences are OR-ed, and AssertChar then checks offset 11, just past the name.
				// Only when all of these pass is the child consumed.
				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'H' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0052004F00480053L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x0041004E002D0054L | *(uint*) ( s.Buf + s.iPos + 9 ) - 0x0045004Du ) == 0 && s.AssertChar( 11 ) )
				{
					s.iPos += 11;
					// The child parser starts right after the name, inside the start tag. Its
					// returned flag says whether the closing tag still has to be matched here.
					result.m_SHORT_NAME = IDENTIFIER.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						// "</SHORT-NAME>" is thirteen characters. The comparison covers the first
						// twelve, and the final character is tested separately after iPos moves.
						s.AssertLength( 13 );
						//"</SHORT-NAME>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0052004F00480053L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x0041004E002D0054L | *(uint*) ( s.Buf + s.iPos + 10 ) - 0x0045004Du ) != 0 )
						{
							s.ScanEndTagError( "SHORT-NAME" );
						}
						// This leaves iPos on the character where '>' should be. A plain '>' is
						// consumed inline; anything else is handed to ScanEndTagClose.
						s.iPos += 12;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				else
				{
					//it should be a defined tag or we have an error
					throw new XmlScanException( Error.TagMissing , "SHORT-NAME" , s.Loc );
				}
				// SHORT-NAME is the only child whose absence throws; every later block just moves
				// on when its test fails.
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<SHORT-NAME-FRAGMENTS" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "SHORT-NAME-FRAGMENTS";
				s.AssertLength( 22 );

				// SHORT-NAME is a prefix of SHORT-NAME-FRAGMENTS. The full comparison here
				// therefore covers all twenty name characters before AssertChar checks offset 21.
				// If this child is missing, only whitespace has been consumed.
				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'H' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0052004F00480053L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x0041004E002D0054L | *(long*) ( s.Buf + s.iPos + 9 ) - 0x0046002D0045004DL | *(long*) ( s.Buf + s.iPos + 13 ) - 0x004D004700410052L | *(long*) ( s.Buf + s.iPos + 17 ) - 0x00530054004E0045L ) == 0 && s.AssertChar( 21 ) )
				{
					s.iPos += 21;
					result.m_SHORT_NAME_FRAGMENTS = BSW_TIMING_EVENTSHORT_NAME_FRAGMENTS.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 23 );
						//"</SHORT-NAME-FRAGMENTS>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0052004F00480053L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x0041004E002D0054L | *(long*) ( s.Buf + s.iPos + 10 ) - 0x0046002D0045004DL | *(long*) ( s.Buf + s.iPos + 14 ) - 0x004D004700410052L | *(long*) ( s.Buf + s.iPos + 18 ) - 0x00530054004E0045L ) != 0 )
						{
							s.ScanEndTagError( "SHORT-NAME-FRAGMENTS" );
						}
						s.iPos += 22;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<LONG-NAME" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "LONG-NAME";
				// Eleven characters: '<', the nine-character name LONG-NAME, and the position
				// AssertChar checks at offset 10.
				s.AssertLength( 11 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'O' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0047004E004F004CL | *(long*) ( s.Buf + s.iPos + 5 ) - 0x004D0041004E002DL | (uint) ( *(ushort*) ( s.Buf + s.iPos + 9 ) - 'E' ) ) == 0 && s.AssertChar( 10 ) )
				{
					s.iPos += 10;
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 12 );
						//"</LONG-NAME>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0047004E004F004CL | *(long*) ( s.Buf + s.iPos + 6 ) - 0x004D0041004E002DL | (uint) ( *(ushort*) ( s.Buf + s.iPos + 10 ) - 'E' ) ) != 0 )
						{
							s.ScanEndTagError( "LONG-NAME" );
						}
						s.iPos += 11;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<DESC" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "DESC";
				s.AssertLength( 6 );

				// DESC is short enough for one long read to compare the whole name, after the '<'
				// and 'E' filter.
				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'E' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0043005300450044L ) == 0 && s.AssertChar( 5 ) )
				{
					s.iPos += 5;
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 7 );
						//"</DESC>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0043005300450044L ) != 0 )
						{
							s.ScanEndTagError( "DESC" );
						}
						s.iPos += 6;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<CATEGORY" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "CATEGORY";
				s.AssertLength( 10 );

				// The optional blocks below all follow the same pattern. They skip whitespace,
				// push the name, and require length as '<' plus the name plus one. They compare
				// the name, call the child FromXml, and match the closing tag only when the child
				// reports it.
				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'A' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0045005400410043L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x00590052004F0047L ) == 0 && s.AssertChar( 9 ) )
				{
					s.iPos += 9;
					result.m_CATEGORY = CATEGORY_STRING.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 11 );
						//"</CATEGORY>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0045005400410043L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x00590052004F0047L ) != 0 )
						{
							s.ScanEndTagError( "CATEGORY" );
						}
						s.iPos += 10;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<ADMIN-DATA" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "ADMIN-DATA";
				s.AssertLength( 12 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'D' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0049004D00440041L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x00410044002D004EL | *(uint*) ( s.Buf + s.iPos + 9 ) - 0x00410054u ) == 0 && s.AssertChar( 11 ) )
				{
					s.iPos += 11;
					// The global-qualified type name is used when the child is parsed; the
					// resulting object goes into m_ADMIN_DATA.
					result.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 13 );
						//"</ADMIN-DATA>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0049004D00440041L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x00410044002D004EL | *(uint*) ( s.Buf + s.iPos + 10 ) - 0x00410054u ) != 0 )
						{
							s.ScanEndTagError( "ADMIN-DATA" );
						}
						s.iPos += 12;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<INTRODUCTION" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "INTRODUCTION";
				s.AssertLength( 14 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'N' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x00520054004E0049L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x004300550044004FL | *(long*) ( s.Buf + s.iPos + 9 ) - 0x004E004F00490054L ) == 0 && s.AssertChar( 13 ) )
				{
					s.iPos += 13;
					// If INTRODUCTION appears before CATEGORY or ADMIN-DATA in the input, those
					// earlier tests have already been passed. A later occurrence of those children
					// is then not matched by any block here.
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 15 );
						//"</INTRODUCTION>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x00520054004E0049L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x004300550044004FL | *(long*) ( s.Buf + s.iPos + 10 ) - 0x004E004F00490054L ) != 0 )
						{
							s.ScanEndTagError( "INTRODUCTION" );
						}
						s.iPos += 14;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<ANNOTATIONS" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "ANNOTATIONS";
				s.AssertLength( 13 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'N' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x004F004E004E0041L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x0049005400410054L | *(uint*) ( s.Buf + s.iPos + 9 ) - 0x004E004Fu | (uint) ( *(ushort*) ( s.Buf + s.iPos + 11 ) - 'S' ) ) == 0 && s.AssertChar( 12 ) )
				{
					s.iPos += 12;
					// ANNOTATIONS is parsed by its own type and stored whole; this method does not
					// look at its content.
					result.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 14 );
						//"</ANNOTATIONS>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x004F004E004E0041L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x0049005400410054L | *(uint*) ( s.Buf + s.iPos + 10 ) - 0x004E004Fu | (uint) ( *(ushort*) ( s.Buf + s.iPos + 12 ) - 'S' ) ) != 0 )
						{
							s.ScanEndTagError( "ANNOTATIONS" );
						}
						s.iPos += 13;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<ACTIVATION-REASON-REPRESENTATION-REF" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "ACTIVATION-REASON-REPRESENTATION-REF";
				// This is the longest child name here: '<', 36 name characters, and one following
				// character, so 38 characters must be available.
				s.AssertLength( 38 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'C' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0049005400430041L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x0049005400410056L | *(long*) ( s.Buf + s.iPos + 9 ) - 0x0052002D004E004FL | *(long*) ( s.Buf + s.iPos + 13 ) - 0x004F005300410045L | *(long*) ( s.Buf + s.iPos + 17 ) - 0x00450052002D004EL | *(long*) ( s.Buf + s.iPos + 21 ) - 0x0053004500520050L | *(long*) ( s.Buf + s.iPos + 25 ) - 0x00410054004E0045L | *(long*) ( s.Buf + s.iPos + 29 ) - 0x004E004F00490054L | *(long*) ( s.Buf + s.iPos + 33 ) - 0x004600450052002DL ) == 0 && s.AssertChar( 37 ) )
				{
					s.iPos += 37;
					// Like every other child in this method, the reference object is created only
					// when its start tag is matched; otherwise the field keeps its default null.
					result.m_ACTIVATION_REASON_REPRESENTATION_REF = BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 39 );
						//"</ACTIVATION-REASON-REPRESENTATION-REF>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0049005400430041L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x0049005400410056L | *(long*) ( s.Buf + s.iPos + 10 ) - 0x0052002D004E004FL | *(long*) ( s.Buf + s.iPos + 14 ) - 0x004F005300410045L | *(long*) ( s.Buf + s.iPos + 18 ) - 0x00450052002D004EL | *(long*) ( s.Buf + s.iPos + 22 ) - 0x0053004500520050L | *(long*) ( s.Buf + s.iPos + 26 ) - 0x00410054004E0045L | *(long*) ( s.Buf + s.iPos + 30 ) - 0x004E004F00490054L | *(long*) ( s.Buf + s.iPos + 34 ) - 0x004600450052002DL ) != 0 )
						{
							s.ScanEndTagError( "ACTIVATION-REASON-REPRESENTATION-REF" );
						}
						s.iPos += 38;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<CONTEXT-LIMITATION-REFS" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "CONTEXT-LIMITATION-REFS";
				// Twenty-five characters: '<', the 23-character name, and the position AssertChar
				// checks at offset 24.
				s.AssertLength( 25 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'O' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0054004E004F0043L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x002D005400580045L | *(long*) ( s.Buf + s.iPos + 9 ) - 0x0049004D0049004CL | *(long*) ( s.Buf + s.iPos + 13 ) - 0x0049005400410054L | *(long*) ( s.Buf + s.iPos + 17 ) - 0x0052002D004E004FL | *(uint*) ( s.Buf + s.iPos + 21 ) - 0x00460045u | (uint) ( *(ushort*) ( s.Buf + s.iPos + 23 ) - 'S' ) ) == 0 && s.AssertChar( 24 ) )
				{
					s.iPos += 24;
					result.m_CONTEXT_LIMITATION_REFS = BSW_TIMING_EVENTCONTEXT_LIMITATION_REFS.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 26 );
						//"</CONTEXT-LIMITATION-REFS>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0054004E004F0043L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x002D005400580045L | *(long*) ( s.Buf + s.iPos + 10 ) - 0x0049004D0049004CL | *(long*) ( s.Buf + s.iPos + 14 ) - 0x0049005400410054L | *(long*) ( s.Buf + s.iPos + 18 ) - 0x0052002D004E004FL | *(uint*) ( s.Buf + s.iPos + 22 ) - 0x00460045u | (uint) ( *(ushort*) ( s.Buf + s.iPos + 24 ) - 'S' ) ) != 0 )
						{
							s.ScanEndTagError( "CONTEXT-LIMITATION-REFS" );
						}
						s.iPos += 25;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<DISABLED-IN-MODE-IREFS" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "DISABLED-IN-MODE-IREFS";
				// Twenty-four characters: '<', the 22-character name, and the position AssertChar
				// checks at offset 23.
				s.AssertLength( 24 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'I' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0041005300490044L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x00440045004C0042L | *(long*) ( s.Buf + s.iPos + 9 ) - 0x002D004E0049002DL | *(long*) ( s.Buf + s.iPos + 13 ) - 0x00450044004F004DL | *(long*) ( s.Buf + s.iPos + 17 ) - 0x004500520049002DL | *(uint*) ( s.Buf + s.iPos + 21 ) - 0x00530046u ) == 0 && s.AssertChar( 23 ) )
				{
					s.iPos += 23;
					result.m_DISABLED_IN_MODE_IREFS = BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 25 );
						//"</DISABLED-IN-MODE-IREFS>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0041005300490044L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x00440045004C0042L | *(long*) ( s.Buf + s.iPos + 10 ) - 0x002D004E0049002DL | *(long*) ( s.Buf + s.iPos + 14 ) - 0x00450044004F004DL | *(long*) ( s.Buf + s.iPos + 18 ) - 0x004500520049002DL | *(uint*) ( s.Buf + s.iPos + 22 ) - 0x00530046u ) != 0 )
						{
							s.ScanEndTagError( "DISABLED-IN-MODE-IREFS" );
						}
						s.iPos += 24;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<STARTS-ON-EVENT-REF" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "STARTS-ON-EVENT-REF";
				// Twenty-one characters: '<', the 19-character name, and the position AssertChar
				// checks at offset 20.
				s.AssertLength( 21 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'T' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0052004100540053L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x004F002D00530054L | *(long*) ( s.Buf + s.iPos + 9 ) - 0x00560045002D004EL | *(long*) ( s.Buf + s.iPos + 13 ) - 0x002D0054004E0045L | *(uint*) ( s.Buf + s.iPos + 17 ) - 0x00450052u | (uint) ( *(ushort*) ( s.Buf + s.iPos + 19 ) - 'F' ) ) == 0 && s.AssertChar( 20 ) )
				{
					s.iPos += 20;
					result.m_STARTS_ON_EVENT_REF = BSW_TIMING_EVENTSTARTS_ON_EVENT_REF.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 22 );
						//"</STARTS-ON-EVENT-REF>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0052004100540053L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x004F002D00530054L | *(long*) ( s.Buf + s.iPos + 10 ) - 0x00560045002D004EL | *(long*) ( s.Buf + s.iPos + 14 ) - 0x002D0054004E0045L | *(uint*) ( s.Buf + s.iPos + 18 ) - 0x00450052u | (uint) ( *(ushort*) ( s.Buf + s.iPos + 20 ) - 'F' ) ) != 0 )
						{
							s.ScanEndTagError( "STARTS-ON-EVENT-REF" );
						}
						s.iPos += 21;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<VARIATION-POINT" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "VARIATION-POINT";
				// Seventeen characters: '<', the fifteen-character name, and the position
				// AssertChar checks at offset 16.
				s.AssertLength( 17 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'A' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0049005200410056L | *(long*) ( s.Buf + s.iPos + 5 ) - 0x004F004900540041L | *(long*) ( s.Buf + s.iPos + 9 ) - 0x004F0050002D004EL | *(uint*) ( s.Buf + s.iPos + 13 ) - 0x004E0049u | (uint) ( *(ushort*) ( s.Buf + s.iPos + 15 ) - 'T' ) ) == 0 && s.AssertChar( 16 ) )
				{
					s.iPos += 16;
					result.m_VARIATION_POINT = VARIATION_POINT.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 18 );
						//"</VARIATION-POINT>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0049005200410056L | *(long*) ( s.Buf + s.iPos + 6 ) - 0x004F004900540041L | *(long*) ( s.Buf + s.iPos + 10 ) - 0x004F0050002D004EL | *(uint*) ( s.Buf + s.iPos + 14 ) - 0x004E0049u | (uint) ( *(ushort*) ( s.Buf + s.iPos + 16 ) - 'T' ) ) != 0 )
						{
							s.ScanEndTagError( "VARIATION-POINT" );
						}
						s.iPos += 17;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;

				s.SkipWhiteSpace();
				//checking tag beginning: "<PERIOD" - optional
				++s.iStackPtr;
				s.aScanStack[s.iStackPtr] = "PERIOD";
				// PERIOD is the last child tested. Any child left over, or out of order, remains
				// in the input for the caller's closing-tag comparison to meet.
				s.AssertLength( 8 );

				if( *(ushort*) ( s.Buf + s.iPos ) == '<' && *(ushort*) ( s.Buf + s.iPos + 2 ) == 'E' && ( *(long*) ( s.Buf + s.iPos + 1 ) - 0x0049005200450050L | *(uint*) ( s.Buf + s.iPos + 5 ) - 0x0044004Fu ) == 0 && s.AssertChar( 7 ) )
				{
					s.iPos += 7;
					// The parsed time value is stored as is; this method does not check it for
					// range or sign.
					result.m_PERIOD = TIME_VALUE.FromXml( s , out var bScanValueTag );
					if( bScanValueTag )
					{
						s.AssertLength( 9 );
						//"</PERIOD>"
						if( ( *(uint*) ( s.Buf + s.iPos ) - 0x002F003Cu | *(long*) ( s.Buf + s.iPos + 2 ) - 0x0049005200450050L | *(uint*) ( s.Buf + s.iPos + 6 ) - 0x0044004Fu ) != 0 )
						{
							s.ScanEndTagError( "PERIOD" );
						}
						s.iPos += 8;
						if( *(ushort*) ( s.Buf + s.iPos ) == '>' ) //reduce call overhead
						{
							++s.iPos;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				--s.iStackPtr;
				// Whitespace after the last child is consumed, so the caller's end-tag check
				// starts directly at '<'.
				s.SkipWhiteSpace();
			}
			else
			{
				// The self-closing path also skips trailing whitespace, so the scanner is left in
				// the same state as on the content path.
				s.SkipWhiteSpace();
			}

			// The result holds every attribute and child that was found. Anything not present
			// stays null, and SHORT-NAME is null only when no content was scanned.
			return result;
		}
	}
}
