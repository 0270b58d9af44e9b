/*
 * Writes and reads an XML element whose body is a list of SHORT_NAME_FRAGMENT children. AppendXml
 * writes the start tag, then each non-null child through its own ToXml, then the end tag. ToXml
 * adds a trailing CR LF after that. The string FromXml wraps the text in an XmlStreamScanner and
 * hands it to the scanner overload. That overload reads children in a loop, moving the scanner's
 * shared position and nesting depth; the list stays null if no child is read.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS
  {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<global::ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      AppendXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag, '>', CR and LF; for a 20-character tag iSize is 25.
      int iSize = 5 + sTag.Length;
      sbXml.EnforceCharCount((uint)iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list still writes an empty element with only start and end tags.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
          if (item != null)
          {
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using (global::Native.XmlStreamScanner stm = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        // The flag saying whether an end tag was scanned is not needed at top level.
        return FromXml(stm, out bool val);
      }
    }
    internal static unsafe DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS = new DIAGNOSTIC_TEST_ROUTINE_IDENTIFIERSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' here is consumed directly; otherwise FindStartTagFromAngle decides, and false skips
      // all child parsing.
      if (*(char*)(s.m_pText + s.m_iPos) == '>')
        s.m_iPos++;
      else
        bScanEndTag = s.FindStartTagFromAngle();
      if (bScanEndTag)
      {
        // Depth rises and the child tag is recorded at it; both are undone after the loop.
        s.m_iNest++;
        s.aTags[s.m_iNest] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.SkipDelimiters();
          // Guarantees 21 characters exist before the raw pointer reads below.
          s.EnforceCharCount(21U);
          // Each XOR is zero only when the read characters equal its constant, so the OR is zero
          // only if all match; any difference, or NextCharsAreEqual(20) returning false, ends the
          // loop.
          if (*(char*)(s.m_pText + s.m_iPos) != '<' || *(char*)(s.m_pText + s.m_iPos + 1U) != 'S' || ((*(long*)(s.m_pText + s.m_iPos + 1U) ^ 23081287397408851L) | (*(long*)(s.m_pText + s.m_iPos + 5U) ^ 18296208496590932L) | (*(long*)(s.m_pText + s.m_iPos + 9U) ^ 19703441647796301L) | (*(long*)(s.m_pText + s.m_iPos + 13U) ^ 21673878153658450L) | (*(int*)(s.m_pText + s.m_iPos + 17U) ^ 5111877) | (int)(*(short*)(s.m_pText + s.m_iPos + 19U) ^ 84)) != 0L || !s.NextCharsAreEqual(20U))
            break;
          s.m_iPos += 20U;
          if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
            SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag1));
          // The child reports whether its end tag is still left for this loop to consume.
          if (bScanEndTag1)
          {
            s.EnforceCharCount(22U);
            // A nonzero result means the end tag differs from the constants, so ExpectSameEndTag
            // handles it.
            if (((int)(*(uint*)(s.m_pText + s.m_iPos) ^ 3080252) | (*(long*)(s.m_pText + s.m_iPos + 2U) ^ 23081287397408851L) | (*(long*)(s.m_pText + s.m_iPos + 6U) ^ 18296208496590932L) | (*(long*)(s.m_pText + s.m_iPos + 10U) ^ 19703441647796301L) | (*(long*)(s.m_pText + s.m_iPos + 14U) ^ 21673878153658450L) | (*(int*)(s.m_pText + s.m_iPos + 18U) ^ 5111877) | (int)(*(short*)(s.m_pText + s.m_iPos + 20U) ^ 84)) != 0L)
              s.ExpectSameEndTag("SHORT-NAME-FRAGMENT");
            s.m_iPos += 21U;
            if (*(char*)(s.m_pText + s.m_iPos) == '>')
              s.m_iPos++;
            else
              s.FindTagEnd();
          }
        }
        if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
          SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.m_iNest--;
        s.SkipDelimiters();
      }
      else
        s.SkipDelimiters();
      return SHORT_NAME_FRAGMENTS;
    }
  }
}
