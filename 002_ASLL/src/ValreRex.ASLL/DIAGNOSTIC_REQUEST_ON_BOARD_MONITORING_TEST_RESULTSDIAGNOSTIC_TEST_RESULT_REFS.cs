/*
 * Reads and writes a container element whose only content is a list of DIAGNOSTIC-TEST-RESULT-REF
 * child elements, and both directions call VToolbox.INSTANCE.require() first. ToXml writes the
 * open tag, hands each non-null list entry to the child class's ToXml, then closes the tag.
 * FromXml wraps a string in a scanner and FromXmlScan walks it. FromXmlScan pushes the child name
 * on the scanner's tag stack and delegates each matched child start tag to the child's
 * FromXmlScan. It matches that child's end tag itself and pops the stack once no further child
 * start tag matches.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS;
namespace ValreRex.ASLL
{
  using System;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  public partial class DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS
  {
    /// <summary>
    /// Null until the first child is parsed or a caller assigns a list, so an element with zero
    /// children reads back as null rather than an empty list; ToXml treats null as no children.
    /// </summary>
    protected List<DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF> m_DIAGNOSTIC_TEST_RESULT_REF;
    public List<DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF> DIAGNOSTIC_TEST_RESULT_REF { get {return m_DIAGNOSTIC_TEST_RESULT_REF;} set {m_DIAGNOSTIC_TEST_RESULT_REF = value;} }
    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlDIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the open tag and a CR LF, then the children, then the end tag; null entries are
    /// skipped, so a list [a, null, b] yields two child elements.
    /// </summary>
    internal void ToXmlDIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS(XmlStreamWriter sbXml, String sTag)
    {
      // Size hint for Reserve: 5 plus the tag length, e.g. 31 for a 26-character tag.
      int length = 5 + sTag.Length;
      sbXml.Reserve((uint)length);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_DIAGNOSTIC_TEST_RESULT_REF != null)
        foreach (DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF DIAGNOSTIC_TEST_RESULT_REFi in m_DIAGNOSTIC_TEST_RESULT_REF)
        {
          // Passing this class's own type name as sType makes the child leave out its xsi:type
          // attribute, because the child writes it only when sType differs.
          if (DIAGNOSTIC_TEST_RESULT_REFi != null)
            DIAGNOSTIC_TEST_RESULT_REFi.ToXml(sbXml, "DIAGNOSTIC-TEST-RESULT-REF", "DIAGNOSTIC-REQUEST-ON-BOARD-MONITORING-TEST-RESULTSDIAGNOSTIC-TEST-RESULT-REFSDIAGNOSTIC-TEST-RESULT-REF");
        }
      sbXml.AppendEndTag(sTag);
    }
    public static DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS FromXml(String sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (XmlScan scan = new XmlScan(sXml, "DIAGNOSTIC-TEST-RESULT-REFS", false))
      {
        bool bScanEndTag;
        return FromXmlScan(scan, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just after the element name inside the start tag; bScanEndTag tells the
    /// caller whether an end tag still has to be matched.
    /// </summary>
    internal static unsafe DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS FromXmlScan(XmlScan s, out bool bScanEndTag)
    {
      DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS = new DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS();
      bScanEndTag = true;
      // Reads the UTF-16 unit at the cursor (byte offset m_NextC * 2); on 62 it steps over one
      // unit and children are scanned, otherwise SkipAllAttrs consumes the rest of the start tag
      // and its result decides whether children are scanned.
      if (*(ushort*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 62)
        ++s.m_NextC;
      else
        bScanEndTag = s.SkipAllAttrs();
      if (bScanEndTag)
      {
        // Pushed here and popped after the loop; the two must stay paired.
        ++s.m_nTagStackTop;
        s.m_State[s.m_nTagStackTop] = "DIAGNOSTIC-TEST-RESULT-REF";
        while (true)
        {
          s.SkipWhiteSpace();
          // The test below reads up to unit 27 from the cursor, hence 28 reserved.
          s.Reserve(28);
          // Units 0 and 1 are checked singly first; then each term subtracts a constant from 4
          // (long) or 2 (uint) units, and the OR of the differences is zero only when every term
          // is zero, matching 27 units in all without a branch per word.
          if (*(ushort*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 60 && *(ushort*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul)) == 68 && (((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 1u) * 2ul))) - 19985002524115012L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 5u) * 2ul))) - 23644254531158094L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 9u) * 2ul))) - 23644091321614409L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 13u) * 2ul))) - 12666734734671941L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 17u) * 2ul))) - 23925729507213394L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 21u) * 2ul))) - 23081141369307212L) | ((uint)*(uint*)((nint)s.m_pInput + (nint)((s.m_NextC + 25u) * 2ul)) - 4587589L)) == 0L && s.IsEqualsOptTrailingSlash(27u))
          {
            // Moves past the 27 matched units; attributes and content are left to the child
            // parser.
            s.m_NextC += (uint)27;
            if (dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS.m_DIAGNOSTIC_TEST_RESULT_REF == null) dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS.m_DIAGNOSTIC_TEST_RESULT_REF = new List<DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF>();
            bool bScanEndTagi;
            dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS.m_DIAGNOSTIC_TEST_RESULT_REF.Add(DIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFSDIAGNOSTIC_TEST_RESULT_REF.FromXmlScan(s, out bScanEndTagi));

            // An end tag is matched here only when the child reported one is still open.
            if (bScanEndTagi)
            {
              // The end-tag test reads units 0 to 27, and unit 28 is read after the advance, so 29
              // are reserved.
              s.Reserve(29);
              // Same OR-of-differences test over 28 units; a nonzero result means the expected
              // text is not at the cursor, and ScanEndTag is given the expected name.
              if ((((uint)*(uint*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) - 3080252L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 2u) * 2ul))) - 19985002524115012L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 6u) * 2ul))) - 23644254531158094L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 10u) * 2ul))) - 23644091321614409L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 14u) * 2ul))) - 12666734734671941L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 18u) * 2ul))) - 23925729507213394L) | ((*(long*)((nint)s.m_pInput + (nint)((s.m_NextC + 22u) * 2ul))) - 23081141369307212L) | ((uint)*(uint*)((nint)s.m_pInput + (nint)((s.m_NextC + 26u) * 2ul)) - 4587589L)) != 0L)
              {
                s.ScanEndTag("DIAGNOSTIC-TEST-RESULT-REF");
              }

              // Steps past the 28 units; the next unit is then checked for 62 or handed to
              // SkipEndTag.
              s.m_NextC += (uint)28;
              if (*(ushort*)((nint)s.m_pInput + (nint)(s.m_NextC * 2ul)) == 62)
                ++s.m_NextC;
              else
                s.SkipEndTag();
            }
          }
          else
          {
            // The first position that is not a child start tag ends the list; no other child
            // element is recognised here.
            break;
          }
        }

        // Drops spare capacity left by repeated Add calls, e.g. 5 children in a list grown to
        // capacity 8 shrink to capacity 5.
        if (dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS.m_DIAGNOSTIC_TEST_RESULT_REF != null)
          dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS.m_DIAGNOSTIC_TEST_RESULT_REF.TrimExcess();
        --s.m_nTagStackTop;
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }

      return dIAGNOSTIC_REQUEST_ON_BOARD_MONITORING_TEST_RESULTSDIAGNOSTIC_TEST_RESULT_REFS;
    }

  }
}
