/*
 * Serializes and parses one reference element that has a required DEST enumeration attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and optional text content. The
 * public ToXml decides whether an xsi:type attribute is needed and ends the element with a line
 * break. The bool overload reserves buffer space, then writes the start tag, attributes, escaped
 * text and end tag. The string FromXml wraps its input in a scanner and hands off to the scanner
 * overload. That overload reads attributes by comparing raw characters at the cursor, reports
 * duplicates and a missing DEST, and reads text when an end tag follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF : ARRefBase
    {
        protected TRIGGER__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public TRIGGER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            System.Diagnostics.Debug.Assert( sTag is not null );
            System.Diagnostics.Debug.Assert( sType is not null );
            // The xsi:type attribute is written only when the caller's declared type name differs
            // from this element's own type name.
            bool tf = sType != "BSW-TRIGGER-DIRECT-IMPLEMENTATIONMASTERED-TRIGGER-REF";
            ToXml(sbXml, sTag, tf);
            // A CRLF follows every element written through this overload; the bool overload writes
            // none.
            sbXml.Put('\r', '\n');
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool tfType)
        {
            // This is an estimate of the output size: fixed counts for the tag and attribute
            // markup, plus 8 per character of each optional attribute that is set. With sTag "REF"
            // and every optional attribute null, it comes to 134. m_Value is not counted here.
            int iLen = 5 + sTag.Length + 8 +
            7 + 5 + (m_S?.Length*8 ?? 0) +
            5 + (m_T?.Length*8 ?? 0) +
            8 + (m_BASE?.Length*8 ?? 0) +
            19 + (m_BLUEPRINT_VALUE?.Length*8 ?? 0) +
            9 + (m_INDEX?.Length*8 ?? 0) +
            53 + 12;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Put('<');
            sbXml.Put( sTag );
            if (tfType)
            {
                sbXml.Put( " xsi:type=\"BSW-TRIGGER-DIRECT-IMPLEMENTATIONMASTERED-TRIGGER-REF\"" );
            }
            /* DEST */
            sbXml.Put( " DEST=\"" );
            #pragma warning disable CS8605
            // Text from c.e.dt is written only when the enum's numeric value is below 1. Any other
            // value leaves DEST as an empty quoted string.
            if ( (int) m_DEST < 1 ) sbXml.Append( c.e.dt[ (int) m_DEST ] );
            #pragma warning restore CS8605
            sbXml.Put( '"' );

            // Each optional attribute is written only when it is non-null. Its value is escaped,
            // so an empty string still produces an empty attribute.
            if ( m_S is not null )
            {
                sbXml.Put( " S=\"" );
                sbXml.PutEscaped( m_S );
                sbXml.Put( '"' );
            }
            if ( m_T is not null )
            {
                sbXml.Put( " T=\"" );
                sbXml.PutEscaped( m_T );
                sbXml.Put( '"' );
            }
            if ( m_BASE is not null )
            {
                sbXml.Put( " BASE=\"" );
                sbXml.PutEscaped( m_BASE );
                sbXml.Put( '"' );
            }
            if ( m_BLUEPRINT_VALUE is not null )
            {
                sbXml.Put( " BLUEPRINT-VALUE=\"" );
                sbXml.PutEscaped( m_BLUEPRINT_VALUE );
                sbXml.Put( '"' );
            }
            if ( m_INDEX is not null )
            {
                sbXml.Put( " INDEX=\"" );
                sbXml.PutEscaped( m_INDEX );
                sbXml.Put( '"' );
            }
            sbXml.Put( '>' );
            // A null m_Value produces an empty element body, but the end tag is still written.
            if ( m_Value is not null ) sbXml.PutEscaped( m_Value );
            sbXml.PutEndTag( sTag );
        }

        public static BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF? FromXml( string sXml )
        {
            System.Diagnostics.Debug.Assert( sXml is not null );
            using ( var xr = new XmlScanner( sXml, "MASTERED-TRIGGER-REF", false ) )
            {
                // Whether an end tag was scanned does not matter to string callers, so that result
                // is discarded.
                return FromXml( xr, out _ );
            }
        }

        internal unsafe static BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF? FromXml( XmlScanner s, out bool bScanEndTag )
        {
            // Each flag records that its attribute has been read, so a second occurrence raises
            // Error.DupAttr.
            var dict = new BSW_TRIGGER_DIRECT_IMPLEMENTATIONMASTERED_TRIGGER_REF();
            bool fDEST = false;
            bool fS = false;
            bool fT = false;
            bool fBASE = false;
            bool fBLUEPRINT_VALUE = false;
            bool fINDEX = false;

            while ( true )
            {
                s.SkipWhiteSpace();
                // The widest test reads 16 characters past the cursor, so the buffer must hold at
                // least that many before any comparison.
                s.GrowIfNeeded( 16);
                  // pdbg names the attribute currently being tested. It is cleared once the
                  // attribute loop ends.
                  s.pdbg = "DEST";
                // A single-character check runs before the wide packed compare. Each subtraction
                // is zero only on an exact match, so OR-ing the differences gives zero only when
                // every character matches.
                if ( s.pc[ s.p + 1] == (char) 69
                && ( *(long*)( s.pc + s.p ) - 23644254530502724L
                | (long)  ( (uint) (s.pc[ s.p + 4 ] - (char) 61) ) ) == 0 )
                {
                    s.p += 5;
                    if ( fDEST ) s.Error( Error.DupAttr, "DEST" );
                    // ScanF looks up the scanned value in c.e.dt, and the result is stored as the
                    // enum.
                    dict.m_DEST = (TRIGGER__SUBTYPES_ENUM) s.ScanF( c.e.dt );
                    fDEST = true;
                    continue;
                }
                s.pdbg = "S";
                // One 32-bit read covers two characters, and the cursor advances by exactly those
                // two on a match.
                if ( ( *(uint*)( s.pc + s.p ) - 3997779 ) == 0 )
                {
                    s.p += 2;
                    if ( fS ) s.Error( Error.DupAttr, "S" );
                    dict.m_S = s.ScanAnyAttr();
                    fS = true;
                    continue;
                }
                s.pdbg = "T";
                if ( ( *(uint*)( s.pc + s.p ) - 3997780 ) == 0 )
                {
                    s.p += 2;
                    if ( fT ) s.Error( Error.DupAttr, "T" );
                    dict.m_T = s.ScanAnyAttr();
                    fT = true;
                    continue;
                }
                s.pdbg = "BASE";
                if ( s.pc[ s.p + 1] == (char) 65
                && ( *(long*)( s.pc + s.p ) - 19422129879580738L
                | (long)  ( (uint) (s.pc[ s.p + 4 ] - (char) 61) ) ) == 0 )
                {
                    s.p += 5;
                    if ( fBASE ) s.Error( Error.DupAttr, "BASE" );
                    dict.m_BASE = s.ScanAnyAttr();
                    fBASE = true;
                    continue;
                }
                s.pdbg = "BLUEPRINT-VALUE";
                // Four overlapping 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters.
                // This is why GrowIfNeeded(16) must run first.
                if ( s.pc[ s.p + 1] == (char) 76
                && ( *(long*)( s.pc + s.p ) - 19422138470236226L
                | *(long*)( s.pc + s.p + 4 ) - 21955361721417808L
                | *(long*)( s.pc + s.p + 8 ) - 18296242856329300L
                | *(long*)( s.pc + s.p + 12) - 17170269937664076L ) == 0 )
                {
                    s.p += 16;
                    if ( fBLUEPRINT_VALUE ) s.Error( Error.DupAttr, "BLUEPRINT-VALUE" );
                    dict.m_BLUEPRINT_VALUE = s.ScanAnyAttr();
                    fBLUEPRINT_VALUE = true;
                    continue;
                }
                s.pdbg = "INDEX";
                // The name is matched with one 64-bit read plus one 32-bit read of the next two
                // characters, a total of 6 characters.
                if ( s.pc[ s.p + 1] == (char) 78
                && ( *(long*)( s.pc + s.p ) - 19422065455923273L
                | (long)  ( (uint)( *(uint*)( s.pc + s.p + 4 ) - 3997784 ) ) ) == 0 )
                {
                    s.p += 6;
                    if ( fINDEX ) s.Error( Error.DupAttr, "INDEX" );
                    dict.m_INDEX = s.ScanAnyAttr();
                    fINDEX = true;
                    continue;
                }
                #pragma warning disable CS0184
                // The loop ends only at '>' or '/>'. Anything else that matched no known name is
                // skipped as an unknown attribute, so the loop keeps advancing.
                if ( s.pc[ s.p ] == '>' || ( s.pc[ s.p ] == '/' && s.pc[ s.p + 1 ] == '>' ) ) break;
                #pragma warning restore CS0184
                s.SkipUnkownAttribute();
            }
            s.pdbg = null;
            // DEST is the only required attribute. Its absence is reported with the element's type
            // name.
            if ( !fDEST ) s.Error( Error.AttrRequired, "BSW-TRIGGER-DIRECT-IMPLEMENTATIONMASTERED-TRIGGER-REF" );
            // A plain '>' means content and an end tag follow. Otherwise ScanIfS0EndTagE decides
            // whether an end tag still needs to be read.
            if ( s.pc[ s.p ] == '>' )
            {
                bScanEndTag = true;
                s.p++;
            }
            else
            {
                bScanEndTag = s.ScanIfS0EndTagE();
            }
            if ( bScanEndTag )
            {
                string s0 = s.ScanUntil();
                // The text is built by concatenating the results of ScanUntil and ScanUntilCc.
                dict.m_Value = s0 + s.ScanUntilCc();
            }
            s.SkipWhiteSpace();
            return dict;
        }
    }
}
