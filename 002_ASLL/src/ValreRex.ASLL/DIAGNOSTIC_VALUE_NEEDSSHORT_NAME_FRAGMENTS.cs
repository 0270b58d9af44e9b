/*
 * Reads and writes two XML container elements, each holding a repeated child element: one keeps a
 * list of SHORT-NAME-FRAGMENT children, the other a list of AUDIENCE children. Writing goes from
 * ToXml to ToXmlInternal, which emits the start tag, then each non-null child through the child's
 * own ToXml, then the end tag. Reading goes from FromXml to FromXmlInternal, which works on a
 * shared XmlStreamScanner whose read position and open-tag stack must be left balanced.
 * FromXmlInternal expects the scanner to stand just after the container's tag name, and leaves it
 * before the container's end tag, which the caller consumes.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;
#pragma warning disable 1591

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; ToXmlInternal then
        /// writes no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Calling ToXmlInternal directly writes the same element but leaves off the trailing line
        /// break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.HighOrderUsageControl.JustMakeSureIsCalled();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start-tag line: '<', the tag, '>' and the line break.
            int iReqCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iReqCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and an empty list both produce an element with only its start and end
            // tags.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oChildElement_1of1 in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so fewer children can be written than the list
                    // holds.
                    if (oChildElement_1of1 != null)
                    {
                        oChildElement_1of1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is SHORT-NAME-FRAGMENTS; the using block disposes the
        /// scanner on return, and the end-tag flag is dropped.
        /// </summary>
        public static DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            ValreRex.Toolbox.HighOrderUsageControl.JustMakeSureIsCalled();
            using (global::Native.XmlStreamScanner oXmlScan = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return (FromXmlInternal(oXmlScan, out bScanEndTag));
            }
        }

        internal static unsafe DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS FromXmlInternal(global::Native.XmlStreamScanner XMLInputStream, out bool bScanEndTag)
        {
            DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS CurrentSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_VALUE_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // The input is read as UTF-16, so the character index is doubled to get the byte
            // offset; a '>' here means the start tag has no attributes.
            if (*(XMLInputStream.InputStringPtr + (XMLInputStream.iCurrentSourceReadPosition * 2)) == '>')
            {
                XMLInputStream.iCurrentSourceReadPosition += 1;
            }
            else
            {
                // Skips any attributes; a false result means no content or end tag follows, so the
                // loop is skipped and an object with a null list is returned.
                bScanEndTag = XMLInputStream.SkipAttributesAndScanForEndOfStartTag();
            }
            if (bScanEndTag)
            {
                XMLInputStream.iOpenTagsStackDepth++;
                // The child tag name is pushed for the length of the loop and popped again after
                // it.
                XMLInputStream.oOpenTagsStack[XMLInputStream.iOpenTagsStackDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    XMLInputStream.SkipWhiteSpace();
                    // 21 characters are needed: 20 for "<SHORT-NAME-FRAGMENT" plus one so
                    // IsTagNameEnd can check that the name ends there, which keeps
                    // "<SHORT-NAME-FRAGMENTS" from matching.
                    XMLInputStream.RequireXBytes(21);
                    bool Flow_2of4 = XMLInputStream.lpLengthBoundStringCompare(XMLInputStream.iCurrentSourceReadPosition * 2, "<SHORT-NAME-FRAGMENT", 20) && XMLInputStream.IsTagNameEnd(20);
                    if (!Flow_2of4)
                    {
                        // Any other content, normally the container's own end tag, stops the loop
                        // and is left for the caller.
                        break;
                    }
                    XMLInputStream.iCurrentSourceReadPosition += 20;
                    if (CurrentSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                    {
                        CurrentSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bThisDiscard;
                    // The child parser starts right after the child's tag name, just as this
                    // method does for the container.
                    CurrentSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(XMLInputStream, out bThisDiscard));
                    // The child reports whether an end tag follows its content; only then is
                    // "</SHORT-NAME-FRAGMENT" matched, and a different tag throws a mismatch
                    // exception.
                    if (bThisDiscard)
                    {
                        // "</SHORT-NAME-FRAGMENT" is 21 characters; 22 are required so the
                        // character after it can be tested for '>'.
                        XMLInputStream.RequireXBytes(22);
                        bool Flow_5of7 = XMLInputStream.lpLengthBoundStringCompare(XMLInputStream.iCurrentSourceReadPosition * 2, "</SHORT-NAME-FRAGMENT", 21);
                        if (!Flow_5of7)
                        {
                            XMLInputStream.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        }
                        XMLInputStream.iCurrentSourceReadPosition += 21;
                        // Fast path for a bare end tag; otherwise the scanner searches onward for
                        // the closing '>'.
                        if (*(XMLInputStream.InputStringPtr + (XMLInputStream.iCurrentSourceReadPosition * 2)) == '>')
                        {
                            XMLInputStream.iCurrentSourceReadPosition += 1;
                        }
                        else
                        {
                            XMLInputStream.ScanForEndOfEndTag();
                        }
                    }
                }
                if (CurrentSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops the spare capacity left from list growth; a container with no children
                    // keeps a null list.
                    CurrentSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                XMLInputStream.iOpenTagsStackDepth--;
                XMLInputStream.SkipWhiteSpace();
            }
            else
            {
                // An element without content still has the following whitespace skipped, so both
                // paths leave the scanner at the next token.
                XMLInputStream.SkipWhiteSpace();
            }
            return (CurrentSHORT_NAME_FRAGMENTS);
        }
    }

    public partial class DIAGNOSTIC_VALUE_NEEDSAUDIENCES
    {

        /// <summary>
        /// Stays null until the first AUDIENCE child is parsed or a list is assigned; a null list
        /// writes no children.
        /// </summary>
        protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE;
        public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
        {
            get
            {
                return m_AUDIENCE;
            }
            set
            {
                m_AUDIENCE = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ValreRex.Toolbox.HighOrderUsageControl.JustMakeSureIsCalled();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iReqCapacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iReqCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_AUDIENCE != null)
            {
                foreach (DIAGNOSTIC_AUDIENCE_ENUM oChildElement_1of1 in m_AUDIENCE)
                {
                    if (oChildElement_1of1 != null)
                    {
                        // Each entry is written as an AUDIENCE element and passes
                        // DIAGNOSTIC-AUDIENCE-ENUM as its second argument.
                        oChildElement_1of1.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static DIAGNOSTIC_VALUE_NEEDSAUDIENCES FromXml(string sXml)
        {
            ValreRex.Toolbox.HighOrderUsageControl.JustMakeSureIsCalled();
            // Parses a whole string whose root is AUDIENCES, and disposes the scanner when parsing
            // returns.
            using (global::Native.XmlStreamScanner oXmlScan = new XmlScan(sXml, "AUDIENCES", false))
            {
                bool bScanEndTag;
                return (FromXmlInternal(oXmlScan, out bScanEndTag));
            }
        }

        internal static unsafe DIAGNOSTIC_VALUE_NEEDSAUDIENCES FromXmlInternal(global::Native.XmlStreamScanner XMLInputStream, out bool bScanEndTag)
        {
            DIAGNOSTIC_VALUE_NEEDSAUDIENCES CurrentAUDIENCES = new DIAGNOSTIC_VALUE_NEEDSAUDIENCES();
            bScanEndTag = true;
            if (*(XMLInputStream.InputStringPtr + (XMLInputStream.iCurrentSourceReadPosition * 2)) == '>')
            {
                XMLInputStream.iCurrentSourceReadPosition += 1;
            }
            else
            {
                // A false result means the element has no content, so it comes back with a null
                // AUDIENCE list.
                bScanEndTag = XMLInputStream.SkipAttributesAndScanForEndOfStartTag();
            }
            if (bScanEndTag)
            {
                XMLInputStream.iOpenTagsStackDepth++;
                XMLInputStream.oOpenTagsStack[XMLInputStream.iOpenTagsStackDepth] = "AUDIENCE";
                while (true)
                {
                    XMLInputStream.SkipWhiteSpace();
                    // 10 characters are needed: 9 for "<AUDIENCE" plus one for IsTagNameEnd, so
                    // "<AUDIENCES" is not taken as a child.
                    XMLInputStream.RequireXBytes(10);
                    bool Flow_9of11 = XMLInputStream.lpLengthBoundStringCompare(XMLInputStream.iCurrentSourceReadPosition * 2, "<AUDIENCE", 9) && XMLInputStream.IsTagNameEnd(9);
                    if (!Flow_9of11)
                    {
                        break;
                    }
                    XMLInputStream.iCurrentSourceReadPosition += 9;
                    if (CurrentAUDIENCES.m_AUDIENCE == null)
                    {
                        CurrentAUDIENCES.m_AUDIENCE = new System.Collections.Generic.List<DIAGNOSTIC_AUDIENCE_ENUM>();
                    }
                    bool bThisDiscard;
                    // Each parsed value is appended in document order, so duplicates are kept.
                    CurrentAUDIENCES.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXmlInternal(XMLInputStream, out bThisDiscard));
                    if (bThisDiscard)
                    {
                        // "</AUDIENCE" is 10 characters; 11 are required so the next character can
                        // be tested for '>'.
                        XMLInputStream.RequireXBytes(11);
                        bool Flow_14of16 = XMLInputStream.lpLengthBoundStringCompare(XMLInputStream.iCurrentSourceReadPosition * 2, "</AUDIENCE", 10);
                        if (!Flow_14of16)
                        {
                            XMLInputStream.ThrowEndTagMismatch("AUDIENCE");
                        }
                        XMLInputStream.iCurrentSourceReadPosition += 10;
                        if (*(XMLInputStream.InputStringPtr + (XMLInputStream.iCurrentSourceReadPosition * 2)) == '>')
                        {
                            XMLInputStream.iCurrentSourceReadPosition += 1;
                        }
                        else
                        {
                            XMLInputStream.ScanForEndOfEndTag();
                        }
                    }
                }
                if (CurrentAUDIENCES.m_AUDIENCE != null)
                {
                    CurrentAUDIENCES.m_AUDIENCE.TrimExcess();
                }
                // Pops the AUDIENCE entry pushed before the loop, keeping the stack depth as the
                // caller left it.
                XMLInputStream.iOpenTagsStackDepth--;
                XMLInputStream.SkipWhiteSpace();
            }
            else
            {
                XMLInputStream.SkipWhiteSpace();
            }
            return (CurrentAUDIENCES);
        }
    }
}
#pragma warning restore 1591
