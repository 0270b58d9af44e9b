/*
 * Writes and parses three XML element classes by hand, without a general XML library. The first is
 * a reference element with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes, and text content. The second is a configuration element holding at most
 * one such reference, and the third is a container of SHORT-NAME-FRAGMENT children. Each ToXml
 * writes the element through ToXmlBody, and each FromXml wraps a string in a scanner and calls
 * FromXmlBody. Nested parsing shares one scanner's Index, OpenElements and ElementStack: a parent
 * pushes the child's name, calls the child's FromXmlBody, matches the child's end tag itself, then
 * pops.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MacMulticastConfiguration;
using System;
using System.Collections.Generic;
using System.Xml;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    /// <summary>
    /// The reference element: DEST must be present on input, Value is the element text, and S, T,
    /// BASE, BLUEPRINT-VALUE and INDEX use fields declared outside this class.
    /// </summary>
    public class MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF: ARRefBase
    {
      /// <summary>
      /// Written by indexing XmlEnumNames.MAC_MULTICAST_GROUP__SUBTYPES_ENUM with the enum's
      /// integer value, so the value must fall inside that table.
      /// </summary>
      protected MAC_MULTICAST_GROUP__SUBTYPES_ENUM m_DEST;

      public MAC_MULTICAST_GROUP__SUBTYPES_ENUM DEST 
      { get { return m_DEST; } set { m_DEST = value; } }         

      /// <summary>
      /// Text between the start and end tags; null writes no text, and parsing a self-closed
      /// element leaves it null.
      /// </summary>
      protected string m_Value;

      public string Value 
      { get { return m_Value; } set { m_Value = value; } }         
      
  
    /// <summary>
    /// The trailing CR LF puts whatever the caller writes next on a new line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      this.ToXmlBody(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves a fixed count per attribute plus eight characters per value character, with
      // m_Value not counted; for example, a 23-character tag with only S set to 10 characters
      // gives 5+23+8+19+5+80+5+8+19+9+50+12 = 243.
      int nBufferSize = 5 + sTag.Length
      + 8 + 19
      + 5 + (m_S==null?0:m_S.Length*8)
      + 5 + (m_T==null?0:m_T.Length*8)
      + 8 + (m_BASE==null?0:m_BASE.Length*8)
      + 19 + (m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length*8)
      + 9 + (m_INDEX==null?0:m_INDEX.Length*8)
      + 50
      + 12;
      sbXml.AssureCapacity((uint)nBufferSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller expects a different type name, so a parent that
      // passes this exact name gets a bare tag.
      if (sType != "MAC-MULTICAST-CONFIGURATIONMAC-MULTICAST-GROUP-REF")
      {
        sbXml.Append(" xsi:type=\"MAC-MULTICAST-CONFIGURATIONMAC-MULTICAST-GROUP-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // The enum name comes straight from the same table ScanXmlEnum reads with, so writing and
      // parsing map names through one list.
      sbXml.AppendRaw(XmlEnumNames.MAC_MULTICAST_GROUP__SUBTYPES_ENUM[(int)m_DEST]);
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlAttributeValue(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlAttributeValue(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendXmlAttributeValue(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendXmlAttributeValue(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendXmlAttributeValue(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');

      if(m_Value!=null)
      {
        sbXml.AppendXmlAttributeValue(m_Value);
      }

      // The element always gets a separate end tag, even with no attributes or text; it is never
      // self-closed here.
      sbXml.AppendEndTag(sTag);
    }
    



    //Scanning a Flat Xml String    
    public static MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // The scanner is disposed on return or exception, and bScanEndTag is discarded, so a
      // top-level parse stops before the closing tag.
      using(XmlStreamReader reader = new XmlStreamReader(sXml, "MAC-MULTICAST-GROUP-REF", false))
      {
        bool bScanEndTag;
        return FromXmlBody(reader, out bScanEndTag);
      }
    }
    
    /// <summary>
    /// Expects the scanner just after the element name inside the start tag, as the parent's Index
    /// + 24 shows; reads attributes, then text, and reports through bScanEndTag whether an end tag
    /// still follows for the caller to match.
    /// </summary>
    internal unsafe static MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF FromXmlBody(XmlStreamReader reader, out bool bScanEndTag)
    {
      MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF obj = new MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF();
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;

      while(true)
      {
        reader.SkipWhiteSpace(); 
        // 16 matches the longest probe below, "BLUEPRINT-VALUE=", which reads buffer[0] to
        // buffer[15].
        reader.EnsureMemory(16);
        char* buffer = reader.Buffer + reader.Index;
        // TagName is set before each probe and reset to null once the attribute loop ends.
        reader.TagName = "DEST";

        // Each probe includes '=', so "DESTX=" fails at buffer[4] and is skipped as unknown; a
        // space before '=' likewise makes a known attribute go unrecognised.
        if ( buffer[0]=='D' && buffer[1]=='E' && buffer[2]=='S' && buffer[3]=='T' && buffer[4]=='=' )
        {
          reader.Index = reader.Index + 5;
          // A repeated attribute throws instead of overwriting the first value.
          if(bDEST)
          {
            throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "DEST", reader.LastTokenEnd);
          }
          obj.m_DEST = (MAC_MULTICAST_GROUP__SUBTYPES_ENUM)reader.ScanXmlEnum(XmlEnumNames.MAC_MULTICAST_GROUP__SUBTYPES_ENUM);
          bDEST = true;
        }
        else 
        {
         
          reader.TagName = "S"; 
          if ( buffer[0]=='S' && buffer[1]=='=' )
          {
            reader.Index = reader.Index + 2;
            if(bS)
            {
              throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "S", reader.LastTokenEnd);
            }
            obj.m_S = reader.ScanXmlAttributeValue();
            bS = true;
          }
          else 
          {
           
            reader.TagName = "T"; 
            if ( buffer[0]=='T' && buffer[1]=='=' )
            {
              reader.Index = reader.Index + 2;
              if(bT)
              {
                throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "T", reader.LastTokenEnd);
              }
              obj.m_T = reader.ScanXmlAttributeValue();
              bT = true;
            }
            else 
            {
             
              reader.TagName = "BASE"; 
              // BASE and BLUEPRINT-VALUE both start with 'B' but differ at buffer[1], so their
              // probe order does not change the result.
              if ( buffer[0]=='B' && buffer[1]=='A' && buffer[2]=='S' && buffer[3]=='E' && buffer[4]=='=' )
              {
                reader.Index = reader.Index + 5;
                if(bBASE)
                {
                  throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "BASE", reader.LastTokenEnd);
                }
                obj.m_BASE = reader.ScanXmlAttributeValue();
                bBASE = true;
              }
              else 
              {
               
                reader.TagName = "BLUEPRINT-VALUE"; 
                if ( buffer[0]=='B' && buffer[1]=='L' && buffer[2]=='U' && buffer[3]=='E' && buffer[4]=='P' && buffer[5]=='R' && buffer[6]=='I' && buffer[7]=='N' && buffer[8]=='T' && buffer[9]=='-' && buffer[10]=='V' && buffer[11]=='A' && buffer[12]=='L' && buffer[13]=='U' && buffer[14]=='E' && buffer[15]=='=' )
                {
                  reader.Index = reader.Index + 16;
                  if(bBLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "BLUEPRINT-VALUE", reader.LastTokenEnd);
                  }
                  obj.m_BLUEPRINT_VALUE = reader.ScanXmlAttributeValue();
                  bBLUEPRINT_VALUE = true;
                }
                else 
                {
                 
                  reader.TagName = "INDEX"; 
                  if ( buffer[0]=='I' && buffer[1]=='N' && buffer[2]=='D' && buffer[3]=='E' && buffer[4]=='X' && buffer[5]=='=' )
                  {
                    reader.Index = reader.Index + 6;
                    if(bINDEX)
                    {
                      throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "INDEX", reader.LastTokenEnd);
                    }
                    obj.m_INDEX = reader.ScanXmlAttributeValue();
                    bINDEX = true;
                  }
                  else
                  {
                    // The loop ends only at '>' or "/>"; any other attribute, such as xsi:type, is
                    // passed over by SkipXmlAttribute.
                    if (buffer[0]=='>' || (buffer[0]=='/' && buffer[1]=='>')) break;
                    reader.SkipXmlAttribute();
                  }
                } 
              } 
            } 
          } 
        } 
      } 

      reader.TagName = null;
      // DEST is the only required attribute here; S, T and the rest may be absent.
      if( !bDEST)
      {
        throw new XmlScanException(Error.MISSINGATTRIBUTE, "MAC-MULTICAST-CONFIGURATIONMAC-MULTICAST-GROUP-REF", reader.LastTokenEnd);
      }

      bScanEndTag = true;
      // '>' means content follows and an end tag is owed; otherwise the loop stopped at "/>", and
      // ScanXmlElementEndOrClose's result decides.
      if(reader.Buffer[reader.Index]=='>')
      {
        reader.Index = reader.Index + 1;
      }
      else
      {
        bScanEndTag = reader.ScanXmlElementEndOrClose();
      }

      if(bScanEndTag)
      {
        string sText = reader.ScanXmlString();
        // String concatenation never yields null, so "<X DEST=..."></X>" gives an empty Value
        // while a self-closed element keeps Value null.
        obj.m_Value = sText + reader.ScanXmlTextNodesAndSkipWhiteSpace();
        
        // Whitespace before the closing tag is skipped so the caller's end-tag match starts at
        // '<'.
        reader.SkipWhiteSpace();
      }
      else
      {
        reader.SkipWhiteSpace();
      }

      return obj;
    }

  }
  
    public partial class MAC_MULTICAST_CONFIGURATION: ARObjectBase
    {
      /// <summary>
      /// The single optional reference child; null omits it on output, and it stays null when input
      /// has none.
      /// </summary>
      protected MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF m_MAC_MULTICAST_GROUP_REF;

      public MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF MAC_MULTICAST_GROUP_REF 
      { get { return m_MAC_MULTICAST_GROUP_REF; } set { m_MAC_MULTICAST_GROUP_REF = value; } }         
      
  
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      this.ToXmlBody(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Counts only this element's tag and attributes; the child reserves its own capacity in its
      // ToXmlBody.
      int nBufferSize = 5 + sTag.Length
      + 5 + (m_S==null?0:m_S.Length*8)
      + 5 + (m_T==null?0:m_T.Length*8)
      + 27
      + 12;
      sbXml.AssureCapacity((uint)nBufferSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "MAC-MULTICAST-CONFIGURATION")
      {
        sbXml.Append(" xsi:type=\"MAC-MULTICAST-CONFIGURATION\"");
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlAttributeValue(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlAttributeValue(m_T);
        sbXml.Append('"');
      }
      // Ends the start tag with a line break so the child element starts on its own line.
      sbXml.Append('>', '\r', '\n');

      if( m_MAC_MULTICAST_GROUP_REF !=null)
      {
        // The expected type passed equals the child's own type name, so the child writes no
        // xsi:type.
        m_MAC_MULTICAST_GROUP_REF.ToXml(sbXml, "MAC-MULTICAST-GROUP-REF", "MAC-MULTICAST-CONFIGURATIONMAC-MULTICAST-GROUP-REF");
      }
      
      sbXml.AppendEndTag(sTag);
    }
    



    //Scanning a Flat Xml String    
    public static MAC_MULTICAST_CONFIGURATION FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using(XmlStreamReader reader = new XmlStreamReader(sXml, "MAC-MULTICAST-CONFIGURATION", false))
      {
        bool bScanEndTag;
        return FromXmlBody(reader, out bScanEndTag);
      }
    }
    
    /// <summary>
    /// Only S and T are recognised, and neither is required.
    /// </summary>
    internal unsafe static MAC_MULTICAST_CONFIGURATION FromXmlBody(XmlStreamReader reader, out bool bScanEndTag)
    {
      MAC_MULTICAST_CONFIGURATION obj = new MAC_MULTICAST_CONFIGURATION();
      bool bS = false;
      bool bT = false;

      while(true)
      {
        reader.SkipWhiteSpace(); 
        // Two characters cover every probe here: "S=", "T=" and "/>".
        reader.EnsureMemory(2);
        char* buffer = reader.Buffer + reader.Index;
        reader.TagName = "S"; 
        if ( buffer[0]=='S' && buffer[1]=='=' )
        {
          reader.Index = reader.Index + 2;
          if(bS)
          {
            throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "S", reader.LastTokenEnd);
          }
          obj.m_S = reader.ScanXmlAttributeValue();
          bS = true;
        }
        else 
        {
         
          reader.TagName = "T"; 
          if ( buffer[0]=='T' && buffer[1]=='=' )
          {
            reader.Index = reader.Index + 2;
            if(bT)
            {
              throw new XmlScanException(Error.DUPLICATEXMLATTRIBUTE, "T", reader.LastTokenEnd);
            }
            obj.m_T = reader.ScanXmlAttributeValue();
            bT = true;
          }
          else
          {
            if (buffer[0]=='>' || (buffer[0]=='/' && buffer[1]=='>')) break;
            reader.SkipXmlAttribute();
          }
        } 
      } 

      reader.TagName = null;
      bScanEndTag = true;
      if(reader.Buffer[reader.Index]=='>')
      {
        reader.Index = reader.Index + 1;
      }
      else
      {
        bScanEndTag = reader.ScanXmlElementEndOrClose();
      }

      if(bScanEndTag)
      {
        reader.SkipWhiteSpace();
        reader.OpenElements++;
        // The child's name is pushed before probing and popped at the end whether or not the child
        // was found.
        reader.ElementStack[reader.OpenElements] = "MAC-MULTICAST-GROUP-REF";
        
        reader.EnsureMemory(25);
        char* buffer = reader.Buffer + reader.Index;
        // Short-circuit && calls ScanStartTag(24) only after all 24 characters of
        // "<MAC-MULTICAST-GROUP-REF" match; a missing child is not an error and leaves the field
        // null.
        if (buffer[0]=='<' && buffer[1]=='M' && buffer[2]=='A' && buffer[3]=='C' && buffer[4]=='-' && buffer[5]=='M' && buffer[6]=='U' && buffer[7]=='L' && buffer[8]=='T' && buffer[9]=='I' && buffer[10]=='C' && buffer[11]=='A' && buffer[12]=='S' && buffer[13]=='T' && buffer[14]=='-' && buffer[15]=='G' && buffer[16]=='R' && buffer[17]=='O' && buffer[18]=='U' && buffer[19]=='P' && buffer[20]=='-' && buffer[21]=='R' && buffer[22]=='E' && buffer[23]=='F' && reader.ScanStartTag(24))
        {
          // Moves past '<' and the 23-character name so the child's FromXmlBody starts at its
          // attributes.
          reader.Index = reader.Index + 24;
          bool bSubTypeEndTag;
          obj.m_MAC_MULTICAST_GROUP_REF = MAC_MULTICAST_CONFIGURATIONMAC_MULTICAST_GROUP_REF.FromXmlBody(reader, out bSubTypeEndTag);
          if(bSubTypeEndTag)
          {
            // 26 covers the 25 characters of "</MAC-MULTICAST-GROUP-REF" plus the character read
            // after them at the new Index.
            reader.EnsureMemory(26);
            buffer = reader.Buffer + reader.Index;
            if (buffer[0]!='<' || buffer[1]!='/' || buffer[2]!='M' || buffer[3]!='A' || buffer[4]!='C' || buffer[5]!='-' || buffer[6]!='M' || buffer[7]!='U' || buffer[8]!='L' || buffer[9]!='T' || buffer[10]!='I' || buffer[11]!='C' || buffer[12]!='A' || buffer[13]!='S' || buffer[14]!='T' || buffer[15]!='-' || buffer[16]!='G' || buffer[17]!='R' || buffer[18]!='O' || buffer[19]!='U' || buffer[20]!='P' || buffer[21]!='-' || buffer[22]!='R' || buffer[23]!='E' || buffer[24]!='F')
            {
              reader.ThrowEndTagExpected("MAC-MULTICAST-GROUP-REF");
            }
            reader.Index = reader.Index + 25;
            if(reader.Buffer[reader.Index]=='>')
            {
              ++reader.Index;
            }
            else
            {
              // Any character other than '>' right after the closing name goes to
              // ScanXmlElementEnd.
              reader.ScanXmlElementEnd();
            }
          }
        }

        reader.OpenElements--;

        reader.SkipWhiteSpace();
      }
      else
      {
        reader.SkipWhiteSpace();
      }

      return obj;
    }

  }
  
    public partial class MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS
    {
      protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

      public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT 
      { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }         
      
  
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      this.ToXmlBody(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    
    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag)
    {
      // Covers only this element's tags; each fragment reserves its own space when written.
      int nBufferSize = 5 + sTag.Length
      ;
      sbXml.AssureCapacity((uint)nBufferSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if(m_SHORT_NAME_FRAGMENT!=null)
      {
        foreach(var item in m_SHORT_NAME_FRAGMENT)
        {
          // Null entries are skipped, so they do not survive a write and re-read.
          if(item!=null)
          {
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
          }
        }
      }
      sbXml.AppendEndTag(sTag);
    }
    



    //Scanning a Flat Xml String    
    public static MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using(XmlStreamReader reader = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        return FromXmlBody(reader, out bScanEndTag);
      }
    }
    
    internal unsafe static MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS FromXmlBody(XmlStreamReader reader, out bool bScanEndTag)
    {
      MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS obj = new MAC_MULTICAST_GROUPSHORT_NAME_FRAGMENTS();

      // There is no attribute loop: the scanner must sit at '>' or at something
      // ScanSubstituteGroup handles, whose result decides whether children follow.
      bScanEndTag = true;
      if(reader.Buffer[reader.Index]=='>')
      {
        reader.Index = reader.Index + 1;
      }
      else
      {
        bScanEndTag = reader.ScanSubstituteGroup();
      }

      if(bScanEndTag)
      {
        reader.OpenElements++;
        reader.ElementStack[reader.OpenElements] = "SHORT-NAME-FRAGMENT";
        
        while(true)
        {
          reader.SkipWhiteSpace();
          reader.EnsureMemory(21);
          char* buffer = reader.Buffer + reader.Index;
          // Children are read until the next markup is not a SHORT-NAME-FRAGMENT start tag, for
          // example this element's own closing tag, which is left for the caller.
          if (buffer[0]!='<' || buffer[1]!='S' || buffer[2]!='H' || buffer[3]!='O' || buffer[4]!='R' || buffer[5]!='T' || buffer[6]!='-' || buffer[7]!='N' || buffer[8]!='A' || buffer[9]!='M' || buffer[10]!='E' || buffer[11]!='-' || buffer[12]!='F' || buffer[13]!='R' || buffer[14]!='A' || buffer[15]!='G' || buffer[16]!='M' || buffer[17]!='E' || buffer[18]!='N' || buffer[19]!='T' || !reader.ScanStartTag(20)) break;
          reader.Index = reader.Index + 20;
          // The list is created only on the first child, so an empty container keeps null, which
          // ToXml writes as an empty element.
          if(obj.m_SHORT_NAME_FRAGMENT == null)
          {
            obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
          }
          bool bSubTypeEndTag;
          // The type name is fully qualified because inside this class SHORT_NAME_FRAGMENT names
          // the list property.
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlBody(reader, out bSubTypeEndTag));
          if(bSubTypeEndTag)
          {
            // 22 is the 21 characters of "</SHORT-NAME-FRAGMENT" plus the following character
            // checked for '>'.
            reader.EnsureMemory(22);
            buffer = reader.Buffer + reader.Index;
            if (buffer[0]!='<' || buffer[1]!='/' || buffer[2]!='S' || buffer[3]!='H' || buffer[4]!='O' || buffer[5]!='R' || buffer[6]!='T' || buffer[7]!='-' || buffer[8]!='N' || buffer[9]!='A' || buffer[10]!='M' || buffer[11]!='E' || buffer[12]!='-' || buffer[13]!='F' || buffer[14]!='R' || buffer[15]!='A' || buffer[16]!='G' || buffer[17]!='M' || buffer[18]!='E' || buffer[19]!='N' || buffer[20]!='T')
            {
              reader.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
            }
            reader.Index = reader.Index + 21;
            if(reader.Buffer[reader.Index]=='>')
            {
              ++reader.Index;
            }
            else
            {
              reader.ScanXmlElementEnd();
            }
          }

        }
        
        if(obj.m_SHORT_NAME_FRAGMENT!=null)
        {
          // Shrinks the list's capacity to its count once no more children will be added.
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }

        reader.OpenElements--;

        reader.SkipWhiteSpace();
      }
      else
      {
        reader.SkipWhiteSpace();
      }

      return obj;
    }

  }
  
} /* namespace ValreRex.ASLL */
