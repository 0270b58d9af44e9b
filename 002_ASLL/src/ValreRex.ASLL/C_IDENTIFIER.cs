/*
 * Converts a C-IDENTIFIER element between this object and XML text. ToXml and ToXmlNC write an
 * opening tag, the attributes that are not null, the encoded text content and an end tag. FromXml
 * wraps the input string in a scanner and hands it to Scan. Scan reads attributes by comparing raw
 * UTF-16 characters against packed constants, then reads the element's content. Only a null field
 * is left out when writing, so an empty string still produces its attribute.
 */
using ValreRex.Xml.Dialects.File_C_IDENTIFIER;
namespace ValreRex.ASLL
{
  public partial class C_IDENTIFIER : ARObjectBase
  {
    protected string m_BLUEPRINT_VALUE;
    protected string m_NAME_PATTERN;
    /// <summary>
    /// Holds the element's text content. It stays null when the scanned element closes itself.
    /// </summary>
    protected string m_Value;

    public string BLUEPRINT_VALUE
    {
      get { return m_BLUEPRINT_VALUE; }
      set { m_BLUEPRINT_VALUE = value; }
    }

    public string NAME_PATTERN
    {
      get { return m_NAME_PATTERN; }
      set { m_NAME_PATTERN = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Wraps ToXmlNC and adds a CR LF pair after the element.
      ToXmlNC(sbXml, sTag, sType);
      sbXml.Write('\r');
      sbXml.Write('\n');
    }
    internal void ToXmlNC(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Size estimate: a fixed overhead per attribute plus eight per character of each value. For
      // example, tag "ID" with every string null gives 5+2+5+5+19+16+24 = 76, and a
      // three-character NAME_PATTERN adds 24, giving 100.
      int s = (5 + sTag.Length) + (5 + (((m_S != null) ? m_S.Length : 0) * 8));
      s += (5 + (((m_T != null) ? m_T.Length : 0) * 8));
      s += (19 + (((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length : 0) * 8));
      s += (16 + (((m_NAME_PATTERN != null) ? m_NAME_PATTERN.Length : 0) * 8));
      s += (12 + 12);
      sbXml.Advance((uint)s);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the caller expects some other type, so a plain
      // C-IDENTIFIER slot gets no type marker.
      if (sType != "C-IDENTIFIER")
      {
        sbXml.Write(" xsi:type=\"C-IDENTIFIER\"");
      }
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteEncoded(m_S);
        sbXml.Write('"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteEncoded(m_T);
        sbXml.Write('"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Write(" BLUEPRINT-VALUE=\"");
        sbXml.WriteEncoded(m_BLUEPRINT_VALUE);
        sbXml.Write('"');
      }
      if (m_NAME_PATTERN != null)
      {
        sbXml.Write(" NAME-PATTERN=\"");
        sbXml.WriteEncoded(m_NAME_PATTERN);
        sbXml.Write('"');
      }
      sbXml.Write('>');
      if (m_Value != null)
      {
        sbXml.WriteEncoded(m_Value);
      }
      sbXml.WriteEndTag(sTag);
    }
    static public C_IDENTIFIER FromXml(string sXml)
    {
      // The using block disposes the scanner even when Scan throws. The end-tag flag is not needed
      // here.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "C-IDENTIFIER", false))
      {
        bool bScanEndTag;
        return Scan(s, out bScanEndTag);
      }
    }
    unsafe internal static C_IDENTIFIER Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      C_IDENTIFIER o = new C_IDENTIFIER();
      bool mS = false;
      bool mT = false;
      bool mBLUEPRINT_VALUE = false;
      bool mNAME_PATTERN = false;
      // Each pass tries the known attribute names in turn and consumes one attribute. It stops
      // only at '>' or '/>'.
      for (; ; )
      {
        s.SkipWhiteSpace();
        // Up to 16 characters ahead are read in one step, so they are prepared before the pointer
        // reads.
        s.PreReadAhead(16);
        s.sAttributeObject = "S";
        // CurPos counts UTF-16 characters, so shifting left by one turns it into a byte offset.
        // One uint compares two characters at once.
        if (*((uint*)((byte*)s.Input + (s.CurPos << 1))) == 0x003D0053)
        {
          s.CurPos += 2;
          if (mS)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_TAG, s.sAttributeObject, s.sStop);
          o.m_S = s.ScanString();
          mS = true;
          continue;
        }
        s.sAttributeObject = "T";
        if (*((uint*)((byte*)s.Input + (s.CurPos << 1))) == 0x003D0054)
        {
          s.CurPos += 2;
          if (mT)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_TAG, s.sAttributeObject, s.sStop);
          o.m_T = s.ScanString();
          mT = true;
          continue;
        }
        s.sAttributeObject = "BLUEPRINT-VALUE";
        // The single-character test rejects most input cheaply before the four 8-byte comparisons,
        // which cover 16 characters including the equals sign.
        if (*((ushort*)((byte*)s.Input + (s.CurPos << 1))) == (ushort)'B' &&
          *((long*)((byte*)s.Input + (s.CurPos << 1))) - 0x00450055004C0042 == 0 &&
          *((long*)((byte*)s.Input + ((s.CurPos + 4) << 1))) - 0x004E004900520050 == 0 &&
          *((long*)((byte*)s.Input + ((s.CurPos + 8) << 1))) - 0x00410056002D0054 == 0 &&
          *((long*)((byte*)s.Input + ((s.CurPos + 12) << 1))) - 0x003D00450055004C == 0)
        {
          s.CurPos += 16;
          if (mBLUEPRINT_VALUE)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_TAG, s.sAttributeObject, s.sStop);
          o.m_BLUEPRINT_VALUE = s.ScanString();
          mBLUEPRINT_VALUE = true;
          continue;
        }
        s.sAttributeObject = "NAME-PATTERN";
        // Three longs check 12 characters, and the thirteenth must be '='. This is why CurPos
        // moves by 13 here and by 16 above.
        if (*((ushort*)((byte*)s.Input + (s.CurPos << 1))) == (ushort)'N' &&
          *((long*)((byte*)s.Input + (s.CurPos << 1))) - 0x0045004D0041004E == 0 &&
          *((long*)((byte*)s.Input + ((s.CurPos + 4) << 1))) - 0x005400410050002D == 0 &&
          *((long*)((byte*)s.Input + ((s.CurPos + 8) << 1))) - 0x004E005200450054 == 0 &&
          *((ushort*)((byte*)s.Input + ((s.CurPos + 12) << 1))) == (ushort)'=')
        {
          s.CurPos += 13;
          if (mNAME_PATTERN)
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MULTIPLE_TAG, s.sAttributeObject, s.sStop);
          o.m_NAME_PATTERN = s.ScanString();
          mNAME_PATTERN = true;
          continue;
        }
        if (*((ushort*)((byte*)s.Input + (s.CurPos << 1))) == (ushort)'>' ||
	(*((ushort*)((byte*)s.Input + (s.CurPos << 1))) == (ushort)'/' && *((ushort*)((byte*)s.Input + ((s.CurPos + 1) << 1))) == (ushort)'>'))
        {
          break;
        }
        // An attribute that none of the branches recognise is skipped, not rejected.
        s.SkipAttribute();
      }
      s.sAttributeObject = null;
      bScanEndTag = true;
      // A plain '>' means content follows. Otherwise ScanClosingBracket decides, and a false
      // result means the element closed itself.
      if (*((ushort*)((byte*)s.Input + (s.CurPos << 1))) == (ushort)'>')
      {
        s.CurPos++;
      }
      else 
      bScanEndTag = s.ScanClosingBracket();
      if (bScanEndTag)
      {
        string sValue = s.ScanChardata();
        // The character data and the result of ScanEndTag are joined to form the value. A
        // self-closing element leaves m_Value null.
        o.m_Value = sValue + s.ScanEndTag();
        s.SkipWhiteSpace();
      }
      else 
      s.SkipWhiteSpace();
      return o;
    }
  }
}
