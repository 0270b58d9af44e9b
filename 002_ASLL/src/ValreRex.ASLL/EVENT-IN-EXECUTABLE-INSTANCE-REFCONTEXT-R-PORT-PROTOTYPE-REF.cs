/*
 * Serializes one reference element whose DEST attribute is typed by
 * R_PORT_PROTOTYPE__SUBTYPES_ENUM and whose text content is a string. ToXml and WriteXml append
 * the start tag, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, the escaped text
 * and the end tag. FromXml wraps a string in a scanner and hands it to FromXmlScan, which reads
 * attributes in any order until the tag closes and then reads the text. Both paths call
 * XmlRuntime.EnsureInitialized first.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF : ARRefBase
  {
    /// <summary>
    /// Index into EnumLiterals.R_PORT_PROTOTYPE__SUBTYPES: ReadEnumAttribute fills it when parsing,
    /// and WriteXml uses it to look up the literal.
    /// </summary>
    protected R_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    public R_PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
    /// <summary>
    /// Element text. When it is null, nothing is written between the tags. FromXmlScan sets it only
    /// when the start tag is followed by content.
    /// </summary>
    protected string m_Value;
    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      XmlRuntime.EnsureInitialized();
      this.WriteXml(sbXml, sTag, sType);
      // The CRLF after each element puts consecutive calls on separate lines.
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The capacity estimate is a fixed allowance per possible attribute plus 8 per character of
      // each non-null string, so a 10-character BASE adds 8 + 80 = 88.
      var iLength = 5 + sTag.Length + 8 + 16;
      iLength += 5 + (m_S != null ? m_S.Length * 8 : 0);
      iLength += 5 + (m_T != null ? m_T.Length * 8 : 0);
      iLength += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);
      iLength += 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0);
      iLength += 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0);
      iLength += 60;
      iLength += 12;
      sbXml.EnsureCapacity((uint)iLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // Passing this element's own type name as sType omits xsi:type; any other value writes it.
      if (sType != "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF")
        sbXml.Append(" xsi:type=\"EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF\"");
      sbXml.Append(" DEST=\"");
      // DEST="..." is always emitted, but the literal is looked up only when the enum value is
      // below 1; otherwise the quotes stay empty.
      if ((int)m_DEST < 1)
        sbXml.AppendLiteral(EnumLiterals.R_PORT_PROTOTYPE__SUBTYPES[(int)m_DEST]);
      sbXml.Append('"');
      // Optional attributes appear only when non-null, in this fixed order, with their values
      // escaped.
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
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXml(string sXml)
    {
      XmlRuntime.EnsureInitialized();
      // The scanner is disposed on return, and the end-tag flag is discarded.
      using (XmlScan s = new XmlScan(sXml, "CONTEXT-R-PORT-PROTOTYPE-REF", false))
      {
        return FromXmlScan(s, out bool bScanEndTag);
      }
    }

    /// <summary>
    /// Reads through p without any bounds check, so the caller must make sure sText.Length
    /// characters are available.
    /// </summary>
    private static unsafe bool MatchesAt(char* p, string sText)
    {
      for (int i = 0; i < sText.Length; i++)
      {
        if (p[i] != sText[i])
          return false;
      }
      return true;
    }

    internal unsafe static EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF FromXmlScan(XmlScan s, out bool bScanEndTag)
    {
      var oResult = new EVENT_IN_EXECUTABLE_INSTANCE_REFCONTEXT_R_PORT_PROTOTYPE_REF();
      // One flag per attribute, so a repeated DEST or S throws DuplicateAttribute.
      bool bDest = false;
      bool bS = false;
      bool bT = false;
      bool bBase = false;
      bool bBlueprintValue = false;
      bool bIndex = false;
      while (true)
      {
        s.SkipWhitespace();
        // The longest name compared below, BLUEPRINT-VALUE=, is exactly 16 characters.
        s.EnsureCapacity(16);
        char* p = s.Buffer + s.Position;

        s.CurrentAttribute = "DEST";
        if (MatchesAt(p, "DEST="))
        {
          // The position moves past the name before the duplicate check, so the reported location
          // follows the name.
          s.Position += 5;
          if (bDest)
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
          oResult.m_DEST = (R_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumLiterals.R_PORT_PROTOTYPE__SUBTYPES);
          bDest = true;
          continue;
        }

        s.CurrentAttribute = "S";
        if (MatchesAt(p, "S="))
        {
          s.Position += 2;
          if (bS)
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
          oResult.m_S = s.ReadAttributeValue();
          bS = true;
          continue;
        }

        s.CurrentAttribute = "T";
        if (MatchesAt(p, "T="))
        {
          s.Position += 2;
          if (bT)
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
          oResult.m_T = s.ReadAttributeValue();
          bT = true;
          continue;
        }

        s.CurrentAttribute = "BASE";
        if (MatchesAt(p, "BASE="))
        {
          s.Position += 5;
          if (bBase)
            throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
          oResult.m_BASE = s.ReadAttributeValue();
          bBase = true;
          continue;
        }

        s.CurrentAttribute = "BLUEPRINT-VALUE";
        if (MatchesAt(p, "BLUEPRINT-VALUE="))
        {
          s.Position += 16;
          if (bBlueprintValue)
            throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
          oResult.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
          bBlueprintValue = true;
          continue;
        }

        s.CurrentAttribute = "INDEX";
        if (MatchesAt(p, "INDEX="))
        {
          s.Position += 6;
          if (bIndex)
            throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
          oResult.m_INDEX = s.ReadAttributeValue();
          bIndex = true;
          continue;
        }

        // The loop stops at '>' or '/>'. Any other unrecognised attribute is skipped rather than
        // rejected.
        if (p[0] == '>' || p[0] == '/' && p[1] == '>')
          break;
        s.SkipAttribute();
      }

      s.CurrentAttribute = null;
      // DEST is the only required attribute, and its absence is checked only after the whole tag
      // has been scanned.
      if (!bDest)
        throw new XmlScanException(Error.RequiredAttributeMissing, "EVENT-IN-EXECUTABLE-INSTANCE-REFCONTEXT-R-PORT-PROTOTYPE-REF", s.Location);
      bScanEndTag = true;
      // A plain '>' is consumed here and keeps bScanEndTag true. Anything else is handed to
      // ScanTagClose, whose result decides whether text is read.
      if (s.Buffer[s.Position] == '>')
      {
        s.Position += 1;
      }
      else
      {
        bScanEndTag = s.ScanTagClose();
      }
      if (bScanEndTag)
      {
        var s0 = s.ReadText();
        var s2 = s.ReadRemainingText();
        // The text is both reads concatenated. A self-closed tag leaves Value null.
        oResult.m_Value = s0 + s2;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }
      return oResult;
    }
  }
}
