/*
 * Reads a TIMING-CONDITION-FORMULA element from a character-level XML scanner. It first loops over
 * attributes, storing S and T and handing any others to the scanner, then uses the tag ending to
 * decide whether content follows. Content is read in a loop: at each position it tries five
 * reference child elements in a fixed order, then a text run, and appends the first match to
 * Choice. The loop stops at the first position where nothing matches. The scanner's position,
 * element stack and current-attribute name are shared state that every step reads and updates.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULA_Scanner;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TIMING_CONDITION_FORMULA : ARObjectBase
    {
        /// <summary>
        /// Starts with the scanner just after the element name. bScanEndTag tells the caller
        /// whether a closing tag still has to be consumed; it is false when ScanEndTag reports no
        /// content.
        /// </summary>
        internal static unsafe TIMING_CONDITION_FORMULA FromXml(ARXmlScanner s, out bool bScanEndTag)
        {
            TIMING_CONDITION_FORMULA tmpObj = new TIMING_CONDITION_FORMULA();
            // These flags make a repeated S or T throw instead of overwriting the first value.
            bool bSSet = false;
            bool bTSet = false;
            char* p;
            
            while(true)
            {
                s.ScanWhiteSpace();
                
                // Two characters are made available because the tests below read p[0] and p[1].
                s.ReadMem(2);
                p = s.m_pMem + s.m_iCurrentPos;
                // m_sCurrentAttr names the attribute being tested while its value is scanned. It
                // is cleared once the attribute loop ends.
                s.m_sCurrentAttr = "S";
                if (p[0] == 'S' && p[1] == '=')
                {
                    s.m_iCurrentPos += 2;

                    // A second S throws XmlScanException with Error.res_01D and the current
                    // position.
                    if (bSSet) throw new XmlScanException(Error.res_01D, "S", s.CurrentXmlPos);
                    tmpObj.m_S = s.ScanAttributeValue();
                    bSSet = true;
                }
                else
                {
                    s.m_sCurrentAttr = "T";
                    if (p[0] == 'T' && p[1] == '=')
                    {
                        s.m_iCurrentPos += 2;

                        if (bTSet) throw new XmlScanException(Error.res_01D, "T", s.CurrentXmlPos);
                        tmpObj.m_T = s.ScanAttributeValue();
                        bTSet = true;
                    }
                    else if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                    {
                        // Stops at '>' or '/>' without consuming it; the code after the loop tells
                        // the two apart.
                        break;
                    }
                    else
                    {
                        // Any other attribute goes to ScanUnhandledAttribute. This includes "S ="
                        // or "T =" with a space before the '=', since only an '=' right after the
                        // letter matches.
                        s.ScanUnhandledAttribute();
                    }
                }
            }

            s.m_sCurrentAttr = null;

            // A '>' means content may follow and is consumed here. Otherwise ScanEndTag handles
            // the remaining ending, and its result decides whether the content loop runs.
            bScanEndTag = true;
            if (s.m_pMem[s.m_iCurrentPos] == '>')
            {
                s.m_iCurrentPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            // Without content, Choice stays null and only trailing whitespace is skipped.
            if (!bScanEndTag)
            {
                s.ScanWhiteSpace();
                return tmpObj;
            }

            while(true)
            {
                // Leading whitespace is kept rather than dropped, so it can be prepended to a text
                // run that follows.
                string sBeforeWhiteSpace = s.ScanXContent();
                
                object tmpValue = null;

                // Each candidate pushes its name on the element stack for the length of its
                // attempt and pops it afterwards, whether or not it matched.
                s.m_iElementDepth++;
                s.m_sElementStack[s.m_iElementDepth] = "TIMING-ARGUMENT-REF";
                s.ReadMem(21);
                p = s.m_pMem + s.m_iCurrentPos;
                // The character at index 8 differs for each of the five names tried. With
                // short-circuit &&, a wrong candidate therefore usually fails before the wider
                // comparisons. TestAhead is given the offset just past the name.
                if (p[0] == '<' && 
                    p[8] == 'A' &&
                    *(long*)(p + 1) == 0x0049004D00490054L && 
                    *(long*)(p + 5) == 0x0041002D0047004EL && 
                    *(long*)(p + 9) == 0x004D005500470052L && 
                    *(long*)(p + 13) == 0x002D0054004E0045L && 
                    *(uint*)(p + 17) == 0x00450052u && 
                    p[19] == 'F' && s.TestAhead(20))
                {
                    // Moves past '<' plus the 19-character name, so the child's FromXml starts on
                    // its own attributes.
                    s.m_iCurrentPos += 20;

                    bool bScanTag;
                    tmpValue = TIMING_CONDITION_FORMULATIMING_ARGUMENT_REF.FromXml(s, out bScanTag);
                    // bScanTag true means the child read content and its closing tag is still
                    // ahead. That tag is '</' plus the name; 21 is added, then '>' is consumed or
                    // ScanTagClose handles what comes before it.
                    if(bScanTag)
                    {
                        s.ReadMem(22);
                        p = s.m_pMem + s.m_iCurrentPos;
                        if (*(uint*)p != 0x002F003Cu ||
                            *(long*)(p + 2) != 0x0049004D00490054L ||
                            *(long*)(p + 6) != 0x0041002D0047004EL ||
                            *(long*)(p + 10) != 0x004D005500470052L ||
                            *(long*)(p + 14) != 0x002D0054004E0045L ||
                            *(uint*)(p + 18) != 0x00450052u ||
                            p[20] != 'F')
                        {
                            s.ScanUnhandledObject("TIMING-ARGUMENT-REF");
                        }
                        // 2 for '</' plus 19 for the name puts the position on the closing '>' of
                        // a matching end tag.
                        s.m_iCurrentPos += 21;
                        if (s.m_pMem[s.m_iCurrentPos] == '>')
                        {
                            s.m_iCurrentPos++;
                        }
                        else
                        {
                            s.ScanTagClose();
                        }
                    }
                }
                s.m_iElementDepth--;

                // Later candidates run only while nothing has matched at this position, so this
                // order decides which branch wins.
                if (tmpValue == null)
                {
                    s.m_iElementDepth++;
                    s.m_sElementStack[s.m_iElementDepth] = "TIMING-CONDITION-REF";
                    s.ReadMem(22);
                    p = s.m_pMem + s.m_iCurrentPos;
                    if (p[0] == '<' && 
                        p[8] == 'C' &&
                        *(long*)(p + 1) == 0x0049004D00490054L && 
                        *(long*)(p + 5) == 0x0043002D0047004EL && 
                        *(long*)(p + 9) == 0x00490044004E004FL && 
                        *(long*)(p + 13) == 0x004E004F00490054L && 
                        *(long*)(p + 17) == 0x004600450052002DL && s.TestAhead(21))
                    {
                        // This name has 20 characters, so the opening match advances 21 and the
                        // closing one 22.
                        s.m_iCurrentPos += 21;

                        bool bScanTag;
                        tmpValue = TIMING_CONDITION_FORMULATIMING_CONDITION_REF.FromXml(s, out bScanTag);
                        if(bScanTag)
                        {
                            s.ReadMem(23);
                            p = s.m_pMem + s.m_iCurrentPos;
                            if (*(uint*)p != 0x002F003Cu ||
                                *(long*)(p + 2) != 0x0049004D00490054L ||
                                *(long*)(p + 6) != 0x0043002D0047004EL ||
                                *(long*)(p + 10) != 0x00490044004E004FL ||
                                *(long*)(p + 14) != 0x004E004F00490054L ||
                                *(long*)(p + 18) != 0x004600450052002DL)
                            {
                                s.ScanUnhandledObject("TIMING-CONDITION-REF");
                            }
                            s.m_iCurrentPos += 22;
                            if (s.m_pMem[s.m_iCurrentPos] == '>')
                            {
                                s.m_iCurrentPos++;
                            }
                            else
                            {
                                s.ScanTagClose();
                            }
                        }
                    }
                    s.m_iElementDepth--;
                }

                if (tmpValue == null)
                {
                    s.m_iElementDepth++;
                    s.m_sElementStack[s.m_iElementDepth] = "TIMING-EVENT-REF";
                    s.ReadMem(18);
                    p = s.m_pMem + s.m_iCurrentPos;
                    if (p[0] == '<' && 
                        p[8] == 'E' &&
                        *(long*)(p + 1) == 0x0049004D00490054L && 
                        *(long*)(p + 5) == 0x0045002D0047004EL && 
                        *(long*)(p + 9) == 0x0054004E00450056L && 
                        *(long*)(p + 13) == 0x004600450052002DL && s.TestAhead(17))
                    {
                        // 16-character name: the opening match advances 17 and the closing one 18.
                        s.m_iCurrentPos += 17;

                        bool bScanTag;
                        tmpValue = TIMING_CONDITION_FORMULATIMING_EVENT_REF.FromXml(s, out bScanTag);
                        if(bScanTag)
                        {
                            s.ReadMem(19);
                            p = s.m_pMem + s.m_iCurrentPos;
                            if (*(uint*)p != 0x002F003Cu ||
                                *(long*)(p + 2) != 0x0049004D00490054L ||
                                *(long*)(p + 6) != 0x0045002D0047004EL ||
                                *(long*)(p + 10) != 0x0054004E00450056L ||
                                *(long*)(p + 14) != 0x004600450052002DL)
                            {
                                s.ScanUnhandledObject("TIMING-EVENT-REF");
                            }
                            s.m_iCurrentPos += 18;
                            if (s.m_pMem[s.m_iCurrentPos] == '>')
                            {
                                s.m_iCurrentPos++;
                            }
                            else
                            {
                                s.ScanTagClose();
                            }
                        }
                    }
                    s.m_iElementDepth--;
                }

                if (tmpValue == null)
                {
                    s.m_iElementDepth++;
                    s.m_sElementStack[s.m_iElementDepth] = "TIMING-MODE-REF";
                    s.ReadMem(17);
                    p = s.m_pMem + s.m_iCurrentPos;
                    if (p[0] == '<' && 
                        p[8] == 'M' &&
                        *(long*)(p + 1) == 0x0049004D00490054L && 
                        *(long*)(p + 5) == 0x004D002D0047004EL && 
                        *(long*)(p + 9) == 0x002D00450044004FL && 
                        *(uint*)(p + 13) == 0x00450052u && 
                        p[15] == 'F' && s.TestAhead(16))
                    {
                        // 15-character name: the advances are 16 and 17.
                        s.m_iCurrentPos += 16;

                        bool bScanTag;
                        tmpValue = TIMING_CONDITION_FORMULATIMING_MODE_REF.FromXml(s, out bScanTag);
                        if(bScanTag)
                        {
                            s.ReadMem(18);
                            p = s.m_pMem + s.m_iCurrentPos;
                            if (*(uint*)p != 0x002F003Cu ||
                                *(long*)(p + 2) != 0x0049004D00490054L ||
                                *(long*)(p + 6) != 0x004D002D0047004EL ||
                                *(long*)(p + 10) != 0x002D00450044004FL ||
                                *(uint*)(p + 14) != 0x00450052u ||
                                p[16] != 'F')
                            {
                                s.ScanUnhandledObject("TIMING-MODE-REF");
                            }
                            s.m_iCurrentPos += 17;
                            if (s.m_pMem[s.m_iCurrentPos] == '>')
                            {
                                s.m_iCurrentPos++;
                            }
                            else
                            {
                                s.ScanTagClose();
                            }
                        }
                    }
                    s.m_iElementDepth--;
                }

                if (tmpValue == null)
                {
                    s.m_iElementDepth++;
                    s.m_sElementStack[s.m_iElementDepth] = "TIMING-VARIABLE-REF";
                    s.ReadMem(21);
                    p = s.m_pMem + s.m_iCurrentPos;
                    if (p[0] == '<' && 
                        p[8] == 'V' &&
                        *(long*)(p + 1) == 0x0049004D00490054L && 
                        *(long*)(p + 5) == 0x0056002D0047004EL && 
                        *(long*)(p + 9) == 0x0041004900520041L && 
                        *(long*)(p + 13) == 0x002D0045004C0042L && 
                        *(uint*)(p + 17) == 0x00450052u && 
                        p[19] == 'F' && s.TestAhead(20))
                    {
                        // Same lengths as the argument reference: 20 for the opening match and 21
                        // for the closing one.
                        s.m_iCurrentPos += 20;

                        bool bScanTag;
                        tmpValue = TIMING_CONDITION_FORMULATIMING_VARIABLE_REF.FromXml(s, out bScanTag);
                        if(bScanTag)
                        {
                            s.ReadMem(22);
                            p = s.m_pMem + s.m_iCurrentPos;
                            if (*(uint*)p != 0x002F003Cu ||
                                *(long*)(p + 2) != 0x0049004D00490054L ||
                                *(long*)(p + 6) != 0x0056002D0047004EL ||
                                *(long*)(p + 10) != 0x0041004900520041L ||
                                *(long*)(p + 14) != 0x002D0045004C0042L ||
                                *(uint*)(p + 18) != 0x00450052u ||
                                p[20] != 'F')
                            {
                                s.ScanUnhandledObject("TIMING-VARIABLE-REF");
                            }
                            s.m_iCurrentPos += 21;
                            if (s.m_pMem[s.m_iCurrentPos] == '>')
                            {
                                s.m_iCurrentPos++;
                            }
                            else
                            {
                                s.ScanTagClose();
                            }
                        }
                    }
                    s.m_iElementDepth--;
                }

                // Text is tried last, and only when the next character is not '<'. A '<' that
                // matched no candidate, such as the parent's closing tag, leaves tmpValue null.
                if (tmpValue == null)
                {
                    s.m_iElementDepth++;
                    s.m_sElementStack[s.m_iElementDepth] = "XString";
                    s.ReadMem(1);
                    if(s.m_pMem[s.m_iCurrentPos] != '<')
                    {
                        if (sBeforeWhiteSpace != null)
                        {
                            XString tmpXString = s.ScanXString();
                            // When ScanXContent returned whitespace, it is put in front of the
                            // scanned text, so the run keeps its leading spaces.
                            tmpXString.m_Value = sBeforeWhiteSpace + tmpXString.m_Value;
                            tmpValue = tmpXString;
                        }
                        else
                        {
                            tmpValue = s.ScanXString();
                        }
                    }
                    s.m_iElementDepth--;
                }

                // No match ends the content. The parent's closing tag is left to the caller, as
                // bScanEndTag already reported.
                if(tmpValue == null) break;
                // The list is created on the first item, so Choice stays null when the content
                // yields no items.
                if (tmpObj.m_Choice == null) tmpObj.m_Choice = new List<object>();
                tmpObj.m_Choice.Add(tmpValue);
        	}

            // Releases spare list capacity once all items have been added.
            if(tmpObj.m_Choice != null) tmpObj.m_Choice.TrimExcess();

            // Trailing whitespace is skipped on both return paths.
            s.ScanWhiteSpace();

            return tmpObj;
        }   
    }
}
