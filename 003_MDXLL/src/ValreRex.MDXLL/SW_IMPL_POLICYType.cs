using ValreRex.Xml.Dialects.File_SW_IMPL_POLICYType;
using System;
using System.Xml;

#pragma warning disable

namespace ValreRex.MDXLL
{
  public class SW_IMPL_POLICYType
  {
    protected string m_S = null;
    protected string m_SI = null;
    protected string m_T = null;
    protected string m_VIEW = null;
    protected string m_Value = null;

    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      b.e.wx.Check();
      AppendXml(sbXml, sTag);
      sbXml.Append((char)13);
      sbXml.Append((char)10);
    }

    internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
      sbXml.EnsureBuffer((uint)nSize);
      sbXml.Append((char)60);
      sbXml.Append(sTag);
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append((char)34);
      }
      if (m_SI != null)
      {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append((char)34);
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append((char)34);
      }
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append((char)34);
      }
      sbXml.Append((char)62);
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }
      sbXml.AppendEnd(sTag);
    }

    public static SW_IMPL_POLICYType FromXml(string sXml)
    {
      b.e.wx.Check();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-IMPL-POLICYType", false))
      {
        bool bScanEndTag;
        return ScanXml(s, out bScanEndTag);
      }
    }

    internal static unsafe SW_IMPL_POLICYType ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      SW_IMPL_POLICYType result = new SW_IMPL_POLICYType();
      bool S_scanned = false;
      bool SI_scanned = false;
      bool T_scanned = false;
      bool VIEW_scanned = false;
      for (;;)
      {
        s.ReadName();
        s.EnsureBuffer(5);
        s.TagName = "S";
        if (*(UInt32*)(s.sName + s.nNamePos) == 3997779) // 'S' '='
        {
          s.nNamePos += 2;
          if (S_scanned)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "S", s.nLine);
          }
          result.m_S = s.ScanText();
          S_scanned = true;
        }
        else
        {
          s.TagName = "SI";
          if (*(UInt32*)(s.sName + s.nNamePos) == 4784211 && *(UInt16*)(s.sName + s.nNamePos + 2) == 61) // 'S','I' + '='
          {
             s.nNamePos += 3;
             if (SI_scanned)
             {
               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "SI", s.nLine);
             }
             result.m_SI = s.ScanText();
             SI_scanned = true;
          }
          else
          {
            s.TagName = "T";
            if (*(UInt32*)(s.sName + s.nNamePos) == 3997780) // 'T' '='
            {
              s.nNamePos += 2;
              if (T_scanned)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "T", s.nLine);
              }
              result.m_T = s.ScanText();
              T_scanned = true;
            }
            else
            {
              s.TagName = "VIEW";
              if (*(UInt16*)(s.sName + s.nNamePos) == 86                                     // 'V'
                  && ((*(UInt64*)(s.sName + s.nNamePos) ^ 24488619331354710L                 // 'VIEW='
                        | ((UInt64)(*(UInt16*)(s.sName + s.nNamePos + 4) ^ 61))) == 0L))
              {
                s.nNamePos += 5;
                if (VIEW_scanned)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "VIEW", s.nLine);
                }
                result.m_VIEW = s.ScanText();
                VIEW_scanned = true;
              }
              else
              {
                if ((*(UInt16*)(s.sName + s.nNamePos) == 62)                                 // '>'
                         || (*(UInt16*)(s.sName + s.nNamePos) == 47                          // '/' '>'
                             && (*(UInt16*)(s.sName + s.nNamePos + 1) == 62)))
                {
                  break;
                }
                s.UnexpectedText();
              }
            }
          }
        }
      }
      s.TagName = null;
      bScanEndTag = true;
      if ((*(UInt16*)(s.sName + s.nNamePos)) == 62)
      {
         s.nNamePos += 1;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      if (bScanEndTag)
      {
        {
          string str = s.ScanElementText();
          result.m_Value = str + s.ScanCDATA();
        }
        s.ReadName();
      }
      else
      {
        s.ReadName();
      }
      return result;
    }
  } // EndOf class SW_IMPL_POLICYType
  public class SW_HOST_VARIABLEType
  {
    protected string m_S = null;
    protected string m_SI = null;
    protected string m_T = null;
    protected string m_VIEW = null;
    protected object m_Choice = null;

    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    public object Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      b.e.wx.Check();
      AppendXml(sbXml, sTag);
      sbXml.Append((char)13);
      sbXml.Append((char)10);
    }

    internal void AppendXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
      sbXml.EnsureBuffer((uint)nSize);
      sbXml.Append((char)60);
      sbXml.Append(sTag);
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append((char)34);
      }
      if (m_SI != null)
      {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append((char)34);
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append((char)34);
      }
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append((char)34);
      }
      sbXml.Append((char)62);
      sbXml.Append((char)13);
      sbXml.Append((char)10);
      {
        SW_VARIABLE_REFType sk = m_Choice as SW_VARIABLE_REFType;
        if (sk != null)
        {
          sk.ToXml(sbXml, "SW-VARIABLE-REF");
        }
      }
      {
        SW_VARIABLE_AEREFType su = m_Choice as SW_VARIABLE_AEREFType;
        if (su != null)
        {
          su.ToXml(sbXml, "SW-VARIABLE-AEREF");
        }
      }
      sbXml.AppendEnd(sTag);
    }

    public static SW_HOST_VARIABLEType FromXml(string sXml)
    {
      b.e.wx.Check();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SW-HOST-VARIABLEType", false))
      {
        bool bScanEndTag;
        return ScanXml(s, out bScanEndTag);
      }
    }

    internal static unsafe SW_HOST_VARIABLEType ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      SW_HOST_VARIABLEType result = new SW_HOST_VARIABLEType();
      bool S_scanned = false;
      bool SI_scanned = false;
      bool T_scanned = false;
      bool VIEW_scanned = false;
      for (;;)
      {
        s.ReadName();
        s.EnsureBuffer(5);
        s.TagName = "S";
        if (*(UInt32*)(s.sName + s.nNamePos) == 3997779) // 'S' '='
        {
          s.nNamePos += 2;
          if (S_scanned)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "S", s.nLine);
          }
          result.m_S = s.ScanText();
          S_scanned = true;
        }
        else
        {
          s.TagName = "SI";
          if (*(UInt32*)(s.sName + s.nNamePos) == 4784211 && *(UInt16*)(s.sName + s.nNamePos + 2) == 61) // 'S','I' + '='
          {
             s.nNamePos += 3;
             if (SI_scanned)
             {
               throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "SI", s.nLine);
             }
             result.m_SI = s.ScanText();
             SI_scanned = true;
          }
          else
          {
            s.TagName = "T";
            if (*(UInt32*)(s.sName + s.nNamePos) == 3997780) // 'T' '='
            {
              s.nNamePos += 2;
              if (T_scanned)
              {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "T", s.nLine);
              }
              result.m_T = s.ScanText();
              T_scanned = true;
            }
            else
            {
              s.TagName = "VIEW";
              if (*(UInt16*)(s.sName + s.nNamePos) == 86                                     // 'V'
                  && ((*(UInt64*)(s.sName + s.nNamePos) ^ 24488619331354710L                 // 'VIEW='
                        | ((UInt64)(*(UInt16*)(s.sName + s.nNamePos + 4) ^ 61))) == 0L))
              {
                s.nNamePos += 5;
                if (VIEW_scanned)
                {
                  throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateValue, "VIEW", s.nLine);
                }
                result.m_VIEW = s.ScanText();
                VIEW_scanned = true;
              }
              else
              {
                if ((*(UInt16*)(s.sName + s.nNamePos) == 62)                                 // '>'
                         || (*(UInt16*)(s.sName + s.nNamePos) == 47                          // '/' '>'
                             && (*(UInt16*)(s.sName + s.nNamePos + 1) == 62)))
                {
                  break;
                }
                s.UnexpectedText();
              }
            }
          }
        }
      }
      s.TagName = null;
      bScanEndTag = true;
      if ((*(UInt16*)(s.sName + s.nNamePos)) == 62)
      {
         s.nNamePos += 1;
      }
      else
      {
        bScanEndTag = s.ScanTagEnd();
      }
      if (bScanEndTag)
      {
        s.ReadName();
        object Choice = null;
        s.TagPos++;
        s.TagNames[s.TagPos] = "SW-VARIABLE-REF";
        s.EnsureBuffer(17);
        if (*(UInt16*)(s.sName + s.nNamePos) == 60                                        // '<'
            && (*(UInt16*)(s.sName + s.nNamePos + 13) == 82)                              // 'R'
            && ((*(UInt64*)(s.sName + s.nNamePos + 1) ^ 24207041276346451L               // 'SW-V'
                 | *(UInt64*)(s.sName + s.nNamePos + 5) ^ 18296187024179265L               // 'ARIA'
                 | *(UInt64*)(s.sName + s.nNamePos + 9) ^ 12666670309703746L               // 'BLE-'
                 | (*(UInt32*)(s.sName + s.nNamePos + 13) ^ 4522066)                      // 'RE'
                 | ((UInt64)(*(UInt16*)(s.sName + s.nNamePos + 15) ^ 70))) == 0L)         // 'F'
            && s.IsTagNameEnd(16u))
        {
            s.nNamePos += 16;
            if (Choice != null)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "SW-VARIABLE-REF", s.nLine);
            }
            bool b;
            Choice = SW_VARIABLE_REFType.ScanXml(s, out b);
            if (b)
            {
              s.EnsureBuffer(18);
              if (((*(UInt32*)(s.sName + s.nNamePos) ^ 3080252)                        // '<' '/'
                  | (*(UInt64*)(s.sName + s.nNamePos + 2) ^ 24207041276346451L)         // 'SW-V'
                  | (*(UInt64*)(s.sName + s.nNamePos + 6) ^ 18296187024179265L)         // 'ARIA'
                  | (*(UInt64*)(s.sName + s.nNamePos + 10) ^ 12666670309703746L)        // 'BLE-'
                  | (*(UInt32*)(s.sName + s.nNamePos + 14) ^ 4522066)                   // 'RE'
                  | ((UInt64)(*(UInt16*)(s.sName + s.nNamePos + 16) ^ 70))) != 0L)      // 'F'
              {
                  s.NestingError("SW-VARIABLE-REF");
              }
              s.nNamePos += 17;
              if ((*(UInt16*)(s.sName + s.nNamePos)) == 62)
              {
                 s.nNamePos += 1;
              }
              else
              {
                s.SkipTagEnds();
              }
            }
        }
        s.TagPos--;
        s.TagPos++;
        s.TagNames[s.TagPos] = "SW-VARIABLE-AEREF";
        s.EnsureBuffer(19);
        if (*(UInt16*)(s.sName + s.nNamePos) == 60                                        // '<'
            && (*(UInt16*)(s.sName + s.nNamePos + 13) == 65)                              // 'A'
            && ((*(UInt64*)(s.sName + s.nNamePos + 1) ^ 24207041276346451L               // 'SW-V'
                 | *(UInt64*)(s.sName + s.nNamePos + 5) ^ 18296187024179265L               // 'ARIA'
                 | *(UInt64*)(s.sName + s.nNamePos + 9) ^ 12666670309703746L               // 'BLE-'
                 | *(UInt64*)(s.sName + s.nNamePos + 13) ^ 19422125584875585L              // 'AERE'
                 | ((UInt64)(*(UInt16*)(s.sName + s.nNamePos + 17) ^ 70))) == 0L)         // 'F'
            && s.IsTagNameEnd(18u))
        {
            s.nNamePos += 18;
            if (Choice != null)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "SW-VARIABLE-AEREF", s.nLine);
            }
            bool b;
            Choice = SW_VARIABLE_AEREFType.ScanXml(s, out b);
            if (b)
            {
              s.EnsureBuffer(20);
              if (((*(UInt32*)(s.sName + s.nNamePos) ^ 3080252)                        // '<' '/'
                  | (*(UInt64*)(s.sName + s.nNamePos + 2) ^ 24207041276346451L)         // 'SW-V'
                  | (*(UInt64*)(s.sName + s.nNamePos + 6) ^ 18296187024179265L)         // 'ARIA'
                  | (*(UInt64*)(s.sName + s.nNamePos + 10) ^ 12666670309703746L)        // 'BLE-'
                  | *(UInt64*)(s.sName + s.nNamePos + 14) ^ 19422125584875585L          // 'AERE'
                  | ((UInt64)(*(UInt16*)(s.sName + s.nNamePos + 18) ^ 70))) != 0L)      // 'F'
              {
                  s.NestingError("SW-VARIABLE-AEREF");
              }
              s.nNamePos += 19;
              if ((*(UInt16*)(s.sName + s.nNamePos)) == 62)
              {
                 s.nNamePos += 1;
              }
              else
              {
                s.SkipTagEnds();
              }
            }
        }
        s.TagPos--;
        if (Choice == null)
        {
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceFailed, "SW-HOST-VARIABLEType", s.nLine);
        }
        result.m_Choice = Choice;
          s.ReadName();

      }
      else
      {
        s.ReadName();
      }
      return result;
    }
  } // EndOf class SW_HOST_VARIABLEType
} // EndOf namespace ValreRex.MDXLL
