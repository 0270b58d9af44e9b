/*
 * Writes and reads the VARIABLE-ACCESS-IREFS wrapper, whose body is a run of VARIABLE-ACCESS-IREF
 * children, each handled by VARIABLE_ACCESS_IN_ECU_INSTANCE_REF. It follows the same scheme as the
 * RTE-EVENT-IREFS wrapper: entry just after the name, lazy list creation, a loop that stops at the
 * first non-matching text, and the wrapper's end tag left to the caller.
 */
using XmlScanShort = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS
    {
        // Member Variables
        protected List<VARIABLE_ACCESS_IN_ECU_INSTANCE_REF> m_VARIABLE_ACCESS_IREF;

        // Properties
        public List<VARIABLE_ACCESS_IN_ECU_INSTANCE_REF> VARIABLE_ACCESS_IREF { get {return m_VARIABLE_ACCESS_IREF; } set { m_VARIABLE_ACCESS_IREF = value; } }

        // Methods

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml_Insert(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXml_Insert(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag alone: tag "VARIABLE-ACCESS-IREFS" (21 characters)
            // gives 26.
            int iCapacity = 5 + sTag.Length;
            sbXml.AddCapacity((uint)iCapacity);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_VARIABLE_ACCESS_IREF != null) {
                foreach (var val in m_VARIABLE_ACCESS_IREF)
                {
                    // Null entries are not written, so a list containing only nulls parses back as
                    // a null list.
                    if (val != null) { val.ToXml(sbXml, "VARIABLE-ACCESS-IREF", "VARIABLE-ACCESS-IN-ECU-INSTANCE-REF"); }
                }
            }
            sbXml.EndTag(sTag);
        }

        public static MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS FromXml(string sXml)
        {
            using (XmlScanShort Xml_sScan = new XmlScanShort(sXml, "VARIABLE-ACCESS-IREFS", false))
            {
                bool Xml_bScanEndTag;
                return FromXml_Insert(Xml_sScan, out Xml_bScanEndTag);
            }
        }
        
        internal unsafe static MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS FromXml_Insert(XmlScanShort s, out bool bScanEndTag)
        {
            MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS newObject = new MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS();
            
            // Anything other than an immediate '>' goes to EndOfStartTag, which returns whether a
            // body follows.
            if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; bScanEndTag = true; }
            else { bScanEndTag = s.EndOfStartTag(); }
            
            if (bScanEndTag) {
                
                // VARIABLE-ACCESS-IREF
                s.iTagLevel++; s.aTagStack[s.iTagLevel] = "VARIABLE-ACCESS-IREF";
                // Consumes matching children one after another and stops at the first text that is
                // not a child start tag.
                for (;;)
                {
                    
                    s.SkipWhitespace();
                    s.AllocNext(22);
                    // Matches '<' plus the 21-character child name using five overlapping-aligned
                    // long chunks, with AllocNext(22) called first.
                    if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'<' && *(ushort*)(s.pText + (s.iPos + 1u) * 2uL) == (ushort)'V' && (*(long*)(s.pText + (s.iPos + 1u) * 2uL) - 0x0049_0052_0041_0056L | *(long*)(s.pText + (s.iPos + 5u) * 2uL) - 0x0045_004C_0042_0041L | *(long*)(s.pText + (s.iPos + 9u) * 2uL) - 0x0043_0043_0041_002DL | *(long*)(s.pText + (s.iPos + 13u) * 2uL) - 0x002D_0053_0053_0045L | *(long*)(s.pText + (s.iPos + 17u) * 2uL) - 0x0046_0045_0052_0049L) == 0 && s.Xml_RoomForEndOfTag(21))
                    {
                        s.iPos += 21u;
                        // The list exists only once at least one child has been read.
                        if (newObject.m_VARIABLE_ACCESS_IREF == null) { newObject.m_VARIABLE_ACCESS_IREF = new List<VARIABLE_ACCESS_IN_ECU_INSTANCE_REF>(); }
                        bool Xml_b;
                        newObject.m_VARIABLE_ACCESS_IREF.Add(VARIABLE_ACCESS_IN_ECU_INSTANCE_REF.FromXml_Insert(s, out Xml_b));
                        // A true flag means the child has a closing tag; 23 characters are
                        // compared and 22 are skipped before the final '>' is checked.
                        if (Xml_b)
                        {
                            s.AllocNext(23);
                            if ((*(uint*)(s.pText + s.iPos * 2uL) - 0x002F_003Cu | *(long*)(s.pText + (s.iPos + 2u) * 2uL) - 0x0049_0052_0041_0056L | *(long*)(s.pText + (s.iPos + 6u) * 2uL) - 0x0045_004C_0042_0041L | *(long*)(s.pText + (s.iPos + 10u) * 2uL) - 0x0043_0043_0041_002DL | *(long*)(s.pText + (s.iPos + 14u) * 2uL) - 0x002D_0053_0053_0045L | *(long*)(s.pText + (s.iPos + 18u) * 2uL) - 0x0046_0045_0052_0049L) != 0) {
                                s.EndTagError("VARIABLE-ACCESS-IREF");
                            }
                            s.iPos += 22u;
                            if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; }
                            else { s.EndOfNode(); }
                        }
                        continue;
                    }
                    break;
                }
                // Releases unused list capacity after the last child.
                if (newObject.m_VARIABLE_ACCESS_IREF != null) { newObject.m_VARIABLE_ACCESS_IREF.TrimExcess(); }
                s.iTagLevel--;

                // Whitespace before the wrapper's own end tag is consumed here, so the caller's
                // compare starts at '<'.
                s.SkipWhitespace();
            }
            else{ s.SkipWhitespace(); }
            return newObject;
        }
    }
}
