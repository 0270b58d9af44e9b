/*
 * Holds an ordered list of SHORT_NAME_FRAGMENT children and converts it to and from XML.
 * ToXmlHelper writes the wrapper tag and each non-null entry. FromXmlHelper reads every
 * consecutive matching child element into the list through the shared scanner cursor and nesting
 * stack. A null list and an empty one both serialize to an empty wrapper.
 */
using ValreRex.Xml.Dialects.File_EXECUTABLESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using MContext = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
/*!
@brief
Executable Short Name Fragments

@ingroup _EXECUTABLESHORT_NAME_FRAGMENTS
*/
public partial class EXECUTABLESHORT_NAME_FRAGMENTS
{
  /// <summary>
  /// Entries may be null; ToXmlHelper skips them rather than writing an empty element.
  /// </summary>
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

  /*!
  @link
  _c_EXECUTABLESHORT_NAME_FRAGMENT
  @endlink
  */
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

  public void ToXml(XmlStreamWriter sbXml, string sTag)
  {
    Protection.Guard.Check();
    ToXmlHelper(sbXml, sTag);
    sbXml.Append('\r', '\n');
  }

  internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag)
  {
    // Reserves room for the start tag only: 5 plus the tag length, which is 25 for
    // SHORT-NAME-FRAGMENTS.
    int iCapacity = 5 + sTag.Length;
    sbXml.EnsureCapacity(((uint)iCapacity));
    sbXml.Append('<');
    sbXml.Append(sTag);
    sbXml.Append('>', '\r', '\n');
    if (m_SHORT_NAME_FRAGMENT != null)
    {
      foreach (SHORT_NAME_FRAGMENT SHORT_NAME_FRAGMENT_ in m_SHORT_NAME_FRAGMENT)
      {
        if (SHORT_NAME_FRAGMENT_ != null)
        {
          SHORT_NAME_FRAGMENT_.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
    }
    sbXml.EndTag(sTag);
  }

  public static EXECUTABLESHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
    Protection.Guard.Check();
    using (MContext sCtx = new MContext(sXml, "SHORT-NAME-FRAGMENTS", false))
    {
      bool bScanEndTag;
      return EXECUTABLESHORT_NAME_FRAGMENTS.FromXmlHelper(sCtx, out bScanEndTag);
    }
  }

  /// <summary>
  /// Wrapper attributes are not stored. If the start tag does not close at the cursor,
  /// SkipAttributesAndEndTag consumes them, and its result says whether children follow.
  /// </summary>
  internal static unsafe EXECUTABLESHORT_NAME_FRAGMENTS FromXmlHelper(MContext sCtx, out bool bScanEndTag)
  {
    EXECUTABLESHORT_NAME_FRAGMENTS s = new EXECUTABLESHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    if (sCtx.Ppuw[sCtx.iPp] == 62)
    {
      ++sCtx.iPp;
    }
    else
    {
      bScanEndTag = sCtx.SkipAttributesAndEndTag();
    }

    if (bScanEndTag)
    {
      // Nest is set once because every child tried has the same name. The loop stops at the first
      // element that fails the match and leaves it at the cursor for the caller.
      ++sCtx.iNesting;
      sCtx.Nest[sCtx.iNesting] = "SHORT-NAME-FRAGMENT";
      for (; ; )
      {
        sCtx.SkipWhiteHex();
        sCtx.EnsureLength(21);
        if (sCtx.Ppuw[sCtx.iPp] != 60 || sCtx.Ppuw[sCtx.iPp + 1] != 83 || ((*(ulong*)(sCtx.Ppuw + sCtx.iPp + 1) - 23081287397408851UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 5) - 18296208496590932UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 9) - 19703441647796301UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 13) - 21673878153658450UL) | (((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp + 17)) - 5111877UL) | ((uint)(sCtx.Ppuw[sCtx.iPp + 19] - 84))) != 0 || !sCtx.IsNameEnd(20))
        {
          break;
        }
        sCtx.iPp += 20;
        // The list is created only on the first match, so this method never creates one for a
        // wrapper with no matching children.
        if (s.m_SHORT_NAME_FRAGMENT == null)
        {
          s.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        }
        bool bSHORT_NAME_FRAGMENT;
        s.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlHelper(sCtx, out bSHORT_NAME_FRAGMENT));
        // For a child with content, a closing-tag mismatch goes to ProcessEndTag; the cursor then
        // steps past 21 characters and consumes the next one or calls EndEmptyTag.
        if (bSHORT_NAME_FRAGMENT)
        {
          sCtx.EnsureLength(22);
          if (((((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp)) - 3080252U) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 2) - 23081287397408851UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 6) - 18296208496590932UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 10) - 19703441647796301UL) | (*(ulong*)(sCtx.Ppuw + sCtx.iPp + 14) - 21673878153658450UL) | (((uint)*(uint*)(sCtx.Ppuw + sCtx.iPp + 18)) - 5111877UL) | ((uint)(sCtx.Ppuw[sCtx.iPp + 20] - 84))) != 0)
          {
            sCtx.ProcessEndTag("SHORT-NAME-FRAGMENT");
          }
          sCtx.iPp += 21;
          if (sCtx.Ppuw[sCtx.iPp] == 62)
          {
            ++sCtx.iPp;
          }
          else
          {
            sCtx.EndEmptyTag();
          }
        }
      }

      if (s.m_SHORT_NAME_FRAGMENT != null)
      {
        // Drops the spare capacity left over from growing the list one Add at a time.
        s.m_SHORT_NAME_FRAGMENT.TrimExcess();
      }
      --sCtx.iNesting;
      sCtx.SkipWhiteHex();
    }
    else
    {
      sCtx.SkipWhiteHex();
    }

    return s;
  }
}
}
