/*
 * Serializes and parses an element whose content is a list of END-2-END-METHOD-PROTECTION-PROPS
 * children. Writing emits the start tag, each non-null entry through its own ToXml, and the end
 * tag. Reading starts at the position after this element's name and matches each child start tag
 * with wide pointer compares. It delegates the child's body to
 * END_2_END_METHOD_PROTECTION_PROPS.FromXmlIntern, then verifies the child's closing tag. Parent
 * and child share one scanner position and tag stack, so each advance must leave the position
 * where the next step expects it.
 */
using XmlDeserializerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
    {
        /*--------------------------------------------------------------
         * Attributes.
         *-------------------------------------------------------------*/
        protected List<END_2_END_METHOD_PROTECTION_PROPS>
                                    m_END_2_END_METHOD_PROTECTION_PROPS;
        /*--------------------------------------------------------------
         * Properties.
         *-------------------------------------------------------------*/
        public List<END_2_END_METHOD_PROTECTION_PROPS>
                                    END_2_END_METHOD_PROTECTION_PROPS { get { return m_END_2_END_METHOD_PROTECTION_PROPS; }
                                    set { m_END_2_END_METHOD_PROTECTION_PROPS = value; } }

        /*--------------------------------------------------------------
         * PUBLIC methods.
         *-------------------------------------------------------------*/
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlIntern(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }//ToXml

        #region Private data....

        internal unsafe void ToXmlIntern(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The reservation is 5 plus the tag length; a 20-character tag reserves 25, enough for
            // '<', the name, '>' and CR LF.
            int nLength = 5 + sTag.Length;
            sbXml.Ensure((uint)nLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (m_END_2_END_METHOD_PROTECTION_PROPS != null)
            {
                // Entries are written in list order, so parsing and writing back keeps the
                // children in document order.
                foreach (END_2_END_METHOD_PROTECTION_PROPS GF in m_END_2_END_METHOD_PROTECTION_PROPS)
                {
                    // Null entries produce no output and do not stop the loop.
                    if (GF != null)
                    {
                        GF.ToXml(sbXml, "END-2-END-METHOD-PROTECTION-PROPS", "END-2-END-METHOD-PROTECTION-PROPS");
                    }
                }//for
            }

            sbXml.AddEndTag(sTag);


        }//ToXmlIntern
        /*--------------------------------------------------------------
         * PUBLIC static methods.
         *-------------------------------------------------------------*/
        public static PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Wraps the string in a scanner with a fixed root name; the using block disposes it
            // even when parsing throws.
            using (XmlDeserializerBase xmlScanner = new XmlDeserializerBase(sXml, "E-2-E-METHOD-PROTECTION-PROPSS", false))
            {
                return FromXmlIntern(xmlScanner, out bool index);
            }//using
        }//FromXml       

        /// <summary>
        /// Must be entered with the scanner just past this element's tag name. The out flag is
        /// false when ScanFar_gt reports no content, and then the result has a null list.
        /// </summary>
        internal unsafe static PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXmlIntern(XmlDeserializerBase xmlScanner, out bool bScanEndTag)
        {
            PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS result = new PROVIDED_USER_DEFINED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS();
            bScanEndTag = true;
            // A '>' here ends the start tag directly; otherwise ScanFar_gt moves past whatever
            // precedes the closing '>'.
            if ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos))) == '>')
            {
                xmlScanner.lPos++;            // beendet den Start-Tag
            }
            else
            {
                bScanEndTag = xmlScanner.ScanFar_gt();
            }
            if (bScanEndTag)
            {
                // The pushed name stays on the stack for every child parsed in the loop and is
                // removed once the loop ends.
                xmlScanner.nTagStackIndex++;
                xmlScanner.TagStack[xmlScanner.nTagStackIndex] = "END-2-END-METHOD-PROTECTION-PROPS";
                while (true)
                {
                    xmlScanner.ScanWhiteSpace();
                    // 35 is the '<' plus the 34 positions compared and the IsTagNameEnd check at
                    // offset 34.
                    xmlScanner.Ensure(35);




                    // A single zero test over several chunks matches the whole name: each chunk
                    // minus its constant is ORed in, and the final char compare covers the last
                    // position the 8-byte reads don't reach.
                    if (((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos))) == '<') &&
                        ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos + 1))) == 'E') &&
                        (((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 1))) - 12666666014867525L |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 5))) - 21955344539123762L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 9))) - 19422104108466244L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 13))) - 19140637723459668L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 17))) - 22236875352703021L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 21))) - 23644185811026004L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 25))) - 12666708964606025L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 29))) - 22518337444642896L) |
                         ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos + 33))) - 83)) == 0L) &&
                        xmlScanner.IsTagNameEnd(34))
                    {
                        // Moves to the character after the name, so the child parser sees '>' or
                        // attributes.
                        xmlScanner.lPos += 34;        // Tag-Name Ende       

                        if (result.m_END_2_END_METHOD_PROTECTION_PROPS == null)
                        {
                            // The list is created lazily on the first matching child.
                            result.m_END_2_END_METHOD_PROTECTION_PROPS = new List<END_2_END_METHOD_PROTECTION_PROPS>();
                        }
                        {
                            // The child is added even if its content is empty; the flag tells
                            // whether its closing tag must be checked here.
                            result.m_END_2_END_METHOD_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_METHOD_PROTECTION_PROPS.FromXmlIntern(xmlScanner, out bool bScannedEndTag));
                            if (bScannedEndTag)
                            {
                                // 36 spans the closing prefix and name, 35 positions, plus the '>'
                                // read after the skip.
                                xmlScanner.Ensure(36);
                                // The leading int covers the two-position closing prefix, and the
                                // longs and final char match the name at offset 2. A nonzero
                                // result sends the expected name to FrontIsNotEndTag.
                                if ((((*((int*)(xmlScanner.xmlBegin + xmlScanner.lPos))) - 3080252) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 2))) - 12666666014867525L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 6))) - 21955344539123762L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 10))) - 19422104108466244L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 14))) - 19140637723459668L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 18))) - 22236875352703021L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 22))) - 23644185811026004L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 26))) - 12666708964606025L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 30))) - 22518337444642896L) |
                                     ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos + 34))) - 83)) != 0L)
                                {
                                    xmlScanner.FrontIsNotEndTag("END-2-END-METHOD-PROTECTION-PROPS");    // False End-Tag im Feed
                                }
                                // Advances 35 to land on the '>' that must end the closing tag;
                                // any other character goes to ScanTagError.
                                xmlScanner.lPos += 35;
                                if ((((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos))) == '>')))
                                {
                                    xmlScanner.lPos++;
                                }
                                else
                                {
                                    xmlScanner.ScanTagError();
                                }
                            }
                        }//if

                    }
                    else
                    {
                        // A non-matching element ends the list, even if more matching children
                        // follow it later.
                        break;
                    }

                }//while
                if (result.m_END_2_END_METHOD_PROTECTION_PROPS != null)
                {
                    // Shrinks the list's capacity once, after the last add.
                    result.m_END_2_END_METHOD_PROTECTION_PROPS.TrimExcess();
                }
                // Pops the entry pushed before the loop and then skips trailing whitespace.
                xmlScanner.nTagStackIndex--;
                xmlScanner.ScanWhiteSpace();
            }
            else
            {
                xmlScanner.ScanWhiteSpace();
            }
            return result;
        }
        #endregion
    }
}
