/*
 * Reads and writes the port list of one wrapper element, where each entry is one of three port
 * prototype kinds stored as ARIdentifiable. ToXml writes the wrapper tag and then writes each
 * entry under the tag that fits its runtime type. FromXml wraps a string in a scanner and
 * delegates to FromXmlContent, which nested parsers call with a shared scanner. On each loop pass,
 * FromXmlContent tries the three opening tags in a fixed order and parses the first match with
 * that type's FromXmlContent. It then consumes the closing tag and appends the result, and the
 * loop ends when no alternative matches.
 */
using XmlScannerManaged = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPEPORTS;
using System.Collections.Generic;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class APPLICATION_SW_COMPONENT_TYPEPORTS
    {
        /// <summary>
        /// List order follows document order because each parsed entry is appended; it stays null
        /// until the first entry is parsed.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }



        /// <summary>
        /// Public entry point: it runs CultureEnsure.Ensure, which ToXmlContent skips so nested
        /// writers do not repeat it, and appends CR LF after the element.
        /// </summary>
        unsafe public void ToXml(XmlStreamWriter sbXml,String sTag)
        {
            CultureEnsure.Ensure();
            ToXmlContent(sbXml, sTag);
            sbXml.Put('\r', '\n');
        }

        unsafe internal void ToXmlContent(XmlStreamWriter sbXml,String sTag)
        {
            // '<', the tag, '>', CR and LF need 4 plus the tag length, so one spare character is
            // reserved; for PORTS that is 10 reserved for 9.
            int iReserveLength = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserveLength);

            sbXml.Put1('<');
            sbXml.Put(sTag);
            sbXml.Put('>', '\r', '\n');
            if ( m_Choice != null )
            {
                // Each entry is tested against all three types with as. An entry that is null or
                // of none of these types writes nothing and is lost after a round trip.
                foreach (ARIdentifiable aRIdentifiable in m_Choice)
                {
                    P_PORT_PROTOTYPE p_PORT_PROTOTYPE = aRIdentifiable as P_PORT_PROTOTYPE; if (p_PORT_PROTOTYPE != null) { p_PORT_PROTOTYPE.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE"); }
                    PR_PORT_PROTOTYPE pR_PORT_PROTOTYPE = aRIdentifiable as PR_PORT_PROTOTYPE; if (pR_PORT_PROTOTYPE != null) { pR_PORT_PROTOTYPE.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE"); }
                    R_PORT_PROTOTYPE r_PORT_PROTOTYPE = aRIdentifiable as R_PORT_PROTOTYPE; if (r_PORT_PROTOTYPE != null) { r_PORT_PROTOTYPE.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE"); }
                };
            }
            sbXml.FinishToken(sTag);
        }

        unsafe public static APPLICATION_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
        {
            CultureEnsure.Ensure();
            // The scanner is disposed once parsing returns; the end-tag flag has no caller to act
            // on and is dropped.
            using (XmlScannerManaged s = new XmlScannerManaged(sXml, "PORTS", false ))
            {
                bool bScanEndTag;
                return FromXmlContent(s, out bScanEndTag);
            }
        }
        unsafe internal static APPLICATION_SW_COMPONENT_TYPEPORTS FromXmlContent(XmlScannerManaged s, out bool bScanEndTag)
        {
            APPLICATION_SW_COMPONENT_TYPEPORTS anSWComponentTypePorts = new APPLICATION_SW_COMPONENT_TYPEPORTS();
            bScanEndTag = true;

            // A '>' right after the wrapper's name is consumed directly; otherwise ScanEndTag
            // handles the tag and reports whether content follows.
            if ( *((UInt16*)s.pCur + s.iCur) == (UInt16)'>' )
            {
                s.iCur += 1;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }

            if (bScanEndTag)
            {
                // Each pass reads at most one child. aRIdentifiable stays null until an
                // alternative matches, and that null both lets the later alternatives run and ends
                // the loop.
                for ( ; ; )
                {
                    s.SkipBlanks();
                    ARIdentifiable aRIdentifiable = null;

                    if (aRIdentifiable == null)
                    {
                        // The candidate name sits on the tag stack only while this alternative is
                        // tried and is popped right after, whether it matched or not.
                        s.iiDeepLevel++;
                        s.lstrcurTag[s.iiDeepLevel] = "P-PORT-PROTOTYPE";
                        s.Reserve(18);
                        // A 17-character match: '<' plus the 16-character name, with the first
                        // letter checked alone before four 64-bit blocks as a quick reject.
                        // PR-PORT-PROTOTYPE also starts with '<P', so only the block comparison
                        // tells the two apart. Reserve(18) asks for one character beyond the 17
                        // compared.
                        if ((*((UInt16*)s.pCur + s.iCur) == (UInt16)'<') &&
                            (*((UInt16*)s.pCur + (s.iCur + 1)) == (UInt16)'P') &&
                            (0L == ((*((Int64*)((UInt16*)s.pCur + (s.iCur + 1))) - 22236866760474704L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 5))) - 22518191415885906L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 9))) - 22236883942572114L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 13))) - 19422116996251732L))) &&
                            s.ReserveRefNeeded(17))
                        {
                            // Leaves the cursor right after the name, where
                            // P_PORT_PROTOTYPE.FromXmlContent expects it.
                            s.iCur += 17;

                            aRIdentifiable = P_PORT_PROTOTYPE.FromXmlContent(s, out bool p_PORT_PROTOTYPEScanEndTag);
                            // No closing tag is consumed when the child reports that it has none.
                            if (p_PORT_PROTOTYPEScanEndTag)
                            {
                                s.Reserve(19);
                                // The closing form is '</' plus the 16-character name, 18
                                // characters, compared with one 32-bit load and four 64-bit
                                // blocks; checkRestEndTag is given the name on a mismatch.
                                if (0L != (((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + s.iCur)) - 3080252u)) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 2))) - 22236866760474704L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 6))) - 22518191415885906L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 10))) - 22236883942572114L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 14))) - 19422116996251732L)))
                                { s.checkRestEndTag("P-PORT-PROTOTYPE"); }
                                s.iCur += 18;
                                // The closing '>' is taken directly, or ScanTagEnd handles
                                // whatever precedes it.
                                if (*((UInt16*)s.pCur + s.iCur) == '>')
                                {
                                    s.iCur += 1;
                                }
                                else
                                {
                                    s.ScanTagEnd();
                                }
                            }
                        }
                        s.iiDeepLevel--;
                    }

                    // Tried only when the P-PORT-PROTOTYPE check failed, so input starting with
                    // '<PR' reaches this point after the first block compare rejected it.
                    if (aRIdentifiable == null)
                    {
                        s.iiDeepLevel++;
                        s.lstrcurTag[s.iiDeepLevel] = "PR-PORT-PROTOTYPE";
                        s.Reserve(19);
                        // One character longer: '<' plus the 17-character name is 18 characters,
                        // so a fifth single-character compare covers the last one and the cursor
                        // advances 18.
                        if ((*((UInt16*)s.pCur + s.iCur) == (UInt16)'<') &&
                            (*((UInt16*)s.pCur + (s.iCur + 1)) == (UInt16)'P') &&
                            (0L == ((*((Int64*)((UInt16*)s.pCur + (s.iCur + 1))) - 22518191415754832L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 5))) - 12666734734606415L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 9))) - 23644237351485520L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 13))) - 22518380394446927L) |
                                    ((Int64)(UInt64)(UInt32)(*((UInt16*)s.pCur + (s.iCur + 17)) - 69)))) &&
                            s.ReserveRefNeeded(18))
                        {
                            s.iCur += 18;

                            aRIdentifiable = PR_PORT_PROTOTYPE.FromXmlContent(s, out bool pR_PORT_PROTOTYPEScanEndTag);
                            if (pR_PORT_PROTOTYPEScanEndTag)
                            {
                                s.Reserve(20);
                                // The closing form is '</' plus 17 characters, 19 in all, with
                                // Reserve(20) asking for one more.
                                if (0L != (((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + s.iCur)) - 3080252u)) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 2))) - 22518191415754832L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 6))) - 12666734734606415L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 10))) - 23644237351485520L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 14))) - 22518380394446927L) |
                                           ((Int64)(UInt64)(UInt32)(*((UInt16*)s.pCur + (s.iCur + 18)) - 69))))
                                { s.checkRestEndTag("PR-PORT-PROTOTYPE"); }
                                s.iCur += 19;
                                if (*((UInt16*)s.pCur + s.iCur) == '>')
                                {
                                    s.iCur += 1;
                                }
                                else
                                {
                                    s.ScanTagEnd();
                                }
                            }
                        }
                        s.iiDeepLevel--;
                    }

                    // Last alternative, reached only when neither P form matched at the cursor.
                    if (aRIdentifiable == null)
                    {
                        s.iiDeepLevel++;
                        s.lstrcurTag[s.iiDeepLevel] = "R-PORT-PROTOTYPE";
                        s.Reserve(18);
                        // Same 17-character length as the P-PORT-PROTOTYPE match; the two differ
                        // in the first letter, which is checked before the blocks.
                        if ((*((UInt16*)s.pCur + s.iCur) == (UInt16)'<') &&
                            (*((UInt16*)s.pCur + (s.iCur + 1)) == (UInt16)'R') &&
                            (0L == ((*((Int64*)((UInt16*)s.pCur + (s.iCur + 1))) - 22236866760474706L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 5))) - 22518191415885906L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 9))) - 22236883942572114L) |
                                    (*((Int64*)((UInt16*)s.pCur + (s.iCur + 13))) - 19422116996251732L))) &&
                            s.ReserveRefNeeded(17))
                        {
                            s.iCur += 17;

                            aRIdentifiable = R_PORT_PROTOTYPE.FromXmlContent(s, out bool r_PORT_PROTOTYPEScanEndTag);
                            if (r_PORT_PROTOTYPEScanEndTag)
                            {
                                s.Reserve(19);
                                if (0L != (((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + s.iCur)) - 3080252u)) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 2))) - 22236866760474706L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 6))) - 22518191415885906L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 10))) - 22236883942572114L) |
                                           (*((Int64*)((UInt16*)s.pCur + (s.iCur + 14))) - 19422116996251732L)))
                                { s.checkRestEndTag("R-PORT-PROTOTYPE"); }
                                s.iCur += 18;
                                if (*((UInt16*)s.pCur + s.iCur) == '>')
                                {
                                    s.iCur += 1;
                                }
                                else
                                {
                                    s.ScanTagEnd();
                                }
                            }
                        }
                        s.iiDeepLevel--;
                    }

                    // Nothing matched at the cursor, so the list is complete; what follows, such
                    // as the wrapper's closing tag, is left to the caller.
                    if ( aRIdentifiable == null ) break;
                    // The list is created lazily, so an element with no children parses to a null
                    // Choice rather than an empty list.
                    if (anSWComponentTypePorts.m_Choice == null) { anSWComponentTypePorts.m_Choice = new List<ARIdentifiable>(); }
                    anSWComponentTypePorts.m_Choice.Add(aRIdentifiable);
                };
                // Capacity is trimmed only after the loop, once the final count is known.
                if (anSWComponentTypePorts.m_Choice != null){ anSWComponentTypePorts.m_Choice.TrimExcess(); } 
                s.SkipBlanks();
            }

            else
            {
                // No content follows, so only blanks after the tag are skipped.
                s.SkipBlanks();
            }

            return anSWComponentTypePorts;
        }


    }
}
