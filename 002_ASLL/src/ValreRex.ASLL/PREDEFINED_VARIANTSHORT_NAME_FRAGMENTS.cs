/*
 * Converts a SHORT-NAME-FRAGMENTS element, a list of SHORT-NAME-FRAGMENT children, between an
 * object and XML. ToXml writes each non-null child through its own ToXml. FromXmlSub skips any
 * attributes and then reads child elements one by one, handing each to
 * SHORT_NAME_FRAGMENT.FromXmlSub. It pushes the child tag name onto the scanner's tag stack for
 * the length of the loop.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public partial class PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
      get { return m_SHORT_NAME_FRAGMENT; }
      set { m_SHORT_NAME_FRAGMENT = value; }
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      ValreRex.Toolbox.DevTools.StackDepth.Check();
      ToXmlSub(sbXml, sTag);sbXml.Append('\r','\n');
    }
    internal void ToXmlSub(XmlStreamWriter sbXml, string sTag) {
      // Only the start tag is counted here, because each child reserves its own space when it is
      // written.
      int iLenST = 5 + sTag.Length;sbXml.Reserve((uint)iLenST);
      sbXml.Append('<');sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list and null entries are both skipped, so either one produces an empty element.
      if (m_SHORT_NAME_FRAGMENT != null) {
        foreach (SHORT_NAME_FRAGMENT x21 in m_SHORT_NAME_FRAGMENT) {
          if (x21 != null) {
            x21.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.WriteEndTag(sTag);
    }
    public static PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS FromXml(string sXml) {
      ValreRex.Toolbox.DevTools.StackDepth.Check();
      using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
        return FromXmlSub(s, out bool bScanEndTag);
      }
    }
    internal static unsafe PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS FromXmlSub(XmlScanner s, out bool bScanEndTag) {
      PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS rRes = new PREDEFINED_VARIANTSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // This element takes no attributes; any that are present are skipped.
      if (s.pXml[s.I] == '>') {s.I += 1;} else {bScanEndTag = s.SkipAttributesAndScanTagEnd();}
      if (bScanEndTag) {
        // The level is raised and the expected child tag is recorded for the scanner; both are
        // undone after the loop.
        ++s.Level;
        s.aTags[s.Level] = "SHORT-NAME-FRAGMENT";
        while (true) {
          s.FastForward();
          // Twenty-one characters must be available: twenty for the compared start tag and one for
          // the IsNameEnd test.
          s.EnsureChars(21);
          // The packed comparisons match a child start tag only when the name ends at offset 20,
          // so a longer tag name that shares this prefix does not match.
          if (s.pXml[s.I] == '<' && s.pXml[s.I+1] == 'S' && *(long*)(s.pXml+s.I+1) == 23081287397408851L && *(long*)(s.pXml+s.I+5) == 18296208496590932L && *(long*)(s.pXml+s.I+9) == 19703441647796301L && *(long*)(s.pXml+s.I+13) == 21673878153658450L && *(int*)(s.pXml+s.I+17) == 5111877 && s.pXml[s.I+19] == 84 && s.IsNameEnd(20)) {
            s.I +=20;
            // The list is created only when the first child appears, so an element with no
            // children leaves the property null.
            if (rRes.m_SHORT_NAME_FRAGMENT == null) {
              rRes.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            }
            rRes.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlSub(s, out bool bIgnoreScanEndTagHere));
            // When the child had a body, its closing tag must follow right away; any mismatch in
            // the packed comparison calls s.Error.
            if (bIgnoreScanEndTagHere) {
              s.EnsureChars(22);
              if (*(int*)(s.pXml+s.I) != 3080252 || *(long*)(s.pXml+s.I+2) != 23081287397408851L || *(long*)(s.pXml+s.I+6) != 18296208496590932L || *(long*)(s.pXml+s.I+10) != 19703441647796301L || *(long*)(s.pXml+s.I+14) != 21673878153658450L || *(int*)(s.pXml+s.I+18) != 5111877 || s.pXml[s.I+20] != 84) { s.Error("SHORT-NAME-FRAGMENT"); }
              s.I += 21;
              // A '>' right after the name is consumed directly; otherwise ScanEndTagClose handles
              // the rest of the closing tag.
              if (s.pXml[s.I] == '>') {s.I += 1;} else {s.ScanEndTagClose();}
            }
          } else {
            // The first content that is not a matching child start tag ends the list.
            break;
          }
        }
        if (rRes.m_SHORT_NAME_FRAGMENT != null) {
          // Trims the list's spare capacity once parsing of children ends.
          rRes.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        --s.Level;
        s.FastForward();
      } else {
        s.FastForward();
      }
      return rRes;
    }
  }
}
