/*
 * Reads and writes a FRAME-TRIGGERINGS element whose children can be CAN, Ethernet, FlexRay or LIN
 * frame triggerings, kept together in one mixed list in document order. ToXml writes the wrapper
 * tags and passes each list item to its own type's ToXml under the matching element name. FromXml
 * walks the scanner's UTF-16 buffer by pointer and tries the four child start tags in a fixed
 * order. It hands each match to the child type's FromXml, then checks that child's end tag itself.
 * Both public entry points call VToolbox.INSTANCE.require() first. The scanner position s.n and
 * the tag stack s.curTag/m_sCurTags are shared with the child parsers, so every push here is
 * paired with a pop.
 */
using ValreRex.Xml.Dialects.File_TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS;
namespace ValreRex.ASLL
{
  using System.Collections.Generic;
  using System.Data.SqlTypes;
  using ValreRex.Xml.Helper;



  using System.Linq;

  /// <summary>
  /// ASLL object: FRAME-TRIGGERINGS. 
  /// </summary>
  public partial class TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
  {
    /// <summary>
    /// Holds the children in the order they were read or will be written. It stays null when
    /// parsing finds no child, because the parser creates the list only on the first match.
    /// </summary>
    protected List<ARIdentifiable> m_Choice;

    public List<ARIdentifiable> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

    /// <summary>
    /// Writes the whole element and then a CR LF after its end tag, with the require call running
    /// before anything is written.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room before the start tag is written; for the tag FRAME-TRIGGERINGS (17 chars)
      // this asks for 22 chars.
      int nLength = 5 + sTag.Length;
      sbXml.Reserve((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list gives an element with only its start and end tags.
      if( m_Choice != null )
      {
        foreach( ARIdentifiable item in m_Choice )
        {
          // Each item is cast to the four known types in turn. A null item, or one of none of
          // these types, writes nothing and is dropped silently. The element name comes from the
          // runtime type, so output order is simply list order.
          CAN_FRAME_TRIGGERING canItem = item as CAN_FRAME_TRIGGERING;
          if( canItem != null ) canItem.ToXml(sbXml, "CAN-FRAME-TRIGGERING", "CAN-FRAME-TRIGGERING");
          ETHERNET_FRAME_TRIGGERING ethernetItem = item as ETHERNET_FRAME_TRIGGERING;
          if( ethernetItem != null ) ethernetItem.ToXml(sbXml, "ETHERNET-FRAME-TRIGGERING", "ETHERNET-FRAME-TRIGGERING");
          FLEXRAY_FRAME_TRIGGERING flexrayItem = item as FLEXRAY_FRAME_TRIGGERING;
          if( flexrayItem != null ) flexrayItem.ToXml(sbXml, "FLEXRAY-FRAME-TRIGGERING", "FLEXRAY-FRAME-TRIGGERING");
          LIN_FRAME_TRIGGERING linItem = item as LIN_FRAME_TRIGGERING;
          if( linItem != null ) linItem.ToXml(sbXml, "LIN-FRAME-TRIGGERING", "LIN-FRAME-TRIGGERING");
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone string. The scanner is built expecting FRAME-TRIGGERINGS and is disposed
    /// by the using block. The end-tag flag from the inner overload is discarded.
    /// </summary>
    public static TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "FRAME-TRIGGERINGS", false) )
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects s.n to point just after the start tag's name. s.p is read as UTF-16, so char index n
    /// sits at byte offset n*2.
    /// </summary>
    internal static unsafe TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS obj = new TTCAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS();
      bScanEndTag = true;
      // A '>' means the start tag is closed and children follow. Otherwise NoTag decides, and a
      // false result skips the child loop, so the object comes back with Choice null.
      if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else bScanEndTag = s.NoTag();
      if( bScanEndTag )
      {
        while( true )
        {
          // Each pass reads at most one child; the first position that matches none of the four
          // start tags ends the loop.
          s.SkipCS();
          ARIdentifiable _choice = null;
          // Pushes the tag name, then matches '<CAN-FRAME-TRIGGERING' quickly. After '<' and the
          // first letter, five 64-bit reads each compare four UTF-16 chars, packed little-endian
          // so the first char sits in the low 16 bits. The differences are OR-ed, so the total is
          // zero only if all 20 name chars match, and EquStr(21) must also agree.
          s.curTag++; s.m_sCurTags[s.curTag] = "CAN-FRAME-TRIGGERING";s.FlushCurTag(22);if( *(ushort*)((byte*)s.p + s.n * 2) == '<' && *(ushort*)((byte*)s.p + (s.n + 1) * 2) == 'C' && ((*(long*)((byte*)s.p + (s.n + 1) * 2) - (((long)'-'<<48)+((long)'N'<<32)+((long)'A'<<16)+'C'))|(*(long*)((byte*)s.p + (s.n + 5) * 2) - (((long)'M'<<48)+((long)'A'<<32)+((long)'R'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 9) * 2) - (((long)'R'<<48)+((long)'T'<<32)+((long)'-'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 13) * 2) - (((long)'E'<<48)+((long)'G'<<32)+((long)'G'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 17) * 2) - (((long)'G'<<48)+((long)'N'<<32)+((long)'I'<<16)+'R'))) == 0 && s.EquStr(21) )
          {
            // Skips the 21 chars of '<' plus the 20-char name, leaving s.n where the child parser
            // expects it.
            s.n += 21;if( _choice != null ) { throw new XmlScanException(Error.Collision, "CAN-FRAME-TRIGGERING", s.m_sCurNS); }
            bool _bAvailable;_choice = CAN_FRAME_TRIGGERING.FromXml(s, out _bAvailable);
            // The closing tag is checked here only when the child reports it available. The first
            // uint read covers '<' and '/', and the name is compared from n+2. s.n then moves past
            // those 22 chars before the final '>' check.
            if( _bAvailable )
            {
              s.FlushCurTag(23);
              if( (((long)(*(uint*)((byte*)s.p + s.n * 2)) - (('/'<<16)+'<'))|(*(long*)((byte*)s.p + (s.n + 2) * 2) - (((long)'-'<<48)+((long)'N'<<32)+((long)'A'<<16)+'C'))|(*(long*)((byte*)s.p + (s.n + 6) * 2) - (((long)'M'<<48)+((long)'A'<<32)+((long)'R'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 10) * 2) - (((long)'R'<<48)+((long)'T'<<32)+((long)'-'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 14) * 2) - (((long)'E'<<48)+((long)'G'<<32)+((long)'G'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 18) * 2) - (((long)'G'<<48)+((long)'N'<<32)+((long)'I'<<16)+'R')))!=0 ) { s.NoCorrespondingEndTag("CAN-FRAME-TRIGGERING"); }
              s.n += 22;
              if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else s.NoXMLEndTag();
            }
          }
          // Pops the name pushed above whether or not it matched, so the stack is level before the
          // next alternative is tried.
          s.curTag--;
          // Later alternatives run only while nothing has matched, in the order CAN, Ethernet,
          // FlexRay, LIN.
          if( _choice == null )
          {
            // Same scheme for a 25-char name: six 64-bit reads cover 24 chars and a 16-bit read
            // covers the last one. A match skips 26 chars, and the end tag then takes 27.
            s.curTag++; s.m_sCurTags[s.curTag] = "ETHERNET-FRAME-TRIGGERING";s.FlushCurTag(27);if( *(ushort*)((byte*)s.p + s.n * 2) == '<' && *(ushort*)((byte*)s.p + (s.n + 1) * 2) == 'E' && ((*(long*)((byte*)s.p + (s.n + 1) * 2) - (((long)'E'<<48)+((long)'H'<<32)+((long)'T'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 5) * 2) - (((long)'T'<<48)+((long)'E'<<32)+((long)'N'<<16)+'R'))|(*(long*)((byte*)s.p + (s.n + 9) * 2) - (((long)'A'<<48)+((long)'R'<<32)+((long)'F'<<16)+'-'))|(*(long*)((byte*)s.p + (s.n + 13) * 2) - (((long)'T'<<48)+((long)'-'<<32)+((long)'E'<<16)+'M'))|(*(long*)((byte*)s.p + (s.n + 17) * 2) - (((long)'G'<<48)+((long)'G'<<32)+((long)'I'<<16)+'R'))|(*(long*)((byte*)s.p + (s.n + 21) * 2) - (((long)'N'<<48)+((long)'I'<<32)+((long)'R'<<16)+'E'))|((*(ushort*)((byte*)s.p + (s.n + 25) * 2) - 'G'))) == 0 && s.EquStr(26) )
            {
              s.n += 26;if( _choice != null ) { throw new XmlScanException(Error.Collision, "ETHERNET-FRAME-TRIGGERING", s.m_sCurNS); }
              bool _bAvailable;_choice = ETHERNET_FRAME_TRIGGERING.FromXml(s, out _bAvailable);
              if( _bAvailable )
              {
                s.FlushCurTag(28);
                if( (((long)(*(uint*)((byte*)s.p + s.n * 2)) - (('/'<<16)+'<'))|(*(long*)((byte*)s.p + (s.n + 2) * 2) - (((long)'E'<<48)+((long)'H'<<32)+((long)'T'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 6) * 2) - (((long)'T'<<48)+((long)'E'<<32)+((long)'N'<<16)+'R'))|(*(long*)((byte*)s.p + (s.n + 10) * 2) - (((long)'A'<<48)+((long)'R'<<32)+((long)'F'<<16)+'-'))|(*(long*)((byte*)s.p + (s.n + 14) * 2) - (((long)'T'<<48)+((long)'-'<<32)+((long)'E'<<16)+'M'))|(*(long*)((byte*)s.p + (s.n + 18) * 2) - (((long)'G'<<48)+((long)'G'<<32)+((long)'I'<<16)+'R'))|(*(long*)((byte*)s.p + (s.n + 22) * 2) - (((long)'N'<<48)+((long)'I'<<32)+((long)'R'<<16)+'E'))|((*(ushort*)((byte*)s.p + (s.n + 26) * 2) - 'G'))) != 0 ) { s.NoCorrespondingEndTag("ETHERNET-FRAME-TRIGGERING"); }
                s.n += 27;
                if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else s.NoXMLEndTag();
              }
            }
            s.curTag--;
          }
          if( _choice == null )
          {
            // The 24-char FlexRay name is checked by six 64-bit reads, so the skips are 25 for the
            // start tag and 26 for the end tag.
            s.curTag++; s.m_sCurTags[s.curTag] = "FLEXRAY-FRAME-TRIGGERING";s.FlushCurTag(26);if( *(ushort*)((byte*)s.p + s.n * 2) == '<' && *(ushort*)((byte*)s.p + (s.n + 1) * 2) == 'F' && ((*(long*)((byte*)s.p + (s.n + 1) * 2) - (((long)'X'<<48)+((long)'E'<<32)+((long)'L'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 5) * 2) - (((long)'-'<<48)+((long)'Y'<<32)+((long)'A'<<16)+'R'))|(*(long*)((byte*)s.p + (s.n + 9) * 2) - (((long)'M'<<48)+((long)'A'<<32)+((long)'R'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 13) * 2) - (((long)'R'<<48)+((long)'T'<<32)+((long)'-'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 17) * 2) - (((long)'E'<<48)+((long)'G'<<32)+((long)'G'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 21) * 2) - (((long)'G'<<48)+((long)'N'<<32)+((long)'I'<<16)+'R'))) == 0 && s.EquStr(25) )
            {
              s.n += 25;if( _choice != null ) { throw new XmlScanException(Error.Collision, "FLEXRAY-FRAME-TRIGGERING", s.m_sCurNS); }
              bool _bAvailable;_choice = FLEXRAY_FRAME_TRIGGERING.FromXml(s, out _bAvailable);
              if( _bAvailable )
              {
                s.FlushCurTag(27);
                if( (((long)(*(uint*)((byte*)s.p + s.n * 2)) - (('/'<<16)+'<'))|(*(long*)((byte*)s.p + (s.n + 2) * 2) - (((long)'X'<<48)+((long)'E'<<32)+((long)'L'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 6) * 2) - (((long)'-'<<48)+((long)'Y'<<32)+((long)'A'<<16)+'R'))|(*(long*)((byte*)s.p + (s.n + 10) * 2) - (((long)'M'<<48)+((long)'A'<<32)+((long)'R'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 14) * 2) - (((long)'R'<<48)+((long)'T'<<32)+((long)'-'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 18) * 2) - (((long)'E'<<48)+((long)'G'<<32)+((long)'G'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 22) * 2) - (((long)'G'<<48)+((long)'N'<<32)+((long)'I'<<16)+'R'))) != 0 ) { s.NoCorrespondingEndTag("FLEXRAY-FRAME-TRIGGERING"); }
                s.n += 26;
                if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else s.NoXMLEndTag();
              }
            }
            s.curTag--;
          }
          if( _choice == null )
          {
            // The LIN name is 20 chars like the CAN one, so the skips are again 21 and 22.
            s.curTag++; s.m_sCurTags[s.curTag] = "LIN-FRAME-TRIGGERING";s.FlushCurTag(22);if( *(ushort*)((byte*)s.p + s.n * 2) == '<' && *(ushort*)((byte*)s.p + (s.n + 1) * 2) == 'L' && ((*(long*)((byte*)s.p + (s.n + 1) * 2) - (((long)'-'<<48)+((long)'N'<<32)+((long)'I'<<16)+'L'))|(*(long*)((byte*)s.p + (s.n + 5) * 2) - (((long)'M'<<48)+((long)'A'<<32)+((long)'R'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 9) * 2) - (((long)'R'<<48)+((long)'T'<<32)+((long)'-'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 13) * 2) - (((long)'E'<<48)+((long)'G'<<32)+((long)'G'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 17) * 2) - (((long)'G'<<48)+((long)'N'<<32)+((long)'I'<<16)+'R'))) == 0 && s.EquStr(21) )
            {
              s.n += 21;if( _choice != null ) { throw new XmlScanException(Error.Collision, "LIN-FRAME-TRIGGERING", s.m_sCurNS); }
              bool _bAvailable;_choice = LIN_FRAME_TRIGGERING.FromXml(s, out _bAvailable);
              if( _bAvailable )
              {
                s.FlushCurTag(23);
                if( (((long)(*(uint*)((byte*)s.p + s.n * 2)) - (('/'<<16)+'<'))|(*(long*)((byte*)s.p + (s.n + 2) * 2) - (((long)'-'<<48)+((long)'N'<<32)+((long)'I'<<16)+'L'))|(*(long*)((byte*)s.p + (s.n + 6) * 2) - (((long)'M'<<48)+((long)'A'<<32)+((long)'R'<<16)+'F'))|(*(long*)((byte*)s.p + (s.n + 10) * 2) - (((long)'R'<<48)+((long)'T'<<32)+((long)'-'<<16)+'E'))|(*(long*)((byte*)s.p + (s.n + 14) * 2) - (((long)'E'<<48)+((long)'G'<<32)+((long)'G'<<16)+'I'))|(*(long*)((byte*)s.p + (s.n + 18) * 2) - (((long)'G'<<48)+((long)'N'<<32)+((long)'I'<<16)+'R'))) != 0 ) { s.NoCorrespondingEndTag("LIN-FRAME-TRIGGERING"); }
                s.n += 22;
                if( *(ushort*)((byte*)s.p + s.n * 2) == '>' ) s.n++;else s.NoXMLEndTag();
              }
            }
            s.curTag--;
	      }
          if( _choice != null )
	      {
	      // The list is created only when the first child arrives, so an element with no children
	      // leaves Choice null.
	      if( obj.m_Choice == null ){obj.m_Choice = new List<ARIdentifiable>();}
	      obj.m_Choice.Add(_choice);
	      }else break;
        }
		// Trims spare capacity once no further child matches. SkipCS then runs on both paths
		// before returning.
		if (obj.m_Choice != null) { obj.m_Choice.TrimExcess(); }
        s.SkipCS();
      }else s.SkipCS();
      return obj;
    }
  }
}
