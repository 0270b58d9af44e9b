/*
 * Writes and reads a container element whose content is a list of
 * APPLICATION-ENDPOINT-REF-CONDITIONAL children. ToXml_Internal writes the start tag, each
 * non-null child in list order and the end tag, and each child allocates its own space.
 * FromXml_Internal pushes the child name onto the scanner's tag stack. It then loops while the
 * next token is that child's start tag: each child is handed to its own FromXml_Internal, and this
 * method matches the child's closing tag when the child reports one. When the loop ends, it pops
 * the stack and leaves the container's own closing tag for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL {
    public partial class CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS
    {
        /// <summary>
        /// Null until the first child is parsed, so a container with no children reads back with a
        /// null list rather than an empty one.
        /// </summary>
        protected List<APPLICATION_ENDPOINT_REF_CONDITIONAL> m_APPLICATION_ENDPOINT_REF_CONDITIONAL;

        public List<APPLICATION_ENDPOINT_REF_CONDITIONAL> APPLICATION_ENDPOINT_REF_CONDITIONAL
        {
            get { return this.m_APPLICATION_ENDPOINT_REF_CONDITIONAL; }
            set { this.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXml_Internal (sbXml, sTag );

            sbXml.Write( '\x0D' , '\x0A' );
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // Sizes only the start tag. For example, sTag "AB" gives (1+1)*2 + 2 + 1 = 7.
            int iMaxCharCount = ( 1 + 1 ) * 2 + sTag.Length + 1;

            sbXml.Allocate( ( uint )iMaxCharCount );

            sbXml.Write( '<' );
            sbXml.Write( sTag );
            sbXml.Write( '>' , '\x0D' , '\x0A' );

            if( this.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null ) {
                // Null entries are skipped. Each child is given the same name as both its tag and
                // its declared type.
                foreach( APPLICATION_ENDPOINT_REF_CONDITIONAL obj in this.m_APPLICATION_ENDPOINT_REF_CONDITIONAL ) {
                    if( obj != null ) {
                        obj.ToXml( sbXml , "APPLICATION-ENDPOINT-REF-CONDITIONAL", "APPLICATION-ENDPOINT-REF-CONDITIONAL" );
                    }
                }
            }

            sbXml.WriteEndTag( sTag );
        }

        public static CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            unsafe {
                using (XmlScanner s = new XmlScanner( sXml, "EVENT-MULTICAST-ADDRESSS" , false )) {
                    bool bScanEndTag;
                    return FromXml_Internal( s , out bScanEndTag );
                }
            }
        }

        internal static unsafe CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS FromXml_Internal(XmlScanner s , out bool bScanEndTag)
        {
            CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS ret = new CONSUMED_EVENT_GROUPEVENT_MULTICAST_ADDRESSS ();

            // Terminated after TagEnd.
            bScanEndTag = true;

            // A '>' means children may follow. Otherwise CheckElementWithinText decides, and on
            // false the list stays null.
            if( *( (ushort*)( s.m_pBuffer + s.m_iBufferPos ) ) == '>' ) {
                s.m_iBufferPos += 1;
            }
            else {
                bScanEndTag = s.CheckElementWithinText ();
            }

            if( bScanEndTag ) {
                // The child name is pushed for the length of the loop and popped again after it,
                // so the scanner's tag stack stays balanced.
                s.m_iTagStackPos += 1;
                s.m_stkTags[ s.m_iTagStackPos ] = "APPLICATION-ENDPOINT-REF-CONDITIONAL";

                for( ; ; ) {
                    s.ScanText();

                    // 37 characters of "<APPLICATION-ENDPOINT-REF-CONDITIONAL" plus one more for
                    // the CheckTagEnd test at offset 37.
                    s.Check( 37 + 1 ); {
                        // <APPLICATION-ENDPOINT-REF-CONDITIONAL>
                        ushort* p = (ushort*)( s.m_pBuffer + s.m_iBufferPos );
                        // The name must be followed by a tag end, so a longer element name with
                        // the same prefix does not match.
                        if( 
                            p[ 0 ] == '<' &&
                            p[ 1 ] == 'A' &&
                            p[ 2 ] == 'P' &&
                            p[ 3 ] == 'P' &&
                            p[ 4 ] == 'L' &&
                            p[ 5 ] == 'I' &&
                            p[ 6 ] == 'C' &&
                            p[ 7 ] == 'A' &&
                            p[ 8 ] == 'T' &&
                            p[ 9 ] == 'I' &&
                            p[ 10 ] == 'O' &&
                            p[ 11 ] == 'N' &&
                            p[ 12 ] == '-' &&
                            p[ 13 ] == 'E' &&
                            p[ 14 ] == 'N' &&
                            p[ 15 ] == 'D' &&
                            p[ 16 ] == 'P' &&
                            p[ 17 ] == 'O' &&
                            p[ 18 ] == 'I' &&
                            p[ 19 ] == 'N' &&
                            p[ 20 ] == 'T' &&
                            p[ 21 ] == '-' &&
                            p[ 22 ] == 'R' &&
                            p[ 23 ] == 'E' &&
                            p[ 24 ] == 'F' &&
                            p[ 25 ] == '-' &&
                            p[ 26 ] == 'C' &&
                            p[ 27 ] == 'O' &&
                            p[ 28 ] == 'N' &&
                            p[ 29 ] == 'D' &&
                            p[ 30 ] == 'I' &&
                            p[ 31 ] == 'T' &&
                            p[ 32 ] == 'I' &&
                            p[ 33 ] == 'O' &&
                            p[ 34 ] == 'N' &&
                            p[ 35 ] == 'A' &&
                            p[ 36 ] == 'L' &&
                            s.CheckTagEnd( 37 )
                        ) {
                            // Moves past '<' and the name, leaving the cursor where the child's
                            // FromXml_Internal expects it, at its attributes or '>'.
                            s.m_iBufferPos += 37;
                            if( ret.m_APPLICATION_ENDPOINT_REF_CONDITIONAL == null ) {
                                ret.m_APPLICATION_ENDPOINT_REF_CONDITIONAL = new List<APPLICATION_ENDPOINT_REF_CONDITIONAL>();
                            }
                            bool bScanChildEndTag;
                            // The child parser moves the shared cursor through the child's
                            // content.
                            ret.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.Add( ValreRex.ASLL.APPLICATION_ENDPOINT_REF_CONDITIONAL.FromXml_Internal( s , out bScanChildEndTag) );

                            // The closing tag is matched here only when the child reports one; a
                            // child that reports none needs nothing more.
                            if( bScanChildEndTag ) {
                                // 39 covers '<', '/', the 36-character name and one more
                                // character.
                                s.Check( 39 ); {
                                        // </APPLICATION-ENDPOINT-REF-CONDITIONAL>
                                        p = (ushort*)( s.m_pBuffer + s.m_iBufferPos );
                                        // The first two characters are compared as one 32-bit
                                        // value against a fixed constant, then the name is
                                        // compared character by character; any mismatch throws.
                                        if( *( (uint*)&p[ 0 ] ) != 3080252 ||
                                            p[ 2 ] != 'A' ||
                                            p[ 3 ] != 'P' ||
                                            p[ 4 ] != 'P' ||
                                            p[ 5 ] != 'L' ||
                                            p[ 6 ] != 'I' ||
                                            p[ 7 ] != 'C' ||
                                            p[ 8 ] != 'A' ||
                                            p[ 9 ] != 'T' ||
                                            p[ 10 ] != 'I' ||
                                            p[ 11 ] != 'O' ||
                                            p[ 12 ] != 'N' ||
                                            p[ 13 ] != '-' ||
                                            p[ 14 ] != 'E' ||
                                            p[ 15 ] != 'N' ||
                                            p[ 16 ] != 'D' ||
                                            p[ 17 ] != 'P' ||
                                            p[ 18 ] != 'O' ||
                                            p[ 19 ] != 'I' ||
                                            p[ 20 ] != 'N' ||
                                            p[ 21 ] != 'T' ||
                                            p[ 22 ] != '-' ||
                                            p[ 23 ] != 'R' ||
                                            p[ 24 ] != 'E' ||
                                            p[ 25 ] != 'F' ||
                                            p[ 26 ] != '-' ||
                                            p[ 27 ] != 'C' ||
                                            p[ 28 ] != 'O' ||
                                            p[ 29 ] != 'N' ||
                                            p[ 30 ] != 'D' ||
                                            p[ 31 ] != 'I' ||
                                            p[ 32 ] != 'T' ||
                                            p[ 33 ] != 'I' ||
                                            p[ 34 ] != 'O' ||
                                            p[ 35 ] != 'N' ||
                                            p[ 36 ] != 'A' ||
                                            p[ 37 ] != 'L'
                                        ) {
                                            s.ThrowEndTagExpectedException( "APPLICATION-ENDPOINT-REF-CONDITIONAL" );
                                        }
                                        // Moves past the two leading characters and the
                                        // 36-character name. A '>' right after is consumed
                                        // directly; otherwise ScanEndTag handles the rest of the
                                        // end tag.
                                        s.m_iBufferPos += 38;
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
                    // Any token other than this child's start tag ends the list, including the
                    // container's own closing tag.
                    break;
                }
                if( ret.m_APPLICATION_ENDPOINT_REF_CONDITIONAL != null ) {
                    // Frees unused list capacity once parsing is done.
                    ret.m_APPLICATION_ENDPOINT_REF_CONDITIONAL.TrimExcess();
                }
                s.m_iTagStackPos -= 1;
                s.ScanText();
            }
            else {
                // An element without children still advances the scanner to the next text, and the
                // list stays null.
                s.ScanText();
            }

            return ret;
        }
    }
}
