/*
 * Reads and writes a container element whose children are all FLEXRAY-TP-NODE elements, held in
 * one list. ToXml and ToXmlChildren write the open tag, each non-null child and the closing tag.
 * FromXml wraps a string in a scanner and hands it to FromXmlTag. FromXmlTag parses consecutive
 * FLEXRAY-TP-NODE children through the child class's own FromXmlTag and consumes each child's
 * closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONFIGTP_NODES;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class FLEXRAY_TP_CONFIGTP_NODES
  {
    /// <summary>
    /// Stays null until a child is parsed or a list is assigned; a null list writes no children.
    /// </summary>
    protected System.Collections.Generic.List<FLEXRAY_TP_NODE> m_FLEXRAY_TP_NODE = null;
    /// <summary>
    /// The XML element FLEXRAY-TP-NODE
    /// </summary>
    public System.Collections.Generic.List<FLEXRAY_TP_NODE> FLEXRAY_TP_NODE
    {
      get { return m_FLEXRAY_TP_NODE; }
      set { m_FLEXRAY_TP_NODE = value; }
    }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      this.ToXmlChildren(sbXml, sTag);
      sbXml.Append("\r\n");
    }
       

    internal void ToXmlChildren(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the opening tag's '<', name, '>' and CRLF before the appends below.
      int iLen = 5 + sTag.Length;
      sbXml.EnsureSB((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");
      if( this.m_FLEXRAY_TP_NODE != null )
      {
        foreach (FLEXRAY_TP_NODE __o in this.m_FLEXRAY_TP_NODE)
        {
          // Null entries are skipped, and every child is written under the fixed name
          // FLEXRAY-TP-NODE whatever sTag is.
          if( __o != null ){ __o.ToXml(sbXml, "FLEXRAY-TP-NODE", "FLEXRAY-TP-NODE"); }
        }
      }
      sbXml.XCloseTag(sTag);
    }


    public static FLEXRAY_TP_CONFIGTP_NODES FromXml(string sXml)
    {
      // The scanner is created for TP-NODES, and the end-tag flag from FromXmlTag is discarded.
      using (XmlScan xs = new XmlScan(sXml, "TP-NODES", false))
      {
        return FromXmlTag(xs, out bool dummy);
      }
    }


    internal static FLEXRAY_TP_CONFIGTP_NODES FromXmlTag(XmlScan xs, out bool bScanEndTag)
    {
      unsafe
      {
        FLEXRAY_TP_CONFIGTP_NODES o = new FLEXRAY_TP_CONFIGTP_NODES();
        bScanEndTag = true;
        // A '>' here means content follows; otherwise ScanEndTag decides, and a false result skips
        // the child loop and returns an empty object.
        if( xs.pBits[xs.i] == (ushort)('>') ){ xs.i++; }
        else if( !xs.ScanEndTag() ){ bScanEndTag=false; }
        if( bScanEndTag )
        {
          // Pushes the expected child name onto the scanner's close-tag stack for the loop; it is
          // popped again after the loop.
          xs.iCloseTags++;
          xs.sCloseTags[xs.iCloseTags] = "FLEXRAY-TP-NODE";
          while(true)
          {
            xs.ScanSpace();
            xs.EnsureBytes(17); // <FLEXRAY-TP-NODE>  -  minimum tag + '>'
            // Each 64-bit read compares four UTF-16 characters with the first one in the low bits,
            // as on little-endian machines: "FLEX" at i+1, "RAY-" at i+5 and "TP-N" at i+9, then a
            // 32-bit "OD" at i+13 and 'E' at i+15. IsXmlNameEnd(16) rejects longer names such as
            // FLEXRAY-TP-NODES.
            if( xs.pBits[xs.i] == (ushort)('<')
              && xs.pBits[xs.i+1] == (ushort)('F')
              && *(ulong*)&xs.pBits[xs.i+1]      == (((ulong)(ushort)('F'))
              |(((ulong)(ushort)('L'              ))     )<<16
              |(((ulong)(ushort)('E'              ))     )<<32
              |(((ulong)(ushort)('X'              ))     )<<48)
              && *(ulong*)&xs.pBits[xs.i+5]      == (((ulong)(ushort)('R'))
              |(((ulong)(ushort)('A'              ))     )<<16
              |(((ulong)(ushort)('Y'              ))     )<<32
              |(((ulong)(ushort)('-'              ))     )<<48)
              && *(ulong*)&xs.pBits[xs.i+9]      == (((ulong)(ushort)('T'))
              |(((ulong)(ushort)('P'              ))     )<<16
              |(((ulong)(ushort)('-'              ))     )<<32
              |(((ulong)(ushort)('N'              ))     )<<48)
              && *(uint*)&xs.pBits[xs.i+13]      == (((uint)(ushort)('O'))
              |(((uint)(ushort)('D'              ))     )<<16)
              && xs.pBits[xs.i+15] == (ushort)('E')
              && xs.IsXmlNameEnd(16u) )
            {
              // Steps over '<' and the 15-character name, so the child parser starts just after
              // the name.
              xs.i += 16;
              if( o.m_FLEXRAY_TP_NODE == null)
              {
                o.m_FLEXRAY_TP_NODE = new System.Collections.Generic.List<FLEXRAY_TP_NODE>();
              }
              o.m_FLEXRAY_TP_NODE.Add(ValreRex.ASLL.FLEXRAY_TP_NODE.FromXmlTag(xs, out bool b1));
              // b1 true means the child's closing tag has not been consumed yet and must be
              // matched here.
              if( b1 )
              {
                xs.EnsureBytes(18); // </FLEXRAY-TP-NODE>  - tag sequence + '>'
                // Same packed comparison for "</" followed by the name; any mismatch is handed to
                // XCloseTag.
                if( *(uint*)&xs.pBits[xs.i]   != (((uint)(ushort)('<'))
                   |(((uint)(ushort)('/'        ))     )<<16)
                   || *(ulong*)&xs.pBits[xs.i+2]   != (((ulong)(ushort)('F'))
                   |(((ulong)(ushort)('L'        ))     )<<16
                   |(((ulong)(ushort)('E'        ))     )<<32
                   |(((ulong)(ushort)('X'        ))     )<<48)
                   || *(ulong*)&xs.pBits[xs.i+6]   != (((ulong)(ushort)('R'))
                   |(((ulong)(ushort)('A'        ))     )<<16
                   |(((ulong)(ushort)('Y'        ))     )<<32
                   |(((ulong)(ushort)('-'        ))     )<<48)
                   || *(ulong*)&xs.pBits[xs.i+10]  != (((ulong)(ushort)('T'))
                   |(((ulong)(ushort)('P'        ))     )<<16
                   |(((ulong)(ushort)('-'        ))     )<<32
                   |(((ulong)(ushort)('N'        ))     )<<48)
                   || *(uint*)&xs.pBits[xs.i+14]  != (((uint)(ushort)('O'))
                   |(((uint)(ushort)('D'        ))     )<<16)
                   || xs.pBits[xs.i+16] != (ushort)('E') )
                { xs.XCloseTag("FLEXRAY-TP-NODE"); }
                // Skips "</" plus the 15-character name, then takes '>' directly or scans to the
                // end of the tag.
                xs.i += 17;
                if( xs.pBits[xs.i] == (ushort)('>') ){ xs.i++; } else { xs.ScanToXmlElementTagEnd_L2(); }
              }
            }
            else break;
          }
          // Any element other than FLEXRAY-TP-NODE ends the loop; the list is then shrunk to its
          // count.
          if( o.m_FLEXRAY_TP_NODE != null)
          {
            o.m_FLEXRAY_TP_NODE.TrimExcess();
          }
          xs.iCloseTags--;
          xs.ScanSpace();
        }
        else { xs.ScanSpace(); }
        return o;
      }
    }
  }
} // namespace ValreRex.ASLL
