/*
 * Writes and reads one J-1939-TP-PGTP-SDU-REF element, which has a mandatory enum attribute DEST,
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content kept in
 * Value. ToXml hands off to ToXmlDefault, which sizes the writer buffer from the non-null
 * attributes, then writes the start tag, the attributes, the escaped content and the end tag.
 * FromXml wraps a string in a scanner and calls _FromXml. _FromXml matches attribute names by
 * comparing raw characters through pointers, rejects repeated attributes, skips unknown ones,
 * requires DEST and then reads the content. Both directions use the same m_ fields, so a parsed
 * object can be written back out.
 */
using _SCAN = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_TP_PGTP_SDU_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class J_1939_TP_PGTP_SDU_REF : ARRefBase
    {
        /// <summary>
        /// Mandatory: ToXmlDefault always writes a DEST attribute, and _FromXml throws if DEST was
        /// not scanned. Its int value is looked up in c.e.ew only when it is below 11.
        /// </summary>
        protected I_PDU__SUBTYPES_ENUM
            m_DEST;    // mandatory
        protected string              m_Value;

        public I_PDU__SUBTYPES_ENUM     DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string     Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Writes a CR LF pair after the element, so the next element the caller writes starts on a
        /// new line.
        /// </summary>
        public override void        ToXml      ( XmlStreamWriter sbXml , string sTag , string sType )
        {
            this.ToXmlDefault ( sbXml , sTag , sType ) ;
            sbXml.Write ( '\r' , '\n' ) ;
        }
        internal void ToXmlDefault ( XmlStreamWriter sbXml , string sTag , string sType )
        {
            // Estimates the output size: fixed lengths for each tag and attribute name, plus eight
            // chars per char of each non-null string. Example: sTag "TP-SDU-REF" (10 chars) with
            // every optional string null gives 5+10+8+21+5+5+8+19+9+22+12 = 124.
            int   cCleanBuffer = 
                   5  +    sTag .Length         +  8
                + 21                                                                                                                                   // " DEST=\"" + DEST + "\""
                +  5  +    (m_S                                   != null   ?  m_S                                  .Length * 8 : 0)                // " S=\"" + S + "\""
                +  5  +    (m_T                                   != null   ?  m_T                                  .Length * 8 : 0)                // " T=\"" + T + "\""
                +  8  +    (m_BASE                                != null   ?  m_BASE                               .Length * 8 : 0)                // " BASE=\"" + BASE + "\""
                + 19  +    (m_BLUEPRINT_VALUE                     != null   ?  m_BLUEPRINT_VALUE                    .Length * 8 : 0)                // " BLUEPRINT-VALUE=\"" + BLUEPRINT_VALUE + "\""
                +  9  +    (m_INDEX                               != null   ?  m_INDEX                              .Length * 8 : 0)                // " INDEX=\"" + INDEX + "\""
                + 22        // <Value>value</Value>
                + 12
                ;
            sbXml.Make8K ( (uint)cCleanBuffer ) ;

            sbXml.Write           ( '<'                               ) ;
            sbXml.Write           ( sTag                              ) ;

            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type.
            if ( sType != "J-1939-TP-PGTP-SDU-REF" )
            {
                sbXml.Write       ( " xsi:type=\"J-1939-TP-PGTP-SDU-REF\"" ) ;
            }

            sbXml.Write           ( " DEST=\""                        ) ;
            // Values of 11 or more write nothing here, which leaves an empty DEST="" attribute.
            if ( (int)m_DEST < 11 ) sbXml.Write ( c.e.ew   [ (int)m_DEST ] ) ;
            sbXml.Write           ( '"'                               ) ;
            // Each optional attribute is left out entirely when its field is null. Otherwise it is
            // escaped through WriteXmlString.
            if ( m_S                                   != null   ) {    sbXml.Write ( " S=\""                                  ) ;
                                                    sbXml.WriteXmlString     ( m_S                                     ) ;
                                                    sbXml.Write           ( '"'                                   ) ;}

            if ( m_T                                   != null   ) {    sbXml.Write ( " T=\""                                  ) ;
                                                    sbXml.WriteXmlString     ( m_T                                     ) ;
                                                    sbXml.Write           ( '"'                                   ) ;}

            if ( m_BASE                                != null   ) {    sbXml.Write ( " BASE=\""                               ) ;
                                                    sbXml.WriteXmlString     ( m_BASE                                  ) ;
                                                    sbXml.Write           ( '"'                                   ) ;}

            if ( m_BLUEPRINT_VALUE                     != null   ) {    sbXml.Write ( " BLUEPRINT-VALUE=\""                    ) ;
                                                    sbXml.WriteXmlString     ( m_BLUEPRINT_VALUE                       ) ;
                                                    sbXml.Write           ( '"'                                   ) ;}

            if ( m_INDEX                               != null   ) {    sbXml.Write ( " INDEX=\""                              ) ;
                                                    sbXml.WriteXmlString     ( m_INDEX                                 ) ;
                                                    sbXml.Write           ( '"'                                   ) ;}


            sbXml.Write           ( '>'                               ) ;

            // A null Value gives an element with no content. The end tag is still written.
            if                   ( m_Value            != null ) sbXml.WriteXmlString ( m_Value           ) ;

            sbXml.WriteEndTag     (                      sTag  ) ;
        }



        #region ***  --  XML SCANNING   ***

        /// <summary>
        /// Parses a standalone XML string. The end-tag flag from _FromXml is not needed here and is
        /// dropped. Disposing the scanner in the using block ends its life with this call.
        /// </summary>
        public static J_1939_TP_PGTP_SDU_REF 
                            FromXml                      ( string sXml ) 
        {
            using ( _SCAN                       s = new _SCAN( sXml, "TP-SDU-REF", false ) )
            {
                bool bScanEndTag;
                return _FromXml                 ( s , out bScanEndTag ) ;            
            }
        }
        /// <summary>
        /// Expects the scanner to sit inside a start tag. Returns with bScanEndTag set to false
        /// when _ScanTagEnd reports no separate content to read; in that case Value stays null.
        /// </summary>
        internal static unsafe J_1939_TP_PGTP_SDU_REF
                            _FromXml                      ( _SCAN s     , out bool bScanEndTag )
        {
            J_1939_TP_PGTP_SDU_REF                       J  = new J_1939_TP_PGTP_SDU_REF(); 
            // One flag per attribute. A second occurrence of a name throws _008_SCAN_TAGS_502,
            // naming the attribute at s.m_pN.
            bool                  bDEST                     = false; 
            bool                  bS                        = false; 
            bool                  bT                        = false; 
            bool                  bBASE                     = false; 
            bool                  bBLUEPRINT_VALUE          = false; 
            bool                  bINDEX                    = false; 

            while ( true)
            {
                s.PrepareStringNextTag  ( ) ;
                s.Make8K                ( 16 ) ; // 16 is the length of the longest TagName 

                // s.m_sTag is set to each candidate name just before that name is tested. It is
                // cleared to null once the attribute loop ends.
                s.m_sTag    = "DEST" ;
                // Checks the char at m_i+1 first and skips the wide compare on a mismatch. The
                // wide compare reads four chars as one Int64 and subtracts a constant, then
                // subtracts '=' from the fifth char. The OR of the differences is zero only when
                // every part matches, and the cursor then moves past the five chars.
                if ( s.m_pc [ s.m_i + 1 ] == 'E' &&
                     ( ( *(Int64 *)(s.m_pc + s.m_i ) - 23644254530502724 ) | ( s.m_pc[ s.m_i + 4 ] - '=' ) ) == 0 )
                {
                    s.m_i += 5;  // + "DEST="  length

                    if ( bDEST ) { throw new XmlScanException ( Error._008_SCAN_TAGS_502 , "DEST" , s.m_pN ) ; }
                    J.m_DEST = (I_PDU__SUBTYPES_ENUM) s._ScanEnum    ( c.e.ew                        ) ;
                    bDEST = true;
                    continue ;
                }

                s.m_sTag    = "S" ;
                // One UInt32 read covers two UTF-16 chars, so the one-letter name and its '=' are
                // matched in a single compare.
                if ( *(UInt32 *)(s.m_pc + s.m_i ) == 3997779 )
                {
                    s.m_i += 2;  // + "S=" 

                    if ( bS         ) { throw new XmlScanException ( Error._008_SCAN_TAGS_502 , "S"           , s.m_pN ) ; }
                    J.m_S          = s._ScanString ( ) ;
                    bS     = true;
                    continue ;
                }

                s.m_sTag    = "T" ;
                if ( *(UInt32 *)(s.m_pc + s.m_i ) == 3997780 )
                {
                    s.m_i += 2;  // + "T=" 

                    if ( bT         ) { throw new XmlScanException ( Error._008_SCAN_TAGS_502 , "T"           , s.m_pN ) ; }
                    J.m_T          = s._ScanString ( ) ;
                    bT     = true;
                    continue ;
                }

                s.m_sTag    = "BASE" ;
                if ( s.m_pc [ s.m_i + 1 ] == 'A' &&
                     ( ( *(Int64 *)(s.m_pc + s.m_i ) - 19422129879580738 ) | ( s.m_pc[ s.m_i + 4 ] - '=' ) ) == 0 )
                {
                    s.m_i += 5;  // + "BASE="  length

                    if ( bBASE      ) { throw new XmlScanException ( Error._008_SCAN_TAGS_502 , "BASE"        , s.m_pN ) ; }
                    J.m_BASE       = s._ScanString ( ) ;
                    bBASE  = true;
                    continue ;
                }

                s.m_sTag    = "BLUEPRINT-VALUE" ;
                // The longest name is matched with four overlapping Int64 reads at offsets 0, 4, 8
                // and 12, which together span 16 chars. This matches the 16 given to Make8K at the
                // top of the loop.
                if ( s.m_pc [ s.m_i + 1 ] == 'L' &&
                     ( ( *(Int64 *)(s.m_pc + s.m_i ) - 19422138470236226 ) | 
                       ( *(Int64 *)( s.m_pc + s.m_i + 4 ) - 21955361721417808 ) | 
                       ( *(Int64 *)( s.m_pc + s.m_i + 8 ) - 18296242856329300 ) | 
                       ( *(Int64 *)( s.m_pc + s.m_i + 12 ) - 17170269937664076 ) ) == 0 )
                {
                    s.m_i += 16;  // + "BLUEPRINT-VALUE="  length
                    if ( bBLUEPRINT_VALUE ) { throw new XmlScanException ( Error._008_SCAN_TAGS_502 , "BLUEPRINT-VALUE"        , s.m_pN ) ; }
                    J.m_BLUEPRINT_VALUE = s._ScanString ( ) ;
                    bBLUEPRINT_VALUE = true;
                    continue ;
                }

                s.m_sTag    = "INDEX" ;
                // One Int64 covers the first four chars and one UInt32 covers the next two, six
                // chars in total, which is why the cursor moves by 6.
                if ( s.m_pc [ s.m_i + 1 ] == 'N' &&
                     ( ( *(Int64 *)(s.m_pc + s.m_i ) - 19422065455923273 ) | ( *(UInt32 *)(s.m_pc + s.m_i + 4) - 3997784  ) ) == 0 )
                {
                    s.m_i += 6;  // + "INDEX="  length

                    if ( bINDEX     ) { throw new XmlScanException ( Error._008_SCAN_TAGS_502 , "INDEX"       , s.m_pN ) ; }
                    J.m_INDEX      = s._ScanString ( ) ;
                    bINDEX = true;
                    continue ;
                }




                
                // The loop ends at '>' or "/>". Any other text is an attribute not listed above,
                // and _SkipTag passes over it rather than raising an error.
                if ( *(Int16 *)(s.m_pc + s.m_i ) == '>' || (*(Int16 *)(s.m_pc + s.m_i ) == '/' && *(Int16 *)(s.m_pc + s.m_i+1 ) == '>' )) break ;
                s._SkipTag();



                
            }

            // DEST is checked only after all attributes are read, so it may appear in any position
            // within the tag.
            s.m_sTag = null;



            // mandatory check

            if  (! bDEST  )
                throw new XmlScanException(Error._007_SCAN_MANDATORY_501 , "J-1939-TP-PGTP-SDU-REF" , s.m_pN) ;

            bScanEndTag = true;
            // A plain '>' is consumed here and means content follows. Otherwise _ScanTagEnd
            // decides whether there is content to read.
            if ( s.m_pc[ s.m_i ] == '>' ) s.m_i++;
            else bScanEndTag = s._ScanTagEnd () ;

            if ( bScanEndTag )
            {
                // Value is the raw text joined with any CDATA text that follows it.
                // PrepareStringNextTag runs on both branches, so the scanner is set up for the
                // next tag either way.
                string s2 = s._ScanRawString ( );
                J.m_Value = s2 + s._ScanCDATAString ( );
                s.PrepareStringNextTag() ;
            }
            else
                s.PrepareStringNextTag() ;

            return J;
        }
        #endregion
    }
}
