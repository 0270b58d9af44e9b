/*
 * Holds a list of SHORT-NAME-FRAGMENT children and converts it to and from XML text. Writing goes
 * from ToXml to WriteXmlContent, which emits the open tag, each child through its own ToXml, and
 * the end tag. Reading goes from FromXml to ReadXmlContent, which moves a scanner over a character
 * buffer and hands that scanner to each child's ReadXmlContent. The scanner's Position and Depth
 * are shared, so each reader must leave Position just past its own element.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS
  {
    // 0..* SHORT-NAME-FRAGMENT
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

    /// <summary>
    /// Serializes an instance of the DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS class to the target XmlStreamWriter.
    /// </summary>
    /// <param name="sbXml">The target XmlStreamWriter.</param>
    /// <param name="sTag">The XML tag name of this instance.</param>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      LicenseGuard.Check();
      WriteXmlContent(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      uint a = 5u + (uint)sTag.Length; // 0<sTag eol
      sbXml.resize(a);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n'); // eol
      // A null list still writes an open and end tag with no children, and null entries are
      // skipped, so fewer children can be written than the list holds.
      if ((object)this.m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT b in this.m_SHORT_NAME_FRAGMENT)
          if ((object)b != null)
            b.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses the provided XML string into a DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS instance.
    /// </summary>
    /// <param name="sXml">The XML string to be parsed.</param>
    /// <returns>The instance holding the SHORT-NAME-FRAGMENT objects parsed from the XML string.</returns>
    public static DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      LicenseGuard.Check();
      using (global::Native.XmlStreamScanner a = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool b;
        return ReadXmlContent(a, out b);
      }
    }

    internal static unsafe DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS ReadXmlContent(
      global::Native.XmlStreamScanner s,
      out bool bScanEndTag)
    {
      DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS a = new DIAGNOSTIC_FREEZE_FRAMESHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // Position sits just after the tag name here; if attribute skipping returns false, the
      // content loop is skipped and an empty instance is returned.
      if (s.Buffer[s.Position] == '>') 
        s.Position++; // i++
      else
        bScanEndTag = s.SkipAttributesUntilTagEnd();
      if (bScanEndTag)
      {
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
        for (;;)
        {
          s.SkipWhitespace();
          s.resize(21u); // 21 characters plus termination \0
          // The tag name is compared in 64-bit and 32-bit chunks by subtracting the expected
          // values and OR-ing the results; any nonzero difference, or a following character that
          // does not end the tag, stops the loop, so the first other element ends the list.
          if (s.Buffer[s.Position] != '<' || s.Buffer[s.Position + 1] != 'S' || ((*(ulong*)(s.Buffer + s.Position + 1) - 0x0052004F00480053ul) | (*(ulong*)(s.Buffer + s.Position + 5) - 0x0041004E002D0054ul) | (*(ulong*)(s.Buffer + s.Position + 9) - 0x0046002D0045004Dul) | (*(ulong*)(s.Buffer + s.Position + 13) - 0x004D004700410052ul) | (*(uint*)(s.Buffer + s.Position + 17) - 0x004E0045u) | (uint)(s.Buffer[s.Position + 19] - 'T')) != 0 || !s.IsTagEnd(20u)) // start <SHORT-NAME-FRAGMENT
            break;

          s.Position += 20u;
          // The list is created only when the first child is found, so an element with no children
          // leaves it null rather than empty.
          if ((object)a.m_SHORT_NAME_FRAGMENT == null) 
            a.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          bool c;
          a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXmlContent(s, out c));
          // When the child reports that it had content, its end tag must follow; a mismatch is
          // reported through ERR.
          if (c)
          {
            s.resize(22u); // 22 characters plus termination \0
            if (((*(uint*)(s.Buffer + s.Position) - 0x002F003Cu) | (*(ulong*)(s.Buffer + s.Position + 2) - 0x0052004F00480053ul) | (*(ulong*)(s.Buffer + s.Position + 6) - 0x0041004E002D0054ul) | (*(ulong*)(s.Buffer + s.Position + 10) - 0x0046002D0045004Dul) | (*(ulong*)(s.Buffer + s.Position + 14) - 0x004D004700410052ul) | (*(uint*)(s.Buffer + s.Position + 18) - 0x004E0045u) | (uint)(s.Buffer[s.Position + 20] - 'T')) != 0) // end </SHORT-NAME-FRAGMENT>
              s.ERR("SHORT-NAME-FRAGMENT");
            // Skips the end tag's slash and name, then the closing '>' or anything before it.
            s.Position += 21u;
            if (s.Buffer[s.Position] == '>')
              s.Position++; // i++;
            else
              s.SkipToTagEnd(); // scan till end of tag
          }
        }
        // TrimExcess releases spare capacity, and lowering Depth restores the scanner level raised
        // before the loop.
        if ((object)a.m_SHORT_NAME_FRAGMENT != null) a.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.Depth--;
        s.SkipWhitespace();
      }
      else
        s.SkipWhitespace();
      return a;
    }
  }
}
