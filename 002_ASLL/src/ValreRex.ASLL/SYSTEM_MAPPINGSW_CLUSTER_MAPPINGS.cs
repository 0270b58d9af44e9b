/*
 * Converts a list of child mapping objects to and from XML in the same way as its sibling
 * wrappers. Writing emits the caller's tag, then each non-null entry under a fixed child tag, then
 * the closing tag. Reading creates a scanner and then runs a loop. The loop matches each child
 * start tag, delegates the child's body to that type's FromXmlInternal, consumes its end tag, and
 * stops at the first element that does not match. The scanner cursor and element path are shared
 * with the child parsers, so the push before the loop and the pop after it must stay paired.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS
  {
    /// <summary>
    /// Null until parsing finds a child, and a null list writes no children.
    /// </summary>
    protected System.Collections.Generic.List<CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING> m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING;
    public List<CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING> CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING
    {
      get { return m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING; }
      set { m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, String sTag)
    {
      ToXmlInternal(sbXml, sTag);
      // Only this line break separates ToXml from ToXmlInternal.
      sbXml.Append('\r', '\n');
    }
    unsafe internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag)
    {
      // Four characters surround the name in the opening tag, plus one spare. A 19-character tag
      // reserves 24.
      int iTag2 = 5 + sTag.Length;
      sbXml.EnsureCapacityXml((uint)iTag2);
      sbXml.Append('<');
      sbXml.Append( sTag);
      sbXml.Append('>', '\r', '\n');

      if( m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING != null )
      {
        foreach (CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING it in m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING)
        {
          // Null items are dropped from the output, not written as empty elements.
          if( it != null )
            it.ToXml(sbXml,"CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING", "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING");
        }
      }
      sbXml.AppendEndNode(sTag);
    }
    unsafe public static SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS FromXml(String sXml)
    {
      using (XmlReader xr = new XmlReader(sXml, "SW-CLUSTER-MAPPINGS", false))
      {
        Boolean bScanEndTag;
        return FromXmlInternal(xr, out bScanEndTag);
      }
    }
    unsafe internal static SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS FromXmlInternal(XmlReader xr, out Boolean bScanEndTag)
    {
      SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS obj = new SYSTEM_MAPPINGSW_CLUSTER_MAPPINGS();
      bScanEndTag = true;
      // Consumes a bare '>', or otherwise lets ScanEndOfNode finish the tag. False from
      // ScanEndOfNode means there is no child loop and the list stays null.
      if( (xr.m_pXml+xr.iPos)[0] != '>' )
        bScanEndTag = xr.ScanEndOfNode();
      else
        xr.iPos++;
      if( bScanEndTag )
      {
  // Raises the element path depth for the children. It is lowered again after the loop.
  xr.m_iElementPathS++;
  xr.m_asElementPath[xr.m_iElementPathS] = "CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING";
  while (true)
  {
    xr.SkipWS();
    // Ensures 45 characters are readable, enough for the widest block read that follows.
    xr.RequireUnusedSpaceOf(45);
    // The overlapping four-character Int64 reads are each subtracted from a constant and ORed
    // together, so a single differing character makes the result nonzero and ends the loop. The
    // cursor is not advanced on a break, so the caller sees the unmatched element.
    if( (xr.m_pXml+xr.iPos)[0] != '<' || (xr.m_pXml+xr.iPos)[1] != 'C' 
       || ((*(Int64*)(xr.m_pXml+xr.iPos+1)-23362616345755715) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+5)-24488683755667535) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+9)-12666670310096961) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+13)-23362788144185411) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+17)-12666726143819860) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+21)-19421966671741012) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+25)-20547866578976835) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+29)-18296234268885070) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+33)-12666670309113934) 
       | (*(Int64*)(xr.m_pXml+xr.iPos+37)-22518341738496077) 
       | ((Int64)(*(UInt32*)(xr.m_pXml+xr.iPos+41)-5111881) | *(UInt16*)(xr.m_pXml+xr.iPos+43)-71))!=0 
       || !xr.SkipStartTag(44) )
      break;
    // Skips '<' plus the 43-character name, 44 characters in all.
    xr.iPos += 44;
    if( obj.m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING == null )
      obj.m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING = new List<CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING>();
    Boolean bScanEndTag2;
    // The child parser advances the shared cursor past the child's content.
    obj.m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING.Add(ValreRex.ASLL.CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING.FromXmlInternal(xr, out bScanEndTag2));
    if (bScanEndTag2)
    {
      xr.RequireUnusedSpaceOf(46);
      // Checks the closing tag from '</' onward with the same block comparison. A difference is
      // passed to AssertEndNodeName.
      if( ((Int64)(*(UInt32*)(xr.m_pXml+xr.iPos)-0x2F003C) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+2)-23362616345755715) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+6)-24488683755667535) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+10)-12666670310096961) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+14)-23362788144185411) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+18)-12666726143819860) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+22)-19421966671741012) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+26)-20547866578976835) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+30)-18296234268885070) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+34)-12666670309113934) 
         | (*(Int64*)(xr.m_pXml+xr.iPos+38)-22518341738496077) 
         | ((Int64)(*(UInt32*)(xr.m_pXml+xr.iPos+42)-5111881) | *(UInt16*)(xr.m_pXml+xr.iPos+44)-71)) != 0 )
        xr.AssertEndNodeName("CP-SOFTWARE-CLUSTER-TO-ECU-INSTANCE-MAPPING");
      // Moves past '</' and the name: 2 + 43 = 45.
      xr.iPos += 45;
      if( (xr.m_pXml+xr.iPos)[0] != '>' )
        xr.AssertEndTag();
      else
        xr.iPos++;
    }
  }
        // Shrinks the list to its element count once no more children follow.
        if (obj.m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING != null) obj.m_CP_SOFTWARE_CLUSTER_TO_ECU_INSTANCE_MAPPING.TrimExcess();
        xr.m_iElementPathS--;
        xr.SkipWS();
      }
      else
      xr.SkipWS();
      return obj;

    }
  }
}
