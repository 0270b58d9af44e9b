/*
 * Reads and writes one reference element with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and a text value. The DEST enum value serves as the index
 * into EnumNameTables.CommunicationConnector.SubtypeNames, for writing and for reading back.
 * FromXml wraps a string in an XmlStreamScanner for FromScanner. The conditional wrapper also
 * calls FromScanner directly while it walks its children, and it relies on the out flag to consume
 * this element's end tag itself.
 */
using ValreRex.Xml.Dialects.File_CommunicationConnectorRefConditionalCommunicationConnectorRef;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
  public class COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF : ValreRex.ASLL.ARRefBase
  {
    //--------------------------------------------------
    //  DEST
    //--------------------------------------------------
    protected COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
    //--------------------------------------------------
    //  Value
    //--------------------------------------------------
    protected string m_Value;
    /// <summary>
    /// DEST has no null state, so an instance never given a value writes the name at index 0 of the
    /// table.
    /// </summary>
    public COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }
    /// <summary>
    /// A null Value writes an empty body, and reading a self-closing tag leaves it null.
    /// </summary>
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    //--------------------------------------------------
    //  ToXml
    //--------------------------------------------------
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Context.Current.Verify();
      _ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    //--------------------------------------------------
    //  ToXml [ Internal ]
    //--------------------------------------------------
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Fixed markup counts plus the tag length and eight times each present string's length.
      // Example: tag "A" with every string null gives 5+1+8+36+5+5+8+19+9+66+12 = 174.
      int TNSlen = 5 + sTag.Length + 8 + 36 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 66 + 12;
      sbXml.Reserve((uint)TNSlen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "COMMUNICATION-CONNECTOR-REF-CONDITIONALCOMMUNICATION-CONNECTOR-REF")
      {
        sbXml.Append(" xsi:type=\"COMMUNICATION-CONNECTOR-REF-CONDITIONALCOMMUNICATION-CONNECTOR-REF\"");
      }
      sbXml.Append(" DEST=\"");
      // A DEST of 8 or more still writes the attribute, but with an empty value.
      if ((int)m_DEST < 8) { sbXml.AppendName(EnumNameTables.CommunicationConnector.SubtypeNames[(int)m_DEST]); }
      sbXml.Append('"');
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      // Unlike the conditional wrapper, no line break follows '>', so the text sits directly
      // between the tags.
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }
    //-------------------------------------------------
    //  FromXml
    //-------------------------------------------------
    public static ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF FromXml(string sXml)
    {
      RuntimeCheck.Context.Current.Verify();
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CONNECTOR-REF", false))
      {
        bool bScanEndTag;
        return FromScanner(xmlScanner, out bScanEndTag);
      }
    }
    internal static unsafe ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF FromScanner(global::Native.XmlStreamScanner scanr, out bool bScanEndTag)
    {
      ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF = new ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF();
      bool bDestFound = false;
      bool bSFound = false;
      bool bTFound = false;
      bool bBaseFound = false;
      bool bBlueprintValueFound = false;
      bool bIndexFound = false;
      while (true)
      {
        scanr.SkipWhitespace();
        // Sixteen characters are requested because the longest test, BLUEPRINT-VALUE, reads
        // through offset 15.
        scanr.Reserve(16);
        scanr.LastTag = "DEST";
        // A single character is checked first as a quick filter, and then the chunk differences
        // are ORed so that only a full match gives zero. This test spans positions 0 to 4, so the
        // cursor moves 5.
        if (ScanBuffer.CharAt(scanr, 1) == 69 && (ScanBuffer.Int64At(scanr, 0) - 23644254530502724L | (uint)(ScanBuffer.CharAt(scanr, 4) - 61)) == 0L)
        {
          scanr.Cursor += 5;
          if (bDestFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "DEST", scanr.LineNumber); }
          // FindEnumValue searches the same table that ToXml indexes, and its result is cast
          // straight to the enum.
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_DEST = (COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)scanr.FindEnumValue(EnumNameTables.CommunicationConnector.SubtypeNames);
          bDestFound = true;
          continue;
        }
        scanr.LastTag = "S";
        if (ScanBuffer.UInt32At(scanr, 0) == 3997779u)
        {
          scanr.Cursor += 2;
          if (bSFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "S", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_S = scanr.ReadAttributeValue();
          bSFound = true;
          continue;
        }
        scanr.LastTag = "T";
        if (ScanBuffer.UInt32At(scanr, 0) == 3997780u)
        {
          scanr.Cursor += 2;
          if (bTFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "T", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_T = scanr.ReadAttributeValue();
          bTFound = true;
          continue;
        }
        scanr.LastTag = "BASE";
        if (ScanBuffer.CharAt(scanr, 1) == 65 && (ScanBuffer.Int64At(scanr, 0) - 19422129879580738L | (uint)(ScanBuffer.CharAt(scanr, 4) - 61)) == 0L)
        {
          scanr.Cursor += 5;
          if (bBaseFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "BASE", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_BASE = scanr.ReadAttributeValue();
          bBaseFound = true;
          continue;
        }
        scanr.LastTag = "BLUEPRINT-VALUE";
        // Four 64-bit chunks cover positions 0 to 15, so the cursor moves 16.
        if (ScanBuffer.CharAt(scanr, 1) == 76 && (ScanBuffer.Int64At(scanr, 0) - 19422138470236226L | ScanBuffer.Int64At(scanr, 4) - 21955361721417808L | ScanBuffer.Int64At(scanr, 8) - 18296242856329300L | ScanBuffer.Int64At(scanr, 12) - 17170269937664076L) == 0L)
        {
          scanr.Cursor += 16;
          if (bBlueprintValueFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "BLUEPRINT-VALUE", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_BLUEPRINT_VALUE = scanr.ReadAttributeValue();
          bBlueprintValueFound = true;
          continue;
        }
        scanr.LastTag = "INDEX";
        // One 64-bit and one 32-bit chunk cover positions 0 to 5, so the cursor moves 6.
        if (ScanBuffer.CharAt(scanr, 1) == 78 && (ScanBuffer.Int64At(scanr, 0) - 19422065455923273L | (ScanBuffer.UInt32At(scanr, 4) - 3997784u)) == 0L)
        {
          scanr.Cursor += 6;
          if (bIndexFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "INDEX", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_INDEX = scanr.ReadAttributeValue();
          bIndexFound = true;
          continue;
        }
        // Anything that is neither a known attribute nor the exit condition goes to SkipAttribute
        // instead of being stored.
        if (ScanBuffer.CharAt(scanr, 0) == 62 || ScanBuffer.CharAt(scanr, 0) == 47 && ScanBuffer.CharAt(scanr, 1) == 62) { break; }
        scanr.SkipAttribute();
      }
      scanr.LastTag = null;
      // The check runs after the loop, so DEST may appear anywhere among the attributes. The error
      // names this type, not the attribute.
      if (!bDestFound) { throw new XmlScanException(Error.hx_sym_error_missing_attribute, "COMMUNICATION-CONNECTOR-REF-CONDITIONALCOMMUNICATION-CONNECTOR-REF", scanr.LineNumber); }
      bScanEndTag = true;
      // A true flag tells the caller the element has a body whose end tag is still unread, as the
      // conditional wrapper expects.
      if (ScanBuffer.CharAt(scanr, 0) == 62) { scanr.Cursor = scanr.Cursor + 1; }
      else { bScanEndTag = scanr.ReadTagEnd(); }
      if (bScanEndTag)
      {
        // Carefully use the CharData. It is possible to have no CharData.
        string chardata0 = scanr.ReadCharData();
        // In C#, a null operand of string + counts as empty, so Value is never null after this
        // line, even with no character data.
        new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.m_Value = chardata0 + scanr.ReadCharDataRest();
        scanr.SkipWhitespace();
      }
      else { scanr.SkipWhitespace(); }
      // When there was a body, the cursor now sits after the character data and any following
      // whitespace.
      return new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF;
    }
  }
}
