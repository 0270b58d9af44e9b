/*
 * Holds a list of reference elements and converts it to and from XML text. Writing opens an
 * element with the caller's tag name, hands each non-null list entry to the reference type's own
 * ToXml with a fixed child tag and type name, and then closes the element. Reading takes a shared
 * XmlStreamScanner that sits just after the container's tag name. It finishes the start tag, then
 * loops: it matches a child start tag, lets the child's FromXml parse the attributes and content,
 * and consumes the child's end tag, stopping at the first markup that is not a child start tag.
 * The scanner's position, recursion depth and tag stack are state shared with the child parser, so
 * each step starts exactly where the previous one stopped.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The list stays null until FromXml meets the first child element, so a container with no
    /// children reads back as a null list rather than an empty one.
    /// </summary>
    public class FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS
    {
        /// <summary>
        /// Backing list for the child references; it may hold null entries, which ToXml1 skips.
        /// </summary>
        protected List<FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF> m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF;

        public List<FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF> POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF
        {
            get { return m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF; }
            set { m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF = value; }
        }

        /// <summary>
        /// Public write entry: logs the call, writes the element, then adds CRLF after the closing
        /// tag so the next sibling starts on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Log.LogTimesUsed();
            ToXml1(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Reserves TAG_SIZE plus the tag length before appending; for the 43-character tag
        /// "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS" that requests 48.
        /// </summary>
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
            const int TAG_SIZE = 5;
            int iNeededCapacity = TAG_SIZE + sTag.Length;
            sbXml.EnsureCapacity((uint)iNeededCapacity);
            sbXml.Append("<").Append(sTag);
            sbXml.Append(">\r\n");
            // A null list writes only the open and close tags with a line break between them;
            // every child written through ToXml ends with its own CRLF.
            if (m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF != null)
                foreach (FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF in POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF)
                    if (oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF != null)
                        oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.ToXml(sbXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF", "FM-FEATURE-MAP-ELEMENTPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REFSPOST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
            sbXml.Append("</").Append(sTag).Append('>');
        }

        /// <summary>
        /// Parses a standalone document whose root is this container; the end-tag flag is discarded
        /// because nothing encloses the root, and the using block disposes the scanner.
        /// </summary>
        public static FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS FromXml(string sXml)
        {
            Log.LogTimesUsed();
            using (XmlStreamScanner s = new XmlStreamScanner(sXml, "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REFS", false))
            {
                bool bUnusedOut;
                return FromXml(s, out bUnusedOut);
            }
        }

        /// <summary>
        /// Precondition: the scanner sits right after the container's tag name. A '&gt;' there
        /// means content follows. Otherwise ScanToEndOfTagNoAttributes decides, and a false result
        /// skips the child loop and returns an empty container. The same flag goes back out so the
        /// caller knows whether it still has to consume this element's end tag.
        /// </summary>
        internal unsafe static FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS FromXml(XmlStreamScanner s, out bool bScanEndTag)
        {
            FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS = new FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS();
            bScanEndTag = true;
            if (s.m_pcInput[s.m_iScannerPosition] == 62 /* '>' */)
                ++s.m_iScannerPosition;				// found end of tag
            else
            {
                bScanEndTag = s.ScanToEndOfTagNoAttributes();
            }
            if (bScanEndTag)
            {
                ++(s.m_iRecursionDepth);
                s.m_asRecursionTagStack[s.m_iRecursionDepth] = "POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF";
                while (true)  // ELEMENT LOOP
                {
                    s.SkipWhiteSpace();
                    // Reserves 44 characters because the match below reads from the current
                    // position through offset 43.
                    s.EnsureBufferReserve(44);
                    // Checks '<' and the first letter cheaply. It then compares characters 1 to 42
                    // in blocks of four UTF-16 characters (one long each) plus a final pair (one
                    // uint), subtracting the expected constants and OR-ing the differences, so any
                    // mismatch makes the result nonzero. IsEndOfTagName(43) rejects longer names
                    // that merely start with the same text. Any other markup, such as the
                    // container's end tag, ends the loop with the position left on that '<'.
                    if (s.m_pcInput[s.m_iScannerPosition] != 60 /*'<'*/ || s.m_pcInput[s.m_iScannerPosition + 1] != 80 /* 'P' */ ||
                        (*(long*)(s.m_pcInput + s.m_iScannerPosition + 1) - 0x00540053004F0050L |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 5) - 0x004900550042002DL |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 9) - 0x0056002D0044004CL |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 13) - 0x0041004900520041L |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 17) - 0x0043002D0054004EL |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 21) - 0x0045005400490052L |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 25) - 0x004E004F00490052L |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 29) - 0x004C00410056002DL |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 33) - 0x0053002D00450055L |
                         *(long*)(s.m_pcInput + s.m_iScannerPosition + 37) - 0x0052002D00540045L |
                         (long)(*(uint*)(s.m_pcInput + s.m_iScannerPosition + 41) - 0x00460045u)) != 0 ||
                        !s.IsEndOfTagName(43))
                        break;
                    // Leaves the scanner on the child's attributes or its '>', which is where the
                    // child's FromXml expects to begin.
                    s.m_iScannerPosition += 43;					// <POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF
                    if (oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF == null)
                        oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF = new List<FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF>();
                    bool bScanTrailingTag;
                    // The child reports through bScanTrailingTag whether it still has an end tag
                    // to consume; if not, there is nothing more to match for this child.
                    oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.Add(FM_FEATURE_MAP_ELEMENTPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFSPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.FromXml(s, out bScanTrailingTag));
                    if (bScanTrailingTag)
                    {
                        // Reserves 45 characters: 44 for "</" plus the name, and one for the '>'
                        // check after it.
                        s.EnsureBufferReserve(45);
                        // Same block-subtraction test as the start tag, but for "</" plus the
                        // name. On a mismatch, ScanEndTag receives the expected name and handles
                        // the input.
                        if (((long)(*(uint*)(s.m_pcInput + s.m_iScannerPosition) - 0x002F003Cu) |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 2) - 0x00540053004F0050L |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 6) - 0x004900550042002DL |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 10) - 0x0056002D0044004CL |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 14) - 0x0041004900520041L |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 18) - 0x0043002D0054004EL |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 22) - 0x0045005400490052L |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 26) - 0x004E004F00490052L |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 30) - 0x004C00410056002DL |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 34) - 0x0053002D00450055L |
                             *(long*)(s.m_pcInput + s.m_iScannerPosition + 38) - 0x0052002D00540045L |
                             (long)(*(uint*)(s.m_pcInput + s.m_iScannerPosition + 42) - 0x00460045u)) != 0)
                            s.ScanEndTag("POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF");
                        s.m_iScannerPosition += 44;				// </POST-BUILD-VARIANT-CRITERION-VALUE-SET-REF
                        // A '>' immediately after the name is consumed directly; otherwise the
                        // scanner's ScanEndOfStartTag helper finishes the tag.
                        if (s.m_pcInput[s.m_iScannerPosition] == 62 /* '>' */)
                            ++s.m_iScannerPosition;				// found end of tag
                        else
                            s.ScanEndOfStartTag();
                    }
                }
                // Shrinks the list's capacity to its final count once no more children can be
                // added.
                if (oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF != null)
                    oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS.m_POST_BUILD_VARIANT_CRITERION_VALUE_SET_REF.TrimExcess();
                --s.m_iRecursionDepth;
                // Skips trailing whitespace so the caller's next match starts on markup.
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            return oElementPOST_BUILD_VARIANT_CRITERION_VALUE_SET_REFS;
        }
    }
}
