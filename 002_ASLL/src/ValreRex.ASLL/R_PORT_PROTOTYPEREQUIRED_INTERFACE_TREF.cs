/*
 * Serializes and parses one XML element that carries a required DEST enumeration attribute, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and text content. ToXml and
 * FromXml are the public entry points. Each calls LicenseGuard.Verify and then hands off to an
 * internal Impl method that does the work without repeating that call. ToXmlImpl writes the
 * attributes in a fixed order. FromXmlImpl accepts them in any order by matching raw characters in
 * the scanner buffer, rejects repeats, requires DEST and then reads the text. Both directions map
 * DEST through the same EnumStrings.PortInterfaceSubtypes table, so a written index reads back as
 * the same value.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF;
namespace ValreRex.ASLL
{
  using XmlStreamWriter = global::ValreRex.Xml.Helper.XmlStreamWriter;
using XmlScanner = global::Native.XmlStreamScanner;
  using Error = global::ValreRex.Xml.Helper.Error;
  using XmlScanException = global::ValreRex.Xml.Helper.XmlScanException;

  /// <summary>
  /// &lt;xs:element name="R-PORT-PROTOTYPE##REQUIRED-INTERFACE-TREF"/&gt;
  /// &lt;xs:complexType name="R-PORT-PROTOTYPE##REQUIRED-INTERFACE-TREF.TYPE"&gt;
  /// </summary>
  public partial class R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF : ARRefBase
  {
    /// <summary>
    /// Attribute:
    /// &lt;xs:attribute name="DEST"&gt;
    /// &lt;xs:simpleType&gt;
    /// &lt;xs:restriction base="xs:token"&gt;
    /// &lt;xs:enumeration value="CAL-PARAMETER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="CERTIFICATE-SECURITY-EVENT-RECORDER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="CLIENT-SERVER-OPERATION"/&gt;
    /// &lt;xs:enumeration value="COMMUNICATION-CONNECTOR"/&gt;
    /// &lt;xs:enumeration value="CONSTANT-SPECIFICATION-MAPPING-SET"/&gt;
    /// &lt;xs:enumeration value="CONSUMED-EVENT-GROUP"/&gt;
    /// &lt;xs:enumeration value="CRYPTO-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="CRYPTO-SERVICE-MAPPING-SET"/&gt;
    /// &lt;xs:enumeration value="DATA-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="DATA-TRANSFORMATION"/&gt;
    /// &lt;xs:enumeration value="DIAGNOSTIC-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="DIAGNOSTIC-PARAMETER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="ECU-STATE-MANAGER"/&gt;
    /// &lt;xs:enumeration value="IDENTITY-ACCESS-CONTROL-PRIVILEGE-POLICY-MAPPING-SET"/&gt;
    /// &lt;xs:enumeration value="IDENTITY-ACCESS-CONTROL-SECURE-COMM-MAPPING-SET"/&gt;
    /// &lt;xs:enumeration value="J1939REQUEST-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="J1939TP-DEFINITION"/&gt;
    /// &lt;xs:enumeration value="KEY-SERVER-EVENT-RECORDER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="KEY-SERVER-EVENT-RECORDER-SECURED-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="KEY-SERVER-EVENT-RECORDER-SESSION-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="MANIFEST-SIGNATURE-SIGNER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="MODE-SWITCH-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="MODE-TRANSLATION-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="MODEGROUP-IN-MODEDECLARATION-GROUP-TYPE"/&gt;
    /// &lt;xs:enumeration value="NON##OS##MODULE-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="N-WAYAPI-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="PAYLOAD-SIGNATURE-SIGNER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="PERSISTENCY-DATA-UPDATE-WARNING-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="PERSISTENCY-FLAG-CLASS-MAPPING"/&gt;
    /// &lt;xs:enumeration value="PERSISTENCY-KEY-VALUE-DATABASE"/&gt;
    /// &lt;xs:enumeration value="PERSISTENCY-REDUNDANCY-MEMORY-DATABASE"/&gt;
    /// &lt;xs:enumeration value="PERSISTENCY-RESULT-MAPPING"/&gt;
    /// &lt;xs:enumeration value="PERSISTENCY-UPDATE-WARNING-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="PERSISTENT-DATA-TYPE-MAPPING"/&gt;
    /// &lt;xs:enumeration value="PORT-GROUP"/&gt;
    /// &lt;xs:enumeration value="REMOTE-CLIENT-SERVER-OPERATION"/&gt;
    /// &lt;xs:enumeration value="REMOTE-CONNECTION-AGENT-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="SECURE-COMMUNICATION-IANA-CIPHER-SUITE-MAPPING-SET"/&gt;
    /// &lt;xs:enumeration value="SECURED-CLIENT-SERVER-OPERATION"/&gt;
    /// &lt;xs:enumeration value="SECURED-MANAGEMENT-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="SERVICE-DISCOVERY-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="SERVICE-DISCOVERY-SECURITY-RESTRICTION"/&gt;
    /// &lt;xs:enumeration value="SIGNED-MANIFEST-VERIFIER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="SIGNED-PAYLOAD-VERIFIER-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="SWITCH-INTERACTION"/&gt;
    /// &lt;xs:enumeration value="SWITCH-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="TRIG-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="VERSION-MANIFEST-INTERFACE"/&gt;
    /// &lt;xs:enumeration value="VERSION-REPORTING-INTERFACE"/&gt;
    /// &lt;/xs:restriction&gt;
    /// &lt;/xs:simpleType&gt;
    /// &lt;/xs:attribute&gt;
    /// </summary>
    protected PORT_INTERFACE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// &lt;xs:element name="R-PORT-PROTOTYPE##REQUIRED-INTERFACE-TREF"/&gt;
    /// &lt;xs:complexType name="R-PORT-PROTOTYPE##REQUIRED-INTERFACE-TREF.TYPE"&gt;
    /// </summary>
    public PORT_INTERFACE__SUBTYPES_ENUM DEST
    {
      // No range check here, so any enum value can be stored; values at or above 57 are later
      // written as an empty DEST attribute.
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    /// <summary>
    /// Text content between the tags; null writes nothing between the tags, and parsing leaves it
    /// null when the opening tag is not followed by content.
    /// </summary>
    protected string m_Value;

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    /// <summary>
    /// Write this instance of the data type to XML.
    /// </summary>
    /// <param name="sbXml">The StringBuilder to write to</param>
    /// <param name="sTag">The XML tag name to use</param>
    /// <param name="sType">The actual XML tag type attribute</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      LicenseGuard.Verify();
      ToXmlImpl(sbXml, sTag, sType);
      // The line break is added only by the public entry point, so callers of ToXmlImpl get the
      // element with no trailing newline.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Write this instance of the data type to XML.
    /// </summary>
    /// <param name="sbXml">The StringBuilder to write to</param>
    /// <param name="sTag">The XML tag name to use</param>
    /// <param name="sType">The actual XML tag type attribute</param>
    internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag,
      string sType)
    {
      int iLength;
      // Capacity estimate: fixed overheads plus 8 per character of each optional attribute, with
      // Value not counted. Example: tag "REQUIRED-INTERFACE-TREF" (23 chars) with every optional
      // attribute null gives 5+23+63+5+5+8+19+9+51 = 188, and an S of 10 characters adds 80.
      iLength = (5 + sTag.Length + (8 + 55) + (5 + (m_S != null ? (m_S.Length * 8) : 0)) + (5 + (null != m_T ? (m_T.Length * 8) : 0)) + (8 + (null != m_BASE ? (m_BASE.Length * 8) : 0)) + (19 + (null != m_BLUEPRINT_VALUE ? (m_BLUEPRINT_VALUE.Length * 8) : 0)) + (9 + (null != m_INDEX ? (m_INDEX.Length * 8) : 0)) + (39 + 12));
      sbXml.EnsureCapacity((uint)iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type string differs from
      // this literal. Passing exactly "R-PORT-PROTOTYPEREQUIRED-INTERFACE-TREF" suppresses it.
      if (sType != "R-PORT-PROTOTYPEREQUIRED-INTERFACE-TREF")
      {
        sbXml.Append(" xsi:type=\"R-PORT-PROTOTYPEREQUIRED-INTERFACE-TREF\"");
      }
      // DEST is written unconditionally because parsing treats it as mandatory and throws when it
      // is absent.
      sbXml.Append(" DEST=\"");
      // The bound keeps the table lookup in range; an enum value of 57 or more leaves the quotes
      // empty, giving DEST="".
      if ((int)m_DEST < 57)
      {
        sbXml.AppendEnumText(EnumStrings.PortInterfaceSubtypes[(int)(m_DEST)]);
      }
      sbXml.Append('"');
      // Each optional attribute is emitted only when non-null, and its value goes through
      // AppendXmlEnc, so null and empty strings produce different output.
      if (null != m_S)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlEnc(m_S);
        sbXml.Append('"');
      }
      if (null != m_T)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlEnc(m_T);
        sbXml.Append('"');
      }
      if (null != m_BASE)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendXmlEnc(m_BASE);
        sbXml.Append('"');
      }
      if (null != m_BLUEPRINT_VALUE)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendXmlEnc(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (null != m_INDEX)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendXmlEnc(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (null != m_Value)
      {
        // Value is encoded the same way as the attributes; when it is null the opening tag is
        // followed directly by the end tag.
        sbXml.AppendXmlEnc(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Read this instance of the data type from XML.
    /// </summary>
    /// <param name="sXml">The XML to scan</param>
    public static R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF FromXml(string sXml)
    {
      LicenseGuard.Verify();
      // The scanner is disposed when parsing finishes or throws, because it is created in the
      // using block.
      using (XmlScanner s = new XmlScanner(sXml, "REQUIRED-INTERFACE-TREF", false))
      {
        bool bScanEndTag;
        // Whether an end tag was consumed matters only to nested callers, so the flag is dropped
        // here.
        return FromXmlImpl(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Read this instance of the data type from XML.
    /// </summary>
    /// <param name="s">The data to scan</param>
    /// <param name="bScanEndTag">Flag: Need to scan the closing tag if true</param>
    internal unsafe static R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF FromXmlImpl(XmlScanner s,
      out bool bScanEndTag)
    {
      // The flag starts false so that every exit path, including a thrown exception, leaves the
      // out parameter assigned.
      bScanEndTag = false;
      R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF = new R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF();
      // One flag per attribute records that it has been seen; a second occurrence throws
      // ERR_ELEMENT_ONCE instead of overwriting the earlier value.
      bool bok_DEST = false;
      bool bok_S = false;
      bool bok_T = false;
      bool bok_BASE = false;
      bool bok_BLUEPRINT_VALUE = false;
      bool bok_INDEX = false;
      // Each pass tries the known attribute names in a fixed order and consumes at most one
      // attribute before looping. The loop ends only at the end of the opening tag or on an
      // exception.
      for (; ; )
      {
        s.SkipSpacesIfXmlDelimiter();
        // The BLUEPRINT-VALUE test reads a long at Pos+12, which covers characters up to Pos+15.
        // Sixteen characters must therefore be available before any of the comparisons below run.
        s.EnsureCapacity(16);
        s.CurrentName = "DEST";
        // The match compares the characters at Pos as packed integer reads instead of a string
        // compare. The name and its following character are consumed only when every compared word
        // matches.
        if ((*((ushort*)((byte*)s.Chars + ((s.Pos + 1) * 2))) == 69) && ((23644254530502724L == (*((long*)((byte*)s.Chars + ((s.Pos) * 2))))) && (61 == (*((ushort*)((byte*)s.Chars + ((s.Pos + 4) * 2)))))))
        {
          s.Pos += 5;
          if (bok_DEST)
          {
            throw new XmlScanException(Error.ERR_ELEMENT_ONCE,
              "DEST", s.Source);
          }
          // LookupAttAsVal yields an index into the same table ToXmlImpl indexes, so the cast enum
          // round-trips with the written text.
          x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_DEST = (PORT_INTERFACE__SUBTYPES_ENUM)s.LookupAttAsVal(EnumStrings.PortInterfaceSubtypes);
          bok_DEST = true;
          continue;
        }
        s.CurrentName = "S";
        if ((3997779u == (*((uint*)((byte*)s.Chars + ((s.Pos) * 2))))))
        {
          s.Pos += 2;
          if (bok_S)
          {
            throw new XmlScanException(Error.ERR_ELEMENT_ONCE,
              "S", s.Source);
          }
          // EatAttValue reads the value that follows the consumed name, so Pos must already sit
          // just past the matched prefix.
          x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_S = s.EatAttValue();
          bok_S = true;
          continue;
        }
        s.CurrentName = "T";
        if ((3997780u == (*((uint*)((byte*)s.Chars + ((s.Pos) * 2))))))
        {
          s.Pos += 2;
          if (bok_T)
          {
            throw new XmlScanException(Error.ERR_ELEMENT_ONCE,
              "T", s.Source);
          }
          x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_T = s.EatAttValue();
          bok_T = true;
          continue;
        }
        s.CurrentName = "BASE";
        if ((*((ushort*)((byte*)s.Chars + ((s.Pos + 1) * 2))) == 65) && ((19422129879580738L == (*((long*)((byte*)s.Chars + ((s.Pos) * 2))))) && (61 == (*((ushort*)((byte*)s.Chars + ((s.Pos + 4) * 2)))))))
        {
          s.Pos += 5;
          if (bok_BASE)
          {
            throw new XmlScanException(Error.ERR_ELEMENT_ONCE,
              "BASE", s.Source);
          }
          x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_BASE = s.EatAttValue();
          bok_BASE = true;
          continue;
        }
        s.CurrentName = "BLUEPRINT-VALUE";
        if ((*((ushort*)((byte*)s.Chars + ((s.Pos + 1) * 2))) == 76) && ((19422138470236226L == (*((long*)((byte*)s.Chars + ((s.Pos) * 2))))) && (21955361721417808L == (*((long*)((byte*)s.Chars + ((s.Pos + 4) * 2))))) && (18296242856329300L == (*((long*)((byte*)s.Chars + ((s.Pos + 8) * 2))))) && (17170269937664076L == (*((long*)((byte*)s.Chars + ((s.Pos + 12) * 2)))))))
        {
          s.Pos += 16;
          if (bok_BLUEPRINT_VALUE)
          {
            throw new XmlScanException(Error.ERR_ELEMENT_ONCE,
              "BLUEPRINT-VALUE", s.Source);
          }
          x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_BLUEPRINT_VALUE = s.EatAttValue();
          bok_BLUEPRINT_VALUE = true;
          continue;
        }
        s.CurrentName = "INDEX";
        // INDEX is matched with a long plus a uint read, so the scan position advances by 6 rather
        // than 5.
        if ((*((ushort*)((byte*)s.Chars + ((s.Pos + 1) * 2))) == 78) && ((19422065455923273L == (*((long*)((byte*)s.Chars + ((s.Pos) * 2))))) && (3997784u == (*((uint*)((byte*)s.Chars + ((s.Pos + 4) * 2)))))))
        {
          s.Pos += 6;
          if (bok_INDEX)
          {
            throw new XmlScanException(Error.ERR_ELEMENT_ONCE,
              "INDEX", s.Source);
          }
          x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_INDEX = s.EatAttValue();
          bok_INDEX = true;
          continue;
        }
        // The loop exits when the scanner sits at either of the two opening-tag terminations
        // tested here. Any other unmatched text is passed to SkipUnknownAtt, so unrecognized
        // attributes are tolerated rather than rejected.
        if ((*((ushort*)((byte*)s.Chars + ((s.Pos) * 2))) == 62) || ((*((ushort*)((byte*)s.Chars + ((s.Pos) * 2))) == 47) && (*((ushort*)((byte*)s.Chars + ((s.Pos + 1) * 2))) == 62)))
        {
          break;
        }
        s.SkipUnknownAtt();
      }
      // CurrentName is cleared once attribute scanning is over, so it no longer names an attribute
      // during text scanning.
      s.CurrentName = null;
      // Only DEST is mandatory; the five optional strings simply stay null when absent.
      if (!bok_DEST)
      {
        throw new XmlScanException(Error.ERR_ELEMENT_MISSING,
          "R-PORT-PROTOTYPEREQUIRED-INTERFACE-TREF", s.Source);
      }
      bScanEndTag = true;
      // In the first case the single terminating character is consumed here and content is
      // expected. Otherwise EatOpeningTagEnd decides whether an end tag still has to be scanned.
      if (*((ushort*)((byte*)s.Chars + ((s.Pos) * 2))) == 62)
      {
        s.Pos++;
      }
      else
      {
        bScanEndTag = s.EatOpeningTagEnd();
      }
      // When no content follows, no text is read and Value stays null. That differs from an
      // element whose content is empty, which reaches EatText.
      if (bScanEndTag)
      {
        string ssText = s.EatText();
        // Value is the text read directly plus whatever ScanAndIgnoreTheRest returns, concatenated
        // in that order.
        x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF.m_Value = ssText + s.ScanAndIgnoreTheRest();
        s.SkipSpacesIfXmlDelimiter();
      }
      else
      {
        s.SkipSpacesIfXmlDelimiter();
      }
      // The returned instance has DEST set and the optional attributes set only where they
      // appeared; bScanEndTag tells the caller whether content and an end tag were processed.
      return x_R_PORT_PROTOTYPEREQUIRED_INTERFACE_TREF;
    }
  }
}
