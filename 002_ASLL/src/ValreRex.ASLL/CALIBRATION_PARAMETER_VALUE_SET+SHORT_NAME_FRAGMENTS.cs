/*
 * Holds a list of SHORT-NAME-FRAGMENT child elements and converts it to and from XML. ToXml and
 * FromXml are the public entry points; they call VToolbox.INSTANCE.require() and hand the work to
 * ToXmlInner and FromScanner, which enclosing elements call directly. The element has no
 * attributes of its own. ToXmlInner writes the bare start tag and each non-null list entry, and
 * FromScanner reads fragments one after another until the next element is not a fragment.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUE_SET_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Feature specific fragments are used to describe splitted 
    /// short names or special parameter naming conventions.
    /// </summary>
    public partial class CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// After parsing, this is null when no fragment was read, because FromScanner only creates
        /// the list when the first fragment appears.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Gets or sets the value of the short name fragment. 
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
        /// CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS XML serialization.
        /// </summary>
        /// <param name="sbXml"> XML output stringbuilder.</param>
        /// <param name="sTag"> Tag name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInner(sbXml, sTag);
            // A carriage return and line feed follow the end tag, so the caller's next output
            // starts on a new line.
            sbXml.AppendAscii((char)0x0D, (char)0x0A);
        }

        /// <summary>
        /// CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS XML serialization with known type. 
        /// </summary>
        /// <param name="sbXml"> XML output stringbuilder.</param>
        /// <param name="sTag"> Tag name.</param>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Only the start tag is reserved here; five characters beyond the tag name cover '<',
            // '>' and the line break written next.
            int nXmlCapacity = 5 + sTag.Length;
            sbXml.Reserve((uint)nXmlCapacity);
            sbXml.AppendAscii('<');
            sbXml.AppendAscii(sTag);
            sbXml.AppendAscii('>', '\r', '\n');
            // A null list writes only the start and end tag, and null entries inside the list are
            // skipped. Reading such output back yields a null list.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT w in m_SHORT_NAME_FRAGMENT)
                {
                    if (w != null)
                    {
                        w.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create and initialize CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS from an XML string.
        /// </summary>
        /// <param name="sXML">XML string for the CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS.</param>
        /// <returns>An initialized CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS object.</returns>
        public static CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when parsing finishes, and the bScanEndTag result is
			// discarded here.
			using(XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return FromScanner(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Initialize CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS from an XmlScanner object.
        /// </summary>
        /// <param name="sa">Source of information is an XmlScanner object at position after scanning the start tag.</param>
        /// <param name="bScanEndTag">true: Scan for the end tag.</param>
        /// <returns>An initialized CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS object.</returns>
        internal static unsafe CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS FromScanner(XmlScanner sa, out bool bScanEndTag)
        {
            CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS cpv = new CALIBRATION_PARAMETER_VALUE_SETSHORT_NAME_FRAGMENTS();
            // There is no attribute loop, so only a '>' at nPos is consumed directly. Any other
            // character goes to ScanEmptyElementEnd, whose result says whether fragments and an
            // end tag follow.
            bScanEndTag = true;
            if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>')
            {
                sa.nPos++;
            }
            else
            {
                bScanEndTag = sa.ScanEmptyElementEnd();
            }
            if (bScanEndTag)
            {
                // One sTags entry is pushed for the whole loop and popped by the nTag-- after it.
                sa.nTag++;
                sa.sTags[sa.nTag] = "SHORT-NAME-FRAGMENT";
                //zero or more repeats of SHORT-NAME-FRAGMENT
                while (true)
                {
                    sa.SkipWhiteSpace();
                    // Reserve(21) covers the 20 characters of "<SHORT-NAME-FRAGMENT" plus the
                    // character checked by NonNameChar(20).
                    sa.Reserve(21);
                    // A single-character test at nPos+1 comes first. Then the OR of differences
                    // over characters 1 to 19 (four longs, one uint, one ushort) is zero only when
                    // all of them match.
                    if (*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '<'
                        && *(ushort*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) == 'S'
                        && ((*(long*)((long)sa.pSS + (sa.nPos + 1) * sizeof(char)) - 0x0052004F00480053)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 5) * sizeof(char)) - 0x0041004E002D0054)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 9) * sizeof(char)) - 0x0046002D0045004D)
                            | (*(long*)((long)sa.pSS + (sa.nPos + 13) * sizeof(char)) - 0x004D004700410052)
                            | (*(uint*)((long)sa.pSS + (sa.nPos + 17) * sizeof(char)) - 0x004E0045u)
                            | (*(ushort*)((long)sa.pSS + (sa.nPos + 19) * sizeof(char)) - 0x0054u)) == 0
                        && sa.NonNameChar(20))
                    {
                        sa.nPos += 20;//Len of "<SHORT-NAME-FRAGMENT"
                        // The list is created lazily, so zero fragments leaves it null rather than
                        // empty.
                        if (cpv.m_SHORT_NAME_FRAGMENT == null)
                        {
                            cpv.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool __bScanEndTag;
                        // Fragments are appended in document order, and the child's out flag
                        // decides whether an end tag is matched.
                        cpv.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(sa, out __bScanEndTag));
                        if (__bScanEndTag)
                        {
                            // Reserve(22) covers the 21 characters of "</SHORT-NAME-FRAGMENT" plus
                            // the following character checked for '>'.
                            sa.Reserve(22);
                            if (((*(uint*)((long)sa.pSS + sa.nPos * sizeof(char)) - 0x002F003Cu)
                                | (*(long*)((long)sa.pSS + (sa.nPos + 2) * sizeof(char)) - 0x0052004F00480053)
                                | (*(long*)((long)sa.pSS + (sa.nPos + 6) * sizeof(char)) - 0x0041004E002D0054)
                                | (*(long*)((long)sa.pSS + (sa.nPos + 10) * sizeof(char)) - 0x0046002D0045004D)
                                | (*(long*)((long)sa.pSS + (sa.nPos + 14) * sizeof(char)) - 0x004D004700410052)
                                | (*(uint*)((long)sa.pSS + (sa.nPos + 18) * sizeof(char)) - 0x004E0045u)
                                | (*(ushort*)((long)sa.pSS + (sa.nPos + 20) * sizeof(char)) - 0x0054u)) != 0)
                            {
                                sa.NonMatchingEndTag("SHORT-NAME-FRAGMENT");
                            }
                            sa.nPos += 21;//Len of "</SHORT-NAME-FRAGMENT"
                            if(*(ushort*)((long)sa.pSS + sa.nPos * sizeof(char)) == '>'){sa.nPos++;}else{sa.ScanEndTagClose();}
                        }
                    }
                    else
                    {
                        // The first element that is not a fragment, or any text not starting with
                        // '<', ends the loop and is left at nPos.
                        break;
                    }
                }
                if (cpv.m_SHORT_NAME_FRAGMENT != null)
                {
                    // TrimExcess drops unused capacity; for example, three fragments in a list
                    // grown to capacity 4 leave it at capacity 3.
                    cpv.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                sa.nTag--;
                sa.SkipWhiteSpace();
            }
            else //$$empty value$$
            {
                // An empty element has no fragments, so the list stays null.
                sa.SkipWhiteSpace();
            }
            return cpv;
        }
    }
}
