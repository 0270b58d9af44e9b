/*
 * Converts a wrapper element listing remote IP address reference entries to XML and parses it
 * back. ToXml0762 writes the start tag, then every non-null entry with the expected type name so
 * the entry can omit its xsi:type, then the end tag. FromXml0763 repeatedly matches the child
 * start in the scanner lookahead, parses the child with FromXml0766, verifies the child's end tag
 * when one is expected, and stops at the first non-matching element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_IP_ADDRESS_REFS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  public partial class IP_SEC_RULEREMOTE_IP_ADDRESS_REFS {

    /// <summary>
    /// Null means no entries; it is created lazily by the parser on the first child.
    /// </summary>
    protected List<IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF> m_REMOTE_IP_ADDRESS_REF;
    public List<IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF> REMOTE_IP_ADDRESS_REF {
      get {
        return m_REMOTE_IP_ADDRESS_REF;
      }
      set {
        m_REMOTE_IP_ADDRESS_REF = value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      d.h.oop.nGuard();
      ToXml0762(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ToXml0762(XmlStreamWriter sbXml, string sTag) {
      // E.g. a tag of 22 characters reserves 1 + 4 + 22 = 27 before the start tag is written.
      var len = 1 + 4 + sTag.Length;
      sbXml.ReserveNotNull((uint)len);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_REMOTE_IP_ADDRESS_REF != null) {
        foreach (var x1 in m_REMOTE_IP_ADDRESS_REF) {
          if (x1 != null) {
            // This type name equals the entry's own, so ToXml0760 writes no xsi:type attribute for
            // these entries.
            x1.ToXml(sbXml, "REMOTE-IP-ADDRESS-REF", "IP-SEC-RULEREMOTE-IP-ADDRESS-REFSREMOTE-IP-ADDRESS-REF");
          }
        }
      }
      sbXml.EndTag(sTag);
    }
    public static IP_SEC_RULEREMOTE_IP_ADDRESS_REFS FromXml(string sXml) {
      d.h.oop.nGuard();
      using (var oXmlScanner = new XmlScanner(sXml, "REMOTE-IP-ADDRESS-REFS", false)) {
        // The wrapper name passed here goes to the scanner; the flag from FromXml0763 is not used.
        return FromXml0763(oXmlScanner, out var bScanEndTag);
      }
    }
    internal static IP_SEC_RULEREMOTE_IP_ADDRESS_REFS FromXml0763(XmlScanner s, out bool bScanEndTag) {
      var x1 = new IP_SEC_RULEREMOTE_IP_ADDRESS_REFS();
      bScanEndTag = true;
      // If the start tag does not close with code 62, scanTagEnd reports whether a body follows.
      if (s.c0 == 62) { s.i2++; } else { bScanEndTag = s.scanTagEnd(); }
      if (bScanEndTag) {
        s.xmlNesting++;
        s.stack[s.xmlNesting] = "REMOTE-IP-ADDRESS-REF";
        while(true) {
          s.skipWhiteSpace();
          s.ensureLen(23);
          // Any differing code ends child reading, including at the wrapper's end tag, which is
          // left for the caller.
          if (s.c0 != 60 || s.c4 != 82 || s.c8 != 69 || s.c12 != 77 || s.c16 != 79 || s.c20 != 84 || s.c24 != 69 || s.c28 != 45 || s.c32 != 73 || s.c36 != 80 || s.c40 != 45 || s.c44 != 65 || s.c48 != 68 || s.c52 != 68 || s.c56 != 82 || s.c60 != 69 || s.c64 != 83 || s.c68 != 83 || s.c72 != 45 || s.c76 != 82 || s.c80 != 69 || s.c84 != 70 || !s.x23(22)) { break;}
          // Skips the 22 matched characters so FromXml0766 starts at the attributes.
          s.i2 += 22;
          if (x1.m_REMOTE_IP_ADDRESS_REF==null) {x1.m_REMOTE_IP_ADDRESS_REF=new List<IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF>();}
          x1.m_REMOTE_IP_ADDRESS_REF.Add(IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF.FromXml0766(s, out var bScanEndTag1));
          // Only a child that reported a body has an end tag to verify here.
          if (bScanEndTag1) {
              s.ensureLen(24);
              // A mismatch raises a tag error naming the child; a match skips 23 characters.
              if (s.c0 != 60 || s.c4 != 47 || s.c8 != 82 || s.c12 != 69 || s.c16 != 77 || s.c20 != 79 || s.c24 != 84 || s.c28 != 69 || s.c32 != 45 || s.c36 != 73 || s.c40 != 80 || s.c44 != 45 || s.c48 != 65 || s.c52 != 68 || s.c56 != 68 || s.c60 != 82 || s.c64 != 69 || s.c68 != 83 || s.c72 != 83 || s.c76 != 45 || s.c80 != 82 || s.c84 != 69 || s.c88 != 70) { s.ScanErrorTag("REMOTE-IP-ADDRESS-REF"); }
                  s.i2 += 23;
              if (s.c0 == 62) { s.i2++; } else { s.skipTagEnd(); }
          }
        }
        // Releases unused capacity after the last child.
        if (x1.m_REMOTE_IP_ADDRESS_REF != null) { x1.m_REMOTE_IP_ADDRESS_REF.TrimExcess(); }
        s.xmlNesting--;
        s.skipWhiteSpace();
      } else {
        // An empty element leaves the list null and the nesting depth untouched.
        s.skipWhiteSpace();
      }
      return x1;
    }
  }
}
