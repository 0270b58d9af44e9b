using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESSORCORES;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

  public class PROCESSORCORES {
    #region SubParent

    #region PROCESSOR_CORE
    protected List<PROCESSOR_CORE> m_PROCESSOR_CORE;
    public List<PROCESSOR_CORE> PROCESSOR_CORE {
      get {
        return this.m_PROCESSOR_CORE;
      }
      set {
        this.m_PROCESSOR_CORE = value;
      }
    }
    #endregion
    #endregion

    #region Default Serializer
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      NotReadyException.ThrowIfNecessary();
      this.CoreToXml(sbXml, sTag);
#if !SKIPNEWLINEINSERTWHILSERIALIZATION
      sbXml.Append('\r', '\n');
#endif
    }

    internal void CoreToXml(XmlStreamWriter sbXml, string sTag) {
      int nTagLength = 5 + sTag.Length;
      sbXml.BufferEnlarge((uint)nTagLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_PROCESSOR_CORE != null) {
        foreach (PROCESSOR_CORE arraymember in this.m_PROCESSOR_CORE) {
          if (arraymember != null) {
            arraymember.ToXml(sbXml, "PROCESSOR-CORE", "PROCESSOR-CORE");
          }
        }
      }
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }


    unsafe public static PROCESSORCORES FromXml(string sXml) {
      NotReadyException.ThrowIfNecessary();
      using (XmlParser s = new XmlParser(sXml, "CORES", false)) {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    unsafe internal static PROCESSORCORES FromXml(XmlParser s, out bool bScanEndTag) {
      PROCESSORCORES obj = new PROCESSORCORES();
      bScanEndTag = true; // assume we have the end tag in this element
      if (*(ushort*)(s.pPreserveStart + s.nOffset * 2) == '>') {
        s.nOffset++;
      } else { // NOT  typScalarTYPE.IsSelfClosing;
        bScanEndTag = s.SkipAttributesUntilTagEnd();
      }
      if (bScanEndTag) {
        s.anParentTags[++s.nParentLvl] = "PROCESSOR-CORE";
        while (true) {
          s.SkipBlanks();
          s.CheckRemainingBytes(16);
          if (*(ushort*)(s.pPreserveStart + s.nOffset * 2) != '<' || *(ushort*)(s.pPreserveStart + (s.nOffset + 1) * 2) != 'P' || (*(long*)(s.pPreserveStart + (s.nOffset + 1) * 2) - 18859162747404368L | *(long*)(s.pPreserveStart + (s.nOffset + 5) * 2) - 22236879647866949L | *(long*)(s.pPreserveStart + (s.nOffset + 9) * 2) - 22236810925899858L | *(uint*)(s.pPreserveStart + (s.nOffset + 13) * 2) - 4522066) != 0 || !s.WillSafelyBackForwardLessThan(15)) {
            break;
          }
          s.nOffset += 15;
          if (obj.PROCESSOR_CORE == null) {
            obj.PROCESSOR_CORE = new List<PROCESSOR_CORE>();
          }
          bool bArrayScanEndTag;
          obj.PROCESSOR_CORE.Add(ValreRex.ASLL.PROCESSOR_CORE.FromXml(s, out bArrayScanEndTag));
          if (bArrayScanEndTag) {
            s.CheckRemainingBytes(17);
            if ((*(uint*)(s.pPreserveStart + s.nOffset * 2) - 3080252 | *(long*)(s.pPreserveStart + (s.nOffset + 2) * 2) - 18859162747404368L | *(long*)(s.pPreserveStart + (s.nOffset + 6) * 2) - 22236879647866949L | *(long*)(s.pPreserveStart + (s.nOffset + 10) * 2) - 22236810925899858L | *(uint*)(s.pPreserveStart + (s.nOffset + 14) * 2) - 4522066) != 0) {
              s.BubbleParseException("PROCESSOR-CORE");
            }
            s.nOffset += 16;
            if (*(ushort*)(s.pPreserveStart + s.nOffset * 2) == '>') {
              s.nOffset++;
            } else {
              s.SearchEndTag();
            }
          }
        }
        if (obj.PROCESSOR_CORE != null) {
          obj.PROCESSOR_CORE.TrimExcess();
        }
        s.nParentLvl--;
        s.SkipBlanks();
      } else {
        s.SkipBlanks();
      }
      return obj;
    }
    #endregion

  }
}
