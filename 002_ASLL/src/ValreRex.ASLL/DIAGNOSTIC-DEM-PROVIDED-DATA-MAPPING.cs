/*
 * Writes and reads one XML element that has three optional attributes (S, T, UUID) and up to
 * eleven named child elements. ToXml and WriteXml write the start tag and its attributes, then
 * each non-null child in a fixed order, and hand each child to its own ToXml along with a tag name
 * and a type name. FromXml wraps a string in a scanner and passes it to FromTag. FromTag reads the
 * attributes in any order, then tries the child slots in the same order WriteXml uses, matching
 * tag text directly through the scanner's character pointer and position. While reading,
 * SHORT-NAME must come first and all other children are optional. Each child slot pushes its name
 * onto the scanner's tag stack before it is tried and pops it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Usage in level 1:<br />
    /// AR-ELEMENTS/DIAGNOSTIC-SERVICE-TABLESST/DIAGNOSTIC-SERVICE-TABLEDIAG-COMS/DIAGNOSTIC-SERVICE-TABLEDIAG-COMS/DIAGNOSTIC-SERVICEDIAG-COMS/DIAGNOSTIC-SERVICEDIAG-MAPSDIAG-MAPSDIAG-MAPS/DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING
    /// </summary>
    public class DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Method serialize an object to a XML stream!
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter object that writes data to a stream of XML</param>
        /// <param name="sTag">Tag of this element after &lt; character.</param>
        /// <param name="sType">XSI:Type of this element.</param>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // The element body and end tag are produced by WriteXml; ToXml then adds a CR LF pair
            // after them, which WriteXml does not write itself.
            WriteXml( sbXml, sTag, sType );
            sbXml.Add( '\r', '\n' );
        }

        /// <summary>
        /// Method serialize an object to a XML stream!
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter object that writes data to a stream of XML</param>
        /// <param name="sTag">Tag of this element after &lt; character.</param>
        /// <param name="sType">XSI:Type of this element.</param>
        internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // num1 is a size figure passed to AddTab. It is built from fixed constants, the tag
            // length, and eight times the length of each non-null attribute. Example: tag
            // "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING" (36 chars) with all attributes null gives
            // 5+36+5+5+8+36+12 = 107. Adding an S value of length 4 adds 32, for 139.
            uint num1 = 5 + (uint) sTag.Length + (uint) 5 + ( m_S != null ? (uint) m_S.Length * 8U : 0U ) + (uint) 5 + ( m_T != null ? (uint) m_T.Length * 8U : 0U ) + (uint) 8 + ( m_UUID != null ? (uint) m_UUID.Length * 8U : 0U ) + 36U + 12U;
            sbXml.AddTab( num1 );
            sbXml.Add( '<' );
            sbXml.Add( sTag );
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, so a plain occurrence carries no type attribute.
            if( sType != "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING" )
                sbXml.Add( " xsi:type=\"DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING\"" );
            // Each attribute is written only when its value is non-null, and its value goes
            // through AddEscape instead of being written raw. An empty string is still written as
            // an attribute with an empty value.
            if( m_S != null )
            {
                sbXml.Add( " S=\"" );
                sbXml.AddEscape( m_S );
                sbXml.Add( '"' );
            }
            if( m_T != null )
            {
                sbXml.Add( " T=\"" );
                sbXml.AddEscape( m_T );
                sbXml.Add( '"' );
            }
            if( m_UUID != null )
            {
                sbXml.Add( " UUID=\"" );
                sbXml.AddEscape( m_UUID );
                sbXml.Add( '"' );
            }
            // The start tag is closed and a line break is added before any child is written, so
            // the element always gets a separate end tag even when it has no children.
            sbXml.Add( '>', '\r', '\n' );
            // Children are written in the same order FromTag expects them. Moving a block here
            // without changing FromTag would produce output whose later children FromTag's single
            // pass does not match.
            if( m_SHORT_NAME != null )
            {
                m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only and no type
            // argument, unlike the other children.
            if( m_SHORT_NAME_FRAGMENTS != null )
            {
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            }
            if( m_LONG_NAME != null )
            {
                m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            }
            if( m_DESC != null )
            {
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            }
            if( m_CATEGORY != null )
            {
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            }
            if( m_ADMIN_DATA != null )
            {
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            }
            if( m_INTRODUCTION != null )
            {
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            }
            if( m_ANNOTATIONS != null )
            {
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            }
            if( m_VARIATION_POINT != null )
            {
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
            }
            if( m_DATA_ELEMENT_REF != null )
            {
                // The type name given for DATA-ELEMENT-REF is a combined name specific to this
                // element, not a shared type.
                m_DATA_ELEMENT_REF.ToXml( sbXml, "DATA-ELEMENT-REF", "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF" );
            }
            if( m_DATA_PROVIDER != null )
            {
                m_DATA_PROVIDER.ToXml( sbXml, "DATA-PROVIDER", "NMTOKEN-STRING" );
            }
            // Closes the element with the same tag it was opened with, so sTag has to be the same
            // for the opening and closing calls.
            sbXml.AddEnd(sTag);
        }

        /// <summary>
        /// Method desirialize an object from a XML string!
        /// </summary>
        /// <param name="sXml">A character string that contains XML.</param>
        /// <returns>Return new instance of this object.</returns>
        public static DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING FromXml(string sXml)
        {
            // The scanner is given the expected root name and a false flag, and the using block
            // disposes it once FromTag returns or throws.
            using(global::Native.XmlStreamScanner xs = (new global::Native.XmlStreamScanner( sXml, "DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPING", false )) )
            {
                bool bScanEndTag;
                // Whether the root element had an end tag is not passed on; only the built object
                // is returned.
                return FromTag( xs, out bScanEndTag );
            }
        }

        /// <summary>
        /// Method deserialize from XML some attributes and child elements.
        /// </summary>
        /// <param name="s">Xml scanner.</param>
        /// <param name="bScanEndTag">true if element has end tag.</param>
        /// <returns>Return new instance of this type.</returns>
        internal static unsafe DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING FromTag(XmlScanner s, out bool bScanEndTag)
        {
            // A new object is always created and returned, and any attribute or child that is not
            // found stays null.
            DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING o = new DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPING();
            // These three flags record which attributes have already been read, so a repeated S, T
            // or UUID raises AttributeIsAlreadyDefined and is not silently overwritten.
            bool m_SA = false;
            bool m_TA = false;
            bool m_UA = false;
            while(true)
            {
                // Each pass skips whitespace and then tests the current position against each
                // known attribute name in turn. A pass that matches one of them consumes its value
                // and restarts the loop.
                s.SkipBlank();
                s.AddTab(5);
                // m_sDebugText is set to the name of the attribute being tested before each check
                // and cleared to null once the loop ends.
                s.m_sDebugText = "S";
                // The test reads several characters at once as one integer and compares it with a
                // constant. A match advances pos by 2 and lets ScanString read the value from
                // there.
                if( *( uint* ) ( s.m_pText + s.pos ) == 3997779u )
                {
                    s.pos += 2;
                    if( m_SA )
                        throw new ValreRex.Xml.Helper.XmlScanException( Error.AttributeIsAlreadyDefined, "S", s.m_sXmlText );
                    o.m_S = s.ScanString();
                    m_SA = true;
                    continue;
                }
                s.m_sDebugText = "T";
                if( *( uint* ) ( s.m_pText + s.pos ) == 3997780u )
                {
                    s.pos += 2;
                    if( m_TA )
                        throw new ValreRex.Xml.Helper.XmlScanException( Error.AttributeIsAlreadyDefined, "T", s.m_sXmlText );
                    o.m_T = s.ScanString();
                    m_TA = true;
                    continue;
                }
                s.m_sDebugText = "UUID";
                // A longer name is matched by OR-ing the differences of several wide reads, so the
                // combined value is zero only when every read part matches. On a match pos
                // advances by 5.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 85 && ( *( long* ) ( s.m_pText + s.pos ) - 19140611954507861L | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 4 ) - 61 ) ) == 0L )
                {
                    s.pos += 5;
                    if( m_UA )
                        throw new ValreRex.Xml.Helper.XmlScanException( Error.AttributeIsAlreadyDefined, "UUID", s.m_sXmlText );
                    o.m_UUID = s.ScanString();
                    m_UA = true;
                    continue;
                }
                // The loop ends only when the current position matches one of the start-tag
                // terminator tests. Anything else that is not a known attribute is passed to
                // SkipAttribute, so unknown attributes are ignored rather than rejected.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 62 || ( *( ushort* ) ( s.m_pText + s.pos ) == 47 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 62 ) )
                    break;
                // Without this skip, an unrecognised attribute would leave pos unchanged and the
                // loop would never end.
                s.SkipAttribute();
            }
            // bScanEndTag defaults to true. The first terminator form simply steps past one
            // character and continues into the child elements. The other form lets NextTag decide
            // whether child content and an end tag follow.
            s.m_sDebugText = null;
            bScanEndTag = true;
            if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
            {
                ++s.pos;
            }
            else
            {
                bScanEndTag = s.NextTag();
            }
            // Child parsing happens only when an end tag is expected. Otherwise the method skips
            // whitespace and returns the object with attributes only.
            if( bScanEndTag )
            {
                s.SkipBlank();
                // Each child slot pushes its tag name onto m_TagList at the next stack index and
                // pops it after the slot is handled, so the stack depth is the same before and
                // after every slot.
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "SHORT-NAME";
                // The AddTab argument before each start-tag test is the tag name length plus 2
                // (SHORT-NAME: 10 + 2 = 12), and before each end-tag test it is length plus 3.
                s.AddTab( 12 );
                // The start-tag test checks single characters first and then OR-combines wide
                // reads of the rest of the name, with CanRead given the same length that pos then
                // advances by. On a match pos moves past the opening character plus the name: 1 +
                // 10 = 11 for SHORT-NAME.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 83 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 23081287397408851L | *( long* ) ( s.m_pText + s.pos + 5 ) - 18296208496590932L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 9 ) - 4522061u ) ) == 0L && s.CanRead( 11u ) )
                {
                    s.pos += 11;
                    bool bScanEndTagSHORT_NAME;
                    // The child's own FromTag reads its attributes and content and reports through
                    // its out flag whether an end tag follows.
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromTag( s, out bScanEndTagSHORT_NAME );
                    // When the child had an end tag, the closing sequence must match exactly, or
                    // EndTagError is called. pos then advances by the name length plus 2 (12 for
                    // SHORT-NAME), which covers the two leading characters of the end tag.
                    if( bScanEndTagSHORT_NAME )
                    {
                        s.AddTab( 13 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 23081287397408851L | *( long* ) ( s.m_pText + s.pos + 6 ) - 18296208496590932L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 10 ) - 4522061u ) ) != 0L )
                        {
                            s.EndTagError( "SHORT-NAME" );
                        }
                        s.pos += 12;
                        // After the closing name, either a single terminator character is
                        // consumed, or ScanFullTagName handles whatever else follows.
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it does not start the content,
                    // FirstElementMustBe is thrown and nothing is returned.
                    throw new ValreRex.Xml.Helper.XmlScanException( Error.FirstElementMustBe, "SHORT-NAME", s.m_sXmlText );
                }
                // Between slots the stack entry is popped and whitespace is skipped, so the next
                // slot's test starts on the next significant character.
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "SHORT-NAME-FRAGMENTS";
                s.AddTab( 22 );
                // SHORT-NAME-FRAGMENTS and every later child are optional. If the test fails, the
                // field stays null and parsing moves straight to the next slot without consuming
                // anything.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 83 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 23081287397408851L | *( long* ) ( s.m_pText + s.pos + 5 ) - 18296208496590932L | *( long* ) ( s.m_pText + s.pos + 9 ) - 19703441647796301L | *( long* ) ( s.m_pText + s.pos + 13 ) - 21673878153658450L | *( long* ) ( s.m_pText + s.pos + 17 ) - 23362783849349189L ) == 0L && s.CanRead( 21u ) )
                {
                    s.pos += 21;
                    bool bScanEndTagSHORT_NAME_FRAGMENTS;
                    // Every optional slot repeats the SHORT-NAME steps: match the start tag, call
                    // the child's FromTag, check the closing name if there was one, and consume
                    // the terminator.
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS.FromTag( s, out bScanEndTagSHORT_NAME_FRAGMENTS );
                    if( bScanEndTagSHORT_NAME_FRAGMENTS )
                    {
                        s.AddTab( 23 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 23081287397408851L | *( long* ) ( s.m_pText + s.pos + 6 ) - 18296208496590932L | *( long* ) ( s.m_pText + s.pos + 10 ) - 19703441647796301L | *( long* ) ( s.m_pText + s.pos + 14 ) - 21673878153658450L | *( long* ) ( s.m_pText + s.pos + 18 ) - 23362783849349189L ) != 0L )
                        {
                            s.EndTagError( "SHORT-NAME-FRAGMENTS" );
                        }
                        s.pos += 22;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                // Each slot is tried exactly once and in this order, so a child that appears
                // before an earlier slot's child is not matched by its own slot.
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "LONG-NAME";
                s.AddTab( 11 );
                // For LONG-NAME the start advance is 1 + 9 = 10 and the end advance is 9 + 2 = 11,
                // following the same length rule as SHORT-NAME.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 76 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 19985058359083084L | *( long* ) ( s.m_pText + s.pos + 5 ) - 21673852384706605L | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 9 ) - 69 ) ) == 0L && s.CanRead( 10u ) )
                {
                    s.pos += 10;
                    bool bScanEndTagLONG_NAME;
                    o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromTag( s, out bScanEndTagLONG_NAME );
                    if( bScanEndTagLONG_NAME )
                    {
                        s.AddTab( 12 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 19985058359083084L | *( long* ) ( s.m_pText + s.pos + 6 ) - 21673852384706605L | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 10 ) - 69 ) ) != 0L )
                        {
                            s.EndTagError( "LONG-NAME" );
                        }
                        s.pos += 11;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "DESC";
                s.AddTab( 6 );
                // DESC is short enough that one wide read after the leading character checks
                // covers the whole name, with start advance 5 and end advance 6.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 68 && *( long* ) ( s.m_pText + s.pos + 1 ) - 18859179926421572L == 0L && s.CanRead( 5u ) )
                {
                    s.pos += 5;
                    bool bScanEndTagDESC;
                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromTag( s, out bScanEndTagDESC );
                    if( bScanEndTagDESC )
                    {
                        s.AddTab( 7 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 18859179926421572L ) != 0L )
                        {
                            s.EndTagError( "DESC" );
                        }
                        s.pos += 6;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "CATEGORY";
                s.AddTab( 10 );
                // CATEGORY is read as a CATEGORY_STRING child, with start advance 9 and end
                // advance 10.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 67 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 19422134174548035L | *( long* ) ( s.m_pText + s.pos + 5 ) - 25051625119744071L ) == 0L && s.CanRead( 9u ) )
                {
                    s.pos += 9;
                    bool bScanEndTagCATEGORY;
                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromTag( s, out bScanEndTagCATEGORY );
                    if( bScanEndTagCATEGORY )
                    {
                        s.AddTab( 11 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 19422134174548035L | *( long* ) ( s.m_pText + s.pos + 6 ) - 25051625119744071L ) != 0L )
                        {
                            s.EndTagError( "CATEGORY" );
                        }
                        s.pos += 10;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "ADMIN-DATA";
                s.AddTab( 12 );
                // ADMIN-DATA uses the same shape as SHORT-NAME because both names are 10
                // characters long, so the advances are 11 and 12.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 65 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 20548004016816193L | *( long* ) ( s.m_pText + s.pos + 5 ) - 18296165546917966L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 9 ) - 4259924u ) ) == 0L && s.CanRead( 11u ) )
                {
                    s.pos += 11;
                    bool bScanEndTagADMIN_DATA;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromTag( s, out bScanEndTagADMIN_DATA );
                    if( bScanEndTagADMIN_DATA )
                    {
                        s.AddTab( 13 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 20548004016816193L | *( long* ) ( s.m_pText + s.pos + 6 ) - 18296165546917966L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 10 ) - 4259924u ) ) != 0L )
                        {
                            s.EndTagError( "ADMIN-DATA" );
                        }
                        s.pos += 12;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "INTRODUCTION";
                s.AddTab( 14 );
                // INTRODUCTION is read as a DOCUMENTATION_BLOCK, with start advance 13 and end
                // advance 14.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 73 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 23081308872638537L | *( long* ) ( s.m_pText + s.pos + 5 ) - 18859188516290639L | *( long* ) ( s.m_pText + s.pos + 9 ) - 21955387490631764L ) == 0L && s.CanRead( 13u ) )
                {
                    s.pos += 13;
                    bool bScanEndTagINTRODUCTION;
                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromTag( s, out bScanEndTagINTRODUCTION );
                    if( bScanEndTagINTRODUCTION )
                    {
                        s.AddTab( 15 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 23081308872638537L | *( long* ) ( s.m_pText + s.pos + 6 ) - 18859188516290639L | *( long* ) ( s.m_pText + s.pos + 10 ) - 21955387490631764L ) != 0L )
                        {
                            s.EndTagError( "INTRODUCTION" );
                        }
                        s.pos += 14;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "ANNOTATIONS";
                s.AddTab( 13 );
                // ANNOTATIONS needs four combined reads, and its name length of 11 gives advances
                // of 12 and 14 minus one, that is 12 and 13.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 65 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 22236858172702785L | *( long* ) ( s.m_pText + s.pos + 5 ) - 20548034081390676L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 9 ) - 5111887u ) | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 11 ) - 83 ) ) == 0L && s.CanRead( 12u ) )
                {
                    s.pos += 12;
                    bool bScanEndTagANNOTATIONS;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromTag( s, out bScanEndTagANNOTATIONS );
                    if( bScanEndTagANNOTATIONS )
                    {
                        s.AddTab( 14 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 22236858172702785L | *( long* ) ( s.m_pText + s.pos + 6 ) - 20548034081390676L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 10 ) - 5111887u ) | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 12 ) - 83 ) ) != 0L )
                        {
                            s.EndTagError( "ANNOTATIONS" );
                        }
                        s.pos += 13;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "VARIATION-POINT";
                s.AddTab( 17 );
                // VARIATION-POINT is the longest name after SHORT-NAME-FRAGMENTS, so its test
                // combines five reads, with advances 16 and 17.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 86 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 20548025491456086L | *( long* ) ( s.m_pText + s.pos + 5 ) - 22236836698259521L | *( long* ) ( s.m_pText + s.pos + 9 ) - 22236866760474702L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 13 ) - 5111881u ) | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 15 ) - 84 ) ) == 0L && s.CanRead( 16u ) )
                {
                    s.pos += 16;
                    bool bScanEndTagVARIATION_POINT;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromTag( s, out bScanEndTagVARIATION_POINT );
                    if( bScanEndTagVARIATION_POINT )
                    {
                        s.AddTab( 18 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 20548025491456086L | *( long* ) ( s.m_pText + s.pos + 6 ) - 22236836698259521L | *( long* ) ( s.m_pText + s.pos + 10 ) - 22236866760474702L | ( long ) ( *( uint* ) ( s.m_pText + s.pos + 14 ) - 5111881u ) | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 16 ) - 84 ) ) != 0L )
                        {
                            s.EndTagError( "VARIATION-POINT" );
                        }
                        s.pos += 17;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "DATA-ELEMENT-REF";
                s.AddTab( 18 );
                // DATA-ELEMENT-REF uses its own reference type, whose FromTag reads the element's
                // content, with advances 17 and 18.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 68 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 18296234267705412L | *( long* ) ( s.m_pText + s.pos + 5 ) - 19422099815071789L | *( long* ) ( s.m_pText + s.pos + 9 ) - 23644233055666253L | *( long* ) ( s.m_pText + s.pos + 13 ) - 19703544727863341L ) == 0L && s.CanRead( 17u ) )
                {
                    s.pos += 17;
                    bool bScanEndTagDATA_ELEMENT_REF;
                    o.m_DATA_ELEMENT_REF = ValreRex.ASLL.DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF.FromTag( s, out bScanEndTagDATA_ELEMENT_REF );
                    if( bScanEndTagDATA_ELEMENT_REF )
                    {
                        s.AddTab( 19 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 18296234267705412L | *( long* ) ( s.m_pText + s.pos + 6 ) - 19422099815071789L | *( long* ) ( s.m_pText + s.pos + 10 ) - 23644233055666253L | *( long* ) ( s.m_pText + s.pos + 14 ) - 19703544727863341L ) != 0L )
                        {
                            s.EndTagError( "DATA-ELEMENT-REF" );
                        }
                        s.pos += 18;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                --s.m_nTagStackPos;
                s.SkipBlank();
                ++s.m_nTagStackPos;
                s.m_TagList[s.m_nTagStackPos] = "DATA-PROVIDER";
                s.AddTab( 15 );
                // DATA-PROVIDER is the last slot and is read as an NMTOKEN_STRING, with advances
                // 14 and 15.
                if( *( ushort* ) ( s.m_pText + s.pos ) == 60 && *( ushort* ) ( s.m_pText + s.pos + 1 ) == 68 && ( *( long* ) ( s.m_pText + s.pos + 1 ) - 18296234267705412L | *( long* ) ( s.m_pText + s.pos + 5 ) - 22236875352703021L | *( long* ) ( s.m_pText + s.pos + 9 ) - 19422065455595606L | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 13 ) - 82 ) ) == 0L && s.CanRead( 14u ) )
                {
                    s.pos += 14;
                    bool bScanEndTagDATA_PROVIDER;
                    o.m_DATA_PROVIDER = ValreRex.ASLL.NMTOKEN_STRING.FromTag( s, out bScanEndTagDATA_PROVIDER );
                    if( bScanEndTagDATA_PROVIDER )
                    {
                        s.AddTab( 16 );
                        if( ( ( long ) ( *( uint* ) ( s.m_pText + s.pos ) - 3080252u ) | *( long* ) ( s.m_pText + s.pos + 2 ) - 18296234267705412L | *( long* ) ( s.m_pText + s.pos + 6 ) - 22236875352703021L | *( long* ) ( s.m_pText + s.pos + 10 ) - 19422065455595606L | ( long ) ( uint ) ( *( ushort* ) ( s.m_pText + s.pos + 14 ) - 82 ) ) != 0L )
                        {
                            s.EndTagError( "DATA-PROVIDER" );
                        }
                        s.pos += 15;
                        if( *( ushort* ) ( s.m_pText + s.pos ) == 62 )
                        {
                            ++s.pos;
                        }
                        else
                        {
                            s.ScanFullTagName();
                        }
                    }
                }
                // After the last slot the stack entry is popped and whitespace is skipped. Nothing
                // here checks for leftover content, and the closing of this element itself is left
                // to the caller through bScanEndTag.
                --s.m_nTagStackPos;
                s.SkipBlank();
            }
            else
            {
                // With no end tag expected, only the whitespace after the self-contained start tag
                // is skipped.
                s.SkipBlank();
            }
            // The returned object holds the attributes and whichever children were matched;
            // unmatched ones remain null.
            return o;
        }

        /// <summary>
        /// SHORT-NAME-FRAGMENTS of type DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGSHORT-NAME-FRAGMENTS; it can be null.
        /// </summary>
        protected DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// VARIATION-POINT of type VARIATION-POINT; it can be null.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// DATA-ELEMENT-REF of type DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF.
        /// </summary>
        protected DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF m_DATA_ELEMENT_REF;

        /// <summary>
        /// DATA-PROVIDER of type NMTOKEN-STRING.
        /// </summary>
        protected NMTOKEN_STRING m_DATA_PROVIDER;

        /// <summary>
        /// SHORT-NAME-FRAGMENTS of type DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGSHORT-NAME-FRAGMENTS; it can be null.
        /// </summary>
        public DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                // The value is stored without checks. Setting it to null makes WriteXml leave the
                // SHORT-NAME-FRAGMENTS element out.
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// VARIATION-POINT of type VARIATION-POINT; it can be null.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                // A null value here causes WriteXml to skip the VARIATION-POINT element entirely.
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// DATA-ELEMENT-REF of type DIAGNOSTIC-DEM-PROVIDED-DATA-MAPPINGDATA-ELEMENT-REF.
        /// </summary>
        public DIAGNOSTIC_DEM_PROVIDED_DATA_MAPPINGDATA_ELEMENT_REF DATA_ELEMENT_REF
        {
            get
            {
                return m_DATA_ELEMENT_REF;
            }
            set
            {
                // Although the summary does not say so, this field is also left null by FromTag
                // when the element is absent, and WriteXml skips it when it is null.
                m_DATA_ELEMENT_REF = value;
            }
        }

        /// <summary>
        /// DATA-PROVIDER of type NMTOKEN-STRING.
        /// </summary>
        public NMTOKEN_STRING DATA_PROVIDER
        {
            get
            {
                return m_DATA_PROVIDER;
            }
            set
            {
                // As with the other children, a null DATA-PROVIDER is simply not written, and
                // FromTag leaves it null when the element is missing.
                m_DATA_PROVIDER = value;
            }
        }
    }
}
