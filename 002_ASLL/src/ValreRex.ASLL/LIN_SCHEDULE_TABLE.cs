/*
 * Serializes and parses one schedule-table element over a shared scanner and writer. ToXml writes
 * the start tag with optional S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml reverses this by reading the XmlScanner's raw UTF-16 buffer through
 * pointers and advancing its position directly. It loops over attributes until ">" or "/>", then,
 * unless the element is empty, tries each child tag once in the order the writer emits them,
 * handing the scanner to that child type's FromXml. SHORT-NAME is the only child whose absence
 * throws; any other unmatched child stays null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_SCHEDULE_TABLE;
namespace ValreRex.ASLL
{
    using ValreRex.Xml;
    using ValreRex.Xml.Helper;

    #region class LIN_SCHEDULE_TABLE
    public partial class LIN_SCHEDULE_TABLE : ARIdentifiable
    {
        /// <summary>
        /// Child values held by this type itself. Each may be null: ToXml then leaves that element
        /// out, and FromXml leaves the field null when the matching tag is absent.
        /// </summary>
        protected LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS	m_SHORT_NAME_FRAGMENTS;
        protected RESUME_POSITION				m_RESUME_POSITION;
        protected RUN_MODE					m_RUN_MODE;
        protected LIN_SCHEDULE_TABLETABLE_ENTRYS		m_TABLE_ENTRYS;
        protected VARIATION_POINT				m_VARIATION_POINT;

        /// <summary>
        /// These properties pass straight through to the protected fields without checks, so
        /// assigning null through one drops that element from the next ToXml output.
        /// </summary>
        public LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
             get { return m_SHORT_NAME_FRAGMENTS; }
             set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public RESUME_POSITION RESUME_POSITION
        {
             get { return m_RESUME_POSITION; }
             set { m_RESUME_POSITION = value; }
        }

        public RUN_MODE RUN_MODE
        {
             get { return m_RUN_MODE; }
             set { m_RUN_MODE = value; }
        }

        public LIN_SCHEDULE_TABLETABLE_ENTRYS TABLE_ENTRYS
        {
             get { return m_TABLE_ENTRYS; }
             set { m_TABLE_ENTRYS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
             get { return m_VARIATION_POINT; }
             set { m_VARIATION_POINT = value; }
        }

        // -------------------------------------------------------------------
        // -------------------------- ToXml ----------------------------------
        // -------------------------------------------------------------------
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both public entry points, this one and the string-based FromXml, call this before
            // doing any work.
            Class.InitClass();
            InternalToXml(sbXml, sTag, sType);
            // Only this public entry writes the CRLF after the end tag. InternalToXml stops right
            // after the end tag, so a nested caller decides what follows.
            sbXml.Write( "\r\n" );
        }

        /// <summary>
        /// Writes the element under the caller's tag name. sType is the type name the caller's
        /// context expects, and it is used only to decide whether an explicit xsi:type attribute is
        /// written.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Length that is enough for all embedded member
            int iEstimatedLength =	5 + sTag.Length + 5 + 
                ((m_S != null) ? (m_S.Length*8) : 0) + 
                5 + ((m_T != null) ? (m_T.Length*8) : 0) + 
                8 + ((m_UUID != null) ? (m_UUID.Length*8) : 0) + 
                18 + 
                12;
            // The reservation is a capacity hint summed just above from the tag length, each
            // present attribute's length times eight, and fixed extras. For example, tag
            // "LIN-SCHEDULE-TABLE" (18 chars) with only a 36-char UUID gives
            // 5+18+5+0+5+0+8+288+18+12 = 359. Child elements are not counted here.
            sbXml.EnsureCapacityAdditionally( (uint)iEstimatedLength );
            sbXml.Write( '<' );
            sbXml.Write( sTag );
            // When sType already equals "LIN-SCHEDULE-TABLE", no xsi:type is written. Any other
            // sType adds an xsi:type attribute naming this element's concrete type.
            if ( sType != "LIN-SCHEDULE-TABLE" )
                sbXml.Write( " xsi:type=\"LIN-SCHEDULE-TABLE\"" );
            // Each attribute is written only when its field is non-null. Its value goes through
            // WriteEncoded, while the attribute name and quotes are written raw. An empty string
            // passes the null check, so the name and quotes are still written.
            if ( m_S != null )
            {
                sbXml.Write( " S=\"" );
                sbXml.WriteEncoded( m_S );
                sbXml.Write( '"' );
            }
            if ( m_T != null )
            {
                sbXml.Write( " T=\"" );
                sbXml.WriteEncoded( m_T );
                sbXml.Write( '"' );
            }
            if ( m_UUID != null )
            {
                sbXml.Write( " UUID=\"" );
                sbXml.WriteEncoded( m_UUID );
                sbXml.Write( '"' );
            }
            // The start tag is closed with ">" in every case, even with no children. The element
            // is finished by WriteEndTag below, not by a self-closing form.
            sbXml.Write( ">\r\n" );

            // -------------------------- SHORT-NAME --------------------
            if ( m_SHORT_NAME != null )
                m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            // -------------------------- SHORT-NAME-FRAGMENTS ----------
            if ( m_SHORT_NAME_FRAGMENTS != null )
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            // -------------------------- LONG-NAME ---------------------
            if ( m_LONG_NAME != null )
                m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            // -------------------------- DESC --------------------------
            if ( m_DESC != null )
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            // -------------------------- CATEGORY ----------------------
            if ( m_CATEGORY != null )
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            // -------------------------- ADMIN-DATA --------------------
            if ( m_ADMIN_DATA != null )
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            // -------------------------- INTRODUCTION ------------------
            if ( m_INTRODUCTION != null )
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            // -------------------------- ANNOTATIONS -------------------
            if ( m_ANNOTATIONS != null )
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            // -------------------------- RESUME-POSITION ---------------
            if ( m_RESUME_POSITION != null )
                m_RESUME_POSITION.ToXml( sbXml, "RESUME-POSITION", "RESUME-POSITION" );
            // -------------------------- RUN-MODE ----------------------
            if ( m_RUN_MODE != null )
                m_RUN_MODE.ToXml( sbXml, "RUN-MODE", "RUN-MODE" );
            // -------------------------- TABLE-ENTRYS ------------------
            if ( m_TABLE_ENTRYS != null )
                m_TABLE_ENTRYS.ToXml( sbXml, "TABLE-ENTRYS" );
            // -------------------------- VARIATION-POINT ---------------
            if ( m_VARIATION_POINT != null )
                m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );

            // Children are written above in the same order FromXml tests for them. Reordering
            // these blocks without reordering the parse would produce output whose moved elements
            // the parser does not match into their fields.
            sbXml.WriteEndTag( sTag );
        }


        // ------------------- FromXml -------------------- //
        public static new LIN_SCHEDULE_TABLE FromXml( string sXml )
        {
            Class.InitClass();
            // The scanner is built over the whole string with the expected root name
            // "LIN-SCHEDULE-TABLE" and is disposed by the using block even when parsing throws.
            // The internal overload then continues from the scanner's current position, the same
            // way each child call in this file continues right after its tag name.
            using ( XmlScanner s = new XmlScanner( sXml, "LIN-SCHEDULE-TABLE", false ) )
            {
                // The end-tag flag is discarded here; only the built object reaches the caller.
                return LIN_SCHEDULE_TABLE.FromXml( s, out bool bScanEndTag );
            }
        }

        /// <summary>
        /// Offsets into m_pXml are the character position times two, because each UTF-16 character
        /// takes two bytes. Multi-character reads compare four or eight bytes at once against
        /// constants whose first character sits in the lowest 16 bits, which matches little-endian
        /// memory. On return, bScanEndTag tells the caller whether content and an end tag follow.
        /// </summary>
        internal unsafe static new LIN_SCHEDULE_TABLE FromXml( XmlScanner s, out bool bScanEndTag )
        {
            // A fresh instance with every field null. Only what is matched below gets filled in,
            // so missing attributes or optional children stay null.
            LIN_SCHEDULE_TABLE xThis = new LIN_SCHEDULE_TABLE();
            // These flags record which of the three known attributes have been read. A second S, T
            // or UUID in the same start tag throws ATTRIBUTE_ALREADY_DEFINED instead of
            // overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Each pass handles one attribute or ends the loop on ">" or "/>". Apart from
            // exceptions thrown inside, the break below is the only way out.
            while ( true )
            {
                s.SkipWhitespace();
                // Five characters are requested because the longest pattern read in this loop is
                // "UUID=", which is five characters.
                s.EnsureRemainingChars( 5 );
                // m_sNextScanState is set to the attribute name about to be tested before each
                // test, and reset to null once the loop ends.
                s.m_sNextScanState = "S";
                // A single uint read compares the two characters "S=" in one step. A match
                // advances past both characters. Whitespace before "=" does not match this test.
                if ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003D_0053u ) // "S="
                {
                    s.m_uXmlCurrentPosition += 2;
                    if ( bS )
                        throw new XmlScanException( Error.ATTRIBUTE_ALREADY_DEFINED, "S", s.m_cTagHierarchy );
                    // ScanStringValue reads the value after "=". bS is set only after it returns,
                    // so it is still false if that call throws.
                    xThis.m_S = s.ScanStringValue();
                    bS = true;
                    continue;
                }
                s.m_sNextScanState = "T";
                if ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003D_0054u ) // "T="
                {
                    s.m_uXmlCurrentPosition += 2;
                    if ( bT )
                        throw new XmlScanException( Error.ATTRIBUTE_ALREADY_DEFINED, "T", s.m_cTagHierarchy );
                    xThis.m_T = s.ScanStringValue();
                    bT = true;
                    continue;
                }
                s.m_sNextScanState = "UUID";
                // "UUID=" is wider than a uint, so it is tested in three parts: a first-character
                // "U" check, an eight-byte read of "UUID", and a separate read of "=" at offset 4.
                // The two differences are ORed, so the result is zero only if both parts match.
                // The cheap "U" check rejects most other names before the wide read.
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x0055u && // "U"
                    ( ( *(long*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x0044_0049_0055_0055L ) |  // "UUID"
                    ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 4 ) * 2 ) - 0x3Du ) ) == 0 ) // "="
                {
                    // Skips all five characters of "UUID=" before the value is scanned.
                    s.m_uXmlCurrentPosition += 5;
                    if ( bUUID )
                        throw new XmlScanException( Error.ATTRIBUTE_ALREADY_DEFINED, "UUID", s.m_cTagHierarchy );
                    xThis.m_UUID = s.ScanStringValue();
                    bUUID = true;
                    continue;
                }
                // Either ">" or the two-character "/>" ends the attribute list. The position is
                // not moved here, so the code after the loop can tell the two apart.
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu || // ">"
                    ( ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x2Fu ) && // "/>"
                    ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x3Eu ) ) )
                    break;
                // Any other attribute goes to ScanAttributeValue instead of being stored,
                // including S, T or UUID written with a space before "=". The loop then retries
                // from wherever that call leaves the position.
                s.ScanAttributeValue();
            }

            // Cleared once the attribute list is done, so child scanning runs with no pending
            // attribute name recorded.
            s.m_sNextScanState = null;
            // True means content and an end tag follow. On ">" the flag stays true and the
            // position steps past it; on "/>" ScanEmptyElementEndTag supplies the value instead.
            bScanEndTag = true;
            if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                s.m_uXmlCurrentPosition++;
            else
                bScanEndTag = s.ScanEmptyElementEndTag();

            // When the flag is false, no child is read and SHORT-NAME is not required. The object
            // returns with attributes only, and the caller learns through bScanEndTag that there
            // is no end tag to consume.
            if ( bScanEndTag )
            {
                // -------------------------- SHORT-NAME ----------------------
                s.SkipWhitespace();
                // Each child block pushes its expected name onto m_sTagBranch one level deeper
                // before testing, and pops it afterwards whether or not the tag matched.
                // Exceptions raised here receive m_cTagHierarchy.
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "SHORT-NAME";
                // Twelve is the eleven characters of "<SHORT-NAME" plus one more. Eleven is also
                // the count passed to ValidateEndTagNAME below.
                s.EnsureRemainingChars( 12 );
                // The "<" and "S" checks reject other tags cheaply, and the eight-byte read at
                // offset 1 covers "S" again. The differences are ORed, so the result is zero only
                // when every chunk equals its constant. Because "<SHORT-NAME-FRAGMENTS" begins
                // with the same eleven characters, this match also depends on
                // ValidateEndTagNAME(11).
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0053u && // "S"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0052_004F_0048_0053L ) | // "SHOR"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0041_004E_002D_0054L ) | // "T-NA"
                    ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x0045_004Du ) ) == 0 && // "ME"
                    s.ValidateEndTagNAME( 11 ) )
                {
                    // Eleven characters, the whole of "<SHORT-NAME", are consumed, so
                    // IDENTIFIER.FromXml starts at the child's attributes.
                    s.m_uXmlCurrentPosition += 11;
                    bool bScanSHORT_NAMEEndTag;
                    // The child parser reads its own attributes and content and reports through
                    // its flag whether an end tag follows.
                    xThis.m_SHORT_NAME = IDENTIFIER.FromXml( s, out bScanSHORT_NAMEEndTag );
                    // If the child reported no end tag, the end-tag check is skipped and the
                    // position stays where the child parser left it.
                    if ( bScanSHORT_NAMEEndTag )
                    {
                        // Thirteen characters are "</SHORT-NAME" (twelve) plus the closing ">".
                        s.EnsureRemainingChars( 13 );
                        // The fast comparison only decides whether VerifyEndTagNAME is called with
                        // the expected name; when all chunks match, that call is skipped.
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0052_004F_0048_0053L ) | // "SHOR"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0041_004E_002D_0054L ) | // "T-NA"
                            ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x0045_004Du ) ) != 0 ) // "ME"
                            s.VerifyEndTagNAME( "SHORT-NAME" );
                        // Twelve is the length of "</SHORT-NAME"; the ">" is checked separately on
                        // the next line.
                        s.m_uXmlCurrentPosition += 12;
                        // The character right after the name must be ">". Anything else, including
                        // whitespace before ">", goes to ScanEndTagInnerError.
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                else
                    throw new XmlScanException( Error.EXPECTED_START_TAG_NAME, "SHORT-NAME", s.m_cTagHierarchy );
                // Reached only after a matched SHORT-NAME. A missing one has already thrown
                // EXPECTED_START_TAG_NAME, and it is the only child this parser requires.
                s.m_uTagHierarchyCount--;

                // -------------------------- SHORT-NAME-FRAGMENTS ----------------------
                s.SkipWhitespace();
                // The remaining children follow the same pattern but are optional. When the test
                // fails, nothing past the whitespace is consumed, the field stays null, and the
                // next block looks at the same tag.
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two is the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one.
                s.EnsureRemainingChars( 22 );
                // The five wide reads cover all twenty characters after "<". A second SHORT-NAME
                // tag therefore differs from the fourth read onward and does not match here.
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0053u && // "S"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0052_004F_0048_0053L ) | // "SHOR"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0041_004E_002D_0054L ) | // "T-NA"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x0046_002D_0045_004DL ) | // "ME-F"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 13 ) * 2 ) - 0x004D_0047_0041_0052L ) | // "RAGM"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 17 ) * 2 ) - 0x0053_0054_004E_0045L ) ) == 0 && // "ENTS"
                    s.ValidateEndTagNAME( 21 ) )
                {
                    s.m_uXmlCurrentPosition += 21;
                    bool bScanSHORT_NAME_FRAGMENTSEndTag;
                    xThis.m_SHORT_NAME_FRAGMENTS = LIN_SCHEDULE_TABLESHORT_NAME_FRAGMENTS.FromXml( s, out bScanSHORT_NAME_FRAGMENTSEndTag );
                    if ( bScanSHORT_NAME_FRAGMENTSEndTag )
                    {
                        // Twenty-three is "</SHORT-NAME-FRAGMENTS" (22) plus ">".
                        s.EnsureRemainingChars( 23 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0052_004F_0048_0053L ) | // "SHOR"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0041_004E_002D_0054L ) | // "T-NA"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x0046_002D_0045_004DL ) | // "ME-F"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 14 ) * 2 ) - 0x004D_0047_0041_0052L ) | // "RAGM"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 18 ) * 2 ) - 0x0053_0054_004E_0045L ) ) != 0 ) // "ENTS"
                            s.VerifyEndTagNAME( "SHORT-NAME-FRAGMENTS" );
                        s.m_uXmlCurrentPosition += 22;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- LONG-NAME ---------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "LONG-NAME";
                // Eleven is "<LONG-NAME" (ten) plus one. On a match the position advances ten, and
                // then eleven past "</LONG-NAME" before the ">" check.
                s.EnsureRemainingChars( 11 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x004Cu && // "L"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0047_004E_004F_004CL ) | // "LONG"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x004D_0041_004E_002DL ) | // "-NAM"
                    ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x0045u ) ) == 0 && // "E"
                    s.ValidateEndTagNAME( 10 ) )
                {
                    s.m_uXmlCurrentPosition += 10;
                    bool bScanLONG_NAMEEndTag;
                    xThis.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml( s, out bScanLONG_NAMEEndTag );
                    if ( bScanLONG_NAMEEndTag )
                    {
                        s.EnsureRemainingChars( 12 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0047_004E_004F_004CL ) | // "LONG"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x004D_0041_004E_002DL ) | // "-NAM"
                            ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x0045u ) ) != 0 ) // "E"
                            s.VerifyEndTagNAME( "LONG-NAME" );
                        s.m_uXmlCurrentPosition += 11;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- DESC ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "DESC";
                // One eight-byte read covers all four letters after "<". Six characters are
                // requested here (five for "<DESC" plus one), and seven for "</DESC>".
                s.EnsureRemainingChars( 6 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0044u && // "D"
                    *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0043_0053_0045_0044L == 0 && // "DESC"
                    s.ValidateEndTagNAME( 5 ) )
                {
                    s.m_uXmlCurrentPosition += 5;
                    bool bScanDESCEndTag;
                    xThis.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml( s, out bScanDESCEndTag );
                    if ( bScanDESCEndTag )
                    {
                        s.EnsureRemainingChars( 7 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0043_0053_0045_0044L ) ) != 0 ) // "DESC"
                            s.VerifyEndTagNAME( "DESC" );
                        s.m_uXmlCurrentPosition += 6;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- CATEGORY ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "CATEGORY";
                // Ten characters are requested for the nine of "<CATEGORY" plus one. "CATE" and
                // "GORY" are two eight-byte reads at offsets 1 and 5.
                s.EnsureRemainingChars( 10 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0043u && // "C"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0045_0054_0041_0043L ) | // "CATE"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0059_0052_004F_0047L ) ) == 0 && // "GORY"
                    s.ValidateEndTagNAME( 9 ) )
                {
                    s.m_uXmlCurrentPosition += 9;
                    bool bScanCATEGORYEndTag;
                    xThis.m_CATEGORY = CATEGORY_STRING.FromXml( s, out bScanCATEGORYEndTag );
                    if ( bScanCATEGORYEndTag )
                    {
                        s.EnsureRemainingChars( 11 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0045_0054_0041_0043L ) | // "CATE"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0059_0052_004F_0047L ) ) != 0 ) // "GORY"
                            s.VerifyEndTagNAME( "CATEGORY" );
                        s.m_uXmlCurrentPosition += 10;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- ADMIN-DATA ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "ADMIN-DATA";
                // ADMIN-DATA shares its first letter "A" with ANNOTATIONS, so the single-character
                // check passes for both and only the wide reads tell them apart. An ANNOTATIONS
                // tag is tried in its own block after this one fails.
                s.EnsureRemainingChars( 12 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0041u && // "A"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0049_004D_0044_0041L ) | // "ADMI"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0041_0044_002D_004EL ) | // "N-DA"
                    ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x0041_0054u ) ) == 0 && // "TA"
                    s.ValidateEndTagNAME( 11 ) )
                {
                    s.m_uXmlCurrentPosition += 11;
                    bool bScanADMIN_DATAEndTag;
                    xThis.m_ADMIN_DATA = ADMIN_DATA.FromXml( s, out bScanADMIN_DATAEndTag );
                    if ( bScanADMIN_DATAEndTag )
                    {
                        s.EnsureRemainingChars( 13 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0049_004D_0044_0041L ) | // "ADMI"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0041_0044_002D_004EL ) | // "N-DA"
                            ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x0041_0054u ) ) != 0 ) // "TA"
                            s.VerifyEndTagNAME( "ADMIN-DATA" );
                        s.m_uXmlCurrentPosition += 12;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- INTRODUCTION ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "INTRODUCTION";
                // Fourteen characters are needed: thirteen for "<INTRODUCTION", three full
                // eight-byte reads after "<", plus one.
                s.EnsureRemainingChars( 14 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0049u && // "I"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0052_0054_004E_0049L ) | // "INTR"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0043_0055_0044_004FL ) | // "ODUC"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x004E_004F_0049_0054L ) ) == 0 && // "TION"
                    s.ValidateEndTagNAME( 13 ) )
                {
                    s.m_uXmlCurrentPosition += 13;
                    bool bScanINTRODUCTIONEndTag;
                    xThis.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml( s, out bScanINTRODUCTIONEndTag );
                    if ( bScanINTRODUCTIONEndTag )
                    {
                        s.EnsureRemainingChars( 15 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0052_0054_004E_0049L ) | // "INTR"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0043_0055_0044_004FL ) | // "ODUC"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x004E_004F_0049_0054L ) ) != 0 ) // "TION"
                            s.VerifyEndTagNAME( "INTRODUCTION" );
                        s.m_uXmlCurrentPosition += 14;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- ANNOTATIONS ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "ANNOTATIONS";
                // "<ANNOTATIONS" is twelve characters. After two eight-byte reads, the tail is
                // split into a four-byte read of "ON" and a two-byte read of "S".
                s.EnsureRemainingChars( 13 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0041u && // "A"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x004F_004E_004E_0041L ) | // "ANNO"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0049_0054_0041_0054L ) | // "TATI"
                    ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x004E_004Fu ) | // "ON"
                    ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 11 ) * 2 ) - 0x0053u ) ) == 0 && // "S"
                    s.ValidateEndTagNAME( 12 ) )
                {
                    s.m_uXmlCurrentPosition += 12;
                    bool bScanANNOTATIONSEndTag;
                    xThis.m_ANNOTATIONS = ANNOTATIONS.FromXml( s, out bScanANNOTATIONSEndTag );
                    if ( bScanANNOTATIONSEndTag )
                    {
                        s.EnsureRemainingChars( 14 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x004F_004E_004E_0041L ) | // "ANNO"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0049_0054_0041_0054L ) | // "TATI"
                            ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x004E_004Fu ) | // "ON"
                            ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 12 ) * 2 ) - 0x0053u ) ) != 0 ) // "S"
                            s.VerifyEndTagNAME( "ANNOTATIONS" );
                        s.m_uXmlCurrentPosition += 13;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- RESUME-POSITION ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "RESUME-POSITION";
                // RESUME-POSITION and RUN-MODE share the leading "R", so both blocks rely on the
                // wide reads to separate them. Resume position is tried before run mode, the same
                // order ToXml writes them.
                s.EnsureRemainingChars( 17 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0052u && // "R"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0055_0053_0045_0052L ) | // "RESU"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0050_002D_0045_004DL ) | // "ME-P"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x0054_0049_0053_004FL ) | // "OSIT"
                    ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 13 ) * 2 ) - 0x004F_0049u ) | // "IO"
                    ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 15 ) * 2 ) - 0x004Eu ) ) == 0 && // "N"
                    s.ValidateEndTagNAME( 16 ) )
                {
                    s.m_uXmlCurrentPosition += 16;
                    bool bScanRESUME_POSITIONEndTag;
                    xThis.m_RESUME_POSITION = RESUME_POSITION.FromXml( s, out bScanRESUME_POSITIONEndTag );
                    if ( bScanRESUME_POSITIONEndTag )
                    {
                        s.EnsureRemainingChars( 18 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0055_0053_0045_0052L ) | // "RESU"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0050_002D_0045_004DL ) | // "ME-P"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x0054_0049_0053_004FL ) | // "OSIT"
                            ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 14 ) * 2 ) - 0x004F_0049u ) | // "IO"
                            ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 16 ) * 2 ) - 0x004Eu ) ) != 0 ) // "N"
                            s.VerifyEndTagNAME( "RESUME-POSITION" );
                        s.m_uXmlCurrentPosition += 17;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- RUN-MODE ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "RUN-MODE";
                // Ten characters are "<RUN-MODE" plus one. A match advances nine, and the end tag
                // "</RUN-MODE" moves ten before its ">".
                s.EnsureRemainingChars( 10 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0052u && // "R"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x002D_004E_0055_0052L ) | // "RUN-"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x0045_0044_004F_004DL ) ) == 0 && // "MODE"
                    s.ValidateEndTagNAME( 9 ) )
                {
                    s.m_uXmlCurrentPosition += 9;
                    bool bScanRUN_MODEEndTag;
                    xThis.m_RUN_MODE = RUN_MODE.FromXml( s, out bScanRUN_MODEEndTag );
                    if ( bScanRUN_MODEEndTag )
                    {
                        s.EnsureRemainingChars( 11 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x002D_004E_0055_0052L ) | // "RUN-"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x0045_0044_004F_004DL ) ) != 0 ) // "MODE"
                            s.VerifyEndTagNAME( "RUN-MODE" );
                        s.m_uXmlCurrentPosition += 10;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- TABLE-ENTRYS ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "TABLE-ENTRYS";
                // Like SHORT-NAME-FRAGMENTS and ANNOTATIONS, this child is written by ToXml with a
                // tag name only and no type name; it is read back by
                // LIN_SCHEDULE_TABLETABLE_ENTRYS.FromXml.
                s.EnsureRemainingChars( 14 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0054u && // "T"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x004C_0042_0041_0054L ) | // "TABL"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x004E_0045_002D_0045L ) | // "E-EN"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x0053_0059_0052_0054L ) ) == 0 && // "TRYS"
                    s.ValidateEndTagNAME( 13 ) )
                {
                    s.m_uXmlCurrentPosition += 13;
                    bool bScanTABLE_ENTRYSEndTag;
                    xThis.m_TABLE_ENTRYS = LIN_SCHEDULE_TABLETABLE_ENTRYS.FromXml( s, out bScanTABLE_ENTRYSEndTag );
                    if ( bScanTABLE_ENTRYSEndTag )
                    {
                        s.EnsureRemainingChars( 15 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x004C_0042_0041_0054L ) | // "TABL"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x004E_0045_002D_0045L ) | // "E-EN"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x0053_0059_0052_0054L ) ) != 0 ) // "TRYS"
                            s.VerifyEndTagNAME( "TABLE-ENTRYS" );
                        s.m_uXmlCurrentPosition += 14;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                s.m_uTagHierarchyCount--;

                // -------------------------- VARIATION-POINT ----------------------
                s.SkipWhitespace();
                s.m_uTagHierarchyCount++;
                s.m_sTagBranch[ s.m_uTagHierarchyCount ] = "VARIATION-POINT";
                // VARIATION-POINT is the last child tried. Seventeen characters cover
                // "<VARIATION-POINT" (sixteen) plus one.
                s.EnsureRemainingChars( 17 );
                if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x003Cu && // "<"
                    *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) == 0x0056u && // "V"
                    ( ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 1 ) * 2 ) - 0x0049_0052_0041_0056L ) | // "VARI"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 5 ) * 2 ) - 0x004F_0049_0054_0041L ) | // "ATIO"
                    ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 9 ) * 2 ) - 0x004F_0050_002D_004EL ) | // "N-PO"
                    ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 13 ) * 2 ) - 0x004E_0049u ) | // "IN"
                    ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 15 ) * 2 ) - 0x0054u ) ) == 0 && // "T"
                    s.ValidateEndTagNAME( 16 ) )
                {
                    s.m_uXmlCurrentPosition += 16;
                    bool bScanVARIATION_POINTEndTag;
                    xThis.m_VARIATION_POINT = VARIATION_POINT.FromXml( s, out bScanVARIATION_POINTEndTag );
                    if ( bScanVARIATION_POINTEndTag )
                    {
                        s.EnsureRemainingChars( 18 );
                        if ( ( ( *(uint*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) - 0x002F_003Cu ) | // "</"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 2 ) * 2 ) - 0x0049_0052_0041_0056L ) | // "VARI"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 6 ) * 2 ) - 0x004F_0049_0054_0041L ) | // "ATIO"
                            ( *(long*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 10 ) * 2 ) - 0x004F_0050_002D_004EL ) | // "N-PO"
                            ( *(uint*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 14 ) * 2 ) - 0x004E_0049u ) | // "IN"
                            ( *(ushort*)( s.m_pXml + ( s.m_uXmlCurrentPosition + 16 ) * 2 ) - 0x0054u ) ) != 0 ) // "T"
                            s.VerifyEndTagNAME( "VARIATION-POINT" );
                        s.m_uXmlCurrentPosition += 17;
                        if ( *(ushort*)( s.m_pXml + s.m_uXmlCurrentPosition * 2 ) == 0x3Eu ) // ">"
                            s.m_uXmlCurrentPosition++;
                        else
                            s.ScanEndTagInnerError();
                    }
                }
                // On a normal return, the hierarchy count is back to its value on entry, since
                // each block above increments and decrements it once.
                s.m_uTagHierarchyCount--;

                // Whitespace after the last child is skipped, so the caller sees its end tag at
                // the current position. Anything else left here, such as a child in an unexpected
                // order, is not consumed by this method.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            // In both branches the scanner sits after trailing whitespace. Reading the closing
            // "</LIN-SCHEDULE-TABLE>" is left to the caller when bScanEndTag is true.
            return xThis;
        }
    }
    #endregion
}
