/*
 * Two container classes write and read XML element lists: the first holds repeated
 * SHORT-NAME-FRAGMENT children, the second a mixed list of three blueprint-policy element kinds.
 * Writing goes from ToXml through _SaveToStream, which emits the opening tag, hands each child to
 * its own ToXml and closes the element. Reading goes from FromXml to _ScanXml, which matches tag
 * names directly in the scanner's character buffer and advances its scan position by fixed tag
 * lengths. Each parse pushes child tag names onto the scanner's tag-name stack and pops them
 * afterwards, so the level counter must stay balanced. A list is only created once a first child
 * is parsed, so an element with no children yields a null list, not an empty one.
 */
using XmlScanTree = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // 
    // <SHORT-NAME-FRAGMENTS>
    // 
    public partial class BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until assigned or until parsing finds a first child; on write, a null list and an
        /// empty list both produce an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Runs the shared writer initialization, writes the whole element, then adds a CR LF after
        /// its end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            D.H.OOP.TXmlStreamWriterInit();
            _SaveToStream(sbXml, sTag);
            sbXml.Append((char)0x0D, (char)0x0A);
        }
        
        /// <summary>
        /// The requested room is 5 plus the tag length; for the default tag "SHORT-NAME-FRAGMENTS"
        /// (20 characters) that is 25, which covers the 24 characters of '&lt;', the name, '&gt;'
        /// and CR LF written next.
        /// </summary>
        internal void _SaveToStream(XmlStreamWriter sbXml, string sTag)
        {
            int ArrayLength = 5 + sTag.Length;
            sbXml.CheckBuf((uint)ArrayLength);
            //        
            // <SHORT-NAME-FRAGMENTS>
            //        
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)0x0D, (char)0x0A);
            //        
            // <SHORT-NAME-FRAGMENT>
            //        
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped silently, so the written child count can be lower than
                // the list count.
                foreach (SHORT_NAME_FRAGMENT aItem in m_SHORT_NAME_FRAGMENT)
                {
                    if(aItem != null)
                    {
                        aItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The scanner is built for the expected root "SHORT-NAME-FRAGMENTS" and disposed when the
        /// using block ends; _ScanXml expects the scan position just past the root tag name, and
        /// the end-tag flag it returns is not used here.
        /// </summary>
        public static BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            D.H.OOP.TXmlStreamWriterInit();
            using (XmlScanTree oXmlScan = new XmlScanTree(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return _ScanXml(oXmlScan, out bScanEndTag);
            } // using
        }

        /// <summary>
        /// Compares sTag character by character with the buffer starting at the scan position plus
        /// uiOffset, and returns false at the first difference; it checks no bounds itself, so each
        /// caller first calls CheckBuf for the whole length. An offset of 1 skips the '&lt;'
        /// already tested by the caller.
        /// </summary>
        private static unsafe bool _IsTagAt(XmlScanTree s, uint uiOffset, string sTag)
        {
            for (int i = 0; i < sTag.Length; i++)
            {
                if (s.mcxString[s.muiScanPosition + uiOffset + (uint)i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// On return, bScanEndTag tells the caller whether the element had a body and so needs a
        /// matching closing tag; when it is false no children are read. This method stops before
        /// this element's own closing tag, which the caller then checks, as done for the children
        /// below.
        /// </summary>
        internal static unsafe BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS _ScanXml(XmlScanTree s, out bool bScanEndTag)
        {
            BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS _;
            _ = new BSW_MODULE_ENTRYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // Fast path for a bare '>' right after the name; anything else, such as attributes or
            // a self-closing end, is left to _ScanIsOwnGreater, whose result decides whether
            // children follow.
            if (s.mcxString[s.muiScanPosition] == (char)0x003E) // '>'
            {
                s.muiScanPosition += 1;
            }
            else
            {
                bScanEndTag = s._ScanIsOwnGreater();
            }
            if (bScanEndTag == true)
            {
                // The child name is pushed once for the whole loop and popped after it.
                s.muiCurrentTagNameLevel += 1;
                s.mpcaTagNameStack[s.muiCurrentTagNameLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // 
                    // <SHORT-NAME-FRAGMENT>
                    // 
                    s._ScanWhites();
                    // 21 characters are needed: '<', the 19-character name and the one character
                    // after it that _ScanIsCountWhite looks at.
                    s.CheckBuf(21);
                    // Checks '<' and the first name letter at offset 1 before the full compare,
                    // then lets the scanner judge the character at offset 20, just past the name,
                    // so that only the exact tag name is accepted.
                    if ((s.mcxString[s.muiScanPosition] == (char)0x003C) && (s.mcxString[s.muiScanPosition+1] == (char)0x0053) && 
                        _IsTagAt(s, 1, "SHORT-NAME-FRAGMENT") && 
                        s._ScanIsCountWhite(20))
                    {
                        // Skips '<' and the name, leaving the child parser at the same point this
                        // method starts from, before '>' or attributes.
                        s.muiScanPosition += 20;
                        // 
                        // SHORT-NAME-FRAGMENT
                        // 
                        if (_.m_SHORT_NAME_FRAGMENT == null)
                        {
                            _.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTagZ;
                        // The child parser reports through bScanEndTagZ whether it had a body;
                        // only then is a closing tag expected.
                        _.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._ScanXml(s, out bScanEndTagZ));
                        if (bScanEndTagZ == true)
                        {
                            // 
                            // </SHORT-NAME-FRAGMENT>
                            // 
                            s.CheckBuf(22);
                            // A mismatch is reported through _ScanEndTagMismatch; the position is
                            // then moved past the 21 compared characters.
                            if (!_IsTagAt(s, 0, "</SHORT-NAME-FRAGMENT")) // "</SHORT-NAME-FRAGMENT>"
                            {
                                s._ScanEndTagMismatch("SHORT-NAME-FRAGMENT");
                            }
                            s.muiScanPosition += 21;
                            // 
                            // >
                            // 
                            if (s.mcxString[s.muiScanPosition] == (char)0x003E) // '>'
                            {
                                s.muiScanPosition += 1;
                            }
                            else
                            {
                                s._ScanGreater();
                            }
                        } // closing tag present
                    }
                    else
                    {
                        // Any other content, including this element's own closing tag, ends the
                        // loop with the scan position left at that content.
                        break;
                    }
                } // while(true)
                
                if(_.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused list capacity after the last Add.
                    _.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the level pushed before the loop so the stack matches the caller's depth.
                s.muiCurrentTagNameLevel -= 1;
                // 
                // </SHORT-NAME-FRAGMENTS>
                // 
                s._ScanWhites();
            }
            else
            {
                // 
                // </>
                // 
                s._ScanWhites();
            } // bScanEndTag == true
            
            return _;
        }
    }
    // 
    // <BLUEPRINT-POLICYS>
    // 
    public partial class BSW_MODULE_ENTRYBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds objects of any ARObjectBase type, but on write only the three blueprint-policy
        /// types produce output; entries of other types or null entries are skipped because each
        /// 'as' cast yields null for them.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }
            set
            {
                m_Choice = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            D.H.OOP.TXmlStreamWriterInit();
            _SaveToStream(sbXml, sTag);
            sbXml.Append((char)0x0D, (char)0x0A);
        }
        
        internal void _SaveToStream(XmlStreamWriter sbXml, string sTag)
        {
            // For the default tag "BLUEPRINT-POLICYS" (17 characters) this asks for 22 characters,
            // one more than the 21 written for the opening line.
            int ArrayLength = 5 + sTag.Length;
            sbXml.CheckBuf((uint)ArrayLength);
            //        
            // <BLUEPRINT-POLICYS>
            //        
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)0x0D, (char)0x0A);
            if (m_Choice != null)
            {
                // Each item is tested against the three types in turn and written under the tag
                // name of the type it matches, so list order is kept in the output.
                foreach (ARObjectBase aoItem in m_Choice)
                {
                    //        
                    // <BLUEPRINT-POLICY-LIST>
                    //        
                    BLUEPRINT_POLICY_LIST ItemX1 = aoItem as BLUEPRINT_POLICY_LIST;
                    if(ItemX1 != null)
                    {
                        ItemX1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    //        
                    // <BLUEPRINT-POLICY-NOT-MODIFIABLE>
                    //        
                    BLUEPRINT_POLICY_NOT_MODIFIABLE ItemX2 = aoItem as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if(ItemX2 != null)
                    {
                        ItemX2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    //        
                    // <BLUEPRINT-POLICY-SINGLE>
                    //        
                    BLUEPRINT_POLICY_SINGLE ItemX3 = aoItem as BLUEPRINT_POLICY_SINGLE;
                    if(ItemX3 != null)
                    {
                        ItemX3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BSW_MODULE_ENTRYBLUEPRINT_POLICYS FromXml(string sXml)
        {
            D.H.OOP.TXmlStreamWriterInit();
            using (XmlScanTree oXmlScan = new XmlScanTree(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return _ScanXml(oXmlScan, out bScanEndTag);
            } // using
        }

        private static unsafe bool _IsTagAt(XmlScanTree s, uint uiOffset, string sTag)
        {
            for (int i = 0; i < sTag.Length; i++)
            {
                if (s.mcxString[s.muiScanPosition + uiOffset + (uint)i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Unlike the single-type list above, each loop round tries three alternative child tags in
        /// a fixed order and keeps the first that matches; the round with no match ends the loop.
        /// </summary>
        internal static unsafe BSW_MODULE_ENTRYBLUEPRINT_POLICYS _ScanXml(XmlScanTree s, out bool bScanEndTag)
        {
            BSW_MODULE_ENTRYBLUEPRINT_POLICYS _ = new BSW_MODULE_ENTRYBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (s.mcxString[s.muiScanPosition] == (char)0x003E) // '>'
            {
                s.muiScanPosition += 1;
            }
            else
            {
                bScanEndTag = s._ScanIsOwnGreater();
            }
            if (bScanEndTag == true)
            {
                while (true)
                {
                    s._ScanWhites();
                    // Reset each round; it stays null if no alternative matches, and the later
                    // alternatives are only tried while it is null.
                    ARObjectBase Item = null;
                    //        
                    // <BLUEPRINT-POLICY-LIST>
                    //        
                    s.muiCurrentTagNameLevel += 1;
                    s.mpcaTagNameStack[s.muiCurrentTagNameLevel] = "BLUEPRINT-POLICY-LIST";
                    // 23 characters: '<', the 21-character name and the character after it.
                    s.CheckBuf(23);
                    // Offset 18 is the first letter after "BLUEPRINT-POLICY-" (the name starts at
                    // offset 1), which differs between the three candidates: 'L' here, 'N' and 'S'
                    // below, so a wrong candidate is rejected after two character tests.
                    if ((s.mcxString[s.muiScanPosition] == (char)0x003C) && (s.mcxString[s.muiScanPosition+18] == (char)0x004C) && 
                        _IsTagAt(s, 1, "BLUEPRINT-POLICY-LIST") && 
                        s._ScanIsCountWhite(22))
                    {
                        // Moves past '<' and the 21-character name.
                        s.muiScanPosition += 22;
                        if (Item != null)
                        {
                            throw new XmlScanException(Error.XSCE_ArrayXmlUnexpectedTag, "BLUEPRINT-POLICY-LIST", s.muiErrorPosition);
                        }
                        bool bScanEndTagZ;
                        Item = BLUEPRINT_POLICY_LIST._ScanXml(s, out bScanEndTagZ);
                        if (bScanEndTagZ == true)
                        {
                            //        
                            // </BLUEPRINT-POLICY-LIST>
                            //        
                            s.CheckBuf(24);
                            // Compares the 23 characters of "</BLUEPRINT-POLICY-LIST"; the '>' is
                            // handled separately below.
                            if (!_IsTagAt(s, 0, "</BLUEPRINT-POLICY-LIST")) // "</BLUEPRINT-POLICY-LIST>"
                            {
                                s._ScanEndTagMismatch("BLUEPRINT-POLICY-LIST");
                            }
                            s.muiScanPosition += 23;
                            //        
                            // >
                            //        
                            if (s.mcxString[s.muiScanPosition] == (char)0x003E) // '>'
                            {
                                s.muiScanPosition += 1;
                            }
                            else
                            {
                                s._ScanGreater();
                            }
                        } // closing tag present
                    }
                    s.muiCurrentTagNameLevel -= 1;
                    //       
                    // <BLUEPRINT-POLICY-NOT-MODIFIABLE>
                    //       
                    if (Item == null)
                    {
                        s.muiCurrentTagNameLevel += 1;
                        s.mpcaTagNameStack[s.muiCurrentTagNameLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // The name is 31 characters, so '<', the name and the following character
                        // need 33; the closing check below needs 34 for "</", the name and '>'.
                        s.CheckBuf(33);
                        if ((s.mcxString[s.muiScanPosition] == (char)0x003C) && (s.mcxString[s.muiScanPosition+18] == (char)0x004E) && 
                            _IsTagAt(s, 1, "BLUEPRINT-POLICY-NOT-MODIFIABLE") && 
                            s._ScanIsCountWhite(32))
                        {
                            s.muiScanPosition += 32;
                            if (Item != null)
                            {
                                throw new XmlScanException(Error.XSCE_ArrayXmlUnexpectedTag, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.muiErrorPosition);
                            }
                            bool bScanEndTagZ;
                            Item = BLUEPRINT_POLICY_NOT_MODIFIABLE._ScanXml(s, out bScanEndTagZ);
                            if (bScanEndTagZ == true)
                            {
                                //        
                                // </BLUEPRINT-POLICY-NOT-MODIFIABLE>
                                //        
                                s.CheckBuf(34);
                                if (!_IsTagAt(s, 0, "</BLUEPRINT-POLICY-NOT-MODIFIABLE")) // "</BLUEPRINT-POLICY-NOT-MODIFIABLE>"
                                {
                                    s._ScanEndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.muiScanPosition += 33;
                                //        
                                // >
                                //        
                                if (s.mcxString[s.muiScanPosition] == (char)0x003E) // '>'
                                {
                                    s.muiScanPosition += 1;
                                }
                                else
                                {
                                    s._ScanGreater();
                                }
                            } // closing tag present
                        }
                        s.muiCurrentTagNameLevel -= 1;
                    }
                    //       
                    // <BLUEPRINT-POLICY-SINGLE>
                    //       
                    if (Item == null)
                    {
                        s.muiCurrentTagNameLevel += 1;
                        s.mpcaTagNameStack[s.muiCurrentTagNameLevel] = "BLUEPRINT-POLICY-SINGLE";
                        // The name is 23 characters, so 25 are needed here, 24 are skipped on a
                        // match and the closing check needs 26.
                        s.CheckBuf(25);
                        if ((s.mcxString[s.muiScanPosition] == (char)0x003C) && (s.mcxString[s.muiScanPosition+18] == (char)0x0053) && 
                            _IsTagAt(s, 1, "BLUEPRINT-POLICY-SINGLE") && 
                            s._ScanIsCountWhite(24))
                        {
                            s.muiScanPosition += 24;
                            if (Item != null)
                            {
                                throw new XmlScanException(Error.XSCE_ArrayXmlUnexpectedTag, "BLUEPRINT-POLICY-SINGLE", s.muiErrorPosition);
                            }
                            bool bScanEndTagZ;
                            Item = BLUEPRINT_POLICY_SINGLE._ScanXml(s, out bScanEndTagZ);
                            if (bScanEndTagZ == true)
                            {
                                //        
                                // </BLUEPRINT-POLICY-SINGLE>
                                //        
                                s.CheckBuf(26);
                                if (!_IsTagAt(s, 0, "</BLUEPRINT-POLICY-SINGLE")) // "</BLUEPRINT-POLICY-SINGLE>"
                                {
                                    s._ScanEndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.muiScanPosition += 25;
                                //        
                                // >
                                //        
                                if (s.mcxString[s.muiScanPosition] == (char)0x003E) // '>'
                                {
                                    s.muiScanPosition += 1;
                                }
                                else
                                {
                                    s._ScanGreater();
                                }
                            } // closing tag present
                        }
                        s.muiCurrentTagNameLevel -= 1;
                    }
                    // No candidate matched, so the remaining content, normally this element's
                    // closing tag, is left for the caller.
                    if (Item == null)
                    {
                        break;
                    }
                    // The list is created lazily, so an element whose first round matches nothing
                    // keeps a null Choice.
                    if (_.m_Choice == null)
                    {
                        _.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    _.m_Choice.Add(Item);
                } // while(true)

                if (_.m_Choice != null)
                {
                    _.m_Choice.TrimExcess();
                }

                // Skips whitespace after the last child so the caller starts at the next markup.
                s._ScanWhites();
            }
            else
            {
                //        
                // </>
                //        
                s._ScanWhites();
            } // bScanEndTag == true
            
            return _;
        }
    }
}
