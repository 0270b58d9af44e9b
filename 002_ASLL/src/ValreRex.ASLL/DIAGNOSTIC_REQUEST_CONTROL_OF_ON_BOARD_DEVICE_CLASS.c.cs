/*
 * Converts one DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS XML element between text and an
 * object. The class holds four element fields of its own beside those inherited from
 * ARIdentifiable; ToXml writes them through an XmlStreamWriter, and FromXml parses them back.
 * Reading shares one scanner, with its text position (pText, iText) and tag stack (sTag, iTag),
 * with each child type's FromXml_internal: this class consumes an opening tag name, hands the
 * scanner to the child, then checks the closing tag. Attributes may come in any order, but child
 * elements must appear in one fixed order, the same order ToXml writes them.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS_c;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The inherited members m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
    /// m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are serialized here together with the four
    /// fields declared below, all inside one element.
    /// </summary>
    public class DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS:
            ARIdentifiable
    {
        /// <summary>
        /// Each of these four fields is null when its element is absent: ToXml skips null fields,
        /// and FromXml_internal leaves a field null when its element isn't found at its place in
        /// the sequence.
        /// </summary>
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        /// <summary>
        /// This is compared with null and has its own ToXml and FromXml_internal, so it is a
        /// reference type like the other fields, not a C# enum.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            get
            {
                return m_ACCESS_PERMISSION_REF;
            }
            set
            {
                m_ACCESS_PERMISSION_REF = value;
            }
        }
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY
        {
            get
            {
                return m_ACCESS_PERMISSION_VALIDITY;
            }
            set
            {
                m_ACCESS_PERMISSION_VALIDITY = value;
            }
        }
        /// <summary>
        /// Writes the element and then a CR LF pair, so the next element starts on its own line;
        /// sType is the type name the enclosing slot expects and decides whether xsi:type is
        /// written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // All element content comes from ToXml_internal; this wrapper adds only the trailing
            // line break.
            ToXml_internal(sbXml, sTag, sType); 
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its optional S, T and UUID attributes, then each non-null
        /// child in fixed order, then the end tag through WriteEnd; the output ends without a line
        /// break.
        /// </summary>
        internal void ToXml_internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to ExpandBlock: fixed amounts plus the tag length, plus eight
            // units per character of each present attribute value. For example, a 10-character tag
            // with no attributes gives 5 + 10 + 5 + 5 + 8 + 51 + 12 = 96.
            int nta =
                 5 + sTag.Length + 5
                + (m_S != null ? m_S.Length * 8 : 0) + 5
                + (m_T != null ? m_T.Length * 8 : 0) + 8
                + (m_UUID != null ? m_UUID.Length * 8 : 0) + 51
                + 12; 
            // The estimate is handed to the writer before any character of this element is
            // written.
            sbXml.ExpandBlock((uint) nta);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is added only when the caller's expected type name differs from this
            // class's own, so a reader can tell the concrete type; a slot that already names this
            // type gets a plain tag.
            if (sType != "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS\"");
            }
            // Attribute values go through WriteProtected, while the fixed attribute names and
            // quotes are written as they are.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteProtected(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteProtected(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteProtected(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed even when no child follows, so an element with no children
            // is written as an open tag directly followed by its end tag.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the same order FromXml_internal expects them; a child moved
            // here must also be moved in the parser, or the parser will not reach it.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Some children get a tag only and no type name, depending on which ToXml overload
            // their type provides.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            // The four fields declared in this class come last, after every inherited child.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASSACCESS-PERMISSION-REF");
            }
            if (m_ACCESS_PERMISSION_VALIDITY != null)
            {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }

            // WriteEnd gets the same sTag the start tag used, so the element closes under whatever
            // name the caller chose.
            sbXml.WriteEnd(sTag);
        }
        /// <summary>
        /// Parses a whole XML string whose root is this element type; the scanner is disposed by
        /// the using block once parsing returns or throws.
        /// </summary>
        public static DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS FromXml(string sXml)
        {
            // FromXml_internal begins with attributes, so this call relies on the scanner having
            // already consumed the opening '<' and the element name.
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "DIAGNOSTIC-REQUEST-CONTROL-OF-ON-BOARD-DEVICE-CLASS", false))
            {
                bool bScanEndTag;
                // At the root there is no enclosing parser to check a closing tag, so the returned
                // end-tag flag is ignored.
                return FromXml_internal(s, out bScanEndTag); 
            }
        }
        /// <summary>
        /// Reads attributes and then the child elements of one element, starting just after its tag
        /// name. bScanEndTag tells the caller whether the start tag was a plain '&gt;' (content and
        /// a closing tag follow, which the caller must check) or a self-closing form, as the child
        /// calls below show.
        /// </summary>
        internal static unsafe DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS FromXml_internal(XmlStreamScanner s, out bool bScanEndTag)
        {
            // The new object starts with every field null; only what is found in the text gets
            // filled.
            DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS x = new DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASS();
            // One flag per attribute records whether it has already been seen, so a repeated
            // attribute can be rejected.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass reads one attribute or stops at the end of the start tag; attributes may
            // appear in any order.
            for (;;)
            {
                // Whitespace between attributes is skipped before each match attempt.
                s.SkipSpaces();
                s.ExpandStack(5);
                // sLastElt is set to each attribute's name just before that attribute is tested,
                // so the scanner state names the attribute under test when a check fails.
                s.sLastElt = "S";
                // Reads two 16-bit characters at once as a uint and compares them with one
                // constant, matching the attribute name together with its '='.
                if (*((uint*) (s.pText+s.iText)) == 0x003D0053 /*"S="*/)
                {
                    // Skips the two matched characters so GetAttribute starts at the quoted value.
                    s.iText+=2;
                    // A second S attribute throws ATTRIBUTE_TWICE instead of overwriting the first
                    // value.
                    if (bS)
                        throw new XmlScanException(Error.ATTRIBUTE_TWICE, "S", s.Position);
                    // GetAttribute reads the value and moves iText past it, ready for the next
                    // pass.
                    x.m_S = s.GetAttribute();
                    bS = true;
                    continue;
                }
                s.sLastElt = "T";
                if (*((uint*) (s.pText+s.iText)) == 0x003D0054 /*"T="*/)
                {
                    s.iText+=2;
                    if (bT)
                        throw new XmlScanException(Error.ATTRIBUTE_TWICE, "T", s.Position);
                    x.m_T = s.GetAttribute();
                    bT = true;
                    continue;
                }
                s.sLastElt = "UUID";
                // Checks the first character alone, then compares the next four characters as one
                // ulong and the fifth against '='; OR-ing the XOR differences lets one test
                // against zero cover all five.
                if (*((ushort*) (s.pText+s.iText)) == 'U'
                    && ((*((ulong*) (s.pText+s.iText)) ^ 0x0044004900550055UL)
                       |((ulong) (*((ushort*) (s.pText+s.iText+4)) ^ '=')))==0UL)
                {
                    // Five characters are skipped: the four-letter name and its '='.
                    s.iText+=5;
                    if (bUUID)
                        throw new XmlScanException(Error.ATTRIBUTE_TWICE, "UUID", s.Position);
                    x.m_UUID = s.GetAttribute();
                    bUUID = true;
                    continue;
                }
                // Either '>' or "/>" ends the attribute list; the end marker is left unread here
                // and handled after the loop.
                if (*((ushort*) (s.pText+s.iText)) == '>'
                    || *((ushort*) (s.pText+s.iText)) == '/' && *((ushort*) (s.pText+s.iText+1)) == '>')
                {
                    break;
                }
                // Anything that is not a known attribute or the end of the start tag is passed to
                // InvalidChar.
                s.InvalidChar();
            }
            // Attribute scanning is done, so the last-element marker is cleared.
            s.sLastElt = null;
            // A plain '>' means content follows and the caller must check a closing tag; for "/>",
            // EndOfTag decides the flag and what is consumed.
            bScanEndTag = true;
            if (*((ushort*) (s.pText+s.iText)) == '>')
                s.iText++;
            else
                bScanEndTag = s.EndOfTag();
            // Children are parsed only after a plain start tag; otherwise only whitespace is
            // skipped and every field keeps its state from the attribute loop.
            if (bScanEndTag)
            {
                // The same pattern repeats for each child: skip spaces, push its name on the tag
                // stack, match "<NAME" quickly, parse the child, verify the closing tag, pop the
                // stack.
                s.SkipSpaces();
                // Pushes the expected child name on sTag; the matching iTag-- after the block pops
                // it whether or not the child was found.
                s.iTag++;
                s.sTag[s.iTag] = "SHORT-NAME";
                // ExpandStack is called with the opening-tag length plus one before the wide
                // pointer reads below.
                s.ExpandStack(12);
                // Cheap checks on '<' and the first letter come first; the packed comparison then
                // covers the rest of the name, and CheckStackSpace must also pass before the tag
                // counts as found.
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'S'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0052004F00480053UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x0041004E002D0054UL)
                       |((ulong) (*((uint*) (s.pText+s.iText+9)) ^ 0x0045004D)))==0UL
                    && s.CheckStackSpace(11))
                {
                    // 11 is the length of "<SHORT-NAME", so the child parser starts right after
                    // the name, where its own attributes begin.
                    s.iText+=11;
                    // The child parser advances the shared scanner and reports through its out
                    // flag whether a closing tag must follow.
                    bool bIDENTIFIER;x.m_SHORT_NAME = IDENTIFIER.FromXml_internal(s, out bIDENTIFIER);
                    // When the child was self-closing, nothing more is consumed here.
                    if(bIDENTIFIER)
                    {
                        s.ExpandStack(13);
                        // Fast check of "</SHORT-NAME" as packed characters; on a mismatch
                        // ScanEndTag("SHORT-NAME") handles the closing tag instead.
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0052004F00480053UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x0041004E002D0054UL)
                             |((ulong) (*((uint*) (s.pText+s.iText+10)) ^ 0x0045004D)))!=0UL)
                            s.ScanEndTag("SHORT-NAME");
                        // Skips the 12 characters of "</SHORT-NAME"; a '>' right after is consumed
                        // directly, and anything else is left to ScanEndTag2.
                        s.iText+=12;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                else
                {
                    // SHORT-NAME is the one mandatory child here: if it isn't the first element
                    // after the start tag, parsing throws MANDATORY_ELEMENT_MISSING.
                    throw new XmlScanException(Error.MANDATORY_ELEMENT_MISSING, "SHORT-NAME", s.Position);
                }
                // Pops SHORT-NAME from the tag stack before the next child is tried.
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "SHORT-NAME-FRAGMENTS";
                // From here on every child is optional: if its opening tag doesn't match at the
                // current position, the field stays null and the next expected child is tried at
                // the same position.
                s.ExpandStack(22);
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'S'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0052004F00480053UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x0041004E002D0054UL)
                       |(*((ulong*) (s.pText+s.iText+9)) ^ 0x0046002D0045004DUL)
                       |(*((ulong*) (s.pText+s.iText+13)) ^ 0x004D004700410052UL)
                       |(*((ulong*) (s.pText+s.iText+17)) ^ 0x00530054004E0045UL))==0UL
                    && s.CheckStackSpace(21))
                {
                    // 21 is the length of "<SHORT-NAME-FRAGMENTS"; the closing form checked below
                    // is one character longer, 22.
                    s.iText+=21;
                    bool bDIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS;x.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS.FromXml_internal(s, out bDIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS);
                    if(bDIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSSHORT_NAME_FRAGMENTS)
                    {
                        s.ExpandStack(23);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0052004F00480053UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x0041004E002D0054UL)
                             |(*((ulong*) (s.pText+s.iText+10)) ^ 0x0046002D0045004DUL)
                             |(*((ulong*) (s.pText+s.iText+14)) ^ 0x004D004700410052UL)
                             |(*((ulong*) (s.pText+s.iText+18)) ^ 0x00530054004E0045UL))!=0UL)
                            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                        s.iText+=22;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "LONG-NAME";
                s.ExpandStack(11);
                // The first-letter test rejects most non-matching tags before the wide reads; the
                // ulong comparisons start at offset 1 and so include that letter again.
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'L'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0047004E004F004CUL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x004D0041004E002DUL)
                       |((ulong) (*((ushort*) (s.pText+s.iText+9)) ^ 'E')))==0UL
                    && s.CheckStackSpace(10))
                {
                    s.iText+=10;
                    bool bMULTILANGUAGE_LONG_NAME;x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_internal(s, out bMULTILANGUAGE_LONG_NAME);
                    if(bMULTILANGUAGE_LONG_NAME)
                    {
                        s.ExpandStack(12);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0047004E004F004CUL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x004D0041004E002DUL)
                             |((ulong) (*((ushort*) (s.pText+s.iText+10)) ^ 'E')))!=0UL)
                            s.ScanEndTag("LONG-NAME");
                        s.iText+=11;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "DESC";
                s.ExpandStack(6);
                // DESC is short enough that one ulong read covers its four letters, so it is
                // matched with a single comparison.
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'D'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0043005300450044UL))==0UL
                    && s.CheckStackSpace(5))
                {
                    // For example, "<DESC" is 5 characters and "</DESC" is 6, which gives the two
                    // skip amounts in this block.
                    s.iText+=5;
                    bool bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_internal(s, out bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if(bMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
                    {
                        s.ExpandStack(7);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0043005300450044UL))!=0UL)
                            s.ScanEndTag("DESC");
                        // The opening and closing skips always differ by one, the '/' of the
                        // closing tag.
                        s.iText+=6;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "CATEGORY";
                s.ExpandStack(10);
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'C'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0045005400410043UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x00590052004F0047UL))==0UL
                    && s.CheckStackSpace(9))
                {
                    s.iText+=9;
                    bool bCATEGORY_STRING;x.m_CATEGORY = CATEGORY_STRING.FromXml_internal(s, out bCATEGORY_STRING);
                    if(bCATEGORY_STRING)
                    {
                        s.ExpandStack(11);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0045005400410043UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x00590052004F0047UL))!=0UL)
                            s.ScanEndTag("CATEGORY");
                        s.iText+=10;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "ADMIN-DATA";
                s.ExpandStack(12);
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'A'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0049004D00440041UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x00410044002D004EUL)
                       |((ulong) (*((uint*) (s.pText+s.iText+9)) ^ 0x00410054)))==0UL
                    && s.CheckStackSpace(11))
                {
                    s.iText+=11;
                    bool bADMIN_DATA;x.m_ADMIN_DATA = ADMIN_DATA.FromXml_internal(s, out bADMIN_DATA);
                    if(bADMIN_DATA)
                    {
                        s.ExpandStack(13);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0049004D00440041UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x00410044002D004EUL)
                             |((ulong) (*((uint*) (s.pText+s.iText+10)) ^ 0x00410054)))!=0UL)
                            s.ScanEndTag("ADMIN-DATA");
                        s.iText+=12;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "INTRODUCTION";
                s.ExpandStack(14);
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'I'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x00520054004E0049UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x004300550044004FUL)
                       |(*((ulong*) (s.pText+s.iText+9)) ^ 0x004E004F00490054UL))==0UL
                    && s.CheckStackSpace(13))
                {
                    s.iText+=13;
                    bool bDOCUMENTATION_BLOCK;x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_internal(s, out bDOCUMENTATION_BLOCK);
                    if(bDOCUMENTATION_BLOCK)
                    {
                        s.ExpandStack(15);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x00520054004E0049UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x004300550044004FUL)
                             |(*((ulong*) (s.pText+s.iText+10)) ^ 0x004E004F00490054UL))!=0UL)
                            s.ScanEndTag("INTRODUCTION");
                        s.iText+=14;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "ANNOTATIONS";
                s.ExpandStack(13);
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'A'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x004F004E004E0041UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x0049005400410054UL)
                       |((ulong) (*((uint*) (s.pText+s.iText+9)) ^ 0x004E004F))
                       |((ulong) (*((ushort*) (s.pText+s.iText+11)) ^ 'S')))==0UL
                    && s.CheckStackSpace(12))
                {
                    s.iText+=12;
                    bool bANNOTATIONS;x.m_ANNOTATIONS = ANNOTATIONS.FromXml_internal(s, out bANNOTATIONS);
                    if(bANNOTATIONS)
                    {
                        s.ExpandStack(14);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x004F004E004E0041UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x0049005400410054UL)
                             |((ulong) (*((uint*) (s.pText+s.iText+10)) ^ 0x004E004F))
                             |((ulong) (*((ushort*) (s.pText+s.iText+12)) ^ 'S')))!=0UL)
                            s.ScanEndTag("ANNOTATIONS");
                        s.iText+=13;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "VARIATION-POINT";
                // The expand and check sizes follow one rule for every child: ExpandStack gets the
                // opening-tag length plus one, CheckStackSpace the opening-tag length, and the
                // closing check expands by the closing-tag length plus one.
                s.ExpandStack(17);
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'V'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0049005200410056UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x004F004900540041UL)
                       |(*((ulong*) (s.pText+s.iText+9)) ^ 0x004F0050002D004EUL)
                       |((ulong) (*((uint*) (s.pText+s.iText+13)) ^ 0x004E0049))
                       |((ulong) (*((ushort*) (s.pText+s.iText+15)) ^ 'T')))==0UL
                    && s.CheckStackSpace(16))
                {
                    s.iText+=16;
                    bool bVARIATION_POINT;x.m_VARIATION_POINT = VARIATION_POINT.FromXml_internal(s, out bVARIATION_POINT);
                    if(bVARIATION_POINT)
                    {
                        s.ExpandStack(18);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0049005200410056UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x004F004900540041UL)
                             |(*((ulong*) (s.pText+s.iText+10)) ^ 0x004F0050002D004EUL)
                             |((ulong) (*((uint*) (s.pText+s.iText+14)) ^ 0x004E0049))
                             |((ulong) (*((ushort*) (s.pText+s.iText+16)) ^ 'T')))!=0UL)
                            s.ScanEndTag("VARIATION-POINT");
                        s.iText+=17;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "ACCESS-PERMISSION-REF";
                s.ExpandStack(23);
                // The reads run up to the final 'F', so the tag must match to its last letter and
                // a longer name sharing the same start does not match here.
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'A'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0045004300430041UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x0050002D00530053UL)
                       |(*((ulong*) (s.pText+s.iText+9)) ^ 0x0049004D00520045UL)
                       |(*((ulong*) (s.pText+s.iText+13)) ^ 0x004F004900530053UL)
                       |(*((ulong*) (s.pText+s.iText+17)) ^ 0x00450052002D004EUL)
                       |((ulong) (*((ushort*) (s.pText+s.iText+21)) ^ 'F')))==0UL
                    && s.CheckStackSpace(22))
                {
                    s.iText+=22;
                    bool bDIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF;x.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF.FromXml_internal(s, out bDIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF);
                    if(bDIAGNOSTIC_REQUEST_CONTROL_OF_ON_BOARD_DEVICE_CLASSACCESS_PERMISSION_REF)
                    {
                        s.ExpandStack(24);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0045004300430041UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x0050002D00530053UL)
                             |(*((ulong*) (s.pText+s.iText+10)) ^ 0x0049004D00520045UL)
                             |(*((ulong*) (s.pText+s.iText+14)) ^ 0x004F004900530053UL)
                             |(*((ulong*) (s.pText+s.iText+18)) ^ 0x00450052002D004EUL)
                             |((ulong) (*((ushort*) (s.pText+s.iText+22)) ^ 'F')))!=0UL)
                            s.ScanEndTag("ACCESS-PERMISSION-REF");
                        s.iText+=23;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                s.iTag--;
                s.SkipSpaces();
                s.iTag++;
                s.sTag[s.iTag] = "ACCESS-PERMISSION-VALIDITY";
                s.ExpandStack(28);
                // Matches a 26-letter name, so with '<' the opening tag is 27 characters: six
                // ulong reads of four characters, then a uint read of two.
                if (*((ushort*) (s.pText+s.iText)) == '<'
                    && *((ushort*) (s.pText+s.iText+1)) == 'A'
                    && ((*((ulong*) (s.pText+s.iText+1)) ^ 0x0045004300430041UL)
                       |(*((ulong*) (s.pText+s.iText+5)) ^ 0x0050002D00530053UL)
                       |(*((ulong*) (s.pText+s.iText+9)) ^ 0x0049004D00520045UL)
                       |(*((ulong*) (s.pText+s.iText+13)) ^ 0x004F004900530053UL)
                       |(*((ulong*) (s.pText+s.iText+17)) ^ 0x00410056002D004EUL)
                       |(*((ulong*) (s.pText+s.iText+21)) ^ 0x004900440049004CUL)
                       |((ulong) (*((uint*) (s.pText+s.iText+25)) ^ 0x00590054)))==0UL
                    && s.CheckStackSpace(27))
                {
                    // The validity value is parsed by its own type's FromXml_internal, like any
                    // other child element.
                    s.iText+=27;
                    bool bDIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM;x.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml_internal(s, out bDIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM);
                    if(bDIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM)
                    {
                        s.ExpandStack(29);
                        if (((ulong) (*((uint*) (s.pText+s.iText)) ^ 0x002F003C)
                             |(*((ulong*) (s.pText+s.iText+2)) ^ 0x0045004300430041UL)
                             |(*((ulong*) (s.pText+s.iText+6)) ^ 0x0050002D00530053UL)
                             |(*((ulong*) (s.pText+s.iText+10)) ^ 0x0049004D00520045UL)
                             |(*((ulong*) (s.pText+s.iText+14)) ^ 0x004F004900530053UL)
                             |(*((ulong*) (s.pText+s.iText+18)) ^ 0x00410056002D004EUL)
                             |(*((ulong*) (s.pText+s.iText+22)) ^ 0x004900440049004CUL)
                             |((ulong) (*((uint*) (s.pText+s.iText+26)) ^ 0x00590054)))!=0UL)
                            s.ScanEndTag("ACCESS-PERMISSION-VALIDITY");
                        // 28 covers "</" and the 26-letter name; the '>' is handled next.
                        s.iText+=28;
                        if (*((ushort*) (s.pText+s.iText)) == '>')
                            s.iText++;
                        else
                            s.ScanEndTag2();
                    }
                }
                // After the last expected child the stack is popped and trailing whitespace
                // skipped; the closing tag of this element is left for the caller, which checks it
                // when bScanEndTag is true.
                s.iTag--;
                s.SkipSpaces();
            }
            else
            {
                // In the self-closing case no children are read, and only whitespace after the tag
                // is consumed.
                s.SkipSpaces();
            }
            // Returns the object with attributes and any matched children set; an element that
            // doesn't fit the fixed order is not matched by any later check and stays unread when
            // the method returns.
            return x;
        }
    }
}
