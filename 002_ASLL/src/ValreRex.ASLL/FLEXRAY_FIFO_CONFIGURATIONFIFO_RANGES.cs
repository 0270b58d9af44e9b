/*
 * Serializes and parses a container element whose only content is a list of FLEXRAY-FIFO-RANGE
 * child elements. ToXmlImpl writes the opening tag, has each non-null list item write itself, and
 * closes the tag; ToXml adds a line end. FromXmlImpl reads children for as long as the next
 * element is FLEXRAY-FIFO-RANGE. Each child is parsed by FLEXRAY_FIFO_RANGE.FromXmlImpl on the
 * shared scanner, and this code then consumes the child's closing tag when that parser reports one
 * is pending. The container's own closing tag is not consumed here.
 */
using XmlScanAutomaton = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES;
#pragma warning disable

using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region class FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES
    public partial class FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES
    {
        #region member variables
        /// <summary>
        /// Child items in document order; the list stays null when parsing finds none, and null
        /// entries are skipped when writing.
        /// </summary>
        protected List<FLEXRAY_FIFO_RANGE> m_FLEXRAY_FIFO_RANGE;

        #endregion

        #region Properties

        public List<FLEXRAY_FIFO_RANGE> FLEXRAY_FIFO_RANGE
        {
            get { return m_FLEXRAY_FIFO_RANGE; }
            set { m_FLEXRAY_FIFO_RANGE = value; }
        }


        #endregion

        #region Serialisation

        #region FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES to XML

        /// <summary>
        /// Create a XML string of the FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES object
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlImpl(sbXml, sTag);
            sbXml.AddLineEnd();
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag only; the children are written after it.
            int sb_size = 5 + sTag.Length;               // "<TAG " and ">"

            sbXml.EnsureCapacity((uint)(sb_size));

            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // The opening tag has no attributes and is followed by a line break.
            sbXml.AddString(">\r\n");

            // Each child receives "FLEXRAY-FIFO-RANGE" as both its tag and its expected type.
            if (m_FLEXRAY_FIFO_RANGE != null) foreach (FLEXRAY_FIFO_RANGE x in m_FLEXRAY_FIFO_RANGE) if (x != null) x.ToXml(sbXml, "FLEXRAY-FIFO-RANGE", "FLEXRAY-FIFO-RANGE");

            sbXml.AddEndTag(sTag);
        }
        #endregion

        #region FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES from XML

        /// <summary>
        /// Create a new FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES object from a XML string
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>New FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES object</returns>
        public static FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES FromXml(string sXml)
        {
            using (XmlScanAutomaton x = new XmlScanAutomaton(sXml, "FIFO-RANGES", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(x, out bScanEndTag);
            }
        }

        internal static unsafe FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES FromXmlImpl(XmlScanAutomaton s, out bool bScanEndTag)
        {
            FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES p = new FLEXRAY_FIFO_CONFIGURATIONFIFO_RANGES();

            bScanEndTag = true;
            // A plain '>' means children follow; otherwise ScanTextRest's result decides whether
            // the child loop runs at all.
            if (*(s.pChar + s.u32ScanPos) == '>')
            {
                s.u32ScanPos++;
            }
            else
            {
                bScanEndTag = s.ScanTextRest();
            }
            if (bScanEndTag)
            {
                // Raising the object level and naming the expected child gives scanner errors
                // inside the loop their context; the level is lowered again after the loop.
                s.u32objectLevel++;
                s.sObjectNames[s.u32objectLevel] = "FLEXRAY-FIFO-RANGE";

                while (true)
                {
                    s.SkipSpaces();
                    // 20 characters covers '<', the 18-character child name and one character
                    // more.
                    s.EnsureCapacity(20);
                    // A child start is '<', a quick check of its first letter, then the name
                    // compared as packed values. A match skips 19 characters, which is '<' plus
                    // the name.
                    if (*(s.pChar + s.u32ScanPos) == '<' && *(s.pChar + s.u32ScanPos + 1) == 'F' &&
                        (*(long*)(s.pChar + s.u32ScanPos + 1) - 0x00580045004C0046L | *(long*)(s.pChar + s.u32ScanPos + 5) - 0x002D005900410052L | *(long*)(s.pChar + s.u32ScanPos + 9) - 0x004F004600490046L | *(long*)(s.pChar + s.u32ScanPos + 13) - 0x004E00410052002DL | (*(uint*)(s.pChar + s.u32ScanPos + 17) - 0x00450047u)) == 0 && s.EnsureSizeU32(19)
                       )
                    {
                        s.u32ScanPos += 19;
                        // The list is created on the first child only, so an empty container
                        // leaves it null.
                        if (p.m_FLEXRAY_FIFO_RANGE == null) p.m_FLEXRAY_FIFO_RANGE = new List<FLEXRAY_FIFO_RANGE>();
                        bool bScanEndTagrc;
                        p.m_FLEXRAY_FIFO_RANGE.Add(ValreRex.ASLL.FLEXRAY_FIFO_RANGE.FromXmlImpl(s, out bScanEndTagrc));
                        // When the child parser reports a pending end tag, this loop reads it:
                        // "</" plus the name, 20 characters.
                        if (bScanEndTagrc)
                        {
                            s.EnsureCapacity(21);
                            // If the packed compare finds a difference, the check is handed to
                            // VerifyEndTag with the expected name.
                            if (((*(uint*)(s.pChar + s.u32ScanPos) - 0x002F003Cu) | *(long*)(s.pChar + s.u32ScanPos + 2) - 0x00580045004C0046L | *(long*)(s.pChar + s.u32ScanPos + 6) - 0x002D005900410052L | *(long*)(s.pChar + s.u32ScanPos + 10) - 0x004F004600490046L | *(long*)(s.pChar + s.u32ScanPos + 14) - 0x004E00410052002DL | (*(uint*)(s.pChar + s.u32ScanPos + 18) - 0x00450047u)) != 0)
                            {
                                s.VerifyEndTag("FLEXRAY-FIFO-RANGE");
                            }
                            s.u32ScanPos += 20;
                            // After the name, a direct '>' is consumed; otherwise ScanTextRest
                            // reads the rest of the tag.
                            if (*(s.pChar + s.u32ScanPos) == '>')
                            {
                                s.u32ScanPos++;
                            }
                            else
                            {
                                s.ScanTextRest();
                            }
                        }
                    }
                    else
                    {
                        // Any other element or text ends the child list.
                        break;
                    }
                }
                // TrimExcess drops the spare list capacity left after the last Add.
                if (p.m_FLEXRAY_FIFO_RANGE != null) p.m_FLEXRAY_FIFO_RANGE.TrimExcess();
                s.u32objectLevel--;
                s.SkipSpaces();
            }
            else
            {
                // With no content, the list stays null and only trailing whitespace is skipped.
                s.SkipSpaces();
            }
            return p;
        }
        #endregion

        #endregion

    }
    #endregion
}
