/*
 * Reads and writes a MAP-ELEMENT-TUPLES element, a container for zero or more
 * APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION children. ToXml writes the wrapper tag and has
 * each non-null list item write itself through the item class. ParseXml consumes repeated item
 * elements through the item class's ParseXml and matches each item's end tag. IsTextAt does the
 * name comparisons, and FromXml is the entry point for a string.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    // Klasse: MAP-ELEMENT-TUPLES
    public partial class APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES
    {
        /// <summary>
        /// Null when nothing was set or parsed, because ParseXml creates the list only on the first
        /// item.
        /// </summary>
        protected List<APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION> m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION;

        public List<APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION> APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION
        {
            get
            {
                return m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION;
            }

            set
            {
                m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            TraceEnvironment.EnsureSTAThread();

            this.ToXmlInternal(sbXml, sTag);

            sbXml.WriteText('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // calculate length of xml-code
            int iLen;
            // Only the wrapper's start tag is reserved here, since each item reserves space for
            // itself when it writes.
            iLen = 5 + sTag.Length; // <TAG>
            sbXml.IncreaseBufferBy((uint)iLen);

            // append xml-code to buffer
            sbXml.WriteText('<');
            sbXml.WriteText(sTag);
            sbXml.WriteText('>', '\r', '\n');

            if (m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION != null)
            {
                // Null entries are skipped, so a list of three with one null writes two elements.
                // Tag and type are the same string, so no xsi:type attribute is written.
                foreach (APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION item in m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES FromXml(string sXml)
        {
            TraceEnvironment.EnsureSTAThread();

            using (XmlScan s = new XmlScan(sXml, "MAP-ELEMENT-TUPLES", false))
            {
                bool bScan;
                return APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES.ParseXml(s, out bScan);
            }
        }

        /// <summary>
        /// Expects the scanner just past the wrapper's name. There is no attribute loop, and
        /// ScanEndOfStartTag finishes the start tag when '&gt;' is not next.
        /// </summary>
        internal static unsafe APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES ParseXml(XmlScan s, out bool bScanEndTag)
        {
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES arc = new APPLICATION_ASSOC_MAP_VALUE_SPECIFICATIONMAP_ELEMENT_TUPLES();

            bScanEndTag = true;
            if (s.pBuffer[s.iPos] == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTag();
            }

            if (bScanEndTag)
            {
                // The stack entry is set once for the whole item loop rather than once per item.
                s.lvl++;
                s.ElementStack[s.lvl] = "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION";

                // start element "APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION" (0 or more times)
                for (;;)
                {
                    s.SkipBlank();

                    // "<" plus the 49-character name is 50 characters. So 51 bytes are requested,
                    // and iPos then advances 50 to leave the item parser at the item's attributes.
                    s.NeedBytes(51);
                    if (IsTextAt(s, "<APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION")
                        && s.HasBytes(50u))
                    {
                        s.iPos += 50;
                        if (arc.m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION == null)/* adding new array member */
                        {
                            arc.m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION = new List<APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION>();
                        }

                        bool @bScanEnd_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION;
                        // Items are appended in document order. The loop stops at the first text
                        // that is not an item start tag and leaves that text for the caller's
                        // end-tag check.
                        arc.m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION.Add(ValreRex.ASLL.APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION.ParseXml(s, out @bScanEnd_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION));

                        if (@bScanEnd_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION)
                        {
                            // end element "</APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION"
                            s.NeedBytes(52);
                            // "</" plus the 49-character name is 51 characters. 52 bytes are
                            // requested so the following '>' can be tested once iPos moves 51.
                            if (!IsTextAt(s, "</APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION"))
                            {
                                s.RaiseXmlGarbage("APPLICATION-ASSOC-MAP-ELEMENT-VALUE-SPECIFICATION");
                            }

                            s.iPos += 51;

                            if (s.pBuffer[s.iPos] != '>')
                            {
                                s.ScanEndTagEnd();
                            }
                            else
                            {
                                s.iPos++;
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                if (arc.m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION != null)
                {
                    // TrimExcess drops spare list capacity once the item count is final. An empty
                    // wrapper keeps the list null.
                    arc.m_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION.TrimExcess();
                }

                s.lvl--;
                s.SkipBlank();
            }
            else
            {
                s.SkipBlank();
            }

            return arc;
        }

        // compares the characters at the current scan position with the given text
        private static unsafe bool IsTextAt(XmlScan s, string text)
        {
            // Nothing here checks bounds, so callers request enough bytes with NeedBytes first.
            // The first differing character returns false, and an empty text returns true.
            for (int i = 0; i < text.Length; i++)
            {
                if (s.pBuffer[s.iPos + (uint)i] != text[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
