using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FREE_FORMATBYTE_VALUES;
namespace ValreRex.ASLL
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using ValreRex.Xml.Helper;



  public class FREE_FORMATBYTE_VALUES
  {

    protected  List<INTEGER> m_BYTE_VALUE;

    #region Properties

    public List<INTEGER> BYTE_VALUE
    {
      get
      {
        return m_BYTE_VALUE;
      }
      set
      {
        m_BYTE_VALUE = value;
      }
    }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Writes the xml-representation of the FREE_FORMATBYTE_VALUES object to the writer sbXml.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
#if DEBUG
      Debug.Assert(sbXml != null);
      Debug.Assert(sTag != null);
#endif // DEBUG

      RuntimeGuard.Check();

      WriteXml(sbXml, sTag);

      sbXml.Append("\r\n");
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      int iLen = 5 + sTag.Length;
      sbXml.Reserve((uint)iLen);

      sbXml.Append("<");
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");

      if (m_BYTE_VALUE != null)
      {
        foreach (INTEGER o in m_BYTE_VALUE)
        {
          if (o != null)
          {
            o.ToXml(sbXml, "BYTE-VALUE", "INTEGER");
          }
        }
      }

      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Creates a new FREE_FORMATBYTE_VALUES object from a xml representation.
    /// </summary>
    public static FREE_FORMATBYTE_VALUES FromXml(string sXml)
    {
#if DEBUG
      Debug.Assert(sXml != null);
#endif // DEBUG

      RuntimeGuard.Check();

      using (XmlScanner rp = new XmlScanner(sXml, "BYTE-VALUES", false))
      {
        return Scan(rp, out bool bScanEndTag);
      }
    }

    internal static unsafe FREE_FORMATBYTE_VALUES Scan(XmlScanner s, out bool bScanEndTag)
    {
      FREE_FORMATBYTE_VALUES o = new FREE_FORMATBYTE_VALUES();

      bScanEndTag = true;
      if (*(char*)((byte*)s.Buffer + s.Pos * 2) == '>')
      {
        s.Pos += 1;
      }
      else
      {
        bScanEndTag = s.ScanTagEndWithoutAttributes();
      }
      {
        if (bScanEndTag)
        {
          s.Depth += 1;
          s.ElementStack[(int)s.Depth] = "BYTE-VALUE";
          while (true)
          {


            s.SkipWhitespace();
            s.EnsureChars(12);

            if (*(char*)((byte*)s.Buffer + s.Pos * 2) != '<'
             || *(char*)((byte*)s.Buffer + (s.Pos + 1) * 2) != 'B'
             || (*(long*)((byte*)s.Buffer + (s.Pos + 1) * 2) ^ 0x0045005400590042L
                 | *(long*)((byte*)s.Buffer + (s.Pos + 5) * 2) ^ 0x004C00410056002DL
                 | (*(uint*)((byte*)s.Buffer + (s.Pos + 9) * 2) ^ 0x00450055u)) != 0
             || (!s.IsNameEnd(11))
             )
            {
              break;
            }
            s.Pos += 11;

            if (o.m_BYTE_VALUE == null)
            {
              o.m_BYTE_VALUE = new List<INTEGER>();
            }
            o.m_BYTE_VALUE.Add(INTEGER.Scan(s, out bool bBYTE_VALUE_ScanEndTag));
            if (bBYTE_VALUE_ScanEndTag)
            {
              s.EnsureChars(13);
              if ((*(uint*)((byte*)s.Buffer + s.Pos * 2) ^ 0x002F003Cu
                   | *(long*)((byte*)s.Buffer + (s.Pos + 2) * 2) ^ 0x0045005400590042L
                   | *(long*)((byte*)s.Buffer + (s.Pos + 6) * 2) ^ 0x004C00410056002DL
                   | (*(uint*)((byte*)s.Buffer + (s.Pos + 10) * 2) ^ 0x00450055u)) != 0
                 )
              {
                s.ThrowUnexpectedEndTag("BYTE-VALUE");
              }
              s.Pos += 12;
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
          if (o.m_BYTE_VALUE != null)
          {
            o.m_BYTE_VALUE.TrimExcess();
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
