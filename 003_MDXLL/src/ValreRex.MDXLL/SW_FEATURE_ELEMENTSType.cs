using XmlStreamReader2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_FEATURE_ELEMENTSType;
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
/// <remarks/>
public class SW_FEATURE_ELEMENTSType {

    /// <remarks/>
    public string S {
      get { return m_S; }
      set { m_S = value; }
    }

    /// <remarks/>
    public string SI {
      get { return m_SI; }
      set { m_SI = value; }
    }

    /// <remarks/>
    public string T {
      get { return m_T; }
      set { m_T = value; }
    }

    /// <remarks/>
    public string VIEW {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }

    /// <remarks/>
    public SW_AXIS_TYPE_REFSType SW_AXIS_TYPE_REFS {
      get { return m_SW_AXIS_TYPE_REFS; }
      set { m_SW_AXIS_TYPE_REFS = value; }
    }

    /// <remarks/>
    public SW_CALPRM_REFSType SW_CALPRM_REFS {
      get { return m_SW_CALPRM_REFS; }
      set { m_SW_CALPRM_REFS = value; }
    }

    /// <remarks/>
    public SW_CLASS_INSTANCE_REFSType SW_CLASS_INSTANCE_REFS {
      get { return m_SW_CLASS_INSTANCE_REFS; }
      set { m_SW_CLASS_INSTANCE_REFS = value; }
    }

    /// <remarks/>
    public SW_CLASS_REFSType SW_CLASS_REFS {
      get { return m_SW_CLASS_REFS; }
      set { m_SW_CLASS_REFS = value; }
    }

    /// <remarks/>
    public COMPU_METHOD_REFSType COMPU_METHOD_REFS {
      get { return m_COMPU_METHOD_REFS; }
      set { m_COMPU_METHOD_REFS = value; }
    }

    /// <remarks/>
    public DATA_CONSTR_REFSType DATA_CONSTR_REFS {
      get { return m_DATA_CONSTR_REFS; }
      set { m_DATA_CONSTR_REFS = value; }
    }

    /// <remarks/>
    public SW_SERVICE_REFSType SW_SERVICE_REFS {
      get { return m_SW_SERVICE_REFS; }
      set { m_SW_SERVICE_REFS = value; }
    }

    /// <remarks/>
    public SW_SYSTEMCONST_REFSType SW_SYSTEMCONST_REFS {
      get { return m_SW_SYSTEMCONST_REFS; }
      set { m_SW_SYSTEMCONST_REFS = value; }
    }

    /// <remarks/>
    public SW_VARIABLE_REFSType SW_VARIABLE_REFS {
      get { return m_SW_VARIABLE_REFS; }
      set { m_SW_VARIABLE_REFS = value; }
    }

    /// <remarks/>
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      qf(sbXml, sTag);
      sbXml.Write('\x000D', '\x000A');
    }

    internal void qf(XmlStreamWriter sbXml, string sTag)
    {
      uint uiCount = (uint)(
          5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0)
          + 6 + (m_SI != null ? m_SI.Length * 8 : 0)
          + 5 + (m_T != null ? m_T.Length * 8 : 0)
          + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0)
          );
      sbXml.Reserve(uiCount);

      sbXml.Write('\x003C');
      sbXml.Write(sTag);

      if (m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(m_S);
        sbXml.Write('\x0022');
      }

      if (m_SI != null) {
        sbXml.Write(" SI=\"");
        sbXml.WriteEscaped(m_SI);
        sbXml.Write('\x0022');
      }

      if (m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(m_T);
        sbXml.Write('\x0022');
      }

      if (m_VIEW != null) {
        sbXml.Write(" VIEW=\"");
        sbXml.WriteEscaped(m_VIEW);
        sbXml.Write('\x0022');
      }

      sbXml.Write('\x003E', '\x000D', '\x000A');

      if (m_SW_AXIS_TYPE_REFS != null) {
        m_SW_AXIS_TYPE_REFS.ToXml(sbXml, "SW-AXIS-TYPE-REFS");
      }

      if (m_SW_CALPRM_REFS != null) {
        m_SW_CALPRM_REFS.ToXml(sbXml, "SW-CALPRM-REFS");
      }

      if (m_SW_CLASS_INSTANCE_REFS != null) {
        m_SW_CLASS_INSTANCE_REFS.ToXml(sbXml, "SW-CLASS-INSTANCE-REFS");
      }

      if (m_SW_CLASS_REFS != null) {
        m_SW_CLASS_REFS.ToXml(sbXml, "SW-CLASS-REFS");
      }

      if (m_COMPU_METHOD_REFS != null) {
        m_COMPU_METHOD_REFS.ToXml(sbXml, "COMPU-METHOD-REFS");
      }

      if (m_DATA_CONSTR_REFS != null) {
        m_DATA_CONSTR_REFS.ToXml(sbXml, "DATA-CONSTR-REFS");
      }

      if (m_SW_SERVICE_REFS != null) {
        m_SW_SERVICE_REFS.ToXml(sbXml, "SW-SERVICE-REFS");
      }

      if (m_SW_SYSTEMCONST_REFS != null) {
        m_SW_SYSTEMCONST_REFS.ToXml(sbXml, "SW-SYSTEMCONST-REFS");
      }

      if (m_SW_VARIABLE_REFS != null) {
        m_SW_VARIABLE_REFS.ToXml(sbXml, "SW-VARIABLE-REFS");
      }

      sbXml.WriteEndTag(sTag);
    }

    /// <remarks/>
    public static SW_FEATURE_ELEMENTSType FromXml(string sXml)
    {
      RuntimeGuard.Check();
      XmlStreamReader2 s = new XmlStreamReader2(sXml, "SW-FEATURE-ELEMENTSType", false);
      using (s) {
        return qg(s, out bool _);
      }
    }

    internal static unsafe SW_FEATURE_ELEMENTSType qg(XmlStreamReader2 s, out bool bScanEndTag)
    {
      SW_FEATURE_ELEMENTSType obj = new SW_FEATURE_ELEMENTSType();
      Boolean fS = false, fSI = false, fT = false, fVIEW = false;
      for (;;) {
        s.SkipWhitespace();
        s.Reserve(5);
        char* p = s.Buffer + s.Position;
        s.sTDebug = "S";
        if (Matches(p, "S=")) {
          s.Position += 2;
          if (fS) {
            throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
          }
          obj.m_S = s.ReadAttributeValue();
          fS = true;
        } else {
          s.sTDebug = "SI";
          if (Matches(p, "SI=")) {
            s.Position += 3;
            if (fSI) {
              throw new XmlScanException(Error.DuplicateAttribute, "SI", s.Location);
            }
            obj.m_SI = s.ReadAttributeValue();
            fSI = true;
          } else {
            s.sTDebug = "T";
            if (Matches(p, "T=")) {
              s.Position += 2;
              if (fT) {
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
              }
              obj.m_T = s.ReadAttributeValue();
              fT = true;
            } else {
              s.sTDebug = "VIEW";
              if (Matches(p, "VIEW=")) {
                s.Position += 5;
                if (fVIEW) {
                  throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.Location);
                }
                obj.m_VIEW = s.ReadAttributeValue();
                fVIEW = true;
              } else if (p[0] == '\x003E' || (p[0] == '\x002F' && p[1] == '\x003E')) {
                break;
              } else {
                s.SkipAttribute();
              }
            }
          }
        }
      }

      s.sTDebug = null;
      bScanEndTag = true;
      if (s.Buffer[s.Position] == '\x003E') {
        s.Position++;
      } else {
        bScanEndTag = s.ReadStartTagEnd();
      }

      if (bScanEndTag) {
        bool bEnd;

        if (BeginChild(s, "SW-AXIS-TYPE-REFS")) {
          obj.m_SW_AXIS_TYPE_REFS = SW_AXIS_TYPE_REFSType.mq(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-AXIS-TYPE-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "SW-CALPRM-REFS")) {
          obj.m_SW_CALPRM_REFS = SW_CALPRM_REFSType.ni(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-CALPRM-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "SW-CLASS-INSTANCE-REFS")) {
          obj.m_SW_CLASS_INSTANCE_REFS = SW_CLASS_INSTANCE_REFSType.og(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-CLASS-INSTANCE-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "SW-CLASS-REFS")) {
          obj.m_SW_CLASS_REFS = SW_CLASS_REFSType.ou(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-CLASS-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "COMPU-METHOD-REFS")) {
          obj.m_COMPU_METHOD_REFS = COMPU_METHOD_REFSType.je(s, out bEnd);
          if (bEnd) {
            EndChild(s, "COMPU-METHOD-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "DATA-CONSTR-REFS")) {
          obj.m_DATA_CONSTR_REFS = DATA_CONSTR_REFSType.jw(s, out bEnd);
          if (bEnd) {
            EndChild(s, "DATA-CONSTR-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "SW-SERVICE-REFS")) {
          obj.m_SW_SERVICE_REFS = SW_SERVICE_REFSType.bv(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-SERVICE-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "SW-SYSTEMCONST-REFS")) {
          obj.m_SW_SYSTEMCONST_REFS = SW_SYSTEMCONST_REFSType.ve(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-SYSTEMCONST-REFS");
          }
        }
        s.cLevel--;

        if (BeginChild(s, "SW-VARIABLE-REFS")) {
          obj.m_SW_VARIABLE_REFS = SW_VARIABLE_REFSType.fd(s, out bEnd);
          if (bEnd) {
            EndChild(s, "SW-VARIABLE-REFS");
          }
        }
        s.cLevel--;

        s.SkipWhitespace();
      } else {
        s.SkipWhitespace();
      }

      return obj;
    }

    private static unsafe bool BeginChild(XmlStreamReader2 s, string sTag)
    {
      s.SkipWhitespace();
      s.cLevel++;
      s.TagStack[s.cLevel] = sTag;
      s.Reserve(sTag.Length + 2);
      char* p = s.Buffer + s.Position;
      if (p[0] != '\x003C' || !Matches(p + 1, sTag) || !s.IsNameEnd((uint)sTag.Length + 1)) {
        return false;
      }
      s.Position += (uint)sTag.Length + 1;
      return true;
    }

    private static unsafe void EndChild(XmlStreamReader2 s, string sTag)
    {
      s.Reserve(sTag.Length + 3);
      char* p = s.Buffer + s.Position;
      if (p[0] != '\x003C' || p[1] != '\x002F' || !Matches(p + 2, sTag)) {
        s.ReportEndTagMismatch(sTag);
      }
      s.Position += (uint)sTag.Length + 2;
      if (s.Buffer[s.Position] == '\x003E') {
        s.Position++;
      } else {
        s.SkipToTagEnd();
      }
    }

    private static unsafe bool Matches(char* p, string sText)
    {
      for (int i = 0; i < sText.Length; i++) {
        if (p[i] != sText[i]) {
          return false;
        }
      }
      return true;
    }
    
    /// <remarks/>
    protected string m_S;

    /// <remarks/>
    protected string m_SI;

    /// <remarks/>
    protected string m_T;

    /// <remarks/>
    protected string m_VIEW;

    /// <remarks/>
    protected SW_AXIS_TYPE_REFSType m_SW_AXIS_TYPE_REFS;

    /// <remarks/>
    protected SW_CALPRM_REFSType m_SW_CALPRM_REFS;

    /// <remarks/>
    protected SW_CLASS_INSTANCE_REFSType m_SW_CLASS_INSTANCE_REFS;

    /// <remarks/>
    protected SW_CLASS_REFSType m_SW_CLASS_REFS;

    /// <remarks/>
    protected COMPU_METHOD_REFSType m_COMPU_METHOD_REFS;

    /// <remarks/>
    protected DATA_CONSTR_REFSType m_DATA_CONSTR_REFS;

    /// <remarks/>
    protected SW_SERVICE_REFSType m_SW_SERVICE_REFS;

    /// <remarks/>
    protected SW_SYSTEMCONST_REFSType m_SW_SYSTEMCONST_REFS;

    /// <remarks/>
    protected SW_VARIABLE_REFSType m_SW_VARIABLE_REFS;
}
}
