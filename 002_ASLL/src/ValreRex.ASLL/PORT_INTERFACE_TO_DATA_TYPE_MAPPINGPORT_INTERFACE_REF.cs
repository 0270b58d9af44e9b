/*
 * Reads and writes one XML reference element with a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml and ToXmlImp write the start
 * tag, the attributes that are set, the encoded Value and the end tag into an XmlStreamWriter.
 * FromXml wraps a string in an XmlScan and hands it to FromXmlImp, which reads attributes until
 * the start tag closes and then reads the content. A duplicate attribute or a missing DEST throws
 * XmlScanException.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF;
using static ValreRex.Xml.Dialects.File_PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF.LabelTables;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
using static ValreRex.ASLL.CallTrace;
using static ValreRex.ASLL.EnumTables;

namespace ValreRex.ASLL
{
  public partial class PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF : ARRefBase
  {
    /// <summary>
    /// Required on input: FromXmlImp throws if the DEST attribute was never read.
    /// </summary>
    protected PORT_INTERFACE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public PORT_INTERFACE__SUBTYPES_ENUM DEST 
    { 
      get { return m_DEST; } 
  
      set { m_DEST = value; } 
    }
    public string Value 
    { 
      get { return m_Value; } 
  
      set { m_Value = value; } 
    }
    /// <summary>
    /// Calls VToolbox.INSTANCE.require() before any writing, then appends CRLF after the end tag so
    /// each element written this way ends its own line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlImp(sbXml, sTag, sType);
      sbXml.AddC('\r', '\n');
    }

    internal void ToXmlImp(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Upper-bound size estimate, allowing 8 chars per source char for encoded strings. With sTag
      // "REF", m_S "abc" and every other string null: 5+3+8+55+5+24+5+8+19+9+53+12 = 206.
      int iLen = 5 + sTag.Length + 8 + 55 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 53 + 12;
      sbXml.Reserve((uint)iLen);
      sbXml.AddC('<'); 
      sbXml.Add(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name.
      if(sType != "PORT-INTERFACE-TO-DATA-TYPE-MAPPINGPORT-INTERFACE-REF")
      {
        sbXml.Add(" xsi:type=\"PORT-INTERFACE-TO-DATA-TYPE-MAPPINGPORT-INTERFACE-REF\"");
      }
      sbXml.Add(" DEST=\"");
      // Enum_DEST is indexed only for values below 57; higher values leave the DEST attribute
      // empty.
      if((int)m_DEST < 57)
      {
        sbXml.Add(Enum_DEST[(int)m_DEST]);
      }
      sbXml.AddC('"');
      // A null string omits its attribute entirely, while an empty string still writes it with no
      // value.
      if(m_S != null)
      {
        sbXml.Add(" S=\""); sbXml.AddXmlEncoded(m_S); sbXml.AddC('\"');
      }
      if(m_T != null)
      {
        sbXml.Add(" T=\""); sbXml.AddXmlEncoded(m_T); sbXml.AddC('\"');
      }
      if(m_BASE != null)
      {
        sbXml.Add(" BASE=\""); sbXml.AddXmlEncoded(m_BASE); sbXml.AddC('\"');
      }
      if(m_BLUEPRINT_VALUE != null)
      {
        sbXml.Add(" BLUEPRINT-VALUE=\""); sbXml.AddXmlEncoded(m_BLUEPRINT_VALUE); sbXml.AddC('\"');
      }
      if(m_INDEX != null)
      {
        sbXml.Add(" INDEX=\""); sbXml.AddXmlEncoded(m_INDEX); sbXml.AddC('\"');
      }
      sbXml.AddC('>');
      // A null Value gives an empty element body; the end tag is written either way.
      if(m_Value != null)
      {
        sbXml.AddXmlEncoded(m_Value);
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>
    /// The scanner is disposed when the using block ends, so the returned object must not depend on
    /// it afterwards.
    /// </summary>
    public static PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using(XmlScan s = new XmlScan(sXml, "PORT-INTERFACE-REF", false))
      {
        bool bScanEndTag; return FromXmlImp(s, out bScanEndTag);
      }
    }

    internal static unsafe PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF FromXmlImp(XmlScan s, out bool bScanEndTag)
    {
      // One read flag per attribute lets a repeated attribute be reported instead of silently
      // overwriting the first value.
      PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF me = new PORT_INTERFACE_TO_DATA_TYPE_MAPPINGPORT_INTERFACE_REF(); bool bIsRead_DEST = false, bIsRead_S = false, bIsRead_T = false, bIsRead_BASE = false, bIsRead_BLUEPRINT_VALUE = false, bIsRead_INDEX = false;
      while(true)
      {
        s.ScanWhite();
        s.Expect(16);
        // m_sCurrentScan names the attribute being tried; it is cleared after the loop.
        s.m_sCurrentScan = "DEST";
        // The single-character check on the second character is done first, so the wider packed
        // comparison runs only for likely matches. The DEST test also requires '=' at offset 4, so
        // the offset then moves 5 characters, past the name and the '='.
        if(s.m_pCurrentScan[s.m_iCurrentScanOffset + 1] == 'E' && (*(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset) ^ 0x0054005300450044L | s.m_pCurrentScan[s.m_iCurrentScanOffset + 4] ^ '=') == 0)
        {
          s.m_iCurrentScanOffset += 5;
          if(bIsRead_DEST)
          {
            throw new Xml.Helper.XmlScanException(Error.AttributeRedundant, "DEST", s.m_xmlCurrentScan);
          }
          // Scan maps the attribute text through the same Enum_DEST table used for writing, so
          // names read here match the names written by ToXmlImp.
          me.m_DEST = (PORT_INTERFACE__SUBTYPES_ENUM)s.Scan(Enum_DEST);
          bIsRead_DEST = true;
        }
        else
        {
          s.m_sCurrentScan = "S";
          // S and T are one-character names, so a single 32-bit compare covers the name and the
          // next character, and the offset advances by 2.
          if(*(uint*)(s.m_pCurrentScan + s.m_iCurrentScanOffset) == 0x003D0053)
          {
            s.m_iCurrentScanOffset += 2;
            if(bIsRead_S)
            {
              throw new Xml.Helper.XmlScanException(Error.AttributeRedundant, "S", s.m_xmlCurrentScan);
            }
            me.m_S = s.ScanAttrContentEscaped();
            bIsRead_S = true;
          }
          else
          {
            s.m_sCurrentScan = "T";
            if(*(uint*)(s.m_pCurrentScan + s.m_iCurrentScanOffset) == 0x003D0054)
            {
              s.m_iCurrentScanOffset += 2;
              if(bIsRead_T)
              {
                throw new Xml.Helper.XmlScanException(Error.AttributeRedundant, "T", s.m_xmlCurrentScan);
              }
              me.m_T = s.ScanAttrContentEscaped();
              bIsRead_T = true;
            }
            else
            {
              s.m_sCurrentScan = "BASE";
              if(s.m_pCurrentScan[s.m_iCurrentScanOffset + 1] == 'A' && (*(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset) ^ 0x0045005300410042L | s.m_pCurrentScan[s.m_iCurrentScanOffset + 4] ^ '=') == 0)
              {
                s.m_iCurrentScanOffset += 5;
                if(bIsRead_BASE)
                {
                  throw new Xml.Helper.XmlScanException(Error.AttributeRedundant, "BASE", s.m_xmlCurrentScan);
                }
                me.m_BASE = s.ScanAttrContentEscaped();
                bIsRead_BASE = true;
              }
              else
              {
                s.m_sCurrentScan = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE is tested with four 64-bit words covering 16 characters,
                // matching the 16-character advance below.
                if(s.m_pCurrentScan[s.m_iCurrentScanOffset + 1] == 'L' && (*(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset) ^ 0x00450055004C0042L | *(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset + 4) ^ 0x004E004900520050L | *(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset + 8) ^ 0x00410056002D0054L | *(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset + 12) ^ 0x003D00450055004CL) == 0)
                {
                  s.m_iCurrentScanOffset += 16;
                  if(bIsRead_BLUEPRINT_VALUE)
                  {
                    throw new Xml.Helper.XmlScanException(Error.AttributeRedundant, "BLUEPRINT-VALUE", s.m_xmlCurrentScan);
                  }
                  me.m_BLUEPRINT_VALUE = s.ScanAttrContentEscaped();
                  bIsRead_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.m_sCurrentScan = "INDEX";
                  if(s.m_pCurrentScan[s.m_iCurrentScanOffset + 1] == 'N' && (*(long*)(s.m_pCurrentScan + s.m_iCurrentScanOffset) ^ 0x00450044004E0049L | *(uint*)(s.m_pCurrentScan + s.m_iCurrentScanOffset + 4) ^ 0x003D0058) == 0)
                  {
                    s.m_iCurrentScanOffset += 6;
                    if(bIsRead_INDEX)
                    {
                      throw new Xml.Helper.XmlScanException(Error.AttributeRedundant, "INDEX", s.m_xmlCurrentScan);
                    }
                    me.m_INDEX = s.ScanAttrContentEscaped();
                    bIsRead_INDEX = true;
                  }
                  else
                  {
                    // No known attribute matched. A '>' or '/>' at the offset ends the start tag.
                    // Anything else is skipped with ScanNext, so unknown attributes are ignored
                    // rather than rejected.
                    if(s.m_pCurrentScan[s.m_iCurrentScanOffset] == 0x003e || s.m_pCurrentScan[s.m_iCurrentScanOffset] == 0x002f && s.m_pCurrentScan[s.m_iCurrentScanOffset + 1] == 0x003e)
                    {
                      break;
                    }
                    s.ScanNext();
                  }
                }
              }
            }
          }
        }
      }
      s.m_sCurrentScan = null;
      // DEST is checked only after the whole start tag has been read, so a misspelled DEST is
      // reported as missing, not as unknown.
      if(!bIsRead_DEST)
      {
        throw new Xml.Helper.XmlScanException(Error.InputElementMissing, "PORT-INTERFACE-TO-DATA-TYPE-MAPPINGPORT-INTERFACE-REF", s.m_xmlCurrentScan);
      }
      bScanEndTag = true;
      // A bare '>' means content follows, so it is consumed. Otherwise ScanEndTag decides, and a
      // false result leaves m_Value null.
      if(s.m_pCurrentScan[s.m_iCurrentScanOffset] == 0x003e)
      {
        s.m_iCurrentScanOffset += 1;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      if(bScanEndTag)
      {
        String sValue = s.ScanStringToEndTag();
        // m_Value is the text scanned up to the end tag, followed by whatever ScanEndTagName
        // returns.
        me.m_Value = sValue + s.ScanEndTagName();
        // Trailing whitespace is skipped on both paths, so the scanner is left at the next markup
        // for the caller.
        s.ScanWhite();
      }
      else
      {
        s.ScanWhite();
      }
      return me;
    }
  }
}
