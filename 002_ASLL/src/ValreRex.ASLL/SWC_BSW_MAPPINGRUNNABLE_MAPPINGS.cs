/*
 * Writes and reads a container element whose body is a sequence of SWC-BSW-RUNNABLE-MAPPING
 * children. Each child is serialized and parsed by SWC_BSW_RUNNABLE_MAPPING, and this class
 * handles the surrounding tags and each child's close tag. The parser pushes a path element before
 * the child loop and pops it after.
 */
using XmlReadDataBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_BSW_MAPPINGRUNNABLE_MAPPINGS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class SWC_BSW_MAPPINGRUNNABLE_MAPPINGS  {
    /// <summary>
    /// A null list and an empty list both write an empty container. Parsing leaves the list null
    /// when no child is found.
    /// </summary>
    protected List<SWC_BSW_RUNNABLE_MAPPING> m_SWC_BSW_RUNNABLE_MAPPING;
    public List<SWC_BSW_RUNNABLE_MAPPING> SWC_BSW_RUNNABLE_MAPPING { get { return m_SWC_BSW_RUNNABLE_MAPPING; } set { m_SWC_BSW_RUNNABLE_MAPPING = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      ToXmlInline(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }
    internal void ToXmlInline(XmlStreamWriter sbXml, string sTag) {
      // Only the tag is counted, since the container has no attributes.
      int nL = 5 + sTag.Length;
      sbXml.Add((uint)nL); 
      sbXml.Add('<'); 
      sbXml.Add(sTag);
      sbXml.Add('>', '\r', '\n');
      if (m_SWC_BSW_RUNNABLE_MAPPING != null) {
        // Null entries are skipped. Children pass the same tag as their type, so no xsi:type is
        // written for them.
        foreach (SWC_BSW_RUNNABLE_MAPPING item in m_SWC_BSW_RUNNABLE_MAPPING) {
          if (item != null) item.ToXml(sbXml, "SWC-BSW-RUNNABLE-MAPPING", "SWC-BSW-RUNNABLE-MAPPING");
        }
      }
      sbXml.AddCloseTag(sTag);
    }
    public static SWC_BSW_MAPPINGRUNNABLE_MAPPINGS FromXml(string sXml) {
      using (XmlReadDataBase sc = new XmlReadDataBase(sXml, "RUNNABLE-MAPPINGS", false)) {
        bool bScanEndTag = false;
        return FromXml(
        sc, out bScanEndTag);
      }
    }
    internal static unsafe SWC_BSW_MAPPINGRUNNABLE_MAPPINGS FromXml(XmlReadDataBase sc, out bool bScanEndTag) {
      SWC_BSW_MAPPINGRUNNABLE_MAPPINGS an = new SWC_BSW_MAPPINGRUNNABLE_MAPPINGS();
      bScanEndTag = true;
      // Same body check as the scalar elements. When bScanEndTag is false, the child loop is
      // skipped and the list stays null.
      if (*(ushort*)(sc.pXML + sc.iPos) == 62) {
        sc.iPos++;
      } else {
        bScanEndTag = sc.ScanEndTag();
      }
      if (bScanEndTag) {
        sc.zPushPathElem(0, "SWC-BSW-RUNNABLE-MAPPING");
          while (true) {
            sc.SkipSpaces();
            sc.vCnt(25); 
            // The loop ends as soon as the text at iPos is not a child start tag. Any other
            // content therefore ends the list instead of being skipped.
            if ((*(ushort*)(sc.pXML + sc.iPos) != 60) || (*(ushort*)(sc.pXML + sc.iPos + 1) != 83) || ((*(long*)(sc.pXML + sc.iPos + 1) - 12666661720490067 | *(long*)(sc.pXML + sc.iPos + 5) - 12666747619573826 | *(long*)(sc.pXML + sc.iPos + 9) - 21955383196450898 | *(long*)(sc.pXML + sc.iPos + 13) - 19422099814875201 | *(long*)(sc.pXML + sc.iPos + 17) - 22518277314773037 | *(long*)(sc.pXML + sc.iPos + 21) - 19985058358689872) != 0)) {
              break;
            }
            sc.iPos += 25; 
            if (an.m_SWC_BSW_RUNNABLE_MAPPING == null) an.m_SWC_BSW_RUNNABLE_MAPPING = new List<SWC_BSW_RUNNABLE_MAPPING>();
            // b reports whether the child read a body. Only then is a child close tag expected
            // here.
            an.m_SWC_BSW_RUNNABLE_MAPPING.Add(global::ValreRex.ASLL.SWC_BSW_RUNNABLE_MAPPING.FromXml(sc, out bool b));
            if (b) {
              sc.vCnt(27); 
              // If the expected close tag is not at iPos, vEndTagFind searches for it before iPos
              // advances past it.
              if ((*(uint*)(sc.pXML + sc.iPos) - 3080252 | *(long*)(sc.pXML + sc.iPos + 2) - 12666661720490067 | *(long*)(sc.pXML + sc.iPos + 6) - 12666747619573826 | *(long*)(sc.pXML + sc.iPos + 10) - 21955383196450898 | *(long*)(sc.pXML + sc.iPos + 14) - 19422099814875201 | *(long*)(sc.pXML + sc.iPos + 18) - 22518277314773037 | *(long*)(sc.pXML + sc.iPos + 22) - 19985058358689872) != 0) {
                sc.vEndTagFind("SWC-BSW-RUNNABLE-MAPPING");
              }
              sc.iPos += 26; 
              if (*(ushort*)(sc.pXML + sc.iPos) == 62) {
                sc.iPos++;
              } else {
                sc.ScanEndTagOwn();
              }
            }
          }

        // TrimExcess shrinks the list once parsing is complete. zPopPath balances the
        // zPushPathElem call made before the loop.
        if (an.m_SWC_BSW_RUNNABLE_MAPPING != null) an.m_SWC_BSW_RUNNABLE_MAPPING.TrimExcess();        sc.zPopPath(); 
        sc.SkipSpaces(); 
      } else {
        sc.SkipSpaces();
      }
      return an;
    } 
  }
}
