/*
 * Handles one XML element holding an enumerated value, with optional S and T string attributes, in
 * both directions, for a tag name given by the caller. ToXml and FromXml are the public entry
 * points; they run ModuleGuard.Check and forward to internal Content methods that do not. The
 * writer emits the start tag, xsi:type when needed, S and T, the value's table text and the end
 * tag. The reader consumes attributes until the start tag ends and converts the text back through
 * EnumTables.
 */
using ValreRex.Xml.Dialects.File_SO_AD_CONNECTOR_TYPE;
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using ValreRex.Xml.Helper;
using DateTime = System.DateTime;

namespace ValreRex.ASLL
{
  public partial class SO_AD_CONNECTOR_TYPE : ARObjectBase
  {
    #region Fields   

    /// <types>SO_AD_CONNECTOR_TYPE__SIMPLE</types>
    protected SO_AD_CONNECTOR_TYPE__SIMPLE m_Value;

    #endregion

    #region Properties

    /// <types>SO_AD_CONNECTOR_TYPE__SIMPLE</types>
    public SO_AD_CONNECTOR_TYPE__SIMPLE Value
    {
    // Setter and getter pass the value through unchecked; only values below 4 get text in
    // ToXmlContent.
    get
      {
        return m_Value;
      }
    set
      {
        m_Value = value;
      }
    }
    #endregion

    #region Functions

    /// <summary>
    /// Serialize the class to Xml format.
    /// </summary>
    /// <param name="sbXml">The output buffer</param>
    /// <param name="sTag">The name of the current xml tag</param>
    /// <param name="sType">The name of the xsi:type attribute for this tag or the empty string when this attribute is not needed.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ModuleGuard.Check();
      // ToXml adds a CRLF after the element; ToXmlContent on its own ends at the end tag.
      ToXmlContent(sbXml, sTag, sType);
      sbXml.Append("\r\n");
    } //ToXml

    internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int len;
      // Worked estimate with eight counted per attribute character: sTag "CONNECTION", S "ab", no
      // T give 5+10+5+16+5+0+20+12 = 73, reserved through AssureCount before writing starts.
      len    = 5 + sTag.Length + 5;
      len   += null != m_S ? m_S.Length * 8 : 0;
      len   += 5;
      len   += null != m_T ? m_T.Length * 8 : 0;
      len   += "SO-AD-CONNECTOR-TYPE".Length;
      len += 12;
      sbXml.AssureCount((uint)len);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // Only sType equal to the type name suppresses xsi:type; an empty or different sType emits
      // it.
      if(sType != "SO-AD-CONNECTOR-TYPE")
      {
        sbXml.Append(" xsi:type=\"SO-AD-CONNECTOR-TYPE\"");
      } //if
      // S and T are written only when non-null, with values escaped by AppendEncoded.
      if(null != m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEncoded(m_S);
        sbXml.Append('"');
      } //if
      if(null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEncoded(m_T);
        sbXml.Append('"');
      } //if
      sbXml.Append('>');
      // Four values, 0 to 3, map to table text; any larger value leaves the element empty.
      if((int)m_Value < 4)
      {
        sbXml.AppendText(EnumTables.SO_AD_CONNECTOR_TYPE__SIMPLE[(int)m_Value]);
      } //if
      sbXml.AppendEndTag(sTag);
    } //ToXmlContent

    public static SO_AD_CONNECTOR_TYPE FromXml(string sXml) /*:AUTO_TEMPLATE*/
    {
      ModuleGuard.Check();
      // The scanner is scoped to the using block and created for this element name; the end-tag
      // flag is not used here.
      using (global::Native.XmlStreamScanner buf = new global::Native.XmlStreamScanner(sXml, "SO-AD-CONNECTOR-TYPE", false))
      {
        return FromXmlContent(buf, out bool bScanEndTag);
      } //using
    } //FromXml

    internal static unsafe SO_AD_CONNECTOR_TYPE FromXmlContent(global::Native.XmlStreamScanner buf, out bool bScanEndTag) /*:AUTO_SIMPLECONTENT*/
    {
      var obj = new SO_AD_CONNECTOR_TYPE();
      // Flags for already-read S and T, so a duplicate attribute throws AttributeTwice with the
      // position.
      bool bS = false;
      bool bT = false;
      while(true)
      {
        buf.ScanWhitespace();
        // With two characters ensured, the code tests for S and then T by comparing them as one
        // 32-bit value; a match skips the two characters and ScanString reads the value.
        buf.AssureCount(2);
        buf.CurrentFullTag = "S";
        if((*(uint*)&buf.m_pStart [buf.m_idx] == 0x003d0053))
        {
          buf.m_idx += 2;
          if(bS)
            throw new XmlScanException(Error.AttributeTwice, "S", buf.CurrentPosition);
          obj.m_S = buf.ScanString();
          bS = true;
        }
        else
        {
          buf.CurrentFullTag = "T";
          if((*(uint*)&buf.m_pStart [buf.m_idx] == 0x003d0054))
          {
            buf.m_idx += 2;
            if(bT)
              throw new XmlScanException(Error.AttributeTwice, "T", buf.CurrentPosition);
            obj.m_T = buf.ScanString();
            bT = true;
          }
          else
          {
            // Unknown attributes are skipped via GotoEndOfAttribute until '>' or '/>' is reached.
            if((*(ushort*)&buf.m_pStart [buf.m_idx] == '>') || ( *(ushort*)&buf.m_pStart [buf.m_idx] == '/' && *(ushort*)&buf.m_pStart [buf.m_idx+1] == '>'))
              break;
            buf.GotoEndOfAttribute();
          } //if
        } //if
      } //while

      // CurrentFullTag named each attribute as it was tested and is cleared here.
      buf.CurrentFullTag = null;

      bScanEndTag = true; // Yes we need to scan for the end tag
      // A plain '>' is consumed and content follows; otherwise ScanEndOfStartTag handles the '/'
      // form and reports whether content follows.
      if(*(ushort*)&buf.m_pStart [buf.m_idx] == '>')
        buf.m_idx ++;
      else
        bScanEndTag = buf.ScanEndOfStartTag();
      // If content follows, the whitespace-trimmed text is mapped through EnumTables; if not,
      // m_Value stays at the enum's zero value, and the caller deals with any end tag.
      if(bScanEndTag)
      {
        buf.ScanWhitespace();
        obj.m_Value = (SO_AD_CONNECTOR_TYPE__SIMPLE)buf.ScanEnumValue(EnumTables.SO_AD_CONNECTOR_TYPE__SIMPLE);
        buf.ScanWhitespace();
      } //if
      else
      {
        buf.ScanWhitespace();
      } //if
      return obj;
    } //FromXmlContent
  #endregion
  } //SO_AD_CONNECTOR_TYPE
} //ASLL
