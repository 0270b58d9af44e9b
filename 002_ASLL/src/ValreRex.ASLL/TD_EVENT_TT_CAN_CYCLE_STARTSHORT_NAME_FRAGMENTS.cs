/*
 * Writes and reads a container element that holds a list of SHORT-NAME-FRAGMENT children. ToXmlRw
 * writes the opening tag and each non-null child through SHORT_NAME_FRAGMENT.ToXml, then closes
 * the tag. FromXmlRw reads consecutive SHORT-NAME-FRAGMENT child elements through
 * SHORT_NAME_FRAGMENT.FromXmlRw until something else appears. It checks the closing tag of each
 * child that has content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS
    {
        #region ##### XML Member #####
        /// <summary>
        /// After parsing, the list is either null or holds at least one child, because it is
        /// created only when the first child is found. A null list is written as an empty
        /// container.
        /// </summary>
        protected System.Collections.Generic.List< ValreRex.ASLL.SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT ;
        public System.Collections.Generic.List< ValreRex.ASLL.SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT
        {
            get {
                return m_SHORT_NAME_FRAGMENT ;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value ;
            }
        }
        #endregion
        #region ##### Xml2String #####
        public void ToXml( XmlStreamWriter sbXml , string sTag )
        {
            #region # Variables #
            #endregion
            ToXmlRw( sbXml , sTag ) ;
            sbXml.Char( '\r' , '\n' ) ;
        }
        internal void ToXmlRw( XmlStreamWriter sbXml , string sTag )
        {
            // The reservation covers only the opening tag and its line break.
            int iMax = 5 + sTag.Length ;
            sbXml.Reserve( (uint)iMax ) ;
            sbXml.Char('<') ;
            sbXml.Chars( sTag ) ;
            sbXml.Char('>','\r','\n') ;
            if( m_SHORT_NAME_FRAGMENT != null )
            {
                foreach( ValreRex.ASLL.SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT )
                {
                    // Null entries are skipped. The tag and type arguments passed are the same
                    // name.
                    if( o != null )
                    {
                        o.ToXml( sbXml , "SHORT-NAME-FRAGMENT" , "SHORT-NAME-FRAGMENT" ) ;
                    }
                }
            }
            sbXml.EndTag( sTag ) ;
        }
        #endregion
        #region ##### Xml2Model #####
        public static ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS FromXml( string sXml )
        {
            #region # Variables #
            #endregion
            using( XmlScan s = new XmlScan( sXml , "SHORT-NAME-FRAGMENTS" , false ) )
                return FromXmlRw( s , out _ ) ;
        }
        internal static unsafe ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS FromXmlRw( XmlScan s , out bool bScanEndTag )
        {
            ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS _ = new ValreRex.ASLL.TD_EVENT_TT_CAN_CYCLE_STARTSHORT_NAME_FRAGMENTS() ;
            #region # Variables #
            #endregion
            bScanEndTag = true ;
            // A plain '>' opens the content. Otherwise ScanBeyondTag decides whether children can
            // follow, and a self-closing tag leaves the list null.
            if( s.p[s.i] == '>' ) s.i ++ ;
            else { bScanEndTag = s.ScanBeyondTag() ; }
            if( bScanEndTag )
            {
                // Pushes the child name onto the scanner's s.AN stack. The matching pop after the
                // loop must run on every path that leaves the loop normally.
                s.ALen_e ++ ;
                s.AN[s.ALen_e] = "SHORT-NAME-FRAGMENT" ;
                for(; ; )
                {
                    s.ScanBlanks() ;
                    s.Reserve( 21 ) ;
                    // Matches a SHORT-NAME-FRAGMENT start tag by comparing packed characters, and
                    // s.Start(20U) must also agree. Any other content, including the container's
                    // own closing tag, ends the loop.
                    if( *(ushort*)(s.p + s.i) == '<' && *(ushort*)(s.p + s.i +1u) == 'S' && ((*(long*)(s.p + s.i +1u) ^ 23081287397408851L) | (*(long*)(s.p + s.i +5u) ^ 18296208496590932L) | (*(long*)(s.p + s.i +9u) ^ 19703441647796301L) | (*(long*)(s.p + s.i +13u) ^ 21673878153658450L) | (*(uint*)(s.p + s.i +17u) ^ 5111877U) | ((uint)*(ushort*)(s.p + s.i +19u) ^ 84U)) == 0 && s.Start( 20U ) )
                    {
                        s.i += 20U ;
                        if( _.m_SHORT_NAME_FRAGMENT == null ) { _.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List< ValreRex.ASLL.SHORT_NAME_FRAGMENT >() ; }
                        _.m_SHORT_NAME_FRAGMENT.Add( ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlRw( s , out bool g ) ) ;
                        // When g is true, the child was left open and its closing tag must follow.
                        // A mismatch is passed to s.EndTag with the expected name. The next 21
                        // positions are then skipped, and anything other than '>' after them goes
                        // to s.EndTag().
                        if( g )
                        {
                            s.Reserve( 22 ) ;
                            if( (*(uint*)(s.p + s.i) ^ 3080252U | *(long*)(s.p + s.i +2u) ^ 23081287397408851L | *(long*)(s.p + s.i +6u) ^ 18296208496590932L | *(long*)(s.p + s.i +10u) ^ 19703441647796301L | *(long*)(s.p + s.i +14u) ^ 21673878153658450L | (uint)*(uint*)(s.p + s.i +18u) ^ 5111877U | (uint)*(ushort*)(s.p + s.i +20u) ^ 84U) != 0 ) s.EndTag( "SHORT-NAME-FRAGMENT" ) ;
                            s.i += 21u ;
                            if( *(ushort*)(s.p + s.i) == '>' ) s.i ++ ;
                            else { s.EndTag() ; }
                        }
                    }
                    else break ;
                }
                // TrimExcess shrinks the list's capacity to its count once parsing ends.
                if( _.m_SHORT_NAME_FRAGMENT != null ) _.m_SHORT_NAME_FRAGMENT.TrimExcess() ;
                s.ALen_e -- ;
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
