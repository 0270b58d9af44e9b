/*
 * Reads and writes a list of EXCLUSIVE_AREA_NESTING_ORDER children inside a wrapper element whose
 * tag the caller names. ToXmlx writes the opening tag, has each non-null list item write itself,
 * then closes the tag, and ToXml wraps it with a trailing line break. FromXml builds a scanner
 * over a string and hands it to FromXmlx, which finishes the opening tag, collects children while
 * the next tag matches, and leaves the scanner just past them. The scanner's index and tag stack
 * are shared state that every nested FromXmlx call advances in document order.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS
    {
        #region Variables
        /// <summary>
        /// Stays null until a child is read or a caller sets it; ToXmlx then writes no children, so
        /// only the wrapper tags appear.
        /// </summary>
        protected List<EXCLUSIVE_AREA_NESTING_ORDER> m_EXCLUSIVE_AREA_NESTING_ORDER;
        #endregion

        #region Properties
        public List<EXCLUSIVE_AREA_NESTING_ORDER> EXCLUSIVE_AREA_NESTING_ORDER
        {
            get { return m_EXCLUSIVE_AREA_NESTING_ORDER; }
            set { m_EXCLUSIVE_AREA_NESTING_ORDER = value; }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// Public write entry that adds a CR LF after whatever ToXmlx produced, so nested ToXmlx
        /// calls do not get this extra break.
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
            // The opening tag needs '<', the name, '>' and CR LF, which is 4 plus the name length,
            // and the reservation adds one more; a 28-char tag reserves 33.
            sbXml.EnsureSpace((uint)rlen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_EXCLUSIVE_AREA_NESTING_ORDER != null)
            {
                // Null entries are skipped, and each remaining item writes its own element under a
                // fixed child tag name.
                foreach (EXCLUSIVE_AREA_NESTING_ORDER item in m_EXCLUSIVE_AREA_NESTING_ORDER)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER", "EXCLUSIVE-AREA-NESTING-ORDER");
                    }
                }
            }
            // tag close
            sbXml.Close(sTag);
        }
        #endregion

        #region FromXml
        public static BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing returns or throws; the end-tag flag from
            // FromXmlx is not used here.
            using (XmlParser xr = new XmlParser(sXml, "EXCLUSIVE-AREA-NESTING-ORDERS", false))
            {
                return FromXmlx(xr, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner inside the wrapper's opening tag, just past its name. When
        /// ScanForTagCloser returns false, bScanEndTag is false, no children are read and an empty
        /// object is returned.
        /// </summary>
        internal static unsafe BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS FromXmlx(XmlParser xr, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS xa = new BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREA_NESTING_ORDERS();

            bScanEndTag = true;
            // if tag closing. if so, skip tag close, else call ScanForTagCloss
            if ((xr.psDataEntry)[xr.ixDataEntry] == '>')
            {
                // A '>' right here ends the opening tag, so it is stepped over; anything else is
                // left to ScanForTagCloser.
                xr.ixDataEntry++;
            }
            else
            {
                bScanEndTag = xr.ScanForTagCloser();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child tag onto the scanner's tag stack; the matching pop
                // follows the loop, and the two must stay paired.
                xr.ptrCurUCTag++;
                (xr.sUCTag)[xr.ptrCurUCTag] = "EXCLUSIVE-AREA-NESTING-ORDER";

                while (true)
                {
                    xr.SkipNewLinesAndSpaces();
                    // Reserves input so the reads below, which reach 28 chars past '<' plus the
                    // final check, stay inside loaded data.
                    xr.EnsureSpace(30);
                    // Tests for a child tag: '<' and a leading 'E', then the next chars read four
                    // at a time as 64-bit words minus fixed constants, OR-ed so the sum is zero
                    // only when every word matches, then CompareCaseSensitive at offset 29. Any
                    // other tag ends the loop.
                    if ((xr.psDataEntry[xr.ixDataEntry] == '<') &&
                        (xr.psDataEntry[xr.ixDataEntry + 1] == 'E') &&
                        (((*(long*)(xr.psDataEntry + xr.ixDataEntry + 1) - 0x004C004300580045L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 5) - 0x0056004900530055L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 9) - 0x00520041002D0045L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 13) - 0x004E002D00410045L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 17) - 0x0049005400530045L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 21) - 0x004F002D0047004EL) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 25) - 0x0052004500440052L)) == 0L) &&
                        (xr.CompareCaseSensitive(29)))
                    {
                        // Steps over '<' and the 28 matched chars, leaving the child's FromXmlx
                        // inside its own opening tag, where it expects to start.
                        xr.ixDataEntry += 29;
                        // Created lazily, so input without matching children leaves the field null
                        // rather than an empty list.
                        if (xa.m_EXCLUSIVE_AREA_NESTING_ORDER == null)
                        {
                            xa.m_EXCLUSIVE_AREA_NESTING_ORDER = new List<EXCLUSIVE_AREA_NESTING_ORDER>();
                        }
                        xa.m_EXCLUSIVE_AREA_NESTING_ORDER.Add(ValreRex.ASLL.EXCLUSIVE_AREA_NESTING_ORDER.FromXmlx(xr, out bool xbScanEndTag));
                        // When the child had a separate closing tag, the next 30 chars are
                        // compared against fixed constants in the same way, and any difference
                        // goes to ThrowError.
                        if (xbScanEndTag)
                        {
                            xr.EnsureSpace(31);
                            if (((long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry) - 0x002F003Cu) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 2) - 0x004C004300580045L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 6) - 0x0056004900530055L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 10) - 0x00520041002D0045L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 14) - 0x004E002D00410045L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 18) - 0x0049005400530045L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 22) - 0x004F002D0047004EL) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 26) - 0x0052004500440052L)) != 0L)
                            {
                                xr.ThrowError("EXCLUSIVE-AREA-NESTING-ORDER");
                            }
                            // Steps over the 30 compared chars; a '>' right after is consumed,
                            // otherwise SkipPossibleTagLeftOvers handles what remains.
                            xr.ixDataEntry += 30;
                            if (xr.psDataEntry[xr.ixDataEntry] == '>')
                            {
                                xr.ixDataEntry = xr.ixDataEntry + 1;
                            }
                            else
                            {
                                xr.SkipPossibleTagLeftOvers();
                            }
                        }
                        // Goes on to the next sibling; whitespace is skipped at the top of each
                        // pass.
                        continue;
                    }
                    break;
                }

                // Cuts capacity to the count read; five items in a list that grew to capacity 8
                // keep five slots.
                if (xa.m_EXCLUSIVE_AREA_NESTING_ORDER != null)
                {
                    xa.m_EXCLUSIVE_AREA_NESTING_ORDER.TrimExcess();
                }

                // Pops the child tag pushed above and skips whitespace so the caller's next test
                // starts at a tag.
                xr.ptrCurUCTag--;
                xr.SkipNewLinesAndSpaces();
            }
            else
            {
                // No children and no tag-stack change on this path, only whitespace skipping.
                xr.SkipNewLinesAndSpaces();
            }
            return xa;
        }
        #endregion
    }
}
