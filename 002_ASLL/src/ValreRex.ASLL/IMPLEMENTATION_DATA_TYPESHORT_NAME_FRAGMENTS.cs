/*
 * Reads and writes an element holding a repeated sequence of SHORT-NAME-FRAGMENT children, stored
 * in one typed list. ToXml rejects a null writer and lets m_ToXml write the start tag, each
 * non-null fragment and the end tag. FromXml rejects a null string, builds a scanner and lets
 * m_FromXml collect fragments until the next tag has another name. Each fragment's own content is
 * parsed by SHORT_NAME_FRAGMENT.m_FromXml; this code only matches names and consumes closing tags.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// object Declaration for IMPLEMENTATION-DATA-TYPE/SHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list for the fragments in document order. It is null after parsing an element
        /// with no fragment children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// SHORT-NAME-FRAGMENT Property one or more need single
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value;}
        }

        /// <summary>
        /// Serialize form object to xml
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            if (sbXml == null) throw new System.ArgumentNullException("sbXml");
            m_ToXml(sbXml, sTag);
            // CR LF is appended after the element written by m_ToXml.
            sbXml.Append((char)13,(char)10);
        }
        
        /// <summary>
        /// Serialize object to xml private worker
        /// </summary>
        
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 plus the tag length: 25 for "SHORT-NAME-FRAGMENTS" (20 chars), which
            // covers '<', the tag, '>' and CR LF.
            uint iLen = (uint)(5 + sTag.Length);//max 1st Tag
            sbXml.ExtendBy(iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>',(char)13,(char)10);

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped rather than written.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Initialize object with xml data
        /// </summary>
        public static IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            if (sXml == null) throw new System.ArgumentNullException("sXml");
            // The scanner expects "SHORT-NAME-FRAGMENTS" and is disposed after parsing; the out
            // flag is unused at top level.
            using (XmlScanner oScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return m_FromXml(oScanner, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Initialize object with xml data private worker
        /// </summary>
        
        internal static unsafe IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS m_FromXml(XmlScanner scanner, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS oRoot = new IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name is stepped over; otherwise m_FindGreater decides whether
            // content follows.
            if (scanner.cArr[scanner.iScan] == 62)
            {
                scanner.iScan++;
            }
            else
            {
                bScanEndTag = scanner.m_FindGreater();
            }
            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop, because every accepted child
                // has this same name; it is popped after the loop.
                scanner.iTagDepth++;
                scanner.sTagStack[scanner.iTagDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    scanner.m_OpenTag();
                    // 21 characters: '<' and the 19-character name at indices 0 to 19, plus index
                    // 20 for IsNameEnd.
                    scanner.EnsureAvail(21);
                    if (!(scanner.cArr[scanner.iScan] == (uint)'<' && scanner.cArr[scanner.iScan + 1] == (uint)'S' && scanner.cArr[scanner.iScan + 2] == (uint)'H' && scanner.cArr[scanner.iScan + 3] == (uint)'O' && scanner.cArr[scanner.iScan + 4] == (uint)'R' && scanner.cArr[scanner.iScan + 5] == (uint)'T' && scanner.cArr[scanner.iScan + 6] == (uint)'-' && scanner.cArr[scanner.iScan + 7] == (uint)'N' && scanner.cArr[scanner.iScan + 8] == (uint)'A' && scanner.cArr[scanner.iScan + 9] == (uint)'M' && scanner.cArr[scanner.iScan + 10] == (uint)'E' && scanner.cArr[scanner.iScan + 11] == (uint)'-' && scanner.cArr[scanner.iScan + 12] == (uint)'F' && scanner.cArr[scanner.iScan + 13] == (uint)'R' && scanner.cArr[scanner.iScan + 14] == (uint)'A' && scanner.cArr[scanner.iScan + 15] == (uint)'G' && scanner.cArr[scanner.iScan + 16] == (uint)'M' && scanner.cArr[scanner.iScan + 17] == (uint)'E' && scanner.cArr[scanner.iScan + 18] == (uint)'N' && scanner.cArr[scanner.iScan + 19] == (uint)'T' && scanner.IsNameEnd(20)))
                    {
                        // The first tag that is not a fragment ends the sequence. Zero matches
                        // leave the list null.
                        break;
                    }
                    scanner.iScan += 20;

                    if (oRoot.m_SHORT_NAME_FRAGMENT == null) { oRoot.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
                    bool bScanEnd;
                    oRoot.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.m_FromXml(scanner, out bScanEnd));
                    if (bScanEnd)
                    {
                        // 22 characters: "</" and the name at indices 0 to 20, plus the character
                        // after them.
                        scanner.EnsureAvail(22);
                        if (scanner.cArr[scanner.iScan] != '<' || scanner.cArr[scanner.iScan + 1] != '/' || scanner.cArr[scanner.iScan + 2] != 'S' || scanner.cArr[scanner.iScan + 3] != 'H' || scanner.cArr[scanner.iScan + 4] != 'O' || scanner.cArr[scanner.iScan + 5] != 'R' || scanner.cArr[scanner.iScan + 6] != 'T' || scanner.cArr[scanner.iScan + 7] != '-' || scanner.cArr[scanner.iScan + 8] != 'N' || scanner.cArr[scanner.iScan + 9] != 'A' || scanner.cArr[scanner.iScan + 10] != 'M' || scanner.cArr[scanner.iScan + 11] != 'E' || scanner.cArr[scanner.iScan + 12] != '-' || scanner.cArr[scanner.iScan + 13] != 'F' || scanner.cArr[scanner.iScan + 14] != 'R' || scanner.cArr[scanner.iScan + 15] != 'A' || scanner.cArr[scanner.iScan + 16] != 'G' || scanner.cArr[scanner.iScan + 17] != 'M' || scanner.cArr[scanner.iScan + 18] != 'E' || scanner.cArr[scanner.iScan + 19] != 'N' || scanner.cArr[scanner.iScan + 20] != 'T')
                        {
                            scanner.BadScanTag("SHORT-NAME-FRAGMENT");
                        }
                        scanner.iScan += 21;
                        // Steps over '>' directly, or lets FindTagEnd find the end of the closing
                        // tag.
                        if (scanner.cArr[scanner.iScan] == 62)
                        {
                            scanner.iScan++;
                        }
                        else
                        {
                            scanner.FindTagEnd();
                        }

                    }
                }
                if (oRoot.m_SHORT_NAME_FRAGMENT != null)
                {
                    oRoot.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                scanner.iTagDepth--;
                // Advances once more before returning, matching the empty path below.
                scanner.m_OpenTag();
            }
            else
            {
                scanner.m_OpenTag();
            }

            return oRoot;
        }
        

    }
}
