/*
 * Serializes and parses a wrapper element holding a list of SHORT_NAME_FRAGMENT children. ToXml
 * writes the open tag, delegates each non-null child to its own ToXml, then closes the tag.
 * FromXml opens a scanner and hands it to the parser, which pushes a section name, reads child
 * elements by comparing raw UTF-16 characters in place, delegates each child body to
 * SHORT_NAME_FRAGMENT's parser, then consumes that child's end tag.
 */
using XmlParserString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS
  {
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get => m_SHORT_NAME_FRAGMENT;
      set => m_SHORT_NAME_FRAGMENT = value;
    }
    /// <summary>
    /// Adds a line break after the closing tag written by the append method.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      append_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(sbXml, sTag);
      sbXml.Append("\r\n");
    }
    internal unsafe void append_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for '<', the tag and ">\r\n", which is 4 + length; a 3-character tag
      // reserves 8.
      int cchMax = 5 + sTag.Length;
      sbXml.Prepare((uint)cchMax);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");
      // A null list still writes an empty open and close tag pair.
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
        {
          if (o != null)
          {
            o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    public static FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      using (XmlParserString stcXmlScaner = new XmlParserString(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return Parse_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(stcXmlScaner, out bScanEndTag);
      }
    }
    /// <summary>
    /// Returns an object whose list stays null when no child is found; bScanEndTag tells the caller
    /// whether content and an end tag followed the start tag.
    /// </summary>
    internal static unsafe FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS
      Parse_FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS(XmlParserString s, out bool bScanEndTag)
    {
      FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS pOb = new FUNCTION_INHIBITION_NEEDSSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      if (*(ushort*)(s.pwTextPointer + s.ichCurrent) == '>')
      {
        s.ichCurrent++;
      }
      else
      {
        bScanEndTag = s.SkipAttrib();
      }
      // When false, no children are read and an empty object is returned.
      if (bScanEndTag)
      {
        // Pushes the child section name for the loop and pops it after the loop ends.
        s.istrTopSection++;
        s.rgstrSection[(int)s.istrTopSection] = "SHORT-NAME-FRAGMENT";
        for (;;)
        {
          s.VeryFastSkipWhiteSpace();
          s.Prepare(21U);
          if (*(ushort*)(s.pwTextPointer + s.ichCurrent) != '<')
          {
            break;
          }
          if (*(ushort*)(s.pwTextPointer + s.ichCurrent + 1) != 'S')
          {
            break;
          }
          // These reads compare blocks of characters against packed constants; any mismatch ends
          // the loop, leaving the scanner at that '<'.
          if (*(long*)(s.pwTextPointer + s.ichCurrent + 1) != 23081287397408851L)
          {
            break;
          }
          if (*(long*)(s.pwTextPointer + s.ichCurrent + 5) != 18296208496590932L)
          {
            break;
          }
          if (*(long*)(s.pwTextPointer + s.ichCurrent + 9) != 19703441647796301L)
          {
            break;
          }
          if (*(long*)(s.pwTextPointer + s.ichCurrent + 13) != 21673878153658450L)
          {
            break;
          }
          if (*(uint*)(s.pwTextPointer + s.ichCurrent + 17) != 5111877U)
          {
            break;
          }
          if (*(ushort*)(s.pwTextPointer + s.ichCurrent + 19) != 'T')
          {
            break;
          }
          if (!s.FastSkipWhiteSpace(20U))
          {
            break;
          }
          // Moves past the '<' and the 19 characters checked above.
          s.ichCurrent += 20;
          if (pOb.m_SHORT_NAME_FRAGMENT == null)
          {
            pOb.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bFragmentEndTag;
          pOb.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse_SHORT_NAME_FRAGMENT(s, out bFragmentEndTag));
          // A true flag means the child's end tag still has to be consumed here.
          if (bFragmentEndTag)
          {
            s.Prepare(22U);
            // The 21 characters here must match exactly, otherwise a syntax error is raised for
            // the child.
            if (*(uint*)(s.pwTextPointer + s.ichCurrent) != 3080252U || *(long*)(s.pwTextPointer + s.ichCurrent + 2) != 23081287397408851L || *(long*)(s.pwTextPointer + s.ichCurrent + 6) != 18296208496590932L || *(long*)(s.pwTextPointer + s.ichCurrent + 10) != 19703441647796301L || *(long*)(s.pwTextPointer + s.ichCurrent + 14) != 21673878153658450L || *(uint*)(s.pwTextPointer + s.ichCurrent + 18) != 5111877U || *(ushort*)(s.pwTextPointer + s.ichCurrent + 20) != 'T')
            {
              s.SyntaxError("SHORT-NAME-FRAGMENT");
            }
            s.ichCurrent += 21;
            if (*(ushort*)(s.pwTextPointer + s.ichCurrent) == '>')
            {
              s.ichCurrent++;
            }
            else
            {
              s.SkipEndTagAttrib();
            }
          }
        }
        if (pOb.m_SHORT_NAME_FRAGMENT != null)
        {
          // Shrinks capacity to the parsed count once parsing ends.
          pOb.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.istrTopSection--;
        s.VeryFastSkipWhiteSpace();
      }
      else
      {
        s.VeryFastSkipWhiteSpace();
      }
      return pOb;
    }
  }
}
