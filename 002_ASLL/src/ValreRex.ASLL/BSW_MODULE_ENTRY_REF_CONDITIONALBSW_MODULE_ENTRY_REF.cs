/*
 * Converts a reference element, with a required DEST enum attribute, five optional string
 * attributes and text content, between XML and this object. WriteXml always writes DEST first,
 * then S, T, BASE, BLUEPRINT-VALUE and INDEX where they are set, then the escaped Value and the
 * closing tag; ToXml adds a line break. FromXml accepts attributes in any order, rejects repeats,
 * and throws when DEST is missing. When the element has a body, FromXml reads its text plus a
 * following comment into Value. The caller matches the closing tag when the returned bScanEndTag
 * is true.
 */
using ValreRex.Xml.Dialects.File_BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF;
using System;

namespace ValreRex.ASLL
{
  // using EnumText;

  using ValreRex.Xml;
  using ValreRex.Xml.Helper;
  public class BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF : ARRefBase
  {
    #region Properties

    /// <summary>
    /// Position in EnumStrings.BswModuleEntrySubtypes: FromXml sets it from scanEnum, and WriteXml
    /// looks the text up at the same index.
    /// </summary>
    protected BSW_MODULE_ENTRY__SUBTYPES_ENUM m_DEST;
    public BSW_MODULE_ENTRY__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set
      {
        m_DEST = value;
      }
    }
    /// <summary>
    /// Element text. It stays null after a self-closing tag and is never null after a body, because
    /// it is built by string concatenation.
    /// </summary>
    protected string m_Value;
    public string Value
    {
      get { return m_Value; }
      set
      {
        m_Value = value;
      }
    }

    #endregion Properties

    public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
      {
        CSharpCodeCoverage.OOP.Hit();
        WriteXml(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
      }

    internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
    {
      // Capacity estimate: fixed amounts plus 8 per character of each non-null attribute. For the
      // tag BSW-MODULE-ENTRY-REF (20 characters) with every string attribute null,
      // 5+20+8+16+5+5+8+19+9+52+12 gives 159.
      int nSize =
        (5) + sTag.Length +
        (8) + 16 +
        (5) + ((m_S != null) ? (m_S.Length * 8) : 0) +
        (5) + ((m_T != null) ? (m_T.Length * 8) : 0) +
        (8) + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) +
        (19) + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) +
        (9) + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0) +
        (52) + 12;
      sbXml.Expand((uint)nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller expected a different type name.
      if (sType != "BSW-MODULE-ENTRY-REF-CONDITIONALBSW-MODULE-ENTRY-REF")
      {
        sbXml.Append(" xsi:type=\"BSW-MODULE-ENTRY-REF-CONDITIONALBSW-MODULE-ENTRY-REF\"");
      }
      // DEST is written on every call, even when its quotes end up empty.
      sbXml.Append(" DEST=\"");
      // The enum text is looked up only for numeric values below 1; any other value leaves the
      // DEST quotes empty.
      if ((int)m_DEST < 1)
      {
        sbXml.AppendEnum(EnumStrings.BswModuleEntrySubtypes[(int)m_DEST]);
      }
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
      sbXml.Append('>');
      // Value is escaped and placed directly after '>' with no line break, so no whitespace is
      // added around the text.
      if (m_Value != null) { sbXml.AppendEscaped(m_Value); };
      sbXml.AppendEndTag(sTag);
    }

    public static BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF FromXml(string sXml)
    {
      CSharpCodeCoverage.OOP.Hit();
      // The root name is BSW-MODULE-ENTRY-REF, the tag under which the conditional parent writes
      // this type.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-MODULE-ENTRY-REF", false))
      {
        return FromXml(s, out bool bScanEndTag_DoBeacuseOfSonarWarning);
      }
    }
    internal static BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      unsafe
      {
        BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF Data = new BSW_MODULE_ENTRY_REF_CONDITIONALBSW_MODULE_ENTRY_REF();
      // One flag per attribute: a second occurrence throws AttributeAlreadySet, and bDEST also
      // drives the required-attribute check after the loop.
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
        {
          s.scanSkipWhiteSpace();
          // Sixteen characters cover the longest match below, BLUEPRINT-VALUE=, which is read as
          // four longs at offsets 0, 4, 8 and 12.
          s.Expand(16);
          s.m_sTag = "DEST";
          // Each multi-letter name test first checks the second character as a cheap filter, then
          // compares whole groups including the '='. OR-ing the differences is zero only when
          // every group matches.
          if (*(s.m_pnUnicode + s.m_n + 1) == 0x45 && // E
              0 == ((*(long*)(s.m_pnUnicode + s.m_n) - 23644254530502724L/* _AT(_S, "DEST") */) |
              (*(s.m_pnUnicode + s.m_n + 4) - 61))) // =
          {
            // 5 skips the four-letter name and '='.
            s.m_n += 5;
            if (bDEST)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            // scanEnum returns the matched position in the string table, which is cast straight to
            // the enum.
            Data.m_DEST = (BSW_MODULE_ENTRY__SUBTYPES_ENUM)s.scanEnum(EnumStrings.BswModuleEntrySubtypes);
            bDEST = true;
            continue;
          }
          s.m_sTag = "S";
          if (*(uint*)(s.m_pnUnicode + s.m_n) == 3997779u) // S=
          {
            s.m_n += 2;
            if (bS)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_S = s.scanString();
            bS = true;
            continue;
          }
          s.m_sTag = "T";
          if (*(uint*)(s.m_pnUnicode + s.m_n) == 3997780u) // T=
          {
            s.m_n += 2;
            if (bT)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_T = s.scanString();
            bT = true;
            continue;
          }
          s.m_sTag = "BASE";
          if (*(s.m_pnUnicode + s.m_n + 1) == 0x41 && // A
              0 == ((*(long*)(s.m_pnUnicode + s.m_n) - 19422129879580738L/* _AT(_S, "BASE") */) |
              (*(s.m_pnUnicode + s.m_n + 4) - 61))) // =
          {
            s.m_n += 5;
            if (bBASE)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_BASE = s.scanString();
            bBASE = true;
            continue;
          }
          s.m_sTag = "BLUEPRINT-VALUE";
          if (*(s.m_pnUnicode + s.m_n + 1) == 0x4C && // L
              0 == ((*(long*)(s.m_pnUnicode + s.m_n) - 19422138470236226L/* _AT(_S, "BLUE") */) |
              *(long*)(s.m_pnUnicode + s.m_n + 4) - 21955361721417808L/* "PRIN" */ |
              *(long*)(s.m_pnUnicode + s.m_n + 8) - 18296242856329300L/* "T-VA" */ |
              (*(long*)(s.m_pnUnicode + s.m_n + 12) - 17170269937664076L))) // LUE=
          {
            // 16 is the 15-character name plus '='.
            s.m_n += 16;
            if (bBLUEPRINT_VALUE)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_BLUEPRINT_VALUE = s.scanString();
            bBLUEPRINT_VALUE = true;
            continue;
          }
          s.m_sTag = "INDEX";
          if (*(s.m_pnUnicode + s.m_n + 1) == 0x4E && // N
              0 == ((*(long*)(s.m_pnUnicode + s.m_n) - 19422065455923273L/* _AT(_S, "INDE") */) |
              (*(uint*)(s.m_pnUnicode + s.m_n + 4) - 3997784u))) // X=
          {
            s.m_n += 6; // 4 + 2
            if (bINDEX)
            {
              throw new XmlScanException(Error.AttributeAlreadySet, s.m_sTag, s.m_sSource);
            }
            Data.m_INDEX = s.scanString();
            bINDEX = true;
            continue;
          }
          // Unknown attributes are skipped; only '>' or '/>' ends the attribute loop.
          if (*(s.m_pnUnicode + s.m_n) == 62 /* '>' */ ||
              (*(s.m_pnUnicode + s.m_n) == 47 /* '/' */ &&
              *(s.m_pnUnicode + s.m_n + 1) == 62 /* '>' */))
          {
            break;
          }
          s.scanIgnoreAttribute();
        }
      s.m_sTag = null;
      // DEST is the one required attribute. Its absence is reported only after every attribute in
      // the tag has been read.
      if (!bDEST)
      {
        throw new XmlScanException(Error.RequiredAttributeMissing, "BSW-MODULE-ENTRY-REF-CONDITIONALBSW-MODULE-ENTRY-REF", s.m_sSource);
      }
      bScanEndTag = true;
      // '>' means content follows; otherwise scanSkipEndTag decides whether the element has a
      // body.
      if (*(s.m_pnUnicode + s.m_n) == 62 /* '>' */)
      {
        s.m_n++;
      }
      else
      {
        bScanEndTag = s.scanSkipEndTag();
      }
      if (bScanEndTag)
      {
        // Text and comment are joined into Value; C# concatenation treats null as empty, so Value
        // is at least an empty string on this path.
        string s_Value = s.scanText(); // Read non empty text inside tag if existing;
        Data.m_Value = s_Value + s.scanComment(); // Read non empty comment inside tag if existing;
        s.scanSkipWhiteSpace();
      }
      else
      {
        s.scanSkipWhiteSpace(); // Read outside tag inside comment
      }
      return Data;
      }
    }
  }
}
