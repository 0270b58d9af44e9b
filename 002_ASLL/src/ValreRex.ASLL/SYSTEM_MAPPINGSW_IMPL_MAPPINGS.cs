/*
 * Reads and writes a wrapper element whose content is a list of child mapping objects. Output is
 * the opening tag, each non-null item written by its own ToXml, and the closing tag. Input goes
 * through FromXmlInternal, which repeatedly matches a child start tag, lets the child type parse
 * the body on the shared scanner, then consumes the child end tag. The first element that fails to
 * match ends the loop.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSW_IMPL_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SYSTEM_MAPPINGSW_IMPL_MAPPINGS
  {
    /// <summary>
    /// Created on the first parsed child. It stays null for an empty element.
    /// </summary>
    protected System.Collections.Generic.List<SWC_TO_IMPL_MAPPING> m_SWC_TO_IMPL_MAPPING;
    public List<SWC_TO_IMPL_MAPPING> SWC_TO_IMPL_MAPPING
    {
      get { return m_SWC_TO_IMPL_MAPPING; }
      set { m_SWC_TO_IMPL_MAPPING = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    unsafe internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
    {
      // Tag length plus five: a 16-character tag reserves 21.
      int iTag2 = 5 + sTag.Length;
      sbXml.EnsureCapacityXml((uint)iTag2);
      sbXml.Append('<');
      sbXml.Append( sTag);
      sbXml.Append('>', '\r', '\n');

      if( m_SWC_TO_IMPL_MAPPING != null )
      {
        foreach (SWC_TO_IMPL_MAPPING it in m_SWC_TO_IMPL_MAPPING)
        {
          // A null item writes nothing.
          if( it != null )
            it.ToXml(sbXml,"SWC-TO-IMPL-MAPPING", "SWC-TO-IMPL-MAPPING");
        }
      }
      sbXml.AppendEndNode(sTag);
    }
    unsafe public static SYSTEM_MAPPINGSW_IMPL_MAPPINGS FromXml(String sXml)
    {
      using (XmlReader xr = new XmlReader(sXml, "SW-IMPL-MAPPINGS", false))
      {
        Boolean bScanEndTag;
        return FromXmlInternal(xr, out bScanEndTag);
      }
    }
    unsafe internal static SYSTEM_MAPPINGSW_IMPL_MAPPINGS FromXmlInternal(XmlReader xr, out Boolean bScanEndTag)
    {
      SYSTEM_MAPPINGSW_IMPL_MAPPINGS obj = new SYSTEM_MAPPINGSW_IMPL_MAPPINGS();
      bScanEndTag = true;
      // A '>' right after the name is consumed here. Otherwise ScanEndOfNode decides whether
      // children follow.
      if( (xr.m_pXml+xr.iPos)[0] != '>' )
        bScanEndTag = xr.ScanEndOfNode();
      else
        xr.iPos++;
      if( bScanEndTag )
      {
  // The path depth raised here is lowered after the loop.
  xr.m_iElementPathS++;
  xr.m_asElementPath[xr.m_iElementPathS] = "SWC-TO-IMPL-MAPPING";
  while (true)
  {
    xr.SkipWS();
    // 21 readable characters cover '<' and the name, plus the final two-byte read.
    xr.RequireUnusedSpaceOf(21);
    // Each block difference is ORed into one value that is zero only on a full match. A mismatch
    // leaves the cursor in place and exits.
    if( (xr.m_pXml+xr.iPos)[0] != '<' || (xr.m_pXml+xr.iPos)[1] != 'S' 
       || ((*(Int64*)(xr.m_pXml+xr.iPos+1)-12666661720490067) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+5)-20547866578583636) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+9)-12666700374736973) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+13)-22518341738496077) 
       | ((Int64)(*(UInt32*)(xr.m_pXml+xr.iPos+17)-5111881) | *(UInt16*)(xr.m_pXml+xr.iPos+19)-71))!=0 
       || !xr.SkipStartTag(20) )
      break;
    // 1 + 19 = 20 characters, '<' and the name.
    xr.iPos += 20;
    if( obj.m_SWC_TO_IMPL_MAPPING == null )
      obj.m_SWC_TO_IMPL_MAPPING = new List<SWC_TO_IMPL_MAPPING>();
    Boolean bScanEndTag2;
    obj.m_SWC_TO_IMPL_MAPPING.Add(ValreRex.ASLL.SWC_TO_IMPL_MAPPING.FromXmlInternal(xr, out bScanEndTag2));
    // A true flag means the child's end tag is still unread.
    if (bScanEndTag2)
    {
      xr.RequireUnusedSpaceOf(22);
      if( ((Int64)(*(UInt32*)(xr.m_pXml+xr.iPos)-0x2F003C) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+2)-12666661720490067) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+6)-20547866578583636) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+10)-12666700374736973) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+14)-22518341738496077) 
         | ((Int64)(*(UInt32*)(xr.m_pXml+xr.iPos+18)-5111881) | *(UInt16*)(xr.m_pXml+xr.iPos+20)-71)) != 0 )
        xr.AssertEndNodeName("SWC-TO-IMPL-MAPPING");
      // '</' plus the 19-character name is 21.
      xr.iPos += 21;
      if( (xr.m_pXml+xr.iPos)[0] != '>' )
        xr.AssertEndTag();
      else
        xr.iPos++;
    }
  }
        // Trims spare list capacity after the last child.
        if (obj.m_SWC_TO_IMPL_MAPPING != null) obj.m_SWC_TO_IMPL_MAPPING.TrimExcess();
        xr.m_iElementPathS--;
        xr.SkipWS();
      }
      else
      xr.SkipWS();
      return obj;

    }
  }
}
