/*
 * Converts a container element to and from XML text; the element holds a list of
 * SHORT_NAME_FRAGMENT children. ToXml writes the start tag, each non-null child and the end tag.
 * ScanXml reads matching child elements through SHORT_NAME_FRAGMENT.aef and consumes each closing
 * tag, sharing the scanner's cursor and nesting state with aef.
 */
using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
  using System;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;
  public partial class I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS {
    /// <summary>
    /// Null until a child is parsed or a list is assigned; ToXmlCore skips a null list and null
    /// entries.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, String sTag) {
      this.ToXmlCore(sbXml, sTag);
      sbXml.Append0('\r', '\n');
    }
    internal void ToXmlCore(XmlStreamWriter sbXml, String sTag) {
      // The fixed count plus the tag length is passed to AddLen before the start tag is appended.
      Int32 iSTag_Length = 5 + sTag.Length;
      sbXml.AddLen((UInt32)iSTag_Length);
      sbXml.Append0('<');
      sbXml.Append0(sTag);
      sbXml.Append0('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT!=null) {
        foreach (SHORT_NAME_FRAGMENT oSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT) {
          if (oSHORT_NAME_FRAGMENT!=null) {
            oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }

      sbXml.AppendEndTag(sTag);
    } // ToXml

    public static I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS FromXml(String sXml) {
      // The scanner is opened with "SHORT-NAME-FRAGMENTS" as the expected element name and
      // disposed after parsing.
      using (XmlScanString s = new XmlScanString(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        Boolean bScanEndTag;
        return I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.ScanXml(s, out bScanEndTag);
      }
    }
    internal static unsafe I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS ScanXml(XmlScanString s, out Boolean bScanEndTag) {
      I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS = new I_SIGNAL_GROUPSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' closes the start tag here; otherwise ScanEndTag decides, and when it returns false
      // no children are read.
      if (*(Int16*)(s.pinCur + s.iScan*2) == '>') {
        s.iScan++;
      } else {
        bScanEndTag = s.ScanEndTag();
      }
      if (bScanEndTag) {
        s.iLevel++;
        s.arrCurrentElementNames[s.iLevel] = "SHORT-NAME-FRAGMENT";
        while (true) {
          s.SkipWhites0D0A();
          // 21 cells must be readable: '<' plus 20 name cells, checked in chunks against
          // constants, with IsNameEnd(20) rejecting longer names. The first mismatch ends the loop
          // and leaves the cursor on that element.
          s.AssureMoreChars(21);
          if (!(*(Int16*)(s.pinCur + s.iScan*2)=='<' && *(Int16*)(s.pinCur + (s.iScan+1)*2)=='S' && *(Int64*)(s.pinCur + (s.iScan+1)*2)-23081287397408851L==0 && *(Int64*)(s.pinCur + (s.iScan+5)*2)-18296208496590932L==0 && *(Int64*)(s.pinCur + (s.iScan+9)*2)-19703441647796301L==0 && *(Int64*)(s.pinCur + (s.iScan+13)*2)-21673878153658450L==0 && *(Int32*)(s.pinCur + (s.iScan+17)*2)-5111877==0 && *(Int16*)(s.pinCur + (s.iScan+19)*2)-84==0) || !s.IsNameEnd(20)) {
            break;
          }
          s.iScan+=20;
          if (oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT==null) {
            oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }

          Boolean bOk;
          // The child is added whatever bOk is, but its closing tag is consumed below only when
          // bOk is true.
          oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bOk));
          if (bOk) {
            s.AssureMoreChars(22);
            // A two-cell prefix as one Int32, then the name chunks; a mismatch calls ErrorEndTag.
            // After skipping 21 cells, a '>' is required.
            if (!(*(Int32*)(s.pinCur + (s.iScan)*2)-3080252==0 && *(Int64*)(s.pinCur + (s.iScan+2)*2)-23081287397408851L==0 && *(Int64*)(s.pinCur + (s.iScan+6)*2)-18296208496590932L==0 && *(Int64*)(s.pinCur + (s.iScan+10)*2)-19703441647796301L==0 && *(Int64*)(s.pinCur + (s.iScan+14)*2)-21673878153658450L==0 && *(Int32*)(s.pinCur + (s.iScan+18)*2)-5111877==0 && *(Int16*)(s.pinCur + (s.iScan+20)*2)-84==0)) {
              s.ErrorEndTag("SHORT-NAME-FRAGMENT");
            }
            s.iScan+=21;
            if (*(Int16*)(s.pinCur + s.iScan*2)=='>') {
              s.iScan++;
            } else {
              s.ErrorCloseTag0gt();
            }
          }
        }
        if (oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT!=null) {
          // Trims spare capacity; iLevel is then restored to the parent's level.
          oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }

        s.iLevel--;
        s.SkipWhites0D0A();
      } else {
        s.SkipWhites0D0A();
      }
      return oI_SIGNAL_GROUPSHORT_NAME_FRAGMENTS;
    }
  }
}
