/*
 * Reads and writes a container element that holds a list of SWC_INTERNAL_BEHAVIOR children, in the
 * same shape as its sibling container types. ToXml writes the start tag, each non-null child and
 * the end tag, followed by CR LF. FromXml builds a scanner over a string, and FromXmlScanner reads
 * children through SWC_INTERNAL_BEHAVIOR.FromXmlScanner until the next markup fails to match. The
 * child tag sits on the scanner's tag stack while children are read.
 */
using VuStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORSXML;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
  {
    /// <summary>
    /// Null until a child is read or the property is set. Null and empty both produce a container
    /// with no children.
    /// </summary>
    protected System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;
    public System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR { get { return m_SWC_INTERNAL_BEHAVIOR; } set { m_SWC_INTERNAL_BEHAVIOR = value; } }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // For example, an 18-character tag gives 23: room for the tag and the four characters
      // appended around it, plus one.
      int l = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // Null items are skipped when writing, so the written list can be shorter than this one.
      if (m_SWC_INTERNAL_BEHAVIOR != null)
      {
        foreach (var it in m_SWC_INTERNAL_BEHAVIOR)
          if (it != null)
            it.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
      }
      sbXml.EndTag(sTag);
    }

    public static NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
    {
      using (var streamer = new VuStringScanner(sXml, "INTERNAL-BEHAVIORS", false))
        return FromXmlScanner(streamer, out _);
    }

    internal static unsafe NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXmlScanner(VuStringScanner s, out bool bScanEndTag)
    {
      var me = new NV_BLOCK_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();

      bScanEndTag = true;
      // A '>' means the start tag ends here and a body follows. Otherwise HasEndTag reports
      // whether one does. Without a body the list stays null.
      if (s.CharBuffer[s.i] == '>')
        s.i++;
      else
        bScanEndTag = s.HasEndTag();

      if (bScanEndTag)
      {
        s.tp++;
        s.xTags[s.tp] = "SWC-INTERNAL-BEHAVIOR";
        while (true)
        {
          s.WhiteSpaces();
          // Ensures the 23 characters compared next are available, through the one checked by
          // s.Char(22).
          s.EnsureChar(23);

          // OR-ing every word's difference from its constant yields zero only on a full match. Any
          // mismatch, or a rejected s.Char(22), ends the loop without consuming input.
          if (s.CharBuffer[s.i] != '<' || s.CharBuffer[s.i + 1] != 'S' || (*(long*)(s.at + s.i + 1) - 12666661720490067L | *(long*)(s.at + s.i + 5) - 19422134175400009L | *(long*)(s.at + s.i + 9) - 21392377407995986L | *(long*)(s.at + s.i + 13) - 20266494680236077L | *(long*)(s.at + s.i + 17) - 22236836698390593L | (*(ushort*)(s.at + s.i + 21) - 82)) != 0 || !s.Char(22))
            break;

          // Positions s.i on the character after the name, which the child parser examines.
          s.i += 22;
          if (me.m_SWC_INTERNAL_BEHAVIOR == null) me.m_SWC_INTERNAL_BEHAVIOR = new System.Collections.Generic.List<SWC_INTERNAL_BEHAVIOR>();
          bool bc;
          me.m_SWC_INTERNAL_BEHAVIOR.Add(ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.FromXmlScanner(s, out bc));
          // Only when the child read a body does its end tag remain to be consumed here.
          if (bc)
          {
            s.EnsureChar(24);
            // The end tag is checked with shifted word offsets. A mismatch throws naming the
            // expected tag.
            if ((*(uint*)(s.at + s.i) - 3080252 | *(long*)(s.at + s.i + 2) - 12666661720490067L | *(long*)(s.at + s.i + 6) - 19422134175400009L | *(long*)(s.at + s.i + 10) - 21392377407995986L | *(long*)(s.at + s.i + 14) - 20266494680236077L | *(long*)(s.at + s.i + 18) - 22236836698390593L | (*(ushort*)(s.at + s.i + 22) - 82)) != 0)
              s.ExceptionInvalidEndTag("SWC-INTERNAL-BEHAVIOR");

            s.i += 23;
            // A closing '>' is required after the 23 characters skipped.
            if (s.CharBuffer[s.i] == '>') s.i++;
            else s.ExceptionInvalidEndTag();
          }
        }
        if (me.m_SWC_INTERNAL_BEHAVIOR != null) me.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();
        // Balances the earlier push on the tag stack before whitespace is skipped for the caller.
        s.tp--;
        s.WhiteSpaces();
      }
      else
        s.WhiteSpaces();

      return me;
    }
  }

}
