/*
 * Converts an EXCLUSIVE-AREA-NESTING-ORDERS container to and from a list of
 * EXCLUSIVE_AREA_NESTING_ORDER entries. On output, each non-null entry writes itself between the
 * start and closing tags supplied by the caller. On input, the container's attributes are skipped,
 * and consecutive EXCLUSIVE-AREA-NESTING-ORDER start tags are parsed one by one through
 * EXCLUSIVE_AREA_NESTING_ORDER.FromXml. Each child's closing tag is verified here when the child
 * reports one. The loop stops at the first other tag, and scanner depth is restored before
 * returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS
    {
        /// <summary>
        /// Null when no entry has been read or assigned, and written the same as an empty list.
        /// </summary>
        protected List<EXCLUSIVE_AREA_NESTING_ORDER> m_EXCLUSIVE_AREA_NESTING_ORDER;
        public List<EXCLUSIVE_AREA_NESTING_ORDER> EXCLUSIVE_AREA_NESTING_ORDER
        {
            get { return m_EXCLUSIVE_AREA_NESTING_ORDER; }
            set { m_EXCLUSIVE_AREA_NESTING_ORDER = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlContent(sbXml, sTag);
            // Only this entry point adds the line break after the closing tag.
            sbXml.WriteRaw('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag name, '>' and CR LF; for "EXCLUSIVE-AREA-NESTING-ORDERS" that is
            // 5 + 29 = 34.
            int iTmpLen = 5 + sTag.Length;
            sbXml.Reserve((uint)iTmpLen);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            sbXml.WriteRaw('>', '\r', '\n');
            if (m_EXCLUSIVE_AREA_NESTING_ORDER != null)
            {
                var iCol = m_EXCLUSIVE_AREA_NESTING_ORDER;
                foreach (EXCLUSIVE_AREA_NESTING_ORDER Val in iCol)
                {
                    // Null list slots are passed over and produce no output.
                    Val?.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER", "EXCLUSIVE-AREA-NESTING-ORDER");
                }
            }

            sbXml.WriteClosingTag(sTag);
        }

        public static SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS FromXml(String sXml)
        {
            using (XmlScanner myScanner = new XmlScanner(sXml, "EXCLUSIVE-AREA-NESTING-ORDERS", false))
            {
                // The flag saying whether a closing tag remains is irrelevant at the outermost
                // level.
                bool bDummy;
                return FromXml(myScanner, out bDummy);
            }
        }

        internal static SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS FromXml(XmlScanner myScanner, out bool bScanEndTag)
        {
            SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS iRet = new SWC_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS();
            bScanEndTag = true;
            // Either no attributes follow the name, or SkipAttributesToEnd consumes them and
            // reports whether child content follows.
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
                // The depth is an sbyte, so nesting is bounded by its range and by the size of
                // xmlElementStack.
                myScanner.xmlDepth = (sbyte)(myScanner.xmlDepth + 1);
                myScanner.xmlElementStack[myScanner.xmlDepth] = "EXCLUSIVE-AREA-NESTING-ORDER";
                for (;;)
                {
                    myScanner.SkipText();
                    myScanner.Reserve(30);
                    // The name is 28 characters, so '<' plus the name ends at offset 28 and
                    // Reserve(30) includes offset 29. This loop tests for a tag end there with
                    // IsTagEnd, where the sibling readers use IsMatch.
                    if (myScanner.PeekChar() != '<' || myScanner.PeekChars(1) != 'E' ||
                        !myScanner.IsNameAt(1, "EXCLUSIVE-AREA-NESTING-ORDER") || !myScanner.IsTagEnd(29))
                    {
                        break;
                    }

                    // Skips "<EXCLUSIVE-AREA-NESTING-ORDER", leaving the child parser at its
                    // attributes or '>'.
                    myScanner.Advance(29);
                    if (iRet.m_EXCLUSIVE_AREA_NESTING_ORDER == null)
                    {
                        // The list is created lazily, so a container with no matching children
                        // keeps a null list.
                        iRet.m_EXCLUSIVE_AREA_NESTING_ORDER = new List<EXCLUSIVE_AREA_NESTING_ORDER>();
                    }

                    bool bX;
                    iRet.m_EXCLUSIVE_AREA_NESTING_ORDER.Add(ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDER.FromXml(myScanner, out bX));
                    // A child that had content leaves its closing tag unread. The 2 characters of
                    // "</" plus 28 give Advance(30), and Reserve(31) leaves room for the final
                    // '>'.
                    if (bX)
                    {
                        myScanner.Reserve(31);
                        if (!myScanner.IsMatch(30, "EXCLUSIVE-AREA-NESTING-ORDER"))
                        {
                            myScanner.IncorrectClosingElementException("EXCLUSIVE-AREA-NESTING-ORDER");
                        }

                        myScanner.Advance(30);
                        if (myScanner.PeekChar() == '>')
                        {
                            myScanner.Advance();
                        }
                        else
                        {
                            // Anything other than '>' after the closing name, such as trailing
                            // text inside the tag, is passed to the scanner's generic error
                            // handling.
                            myScanner.HandleGenericElementException();
                        }
                    }
                }

                if (iRet.m_EXCLUSIVE_AREA_NESTING_ORDER != null)
                {
                    // Shrinks capacity to the number of entries read.
                    iRet.m_EXCLUSIVE_AREA_NESTING_ORDER.TrimExcess();
                }

                myScanner.xmlDepth = (sbyte)(myScanner.xmlDepth - 1);
                // Stops at the next tag, normally the container's own closing tag, which the
                // caller checks.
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
