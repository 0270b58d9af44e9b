using ValreRex.Xml.Dialects.File_SW_CLASSESType;
namespace ValreRex.MDXLL {
  public class SW_CLASSESType {

    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;

    protected System.Collections.Generic.List<SW_CLASSType> m_SW_CLASS;

    public string S { get { return m_S; } set { m_S = value; } }
    public string SI { get { return m_SI; } set { m_SI = value; } }
    public string T { get { return m_T; } set { m_T = value; } }
    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }
    public System.Collections.Generic.List<SW_CLASSType> SW_CLASS { get { return m_SW_CLASS; } set { m_SW_CLASS = value; } }

    // To Xml
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) { RuntimeGuard.Check();
      WriteXml(sbXml, sTag);
      sbXml.Write('\r','\n');
    }

    internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
      int iLen= 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 6 + ((m_SI != null) ? m_SI.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_VIEW != null) ? m_VIEW.Length * 8 : 0);
      sbXml.EnsureCapacity((uint)iLen);

      sbXml.Write('<'); sbXml.Write(sTag);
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
      sbXml.Write('>','\r','\n');
      if (m_SW_CLASS != null) {
        foreach (SW_CLASSType SW_CLASSx in m_SW_CLASS) {
          if (SW_CLASSx != null)
            SW_CLASSx.ToXml(sbXml, "SW-CLASS");
        }
      }
      sbXml.WriteEndTag(sTag);
    }
    
    // From Xml
    public static SW_CLASSESType FromXml(string sXml) { RuntimeGuard.Check(); using (global::Native.XmlStreamScanner s= new global::Native.XmlStreamScanner(sXml, "SW-CLASSESType", false)) { bool B; return FromXml(s, out B); } }
    
    internal static unsafe SW_CLASSESType FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
      SW_CLASSESType swCLASSESTypeX= new SW_CLASSESType();
      bool bS= false, bSI= false, bT= false, bVIEW= false;

      while (true) {
        s.SkipWS();
        s.EnsureLength(5);
        s.sLastAttribute= "S";
        if (*(uint*)(s.pC + s.iPosC) == 0x3d0053u) { s.iPosC += 2;
       if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultiAttr, "S", s.LineNumber);
       swCLASSESTypeX.m_S = s.ReadValue();
          bS= true; continue;
        }
        s.sLastAttribute= "SI";
        if (*(uint*)(s.pC + s.iPosC) == 0x490053u && *((ushort*)(s.pC + s.iPosC) + 2) == 0x3d) { s.iPosC += 3;
       if (bSI) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultiAttr, "SI", s.LineNumber);
       swCLASSESTypeX.m_SI = s.ReadValue();
          bSI= true; continue;
        }
        s.sLastAttribute= "T";
        if (*(uint*)(s.pC + s.iPosC) == 0x3d0054u) { s.iPosC += 2;
       if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultiAttr, "T", s.LineNumber);
       swCLASSESTypeX.m_T = s.ReadValue();
          bT= true; continue;
        }
        s.sLastAttribute= "VIEW";
        if (*(ushort*)(s.pC + s.iPosC) == 0x56 && (*(long*)(s.pC + s.iPosC) - 0x0057004500490056L | (*((ushort*)(s.pC + s.iPosC) + 4) - 0x3d)) == 0) { s.iPosC += 5;
       if (bVIEW) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultiAttr, "VIEW", s.LineNumber);
       swCLASSESTypeX.m_VIEW = s.ReadValue();
          bVIEW= true; continue;
        }
        if (*(ushort*)(s.pC + s.iPosC) == '>' || (*(uint*)(s.pC + s.iPosC) == ((uint)'/' + ((uint)'>' << 16))))
          break;
        s.SkipAttributeValue();
      }


      s.sLastAttribute= null;
      bScanEndTag = true;
      if (*(ushort*)(s.pC + s.iPosC) == '>') s.iPosC++; else bScanEndTag = s.IsAhead_CloseEnd();
      if (bScanEndTag) {
        s.Push("SW-CLASS");

        while (true) {
          s.SkipWS();
          s.EnsureLength(10);
          if (*(ushort*)(s.pC + s.iPosC) == '<' && *((ushort*)(s.pC + s.iPosC) + 1) == 'S' && ((*(long*)(s.pC + (s.iPosC + 1)) - 0x0043002D00570053L) | (*(long*)(s.pC + (s.iPosC + 5)) - 0x005300530041004CL)) == 0 && s.IsAhead_StartOrEnd(9)) { s.iPosC += 9;
            if (swCLASSESTypeX.m_SW_CLASS == null) swCLASSESTypeX.m_SW_CLASS= new System.Collections.Generic.List<SW_CLASSType>();
            bool bScan;
            swCLASSESTypeX.m_SW_CLASS.Add(SW_CLASSType.FromXml(s, out bScan));
            if (bScan) {
              s.EnsureLength(11);
              if ((((long)(*(uint*)(s.pC + s.iPosC) - 0x2F003Cu)) | (*(long*)(s.pC + (s.iPosC + 2)) - 0x0043002D00570053L) | (*(long*)(s.pC + (s.iPosC + 6)) - 0x005300530041004CL)) != 0)
                s.EndTagMismatch("SW-CLASS");
              s.iPosC += 10;
              if (*(ushort*)(s.pC + s.iPosC) == '>') s.iPosC++; else s.SkipCloseEnd();
            }
            continue;
          }
          break;
        }
        if (swCLASSESTypeX.m_SW_CLASS != null) swCLASSESTypeX.m_SW_CLASS.TrimExcess();
        s.Pop();
        s.SkipWS();
      }
      else
        s.SkipWS();

      return swCLASSESTypeX;
    }
    }
}
