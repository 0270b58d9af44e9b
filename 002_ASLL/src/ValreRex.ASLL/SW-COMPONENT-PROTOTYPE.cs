/*
 * Converts an SW-COMPONENT-PROTOTYPE element between its object form and XML text. ToXml writes
 * the start tag with optional S, T and UUID attributes and an xsi:type marker, then each non-null
 * child in a fixed order, then the close tag. FromXml wraps the string in a scanner and hands it
 * to __Read, which matches attributes and then child elements by comparing raw characters through
 * pointers, and lets each child type's own __Read parse that child's body. ToXmlInternal writes
 * children in the same order that __Read looks for them. __Read moves the scanner's offs,
 * nTagLevel and __asTag state in step as it goes.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_COMPONENT_PROTOTYPE;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class SW_COMPONENT_PROTOTYPE: ARIdentifiable {
    //
    //  PROPERTIES
    //

    protected SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    /// <summary>
    /// Written as TYPE-TREF and read back by __Read; null means the element is left out of the
    /// output.
    /// </summary>
    protected SW_COMPONENT_PROTOTYPETYPE_TREF m_TYPE_TREF;
    /// <summary>
    /// Last optional child in both the writer and the reader; null means no VARIATION-POINT element
    /// is written.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// The accessors do no checking, so any value including null can be stored; a null child is
    /// skipped by ToXmlInternal rather than written as an empty element.
    /// </summary>
    public SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

    public SW_COMPONENT_PROTOTYPETYPE_TREF TYPE_TREF
    {
        get
        {
            return m_TYPE_TREF;
        }

        set
        {
            m_TYPE_TREF = value;
        }
    }

    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return m_VARIATION_POINT;
        }

        set
        {
            m_VARIATION_POINT = value;
        }
    }
    
    //
    //  OBJECT -----> XML
    //

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The guard runs before any output is produced.
        AssemblyGuard.Check();
        
        // The line break is added only here, so ToXmlInternal can be called on its own without a
        // trailing CRLF after the close tag.
        ToXmlInternal(sbXml, sTag, sType);

        sbXml.AppendRaw('\r', '\n');
    }
    
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The sum depends on the tag length and on the three attribute lengths, each multiplied by
        // 8, plus fixed amounts. For example, tag "X" with S, T and UUID all null gives
        // 5+1+5+5+8+22+12 = 58, and an S of three characters adds 24 more.
        int nTagLength = 
                +5 + sTag.Length 
                + 5 + (m_S == null ? 0 : m_S.Length * 8) 
                + 5 + (m_T == null ? 0 : m_T.Length * 8) 
                + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) 
                + 22 + 12;
        // The computed total is handed to the writer before any characters of the start tag are
        // appended.
        sbXml._AddLength((uint)nTagLength);
        sbXml.AppendRaw('<');
        sbXml.AppendRaw(sTag);
        // xsi:type is emitted only when the caller's expected type differs from
        // SW-COMPONENT-PROTOTYPE, so a slot already declared with this type gets a plain start
        // tag.
        if (sType != "SW-COMPONENT-PROTOTYPE")
        {
            sbXml.AppendRaw(" xsi:type=\"SW-COMPONENT-PROTOTYPE\"");
        }
        // Each attribute is written only when its value is non-null, and its value goes through
        // _AddEscape, while the surrounding quote characters are appended raw.
        if (m_S != null)
        {
            sbXml.AppendRaw(" S=\"");
            sbXml._AddEscape(m_S);
            sbXml.AppendRaw('"');
        }
        if (m_T != null)
        {
            sbXml.AppendRaw(" T=\"");
            sbXml._AddEscape(m_T);
            sbXml.AppendRaw('"');
        }
        if (m_UUID != null)
        {
            sbXml.AppendRaw(" UUID=\"");
            sbXml._AddEscape(m_UUID);
            sbXml.AppendRaw('"');
        }
        // The start tag is closed and followed by a line break, so each child element begins on
        // its own line.
        sbXml.AppendRaw('>', '\r', '\n');
        

        // Children are written in a fixed order: SHORT-NAME, SHORT-NAME-FRAGMENTS, LONG-NAME,
        // DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS, TYPE-TREF, VARIATION-POINT.
        // __Read checks for each child once, in this same sequence, so reordering here would make
        // the output unreadable by FromXml.
        if (m_SHORT_NAME != null)
        {
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        

        if (m_SHORT_NAME_FRAGMENTS != null)
        {
            // This call and the ANNOTATIONS call pass only a tag name; the other children also
            // receive a type name.
            m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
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
            m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }
        

        if (m_TYPE_TREF != null)
        {
            m_TYPE_TREF.ToXml(sbXml, "TYPE-TREF", "SW-COMPONENT-PROTOTYPETYPE-TREF");
        }
        

        if (m_VARIATION_POINT != null)
        {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        
        // The close tag reuses sTag, so it always matches whatever name the start tag was given.
        sbXml.AppendCloseTag(sTag);

    }
    

    //
    //  PUBLIC STATIC METHODS (XML -----> OBJECT)
    //

    public static SW_COMPONENT_PROTOTYPE FromXml(string sXml) 
    {
        // The same guard call as in ToXml, made before the scanner is created.
        AssemblyGuard.Check();
        
        // The using block disposes the scanner both on return and when parsing throws.
        using (Scan s = new Scan(sXml, "SW-COMPONENT-PROTOTYPE", false)) 
        {
            bool bRedundantEndTag;
            // The end-tag flag is not used here, because the scanner is dropped as soon as the
            // object is returned.
            return __Read(s, out bRedundantEndTag);
        }
    }
    
    /// <summary>
    /// Parsing has two phases. A loop consumes attributes until the start tag ends, and then, if
    /// the element has a body, the children are matched in a fixed order. Duplicate attributes
    /// throw AttributeExistsAlready, and a missing SHORT-NAME throws ElementRequired. bScanEndTag
    /// tells the caller whether it must still consume a closing tag.
    /// </summary>
    internal static unsafe SW_COMPONENT_PROTOTYPE __Read(Scan s, out bool bScanEndTag) 
    {
        SW_COMPONENT_PROTOTYPE z = new SW_COMPONENT_PROTOTYPE();
        // These flags record which attributes have already been read so that a second occurrence
        // can be rejected.
        bool bFound_S = false;
        bool bFound_T = false;
        bool bFound_UUID = false;

        while(true)
        {
            // Each pass makes sure at least five characters are available, which is the widest
            // attribute test below, the UUID test that reads up to offs+4.
            s.__CheckForLongText();
            s.__RequireChars(5);

            // s.sName is set to the attribute currently being tested and is cleared to null once
            // the loop ends.
            s.sName = "S";
            // Several UTF-16 characters are compared at once by reading them as one uint or long
            // through a pointer. On a match, offs skips the matched characters, two here and five
            // for UUID, so that __Escape starts at the value.
            if(*(uint*)(s.used + s.offs + 0) == 0x003d0053)
            {
                s.offs += 2;
                if(bFound_S) 
                {
                    throw new XmlScanException(Error.AttributeExistsAlready, "S", s.__sTag);
                }
                z.m_S = s.__Escape();
                bFound_S = true;
                // continue restarts the loop, so attributes can appear in any order and any number
                // of times until the duplicate check fires.
                continue;
            }
            s.sName = "T";
            if(*(uint*)(s.used + s.offs + 0) == 0x003d0054)
            {
                s.offs += 2;
                if(bFound_T) 
                {
                    throw new XmlScanException(Error.AttributeExistsAlready, "T", s.__sTag);
                }
                z.m_T = s.__Escape();
                bFound_T = true;
                continue;
            }
            s.sName = "UUID";
            if(s.used[s.offs + 0] == 'U' && *(long*)(s.used + s.offs + 0) == 0x0044004900550055 && s.used[s.offs + 4] == '=')
            {
                s.offs += 5;
                if(bFound_UUID) 
                {
                    throw new XmlScanException(Error.AttributeExistsAlready, "UUID", s.__sTag);
                }
                z.m_UUID = s.__Escape();
                bFound_UUID = true;
                continue;
            }
            // The loop ends only at '>' or '/>'. Anything else that matched no attribute goes to
            // __NoAttribFound before the loop runs again.
            if(s.used[s.offs + 0] == '>' || (s.used[s.offs + 0] == '/' && s.used[s.offs + 1] == '>'))
            {
                break;
            }
            s.__NoAttribFound();
        }

        s.sName = null;
        bScanEndTag = true;           // i.e. </XY> expected

        // A plain '>' means a body follows, and it is consumed here. For the other ending,
        // __TextElementShortEndMarker decides whether a body and end tag are still expected.
        if(s.used[s.offs + 0] == '>') 
        {
            ++s.offs;
        }
        else 
        {
            bScanEndTag = s.__TextElementShortEndMarker();
        }

        // When no body is expected, none of the child checks run and the returned object carries
        // only its attributes.
        if(bScanEndTag) 
        {
            s.__CheckForLongText();
            // nTagLevel is raised and the child's name stored in __asTag before the match is
            // attempted, and it is lowered again afterwards whether or not the child was found.
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "SHORT-NAME";
            // The count covers every character that the following test reads: '<', the ten
            // characters of SHORT-NAME, and one more at offs+11 for __RequireNonEmptyElement.
            s.__RequireChars(12);

            // The test is short-circuited. The single-character checks run before the wide reads,
            // and __RequireNonEmptyElement runs only once the name has matched.
            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'S' && *(long*)(s.used + s.offs + 1) == 0x0052004f00480053 && *(long*)(s.used + s.offs + 5) == 0x0041004e002d0054 && *(uint*)(s.used + s.offs + 9) == 0x0045004d && s.__RequireNonEmptyElement(11))
            {
                // offs moves past '<' and the 10-character name, so the child's __Read starts on
                // its own attributes.
                s.offs += 11;
                bool bRedundantEndTag;
                z.m_SHORT_NAME = IDENTIFIER.__Read(s, out bRedundantEndTag);
                // If the child reports that its end tag is still pending, this method consumes it.
                // Thirteen characters are needed: the twelve of the closing tag plus the one at
                // offs+12 that is tested for '>'.
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(13);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0052004f00480053 || *(long*)(s.used + s.offs + 6) != 0x0041004e002d0054 || *(uint*)(s.used + s.offs + 10) != 0x0045004d)
                    {
                        // A closing tag with any other name is passed to __TagNameMismatch with
                        // the expected name.
                        s.__TagNameMismatch("SHORT-NAME");
                    }
                    s.offs += 12;
                    // A '>' directly after the name is consumed here; otherwise __Advance handles
                    // what follows.
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            else 
            {
                // SHORT-NAME is the only child that must be present; each later child that does
                // not match is simply left null.
                throw new XmlScanException(Error.ElementRequired, "SHORT-NAME", s.__sTag);
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "SHORT-NAME-FRAGMENTS";
            // 22 is '<', the 20-character name, and one more character for
            // __RequireNonEmptyElement(21).
            s.__RequireChars(22);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'S' && *(long*)(s.used + s.offs + 1) == 0x0052004f00480053 && *(long*)(s.used + s.offs + 5) == 0x0041004e002d0054 && *(long*)(s.used + s.offs + 9) == 0x0046002d0045004d && *(long*)(s.used + s.offs + 13) == 0x004d004700410052 && *(long*)(s.used + s.offs + 17) == 0x00530054004e0045 && s.__RequireNonEmptyElement(21))
            {
                s.offs += 21;
                bool bRedundantEndTag;
                z.m_SHORT_NAME_FRAGMENTS = SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(23);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0052004f00480053 || *(long*)(s.used + s.offs + 6) != 0x0041004e002d0054 || *(long*)(s.used + s.offs + 10) != 0x0046002d0045004d || *(long*)(s.used + s.offs + 14) != 0x004d004700410052 || *(long*)(s.used + s.offs + 18) != 0x00530054004e0045)
                    {
                        s.__TagNameMismatch("SHORT-NAME-FRAGMENTS");
                    }
                    s.offs += 22;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            // When SHORT-NAME-FRAGMENTS is absent, nothing is consumed and the same position is
            // tested against LONG-NAME next. An element that appears out of sequence is therefore
            // never matched by any of these checks.
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "LONG-NAME";
            s.__RequireChars(11);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'L' && *(long*)(s.used + s.offs + 1) == 0x0047004e004f004c && *(long*)(s.used + s.offs + 5) == 0x004d0041004e002d && s.used[s.offs + 9] == 'E' && s.__RequireNonEmptyElement(10))
            {
                s.offs += 10;
                bool bRedundantEndTag;
                z.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(12);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0047004e004f004c || *(long*)(s.used + s.offs + 6) != 0x004d0041004e002d || s.used[s.offs + 10] != 'E')
                    {
                        s.__TagNameMismatch("LONG-NAME");
                    }
                    s.offs += 11;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "DESC";
            // DESC is short enough that one long read after '<' covers the whole name, so six
            // characters are required.
            s.__RequireChars(6);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'D' && *(long*)(s.used + s.offs + 1) == 0x0043005300450044 && s.__RequireNonEmptyElement(5))
            {
                s.offs += 5;
                bool bRedundantEndTag;
                // DESC is read as a MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the same type name that
                // ToXmlInternal passes when writing it.
                z.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(7);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0043005300450044)
                    {
                        s.__TagNameMismatch("DESC");
                    }
                    s.offs += 6;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "CATEGORY";
            s.__RequireChars(10);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'C' && *(long*)(s.used + s.offs + 1) == 0x0045005400410043 && *(long*)(s.used + s.offs + 5) == 0x00590052004f0047 && s.__RequireNonEmptyElement(9))
            {
                s.offs += 9;
                bool bRedundantEndTag;
                z.m_CATEGORY = CATEGORY_STRING.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(11);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0045005400410043 || *(long*)(s.used + s.offs + 6) != 0x00590052004f0047)
                    {
                        s.__TagNameMismatch("CATEGORY");
                    }
                    s.offs += 10;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "ADMIN-DATA";
            // The closing check below needs 13 characters, because offs+12 is tested for '>' after
            // the 12-character closing tag.
            s.__RequireChars(12);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'A' && *(long*)(s.used + s.offs + 1) == 0x0049004d00440041 && *(long*)(s.used + s.offs + 5) == 0x00410044002d004e && *(uint*)(s.used + s.offs + 9) == 0x00410054 && s.__RequireNonEmptyElement(11))
            {
                s.offs += 11;
                bool bRedundantEndTag;
                // The type names are fully qualified where a property of this class has the same
                // name as the type.
                z.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(13);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0049004d00440041 || *(long*)(s.used + s.offs + 6) != 0x00410044002d004e || *(uint*)(s.used + s.offs + 10) != 0x00410054)
                    {
                        s.__TagNameMismatch("ADMIN-DATA");
                    }
                    s.offs += 12;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "INTRODUCTION";
            s.__RequireChars(14);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'I' && *(long*)(s.used + s.offs + 1) == 0x00520054004e0049 && *(long*)(s.used + s.offs + 5) == 0x004300550044004f && *(long*)(s.used + s.offs + 9) == 0x004e004f00490054 && s.__RequireNonEmptyElement(13))
            {
                s.offs += 13;
                bool bRedundantEndTag;
                z.m_INTRODUCTION = DOCUMENTATION_BLOCK.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(15);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x00520054004e0049 || *(long*)(s.used + s.offs + 6) != 0x004300550044004f || *(long*)(s.used + s.offs + 10) != 0x004e004f00490054)
                    {
                        s.__TagNameMismatch("INTRODUCTION");
                    }
                    s.offs += 14;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "ANNOTATIONS";
            s.__RequireChars(13);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'A' && *(long*)(s.used + s.offs + 1) == 0x004f004e004e0041 && *(long*)(s.used + s.offs + 5) == 0x0049005400410054 && *(uint*)(s.used + s.offs + 9) == 0x004e004f && s.used[s.offs + 11] == 'S' && s.__RequireNonEmptyElement(12))
            {
                s.offs += 12;
                bool bRedundantEndTag;
                // The check is the same as for the other children; the only difference is the full
                // qualification of the ANNOTATIONS type.
                z.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(14);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x004f004e004e0041 || *(long*)(s.used + s.offs + 6) != 0x0049005400410054 || *(uint*)(s.used + s.offs + 10) != 0x004e004f || s.used[s.offs + 12] != 'S')
                    {
                        s.__TagNameMismatch("ANNOTATIONS");
                    }
                    s.offs += 13;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "TYPE-TREF";
            s.__RequireChars(11);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'T' && *(long*)(s.used + s.offs + 1) == 0x0045005000590054 && *(long*)(s.used + s.offs + 5) == 0x004500520054002d && s.used[s.offs + 9] == 'F' && s.__RequireNonEmptyElement(10))
            {
                s.offs += 10;
                bool bRedundantEndTag;
                // The reference type used here is the same one that the TYPE_TREF property holds
                // and that ToXmlInternal writes.
                z.m_TYPE_TREF = SW_COMPONENT_PROTOTYPETYPE_TREF.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(12);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0045005000590054 || *(long*)(s.used + s.offs + 6) != 0x004500520054002d || s.used[s.offs + 10] != 'F')
                    {
                        s.__TagNameMismatch("TYPE-TREF");
                    }
                    s.offs += 11;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            --s.nTagLevel;

            s.__CheckForLongText();
            ++s.nTagLevel; s.__asTag[s.nTagLevel] = "VARIATION-POINT";
            // 17 covers '<', the 15-character name, and the character tested by
            // __RequireNonEmptyElement(16).
            s.__RequireChars(17);

            if(s.used[s.offs + 0] == '<' && s.used[s.offs + 1] == 'V' && *(long*)(s.used + s.offs + 1) == 0x0049005200410056 && *(long*)(s.used + s.offs + 5) == 0x004f004900540041 && *(long*)(s.used + s.offs + 9) == 0x004f0050002d004e && *(uint*)(s.used + s.offs + 13) == 0x004e0049 && s.used[s.offs + 15] == 'T' && s.__RequireNonEmptyElement(16))
            {
                s.offs += 16;
                bool bRedundantEndTag;
                z.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.__Read(s, out bRedundantEndTag);
                if(bRedundantEndTag) 
                {
                    s.__RequireChars(18);
                    if(*(uint*)(s.used + s.offs + 0) != 0x002f003c || *(long*)(s.used + s.offs + 2) != 0x0049005200410056 || *(long*)(s.used + s.offs + 6) != 0x004f004900540041 || *(long*)(s.used + s.offs + 10) != 0x004f0050002d004e || *(uint*)(s.used + s.offs + 14) != 0x004e0049 || s.used[s.offs + 16] != 'T')
                    {
                        s.__TagNameMismatch("VARIATION-POINT");
                    }
                    s.offs += 17;
                    if(s.used[s.offs + 0] == '>') 
                    {
                        ++s.offs;
                    }
                    else 
                    {
                        s.__Advance();
                    }
                }
            }
            // This is the last child, so after it the scanner is left at whatever follows. The
            // bScanEndTag value, which is true in this branch, tells the caller to consume the
            // element's own closing tag.
            --s.nTagLevel;
            s.__CheckForLongText();
        }
        else 
        {
            // Both branches end with the same check, so the scanner is in the same state whether
            // or not a body was parsed.
            s.__CheckForLongText();
        }

        // Fields for children that were not found remain null, and those attributes that were not
        // present also remain null.
        return z;
    }
}
}
