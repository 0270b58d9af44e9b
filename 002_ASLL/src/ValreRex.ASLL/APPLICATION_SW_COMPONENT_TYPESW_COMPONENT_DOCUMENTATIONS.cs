/*
 * Reads and writes the list of SW-COMPONENT-DOCUMENTATION children of one wrapper element. ToXml
 * writes the wrapper's opening tag and each non-null child through
 * SW_COMPONENT_DOCUMENTATION.ToXml, then closes it. FromXml builds a scanner over a string for
 * FromXmlContent, which can also be called with a scanner shared by an enclosing parser.
 * FromXmlContent loops while the text at the cursor is a child opening tag. For each one it
 * delegates the body to SW_COMPONENT_DOCUMENTATION.FromXmlContent and then consumes the child's
 * closing tag.
 */
using XmlScannerManaged = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System.Collections.Generic;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS
    {
        /// <summary>
        /// Null until a child is parsed or a list is assigned; null is written and read as an
        /// element with no children.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
        public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        {
            get { return m_SW_COMPONENT_DOCUMENTATION; }
            set { m_SW_COMPONENT_DOCUMENTATION = value; }
        }



        /// <summary>
        /// Public entry point: it calls CultureEnsure.Ensure before writing, which ToXmlContent
        /// does not, and ends with CR LF.
        /// </summary>
        unsafe public void ToXml(XmlStreamWriter sbXml,String sTag)
        {
            CultureEnsure.Ensure();
            ToXmlContent(sbXml, sTag);
            sbXml.Put('\r', '\n');
        }

        unsafe internal void ToXmlContent(XmlStreamWriter sbXml,String sTag)
        {
            // '<', the tag, '>', CR and LF need 4 plus the tag length; for
            // SW-COMPONENT-DOCUMENTATIONS, 27 characters, this reserves 32 for 31.
            int iReserveLength = 5 + sTag.Length;
            sbXml.Reserve((uint)iReserveLength);

            sbXml.Put1('<');
            sbXml.Put(sTag);
            sbXml.Put('>', '\r', '\n');
            if ( m_SW_COMPONENT_DOCUMENTATION != null )
            {
                foreach (SW_COMPONENT_DOCUMENTATION sw_component_documentation in m_SW_COMPONENT_DOCUMENTATION)
                {
                    // Null items are skipped and do not survive a round trip.
                    if (sw_component_documentation != null)
                    {
                        sw_component_documentation.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
                    }
                }
            };
            sbXml.FinishToken(sTag);
        }

        unsafe public static APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
        {
            CultureEnsure.Ensure();
            // The scanner is disposed when parsing returns, and the end-tag flag is unused at this
            // top level.
            using (XmlScannerManaged s = new XmlScannerManaged(sXml, "SW-COMPONENT-DOCUMENTATIONS", false ))
            {
                bool bScanEndTag;
                return FromXmlContent(s, out bScanEndTag);
            }
        }
        unsafe internal static APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXmlContent(XmlScannerManaged s, out bool bScanEndTag)
        {
            APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS anSWComponentTypeSWComponentDocumentations = new APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
            bScanEndTag = true;

            // A '>' right after the wrapper's name is consumed here; otherwise ScanEndTag
            // processes the tag and decides whether children are read.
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
                // Pushed once for the whole loop and popped after it, keeping the scanner's depth
                // balanced.
                s.iiDeepLevel++;
                s.lstrcurTag[s.iiDeepLevel] = "SW-COMPONENT-DOCUMENTATION";

                for ( ; ; )
                {
                    s.SkipBlanks();
                    //<SW-COMPONENT-DOCUMENTATION>
                    s.Reserve(28);
                    // '<' plus the 26-character name makes 27 characters. The first letter is
                    // checked alone, then six 64-bit blocks cover 24 characters and a 32-bit load
                    // covers the last two. The OR of the differences is zero only on an exact
                    // match, and Reserve(28) asks for one character more.
                    if ((*((UInt16*)s.pCur + s.iCur) == (UInt16)'<') &&
                        (*((UInt16*)s.pCur + (s.iCur + 1)) == (UInt16)'S') &&
                        (0L == ((*((Int64*)((UInt16*)s.pCur + (s.iCur + 1))) - 18859016718843987L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 5))) - 22236866762571855L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 9))) - 23644233055666254L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 13))) - 18859162746486829L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 17))) - 21955344541220949L) |
                                (*((Int64*)((UInt16*)s.pCur + (s.iCur + 21))) - 20548034081390676L) |
                                ((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + (s.iCur + 25))) - 5111887u)))) &&
                        s.ReserveRefNeeded(27))
                    {
                        // Moves past '<' and the name to where the child parser expects the
                        // cursor.
                        s.iCur += 27;
                        if (anSWComponentTypeSWComponentDocumentations.m_SW_COMPONENT_DOCUMENTATION == null) { anSWComponentTypeSWComponentDocumentations.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>(); }
                        anSWComponentTypeSWComponentDocumentations.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.FromXmlContent(s,out bool sw_component_documentationScanEndTag));
                        // When the child reports no closing tag, nothing more is consumed for it.
                        if (sw_component_documentationScanEndTag)
                        {
                            s.Reserve(29);
                            // The closing form is '</' plus the name, 28 characters: a 32-bit
                            // load, six 64-bit blocks and a final 32-bit load; on a mismatch
                            // checkRestEndTag gets the expected name.
                            if (0L != (((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + s.iCur)) - 3080252u)) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 2))) - 18859016718843987L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 6))) - 22236866762571855L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 10))) - 23644233055666254L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 14))) - 18859162746486829L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 18))) - 21955344541220949L) |
                                       (*((Int64*)((UInt16*)s.pCur + (s.iCur + 22))) - 20548034081390676L) |
                                       ((Int64)(UInt64)(*((UInt32*)((UInt16*)s.pCur + (s.iCur + 26))) - 5111887u))))
                            { s.checkRestEndTag("SW-COMPONENT-DOCUMENTATION"); }
                            s.iCur += 28;
                            // The closing '>' is consumed directly, or ScanTagEnd handles the
                            // remainder.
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
                // Trims the list to its count after the last child has been added.
                if (anSWComponentTypeSWComponentDocumentations.m_SW_COMPONENT_DOCUMENTATION != null){ anSWComponentTypeSWComponentDocumentations.m_SW_COMPONENT_DOCUMENTATION.TrimExcess(); } 
                s.iiDeepLevel--;
                s.SkipBlanks();
            }

            else
            {
                // With no content, only the blanks after the tag are skipped.
                s.SkipBlanks();
            }

            return anSWComponentTypeSWComponentDocumentations;
        }


    }
}
