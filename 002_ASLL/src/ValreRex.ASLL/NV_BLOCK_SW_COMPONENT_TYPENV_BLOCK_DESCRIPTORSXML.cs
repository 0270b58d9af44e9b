/*
 * Reads and writes a container element of NV_BLOCK_DESCRIPTOR children, matching the other
 * container classes except that the scanner's characters are read through Buf. ToXml emits the
 * start tag, every non-null child and the end tag, then a line break. FromXml creates a scanner
 * for a string, and FromXmlScanner loops over children, delegating each to
 * NV_BLOCK_DESCRIPTOR.FromXmlScanner. The loop stops at the first markup that does not match. The
 * child tag is pushed on the scanner's tag stack for the duration of the loop.
 */
using VuStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORSXML;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS
  {
    /// <summary>
    /// Holds parsed children. It stays null when the element had none.
    /// </summary>
    protected System.Collections.Generic.List<NV_BLOCK_DESCRIPTOR> m_NV_BLOCK_DESCRIPTOR;
    public System.Collections.Generic.List<NV_BLOCK_DESCRIPTOR> NV_BLOCK_DESCRIPTOR { get { return m_NV_BLOCK_DESCRIPTOR; } set { m_NV_BLOCK_DESCRIPTOR = value; } }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // For example, the 20-character tag gives 25 reserved characters for the tag, '<', '>', CR
      // and LF.
      int l = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // When the list is null only the start and end tags are written. Null entries are skipped.
      if (m_NV_BLOCK_DESCRIPTOR != null)
      {
        foreach (var it in m_NV_BLOCK_DESCRIPTOR)
          if (it != null)
            it.ToXml(sbXml, "NV-BLOCK-DESCRIPTOR", "NV-BLOCK-DESCRIPTOR");
      }
      sbXml.EndTag(sTag);
    }

    public static NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS FromXml(string sXml)
    {
      using (var streamer = new VuStringScanner(sXml, "NV-BLOCK-DESCRIPTORS", false))
        return FromXmlScanner(streamer, out _);
    }

    internal static unsafe NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS FromXmlScanner(VuStringScanner s, out bool bScanEndTag)
    {
      var me = new NV_BLOCK_SW_COMPONENT_TYPENV_BLOCK_DESCRIPTORS();

      bScanEndTag = true;
      // With '>' the body follows. Otherwise HasEndTag decides, and false leaves the list null and
      // skips only whitespace.
      if (s.Buf[s.i] == '>')
        s.i++;
      else
        bScanEndTag = s.HasEndTag();

      if (bScanEndTag)
      {
        s.tp++;
        s.xTags[s.tp] = "NV-BLOCK-DESCRIPTOR";
        while (true)
        {
          s.WhiteSpaces();
          // Makes the 21 characters read by the comparison below available.
          s.EnsureChar(21);

          // The differences from the constants are OR-ed, so the result is nonzero if any word
          // differs. That, or a failing s.Char(20), ends the loop at the current markup.
          if (s.Buf[s.i] != '<' || s.Buf[s.i + 1] != 'N' || (*(long*)(s.at + s.i + 1) - 18577541742067790L | *(long*)(s.at + s.i + 5) - 21110911021285452L | *(long*)(s.at + s.i + 9) - 23362719424184365L | *(long*)(s.at + s.i + 13) - 22518311674839107L | *(uint*)(s.at + s.i + 17) - 5177428 | (*(ushort*)(s.at + s.i + 19) - 82)) != 0 || !s.Char(20))
            break;

          // Moves to the character after the name, where the child parser continues.
          s.i += 20;
          if (me.m_NV_BLOCK_DESCRIPTOR == null) me.m_NV_BLOCK_DESCRIPTOR = new System.Collections.Generic.List<NV_BLOCK_DESCRIPTOR>();
          bool bc;
          me.m_NV_BLOCK_DESCRIPTOR.Add(ValreRex.ASLL.NV_BLOCK_DESCRIPTOR.FromXmlScanner(s, out bc));
          // bc reports that the child read a body, so its end tag is consumed here.
          if (bc)
          {
            s.EnsureChar(22);
            // A mismatch on the end tag throws with the expected name.
            if ((*(uint*)(s.at + s.i) - 3080252 | *(long*)(s.at + s.i + 2) - 18577541742067790L | *(long*)(s.at + s.i + 6) - 21110911021285452L | *(long*)(s.at + s.i + 10) - 23362719424184365L | *(long*)(s.at + s.i + 14) - 22518311674839107L | *(uint*)(s.at + s.i + 18) - 5177428 | (*(ushort*)(s.at + s.i + 20) - 82)) != 0)
              s.ExceptionInvalidEndTag("NV-BLOCK-DESCRIPTOR");

            s.i += 21;
            // The end tag must close with '>' or an exception is raised.
            if (s.Buf[s.i] == '>') s.i++;
            else s.ExceptionInvalidEndTag();
          }
        }
        // Releases spare list capacity once parsing finishes.
        if (me.m_NV_BLOCK_DESCRIPTOR != null) me.m_NV_BLOCK_DESCRIPTOR.TrimExcess();
        // Pops the tag pushed before the loop.
        s.tp--;
        s.WhiteSpaces();
      }
      else
        s.WhiteSpaces();

      return me;
    }
  }

}
