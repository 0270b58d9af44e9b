/*
 * Reads and writes a list of EXCLUSIVE_AREA children inside a wrapper element named by the caller.
 * Writing goes ToXml to ToXmlx, which opens the tag, lets each non-null item write itself, and
 * closes it. Reading goes FromXml to FromXmlx, which finishes the opening tag, then loops while
 * the next tag matches the child, hands each child to EXCLUSIVE_AREA.FromXmlx and checks its
 * closing tag. All of this advances one shared scanner index and tag stack, so the order of calls
 * follows the document.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_BEHAVIOR_EXCLUSIVE_AREAS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS
    {
        #region Variables
        /// <summary>
        /// Null until the first child is parsed or a caller assigns it; a null list writes an empty
        /// wrapper.
        /// </summary>
        protected List<EXCLUSIVE_AREA> m_EXCLUSIVE_AREA;
        #endregion

        #region Properties
        public List<EXCLUSIVE_AREA> EXCLUSIVE_AREA
        {
            get { return m_EXCLUSIVE_AREA; }
            set { m_EXCLUSIVE_AREA = value; }
        }
        #endregion

        #region ToXml
        /// <summary>
        /// Adds a CR LF after ToXmlx's output; nested writers call ToXmlx directly and skip it.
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
            // Four chars plus the name are written ('<', '>', CR, LF), and one extra is reserved;
            // "EXCLUSIVE-AREAS" as tag gives 20.
            sbXml.EnsureSpace((uint)rlen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            if (m_EXCLUSIVE_AREA != null)
            {
                // Skips null entries; each item is written under a fixed child tag.
                foreach (EXCLUSIVE_AREA item in m_EXCLUSIVE_AREA)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "EXCLUSIVE-AREA", "EXCLUSIVE-AREA");
                    }
                }
            }
            // tag close
            sbXml.Close(sTag);
        }
        #endregion

        #region FromXml
        public static BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // Disposes the scanner on return or exception; the end-tag flag is ignored.
            using (XmlParser xr = new XmlParser(sXml, "EXCLUSIVE-AREAS", false))
            {
                return FromXmlx(xr, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Starts inside the wrapper's opening tag; a false result from ScanForTagCloser means no
        /// children are read and an empty object is returned.
        /// </summary>
        internal static unsafe BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS FromXmlx(XmlParser xr, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS xa = new BSW_INTERNAL_BEHAVIOREXCLUSIVE_AREAS();

            bScanEndTag = true;
            // if tag closing. if so, skip tag close, else call ScanForTagCloss
            if ((xr.psDataEntry)[xr.ixDataEntry] == '>')
            {
                // An immediate '>' closes the opening tag; otherwise ScanForTagCloser moves past
                // what remains.
                xr.ixDataEntry++;
            }
            else
            {
                bScanEndTag = xr.ScanForTagCloser();
            }

            if (bScanEndTag)
            {
                // Pushes the child tag for the loop; popped after it ends.
                xr.ptrCurUCTag++;
                (xr.sUCTag)[xr.ptrCurUCTag] = "EXCLUSIVE-AREA";

                while (true)
                {
                    xr.SkipNewLinesAndSpaces();
                    // Keeps the next 16 chars loaded, covering the 15 chars matched and the final
                    // check.
                    xr.EnsureSpace(16);
                    // After '<' and 'E', chars 1 to 14 are compared as three 64-bit words and one
                    // 32-bit word, each minus a fixed constant, OR-ed to zero only on a full
                    // match; CompareCaseSensitive(15) does the last check.
                    if ((xr.psDataEntry[xr.ixDataEntry] == '<') &&
                        (xr.psDataEntry[xr.ixDataEntry + 1] == 'E') &&
                        (((*(long*)(xr.psDataEntry + xr.ixDataEntry + 1) - 0x004C004300580045L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 5) - 0x0056004900530055L) |
                          (*(long*)(xr.psDataEntry + xr.ixDataEntry + 9) - 0x00520041002D0045L) |
                          (long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry + 13) - 0x00410045u)) == 0L) &&
                        (xr.CompareCaseSensitive(15)))
                    {
                        // Moves past '<' and the 14 matched chars so the child parser starts
                        // inside its opening tag.
                        xr.ixDataEntry += 15;
                        // Lazy creation; no matching children leaves the field null.
                        if (xa.m_EXCLUSIVE_AREA == null)
                        {
                            xa.m_EXCLUSIVE_AREA = new List<EXCLUSIVE_AREA>();
                        }
                        xa.m_EXCLUSIVE_AREA.Add(ValreRex.ASLL.EXCLUSIVE_AREA.FromXmlx(xr, out bool xbScanEndTag));
                        // For a child with a separate closing tag, 16 chars are compared against
                        // fixed constants and a mismatch calls ThrowError.
                        if (xbScanEndTag)
                        {
                            xr.EnsureSpace(17);
                            if (((long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry) - 0x002F003Cu) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 2) - 0x004C004300580045L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 6) - 0x0056004900530055L) |
                                (*(long*)(xr.psDataEntry + xr.ixDataEntry + 10) - 0x00520041002D0045L) |
                                (long)(*(uint*)(xr.psDataEntry + xr.ixDataEntry + 14) - 0x00410045u)) != 0L)
                            {
                                xr.ThrowError("EXCLUSIVE-AREA");
                            }
                            // Skips those 16 chars, then a directly following '>' or, failing
                            // that, any leftovers via SkipPossibleTagLeftOvers.
                            xr.ixDataEntry += 16;
                            if (xr.psDataEntry[xr.ixDataEntry] == '>')
                            {
                                xr.ixDataEntry = xr.ixDataEntry + 1;
                            }
                            else
                            {
                                xr.SkipPossibleTagLeftOvers();
                            }
                        }
                        continue;
                    }
                    break;
                }

                // Drops unused capacity once no more children can be added.
                if (xa.m_EXCLUSIVE_AREA != null)
                {
                    xa.m_EXCLUSIVE_AREA.TrimExcess();
                }

                // Balances the push above and leaves the scanner at the next non-space char.
                xr.ptrCurUCTag--;
                xr.SkipNewLinesAndSpaces();
            }
            else
            {
                xr.SkipNewLinesAndSpaces();
            }
            return xa;
        }
        #endregion
    }
}
