/*
 * Converts a reference element to XML text and back. The element carries a mandatory DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml
 * calls the internal writer, which writes the start tag, an xsi:type attribute when needed, the
 * attributes, the XML-encoded value and the end tag, and then adds a line break. FromXml creates a
 * scanner and passes it to lgo. lgo loops over the attributes, matching each name with packed
 * character comparisons, rejecting duplicates and requiring DEST. It then reads the text content
 * if the start tag left any. Both directions convert DEST through the same
 * CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_StringMap.SET table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF;
using System;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
  #region class SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF
  public partial class SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF : ARRefBase
  {
    #region Member variables
    #region [mandatory]: [attribute name=DEST, type=CLIENT_SERVER_OPERATION__SUBTYPES_ENUM]
    /// <summary>
    /// Parsing casts the index returned from SET into this enum, and writing uses the enum's
    /// integer value as an index into SET. The enum order and the table order must therefore agree.
    /// </summary>
    protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
    #endregion
    #region [mandatory]: [element name=el min=1 max=1, type=String, base=SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF]  ==> SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF.m_Value
    /// <summary>
    /// Set on parse only when the element has content, as the scanned text plus its tail. A null
    /// value writes nothing between the tags.
    /// </summary>
    protected string m_Value;
    #endregion
    #endregion

    #region Member properties
    #region [mandatory]: [attribute name=DEST, type=CLIENT_SERVER_OPERATION__SUBTYPES_ENUM]
    public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST
    {
        get { return this.m_DEST; }
           
        set { this.m_DEST = value; }
    }
    #endregion
    #region [mandatory]: [element name=el min=1 max=1, type=String, base=SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF]  ==> SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF.m_Value
    public string Value
    {
        get { return this.m_Value; }
           
        set { this.m_Value = value; }
    }
    #endregion
    #endregion
   
    #region Member methods
    #region Member methods - Serialization (ToXML)
    /// <summary>
    /// sType is the type name the caller expects at this position. It decides below whether an
    /// xsi:type attribute is needed.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      oop.AssertInitialized();
      this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);

      //Add a good default line terminator
      sbXml.Write('\r', '\n');
    }
    /// <param name="sbXml">Serialization destination</param>
    /// <param name="sTag">XML tag name for Serializion</param>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    { 
      // Ensure capacity
      int nLengthProduct = 5 + sTag.Length + 8 + 23 + 5 + (this.m_S != null ? (this.m_S.Length * 8) : 0) + 5 + (this.m_T != null ? (this.m_T.Length * 8) : 0) + 8 + (this.m_BASE != null ? (this.m_BASE.Length * 8) : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + (this.m_INDEX != null ? (this.m_INDEX.Length * 8) : 0) + 49 + 12;
      // Counts each present optional attribute at 8 buffer units per character, which leaves a
      // margin for XML encoding. The text value is not counted, so writing it may grow the buffer
      // further.
      sbXml.EnsureCapacity(((uint)nLengthProduct));
      sbXml.Write('<');
      //STag
      sbXml.Write(sTag);//XML encoding not needed
      
      // The type attribute is written only when it differs from the expected type. Passing exactly
      // SERVICE-INTERFACE-METHOD-MAPPINGSOURCE-METHOD-REF as sType omits it.
      if(sType != "SERVICE-INTERFACE-METHOD-MAPPINGSOURCE-METHOD-REF")
      {
        sbXml.Write(" xsi:type=\"SERVICE-INTERFACE-METHOD-MAPPINGSOURCE-METHOD-REF\"");
      }
      //Begin attributes 
      sbXml.Write(" DEST=\"");
      if(((int)this.m_DEST) < 1)
      {
        sbXml.WriteEnum_4(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_StringMap.SET[(int)this.m_DEST]);
      } 
      //End enum attribute with XML encoding
      sbXml.Write('"');
      // Each optional attribute is written only when not null. An empty string still produces the
      // attribute with an empty value.
      if (this.m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteWithXMLEncoding(this.m_S);
        sbXml.Write('"');
      }
      if (this.m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteWithXMLEncoding(this.m_T);
        sbXml.Write('"');
      }
      if (this.m_BASE != null)
      {
        sbXml.Write(" BASE=\"");
        sbXml.WriteWithXMLEncoding(this.m_BASE);
        sbXml.Write('"');
      }
      if (this.m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteWithXMLEncoding(this.m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (this.m_INDEX != null)
      {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteWithXMLEncoding(this.m_INDEX);
        sbXml.Write('"');
      }
      //Close the tag of the element
      sbXml.Write('>');

      // Simple entity
      // Value with XML encoding
      if (this.m_Value != null)
      {
        // Encoded so that markup characters in the value cannot break the surrounding element.
        sbXml.WriteWithXMLEncoding(this.m_Value);
      }

      // </SERVICE-INTERFACE-METHOD-MAPPINGSOURCE-METHOD-REF>
      sbXml.WriteEndTag(sTag);//XML encoding not needed
    }
    #endregion

    #region Member methods - Serialization (FromXML)
    #region FromXml()
    /// <summary>
    /// Deserialize SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF
    /// </summary>
    /// <param name="sXml">XML to be scanned</param>
    /// <returns>Deserialized SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF item</returns>
    public static SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF FromXml(string sXml)
    {
      oop.AssertInitialized();
      using (var scanner = new XmlScanner(sXml, "SOURCE-METHOD-REF", false)) //sScanName argument for Exception context only
      {
        bool __bScanEndTag;
        // The end-tag flag is discarded at the top level.
        return lgo(scanner, out __bScanEndTag);
      }
    }
    /// <param name="scanner">Scanner object</param>
    /// <param name="bScanEndTag">Scanner had to parse the end tag of the object</param>
    /// <returns>Deserialized SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF item</returns>
    internal static unsafe SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF lgo(XmlScanner scanner, out bool bScanEndTag)
    {
      var result = new SERVICE_INTERFACE_METHOD_MAPPINGSOURCE_METHOD_REF();
      // One flag per attribute, used to reject repeats and to check after the loop that DEST was
      // present.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;

      while (true)
      {
        scanner.ScanWhitespaceAndComment();
        // The longest test, BLUEPRINT-VALUE with its equals sign, reads 16 characters, so that
        // much must be buffered.
        scanner.EnsureDataAvailable(16);
        // Holds the attribute name currently being tried. It is reset to null once the loop ends.
        scanner.m_sScanAttribute = "DEST";
          // A single-character test on the second character filters out most names cheaply. The
          // packed comparison of the name and its equals sign runs only after that.
          if (*(scanner.m_pchData + scanner.m_nStreamPosition + 1) == 69 && ((*((long*)(scanner.m_pchData + scanner.m_nStreamPosition)) - /*DEST*/23644254530502724) | (*((ushort*)(scanner.m_pchData + scanner.m_nStreamPosition + 4)) - /*=*/61)) == 0)
        {
          // Skips the name and the equals sign. ReadAttributeEnumIndex then reads the quoted value
          // and returns its index in SET.
          scanner.m_nStreamPosition += 5;
          if(bDEST)
          {
            // A repeated attribute throws on its second occurrence, using the position after the
            // name.
            throw new XmlScanException(Error.R_DUPLICATE_ATTRIBUTE, "DEST", scanner.m_nPosition);
          }

          result.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM) scanner.ReadAttributeEnumIndex(CLIENT_SERVER_OPERATION__SUBTYPES_ENUM_StringMap.SET);
          bDEST = true;
        }
        else
        {
          scanner.m_sScanAttribute = "S";
            // One 32-bit read covers both the single-letter name and its equals sign, so the
            // position moves by 2.
            if (*((uint*)(scanner.m_pchData + scanner.m_nStreamPosition)) == 3997779)
          {
            scanner.m_nStreamPosition += 2;
            if(bS)
            {
              throw new XmlScanException(Error.R_DUPLICATE_ATTRIBUTE, "S", scanner.m_nPosition);
            }

            result.m_S = scanner.ScanAttributeValue();
            bS = true;
          }
          else
          {
            scanner.m_sScanAttribute = "T";
              // Matched the same way as S, with one read covering the letter and the equals sign.
              if (*((uint*)(scanner.m_pchData + scanner.m_nStreamPosition)) == 3997780)
            {
              scanner.m_nStreamPosition += 2;
              if(bT)
              {
                throw new XmlScanException(Error.R_DUPLICATE_ATTRIBUTE, "T", scanner.m_nPosition);
              }

              result.m_T = scanner.ScanAttributeValue();
              bT = true;
            }
            else
            {
              scanner.m_sScanAttribute = "BASE";
                if (*(scanner.m_pchData + scanner.m_nStreamPosition + 1) == 65 && ((*((long*)(scanner.m_pchData + scanner.m_nStreamPosition)) - /*BASE*/19422129879580738) | (*((ushort*)(scanner.m_pchData + scanner.m_nStreamPosition + 4)) - /*=*/61)) == 0)
              {
                scanner.m_nStreamPosition += 5;
                if(bBASE)
                {
                  throw new XmlScanException(Error.R_DUPLICATE_ATTRIBUTE, "BASE", scanner.m_nPosition);
                }

                result.m_BASE = scanner.ScanAttributeValue();
                bBASE = true;
              }
              else
              {
                scanner.m_sScanAttribute = "BLUEPRINT-VALUE";
                  // Four packed 64-bit reads cover the 15-character name and its equals sign,
                  // hence the advance of 16.
                  if (*(scanner.m_pchData + scanner.m_nStreamPosition + 1) == 76 && ((*((long*)(scanner.m_pchData + scanner.m_nStreamPosition)) - /*BLUE*/19422138470236226) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 4)) - /*PRIN*/21955361721417808) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 8)) - /*T-VA*/18296242856329300) | (*((long*)(scanner.m_pchData + scanner.m_nStreamPosition + 12)) - /*LUE=*/17170269937664076)) == 0)
                {
                  scanner.m_nStreamPosition += 16;
                  if(bBLUEPRINT_VALUE)
                  {
                    throw new XmlScanException(Error.R_DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", scanner.m_nPosition);
                  }

                  result.m_BLUEPRINT_VALUE = scanner.ScanAttributeValue();
                  bBLUEPRINT_VALUE = true;
                }
                else
                {
                  scanner.m_sScanAttribute = "INDEX";
                    // One 64-bit read and one 32-bit read cover the name and its equals sign,
                    // hence the advance of 6.
                    if (*(scanner.m_pchData + scanner.m_nStreamPosition + 1) == 78 && ((*((long*)(scanner.m_pchData + scanner.m_nStreamPosition)) - /*INDE*/19422065455923273) | (*((uint*)(scanner.m_pchData + scanner.m_nStreamPosition + 4)) - 3997784)) == 0)
                  {
                    scanner.m_nStreamPosition += 6;
                    if(bINDEX)
                    {
                      throw new XmlScanException(Error.R_DUPLICATE_ATTRIBUTE, "INDEX", scanner.m_nPosition);
                    }

                    result.m_INDEX = scanner.ScanAttributeValue();
                    bINDEX = true;
                  }
                  else
                  {
                      // When no attribute name matches, the loop ends only at the
                      // end-of-attributes markers. Any other input goes to ScanErrorHandler.
                      if (*(scanner.m_pchData + scanner.m_nStreamPosition) == 62 || *(scanner.m_pchData + scanner.m_nStreamPosition) == 47 && *(scanner.m_pchData + scanner.m_nStreamPosition + 1) == 62)
                    {
                      //End of the attributes
                      break;
                    }
                    scanner.ScanErrorHandler();
                  }
                }
              }
            }
          }
        }
      }
      scanner.m_sScanAttribute = null;
      // The check runs only after all attributes are read. A tag with only S="x" therefore fails
      // here, naming the element.
      if(!bDEST)
      {
        throw new XmlScanException(Error.R_MANDATORY_ATTRIBUTE, "SERVICE-INTERFACE-METHOD-MAPPINGSOURCE-METHOD-REF", scanner.m_nPosition);
      }

      bScanEndTag = true;
        //Close 
        if (*(scanner.m_pchData + scanner.m_nStreamPosition) == 62)
      { //“>”
        scanner.m_nStreamPosition++;
      }
      else
      {
        // The start tag was not closed by a plain bracket, so ScanStartTagClose reports whether
        // element content follows.
        bScanEndTag = scanner.ScanStartTagClose();
      }
      if(bScanEndTag)
      {
        //Value ; xml encoding
        var sText = scanner.ScanElementText();
        // The value is the scanned text joined with its tail. When there is no content this is
        // skipped and m_Value stays null.
        result.m_Value = sText + scanner.ScanElementTextTail();

        //Everything read
        scanner.ScanWhitespaceAndComment();
      }
      else
      {
        //No element content
        scanner.ScanWhitespaceAndComment();
      }

      // The returned object holds whatever attributes were found; attributes that were absent
      // remain null.
      return result;
    }
    #endregion


    #endregion
    #endregion
  }
  #endregion
}
