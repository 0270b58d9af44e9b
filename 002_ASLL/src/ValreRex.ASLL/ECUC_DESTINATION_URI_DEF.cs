/*
 * Reads and writes one XML element whose object carries three optional attributes (S, T, UUID) and
 * up to nine child elements in a fixed sequence. Writing goes through ToXml, which calls
 * ToXmlInternal; reading goes through FromXml, which wraps the string in an XmlStreamScanner and
 * calls FromXmlInternal. FromXmlInternal is also the entry point for a parent parser that shares
 * its scanner. That scanner's position, buffer and tag stack (currentTag and tagsAll) are threaded
 * through every nested child parser. Each child step here pushes one stack entry and pops it again
 * before the next step. The writer emits children in the order the reader tests for them, and the
 * reader requires SHORT-NAME whenever the element has content.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_DESTINATION_URI_DEF;
using ValreRex;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ECUC_DESTINATION_URI_DEF : ARIdentifiable
    {
        /// <summary>
        /// Optional SHORT-NAME-FRAGMENTS child. When it is null, ToXmlInternal writes no such
        /// element. The parser leaves it null when the element is absent, because that element has
        /// no else branch and therefore no error when missing.
        /// </summary>
        protected ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional DESTINATION-URI-POLICY child. It is the last element written by ToXmlInternal
        /// and the last one tested by FromXmlInternal; a null value omits it from the output.
        /// </summary>
        protected ECUC_DESTINATION_URI_POLICY m_DESTINATION_URI_POLICY;

        /// <summary>
        /// Plain accessor over m_SHORT_NAME_FRAGMENTS with no validation; assigning null removes
        /// the element from the next serialized output.
        /// </summary>
        public ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Plain accessor over m_DESTINATION_URI_POLICY with no checks; setting null drops the
        /// trailing child element from what ToXmlInternal writes.
        /// </summary>
        public ECUC_DESTINATION_URI_POLICY DESTINATION_URI_POLICY
        {
            get
            {
                return m_DESTINATION_URI_POLICY;
            }
            set
            {
                m_DESTINATION_URI_POLICY = value;
            }
        }

        /// <summary>
        /// Public write entry. It calls VToolbox.INSTANCE.require() before anything is appended,
        /// then writes the whole element through ToXmlInternal. It adds a CRLF only at this level,
        /// so the next text written to sbXml starts on a new line while nested calls to
        /// ToXmlInternal add no trailing newline.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Writes the start tag with any non-null attributes, then each non-null child in a fixed
        /// order, then closes with sTag. sTag names the element on both ends, and sType is the type
        /// the caller expects, which decides whether an xsi:type attribute is written.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate buffer requirement           
            int nBufferNeeded = 5 + sTag.Length + 5
                + ( m_S != null ? m_S.Length * 2 * 4 : 0 ) + 5 
                + ( m_T != null ? m_T.Length * 2 * 4 : 0 ) + 8 
                + ( m_UUID != null ? m_UUID.Length * 2 * 4 : 0 ) + 24 + 12;
            // The estimate covers only the start tag and its attributes: 5 + tag length + 5, then
            // 8 characters (2 * 4) per attribute character, plus fixed amounts for the attribute
            // names and quotes. Example: tag "ECUC-DESTINATION-URI-DEF" (24 characters), S and T
            // null, and a 36-character UUID gives 5+24+5+0+5+0+8+288+24+12 = 371. The factor of 8
            // leaves room for AppendEscapedCharacter to grow a value. Children are not counted;
            // they write through their own ToXml calls.
            sbXml.EnsureBuffer( (uint)nBufferNeeded );

            sbXml.Append( '<' );
            sbXml.Append( sTag );

            // This is an ordinal, case-sensitive string comparison. A caller that passes
            // "ECUC-DESTINATION-URI-DEF" gets no xsi:type, while any other sType, including null,
            // adds the attribute. FromXmlInternal does not read xsi:type back; it skips the
            // attribute as unknown.
            if ( sType != "ECUC-DESTINATION-URI-DEF" )
            {
                sbXml.Append( " xsi:type=\"ECUC-DESTINATION-URI-DEF\"" );
            }
            // Only null suppresses an attribute, so an empty string still produces S="". Values
            // are written through AppendEscapedCharacter rather than appended raw, and the same
            // rule applies to T and UUID below.
            if ( m_S != null ) 
            {
                sbXml.Append( " S=\"" );
                sbXml.AppendEscapedCharacter( m_S );
                sbXml.Append( '\"' );
            }
            if ( m_T != null ) 
            {
                sbXml.Append( " T=\"" );
                sbXml.AppendEscapedCharacter( m_T );
                sbXml.Append( '\"' );
            }
            if ( m_UUID != null ) 
            {
                sbXml.Append( " UUID=\"" );
                sbXml.AppendEscapedCharacter( m_UUID );
                sbXml.Append( '\"' );
            }
            // The start tag is always closed with '>' and a CRLF, never with '/>'. So even an
            // object with no children is written with content, and on reading it takes the
            // bScanEndTag = true path, where SHORT-NAME is required.
            sbXml.Append( '>', '\r', '\n' );

            // Children are written in the same sequence FromXmlInternal tests them: SHORT-NAME,
            // SHORT-NAME-FRAGMENTS, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
            // ANNOTATIONS, DESTINATION-URI-POLICY. The parser only matches them in this order, so
            // moving one of these blocks would produce output its own reader would not consume. A
            // null SHORT-NAME is skipped here, but reading that output back throws
            // MISSING_ELEMENT.
            if ( m_SHORT_NAME != null )
            {
                m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            }
            if ( m_SHORT_NAME_FRAGMENTS != null )
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only and no type
                // argument, unlike the other children, which receive both a tag and a type name.
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            }
            if ( m_LONG_NAME != null )
            {
                m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            }
            if ( m_DESC != null )
            {
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            }
            if ( m_CATEGORY != null )
            {
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            }
            if ( m_ADMIN_DATA != null )
            {
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            }
            if ( m_INTRODUCTION != null )
            {
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            }
            if ( m_ANNOTATIONS != null )
            {
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            }
            // DESTINATION-URI-POLICY goes last, matching the last test in FromXmlInternal; any
            // child added after it must also be added after that test.
            if ( m_DESTINATION_URI_POLICY != null )
            {
                m_DESTINATION_URI_POLICY.ToXml( sbXml, "DESTINATION-URI-POLICY", "ECUC-DESTINATION-URI-POLICY" );
            }

            // The element is closed with the same sTag used for the start tag, so the caller's
            // chosen element name appears on both ends.
            sbXml.EndTag( sTag );
        }

        /// <summary>
        /// Parses a string holding one ECUC-DESTINATION-URI-DEF element. The scanner is built from
        /// the string, the root element name and false. The end-tag flag returned by
        /// FromXmlInternal is discarded here, so nothing after the element's last child is read at
        /// this level.
        /// </summary>
        public static ECUC_DESTINATION_URI_DEF FromXml( string sXml )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The using block disposes the scanner both on a normal return and when parsing
            // throws, for example XmlScanException with DUPLICATE_TAG or MISSING_ELEMENT.
            using(XmlStreamScanner scanner = new XmlStreamScanner(sXml, "ECUC-DESTINATION-URI-DEF", false))
            {
                return FromXmlInternal( scanner, out _ );
            }
        }

        /// <summary>
        /// On entry scanner.pos must sit just past the element name, at its attributes; the child
        /// blocks below advance pos past the name for exactly this reason. The method returns a new
        /// object. bScanEndTag tells the caller whether it must still read the closing tag: it is
        /// true after a plain '&gt;' and otherwise takes the result of ScanSlashEndOfElement. After
        /// the children, pos rests after trailing whitespace, where the caller checks for the
        /// closing tag.
        /// </summary>
        internal unsafe static ECUC_DESTINATION_URI_DEF FromXmlInternal( XmlStreamScanner scanner, out bool bScanEndTag )
        {
            ECUC_DESTINATION_URI_DEF obj = new ECUC_DESTINATION_URI_DEF();

            // The three flags guard against repeated attributes: bParseShortNameComplete guards S,
            // bParseShortNameFragmentsComplete guards T and bParseUuidComplete guards UUID. A
            // second S, T or UUID in the same start tag throws DUPLICATE_TAG.
            bool bParseShortNameComplete = false;
            bool bParseShortNameFragmentsComplete = false;
            bool bParseUuidComplete = false;

            // Attribute loop. Each pass skips whitespace, then tests S, T and UUID in turn. A
            // matched attribute has its value read and starts the next pass with continue. The
            // loop stops only at '>' or '/>', and any other attribute is handed to
            // SkipUnknownAttribute.
            while (true)
            {
                scanner.SkipWhiteSpace();

                // Five characters is the longest lookahead in this loop: the UUID test reads pos
                // through pos + 4.
                scanner.EnsureBuffer( 5 );

                // p_strParentTag is set to the attribute name about to be tested before each
                // check, and it is set back to null once the loop ends.
                scanner.p_strParentTag = "S";

                // The name must be followed directly by '='. "S=" matches here, while "S =" or a
                // longer name such as "SX=" fails this test and, unless the T or UUID test
                // matches, reaches SkipUnknownAttribute.
                if ( scanner.scanner[scanner.pos] == (char)0x53 /* 'S' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x3d /* '=' */ )
                {
                    // pos moves past "S=" before the duplicate check, so the exception is raised
                    // with the scanner already past the name. ScanAttributeValue then reads the
                    // quoted value from the new position.
                    scanner.pos += 2;
                    if ( bParseShortNameComplete )
                    {
                        throw new XmlScanException( Error.DUPLICATE_TAG, "S", scanner.m_strAll );
                    }
                    obj.m_S = scanner.ScanAttributeValue();
                    bParseShortNameComplete = true;
                    continue;
                }

                scanner.p_strParentTag = "T";

                // T follows the same rule as S: a single letter immediately followed by '='. It is
                // guarded by bParseShortNameFragmentsComplete.
                if ( scanner.scanner[scanner.pos] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x3d /* '=' */ )
                {
                    scanner.pos += 2;
                    if ( bParseShortNameFragmentsComplete )
                    {
                        throw new XmlScanException( Error.DUPLICATE_TAG, "T", scanner.m_strAll );
                    }
                    obj.m_T = scanner.ScanAttributeValue();
                    bParseShortNameFragmentsComplete = true;
                    continue;
                }

                scanner.p_strParentTag = "UUID";

                // All four letters and the '=' are compared case-sensitively, so "uuid=" or
                // "Uuid=" is not taken as UUID and falls through to SkipUnknownAttribute.
                if ( scanner.scanner[scanner.pos] == (char)0x55 /* 'U' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x55 /* 'U' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x44 /* 'D' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x3d /* '=' */ 
                    )
                {
                    // The skip of 5 equals the length of "UUID=", leaving pos at the start of the
                    // quoted value for ScanAttributeValue.
                    scanner.pos += 5;
                    if ( bParseUuidComplete )
                    {
                        throw new XmlScanException( Error.DUPLICATE_TAG, "UUID", scanner.m_strAll );
                    }
                    obj.m_UUID = scanner.ScanAttributeValue();
                    bParseUuidComplete = true;
                    continue;
                }

                // && binds tighter than ||, so the test reads as '>' on its own, or '/' followed
                // by '>'. A '/' followed by anything else does not end the loop and goes to
                // SkipUnknownAttribute.
                if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */
                    || scanner.scanner[scanner.pos] == (char)0x2f /* '/' */ && scanner.scanner[scanner.pos + 1] == (char)0x3e /* '>' */ )
                {
                    break;
                }

                // Every other attribute is skipped rather than rejected. This includes xsi:type,
                // which ToXmlInternal writes when sType differs, and any attribute whose name is
                // only a prefix match.
                scanner.SkipUnknownAttribute();
            }

            // Clearing p_strParentTag here means no attribute name stays set while child elements
            // are read.
            scanner.p_strParentTag = null;

            // The default of true covers a start tag ending in '>': content follows, and the
            // caller has to read this element's closing tag.
            bScanEndTag = true;
            if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
            {
                scanner.pos += 1;
            }
            else
            {
                // When the loop stopped on '/>', pos is at the '/'. ScanSlashEndOfElement both
                // consumes that ending and supplies the flag. A false result skips all child
                // scanning and is passed back to the caller unchanged.
                bScanEndTag = scanner.ScanSlashEndOfElement();
            }

            if ( bScanEndTag )
            {
                // Children are tested in a fixed order. Each step increments currentTag, writes
                // the expected name into tagsAll, tests, and decrements currentTag before
                // whitespace is skipped for the next step. So the stack depth is back to its entry
                // value between children, and a missing decrement would leave one extra entry per
                // child.
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "SHORT-NAME";
                // The buffer check is the name's length plus two: 10 + 2 = 12 for SHORT-NAME,
                // which covers "<SHORT-NAME" (11 characters) and one more. Every opening test
                // below follows the same sum, for example 22 + 2 = 24 for DESTINATION-URI-POLICY.
                scanner.EnsureBuffer( 12 );

                // "<SHORT-NAME" is also the first 11 characters of "<SHORT-NAME-FRAGMENTS", so the
                // character comparison alone accepts both. Here the outcome rests on
                // ParentTagMap(11), which receives the offset just past the compared name.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x53 /* 'S' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x48 /* 'H' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x52 /* 'R' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x4d /* 'M' */
                    && scanner.scanner[scanner.pos + 10] == (char)0x45 /* 'E' */
                    && scanner.ParentTagMap( 11 )
                    )
                {
                    // Advancing by 11 skips "<SHORT-NAME" and leaves pos at the child's
                    // attributes, the same entry position this method itself expects.
                    scanner.pos += 11;
                    // The child parser fills m_SHORT_NAME and reports whether a closing tag
                    // follows. When bScanEndTag1 is false the child was self-closed, and no
                    // "</SHORT-NAME" is looked for.
                    obj.m_SHORT_NAME = IDENTIFIER.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // The closing check needs the name's length plus three: 10 + 3 = 13, which
                        // is "</SHORT-NAME" (12 characters) plus the character after it that is
                        // tested for '>'. A mismatch calls ReportUnexpectedTagError with the
                        // expected name.
                        scanner.EnsureBuffer( 13 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x53 /* 'S' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x48 /* 'H' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x52 /* 'R' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x4d /* 'M' */
                            || scanner.scanner[scanner.pos + 11] != (char)0x45 /* 'E' */ )
                        {
                            scanner.ReportUnexpectedTagError( "SHORT-NAME" );
                        }
                        // After the 12 characters of "</SHORT-NAME", a '>' is consumed directly.
                        // Any other character at that spot is left for ScanEndOfElement to handle.
                        scanner.pos += 12;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence throws. For example, content
                    // starting with "<LONG-NAME" fails here with MISSING_ELEMENT, even though
                    // LONG-NAME would be accepted after a SHORT-NAME.
                    throw new XmlScanException( Error.MISSING_ELEMENT, "SHORT-NAME", scanner.m_strAll );
                }
                         
                // Popping the SHORT-NAME entry before the next push keeps SHORT-NAME-FRAGMENTS at
                // the same stack depth.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "SHORT-NAME-FRAGMENTS";
                // 20 + 2 = 22 characters: "<SHORT-NAME-FRAGMENTS" is 21, plus one more.
                scanner.EnsureBuffer( 22 );

                // This child is optional and has no else branch. If it is absent, pos is unchanged
                // and the LONG-NAME test runs at the same spot.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x53 /* 'S' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x48 /* 'H' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x52 /* 'R' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x4d /* 'M' */
                    && scanner.scanner[scanner.pos + 10] == (char)0x45 /* 'E' */
                    && scanner.scanner[scanner.pos + 11] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 12] == (char)0x46 /* 'F' */
                    && scanner.scanner[scanner.pos + 13] == (char)0x52 /* 'R' */
                    && scanner.scanner[scanner.pos + 14] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 15] == (char)0x47 /* 'G' */
                    && scanner.scanner[scanner.pos + 16] == (char)0x4d /* 'M' */
                    && scanner.scanner[scanner.pos + 17] == (char)0x45 /* 'E' */
                    && scanner.scanner[scanner.pos + 18] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 19] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 20] == (char)0x53 /* 'S' */
                    && scanner.ParentTagMap( 21 )
                    )
                {
                    // The skip of 21 covers "<SHORT-NAME-FRAGMENTS" and lands on the child's
                    // attributes.
                    scanner.pos += 21;
                    // bScanEndTag1 is scoped to this block, so each child block declares its own
                    // flag without clashing with the others.
                    obj.m_SHORT_NAME_FRAGMENTS = ECUC_DESTINATION_URI_DEFSHORT_NAME_FRAGMENTS.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 23 = "</SHORT-NAME-FRAGMENTS" (22 characters) plus the character checked
                        // for '>'.
                        scanner.EnsureBuffer( 23 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x53 /* 'S' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x48 /* 'H' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x52 /* 'R' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x4d /* 'M' */
                            || scanner.scanner[scanner.pos + 11] != (char)0x45 /* 'E' */
                            || scanner.scanner[scanner.pos + 12] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 13] != (char)0x46 /* 'F' */
                            || scanner.scanner[scanner.pos + 14] != (char)0x52 /* 'R' */
                            || scanner.scanner[scanner.pos + 15] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 16] != (char)0x47 /* 'G' */
                            || scanner.scanner[scanner.pos + 17] != (char)0x4d /* 'M' */
                            || scanner.scanner[scanner.pos + 18] != (char)0x45 /* 'E' */
                            || scanner.scanner[scanner.pos + 19] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 20] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 21] != (char)0x53 /* 'S' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "SHORT-NAME-FRAGMENTS" );
                        }
                        // Past the closing name, a '>' is taken directly; anything else there goes
                        // to ScanEndOfElement, as with SHORT-NAME.
                        scanner.pos += 22;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the SHORT-NAME-FRAGMENTS entry, then skip whitespace so the LONG-NAME test
                // starts at the next '<'.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "LONG-NAME";
                // 9 + 2 = 11: "<LONG-NAME" is 10 characters, plus one.
                scanner.EnsureBuffer( 11 );

                // LONG-NAME is optional; if it does not match here, pos stays put and the DESC
                // test runs at the same spot.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x4c /* 'L' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x47 /* 'G' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x4d /* 'M' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x45 /* 'E' */
                    && scanner.ParentTagMap( 10 )
                    )
                {
                    scanner.pos += 10;
                    // The child is read into m_LONG_NAME as a MULTILANGUAGE_LONG_NAME, the same
                    // type name ToXmlInternal passes when writing it.
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 12 = "</LONG-NAME" (11 characters) plus the character checked for '>'.
                        scanner.EnsureBuffer( 12 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x4c /* 'L' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x47 /* 'G' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x4d /* 'M' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x45 /* 'E' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "LONG-NAME" );
                        }
                        // Advance by 11 past "</LONG-NAME", then take '>' or defer to
                        // ScanEndOfElement.
                        scanner.pos += 11;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the LONG-NAME entry and skip whitespace before DESC.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "DESC";
                // 4 + 2 = 6: "<DESC" is 5 characters, plus one.
                scanner.EnsureBuffer( 6 );

                // DESC is optional. Because the elements are tested in sequence, a DESC that
                // appears before LONG-NAME is not matched by the LONG-NAME test and is picked up
                // here.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x44 /* 'D' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x45 /* 'E' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x53 /* 'S' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x43 /* 'C' */
                    && scanner.ParentTagMap( 5 )
                    )
                {
                    scanner.pos += 5;
                    // The child is read as a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type
                    // name used on output.
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 7 = "</DESC" (6 characters) plus the character checked for '>'.
                        scanner.EnsureBuffer( 7 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x44 /* 'D' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x45 /* 'E' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x53 /* 'S' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x43 /* 'C' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "DESC" );
                        }
                        scanner.pos += 6;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the DESC entry and skip whitespace before CATEGORY.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "CATEGORY";
                // 8 + 2 = 10: "<CATEGORY" is 9 characters, plus one.
                scanner.EnsureBuffer( 10 );

                // CATEGORY is optional; with no match, pos is unchanged for the ADMIN-DATA test.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x43 /* 'C' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x45 /* 'E' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x47 /* 'G' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x52 /* 'R' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x59 /* 'Y' */
                    && scanner.ParentTagMap( 9 )
                    )
                {
                    scanner.pos += 9;
                    // Read as CATEGORY_STRING, the type name ToXmlInternal writes for this child.
                    obj.m_CATEGORY = CATEGORY_STRING.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 11 = "</CATEGORY" (10 characters) plus the character checked for '>'.
                        scanner.EnsureBuffer( 11 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x43 /* 'C' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x45 /* 'E' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x47 /* 'G' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x52 /* 'R' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x59 /* 'Y' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "CATEGORY" );
                        }
                        scanner.pos += 10;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the CATEGORY entry and skip whitespace before ADMIN-DATA.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "ADMIN-DATA";
                // 10 + 2 = 12: "<ADMIN-DATA" is 11 characters, plus one.
                scanner.EnsureBuffer( 12 );

                // ADMIN-DATA is optional; with no match, pos is unchanged for the INTRODUCTION
                // test.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x44 /* 'D' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x4d /* 'M' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x44 /* 'D' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 10] == (char)0x41 /* 'A' */
                    && scanner.ParentTagMap( 11 )
                    )
                {
                    scanner.pos += 11;
                    // The child parser is called through the fully qualified type name
                    // ValreRex.ASLL.ADMIN_DATA, and its result lands in m_ADMIN_DATA.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 13 = "</ADMIN-DATA" (12 characters) plus the character checked for '>'.
                        scanner.EnsureBuffer( 13 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x44 /* 'D' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x4d /* 'M' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x44 /* 'D' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 11] != (char)0x41 /* 'A' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "ADMIN-DATA" );
                        }
                        scanner.pos += 12;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the ADMIN-DATA entry and skip whitespace before INTRODUCTION.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "INTRODUCTION";
                // 12 + 2 = 14: "<INTRODUCTION" is 13 characters, plus one.
                scanner.EnsureBuffer( 14 );

                // INTRODUCTION is optional; with no match, pos is unchanged for the ANNOTATIONS
                // test.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x52 /* 'R' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x44 /* 'D' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x55 /* 'U' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x43 /* 'C' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 10] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 11] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 12] == (char)0x4e /* 'N' */
                    && scanner.ParentTagMap( 13 )
                    )
                {
                    scanner.pos += 13;
                    // Read as DOCUMENTATION_BLOCK, the type name ToXmlInternal passes for this
                    // child.
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 15 = "</INTRODUCTION" (14 characters) plus the character checked for
                        // '>'.
                        scanner.EnsureBuffer( 15 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x52 /* 'R' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x44 /* 'D' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x55 /* 'U' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x43 /* 'C' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 11] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 12] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 13] != (char)0x4e /* 'N' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "INTRODUCTION" );
                        }
                        scanner.pos += 14;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the INTRODUCTION entry and skip whitespace before ANNOTATIONS.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "ANNOTATIONS";
                // 11 + 2 = 13: "<ANNOTATIONS" is 12 characters, plus one.
                scanner.EnsureBuffer( 13 );

                // ANNOTATIONS is optional; with no match, pos is unchanged for the
                // DESTINATION-URI-POLICY test.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 10] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 11] == (char)0x53 /* 'S' */
                    && scanner.ParentTagMap( 12 )
                    )
                {
                    scanner.pos += 12;
                    // The child parser is called through the fully qualified
                    // ValreRex.ASLL.ANNOTATIONS type, and its result lands in m_ANNOTATIONS.
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 14 = "</ANNOTATIONS" (13 characters) plus the character checked for '>'.
                        scanner.EnsureBuffer( 14 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 11] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 12] != (char)0x53 /* 'S' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "ANNOTATIONS" );
                        }
                        scanner.pos += 13;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // Pop the ANNOTATIONS entry and skip whitespace before the last child.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();

                scanner.currentTag++;
                scanner.tagsAll[scanner.currentTag] = "DESTINATION-URI-POLICY";
                // 22 + 2 = 24: "<DESTINATION-URI-POLICY" is 23 characters, plus one. This is the
                // largest lookahead among the opening tests.
                scanner.EnsureBuffer( 24 );

                // DESTINATION-URI-POLICY is the last optional child tested; with no match, pos is
                // left where it is.
                if ( scanner.scanner[scanner.pos] == (char)0x3c /* '<' */
                    && scanner.scanner[scanner.pos + 1] == (char)0x44 /* 'D' */
                    && scanner.scanner[scanner.pos + 2] == (char)0x45 /* 'E' */
                    && scanner.scanner[scanner.pos + 3] == (char)0x53 /* 'S' */
                    && scanner.scanner[scanner.pos + 4] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 5] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 6] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 7] == (char)0x41 /* 'A' */
                    && scanner.scanner[scanner.pos + 8] == (char)0x54 /* 'T' */
                    && scanner.scanner[scanner.pos + 9] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 10] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 11] == (char)0x4e /* 'N' */
                    && scanner.scanner[scanner.pos + 12] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 13] == (char)0x55 /* 'U' */
                    && scanner.scanner[scanner.pos + 14] == (char)0x52 /* 'R' */
                    && scanner.scanner[scanner.pos + 15] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 16] == (char)0x2d /* '-' */
                    && scanner.scanner[scanner.pos + 17] == (char)0x50 /* 'P' */
                    && scanner.scanner[scanner.pos + 18] == (char)0x4f /* 'O' */
                    && scanner.scanner[scanner.pos + 19] == (char)0x4c /* 'L' */
                    && scanner.scanner[scanner.pos + 20] == (char)0x49 /* 'I' */
                    && scanner.scanner[scanner.pos + 21] == (char)0x43 /* 'C' */
                    && scanner.scanner[scanner.pos + 22] == (char)0x59 /* 'Y' */
                    && scanner.ParentTagMap( 23 )
                    )
                {
                    scanner.pos += 23;
                    // The child is read as ECUC_DESTINATION_URI_POLICY into
                    // m_DESTINATION_URI_POLICY, which backs the DESTINATION_URI_POLICY property.
                    obj.m_DESTINATION_URI_POLICY = ECUC_DESTINATION_URI_POLICY.FromXmlInternal( scanner, out bool bScanEndTag1 );
                    if ( bScanEndTag1 )
                    {
                        // 25 = "</DESTINATION-URI-POLICY" (24 characters) plus the character
                        // checked for '>'.
                        scanner.EnsureBuffer( 25 );
                        if ( scanner.scanner[scanner.pos] != (char)0x3c /* '<' */
                            || scanner.scanner[scanner.pos + 1] != (char)0x2f /* '/' */
                            || scanner.scanner[scanner.pos + 2] != (char)0x44 /* 'D' */
                            || scanner.scanner[scanner.pos + 3] != (char)0x45 /* 'E' */
                            || scanner.scanner[scanner.pos + 4] != (char)0x53 /* 'S' */
                            || scanner.scanner[scanner.pos + 5] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 6] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 7] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 8] != (char)0x41 /* 'A' */
                            || scanner.scanner[scanner.pos + 9] != (char)0x54 /* 'T' */
                            || scanner.scanner[scanner.pos + 10] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 11] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 12] != (char)0x4e /* 'N' */
                            || scanner.scanner[scanner.pos + 13] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 14] != (char)0x55 /* 'U' */
                            || scanner.scanner[scanner.pos + 15] != (char)0x52 /* 'R' */
                            || scanner.scanner[scanner.pos + 16] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 17] != (char)0x2d /* '-' */
                            || scanner.scanner[scanner.pos + 18] != (char)0x50 /* 'P' */
                            || scanner.scanner[scanner.pos + 19] != (char)0x4f /* 'O' */
                            || scanner.scanner[scanner.pos + 20] != (char)0x4c /* 'L' */
                            || scanner.scanner[scanner.pos + 21] != (char)0x49 /* 'I' */
                            || scanner.scanner[scanner.pos + 22] != (char)0x43 /* 'C' */
                            || scanner.scanner[scanner.pos + 23] != (char)0x59 /* 'Y' */
                            )
                        {
                            scanner.ReportUnexpectedTagError( "DESTINATION-URI-POLICY" );
                        }
                        scanner.pos += 24;
                        if ( scanner.scanner[scanner.pos] == (char)0x3e /* '>' */ )
                        {
                            scanner.pos += 1;
                        }
                        else
                        {
                            scanner.ScanEndOfElement();
                        }
                    }
                }

                // After the last pop, whitespace is skipped so pos rests at whatever follows,
                // which the caller checks as this element's closing tag. An element that appears
                // out of sequence, for example DESC after CATEGORY, is not matched by any test
                // above and is still at pos when the method returns.
                scanner.currentTag--;
                scanner.SkipWhiteSpace();
            }
            else
            {
                // Path for an element ended with '/>' where ScanSlashEndOfElement returned false.
                // No children are read, every child field stays null including SHORT-NAME, and
                // MISSING_ELEMENT is not raised in this form.
                scanner.SkipWhiteSpace();
            }
            
            // The returned object holds only what was matched: attributes that were absent and
            // children that were skipped stay null.
            return obj;
        }
    }
    
}
