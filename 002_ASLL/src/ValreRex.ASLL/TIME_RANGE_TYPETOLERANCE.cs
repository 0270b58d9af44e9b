/*
 * Reads and writes three XML element types by hand: a TOLERANCE wrapper holding one of two
 * alternative children, a time-range element with optional S and T attributes and optional
 * TOLERANCE and VALUE children, and a list wrapper of repeated ORDERED-MASTER children. Writing
 * runs ToXml → WriteXml, which emits the start tag, hands each present child to that child's ToXml
 * and closes with AppendEndTag. Reading runs FromXml → ReadXml. Each ReadXml starts with the
 * shared scanner just past its element name and leaves it past its content, and nested ReadXml
 * calls advance the same buffer index. While a child is being tried, its name sits on the
 * scanner's tag stack, and the boolean out flag tells the caller whether a closing tag must still
 * be matched.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_RANGE_TYPETOLERANCE;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// A choice wrapper: its content is at most one ABSOLUTE-TOLERANCE or RELATIVE-TOLERANCE
    /// element, kept as the single Choice object.
    /// </summary>
    public class TIME_RANGE_TYPETOLERANCE
    {
        /// <summary>
        /// Holds whichever child was read or will be written; null means an empty wrapper. WriteXml
        /// tests the runtime type, so an object of any other type writes no child.
        /// </summary>
        protected ARObjectBase m_Choice = null;
        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
    
        /// <summary>
        /// Writes the element and then a line break; WriteXml is the same output without the
        /// trailing break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
    
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Room for '<', the tag, '>', CR and LF plus one spare; for tag "TOLERANCE" (9 chars)
            // this reserves 14. Only the start tag is reserved here, and each child reserves its
            // own space.
            int nNumChars = 5 + sTag.Length;
            sbXml.EnsureNewElements((uint)(nNumChars));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            // Each type is tested with 'as'; when Choice is null or of neither type, only the
            // start and end tags are written.
            ABSOLUTE_TOLERANCE tempvarCaseExpression0 = m_Choice as ABSOLUTE_TOLERANCE;
            if(tempvarCaseExpression0 != null)
            {
                tempvarCaseExpression0.ToXml(sbXml, "ABSOLUTE-TOLERANCE", "ABSOLUTE-TOLERANCE");
            }
            RELATIVE_TOLERANCE tempvarCaseExpression1 = m_Choice as RELATIVE_TOLERANCE;
            if(tempvarCaseExpression1 != null)
            {
                tempvarCaseExpression1.ToXml(sbXml, "RELATIVE-TOLERANCE", "RELATIVE-TOLERANCE");
            }
            sbXml.AppendEndTag(sTag);
        }
    
        public static TIME_RANGE_TYPETOLERANCE FromXml(string sXml)
        {
            // The scanner is opened with root name "TOLERANCE", and the using block disposes it
            // even if ReadXml throws. The end-tag flag is dropped because the string holds only
            // this element.
            using(XmlScanner xmlScanScopeScope = new XmlScanner(sXml, "TOLERANCE", false))
            {
            bool bScanEndTagScopeInt;
            return (ReadXml(xmlScanScopeScope, out bScanEndTagScopeInt));
            }
        }
    
        /// <summary>
        /// Precondition: the index sits just after the element name. Returns the parsed wrapper and
        /// reports through bScanEndTag whether the caller must still match a closing tag.
        /// </summary>
        internal unsafe static TIME_RANGE_TYPETOLERANCE ReadXml(XmlScanner xS, out bool bScanEndTag)
        {
            TIME_RANGE_TYPETOLERANCE theARObject = new TIME_RANGE_TYPETOLERANCE();
            bScanEndTag = true;
            // A plain '>' is consumed directly; otherwise ScanTagEnd handles the rest of the start
            // tag. When it returns false, child parsing is skipped and the caller does not look
            // for a closing tag.
            if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
            {
                xS.m_nBufCharIndex++;
            }
            else
            {
                bScanEndTag = xS.ScanTagEnd();
            }
            if(bScanEndTag)
            {
                xS.SkipWhitespace();
                ARObjectBase theElementSC = null;
            
                // The name is pushed before the child is tried and popped afterwards whether or
                // not it matched, so the stack depth stays balanced across both alternatives.
                xS.m_nTagStackIndex++;
                xS.m_TagStack[xS.m_nTagStackIndex] = "ABSOLUTE-TOLERANCE";
                // Loads at least 20 characters so the wide reads stay inside the buffer. Together
                // they cover characters 0 to 18: '<', four longs of four chars each from offset 1,
                // and a two-char uint at 17.
                xS.EnsureScanChars(20);
                // Two single-char tests exit early. Then each long compares four UTF-16 chars at
                // once and the uint two; OR-ing the XOR results gives zero only if every chunk
                // matches. CharsMatch(19) then judges what follows the 19 matched characters.
                if(xS.m_pWideCharArray[xS.m_nBufCharIndex]=='<' && xS.m_pWideCharArray[xS.m_nBufCharIndex + 1]=='A' && (((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 1)) ^ 22236879646752833) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 5)) ^ 19422134175858764) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 9)) ^ 21392437537931309) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 13)) ^ 21955327361679429) | ((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 17)) ^ 4522051)) == 0 && xS.CharsMatch(19)) // Compare '<ABSOLUTE-TOLERANCE>'
                {
                    xS.m_nBufCharIndex += 19; // "<ABSOLUTE-TOLERANCE".Length
                    if(theElementSC != null)
                    {
                        throw new XmlScanException(Error.Xml_DuplicateElementScanType, "ABSOLUTE-TOLERANCE", xS.m_strInFile);
                    }
                    bool bScanEndTagSCDConditional;
                    // The child's ReadXml consumes its own attributes and content; its flag says
                    // whether its end tag still has to be matched here.
                    theElementSC = ABSOLUTE_TOLERANCE.ReadXml(xS, out bScanEndTagSCDConditional);
                    if(bScanEndTagSCDConditional)
                    {
                        // 21 characters: the 20-character closing name "</ABSOLUTE-TOLERANCE" plus
                        // the '>' tested after the index moves by 20.
                        xS.EnsureScanChars(21);
                        if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex))!=3080252 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 2))!=22236879646752833 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 6))!=19422134175858764 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 10))!=21392437537931309 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 14))!=21955327361679429 || (*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 18))!=4522051) // Compare '</ABSOLUTE-TOLERANCE>'
                        {
                            // Reached when the expected closing name is not at the index; the
                            // element name is passed along.
                            xS.ElementScanLambdaFunction("ABSOLUTE-TOLERANCE");
                        }
                        xS.m_nBufCharIndex += 20; // "</ABSOLUTE-TOLERANCE".Length
                    
                        if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
                        {
                            xS.m_nBufCharIndex++;
                        }
                        else
                        {
                            // Anything other than '>' right after the closing name is rejected.
                            xS.ElementScanExceptionThrow();
                        }
                    }
                }
                xS.m_nTagStackIndex--;
            
                xS.m_nTagStackIndex++;
                xS.m_TagStack[xS.m_nTagStackIndex] = "RELATIVE-TOLERANCE";
                xS.EnsureScanChars(20);
                if(xS.m_pWideCharArray[xS.m_nBufCharIndex]=='<' && xS.m_pWideCharArray[xS.m_nBufCharIndex + 1]=='R' && (((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 1)) ^ 18296199908229202) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 5)) ^ 19422142765006932) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 9)) ^ 21392437537931309) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 13)) ^ 21955327361679429) | ((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 17)) ^ 4522051)) == 0 && xS.CharsMatch(19)) // Compare '<RELATIVE-TOLERANCE>'
                {
                    xS.m_nBufCharIndex += 19; // "<RELATIVE-TOLERANCE".Length
                    // Once ABSOLUTE-TOLERANCE has been read, theElementSC is set, so a following
                    // RELATIVE-TOLERANCE throws and at most one alternative is accepted.
                    if(theElementSC != null)
                    {
                        throw new XmlScanException(Error.Xml_DuplicateElementScanType, "RELATIVE-TOLERANCE", xS.m_strInFile);
                    }
                    bool bScanEndTagSCDConditional;
                    theElementSC = RELATIVE_TOLERANCE.ReadXml(xS, out bScanEndTagSCDConditional);
                    if(bScanEndTagSCDConditional)
                    {
                        xS.EnsureScanChars(21);
                        if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex))!=3080252 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 2))!=18296199908229202 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 6))!=19422142765006932 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 10))!=21392437537931309 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 14))!=21955327361679429 || (*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 18))!=4522051) // Compare '</RELATIVE-TOLERANCE>'
                        {
                            xS.ElementScanLambdaFunction("RELATIVE-TOLERANCE");
                        }
                        xS.m_nBufCharIndex += 20; // "</RELATIVE-TOLERANCE".Length
                    
                        if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
                        {
                            xS.m_nBufCharIndex++;
                        }
                        else
                        {
                            xS.ElementScanExceptionThrow();
                        }
                    }
                }
                xS.m_nTagStackIndex--;
            
                // Stays null when neither child matched.
                theARObject.m_Choice = theElementSC;
                // The caller compares its closing tag right at the index, so trailing whitespace
                // must be consumed here.
                xS.SkipWhitespace();
            }
            else
            {
                xS.SkipWhitespace();
            }
            return (theARObject);
        }
    }
    public partial class TIME_RANGE_TYPE : ARObjectBase
    {
        /// <summary>
        /// Null when the child is absent; WriteXml then omits it.
        /// </summary>
        protected TIME_RANGE_TYPETOLERANCE m_TOLERANCE = null;
    
        protected TIME_VALUE m_VALUE = null;
    
        public TIME_RANGE_TYPETOLERANCE TOLERANCE
        {
            get { return m_TOLERANCE; }
            set { m_TOLERANCE = value; }
        }
    
        public TIME_VALUE VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value; }
        }
    
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
    
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example: tag "RANGE" (5 chars), S = "ab" and T null give 5+5+5+16+5+0+15+12 =
            // 63. The S and T terms add eight per character.
            int nNumChars = 5 + sTag.Length + 5 + (m_S!=null ? m_S.Length*8 : 0) + 5 + (m_T!=null ? m_T.Length*8 : 0) + 15 + 12;
            sbXml.EnsureNewElements((uint)(nNumChars));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the declared slot type passed as sType
            // differs, so a value in a TIME-RANGE-TYPE slot carries no type marker.
            if(sType != "TIME-RANGE-TYPE")
            {
                sbXml.Append(" xsi:type=\"TIME-RANGE-TYPE\"");
            }
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                // Attribute text goes through AppendXmlEncoded, while the surrounding quotes are
                // written as is.
                sbXml.AppendXmlEncoded(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEncoded(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');
            // Children are written in a fixed order, TOLERANCE then VALUE, the same order in which
            // ReadXml tries them; absent children are skipped.
            if(m_TOLERANCE != null)
            {
                m_TOLERANCE.ToXml(sbXml, "TOLERANCE");
            }
            if(m_VALUE != null)
            {
                m_VALUE.ToXml(sbXml, "VALUE", "TIME-VALUE");
            }
            sbXml.AppendEndTag(sTag);
        }
    
        /// <summary>
        /// Same pattern as the wrapper's FromXml, with root name "TIME-RANGE-TYPE".
        /// </summary>
        public static TIME_RANGE_TYPE FromXml(string sXml)
        {
            using(XmlScanner xmlScanScopeScope = new XmlScanner(sXml, "TIME-RANGE-TYPE", false))
            {
            bool bScanEndTagScopeInt;
            return (ReadXml(xmlScanScopeScope, out bScanEndTagScopeInt));
            }
        }
    
        internal unsafe static TIME_RANGE_TYPE ReadXml(XmlScanner xS, out bool bScanEndTag)
        {
            TIME_RANGE_TYPE theARObject = new TIME_RANGE_TYPE();
            // These flags record which attributes were already seen, so a repeat can be rejected.
            bool b_S = false;
            bool b_T = false;
        
            // Each pass skips whitespace and examines the next two characters. The loop ends only
            // at '>' or '/>'.
            for(;;)
            {
                xS.SkipWhitespace();
                xS.EnsureScanChars(2);
                // The name is set before each test so the scanner holds the attribute being
                // handled while ScanAttributeValue runs; it is cleared after the loop.
                xS.m_strAttributeName = "S";
                // 'S' and '=' are read together as one 32-bit value. Because whitespace before '='
                // is not matched, "S =" falls through to SkipUnknownAttribute.
                if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex)) == 3997779) // 'S='
                {
                    xS.m_nBufCharIndex += 2;
                    if(b_S)
                    {
                        // A second S attribute throws instead of overwriting the first.
                        throw new XmlScanException(Error.Xml_DuplicateAttributeScanType, "S", xS.m_strInFile);
                    }
                    theARObject.m_S = xS.ScanAttributeValue();
                    b_S = true;
                }
                else
                {
                    xS.m_strAttributeName = "T";
                    if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex)) == 3997780) // 'T='
                    {
                        xS.m_nBufCharIndex += 2;
                        if(b_T)
                        {
                            throw new XmlScanException(Error.Xml_DuplicateAttributeScanType, "T", xS.m_strInFile);
                        }
                        theARObject.m_T = xS.ScanAttributeValue();
                        b_T = true;
                    }
                    else if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>' || (xS.m_pWideCharArray[xS.m_nBufCharIndex] == '/' && xS.m_pWideCharArray[xS.m_nBufCharIndex + 1] == '>'))
                    {
                        break;
                    }
                    else
                    {
                        // Any other attribute, including xsi:type, is skipped and not stored.
                        xS.SkipUnknownAttribute();
                    }
                }
            }
            xS.m_strAttributeName = null;
            bScanEndTag = true;
            if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
            {
                xS.m_nBufCharIndex++;
            }
            else
            {
                // ScanTagEndAfterAttributes deals with the '/>' the loop stopped at; a false
                // result means no content follows.
                bScanEndTag = xS.ScanTagEndAfterAttributes();
            }
            if(bScanEndTag)
            {
                xS.SkipWhitespace();
                // Each optional child is tried once, TOLERANCE before VALUE. If VALUE comes first,
                // the TOLERANCE test fails, VALUE is read, and a later TOLERANCE is left
                // unconsumed for the caller.
                xS.m_nTagStackIndex++;
                xS.m_TagStack[xS.m_nTagStackIndex] = "TOLERANCE";
                // 11 is the length of '<TOLERANCE>'; the reads cover chars 0 to 9: '<', two longs
                // from offset 1 and the single char at 9.
                xS.EnsureScanChars(11);
                if(xS.m_pWideCharArray[xS.m_nBufCharIndex]=='<' && xS.m_pWideCharArray[xS.m_nBufCharIndex + 1]=='T' && ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 1)) ^ 19422099815727188) == 0 && ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 5)) ^ 18859158451322962) == 0 && (xS.m_pWideCharArray[xS.m_nBufCharIndex + 9] ^ 'E') == 0 && xS.CharsMatch(10)) // Compare '<TOLERANCE>'
                {
                    xS.m_nBufCharIndex += 10; // "<TOLERANCE".Length
                    bool bScanEndTagSCDConditional;
                    theARObject.m_TOLERANCE = TIME_RANGE_TYPETOLERANCE.ReadXml(xS, out bScanEndTagSCDConditional);
                    if(bScanEndTagSCDConditional)
                    {
                        // 12 characters: "</TOLERANCE" (11) plus the '>'. The last chunk is one
                        // ushort char at offset 10.
                        xS.EnsureScanChars(12);
                        if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex))!=3080252 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 2))!=19422099815727188 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 6))!=18859158451322962 || (*(ushort*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 10))!=(ushort)(69)) // Compare '</TOLERANCE>'
                        {
                            xS.ElementScanLambdaFunction("TOLERANCE");
                        }
                        xS.m_nBufCharIndex += 11; // "</TOLERANCE".Length
                    
                        if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
                        {
                            xS.m_nBufCharIndex++;
                        }
                        else
                        {
                            xS.ElementScanExceptionThrow();
                        }
                    }
                }
                xS.m_nTagStackIndex--;
            
                // Whitespace between the two children is skipped before VALUE is tried.
                xS.SkipWhitespace();
                xS.m_nTagStackIndex++;
                xS.m_TagStack[xS.m_nTagStackIndex] = "VALUE";
                // 7 is the length of '<VALUE>'; the reads cover '<', one long from offset 1 and
                // the char at 5.
                xS.EnsureScanChars(7);
                if(xS.m_pWideCharArray[xS.m_nBufCharIndex]=='<' && xS.m_pWideCharArray[xS.m_nBufCharIndex + 1]=='V' && ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 1)) ^ 23925699442180182) == 0 && (xS.m_pWideCharArray[xS.m_nBufCharIndex + 5] ^ 'E') == 0 && xS.CharsMatch(6)) // Compare '<VALUE>'
                {
                    xS.m_nBufCharIndex += 6; // "<VALUE".Length
                    bool bScanEndTagSCDConditional;
                    theARObject.m_VALUE = TIME_VALUE.ReadXml(xS, out bScanEndTagSCDConditional);
                    if(bScanEndTagSCDConditional)
                    {
                        // 8 characters: "</VALUE" (7) plus the '>' checked after the index moves
                        // by 7.
                        xS.EnsureScanChars(8);
                        if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex))!=3080252 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 2))!=23925699442180182 || (xS.m_pWideCharArray[xS.m_nBufCharIndex + 6] ^ 'E') != 0) // Compare '</VALUE>'
                        {
                            xS.ElementScanLambdaFunction("VALUE");
                        }
                        xS.m_nBufCharIndex += 7; // "</VALUE".Length
                    
                        if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
                        {
                            xS.m_nBufCharIndex++;
                        }
                        else
                        {
                            xS.ElementScanExceptionThrow();
                        }
                    }
                }
                xS.m_nTagStackIndex--;
            
                xS.SkipWhitespace();
            }
            else
            {
                xS.SkipWhitespace();
            }
            return (theARObject);
        }
    }
    public partial class TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST
    {
        /// <summary>
        /// Null when no ORDERED-MASTER was read, because ReadXml creates the list only on the first
        /// match; an empty wrapper therefore gives null, not an empty list.
        /// </summary>
        protected List<ORDERED_MASTER> m_ORDERED_MASTER = null;
    
        public List<ORDERED_MASTER> ORDERED_MASTER
        {
            get { return m_ORDERED_MASTER; }
            set { m_ORDERED_MASTER = value; }
        }
    
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
    
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            int nNumChars = 5 + sTag.Length;
            sbXml.EnsureNewElements((uint)(nNumChars));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries write nothing, so the wrapper can come out empty;
            // entries are written in list order.
            if(m_ORDERED_MASTER != null)
            {
                foreach(var listElement in m_ORDERED_MASTER)
                {
                    if(listElement!=null)
                    {
                        listElement.ToXml(sbXml, "ORDERED-MASTER", "ORDERED-MASTER");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
    
        /// <summary>
        /// Same pattern, with root name "ORDERED-MASTER-LIST".
        /// </summary>
        public static TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST FromXml(string sXml)
        {
            using(XmlScanner xmlScanScopeScope = new XmlScanner(sXml, "ORDERED-MASTER-LIST", false))
            {
            bool bScanEndTagScopeInt;
            return (ReadXml(xmlScanScopeScope, out bScanEndTagScopeInt));
            }
        }
    
        internal unsafe static TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST ReadXml(XmlScanner xS, out bool bScanEndTag)
        {
            TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST theARObject = new TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST();
            bScanEndTag = true;
            if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
            {
                xS.m_nBufCharIndex++;
            }
            else
            {
                bScanEndTag = xS.ScanTagEnd();
            }
            if(bScanEndTag)
            {
                // A single push covers every repetition in the loop, and it is popped once
                // afterwards.
                xS.m_nTagStackIndex++;
                xS.m_TagStack[xS.m_nTagStackIndex] = "ORDERED-MASTER";
                // Reads ORDERED-MASTER elements one after another until the next thing is not that
                // start tag. The break leaves the index there, after whitespace, for the caller.
                for(;;)
                {
                    xS.SkipWhitespace();
                    // 16 is the length of '<ORDERED-MASTER>'; the wide reads cover chars 0 to 14.
                    xS.EnsureScanChars(16);
                    if(xS.m_pWideCharArray[xS.m_nBufCharIndex]!='<' || xS.m_pWideCharArray[xS.m_nBufCharIndex + 1]!='O' || (((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 1)) ^ 19422065456185423) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 5)) ^ 12666666014277714) | ((*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 9)) ^ 23644254530240589) | ((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 13)) ^ 5374021)) != 0 || !xS.CharsMatch(15)) // Compare '<ORDERED-MASTER>'
                    {
                        break;
                    }
                    xS.m_nBufCharIndex += 15; // "<ORDERED-MASTER".Length
                    if(theARObject.m_ORDERED_MASTER == null)
                    {
                        theARObject.m_ORDERED_MASTER = new List<ORDERED_MASTER>();
                    }
                    bool bScanEndTagSCDConditional;
                    // The type name is fully qualified because inside this class the simple name
                    // ORDERED_MASTER refers to the list property.
                    theARObject.m_ORDERED_MASTER.Add(ValreRex.ASLL.ORDERED_MASTER.ReadXml(xS, out bScanEndTagSCDConditional));
                    if(bScanEndTagSCDConditional)
                    {
                        // 17 characters: "</ORDERED-MASTER" (16) plus the '>'.
                        xS.EnsureScanChars(17);
                        if((*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex))!=3080252 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 2))!=19422065456185423 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 6))!=12666666014277714 || (*(long*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 10))!=23644254530240589 || (*(uint*)(xS.m_pWideCharArray + xS.m_nBufCharIndex + 14))!=5374021) // Compare '</ORDERED-MASTER>'
                        {
                            xS.ElementScanLambdaFunction("ORDERED-MASTER");
                        }
                        xS.m_nBufCharIndex += 16; // "</ORDERED-MASTER".Length
                    
                        if(xS.m_pWideCharArray[xS.m_nBufCharIndex] == '>') // 0x3E is '>'
                        {
                            xS.m_nBufCharIndex++;
                        }
                        else
                        {
                            xS.ElementScanExceptionThrow();
                        }
                    }
                }
                if(theARObject.m_ORDERED_MASTER != null)
                {
                    // Once the count is final, TrimExcess drops the spare capacity left by Add's
                    // growth.
                    theARObject.m_ORDERED_MASTER.TrimExcess();
                }
                xS.m_nTagStackIndex--;
            
                xS.SkipWhitespace();
            }
            else
            {
                xS.SkipWhitespace();
            }
            return (theARObject);
        }
    }
}
