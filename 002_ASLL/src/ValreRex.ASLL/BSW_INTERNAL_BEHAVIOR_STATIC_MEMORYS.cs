/*
 * Reads and writes a list of VARIABLE_DATA_PROTOTYPE children held inside a wrapper element whose
 * tag the caller gives. ToXmlx opens the tag, lets each non-null item write itself, then closes
 * the tag, and ToXml adds a trailing line break. FromXmlx finishes the wrapper's opening tag, then
 * repeatedly matches the child's opening tag, delegates to VARIABLE_DATA_PROTOTYPE.FromXmlx and
 * checks the child's closing tag. Every step moves one scanner whose index and tag stack are
 * shared with the nested parsers.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_STATIC_MEMORYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS
    {
        #region Variables
        /// <summary>
        /// Left null when no child is read; ToXmlx writes only the wrapper tags in that case.
        /// </summary>
        protected List<VARIABLE_DATA_PROTOTYPE> m_VARIABLE_DATA_PROTOTYPE;
        #endregion

        #region Properties
        public List<VARIABLE_DATA_PROTOTYPE> VARIABLE_DATA_PROTOTYPE
        {
            get { return m_VARIABLE_DATA_PROTOTYPE; }
            set { m_VARIABLE_DATA_PROTOTYPE = value; }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// Appends CR LF after the element; callers that nest it use ToXmlx and skip this break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            ToXmlx(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlx(XmlStreamWriter sbXml, string sTag)
        {
            // tag open
            int rlen = 2 + 2 + 1 + sTag.Length;
            // '<', name, '>' and CR LF need 4 plus the name length, and the reservation is one
            // more; a 14-char tag reserves 19.
            sbXml.EnsureSpace((uint)rlen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_VARIABLE_DATA_PROTOTYPE != null)
            {
                // Null items produce no output; the others use a fixed child tag name.
                foreach (VARIABLE_DATA_PROTOTYPE item in m_VARIABLE_DATA_PROTOTYPE)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "VARIABLE-DATA-PROTOTYPE", "VARIABLE-DATA-PROTOTYPE");
                    }
                }
            }
            // tag close
            sbXml.Close(sTag);
        }
        #endregion

        #region FromXml
        public static BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block frees the scanner even when parsing throws; the out flag is dropped.
            using (XmlParser xr = new XmlParser(sXml, "STATIC-MEMORYS", false))
            {
                return FromXmlx(xr, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the scanner inside the wrapper's opening tag. If ScanForTagCloser returns
        /// false, the element is treated as having no children and an empty object comes back with
        /// bScanEndTag false.
        /// </summary>
        internal static unsafe BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS FromXmlx(XmlParser xr, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS xa = new BSW_INTERNAL_BEHAVIORSTATIC_MEMORYS();

            bScanEndTag = true;
            // if tag closing. if so, skip tag close, else call ScanForTagCloss
            if ((xr.psDataEntry)[xr.ixDataEntry] == '>')
            {
                // A '>' at once ends the opening tag and is consumed; other content goes through
                // ScanForTagCloser.
                xr.ixDataEntry++;
            }
            else
            {
                bScanEndTag = xr.ScanForTagCloser();
            }

            if (bScanEndTag)
            {
                // The child tag is pushed here and popped after the loop; unbalanced pushes would
                // leave the stack off for every later element.
                xr.ptrCurUCTag++;
                (xr.sUCTag)[xr.ptrCurUCTag] = "VARIABLE-DATA-PROTOTYPE";

                while (true)
                {
                    xr.SkipNewLinesAndSpaces();
                    // Ensures 25 chars are loaded: the 23 chars after '<' are read, plus the check
                    // at offset 24.
                    xr.EnsureSpace(25);
                    // After '<' and 'V', chars 1 to 23 are checked as five 64-bit words, one
                    // 32-bit word and one 16-bit char compared to 'E'. Each difference is OR-ed
                    // in, so any mismatch makes the result nonzero and ends the loop before
                    // CompareCaseSensitive(24) runs.
                    if ((xr.psDataEntry[xr.ixDataEntry] == '<') &&
                        (xr.psDataEntry[xr.ixDataEntry + 1] == 'V') &&
                        (((*(long*)(xr.psDataEntry + xr.ixDataEntry + 1) - 0x0049005200410056L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 5) - 0x0045004C00420041L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 9) - 0x005400410044002DL) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 13) - 0x00520050002D0041L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 17) - 0x0054004F0054004FL) |
                          (long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry + 21) - 0x00500059u) |
                          (long)(uint)(*(ushort*)(xr.psDataEntry + xr.ixDataEntry + 23) - 'E')) == 0L) &&
                        (xr.CompareCaseSensitive(24)))
                    {
                        // Advances 24 chars, '<' plus 23, so the child parser starts inside its
                        // own opening tag.
                        xr.ixDataEntry += 24;
                        // First match creates the list; without matches the field stays null.
                        if (xa.m_VARIABLE_DATA_PROTOTYPE == null)
                        {
                            xa.m_VARIABLE_DATA_PROTOTYPE = new List<VARIABLE_DATA_PROTOTYPE>();
                        }
                        xa.m_VARIABLE_DATA_PROTOTYPE.Add(ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.FromXmlx(xr, out bool xbScanEndTag));
                        // The child's closing tag must follow when it had one; 25 chars are
                        // compared against fixed constants the same way, and a mismatch calls
                        // ThrowError.
                        if (xbScanEndTag)
                        {
                            xr.EnsureSpace(26);
                            if (((long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry) - 0x002F003Cu) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 2) - 0x0049005200410056L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 6) - 0x0045004C00420041L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 10) - 0x005400410044002DL) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 14) - 0x00520050002D0041L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 18) - 0x0054004F0054004FL) |
                                (long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry + 22) - 0x00500059u) |
                                (long)(uint)(*(ushort*)(xr.psDataEntry + xr.ixDataEntry + 24) - 'E')) != 0L)
                            {
                                xr.ThrowError("VARIABLE-DATA-PROTOTYPE");
                            }
                            // Passes the 25 checked chars; a '>' next is consumed, else
                            // SkipPossibleTagLeftOvers moves past what remains.
                            xr.ixDataEntry += 25;
                            if (xr.psDataEntry[xr.ixDataEntry] == '>')
                            {
                                xr.ixDataEntry = xr.ixDataEntry + 1;
                            }
                            else
                            {
                                xr.SkipPossibleTagLeftOvers();
                            }
                        }
                        // Tries the next sibling after skipping whitespace.
                        continue;
                    }
                    break;
                }

                if (xa.m_VARIABLE_DATA_PROTOTYPE != null)
                {
                    // Trims the backing array to the item count, e.g. nine items at capacity 16
                    // keep nine.
                    xa.m_VARIABLE_DATA_PROTOTYPE.TrimExcess();
                }

                // Undoes the push above and skips whitespace before returning to the parent
                // parser.
                xr.ptrCurUCTag--;
                xr.SkipNewLinesAndSpaces();
            }
            else
            {
                // The no-children path only skips whitespace.
                xr.SkipNewLinesAndSpaces();
            }
            return xa;
        }
        #endregion
    }
}
