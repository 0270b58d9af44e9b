/*
 * Reads and writes a reference element whose text content is a string value and whose attributes
 * are a required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings.
 * ToXmlHeader writes the attributes and the text on one line, and ToXml adds the line break.
 * FromXml matches each attribute name by comparing packed UTF-16 code units in the scanner buffer.
 * It throws when an attribute is repeated or when DEST is missing, and then reads the text content
 * up to the end tag. The string overload creates the scanner and delegates to it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BLUEPRINT_MAPPINGBLUEPRINT_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class BLUEPRINT_MAPPINGBLUEPRINT_REF : ARRefBase
  {
    protected ATP_BLUEPRINT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public ATP_BLUEPRINT__SUBTYPES_ENUM DEST
    { get { return m_DEST; } set { m_DEST = value; } }
    public string Value
    { get { return m_Value; } set { m_Value = value; } }
    public override void ToXml(XmlStreamWriter sbXml,String sTag, String sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlHeader(sbXml, sTag, sType);
      sbXml.Append((char)0x0d); sbXml.Append((char)0x0a);
    }

    internal void ToXmlHeader(XmlStreamWriter sbXml,String sTag, String sType)
    {
      // Counts fixed attribute overhead plus eight units per string character. Example: tag "REF"
      // (3) with only S = "x" set gives 5+3+8+61+5+8+5+8+19+9+30+12 = 173.
      UInt32 uiLength = (UInt32)(
      5 + sTag.Length
      + 8 + 61
      + 5 + (null==m_S ? 0 : m_S.Length*8)
      + 5 + (null==m_T ? 0 : m_T.Length*8)
      + 8 + (null==m_BASE ? 0 : m_BASE.Length*8)
      + 19 + (null==m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length*8)
      + 9 + (null==m_INDEX ? 0 : m_INDEX.Length*8)
      + 30 + 12
      );
      sbXml.CheckCapacity(uiLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if(sType != "BLUEPRINT-MAPPINGBLUEPRINT-REF")
      {
        sbXml.Append(" xsi:type=\"BLUEPRINT-MAPPINGBLUEPRINT-REF\"");
      }
      // DEST is always written, because the parser requires it.
      sbXml.Append(" DEST=\"");
      // Only values below 123 are looked up in EnumStrings. Any other value leaves the attribute
      // empty, so it is written as DEST="".
      if ((int)m_DEST < 123)
      {
        sbXml.Append(EnumStrings.ATP_BLUEPRINT__SUBTYPES_ENUM[(int)m_DEST]);
      }
      sbXml.Append('\"');
      if(null != m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.Append(m_S);
        sbXml.Append('\"');
      }
      if(null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.Append(m_T);
        sbXml.Append('\"');
      }
      if(null != m_BASE)
      {
        sbXml.Append(" BASE=\"");
        sbXml.Append(m_BASE);
        sbXml.Append('\"');
      }
      if(null != m_BLUEPRINT_VALUE)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.Append(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if(null != m_INDEX)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.Append(m_INDEX);
        sbXml.Append('\"');
      }
      // The value text follows '>' directly, with no line break, because the line break would
      // otherwise become part of the value read back.
      sbXml.Append('>');
      if(null != m_Value)
      {
        sbXml.Append(m_Value);
      }
      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append(">");
    }

    public static BLUEPRINT_MAPPINGBLUEPRINT_REF FromXml(String sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is created with "BLUEPRINT-REF" as its tag name, while the writer uses the
      // caller's tag.
      using (XmlScanner s = new XmlScanner(sXml, "BLUEPRINT-REF", false))
      {
        bool bScanEndTag;
        return BLUEPRINT_MAPPINGBLUEPRINT_REF.FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Tries each known attribute name in a fixed sequence at the current position. The first match
    /// consumes the name and its trailing character, and the value is then read. The loop stops at
    /// the end of the start tag.
    /// </summary>
    internal static unsafe BLUEPRINT_MAPPINGBLUEPRINT_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
      BLUEPRINT_MAPPINGBLUEPRINT_REF o = new BLUEPRINT_MAPPINGBLUEPRINT_REF();
      bool b_DEST = false;
      bool b_S = false;
      bool b_T = false;
      bool b_BASE = false;
      bool b_BLUEPRINT_VALUE = false;
      bool b_INDEX = false;
      while(true)
      {
        s.SkipWhitespaces();
        // 16 units cover the longest compare, which is BLUEPRINT-VALUE at four 4-unit reads.
        s.EnsureCapacity(16);
        s.m_sCurrentTag = "DEST";
        // Testing one unit first is a quick reject before the wider compare. The 4-unit long at
        // pos plus the unit at pos+4 make 5 units, which is why m_pos advances by 5.
        if(69 == (*(ushort*)&s.m_pwBuff[s.m_pos+1])
        && 0L ==
        ((*(long*)&s.m_pwBuff[s.m_pos] - 0x0054005300450044L)
          | (uint)(*(ushort*)&s.m_pwBuff[s.m_pos+4]-61)))
        {
          s.m_pos += 5; if(b_DEST) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "DEST", s.m_sFilename); }
          // ScanEnum maps the attribute text to an index in the same EnumStrings table the writer
          // uses, so the two directions agree.
          o.m_DEST = (ATP_BLUEPRINT__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.ATP_BLUEPRINT__SUBTYPES_ENUM);
          b_DEST = true;
        }
        else
        {
          s.m_sCurrentTag = "S";
          if(0x003D0053u == *(uint*)&s.m_pwBuff[s.m_pos])
          {
            s.m_pos+=2; if(b_S) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "S", s.m_sFilename); }
            o.m_S = s.ScanString();
            b_S = true;
          }
          else
          {
            s.m_sCurrentTag = "T";
            if(0x003D0054u == *(uint*)&s.m_pwBuff[s.m_pos])
            {
              s.m_pos+=2; if(b_T) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "T", s.m_sFilename); }
              o.m_T = s.ScanString();
              b_T = true;
            }
            else
            {
              s.m_sCurrentTag = "BASE";
              if(65 == (*(ushort*)&s.m_pwBuff[s.m_pos+1])
              && 0L ==
              ((*(long*)&s.m_pwBuff[s.m_pos] - 0x0045005300410042L)
                | (uint)(*(ushort*)&s.m_pwBuff[s.m_pos+4]-61)))
              {
                s.m_pos += 5; if(b_BASE) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "BASE", s.m_sFilename); }
                o.m_BASE = s.ScanString();
                b_BASE = true;
              }
              else
              {
                s.m_sCurrentTag = "BLUEPRINT-VALUE";
                // Four 4-unit reads compare 16 units, the attribute name plus the trailing
                // character, and m_pos advances by exactly that.
                if(76 == (*(ushort*)&s.m_pwBuff[s.m_pos+1])
                && 0L ==
                ((*(long*)&s.m_pwBuff[s.m_pos] - 0x00450055004C0042L)
                  | (*(long*)&s.m_pwBuff[s.m_pos+4] - 0x004E004900520050L)
                  | (*(long*)&s.m_pwBuff[s.m_pos+8] - 0x00410056002D0054L)
                  | (*(long*)&s.m_pwBuff[s.m_pos+12] - 0x003D00450055004CL)))
                {
                  s.m_pos += 16; if(b_BLUEPRINT_VALUE) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "BLUEPRINT-VALUE", s.m_sFilename); }
                  o.m_BLUEPRINT_VALUE = s.ScanString();
                  b_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.m_sCurrentTag = "INDEX";
                  // A 4-unit long plus a 2-unit uint gives the 6 units skipped below.
                  if(78 == (*(ushort*)&s.m_pwBuff[s.m_pos+1])
                  && 0L ==
                  ((*(long*)&s.m_pwBuff[s.m_pos] - 0x00450044004E0049L)
                    | (long)(*(uint*)&s.m_pwBuff[s.m_pos+4] - 0x003D0058u)))
                  {
                    s.m_pos += 6; if(b_INDEX) { throw new XmlScanException(Error.SCAN_MULT_ATTR, "INDEX", s.m_sFilename); }
                    o.m_INDEX = s.ScanString();
                    b_INDEX = true;
                  }
                  else
                  {
                    if(62 == *(ushort*)&s.m_pwBuff[s.m_pos]
                    || (47 == *(ushort*)&s.m_pwBuff[s.m_pos]
                      && 62 == *(ushort*)&s.m_pwBuff[s.m_pos+1]))
                    {
                      break;
                    }
                    // Unknown attributes are consumed without error, so extra attributes do not
                    // stop parsing.
                    s.ScanSingleAttr();
                  }
                }
              }
            }
          }
        }
      }
      s.m_sCurrentTag = null;
      // DEST is the only required attribute. The check runs after the loop, so its position among
      // the attributes does not matter.
      if(!b_DEST)
      {
        throw new XmlScanException(Error.SCAN_MISSING_ATTR, "BLUEPRINT-MAPPINGBLUEPRINT-REF", s.m_sFilename);
      }
      bScanEndTag = true;
      if(62 == *(ushort*)&s.m_pwBuff[s.m_pos])
      {
        s.m_pos++;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      if(bScanEndTag)
      {
        // The text up to the end tag is read in two calls whose results are joined into m_Value.
        string psm__Value = s.ScanChars();
        o.m_Value = psm__Value+s.ScanQuot();
        s.SkipWhitespaces();
      }
      else
      {
        // A self-closing element has no text, so m_Value stays null.
        s.SkipWhitespaces();
      }
      return o;
    }
  }
}
