/*
 * Holds one reference element: a required DEST enum attribute, the element's text in Value, and
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX stored in fields inherited from
 * ARRefBase. ToInnerXml writes the start tag with each non-null attribute, then the text, then the
 * end tag, and FromXml with ScanIMPLEMENTATION_REF reads the same shape back. The container
 * class's scanner also calls ScanIMPLEMENTATION_REF and uses its bScanEndTag result to decide
 * whether to consume the closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  public class BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF : ARRefBase {
    protected BSW_IMPLEMENTATION__SUBTYPES_ENUM m_DEST;
    protected string m_Value = null;
    public BSW_IMPLEMENTATION__SUBTYPES_ENUM DEST {
      get { return this.m_DEST; }
      set { this.m_DEST = value; }
    }
    public string Value {
      get { return this.m_Value; }
      set { this.m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      d.h.oop.Touch();
      this.ToInnerXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal void ToInnerXml(XmlStreamWriter sbXml, string sTag, string sType) {
      // The estimate is fixed overhead plus the tag length plus 8 per character of each non-null
      // attribute. For example, an 18-character tag with all optional attributes null reserves
      // 5+18+8+18+5+5+8+19+9+59+12 = 166.
      var iCapacity = 5 + sTag.Length + 8 + 18 + 5 + (this.m_S == null ? 0 : this.m_S.Length * 8) + 5 + (this.m_T == null ? 0 : this.m_T.Length * 8) + 8 + (this.m_BASE == null ? 0 : this.m_BASE.Length * 8) + 19 + (this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length * 8) + 9 + (this.m_INDEX == null ? 0 : this.m_INDEX.Length * 8) + 59 + 12;
      sbXml.Reserve((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller expects a different type name. The container
      // passes this exact name, so its children never write it.
      if (sType != "BSW-COMPOSITION-TIMINGIMPLEMENTATION-REFSIMPLEMENTATION-REF") {
        sbXml.Append(" xsi:type=\"BSW-COMPOSITION-TIMINGIMPLEMENTATION-REFSIMPLEMENTATION-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // The DEST text comes from the enum's string table, indexed by the enum value. Values of 1
      // or more write an empty DEST="".
      if ((int)this.m_DEST < 1) {
        sbXml.AppendRaw(BSW_IMPLEMENTATION__SUBTYPES_ENUM_Strings.ds[(int)this.m_DEST]);
      }
      sbXml.Append('"');
      if (this.m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.Append_String(this.m_S);
        sbXml.Append('"');
      }
      if (this.m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.Append_String(this.m_T);
        sbXml.Append('"');
      }
      if (this.m_BASE != null) {
        sbXml.Append(" BASE=\"");
        sbXml.Append_String(this.m_BASE);
        sbXml.Append('"');
      }
      if (this.m_BLUEPRINT_VALUE != null) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.Append_String(this.m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (this.m_INDEX != null) {
        sbXml.Append(" INDEX=\"");
        sbXml.Append_String(this.m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // A null Value writes no text, which leaves an element with empty content between its start
      // and end tags.
      if (this.m_Value != null) {
        sbXml.Append_String(this.m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }
    public static BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF FromXml(string sXml) {
      d.h.oop.Touch();
      using (var s = new XmlScan(sXml, "IMPLEMENTATION-REF", false)) {
        return ScanIMPLEMENTATION_REF(s, out var bScanEndTag__);
      }
    }
    /// <summary>
    /// Reads attributes until '&gt;' or '/&gt;', then reads the text. Each iFlag records that its
    /// attribute has been seen, so a repeated attribute throws Has_Same_Type. Attributes that are
    /// not recognised are skipped.
    /// </summary>
    internal static unsafe BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF ScanIMPLEMENTATION_REF(XmlScan s, out bool bScanEndTag) {
      var v = new BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFSIMPLEMENTATION_REF();
      var iFlagDEST = false;
      var iFlagS = false;
      var iFlagT = false;
      var iFlagBASE = false;
      var iFlagBLUEPRINT_VALUE = false;
      var iFlagINDEX = false;
      while (true) {
        s.SkipCommentsAndSpaces();
        // Reserve(16) covers the longest comparison below, which reads characters 0 to 15 for
        // BLUEPRINT-VALUE.
        s.Reserve(16);
        // sTestN is set to the candidate attribute name before each comparison and cleared after
        // the loop.
        s.sTestN = "DEST";
        // The single-character test rejects most input before the 64-bit comparison. The name's
        // four characters and the '=' must all match, and the offset then moves past them.
        if (s.si[s.ioOff1+1] == 'E' && (*(long*)(s.si+s.ioOff1) - 0x0054005300450044L | (uint)(s.si[s.ioOff1+4] - '=')) == 0) {
          s.ioOff1 += 5;
          if (iFlagDEST) {
            throw new XmlScanException(Error.Has_Same_Type, "DEST", s.sXml);
          }
          v.m_DEST = (BSW_IMPLEMENTATION__SUBTYPES_ENUM)s.ScanEnum(BSW_IMPLEMENTATION__SUBTYPES_ENUM_Strings.ds);
          iFlagDEST = true;
          continue;
        }
        s.sTestN = "S";
        // Reads the next two UTF-16 characters as one 32-bit value. On a little-endian platform
        // this matches 'S' followed by '='.
        if (*(uint*)(s.si+s.ioOff1) == ((uint)'=' << 16) + 'S') {
          s.ioOff1 += 2;
          if (iFlagS) {
            throw new XmlScanException(Error.Has_Same_Type, "S", s.sXml);
          }
          v.m_S = s.ScanZString();
          iFlagS = true;
          continue;
        }
        s.sTestN = "T";
        if (*(uint*)(s.si+s.ioOff1) == ((uint)'=' << 16) + 'T') {
          s.ioOff1 += 2;
          if (iFlagT) {
            throw new XmlScanException(Error.Has_Same_Type, "T", s.sXml);
          }
          v.m_T = s.ScanZString();
          iFlagT = true;
          continue;
        }
        s.sTestN = "BASE";
        if (s.si[s.ioOff1+1] == 'A' && (*(long*)(s.si+s.ioOff1) - 0x0045005300410042L | (uint)(s.si[s.ioOff1+4] - '=')) == 0) {
          s.ioOff1 += 5;
          if (iFlagBASE) {
            throw new XmlScanException(Error.Has_Same_Type, "BASE", s.sXml);
          }
          v.m_BASE = s.ScanZString();
          iFlagBASE = true;
          continue;
        }
        s.sTestN = "BLUEPRINT-VALUE";
        if (s.si[s.ioOff1+1] == 'L' && (*(long*)(s.si+s.ioOff1) - 0x00450055004C0042L | *(long*)(s.si+s.ioOff1+4) - 0x004E004900520050L | *(long*)(s.si+s.ioOff1+8) - 0x00410056002D0054L | *(long*)(s.si+s.ioOff1+12) - 0x003D00450055004CL) == 0) {
          s.ioOff1 += 16;
          if (iFlagBLUEPRINT_VALUE) {
            throw new XmlScanException(Error.Has_Same_Type, "BLUEPRINT-VALUE", s.sXml);
          }
          v.m_BLUEPRINT_VALUE = s.ScanZString();
          iFlagBLUEPRINT_VALUE = true;
          continue;
        }
        s.sTestN = "INDEX";
        if (s.si[s.ioOff1+1] == 'N' && (*(long*)(s.si+s.ioOff1) - 0x00450044004E0049L | (uint)(*(uint*)(s.si+s.ioOff1+4) - (((uint)'=' << 16) + 'X'))) == 0) {
          s.ioOff1 += 6;
          if (iFlagINDEX) {
            throw new XmlScanException(Error.Has_Same_Type, "INDEX", s.sXml);
          }
          v.m_INDEX = s.ScanZString();
          iFlagINDEX = true;
          continue;
        }
        // Input that is neither a known attribute nor the end of the tag is skipped as an
        // attribute, and scanning continues.
        if (s.si[s.ioOff1] == '>' || s.si[s.ioOff1] == '/' && s.si[s.ioOff1+1] == '>') {
          break;
        }
        s.SkipAttributeInTag();
      }
      s.sTestN = null;
      // DEST is required; if it is missing after the attribute loop, Requires_Attribute is thrown.
      if (!iFlagDEST) {
        throw new XmlScanException(Error.Requires_Attribute, "BSW-COMPOSITION-TIMINGIMPLEMENTATION-REFSIMPLEMENTATION-REF", s.sXml);
      }
      bScanEndTag = true;
      // A '>' means content follows. Otherwise NoMoreCharacterInTag decides, and a false result
      // leaves Value null and tells the caller there is no closing tag to match.
      if (s.si[s.ioOff1] == '>') {
        s.ioOff1++;
      } else {
        bScanEndTag = s.NoMoreCharacterInTag();
      }
      if (bScanEndTag) {
        // The text is assembled from two scanner reads. The closing tag is left for the caller to
        // consume.
        var sValue = s.ScanStringNoEndTag();
        v.m_Value = string.Concat(sValue, s.ScanContentString());
        s.SkipCommentsAndSpaces();
      } else {
        s.SkipCommentsAndSpaces();
      }
      return v;
    }
  }
}
