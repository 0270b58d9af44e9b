/*
 * Reads and writes the RESOURCE-GROUP XML element. ToXml writes a start tag with optional S, T and
 * UUID attributes, then the child elements in a fixed order. FromXml wraps a string in a streaming
 * scanner and lets ScanXmlFields rebuild an instance. ScanXmlFields is also used when a parent
 * scan has already moved past the element's name. It reads the attributes, then looks for each
 * child in the same order ToXmlWorker writes them, and hands each child's content to that child
 * type's own ScanXmlFields. A field left null is not written, and a child element that is absent
 * leaves its field null.
 */
using XmlScannerBound = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RESOURCE_GROUP;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RESOURCE_GROUP : ARIdentifiable
    {
        /// <summary>
        /// Null means the SHORT-NAME-FRAGMENTS child is absent: ToXmlWorker skips it, and
        /// ScanXmlFields leaves it null when the element is missing.
        /// </summary>
        protected RESOURCE_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written as CPU-USAGE with type POSITIVE-INTEGER, after ANNOTATIONS; null leaves the
        /// element out.
        /// </summary>
        protected POSITIVE_INTEGER m_CPU_USAGE;
        /// <summary>
        /// Written as MEM-USAGE with type POSITIVE-INTEGER, as the last child; null leaves the
        /// element out.
        /// </summary>
        protected POSITIVE_INTEGER m_MEM_USAGE;

        /// <summary>
        /// Plain accessor with no checks; assigning null removes the element from the next ToXml
        /// output.
        /// </summary>
        public RESOURCE_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public POSITIVE_INTEGER CPU_USAGE
        {
            get
            {
                return m_CPU_USAGE;
            }
            set
            {
                m_CPU_USAGE = value;
            }
        }
        public POSITIVE_INTEGER MEM_USAGE
        {
            get
            {
                return m_MEM_USAGE;
            }
            set
            {
                m_MEM_USAGE = value;
            }
        }

        /// <summary>
        /// Public entry for writing. It calls require() before any output and adds a CRLF after the
        /// closing tag. ToXmlWorker does neither, so internal callers that embed this element
        /// control their own line breaks.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlWorker(sbXml, sTag, sType);
            sbXml.WriteString( "\r\n" );
        }

        /// <summary>
        /// Writes the start tag, the attributes that are set and each non-null child, then the end
        /// tag. The child order here must stay in step with the order ScanXmlFields expects, or the
        /// output will not read back.
        /// </summary>
        internal void ToXmlWorker(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size: fixed overheads for the brackets and attribute
            // names, plus eight units per attribute character. Example: tag "RESOURCE-GROUP" (14
            // chars), S and T null, UUID of 3 chars gives 5+14+5+0+5+0+8+24+14+12 = 87.
            int iStringLength =
                5 + sTag.Length +
                5 + ( null == m_S ? 0 : 8 * m_S.Length ) +
                5 + ( null == m_T ? 0 : 8 * m_T.Length ) +
                8 + ( null == m_UUID ? 0 : 8 * m_UUID.Length ) +
                14 + 12;
            // The estimate covers the start tag and its attributes only; child elements ensure
            // their own space when they write.
            sbXml.EnsureCapacity( (uint)iStringLength );
            sbXml.WriteChar( '<' );
            sbXml.WriteString( sTag );
            // The xsi:type attribute is added only when the caller's declared type differs, so a
            // RESOURCE-GROUP written where that type is expected carries no type attribute.
            if ( "RESOURCE-GROUP" != sType )
            {
                sbXml.WriteString( " xsi:type=\"RESOURCE-GROUP\"" );
            }

            if ( null != m_S )
            {
                sbXml.WriteString( " S=\"" );
                // Attribute values go through WriteSafe, while the tag and attribute names are
                // written as they are.
                sbXml.WriteSafe( m_S );
                sbXml.WriteChar( '"' );

            }

            if ( null != m_T )
            {
                sbXml.WriteString( " T=\"" );
                sbXml.WriteSafe( m_T );
                sbXml.WriteChar( '"' );

            }

            if ( null != m_UUID )
            {
                sbXml.WriteString( " UUID=\"" );
                sbXml.WriteSafe( m_UUID );
                sbXml.WriteChar( '"' );

            }

            // Closes the start tag even when every child is null, so an empty group is written as
            // an open and close tag pair, never as a self-closing tag.
            sbXml.WriteString( ">\r\n" );

            if ( null != m_SHORT_NAME )
            {
                // SHORT-NAME comes first because ScanXmlFields requires it as the first child and
                // throws if it is missing.
                m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" );
            }

            if ( null != m_SHORT_NAME_FRAGMENTS )
            {
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            }

            if ( null != m_LONG_NAME )
            {
                m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" );
            }

            if ( null != m_DESC )
            {
                m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" );
            }

            if ( null != m_CATEGORY )
            {
                m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" );
            }

            if ( null != m_ADMIN_DATA )
            {
                m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" );
            }

            if ( null != m_INTRODUCTION )
            {
                m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" );
            }

            if ( null != m_ANNOTATIONS )
            {
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            }

            if ( null != m_CPU_USAGE )
            {
                m_CPU_USAGE.ToXml( sbXml, "CPU-USAGE", "POSITIVE-INTEGER" );
            }

            if ( null != m_MEM_USAGE )
            {
                m_MEM_USAGE.ToXml( sbXml, "MEM-USAGE", "POSITIVE-INTEGER" );
            }


            // Closes the element with the same tag name the caller passed in. That name can differ
            // from RESOURCE-GROUP when the element is embedded under another tag.
            sbXml.WriteEndTag( sTag );
        }
        /// <summary>
        /// Builds the scanner over the whole string and disposes it on exit. The bScanEndTag result
        /// is not used because nothing outside this element remains to be scanned.
        /// </summary>
        public static RESOURCE_GROUP FromXml( string sXml )
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (var s = new XmlScannerBound(sXml, "RESOURCE-GROUP", false))
            {
                bool bScanEndTag;
                return ScanXmlFields(s,out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, where the attributes begin. It
        /// returns a new instance and sets bScanEndTag to tell the caller whether a closing tag
        /// still has to be consumed. The method uses the same rule when it calls each child's
        /// ScanXmlFields and checks bFound.
        /// </summary>
        internal static unsafe RESOURCE_GROUP ScanXmlFields( XmlScannerBound s, out bool bScanEndTag )
        {
            RESOURCE_GROUP v = new RESOURCE_GROUP();
            // These flags record which attributes have been read, so a second occurrence of S, T
            // or UUID is rejected rather than overwriting the first.
            bool bCopyS = false;
            bool bCopyT = false;
            bool bCopyUUID = false;

            while ( true )
            { // find next interesting character.
                s.EnsureMaxSpacesCommentsPIs();
                // Five characters of lookahead cover the longest attribute test below, which reads
                // up to Pos+4 for UUID and its '='.
                s.EnsureAheadChars( 5U );
                // ExpectationDescription is set before each test so any exception thrown in that
                // branch names the attribute involved.
                s.ExpectationDescription = "S";
                if ( 'S' == s.Chars[ s.Pos ] && '=' == s.Chars[ s.Pos + 1 ] )
                { // found optional attribute S
                    s.Pos += 2;
                    if ( bCopyS )
                    {
                        throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE, s.ExpectationDescription, s.Resource );
                    }
                    else
                    {
                        v.m_S = s.CopyAttributeValue();
                        bCopyS = true;
                    }
                }
                else
                {
                    s.ExpectationDescription = "T";
                    if ( 'T' == s.Chars[ s.Pos ] && '=' == s.Chars[ s.Pos + 1 ] )
                    { // found optional attribute T
                        s.Pos += 2;
                        if ( bCopyT )
                        {
                            throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE, s.ExpectationDescription, s.Resource );
                        }
                        else
                        {
                            v.m_T = s.CopyAttributeValue();
                            bCopyT = true;
                        }
                    }
                    else
                    {
                        s.ExpectationDescription = "UUID";
                        // The single-character test on 'U' is a cheap first check before the wider
                        // GetLong comparison; '=' must follow at Pos+4, and Pos then moves past
                        // all five characters.
                        if ( 'U' == s.Chars[ s.Pos ] && 0x0044004900550055L == s.GetLong( s.Pos ) && '=' == s.Chars[ s.Pos + 4 ] )
                        { // found optional attribute UUID
                            s.Pos += 5;
                            if ( bCopyUUID )
                            {
                                throw new XmlScanException( Error.DUPLICATE_ATTRIBUTE, s.ExpectationDescription, s.Resource );
                            }
                            else
                            {
                                v.m_UUID = s.CopyAttributeValue();
                                bCopyUUID = true;
                            }
                        }
                        else
                        {
                            // The attribute loop ends only at '>' or "/>". Every other attribute
                            // name is passed to SkipAttribute, so unknown attributes are ignored
                            // instead of raising an error.
                            if ( '>' == s.Chars[ s.Pos ] ||
                                ( '/' == s.Chars[ s.Pos ] && '>' == s.Chars[ s.Pos + 1 ] ) )
                            { // met end of start tag
                                break; // get out of loop.
                            }
                            else
                            {
                                s.SkipAttribute();
                            }
                        }
                    }
                }
            }
            // Cleared so later errors do not report a stale attribute name.
            s.ExpectationDescription = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise the tag ended with "/>", and
            // SkipGtToEndTag decides bScanEndTag; when that is false, no children are scanned and
            // no closing tag is expected.
            if ('>' == s.Chars[ s.Pos ] )
            {
                ++s.Pos;
            }
            else
            {
                bScanEndTag = s.SkipGtToEndTag();
            }
            if (bScanEndTag)
            { // Look ahead for SHORT-NAME, if any.
                s.EnsureMaxSpacesCommentsPIs();
                // Each child lookup pushes the expected element name onto the scanner's XmlStack
                // while that child is scanned, and pops it before the next lookup, so the stack
                // depth is unchanged between children.
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "SHORT-NAME";
                // Twelve characters cover '<', the ten-character name and the one character after
                // it that ChLessThanEqAtPosPlus(11) examines.
                s.EnsureAheadChars( 12U );

                // Single-character tests and GetLong comparisons must all pass. The GetLong
                // offsets step by four, so each one compares a run of four characters at once. The
                // test at Pos+11 runs on the character right after the name.
                if ( '<' == s.Chars[ s.Pos ] && 'S' == s.Chars[ s.Pos + 1 ] && 0x0052004F00480053L == s.GetLong( s.Pos + 1 ) && 0x0041004E002D0054L == s.GetLong( s.Pos + 5 ) && 'M' == s.Chars[ s.Pos + 9 ] && 'E' == s.Chars[ s.Pos + 10 ] && s.ChLessThanEqAtPosPlus( 11U ) )
                {
                    // Moves past '<' and the ten characters of SHORT-NAME (1+10=11), leaving the
                    // child scanner at its attributes.
                    s.Pos += 11U;
                    bool bFoundV;
                    v.m_SHORT_NAME = IDENTIFIER.ScanXmlFields( s, out bFoundV);
                    if (bFoundV)
                    {
                        // Thirteen characters cover "</", the ten-character name and the next
                        // character at Pos+12.
                        s.EnsureAheadChars(13U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x0052004F00480053L == s.GetLong( s.Pos + 2 ) && 0x0041004E002D0054L == s.GetLong( s.Pos + 6 ) && 'M' == s.Chars[ s.Pos + 10 ] && 'E' == s.Chars[ s.Pos + 11 ] ) )
                        {
                            // Called only when the expected closing tag is not found; Pos is
                            // advanced by 12 after this call just as on a match.
                            s.WantEndTag( "SHORT-NAME" );
                        }
                        s.Pos += 12U;
                        // After the closing name, either '>' comes at once or SkipSpacesToGt moves
                        // past the whitespace before it.
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                else
                {
                    // SHORT-NAME is the one required child: if the next element is anything else,
                    // scanning stops with UNEXPECTED_ELEMENT. All later children are optional and
                    // are simply skipped when absent.
                    throw new XmlScanException( Error.UNEXPECTED_ELEMENT, "SHORT-NAME", s.Resource );
                }
                s.XmlStackIndex--;

                // Look ahead for SHORT-NAME-FRAGMENTS, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters cover '<', the twenty-character name SHORT-NAME-FRAGMENTS
                // and the following character tested at Pos+21.
                s.EnsureAheadChars( 22U );

                if ( '<' == s.Chars[ s.Pos ] && 'S' == s.Chars[ s.Pos + 1 ] && 0x0052004F00480053L == s.GetLong( s.Pos + 1 ) && 0x0041004E002D0054L == s.GetLong( s.Pos + 5 ) && 0x0046002D0045004DL == s.GetLong( s.Pos + 9 ) && 0x004D004700410052L == s.GetLong( s.Pos + 13 ) && 0x00530054004E0045L == s.GetLong( s.Pos + 17 ) && s.ChLessThanEqAtPosPlus( 21U ) )
                {
                    // 1+20=21 moves past '<' and the full name.
                    s.Pos += 21U;
                    bool bFoundD;
                    v.m_SHORT_NAME_FRAGMENTS = RESOURCE_GROUPSHORT_NAME_FRAGMENTS.ScanXmlFields( s, out bFoundD);
                    if (bFoundD)
                    {
                        s.EnsureAheadChars(23U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x0052004F00480053L == s.GetLong( s.Pos + 2 ) && 0x0041004E002D0054L == s.GetLong( s.Pos + 6 ) && 0x0046002D0045004DL == s.GetLong( s.Pos + 10 ) && 0x004D004700410052L == s.GetLong( s.Pos + 14 ) && 0x00530054004E0045L == s.GetLong( s.Pos + 18 ) ) )
                        {
                            s.WantEndTag( "SHORT-NAME-FRAGMENTS" );
                        }
                        // 22 covers "</" and the twenty-character name before the '>' check.
                        s.Pos += 22U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for LONG-NAME, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "LONG-NAME";
                // Eleven characters cover '<', the nine-character name and the following character
                // tested at Pos+10.
                s.EnsureAheadChars( 11U );

                if ( '<' == s.Chars[ s.Pos ] && 'L' == s.Chars[ s.Pos + 1 ] && 0x0047004E004F004CL == s.GetLong( s.Pos + 1 ) && 0x004D0041004E002DL == s.GetLong( s.Pos + 5 ) && 'E' == s.Chars[ s.Pos + 9 ] && s.ChLessThanEqAtPosPlus( 10U ) )
                {
                    // 1+9=10 moves past '<' and LONG-NAME.
                    s.Pos += 10U;
                    bool bFoundL;
                    v.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXmlFields( s, out bFoundL);
                    if (bFoundL)
                    {
                        s.EnsureAheadChars(12U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x0047004E004F004CL == s.GetLong( s.Pos + 2 ) && 0x004D0041004E002DL == s.GetLong( s.Pos + 6 ) && 'E' == s.Chars[ s.Pos + 10 ] ) )
                        {
                            s.WantEndTag( "LONG-NAME" );
                        }
                        s.Pos += 11U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for DESC, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "DESC";
                s.EnsureAheadChars( 6U );

                // DESC is short enough that one GetLong after the 'D' check covers the name; the
                // character after it is tested at Pos+5.
                if ( '<' == s.Chars[ s.Pos ] && 'D' == s.Chars[ s.Pos + 1 ] && 0x0043005300450044L == s.GetLong( s.Pos + 1 ) && s.ChLessThanEqAtPosPlus( 5U ) )
                {
                    // 1+4=5 moves past '<' and DESC.
                    s.Pos += 5U;
                    bool bFoundD;
                    v.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXmlFields( s, out bFoundD);
                    if (bFoundD)
                    {
                        s.EnsureAheadChars(7U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x0043005300450044L == s.GetLong( s.Pos + 2 ) ) )
                        {
                            s.WantEndTag( "DESC" );
                        }
                        // 6 covers "</" and the four-character name.
                        s.Pos += 6U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for CATEGORY, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "CATEGORY";
                s.EnsureAheadChars( 10U );

                if ( '<' == s.Chars[ s.Pos ] && 'C' == s.Chars[ s.Pos + 1 ] && 0x0045005400410043L == s.GetLong( s.Pos + 1 ) && 0x00590052004F0047L == s.GetLong( s.Pos + 5 ) && s.ChLessThanEqAtPosPlus( 9U ) )
                {
                    // 1+8=9 moves past '<' and CATEGORY.
                    s.Pos += 9U;
                    bool bFoundC;
                    v.m_CATEGORY = CATEGORY_STRING.ScanXmlFields( s, out bFoundC);
                    if (bFoundC)
                    {
                        s.EnsureAheadChars(11U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x0045005400410043L == s.GetLong( s.Pos + 2 ) && 0x00590052004F0047L == s.GetLong( s.Pos + 6 ) ) )
                        {
                            s.WantEndTag( "CATEGORY" );
                        }
                        s.Pos += 10U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for ADMIN-DATA, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "ADMIN-DATA";
                s.EnsureAheadChars( 12U );

                if ( '<' == s.Chars[ s.Pos ] && 'A' == s.Chars[ s.Pos + 1 ] && 0x0049004D00440041L == s.GetLong( s.Pos + 1 ) && 0x00410044002D004EL == s.GetLong( s.Pos + 5 ) && 'T' == s.Chars[ s.Pos + 9 ] && 'A' == s.Chars[ s.Pos + 10 ] && s.ChLessThanEqAtPosPlus( 11U ) )
                {
                    // 1+10=11 moves past '<' and ADMIN-DATA.
                    s.Pos += 11U;
                    bool bFoundA;
                    v.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXmlFields( s, out bFoundA);
                    if (bFoundA)
                    {
                        s.EnsureAheadChars(13U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x0049004D00440041L == s.GetLong( s.Pos + 2 ) && 0x00410044002D004EL == s.GetLong( s.Pos + 6 ) && 'T' == s.Chars[ s.Pos + 10 ] && 'A' == s.Chars[ s.Pos + 11 ] ) )
                        {
                            s.WantEndTag( "ADMIN-DATA" );
                        }
                        s.Pos += 12U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for INTRODUCTION, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "INTRODUCTION";
                s.EnsureAheadChars( 14U );

                if ( '<' == s.Chars[ s.Pos ] && 'I' == s.Chars[ s.Pos + 1 ] && 0x00520054004E0049L == s.GetLong( s.Pos + 1 ) && 0x004300550044004FL == s.GetLong( s.Pos + 5 ) && 0x004E004F00490054L == s.GetLong( s.Pos + 9 ) && s.ChLessThanEqAtPosPlus( 13U ) )
                {
                    // 1+12=13 moves past '<' and INTRODUCTION.
                    s.Pos += 13U;
                    bool bFoundI;
                    v.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXmlFields( s, out bFoundI);
                    if (bFoundI)
                    {
                        s.EnsureAheadChars(15U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x00520054004E0049L == s.GetLong( s.Pos + 2 ) && 0x004300550044004FL == s.GetLong( s.Pos + 6 ) && 0x004E004F00490054L == s.GetLong( s.Pos + 10 ) ) )
                        {
                            s.WantEndTag( "INTRODUCTION" );
                        }
                        s.Pos += 14U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for ANNOTATIONS, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "ANNOTATIONS";
                s.EnsureAheadChars( 13U );

                if ( '<' == s.Chars[ s.Pos ] && 'A' == s.Chars[ s.Pos + 1 ] && 0x004F004E004E0041L == s.GetLong( s.Pos + 1 ) && 0x0049005400410054L == s.GetLong( s.Pos + 5 ) && 'O' == s.Chars[ s.Pos + 9 ] && 'N' == s.Chars[ s.Pos + 10 ] && 'S' == s.Chars[ s.Pos + 11 ] && s.ChLessThanEqAtPosPlus( 12U ) )
                {
                    // 1+11=12 moves past '<' and ANNOTATIONS.
                    s.Pos += 12U;
                    bool bFoundA;
                    v.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXmlFields( s, out bFoundA);
                    if (bFoundA)
                    {
                        s.EnsureAheadChars(14U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x004F004E004E0041L == s.GetLong( s.Pos + 2 ) && 0x0049005400410054L == s.GetLong( s.Pos + 6 ) && 'O' == s.Chars[ s.Pos + 10 ] && 'N' == s.Chars[ s.Pos + 11 ] && 'S' == s.Chars[ s.Pos + 12 ] ) )
                        {
                            s.WantEndTag( "ANNOTATIONS" );
                        }
                        s.Pos += 13U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for CPU-USAGE, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "CPU-USAGE";
                s.EnsureAheadChars( 11U );

                // CPU-USAGE and MEM-USAGE share the same length and the second GetLong constant,
                // so they differ only in the first character and the first GetLong comparison.
                if ( '<' == s.Chars[ s.Pos ] && 'C' == s.Chars[ s.Pos + 1 ] && 0x002D005500500043L == s.GetLong( s.Pos + 1 ) && 0x0047004100530055L == s.GetLong( s.Pos + 5 ) && 'E' == s.Chars[ s.Pos + 9 ] && s.ChLessThanEqAtPosPlus( 10U ) )
                {
                    // 1+9=10 moves past '<' and CPU-USAGE.
                    s.Pos += 10U;
                    bool bFoundC;
                    v.m_CPU_USAGE = POSITIVE_INTEGER.ScanXmlFields( s, out bFoundC);
                    if (bFoundC)
                    {
                        s.EnsureAheadChars(12U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x002D005500500043L == s.GetLong( s.Pos + 2 ) && 0x0047004100530055L == s.GetLong( s.Pos + 6 ) && 'E' == s.Chars[ s.Pos + 10 ] ) )
                        {
                            s.WantEndTag( "CPU-USAGE" );
                        }
                        s.Pos += 11U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;

                // Look ahead for MEM-USAGE, if any.
                s.EnsureMaxSpacesCommentsPIs();
                ++s.XmlStackIndex;
                s.XmlStack[s.XmlStackIndex] = "MEM-USAGE";
                s.EnsureAheadChars( 11U );

                if ( '<' == s.Chars[ s.Pos ] && 'M' == s.Chars[ s.Pos + 1 ] && 0x002D004D0045004DL == s.GetLong( s.Pos + 1 ) && 0x0047004100530055L == s.GetLong( s.Pos + 5 ) && 'E' == s.Chars[ s.Pos + 9 ] && s.ChLessThanEqAtPosPlus( 10U ) )
                {
                    // 1+9=10 moves past '<' and MEM-USAGE.
                    s.Pos += 10U;
                    bool bFoundM;
                    v.m_MEM_USAGE = POSITIVE_INTEGER.ScanXmlFields( s, out bFoundM);
                    if (bFoundM)
                    {
                        s.EnsureAheadChars(12U);
                        if ( !( '<' == s.Chars[ s.Pos ] && '/' == s.Chars[ s.Pos + 1 ] && 0x002D004D0045004DL == s.GetLong( s.Pos + 2 ) && 0x0047004100530055L == s.GetLong( s.Pos + 6 ) && 'E' == s.Chars[ s.Pos + 10 ] ) )
                        {
                            s.WantEndTag( "MEM-USAGE" );
                        }
                        s.Pos += 11U;
                        if ( '>' == s.Chars[ s.Pos ] )
                        {
                            ++s.Pos;
                        }
                        else
                        {
                            s.SkipSpacesToGt();
                        }

                    }
                }
                s.XmlStackIndex--;
                // Leaves the scanner at the next markup after the last child, where the caller
                // expects the closing tag of this element. Any element out of the expected order
                // is left unread here.
                s.EnsureMaxSpacesCommentsPIs();
            }
            else
            {
                // When the element was self-closing, trailing whitespace, comments and processing
                // instructions are still skipped, so the caller sees the scanner in the same state
                // as after the child scan.
                s.EnsureMaxSpacesCommentsPIs();
            }

            // Fields whose child elements were absent stay null.
            return v;
        }
    }
}
