using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FREE_FORMAT;
namespace ValreRex.ASLL
{
  using System;
  using System.Diagnostics;
  using ValreRex.Xml.Helper;



  public partial class FREE_FORMAT : ARObjectBase 
  {

    protected  DOCUMENTATION_BLOCK m_INTRODUCTION;

    protected  TIME_VALUE m_DELAY;

    protected  INTEGER m_POSITION_IN_TABLE;

    protected  FREE_FORMATBYTE_VALUES m_BYTE_VALUES;

    #region Properties

    public DOCUMENTATION_BLOCK INTRODUCTION
    {
      get { return m_INTRODUCTION; }
      set { m_INTRODUCTION = value; }
    }

    public TIME_VALUE DELAY
    {
      get { return m_DELAY; }
      set { m_DELAY = value; }
    }

    public INTEGER POSITION_IN_TABLE
    {
      get { return m_POSITION_IN_TABLE; }
      set { m_POSITION_IN_TABLE = value; }
    }
    public FREE_FORMATBYTE_VALUES BYTE_VALUES
    {
      get { return m_BYTE_VALUES; }
      set { m_BYTE_VALUES = value; }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Writes the xml-representation of the FREE_FORMAT object to the writer sbXml.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
#if DEBUG
      Debug.Assert(sbXml != null);
      Debug.Assert(sTag != null);
      Debug.Assert(sType != null);
#endif // DEBUG

      RuntimeGuard.Check();

      WriteXml(sbXml, sTag, sType);

      sbXml.Append("\r\n");
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int iLen = 5 + sTag.Length + 5 +
        (m_S != null ? (m_S.Length * 8) : 0) + 5 +
        (m_T != null ? (m_T.Length * 8) : 0) + 11 + 12;

      sbXml.Reserve((uint)iLen);

      sbXml.Append("<");
      sbXml.Append(sTag);

      if (sType != "FREE-FORMAT")
      {
        sbXml.Append(" xsi:type=\"FREE-FORMAT\"");
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.Encode(m_S);
        sbXml.Append("\"");
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.Encode(m_T);
        sbXml.Append("\"");
      }
      sbXml.Append(">\r\n");

      if (m_INTRODUCTION != null)
      {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if (m_DELAY != null)
      {
        m_DELAY.ToXml(sbXml, "DELAY", "TIME-VALUE");
      }
      if (m_POSITION_IN_TABLE != null)
      {
        m_POSITION_IN_TABLE.ToXml(sbXml, "POSITION-IN-TABLE", "INTEGER");
      }
      if (m_BYTE_VALUES != null)
      {
        m_BYTE_VALUES.ToXml(sbXml, "BYTE-VALUES");
      }

      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Creates a new FREE_FORMAT object from a xml representation.
    /// </summary>
    public static FREE_FORMAT FromXml(string sXml)
    {
#if DEBUG
      Debug.Assert(sXml != null);
#endif // DEBUG

      RuntimeGuard.Check();

      using (XmlScanner rp = new XmlScanner(sXml, "FREE-FORMAT", false))
      {
        return Scan(rp, out bool bScanEndTag);
      }
    }

    internal static unsafe FREE_FORMAT Scan(XmlScanner s, out bool bScanEndTag)
    {
      FREE_FORMAT o = new FREE_FORMAT();

      bool bS = false;
      bool bT = false;

      while (true)
      {
        s.SkipWhitespace();
        s.EnsureChars(2);
        s.CurrentAttribute = "S";
        if (*(uint*)((byte*)s.Buffer + s.Pos * 2) == 0x003d0053)
        {
          s.Pos += 2;
          if (bS)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
          }
          o.m_S = s.ReadAttributeValue();
          bS = true;
          continue;
        }
        s.CurrentAttribute = "T";
        if (*(uint*)((byte*)s.Buffer + s.Pos * 2) == 0x003d0054)
        {
          s.Pos += 2;
          if (bT)
          {
            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
          }
          o.m_T = s.ReadAttributeValue();
          bT = true;
          continue;
        }
        if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>'
            || (*(char*)((byte*)s.Buffer + s.Pos * 2) == '/' && (*(char*)((byte*)s.Buffer + (s.Pos + 1) * 2) == '>'))
         )
        {
          break;
        }
        s.SkipUnknownAttribute();
      }

      s.CurrentAttribute = null;
      bScanEndTag = true;
      if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>')
      {
        s.Pos += 1;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      {
        if (bScanEndTag)
        {

          s.SkipWhitespace();
          s.Depth += 1;
          s.ElementStack[(int)s.Depth] = "INTRODUCTION";
          s.EnsureChars(14);


          if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '<'
              && *(char*)((byte*)s.Buffer + (s.Pos + 1) * 2) == 'I'
              && (*(long*)((byte*)s.Buffer + (s.Pos + 1) * 2) ^ 0x00520054004E0049L
                  | *(long*)((byte*)s.Buffer + (s.Pos + 5) * 2) ^ 0x004300550044004FL
                  | *(long*)((byte*)s.Buffer + (s.Pos + 9) * 2) ^ 0x004E004F00490054L) == 0
              && (s.IsNameEnd(13))
              )
          {
            s.Pos += 13;

            o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool bINTRODUCTION_ScanEndTag);
            if (bINTRODUCTION_ScanEndTag)
            {
              s.EnsureChars(15);
              if ((*(uint*)((byte*)s.Buffer + s.Pos * 2) ^ 0x002F003Cu
                   | *(long*)((byte*)s.Buffer + (s.Pos + 2) * 2) ^ 0x00520054004E0049L
                   | *(long*)((byte*)s.Buffer + (s.Pos + 6) * 2) ^ 0x004300550044004FL
                   | *(long*)((byte*)s.Buffer + (s.Pos + 10) * 2) ^ 0x004E004F00490054L) != 0
                   )
              {
                s.ThrowUnexpectedEndTag("INTRODUCTION");
              }
              s.Pos += 14;
              if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>')
              {
                s.Pos += 1;
              }
              else
              {
                s.ScanEndTagClose();
              }
            }
          }
          s.Depth -= 1;

          s.SkipWhitespace();
          s.Depth += 1;
          s.ElementStack[(int)s.Depth] = "DELAY";
          s.EnsureChars(7);


          if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '<'
              && *(char*)((byte*)s.Buffer + (s.Pos + 1) * 2) == 'D'
              && (*(long*)((byte*)s.Buffer + (s.Pos + 1) * 2) ^ 0x0041004C00450044L
                  | (*(char*)((byte*)s.Buffer + (s.Pos + 5) * 2) ^ 'Y')) == 0
              && (s.IsNameEnd(6))
              )
          {
            s.Pos += 6;

            o.m_DELAY = TIME_VALUE.Scan(s, out bool bDELAY_ScanEndTag);
            if (bDELAY_ScanEndTag)
            {
              s.EnsureChars(8);
              if ((*(uint*)((byte*)s.Buffer + s.Pos * 2) ^ 0x002F003Cu
                   | *(long*)((byte*)s.Buffer + (s.Pos + 2) * 2) ^ 0x0041004C00450044L
                   | (*(char*)((byte*)s.Buffer + (s.Pos + 6) * 2) ^ 'Y')) != 0
                 )
              {
                s.ThrowUnexpectedEndTag("DELAY");
              }
              s.Pos += 7;
              if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>')
              {
                s.Pos += 1;
              }
              else
              {
                s.ScanEndTagClose();
              }
            }
          }
          s.Depth -= 1;

          s.SkipWhitespace();
          s.Depth += 1;
          s.ElementStack[(int)s.Depth] = "POSITION-IN-TABLE";
          s.EnsureChars(19);


          if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '<'
              && *(char*)((byte*)s.Buffer + (s.Pos + 1) * 2) == 'P'
              && (*(long*)((byte*)s.Buffer + (s.Pos + 1) * 2) ^ 0x00490053004F0050L
                  | *(long*)((byte*)s.Buffer + (s.Pos + 5) * 2) ^ 0x004E004F00490054L
                  | *(long*)((byte*)s.Buffer + (s.Pos + 9) * 2) ^ 0x002D004E0049002DL
                  | *(long*)((byte*)s.Buffer + (s.Pos + 13) * 2) ^ 0x004C004200410054L
                  | (*(char*)((byte*)s.Buffer + (s.Pos + 17) * 2) ^ 'E')) == 0
              && (s.IsNameEnd(18))
              )
          {
            s.Pos += 18;
            o.m_POSITION_IN_TABLE = INTEGER.Scan(s, out bool bPOSITION_IN_TABLE_ScanEndTag);
            if (bPOSITION_IN_TABLE_ScanEndTag)
            {
              s.EnsureChars(20);
              if ((*(uint*)((byte*)s.Buffer + s.Pos * 2) ^ 0x002F003Cu
                   | *(long*)((byte*)s.Buffer + (s.Pos + 2) * 2) ^ 0x00490053004F0050L
                   | *(long*)((byte*)s.Buffer + (s.Pos + 6) * 2) ^ 0x004E004F00490054L
                   | *(long*)((byte*)s.Buffer + (s.Pos + 10) * 2) ^ 0x002D004E0049002DL
                   | *(long*)((byte*)s.Buffer + (s.Pos + 14) * 2) ^ 0x004C004200410054L
                   | (*(char*)((byte*)s.Buffer + (s.Pos + 18) * 2) ^ 'E')) != 0
                 )
              {
                s.ThrowUnexpectedEndTag("POSITION-IN-TABLE");
              }
              s.Pos += 19;
              if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>')
              {
                s.Pos += 1;
              }
              else
              {
                s.ScanEndTagClose();
              }
            }
          }
          s.Depth -= 1;

          s.SkipWhitespace();
          s.Depth += 1;
          s.ElementStack[(int)s.Depth] = "BYTE-VALUES";
          s.EnsureChars(13);


          if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '<'
              && *(char*)((byte*)s.Buffer + (s.Pos + 1) * 2) == 'B'
              && (*(long*)((byte*)s.Buffer + (s.Pos + 1) * 2) ^ 0x0045005400590042L
                  | *(long*)((byte*)s.Buffer + (s.Pos + 5) * 2) ^ 0x004C00410056002DL
                  | (*(uint*)((byte*)s.Buffer + (s.Pos + 9) * 2) ^ 0x00450055u)
                  | (*(char*)((byte*)s.Buffer + (s.Pos + 11) * 2) ^ 'S')) == 0
              && (s.IsNameEnd(12))
              )
          {
            s.Pos += 12;

            o.m_BYTE_VALUES = FREE_FORMATBYTE_VALUES.Scan(s, out bool bBYTE_VALUES_ScanEndTag);
            if (bBYTE_VALUES_ScanEndTag)
            {
              s.EnsureChars(14);
              if ((*(uint*)((byte*)s.Buffer + s.Pos * 2) ^ 0x002F003Cu
                   | *(long*)((byte*)s.Buffer + (s.Pos + 2) * 2) ^ 0x0045005400590042L
                   | *(long*)((byte*)s.Buffer + (s.Pos + 6) * 2) ^ 0x004C00410056002DL
                   | (*(uint*)((byte*)s.Buffer + (s.Pos + 10) * 2) ^ 0x00450055u)
                   | (*(char*)((byte*)s.Buffer + (s.Pos + 12) * 2) ^ 'S')) != 0
                 )
              {
                s.ThrowUnexpectedEndTag("BYTE-VALUES");
              }
              s.Pos += 13;
              if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>')
              {
                s.Pos += 1;
              }
              else
              {
                s.ScanEndTagClose();
              }
            }
          }
          s.Depth -= 1;

          s.SkipWhitespace();
        }
        else
        {
          s.SkipWhitespace();
        }
      }

      return o;
    }

    #endregion Methods




  }
}
