/*
 * Writes and reads one RECOMMENDED-CONFIGURATION-REF element: a mandatory DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes held in inherited m_ fields,
 * and text content in Value. ToXml builds the start tag attribute by attribute and adds xsi:type
 * only when the caller's expected type differs. FromXmlSubTag, called by the container's loop or
 * by FromXml, accepts the attributes in any order, then reads the text and leaves the end tag to
 * its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF;
namespace ValreRex.ASLL {
  using ValreRex.Xml.Helper;

  public class BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF : ARRefBase {
    protected @ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public @ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ToXmlSubType(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }
    internal void ToXmlSubType(XmlStreamWriter sbXml, string sTag, string sType) {
      // This is a size bound made of the fixed parts plus 8 per character of each optional string.
      // With sTag "X" and all optionals null it is 181; an S of two characters raises it to 197.
      var iCharCount = 5 + sTag.Length + 8 + 32 + 5 + (m_S is { } ? m_S.Length : 0) * 8 + 5 + (m_T is { } ? m_T.Length : 0) * 8 + 8 + (m_BASE is { } ? m_BASE.Length : 0) * 8 + 19 + (m_BLUEPRINT_VALUE is { } ? m_BLUEPRINT_VALUE.Length : 0) * 8 + 9 + (m_INDEX is { } ? m_INDEX.Length : 0) * 8 + 77 + 12;
      sbXml.WriteMinLength((uint)iCharCount);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // This type name matches the one the container passes, so xsi:type appears only when a
      // caller expects a different type.
      if (sType != "BSW-IMPLEMENTATIONRECOMMENDED-CONFIGURATION-REFSRECOMMENDED-CONFIGURATION-REF") { sbXml.Write(" xsi:type=\"BSW-IMPLEMENTATIONRECOMMENDED-CONFIGURATION-REFSRECOMMENDED-CONFIGURATION-REF\""); }
      sbXml.Write(" DEST=\"");
      // A DEST at or beyond the label table's length writes an empty value, DEST="".
      if ((int)m_DEST < LabelTables.asECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM.Length) { sbXml.WriteFast(LabelTables.asECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM[(int)m_DEST]); }
      sbXml.Write('\"');
      if (m_S is { }) {
        sbXml.Write(" S=\"");
        sbXml.WriteEncoded(m_S);
        sbXml.Write('\"');
      }
      if (m_T is { }) {
        sbXml.Write(" T=\"");
        sbXml.WriteEncoded(m_T);
        sbXml.Write('\"');
      }
      if (m_BASE is { }) {
        sbXml.Write(" BASE=\"");
        sbXml.WriteEncoded(m_BASE);
        sbXml.Write('\"');
      }
      if (m_BLUEPRINT_VALUE is { }) {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
        sbXml.Write('\"');
      }
      if (m_INDEX is { }) {
        sbXml.Write(" INDEX=\"");
        sbXml.WriteEncoded(m_INDEX);
        sbXml.Write('\"');
      }
      sbXml.Write('>');
      if (m_Value is { }) { sbXml.WriteEncoded(m_Value); }
      sbXml.WriteTagEnd(sTag);
    }
    public static BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF FromXml(string sXml) {
      // The scanner takes this element as its root and is disposed on return.
      using (var scanner = new XmlScanner(sXml, "RECOMMENDED-CONFIGURATION-REF", false)) {
        return FromXmlSubTag(scanner, out bool _);
      }
    }
    /// <summary>
    /// Expects the scanner just past the element name. When bScanEndTag is true, it returns with
    /// the scanner at the end tag, which the caller must match.
    /// </summary>
    internal static unsafe BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF FromXmlSubTag(XmlScanner s, out bool bScanEndTag) {
      var me = new BSW_IMPLEMENTATIONRECOMMENDED_CONFIGURATION_REFSRECOMMENDED_CONFIGURATION_REF();
      bool bDEST_found = false;
      bool bS_found = false;
      bool bT_found = false;
      bool bBASE_found = false;
      bool bBLUEPRINT_VALUE_found = false;
      bool bINDEX_found = false;
      // Each pass handles one attribute: a recognised name continues the loop, an unknown one is
      // skipped, and '>' or '/>' ends it.
      while (true) {
        s.SkipWhiteSpaces();
        // 16 covers the longest fixed-width test, BLUEPRINT-VALUE= at 16 characters.
        s.AssureNotClosed(16);
        s.sAttribName = "DEST";
        // The second-character check rejects most other names before the wide compare; each test
        // includes the '=', so a longer name such as DESTX is not taken.
        if (s.pos[s.iPos + 1] == 'E' && (*(ulong*)(s.pos + s.iPos) - 23644254530502724UL | (uint)(*(char*)(s.pos + s.iPos + 4) - 61)) == 0ul) { // DEST=
          s.iPos += 5; // must succeed as 5 characters are already checked
          // A repeated attribute throws eAttribTwice instead of overwriting the first value.
          if (bDEST_found) { throw new XmlScanException(Error.eAttribTwice, "DEST", s.Location); }
          me.m_DEST = (@ECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM)s.FromXmlNameFast(LabelTables.asECUC_MODULE_CONFIGURATION_VALUES__SUBTYPES_ENUM);
          bDEST_found = true;
          continue;
        }
        s.sAttribName = "S";
        // One 32-bit read covers both characters of the two-character names S= and T=.
        if (*(uint*)(s.pos + s.iPos) == 0x3D0053u) { // S=
          s.iPos += 2; // must succeed as 2 characters are already checked
          if (bS_found) { throw new XmlScanException(Error.eAttribTwice, "S", s.Location); }
          me.m_S = s.DecodeAwayXmlEntity();
          bS_found = true;
          continue;
        }
        s.sAttribName = "T";
        if (*(uint*)(s.pos + s.iPos) == 0x3D0054u) { // T=
          s.iPos += 2; // must succeed as 2 characters are already checked
          if (bT_found) { throw new XmlScanException(Error.eAttribTwice, "T", s.Location); }
          me.m_T = s.DecodeAwayXmlEntity();
          bT_found = true;
          continue;
        }
        s.sAttribName = "BASE";
        if (s.pos[s.iPos + 1] == 'A' && (*(ulong*)(s.pos + s.iPos) - 19422129879580738UL | (uint)(*(char*)(s.pos + s.iPos + 4) - 61)) == 0ul) { // BASE=
          s.iPos += 5; // must succeed as 5 characters are already checked
          if (bBASE_found) { throw new XmlScanException(Error.eAttribTwice, "BASE", s.Location); }
          me.m_BASE = s.DecodeAwayXmlEntity();
          bBASE_found = true;
          continue;
        }
        s.sAttribName = "BLUEPRINT-VALUE";
        if (s.pos[s.iPos + 1] == 'L' && (*(ulong*)(s.pos + s.iPos) - 19422138470236226UL | *(ulong*)(s.pos + s.iPos + 4) - 21955361721417808UL | *(ulong*)(s.pos + s.iPos + 8) - 18296242856329300UL | *(ulong*)(s.pos + s.iPos + 12) - 17170269937664076UL) == 0ul) { // BLUEPRINT-VALUE=
          s.iPos += 16; // must succeed as 16 characters are already checked
          if (bBLUEPRINT_VALUE_found) { throw new XmlScanException(Error.eAttribTwice, "BLUEPRINT-VALUE", s.Location); }
          me.m_BLUEPRINT_VALUE = s.DecodeAwayXmlEntity();
          bBLUEPRINT_VALUE_found = true;
          continue;
        }
        s.sAttribName = "INDEX";
        if (s.pos[s.iPos + 1] == 'N' && (*(ulong*)(s.pos + s.iPos) - 19422065455923273UL | (uint)(*(uint*)(s.pos + s.iPos + 4) - 3997784u)) == 0ul) { // INDEX=
          s.iPos += 6; // must succeed as 6 characters are already checked
          if (bINDEX_found) { throw new XmlScanException(Error.eAttribTwice, "INDEX", s.Location); }
          me.m_INDEX = s.DecodeAwayXmlEntity();
          bINDEX_found = true;
          continue;
        }

        if (s.pos[s.iPos] == '>' || (s.pos[s.iPos] == '/' && s.pos[s.iPos + 1] == '>')) { break; }
        // SkipUnknownAttribute has to move past the attribute, or this loop would not advance.
        s.SkipUnknownAttribute();
      }
      s.sAttribName = null;
      // DEST is the only mandatory attribute; if it is absent, the parser throws with the
      // element's type name.
      if (!bDEST_found) { throw new XmlScanException(Error.eMissingMandAttrib, "BSW-IMPLEMENTATIONRECOMMENDED-CONFIGURATION-REFSRECOMMENDED-CONFIGURATION-REF", s.Location); }
      bScanEndTag = true;
      // A false result means no content, so Value stays null and the caller skips end-tag
      // matching.
      if (s.pos[s.iPos] == '>') { s.iPos += 1; /*must succeed, > already checked*/ } else { bScanEndTag = s.ScanBeyondEndOfTag(); }
      if (bScanEndTag) {
        var sS = s.GetInnerText();
        // With content present, Value is never null, because string + yields a string even for
        // null operands.
        me.m_Value = sS + s.ReadValueString();
        s.SkipWhiteSpaces();
      }
      else {
        s.SkipWhiteSpaces();
      }
      return me;
    }
  }
}
