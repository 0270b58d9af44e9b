/*
 * Serializes one trigger reference element to XML and parses it back. ToXml_0 writes the start tag
 * with the required DEST attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes,
 * and then the encoded text content and end tag. bcl reads those same attributes in any order,
 * rejects duplicates, requires DEST, and gathers the text content into Value. FromXml wraps bcl in
 * a scanner built over a string.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
  public partial class BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF : ARRefBase {
    /// <summary>
    /// Starts at enum value 0, which ToXml_0 can write through its table lookup.
    /// </summary>
    protected TRIGGER__SUBTYPES_ENUM m_DEST = 0;
    public TRIGGER__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    /// <summary>
    /// When this is null, ToXml_0 writes no text between the start and end tags.
    /// </summary>
    protected string m_Value;
    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Writes the element through ToXml_0, then ends it with a carriage return and line feed.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      h.Enter();
      ToXml_0(sbXml, sTag, sType);
      sbXml.Write((char)13);
      sbXml.Write((char)10);
    }

    internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType) {
      // calc capacity
      int nBytes = 5/*tag*/ + sTag.Length + 8/*</>+type*/ + 7/*="DEST*/ + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 46/*type name*/ + 12;
      sbXml.CheckCapacity((uint)nBytes);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is added only when the caller expects a different type name.
      if (sType != "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTTRIGGER-REF") {
        sbXml.Write(" xsi:type=\"BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTTRIGGER-REF\"");
      }

      sbXml.Write(" DEST=\"");
      // DEST is always written, but its value comes from the table only for enum values below 1,
      // so any other value leaves the quotes empty.
      if (m_DEST < (TRIGGER__SUBTYPES_ENUM)1)
        sbXml.Append(c.e.dt[(int)m_DEST]);
      sbXml.Write('"');
      if (this.m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.XmlAttribEncode(this.m_S);
        sbXml.Write('"');
      }
      if (this.m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.XmlAttribEncode(this.m_T);
        sbXml.Write('"');
      }
      if (this.m_BASE != null) {
        sbXml.Write(" BASE=\"");
        sbXml.XmlAttribEncode(this.m_BASE);
        sbXml.Write('"');
      }
      if (this.m_BLUEPRINT_VALUE != null) {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.XmlAttribEncode(this.m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (this.m_INDEX != null) {
        sbXml.Write(" INDEX=\"");
        sbXml.XmlAttribEncode(this.m_INDEX);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      // The text content uses the same encoding as the attribute values.
      if (this.m_Value != null) sbXml.XmlAttribEncode(this.m_Value);
      sbXml.WriteEndTag(sTag);
    }

    public static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF FromXml(string sXml) {
      h.Enter();
      using (XmlStreamScanner scan = new XmlStreamScanner(sXml, "TRIGGER-REF", false)) {
        bool end;
        // The end-of-tag flag from bcl is not needed here and is dropped.
        return bcl(scan, out end);
      }
    }

    internal unsafe static BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF bcl(XmlStreamScanner s, out bool bScanEndTag) {
      BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF thiz = new BSW_EXTERNAL_TRIGGER_OCCURRED_EVENTTRIGGER_REF();
      // These flags track which attributes have been seen, so that a second occurrence throws
      // NAME_OCCURS_TWICE.
      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
      while (true) {
        s.SkipWhitespace();
        // The widest test below reads 16 characters ahead, for BLUEPRINT-VALUE=, so at least that
        // many must be buffered.
        s.EnsureCapacity(16);
        s.__lastAttribName = "DEST";
        // Checking one character first skips the wide compare on most mismatches. The compare
        // reads four characters as one long, and it also tests the '=' that follows.
        if (s._sData[s._nPos + 1] == 'E' && ((*(long*)(s._sData + s._nPos) - 0x54005300450044L/*"DEST"*/) | (s._sData[s._nPos + 4] - '=')) == 0) { s._nPos += 5; if (bDEST) throw new XmlScanException(Error.NAME_OCCURS_TWICE, "DEST", s.AbsolutePosition); thiz.m_DEST = (TRIGGER__SUBTYPES_ENUM)s.TranslateEnum(c.e.dt); bDEST = true; continue; }
        s.__lastAttribName = "S";
        if (*(uint*)(s._sData + s._nPos) == 3997779/*"S="*/) { s._nPos += 2; if (bS) throw new XmlScanException(Error.NAME_OCCURS_TWICE, "S", s.AbsolutePosition); thiz.m_S = s.scanQuotedString(); bS = true; continue; }
        s.__lastAttribName = "T";
        if (*(uint*)(s._sData + s._nPos) == 3997780/*"T="*/) { s._nPos += 2; if (bT) throw new XmlScanException(Error.NAME_OCCURS_TWICE, "T", s.AbsolutePosition); thiz.m_T = s.scanQuotedString(); bT = true; continue; }
        s.__lastAttribName = "BASE";
        if (s._sData[s._nPos + 1] == 'A' && ((*(long*)(s._sData + s._nPos) - 0x45005300410042L/*"BASE"*/) | (s._sData[s._nPos + 4] - '=')) == 0) { s._nPos += 5; if (bBASE) throw new XmlScanException(Error.NAME_OCCURS_TWICE, "BASE", s.AbsolutePosition); thiz.m_BASE = s.scanQuotedString(); bBASE = true; continue; }
        s.__lastAttribName = "BLUEPRINT-VALUE";
        if (s._sData[s._nPos + 1] == 'L' && ((*(long*)(s._sData + s._nPos + 0) - 0x450055004C0042L/*"BLUE"*/) | (*(long*)(s._sData + s._nPos + 4) - 0x4E004900520050L/*"PRIN"*/) | (*(long*)(s._sData + s._nPos + 8) - 0x410056002D0054L/*"T-VA"*/) | (*(long*)(s._sData + s._nPos + 12) - 0x3D00450055004CL/*"LUE="*/)) == 0) { s._nPos += 16; if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.NAME_OCCURS_TWICE, "BLUEPRINT-VALUE", s.AbsolutePosition); thiz.m_BLUEPRINT_VALUE = s.scanQuotedString(); bBLUEPRINT_VALUE = true; continue; }
        s.__lastAttribName = "INDEX";
        if (s._sData[s._nPos + 1] == 'N' && ((*(long*)(s._sData + s._nPos) - 0x450044004E0049L/*"INDE"*/) | (*(uint*)(s._sData + s._nPos + 4) - 3997784/*"X="*/)) == 0) { s._nPos += 6; if (bINDEX) throw new XmlScanException(Error.NAME_OCCURS_TWICE, "INDEX", s.AbsolutePosition); thiz.m_INDEX = s.scanQuotedString(); bINDEX = true; continue; }
        // The attribute loop ends at '>' or '/>'. Any other name is skipped as an unknown
        // attribute.
        if (s._sData[s._nPos] == '>' || (s._sData[s._nPos] == '/' && s._sData[s._nPos + 1] == '>')) break;
        s.SkipUnknownAttrib();
      }
      s.__lastAttribName = null;
      // DEST is checked only after all attributes are read, so a missing DEST is reported at the
      // end of the start tag.
      if (!bDEST) throw new XmlScanException(Error.MUST_ATTRIB, "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENTTRIGGER-REF", s.AbsolutePosition);
      bScanEndTag = true;
      if (s._sData[s._nPos] == '>') s._nPos++;
      else { bScanEndTag = s.ScanPastClosingTagOptional(); }
      if (bScanEndTag) {
        string ss = s.scanString();
        // The content is the scanned leading string joined with what remains up to the closing
        // tag.
        thiz.m_Value = ss + s.ScanToClosingTagAndScanIt();
        s.SkipWhitespace();
      } else s.SkipWhitespace();
      return thiz;
    }
  }
}
