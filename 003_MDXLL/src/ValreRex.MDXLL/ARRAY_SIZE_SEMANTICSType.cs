using ValreRex.Xml.Dialects.File_ARRAY_SIZE_SEMANTICSType;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;

namespace ValreRex.MDXLL
{
  public class ARRAY_SIZE_SEMANTICSType
  {
    protected string m_S;  // S
    protected string m_SI;  // SI
    protected string m_T;  // T
    protected string m_VIEW;  // VIEW
    protected string m_Value;  // Content of XML element.
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }  // S
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }  // SI
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }  // T
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }  // VIEW
    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }  // Content of XML element.
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      pk.pr.RequireGlobalXmlSerializationInitialized();
      gk(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    #region Members for internal use

    internal void gk(XmlStreamWriter sbXml, string sTag)
    {
      int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 
        6 + (m_SI != null ? m_SI.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 
        0) + 8 + (m_VIEW != null ? m_VIEW.Length << 3 : 0);
      sbXml.Reserve((uint) nSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlSafe(m_S);
        sbXml.Append('\"');
      }
      if (m_SI != null)
      {
        sbXml.Append(" SI=\"");
        sbXml.AppendXmlSafe(m_SI);
        sbXml.Append('\"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlSafe(m_T);
        sbXml.Append('\"');
      }
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendXmlSafe(m_VIEW);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      if (m_Value != null) sbXml.AppendXmlSafe(m_Value);
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    public static ARRAY_SIZE_SEMANTICSType
      FromXml(string sXml)
    {
      pk.pr.RequireGlobalXmlSerializationInitialized();
      using (s sr = new s(sXml, "ARRAY-SIZE-SEMANTICSType", false))
        return gl(sr, out _);
    }

    internal static ARRAY_SIZE_SEMANTICSType
      gl(s s, out bool bScanEndTag)
    {
unsafe { 
      ARRAY_SIZE_SEMANTICSType array_size_semanticstype = new ARRAY_SIZE_SEMANTICSType();
      bool bModifyS = false;
      bool bModifySI = false;
      bool bModifyT = false;
      bool bModifyVIEW = false;

      while (true)
      {
        s.sk();
        s.PreScan(5);
        s.CurTag = "S";
        if (*((uint*) (s.pC + (s.nOff << 1))) == 0x3D0053u)
        {
          s.nOff += 2;
          if (bModifyS) throw new XmlScanException(Error.DuplicateElement, "S", s.nLine);
          array_size_semanticstype.m_S = s.RetString();
          bModifyS = true;
          continue;
        }
        s.CurTag = "SI";
        if (*((uint*) (s.pC + (s.nOff << 1))) == 0x490053u &&
          *((ushort*) (s.pC + ((s.nOff + 2) << 1))) == 0x3Du)
        {
          s.nOff += 3;
          if (bModifySI) throw new XmlScanException(Error.DuplicateElement, "SI", s.nLine);
          array_size_semanticstype.m_SI = s.RetString();
          bModifySI = true;
          continue;
        }
        s.CurTag = "T";
        if (*((uint*) (s.pC + (s.nOff << 1))) == 0x3D0054u)
        {
          s.nOff += 2;
          if (bModifyT) throw new XmlScanException(Error.DuplicateElement, "T", s.nLine);
          array_size_semanticstype.m_T = s.RetString();
          bModifyT = true;
          continue;
        }
        s.CurTag = "VIEW";
        if (*((ushort*) (s.pC + (s.nOff << 1))) == 0x0056u && ((
          *((long*) (s.pC + (s.nOff << 1))) ^ 0x0057004500490056L) | (
          *((ushort*) (s.pC + ((s.nOff + 4) << 1))) - 0x3Du)) == 0L)
        {
          s.nOff += 5;
          if (bModifyVIEW) throw new XmlScanException(Error.DuplicateElement, "VIEW", s.nLine);
          array_size_semanticstype.m_VIEW = s.RetString();
          bModifyVIEW = true;
          continue;
        }
        if (*((ushort*) (s.pC + (s.nOff << 1))) == '>' || *((ushort*) (s.pC + (s.nOff << 1))) == '/' &&
          *((ushort*) (s.pC + ((s.nOff + 1) << 1))) == '>')
          break;

        s.sl();
      }
      s.CurTag = null;

      bScanEndTag = true;
      if (*((ushort*) (s.pC + (s.nOff << 1))) == '>') s.nOff++;
      else bScanEndTag = s.sn();

      if (bScanEndTag)
      {
        string sVal0 = s.ScanText();
        array_size_semanticstype.m_Value = sVal0 + s.RetString();

        s.sk();
      }
      else s.sk();

      return array_size_semanticstype;
} // unsafe
    }
    #endregion  // Members for internal use
  }
}
