/*
 * Serializes and parses a reference element whose text content goes to Value and whose DEST
 * attribute is an index into XmlEnumAttrs.rgCRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM, beside
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml runs RuntimeGuard.Check, delegates
 * to __ToXml and adds a line break. FromXml runs the same check and reads through ScanXml, telling
 * the reader to expect the element name NEXT-HIGHER-CERTIFICATE-REF rather than the type name that
 * __ToXml writes as xsi:type. ScanXml recognises attribute names by comparing raw char memory at
 * the cursor, requires DEST, and reads text content only when the start tag closes with '>'.
 * Writing always emits an open tag, the content and an end tag, so a self-closed input comes back
 * as an empty element pair.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF;
using System;
using System.Runtime;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF : ARRefBase
  {
    /// <summary>
    /// A fresh object holds the enum's zero value until DEST is read or assigned.
    /// </summary>
    protected CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Stays null when the element was self-closed on input, because ScanXml then reads no content.
    /// </summary>
    protected string m_Value;

    public CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      __ToXml(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Example: with sTag "NEXT-HIGHER-CERTIFICATE-REF" (27 chars) and every optional string
      // null, the estimate is 5+27+8+26+5+5+8+19+9+53+12 = 177.
      int iLength = 5 + sTag.Length +
                    8 +                             //  ' DEST="' '"'
                    26 +
                    5 + (null != m_S ? m_S.Length * 8 : 0) +      //  ' S="' '"'
                    5 + (null != m_T ? m_T.Length * 8 : 0) +      //  ' T="' '"'
                    8 + (null != m_BASE ? m_BASE.Length * 8 : 0) +    //  ' BASE="' '"'
                    19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) +     //  ' BLUEPRINT-VALUE="' '"'
                    9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) +     //  ' INDEX="' '"'
                    53 +
                    12;
      sbXml.Reserve((uint) iLength);
      sbXml.Add('<');
      sbXml.Add(sTag);
      if (sType != "CRYPTO-SERVICE-CERTIFICATENEXT-HIGHER-CERTIFICATE-REF")
      {
        sbXml.Add(" xsi:type=\"CRYPTO-SERVICE-CERTIFICATENEXT-HIGHER-CERTIFICATE-REF\"");
      }
      sbXml.Add(" DEST=\"");
      if (m_DEST < (CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM)1)
      {
        sbXml.AddXmlAttr(XmlEnumAttrs.rgCRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM[(int) m_DEST]);
      }
      sbXml.Add('"');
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
      if (null != m_BASE)
      {
        sbXml.Add(" BASE=\"");
        sbXml.Add_EscapeXmlValue(m_BASE);
        sbXml.Add('"');
      }
      if (null != m_BLUEPRINT_VALUE)
      {
        sbXml.Add(" BLUEPRINT-VALUE=\"");
        sbXml.Add_EscapeXmlValue(m_BLUEPRINT_VALUE);
        sbXml.Add('"');
      }
      if (null != m_INDEX)
      {
        sbXml.Add(" INDEX=\"");
        sbXml.Add_EscapeXmlValue(m_INDEX);
        sbXml.Add('"');
      }

      // The start tag is always closed with '>' and followed by AddEndTag, even when m_Value is
      // null, so this writer never produces a self-closed element.
      sbXml.Add('>');
      if (null != m_Value)
      {
        sbXml.Add_EscapeXmlValue(m_Value);
      }

      sbXml.AddEndTag(sTag);
    }


    public static CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (XmlStreamReader xmlReader = new XmlStreamReader(sXml, "NEXT-HIGHER-CERTIFICATE-REF", false))
      {
        bool bScanEndTag;
        return ScanXml(xmlReader, out bScanEndTag);
      }
    }

    internal static unsafe CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF ScanXml(XmlStreamReader xmlReader,
                                                                                         out bool bScanEndTag)
    {
      // Expects the cursor just past the element name. It returns after the start tag, plus the
      // content when there is any, and after the trailing whitespace.
      CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF v = new CRYPTO_SERVICE_CERTIFICATENEXT_HIGHER_CERTIFICATE_REF();
      // One flag per attribute. A repeat throws DuplicateAttribute, and bDefined_DEST is checked
      // again after the loop because DEST is mandatory.
      bool bDefined_DEST = false;
      bool bDefined_S = false;
      bool bDefined_T = false;
      bool bDefined_BASE = false;
      bool bDefined_BLUEPRINT_VALUE = false;
      bool bDefined_INDEX = false;
      //  attributes - unordered, mandatory/optional
      for (; ; )
      {
        xmlReader.SkipWhiteSpace();
        // Sixteen chars cover the widest test below, the four Int64 reads at offsets 0, 4, 8 and
        // 12 in the BLUEPRINT-VALUE branch.
        xmlReader.Reserve(16);
        xmlReader.s_AttrNames = "DEST";
        // The single char at offset 1 is tested first, so most other names fail before the wider
        // read. The Int64 and UInt16 differences are ORed, which gives zero only when every part
        // matches, and the casts widen the UInt16 difference so it can join the Int64 OR.
        if (('E' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 1))) &&
            (0 == ((*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx)) - 0x0054005300450044) |
                   (Int64)(UInt32)(*((UInt16*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 4)) - 0x003D)
                  )
            )
          )
        {
          // Skips five chars, the name and '='. The result of ScanEnumIndex is then cast straight
          // to the enum.
          xmlReader.iInputTextIdx += 5;
          if (bDefined_DEST)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", xmlReader.slErrors);
          }
          v.m_DEST = (CRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM) xmlReader.ScanEnumIndex(XmlEnumAttrs.rgCRYPTO_SERVICE_CERTIFICATE__SUBTYPES_ENUM);

          bDefined_DEST = true;
        }
        else
        {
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
              xmlReader.s_AttrNames = "BASE";
              // Same pattern as DEST: one char at offset 1, then an Int64 difference and a UInt16
              // difference ORed to zero.
              if (('A' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 1))) &&
                  (0 == ((*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx)) - 0x0045005300410042) |
                         (Int64)(UInt32)(*((UInt16*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 4)) - 0x003D)
                        )
                )
              )
              {
                xmlReader.iInputTextIdx += 5;
                if (bDefined_BASE)
                {
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", xmlReader.slErrors);
                }
                v.m_BASE = xmlReader.ScanString();
                bDefined_BASE = true;
              }
              else
              {
                xmlReader.s_AttrNames = "BLUEPRINT-VALUE";
                // The four Int64 reads cover sixteen chars without overlap, which is exactly the
                // distance the cursor advances on a match.
                if (('L' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 1))) &&
                    (0 == ((*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx)) - 0x00450055004C0042) |
                           (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 4)) - 0x004E004900520050) |
                           (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 8)) - 0x00410056002D0054) |
                           (*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 12)) - 0x003D00450055004C)
                          )
                  )
                )
                {
                  xmlReader.iInputTextIdx += 16;
                  if (bDefined_BLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", xmlReader.slErrors);
                  }
                  v.m_BLUEPRINT_VALUE = xmlReader.ScanString();
                  bDefined_BLUEPRINT_VALUE = true;
                }
                else
                {
                  xmlReader.s_AttrNames = "INDEX";
                  // Six chars are checked as one Int64 and one UInt32. The u suffix keeps the
                  // UInt32 subtraction unsigned before it widens, so any mismatch stays nonzero.
                  if (('N' == *((char*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 1))) &&
                      (0 == ((*((Int64*)(xmlReader.pInputText + xmlReader.iInputTextIdx)) - 0x00450044004E0049) |
                             (Int64)(*((UInt32*)(xmlReader.pInputText + xmlReader.iInputTextIdx + 4)) - 0x003D0058u)
                            )
                    )
                  )
                  {
                    xmlReader.iInputTextIdx += 6;
                    if (bDefined_INDEX)
                    {
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", xmlReader.slErrors);
                    }
                    v.m_INDEX = xmlReader.ScanString();
                    bDefined_INDEX = true;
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
            }
          }
        }
      }
      xmlReader.s_AttrNames = null;

      // DEST is checked only after the whole list, so it may appear in any position. If it is
      // missing, MandatoryAttribute is thrown with the type name.
      if (!bDefined_DEST)
      {
        throw new XmlScanException(Error.MandatoryAttribute, "CRYPTO-SERVICE-CERTIFICATENEXT-HIGHER-CERTIFICATE-REF", xmlReader.slErrors);
      }
      bScanEndTag = true;
      // A plain '>' is consumed and content follows. Otherwise ScanEndStartTag's result becomes
      // bScanEndTag.
      if (0x3E == *((char*) (xmlReader.pInputText + xmlReader.iInputTextIdx)))
      {
        ++xmlReader.iInputTextIdx;
      }
      else
      {
        bScanEndTag = xmlReader.ScanEndStartTag();
      }
      // The string from ScanContentsUntil is placed before UnescapeXmlValue's result to form
      // m_Value. When bScanEndTag is false, m_Value keeps its null.
      if (bScanEndTag)
      {
        string s = xmlReader.ScanContentsUntil();
        v.m_Value = s + xmlReader.UnescapeXmlValue();
        xmlReader.SkipWhiteSpace();
      }
      else
      {
        xmlReader.SkipWhiteSpace();
      }
      return (v);
    }


  }
}
