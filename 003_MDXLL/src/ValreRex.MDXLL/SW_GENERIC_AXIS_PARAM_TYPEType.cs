using XmlScanWork = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_GENERIC_AXIS_PARAM_TYPEType;
namespace ValreRex.MDXLL {
  using System;
  using System.Xml.Serialization;
  using ValreRex.Xml.Helper;

  /// <summary> Axis parameter type.
  /// </summary>
  public class SW_GENERIC_AXIS_PARAM_TYPEType {
    protected string m_F_ID_CLASS = "SW-GENERIC-AXIS-PARAM-TYPE";
    public string F_ID_CLASS {
      get { return m_F_ID_CLASS; }
      set { m_F_ID_CLASS = value; }
    }
    protected string m_ID;
    public string ID {
      get { return m_ID; }
      set { m_ID = value; }
    }
    protected string m_S;
    public string S {
      get { return m_S; }
      set { m_S = value; }
    }
    protected string m_SI;
    public string SI {
      get { return m_SI; }
      set { m_SI = value; }
    }
    protected string m_T;
    public string T {
      get { return m_T; }
      set { m_T = value; }
    }
    protected string m_VIEW;
    public string VIEW {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    protected SHORT_NAMEType m_SHORT_NAME;
    public SHORT_NAMEType SHORT_NAME {
      get { return m_SHORT_NAME; }
      set { m_SHORT_NAME = value; }
    }
    protected LONG_NAMEType m_LONG_NAME;
    public LONG_NAMEType LONG_NAME {
      get { return m_LONG_NAME; }
      set { m_LONG_NAME = value; }
    }
    protected DESCType m_DESC;
    public DESCType DESC {
      get { return m_DESC; }
      set { m_DESC = value; }
    }
    protected CATEGORYType m_CATEGORY;
    public CATEGORYType CATEGORY {
      get { return m_CATEGORY; }
      set { m_CATEGORY = value; }
    }
    protected ADMIN_DATAType m_ADMIN_DATA;
    public ADMIN_DATAType ADMIN_DATA {
      get { return m_ADMIN_DATA; }
      set { m_ADMIN_DATA = value; }
    }
    protected DATA_CONSTR_REFType m_DATA_CONSTR_REF;
    public DATA_CONSTR_REFType DATA_CONSTR_REF {
      get { return m_DATA_CONSTR_REF; }
      set { m_DATA_CONSTR_REF = value; }
    }
    public void ToXml (XmlStreamWriter sbXml, string sTag) {
      RuntimeGuard.Check ();
      ToXmlSubs (sbXml, sTag);
      sbXml.Append ('\r', '\n');
    }
    internal void ToXmlSubs (XmlStreamWriter sbXml, string sTag) {
      int nXmlSize = 5 + sTag.Length + 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) + 6 + (m_ID != null ? m_ID.Length * 8 : 0) + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
      sbXml.Ensure ((uint)nXmlSize);
      sbXml.Append ('<');
      sbXml.Append (sTag);
      if (m_F_ID_CLASS != null) {
        sbXml.Append (" F-ID-CLASS=\"");
        sbXml.XmlValue (m_F_ID_CLASS);
        sbXml.Append ('"');
      }
      if (m_ID != null) {
        sbXml.Append (" ID=\"");
        sbXml.XmlValue (m_ID);
        sbXml.Append ('"');
      }
      if (m_S != null) {
        sbXml.Append (" S=\"");
        sbXml.XmlValue (m_S);
        sbXml.Append ('"');
      }
      if (m_SI != null) {
        sbXml.Append (" SI=\"");
        sbXml.XmlValue (m_SI);
        sbXml.Append ('"');
      }
      if (m_T != null) {
        sbXml.Append (" T=\"");
        sbXml.XmlValue (m_T);
        sbXml.Append ('"');
      }
      if (m_VIEW != null) {
        sbXml.Append (" VIEW=\"");
        sbXml.XmlValue (m_VIEW);
        sbXml.Append ('"');
      }
      sbXml.Append ('>', '\r', '\n');
      if (m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME");
      }
      if (m_LONG_NAME != null) {
        m_LONG_NAME.ToXml (sbXml, "LONG-NAME");
      }
      if (m_DESC != null) {
        m_DESC.ToXml (sbXml, "DESC");
      }
      if (m_CATEGORY != null) {
        m_CATEGORY.ToXml (sbXml, "CATEGORY");
      }
      if (m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA");
      }
      if (m_DATA_CONSTR_REF != null) {
        m_DATA_CONSTR_REF.ToXml (sbXml, "DATA-CONSTR-REF");
      }
      sbXml.AppendEndTag (sTag);
    }
    public static SW_GENERIC_AXIS_PARAM_TYPEType FromXml (string sXml) {
      RuntimeGuard.Check ();
      using (XmlScanWork scan = new XmlScanWork (sXml, "SW-GENERIC-AXIS-PARAM-TYPEType", false)) {
        bool bScanEndTag;
        return FromXmlScan (scan, out bScanEndTag);
      }
    }
    unsafe internal static SW_GENERIC_AXIS_PARAM_TYPEType FromXmlScan (XmlScanWork scan, out bool bScanEndTag) {
      SW_GENERIC_AXIS_PARAM_TYPEType o = new SW_GENERIC_AXIS_PARAM_TYPEType ();
      bool flgF_ID_CLASS = false;
      bool flgID = false;
      bool flgS = false;
      bool flgSI = false;
      bool flgT = false;
      bool flgVIEW = false;
      char* p;
      while (true) {
        scan.SkipSpace ();
        scan.Ensure (11);
        p = scan.Buffer + scan.Pos;
        scan.NameTag = "F-ID-CLASS";
        if (*p == 'F' && *(long*)p == 19140611951886406L && *(long*)(p + 4) == 18296199908098093L && *(uint*)(p + 8) == 5439571u && p[10] == '=') { // "F-ID-CLASS="
          scan.Pos += 11;
          if (flgF_ID_CLASS) { throw new XmlScanException (Error.AttributeTwice, "F-ID-CLASS", scan.Location); }
          o.m_F_ID_CLASS = scan.ScanCString ();
          flgF_ID_CLASS = true;
        } else {
          scan.NameTag = "ID";
          if (*(uint*)p == 4456521u && p[2] == '=') { // "ID="
            scan.Pos += 3;
            if (flgID) { throw new XmlScanException (Error.AttributeTwice, "ID", scan.Location); }
            o.m_ID = scan.ScanCString ();
            flgID = true;
          } else {
            scan.NameTag = "S";
            if (*(uint*)p == 3997779u) { // "S="
              scan.Pos += 2;
              if (flgS) { throw new XmlScanException (Error.AttributeTwice, "S", scan.Location); }
              o.m_S = scan.ScanCString ();
              flgS = true;
            } else {
              scan.NameTag = "SI";
              if (*(uint*)p == 4784211u && p[2] == '=') { // "SI="
                scan.Pos += 3;
                if (flgSI) { throw new XmlScanException (Error.AttributeTwice, "SI", scan.Location); }
                o.m_SI = scan.ScanCString ();
                flgSI = true;
              } else {
                scan.NameTag = "T";
                if (*(uint*)p == 3997780u) { // "T="
                  scan.Pos += 2;
                  if (flgT) { throw new XmlScanException (Error.AttributeTwice, "T", scan.Location); }
                  o.m_T = scan.ScanCString ();
                  flgT = true;
                } else {
                  scan.NameTag = "VIEW";
                  if (*p == 'V' && *(long*)p == 24488619331354710L && p[4] == '=') { // "VIEW="
                    scan.Pos += 5;
                    if (flgVIEW) { throw new XmlScanException (Error.AttributeTwice, "VIEW", scan.Location); }
                    o.m_VIEW = scan.ScanCString ();
                    flgVIEW = true;
                  } else if (*p == '>' || *p == '/' && p[1] == '>') { break; } else { scan.SkipUnknownAttr (); }
                }
              }
            }
          }
        }
      }
      scan.NameTag = null;
      bScanEndTag = true;
      if (scan.Buffer[scan.Pos] == '>') { scan.Pos++; } else { bScanEndTag = scan.CheckEmptyTag (); }
      if (bScanEndTag) {
        scan.SkipSpace ();
        scan.NestClear++;
        scan.List[scan.NestClear] = "SHORT-NAME";
        scan.Ensure (12);
        p = scan.Buffer + scan.Pos;
        if (*p == '<' && p[4] == 'R' && *(long*)(p + 1) == 23081287397408851L && *(long*)(p + 5) == 18296208496590932L && *(uint*)(p + 9) == 4522061u && scan.IsNameEnd (11)) { // "<SHORT-NAME"
          scan.Pos += 11;
          bool flgSHORT_NAME;
          o.m_SHORT_NAME = SHORT_NAMEType.FromXmlScan (scan, out flgSHORT_NAME);
          if (flgSHORT_NAME) {
            scan.Ensure (13);
            p = scan.Buffer + scan.Pos;
            if (*(uint*)p != 3080252u || *(long*)(p + 2) != 23081287397408851L || *(long*)(p + 6) != 18296208496590932L || *(uint*)(p + 10) != 4522061u) { // "</SHORT-NAME"
              scan.ExcepEndTag ("SHORT-NAME");
            }
            scan.Pos += 12;
            if (scan.Buffer[scan.Pos] == '>') {
              scan.Pos++;
            } else {
              scan.EndOfTag ();
            }
          }
        } else {
          throw new XmlScanException (Error.ElementRequired, "SHORT-NAME", scan.Location);
        }
        scan.NestClear--;
        scan.SkipSpace ();
        scan.NestClear++;
        scan.List[scan.NestClear] = "LONG-NAME";
        scan.Ensure (11);
        p = scan.Buffer + scan.Pos;
        if (*p == '<' && p[4] == 'G' && *(long*)(p + 1) == 19985058359083084L && *(long*)(p + 5) == 21673852384706605L && p[9] == 'E' && scan.IsNameEnd (10)) { // "<LONG-NAME"
          scan.Pos += 10;
          bool flgLONG_NAME;
          o.m_LONG_NAME = LONG_NAMEType.FromXmlScan (scan, out flgLONG_NAME);
          if (flgLONG_NAME) {
            scan.Ensure (12);
            p = scan.Buffer + scan.Pos;
            if (*(uint*)p != 3080252u || *(long*)(p + 2) != 19985058359083084L || *(long*)(p + 6) != 21673852384706605L || p[10] != 'E') { // "</LONG-NAME"
              scan.ExcepEndTag ("LONG-NAME");
            }
            scan.Pos += 11;
            if (scan.Buffer[scan.Pos] == '>') {
              scan.Pos++;
            } else {
              scan.EndOfTag ();
            }
          }
        }
        scan.NestClear--;
        scan.SkipSpace ();
        scan.NestClear++;
        scan.List[scan.NestClear] = "DESC";
        scan.Ensure (6);
        p = scan.Buffer + scan.Pos;
        if (*p == '<' && p[4] == 'C' && *(long*)(p + 1) == 18859179926421572L && scan.IsNameEnd (5)) { // "<DESC"
          scan.Pos += 5;
          bool flgDESC;
          o.m_DESC = DESCType.FromXmlScan (scan, out flgDESC);
          if (flgDESC) {
            scan.Ensure (7);
            p = scan.Buffer + scan.Pos;
            if (*(uint*)p != 3080252u || *(long*)(p + 2) != 18859179926421572L) { // "</DESC"
              scan.ExcepEndTag ("DESC");
            }
            scan.Pos += 6;
            if (scan.Buffer[scan.Pos] == '>') {
              scan.Pos++;
            } else {
              scan.EndOfTag ();
            }
          }
        }
        scan.NestClear--;
        scan.SkipSpace ();
        scan.NestClear++;
        scan.List[scan.NestClear] = "CATEGORY";
        scan.Ensure (10);
        p = scan.Buffer + scan.Pos;
        if (*p == '<' && p[4] == 'E' && *(long*)(p + 1) == 19422134174548035L && *(long*)(p + 5) == 25051625119744071L && scan.IsNameEnd (9)) { // "<CATEGORY"
          scan.Pos += 9;
          bool flgCATEGORY;
          o.m_CATEGORY = CATEGORYType.FromXmlScan (scan, out flgCATEGORY);
          if (flgCATEGORY) {
            scan.Ensure (11);
            p = scan.Buffer + scan.Pos;
            if (*(uint*)p != 3080252u || *(long*)(p + 2) != 19422134174548035L || *(long*)(p + 6) != 25051625119744071L) { // "</CATEGORY"
              scan.ExcepEndTag ("CATEGORY");
            }
            scan.Pos += 10;
            if (scan.Buffer[scan.Pos] == '>') {
              scan.Pos++;
            } else {
              scan.EndOfTag ();
            }
          }
        }
        scan.NestClear--;
        scan.SkipSpace ();
        scan.NestClear++;
        scan.List[scan.NestClear] = "ADMIN-DATA";
        scan.Ensure (12);
        p = scan.Buffer + scan.Pos;
        if (*p == '<' && p[4] == 'I' && *(long*)(p + 1) == 20548004016816193L && *(long*)(p + 5) == 18296165546917966L && *(uint*)(p + 9) == 4259924u && scan.IsNameEnd (11)) { // "<ADMIN-DATA"
          scan.Pos += 11;
          bool flgADMIN_DATA;
          o.m_ADMIN_DATA = ADMIN_DATAType.FromXmlScan (scan, out flgADMIN_DATA);
          if (flgADMIN_DATA) {
            scan.Ensure (13);
            p = scan.Buffer + scan.Pos;
            if (*(uint*)p != 3080252u || *(long*)(p + 2) != 20548004016816193L || *(long*)(p + 6) != 18296165546917966L || *(uint*)(p + 10) != 4259924u) { // "</ADMIN-DATA"
              scan.ExcepEndTag ("ADMIN-DATA");
            }
            scan.Pos += 12;
            if (scan.Buffer[scan.Pos] == '>') {
              scan.Pos++;
            } else {
              scan.EndOfTag ();
            }
          }
        }
        scan.NestClear--;
        scan.SkipSpace ();
        scan.NestClear++;
        scan.List[scan.NestClear] = "DATA-CONSTR-REF";
        scan.Ensure (17);
        p = scan.Buffer + scan.Pos;
        if (*p == '<' && p[4] == 'A' && *(long*)(p + 1) == 18296234267705412L && *(long*)(p + 5) == 21955387490238509L && *(long*)(p + 9) == 12666726144802899L && *(uint*)(p + 13) == 4522066u && p[15] == 'F' && scan.IsNameEnd (16)) { // "<DATA-CONSTR-REF"
          scan.Pos += 16;
          bool flgDATA_CONSTR_REF;
          o.m_DATA_CONSTR_REF = DATA_CONSTR_REFType.FromXmlScan (scan, out flgDATA_CONSTR_REF);
          if (flgDATA_CONSTR_REF) {
            scan.Ensure (18);
            p = scan.Buffer + scan.Pos;
            if (*(uint*)p != 3080252u || *(long*)(p + 2) != 18296234267705412L || *(long*)(p + 6) != 21955387490238509L || *(long*)(p + 10) != 12666726144802899L || *(uint*)(p + 14) != 4522066u || p[16] != 'F') { // "</DATA-CONSTR-REF"
              scan.ExcepEndTag ("DATA-CONSTR-REF");
            }
            scan.Pos += 17;
            if (scan.Buffer[scan.Pos] == '>') {
              scan.Pos++;
            } else {
              scan.EndOfTag ();
            }
          }
        }
        scan.NestClear--;
        scan.SkipSpace ();
      } else { scan.SkipSpace (); }
      return o;
    }
  }
}
