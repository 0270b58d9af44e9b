/*
 * Handles the XML form of a reference whose DEST attribute names a LIN frame triggering subtype,
 * along with the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and text content.
 * Writing runs through ToXml1, and ToXml adds a line break. Parsing loops over attributes in any
 * order, rejects repeats, requires DEST, and then takes the body text when the tag is not
 * self-closed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
  public class UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF : ARRefBase {
    protected LIN_FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
    public LIN_FRAME_TRIGGERING__SUBTYPES_ENUM DEST {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    protected string m_Value;
    public string Value {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ToXml1(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType) {
      // Sizes the buffer from fixed markup plus 8 per character of each optional string. A
      // one-character tag with no optional strings needs 5+1+8+20+5+5+8+19+9+48+12 = 140
      // characters.
      int nLen = 5 + sTag.Length * 1 + 8 + 20 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + "UNASSIGN-FRAME-IDUNASSIGNED-FRAME-TRIGGERING-REF".Length * 1 + 12;
      sbXml.Reserve((uint)nLen);

      sbXml.Append('<');
      sbXml.Append(sTag);
      // If the caller already expects this type, no xsi:type attribute is emitted.
      if (sType != "UNASSIGN-FRAME-IDUNASSIGNED-FRAME-TRIGGERING-REF")
        sbXml.Append(" xsi:type=\"UNASSIGN-FRAME-IDUNASSIGNED-FRAME-TRIGGERING-REF\"");
      sbXml.Append(" DEST=\"");
      // Only enum value 0 gets its name written; other values produce DEST="".
      if ((int)m_DEST < 1)
        sbXml.AppendName(ASLL.LIN_FRAME_TRIGGERING__SUBTYPES_ENUM_NAMES[(int)m_DEST]);
      sbXml.Append('"');
      // Null optional strings produce no attribute at all.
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
      // With no Value the element is still written with an explicit end tag.
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.EndTag(sTag);
    }

    public static UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF FromXml(string sXml) {
      // Parsing of the whole string happens inside the using block, so the scanner is released on
      // success or on an exception.
      using (XmlScan s = new XmlScan(sXml, "UNASSIGNED-FRAME-TRIGGERING-REF", false)) {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Builds one instance from the scanner. The out flag is true when content and an end tag were
    /// consumed, and false for a self-closed element.
    /// </summary>
    internal unsafe static UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF FromXml(XmlScan s, out bool bScanEndTag) {
      UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF o = new UNASSIGN_FRAME_IDUNASSIGNED_FRAME_TRIGGERING_REF();
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true) {
        s.SkipBlank();
        s.Reserve(16);
        s.Name = "DEST";
        // The wide read is subtracted from a packed constant and OR-ed with the '=' check, so any
        // differing character makes the result nonzero. On a match, 5 characters are skipped.
        if (s.p[s.i + 1] == 'E' && (((*(long*)(s.p + s.i) - 0x0054005300450044L) | (int)(s.p[s.i + 4] - '=')) == 0)) {
          s.i = s.i + 5;
          if (bDEST)
            throw new XmlScanException(Error.XML_R_ATTRIBUTE_ALREADY, "DEST", s.Position);
          o.m_DEST = (LIN_FRAME_TRIGGERING__SUBTYPES_ENUM)s.EnumScan(ASLL.LIN_FRAME_TRIGGERING__SUBTYPES_ENUM_NAMES);
          bDEST = true;
          continue;
        }
        s.Name = "S";
        // A single 4-byte read checks a one-letter name together with its '='.
        if ((*(uint*)(s.p + s.i)) == 0x003D0053u) {
          s.i = s.i + 2;
          if (bS)
            throw new XmlScanException(Error.XML_R_ATTRIBUTE_ALREADY, "S", s.Position);
          o.m_S = s.StreamTail();
          bS = true;
          continue;
        }
        s.Name = "T";
        if ((*(uint*)(s.p + s.i)) == 0x003D0054u) {
          s.i = s.i + 2;
          if (bT)
            throw new XmlScanException(Error.XML_R_ATTRIBUTE_ALREADY, "T", s.Position);
          o.m_T = s.StreamTail();
          bT = true;
          continue;
        }
        s.Name = "BASE";
        if (s.p[s.i + 1] == 'A' && (((*(long*)(s.p + s.i) - 0x0045005300410042L) | (int)(s.p[s.i + 4] - '=')) == 0)) {
          s.i = s.i + 5;
          if (bBASE)
            throw new XmlScanException(Error.XML_R_ATTRIBUTE_ALREADY, "BASE", s.Position);
          o.m_BASE = s.StreamTail();
          bBASE = true;
          continue;
        }
        s.Name = "BLUEPRINT-VALUE";
        // All four overlapping 8-byte reads must match for the 16-character name and '=' to be
        // accepted.
        if (s.p[s.i + 1] == 'L' && (((*(long*)(s.p + s.i) - 0x00450055004C0042L) | (*(long*)(s.p + s.i + 4) - 0x004E004900520050L) | (*(long*)(s.p + s.i + 8) - 0x00410056002D0054L) | (*(long*)(s.p + s.i + 12) - 0x003D00450055004CL)) == 0)) {
          s.i = s.i + 16;
          if (bBLUEPRINT_VALUE)
            throw new XmlScanException(Error.XML_R_ATTRIBUTE_ALREADY, "BLUEPRINT-VALUE", s.Position);
          o.m_BLUEPRINT_VALUE = s.StreamTail();
          bBLUEPRINT_VALUE = true;
          continue;
        }
        s.Name = "INDEX";
        // Mixes an 8-byte and a 4-byte read to cover the 6 characters of the name and '='.
        if (s.p[s.i + 1] == 'N' && (((*(long*)(s.p + s.i) - 0x00450044004E0049L) | (long)(*(uint*)(s.p + s.i + 4) - 0x003D0058u)) == 0)) {
          s.i = s.i + 6;
          if (bINDEX)
            throw new XmlScanException(Error.XML_R_ATTRIBUTE_ALREADY, "INDEX", s.Position);
          o.m_INDEX = s.StreamTail();
          bINDEX = true;
          continue;
        }
        // Leaves the loop at the tag end; anything unrecognised is passed to ScanError.
        if (s.p[s.i] == '>' || s.p[s.i] == '/' && s.p[s.i + 1] == '>') break;
        s.ScanError();
      }
      s.Name = null;
      // Without DEST the element is rejected, whatever other attributes were read.
      if (!bDEST)
        throw new XmlScanException(Error.XML_F_ATTRIBUTE, "UNASSIGN-FRAME-IDUNASSIGNED-FRAME-TRIGGERING-REF", s.Position);
      bScanEndTag = true;
      if (s.p[s.i] == '>')
        s.i++;
      else
        bScanEndTag = s.ScanEndTag();
      // Body text is the scanned head joined with the rest up to the next tag, followed by
      // skipping whitespace.
      if (bScanEndTag) {
        string sHead = s.ScanText();
        o.m_Value = sHead + s.ScanToTag();
        s.SkipBlank();
      } else {
        s.SkipBlank();
      }
      return o;
    }
  }
}
