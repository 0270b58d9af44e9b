/*
 * Converts a diagnostic environment condition formula to and from XML, with optional S and T
 * attributes and up to three optional child elements: NRC-VALUE, OP and PARTS. ToXml writes the
 * start tag, then each non-null child through that child type's own ToXml, then the end tag.
 * FromXml reads the attributes in a loop and then tries the child elements once each in that fixed
 * order, handing each one to the child type's fromXml__all. Both public entry points call
 * VToolbox.INSTANCE.require() before any work.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_CONDITION_FORMULA;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_ENV_CONDITION_FORMULA : ARObjectBase
    {
        protected POSITIVE_INTEGER m_NRC_VALUE;
        public POSITIVE_INTEGER NRC_VALUE 
        {
            get { return m_NRC_VALUE; }
            set
            {
                m_NRC_VALUE = value;
            }
        }
 
        protected DIAGNOSTIC_LOGICAL_OPERATOR_ENUM m_OP;
        public DIAGNOSTIC_LOGICAL_OPERATOR_ENUM OP 
        {
            get { return m_OP; }
            set
            {
                m_OP = value;
            }
        }
 
        protected DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS m_PARTS;
        public DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS PARTS 
        {
            get { return m_PARTS; }
            set
            {
                m_PARTS = value;
            }
        }
 
        /// <summary>
        /// Wraps ToXml__all and ends the element's output with CRLF.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml__all( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n' );
        }

        internal void ToXml__all( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Reserves an estimated buffer size: fixed overhead plus the tag length plus 8 per
            // attribute character. For tag "F" with both attributes null, this gives
            // 5+1+5+0+5+0+32+12 = 60.
            uint uXmlSize = (uint)( 5 + sTag.Length + 5 +
                ( m_S == null ? 0u : (uint)( m_S.Length * 8 ) ) + 5 +
                ( m_T == null ? 0u : (uint)( m_T.Length * 8 ) ) + 32 + 12 );
            sbXml.Reserve( uXmlSize );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            // xsi:type is written only when the caller's expected type name is not this element's
            // own, so the type can still be recognized when read back.
            if( sType != "DIAGNOSTIC-ENV-CONDITION-FORMULA" )
            {
                sbXml.Append( " xsi:type=\"DIAGNOSTIC-ENV-CONDITION-FORMULA\"" );
            }
            if( m_S != null )
            {
                sbXml.Append( " S=\"" );
                sbXml.Append_Encode( m_S );
                sbXml.Append( '"' );
            }
            if( m_T != null )
            {
                sbXml.Append( " T=\"" );
                sbXml.Append_Encode( m_T );
                sbXml.Append( '"' );
            }
            sbXml.Append( '>', '\r', '\n' );
            // Null children are left out entirely, and the rest are written in the same order that
            // fromXml__all reads them.
            if( m_NRC_VALUE != null ) m_NRC_VALUE.ToXml( sbXml, "NRC-VALUE", "POSITIVE-INTEGER" );
            if( m_OP != null ) m_OP.ToXml( sbXml, "OP", "DIAGNOSTIC-LOGICAL-OPERATOR-ENUM" );
            if( m_PARTS != null ) m_PARTS.ToXml( sbXml, "PARTS" );
            sbXml.AppendEndTag( sTag );
        }

        /// <summary>
        /// Parses a standalone document whose root must be DIAGNOSTIC-ENV-CONDITION-FORMULA. The
        /// using block disposes the scanner, and the end-tag flag is ignored because nothing
        /// follows the root.
        /// </summary>
        public static DIAGNOSTIC_ENV_CONDITION_FORMULA FromXml( string sXml )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using( XmlScan s = new XmlScan( sXml, "DIAGNOSTIC-ENV-CONDITION-FORMULA", false ) )
            {
                bool bTmpScan;
                return fromXml__all( s, out bTmpScan );
            }
        }

        /// <summary>
        /// Starts just after the element name. bScanEndTag returns true when a start tag with
        /// content was consumed; the caller then matches the closing tag, because this method never
        /// reads it.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENV_CONDITION_FORMULA fromXml__all( XmlScan s, out bool bScanEndTag )
        {
            DIAGNOSTIC_ENV_CONDITION_FORMULA obj__ = new DIAGNOSTIC_ENV_CONDITION_FORMULA();
            bool S_goodFlag = false;
            bool T_goodFlag = false;
            char* p;
            // Each pass consumes one attribute or stops at '>' or '/>'. Anything else goes to
            // ReportUnexpectedArg.
            for( ;;)
            {
                s.SkipWhite();
                s.CheckSlice( 2 );
                s.sAttrName = "S";
                p = s.pBuf + s.uPos;
                if( p[0] == 'S' && p[1] == '=' )
                {
                    s.uPos += 2;
                    // S and T may each appear once; a second occurrence throws DUPLICATE_ELEMENT.
                    if( S_goodFlag )
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, "S", s.sSrcName);
                    }
                    obj__.m_S = s.ReadAttrValue();
                    S_goodFlag = true;
                    continue;
                }
                s.sAttrName = "T";
                if( p[0] == 'T' && p[1] == '=' )
                {
                    s.uPos += 2;
                    if( T_goodFlag )
                    {
                        throw new XmlScanException(Error.DUPLICATE_ELEMENT, "T", s.sSrcName);
                    }
                    obj__.m_T = s.ReadAttrValue();
                    T_goodFlag = true;
                    continue;
                }
                if( p[0] == '>' || ( p[0] == '/' && p[1] == '>' ) )
                    break;
                s.ReportUnexpectedArg();
            }
            s.sAttrName = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise ScanEndOfStartTag decides the flag, and
            // with a self-closing tag the children are skipped.
            if( s.pBuf[s.uPos] == '>' )
                s.uPos++;
            else
                bScanEndTag = s.ScanEndOfStartTag();
            if( bScanEndTag )
            {
                {
                    s.SkipWhite();
                    // Each child attempt pushes its name onto the nesting stack and pops it
                    // afterwards, including when the element is absent.
                    s.iNesting++;
                    s.aNesting[s.iNesting] = "NRC-VALUE";
                    s.CheckSlice( 11 );
                    p = s.pBuf + s.uPos;
                    // IsNameEnd(10) stops a longer name such as NRC-VALUES from matching. When the
                    // name does not match, nothing is consumed and m_NRC_VALUE stays null.
                    if( p[0] == '<' && p[1] == 'N' && p[2] == 'R' && p[3] == 'C' && p[4] == '-' &&
                        p[5] == 'V' && p[6] == 'A' && p[7] == 'L' && p[8] == 'U' && p[9] == 'E' &&
                        s.IsNameEnd( 10 ) )
                    {
                        s.uPos += 10;
                        bool b;
                        obj__.m_NRC_VALUE = POSITIVE_INTEGER.fromXml__all( s, out b );
                        // The child's flag says whether it had content, and only then is an
                        // explicit closing tag expected here.
                        if( b )
                        {
                            // Twelve characters cover the eleven compared in "</NRC-VALUE" plus
                            // the '>' checked right after.
                            s.CheckSlice( 12 );
                            p = s.pBuf + s.uPos;
                            if( !( p[0] == '<' && p[1] == '/' && p[2] == 'N' && p[3] == 'R' && p[4] == 'C' && p[5] == '-' &&
                                   p[6] == 'V' && p[7] == 'A' && p[8] == 'L' && p[9] == 'U' && p[10] == 'E' ) )
                                s.HandleCloseFailure( "NRC-VALUE" );
                            s.uPos += 11;
                            if( s.pBuf[s.uPos] == '>' )
                                s.uPos++;
                            else
                                s.HandleEndBracketFailure();
                        }
                    }
                    s.iNesting--;
                }
                {
                    // OP is tried only after NRC-VALUE, so an NRC-VALUE that appears after OP is
                    // not read by this method.
                    s.SkipWhite();
                    s.iNesting++;
                    s.aNesting[s.iNesting] = "OP";
                    s.CheckSlice( 4 );
                    p = s.pBuf + s.uPos;
                    if( p[0] == '<' && p[1] == 'O' && p[2] == 'P' && s.IsNameEnd( 3 ) )
                    {
                        s.uPos += 3;
                        bool b;
                        obj__.m_OP = DIAGNOSTIC_LOGICAL_OPERATOR_ENUM.fromXml__all( s, out b );
                        if( b )
                        {
                            // Five characters cover "</OP" and the following '>'.
                            s.CheckSlice( 5 );
                            p = s.pBuf + s.uPos;
                            if( !( p[0] == '<' && p[1] == '/' && p[2] == 'O' && p[3] == 'P' ) )
                                s.HandleCloseFailure( "OP" );
                            s.uPos += 4;
                            if( s.pBuf[s.uPos] == '>' )
                                s.uPos++;
                            else
                                s.HandleEndBracketFailure();
                        }
                    }
                    s.iNesting--;
                }
                {
                    s.SkipWhite();
                    s.iNesting++;
                    s.aNesting[s.iNesting] = "PARTS";
                    // Seven characters cover "<PARTS" plus the character IsNameEnd(6) looks at.
                    s.CheckSlice( 7 );
                    p = s.pBuf + s.uPos;
                    if( p[0] == '<' && p[1] == 'P' && p[2] == 'A' && p[3] == 'R' && p[4] == 'T' && p[5] == 'S' &&
                        s.IsNameEnd( 6 ) )
                    {
                        s.uPos += 6;
                        bool b;
                        // PARTS is read through the collection type's own parser, the same type
                        // ToXml writes without a type-name argument.
                        obj__.m_PARTS = DIAGNOSTIC_ENV_CONDITION_FORMULAPARTS.fromXml__all( s, out b );
                        if( b )
                        {
                            s.CheckSlice( 8 );
                            p = s.pBuf + s.uPos;
                            if( !( p[0] == '<' && p[1] == '/' && p[2] == 'P' && p[3] == 'A' && p[4] == 'R' && p[5] == 'T' && p[6] == 'S' ) )
                                s.HandleCloseFailure( "PARTS" );
                            s.uPos += 7;
                            if( s.pBuf[s.uPos] == '>' )
                                s.uPos++;
                            else
                                s.HandleEndBracketFailure();
                        }
                    }
                    s.iNesting--;
                }
                // Skips whitespace so the caller is positioned at this element's closing tag.
                s.SkipWhite();
            }
            else
            {
                // With no body, only trailing whitespace is skipped, and all three children stay
                // null.
                s.SkipWhite();
            }
            return obj__;
        }
    }
}
