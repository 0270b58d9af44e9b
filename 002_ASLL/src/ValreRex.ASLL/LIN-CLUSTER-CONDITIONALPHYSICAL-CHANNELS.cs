/*
 * Converts a container element to and from XML; it holds zero or more physical-channel child
 * elements of six concrete kinds, kept in order in one ARIdentifiable list. Writing goes from
 * ToXml through ToXmlInternal, which writes the opening tag, passes each list entry to its own
 * type's ToXml under that type's element name, and then closes the tag. Reading goes from FromXml,
 * which builds a scanner over the whole string, into FromXmlInternal. On each loop pass that
 * method tries the six child tag names in a fixed order, hands a match to the child type's
 * FromXmlInternal, consumes the child's end tag and appends the result. Both directions work only
 * through the shared writer or scanner: the scanner's pointer pp, its position iPos and its
 * tag-name stack are advanced in step by every parse method.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    #region Class definitions
    //================================
    public partial class LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
    {
        /// <summary>
        /// Choice between PHYSICAL-CHANNEL and other variation handling concepts of BswModule descriptions.
        /// In case the choice of the physical channel is not linktime but runtime then multiple instances
        /// of this class can be used to define different "physical views" of a communication cluster.
        /// </summary>
        /// <remarks>Class belongs to choice "Choice" (0..*)</remarks>
        protected List<ARIdentifiable> m_Choice;

        /// <summary>
        /// Choice between PHYSICAL-CHANNEL and other variation handling concepts of BswModule descriptions.
        /// In case the choice of the physical channel is not linktime but runtime then multiple instances
        /// of this class can be used to define different "physical views" of a communication cluster.
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            // A null list and an empty list both produce no child elements; FromXmlInternal leaves
            // the field null when it parses no child.
            get => m_Choice;
            set => m_Choice = value;
        }
        //============================
        /// <param name="sTag">Name of the defining XML-Tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {

            LibraryGuard.Check();

            // ToXmlInternal ends right after the closing '>', so the line break is added only here
            // at the outermost call, while nested writers decide their own layout.
            ToXmlInternal(sbXml, sTag);
            sbXml.WriteLine();
        }
        //============================
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Room for the opening tag is requested first; for example, sTag "PHYSICAL-CHANNELS"
            // (17 characters) gives 17 + 5 = 22 passed to CheckBufferSize.
            uint  iSbSize;
            iSbSize = (uint)sTag.Length;
            iSbSize = iSbSize + 5;
            sbXml.CheckBufferSize(iSbSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>');
            sbXml.WriteLine();


            // With no list, the element is still written as an opening and closing tag pair with
            // nothing between them.
            if (m_Choice != null)
            {
                // Entries are written in list order, so a parse followed by a write keeps the
                // child order of the input.
                foreach (ARIdentifiable e1 in m_Choice)
                {

                    // The six type tests are separate ifs, not an else chain; an entry matching
                    // none of the six types writes nothing.
                    if (e1 is CAN_PHYSICAL_CHANNEL e2)
                    {
                        e2.ToXml(sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL");
                    }



                    if (e1 is ETHERNET_PHYSICAL_CHANNEL e3)
                    {
                        e3.ToXml(sbXml, "ETHERNET-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL");
                    }



                    if (e1 is FLEXRAY_PHYSICAL_CHANNEL e4)
                    {
                        e4.ToXml(sbXml, "FLEXRAY-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL");
                    }



                    if (e1 is LIN_PHYSICAL_CHANNEL e5)
                    {
                        e5.ToXml(sbXml, "LIN-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL");
                    }



                    if (e1 is TTCAN_PHYSICAL_CHANNEL e6)
                    {
                        e6.ToXml(sbXml, "TTCAN-PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL");
                    }



                    if (e1 is USER_DEFINED_PHYSICAL_CHANNEL e7)
                    {
                        e7.ToXml(sbXml, "USER-DEFINED-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL");
                    }
                }
            }

            // The closing tag gets no line break here; the ToXml wrapper adds it.
            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write('>');

        }
        //============================
        public static LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml(string sXml)
        {
            LibraryGuard.Check();

            // The scanner is told the root name "PHYSICAL-CHANNELS" and is disposed when parsing
            // returns; the end-tag flag from FromXmlInternal is discarded here.
            using (var s = new XmlScanner(sXml, "PHYSICAL-CHANNELS", false))
            {


                return FromXmlInternal(s, out var _);
            }
        }
        //============================
        //----------------------------
        private static unsafe bool IsTextAt(XmlScanner s, uint iOffset, string sText)
        {
            // Memory is read directly from the scanner's character pointer with no bounds check,
            // so callers first call CheckRemaining with at least iOffset + sText.Length
            // characters.
            char* p = s.pp + s.iPos + iOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                // The comparison is ordinal and case-sensitive and stops at the first differing
                // character.
                if (p[i] != sText[i]) return false;
            }
            return true;
        }
        //----------------------------
        internal static unsafe LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
        {

            LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS a = new LIN_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
            bScanEndTag = true;
            // A '>' right after the tag name means the start tag has no attributes; anything else
            // is handed to ScanAttributes, whose result decides whether child content and an end
            // tag follow.
            if (*(s.pp + s.iPos) == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanAttributes();
            }
            // When the flag is false, no children are read, and the same false value reaches the
            // caller through bScanEndTag, so the caller does not look for an end tag.
            if (bScanEndTag)
            {
                // Each pass reads at most one child element; the loop ends at the first position
                // where none of the six tag names matches.
                for (; ; )
                {

                    s.SkipWhiteSpace();

                    ARIdentifiable e1 = null;

                    // The expected name is pushed before the test and popped at 189, so the stack
                    // depth is unchanged whether or not the tag matches.
                    s.iTagStack++;
                    s.TagNameStack[s.iTagStack] = "CAN-PHYSICAL-CHANNEL";

                    // 22 characters are needed: the '<' plus the 20-letter name for IsTextAt, plus
                    // the character at offset 21 tested by IsNameEnd.
                    s.CheckRemaining(22);

                    // IsNameEnd(21) tests the character right after the name, so a longer tag that
                    // only begins with this name is not taken as a match.
                    if (*(s.pp + s.iPos) == '<' && IsTextAt(s, 1, "CAN-PHYSICAL-CHANNEL") && s.IsNameEnd(21))
                    {

                        // Skipping '<' and the name leaves the position where the child's
                        // FromXmlInternal expects it, at '>' or at its attributes.
                        s.iPos += 21;

                        if (e1 != null) throw new XmlScanException(Error.BADTAG, "CAN-PHYSICAL-CHANNEL", s.LineInfo);
                        e1 = CAN_PHYSICAL_CHANNEL.FromXmlInternal(s, out var b1);
                        // A true flag means the child had content and its end tag is still to be
                        // consumed here; false means the child's start tag closed it.
                        if (b1)
                        {

                            // 23 characters cover "</" plus the 20-letter name for IsTextAt, plus
                            // the next character read once the position moves 22 ahead.
                            s.CheckRemaining(23);
                            if (!IsTextAt(s, 0, "</CAN-PHYSICAL-CHANNEL"))
                            {
                                s.ReportBadEndTag("CAN-PHYSICAL-CHANNEL");
                            }

                            // The position moves past "</CAN-PHYSICAL-CHANNEL" after
                            // ReportBadEndTag returns as well; a plain '>' is stepped over, and
                            // anything else is left to SkipToTagClose.
                            s.iPos += 22;
                            if (*(s.pp + s.iPos) == '>')
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }

                        }


                    }

                    s.iTagStack--;

                    // Later kinds are tried only when no earlier kind matched on this pass. Each
                    // pass starts again with CAN, so children of different kinds may appear in any
                    // order.
                    if (e1 == null)

                    {

                        s.iTagStack++;
                        s.TagNameStack[s.iTagStack] = "ETHERNET-PHYSICAL-CHANNEL";

                        // For the 25-letter name: 1 + 25 + 1 = 27 characters before matching, and
                        // 2 + 25 + 1 = 28 before the end-tag check, with an advance of 27.
                        s.CheckRemaining(27);

                        if (*(s.pp + s.iPos) == '<' && IsTextAt(s, 1, "ETHERNET-PHYSICAL-CHANNEL") && s.IsNameEnd(26))
                        {

                            s.iPos += 26;

                            if (e1 != null) throw new XmlScanException(Error.BADTAG, "ETHERNET-PHYSICAL-CHANNEL", s.LineInfo);
                            e1 = ETHERNET_PHYSICAL_CHANNEL.FromXmlInternal(s, out var b2);
                            if (b2)
                            {

                                s.CheckRemaining(28);
                                if (!IsTextAt(s, 0, "</ETHERNET-PHYSICAL-CHANNEL"))
                                {
                                    s.ReportBadEndTag("ETHERNET-PHYSICAL-CHANNEL");
                                }

                                s.iPos += 27;
                                if (*(s.pp + s.iPos) == '>')
                                {
                                    s.iPos++;
                                }
                                else
                                {
                                    s.SkipToTagClose();
                                }

                            }


                        }

                        s.iTagStack--;

                    }
                    if (e1 == null)

                    {

                        s.iTagStack++;
                        s.TagNameStack[s.iTagStack] = "FLEXRAY-PHYSICAL-CHANNEL";

                        // Same layout for the 24-letter name: 26 characters to match, 27 for the
                        // end tag, and 26 skipped after "</".
                        s.CheckRemaining(26);

                        if (*(s.pp + s.iPos) == '<' && IsTextAt(s, 1, "FLEXRAY-PHYSICAL-CHANNEL") && s.IsNameEnd(25))
                        {

                            s.iPos += 25;

                            if (e1 != null) throw new XmlScanException(Error.BADTAG, "FLEXRAY-PHYSICAL-CHANNEL", s.LineInfo);
                            e1 = FLEXRAY_PHYSICAL_CHANNEL.FromXmlInternal(s, out var b3);
                            if (b3)
                            {

                                s.CheckRemaining(27);
                                if (!IsTextAt(s, 0, "</FLEXRAY-PHYSICAL-CHANNEL"))
                                {
                                    s.ReportBadEndTag("FLEXRAY-PHYSICAL-CHANNEL");
                                }

                                s.iPos += 26;
                                if (*(s.pp + s.iPos) == '>')
                                {
                                    s.iPos++;
                                }
                                else
                                {
                                    s.SkipToTagClose();
                                }

                            }


                        }

                        s.iTagStack--;

                    }
                    if (e1 == null)

                    {

                        s.iTagStack++;
                        s.TagNameStack[s.iTagStack] = "LIN-PHYSICAL-CHANNEL";

                        // The 20-letter name uses the same counts as the CAN case: 22, 23, and an
                        // advance of 22.
                        s.CheckRemaining(22);

                        if (*(s.pp + s.iPos) == '<' && IsTextAt(s, 1, "LIN-PHYSICAL-CHANNEL") && s.IsNameEnd(21))
                        {

                            s.iPos += 21;

                            if (e1 != null) throw new XmlScanException(Error.BADTAG, "LIN-PHYSICAL-CHANNEL", s.LineInfo);
                            e1 = LIN_PHYSICAL_CHANNEL.FromXmlInternal(s, out var b4);
                            if (b4)
                            {

                                s.CheckRemaining(23);
                                if (!IsTextAt(s, 0, "</LIN-PHYSICAL-CHANNEL"))
                                {
                                    s.ReportBadEndTag("LIN-PHYSICAL-CHANNEL");
                                }

                                s.iPos += 22;
                                if (*(s.pp + s.iPos) == '>')
                                {
                                    s.iPos++;
                                }
                                else
                                {
                                    s.SkipToTagClose();
                                }

                            }


                        }

                        s.iTagStack--;

                    }
                    if (e1 == null)

                    {

                        s.iTagStack++;
                        s.TagNameStack[s.iTagStack] = "TTCAN-PHYSICAL-CHANNEL";

                        // The 22-letter name gives 24 to match, 25 for the end tag, and 24 skipped
                        // past "</".
                        s.CheckRemaining(24);

                        if (*(s.pp + s.iPos) == '<' && IsTextAt(s, 1, "TTCAN-PHYSICAL-CHANNEL") && s.IsNameEnd(23))
                        {

                            s.iPos += 23;

                            if (e1 != null) throw new XmlScanException(Error.BADTAG, "TTCAN-PHYSICAL-CHANNEL", s.LineInfo);
                            e1 = TTCAN_PHYSICAL_CHANNEL.FromXmlInternal(s, out var b5);
                            if (b5)
                            {

                                s.CheckRemaining(25);
                                if (!IsTextAt(s, 0, "</TTCAN-PHYSICAL-CHANNEL"))
                                {
                                    s.ReportBadEndTag("TTCAN-PHYSICAL-CHANNEL");
                                }

                                s.iPos += 24;
                                if (*(s.pp + s.iPos) == '>')
                                {
                                    s.iPos++;
                                }
                                else
                                {
                                    s.SkipToTagClose();
                                }

                            }


                        }

                        s.iTagStack--;

                    }
                    if (e1 == null)

                    {

                        s.iTagStack++;
                        s.TagNameStack[s.iTagStack] = "USER-DEFINED-PHYSICAL-CHANNEL";

                        // The 29-letter name gives 31 characters to match and 32 for the end tag,
                        // and the position moves 31 past "</".
                        s.CheckRemaining(31);

                        if (*(s.pp + s.iPos) == '<' && IsTextAt(s, 1, "USER-DEFINED-PHYSICAL-CHANNEL") && s.IsNameEnd(30))
                        {

                            s.iPos += 30;

                            if (e1 != null) throw new XmlScanException(Error.BADTAG, "USER-DEFINED-PHYSICAL-CHANNEL", s.LineInfo);
                            e1 = USER_DEFINED_PHYSICAL_CHANNEL.FromXmlInternal(s, out var b6);
                            if (b6)
                            {

                                s.CheckRemaining(32);
                                if (!IsTextAt(s, 0, "</USER-DEFINED-PHYSICAL-CHANNEL"))
                                {
                                    s.ReportBadEndTag("USER-DEFINED-PHYSICAL-CHANNEL");
                                }

                                s.iPos += 31;
                                if (*(s.pp + s.iPos) == '>')
                                {
                                    s.iPos++;
                                }
                                else
                                {
                                    s.SkipToTagClose();
                                }

                            }


                        }

                        s.iTagStack--;

                    }


                    // Nothing matched: this is the container's own end tag or some other content,
                    // and it is left in place for the caller, which consumes the container's end
                    // tag when bScanEndTag is true.
                    if (e1 == null) break;



                    {

                        // The list is created only when a first child is found, which is why a
                        // container with no recognised children leaves m_Choice null.
                        if (a.m_Choice == null)
                        {
                            a.m_Choice = new List<ARIdentifiable>();
                        }
                        a.m_Choice.Add(e1);
                    }



                }
                if (a.m_Choice != null)
                {
                    // Parsing is finished, so the capacity is cut down to the number of children
                    // actually read.
                    a.m_Choice.TrimExcess();
                }
                // Whitespace is skipped in both branches, so the caller always resumes at the next
                // markup character.
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return a;
        }
        //----------------------------
        //============================
    }
    //================================
    #endregion
}
