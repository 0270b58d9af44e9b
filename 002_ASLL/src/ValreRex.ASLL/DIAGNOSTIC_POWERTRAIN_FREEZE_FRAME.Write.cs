
/*
 * Writes the instance back as XML in the layout the reader parses: a start tag with an optional
 * xsi:type and the S, T and UUID attributes, then each non-null child in the reader's order, then
 * the end tag.
 */
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DIAGNOSTIC_POWERTRAIN_FREEZE_FRAME
  {
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      EntryGuard.Check();
      XmlS0002(sbXml, sTag, sType);
      sbXml.Add     ('\r', '\n');
    }

    internal void XmlS0002(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The buffer size is estimated before writing, with each attribute character counted as
      // eight. With sTag "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME" (34 chars) and no attributes, the
      // sum is 5+34+5+5+8+34+12 = 103.
      int iLength = 5  + sTag.Length + 5  + (m_S !=null ? m_S       .Length * 8 : 0)
                       + 5  + (m_T !=null ? m_T       .Length * 8 : 0)
                       + 8  + (m_UUID !=null ? m_UUID      .Length * 8 : 0)
               + 34 + 12;
      sbXml.Reserve ((uint)iLength);
      sbXml.Add     ('<'); sbXml.Add(sTag);
      // xsi:type is written only when sType names a type other than this one.
      if (sType != "DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME")
        sbXml.Add (" xsi:type=\"DIAGNOSTIC-POWERTRAIN-FREEZE-FRAME\"");
      if (m_S !=null)
      { sbXml.Add     (" S=\"");
        sbXml.AddEscaped(m_S);
        sbXml.Add     ('\"');
      }
      if (m_T !=null)
      { sbXml.Add     (" T=\"");
        sbXml.AddEscaped(m_T);
        sbXml.Add     ('\"');
      }
      if (m_UUID !=null)
      { sbXml.Add     (" UUID=\"");
        sbXml.AddEscaped(m_UUID);
        sbXml.Add     ('\"');
      }
      // Null children are omitted, in the same way the reader leaves absent optional children
      // null.
      sbXml.Add     ('>', '\r', '\n');
      if (m_SHORT_NAME!=null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS!=null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME!=null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC!=null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY!=null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA!=null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION!=null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS!=null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT!=null)
        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_PID_REFS!=null)
        m_PID_REFS.ToXml(sbXml, "PID-REFS");
      sbXml.AddEndTag(sTag);
    }
  }
}
