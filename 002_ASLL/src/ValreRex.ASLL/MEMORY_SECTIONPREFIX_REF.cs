/*
 * Reads and writes a reference element whose text content is the referenced value. Its enum-valued
 * DEST attribute is mandatory, and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes
 * travel with it. FromXml opens a scanner on a string and hands it to Scan, which loops over the
 * start tag's attributes and then reads any text content. WriteXml writes the attributes in a
 * fixed order, followed by the escaped value. DEST maps to and from names through the
 * EnumNames.SectionNamePrefix table in both directions.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEMORY_SECTIONPREFIX_REF;
using System;
using ValreRex.Xml.Helper;


#nullable disable
namespace ValreRex.ASLL {
public partial class MEMORY_SECTIONPREFIX_REF : ARRefBase
{
  /// <summary>
  /// Mandatory on input: Scan throws if the start tag lacks DEST.
  /// </summary>
  protected SECTION_NAME_PREFIX__SUBTYPES_ENUM m_DEST;
  /// <summary>
  /// The element's text content; it stays null when Scan finds no content to read.
  /// </summary>
  protected string m_Value;

  public SECTION_NAME_PREFIX__SUBTYPES_ENUM DEST
  {
    get
    {
      return this.m_DEST;
    }
    set
    {
      this.m_DEST = value;
    }
  }

  public string Value
  {
    get
    {
      return this.m_Value;
    }
    set
    {
      this.m_Value = value;
    }
  }

  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    Startup.EnsureInitialized();
    this.WriteXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }

  internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    // Most fixed numbers are the lengths of an attribute's surrounding text, for example 8 for '
    // DEST="' plus the closing quote and 24 + 12 for the xsi:type attribute. Each string that is
    // set reserves eight chars per char for escaping, so a 10-char BASE adds 80.
    int num = 5 + sTag.Length + 8 + 19 + 5 + (this.m_S != null ? this.m_S.Length * 2 << 2 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 2 << 2 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 2 << 2 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 2 << 2 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 2 << 2 : 0) + 24 + 12;
    sbXml.EnsureCapacity((uint) num);
    sbXml.Append('<');
    sbXml.Append(sTag);
    // The xsi:type attribute is added only when the type name the caller expects differs from this
    // element's own.
    if (sType != "MEMORY-SECTIONPREFIX-REF")
    {
      sbXml.Append(" xsi:type=\"MEMORY-SECTIONPREFIX-REF\"");
    }
    sbXml.Append(" DEST=\"");
    // Values below 1 are written through the name table; from 1 upward, DEST is written with empty
    // quotes.
    if ((int) this.m_DEST < 1)
    {
      sbXml.AppendRaw(EnumNames.SectionNamePrefix[(int) this.m_DEST]);
    }
    sbXml.Append('"');
    if (this.m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(this.m_S);
      sbXml.Append('"');
    }
    if (this.m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(this.m_T);
      sbXml.Append('"');
    }
    if (this.m_BASE != null)
    {
      sbXml.Append(" BASE=\"");
      sbXml.AppendEscaped(this.m_BASE);
      sbXml.Append('"');
    }
    if (this.m_BLUEPRINT_VALUE != null)
    {
      sbXml.Append(" BLUEPRINT-VALUE=\"");
      sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
      sbXml.Append('"');
    }
    if (this.m_INDEX != null)
    {
      sbXml.Append(" INDEX=\"");
      sbXml.AppendEscaped(this.m_INDEX);
      sbXml.Append('"');
    }
    sbXml.Append('>');
    // A null Value gives an empty start and end tag pair rather than no tag.
    if (this.m_Value != null)
    {
      sbXml.AppendEscaped(this.m_Value);
    }
    sbXml.AppendEndTag(sTag);
  }

  public static MEMORY_SECTIONPREFIX_REF FromXml(string sXml)
  {
    Startup.EnsureInitialized();
    // The using block disposes the scanner even when Scan throws; the end-tag flag is discarded.
    using (XmlScanner xmlScanner = new XmlScanner(sXml, "PREFIX-REF", false))
    {
      bool flag;
      return MEMORY_SECTIONPREFIX_REF.Scan(xmlScanner, out flag);
    }
  }

  internal static unsafe MEMORY_SECTIONPREFIX_REF Scan(XmlScanner s, out bool bScanEndTag)
  {
    MEMORY_SECTIONPREFIX_REF sectionprefixRef = new MEMORY_SECTIONPREFIX_REF();
    // Each flag records whether its attribute was already seen, so a repeat throws instead of
    // overwriting; the flag for DEST also proves afterwards that the mandatory attribute arrived.
    bool flag = false;
    bool scanS = false;
    bool scanT = false;
    bool scanBASE = false;
    bool scanBLUEPRINT = false;
    bool scanINDEXattrib = false;
    while (true)
    {
      s.SkipWhitespace();
      // Sixteen chars is the length of "BLUEPRINT-VALUE=", the longest pattern compared below.
      s.EnsureBuffered(16);
      s.CurrentAttribute = "DEST";
      if (MatchesAt(s, "DEST="))
      {
        s.Position += 5U;
        if (flag)
        {
          throw new XmlScanException(Error.DuplicatedPredefinedAttribute, "DEST", s.Location);
        }
        // The enum value is the index that ReadEnumAttribute returns for the name it finds in the
        // same table WriteXml indexes.
        sectionprefixRef.m_DEST = (SECTION_NAME_PREFIX__SUBTYPES_ENUM) s.ReadEnumAttribute(EnumNames.SectionNamePrefix);
        flag = true;
        continue;
      }
      s.CurrentAttribute = "S";
      if (MatchesAt(s, "S="))
      {
        s.Position += 2U;
        if (scanS)
        {
          throw new XmlScanException(Error.DuplicatedPredefinedAttribute, "S", s.Location);
        }
        sectionprefixRef.m_S = s.ReadAttributeValue();
        scanS = true;
        continue;
      }
      s.CurrentAttribute = "T";
      if (MatchesAt(s, "T="))
      {
        s.Position += 2U;
        if (scanT)
        {
          throw new XmlScanException(Error.DuplicatedPredefinedAttribute, "T", s.Location);
        }
        sectionprefixRef.m_T = s.ReadAttributeValue();
        scanT = true;
        continue;
      }
      s.CurrentAttribute = "BASE";
      if (MatchesAt(s, "BASE="))
      {
        s.Position += 5U;
        if (scanBASE)
        {
          throw new XmlScanException(Error.DuplicatedPredefinedAttribute, "BASE", s.Location);
        }
        sectionprefixRef.m_BASE = s.ReadAttributeValue();
        scanBASE = true;
        continue;
      }
      s.CurrentAttribute = "BLUEPRINT-VALUE";
      if (MatchesAt(s, "BLUEPRINT-VALUE="))
      {
        s.Position += 16U;
        if (scanBLUEPRINT)
        {
          throw new XmlScanException(Error.DuplicatedPredefinedAttribute, "BLUEPRINT-VALUE", s.Location);
        }
        sectionprefixRef.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
        scanBLUEPRINT = true;
        continue;
      }
      s.CurrentAttribute = "INDEX";
      if (MatchesAt(s, "INDEX="))
      {
        s.Position += 6U;
        if (scanINDEXattrib)
        {
          throw new XmlScanException(Error.DuplicatedPredefinedAttribute, "INDEX", s.Location);
        }
        sectionprefixRef.m_INDEX = s.ReadAttributeValue();
        scanINDEXattrib = true;
        continue;
      }
      // Only '>' or '/>' ends the attribute list; an unrecognised attribute is passed over by
      // SkipAttribute, and the loop tries again.
      if (MatchesAt(s, ">") || MatchesAt(s, "/>"))
      {
        break;
      }
      s.SkipAttribute();
    }
    s.CurrentAttribute = null;
    // DEST is the one mandatory attribute, and its absence is reported with this element's type
    // name.
    if (!flag)
    {
      throw new XmlScanException(Error.MissingMandatoryAttribute, "MEMORY-SECTIONPREFIX-REF", s.Location);
    }
    bScanEndTag = true;
    // A '>' means text content may follow; otherwise ScanValueStartEnd finishes the tag and
    // returns whether content and an end tag are expected.
    if (s.Buffer[s.Position] == '>')
      ++s.Position;
    else
      bScanEndTag = s.ScanValueStartEnd();
    if (bScanEndTag)
    {
      // Value joins the result of ReadText with that of ReadRemainingText into one string.
      string data1 = s.ReadText();
      sectionprefixRef.m_Value = data1 + s.ReadRemainingText();
      s.SkipWhitespace();
    }
    else
      s.SkipWhitespace();
    return sectionprefixRef;
  }

  private static unsafe bool MatchesAt(XmlScanner s, string text)
  {
    // Compares against the buffer without a length check, so it depends on the EnsureBuffered call
    // at the top of each pass covering the longest pattern.
    char* ptr = s.Buffer + s.Position;
    for (int i = 0; i < text.Length; i++)
    {
      if (ptr[i] != text[i])
      {
        return false;
      }
    }
    return true;
  }
}
}
