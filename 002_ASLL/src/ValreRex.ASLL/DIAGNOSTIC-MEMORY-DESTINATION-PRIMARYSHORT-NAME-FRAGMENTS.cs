/*
 * Writes and parses an element that holds a list of SHORT-NAME-FRAGMENT children. ToXml writes the
 * open tag, each non-null child through that child's own ToXml, then the end tag and a line break.
 * FromXml opens a scanner on the string and hands off to FromScanner. FromScanner reads the
 * scanner's character pointer and index directly, passes each child to
 * SHORT_NAME_FRAGMENT.FromScanner, and keeps the scanner's depth and tag-name stack balanced.
 */
using ucXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS
  {
    
    /// <summary>
    /// Stays null until a first child is parsed or a list is assigned, so a null list writes no
    /// children.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get {
        return m_SHORT_NAME_FRAGMENT;
      }
      set {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }
    
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlCore(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal  void ToXmlCore(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the open tag plus its brackets and line break; for example, a
      // 20-character tag reserves 25 characters.
      int sLen = 2+3+sTag.Length;
      sbXml.EnsureSufficient((uint)sLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(SHORT_NAME_FRAGMENT _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
        {
          if(_SHORT_NAME_FRAGMENT != null)
            _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    
    
    public static DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using(ucXmlScanner s = new ucXmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromScanner(s, out bScanEndTag);
      }
    }
    internal static unsafe DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS FromScanner(ucXmlScanner s, out bool bScanEndTag)
    {
        DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS = new DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS();
        bScanEndTag = true;
        // A '>' means the element continues with content. Otherwise the result of
        // CheckCloseElementSymbol decides whether any children are scanned.
        switch(*(s.pText + s.iIdx))
        {
case '>':
{s.iIdx++;}
break;
default:
{
bScanEndTag = s.CheckCloseElementSymbol();
}
break;
}

        if(bScanEndTag)
        {
          // Pushes the expected child tag name at the new depth. It is popped after the loop, so
          // the depth returns to where it started.
          s.IDepth++;
          s.asTagName[s.IDepth] = "SHORT-NAME-FRAGMENT";
          for(;;)
  {
    s.ScanSpace();
    s.EnsureLength(21);
    // Every fixed-offset comparison must match and IsMatchOpenElement(20) must accept what
    // follows. Anything else ends the child list without an error.
    if (*(s.pText + s.iIdx) != '<' 
    || *(s.pText + (s.iIdx + 1)) != 'S' 
    || *(ulong *)(s.pText + (s.iIdx + 1)) != 23081287397408851 
    || *(ulong *)(s.pText + (s.iIdx + 5)) != 18296208496590932 
    || *(ulong *)(s.pText + (s.iIdx + 9)) != 19703441647796301 
    || *(ulong *)(s.pText + (s.iIdx + 13)) != 21673878153658450 
    || *(uint *)(s.pText + (s.iIdx + 17)) != 5111877 
    || *(char *)(s.pText + (s.iIdx + 19)) != 'T' 
    || !s.IsMatchOpenElement(20))
    {
      break;
    }

    // Skips the 20 matched characters so the child parser starts just past the tag name.
    s.iIdx += 20;
    if(local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
      local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
    local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromScanner(s, out bool bScanEndInnerTag));
    // When the child had content, its closing tag must follow immediately. A mismatch is reported,
    // then 21 characters are skipped and a '>' is required.
    if (bScanEndInnerTag)
    {
      s.EnsureLength(22);
      if (*(uint *)(s.pText + s.iIdx) != 3080252 
      || *(ulong *)(s.pText + (s.iIdx + 2)) != 23081287397408851 
      || *(ulong *)(s.pText + (s.iIdx + 6)) != 18296208496590932 
      || *(ulong *)(s.pText + (s.iIdx + 10)) != 19703441647796301 
      || *(ulong *)(s.pText + (s.iIdx + 14)) != 21673878153658450 
      || *(uint *)(s.pText + (s.iIdx + 18)) != 5111877 
      || *(char *)(s.pText + (s.iIdx + 20)) != 'T' )
      {
        s.ReportElementScanError("SHORT-NAME-FRAGMENT");
      }

      s.iIdx += 21;
      switch(*(s.pText + s.iIdx))
      {
case '>':
{s.iIdx++;}
break;
default:
{
s.ReportCloseTagScanError();
}
break;
}
    }
  }

          // Shrinks the list's capacity to the number of parsed children.
          if(local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
            local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
          s.IDepth--;
          s.ScanSpace();
        }
        else
        {
          // No children were scanned, so only the whitespace that follows is consumed.
          s.ScanSpace();
        }
        return local_DIAGNOSTIC_MEMORY_DESTINATION_PRIMARYSHORT_NAME_FRAGMENTS;
    }
  }
}
