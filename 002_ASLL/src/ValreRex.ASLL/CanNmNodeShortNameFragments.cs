/*
 * Writes a list of fragment children as one XML element under a caller-chosen tag, and reads that
 * element back from a scanner's UTF-16 buffer. ToXml runs the runtime check, writes the element
 * through AppendXml and ends it with a line break. FromXml opens a scanner over a string and hands
 * it to ScanXml. ScanXml reads raw characters at the scanner's index, pushes a path level, and
 * repeatedly matches a fixed child start marker. For each match it delegates to
 * SHORT_NAME_FRAGMENT.ScanXml and then checks the closing marker.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CanNmNodeShortNameFragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


#nullable disable
namespace ValreRex.ASLL
{
  public partial class CAN_NM_NODESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until the first child is parsed or assigned; null entries are skipped when
    /// writing.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get => m_SHORT_NAME_FRAGMENT;
      set => m_SHORT_NAME_FRAGMENT = value;
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      XmlRuntime.Check();
      AppendXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void AppendXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room before the opening tag is written; for example, a 10-character tag reserves
      // 15 characters.
      int capacity = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint) capacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list still produces the open and end tags, with no children between them.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT shortNameFragment in m_SHORT_NAME_FRAGMENT)
        {
          if (shortNameFragment != null)
            shortNameFragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.StandardEndTag(sTag);
    }

    public static CAN_NM_NODESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      XmlRuntime.Check();
      // The using block disposes the scanner even when ScanXml throws.
      using (XmlScanner xmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }

    internal static unsafe CAN_NM_NODESHORT_NAME_FRAGMENTS ScanXml(
      XmlScanner s,
      out bool bScanEndTag)
    {
      CAN_NM_NODESHORT_NAME_FRAGMENTS nodeshortNameFragments = new CAN_NM_NODESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // Reads the UTF-16 unit at m_uiIdx through the raw buffer; if it equals 62 it is consumed,
      // otherwise AttemptNoAttributesEnd decides whether children may follow, and false skips all
      // child scanning.
      if ((int) *(ushort*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 62)
      {
        ++s.m_uiIdx;
      }
      else
      {
        bScanEndTag = s.AttemptNoAttributesEnd();
      }
      if (bScanEndTag)
      {
        // Pushes the child name so nested scans see the right path; it must stay paired with the
        // decrement after the loop.
        ++s.m_uiPath_level;
        s.m_aPath[s.m_uiPath_level] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.EnsurePath();
          s.ExpandNsCache(21);
          // The differences are ORed so the result is zero only when all 20 compared units equal
          // their constants.
          if (*(ushort*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 60U && (int) *(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 1U) * 2UL)) == 83 && ((*(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 1U) * 2UL)) - 23081287397408851L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 5U) * 2UL)) - 18296208496590932L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 9U) * 2UL)) - 19703441647796301L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 13U) * 2UL)) - 21673878153658450L | (long) *(uint*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 17U) * 2UL)) - 5111877L | (long) (uint) *(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 19U) * 2UL)) - 84L) == 0L && s.AvailableChars(20U)))
          {
            s.m_uiIdx += 20U;
            if (nodeshortNameFragments.m_SHORT_NAME_FRAGMENT == null)
              nodeshortNameFragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            // The out flag is true when the child left a closing marker that still needs checking.
            nodeshortNameFragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bool bPairWasDecoded));
            if (bPairWasDecoded)
            {
              s.ExpandNsCache(22);
              // Uses the same OR-of-differences test over 21 units; any mismatch reports an
              // end-tag error.
              if (((long) *(uint*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) - 3080252L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 2UL) * 2UL)) - 23081287397408851L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 6UL) * 2UL)) - 18296208496590932L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 10UL) * 2UL)) - 19703441647796301L | *(long*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 14UL) * 2UL)) - 21673878153658450L | (long) *(uint*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 18UL) * 2UL)) - 5111877L | (long) (uint) *(ushort*) ((nint) s.m_pData + (nint) ((s.m_uiIdx + 20UL) * 2UL)) - 84L) != 0L)
                s.EndTagError("SHORT-NAME-FRAGMENT");
              s.m_uiIdx += 21U;
              if (*(ushort*) ((nint) s.m_pData + (nint) (s.m_uiIdx * 2UL)) == 62U)
              {
                ++s.m_uiIdx;
              }
              else
              {
                s.SkipWS_if_needed_slow();
              }
            }
          }
          else
            break;
        }
        // Shrinks the list's capacity once no more children can be added.
        if (nodeshortNameFragments.m_SHORT_NAME_FRAGMENT != null)
          nodeshortNameFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
        --s.m_uiPath_level;
        s.EnsurePath();
      }
      else
      {
        s.EnsurePath();
      }
      return nodeshortNameFragments;
    }
  }
}
