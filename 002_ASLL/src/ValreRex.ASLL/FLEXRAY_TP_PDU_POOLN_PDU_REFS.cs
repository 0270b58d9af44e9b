/*
 * Serializes and parses a list of N-PDU-REF child elements inside a container element. ToXml
 * writes the opening tag, passes each non-null entry to the child's own ToXml, and closes the tag.
 * FromXml wraps a string in a scanner rooted at N-PDU-REFS and hands it to Scan. Scan reads the
 * children one by one through the child class's Scan, raising the scanner's depth and
 * expected-child slot before the loop and lowering the depth after it.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_PDU_POOLN_PDU_REFS;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class FLEXRAY_TP_PDU_POOLN_PDU_REFS
  {
     protected System.Collections.Generic.List<FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF> m_N_PDU_REF;
     public System.Collections.Generic.List<FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF> N_PDU_REF
      {
         get { return m_N_PDU_REF; }  set { m_N_PDU_REF = value; }
      }
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         ToXmlInternal(sbXml, sTag);
         sbXml.WriteString("\r\n");
      }
      internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
      {
         // For the tag N-PDU-REFS (10 characters) this passes 15 to estlen.
         int estlen = 5+ sTag.Length;
         sbXml.estlen((uint)estlen);
         sbXml.WriteString('<');
         sbXml.WriteString(sTag);
         sbXml.WriteString('>', '\r','\n');
         // Children get a type name equal to their own class name, so each child writes no
         // xsi:type attribute; null entries are skipped.
         if (m_N_PDU_REF != null) { foreach (FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF a in m_N_PDU_REF) { if (a != null) {a.ToXml(sbXml, "N-PDU-REF", "FLEXRAY-TP-PDU-POOLN-PDU-REFSN-PDU-REF");} } }
         sbXml.WriteEndTag(sTag);
      }
      public static FLEXRAY_TP_PDU_POOLN_PDU_REFS FromXml(string sXml) 
      {
         using (XmlScanHelper sx = new XmlScanHelper(sXml, "N-PDU-REFS", false)){ 
            bool bScanEndTag;
            return Scan(sx, out bScanEndTag);
         }
      }
      internal static unsafe FLEXRAY_TP_PDU_POOLN_PDU_REFS Scan(XmlScanHelper s, out bool bScanEndTag)
      {
         FLEXRAY_TP_PDU_POOLN_PDU_REFS er = new FLEXRAY_TP_PDU_POOLN_PDU_REFS();
         bScanEndTag = true;
         if(*(s.pdat + (s.dP)) == '>') {s.dP++;}else{bScanEndTag = s.Scan_GT_or_Attr();}
         if(bScanEndTag)
         {
            s.posnext[(++s.depth)] = "N-PDU-REF";
            for(;;)
            {
               s.Skip_Ws();
               s.est(11);
                // Stops at the first element not named N-PDU-REF, such as the container's closing
                // tag where '/' follows '<'; the name is compared in 64-bit chunks whose
                // differences are OR-ed, so any mismatch gives nonzero.
                if(*(s.pdat+(s.dP)) != '<' || *(s.pdat+(s.dP+1)) != 'N' || ((*(long*)(s.pdat + (s.dP+ 1))  - 0x00440050002D004EL /*N-PD*/) | (*(long*)(s.pdat + (s.dP+ 5))  - 0x00450052002D0055L /*U-RE*/) | (uint)(*(s.pdat + (s.dP+9)) - 'F')) != 0 || !s.IsTag((uint)10)) break;
                s.dP = (uint)(s.dP + 10);
                // The list is created only on the first child, so an element with no children
                // leaves N_PDU_REF null.
                if(er.m_N_PDU_REF == null){ er.m_N_PDU_REF = new List<FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF>(); } bool b;
                er.m_N_PDU_REF.Add(FLEXRAY_TP_PDU_POOLN_PDU_REFSN_PDU_REF.Scan(s,out b));
                if(b)
                {
                  s.est(12);
                  // A wrong closing tag only raises a warning, and the position still moves past
                  // the 11 characters of '</N-PDU-REF'.
                  if(((*(uint*)(s.pdat+(s.dP)) - 0x2F003Cu/*</*/) | (*(long*)(s.pdat + (s.dP+ 2)) - 0x00440050002D004EL) | (*(long*)(s.pdat + (s.dP+ 6)) - 0x00450052002D0055L) | (uint)(*(s.pdat + (s.dP+ 10)) - 'F')) != 0) {s.ScanWarnEndTag("N-PDU-REF");}
                  s.dP = (uint)(s.dP + 11);
                  if(*(s.pdat + (s.dP)) == '>') {s.dP++;}else{s.ScanEndTag();}
                }
            }
            if(er.m_N_PDU_REF != null) er.m_N_PDU_REF.TrimExcess();
            s.depth--;
            s.Skip_Ws();
         }
         else{s.Skip_Ws();}
         return er;
      }
  }
}
