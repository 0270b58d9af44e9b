/*
 * Reads and writes a reference element whose text content is its value. Its attributes are a
 * required DEST enum plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. WriteXml writes
 * every present attribute and then the escaped text, with no line break after the start tag. Scan
 * parses all attributes in one loop, then the text, and returns without consuming the end tag;
 * SOMEIP_EVENT_PROPS.Scan checks that end tag. FromXml expects EVENT-REF as the root name.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_EVENT_PROPSEVENT_REF;
namespace ValreRex.ASLL
{
  using System;
  using System.Runtime.CompilerServices;

  using ValreRex.Xml.Helper;


  #region Classes
  /// <summary>
  /// Class SOMEIP_EVENT_PROPSEVENT_REF
  /// </summary>
  public class SOMEIP_EVENT_PROPSEVENT_REF : ARRefBase
  {
    #region Fields

    /// <summary>
    /// WriteXml turns this value into a name through EnumNames.SomeipEventDeploymentSubtypes, and
    /// Scan maps a name back through the same table.
    /// </summary>
    protected SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Null when the element has no content; WriteXml then writes nothing between the tags.
    /// </summary>
    protected string m_Value;
    #endregion

    #region Properties
    /// <summary>
    /// Attribut DEST
    /// </summary>
    public SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM DEST
    {
      get => m_DEST;
      set => m_DEST = value;
    }
    /// <summary>
    /// value
    /// </summary>
    public string Value
    {
      get => m_Value;
      set => m_Value = value;
    }
    #endregion

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // For example, tag "EVENT-REF" (9 chars) with every string null gives
      // 5+9+8+23+5+5+8+19+9+27+12 = 130. Each non-null attribute string adds 8 per character.
      int  iXmlSize=5 + sTag.Length + 8 + 23 + 5 + (m_S != null?m_S.Length * 8:0) + 5 + (m_T != null?m_T.Length * 8:0) + 8 + (m_BASE != null?m_BASE.Length * 8:0) + 19 + (m_BLUEPRINT_VALUE != null?m_BLUEPRINT_VALUE.Length * 8:0) + 9 + (m_INDEX != null?m_INDEX.Length * 8:0) + 27 + 12;
      sbXml.Reserve((uint) iXmlSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "SOMEIP-EVENT-PROPSEVENT-REF")
        sbXml.Append(" xsi:type=\"SOMEIP-EVENT-PROPSEVENT-REF\"");
      // DEST is written unconditionally, matching Scan, which requires it on input.
      sbXml.Append(" DEST=\"");
      // Only cast values below 1 get a name; a value of 1 or more leaves the attribute empty, as
      // DEST="".
      if ((int) m_DEST < 1)
        sbXml.AppendLiteral(EnumNames.SomeipEventDeploymentSubtypes[(int) m_DEST]);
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
      // No CRLF follows the start tag, so the text sits directly between the tags as stored.
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEndTag(sTag);
    }

    public static SOMEIP_EVENT_PROPSEVENT_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // bScanEndTag is discarded, so the closing EVENT-REF tag is not verified here.
      using (global::Native.XmlStreamScanner oScan = new global::Native.XmlStreamScanner(sXml, "EVENT-REF", false))
      {
        bool bScanEndTag;
        SOMEIP_EVENT_PROPSEVENT_REF obj = Scan(oScan, out bScanEndTag);
        return obj;
      }
    }

    /// <summary>
    /// Reads at Position + offset in UTF-16 units with no bounds check; Scan calls Reserve first.
    /// </summary>
    private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, ulong offset)
    {
      return *(ushort*) ((nint) s.BufferPtr + (nint) ((s.Position + offset) * 2ul));
    }

    private static unsafe uint UIntAt(global::Native.XmlStreamScanner s, ulong offset)
    {
      return *(uint*) ((nint) s.BufferPtr + (nint) ((s.Position + offset) * 2ul));
    }

    private static unsafe long LongAt(global::Native.XmlStreamScanner s, ulong offset)
    {
      return *(long*) ((nint) s.BufferPtr + (nint) ((s.Position + offset) * 2ul));
    }

    internal static SOMEIP_EVENT_PROPSEVENT_REF Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      SOMEIP_EVENT_PROPSEVENT_REF oXml = new SOMEIP_EVENT_PROPSEVENT_REF();
      bool bHasDest = false;
      bool bHasS = false;
      bool bHasT = false;
      bool bHasBase = false;
      bool bHasBlueprintValue = false;
      bool bHasIndex = false;
      while (true)
      {
        s.SkipWhitespace();
        // Attributes may come in any order, and each pass tests the known names in turn.
        // Reserve(16) covers the widest test, BLUEPRINT-VALUE, at units 0–15.
        s.Reserve(16);
        s.CurrentAttribute = "DEST";
        // CharAt(1) is a cheap first filter; then the four units from LongAt(0) and the unit at 4
        // must all match. The OR of differences is 0 only if each part is 0, and Position += 5
        // skips those five units.
        if (CharAt(s, 1) == 69 && (LongAt(s, 0) - 23644254530502724L | (long) (ulong) (uint) (CharAt(s, 4) - 61)) == 0L)
        {
          s.Position += 5u;
          if (bHasDest)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "DEST", s.Location);
          oXml.m_DEST = (SOMEIP_EVENT_DEPLOYMENT__SUBTYPES_ENUM) s.ReadEnumValue(EnumNames.SomeipEventDeploymentSubtypes);
          bHasDest = true;
          continue;
        }
        s.CurrentAttribute = "S";
        if (UIntAt(s, 0) == 3997779u)
        {
          s.Position += 2u;
          if (bHasS)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "S", s.Location);
          oXml.m_S = s.ReadAttributeValue();
          bHasS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (UIntAt(s, 0) == 3997780u)
        {
          s.Position += 2u;
          if (bHasT)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "T", s.Location);
          oXml.m_T = s.ReadAttributeValue();
          bHasT = true;
          continue;
        }
        s.CurrentAttribute = "BASE";
        if (CharAt(s, 1) == 65 && (LongAt(s, 0) - 19422129879580738L | (long) (ulong) (uint) (CharAt(s, 4) - 61)) == 0L)
        {
          s.Position += 5u;
          if (bHasBase)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "BASE", s.Location);
          oXml.m_BASE = s.ReadAttributeValue();
          bHasBase = true;
          continue;
        }
        s.CurrentAttribute = "BLUEPRINT-VALUE";
        // Sixteen units are compared as four longs, hence Position += 16.
        if (CharAt(s, 1) == 76 && (LongAt(s, 0) - 19422138470236226L | LongAt(s, 4) - 21955361721417808L | LongAt(s, 8) - 18296242856329300L | LongAt(s, 12) - 17170269937664076L) == 0L)
        {
          s.Position += 16u;
          if (bHasBlueprintValue)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "BLUEPRINT-VALUE", s.Location);
          oXml.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
          bHasBlueprintValue = true;
          continue;
        }
        s.CurrentAttribute = "INDEX";
        // Four units are compared by LongAt and two more by UIntAt at offset 4, six in total,
        // matching Position += 6.
        if (CharAt(s, 1) == 78 && (LongAt(s, 0) - 19422065455923273L | (long) (ulong) (UIntAt(s, 4) - 3997784u)) == 0L)
        {
          s.Position += 6u;
          if (bHasIndex)
            throw new XmlScanException(Error.ATTR_DUPLICATE, "INDEX", s.Location);
          oXml.m_INDEX = s.ReadAttributeValue();
          bHasIndex = true;
          continue;
        }
        // The loop ends at '>' or '/>'; any other unrecognised attribute is skipped by
        // SkipAttribute.
        if (CharAt(s, 0) == 62 || CharAt(s, 0) == 47 && CharAt(s, 1) == 62)
          break;
        s.SkipAttribute();
      }
      s.CurrentAttribute = null;
      // Duplicates throw ATTR_DUPLICATE inside the loop, while a missing DEST throws ELEM_MISSING
      // only after all attributes are read and before any content.
      if (!bHasDest)
        throw new XmlScanException(Error.ELEM_MISSING, "SOMEIP-EVENT-PROPSEVENT-REF", s.Location);
      bScanEndTag = true;
      // bScanEndTag stays true after '>' and otherwise takes ScanStartTagEnd's result; when it is
      // false, m_Value stays null.
      if (CharAt(s, 0) == 62)
        s.Position++;
      else
        bScanEndTag = s.ScanStartTagEnd();
      if (bScanEndTag)
      {
        string sText = s.ReadText();
        // The value is ReadText's result followed by ReadRemainingText's. The caller, such as
        // SOMEIP_EVENT_PROPS.Scan, then checks the end tag.
        oXml.m_Value = sText + s.ReadRemainingText();
      }
      s.SkipWhitespace();
      return oXml;
    }
  }
  #endregion
}
