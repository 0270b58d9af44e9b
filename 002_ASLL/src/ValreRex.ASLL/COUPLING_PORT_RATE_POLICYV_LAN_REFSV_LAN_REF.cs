/*
 * Holds one reference entry, made of an enumerated DEST attribute plus element text, and converts
 * it to and from XML. ToXml and ToXmlInner write the start tag with its attributes, the escaped
 * text and the end tag. ParseXml reads the same shape from a scanner that is already positioned
 * just after the element name. FromXml wraps ParseXml around a new scanner over a string, while
 * the list parser in the collection type below calls ParseXml directly and relies on its
 * bScanEndTag result to consume the end tag itself.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF;
using System;

namespace ValreRex.ASLL
{
  using ValreRex.Xml.Helper;
  using XR=ValreRex.Xml.Helper.Error;
  
  /// <summary>
  /// S, T, BASE, BLUEPRINT-VALUE and INDEX are used here without being declared in this class, so
  /// they come from ARRefBase's chain; this class adds only DEST and the text value.
  /// </summary>
  public  class COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF : ARRefBase
  {
    /// <summary>
    /// Required on parse, because ParseXml throws MissingAttribute when DEST never appears; a new
    /// instance holds the enum's zero value, which ToXml writes by name.
    /// </summary>
    protected ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;
    public ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
    {
       get
       {
         return m_DEST;
       }
       set
       {
         m_DEST=value;
       }
    }
    protected string m_Value;
    public string Value
    {
       get
       {
         return m_Value;
       }
       set
       {
         m_Value=value;
       }
    }
    public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType)
    {
      Instance.Check();	
      ToXmlInner(sbXml,sTag,sType);
      // Only ToXml appends the CRLF, so ToXmlInner can be used where the caller controls line
      // breaks.
      sbXml.Write('\r','\n');
    }
    internal  void ToXmlInner(XmlStreamWriter sbXml,string sTag,string sType)
    {
      // The buffer reservation is a fixed overhead plus 8 units per character of each optional
      // string; for example, with sTag "V-LAN-REF" (9 characters) and every optional string null
      // it is 140 + 9 = 149.
      int iEstLength=5+sTag.Length+8+25+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+ (m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+44+12;
      sbXml.Ensure((uint)iEstLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller expects a different type, so the
      // list writer, which passes this exact type name, gets plain elements.
      if(sType!="COUPLING-PORT-RATE-POLICYV-LAN-REFSV-LAN-REF")
      {
        sbXml.Write(" xsi:type=\"COUPLING-PORT-RATE-POLICYV-LAN-REFSV-LAN-REF\"");
      } 
      sbXml.Write(" DEST=\"");
      // Only enum values below 1 are looked up in the name table; any other value leaves the DEST
      // attribute empty between its quotes.
      if((int)m_DEST<1)
      {
         sbXml.WriteName(EnumTables.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM[(int)m_DEST]);
      }
      sbXml.Write('"');
      // Each optional attribute is omitted when its field is null, and values are escaped so
      // quotes and markup in them cannot break the attribute.
      if(m_S!=null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if(m_T!=null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      if(m_BASE!=null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteEscaped(m_BASE);
        sbXml.Write('"');
      }
      if(m_BLUEPRINT_VALUE!=null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if(m_INDEX!=null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteEscaped(m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      // A null Value still produces the separate end tag, giving an element with empty content.
      if(m_Value!=null)
      {
        sbXml.WriteEscaped(m_Value);
      }
      sbXml.WriteEndTag(sTag);
    }
    public static COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF FromXml(string sXml)
    {
      Instance.Check();	
      // The scanner is disposed by the using block when parsing ends, whether ParseXml returns or
      // throws.
      using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml,"V-LAN-REF",false))
     {
        bool bScanEndTag;
        return ParseXml(scanner,out bScanEndTag);
      }
    }
    internal  static unsafe COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF ParseXml(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
    {
      COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF oItem=new COUPLING_PORT_RATE_POLICYV_LAN_REFSV_LAN_REF();
      // One flag per attribute, so a second occurrence of the same name throws DuplicateAttribute
      // instead of silently overwriting the first.
      bool __DEST=false;
      bool __S=false;
      bool __T=false;
      bool __BASE=false;
      bool __BLUEPRINT_VALUE=false;
      bool __INDEX=false;
     while(true)
     {
       scanner.SkipWhitespace();
       // Sixteen characters are buffered because the widest test below reads four longs, that is
       // characters 0 to 15 from p.
       scanner.Ensure(16);
       scanner.CurrentName="DEST";
       char* p=(char*)scanner.Buffer+scanner.Position;
       // The single-character check on p[1] filters cheaply before the wide compare; the OR of all
       // differences is zero only when every compared unit matches.
       if(p[1]==0x45&&((*(long*)p-23644254530502724L)|(uint)(p[4]-0x3D))==0)
       {
         // Advances past the matched name and the character after it, so ReadEnum starts at the
         // attribute value.
         scanner.Position+=5;
         if(__DEST)
         {
           throw new XmlScanException(XR.DuplicateAttribute, "DEST",scanner.Location);
         }
         oItem.m_DEST=(ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM)scanner.ReadEnum(EnumTables.ETHERNET_PHYSICAL_CHANNEL__SUBTYPES_ENUM);
         __DEST=true;
       }
       else
       {
     	 scanner.CurrentName="S";
         if(*(uint*)p==0x3D0053U)
         {
           scanner.Position+=2;
           if(__S)
           {
             throw new XmlScanException(XR.DuplicateAttribute, "S",scanner.Location);
           }
           oItem.m_S=scanner.ReadAttributeValue();
           __S=true;
         }
         else
         {
     	   scanner.CurrentName="T";
           if(*(uint*)p==0x3D0054U)
           {
             scanner.Position+=2;
             if(__T)
             {
               throw new XmlScanException(XR.DuplicateAttribute, "T",scanner.Location);
             }
             oItem.m_T=scanner.ReadAttributeValue();
             __T=true;
           }
           else
           {
     	     scanner.CurrentName="BASE";
             if(p[1]==0x41&&((*(long*)p-19422129879580738L)|(uint)(p[4]-0x3D))==0)
             {
               scanner.Position+=5;
               if(__BASE)
               {
                 throw new XmlScanException(XR.DuplicateAttribute, "BASE",scanner.Location);
               }
               oItem.m_BASE=scanner.ReadAttributeValue();
               __BASE=true;
             }
             else
             {
     	       scanner.CurrentName="BLUEPRINT-VALUE";
               // The longest candidate compares 16 characters in four long reads, which matches
               // the advance of 16.
               if(p[1]==0x4C&&((*(long*)p-19422138470236226L)|*(long*)(p+4)-21955361721417808L|*(long*)(p+8)-18296242856329300L|*(long*)(p+12)-17170269937664076L)==0)
               {
                 scanner.Position+=16;
                 if(__BLUEPRINT_VALUE)
                 {
                   throw new XmlScanException(XR.DuplicateAttribute, "BLUEPRINT-VALUE",scanner.Location);
                 }
                 oItem.m_BLUEPRINT_VALUE=scanner.ReadAttributeValue();
                 __BLUEPRINT_VALUE=true;
               }
               else
               {
     	         scanner.CurrentName="INDEX";
                 if(p[1]==0x4E&&((*(long*)p-19422065455923273L)|(*(uint*)(p+4)-0x3D0058U))==0)
                 {
                   scanner.Position+=6;
                   if(__INDEX)
                   {
                     throw new XmlScanException(XR.DuplicateAttribute, "INDEX",scanner.Location);
                   }
                   oItem.m_INDEX=scanner.ReadAttributeValue();
                   __INDEX=true;
                 }
                 else
                 {
                   // When no known name matches and the position passes this end-of-attributes
                   // test, the loop stops; otherwise the unknown attribute is skipped and scanning
                   // continues, so foreign attributes are tolerated.
                   if(p[0]==0x3E||(p[0]==0x2F&&p[1]==0x3E))
                   {
                     break;
                   }
                   scanner.SkipAttribute();
                 }
               }
            }
          }
        }
      }
    }
    scanner.CurrentName=null;
    // The check runs only after every attribute has been read, so DEST may appear in any position.
    if(!__DEST)
    {
      throw new XmlScanException(XR.MissingAttribute,"COUPLING-PORT-RATE-POLICYV-LAN-REFSV-LAN-REF",scanner.Location);
    }
    // bScanEndTag stays true when the start tag ends normally; EndStartTag decides the other
    // forms, and a false result means there is no content or end tag to read.
    bScanEndTag=true;
    if(((char*)scanner.Buffer)[scanner.Position]==0x3E)
    {
      scanner.Position++;
    }
    else
    {
      bScanEndTag=scanner.EndStartTag();
    }
    if(bScanEndTag)
    {
	  string __s=scanner.ReadValue();
      // The text is read in two parts, ReadValue and ReadTextTail, and concatenated; the end tag
      // itself is left for the caller to match.
      oItem.m_Value=__s+scanner.ReadTextTail();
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
