/*
 * Writes and reads one reference element. The element has a DEST enum attribute, which must be
 * present, and text content. It also has optional S, T, BASE, BLUEPRINT-VALUE and INDEX string
 * attributes. ToXml wraps ToXmlRw and adds a line break, and ToXmlRw writes the attributes in a
 * fixed order. FromXml opens a scanner on a string and passes it to FromXmlRw. FromXmlRw accepts
 * the attributes in any order, rejects duplicate or unknown names and requires DEST. It then reads
 * the text content unless the tag closes itself.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF;
using static ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF.LabelTables;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF : ARRefBase
    {
        #region ##### XML Member #####
        /// <summary>
        /// DEST value. It is read and written through the m_DEST_xmlstrings table, and FromXmlRw
        /// throws Missing_element when the attribute is absent.
        /// </summary>
        protected ValreRex.ASLL.ECU_INSTANCE__SUBTYPES_ENUM m_DEST ;
        public ValreRex.ASLL.ECU_INSTANCE__SUBTYPES_ENUM DEST
        {
            get {
                return m_DEST ;
            }
            set {
                m_DEST = value ;
            }
        }
        /// <summary>
        /// Element text. After parsing a self-closing tag it stays null, and ToXmlRw then writes
        /// nothing between the tags.
        /// </summary>
        protected string m_Value ;
        public string Value
        {
            get {
                return m_Value ;
            }
            set {
                m_Value = value ;
            }
        }
        #endregion
        #region ##### Xml2String #####
        /// <summary>
        /// Appends the element followed by CR LF. ToXmlRw writes the same element without the line
        /// break.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml , string sTag , string sType )
        {
            #region # Variables #
            #endregion
            ToXmlRw( sbXml , sTag , sType ) ;
            sbXml.Char( '\r' , '\n' ) ;
        }
        internal void ToXmlRw( XmlStreamWriter sbXml , string sTag , string sType )
        {
            // Size estimate: fixed amounts plus eight per character of each non-null optional
            // attribute. For example, with sTag "ECU-INSTANCE-REF" (16 characters) and every
            // optional attribute null, the sum is 5+16+8+12+5+5+8+19+9+43+12 = 142.
            int iMax = 5 + sTag.Length + 8 + 12 + 5 + (m_S!=null ? m_S.Length * 8 : 0) + 5 + (m_T!=null ? m_T.Length * 8 : 0) + 8 + (m_BASE!=null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX!=null ? m_INDEX.Length * 8 : 0) + 43 + 12 ;
            sbXml.Reserve( (uint)iMax ) ;
            sbXml.Char('<') ;
            sbXml.Chars( sTag ) ;
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type.
            if( sType != "TD-EVENT-TT-CAN-CYCLE-STARTECU-INSTANCE-REF" ) sbXml.Chars( " xsi:type=\"TD-EVENT-TT-CAN-CYCLE-STARTECU-INSTANCE-REF\"" ) ;
            sbXml.Chars( " DEST=\"" ) ;
            // Only an enum value below 1 is looked up in m_DEST_xmlstrings. For any other value
            // the attribute is written as DEST="" with no text.
            if( (int) m_DEST < 1 ) sbXml.VarChars( m_DEST_xmlstrings[ (int) m_DEST ] ) ;
            sbXml.Char( '"' ) ;
            // Each optional attribute is written only when it is non-null, with entities escaped.
            // The order is always S, T, BASE, BLUEPRINT-VALUE, INDEX, whatever order they were
            // parsed in.
            if( m_S != null )
            {
                sbXml.Chars( " S=\"" ) ;
                sbXml.CharsWithEntities( m_S ) ;
                sbXml.Char('"') ;
            }
            if( m_T != null )
            {
                sbXml.Chars( " T=\"" ) ;
                sbXml.CharsWithEntities( m_T ) ;
                sbXml.Char('"') ;
            }
            if( m_BASE != null )
            {
                sbXml.Chars( " BASE=\"" ) ;
                sbXml.CharsWithEntities( m_BASE ) ;
                sbXml.Char('"') ;
            }
            if( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Chars( " BLUEPRINT-VALUE=\"" ) ;
                sbXml.CharsWithEntities( m_BLUEPRINT_VALUE ) ;
                sbXml.Char('"') ;
            }
            if( m_INDEX != null )
            {
                sbXml.Chars( " INDEX=\"" ) ;
                sbXml.CharsWithEntities( m_INDEX ) ;
                sbXml.Char('"') ;
            }
            sbXml.Char('>') ;
            if( m_Value != null ) { sbXml.CharsWithEntities( m_Value ) ; }
            sbXml.EndTag( sTag ) ;
        }
        #endregion
        #region ##### Xml2Model #####
        public static ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF FromXml( string sXml )
        {
            #region # Variables #
            #endregion
            // The scanner is created for the tag name "ECU-INSTANCE-REF" and disposed by the using
            // block. The end-tag flag from FromXmlRw is discarded.
            using( XmlScan s = new XmlScan( sXml , "ECU-INSTANCE-REF" , false ) )
                return FromXmlRw( s , out _ ) ;
        }
        internal static unsafe ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF FromXmlRw( XmlScan s , out bool bScanEndTag )
        {
            ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF _ = new ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTECU_INSTANCE_REF() ;
            {
                #region # Variables #
                #endregion
                // There is one flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
                // INDEX. Seeing a name a second time throws Duplicate_element.
                bool first_flag_value =
                    false ;
                bool first_flag_value2 =
                    false ;
                bool first_flag_value3 =
                    false ;
                bool first_flag_value4 =
                    false ;
                bool first_flag_value5 =
                    false ;
                bool first_flag_value6 =
                    false ;
                for(; ; )
                {
                    // Each pass skips whitespace and reserves buffer space before the raw pointer
                    // reads. The longest test, for BLUEPRINT-VALUE, spans the 16 positions it then
                    // skips. The pass then tries each known attribute name in turn.
                    s.ScanBlanks() ;
                    s.Reserve( 16 ) ;
                    s.ReadingTag = "DEST" ;
                    // Compares the characters at s.p + s.i against fixed constants. Each term XORs
                    // to zero only on a match, so the OR is zero only when every part matches. On
                    // a hit, s.i moves 5 past the matched text before the value is read.
                    if( *(ushort*)(s.p + s.i +1u) == 'E' && ((*(long*)(s.p + s.i) ^ 23644254530502724L) | (uint)*(ushort*)(s.p + s.i +4u) ^ 61U) == 0 )
                    {
                        s.i += 5U ;
                        if( first_flag_value ) throw new XmlScanException( Error.Duplicate_element , "DEST" , s.FileName ) ;
                        // The value is matched against the same string table ToXmlRw writes from,
                        // and the index is cast back to the enum.
                        _.m_DEST = (ValreRex.ASLL.ECU_INSTANCE__SUBTYPES_ENUM) s.VarEnumList( m_DEST_xmlstrings ) ;
                        first_flag_value = true ;
                    }
                    else
                    {
                        s.ReadingTag = "S" ;
                        if( *(uint*)(s.p + s.i) == 3997779U )
                        {
                            s.i += 2U ;
                            if( first_flag_value2 ) throw new XmlScanException( Error.Duplicate_element , "S" , s.FileName ) ;
                            _.m_S = s.VarString() ;
                            first_flag_value2 = true ;
                        }
                        else
                        {
                            s.ReadingTag = "T" ;
                            if( *(uint*)(s.p + s.i) == 3997780U )
                            {
                                s.i += 2U ;
                                if( first_flag_value3 ) throw new XmlScanException( Error.Duplicate_element , "T" , s.FileName ) ;
                                _.m_T = s.VarString() ;
                                first_flag_value3 = true ;
                            }
                            else
                            {
                                s.ReadingTag = "BASE" ;
                                if( *(ushort*)(s.p + s.i +1u) == 'A' && ((*(long*)(s.p + s.i) ^ 19422129879580738L) | (uint)*(ushort*)(s.p + s.i +4u) ^ 61U) == 0 )
                                {
                                    s.i += 5U ;
                                    if( first_flag_value4 ) throw new XmlScanException( Error.Duplicate_element , "BASE" , s.FileName ) ;
                                    _.m_BASE = s.VarString() ;
                                    first_flag_value4 = true ;
                                }
                                else
                                {
                                    s.ReadingTag = "BLUEPRINT-VALUE" ;
                                    if( *(ushort*)(s.p + s.i +1u) == 'L' && ((*(long*)(s.p + s.i) ^ 19422138470236226L) | (*(long*)(s.p + s.i +4u) ^ 21955361721417808L) | (*(long*)(s.p + s.i +8u) ^ 18296242856329300L) | (*(long*)(s.p + s.i +12u) ^ 17170269937664076L)) == 0 )
                                    {
                                        s.i += 16U ;
                                        if( first_flag_value5 ) throw new XmlScanException( Error.Duplicate_element , "BLUEPRINT-VALUE" , s.FileName ) ;
                                        _.m_BLUEPRINT_VALUE = s.VarString() ;
                                        first_flag_value5 = true ;
                                    }
                                    else
                                    {
                                        s.ReadingTag = "INDEX" ;
                                        if( *(ushort*)(s.p + s.i +1u) == 'N' && ((*(long*)(s.p + s.i) ^ 19422065455923273L) | (uint)*(uint*)(s.p + s.i +4u) ^ 3997784U) == 0 )
                                        {
                                            s.i += 6U ;
                                            if( first_flag_value6 ) throw new XmlScanException( Error.Duplicate_element , "INDEX" , s.FileName ) ;
                                            _.m_INDEX = s.VarString() ;
                                            first_flag_value6 = true ;
                                        }
                                        else
                                        {
                                            // The loop ends only at "/>" or ">". Any other text
                                            // that matches no known attribute goes to BadTag.
                                            if( *(ushort*)(s.p + s.i) == '/' && *(ushort*)(s.p + s.i +1u) == '>' || *(ushort*)(s.p + s.i) == '>' ) break ;
                                            s.BadTag() ;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                s.ReadingTag = null ;
                // DEST is the only attribute that must be present, checked once all attributes
                // have been read.
                if( !first_flag_value ) throw new XmlScanException( Error.Missing_element , "TD-EVENT-TT-CAN-CYCLE-STARTECU-INSTANCE-REF" , s.FileName ) ;
            }
            // A plain '>' means content follows. Otherwise ScanTagClose reports whether the tag
            // was left open.
            bScanEndTag = true ;
            if( *(ushort*)(s.p + s.i) == '>' ) s.i ++ ;
            else { bScanEndTag = s.ScanTagClose() ; }
            if( bScanEndTag )
            {
                // The text is assembled from ContentString and ContentStringEnd. This runs only
                // for an open tag, so m_Value stays null for a self-closing one.
                string t3 = s.ContentString() ;
                _.m_Value = t3 + s.ContentStringEnd() ;
                s.ScanBlanks() ;
            }
            else
            {
                s.ScanBlanks() ;
            }
            return _ ;
        }
        #endregion
    }
}
