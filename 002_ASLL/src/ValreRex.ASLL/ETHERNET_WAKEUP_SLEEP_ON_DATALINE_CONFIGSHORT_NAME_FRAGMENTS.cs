/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML text. ToXml writes the wrapper
 * tag and asks each non-null child to write itself. FromXml wraps a string in a scanner, and
 * TryFromXml reads child elements in document order until the next tag does not match. The
 * scanner's position and depth are shared state that each child parser advances.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Multiplicity 0..* (Composition)
		/// &lt;sub&gt; &lt;big&gt;&amp;bull;&lt;/big&gt;&amp;thinsp;* &lt;/sub&gt;
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Multiplicity 0..* (Composition)
		/// &lt;sub&gt; &lt;big&gt;&amp;bull;&lt;/big&gt;&amp;thinsp;* &lt;/sub&gt;
        /// </summary>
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
        /// Public entry point that appends CR LF after the closing tag, while ToXmlIn leaves the
        /// stream right after the closing '&gt;'.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            ToXmlIn(sbXml, sTag);
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlIn(XmlStreamWriter sbXml, String sTag)
        {
            // Reserves room for '<', the tag, '>' and CR LF; for example, a 20-character tag
            // reserves 25.
            int iLen = 5 + sTag.Length;
            sbXml.EnsureLength((UInt32)iLen);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');
            // A null list writes an empty wrapper, and null entries inside the list are skipped
            // rather than written.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var oEntry in m_SHORT_NAME_FRAGMENT)
                {
                    if (oEntry != null)
                        oEntry.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.Add("</", sTag, ">");
        }

        public static ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            // The scanner is disposed when parsing returns or throws, so it does not outlive the
            // parse.
            using (XmlStream oStream = new XmlStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                return TryFromXml(oStream, out bScanEndTag);
            }
        }

        static unsafe internal ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS TryFromXml(XmlStream s, out Boolean bScanEndTag)
        {
            var oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS = new ETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // If '>' follows directly, the start tag is closed and a body follows. Otherwise
            // bScanEndTag decides, and when it returns false no children are read and the list
            // stays null.
            if (s.s[s.p] == '>')
                s.p += 1;
            else
                bScanEndTag = s.bScanEndTag();
            if (bScanEndTag)
            {
                // Depth goes up before the children are read and comes back down after the loop,
                // so the child parsers see this element's nesting.
                s.dep += 1;
                s.elements[s.dep] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    s.scanToNextStartOrEnd();
                    s.EnsureUnscanned(21);
                    // Compares the upcoming characters against fixed constants in wide reads,
                    // after EnsureUnscanned makes enough input available. A mismatch, or fewer
                    // than 20 scanned characters, ends the loop.
                    if (s.s[s.p] != '<' || s.s[s.p+1] != 'S' || (((Int64)s.U64(s.p + 1) - 23081287397408851) | ((Int64)s.U64(s.p + 5) - 18296208496590932) | ((Int64)s.U64(s.p + 9) - 19703441647796301) | ((Int64)s.U64(s.p + 13) - 21673878153658450) | (Int64)(UInt32)(s.U32(s.p + 17) - 5111877u) | (Int64)(UInt32)(s.U16(s.p + 19) - 84)) != 0 || !s.hasScannedChars(20))
                        break;
                    s.p += 20;
                    // The list is created only when the first child is found, so an element with
                    // no children yields a null list.
                    if (oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    Boolean bScanEndTagE;
                    oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.TryFromXml(s, out bScanEndTagE));
                    // Only a child that reported an open body has its end tag checked here. A
                    // mismatch against the constants is passed to EndTagMismatch.
                    if (bScanEndTagE)
                    {
                        s.EnsureUnscanned(22);
                        if (((Int64)(UInt32)(s.U32(s.p) - 3080252u) | ((Int64)s.U64(s.p + 2) - 23081287397408851) | ((Int64)s.U64(s.p + 6) - 18296208496590932) | ((Int64)s.U64(s.p + 10) - 19703441647796301) | ((Int64)s.U64(s.p + 14) - 21673878153658450) | (Int64)(UInt32)(s.U32(s.p + 18) - 5111877u) | (Int64)(UInt32)(s.U16(s.p + 20) - 84)) != 0)
                            s.EndTagMismatch("SHORT-NAME-FRAGMENT");
                        s.p += 21;
                        // Either the closing '>' follows at once, or ScanEndTag consumes the rest
                        // of the end tag.
                        if (s.s[s.p] == '>')
                            s.p += 1;
                        else
                            s.ScanEndTag();
                    }
                }
                // Drops the list's unused capacity once parsing is done.
                if (oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
                    oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.dep -= 1;
                s.scanToNextStartOrEnd();
            }
            else
                s.scanToNextStartOrEnd();
            return (oETHERNET_WAKEUP_SLEEP_ON_DATALINE_CONFIGSHORT_NAME_FRAGMENTS);
        }
    }
}
