/*
 * Serializes and parses one reference element whose DEST attribute holds an enum value and whose
 * text content is kept in Value, alongside optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes held in inherited fields. ToXml writes the element followed by CR LF, delegating to
 * WriteXmlElement, which reserves buffer space first and then writes attributes only for non-null
 * fields. FromXml wraps a string in a scanner and calls Parse. Parse reads attributes in any
 * order, rejects duplicates, requires DEST and then reads the text content. It reports through
 * bScanEndTag whether the element had a body, so the caller knows to match a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
//
// DIAGNOSTIC CONNECTED INDICATORHEALING CYCLE REF
//

public partial class DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF : ARRefBase {

  /// <summary>
  /// Parse fills this by casting the result of scanning against
  /// EnumStrings.DiagnosticOperationCycleSubtypes, the same table the writer indexes with it.
  /// </summary>
  protected DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM m_DEST;

  public DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM DEST {
    get {
      return m_DEST;
    }
    set {
      m_DEST = value;
    }
  }

  /// <summary>
  /// Element text content. When it is null, the writer emits an empty body, and Parse sets it only
  /// when the element has a body.
  /// </summary>
  protected string m_Value;

  public string Value {
    get {
      return m_Value;
    }
    set {
      m_Value = value;
    }
  }
  /// <summary>
  /// Public entry point: it writes the element and then CR LF, so consecutive siblings written this
  /// way land on separate lines.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
    RuntimeGuard.Check();
    WriteXmlElement(sbXml, sTag, sType);
    sbXml.Write('\r', '\n');
  }
  /// <summary>
  /// Before writing, this reserves an estimated size: the fixed tag and attribute overhead, plus
  /// eight per character of each optional string as headroom for escaping. A null field adds only
  /// its fixed overhead.
  /// </summary>
  internal  void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
    // ASSURE BUFFER FOR THIS LEVEL
    int length = 5 + sTag.Length + 8 + 26 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 47 + 12;
    sbXml.AssureLength((uint)length);
    sbXml.Write('<');
    sbXml.Write(sTag);
    // xsi:type is written only when the caller's expected type differs from this element's own
    // type, so a default-typed element stays unannotated.
    if (sType != "DIAGNOSTIC-CONNECTED-INDICATORHEALING-CYCLE-REF") {
      sbXml.Write(" xsi:type=\"DIAGNOSTIC-CONNECTED-INDICATORHEALING-CYCLE-REF\"");
    }
    sbXml.Write(" DEST=\"");
    // ENUM
    if ((int)m_DEST < 1) {
      sbXml.WriteRaw(EnumStrings.DiagnosticOperationCycleSubtypes[(int)m_DEST]);
    }
    sbXml.Write('"');
    // Each optional attribute is written only when non-null, with its value escaped. The order of
    // these blocks fixes the attribute order in the output.
    if (m_S != null) {
      sbXml.Write(" S=\"");
      // ARGUMENT NORMAL SIMPLE SPECIAL
      sbXml.WriteEscaped(m_S);
      sbXml.Write('"');
    }
    if (m_T != null) {
      sbXml.Write(" T=\"");
      sbXml.WriteEscaped(m_T);
      sbXml.Write('"');
    }
    if (m_BASE != null) {
      sbXml.Write(" BASE=\"");
      sbXml.WriteEscaped(m_BASE);
      sbXml.Write('"');
    }
    if (m_BLUEPRINT_VALUE != null) {
      sbXml.Write(" BLUEPRINT-VALUE=\"");
      sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
      sbXml.Write('"');
    }
    if (m_INDEX != null) {
      sbXml.Write(" INDEX=\"");
      sbXml.WriteEscaped(m_INDEX);
      sbXml.Write('"');
    }
    sbXml.Write('>');
    // When Value is null, the body is empty, but WriteEndTag still runs, so the output is a start
    // and end tag pair.
    if (m_Value != null) {
      sbXml.WriteEscaped(m_Value);
    }
    sbXml.WriteEndTag(sTag);
  }

  //
  // HELPER TO PARSE FROM XML
  //
  public static DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF FromXml(string sXml) {
    RuntimeGuard.Check();
    // The scanner is disposed after parsing. The bScanEndTag result is discarded because no
    // enclosing parser consumes it here.
    using (XmlScanner s = new XmlScanner(sXml, "HEALING-CYCLE-REF", false)) {
      bool bScanEndTag;
      return Parse(s, out bScanEndTag);
    }
  }

  //
  // PARSE FROM XML
  //
  internal unsafe static DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF Parse(XmlScanner s, out bool bScanEndTag) {
    var p = new DIAGNOSTIC_CONNECTED_INDICATORHEALING_CYCLE_REF();
    // Each attribute has one flag that records whether it was already seen. The flags reject
    // duplicates and let Parse check afterwards that DEST was present.
    bool bDEST = false;
    bool bS = false;
    bool bT = false;
    bool bBASE = false;
    bool bBLUEPRINT_VALUE = false;
    bool bINDEX = false;
    // SCAN ATTRIBUTES
    while (true) {
      s.SkipWhiteSpace();
      // ASSURE LENGTH
      s.AssureLength(16);
      // MARK ATTRIBUTE NAME
      s.m_attr = "DEST";
      // AssureLength(16) guarantees enough buffered characters for these reads. Each branch
      // compares the characters at the cursor with packed constants read as wide integers and, on
      // a match, advances the cursor past the matched name. m_attr is set to the candidate name
      // before each test and is cleared after the loop.
      if (s.m_ch[s.m_i + 1] == 'E' && *(long*)(s.m_ch + s.m_i) == 23644254530502724L && s.m_ch[s.m_i + 4] == '=') {
        s.m_i += 5;
        // ATTRIBUTE ENUM
        if (bDEST) {
          throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.m_n);
        }
        // The enum value is resolved against the same string table the writer uses.
        p.m_DEST = (DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM)s.ScanEnumAttributeValue(EnumStrings.DiagnosticOperationCycleSubtypes);
        bDEST = true;
      } else {
        // MARK ATTRIBUTE NAME
        s.m_attr = "S";
        if (*(uint*)(s.m_ch + s.m_i) == 3997779u) {
          s.m_i += 2;
          // ATTRIBUTE SPECIAL
          if (bS) {
            throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.m_n);
          }
          // CHECKED ASSIGNMENT RAW !
          p.m_S = s.ScanAttributeValue();
          bS = true;
        } else {
          // MARK ATTRIBUTE NAME
          s.m_attr = "T";
          if (*(uint*)(s.m_ch + s.m_i) == 3997780u) {
            s.m_i += 2;
            // ATTRIBUTE SPECIAL
            if (bT) {
              throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.m_n);
            }
            // CHECKED ASSIGNMENT RAW !
            p.m_T = s.ScanAttributeValue();
            bT = true;
          } else {
            // MARK ATTRIBUTE NAME
            s.m_attr = "BASE";
            if (s.m_ch[s.m_i + 1] == 'A' && *(long*)(s.m_ch + s.m_i) == 19422129879580738L && s.m_ch[s.m_i + 4] == '=') {
              s.m_i += 5;
              // ATTRIBUTE SPECIAL
              if (bBASE) {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.m_n);
              }
              // CHECKED ASSIGNMENT RAW !
              p.m_BASE = s.ScanAttributeValue();
              bBASE = true;
            } else {
              // MARK ATTRIBUTE NAME
              s.m_attr = "BLUEPRINT-VALUE";
              if (s.m_ch[s.m_i + 1] == 'L' && *(long*)(s.m_ch + s.m_i) == 19422138470236226L && *(long*)(s.m_ch + s.m_i + 4) == 21955361721417808L && *(long*)(s.m_ch + s.m_i + 8) == 18296242856329300L && *(long*)(s.m_ch + s.m_i + 12) == 17170269937664076L) {
                s.m_i += 16;
                // ATTRIBUTE SPECIAL
                if (bBLUEPRINT_VALUE) {
                  throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_n);
                }
                // CHECKED ASSIGNMENT RAW !
                p.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                bBLUEPRINT_VALUE = true;
              } else {
                // MARK ATTRIBUTE NAME
                s.m_attr = "INDEX";
                if (s.m_ch[s.m_i + 1] == 'N' && *(long*)(s.m_ch + s.m_i) == 19422065455923273L && *(uint*)(s.m_ch + s.m_i + 4) == 3997784u) {
                  s.m_i += 6;
                  // ATTRIBUTE SPECIAL
                  if (bINDEX) {
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.m_n);
                  }
                  // CHECKED ASSIGNMENT RAW !
                  p.m_INDEX = s.ScanAttributeValue();
                  bINDEX = true;
                } else {
                  // Input that matches no branch is passed over with Skip. The loop stops at '>'
                  // or '/>' without consuming either.
                  if (s.m_ch[s.m_i] == '>' || s.m_ch[s.m_i] == '/' && s.m_ch[s.m_i + 1] == '>') {
                    // SCAN START END
                    break;
                  } else {
                    s.Skip();
                  }
                }
              }
            }
          }
        }
      }
    }
    s.m_attr = null;
    // ASSURE ATTRIBUTE PARSED
    if (!bDEST) {
      // DEST is mandatory: an element without it fails with Error.Union.
      throw new XmlScanException(ValreRex.Xml.Helper.Error.Union, "DIAGNOSTIC-CONNECTED-INDICATORHEALING-CYCLE-REF", s.m_n);
    }
    // SCAN START
    bScanEndTag = true;
    // A '>' means a body follows. Otherwise ScanStartTagEndText decides; when it returns false,
    // bScanEndTag stays false, no text is read, and the caller must not expect an end tag.
    if (s.m_ch[s.m_i] == '>') {
      s.m_i++;
    } else if (!s.ScanStartTagEndText()) {
      bScanEndTag = false;
    }
    if (bScanEndTag) {
      // ARGUMENT SPECIAL
      string value = s.ScanText();
      // ARGUMENT SPECIAL RAW
      p.m_Value = value + s.ScanTextRest();
      s.SkipWhiteSpace();
    } else {
      s.SkipWhiteSpace();
    }
    return p;
  }
}

}
