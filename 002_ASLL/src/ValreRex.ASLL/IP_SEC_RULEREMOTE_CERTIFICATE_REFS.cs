/*
 * Converts a wrapper element holding a list of remote certificate reference entries to XML text
 * and builds it back from XML. Writing emits the wrapper start tag, then each non-null entry
 * through the entry's own ToXml, then the end tag. Reading creates a scanner over the input string
 * and passes it to FromXml0756. FromXml0756 reads child elements in turn, handing each to the
 * entry type's FromXml0757 and checking the child's end tag itself, until the lookahead stops
 * matching the child start.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_CERTIFICATE_REFS;
namespace ValreRex.ASLL {
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  public partial class IP_SEC_RULEREMOTE_CERTIFICATE_REFS {

    /// <summary>
    /// Stays null until the parser meets a first child or a caller assigns it; writing treats null
    /// as no entries.
    /// </summary>
    protected List<IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF> m_REMOTE_CERTIFICATE_REF;
    public List<IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF> REMOTE_CERTIFICATE_REF {
      get {
        return m_REMOTE_CERTIFICATE_REF;
      }
      set {
        m_REMOTE_CERTIFICATE_REF = value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      d.h.oop.nGuard();
      ToXml0701(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void ToXml0701(XmlStreamWriter sbXml, string sTag) {
      // Space reserved for the wrapper tags only, e.g. a tag of 23 characters reserves 1 + 4 + 23
      // = 28.
      var len = 1 + 4 + sTag.Length;
      sbXml.ReserveNotNull((uint)len);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list or a null entry writes nothing, so the result is an empty wrapper or a skipped
      // item.
      if (m_REMOTE_CERTIFICATE_REF != null) {
        foreach (var x1 in m_REMOTE_CERTIFICATE_REF) {
          if (x1 != null) {
            x1.ToXml(sbXml, "REMOTE-CERTIFICATE-REF", "IP-SEC-RULEREMOTE-CERTIFICATE-REFSREMOTE-CERTIFICATE-REF");
          }
        }
      }
      sbXml.EndTag(sTag);
    }
    public static IP_SEC_RULEREMOTE_CERTIFICATE_REFS FromXml(string sXml) {
      d.h.oop.nGuard();
      // The scanner is disposed whether parsing returns or throws, and the returned end-tag flag
      // is discarded.
      using (var oXmlScanner = new XmlScanner(sXml, "REMOTE-CERTIFICATE-REFS", false)) {
        return FromXml0756(oXmlScanner, out var bScanEndTag);
      }
    }
    internal static IP_SEC_RULEREMOTE_CERTIFICATE_REFS FromXml0756(XmlScanner s, out bool bScanEndTag) {
      var x1 = new IP_SEC_RULEREMOTE_CERTIFICATE_REFS();
      bScanEndTag = true;
      // Code 62 here consumes one character; otherwise scanTagEnd's result decides whether the
      // element has a body to read.
      if (s.c0 == 62) { s.i2++; } else { bScanEndTag = s.scanTagEnd(); }
      if (bScanEndTag) {
        // Depth is raised and the expected child name is recorded for this level, then lowered
        // again after the loop.
        s.xmlNesting++;
        s.stack[s.xmlNesting] = "REMOTE-CERTIFICATE-REF";
        while(true) {
          s.skipWhiteSpace();
          s.ensureLen(24);
          // Any mismatch in this chain ends the loop, so the wrapper's end tag or any other
          // element stops child reading.
          if (s.c0 != 60 || s.c4 != 82 || s.c8 != 69 || s.c12 != 77 || s.c16 != 79 || s.c20 != 84 || s.c24 != 69 || s.c28 != 45 || s.c32 != 67 || s.c36 != 69 || s.c40 != 82 || s.c44 != 84 || s.c48 != 73 || s.c52 != 70 || s.c56 != 73 || s.c60 != 67 || s.c64 != 65 || s.c68 != 84 || s.c72 != 69 || s.c76 != 45 || s.c80 != 82 || s.c84 != 69 || s.c88 != 70 || !s.x23(23)) { break;}
          // Skips the 23 matched characters, leaving the scanner where FromXml0757 expects the
          // child's attributes.
          s.i2 += 23;
          if (x1.m_REMOTE_CERTIFICATE_REF==null) {x1.m_REMOTE_CERTIFICATE_REF=new List<IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF>();}
          x1.m_REMOTE_CERTIFICATE_REF.Add(IP_SEC_RULEREMOTE_CERTIFICATE_REFSREMOTE_CERTIFICATE_REF.FromXml0757(s, out var bScanEndTag1));
          // When the child reported no body, no end tag is expected for it.
          if (bScanEndTag1) {
              s.ensureLen(25);
              // A mismatch reports a tag error naming the child; otherwise the 24 checked
              // characters are skipped.
              if (s.c0 != 60 || s.c4 != 47 || s.c8 != 82 || s.c12 != 69 || s.c16 != 77 || s.c20 != 79 || s.c24 != 84 || s.c28 != 69 || s.c32 != 45 || s.c36 != 67 || s.c40 != 69 || s.c44 != 82 || s.c48 != 84 || s.c52 != 73 || s.c56 != 70 || s.c60 != 73 || s.c64 != 67 || s.c68 != 65 || s.c72 != 84 || s.c76 != 69 || s.c80 != 45 || s.c84 != 82 || s.c88 != 69 || s.c92 != 70) { s.ScanErrorTag("REMOTE-CERTIFICATE-REF"); }
                  s.i2 += 24;
              if (s.c0 == 62) { s.i2++; } else { s.skipTagEnd(); }
          }
        }
        // Shrinks the list's capacity to its count once no more children will be added.
        if (x1.m_REMOTE_CERTIFICATE_REF != null) { x1.m_REMOTE_CERTIFICATE_REF.TrimExcess(); }
        s.xmlNesting--;
        s.skipWhiteSpace();
      } else {
        // Without a body the list stays null and the depth is left unchanged; the wrapper's own
        // end tag is left for the caller.
        s.skipWhiteSpace();
      }
      return x1;
    }
  }
}
