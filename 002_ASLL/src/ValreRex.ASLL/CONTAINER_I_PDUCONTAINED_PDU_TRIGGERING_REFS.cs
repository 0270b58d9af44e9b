/*
 * Holds a list of contained PDU triggering reference entries and converts it to and from XML text.
 * Writing goes from ToXml to ToXmlNR, which emits the wrapper element and hands each non-null
 * entry to the entry's own writer. Reading goes from FromXml to FromXmlNR, which consumes child
 * elements from the scanner's buffer after the wrapper's start tag, calls the entry reader for
 * each one that matches, and checks each child's closing tag. FromXmlNR pushes a level onto the
 * scanner's depth and end-tag table for its child loop and pops it before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS 
    {
        /// <summary>
        /// Stays null until a child is read or the property is set; a null list writes an empty
        /// wrapper element.
        /// </summary>
        protected List<CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF> m_CONTAINED_PDU_TRIGGERING_REF;

        public List<CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF> CONTAINED_PDU_TRIGGERING_REF
        {
            get
            {
                return m_CONTAINED_PDU_TRIGGERING_REF;
            }
            set
            {
                m_CONTAINED_PDU_TRIGGERING_REF = value;
            }
        }


        /// <summary>
        /// ToXmlNR does not write a line break after the closing tag; this method adds one.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();

            ToXmlNR(sbXml, sTag);

            sbXml.Append('\r', '\n');
        }

        internal void ToXmlNR(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // Reserves room for '<', the tag, '>' and the line break; each child reserves its
                // own space when it is written.
                int __iCapacity = 5 + sTag.Length;

                sbXml.Guarantee((uint)__iCapacity);
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');

                // A null list and null entries are both skipped, so the output can be just the
                // opening and closing tags.
                if (m_CONTAINED_PDU_TRIGGERING_REF != null)
                {
                    foreach (CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF item in m_CONTAINED_PDU_TRIGGERING_REF)
                    {
                        // The sType passed here equals the type name the entry writer compares
                        // against, so the entry writer leaves out the xsi:type attribute.
                        if (item != null)
                            item.ToXml(sbXml, "CONTAINED-PDU-TRIGGERING-REF", "CONTAINER-I-PDUCONTAINED-PDU-TRIGGERING-REFSCONTAINED-PDU-TRIGGERING-REF");
                    }
                }
                sbXml.AppendEndTag(sTag);
            }
        }

        public static CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS FromXml(string sXml)
        {
            Guard.Check();

            unsafe
            {
                // The scanner is built for the wrapper tag name and disposed when the read ends;
                // the end-tag flag is not needed at top level.
                using (XmlScanner scanner = new XmlScanner(sXml, "CONTAINED-PDU-TRIGGERING-REFS", false))
                {
                    return FromXmlNR(scanner, out bool __iDummy);
                }
            }
        }
        #region Nested structure reader method

        /// <summary>
        /// Expects the scanner just past the start tag's name. The returned object's list stays
        /// null when no child matches. bScanEndTag tells the caller whether it still has to match
        /// this element's closing tag.
        /// </summary>
        internal static unsafe CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS FromXmlNR(XmlScanner s, out bool bScanEndTag)
        {
            CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS __ret = new CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFS();

            bScanEndTag = true;

            // A '>' here means the start tag ends and content follows; otherwise ScanPastEndTag
            // decides, and a false result skips the child loop.
            if (s.m_pBuffer[s.m_iOffset] == '>')
                ++s.m_iOffset;
            else
                bScanEndTag = s.ScanPastEndTag();

            if (bScanEndTag)
            {
                // Records the expected child end tag at the new depth; the matching decrement
                // after the loop restores the depth for the caller.
                ++s.m_uiDepth;
                s.m_saEndTags[s.m_uiDepth] = "CONTAINED-PDU-TRIGGERING-REF";

                for (; ; )
                {
                    s.SkipWS();
                    s.Guarantee(30);

                    // A child must start with '<', pass the single-character test, pass every
                    // fixed 8-byte comparison, and be accepted by TryScanEndTag(29). The first
                    // failure ends the loop and leaves the remaining input to the caller.
                    if (s.m_pBuffer[s.m_iOffset] != '<' || s.m_pBuffer[s.m_iOffset + 1] != 'C' || *(long*)&s.m_pBuffer[s.m_iOffset + 1] != 23644233056321603 || *(long*)&s.m_pBuffer[s.m_iOffset + 5] != 19422108405268545 || *(long*)&s.m_pBuffer[s.m_iOffset + 9] != 19140642016657476 || *(long*)&s.m_pBuffer[s.m_iOffset + 13] != 23081308870475861 || *(long*)&s.m_pBuffer[s.m_iOffset + 17] != 19422078340366409 || *(long*)&s.m_pBuffer[s.m_iOffset + 21] != 19985058358689874 || *(long*)&s.m_pBuffer[s.m_iOffset + 25] != 19703544727863341 || !s.TryScanEndTag(29))
                        break;

                    // Moves past the matched start-tag name so the entry reader starts at its
                    // attributes.
                    s.m_iOffset += 29;

                    // The list is created only when the first child arrives.
                    if (__ret.m_CONTAINED_PDU_TRIGGERING_REF == null)
                        __ret.m_CONTAINED_PDU_TRIGGERING_REF = new List<CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF>();
                    __ret.m_CONTAINED_PDU_TRIGGERING_REF.Add(CONTAINER_I_PDUCONTAINED_PDU_TRIGGERING_REFSCONTAINED_PDU_TRIGGERING_REF.FromXmlNR(s, out bool __iDummy_0));

                    // A true flag means the child opened content, so its closing tag has to be
                    // matched here; a mismatch goes to ErrorUnrecognizedXmlTag.
                    if (__iDummy_0)
                    {
                        s.Guarantee(31);

                        if (*(int*)&s.m_pBuffer[s.m_iOffset] != 3080252 || *(long*)&s.m_pBuffer[s.m_iOffset + 2] != 23644233056321603 || *(long*)&s.m_pBuffer[s.m_iOffset + 6] != 19422108405268545 || *(long*)&s.m_pBuffer[s.m_iOffset + 10] != 19140642016657476 || *(long*)&s.m_pBuffer[s.m_iOffset + 14] != 23081308870475861 || *(long*)&s.m_pBuffer[s.m_iOffset + 18] != 19422078340366409 || *(long*)&s.m_pBuffer[s.m_iOffset + 22] != 19985058358689874 || *(long*)&s.m_pBuffer[s.m_iOffset + 26] != 19703544727863341)
                            s.ErrorUnrecognizedXmlTag("CONTAINED-PDU-TRIGGERING-REF");

                        // After the closing name, a '>' is consumed directly; anything else is
                        // handled by SkipPastEndTag.
                        s.m_iOffset += 30;

                        if (s.m_pBuffer[s.m_iOffset] == '>')
                            ++s.m_iOffset;
                        else
                            s.SkipPastEndTag();
                    }
                }

                // Drops the spare capacity left over from list growth during Add.
                if (__ret.m_CONTAINED_PDU_TRIGGERING_REF != null)
                    __ret.m_CONTAINED_PDU_TRIGGERING_REF.TrimExcess();

                --s.m_uiDepth;

                s.SkipWS();
            }
            else
                s.SkipWS();

            return __ret;
        }
        #endregion
    }
}
