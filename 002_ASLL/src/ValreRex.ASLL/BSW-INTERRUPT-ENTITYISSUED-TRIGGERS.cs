using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITYISSUED_TRIGGERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    // <BSW-INTERRUPT-ENTITYISSUED-TRIGGERS></BSW-INTERRUPT-ENTITYISSUED-TRIGGERS>
    /// <summary>
    /// Derived from BSW-MODULE-ENTRY-TRIGGER-P-PORTS
    ///  <xsd:complexType name="BSW-MODULE-ENTRY-TRIGGER-P-PORTS">
    ///    <xsd:annotation>
    ///      <xsd:documentation xml:lang="en">Configuration of the interface to the OS for the function call invocation and event association.</xsd:documentation>
    ///    </xsd:annotation>
    ///    <xsd:sequence>
    ///      <xsd:element name="TRIGGER-REF-CONDITIONAL" minOccurs="0" maxOccurs="unbounded">
    ///        <xsd:complexType>
    ///          <xsd:sequence>
    ///            <xsd:element name="TRIGGER-REF" type="AR:TRIGGER-IREF" minOccurs="0">
    ///              <xsd:annotation>
    ///                <xsd:documentation xml:lang="en">Reference to the force or forward to the same function call this function must be mapped to. (one call to initialize all ports of all instances of a compontent type).</xsd:documentation>
    ///              </xsd:annotation>
    ///            </xsd:element>
    ///          </xsd:sequence>
    ///          <xsd:attribute name="INDEX" type="AR:String" use="optional"/>
    ///        </xsd:complexType>
    ///      </xsd:element>
    ///    </xsd:sequence>
    ///  </xsd:complexType>
    /// </summary>
    public partial class BSW_INTERRUPT_ENTITYISSUED_TRIGGERS
    {
        protected List<TRIGGER_REF_CONDITIONAL> m_TRIGGER_REF_CONDITIONAL;
        public List<TRIGGER_REF_CONDITIONAL> TRIGGER_REF_CONDITIONAL { get { return m_TRIGGER_REF_CONDITIONAL; } set { m_TRIGGER_REF_CONDITIONAL = value; } }


        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            StaGuard.processSTA();
            ToXmlInternal(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {

            // Calculate total string size and reserve that size in the StringBuilder:
            int l = 5 + sTag.Length;
            sbXml.EnlargeIfNeeded((uint)l);

            // 1. Tag
            sbXml.Append("<");
            sbXml.Append(sTag);

            // 3. Add Attributes:
            sbXml.Append(">\r\n");

            // 4. Add Elements

            // Class list
            if (m_TRIGGER_REF_CONDITIONAL != null)
                foreach (var c in m_TRIGGER_REF_CONDITIONAL)
                    if (c != null) c.ToXml(sbXml, "TRIGGER-REF-CONDITIONAL", "TRIGGER-REF-CONDITIONAL");
            sbXml.AppendEndTag(sTag);
        }

        static public BSW_INTERRUPT_ENTITYISSUED_TRIGGERS FromXml(string sXml)
        {
            StaGuard.processSTA();
            using (XmlStringScanner s = new XmlStringScanner(sXml, "ISSUED-TRIGGERS", false))
            {
                bool b;
                return FromXmlInternal(s, out b);
            }
        }
        static unsafe internal BSW_INTERRUPT_ENTITYISSUED_TRIGGERS FromXmlInternal(XmlStringScanner s, out bool bScanEndTag)
        {
            BSW_INTERRUPT_ENTITYISSUED_TRIGGERS v = new BSW_INTERRUPT_ENTITYISSUED_TRIGGERS();

            bScanEndTag = true;
            if (*(ushort*)(s.ptr + (s.IndexOf) * 2) == '>')
            {
                s.IndexOf++;
            }
            else
            {
                bScanEndTag = s.ScanTag_EndOrClosingTag();
            }
            if (bScanEndTag)
            {
                // Element List
                s.tagDepth++;
                s.PtrSTATags[s.tagDepth] = "TRIGGER-REF-CONDITIONAL";

                while (true)
                {
                    // ScanSpaceToCurrentLevel
                    s.ScanSpaceToCurrentLevel();

                    // Multiple: TRIGGER_REF_CONDITIONAL
                    s.EnlargeIfNeeded(25); // look max 25 chars ahead.
                    // "<" "TRIG" "GER-" "REF-" "COND" "ITIO" "NA" "L"
                    if ((*(ushort*)(s.ptr + (s.IndexOf) * 2) == '<') && (*(ushort*)(s.ptr + (s.IndexOf + 1) * 2) == 'T') && (((*(long*)(s.ptr + (s.IndexOf + 1) * 2) - 0x0047004900520054L) | (*(long*)(s.ptr + (s.IndexOf + 5) * 2) - 0x002D005200450047L) | (*(long*)(s.ptr + (s.IndexOf + 9) * 2) - 0x002D004600450052L) | (*(long*)(s.ptr + (s.IndexOf + 13) * 2) - 0x0044004E004F0043L) | (*(long*)(s.ptr + (s.IndexOf + 17) * 2) - 0x004F004900540049L) | (long)(*(uint*)(s.ptr + (s.IndexOf + 21) * 2) - 0x0041004Eu) | (long)(uint)(*(ushort*)(s.ptr + (s.IndexOf + 23) * 2) - 'L')) == 0) && s.CheckAhead_STA(24))
                    {
                        s.IndexOf += 24;
                        if (v.m_TRIGGER_REF_CONDITIONAL == null) v.m_TRIGGER_REF_CONDITIONAL = new List<TRIGGER_REF_CONDITIONAL>();
                        v.m_TRIGGER_REF_CONDITIONAL.Add(ValreRex.ASLL.TRIGGER_REF_CONDITIONAL.FromXmlInternal(s, out bool b));
                        if (b)
                        {
                            s.EnlargeIfNeeded(26); // look max 26 chars ahead.
                            // "</" "TRIG" "GER-" "REF-" "COND" "ITIO" "NA" "L"
                            if (((long)(*(uint*)(s.ptr + (s.IndexOf) * 2) - 0x002F003Cu) | (*(long*)(s.ptr + (s.IndexOf + 2) * 2) - 0x0047004900520054L) | (*(long*)(s.ptr + (s.IndexOf + 6) * 2) - 0x002D005200450047L) | (*(long*)(s.ptr + (s.IndexOf + 10) * 2) - 0x002D004600450052L) | (*(long*)(s.ptr + (s.IndexOf + 14) * 2) - 0x0044004E004F0043L) | (*(long*)(s.ptr + (s.IndexOf + 18) * 2) - 0x004F004900540049L) | (long)(*(uint*)(s.ptr + (s.IndexOf + 22) * 2) - 0x0041004Eu) | (long)(uint)(*(ushort*)(s.ptr + (s.IndexOf + 24) * 2) - 'L')) != 0) s.ScanTag_EndOrClosingError("TRIGGER-REF-CONDITIONAL");
                            s.IndexOf += 25;
                            if (*(ushort*)(s.ptr + (s.IndexOf) * 2) == '>')
                            {
                                s.IndexOf++;
                            }
                            else
                            {
                                s.Scan_EndTagNotCloseTag();
                            }
                        }
                        continue;
                    }
                    break;
                }
                if (v.m_TRIGGER_REF_CONDITIONAL != null) v.m_TRIGGER_REF_CONDITIONAL.TrimExcess();
                s.tagDepth--;
                s.ScanSpaceToCurrentLevel();
            }
            else
            {
                s.ScanSpaceToCurrentLevel();
            }
            return v;
        }
    }
}
