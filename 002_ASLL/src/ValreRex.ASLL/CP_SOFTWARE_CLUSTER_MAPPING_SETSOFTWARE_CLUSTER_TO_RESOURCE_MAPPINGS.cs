/*
 * Writes a list of child mapping objects as XML and reads it back from the scanner's 16-bit
 * buffer. ToXml calls WriteXml and then adds a CR LF; WriteXml emits the start tag, every non-null
 * child through that child's ToXml, and the end tag. FromXml opens a scanner on the string and
 * calls Scan. Scan loops over child start tags, hands each body to the child type's Scan and
 * checks each closing tag.
 */
using XmlParseHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS {
  /// <summary>
  /// Left null when no child is parsed, so callers must handle null as well as an empty list.
  /// WriteXml treats both the same way.
  /// </summary>
  protected List<CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING> m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING;
  public List<CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING> CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING    {
    get {
      return m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING;
    }

    set {
      m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING = value;
    }
  }



  public void ToXml (XmlStreamWriter sbXml, string sTag) {
    LibraryGuard.Check();
    this.WriteXml(sbXml, sTag);
    sbXml.WriteBufferNE((char) 0x0d, (char) 0x0a);
  }



  internal void WriteXml (XmlStreamWriter sbXml, string sTag) {
    // Reserves 5 chars plus the tag length before the single-char writes of '<', the tag, '>' and
    // CR LF.
    int nTagLength = (int)5 + sTag.Length;
    sbXml.AssureBufferSize((uint) nTagLength);
    sbXml.WriteBufferNE ((char) '<');
    sbXml.WriteBufferNE (sTag);
    sbXml.WriteBufferNE ((char) '>', (char) 0x0d, (char) 0x0a);

    if (m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING != null) {
      foreach (CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING arrayVal in m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING) {
        if (arrayVal != null) {
          arrayVal.ToXml (sbXml, "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING", "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING");
        }
      }
    }

    sbXml.WriteBufferEE (sTag);
  }



  public static CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS FromXml (string sXml) {
    LibraryGuard.Check();
    // The scanner is disposed once Scan returns, and the end-tag flag from Scan is dropped.
    using (XmlParseHelper scan = new XmlParseHelper (sXml, "SOFTWARE-CLUSTER-TO-RESOURCE-MAPPINGS", false)) {
      bool bScanEndTag;
      return Scan (scan, out bScanEndTag);
    }
  }



  internal  unsafe static CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS Scan (XmlParseHelper s, out bool bScanEndTag) {
    var result = new CP_SOFTWARE_CLUSTER_MAPPING_SETSOFTWARE_CLUSTER_TO_RESOURCE_MAPPINGS();
    bScanEndTag = true;
    if ((*(s.BUFF16 + s.LastReadIndex)) == '>'){
      s.LastReadIndex++;
    }
    else {
      bScanEndTag = s.ScanForStartEndTag();
    }
    if (bScanEndTag) {
      // Pushes a depth level and records the expected child tag name; the decrement after the loop
      // restores the depth.
      s.Parser++;
      s.TagNames[s.Parser] = "CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING";
      while (true) {
        s.SkipWSTab ();
        // Requests 41 chars from LastReadIndex, which covers the reads below up to offset 39.
        s.AssureBufferSize (41);

        long* q = (long*)(s.BUFF16 + s.LastReadIndex + 1);
        // Same exit test with a shorter fixed pattern: the last full long is q[8], a 32-bit read
        // at q+9 covers two more chars, and 'G' sits at offset 39. On a match the loop consumes 40
        // chars.
        if (*(s.BUFF16 + s.LastReadIndex) != '<' || *(s.BUFF16 + s.LastReadIndex + 1) != 'C' ||
            (q[0] - 23362616345755715L | q[1] - 24488683755667535L | q[2] - 12666670310096961L |
             q[3] - 23362788144185411L | q[4] - 12666726143819860L | q[5] - 23081141368979540L |
             q[6] - 23925712328261701L | q[7] - 12666670309113938L | q[8] - 22518341738496077L |
             (*(uint *)(q + 9) - 5111881u) |
             (uint) (*(s.BUFF16 + s.LastReadIndex + 39) - 'G')) != 0L || !s.PointOutParserFault (40u)) {
          break;
        }

        s.LastReadIndex = s.LastReadIndex + 40; 
        if (result.m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING == null) {
          result.m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING = new List<CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING>();
        }

        bool bScanEndTagz;
        // The list is created lazily just above, so the first Add happens only after a start tag
        // has matched.
        result.m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING.Add (global::ValreRex.ASLL.CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING.Scan (s, out bScanEndTagz));
        if (bScanEndTagz) {
          s.AssureBufferSize (42);
          long* e = (long*)(s.BUFF16 + s.LastReadIndex + 2);
          if ((*(uint *)(s.BUFF16 + s.LastReadIndex) - 3080252u |
               e[0] - 23362616345755715L | e[1] - 24488683755667535L | e[2] - 12666670310096961L |
               e[3] - 23362788144185411L | e[4] - 12666726143819860L | e[5] - 23081141368979540L |
               e[6] - 23925712328261701L | e[7] - 12666670309113938L | e[8] - 22518341738496077L |
               (*(uint *)(e + 9) - 5111881u) |
               (uint) (*(s.BUFF16 + s.LastReadIndex + 40) - 'G')) != 0L) {
            s.ExpandFault ("CP-SOFTWARE-CLUSTER-TO-RESOURCE-MAPPING");
          }

          // Moves past the 41 checked chars, then consumes a '>' or calls NormalizeParseFault.
          s.LastReadIndex = s.LastReadIndex + 41;
          if ((*(s.BUFF16 + s.LastReadIndex)) == '>'){
            s.LastReadIndex++;
          }
          else {
            s.NormalizeParseFault ();
          }
        }
      }

      // TrimExcess runs only when at least one child was added.
      if (result.m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING != null) {
        result.m_CP_SOFTWARE_CLUSTER_TO_RESOURCE_MAPPING.TrimExcess ();
      }

      s.Parser--;
      s.SkipWSTab ();
    }
    else {
      s.SkipWSTab ();
    }

    return result;
  }
}
}
