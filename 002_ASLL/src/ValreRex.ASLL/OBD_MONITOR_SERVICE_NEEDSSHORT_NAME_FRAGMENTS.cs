/*
 * Writes and reads a container element holding a list of SHORT-NAME-FRAGMENT children, each
 * delegated to SHORT_NAME_FRAGMENT's ToXml and __FromXml. Parsing pushes SHORT-NAME-FRAGMENT on
 * the scanner's tag stack and collects children until some other markup appears. After any child
 * that reports bScanEndTag, it matches and consumes that child's closing tag. The tag stack is
 * then popped and the cursor is left at the next markup for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
using global::System;
using global::System.Collections.Generic;
using global::ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// After parsing, this list is null when no child was found, and otherwise non-empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            ModelGuard.Check();
            __ToXml( sbXml, sTag );
            sbXml.Write( '\r', '\n' );
        }

        internal void __ToXml( XmlStreamWriter sbXml, string sTag )
        {
            // A null list writes an empty container, and null entries are skipped. Each child is
            // written with SHORT-NAME-FRAGMENT as both tag and type name.
            sbXml.EstimateCapacity( (uint)( 5 + sTag.Length ) ); sbXml.Write( '<' ); sbXml.Write( sTag ); sbXml.Write( '>', '\r', '\n' );
            if ( m_SHORT_NAME_FRAGMENT != null ) foreach ( SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT )
                    if ( _SHORT_NAME_FRAGMENT != null ) _SHORT_NAME_FRAGMENT.ToXml( sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
            sbXml.WriteEndTag( sTag );
        }

        public static OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS FromXml( string sXml )
        {
            ModelGuard.Check();
            using ( XmlScanner scanner = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS", false ) )
            {
                return __FromXml( scanner, out _ );
            }
        }

        internal static unsafe OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS __FromXml( XmlScanner s, out bool bScanEndTag )
        {
            OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS This = new OBD_MONITOR_SERVICE_NEEDSSHORT_NAME_FRAGMENTS(); bScanEndTag = true;
            // A '>' means children follow. Otherwise ParseTagUsingEndDelim decides, and a false
            // result returns with a null list and nothing pushed on the tag stack.
            if ( s.pText[ s.n_Pos ] == '>' ) s.n_Pos++;
            else bScanEndTag = s.ParseTagUsingEndDelim();
            if ( !bScanEndTag ) { s.SkipWs(); return This; }
            s.n_Tags++; s.TagStack[ s.n_Tags ] = "SHORT-NAME-FRAGMENT";
            for ( ;; )
            {
                // Twenty-one characters cover the twenty of <SHORT-NAME-FRAGMENT and the one
                // IsNameEnd checks, so a longer tag name fails the match and ends the loop.
                s.SkipWs(); s.EnsureLookahead( 21 );
                char* p = s.pText + s.n_Pos;
                // "<SHORT-NAME-FRAGMENT"
                if ( !( p[ 0 ] == '<' && p[ 1 ] == 'S'
                    && *( long* )( p + 1 ) == 0x0052004F00480053L
                    && *( long* )( p + 5 ) == 0x0041004E002D0054L
                    && *( long* )( p + 9 ) == 0x0046002D0045004DL
                    && *( long* )( p + 13 ) == 0x004D004700410052L
                    && *( uint* )( p + 17 ) == 0x004E0045u
                    && p[ 19 ] == 'T'
                    && s.IsNameEnd( 20 ) ) ) break;
                s.n_Pos += 20;
                if ( This.m_SHORT_NAME_FRAGMENT == null ) This.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                // The type is fully qualified because, inside this class, the bare name
                // SHORT_NAME_FRAGMENT would bind to the list property of the same name.
                This.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml( s, out bool SHORT_NAME_FRAGMENT_bScanEndTag ) );
                if ( SHORT_NAME_FRAGMENT_bScanEndTag )
                {
                    // Twenty-two characters cover the twenty-one-character </SHORT-NAME-FRAGMENT
                    // compare plus the character read after advancing. A mismatch falls back to
                    // ParseEndTag.
                    s.EnsureLookahead( 22 );
                    p = s.pText + s.n_Pos;
                    // "</SHORT-NAME-FRAGMENT"
                    if ( !( *( uint* )p == 0x002F003Cu
                        && *( long* )( p + 2 ) == 0x0052004F00480053L
                        && *( long* )( p + 6 ) == 0x0041004E002D0054L
                        && *( long* )( p + 10 ) == 0x0046002D0045004DL
                        && *( long* )( p + 14 ) == 0x004D004700410052L
                        && *( uint* )( p + 18 ) == 0x004E0045u
                        && p[ 20 ] == 'T' ) ) s.ParseEndTag( "SHORT-NAME-FRAGMENT" );
                    s.n_Pos += 21;

                    // A '>' right after the name closes the tag. Anything else before it is passed
                    // over by SkipToTagClose.
                    if ( s.pText[ s.n_Pos ] == '>' ) s.n_Pos++; else s.SkipToTagClose();
                }
            }
            // Drops spare capacity once all children have been added. A null list stays null.
            if ( This.m_SHORT_NAME_FRAGMENT != null ) This.m_SHORT_NAME_FRAGMENT.TrimExcess();
            // Pops the name pushed before the loop, so the tag stack is back to the depth it had
            // on entry.
            s.n_Tags--;
            s.SkipWs();
            return This;
        }
    }
}
