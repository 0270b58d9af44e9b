/*
 * Maps one reference element to and from XML text: a DEST enum attribute, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and the element content kept in Value. ToXml
 * prepares the culture, writes the element through ToXmlElement and then ends the line. FromXml
 * wraps the input string in a native scanner and hands it to FromXmlRaw. FromXmlRaw reads
 * attributes in any order, rejects repeats, requires DEST and then reads the content. Both
 * directions call XmlCulture.EnsureCulture before any other work.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF : ARRefBase
    {
        /// <summary>
        /// Backing field for DEST; when reading, it is set only from the DEST attribute, which
        /// FromXmlRaw requires.
        /// </summary>
        protected
            DIAGNOSTIC_READ_DTC_INFORMATION_CLASS__SUBTYPES_ENUM m_DEST;
        public
            DIAGNOSTIC_READ_DTC_INFORMATION_CLASS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// Element content. ToXmlElement writes it escaped between the start and end tag and leaves
        /// it out when null. FromXmlRaw fills it with the leading text plus any nested elements as
        /// one string.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Writes the whole element followed by a CR LF pair, so consecutive calls leave one
        /// element per line.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
  XmlCulture.EnsureCulture(  );
  this.ToXmlElement( sbXml, sTag, sType );
  sbXml.Write( '\r', '\n' ); }
        internal override void
            ToXmlElement( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Size estimate passed to Rebid before any write. It is a fixed part for the tag and
            // type text, plus, for each present string attribute, a fixed name part and eight
            // units per character. For tag "REF" with all strings null: 5+3+8+37 = 53, then
            // 5+5+8+19+9 brings it to 99, and 61+12 gives 172.
            int i = 5 + sTag.Length + 8 + 37;
            i += 5 + (m_S != null ? m_S.Length*2*4 : 0);
            i += 5 + (m_T != null ? m_T.Length*2*4 : 0);
            i += 8 + (m_BASE != null ? m_BASE.Length*2*4 : 0);
            i += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*2*4 : 0);
            i += 9 + (m_INDEX != null ? m_INDEX.Length*2*4 : 0);
            i += 61+12;
            sbXml.Rebid( (uint)i );
            sbXml.Write( '<' ); sbXml.Write( sTag );
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this element's own type name.
            if( sType != "DIAGNOSTIC-READ-DTC-INFORMATIONREAD-DTC-INFORMATION-CLASS-REF" )
                sbXml.Write( " xsi:type=\"DIAGNOSTIC-READ-DTC-INFORMATIONREAD-DTC-INFORMATION-CLASS-REF\"" );
            sbXml.Write( " DEST=\"" );
            // The name is taken from the DefaultValues table at the enum's integer index and is
            // written only when that index is below 1. Otherwise DEST is written with empty
            // quotes.
            if( ( int )m_DEST < 1 )
                sbXml.WriteEnumValue( DefaultValues.DIAGNOSTIC_READ_DTC_INFORMATION_CLASS__SUBTYPES_ENUM_Names[( int ) m_DEST] );
            sbXml.Write( '"' );
            // Each optional string attribute is written escaped and only when non-null, so a null
            // field leaves no attribute at all.
            if( m_S != null )
            {
                sbXml.Write( " S=\"" ); sbXml.WriteEscaped( m_S ); sbXml.Write( '"' );
            }
            if( m_T != null )
            {
                sbXml.Write( " T=\"" ); sbXml.WriteEscaped( m_T ); sbXml.Write( '"' );
            }
            if( m_BASE != null )
            {
                sbXml.Write( " BASE=\"" ); sbXml.WriteEscaped( m_BASE ); sbXml.Write( '"' );
            }
            if( m_BLUEPRINT_VALUE != null )
            {
                sbXml.Write( " BLUEPRINT-VALUE=\"" ); sbXml.WriteEscaped( m_BLUEPRINT_VALUE );
                sbXml.Write( '"' );
            }
            if( m_INDEX != null )
            {
                sbXml.Write( " INDEX=\"" ); sbXml.WriteEscaped( m_INDEX ); sbXml.Write( '"' );
            }
            sbXml.Write( '>' );
            // A null Value still produces a start and end tag, just with nothing between them.
            if( m_Value != null ) sbXml.WriteEscaped( m_Value );
            sbXml.WriteEndTag( sTag );
        }
        public static DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF FromXml( string sXml )
        {
            XmlCulture.EnsureCulture(  );
            // The scanner is disposed when the using block ends, after FromXmlRaw has built the
            // object; the end-tag flag it reports is not used here.
            using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "READ-DTC-INFORMATION-CLASS-REF", false ) )
            {
                bool bScanEndTag;
                return FromXmlRaw( s, out bScanEndTag );
            }
        }
        /// <summary>
        /// Reads attributes one at a time until the start tag closes, then reads the content. Each
        /// bS_ flag records whether its attribute has been seen, so a second occurrence throws
        /// MultipleMember. A missing DEST throws MissingMember after the loop.
        /// </summary>
        internal static unsafe DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF
            FromXmlRaw( global::Native.XmlStreamScanner s, out bool bScanEndTag )
        {
            DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF _this = new DIAGNOSTIC_READ_DTC_INFORMATIONREAD_DTC_INFORMATION_CLASS_REF(  );
            bool bS_DEST = false;
            bool bS_S = false;
            bool bS_T = false;
            bool bS_BASE = false;
            bool bS_BLUEPRINT_VALUE = false;
            bool bS_INDEX = false;
            do {
                s.Space(  );
                s.ASSERT( 16 );
                // s.at holds the name of the attribute currently being tested and is cleared to
                // null once the loop ends.
                s.at = "DEST" ;
                // The name is matched by reading the characters at the cursor as 16-bit units and
                // wider words and comparing them against constants, with a quick check of the
                // second character first. Here the fifth character must be '='. On a match the
                // cursor moves past those five characters to the value.
                if( *(ushort*)(s.s + (s.p + 1)*2 ) == 'E' && ((*(long*)(s.s + s.p*2 ) - 23644254530502724L)|(*(ushort*)(s.s + (s.p+4)*2 ) - '=')) == 0 )
                {
                    s.p += 5;
                    if( bS_DEST ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MultipleMember, "DEST", s.bufStart );
                    _this.m_DEST = ( DIAGNOSTIC_READ_DTC_INFORMATION_CLASS__SUBTYPES_ENUM ) s.ScanEnum( DefaultValues.DIAGNOSTIC_READ_DTC_INFORMATION_CLASS__SUBTYPES_ENUM_Names );
                    bS_DEST = true;
                }
                else
                {
                    s.at = "S" ;
                    if( *(uint*)(s.s+s.p*2) == 3997779u )
                    {
                        s.p += 2;
                        if( bS_S ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MultipleMember, "S", s.bufStart );
                        _this.m_S = s.ScanString(  );
                        bS_S = true;
                    }
                    else
                    {
                        s.at = "T" ;
                        if( *(uint*)(s.s+s.p*2) == 3997780u )
                        {
                            s.p += 2;
                            if( bS_T ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MultipleMember, "T", s.bufStart );
                            _this.m_T = s.ScanString(  );
                            bS_T = true;
                        }
                        else
                        {
                            s.at = "BASE" ;
                            if( *(ushort*)(s.s + (s.p + 1)*2 ) == 'A' && ((*(long*)(s.s + s.p*2 ) - 19422129879580738L)|(*(ushort*)(s.s + (s.p+4)*2 ) - '=')) == 0 )
                            {
                                s.p += 5;
                                if( bS_BASE ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MultipleMember, "BASE", s.bufStart );
                                _this.m_BASE = s.ScanString(  );
                                bS_BASE = true;
                            }
                            else
                            {
                                s.at = "BLUEPRINT-VALUE" ;
                                if( *(ushort*)(s.s + (s.p + 1)*2 ) == 'L' && ((*(long*)(s.s + s.p*2 ) - 19422138470236226L)|(*(long*)(s.s + (s.p+4)*2 ) - 21955361721417808L)|(*(long*)(s.s + (s.p+8)*2 ) - 18296242856329300L)|(*(long*)(s.s + (s.p+12)*2 ) - 17170269937664076L)) == 0 )
                                {
                                    s.p += 16;
                                    if( bS_BLUEPRINT_VALUE ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MultipleMember, "BLUEPRINT-VALUE", s.bufStart );
                                    _this.m_BLUEPRINT_VALUE = s.ScanString(  );
                                    bS_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.at = "INDEX" ;
                                    if( *(ushort*)(s.s + (s.p + 1)*2 ) == 'N' && ((*(long*)(s.s + s.p*2 ) - 19422065455923273L)|(*(uint*)(s.s + (s.p+4)*2 ) - 3997784u)) == 0 )
                                    {
                                        s.p += 6;
                                        if( bS_INDEX ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MultipleMember, "INDEX", s.bufStart );
                                        _this.m_INDEX = s.ScanString(  );
                                        bS_INDEX = true;
                                    }
                                    else
                                    {
                                        // An unrecognised attribute is skipped. The loop ends only
                                        // at '>' or '/>', with the cursor left on that character.
                                        if( *(ushort*)(s.s+s.p*2) == '>' ) break;
                                        if( *(ushort*)(s.s+s.p*2) == '/' && *(ushort*)(s.s + (s.p+1)*2) == '>' ) break;
                                        s.SkipAttribute(  ); } } } } } }
            } while( true );
            s.at = null;
            // DEST is the one required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may be
            // absent and then stay null.
            if( !bS_DEST ) throw new ValreRex.Xml.Helper.XmlScanException( Error.MissingMember, "DIAGNOSTIC-READ-DTC-INFORMATIONREAD-DTC-INFORMATION-CLASS-REF", s.bufStart );
            bScanEndTag = true;
            // After '>' content follows, so the flag stays true. Otherwise CheckEndTag decides the
            // result for the '/>' form, and that result is passed back to the caller.
            if( *(ushort*)(s.s+s.p*2) == '>' ) s.p++;
            else bScanEndTag = s.CheckEndTag(  );
            if( bScanEndTag )
            {
                // Value becomes the leading text joined with whatever ScanElements returns for the
                // rest of the content.
                string s1 = s.ScanText(  ); _this.m_Value = s1 + s.ScanElements(  );
                s.Space(  );
            }
            else
            {
                // With no content, Value stays null and only the following whitespace is skipped.
                s.Space(  ); }
            return _this; }
    }
}
