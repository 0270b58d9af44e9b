/*
 * Serializes and parses an element with a mandatory DEST enum attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and text content held in Value. ToXml wraps
 * ToXmlInternal and adds a line break. FromXml(string) opens a scanner and delegates to the
 * scanner overload, which a parent parser can call directly once it is positioned after the tag
 * name. That overload reads attributes in any order and rejects repeats and a missing DEST. It
 * then reads the text and reports through bScanEndTag whether the caller must still consume the
 * closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
public partial class DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF : ARRefBase
  {
  /// <summary>
  /// Written and read through EnumLabels_DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM.Labels, indexed by
  /// the enum's integer value.
  /// </summary>
  protected DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM m_DEST;
  protected string m_Value;
  public DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM DEST
    {
    get
      {
      return m_DEST;
      }
    set
      {
      m_DEST = value;
      }
    }
  public string Value
    {
    get
      {
      return m_Value;
      }
    set
      {
      m_Value = value;
      }
    }

  /// <summary>
  /// Adds CRLF after the element; ToXmlInternal leaves it out so a caller can place the element
  /// without a trailing line break.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
    ToXmlInternal(sbXml, sTag, sType);
    sbXml.Write('\r', '\n');
    }

  internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
    // Size hint for Reserve: fixed counts for the markup plus 8 units per character of each
    // optional string. For a 35-character tag with every optional string null this gives 198 + 35
    // = 233, and an S of two characters adds 16.
    int len = 5 + sTag.Length + 8 + 24 +
     5 + (m_S == null ? 0 : m_S.Length * 8) +
     5 + (m_T == null ? 0 : m_T.Length * 8) +
     8 + (m_BASE == null ? 0 : m_BASE.Length * 8) +
     19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) +
     9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) +
     103 + 12;
    sbXml.Reserve((uint)len);
    sbXml.Write('<');
    sbXml.Write(sTag);
    // xsi:type is emitted only when the caller passes a type name different from this class's own.
    if(sType != "DO-IP-LOGIC-TESTER-ADDRESS-PROPSDO-IP-TESTER-ROUTING-ACTIVATION-REFSDO-IP-TESTER-ROUTING-ACTIVATION-REF")
      sbXml.Write(" xsi:type=\"DO-IP-LOGIC-TESTER-ADDRESS-PROPSDO-IP-TESTER-ROUTING-ACTIVATION-REFSDO-IP-TESTER-ROUTING-ACTIVATION-REF\"");
    sbXml.Write(" DEST=\"");
    if((int)m_DEST < 1)
      sbXml.WriteRaw(EnumLabels_DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM.Labels[(int)m_DEST]);
    sbXml.Write('\"');
    // Optional attributes are written only when non-null, in the fixed order S, T, BASE,
    // BLUEPRINT-VALUE, INDEX, with values passed through Escaped.
    if(m_S != null)
      {
      sbXml.Write(" S=\"");
      sbXml.Escaped(m_S);
      sbXml.Write('\"');
      }
    if(m_T != null)
      {
      sbXml.Write(" T=\"");
      sbXml.Escaped(m_T);
      sbXml.Write('\"');
      }
    if(m_BASE != null)
      {
      sbXml.Write(" BASE=\"");
      sbXml.Escaped(m_BASE);
      sbXml.Write('\"');
      }
    if(m_BLUEPRINT_VALUE != null)
      {
      sbXml.Write(" BLUEPRINT-VALUE=\"");
      sbXml.Escaped(m_BLUEPRINT_VALUE);
      sbXml.Write('\"');
      }
    if(m_INDEX != null)
      {
      sbXml.Write(" INDEX=\"");
      sbXml.Escaped(m_INDEX);
      sbXml.Write('\"');
      }
    sbXml.Write('>');
    if(m_Value != null)
      sbXml.Escaped(m_Value);

    // The end tag is always written, so a null Value still yields an open and close tag pair
    // rather than a self-closing element.
    sbXml.WriteEndTag(sTag);
    }



  /// <summary>
  /// Expects a root named DO-IP-TESTER-ROUTING-ACTIVATION-REF; the end-tag flag is discarded, and
  /// the using block disposes the scanner on return or throw.
  /// </summary>
  public static DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF FromXml(string sXml)
    {
    using(XmlScanner scanner = new XmlScanner(sXml, "DO-IP-TESTER-ROUTING-ACTIVATION-REF", false))
      { bool b; return FromXml(scanner, out b); }
    }

  internal unsafe static DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
    DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF ol = new DO_IP_LOGIC_TESTER_ADDRESS_PROPSDO_IP_TESTER_ROUTING_ACTIVATION_REFSDO_IP_TESTER_ROUTING_ACTIVATION_REF();

    // One flag per attribute, so a second occurrence of the same name throws
    // AttributeAssignedTwice instead of overwriting the first value.
    bool bDestAssigned=false, bSAssigned=false, bTAssigned=false, bBASEAssigned=false, bBLUEPRINTVALUEAssigned=false, bINDEXAssigned=false;
    while (true)
    {
    s.SkipStuff();
    // 16 characters is the length of the longest name compared below, BLUEPRINT-VALUE= with its
    // equals sign.
    s.Require(16);
    s.elementNameForErrorMessages="DEST";
    if (*(ushort*)(s.pInput + s.iPos + 1) == 0x45 && (*(ulong*)(s.pInput + s.iPos) ^ 0x0054005300450044) == 0 && s.pInput[s.iPos + 4] == '=')//"DEST="
      {
      s.iPos += 5;
      if (bDestAssigned) { throw new XmlScanException(Error.AttributeAssignedTwice, "DEST", s.inputLength); }
      ol.m_DEST = (DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM)s.EnumOptionRead(EnumLabels_DO_IP_ROUTING_ACTIVATION__SUBTYPES_ENUM.Labels);
      bDestAssigned = true;
      continue;
      }
    s.elementNameForErrorMessages="S";
    if (*(uint*)(s.pInput + s.iPos) == 0x003D0053)//"S="
      {
      s.iPos += 2;
      if (bSAssigned) { throw new XmlScanException(Error.AttributeAssignedTwice, "S", s.inputLength); }
      ol.m_S = s.AttributeValueRead();
      bSAssigned = true;
      continue;
      }
    s.elementNameForErrorMessages="T";
    if (*(uint*)(s.pInput + s.iPos) == 0x003D0054)//"T="
      {
      s.iPos += 2;
      if (bTAssigned) { throw new XmlScanException(Error.AttributeAssignedTwice, "T", s.inputLength); }
      ol.m_T = s.AttributeValueRead();
      bTAssigned = true;
      continue;
      }
    s.elementNameForErrorMessages="BASE";
    if (*(ushort*)(s.pInput + s.iPos + 1) == 0x41 && (*(ulong*)(s.pInput + s.iPos) ^ 0x0045005300410042) == 0 && s.pInput[s.iPos + 4] == '=')//"BASE="
      {
      s.iPos += 5;
      if (bBASEAssigned) { throw new XmlScanException(Error.AttributeAssignedTwice, "BASE", s.inputLength); }
      ol.m_BASE = s.AttributeValueRead();
      bBASEAssigned = true;
      continue;
      }
    s.elementNameForErrorMessages="BLUEPRINT-VALUE";
    if (*(ushort*)(s.pInput + s.iPos + 1) == 0x4C && (*(ulong*)(s.pInput + s.iPos) ^ 0x00450055004C0042) == 0 && (*(ulong*)(s.pInput + s.iPos + 4) ^ 0x004E004900520050) == 0 && (*(ulong*)(s.pInput + s.iPos + 8) ^ 0x00410056002D0054) == 0 && (*(ulong*)(s.pInput + s.iPos + 12) ^ 0x003D00450055004C) == 0)//"BLUEPRINT-VALUE="
      {
      s.iPos += 16;
      if (bBLUEPRINTVALUEAssigned) { throw new XmlScanException(Error.AttributeAssignedTwice, "BLUEPRINT-VALUE", s.inputLength); }
      ol.m_BLUEPRINT_VALUE = s.AttributeValueRead();
      bBLUEPRINTVALUEAssigned = true;
      continue;
      }
    s.elementNameForErrorMessages="INDEX";
    if (*(ushort*)(s.pInput + s.iPos + 1) == 0x4E && (*(ulong*)(s.pInput + s.iPos) ^ 0x00450044004E0049) == 0 && (*(uint*)(s.pInput + s.iPos + 4) ^ 0x003D0058) == 0)//"INDEX="
      {
      s.iPos += 6;
      if (bINDEXAssigned) { throw new XmlScanException(Error.AttributeAssignedTwice, "INDEX", s.inputLength); }
      ol.m_INDEX = s.AttributeValueRead();
      bINDEXAssigned = true;
      continue;
      }
    // The loop ends at '>' or '/>'; anything that matched no known name is treated as an unknown
    // attribute and skipped.
    if(s.pInput[s.iPos]=='>' || ((*(ushort*)(s.pInput + s.iPos)) == 0x2F && (s.pInput[s.iPos+1])== '>') )
      break;
    s.SkipXmlAttribute();
    }
    s.elementNameForErrorMessages=null;
    // DEST is the only mandatory attribute; absent optional strings stay null.
    if(!bDestAssigned)
      { throw new XmlScanException(Error.MissingMandatoryAttribute, "DO-IP-LOGIC-TESTER-ADDRESS-PROPSDO-IP-TESTER-ROUTING-ACTIVATION-REFSDO-IP-TESTER-ROUTING-ACTIVATION-REF", s.inputLength); }
    // After a plain '>', content and a closing tag follow, so the flag stays true; otherwise
    // ScanToEndOfTagWithContent decides it.
    bScanEndTag = true;
    if (s.pInput[s.iPos] == '>')
      s.iPos++;
    else
      bScanEndTag = s.ScanToEndOfTagWithContent();
    if(bScanEndTag)
      {
      // Text is assembled from ContentText_xsdString followed by XmlReadText; the closing tag is
      // left for the caller.
      ol.m_Value = s.ContentText_xsdString() + s.XmlReadText();
      s.SkipStuff();
      }
    else
      s.SkipStuff();

    return ol;
    }

  }
}
