/*
 * Holds one remote IP address reference: a required DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX whose fields come from ARRefBase, and the
 * element's text as Value. ToXml0760 reserves space, writes the start tag with an xsi:type only
 * when the caller expects a different type, writes each non-null attribute encoded, then the text
 * and end tag. FromXml0766 loops over attributes with one flag each to reject duplicates, skips
 * unknown ones, requires DEST, and then reads the text body. The element's end tag is left for the
 * caller to verify.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF;
namespace ValreRex.ASLL {
  using ValreRex.Xml.Helper;

  public class IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF : ARRefBase {
    
    protected NETWORK_ENDPOINT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public NETWORK_ENDPOINT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.oop.nGuard();
      ToXml0760(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void ToXml0760(XmlStreamWriter sbXml, string sTag, string sType) {
      // Each optional string is counted at 8 per character; e.g. a 21-character tag with all
      // optional strings null reserves 162, and an S of 3 characters adds 24.
      var len = 1 + 4 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 54 + 12;
      sbXml.ReserveNotNull((uint)len);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The parent list passes exactly this name, so entries written through it carry no xsi:type
      // attribute.
      if (sType != "IP-SEC-RULEREMOTE-IP-ADDRESS-REFSREMOTE-IP-ADDRESS-REF") { sbXml.Append(" xsi:type=\"IP-SEC-RULEREMOTE-IP-ADDRESS-REFSREMOTE-IP-ADDRESS-REF\""); }
      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 1) {sbXml.AppendAscii(ValreRex.ASLL.NETWORK_ENDPOINT__SUBTYPES_ENUMEnumConverter.enums[(int)m_DEST]);}
      sbXml.Append('"');
      // Null attributes are left out entirely, while an empty string still writes the attribute
      // with an empty value.
      if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEncoded(m_S); sbXml.Append('"'); }
      if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEncoded(m_T); sbXml.Append('"'); }
      if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEncoded(m_BASE); sbXml.Append('"'); }
      if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEncoded(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
      if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEncoded(m_INDEX); sbXml.Append('"'); }
      sbXml.Append('>');
      // A null Value writes no text between the tags.
      if (m_Value != null) { sbXml.AppendEncoded(m_Value); }
      sbXml.EndTag(sTag);
    }

    public static IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF FromXml(string sXml) {
      d.h.oop.nGuard();
      using (var oXmlScanner = new XmlScanner(sXml, "REMOTE-IP-ADDRESS-REF", false)) {
        return FromXml0766(oXmlScanner, out var bScanEndTag);
      }
    }
    internal static IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF FromXml0766(XmlScanner s, out bool bScanEndTag) {
      var x1 = new IP_SEC_RULEREMOTE_IP_ADDRESS_REFSREMOTE_IP_ADDRESS_REF();
      // Each flag records that its attribute was read; a second occurrence throws, and bDest also
      // enforces that DEST is present.
      var bDest = false;
      var bS = false;
      var bT = false;
      var bBase = false;
      var bBlueprintValue = false;
      var bIndex = false;
      while (true) {
        s.skipWhiteSpace();
        // Makes enough lookahead available for the longest comparison below, which reaches c60.
        s.ensureLen(16);
        // vName holds the attribute currently being tried and is cleared once the loop ends.
        s.vName = "DEST";
        if (s.c4 == 69 && s.c0 == 68 && s.c8 == 83 && s.c12 == 84 && s.c16 == 61) {
          // Each match advances past the name and the character after it, so the value scan starts
          // at the value itself.
          s.i2 += 5;
          if (bDest) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.vPos); }
          // Parsed against the same enums table that the writer uses for lookup.
          x1.m_DEST = (NETWORK_ENDPOINT__SUBTYPES_ENUM)s.ScanEnum(ValreRex.ASLL.NETWORK_ENDPOINT__SUBTYPES_ENUMEnumConverter.enums);
          bDest = true;
        } else {
          s.vName = "S";
          if (s.c0 == 83 && s.c4 == 61) {
            s.i2 += 2;
            if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.vPos); }
            x1.m_S = s.ScanStr();
            bS = true;
          } else {
            s.vName = "T";
            if (s.c0 == 84 && s.c4 == 61) {
              s.i2 += 2;
              if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.vPos); }
              x1.m_T = s.ScanStr();
              bT = true;
            } else {
              s.vName = "BASE";
              if (s.c4 == 65 && s.c0 == 66 && s.c8 == 83 && s.c12 == 69 && s.c16 == 61) {
                s.i2 += 5;
                if (bBase) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.vPos); }
                x1.m_BASE = s.ScanStr();
                bBase = true;
              } else {
                s.vName = "BLUEPRINT-VALUE";
                if (s.c4 == 76 && s.c0 == 66 && s.c8 == 85 && s.c12 == 69 && s.c16 == 80 && s.c20 == 82 && s.c24 == 73 && s.c28 == 78 && s.c32 == 84 && s.c36 == 45 && s.c40 == 86 && s.c44 == 65 && s.c48 == 76 && s.c52 == 85 && s.c56 == 69 && s.c60 == 61) {
                  s.i2 += 16;
                  if (bBlueprintValue) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.vPos); }
                  x1.m_BLUEPRINT_VALUE = s.ScanStr();
                  bBlueprintValue = true;
                } else {
                  s.vName = "INDEX";
                  if (s.c4 == 78 && s.c0 == 73 && s.c8 == 68 && s.c12 == 69 && s.c16 == 88 && s.c20 == 61) {
                    s.i2 += 6;
                    if (bIndex) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.vPos); }
                    x1.m_INDEX = s.ScanStr();
                    bIndex = true;
                  } else {
                    // Code 62, or 47 followed by 62, ends the attribute list; any other
                    // unrecognised attribute is skipped rather than rejected.
                    if (s.c0 == 62 || (s.c0 == 47 && s.c4 == 62)) { break; }
                    s.skipUnknownAttr();
                  }
                }
              }
            }
          }
        }
      }
      s.vName = null;
      // DEST is the only attribute that must appear; its absence throws with the type name and the
      // current position.
      if (!bDest) { throw new XmlScanException(Error.MissingAttribute, "IP-SEC-RULEREMOTE-IP-ADDRESS-REFSREMOTE-IP-ADDRESS-REF", s.vPos); }
      bScanEndTag = true;
      // If the tag does not close with code 62, scanTextTagEnd decides whether a text body
      // follows.
      if (s.c0 == 62) { s.i2++; } else { bScanEndTag = s.scanTextTagEnd(); }
      if (bScanEndTag) {
        var x2 = s.ScanText();
        // Value joins ScanText's result with readTextElems0135's; with no body, Value stays null.
        x1.m_Value = x2+s.readTextElems0135();
        s.skipWhiteSpace();
      } else {
        s.skipWhiteSpace();
      }
      return x1;
    }
  }

}
