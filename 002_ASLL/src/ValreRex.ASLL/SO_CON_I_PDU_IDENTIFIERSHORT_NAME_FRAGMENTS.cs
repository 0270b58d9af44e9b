using ValreRex.Xml.Dialects.File_SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS;
using XmlHelper = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///  Sequence group SHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS
    {
        //  Elements

        /// <summary>
        ///  Sequence element SHORT-NAME-FRAGMENT
        /// </summary>
        protected System.Collections.Generic.List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT { get{ return m_SHORT_NAME_FRAGMENT; } set{ m_SHORT_NAME_FRAGMENT = value; } } 
        //  serializer functions

        /// <summary>
        ///  Serializes an object of type 'SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS' into an XML string
        /// </summary>
        /// <param name="sbXml">The target XML stream, which will receive the serialization result</param>
        /// <param name="sTag">An 'alternative' name for the root element.</param>
        public void ToXml( XmlHelper.XmlStreamWriter sbXml, string sTag )
        {
            RuntimeGuard.Check();
            lly( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        }
        internal void lly( XmlHelper.XmlStreamWriter sbXml, string sTag )
        {
            int iLenEnd = 5 + sTag.Length;
            sbXml.EnsureCapacity( (uint) iLenEnd );

            sbXml.Append( '<' );
            sbXml.Append( sTag );

            sbXml.Append( '>', '\r', '\n' );
            if( m_SHORT_NAME_FRAGMENT != null )
            foreach( SHORT_NAME_FRAGMENT cSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
            {
                if( cSHORT_NAME_FRAGMENT != null )
                {
                    cSHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
                }
            }

            sbXml.EndTag( sTag );
        } 
        /// <summary>
        ///  Deserializes an XML string into an object of type 'SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS'
        /// </summary>
        /// <param name="sXml">The XML string</param>
        /// <exception cref="ValreRex.Xml.Helper.XmlScanException">Passing invalid XML will raise a scan exception</exception>
        /// <returns>The new instance</returns>
        public static SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml( string sXml )
        {
            RuntimeGuard.Check();
            using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
            {
                bool bScanEndTag;
                return llz( s, out bScanEndTag );
            }
        }
        internal unsafe static SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS llz( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS obj = new SO_CON_I_PDU_IDENTIFIERSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            if( *( ( ushort* )( ( nint )( s.buf + s.i ) ) ) == '>' ) s.i++;        // The fast way to scan a tag end '>'
            else bScanEndTag = s.TagMid();      // Alternative method for irregular white space

            if( bScanEndTag ) // Normal mode: scan tag contents, maybe attributes, sub elements and end tag
            {
                s.iScanDepth++;  // start a sequence group
                s.sScanStack[ s.iScanDepth ] = "SHORT-NAME-FRAGMENT";
                while( true )
                {
                    s.InitScanElement();
                    s.EnsureRemain( 21 );
                    if( ( *( ( ushort* )( ( nint )( s.buf + s.i ) ) ) ) != '<' ) break;
                    if( ( *( ( ushort* )( ( nint )( s.buf + s.i + 1 ) ) ) ) != 'S' ) break;

                    if( ( *( long* ) ( ( nint )( s.buf + ( s.i + 1 ) ) ) - 23081287397408851L |
                      *( long* ) ( ( nint )( s.buf + ( s.i + 5 ) ) ) - 18296208496590932L |
                      *( long* ) ( ( nint )( s.buf + ( s.i + 9 ) ) ) - 19703441647796301L |
                      *( long* ) ( ( nint )( s.buf + ( s.i + 13 ) ) ) - 21673878153658450L |
                      ( long ) ( *( uint* ) ( ( nint )( s.buf + ( s.i + 17 ) ) ) - 5111877u ) |
                      ( long ) ( uint ) ( *( ushort* ) ( ( nint )( s.buf + ( s.i + 19 ) ) ) - 84 ) ) != 0 ) break;
                    if( !s.IsTagNameEnd( 20 ) ) break;

                    s.i += 20;

                    System.Collections.Generic.List< SHORT_NAME_FRAGMENT > _SHORT_NAME_FRAGMENT_ =
                      ( obj.m_SHORT_NAME_FRAGMENT == null )
                      ? ( obj.m_SHORT_NAME_FRAGMENT =
                          new System.Collections.Generic.List< SHORT_NAME_FRAGMENT >() )
                      : obj.m_SHORT_NAME_FRAGMENT;
                    _SHORT_NAME_FRAGMENT_.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef( s, out bool _bScanEndTag_ ) );
                    if( _bScanEndTag_ )
                    {
                        s.EnsureRemain( 22 );

                        // Raise an exception if the end tag doesn't match
                        if( ( ( long ) ( *( uint* ) ( ( nint )( s.buf + s.i ) ) - 3080252u ) |
                          *( long* ) ( ( nint )( s.buf + ( s.i + 2 ) ) ) - 23081287397408851L |
                          *( long* ) ( ( nint )( s.buf + ( s.i + 6 ) ) ) - 18296208496590932L |
                          *( long* ) ( ( nint )( s.buf + ( s.i + 10 ) ) ) - 19703441647796301L |
                          *( long* ) ( ( nint )( s.buf + ( s.i + 14 ) ) ) - 21673878153658450L |
                          ( long ) ( *( uint* ) ( ( nint )( s.buf + ( s.i + 18 ) ) ) - 5111877u ) |
                          ( long ) ( uint ) ( *( ushort* ) ( ( nint )( s.buf + ( s.i + 20 ) ) ) - 84 ) ) != 0 ) s.RaiseEndTagException( "SHORT-NAME-FRAGMENT" );

                        s.i += 21;

                        if( *( ( ushort* )( ( nint )( s.buf + s.i ) ) ) == '>' ) s.i++;       // The fast way to scan a tag end '>'
                        else s.AfterEmpty();                // Alternative method for irregular white space
                    }
                }
                if( obj.m_SHORT_NAME_FRAGMENT != null ) obj.m_SHORT_NAME_FRAGMENT.TrimExcess(); // Save memory 
                s.iScanDepth--;  // end a sequence group
                s.InitScanElement();
            }
            else // Special mode: scan tag contents, maybe some irregular white space between '/' and '>' only
            {
                s.InitScanElement();
            }

            return obj;
        }
    }
}
