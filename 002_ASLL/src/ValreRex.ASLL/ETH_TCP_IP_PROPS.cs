/*
 * Maps one ETH-TCP-IP-PROPS XML element to an object and back. The object holds the attributes S,
 * T and UUID and the common identifiable children from the base class, plus its own short-name
 * fragments, variation point and TCP and UDP properties. WriteXml writes the start tag with its
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml opens a scanner
 * on a string and hands it to Parse, which reads attributes in any order and then children in the
 * same fixed order the writer uses. Parse and the child Parse methods share the scanner's
 * position, error text and name stack, so each step must leave pos just past what it consumed.
 */
using SXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETH_TCP_IP_PROPS;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Instances come either from Parse or from callers using the setters. WriteXml simply omits a
    /// null SHORT-NAME, while Parse rejects content that lacks one, so an object built by hand can
    /// be written in a form Parse will not accept.
    /// </summary>
    public class ETH_TCP_IP_PROPS : ARIdentifiable
    {
        /// <summary>
        /// A null field means the child is absent: WriteXml leaves it out, and Parse leaves it null
        /// when the tag is not found at its place in the order.
        /// </summary>
        protected ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TCP_PROPS m_TCP_PROPS;
        protected UDP_PROPS m_UDP_PROPS;
        
        /// <summary>
        /// Plain accessors with no checks; assigning null removes the child from the next written
        /// output.
        /// </summary>
        public ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
        {
            get 
            {
                return m_SHORT_NAME_FRAGMENTS;
            }//get
            
            set 
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }//set
        }//SHORT_NAME_FRAGMENTS
        
        public VARIATION_POINT VARIATION_POINT 
        {
            get 
            {
                return m_VARIATION_POINT;
            }//get
            
            set 
            {
                m_VARIATION_POINT = value;
            }//set
        }//VARIATION_POINT
        
        public TCP_PROPS TCP_PROPS 
        {
            get 
            {
                return m_TCP_PROPS;
            }//get
            
            set 
            {
                m_TCP_PROPS = value;
            }//set
        }//TCP_PROPS
        
        public UDP_PROPS UDP_PROPS 
        {
            get 
            {
                return m_UDP_PROPS;
            }//get
            
            set 
            {
                m_UDP_PROPS = value;
            }//set
        }//UDP_PROPS
        
        /// <summary>
        /// Writes the element under the tag name sTag. sType is compared with the element's own
        /// type name to decide whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        { 
            RuntimeGuard.Check();
            
            WriteXml(sbXml, sTag, sType);
            
            // The CRLF is added only here, so code that calls WriteXml directly gets the element
            // with no line break after its end tag.
            sbXml.Append("\r\n");
        }//ToXml

        /// <summary>
        /// Writes the element without the trailing line break. The order is start tag, then
        /// attributes S, T and UUID, then the children in the order Parse expects them, then the
        /// end tag from AppendEndTag.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters to append as fixed overheads for the tag and attribute
            // syntax plus eight per character of each present attribute value (Length shifted left
            // by 3). Example: a 16-character sTag with only T set to a two-character value gives
            // 5+16+5+0+5+16+8+0+16+12 = 83.
            long iExpectedSize =
                5 + sTag.Length + 5 + (m_S==null ? 0 : m_S.Length<<3) + 5 + (m_T==null ? 0 : m_T.Length<<3) + 8 + (m_UUID==null ? 0 : m_UUID.Length<<3)+ 
                16 + 12;
            // The estimate is cast to uint and passed to IncreaseBuilderLength before anything is
            // appended.
            sbXml.IncreaseBuilderLength((uint)iExpectedSize);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // When sType already names this element, no xsi:type is written. Any other sType,
            // including null, adds xsi:type naming ETH-TCP-IP-PROPS.
            if ( sType!="ETH-TCP-IP-PROPS" ) 
            {
                sbXml.Append(" xsi:type=\"ETH-TCP-IP-PROPS\"");
            }//if
            // Each attribute is written only when non-null; an empty string still produces the
            // attribute with an empty value. Values go through AppendEscaped, while the attribute
            // names are written as they stand.
            if ( m_S!=null ) 
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append("\"");
            }//if
            if ( m_T!=null ) 
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append("\"");
            }//if
            if ( m_UUID!=null ) 
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append("\"");
            }//if
            // The start tag is closed and followed by a CRLF even when every child is null, so the
            // element is always written as a start tag followed by the end tag from AppendEndTag.
            sbXml.Append(">\r\n");
            
            // Children inherited from the base class come first, then this class's own fields.
            // Parse looks for each child only at its fixed place, so this order and the order in
            // Parse must stay aligned.
            if ( m_SHORT_NAME!=null ) 
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }//if
            // SHORT-NAME-FRAGMENTS and, below, ANNOTATIONS use a ToXml overload that takes no type
            // argument.
            if ( m_SHORT_NAME_FRAGMENTS!=null ) 
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }//if
            if ( m_LONG_NAME!=null ) 
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }//if
            if ( m_DESC!=null ) 
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }//if
            if ( m_CATEGORY!=null ) 
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }//if
            if ( m_ADMIN_DATA!=null ) 
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }//if
            if ( m_INTRODUCTION!=null ) 
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }//if
            if ( m_ANNOTATIONS!=null ) 
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }//if
            if ( m_VARIATION_POINT!=null ) 
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }//if
            if ( m_TCP_PROPS!=null ) 
            {
                m_TCP_PROPS.ToXml(sbXml, "TCP-PROPS", "TCP-PROPS");
            }//if
            if ( m_UDP_PROPS!=null ) 
            {
                m_UDP_PROPS.ToXml(sbXml, "UDP-PROPS", "UDP-PROPS");
            }//if
            sbXml.AppendEndTag(sTag);
        }//WriteXml

        /// <summary>
        /// Parses a standalone string whose root is expected to be ETH-TCP-IP-PROPS. The using
        /// block disposes the scanner even when Parse throws.
        /// </summary>
        public static ETH_TCP_IP_PROPS FromXml(string sXml)
        { 
            RuntimeGuard.Check();
            using (SXml s = new SXml(sXml, "ETH-TCP-IP-PROPS", false))
            {
                bool t;
                // The flag that says whether an end tag is still to be scanned is discarded here,
                // so this method checks nothing after the element's content.
                return Parse(s, out t);
            }
        }//FromXml

        /// <param name="s"> Scanner</param>
        /// <param name="bScanEndTag"> set to false, if no end tag needs to be scanned </param>
        unsafe internal static ETH_TCP_IP_PROPS Parse(SXml s, out bool bScanEndTag)
        {
            // Starts empty; each field stays null unless its attribute or child is found.
            ETH_TCP_IP_PROPS _ = new ETH_TCP_IP_PROPS();
            // These flags let a repeated attribute be rejected with Error.MULTIPLE instead of
            // silently overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            
                  
            // Reads attributes one at a time, in any order, until the start tag ends. Each pass
            // skips whitespace and then tests the text at pos against the known attribute
            // prefixes.
            while (true) 
            {
                s.ScanWhitespace();
                s.SkipToken(5);
                
                // sError names the attribute currently being tested and is cleared after the loop.
                s.sError = "S";
                // Reads the text at pos as a wider integer and compares it with a packed constant.
                // This tests the attribute name and the position that follows it in one
                // comparison, rather than one position at a time.
                if (*(uint*)(s.pcText + s.pos) == 0x3D0053 ) 
                {
                    // pos moves past the matched prefix, 2 positions for a one-letter name and 5
                    // for UUID, so ReadAttributeString starts at the value.
                    s.pos += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.MULTIPLE, "S", s.sErrorMarker);
                    }
                    // The flag is set only after the value has been read, so a duplicate is
                    // detected on the second occurrence, before its value is read.
                    _.m_S = s.ReadAttributeString();
                    bS = true;
                }
                else
                {
                s.sError = "T";
                if (*(uint*)(s.pcText + s.pos) == 0x3D0054 ) 
                {
                    s.pos += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.MULTIPLE, "T", s.sErrorMarker);
                    }
                    _.m_T = s.ReadAttributeString();
                    bT = true;
                }
                else
                {
                s.sError = "UUID";
                // First a quick check on one position, then a combined test. The differences of
                // two reads against packed constants are OR-ed together, and the result is zero
                // only when every part matches.
                if (*(ushort*)(s.pcText + s.pos) == 0x55 && ( *(long*)(s.pcText+s.pos) - 0x44004900550055L | ((long)*(ushort*)(s.pcText+s.pos+4) - 0x3D) ) == 0L ) 
                {
                    s.pos += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.MULTIPLE, "UUID", s.sErrorMarker);
                    }
                    _.m_UUID = s.ReadAttributeString();
                    bUUID = true;
                }
                else
                if (*(ushort*)(s.pcText + s.pos) == 62 || *(ushort*)(s.pcText + s.pos) == 47 && *(ushort*)(s.pcText + s.pos + 1) == 62) 
                {
                    break;
                }
                else
                {
                    s.SkipTag();
                }
                }
                }
                } // while
            s.sError = null;
            // true is the default and stays true in the 62 case, meaning children and an end tag
            // follow.
            bScanEndTag = true;
            // In the 62 case pos steps over that one position and the children are read. Otherwise
            // ScanInnerEnd decides, and its result reaches the caller through bScanEndTag.
            if (*(ushort*)(s.pcText + s.pos) == 62)
            {        
                s.pos += 1;
            }
            else
            {
                bScanEndTag = s.ScanInnerEnd();
            }
            // Children are read only when content follows. Without content the object keeps only
            // its attributes, and the required SHORT-NAME check is not applied.
            if ( bScanEndTag ) 
            {
                s.ScanWhitespace();
                // Each child pushes its tag name onto the scanner's Stack before matching and pops
                // it afterwards, so popnstack ends at its starting depth once all children are
                // handled.
                s.popnstack++;
                s.Stack[s.popnstack] = "SHORT-NAME";
                // SkipToken is given the tag name's length plus two, and later, before the end
                // tag, the length plus three. Every child block below follows this pattern with
                // its own lengths.
                s.SkipToken(12);
                // SHORT-NAME is the only required child. Its start tag is matched with packed
                // comparisons and AssertToken(11), and if it is absent the else branch throws
                // MISSING_CORRECT_TYPE.
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 83 && ( *(long*)(s.pcText+s.pos+1) - 0x52004F00480053L |*(long*)(s.pcText+s.pos+5) - 0x41004E002D0054L |((long)*(uint*)(s.pcText+s.pos+9) - 0x45004D) ) == 0L && s.AssertToken(11) ) 
                {
                    // pos moves past the opening position and the 10-character name (1+10 = 11),
                    // leaving the child parser at its own attributes.
                    s.pos += 11;
                    bool b5;
                    // The child parser reads its attributes and content and reports through b5
                    // whether its end tag still has to be read here.
                    _.m_SHORT_NAME = IDENTIFIER.Parse(s, out b5);
                    if (b5)
                    {
                        s.SkipToken(13);
                        // The end tag is compared the same way, as two leading positions plus the
                        // name, and any mismatch is reported through s.Error with the child's
                        // name.
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x52004F00480053L |*(long*)(s.pcText+s.pos+6) - 0x41004E002D0054L |((long)*(uint*)(s.pcText+s.pos+10) - 0x45004D) ) != 0L)
                        {
                            s.Error("SHORT-NAME");
                        }
                        // Skips the two leading positions of the end tag plus the 10-character
                        // name (2+10 = 12). A 62 right after is then stepped over directly, and
                        // anything else is left to ScanEndTagClose.
                        s.pos += 12;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                else
                {
                    // Thrown with the scanner's error marker when the child found at this point is
                    // not SHORT-NAME.
                    throw new XmlScanException(Error.MISSING_CORRECT_TYPE, "SHORT-NAME", s.sErrorMarker);
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "SHORT-NAME-FRAGMENTS";
                s.SkipToken(22);
                // Optional children follow the same steps. When the expected tag is not at pos
                // nothing is consumed, the field stays null, and the next expected child is tried
                // at the same place.
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 83 && ( *(long*)(s.pcText+s.pos+1) - 0x52004F00480053L |*(long*)(s.pcText+s.pos+5) - 0x41004E002D0054L |*(long*)(s.pcText+s.pos+9) - 0x46002D0045004DL |*(long*)(s.pcText+s.pos+13) - 0x4D004700410052L |*(long*)(s.pcText+s.pos+17) - 0x530054004E0045L ) == 0L && s.AssertToken(21) ) 
                {
                    s.pos += 21;
                    bool b6;
                    _.m_SHORT_NAME_FRAGMENTS = ETH_TCP_IP_PROPSSHORT_NAME_FRAGMENTS.Parse(s, out b6);
                    // As with SHORT-NAME, the end tag is checked only when the child parser
                    // reports one is expected; otherwise the child was closed within its own start
                    // tag.
                    if (b6)
                    {
                        s.SkipToken(23);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x52004F00480053L |*(long*)(s.pcText+s.pos+6) - 0x41004E002D0054L |*(long*)(s.pcText+s.pos+10) - 0x46002D0045004DL |*(long*)(s.pcText+s.pos+14) - 0x4D004700410052L |*(long*)(s.pcText+s.pos+18) - 0x530054004E0045L ) != 0L)
                        {
                            s.Error("SHORT-NAME-FRAGMENTS");
                        }
                        s.pos += 22;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // Popped whether or not SHORT-NAME-FRAGMENTS was found, so each push stays paired
                // with a pop.
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "LONG-NAME";
                s.SkipToken(11);
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 76 && ( *(long*)(s.pcText+s.pos+1) - 0x47004E004F004CL |*(long*)(s.pcText+s.pos+5) - 0x4D0041004E002DL |((long)*(ushort*)(s.pcText+s.pos+9) - 0x45) ) == 0L && s.AssertToken(10) ) 
                {
                    s.pos += 10;
                    bool b7;
                    _.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(s, out b7);
                    if (b7)
                    {
                        s.SkipToken(12);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x47004E004F004CL |*(long*)(s.pcText+s.pos+6) - 0x4D0041004E002DL |((long)*(ushort*)(s.pcText+s.pos+10) - 0x45) ) != 0L)
                        {
                            s.Error("LONG-NAME");
                        }
                        s.pos += 11;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "DESC";
                s.SkipToken(6);
                // DESC is 4 characters long, so the start advance is 5 and the end advance 6,
                // matching the SkipToken arguments 6 and 7.
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 68 && ( *(long*)(s.pcText+s.pos+1) - 0x43005300450044L) == 0L && s.AssertToken(5) ) 
                {
                    s.pos += 5;
                    bool b8;
                    _.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(s, out b8);
                    if (b8)
                    {
                        s.SkipToken(7);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x43005300450044L ) != 0L)
                        {
                            s.Error("DESC");
                        }
                        s.pos += 6;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "CATEGORY";
                s.SkipToken(10);
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 67 && ( *(long*)(s.pcText+s.pos+1) - 0x45005400410043L |*(long*)(s.pcText+s.pos+5) - 0x590052004F0047L ) == 0L && s.AssertToken(9) ) 
                {
                    s.pos += 9;
                    bool b9;
                    _.m_CATEGORY = CATEGORY_STRING.Parse(s, out b9);
                    if (b9)
                    {
                        s.SkipToken(11);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x45005400410043L |*(long*)(s.pcText+s.pos+6) - 0x590052004F0047L ) != 0L)
                        {
                            s.Error("CATEGORY");
                        }
                        s.pos += 10;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "ADMIN-DATA";
                s.SkipToken(12);
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 65 && ( *(long*)(s.pcText+s.pos+1) - 0x49004D00440041L |*(long*)(s.pcText+s.pos+5) - 0x410044002D004EL |((long)*(uint*)(s.pcText+s.pos+9) - 0x410054L) ) == 0L && s.AssertToken(11) ) 
                {
                    s.pos += 11;
                    bool b10;
                    _.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(s, out b10);
                    if (b10)
                    {
                        s.SkipToken(13);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x49004D00440041L |*(long*)(s.pcText+s.pos+6) - 0x410044002D004EL |((long)*(uint*)(s.pcText+s.pos+10) - 0x410054L) ) != 0L)
                        {
                            s.Error("ADMIN-DATA");
                        }
                        s.pos += 12;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "INTRODUCTION";
                s.SkipToken(14);
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 73 && ( *(long*)(s.pcText+s.pos+1) - 0x520054004E0049L |*(long*)(s.pcText+s.pos+5) - 0x4300550044004FL |*(long*)(s.pcText+s.pos+9) - 0x4E004F00490054L ) == 0L && s.AssertToken(13) ) 
                {
                    s.pos += 13;
                    bool b11;
                    _.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(s, out b11);
                    if (b11)
                    {
                        s.SkipToken(15);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x520054004E0049L |*(long*)(s.pcText+s.pos+6) - 0x4300550044004FL |*(long*)(s.pcText+s.pos+10) - 0x4E004F00490054L ) != 0L)
                        {
                            s.Error("INTRODUCTION");
                        }
                        s.pos += 14;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "ANNOTATIONS";
                s.SkipToken(13);
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 65 && ( *(long*)(s.pcText+s.pos+1) - 0x4F004E004E0041L |*(long*)(s.pcText+s.pos+5) - 0x49005400410054L |((long)*(uint*)(s.pcText+s.pos+9) - 0x4E004FL |(long)*(ushort*)(s.pcText+s.pos+11) - 0x53) ) == 0L && s.AssertToken(12) ) 
                {
                    s.pos += 12;
                    bool b12;
                    _.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(s, out b12);
                    if (b12)
                    {
                        s.SkipToken(14);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x4F004E004E0041L |*(long*)(s.pcText+s.pos+6) - 0x49005400410054L |((long)*(uint*)(s.pcText+s.pos+10) - 0x4E004FL |(long)*(ushort*)(s.pcText+s.pos+12) - 0x53) ) != 0L)
                        {
                            s.Error("ANNOTATIONS");
                        }
                        s.pos += 13;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "VARIATION-POINT";
                s.SkipToken(17);
                // VARIATION-POINT is read after the base-class children and before TCP-PROPS and
                // UDP-PROPS, the same order WriteXml uses.
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 86 && ( *(long*)(s.pcText+s.pos+1) - 0x49005200410056L |*(long*)(s.pcText+s.pos+5) - 0x4F004900540041L |*(long*)(s.pcText+s.pos+9) - 0x4F0050002D004EL |((long)*(uint*)(s.pcText+s.pos+13) - 0x4E0049L |(long)*(ushort*)(s.pcText+s.pos+15) - 0x54) ) == 0L && s.AssertToken(16) ) 
                {
                    s.pos += 16;
                    bool b13;
                    _.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse(s, out b13);
                    if (b13)
                    {
                        s.SkipToken(18);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x49005200410056L |*(long*)(s.pcText+s.pos+6) - 0x4F004900540041L |*(long*)(s.pcText+s.pos+10) - 0x4F0050002D004EL |((long)*(uint*)(s.pcText+s.pos+14) - 0x4E0049L |(long)*(ushort*)(s.pcText+s.pos+16) - 0x54) ) != 0L)
                        {
                            s.Error("VARIATION-POINT");
                        }
                        s.pos += 17;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "TCP-PROPS";
                s.SkipToken(11);
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 84 && ( *(long*)(s.pcText+s.pos+1) - 0x2D005000430054L |*(long*)(s.pcText+s.pos+5) - 0x50004F00520050L |((long)*(ushort*)(s.pcText+s.pos+9) - 0x53) ) == 0L && s.AssertToken(10) ) 
                {
                    s.pos += 10;
                    bool b14;
                    _.m_TCP_PROPS = ValreRex.ASLL.TCP_PROPS.Parse(s, out b14);
                    if (b14)
                    {
                        s.SkipToken(12);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x2D005000430054L |*(long*)(s.pcText+s.pos+6) - 0x50004F00520050L |((long)*(ushort*)(s.pcText+s.pos+10) - 0x53) ) != 0L)
                        {
                            s.Error("TCP-PROPS");
                        }
                        s.pos += 11;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.popnstack--;
                s.ScanWhitespace();
                s.popnstack++;
                s.Stack[s.popnstack] = "UDP-PROPS";
                s.SkipToken(11);
                // UDP-PROPS is the last child tried; this method reads no later element.
                if (*(ushort*)(s.pcText + s.pos) == 60 && *(ushort*)(s.pcText + s.pos + 1) == 85 && ( *(long*)(s.pcText+s.pos+1) - 0x2D005000440055L |*(long*)(s.pcText+s.pos+5) - 0x50004F00520050L |((long)*(ushort*)(s.pcText+s.pos+9) - 0x53) ) == 0L && s.AssertToken(10) ) 
                {
                    s.pos += 10;
                    bool b15;
                    _.m_UDP_PROPS = ValreRex.ASLL.UDP_PROPS.Parse(s, out b15);
                    if (b15)
                    {
                        s.SkipToken(12);
                        if (( (long)*(uint*)(s.pcText+s.pos) - 0x2F003CL |*(long*)(s.pcText+s.pos+2) - 0x2D005000440055L |*(long*)(s.pcText+s.pos+6) - 0x50004F00520050L |((long)*(ushort*)(s.pcText+s.pos+10) - 0x53) ) != 0L)
                        {
                            s.Error("UDP-PROPS");
                        }
                        s.pos += 11;
                        if (*(ushort*)(s.pcText + s.pos) == 62)
                        {        
                            s.pos += 1;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // After the last child the stack is back at its starting depth and whitespace is
                // skipped, leaving pos for the caller to scan this element's end tag.
                s.popnstack--;
                s.ScanWhitespace();
            }
            else
            {
                // Without content only whitespace is skipped; no children are attempted.
                s.ScanWhitespace();
            }
            // Returns the filled object; bScanEndTag tells the caller whether this element's end
            // tag still has to be read.
            return _;
        }//Parse
    } //ETH_TCP_IP_PROPS
} //ValreRex.ASLL
