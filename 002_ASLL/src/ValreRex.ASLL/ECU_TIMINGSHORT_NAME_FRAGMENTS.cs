/*
 * Serializes and parses two XML container elements, each holding a list of one repeated child
 * element, with a shared writer and a pointer-based scanner. ToXml writes the opening tag, each
 * non-null child through the child's own ToXml, then the end tag. FromXml builds a scanner over a
 * string and hands it to _FromXml. _FromXml advances the scanner's shared position iScan and
 * raises iDepth while it reads children, then lowers iDepth again before returning. Children are
 * read one after another until the next element does not match the expected child start tag.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_TIMINGSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
  using System.Xml.Serialization;
  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  public partial class ECU_TIMINGSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null until a child is parsed or a list is assigned; while it is null, _ToXml writes no
    /// children.
    /// </summary>
    protected
       List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
       get { return this.m_SHORT_NAME_FRAGMENT; }
       set { this.m_SHORT_NAME_FRAGMENT = value; }
    }

    /// <summary>
    /// RuntimeGuard.Check runs first, and the element is then ended with CR LF; _ToXml alone leaves
    /// out that trailing line break.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      _ToXml(sbXml, sTag);
      sbXml.Add((char)0x0D, (char)0x0A);
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves sTag.Length plus 5 characters before the opening line is written; for
      // "SHORT-NAME-FRAGMENTS" (20 characters) that is 25.
      int iLength = 5 + sTag.Length;
      sbXml.CheckFree((uint)(iLength));
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', (char)0x0D, (char)0x0A);
      if (this.m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT el in this.m_SHORT_NAME_FRAGMENT)
        {
          // Null list entries are skipped, not written as empty elements; the child tag name is
          // passed for both tag arguments.
          if (el != null) el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AddEndTag(sTag);
    }

    public static ECU_TIMINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // The scanner is disposed when parsing ends, also if _FromXml throws; the end-tag flag that
      // _FromXml returns is discarded.
      using (XmlStreamReader oXml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return _FromXml(oXml, out bScanEndTag);
      }
    }

    internal static unsafe ECU_TIMINGSHORT_NAME_FRAGMENTS _FromXml(XmlStreamReader oXml, out bool bScanEndTag)
    {
      ECU_TIMINGSHORT_NAME_FRAGMENTS oFragments = new ECU_TIMINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // If the start tag already closed with '>', content follows; otherwise ScanStartTagEnd
      // decides, and a false result skips the child loop, so the returned object keeps a null
      // list.
      if (*(oXml.pXml + oXml.iScan) == '>') oXml.iScan++;
      else bScanEndTag = oXml.ScanStartTagEnd();

      if (bScanEndTag == true)
      {
        oXml.iDepth++;
        oXml.sLocalScope[oXml.iDepth] = "SHORT-NAME-FRAGMENT";

        for (; ; )
        {
          oXml.ScanWhiteSpace();
          // Called with 21 because the test below reads offsets 0 through 20.
          oXml.CheckSanity(21);
          // A child must start with '<', match the fixed wide-character reads and have whitespace
          // at offset 20; anything else, including the container's own end tag, ends the loop and
          // leaves iScan there for the caller.
          if (*(oXml.pXml + oXml.iScan + 0) == '<' &&
              *(oXml.pXml + oXml.iScan + 1) == 'S' &&
              *(long*)(oXml.pXml + oXml.iScan + 1) == 0x0052004F00480053 &&
              *(long*)(oXml.pXml + oXml.iScan + 5) == 0x0041004E002D0054 &&
              *(long*)(oXml.pXml + oXml.iScan + 9) == 0x0046002D0045004D &&
              *(long*)(oXml.pXml + oXml.iScan + 13) == 0x004D004700410052 &&
              *(uint*)(oXml.pXml + oXml.iScan + 17) == 0x004E0045 &&
              *(oXml.pXml + oXml.iScan + 19) == 'T' &&
              oXml.bIsWhiteSpace(20) == true)
          {
            // Moves past '<' and the 19-character name, so the child parser starts at the
            // whitespace after it.
            oXml.iScan += 20;
            if (oFragments.m_SHORT_NAME_FRAGMENT == null) oFragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            bool bChildScanEndTag;
            oFragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(oXml, out bChildScanEndTag));
            // A true flag means the child had content, so an explicit closing tag must follow; a
            // mismatch throws through _Exception.
            if (bChildScanEndTag == true)
            {
              oXml.CheckSanity(22);
              if (
                  *(uint*)(oXml.pXml + oXml.iScan + 0) != 0x002F003C ||
                  *(long*)(oXml.pXml + oXml.iScan + 2) != 0x0052004F00480053 ||
                  *(long*)(oXml.pXml + oXml.iScan + 6) != 0x0041004E002D0054 ||
                  *(long*)(oXml.pXml + oXml.iScan + 10) != 0x0046002D0045004D ||
                  *(long*)(oXml.pXml + oXml.iScan + 14) != 0x004D004700410052 ||
                  *(uint*)(oXml.pXml + oXml.iScan + 18) != 0x004E0045 ||
                  *(oXml.pXml + oXml.iScan + 20) != 'T') oXml._Exception("SHORT-NAME-FRAGMENT");
              // Skips '</' and the name; a directly following '>' is consumed here, and otherwise
              // ScanEndTag handles the rest.
              oXml.iScan += 21;
              if (*(oXml.pXml + oXml.iScan + 0) == '>') oXml.iScan++;
              else oXml.ScanEndTag();
            }
          }
          else break;
        }

        // Drops spare list capacity once all children are read.
        if (oFragments.m_SHORT_NAME_FRAGMENT != null) oFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();

        // Restores the depth raised before the loop, so the caller's scope level is unchanged.
        oXml.iDepth--;

        oXml.ScanWhiteSpace();
      }
      else oXml.ScanWhiteSpace();
      return oFragments;
    }
  }

  public partial class ECU_TIMINGTIMING_CONDITIONS
  {
    /// <summary>
    /// Null until the first child is read or a list is assigned.
    /// </summary>
    protected
       List<TIMING_CONDITION> m_TIMING_CONDITION;
    public List<TIMING_CONDITION> TIMING_CONDITION
    {
       get { return this.m_TIMING_CONDITION; }
       set { this.m_TIMING_CONDITION = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      _ToXml(sbXml, sTag);
      sbXml.Add((char)0x0D, (char)0x0A);
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag)
    {
      int iLength = 5 + sTag.Length;
      sbXml.CheckFree((uint)(iLength));
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', (char)0x0D, (char)0x0A);
      if (this.m_TIMING_CONDITION != null)
      {
        foreach (TIMING_CONDITION el in this.m_TIMING_CONDITION)
        {
          if (el != null) el.ToXml(sbXml, "TIMING-CONDITION", "TIMING-CONDITION");
        }
      }
      sbXml.AddEndTag(sTag);
    }

    public static ECU_TIMINGTIMING_CONDITIONS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlStreamReader oXml = new XmlStreamReader(sXml, "TIMING-CONDITIONS", false))
      {
        bool bScanEndTag;
        return _FromXml(oXml, out bScanEndTag);
      }
    }

    internal static unsafe ECU_TIMINGTIMING_CONDITIONS _FromXml(XmlStreamReader oXml, out bool bScanEndTag)
    {
      ECU_TIMINGTIMING_CONDITIONS oConditions = new ECU_TIMINGTIMING_CONDITIONS();
      bScanEndTag = true;
      if (*(oXml.pXml + oXml.iScan) == '>') oXml.iScan++;
      else bScanEndTag = oXml.ScanStartTagEnd();

      if (bScanEndTag == true)
      {
        oXml.iDepth++;
        oXml.sLocalScope[oXml.iDepth] = "TIMING-CONDITION";

        for (; ; )
        {
          oXml.ScanWhiteSpace();
          // Called with 18 because the shorter name puts the required whitespace at offset 17, so
          // the test reads offsets 0 through 17.
          oXml.CheckSanity(18);
          if (*(oXml.pXml + oXml.iScan + 0) == '<' &&
              *(oXml.pXml + oXml.iScan + 1) == 'T' &&
              *(long*)(oXml.pXml + oXml.iScan + 1) == 0x0049004D00490054 &&
              *(long*)(oXml.pXml + oXml.iScan + 5) == 0x0043002D0047004E &&
              *(long*)(oXml.pXml + oXml.iScan + 9) == 0x00490044004E004F &&
              *(long*)(oXml.pXml + oXml.iScan + 13) == 0x004E004F00490054 &&
              oXml.bIsWhiteSpace(17) == true)
          {
            // Skips '<' and the 16-character name.
            oXml.iScan += 17;
            if (oConditions.m_TIMING_CONDITION == null) oConditions.m_TIMING_CONDITION = new List<TIMING_CONDITION>();
            bool bChildScanEndTag;
            oConditions.m_TIMING_CONDITION.Add(ValreRex.ASLL.TIMING_CONDITION._FromXml(oXml, out bChildScanEndTag));
            if (bChildScanEndTag == true)
            {
              oXml.CheckSanity(19);
              if (
                  *(uint*)(oXml.pXml + oXml.iScan + 0) != 0x002F003C ||
                  *(long*)(oXml.pXml + oXml.iScan + 2) != 0x0049004D00490054 ||
                  *(long*)(oXml.pXml + oXml.iScan + 6) != 0x0043002D0047004E ||
                  *(long*)(oXml.pXml + oXml.iScan + 10) != 0x00490044004E004F ||
                  *(long*)(oXml.pXml + oXml.iScan + 14) != 0x004E004F00490054) oXml._Exception("TIMING-CONDITION");
              // Moves past '</' and the 16-character name; the '>' follows as in the fragment
              // parser.
              oXml.iScan += 18;
              if (*(oXml.pXml + oXml.iScan + 0) == '>') oXml.iScan++;
              else oXml.ScanEndTag();
            }
          }
          else break;
        }

        if (oConditions.m_TIMING_CONDITION != null) oConditions.m_TIMING_CONDITION.TrimExcess();

        oXml.iDepth--;

        oXml.ScanWhiteSpace();
      }
      else oXml.ScanWhiteSpace();
      // Also returned when the start tag held no content, in which case the list stays null.
      return oConditions;
    }
  }
}
