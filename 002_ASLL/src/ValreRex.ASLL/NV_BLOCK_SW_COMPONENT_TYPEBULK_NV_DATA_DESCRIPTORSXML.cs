/*
 * Reads and writes a container element whose only content is a list of BULK_NV_DATA_DESCRIPTOR
 * children. ToXml writes the start tag, each non-null child and the end tag, then a line break.
 * FromXml wraps a string in a scanner and hands it to FromXmlScanner. FromXmlScanner reads
 * children one after another, each through the child type's own FromXmlScanner, until the next
 * markup does not match. The expected child tag is pushed onto the scanner's tag stack (tp, xTags)
 * before the children are read and popped afterwards.
 */
using VuStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORSXML;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS
  {
    /// <summary>
    /// Stays null until the first child is parsed or the property is assigned, so readers of it
    /// must handle null.
    /// </summary>
    protected System.Collections.Generic.List<BULK_NV_DATA_DESCRIPTOR> m_BULK_NV_DATA_DESCRIPTOR;
    public System.Collections.Generic.List<BULK_NV_DATA_DESCRIPTOR> BULK_NV_DATA_DESCRIPTOR { get { return m_BULK_NV_DATA_DESCRIPTOR; } set { m_BULK_NV_DATA_DESCRIPTOR = value; } }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // For example, a 24-character tag gives 29: the tag plus the '<', '>', CR and LF appended
      // next, with one spare.
      int l = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list writes an empty container, and null entries are skipped, so they do not
      // survive a write and re-read.
      if (m_BULK_NV_DATA_DESCRIPTOR != null)
      {
        foreach (var it in m_BULK_NV_DATA_DESCRIPTOR)
          if (it != null)
            it.ToXml(sbXml, "BULK-NV-DATA-DESCRIPTOR", "BULK-NV-DATA-DESCRIPTOR");
      }
      sbXml.EndTag(sTag);
    }

    public static NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS FromXml(string sXml)
    {
      using (var streamer = new VuStringScanner(sXml, "BULK-NV-DATA-DESCRIPTORS", false))
        return FromXmlScanner(streamer, out _);
    }

    internal static unsafe NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS FromXmlScanner(VuStringScanner s, out bool bScanEndTag)
    {
      var me = new NV_BLOCK_SW_COMPONENT_TYPEBULK_NV_DATA_DESCRIPTORS();

      bScanEndTag = true;
      // A '>' at the cursor means the start tag ends with a body. Otherwise HasEndTag decides, and
      // false means no children, so the list stays null.
      if (s.CharBuffer[s.i] == '>')
        s.i++;
      else
        bScanEndTag = s.HasEndTag();

      if (bScanEndTag)
      {
        s.tp++;
        s.xTags[s.tp] = "BULK-NV-DATA-DESCRIPTOR";
        while (true)
        {
          s.WhiteSpaces();
          // Guarantees the 25 characters read next are in the buffer, from the '<' through the one
          // checked by s.Char(24).
          s.EnsureChar(25);

          // Each packed word minus its constant is OR-ed with the others, giving zero only when
          // every word matches. A mismatch or a failing s.Char(24) ends the loop, leaving s.i at
          // that markup for the caller.
          if (s.CharBuffer[s.i] != '<' || s.CharBuffer[s.i + 1] != 'B' || (*(long*)(s.at + s.i + 1) - 21110949676384322L | *(long*)(s.at + s.i + 5) - 12666743324278829L | *(long*)(s.at + s.i + 9) - 18296234267705412L | *(long*)(s.at + s.i + 13) - 23362719424184365L | *(long*)(s.at + s.i + 17) - 22518311674839107L | *(uint*)(s.at + s.i + 21) - 5177428 | (*(ushort*)(s.at + s.i + 23) - 82)) != 0 || !s.Char(24))
            break;

          // Leaves s.i on the character accepted by s.Char(24), which the child's FromXmlScanner
          // inspects first.
          s.i += 24;
          if (me.m_BULK_NV_DATA_DESCRIPTOR == null) me.m_BULK_NV_DATA_DESCRIPTOR = new System.Collections.Generic.List<BULK_NV_DATA_DESCRIPTOR>();
          bool bc;
          me.m_BULK_NV_DATA_DESCRIPTOR.Add(ValreRex.ASLL.BULK_NV_DATA_DESCRIPTOR.FromXmlScanner(s, out bc));
          // bc is true when the child consumed a body whose end tag must still be matched here.
          if (bc)
          {
            s.EnsureChar(26);
            // Matches the end tag the same way, from two characters in. A mismatch throws with the
            // expected tag name.
            if ((*(uint*)(s.at + s.i) - 3080252 | *(long*)(s.at + s.i + 2) - 21110949676384322L | *(long*)(s.at + s.i + 6) - 12666743324278829L | *(long*)(s.at + s.i + 10) - 18296234267705412L | *(long*)(s.at + s.i + 14) - 23362719424184365L | *(long*)(s.at + s.i + 18) - 22518311674839107L | *(uint*)(s.at + s.i + 22) - 5177428 | (*(ushort*)(s.at + s.i + 24) - 82)) != 0)
              s.ExceptionInvalidEndTag("BULK-NV-DATA-DESCRIPTOR");

            s.i += 25;
            // After the 25 characters the tag must close with '>'. Anything else throws.
            if (s.CharBuffer[s.i] == '>') s.i++;
            else s.ExceptionInvalidEndTag();
          }
        }
        if (me.m_BULK_NV_DATA_DESCRIPTOR != null) me.m_BULK_NV_DATA_DESCRIPTOR.TrimExcess();
        // Pops the tag pushed before the loop, then skips trailing whitespace so the caller starts
        // at the next markup.
        s.tp--;
        s.WhiteSpaces();
      }
      else
        s.WhiteSpaces();

      return me;
    }
  }

}
