/*
 * Serializes and parses an element whose content is a list of priority regeneration entries, all
 * of a single type. Writing lets each non-null entry write itself under its fixed tag. Reading
 * pushes that tag's name once on the scanner's m_sScannedTag, then repeatedly matches the start
 * tag, hands the shared scanner to the entry's ArmFromXml and checks the closing tag. It stops at
 * the first element that does not match.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS
    {
        /// <summary>
        /// Entries in document order; the list is null when none were parsed.
        /// </summary>
        protected List<ETHERNET_PRIORITY_REGENERATION> m_ETHERNET_PRIORITY_REGENERATION;

        public List<ETHERNET_PRIORITY_REGENERATION> ETHERNET_PRIORITY_REGENERATION
        {
            get { return m_ETHERNET_PRIORITY_REGENERATION; }
            set { m_ETHERNET_PRIORITY_REGENERATION = value; }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Wr(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        /// <param name="sbXml">Xml string to be updated.</param>
        /// <param name="sTag">xml Tag in which this elements to serialized</param>
        internal void Wr(ValreRex.Xml.Helper.XmlStreamWriter sbXml,
                           string sTag)
        {
            int iLen = 1 + 2 + 2 + sTag.Length;
            sbXml.IncreaseBuffer((uint)iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (this.m_ETHERNET_PRIORITY_REGENERATION != null)
            {
                foreach (ETHERNET_PRIORITY_REGENERATION child in this.m_ETHERNET_PRIORITY_REGENERATION)
                {
                    // Null entries are skipped, so a list with gaps still writes only real
                    // elements.
                    if (child == null)
                        continue;
                    child.ToXml(sbXml, @"ETHERNET-PRIORITY-REGENERATION", @"ETHERNET-PRIORITY-REGENERATION");
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONSFromXml
        /// </summary>
        public static ValreRex.ASLL.COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETHERNET-PRIORITY-REGENERATIONS", false))
                return ArmFromXml(scanner, out bool bScanEndTag);
        }

        /// <summary>
        /// Same contract as the other ArmFromXml methods: iCurPos starts after the start tag's
        /// name, and bScanEndTag reports whether a closing tag must follow.
        /// </summary>
        internal unsafe static ValreRex.ASLL.COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS ArmFromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            ValreRex.ASLL.COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS spl = new ValreRex.ASLL.COUPLING_PORT_DETAILSETHERNET_PRIORITY_REGENERATIONS();
            bScanEndTag = true;

            if (scanner.s[scanner.iCurPos] == 62 /*'>'*/)
                scanner.iCurPos++;
            else
                bScanEndTag = scanner.StartTag();

            // Empty element: return with the list still null.
            if (!bScanEndTag)
            {
                scanner.skip0xA0();
                return spl;
            }

            // With only one kind to match, the name is pushed once for the whole loop; the pop
            // after the loop restores iFilePos.
            scanner.iFilePos++;
            scanner.m_sScannedTag[scanner.iFilePos] = @"ETHERNET-PRIORITY-REGENERATION";

            while (true)
            {
                scanner.skip0xA0();
                scanner.TagSpace(32);
                // The first two positions are checked singly, then the wide chunk differences are
                // OR-ed together, so the test passes only when every chunk equals the expected
                // name.
                if (scanner.s[scanner.iCurPos] == 60 && scanner.s[scanner.iCurPos + 1] == 69 &&
               ((0x0045004800540045L - scanner.ui64[scanner.iCurPos + 1] | 0x00540045004E0052L - scanner.ui64[scanner.iCurPos + 5] |
                0x004900520050002DL - scanner.ui64[scanner.iCurPos + 9] | 0x005400490052004FL - scanner.ui64[scanner.iCurPos + 13] |
                0x00450052002D0059L - scanner.ui64[scanner.iCurPos + 17] | 0x0045004E00450047L - scanner.ui64[scanner.iCurPos + 21] |
                0x0049005400410052L - scanner.ui64[scanner.iCurPos + 25] |
                (0x004E004FL - scanner.ui32[scanner.iCurPos + 29])) == 0) &&
               scanner.SearchXmlNsPart(31))
                {
                    // 31 is the bracket plus the 30 characters of ETHERNET-PRIORITY-REGENERATION,
                    // which leaves the cursor where the entry's parser begins.
                    scanner.iCurPos += 31;
                    if (null == spl.m_ETHERNET_PRIORITY_REGENERATION)
                        spl.m_ETHERNET_PRIORITY_REGENERATION = new System.Collections.Generic.List<ValreRex.ASLL.ETHERNET_PRIORITY_REGENERATION>();
                    // Each matched entry is added before its closing tag is checked; the list is
                    // created lazily on the first match.
                    spl.m_ETHERNET_PRIORITY_REGENERATION.Add(ValreRex.ASLL.ETHERNET_PRIORITY_REGENERATION.ArmFromXml(scanner, out bool bScanEndTag1));
                    if (bScanEndTag1)
                    {
                        scanner.TagSpace(33);
                        // The closing tag is checked starting from the slash. On a mismatch EndTag
                        // gets the expected name, and either way the cursor moves 32, which is the
                        // bracket and slash plus the 30-character name.
                        if (((0x002F003CL - scanner.ui32[scanner.iCurPos]) | 0x0045004800540045L - scanner.ui64[scanner.iCurPos + 2] |
                            0x00540045004E0052L - scanner.ui64[scanner.iCurPos + 6] | 0x004900520050002DL - scanner.ui64[scanner.iCurPos + 10] |
                            0x005400490052004FL - scanner.ui64[scanner.iCurPos + 14] | 0x00450052002D0059L - scanner.ui64[scanner.iCurPos + 18] |
                            0x0045004E00450047L - scanner.ui64[scanner.iCurPos + 22] | 0x0049005400410052L - scanner.ui64[scanner.iCurPos + 26] |
                            (0x004E004FL - scanner.ui32[scanner.iCurPos + 30])) != 0)
                        {
                            scanner.EndTag(@"ETHERNET-PRIORITY-REGENERATION");
                        }
                        scanner.iCurPos += 32;
                        if (scanner.s[scanner.iCurPos] == 62 /*'>'*/)
                            scanner.iCurPos++;
                        else
                            scanner.EndTag();
                    }
                    // Looks for another entry; the first element that does not match ends the loop
                    // through the break below.
                    continue;
                }
                break;
            }

            --scanner.iFilePos;

            // TrimExcess drops spare capacity, and skip0xA0 runs before returning, as in the empty
            // case.
            if (spl.m_ETHERNET_PRIORITY_REGENERATION != null)
                spl.m_ETHERNET_PRIORITY_REGENERATION.TrimExcess();

            scanner.skip0xA0();
            return spl;
        }
    }
}
