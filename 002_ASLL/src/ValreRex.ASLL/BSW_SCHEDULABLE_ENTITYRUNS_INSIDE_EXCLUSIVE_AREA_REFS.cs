/*
 * Holds a list of RUNS-INSIDE-EXCLUSIVE-AREA-REF child objects and converts it to and from XML
 * text. ToXml writes the wrapper tag, passes each non-null item to the child type's own ToXml,
 * then closes the tag. FromXml builds a native scanner over a string and hands it to ScanXml.
 * ScanXml loops over consecutive child start tags, lets the child's ScanXml read each one, and
 * consumes each child's closing tag itself. The scanner's tag depth is raised while children are
 * read and lowered afterwards, and the wrapper's own closing tag is left for the caller.
 */
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS
  {
    /// <summary>
    /// Stays null until the first child is parsed or a list is assigned; a null list and an empty
    /// list both produce no child elements.
    /// </summary>
    protected System.Collections.Generic.List<BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> m_RUNS_INSIDE_EXCLUSIVE_AREA_REF;
    public System.Collections.Generic.List<BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF> RUNS_INSIDE_EXCLUSIVE_AREA_REF
    {
      get
      {
        return m_RUNS_INSIDE_EXCLUSIVE_AREA_REF;
      }
      set
      {
        m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = value;
      }
    }

    /// <summary>
    /// Public entry point that initializes the library, writes the element, then ends it with CRLF.
    /// ToXmlContent writes the same element without the trailing line break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml,
                       string sTag)
    {
      LibraryInitialization.ThisInitializations();
      ToXmlContent(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlContent(XmlStreamWriter sbXml,
                       string sTag)
    {
      { int nRequiredLength = 5 + sTag.Length;
      sbXml.EnlargeBuffer((UInt32) nRequiredLength); }
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list writes only the wrapper pair, and null items are skipped, so neither leaves a
      // trace in the output.
      if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null) {
        foreach (BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF current in m_RUNS_INSIDE_EXCLUSIVE_AREA_REF) {
          if (current != null) {
            current.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REF", "BSW-SCHEDULABLE-ENTITYRUNS-INSIDE-EXCLUSIVE-AREA-REFSRUNS-INSIDE-EXCLUSIVE-AREA-REF");
          }
        }
      }
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }
    public static BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS FromXml(string sXml)
    {
      LibraryInitialization.ThisInitializations();
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS", false)) {
        bool bScanEndTag = false;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner just past the wrapper's start-tag name. bScanEndTag comes back false
    /// when ScanTagEnd reports no body, and the result then has a null list. Otherwise it comes
    /// back true and the caller must consume the wrapper's closing tag.
    /// </summary>
    internal static unsafe BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS ScanXml(global::Native.XmlStreamScanner xmlScanner, out bool bScanEndTag)
    {
      BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS rTT = new BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS();
      bScanEndTag = true;

      // Scan '>':
      if ( xmlScanner.pChars[xmlScanner.nCharIndex]==62 ) // '>'
        xmlScanner.nCharIndex ++;
      else
        bScanEndTag = xmlScanner.ScanTagEnd ();

      if (!bScanEndTag) {
        xmlScanner.SkipWhitespace ();
        return rTT;
      }

      // Records the expected child name one level deeper while children are scanned; the depth is
      // restored after the loop.
      xmlScanner.nTagDepth++;
      xmlScanner.sOpenTags[xmlScanner.nTagDepth] = "RUNS-INSIDE-EXCLUSIVE-AREA-REF";
      while (true) {
        xmlScanner.SkipWhitespace ();
        // 32 chars covers '<', the 30-char child name and one more character for IsNameEnd to
        // inspect.
        xmlScanner.EnlargeBuffer (32);

        // Scan "<RUNS-INSIDE-EXCLUSIVE-AREA-REF":
        var pTag = xmlScanner.pChars + xmlScanner.nCharIndex;
        // Checks '<' and the first letter cheaply, then compares the rest of the name with 64-bit
        // reads of four UTF-16 chars at a time. Each read has its expected value subtracted and
        // the differences are OR-ed, so any mismatch gives a nonzero result. IsNameEnd(31) rejects
        // longer names that share this prefix, and any non-match, such as the wrapper's own "</",
        // ends the loop.
        if (pTag[0] != '<' || pTag[1] != 'R'
            || (*((long *) (pTag + 1)) - 0x0053004E00550052L
              | *((long *) (pTag + 5)) - 0x0053004E0049002DL
              | *((long *) (pTag + 9)) - 0x002D004500440049L
              | *((long *) (pTag + 13)) - 0x004C004300580045L
              | *((long *) (pTag + 17)) - 0x0056004900530055L
              | *((long *) (pTag + 21)) - 0x00520041002D0045L
              | *((long *) (pTag + 25)) - 0x0052002D00410045L
              | (long) (*((uint *) (pTag + 29)) - 0x00460045u)) != 0L
            || !xmlScanner.IsNameEnd(31))
          break;
        // 31 = '<' plus the 30-char name, which leaves the child's ScanXml at its attributes.
        xmlScanner.nCharIndex += 31;

        if (rTT.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF == null) {
          rTT.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF = new System.Collections.Generic.List<BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF>();
        }
        bool bChildEndTag;
        rTT.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.Add(BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFSRUNS_INSIDE_EXCLUSIVE_AREA_REF.ScanXml(xmlScanner, out bChildEndTag));
        // Only a child with a body has a closing tag to consume here; a self-closing child leaves
        // nothing.
        if (bChildEndTag) {
          // 33 = "</" plus the 30-char name plus the character after it.
          xmlScanner.EnlargeBuffer (33);

          // Scanning "</RUNS-INSIDE-EXCLUSIVE-AREA-REF":
          pTag = xmlScanner.pChars + xmlScanner.nCharIndex;
          if (((long) (*((uint *) pTag) - 0x002F003Cu)
              | *((long *) (pTag + 2)) - 0x0053004E00550052L
              | *((long *) (pTag + 6)) - 0x0053004E0049002DL
              | *((long *) (pTag + 10)) - 0x002D004500440049L
              | *((long *) (pTag + 14)) - 0x004C004300580045L
              | *((long *) (pTag + 18)) - 0x0056004900530055L
              | *((long *) (pTag + 22)) - 0x00520041002D0045L
              | *((long *) (pTag + 26)) - 0x0052002D00410045L
              | (long) (*((uint *) (pTag + 30)) - 0x00460045u)) != 0L) {
            xmlScanner.ReportMissingEndTag ("RUNS-INSIDE-EXCLUSIVE-AREA-REF");
          }

          // Scan '</RUNS-INSIDE-EXCLUSIVE-AREA-REF>'
          xmlScanner.nCharIndex += 32;

          // Scan '>':
          if ( xmlScanner.pChars[xmlScanner.nCharIndex]==62 ) // '>'
            xmlScanner.nCharIndex ++;
          else
            xmlScanner.ScanEndTagClose ();
        }
      }

      if (rTT.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF != null) {
        // Drops unused list capacity once no more children will be added.
        rTT.m_RUNS_INSIDE_EXCLUSIVE_AREA_REF.TrimExcess();
      }
      xmlScanner.nTagDepth--;


      // Leaves the scanner at the next token, normally the wrapper's closing tag, for the caller.
      xmlScanner.SkipWhitespace ();
      return rTT;
    }

    public BSW_SCHEDULABLE_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS()
    {}
  }
}
