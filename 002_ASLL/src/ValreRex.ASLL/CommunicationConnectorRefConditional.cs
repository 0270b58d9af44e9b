/*
 * Reads and writes a conditional reference to a communication connector as XML. The element has
 * optional S and T attributes and up to two children, COMMUNICATION-CONNECTOR-REF and
 * VARIATION-POINT, in that order. ToXml writes the start tag, hands each non-null child to that
 * child's own ToXml, and closes the tag. FromXml wraps the string in an XmlStreamScanner for
 * FromScanner. FromScanner reads the attributes and then the children, calling each child type's
 * FromScanner on the same scanner, which all of them advance in turn.
 */
using ValreRex.Xml.Dialects.File_CommunicationConnectorRefConditional;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class COMMUNICATION_CONNECTOR_REF_CONDITIONAL : ValreRex.ASLL.ARObjectBase
  {
    //--------------------------------------------------
    //  COMMUNICATION_CONNECTOR_REF
    //--------------------------------------------------
    protected COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
    //--------------------------------------------------
    //  VARIATION_POINT
    //--------------------------------------------------
    protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
    public COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
    {
      get { return m_COMMUNICATION_CONNECTOR_REF; }
      set { m_COMMUNICATION_CONNECTOR_REF = value; }
    }
    public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    //--------------------------------------------------
    //  ToXml
    //--------------------------------------------------
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Context.Current.Verify();
      // _ToXml stops at the end tag, and only this public entry adds the line break after it.
      _ToXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    //--------------------------------------------------
    //  ToXml [ Internal ]
    //--------------------------------------------------
    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This size estimate is passed to Reserve before anything is appended: fixed counts for the
      // markup, plus the tag length, plus eight times the length of each present attribute string.
      // Example: tag "X", S null and T "ab" give 5+1+5+0+5+16+39+12 = 83.
      int TNSlen = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 39 + 12;
      sbXml.Reserve((uint)TNSlen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this one, so a
      // caller that passes this exact name gets a plain tag.
      if (sType != "COMMUNICATION-CONNECTOR-REF-CONDITIONAL")
      {
        sbXml.Append(" xsi:type=\"COMMUNICATION-CONNECTOR-REF-CONDITIONAL\"");
      }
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
      // Children go out in fixed order, and FromScanner reads them in the same order only.
      sbXml.Append('>', '\r', '\n');
      if (m_COMMUNICATION_CONNECTOR_REF != null)
      {
        // Passing the child's own type name as sType makes its matching check skip the xsi:type
        // attribute.
        m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "COMMUNICATION-CONNECTOR-REF-CONDITIONALCOMMUNICATION-CONNECTOR-REF");
      }
      if (m_VARIATION_POINT != null)
      {
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }
      sbXml.AppendEndTag(sTag);
    }
    //-------------------------------------------------
    //  FromXml
    //-------------------------------------------------
    public static ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL FromXml(string sXml)
    {
      RuntimeCheck.Context.Current.Verify();
      using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", false))
      {
        bool bScanEndTag;
        return FromScanner(xmlScanner, out bScanEndTag);
      }
    }
    internal static unsafe ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL FromScanner(global::Native.XmlStreamScanner scanr, out bool bScanEndTag)
    {
      ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = new ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL();
      bool bSFound = false;
      bool bTFound = false;
      // Each pass tests the current position against each attribute name in turn. On a match it
      // advances, throws hx_sym_error_dup_element on a second occurrence, and reads the value. A
      // position that matches nothing and fails the exit test goes to SkipAttribute.
      while (true)
      {
        scanr.SkipWhitespace();
        scanr.Reserve(2);
        scanr.LastTag = "S";
        if (ScanBuffer.UInt32At(scanr, 0) == 3997779u)
        {
          scanr.Cursor += 2;
          if (bSFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "S", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.m_S = scanr.ReadAttributeValue();
          bSFound = true;
          continue;
        }
        scanr.LastTag = "T";
        if (ScanBuffer.UInt32At(scanr, 0) == 3997780u)
        {
          scanr.Cursor += 2;
          if (bTFound) { throw new XmlScanException(Error.hx_sym_error_dup_element, "T", scanr.LineNumber); }
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.m_T = scanr.ReadAttributeValue();
          bTFound = true;
          continue;
        }
        if (ScanBuffer.CharAt(scanr, 0) == 62 || ScanBuffer.CharAt(scanr, 0) == 47 && ScanBuffer.CharAt(scanr, 1) == 62) { break; }
        scanr.SkipAttribute();
      }
      scanr.LastTag = null;
      // bScanEndTag stays true when the first character passes the direct check; otherwise
      // ReadTagEnd decides it. When it is false, no children are read.
      bScanEndTag = true;
      if (ScanBuffer.CharAt(scanr, 0) == 62) { scanr.Cursor = scanr.Cursor + 1; }
      else { bScanEndTag = scanr.ReadTagEnd(); }
      if (bScanEndTag)
      {
        scanr.SkipWhitespace();
        scanr.TagDepth++;
        // The expected child name is pushed onto TagStack at a raised TagDepth for this attempt,
        // and the depth drops again afterwards whether or not the child was there.
        scanr.TagStack[scanr.TagDepth] = "COMMUNICATION-CONNECTOR-REF";
        scanr.Reserve(29);
        // The differences of all chunks are ORed together, so the result is zero only on a full
        // match. The 64-bit reads step by four from offset 1 and cover positions 0 to 27. That is
        // why the cursor moves 28, IsNameEnd checks position 28, and Reserve(29) keeps every read
        // in range.
        if (ScanBuffer.CharAt(scanr, 0) == 60 && ScanBuffer.CharAt(scanr, 1) == 67 && (ScanBuffer.Int64At(scanr, 1) - 21673903924379715L | ScanBuffer.Int64At(scanr, 5) - 18859136977338453L | ScanBuffer.Int64At(scanr, 9) - 22236836698259521L | ScanBuffer.Int64At(scanr, 13) - 22236810925899854L | ScanBuffer.Int64At(scanr, 17) - 18859119797469262L | ScanBuffer.Int64At(scanr, 21) - 12666726144475220L | (ScanBuffer.UInt32At(scanr, 25) - 4522066u) | (uint)(ScanBuffer.CharAt(scanr, 27) - 70)) == 0L && scanr.IsNameEnd(28u))
        {
          scanr.Cursor += 28;
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.m_COMMUNICATION_CONNECTOR_REF = COMMUNICATION_CONNECTOR_REF_CONDITIONALCOMMUNICATION_CONNECTOR_REF.FromScanner(scanr, out var bLocalScanEndTag);
          // A true out value means the child left its end tag here. That tag's 29 positions are
          // compared and skipped, and the closing character is taken directly or found by
          // SkipToTagEnd.
          if (bLocalScanEndTag)
          {
            scanr.Reserve(30);
            if (((ScanBuffer.UInt32At(scanr, 0) - 3080252u) | ScanBuffer.Int64At(scanr, 2) - 21673903924379715L | ScanBuffer.Int64At(scanr, 6) - 18859136977338453L | ScanBuffer.Int64At(scanr, 10) - 22236836698259521L | ScanBuffer.Int64At(scanr, 14) - 22236810925899854L | ScanBuffer.Int64At(scanr, 18) - 18859119797469262L | ScanBuffer.Int64At(scanr, 22) - 12666726144475220L | (ScanBuffer.UInt32At(scanr, 26) - 4522066u) | (uint)(ScanBuffer.CharAt(scanr, 28) - 70)) != 0L) { scanr.ThrowEndTagMismatch("COMMUNICATION-CONNECTOR-REF"); }
            scanr.Cursor += 29;
            if (ScanBuffer.CharAt(scanr, 0) == 62) { scanr.Cursor = scanr.Cursor + 1; }
            else { scanr.SkipToTagEnd(); }
          }
        }
        scanr.TagDepth--;
        scanr.SkipWhitespace();
        scanr.TagDepth++;
        scanr.TagStack[scanr.TagDepth] = "VARIATION-POINT";
        scanr.Reserve(17);
        // The same pattern applies over positions 0 to 15. A VARIATION-POINT that is absent, or
        // that comes before the first child, leaves this field null.
        if (ScanBuffer.CharAt(scanr, 0) == 60 && ScanBuffer.CharAt(scanr, 1) == 86 && (ScanBuffer.Int64At(scanr, 1) - 20548025491456086L | ScanBuffer.Int64At(scanr, 5) - 22236836698259521L | ScanBuffer.Int64At(scanr, 9) - 22236866760474702L | (ScanBuffer.UInt32At(scanr, 13) - 5111881u) | (uint)(ScanBuffer.CharAt(scanr, 15) - 84)) == 0L && scanr.IsNameEnd(16u))
        {
          scanr.Cursor += 16;
          new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromScanner(scanr, out var bLocalScanEndTag);
          if (bLocalScanEndTag)
          {
            scanr.Reserve(18);
            if (((ScanBuffer.UInt32At(scanr, 0) - 3080252u) | ScanBuffer.Int64At(scanr, 2) - 20548025491456086L | ScanBuffer.Int64At(scanr, 6) - 22236836698259521L | ScanBuffer.Int64At(scanr, 10) - 22236866760474702L | (ScanBuffer.UInt32At(scanr, 14) - 5111881u) | (uint)(ScanBuffer.CharAt(scanr, 16) - 84)) != 0L) { scanr.ThrowEndTagMismatch("VARIATION-POINT"); }
            scanr.Cursor += 17;
            if (ScanBuffer.CharAt(scanr, 0) == 62) { scanr.Cursor = scanr.Cursor + 1; }
            else { scanr.SkipToTagEnd(); }
          }
        }
        scanr.TagDepth--;
        scanr.SkipWhitespace();
      }
      else { scanr.SkipWhitespace(); }
      // Fields whose attribute or child was absent stay null.
      return new_ValreRex_ASLL_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;
    }
  }
}
