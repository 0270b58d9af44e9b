using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLE_USAGEType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using Tr = ValreRex.Misc.Translation;

namespace ValreRex.MDXLL
{

  //======================================================================
  // SW-VARIABLE-USAGEType
  //======================================================================

  public class SW_VARIABLE_USAGEType
  {

    //----------------------------------------------------------------------

    protected string m_S;
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }

    //----------------------------------------------------------------------

    protected string m_SI;
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }

    //----------------------------------------------------------------------

    protected string m_T;
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }

    //----------------------------------------------------------------------

    protected string m_VIEW;
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }

    //----------------------------------------------------------------------

    protected string m_Value;
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    //----------------------------------------------------------------------

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      Tr.Pre();
      _toxml(sbXml, sTag);
      sbXml.Append('\x0d', '\x0a');
    }

    internal void _toxml(XmlStreamWriter sbXml, string sTag)
    {
      int l;
      l = 5 + sTag.Length
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 6 + (m_SI != null ? m_SI.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
      sbXml.Lock((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_SI != null)
      {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    //----------------------------------------------------------------------

    public static SW_VARIABLE_USAGEType FromXml(string sXml)
    {
      Tr.Pre();
      using(XmlScanner s = new XmlScanner(sXml, "SW-VARIABLE-USAGEType", false))
        return _fromxml(s, out _);
    }

    internal static unsafe SW_VARIABLE_USAGEType _fromxml(XmlScanner s, out bool bScanEndTag)
    {
      SW_VARIABLE_USAGEType r;
      bool _b_S = false;
      bool _b_SI = false;
      bool _b_T = false;
      bool _b_VIEW = false;

      r = new SW_VARIABLE_USAGEType();

      while (true)
      {
        #region begin iteration

        // S S-ATTVALUE CDATA
        // SI S-ATTVALUE CDATA
        // T S-ATTVALUE CDATA
        // VIEW S-ATTVALUE CDATA

        s.CurrentPos();
        s.Lock(5);
        s.EndTagState = "S";

        #endregion

        if (*(uint*)(s.pc + s.Pos) == 3997779)
        {
          s.Pos += 2;
          if (_b_S)
            throw new XmlScanException(Error.MultipleAttributes, "S", s.FileName);
          r.m_S = s.scan_S_ATTVALUE();
          _b_S = true;
        }
        else
        {
          s.EndTagState = "SI";
          if (*(uint*)(s.pc + s.Pos) == 4784211 &&
              s.pc[s.Pos + 2] == '=')
          {
            s.Pos += 3;
            if (_b_SI)
              throw new XmlScanException(Error.MultipleAttributes, "SI", s.FileName);
            r.m_SI = s.scan_S_ATTVALUE();
            _b_SI = true;
          }
          else
          {
            s.EndTagState = "T";
            if (*(uint*)(s.pc + s.Pos) == 3997780)
            {
              s.Pos += 2;
              if (_b_T)
                throw new XmlScanException(Error.MultipleAttributes, "T", s.FileName);
              r.m_T = s.scan_S_ATTVALUE();
              _b_T = true;
            }
            else
            {
              s.EndTagState = "VIEW";
              if (*(uint*)(s.pc + s.Pos) == 4784214 &&
                  *(uint*)(s.pc + s.Pos + 2) == 5701701 &&
                  s.pc[s.Pos + 4] == '=')
              {
                s.Pos += 5;
                if (_b_VIEW)
                  throw new XmlScanException(Error.MultipleAttributes, "VIEW", s.FileName);
                r.m_VIEW = s.scan_S_ATTVALUE();
                _b_VIEW = true;
              }
              else
              {
                if (s.pc[s.Pos] == '>' ||
                    s.pc[s.Pos] == '/' &&
                    s.pc[s.Pos + 1] == '>')
                  break;                                              // leave loop
                s.UnexpectedToken();
              }
            }
          }
        }
      } // while
      s.EndTagState = null;
      bScanEndTag = true;

      #region end XML

      if (s.pc[s.Pos] == '>')
        ++s.Pos;
      else
        bScanEndTag = s.ScanEndTag();
      if (bScanEndTag)
      {
        string s__0 = s.scan_CDATA();
        r.m_Value = s__0 + s.scan_PCDATA();
        s.CurrentPos();
      }
      else
        s.CurrentPos();

      #endregion

      return r;
    }
  } // class SW_VARIABLE_USAGEType

  //======================================================================
  // UPPER-LIMITType
  //======================================================================

  // SYSC-REF | SYSC-STRING-REF | data
  public class UPPER_LIMITType
  {

    //----------------------------------------------------------------------

    protected bool m_INTERVAL_TYPESpecified = false;

    protected INTERVAL_TYPE m_INTERVAL_TYPE = INTERVAL_TYPE.CLOSED;
    public INTERVAL_TYPE INTERVAL_TYPE
    {
      get { return m_INTERVAL_TYPE; }
      set { m_INTERVAL_TYPE = value; m_INTERVAL_TYPESpecified = true; }
    }
    public bool INTERVAL_TYPESpecified
    {
      get { return m_INTERVAL_TYPESpecified; }
      set { m_INTERVAL_TYPESpecified = value; }
    }

    //----------------------------------------------------------------------

    protected string m_S;
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }

    //----------------------------------------------------------------------

    protected string m_SI;
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }

    //----------------------------------------------------------------------

    protected string m_T;
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }

    //----------------------------------------------------------------------

    protected string m_VIEW;
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }

    //----------------------------------------------------------------------

    protected List<object> m_Choice;
    public List<object> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

    //----------------------------------------------------------------------

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      Tr.Pre();
      _toxml(sbXml, sTag);
      sbXml.Append('\x0d', '\x0a');
    }

    internal void _toxml(XmlStreamWriter sbXml, string sTag)
    {
      int l;
      l = 5 + sTag.Length
        + 17 + 8
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 6 + (m_SI != null ? m_SI.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
      sbXml.Lock((uint)l);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_INTERVAL_TYPESpecified)
      {
        sbXml.Append(" INTERVAL-TYPE=\"");
        if ((int)m_INTERVAL_TYPE < 3)
          sbXml.AppendEnum(EnumXml.INTERVAL_TYPE[(int)m_INTERVAL_TYPE]);
        sbXml.Append('"');
      }
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_SI != null)
      {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      if (m_Choice != null)
        foreach (object o in m_Choice)
        {
          if (o is SYSC_STRING_REFType)
            ((SYSC_STRING_REFType)o)._toxml(sbXml, "SYSC-STRING-REF");
          if (o is SYSC_REFType)
            ((SYSC_REFType)o)._toxml(sbXml, "SYSC-REF");
          if (o is XString)
          {
            XString s = (XString)o;
            sbXml.AppendEscaped(s);
          }
        }
      sbXml.AppendEndTag(sTag);
    }

    //----------------------------------------------------------------------

    public static UPPER_LIMITType FromXml(string sXml)
    {
      Tr.Pre();
      using(XmlScanner s = new XmlScanner(sXml, "UPPER-LIMITType", false))
        return _fromxml(s, out _);
    }

    internal static unsafe UPPER_LIMITType _fromxml(XmlScanner s, out bool bScanEndTag)
    {
      UPPER_LIMITType r;
      bool _b_INTERVAL_TYPE = false;
      bool _b_S = false;
      bool _b_SI = false;
      bool _b_T = false;
      bool _b_VIEW = false;

      r = new UPPER_LIMITType();

      while (true)
      {
        #region begin iteration

        // INTERVAL-TYPE INTERVAL-TYPE-ATTVALUE IMPLIED
        // S S-ATTVALUE CDATA
        // SI S-ATTVALUE CDATA
        // T S-ATTVALUE CDATA
        // VIEW S-ATTVALUE CDATA

        s.CurrentPos();
        s.Lock(14);
        s.EndTagState = "INTERVAL-TYPE";

        #endregion

        if (*(uint*)(s.pc + s.Pos) == 5111881 &&
            *(uint*)(s.pc + s.Pos + 2) == 4522068 &&
            *(uint*)(s.pc + s.Pos + 4) == 5636178 &&
            *(uint*)(s.pc + s.Pos + 6) == 4980801 &&
            *(uint*)(s.pc + s.Pos + 8) == 5505069 &&
            *(uint*)(s.pc + s.Pos + 10) == 5242969 &&
            *(uint*)(s.pc + s.Pos + 12) == 3997765)
        {
          s.Pos += 14;
          if (_b_INTERVAL_TYPE)
            throw new XmlScanException(Error.MultipleAttributes, "INTERVAL-TYPE", s.FileName);
          r.m_INTERVAL_TYPE = (INTERVAL_TYPE)s.scan_INTERVAL_TYPE_ATTVALUE(EnumXml.INTERVAL_TYPE);
          r.m_INTERVAL_TYPESpecified = true;
          _b_INTERVAL_TYPE = true;
        }
        else
        {
          s.EndTagState = "S";
          if (*(uint*)(s.pc + s.Pos) == 3997779)
          {
            s.Pos += 2;
            if (_b_S)
              throw new XmlScanException(Error.MultipleAttributes, "S", s.FileName);
            r.m_S = s.scan_S_ATTVALUE();
            _b_S = true;
          }
          else
          {
            s.EndTagState = "SI";
            if (*(uint*)(s.pc + s.Pos) == 4784211 &&
                s.pc[s.Pos + 2] == '=')
            {
              s.Pos += 3;
              if (_b_SI)
                throw new XmlScanException(Error.MultipleAttributes, "SI", s.FileName);
              r.m_SI = s.scan_S_ATTVALUE();
              _b_SI = true;
            }
            else
            {
              s.EndTagState = "T";
              if (*(uint*)(s.pc + s.Pos) == 3997780)
              {
                s.Pos += 2;
                if (_b_T)
                  throw new XmlScanException(Error.MultipleAttributes, "T", s.FileName);
                r.m_T = s.scan_S_ATTVALUE();
                _b_T = true;
              }
              else
              {
                s.EndTagState = "VIEW";
                if (*(uint*)(s.pc + s.Pos) == 4784214 &&
                    *(uint*)(s.pc + s.Pos + 2) == 5701701 &&
                    s.pc[s.Pos + 4] == '=')
                {
                  s.Pos += 5;
                  if (_b_VIEW)
                    throw new XmlScanException(Error.MultipleAttributes, "VIEW", s.FileName);
                  r.m_VIEW = s.scan_S_ATTVALUE();
                  _b_VIEW = true;
                }
                else
                {
                  if (s.pc[s.Pos] == '>' ||
                      s.pc[s.Pos] == '/' &&
                      s.pc[s.Pos + 1] == '>')
                    break;                                              // leave loop
                  s.UnexpectedToken();
                }
              }
            }
          }
        }
      } // while
      s.EndTagState = null;
      bScanEndTag = true;

      #region end XML

      if (s.pc[s.Pos] == '>')
        ++s.Pos;
      else
        bScanEndTag = s.ScanEndTag();
      if (bScanEndTag)
      {
        while (true)
        {
          // "SYSC-STRING-REF" ← agg:SYSC-STRING-REF SYSC-STRING-REF
          // "SYSC-REF" ← agg:SYSC-REF SYSC-REF
          // data XString
          #region begin iteration

          string s__0;
          s__0 = s.scan_CDATA();
          object _o = null;
          ++s.Nestings;
          s.Tags[s.Nestings] = "SYSC-STRING-REF";
          s.Lock((uint)17);
          if (s.pc[s.Pos] == '<' &&
              *(uint*)(s.pc + s.Pos + 1) == 5832787 &&
              *(uint*)(s.pc + s.Pos + 3) == 4390995 &&
              *(uint*)(s.pc + s.Pos + 5) == 5439533 &&
              *(uint*)(s.pc + s.Pos + 7) == 5374036 &&
              *(uint*)(s.pc + s.Pos + 9) == 5111881 &&
              *(uint*)(s.pc + s.Pos + 11) == 2949191 &&
              *(uint*)(s.pc + s.Pos + 13) == 4522066 &&
              s.pc[s.Pos + 15] == 'F' &&
              s.CheckInput((uint)16))
          {
            s.Pos += 16;
            if (_o != null)
              throw new XmlScanException(Error.MultipleAlternatives, "SYSC-STRING-REF", s.FileName);
            bool _b;
            _o = SYSC_STRING_REFType._fromxml(s, out _b);
            if (_b)
            {
              s.Lock((uint)18);
              if (!(*(uint*)(s.pc + s.Pos) == 3080252 &&
                    *(uint*)(s.pc + s.Pos + 2) == 5832787 &&
                    *(uint*)(s.pc + s.Pos + 4) == 4390995 &&
                    *(uint*)(s.pc + s.Pos + 6) == 5439533 &&
                    *(uint*)(s.pc + s.Pos + 8) == 5374036 &&
                    *(uint*)(s.pc + s.Pos + 10) == 5111881 &&
                    *(uint*)(s.pc + s.Pos + 12) == 2949191 &&
                    *(uint*)(s.pc + s.Pos + 14) == 4522066 &&
                    s.pc[s.Pos + 16] == 'F'))
                s.ExcessEndTag("SYSC-STRING-REF");
              s.Pos += 17;
              if (s.pc[s.Pos] == '>')
                ++s.Pos;
              else
                s.ScanEndTag_();
            }
          }
          --s.Nestings;
          if (_o == null)
          {
            ++s.Nestings;
            s.Tags[s.Nestings] = "SYSC-REF";
            s.Lock((uint)10);
            if (s.pc[s.Pos] == '<' &&
                *(uint*)(s.pc + s.Pos + 1) == 5832787 &&
                *(uint*)(s.pc + s.Pos + 3) == 4390995 &&
                *(uint*)(s.pc + s.Pos + 5) == 5373997 &&
                *(uint*)(s.pc + s.Pos + 7) == 4587589 &&
                s.CheckInput((uint)9))
            {
              s.Pos += 9;
              if (_o != null)
                throw new XmlScanException(Error.MultipleAlternatives, "SYSC-REF", s.FileName);
              bool _b;
              _o = SYSC_REFType._fromxml(s, out _b);
              if (_b)
              {
                s.Lock((uint)11);
                if (!(*(uint*)(s.pc + s.Pos) == 3080252 &&
                      *(uint*)(s.pc + s.Pos + 2) == 5832787 &&
                      *(uint*)(s.pc + s.Pos + 4) == 4390995 &&
                      *(uint*)(s.pc + s.Pos + 6) == 5373997 &&
                      *(uint*)(s.pc + s.Pos + 8) == 4587589))
                  s.ExcessEndTag("SYSC-REF");
                s.Pos += 10;
                if (s.pc[s.Pos] == '>')
                  ++s.Pos;
                else
                  s.ScanEndTag_();
              }
            }
            --s.Nestings;
          }
          if (_o == null)
          {
            ++s.Nestings;
            s.Tags[s.Nestings] = "XString";
            s.Lock((uint)1);
            if (s.pc[s.Pos] != '<')
            {
              if (_o != null)
                throw new XmlScanException(Error.MultipleAlternatives, "", s.FileName);
              if (s__0 != null)
              {
                XString xs = s.scan_XString();
                xs.m_s = s__0 + xs.m_s;
                _o = xs;
              }
              else
                _o = s.scan_XString();
            }
            --s.Nestings;
          }
          if (_o == null)
            break;                                              // leave loop
          if (r.m_Choice == null)
            r.m_Choice = new List<object>();
          r.m_Choice.Add(_o);

          #endregion
        } // while

        if (r.m_Choice != null)
          r.m_Choice.TrimExcess();
        s.CurrentPos();
      }
      else
        s.CurrentPos();

      #endregion

      return r;
    }
  } // class UPPER_LIMITType
}
