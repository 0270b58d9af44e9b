/*
 * Reads and writes an I-SIGNAL-TRIGGERINGS element that holds a list of I-SIGNAL-TRIGGERING
 * children. ToXml writes the wrapper and passes each non-null item to its own ToXml. FromXml scans
 * the UTF-16 buffer by pointer and loops while the next tag is the child start tag. For each child
 * it lets I_SIGNAL_TRIGGERING.FromXml read the content, then checks the end tag itself. Both
 * public entry points call VToolbox.INSTANCE.require() first.
 */
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS;
namespace ValreRex.ASLL
{
  using System.Collections.Generic;
  using System.Data.SqlTypes;
  using ValreRex.Xml.Helper;



  using System.Linq;

  /// <summary>
  /// ASLL object: I-SIGNAL-TRIGGERINGS. 
  /// </summary>
  public partial class TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS
  {
    /// <summary>
    /// Stays null when nothing was read; the parser creates the list only on the first child.
    /// </summary>
    protected List<I_SIGNAL_TRIGGERING> m_I_SIGNAL_TRIGGERING;

    public List<I_SIGNAL_TRIGGERING> I_SIGNAL_TRIGGERING
    {
      get { return m_I_SIGNAL_TRIGGERING; }
      set { m_I_SIGNAL_TRIGGERING = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // For the tag I-SIGNAL-TRIGGERINGS (20 chars) this reserves 25 chars.
      int nLength = 5 + sTag.Length;
      sbXml.Reserve((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if( m_I_SIGNAL_TRIGGERING != null )
      {
        foreach( I_SIGNAL_TRIGGERING item in m_I_SIGNAL_TRIGGERING )
        {
          // Null items are skipped and write nothing.
          if( item != null ) item.ToXml(sbXml, "I-SIGNAL-TRIGGERING", "I-SIGNAL-TRIGGERING");
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    public static TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "I-SIGNAL-TRIGGERINGS", false) )
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Same entry contract as the frame-triggerings parser: s.n points after the start tag's name,
    /// and a '&gt;' opens the child loop.
    /// </summary>
    internal static unsafe TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS obj = new TTCAN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS();
      bScanEndTag = true;
      if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else bScanEndTag = s.NoTag();
      if( bScanEndTag )
      {
        // The child name is pushed once for the whole loop and popped after it, since only one
        // child kind exists here.
        s.curTag++; s.m_sCurTags[s.curTag] = "I-SIGNAL-TRIGGERING";
        while( true )
        {
          s.SkipCS();
          s.FlushCurTag(21);
          // Matches '<I-SIGNAL-TRIGGERING' by comparing its 19-char name with four 64-bit reads
          // (16 chars), one 32-bit read (2 chars) and one 16-bit read (1 char). Any mismatch, or a
          // failed EquStr(20), ends the loop.
          if( *(ushort*)((byte*)s.p + s.n * 2) != '<' || *(ushort*)((byte*)s.p + (s.n + 1) * 2) != 'I' || ((*(long*)((byte*)s.p + (s.n + 1) * 2) - (((long)'I'<<48)+((long)'S'<<32)+((long)'-'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 5) * 2) - (((long)'L'<<48)+((long)'A'<<32)+((long)'N'<<16)+'G'))|(*(long*)((byte*)s.p + (s.n + 9) * 2) - (((long)'I'<<48)+((long)'R'<<32)+((long)'T'<<16)+'-'))|(*(long*)((byte*)s.p + (s.n + 13) * 2) - (((long)'R'<<48)+((long)'E'<<32)+((long)'G'<<16)+'G'))|((long)(*(uint*)((byte*)s.p + (s.n + 17) * 2)) - (('N'<<16)+'I'))|((*(ushort*)((byte*)s.p + (s.n + 19) * 2) - 'G'))) != 0 || !s.EquStr(20) ) break;
          // Skips '<' plus the 19-char name.
          s.n += 20;
          if( obj.m_I_SIGNAL_TRIGGERING == null ){obj.m_I_SIGNAL_TRIGGERING = new List<I_SIGNAL_TRIGGERING>();}
          // The parsed child is added to the list even when it is not available; the end tag is
          // checked only when it is.
          bool _bAvailable;obj.m_I_SIGNAL_TRIGGERING.Add(ValreRex.ASLL.I_SIGNAL_TRIGGERING.FromXml(s, out _bAvailable));if( _bAvailable )
          {
            s.FlushCurTag(22);
            // '</' plus the name is 21 chars, and these are skipped before the final '>' check.
            if( (((long)(*(uint*)((byte*)s.p + s.n * 2)) - (('/'<<16)+'<'))|(*(long*)((byte*)s.p + (s.n + 2) * 2) - (((long)'I'<<48)+((long)'S'<<32)+((long)'-'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 6) * 2) - (((long)'L'<<48)+((long)'A'<<32)+((long)'N'<<16)+'G'))|(*(long*)((byte*)s.p + (s.n + 10) * 2) - (((long)'I'<<48)+((long)'R'<<32)+((long)'T'<<16)+'-'))|(*(long*)((byte*)s.p + (s.n + 14) * 2) - (((long)'R'<<48)+((long)'E'<<32)+((long)'G'<<16)+'G'))|((long)(*(uint*)((byte*)s.p + (s.n + 18) * 2)) - (('N'<<16)+'I'))|((*(ushort*)((byte*)s.p + (s.n + 20) * 2) - 'G'))) != 0 ) { s.NoCorrespondingEndTag("I-SIGNAL-TRIGGERING"); }
            s.n += 21;
            if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else s.NoXMLEndTag();
          }
        }
        // Trims spare capacity once no further child tag follows.
        if (obj.m_I_SIGNAL_TRIGGERING != null) { obj.m_I_SIGNAL_TRIGGERING.TrimExcess(); }
        s.curTag--;
        s.SkipCS();
      }else s.SkipCS();
      return obj;
    }
  }
}
