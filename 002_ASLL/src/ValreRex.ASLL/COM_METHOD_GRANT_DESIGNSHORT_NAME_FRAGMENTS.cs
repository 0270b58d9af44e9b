/*
 * Writes and reads a wrapper element that holds only a list of SHORT_NAME_FRAGMENT children and
 * has no attributes of its own. WriteXml puts the start tag on its own line, writes each non-null
 * item under the tag SHORT-NAME-FRAGMENT, then closes the wrapper. ReadXml reverses this: it reads
 * child elements one after another through SHORT_NAME_FRAGMENT.ReadXml and checks each child's
 * closing tag itself.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
  public partial class COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS
  {
    protected global::System.Collections.Generic.List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;
    public global::System.Collections.Generic.List< SHORT_NAME_FRAGMENT > SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Covers only the start tag and its line break, because each child sizes its own output. For
      // example, a 20-character tag gives 25.
      int nSize = (5 + sTag.Length);
      sbXml.EnsureBuffer((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list, like an empty one, writes just the start and end tags. Null entries are
      // skipped, so they do not survive a write-and-read round trip.
      if( null != m_SHORT_NAME_FRAGMENT )
        foreach( SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT )
          if( null != item )
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      sbXml.WriteEndTag(sTag);
    }

    public static COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( Scanner s = new Scanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }

    internal static unsafe COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS ReadXml(Scanner s, out bool bScanEndTag)
    {
      COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS result = new COM_METHOD_GRANT_DESIGNSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // ReadXml reads no attributes, so anything other than '>' goes straight to ConsumeEndTag,
      // whose result decides whether children follow.
      if( s.STR_cache[s.STR_index] == '>' )
        s.STR_index += 1;
      else
        bScanEndTag = s.ConsumeEndTag();
      if( bScanEndTag )
      {
        // Pushes the child tag name onto the scanner's NST stack. The pop after the loop must stay
        // paired with this push.
        s.NST_index += 1;
        s.NST_Array[s.NST_index] = "SHORT-NAME-FRAGMENT";
        while(true)
        {
          s.MovePastBlanks();
          s.EnsureBuffer(21);
          // Reading continues while the next markup is a '<' plus the 19-character child name with
          // a tag end at offset 20. Any other markup, such as the wrapper's own end tag, stops the
          // loop.
          if (!(s.STR_cache[s.STR_index] == '<' && *((ushort *) s.STR_cache + s.STR_index + 1) == 83 && ((*((long *) (s.STR_cache + s.STR_index + 1)) - 0x0052004F00480053L) | (*((long *) (s.STR_cache + s.STR_index + 5)) - 0x0041004E002D0054L) | (*((long *) (s.STR_cache + s.STR_index + 9)) - 0x0046002D0045004DL) | (*((long *) (s.STR_cache + s.STR_index + 13)) - 0x004D004700410052L) | (*((uint *) (s.STR_cache + s.STR_index + 17)) - 0x4e0045u) | (*((ushort *) s.STR_cache + s.STR_index + 19) - 0x54u)) == 0 && s.IsTagEnd(20))) break;
          s.STR_index += 20;
          // The list is created only on the first child, so a wrapper with no children leaves the
          // list null rather than empty.
          if( null == result.m_SHORT_NAME_FRAGMENT )
            result.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List< SHORT_NAME_FRAGMENT >();
          bool bScanEndTag2;
          result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bScanEndTag2));
          // When the child reports a body, its closing tag must come next: "</" plus the name, 21
          // chars, then '>' or whatever ExpectCloseTagEnd accepts. A mismatch goes to ErrorEndTag.
          if( bScanEndTag2 )
          {
            s.EnsureBuffer(22);
            if( ((*((uint *) (s.STR_cache + s.STR_index)) - 0x2f003cu) | (*((long *) (s.STR_cache + s.STR_index + 2)) - 0x0052004F00480053L) | (*((long *) (s.STR_cache + s.STR_index + 6)) - 0x0041004E002D0054L) | (*((long *) (s.STR_cache + s.STR_index + 10)) - 0x0046002D0045004DL) | (*((long *) (s.STR_cache + s.STR_index + 14)) - 0x004D004700410052L) | (*((uint *) (s.STR_cache + s.STR_index + 18)) - 0x4e0045u) | (*((ushort *) s.STR_cache + s.STR_index + 20) - 0x54u)) != 0 )
              s.ErrorEndTag("SHORT-NAME-FRAGMENT");
            s.STR_index += 21;
            if( s.STR_cache[s.STR_index] == '>' )
              s.STR_index += 1;
            else
              s.ExpectCloseTagEnd();
          }
        }
        // TrimExcess drops spare capacity left from growing the list while reading.
        if (!(null == result.m_SHORT_NAME_FRAGMENT )) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.NST_index -= 1;
        s.MovePastBlanks();
      }
      else
      {
        s.MovePastBlanks();
      }
      return result;
    }
  }
}
