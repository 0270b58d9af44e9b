/*
 * Serializes and parses two XML element shapes: a reference element with a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content, and a
 * container holding a list of SUPPORTED-CONFIG-VARIANT child elements. Writing goes through ToXml,
 * which delegates to ToXmlInternal and then appends CRLF. Reading goes through FromXml, which
 * wraps the string in a scanner and calls FromXmlScan. FromXmlScan recognises names by comparing
 * raw UTF-16 characters read through pointers at the scanner position, after EnsureCapacity has
 * made enough characters readable.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFREFINED_MODULE_DEF_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {

  public partial class ECUC_MODULE_DEFREFINED_MODULE_DEF_REF : ARRefBase {
    #region Variables
    /// <summary>
    /// Set from the required DEST attribute when parsing; FromXmlScan throws if the attribute is
    /// absent.
    /// </summary>
    protected ECUC_MODULE_DEF__SUBTYPES_ENUM    m_DEST;             // [1]
    /// <summary>
    /// Element text content; stays null when the start tag is not followed by content.
    /// </summary>
    protected string                            m_Value;
    #endregion

    #region Properties
    public ECUC_MODULE_DEF__SUBTYPES_ENUM DEST {
      get {
        return (m_DEST);
      }
      set {
        m_DEST = value;
      }
    }

    public string Value {
      get {
        return (m_Value);
      }
      set {
        m_Value = value;
      }
    }
    #endregion

    public override void ToXml(
      ValreRex.Xml.Helper.XmlStreamWriter         sbXml,
      string                                    sTag,
      string                                    sType
      ) {
      DebugGuard.PauseExecutionWhileDebugging();
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(
      ValreRex.Xml.Helper.XmlStreamWriter               sbXml,
      string                                          sTag,
      string                                          sType
      ) {
      // Capacity estimate of fixed markup plus eight per attribute character; with a 3-character
      // tag and all optional attributes null it is 126.
      int nLength = 5 + sTag.Length + 8 +
        15 +
        5 + (m_S == null ? 0 : m_S.Length) * 8 +
        5 + (m_T == null ? 0 : m_T.Length) * 8 +
        8 + (m_BASE == null ? 0 : m_BASE.Length) * 8 +
        19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8 +
        9 + (m_INDEX == null ? 0 : m_INDEX.Length) * 8 +
        37 +
        12;

      sbXml.EnsureCapacity((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "ECUC-MODULE-DEFREFINED-MODULE-DEF-REF") {
        sbXml.Append(" xsi:type=\"ECUC-MODULE-DEFREFINED-MODULE-DEF-REF\"");
      }

      sbXml.Append(" DEST=\"");
      // The enum name is written only for integer values below 1; otherwise DEST is emitted with
      // an empty value.
      if ((int)m_DEST < 1) {
        sbXml.AppendLiteral(EnumStrings.ECUC_MODULE_DEF__SUBTYPES_ENUM[(int)m_DEST]);
      }
      sbXml.Append('"');

      // Each optional attribute is written only when non-null and is escaped, so an empty string
      // still produces an empty attribute.
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if (m_BASE != null) {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null) {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      // A null Value yields an empty element body, not a self-closing tag.
      if (m_Value != null) {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static ECUC_MODULE_DEFREFINED_MODULE_DEF_REF FromXml(string sXml) {
      DebugGuard.PauseExecutionWhileDebugging();
      // The out flag is discarded here because no enclosing element needs it.
      using (XmlScan oScan = new XmlScan(sXml, "REFINED-MODULE-DEF-REF", false)) {
        return (FromXmlScan(oScan, out bool bScanEndTag));
      }
    }

    /// <summary>
    /// Reads attributes in any order until '&gt;' or '/&gt;' is reached, then reads the text
    /// content. On return bScanEndTag tells whether content and an end tag were consumed.
    /// </summary>
    internal static unsafe ECUC_MODULE_DEFREFINED_MODULE_DEF_REF FromXmlScan(XmlScan s, out bool bScanEndTag) {
      ECUC_MODULE_DEFREFINED_MODULE_DEF_REF oResult = new ECUC_MODULE_DEFREFINED_MODULE_DEF_REF();
      // One flag per known attribute catches duplicates and, for DEST, a missing required
      // attribute.
      bool bDEST = false;              // [1] DEST
      bool bS = false;                 // [-] S
      bool bT = false;                 // [-] T
      bool bBASE = false;              // [-] BASE
      bool bBLUEPRINT_VALUE = false;   // [-] BLUEPRINT-VALUE
      bool bINDEX = false;             // [-] INDEX
      while (true) {
        s.SkipWhitespace();
        // The longest comparison in the loop reads 16 characters from Position, so at least that
        // many must be available.
        s.EnsureCapacity(16U);
        // CurrentAttribute is updated before each candidate test and cleared once the loop ends.
        s.CurrentAttribute = "DEST";
        // The single-character check is a cheap first filter. The OR of differences is zero only
        // when the 64-bit word and the fifth character both match, and the match then advances
        // five characters.
        if (*(char*)((byte*)s.Buffer + (s.Position + 1u) * 2u) == 'E' &&
            (
              (*(long*)((byte*)s.Buffer + s.Position * 2u) - 23644254530502724L) |
              (uint)(*(char*)((byte*)s.Buffer + (s.Position + 4u) * 2u) - 61)
            ) == 0
           ) {
          s.Position += 5U;
          if (bDEST) {
            throw (new XmlScanException(Error.AttributeOccursTwice, "DEST", s.Location));
          }
          oResult.m_DEST = (ECUC_MODULE_DEF__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumStrings.ECUC_MODULE_DEF__SUBTYPES_ENUM);
          bDEST = true;
        } else {
          s.CurrentAttribute = "S";
          // A single 32-bit read compares two characters at once, and a match advances two.
          if (*(uint*)((byte*)s.Buffer + s.Position * 2u) == 3997779u) {
            s.Position += 2U;
            if (bS) {
              throw (new XmlScanException(Error.AttributeOccursTwice, "S", s.Location));
            }
            oResult.m_S = s.ReadAttributeValue();
            bS = true;
          } else {
            s.CurrentAttribute = "T";
            if (*(uint*)((byte*)s.Buffer + s.Position * 2u) == 3997780u) {
              s.Position += 2U;
              if (bT) {
                throw (new XmlScanException(Error.AttributeOccursTwice, "T", s.Location));
              }
              oResult.m_T = s.ReadAttributeValue();
              bT = true;
            } else {
              s.CurrentAttribute = "BASE";
              // Uses the same five-character pattern as the DEST test: a 64-bit word plus one
              // character.
              if (*(char*)((byte*)s.Buffer + (s.Position + 1u) * 2u) == 'A' &&
                  (
                    (*(long*)((byte*)s.Buffer + s.Position * 2u) - 19422129879580738L) |
                    (uint)(*(char*)((byte*)s.Buffer + (s.Position + 4u) * 2u) - 61)
                  ) == 0
                 ) {
                s.Position += 5U;
                if (bBASE) {
                  throw (new XmlScanException(Error.AttributeOccursTwice, "BASE", s.Location));
                }
                oResult.m_BASE = s.ReadAttributeValue();
                bBASE = true;
              } else {
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, matching the EnsureCapacity(16) above,
                // and a match advances all 16.
                if (*(char*)((byte*)s.Buffer + (s.Position + 1u) * 2u) == 'L' &&
                    (
                      (*(long*)((byte*)s.Buffer + s.Position * 2u) - 19422138470236226L) |
                      (*(long*)((byte*)s.Buffer + (s.Position + 4u) * 2u) - 21955361721417808L) |
                      (*(long*)((byte*)s.Buffer + (s.Position + 8u) * 2u) - 18296242856329300L) |
                      (*(long*)((byte*)s.Buffer + (s.Position + 12u) * 2u) - 17170269937664076L)
                    ) == 0
                   ) {
                  s.Position += 16U;
                  if (bBLUEPRINT_VALUE) {
                    throw (new XmlScanException(Error.AttributeOccursTwice, "BLUEPRINT-VALUE", s.Location));
                  }
                  oResult.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                  bBLUEPRINT_VALUE = true;
                } else {
                  s.CurrentAttribute = "INDEX";
                  // A 64-bit word and a 32-bit word cover six characters, hence the advance of
                  // six.
                  if (*(char*)((byte*)s.Buffer + (s.Position + 1u) * 2u) == 'N' &&
                      (
                        (*(long*)((byte*)s.Buffer + s.Position * 2u) - 19422065455923273L) |
                        (*(uint*)((byte*)s.Buffer + (s.Position + 4u) * 2u) - 3997784u)
                      ) == 0
                     ) {
                    s.Position += 6U;
                    if (bINDEX) {
                      throw (new XmlScanException(Error.AttributeOccursTwice, "INDEX", s.Location));
                    }
                    oResult.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                  } else {
                    // Either '>' or '/>' ends the attribute loop without consuming the character.
                    // Any unrecognised attribute is skipped by SkipAttribute and the loop
                    // continues.
                    if (*(char*)((byte*)s.Buffer + s.Position * 2u) == '>') {
                      break;
                    } else {
                      if (*(char*)((byte*)s.Buffer + s.Position * 2u) == '/' &&
                          *(char*)((byte*)s.Buffer + (s.Position + 1u) * 2u) == '>') {
                        break;
                      } else {
                        s.SkipAttribute();
                      }
                    }
                  } // if (INDEX)
                } // if (BLUEPRINT-VALUE)
              } // if (BASE)
            } // if (T)
          } // if (S)
        } // if (DEST)
      } // while (true)

      s.CurrentAttribute = null;
      // DEST is required; the error names the element type, not the attribute.
      if (!bDEST) {
        throw (new XmlScanException(Error.Attribute, "ECUC-MODULE-DEFREFINED-MODULE-DEF-REF", s.Location));
      }
      bScanEndTag = true;
      // A plain '>' is consumed here. Otherwise CloseStartTag decides whether content follows.
      if (*(char*)((byte*)s.Buffer + s.Position * 2u) == '>') {
        s.Position++;
      } else {
        bScanEndTag = s.CloseStartTag();
      }
      if (bScanEndTag) {
        string sText = s.ReadLeadingText();
        // Leading text and the text up to the end tag are joined into Value.
        oResult.m_Value = sText + s.ReadTextUntilEndTag();
        s.SkipWhitespace();
      } else {
        s.SkipWhitespace();
      }

      return (oResult);
    } // End FromXml REFINED-MODULE-DEF-REF
  }

  public partial class ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS {
    #region Variables
    /// <summary>
    /// Stays null when no child element is parsed; it is created when the first child is found.
    /// </summary>
    protected List<ECUC_CONFIGURATION_VARIANT_ENUM>   m_SUPPORTED_CONFIG_VARIANT;
    #endregion

    #region Properties
    public List<ECUC_CONFIGURATION_VARIANT_ENUM> SUPPORTED_CONFIG_VARIANT {
      get {
        return (m_SUPPORTED_CONFIG_VARIANT);
      }
      set {
        m_SUPPORTED_CONFIG_VARIANT = value;
      }
    }
    #endregion

    public void ToXml(
      ValreRex.Xml.Helper.XmlStreamWriter         sbXml,
      string                                    sTag
      ) {
      DebugGuard.PauseExecutionWhileDebugging();
      ToXmlInternal(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(
      ValreRex.Xml.Helper.XmlStreamWriter               sbXml,
      string                                          sTag
      ) {
      // Covers only the start tag; children are written by their own ToXml calls.
      int nLength = 5 + sTag.Length;

      sbXml.EnsureCapacity((uint)nLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SUPPORTED_CONFIG_VARIANT != null) {
        foreach (ECUC_CONFIGURATION_VARIANT_ENUM temp in m_SUPPORTED_CONFIG_VARIANT) {
          // Null entries in the list are skipped and produce no element.
          if (temp != null) {
            temp.ToXml(sbXml, "SUPPORTED-CONFIG-VARIANT", "ECUC-CONFIGURATION-VARIANT-ENUM");
          }
        }
      }
      // With a null or empty list the result is an empty container with a line break inside.
      sbXml.AppendEndTag(sTag);
    }

    public static ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS FromXml(string sXml) {
      DebugGuard.PauseExecutionWhileDebugging();
      using (XmlScan oScan = new XmlScan(sXml, "SUPPORTED-CONFIG-VARIANTS", false)) {
        return (FromXmlScan(oScan, out bool bScanEndTag));
      }
    }

    /// <summary>
    /// Reads consecutive SUPPORTED-CONFIG-VARIANT children until something else appears. The
    /// container's own end tag is not read here; bScanEndTag reports whether the start tag was left
    /// open for content.
    /// </summary>
    internal static unsafe ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS FromXmlScan(XmlScan s, out bool bScanEndTag) {
      ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS oResult = new ECUC_MODULE_DEFSUPPORTED_CONFIG_VARIANTS();
      // start processing child elements
      bScanEndTag = true;
      if (*(char*)((byte*)s.Buffer + s.Position * 2u) == '>') {
        s.Position++;
      } else {
        // Attributes on the container are ignored.
        bScanEndTag = s.SkipAttributesAndCloseStartTag();
      }
      if (bScanEndTag) {
        // Depth and TagStack are pushed around the child loop and popped by the Depth decrement
        // after it.
        s.Depth++;
        s.TagStack[(int)s.Depth] = "SUPPORTED-CONFIG-VARIANT";
        while (true) {
          s.SkipWhitespace();
          // The test reads 25 characters and IsNameEnd checks the one at offset 25, so 26 must be
          // readable.
          s.EnsureCapacity(26U);
          // Any mismatch in the six 64-bit words, the opening bracket or the first name character,
          // or a longer name, ends the loop. This is how the parent's end tag or an unrelated
          // element stops the list.
          if ((
                (*(long*)((byte*)s.Buffer + (s.Position + 1u) * 2u) - 22518341739806803L) |
                (*(long*)((byte*)s.Buffer + (s.Position + 5u) * 2u) - 19422134175662159L) |
                (*(long*)((byte*)s.Buffer + (s.Position + 9u) * 2u) - 22236810925899844L) |
                (*(long*)((byte*)s.Buffer + (s.Position + 13u) * 2u) - 19985036883656782L) |
                (*(long*)((byte*)s.Buffer + (s.Position + 17u) * 2u) - 23081227268784173L) |
                (*(long*)((byte*)s.Buffer + (s.Position + 21u) * 2u) - 23644233055404105L)
              ) != 0 ||
              *(char*)((byte*)s.Buffer + s.Position * 2u) != '<' ||
              *(char*)((byte*)s.Buffer + (s.Position + 1u) * 2u) != 'S' ||
              !s.IsNameEnd(25U)) {
            break;
          } else {
            // Skips the 25 characters just compared; the child parser continues from the
            // attributes.
            s.Position += 25U;

            if (oResult.m_SUPPORTED_CONFIG_VARIANT == null) {
              oResult.m_SUPPORTED_CONFIG_VARIANT = new List<ECUC_CONFIGURATION_VARIANT_ENUM>();
            }
            bool bChildEndTag;
            oResult.m_SUPPORTED_CONFIG_VARIANT.Add(ECUC_CONFIGURATION_VARIANT_ENUM.FromXmlScan(s, out bChildEndTag));

            // The child's end tag is checked only when the child reported that it left one to be
            // read.
            if (bChildEndTag) {
              // The end-tag test spans 26 characters, and the character after it is read next, so
              // 27 are needed.
              s.EnsureCapacity(27U);
              if (
                (
                  (*(uint*)((byte*)s.Buffer + s.Position * 2u) - 3080252u) |
                  (*(long*)((byte*)s.Buffer + (s.Position + 2u) * 2u) - 22518341739806803L) |
                  (*(long*)((byte*)s.Buffer + (s.Position + 6u) * 2u) - 19422134175662159L) |
                  (*(long*)((byte*)s.Buffer + (s.Position + 10u) * 2u) - 22236810925899844L) |
                  (*(long*)((byte*)s.Buffer + (s.Position + 14u) * 2u) - 19985036883656782L) |
                  (*(long*)((byte*)s.Buffer + (s.Position + 18u) * 2u) - 23081227268784173L) |
                  (*(long*)((byte*)s.Buffer + (s.Position + 22u) * 2u) - 23644233055404105L)
                 ) != 0
                 ) {
                // Any other content where the child's end tag should be causes an error instead of
                // being skipped.
                s.ThrowEndTagExpected("SUPPORTED-CONFIG-VARIANT");
              }
              s.Position += 26U;
              if (*(char*)((byte*)s.Buffer + s.Position * 2u) == '>') {
                s.Position++;
              } else {
                // Anything between the end-tag name and '>' is skipped.
                s.SkipToTagEnd();
              }
            }
          }
        }

        if (oResult.m_SUPPORTED_CONFIG_VARIANT != null) {
          // Trims the list's spare capacity once all children are read.
          oResult.m_SUPPORTED_CONFIG_VARIANT.TrimExcess();
        }
        s.Depth--;
        s.SkipWhitespace();
      } else {
        s.SkipWhitespace();
      }

      return (oResult);
    } // End FromXml SUPPORTED-CONFIG-VARIANTS
  }
}
