/*
 * Holds a reference element with a required DEST enumeration value, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and text content, and converts it to and from XML. ToXml
 * writes the element through ToXmlContent and then ends the line. FromXml wraps a string in a
 * scanner and passes it to XmlStaticScanner, which a parent element's scanner can also call
 * directly when it reaches this element. The scanner reads attributes in any order, rejects a
 * repeated attribute or a missing DEST, and then reads the content up to the end tag.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF;
namespace ValreRex.ASLL {
  using ValreRex.Xml.Helper;

  public partial class DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF : ValreRex.ASLL.ARRefBase {

    /// <summary>
    /// Enumeration value that is written and read as the DEST attribute; parsing throws when it is
    /// absent, so a parsed object has it set.
    /// </summary>
    protected ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Text content between the start and end tags; when it is null, the element is written with an
    /// empty body.
    /// </summary>
    protected string m_Value;

    public ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST {
      get {
        return this.m_DEST;
      }
      set {
        this.m_DEST = value;
      }
    }

    public string Value {
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }

    /// <summary>
    /// Writes the element and then a CR LF pair, so each element ends its own line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      this.ToXmlContent(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
      // Reserves writer space up front: fixed counts plus eight per character of each non-null
      // string attribute. With a 10-character tag and all strings null, this is 23 + 147 = 170; a
      // 3-character S adds 24, giving 194.
      sbXml.MinLength((uint)((((((((((((5 + sTag.Length) + 8)
              + (28
              + ((5
                  + ((this.m_S != null) 
                  ? (this.m_S.Length * 8) : 0))
                  + ((5
                    + ((this.m_T != null) 
                    ? (this.m_T.Length * 8) : 0))
                    + ((8
                      + ((this.m_BASE != null) 
                      ? (this.m_BASE.Length * 8) : 0))
                      + ((19
                        + ((this.m_BLUEPRINT_VALUE != null) 
                        ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0))
                        + ((9
                          + ((this.m_INDEX != null) 
                          ? (this.m_INDEX.Length * 8) : 0))
                          + (61 + 12))))))))))))))))));
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs, so a
      // parent that already expects this type gets a plain tag.
      if ((sType != "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF")) {
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // The enum name is looked up in the EnumSelector table by numeric value; only values below 1
      // are written, and any other value leaves the DEST quotes empty.
      if (((int)(this.m_DEST) < 1)) {
        sbXml.Append(ValreRex.ASLL.EnumSelector.m_szDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[((int)(this.m_DEST))]);
      }
      sbXml.Append('"');
      // Each optional attribute is written only when its string is non-null, with its value passed
      // through AddXmlAttrib inside the quotes.
      if ((this.m_S != null)) {
        sbXml.Append(" S=\"");
        sbXml.AddXmlAttrib(this.m_S);
        sbXml.Append('"');
      }
      if ((this.m_T != null)) {
        sbXml.Append(" T=\"");
        sbXml.AddXmlAttrib(this.m_T);
        sbXml.Append('"');
      }
      if ((this.m_BASE != null)) {
        sbXml.Append(" BASE=\"");
        sbXml.AddXmlAttrib(this.m_BASE);
        sbXml.Append('"');
      }
      if ((this.m_BLUEPRINT_VALUE != null)) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AddXmlAttrib(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if ((this.m_INDEX != null)) {
        sbXml.Append(" INDEX=\"");
        sbXml.AddXmlAttrib(this.m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // Content goes through the same AddXmlAttrib call as the attributes, and the end tag is
      // written even when Value is null.
      if ((null != this.m_Value)) {
        sbXml.AddXmlAttrib(this.m_Value);
      }
      sbXml.AddEndTag(sTag);
    }

    /// <summary>
    /// The scanner is given the expected tag name and is disposed after scanning; the end-tag flag
    /// is not used.
    /// </summary>
    public static ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF FromXml(string sXml) {
      using (XmlStringScanner _s = new XmlStringScanner(sXml, "ACCESS-PERMISSION-REF", false)) {
        bool _bScanEndTag;
        return XmlStaticScanner(_s, out _bScanEndTag);
      }
    }

    /// <summary>
    /// Expects cpBuf to sit just after the tag name, at the attribute area, and reports through
    /// bScanEndTag whether content and an end tag were read.
    /// </summary>
    internal static unsafe ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF XmlStaticScanner(XmlStringScanner s, out bool bScanEndTag) {
      ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF _ret21;
      _ret21 = new ValreRex.ASLL.DIAGNOSTIC_WRITE_MEMORY_BY_ADDRESS_CLASSACCESS_PERMISSION_REF();
      // One flag per attribute records whether it has been seen, so a second occurrence throws
      // DOUBLE_DEFINED_ATTRIB.
      bool _bDEST = false;
      bool _bS = false;
      bool _bT = false;
      bool _bBASE = false;
      bool _bBLUEPRINT_VALUE = false;
      bool _bINDEX = false;
      for (;;) {
        s.ScanInterTagData();
        // The widest comparison below reads characters cpBuf through cpBuf+15.
        s.MinLength(16);
        s.szAttribute = "DEST";
        // A one-character check rejects most mismatches cheaply. The packed comparison then
        // subtracts the expected values and ORs the differences, so it matches only when every
        // difference is zero.
        if (((s.pCharBuf[(s.cpBuf + 1)] == 'E') && ((((*(((long*)(s.pCharBuf + s.cpBuf)))) - 23644254530502724)
                  | ((*(((short*)(s.pCharBuf + (s.cpBuf + 4))))) - 61)) == 0))) {
          // Advances past the five matched characters before the value is scanned.
          s.cpBuf += 5;
          if (_bDEST) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_DEFINED_ATTRIB, "DEST", s.rowCol);
          }
          // ScanEnumeration returns a number that is cast to the enum, using the same name table
          // that ToXmlContent uses for writing.
          _ret21.m_DEST = ((ValreRex.ASLL.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)(s.ScanEnumeration(ValreRex.ASLL.EnumSelector.m_szDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)));
          _bDEST = true;
          continue;
        }
        s.szAttribute = "S";
        // Single-letter attributes are matched with one 32-bit read covering two characters, and
        // then cpBuf moves past both.
        if ((*(((uint*)(s.pCharBuf + s.cpBuf))) == 3997779u)) {
          s.cpBuf += 2;
          if (_bS) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_DEFINED_ATTRIB, "S", s.rowCol);
          }
          _ret21.m_S = s.ScanStringAttribute();
          _bS = true;
          continue;
        }
        s.szAttribute = "T";
        if ((*(((uint*)(s.pCharBuf + s.cpBuf))) == 3997780u)) {
          s.cpBuf += 2;
          if (_bT) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_DEFINED_ATTRIB, "T", s.rowCol);
          }
          _ret21.m_T = s.ScanStringAttribute();
          _bT = true;
          continue;
        }
        s.szAttribute = "BASE";
        if (((s.pCharBuf[(s.cpBuf + 1)] == 'A') && ((((*(((long*)(s.pCharBuf + s.cpBuf)))) - 19422129879580738)
                  | ((*(((short*)(s.pCharBuf + (s.cpBuf + 4))))) - 61)) == 0))) {
          s.cpBuf += 5;
          if (_bBASE) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_DEFINED_ATTRIB, "BASE", s.rowCol);
          }
          _ret21.m_BASE = s.ScanStringAttribute();
          _bBASE = true;
          continue;
        }
        s.szAttribute = "BLUEPRINT-VALUE";
        if (((s.pCharBuf[(s.cpBuf + 1)] == 'L') && ((((*(((long*)(s.pCharBuf + s.cpBuf)))) - 19422138470236226)
                  | ((*(((long*)(s.pCharBuf + (s.cpBuf + 4))))) - 21955361721417808)
                  | ((*(((long*)(s.pCharBuf + (s.cpBuf + 8))))) - 18296242856329300)
                  | ((*(((long*)(s.pCharBuf + (s.cpBuf + 12))))) - 17170269937664076)) == 0))) {
          s.cpBuf += 16;
          if (_bBLUEPRINT_VALUE) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_DEFINED_ATTRIB, "BLUEPRINT-VALUE", s.rowCol);
          }
          _ret21.m_BLUEPRINT_VALUE = s.ScanStringAttribute();
          _bBLUEPRINT_VALUE = true;
          continue;
        }
        s.szAttribute = "INDEX";
        if (((s.pCharBuf[(s.cpBuf + 1)] == 'N') && ((((*(((long*)(s.pCharBuf + s.cpBuf)))) - 19422065455923273)
                  | ((*(((int*)(s.pCharBuf + (s.cpBuf + 4))))) - 3997784)) == 0))) {
          s.cpBuf += 6;
          if (_bINDEX) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DOUBLE_DEFINED_ATTRIB, "INDEX", s.rowCol);
          }
          _ret21.m_INDEX = s.ScanStringAttribute();
          _bINDEX = true;
          continue;
        }
        // A '>' or '/>' ends the attribute list. Anything else that matched no known name goes to
        // ScanUnknownAttribute, and the loop continues.
        if (((s.pCharBuf[s.cpBuf] == '>') || ((s.pCharBuf[s.cpBuf] == '/') 
                    && (s.pCharBuf[(s.cpBuf + 1)] == '>')))) {
          break;
        }
        s.ScanUnknownAttribute();
      }
      s.szAttribute = null;
      // DEST is checked only after the whole attribute list has been read, so its position in the
      // tag does not matter.
      if ((_bDEST != true)) {
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MANDATORY_ATTRIB_MISSING, "DIAGNOSTIC-WRITE-MEMORY-BY-ADDRESS-CLASSACCESS-PERMISSION-REF", s.rowCol);
      }
      bScanEndTag = true;
      // A '>' is consumed directly; otherwise ScanOpenTagEnd handles the rest of the tag and
      // decides whether content follows.
      if ((s.pCharBuf[s.cpBuf] == '>')) {
        s.cpBuf++;
      } else {
        bScanEndTag = s.ScanOpenTagEnd();
      }
      if (bScanEndTag) {
        string _v1;
        _v1 = s.ScanXmlData();
        // Value is the scanned data joined with whatever ScanEndTag returns.
        _ret21.m_Value = (_v1 + s.ScanEndTag());
        s.ScanInterTagData();
      } else {
        s.ScanInterTagData();
      }
      return _ret21;
    }
  }
}
