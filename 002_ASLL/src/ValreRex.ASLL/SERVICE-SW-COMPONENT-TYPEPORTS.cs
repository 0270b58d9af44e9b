/*
 * Writes and reads a PORTS element whose children are any mix of P-, PR- and R-PORT-PROTOTYPE
 * elements, kept in order in one ARIdentifiable list. ToXml_ picks each item's tag from its
 * runtime type and lets the item write itself. FromXml_ reads from the scanner's current position:
 * each loop round tries the three alternatives in a fixed order, parses the first that matches
 * into one item, and appends it. A round where no alternative matches ends the loop, so the list
 * ends at the first unknown element. The scanner's position and path stack are shared with the
 * child parsers and must be balanced after each attempt.
 */
using ValreRex.Xml.Dialects.File_SERVICE_SW_COMPONENT_TYPEPORTS;
using System.Xml;
using System.Collections.Generic;



namespace ValreRex.ASLL
{
    public partial class SERVICE_SW_COMPONENT_TYPEPORTS
    {

        /// <remarks>mind. 0 Elemente</remarks>
        protected List<ARIdentifiable> m_Choice;



        /// <summary>
        /// May hold any ARIdentifiable, but ToXml_ writes only items of the three port prototype
        /// types.
        /// </summary>
        public List<ARIdentifiable> Choice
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




        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Called on the shared VToolbox instance before any work, as in the other entry
            // points.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            
            ToXml_(sbXml, sTag);
            // The CRLF after the element comes only from this public overload.
            sbXml.Write('\r', '\n');
        }







        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int nTag;




            // For the tag "PORTS" this reserves 10 characters, enough for '<', the tag, '>' and
            // CRLF.
            nTag = 5 + sTag.Length;
            sbXml.CheckBuffer((uint)nTag);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_Choice != null)
            {

                foreach (var item in m_Choice)
                {


                    // The three type tests are separate ifs, not else-if: an item is written once
                    // for each test it passes, and an item passing none, or a null entry, is not
                    // written at all.
                    P_PORT_PROTOTYPE Ritem = item as P_PORT_PROTOTYPE;
                    if (Ritem != null)
                    {


                        Ritem.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");

                    } // P_PORT_PROTOTYPE


                    PR_PORT_PROTOTYPE PRitem = item as PR_PORT_PROTOTYPE;
                    if (PRitem != null)
                    {


                        PRitem.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");

                    } // PR_PORT_PROTOTYPE


                    R_PORT_PROTOTYPE RRitem = item as R_PORT_PROTOTYPE;
                    if (RRitem != null)
                    {


                        RRitem.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");

                    } // R_PORT_PROTOTYPE

                } // foreach
            } // m_Choice != null



            sbXml.CloseTag(sTag);

        }



        public static SERVICE_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            SERVICE_SW_COMPONENT_TYPEPORTS obj;


            // The bScanEndTag result is discarded; the scanner is disposed when parsing returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "PORTS", false))
            {
                bool bScanEndTag;

                obj = FromXml_(s, out bScanEndTag);
            }







            return obj;
        }


        /// <summary>
        /// Expects the scanner just past the start tag's name; a '&gt;' there means children
        /// follow, otherwise ScanEndTag's result decides whether any are read.
        /// </summary>
        internal unsafe static SERVICE_SW_COMPONENT_TYPEPORTS FromXml_(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SERVICE_SW_COMPONENT_TYPEPORTS obj;
            {
                obj = new SERVICE_SW_COMPONENT_TYPEPORTS();
                bScanEndTag = true;

                if (*(s.m_pBegin + s.m_nAkt) == '>')
                {
                    ++s.m_nAkt;
                }
                else
                {
                    bScanEndTag = s.ScanEndTag();
                }

            }





            if (bScanEndTag)
            { // Loop über alle seq-Elemente

                for (; ; )
                {
                    s.SkipWhiteSpaces();

                    // Reset each round; it holds the single alternative parsed in this round and
                    // decides whether the loop goes on.
                    ARIdentifiable m_var = null;
                    



                    {
                        // Each alternative pushes its own name before its test and pops it
                        // afterwards, matched or not, so the path depth is the same after every
                        // round.
                        ++s.m_nXmlPath;
                        s.m_asXmlPath[s.m_nXmlPath] = "P-PORT-PROTOTYPE";
                    }
                    // The comparisons read offsets 0 through 16 and IsStartTagName takes offset
                    // 17, so 18 characters must be available.
                    s.CheckMandatory(18);
                    if (*(s.m_pBegin + s.m_nAkt) == '<' &&
                    *(s.m_pBegin + s.m_nAkt + 1) == 'P' &&
                    *((ulong*)(s.m_pBegin + s.m_nAkt + 1)) == 22236866760474704 &&
                    *((ulong*)(s.m_pBegin + s.m_nAkt + 5)) == 22518191415885906 &&
                    *((ulong*)(s.m_pBegin + s.m_nAkt + 9)) == 22236883942572114 &&
                    *((ulong*)(s.m_pBegin + s.m_nAkt + 13)) == 19422116996251732 &&
                    s.IsStartTagName(17))
                    {
                        // Moves past the 17 characters just compared, leaving the scanner inside
                        // the start tag for the child parser.
                        s.m_nAkt += 17;
                        if (m_var != null)
                        {


                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedOnlyOneOccurence, "P-PORT-PROTOTYPE", s.m_strXmlString);
                        }
                        bool bScanrule;
                        m_var = P_PORT_PROTOTYPE.FromXml_(s, out bScanrule);
                        // True when the child has content, so its closing tag must be read and
                        // checked here.
                        if (bScanrule)
                        {
                            // The uint covers offsets 0 and 1 and the ulongs cover 2 through 17;
                            // after the 18-character advance, offset 18 is tested for '>', so 19
                            // characters are needed.
                            s.CheckMandatory(19);
                            if (*((uint*)(s.m_pBegin + s.m_nAkt)) != 3080252 ||
                           *((ulong*)(s.m_pBegin + s.m_nAkt + 2)) != 22236866760474704 ||
                           *((ulong*)(s.m_pBegin + s.m_nAkt + 6)) != 22518191415885906 ||
                           *((ulong*)(s.m_pBegin + s.m_nAkt + 10)) != 22236883942572114 ||
                           *((ulong*)(s.m_pBegin + s.m_nAkt + 14)) != 19422116996251732)
                                s.ExpectEndTag("P-PORT-PROTOTYPE");
                            s.m_nAkt += 18;
                            if (*(s.m_pBegin + s.m_nAkt) == '>')
                            {
                                ++s.m_nAkt;
                            }
                            else
                            {
                                s.ExpectEndTag();
                            }

                        }// if(bScanrule)
                    } // P_PORT_PROTOTYPE


                    // Popped whether or not the alternative matched, keeping pushes and pops
                    // paired.
                    --s.m_nXmlPath;








                    // The PR alternative is tried only when the P alternative did not match this
                    // round; the order P, PR, R is fixed.
                    if (m_var == null)
                    {
                        {
                            ++s.m_nXmlPath;
                            s.m_asXmlPath[s.m_nXmlPath] = "PR-PORT-PROTOTYPE";
                        }
                        // This name is one character longer, so the start test reads offsets 0
                        // through 17 and IsStartTagName takes offset 18, needing 19 characters.
                        s.CheckMandatory(19);
                        if (*(s.m_pBegin + s.m_nAkt) == '<' &&
                        *(s.m_pBegin + s.m_nAkt + 1) == 'P' &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 1)) == 22518191415754832 &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 5)) == 12666734734606415 &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 9)) == 23644237351485520 &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 13)) == 22518380394446927 &&
                        *(s.m_pBegin + s.m_nAkt + 17) == 69 && s.IsStartTagName(18))
                        {
                            s.m_nAkt += 18;
                            if (m_var != null)
                            {


                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedOnlyOneOccurence, "PR-PORT-PROTOTYPE", s.m_strXmlString);
                            }
                            bool bScanrule;
                            m_var = PR_PORT_PROTOTYPE.FromXml_(s, out bScanrule);
                            if (bScanrule)
                            {
                                // The closing check reads offsets 0 through 18 and then offset 19
                                // for '>', hence 20.
                                s.CheckMandatory(20);
                                if (*((uint*)(s.m_pBegin + s.m_nAkt)) != 3080252 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 2)) != 22518191415754832 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 6)) != 12666734734606415 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 10)) != 23644237351485520 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 14)) != 22518380394446927 ||
                               *(s.m_pBegin + s.m_nAkt + 18) != 69)
                                    s.ExpectEndTag("PR-PORT-PROTOTYPE");
                                s.m_nAkt += 19;
                                if (*(s.m_pBegin + s.m_nAkt) == '>')
                                {
                                    ++s.m_nAkt;
                                }
                                else
                                {
                                    s.ExpectEndTag();
                                }

                            }// if(bScanrule)
                        } // PR_PORT_PROTOTYPE


                        --s.m_nXmlPath;
                    }








                    // Reached with m_var null only when neither P nor PR matched.
                    if (m_var == null)
                    {
                        {
                            ++s.m_nXmlPath;
                            s.m_asXmlPath[s.m_nXmlPath] = "R-PORT-PROTOTYPE";
                        }
                        // Same lengths as the P alternative: offsets 0 through 16 compared,
                        // IsStartTagName at 17, 18 characters in all.
                        s.CheckMandatory(18);
                        if (*(s.m_pBegin + s.m_nAkt) == '<' &&
                        *(s.m_pBegin + s.m_nAkt + 1) == 'R' &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 1)) == 22236866760474706 &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 5)) == 22518191415885906 &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 9)) == 22236883942572114 &&
                        *((ulong*)(s.m_pBegin + s.m_nAkt + 13)) == 19422116996251732 &&
                        s.IsStartTagName(17))
                        {
                            s.m_nAkt += 17;
                            if (m_var != null)
                            {


                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedOnlyOneOccurence, "R-PORT-PROTOTYPE", s.m_strXmlString);
                            }
                            bool bScanrule;
                            m_var = R_PORT_PROTOTYPE.FromXml_(s, out bScanrule);
                            if (bScanrule)
                            {
                                // As for the P alternative: offsets 0 through 17 compared, then
                                // offset 18 tested for '>', so 19 characters.
                                s.CheckMandatory(19);
                                if (*((uint*)(s.m_pBegin + s.m_nAkt)) != 3080252 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 2)) != 22236866760474706 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 6)) != 22518191415885906 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 10)) != 22236883942572114 ||
                               *((ulong*)(s.m_pBegin + s.m_nAkt + 14)) != 19422116996251732)
                                    s.ExpectEndTag("R-PORT-PROTOTYPE");
                                s.m_nAkt += 18;
                                if (*(s.m_pBegin + s.m_nAkt) == '>')
                                {
                                    ++s.m_nAkt;
                                }
                                else
                                {
                                    s.ExpectEndTag();
                                }

                            }// if(bScanrule)
                        } // R_PORT_PROTOTYPE


                        --s.m_nXmlPath;
                    }

                    // A round with no match ends the loop with no error; the unmatched element
                    // stays at the scanner position for the caller.
                    if (m_var != null)
                    {
                        if (obj.m_Choice == null) obj.m_Choice = new List<ARIdentifiable>();

                        obj.m_Choice.Add(m_var);
                    }

                    else break; // for;
                }

                // Shrinks the list's capacity to its count once parsing of the children is done.
                if (obj.m_Choice != null)
                    obj.m_Choice.TrimExcess();

                s.SkipWhiteSpaces();

            }
            else
            {
                // With no children to read, only the whitespace after the element is skipped.
                s.SkipWhiteSpaces();
            }


            return obj;

        }


    } // class SERVICE_SW_COMPONENT_TYPEPORTS
}
