/*
 * Writes BR and SL_OVERVIEW_PARAGRAPHTRACE_REF objects out as XML elements and reads them back,
 * with ARRefBase supplying the BASE, BLUEPRINT-VALUE and INDEX attributes shared by reference
 * types. Each ToXml calls an internal writer that first passes a number computed from the tag and
 * attribute lengths, then the start tag, an optional xsi:type, each non-null attribute and the
 * element's ending. Each FromXml wraps the string in a Native.XmlStreamScanner and calls a static
 * parse method. That method loops over attributes and matches their names by comparing raw
 * two-byte character memory against constants, rejecting repeats, until it reaches '>' or '/>'.
 */
using __n6045912dfca806d1449910ff = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BR;
using System.Text.RegularExpressions;
using ValreRex.Xml.Helper;


using d.h;


namespace ValreRex.ASLL
{
    ////////////////////////////////////
    public partial class BR : ARObjectBase
    {
        ////////////////////////////////////
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            oop.basics();
            __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
            // The internal writer already ends a BR with '\r', '\n', so a BR written through ToXml
            // ends with two line breaks.
            sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
        }

        ////////////////////////////////////
        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Each attribute string counts 8 per character, and the rest are fixed amounts; for
            // sTag "BR", m_S "ab" and m_T null the sum is 5+2+5+16+5+0+2+12 = 47.
            int iSkipVal = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 2 + 12;
            sbXml.__n25847212264bcb4a2fbc2383( (uint) iSkipVal );

            sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
            sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this type's own.
            if ( sType != "BR" )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"BR\"" );
            }

            // Null attributes are left out entirely; the parser leaves a field null when its
            // attribute is absent, so null survives a round trip.
            if ( m_S != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_S );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            if ( m_T != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_T );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            // BR has no content, so the element is always closed in self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080( '/', '>', '\r', '\n' );
        }

        ////////////////////////////////////
        public static BR FromXml( string sXml )
        {
            oop.basics();
            // The using block disposes the scanner even when parsing throws; the bScanEndTag
            // result is not passed on to the caller.
            using ( __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "BR", false ) )
            {
                bool bScanEndTag;
                return aep( s, out bScanEndTag );
            }
        }

        ////////////////////////////////////
        internal static unsafe BR aep( __n6045912dfca806d1449910ff s, out bool bScanEndTag )
        {
            BR obj = new BR();

            // These flags record which attributes have been seen, so that a second occurrence of
            // the same name can be rejected.
            bool occurs_S = false;
            bool occurs_T = false;

            while ( true )
            {
                s.__n5e747b5623309ecb8547ce49();
                // The argument equals the largest step the index is advanced by in this loop,
                // which is 2 for S and T.
                s.__n25847212264bcb4a2fbc2383( 2 );
                // This holds the name of the attribute currently being tried, is reset before each
                // test, and is set to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // The character index is multiplied by 2 because each character takes two bytes;
                // one uint read covers two characters at once.
                if ( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 3997779U ) // "S"
                {
                    // On a match the index moves past both characters that the comparison covered.
                    s.__nfbf985a0b409cfd823ca7453 += 2;
                    if ( occurs_S )
                    {
                        // The duplicate check runs after the index has already moved past the
                        // name, so the exception comes from the second occurrence.
                        throw new XmlScanException( Error.elementOccursMoreThanOnce, "S", s.__nc56c8504fd170a4b9af90909 );
                    }

                    obj.m_S = s.__n895a7a184db74916e849a5ff();
                    occurs_S = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if ( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 3997780U ) // "T"
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if ( occurs_T )
                        {
                            throw new XmlScanException( Error.elementOccursMoreThanOnce, "T", s.__nc56c8504fd170a4b9af90909 );
                        }

                        obj.m_T = s.__n895a7a184db74916e849a5ff();
                        occurs_T = true;
                    }
                    else
                    {
                        // && binds tighter than ||, so the loop ends on a lone '>' or on '/'
                        // followed by '>'.
                        if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == ( '>' ) || *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == ( '/' ) && *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == '>' )
                            break;
                        // An attribute that matches no known name is handed to
                        // __n81a45d805e05f83160c284ff and stores nothing on obj.
                        s.__n81a45d805e05f83160c284ff();
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;

            bScanEndTag = true;
            // With '>' the element has content, so the index steps past it and bScanEndTag stays
            // true; otherwise the result of __nfe493f531edc16447b242354 decides.
            if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == '>' )
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            s.__n5e747b5623309ecb8547ce49();

            return obj;
        }


    }

    ////////////////////////////////////
    public abstract class ARRefBase : ARObjectBase
    {
        ////////////////////////////////////
        protected string m_BASE;
        /// <summary>
        /// Like m_BASE and m_INDEX, these hold raw attribute text; null means the attribute is
        /// absent and is not written.
        /// </summary>
        protected string m_BLUEPRINT_VALUE;
        protected string m_INDEX;


        ////////////////////////////////////
        public string BASEPattern
        {
            get
            {
                // This pattern is unanchored; BASECheck applies the same character classes between
                // ^ and $, so the whole string must match.
                return "[a-zA-Z][a-zA-Z0-9_]*";
            }
        }

        public string BASE
        {
            get
            {
                return m_BASE;
            }

            set
            {
                // Null is always accepted. Other values are checked only while
                // XmlSettings.__nd32ea63659cba952bf5db52a is true, so with the flag off any string
                // is stored.
                if ( value != null && XmlSettings.__nd32ea63659cba952bf5db52a && !BASECheck( value ) )
                {
                    throw new XmlScanException( Error.valueOutOfRange, "BASE" );
                }
                m_BASE = value;
            }
        }

        public bool BASECheck( string s )
        {
            // A new Regex is built on every call. "a1_b" passes, while "1a" and "" fail because
            // the first character must be a letter.
            Regex re = new Regex( "^[a-zA-Z][a-zA-Z0-9_]*$" );
            return re.IsMatch( s );
        }

        ////////////////////////////////////
        public string BLUEPRINT_VALUE
        {
            get
            {
                return m_BLUEPRINT_VALUE;
            }

            set
            {
                // Unlike BASE and INDEX, this setter accepts any value without checking it.
                m_BLUEPRINT_VALUE = value;
            }
        }


        ////////////////////////////////////
        public string INDEXPattern
        {
            get
            {
                // The alternatives are zero, optionally '+'-signed decimal with no leading zero,
                // 0x hex, 0b binary and 0-prefixed octal.
                return "0|[\\+]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+";
            }
        }

        public string INDEX
        {
            get
            {
                return m_INDEX;
            }

            set
            {
                if ( value != null && XmlSettings.__nd32ea63659cba952bf5db52a && !INDEXCheck( value ) )
                {
                    throw new XmlScanException( Error.valueOutOfRange, "INDEX" );
                }
                m_INDEX = value;
            }
        }

        public bool INDEXCheck( string s )
        {
            // The non-capturing group makes one whole alternative match the entire string: "0x1F",
            // "+12", "012" and "0" pass, while "08", "-1" and "+0" fail.
            Regex re = new Regex( "^(?:0|[\\+]?[1-9][0-9]*|0[xX][0-9a-fA-F]+|0[bB][0-1]+|0[0-7]+)$" );
            return re.IsMatch( s );
        }
    }

    public partial class SL_OVERVIEW_PARAGRAPHTRACE_REF : ARRefBase
    {
        ////////////////////////////////////
        protected TRACEABLE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        ////////////////////////////////////
        public TRACEABLE__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }

            set
            {
                m_DEST = value;
            }
        }

        public string Value
        {
            get
            {
                return m_Value;
            }

            set
            {
                m_Value = value;
            }
        }

        ////////////////////////////////////
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            oop.basics();
            __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '\r', '\n' );
        }

        ////////////////////////////////////
        internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // For sTag "TRACE-REF" with every string null, the total is 9 plus the fixed amounts
            // of 134, which gives 143; each non-null string adds 8 per character.
            int iSkipVal = 5 + sTag.Length + 8 + 33 + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 8 + ( m_BASE != null ? m_BASE.Length * 8 : 0 ) + 19 + ( m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0 ) + 9 + ( m_INDEX != null ? m_INDEX.Length * 8 : 0 ) + 30 + 12;
            sbXml.__n25847212264bcb4a2fbc2383( (uint) iSkipVal );
            sbXml.__n34ba19e9bfdbd1b774bd8080( '<' );
            sbXml.__n34ba19e9bfdbd1b774bd8080( sTag );
            if ( sType != "SL-OVERVIEW-PARAGRAPHTRACE-REF" )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " xsi:type=\"SL-OVERVIEW-PARAGRAPHTRACE-REF\"" );
            }

            // DEST is always written, which matches the parser requiring it.
            sbXml.__n34ba19e9bfdbd1b774bd8080( " DEST=\"" );
            // Values of 18 or more write nothing between the quotes, which gives DEST="".
            if ( (int) m_DEST < 18 )
            {
                sbXml.__nb34cdb7d35bdf9c33b336216( EnumTables.TRACEABLE__SUBTYPES_ENUM_arr[(int)m_DEST] );
            }
            sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );

            if ( m_S != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " S=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_S );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            if ( m_T != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " T=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_T );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            if ( m_BASE != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " BASE=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_BASE );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            if ( m_BLUEPRINT_VALUE != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " BLUEPRINT-VALUE=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_BLUEPRINT_VALUE );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            if ( m_INDEX != null )
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080( " INDEX=\""  );
                sbXml.__n3a49d911419a67196df561c9( m_INDEX );
                sbXml.__n34ba19e9bfdbd1b774bd8080( '"' );
            }

            // Unlike BR, this element has content, so the start tag is closed with '>' and the
            // text follows.
            sbXml.__n34ba19e9bfdbd1b774bd8080( '>' );

            if ( m_Value != null )
            {
                sbXml.__n3a49d911419a67196df561c9( m_Value );
            }

            // The closing for sTag is passed after the text, or directly after '>' when m_Value is
            // null.
            sbXml.__n6d83278b37037cb5896dce68( sTag );
        }

        ////////////////////////////////////
        public static SL_OVERVIEW_PARAGRAPHTRACE_REF FromXml( string sXml )
        {
            oop.basics();
            using ( __n6045912dfca806d1449910ff s = new __n6045912dfca806d1449910ff( sXml, "TRACE-REF", false ) )
            {
                bool bScanEndTag;
                return aeq( s, out bScanEndTag );
            }
        }

        ////////////////////////////////////
        internal static unsafe SL_OVERVIEW_PARAGRAPHTRACE_REF aeq( __n6045912dfca806d1449910ff s, out bool bScanEndTag )
        {
            SL_OVERVIEW_PARAGRAPHTRACE_REF obj = new SL_OVERVIEW_PARAGRAPHTRACE_REF();

            // There is one flag for each recognized attribute; each one blocks repeats, and DEST's
            // flag is also checked after the loop.
            bool occurs_DEST = false;
            bool occurs_S = false;
            bool occurs_T = false;
            bool occurs_BASE = false;
            bool occurs_BLUEPRINT_VALUE = false;
            bool occurs_INDEX = false;

            while ( true )
            {
                s.__n5e747b5623309ecb8547ce49();
                // The argument 16 equals the longest step below, the one for BLUEPRINT-VALUE.
                s.__n25847212264bcb4a2fbc2383( 16 );
                s.__n24ab43d3dfc57203cd8291af = "DEST";
                // The character at index+1 is tested first as a quick filter. Then a 64-bit read
                // of four characters and the fifth character compared with '=' are subtracted from
                // their targets and ORed, which is zero only when both match.
                if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 'E' && ( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 23644254530502724L | *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * 2 ) - '=' ) == 0L ) ) // "DEST"
                {
                    // This steps 5 characters, past the four name characters and the '='.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    if ( occurs_DEST )
                    {
                        throw new XmlScanException( Error.elementOccursMoreThanOnce, "DEST", s.__nc56c8504fd170a4b9af90909 );
                    }

                    // The value is converted through EnumTables.TRACEABLE__SUBTYPES_ENUM_arr, the
                    // same table the writer indexes, and the result is cast to the enum.
                    obj.m_DEST = (TRACEABLE__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6( EnumTables.TRACEABLE__SUBTYPES_ENUM_arr );
                    occurs_DEST = true;
                }
                else
                {
                    s.__n24ab43d3dfc57203cd8291af = "S";
                    if ( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 3997779U ) // "S"
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;
                        if ( occurs_S )
                        {
                            throw new XmlScanException( Error.elementOccursMoreThanOnce, "S", s.__nc56c8504fd170a4b9af90909 );
                        }

                        obj.m_S = s.__n895a7a184db74916e849a5ff();
                        occurs_S = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "T";
                        if ( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == 3997780U ) // "T"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 2;
                            if ( occurs_T )
                            {
                                throw new XmlScanException( Error.elementOccursMoreThanOnce, "T", s.__nc56c8504fd170a4b9af90909 );
                            }

                            obj.m_T = s.__n895a7a184db74916e849a5ff();
                            occurs_T = true;
                        }
                        else
                        {
                            s.__n24ab43d3dfc57203cd8291af = "BASE";
                            // This uses the same two-part test as DEST: the character at index+1
                            // is checked first, then a four-character read and '=' at offset 4.
                            if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 'A' && ( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 19422129879580738L | *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * 2 ) - '=' ) == 0L ) ) // "BASE"
                            {
                                s.__nfbf985a0b409cfd823ca7453 += 5;
                                if ( occurs_BASE )
                                {
                                    throw new XmlScanException( Error.elementOccursMoreThanOnce, "BASE", s.__nc56c8504fd170a4b9af90909 );
                                }

                                obj.m_BASE = s.__n895a7a184db74916e849a5ff();
                                occurs_BASE = true;
                            }
                            else
                            {
                                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                                // After the quick check at index+1, four 64-bit reads at offsets
                                // 0, 4, 8 and 12 compare 16 characters at once, and their ORed
                                // differences must all be zero.
                                if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 'L' && ( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 19422138470236226L | *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * 2 ) - 21955361721417808L | *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 8 ) * 2 ) - 18296242856329300L | *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 12 ) * 2 ) - 17170269937664076L ) == 0L ) ) // "BLUEPRINT-VALUE"
                                {
                                    // This moves 16 characters, the full span the four reads
                                    // covered.
                                    s.__nfbf985a0b409cfd823ca7453 += 16;
                                    if ( occurs_BLUEPRINT_VALUE )
                                    {
                                        throw new XmlScanException( Error.elementOccursMoreThanOnce, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909 );
                                    }

                                    obj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();
                                    occurs_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.__n24ab43d3dfc57203cd8291af = "INDEX";
                                    // One 64-bit read and one 32-bit read cover 6 characters,
                                    // which is why the index then advances by 6.
                                    if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == 'N' && ( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) - 19422065455923273L | *(uint*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 4 ) * 2 ) - 3997784U ) == 0L ) ) // "INDEX"
                                    {
                                        s.__nfbf985a0b409cfd823ca7453 += 6;
                                        if ( occurs_INDEX )
                                        {
                                            throw new XmlScanException( Error.elementOccursMoreThanOnce, "INDEX", s.__nc56c8504fd170a4b9af90909 );
                                        }

                                        obj.m_INDEX = s.__n895a7a184db74916e849a5ff();
                                        occurs_INDEX = true;
                                    }
                                    else
                                    {
                                        // The end test here is the same as in BR: a lone '>' or
                                        // '/' followed by '>' leaves the attribute loop.
                                        if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == ( '>' ) || *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == ( '/' ) && *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 + 1 ) * 2 ) == '>' )
                                            break;
                                        s.__n81a45d805e05f83160c284ff();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The name holder is cleared before the required-attribute check, so that check runs
            // without an attribute name set.
            s.__n24ab43d3dfc57203cd8291af = null;

            // This check runs after the loop, so a self-closing element without DEST is rejected
            // as well.
            if ( ! occurs_DEST )
            {
                throw new XmlScanException( Error.missingRequiredAttribute, "SL-OVERVIEW-PARAGRAPHTRACE-REF", s.__nc56c8504fd170a4b9af90909 );
            }

            bScanEndTag = true;
            if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2 ) == '>' )
            {
                ++s.__nfbf985a0b409cfd823ca7453;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            // The content is read only when the tag ended with '>' or __nfe493f531edc16447b242354
            // returned true; otherwise m_Value stays null.
            if ( bScanEndTag )
            {
                string sCDataBeforeElement = s.__n07a82d4871b7af9b64a27f37();
                // The text from __n07a82d4871b7af9b64a27f37 is placed in front of the text from
                // __n2b556f842dd784d15915e97c to form m_Value; a null part is treated as empty by
                // string concatenation.
                obj.m_Value = sCDataBeforeElement + s.__n2b556f842dd784d15915e97c();
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                s.__n5e747b5623309ecb8547ce49();
            }

            return obj;
        }

    }
}
