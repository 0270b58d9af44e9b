/*
 * Parses a RAW-DATA-STREAM-DEPLOYMENT element from XML text with a forward-only unsafe scanner.
 * FromXml wraps the string in an XmlStreamScanner and calls ReadXML. ReadXML first loops over the
 * attributes, then tries the child elements once each in one fixed order. Each child is handed to
 * its type's ReadXML_ method, which shares the scanner position, and ReadXML then matches that
 * child's end tag. Tag names are compared by reading several UTF-16 chars at once as uint or long
 * values. SHORT-NAME is the only required child; every other field stays null when absent.
 */
using XmlScanStringHandler = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_DEPLOYMENT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RAW_DATA_STREAM_DEPLOYMENT : ARIdentifiable
    {
        /// <summary>
        /// The using block disposes the scanner once ReadXML returns or throws, and the end-tag
        /// flag is not used here.
        /// </summary>
        public static RAW_DATA_STREAM_DEPLOYMENT FromXml(string sXml)
        {
            // Only FromXml runs require(); internal callers of ReadXML go straight to the scanner
            // without it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanStringHandler s = new XmlScanStringHandler(sXml, "RAW-DATA-STREAM-DEPLOYMENT", false))
            {
                bool bScanEndTag;
                RAW_DATA_STREAM_DEPLOYMENT rROOT = ReadXML(s, out bScanEndTag);
                return rROOT;
            }
        }
        /// <summary>
        /// Reading starts at this element's attributes, the way each child slot below calls a child
        /// reader right after its tag name. bScanEndTag reports whether the content block ran. On
        /// return, _Pos is past the last child consumed plus trailing whitespace. This element's
        /// own end tag is not read here: the caller reads it, as the slots below do for their
        /// children.
        /// </summary>
        internal unsafe static RAW_DATA_STREAM_DEPLOYMENT ReadXML(XmlScanStringHandler s, out bool bScanEndTag)
        {
            RAW_DATA_STREAM_DEPLOYMENT result = new RAW_DATA_STREAM_DEPLOYMENT();
            // Each flag records an attribute already read, so a second S, T or UUID in one tag
            // throws instead of overwriting the first value.
            bool _First__S = false;//for attributes
            bool _First__T = false;//for attributes
            bool _First__UUID = false;//for attributes
            // Each pass consumes one attribute or stops at '>' or '/>'. Attributes may appear in
            // any order.
            while (true)
            {
                s.SkipWhiteSpace();
                // Five chars of look-ahead cover the widest test below, 'UUID=': four chars read
                // as one long plus '=' read as a ushort.
                s.ReceiveSpace(5);
                s._Act = "S";
                // Two UTF-16 chars are read as one uint and compared in a single step. On a match,
                // _Pos moves 2 past 'S=' so ScanAttribute starts at the value.
                if (*(uint*)(s._pw + s._Pos) == 0x003D0053u)//'S='
                {
                    s._Pos += 2;
                    /*SINGLE*/
                    if (_First__S)
                    {
                        throw new XmlScanException(Error.Attribute_allready_set, "S", s._Line3);
                    }
                    result.m_S = s.ScanAttribute();
                    _First__S = true;
                }
                else
                {
                    s._Act = "T";
                    if (*(uint*)(s._pw + s._Pos) == 0x003D0054u)//'T='
                    {
                        s._Pos += 2;
                        /*SINGLE*/
                        if (_First__T)
                        {
                            throw new XmlScanException(Error.Attribute_allready_set, "T", s._Line3);
                        }
                        result.m_T = s.ScanAttribute();
                        _First__T = true;
                    }
                    else
                    {
                        s._Act = "UUID";
                        // 'U' is tested alone first, so the long read runs only when the first
                        // char already fits. Subtracting the expected packed value and OR-ing in
                        // the difference for '=' gives 0 only when all five chars match. _Pos then
                        // moves by 5.
                        if (*(ushort*)(s._pw + s._Pos) == 'U' && (*(long*)(s._pw + s._Pos) - 0x0044004900550055L | (long)(uint)(*(ushort*)(s._pw + s._Pos + 4) - '=')) == 0L)//'UUID' + '='
                        {
                            s._Pos += 5;
                            /*SINGLE*/
                            if (_First__UUID)
                            {
                                throw new XmlScanException(Error.Attribute_allready_set, "UUID", s._Line3);
                            }
                            result.m_UUID = s.ScanAttribute();
                            _First__UUID = true;
                        }
                        else
                        {
                            // This is reached only when no known attribute matched. On '>' or '/>'
                            // the loop ends with _Pos still on that char. Anything else goes to
                            // ScanUnknownAttribute, so an unknown attribute is consumed without
                            // being stored on result.
                            if (*(ushort*)(s._pw + s._Pos) == '>' || (*(ushort*)(s._pw + s._Pos) == '/' && *(ushort*)(s._pw + s._Pos + 1) == '>'))//'>' || '/>'
                            {
                                break;
                            }
                            s.ScanUnknownAttribute();
                        }
                    }
                }
            }
            s._Act = null;
            bScanEndTag = true;
            // A plain '>' means there is content: step over it and read children. Otherwise _Pos
            // is on '/>', and the result of CheckEndTag alone decides whether the children block
            // runs.
            if (*(ushort*)(s._pw + s._Pos) == '>')//'>'
            {
                s._Pos += 1;//1=1+0
            }
            else
            {
                bScanEndTag = s.CheckEndTag();
            }
            // Every slot follows the same pattern: push the expected tag name, request look-ahead,
            // compare the start tag, call the child reader, then match the end tag and pop. Each
            // slot is tried only once. So a child placed out of this order, and everything after
            // it, is not read here and stays at _Pos for the caller.
            if (bScanEndTag)//Content
            {
                s.SkipWhiteSpace();
                // _RecStack goes up before and down after each slot, so the depth is the same on
                // leaving as on entering. The entry at that depth names the child in progress.
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "SHORT-NAME";
                // Worked example: '<SHORT-NAME' is 11 chars. The test reads '<' as a ushort, chars
                // 1–4 and 5–8 as two longs, and chars 9–10 as a uint: 1+4+4+2 = 11. The && chain
                // stops at the first failed part, so s.Add(11) runs only after the whole name
                // matched.
                s.ReceiveSpace(12);//Read Ahead check1; "<SHORT-NAME"!! = 11 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'S' && (*(long*)(s._pw + s._Pos + 1) - 0x0052004F00480053L | *(long*)(s._pw + s._Pos + 5) - 0x0041004E002D0054L | (long)(*(uint*)(s._pw + s._Pos + 9) - 0x0045004Du)) == 0L && s.Add(11))//'<' + 'SHOR' + 'T-NA' + 'ME'
                {
                    // Moving by exactly the tag length leaves the child reader on the first char
                    // after the name.
                    s._Pos += 11;
                    bool bSubScanFullEnd;
                    // bSubScanFullEnd comes from the child reader and says whether an end tag
                    // still has to be read here. When it is false, the end-tag step for this slot
                    // is skipped.
                    result.m_SHORT_NAME = IDENTIFIER.ReadXML_SHORT_NAME(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(13);//Read Ahead check2; "</SHORT-NAME" + '>'
                        // Fast check of '</SHORT-NAME', 12 chars read as a uint, two longs and a
                        // uint. Any nonzero difference passes the expected name to
                        // CheckEndTag_Stack2. Either way, _Pos then advances by 12.
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0052004F00480053L | *(long*)(s._pw + s._Pos + 6) - 0x0041004E002D0054L | (long)(*(uint*)(s._pw + s._Pos + 10) - 0x0045004Du)) != 0L)
                        {
                            s.CheckEndTag_Stack2("SHORT-NAME");
                        }
                        s._Pos += 12;//'</SHORT-NAME'
                        // 62 is '>'. A directly following '>' is stepped over; anything else is
                        // left to CheckEndAndReadEndTag to finish the end tag.
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child. If it is missing, parsing fails with
                    // the tag name and s._Line3, while every later slot just leaves its field
                    // null.
                    throw new XmlScanException(Error.ScanException_MissingContainerCont, "SHORT-NAME", s._Line3);//Tag(s)
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "SHORT-NAME-FRAGMENTS";
                // '<SHORT-NAME-FRAGMENTS' is 21 chars: '<' plus five longs, all compared. The end
                // tag '</SHORT-NAME-FRAGMENTS' is 22 chars, so 23 chars of look-ahead include the
                // '>'.
                s.ReceiveSpace(22);//Read Ahead check1; "<SHORT-NAME-FRAGMENTS"!! = 21 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'S' && (*(long*)(s._pw + s._Pos + 1) - 0x0052004F00480053L | *(long*)(s._pw + s._Pos + 5) - 0x0041004E002D0054L | *(long*)(s._pw + s._Pos + 9) - 0x0046002D0045004DL | *(long*)(s._pw + s._Pos + 13) - 0x004D004700410052L | *(long*)(s._pw + s._Pos + 17) - 0x00530054004E0045L) == 0L && s.Add(21))//'<' + 'SHOR' + 'T-NA' + 'ME-F' + 'RAGM' + 'ENTS'
                {
                    s._Pos += 21;
                    bool bSubScanFullEnd;
                    result.m_SHORT_NAME_FRAGMENTS = RAW_DATA_STREAM_DEPLOYMENTSHORT_NAME_FRAGMENTS.ReadXML_SHORT_NAME_FRAGMENTS(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(23);//Read Ahead check2; "</SHORT-NAME-FRAGMENTS" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0052004F00480053L | *(long*)(s._pw + s._Pos + 6) - 0x0041004E002D0054L | *(long*)(s._pw + s._Pos + 10) - 0x0046002D0045004DL | *(long*)(s._pw + s._Pos + 14) - 0x004D004700410052L | *(long*)(s._pw + s._Pos + 18) - 0x00530054004E0045L) != 0L)
                        {
                            s.CheckEndTag_Stack2("SHORT-NAME-FRAGMENTS");
                        }
                        s._Pos += 22;//'</SHORT-NAME-FRAGMENTS'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "LONG-NAME";
                // '<LONG-NAME' has an odd length of 10: '<', two longs and a final ushort for 'E'.
                // The ushort difference is widened through uint, so it can join the long OR chain.
                s.ReceiveSpace(11);//Read Ahead check1; "<LONG-NAME"!! = 10 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'L' && (*(long*)(s._pw + s._Pos + 1) - 0x0047004E004F004CL | *(long*)(s._pw + s._Pos + 5) - 0x004D0041004E002DL | (long)(uint)(*(ushort*)(s._pw + s._Pos + 9) - 'E')) == 0L && s.Add(10))//'<' + 'LONG' + '-NAM' + 'E'
                {
                    s._Pos += 10;
                    bool bSubScanFullEnd;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ReadXML_LONG_NAME(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(12);//Read Ahead check2; "</LONG-NAME" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0047004E004F004CL | *(long*)(s._pw + s._Pos + 6) - 0x004D0041004E002DL | (long)(uint)(*(ushort*)(s._pw + s._Pos + 10) - 'E')) != 0L)
                        {
                            s.CheckEndTag_Stack2("LONG-NAME");
                        }
                        s._Pos += 11;//'</LONG-NAME'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "DESC";
                // '<DESC' is the shortest tag: '<' plus one long covering all four letters, so
                // there is no OR chain. Its end tag '</DESC' is a uint plus one long, 6 chars.
                s.ReceiveSpace(6);//Read Ahead check1; "<DESC"!! = 5 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'D' && *(long*)(s._pw + s._Pos + 1) - 0x0043005300450044L == 0L && s.Add(5))//'<' + 'DESC'
                {
                    s._Pos += 5;
                    bool bSubScanFullEnd;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ReadXML_DESC(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(7);//Read Ahead check2; "</DESC" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0043005300450044L) != 0L)
                        {
                            s.CheckEndTag_Stack2("DESC");
                        }
                        s._Pos += 6;//'</DESC'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "CATEGORY";
                // '<CATEGORY' is '<' plus two longs, 9 chars. The end check needs 11: '</CATEGORY'
                // is 10, plus '>'.
                s.ReceiveSpace(10);//Read Ahead check1; "<CATEGORY"!! = 9 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'C' && (*(long*)(s._pw + s._Pos + 1) - 0x0045005400410043L | *(long*)(s._pw + s._Pos + 5) - 0x00590052004F0047L) == 0L && s.Add(9))//'<' + 'CATE' + 'GORY'
                {
                    s._Pos += 9;
                    bool bSubScanFullEnd;
                    result.m_CATEGORY = CATEGORY_STRING.ReadXML_CATEGORY(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(11);//Read Ahead check2; "</CATEGORY" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0045005400410043L | *(long*)(s._pw + s._Pos + 6) - 0x00590052004F0047L) != 0L)
                        {
                            s.CheckEndTag_Stack2("CATEGORY");
                        }
                        s._Pos += 10;//'</CATEGORY'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "ADMIN-DATA";
                // '<ADMIN-DATA' has the same length as '<SHORT-NAME', so the look-ahead values 12
                // and 13 and the 11/12 advances match that slot.
                s.ReceiveSpace(12);//Read Ahead check1; "<ADMIN-DATA"!! = 11 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'A' && (*(long*)(s._pw + s._Pos + 1) - 0x0049004D00440041L | *(long*)(s._pw + s._Pos + 5) - 0x00410044002D004EL | (long)(*(uint*)(s._pw + s._Pos + 9) - 0x00410054u)) == 0L && s.Add(11))//'<' + 'ADMI' + 'N-DA' + 'TA'
                {
                    s._Pos += 11;
                    bool bSubScanFullEnd;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ReadXML_ADMIN_DATA(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(13);//Read Ahead check2; "</ADMIN-DATA" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0049004D00440041L | *(long*)(s._pw + s._Pos + 6) - 0x00410044002D004EL | (long)(*(uint*)(s._pw + s._Pos + 10) - 0x00410054u)) != 0L)
                        {
                            s.CheckEndTag_Stack2("ADMIN-DATA");
                        }
                        s._Pos += 12;//'</ADMIN-DATA'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "INTRODUCTION";
                // '<INTRODUCTION' is '<' plus three longs, 13 chars. '</INTRODUCTION' is 14, plus
                // '>' gives 15.
                s.ReceiveSpace(14);//Read Ahead check1; "<INTRODUCTION"!! = 13 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'I' && (*(long*)(s._pw + s._Pos + 1) - 0x00520054004E0049L | *(long*)(s._pw + s._Pos + 5) - 0x004300550044004FL | *(long*)(s._pw + s._Pos + 9) - 0x004E004F00490054L) == 0L && s.Add(13))//'<' + 'INTR' + 'ODUC' + 'TION'
                {
                    s._Pos += 13;
                    bool bSubScanFullEnd;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.ReadXML_INTRODUCTION(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(15);//Read Ahead check2; "</INTRODUCTION" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x00520054004E0049L | *(long*)(s._pw + s._Pos + 6) - 0x004300550044004FL | *(long*)(s._pw + s._Pos + 10) - 0x004E004F00490054L) != 0L)
                        {
                            s.CheckEndTag_Stack2("INTRODUCTION");
                        }
                        s._Pos += 14;//'</INTRODUCTION'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "ANNOTATIONS";
                // '<ANNOTATIONS' is 12 chars: '<', two longs, a uint and a ushort (1+4+4+2+1).
                s.ReceiveSpace(13);//Read Ahead check1; "<ANNOTATIONS"!! = 12 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'A' && (*(long*)(s._pw + s._Pos + 1) - 0x004F004E004E0041L | *(long*)(s._pw + s._Pos + 5) - 0x0049005400410054L | (long)(*(uint*)(s._pw + s._Pos + 9) - 0x004E004Fu) | (long)(uint)(*(ushort*)(s._pw + s._Pos + 11) - 'S')) == 0L && s.Add(12))//'<' + 'ANNO' + 'TATI' + 'ON' + 'S'
                {
                    s._Pos += 12;
                    bool bSubScanFullEnd;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ReadXML_ANNOTATIONS(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(14);//Read Ahead check2; "</ANNOTATIONS" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x004F004E004E0041L | *(long*)(s._pw + s._Pos + 6) - 0x0049005400410054L | (long)(*(uint*)(s._pw + s._Pos + 10) - 0x004E004Fu) | (long)(uint)(*(ushort*)(s._pw + s._Pos + 12) - 'S')) != 0L)
                        {
                            s.CheckEndTag_Stack2("ANNOTATIONS");
                        }
                        s._Pos += 13;//'</ANNOTATIONS'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "VARIATION-POINT";
                // '<VARIATION-POINT' is 16 chars: '<', three longs, a uint and a ushort
                // (1+12+2+1).
                s.ReceiveSpace(17);//Read Ahead check1; "<VARIATION-POINT"!! = 16 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'V' && (*(long*)(s._pw + s._Pos + 1) - 0x0049005200410056L | *(long*)(s._pw + s._Pos + 5) - 0x004F004900540041L | *(long*)(s._pw + s._Pos + 9) - 0x004F0050002D004EL | (long)(*(uint*)(s._pw + s._Pos + 13) - 0x004E0049u) | (long)(uint)(*(ushort*)(s._pw + s._Pos + 15) - 'T')) == 0L && s.Add(16))//'<' + 'VARI' + 'ATIO' + 'N-PO' + 'IN' + 'T'
                {
                    s._Pos += 16;
                    bool bSubScanFullEnd;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ReadXML_VARIATION_POINT(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(18);//Read Ahead check2; "</VARIATION-POINT" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x0049005200410056L | *(long*)(s._pw + s._Pos + 6) - 0x004F004900540041L | *(long*)(s._pw + s._Pos + 10) - 0x004F0050002D004EL | (long)(*(uint*)(s._pw + s._Pos + 14) - 0x004E0049u) | (long)(uint)(*(ushort*)(s._pw + s._Pos + 16) - 'T')) != 0L)
                        {
                            s.CheckEndTag_Stack2("VARIATION-POINT");
                        }
                        s._Pos += 17;//'</VARIATION-POINT'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                --s._RecStack;
                s.SkipWhiteSpace();
                s._RecStack++;
                s._RecStack_ActTag[s._RecStack] = "RAW-DATA-STREAM-INTERFACE-REF";
                // The longest tag: '<RAW-DATA-STREAM-INTERFACE-REF' is 30 chars, '<' plus seven
                // longs (28) plus a ushort. Its end tag is 31 chars, so 32 chars are requested to
                // include '>'.
                s.ReceiveSpace(31);//Read Ahead check1; "<RAW-DATA-STREAM-INTERFACE-REF"!! = 30 Chars + null-terminator
                //CONTENT
                if (*(ushort*)(s._pw + s._Pos) == '<' && *(ushort*)(s._pw + s._Pos + 1) == 'R' && (*(long*)(s._pw + s._Pos + 1) - 0x002D005700410052L | *(long*)(s._pw + s._Pos + 5) - 0x0041005400410044L | *(long*)(s._pw + s._Pos + 9) - 0x005200540053002DL | *(long*)(s._pw + s._Pos + 13) - 0x002D004D00410045L | *(long*)(s._pw + s._Pos + 17) - 0x00450054004E0049L | *(long*)(s._pw + s._Pos + 21) - 0x0043004100460052L | *(long*)(s._pw + s._Pos + 25) - 0x00450052002D0045L | (long)(uint)(*(ushort*)(s._pw + s._Pos + 29) - 'F')) == 0L && s.Add(30))//'<' + 'RAW-' + 'DATA' + '-STR' + 'EAM-' + 'INTE' + 'RFAC' + 'E-RE' + 'F'
                {
                    s._Pos += 30;
                    bool bSubScanFullEnd;
                    // The child reader comes from a type specific to this element, not a shared
                    // reference type, so its parsing rules are whatever that type defines.
                    result.m_RAW_DATA_STREAM_INTERFACE_REF = RAW_DATA_STREAM_DEPLOYMENTRAW_DATA_STREAM_INTERFACE_REF.ReadXML_RAW_DATA_STREAM_INTERFACE_REF(s, out bSubScanFullEnd);
                    if (bSubScanFullEnd)
                    {
                        s.ReceiveSpace(32);//Read Ahead check2; "</RAW-DATA-STREAM-INTERFACE-REF" + '>'
                        if (((long)(*(uint*)(s._pw + s._Pos) - 0x002F003Cu) | *(long*)(s._pw + s._Pos + 2) - 0x002D005700410052L | *(long*)(s._pw + s._Pos + 6) - 0x0041005400410044L | *(long*)(s._pw + s._Pos + 10) - 0x005200540053002DL | *(long*)(s._pw + s._Pos + 14) - 0x002D004D00410045L | *(long*)(s._pw + s._Pos + 18) - 0x00450054004E0049L | *(long*)(s._pw + s._Pos + 22) - 0x0043004100460052L | *(long*)(s._pw + s._Pos + 26) - 0x00450052002D0045L | (long)(uint)(*(ushort*)(s._pw + s._Pos + 30) - 'F')) != 0L)
                        {
                            s.CheckEndTag_Stack2("RAW-DATA-STREAM-INTERFACE-REF");
                        }
                        s._Pos += 31;//'</RAW-DATA-STREAM-INTERFACE-REF'
                        if (*(ushort*)(s._pw + s._Pos) == 62u)
                        {
                            ++s._Pos;
                        }
                        else
                        {
                            s.CheckEndAndReadEndTag();
                        }
                    }
                }
                // After the last slot only whitespace is consumed. Whatever follows, including
                // this element's end tag, is left at _Pos.
                --s._RecStack;
                s.SkipWhiteSpace();
            }
            else
            {
                // When the content block is skipped, only the whitespace after the tag is
                // consumed, and every child field stays null.
                s.SkipWhiteSpace();
            }
            // Each call returns a new object. Fields stay null for any attribute or optional child
            // that was not found.
            return result;
        }
    }
}
