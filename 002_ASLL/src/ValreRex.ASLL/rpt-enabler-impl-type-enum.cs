/*
 * Converts an RPT_ENABLER_IMPL_TYPE_ENUM__SIMPLE value, plus optional S and T attributes, to and
 * from one XML element. Writing emits the start tag, the attributes, the value's table text and
 * the end tag. Reading scans attributes until the start tag closes, then reads the value as text
 * only when the tag has content.
 */
using ValreRex.Xml.Dialects.File_rpt_enabler_impl_type_enum;
using ValreRex.ASLL;
using XmlHelper = ValreRex.Xml.Helper;
using System;
using System.Xml;

namespace ValreRex.ASLL
{
#region RPT-ENABLER-IMPL-TYPE-ENUM

public partial class RPT_ENABLER_IMPL_TYPE_ENUM : ARObjectBase
{

/// <summary>
/// Default 0 is kept when no content is read.
/// </summary>
protected RPT_ENABLER_IMPL_TYPE_ENUM__SIMPLE m_Value = 0;

  public RPT_ENABLER_IMPL_TYPE_ENUM__SIMPLE Value {
    get { return m_Value; }
    set { m_Value = value; }
  }


  /// <summary>
  /// Ensures runtime initialisation, writes the element, then appends CR LF after it.
  /// </summary>
  public override void ToXml(XmlHelper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    DevTools.Host.Runtime.EnsureInitialized();
    WriteXml(sbXml, sTag, sType);
    sbXml.Append('\r', '\n');
  }


  internal void WriteXml(XmlHelper.XmlStreamWriter sbXml, string sTag 
                                                , string sType)
  {
    // The reserve estimate counts each S and T character as 8; e.g. tag length 20 and a T of 5
    // characters give 5+20+5+0+5+40+26+12 = 113. The 26 matches the length of the type name.
    uint m = (uint)(5 + sTag.Length + 5 + (m_S == null? 0: m_S.Length * 2 * 4) + 5 + (m_T == null? 0: m_T.Length 
            * 2 * 4) + 26 + 12);
    sbXml.Reserve(m);
    sbXml.Append('<');
    sbXml.Append(sTag);
    if (sType != "RPT-ENABLER-IMPL-TYPE-ENUM")
    {
      sbXml.Append(" xsi:type=\"RPT-ENABLER-IMPL-TYPE-ENUM\"");
    }

    if (m_S != null)
    {
      sbXml.Append(" S=\"");
      sbXml.AppendAttributeValue(m_S);
      sbXml.Append('"');
    }

    if (m_T != null)
    {
      sbXml.Append(" T=\"");
      sbXml.AppendAttributeValue(m_T);
      sbXml.Append('"');
    }

    sbXml.Append('>');
    // Four table entries, indices 0 to 3; higher values are written with no text.
    if ((int)m_Value < 4)
      sbXml.AppendText(EnumStrings.Table.RptEnablerImplTypeEnum[(int)m_Value]);
    sbXml.AppendEndTag(sTag);
  }


  /// <summary>
  /// The end-tag flag is dropped, and the using block disposes the scanner even if parsing throws.
  /// </summary>
  public static RPT_ENABLER_IMPL_TYPE_ENUM FromXml(string sXml)
  {
    DevTools.Host.Runtime.EnsureInitialized();
    using (global::Native.XmlStreamScanner s0 
           = new global::Native.XmlStreamScanner(sXml, "RPT-ENABLER-IMPL-TYPE-ENUM", false))
    {
      bool bScanEndTag;
      return FromXml(s0, out bScanEndTag);
    }
  }


  internal unsafe static RPT_ENABLER_IMPL_TYPE_ENUM FromXml(global::Native.XmlStreamScanner s
                                                 , out bool bScanEndTag)
  {
    RPT_ENABLER_IMPL_TYPE_ENUM o = new RPT_ENABLER_IMPL_TYPE_ENUM();
    bool bS = false;
    bool bT = false;
    for (;;)
    {
      s.SkipWhitespace();
      // Guarantees two characters are buffered before they are compared as one 32-bit value.
      s.Reserve(2);
      s.CurrentAttribute = "S";
      if (*(uint *)&s.Buffer[s.Position] == 3997779U)
      {
        s.Position += 2;
        if (bS)
          throw new XmlHelper.XmlScanException(XmlHelper.Error.DuplicateAttribute, "S", s.Location);
        o.m_S = s.ReadAttributeValue();
        bS = true;
        continue;
      }

      s.CurrentAttribute = "T";
      if (*(uint *)&s.Buffer[s.Position] == 3997780U)
      {
        s.Position += 2;
        if (bT)
          throw new XmlHelper.XmlScanException(XmlHelper.Error.DuplicateAttribute, "T", s.Location);
        o.m_T = s.ReadAttributeValue();
        bT = true;
        continue;
      }

      if (*(ushort *)&s.Buffer[s.Position] == (ushort)62 || *(ushort *)&s.Buffer[s.Position] == (ushort)47 && *(ushort *)&s.Buffer[s.Position + 1U] == (ushort)62)
        break;
      s.SkipAttribute();
    }

    s.CurrentAttribute = null;
    bScanEndTag = true;
    if (*(ushort *)&s.Buffer[s.Position] == (ushort)62)
    {
      ++s.Position;
    }

    else
    {
      bScanEndTag = s.ScanStartTagEnd();
    }

    if (bScanEndTag)
    {
      s.SkipWhitespace();
      // The text must match an entry of RptEnablerImplTypeEnum; the returned index becomes the
      // value.
      o.m_Value = (RPT_ENABLER_IMPL_TYPE_ENUM__SIMPLE)s.ReadEnum(EnumStrings.Table.RptEnablerImplTypeEnum);
      s.SkipWhitespace();
    }

    else
    {
      // Without content, only trailing whitespace is consumed and Value keeps 0.
      s.SkipWhitespace();
    }

    return o;
  }


}
#endregion
}
