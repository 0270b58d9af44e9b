/*
 * Writes and reads one reference element that has a required DEST enum attribute, the optional
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml checks the toolbox,
 * writes the element through _ToXml and then adds a CRLF. FromXml opens a scanner over the string
 * and hands it to _FromXml, which a parent parser can also call at the scanner's current position.
 * _FromXml reads the attributes in a loop, checks that DEST was present, and then reads the text
 * up to the end tag.
 */
using _Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTIONFIRST_PORT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class 
		COUPLING_PORT_CONNECTIONFIRST_PORT_REF 
		: ARRefBase
	{
		protected 
			COUPLING_PORT__SUBTYPES_ENUM	m_DEST;
		/// <summary>
		/// Holds the element's text content; when it is null, nothing is written between the start
		/// tag and the end tag.
		/// </summary>
		protected 
			string	                        m_Value;

		public 
			COUPLING_PORT__SUBTYPES_ENUM	DEST         
		{ 
			get { return m_DEST; } 
			set { m_DEST = value; } 
		}
		public 
			string	Value         
		{ 
			get { return m_Value; } 
			set { m_Value = value; } 
		}

		public override 
		void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml( sbXml, sTag, sType );
			sbXml.Add( "\r\n" );
		}
		internal 
		void _ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Reserves capacity before writing: fixed overhead plus eight units for each character
			// of every optional attribute that is present. The fixed terms are added even when
			// attributes are null. For example, sTag "X" with no optional attributes gives
			// 5+1+8+13+5+5+8+19+9+38+12 = 123.
			int nCount =   5 + sTag.Length
						 +  8 + 13
						 +  5 + ( m_S                       != null ? m_S                       .Length * 8 : 0 )
						 +  5 + ( m_T                       != null ? m_T                       .Length * 8 : 0 )
						 +  8 + ( m_BASE                    != null ? m_BASE                    .Length * 8 : 0 )
						 + 19 + ( m_BLUEPRINT_VALUE         != null ? m_BLUEPRINT_VALUE         .Length * 8 : 0 )
						 +  9 + ( m_INDEX                   != null ? m_INDEX                   .Length * 8 : 0 )
						 + 38 + 12;

			sbXml.EnsureUnusedCapacity( (uint)nCount );

			sbXml.Add( '<' );
			sbXml.Add( sTag );

			// The xsi:type attribute is written only when the type the caller expects differs from
			// this element's own type name.
			if( sType != "COUPLING-PORT-CONNECTIONFIRST-PORT-REF" )
			{
				sbXml.Add( " xsi:type=\"COUPLING-PORT-CONNECTIONFIRST-PORT-REF\"" );
			}

			sbXml.Add( " DEST=\"" );
			// The value is looked up in gs_XmlStrings only when the enum value is below 1, so DEST
			// is written as an empty string for any other value.
			if( (int)m_DEST < 1 ) 
			{
				sbXml.Add( XmlConst.gs_XmlStrings[(int)m_DEST] );
			}
			sbXml.Add( '"' );

			// Each optional attribute is written only when it is non-null, always in the order S,
			// T, BASE, BLUEPRINT-VALUE, INDEX.
			if( m_S                       != null ) 
			{ 
				sbXml.Add( " S=\"" );
				sbXml.Add_S( m_S );
				sbXml.Add( '"' );
			}
			if( m_T                       != null ) 
			{ 
				sbXml.Add( " T=\"" );
				sbXml.Add_S( m_T );
				sbXml.Add( '"' );
			}
			if( m_BASE                    != null ) 
			{ 
				sbXml.Add( " BASE=\"" );
				sbXml.Add_S( m_BASE );
				sbXml.Add( '"' );
			}
			if( m_BLUEPRINT_VALUE         != null ) 
			{ 
				sbXml.Add( " BLUEPRINT-VALUE=\"" );
				sbXml.Add_S( m_BLUEPRINT_VALUE );
				sbXml.Add( '"' );
			}
			if( m_INDEX                   != null ) 
			{ 
				sbXml.Add( " INDEX=\"" );
				sbXml.Add_S( m_INDEX );
				sbXml.Add( '"' );
			}

			sbXml.Add( '>' );
			if( m_Value != null )
			{
				sbXml.Add_S( m_Value );
			}
			sbXml.Add_EndTag( sTag );
		}

		public static 
		COUPLING_PORT_CONNECTIONFIRST_PORT_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner after parsing, and the end-tag flag from
			// _FromXml is not used here.
			using( _Scanner s = new _Scanner( sXml, "FIRST-PORT-REF", false ) )
			{
				bool bScanEndTag;
				return _FromXml( s, out bScanEndTag );
			}
		}
		internal static 
		unsafe COUPLING_PORT_CONNECTIONFIRST_PORT_REF _FromXml(_Scanner s, out bool bScanEndTag)
		{
			COUPLING_PORT_CONNECTIONFIRST_PORT_REF thiz	= new COUPLING_PORT_CONNECTIONFIRST_PORT_REF();
			// One flag per attribute, so a repeated attribute throws ERR_TAG_ALREADY_STARTED
			// instead of silently replacing the first value.
			bool bDEST	= false;
			bool bS	= false;
			bool bT	= false;
			bool bBASE	= false;
			bool bBLUEPRINT_VALUE	= false;
			bool bINDEX	= false;
			for(;;)
			{
				// Each pass skips whitespace and then tries each attribute name in turn. On a
				// match, it moves past the name and '=', reads the value and starts the next pass.
				s.Skip_WS( );

				/* 0 = DEST */
				s.EnsureScanBufferIsBigEnough( 16 );
				// _sName is set before each test so that a duplicate error names the attribute
				// being tried. The buffer was just made 16 chars wide, the length of
				// "BLUEPRINT-VALUE=", so the wide reads stay inside it.
				s._sName = "DEST";
				// Checks the first char, then reads four chars as one long and subtracts a packed
				// constant, and also checks the fifth char against '='. The OR of the differences
				// is zero only when all five chars match, which is why m_pos then moves by 5.
				if(    ( ((char*)s.m_pTermChars)[s.m_pos+0] == 'D' )
					 && (   (    *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 0 ) ) - ( 23644254530502724 ) )
							  | (long)(uint)( ((char*)s.m_pTermChars)[s.m_pos+4] - ( 61 ) )
						) == 0
				   )
				{
					s.m_pos += 5;
					if( bDEST )
					{
						throw new XmlScanException( Error.ERR_TAG_ALREADY_STARTED, (string)s._sName, s._ee );
					}
					// EnumFromAttrName reads the value and returns its index in gs_XmlStrings, and
					// that index becomes the enum value.
					thiz.m_DEST = (COUPLING_PORT__SUBTYPES_ENUM)s.EnumFromAttrName( XmlConst.gs_XmlStrings );
					bDEST = true;
					continue;
					
				}

				/* 1 = S */
				s._sName = "S";
				// Two chars are compared as one uint, with 'S' in the low 16 bits and '=' in the
				// high 16 bits, matching the in-memory char order this comparison assumes.
				if( ( *(uint*)( ((char*)s.m_pTermChars) + s.m_pos ) ) == ('S'|('='<<16)) )
				{
					s.m_pos += 2;
					if( bS )
					{
						throw new XmlScanException( Error.ERR_TAG_ALREADY_STARTED, (string)s._sName, s._ee );
					}
					thiz.m_S = s.ReadAttrValue( );
					bS = true;
					continue;
					
				}

				/* 2 = T */
				s._sName = "T";
				if( ( *(uint*)( ((char*)s.m_pTermChars) + s.m_pos ) ) == ('T'|('='<<16)) )
				{
					s.m_pos += 2;
					if( bT )
					{
						throw new XmlScanException( Error.ERR_TAG_ALREADY_STARTED, (string)s._sName, s._ee );
					}
					thiz.m_T = s.ReadAttrValue( );
					bT = true;
					continue;
					
				}

				/* 3 = BASE */
				s._sName = "BASE";
				if(    ( ((char*)s.m_pTermChars)[s.m_pos+0] == 'B' )
					 && (   (    *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 0 ) ) - ( 19422129879580738 ) )
							  | (long)(uint)( ((char*)s.m_pTermChars)[s.m_pos+4] - ( 61 ) )
						) == 0
				   )
				{
					s.m_pos += 5;
					if( bBASE )
					{
						throw new XmlScanException( Error.ERR_TAG_ALREADY_STARTED, (string)s._sName, s._ee );
					}
					thiz.m_BASE = s.ReadAttrValue( );
					bBASE = true;
					continue;
					
				}

				/* 4 = BLUEPRINT-VALUE */
				s._sName = "BLUEPRINT-VALUE";
				// Four long reads at offsets 0, 4, 8 and 12 cover 16 chars, the name plus '=', so
				// m_pos moves by 16.
				if(    ( ((char*)s.m_pTermChars)[s.m_pos+0] == 'B' )
					 && (   (    *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 0 ) ) - ( 19422138470236226 ) )
							   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 4 ) ) - ( 21955361721417808 ) )
							   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 8 ) ) - ( 18296242856329300 ) )
							   | ( *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 12 ) ) - ( 17170269937664076 ) )
						) == 0
				   )
				{
					s.m_pos += 16;
					if( bBLUEPRINT_VALUE )
					{
						throw new XmlScanException( Error.ERR_TAG_ALREADY_STARTED, (string)s._sName, s._ee );
					}
					thiz.m_BLUEPRINT_VALUE = s.ReadAttrValue( );
					bBLUEPRINT_VALUE = true;
					continue;
					
				}

				/* 5 = INDEX */
				s._sName = "INDEX";
				// A long covering four chars plus a uint covering two chars checks six chars in
				// total, the name plus '='.
				if(    ( ((char*)s.m_pTermChars)[s.m_pos+0] == 'I' )
					 && (   (    *(long*)( ((char*)s.m_pTermChars) + ( s.m_pos + 0 ) ) - ( 19422065455923273 ) )
							  | (long)( *(uint*)( ((char*)s.m_pTermChars) + ( s.m_pos + 4 ) ) - ( 3997784u ) )
						) == 0
				   )
				{
					s.m_pos += 6;
					if( bINDEX )
					{
						throw new XmlScanException( Error.ERR_TAG_ALREADY_STARTED, (string)s._sName, s._ee );
					}
					thiz.m_INDEX = s.ReadAttrValue( );
					bINDEX = true;
					continue;
					
				}

				// A '>' or "/>" ends the attribute list, and any other text is passed to
				// FailOnUnknownAttr.
				if(    ( ((char*)s.m_pTermChars)[s.m_pos+0] == '>' )
					 || (    ( ((char*)s.m_pTermChars)[s.m_pos+0] == '/' )
						  && ( ((char*)s.m_pTermChars)[s.m_pos+1] == '>' )
					) )
				{
					break;
				}
				s.FailOnUnknownAttr();
			} /* for( ever ) */
			s._sName = null;
			// DEST is required, so a missing DEST throws ERR_START_TAG_MISSED.
			if( bDEST == false )
			{
				throw new XmlScanException( Error.ERR_START_TAG_MISSED, "COUPLING-PORT-CONNECTIONFIRST-PORT-REF", s._ee );
			}
			// After a '>', the flag stays true and the '>' is consumed. Otherwise the result of
			// _FailIsEndOfTag decides whether content and an end tag are read.
			bScanEndTag = true;
			if( ((char*)s.m_pTermChars)[s.m_pos+0] != '>' )
			{
				bScanEndTag = s._FailIsEndOfTag( );
			}
			else
			{
				s.m_pos++;
			}
			if( bScanEndTag )
			{
				// The text before any start tag is joined with the text up to the end tag to form
				// the value.
				string sV = s._ScanToStartTag();
				thiz.m_Value = sV + s._ScanToUnusedEndTag();
				s.Skip_WS();
			}
			else
			{
				s.Skip_WS();
			}
			return thiz;
		}
	}
}
