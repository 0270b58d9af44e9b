/*
 * Holds the list of ECUC-VALIDATION-CONDITION children of an ECUC-VALIDATION-CONDS element and
 * converts it to and from XML. Writing emits the start tag, then each non-null child through the
 * child's own ToXml, then the end tag. Reading expects the scanner to sit just after the element
 * name. It matches repeated child start tags against the fixed name and hands each child's body to
 * ECUC_VALIDATION_CONDITION._FromXml. When the child reports that its end tag is still open, this
 * code matches that end tag itself. The scanner's NestingDepth is raised for the child loop and
 * lowered after it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS
  {
    /// <summary>
    /// Created only when the first child is read, so an element with no children parses to a null
    /// list rather than an empty one.
    /// </summary>
    protected List<ECUC_VALIDATION_CONDITION> m_ECUC_VALIDATION_CONDITION;
    public List<ECUC_VALIDATION_CONDITION> ECUC_VALIDATION_CONDITION
    {
      get
      {
        return m_ECUC_VALIDATION_CONDITION;
      }
      set
      {
        m_ECUC_VALIDATION_CONDITION = value;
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
      /* </ECUC-VALIDATION-CONDS> */
      iSize = 5 + sTag.Length;
      sbXml.Reserve((uint)iSize);

      /* <ECUC-VALIDATION-CONDS> */
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list still produces a start and end tag pair with nothing between them, and null
      // entries in the list are skipped.
      if (m_ECUC_VALIDATION_CONDITION != null)
      {
        foreach (ECUC_VALIDATION_CONDITION cs in m_ECUC_VALIDATION_CONDITION)
        {
          if (cs != null)
            cs.ToXml(sbXml, "ECUC-VALIDATION-CONDITION", "ECUC-VALIDATION-CONDITION");
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS FromXml(string sXml)
    {
      RuntimeChecks.Start();
      using (XmlScanner s = new XmlScanner(sXml, "ECUC-VALIDATION-CONDS", false))
      {
        bool bScanEndTag;
        // The end-tag flag is discarded here, and the using block disposes the scanner when
        // parsing finishes.
        return _FromXml(s, out bScanEndTag);
      }
    }
    internal unsafe static ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS _FromXml(
      XmlScanner s, out bool bScanEndTag)
    {
      ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS obj = new ECUC_LINKER_SYMBOL_DEFECUC_VALIDATION_CONDS();

      // A '>' right after the name means children follow. Otherwise PopAttributesGE reads up to
      // the tag close, and its result decides whether a body, and so an end tag, follows.
      bScanEndTag = true;

      /* ECUC-VALIDATION-CONDS> | ECUC-VALIDATION-CONDS /> */
      if (s.PC[s.PI] == '>' /* ECUC-VALIDATION-CONDS> */)
      {
        s.PI += 1;
      }
      else
      {
        bScanEndTag = s.PopAttributesGE();
      }

      if (bScanEndTag)
      {
        /* ECUC-VALIDATION-CONDITION* */
        s.NestingDepth += 1;
        // Stores the single child tag name allowed at the new depth for the scanner to use.
        s.NextStartTags[s.NestingDepth] = "ECUC-VALIDATION-CONDITION";
        for (;;) /* ECUC-VALIDATION-CONDS> ECUC-VALIDATION-CONDITION* /ECUC-VALIDATION-CONDS> */
        {
          s.CommentOut();
          // The reads below span the '<' plus the 25 characters of the child name.
          s.Reserve(27);

          // Each long read compares four UTF-16 characters and the final ushort read compares one.
          // The lone 'E' test cheaply rejects most other tags first. Any mismatch, or
          // PopEndTagCompare rejecting what follows the name, ends the loop and leaves this
          // element's own closing tag to the caller.
          if (s.PC[s.PI] != '<' || s.PC[s.PI + 1] != 'E' ||
            (*(long*)&s.PC[s.PI + 1] - 0x0043005500430045L) != 0 /* ECUC */ ||
            (*(long*)&s.PC[s.PI + 5] - 0x004C00410056002DL) != 0 /* -VAL */ ||
            (*(long*)&s.PC[s.PI + 9] - 0x0054004100440049L) != 0 /* IDAT */ ||
            (*(long*)&s.PC[s.PI + 13] - 0x002D004E004F0049L) != 0 /* ION- */ ||
            (*(long*)&s.PC[s.PI + 17] - 0x0044004E004F0043L) != 0 /* COND */ ||
            (*(long*)&s.PC[s.PI + 21] - 0x004F004900540049L) != 0 /* ITIO */ ||
            *(ushort*)&s.PC[s.PI + 25] - 0x4E != 0 /* N */ ||
            s.PopEndTagCompare(26) == false)
          {
            break;
          }
          // Skips the '<' and the 25-character name, so the child reader starts at its attributes
          // or '>'.
          s.PI += 26;
          if (obj.m_ECUC_VALIDATION_CONDITION == null)
          {
            obj.m_ECUC_VALIDATION_CONDITION = new List<ECUC_VALIDATION_CONDITION>();
          }
          bool bLocalScanEndTag;
          obj.m_ECUC_VALIDATION_CONDITION.Add(ValreRex.ASLL.ECUC_VALIDATION_CONDITION._FromXml(s, out bLocalScanEndTag));
          // The child's flag says whether its end tag still needs matching. A self-closed child
          // needs nothing more.
          if (bLocalScanEndTag)
          {
            // 28 characters covers '</', the 25-character name and the closing '>'.
            s.Reserve(28);
            if ((*(uint*)&s.PC[s.PI] - 0x002F003Cu) != 0 /* </ */ ||
              (*(long*)&s.PC[s.PI + 2] - 0x0043005500430045L) != 0 /* ECUC */ ||
              (*(long*)&s.PC[s.PI + 6] - 0x004C00410056002DL) != 0 /* -VAL */ ||
              (*(long*)&s.PC[s.PI + 10] - 0x0054004100440049L) != 0 /* IDAT */ ||
              (*(long*)&s.PC[s.PI + 14] - 0x002D004E004F0049L) != 0 /* ION- */ ||
              (*(long*)&s.PC[s.PI + 18] - 0x0044004E004F0043L) != 0 /* COND */ ||
              (*(long*)&s.PC[s.PI + 22] - 0x004F004900540049L) != 0 /* ITIO */ ||
              *(ushort*)&s.PC[s.PI + 26] - 0x4E != 0 /* N */ )
            {
              s.PopEndTagFailed("ECUC-VALIDATION-CONDITION");
            }
            // For '</ECUC-VALIDATION-CONDITION>', PI moves 27 characters and lands on the '>'.
            s.PI += 27;
            if (s.PC[s.PI] == '>' /* ECUC-VALIDATION-CONDITION...> */)
            {
              s.PI += 1;
            }
            else
            {
              s.PopMixedTextFailed();
            }
          }
        }
        if (obj.m_ECUC_VALIDATION_CONDITION != null)
        {
          // Drops spare capacity once no more children can be added.
          obj.m_ECUC_VALIDATION_CONDITION.TrimExcess();
        }
        // Restores the depth raised before the loop, so the caller sees its own level again.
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
