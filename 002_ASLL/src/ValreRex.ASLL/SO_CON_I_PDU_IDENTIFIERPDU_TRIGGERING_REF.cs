/*
 * Converts a reference element to and from XML: a required DEST enum attribute, five optional
 * string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and escaped text content. ToXml reserves
 * buffer space, then writes the start tag, the attributes, the text and the end tag, and ends with
 * CRLF. FromXml opens a scanner on the string and hands it to lma. lma reads attributes in any
 * order until the tag closes, then reads text content. It reports through bScanEndTag whether the
 * element had a content section rather than the self-closing form.
 */
using ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// complexType SO-CON-I-PDU-IDENTIFIERPDU-TRIGGERING-REF
    /// </summary>
    public partial class SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF : ARRefBase
    {
        //  Attributes

        /// <summary>
        /// attribute DEST
        /// </summary>
        protected    PDU_TRIGGERING__SUBTYPES_ENUM	m_DEST;
        public    PDU_TRIGGERING__SUBTYPES_ENUM	DEST { get{ return m_DEST; } set{ m_DEST = value; } } 
        /// <summary>
        /// value
        /// </summary>
        protected    string	m_Value;
        public    string	Value { get{ return m_Value; } set{ m_Value = value; } } 
        //  serializer functions

        /// <summary>
        ///  Serializes an object of type 'SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF' into an XML string
        /// </summary>
        /// <param name="sbXml">The target XML stream, which will receive the serialization result</param>
        /// <param name="sTag">An 'alternative' name for the root element.</param>
        public override void ToXml( XmlHelper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Runs before any output, so a failed check leaves the writer untouched.
            RuntimeGuard.Check();
            __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n' );
        }
        internal void __n2db1beb22c24b1d2b270bcc3( XmlHelper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Estimated capacity: fixed markup lengths plus 8 per character of each non-null
            // optional string. For example, with sTag "REF" and all optional strings null, this
            // gives 5+3+8+14+5+5+8+19+9+41+12 = 129.
            int iLenEnd = 5 + sTag.Length + 8 + 14 + 5 + ( ( m_S != null ) ? m_S.Length * 8 : 0 ) + 5 + ( ( m_T != null ) ? m_T.Length * 8 : 0 ) + 8 + ( ( m_BASE != null ) ? m_BASE.Length * 8 : 0 ) + 19 + ( ( m_BLUEPRINT_VALUE != null ) ? m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9 + ( ( m_INDEX != null ) ? m_INDEX.Length * 8 : 0 ) + 41 + 12;
            sbXml.EnsureCapacity( (uint) iLenEnd );

            sbXml.Append( '<' );
            sbXml.Append( sTag );
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type, so a plain reference carries no type attribute.
            if( sType != "SO-CON-I-PDU-IDENTIFIERPDU-TRIGGERING-REF" ) {sbXml.Append( " xsi:type=\"SO-CON-I-PDU-IDENTIFIERPDU-TRIGGERING-REF\"" );}

            sbXml.Append( " DEST=\"" );
            int u;
            if( ( u = (int)(m_DEST) ) < 1) sbXml.AppendLiteral( EnumTables.PDU_TRIGGERING__SUBTYPES_ENUM_XML[ u ] );
            sbXml.Append( '"' );

            // Each optional attribute is omitted when null and written escaped otherwise. The
            // output order is fixed as S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if( m_S != null )
            {
                sbXml.Append( " S=\"" );
                sbXml.AppendEscaped( m_S );
                sbXml.Append( '"' );
            }

            if( m_T != null )
            {
                sbXml.Append( " T=\"" );
                sbXml.AppendEscaped( m_T );
                sbXml.Append( '"' );
            }

            if( m_BASE != null )
            {
                sbXml.Append( " BASE=\"" );
                sbXml.AppendEscaped( m_BASE );
                sbXml.Append( '"' );
            }

            if( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Append( " BLUEPRINT-VALUE=\"" );
                sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
                sbXml.Append( '"' );
            }

            if( m_INDEX != null )
            {
                sbXml.Append( " INDEX=\"" );
                sbXml.AppendEscaped( m_INDEX );
                sbXml.Append( '"' );
            }

            sbXml.Append( '>' );
            // A null Value gives an empty element body, but the start and end tags are still
            // written.
            if( m_Value != null )
            {
                sbXml.AppendEscaped( m_Value );
            }

            sbXml.EndTag( sTag );
        } 
        /// <summary>
        ///  Deserializes an XML string into an object of type 'SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF'
        /// </summary>
        /// <param name="sXml">The XML string</param>
        /// <exception cref="ValreRex.Xml.Helper.XmlScanException">Passing invalid XML will raise a scan exception</exception>
        /// <returns>The new instance</returns>
        public static SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF FromXml( string sXml )
        {
            RuntimeGuard.Check();
            // The scanner is created for the element name PDU-TRIGGERING-REF and is disposed when
            // lma returns or throws.
            using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "PDU-TRIGGERING-REF", false ) )
            {
                bool bScanEndTag;
                return lma( s, out bScanEndTag );
            }
        }
        internal unsafe static SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF lma( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF obj = new SO_CON_I_PDU_IDENTIFIERPDU_TRIGGERING_REF();
            // One flag per attribute. The flags reject a repeated attribute, and bDEST enforces
            // the required-attribute check after the loop.
            bool bDEST	= false;
            bool bS	= false;
            bool bT	= false;
            bool bBASE	= false;
            bool bBLUEPRINT_VALUE	= false;
            bool bINDEX	= false;

            // Each pass tries the known attribute names at the cursor. A match consumes the name
            // and the following character, reads the value and restarts the loop, so attribute
            // order in the input does not matter.
            while( true )
            {
                s.InitScanElement();
                // 16 is the longest probe below: BLUEPRINT-VALUE reads up to offset 12 plus an
                // 8-byte long, and it advances 16.
                s.EnsureRemain( 16 );
        
                // ScanAttrID is set before each probe, presumably so errors raised while reading a
                // value can name the attribute being scanned.
                s.ScanAttrID = "DEST";
                // A single-character test at offset 1 acts as a cheap filter. The full comparison
                // then reads several characters as integers and ORs the differences, so a single
                // zero test confirms the whole name.
                if ( ( ( ( long ) ( *( ( ushort* ) ( ( nint )( s.buf + ( s.i + 1 ) ) ) ) ) ) == 'E' )
                    && ( ( ( *( long* ) ( ( nint )( s.buf + ( s.i ) ) ) - 23644254530502724L )
                        | ( long ) ( uint ) ( ( *( ushort* ) ( ( nint )( s.buf + ( s.i + 4 ) ) ) ) - '=' ) ) == 0 )
                ) {
                    s.i += 5;  // attribute name length + 1
                    if ( bDEST ) throw new XmlHelper.XmlScanException( XmlHelper.Error.AttributeAddedMultipleTimes, "DEST", s.XmlFileHint );
                    // DEST text is mapped to the enum through the same table ToXml uses for
                    // writing.
                    obj.m_DEST = ( PDU_TRIGGERING__SUBTYPES_ENUM )s.owAttrValueEnum( EnumTables.PDU_TRIGGERING__SUBTYPES_ENUM_XML );
                    bDEST = true; continue;
                }

                s.ScanAttrID = "S";
                // For a one-letter name, one 32-bit read covers the name and the character after
                // it, which is why the cursor advances by 2.
                if ( ( *( ( uint* ) ( ( nint )( s.buf + ( s.i ) ) ) ) == 3997779u )
                ) {
                    s.i += 2;  // attribute name length + 1
                    if ( bS ) throw new XmlHelper.XmlScanException( XmlHelper.Error.AttributeAddedMultipleTimes, "S", s.XmlFileHint );
                    obj.m_S = s.OsAttrValueString();
                    bS = true; continue;
                }

                s.ScanAttrID = "T";
                if ( ( *( ( uint* ) ( ( nint )( s.buf + ( s.i ) ) ) ) == 3997780u )
                ) {
                    s.i += 2;  // attribute name length + 1
                    if ( bT ) throw new XmlHelper.XmlScanException( XmlHelper.Error.AttributeAddedMultipleTimes, "T", s.XmlFileHint );
                    obj.m_T = s.OsAttrValueString();
                    bT = true; continue;
                }

                s.ScanAttrID = "BASE";
                if ( ( ( ( long ) ( *( ( ushort* ) ( ( nint )( s.buf + ( s.i + 1 ) ) ) ) ) ) == 'A' )
                    && ( ( ( *( long* ) ( ( nint )( s.buf + ( s.i ) ) ) - 19422129879580738L )
                        | ( long ) ( uint ) ( ( *( ushort* ) ( ( nint )( s.buf + ( s.i + 4 ) ) ) ) - '=' ) ) == 0 )
                ) {
                    s.i += 5;  // attribute name length + 1
                    if ( bBASE ) throw new XmlHelper.XmlScanException( XmlHelper.Error.AttributeAddedMultipleTimes, "BASE", s.XmlFileHint );
                    obj.m_BASE = s.OsAttrValueString();
                    bBASE = true; continue;
                }

                s.ScanAttrID = "BLUEPRINT-VALUE";
                if ( ( ( ( long ) ( *( ( ushort* ) ( ( nint )( s.buf + ( s.i + 1 ) ) ) ) ) ) == 'L' )
                    && ( ( ( *( long* ) ( ( nint )( s.buf + ( s.i ) ) ) - 19422138470236226L )
                        | ( *( long* ) ( ( nint )( s.buf + ( s.i + 4 ) ) ) - 21955361721417808L )
                        | ( *( long* ) ( ( nint )( s.buf + ( s.i + 8 ) ) ) - 18296242856329300L )
                        | ( *( long* ) ( ( nint )( s.buf + ( s.i + 12 ) ) ) - 17170269937664076L )) == 0 )
                ) {
                    s.i += 16;  // attribute name length + 1
                    if ( bBLUEPRINT_VALUE ) throw new XmlHelper.XmlScanException( XmlHelper.Error.AttributeAddedMultipleTimes, "BLUEPRINT-VALUE", s.XmlFileHint );
                    obj.m_BLUEPRINT_VALUE = s.OsAttrValueString();
                    bBLUEPRINT_VALUE = true; continue;
                }

                s.ScanAttrID = "INDEX";
                if ( ( ( ( long ) ( *( ( ushort* ) ( ( nint )( s.buf + ( s.i + 1 ) ) ) ) ) ) == 'N' )
                    && ( ( ( *( long* ) ( ( nint )( s.buf + ( s.i ) ) ) - 19422065455923273L )
                        | ( long ) ( *( uint* ) ( ( nint )( s.buf + ( s.i + 4 ) ) ) - 3997784u ) ) == 0 )
                ) {
                    s.i += 6;  // attribute name length + 1
                    if ( bINDEX ) throw new XmlHelper.XmlScanException( XmlHelper.Error.AttributeAddedMultipleTimes, "INDEX", s.XmlFileHint );
                    obj.m_INDEX = s.OsAttrValueString();
                    bINDEX = true; continue;
                }
                
                // The loop stops when the cursor is at '>' or '/>'. Any other character goes to
                // AfterLastAttr before the next pass.
                if ( ( *( ( ushort* ) ( ( nint )( s.buf + s.i ) ) ) == '>' ) ||
                    ( ( *( ( ushort* ) ( ( nint )( s.buf + s.i ) ) ) == '/' )
                        && ( *( ( ushort* ) ( ( nint )( s.buf + ( s.i + 1 ) ) ) ) == '>' )) ) break;
                s.AfterLastAttr();
            }
            // Cleared so that errors raised after the attribute list are not attributed to the
            // last attribute tried.
            s.ScanAttrID = null;

            // Raised after all attributes are read, so a duplicate attribute is reported before a
            // missing DEST.
            if( !bDEST ) throw new XmlHelper.XmlScanException( XmlHelper.Error.RequiredAttributeMissing, "SO-CON-I-PDU-IDENTIFIERPDU-TRIGGERING-REF", s.XmlFileHint );

            // If '>' is found directly, content follows. Otherwise TagMidAfterAttr decides, which
            // covers the self-closing form and irregular whitespace.
            bScanEndTag = true;
            if( *( ( ushort* )( ( nint )( s.buf + s.i ) ) ) == '>' ) s.i++;        // The fast way to scan a tag end '>'
            else bScanEndTag = s.TagMidAfterAttr();      // Alternative method for irregular white space

            if( bScanEndTag ) // Normal mode: scan tag contents, maybe attributes, sub elements and end tag
            {
                string	_TextContent_  = s.OsTextContent();
                // The text content and the result of OsByteCharantyContent are concatenated into
                // Value, so Value is never null on this path.
                obj.m_Value = _TextContent_ + s.OsByteCharantyContent();
                s.InitScanElement();
            }
            else // Special mode: scan tag contents, maybe some irregular white space between '/' and '>' only
            {
                // A self-closed element leaves Value null, which ToXml writes back as an empty
                // body.
                s.InitScanElement();
            }
            return obj;
        }
    }
}
