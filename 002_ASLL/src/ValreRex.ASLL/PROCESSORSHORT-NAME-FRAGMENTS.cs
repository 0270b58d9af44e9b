using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESSORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {

  public class PROCESSORSHORT_NAME_FRAGMENTS {
    #region SubParent

    #region SHORT-NAME-FRAGMENT
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get {
        return this.m_SHORT_NAME_FRAGMENT;
      }
      set {
        this.m_SHORT_NAME_FRAGMENT = value;
      }
    }
    #endregion
    #endregion

    #region Default Serializer
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      NotReadyException.ThrowIfNecessary();
      this.CoreToXml(sbXml, sTag);
#if !SKIPNEWLINEINSERTWHILSERIALIZATION
      sbXml.Append("\r\n");
#endif
    }

    internal void CoreToXml(XmlStreamWriter sbXml, string sTag) {
      int nTagLength = 5 + sTag.Length;
      sbXml.BufferEnlarge((uint)nTagLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_SHORT_NAME_FRAGMENT != null) {
        foreach (SHORT_NAME_FRAGMENT arraymember in this.m_SHORT_NAME_FRAGMENT) {
          if (arraymember != null) {
            arraymember.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }


    unsafe public static PROCESSORSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      NotReadyException.ThrowIfNecessary();
      using (XmlParser s = new XmlParser(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    unsafe internal static PROCESSORSHORT_NAME_FRAGMENTS FromXml(XmlParser s, out bool bScanEndTag) {
      PROCESSORSHORT_NAME_FRAGMENTS obj = new PROCESSORSHORT_NAME_FRAGMENTS();
      bScanEndTag = true; // assume we have the end tag in this element
      if (*(ushort*)(s.pPreserveStart + s.nOffset * 2) == '>') {
        s.nOffset++;
      } else { // NOT  typScalarTYPE.IsSelfClosing;
        bScanEndTag = s.SkipAttributesUntilTagEnd();
      }
      if (bScanEndTag) {
        s.anParentTags[++s.nParentLvl] = "SHORT-NAME-FRAGMENT";
        while (true) {
          s.SkipBlanks();
          s.CheckRemainingBytes(21);
          if (*(ushort*)(s.pPreserveStart + s.nOffset * 2) != '<' || *(ushort*)(s.pPreserveStart + (s.nOffset + 1) * 2) != 'S' || (*(long*)(s.pPreserveStart + (s.nOffset + 1) * 2) - 23081287397408851L | *(long*)(s.pPreserveStart + (s.nOffset + 5) * 2) - 18296208496590932L | *(long*)(s.pPreserveStart + (s.nOffset + 9) * 2) - 19703441647796301L | *(long*)(s.pPreserveStart + (s.nOffset + 13) * 2) - 21673878153658450L | *(uint*)(s.pPreserveStart + (s.nOffset + 17) * 2) - 5111877 | *(ushort*)(s.pPreserveStart + (s.nOffset + 19) * 2) - 84) != 0 || !s.WillSafelyBackForwardLessThan(20)) {
            break;
          }
          s.nOffset += 20;
          if (obj.SHORT_NAME_FRAGMENT == null) {
            obj.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bArrayScanEndTag;
          obj.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bArrayScanEndTag));
          if (bArrayScanEndTag) {
            s.CheckRemainingBytes(22);
            if ((*(uint*)(s.pPreserveStart + s.nOffset * 2) - 3080252 | *(long*)(s.pPreserveStart + (s.nOffset + 2) * 2) - 23081287397408851L | *(long*)(s.pPreserveStart + (s.nOffset + 6) * 2) - 18296208496590932L | *(long*)(s.pPreserveStart + (s.nOffset + 10) * 2) - 19703441647796301L | *(long*)(s.pPreserveStart + (s.nOffset + 14) * 2) - 21673878153658450L | *(uint*)(s.pPreserveStart + (s.nOffset + 18) * 2) - 5111877 | *(ushort*)(s.pPreserveStart + (s.nOffset + 20) * 2) - 84) != 0) {
              s.BubbleParseException("SHORT-NAME-FRAGMENT");
            }
            s.nOffset += 21;
            if (*(ushort*)(s.pPreserveStart + s.nOffset * 2) == '>') {
              s.nOffset++;
            } else {
              s.SearchEndTag();
            }
          }
        }
        if (obj.SHORT_NAME_FRAGMENT != null) {
          obj.SHORT_NAME_FRAGMENT.TrimExcess();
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
