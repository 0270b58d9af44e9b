/*
 * Maps an element that holds a list of SHORT-NAME-FRAGMENT children to and from XML.
 * WriteXmlContent writes the start tag, then each non-null list entry via its own ToXml, then the
 * end tag. Scan reads child elements in sequence and delegates each one to
 * SHORT_NAME_FRAGMENT.Scan. It tracks nesting through the scanner's shared depth counter and path
 * array, which must be restored before returning.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

#nullable disable
namespace ValreRex.ASLL
{
  public partial class USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS
  {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get => this.m_SHORT_NAME_FRAGMENT;
      set => this.m_SHORT_NAME_FRAGMENT = value;
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      LicenseGuard.Check();
      this.WriteXmlContent(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
    {
      int iSize = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint) iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // A null list or a list of only nulls yields just the start tag, a line break and the end
      // tag.
      sbXml.Append('>', '\r', '\n');
      if (this.m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT shortNameFragment in this.m_SHORT_NAME_FRAGMENT)
          shortNameFragment?.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      }
      sbXml.AppendEndTag(sTag);
    }

    public static USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      LicenseGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        return USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS.Scan(s, out bool _);
    }

    internal static unsafe USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS Scan(
      XmlScanner s,
      out bool bScanEndTag)
    {
      USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS namedClusterShortNameFragments = new USER_DEFINED_CLUSTERSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // ScanEmptyTagEnd returning false means the element has no body. In that case the list stays
      // null and depth is left untouched.
      if (*(ushort*) ((byte*) s.m_pBuffer + s.m_iReadIndex * 2) == 62)
        ++s.m_iReadIndex;
      else
        bScanEndTag = s.ScanEmptyTagEnd();
      if (bScanEndTag)
      {
        // Depth is raised and the child name is recorded at the new level so the scanner has the
        // current path while children are parsed. The matching decrement happens after the loop.
        ++s.m_iDepth;
        s.m_sScannedPathFragments[s.m_iDepth] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.JumpWhitespace();
          s.EnsureCapacity(21);
          byte* p = (byte*) s.m_pBuffer + s.m_iReadIndex * 2;
          // The first non-matching character sequence ends the loop. That sequence is left unread
          // for the caller, so nothing after the last child is consumed here.
          if (*(ushort*) p != 60 || *(ushort*) (p + 2) != 83 || (*(long*) (p + 2) - 23081287397408851L | *(long*) (p + 10) - 18296208496590932L | *(long*) (p + 18) - 19703441647796301L | *(long*) (p + 26) - 21673878153658450L | (long) (*(uint*) (p + 34) - 5111877U) | (long) (*(ushort*) (p + 38) - 84)) != 0L || !s.IsTagNameEnd(20))
            break;
          // Advances 20 characters, one more than the 19 in SHORT-NAME-FRAGMENT.
          s.m_iReadIndex += 20;
          // The list is created lazily, so an element with no children keeps a null list rather
          // than an empty one.
          if (namedClusterShortNameFragments.m_SHORT_NAME_FRAGMENT == null)
            namedClusterShortNameFragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          bool bScanEndTag1;
          SHORT_NAME_FRAGMENT shortNameFragment = ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(s, out bScanEndTag1);
          namedClusterShortNameFragments.m_SHORT_NAME_FRAGMENT.Add(shortNameFragment);
          // Only a child that reported a body needs its closing sequence consumed here. SkipEndTag
          // handles the case where the expected 21 characters do not match.
          if (bScanEndTag1)
          {
            s.EnsureCapacity(22);
            byte* e = (byte*) s.m_pBuffer + s.m_iReadIndex * 2;
            if (((long) (*(uint*) e - 3080252U) | *(long*) (e + 4) - 23081287397408851L | *(long*) (e + 12) - 18296208496590932L | *(long*) (e + 20) - 19703441647796301L | *(long*) (e + 28) - 21673878153658450L | (long) (*(uint*) (e + 36) - 5111877U) | (long) (*(ushort*) (e + 40) - 84)) != 0L)
              s.SkipEndTag("SHORT-NAME-FRAGMENT");
            s.m_iReadIndex += 21;
            if (*(ushort*) ((byte*) s.m_pBuffer + s.m_iReadIndex * 2) == 62)
              ++s.m_iReadIndex;
            else
              s.SkipEndTagPatient();
          }
        }
        // TrimExcess drops unused list capacity once the final count is known.
        if (namedClusterShortNameFragments.m_SHORT_NAME_FRAGMENT != null)
          namedClusterShortNameFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();
        --s.m_iDepth;
        s.JumpWhitespace();
      }
      else
        s.JumpWhitespace();
      return namedClusterShortNameFragments;
    }
  }
}
