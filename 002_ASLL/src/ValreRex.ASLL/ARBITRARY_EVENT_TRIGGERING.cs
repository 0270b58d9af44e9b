/*
 * Writes an ARBITRARY-EVENT-TRIGGERING element as XML text and reads it back with a hand-unrolled
 * scanner. On output, ToXml wraps ToXmlImpl, which emits the start tag with optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the close tag. On input, FromXml
 * builds an ArScan and calls _Scan_ARBITRARY_EVENT_TRIGGERING_. That method reads attributes in
 * any order, then tries each child once, in the same order the writer uses, and passes each match
 * to that child type's own scan method. The scanner carries all shared parse state: position (Ptr,
 * Offset), buffer availability, a TagStack of element names and the attribute currently being
 * tested.
 */
using ArScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARBITRARY_EVENT_TRIGGERING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{

    public partial class ARBITRARY_EVENT_TRIGGERING
        : ARIdentifiable
    {

        /// <summary>
        /// Each field holds one child element, or null when it is absent. ToXmlImpl writes only
        /// non-null fields, and the scanner leaves a field null when its element is not found at
        /// its turn.
        /// </summary>
        protected ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected ARBITRARY_EVENT_TRIGGERINGTRACE_REFS m_TRACE_REFS;

        protected ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF m_TIMING_CONDITION_REF;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected ARBITRARY_EVENT_TRIGGERINGEVENT_REF m_EVENT_REF;

        protected ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES m_MINIMUM_DISTANCES;

        protected ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES m_MAXIMUM_DISTANCES;

        protected ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS m_CONFIDENCE_INTERVALS;

        /// <summary>
        /// These properties pass values straight through with no checks. Assigning null removes
        /// that element from the next ToXml output.
        /// </summary>
        public ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public ARBITRARY_EVENT_TRIGGERINGTRACE_REFS TRACE_REFS
        {
            get { return m_TRACE_REFS; }
            set { m_TRACE_REFS = value; }
        }

        public ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF TIMING_CONDITION_REF
        {
            get { return m_TIMING_CONDITION_REF; }
            set { m_TIMING_CONDITION_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public ARBITRARY_EVENT_TRIGGERINGEVENT_REF EVENT_REF
        {
            get { return m_EVENT_REF; }
            set { m_EVENT_REF = value; }
        }

        public ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES MINIMUM_DISTANCES
        {
            get { return m_MINIMUM_DISTANCES; }
            set { m_MINIMUM_DISTANCES = value; }
        }

        public ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES MAXIMUM_DISTANCES
        {
            get { return m_MAXIMUM_DISTANCES; }
            set { m_MAXIMUM_DISTANCES = value; }
        }

        public ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS CONFIDENCE_INTERVALS
        {
            get { return m_CONFIDENCE_INTERVALS; }
            set { m_CONFIDENCE_INTERVALS = value; }
        }

        /// <summary>
        /// Public entry for writing. After the precondition check, ToXmlImpl produces the whole
        /// element, and this method then appends CR LF after the close tag, which ToXmlImpl itself
        /// does not emit.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
        {
            Preconditions.Assert_EveryUnicodeStringIsRepresentable();
            ToXmlImpl( sbXml, sTag, sType );
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// sTag is used for both the opening and closing tag, so the object can be written under
        /// whatever element name the parent supplies. sType is only compared with this class's type
        /// name, to decide whether xsi:type is written.
        /// </summary>
        internal void ToXmlImpl( XmlStreamWriter sbXml, string sTag, string sType )
        {
            // Lower bound on the text about to be written, handed to MinLength first. It is made
            // of fixed allowances, the tag length, and eight per char of each non-null attribute
            // value. Example: a 26-char sTag, S and T null, and a 3-char UUID give
            // 5+26+5+0+5+0+8+24+26+12 = 111. Children are not part of this sum.
            int CalcLength = 5
                             + sTag.Length
                             + 5
                             + (m_S !=null ? m_S.Length*8 : 0)
                             + 5
                             + (m_T !=null ? m_T.Length*8 : 0)
                             + 8
                             + (m_UUID !=null ? m_UUID.Length*8 : 0)
                             + 26
                             + 12;
            sbXml.MinLength((uint)CalcLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs. With sType equal
            // to "ARBITRARY-EVENT-TRIGGERING", the start tag has no type attribute.
            if (sType != "ARBITRARY-EVENT-TRIGGERING")
            {
                sbXml.Append(" xsi:type=\"ARBITRARY-EVENT-TRIGGERING\"");
            }
            // Each attribute is written only when its value is non-null, and its value goes
            // through XmlEnc before being placed between the quotes.
            if (m_S !=null)
            {
                sbXml.Append(" S=\"");
                sbXml.XmlEnc(m_S);
                sbXml.Append('"');
            }
            if (m_T !=null)
            {
                sbXml.Append(" T=\"");
                sbXml.XmlEnc(m_T);
                sbXml.Append('"');
            }
            if (m_UUID !=null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.XmlEnc(m_UUID);
                sbXml.Append('"');
            }
            // The start tag closes with '>' and CR LF before the first child. The children follow
            // in exactly the sequence the scanner tests them. The scanner tries each element only
            // at its own turn, so changing the order here without changing it there breaks reading
            // back.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                // SHORT-NAME is skipped here when null, but the scanner throws MissingOccurrence
                // when it is absent. Output from an object without it therefore cannot be read
                // back by FromXml.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Some child types take only a tag name in their ToXml, while others, such as
                // SHORT-NAME above, also receive a type name as a third argument.
                m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" );
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" );
            }
            if (m_TRACE_REFS != null)
            {
                m_TRACE_REFS.ToXml( sbXml, "TRACE-REFS" );
            }
            if (m_TIMING_CONDITION_REF != null)
            {
                // The type name passed here is the class name joined to the element name, matching
                // the naming of this child's own class.
                m_TIMING_CONDITION_REF.ToXml( sbXml, "TIMING-CONDITION-REF", "ARBITRARY-EVENT-TRIGGERINGTIMING-CONDITION-REF" );
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_EVENT_REF != null)
            {
                m_EVENT_REF.ToXml( sbXml, "EVENT-REF", "ARBITRARY-EVENT-TRIGGERINGEVENT-REF" );
            }
            if (m_MINIMUM_DISTANCES != null)
            {
                m_MINIMUM_DISTANCES.ToXml( sbXml, "MINIMUM-DISTANCES" );
            }
            if (m_MAXIMUM_DISTANCES != null)
            {
                m_MAXIMUM_DISTANCES.ToXml( sbXml, "MAXIMUM-DISTANCES" );
            }
            if (m_CONFIDENCE_INTERVALS != null)
            {
                m_CONFIDENCE_INTERVALS.ToXml( sbXml, "CONFIDENCE-INTERVALS" );
            }
            // CloseTag writes the end tag for sTag. No line break follows inside ToXmlImpl; only
            // ToXml adds one.
            sbXml.CloseTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root is this element. ArScan is created over the text with the
        /// expected root name, and the using block disposes it once scanning returns. The end-tag
        /// flag from the scan is discarded through out _, so this method does no closing-tag check
        /// after the scan.
        /// </summary>
        public static ARBITRARY_EVENT_TRIGGERING FromXml(string sXml)
        {
            Preconditions.Assert_EveryUnicodeStringIsRepresentable();
            using( var oScan = new ArScan( sXml, "ARBITRARY-EVENT-TRIGGERING", false ) )
            {
                return _Scan_ARBITRARY_EVENT_TRIGGERING_( oScan, out _ );
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element name in a start tag, where
        /// attributes may begin. On return, Offset lies after the last child and any whitespace, in
        /// front of this element's own closing tag. Callers check that closing tag when bScanEndTag
        /// is true, the same way this method checks each child's closing tag below.
        /// </summary>
        internal static unsafe ARBITRARY_EVENT_TRIGGERING _Scan_ARBITRARY_EVENT_TRIGGERING_( ArScan s, out bool bScanEndTag )
        {

            // The new object starts with every field null. The three flags record which attributes
            // have already been read, so repeats can be rejected.
            ARBITRARY_EVENT_TRIGGERING Obj = new ARBITRARY_EVENT_TRIGGERING();
            bool S_Scanned = false;
            bool T_Scanned = false;
            bool UUID_Scanned = false;
            // Attribute loop. Each pass skips whitespace, then tests S=, T= and UUID= at the
            // current position. A match steps past the name and '=', reads the value and restarts
            // the loop. Anything that is neither a match nor the end of the start tag is handed to
            // SkipAttribute, so unrecognised attributes are passed over.
            while( true )
            {
                s.PointAdvLen_SkippableWhitespace();
                // Five chars cover the longest test below, `UUID=`, so every read in the tests
                // that follow falls inside available data.
                s.EnsureAvail( 5 );
                s.LastScannedWhere = "S";
                // The uint read compares the name char and '=' together as two UTF-16 units.
                // Requiring the '=' means an attribute whose name merely starts with S does not
                // match and falls through to SkipAttribute.
                if( *(uint*)( s.Ptr + s.Offset ) == 0x003D0053u ) // `S=`
                {
                    s.Offset += 2;
                    // A second S on the same element throws AttributeAlreadyScanned with the file
                    // offset. The check runs after Offset has already moved past `S=`.
                    if( S_Scanned )
                    {
                        throw new XmlScanException( Error.AttributeAlreadyScanned, "S", s.FileOffset );
                    }
                    Obj.m_S = s.ScanAttributeValue12();
                    S_Scanned = true;
                    continue;
                }
                // Same pattern as S: a two-char uint compare of the name and '=', a duplicate
                // check, then the value read.
                s.LastScannedWhere = "T";
                if( *(uint*)( s.Ptr + s.Offset ) == 0x003D0054u ) // `T=`
                {
                    s.Offset += 2;
                    if( T_Scanned )
                    {
                        throw new XmlScanException( Error.AttributeAlreadyScanned, "T", s.FileOffset );
                    }
                    Obj.m_T = s.ScanAttributeValue12();
                    T_Scanned = true;
                    continue;
                }
                s.LastScannedWhere = "UUID";
                // The single 'U' test runs first. The ulong then compares all four name chars, and
                // the fifth char must be '='. On a match, Offset moves by 5 to the start of the
                // value.
                if( s.Ptr[s.Offset] == 'U' && *(ulong*)( s.Ptr + s.Offset ) == 0x0044004900550055UL /* `UUID` */ && s.Ptr[s.Offset + 4] == '=' )
                {
                    s.Offset += 5;
                    if( UUID_Scanned )
                    {
                        throw new XmlScanException( Error.AttributeAlreadyScanned, "UUID", s.FileOffset );
                    }
                    Obj.m_UUID = s.ScanAttributeValue12();
                    UUID_Scanned = true;
                    continue;
                }
                // Only '>' or "/>" leaves the loop. Every other position that matched none of the
                // attributes goes to SkipAttribute.
                if( s.Ptr[s.Offset] == '>' || ( s.Ptr[s.Offset] == '/' && s.Ptr[s.Offset + 1] == '>' ) )
                {
                    break;
                }
                s.SkipAttribute();
            }
            // Clearing LastScannedWhere marks that attribute scanning is finished. Each test above
            // had set it to the attribute under test.
            s.LastScannedWhere = null;
            // bScanEndTag true means content and a closing tag follow. On '>', the flag stays true
            // and Offset steps past the bracket. In any other case, the result of
            // ScanEndOfStartTag decides.
            bScanEndTag = true;
            if( s.Ptr[s.Offset] == '>' )
            {
                s.Offset++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }

            // When no content follows, the whole child section is skipped and only whitespace is
            // consumed. The returned object then carries attributes only.
            if( bScanEndTag )
            {

            // Every child block below follows one pattern. It skips whitespace, pushes the element
            // name on TagStack, ensures enough chars, and compares '<' plus the name. On a match
            // it calls the child's scan method. If the child reports a closing tag, this method
            // checks `</NAME` and then handles '>' or whitespace. TagStackUsed is decremented
            // after each block whether or not the element was present.
            s.PointAdvLen_SkippableWhitespace();

            // The push happens before the match test, so the name is on TagStack both during the
            // test and during the child scan.
            s.TagStack[++s.TagStackUsed] = "SHORT-NAME";
            // Twelve chars: the 11 of `<SHORT-NAME` plus the one after the name that
            // CheckPoint(11) examines.
            s.EnsureAvail( 12 );
            // Char 1 is tested alone before the ulong starting at the same index reads it again
            // along with chars 2 to 4. These compares alone also match the start of
            // `<SHORT-NAME-FRAGMENTS`, so telling the two apart rests on CheckPoint(11) at the
            // position right after the name.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'S' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0052004F00480053UL /* `SHOR` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x0041004E002D0054UL /* `T-NA` */ && *(uint*)( s.Ptr + s.Offset + 9 ) == 0x0045004Du /* `ME` */ && s.CheckPoint( 11 ) )
            {
                s.Offset += 11;
                // Offset now sits just after `<SHORT-NAME`, which is where IDENTIFIER's scan
                // method begins looking for attributes.
                Obj.m_SHORT_NAME = IDENTIFIER._Scan_IDENTIFIER_( s, out bool bScanEndTag_SHORT_NAME );
                if( bScanEndTag_SHORT_NAME )
                {
                    // Thirteen chars: `</SHORT-NAME` is twelve, plus the char after it that is
                    // tested for '>'.
                    s.EnsureAvail(13);
                    // The closing tag is compared as `</` in one uint, then the name through reads
                    // at offsets 2, 6 and 10. Any mismatch goes to ThrowUnexpectedTag with the
                    // expected name.
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0052004F00480053UL /* `SHOR` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x0041004E002D0054UL /* `T-NA` */ || *(uint*)(s.Ptr + s.Offset + 10) != 0x0045004Du ) /* `ME` */
                    {
                        s.ThrowUnexpectedTag("SHORT-NAME");
                    }
                    s.Offset += 12;
                    // A '>' right after the name is stepped over. Otherwise
                    // IgnoreWhitespaceUntilChar handles whatever stands between the name and the
                    // bracket.
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            else
            {
                // SHORT-NAME is the only child whose absence at its turn throws. The
                // MissingOccurrence error carries the file offset.
                throw new XmlScanException(Error.MissingOccurrence, "SHORT-NAME", s.FileOffset);
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            // From here on, every child is optional: when the compare fails, the field stays null
            // and scanning moves on to the next element name.
            s.TagStack[++s.TagStackUsed] = "SHORT-NAME-FRAGMENTS";
            s.EnsureAvail( 22 );
            // The 21 chars of `<SHORT-NAME-FRAGMENTS` are covered by '<', a test of char 1, and
            // five consecutive ulong reads over chars 1 to 20. CheckPoint(21) then looks at the
            // position after the name.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'S' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0052004F00480053UL /* `SHOR` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x0041004E002D0054UL /* `T-NA` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x0046002D0045004DUL /* `ME-F` */ && *(ulong*)( s.Ptr + s.Offset + 13 ) == 0x004D004700410052UL /* `RAGM` */ && *(ulong*)( s.Ptr + s.Offset + 17 ) == 0x00530054004E0045UL /* `ENTS` */ && s.CheckPoint( 21 ) )
            {
                s.Offset += 21;
                Obj.m_SHORT_NAME_FRAGMENTS = ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS._Scan_ARBITRARY_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS_( s, out bool bScanEndTag_SHORT_NAME_FRAGMENTS );
                if( bScanEndTag_SHORT_NAME_FRAGMENTS )
                {
                    // Twenty-three chars: the 22-char closing name `</SHORT-NAME-FRAGMENTS` plus
                    // the following char.
                    s.EnsureAvail(23);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0052004F00480053UL /* `SHOR` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x0041004E002D0054UL /* `T-NA` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x0046002D0045004DUL /* `ME-F` */ || *(ulong*)(s.Ptr + s.Offset + 14) != 0x004D004700410052UL /* `RAGM` */ || *(ulong*)(s.Ptr + s.Offset + 18) != 0x00530054004E0045UL ) /* `ENTS` */
                    {
                        s.ThrowUnexpectedTag("SHORT-NAME-FRAGMENTS");
                    }
                    s.Offset += 22;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "LONG-NAME";
            s.EnsureAvail( 11 );
            // `<LONG-NAME` is ten chars. Two ulong reads cover chars 1 to 8, and the final 'E' at
            // index 9 is tested on its own.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'L' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0047004E004F004CUL /* `LONG` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x004D0041004E002DUL /* `-NAM` */ && s.Ptr[s.Offset + 9] == 'E' && s.CheckPoint( 10 ) )
            {
                s.Offset += 10;
                Obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME._Scan_MULTILANGUAGE_LONG_NAME_( s, out bool bScanEndTag_LONG_NAME );
                if( bScanEndTag_LONG_NAME )
                {
                    s.EnsureAvail(12);
                    // The closing check mirrors the opening one, shifted by one because of the
                    // extra '/'; the last 'E' sits at index 10.
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0047004E004F004CUL /* `LONG` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x004D0041004E002DUL /* `-NAM` */ || s.Ptr[s.Offset + 10] != 'E' )
                    {
                        s.ThrowUnexpectedTag("LONG-NAME");
                    }
                    s.Offset += 11;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "DESC";
            s.EnsureAvail( 6 );
            // DESC fits in a single ulong, so `<DESC` needs only '<', the char 1 test and one read
            // before CheckPoint(5).
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'D' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0043005300450044UL /* `DESC` */ && s.CheckPoint( 5 ) )
            {
                s.Offset += 5;
                Obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_( s, out bool bScanEndTag_DESC );
                if( bScanEndTag_DESC )
                {
                    s.EnsureAvail(7);
                    // `</DESC` is six chars, hence EnsureAvail(7) with the following char
                    // included.
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0043005300450044UL ) /* `DESC` */
                    {
                        s.ThrowUnexpectedTag("DESC");
                    }
                    s.Offset += 6;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "CATEGORY";
            s.EnsureAvail( 10 );
            // CATEGORY and the later CONFIDENCE-INTERVALS both begin with 'C'. Since each block
            // runs only at its own turn, a CATEGORY start tag here is compared only against
            // CATEGORY's chars.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'C' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0045005400410043UL /* `CATE` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x00590052004F0047UL /* `GORY` */ && s.CheckPoint( 9 ) )
            {
                s.Offset += 9;
                Obj.m_CATEGORY = CATEGORY_STRING._Scan_CATEGORY_STRING_( s, out bool bScanEndTag_CATEGORY );
                if( bScanEndTag_CATEGORY )
                {
                    s.EnsureAvail(11);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0045005400410043UL /* `CATE` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x00590052004F0047UL ) /* `GORY` */
                    {
                        s.ThrowUnexpectedTag("CATEGORY");
                    }
                    s.Offset += 10;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "ADMIN-DATA";
            s.EnsureAvail( 12 );
            // `<ADMIN-DATA` ends with a two-char uint read at index 9, and CheckPoint(11) looks
            // just past it.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'A' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0049004D00440041UL /* `ADMI` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x00410044002D004EUL /* `N-DA` */ && *(uint*)( s.Ptr + s.Offset + 9 ) == 0x00410054u /* `TA` */ && s.CheckPoint( 11 ) )
            {
                s.Offset += 11;
                Obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._Scan_ADMIN_DATA_( s, out bool bScanEndTag_ADMIN_DATA );
                if( bScanEndTag_ADMIN_DATA )
                {
                    s.EnsureAvail(13);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0049004D00440041UL /* `ADMI` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x00410044002D004EUL /* `N-DA` */ || *(uint*)(s.Ptr + s.Offset + 10) != 0x00410054u ) /* `TA` */
                    {
                        s.ThrowUnexpectedTag("ADMIN-DATA");
                    }
                    s.Offset += 12;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "INTRODUCTION";
            s.EnsureAvail( 14 );
            // `<INTRODUCTION` is covered by three ulong reads over chars 1 to 12. Its content is
            // read as a DOCUMENTATION_BLOCK, the same type name ToXmlImpl passes when writing it.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'I' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x00520054004E0049UL /* `INTR` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x004300550044004FUL /* `ODUC` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x004E004F00490054UL /* `TION` */ && s.CheckPoint( 13 ) )
            {
                s.Offset += 13;
                Obj.m_INTRODUCTION = DOCUMENTATION_BLOCK._Scan_DOCUMENTATION_BLOCK_( s, out bool bScanEndTag_INTRODUCTION );
                if( bScanEndTag_INTRODUCTION )
                {
                    s.EnsureAvail(15);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x00520054004E0049UL /* `INTR` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x004300550044004FUL /* `ODUC` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x004E004F00490054UL ) /* `TION` */
                    {
                        s.ThrowUnexpectedTag("INTRODUCTION");
                    }
                    s.Offset += 14;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "ANNOTATIONS";
            s.EnsureAvail( 13 );
            // `<ANNOTATIONS` ends with a uint at index 9 and the single 'S' at index 11, so
            // CheckPoint(12) is the position after the name.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'A' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x004F004E004E0041UL /* `ANNO` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x0049005400410054UL /* `TATI` */ && *(uint*)( s.Ptr + s.Offset + 9 ) == 0x004E004Fu /* `ON` */ && s.Ptr[s.Offset + 11] == 'S' && s.CheckPoint( 12 ) )
            {
                s.Offset += 12;
                Obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS._Scan_ANNOTATIONS_( s, out bool bScanEndTag_ANNOTATIONS );
                if( bScanEndTag_ANNOTATIONS )
                {
                    s.EnsureAvail(14);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x004F004E004E0041UL /* `ANNO` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x0049005400410054UL /* `TATI` */ || *(uint*)(s.Ptr + s.Offset + 10) != 0x004E004Fu /* `ON` */ || s.Ptr[s.Offset + 12] != 'S' )
                    {
                        s.ThrowUnexpectedTag("ANNOTATIONS");
                    }
                    s.Offset += 13;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "TRACE-REFS";
            s.EnsureAvail( 12 );
            // TRACE-REFS is read into the class-specific TRACE_REFS type. It is written back with
            // only a tag name, matching the two-argument ToXml used for it above.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'T' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0043004100520054UL /* `TRAC` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x00450052002D0045UL /* `E-RE` */ && *(uint*)( s.Ptr + s.Offset + 9 ) == 0x00530046u /* `FS` */ && s.CheckPoint( 11 ) )
            {
                s.Offset += 11;
                Obj.m_TRACE_REFS = ARBITRARY_EVENT_TRIGGERINGTRACE_REFS._Scan_ARBITRARY_EVENT_TRIGGERINGTRACE_REFS_( s, out bool bScanEndTag_TRACE_REFS );
                if( bScanEndTag_TRACE_REFS )
                {
                    s.EnsureAvail(13);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0043004100520054UL /* `TRAC` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x00450052002D0045UL /* `E-RE` */ || *(uint*)(s.Ptr + s.Offset + 10) != 0x00530046u ) /* `FS` */
                    {
                        s.ThrowUnexpectedTag("TRACE-REFS");
                    }
                    s.Offset += 12;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "TIMING-CONDITION-REF";
            s.EnsureAvail( 22 );
            // `<TIMING-CONDITION-REF` is 21 chars, the same length as SHORT-NAME-FRAGMENTS, so it
            // uses the same EnsureAvail(22) and CheckPoint(21) sizes.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'T' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0049004D00490054UL /* `TIMI` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x0043002D0047004EUL /* `NG-C` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x00490044004E004FUL /* `ONDI` */ && *(ulong*)( s.Ptr + s.Offset + 13 ) == 0x004E004F00490054UL /* `TION` */ && *(ulong*)( s.Ptr + s.Offset + 17 ) == 0x004600450052002DUL /* `-REF` */ && s.CheckPoint( 21 ) )
            {
                s.Offset += 21;
                Obj.m_TIMING_CONDITION_REF = ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF._Scan_ARBITRARY_EVENT_TRIGGERINGTIMING_CONDITION_REF_( s, out bool bScanEndTag_TIMING_CONDITION_REF );
                if( bScanEndTag_TIMING_CONDITION_REF )
                {
                    s.EnsureAvail(23);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0049004D00490054UL /* `TIMI` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x0043002D0047004EUL /* `NG-C` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x00490044004E004FUL /* `ONDI` */ || *(ulong*)(s.Ptr + s.Offset + 14) != 0x004E004F00490054UL /* `TION` */ || *(ulong*)(s.Ptr + s.Offset + 18) != 0x004600450052002DUL ) /* `-REF` */
                    {
                        s.ThrowUnexpectedTag("TIMING-CONDITION-REF");
                    }
                    s.Offset += 22;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "VARIATION-POINT";
            s.EnsureAvail( 17 );
            // `<VARIATION-POINT` is sixteen chars: three ulong reads, a uint at index 13, then 'T'
            // at index 15.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'V' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0049005200410056UL /* `VARI` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x004F004900540041UL /* `ATIO` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x004F0050002D004EUL /* `N-PO` */ && *(uint*)( s.Ptr + s.Offset + 13 ) == 0x004E0049u /* `IN` */ && s.Ptr[s.Offset + 15] == 'T' && s.CheckPoint( 16 ) )
            {
                s.Offset += 16;
                Obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._Scan_VARIATION_POINT_( s, out bool bScanEndTag_VARIATION_POINT );
                if( bScanEndTag_VARIATION_POINT )
                {
                    s.EnsureAvail(18);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0049005200410056UL /* `VARI` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x004F004900540041UL /* `ATIO` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x004F0050002D004EUL /* `N-PO` */ || *(uint*)(s.Ptr + s.Offset + 14) != 0x004E0049u /* `IN` */ || s.Ptr[s.Offset + 16] != 'T' )
                    {
                        s.ThrowUnexpectedTag("VARIATION-POINT");
                    }
                    s.Offset += 17;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "EVENT-REF";
            s.EnsureAvail( 11 );
            // `<EVENT-REF` is ten chars, tested as two ulong reads plus the 'F' at index 9.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'E' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x004E004500560045UL /* `EVEN` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x00450052002D0054UL /* `T-RE` */ && s.Ptr[s.Offset + 9] == 'F' && s.CheckPoint( 10 ) )
            {
                s.Offset += 10;
                Obj.m_EVENT_REF = ARBITRARY_EVENT_TRIGGERINGEVENT_REF._Scan_ARBITRARY_EVENT_TRIGGERINGEVENT_REF_( s, out bool bScanEndTag_EVENT_REF );
                if( bScanEndTag_EVENT_REF )
                {
                    s.EnsureAvail(12);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x004E004500560045UL /* `EVEN` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x00450052002D0054UL /* `T-RE` */ || s.Ptr[s.Offset + 10] != 'F' )
                    {
                        s.ThrowUnexpectedTag("EVENT-REF");
                    }
                    s.Offset += 11;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "MINIMUM-DISTANCES";
            s.EnsureAvail( 19 );
            // MINIMUM-DISTANCES and MAXIMUM-DISTANCES share 'M' and every char from index 5 on.
            // They differ only in the first ulong read, so a MAXIMUM-DISTANCES start tag fails
            // here and is taken by the next block.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'M' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0049004E0049004DUL /* `MINI` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x002D004D0055004DUL /* `MUM-` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x0054005300490044UL /* `DIST` */ && *(ulong*)( s.Ptr + s.Offset + 13 ) == 0x00450043004E0041UL /* `ANCE` */ && s.Ptr[s.Offset + 17] == 'S' && s.CheckPoint( 18 ) )
            {
                s.Offset += 18;
                // The child's own scan method reads the content. Its returned flag decides whether
                // `</MINIMUM-DISTANCES` must follow.
                Obj.m_MINIMUM_DISTANCES = ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES._Scan_ARBITRARY_EVENT_TRIGGERINGMINIMUM_DISTANCES_( s, out bool bScanEndTag_MINIMUM_DISTANCES );
                if( bScanEndTag_MINIMUM_DISTANCES )
                {
                    s.EnsureAvail(20);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0049004E0049004DUL /* `MINI` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x002D004D0055004DUL /* `MUM-` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x0054005300490044UL /* `DIST` */ || *(ulong*)(s.Ptr + s.Offset + 14) != 0x00450043004E0041UL /* `ANCE` */ || s.Ptr[s.Offset + 18] != 'S' )
                    {
                        s.ThrowUnexpectedTag("MINIMUM-DISTANCES");
                    }
                    s.Offset += 19;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "MAXIMUM-DISTANCES";
            s.EnsureAvail( 19 );
            // Same length and layout as the MINIMUM block, with only the first ulong differing.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'M' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x004900580041004DUL /* `MAXI` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x002D004D0055004DUL /* `MUM-` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x0054005300490044UL /* `DIST` */ && *(ulong*)( s.Ptr + s.Offset + 13 ) == 0x00450043004E0041UL /* `ANCE` */ && s.Ptr[s.Offset + 17] == 'S' && s.CheckPoint( 18 ) )
            {
                s.Offset += 18;
                Obj.m_MAXIMUM_DISTANCES = ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES._Scan_ARBITRARY_EVENT_TRIGGERINGMAXIMUM_DISTANCES_( s, out bool bScanEndTag_MAXIMUM_DISTANCES );
                if( bScanEndTag_MAXIMUM_DISTANCES )
                {
                    s.EnsureAvail(20);
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x004900580041004DUL /* `MAXI` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x002D004D0055004DUL /* `MUM-` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x0054005300490044UL /* `DIST` */ || *(ulong*)(s.Ptr + s.Offset + 14) != 0x00450043004E0041UL /* `ANCE` */ || s.Ptr[s.Offset + 18] != 'S' )
                    {
                        s.ThrowUnexpectedTag("MAXIMUM-DISTANCES");
                    }
                    s.Offset += 19;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;

            s.PointAdvLen_SkippableWhitespace();
            s.TagStack[++s.TagStackUsed] = "CONFIDENCE-INTERVALS";
            s.EnsureAvail( 22 );
            // CONFIDENCE-INTERVALS is the last child tried. Its 21-char name is covered by five
            // ulong reads over chars 1 to 20.
            if( s.Ptr[s.Offset] == '<' && s.Ptr[s.Offset + 1] == 'C' && *(ulong*)( s.Ptr + s.Offset + 1 ) == 0x0046004E004F0043UL /* `CONF` */ && *(ulong*)( s.Ptr + s.Offset + 5 ) == 0x004E004500440049UL /* `IDEN` */ && *(ulong*)( s.Ptr + s.Offset + 9 ) == 0x0049002D00450043UL /* `CE-I` */ && *(ulong*)( s.Ptr + s.Offset + 13 ) == 0x005200450054004EUL /* `NTER` */ && *(ulong*)( s.Ptr + s.Offset + 17 ) == 0x0053004C00410056UL /* `VALS` */ && s.CheckPoint( 21 ) )
            {
                s.Offset += 21;
                Obj.m_CONFIDENCE_INTERVALS = ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS._Scan_ARBITRARY_EVENT_TRIGGERINGCONFIDENCE_INTERVALS_( s, out bool bScanEndTag_CONFIDENCE_INTERVALS );
                if( bScanEndTag_CONFIDENCE_INTERVALS )
                {
                    s.EnsureAvail(23);
                    // Twenty-two chars for `</CONFIDENCE-INTERVALS` are compared, after
                    // EnsureAvail(23) has made the following char available.
                    if( *(uint*)(s.Ptr + s.Offset) != 0x002F003Cu /* `</` */ || *(ulong*)(s.Ptr + s.Offset + 2) != 0x0046004E004F0043UL /* `CONF` */ || *(ulong*)(s.Ptr + s.Offset + 6) != 0x004E004500440049UL /* `IDEN` */ || *(ulong*)(s.Ptr + s.Offset + 10) != 0x0049002D00450043UL /* `CE-I` */ || *(ulong*)(s.Ptr + s.Offset + 14) != 0x005200450054004EUL /* `NTER` */ || *(ulong*)(s.Ptr + s.Offset + 18) != 0x0053004C00410056UL ) /* `VALS` */
                    {
                        s.ThrowUnexpectedTag("CONFIDENCE-INTERVALS");
                    }
                    s.Offset += 22;
                    if( s.Ptr[s.Offset] == '>' )
                    {
                        s.Offset++;
                    }
                    else
                    {
                        s.IgnoreWhitespaceUntilChar();
                    }
                }
            }
            s.TagStackUsed--;
            // Trailing whitespace after the last child is consumed so that the caller finds this
            // element's closing tag at Offset. Any other element still standing here is not read
            // by this method.
            s.PointAdvLen_SkippableWhitespace();
            }
            else
            {
                // For a start tag with no content, only the whitespace after it is skipped before
                // returning.
                s.PointAdvLen_SkippableWhitespace();
            }
            // The object is returned even when no optional child matched; each element not found
            // leaves its field null.
            return Obj;
        }

    }
}
