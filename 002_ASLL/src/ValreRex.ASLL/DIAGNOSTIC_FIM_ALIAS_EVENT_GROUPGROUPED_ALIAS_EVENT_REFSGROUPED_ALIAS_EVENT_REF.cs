/*
 * Holds one reference element: a mandatory DEST enum attribute, five optional string attributes
 * from ARRefBase (S, T, BASE, BLUEPRINT-VALUE, INDEX) and its text in Value. ToXml writes the
 * start tag, adds xsi:type only when the caller's type name differs from this class's, then writes
 * the attributes, the escaped text and the closing tag. FromXml matches attribute names by
 * comparing raw buffer characters against constants. It rejects duplicates, skips unknown
 * attributes, requires DEST and then reads the text. The list parser calls the internal FromXml
 * and consumes the end tag itself when the flag says so.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF;


using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Datenobjekt
  /// </summary>
  public class DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF : ARRefBase
  {
    /// <summary>
    /// Datenobjekt
    /// </summary>
    protected DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Datenobjekt
    /// </summary>
    protected string m_Value;

    /// <summary>
    /// Eigenschaft zu Datenobjekt m_DEST
    /// </summary>
    public DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM DEST
    {
      // DEST has no null state and defaults to the enum's zero value. The parser still throws if
      // the attribute is absent.
      get => m_DEST;
      set => m_DEST = value;
    }

    /// <summary>
    /// Eigenschaft zu Datenobjekt m_Value
    /// </summary>
    public string Value
    {
      // Value stays null when the element was read without content. ToXml then writes only the
      // start and closing tags.
      get => m_Value;
      set => m_Value = value;
    }

    /// <summary>
    /// Serialisierung des Objektes in eine XML Datei
    /// </summary>
    /// <param name="sbXml">der XML-Writer</param>
    /// <param name="sTag">Tag des Datenobjektes</param>
    /// <param name="sType">Typ des Datenobjektes</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXmlInternal(sbXml, sTag, sType);
      // The CRLF is appended only by the public call, after the closing tag.
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// interne Serialisierung des Objektes in eine XML Datei
    /// </summary>
    /// <param name="sbXml">der XML-Writer</param>
    /// <param name="sTag">Tag des Datenobjektes</param>
    /// <param name="sType">Typ des Datenobjektes</param>
    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates buffer space as fixed amounts plus 8 units per character of each non-null string
      // attribute. For example, a 23-character tag with every attribute null gives
      // 5+23+8+26+5+5+8+19+9+79+12 = 199. Value is not counted here.
      int iLength = 5 + sTag.Length + 8 + 26 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 79 + 12;
      sbXml.ChkStreamBufSize((uint)iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The list writer passes exactly this type name, so children written from the list carry no
      // xsi:type. Any other sType adds it.
      if (sType != "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUPGROUPED-ALIAS-EVENT-REFSGROUPED-ALIAS-EVENT-REF")
        sbXml.Append(" xsi:type=\"DIAGNOSTIC-FIM-ALIAS-EVENT-GROUPGROUPED-ALIAS-EVENT-REFSGROUPED-ALIAS-EVENT-REF\"");

      //Datenobjekt
      sbXml.Append(" DEST=\"");
      if (m_DEST < (DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM)1)
        sbXml.AppendEnumValue(EnumMaps.DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM_map[(int)m_DEST]);
      sbXml.Append('"');

      //Datenobjekt
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        // Every string attribute and the text go through AppendEscaped, so the fields hold
        // unescaped text.
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      //Datenobjekt
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      //Datenobjekt
      if (m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      //Datenobjekt
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      //Datenobjekt
      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      // The start tag is closed with '>' even when Value is null, so the element is never written
      // in self-closing form.
      sbXml.Append('>');

      //Datenobjekt
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendClosingTag(sTag);
    }

    /// <summary>
    /// Erzeugung des Objektes aus einer XML Datei
    /// </summary>
    /// <param name="sXml">der XML-Text</param>
    /// <returns>das erzeugte Objekt</returns>
    public static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();

      // The scanner is disposed after parsing. The end-tag flag is dropped because nothing outside
      // consumes an end tag.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GROUPED-ALIAS-EVENT-REF", false))
      {
        return FromXml(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// interne Erzeugung des Objektes aus einer XML Datei
    /// </summary>
    /// <param name="s">der Scanner</param>
    /// <param name="bScanEndTag">gibt an, dass das Endtag eingelesen werden soll</param>
    /// <returns>das erzeugte Objekt</returns>
    internal unsafe static DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF obj = new DIAGNOSTIC_FIM_ALIAS_EVENT_GROUPGROUPED_ALIAS_EVENT_REFSGROUPED_ALIAS_EVENT_REF();

      // One flag per attribute records whether it was already read. A second occurrence throws
      // InvalidArgument with that attribute's name, and bfDEST also drives the mandatory check
      // after the loop.
      bool bfDEST = false;
      bool bfS = false;
      bool bfT = false;
      bool bfBASE = false;
      bool bfBLUEPRINT_VALUE = false;
      bool bfINDEX = false;

      //den Namen des Attributes ermitteln
      while (true)
      {
        s.SkipWhiteSpace();
        // Requests 16 characters, which covers the longest name test below.
        s.ChkBufSizeConsume(16);

        //der Name des Attributes
        s.AttributeName = "DEST";
        // The single-character check rejects most other names before the 64-bit word and the next
        // character are compared. On a match the cursor moves 5 characters, and EnumValue parses
        // the value through the enum map.
        if (*(ushort*)((long)s.p + (s.i + 1) * 2) == 'E' && ((*(long*)((long)s.p + s.i * 2) - 23644254530502724L) | (uint)(*(ushort*)((long)s.p + (s.i + 4) * 2) - 61)) == 0)
        {
          s.i += 5;
          if (bfDEST)
            throw new XmlScanException(Error.InvalidArgument, "DEST", s.pszXml);

          obj.m_DEST = (DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM)s.EnumValue(EnumMaps.DIAGNOSTIC_FIM_ALIAS_EVENT__SUBTYPES_ENUM_map);
          bfDEST = true;
        }
        else
        {
          //der Name des Attributes
          s.AttributeName = "S";
          // 'S' and '=' are tested as one 32-bit read of two UTF-16 characters. A longer name that
          // merely starts with S therefore does not match.
          if (*(uint*)((long)s.p + s.i * 2) == '=' * 65536 + 'S')
          {
            s.i += 2;
            if (bfS)
              throw new XmlScanException(Error.InvalidArgument, "S", s.pszXml);

            obj.m_S = s.StringValue();
            bfS = true;
          }
          else
          {
            //der Name des Attributes
            s.AttributeName = "T";
            if (*(uint*)((long)s.p + s.i * 2) == '=' * 65536 + 'T')
            {
              s.i += 2;
              if (bfT)
                throw new XmlScanException(Error.InvalidArgument, "T", s.pszXml);

              obj.m_T = s.StringValue();
              bfT = true;
            }
            else
            {
              //der Name des Attributes
              s.AttributeName = "BASE";
              // Same pattern as DEST: a quick one-character check, then a 64-bit word and one
              // character, then an advance of 5.
              if (*(ushort*)((long)s.p + (s.i + 1) * 2) == 'A' && ((*(long*)((long)s.p + s.i * 2) - 19422129879580738L) | (uint)(*(ushort*)((long)s.p + (s.i + 4) * 2) - 61)) == 0)
              {
                s.i += 5;
                if (bfBASE)
                  throw new XmlScanException(Error.InvalidArgument, "BASE", s.pszXml);

                obj.m_BASE = s.StringValue();
                bfBASE = true;
              }
              else
              {
                //der Name des Attributes
                s.AttributeName = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover 16 characters, and the cursor then advances by the same
                // 16.
                if (*(ushort*)((long)s.p + (s.i + 1) * 2) == 'L' && ((*(long*)((long)s.p + s.i * 2) - 19422138470236226L) | (*(long*)((long)s.p + (s.i + 4) * 2) - 21955361721417808L) | (*(long*)((long)s.p + (s.i + 8) * 2) - 18296242856329300L) | (*(long*)((long)s.p + (s.i + 12) * 2) - 17170269937664076L)) == 0)
                {
                  s.i += 16;
                  if (bfBLUEPRINT_VALUE)
                    throw new XmlScanException(Error.InvalidArgument, "BLUEPRINT-VALUE", s.pszXml);

                  obj.m_BLUEPRINT_VALUE = s.StringValue();
                  bfBLUEPRINT_VALUE = true;
                }
                else
                {
                  //der Name des Attributes
                  s.AttributeName = "INDEX";
                  // One 64-bit word and one 32-bit word cover 6 characters, matching the advance
                  // of 6.
                  if (*(ushort*)((long)s.p + (s.i + 1) * 2) == 'N' && ((*(long*)((long)s.p + s.i * 2) - 19422065455923273L) | (*(uint*)((long)s.p + (s.i + 4) * 2) - 3997784u)) == 0)
                  {
                    s.i += 6;
                    if (bfINDEX)
                      throw new XmlScanException(Error.InvalidArgument, "INDEX", s.pszXml);

                    obj.m_INDEX = s.StringValue();
                    bfINDEX = true;
                  }
                  else
                  {
                    // '>' and '/>' are not consumed here; the code after the loop uses them to
                    // decide whether content follows. Any other unrecognised attribute is skipped
                    // rather than rejected.
                    if (*(ushort*)((long)s.p + s.i * 2) == '>' || (*(ushort*)((long)s.p + s.i * 2) == '/' && *(ushort*)((long)s.p + (s.i + 1) * 2) == '>'))
                      break;

                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      // After attribute scanning, a missing DEST throws MissingAttribute naming this element type.
      s.AttributeName = null;

      //das Pflichtattribut DEST muss vorhanden sein
      if (!bfDEST)
        throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-FIM-ALIAS-EVENT-GROUPGROUPED-ALIAS-EVENT-REFSGROUPED-ALIAS-EVENT-REF", s.pszXml);

      // The flag tells the caller whether an end tag follows. A '>' means text follows; otherwise
      // SkipTag decides, and a false result leaves Value null.
      bScanEndTag = true;

      //den Inhalt des Datenobjektes einlesen
      if (*(ushort*)((long)s.p + s.i * 2) == '>')
        s.i++;
      else
        bScanEndTag = s.SkipTag();

      if (bScanEndTag)
      {
        // Value is the concatenation of both scanner results. The cursor is left for the caller,
        // which checks and consumes the end tag.
        string __s = s.StringInnerText();
        obj.m_Value = __s + s.UnescapeCharData();

        s.SkipWhiteSpace();
      }
      else
        s.SkipWhiteSpace();

      return obj;
    }

  }

}
