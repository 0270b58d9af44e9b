/*
 * Serializes and parses an empty element that carries optional S and T string attributes, held in
 * m_S and m_T. The public ToXml and FromXml each run RuntimeGuard.Check and then delegate to
 * __ToXml or ScanXml, which work on a writer or reader passed in. Writing closes the element with
 * '/>' and a line break, and ToXml appends one more line break. Reading walks the attributes in
 * any order through the reader's char pointer and its cursor iInputTextIdx.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_R_PORT_COM_SPEC;
using System;
using System.Runtime;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CRYPTO_R_PORT_COM_SPEC : ARObjectBase
  {
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      __ToXml(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Example: tag "X", m_S "ab" and m_T null give 5+1+5+16+5+0+22+12 = 66, because each present
      // string counts eight per char.
      int iLength = 5 + sTag.Length +
                    5 + (null != m_S ? m_S.Length * 8 : 0) +      //  ' S="' '"'
                    5 + (null != m_T ? m_T.Length * 8 : 0) +      //  ' T="' '"'
                    22 +
                    12;
      sbXml.Reserve((uint) iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);
      // The caller's expected type name decides whether the concrete type has to be named in the
      // output.
      if (sType != "CRYPTO-R-PORT-COM-SPEC")
      {
        sbXml.Add(" xsi:type=\"CRYPTO-R-PORT-COM-SPEC\"");
      }
      if (null != m_S)
      {
        sbXml.Add(" S=\"");
        sbXml.Add_EscapeXmlValue(m_S);
        sbXml.Add('"');
      }
      if (null != m_T)
      {
        sbXml.Add(" T=\"");
        sbXml.Add_EscapeXmlValue(m_T);
        sbXml.Add('"');
      }
      sbXml.Add('/', '>', '\r', '\n');
    }


    public static CRYPTO_R_PORT_COM_SPEC FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlStreamReader xmlReader = new XmlStreamReader(sXml, "CRYPTO-R-PORT-COM-SPEC", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlReader, out bScanEndTag);
      }
    }

    /// <summary>
    /// Starts with the cursor just past the element name and leaves it after the start tag and any
    /// whitespace. bScanEndTag is true when the tag closed with a plain '&gt;'.
    /// </summary>
    internal static unsafe CRYPTO_R_PORT_COM_SPEC ScanXml(XmlStreamReader xmlReader,
                                                          out bool bScanEndTag)
    {
      CRYPTO_R_PORT_COM_SPEC v = new CRYPTO_R_PORT_COM_SPEC();
      // These flags make a repeated S or T throw DuplicateAttribute. Neither attribute is
      // required.
      bool bDefined_S = false;
      bool bDefined_T = false;
      //  attributes - unordered, mandatory/optional
      for (; ; )
      {
        xmlReader.SkipWhiteSpace();
        xmlReader.Reserve(2);
        xmlReader.s_AttrNames = "S";
        if (*((UInt32*) (xmlReader.pInputText + xmlReader.iInputTextIdx)) == 0x003D0053)       //  "S=" (little-endian)
        {
          xmlReader.iInputTextIdx += 2;
          if (bDefined_S)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", xmlReader.slErrors);
          }
          v.m_S = xmlReader.ScanString();
          bDefined_S = true;
        }
        else
        {
          xmlReader.s_AttrNames = "T";
          if (*((UInt32*) (xmlReader.pInputText + xmlReader.iInputTextIdx)) == 0x003D0054)     //  "T=" (little-endian)
          {
            xmlReader.iInputTextIdx += 2;
            if (bDefined_T)
            {
              throw new XmlScanException(Error.DuplicateAttribute, "T", xmlReader.slErrors);
            }
            v.m_T = xmlReader.ScanString();
            bDefined_T = true;
          }
          else
          {
            // No name matched. A '>' or a '/>' ends the list; anything else goes to
            // RecoverErrorStartTag, and the loop tests the new position.
            if ((0x3E == *((char*) (xmlReader.pInputText + xmlReader.iInputTextIdx))) ||
                (('/' == *((char*) (xmlReader.pInputText + xmlReader.iInputTextIdx))) &&
                 (0x3E == *((char*) (xmlReader.pInputText + xmlReader.iInputTextIdx + 1)))))
            {
              break;
            }
            xmlReader.RecoverErrorStartTag();
          }
        }
      }
      xmlReader.s_AttrNames = null;
      bScanEndTag = true;
      if (0x3E == *((char*) (xmlReader.pInputText + xmlReader.iInputTextIdx)))
      {
        ++xmlReader.iInputTextIdx;
      }
      else
      {
        bScanEndTag = xmlReader.ScanEndStartTag();
      }
      xmlReader.SkipWhiteSpace();
      return (v);
    }
  }
}
