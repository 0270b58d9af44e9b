/*
 * Converts a container element made of repeated fragment children to and from XML. ToXml writes
 * the opening tag, each non-null fragment through the fragment's own writer, and the closing tag.
 * The parser keeps reading fragment elements in a loop until the next content is not a fragment
 * start tag. Each fragment is handed to the fragment type's parser, and this code reads the
 * fragment's closing tag when that parser leaves it unread.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when no fragment was parsed or assigned. Null and empty both produce an element
        /// with no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlContent(sbXml, sTag);
            sbXml.Append((char)'\r', (char)'\n');
        }
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            int length = (5) + sTag.Length;
            sbXml.EnsureCapacity((uint)length);

            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            sbXml.Append((char)'>', (char)'\r', (char)'\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach ( SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries produce no output, so a list with nulls serializes like the
                    // same list with them removed.
                    if (e != null)
                    {
                        e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.Append((char)'<', (char)'/');
            sbXml.Append(sTag);
            sbXml.Append((char)'>');
        }
        public static PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner (sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromXmlScanState(s, out bScanEndTag);
            }
        }
        internal static unsafe PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS FromXmlScanState(XmlScanner s, out bool bScanEndTag)
        {
            var result = new PHM_HEALTH_CHANNEL_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;

            // A '>' means content follows. Otherwise ElementEndsIn decides, and a false result
            // means an empty element.
            if (s.input[s.inidx] == '>') ++s.inidx;
            else bScanEndTag = s.ElementEndsIn();

            // Container element detected
            if (bScanEndTag)
            {
                // The fragment name is pushed once for the whole loop and popped after it, because
                // only one child kind is possible.
                ++s.nest;
                s.elemstk[s.nest]="SHORT-NAME-FRAGMENT";

                for (;;)
                {
                    s.SkipWhiteSpace();

                    // 21 characters cover the fixed-offset reads below, up to index inidx+20.
                    s.EnsureBuffer(21);
                    // Checks '<' and the character at offset 1 first. The XOR-and-OR chain is zero
                    // only if every compared word matches, and ElementIsEmpty(20) checks what
                    // follows the name.
                    if (s.input[s.inidx] == '<' && s.input[s.inidx+1] == 'S' &&
                        (*(UInt64*)(s.input+s.inidx+1) ^ 23081287397408851UL |
                        *(UInt64*)(s.input+s.inidx+5) ^ 18296208496590932UL |
                        *(UInt64*)(s.input+s.inidx+9) ^ 19703441647796301UL |
                        *(UInt64*)(s.input+s.inidx+13) ^ 21673878153658450UL |
                        *(UInt32*)(s.input+s.inidx+17) ^ 5111877 |
                        (UInt32)(s.input[s.inidx+19] ^ 84)) == 0 &&
                        s.ElementIsEmpty(20))
                    {
                        // Leaves the index just after the name, where the fragment parser expects
                        // to start.
                        s.inidx += 20;
                        // Created on the first match only, so zero fragments leave the list null.
                        if (result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        bool bChildScanEndTag;
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlScanState(s, out bChildScanEndTag));
                        
                        // Read end element if not scanned by element parser
                        if (bChildScanEndTag) 
                        {
                            s.EnsureBuffer(22);
                            // A 32-bit word at offset 0, wide words from offset 2 and the last
                            // character must all match the closing tag, or ParserError is called.
                            if ((*(UInt32*)(s.input+s.inidx) ^ 3080252 |
                                *(UInt64*)(s.input+s.inidx+2) ^ 23081287397408851UL |
                                *(UInt64*)(s.input+s.inidx+6) ^ 18296208496590932UL |
                                *(UInt64*)(s.input+s.inidx+10) ^ 19703441647796301UL |
                                *(UInt64*)(s.input+s.inidx+14) ^ 21673878153658450UL |
                                *(UInt32*)(s.input+s.inidx+18) ^ 5111877 |
                                (UInt32)(s.input[s.inidx+20] ^ 84)) != 0) 
                                s.ParserError("SHORT-NAME-FRAGMENT");
                            // Skips the compared closing-tag characters. The next character must
                            // be '>'.
                            s.inidx += 21;

                            if (s.input[s.inidx] == '>') ++s.inidx;
                            else s.MissingAngleError();
                        }
                    }
                    
                    else break;
                }

                // Releases spare capacity once no more fragments will be added.
                if (result.m_SHORT_NAME_FRAGMENT != null) 
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.nest;
                
                // Leaves the scanner on the container's closing tag for the caller.
                s.SkipWhiteSpace();
            }

            // Empty element detected
            else
            {
                // A self-closed element has no fragments, so the list stays null.
                s.SkipWhiteSpace();
            }
            return result;
        }
    }
}
