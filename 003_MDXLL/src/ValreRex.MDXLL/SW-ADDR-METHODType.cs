using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ADDR_METHODType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
  public class SW_ADDR_METHODType {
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
    protected SW_CPU_MEM_SEG_REFType m_SW_CPU_MEM_SEG_REF;
    protected MEMORY_ALLOCATION_KEYWORD_POLICYType m_MEMORY_ALLOCATION_KEYWORD_POLICY;
    protected OPTIONSType m_OPTIONS;
    protected SECTION_INITIALIZATION_POLICYType m_SECTION_INITIALIZATION_POLICY;
    protected SECTION_TYPEType m_SECTION_TYPE;
    public string F_ID_CLASS {
      get {
        return m_F_ID_CLASS;
      }
      set {
        m_F_ID_CLASS = value;
      }
    }
    public string ID {
      get {
        return m_ID;
      }
      set {
        m_ID = value;
      }
    }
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
    public SHORT_NAMEType SHORT_NAME {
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
    public SW_CPU_MEM_SEG_REFType SW_CPU_MEM_SEG_REF {
      get {
        return m_SW_CPU_MEM_SEG_REF;
      }
      set {
        m_SW_CPU_MEM_SEG_REF = value;
      }
    }
    public MEMORY_ALLOCATION_KEYWORD_POLICYType MEMORY_ALLOCATION_KEYWORD_POLICY {
      get {
        return m_MEMORY_ALLOCATION_KEYWORD_POLICY;
      }
      set {
        m_MEMORY_ALLOCATION_KEYWORD_POLICY = value;
      }
    }
    public OPTIONSType OPTIONS {
      get {
        return m_OPTIONS;
      }
      set {
        m_OPTIONS = value;
      }
    }
    public SECTION_INITIALIZATION_POLICYType SECTION_INITIALIZATION_POLICY {
      get {
        return m_SECTION_INITIALIZATION_POLICY;
      }
      set {
        m_SECTION_INITIALIZATION_POLICY = value;
      }
    }
    public SECTION_TYPEType SECTION_TYPE {
      get {
        return m_SECTION_TYPE;
      }
      set {
        m_SECTION_TYPE = value;
      }
    }
    internal void mh(XmlStreamWriter sbXml, string sTag) {
      int iCalculatedLength = 5 + sTag.Length + 14 + ((m_F_ID_CLASS == null) ? 0 : 8*m_F_ID_CLASS.Length) + 6 + ((m_ID == null) ? 0 : 8*m_ID.Length) + 5 + ((m_S == null) ? 0 : 8*m_S.Length) + 6 + ((m_SI == null) ? 0 : 8*m_SI.Length) + 5 + ((m_T == null) ? 0 : 8*m_T.Length) + 8 + ((m_VIEW == null) ? 0 : 8*m_VIEW.Length) ;
      sbXml.Reserve((uint)iCalculatedLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_F_ID_CLASS != null) {
        sbXml.Append(" F-ID-CLASS=\"");
        sbXml.AppendEscapedAttributeValue(m_F_ID_CLASS);
        sbXml.Append('"');
      }
      if (m_ID != null) {
        sbXml.Append(" ID=\"");
        sbXml.AppendEscapedAttributeValue(m_ID);
        sbXml.Append('"');
      }
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscapedAttributeValue(m_S);
        sbXml.Append('"');
      }
      if (m_SI != null) {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscapedAttributeValue(m_SI);
        sbXml.Append('"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscapedAttributeValue(m_T);
        sbXml.Append('"');
      }
      if (m_VIEW != null) {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscapedAttributeValue(m_VIEW);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
      if (m_SW_CPU_MEM_SEG_REF != null) m_SW_CPU_MEM_SEG_REF.ToXml(sbXml, "SW-CPU-MEM-SEG-REF");
      if (m_MEMORY_ALLOCATION_KEYWORD_POLICY != null) m_MEMORY_ALLOCATION_KEYWORD_POLICY.ToXml(sbXml, "MEMORY-ALLOCATION-KEYWORD-POLICY");
      if (m_OPTIONS != null) m_OPTIONS.ToXml(sbXml, "OPTIONS");
      if (m_SECTION_INITIALIZATION_POLICY != null) m_SECTION_INITIALIZATION_POLICY.ToXml(sbXml, "SECTION-INITIALIZATION-POLICY");
      if (m_SECTION_TYPE != null) m_SECTION_TYPE.ToXml(sbXml, "SECTION-TYPE");
      sbXml.Append("</", sTag);
      sbXml.Append('>');
    }
    internal static unsafe SW_ADDR_METHODType mi(XmlScanner s, out bool bScanEndTag) {
      SW_ADDR_METHODType o = new SW_ADDR_METHODType();
      bool bX_F_ID_CLASS = false;
      bool bX_ID = false;
      bool bX_S = false;
      bool bX_SI = false;
      bool bX_T = false;
      bool bX_VIEW = false;
      for (;;) {
        s.ScanWhitespace();
        s.EnsureXmlBufferContainingNameCharacters(11);
        s.sTagContext = "F-ID-CLASS";
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == 70 && (*((long *)(s.bufXml + (s.iBufXml << 1))) - 19140611951886406L | *((long *)(s.bufXml + ((s.iBufXml + 4U) << 1))) - 18296199908098093L | *((uint *)(s.bufXml + ((s.iBufXml + 8U) << 1))) - 5439571 | *((ushort *)(s.bufXml + ((s.iBufXml + 10U) << 1)))-61) == 0) {
          s.iBufXml += 11;
          if (bX_F_ID_CLASS) {
            throw new XmlScanException(Error.DuplicateElement, "F-ID-CLASS", s.iContentLine);
          }
          o.m_F_ID_CLASS = s.ScanAttributeValueAndEnd();
          bX_F_ID_CLASS = true;
          continue;
        }
        s.sTagContext = "ID";
        if (*((uint  *)(s.bufXml + (s.iBufXml << 1))) == 4456521 && *(ushort *)(s.bufXml + ((s.iBufXml + 2U) << 1)) == 61) {
          s.iBufXml += 3;
          if (bX_ID) {
            throw new XmlScanException(Error.DuplicateElement, "ID", s.iContentLine);
          }
          o.m_ID = s.ScanAttributeValueAndEnd();
          bX_ID = true;
          continue;
        }
        s.sTagContext = "S";
        if (*((uint  *)(s.bufXml + (s.iBufXml << 1))) == 3997779) {
          s.iBufXml += 2;
          if (bX_S) {
            throw new XmlScanException(Error.DuplicateElement, "S", s.iContentLine);
          }
          o.m_S = s.ScanAttributeValueAndEnd();
          bX_S = true;
          continue;
        }
        s.sTagContext = "SI";
        if (*((uint  *)(s.bufXml + (s.iBufXml << 1))) == 4784211 && *(ushort *)(s.bufXml + ((s.iBufXml + 2U) << 1)) == 61) {
          s.iBufXml += 3;
          if (bX_SI) {
            throw new XmlScanException(Error.DuplicateElement, "SI", s.iContentLine);
          }
          o.m_SI = s.ScanAttributeValueAndEnd();
          bX_SI = true;
          continue;
        }
        s.sTagContext = "T";
        if (*((uint  *)(s.bufXml + (s.iBufXml << 1))) == 3997780) {
          s.iBufXml += 2;
          if (bX_T) {
            throw new XmlScanException(Error.DuplicateElement, "T", s.iContentLine);
          }
          o.m_T = s.ScanAttributeValueAndEnd();
          bX_T = true;
          continue;
        }
        s.sTagContext = "VIEW";
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == 86 && (*((long *)(s.bufXml + (s.iBufXml << 1))) - 24488619331354710L | *((ushort *)(s.bufXml + ((s.iBufXml + 4U) << 1)))-61) == 0) {
          s.iBufXml += 5;
          if (bX_VIEW) {
            throw new XmlScanException(Error.DuplicateElement, "VIEW", s.iContentLine);
          }
          o.m_VIEW = s.ScanAttributeValueAndEnd();
          bX_VIEW = true;
          continue;
        }
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>' || *(ushort *)(s.bufXml + (s.iBufXml << 1)) == '/' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == '>') break;
        s.SkipAttributeAndScanAttributeValue();
      }
      s.sTagContext = null;
      bScanEndTag = true;
      if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
        s.iBufXml += 1;
      } else {
        bScanEndTag = s.EndOfAttributesProcessing();
      }
      if (bScanEndTag) {
        s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="SHORT-NAME";s.EnsureXmlBufferContainingNameCharacters(12);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'S' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 23081287397408851L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 18296208496590932L | *((uint  *)(s.bufXml + ((s.iBufXml + 9U) << 1))) - 4522061) == 0 && s.CompareCloseTagName(11)) {
          s.iBufXml += 11;
          bool bX_SHORT_NAME;
          o.m_SHORT_NAME = SHORT_NAMEType.r(s, out bX_SHORT_NAME);
          if (bX_SHORT_NAME) {
            s.EnsureXmlBufferContainingNameCharacters(13);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 23081287397408851L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 18296208496590932L | *((uint  *)(s.bufXml + ((s.iBufXml + 10U) << 1))) - 4522061) != 0) {
              s.UnexpectedTag("SHORT-NAME");
            }
            s.iBufXml += 12;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        } else {
          throw new XmlScanException(Error.ElementSequence, "SHORT-NAME", s.iContentLine);
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="LONG-NAME";s.EnsureXmlBufferContainingNameCharacters(11);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'L' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 19985058359083084L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 21673852384706605L | *((ushort *)(s.bufXml + ((s.iBufXml + 9U) << 1)))-69) == 0 && s.CompareCloseTagName(10)) {
          s.iBufXml += 10;
          bool bX_LONG_NAME;
          o.m_LONG_NAME = LONG_NAMEType.ak(s, out bX_LONG_NAME);
          if (bX_LONG_NAME) {
            s.EnsureXmlBufferContainingNameCharacters(12);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 19985058359083084L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 21673852384706605L | *((ushort *)(s.bufXml + ((s.iBufXml + 10U) << 1)))-69) != 0) {
              s.UnexpectedTag("LONG-NAME");
            }
            s.iBufXml += 11;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="DESC";s.EnsureXmlBufferContainingNameCharacters(6);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'D' && *((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 18859179926421572L == 0 && s.CompareCloseTagName(5)) {
          s.iBufXml += 5;
          bool bX_DESC;
          o.m_DESC = DESCType.am(s, out bX_DESC);
          if (bX_DESC) {
            s.EnsureXmlBufferContainingNameCharacters(7);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 18859179926421572) != 0) {
              s.UnexpectedTag("DESC");
            }
            s.iBufXml += 6;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="CATEGORY";s.EnsureXmlBufferContainingNameCharacters(10);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'C' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 19422134174548035L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 25051625119744071L) == 0 && s.CompareCloseTagName(9)) {
          s.iBufXml += 9;
          bool bX_CATEGORY;
          o.m_CATEGORY = CATEGORYType.u(s, out bX_CATEGORY);
          if (bX_CATEGORY) {
            s.EnsureXmlBufferContainingNameCharacters(11);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 19422134174548035L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 25051625119744071L) != 0) {
              s.UnexpectedTag("CATEGORY");
            }
            s.iBufXml += 10;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="ADMIN-DATA";s.EnsureXmlBufferContainingNameCharacters(12);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'A' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 20548004016816193L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 18296165546917966L | *((uint  *)(s.bufXml + ((s.iBufXml + 9U) << 1))) - 4259924) == 0 && s.CompareCloseTagName(11)) {
          s.iBufXml += 11;
          bool bX_ADMIN_DATA;
          o.m_ADMIN_DATA = ADMIN_DATAType.bb(s, out bX_ADMIN_DATA);
          if (bX_ADMIN_DATA) {
            s.EnsureXmlBufferContainingNameCharacters(13);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 20548004016816193L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 18296165546917966L | *((uint  *)(s.bufXml + ((s.iBufXml + 10U) << 1))) - 4259924) != 0) {
              s.UnexpectedTag("ADMIN-DATA");
            }
            s.iBufXml += 12;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="SW-CPU-MEM-SEG-REF";s.EnsureXmlBufferContainingNameCharacters(20);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'S' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 18859016718843987L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 21673766485819472L | *((long *)(s.bufXml + ((s.iBufXml + 9U) << 1))) - 23362616345559109L | *((long *)(s.bufXml + ((s.iBufXml + 13U) << 1))) - 23081141368455237L | *((uint  *)(s.bufXml + ((s.iBufXml + 17U) << 1))) - 4587589) == 0 && s.CompareCloseTagName(19)) {
          s.iBufXml += 19;
          bool bX_SW_CPU_MEM_SEG_REF;
          o.m_SW_CPU_MEM_SEG_REF = SW_CPU_MEM_SEG_REFType.pu(s, out bX_SW_CPU_MEM_SEG_REF);
          if (bX_SW_CPU_MEM_SEG_REF) {
            s.EnsureXmlBufferContainingNameCharacters(21);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 18859016718843987L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 21673766485819472L | *((long *)(s.bufXml + ((s.iBufXml + 10U) << 1))) - 23362616345559109L | *((long *)(s.bufXml + ((s.iBufXml + 14U) << 1))) - 23081141368455237L | *((uint  *)(s.bufXml + ((s.iBufXml + 18U) << 1))) - 4587589) != 0) {
              s.UnexpectedTag("SW-CPU-MEM-SEG-REF");
            }
            s.iBufXml += 20;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="MEMORY-ALLOCATION-KEYWORD-POLICY";s.EnsureXmlBufferContainingNameCharacters(34);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'M' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 22236853877145677L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 18296066765553746L | *((long *)(s.bufXml + ((s.iBufXml + 9U) << 1))) - 18859162747011148L | *((long *)(s.bufXml + ((s.iBufXml + 13U) << 1))) - 22236836698259521L | *((long *)(s.bufXml + ((s.iBufXml + 17U) << 1))) - 19422095518531662L | *((long *)(s.bufXml + ((s.iBufXml + 21U) << 1))) - 23081287398391897L | *((long *)(s.bufXml + ((s.iBufXml + 25U) << 1))) - 22236866760474692L | *((long *)(s.bufXml + ((s.iBufXml + 29U) << 1))) - 25051560694841420L) == 0 && s.CompareCloseTagName(33)) {
          s.iBufXml += 33;
          bool bX_MEMORY_ALLOCATION_KEYWORD_POLICY;
          o.m_MEMORY_ALLOCATION_KEYWORD_POLICY = MEMORY_ALLOCATION_KEYWORD_POLICYType.ky(s, out bX_MEMORY_ALLOCATION_KEYWORD_POLICY);
          if (bX_MEMORY_ALLOCATION_KEYWORD_POLICY) {
            s.EnsureXmlBufferContainingNameCharacters(35);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 22236853877145677L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 18296066765553746L | *((long *)(s.bufXml + ((s.iBufXml + 10U) << 1))) - 18859162747011148L | *((long *)(s.bufXml + ((s.iBufXml + 14U) << 1))) - 22236836698259521L | *((long *)(s.bufXml + ((s.iBufXml + 18U) << 1))) - 19422095518531662L | *((long *)(s.bufXml + ((s.iBufXml + 22U) << 1))) - 23081287398391897L | *((long *)(s.bufXml + ((s.iBufXml + 26U) << 1))) - 22236866760474692L | *((long *)(s.bufXml + ((s.iBufXml + 30U) << 1))) - 25051560694841420L) != 0) {
              s.UnexpectedTag("MEMORY-ALLOCATION-KEYWORD-POLICY");
            }
            s.iBufXml += 34;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="OPTIONS";s.EnsureXmlBufferContainingNameCharacters(9);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'O' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 20548034082373711L | *((uint  *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 5111887 | *((ushort *)(s.bufXml + ((s.iBufXml + 7U) << 1)))-83) == 0 && s.CompareCloseTagName(8)) {
          s.iBufXml += 8;
          bool bX_OPTIONS;
          o.m_OPTIONS = OPTIONSType.lg(s, out bX_OPTIONS);
          if (bX_OPTIONS) {
            s.EnsureXmlBufferContainingNameCharacters(10);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 20548034082373711L | *((uint  *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 5111887 | *((ushort *)(s.bufXml + ((s.iBufXml + 8U) << 1))) - 83) != 0) {
              s.UnexpectedTag("OPTIONS");
            }
            s.iBufXml += 9;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="SECTION-INITIALIZATION-POLICY";s.EnsureXmlBufferContainingNameCharacters(31);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'S' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 23644185811026003L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 12666708964606025L | *((long *)(s.bufXml + ((s.iBufXml + 9U) << 1))) - 23644211581419593L | *((long *)(s.bufXml + ((s.iBufXml + 13U) << 1))) - 20547999721652297L | *((long *)(s.bufXml + ((s.iBufXml + 17U) << 1))) - 20548034081390682L | *((long *)(s.bufXml + ((s.iBufXml + 21U) << 1))) - 22518191415492687L | *((long *)(s.bufXml + ((s.iBufXml + 25U) << 1))) - 18859136977207375L | *((ushort *)(s.bufXml + ((s.iBufXml + 29U) << 1)))-89) == 0 && s.CompareCloseTagName(30)) {
          s.iBufXml += 30;
          bool bX_SECTION_INITIALIZATION_POLICY;
          o.m_SECTION_INITIALIZATION_POLICY = SECTION_INITIALIZATION_POLICYType.lo(s, out bX_SECTION_INITIALIZATION_POLICY);
          if (bX_SECTION_INITIALIZATION_POLICY) {
            s.EnsureXmlBufferContainingNameCharacters(32);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 23644185811026003L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 12666708964606025L | *((long *)(s.bufXml + ((s.iBufXml + 10U) << 1))) - 23644211581419593L | *((long *)(s.bufXml + ((s.iBufXml + 14U) << 1))) - 20547999721652297L | *((long *)(s.bufXml + ((s.iBufXml + 18U) << 1))) - 20548034081390682L | *((long *)(s.bufXml + ((s.iBufXml + 22U) << 1))) - 22518191415492687L | *((long *)(s.bufXml + ((s.iBufXml + 26U) << 1))) - 18859136977207375L | *((ushort *)(s.bufXml + ((s.iBufXml + 30U) << 1)))-89) != 0) {
              s.UnexpectedTag("SECTION-INITIALIZATION-POLICY");
            }
            s.iBufXml += 31;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
        s.iTagLevel++;s.asTag[s.iTagLevel]="SECTION-TYPE";s.EnsureXmlBufferContainingNameCharacters(14);
        if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '<' && *(ushort *)(s.bufXml + ((s.iBufXml + 1U) << 1)) == 'S' && (*((long *)(s.bufXml + ((s.iBufXml + 1U) << 1))) - 23644185811026003L | *((long *)(s.bufXml + ((s.iBufXml + 5U) << 1))) - 12666708964606025L | *((long *)(s.bufXml + ((s.iBufXml + 9U) << 1))) - 19422116996251732L) == 0 && s.CompareCloseTagName(13)) {
          s.iBufXml += 13;
          bool bX_SECTION_TYPE;
          o.m_SECTION_TYPE = SECTION_TYPEType.lq(s, out bX_SECTION_TYPE);
          if (bX_SECTION_TYPE) {
            s.EnsureXmlBufferContainingNameCharacters(15);
            if ((*((uint  *)(s.bufXml + (s.iBufXml << 1))) - 3080252 | *((long *)(s.bufXml + ((s.iBufXml + 2U) << 1))) - 23644185811026003L | *((long *)(s.bufXml + ((s.iBufXml + 6U) << 1))) - 12666708964606025L | *((long *)(s.bufXml + ((s.iBufXml + 10U) << 1))) - 19422116996251732L) != 0) {
              s.UnexpectedTag("SECTION-TYPE");
            }
            s.iBufXml += 14;
            if (*(ushort *)(s.bufXml + (s.iBufXml << 1)) == '>') {
              s.iBufXml += 1;
            } else {
              s.RequireGTag();
            }
          }
        }
        s.iTagLevel--; s.ScanWhitespace();
      } else {
        s.ScanWhitespace();
      }
      return o;
    }
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      mh(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    public static SW_ADDR_METHODType FromXml(string sXml) {
      using (XmlScanner s = new XmlScanner(sXml, "SW-ADDR-METHODType", false)) {
        return mi(s, out _);
      }
    }
    protected string m_F_ID_CLASS = "SW-ADDR-METHOD";
    public SW_ADDR_METHODType() {
    }
  }
}
