/*
 * Reads and writes a container element whose content is a run of PHM-HEALTH-CHANNEL-STATUS child
 * elements, kept in one list. Writing goes through ToXml, which calls ToXmlCount for the opening
 * tag, the children and the end tag, then adds a line break. Reading starts in FromXml, which
 * builds a scanner over a string and calls FromXmlIntern. FromXmlIntern consumes each child tag
 * name itself, lets PHM_HEALTH_CHANNEL_STATUS.FromXmlIntern parse the child, then checks the
 * characters that follow a child with content. All parsing moves one shared scanner: its position,
 * its tag level and its per-level tag names.
 */
using ScanXML = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACESTATUSS;
using System;
using ValreRex.Xml.Helper;
using System.Runtime.InteropServices;


namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_INTERFACESTATUSS
    {
        /// <summary>
        /// Null means no children. FromXmlIntern creates the list only when the first child is
        /// found, so an element with no children parses to null and not to an empty list.
        /// </summary>
        protected System.Collections.Generic.List<PHM_HEALTH_CHANNEL_STATUS> m_PHM_HEALTH_CHANNEL_STATUS;

        /// <summary>
        /// Hands out and stores the list reference itself, with no copy. Changes made through it
        /// are seen by the next ToXmlCount.
        /// </summary>
        public System.Collections.Generic.List<PHM_HEALTH_CHANNEL_STATUS> PHM_HEALTH_CHANNEL_STATUS
        {
            get
            {
                return m_PHM_HEALTH_CHANNEL_STATUS;
            }
            set
            {
                this.m_PHM_HEALTH_CHANNEL_STATUS = value;
            }
        }

        /// <param name="sbXml">xml文档</param>
        /// <param name="sTag">节名</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlCount(sbXml, sTag);
            // Only ToXml adds this trailing CRLF, so output from ToXmlCount ends directly after
            // the end tag.
            sbXml.Append((char)'\r', '\n');
        }

        internal void ToXmlCount(XmlStreamWriter sbXml, string sTag)
        {            
            // Room for '<', the tag, '>' and CRLF, plus one. For a 7-character tag such as
            // STATUSS, 5 + 7 = 12 is reserved and 11 characters are appended below.
            int nCount = 5 + sTag.Length;
            sbXml.CheckCapacity((uint)nCount);            
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
                            
            // The element is written even when the list is null or holds only null entries. It
            // then has no child elements.
            if (m_PHM_HEALTH_CHANNEL_STATUS != null)
            {
                foreach (PHM_HEALTH_CHANNEL_STATUS item in m_PHM_HEALTH_CHANNEL_STATUS)
                {
                    if(item != null)
                    {
                        // Each child gets the same fixed tag name, whatever name the caller passed
                        // for the container.
                        item.ToXml(sbXml, "PHM-HEALTH-CHANNEL-STATUS", "PHM-HEALTH-CHANNEL-STATUS");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <param name="sXml">xml文档</param>
        /// <returns>返回类型</returns>
        public static PHM_HEALTH_CHANNEL_INTERFACESTATUSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The parse result's out flag is thrown away here. Only the built object is returned.
            using (var scanXml = new ScanXML(sXml, "STATUSS", false))
            {
                return FromXmlIntern(scanXml, out _);                
            }
        }

        /// <summary>
        /// On entry, scanPos must be just past the container's tag name. The out flag is true when
        /// content was scanned and false when FindForwardGtEmptyTag reported none.
        /// </summary>
        internal static unsafe PHM_HEALTH_CHANNEL_INTERFACESTATUSS FromXmlIntern(ScanXML scanXml, out bool bScanEndTag)
        {
            PHM_HEALTH_CHANNEL_INTERFACESTATUSS items = new PHM_HEALTH_CHANNEL_INTERFACESTATUSS(); 
                
            bScanEndTag = true;
            // A '>' right after the name is consumed here. Any other character, such as attributes
            // or a tag end other than a plain '>', is left to FindForwardGtEmptyTag.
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
                // The new level's name is what the scanner holds for the children. The decrement
                // after the loop must stay paired with this increment, or the parent's level is
                // left wrong.
                scanXml.scanTagLevel++; scanXml.scanTagNameList[scanXml.scanTagLevel] = "PHM-HEALTH-CHANNEL-STATUS";
            
                while(true)
                {
                    scanXml.JumpWhiteSpace();
                    // Makes sure enough characters are available before the unguarded pointer
                    // reads below, which reach scanPos + 25 before ScanHasNextCharacters(26) is
                    // asked.
                    scanXml.CheckMemory(27);
                    if(scanXml.pScanBuffer[scanXml.scanPos] == '<' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 1] == 'P' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 2] == 'H' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 3] == 'M' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 4] == '-' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 5] == 'H' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 6] == 'E' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 7] == 'A' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 8] == 'L' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 9] == 'T' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 10] == 'H' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 11] == '-' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 12] == 'C' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 13] == 'H' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 14] == 'A' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 15] == 'N' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 16] == 'N' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 17] == 'E' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 18] == 'L' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 19] == '-' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 20] == 'S' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 21] == 'T' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 22] == 'A' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 23] == 'T' &&
                        scanXml.pScanBuffer[scanXml.scanPos + 24] == 'U' && 
                        scanXml.pScanBuffer[scanXml.scanPos + 25] == 'S' &&
                        scanXml.ScanHasNextCharacters(26))
                    {
                        // Skips the 26 characters of "<PHM-HEALTH-CHANNEL-STATUS", so the child
                        // parser starts where this method expects to start for its own element.
                        scanXml.scanPos += 26;
                        if (items.m_PHM_HEALTH_CHANNEL_STATUS == null)
                        {
                            items.m_PHM_HEALTH_CHANNEL_STATUS = new System.Collections.Generic.List<PHM_HEALTH_CHANNEL_STATUS>();
                        }
                        // The child parser reports through its own out flag whether it scanned
                        // content. Only then are more characters checked here.
                        items.m_PHM_HEALTH_CHANNEL_STATUS.Add(ValreRex.ASLL.PHM_HEALTH_CHANNEL_STATUS.FromXmlIntern(scanXml, out bool bScanEndTagValue));
                        if(bScanEndTagValue)
                        {
                            scanXml.CheckMemory(28);
                            // Compares 27 characters at once as one UInt32, six UInt64 and one
                            // UInt16 word (2 + 24 + 1 characters) against fixed values. If any
                            // word differs, CheckScanError is called with the child's name.
                            if (*(UInt32*)(scanXml.pScanBuffer + scanXml.scanPos) != 0x002F003C
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 2) != 0x002D004D00480050
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 6) != 0x004C004100450048
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 10) != 0x0043002D00480054
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 14) != 0x004E004E00410048
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 18) != 0x0053002D004C0045
                                || *(UInt64*)(scanXml.pScanBuffer + scanXml.scanPos + 22) != 0x0055005400410054
                                || *(UInt16*)(scanXml.pScanBuffer + scanXml.scanPos + 26) != 0x53)
                            {
                                scanXml.CheckScanError("PHM-HEALTH-CHANNEL-STATUS");
                            }
                            // Moves past the 27 characters just compared. Then either a '>' is
                            // consumed directly or FindForwardGtToken is left to handle what
                            // follows.
                            scanXml.scanPos += 27;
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
                        // Whitespace is already skipped, so the first tag that is not a matching
                        // child ends the list. It stays unconsumed for the caller.
                        break;
                    }
                }
 
                if(items.m_PHM_HEALTH_CHANNEL_STATUS != null)
                {
                    // Once parsing of this element ends, the list receives no more items, so spare
                    // capacity is released.
                    items.m_PHM_HEALTH_CHANNEL_STATUS.TrimExcess();
                }
                // Pops the level pushed before the loop, then skips whitespace so the caller
                // starts on the next markup.
                scanXml.scanTagLevel--;
                scanXml.JumpWhiteSpace();
            }
            else
            {
                // The empty case skips trailing whitespace too, so both paths leave scanPos in the
                // same kind of place.
                scanXml.JumpWhiteSpace();
            }
            return items;
        }
    }
}
