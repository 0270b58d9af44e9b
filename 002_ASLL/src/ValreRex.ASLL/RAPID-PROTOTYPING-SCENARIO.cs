/*
 * Maps one RAPID-PROTOTYPING-SCENARIO XML element to and from an object. ToXml and WriteXml write
 * a start tag with optional xsi:type, S, T and UUID attributes, then each non-null child in a
 * fixed order, then the closing tag. FromXml reads the same layout from an XmlScanner: attributes
 * in any order, then children in that same fixed order, each handed to the child type's own
 * FromXml. The scanner's position, tag-hierarchy stack and current-tag name are passed to every
 * child parser, so each step must leave the position just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAPID_PROTOTYPING_SCENARIO;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;


    /// <summary>
    /// Adds six scenario-specific children to the members inherited from ARIdentifiable; m_S, m_T,
    /// m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
    /// m_ANNOTATIONS are not declared here and come from that base.
    /// </summary>
    public class RAPID_PROTOTYPING_SCENARIO : ARIdentifiable
    {
        /// <summary>
        /// Each field holds one optional child element; null means the element is absent, so
        /// WriteXml skips it and FromXml leaves it null when the tag is not found at its turn.
        /// </summary>
        protected RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF m_HOST_SYSTEM_REF;
        protected RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS m_RPT_CONTAINERS;
        protected RAPID_PROTOTYPING_SCENARIORPT_PROFILES m_RPT_PROFILES;
        protected RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF m_RPT_SYSTEM_REF;

        /// <summary>
        /// Leaves every field null, which is the state FromXml starts from before filling in what
        /// it finds.
        /// </summary>
        public  RAPID_PROTOTYPING_SCENARIO()
        {
        }

        /// <summary>
        /// Plain pass-through accessors with no checks; assigning null drops that child from the
        /// next WriteXml output.
        /// </summary>
        public RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        public RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF HOST_SYSTEM_REF { get => m_HOST_SYSTEM_REF; set => m_HOST_SYSTEM_REF = value; }
        public RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS RPT_CONTAINERS { get => m_RPT_CONTAINERS; set => m_RPT_CONTAINERS = value; }
        public RAPID_PROTOTYPING_SCENARIORPT_PROFILES RPT_PROFILES { get => m_RPT_PROFILES; set => m_RPT_PROFILES = value; }
        public RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF RPT_SYSTEM_REF { get => m_RPT_SYSTEM_REF; set => m_RPT_SYSTEM_REF = value; }

        /// <summary>
        /// Same output as WriteXml plus a trailing CR LF after the closing tag, so consecutive
        /// top-level elements land on separate lines.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            WriteXml( sbXml, sTag, sType );
            sbXml.Append( '\r', '\n' );
        }

        internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Reserves room for the start tag only: 5 covers '<' and the '>' CR LF, each 5 or 8
            // covers an attribute's name, '=' and quotes, buffers count eight per element, and
            // 26+12 is the 38-character xsi:type attribute, counted even when it is not written.
            // Example: sTag "RAPID-PROTOTYPING-SCENARIO" (26), no S or T, a 36-element UUID gives
            // 5+26+5+5+8+288+26+12 = 375.
            uint iLen = 5 + (uint)sTag.Length + 5 + ( null == m_S ? 0 : (uint)m_S.Length * 8 ) + 5 + ( null == m_T ? 0 : (uint)m_T.Length * 8 ) + 8 + ( null == m_UUID ? 0 : (uint)m_UUID.Length * 8 ) + 26 + 12;
            sbXml.AllocateAdditionalMemory( iLen );
            sbXml.Append( '<' );
            sbXml.Append( sTag );
            // The xsi:type attribute is only written when the caller's declared type differs from
            // this element's own type, marking the real type of the content for a reader.
            if ( sType != "RAPID-PROTOTYPING-SCENARIO" )
                sbXml.Append( " xsi:type=\"RAPID-PROTOTYPING-SCENARIO\"" );
            // S, T and UUID are each written only when non-null, always in this order, with the
            // raw buffer placed between the quotes.
            if ( null != m_S )
            { 
                sbXml.Append(" S=\"" );
                sbXml.AppendBuffer( m_S );
                sbXml.Append( '"' );
            }
            if ( null != m_T )
            { 
                sbXml.Append(" T=\"" );
                sbXml.AppendBuffer( m_T );
                sbXml.Append( '"' );
            }
            if ( null != m_UUID )
            { 
                sbXml.Append(" UUID=\"" );
                sbXml.AppendBuffer( m_UUID );
                sbXml.Append( '"' );
            }
            sbXml.Append( '>', '\r', '\n' );
            // Children go out in the same order FromXml expects them; SHORT-NAME is skipped when
            // null here even though FromXml throws MissingChild if it is absent, so a scenario
            // without one will not read back.
            if ( null != m_SHORT_NAME )
                m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            // Four children are written with a tag only and no type name; the others get both the
            // element tag and the schema type name.
            if ( null != m_SHORT_NAME_FRAGMENTS )
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            if ( null != m_LONG_NAME )
                m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            if ( null != m_DESC )
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            if ( null != m_CATEGORY )
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            if ( null != m_ADMIN_DATA )
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            if ( null != m_INTRODUCTION )
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            if ( null != m_ANNOTATIONS )
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            if ( null != m_VARIATION_POINT )
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
            if ( null != m_HOST_SYSTEM_REF )
                m_HOST_SYSTEM_REF.ToXml( sbXml, "HOST-SYSTEM-REF", "RAPID-PROTOTYPING-SCENARIOHOST-SYSTEM-REF" );
            if ( null != m_RPT_CONTAINERS )
                m_RPT_CONTAINERS.ToXml( sbXml, "RPT-CONTAINERS" );
            if ( null != m_RPT_PROFILES )
                m_RPT_PROFILES.ToXml( sbXml, "RPT-PROFILES" );
            if ( null != m_RPT_SYSTEM_REF )
                m_RPT_SYSTEM_REF.ToXml( sbXml, "RPT-SYSTEM-REF", "RAPID-PROTOTYPING-SCENARIORPT-SYSTEM-REF" );
            // The closing tag is left to AppendClosingTag; ToXml adds the line end after it.
            sbXml.AppendClosingTag( sTag );
        }

        /// <summary>
        /// Wraps the text in a scanner for the root tag and parses from it; the using block
        /// disposes the scanner once the result is returned.
        /// </summary>
        public static RAPID_PROTOTYPING_SCENARIO FromXml( string sXml )
        {
            using ( XmlScanner s = new XmlScanner( sXml, "RAPID-PROTOTYPING-SCENARIO", false ) )
                return FromXml( s, out bool bScanEndTag );
        }

        /// <summary>
        /// Compares sText character by character against the buffer at the current position plus
        /// iOffset. There is no length check, so callers first call EnsureAvailable with at least
        /// the literal's length, as every use in FromXml does.
        /// </summary>
        private static unsafe bool IsAt( XmlScanner s, uint iOffset, string sText )
        {
            char* p = s.m_pBuffer + s.m_iPos + iOffset;
            for ( int i = 0; i < sText.Length; ++i )
                if ( p[i] != sText[i] )
                    return false;
            return true;
        }
        
        /// <summary>
        /// Parses attributes until '&gt;' or "/&gt;", then, only when the element has content, the
        /// children in schema order. bScanEndTag tells the caller whether a closing tag is still to
        /// be consumed; this method never reads its own closing tag, matching how it treats every
        /// child below.
        /// </summary>
        internal static unsafe RAPID_PROTOTYPING_SCENARIO FromXml( XmlScanner s, out bool bScanEndTag )
        {
            RAPID_PROTOTYPING_SCENARIO scenario = new RAPID_PROTOTYPING_SCENARIO();
            // One flag per known attribute, so a second occurrence of the same attribute throws
            // AttributeOccursTooOften instead of silently overwriting the first.
            bool __SBool = false;
            bool __TBool = false;
            bool __UUIDBool = false;

            // Attributes may come in any order; each pass skips blanks, tries S, T and UUID in
            // turn, and otherwise either stops at the tag end or consumes an unrecognised name.
            while( true )
            {
                s.TryScanBlanks();
                // Five characters cover the longest literal tested in this loop, "UUID=", and also
                // the two characters read by the "/>" test.
                s.EnsureAvailable( 5 );
                // m_sCurrTag is set to the attribute being tried before each test and cleared
                // after the loop, so it names the attribute in progress while a value is scanned.
                s.m_sCurrTag = "S";
                // The name must be followed directly by '='; "S =" with a blank does not match and
                // falls through to ScanAttributeName as an unknown attribute.
                if ( IsAt( s, 0, "S=" ) )
                {
                    // The position advances past the name and '=' before the duplicate check, so
                    // ScanAttributeValue starts at the opening quote.
                    s.m_iPos += 2;
                    if ( __SBool == true )
                        throw new XmlScanException( Error.AttributeOccursTooOften, "S", s.m_pBegin );
                    scenario.m_S = s.ScanAttributeValue();
                    __SBool = true;
                }
                else
                {
                    s.m_sCurrTag = "T";
                    if ( IsAt( s, 0, "T=" ) )
                    {
                        s.m_iPos += 2;
                        if ( __TBool == true )
                            throw new XmlScanException( Error.AttributeOccursTooOften, "T", s.m_pBegin );
                        scenario.m_T = s.ScanAttributeValue();
                        __TBool = true;
                    }
                    else
                    {
                        s.m_sCurrTag = "UUID";
                        if ( IsAt( s, 0, "UUID=" ) )
                        {
                            s.m_iPos += 5;
                            if ( __UUIDBool == true )
                                throw new XmlScanException( Error.AttributeOccursTooOften, "UUID", s.m_pBegin );
                            scenario.m_UUID = s.ScanAttributeValue();
                            __UUIDBool = true;
                        }
                        else
                        {
                            // '>' means content follows; "/>" means an empty element. Either ends
                            // the attribute loop without moving the position.
                            if ( '>' == s.m_pBuffer[s.m_iPos] || 
                                '/' == s.m_pBuffer[s.m_iPos] && '>' == s.m_pBuffer[s.m_iPos + 1] )
                                break;
                            // Any other attribute is passed to ScanAttributeName rather than
                            // rejected, so unknown attributes do not stop parsing.
                            s.ScanAttributeName();
                        }
                    }
                }
            }
            s.m_sCurrTag = null;
            bScanEndTag = true;
            // On '>' the position steps past it and bScanEndTag stays true; otherwise
            // TryParseCloseTagSym decides from the "/>" form, and a false result means no children
            // and no closing tag.
            if ( '>' == s.m_pBuffer[s.m_iPos] )
                s.m_iPos++;
            else
                bScanEndTag = s.TryParseCloseTagSym();
            if ( bScanEndTag )
            {
                s.TryScanBlanks();
                //##Type SHORT-NAME "ValreRex.ASLL.IDENTIFIER"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "SHORT-NAME";
                // Each lookahead is the literal's length plus one: "<SHORT-NAME" is 11 characters,
                // and the 12th is the one IsTagNameEnd inspects.
                s.EnsureAvailable( 12 );
                // The IsTagNameEnd check at offset 11 separates this tag from
                // "<SHORT-NAME-FRAGMENTS", which shares the same 11-character prefix.
                if ( IsAt( s, 0, "<SHORT-NAME" ) && s.IsTagNameEnd( 11 ) )
                {
                    s.m_iPos += 11;
                    // The child parser starts just after the tag name, on its attributes, and
                    // reports through __scanEndTag whether its closing tag is left for this code.
                    scenario.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        // 13 characters cover "</SHORT-NAME" (12) plus the '>' tested after it.
                        s.EnsureAvailable( 13 );
                        if ( !IsAt( s, 0, "</SHORT-NAME" ) )
                            s.UnexpectedCloseTag( "SHORT-NAME" );
                        // The position moves past "</SHORT-NAME"; a '>' right after is consumed
                        // directly, and anything else goes to ScanExpectedTagClose.
                        s.m_iPos += 12;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                else
                    throw new XmlScanException( Error.MissingChild, "SHORT-NAME", s.m_pBegin );
                // This pop is reached only when SHORT-NAME was found, since its absence threw
                // MissingChild above; it is the only child this method requires.
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type SHORT-NAME-FRAGMENTS "ValreRex.ASLL.RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "SHORT-NAME-FRAGMENTS";
                s.EnsureAvailable( 22 );
                // From here on every child is optional: when the tag is not at the current
                // position the field stays null and parsing moves to the next child, so a child
                // out of order is never matched by a later test.
                if ( IsAt( s, 0, "<SHORT-NAME-FRAGMENTS" ) && s.IsTagNameEnd( 21 ) )
                {
                    s.m_iPos += 21;
                    scenario.m_SHORT_NAME_FRAGMENTS = RAPID_PROTOTYPING_SCENARIOSHORT_NAME_FRAGMENTS.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 23 );
                        if ( !IsAt( s, 0, "</SHORT-NAME-FRAGMENTS" ) )
                            s.UnexpectedCloseTag( "SHORT-NAME-FRAGMENTS" );
                        s.m_iPos += 22;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type LONG-NAME "ValreRex.ASLL.MULTILANGUAGE_LONG_NAME"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "LONG-NAME";
                s.EnsureAvailable( 11 );
                // Same pattern: look ahead by name length plus one, match the name and its end,
                // parse, then consume "</LONG-NAME" and its '>' when the child reported content.
                if ( IsAt( s, 0, "<LONG-NAME" ) && s.IsTagNameEnd( 10 ) )
                {
                    s.m_iPos += 10;
                    scenario.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 12 );
                        if ( !IsAt( s, 0, "</LONG-NAME" ) )
                            s.UnexpectedCloseTag( "LONG-NAME" );
                        s.m_iPos += 11;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type DESC "ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "DESC";
                s.EnsureAvailable( 6 );
                // "<DESC" is 5 characters, so the lookahead is 6, the tag-end check sits at offset
                // 5, and the closing literal "</DESC" moves the position by 6.
                if ( IsAt( s, 0, "<DESC" ) && s.IsTagNameEnd( 5 ) )
                {
                    s.m_iPos += 5;
                    scenario.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 7 );
                        if ( !IsAt( s, 0, "</DESC" ) )
                            s.UnexpectedCloseTag( "DESC" );
                        s.m_iPos += 6;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type CATEGORY "ValreRex.ASLL.CATEGORY_STRING"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "CATEGORY";
                s.EnsureAvailable( 10 );
                // CATEGORY follows DESC; if CATEGORY came first in the input, DESC would already
                // have been passed over and stay null.
                if ( IsAt( s, 0, "<CATEGORY" ) && s.IsTagNameEnd( 9 ) )
                {
                    s.m_iPos += 9;
                    scenario.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 11 );
                        if ( !IsAt( s, 0, "</CATEGORY" ) )
                            s.UnexpectedCloseTag( "CATEGORY" );
                        s.m_iPos += 10;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type ADMIN_DATA "ValreRex.ASLL.ADMIN_DATA"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "ADMIN-DATA";
                s.EnsureAvailable( 12 );
                // The fully qualified ADMIN_DATA type name is used because the class inherits a
                // member of the same name, which would otherwise be resolved instead of the type.
                if ( IsAt( s, 0, "<ADMIN-DATA" ) && s.IsTagNameEnd( 11 ) )
                {
                    s.m_iPos += 11;
                    scenario.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 13 );
                        if ( !IsAt( s, 0, "</ADMIN-DATA" ) )
                            s.UnexpectedCloseTag( "ADMIN-DATA" );
                        s.m_iPos += 12;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type INTRODUCTION "ValreRex.ASLL.DOCUMENTATION_BLOCK"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "INTRODUCTION";
                s.EnsureAvailable( 14 );
                if ( IsAt( s, 0, "<INTRODUCTION" ) && s.IsTagNameEnd( 13 ) )
                {
                    s.m_iPos += 13;
                    scenario.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 15 );
                        if ( !IsAt( s, 0, "</INTRODUCTION" ) )
                            s.UnexpectedCloseTag( "INTRODUCTION" );
                        s.m_iPos += 14;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type ANNOTATIONS "ValreRex.ASLL.ANNOTATIONS"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "ANNOTATIONS";
                s.EnsureAvailable( 13 );
                // ANNOTATIONS and VARIATION_POINT below are also qualified, for the same reason of
                // a member sharing the type's name.
                if ( IsAt( s, 0, "<ANNOTATIONS" ) && s.IsTagNameEnd( 12 ) )
                {
                    s.m_iPos += 12;
                    scenario.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 14 );
                        if ( !IsAt( s, 0, "</ANNOTATIONS" ) )
                            s.UnexpectedCloseTag( "ANNOTATIONS" );
                        s.m_iPos += 13;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type VARIATION_POINT "ValreRex.ASLL.VARIATION_POINT"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "VARIATION-POINT";
                s.EnsureAvailable( 17 );
                if ( IsAt( s, 0, "<VARIATION-POINT" ) && s.IsTagNameEnd( 16 ) )
                {
                    s.m_iPos += 16;
                    scenario.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 18 );
                        if ( !IsAt( s, 0, "</VARIATION-POINT" ) )
                            s.UnexpectedCloseTag( "VARIATION-POINT" );
                        s.m_iPos += 17;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type HOST_SYSTEM_REF "ValreRex.ASLL.RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "HOST-SYSTEM-REF";
                s.EnsureAvailable( 17 );
                // HOST-SYSTEM-REF and VARIATION-POINT are both 16 characters, so these two blocks
                // use the same lookahead 17, tag-end offset 16 and closing step 17.
                if ( IsAt( s, 0, "<HOST-SYSTEM-REF" ) && s.IsTagNameEnd( 16 ) )
                {
                    s.m_iPos += 16;
                    scenario.m_HOST_SYSTEM_REF = RAPID_PROTOTYPING_SCENARIOHOST_SYSTEM_REF.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 18 );
                        if ( !IsAt( s, 0, "</HOST-SYSTEM-REF" ) )
                            s.UnexpectedCloseTag( "HOST-SYSTEM-REF" );
                        s.m_iPos += 17;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type RPT_CONTAINERS "ValreRex.ASLL.RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "RPT-CONTAINERS";
                s.EnsureAvailable( 16 );
                // The three RPT children are read in the order containers, profiles, system
                // reference, matching the order WriteXml emits them.
                if ( IsAt( s, 0, "<RPT-CONTAINERS" ) && s.IsTagNameEnd( 15 ) )
                {
                    s.m_iPos += 15;
                    scenario.m_RPT_CONTAINERS = RAPID_PROTOTYPING_SCENARIORPT_CONTAINERS.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 17 );
                        if ( !IsAt( s, 0, "</RPT-CONTAINERS" ) )
                            s.UnexpectedCloseTag( "RPT-CONTAINERS" );
                        s.m_iPos += 16;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type RPT_PROFILES "ValreRex.ASLL.RAPID_PROTOTYPING_SCENARIORPT_PROFILES"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "RPT-PROFILES";
                s.EnsureAvailable( 14 );
                if ( IsAt( s, 0, "<RPT-PROFILES" ) && s.IsTagNameEnd( 13 ) )
                {
                    s.m_iPos += 13;
                    scenario.m_RPT_PROFILES = RAPID_PROTOTYPING_SCENARIORPT_PROFILES.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 15 );
                        if ( !IsAt( s, 0, "</RPT-PROFILES" ) )
                            s.UnexpectedCloseTag( "RPT-PROFILES" );
                        s.m_iPos += 14;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                s.TryScanBlanks();
                //##Type RPT_SYSTEM_REF "ValreRex.ASLL.RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF"
                ++s.m_iHierarchy;
                s.m_pTagHierarchy[s.m_iHierarchy] = "RPT-SYSTEM-REF";
                s.EnsureAvailable( 16 );
                // RPT-SYSTEM-REF is the last child tested; whatever follows it is left for the
                // caller, which expects the scenario's own closing tag there.
                if ( IsAt( s, 0, "<RPT-SYSTEM-REF" ) && s.IsTagNameEnd( 15 ) )
                {
                    s.m_iPos += 15;
                    scenario.m_RPT_SYSTEM_REF = RAPID_PROTOTYPING_SCENARIORPT_SYSTEM_REF.FromXml( s, out bool __scanEndTag );
                    if ( __scanEndTag )
                    {
                        s.EnsureAvailable( 17 );
                        if ( !IsAt( s, 0, "</RPT-SYSTEM-REF" ) )
                            s.UnexpectedCloseTag( "RPT-SYSTEM-REF" );
                        s.m_iPos += 16;
                        if ( '>' == s.m_pBuffer[s.m_iPos] )
                            s.m_iPos++;
                        else
                            s.ScanExpectedTagClose();
                    }
                }
                --s.m_iHierarchy;
                // Blanks after the last child are skipped in both branches, so the caller's
                // closing-tag test starts directly on '<'.
                s.TryScanBlanks();
            }
            else
                s.TryScanBlanks();
            // Fields whose tags were not found remain null, which WriteXml treats as absent.
            return scenario;
        }
    }
}
