/*
 * Writes and reads an element whose text is one of the five EnumLiterals.EcucAffection literals,
 * with optional S and T attributes. The public ToXml and FromXml run the version check and then
 * call WriteXml and ReadXml. ToXml adds CR LF after the element. FromXml disposes its scanner and
 * discards the end-tag flag. ReadXml returns that flag so an enclosing reader can tell whether a
 * body was consumed.
 */
using ARXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_AFFECTION_ENUM;
using System.Linq;
using ValreRex.Xml.Helper;
#pragma warning disable
namespace ValreRex.ASLL
{
  public partial class ECUC_AFFECTION_ENUM : ARObjectBase
  {
    protected ECUC_AFFECTION_ENUM__SIMPLE m_Value;
    public  ECUC_AFFECTION_ENUM__SIMPLE Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ARVersionInfo.Current.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append((char)13, (char)10);
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Example: an sTag of 5 characters, S null and T = "x" gives 5+5+5+0+5+8+19+12 = 59. The 19
      // equals the length of "ECUC-AFFECTION-ENUM".
      int nCapacity = 5 +
                      sTag.Length + 5 +
                      (m_S != null ? m_S.Length * 8 : 0) + 5 +
                      (m_T != null ? m_T.Length * 8 : 0) + 19 + 12;
      sbXml.Minimum((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is left out only when sType is exactly this type's name.
      if (sType != "ECUC-AFFECTION-ENUM")
      {
        sbXml.Append(" xsi:type=\"ECUC-AFFECTION-ENUM\"");
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendAttributeEscaped(m_S);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendAttributeEscaped(m_T);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      // A value outside 0 to 4 has no literal, so nothing is written between the tags.
      if ((int)m_Value < 5)
      {
        sbXml.AppendText(EnumLiterals.EcucAffection[(int)m_Value]);
      }
      sbXml.AppendEndTag(sTag);
    }
    public static ECUC_AFFECTION_ENUM FromXml(string sXml)
    {
      ARVersionInfo.Current.Check();
      using (ARXmlScanner s = new ARXmlScanner(sXml, "ECUC-AFFECTION-ENUM",
                                               false))
      {
        bool bScanEndTag;
        return ReadXml(s, out bScanEndTag);
      }
    }
    internal static unsafe ECUC_AFFECTION_ENUM ReadXml(ARXmlScanner s,
                                                       out bool bScanEndTag)
    {
      var data = new ECUC_AFFECTION_ENUM();
      bool bSFound = false;
      bool bTFound = false;
      for (;;)
      {
        // The attribute loop runs until the tag closes. S and T are recognised by their first
        // character plus '='. Every other attribute is passed to SkipAttribute.
        s.ScanElement();
        s.Minimum(2);
        s.ScanName = "S";
        if (s.m_pBuffer[s.m_Idx] == 'S' && s.m_pBuffer[s.m_Idx + 1] == '=')
        {
          s.m_Idx += 2;
          // Repeating S or T in one tag throws ElementRepeated.
          if (bSFound)
          {
            throw new XmlScanException(Error.ElementRepeated, "S", s.xmlDoc);
          }
          data.m_S = s.ScanPCDATA();
          bSFound = true;
          continue;
        }
        s.ScanName = "T";
        if (s.m_pBuffer[s.m_Idx] == 'T' && s.m_pBuffer[s.m_Idx + 1] == '=')
        {
          s.m_Idx += 2;
          if (bTFound)
          {
            throw new XmlScanException(Error.ElementRepeated, "T", s.xmlDoc);
          }
          data.m_T = s.ScanPCDATA();
          bTFound = true;
          continue;
        }
        // Both '>' and "/>" end the attribute list. The two cases are told apart after the loop.
        if (s.m_pBuffer[s.m_Idx] == '>' ||
            (s.m_pBuffer[s.m_Idx] == '/' && s.m_pBuffer[s.m_Idx + 1] == '>'))
        {
          break;
        }
        s.SkipAttribute();
      }
      s.ScanName = null;
      bScanEndTag = true;
      // A bare '>' is stepped over with bScanEndTag left true. For any other ending, ScanTagClose
      // supplies the flag.
      if (s.m_pBuffer[s.m_Idx] == '>')
      {
        s.m_Idx += 1;
      }
      else
      {
        bScanEndTag = s.ScanTagClose();
      }
      // If there is no body, the element keeps m_Value at zero.
      if (bScanEndTag)
      {
        s.ScanElement();
        // The number that ScanPCDATA returns for the EcucAffection table is cast to the enum. It
        // is the same table WriteXml indexes by that number.
        data.m_Value = (ECUC_AFFECTION_ENUM__SIMPLE)s.ScanPCDATA(EnumLiterals.EcucAffection);
        s.ScanElement();
      }
      else
      {
        s.ScanElement();
      }
      return data;
    }
  }
}
