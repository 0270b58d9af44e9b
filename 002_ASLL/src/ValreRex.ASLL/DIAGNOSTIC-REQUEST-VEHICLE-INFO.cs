/*
 * Converts the DIAGNOSTIC-REQUEST-VEHICLE-INFO XML element into an object and back. The object
 * extends ARIdentifiable, and its inherited attributes and leading child elements are read and
 * written here too. WriteXml emits the S, T and UUID attributes, then up to twelve child elements
 * in a fixed sequence. FromXml wraps a string in a scanner and passes it to FromXmlScan, which
 * reads the attributes and then the children in that same sequence, handing each child to its own
 * type's FromXmlScan. The scanner's position, tag stack and level are shared state that every step
 * advances, so the order of the checks is the order the input must follow.
 */
using XmlFastScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_VEHICLE_INFO;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  /// <summary>
  /// <para>Diagnostic request for vehicle information.</para> 
  /// </summary>
  public class DIAGNOSTIC_REQUEST_VEHICLE_INFO : ARIdentifiable {

    #region Fields
    /// <summary>
    /// These are the child elements this type adds. SHORT-NAME, LONG-NAME, DESC, CATEGORY,
    /// ADMIN-DATA, INTRODUCTION, ANNOTATIONS and the S, T and UUID attributes come from inherited
    /// fields, since the class does not declare them. A null field means the element is left out
    /// when writing.
    /// </summary>
    protected DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
    protected DIAGNOSTIC_REQUEST_VEHICLE_INFOINFO_TYPE_REF m_INFO_TYPE_REF;
    protected DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF m_REQUEST_VEHICLE_INFORMATION_CLASS_REF;
    #endregion

    #region Properties
#pragma warning disable 1591
    /// <summary>
    /// Plain accessors with no validation; assigning null makes WriteXml skip that child element.
    /// </summary>
    public DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
    public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
    public DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF ACCESS_PERMISSION_REF { get => m_ACCESS_PERMISSION_REF; set => m_ACCESS_PERMISSION_REF = value; }
    public DIAGNOSTIC_REQUEST_VEHICLE_INFOINFO_TYPE_REF INFO_TYPE_REF { get => m_INFO_TYPE_REF; set => m_INFO_TYPE_REF = value; }
    public DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF REQUEST_VEHICLE_INFORMATION_CLASS_REF { get => m_REQUEST_VEHICLE_INFORMATION_CLASS_REF; set => m_REQUEST_VEHICLE_INFORMATION_CLASS_REF = value; }
#pragma warning restore 1591
    #endregion

    /// <summary>
    /// Serializes an instance to XML
    /// </summary>
    /// <param name="sbXml">The XML output buffer</param>
    /// <param name="sTag">The XML serialization tag</param>
    /// <param name="sType">The XML serialization type</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // WriteXml writes the element without a trailing line break, so this public entry point adds
      // one after the closing tag.
      this.WriteXml(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    }

    /// <summary>
    /// Serializes an instance to XML
    /// </summary>
    /// <param name="sbXml">The XML output buffer</param>
    /// <param name="sTag">The XML serialization tag</param>
    /// <param name="sType">The XML serialization type</param>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // Gives a lower bound for the buffer growth from the tag and the attribute lengths only;
      // child elements are not counted. For example, with sTag "DIAGNOSTIC-REQUEST-VEHICLE-INFO"
      // (31 characters) and all three attributes null, this is 5+31+5+5+8+31+12 = 97. A
      // two-character S adds 16, giving 113.
      int iCap = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 31 + 12;
      sbXml.SetMinimumCapacity((uint)iCap);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type. This happens when the element is written in a slot declared with
      // another type.
      if (sType != "DIAGNOSTIC-REQUEST-VEHICLE-INFO") {
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-REQUEST-VEHICLE-INFO\"");
      }
      if (m_S != null) {
        sbXml.Append(" S=\"");
        // Attribute values go through AppendEscaped, while the tag and type strings are appended
        // as they stand.
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_UUID != null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append('"');
      }
      sbXml.Append(">\r\n");
      // Children are written in exactly the sequence FromXmlScan checks for them. Reordering these
      // blocks would produce XML that this class's own reader leaves partly unconsumed.
      if (m_SHORT_NAME != null) {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null) {
          m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      }
      if (m_LONG_NAME != null) {
          m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (m_DESC != null) {
          m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (m_CATEGORY != null) {
          m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (m_ADMIN_DATA != null) {
          m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (m_INTRODUCTION != null) {
          m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_ANNOTATIONS != null) {
          m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      }
      if (m_VARIATION_POINT != null) {
          m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      if (m_ACCESS_PERMISSION_REF != null) {
          m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-REQUEST-VEHICLE-INFOACCESS-PERMISSION-REF");
      }
      if (m_INFO_TYPE_REF != null) {
          m_INFO_TYPE_REF.ToXml(sbXml, "INFO-TYPE-REF", "DIAGNOSTIC-REQUEST-VEHICLE-INFOINFO-TYPE-REF");
      }
      if (m_REQUEST_VEHICLE_INFORMATION_CLASS_REF != null) {
          m_REQUEST_VEHICLE_INFORMATION_CLASS_REF.ToXml(sbXml, "REQUEST-VEHICLE-INFORMATION-CLASS-REF", "DIAGNOSTIC-REQUEST-VEHICLE-INFOREQUEST-VEHICLE-INFORMATION-CLASS-REF");
      }
      sbXml.CloseTag(sTag);
    }

    /// <summary>
    ///  Deserializes an XML string to an instance
    /// </summary>
    /// <param name="sXml">XML string with content to deserialize</param>
    public static new DIAGNOSTIC_REQUEST_VEHICLE_INFO FromXml(string sXml) {
      // The scanner is disposed by the using block once parsing returns. The end-tag flag from
      // FromXmlScan is not needed at this top level and is discarded.
      using (XmlFastScan scan = new XmlFastScan(sXml, "DIAGNOSTIC-REQUEST-VEHICLE-INFO", false)) {
        bool bScanEndTag;
        return DIAGNOSTIC_REQUEST_VEHICLE_INFO.FromXmlScan(scan, out bScanEndTag);
      }
    }

    /// <summary>
    ///  Returns true if the scan buffer holds the given text at the current position
    /// </summary>
    /// <param name="scan">XML scan to test</param>
    /// <param name="sText">Text expected at the current position</param>
    private static unsafe bool Matches(XmlFastScan scan, string sText) {
      // Compares character by character from scan.iPos without advancing the position, so a failed
      // match leaves the scanner unchanged for the next test. Callers call scan.Check first with a
      // count at least the length of the text.
      for (int i = 0; i < sText.Length; i++) {
        if (scan.pBuffer[scan.iPos + (uint)i] != sText[i]) {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    ///  Constructs an instance from an XML document fast scan description
    /// </summary>
    /// <param name="scan">XML scan from which the instance is parsed</param>
    /// <param name="bScanEndTag">Returns true if end-tag has NOT already been scanned</param>
    internal static new unsafe DIAGNOSTIC_REQUEST_VEHICLE_INFO FromXmlScan(XmlFastScan scan, out bool bScanEndTag) {
      // Parsing starts with the scanner just past the element name, inside the start tag, and
      // fills a fresh instance field by field.
      DIAGNOSTIC_REQUEST_VEHICLE_INFO instance = new DIAGNOSTIC_REQUEST_VEHICLE_INFO();
      bool bS = false;
      bool bT = false;
      bool bUUID = false;

      // Loops over the attributes of the start tag until it reaches '>' or "/>". Each known
      // attribute is consumed and the loop restarts, and any other character is passed over with
      // scan.Fwd.
      for (;;) {
        scan.SkipWhitespace();
        // Five characters cover the longest text tested in this loop, "UUID=".
        scan.Check(5);
        // scan.sTag is set to the attribute name before each test so that it names the attribute
        // currently being tried.
        scan.sTag = "S";
        if (Matches(scan, "S=")) {
          scan.iPos += 2;
          // A second S, T or UUID attribute in the same start tag throws DuplicateTag instead of
          // overwriting the first value. The three flags track which attributes have been seen.
          if (bS) {
            throw new XmlScanException(Error.DuplicateTag, "S", scan.sBuffer);
          }
          instance.m_S = scan.ScanAttribute();
          bS = true;
          continue;
        }
        scan.sTag = "T";
        if (Matches(scan, "T=")) {
          scan.iPos += 2;
          if (bT) {
            throw new XmlScanException(Error.DuplicateTag, "T", scan.sBuffer);
          }
          instance.m_T = scan.ScanAttribute();
          bT = true;
          continue;
        }
        scan.sTag = "UUID";
        if (Matches(scan, "UUID=")) {
          scan.iPos += 5;
          if (bUUID) {
            throw new XmlScanException(Error.DuplicateTag, "UUID", scan.sBuffer);
          }
          instance.m_UUID = scan.ScanAttribute();
          bUUID = true;
          continue;
        }
        // Both ends of the start tag stop the loop. The check after the loop tells a plain '>'
        // apart from a self-closing "/>".
        if (scan.pBuffer[scan.iPos] == '>' || Matches(scan, "/>")) {
          break;
        }
        scan.Fwd();
      }

      // For '>', the position moves past it and children are expected. For "/>",
      // ScanAttributeLessElement decides the flag, and when it returns false all child parsing is
      // skipped.
      scan.sTag = null;
      bScanEndTag = true;
      if (scan.pBuffer[scan.iPos] == '>') {
        scan.iPos++;
      } else {
        bScanEndTag = scan.ScanAttributeLessElement();
      }
      if (bScanEndTag) {
        scan.SkipWhitespace();
        // Each child is handled the same way: push its name onto TagStack at the next Level, try
        // to match its start tag, parse it, and pop the level. The Level decrement comes after the
        // child's parse, so the stack depth is back where it started before the next child.
        scan.TagStack[++scan.Level] = "SHORT-NAME";
        // The count passed to Check is one more than the length of the start text, covering the
        // character that IsTagEnd examines right after the name.
        scan.Check(12);
        // Matches alone would also accept the first 11 characters of "<SHORT-NAME-FRAGMENTS". The
        // IsTagEnd test at offset 11 is also needed so the two elements stay distinct.
        if (Matches(scan, "<SHORT-NAME") && scan.IsTagEnd(11u)) {
          scan.iPos += 11;
          bool bInit;
          instance.m_SHORT_NAME = IDENTIFIER.FromXmlScan(scan, out bInit);
          // When the child reports bInit true, its closing tag has not been consumed yet, so it is
          // matched here. For SHORT-NAME this is "</SHORT-NAME", 12 characters, then '>' at offset
          // 12, which is why Check asks for 13.
          if (bInit) {
            scan.Check(13);
            if (!Matches(scan, "</SHORT-NAME")) {
              scan.Expected("SHORT-NAME");
            }
            scan.iPos += 12;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        } else {
          // SHORT-NAME is the only required child. Every later child is optional, and if its start
          // tag is absent the code moves on to the next name without consuming anything.
          throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", scan.sBuffer);
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "SHORT-NAME-FRAGMENTS";
        scan.Check(22);
        // Same pattern as SHORT-NAME with a 21-character start text. The Check counts 22 and 23
        // again cover the character after the name and the closing '>'.
        if (Matches(scan, "<SHORT-NAME-FRAGMENTS") && scan.IsTagEnd(21u)) {
          scan.iPos += 21;
          bool bInit;
          instance.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_REQUEST_VEHICLE_INFOSHORT_NAME_FRAGMENTS.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(23);
            if (!Matches(scan, "</SHORT-NAME-FRAGMENTS")) {
              scan.Expected("SHORT-NAME-FRAGMENTS");
            }
            scan.iPos += 22;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "LONG-NAME";
        scan.Check(11);
        // Checked only after SHORT-NAME-FRAGMENTS. If LONG-NAME appears before it in the input,
        // LONG-NAME is still picked up here, because each optional test looks only at the current
        // position.
        if (Matches(scan, "<LONG-NAME") && scan.IsTagEnd(10u)) {
          scan.iPos += 10;
          bool bInit;
          instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(12);
            if (!Matches(scan, "</LONG-NAME")) {
              scan.Expected("LONG-NAME");
            }
            scan.iPos += 11;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "DESC";
        scan.Check(6);
        if (Matches(scan, "<DESC") && scan.IsTagEnd(5u)) {
          scan.iPos += 5;
          bool bInit;
          instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(7);
            if (!Matches(scan, "</DESC")) {
              scan.Expected("DESC");
            }
            scan.iPos += 6;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "CATEGORY";
        scan.Check(10);
        if (Matches(scan, "<CATEGORY") && scan.IsTagEnd(9u)) {
          scan.iPos += 9;
          bool bInit;
          instance.m_CATEGORY = CATEGORY_STRING.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(11);
            if (!Matches(scan, "</CATEGORY")) {
              scan.Expected("CATEGORY");
            }
            scan.iPos += 10;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "ADMIN-DATA";
        scan.Check(12);
        if (Matches(scan, "<ADMIN-DATA") && scan.IsTagEnd(11u)) {
          scan.iPos += 11;
          bool bInit;
          // The type is fully qualified, presumably to avoid a clash with the inherited ADMIN_DATA
          // member name inside this class.
          instance.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(13);
            if (!Matches(scan, "</ADMIN-DATA")) {
              scan.Expected("ADMIN-DATA");
            }
            scan.iPos += 12;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "INTRODUCTION";
        scan.Check(14);
        if (Matches(scan, "<INTRODUCTION") && scan.IsTagEnd(13u)) {
          scan.iPos += 13;
          bool bInit;
          instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(15);
            if (!Matches(scan, "</INTRODUCTION")) {
              scan.Expected("INTRODUCTION");
            }
            scan.iPos += 14;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "ANNOTATIONS";
        scan.Check(13);
        if (Matches(scan, "<ANNOTATIONS") && scan.IsTagEnd(12u)) {
          scan.iPos += 12;
          bool bInit;
          instance.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(14);
            if (!Matches(scan, "</ANNOTATIONS")) {
              scan.Expected("ANNOTATIONS");
            }
            scan.iPos += 13;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "VARIATION-POINT";
        scan.Check(17);
        if (Matches(scan, "<VARIATION-POINT") && scan.IsTagEnd(16u)) {
          scan.iPos += 16;
          bool bInit;
          instance.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(18);
            if (!Matches(scan, "</VARIATION-POINT")) {
              scan.Expected("VARIATION-POINT");
            }
            scan.iPos += 17;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "ACCESS-PERMISSION-REF";
        scan.Check(23);
        // Reference children are parsed by the nested types imported from the
        // File_DIAGNOSTIC_REQUEST_VEHICLE_INFO dialect namespace. Each uses the same start, parse
        // and close steps with its own offsets.
        if (Matches(scan, "<ACCESS-PERMISSION-REF") && scan.IsTagEnd(22u)) {
          scan.iPos += 22;
          bool bInit;
          instance.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_REQUEST_VEHICLE_INFOACCESS_PERMISSION_REF.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(24);
            if (!Matches(scan, "</ACCESS-PERMISSION-REF")) {
              scan.Expected("ACCESS-PERMISSION-REF");
            }
            scan.iPos += 23;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "INFO-TYPE-REF";
        scan.Check(15);
        if (Matches(scan, "<INFO-TYPE-REF") && scan.IsTagEnd(14u)) {
          scan.iPos += 14;
          bool bInit;
          instance.m_INFO_TYPE_REF = DIAGNOSTIC_REQUEST_VEHICLE_INFOINFO_TYPE_REF.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(16);
            if (!Matches(scan, "</INFO-TYPE-REF")) {
              scan.Expected("INFO-TYPE-REF");
            }
            scan.iPos += 15;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        scan.Level--;
        scan.SkipWhitespace();
        scan.TagStack[++scan.Level] = "REQUEST-VEHICLE-INFORMATION-CLASS-REF";
        scan.Check(39);
        // This is the longest name in the sequence: a 38-character start text, so Check(39). The
        // closing text has 39 characters plus '>', so Check(40) below.
        if (Matches(scan, "<REQUEST-VEHICLE-INFORMATION-CLASS-REF") && scan.IsTagEnd(38u)) {
          scan.iPos += 38;
          bool bInit;
          instance.m_REQUEST_VEHICLE_INFORMATION_CLASS_REF = DIAGNOSTIC_REQUEST_VEHICLE_INFOREQUEST_VEHICLE_INFORMATION_CLASS_REF.FromXmlScan(scan, out bInit);
          if (bInit) {
            scan.Check(40);
            if (!Matches(scan, "</REQUEST-VEHICLE-INFORMATION-CLASS-REF")) {
              scan.Expected("REQUEST-VEHICLE-INFORMATION-CLASS-REF");
            }
            scan.iPos += 39;
            if (scan.pBuffer[scan.iPos] == '>') {
              scan.iPos++;
            } else {
              scan.ExpectedEndOfTag();
            }
          }
        }
        // After the last child, the parent's own closing tag is not read here. bScanEndTag stays
        // true so the caller consumes it, and any element out of sequence or unknown also remains
        // at scan.iPos for the caller.
        scan.Level--;
        scan.SkipWhitespace();
      } else {
        // For a self-closing element, only the whitespace after it is skipped; every child field
        // stays null.
        scan.SkipWhitespace();
      }
      return instance;
    }
  }
}
