/*
 * Writes and reads one XML element that has a required DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content. ToXml writes the element through
 * ToXmlStatic and then adds a line break. FromXml wraps a string in a scanner and passes it to
 * fromXml. fromXml reads attributes one at a time by prefix matching, rejects duplicates, requires
 * DEST, and then reads the text content.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF: ARRefBase
  {//CPublicClass-VCG

    // INFO: extra attribute
    protected PRIMITIVE_ATTRIBUTE_TAILORING__SUBTYPES_ENUM m_DEST;

    // INFO: element content
    protected String m_Value;
    
    public PRIMITIVE_ATTRIBUTE_TAILORING__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    public String Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {//Worked
      ToXmlStatic(sbXml, sTag, sType);
      // Each element written by ToXml is followed by CR LF. ToXmlStatic alone writes no line
      // break.
      sbXml.Add('\r', '\n');

    }//Worked

    internal void ToXmlStatic(XmlStreamWriter xml, string sTag, string sType)
    {//Worked
      // Reserves room up front. The fixed counts cover the tag, attribute names and quotes, and
      // each character of a non-null string is budgeted at 8 output characters.
      int nChars = 5 + sTag.Length + 8+29+ 5 + (m_S == null ? 0 : m_S.Length*8) + 5 + (m_T == null ? 0 : m_T.Length*8) + 8 + (m_BASE == null ? 0 : m_BASE.Length*8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length*8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length*8) + 42 + 12 ;
      xml.PreAllocChars((uint)nChars);
      xml.Add('<');
      xml.Add(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type name.
      if (sType != "PRIMITIVE-ATTRIBUTE-CONDITIONATTRIBUTE-REF")
        xml.Add(" xsi:type=\"PRIMITIVE-ATTRIBUTE-CONDITIONATTRIBUTE-REF\"");
      xml.Add(" DEST=\"");
      // The enum name is looked up only when the value is below 1. For any other value, the DEST
      // quotes enclose nothing.
      if ((int)m_DEST < 1)
        xml.AddRaw(EnumNames.arrayPRIMITIVE_ATTRIBUTE_TAILORING__SUBTYPES_ENUM[(int)m_DEST]);
      xml.Add('"');
      // A null optional attribute is left out entirely. Attributes that are present are written in
      // the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX.
      if (m_S != null)
      {
        xml.Add(" S=\"");
        xml.AddEscaped_(m_S);
        xml.Add('"');
      }
      if (m_T != null)
      {
        xml.Add(" T=\"");
        xml.AddEscaped_(m_T);
        xml.Add('"');
      }
      if (m_BASE != null)
      {
        xml.Add(" BASE=\"");
        xml.AddEscaped_(m_BASE);
        xml.Add('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        xml.Add(" BLUEPRINT-VALUE=\"");
        xml.AddEscaped_(m_BLUEPRINT_VALUE);
        xml.Add('"');
      }
      if (m_INDEX != null)
      {
        xml.Add(" INDEX=\"");
        xml.AddEscaped_(m_INDEX);
        xml.Add('"');
      }
      xml.Add('>');
      // The start and end tags are always written. A null Value gives empty content.
      if (m_Value != null) 
        xml.AddEscaped_(m_Value);
      xml.AddEndTag(sTag);
    }//Worked

    /// <summary>
    /// Compares sText against the characters at p and returns true for an empty sText. It reads
    /// sText.Length characters with no bounds check, so the buffer must hold that many.
    /// </summary>
    private static unsafe bool StartsWith(char* p, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
        if (p[i] != sText[i])
          return false;
      return true;
    }

    /// <summary>
    /// Reads the object from XML PRIMITIVE-ATTRIBUTE-CONDITIONATTRIBUTE-REF. Does not scan over the end tag.
    /// </summary>
    internal static unsafe PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF fromXml(XmlStreamScanner s, out bool bScanEndTag)
    {//Worked
      PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF pRes = new PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF();

      // One flag per attribute catches a repeated attribute. The DEST flag also catches a missing
      // DEST after the loop.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        // Each pass reads one attribute or stops at the end of the start tag.
        s.MoveTextZ();
        s.PreAllocChars(16);
        s.CurrentAttribute = "DEST";
        // Each prefix includes the '=' sign, so "SHORT=" does not match "S=": the second character
        // 'H' differs from '='.
        if (StartsWith(s.Buffer + s.Ptr, "DEST="))
        {
          // Skips past the matched prefix: "DEST=" is 5 characters.
          s.Ptr += (uint)5;
          if (bDEST)
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Line);
          pRes.m_DEST = (PRIMITIVE_ATTRIBUTE_TAILORING__SUBTYPES_ENUM)s.ScanEnumZ(EnumNames.arrayPRIMITIVE_ATTRIBUTE_TAILORING__SUBTYPES_ENUM);
          bDEST = true;
        }
        else
        {
          s.CurrentAttribute = "S";
          if (StartsWith(s.Buffer + s.Ptr, "S="))
          {
            s.Ptr += (uint)2;
            if (bS)
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.Line);
            pRes.m_S = s.UnEscapeZ();
            bS = true;
          }
          else
          {
            s.CurrentAttribute = "T";
            if (StartsWith(s.Buffer + s.Ptr, "T="))
            {
              s.Ptr += (uint)2;
              if (bT)
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.Line);
              pRes.m_T = s.UnEscapeZ();
              bT = true;
            }
            else
            {
              s.CurrentAttribute = "BASE";
              if (StartsWith(s.Buffer + s.Ptr, "BASE="))
              {
                s.Ptr += (uint)5;
                if (bBASE)
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Line);
                pRes.m_BASE = s.UnEscapeZ();
                bBASE = true;
              }
              else
              {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (StartsWith(s.Buffer + s.Ptr, "BLUEPRINT-VALUE="))
                {
                  // "BLUEPRINT-VALUE=" is 16 characters.
                  s.Ptr += (uint)16;
                  if (bBLUEPRINT_VALUE)
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Line);
                  pRes.m_BLUEPRINT_VALUE = s.UnEscapeZ();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  s.CurrentAttribute = "INDEX";
                  if (StartsWith(s.Buffer + s.Ptr, "INDEX="))
                  {
                    s.Ptr += (uint)6;
                    if (bINDEX)
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Line);
                    pRes.m_INDEX = s.UnEscapeZ();
                    bINDEX = true;
                  }
                  else
                  {
                    // && binds tighter than ||, so the loop stops at either '>' or "/>". Any other
                    // unrecognised attribute is skipped, not rejected.
                    if (s.Buffer[s.Ptr] == '>' || s.Buffer[s.Ptr] == '/' && s.Buffer[s.Ptr+1] == '>')
                      break;
                    s.SkipAtt();
                  }
                }
              }
            }
          }
        }
      }
      s.CurrentAttribute = null;
      // DEST is the only required attribute. The error names the element, not the attribute.
      if (!bDEST)
        throw new XmlScanException(Error.MissingAttribute, "PRIMITIVE-ATTRIBUTE-CONDITIONATTRIBUTE-REF", s.Line);
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise ScanEndTag's result decides whether content
      // is read.
      if (s.Buffer[s.Ptr] == '>')
        s.Ptr++;
      else
        bScanEndTag = s.ScanEndTag();
      if (bScanEndTag)
      {
        // The content is the scanned text followed by the extracted pool string.
        string sText = s.ScanTextZ();
        pRes.m_Value = sText + s.ExtractPoolString();
        s.MoveTextZ();
      }
      else
      {
        s.MoveTextZ();
      }
      return pRes;
    }//Worked

    public PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF() {}

    public static PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF FromXml(string sXml)
    {//Worked
      // The scanner is disposed after one element is read. The end-tag flag is discarded.
      using (XmlStreamScanner s = new XmlStreamScanner(sXml, "ATTRIBUTE-REF", false))
      {
        return fromXml(s, out _);
      }

    }//Worked
  }
}
