/*
 * Writes one element to an XML stream and reads it back. The element carries inherited identity
 * attributes and children, plus optional update-strategy, content-URI and file-name children.
 * ToXml writes the open tag, which gets an xsi:type attribute when the caller expects another
 * type, then the S, T and UUID attributes and every non-null child in a fixed order, then the end
 * tag. FromXml(string) wraps the text in a scanner and hands it to the internal FromXml. That
 * method walks the attribute list in a loop and then tests for each child in the same fixed order
 * by comparing raw UTF-16 code units in the scanner's buffer. Both directions call
 * Initializer.Init first.
 */
using XmlSource = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    /// <summary>
    /// 'PERSISTENCY-FILE' element.
    /// </summary>
    public class PERSISTENCY_FILE : ARIdentifiable
    {
        /// <summary>
        /// Optional element 'SHORT-NAME-FRAGMENTS' = <see cref="PERSISTENCY_FILESHORT_NAME_FRAGMENTS"/>.
        /// </summary>
        protected PERSISTENCY_FILESHORT_NAME_FRAGMENTS     m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional element 'UPDATE-STRATEGY' = <see cref="PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM"/>.
        /// </summary>
        protected PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM  m_UPDATE_STRATEGY;
        /// <summary>
        /// Optional element 'CONTENT-URI' = String.
        /// </summary>
        protected URI_STRING      m_CONTENT_URI;
        /// <summary>
        /// Optional element 'FILE-NAME' = String.
        /// </summary>
        protected STRING       m_FILE_NAME;

        /// <summary>
        /// Gets or sets the 'SHORT-NAME-FRAGMENTS' element field of type <see cref="PERSISTENCY_FILESHORT_NAME_FRAGMENTS"/>.
        /// </summary>
        public PERSISTENCY_FILESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Plain accessor with no checks. A null value makes ToXml2 leave out the
            // SHORT-NAME-FRAGMENTS child, and FromXml leaves the field null when that child is not
            // found at its slot.
            get                         
            { 
                return this.m_SHORT_NAME_FRAGMENTS;
            }

            set                         
            {
                this.m_SHORT_NAME_FRAGMENTS = value; 
            }
        }
        /// <summary>
        /// Gets or sets the 'UPDATE-STRATEGY' element field of type <see cref="PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM"/>.
        /// </summary>
        public PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM UPDATE_STRATEGY
        {
            // Plain accessor with no checks. ToXml2 compares this field with null, so an unset
            // value writes no UPDATE-STRATEGY child.
            get                         
            { 
                return this.m_UPDATE_STRATEGY;
            }

            set                         
            {
                this.m_UPDATE_STRATEGY = value; 
            }
        }
        /// <summary>
        /// Gets or sets the 'CONTENT-URI' element field of type 'String'.
        /// </summary>
        public URI_STRING CONTENT_URI
        {
            // Plain accessor with no checks. A null value writes no CONTENT-URI child, and a parse
            // with no matching child leaves it null.
            get                         
            { 
                return this.m_CONTENT_URI;
            }

            set                         
            {
                this.m_CONTENT_URI = value; 
            }
        }
        /// <summary>
        /// Gets or sets the 'FILE-NAME' element field of type 'String'.
        /// </summary>
        public STRING FILE_NAME
        {
            // Plain accessor with no checks. A null value writes no FILE-NAME child, and a parse
            // with no matching child leaves it null.
            get                         
            { 
                return this.m_FILE_NAME;
            }

            set                         
            {
                this.m_FILE_NAME = value; 
            }
        }

        /// <summary>
        /// Public writer. It runs Initializer.Init before any output, delegates the whole element
        /// to ToXml2 and then adds a CRLF after the end tag. ToXml2 is internal and writes the same
        /// element without that trailing break.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            Initializer.Init();

            this.ToXml2( sbXml, sTag, sType );
            sbXml.AppendString( "\r\n" );
        }

        /// <summary>
        /// Writes one complete element named sTag. sType is the type name the caller expects at
        /// this position, and it only decides whether an xsi:type attribute is written. The S, T,
        /// UUID and inherited child fields are not declared in this class and come from the
        /// ARIdentifiable chain.
        /// </summary>
        internal void ToXml2( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Rough size hint built from fixed amounts plus eight times each attribute's length,
            // with a null attribute counting 0. Example: sTag "PERSISTENCY-FILE" (16 chars), S and
            // T null, UUID of 10 chars gives 5+16+5+0+5+0+8+80+16+12 = 147. Every term is
            // non-negative, so the sum is positive for any realistic input.
            int iCapacity = 5 +sTag.Length +5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +5 + (this.m_T != null ? this.m_T.Length * 8 : 0) +8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) +16 + 12;
            

            // The estimate is cast to uint because that is the type SetEstimatedCapacity takes.
            // Only the open tag and its attributes are counted, not the children.
            sbXml.SetEstimatedCapacity( (uint)iCapacity );
            
            sbXml.AppendChar( '<' );
            
            sbXml.AppendString( sTag );
            
            // Ordinal, case-sensitive string comparison. A caller that passes exactly
            // "PERSISTENCY-FILE" gets no xsi:type attribute, and any other value, including a
            // different case, makes the attribute appear.
            if( sType != "PERSISTENCY-FILE" )
            {
                sbXml.AppendString( " xsi:type=\"PERSISTENCY-FILE\"" );
            }
            // Each attribute is written only when its field is non-null, so an empty string still
            // yields an attribute with empty quotes. Names and quotes are literal text, while the
            // values go through AppendEscaped.
            if( this.m_S != null )
            {
                sbXml.AppendString( " S=\"" );
                
                sbXml.AppendEscaped( this.m_S );
                
                sbXml.AppendChar( '"' );
            }
            if( this.m_T != null )
            {
                sbXml.AppendString( " T=\"" );
                
                sbXml.AppendEscaped( this.m_T );
                
                sbXml.AppendChar( '"' );
            }
            if( this.m_UUID != null )
            {
                sbXml.AppendString( " UUID=\"" );
                
                sbXml.AppendEscaped( this.m_UUID );
                
                sbXml.AppendChar( '"' );
            }
            // The open tag is always closed with a full '>' and a line break, so this writer never
            // produces a self-closing element, even when no child follows.
            sbXml.AppendString( ">\r\n" );
            
            // Children are written in this exact order: inherited SHORT-NAME first, then
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, and finally this class's three fields. FromXml tests for children in
            // the same sequence, so reordering one side breaks reading back what the other wrote.
            if( this.m_SHORT_NAME != null )
            {
                // Here the writer skips SHORT-NAME when it is null, but the reader throws
                // InvalidElement when SHORT-NAME is absent.
                this.m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            }
            if( this.m_SHORT_NAME_FRAGMENTS != null )
            {
                // This call and the ANNOTATIONS call pass only a tag. Every other child call also
                // passes a type name string.
                this.m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            }
            if( this.m_LONG_NAME != null )
            {
                this.m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            }
            if( this.m_DESC != null )
            {
                this.m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            }
            if( this.m_CATEGORY != null )
            {
                this.m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            }
            if( this.m_ADMIN_DATA != null )
            {
                this.m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            }
            if( this.m_INTRODUCTION != null )
            {
                this.m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            }
            if( this.m_ANNOTATIONS != null )
            {
                this.m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            }
            // This class's own fields come after all inherited children. The type names passed
            // here are fixed strings and do not depend on sType.
            if( this.m_UPDATE_STRATEGY != null )
            {
                this.m_UPDATE_STRATEGY.ToXml( sbXml, "UPDATE-STRATEGY", "PERSISTENCY-ELEMENT-LEVEL-UPDATE-STRATEGY-ENUM" );
            }
            if( this.m_CONTENT_URI != null )
            {
                this.m_CONTENT_URI.ToXml( sbXml, "CONTENT-URI", "URI-STRING" );
            }
            if( this.m_FILE_NAME != null )
            {
                this.m_FILE_NAME.ToXml( sbXml, "FILE-NAME", "STRING" );
            }
            
            // The end tag uses the same sTag as the open tag, so a caller-chosen tag name stays
            // consistent at both ends.
            sbXml.AppendEndTag( sTag );
        }
        
        /// <summary>
        /// Parses a standalone XML string. The scanner is built with the expected element name and
        /// a false flag, and the using block disposes it even when parsing throws. The end-tag flag
        /// from the internal overload is discarded because nothing outside needs it.
        /// </summary>
        public static PERSISTENCY_FILE FromXml( string sXml )
        {
            Initializer.Init();
            
            using( XmlSource s = new XmlSource( sXml, "PERSISTENCY-FILE", false ) )
            {
                bool bScanEndTag;
                    
                return FromXml( s, out bScanEndTag );
            }
        }
            
        /// <summary>
        /// Parsing starts inside the open tag, just after the element name. Each child block below
        /// advances iPos past the opening name before calling a child FromXml in this same form. On
        /// return, bScanEndTag tells the caller whether a closing tag still has to be matched. The
        /// child blocks read their own closing tag only when the child reports true.
        /// </summary>
        internal static unsafe PERSISTENCY_FILE FromXml( XmlSource s, out bool bScanEndTag )
        {
            // The new object starts with every field null. Any attribute or child not found keeps
            // that state, and ToXml2 then omits it.
            PERSISTENCY_FILE me = new PERSISTENCY_FILE();
            // One flag per known attribute, so a second occurrence of the same attribute is
            // rejected instead of silently overwriting the first.
            bool bHasS, bHasT, bHasUUID;
            
            bHasS = bHasT = bHasUUID = false;
            
            while( true )
            {
                // Each pass skips whitespace and tries S, T and UUID in turn. Failing those, it
                // checks for the end of the open tag, and anything else is treated as an unknown
                // attribute.
                s.SkipWhiteSpace();
                // Five code units is the widest read in this loop: the UUID test spans units iPos
                // through iPos+4.
                s.AvailableChars( 5 );
                // sPhase records which attribute test is in progress on the scanner. It is reset
                // to null once the loop exits.
                s.sPhase = "S";
                // Reads two UTF-16 code units as one uint and compares them with a packed
                // constant. The shift turns the char index into a byte offset because each char is
                // two bytes.
                if( *(uint*)((byte*)s.pChars + (s.iPos <<1)) == 3997779 )
                {
                    // Only the matched two units are skipped. GetAttribute then starts from that
                    // position to read the value.
                    s.iPos +=2;
                        
                    // The duplicate check runs after the name has been consumed. A repeated S
                    // throws AttributeDefinedMoreThanOnce, citing S and the scanner's source.
                    if( bHasS ) { throw new XmlScanException( Error.AttributeDefinedMoreThanOnce, "S", s.sSource ); }
                
                    // The value returned by GetAttribute is stored as is, and ToXml2 escapes it
                    // again on output.
                    me.m_S = s.GetAttribute();
                    bHasS = true;
                }
                else
                {
                    s.sPhase = "T";
                    // Same two-unit packed test as for S, against a different constant. It runs
                    // only after the S test has failed.
                    if( *(uint*)((byte*)s.pChars + (s.iPos <<1)) == 3997780 )
                    {
                        s.iPos +=2;
                            
                        // A repeated T throws, exactly as for S.
                        if( bHasT ) { throw new XmlScanException( Error.AttributeDefinedMoreThanOnce, "T", s.sSource ); }
                    
                        me.m_T = s.GetAttribute();
                        bHasT = true;
                    }
                    else
                    {
                        s.sPhase = "UUID";
                        // A cheap test on the first unit comes first. Then four units read as one
                        // Int64 minus a constant are OR'd with the fifth unit minus 61. The OR is
                        // zero only when every difference is zero, so all five units must match.
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 85 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + (s.iPos <<1)))[0] -19140611954507861) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +4) <<1)) -61)) == 0 )
                        {
                            // Five units are skipped for this name, compared with two for S and T,
                            // which matches the widths read in the test.
                            s.iPos +=5;
                                
                            if( bHasUUID ) { throw new XmlScanException( Error.AttributeDefinedMoreThanOnce, "UUID", s.sSource ); }
                        
                            // Same handling as S: the raw value is stored, and a repeat throws
                            // because of bHasUUID.
                            me.m_UUID = s.GetAttribute();
                            bHasUUID = true;
                        }
                        else
                        {
                            // Ends the loop when the unit at the cursor is 62, or is 47 followed
                            // by 62. Neither unit is consumed here, so the code after the loop can
                            // tell the two forms apart.
                            if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 || (*(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 47 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 62) )
                            {
                                break;
                            }
                            
                            // Every other attribute goes to ScanAttribute and is not stored. If
                            // that call left iPos unchanged, the loop would repeat the same tests
                            // forever.
                            s.ScanAttribute();
                        }
                    }
                }
            }
                       
            // Clears the attribute phase before child parsing begins.
            s.sPhase = null;
            // Assumes by default that the element has content. Only a false result from ScanTagEnd
            // changes this.
            bScanEndTag = true;

            // Fast path: a single 62 is consumed directly and children follow. Any other form,
            // including the two-unit one seen at loop exit, is left to ScanTagEnd, whose result
            // decides whether children are read.
            if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
            {
                ++s.iPos;
            }
            else
            {
                bScanEndTag = s.ScanTagEnd();
            }

            // Each child block below follows the same steps. It skips whitespace, records the
            // child name at the next depth, tests the opening name and calls the child parser. If
            // the child reports true, it matches the closing name, then handles the rest of the
            // closing tag and restores the depth. A child found out of this order is not matched
            // at its own slot.
            if( bScanEndTag )
            { 
                ///////////////////////////////////////////////////////////
                /// SHORT-NAME
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                // iLevel and aPath act as a name stack on the scanner. Each block increments
                // iLevel before writing its name and decrements it afterwards, so the depth is
                // back to where it started once the block completes.
                ++s.iLevel;
                s.aPath[s.iLevel] = "SHORT-NAME";

                // Twelve units covers the opening test below, which reads units iPos through
                // iPos+10.
                s.AvailableChars( 12 );
        
                // Opening test: unit 0 must equal 60, unit 1 a fixed value, then Int64 reads at +1
                // and +5 and a uint read at +9 cover units 1 through 10. That is 11 units in all.
                // s.Available(11) must also hold before the cursor moves.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 83 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -23081287397408851) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -18296208496590932 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +9) <<1)) -4522061)) == 0 && s.Available( 11 ) )
                {
                    // Skips exactly the 11 units just compared, so IDENTIFIER.FromXml starts
                    // inside the child's open tag.
                    s.iPos += 11;
                    bool s1_conv;
                    // s1_conv true means the child has content and its closing tag is left for
                    // this block to match.
                    me.m_SHORT_NAME = IDENTIFIER.FromXml( s, out s1_conv );
                    if( s1_conv )
                    {
                        // Thirteen units covers the closing test, which reads units iPos through
                        // iPos+11.
                        s.AvailableChars( 13 );
    
                        // Closing test: a leading two-unit constant, then the same name constants
                        // as the opening test shifted one unit to the right. Any mismatch is
                        // reported through NothingFound with the child name.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -23081287397408851 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -18296208496590932 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +10) <<1)) -4522061)) != 0 ) { s.NothingFound( "SHORT-NAME" ); }
                        // Advances 12, one more than the opening advance of 11, because the
                        // closing prefix has one extra leading unit.
                        s.iPos += 12;
                        
                        // After the closing name, a 62 at the cursor is consumed directly.
                        // FillBufferAndScanEndTag handles every other case.
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child this method requires. When its opening test
                    // fails, parsing stops with InvalidElement, while every later child block
                    // simply leaves its field null.
                    throw new XmlScanException( Error.InvalidElement, "SHORT-NAME", s.sSource );
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// SHORT-NAME-FRAGMENTS
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "SHORT-NAME-FRAGMENTS";

                // The opening test for this child reads units iPos through iPos+20: unit 0, then
                // Int64 reads at +1, +5, +9, +13 and +17.
                s.AvailableChars( 22 );
        
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 83 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -23081287397408851) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -18296208496590932 | ((Int64*)((byte*)s.pChars + ((s.iPos +9) <<1)))[0] -19703441647796301 | ((Int64*)((byte*)s.pChars + ((s.iPos +13) <<1)))[0] -21673878153658450 | ((Int64*)((byte*)s.pChars + ((s.iPos +17) <<1)))[0] -23362783849349189) == 0 && s.Available( 21 ) )
                {
                    // Skips the 21 units compared above. The closing match later skips 22.
                    s.iPos += 21;
                    bool s3_conv;
                    me.m_SHORT_NAME_FRAGMENTS = PERSISTENCY_FILESHORT_NAME_FRAGMENTS.FromXml( s, out s3_conv );
                    if( s3_conv )
                    {
                        // Twenty-three units covers the closing test's reads up to iPos+21.
                        s.AvailableChars( 23 );
    
                        // Same closing pattern as SHORT-NAME, with this child's five Int64
                        // constants shifted by one unit after the two-unit lead.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -23081287397408851 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -18296208496590932 | ((Int64*)((byte*)s.pChars + ((s.iPos +10) <<1)))[0] -19703441647796301 | ((Int64*)((byte*)s.pChars + ((s.iPos +14) <<1)))[0] -21673878153658450 | ((Int64*)((byte*)s.pChars + ((s.iPos +18) <<1)))[0] -23362783849349189) != 0 ) { s.NothingFound( "SHORT-NAME-FRAGMENTS" ); }
                        s.iPos += 22;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                // The field stays null when the opening test fails. No exception is thrown,
                // because this child is optional.
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// LONG-NAME
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "LONG-NAME";

                // The opening test reads 10 units: unit 0, Int64 reads at +1 and +5, and one
                // ushort at +9 compared with 69.
                s.AvailableChars( 11 );
        
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 76 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -19985058359083084) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -21673852384706605 | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +9) <<1)) -69)) == 0 && s.Available( 10 ) )
                {
                    // Skips 10 units on an opening match. The closing match below skips 11.
                    s.iPos += 10;
                    bool p1_conv;
                    me.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out p1_conv );
                    if( p1_conv )
                    {
                        s.AvailableChars( 12 );
    
                        // The closing test reads 11 units, which fits within the 12 requested just
                        // before.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -19985058359083084 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -21673852384706605 | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +10) <<1)) -69)) != 0 ) { s.NothingFound( "LONG-NAME" ); }
                        s.iPos += 11;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// DESC
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "DESC";

                // DESC has the shortest test. Unit 0 plus one Int64 read at +1 covers units 0 to
                // 4, so 6 units are requested and 5 are skipped.
                s.AvailableChars( 6 );
        
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 68 && (Int64)(ulong)(((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -18859179926421572) == 0 && s.Available( 5 ) )
                {
                    s.iPos += 5;
                    bool p3_conv;
                    me.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out p3_conv );
                    if( p3_conv )
                    {
                        s.AvailableChars( 7 );
    
                        // The closing check is a two-unit lead plus the same single Int64
                        // constant, six units in all, which fits the 7 requested.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -18859179926421572) != 0 ) { s.NothingFound( "DESC" ); }
                        s.iPos += 6;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// CATEGORY
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "CATEGORY";

                s.AvailableChars( 10 );
        
                // CATEGORY's opening test is unit 0 plus Int64 reads at +1 and +5, covering 9
                // units, so it skips 9.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 67 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -19422134174548035) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -25051625119744071) == 0 && s.Available( 9 ) )
                {
                    s.iPos += 9;
                    bool C4_conv;
                    me.m_CATEGORY = CATEGORY_STRING.FromXml( s, out C4_conv );
                    if( C4_conv )
                    {
                        s.AvailableChars( 11 );
    
                        // The closing test covers 10 units: a two-unit lead plus the two Int64
                        // constants.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -19422134174548035 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -25051625119744071) != 0 ) { s.NothingFound( "CATEGORY" ); }
                        s.iPos += 10;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// ADMIN-DATA
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "ADMIN-DATA";

                s.AvailableChars( 12 );
        
                // ADMIN-DATA's opening test mirrors SHORT-NAME's widths: Int64 reads at +1 and +5
                // plus a uint at +9, covering 11 units.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 65 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -20548004016816193) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -18296165546917966 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +9) <<1)) -4259924)) == 0 && s.Available( 11 ) )
                {
                    s.iPos += 11;
                    bool A5_conv;
                    // When the opening test fails, m_ADMIN_DATA stays null, and ToXml2 later skips
                    // it.
                    me.m_ADMIN_DATA = ADMIN_DATA.FromXml( s, out A5_conv );
                    if( A5_conv )
                    {
                        s.AvailableChars( 13 );
    
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -20548004016816193 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -18296165546917966 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +10) <<1)) -4259924)) != 0 ) { s.NothingFound( "ADMIN-DATA" ); }
                        s.iPos += 12;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// INTRODUCTION
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "INTRODUCTION";

                s.AvailableChars( 14 );
        
                // INTRODUCTION's opening test uses three Int64 reads at +1, +5 and +9, covering
                // units 0 through 12, hence Available(13) and an advance of 13.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 73 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -23081308872638537) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -18859188516290639 | ((Int64*)((byte*)s.pChars + ((s.iPos +9) <<1)))[0] -21955387490631764) == 0 && s.Available( 13 ) )
                {
                    s.iPos += 13;
                    bool I6_conv;
                    me.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out I6_conv );
                    if( I6_conv )
                    {
                        s.AvailableChars( 15 );
    
                        // The closing test covers 14 units: the two-unit lead and the three Int64
                        // constants shifted one unit.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -23081308872638537 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -18859188516290639 | ((Int64*)((byte*)s.pChars + ((s.iPos +10) <<1)))[0] -21955387490631764) != 0 ) { s.NothingFound( "INTRODUCTION" ); }
                        s.iPos += 14;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// ANNOTATIONS
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "ANNOTATIONS";

                s.AvailableChars( 13 );
        
                // ANNOTATIONS' opening test mixes widths: Int64 reads at +1 and +5, a uint at +9
                // and a ushort at +11. That covers 12 units.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 65 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -22236858172702785) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -20548034081390676 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +9) <<1)) -5111887) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +11) <<1)) -83)) == 0 && s.Available( 12 ) )
                {
                    s.iPos += 12;
                    bool A7_conv;
                    me.m_ANNOTATIONS = ANNOTATIONS.FromXml( s, out A7_conv );
                    if( A7_conv )
                    {
                        s.AvailableChars( 14 );
    
                        // The closing test covers 13 units, ending with the ushort at +12. Any
                        // mismatch goes to NothingFound.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -22236858172702785 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -20548034081390676 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +10) <<1)) -5111887) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +12) <<1)) -83)) != 0 ) { s.NothingFound( "ANNOTATIONS" ); }
                        s.iPos += 13;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// UPDATE-STRATEGY
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "UPDATE-STRATEGY";

                s.AvailableChars( 17 );
        
                // UPDATE-STRATEGY has the longest opening test here: Int64 reads at +1, +5 and +9,
                // a uint at +13 and a ushort at +15, covering 16 units.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 85 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -18296165549211733) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -23362616345034836 | ((Int64*)((byte*)s.pChars + ((s.iPos +9) <<1)))[0] -23644177221943380 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +13) <<1)) -4653125) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +15) <<1)) -89)) == 0 && s.Available( 16 ) )
                {
                    s.iPos += 16;
                    bool U8_conv;
                    // The parsed value is stored in this class's own field, which ToXml2 writes
                    // only when it is non-null.
                    me.m_UPDATE_STRATEGY = PERSISTENCY_ELEMENT_LEVEL_UPDATE_STRATEGY_ENUM.FromXml( s, out U8_conv );
                    if( U8_conv )
                    {
                        s.AvailableChars( 18 );
    
                        // The closing test covers 17 units, ending with the ushort at +16, within
                        // the 18 requested.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -18296165549211733 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -23362616345034836 | ((Int64*)((byte*)s.pChars + ((s.iPos +10) <<1)))[0] -23644177221943380 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +14) <<1)) -4653125) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +16) <<1)) -89)) != 0 ) { s.NothingFound( "UPDATE-STRATEGY" ); }
                        s.iPos += 17;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// CONTENT-URI
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "CONTENT-URI";

                s.AvailableChars( 13 );
        
                // CONTENT-URI's opening test is Int64 reads at +1 and +5, a uint at +9 and a
                // ushort at +11, covering 12 units.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 67 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -23644233056321603) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -12666734734344261 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +9) <<1)) -5374037) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +11) <<1)) -73)) == 0 && s.Available( 12 ) )
                {
                    s.iPos += 12;
                    bool U9_conv;
                    me.m_CONTENT_URI = URI_STRING.FromXml( s, out U9_conv );
                    if( U9_conv )
                    {
                        s.AvailableChars( 14 );
    
                        // The closing test covers 13 units and reuses the opening constants
                        // shifted by one unit.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -23644233056321603 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -12666734734344261 | (uint)(*(uint*)((byte*)s.pChars + ((s.iPos +10) <<1)) -5374037) | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +12) <<1)) -73)) != 0 ) { s.NothingFound( "CONTENT-URI" ); }
                        s.iPos += 13;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                /// FILE-NAME
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
        
                ++s.iLevel;
                s.aPath[s.iLevel] = "FILE-NAME";

                s.AvailableChars( 11 );
        
                // FILE-NAME's opening test has the same shape as LONG-NAME's: Int64 reads at +1
                // and +5 and a ushort at +9 compared with 69, covering 10 units.
                if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 60 && *(ushort*)((byte*)s.pChars + ((s.iPos +1) <<1)) == 70 && (Int64)(ulong)((((Int64*)((byte*)s.pChars + ((s.iPos +1) <<1)))[0] -19422099815333958) | ((Int64*)((byte*)s.pChars + ((s.iPos +5) <<1)))[0] -21673852384706605 | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +9) <<1)) -69)) == 0 && s.Available( 10 ) )
                {
                    s.iPos += 10;
                    bool N10_conv;
                    // STRING.FromXml reads the child value. N10_conv decides whether this block
                    // matches the closing name.
                    me.m_FILE_NAME = STRING.FromXml( s, out N10_conv );
                    if( N10_conv )
                    {
                        s.AvailableChars( 12 );
    
                        // The closing test covers 11 units, within the 12 requested. On success
                        // the cursor moves past the closing name.
                        if( (Int64)(ulong)((uint)(*(uint*)((byte*)s.pChars + (s.iPos <<1)) -3080252) | ((Int64*)((byte*)s.pChars + ((s.iPos +2) <<1)))[0] -19422099815333958 | ((Int64*)((byte*)s.pChars + ((s.iPos +6) <<1)))[0] -21673852384706605 | (uint)(*(ushort*)((byte*)s.pChars + ((s.iPos +10) <<1)) -69)) != 0 ) { s.NothingFound( "FILE-NAME" ); }
                        s.iPos += 11;
                        
                        if( *(ushort*)((byte*)s.pChars + (s.iPos <<1)) == 62 )
                        {
                            ++s.iPos;
                        }
                        else
                        {
                            s.FillBufferAndScanEndTag();
                        }
                    }
                }
    
                // Restores the depth after the last child. The caller then matches this element's
                // own closing tag.
                --s.iLevel;
                ///////////////////////////////////////////////////////////
                s.SkipWhiteSpace();
            }
            else
            {
                // Reached when ScanTagEnd returned false. No child is read, every child field
                // stays null, and even the required SHORT-NAME check is skipped.
                s.SkipWhiteSpace();
            }
            
            // Returns the object with every matched attribute and child filled in, and null for
            // anything not found.
            return me;
        }
    }
}
