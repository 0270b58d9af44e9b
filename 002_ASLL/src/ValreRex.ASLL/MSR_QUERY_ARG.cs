/*
 * Converts an MSR_QUERY_ARG to and from one XML element. Arg_ToXml writes a start tag with up to
 * three optional attributes, then the text content, then the end tag. The string FromXml opens a
 * scanner over the text and passes it to the scanner overload. That overload reads the attributes
 * in any order, rejects repeats, and then stores the element content in Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MSR_QUERY_ARG;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class MSR_QUERY_ARG : ARObjectBase
  {
    protected string m_SI;
    protected string m_Value;

    public string SI { get => m_SI; set => m_SI = value; }
    public string Value { get => m_Value; set => m_Value = value; }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Vop_Message();
      Arg_ToXml(sbXml, sTag, sType);
      // The output matches Arg_ToXml, followed by a CR LF pair.
      sbXml.IndentXml('\r', '\n');
    }

    internal void Arg_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is the buffer size reserved before writing: fixed terms plus eight per character of
      // each non-null attribute, with Value not counted. With tag "MSR-QUERY-ARG" (13) and only SI
      // = "ab", it is 5+13+5+5+6+16+13+12 = 75.
      var iNeedBytes = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 13 + 12;
      sbXml.IncreaseMemory((uint)iNeedBytes);
      sbXml.IndentXml('<');
      sbXml.IndentXml(sTag);
      // The xsi:type attribute is written only when the caller passes a type name other than this
      // class's own.
      if (sType != "MSR-QUERY-ARG") sbXml.IndentXml(" xsi:type=\"MSR-QUERY-ARG\"");
      // A null field drops its whole attribute, while an empty string still writes an empty
      // attribute.
      if (m_S != null) { sbXml.IndentXml(" S=\""); sbXml.IndentXmlEscaped(m_S); sbXml.IndentXml('"'); }
      if (m_T != null) { sbXml.IndentXml(" T=\""); sbXml.IndentXmlEscaped(m_T); sbXml.IndentXml('"'); }
      if (m_SI != null) { sbXml.IndentXml(" SI=\""); sbXml.IndentXmlEscaped(m_SI); sbXml.IndentXml('"'); }
      sbXml.IndentXml('>');
      if (m_Value != null) sbXml.IndentXmlEscaped(m_Value);
      sbXml.EndIndentXml(sTag);
    }

    public static MSR_QUERY_ARG FromXml(string sXml)
    {
      RuntimeCheck.Vop_Message();
      // The using block disposes the scanner after parsing, and the end-tag flag is discarded.
      using (XmlScanner s = new XmlScanner(sXml, "MSR-QUERY-ARG", false))
        return FromXml(s, out _);
    }


    internal new static unsafe MSR_QUERY_ARG FromXml(XmlScanner s, out bool bScanEndTag)
    {
      MSR_QUERY_ARG Me = new MSR_QUERY_ARG();

      bool bS = false, bT = false, bSI = false;
      for (; ; )
      {
        s.RemoveSpacesInXml();
        // The argument equals the most characters any test below reads at p, which is three for
        // the SI test.
        s.VulcanMemoryScanner(3);
        char* p = (char*)(void*)s.pXml + s.Position;
        s.CurrentElement = "S";
        // Each test compares raw characters at the cursor against a constant. On a match, the
        // cursor moves forward by exactly the characters compared, and the value is scanned from
        // there.
        if (*(uint*)p == 3997779u)
        {
          s.Position += 2;
          // A repeated attribute throws DuplicatedElement instead of overwriting the first value.
          if (bS) throw new XmlScanException(Error.DuplicatedElement, "S", s.xmlLns);
          Me.m_S = s.VulcanScanStringEntity();
          bS = true;
          continue;
        }
        s.CurrentElement = "T";
        if (*(uint*)p == 3997780u)
        {
          s.Position += 2;
          if (bT) throw new XmlScanException(Error.DuplicatedElement, "T", s.xmlLns);
          Me.m_T = s.VulcanScanStringEntity();
          bT = true;
          continue;
        }
        s.CurrentElement = "SI";
        if (*(uint*)p == 4784211u && p[2] == '=')
        {
          s.Position += 3;
          if (bSI) throw new XmlScanException(Error.DuplicatedElement, "SI", s.xmlLns);
          Me.m_SI = s.VulcanScanStringEntity();
          bSI = true;
          continue;
        }
        // Only '>' or '/>' ends the attribute list, and any other character goes to
        // VulcanScanThrowsXmlException.
        if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
        s.VulcanScanThrowsXmlException();
      }
      s.CurrentElement = null;
      bScanEndTag = true;
      // bScanEndTag stays true when '>' is consumed here. For '/>' it takes the result of
      // VulcanScanToElementGt, so the caller learns whether content and an end tag follow.
      if (*((char*)(void*)s.pXml + s.Position) == '>') s.Position++;
      else bScanEndTag = s.VulcanScanToElementGt();
      if (bScanEndTag)
      {
        string sOldName = s.VulcanScanName();
        // Value joins the scanned name with the text from VulcanScanUntilContinueChars. No
        // attribute is required, so S, T and SI may all stay null.
        Me.m_Value = sOldName + s.VulcanScanUntilContinueChars();
        s.RemoveSpacesInXml();
      }
      else
        s.RemoveSpacesInXml();
      return Me;
    }
  }
}
