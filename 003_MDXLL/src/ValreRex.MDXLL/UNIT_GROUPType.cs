using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNIT_GROUPType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
  public class UNIT_GROUPType {
    protected string m_F_ID_CLASS = "UNIT-GROUP";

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

    protected UNIT_REFSType m_UNIT_REFS;
    public string F_ID_CLASS {
      get => m_F_ID_CLASS;
      set => m_F_ID_CLASS = value;
    }
    public string ID {
      get => m_ID;
      set => m_ID = value;
    }
    public string S {
      get => m_S;
      set => m_S = value;
    }
    public string SI {
      get => m_SI;
      set => m_SI = value;
    }
    public string T {
      get => m_T;
      set => m_T = value;
    }
    public string VIEW {
      get => m_VIEW;
      set => m_VIEW = value;
    }
    public SHORT_NAMEType SHORT_NAME {
      get => m_SHORT_NAME;
      set => m_SHORT_NAME = value;
    }
    public LONG_NAMEType LONG_NAME {
      get => m_LONG_NAME;
      set => m_LONG_NAME = value;
    }
    public DESCType DESC {
      get => m_DESC;
      set => m_DESC = value;
    }
    public CATEGORYType CATEGORY {
      get => m_CATEGORY;
      set => m_CATEGORY = value;
    }
    public ADMIN_DATAType ADMIN_DATA {
      get => m_ADMIN_DATA;
      set => m_ADMIN_DATA = value;
    }
    public UNIT_REFSType UNIT_REFS {
      get => m_UNIT_REFS;
      set => m_UNIT_REFS = value;
    }
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      XmlRuntime.Initialize();
      WriteXml(sbXml, sTag);
      sbXml.Write('\r', '\n');
    }
    internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      int capacity = 5 + sTag.Length + 14 + ((m_F_ID_CLASS != null) ? m_F_ID_CLASS.Length * 8 : 0) + 6 + ((m_ID != null) ? m_ID.Length * 8 : 0) + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0);
      sbXml.EnsureRemainingCapacity((uint)capacity);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if (m_F_ID_CLASS != null) {
        sbXml.Write(" F-ID-CLASS=\"");
        sbXml.WriteEscaped(m_F_ID_CLASS);
        sbXml.Write('"');
      }
      if (m_ID != null) {
        sbXml.Write(" ID=\"");
        sbXml.WriteEscaped(m_ID);
        sbXml.Write('"');
      }
      if (m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('"');
      }
      if (m_SI != null) {
        sbXml.Write(" SI=\"");
        sbXml.WriteEscaped(m_SI);
        sbXml.Write('"');
      }
      if (m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('"');
      }
      if (m_VIEW != null) {
        sbXml.Write(" VIEW=\"");
        sbXml.WriteEscaped(m_VIEW);
        sbXml.Write('"');
      }
      sbXml.Write('>', '\r', '\n');
      if (m_SHORT_NAME != null) {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
      }
      if (m_LONG_NAME != null) {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
      }
      if (m_DESC != null) {
        m_DESC.ToXml(sbXml, "DESC");
      }
      if (m_CATEGORY != null) {
        m_CATEGORY.ToXml(sbXml, "CATEGORY");
      }
      if (m_ADMIN_DATA != null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
      }
      if (m_UNIT_REFS != null) {
        m_UNIT_REFS.ToXml(sbXml, "UNIT-REFS");
      }
      sbXml.WriteEndTag(sTag);
    }
    public static UNIT_GROUPType FromXml(string sXml) {
      XmlRuntime.Initialize();
      using (XmlScanner scanner = new XmlScanner(sXml, "UNIT-GROUPType", false))
        return FromXml(scanner, out var bScanEndTag);
    }
    private static unsafe bool MatchAt(XmlScanner scanner, uint offset, string text) {
      for (int i = 0; i < text.Length; i++) {
        if (scanner.ptText[scanner.pos + offset + (uint)i] != text[i]) {
          return false;
        }
      }
      return true;
    }
    internal static unsafe UNIT_GROUPType FromXml(XmlScanner scanner, out bool bScanEndTag) {
      UNIT_GROUPType result = new UNIT_GROUPType();
      bool hasFIdClass = false;
      bool hasId = false;
      bool hasS = false;
      bool hasSi = false;
      bool hasT = false;
      bool hasView = false;
      while (true) {
        scanner.SkipBlankSpace();
        scanner.CheckRemainingCapacity(11);
        scanner._constTagname = "F-ID-CLASS";
        if (MatchAt(scanner, 0, "F-ID-CLASS=")) {
          scanner.pos += 11;
          if (hasFIdClass) {
            throw new XmlScanException(Error.DuplicateAttribute, "F-ID-CLASS", scanner.sSrcFileName);
          }
          result.m_F_ID_CLASS = scanner.Get_identifier();
          hasFIdClass = true;
          continue;
        }
        scanner._constTagname = "ID";
        if (MatchAt(scanner, 0, "ID=")) {
          scanner.pos += 3;
          if (hasId) {
            throw new XmlScanException(Error.DuplicateAttribute, "ID", scanner.sSrcFileName);
          }
          result.m_ID = scanner.Get_identifier();
          hasId = true;
          continue;
        }
        scanner._constTagname = "S";
        if (MatchAt(scanner, 0, "S=")) {
          scanner.pos += 2;
          if (hasS) {
            throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.sSrcFileName);
          }
          result.m_S = scanner.Get_identifier();
          hasS = true;
          continue;
        }
        scanner._constTagname = "SI";
        if (MatchAt(scanner, 0, "SI=")) {
          scanner.pos += 3;
          if (hasSi) {
            throw new XmlScanException(Error.DuplicateAttribute, "SI", scanner.sSrcFileName);
          }
          result.m_SI = scanner.Get_identifier();
          hasSi = true;
          continue;
        }
        scanner._constTagname = "T";
        if (MatchAt(scanner, 0, "T=")) {
          scanner.pos += 2;
          if (hasT) {
            throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.sSrcFileName);
          }
          result.m_T = scanner.Get_identifier();
          hasT = true;
          continue;
        }
        scanner._constTagname = "VIEW";
        if (MatchAt(scanner, 0, "VIEW=")) {
          scanner.pos += 5;
          if (hasView) {
            throw new XmlScanException(Error.DuplicateAttribute, "VIEW", scanner.sSrcFileName);
          }
          result.m_VIEW = scanner.Get_identifier();
          hasView = true;
          continue;
        }
        if (scanner.ptText[scanner.pos] == '>' || (scanner.ptText[scanner.pos] == '/' && scanner.ptText[scanner.pos + 1] == '>')) {
          break;
        }
        scanner.SkipOutTag();
      }
      scanner._constTagname = null;
      if (bScanEndTag = (scanner.ptText[scanner.pos] == '>')) {
        scanner.pos++;
      } else {
        bScanEndTag = scanner.Match_EmptyTag();
      }
      if (bScanEndTag) {
        scanner.SkipBlankSpace();
        scanner.level++;
        scanner.sTacticTagname[scanner.level] = "SHORT-NAME";
        scanner.CheckRemainingCapacity(12);
        if (MatchAt(scanner, 0, "<SHORT-NAME") && scanner.constTagMatch(11u)) {
          scanner.pos += 11;
          result.m_SHORT_NAME = SHORT_NAMEType.FromXml(scanner, out bool shortNameHasContent);
          if (shortNameHasContent) {
            scanner.CheckRemainingCapacity(13);
            if (!MatchAt(scanner, 0, "</SHORT-NAME")) {
              scanner.OnTagterminal("SHORT-NAME");
            }
            scanner.pos += 12;
            if (scanner.ptText[scanner.pos] == '>') {
              scanner.pos++;
            } else {
              scanner.Search_tagname();
            }
          }
        } else {
          throw new XmlScanException(Error.MissingElement, "SHORT-NAME", scanner.sSrcFileName);
        }
        scanner.level--;
        scanner.SkipBlankSpace();
        scanner.level++;
        scanner.sTacticTagname[scanner.level] = "LONG-NAME";
        scanner.CheckRemainingCapacity(11);
        if (MatchAt(scanner, 0, "<LONG-NAME") && scanner.constTagMatch(10u)) {
          scanner.pos += 10;
          result.m_LONG_NAME = LONG_NAMEType.FromXml(scanner, out bool longNameHasContent);
          if (longNameHasContent) {
            scanner.CheckRemainingCapacity(12);
            if (!MatchAt(scanner, 0, "</LONG-NAME")) {
              scanner.OnTagterminal("LONG-NAME");
            }
            scanner.pos += 11;
            if (scanner.ptText[scanner.pos] == '>') {
              scanner.pos++;
            } else {
              scanner.Search_tagname();
            }
          }
        }
        scanner.level--;
        scanner.SkipBlankSpace();
        scanner.level++;
        scanner.sTacticTagname[scanner.level] = "DESC";
        scanner.CheckRemainingCapacity(6);
        if (MatchAt(scanner, 0, "<DESC") && scanner.constTagMatch(5u)) {
          scanner.pos += 5;
          result.m_DESC = DESCType.FromXml(scanner, out bool descHasContent);
          if (descHasContent) {
            scanner.CheckRemainingCapacity(7);
            if (!MatchAt(scanner, 0, "</DESC")) {
              scanner.OnTagterminal("DESC");
            }
            scanner.pos += 6;
            if (scanner.ptText[scanner.pos] == '>') {
              scanner.pos++;
            } else {
              scanner.Search_tagname();
            }
          }
        }
        scanner.level--;
        scanner.SkipBlankSpace();
        scanner.level++;
        scanner.sTacticTagname[scanner.level] = "CATEGORY";
        scanner.CheckRemainingCapacity(10);
        if (MatchAt(scanner, 0, "<CATEGORY") && scanner.constTagMatch(9u)) {
          scanner.pos += 9;
          result.m_CATEGORY = CATEGORYType.FromXml(scanner, out bool categoryHasContent);
          if (categoryHasContent) {
            scanner.CheckRemainingCapacity(11);
            if (!MatchAt(scanner, 0, "</CATEGORY")) {
              scanner.OnTagterminal("CATEGORY");
            }
            scanner.pos += 10;
            if (scanner.ptText[scanner.pos] == '>') {
              scanner.pos++;
            } else {
              scanner.Search_tagname();
            }
          }
        }
        scanner.level--;
        scanner.SkipBlankSpace();
        scanner.level++;
        scanner.sTacticTagname[scanner.level] = "ADMIN-DATA";
        scanner.CheckRemainingCapacity(12);
        if (MatchAt(scanner, 0, "<ADMIN-DATA") && scanner.constTagMatch(11u)) {
          scanner.pos += 11;
          result.m_ADMIN_DATA = ADMIN_DATAType.FromXml(scanner, out bool adminDataHasContent);
          if (adminDataHasContent) {
            scanner.CheckRemainingCapacity(13);
            if (!MatchAt(scanner, 0, "</ADMIN-DATA")) {
              scanner.OnTagterminal("ADMIN-DATA");
            }
            scanner.pos += 12;
            if (scanner.ptText[scanner.pos] == '>') {
              scanner.pos++;
            } else {
              scanner.Search_tagname();
            }
          }
        }
        scanner.level--;
        scanner.SkipBlankSpace();
        scanner.level++;
        scanner.sTacticTagname[scanner.level] = "UNIT-REFS";
        scanner.CheckRemainingCapacity(11);
        if (MatchAt(scanner, 0, "<UNIT-REFS") && scanner.constTagMatch(10u)) {
          scanner.pos += 10;
          result.m_UNIT_REFS = UNIT_REFSType.FromXml(scanner, out bool unitRefsHasContent);
          if (unitRefsHasContent) {
            scanner.CheckRemainingCapacity(12);
            if (!MatchAt(scanner, 0, "</UNIT-REFS")) {
              scanner.OnTagterminal("UNIT-REFS");
            }
            scanner.pos += 11;
            if (scanner.ptText[scanner.pos] == '>') {
              scanner.pos++;
            } else {
              scanner.Search_tagname();
            }
          }
        }
        scanner.level--;
        scanner.SkipBlankSpace();
      } else {
        scanner.SkipBlankSpace();
      }
      return result;
    }
  }
}
