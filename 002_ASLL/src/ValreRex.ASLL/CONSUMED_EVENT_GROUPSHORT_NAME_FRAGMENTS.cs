/*
 * Writes and reads a container element whose content is a list of SHORT-NAME-FRAGMENT children.
 * Writing emits the start tag, each non-null child in list order and then the end tag. Parsing
 * pushes the child name onto the scanner's tag stack and reads children for as long as the next
 * token is a SHORT-NAME-FRAGMENT start tag. It matches each child's closing tag when the child
 * reports one, then pops the stack and leaves the container's own closing tag for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL {
    public partial class CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Created only when the first child is parsed; it stays null for a container with no
        /// children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return this.m_SHORT_NAME_FRAGMENT; }
            set { this.m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXml_Internal (sbXml, sTag );

            sbXml.Write( '\x0D' , '\x0A' );
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Sizes only the start tag: (1+1)*2 plus the tag length plus 1, which is 5 + 5 = 10
            // for "FRAGS".
            int iMaxCharCount = ( 1 + 1 ) * 2 + sTag.Length + 1;

            sbXml.Allocate( ( uint )iMaxCharCount );

            sbXml.Write( '<' );
            sbXml.Write( sTag );
            sbXml.Write( '>' , '\x0D' , '\x0A' );

            if( this.m_SHORT_NAME_FRAGMENT != null ) {
                // Null list entries are skipped instead of written.
                foreach( SHORT_NAME_FRAGMENT obj in this.m_SHORT_NAME_FRAGMENT ) {
                    if( obj != null ) {
                        obj.ToXml( sbXml , "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT" );
                    }
                }
            }

            sbXml.WriteEndTag( sTag );
        }

        public static CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            unsafe {
                using (XmlScanner s = new XmlScanner( sXml, "SHORT-NAME-FRAGMENTS" , false )) {
                    bool bScanEndTag;
                    return FromXml_Internal( s , out bScanEndTag );
                }
            }
        }

        internal static unsafe CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS FromXml_Internal(XmlScanner s , out bool bScanEndTag)
        {
            CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS ret = new CONSUMED_EVENT_GROUPSHORT_NAME_FRAGMENTS ();

            // Terminated after TagEnd.
            bScanEndTag = true;

            // A '>' is consumed directly; otherwise CheckElementWithinText decides whether
            // children can follow.
            if( *( (ushort*)( s.m_pBuffer + s.m_iBufferPos ) ) == '>' ) {
                s.m_iBufferPos += 1;
            }
            else {
                bScanEndTag = s.CheckElementWithinText ();
            }

            if( bScanEndTag ) {
                // Pushed for the length of the child loop and popped again afterwards, so the tag
                // stack depth is the same on exit.
                s.m_iTagStackPos += 1;
                s.m_stkTags[ s.m_iTagStackPos ] = "SHORT-NAME-FRAGMENT";

                for( ; ; ) {
                    s.ScanText();

                    // 21 covers '<' with the 19-character name plus one character for CheckTagEnd
                    // at offset 20.
                    s.Check( 21 ); {
                        // <SHORT-NAME-FRAGMENT>
                        ushort* p = (ushort*)( s.m_pBuffer + s.m_iBufferPos );
                        // Requires a tag end right after the name, so an element whose name only
                        // starts with SHORT-NAME-FRAGMENT does not match.
                        if( 
                            p[ 0 ] == '<' &&
                            p[ 1 ] == 'S' &&
                            p[ 2 ] == 'H' &&
                            p[ 3 ] == 'O' &&
                            p[ 4 ] == 'R' &&
                            p[ 5 ] == 'T' &&
                            p[ 6 ] == '-' &&
                            p[ 7 ] == 'N' &&
                            p[ 8 ] == 'A' &&
                            p[ 9 ] == 'M' &&
                            p[ 10 ] == 'E' &&
                            p[ 11 ] == '-' &&
                            p[ 12 ] == 'F' &&
                            p[ 13 ] == 'R' &&
                            p[ 14 ] == 'A' &&
                            p[ 15 ] == 'G' &&
                            p[ 16 ] == 'M' &&
                            p[ 17 ] == 'E' &&
                            p[ 18 ] == 'N' &&
                            p[ 19 ] == 'T' &&
                            s.CheckTagEnd( 20 )
                        ) {
                            // Moves past '<' and the name so the child parser starts at its
                            // attributes or '>'.
                            s.m_iBufferPos += 20;
                            if( ret.m_SHORT_NAME_FRAGMENT == null ) {
                                ret.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            bool bScanChildEndTag;
                            ret.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Internal( s , out bScanChildEndTag) );

                            // The closing tag is matched only when the child reports one remains.
                            if( bScanChildEndTag ) {
                                // 22 covers '<', '/', the 19-character name and one more
                                // character.
                                s.Check( 22 ); {
                                        // </SHORT-NAME-FRAGMENT>
                                        p = (ushort*)( s.m_pBuffer + s.m_iBufferPos );
                                        // The first two characters are compared as a single 32-bit
                                        // value against a fixed constant, then each name character
                                        // is compared; a mismatch throws.
                                        if( *( (int*)&p[ 0 ] ) != 3080252 ||
                                            p[ 2 ] != 'S' ||
                                            p[ 3 ] != 'H' ||
                                            p[ 4 ] != 'O' ||
                                            p[ 5 ] != 'R' ||
                                            p[ 6 ] != 'T' ||
                                            p[ 7 ] != '-' ||
                                            p[ 8 ] != 'N' ||
                                            p[ 9 ] != 'A' ||
                                            p[ 10 ] != 'M' ||
                                            p[ 11 ] != 'E' ||
                                            p[ 12 ] != '-' ||
                                            p[ 13 ] != 'F' ||
                                            p[ 14 ] != 'R' ||
                                            p[ 15 ] != 'A' ||
                                            p[ 16 ] != 'G' ||
                                            p[ 17 ] != 'M' ||
                                            p[ 18 ] != 'E' ||
                                            p[ 19 ] != 'N' ||
                                            p[ 20 ] != 'T'
                                        ) {
                                            s.ThrowEndTagExpectedException( "SHORT-NAME-FRAGMENT" );
                                        }
                                        // Moves past the two leading characters and the
                                        // 19-character name; a '>' right after is consumed
                                        // directly, and anything else goes to ScanEndTag.
                                        s.m_iBufferPos += 21;
                                        if( *( (ushort*)( s.m_pBuffer + s.m_iBufferPos ) ) == '>' ) {
                                            s.m_iBufferPos += 1;
                                        }
                                        else {
                                            s.ScanEndTag();
                                        }
                                }
                            }
                            continue;
                        }
                    }
                    // The first token that is not this child's start tag ends the loop.
                    break;
                }
                if( ret.m_SHORT_NAME_FRAGMENT != null ) {
                    // Frees unused list capacity once the children are read.
                    ret.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_iTagStackPos -= 1;
                s.ScanText();
            }
            else {
                // An element without children only advances to the next text.
                s.ScanText();
            }

            return ret;
        }
    }
}
