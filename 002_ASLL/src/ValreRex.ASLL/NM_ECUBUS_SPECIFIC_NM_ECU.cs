/*
 * Reads and writes two XML elements through a character scanner and a stream writer.
 * NM_ECUBUS_SPECIFIC_NM_ECU holds one child object in Choice and writes it under one of four child
 * tags, picked by the child's runtime type. Its reader tests the scanner position against those
 * four tags in a fixed order and keeps the one it finds. NM_ECUECU_INSTANCE_REF carries a
 * mandatory DEST attribute, five optional string attributes and text content; its reader accepts
 * attributes in any order. Both readers take a scanner sitting just past the element name, report
 * through bScanEndTag whether content follows, and leave the closing tag for the caller to match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_ECUBUS_SPECIFIC_NM_ECU;
using ValreRex.ASLL;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL{
	/// <summary>
	/// NM_ECUBUS_SPECIFIC_NM_ECU
	/// </summary>
	public partial class NM_ECUBUS_SPECIFIC_NM_ECU{
		/// <summary>
		/// The single child this element wraps; WriteXml recognises only CAN_NM_ECU,
		/// FLEXRAY_NM_ECU, J_1939_NM_ECU and UDP_NM_ECU, so a null or any other type gives an
		/// element with no child.
		/// </summary>
		protected ARObjectBase m_Choice;

		public ARObjectBase Choice{
			get { return m_Choice; }
			set { m_Choice = value; }
	}

		#region XML serialization members
		
		public void ToXml( XmlStreamWriter sbXml, string sTag )
		{
			//@#ASLL.Debugging
			DebugSupport.Instance.Enter();
			// WriteXml leaves the writer right after the end tag; ToXml adds the CR LF.
			WriteXml( sbXml, sTag );
			sbXml.Append( '\r', '\n' );
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag )
		{
			// Reserves room for '<', the tag, '>' and the CR LF written next.
			uint nCapacity = (uint)( 5 + sTag.Length );
			sbXml.EnsureCapacity( nCapacity );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			sbXml.Append( '>', '\r', '\n' );
			// Each cast is null unless m_Choice has that type; a matching branch writes the child
			// under that type's tag, and a null or unmatched choice writes nothing between the
			// tags.
			CAN_NM_ECU CAN_NM_ECU = m_Choice as CAN_NM_ECU;
			if ( CAN_NM_ECU != null )
				CAN_NM_ECU.ToXml( sbXml, "CAN-NM-ECU", "CAN-NM-ECU" );
			FLEXRAY_NM_ECU FLEXRAY_NM_ECU = m_Choice as FLEXRAY_NM_ECU;
			if ( FLEXRAY_NM_ECU != null )
				FLEXRAY_NM_ECU.ToXml( sbXml, "FLEXRAY-NM-ECU", "FLEXRAY-NM-ECU" );
			J_1939_NM_ECU J_1939_NM_ECU = m_Choice as J_1939_NM_ECU;
			if ( J_1939_NM_ECU != null )
				J_1939_NM_ECU.ToXml( sbXml, "J-1939-NM-ECU", "J-1939-NM-ECU" );
			UDP_NM_ECU UDP_NM_ECU = m_Choice as UDP_NM_ECU;
			if ( UDP_NM_ECU != null )
				UDP_NM_ECU.ToXml( sbXml, "UDP-NM-ECU", "UDP-NM-ECU" );
			// The element is closed even when no child was written.
			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// Construct an instance of NM_ECUBUS_SPECIFIC_NM_ECU from XML.
		/// </summary>
		/// <param name="sXml">XML string.</param>
		public static NM_ECUBUS_SPECIFIC_NM_ECU FromXml( string sXml ) {
			//@#ASLL.Debugging
			DebugSupport.Instance.Enter();
			// The content flag from ReadXml is not needed here and is discarded.
			using ( XmlScanner scanner = new XmlScanner( sXml, "BUS-SPECIFIC-NM-ECU", false ) ){
				bool _bScanEndTag;
				return ReadXml( scanner, out _bScanEndTag );
			}
		}
		/// <summary>
		/// A '&gt;' at Position means content follows; otherwise s.Read() decides, and a false
		/// result returns an object whose Choice is null.
		/// </summary>
		internal static unsafe NM_ECUBUS_SPECIFIC_NM_ECU ReadXml( XmlScanner s, out bool bScanEndTag ) {
			NM_ECUBUS_SPECIFIC_NM_ECU _ret = new NM_ECUBUS_SPECIFIC_NM_ECU();
			//@#ASLL.ReadStart
			bScanEndTag = true;
			if ( s.Buffer[ s.Position ] == '>' ) 
				s.Position++; 
			else 
				bScanEndTag = s.Read();
			//@#ASLL.ReadEnd
			if ( bScanEndTag ) {
				s.SkipWhitespace();
				//@#ASLL.VariableArrayReferenceSetViaIndex
				ARObjectBase choice = null;
				// Each candidate name is pushed onto ElementStack one level deeper while it is
				// tested, and popped afterwards whether or not it matched.
				s.ElementDepth++;
				s.ElementStack[ s.ElementDepth ] = "CAN-NM-ECU";
				s.EnsureCapacity( 12 );
				// The first character is checked alone, then the next ones in 4-character and
				// 2-character pointer reads; OR-ing the differences gives zero only if every read
				// matches, and Match(11) must also accept before the branch runs. EnsureCapacity
				// above keeps these reads inside the buffered text.
				if ( s.Buffer[ s.Position ] == '<' && s.Buffer[ s.Position + 1 ] == 'C'
					&& ( *(long*)( s.Buffer + s.Position + 1 ) - 12666708963688515L
					| *(long*)( s.Buffer + s.Position + 5 ) - 19421966671609934L
					| *(uint*)( s.Buffer + s.Position + 9 ) - 5570627u ) == 0L
					&& s.Match( 11 ) ) {
					//@#ASLL.DecentElementAdvance
					s.Position+=11;
                    // Position has moved past '<CAN-NM-ECU', 11 characters, so the child reader
                    // starts at its attributes or '>'.
                    if ( choice != null )
						throw new XmlScanException( Error.DuplicatedChildElement, "CAN-NM-ECU", s.Location );
					bool bScanChildEnd;
					// The child reader consumes the child's attributes and content and reports
					// whether a closing tag follows.
					choice = CAN_NM_ECU.ReadXml( s, out bScanChildEnd );
					if ( bScanChildEnd ) {
						s.EnsureCapacity( 13 );
						// Expects '</CAN-NM-ECU', 12 characters, at Position; a mismatch is passed
						// to Discard with the tag name, then Position moves 12 and the final '>'
						// is taken directly or through SkipElementEnd.
						if ( ( *(uint*)( s.Buffer + s.Position ) - 3080252u
							| *(long*)( s.Buffer + s.Position + 2 ) - 12666708963688515L
							| *(long*)( s.Buffer + s.Position + 6 ) - 19421966671609934L
							| *(uint*)( s.Buffer + s.Position + 10 ) - 5570627u ) != 0L )
							s.Discard( "CAN-NM-ECU" );
						//@#ASLL.DecentElementAdvance
						s.Position+=12;
						//@#ASLL.ReadStart
						if ( s.Buffer[ s.Position ] == '>' ) 
							s.Position++; 
						else 
							s.SkipElementEnd();
						//@#ASLL.ReadEnd
					}
				}
				//@#ASLL.AutomaticChoiceDetectionForECU
				s.ElementDepth--;
				// Same pattern for FLEXRAY-NM-ECU: '<' plus 14 characters gives the 15 matched and
				// skipped, and '</' plus the name gives the 16 skipped at the closing tag.
				s.ElementDepth++;
				s.ElementStack[ s.ElementDepth ] = "FLEXRAY-NM-ECU";
				s.EnsureCapacity( 16 );
				if ( s.Buffer[ s.Position ] == '<' && s.Buffer[ s.Position + 1 ] == 'F'
					&& ( *(long*)( s.Buffer + s.Position + 1 ) - 24770094308261958L
					| *(long*)( s.Buffer + s.Position + 5 ) - 12666756208328786L
					| *(long*)( s.Buffer + s.Position + 9 ) - 19421966671609934L
					| *(uint*)( s.Buffer + s.Position + 13 ) - 5570627u ) == 0L
					&& s.Match( 15 ) ) {
					//@#ASLL.DecentElementAdvance
					s.Position+=15;
                    // choice is non-null here only if the CAN-NM-ECU branch already read a child.
                    // Because each tag is tested once in this order, DuplicatedChildElement fires
                    // only when a later candidate follows an earlier one.
                    if ( choice != null )
						throw new XmlScanException( Error.DuplicatedChildElement, "FLEXRAY-NM-ECU", s.Location );
					bool bScanChildEnd;
					choice = FLEXRAY_NM_ECU.ReadXml( s, out bScanChildEnd );
					if ( bScanChildEnd ) {
						s.EnsureCapacity( 17 );
						if ( ( *(uint*)( s.Buffer + s.Position ) - 3080252u
							| *(long*)( s.Buffer + s.Position + 2 ) - 24770094308261958L
							| *(long*)( s.Buffer + s.Position + 6 ) - 12666756208328786L
							| *(long*)( s.Buffer + s.Position + 10 ) - 19421966671609934L
							| *(uint*)( s.Buffer + s.Position + 14 ) - 5570627u ) != 0L )
							s.Discard( "FLEXRAY-NM-ECU" );
						//@#ASLL.DecentElementAdvance
						s.Position+=16;
						//@#ASLL.ReadStart
						if ( s.Buffer[ s.Position ] == '>' ) 
							s.Position++; 
						else 
							s.SkipElementEnd();
						//@#ASLL.ReadEnd
					}
				}
				//@#ASLL.AutomaticChoiceDetectionForECU
				s.ElementDepth--;
				s.ElementDepth++;
				s.ElementStack[ s.ElementDepth ] = "J-1939-NM-ECU";
				s.EnsureCapacity( 15 );
				// '<J-1939-NM-ECU' is 14 characters: three 4-character reads cover offsets 1 to
				// 12, so the final 'U' at offset 13 is compared on its own.
				if ( s.Buffer[ s.Position ] == '<' && s.Buffer[ s.Position + 1 ] == 'J'
					&& ( *(long*)( s.Buffer + s.Position + 1 ) - 16044284128854090L
					| *(long*)( s.Buffer + s.Position + 5 ) - 21955241460695091L
					| *(long*)( s.Buffer + s.Position + 9 ) - 18859119795306573L
					| (uint)( s.Buffer[ s.Position + 13 ] - 'U' ) ) == 0L
					&& s.Match( 14 ) ) {
					//@#ASLL.DecentElementAdvance
					s.Position+=14;
                    if ( choice != null )
						throw new XmlScanException( Error.DuplicatedChildElement, "J-1939-NM-ECU", s.Location );
					bool bScanChildEnd;
					choice = J_1939_NM_ECU.ReadXml( s, out bScanChildEnd );
					if ( bScanChildEnd ) {
						s.EnsureCapacity( 16 );
						if ( ( *(uint*)( s.Buffer + s.Position ) - 3080252u
							| *(long*)( s.Buffer + s.Position + 2 ) - 16044284128854090L
							| *(long*)( s.Buffer + s.Position + 6 ) - 21955241460695091L
							| *(long*)( s.Buffer + s.Position + 10 ) - 18859119795306573L
							| (uint)( s.Buffer[ s.Position + 14 ] - 'U' ) ) != 0L )
							s.Discard( "J-1939-NM-ECU" );
						//@#ASLL.DecentElementAdvance
						s.Position+=15;
						//@#ASLL.ReadStart
						if ( s.Buffer[ s.Position ] == '>' ) 
							s.Position++; 
						else 
							s.SkipElementEnd();
						//@#ASLL.ReadEnd
					}
				}
				//@#ASLL.AutomaticChoiceDetectionForECU
				s.ElementDepth--;
				// UDP-NM-ECU has the same length as CAN-NM-ECU, so the offsets 11 and 12 and the
				// capacities repeat.
				s.ElementDepth++;
				s.ElementStack[ s.ElementDepth ] = "UDP-NM-ECU";
				s.EnsureCapacity( 12 );
				if ( s.Buffer[ s.Position ] == '<' && s.Buffer[ s.Position + 1 ] == 'U'
					&& ( *(long*)( s.Buffer + s.Position + 1 ) - 12666717553819733L
					| *(long*)( s.Buffer + s.Position + 5 ) - 19421966671609934L
					| *(uint*)( s.Buffer + s.Position + 9 ) - 5570627u ) == 0L
					&& s.Match( 11 ) ) {
					//@#ASLL.DecentElementAdvance
					s.Position+=11;
                    // A choice read by any of the three earlier branches makes this a duplicate.
                    if ( choice != null )
						throw new XmlScanException( Error.DuplicatedChildElement, "UDP-NM-ECU", s.Location );
					bool bScanChildEnd;
					choice = UDP_NM_ECU.ReadXml( s, out bScanChildEnd );
					if ( bScanChildEnd ) {
						s.EnsureCapacity( 13 );
						if ( ( *(uint*)( s.Buffer + s.Position ) - 3080252u
							| *(long*)( s.Buffer + s.Position + 2 ) - 12666717553819733L
							| *(long*)( s.Buffer + s.Position + 6 ) - 19421966671609934L
							| *(uint*)( s.Buffer + s.Position + 10 ) - 5570627u ) != 0L )
							s.Discard( "UDP-NM-ECU" );
						//@#ASLL.DecentElementAdvance
						s.Position+=12;
						//@#ASLL.ReadStart
						if ( s.Buffer[ s.Position ] == '>' ) 
							s.Position++; 
						else 
							s.SkipElementEnd();
						//@#ASLL.ReadEnd
					}
				}
				//@#ASLL.AutomaticChoiceDetectionForECU
				s.ElementDepth--;
				//@#ASLL.DetectedChoice
				_ret.m_Choice = choice;
				//@#ASLL.ReadEnd
				s.SkipWhitespace();
			} else {
				//@#ASLL.ReadEnd
				s.SkipWhitespace();
			}
			// If the element had no content or no candidate tag matched, Choice stays null.
			return _ret;
		}
		#endregion
	};
	/// <summary>
	/// NM_ECUECU_INSTANCE_REF
	/// </summary>
	public partial class NM_ECUECU_INSTANCE_REF : ARRefBase{
		//@#ASLL.AutomaticAttributeDeclaration
		protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; stays null when it is read from an element without content.
		/// </summary>
		protected string m_Value;

		//@#ASLL.AutomaticAttributeDeclaration
		public ECU_INSTANCE__SUBTYPES_ENUM DEST {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value {
			get { return m_Value; }
			set { m_Value = value; }
		}

		#region XML serialization members
		//@#ASLL.DuplicateAbstractTag(base)
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			//@#ASLL.Debugging
			DebugSupport.Instance.Enter();
			// Writes this element, then a CR LF.
			WriteXml( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			//@#ASLL.CalculateRequiredCapacity(base.ToXml)
			uint nCapacity = (uint)( 5 + sTag.Length + 8 + 12 + 5 + ( m_S != null ? m_S.Length*8 : 0 ) + 5 + ( m_T != null ? m_T.Length*8 : 0 ) + 8 + ( m_BASE != null ? m_BASE.Length*8 : 0 ) + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0 ) + 9 + ( m_INDEX != null ? m_INDEX.Length*8 : 0 ) + 22 + 12 );
			// The estimate adds fixed room for the tag and attribute names, plus 8 per character
			// of each optional string that is present.
			sbXml.EnsureCapacity( nCapacity );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			//@#ASLL.AttributeValueAssignment
			//@#ASLL.TagWithConstantValueRemove
			if ( sType != "NM-ECUECU-INSTANCE-REF" )
				sbXml.Append( " xsi:type=\"NM-ECUECU-INSTANCE-REF\"" );
			//@#ASLL.AutomaticAttributeSerialization
			sbXml.Append( " DEST=\"" );
			// DEST is written as the table entry at index m_DEST. A value past ECU_INSTANCE leaves
			// DEST="" empty. ReadXml maps the name back with Lookup on the same table.
			if ( m_DEST <= ECU_INSTANCE__SUBTYPES_ENUM.ECU_INSTANCE )
				sbXml.AppendUnescaped( SerializationTables.EnumNames.EcuInstanceSubtypes[(int)m_DEST] );
			sbXml.Append( '"' );
			// Optional attributes are written only when non-null, in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX, each XML-encoded.
			if ( m_S != null ) {
				//@#ASLL.AttributeValueAssignment
				sbXml.Append( " S=\"" );
				sbXml.XmlEncodeAndAppend( m_S );
				sbXml.Append( '"' );
			}
			if ( m_T != null ) {
				//@#ASLL.AttributeValueAssignment
				sbXml.Append( " T=\"" );
				sbXml.XmlEncodeAndAppend( m_T );
				sbXml.Append( '"' );
			}
			if ( m_BASE != null ) {
				//@#ASLL.AttributeValueAssignment
				sbXml.Append( " BASE=\"" );
				sbXml.XmlEncodeAndAppend( m_BASE );
				sbXml.Append( '"' );
			}
			if ( m_BLUEPRINT_VALUE != null ) {
				//@#ASLL.AttributeValueAssignment
				sbXml.Append( " BLUEPRINT-VALUE=\"" );
				sbXml.XmlEncodeAndAppend( m_BLUEPRINT_VALUE );
				sbXml.Append( '"' );
			}
			if ( m_INDEX != null ) {
				//@#ASLL.AttributeValueAssignment
				sbXml.Append( " INDEX=\"" );
				sbXml.XmlEncodeAndAppend( m_INDEX );
				sbXml.Append( '"' );
			}
			//@#ASLL.DuplicateTag(base)
			sbXml.Append( '>' );
			//@#ASLL.VariableAssignment
			if ( m_Value != null )
				sbXml.XmlEncodeAndAppend( m_Value );
			// Without m_Value the element is still written with separate start and end tags.
			sbXml.AppendEndTag( sTag );
		}

		/// <summary>
		/// Construct an instance of NM_ECUECU_INSTANCE_REF from XML.
		/// </summary>
		/// <param name="sXml">XML string.</param>
		public static NM_ECUECU_INSTANCE_REF FromXml( string sXml ) {
			//@#ASLL.Debugging
			DebugSupport.Instance.Enter();
			// The scanner expects an ECU-INSTANCE-REF root, the tag this type is read under, not
			// its xsi:type name.
			using ( XmlScanner scanner = new XmlScanner( sXml, "ECU-INSTANCE-REF", false ) ){
				bool _bScanEndTag;
				return ReadXml( scanner, out _bScanEndTag );
			}
		}
		/// <summary>
		/// Each b flag below makes a repeated attribute throw DuplicatedAttribute, and bDEST also
		/// enforces that DEST is present.
		/// </summary>
		internal static unsafe NM_ECUECU_INSTANCE_REF ReadXml( XmlScanner s, out bool bScanEndTag ) {
			NM_ECUECU_INSTANCE_REF _ret = new NM_ECUECU_INSTANCE_REF();
			//@#ASLL.VariableAttributeDeclaration
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			while ( true ) {
				// The EnsureCapacity(16) that follows covers the longest test: BLUEPRINT-VALUE= is
				// 16 characters, offsets 0 to 15.
				s.SkipWhitespace();
				//@#ASLL.DecentAttributeHandling
				s.EnsureCapacity( 16 );
				// CurrentAttribute is set before each test and cleared after the loop.
				s.CurrentAttribute = "DEST";
				// DEST= is 5 characters, compared as one 4-character read plus the '=' at offset
				// 4; checking the second character first screens out other names.
				if ( s.Buffer[ s.Position + 1 ] == 'E'
					&& ( *(long*)( s.Buffer + s.Position ) - 23644254530502724L
					| (uint)( s.Buffer[ s.Position + 4 ] - '=' ) ) == 0L ) {
					//@#ASLL.DecentAttributeAdvance
					s.Position+=5;
					if ( bDEST )
						throw new XmlScanException( Error.DuplicatedAttribute, "DEST", s.Location );
					//@#ASLL.AutomaticAttributeDeserialization
					_ret.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM)s.Lookup( SerializationTables.EnumNames.EcuInstanceSubtypes );
					bDEST = true;
				} else {
					// S= and T= are 2 characters each, tested with a single 2-character read,
					// hence the advance of 2.
					s.CurrentAttribute = "S";
					//@#ASLL.VariableAttributeDeserialization
					if ( *(uint*)( s.Buffer + s.Position ) == 3997779u ) {
						//@#ASLL.DecentAttributeAdvance
						s.Position+=2;
						if ( bS )
							throw new XmlScanException( Error.DuplicatedAttribute, "S", s.Location );
						_ret.m_S = s.ReadAttribValue();
						bS = true;
					} else {
						s.CurrentAttribute = "T";
						if ( *(uint*)( s.Buffer + s.Position ) == 3997780u ) {
							//@#ASLL.DecentAttributeAdvance
							s.Position+=2;
							if ( bT )
								throw new XmlScanException( Error.DuplicatedAttribute, "T", s.Location );
							_ret.m_T = s.ReadAttribValue();
							bT = true;
						} else {
							s.CurrentAttribute = "BASE";
							if ( s.Buffer[ s.Position + 1 ] == 'A'
								&& ( *(long*)( s.Buffer + s.Position ) - 19422129879580738L
								| (uint)( s.Buffer[ s.Position + 4 ] - '=' ) ) == 0L ) {
								//@#ASLL.DecentAttributeAdvance
								s.Position+=5;
								if ( bBASE )
									throw new XmlScanException( Error.DuplicatedAttribute, "BASE", s.Location );
								_ret.m_BASE = s.ReadAttribValue();
								bBASE = true;
							} else {
								s.CurrentAttribute = "BLUEPRINT-VALUE";
								// BLUEPRINT-VALUE= is compared as four 4-character reads, hence
								// the advance of 16.
								if ( s.Buffer[ s.Position + 1 ] == 'L'
									&& ( *(long*)( s.Buffer + s.Position ) - 19422138470236226L
									| *(long*)( s.Buffer + s.Position + 4 ) - 21955361721417808L
									| *(long*)( s.Buffer + s.Position + 8 ) - 18296242856329300L
									| *(long*)( s.Buffer + s.Position + 12 ) - 17170269937664076L ) == 0L ) {
									//@#ASLL.DecentAttributeAdvance
									s.Position+=16;
									if ( bBLUEPRINT_VALUE )
										throw new XmlScanException( Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.Location );
									_ret.m_BLUEPRINT_VALUE = s.ReadAttribValue();
									bBLUEPRINT_VALUE = true;
								} else {
									s.CurrentAttribute = "INDEX";
									// INDEX= is 6 characters: one 4-character read and one
									// 2-character read.
									if ( s.Buffer[ s.Position + 1 ] == 'N'
										&& ( *(long*)( s.Buffer + s.Position ) - 19422065455923273L
										| *(uint*)( s.Buffer + s.Position + 4 ) - 3997784u ) == 0L ) {
										//@#ASLL.DecentAttributeAdvance
										s.Position+=6;
										if ( bINDEX )
											throw new XmlScanException( Error.DuplicatedAttribute, "INDEX", s.Location );
										_ret.m_INDEX = s.ReadAttribValue();
										bINDEX = true;
									} else {
										// No known attribute matched. '>' or '/>' ends the
										// attribute list; otherwise the unrecognised attribute is
										// passed over with SkipAttributeValue and the loop goes
										// on.
										if ( s.Buffer[ s.Position ] == '>'
											|| s.Buffer[ s.Position ] == '/'
											&& s.Buffer[ s.Position + 1 ] == '>' )
											break;
										s.SkipAttributeValue();
									}
								}
							}
						}
					}
				}
			}
			// After CurrentAttribute is cleared, a missing DEST is reported with this element's
			// type name.
			s.CurrentAttribute = null;
			//@#ASLL.MandatoryAttributeCheck
			if ( !bDEST )
				throw new XmlScanException( Error.MissingAttribute, "NM-ECUECU-INSTANCE-REF", s.Location );
			//@#ASLL.ReadStart
			bScanEndTag = true;
			// A '>' means text content follows; otherwise SkipAttributesEnd decides, and a false
			// result leaves m_Value null.
			if ( s.Buffer[ s.Position ] == '>' ) 
				s.Position++; 
			else 
				bScanEndTag = s.SkipAttributesEnd();
			//@#ASLL.ReadEnd
			if ( bScanEndTag ) {
				//@#ASLL.VariableAssignment
				string sValue = s.ReadElementValue();
				// The value is joined from ReadElementValue and ReadRemainingValue; the closing
				// tag is left for the caller.
				_ret.m_Value = sValue + s.ReadRemainingValue();
				s.SkipWhitespace();
			} else {
				s.SkipWhitespace();
			}
			return _ret;
		}
		#endregion
	};
}
