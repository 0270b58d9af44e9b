/*
 * Reads and writes two XML element types: a container holding a list of child fragment elements,
 * and a reference element with a required DEST enum attribute, optional string attributes and text
 * content. Writing goes through XmlStreamWriter, and each Write first sizes a reservation with
 * Ensure. FromXml(string) wraps the text in an XmlStreamScanner and hands off to the scanner
 * overload. That overload reads tags by comparing raw characters through pointer casts, moving the
 * scanner's shared position i, depth d and current tag and attribute names. Its bScanEndTag flag
 * tells the caller whether a closing tag still has to be consumed.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
	{
		public class DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS
			{
				/// <summary>
				/// Stays null until the first child is parsed, so an element with no children
				/// leaves it null.
				/// </summary>
				protected List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
				public List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
				
				public void ToXml( ValreRex . Xml . Helper . XmlStreamWriter sbXml , string sTag )
					{
						Guard . Check( );
						Write( sbXml , sTag );
						// Write ends at the end tag, and only this public entry adds the trailing
						// line break.
						sbXml . Append_( '\r' , '\n' );
					}
				internal void Write( ValreRex . Xml . Helper . XmlStreamWriter sbXml , string sTag )
					{
						// For example, the tag "SHORT-NAME-FRAGMENTS" (20 chars) reserves 25
						// chars: five more than the name.
						int nsbXmlLengthAfter = 5 + sTag . Length;
						sbXml . Ensure( ( uint ) nsbXmlLengthAfter );
						sbXml . Append_( '<' );
						sbXml . Append_( sTag );
						sbXml . Append_( '>' , '\r' , '\n' );
						// Null entries are skipped, so they are dropped from the output and do not
						// come back when it is read again.
						if( m_SHORT_NAME_FRAGMENT != null )
							foreach( SHORT_NAME_FRAGMENT i1 in m_SHORT_NAME_FRAGMENT )
									if( i1 != null ) i1 . ToXml( sbXml , "SHORT-NAME-FRAGMENT" , "SHORT-NAME-FRAGMENT" );
						sbXml . AppendEndTag( sTag );
					}
				public static DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml( string sXml )
					{
						Guard . Check( );
						// The scanner is disposed on return, and the end-tag flag is discarded
						// because a standalone parse has no enclosing reader to finish the closing
						// tag.
						using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml , "SHORT-NAME-FRAGMENTS" , false ) )
							return FromXml( s , out bool bScanEndTag );
					}
				internal static unsafe DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
					{
						// The raw buffer pointer is cached once, and every later match reads from
						// it at offset s.i.
						char * pXml = s . pXml;
						DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS( );
						bScanEndTag = true;
						// A plain '>' means the start tag is complete and has content. Otherwise
						// ScanTagEnd decides, and a false result leaves the element with no
						// children.
						if( ( pXml [ s . i ] ) == '>' )
							{
								s . i += 1;
							}
						else
							{
								bScanEndTag = s . ScanTagEnd( );
							}
						if( bScanEndTag )
							{
								// Pushes the child name onto the scanner's tag stack for error
								// reporting. The matching d-- after the loop pops it.
								s . d++;
								s . sCurrentTag [ s . d ] = "SHORT-NAME-FRAGMENT";
								while( true )
									{
										s . SkipSpacesFast( );
										// Makes sure 21 chars are readable before the multi-char
										// pointer reads below.
										s . EnsureAvailable( 21 );
										// Compares the next characters against packed constants in
										// a single OR of differences. Any mismatch, or a name that
										// runs on past 20 chars, ends the child loop.
										if( * ( ( ushort * ) ( pXml + s . i ) ) != 60 || * ( ( ushort * ) ( pXml + s . i + 1 ) ) != 83 || ( ( * ( ( long * ) ( pXml + s . i + 1 ) ) - 23081287397408851 ) | ( * ( ( long * ) ( pXml + s . i + 5 ) ) - 18296208496590932 ) | ( * ( ( long * ) ( pXml + s . i + 9 ) ) - 19703441647796301 ) | ( * ( ( long * ) ( pXml + s . i + 13 ) ) - 21673878153658450 ) | ( long ) ( * ( ( uint * ) ( pXml + s . i + 17 ) ) - 5111877u ) | ( long ) ( uint ) ( * ( ( ushort * ) ( pXml + s . i + 19 ) ) - 84 ) ) != 0 || ( ! s . CheckNameEnd( 20 ) ) ) break;
										s . i += 20;
										if( o . m_SHORT_NAME_FRAGMENT == null ) o . m_SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT >( );
										// The child parser consumes the child's start tag and
										// content. If it reports b0 true, this method must match
										// the child's closing tag itself.
										o . m_SHORT_NAME_FRAGMENT . Add( ValreRex . ASLL . SHORT_NAME_FRAGMENT . FromXml( s , out bool b0 ) );
										if( b0 )
											{
												s . EnsureAvailable( 22 );
												// Checks 22 chars of the child's closing tag against
												// constants. A mismatch raises ScanEndTagError with
												// the child name.
												if( ( ( long ) ( * ( ( uint * ) ( pXml + s . i ) ) - 3080252u ) | ( * ( ( long * ) ( pXml + s . i + 2 ) ) - 23081287397408851 ) | ( * ( ( long * ) ( pXml + s . i + 6 ) ) - 18296208496590932 ) | ( * ( ( long * ) ( pXml + s . i + 10 ) ) - 19703441647796301 ) | ( * ( ( long * ) ( pXml + s . i + 14 ) ) - 21673878153658450 ) | ( long ) ( * ( ( uint * ) ( pXml + s . i + 18 ) ) - 5111877u ) | ( long ) ( uint ) ( * ( ( ushort * ) ( pXml + s . i + 20 ) ) - 84 ) ) != 0 ) s . ScanEndTagError( "SHORT-NAME-FRAGMENT" );
												s . i += 21;
												// After the 21 matched chars the tag must close
												// immediately. Anything else goes to
												// ScanTagCloseError.
												if( ( pXml [ s . i ] ) == '>' )
													{
														s . i += 1;
													}
												else
													{
														s . ScanTagCloseError( );
													}
											}
									}
								// Shrinks the list's capacity to its count once parsing is done.
								if( o . m_SHORT_NAME_FRAGMENT != null )
										o . m_SHORT_NAME_FRAGMENT . TrimExcess( );
								s . d--;
								s . SkipSpacesFast( );
							}
						else
							{
								// A start tag with no content still needs the whitespace after it
								// skipped, so the caller sees the next token.
								s . SkipSpacesFast( );
							}
						return o;
					}
			}
		public class DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF : ARRefBase
			{
				/// <summary>
				/// Parsed from the required DEST attribute, and cast to and from int when indexing
				/// the name table.
				/// </summary>
				protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
				public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
				
				/// <summary>
				/// Text content. It stays null for an element that closes without content, and then
				/// Write puts nothing between the tags.
				/// </summary>
				protected string m_Value;
				public string Value { get { return m_Value; } set { m_Value = value; } }
				
				public override void ToXml( ValreRex . Xml . Helper . XmlStreamWriter sbXml , string sTag , string sType )
					{
						Guard . Check( );
						Write( sbXml , sTag , sType );
						sbXml . Append_( '\r' , '\n' );
					}
				internal void Write( ValreRex . Xml . Helper . XmlStreamWriter sbXml , string sTag , string sType )
					{
						// Each optional string reserves 8 per char to leave room for escaping.
						// With the tag "DIAGNOSTIC-DATA-ELEMENT-REF" (27 chars) and every optional
						// string null this gives 5+27+8+23+5+5+8+19+9+74+12 = 195.
						int nsbXmlLengthAfter = 5 + sTag . Length + 8 + 23 + 5 + ( m_S != null ? m_S . Length * 8 : 0 ) + 5 + ( m_T != null ? m_T . Length * 8 : 0 ) + 8 + ( m_BASE != null ? m_BASE . Length * 8 : 0 ) + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE . Length * 8 : 0 ) + 9 + ( m_INDEX != null ? m_INDEX . Length * 8 : 0 ) + 74 + 12;
						sbXml . Ensure( ( uint ) nsbXmlLengthAfter );
						sbXml . Append_( '<' );
						sbXml . Append_( sTag );
						// xsi:type is written only when the caller's expected type name differs
						// from this class's element type.
						if( sType != "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF" )
								sbXml . Append_( " xsi:type=\"DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF\"" );
						sbXml . Append_( " DEST=\"" );
						// Only enum values below 1 are looked up in the name table. For larger
						// values the DEST attribute is written with empty quotes.
						if( ( int ) m_DEST < 1 ) sbXml . AppendEnumName( DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUMe . DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUMsn [ ( int ) m_DEST ] );
						sbXml . Append_( '"' );
						// Each optional attribute is written only when its string is non-null, so
						// an empty string still produces an attribute.
						if( m_S != null )
							{
								sbXml . Append_( " S=\"" );
								sbXml . AppendEscaped( m_S );
								sbXml . Append_( '"' );
							}
						if( m_T != null )
							{
								sbXml . Append_( " T=\"" );
								sbXml . AppendEscaped( m_T );
								sbXml . Append_( '"' );
							}
						if( m_BASE != null )
							{
								sbXml . Append_( " BASE=\"" );
								sbXml . AppendEscaped( m_BASE );
								sbXml . Append_( '"' );
							}
						if( m_BLUEPRINT_VALUE != null )
							{
								sbXml . Append_( " BLUEPRINT-VALUE=\"" );
								sbXml . AppendEscaped( m_BLUEPRINT_VALUE );
								sbXml . Append_( '"' );
							}
						if( m_INDEX != null )
							{
								sbXml . Append_( " INDEX=\"" );
								sbXml . AppendEscaped( m_INDEX );
								sbXml . Append_( '"' );
							}
						sbXml . Append_( '>' );
						if( m_Value != null )
								sbXml . AppendEscaped( m_Value );
						sbXml . AppendEndTag( sTag );
					}
				public static DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF FromXml( string sXml )
					{
						Guard . Check( );
						using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml , "DIAGNOSTIC-DATA-ELEMENT-REF" , false ) )
							return FromXml( s , out bool bScanEndTag );
					}
				internal static unsafe DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF FromXml( global::Native.XmlStreamScanner s , out bool bScanEndTag )
					{
						char * pXml = s . pXml;
						DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF o = new DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF( );
						bool bAttrDestScanned = false;
						bool bAttrSScanned = false;
						bool bAttrTScanned = false;
						bool bAttrBASEScanned = false;
						bool bAttrBLUEPRINT_VALUEScanned = false;
						bool bAttrINDEXScanned = false;
						// Attributes may come in any order. Each branch that matches advances past
						// the name, reads the value and continues the loop, and the name is set
						// before each test so errors raised while scanning can report it.
						while( true )
							{
								s . SkipSpacesFast( );
								s . EnsureAvailable( 16 );
								s . sCurrentAttributeName = "DEST";
								// A single-ushort test at offset 1 rejects most non-matches
								// cheaply before the wider comparison runs.
								if( * ( ( ushort * ) ( pXml + s . i + 1 ) ) == 69 && ( ( * ( ( long * ) ( pXml + s . i ) ) - 23644254530502724 ) | ( long ) ( uint ) ( * ( ( ushort * ) ( pXml + s . i + 4 ) ) - 61 ) ) == 0 )
									{
										s . i += 5;
										// A second occurrence of the same attribute throws
										// AttributeDuplicate, with the current line number.
										if( bAttrDestScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeDuplicate , "DEST" , s . nCurrentLine );
										o . m_DEST = ( DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM ) s . GetEnumValue( DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUMe . DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUMsn );
										bAttrDestScanned = true;
										continue;
									}
								s . sCurrentAttributeName = "S";
								// A one-letter name is matched with one 32-bit read of its char
								// and the following char. That is why the scanner advances by 2.
								if( * ( ( uint * ) ( pXml + s . i ) ) == 3997779u )
									{
										s . i += 2;
										if( bAttrSScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeDuplicate , "S" , s . nCurrentLine );
										o . m_S = s . ScanAttrValue( );
										bAttrSScanned = true;
										continue;
									}
								s . sCurrentAttributeName = "T";
								if( * ( ( uint * ) ( pXml + s . i ) ) == 3997780u )
									{
										s . i += 2;
										if( bAttrTScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeDuplicate , "T" , s . nCurrentLine );
										o . m_T = s . ScanAttrValue( );
										bAttrTScanned = true;
										continue;
									}
								s . sCurrentAttributeName = "BASE";
								if( * ( ( ushort * ) ( pXml + s . i + 1 ) ) == 65 && ( ( * ( ( long * ) ( pXml + s . i ) ) - 19422129879580738 ) | ( long ) ( uint ) ( * ( ( ushort * ) ( pXml + s . i + 4 ) ) - 61 ) ) == 0 )
									{
										s . i += 5;
										if( bAttrBASEScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeDuplicate , "BASE" , s . nCurrentLine );
										o . m_BASE = s . ScanAttrValue( );
										bAttrBASEScanned = true;
										continue;
									}
								s . sCurrentAttributeName = "BLUEPRINT-VALUE";
								if( * ( ( ushort * ) ( pXml + s . i + 1 ) ) == 76 && ( ( * ( ( long * ) ( pXml + s . i ) ) - 19422138470236226 ) | ( * ( ( long * ) ( pXml + s . i + 4 ) ) - 21955361721417808 ) | ( * ( ( long * ) ( pXml + s . i + 8 ) ) - 18296242856329300 ) | ( * ( ( long * ) ( pXml + s . i + 12 ) ) - 17170269937664076 ) ) == 0 )
									{
										s . i += 16;
										if( bAttrBLUEPRINT_VALUEScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeDuplicate , "BLUEPRINT-VALUE" , s . nCurrentLine );
										o . m_BLUEPRINT_VALUE = s . ScanAttrValue( );
										bAttrBLUEPRINT_VALUEScanned = true;
										continue;
									}
								s . sCurrentAttributeName = "INDEX";
								if( * ( ( ushort * ) ( pXml + s . i + 1 ) ) == 78 && ( ( * ( ( long * ) ( pXml + s . i ) ) - 19422065455923273 ) | ( long ) ( * ( ( uint * ) ( pXml + s . i + 4 ) ) - 3997784u ) ) == 0 )
									{
										s . i += 6;
										if( bAttrINDEXScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeDuplicate , "INDEX" , s . nCurrentLine );
										o . m_INDEX = s . ScanAttrValue( );
										bAttrINDEXScanned = true;
										continue;
									}
								// Leaves the loop at the end of the start tag. Any other attribute
								// goes to ScanAttrUnknown, and the loop continues.
								if( ( * ( ( ushort * ) ( pXml + s . i ) ) == 62 ) || ( ( * ( ( ushort * ) ( pXml + s . i ) ) == 47 ) && ( * ( ( ushort * ) ( pXml + s . i + 1 ) ) ) == 62 ) )
										break;
								s . ScanAttrUnknown( );
							}
						s . sCurrentAttributeName = null;
						// DEST is mandatory. When it is missing the error names the element type,
						// not the attribute.
						if( ! bAttrDestScanned ) throw new ValreRex . Xml . Helper . XmlScanException( ValreRex . Xml . Helper . Error . AttributeMissing , "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF" , s . nCurrentLine );
						bScanEndTag = true;
						if( ( pXml [ s . i ] ) == '>' )
							{
								s . i += 1;
							}
						else
							{
								// ScanSimpleTagEnd returning false means the element closed with
								// no text, so m_Value stays null.
								bScanEndTag = s . ScanSimpleTagEnd( );
							}
						if( bScanEndTag )
							{
								string _ScanCharsData_0 = s . ScanCharsData( );
								// The full text is what ScanCharsData returns joined to what
								// ScanCharsDataFast returns. The closing tag is left for the
								// caller because bScanEndTag is true here.
								o . m_Value = _ScanCharsData_0 + s . ScanCharsDataFast( );
								s . SkipSpacesFast( );
							}
						else
							{
								s . SkipSpacesFast( );
							}
						return o;
					}
			}
	}
