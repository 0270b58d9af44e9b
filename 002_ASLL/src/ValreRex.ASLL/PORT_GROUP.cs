/*
 * Converts PORT_GROUP objects to and from PORT-GROUP XML elements. ToXml writes the start tag with
 * the optional S, T and UUID attributes, then each non-null child element in a fixed order.
 * __ToXml does the same work without the closing line break, so nested callers can reuse it.
 * FromXml wraps a string in an XmlStreamScanner and passes it to __FromXml. __FromXml reads the
 * attributes in a loop and then tries each child tag once, in the same order __ToXml writes them;
 * SHORT-NAME is required and the others are optional. Each child is parsed by its own type's
 * __FromXml, and all of them advance the same scanner position and tag-name stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_GROUP;
using System;
using ValreRex.Xml.Helper;
#pragma warning disable 1591
#pragma warning disable 0693        ///	Type parameter has the same name as the type parameter from outer type
namespace ValreRex.ASLL {
/*********************************************************************** 
 * type: PORT_GROUP            
 * kind: element               
 * base: ARIdentifiable        
 * abstract: no 
 **********************************************************************/ 
public partial class PORT_GROUP: ARIdentifiable {

	/// <summary>
	/// Each of these child objects stays null until it is set or parsed, and a null child is left
	/// out of the output by __ToXml.
	/// </summary>
	protected PORT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
	protected PORT_GROUPINNER_GROUP_IREFS m_INNER_GROUP_IREFS;
	protected PORT_GROUPOUTER_PORTS m_OUTER_PORTS;
	protected VARIATION_POINT m_VARIATION_POINT;

	public PORT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
		get  { return this.m_SHORT_NAME_FRAGMENTS; }
		set  { this.m_SHORT_NAME_FRAGMENTS = value; }
	}
	public PORT_GROUPINNER_GROUP_IREFS INNER_GROUP_IREFS {
		get  { return this.m_INNER_GROUP_IREFS; }
		set  { this.m_INNER_GROUP_IREFS = value; }
	}
	public PORT_GROUPOUTER_PORTS OUTER_PORTS {
		get  { return this.m_OUTER_PORTS; }
		set  { this.m_OUTER_PORTS = value; }
	}
	public VARIATION_POINT VARIATION_POINT {
		get  { return this.m_VARIATION_POINT; }
		set  { this.m_VARIATION_POINT = value; }
	}
	/// <summary>
	/// Writes the whole element through __ToXml and then adds a CR LF, so each top-level element
	/// written this way ends its own line.
	/// </summary>
	public override  void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {

	__ToXml( sbXml, sTag, sType );
	sbXml.Append( '\r', '\n' );

	}

	/// <summary>
	/// sTag becomes the element name, and sType decides whether an xsi:type attribute is needed.
	/// Nothing is appended after the closing '&gt;', which lets a parent place the next sibling
	/// right after it.
	/// </summary>
	internal void __ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {


		// Size estimate for the start tag: fixed margins plus eight characters per attribute
		// character. For sTag "PORT-GROUP" (10 characters) with S, T and UUID all null, this gives
		// 5+10+5+5+8+10+12 = 55. A 36-character UUID adds 288, for 343.
		int nLenBuffer = (
			5  //  margins  
		  + sTag.Length + 5 
		  + ( null == m_S ? 0 : m_S.Length*8 ) + 5 
		  + ( null == m_T ? 0 : m_T.Length*8 ) + 8 
		  + ( null == m_UUID ? 0 : m_UUID.Length*8 ) + 10 
		  + 12  // place for adding 3 symbols 
		);

		// The estimate is handed to the writer before any of the start tag is appended.
		sbXml.AppendCharSequence( (uint) nLenBuffer );
	  sbXml.Append( '<' ).Append( sTag );
		// The xsi:type attribute is only emitted when the caller's expected type name differs from
		// PORT-GROUP. This is the case when the element stands in for another declared type.
		if ( sType != "PORT-GROUP" ) sbXml.Append( @" xsi:type=""PORT-GROUP""" );
		// Each attribute is written only when its value is non-null, and the value goes through
		// AppendXmlValue rather than plain Append.
		if ( null != m_S ) {
			sbXml.Append( @" S=""" );
			sbXml.AppendXmlValue( m_S );
			sbXml.Append( '\"' );
		} // if ( null != m_S )
		if ( null != m_T ) {
			sbXml.Append( @" T=""" );
			sbXml.AppendXmlValue( m_T );
			sbXml.Append( '\"' );
		} // if ( null != m_T )
		if ( null != m_UUID ) {
			sbXml.Append( @" UUID=""" );
			sbXml.AppendXmlValue( m_UUID );
			sbXml.Append( '\"' );
		} // if ( null != m_UUID )
		// The start tag is always closed with '>' and a line break, even when no child is written.
		// An empty object therefore produces an open tag directly followed by the close tag, never
		// a self-closing tag.
		sbXml.Append( '>', '\r', '\n' );

			// The children are written in the exact order that __FromXml tries them. If this order
			// changes, written output would no longer parse back into the same fields.
			if ( null != m_SHORT_NAME ) {
					m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
			} 

			if ( null != m_SHORT_NAME_FRAGMENTS ) {
					m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
			} 

			if ( null != m_LONG_NAME ) {
					m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
			} 

			if ( null != m_DESC ) {
					m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
			} 

			if ( null != m_CATEGORY ) {
					m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
			} 

			if ( null != m_ADMIN_DATA ) {
					m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
			} 

			if ( null != m_INTRODUCTION ) {
					m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
			} 

			if ( null != m_ANNOTATIONS ) {
					m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
			} 

			if ( null != m_INNER_GROUP_IREFS ) {
					m_INNER_GROUP_IREFS.ToXml( sbXml, "INNER-GROUP-IREFS" );
			} 

			if ( null != m_OUTER_PORTS ) {
					m_OUTER_PORTS.ToXml( sbXml, "OUTER-PORTS" );
			} 

			if ( null != m_VARIATION_POINT ) {
					m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			} 

	// The close tag repeats sTag, so it always matches the name used in the start tag.
	sbXml.Append( "</" ).Append( sTag ).Append( '>' );
	}

	 public  static PORT_GROUP FromXml( string sXml ) {

	PORT_GROUP result;
	// The scanner is created for the root name PORT-GROUP and is disposed when parsing returns or
	// throws. The bScanEndTag result is not needed at the top level and is dropped.
	using ( XmlScanner scanner = new XmlScanner( sXml, "PORT-GROUP", false ) ) {
		bool bScanEndTag;
		result = PORT_GROUP.__FromXml( scanner, out bScanEndTag);
	} // using 

	return result;

	}
	
	/// <summary>
	/// Entered with the scanner positioned just after the element name. It returns a new
	/// PORT_GROUP, and reports in bScanEndTag whether the element had content and an end tag.
	/// Buffer comparisons use ulong, uint and ushort pointer reads, which cover four, two and one
	/// buffer elements at a time.
	/// </summary>
	internal static unsafe PORT_GROUP __FromXml( XmlScanner s, out bool bScanEndTag ) {

	PORT_GROUP xyz;
	xyz = new PORT_GROUP(); 
	// These flags track which attributes have been seen, so a repeated attribute raises
	// DuplicateAttribute instead of silently overwriting the earlier value.
	bool bS = false;
	bool bT = false;
	bool bUUID = false;

	bool bChildEndTag;
	// Each pass skips whitespace and tests the current position against S, T and UUID. The loop
	// only exits by break on '>' or '/>'; any other text goes to ScanAttrError.
	while( true ) { // R91 

		s.ScanWs();

		s.SkipWs( 5 );
		// NxtAttr is set to the name of the attribute being tested before each comparison, and
		// cleared once the attribute loop ends.
		s.NxtAttr = "S";
		if ( *((uint*)(&s.buffer[ 0 + s.pos ]))==0x3d0053 ) {  // S
			// Skips the one-character name and its '=' so that ScanCData starts at the quoted
			// value.
			s.pos += 2; 
			if ( bS ) throw new XmlScanException( Error.DuplicateAttribute, "S", s.LineNumber );
			xyz.m_S = s.ScanCData();
			bS = true;
		} else {
			s.NxtAttr = "T";
			if ( *((uint*)(&s.buffer[ 0 + s.pos ]))==0x3d0054 ) {  // T
				s.pos += 2; 
				if ( bT ) throw new XmlScanException( Error.DuplicateAttribute, "T", s.LineNumber );
				xyz.m_T = s.ScanCData();
				bT = true;
			} else {
				s.NxtAttr = "UUID";
				if ( (*((ushort*)(&s.buffer[ 0 + s.pos ]))==0x55 ) && 
					(*((ulong*)(&s.buffer[ 0 + s.pos ]))==0x44004900550055) && (*((ushort*)&s.buffer[ 4 + s.pos ])==0x3d)  // UUID
				) {
					// Skips the four-character name UUID plus '=', which is five elements.
					s.pos += 5; 
					if ( bUUID ) throw new XmlScanException( Error.DuplicateAttribute, "UUID", s.LineNumber );
					xyz.m_UUID = s.ScanCData();
					bUUID = true;
				} else { // waStartTag
					// Both ends of the start tag stop the loop here; the difference between them
					// is handled just after the loop.
					if ( (*((ushort*)&s.buffer[ 0 + s.pos ])==0x3e) || 
						(*((ushort*)(&s.buffer[ 0 + s.pos ]))==0x2f && *((ushort*)&s.buffer[ 1 + s.pos ])==0x3e ) ) { // ">" or "/>"
						break;
					}
					else {
						s.ScanAttrError(); 
					} // start tag or start-empty tag
				}
			}
		} // attribute 
	}
	
	s.NxtAttr = null;

	// On '>' the element has content and an end tag. Otherwise ScanStartTagEnd's result decides.
	bScanEndTag = true;
	if ( *((ushort*)&s.buffer[ 0+s.pos ]) == 0x3e ) { // ">"
		s.pos += 1;
	}
	else {
		bScanEndTag = s.ScanStartTagEnd();
	} // else 


	// When no content follows, none of the child branches run, so every child field stays null.
	// This includes SHORT-NAME, whose missing-tag error is only raised inside this branch.
	if ( bScanEndTag ) { // A102 

		// realize items 
		s.ScanWs();
		// Pushes the expected child name onto the scanner's tag stack for the duration of this
		// child. It is popped after the attempt, so the increment and decrement must stay paired
		// on every path that does not throw.
		s.curTag++;
		s.tagNames[s.curTag] = "SHORT-NAME"; 
		// Each SkipWs count is one more than the length of the text compared next. Here
		// "<SHORT-NAME" is 11 characters, giving 12. For the end tag, "</SHORT-NAME" is 12, giving
		// 13.
		s.SkipWs( 12 );
		// The HasDelimiter check at offset 11 looks right after "<SHORT-NAME", so a longer name
		// that starts with the same letters, such as SHORT-NAME-FRAGMENTS, does not match here.
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x53 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x52004F00480053) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x41004E002D0054)
			&& (*((uint*)(&s.buffer[ 9 + s.pos ]))==0x45004D)
			&& s.HasDelimiter(11U) ) 
		{ // <SHORT-NAME 
			s.pos += 11; 
			// The child parser continues from just after the tag name and reads that child's own
			// attributes and content.
			xyz.m_SHORT_NAME = IDENTIFIER.__FromXml( s, out bChildEndTag );
			// An end tag is only expected when the child reported content. A self-closed child
			// skips this block.
			if ( bChildEndTag ) {
				// A fast comparison against the expected close text. ScanEndTag is only called
				// when it does not match.
				s.SkipWs( 13 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x52004F00480053 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x41004E002D0054 || 
					*((uint*)&s.buffer[ 10+ s.pos ]) != 0x45004D ) 
					s.ScanEndTag( "SHORT-NAME" );
				// Skips "</SHORT-NAME" (12 characters). Then a direct '>' is consumed, or
				// ScanTagEnd reads whatever comes before it.
				s.pos += 12;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		}
		else throw new XmlScanException( Error.RequiredTagMissing, "SHORT-NAME", s.LineNumber );
		// SHORT-NAME is the only child whose absence throws RequiredTagMissing. Each later child
		// is simply left null when its tag is not at the current position.
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "SHORT-NAME-FRAGMENTS"; 
		s.SkipWs( 22 );
		// Optional children are only recognised at their fixed place in the sequence. A tag found
		// out of order is not matched by an earlier or later check in this method.
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x53 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x52004F00480053) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x41004E002D0054)
			&& (*((ulong*)(&s.buffer[ 9 + s.pos ]))==0x46002D0045004D)
			&& (*((ulong*)(&s.buffer[ 13 + s.pos ]))==0x4D004700410052)
			&& (*((ulong*)(&s.buffer[ 17 + s.pos ]))==0x530054004E0045)
			&& s.HasDelimiter(21U) ) 
		{ // <SHORT-NAME-FRAGMENTS 
			s.pos += 21; 
			xyz.m_SHORT_NAME_FRAGMENTS = PORT_GROUPSHORT_NAME_FRAGMENTS.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 23 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x52004F00480053 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x41004E002D0054 || 
					*((ulong*)&s.buffer[ 10+ s.pos ]) != 0x46002D0045004D || 
					*((ulong*)&s.buffer[ 14+ s.pos ]) != 0x4D004700410052 || 
					*((ulong*)&s.buffer[ 18+ s.pos ]) != 0x530054004E0045 ) 
					s.ScanEndTag( "SHORT-NAME-FRAGMENTS" );
				s.pos += 22;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <SHORT-NAME-FRAGMENTS
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "LONG-NAME"; 
		s.SkipWs( 11 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x4c && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x47004E004F004C) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x4D0041004E002D)
			&& (uint)(*((ushort*)&s.buffer[ 9 + s.pos ])-0x45)==0
			&& s.HasDelimiter(10U) ) 
		{ // <LONG-NAME 
			s.pos += 10; 
			xyz.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 12 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x47004E004F004C || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x4D0041004E002D ||
					*((ushort*)&s.buffer[ 10+ s.pos ]) != 0x45 ) 
					s.ScanEndTag( "LONG-NAME" );
				s.pos += 11;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <LONG-NAME
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "DESC"; 
		s.SkipWs( 6 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x44 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x43005300450044) 
			&& s.HasDelimiter(5U) ) 
		{ // <DESC 
			s.pos += 5; 
			xyz.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 7 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C ||
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x43005300450044 ) 
					s.ScanEndTag( "DESC" );
				s.pos += 6;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <DESC
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "CATEGORY"; 
		s.SkipWs( 10 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x43 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x45005400410043) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x590052004F0047)
			&& s.HasDelimiter(9U) ) 
		{ // <CATEGORY 
			s.pos += 9; 
			xyz.m_CATEGORY = CATEGORY_STRING.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 11 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x45005400410043 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x590052004F0047 ) 
					s.ScanEndTag( "CATEGORY" );
				s.pos += 10;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <CATEGORY
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "ADMIN-DATA"; 
		s.SkipWs( 12 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x41 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x49004D00440041) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x410044002D004E)
			&& (*((uint*)(&s.buffer[ 9 + s.pos ]))==0x410054)
			&& s.HasDelimiter(11U) ) 
		{ // <ADMIN-DATA 
			s.pos += 11; 
			xyz.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 13 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x49004D00440041 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x410044002D004E || 
					*((uint*)&s.buffer[ 10+ s.pos ]) != 0x410054 ) 
					s.ScanEndTag( "ADMIN-DATA" );
				s.pos += 12;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <ADMIN-DATA
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "INTRODUCTION"; 
		s.SkipWs( 14 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x49 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x520054004E0049) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x4300550044004F)
			&& (*((ulong*)(&s.buffer[ 9 + s.pos ]))==0x4E004F00490054)
			&& s.HasDelimiter(13U) ) 
		{ // <INTRODUCTION 
			s.pos += 13; 
			xyz.m_INTRODUCTION = DOCUMENTATION_BLOCK.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 15 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x520054004E0049 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x4300550044004F || 
					*((ulong*)&s.buffer[ 10+ s.pos ]) != 0x4E004F00490054 ) 
					s.ScanEndTag( "INTRODUCTION" );
				s.pos += 14;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <INTRODUCTION
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "ANNOTATIONS"; 
		s.SkipWs( 13 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x41 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x4F004E004E0041) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x49005400410054)
			&& (*((uint*)(&s.buffer[ 9 + s.pos ]))==0x4E004F) 
			&& (uint)(*((ushort*)&s.buffer[ 11 + s.pos ])-0x53)==0
			&& s.HasDelimiter(12U) ) 
		{ // <ANNOTATIONS 
			s.pos += 12; 
			xyz.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 14 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C ||
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x4F004E004E0041 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x49005400410054 || 
					*((uint*)&s.buffer[ 10+ s.pos ]) != 0x4E004F ||
					*((ushort*)&s.buffer[ 12+ s.pos ]) != 0x53 ) 
					s.ScanEndTag( "ANNOTATIONS" );
				s.pos += 13;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <ANNOTATIONS
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "INNER-GROUP-IREFS"; 
		s.SkipWs( 19 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x49 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x45004E004E0049) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x520047002D0052)
			&& (*((ulong*)(&s.buffer[ 9 + s.pos ]))==0x2D00500055004F)
			&& (*((ulong*)(&s.buffer[ 13 + s.pos ]))==0x46004500520049)
			&& (uint)(*((ushort*)&s.buffer[ 17 + s.pos ])-0x53)==0
			&& s.HasDelimiter(18U) ) 
		{ // <INNER-GROUP-IREFS 
			s.pos += 18; 
			// Collection-type children are parsed by the nested wrapper types declared for
			// PORT_GROUP.
			xyz.m_INNER_GROUP_IREFS = PORT_GROUPINNER_GROUP_IREFS.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 20 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x45004E004E0049 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x520047002D0052 || 
					*((ulong*)&s.buffer[ 10+ s.pos ]) != 0x2D00500055004F || 
					*((ulong*)&s.buffer[ 14+ s.pos ]) != 0x46004500520049 || 
					*((ushort*)&s.buffer[ 18+ s.pos ]) != 0x53 ) 
					s.ScanEndTag( "INNER-GROUP-IREFS" );
				s.pos += 19;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <INNER-GROUP-IREFS
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "OUTER-PORTS"; 
		s.SkipWs( 13 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x4f && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x4500540055004F) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x4F0050002D0052)
			&& (*((uint*)(&s.buffer[ 9 + s.pos ]))==0x540052)
			&& (uint)(*((ushort*)&s.buffer[ 11 + s.pos ])-0x53)==0
			&& s.HasDelimiter(12U) ) 
		{ // <OUTER-PORTS 
			s.pos += 12; 
			xyz.m_OUTER_PORTS = PORT_GROUPOUTER_PORTS.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 14 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x4500540055004F || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x4F0050002D0052 || 
					*((uint*)&s.buffer[ 10+ s.pos ]) != 0x540052 ||
					*((ushort*)&s.buffer[ 12+ s.pos ]) != 0x53 ) 
					s.ScanEndTag( "OUTER-PORTS" );
				s.pos += 13;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <OUTER-PORTS
		s.curTag--; 

		// realize items 
		s.ScanWs();
		s.curTag++;
		s.tagNames[s.curTag] = "VARIATION-POINT"; 
		s.SkipWs( 17 );
		if ( *((ushort*)(&s.buffer[ 0 + s.pos ]))==0x3c && *((ushort*)&s.buffer[ 1 + s.pos ])==0x56 && 
			(*((ulong*)(&s.buffer[ 1 + s.pos ]))==0x49005200410056) && (*((ulong*)(&s.buffer[ 5 + s.pos ]))==0x4F004900540041)
			&& (*((ulong*)(&s.buffer[ 9 + s.pos ]))==0x4F0050002D004E)
			&& (*((uint*)(&s.buffer[ 13 + s.pos ]))==0x4E0049)
			&& (uint)(*((ushort*)&s.buffer[ 15 + s.pos ])-0x54)==0
			&& s.HasDelimiter(16U) ) 
		{ // <VARIATION-POINT 
			s.pos += 16; 
			xyz.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__FromXml( s, out bChildEndTag );
			if ( bChildEndTag ) {
				s.SkipWs( 18 ); if( *((uint*)&s.buffer[ 0+ s.pos ]) != 0x2F003C || 
					*((ulong*)&s.buffer[ 2+ s.pos ]) != 0x49005200410056 || 
					*((ulong*)&s.buffer[ 6+ s.pos ]) != 0x4F004900540041 || 
					*((ulong*)&s.buffer[ 10+ s.pos ]) != 0x4F0050002D004E || 
					*((uint*)&s.buffer[ 14+ s.pos ]) != 0x4E0049 || 
					*((ushort*)&s.buffer[ 16+ s.pos ]) != 0x54 ) 
					s.ScanEndTag( "VARIATION-POINT" );
				s.pos += 17;
				if ( *((ushort*)&s.buffer[ 0+ s.pos ]) == 0x3e ) { // >
					s.pos += 1;
				} 
				else {
					s.ScanTagEnd();
				} // else 
			} // if ( ok ) 
		} // if <VARIATION-POINT
		s.curTag--; 

	// After the last optional child, only trailing whitespace is consumed. The caller then reads
	// this element's own end tag, because bScanEndTag is true.
	s.ScanWs();
	} // if ( bScanEndTag )

	else { // for else A102
		// For a self-closed element, only the whitespace after it is consumed, and the caller does
		// not look for an end tag.
		s.ScanWs();
	} // else

	// The result may have any subset of the optional children filled in. SHORT-NAME is set
	// whenever the element had content.
	return xyz; 

	} 

}
}
