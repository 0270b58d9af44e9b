using XmlSimpleScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTR_REF_SYSCONDType;
using System;
using ValreRex.Xml.Helper;




namespace ValreRex.MDXLL {
  public class DATA_CONSTR_REF_SYSCONDType {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected DATA_CONSTR_REFType m_DATA_CONSTR_REF;
    protected SW_SYSCONDType m_SW_SYSCOND;
    public string S {
      get {
        return m_S;
      }
      set {
        m_S = value;
      }
    }
    public string SI {
      get {
        return m_SI;
      }
      set {
        m_SI = value;
      }
    }
    public string T {
      get {
        return m_T;
      }
      set {
        m_T = value;
      }
    }
    public string VIEW {
      get {
        return m_VIEW;
      }
      set {
        m_VIEW = value;
      }
    }
    public DATA_CONSTR_REFType DATA_CONSTR_REF {
      get {
        return m_DATA_CONSTR_REF;
      }
      set {
        m_DATA_CONSTR_REF = value;
      }
    }
    public SW_SYSCONDType SW_SYSCOND {
      get {
        return m_SW_SYSCOND;
      }
      set {
        m_SW_SYSCOND = value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      Helpers.Check4License();
      _ToXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void _ToXml(XmlStreamWriter sbXml, string sTag) {
      int iLen = 5 + sTag.Length
       + 5 + (m_S != null ? m_S.Length << 3 : 0)
       + 6 + (m_SI != null ? m_SI.Length << 3 : 0)
       + 5 + (m_T != null ? m_T.Length << 3 : 0)
       + 8 + (m_VIEW != null ? m_VIEW.Length << 3 : 0);
      sbXml.EnsureCapacity((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
      if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.AppendEscaped(m_SI); sbXml.Append('"'); }
      if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
      if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscaped(m_VIEW); sbXml.Append('"'); }
      sbXml.Append('>', '\r', '\n');
      if (m_DATA_CONSTR_REF != null) { m_DATA_CONSTR_REF.ToXml(sbXml, "DATA-CONSTR-REF"); }
      if (m_SW_SYSCOND != null) { m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND"); }
      sbXml.AppendLessSlash(sTag);
    }
    public static DATA_CONSTR_REF_SYSCONDType FromXml(string sXml) {
      Helpers.Check4License();
      using (XmlSimpleScanner s = new XmlSimpleScanner(sXml, "DATA-CONSTR-REF-SYSCONDType", false)) {
        return _FromXmlS(s, out Boolean bScanEndTag);
      }
    }
    internal unsafe static DATA_CONSTR_REF_SYSCONDType _FromXmlS(XmlSimpleScanner s, out Boolean bScanEndTag) {
      DATA_CONSTR_REF_SYSCONDType o = new DATA_CONSTR_REF_SYSCONDType();
      Boolean bS = false;
      Boolean bSI = false;
      Boolean bT = false;
      Boolean bVIEW = false;
      while (true) {
        s.SkipBlanks();
        s.EnsureBuffer(5);
        s.sForCallerOnly = "S";
        if (*(UInt32*)(s.p + s.i) == 0x3D0053u) { s.i += 2; if (bS) { throw new XmlScanException(Error.TagAmbiguous, "S", s.sCurTag); }; o.m_S = s.GetQuoteString(); bS = true; }
        else {
          s.sForCallerOnly = "SI";
          if (*(UInt32*)(s.p + s.i) == 0x490053u && *(UInt16*)(s.p + s.i + 2) == '=') { s.i += 3; if (bSI) { throw new XmlScanException(Error.TagAmbiguous, "SI", s.sCurTag); }; o.m_SI = s.GetQuoteString(); bSI = true; }
          else {
            s.sForCallerOnly = "T";
            if (*(UInt32*)(s.p + s.i) == 0x3D0054u) { s.i += 2; if (bT) { throw new XmlScanException(Error.TagAmbiguous, "T", s.sCurTag); }; o.m_T = s.GetQuoteString(); bT = true; }
            else {
              s.sForCallerOnly = "VIEW";
              if (*(UInt16*)(s.p + s.i) == 'V' && (*(UInt64*)(s.p + s.i) ^ 0x0057004500490056uL | (UInt64)(*(UInt16*)(s.p + s.i + 4) ^ '=')) == 0uL) { s.i += 5; if (bVIEW) { throw new XmlScanException(Error.TagAmbiguous, "VIEW", s.sCurTag); }; o.m_VIEW = s.GetQuoteString(); bVIEW = true; }
              else {
                if (*(UInt16*)(s.p + s.i) == '>' || *(UInt16*)(s.p + s.i) == '/' && *(UInt16*)(s.p + s.i + 1) == '>') { break; }
                s.SkipAttr();
              }
            }
          }
        }
      }

      s.sForCallerOnly = null;
      bScanEndTag = true;
      if (*(UInt16*)(s.p + s.i) == '>') { s.i++; } else { bScanEndTag = s.ReadSimpleTag(); };
      if (bScanEndTag) {
        s.SkipBlanks();
        s.startTag[++s.idxStartTag] = "DATA-CONSTR-REF";

        s.EnsureBuffer(17); /* DATA-CONSTR-REF */
        if (*(UInt16*)(s.p + s.i) == '<' && *(UInt16*)(s.p + s.i + 1) == 'D' && (*(UInt64*)(s.p + s.i + 1) ^ 0x0041005400410044uL | *(UInt64*)(s.p + s.i + 5) ^ 0x004E004F0043002DuL | *(UInt64*)(s.p + s.i + 9) ^ 0x002D005200540053uL | (UInt64)(*(UInt32*)(s.p + s.i + 13) ^ 0x450052u) | (UInt64)(*(UInt16*)(s.p + s.i + 15) ^ 'F')) == 0uL && s.CheckBuffer(16u)) {
          s.i += 16;
          o.m_DATA_CONSTR_REF = DATA_CONSTR_REFType._FromXmlS(s, out Boolean bScanEndTag2);
          if (bScanEndTag2) {
            s.EnsureBuffer(18); /* </DATA-CONSTR-REF> */
            if (((UInt64)(*(UInt32*)(s.p + s.i) ^ 0x2F003Cu) | *(UInt64*)(s.p + s.i + 2) ^ 0x0041005400410044uL | *(UInt64*)(s.p + s.i + 6) ^ 0x004E004F0043002DuL | *(UInt64*)(s.p + s.i + 10) ^ 0x002D005200540053uL | (UInt64)(*(UInt32*)(s.p + s.i + 14) ^ 0x450052u) | (UInt64)(*(UInt16*)(s.p + s.i + 16) ^ 'F')) != 0uL) { s.ThrowXmlException("DATA-CONSTR-REF"); }
            s.i += 17;
            if (*(UInt16*)(s.p + s.i) == '>') { s.i++; } else { s.ReadNextTag(); };
          };
        } else {
          throw new XmlScanException(Error.Dependent, "DATA-CONSTR-REF", s.sCurTag);
        };
        s.idxStartTag--;
        s.SkipBlanks();
        s.startTag[++s.idxStartTag] = "SW-SYSCOND";

        s.EnsureBuffer(12); /* SW-SYSCOND */
        if (*(UInt16*)(s.p + s.i) == '<' && *(UInt16*)(s.p + s.i + 1) == 'S' && (*(UInt64*)(s.p + s.i + 1) ^ 0x0053002D00570053uL | *(UInt64*)(s.p + s.i + 5) ^ 0x004F004300530059uL | (UInt64)(*(UInt32*)(s.p + s.i + 9) ^ 0x44004Eu)) == 0uL && s.CheckBuffer(11u)) {
          s.i += 11;
          o.m_SW_SYSCOND = SW_SYSCONDType._FromXmlS(s, out Boolean bScanEndTag2);
          if (bScanEndTag2) {
            s.EnsureBuffer(13); /* </SW-SYSCOND> */
            if (((UInt64)(*(UInt32*)(s.p + s.i) ^ 0x2F003Cu) | *(UInt64*)(s.p + s.i + 2) ^ 0x0053002D00570053uL | *(UInt64*)(s.p + s.i + 6) ^ 0x004F004300530059uL | (UInt64)(*(UInt32*)(s.p + s.i + 10) ^ 0x44004Eu)) != 0uL) { s.ThrowXmlException("SW-SYSCOND"); }
            s.i += 12;
            if (*(UInt16*)(s.p + s.i) == '>') { s.i++; } else { s.ReadNextTag(); };
          };
        };
        s.idxStartTag--;
        s.SkipBlanks();
      } else {
        s.SkipBlanks();
      };
      return o;
    }
  }
}
