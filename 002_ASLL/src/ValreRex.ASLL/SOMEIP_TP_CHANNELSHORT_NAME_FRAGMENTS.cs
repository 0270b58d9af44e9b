/*
 * Reads and writes a SHORT-NAME-FRAGMENTS wrapper element, which contains zero or more
 * SHORT-NAME-FRAGMENT children and no attributes. ToXml writes the wrapper tag and then each
 * non-null list entry in list order. FromXml takes consecutive fragment elements off the scanner's
 * buffer into a list, pushing the child name onto the element stack while the loop runs. Each
 * fragment's own reader reports whether this code must then match that fragment's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// The list stays null when no fragment element was read, so code using it must check for
        /// null as well as for an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
		/// Serialize this instance of SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS into XML
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Only the tag itself is sized here, because the fragments reserve their own space.
            // For example, tag "SHORT-NAME-FRAGMENTS" (20 characters) gives 5+20 = 25.
            int nMaxStringLength = 5
                    + sTag.Length;
            sbXml.Grow((uint)nMaxStringLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list and null entries are both skipped. In either case the result is an empty
            // start and end tag pair.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Deserialize a XML-string into an instance of SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS
        /// </summary>
        public static SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The root name is fixed to SHORT-NAME-FRAGMENTS, whatever tag ToXml was given when
            // the XML was written.
            using (XmlScanner xml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml(xml, out _);
        }

        internal static unsafe SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS FromXml(XmlScanner xml, out bool bScanEndTag)
        {
            SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS value;
            {
                value = new SOMEIP_TP_CHANNELSHORT_NAME_FRAGMENTS();
                bScanEndTag = true;
                if (xml.pDB[xml.iPos + 0] == '>')
                {
                    xml.iPos += 1;
                }
                else
                {
                    // ScanEndTagNoAttributes handles a start tag that does not end in a plain '>'.
                    // Its result decides whether any fragments are scanned.
                    bScanEndTag = xml.ScanEndTagNoAttributes();
                }
                if (bScanEndTag)
                {
                    xml.m_uElStackTop += 1;
                    xml.m_sElStack[xml.m_uElStackTop] = "SHORT-NAME-FRAGMENT";
                    // Each pass reads one fragment. The loop stops at the first position that is
                    // not "<SHORT-NAME-FRAGMENT", and the text there is left for the enclosing
                    // element's reader.
                    while (true)
                    {
                        xml.IterationBarrier();
                        xml.Available(21);
                        if (xml.pDB[xml.iPos + 0] != '<' ||
                            xml.pDB[xml.iPos + 1] != 'S' ||
                            xml.pDB[xml.iPos + 2] != 'H' ||
                            xml.pDB[xml.iPos + 3] != 'O' ||
                            xml.pDB[xml.iPos + 4] != 'R' ||
                            xml.pDB[xml.iPos + 5] != 'T' ||
                            xml.pDB[xml.iPos + 6] != '-' ||
                            xml.pDB[xml.iPos + 7] != 'N' ||
                            xml.pDB[xml.iPos + 8] != 'A' ||
                            xml.pDB[xml.iPos + 9] != 'M' ||
                            xml.pDB[xml.iPos + 10] != 'E' ||
                            xml.pDB[xml.iPos + 11] != '-' ||
                            xml.pDB[xml.iPos + 12] != 'F' ||
                            xml.pDB[xml.iPos + 13] != 'R' ||
                            xml.pDB[xml.iPos + 14] != 'A' ||
                            xml.pDB[xml.iPos + 15] != 'G' ||
                            xml.pDB[xml.iPos + 16] != 'M' ||
                            xml.pDB[xml.iPos + 17] != 'E' ||
                            xml.pDB[xml.iPos + 18] != 'N' ||
                            xml.pDB[xml.iPos + 19] != 'T' ||
                            !xml.AvailableTag(20))
                        {
                            break;
                        }
                        xml.iPos += 20;
                        // The list is created only when the first fragment is found, so an element
                        // with no fragments returns a null list.
                        if (value.m_SHORT_NAME_FRAGMENT == null)
                        {
                            value.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanEndTagInner;
                        // The type name is qualified because, inside this class, the simple name
                        // SHORT_NAME_FRAGMENT would resolve to the list property.
                        value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xml, out bScanEndTagInner));
                        // The closing tag is matched only when the fragment reader reports one. On
                        // a mismatch, ExpectEndTag is called with the name.
                        if (bScanEndTagInner)
                        {
                            xml.Available(22);
                            if (xml.pDB[xml.iPos + 0] != '<' ||
                                xml.pDB[xml.iPos + 1] != '/' ||
                                xml.pDB[xml.iPos + 2] != 'S' ||
                                xml.pDB[xml.iPos + 3] != 'H' ||
                                xml.pDB[xml.iPos + 4] != 'O' ||
                                xml.pDB[xml.iPos + 5] != 'R' ||
                                xml.pDB[xml.iPos + 6] != 'T' ||
                                xml.pDB[xml.iPos + 7] != '-' ||
                                xml.pDB[xml.iPos + 8] != 'N' ||
                                xml.pDB[xml.iPos + 9] != 'A' ||
                                xml.pDB[xml.iPos + 10] != 'M' ||
                                xml.pDB[xml.iPos + 11] != 'E' ||
                                xml.pDB[xml.iPos + 12] != '-' ||
                                xml.pDB[xml.iPos + 13] != 'F' ||
                                xml.pDB[xml.iPos + 14] != 'R' ||
                                xml.pDB[xml.iPos + 15] != 'A' ||
                                xml.pDB[xml.iPos + 16] != 'G' ||
                                xml.pDB[xml.iPos + 17] != 'M' ||
                                xml.pDB[xml.iPos + 18] != 'E' ||
                                xml.pDB[xml.iPos + 19] != 'N' ||
                                xml.pDB[xml.iPos + 20] != 'T')
                            {
                                xml.ExpectEndTag("SHORT-NAME-FRAGMENT");
                            }
                            xml.iPos += 21;
                            if (xml.pDB[xml.iPos + 0] == '>')
                            {
                                xml.iPos += 1;
                            }
                            else
                            {
                                xml.ExpectTagClose();
                            }
                        }
                    }

                    // TrimExcess drops the spare capacity left from growing the list while
                    // reading.
                    if (value.m_SHORT_NAME_FRAGMENT != null)
                    {
                        value.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    }
                    xml.m_uElStackTop -= 1;
                    xml.IterationBarrier();
                }
                else
                {
                    // When no content is scanned, the fragment list stays null.
                    xml.IterationBarrier();
                }
            }

            return value;
        }
    }
}
