/*
 * Writes one trace reference as an XML element. The element has an opening tag with the DEST
 * attribute, any non-null string attributes in a fixed order, the escaped text value, and a
 * closing tag. ToXml adds a CRLF after the element written by the inner method.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTRACE_REFSTRACE_REF
  {


    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      MethodBase.EnterMethod();
      __n2db1beb22c24b1d2b270bcc3( sbXml, sTag, sType );
      sbXml.Append('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Reserves room before writing. Fixed parts add constants, and each optional string adds
      // eight times its length. With sTag "TRACE-REF" and every string null, the estimate is 165.
      int iMaxCapacity = 5 + sTag.Length + 8 + 33 + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_BASE != null ? m_BASE.Length*8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) + 52 + 12;
      sbXml.Grow( (uint)iMaxCapacity);
      sbXml.Append( '<');
      sbXml.Append( sTag);
      // xsi:type is written only when the caller's type differs from this class's own schema name.
      if (sType != "CONCRETE-PATTERN-EVENT-TRIGGERINGTRACE-REFSTRACE-REF")
      {
        sbXml.Append( " xsi:type=\""+ sType + '"');
      }
      sbXml.Append( " DEST=\"");
      // DEST is always written. An enum value of 18 or more leaves it as DEST="".
      if ((int)m_DEST < 18)
      {
        sbXml.AppendAscii( TRACEABLE__SUBTYPES_ENUM_.arText[(int)m_DEST]);
      }
      sbXml.Append( '"');
      if (m_S != null)
      {
        sbXml.Append( " S=\"");
        sbXml.AppendEscaped( m_S);
        sbXml.Append( '"');
      }
      if (m_T != null)
      {
        sbXml.Append( " T=\"");
        sbXml.AppendEscaped( m_T);
        sbXml.Append( '"');
      }
      if (m_BASE != null)
      {
        sbXml.Append( " BASE=\"");
        sbXml.AppendEscaped( m_BASE);
        sbXml.Append( '"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append( " BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped( m_BLUEPRINT_VALUE);
        sbXml.Append( '"');
      }
      if (m_INDEX != null)
      {
        sbXml.Append( " INDEX=\"");
        sbXml.AppendEscaped( m_INDEX);
        sbXml.Append( '"');
      }
      sbXml.Append('>');
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.Append( "</");
      sbXml.Append( sTag);
      sbXml.Append( '>'); 
    }
  }
}
