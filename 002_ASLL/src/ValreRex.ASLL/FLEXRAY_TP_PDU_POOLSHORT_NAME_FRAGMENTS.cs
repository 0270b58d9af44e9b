/*
 * Serializes and parses a list of SHORT-NAME-FRAGMENT child elements inside a container element.
 * Writing emits the container tag and passes each non-null entry to SHORT_NAME_FRAGMENT.ToXml.
 * FromXml parses a string rooted at SHORT-NAME-FRAGMENTS through Scan. Scan loops over matching
 * children, lets SHORT_NAME_FRAGMENT.Scan read each one, then checks its closing tag, with depth
 * raised for the loop and lowered after it.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS
  {
     protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
     public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
      {
         get { return m_SHORT_NAME_FRAGMENT; }  set { m_SHORT_NAME_FRAGMENT = value; }
      }
      public void ToXml(XmlStreamWriter sbXml, string sTag)
      {
         ToXmlInternal(sbXml, sTag);
         sbXml.WriteString("\r\n");
      }
      internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
      {
         // For SHORT-NAME-FRAGMENTS (20 characters) the hint is 25.
         int estlen = 5+ sTag.Length;
         sbXml.estlen((uint)estlen);
         sbXml.WriteString('<');
         sbXml.WriteString(sTag);
         sbXml.WriteString('>', '\r','\n');
         if (m_SHORT_NAME_FRAGMENT != null) { foreach (SHORT_NAME_FRAGMENT a in m_SHORT_NAME_FRAGMENT) { if (a != null) {a.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");} } }
         sbXml.WriteEndTag(sTag);
      }
      public static FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS FromXml(string sXml) 
      {
         using (XmlScanHelper sx = new XmlScanHelper(sXml, "SHORT-NAME-FRAGMENTS", false)){ 
            bool bScanEndTag;
            return Scan(sx, out bScanEndTag);
         }
      }
      internal static unsafe FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS Scan(XmlScanHelper s, out bool bScanEndTag)
      {
         FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS er = new FLEXRAY_TP_PDU_POOLSHORT_NAME_FRAGMENTS();
         bScanEndTag = true;
         if(*(s.pdat + (s.dP)) == '>') {s.dP++;}else{bScanEndTag = s.Scan_GT_or_Attr();}
         if(bScanEndTag)
         {
            // Records the expected child name at the new depth; the matching decrement after the
            // loop keeps depth balanced for the caller.
            s.posnext[(++s.depth)] = "SHORT-NAME-FRAGMENT";
            for(;;)
            {
               s.Skip_Ws();
               s.est(21);
                // Ends at the first sibling that is not <SHORT-NAME-FRAGMENT, such as the
                // container's own closing tag, where the character after '<' is '/'.
                if(*(s.pdat+(s.dP)) != '<' || *(s.pdat+(s.dP+1)) != 'S' || ((*(long*)(s.pdat + (s.dP+ 1))  - 0x0052004F00480053L /*SHOR*/) | (*(long*)(s.pdat + (s.dP+ 5))  - 0x0041004E002D0054L /*T-NA*/) | (*(long*)(s.pdat + (s.dP+ 9))  - 0x0046002D0045004DL /*ME-F*/) | (*(long*)(s.pdat + (s.dP+ 13))  - 0x004D004700410052L /*RAGM*/) | (*(uint*)(s.pdat + (s.dP+ 17))  - 0x4E0045u /*EN*/) | (uint)(*(s.pdat + (s.dP+ 19))  - 'T') )!= 0 || !s.IsTag((uint)20)) break;
                // Skips '<' and the 19-character name.
                s.dP = (uint)(s.dP + 20);
                if(er.m_SHORT_NAME_FRAGMENT == null){ er.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); } bool b;
                // The type is fully qualified because inside this class the simple name
                // SHORT_NAME_FRAGMENT binds to the list property.
                er.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s,out b));
                if(b)
                {
                  s.est(22);
                  // This runs only when the child had content. A mismatched closing tag warns
                  // rather than throws, and dP still advances 21 characters for '</' plus the
                  // name.
                  if(((*(uint*)(s.pdat+(s.dP)) - 0x2F003Cu/*</*/) | (*(long*)(s.pdat + (s.dP+ 2)) - 0x0052004F00480053L) | (*(long*)(s.pdat + (s.dP+ 6)) - 0x0041004E002D0054L) | (*(long*)(s.pdat + (s.dP+ 10)) - 0x0046002D0045004DL) | (*(long*)(s.pdat + (s.dP+ 14)) - 0x004D004700410052L) | (*(uint*)(s.pdat + (s.dP+ 18)) - 0x4E0045u) | (uint)(*(s.pdat + (s.dP+ 20)) - 'T')) != 0) {s.ScanWarnEndTag("SHORT-NAME-FRAGMENT");}
                  s.dP = (uint)(s.dP + 21);
                  if(*(s.pdat + (s.dP)) == '>') {s.dP++;}else{s.ScanEndTag();}
                }
            }
            if(er.m_SHORT_NAME_FRAGMENT != null) er.m_SHORT_NAME_FRAGMENT.TrimExcess();
            s.depth--;
            s.Skip_Ws();
         }
         else{s.Skip_Ws();}
         return er;
      }
  }
}
