/*
 * Serializes and parses an EXECUTION-STATE-REPORTING-BEHAVIOR-ENUM element whose text is one entry
 * of EnumStrings.ExecutionStateReportingBehavior, plus optional S and T attributes. The public
 * ToXml and FromXml call VToolbox.INSTANCE.require() and then delegate to internal methods that
 * work directly on the writer or scanner buffers. Writing reserves the whole estimated size first
 * and then appends without bounds checks. Parsing loops over attributes until the start tag ends,
 * rejects a repeated S or T, and converts the text back to the enum only for a non-empty element.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM : ARObjectBase {
        /// <summary>
        /// Left at the enum's default when parsing meets a self-closing element.
        /// </summary>
        protected EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM__SIMPLE m_Value;
        public EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal( sbXml, sTag, sType );
            // CR LF follows only the top-level write; ToXmlInternal stops right after the end tag.
            sbXml.UnsafeAppendChar( '\r' );
            sbXml.UnsafeAppendChar( '\n' );
        }

        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType ) {
            // The single reservation covers all the unchecked appends that follow, with 8 items
            // per character of S and T. Example: tag "AB", S "x", T null gives 5+2+5+8+5+0+39+12 =
            // 76.
            int nMemSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 39 + 12;
            sbXml.UnsafeReserveWriteItems( (uint) nMemSize );
            sbXml.UnsafeAppendChar( '<' );
            sbXml.UnsafeAppendString( sTag );
            // Omitted when the caller already expects this type name as the declared type.
            if( sType != "EXECUTION-STATE-REPORTING-BEHAVIOR-ENUM" ) sbXml.UnsafeAppendString( " xsi:type=\"EXECUTION-STATE-REPORTING-BEHAVIOR-ENUM\"" );
            if( m_S != null ) {
                sbXml.UnsafeAppendString( " S=\"" );
                sbXml.UnsafeAppendEscapedString( m_S );
                sbXml.UnsafeAppendChar( '"' );
            }
            if( m_T != null ) {
                sbXml.UnsafeAppendString( " T=\"" );
                sbXml.UnsafeAppendEscapedString( m_T );
                sbXml.UnsafeAppendChar( '"' );
            }
            sbXml.UnsafeAppendChar( '>' );
            // Only values 0 and 1 index the table; any value of 2 or more leaves the element
            // content empty.
            if( (int) m_Value < 2 ) sbXml.UnsafeAppendRawString( EnumStrings.ExecutionStateReportingBehavior[ (int) m_Value ] );
            sbXml.UnsafeAppendEndTag( sTag );
        }

        public static EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM FromXml( string sXml ) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using( XmlScan s = new XmlScan( sXml, "EXECUTION-STATE-REPORTING-BEHAVIOR-ENUM", false ) )
                return FromXml( s, out bool bScanEndTag );
        }

        /// <summary>
        /// The returned bScanEndTag is true when '&gt;' closed the start tag and false when
        /// IsEmptyTag reports otherwise, so callers can decide whether an end tag remains.
        /// </summary>
        internal unsafe static EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM FromXml( XmlScan s, out bool bScanEndTag ) {
            EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM obj = new EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM();
            bool bHasAttrS = false, bHasAttrT = false;
            for( ;;) {
                s.SkipWhiteSpace();
                s.UnsafeReserveWriteItems( 2 );
                s.sLastTag = "S";
                // Compares two UTF-16 units at nPos, read as one 32-bit value, with a fixed
                // constant; on a match it steps nPos over them and scans the attribute value. A
                // repeated S raises XmlMultipleAttribute.
                if( *( (uint*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == 3997779u ) {
                    s.nPos += 2;
                    if( bHasAttrS ) throw new XmlScanException( Error.XmlMultipleAttribute, "S", s.nLine );
                    obj.m_S = s.ScanAttrValue();
                    bHasAttrS = true;
                    continue;
                }
                s.sLastTag = "T";
                if( *( (uint*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == 3997780u ) {
                    s.nPos += 2;
                    if( bHasAttrT ) throw new XmlScanException( Error.XmlMultipleAttribute, "T", s.nLine );
                    obj.m_T = s.ScanAttrValue();
                    bHasAttrT = true;
                    continue;
                }
                // Attributes other than S and T are skipped rather than rejected, and they may
                // appear in any order.
                if( *( (ushort*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == '>' || (*( (ushort*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == '/' && *( (ushort*) ((byte*) s.pToBeScanned + (s.nPos + 1u) * 2ul) ) == '>') )
                    break;
                s.SkipAttribute();
            }
            // Clears the attribute name that was kept for error messages while the start tag was
            // being scanned.
            s.sLastTag = null;
            if( *( (ushort*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == '>' ) {
                s.nPos++;
                bScanEndTag = true;
            } else bScanEndTag = s.IsEmptyTag();
            if( !bScanEndTag ) {
                s.SkipWhiteSpace();
            } else {
                s.SkipWhiteSpace();
                // The scanned index is cast straight to the enum, so the table order has to match
                // the enum's member order used by ToXml.
                obj.m_Value = (EXECUTION_STATE_REPORTING_BEHAVIOR_ENUM__SIMPLE) s.ScanStringEnum( EnumStrings.ExecutionStateReportingBehavior );
                s.SkipWhiteSpace();
            }
            return obj;
        }
    }
}
