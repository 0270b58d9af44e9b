/*
 * Serializes and parses a container element whose only content is a sequence of
 * SHORT-NAME-FRAGMENT children, held in a list that stays null until the first child is read.
 * ToXml writes the start tag and a line break, then each non-null fragment under the fixed tag
 * SHORT-NAME-FRAGMENT, then the end tag and a CRLF. The scanner overload of FromXml pushes the
 * child name onto the scanner's tag stack and reads children while the next element start matches.
 * It checks each child's end tag, then pops the stack once different content appears.
 */
using XmlScanEngine = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null and empty both write nothing between the tags; parsing leaves it null when there
        /// are no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlContent(sbXml, sTag);
            sbXml.W('\r', '\n');
        }
        internal unsafe void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // E gets the open and close overhead plus the tag length; for SHORT-NAME-FRAGMENTS (20
            // chars) that is 3+20+2 = 25.
            sbXml.E((uint)(3 + sTag.Length + 2));
            sbXml.W('<');
            sbXml.W(sTag);
            sbXml.W('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                // Null entries are skipped without output; each item gets the same string as tag
                // and type.
                foreach (SHORT_NAME_FRAGMENT sSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
                {
                    if (sSHORT_NAME_FRAGMENT != null)
                        sSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.X(sTag);
        }
        public static DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanEngine e = new XmlScanEngine(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXml(e, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(XmlScanEngine s, out bool bScanEndTag)
        {
            DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS value = new DIAGNOSTIC_MEMORY_DESTINATION_PORT_MAPPINGSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' is consumed and means children follow; otherwise P decides whether there is
            // content to read.
            if (*(ushort*)(s.m_pbIn + s.m_iPos * 2) == 62)
                s.m_iPos++;
            else
                bScanEndTag = s.P();
            if (bScanEndTag)
            {
                // Depth and tag stack are raised before the child loop and lowered at the end of
                // this branch, so the two steps must stay paired.
                s.m_iDepth++;
                s.m_rsTagStack[s.m_iDepth] = "SHORT-NAME-FRAGMENT";

                for (; ; )
                {
                    s.S();
                    // Each pass requires '<' and the 19-character child name at the current
                    // position, plus D(20) to hold; anything else ends the loop, so children after
                    // a foreign element are not read.
                    s.E(21);

                    //<SHORT-NAME-FRAGMENT
                    //<S H O R T - N A M E - F R A G M E N T
                    if (*(ushort*)(s.m_pbIn + s.m_iPos * 2) != 60
                        || *(ushort*)(s.m_pbIn + (s.m_iPos + 1) * 2) != '\x0053' || (*(long*)(s.m_pbIn + (s.m_iPos + 1) * 2) ^ 0x0052004F00480053L) != 0L || (*(long*)(s.m_pbIn + (s.m_iPos + 5) * 2) ^ 0x0041004E002D0054L) != 0L || (*(long*)(s.m_pbIn + (s.m_iPos + 9) * 2) ^ 0x0046002D0045004DL) != 0L || ((*(long*)(s.m_pbIn + (s.m_iPos + 13) * 2) ^ 0x004D004700410052L) | (*(uint*)(s.m_pbIn + (s.m_iPos + 17) * 2) ^ 0x004e0045) | (*(ushort*)(s.m_pbIn + (s.m_iPos + 19) * 2) ^ 0x0054)) != 0L
                    || !s.D(20))
                        break;
                    s.m_iPos += 20;

                    // The list is created lazily, so a container with no matching children keeps a
                    // null list.
                    if (value.m_SHORT_NAME_FRAGMENT == null)
                        value.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bScanEndTag1;
                    value.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag1));
                    // When the child reports an end tag, the next 21 characters must be '</' and
                    // the child name; on a mismatch the child name is passed to Q before m_iPos
                    // moves past those 21.
                    if (bScanEndTag1)
                    {
                        s.E(22);
                        if ((
                            (*(uint*)(s.m_pbIn + s.m_iPos * 2) ^ 0x2f003c) | (*(long*)(s.m_pbIn + (s.m_iPos + 2) * 2) ^ 0x0052004F00480053L) | (*(long*)(s.m_pbIn + (s.m_iPos + 6) * 2) ^ 0x0041004E002D0054L) | (*(long*)(s.m_pbIn + (s.m_iPos + 10) * 2) ^ 0x0046002D0045004DL) | ((*(long*)(s.m_pbIn + (s.m_iPos + 14) * 2) ^ 0x004D004700410052L) | (*(uint*)(s.m_pbIn + (s.m_iPos + 18) * 2) ^ 0x004e0045) | (*(ushort*)(s.m_pbIn + (s.m_iPos + 20) * 2) ^ 0x0054))) != 0L)
                            s.Q("SHORT-NAME-FRAGMENT");
                        s.m_iPos += 21;
                        // A '>' right after the closing name is consumed directly; any other
                        // character is left to O.
                        if (*(ushort*)(s.m_pbIn + s.m_iPos * 2) == 62)
                            s.m_iPos++;
                        else
                            s.O();
                    }

                }


                // TrimExcess drops unused capacity once no more children can be added.
                if (value.m_SHORT_NAME_FRAGMENT != null)
                    value.m_SHORT_NAME_FRAGMENT.TrimExcess();

                s.m_iDepth--;
                s.S();
            }
            else
                s.S();
            return value;


        }

    }
}
