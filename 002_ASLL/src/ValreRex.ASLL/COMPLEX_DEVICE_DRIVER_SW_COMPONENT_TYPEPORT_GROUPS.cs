/*
 * Writes and reads three XML elements: a PORT-GROUPS list of PORT_GROUP children, a
 * UNIT-GROUP-REFS list of UNIT-GROUP-REF elements, and the UNIT-GROUP-REF element itself. Each
 * ToXml writes a start tag, hands every non-null child to the child's own ToXml, then closes the
 * tag. Each FromXml wraps the string in a scanner and calls an internal scan method, which begins
 * just after the element name. The scan methods share the scanner's position and name stack, so
 * each must leave the position after its own element before it returns. Child tags are matched by
 * reading the raw character buffer several characters at a time, and each child loop stops at the
 * first position that does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #pragma warning disable

public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS
{
    /// <summary>
    /// Stays null until the scanner finds a first child, so a parsed element with no children keeps
    /// null here and writes out with no children.
    /// </summary>
    protected System.Collections.Generic.List<PORT_GROUP> m_PORT_GROUP;
    public System.Collections.Generic.List<PORT_GROUP> PORT_GROUP { get { return m_PORT_GROUP; } set { m_PORT_GROUP = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        RuntimeGuard._Check();
        _ToXmlw_03(sbXml, sTag);
        // Only the public entry adds the line break after the end tag. Each child written by the
        // internal method gets its own break because the child's public ToXml is called.
        sbXml.Append((char)'\r', (char)'\n');
    }
    internal void _ToXmlw_03(XmlStreamWriter sbXml, string sTag) 
    {
          // Reserves room for '<', the tag, '>' and CRLF before the first appends. For the tag
          // "PORT-GROUPS" (11 characters) this asks for 16.
          int iRequiredLength = 5+sTag.Length;
          sbXml.Ensure((uint)iRequiredLength);
          sbXml.Append((char)'<'); sbXml.Append(sTag); 
          sbXml.Append((char)'>', (char)'\r', (char)'\n');
          if (m_PORT_GROUP != null) {
              foreach (PORT_GROUP element in m_PORT_GROUP) {
                  // Null entries in the list are skipped, so a list holding only nulls writes an
                  // empty container.
                  if (element != null) {
                      element.ToXml(sbXml, "PORT-GROUP", "PORT-GROUP");
                  }
              }
          }
          sbXml.AppendXmlEndTag(sTag);
    }

    public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
    {
           RuntimeGuard._Check();
          // The scanner is built around the expected root name and is disposed when parsing ends.
          // The end-tag flag does not matter at the top level and is discarded.
          using (XmlScanner scanner = new XmlScanner(sXml, "PORT-GROUPS", false)){
        bool _dummy;
        return _FromXmlScan_03(scanner, out _dummy);
          }
    }
    internal unsafe static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS _FromXmlScan_03(XmlScanner scanner, out bool bScanEndTag ) 
    {
          COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS result = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS();
          bScanEndTag = true;
          // A '>' here means a plain start tag. Anything else is passed to the empty-element
          // check, which returns false for a self-closed tag that has no children to read.
          if (scanner.pch[scanner.iPos] == '>')  {
              // no attribute defined, no EmptyElementTag
              scanner.iPos++;
          }else{
              // no attribute scanned, but check EmptyElementTag
              bScanEndTag = scanner._FromXmlScanEmptyElementTag();
          }
          if (bScanEndTag) {
              // Pushes the child name onto the scanner's name stack, and the pop further down must
              // match it. The pop only runs when the loop exits by break, so an exception leaves
              // the stack one level deeper.
              scanner.iScanNames++;
              scanner.achScanNames[scanner.iScanNames] = "PORT-GROUP";
              while (true) {
                  scanner.SkipBlanks();
                  // Guarantees 12 readable characters, enough for the wide reads below and the
                  // HasBlankAt check at offset 11.
                  scanner.Require(12); //     <PORT-GROUP
                  // The single-character tests reject most non-matching input before the wide
                  // compare. HasBlankAt(11) makes sure the name ends at that point, so any other
                  // tag, text or the parent's end tag ends the loop instead of failing it.
                  if ( scanner.pch[scanner.iPos] != '<' || scanner.pch[scanner.iPos+1] != 'P'
                      || ((*(long*)(scanner.pch+scanner.iPos+1) - 0x00540052004F0050L) | (*(long*)(scanner.pch+scanner.iPos+5) - 0x004F00520047002DL) | (long)(*(uint*)(scanner.pch+scanner.iPos+9) - 0x00500055u)) != 0L
                      || !scanner.HasBlankAt(11u)) break;
                  // Leaves the position right after the child name, where the child's scan method
                  // expects its attributes or '>'.
                  scanner.iPos += 11;
                  if(result.m_PORT_GROUP == null) { result.m_PORT_GROUP = new System.Collections.Generic.List<PORT_GROUP>(); }
          bool bInnerElem;
                  result.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP._FromXmlScan_03(scanner, out bInnerElem));
                  // True when the child was not self-closed, so its separate end tag must be
                  // consumed here. Thirteen characters cover the closing tag including its final
                  // '>'.
                  if (bInnerElem) {
                      scanner.Require(13);    // </PORT-GROUP>
                      if (((long)(*(uint*)(scanner.pch+scanner.iPos) - 0x002F003Cu) | (*(long*)(scanner.pch+scanner.iPos+2) - 0x00540052004F0050L) | (*(long*)(scanner.pch+scanner.iPos+6) - 0x004F00520047002DL) | (long)(*(uint*)(scanner.pch+scanner.iPos+10) - 0x00500055u)) != 0L) {
                      scanner.ExpectedEndTag("PORT-GROUP");
                      }
                      // Moves past everything the compare checked, so the position lands on the
                      // expected '>'.
                      scanner.iPos += 12;
                      if (scanner.pch[scanner.iPos] == '>') { 
                          scanner.iPos++;
                      }else{
                          scanner.ExpectedCharError();
                      }
                  }
              }
              // Drops unused list capacity once all children are read.
              if(result.m_PORT_GROUP != null) { result.m_PORT_GROUP.TrimExcess(); }
              scanner.iScanNames--;

              scanner.SkipBlanks();
          }else{
              scanner.SkipBlanks();
              // <PORT-GROUPS/> already scanned --> don't look for <PORT-GROUPS/>
          }
          return result;
    }
}

/// <summary>
/// A reference element with a required DEST enum attribute and text content. The S, T, BASE,
/// BLUEPRINT-VALUE and INDEX fields it writes and reads are not declared here, so they come from
/// ARRefBase.
/// </summary>
public class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ARRefBase
{
    protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public UNIT_GROUP__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        RuntimeGuard._Check();
        _ToXmlwv_04(sbXml, sTag, sType);
        sbXml.Append((char)'\r', (char)'\n');
    }
    internal void _ToXmlwv_04(XmlStreamWriter sbXml, string sTag, string sType) 
    {
          // Reserves space up front: fixed counts for the markup, plus eight units per character
          // of each optional attribute string that is present.
          int iRequiredLength = 5+sTag.Length+8+10+5 + (m_S==null?0:m_S.Length*8)+5 + (m_T==null?0:m_T.Length*8)+8 + (m_BASE == null?0:m_BASE.Length*8)+19 + (m_BLUEPRINT_VALUE == null?0:m_BLUEPRINT_VALUE.Length*8)+9 + (m_INDEX == null?0:m_INDEX.Length*8)+68+12;
          sbXml.Ensure((uint)iRequiredLength);
          sbXml.Append((char)'<'); sbXml.Append(sTag); 
          // The xsi:type attribute is written only when the caller asks for a type other than this
          // one. The UNIT-GROUP-REFS writer passes this exact name, so its children never carry
          // xsi:type.
          if( sType!="COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF") {
          sbXml.Append(" xsi:type=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\"");
          }
          sbXml.Append(" DEST=\"");
      // The enum value indexes the table only when it is below 1. For any other value the DEST
      // attribute is still written, but with empty quotes.
      if((int)m_DEST < 1) {
          sbXml.AppendEnumXml(XmlEnumTables.UNIT_GROUP__SUBTYPES[(int)m_DEST]);
      }
          sbXml.Append('"');
          if( m_S != null) {
              sbXml.Append(" S=\"");
              sbXml.Strings400(m_S);
              sbXml.Append('"');
          }
          if( m_T != null) {
              sbXml.Append(" T=\"");
              sbXml.Strings400(m_T);
              sbXml.Append('"');
          }
          if( m_BASE != null) {
              sbXml.Append(" BASE=\"");
              sbXml.Strings400(m_BASE);
              sbXml.Append('"');
          }
          if( m_BLUEPRINT_VALUE != null) {
              sbXml.Append(" BLUEPRINT-VALUE=\"");
              sbXml.Strings400(m_BLUEPRINT_VALUE);
              sbXml.Append('"');
          }
          if( m_INDEX != null) {
              sbXml.Append(" INDEX=\"");
              sbXml.Strings400(m_INDEX);
              sbXml.Append('"');
          }
          sbXml.Append((char)'>');
          if(m_Value != null) {
              // A null Value gives an empty element with a separate end tag. No self-closed form
              // is produced.
              sbXml.Strings400(m_Value);
          }
          sbXml.AppendXmlEndTag(sTag);
    }

    public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(string sXml)
    {
           RuntimeGuard._Check();
          using (XmlScanner scanner = new XmlScanner(sXml, "UNIT-GROUP-REF", false)){
        bool _dummy;
        return _FromXmlScanw_04(scanner, out _dummy);
          }
    }
    internal unsafe static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF _FromXmlScanw_04(XmlScanner scanner, out bool bScanEndTag ) 
    {
          COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF result = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();
          bool bDESTMissing = true;
          bool bSMissing = true;
          bool bTMissing = true;
          bool bBASEMissing = true;
          bool bBLUEPRINT_VALUEMissing = true;
          bool bINDEXMissing = true;
          // Attributes may come in any order. Each pass tries every known name in turn and stops
          // at '>' or '/>'. Anything else goes to KnownAttributesExpected.
          while (true) {
              scanner.SkipBlanks();
              // Sixteen characters cover the longest test, the BLUEPRINT-VALUE compare, whose last
              // wide read starts at offset 12.
              scanner.Require(16);
              // The scanner records the attribute name being tried before each test. It is cleared
              // after the loop.
              scanner.achAttributeName = "DEST";
              // Each match checks the name and the '=' that follows it. The position then moves
              // past both, so the value parser starts at the value.
              if(scanner.pch[scanner.iPos+1] == 'E' && ((*(long*)(scanner.pch+scanner.iPos) - 0x0054005300450044L) | (long)(scanner.pch[scanner.iPos+4] - '=')) == 0L) {
                  scanner.iPos += 5;
                  // A second occurrence of any attribute throws DuplicatedAttribute instead of
                  // overwriting the first value.
                  if (bDESTMissing == false) {
                      throw new XmlScanException(Error.DuplicatedAttribute, "DEST", scanner.HexDump);
                  }
                  result.m_DEST = (UNIT_GROUP__SUBTYPES_ENUM)scanner._FromXmlScan400(XmlEnumTables.UNIT_GROUP__SUBTYPES);
                  bDESTMissing = false;
              }else{
              scanner.achAttributeName = "S";
              if( *(uint*)(scanner.pch+scanner.iPos) == 0x003D0053u) {
                  scanner.iPos += 2;
                  if (bSMissing == false) {
                      throw new XmlScanException(Error.DuplicatedAttribute, "S", scanner.HexDump);
                  }
                  result.m_S = scanner._FromXmlDup();
                  bSMissing = false;
              }else{
              scanner.achAttributeName = "T";
              if( *(uint*)(scanner.pch+scanner.iPos) == 0x003D0054u) {
                  scanner.iPos += 2;
                  if (bTMissing == false) {
                      throw new XmlScanException(Error.DuplicatedAttribute, "T", scanner.HexDump);
                  }
                  result.m_T = scanner._FromXmlDup();
                  bTMissing = false;
              }else{
              scanner.achAttributeName = "BASE";
              if( scanner.pch[scanner.iPos+1] == 'A' && ((*(long*)(scanner.pch+scanner.iPos) - 0x0045005300410042L) | (long)(scanner.pch[scanner.iPos+4] - '=')) == 0L) {
                  scanner.iPos += 5;
                  if (bBASEMissing == false) {
                      throw new XmlScanException(Error.DuplicatedAttribute, "BASE", scanner.HexDump);
                  }
                  result.m_BASE = scanner._FromXmlDup();
                  bBASEMissing = false;
              }else{
              scanner.achAttributeName = "BLUEPRINT-VALUE";
              if( scanner.pch[scanner.iPos+1] == 'L' && ((*(long*)(scanner.pch+scanner.iPos) - 0x00450055004C0042L) | (*(long*)(scanner.pch+scanner.iPos+4) - 0x004E004900520050L) | (*(long*)(scanner.pch+scanner.iPos+8) - 0x00410056002D0054L) | (*(long*)(scanner.pch+scanner.iPos+12) - 0x003D00450055004CL)) == 0L) {
                  scanner.iPos += 16;
                  if (bBLUEPRINT_VALUEMissing == false) {
                      throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", scanner.HexDump);
                  }
                  result.m_BLUEPRINT_VALUE = scanner._FromXmlDup();
                  bBLUEPRINT_VALUEMissing = false;
              }else{
              scanner.achAttributeName = "INDEX";
              if( scanner.pch[scanner.iPos+1] == 'N' && ((*(long*)(scanner.pch+scanner.iPos) - 0x00450044004E0049L) | (long)(*(uint*)(scanner.pch+scanner.iPos+4) - 0x003D0058u)) == 0L) {
                  scanner.iPos += 6;
                  if (bINDEXMissing == false) {
                      throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", scanner.HexDump);
                  }
                  result.m_INDEX = scanner._FromXmlDup();
                  bINDEXMissing = false;
              }else{
              if( scanner.pch[scanner.iPos] == '>' || scanner.pch[scanner.iPos] == '/' && scanner.pch[scanner.iPos+1] == '>') break;
              scanner.KnownAttributesExpected();
              }}}}}}
          }
          scanner.achAttributeName = null;
          // DEST is the only required attribute. The other five may be absent and then stay null.
          if (bDESTMissing == true) {
              throw new XmlScanException(Error.MissingAttribute, "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF", scanner.HexDump);
          }
          bScanEndTag = true;
          // After the attributes, '>' opens content. Otherwise the empty-element check consumes
          // '/>' and reports that there is no content or end tag.
          if (scanner.pch[scanner.iPos] == '>')  {
              scanner.iPos++;
          }else{
              // attributes scanned, check EmptyElementTag
              bScanEndTag = scanner._FromXmlScanEmptyElementTagAttr();
          }
          if (bScanEndTag) {
              // The element text is built from two scanner reads, joined in this order. A
              // self-closed element leaves Value null.
              string _hlp534 = scanner._FromXmlScan1High();
              result.m_Value = _hlp534 +
              scanner._FromXmlScanCData();
              scanner.SkipBlanks();
          }else{
              scanner.SkipBlanks();
              // <UNIT-GROUP-REF/> already scanned --> don't look for <UNIT-GROUP-REF/>
          }
          return result;
    }
}

public partial class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS
{
    protected System.Collections.Generic.List<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;
    public System.Collections.Generic.List<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF { get { return m_UNIT_GROUP_REF; } set { m_UNIT_GROUP_REF = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
        RuntimeGuard._Check();
        _ToXmlw_05(sbXml, sTag);
        sbXml.Append((char)'\r', (char)'\n');
    }
    /// <summary>
    /// Same shape as the PORT-GROUPS writer: start tag, CRLF, each non-null child, then the end
    /// tag.
    /// </summary>
    internal void _ToXmlw_05(XmlStreamWriter sbXml, string sTag) 
    {
          int iRequiredLength = 5+sTag.Length;
          sbXml.Ensure((uint)iRequiredLength);
          sbXml.Append((char)'<'); sbXml.Append(sTag); 
          sbXml.Append((char)'>', (char)'\r', (char)'\n');
          if (m_UNIT_GROUP_REF != null) {
              foreach (COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF element in m_UNIT_GROUP_REF) {
                  if (element != null) {
                      element.ToXml(sbXml, "UNIT-GROUP-REF", "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF");
                  }
              }
          }
          sbXml.AppendXmlEndTag(sTag);
    }

    public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
    {
           RuntimeGuard._Check();
          using (XmlScanner scanner = new XmlScanner(sXml, "UNIT-GROUP-REFS", false)){
        bool _dummy;
        return _FromXmlScan_05(scanner, out _dummy);
          }
    }
    internal unsafe static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS _FromXmlScan_05(XmlScanner scanner, out bool bScanEndTag ) 
    {
          COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS result = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS();
          bScanEndTag = true;
          // '>' starts the child list. A self-closed UNIT-GROUP-REFS makes the flag false and
          // skips the child loop.
          if (scanner.pch[scanner.iPos] == '>')  {
              // no attribute defined, no EmptyElementTag
              scanner.iPos++;
          }else{
              // no attribute scanned, but check EmptyElementTag
              bScanEndTag = scanner._FromXmlScanEmptyElementTag();
          }
          if (bScanEndTag) {
              scanner.iScanNames++;
              // Pushed for the duration of the child loop and popped when the loop breaks.
              scanner.achScanNames[scanner.iScanNames] = "UNIT-GROUP-REF";
              while (true) {
                  scanner.SkipBlanks();
                  // Sixteen characters cover the wide reads and the blank check at offset 15,
                  // which makes sure the name ends there.
                  scanner.Require(16); //     <UNIT-GROUP-REF
                  if ( scanner.pch[scanner.iPos] != '<' || scanner.pch[scanner.iPos+1] != 'U'
                      || ((*(long*)(scanner.pch+scanner.iPos+1) - 0x00540049004E0055L) | (*(long*)(scanner.pch+scanner.iPos+5) - 0x004F00520047002DL) | (*(long*)(scanner.pch+scanner.iPos+9) - 0x0052002D00500055L) | (long)(*(uint*)(scanner.pch+scanner.iPos+13) - 0x00460045u)) != 0L
                      || !scanner.HasBlankAt(15u)) break;
                  // Leaves the position after the child name, where _FromXmlScanw_04 starts its
                  // attribute loop.
                  scanner.iPos += 15;
                  if(result.m_UNIT_GROUP_REF == null) { result.m_UNIT_GROUP_REF = new System.Collections.Generic.List<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>(); }
          bool bInnerElem;
                  result.m_UNIT_GROUP_REF.Add(COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF._FromXmlScanw_04(scanner, out bInnerElem));
                  // Only a child with content needs its end tag matched. A self-closed child has
                  // already consumed its own '/>'.
                  if (bInnerElem) {
                      // Seventeen characters cover the closing tag. The position moves 16 past the
                      // compared part and must then sit on '>'.
                      scanner.Require(17);    // </UNIT-GROUP-REF>
                      if (((long)(*(uint*)(scanner.pch+scanner.iPos) - 0x002F003Cu) | (*(long*)(scanner.pch+scanner.iPos+2) - 0x00540049004E0055L) | (*(long*)(scanner.pch+scanner.iPos+6) - 0x004F00520047002DL) | (*(long*)(scanner.pch+scanner.iPos+10) - 0x0052002D00500055L) | (long)(*(uint*)(scanner.pch+scanner.iPos+14) - 0x00460045u)) != 0L) {
                      scanner.ExpectedEndTag("UNIT-GROUP-REF");
                      }
                      scanner.iPos += 16;
                      if (scanner.pch[scanner.iPos] == '>') { 
                          scanner.iPos++;
                      }else{
                          scanner.ExpectedCharError();
                      }
                  }
              }
              // Trims capacity. The list stays null when no child was found.
              if(result.m_UNIT_GROUP_REF != null) { result.m_UNIT_GROUP_REF.TrimExcess(); }
              scanner.iScanNames--;

              scanner.SkipBlanks();
          }else{
              scanner.SkipBlanks();
              // <UNIT-GROUP-REFS/> already scanned --> don't look for <UNIT-GROUP-REFS/>
          }
          return result;
    }
}

    #pragma warning restore
} // Namespace ValreRex.ASLL
