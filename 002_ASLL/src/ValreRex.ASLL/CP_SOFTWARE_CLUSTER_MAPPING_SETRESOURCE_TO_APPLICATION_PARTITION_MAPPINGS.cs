/*
 * Writes a list of child mapping objects as XML and rebuilds the list by reading the scanner's
 * 16-bit character buffer directly. WriteXml emits the start tag, then each non-null child through
 * the child's own ToXml, then the end tag; FromXml opens a scanner and calls Scan. Scan shares the
 * read position, the Parser depth and the TagNames stack with each child's Scan, so it pushes one
 * level before its loop and pops it afterwards.
 */
using XmlParseHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
public partial class CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS {
  /// <summary>
  /// Stays null until Scan finds a first child, so an element with no children parses to null, not
  /// to an empty list.
  /// </summary>
  protected List<CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING> m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING;
  public List<CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING> CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING    {
    get {
      return m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING;
    }

    set {
      m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING = value;
    }
  }



  /// <summary>
  /// Adds a CR LF after the closing tag, which WriteXml alone does not write.
  /// </summary>
  public void ToXml (XmlStreamWriter sbXml, string sTag) {
    LibraryGuard.Check();
    this.WriteXml(sbXml, sTag);
    sbXml.WriteBufferNE((char) 0x0d, (char) 0x0a);
  }



  internal void WriteXml (XmlStreamWriter sbXml, string sTag) {
    int nTagLength = (int)5 + sTag.Length;
    sbXml.AssureBufferSize((uint) nTagLength);
    sbXml.WriteBufferNE ((char) '<');
    sbXml.WriteBufferNE (sTag);
    sbXml.WriteBufferNE ((char) '>', (char) 0x0d, (char) 0x0a);

    // Null entries are skipped, so parsing this output again can give a shorter list.
    if (m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING != null) {
      foreach (CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING arrayVal in m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING) {
        if (arrayVal != null) {
          arrayVal.ToXml (sbXml, "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING", "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING");
        }
      }
    }

    sbXml.WriteBufferEE (sTag);
  }



  public static CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS FromXml (string sXml) {
    LibraryGuard.Check();
    using (XmlParseHelper scan = new XmlParseHelper (sXml, "RESOURCE-TO-APPLICATION-PARTITION-MAPPINGS", false)) {
      bool bScanEndTag;
      return Scan (scan, out bScanEndTag);
    }
  }



  internal  unsafe static CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS Scan (XmlParseHelper s, out bool bScanEndTag) {
    var result = new CP_SOFTWARE_CLUSTER_MAPPING_SETRESOURCE_TO_APPLICATION_PARTITION_MAPPINGS();
    bScanEndTag = true;
    // A '>' here ends the start tag, and content follows. Otherwise ScanForStartEndTag decides,
    // and a false result skips child parsing and leaves the list null.
    if ((*(s.BUFF16 + s.LastReadIndex)) == '>'){
      s.LastReadIndex++;
    }
    else {
      bScanEndTag = s.ScanForStartEndTag();
    }
    if (bScanEndTag) {
      s.Parser++;
      s.TagNames[s.Parser] = "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING";
      while (true) {
        s.SkipWSTab ();
        s.AssureBufferSize (63);

        long* q = (long*)(s.BUFF16 + s.LastReadIndex + 1);
        // Loop exit test: '<', 'C', the fixed 64-bit constants and 'G' at offset 61 must all
        // match, because any difference makes the OR nonzero. A false PointOutParserFault(62) also
        // ends the loop. SkipWSTab runs first, so whitespace between children is allowed.
        if (*(s.BUFF16 + s.LastReadIndex) != '<' || *(s.BUFF16 + s.LastReadIndex + 1) != 'C' ||
            (q[0] - 23362616345755715L | q[1] - 24488683755667535L | q[2] - 12666670310096961L |
             q[3] - 23362788144185411L | q[4] - 12666726143819860L | q[5] - 22236879646949458L |
             q[6] - 19422061161218133L | q[7] - 12666713259900973L | q[8] - 21392441832636481L |
             q[9] - 23644177220960329L | q[10] - 12666708964606025L | q[11] - 23644250235273296L |
             q[12] - 22236836698259529L | q[13] - 18296204201623630L | q[14] - 21955361721286736L |
             (uint) (*(s.BUFF16 + s.LastReadIndex + 61) - 'G')) != 0L || !s.PointOutParserFault (62u)) {
          break;
        }

        s.LastReadIndex = s.LastReadIndex + 62; 
        if (result.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING == null) {
          result.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING = new List<CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING>();
        }

        bool bScanEndTagz;
        // When the child's Scan reports true, that child's closing tag is expected exactly where
        // its Scan left LastReadIndex.
        result.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING.Add (ValreRex.ASLL.CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING.Scan (s, out bScanEndTagz));
        if (bScanEndTagz) {
          s.AssureBufferSize (64);
          long* e = (long*)(s.BUFF16 + s.LastReadIndex + 2);
          // Checks the closing tag with a 32-bit read of its first two chars, then the start-tag
          // constants one char later. A mismatch calls ExpandFault.
          if ((*(uint *)(s.BUFF16 + s.LastReadIndex) - 3080252u |
               e[0] - 23362616345755715L | e[1] - 24488683755667535L | e[2] - 12666670310096961L |
               e[3] - 23362788144185411L | e[4] - 12666726143819860L | e[5] - 22236879646949458L |
               e[6] - 19422061161218133L | e[7] - 12666713259900973L | e[8] - 21392441832636481L |
               e[9] - 23644177220960329L | e[10] - 12666708964606025L | e[11] - 23644250235273296L |
               e[12] - 22236836698259529L | e[13] - 18296204201623630L | e[14] - 21955361721286736L |
               (uint) (*(s.BUFF16 + s.LastReadIndex + 62) - 'G')) != 0L) {
            s.ExpandFault ("CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING");
          }

          // Steps over the 63 checked chars, then requires a '>' or calls NormalizeParseFault.
          s.LastReadIndex = s.LastReadIndex + 63;
          if ((*(s.BUFF16 + s.LastReadIndex)) == '>'){
            s.LastReadIndex++;
          }
          else {
            s.NormalizeParseFault ();
          }
        }
      }

      if (result.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING != null) {
        result.m_CP_SOFTWARE_CLUSTER_RESOURCE_TO_APPLICATION_PARTITION_MAPPING.TrimExcess ();
      }

      // Pops the level pushed before the loop.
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
