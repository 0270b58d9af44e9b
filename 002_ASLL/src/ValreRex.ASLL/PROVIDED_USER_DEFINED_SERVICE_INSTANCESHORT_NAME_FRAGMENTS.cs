/*
 * Holds and round-trips a list of SHORT-NAME-FRAGMENT child elements. ToXml writes the start tag,
 * each non-null fragment through its own ToXml, and the end tag with a trailing CR LF. FromXml
 * wraps a string in a scanner, and FromXmlIntern walks it from just after this element's name. It
 * matches each child start tag by fixed-width pointer reads, lets
 * SHORT_NAME_FRAGMENT.FromXmlIntern parse the fragment, then checks the fragment's closing tag. A
 * child tag name pushed on the scanner's tag stack brackets the loop.
 */
using XmlDeserializerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    public partial class PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS
    {
        /*--------------------------------------------------------------
         * Attributes.
         *-------------------------------------------------------------*/
        protected List<SHORT_NAME_FRAGMENT>
                                    m_SHORT_NAME_FRAGMENT;
        /*--------------------------------------------------------------
         * Properties.
         *-------------------------------------------------------------*/
        public List<SHORT_NAME_FRAGMENT>
                                    SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; }
                                    set { m_SHORT_NAME_FRAGMENT = value; } }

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
            // For example a 20-character tag gives 25, which covers '<', the name, '>' and CR LF.
            int nLength = 5 + sTag.Length;
            sbXml.Ensure((uint)nLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT GF in m_SHORT_NAME_FRAGMENT)
                {
                    // Skipping nulls means the written count can be lower than the list's Count.
                    if (GF != null)
                    {
                        GF.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }//for
            }

            sbXml.AddEndTag(sTag);


        }//ToXmlIntern
        /*--------------------------------------------------------------
         * PUBLIC static methods.
         *-------------------------------------------------------------*/
        public static PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The out flag from FromXmlIntern is ignored, so a caller cannot tell an element with
            // no content from one with zero fragments.
            using (XmlDeserializerBase xmlScanner = new XmlDeserializerBase(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlIntern(xmlScanner, out bool index);
            }//using
        }//FromXml       

        /// <summary>
        /// Starts with the scanner after this element's name, at '&gt;' or attributes. It returns a
        /// result with a null list when there is no content or no matching child.
        /// </summary>
        internal unsafe static PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS FromXmlIntern(XmlDeserializerBase xmlScanner, out bool bScanEndTag)
        {
            PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS result = new PROVIDED_USER_DEFINED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The '>' fast path consumes one position; ScanFar_gt handles the other forms and
            // returns whether content follows.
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
                // The child name goes on the tag stack for the child parser and is popped after
                // the loop.
                xmlScanner.nTagStackIndex++;
                xmlScanner.TagStack[xmlScanner.nTagStackIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    xmlScanner.ScanWhiteSpace();
                    // 21 covers the '<', the 20 positions compared and the IsTagNameEnd check at
                    // offset 20.
                    xmlScanner.Ensure(21);




                    // Four long reads, an int read and a char read together span the name. Each is
                    // subtracted from its constant and ORed, so any differing chunk makes the sum
                    // nonzero. IsTagNameEnd(20) then makes sure the name ends there.
                    if (((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos))) == '<') &&
                        ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos + 1))) == 'S') &&
                        (((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 1))) - 23081287397408851L |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 5))) - 18296208496590932L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 9))) - 19703441647796301L) |
                         ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 13))) - 21673878153658450L) |
                         ((*((int*)(xmlScanner.xmlBegin + xmlScanner.lPos + 17))) - 5111877) |
                         ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos + 19))) - 84)) == 0L) &&
                        xmlScanner.IsTagNameEnd(20))
                    {
                        // Steps past the name so SHORT_NAME_FRAGMENT.FromXmlIntern starts where
                        // this method's own parser would.
                        xmlScanner.lPos += 20;        // Tag-Name Ende       

                        if (result.m_SHORT_NAME_FRAGMENT == null)
                        {
                            result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        {
                            // The fragment parser shares and advances the scanner position and
                            // reports whether a closing tag follows.
                            result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlIntern(xmlScanner, out bool bScannedEndTag));
                            if (bScannedEndTag)
                            {
                                // 22 spans the closing prefix and name, 21 positions, plus the '>'
                                // checked afterwards.
                                xmlScanner.Ensure(22);
                                // The leading int read matches the two-position closing prefix,
                                // and the remaining reads repeat the start-tag constants shifted
                                // by 2. A mismatch reports the expected name through
                                // FrontIsNotEndTag.
                                if ((((*((int*)(xmlScanner.xmlBegin + xmlScanner.lPos))) - 3080252) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 2))) - 23081287397408851L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 6))) - 18296208496590932L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 10))) - 19703441647796301L) |
                                     ((*((long*)(xmlScanner.xmlBegin + xmlScanner.lPos + 14))) - 21673878153658450L) |
                                     ((*((int*)(xmlScanner.xmlBegin + xmlScanner.lPos + 18))) - 5111877) |
                                     ((*((char*)(xmlScanner.xmlBegin + xmlScanner.lPos + 20))) - 84)) != 0L)
                                {
                                    xmlScanner.FrontIsNotEndTag("SHORT-NAME-FRAGMENT");    // False End-Tag im Feed
                                }
                                // Lands on the position that must hold '>'; anything else is
                                // passed to ScanTagError.
                                xmlScanner.lPos += 21;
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
                        // Stops at the first element that is not a fragment, leaving the position
                        // on its '<'.
                        break;
                    }

                }//while
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trims capacity after the last fragment is added.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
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
