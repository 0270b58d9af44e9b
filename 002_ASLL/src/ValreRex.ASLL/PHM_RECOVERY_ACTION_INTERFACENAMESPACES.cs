/*
 * Writes a list of SYMBOL_PROPS child elements inside a named XML element and reads that element
 * back from a streaming scanner. ToXml calls ToXmlElement, which writes the start tag, then each
 * non-null item through its own ToXml, then the end tag. FromXml(string) opens a scanner on the
 * text and hands it to the scanner overload. That overload reads matching child elements one after
 * another and passes each one to SYMBOL_PROPS.FromXml. This loop and the child parser share and
 * move forward the scanner's Offset, Depth and TagStack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_RECOVERY_ACTION_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_RECOVERY_ACTION_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null when there are no items. ToXmlElement then writes only the start and end
        /// tags.
        /// </summary>
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS = null;

        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get { return this.m_SYMBOL_PROPS; }
            set { this.m_SYMBOL_PROPS = value; }
        }

        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            ToXmlElement( sbXml, sTag );
            sbXml.Append( '\r', '\n' );
        }

        internal void ToXmlElement( XmlStreamWriter sbXml, string sTag )
        {
            // Reserves tag length plus 5 characters. The code then writes '<', the tag, '>' and CR
            // LF, which is the tag length plus 4. For a 10-character tag, 15 are reserved and 14
            // are written.
            sbXml.CheckCapacity( ( uint ) ( 5 + sTag.Length ) );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            sbXml.Append( '>', '\r', '\n' );

            if( this.m_SYMBOL_PROPS != null )
            {
                for( int i = 0 ; i < this.m_SYMBOL_PROPS.Count ; i++ )
                {
                    SYMBOL_PROPS ctypeItem = this.m_SYMBOL_PROPS[ i ] as SYMBOL_PROPS;

                    // Null entries in the list are skipped, so they produce no output.
                    if( ctypeItem != null )
                    {
                        ctypeItem.ToXml( sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS" );
                    }
                }
            }

            sbXml.AppendEndTag( sTag );
        }

        public static PHM_RECOVERY_ACTION_INTERFACENAMESPACES FromXml( string sXml )
        {
            using( XmlScanner scanner = new XmlScanner( sXml, "NAMESPACES", false ) )
            {
                bool bScanEndTag_PHM_RECOVERY_ACTION_INTERFACENAMESPACES;

                return FromXml( scanner, out bScanEndTag_PHM_RECOVERY_ACTION_INTERFACENAMESPACES );
            }
        }

        internal static unsafe PHM_RECOVERY_ACTION_INTERFACENAMESPACES FromXml( XmlScanner s, out bool bScanEndTag )
        {
            PHM_RECOVERY_ACTION_INTERFACENAMESPACES out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES = new PHM_RECOVERY_ACTION_INTERFACENAMESPACES();

            bScanEndTag = true;

            // When the scanner sits on '>', the start tag is closed and content follows. Otherwise
            // MoveToFirstElement decides. A false result skips the child loop and returns an
            // object whose list is null.
            if( s.Chars[ s.Offset ] == '>' )
            {
                ++s.Offset;
            }
            else
            {
                bScanEndTag = s.MoveToFirstElement();
            }

            if( bScanEndTag == true )
            {
                ++s.Depth;

                // Records the child tag expected at the new depth, so the child parser and the
                // scanner can check against it.
                s.TagStack[ s.Depth ] = "SYMBOL-PROPS";

                for( ; ; )
                {
                    s.SkipWhitespace();
                    // Makes sure enough characters remain before the unsafe multi-character reads
                    // below run past Offset.
                    s.CheckRemaining( 14 );

                    if( s.Chars[ s.Offset ] == '<'
                        && s.Chars[ s.Offset + 1 ] == ( char ) 'S'
                        && *( ( long * ) ( ( char * ) s.Chars + ( s.Offset + 1 ) ) + 0 ) == 18577679181217875L // "SYMBOL-PROPS"
                        && *( ( long * ) ( ( ( char * ) s.Chars + ( s.Offset + 1 ) ) + 4 ) ) == 22518191415361615L
                        && *( ( long * ) ( ( ( char * ) s.Chars + ( s.Offset + 1 ) ) + 8 ) ) == 23362766669545554L
                        && s.RemainingGt( 13 )
                        )
                    {
                        // Moves past '<' and the 12 tag characters that were compared, so the
                        // child parser starts at its attributes or '>'.
                        s.Offset += 13;

                        if( out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES.m_SYMBOL_PROPS == null )
                        {
                            out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        }

                        bool scan;

                        out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES.m_SYMBOL_PROPS.Add( ValreRex.ASLL.SYMBOL_PROPS.FromXml( s, out scan ) );

                        // A true result means the child's end tag still has to be consumed here.
                        // If the expected end tag is not found, the scanner moves forward to it by
                        // name.
                        if( scan == true )
                        {
                            s.CheckRemaining( 15 );

                            if( *( ( uint * ) ( ( char * ) s.Chars + s.Offset ) + 0 ) != 0x2F003C // "</"
                                || *( ( long * ) ( ( ( char * ) s.Chars + ( s.Offset + 2 ) ) + 0 ) ) != 18577679181217875L // "SYMBOL-PROPS"
                                || *( ( long * ) ( ( ( char * ) s.Chars + ( s.Offset + 2 ) ) + 4 ) ) != 22518191415361615L
                                || *( ( long * ) ( ( ( char * ) s.Chars + ( s.Offset + 2 ) ) + 8 ) ) != 23362766669545554L
                                )
                            {
                                s.ScanToIgnoringAttributes( "SYMBOL-PROPS" );
                            }

                            // Skips "</" plus the 12 name characters. A '>' must follow, or an
                            // exception is thrown.
                            s.Offset += 14;

                            if( s.Chars[ s.Offset ] == '>' )
                            {
                                ++s.Offset;
                            }
                            else
                            {
                                s.ThrowExpectedKnownAttributeOrDone();
                            }
                        }
                    }
                    else
                    {
                        // Any other element or end tag ends the loop and is left for the caller to
                        // consume.
                        break;
                    }
                }

                if( out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES.m_SYMBOL_PROPS != null )
                {
                    // Drops the spare capacity the list gained while growing during parsing.
                    out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES.m_SYMBOL_PROPS.TrimExcess();
                }

                // Restores the depth that was raised before the loop, so the caller sees the same
                // depth it passed in.
                --s.Depth;

                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return out_PHM_RECOVERY_ACTION_INTERFACENAMESPACES;
        }
    }
}
