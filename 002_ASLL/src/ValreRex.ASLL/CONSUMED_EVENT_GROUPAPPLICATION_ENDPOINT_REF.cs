/*
 * Writes and reads an XML element that carries a required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml calls ToXml_Internal and
 * then adds CR LF. ToXml_Internal reserves an estimated buffer size, then writes the start tag,
 * the attributes, the escaped text and the end tag. FromXml builds a scanner over a whole string
 * and passes it to FromXml_Internal, which parent parsers also call with a shared scanner. That
 * method reads attributes in a loop, rejecting duplicates and unknown names, requires DEST, and
 * then reads the text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL {
    public partial class CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF : ARRefBase
    {
        /// <summary>
        /// Required when parsing: FromXml_Internal throws MissingAttribute if no DEST attribute was
        /// read.
        /// </summary>
        protected APPLICATION_ENDPOINT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text between the start and end tags; it stays null when parsing took the branch that
        /// reports no end tag.
        /// </summary>
        protected string m_Value;

        public APPLICATION_ENDPOINT__SUBTYPES_ENUM DEST
        {
            get { return this.m_DEST; }
            set { this.m_DEST = value; }
        }
        public string Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }
        /// <summary>
        /// Calls VToolbox.INSTANCE.require() before serializing, then ends the element with CR LF
        /// so that each top-level element sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXml_Internal (sbXml, sTag, sType );

            sbXml.Write( '\x0D' , '\x0A' );
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimated size: fixed overhead for each attribute plus eight characters per source
            // character of each non-null optional string. For example, sTag "X" with every
            // optional attribute null gives 5+1+8+20+5+5+8+19+9+44+12 = 136.
            int iMaxCharCount = 5 + sTag.Length +
                8 + 20 +
                5 + ( this.m_S != null ? this.m_S.Length * 8 : 0 ) +
                5 + ( this.m_T != null ? this.m_T.Length * 8 : 0 ) +
                8 + ( this.m_BASE != null ? this.m_BASE.Length * 8 : 0 ) +
                19 + ( this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0 ) +
                9 + ( this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0 ) +
                44 + 12;

            // Reserves the estimate before any Write call on this element.
            sbXml.Allocate( ( uint )iMaxCharCount );

            sbXml.Write( '<' );
            sbXml.Write( sTag );
             
            // Adds xsi:type only when the caller's declared type name differs from this element's
            // own type name.
            if( sType != "CONSUMED-EVENT-GROUPAPPLICATION-ENDPOINT-REF") {
                sbXml.Write( " xsi:type=\"CONSUMED-EVENT-GROUPAPPLICATION-ENDPOINT-REF\"" );
            }

            sbXml.Write( " DEST=\"" );

            if( ( int )this.m_DEST < 1 ) {
                sbXml.WriteRaw(APPLICATION_ENDPOINT__SUBTYPES_ENUM_Helper.Name[ ( int )this.m_DEST ]);
            }
            sbXml.Write( '\"');


            // Each optional attribute is written only when it is non-null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX, and its value is escaped.
            if( this.m_S != null ) {
                sbXml.Write( " S=\"" );
                sbXml.Write_Escape( this.m_S );
                sbXml.Write( '\"');
            }
            if( this.m_T != null ) {
                sbXml.Write( " T=\"" );
                sbXml.Write_Escape( this.m_T );
                sbXml.Write( '\"');
            }
            if( this.m_BASE != null ) {
                sbXml.Write( " BASE=\"" );
                sbXml.Write_Escape( this.m_BASE );
                sbXml.Write( '\"');
            }
            if( this.m_BLUEPRINT_VALUE != null ) {
                sbXml.Write( " BLUEPRINT-VALUE=\"" );
                sbXml.Write_Escape( this.m_BLUEPRINT_VALUE );
                sbXml.Write( '\"');
            }
            if( this.m_INDEX != null ) {
                sbXml.Write( " INDEX=\"" );
                sbXml.Write_Escape( this.m_INDEX );
                sbXml.Write( '\"');
            }

            sbXml.Write( '>' );

            // A null Value writes nothing between the start and end tags.
            if( this.m_Value != null ) {
                sbXml.Write_Escape( this.m_Value );
            }

            sbXml.WriteEndTag( sTag );
        }

        /// <summary>
        /// Expects the root element name APPLICATION-ENDPOINT-REF; the using block disposes the
        /// scanner, and the end-tag flag is discarded here.
        /// </summary>
        public static CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            unsafe {
                using (XmlScanner s = new XmlScanner( sXml, "APPLICATION-ENDPOINT-REF" , false )) {
                    bool bScanEndTag;
                    return FromXml_Internal( s , out bScanEndTag );
                }
            }
        }

        /// <summary>
        /// The caller must leave the cursor just after the element name. The out flag is true when
        /// the element was opened with '&gt;' and its closing tag is still left for the caller to
        /// match.
        /// </summary>
        internal static unsafe CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF FromXml_Internal(XmlScanner s , out bool bScanEndTag)
        {
            CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF ret = new CONSUMED_EVENT_GROUPAPPLICATION_ENDPOINT_REF ();

            // One flag per attribute, so a second occurrence throws DuplicateAttribute instead of
            // overwriting the first.
            bool bParsed_DEST = false;
            bool bParsed_S = false;
            bool bParsed_T = false;
            bool bParsed_BASE = false;
            bool bParsed_BLUEPRINT_VALUE = false;
            bool bParsed_INDEX = false;

            for( ; ; ) {
                s.ScanText();

                // 16 is the length of the longest name tested, BLUEPRINT-VALUE=, so every
                // comparison below stays within the checked range.
                s.Check( 16 ); {
                    ushort* p = (ushort*)( s.m_pBuffer + s.m_iBufferPos );

                    // Each candidate sets m_CurrentAttrName before its test, and the field is
                    // reset to null once the loop ends.
                    s.m_CurrentAttrName = "DEST";
                    if( p[ 0 ] == 'D' && p[ 1 ] == 'E' && p[ 2 ] == 'S' && p[ 3 ] == 'T' && p[ 4 ] == '=' ) {
                        s.m_iBufferPos += 5;

                        if( bParsed_DEST ) {
                            throw new XmlScanException( Error.DuplicateAttribute , "DEST" , s.m_Position );
                        }
                        // The DEST value is looked up among the helper's enum names and cast to
                        // the enum.
                        ret.m_DEST = ( APPLICATION_ENDPOINT__SUBTYPES_ENUM )s.ScanEnumAttributeValue( APPLICATION_ENDPOINT__SUBTYPES_ENUM_Helper.Name );
                        bParsed_DEST = true;

                        continue;
                    }
                    s.m_CurrentAttrName = "S";
                    // For a one-letter name, the name character and the character after it are
                    // compared as one 32-bit read, and the cursor then moves past both.
                    if( *( uint* )( s.m_pBuffer + s.m_iBufferPos ) == ( 61 << 16 ) + 'S' ) {
                        s.m_iBufferPos += 2;

                        if( bParsed_S ) {
                            throw new XmlScanException( Error.DuplicateAttribute , "S" , s.m_Position );
                        }
                        ret.m_S = s.ScanAttributeValue();
                        bParsed_S = true;

                        continue;
                    }
                    s.m_CurrentAttrName = "T";
                    if( *( uint* )( s.m_pBuffer + s.m_iBufferPos ) == ( 61 << 16 ) + 'T' ) {
                        s.m_iBufferPos += 2;

                        if( bParsed_T ) {
                            throw new XmlScanException( Error.DuplicateAttribute , "T" , s.m_Position );
                        }
                        ret.m_T = s.ScanAttributeValue();
                        bParsed_T = true;

                        continue;
                    }
                    s.m_CurrentAttrName = "BASE";
                    // The compare includes '=', so BASE and BLUEPRINT-VALUE, which both start with
                    // B, cannot match each other's text.
                    if( p[ 0 ] == 'B' && p[ 1 ] == 'A' && p[ 2 ] == 'S' && p[ 3 ] == 'E' && p[ 4 ] == '=' ) {
                        s.m_iBufferPos += 5;

                        if( bParsed_BASE ) {
                            throw new XmlScanException( Error.DuplicateAttribute , "BASE" , s.m_Position );
                        }
                        ret.m_BASE = s.ScanAttributeValue();
                        bParsed_BASE = true;

                        continue;
                    }
                    s.m_CurrentAttrName = "BLUEPRINT-VALUE";
                    if( p[ 0 ] == 'B' && p[ 1 ] == 'L' && p[ 2 ] == 'U' && p[ 3 ] == 'E' &&
                        p[ 4 ] == 'P' && p[ 5 ] == 'R' && p[ 6 ] == 'I' && p[ 7 ] == 'N' &&
                        p[ 8 ] == 'T' && p[ 9 ] == '-' && p[ 10 ] == 'V' && p[ 11 ] == 'A' &&
                        p[ 12 ] == 'L' && p[ 13 ] == 'U' && p[ 14 ] == 'E' && p[ 15 ] == '=' ) {
                        s.m_iBufferPos += 16;

                        if( bParsed_BLUEPRINT_VALUE ) {
                            throw new XmlScanException( Error.DuplicateAttribute , "BLUEPRINT-VALUE" , s.m_Position );
                        }
                        ret.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                        bParsed_BLUEPRINT_VALUE = true;

                        continue;
                    }
                    s.m_CurrentAttrName = "INDEX";
                    if( p[ 0 ] == 'I' && p[ 1 ] == 'N' && p[ 2 ] == 'D' && p[ 3 ] == 'E' && p[ 4 ] == 'X' && p[ 5 ] == '=' ) {
                        s.m_iBufferPos += 6;

                        if( bParsed_INDEX ) {
                            throw new XmlScanException( Error.DuplicateAttribute , "INDEX" , s.m_Position );
                        }
                        ret.m_INDEX = s.ScanAttributeValue();
                        bParsed_INDEX = true;

                        continue;
                    }
                        
                    // Only '>' or '/>' ends the attribute list; any other text is an attribute
                    // name outside this set and throws.
                    if( p[ 0 ] == '>' || p[ 0 ] == '/' && p[ 1 ] == '>' ) break;
                    s.ThrowInvalidAttributeException();
                }
            }
            s.m_CurrentAttrName = null;

            // DEST is the only required attribute; the error names the element type rather than
            // the attribute.
            if( !bParsed_DEST ) {
                throw new XmlScanException( Error.MissingAttribute , "CONSUMED-EVENT-GROUPAPPLICATION-ENDPOINT-REF" , s.m_Position );
            }

            // Terminated after TagEnd.
            bScanEndTag = true;

            // A '>' means content follows, so it is consumed; otherwise ScanEndTagOrElement
            // decides the flag.
            if( *( (ushort*)( s.m_pBuffer + s.m_iBufferPos ) ) == '>' ) {
                s.m_iBufferPos += 1;
            }
            else {
                bScanEndTag = s.ScanEndTagOrElement ();
            }

            // The saved text and the rest from FinishText are joined to form Value. When the flag
            // is false, Value stays null.
            if( bScanEndTag ) {
                string sText = s.SaveText();
                ret.m_Value = sText + s.FinishText();
                s.ScanText();
            }
            else {
                s.ScanText();
            }

            return ret;
        }
    }
}
