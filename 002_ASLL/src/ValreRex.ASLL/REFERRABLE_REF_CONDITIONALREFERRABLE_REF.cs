/*
 * Converts a REFERRABLE_REF_CONDITIONALREFERRABLE_REF to and from one XML element. Arg_ToXml
 * always writes the DEST attribute from a shared enum string table, then the optional attributes,
 * the content and the end tag. The string FromXml wraps the text in a scanner and delegates to the
 * scanner overload. That overload reads the attributes in any order, rejects repeats, requires
 * DEST, and then stores the content in Value.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REFERRABLE_REF_CONDITIONALREFERRABLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class REFERRABLE_REF_CONDITIONALREFERRABLE_REF : ARRefBase
  {
    /// <summary>
    /// The enum value doubles as an index into EnumStrings.C_m_DEST_S both when writing and when
    /// reading. The enum order and the table order must therefore stay aligned for a round trip.
    /// </summary>
    protected REFERRABLE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public REFERRABLE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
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
      // This reserves buffer space: fixed terms plus eight per character of each non-null string
      // attribute, with Value not counted. With tag "REFERRABLE-REF" (14) and all strings null, it
      // is 5+14+8+71+5+5+8+19+9+40+12 = 196.
      var iNeedBytes = 5 + sTag.Length + 8 + 71 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 40 + 12;
      sbXml.IncreaseMemory((uint)iNeedBytes);
      sbXml.IndentXml('<');
      sbXml.IndentXml(sTag);
      // The xsi:type attribute is emitted only when the requested type name differs from this
      // class's own.
      if (sType != "REFERRABLE-REF-CONDITIONALREFERRABLE-REF") sbXml.IndentXml(" xsi:type=\"REFERRABLE-REF-CONDITIONALREFERRABLE-REF\"");
      // DEST is written even when unset, unlike the optional attributes below.
      sbXml.IndentXml(" DEST=\"");
      // Values of 1215 or more write nothing from the table, which leaves DEST as an empty
      // attribute.
      if ((int)m_DEST < 1215) sbXml.IndentXmlEnum(EnumStrings.C_m_DEST_S[(int)m_DEST]);
      sbXml.IndentXml('"');
      // A null attribute is skipped entirely, and non-null values are escaped before writing.
      if (m_S != null) { sbXml.IndentXml(" S=\""); sbXml.IndentXmlEscaped(m_S); sbXml.IndentXml('"'); }
      if (m_T != null) { sbXml.IndentXml(" T=\""); sbXml.IndentXmlEscaped(m_T); sbXml.IndentXml('"'); }
      if (m_BASE != null) { sbXml.IndentXml(" BASE=\""); sbXml.IndentXmlEscaped(m_BASE); sbXml.IndentXml('"'); }
      if (m_BLUEPRINT_VALUE != null) { sbXml.IndentXml(" BLUEPRINT-VALUE=\""); sbXml.IndentXmlEscaped(m_BLUEPRINT_VALUE); sbXml.IndentXml('"'); }
      if (m_INDEX != null) { sbXml.IndentXml(" INDEX=\""); sbXml.IndentXmlEscaped(m_INDEX); sbXml.IndentXml('"'); }
      sbXml.IndentXml('>');
      if (m_Value != null) sbXml.IndentXmlEscaped(m_Value);
      sbXml.EndIndentXml(sTag);
    }

    public static REFERRABLE_REF_CONDITIONALREFERRABLE_REF FromXml(string sXml)
    {
      RuntimeCheck.Vop_Message();
      // The scanner is given "REFERRABLE-REF" rather than the type name that Arg_ToXml writes, and
      // it is disposed when the parse returns.
      using (XmlScanner s = new XmlScanner(sXml, "REFERRABLE-REF", false))
        return FromXml(s, out _);
    }


    internal new static unsafe REFERRABLE_REF_CONDITIONALREFERRABLE_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
      REFERRABLE_REF_CONDITIONALREFERRABLE_REF Me = new REFERRABLE_REF_CONDITIONALREFERRABLE_REF();

      bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
      for (; ; )
      {
        s.RemoveSpacesInXml();
        // The argument equals the widest read below, which is the four 8-byte reads covering
        // sixteen characters in the BLUEPRINT-VALUE test.
        s.VulcanMemoryScanner(16);
        char* p = (char*)(void*)s.pXml + s.Position;
        s.CurrentElement = "DEST";
        // A single-character check runs first, so most non-matches skip the wider comparison. On a
        // match, the cursor advances past every character compared.
        if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=')
        {
          s.Position += 5;
          // Each attribute may appear at most once, and a repeat throws DuplicatedElement.
          if (bDEST) throw new XmlScanException(Error.DuplicatedElement, "DEST", s.xmlLns);
          // VulcanScanIndex returns a position in the same table that Arg_ToXml indexes, and that
          // position is cast straight to the enum.
          Me.m_DEST = (REFERRABLE__SUBTYPES_ENUM)s.VulcanScanIndex(EnumStrings.C_m_DEST_S);
          bDEST = true;
          continue;
        }
        s.CurrentElement = "S";
        if (*(uint*)p == 3997779u)
        {
          s.Position += 2;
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
        s.CurrentElement = "BASE";
        if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=')
        {
          s.Position += 5;
          if (bBASE) throw new XmlScanException(Error.DuplicatedElement, "BASE", s.xmlLns);
          Me.m_BASE = s.VulcanScanStringEntity();
          bBASE = true;
          continue;
        }
        s.CurrentElement = "BLUEPRINT-VALUE";
        // The match needs all four 8-byte comparisons to succeed, so a Position step of 16 lands
        // exactly after the compared span.
        if (p[1] == 'L' && *(long*)p == 19422138470236226L && *(long*)(p + 4) == 21955361721417808L && *(long*)(p + 8) == 18296242856329300L && *(long*)(p + 12) == 17170269937664076L)
        {
          s.Position += 16;
          if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicatedElement, "BLUEPRINT-VALUE", s.xmlLns);
          Me.m_BLUEPRINT_VALUE = s.VulcanScanStringEntity();
          bBLUEPRINT_VALUE = true;
          continue;
        }
        s.CurrentElement = "INDEX";
        // This test reads six characters, as one 8-byte and one 4-byte read, and the cursor then
        // advances by 6.
        if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u)
        {
          s.Position += 6;
          if (bINDEX) throw new XmlScanException(Error.DuplicatedElement, "INDEX", s.xmlLns);
          Me.m_INDEX = s.VulcanScanStringEntity();
          bINDEX = true;
          continue;
        }
        // Only '>' or '/>' closes the attribute list, and anything else goes to
        // VulcanScanThrowsXmlException.
        if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
        s.VulcanScanThrowsXmlException();
      }
      s.CurrentElement = null;
      // The check runs after the loop, so an element without DEST fails regardless of attribute
      // order.
      if (!bDEST) throw new XmlScanException(Error.LackOfElement, "REFERRABLE-REF-CONDITIONALREFERRABLE-REF", s.xmlLns);
      bScanEndTag = true;
      // On '>' the content path is taken with bScanEndTag true. On '/>' VulcanScanToElementGt
      // decides the flag returned to the caller.
      if (*((char*)(void*)s.pXml + s.Position) == '>') s.Position++;
      else bScanEndTag = s.VulcanScanToElementGt();
      if (bScanEndTag)
      {
        string sOldName = s.VulcanScanName();
        // Value is the scanned name joined with the text from VulcanScanUntilContinueChars.
        Me.m_Value = sOldName + s.VulcanScanUntilContinueChars();
        s.RemoveSpacesInXml();
      }
      else
        s.RemoveSpacesInXml();
      return Me;
    }
  }
}
