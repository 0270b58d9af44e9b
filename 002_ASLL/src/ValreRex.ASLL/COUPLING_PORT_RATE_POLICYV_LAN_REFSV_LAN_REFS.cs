/*
 * Holds a list of V-LAN-REF entries inside a wrapper element and converts it to and from XML.
 * Writing emits the wrapper tag, then every non-null entry through the entry type's ToXml, then
 * the end tag. Parsing consumes the wrapper start tag, then repeatedly matches a child start tag
 * and hands the scanner to the entry's ParseXml. It closes each child's end tag when that parser
 * reports one is pending, and leaves the wrapper's own end tag to its caller.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REFS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;
  using XR=ValreRex.Xml.Helper.Error;
  
  public  partial class COUPLING_PORT_RATE_POLICYV_LAN_REFS
  {
    protected List<COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF> m_V_LAN_REF;
    public List<COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF> V_LAN_REF
    {
       get
       {
         return m_V_LAN_REF;
       }
       set
       {
         m_V_LAN_REF=value;
       }
    }
    public void ToXml(XmlStreamWriter sbXml,string sTag)
    {
      Instance.Check();	
      ToXmlInner(sbXml,sTag);
      sbXml.Write('\r','\n');
    }
    internal  void ToXmlInner(XmlStreamWriter sbXml,string sTag)
    {
      int iEstLength=5+sTag.Length;
      sbXml.Ensure((uint)iEstLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // Each child then adds its own trailing CRLF through ToXml, so every entry sits on its own
      // line.
      sbXml.Write('>','\r','\n');
      if(m_V_LAN_REF!=null)
      {
        foreach(COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF __o in m_V_LAN_REF)
        {
         if(__o!=null)
         {
           // Passing the entry's own type name keeps xsi:type out of each child element.
           __o.ToXml(sbXml,"V-LAN-REF","COUPLING-PORT-RATE-POLICYV-LAN-REFSV-LAN-REF");
         }
        }
      }
      sbXml.WriteEndTag(sTag);
    }
    public static COUPLING_PORT_RATE_POLICYV_LAN_REFS FromXml(string sXml)
    {
      Instance.Check();	
      using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"V-LAN-REFS",false))
     {
        bool bScanEndTag;
        return ParseXml(scanner,out bScanEndTag);
      }
    }
    internal  static unsafe COUPLING_PORT_RATE_POLICYV_LAN_REFS ParseXml(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
    {
      COUPLING_PORT_RATE_POLICYV_LAN_REFS oItem=new COUPLING_PORT_RATE_POLICYV_LAN_REFS();
      bScanEndTag=true;
      // When the start tag does not end normally, EndStartTagElementOnly decides; false means an
      // empty wrapper, and the child loop is skipped entirely.
      if(((char*)scanner.Buffer)[scanner.Position]==0x3E)
      {
        scanner.Position++;
      }
      else
      {
        bScanEndTag=scanner.EndStartTagElementOnly();
      }
      if(bScanEndTag)
      {
        scanner.TagStackCount++;
        // The count is incremented before the write, so the child name sits at the top index while
        // children are parsed and is popped after the loop.
        scanner.TagStack[scanner.TagStackCount]="V-LAN-REF";
      while(true)
      {
    	 scanner.SkipWhitespace();
    	 // Eleven characters cover the reads up to p[9] plus the IsTagNameEnd check at offset 10,
    	 // which rejects longer names sharing this prefix.
    	 scanner.Ensure(11);
         char* p=(char*)scanner.Buffer+scanner.Position;
         // Anything that is not this child start tag, such as the wrapper's end tag, ends the
         // loop.
         if(p[0]!=0x3C||p[1]!=0x56||((*(long*)(p+1)-18296199906656342L)|*(long*)(p+5)-19422125583302734L|(uint)(p[9]-0x46))!=0||!scanner.IsTagNameEnd(10))
         {
     	   break;
         }
      	 scanner.Position+=10;
		 if(oItem.m_V_LAN_REF==null)
		 {
		   // The list is created lazily, so a wrapper with no children leaves V_LAN_REF null
		   // rather than empty.
		   oItem.m_V_LAN_REF=new List<COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF>();
		 }
		 bool bEnd;
           oItem.m_V_LAN_REF.Add(COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF.ParseXml(scanner,out bEnd));
         if(bEnd)
         {
           // Twelve characters cover the end-tag compare through p[10] and the character read
           // right after advancing 11.
           scanner.Ensure(12);
           p=(char*)scanner.Buffer+scanner.Position;
           if(((*(uint*)p-3080252U)|(*(long*)(p+2)-18296199906656342L)|(*(long*)(p+6)-19422125583302734L)|(uint)(p[10]-0x46))!=0)
           {
            scanner.MismatchedEndTag("V-LAN-REF");
           }
           scanner.Position+=11;
     	   if(((char*)scanner.Buffer)[scanner.Position]==0x3E)
         {
           scanner.Position++;
         }
         else
         {
           // Any other characters before the tag closes are skipped instead of rejected.
           scanner.SkipToTagClose();
         }
        }
       }
       if(oItem.m_V_LAN_REF!=null)
       {
		 // Trimming releases the spare capacity left by growing the list during Add.
		 oItem.m_V_LAN_REF.TrimExcess();
       }
       scanner.TagStackCount--;
       scanner.SkipWhitespace();
     }
     else
     {
       scanner.SkipWhitespace();
     }
     return oItem;
   }

  }
}
