/*
 * Reads and writes a container element whose content is a run of SYMBOL-PROPS child elements, kept
 * in one list. ToXml writes the opening tag, then each non-null child through its own ToXml, then
 * the end tag and a line break. FromXml wraps a string in a scanner and hands it to FromXmlIntern.
 * FromXmlIntern reads children while the next tag starts with <SYMBOL-PROPS and lets
 * SYMBOL_PROPS.FromXmlIntern parse each one. The scanner's position, tag level and tag name list
 * are shared state that every nested call moves forward.
 */
using ScanXML = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACENAMESPACES;
using System;
using ValreRex.Xml.Helper;
using System.Runtime.InteropServices;


namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned. FromXmlIntern leaves it null
        /// when no SYMBOL-PROPS child is found, and ToXmlCount treats null the same as an empty
        /// list.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;

        /// <summary>
        /// The getter and setter pass the stored list reference itself, so items added through the
        /// returned list are the ones ToXmlCount writes.
        /// </summary>
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get
            {
                return m_SYMBOL_PROPS;
            }
            set
            {
                this.m_SYMBOL_PROPS = value;
            }
        }

        /// <param name="sbXml">xml文档</param>
        /// <param name="sTag">节名</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlCount(sbXml, sTag);
            // ToXmlCount writes no trailing line break, so this CRLF after the end tag is the only
            // difference between the two methods.
            sbXml.Append((char)'\r', '\n');
        }

        internal void ToXmlCount(XmlStreamWriter sbXml, string sTag)
        {            
            // Reserves room for '<', the tag, '>' and CRLF. For a 10-character tag, 5 + 10 = 15,
            // one more than the 14 characters written next.
            int nCount = 5 + sTag.Length;
            sbXml.CheckCapacity((uint)nCount);            
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
                            
            // A null list and null entries are both skipped, so the element is still written, just
            // without children.
            if (m_SYMBOL_PROPS != null)
            {
                foreach (SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    if(item != null)
                    {
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <param name="sXml">xml文档</param>
        /// <returns>返回类型</returns>
        public static PHM_HEALTH_CHANNEL_INTERFACENAMESPACES FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The out flag is discarded, so callers of FromXml cannot tell whether the element had
            // content.
            using (var scanXml = new ScanXML(sXml, "NAMESPACES", false))
            {
                return FromXmlIntern(scanXml, out _);                
            }
        }

        /// <summary>
        /// Expects scanPos to sit just past the container's tag name, on '&gt;' or on whatever
        /// follows the name. It returns with scanPos past the children and any whitespace after
        /// them.
        /// </summary>
        internal static unsafe PHM_HEALTH_CHANNEL_INTERFACENAMESPACES FromXmlIntern(ScanXML scanXml, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_INTERFACENAMESPACES items = new PHM_HEALTH_CHANNEL_INTERFACENAMESPACES(); 
                
            bScanEndTag = true;
            // When the next character is not '>', FindForwardGtEmptyTag decides whether content
            // follows. If it returns false, no children are read and the returned object keeps a
            // null list.
            if(scanXml.pScanBuffer[scanXml.scanPos] != '>')
            {
                bScanEndTag = scanXml.FindForwardGtEmptyTag();                
            }
            else
            {
                scanXml.scanPos++;
            }
            
            if(bScanEndTag)
            {
                // Pushes a tag level naming the expected child. It is popped after the loop, so
                // the parent sees its own level again.
                scanXml.scanTagLevel++; scanXml.scanTagNameList[scanXml.scanTagLevel] = "SYMBOL-PROPS";
            
                while(true)
                {
                    scanXml.JumpWhiteSpace();
                    // Called before the look-ahead reads below, which touch scanPos through
                    // scanPos + 13.
                    scanXml.CheckMemory(14);
                    if(scanXml.pScanBuffer[scanXml.scanPos] == '<' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 1] == 'S' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 2] == 'Y' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 3] == 'M' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 4] == 'B' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 5] == 'O' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 6] == 'L' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 7] == '-' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 8] == 'P' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 9] == 'R' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 10] == 'O' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 11] == 'P' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 12] == 'S' && 
                        scanXml.ScanHasNextCharacters(13))
                    {
                        // Skips the 13 characters of "<SYMBOL-PROPS", leaving the child parser at
                        // the entry position this method itself expects.
                        scanXml.scanPos += 13;
                        if (items.m_SYMBOL_PROPS == null)
                        {
                            items.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                        }
                        items.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXmlIntern(scanXml, out bool bScanEndTagValue));
                        // A child that reports no content needs no further check here.
                        if(bScanEndTagValue)
                        {
                            scanXml.CheckMemory(15);
                            // Reads the next 14 characters as one UInt32 and three UInt64 words (2
                            // + 4 + 4 + 4 characters) and compares them with fixed values. Any
                            // mismatch goes to CheckScanError with the child's name.
                            if (*(UInt32*)(scanXml.pScanBuffer + scanXml.scanPos) != 0x002F003C
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 2) != 0x0042004D00590053
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 6) != 0x0050002D004C004F
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 10) != 0x00530050004F0052)
                            {
                                scanXml.CheckScanError("SYMBOL-PROPS");
                            }
                            scanXml.scanPos += 14;
                            // A '>' directly after those 14 characters is consumed here. Any other
                            // character is left to FindForwardGtToken.
                            if (scanXml.pScanBuffer[scanXml.scanPos] == '>')
                            {
                                scanXml.scanPos++;
                            }
                            else
                            {
                                scanXml.FindForwardGtToken();
                            }
                        }   
                    }
                    else
                    {
                        // Any other content ends the loop, with scanPos left on it.
                        break;
                    }
                }
 
                if(items.m_SYMBOL_PROPS != null)
                {
                    // Shrinks the list's capacity to its count once no more children can be added.
                    items.m_SYMBOL_PROPS.TrimExcess();
                }
                scanXml.scanTagLevel--;
                scanXml.JumpWhiteSpace();
            }
            else
            {
                // With no content there is no level to pop, only whitespace to skip.
                scanXml.JumpWhiteSpace();
            }
            return items;
        }
    }
}
