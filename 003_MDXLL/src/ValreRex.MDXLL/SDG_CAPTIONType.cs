using ParserState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_CAPTIONType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class SDG_CAPTIONType
  {
    protected string m_F_ID_CLASS = "SDG";
    protected string  m_ID;
    protected string  m_SI;
    protected string  m_S;
    protected string  m_T;
    protected string  m_VIEW;
    protected SHORT_NAMEType  m_SHORT_NAME;
    protected LONG_NAMEType  m_LONG_NAME;
    protected DESCType  m_DESC;

    #region Properties

    public string F_ID_CLASS
    {
      get { return m_F_ID_CLASS; }
      set { m_F_ID_CLASS = value; }
    }
    public string ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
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
    public SHORT_NAMEType SHORT_NAME
    {
      get { return m_SHORT_NAME; }
      set { m_SHORT_NAME = value; }
    }
    public LONG_NAMEType LONG_NAME
    {
      get { return m_LONG_NAME; }
      set { m_LONG_NAME = value; }
    }
    public DESCType DESC
    {
      get { return m_DESC; }
      set { m_DESC = value; }
    }

    #endregion Properties

    #region Ser/Deser
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      XmlRuntime.EnsureInitialized();
      ToXmlA(sbXml, sTag);
      sbXml.AppendYK('\r', '\n');
    }

    internal void ToXmlA(XmlStreamWriter sbXml, string sTag) {
      int iLen = 5 + sTag.Length +
                 /* Length of " F-ID-CLASS=\"\"" */ 14 + (m_F_ID_CLASS == null ? 0 : m_F_ID_CLASS.Length * 8) +
                 /* Length of " ID=\"\"" */ 6 + (m_ID == null ? 0 : m_ID.Length * 8) +
                 /* Length of " SI=\"\"" */ 6 + (m_SI == null ? 0 : m_SI.Length * 8) +
                 /* Length of " S=\"\"" */ 5 + (m_S == null ? 0 : m_S.Length * 8) +
                 /* Length of " T=\"\"" */ 5 + (m_T == null ? 0 : m_T.Length * 8) +
                 /* Length of " VIEW=\"\"" */ 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
      sbXml.EnsureCapacity((uint)iLen);
      sbXml.AppendYK('<');
      sbXml.AppendYK(sTag);
      if (m_F_ID_CLASS != null)
      {
        sbXml.AppendYK(" F-ID-CLASS=\"");
        sbXml.AppendYKEsc(m_F_ID_CLASS);
        sbXml.AppendYK('"');
      }
      if (m_ID != null)
      {
        sbXml.AppendYK(" ID=\"");
        sbXml.AppendYKEsc(m_ID);
        sbXml.AppendYK('"');
      }
      if (m_SI != null)
      {
        sbXml.AppendYK(" SI=\"");
        sbXml.AppendYKEsc(m_SI);
        sbXml.AppendYK('"');
      }
      if (m_S != null)
      {
        sbXml.AppendYK(" S=\"");
        sbXml.AppendYKEsc(m_S);
        sbXml.AppendYK('"');
      }
      if (m_T != null)
      {
        sbXml.AppendYK(" T=\"");
        sbXml.AppendYKEsc(m_T);
        sbXml.AppendYK('"');
      }
      if (m_VIEW != null)
      {
        sbXml.AppendYK(" VIEW=\"");
        sbXml.AppendYKEsc(m_VIEW);
        sbXml.AppendYK('"');
      }
      sbXml.AppendYK('>');
      sbXml.AppendYK('\r', '\n');
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC");
      }
      sbXml.AppendYK("</");
      sbXml.AppendYK(sTag);
      sbXml.AppendYK('>');
    }

    public static SDG_CAPTIONType FromXml(string sXml) {
      XmlRuntime.EnsureInitialized();

      using (ParserState s = new ParserState(sXml, "SDG-CAPTIONType", false))
      {
        bool bScanEndTag;
        return FromXmlA(s, out bScanEndTag);
      }
    }

    private static unsafe char CharAt(ParserState s, uint i) {
      return *(char*)((byte*)s.psx + i * 2);
    }

    private static unsafe uint UIntAt(ParserState s, uint i) {
      return *(uint*)((byte*)s.psx + i * 2);
    }

    private static unsafe long LongAt(ParserState s, uint i) {
      return *(long*)((byte*)s.psx + i * 2);
    }

    internal static SDG_CAPTIONType FromXmlA(ParserState s, out bool bScanEndTag) {
      SDG_CAPTIONType cc = new SDG_CAPTIONType();

      bool bhF_ID_CLASS = false;
      bool bhID = false;
      bool bhSI = false;
      bool bhS = false;
      bool bhT = false;
      bool bhVIEW = false;

      for (; ; )
      {
        s.SkipWS();
        s.EnsureAi(/* Length of "F-ID-CLASS=" */ 11);
        s.AttributeName = "F-ID-CLASS";
        if (CharAt(s, s.ai) == 'F' && (LongAt(s, s.ai) - /* "F-ID" */ 19140611951886406L | LongAt(s, s.ai + 4) - /* "-CLA" */ 18296199908098093L | UIntAt(s, s.ai + 8) - /* "SS" */ 5439571u | (CharAt(s, s.ai + 10) - '=')) == 0)
        {
          s.ai += 11;
          if (bhF_ID_CLASS)
          {
            throw new XmlScanException(Error.XmlDuplAttr, "F-ID-CLASS", s.psz);
          }
          cc.m_F_ID_CLASS = s.ScanSAttrValue();
          bhF_ID_CLASS = true;
          continue;
        }
        s.AttributeName = "ID";
        if (UIntAt(s, s.ai) == /* "ID" */ 4456521u && CharAt(s, s.ai + 2) == '=')
        {
          s.ai += 3;
          if (bhID)
          {
            throw new XmlScanException(Error.XmlDuplAttr, "ID", s.psz);
          }
          cc.m_ID = s.ScanSAttrValue();
          bhID = true;
          continue;
        }
        s.AttributeName = "SI";
        if (UIntAt(s, s.ai) == /* "SI" */ 4784211u && CharAt(s, s.ai + 2) == '=')
        {
          s.ai += 3;
          if (bhSI)
          {
            throw new XmlScanException(Error.XmlDuplAttr, "SI", s.psz);
          }
          cc.m_SI = s.ScanSAttrValue();
          bhSI = true;
          continue;
        }
        s.AttributeName = "S";
        if (UIntAt(s, s.ai) == /* "S=" */ 3997779u)
        {
          s.ai += 2;
          if (bhS)
          {
            throw new XmlScanException(Error.XmlDuplAttr, "S", s.psz);
          }
          cc.m_S = s.ScanSAttrValue();
          bhS = true;
          continue;
        }
        s.AttributeName = "T";
        if (UIntAt(s, s.ai) == /* "T=" */ 3997780u)
        {
          s.ai += 2;
          if (bhT)
          {
            throw new XmlScanException(Error.XmlDuplAttr, "T", s.psz);
          }
          cc.m_T = s.ScanSAttrValue();
          bhT = true;
          continue;
        }
        s.AttributeName = "VIEW";
        if (CharAt(s, s.ai) == 'V' && (LongAt(s, s.ai) - /* "VIEW" */ 24488619331354710L | (CharAt(s, s.ai + 4) - '=')) == 0)
        {
          s.ai += 5;
          if (bhVIEW)
          {
            throw new XmlScanException(Error.XmlDuplAttr, "VIEW", s.psz);
          }
          cc.m_VIEW = s.ScanSAttrValue();
          bhVIEW = true;
          continue;
        }
        if (CharAt(s, s.ai) == '>' || CharAt(s, s.ai) == '/' && CharAt(s, s.ai + 1) == '>')
        {
          break;
        }
        s.ScanUnknownAttr();
      }

      s.AttributeName = null;

      bScanEndTag = true;
      if (CharAt(s, s.ai) == '>')
      {
        s.ai++;
      }
      else
      {
        bScanEndTag = s.MoveToCharTest();
      }

      if (bScanEndTag)
      {
        s.SkipWS();

        s.nstk++;
        s.stack[s.nstk] = "SHORT-NAME";
        s.EnsureAi(12);
        if (CharAt(s, s.ai) == '<' && CharAt(s, s.ai + 1) == 'S' && (LongAt(s, s.ai + 1) - /* "SHOR" */ 23081287397408851L | LongAt(s, s.ai + 5) - /* "T-NA" */ 18296208496590932L | UIntAt(s, s.ai + 9) - /* "ME" */ 4522061u) == 0 && s.EnsureMin(11u))
        {
          s.ai += 11;
          bool b;
          cc.m_SHORT_NAME = SHORT_NAMEType.FromXmlA(s, out b);
          if (b)
          {
            s.EnsureAi(13);
            if ((UIntAt(s, s.ai) - /* "</" */ 3080252u | LongAt(s, s.ai + 2) - /* "SHOR" */ 23081287397408851L | LongAt(s, s.ai + 6) - /* "T-NA" */ 18296208496590932L | UIntAt(s, s.ai + 10) - /* "ME" */ 4522061u) != 0)
            {
              s.ScrewedXmlEndTag("SHORT-NAME");
            }
            s.ai += 12;
            if (CharAt(s, s.ai) == '>')
            {
              s.ai++;
            }
            else
            {
              s.ScanSEndTag();
            }
          }
        }
        else
        {
          throw new XmlScanException(Error.XmlTagIncomplete, "SHORT-NAME", s.psz);
        }
        s.nstk--;


        s.SkipWS();

        s.nstk++;
        s.stack[s.nstk] = "LONG-NAME";
        s.EnsureAi(11);
        if (CharAt(s, s.ai) == '<' && CharAt(s, s.ai + 1) == 'L' && (LongAt(s, s.ai + 1) - /* "LONG" */ 19985058359083084L | LongAt(s, s.ai + 5) - /* "-NAM" */ 21673852384706605L | (CharAt(s, s.ai + 9) - 'E')) == 0 && s.EnsureMin(10u))
        {
          s.ai += 10;
          bool b;
          cc.m_LONG_NAME = LONG_NAMEType.FromXmlA(s, out b);
          if (b)
          {
            s.EnsureAi(12);
            if ((UIntAt(s, s.ai) - /* "</" */ 3080252u | LongAt(s, s.ai + 2) - /* "LONG" */ 19985058359083084L | LongAt(s, s.ai + 6) - /* "-NAM" */ 21673852384706605L | (CharAt(s, s.ai + 10) - 'E')) != 0)
            {
              s.ScrewedXmlEndTag("LONG-NAME");
            }
            s.ai += 11;
            if (CharAt(s, s.ai) == '>')
            {
              s.ai++;
            }
            else
            {
              s.ScanSEndTag();
            }
          }
        }
        s.nstk--;


        s.SkipWS();

        s.nstk++;
        s.stack[s.nstk] = "DESC";
        s.EnsureAi(6);
        if (CharAt(s, s.ai) == '<' && CharAt(s, s.ai + 1) == 'D' && LongAt(s, s.ai + 1) - /* "DESC" */ 18859179926421572L == 0 && s.EnsureMin(5u))
        {
          s.ai += 5;
          bool b;
          cc.m_DESC = DESCType.FromXmlA(s, out b);
          if (b)
          {
            s.EnsureAi(7);
            if ((UIntAt(s, s.ai) - /* "</" */ 3080252u | LongAt(s, s.ai + 2) - /* "DESC" */ 18859179926421572L) != 0)
            {
              s.ScrewedXmlEndTag("DESC");
            }
            s.ai += 6;
            if (CharAt(s, s.ai) == '>')
            {
              s.ai++;
            }
            else
            {
              s.ScanSEndTag();
            }
          }
        }
        s.nstk--;


        s.SkipWS();
      }
      else
      {
        s.SkipWS();
      }

      return cc;
    }

    #endregion Ser/Deser
  }
}
