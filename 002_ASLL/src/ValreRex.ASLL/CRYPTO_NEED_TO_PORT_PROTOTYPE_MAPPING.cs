/*
 * Converts one element type between objects and XML text. ToXml writes a start tag with optional
 * S, T and UUID attributes, then each non-null child element in a fixed order, then the end tag;
 * FromXml wraps a scanner around a string and hands off to FromXmlImpl. FromXmlImpl reads
 * attributes in any order until the start tag ends, then tries each child element once, in the
 * same order ToXml writes them. Every step reads and advances the scanner's shared iSrcIndex, and
 * each child attempt pushes its name on FieldsStack and pops it afterwards. Fields that are used
 * here but not declared, such as m_S and m_SHORT_NAME, come from the base class ARIdentifiable.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// CRYPTONEEDTOPORTPROTOTYPEMAPPING
	public class CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING : ARIdentifiable
	{
		/// <summary>
		/// Written and read as the SHORT-NAME-FRAGMENTS child; null means the child is left out on
		/// write and was absent on read.
		/// </summary>
		protected CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
		/// <summary>
		/// Written and read as the VARIATION-POINT child, with the same null rule.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		/// <summary>
		/// Written and read as the last child, PORT-PROTOTYPE-REF, with the same null rule.
		/// </summary>
		protected CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF m_PORT_PROTOTYPE_REF;

		public CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get { return m_SHORT_NAME_FRAGMENTS; }
			set { m_SHORT_NAME_FRAGMENTS = value; }
		}

		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		public CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF PORT_PROTOTYPE_REF
		{
			get { return m_PORT_PROTOTYPE_REF; }
			set { m_PORT_PROTOTYPE_REF = value; }
		}

/// <summary>
/// Public entry point for writing: it calls the toolbox require step before any output, as FromXml
/// does, then writes the element and one carriage return plus line feed after its end tag.
/// </summary>
public override void ToXml( XmlStreamWriter sbXml , string sTag , string sType )
{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			ToXmlImpl(sbXml, sTag, sType);

	sbXml.Write ( (char)13 , (char)10 ) ;
}

/// <summary>
/// Writes the whole element, including its children and end tag, at the writer's current position,
/// with no trailing line break. This lets ToXml add one and lets nested calls keep their own
/// layout.
/// </summary>
unsafe internal void ToXmlImpl( XmlStreamWriter sbXml , string sTag , string sType )
{
	 // Estimates the size of the start tag: fixed counts for the bracket and attribute syntax,
	 // plus eight per attribute character to leave room for escaping. For example, with sTag
	 // "MAPPING" (7), S and T null and UUID "abc" (3), it gives 5+7+5+5+8+24+37+12 = 103.
	 int ToXmlLength = 5 
		+ sTag.Length 
		+ 5 + ( (m_S == null) ? 0 : (m_S.Length * 8) ) 
		+ 5 + ( (m_T == null) ? 0 : (m_T.Length * 8) ) 
		+ 8 + ( (m_UUID == null) ? 0 : (m_UUID.Length * 8) ) 
		+ 37 + 12 ;

	// Reserves the estimated space before the first write; the children below write through the
	// same writer after this point.
	sbXml.Reserve( (uint)ToXmlLength);

		sbXml.Write ( '<' ) ;
	sbXml.Write ( sTag );
		// xsi:type is added only when the caller's expected type differs from this element's own
		// type name, so passing that name as sType leaves the attribute out. Each attribute is
		// skipped when null but is written, as an empty value, when it is an empty string; values
		// go through WriteEscapeAmp.
		if( sType != "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPING" ) { sbXml.Write ( " xsi:type=\"CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPING\"" ) ; }				if( m_S != null ) { sbXml.Write ( " S=\"" ) ; sbXml.WriteEscapeAmp(m_S); sbXml.Write ( '"' ) ; }				if( m_T != null ) { sbXml.Write ( " T=\"" ) ; sbXml.WriteEscapeAmp(m_T); sbXml.Write ( '"' ) ; }				if( m_UUID != null ) { sbXml.Write ( " UUID=\"" ) ; sbXml.WriteEscapeAmp(m_UUID); sbXml.Write ( '"' ) ; }			sbXml.Write ( '>' , (char)13 , (char)10 ) ;
// Children are written in a fixed order that FromXmlImpl expects. The parser tries each name once,
// in sequence, so reordering here without reordering there breaks reading the output back.
if( m_SHORT_NAME != null ) { m_SHORT_NAME.ToXml( sbXml , "SHORT-NAME" , "IDENTIFIER" ) ; }			
// Unlike most children, SHORT-NAME-FRAGMENTS and ANNOTATIONS are written without a type argument.
if( m_SHORT_NAME_FRAGMENTS != null ) { m_SHORT_NAME_FRAGMENTS.ToXml( sbXml , "SHORT-NAME-FRAGMENTS" ) ; }			
if( m_LONG_NAME != null ) { m_LONG_NAME.ToXml( sbXml , "LONG-NAME" , "MULTILANGUAGE-LONG-NAME" ) ; }			
if( m_DESC != null ) { m_DESC.ToXml( sbXml , "DESC" , "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ) ; }			
if( m_CATEGORY != null ) { m_CATEGORY.ToXml( sbXml , "CATEGORY" , "CATEGORY-STRING" ) ; }			
if( m_ADMIN_DATA != null ) { m_ADMIN_DATA.ToXml( sbXml , "ADMIN-DATA" , "ADMIN-DATA" ) ; }			
if( m_INTRODUCTION != null ) { m_INTRODUCTION.ToXml( sbXml , "INTRODUCTION" , "DOCUMENTATION-BLOCK" ) ; }			
if( m_ANNOTATIONS != null ) { m_ANNOTATIONS.ToXml( sbXml , "ANNOTATIONS" ) ; }			
if( m_VARIATION_POINT != null ) { m_VARIATION_POINT.ToXml( sbXml , "VARIATION-POINT" , "VARIATION-POINT" ) ; }			
// The end tag is written only after every present child has been written.
if( m_PORT_PROTOTYPE_REF != null ) { m_PORT_PROTOTYPE_REF.ToXml( sbXml , "PORT-PROTOTYPE-REF" , "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPINGPORT-PROTOTYPE-REF" ) ; }		sbXml.EndTag( sTag );
}

/// <summary>
/// Parses a complete string whose element name must be the one given to the scanner. The scanner is
/// disposed after the parse, and the end-tag flag is thrown away because no caller needs to match
/// an outer end tag.
/// </summary>
public static new CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING FromXml( string sXml )
{
	global::ValreRex.ASLL.VToolbox.INSTANCE.require();

	using ( XmlStreamScanner xsScan = new XmlStreamScanner( sXml , "CRYPTO-NEED-TO-PORT-PROTOTYPE-MAPPING" , false ) )
	{
		return FromXmlImpl( xsScan , out bool bScanEndTag );
	}
}

/// <summary>
/// Expects iSrcIndex to sit just past the element name inside the start tag, which is where the
/// parent branches below leave it before calling a child's FromXmlImpl. The out flag tells the
/// caller whether children were scanned, and so whether the caller must match an end tag next.
/// </summary>
unsafe internal static new CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING FromXmlImpl( XmlStreamScanner xsScan , out bool bScanEndTag )
{
CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING __TEMP_OBJ = new CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPING();
	// These three flags let each attribute be accepted once; a second occurrence throws.
	bool bHaveS = false;
	bool bHaveT = false;
	bool bHaveUUID = false;
		do
		{
			xsScan.SkipWhiteSpaces();
			// Five characters must be readable because the widest test below, for UUID, reads a
			// 64-bit value covering characters 0 to 3 and then character 4.
			xsScan.AssureAvailable( 5 );

			// sFieldBeingScanned is set before each test so that a failure inside it is reported
			// against that attribute.
			xsScan.sFieldBeingScanned = "S";
		// Reads two UTF-16 characters at once, as a 32-bit value at byte offset iSrcIndex*2, and
		// compares them with a packed constant. A match consumes exactly those two characters
		// before the value is read.
		if ( *(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 3997779 )
		{
		xsScan.iSrcIndex += 2;
				// A repeated attribute throws, with the error code this method uses for that case,
				// rather than overwriting the earlier value.
				if( bHaveS ) { throw new XmlScanException( Error.missing_start_tag , "S" , xsScan.LocationDescription ); }
				__TEMP_OBJ.m_S = xsScan.GetAttributeValue();
		bHaveS = true;
		}
		else
		{
			xsScan.sFieldBeingScanned = "T";
			if ( *(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 3997780 )
			{
			xsScan.iSrcIndex += 2;
					if( bHaveT ) { throw new XmlScanException( Error.missing_start_tag , "T" , xsScan.LocationDescription ); }
					__TEMP_OBJ.m_T = xsScan.GetAttributeValue();
			bHaveT = true;
			}
			else
			{
				xsScan.sFieldBeingScanned = "UUID";
				// A single-character check rejects most input first. The combined test then
				// subtracts each expected value and ORs the differences, which is zero only when
				// the 64-bit block and the fifth character both match, so five characters are
				// consumed.
				if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 85 && (( *(UInt64 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) - 19140611954507861UL ) | ( (UInt32)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex + 4) * 2))) - 61 )) == 0 )
				{
			xsScan.iSrcIndex += 5;
					if( bHaveUUID ) { throw new XmlScanException( Error.missing_start_tag , "UUID" , xsScan.LocationDescription ); }
					__TEMP_OBJ.m_UUID = xsScan.GetAttributeValue();
			bHaveUUID = true;
				}
				else
				{
					// Stops the attribute loop at the end of the start tag: either a single
					// character, or a two-character sequence. The index is left on it for the code
					// after the loop.
					if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 || ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 47 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex + 1) * 2)) == 62 ) )
					{
						break;
					}
					// Any attribute other than the three known ones is skipped, so unknown
					// attributes do not stop the parse.
					xsScan.SkipUnknownAttribute();
				}
			}
		}
		}
		while(true);

	// Cleared so that later errors are not reported against the last attribute tried.
	xsScan.sFieldBeingScanned = null;

	bScanEndTag = true;

	// When the single end-of-tag character is found, the index steps past it and children are
	// expected. Otherwise SkipEndOfStartTag consumes the rest and decides the flag.
	if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
	{
		xsScan.iSrcIndex++;
	}
	else
	{
		bScanEndTag = xsScan.SkipEndOfStartTag();
	}

	// Children and the caller's end-tag check happen only when the start tag allows content;
	// otherwise only whitespace is skipped.
	if ( bScanEndTag )
	{

			xsScan.SkipWhiteSpaces();
			// Each child attempt pushes its name on FieldsStack and pops it afterwards, so the
			// stack depth is the same after every child whether or not the child was present.
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "SHORT-NAME";
			// Twelve characters cover the test below: the bracket at 0, the name across 1 to 10
			// (64-bit blocks at 1 and 5 plus 32 bits at 9), and character 11 for IsEndOfTagName.
			xsScan.AssureAvailable( 12 );

// The first two single-character tests reject most input cheaply. IsEndOfTagName(11) stops a
// longer tag that starts with the same characters from matching, such as SHORT-NAME-FRAGMENTS,
// whose test at 184 begins with the same two 64-bit constants.
if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 83 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 23081287397408851UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 18296208496590932UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2))) - 4522061 )) == 0 && xsScan.IsEndOfTagName( 11 ) )
{
// Steps over the bracket and the ten name characters, leaving the index where the child's
// FromXmlImpl expects it.
xsScan.iSrcIndex += 11;
bool bShortNameEnd;
	__TEMP_OBJ.m_SHORT_NAME = IDENTIFIER.FromXmlImpl( xsScan , out bShortNameEnd );
			if (bShortNameEnd )
			{
				// Thirteen characters cover the end-tag test (a 32-bit pair at 0 and the name from
				// 2 to 11) plus the closing character read after the index moves 12.
				xsScan.AssureAvailable( 13 );
// The end tag is checked with the same name constants as the start tag, shifted by two characters;
// a mismatch goes to ScanErrorMissingEndTag.
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 23081287397408851UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 18296208496590932UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2))) - 4522061 )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "SHORT-NAME" );
				}
	
	xsScan.iSrcIndex += 12;
			// The closing character is consumed directly when it comes right after the name; any
			// other form is left to SkipRightBracket.
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // SHORT-NAME
				// SKIP_RIGHT_BRACKET for SHORT-NAME
			}			
			}
			}
			else
			{
				// SHORT-NAME is the only required child here. Every later child has no else
				// branch, so when it is absent its field stays null and the parse goes on.
				throw new XmlScanException( Error.faulty_field_assignment , "SHORT-NAME" , xsScan.LocationDescription );
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "SHORT-NAME-FRAGMENTS";
			// Twenty-two characters cover the bracket, the 20-character name read as five 64-bit
			// blocks from index 1, and character 21 for IsEndOfTagName.
			xsScan.AssureAvailable( 22 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 83 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 23081287397408851UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 18296208496590932UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2)) - 19703441647796301UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+13) * 2)) - 21673878153658450UL ) | *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+17) * 2)) - 23362783849349189UL ) == 0 && xsScan.IsEndOfTagName( 21 ) )
{
xsScan.iSrcIndex += 21;
bool bShortNameFragmentsEnd;
	__TEMP_OBJ.m_SHORT_NAME_FRAGMENTS = CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlImpl( xsScan , out bShortNameFragmentsEnd );
			if (bShortNameFragmentsEnd )
			{
				// Twenty-three characters cover the two-character end-tag prefix, the 20-character
				// name and the closing character read after the index moves 22.
				xsScan.AssureAvailable( 23 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 23081287397408851UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 18296208496590932UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2)) - 19703441647796301UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+14) * 2)) - 21673878153658450UL ) | *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+18) * 2)) - 23362783849349189UL ) != 0 )
{					xsScan.ScanErrorMissingEndTag( "SHORT-NAME-FRAGMENTS" );
				}
	
	xsScan.iSrcIndex += 22;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // SHORT-NAME-FRAGMENTS
				// SKIP_RIGHT_BRACKET for SHORT-NAME-FRAGMENTS
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "LONG-NAME";
			// Eleven characters cover the bracket, a nine-character name (two 64-bit blocks and
			// one 16-bit character) and the boundary check at index 10.
			xsScan.AssureAvailable( 11 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 76 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 19985058359083084UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 21673852384706605UL ) | (UInt64)( (UInt16)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2))) - 69 )) == 0 && xsScan.IsEndOfTagName( 10 ) )
{
xsScan.iSrcIndex += 10;
bool bLongNameEnd;
	__TEMP_OBJ.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlImpl( xsScan , out bLongNameEnd );
			if (bLongNameEnd )
			{
				xsScan.AssureAvailable( 12 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 19985058359083084UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 21673852384706605UL ) | (UInt64)( (UInt16)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2))) - 69 )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "LONG-NAME" );
				}
	
	xsScan.iSrcIndex += 11;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // LONG-NAME
				// SKIP_RIGHT_BRACKET for LONG-NAME
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "DESC";
			// Only six characters are needed: the bracket, one 64-bit block for the four-character
			// name, and index 5 for IsEndOfTagName.
			xsScan.AssureAvailable( 6 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 68 && ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 18859179926421572UL ) == 0 && xsScan.IsEndOfTagName( 5 ) )
{
xsScan.iSrcIndex += 5;
bool bDescEnd;
	__TEMP_OBJ.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlImpl( xsScan , out bDescEnd );
			if (bDescEnd )
			{
				xsScan.AssureAvailable( 7 );
// For this short name the end-tag test needs only the 32-bit prefix pair and one 64-bit block
// before the index moves 6.
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 18859179926421572UL )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "DESC" );
				}
	
	xsScan.iSrcIndex += 6;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // DESC
				// SKIP_RIGHT_BRACKET for DESC
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "CATEGORY";
			xsScan.AssureAvailable( 10 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 67 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 19422134174548035UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 25051625119744071UL )) == 0 && xsScan.IsEndOfTagName( 9 ) )
{
xsScan.iSrcIndex += 9;
bool bCategoryEnd;
	// The same push, match, parse, end-tag and pop pattern repeats for each optional child. Only
	// the name constants, lengths and child type change.
	__TEMP_OBJ.m_CATEGORY = CATEGORY_STRING.FromXmlImpl( xsScan , out bCategoryEnd );
			if (bCategoryEnd )
			{
				xsScan.AssureAvailable( 11 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 19422134174548035UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 25051625119744071UL )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "CATEGORY" );
				}
	
	xsScan.iSrcIndex += 10;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // CATEGORY
				// SKIP_RIGHT_BRACKET for CATEGORY
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "ADMIN-DATA";
			xsScan.AssureAvailable( 12 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 65 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 20548004016816193UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 18296165546917966UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2))) - 4259924 )) == 0 && xsScan.IsEndOfTagName( 11 ) )
{
xsScan.iSrcIndex += 11;
bool bAdminDataEnd;
	// The type is written in full, with its namespace, at this call.
	__TEMP_OBJ.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlImpl( xsScan , out bAdminDataEnd );
			if (bAdminDataEnd )
			{
				xsScan.AssureAvailable( 13 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 20548004016816193UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 18296165546917966UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2))) - 4259924 )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "ADMIN-DATA" );
				}
	
	xsScan.iSrcIndex += 12;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // ADMIN-DATA
				// SKIP_RIGHT_BRACKET for ADMIN-DATA
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "INTRODUCTION";
			xsScan.AssureAvailable( 14 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 73 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 23081308872638537UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 18859188516290639UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2)) - 21955387490631764UL )) == 0 && xsScan.IsEndOfTagName( 13 ) )
{
xsScan.iSrcIndex += 13;
bool bIntroductionEnd;
	__TEMP_OBJ.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlImpl( xsScan , out bIntroductionEnd );
			if (bIntroductionEnd )
			{
				xsScan.AssureAvailable( 15 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 23081308872638537UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 18859188516290639UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2)) - 21955387490631764UL )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "INTRODUCTION" );
				}
	
	xsScan.iSrcIndex += 14;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // INTRODUCTION
				// SKIP_RIGHT_BRACKET for INTRODUCTION
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "ANNOTATIONS";
			// Thirteen characters cover the bracket, an eleven-character name read in 64-, 64-,
			// 32- and 16-bit pieces, and index 12 for IsEndOfTagName.
			xsScan.AssureAvailable( 13 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 65 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 22236858172702785UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 20548034081390676UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2))) - 5111887 ) | (UInt64)( (UInt16)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+11) * 2))) - 83 )) == 0 && xsScan.IsEndOfTagName( 12 ) )
{
xsScan.iSrcIndex += 12;
bool bAnnotationsEnd;
	__TEMP_OBJ.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlImpl( xsScan , out bAnnotationsEnd );
			if (bAnnotationsEnd )
			{
				xsScan.AssureAvailable( 14 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 22236858172702785UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 20548034081390676UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2))) - 5111887 ) | (UInt64)( (UInt16)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+12) * 2))) - 83 )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "ANNOTATIONS" );
				}
	
	xsScan.iSrcIndex += 13;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // ANNOTATIONS
				// SKIP_RIGHT_BRACKET for ANNOTATIONS
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "VARIATION-POINT";
			xsScan.AssureAvailable( 17 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 86 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 20548025491456086UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 22236836698259521UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2)) - 22236866760474702UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+13) * 2))) - 5111881 ) | (UInt64)( (UInt16)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+15) * 2))) - 84 )) == 0 && xsScan.IsEndOfTagName( 16 ) )
{
xsScan.iSrcIndex += 16;
bool bVariationPointEnd;
	// The type is written in full because, inside this class, the bare name VARIATION_POINT refers
	// to the property declared above rather than to the type.
	__TEMP_OBJ.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlImpl( xsScan , out bVariationPointEnd );
			if (bVariationPointEnd )
			{
				xsScan.AssureAvailable( 18 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 20548025491456086UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 22236836698259521UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2)) - 22236866760474702UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+14) * 2))) - 5111881 ) | (UInt64)( (UInt16)(*(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+16) * 2))) - 84 )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "VARIATION-POINT" );
				}
	
	xsScan.iSrcIndex += 17;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // VARIATION-POINT
				// SKIP_RIGHT_BRACKET for VARIATION-POINT
			}			
			}
			}
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
			xsScan.FieldsStack[++xsScan.iFieldsStackTop] = "PORT-PROTOTYPE-REF";
			// Twenty characters cover the bracket, an eighteen-character name (four 64-bit blocks
			// and one 32-bit pair) and index 19 for IsEndOfTagName.
			xsScan.AssureAvailable( 20 );

if ( *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 60 && *(UInt16 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) == 80 && (( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+1) * 2)) - 23644250236190800UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+5) * 2)) - 22236875352703021UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+9) * 2)) - 25051633709678676UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+13) * 2)) - 23081141368324176UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+17) * 2))) - 4587589 )) == 0 && xsScan.IsEndOfTagName( 19 ) )
{
xsScan.iSrcIndex += 19;
bool bPortPrototypeRefEnd;
	// Parses the reference child with its own nested type, the same type that ToXml writes for
	// this field.
	__TEMP_OBJ.m_PORT_PROTOTYPE_REF = CRYPTO_NEED_TO_PORT_PROTOTYPE_MAPPINGPORT_PROTOTYPE_REF.FromXmlImpl( xsScan , out bPortPrototypeRefEnd );
			if (bPortPrototypeRefEnd )
			{
				xsScan.AssureAvailable( 21 );
if ( (( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2))) - 3080252u ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+2) * 2)) - 23644250236190800UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+6) * 2)) - 22236875352703021UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+10) * 2)) - 25051633709678676UL ) | ( *(UInt64 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+14) * 2)) - 23081141368324176UL ) | (UInt64)( (UInt32)(*(UInt32 *)((UInt64)xsScan.xszSource + ((xsScan.iSrcIndex+18) * 2))) - 4587589 )) != 0 )
{					xsScan.ScanErrorMissingEndTag( "PORT-PROTOTYPE-REF" );
				}
	
	xsScan.iSrcIndex += 20;
			if(  *(UInt16 *)((UInt64)xsScan.xszSource + (xsScan.iSrcIndex * 2)) == 62 )
			{
				xsScan.iSrcIndex++;
			}
			else
			{
				xsScan.SkipRightBracket(); // PORT-PROTOTYPE-REF
				// SKIP_RIGHT_BRACKET for PORT-PROTOTYPE-REF
			}			
			}
			}
			// After the last child the stack is back to its depth on entry. Because the index
			// stays on whatever follows the children, an element matching no child name, or coming
			// out of order, is not consumed here and is met by the caller's end-tag check instead.
			xsScan.iFieldsStackTop--;
			xsScan.SkipWhiteSpaces();
	}
	else
	{
			xsScan.SkipWhiteSpaces();
	}
// Any child or attribute not found in the input is left null on the returned object.
return __TEMP_OBJ;
}}

}
