using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OFFSET_SI_TO_UNITType;
using System.Diagnostics;

using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL {
  public class OFFSET_SI_TO_UNITType {

    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;
    #region Заголовки свойств
    public string S { get { return m_S; } set { m_S = value; } }
    public string SI { get { return m_SI; } set { m_SI = value; } }
    public string T { get { return m_T; } set { m_T = value; } }
    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }
    #endregion
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      Debug.Assert(sbXml != null);
      ToXml_Internal(sbXml, sTag);
      sbXml.WriteChar('\r', '\n');
    }
    internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag) {
      int iLen =
                   5 + sTag.Length + 5 +
        (m_S != null ? m_S.Length * 8 : 0) +
        6 +
        (m_SI != null ? m_SI.Length * 8 : 0) +
        5 +
        (m_T != null ? m_T.Length * 8 : 0) +
        8 +
        (m_VIEW != null ? m_VIEW.Length * 8 : 0) +
        0;

      sbXml.EnsureCapacity((uint)iLen);
      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      if (m_S != null) {
        sbXml.WriteString(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.WriteChar('"');
      }
      if (m_SI != null) {
        sbXml.WriteString(" SI=\"");
        sbXml.WriteEscaped(m_SI);
        sbXml.WriteChar('"');
      }
      if (m_T != null) {
        sbXml.WriteString(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.WriteChar('"');
      }
      if (m_VIEW != null) {
        sbXml.WriteString(" VIEW=\"");
        sbXml.WriteEscaped(m_VIEW);
        sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>');
      if (m_Value != null) {
        sbXml.WriteEscaped(m_Value);
      }
      sbXml.WriteEndTag(sTag);
    }
    public unsafe static OFFSET_SI_TO_UNITType FromXml(string sXml) {
      Debug.Assert(sXml != null);
      using (var s = new XmlScan(sXml, "OFFSET-SI-TO-UNITType", false)) {
        bool bScanEndTag;
        return FromXml_Internal(s, out bScanEndTag);
      }
    }
    internal unsafe static OFFSET_SI_TO_UNITType FromXml_Internal(XmlScan s, out bool bScanEndTag) {
      OFFSET_SI_TO_UNITType thiz = new OFFSET_SI_TO_UNITType();
      bool Flag_S = false;
      bool Flag_SI = false;
      bool Flag_T = false;
      bool Flag_VIEW = false;

      while (true) {
        s.ScanChars();
        s.EnsureRemainder(5);
        s.m_sAttrName = "S";
        if ((*(uint*)(s.p + s.i)) == 3997779) {
          s.i += 2;
          if (Flag_S) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "S", s.FormatMarkAndPointer);
          }
          thiz.m_S = s.ScanQuoted();
          Flag_S = true;
          continue;
        }

        s.m_sAttrName = "SI";
        if ((*(uint*)(s.p + s.i)) == 4784211 && *(ushort*)(s.p + s.i + 1 * 2) == 61) {
          s.i += 3;
          if (Flag_SI) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "SI", s.FormatMarkAndPointer);
          }
          thiz.m_SI = s.ScanQuoted();
          Flag_SI = true;
          continue;
        }

        s.m_sAttrName = "T";
        if ((*(uint*)(s.p + s.i)) == 3997780) {
          s.i += 2;
          if (Flag_T) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "T", s.FormatMarkAndPointer);
          }
          thiz.m_T = s.ScanQuoted();
          Flag_T = true;
          continue;
        }

        s.m_sAttrName = "VIEW";
        if ((*(ushort*)(s.p + s.i)) == 86 && (((*(long*)(s.p + s.i)) - 24488619331354710) | ((*(ushort*)(s.p + s.i + 1 * 4)) - (61))) == 0) {
          s.i += 5;
          if (Flag_VIEW) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "VIEW", s.FormatMarkAndPointer);
          }
          thiz.m_VIEW = s.ScanQuoted();
          Flag_VIEW = true;
          continue;
        }

        if ((*(ushort*)(s.p + s.i)) == 62 || ((*(ushort*)(s.p + s.i)) == 47 && (*(ushort*)(s.p + s.i + 1)) == 62)) {
          break;
        }
        s.SkipUnknown();
      }
      s.m_sAttrName = null;

      bScanEndTag = true;
      if ((*(ushort*)(s.p + s.i)) == 62) {
        s.i += 1;
      }
      else {
        bScanEndTag = s.IsThis();
      }
      if (bScanEndTag) {
        string sValue = s.ScanStringTillTag();
        thiz.m_Value = sValue + s.ScanTagRemainder();
        s.ScanChars();
      }
      else {
        s.ScanChars();
        // Empty value
      }
      return thiz;
    }
    public OFFSET_SI_TO_UNITType() {
    }

  }
}
namespace ValreRex.MDXLL {
  public class PHYSICAL_DIMENSION_REFType {

    protected string m_F_ID_CLASS = "PHYSICAL-DIMENSION";
    protected string m_BASE;
    protected DEST m_DEST;
    protected bool m_DESTSpecified;
    protected string m_ID_REF;
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected string m_Value;
    #region Заголовки свойств
    public string BASE { get { return m_BASE; } set { m_BASE = value; } }
    public DEST DEST { get { return m_DEST; } set { m_DEST = value; m_DESTSpecified = true; } }
    public bool DESTSpecified { get { return m_DESTSpecified; } set { m_DESTSpecified = value; } }
    public string F_ID_CLASS { get { return m_F_ID_CLASS; } set { m_F_ID_CLASS = value; } }
    public string ID_REF { get { return m_ID_REF; } set { m_ID_REF = value; } }
    public string S { get { return m_S; } set { m_S = value; } }
    public string SI { get { return m_SI; } set { m_SI = value; } }
    public string T { get { return m_T; } set { m_T = value; } }
    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }
    #endregion
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
      Debug.Assert(sbXml != null);
      ToXml_Internal(sbXml, sTag);
      sbXml.WriteChar('\r', '\n');
    }
    internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag) {
      int iLen =
                   5 + sTag.Length + 8 +
        (m_BASE != null ? m_BASE.Length * 8 : 0) +
        8 + 12 + 14 +
        (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0) +
        10 +
        (m_ID_REF != null ? m_ID_REF.Length * 8 : 0) +
        5 +
        (m_S != null ? m_S.Length * 8 : 0) +
        6 +
        (m_SI != null ? m_SI.Length * 8 : 0) +
        5 +
        (m_T != null ? m_T.Length * 8 : 0) +
        8 +
        (m_VIEW != null ? m_VIEW.Length * 8 : 0) +
        0;

      sbXml.EnsureCapacity((uint)iLen);
      sbXml.WriteChar('<');
      sbXml.WriteString(sTag);
      if (m_BASE != null) {
        sbXml.WriteString(" BASE=\"");
        sbXml.WriteEscaped(m_BASE);
        sbXml.WriteChar('"');
      }
      if (m_DESTSpecified) {
        sbXml.WriteString(" DEST=\"");
        if ((int)m_DEST < 1) {
          sbXml.WriteEnumValue(DESTUtils.m_values_Xml[(int)m_DEST]);
        }
        sbXml.WriteChar('"');
      }
      if (m_F_ID_CLASS != null) {
        sbXml.WriteString(" F-ID-CLASS=\"");
        sbXml.WriteEscaped(m_F_ID_CLASS);
        sbXml.WriteChar('"');
      }
      if (m_ID_REF != null) {
        sbXml.WriteString(" ID-REF=\"");
        sbXml.WriteEscaped(m_ID_REF);
        sbXml.WriteChar('"');
      }
      if (m_S != null) {
        sbXml.WriteString(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.WriteChar('"');
      }
      if (m_SI != null) {
        sbXml.WriteString(" SI=\"");
        sbXml.WriteEscaped(m_SI);
        sbXml.WriteChar('"');
      }
      if (m_T != null) {
        sbXml.WriteString(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.WriteChar('"');
      }
      if (m_VIEW != null) {
        sbXml.WriteString(" VIEW=\"");
        sbXml.WriteEscaped(m_VIEW);
        sbXml.WriteChar('"');
      }
      sbXml.WriteChar('>');
      if (m_Value != null) {
        sbXml.WriteEscaped(m_Value);
      }
      sbXml.WriteEndTag(sTag);
    }
    public unsafe static PHYSICAL_DIMENSION_REFType FromXml(string sXml) {
      Debug.Assert(sXml != null);
      using (var s = new XmlScan(sXml, "PHYSICAL-DIMENSION-REFType", false)) {
        bool bScanEndTag;
        return FromXml_Internal(s, out bScanEndTag);
      }
    }
    internal unsafe static PHYSICAL_DIMENSION_REFType FromXml_Internal(XmlScan s, out bool bScanEndTag) {
      PHYSICAL_DIMENSION_REFType thiz = new PHYSICAL_DIMENSION_REFType();
      bool Flag_BASE = false;
      bool Flag_DEST = false;
      bool Flag_F_ID_CLASS = false;
      bool Flag_ID_REF = false;
      bool Flag_S = false;
      bool Flag_SI = false;
      bool Flag_T = false;
      bool Flag_VIEW = false;

      while (true) {
        s.ScanChars();
        s.EnsureRemainder(11);
        s.m_sAttrName = "BASE";
        if ((*(ushort*)(s.p + s.i)) == 66 && (((*(long*)(s.p + s.i)) - 19422129879580738) | ((*(ushort*)(s.p + s.i + 1 * 4)) - (61))) == 0) {
          s.i += 5;
          if (Flag_BASE) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "BASE", s.FormatMarkAndPointer);
          }
          thiz.m_BASE = s.ScanQuoted();
          Flag_BASE = true;
          continue;
        }

        s.m_sAttrName = "DEST";
        if ((*(ushort*)(s.p + s.i)) == 68 && (((*(long*)(s.p + s.i)) - 23644254530502724) | ((*(ushort*)(s.p + s.i + 1 * 4)) - (61))) == 0) {
          s.i += 5;
          if (Flag_DEST) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "DEST", s.FormatMarkAndPointer);
          }
          thiz.m_DEST = (DEST)s.ScanEnum(DESTUtils.m_values_Xml);
          thiz.m_DESTSpecified = true;
          Flag_DEST = true;
          continue;
        }

        s.m_sAttrName = "F-ID-CLASS";
        if ((*(ushort*)(s.p + s.i)) == 70 && (((*(long*)(s.p + s.i)) - 19140611951886406) | ((*(long*)(s.p + s.i + 1 * 4)) - 18296199908098093) | ((*(uint*)(s.p + s.i + 2 * 4)) - (5439571)) | ((*(ushort*)(s.p + s.i + 5 * 2)) - (61))) == 0) {
          s.i += 11;
          if (Flag_F_ID_CLASS) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "F-ID-CLASS", s.FormatMarkAndPointer);
          }
          thiz.m_F_ID_CLASS = s.ScanQuoted();
          Flag_F_ID_CLASS = true;
          continue;
        }

        s.m_sAttrName = "ID-REF";
        if ((*(ushort*)(s.p + s.i)) == 73 && (((*(long*)(s.p + s.i)) - 23081141368258633) | ((*(uint*)(s.p + s.i + 1 * 4)) - (4587589)) | ((*(ushort*)(s.p + s.i + 3 * 2)) - (61))) == 0) {
          s.i += 7;
          if (Flag_ID_REF) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "ID-REF", s.FormatMarkAndPointer);
          }
          thiz.m_ID_REF = s.ScanQuoted();
          Flag_ID_REF = true;
          continue;
        }

        s.m_sAttrName = "S";
        if ((*(uint*)(s.p + s.i)) == 3997779) {
          s.i += 2;
          if (Flag_S) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "S", s.FormatMarkAndPointer);
          }
          thiz.m_S = s.ScanQuoted();
          Flag_S = true;
          continue;
        }

        s.m_sAttrName = "SI";
        if ((*(uint*)(s.p + s.i)) == 4784211 && *(ushort*)(s.p + s.i + 1 * 2) == 61) {
          s.i += 3;
          if (Flag_SI) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "SI", s.FormatMarkAndPointer);
          }
          thiz.m_SI = s.ScanQuoted();
          Flag_SI = true;
          continue;
        }

        s.m_sAttrName = "T";
        if ((*(uint*)(s.p + s.i)) == 3997780) {
          s.i += 2;
          if (Flag_T) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "T", s.FormatMarkAndPointer);
          }
          thiz.m_T = s.ScanQuoted();
          Flag_T = true;
          continue;
        }

        s.m_sAttrName = "VIEW";
        if ((*(ushort*)(s.p + s.i)) == 86 && (((*(long*)(s.p + s.i)) - 24488619331354710) | ((*(ushort*)(s.p + s.i + 1 * 4)) - (61))) == 0) {
          s.i += 5;
          if (Flag_VIEW) {
            throw new XmlScanException(Error.XML_DOUBLE_ATTR, "VIEW", s.FormatMarkAndPointer);
          }
          thiz.m_VIEW = s.ScanQuoted();
          Flag_VIEW = true;
          continue;
        }

        if ((*(ushort*)(s.p + s.i)) == 62 || ((*(ushort*)(s.p + s.i)) == 47 && (*(ushort*)(s.p + s.i + 1)) == 62)) {
          break;
        }
        s.SkipUnknown();
      }
      s.m_sAttrName = null;

      bScanEndTag = true;
      if ((*(ushort*)(s.p + s.i)) == 62) {
        s.i += 1;
      }
      else {
        bScanEndTag = s.IsThis();
      }
      if (bScanEndTag) {
        string sValue = s.ScanStringTillTag();
        thiz.m_Value = sValue + s.ScanTagRemainder();
        s.ScanChars();
      }
      else {
        s.ScanChars();
        // Empty value
      }
      return thiz;
    }
    public PHYSICAL_DIMENSION_REFType() {
    }

  }
}
