/*
 * Reads and writes one enumeration element whose text is looked up in _aXmlValues and whose S and
 * T attributes are optional strings. ToXml writes the element through _ToXml and then a CR LF.
 * FromXml wraps a string in a scanner for _FromXml. _FromXml takes S and T in either order,
 * rejects repeats, and reads the value text once the start tag closes.
 */
using XmlScanClass = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STANDARD_NAME_ENUM;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class STANDARD_NAME_ENUM: ARObjectBase
  {
    //  ENUMERATION
    protected STANDARD_NAME_ENUM__SIMPLE m_Value;

    public STANDARD_NAME_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      MD5Lib.class_init("ee23e280871956920f0d52bcbfbe9caf", "46916a8487e7e462976bd8e1e17f1868");

      this._ToXml(sbXml, sTag, sType);

      sbXml.Add('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // A two-char tag with a five-char S and T null gives n = 5+2+5+40+5+0+18+12 = 87.
      int n = 5 + sTag.Length + 5 +
        (m_S != null ? m_S.Length << 3 : 0) + 5 +
        (m_T != null ? m_T.Length << 3 : 0) +
        18 + 12;

      sbXml.EnsureCapacity((uint)n);

      sbXml.Add('<');
      sbXml.Add(sTag);

      if (sType != "STANDARD-NAME-ENUM")
      {
        sbXml.Add(" xsi:type=\"STANDARD-NAME-ENUM\"");
      }


      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.Add(m_S);
        sbXml.Add('"');
      }

      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.Add(m_T);
        sbXml.Add('"');
      }

      sbXml.Add('>');

      // Values 0 to 4 index _aXmlValues; other values write no text.
      if ((int)m_Value < 5)
      {
        sbXml.Add(_aXmlValues[(int)m_Value]);
      }
      sbXml.AddClosingTag(sTag);
    }

    public static STANDARD_NAME_ENUM FromXml(string sXml)
    {
      MD5Lib.class_init("ee23e280871956920f0d52bcbfbe9caf", "46916a8487e7e462976bd8e1e17f1868");

      using (XmlScanClass s = new XmlScanClass(sXml, "STANDARD-NAME-ENUM", false))
        return _FromXml(s, out bool bScanEndTag);
    }

    internal static unsafe STANDARD_NAME_ENUM _FromXml(XmlScanClass s, out bool bScanEndTag)
    {
      STANDARD_NAME_ENUM obj = new STANDARD_NAME_ENUM();
      bool bSAttributeRead = false;
      bool bTAttributeRead = false;


      while (true)
      {
        s.SkipWhitespaces();
        s.EnsureChars(2);

        s.sErrorContext = "S";
        // Checks both chars at s.i for S= in one 32-bit compare, first char in the low half.
        if (*(uint*)(s.pc + s.i) == (uint)('S' | ('=' << 0x10)))
        {
          s.i += 2;

          // A second S on one element throws with the line where it was found.
          if (bSAttributeRead)
            throw new XmlScanException(Error.AttributeFound, "S", s.iLine);

          obj.m_S = s.GetString();
          bSAttributeRead = true;
          continue;
        }

        s.sErrorContext = "T";
        if (*(uint*)(s.pc + s.i) == (uint)('T' | ('=' << 0x10)))
        {
          s.i += 2;

          if (bTAttributeRead)
            throw new XmlScanException(Error.AttributeFound, "T", s.iLine);

          obj.m_T = s.GetString();
          bTAttributeRead = true;
          continue;
        }


        if (*(ushort*)(s.pc + s.i) == '>')
          break;
        else if ((*(ushort*)(s.pc + s.i) == '/') && (*(ushort*)(s.pc + (s.i + 1)) == '>'))
          break;
        else
          s.MissingClosingTag();

      }

      // sErrorContext is set to S or T before each attribute test and is cleared once the
      // attributes end.
      s.sErrorContext = null;
      bScanEndTag = true;
      if (*(ushort*)(s.pc + s.i) == '>')
        s.i++;
      else
        bScanEndTag = s.ScanEndTag();

      if (bScanEndTag)
      {
        s.SkipWhitespaces();
        // The scanned result becomes the enum by a direct cast, in the order ToXml uses for
        // lookups.
        obj.m_Value = (STANDARD_NAME_ENUM__SIMPLE)s.ArrayScan(_aXmlValues);
        s.SkipWhitespaces();
      }
      else
      {
        s.SkipWhitespaces();
      }

      return obj;
    }
  }
}
