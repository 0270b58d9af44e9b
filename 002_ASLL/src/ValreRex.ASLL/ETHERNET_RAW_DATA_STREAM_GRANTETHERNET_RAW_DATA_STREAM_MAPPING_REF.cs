/*
 * Converts one XML element to and from an object of this class. ToXml and ToXml2 write an opening
 * tag with a DEST enum attribute, up to five optional string attributes and escaped text, then the
 * end tag. FromXml(string) wraps the text in a scanner and passes it to the pointer-based FromXml.
 * That overload reads attributes in any order, rejects duplicates and a missing DEST, skips
 * unknown ones and takes the element text into Value. The writer skips null fields, and the reader
 * leaves absent attributes null.
 */
using XmlStreamCSReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF;
namespace ValreRex.ASLL
{
  using System.Diagnostics.CodeAnalysis;
  using System.Xml.Serialization;
  using ValreRex.Xml;
  using ValreRex.Xml.Helper;



 public partial class ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF : ARRefBase
 { 

    /// <summary>
    /// Left at its default of 0 by the constructor, which ToXml2 still writes from the serialized
    /// table.
    /// </summary>
    protected ETHERNET_RAW_DATA_STREAM_MAPPING__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text content. It stays null when the element is self-closing, and then nothing is
    /// written between the tags.
    /// </summary>
    protected string m_Value;

    public ETHERNET_RAW_DATA_STREAM_MAPPING__SUBTYPES_ENUM DEST
    {
       get { return m_DEST; }
       set { m_DEST=value; }
    }

    public string Value
    {
       get { return m_Value; }
       set { m_Value=value; }
    }

    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        ExecutionGuard.Check();
        ToXml2(sbXml,sTag,sType);
        // ToXml2 writes no line break, so only this public entry ends the element with CR LF.
        sbXml.Write('\r','\n');
    }

    internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
        int iLen;
        // Upper estimate of the output size, with 8 per character of each present string. With a
        // 3-character tag and all strings null, the sum is 172. A 10-character S adds 80, giving
        // 252.
        iLen=5+sTag.Length+8+32+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+66+12;
        sbXml.CheckCapacity((uint)iLen);
        sbXml.Write('<');
        sbXml.Write(sTag);
        // xsi:type is written only when the caller expects a different type name.
        if(sType!="ETHERNET-RAW-DATA-STREAM-GRANTETHERNET-RAW-DATA-STREAM-MAPPING-REF")
        {
            sbXml.Write(" xsi:type=\"ETHERNET-RAW-DATA-STREAM-GRANTETHERNET-RAW-DATA-STREAM-MAPPING-REF\"");
        }
        sbXml.Write(" DEST=\"");
        // Only values below 1 are looked up in the table. For any other value the attribute is
        // written as DEST="".
        if((int)m_DEST<1)
        {
            sbXml.WriteRaw(ETHERNET_RAW_DATA_STREAM_MAPPING__SUBTYPES_Helper.m_atSerialized[(int)m_DEST]); // DEST
        }
        sbXml.Write('\"');
        if(m_S!=null)
        {
            sbXml.Write(" S=\"");
            sbXml.WriteEscaped(m_S);
            sbXml.Write('\"');
        }
        if(m_T!=null)
        {
            sbXml.Write(" T=\"");
            sbXml.WriteEscaped(m_T);
            sbXml.Write('\"');
        }
        if(m_BASE!=null)
        {
            sbXml.Write(" BASE=\"");
            sbXml.WriteEscaped(m_BASE);
            sbXml.Write('\"');
        }
        if(m_BLUEPRINT_VALUE!=null)
        {
            sbXml.Write(" BLUEPRINT-VALUE=\"");
            sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
            sbXml.Write('\"');
        }
        if(m_INDEX!=null)
        {
            sbXml.Write(" INDEX=\"");
            sbXml.WriteEscaped(m_INDEX);
            sbXml.Write('\"');
        }
        sbXml.Write('>');
        if(m_Value!=null) sbXml.WriteEscaped(m_Value);
        sbXml.WriteEndTag(sTag);
    }

    public static ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF FromXml(string sXml)
    {
       ExecutionGuard.Check();
       using (XmlStreamCSReader oS=new XmlStreamCSReader(sXml,"ETHERNET-RAW-DATA-STREAM-MAPPING-REF",false))
       {
          bool bScanEndTag; // The caller does not need that, since for recursive...
          return FromXml(oS,out bScanEndTag);
       }
    }

    /// <summary>
    /// Leaves the scanner positioned after the start tag and trailing whitespace. Attributes that
    /// are not present stay null.
    /// </summary>
    internal static unsafe ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF FromXml(XmlStreamCSReader s, out bool bScanEndTag)
    {
       // If the element to load from is not closed by /> but by </SOMETAG>, then bScanEndTag will be true.
       ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF a=new ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF();
       bool DEST_ok=false,S_ok=false,T_ok=false,BASE_ok=false,BLUEPRINT_VALUE_ok=false,INDEX_ok=false;
       while(true) //  Attributes loop
       {
          s.SkipWhitespace();
          // Needs 16 characters from m_iScan, because the longest test (BLUEPRINT-VALUE) reads
          // four ulongs of 4 chars each.
          s.CheckCapacity(4*4);
          s.m_sLastAttribute="DEST";
          // The single char at offset 1 is a cheap first filter. The ulong then compares chars 0-3
          // in one read, and '=' must follow at offset 4. The scan then skips all 5.
          if(*((char*)s.pSource+(s.m_iScan+1))=='E' && *(ulong*)((char*)s.pSource+(s.m_iScan+0))==23644254530502724UL && *((char*)s.pSource+(s.m_iScan+4))=='=')  // DEST
          {
             s.m_iScan+=5;
             // Attributes may come in any order, but each may appear only once.
             if(DEST_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_PARENT_ATTRIBUT_DOUBLED,"DEST",s.m_iSourceSize);
             a.m_DEST=(ETHERNET_RAW_DATA_STREAM_MAPPING__SUBTYPES_ENUM)s.ScanEnum(ETHERNET_RAW_DATA_STREAM_MAPPING__SUBTYPES_Helper.m_atSerialized);
             DEST_ok=true;
             continue;
          }
          s.m_sLastAttribute="S";
          // One 32-bit read compares the first two chars, and both are skipped on a match.
          if(*(uint*)((char*)s.pSource+(s.m_iScan+0))==(uint)3997779)  // S
          {
             s.m_iScan+=2;
             if(S_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_PARENT_ATTRIBUT_DOUBLED,"S",s.m_iSourceSize);
             a.m_S=s.ScanText();
             S_ok=true;
             continue;
          }
          s.m_sLastAttribute="T";
          if(*(uint*)((char*)s.pSource+(s.m_iScan+0))==(uint)3997780)  // T
          {
             s.m_iScan+=2;
             if(T_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_PARENT_ATTRIBUT_DOUBLED,"T",s.m_iSourceSize);
             a.m_T=s.ScanText();
             T_ok=true;
             continue;
          }
          s.m_sLastAttribute="BASE";
          if(*((char*)s.pSource+(s.m_iScan+1))=='A' && *(ulong*)((char*)s.pSource+(s.m_iScan+0))==19422129879580738UL && *((char*)s.pSource+(s.m_iScan+4))=='=')  // BASE
          {
             s.m_iScan+=5;
             if(BASE_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_PARENT_ATTRIBUT_DOUBLED,"BASE",s.m_iSourceSize);
             a.m_BASE=s.ScanText();
             BASE_ok=true;
             continue;
          }
          s.m_sLastAttribute="BLUEPRINT-VALUE";
          // Four ulong reads compare 16 chars in total, matching the 16-char advance below.
          if(*((char*)s.pSource+(s.m_iScan+1))=='L' && *(ulong*)((char*)s.pSource+(s.m_iScan+0))==19422138470236226UL && *(ulong*)((char*)s.pSource+(s.m_iScan+4))==21955361721417808UL && *(ulong*)((char*)s.pSource+(s.m_iScan+8))==18296242856329300UL && *(ulong*)((char*)s.pSource+(s.m_iScan+12))==17170269937664076UL)  // BLUEPRINT-VALUE
          {
             s.m_iScan+=16;
             if(BLUEPRINT_VALUE_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_PARENT_ATTRIBUT_DOUBLED,"BLUEPRINT-VALUE",s.m_iSourceSize);
             a.m_BLUEPRINT_VALUE=s.ScanText();
             BLUEPRINT_VALUE_ok=true;
             continue;
          }
          s.m_sLastAttribute="INDEX";
          // A ulong and a uint together compare 6 chars.
          if(*((char*)s.pSource+(s.m_iScan+1))=='N' && *(ulong*)((char*)s.pSource+(s.m_iScan+0))==19422065455923273UL && *(uint*)((char*)s.pSource+(s.m_iScan+4))==(uint)3997784)  // INDEX
          {
             s.m_iScan+=6;
             if(INDEX_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_PARENT_ATTRIBUT_DOUBLED,"INDEX",s.m_iSourceSize);
             a.m_INDEX=s.ScanText();
             INDEX_ok=true;
             continue;
          }
          // Checked only after every known name fails to match. Any other text is treated as an
          // unknown attribute and skipped, and the loop goes on.
          if(/* > */(*((char*)s.pSource+(s.m_iScan+0))=='>')  // '>' or attribute not treated
          || /* />*/(*((char*)s.pSource+(s.m_iScan+0))=='/' && *((char*)s.pSource+(s.m_iScan+1))=='>')) break;
          s.ScanAlienAttribut(); // else alien attribut found
       }

       s.m_sLastAttribute=null;
       // DEST is the only required attribute. The others may be absent.
       if(!DEST_ok) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERR_XML_MISSING_PARENT_ATTRIBUT_NEITHER_NILLED,"ETHERNET-RAW-DATA-STREAM-GRANTETHERNET-RAW-DATA-STREAM-MAPPING-REF",s.m_iSourceSize);

       bScanEndTag=true;
       // A plain '>' means content and an end tag follow. Otherwise ScanEndTag decides whether the
       // tag was self-closing.
       if(*((char*)s.pSource+(s.m_iScan+0))=='>') // '>'
       {
          s.m_iScan+=1;
       }
       else
       {
          bScanEndTag=s.ScanEndTag();
       }
       if(bScanEndTag)
       {
          string TagSelf=s.ScanTagName();
          // Value joins the two scanner results in this order.
          a.m_Value=TagSelf+s.ScanTagText();
          s.SkipWhitespace();
       }
       else
       {
          s.SkipWhitespace();
       }
       return a;
    }


    /// <summary>
    /// Fields keep their defaults, so DEST is enum value 0 until set.
    /// </summary>
    public ETHERNET_RAW_DATA_STREAM_GRANTETHERNET_RAW_DATA_STREAM_MAPPING_REF()
    {
    }
 }
}
