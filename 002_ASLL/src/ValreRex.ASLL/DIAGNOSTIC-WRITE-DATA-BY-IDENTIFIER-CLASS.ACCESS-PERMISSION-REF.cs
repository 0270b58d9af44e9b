/*
 * Serializes and parses one reference element that has a required DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml wraps ToXmlKernel, which
 * reserves writer space and then writes the start tag, the attributes in a fixed order, the text
 * and the end tag. FromXml(string) opens a scanner on the text and hands it to the scanner
 * overload. That overload matches attribute names by raw pointer comparisons on the scanner
 * buffer, rejects duplicates and a missing DEST, and reads text content when the scanner reports
 * that content follows. Through bScanEndTag it tells callers that share the scanner whether
 * content and end tag were consumed.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS_ACCESS_PERMISSION_REF;
using System;
using ValreRex.Xml.Helper;
using d.h;


namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF : ARRefBase
  {
    //
    // --- Fields ----------------------------------------------------------------------------------
    //	
    protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text content; when it is null, ToXmlKernel writes nothing between the start and end tags.
    /// </summary>
    protected string m_Value;

    /// <summary>
    /// Get or set the value specified in the XML attribute 'DEST'
    /// </summary>
    public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
    {
      set { m_DEST = value; }
      get { return m_DEST; }
    }

    /// <summary>
    /// Get or set the text content of the XML element.
    /// </summary>
    public string Value
    {
      set { m_Value = value; }
      get { return m_Value; }
    }
    //
    // --- Methods ---------------------------------------------------------------------------------
    //
    //
    /// <remarks/>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      oop.IsXmlWrite();
      ToXmlKernel(sbXml, sTag, sType);
      // The kernel writes no line break, so only this public entry point adds the trailing CRLF.
      sbXml.Append("\r\n");
    }
    //
    /// <remarks/>
    internal void ToXmlKernel(XmlStreamWriter sbXml, string sTag, string sType)
    {
      {
        // Fixed counts plus 8 per character of each non-null optional attribute; for a
        // 21-character tag with every optional attribute null this is 5+21+8+28+5+5+8+19+9+62+12 =
        // 182.
        uint capacity = (uint)(5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 62 + 12);
        sbXml.AllocAddXXX(capacity);
      }
      sbXml.Append("<");
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's type differs from this element's own type name.
      if (sType != "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF")
      {
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // The DEST name is looked up and written only when the enum's integer value is below 1; for
      // any other value DEST is written with empty quotes.
      if ((int)m_DEST < 1)
      {
        sbXml.AppendName(CONST.hy[(int)m_DEST]);
      }
      sbXml.Append("\"");
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXml(m_S);
        sbXml.Append("\"");
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXml(m_T);
        sbXml.Append("\"");
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendXml(m_BASE);
        sbXml.Append("\"");
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendXml(m_BLUEPRINT_VALUE);
        sbXml.Append("\"");
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendXml(m_INDEX);
        sbXml.Append("\"");
      }
      sbXml.Append(">");
      // A null value gives an element with empty content, not a self-closed tag.
      if (m_Value != null)
      {
        sbXml.AppendXml(m_Value);
      }
      sbXml.Append("</");
      sbXml.Append(sTag);
      sbXml.Append('>');
    }
    //
    /// <remarks/>
    public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
    {
      oop.IsXmlWrite();
      // The using block disposes the scanner even if parsing throws; the end-tag flag is discarded
      // because nothing follows at this level.
      using (Scan s = new Scan(sXml, "ACCESS-PERMISSION-REF", false))
      {
        return FromXml(s, out bool _);
      }
    }
    //
    /// <remarks/>
    unsafe internal static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(Scan s, out bool bScanEndTag)
    {
      DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF Result = new DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF();
      // Each flag becomes true once its attribute has been read, so a second occurrence throws
      // ATTRIBUTE_OCCURS_MORE_THAN_ONCE; the DEST flag is also checked after the loop.
      bool bNotDEST = false;
      bool bNotS = false;
      bool bNotT = false;
      bool bNotBASE = false;
      bool bNotBLUEPRINT_VALUE = false;
      bool bNotINDEX = false;
      for (; ; )
      {
        s.SkipWhitespaceChars();
        // The widest comparison below, for BLUEPRINT-VALUE, reads 16 characters from the cursor,
        // which matches this argument.
        s.aLess(16);
        // rsAttrib holds the name of the attribute being tried and is set before every test; it is
        // cleared once the loop ends.
        s.rsAttrib = "DEST";
        // The single-character test rejects most input cheaply; the OR of word differences is zero
        // only when every compared word equals its constant, and the cursor then moves past the 5
        // matched characters.
        if (*(s.Buffer + s.iBuffer + 1) == 'E' && (*(long*)(s.Buffer + s.iBuffer) - 23644254530502724L | *(ushort*)(s.Buffer + s.iBuffer + 4) - 61U) == 0U)
        {
          s.iBuffer += 5;
          if (bNotDEST)
          {
            throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "DEST", s.Line);
          }
          // FetchEnumAttribute is given CONST.hy, and the integer it returns is cast to the enum.
          Result.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.FetchEnumAttribute(CONST.hy);
          bNotDEST = true;
        }
        else
        {
          s.rsAttrib = "S";
          if (*(uint*)(s.Buffer + s.iBuffer) == 0x3D0053U)
          {
            s.iBuffer += 2;
            if (bNotS)
            {
              throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "S", s.Line);
            }
            Result.m_S = s.FetchAttr();
            bNotS = true;
          }
          else
          {
            s.rsAttrib = "T";
            if (*(uint*)(s.Buffer + s.iBuffer) == 0x3D0054U)
            {
              s.iBuffer += 2;
              if (bNotT)
              {
                throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "T", s.Line);
              }
              Result.m_T = s.FetchAttr();
              bNotT = true;
            }
            else
            {
              s.rsAttrib = "BASE";
              if (*(s.Buffer + s.iBuffer + 1) == 'A' && (*(long*)(s.Buffer + s.iBuffer) - 19422129879580738L | *(ushort*)(s.Buffer + s.iBuffer + 4) - 61U) == 0U)
              {
                s.iBuffer += 5;
                if (bNotBASE)
                {
                  throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "BASE", s.Line);
                }
                Result.m_BASE = s.FetchAttr();
                bNotBASE = true;
              }
              else
              {
                s.rsAttrib = "BLUEPRINT-VALUE";
                // Four 8-byte reads at character offsets 0, 4, 8 and 12 cover 16 characters, which
                // is why a match advances the cursor by 16.
                if (*(s.Buffer + s.iBuffer + 1) == 'L' && (*(long*)(s.Buffer + s.iBuffer) - 19422138470236226L | *(long*)(s.Buffer + s.iBuffer + 4) - 21955361721417808L | *(long*)(s.Buffer + s.iBuffer + 8) - 18296242856329300L | *(long*)(s.Buffer + s.iBuffer + 12) - 17170269937664076L) == 0L)
                {
                  s.iBuffer += 16;
                  if (bNotBLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.Line);
                  }
                  Result.m_BLUEPRINT_VALUE = s.FetchAttr();
                  bNotBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.rsAttrib = "INDEX";
                  if (*(s.Buffer + s.iBuffer + 1) == 'N' && (*(long*)(s.Buffer + s.iBuffer) - 19422065455923273L| (uint)(*(uint*)(s.Buffer + s.iBuffer + 4) - 0x3D0058U)) == 0U)
                  {
                    s.iBuffer += 6;
                    if (bNotINDEX)
                    {
                      throw new XmlScanException(Error.ATTRIBUTE_OCCURS_MORE_THAN_ONCE, "INDEX", s.Line);
                    }
                    Result.m_INDEX = s.FetchAttr();
                    bNotINDEX = true;
                  }
                  else if (*(s.Buffer + s.iBuffer) == '>' || ((*(uint*)(s.Buffer + s.iBuffer) == 0x3E002FU)))
                  {
                    break;
                  }
                  else
                  {
                    s.Unknown();
                  }
                }
              }
            }
          }
        }
      }
      s.rsAttrib = null;
      // DEST is the only required attribute; without it parsing throws
      // MISSING_REQUESTED_ATTRIBUTE.
      if (!bNotDEST)
      {
        throw new XmlScanException(Error.MISSING_REQUESTED_ATTRIBUTE, "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF", s.Line);
      }
      bScanEndTag = true;
      // '>' means content follows, so the end-tag flag stays true; otherwise ScanEndTagr decides
      // and sets the flag the caller receives.
      if (*(s.Buffer + s.iBuffer) == '>')
      {
        s.iBuffer++;
      }
      else
      {
        bScanEndTag = s.ScanEndTagr();
      }
      if (bScanEndTag)
      {
        string rsValue = s.FetchValue();
        // The stored value is the fetched text followed by whatever FetchEndTag returns.
        Result.m_Value = rsValue + s.FetchEndTag();
        s.SkipWhitespaceChars();
      }
      else
      {
        s.SkipWhitespaceChars();
      }
      return Result;
    }
  }
}
