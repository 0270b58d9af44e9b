/*
 * Maps an EXCLUSIVE-AREAS container element to and from a list of EXCLUSIVE_AREA children held in
 * m_EXCLUSIVE_AREA. Writing emits the caller's start tag, hands each entry to its own ToXml, then
 * closes the tag. Reading consumes the container's attributes, then loops over consecutive
 * EXCLUSIVE-AREA start tags, delegating each to EXCLUSIVE_AREA.FromXml and checking the child's
 * closing tag when asked to. The scanner's depth and element stack are raised for the loop and
 * restored after it, and the first tag that does not match is left for the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; null and empty both
        /// write an element with no children.
        /// </summary>
        protected List<EXCLUSIVE_AREA> m_EXCLUSIVE_AREA;
        public List<EXCLUSIVE_AREA> EXCLUSIVE_AREA
        {
            get { return m_EXCLUSIVE_AREA; }
            set { m_EXCLUSIVE_AREA = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlContent(sbXml, sTag);
            // ToXmlContent stops right after the closing tag, so the trailing CR LF comes only
            // through this method.
            sbXml.WriteRaw('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Room for '<', the tag, '>' and CR LF, so "EXCLUSIVE-AREAS" reserves 5 + 15 = 20.
            int iTmpLen = 5 + sTag.Length;
            sbXml.Reserve((uint)iTmpLen);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            sbXml.WriteRaw('>', '\r', '\n');
            if (m_EXCLUSIVE_AREA != null)
            {
                var iCol = m_EXCLUSIVE_AREA;
                foreach (EXCLUSIVE_AREA Val in iCol)
                {
                    // Null entries are skipped, so a write and re-read yields a shorter list.
                    Val?.ToXml(sbXml, "EXCLUSIVE-AREA", "EXCLUSIVE-AREA");
                }
            }

            sbXml.WriteClosingTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS FromXml(String sXml)
        {
            using (XmlScanner myScanner = new XmlScanner(sXml, "EXCLUSIVE-AREAS", false))
            {
                // At top level the end-tag flag is not needed and is dropped; the using block
                // disposes the scanner after the parse.
                bool bDummy;
                return FromXml(myScanner, out bDummy);
            }
        }

        internal static SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS FromXml(XmlScanner myScanner, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS iRet = new SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREAS();
            bScanEndTag = true;
            // A '>' straight after the name means there are no attributes; otherwise they are
            // skipped, and a false result means there is no child content to scan.
            if (myScanner.PeekChar() == '>')
            {
                myScanner.Advance();
            }
            else
            {
                bScanEndTag = myScanner.SkipAttributesToEnd();
            }

            if (bScanEndTag)
            {
                // Records the child name expected at the new depth while children are read; the
                // depth is lowered again after the loop.
                myScanner.xmlDepth = (sbyte)(myScanner.xmlDepth + 1);
                myScanner.xmlElementStack[myScanner.xmlDepth] = "EXCLUSIVE-AREA";
                for (;;)
                {
                    myScanner.SkipText();
                    myScanner.Reserve(16);
                    // Reserve(16) keeps '<', the 14-character name and the next character in view,
                    // and the test at offset 15 requires the whole name rather than only its
                    // prefix. Any other tag, including this element's own closing tag, ends the
                    // loop.
                    if (myScanner.PeekChar() != '<' || myScanner.PeekChars(1) != 'E' ||
                        !myScanner.IsNameAt(1, "EXCLUSIVE-AREA") || !myScanner.IsMatch(15))
                    {
                        break;
                    }

                    // Moves past '<' and the name, so the child's FromXml starts at its attributes
                    // or '>'.
                    myScanner.Advance(15);
                    if (iRet.m_EXCLUSIVE_AREA == null)
                    {
                        iRet.m_EXCLUSIVE_AREA = new List<EXCLUSIVE_AREA>();
                    }

                    bool bX;
                    iRet.m_EXCLUSIVE_AREA.Add(ValreRex.ASLL.EXCLUSIVE_AREA.FromXml(myScanner, out bX));
                    // When bX is true, the child had content and its closing tag is still unread:
                    // Advance(16) passes "</" plus the name, and Reserve(17) also covers the '>'.
                    if (bX)
                    {
                        myScanner.Reserve(17);
                        if (!myScanner.IsMatch(16, "EXCLUSIVE-AREA"))
                        {
                            myScanner.IncorrectClosingElementException("EXCLUSIVE-AREA");
                        }

                        myScanner.Advance(16);
                        if (myScanner.PeekChar() == '>')
                        {
                            myScanner.Advance();
                        }
                        else
                        {
                            myScanner.HandleGenericElementException();
                        }
                    }
                }

                if (iRet.m_EXCLUSIVE_AREA != null)
                {
                    // Releases spare capacity left over from list growth.
                    iRet.m_EXCLUSIVE_AREA.TrimExcess();
                }

                myScanner.xmlDepth = (sbyte)(myScanner.xmlDepth - 1);
                // Leaves the scanner at the tag that follows the children, which the caller checks
                // when bScanEndTag is true.
                myScanner.SkipText();
            }
            else
            {
                myScanner.SkipText();
            }

            return iRet;
        }
    }
}
