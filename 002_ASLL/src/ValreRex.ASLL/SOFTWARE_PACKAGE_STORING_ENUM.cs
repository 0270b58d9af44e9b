/*
 * Turns one enumeration element with optional S and T attributes into XML text and back. _ToXml
 * writes the start tag with its attributes, then the value text from _aXmlValues, then the closing
 * tag; ToXml adds CR LF after it. FromXml scans a whole string through _FromXml, which loops over
 * the attributes and then reads the value text against the same table.
 */
using XmlScanClass = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_PACKAGE_STORING_ENUM;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class SOFTWARE_PACKAGE_STORING_ENUM: ARObjectBase
  {
    //  ENUMERATION
    protected SOFTWARE_PACKAGE_STORING_ENUM__SIMPLE m_Value;

    public SOFTWARE_PACKAGE_STORING_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      MD5Lib.class_init("e7ebcd68bafb98b9660702b68556959c", "46916a8487e7e462976bd8e1e17f1868");

      this._ToXml(sbXml, sTag, sType);

      sbXml.Add('\r', '\n');
    }

    internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Allows eight chars per attribute char. For a four-char tag, a three-char S and T null, n
      // is 5+4+5+24+5+0+29+12 = 84.
      int n = 5 + sTag.Length + 5 +
        (m_S != null ? m_S.Length << 3 : 0) + 5 +
        (m_T != null ? m_T.Length << 3 : 0) +
        29 + 12;

      sbXml.EnsureCapacity((uint)n);

      sbXml.Add('<');
      sbXml.Add(sTag);

      if (sType != "SOFTWARE-PACKAGE-STORING-ENUM")
      {
        sbXml.Add(" xsi:type=\"SOFTWARE-PACKAGE-STORING-ENUM\"");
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

      // Values below 3 index _aXmlValues; larger values leave the element empty.
      if ((int)m_Value < 3)
      {
        sbXml.Add(_aXmlValues[(int)m_Value]);
      }
      sbXml.AddClosingTag(sTag);
    }

    public static SOFTWARE_PACKAGE_STORING_ENUM FromXml(string sXml)
    {
      MD5Lib.class_init("e7ebcd68bafb98b9660702b68556959c", "46916a8487e7e462976bd8e1e17f1868");

      // The scanner is disposed when parsing ends, and the bScanEndTag result is dropped here.
      using (XmlScanClass s = new XmlScanClass(sXml, "SOFTWARE-PACKAGE-STORING-ENUM", false))
        return _FromXml(s, out bool bScanEndTag);
    }

    internal static unsafe SOFTWARE_PACKAGE_STORING_ENUM _FromXml(XmlScanClass s, out bool bScanEndTag)
    {
      SOFTWARE_PACKAGE_STORING_ENUM obj = new SOFTWARE_PACKAGE_STORING_ENUM();
      bool bSAttributeRead = false;
      bool bTAttributeRead = false;


      while (true)
      {
        s.SkipWhitespaces();
        s.EnsureChars(2);

        s.sErrorContext = "S";
        // One 32-bit compare checks both chars at s.i for S=, first char in the low half.
        if (*(uint*)(s.pc + s.i) == (uint)('S' | ('=' << 0x10)))
        {
          s.i += 2;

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


        // The attribute loop stops only at > or />; anything else is passed to MissingClosingTag.
        if (*(ushort*)(s.pc + s.i) == '>')
          break;
        else if ((*(ushort*)(s.pc + s.i) == '/') && (*(ushort*)(s.pc + (s.i + 1)) == '>'))
          break;
        else
          s.MissingClosingTag();

      }

      s.sErrorContext = null;
      bScanEndTag = true;
      if (*(ushort*)(s.pc + s.i) == '>')
        s.i++;
      else
        bScanEndTag = s.ScanEndTag();

      if (bScanEndTag)
      {
        s.SkipWhitespaces();
        // Whitespace on both sides of the value is skipped, and the scan result is cast straight
        // to the enum.
        obj.m_Value = (SOFTWARE_PACKAGE_STORING_ENUM__SIMPLE)s.ArrayScan(_aXmlValues);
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
