/*
 * Maps an XDOC element to and from XML text. ToXml writes the opening tag with optional S and T
 * attributes, then each non-null child in a fixed order, then the close tag. FromXml wraps a
 * scanner over a string and hands it to FromXml_Scan, which reads the attributes and then expects
 * the children in that same order. FromXml_Scan hands each child to that child type's own
 * FromXml_Scan and checks the child's closing tag itself. The scanner's position i, its depth
 * counter m_uFilePosLock and m_sTagHierarchy are shared state that every step advances, so the
 * steps must run in the order written.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_XDOC;


using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class XDOC : ARReferrable
	{
		// SHORT_NAME_FRAGMENTS()
		protected XDOCSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		// LONG_NAME_1()
		protected SINGLE_LANGUAGE_LONG_NAME m_LONG_NAME_1;
		// NUMBER()
		protected STRING m_NUMBER;
		// STATE()
		protected STRING m_STATE;
		// DATE()
		protected DATE m_DATE;
		// PUBLISHER()
		protected STRING m_PUBLISHER;
		// URL()
		protected URL m_URL;
		// POSITION()
		protected STRING m_POSITION;

		/// <summary>
		/// Plain accessors without checks. A null value means the child is absent: ToXml skips it,
		/// and FromXml_Scan leaves it null when the element is not found.
		/// </summary>
		public XDOCSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return this.m_SHORT_NAME_FRAGMENTS; }
			set { this.m_SHORT_NAME_FRAGMENTS = value; }
		}
		public SINGLE_LANGUAGE_LONG_NAME LONG_NAME_1
		{
			get { return this.m_LONG_NAME_1; }
			set { this.m_LONG_NAME_1 = value; }
		}
		public STRING NUMBER
		{
			get { return this.m_NUMBER; }
			set { this.m_NUMBER = value; }
		}
		public STRING STATE
		{
			get { return this.m_STATE; }
			set { this.m_STATE = value; }
		}
		public DATE DATE
		{
			get { return this.m_DATE; }
			set { this.m_DATE = value; }
		}
		public STRING PUBLISHER
		{
			get { return this.m_PUBLISHER; }
			set { this.m_PUBLISHER = value; }
		}
		public URL URL
		{
			get { return this.m_URL; }
			set { this.m_URL = value; }
		}
		public STRING POSITION
		{
			get { return this.m_POSITION; }
			set { this.m_POSITION = value; }
		}
		/// <summary>
		/// Writes the whole element followed by a CR LF pair. ToXml_InternalFunc writes the same
		/// element without that trailing line break.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
				this.ToXml_InternalFunc( sbXml, sTag, sType );
				sbXml.Write( '\r', '\n' );
		} // ToXml( )

		internal void ToXml_InternalFunc( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Upper estimate for the opening tag. It allows five characters of markup plus the tag
			// name, five for each attribute prefix plus eight output characters per value
			// character, and a fixed 16 more. Example: tag XDOC, an S of three characters and no T
			// gives 5+4+5+24+5+0+4+12 = 59.
			int _XML_INDEX_LEN_ = (int)(5 + sTag.Length
			+ 5 + ( this.m_S == null ? 0 : this.m_S.Length * 8 ) // S="
			+ 5 + ( this.m_T == null ? 0 : this.m_T.Length * 8 ) // T="
			+ 4 + 12 );
			sbXml.GarantSize( (uint)_XML_INDEX_LEN_ );
			sbXml.Write( '<' );
			sbXml.Write( sTag );
	// The xsi:type attribute is written only when the expected type differs from XDOC. A slot
	// declared as XDOC carries no type annotation, while a slot declared with another type names
	// XDOC explicitly.
	if ( sType != "XDOC" )
		sbXml.Write( " xsi:type=\"XDOC\"" );
			if ( this.m_S != null )
			{
				sbXml.Write( " S=\"" );
				// Attribute values go through WriteWithXmlQuote, unlike the literal markup around
				// them.
				sbXml.WriteWithXmlQuote( m_S );
				sbXml.Write( '\"' );
			} // if m_S
			if ( this.m_T != null )
			{
				sbXml.Write( " T=\"" );
				sbXml.WriteWithXmlQuote( m_T );
				sbXml.Write( '\"' );
			} // if m_T
			sbXml.Write( '>', '\r', '\n' );
			// Children are written in the order FromXml_Scan expects them. That method only looks
			// for each child after the previous one, so reordering these writes makes the output
			// unreadable by it.
			if ( this.m_SHORT_NAME != null )
				this.m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			if ( SHORT_NAME_FRAGMENTS != null )
				this.SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			if ( LONG_NAME_1 != null )
				this.LONG_NAME_1.ToXml( sbXml, "LONG-NAME-1", "SINGLE-LANGUAGE-LONG-NAME" );
			if ( NUMBER != null )
				this.NUMBER.ToXml( sbXml, "NUMBER", "STRING" );
			if ( STATE != null )
				this.STATE.ToXml( sbXml, "STATE", "STRING" );
			if ( DATE != null )
				this.DATE.ToXml( sbXml, "DATE", "DATE" );
			if ( PUBLISHER != null )
				this.PUBLISHER.ToXml( sbXml, "PUBLISHER", "STRING" );
			if ( URL != null )
				this.URL.ToXml( sbXml, "URL", "URL" );
			if ( POSITION != null )
				this.POSITION.ToXml( sbXml, "POSITION", "STRING" );
			// Closes with the same sTag that opened the element, not a fixed XDOC name.
			sbXml.WriteCloseTagPart( sTag );
		} // ToXml_InternalFunc( )

		public static XDOC FromXml( string sXml )
		{
				// The scanner is created for the root tag XDOC and disposed when the using block
				// ends, also when scanning throws. Whether an end tag is pending is discarded
				// here.
				using ( XmlScanHelper __oScanner = new XmlScanHelper( sXml, "XDOC", false ) )
				{
					bool __bDummy;
					return FromXml_Scan( __oScanner, out __bDummy );
				} // using
		} // FromXml( )

		/// <summary>
		/// Builds an XDOC from the scanner's current position, just past the element name inside
		/// the opening tag. bScanEndTag is true when the tag ended with '&gt;' and content follows;
		/// otherwise it takes the result of CheckForEmptyTag. When it is true, the closing XDOC tag
		/// is left for the caller to check, the same way this method checks its own children's
		/// closing tags.
		/// </summary>
		internal unsafe static XDOC FromXml_Scan( XmlScanHelper oScanner, out bool bScanEndTag )
		{
			XDOC __o = new XDOC( );
			// Flags that turn a repeated S or T attribute into an XML_ELEMENT_TAGOFTEN error
			// instead of silently replacing the earlier value.
			bool __bS = false;
			bool __bT = false;
			while ( true )
			{
				oScanner.SystemSpaceCheck( );
				oScanner.GarantSize( 2 );
				// m_sConstText names the attribute currently being tried. It is reset before each
				// comparison and cleared once the loop ends.
				oScanner.m_sConstText = "S";
	// Reads two UTF-16 characters at once as a 32-bit value and compares it against one constant
	// per known attribute, avoiding a character-by-character string compare. GarantSize(2) is
	// called for those two characters first.
	ulong __u = *(uint*)( (char*)oScanner.pk + oScanner.i );
		if ( __u == 3997779 ) // "S\0"
		{
			// Skips the two matched characters; GetAttributeW_Value reads the value from there.
			oScanner.i += 2;
			if ( __bS )
				throw new XmlScanException( Error.XML_ELEMENT_TAGOFTEN, "S", oScanner.m_sLineNr );
			__o.m_S = oScanner.GetAttributeW_Value( );
			__bS = true;
		}
		else
		{
			oScanner.m_sConstText = "T";
		if ( __u == 3997780 ) // "T\0"
		{
			oScanner.i += 2;
			if ( __bT )
				throw new XmlScanException( Error.XML_ELEMENT_TAGOFTEN, "T", oScanner.m_sLineNr );
			__o.m_T = oScanner.GetAttributeW_Value( );
			__bT = true;
		}
		else
		{
	// The attribute list ends at '>' or '/>', and neither is consumed here. Because && binds
	// tighter than ||, the second character is examined only when the first is '/'.
	if ( *( (char*)oScanner.pk + oScanner.i ) == '>' || *( (char*)oScanner.pk + oScanner.i ) == '/' && *( (char*)oScanner.pk + oScanner.i + 1 ) == '>' )
		break;
	// Any other attribute is passed to ReportCurrentAttribute, and the loop tries again.
	oScanner.ReportCurrentAttribute( );
		} // if ( strcmp( $t.Name, "T" ) == 0 ) @ scan attribs
		} // if ( strcmp( $t.Name, "S" ) == 0 ) @ scan attribs
			} // while
			oScanner.m_sConstText = null;
			bScanEndTag = true;
		// A '>' is consumed and means the element has content with an end tag still pending. Any
		// other ending is judged by CheckForEmptyTag.
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
			oScanner.i += 1;
			else
			bScanEndTag = oScanner.CheckForEmptyTag();
		if ( bScanEndTag )
		{
		// Every child step below follows one pattern. It calls SystemSpaceCheck, raises the depth
		// counter, records the expected name in m_sTagHierarchy, tests for the opening tag and
		// scans the child. It then checks the child's closing tag and lowers the depth counter.
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "SHORT-NAME";
	// Twelve characters: '<', the ten name characters and one character after them.
	oScanner.GarantSize( 12 );
		// The test on the fourth character rejects most other tags cheaply. The wide comparison
		// then subtracts packed constants from the text read as 64-bit and 32-bit words and ORs
		// the differences, which gives zero only if every word matches. CheckForNodeTag(11) is
		// handed the offset just past the name.
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'O' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 23081287397408851 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 5 ) - 18296208496590932 |
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i + 9 ) - 4522061u)) ) == 0 && oScanner.CheckForNodeTag( 11 ) )
		{
		// Consumes '<' and the name, so the child scanner starts at its attributes.
		oScanner.i += 11;
		bool __bDummy;
			__o.m_SHORT_NAME = IDENTIFIER.FromXml_Scan( oScanner, out __bDummy );
		// The closing tag is checked only when the child reported that one is pending.
		if ( __bDummy == true )
		{
			// Thirteen characters cover '</', the name and '>'. After the first 32-bit word, the
			// comparison reuses the constants of the opening-tag test shifted by one character.
			oScanner.GarantSize( 13 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 23081287397408851 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 6 ) - 18296208496590932 |
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i + 10 ) - 4522061u)) ) != 0 )
				oScanner.NodeScanningExceptionCall( "SHORT-NAME" );
		// Steps over '</' and the name. The next character must be '>'; anything else goes to
		// NodeClosingExceptionCall.
		oScanner.i += 12;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</SHORT-NAME>", 13 ) == 0 ) ... 
		else
				throw new XmlScanException( Error.XML_NODE_MISSING, "SHORT-NAME", oScanner.m_sLineNr );
		// SHORT-NAME is the only child whose absence throws XML_NODE_MISSING. Every later child is
		// optional and stays null when its opening tag does not match.
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "SHORT-NAME-FRAGMENTS";
	// Twenty-two characters: '<', the twenty-character name and one more.
	oScanner.GarantSize( 22 );
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'O' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 23081287397408851 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 5 ) - 18296208496590932 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 9 ) - 19703441647796301 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 13 ) - 21673878153658450 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 17 ) - 23362783849349189 ) == 0 && oScanner.CheckForNodeTag( 21 ) )
		{
		oScanner.i += 21;
		bool __bDummy;
			__o.m_SHORT_NAME_FRAGMENTS = XDOCSHORT_NAME_FRAGMENTS.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 23 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 23081287397408851 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 6 ) - 18296208496590932 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 10 ) - 19703441647796301 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 14 ) - 21673878153658450 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 18 ) - 23362783849349189 ) != 0 )
				oScanner.NodeScanningExceptionCall( "SHORT-NAME-FRAGMENTS" );
		oScanner.i += 22;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</SHORT-NAME-FRAGMENTS>", 23 ) == 0 ) ... 
		// Lowered even when the child was absent, so the counter is back at this element's level
		// before the next child is tried.
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "LONG-NAME-1";
	oScanner.GarantSize( 13 );
		// The name's last character is compared as a single 16-bit word after the 64-bit and
		// 32-bit words.
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'N' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 19985058359083084 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 5 ) - 21673852384706605 |
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i + 9 ) - 2949189u)) |
		((ulong)(uint)(*(ushort*)((char*)oScanner.pk + oScanner.i + 11) - 49)) ) == 0 && oScanner.CheckForNodeTag( 12 ) )
		{
		oScanner.i += 12;
		bool __bDummy;
			__o.m_LONG_NAME_1 = SINGLE_LANGUAGE_LONG_NAME.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 14 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 19985058359083084 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 6 ) - 21673852384706605 |
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i + 10 ) - 2949189u)) |
		((ulong)(uint)(*(ushort*)((char*)oScanner.pk + oScanner.i + 12) - 49)) ) != 0 )
				oScanner.NodeScanningExceptionCall( "LONG-NAME-1" );
		oScanner.i += 13;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</LONG-NAME-1>", 14 ) == 0 ) ... 
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "NUMBER";
	// Sizes follow the name length. For NUMBER, '<' plus six characters plus one gives 8, and i
	// advances by 7.
	oScanner.GarantSize( 8 );
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'M' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 18577679180955726 |
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i + 5 ) - 5374021u)) ) == 0 && oScanner.CheckForNodeTag( 7 ) )
		{
		oScanner.i += 7;
		bool __bDummy;
			__o.m_NUMBER = STRING.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 9 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 18577679180955726 |
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i + 6 ) - 5374021u)) ) != 0 )
				oScanner.NodeScanningExceptionCall( "NUMBER" );
		oScanner.i += 8;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</NUMBER>", 9 ) == 0 ) ... 
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "STATE";
	oScanner.GarantSize( 7 );
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'A' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 23644177222074451 |
		((ulong)(uint)(*(ushort*)((char*)oScanner.pk + oScanner.i + 5) - 69)) ) == 0 && oScanner.CheckForNodeTag( 6 ) )
		{
		oScanner.i += 6;
		bool __bDummy;
			// NUMBER, STATE, PUBLISHER and POSITION all use STRING.FromXml_Scan. Only the recorded
			// element name and the tag comparison tell them apart.
			__o.m_STATE = STRING.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 8 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 23644177222074451 |
		((ulong)(uint)(*(ushort*)((char*)oScanner.pk + oScanner.i + 6) - 69)) ) != 0 )
				oScanner.NodeScanningExceptionCall( "STATE" );
		oScanner.i += 7;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</STATE>", 8 ) == 0 ) ... 
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "DATE";
	oScanner.GarantSize( 6 );
		// The four name characters fit one 64-bit word, so a single subtraction decides the match.
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'T' && *(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 19422134174548036 == 0 && oScanner.CheckForNodeTag( 5 ) )
		{
		oScanner.i += 5;
		bool __bDummy;
			__o.m_DATE = DATE.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 7 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 19422134174548036 ) != 0 )
				oScanner.NodeScanningExceptionCall( "DATE" );
		oScanner.i += 6;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</DATE>", 7 ) == 0 ) ... 
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "PUBLISHER";
	oScanner.GarantSize( 11 );
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'B' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 21392381703422032 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 5 ) - 19422082636120137 |
		((ulong)(uint)(*(ushort*)((char*)oScanner.pk + oScanner.i + 9) - 82)) ) == 0 && oScanner.CheckForNodeTag( 10 ) )
		{
		oScanner.i += 10;
		bool __bDummy;
			__o.m_PUBLISHER = STRING.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 12 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 21392381703422032 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 6 ) - 19422082636120137 |
		((ulong)(uint)(*(ushort*)((char*)oScanner.pk + oScanner.i + 10) - 82)) ) != 0 )
				oScanner.NodeScanningExceptionCall( "PUBLISHER" );
		oScanner.i += 11;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</PUBLISHER>", 12 ) == 0 ) ... 
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "URL";
	oScanner.GarantSize( 5 );
		// URL's three characters are read as a 32-bit word plus a 16-bit word. The 16-bit read at
		// i+3 covers the same character already tested against 'L'.
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'L' && ((int)(
		*(uint*)( (char*)oScanner.pk + oScanner.i + 1 ) - 5374037u ) |
		(
		*(ushort*)((char*)oScanner.pk + oScanner.i + 3) - 76) ) == 0 && oScanner.CheckForNodeTag( 4 ) )
		{
		oScanner.i += 4;
		bool __bDummy;
			__o.m_URL = URL.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 6 );
			if ( ( (int)(
		*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u |
		*(uint*)( (char*)oScanner.pk + oScanner.i + 2 ) - 5374037u ) |
		(
		*(ushort*)((char*)oScanner.pk + oScanner.i + 4) - 76) ) != 0 )
				oScanner.NodeScanningExceptionCall( "URL" );
		oScanner.i += 5;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</URL>", 6 ) == 0 ) ... 
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		oScanner.m_uFilePosLock++;
		oScanner.m_sTagHierarchy[oScanner.m_uFilePosLock] = "POSITION";
	oScanner.GarantSize( 10 );
		if ( *( (char*)oScanner.pk + oScanner.i ) == '<' && *( (char*)oScanner.pk + oScanner.i + 3 ) == 'S' && (
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 1 ) - 20548029787340880 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 5 ) - 21955387490631764 ) == 0 && oScanner.CheckForNodeTag( 9 ) )
		{
		oScanner.i += 9;
		bool __bDummy;
			__o.m_POSITION = STRING.FromXml_Scan( oScanner, out __bDummy );
		if ( __bDummy == true )
		{
			oScanner.GarantSize( 11 );
			if ( (
		((ulong)(*(uint*)( (char*)oScanner.pk + oScanner.i ) - 3080252u)) |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 2 ) - 20548029787340880 |
		*(ulong*)( (char*)oScanner.pk + oScanner.i + 6 ) - 21955387490631764 ) != 0 )
				oScanner.NodeScanningExceptionCall( "POSITION" );
		oScanner.i += 10;
		if ( *( (char*)oScanner.pk + oScanner.i ) == '>' )
						oScanner.i += 1;
				else
							oScanner.NodeClosingExceptionCall( );
		} // if ( bDummy == true )
		} // if (memcmp( oScanner.p + oScanner.i, "</POSITION>", 11 ) == 0 ) ... 
		// After the last child the depth counter is back at this element's level. The XDOC closing
		// tag itself is left to the caller.
		oScanner.m_uFilePosLock--;
		oScanner.SystemSpaceCheck( );
		} else {
		// Without content only SystemSpaceCheck runs, and every child stays null.
		oScanner.SystemSpaceCheck( );
		} // if bScanEndTag
			return __o;
		} // FromXml_Scan()
	} // XDOC
} // namespace ValreRex.ASLL
