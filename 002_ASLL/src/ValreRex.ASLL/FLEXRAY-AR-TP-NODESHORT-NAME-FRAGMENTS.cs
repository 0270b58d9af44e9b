/*
 * Writes and reads a container element whose content is a list of short-name fragment children,
 * following the same pattern as the other list containers. ToXmlInternal writes the start tag,
 * each non-null fragment through its own ToXml with a matching type name so no xsi:type is added,
 * then the end tag; ToXml adds the line break. fromXml finishes the start tag, pushes the child
 * name, parses fragments while the bytes at the cursor match the child start tag, consumes each
 * end tag the child leaves behind, and pops the level. The list is created only when the first
 * fragment is found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


using System.Runtime.Versioning;

namespace ValreRex.ASLL
{
    /// <summary>
    /// class FLEXRAY-AR-TP-NODESHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// store value of property SHORT-NAME-FRAGMENT
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// The SHORT-NAME-FRAGMENT
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        /// <summary>
        /// Write class values into XML
        /// </summary>
        /// <param name="sbXml">the result of the conversion</param>
        /// <param name="sTag">the tag to use</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // ToXmlInternal stops right after the end tag, and this call alone adds the trailing
            // line break.
            ToXmlInternal(sbXml, sTag);
            sbXml.append('\r', '\n');
        }

        /// <summary>
        /// Write class values into XML
        /// </summary>
        /// <param name="sbXml">the result of the conversion</param>
        /// <param name="sTag">the tag to use</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            int iLen;
            // Reserves space for the start tag only, for example 25 for a 20-character tag; each
            // fragment reserves space for itself.
            iLen = 5 + sTag.Length;
            sbXml.ensureCapacity((uint)iLen);
            sbXml.append('<');
            sbXml.append(sTag);
            sbXml.append('>', '\r', '\n');
            // A null list still produces an empty start and end tag pair, and null fragments in
            // the list are not written.
            if (null != m_SHORT_NAME_FRAGMENT)
            {
                foreach (SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT)
                {
                    if (null != val)
                    {
                        val.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.appendEndTag(sTag);
        }

        /// <summary>
        /// Create class values from XML
        /// </summary>
        /// <param name="sXml">The xml-code to convert</param>
        /// <returns>the instance created from the xml code</returns>
        public static FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The end-tag flag from fromXml is discarded, and the scanner is disposed when parsing
            // ends.
            using (XmlScanner xmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return fromXml(xmlScanner, out var _);
            }
        }

        internal static unsafe FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS fromXml(XmlScanner s, out bool bScanEndTag)
        {
            FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS result = new FLEXRAY_AR_TP_NODESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If byte 62 follows the tag name, content starts next; otherwise nextTagEnd decides,
            // and false returns an instance with a null list.
            if (62 == s.buffer[s.pos])
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.nextTagEnd();
            }

            if (bScanEndTag)
            {
                // This push is undone by s.level-- after the loop; both apply only when content is
                // scanned.
                s.tagStack[++s.level] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.trimWS();
                    // Makes 21 bytes available before the unaligned reads in the start-tag test.
                    s.ensureCapacity(21u);
                    // Chunks of 8, 4 and 1 bytes are compared by subtraction and the differences
                    // are ORed, so only a full match of all 20 bytes followed by
                    // hasClosingTagImmediately(20) continues; anything else ends the list.
                    if (60 != s.buffer[s.pos] || 83 != s.buffer[s.pos + 1] || (*(long*)(s.buffer + s.pos + 1) - 23081287397408851 | *(long*)(s.buffer + s.pos + 5) - 18296208496590932 | *(long*)(s.buffer + s.pos + 9) - 19703441647796301 | *(long*)(s.buffer + s.pos + 13) - 21673878153658450 | (long)(ulong)(*(uint*)(s.buffer + s.pos + 17) - 5111877u) | (long)(ulong)(uint)(s.buffer[s.pos + 19] - 84)) != 0L || !s.hasClosingTagImmediately(20u))
                    {
                        break;
                    }

                    // Moves past the 20 matched bytes so the fragment parser begins at its
                    // attributes.
                    s.pos += 20u;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }

                    // bChildEndTag tells whether the fragment's end tag is still in the input and
                    // must be consumed here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.fromXml(s, out var bChildEndTag));
                    if (bChildEndTag)
                    {
                        s.ensureCapacity(22u);
                        // A nonzero difference against the end-tag pattern is reported through
                        // unexpectedTag.
                        if (((long)(ulong)(*(uint*)(s.buffer + s.pos) - 3080252u) | *(long*)(s.buffer + s.pos + 2) - 23081287397408851 | *(long*)(s.buffer + s.pos + 6) - 18296208496590932 | *(long*)(s.buffer + s.pos + 10) - 19703441647796301 | *(long*)(s.buffer + s.pos + 14) - 21673878153658450 | (long)(ulong)(*(uint*)(s.buffer + s.pos + 18) - 5111877u) | (long)(ulong)(uint)(s.buffer[s.pos + 20] - 84)) != 0L)
                        {
                            s.unexpectedTag("SHORT-NAME-FRAGMENT");
                        }

                        // Skips the 21 matched bytes; byte 62 then closes the tag, otherwise
                        // skipBetweenTagProlog advances past the rest.
                        s.pos += 21u;
                        if (62 == s.buffer[s.pos])
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.skipBetweenTagProlog();
                        }
                    }
                }

                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases the spare list capacity once the last fragment is read.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                s.level--;
                s.trimWS();
            }
            else
            {
                s.trimWS();
            }

            return result;
        }
    }
}
