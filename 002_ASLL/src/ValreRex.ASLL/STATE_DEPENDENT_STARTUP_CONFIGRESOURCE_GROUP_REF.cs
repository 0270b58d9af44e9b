/*
 * A reference element with a required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE
 * and INDEX attributes held in inherited fields, and a text Value is converted to and from XML.
 * WriteXml builds the start tag with its attributes, the escaped text and the end tag. ReadXml
 * accepts attributes in any order by testing raw UTF-16 characters against each known name in
 * turn, and skips unknown ones. It throws XmlScanException when an attribute appears twice or DEST
 * is missing. The element text is read only when the start tag is not closed by itself.
 */
using ValreRex.Xml.Dialects.File_STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF;
using ValreRex.Xml.Helper;

using System;
#line 447 "..\\..\\..\\XdeArxml725_Kerntypen.xml"

#line 447 "..\\..\\..\\XdeArxml725_Kerntypen.xml"
namespace ValreRex.ASLL {
  public partial class STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF : ARRefBase
  {
    /// <summary>
    /// Required when reading: ReadXml throws if no DEST attribute was parsed.
    /// </summary>
    protected RESOURCE_GROUP__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// The element's text content; stays null when the element has no body.
    /// </summary>
    protected string m_Value;
  #region DEST
  public RESOURCE_GROUP__SUBTYPES_ENUM DEST
  {
    get {return m_DEST;}
    set {m_DEST=value;}
  }
  #endregion DEST

  #region Value
  public string Value
  {
    get {return m_Value;}
    set {m_Value=value;}
  }
  #endregion Value


    //************************************************
    public override void ToXml(XmlStreamWriter  sbXml, string sTag, string sType)
    //************************************************
    {
      Support.Runtime.Guard.Verify();
      WriteXml(sbXml, sTag, sType);
      // Only ToXml appends the line break after the end tag.
      sbXml.Append('\r', '\n');
      return;
    } // ToXml(...)


    //*******************************************************
    internal void WriteXml(XmlStreamWriter  sbXml, string sTag, string sType)
    //*******************************************************
    {
      // Fixed parts plus eight characters per character of each non-null attribute string. With an
      // 18-character tag and only a 3-character S, this is 151 + 24 = 175.
      int iMaxLen=5+sTag.Length+8+14+5+(m_S                   != null ? m_S.Length                   * 8 : 0)+5+(m_T != null? m_T.Length * 8: 0)+8+(m_BASE                   != null ? m_BASE.Length                   * 8 : 0)+19+(m_BLUEPRINT_VALUE                   != null ? m_BLUEPRINT_VALUE.Length                   * 8 : 0)+9+(m_INDEX                   != null ? m_INDEX.Length                   * 8 : 0)+48+12;

      sbXml.Reserve((uint)iMaxLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
    // The xsi:type attribute is written only when the caller expects a different type name.
    if (sType != "STATE-DEPENDENT-STARTUP-CONFIGRESOURCE-GROUP-REF")
    { sbXml.Append(" xsi:type=\"STATE-DEPENDENT-STARTUP-CONFIGRESOURCE-GROUP-REF\"");}
    sbXml.Append(" DEST=\"");
    // Only an enum value whose integer is below 1 gets text from ResourceGroupSubtypes; any other
    // value leaves DEST empty between its quotes.
    if ((int)m_DEST < 1)
    { sbXml.AppendRaw(EnumText.Tables.ResourceGroupSubtypes[(int)m_DEST]); }
    sbXml.Append('\"');

    // Each optional attribute is written only when non-null, with its value escaped.
    if (m_S!=null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('\"');
    }

    if (m_T!=null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('\"');
    }

    if (m_BASE!=null)
    {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(m_BASE);
      sbXml.Append('\"');
    }

    if (m_BLUEPRINT_VALUE!=null)
    {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
      sbXml.Append('\"');
    }

    if (m_INDEX!=null)
    {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(m_INDEX);
      sbXml.Append('\"');
    }

    sbXml.Append('>');

    // The text body is escaped; a null Value gives an element with no text.
    if (m_Value != null)
    { sbXml.AppendEscaped(m_Value);}

    sbXml.AppendEndTag(sTag);
    return;
    } // WriteXml(...)


    public static STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF FromXml(string sXml)
    {
      Support.Runtime.Guard.Verify();
      // The end-tag flag from ReadXml is discarded by this entry point.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RESOURCE-GROUP-REF", false))
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }


    //*******************************************************
    internal unsafe static STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    //*******************************************************
    {
      STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF o = new STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF();
      // One flag per attribute catches duplicates; the DEST flag also enforces that DEST is
      // present.
      bool __DEST_isRead = false;
      bool __S_isRead = false;
      bool __T_isRead = false;
      bool __BASE_isRead = false;
      bool __BLUEPRINT_VALUE_isRead = false;
      bool __INDEX_isRead = false;
      // Each pass tests the characters at Position against DEST, S, T, BASE, BLUEPRINT-VALUE and
      // INDEX in that order. A match advances past the matched characters (5 for DEST, 2 for S)
      // and reads the value.
      while (true)
      {
        s.SkipWhitespace();
        // Ensures 16 characters are available, the most any name test reads, which is the
        // BLUEPRINT-VALUE test.
        s.Reserve(16);
        // CurrentAttribute is set to the name being tested before each test, and reset to null
        // after the loop.
        s.CurrentAttribute = "DEST";
        if (*(ushort *)((byte*)s.Buffer+((s.Position + 1) << 1)) == (ushort)'E' && ((*(Int64 *)((byte*)s.Buffer+(s.Position << 1))-23644254530502724L | (long)(uint)(*(ushort *)((byte*)s.Buffer+((s.Position + 4) << 1)) - 61)) == 0))
        { s.Position += 5; if (__DEST_isRead) { throw new XmlScanException(Error.AttributeDoubled, "DEST", s.Location); }
          // The enum value is read through the same ResourceGroupSubtypes table that the writer
          // uses.
          o.m_DEST = 
       (RESOURCE_GROUP__SUBTYPES_ENUM)s.ReadEnumValue(EnumText.Tables.ResourceGroupSubtypes); __DEST_isRead=true;}
        else { s.CurrentAttribute = "S";
       if (*(uint *)((byte*)s.Buffer+(s.Position << 1)) == 3997779U)
        { s.Position += 2; if (__S_isRead) { throw new XmlScanException(Error.AttributeDoubled, "S", s.Location); }
          o.m_S = s.ReadAttributeValue(); __S_isRead=true;}
        else { s.CurrentAttribute = "T";
       if (*(uint *)((byte*)s.Buffer+(s.Position << 1)) == 3997780U)
        { s.Position += 2; if (__T_isRead) { throw new XmlScanException(Error.AttributeDoubled, "T", s.Location); }
          o.m_T = s.ReadAttributeValue(); __T_isRead=true;}
        else { s.CurrentAttribute = "BASE";
       if (*(ushort *)((byte*)s.Buffer+((s.Position + 1) << 1)) == (ushort)'A' && ((*(Int64 *)((byte*)s.Buffer+(s.Position << 1))-19422129879580738L | (long)(uint)(*(ushort *)((byte*)s.Buffer+((s.Position + 4) << 1)) - 61)) == 0))
        { s.Position += 5; if (__BASE_isRead) { throw new XmlScanException(Error.AttributeDoubled, "BASE", s.Location); }
          o.m_BASE = s.ReadAttributeValue(); __BASE_isRead=true;}
        else { s.CurrentAttribute = "BLUEPRINT-VALUE";
       if (*(ushort *)((byte*)s.Buffer+((s.Position + 1) << 1)) == (ushort)'L' && ((*(Int64 *)((byte*)s.Buffer+(s.Position << 1))-19422138470236226L | *(Int64 *)((byte*)s.Buffer+((s.Position + 4) << 1))-21955361721417808L | *(Int64 *)((byte*)s.Buffer+((s.Position + 8) << 1))-18296242856329300L | *(Int64 *)((byte*)s.Buffer+((s.Position + 12) << 1))-17170269937664076L) == 0))
        { s.Position += 16; if (__BLUEPRINT_VALUE_isRead) { throw new XmlScanException(Error.AttributeDoubled, "BLUEPRINT-VALUE", s.Location); }
          o.m_BLUEPRINT_VALUE = s.ReadAttributeValue(); __BLUEPRINT_VALUE_isRead=true;}
        else { s.CurrentAttribute = "INDEX";
       if (*(ushort *)((byte*)s.Buffer+((s.Position + 1) << 1)) == (ushort)'N' && ((*(Int64 *)((byte*)s.Buffer+(s.Position << 1))-19422065455923273L | (long)(*(uint *)((byte*)s.Buffer+((s.Position + 4) << 1))-3997784u)) == 0))
        { s.Position += 6; if (__INDEX_isRead) { throw new XmlScanException(Error.AttributeDoubled, "INDEX", s.Location); }
          o.m_INDEX = s.ReadAttributeValue(); __INDEX_isRead=true; }
        else {
          // A '>' or "/>" ends the attribute list. Anything else that matched no known name is
          // skipped whole.
          if ((*(ushort *)((byte*)s.Buffer+(s.Position << 1)) == (ushort)'>') || ((*(ushort *)((byte*)s.Buffer+(s.Position << 1)) == (ushort)'/') && (*(ushort *)((byte*)s.Buffer+((s.Position + 1) << 1)) == (ushort)'>')))
          { break;}
          s.SkipAttribute();
        } } } } } }
      }
        s.CurrentAttribute = null;
        // The required check runs only after all attributes are consumed, so DEST may appear
        // anywhere in the tag.
        if (!__DEST_isRead) throw new XmlScanException(Error.AttributesNeeded, "STATE-DEPENDENT-STARTUP-CONFIGRESOURCE-GROUP-REF", s.Location);

        bScanEndTag = true;
        // A bare '>' means a body follows. Otherwise ScanSimpleStartTagEnd finishes the tag and
        // reports whether text must be read.
        if (*(ushort *)((byte*)s.Buffer+(s.Position << 1)) == (ushort)'>')
        { s.Position++; }
        else
        { bScanEndTag = s.ScanSimpleStartTagEnd(); }

        if (bScanEndTag)
        {
          string sPCDATA1 = s.ReadText();
          // The value joins the first text run with everything read up to the end tag.
          o.m_Value = sPCDATA1 + s.ReadTextToEndTag();
          s.SkipWhitespace();
        }
        else
        { s.SkipWhitespace(); }
      // For an element without a body, Value stays null and only attributes are set.
      return o;
    } // unsafe static STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF ReadXml()
  } // class STATE_DEPENDENT_STARTUP_CONFIGRESOURCE_GROUP_REF
} // namespace ValreRex.ASLL
