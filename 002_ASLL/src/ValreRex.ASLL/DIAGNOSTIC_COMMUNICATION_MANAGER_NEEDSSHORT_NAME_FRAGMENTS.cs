/*
 * Converts a list of SHORT_NAME_FRAGMENT items to and from XML. WriteXml writes the opening tag,
 * then each non-null item through its own ToXml, then the closing tag, and ToXml appends one more
 * line break. The internal FromXml reads child elements from a shared scanner, advancing its index
 * and using its tag stack. It passes each child to SHORT_NAME_FRAGMENT.GetFromXml and stops at the
 * first tag that does not match. FromXml(string) only sets up that scanner and discards the
 * end-tag flag.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until parsing finds the first child, so a parsed element without children
        /// keeps it null rather than empty.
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
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Covers '<', the tag, '>' and CR LF; a 20-character tag reserves 25.
            int cbNeed = 5 + sTag.Length;
            sbXml.Ensure((uint)cbNeed);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT!=null)
            {
                // Null items are skipped rather than written as empty elements.
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append('<', '/'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
        }
        public static DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlParser s = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false ))
            { 
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag); 
            }
        }
        /// <summary>
        /// Called with the scanner just past the opening tag name. bScanEndTag reports whether the
        /// caller still has to match this element's closing tag, mirroring how x is used below.
        /// </summary>
        internal static unsafe DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS FromXml(XmlParser s, out bool bScanEndTag)
        {
            DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS o = new DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.s[s.index] == '>')
            {
                s.index++;
            }
            else
            {
                // A false result skips both the tag-stack push and the child loop.
                bScanEndTag= s.FindXmlTagEnd();
            }
            if (bScanEndTag)
            {
                s.iTagStackCount++;
                s.TagStack[s.iTagStackCount] = "SHORT-NAME-FRAGMENT";
                // Each pass parses one child; the loop continues only while the next tag matches.
                while (true)
                {
                    s.EmptyBufferValues();
                    // The 21 characters are the 20 tested below plus the one IsTagNameEnd
                    // examines.
                    s.Ensure(21);
                    // Tests the tag start in chunks of four, two and one characters read through
                    // the char pointer, with '<' required at index; IsTagNameEnd stops a longer
                    // name with the same prefix from matching.
                    if ( *(long*)(s.s + s.index + 1) == 23081287397408851 &&
                                       *(long*)(s.s + s.index + 5) == 18296208496590932 &&
                                       *(long*)(s.s + s.index + 9) == 19703441647796301 &&
                                       *(long*)(s.s + s.index + 13) == 21673878153658450 &&
                                       *(uint*)(s.s + s.index + 17) == 5111877UL &&
                                       *(ushort*)(s.s+ s.index) == '<' &&
                                       *(ushort*)(s.s + s.index + 19) == 84UL &&
                                       *(ushort*)(s.s + s.index + 1) == 83UL &&
                                       s.IsTagNameEnd(20)
                    )
                    {
                        {
                            // Moves past the 20 matched characters before the child parses the
                            // rest of its element.
                            s.index += 20;
                            if (o.m_SHORT_NAME_FRAGMENT == null)
                            {
                                o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }
                            bool x;
                            o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.GetFromXml(s, out x));
                            if (x)
                            {
                                // The 22 characters cover the 21-character closing tag compared
                                // below plus the one read at index after skipping it.
                                s.Ensure(22);
                                // Any other text at this point throws, naming the expected
                                // element.
                                if (!(*(uint*)(s.s + s.index) == 3080252UL &&
                                                                   *(long*)(s.s + s.index + 2) == 23081287397408851 &&
                                                                   *(long*)(s.s + s.index + 6) == 18296208496590932 &&
                                                                   *(long*)(s.s + s.index + 10) == 19703441647796301 &&
                                                                   *(long*)(s.s + s.index + 14) == 21673878153658450 &&
                                                                   *(uint*)(s.s + s.index + 18) == 5111877UL &&
                                                                    *(ushort*)(s.s+ s.index + 20) == 84UL 
                             )
                            )
                                    s.ThrowXmlExceptionUnexpectedTag("SHORT-NAME-FRAGMENT");
                                s.index += 21;
                                // Only an immediate '>' is consumed inline; otherwise
                                // ScanElementEnd finishes the closing tag.
                                if (s.s[s.index] == '>')
                                {
                                    s.index++;
                                }
                                else
                                {
                                    s.ScanElementEnd();
                                }
                            }
                        }
                        continue;
                    }
                    break;
                }
                if (o.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare capacity left over from list growth.
                    o.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the name pushed before the loop, keeping the stack depth balanced for the
                // caller.
                s.iTagStackCount--;

                s.EmptyBufferValues();
            }
            else
            {
                s.EmptyBufferValues();
            }
            return o;
        }
    }
}
