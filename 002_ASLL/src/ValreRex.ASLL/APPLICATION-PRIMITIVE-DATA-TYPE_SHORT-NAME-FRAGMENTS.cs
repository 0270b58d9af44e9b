/*
 * Holds a sequence of SHORT-NAME-FRAGMENT children and converts it to and from XML. Writing emits
 * each non-null entry through its own ToXml between the sTag tags. Reading consumes the end of the
 * start tag, then loops, matching the child start tag straight from the UTF-16 buffer. Each match
 * is parsed with SHORT_NAME_FRAGMENT.FromXml, and the child's closing tag is matched when the
 * child reports content. The loop stops at the first position that is not this child tag.
 */
using XmlSource = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_PRIMITIVE_DATA_TYPE_SHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
  #region usings

  using System.Collections.Generic;
  using ValreRex.Xml.Helper;

  #endregion

  public partial class APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Null until a fragment is read or a list is assigned; order follows the document.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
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

    /// <summary>
    /// Verifies via RuntimeCheck, writes the element, then adds the CRLF that WriteXml omits.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeCheck.Verify();
      WriteXml(sbXml, sTag);
      sbXml.Write("\r\n");
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      sbXml.EnsureCharacters((uint)(5 + sTag.Length));
      sbXml.Write("<");
      sbXml.Write(sTag);
      sbXml.Write(">\r\n");
      if(m_SHORT_NAME_FRAGMENT != null)
      {
        foreach(SHORT_NAME_FRAGMENT sv in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped, so nothing is written for them.
          if(sv != null)
            sv.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.WriteEnd(sTag);
    }

    public static APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeCheck.Verify();
      using(XmlSource s = new XmlSource(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just after this element's name. A false bScanEndTag means there was no
    /// content and no closing tag is left to match.
    /// </summary>
    internal static APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(XmlSource s, out bool bScanEndTag)
    {
      APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS r = new APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      unsafe
      {
        if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '>')
          ++s.m_nOffset;
        else
          bScanEndTag = s.ScanEndTag();
        if(bScanEndTag)
        {
          // Only one child name is possible, so the context entry is pushed once around the whole
          // loop rather than once per attempt.
          ++s.m_nContextDepth;
          s.m_asContext[s.m_nContextDepth] = "SHORT-NAME-FRAGMENT";
          do
          {
            s.SkipBlanks();
            // '<' plus the 19-character name is 20; the extra character is for the position passed
            // to Test(20).
            s.EnsureCharacters(21);
            // Quick checks on '<' and the first name character come first. Then packed
            // four-character chunks have their expected constants subtracted and are ORed, so zero
            // means a full match.
            if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '<' &&
               *(char*)((byte*)s.m_punXml + (s.m_nOffset + 1) * 2u) == 'S' &&
               ((*(long*)((byte*)s.m_punXml + (s.m_nOffset + 1) * 2u) - 0x0052004F00480053L) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 5) * 2u) - 0x0041004E002D0054L) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 9) * 2u) - 0x0046002D0045004DL) |
                (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 13) * 2u) - 0x004D004700410052L) |
                (*(uint*)((byte*)s.m_punXml + (s.m_nOffset + 17) * 2u) - 0x004E0045u) |
                (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 19) * 2u) - 'T')) == 0 &&
               s.Test(20))
            {
              s.m_nOffset += 20;
              if(r.m_SHORT_NAME_FRAGMENT == null)
                r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
              bool bChildEndTag;
              r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bChildEndTag));
              // '</' plus 19 characters is 21, the advance below; 22 are ensured so the following
              // '>' can be checked.
              if(bChildEndTag)
              {
                s.EnsureCharacters(22);
                if(((*(uint*)((byte*)s.m_punXml + s.m_nOffset * 2u) - 0x002F003Cu) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 2) * 2u) - 0x0052004F00480053L) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 6) * 2u) - 0x0041004E002D0054L) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 10) * 2u) - 0x0046002D0045004DL) |
                    (*(long*)((byte*)s.m_punXml + (s.m_nOffset + 14) * 2u) - 0x004D004700410052L) |
                    (*(uint*)((byte*)s.m_punXml + (s.m_nOffset + 18) * 2u) - 0x004E0045u) |
                    (uint)(*(char*)((byte*)s.m_punXml + (s.m_nOffset + 20) * 2u) - 'T')) != 0)
                  s.EndTagAssertionFailed("SHORT-NAME-FRAGMENT");
                s.m_nOffset += 21;
                if(*(char*)((byte*)s.m_punXml + s.m_nOffset * 2u) == '>')
                  ++s.m_nOffset;
                else
                  s.ScanStartTag();
              }
            }
            else
              break;
          }
          while(true);
          // Reached once a non-matching tag or text is seen; the list stays null if no fragment
          // was present, and otherwise its spare capacity is dropped.
          if(r.m_SHORT_NAME_FRAGMENT != null)
            r.m_SHORT_NAME_FRAGMENT.TrimExcess();
          // Pops the context entry pushed before the loop, leaving the depth as the caller had it.
          --s.m_nContextDepth;
          s.SkipBlanks();
        }
        else
          s.SkipBlanks();
      }
      return r;
    }
  }
}
