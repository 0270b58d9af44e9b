using ValreRex.Xml.Dialects.File_DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS;
/////////////////////////////////////////////////////////////////////////
//
// tablename: DIAGNOSTIC_J_1939_SPN_MAPPING
//
// releaseversion: 49.0.0.0
/////////////////////////////////////////////////////////////////////////
//
//  Abbreviations:
//
//   asdo    - a structured data object (AUTOSAR XML element)
//   pod     - a simple property of asdo
//   val     - the value of a simple property of asdo
//   ref     - a ARRef (aka. Reference to a Package) property of an asdo
//   target  - the element referenced by the AR-REF
//   ardo    - a referenceable data object(target) 
//
/////////////////////////////////////////////////////////////////////////
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  ///  DIAGNOSTIC_J_1939_SPN_MAPPING/SHORT_NAME_FRAGMENTS
  /// </summary>
  public partial class DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS
  {
    
    protected System.Collections.Generic.List< SHORT_NAME_FRAGMENT > m_SHORT_NAME_FRAGMENT;

    /// <summary> map to SHORT_NAME_FRAGMENT </summary>
    public  System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get{return m_SHORT_NAME_FRAGMENT;}
      set{m_SHORT_NAME_FRAGMENT = value;}
    }
    /// <summary> To XML Output </summary>
    /// <param   name="sbXml"> output string buffer </param>
    /// <param   name="sTag"> The XML element name </param>
    public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string  sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlBody( sbXml,sTag);	
      sbXml.Add( '\r', '\n');
    }
    // To XML Output (context dependent) Context: sTag
    internal void ToXmlBody( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string  sTag)
    {
      int iLen = 5 + sTag.Length;  // End-Tag
      sbXml.EnsureNChars((uint)iLen);
      sbXml.Add( '<');
      sbXml.Add( sTag);
      sbXml.Add( '>', '\r', '\n');     // End-<>
      if( m_SHORT_NAME_FRAGMENT != null )
      {
        foreach(  SHORT_NAME_FRAGMENT  s in m_SHORT_NAME_FRAGMENT)
        {
          if( s != null) s.ToXml( sbXml ,"SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
      sbXml.AddEndTag( sTag);
    }
    /// <summary> From XML Output </summary>
    /// <param   name="sXml"> input string </param>
    public static DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS FromXml( string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SHORT-NAME-FRAGMENTS", false))
      { 
        bool bScanEndTag;
        return DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlStatic( s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Creates an instance of this class by parsing the XML string
    /// passed as an argument.
    /// This instance may be used for deserialisation.
    /// </summary>
    /// <param name="s"> Scanner </param>		
    /// <param name="bScanEndTag"> true, if there is a end tag to scan </param>
    internal static unsafe DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS FromXmlStatic( global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS asdo = new DIAGNOSTIC_J_1939_SPN_MAPPINGSHORT_NAME_FRAGMENTS();
      // Empty or full dataElement?
      bScanEndTag = true;
      if( ('>') == *((ushort*)s.address + s.pos))
      {
        ++s.pos;    // >
      }
      else
      {
        bScanEndTag = s.ScanEmptyElementEnd();
      }
      
      if( bScanEndTag)
      {
        // parse to context given by tag <SHORT-NAME-FRAGMENTS>
        s.stackDepth++;                           // push 
        s.stackOfDataElementNames[s.stackDepth] = "SHORT-NAME-FRAGMENT";
      
        for( ; ;) // parse all characters (Context: SHORT-NAME-FRAGMENTS)
        {
          // we are in a sequence 
          //
          // (pos: 1) (minOccurs,maxOccurs)=(0)
          s.ScanWhiteSpaceParseLinebreaks();
          s.EnsureNChars(21);
          if( ('<') == *((ushort*)(s.address) + s.pos + 0)
            && ('S') == *((ushort*)(s.address) + s.pos + 1)
            && (( *(long*)((ushort*)(s.address) + s.pos + 1) - 0x0052004F00480053L
              |  *(long*)((ushort*)(s.address) + s.pos + 5) - 0x0041004E002D0054L
              |  *(long*)((ushort*)(s.address) + s.pos + 9) - 0x0046002D0045004DL
              |  *(long*)((ushort*)(s.address) + s.pos +13) - 0x004D004700410052L
              |  (long)(( *(uint*)    ((ushort*)(s.address) + s.pos +17) - (uint)5111877)
                      | (uint)( *(ushort*) ((ushort*)(s.address) + s.pos +19) - (uint)84))) == 0
            )
            && s.HasNChars(20))
          {
            s.pos += 20;
            if( asdo.m_SHORT_NAME_FRAGMENT == null)
            {
              asdo.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List< SHORT_NAME_FRAGMENT >();
            }
            bool bScanEndTag8;
            asdo.m_SHORT_NAME_FRAGMENT.Add(
              ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlStatic( s, out bScanEndTag8));
            if( bScanEndTag8)
            {
              // scan end tag
              s.EnsureNChars(22); // scan end tag </SHORT-NAME-FRAGMENT>
              if( ( (long)( *((uint*)((ushort*)(s.address) + s.pos + 0)) - 0x002F003Cu)
                | *((long*)((ushort*)(s.address) +  s.pos + 2)) - 0x0052004F00480053L
                | *((long*)((ushort*)(s.address) +  s.pos + 6)) - 0x0041004E002D0054L
                | *((long*)((ushort*)(s.address) +  s.pos +10)) - 0x0046002D0045004DL
                | *((long*)((ushort*)(s.address) +  s.pos +14)) - 0x004D004700410052L
                | (long)( *((uint*)((ushort*)(s.address) + s.pos +18)) - (uint)5111877)
                | (long)(uint)( *((ushort*)(s.address) + s.pos +20) - 84)
                ) != 0)
              {
                s.ScanDataElementNameEnd("SHORT-NAME-FRAGMENT");
              }
              s.pos += 21;
              // <SHORT-NAME-FRAGMENT>
              if( ('>') == *((ushort*)(s.address) + s.pos))
              {
                ++s.pos;    // >
              }
              else
              {
                s.ScanStartTagEnd();
              }
            } // end if( bScanEndTag8)
          }
          else
          {
            break;
          }
        } 
        if( asdo.m_SHORT_NAME_FRAGMENT != null)
        {
          asdo.m_SHORT_NAME_FRAGMENT.TrimExcess();
        }
        s.stackDepth--;                          // pop
      
        //
        // </SHORT-NAME-FRAGMENTS>
        s.ScanWhiteSpaceParseLinebreaks();

      } // end if( bScanEndTag)
      else
      {
        s.ScanWhiteSpaceParseLinebreaks();

      } // end if( bScanEndTag)
      return asdo; // end FromXmlStatic
    }
  }
  /// <summary>
  ///  DIAGNOSTIC_J_1939_SPN_MAPPING/SENDING_NODE_REFS/SENDING_NODE_REF
  /// </summary>
  public class  DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF : ARRefBase
  {
    
    protected DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    /// <summary> map to DEST </summary>
    public  DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM DEST
    {
      get{return m_DEST;}
      set{m_DEST = value;}
    }

    /// <summary> map to VALUE </summary>
    public  string Value
    {
      get{return m_Value;}
      set{m_Value = value;}
    }
    /// <summary> To XML Output </summary>
    /// <param   name="sbXml"> output string buffer </param>
    /// <param   name="sTag"> Tag name of this element </param>
    /// <param   name="sType"> Type name of this element </param>
    public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string  sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlBody( sbXml,sTag,sType);	
      sbXml.Add( '\r', '\n');
    }
    // To XML Output (context dependent) Context: sTag
    internal void ToXmlBody( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string  sTag, string sType)
    {
      int iLen = 5 + sTag.Length + 8 + 22 + 5 + (this.m_S == null?0: this.m_S.Length * 8) + 5 + (this.m_T == null?0: this.m_T.Length * 8) + 8 + (this.m_BASE == null?0: this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null?0: this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null?0: this.m_INDEX.Length * 8) + 62 + 12;  // End-Tag
      sbXml.EnsureNChars((uint)iLen);
      
      sbXml.Add( '<');
      sbXml.Add( sTag);
      if (sType != "DIAGNOSTIC-J-1939-SPN-MAPPINGSENDING-NODE-REFSSENDING-NODE-REF")
      {
        sbXml.Add(" xsi:type=\"DIAGNOSTIC-J-1939-SPN-MAPPINGSENDING-NODE-REFSSENDING-NODE-REF\"");
      }
      sbXml.Add( " DEST=\"");
      if( (int)this.m_DEST < 1) 
        sbXml.AddRaw( c.DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REFClass.s_sDIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM[(int)this.m_DEST]);
  sbXml.Add( '"');
      if (this.m_S != null){
      sbXml.Add( " S=\"");
      sbXml.AddEscaped( this.m_S);
      sbXml.Add( '"');

      }
      if (this.m_T != null){
      sbXml.Add( " T=\"");
      sbXml.AddEscaped( this.m_T);
      sbXml.Add( '"');

      }
      if (this.m_BASE != null){
      sbXml.Add( " BASE=\"");
      sbXml.AddEscaped( this.m_BASE);
      sbXml.Add( '"');

      }
      if (this.m_BLUEPRINT_VALUE != null){
      sbXml.Add( " BLUEPRINT-VALUE=\"");
      sbXml.AddEscaped( this.m_BLUEPRINT_VALUE);
      sbXml.Add( '"');

      }
      if (this.m_INDEX != null){
      sbXml.Add( " INDEX=\"");
      sbXml.AddEscaped( this.m_INDEX);
      sbXml.Add( '"');

      }
      sbXml.Add( '>');	    // End-<>
      if( m_Value != null) sbXml.AddEscaped( m_Value);
      sbXml.AddEndTag( sTag);
    }
    /// <summary> From XML Output </summary>
    /// <param   name="sXml"> input string </param>
    public static DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF FromXml( string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SENDING-NODE-REF", false))
      { 
        bool bScanEndTag;
        return DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF.FromXmlStatic( s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Creates an instance of this class by parsing the XML string
    /// passed as an argument.
    /// This instance may be used for deserialisation.
    /// </summary>
    /// <param name="s"> Scanner </param>		
    /// <param name="bScanEndTag"> true, if there is a end tag to scan </param>
    internal static unsafe DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF FromXmlStatic( global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF asdo = new DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF();
		
      // attributes already read 
      bool bReadDEST = false;
      bool bReadS = false;
      bool bReadT = false;
      bool bReadBASE = false;
      bool bReadBLUEPRINT_VALUE = false;
      bool bReadINDEX = false;
      // parse single characters, loop over attribute tokens

      for (; ; ) // parse all characters (Context: SENDING-NODE-REF)
      {
        // we are in a repetition
        // loop over attribute tokens
        s.ScanWhiteSpaceParseLinebreaks();
        s.EnsureNChars(16);
        s.lastAttribute = "DEST";
        if ('E' == *((ushort*)s.address + s.pos + 1)
            && ((*(long*)((ushort*)s.address + s.pos + 0) - 0x0054005300450044L)
              | (long)(uint)(*((ushort*)s.address + s.pos + 4) - '=')
              ) == 0)
        {
          // attribute DEST
          s.pos += 5;
          if (bReadDEST)
          {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, s.lastAttribute, s.context);
          }
          // DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM
          asdo.m_DEST = (DIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM)
          s.Scan_Enum_Pod(c.DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REFClass.s_sDIAGNOSTIC_J_1939_NODE__SUBTYPES_ENUM);
          bReadDEST = true;
        }
        else
        {
          s.lastAttribute = "S";
          if (*(uint*)((ushort*)s.address + s.pos + 0) == 0x003D0053u) // S=
          {
            // attribute S
            s.pos += 2;
            if (bReadS)
            {
              throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, s.lastAttribute, s.context);
            }
            asdo.m_S = s.ScanPod(); // may be empty
            bReadS = true;
          }
          else
          {
            s.lastAttribute = "T";
            if (*(uint*)((ushort*)s.address + s.pos + 0) == 0x003D0054u) // T=
            {
              // attribute T
              s.pos += 2;
              if (bReadT)
              {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, s.lastAttribute, s.context);
              }
              asdo.m_T = s.ScanPod(); // may be empty
              bReadT = true;
            }
            else
            {
              s.lastAttribute = "BASE";
              if ('A' == *((ushort*)s.address + s.pos + 1)
                  && ((*(long*)((ushort*)s.address + s.pos + 0) - 0x0045005300410042L)
                    | (long)(uint)(*((ushort*)s.address + s.pos + 4) - '=')
                    ) == 0)
              {
                // attribute BASE
                s.pos += 5;
                if (bReadBASE)
                {
                  throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, s.lastAttribute, s.context);
                }
                asdo.m_BASE = s.ScanPod(); // may be empty
                bReadBASE = true;
              }
              else
              {
                s.lastAttribute = "BLUEPRINT-VALUE";
                if ('L' == *((ushort*)s.address + s.pos + 1)
                    && ((*(long*)((ushort*)s.address + s.pos + 0) - 0x00450055004C0042L)  // BLUE
                      | (*(long*)((ushort*)s.address + s.pos + 4) - 0x004E004900520050L)  // PRIN
                      | (*(long*)((ushort*)s.address + s.pos + 8) - 0x00410056002D0054L)  // T-VA
                      | (*(long*)((ushort*)s.address + s.pos + 12) - 0x003D00450055004CL) // LUE=
                      ) == 0
                    )
                {
                  // attribute BLUEPRINT-VALUE
                  s.pos += 16;
                  if (bReadBLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, s.lastAttribute, s.context);
                  }
                  asdo.m_BLUEPRINT_VALUE = s.ScanPod(); // may be empty
                  bReadBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.lastAttribute = "INDEX";
                  if ('N' == *((ushort*)s.address + s.pos + 1)
                      && ((*(long*)((ushort*)s.address + s.pos + 0) - 0x00450044004E0049L)  // INDE
                        | (long)(*(uint*)((ushort*)s.address + s.pos + 4) - 0x003D0058u)    // X=
                        )
                      == 0)
                  {
                    // attribute INDEX
                    s.pos += 6;
                    if (bReadINDEX)
                    {
                      throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, s.lastAttribute, s.context);
                    }
                    asdo.m_INDEX = s.ScanPod();  // may be empty
                    bReadINDEX = true;
                  }
                  else
                  {
                    // tag scan all attribute tokens
                    if ('>' == *((ushort*)(s.address) + s.pos)
                      || ('/' == *((ushort*)(s.address) + s.pos) && '>' == *((ushort*)(s.address) + s.pos + 1)))
                    {
                      break;
                    }
                    else
                    {
                      s.ScanAttributeXsiType();
                    }
                  }
                }
              }
            }
          }
        }
      }
      s.lastAttribute = null;

      // all mandatory attributes read?
      if( !bReadDEST)
      {
        throw new XmlScanException(ValreRex.Xml.Helper.Error.MandatoryAttributeMissing, "DIAGNOSTIC-J-1939-SPN-MAPPINGSENDING-NODE-REFSSENDING-NODE-REF", s.context);
      }

      bScanEndTag = true;
      // Empty or full dataElement?
      if( ('>') == *((ushort*)s.address + s.pos))
      {
        ++s.pos;    // >
      }
      else
      {
        bScanEndTag = s.ScanEmptyElementEndAfterAttributes();
      }
      
      if( bScanEndTag)
      {
        // scan all characters 
        // until next tag characters are arrived:
        // sequence literal parser

        string sLeading = s.ScanPCDATALeadingText();
        asdo.m_Value = string.Concat( sLeading, s.Scan_PCDATA_RawValueParser());

        s.ScanWhiteSpaceParseLinebreaks();
      } // end if( bScanEndTag)
      else
      {
        s.ScanWhiteSpaceParseLinebreaks();
      } // end if( bScanEndTag)
      return asdo; // end FromXmlStatic
    }
  }
  /// <summary>
  ///  DIAGNOSTIC_J_1939_SPN_MAPPING/SENDING_NODE_REFS
  /// </summary>
  public partial class DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS
  {
    
    protected System.Collections.Generic.List< DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF > m_SENDING_NODE_REF;

    /// <summary> map to SENDING_NODE_REF </summary>
    public  System.Collections.Generic.List<DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF> SENDING_NODE_REF
    {
      get{return m_SENDING_NODE_REF;}
      set{m_SENDING_NODE_REF = value;}
    }
    /// <summary> To XML Output </summary>
    /// <param   name="sbXml"> output string buffer </param>
    /// <param   name="sTag"> The XML element name </param>
    public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string  sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlBody( sbXml,sTag);	
      sbXml.Add( '\r', '\n');
    }
    // To XML Output (context dependent) Context: sTag
    internal void ToXmlBody( ValreRex.Xml.Helper.XmlStreamWriter sbXml,  string  sTag)
    {
      int iLen = 5 + sTag.Length;  // End-Tag
      sbXml.EnsureNChars((uint)iLen);
      sbXml.Add( '<');
      sbXml.Add( sTag);
      sbXml.Add( '>', '\r', '\n');     // End-<>
      if( m_SENDING_NODE_REF != null )
      {
        foreach(  DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF  s in m_SENDING_NODE_REF)
        {
          if( s != null) s.ToXml( sbXml ,"SENDING-NODE-REF", "DIAGNOSTIC-J-1939-SPN-MAPPINGSENDING-NODE-REFSSENDING-NODE-REF");
        }
      }
      sbXml.AddEndTag( sTag);
    }
    /// <summary> From XML Output </summary>
    /// <param   name="sXml"> input string </param>
    public static DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS FromXml( string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner( sXml, "SENDING-NODE-REFS", false))
      { 
        bool bScanEndTag;
        return DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS.FromXmlStatic( s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Creates an instance of this class by parsing the XML string
    /// passed as an argument.
    /// This instance may be used for deserialisation.
    /// </summary>
    /// <param name="s"> Scanner </param>		
    /// <param name="bScanEndTag"> true, if there is a end tag to scan </param>
    internal static unsafe DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS FromXmlStatic( global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS asdo = new DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFS();
      // Empty or full dataElement?
      bScanEndTag = true;
      if( ('>') == *((ushort*)s.address + s.pos))
      {
        ++s.pos;    // >
      }
      else
      {
        bScanEndTag = s.ScanEmptyElementEnd();
      }
      
      if( bScanEndTag)
      {
        // parse to context given by tag <SENDING-NODE-REFS>
        s.stackDepth++;                           // push 
        s.stackOfDataElementNames[s.stackDepth] = "SENDING-NODE-REF";
      
        for( ; ;) // parse all characters (Context: SENDING-NODE-REFS)
        {
          // we are in a sequence 
          //
          // (pos: 1) (minOccurs,maxOccurs)=(0)
          s.ScanWhiteSpaceParseLinebreaks();
          s.EnsureNChars(18);
          if( ('<') == *((ushort*)(s.address) + s.pos + 0)
            && ('S') == *((ushort*)(s.address) + s.pos + 1)
            && (( *(long*)((ushort*)(s.address) + s.pos + 1) - 0x0044004E00450053L
              |  *(long*)((ushort*)(s.address) + s.pos + 5) - 0x002D0047004E0049L
              |  *(long*)((ushort*)(s.address) + s.pos + 9) - 0x00450044004F004EL
              |  *(long*)((ushort*)(s.address) + s.pos +13) - 0x004600450052002DL) == 0
            )
            && s.HasNChars(17))
          {
            s.pos += 17;
            if( asdo.m_SENDING_NODE_REF == null)
            {
              asdo.m_SENDING_NODE_REF = new System.Collections.Generic.List< DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF >();
            }
            bool bScanEndTag8;
            asdo.m_SENDING_NODE_REF.Add(
              DIAGNOSTIC_J_1939_SPN_MAPPINGSENDING_NODE_REFSSENDING_NODE_REF.FromXmlStatic( s, out bScanEndTag8));
            if( bScanEndTag8)
            {
              // scan end tag
              s.EnsureNChars(19); // scan end tag </SENDING-NODE-REF>
              if( ( (long)( *((uint*)((ushort*)(s.address) + s.pos + 0)) - 0x002F003Cu)
                | *((long*)((ushort*)(s.address) +  s.pos + 2)) - 0x0044004E00450053L
                | *((long*)((ushort*)(s.address) +  s.pos + 6)) - 0x002D0047004E0049L
                | *((long*)((ushort*)(s.address) +  s.pos +10)) - 0x00450044004F004EL
                | *((long*)((ushort*)(s.address) +  s.pos +14)) - 0x004600450052002DL
                ) != 0)
              {
                s.ScanDataElementNameEnd("SENDING-NODE-REF");
              }
              s.pos += 18;
              // <SENDING-NODE-REF>
              if( ('>') == *((ushort*)(s.address) + s.pos))
              {
                ++s.pos;    // >
              }
              else
              {
                s.ScanStartTagEnd();
              }
            } // end if( bScanEndTag8)
          }
          else
          {
            break;
          }
        } // end sequence
        if( asdo.m_SENDING_NODE_REF != null)
        {
          asdo.m_SENDING_NODE_REF.TrimExcess();
        }
        s.stackDepth--;                          // pop
      
        //
        // </SENDING-NODE-REFS>
        s.ScanWhiteSpaceParseLinebreaks();

      } // end if( bScanEndTag)
      else
      {
        s.ScanWhiteSpaceParseLinebreaks();

      } // end if( bScanEndTag)
      return asdo; // end FromXmlStatic
    }
  }
}
