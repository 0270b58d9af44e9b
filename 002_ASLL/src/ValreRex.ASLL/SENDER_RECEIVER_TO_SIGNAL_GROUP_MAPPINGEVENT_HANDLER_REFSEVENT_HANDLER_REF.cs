/*
 * Reads and writes one EVENT-HANDLER-REF element: a required DEST enum attribute, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and the element's text as Value.
 * ToXmlCore writes the attributes in a fixed order and skips any null strings. FromXmlCore takes
 * attributes in any order from the shared scanner and rejects an attribute that appears twice or a
 * missing DEST. It then reads the text and the end tag when content follows. The parent list
 * element calls both cores with the same writer or scanner.
 */
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF;
namespace ValreRex.ASLL {
  using System.Diagnostics;
  using System.Xml.Serialization;
  using ValreRex.Xml.Helper;

  public class SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF : ARRefBase {
    protected EVENT_HANDLER__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public EVENT_HANDLER__SUBTYPES_ENUM DEST {
      get { return this.m_DEST; }
      set { this.m_DEST = value; }
    } // DEST
    public string Value {
      get { return this.m_Value; }
      set { this.m_Value = value; }
    } // Value
    public override void ToXml(XmlStreamWriter sbXml,
                          string sTag,
                          string sType) {
      DebugHelper.Trace.Instance.Enter();
      this.ToXmlCore(sbXml, sTag, sType);
      sbXml.WriteNoIndentChars('\r', '\n');
    } // ToXml
    internal void ToXmlCore(XmlStreamWriter sbXml,
                          string sTag,
                          string sType) {      
      // Estimates the characters to reserve from fixed text lengths plus eight characters per
      // character of each attribute string. With a 17-character tag and every string null, this is
      // 5+17+8+13+5+5+8+19+9+74+12=175.
      int _len = 5+sTag.Length+8+13+5+(this.m_S == null ? 0 : this.m_S.Length*8)+5+(this.m_T == null ? 0 : this.m_T.Length*8)+8+(this.m_BASE == null ? 0 : this.m_BASE.Length*8)+19+(this.m_BLUEPRINT_VALUE == null ? 0 : this.m_BLUEPRINT_VALUE.Length*8)+9+(this.m_INDEX == null ? 0 : this.m_INDEX.Length*8)+74+12;
      sbXml.ReserveChars((uint)_len);
      sbXml.WriteNoIndentChar('<');
      sbXml.WriteNoIndentString(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's type name.
      if(sType != "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF"){
        sbXml.WriteNoIndentString(" xsi:type=\"SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF\"");
      }
      sbXml.WriteNoIndentString(" DEST=\"");
      // The enum's text is written only when its numeric value is below 1; any other value leaves
      // DEST empty.
      if ((int)this.m_DEST < 1) {
        sbXml.WriteNoIndentEnumString(EnumStrings.EventHandlerSubtypes.m_Strings[(int)this.m_DEST]);
      }
      sbXml.WriteNoIndentChar('"');
      // Each optional attribute appears only when its string is non-null, and its value is encoded
      // before it is written.
      if(this.m_S != null) {
        sbXml.WriteNoIndentString(" S=\"");
        sbXml.WriteNoIndentStringEncode(this.m_S);
        sbXml.WriteNoIndentChar('"');
      }
      if(this.m_T != null) {
        sbXml.WriteNoIndentString(" T=\"");
        sbXml.WriteNoIndentStringEncode(this.m_T);
        sbXml.WriteNoIndentChar('"');
      }
      if(this.m_BASE != null) {
        sbXml.WriteNoIndentString(" BASE=\"");
        sbXml.WriteNoIndentStringEncode(this.m_BASE);
        sbXml.WriteNoIndentChar('"');
      }
      if(this.m_BLUEPRINT_VALUE != null) {
        sbXml.WriteNoIndentString(" BLUEPRINT-VALUE=\"");
        sbXml.WriteNoIndentStringEncode(this.m_BLUEPRINT_VALUE);
        sbXml.WriteNoIndentChar('"');
      }
      if(this.m_INDEX != null) {
        sbXml.WriteNoIndentString(" INDEX=\"");
        sbXml.WriteNoIndentStringEncode(this.m_INDEX);
        sbXml.WriteNoIndentChar('"');
      }
      sbXml.WriteNoIndentChar('>');
      // Null Value writes no text, so the output is an empty element with open and close tags.
      if(this.m_Value != null) {
        sbXml.WriteNoIndentStringEncode(this.m_Value);
      }
      sbXml.WriteIndentEndTag(sTag);
    } // ToXml
    public static SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml(string sXml) {
      DebugHelper.Trace.Instance.Enter();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "EVENT-HANDLER-REF", false)) {
        bool bScanEndTag;
        return FromXmlCore(s, out bScanEndTag);
      }
    } // FromXml
    internal static unsafe SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXmlCore(global::Native.XmlStreamScanner s,
                                        out bool bScanEndTag) {
      SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF o = new SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF();
      // m1 to m6 record which of DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX have already been
      // read; a second occurrence of one throws ATTRIBUTE_ALREADY_SET.
      bool m1 = false;
      bool m2 = false;
      bool m3 = false;
      bool m4 = false;
      bool m5 = false;
      bool m6 = false;
      while (true) {
        s.SkipWS();
        // Sixteen characters cover the longest probe, which is "BLUEPRINT-VALUE=".
        s.ReserveScan(16);
        // m_Error_Item is set before each probe so that a failure names the attribute being
        // scanned.
        s.m_Error_Item = "DEST";
        // A single character is checked first to reject quickly, and then "DEST=" is compared with
        // packed long reads and differences.
        if (s.m_pScan[s.index + 1u] == (ushort)'E'
 && ((*(long*)(s.m_pScan + s.index)-(long)((ulong)'D' | (ulong)'E'<<16 | (ulong)'S'<<32 | (ulong)'T'<<48))
 | (long)(uint)(s.m_pScan[s.index + 4u] - '=')) == 0L) {
          s.index += 5u;
          if (m1) { throw new XmlScanException(Error.XML_ERR_ATTRIBUTE_ALREADY_SET, "DEST", s.m_OriginalIndex); }
          // ScanEnum matches the value against the same string table that ToXmlCore uses and
          // returns its index, which is cast to the enum.
          o.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM) (s.ScanEnum(EnumStrings.EventHandlerSubtypes.m_Strings));
          m1 = true;
          continue;
        } // if
        s.m_Error_Item = "S";
        if (*(uint*)(s.m_pScan + s.index) == ((uint)'S' | (uint)'='<<16)) {
          s.index += 2u;
          if (m2) { throw new XmlScanException(Error.XML_ERR_ATTRIBUTE_ALREADY_SET, "S", s.m_OriginalIndex); }
          o.m_S = s.ScanString();
          m2 = true;
          continue;
        } // if
        s.m_Error_Item = "T";
        if (*(uint*)(s.m_pScan + s.index) == ((uint)'T' | (uint)'='<<16)) {
          s.index += 2u;
          if (m3) { throw new XmlScanException(Error.XML_ERR_ATTRIBUTE_ALREADY_SET, "T", s.m_OriginalIndex); }
          o.m_T = s.ScanString();
          m3 = true;
          continue;
        } // if
        s.m_Error_Item = "BASE";
        if (s.m_pScan[s.index + 1u] == (ushort)'A'
 && ((*(long*)(s.m_pScan + s.index)-(long)((ulong)'B' | (ulong)'A'<<16 | (ulong)'S'<<32 | (ulong)'E'<<48))
 | (long)(uint)(s.m_pScan[s.index + 4u] - '=')) == 0L) {
          s.index += 5u;
          if (m4) { throw new XmlScanException(Error.XML_ERR_ATTRIBUTE_ALREADY_SET, "BASE", s.m_OriginalIndex); }
          o.m_BASE = s.ScanString();
          m4 = true;
          continue;
        } // if
        s.m_Error_Item = "BLUEPRINT-VALUE";
        if (s.m_pScan[s.index + 1u] == (ushort)'L'
 && ((*(long*)(s.m_pScan + s.index)-(long)((ulong)'B' | (ulong)'L'<<16 | (ulong)'U'<<32 | (ulong)'E'<<48))
 | (*(long*)(s.m_pScan + s.index + 4u)-(long)((ulong)'P'<<0 | (ulong)'R'<<16 | (ulong)'I'<<32 | (ulong)'N'<<48))
 | (*(long*)(s.m_pScan + s.index + 8u)-(long)((ulong)'T'<<0 | (ulong)'-'<<16 | (ulong)'V'<<32 | (ulong)'A'<<48))
 | (*(long*)(s.m_pScan + s.index + 12u)-(long)((ulong)'L'<<0 | (ulong)'U'<<16 | (ulong)'E'<<32 | (ulong)'='<<48))) == 0L) {
          s.index += 16u;
          if (m5) { throw new XmlScanException(Error.XML_ERR_ATTRIBUTE_ALREADY_SET, "BLUEPRINT-VALUE", s.m_OriginalIndex); }
          o.m_BLUEPRINT_VALUE = s.ScanString();
          m5 = true;
          continue;
        } // if
        s.m_Error_Item = "INDEX";
        if (s.m_pScan[s.index + 1u] == (ushort)'N'
 && ((*(long*)(s.m_pScan + s.index)-(long)((ulong)'I' | (ulong)'N'<<16 | (ulong)'D'<<32 | (ulong)'E'<<48))
 | (long)(*(uint*)(s.m_pScan + s.index + 4u)-((uint)'X' | (uint)'='<<16))) == 0L) {
          s.index += 6u;
          if (m6) { throw new XmlScanException(Error.XML_ERR_ATTRIBUTE_ALREADY_SET, "INDEX", s.m_OriginalIndex); }
          o.m_INDEX = s.ScanString();
          m6 = true;
          continue;
        } // if
        // A '>' or "/>" ends the attribute list; any other attribute name is handed to
        // ScanXmlDeclAttribute, so the loop keeps going.
        if (s.m_pScan[s.index] == (ushort)'>' || s.m_pScan[s.index] == (ushort)'/' && s.m_pScan[s.index + 1u] == (ushort)'>') {
          break;
        } else {
          s.ScanXmlDeclAttribute();
        }
      } // while
      s.m_Error_Item = null;
      // DEST is required, so a start tag without it throws MISSING_ATTRIBUTE, while the other
      // attributes may be left null.
      if (!m1) { throw new XmlScanException(Error.XML_ERR_MISSING_ATTRIBUTE_FOR_ELEMENT, "SENDER-RECEIVER-TO-SIGNAL-GROUP-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF", s.m_OriginalIndex); }
      bScanEndTag = true;
      // As in the parent, a '>' here means content follows; otherwise ScanForContentOrEndTag
      // decides, and false means there is no text to read.
      if (s.m_pScan[s.index] == (ushort)'>') {
        s.index++;
      } else {
        bScanEndTag = s.ScanForContentOrEndTag();
      }
      if (bScanEndTag) {
        string sEndTag = s.ScanText();
        // Value is the scanned text joined with what ScanEndTag returns.
        o.m_Value = sEndTag+s.ScanEndTag();
        s.SkipWS();
      } else {
        s.SkipWS();
      } // if
      return o;
    } // FromXmlCore
  } // SENDER_RECEIVER_TO_SIGNAL_GROUP_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF
} // namespace ValreRex.ASLL
