/*
 * Writes and reads an OFFSETS element whose children are a list of TIME-VALUE entries, each
 * handled by MULTIDIMENSIONAL_TIME. ToXml writes the start tag, passes each non-null list item to
 * MULTIDIMENSIONAL_TIME.ToXml and closes the tag. FromXml wraps a string in a scanner, and
 * FromXml0 reads past the start tag's bracket, then reads consecutive TIME-VALUE children and
 * consumes each closing tag. When no child is present, the list stays null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Element OFFSETS of class CONCRETE-PATTERN-EVENT-TRIGGERINGOFFSETS
    /// </summary>
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS
    {
        /// <summary>Attribute of element TIME-VALUE in class CONCRETE-PATTERN-EVENT-TRIGGERINGOFFSETS</summary>
        protected List<MULTIDIMENSIONAL_TIME> m_TIME_VALUE;
        /// <summary>Attribute of element TIME-VALUE in class CONCRETE-PATTERN-EVENT-TRIGGERINGOFFSETS</summary>
        public List<MULTIDIMENSIONAL_TIME> TIME_VALUE
        {
            get
            {
                return (m_TIME_VALUE);
            }
            set
            {
                m_TIME_VALUE = value;
            }
        }
        /// <summary>
        /// Write XML of element OFFSETS of class CONCRETE-PATTERN-EVENT-TRIGGERINGOFFSETS
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.WriteGrowth(1024);

            ToXml0(sbXml, sTag);
            // ToXml adds a trailing CR LF after the element, while ToXml0 ends at the end tag.
            sbXml.Write('\r', '\n');
        }

        internal void ToXml0(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation covers the tag plus the four characters written next; for "OFFSETS"
            // it is 5 + 7 = 12.
            int nLen = 5 + sTag.Length;
            sbXml.WriteGrowth((uint)nLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_TIME_VALUE != null)
            {
                foreach (MULTIDIMENSIONAL_TIME value in m_TIME_VALUE)
                {
                    // Null items are skipped, so fewer children can be written than the list
                    // holds.
                    if (value != null)
                    {
                        value.ToXml(sbXml, "TIME-VALUE", "MULTIDIMENSIONAL-TIME");
                    }
                }
            }


            sbXml.WriteXmlEndTag(sTag);
        }



        static unsafe internal CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS FromXml0(XmlScan s, out bool bScanEndTag)
        {
            CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS obj = new CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS();



            // The tag name has already been consumed, so the scanner sits at the start tag's
            // closing bracket.
            bScanEndTag = true;
            if (*((ushort*)s.pScanner + s.nScan) == '>')
            {
                s.nScan++;
            }
            else
            {
                bScanEndTag = s.ParseEndBracket();
            }

            // When false, there is no body to read and only whitespace is skipped.
            if (bScanEndTag)
            {
                // Push and Pop bracket the child loop and must stay paired.
                s.Push("TIME-VALUE");
                // The loop stops at the first sibling that does not start with "<TIME-VALUE".
                for (s.SkipWhitespaces(); s.Scan(12) == "<TIME-VALUE"; s.SkipWhitespaces())
                {
                    if (!s.TestPrefix("TIME-VALUE", 11))
                    {
                        break;
                    }
                    // Skips the 11 characters of "<TIME-VALUE", so the child parser starts at its
                    // own bracket, as this method does.
                    s.nScan += 11;

                    // The list is created lazily, so an element without children keeps it null.
                    if (obj.m_TIME_VALUE == null)
                    {
                        obj.m_TIME_VALUE = new List<MULTIDIMENSIONAL_TIME>();
                    }

                    bool bScanEndTagr = false;

                    MULTIDIMENSIONAL_TIME obj1 = null;

                    bScanEndTagr = true;

                    obj1 = MULTIDIMENSIONAL_TIME.FromXml0(s, out bScanEndTagr);

                    obj.m_TIME_VALUE.Add(obj1);

                    if (bScanEndTagr)
                    {
                        // If the closing tag is not next, ScanEndTag is used to reach it before
                        // its 12 characters are skipped.
                        if (s.Scan(13) != "</TIME-VALUE")
                        {
                            s.ScanEndTag("TIME-VALUE");
                        }
                        s.nScan += 12;

                        if (*((ushort*)s.pScanner + s.nScan) == '>')
                        {
                            s.nScan++;
                        }
                        else
                        {
                            s.ParseEndBracket();
                        }

                    }
                }

                if (obj.m_TIME_VALUE != null)
                {
                    // Shrinks the list's capacity to its count once parsing is finished.
                    obj.m_TIME_VALUE.TrimExcess();
                }

                s.Pop();
                s.SkipWhitespaces();

            }
            else
            {
                s.SkipWhitespaces();
            }

            return obj;
        }


        /// <summary>
        /// Read XML from string and set FromXml() method of element OFFSETS of class CONCRETE-PATTERN-EVENT-TRIGGERINGOFFSETS
        /// </summary>
        public static CONCRETE_PATTERN_EVENT_TRIGGERINGOFFSETS FromXml(string sXml)
        {
            // The using block disposes the scanner after parsing, and the end-tag flag is
            // discarded.
            using (XmlScan s = new XmlScan(sXml, "OFFSETS", false))
            {
                bool bScanEndTag;

                return FromXml0(s, out bScanEndTag);
            }
        }
    }

}
