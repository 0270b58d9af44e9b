/*
 * Holds the list of SHORT-NAME-FRAGMENT children of a SHORT-NAME-FRAGMENTS element and converts it
 * to and from XML. Writing emits the start tag, then each non-null child through its own ToXml,
 * then the end tag. Reading expects the scanner just after the element name. It matches repeated
 * child start tags against the fixed name and passes each body to SHORT_NAME_FRAGMENT._FromXml,
 * then matches the child's end tag here when the child reports one is still open.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Created only when the first child is read, so an empty element parses to a null list.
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
    /// Public entry point: starts runtime checks, writes the element, then adds a CRLF after the
    /// end tag.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeChecks.Start();
      _ToXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag)
    {
      int iSize /* = 5 + sTag.Length */;
      /* </SHORT-NAME-FRAGMENTS> */
      iSize = 5 + sTag.Length;
      sbXml.Reserve((uint)iSize);

      /* <SHORT-NAME-FRAGMENTS> */
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list still yields an empty start and end tag pair, and null entries are skipped.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT cs in m_SHORT_NAME_FRAGMENT)
        {
          if (cs != null)
            cs.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeChecks.Start();
      using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return _FromXml(s, out bScanEndTag);
      }
    }
    internal unsafe static ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS _FromXml(
      XmlScanner s, out bool bScanEndTag)
    {
      ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS obj = new ECUC_LINKER_SYMBOL_DEFSHORT_NAME_FRAGMENTS();

      bScanEndTag = true;

      /* SHORT-NAME-FRAGMENTS> | SHORT-NAME-FRAGMENTS /> */
      if (s.PC[s.PI] == '>' /* SHORT-NAME-FRAGMENTS> */)
      {
        s.PI += 1;
      }
      else
      {
        // Without an immediate '>', PopAttributesGE reads up to the tag close and its result
        // decides whether children follow.
        bScanEndTag = s.PopAttributesGE();
      }

      if (bScanEndTag)
      {
        /* SHORT-NAME-FRAGMENT* */
        s.NestingDepth += 1;
        s.NextStartTags[s.NestingDepth] = "SHORT-NAME-FRAGMENT";
        for (;;) /* SHORT-NAME-FRAGMENTS> SHORT-NAME-FRAGMENT* /SHORT-NAME-FRAGMENTS> */
        {
          s.CommentOut();
          // The reads below span the '<' plus the 19 characters of the child name.
          s.Reserve(21);

          // Four characters are compared per long read, two per uint read and one per ushort read.
          // Any mismatch, or PopEndTagCompare rejecting what follows, ends the loop and leaves
          // this element's closing tag to the caller.
          if (s.PC[s.PI] != '<' || s.PC[s.PI + 1] != 'S' ||
            (*(long*)&s.PC[s.PI + 1] - 0x0052004F00480053L) != 0 /* SHOR */ ||
            (*(long*)&s.PC[s.PI + 5] - 0x0041004E002D0054L) != 0 /* T-NA */ ||
            (*(long*)&s.PC[s.PI + 9] - 0x0046002D0045004DL) != 0 /* ME-F */ ||
            (*(long*)&s.PC[s.PI + 13] - 0x004D004700410052L) != 0 /* RAGM */ ||
            (*(uint*)&s.PC[s.PI + 17] - 0x004E0045u) != 0 /* EN */ ||
            *(ushort*)&s.PC[s.PI + 19] - 0x54 != 0 /* T */ ||
            s.PopEndTagCompare(20) == false)
          {
            break;
          }
          // Skips the '<' and the 19-character name, so the child reader starts at its attributes
          // or '>'.
          s.PI += 20;
          if (obj.m_SHORT_NAME_FRAGMENT == null)
          {
            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bLocalScanEndTag;
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bLocalScanEndTag));
          if (bLocalScanEndTag)
          {
            // 22 characters covers '</', the 19-character name and the closing '>'.
            s.Reserve(22);
            if ((*(uint*)&s.PC[s.PI] - 0x002F003Cu) != 0 /* </ */ ||
              (*(long*)&s.PC[s.PI + 2] - 0x0052004F00480053L) != 0 /* SHOR */ ||
              (*(long*)&s.PC[s.PI + 6] - 0x0041004E002D0054L) != 0 /* T-NA */ ||
              (*(long*)&s.PC[s.PI + 10] - 0x0046002D0045004DL) != 0 /* ME-F */ ||
              (*(long*)&s.PC[s.PI + 14] - 0x004D004700410052L) != 0 /* RAGM */ ||
              (*(uint*)&s.PC[s.PI + 18] - 0x004E0045u) != 0 /* EN */ ||
              *(ushort*)&s.PC[s.PI + 20] - 0x54 != 0 /* T */ )
            {
              s.PopEndTagFailed("SHORT-NAME-FRAGMENT");
            }
            // For '</SHORT-NAME-FRAGMENT>', PI moves 21 characters and lands on the '>'.
            s.PI += 21;
            if (s.PC[s.PI] == '>' /* SHORT-NAME-FRAGMENT...> */)
            {
              s.PI += 1;
            }
            else
            {
              // Any character other than '>' after the end tag name goes to PopMixedTextFailed.
              s.PopMixedTextFailed();
            }
          }
        }
        if (obj.m_SHORT_NAME_FRAGMENT != null)
        {
          // Drops spare capacity once no more fragments can be added.
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        // Restores the depth raised before the loop.
        s.NestingDepth -= 1;
        s.CommentOut();
      }
      else
      {
        s.CommentOut();
      }
      return obj;
    }
  }
}
