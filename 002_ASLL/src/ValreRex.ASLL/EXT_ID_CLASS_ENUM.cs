/*
 * Serializes and parses an EXT-ID-CLASS-ENUM element whose content is free text kept as a string,
 * together with optional S and T attributes. Public ToXml and FromXml call
 * VToolbox.INSTANCE.require() and then delegate to the internal writer and scanner. The writer
 * escapes the stored text. The scanner assembles the text from two scanner calls, and only for a
 * non-empty element.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXT_ID_CLASS_ENUM;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public class EXT_ID_CLASS_ENUM : ARObjectBase {
        /// <summary>
        /// Null until parsed or set; a self-closing element leaves it null.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal( sbXml, sTag, sType );
            sbXml.UnsafeAppendChar( '\r' );
            sbXml.UnsafeAppendChar( '\n' );
        }

        internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType ) {
            // One reservation backs the unchecked appends, with 8 items per character of S and T.
            // The stored text is not counted here. Example: tag "E" with S and T null gives
            // 5+1+5+0+5+0+17+12 = 45.
            int nMemSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 17 + 12;
            sbXml.UnsafeReserveWriteItems( (uint) nMemSize );
            sbXml.UnsafeAppendChar( '<' );
            sbXml.UnsafeAppendString( sTag );
            // Adds xsi:type only when the caller's declared type differs from this type name.
            if( sType != "EXT-ID-CLASS-ENUM" ) sbXml.UnsafeAppendString( " xsi:type=\"EXT-ID-CLASS-ENUM\"" );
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
            // Text is escaped on output; a null Value yields an empty element.
            if( m_Value != null ) sbXml.UnsafeAppendEscapedString( m_Value );
            sbXml.UnsafeAppendEndTag( sTag );
        }

        public static EXT_ID_CLASS_ENUM FromXml( string sXml ) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using( XmlScan s = new XmlScan( sXml, "EXT-ID-CLASS-ENUM", false ) )
                return FromXml( s, out bool bScanEndTag );
        }

        /// <summary>
        /// bScanEndTag is true when '&gt;' closed the start tag, which is the only case in which
        /// content is read below.
        /// </summary>
        internal unsafe static EXT_ID_CLASS_ENUM FromXml( XmlScan s, out bool bScanEndTag ) {
            EXT_ID_CLASS_ENUM obj = new EXT_ID_CLASS_ENUM();
            bool bHasAttrS = false, bHasAttrT = false;
            for( ;;) {
                s.SkipWhiteSpace();
                s.UnsafeReserveWriteItems( 2 );
                s.sLastTag = "S";
                // The two UTF-16 units at nPos are compared, as one 32-bit value, with a fixed
                // constant. A match consumes them and scans the value, and a repeated S throws
                // XmlMultipleAttribute.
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
                // Unknown attributes are skipped; the loop ends at '>' or '/>'.
                if( *( (ushort*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == '>' || (*( (ushort*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == '/' && *( (ushort*) ((byte*) s.pToBeScanned + (s.nPos + 1u) * 2ul) ) == '>') )
                    break;
                s.SkipAttribute();
            }
            s.sLastTag = null;
            if( *( (ushort*) ((byte*) s.pToBeScanned + s.nPos * 2ul) ) == '>' ) {
                s.nPos++;
                bScanEndTag = true;
            } else bScanEndTag = s.IsEmptyTag();
            if( bScanEndTag ) {
                string sPart = s.ScanText();
                // The value is built from the text returned by ScanText followed by whatever
                // ScanStringToCloseTag returns.
                obj.m_Value = sPart + s.ScanStringToCloseTag();
                s.SkipWhiteSpace();
            } else s.SkipWhiteSpace();
            return obj;
        }
    }
}
