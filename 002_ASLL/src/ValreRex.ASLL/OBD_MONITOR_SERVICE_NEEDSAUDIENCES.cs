/*
 * Writes and reads a container element holding a list of AUDIENCE children, each handled by
 * DIAGNOSTIC_AUDIENCE_ENUM's own ToXml and __FromXml. While the children are parsed, AUDIENCE sits
 * on the scanner's tag stack, and it is popped afterwards. Whenever a child reports bScanEndTag,
 * this parser consumes the child's closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_MONITOR_SERVICE_NEEDSAUDIENCES;
using global::System;
using global::System.Collections.Generic;
using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class OBD_MONITOR_SERVICE_NEEDSAUDIENCES
    {
        /// <summary>
        /// After parsing, this list is null when no AUDIENCE child was found, and otherwise holds
        /// at least one entry.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE { get { return m_AUDIENCE; } set { m_AUDIENCE = value; } }

        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            ModelGuard.Check();
            __ToXml( sbXml, sTag );
            sbXml.Write( '\r', '\n' );
        }

        internal void __ToXml( XmlStreamWriter sbXml, string sTag )
        {
            // The start tag gets its own CRLF. A null list still writes an empty container.
            sbXml.EstimateCapacity( (uint)( 5 + sTag.Length ) ); sbXml.Write( '<' ); sbXml.Write( sTag ); sbXml.Write( '>', '\r', '\n' );
            if ( m_AUDIENCE != null ) foreach ( DIAGNOSTIC_AUDIENCE_ENUM _AUDIENCE in m_AUDIENCE )
                    if ( _AUDIENCE != null ) _AUDIENCE.ToXml( sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM" );
            sbXml.WriteEndTag( sTag );
        }

        public static OBD_MONITOR_SERVICE_NEEDSAUDIENCES FromXml( string sXml )
        {
            ModelGuard.Check();
            using ( XmlScanner scanner = new XmlScanner( sXml, "AUDIENCES", false ) )
            {
                return __FromXml( scanner, out _ );
            }
        }

        internal static unsafe OBD_MONITOR_SERVICE_NEEDSAUDIENCES __FromXml( XmlScanner s, out bool bScanEndTag )
        {
            OBD_MONITOR_SERVICE_NEEDSAUDIENCES This = new OBD_MONITOR_SERVICE_NEEDSAUDIENCES(); bScanEndTag = true;
            // A '>' means children follow. Otherwise ParseTagUsingEndDelim reports whether they
            // do, and a false result returns an instance with a null list.
            if ( s.pText[ s.n_Pos ] == '>' ) s.n_Pos++;
            else bScanEndTag = s.ParseTagUsingEndDelim();
            if ( !bScanEndTag ) { s.SkipWs(); return This; }
            // The pushed name stays at TagStack[n_Tags] until the decrement after the loop.
            s.n_Tags++; s.TagStack[ s.n_Tags ] = "AUDIENCE";
            for ( ;; )
            {
                // Ten characters cover the nine of <AUDIENCE plus the one IsNameEnd inspects, so a
                // longer name such as <AUDIENCEX ends the loop instead of matching. Any other
                // markup, including the container's own closing tag, also ends it without being
                // consumed.
                s.SkipWs(); s.EnsureLookahead( 10 );
                char* p = s.pText + s.n_Pos;
                // "<AUDIENCE"
                if ( !( p[ 0 ] == '<' && p[ 1 ] == 'A'
                    && *( long* )( p + 1 ) == 0x0049004400550041L
                    && *( long* )( p + 5 ) == 0x00450043004E0045L
                    && s.IsNameEnd( 9 ) ) ) break;
                s.n_Pos += 9;
                if ( This.m_AUDIENCE == null ) This.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();
                This.m_AUDIENCE.Add( DIAGNOSTIC_AUDIENCE_ENUM.__FromXml( s, out bool AUDIENCE_bScanEndTag ) );
                if ( AUDIENCE_bScanEndTag )
                {
                    // Eleven characters cover the ten-character </AUDIENCE compare plus the
                    // character read after advancing. A mismatch falls back to ParseEndTag.
                    s.EnsureLookahead( 11 );
                    p = s.pText + s.n_Pos;
                    // "</AUDIENCE"
                    if ( !( *( uint* )p == 0x002F003Cu
                        && *( long* )( p + 2 ) == 0x0049004400550041L
                        && *( long* )( p + 6 ) == 0x00450043004E0045L ) ) s.ParseEndTag( "AUDIENCE" );
                    s.n_Pos += 10;

                    // A '>' right after the name closes the tag. Anything else before it is passed
                    // over by SkipToTagClose.
                    if ( s.pText[ s.n_Pos ] == '>' ) s.n_Pos++; else s.SkipToTagClose();
                }
            }
            if ( This.m_AUDIENCE != null ) This.m_AUDIENCE.TrimExcess();
            s.n_Tags--;
            s.SkipWs();
            return This;
        }
    }
}
