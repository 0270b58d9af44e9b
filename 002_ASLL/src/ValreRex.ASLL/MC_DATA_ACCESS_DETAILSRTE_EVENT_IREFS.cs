/*
 * Writes and reads the RTE-EVENT-IREFS wrapper, which has no attributes and whose body is a run of
 * RTE-EVENT-IREF children, each handled by RTE_EVENT_IN_ECU_INSTANCE_REF. The parser is entered
 * just after the wrapper's name, where MC_DATA_ACCESS_DETAILS.FromXml_Insert leaves the cursor. It
 * returns past the whitespace after the last child, and the caller matches the wrapper's end tag
 * when bScanEndTag is true.
 */
using XmlScanShort = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS
    {
        // Member Variables
        protected List<RTE_EVENT_IN_ECU_INSTANCE_REF> m_RTE_EVENT_IREF;

        // Properties
        public List<RTE_EVENT_IN_ECU_INSTANCE_REF> RTE_EVENT_IREF { get {return m_RTE_EVENT_IREF; } set { m_RTE_EVENT_IREF = value; } }

        // Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_Insert(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXml_Insert(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the wrapper's start tag only: tag "RTE-EVENT-IREFS" (15
            // characters) gives 20.
            int iCapacity = 5 + sTag.Length;
            sbXml.AddCapacity((uint)iCapacity);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_RTE_EVENT_IREF != null) {
                foreach (var val in m_RTE_EVENT_IREF)
                {
                    // Null entries are skipped. A list that is empty or holds only nulls writes an
                    // empty wrapper, and that wrapper parses back with a null list.
                    if (val != null) { val.ToXml(sbXml, "RTE-EVENT-IREF", "RTE-EVENT-IN-ECU-INSTANCE-REF"); }
                }
            }
            sbXml.EndTag(sTag);
        }

        public static MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS FromXml(string sXml)
        {
            using (XmlScanShort Xml_sScan = new XmlScanShort(sXml, "RTE-EVENT-IREFS", false))
            {
                bool Xml_bScanEndTag;
                return FromXml_Insert(Xml_sScan, out Xml_bScanEndTag);
            }
        }
        
        internal unsafe static MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS FromXml_Insert(XmlScanShort s, out bool bScanEndTag)
        {
            MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS newObject = new MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS();
            
            // There is no attribute loop: anything other than '>' goes to EndOfStartTag, which
            // returns whether a body follows.
            if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; bScanEndTag = true; }
            else { bScanEndTag = s.EndOfStartTag(); }
            
            if (bScanEndTag) {
                
                // RTE-EVENT-IREF
                s.iTagLevel++; s.aTagStack[s.iTagLevel] = "RTE-EVENT-IREF";
                // Repeats while the next non-whitespace text is a matching child start tag. The
                // first other text, normally the wrapper's end tag, is left for the caller.
                for (;;)
                {
                    
                    s.SkipWhitespace();
                    s.AllocNext(16);
                    // Compares '<' plus the child name, 15 characters, in OR'ed chunks, then
                    // requires Xml_RoomForEndOfTag(15).
                    if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'<' && *(ushort*)(s.pText + (s.iPos + 1u) * 2uL) == (ushort)'R' && (*(long*)(s.pText + (s.iPos + 1u) * 2uL) - 0x002D_0045_0054_0052L | *(long*)(s.pText + (s.iPos + 5u) * 2uL) - 0x004E_0045_0056_0045L | *(long*)(s.pText + (s.iPos + 9u) * 2uL) - 0x0052_0049_002D_0054L | *(uint*)(s.pText + (s.iPos + 13u) * 2uL) - 0x0046_0045u) == 0 && s.Xml_RoomForEndOfTag(15))
                    {
                        s.iPos += 15u;
                        // The list is created on the first match, so a body without children
                        // leaves the field null.
                        if (newObject.m_RTE_EVENT_IREF == null) { newObject.m_RTE_EVENT_IREF = new List<RTE_EVENT_IN_ECU_INSTANCE_REF>(); }
                        bool Xml_b;
                        newObject.m_RTE_EVENT_IREF.Add(RTE_EVENT_IN_ECU_INSTANCE_REF.FromXml_Insert(s, out Xml_b));
                        // The child's closing tag is 16 characters long, and a mismatch reports
                        // EndTagError with the child name.
                        if (Xml_b)
                        {
                            s.AllocNext(17);
                            if ((*(uint*)(s.pText + s.iPos * 2uL) - 0x002F_003Cu | *(long*)(s.pText + (s.iPos + 2u) * 2uL) - 0x002D_0045_0054_0052L | *(long*)(s.pText + (s.iPos + 6u) * 2uL) - 0x004E_0045_0056_0045L | *(long*)(s.pText + (s.iPos + 10u) * 2uL) - 0x0052_0049_002D_0054L | *(uint*)(s.pText + (s.iPos + 14u) * 2uL) - 0x0046_0045u) != 0) {
                                s.EndTagError("RTE-EVENT-IREF");
                            }
                            s.iPos += 16u;
                            if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; }
                            else { s.EndOfNode(); }
                        }
                        continue;
                    }
                    break;
                }
                // Shrinks the list's capacity to its count once no more children match.
                if (newObject.m_RTE_EVENT_IREF != null) { newObject.m_RTE_EVENT_IREF.TrimExcess(); }
                s.iTagLevel--;

                s.SkipWhitespace();
            }
            else{ s.SkipWhitespace(); }
            return newObject;
        }
    }
}
