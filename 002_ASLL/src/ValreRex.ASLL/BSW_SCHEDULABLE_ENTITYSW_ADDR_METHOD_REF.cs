/*
 * Represents a reference element whose text body is held in Value. It has a required DEST enum
 * attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, whose fields come from
 * the ARRefBase base class. ToXml and ToXmlContent write the start tag, adding xsi:type when the
 * caller expects another type name, then each non-null attribute escaped, then the escaped body
 * and the closing tag. FromXml wraps a string in a native scanner. ScanXml reads attributes in any
 * order, skips unknown ones, rejects duplicates and requires DEST, then reads the text body unless
 * the tag is self-closing.
 */
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF : ARRefBase
  {
    /// <summary>
    /// Written through the SW_ADDR_METHOD__SUBTYPES_VALUE name table and read back by ScanEnumValue
    /// over that same table.
    /// </summary>
    protected SW_ADDR_METHOD__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Element text. A null value writes an empty body, and Value stays null after scanning a
    /// self-closing element.
    /// </summary>
    protected string m_Value;
    public SW_ADDR_METHOD__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }
      set
      {
        m_DEST = value;
      }
    }
    public string Value
    {
      get
      {
        return m_Value;
      }
      set
      {
        m_Value = value;
      }
    }
    public override void ToXml(XmlStreamWriter sbXml,
                       string sTag,
                       string sType)
    {
      LibraryInitialization.ThisInitializations();
      ToXmlContent(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlContent(XmlStreamWriter sbXml,
                       string sTag,
                       string sType)
    {
      { int nRequiredLength = 5 + sTag.Length + 8 + 14 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 40 + 12;
      sbXml.EnlargeBuffer((UInt32) nRequiredLength); }
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type name differs from this element's
      // type name.
      if (sType != "BSW-SCHEDULABLE-ENTITYSW-ADDR-METHOD-REF" ) {
        sbXml.Append(' ', 'x', 's', 'i', ':', 't', 'y', 'p', 'e', '=', '"');
        sbXml.Append('B', 'S', 'W', '-');
        sbXml.Append('S', 'C', 'H', 'E', 'D', 'U', 'L', 'A', 'B', 'L', 'E', '-');
        sbXml.Append('E', 'N', 'T', 'I', 'T', 'Y');
        sbXml.Append('S', 'W', '-', 'A', 'D', 'D', 'R', '-');
        sbXml.Append('M', 'E', 'T', 'H', 'O', 'D', '-', 'R');
        sbXml.Append('E', 'F', '"');
      }
      sbXml.Append(' ', 'D', 'E', 'S', 'T', '=', '"');
      if ( (int) m_DEST <1)
        sbXml.AppendRaw(Library_BSW_SCHEDULABLE_ENTITYGet.SW_ADDR_METHOD__SUBTYPESGet.SW_ADDR_METHOD__SUBTYPES_VALUE[(int) m_DEST]);
      sbXml.Append('"');
      // Null attributes are left out entirely rather than written as empty strings.
      if (null != m_S) {
        sbXml.Append(' ', 'S', '=', '"');
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (null != m_T) {
        sbXml.Append(' ', 'T', '=', '"');
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (null != m_BASE) {
        sbXml.Append(' ', 'B', 'A', 'S', 'E', '=', '"');
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (null != m_BLUEPRINT_VALUE) {
        sbXml.Append(' ', 'B', 'L', 'U', 'E', 'P', 'R', 'I', 'N', 'T', '-', 'V', 'A', 'L', 'U', 'E', '=', '"');
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (null != m_INDEX) {
        sbXml.Append(' ', 'I', 'N', 'D', 'E', 'X', '=', '"');
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (null != m_Value) {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    public static BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF FromXml(string sXml)
    {
      LibraryInitialization.ThisInitializations();
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SW-ADDR-METHOD-REF", false)) {
        bool bScanEndTag = false;
        return ScanXml(xmlScanner, out bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the scanner just past the element name. Each loop pass skips whitespace and tries
    /// the known attribute names in turn against the next characters.
    /// </summary>
    internal static unsafe BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF ScanXml(global::Native.XmlStreamScanner xmlScanner, out bool bScanEndTag)
    {
      BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF rTT = new BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF();
      bool bDEST_found = false;
      bool bS_found = false;
      bool bT_found = false;
      bool bBASE_found = false;
      bool bBLUEPRINT_VALUE_found = false;
      bool bINDEX_found = false;

      while (true) {
        // Scan "DEST"
        xmlScanner.SkipWhitespace ();
        // 16 chars covers the longest pattern tried, "BLUEPRINT-VALUE=".
        xmlScanner.EnlargeBuffer (16);
        var pAttr = xmlScanner.pChars + xmlScanner.nCharIndex;
        // The current name is set before each attempt and cleared to null once all attributes have
        // been read.
        xmlScanner.sCurrentAttribute = "DEST";
        // The pAttr[1] check runs first to avoid the wide compare. Including '=' in the match
        // stops a longer attribute name with the same prefix from matching. The advance is the
        // name length plus '=', so 4+1 = 5.
        if ( pAttr[1]=='E' && (*((long *) pAttr) - 0x0054005300450044L | (long) (uint) (pAttr[4] - '=')) == 0L) {
          xmlScanner.nCharIndex += 5;

          if (bDEST_found)
            throw new XmlScanException(Error.ATTRIBUTE_DEFINED_TWICE, "DEST", xmlScanner.nPosition);

          rTT.m_DEST = (SW_ADDR_METHOD__SUBTYPES_ENUM)xmlScanner.ScanEnumValue(Library_BSW_SCHEDULABLE_ENTITYGet.SW_ADDR_METHOD__SUBTYPESGet.SW_ADDR_METHOD__SUBTYPES_VALUE);
          bDEST_found = true;
        } else {
          // Scan "S"
          xmlScanner.sCurrentAttribute = "S";
          // A single 32-bit read compares the letter and '=' together; the index then advances by
          // 2.
          if ( *((uint *) pAttr) == 0x003D0053u) {
            xmlScanner.nCharIndex += 2;

            if (bS_found)
              throw new XmlScanException(Error.ATTRIBUTE_DEFINED_TWICE, "S", xmlScanner.nPosition);

            rTT.m_S = xmlScanner.ScanAttributeValue();
            bS_found = true;
          } else {
            // Scan "T"
            xmlScanner.sCurrentAttribute = "T";
            if ( *((uint *) pAttr) == 0x003D0054u) {
              xmlScanner.nCharIndex += 2;

              if (bT_found)
                throw new XmlScanException(Error.ATTRIBUTE_DEFINED_TWICE, "T", xmlScanner.nPosition);

              rTT.m_T = xmlScanner.ScanAttributeValue();
              bT_found = true;
            } else {
              // Scan "BASE"
              xmlScanner.sCurrentAttribute = "BASE";
              if ( pAttr[1]=='A' && (*((long *) pAttr) - 0x0045005300410042L | (long) (uint) (pAttr[4] - '=')) == 0L) {
                xmlScanner.nCharIndex += 5;

                if (bBASE_found)
                  throw new XmlScanException(Error.ATTRIBUTE_DEFINED_TWICE, "BASE", xmlScanner.nPosition);

                rTT.m_BASE = xmlScanner.ScanAttributeValue();
                bBASE_found = true;
              } else {
                // Scan "BLUEPRINT-VALUE"
                xmlScanner.sCurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 chars, including the trailing '='.
                if ( pAttr[1]=='L' && (*((long *) pAttr) - 0x00450055004C0042L
                    | *((long *) (pAttr + 4)) - 0x004E004900520050L
                    | *((long *) (pAttr + 8)) - 0x00410056002D0054L
                    | *((long *) (pAttr + 12)) - 0x003D00450055004CL) == 0L) {
                  xmlScanner.nCharIndex += 16;

                  if (bBLUEPRINT_VALUE_found)
                    throw new XmlScanException(Error.ATTRIBUTE_DEFINED_TWICE, "BLUEPRINT-VALUE", xmlScanner.nPosition);

                  rTT.m_BLUEPRINT_VALUE = xmlScanner.ScanAttributeValue();
                  bBLUEPRINT_VALUE_found = true;
                } else {
                  // Scan "INDEX"
                  xmlScanner.sCurrentAttribute = "INDEX";
                  if ( pAttr[1]=='N' && (*((long *) pAttr) - 0x00450044004E0049L | (long) (*((uint *) (pAttr + 4)) - 0x003D0058u)) == 0L) {
                    xmlScanner.nCharIndex += 6;

                    if (bINDEX_found)
                      throw new XmlScanException(Error.ATTRIBUTE_DEFINED_TWICE, "INDEX", xmlScanner.nPosition);

                    rTT.m_INDEX = xmlScanner.ScanAttributeValue();
                    bINDEX_found = true;
                  } else {
                    // A '>' or "/>" ends the loop with the index still on it. Anything else is an
                    // unrecognised attribute, which SkipAttribute passes over before the next
                    // pass.
                    if ( pAttr[0]==62 || pAttr[0]==47 && pAttr[1]==62)
                      break;

                    xmlScanner.SkipAttribute ();
                  }
                }
              }
            }
          }
        }
      }
      xmlScanner.sCurrentAttribute = null;

      // DEST is mandatory; its absence throws even when every other attribute is present.
      if (!bDEST_found)
        throw new XmlScanException(Error.ELEMENT_EXPECTED, "BSW-SCHEDULABLE-ENTITYSW-ADDR-METHOD-REF", xmlScanner.nPosition);

      // Scan '>':
      bScanEndTag = true;
      // When '>' is not next, ScanSimpleTagEnd decides, and its result says whether a body and
      // closing tag follow.
      if ( xmlScanner.pChars[xmlScanner.nCharIndex]==62 ) // '>'
        xmlScanner.nCharIndex ++;
      else
        bScanEndTag = xmlScanner.ScanSimpleTagEnd ();

      if (bScanEndTag) {
        // Scan content (content of element with simple type):
        string s1 = xmlScanner.ScanText ();
        // The body is ScanText's result joined with ScanTextToEndTag's result.
        rTT.m_Value = s1 + xmlScanner.ScanTextToEndTag ();

        xmlScanner.SkipWhitespace ();
      } else {
        xmlScanner.SkipWhitespace ();
      }

      return rTT;
    }
    public BSW_SCHEDULABLE_ENTITYSW_ADDR_METHOD_REF()
    {}
  }
}
