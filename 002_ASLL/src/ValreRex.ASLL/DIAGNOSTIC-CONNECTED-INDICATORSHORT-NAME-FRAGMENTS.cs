/*
 * Serializes and parses a container element holding a list of SHORT-NAME-FRAGMENT children.
 * WriteXmlElement writes the start tag, then each non-null child through its own ToXml, then the
 * end tag. Parse consumes the start tag and loops: it matches a child start tag, delegates to
 * SHORT_NAME_FRAGMENT.Parse and, when the child had a body, checks its closing tag. The loop stops
 * at the first input that is not a child start tag. The scanner's depth counter and name stack are
 * pushed before the loop and popped after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
//
// TAG COMPLEX SHORT_NAME_FRAGMENTS
//
public partial class DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS {

  /// <summary>
  /// This list stays null when no child was parsed, because Parse creates it on the first child.
  /// The writer treats null like an empty list.
  /// </summary>
  protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

  public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
    get {
      return m_SHORT_NAME_FRAGMENT;
    }
    set {
      m_SHORT_NAME_FRAGMENT = value;
    }
  }


  public void ToXml(XmlStreamWriter sbXml, string sTag) {
    RuntimeGuard.Check();
    WriteXmlElement(sbXml, sTag);
    sbXml.Write('\r', '\n');
  }
  internal  void WriteXmlElement(XmlStreamWriter sbXml, string sTag) {
    // ASSURE BUFFER FOR THIS LEVEL
    int length = 5 + sTag.Length;
    // Only the start tag and its brackets are reserved here. For sTag "SHORT-NAME-FRAGMENTS" (20
    // characters) that is 25.
    sbXml.AssureLength((uint)length);
    sbXml.Write('<');
    sbXml.Write(sTag);
    sbXml.Write('>', '\r', '\n');
    if (m_SHORT_NAME_FRAGMENT != null) {
      // ARGUMENT COMPLEXTYPE SHORT_NAME_FRAGMENT
      foreach (SHORT_NAME_FRAGMENT p in m_SHORT_NAME_FRAGMENT) {
        // Null entries are skipped rather than written as empty elements.
        if (p != null) {
          // ELEMENT NORMAL COMPLEX
          p.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
    }
    sbXml.WriteEndTag(sTag);
  }

  //
  // HELPER TO PARSE FROM XML
  //
  public static DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS FromXml(string sXml) {
    RuntimeGuard.Check();
    using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
      bool bScanEndTag;
      return Parse(s, out bScanEndTag);
    }
  }

  //
  // PARSE FROM XML
  //
  internal unsafe static DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS Parse(XmlScanner s, out bool bScanEndTag) {
    var p = new DIAGNOSTIC_CONNECTED_INDICATORSHORT_NAME_FRAGMENTS();
    // SCAN START
    bScanEndTag = true;
    if (s.m_ch[s.m_i] == '>') {
      s.m_i++;
    } else if (!s.ScanStartTagEnd()) {
      bScanEndTag = false;
    }
    if (bScanEndTag) {
      // INITIALIZATION
      s.m_l++;
      // Pushes the expected child name one level deeper on the scanner stack. The m_l-- after the
      // loop restores the level.
      s.m_stack[s.m_l] = "SHORT-NAME-FRAGMENT";
      do {
        // LOOP
        s.SkipWhiteSpace();
        // ASSURE LENGTH
        s.AssureLength(21);
        // AssureLength(21) guarantees the buffered characters read here. A child starts another
        // iteration only when it begins with '<', matches the packed constants and passes
        // NameEndTag(20). Anything else ends the loop without consuming input.
        if (s.m_ch[s.m_i] != '<' || s.m_ch[s.m_i + 1] != 'S' || *(long*)(s.m_ch + s.m_i + 1) != 23081287397408851L || *(long*)(s.m_ch + s.m_i + 5) != 18296208496590932L || *(long*)(s.m_ch + s.m_i + 9) != 19703441647796301L || *(long*)(s.m_ch + s.m_i + 13) != 21673878153658450L || *(uint*)(s.m_ch + s.m_i + 17) != 5111877u || s.m_ch[s.m_i + 19] != 'T' || !s.NameEndTag(20)) {
          // NO FURTHER ELEMENT
          break;
        }
        s.m_i += 20;
        // LOCAL DECLARATION
        if (p.m_SHORT_NAME_FRAGMENT == null) {
          p.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
        }
        bool bScanEndTag1;
        // The child parser leaves the cursor after its content. bScanEndTag1 tells whether a
        // closing tag must be matched now.
        p.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bScanEndTag1));
        if (bScanEndTag1) {
          // ASSURE LENGTH
          s.AssureLength(22);
          // The child's closing tag must follow immediately; a mismatch throws through
          // ThrowEndTagExpected.
          if (*(uint*)(s.m_ch + s.m_i) != 3080252u || *(long*)(s.m_ch + s.m_i + 2) != 23081287397408851L || *(long*)(s.m_ch + s.m_i + 6) != 18296208496590932L || *(long*)(s.m_ch + s.m_i + 10) != 19703441647796301L || *(long*)(s.m_ch + s.m_i + 14) != 21673878153658450L || *(uint*)(s.m_ch + s.m_i + 18) != 5111877u || s.m_ch[s.m_i + 20] != 'T') {
            s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
          }
          s.m_i += 21;
          // A '>' right after the name is consumed here; anything else is handed to
          // ExpectTagClose.
          if (s.m_ch[s.m_i] == '>') {
            s.m_i++;
          } else {
            s.ExpectTagClose();
          }
        }
      } while (true);
      if (p.m_SHORT_NAME_FRAGMENT != null) {
        // TRIM EXCESS
        p.m_SHORT_NAME_FRAGMENT.TrimExcess();
      }
      s.m_l--;
      s.SkipWhiteSpace();
    } else {
      s.SkipWhiteSpace();
    }
    return p;
  }
}

}
