/*
 * Reads and writes a STATIC-MEMORYS element that groups VARIABLE_DATA_PROTOTYPE children. The
 * writer emits the caller's tag around each non-null child's own XML. The reader skips the
 * container's attributes, then parses each following VARIABLE-DATA-PROTOTYPE start tag through
 * VARIABLE_DATA_PROTOTYPE.FromXml. It consumes each child's closing tag when the child reports
 * one, and stops at the first tag with another name. The children's list is created only when one
 * is found and trimmed afterward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS
    {
        /// <summary>
        /// Remains null if no VARIABLE-DATA-PROTOTYPE element was read and none was assigned.
        /// </summary>
        protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
        public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE
        {
            get { return m_VARIABLE_DATA_PROTOTYPE; }
            set { m_VARIABLE_DATA_PROTOTYPE = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlContent(sbXml, sTag);
            // Adds CR LF after the closing tag; callers of ToXmlContent get the element without
            // it.
            sbXml.WriteRaw('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // "STATIC-MEMORYS" is 14 characters, giving 5 + 14 = 19 characters reserved for '<',
            // the name, '>' and CR LF.
            int iTmpLen = 5 + sTag.Length;
            sbXml.Reserve((uint)iTmpLen);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            sbXml.WriteRaw('>', '\r', '\n');
            if (m_VARIABLE_DATA_PROTOTYPE != null)
            {
                var iCol = m_VARIABLE_DATA_PROTOTYPE;
                foreach (VARIABLE_DATA_PROTOTYPE Val in iCol)
                {
                    // Passing over null entries means they cannot be reconstructed by FromXml.
                    Val?.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
                }
            }

            sbXml.WriteClosingTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS FromXml(String sXml)
        {
            using (XmlScanner myScanner = new XmlScanner(sXml, "STATIC-MEMORYS", false))
            {
                // The scanner is created with the root name "STATIC-MEMORYS", and the end-tag flag
                // is discarded.
                bool bDummy;
                return FromXml(myScanner, out bDummy);
            }
        }

        internal static SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS FromXml(XmlScanner myScanner, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS iRet = new SWC_INTERNAL_BEHAVIORSTATIC_MEMORYS();
            bScanEndTag = true;
            if (myScanner.PeekChar() == '>')
            {
                myScanner.Advance();
            }
            else
            {
                // A false return means no child content is scanned; the else branch below only
                // skips text before returning.
                bScanEndTag = myScanner.SkipAttributesToEnd();
            }

            if (bScanEndTag)
            {
                myScanner.xmlDepth = (sbyte)(myScanner.xmlDepth + 1);
                // The stack slot for the new depth names the expected child while children are
                // parsed.
                myScanner.xmlElementStack[myScanner.xmlDepth] = "VARIABLE-DATA-PROTOTYPE";
                for (;;)
                {
                    myScanner.SkipText();
                    myScanner.Reserve(25);
                    // "VARIABLE-DATA-PROTOTYPE" is 23 characters, so Reserve(25) brings '<', the
                    // name and offset 24 into view. The cheap 'V' test at offset 1 runs before the
                    // full name comparison.
                    if (myScanner.PeekChar() != '<' || myScanner.PeekChars(1) != 'V' ||
                        !myScanner.IsNameAt(1, "VARIABLE-DATA-PROTOTYPE") || !myScanner.IsMatch(24))
                    {
                        break;
                    }

                    // Moves past '<' and the 23-character name to where the child's attributes or
                    // '>' begin.
                    myScanner.Advance(24);
                    if (iRet.m_VARIABLE_DATA_PROTOTYPE == null)
                    {
                        iRet.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
                    }

                    bool bX;
                    iRet.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXml(myScanner, out bX));
                    // For a child with content, Advance(25) skips "</" and the name, while
                    // Reserve(26) also secures the closing '>'.
                    if (bX)
                    {
                        myScanner.Reserve(26);
                        if (!myScanner.IsMatch(25, "VARIABLE-DATA-PROTOTYPE"))
                        {
                            // A closing tag with a different name is reported as an incorrect
                            // closing element instead of being skipped.
                            myScanner.IncorrectClosingElementException("VARIABLE-DATA-PROTOTYPE");
                        }

                        myScanner.Advance(25);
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

                if (iRet.m_VARIABLE_DATA_PROTOTYPE != null)
                {
                    // Removes unused capacity after the last child is added.
                    iRet.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
                }

                // Restores the depth raised before the loop, so the caller sees its own level
                // again.
                myScanner.xmlDepth = (sbyte)(myScanner.xmlDepth - 1);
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
