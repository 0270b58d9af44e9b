/*
 * Reads and writes the list of CONSISTENCY-NEEDS children of one wrapper element. ToXml writes the
 * opening tag and hands each non-null item to CONSISTENCY_NEEDS.ToXml, then closes the tag.
 * FromXml builds a scanner over a string and passes it to FromXmlContent, which nested parsers can
 * also call with a scanner they share. FromXmlContent expects the cursor just after the wrapper's
 * tag name. It then repeatedly matches a child opening tag, lets CONSISTENCY_NEEDS.FromXmlContent
 * parse the body and consumes the child's closing tag, stopping at the first text that is not a
 * child opening tag.
 */
using XmlScannerManaged = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS;
using System.Collections.Generic;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS
    {
        /// <summary>
        /// Stays null when no child has been parsed or assigned; ToXmlContent and FromXmlContent
        /// both treat null as an empty list.
        /// </summary>
        protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
        public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        {
            get { return m_CONSISTENCY_NEEDS; }
            set { m_CONSISTENCY_NEEDS = value; }
        }



        /// <summary>
        /// Public entry point: it runs CultureEnsure.Ensure, which the internal ToXmlContent does
        /// not, and ends the element's output with CR LF.
        /// </summary>
        unsafe public void ToXml(XmlStreamWriter sbXml,String sTag)
        {
            CultureEnsure.Ensure();
            ToXmlContent(sbXml, sTag);
            sbXml.Put('\r', '\n');
        }

        unsafe internal void ToXmlContent(XmlStreamWriter sbXml,String sTag)
        {
            // Room for '<', the tag, '>', CR and LF is 4 plus the tag length, so this reserves one
            // spare character; a 17-character tag reserves 22 for 21.
            int iReserveLength = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserveLength);

            sbXml.Put1('<');
            sbXml.Put(sTag);
            sbXml.Put('>', '\r', '\n');
            if ( m_CONSISTENCY_NEEDS != null )
            {
                foreach (CONSISTENCY_NEEDS consistency_needs in m_CONSISTENCY_NEEDS)
                {
                    // Null entries are skipped, so they write nothing and are gone after a round
                    // trip.
                    if (consistency_needs != null)
                    {
                        consistency_needs.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
                    }
                }
            };
            sbXml.FinishToken(sTag);
        }

        unsafe public static APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
        {
            CultureEnsure.Ensure();
            // The scanner is disposed when parsing returns; the end-tag flag is discarded because
            // no enclosing parser needs it.
            using (XmlScannerManaged s = new XmlScannerManaged(sXml, "CONSISTENCY-NEEDSS", false ))
            {
                bool bScanEndTag;
                return FromXmlContent(s, out bScanEndTag);
            }
        }
        unsafe internal static APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXmlContent(XmlScannerManaged s, out bool bScanEndTag)
        {
            APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS anSWComponentTypeConsistencyNeedss = new APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
            bScanEndTag = true;

            // The cursor sits just after the wrapper's tag name: a '>' here is consumed directly,
            // otherwise ScanEndTag handles the rest of the tag and its result decides whether
            // children are read.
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
                // The child name goes onto the scanner's tag stack once for the whole loop and is
                // popped after it, so the depth stays balanced.
                s.iiDeepLevel++;
                s.lstrcurTag[s.iiDeepLevel] = "CONSISTENCY-NEEDS";

                for ( ; ; )
                {
                    s.SkipBlanks();
                    //<CONSISTENCY-NEEDS>
                    s.Reserve(19);
                    // The '<' and first letter are checked alone as a cheap reject. Four 64-bit
                    // blocks of four UTF-16 characters plus one last character follow, and the OR
                    // of all differences is zero only when all 18 characters ('<' plus the
                    // 17-character name) match. Because && short-circuits, ReserveRefNeeded runs
                    // only after a match.
                    if ((*((UInt16*)s.pCur + s.iCur) == (UInt16)'<') &&
                        (*((UInt16*)s.pCur + (s.iCur + 1)) == (UInt16)'C') &&
                        (0L == ((*((Int64*)((UInt16*)s.pCur + (s.iCur + 1))) - 23362758079610947L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 5))) - 19422134175727689L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 9))) - 12666756208459854L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 13))) - 19140594773590094L) |
                                ((Int64)(UInt64)(UInt32)(*((UInt16*)s.pCur + (s.iCur + 17)) - 83)))) &&
                        s.ReserveRefNeeded(18))
                    {
                        // Skips '<' and the name, leaving the cursor where the child parser
                        // expects it.
                        s.iCur += 18;
                        if (anSWComponentTypeConsistencyNeedss.m_CONSISTENCY_NEEDS == null) { anSWComponentTypeConsistencyNeedss.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>(); }
                        anSWComponentTypeConsistencyNeedss.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.FromXmlContent(s,out bool consistency_needsScanEndTag));
                        // If the child reported no closing tag, none is consumed here.
                        if (consistency_needsScanEndTag)
                        {
                            s.Reserve(20);
                            // Compares '</' plus the name, 19 characters, in the same packed way;
                            // on a mismatch checkRestEndTag is given the expected name.
                            if (0L != (((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + s.iCur)) - 3080252u)) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 2))) - 23362758079610947L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 6))) - 19422134175727689L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 10))) - 12666756208459854L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 14))) - 19140594773590094L) |
                                       ((Int64)(UInt64)(UInt32)(*((UInt16*)s.pCur + (s.iCur + 18)) - 83))))
                            { s.checkRestEndTag("CONSISTENCY-NEEDS"); }
                            s.iCur += 19;
                            // Past the name, a '>' is taken directly; anything else goes to
                            // ScanTagEnd.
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
                    else
                    { break; }
                };
                // Shrinks the list's capacity to its count once no more children can be added.
                if (anSWComponentTypeConsistencyNeedss.m_CONSISTENCY_NEEDS != null){ anSWComponentTypeConsistencyNeedss.m_CONSISTENCY_NEEDS.TrimExcess(); } 
                s.iiDeepLevel--;
                s.SkipBlanks();
            }

            else
            {
                // With no content to read, only trailing blanks are skipped.
                s.SkipBlanks();
            }

            return anSWComponentTypeConsistencyNeedss;
        }


    }
}
