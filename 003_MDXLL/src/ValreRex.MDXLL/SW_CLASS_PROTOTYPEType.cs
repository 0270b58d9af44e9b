using ScanXML = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CLASS_PROTOTYPEType;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL {
  public class SW_CLASS_PROTOTYPEType {
    public string F_ID_CLASS { 
      get { return m_F_ID_CLASS; } 
      set { m_F_ID_CLASS = value; } 
    }    public SHORT_NAMEType SHORT_NAME {
      get {
        return m_SHORT_NAME;
      }
      set {
        m_SHORT_NAME = value;
      }
    }
    public LONG_NAMEType LONG_NAME {
      get {
        return m_LONG_NAME;
      }
      set {
        m_LONG_NAME = value;
      }
    }
    public DESCType DESC {
      get {
        return m_DESC;
      }
      set {
        m_DESC = value;
      }
    }
    public CATEGORYType CATEGORY {
      get {
        return m_CATEGORY;
      }
      set {
        m_CATEGORY = value;
      }
    }
    public ADMIN_DATAType ADMIN_DATA {
      get {
        return m_ADMIN_DATA;
      }
      set {
        m_ADMIN_DATA = value;
      }
    }
    public SW_ARRAYSIZEType SW_ARRAYSIZE {
      get {
        return m_SW_ARRAYSIZE;
      }
      set {
        m_SW_ARRAYSIZE = value;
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
    public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS {
      get {
        return m_SW_DATA_DEF_PROPS;
      }
      set {
        m_SW_DATA_DEF_PROPS = value;
      }
    }
    public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS {
      get {
        return m_SW_DATA_DEF_PROPS_SYSCONDS;
      }
      set {
        m_SW_DATA_DEF_PROPS_SYSCONDS = value;
      }
    }    public string ID { 
      get { return m_ID; } 
      set { m_ID = value; } 
    }    public string S { 
      get { return m_S; } 
      set { m_S = value; } 
    }    public string SI { 
      get { return m_SI; } 
      set { m_SI = value; } 
    }    public string T { 
      get { return m_T; } 
      set { m_T = value; } 
    }    public string VIEW { 
      get { return m_VIEW; } 
      set { m_VIEW = value; } 
    }    protected string m_F_ID_CLASS = "SW-CLASS-PROTOTYPE";
    protected string m_ID;
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected SHORT_NAMEType m_SHORT_NAME;
    protected LONG_NAMEType m_LONG_NAME;
    protected DESCType m_DESC;
    protected CATEGORYType m_CATEGORY;
    protected ADMIN_DATAType m_ADMIN_DATA;
    protected SW_ARRAYSIZEType m_SW_ARRAYSIZE;
    protected SW_SYSCONDType m_SW_SYSCOND;
    protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
    protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
      int __child_len = 5 +
        sTag.Length + 14 +
        (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) + 6 +
        (m_ID != null  ? m_ID.Length  * 8 : 0) + 5 + 
        (m_S != null   ? m_S.Length   * 8 : 0) + 6 + 
        (m_SI != null  ? m_SI.Length  * 8 : 0) + 5 + 
        (m_T != null   ? m_T.Length   * 8 : 0) + 8 + 
        (m_VIEW != null? m_VIEW.Length* 8 : 0);
      sbXml.EnsureCapacity((uint)__child_len);

      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_F_ID_CLASS != null) { sbXml.Append(" F-ID-CLASS=\""); sbXml.AppendEscape(m_F_ID_CLASS); sbXml.Append('"'); }
      if (m_ID != null) { sbXml.Append(" ID=\""); sbXml.AppendEscape(m_ID); sbXml.Append('"'); }
      if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscape(m_S); sbXml.Append('"'); }
      if (m_SI != null) { sbXml.Append(" SI=\""); sbXml.AppendEscape(m_SI); sbXml.Append('"'); }
      if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscape(m_T); sbXml.Append('"'); }
      if (m_VIEW != null) { sbXml.Append(" VIEW=\""); sbXml.AppendEscape(m_VIEW); sbXml.Append('"'); }
      sbXml.Append('>', '\r', '\n');
      if (SHORT_NAME != null) { SHORT_NAME.ToXml(sbXml, "SHORT-NAME"); }
      if (LONG_NAME != null) { LONG_NAME.ToXml(sbXml, "LONG-NAME"); }
      if (DESC != null) { DESC.ToXml(sbXml, "DESC"); }
      if (CATEGORY != null) { CATEGORY.ToXml(sbXml, "CATEGORY"); }
      if (ADMIN_DATA != null) { ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA"); }
      if (SW_ARRAYSIZE != null) { SW_ARRAYSIZE.ToXml(sbXml, "SW-ARRAYSIZE"); }
      if (SW_SYSCOND != null) { SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND"); }
      if (SW_DATA_DEF_PROPS != null) { SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS"); }
      if (SW_DATA_DEF_PROPS_SYSCONDS != null) { SW_DATA_DEF_PROPS_SYSCONDS.ToXml(sbXml, "SW-DATA-DEF-PROPS-SYSCONDS"); }
      sbXml.AppendEndTag(sTag);
    }
    public static SW_CLASS_PROTOTYPEType FromXml(String sXml) {
      using (ScanXML xs = new ScanXML(sXml, "SW-CLASS-PROTOTYPEType", false)) {
        return ReadXml(xs, out _);
      }
    }
    internal static unsafe SW_CLASS_PROTOTYPEType ReadXml(ScanXML s, out bool bScanEndTag) {
      SW_CLASS_PROTOTYPEType t = new SW_CLASS_PROTOTYPEType();
      bool bF_ID_CLASS= false;
      bool bID= false;
      bool bS= false;
      bool bSI= false;
      bool bT= false;
      bool bVIEW= false;
      while (true) {
        s.SkipWhiteSpaces();
        s.RequireMinLen(11);
            s.tagname = "F-ID-CLASS";
            if (s.pChars[s.index] == 'F' && ((*(long*)(s.pChars+s.index)^19140611951886406L)| (*(long*)(s.pChars+(s.index+4))^18296199908098093L)| (*(uint*)(s.pChars+(s.index+8))^5439571/*SS*/)| (*(ushort*)(s.pChars+(s.index+10))^61/*'='*/))==0) {
              s.index += 11;
              if (bF_ID_CLASS) { throw new XmlScanException(Error.TagMissesNeededSiblings, "F-ID-CLASS", s.line); }
              t.m_F_ID_CLASS = s.ExtractAttributeValue();
              bF_ID_CLASS = true;
            } else {
            s.tagname = "ID";
            if (*(uint*)(s.pChars+s.index) == 4456521/*"ID"*/ && *(ushort*)(s.pChars+(s.index+2)) == 61/*'='*/) {
              s.index += 3;
              if (bID) { throw new XmlScanException(Error.TagMissesNeededSiblings, "ID", s.line); }
              t.m_ID = s.ExtractAttributeValue();
              bID = true;
            } else {
            s.tagname = "S";
            if (*(uint*)(s.pChars+s.index) == 3997779/*"S="*/) {
              s.index += 2;
              if (bS) { throw new XmlScanException(Error.TagMissesNeededSiblings, "S", s.line); }
              t.m_S = s.ExtractAttributeValue();
              bS = true;
            } else {
            s.tagname = "SI";
            if (*(uint*)(s.pChars+s.index) == 4784211/*"SI"*/ && *(ushort*)(s.pChars+(s.index+2)) == 61/*'='*/) {
              s.index += 3;
              if (bSI) { throw new XmlScanException(Error.TagMissesNeededSiblings, "SI", s.line); }
              t.m_SI = s.ExtractAttributeValue();
              bSI = true;
            } else {
            s.tagname = "T";
            if (*(uint*)(s.pChars+s.index) == 3997780/*"T="*/) {
              s.index += 2;
              if (bT) { throw new XmlScanException(Error.TagMissesNeededSiblings, "T", s.line); }
              t.m_T = s.ExtractAttributeValue();
              bT = true;
            } else {
            s.tagname = "VIEW";
            if (*(ushort*)(s.pChars+s.index) == 86/*'V'*/ && ((*(long*)(s.pChars+s.index)^24488619331354710)| (*(ushort*)(s.pChars+(s.index + 4))^61/*'='*/))==0) {
              s.index += 5;
              if (bVIEW) { throw new XmlScanException(Error.TagMissesNeededSiblings, "VIEW", s.line); }
              t.m_VIEW = s.ExtractAttributeValue();
              bVIEW = true;
            } else {
            if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */
                || *(ushort*)(s.pChars+s.index) == 47 /* '/' */ && *(ushort*)(s.pChars+(s.index + 1)) == 62 /* '>' */) break;
              s.SkipAttribute();
            }}}}}}
        }
        s.tagname = null;
        // Go ahead until we run into '>' or '/>'. 
        bScanEndTag = true;
        if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) { ++s.index; }
        else {
          bScanEndTag = s.ScanSlashGt();
        }
        // Scan the child elements. 
        if (bScanEndTag == true) {
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "SHORT-NAME";
          s.RequireMinLen(12);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 82 /*'R'*/ && ((*(long*)(s.pChars+(s.index+1))^23081287397408851)|(*(long*)(s.pChars+(s.index+5))^18296208496590932)|(*(uint*)(s.pChars+(s.index+9))^4522061/*"ME"*/))==0 && s.RequireOpeningChildLen(11)) {
            s.index += 11;
            bool bChildEndTag;
            t.m_SHORT_NAME = SHORT_NAMEType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(13);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 23081287397408851) | (*(long*)(s.pChars+(s.index + 6)) ^ 18296208496590932) | (*(uint*)(s.pChars+(s.index + 10)) ^ 4522061 /*"ME"*/)) != 0) { s.ThrowWrongOrderError("SHORT-NAME"); }
              s.index += 12;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          } else { // Required sub tag missing.
            throw new XmlScanException(Error.SubTagMissing, "SHORT-NAME", s.line);
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "LONG-NAME";
          s.RequireMinLen(11);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 71 /*'G'*/ && ((*(long*)(s.pChars+(s.index+1))^19985058359083084)|(*(long*)(s.pChars+(s.index+5))^21673852384706605)|(*(ushort*)(s.pChars+(s.index+9))^69)) == 0 && s.RequireOpeningChildLen(10)) {
            s.index += 10;
            bool bChildEndTag;
            t.m_LONG_NAME = LONG_NAMEType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(12);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 19985058359083084) | (*(long*)(s.pChars+(s.index + 6)) ^ 21673852384706605) | (*(ushort*)(s.pChars+(s.index + 10)) ^ 69)) != 0) { s.ThrowWrongOrderError("LONG-NAME"); }
              s.index += 11;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "DESC";
          s.RequireMinLen(6);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 67 /*'C'*/ && (*(long*)(s.pChars+(s.index+1))^18859179926421572)==0 && s.RequireOpeningChildLen(5)) {
            s.index += 5;
            bool bChildEndTag;
            t.m_DESC = DESCType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(7);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 18859179926421572)) != 0) { s.ThrowWrongOrderError("DESC"); }
              s.index += 6;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "CATEGORY";
          s.RequireMinLen(10);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 69 /*'E'*/ && ((*(long*)(s.pChars+(s.index+1))^19422134174548035)|(*(long*)(s.pChars+(s.index+5))^25051625119744071))==0 && s.RequireOpeningChildLen(9)) {
            s.index += 9;
            bool bChildEndTag;
            t.m_CATEGORY = CATEGORYType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(11);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 19422134174548035) | (*(long*)(s.pChars+(s.index + 6)) ^ 25051625119744071)) != 0) { s.ThrowWrongOrderError("CATEGORY"); }
              s.index += 10;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "ADMIN-DATA";
          s.RequireMinLen(12);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 73 /*'I'*/ && ((*(long*)(s.pChars+(s.index+1))^20548004016816193)|(*(long*)(s.pChars+(s.index+5))^18296165546917966)|(*(uint*)(s.pChars+(s.index+9))^4259924/*"TA"*/))==0 && s.RequireOpeningChildLen(11)) {
            s.index += 11;
            bool bChildEndTag;
            t.m_ADMIN_DATA = ADMIN_DATAType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(13);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 20548004016816193) | (*(long*)(s.pChars+(s.index + 6)) ^ 18296165546917966) | (*(uint*)(s.pChars+(s.index + 10)) ^ 4259924 /*"TA"*/)) != 0) { s.ThrowWrongOrderError("ADMIN-DATA"); }
              s.index += 12;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "SW-ARRAYSIZE";
          s.RequireMinLen(14);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 65 /*'A'*/ && ((*(long*)(s.pChars+(s.index+1))^18296066765422675)|(*(long*)(s.pChars+(s.index+5))^25051552105496658)|(*(long*)(s.pChars+(s.index+9))^19422159944876115))==0 && s.RequireOpeningChildLen(13)) {
            s.index += 13;
            bool bChildEndTag;
            t.m_SW_ARRAYSIZE = SW_ARRAYSIZEType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(15);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 18296066765422675) | (*(long*)(s.pChars+(s.index + 6)) ^ 25051552105496658) | (*(long*)(s.pChars+(s.index + 10)) ^ 19422159944876115)) != 0) { s.ThrowWrongOrderError("SW-ARRAYSIZE"); }
              s.index += 14;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "SW-SYSCOND";
          s.RequireMinLen(12);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 83 /*'S'*/ && ((*(long*)(s.pChars+(s.index+1))^23362616346214483)|(*(long*)(s.pChars+(s.index+5))^22236810928390233)|(*(uint*)(s.pChars+(s.index+9))^4456526/*"ND"*/))==0 && s.RequireOpeningChildLen(11)) {
            s.index += 11;
            bool bChildEndTag;
            t.m_SW_SYSCOND = SW_SYSCONDType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(13);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 23362616346214483) | (*(long*)(s.pChars+(s.index + 6)) ^ 22236810928390233) | (*(uint*)(s.pChars+(s.index + 10)) ^ 4456526 /*"ND"*/)) != 0) { s.ThrowWrongOrderError("SW-SYSCOND"); }
              s.index += 12;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "SW-DATA-DEF-PROPS";
          s.RequireMinLen(19);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 68 /*'D'*/ && ((*(long*)(s.pChars+(s.index+1))^19140491695554643)|(*(long*)(s.pChars+(s.index+5))^12666653130358849)|(*(long*)(s.pChars+(s.index+9))^12666674604212292)|(*(long*)(s.pChars+(s.index+13))^22518337444642896)|(*(ushort*)(s.pChars+(s.index+17))^83))==0 && s.RequireOpeningChildLen(18)) {
            s.index += 18;
            bool bChildEndTag;
            t.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(20);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 19140491695554643) | (*(long*)(s.pChars+(s.index + 6)) ^ 12666653130358849) | (*(long*)(s.pChars+(s.index + 10)) ^ 12666674604212292) | (*(long*)(s.pChars+(s.index + 14)) ^ 22518337444642896) | (*(ushort*)(s.pChars+(s.index + 18)) ^ 83)) != 0) { s.ThrowWrongOrderError("SW-DATA-DEF-PROPS"); }
              s.index += 19;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();

          s.tagStack[++s.currLevel] = "SW-DATA-DEF-PROPS-SYSCONDS";
          s.RequireMinLen(28);
          if (*(ushort*)(s.pChars+s.index) == 60/*'<'*/ && *(ushort*)(s.pChars+(s.index+4)) == 68 /*'D'*/ && ((*(long*)(s.pChars+(s.index+1))^19140491695554643)|(*(long*)(s.pChars+(s.index+5))^12666653130358849)|(*(long*)(s.pChars+(s.index+9))^12666674604212292)|(*(long*)(s.pChars+(s.index+13))^22518337444642896)|(*(long*)(s.pChars+(s.index+17))^25051629412483155)|(*(long*)(s.pChars+(s.index+21))^21955387490238547)|(*(uint*)(s.pChars+(s.index+25))^5439556/*"DS"*/))==0 && s.RequireOpeningChildLen(27)) {
            s.index += 27;
            bool bChildEndTag;
            t.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.ReadXml(s, out bChildEndTag);
            if (bChildEndTag) {
              s.RequireMinLen(29);
              if (((*(uint*)(s.pChars+s.index) ^ 3080252 /*"</"*/) | (*(long*)(s.pChars+(s.index + 2)) ^ 19140491695554643) | (*(long*)(s.pChars+(s.index + 6)) ^ 12666653130358849) | (*(long*)(s.pChars+(s.index + 10)) ^ 12666674604212292) | (*(long*)(s.pChars+(s.index + 14)) ^ 22518337444642896) | (*(long*)(s.pChars+(s.index + 18)) ^ 25051629412483155) | (*(long*)(s.pChars+(s.index + 22)) ^ 21955387490238547) | (*(uint*)(s.pChars+(s.index + 26)) ^ 5439556 /*"DS"*/)) != 0) { s.ThrowWrongOrderError("SW-DATA-DEF-PROPS-SYSCONDS"); }
              s.index += 28;
              // Scan to '>'
                if (*(ushort*)(s.pChars+s.index) == 62 /* '>' */) ++s.index;
              else s.ScanToGt();
            }
          }
          s.currLevel--;
          s.SkipWhiteSpaces();
        } else {
          s.SkipWhiteSpaces();
        }
        return t;
    }
  }
}
