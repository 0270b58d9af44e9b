/*
 * Converts one mapping element between its XML text and an object of this class. ToXml writes the
 * attributes and child elements inherited from ARIdentifiable, then this class's own children,
 * each through that child type's own ToXml. FromXml_jhn reads them back with a hand-unrolled
 * scanner that compares raw input units against fixed constants read through pointers. Both
 * directions use the same fixed child order, SHORT-NAME first and VERIFICATION-HASH last, so the
 * writer and reader must be changed together. The public ToXml and FromXml call
 * ASLL_Const.InitializeValreRexToolbox before delegating to their internal workers, and the
 * internal workers do not call it themselves.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING;
using ValreRex.Xml.Helper;

#pragma warning disable

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds six fields of its own to the members of ARIdentifiable. S, T, UUID, SHORT-NAME,
	/// LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS are read and written
	/// here through fields that are not declared in this class, so they come from that base.
	/// </summary>
	public class PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Every field starts null. ToXml skips a null field, and FromXml_jhn leaves a field null
		/// when its child element is absent, so null means the element is not in the document.
		/// </summary>
		protected PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		protected VARIATION_POINT m_VARIATION_POINT;
		protected PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF m_CRYPTO_KEY_SLOT_REF;
		protected CRYPTO_KEY_SLOT_USAGE_ENUM m_KEY_SLOT_USAGE;
		protected PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF;
		/// <summary>
		/// The hash is held as a STRING object rather than a plain string, and is written with the
		/// type name "STRING".
		/// </summary>
		protected STRING m_VERIFICATION_HASH;

		/// <summary>
		/// The properties pass values straight to and from the fields with no checks. Assigning
		/// null drops that element from the next ToXml output.
		/// </summary>
		public PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

		public PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF CRYPTO_KEY_SLOT_REF
		{
			get
			{
				return m_CRYPTO_KEY_SLOT_REF;
			}
			set
			{
				m_CRYPTO_KEY_SLOT_REF = value;
			}
		}

		public CRYPTO_KEY_SLOT_USAGE_ENUM KEY_SLOT_USAGE
		{
			get
			{
				return m_KEY_SLOT_USAGE;
			}
			set
			{
				m_KEY_SLOT_USAGE = value;
			}
		}

		public PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF PERSISTENCY_DEPLOYMENT_ELEMENT_REF
		{
			get
			{
				return m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF;
			}
			set
			{
				m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF = value;
			}
		}

		public STRING VERIFICATION_HASH
		{
			get
			{
				return m_VERIFICATION_HASH;
			}
			set
			{
				m_VERIFICATION_HASH = value;
			}
		}

		/// <summary>
		/// Public writer. It runs the toolbox initialisation, writes the whole element through the
		/// internal worker, then adds a line break after the closing tag.
		/// </summary>
		public override void ToXml(  XmlStreamWriter sbXml  , string sTag  , string sType)
		{
			ASLL_Const.InitializeValreRexToolbox();
			ToXml_2db1beb22c24b1d2b270bcc3(  sbXml  , sTag  , sType  );
			// The line break is added only here, not in the worker, so output produced by calling
			// ToXml_2db1beb22c24b1d2b270bcc3 directly ends right after the closing tag.
			sbXml.AppendChar( '\r', '\n' ) ;
		}

		/// <summary>
		/// Writes the opening tag with its attributes, then each non-null child in the fixed order
		/// FromXml_jhn reads them, then the closing tag for sTag.
		/// </summary>
		internal void ToXml_2db1beb22c24b1d2b270bcc3(  XmlStreamWriter sbXml  , string sTag  , string sType)
		{
			int iTotalLength = 0;
			// Reserves space for the opening tag before anything is written, scaling each
			// attribute length by eight. For example, with a 10-character sTag, S and T null and a
			// 36-character UUID, this gives 5+10+5+0+5+0+8+288+57+12 = 390.
			iTotalLength += 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 57 + 12;
			// The buffer is grown once here, so the appends that follow can add to it directly.
			sbXml.EnsureFreeMemory( (uint) iTotalLength ) ;
			sbXml.AppendChar('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type differs from
			// this element's own type name. When sType is exactly that name, no attribute is
			// emitted.
			if ( sType != "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPING" )
			{
				sbXml.Append(" xsi:type=\"PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPING\"");
			}
			// Each attribute is written only when it is non-null, and its value goes through
			// AppendXmlEscaped. An empty string is therefore still written, as an empty attribute.
			if ( m_S != null ) 
			{
				sbXml.Append(" S=\"" ) ; 
				sbXml.AppendXmlEscaped( m_S ); 
				sbXml.AppendChar( '"' ) ;
			}
			if ( m_T != null ) 
			{
				sbXml.Append(" T=\"" ) ; 
				sbXml.AppendXmlEscaped( m_T ); 
				sbXml.AppendChar( '"' ) ;
			}
			if ( m_UUID != null ) 
			{
				sbXml.Append(" UUID=\"" ) ; 
				sbXml.AppendXmlEscaped( m_UUID ); 
				sbXml.AppendChar( '"' ) ;
			}
			sbXml.AppendChar('>', '\r', '\n');
			// The children follow in the same sequence that FromXml_jhn tries them. Moving one of
			// these blocks without the matching change there would make the reader miss or reject
			// elements.
			if ( m_SHORT_NAME != null )
			{
				m_SHORT_NAME.ToXml(  sbXml  , "SHORT-NAME"  , "IDENTIFIER"  );
			}
			if ( m_SHORT_NAME_FRAGMENTS != null ) 
			{
				// Unlike the other children, SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with
				// a tag name only and no type name.
				m_SHORT_NAME_FRAGMENTS.ToXml(  sbXml  , "SHORT-NAME-FRAGMENTS"  );
			}
			if ( m_LONG_NAME != null )
			{
				m_LONG_NAME.ToXml(  sbXml  , "LONG-NAME"  , "MULTILANGUAGE-LONG-NAME"  );
			}
			if ( m_DESC != null )
			{
				m_DESC.ToXml(  sbXml  , "DESC"  , "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"  );
			}
			if ( m_CATEGORY != null )
			{
				m_CATEGORY.ToXml(  sbXml  , "CATEGORY"  , "CATEGORY-STRING"  );
			}
			if ( m_ADMIN_DATA != null )
			{
				m_ADMIN_DATA.ToXml(  sbXml  , "ADMIN-DATA"  , "ADMIN-DATA"  );
			}
			if ( m_INTRODUCTION != null )
			{
				m_INTRODUCTION.ToXml(  sbXml  , "INTRODUCTION"  , "DOCUMENTATION-BLOCK"  );
			}
			if ( m_ANNOTATIONS != null ) 
			{
				m_ANNOTATIONS.ToXml(  sbXml  , "ANNOTATIONS"  );
			}
			if ( m_VARIATION_POINT != null ) 
			{
				m_VARIATION_POINT.ToXml(  sbXml  , "VARIATION-POINT"  , "VARIATION-POINT"  );
			}
			if ( m_CRYPTO_KEY_SLOT_REF != null ) 
			{
				m_CRYPTO_KEY_SLOT_REF.ToXml(  sbXml  , "CRYPTO-KEY-SLOT-REF"  , "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPINGCRYPTO-KEY-SLOT-REF"  );
			}
			if ( m_KEY_SLOT_USAGE != null ) 
			{
				m_KEY_SLOT_USAGE.ToXml(  sbXml  , "KEY-SLOT-USAGE"  , "CRYPTO-KEY-SLOT-USAGE-ENUM"  );
			}
			if ( m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF != null ) 
			{
				m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF.ToXml(  sbXml  , "PERSISTENCY-DEPLOYMENT-ELEMENT-REF"  , "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPINGPERSISTENCY-DEPLOYMENT-ELEMENT-REF"  );
			}
			if ( m_VERIFICATION_HASH != null ) 
			{
				m_VERIFICATION_HASH.ToXml(  sbXml  , "VERIFICATION-HASH"  , "STRING"  );
			}
			// The closing tag uses the same sTag as the opening tag, so a caller-chosen tag name
			// round-trips consistently.
			sbXml.EndXmlTag( sTag ) ;
		}

		/// <summary>
		/// Public reader for a complete XML string. It builds a scanner over the text and returns
		/// the parsed object, disposing of the scanner through the using block.
		/// </summary>
		public static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING FromXml( string sXml   )
		{
			ASLL_Const.InitializeValreRexToolbox();
			// The scanner is given this element's type name and false. Everything after this runs
			// against its cursor.
			using ( XmlScan s = new XmlScan( sXml , "PERSISTENCY-DEPLOYMENT-ELEMENT-TO-CRYPTO-KEY-SLOT-MAPPING" , false ) )
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at top level, so it is discarded.
				return FromXml_jhn( s  , out bScanEndTag ) ;
			}
		}

		/// <summary>
		/// Parses one element starting at the scanner cursor: first its attributes, then, if the
		/// opening tag reports more content, its children in fixed order. bScanEndTag tells the
		/// caller whether the scan went past the opening tag into content.
		/// </summary>
		internal static PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING FromXml_jhn( XmlScan s  , out bool bScanEndTag )
		{
			unsafe
			{
				// A fresh object, with all fields null, is filled in as elements are found.
				// Anything not matched stays null.
				PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING _out = new PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING() ;
				// These flags record which attributes have been seen, so that a repeated S, T or
				// UUID raises ATTRIBUTE_ALREADY_SET instead of silently overwriting the first
				// value.
				bool bAttr_S = false  ;
				bool bAttr_T = false  ;
				bool bAttr_UUID = false  ;
				// Each pass tests the cursor against S, T and UUID in turn. The loop ends only at
				// the test on the last branch; any other attribute is passed over by
				// SkipUnexpectedAttribute, so unknown attributes are tolerated.
				while ( true )
				{
					s.InitNextAttribute() ;
					// Five units are made available because the widest test in this loop, for
					// UUID, reads units 0 through 4.
					s.EnsureMemory( 5 ) ;
					s.DebugAttributeName = "S" ;
					// Offsets count 16-bit units, so this uint read covers two units. On a match
					// the cursor moves past those two units before the value is scanned.
					if ( *( (uint*) ( s.pcInput + s.uOffset ) ) == 3997779U )
					{
						s.uOffset += 2 ;
						if ( bAttr_S ) 
						{
							throw new XmlScanException( Error.ATTRIBUTE_ALREADY_SET , "S" , s.sAttrVal ); 
						}
						// ScanNextAttributeValue consumes the value from the cursor, and the flag
						// is set only after that succeeds.
						_out.m_S = s.ScanNextAttributeValue() ;
						bAttr_S = true ;
					}
					else
					{
						s.DebugAttributeName = "T" ;
						if ( (*( (uint*) ( s.pcInput + s.uOffset ) )) == 3997780U )
						{
							s.uOffset += 2 ;
							if ( bAttr_T ) 
							{
								throw new XmlScanException( Error.ATTRIBUTE_ALREADY_SET , "T" , s.sAttrVal ); 
							}
							_out.m_T = s.ScanNextAttributeValue() ;
							bAttr_T = true ;
						}
						else
						{
							s.DebugAttributeName = "UUID" ;
							// The single ushort check rules most input out cheaply before the
							// wider test. The wider test reads a ulong over units 0 to 3 and a
							// ushort at unit 4, subtracts each expected constant and ORs the
							// differences, and the OR is zero only when every part matches. That
							// is why the cursor then moves by 5.
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 85 && ( *( (ulong*) ( s.pcInput + s.uOffset ) ) - 19140611954507861 | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 4 ) ) ) - 61 ) ) == 0 )
							{
								s.uOffset += 5 ;
								if ( bAttr_UUID ) 
								{
									throw new XmlScanException( Error.ATTRIBUTE_ALREADY_SET , "UUID" , s.sAttrVal ); 
								}
								_out.m_UUID = s.ScanNextAttributeValue() ;
								bAttr_UUID = true ;
							}
							else
							{
								// When this test fails, the unit at the cursor starts an attribute
								// that is not recognised, and it is skipped rather than rejected.
								if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62 || ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 47 &&  *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 62 ) )
								{
									break ;
								}
								s.SkipUnexpectedAttribute() ;
							}
						}
					}
				}
				// Clearing the debug name marks the end of attribute scanning.
				s.DebugAttributeName = null;
				bScanEndTag = true;
				// If the unit at the cursor matches this test, it is consumed directly. Otherwise
				// ScanGTorSlash consumes the end of the tag and decides whether child content
				// follows.
				if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62 )
				{
					s.uOffset ++ ;
				}
				else
				{
					bScanEndTag = s.ScanGTorSlash();
				}
				// When bScanEndTag is false, no children are read and the object returns with only
				// its attributes set.
				if ( bScanEndTag )
				{
					s.InitNextElement() ;
					// Each child block pushes its element name onto asTags for the time it is
					// scanned and pops it afterwards, so the stack depth is the same before and
					// after every block.
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "SHORT-NAME" ;
					// As in every block, EnsureMemory asks for one unit more than the opening
					// match consumes: 12 here for an 11-unit match.
					s.EnsureMemory( 12 ) ;
					// The ushort checks at units 0 and 1 short-circuit. Then ulongs at units 1 and
					// 5 and a uint at unit 9 cover units 1 to 10, and their differences from the
					// constants are ORed so that zero means a full match. Together this spans 11
					// units, matching the advance below.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 83 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 23081287397408851 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 18296208496590932 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 8 ) ) ) - 4522061 ) ) == 0 && s.CheckMemory( 11 ) ) )
					{
						s.uOffset += 11 ;
						bool bEndTag_SHORT_NAME;
						// The child parser continues from the cursor and reports through its out
						// flag whether content and a closing tag follow that must be checked here.
						_out.m_SHORT_NAME = IDENTIFIER.FromXml_aed(  s  , out bEndTag_SHORT_NAME );
						if ( bEndTag_SHORT_NAME ) 
						{
							s.EnsureMemory( 13 ) ;
							// The closing form is checked with a uint at unit 0, ulongs at units 2
							// and 6 and a uint at unit 10, which is 12 units. A mismatch goes to
							// ScanErrorUnexpected with the element name.
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 23081287397408851 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 18296208496590932 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) ) - 4522061 ) ) != 0)
							{
								s.ScanErrorUnexpected( "SHORT-NAME" );
							}
							// Together with the one-unit check that follows, the closing form
							// takes 13 units, one more than the 12 matched at the opening.
							s.uOffset += 12 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					else
					{
						// SHORT-NAME is the only child with an else branch that throws, so it is
						// mandatory and must come first. Every later child is optional and is
						// simply left null when it does not match.
						throw new XmlScanException( Error.ILLEGAL_ELEMENT_OCCURENCE , "SHORT-NAME" , s.sAttrVal ) ;
					}
					// The pop and re-initialisation here happen whether or not the child matched,
					// so the next block always starts from the same state.
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "SHORT-NAME-FRAGMENTS" ;
					s.EnsureMemory( 22 ) ;
					// Five ulong reads at units 1, 5, 9, 13 and 17 cover units 1 to 20, so
					// together with unit 0 the match is 21 units long. That is the advance below
					// and one less than the 22 units ensured.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 83 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 23081287397408851 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 18296208496590932 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 19703441647796301 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 12 ) ) - 21673878153658450 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 16 ) ) - 23362783849349189 ) == 0 && s.CheckMemory( 21 ) ) )
					{
						s.uOffset += 21 ;
						bool bEndTag_SHORT_NAME_FRAGMENTS;
						// This child type is specific to this mapping and has its own parser,
						// FromXml_jhk.
						_out.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml_jhk(  s  , out bEndTag_SHORT_NAME_FRAGMENTS );
						if ( bEndTag_SHORT_NAME_FRAGMENTS ) 
						{
							s.EnsureMemory( 23 ) ;
							// The closing check for this child shifts the same five constants by
							// one unit and reads a leading uint, giving 22 units before the final
							// one-unit check.
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 23081287397408851 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 18296208496590932 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 19703441647796301 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 12 ) ) - 21673878153658450 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 16 ) ) - 23362783849349189 ) != 0)
							{
								s.ScanErrorUnexpected( "SHORT-NAME-FRAGMENTS" );
							}
							s.uOffset += 22 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "LONG-NAME" ;
					s.EnsureMemory( 11 ) ;
					// Two ulongs at units 1 and 5 and a ushort at unit 9 cover units 1 to 9, so
					// the opening match is 10 units long.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 76 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 19985058359083084 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 21673852384706605 | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 8 ) ) ) - 69 ) ) == 0 && s.CheckMemory( 10 ) ) )
					{
						s.uOffset += 10 ;
						bool bEndTag_LONG_NAME;
						_out.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_aeo(  s  , out bEndTag_LONG_NAME );
						if ( bEndTag_LONG_NAME ) 
						{
							s.EnsureMemory( 12 ) ;
							// The closing check for LONG-NAME spans 11 units. The step of one unit
							// between opening and closing offsets holds in every block.
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 19985058359083084 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 21673852384706605 | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) ) - 69 ) ) != 0)
							{
								s.ScanErrorUnexpected( "LONG-NAME" );
							}
							s.uOffset += 11 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "DESC" ;
					s.EnsureMemory( 6 ) ;
					// DESC fits in one ulong after the leading check, covering units 1 to 4, so
					// there is no OR chain and the match is 5 units long.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 68 && *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 18859179926421572 == 0 && s.CheckMemory( 5 ) ) )
					{
						s.uOffset += 5 ;
						bool bEndTag_DESC;
						_out.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_afa(  s  , out bEndTag_DESC );
						if ( bEndTag_DESC ) 
						{
							s.EnsureMemory( 7 ) ;
							// This closing check uses separate comparisons joined with || instead
							// of the subtract-and-OR form, with the same result: any mismatching
							// part reports DESC as unexpected.
							if ( (*( (uint*) ( s.pcInput + s.uOffset ) ) != 3080252U || *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 18859179926421572 != 0))
							{
								s.ScanErrorUnexpected( "DESC" );
							}
							s.uOffset += 6 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "CATEGORY" ;
					s.EnsureMemory( 10 ) ;
					// Two ulongs cover units 1 to 8, making a 9-unit match.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 67 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 19422134174548035 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 25051625119744071 ) == 0 && s.CheckMemory( 9 ) ) )
					{
						s.uOffset += 9 ;
						bool bEndTag_CATEGORY;
						_out.m_CATEGORY = CATEGORY_STRING.FromXml_afb(  s  , out bEndTag_CATEGORY );
						if ( bEndTag_CATEGORY ) 
						{
							s.EnsureMemory( 11 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 19422134174548035 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 25051625119744071 ) != 0)
							{
								s.ScanErrorUnexpected( "CATEGORY" );
							}
							s.uOffset += 10 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "ADMIN-DATA" ;
					s.EnsureMemory( 12 ) ;
					// Two ulongs and a uint cover units 1 to 10, giving an 11-unit match, the same
					// length as SHORT-NAME but with different constants.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 65 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 20548004016816193 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 18296165546917966 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 8 ) ) ) - 4259924 ) ) == 0 && s.CheckMemory( 11 ) ) )
					{
						s.uOffset += 11 ;
						bool bEndTag_ADMIN_DATA;
						_out.m_ADMIN_DATA = ADMIN_DATA.FromXml_agd(  s  , out bEndTag_ADMIN_DATA );
						if ( bEndTag_ADMIN_DATA ) 
						{
							s.EnsureMemory( 13 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 20548004016816193 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 18296165546917966 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) ) - 4259924 ) ) != 0)
							{
								s.ScanErrorUnexpected( "ADMIN-DATA" );
							}
							s.uOffset += 12 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "INTRODUCTION" ;
					s.EnsureMemory( 14 ) ;
					// Three ulongs cover units 1 to 12, so the match is 13 units long.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 73 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 23081308872638537 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 18859188516290639 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 21955387490631764 ) == 0 && s.CheckMemory( 13 ) ) )
					{
						s.uOffset += 13 ;
						bool bEndTag_INTRODUCTION;
						_out.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_afx(  s  , out bEndTag_INTRODUCTION );
						if ( bEndTag_INTRODUCTION ) 
						{
							s.EnsureMemory( 15 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 23081308872638537 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 18859188516290639 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 21955387490631764 ) != 0)
							{
								s.ScanErrorUnexpected( "INTRODUCTION" );
							}
							s.uOffset += 14 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "ANNOTATIONS" ;
					s.EnsureMemory( 13 ) ;
					// Two ulongs, a uint and a ushort cover units 1 to 11, giving a 12-unit match.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 65 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 22236858172702785 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 20548034081390676 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 8 ) ) ) - 5111887 ) | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 10 ) ) ) - 83 ) ) == 0 && s.CheckMemory( 12 ) ) )
					{
						s.uOffset += 12 ;
						bool bEndTag_ANNOTATIONS;
						// FromXml_ohw parses the content. As in the writer, this child has no
						// separate type name.
						_out.m_ANNOTATIONS = ANNOTATIONS.FromXml_ohw(  s  , out bEndTag_ANNOTATIONS );
						if ( bEndTag_ANNOTATIONS ) 
						{
							s.EnsureMemory( 14 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 22236858172702785 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 20548034081390676 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) ) - 5111887 ) | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 1 + 10 ) ) ) - 83 ) ) != 0)
							{
								s.ScanErrorUnexpected( "ANNOTATIONS" );
							}
							s.uOffset += 13 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "VARIATION-POINT" ;
					s.EnsureMemory( 17 ) ;
					// Three ulongs, a uint and a ushort cover units 1 to 15, giving a 16-unit
					// match.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 86 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 20548025491456086 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 22236836698259521 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 22236866760474702 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 12 ) ) ) - 5111881 ) | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 14 ) ) ) - 84 ) ) == 0 && s.CheckMemory( 16 ) ) )
					{
						s.uOffset += 16 ;
						bool bEndTag_VARIATION_POINT;
						_out.m_VARIATION_POINT = VARIATION_POINT.FromXml_afy(  s  , out bEndTag_VARIATION_POINT );
						if ( bEndTag_VARIATION_POINT ) 
						{
							s.EnsureMemory( 18 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 20548025491456086 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 22236836698259521 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 22236866760474702 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 12 ) ) ) - 5111881 ) | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 1 + 14 ) ) ) - 84 ) ) != 0)
							{
								s.ScanErrorUnexpected( "VARIATION-POINT" );
							}
							s.uOffset += 17 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "CRYPTO-KEY-SLOT-REF" ;
					s.EnsureMemory( 21 ) ;
					// Four ulongs cover units 1 to 16, a uint units 17 and 18, and a ushort unit
					// 19, so the match is 20 units long.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 67 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 22518380394315843 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 21110816532004948 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 23362616346345541 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 12 ) ) - 12666734734409804 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 16 ) ) ) - 4522066 ) | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 18 ) ) ) - 70 ) ) == 0 && s.CheckMemory( 20 ) ) )
					{
						s.uOffset += 20 ;
						bool bEndTag_CRYPTO_KEY_SLOT_REF;
						// The reference content is read by this mapping's own reference type
						// through FromXml_jhl.
						_out.m_CRYPTO_KEY_SLOT_REF = PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGCRYPTO_KEY_SLOT_REF.FromXml_jhl(  s  , out bEndTag_CRYPTO_KEY_SLOT_REF );
						if ( bEndTag_CRYPTO_KEY_SLOT_REF ) 
						{
							s.EnsureMemory( 22 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 22518380394315843 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 21110816532004948 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 23362616346345541 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 12 ) ) - 12666734734409804 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 16 ) ) ) - 4522066 ) | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 1 + 18 ) ) ) - 70 ) ) != 0)
							{
								s.ScanErrorUnexpected( "CRYPTO-KEY-SLOT-REF" );
							}
							s.uOffset += 21 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "KEY-SLOT-USAGE" ;
					s.EnsureMemory( 16 ) ;
					// Three ulongs and a uint cover units 1 to 14, giving a 15-unit match.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 75 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 12666756208590923 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 23644237351092307 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 18296229974048813 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 12 ) ) ) - 4522055 ) ) == 0 && s.CheckMemory( 15 ) ) )
					{
						s.uOffset += 15 ;
						bool bEndTag_KEY_SLOT_USAGE;
						// The usage value is parsed by CRYPTO_KEY_SLOT_USAGE_ENUM.FromXml_nwx and
						// stored as returned.
						_out.m_KEY_SLOT_USAGE = CRYPTO_KEY_SLOT_USAGE_ENUM.FromXml_nwx(  s  , out bEndTag_KEY_SLOT_USAGE );
						if ( bEndTag_KEY_SLOT_USAGE ) 
						{
							s.EnsureMemory( 17 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 12666756208590923 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 23644237351092307 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 18296229974048813 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 12 ) ) ) - 4522055 ) ) != 0)
							{
								s.ScanErrorUnexpected( "KEY-SLOT-USAGE" );
							}
							s.uOffset += 16 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "PERSISTENCY-DEPLOYMENT-ELEMENT-REF" ;
					// This is the longest tag in the sequence, so it needs the largest window, 36
					// units.
					s.EnsureMemory( 36 ) ;
					// Eight ulongs cover units 1 to 32 and a uint units 33 and 34, so the match is
					// 35 units long.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 80 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 23362775258824784 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 19422134175727689 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 12666756208459854 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 12 ) ) - 21392441831915588 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 16 ) ) - 19422104111349839 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 20 ) ) - 19421966672068686 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 24 ) ) - 19422104110039116 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 28 ) ) - 23081141369307214 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 32 ) ) ) - 4587589 ) ) == 0 && s.CheckMemory( 35 ) ) )
					{
						s.uOffset += 35 ;
						bool bEndTag_PERSISTENCY_DEPLOYMENT_ELEMENT_REF;
						_out.m_PERSISTENCY_DEPLOYMENT_ELEMENT_REF = PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPINGPERSISTENCY_DEPLOYMENT_ELEMENT_REF.FromXml_jhm(  s  , out bEndTag_PERSISTENCY_DEPLOYMENT_ELEMENT_REF );
						if ( bEndTag_PERSISTENCY_DEPLOYMENT_ELEMENT_REF ) 
						{
							s.EnsureMemory( 37 ) ;
							// The closing check repeats the eight ulongs and the uint one unit
							// further on, behind a leading uint. That is 36 units, followed by the
							// one-unit check.
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 23362775258824784 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 19422134175727689 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 12666756208459854 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 12 ) ) - 21392441831915588 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 16 ) ) - 19422104111349839 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 20 ) ) - 19421966672068686 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 24 ) ) - 19422104110039116 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 28 ) ) - 23081141369307214 | (ulong) ( (uint) ( *( (uint*) ( s.pcInput + s.uOffset + 1 + 1 + 32 ) ) ) - 4587589 ) ) != 0)
							{
								s.ScanErrorUnexpected( "PERSISTENCY-DEPLOYMENT-ELEMENT-REF" );
							}
							s.uOffset += 36 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					s.uTagCurrent--;
					s.InitNextElement() ;
					s.uTagCurrent++ ;
					s.asTags[ s.uTagCurrent ] = "VERIFICATION-HASH" ;
					s.EnsureMemory( 19 ) ;
					// Four ulongs cover units 1 to 16 and a ushort unit 17, giving an 18-unit
					// match.
					if ( (*( (ushort*) ( s.pcInput + s.uOffset ) ) == 60 && *( (ushort*) ( s.pcInput + s.uOffset + 1 ) ) == 86 && ( *( (ulong*) ( s.pcInput + s.uOffset + 1 ) ) - 20548025491718230 |  *( (ulong*) ( s.pcInput + s.uOffset + 1 + 4 ) ) - 18296161253785670 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 8 ) ) - 21955387490631764 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 12 ) ) - 23362702244577325 | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 16 ) ) ) - 72 ) ) == 0 && s.CheckMemory( 18 ) ) )
					{
						s.uOffset += 18 ;
						bool bEndTag_VERIFICATION_HASH;
						// The hash text is parsed by STRING.FromXml_aee.
						_out.m_VERIFICATION_HASH = STRING.FromXml_aee(  s  , out bEndTag_VERIFICATION_HASH );
						if ( bEndTag_VERIFICATION_HASH ) 
						{
							s.EnsureMemory( 20 ) ;
							if ( ( (ulong) ( *( (uint*) ( s.pcInput + s.uOffset ) ) - 3080252U ) | *( (ulong*) ( s.pcInput + s.uOffset + 2 ) ) - 20548025491718230 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 4 ) ) - 18296161253785670 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 8 ) ) - 21955387490631764 | *( (ulong*) ( s.pcInput + s.uOffset + 1 + 1 + 12 ) ) - 23362702244577325 | (ulong) ( (uint) ( *( (ushort*) ( s.pcInput + s.uOffset + 1 + 1 + 16 ) ) ) - 72 ) ) != 0)
							{
								s.ScanErrorUnexpected( "VERIFICATION-HASH" );
							}
							s.uOffset += 19 ;
							if ( *( (ushort*) ( s.pcInput + s.uOffset ) ) == 62  )
							{
								s.uOffset ++ ;
							}
							else
							{
								s.ScanErrorMissingGT();
							}
						}
					}
					// This is the last pop. Each child is tried only once and in this order, so an
					// element that appears out of order or after VERIFICATION-HASH is not consumed
					// by this method.
					s.uTagCurrent--;
					s.InitNextElement() ;
				}
				else
				{
					// When the opening tag reports no content, the scanner is only prepared for
					// the next element.
					s.InitNextElement() ;
				}
				// Returns whatever was filled in. Optional children that did not match stay null.
				return _out ;
			}
		}

		/// <summary>
		/// The constructor sets nothing, which leaves every field null, the state FromXml_jhn
		/// relies on when it starts filling in a new object.
		/// </summary>
		public PERSISTENCY_DEPLOYMENT_ELEMENT_TO_CRYPTO_KEY_SLOT_MAPPING()
		{
		}
	}
}
