/*
 * Serializes and parses a list of SHORT_NAME_FRAGMENT children wrapped in one container element.
 * ToXml writes the opening tag, each non-null child, then the end tag. FromXml opens a scanner on
 * a string, and the internal parser walks child elements at the scanner's shared offset until the
 * next tag no longer matches. The parser pushes an expected child name onto the scanner's nesting
 * stack before the loop and pops it afterwards, so the two steps must stay paired.
 */
using XmlMarkupScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DelegationSwConnectorshortNameFragments;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;



namespace ValreRex.ASLL
{
#region CSOR_CORE_DELEGATION_SW_CONNECTOR_LIST-SHORT_NAME_FRAGMENTS
public partial class DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS
{
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  #region CSOR_CORE_DELEGATION_SW_CONNECTOR_LIST-SHORT_NAME_FRAGMENTS Properties

  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
  {
    get
    {
      return m_SHORT_NAME_FRAGMENT;
    }
    set
    {
      m_SHORT_NAME_FRAGMENT = value;
    }
  }
  #endregion CSOR_CORE_DELEGATION_SW_CONNECTOR_LIST-SHORT_NAME_FRAGMENTS Properties

  #region CSOR_CORE_DELEGATION_SW_CONNECTOR_LIST-SHORT_NAME_FRAGMENTS Methods

  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
    XmlHelperMint.CheckKey();
    DelegationSwConnectorshortNameFragmentsToXml(sbXml, sTag);
    sbXml.Append('\r', '\n');
  }

  internal void DelegationSwConnectorshortNameFragmentsToXml(XmlStreamWriter sbXml, string sTag)
  {
    // Reserves room for the opening tag and its line break; for a 20-character tag this requests
    // 25 slots before the three appends below.
    int iLen = 5 + sTag.Length;
    sbXml.CheckAppendCapacity((uint)iLen);
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
    // A null list, which the parser leaves when there are no children, produces an empty container
    // element.
    if (m_SHORT_NAME_FRAGMENT != null)
    {
        foreach (SHORT_NAME_FRAGMENT e in m_SHORT_NAME_FRAGMENT)
        {
          if (e != null)
          {
            e.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
    }
    sbXml.AppendEnd(sTag);
  }

  public static DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
    XmlHelperMint.CheckKey();
    using (XmlMarkupScanner s = new XmlMarkupScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
    {
      bool bScanEndTag; // never read

      return DelegationSwConnectorshortNameFragmentsFromXml(s, out bScanEndTag);
    }
  }
  internal static unsafe DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS DelegationSwConnectorshortNameFragmentsFromXml(XmlMarkupScanner s, out bool bScanEndTag)
  {
    DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS v = new DELEGATION_SW_CONNECTORSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    // A '>' right at the offset means the start tag had no attributes, so children are always
    // scanned; otherwise the end-of-tag scan decides whether children follow.
    if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
    else bScanEndTag = s.EndScanTagNoAttributes();
    if (bScanEndTag)
    {
      #region Children
      s.m_iExpectedTagNesting += 1;
      // The nesting stack is popped after the loop; the push and the pop must stay balanced.
      s.m_asExpectedTagNesting[s.m_iExpectedTagNesting] = "SHORT-NAME-FRAGMENT";
      while (true)
      {
        s.SkipBlanks();
        // Ensures enough characters are buffered for the unchecked pointer reads that follow.
        s.CheckToScan(21);
        unsafe
        {
          // Mismatched words are combined with OR, so any differing character gives a nonzero
          // result and ends the loop, as does a '<' not followed by 'S' or a failed name scan.
          if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] != '<' || ((ushort*)s.m_pchMarkup)[(s.m_iOfs + 1) * 1] != 'S' || (*((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 1) * 1)) - 23081287397408851 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 5) * 1)) - 18296208496590932 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 9) * 1)) - 19703441647796301 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 13) * 1)) - 21673878153658450 | (long)(*((uint*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 17) * 1)) - 5111877u) | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 19) * 1] - 'T')) != 0 || !s.ScanName(20)) break;
        }
        s.m_iOfs += 20;
        // The list is created lazily, so an element without children keeps the field null.
        if (v.m_SHORT_NAME_FRAGMENT == null) v.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        bool bScanEndTag_;
        v.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ShortNameFragmentFromXml(s, out bScanEndTag_));
        // When the child has a separate end tag, the closing markup is checked in fixed-width
        // words; a mismatch is passed to EndScanIncomplete.
        if (bScanEndTag_)
        {
          s.CheckToScan(22);
          unsafe
          {
            if (((long)(*((uint*)((ushort*)s.m_pchMarkup + s.m_iOfs * 1)) - 3080252u) | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 2) * 1)) - 23081287397408851 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 6) * 1)) - 18296208496590932 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 10) * 1)) - 19703441647796301 | *((long*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 14) * 1)) - 21673878153658450 | (long)(*((uint*)((ushort*)s.m_pchMarkup + (s.m_iOfs + 18) * 1)) - 5111877u) | (long)(((ushort*)s.m_pchMarkup)[(s.m_iOfs + 20) * 1] - 'T')) != 0) s.EndScanIncomplete("SHORT-NAME-FRAGMENT");
            s.m_iOfs += 21;
          }
          if (((ushort*)s.m_pchMarkup)[s.m_iOfs * 1] == '>') s.m_iOfs += 1;
          else s.EndScanTag();
        }
      }
      // Releases spare capacity after the final child is added.
      if (v.m_SHORT_NAME_FRAGMENT != null) v.m_SHORT_NAME_FRAGMENT.TrimExcess();
      s.m_iExpectedTagNesting -= 1;
      s.SkipBlanks();
      #endregion Children
    }
    else s.SkipBlanks();
    return v;
  }

  #endregion CSOR_CORE_DELEGATION_SW_CONNECTOR_LIST-SHORT_NAME_FRAGMENTS Methods
};
#endregion CSOR_CORE_DELEGATION_SW_CONNECTOR_LIST-SHORT_NAME_FRAGMENTS
}//namespace ValreRex.ASLL
