using ValreRex.Xml.Dialects.File_SW_CALPRM_AXIS_SETType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;

namespace ValreRex.MDXLL
{
  public class SW_CALPRM_AXIS_SETType
  {
    protected string m_S;  // S
    protected string m_SI;  // SI
    protected string m_T;  // T
    protected string m_VIEW;  // VIEW
    protected List<SW_CALPRM_AXISType> m_SW_CALPRM_AXIS;  // SW_CALPRM_AXIS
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
    public List<SW_CALPRM_AXISType> SW_CALPRM_AXIS
    {
      get { return m_SW_CALPRM_AXIS; }
      set { m_SW_CALPRM_AXIS = value; }
    }  // SW_CALPRM_AXIS
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      pk.pr.RequireGlobalXmlSerializationInitialized();
      gi(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    #region Members for internal use

    internal void gi(XmlStreamWriter sbXml, string sTag)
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
      sbXml.Append('>', '\r', '\n');

      if (m_SW_CALPRM_AXIS != null)
        foreach (SW_CALPRM_AXISType o in m_SW_CALPRM_AXIS)
          if (o != null) o.ToXml(sbXml, "SW-CALPRM-AXIS");
      sbXml.Append('<', '/');
      sbXml.Append(sTag);
      sbXml.Append('>');
    }

    public static SW_CALPRM_AXIS_SETType
      FromXml(string sXml)
    {
      pk.pr.RequireGlobalXmlSerializationInitialized();
      using (s sr = new s(sXml, "SW-CALPRM-AXIS-SETType", false))
        return gj(sr, out _);
    }

    internal static SW_CALPRM_AXIS_SETType
      gj(s s, out bool bScanEndTag)
    {
unsafe { 
      SW_CALPRM_AXIS_SETType sw_calprm_axis_settype = new SW_CALPRM_AXIS_SETType();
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
          sw_calprm_axis_settype.m_S = s.RetString();
          bModifyS = true;
          continue;
        }
        s.CurTag = "SI";
        if (*((uint*) (s.pC + (s.nOff << 1))) == 0x490053u &&
          *((ushort*) (s.pC + ((s.nOff + 2) << 1))) == 0x3Du)
        {
          s.nOff += 3;
          if (bModifySI) throw new XmlScanException(Error.DuplicateElement, "SI", s.nLine);
          sw_calprm_axis_settype.m_SI = s.RetString();
          bModifySI = true;
          continue;
        }
        s.CurTag = "T";
        if (*((uint*) (s.pC + (s.nOff << 1))) == 0x3D0054u)
        {
          s.nOff += 2;
          if (bModifyT) throw new XmlScanException(Error.DuplicateElement, "T", s.nLine);
          sw_calprm_axis_settype.m_T = s.RetString();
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
          sw_calprm_axis_settype.m_VIEW = s.RetString();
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
        s.nI++;
        s.aT[s.nI] = "SW-CALPRM-AXIS";
        while (true)
        {
          s.sk();
          s.PreScan(16);
          if (*((ushort*) (s.pC + (s.nOff << 1))) != '<' || *((ushort*) (s.pC + ((s.nOff + 1) << 1))) !=
            (ushort) 'S' || ((*((long*) (s.pC + ((s.nOff + 1) << 1))) ^ 0x0043002D00570053L) | (
            *((long*) (s.pC + ((s.nOff + 5) << 1))) ^ 0x00520050004C0041L) | (
            *((long*) (s.pC + ((s.nOff + 9) << 1))) ^ 0x00580041002D004DL) | (
            *((uint*) (s.pC + ((s.nOff + 13) << 1))) ^ 0x00530049u)) != 0L || !s.s_(15))
            break;
          s.nOff += 15;
          if (sw_calprm_axis_settype.m_SW_CALPRM_AXIS == null)
            sw_calprm_axis_settype.m_SW_CALPRM_AXIS = new List<SW_CALPRM_AXISType>();
          sw_calprm_axis_settype.m_SW_CALPRM_AXIS.Add(SW_CALPRM_AXISType.gh(s, 
            out bool bScanEndTag0));
          if (bScanEndTag0)
          {
            s.PreScan(17);
            if (((*((uint*) (s.pC + (s.nOff << 1))) ^ 0x002F003Cu) | (
              *((long*) (s.pC + ((s.nOff + 2) << 1))) ^ 0x0043002D00570053L) | (
              *((long*) (s.pC + ((s.nOff + 6) << 1))) ^ 0x00520050004C0041L) | (
              *((long*) (s.pC + ((s.nOff + 10) << 1))) ^ 0x00580041002D004DL) | (
              *((uint*) (s.pC + ((s.nOff + 14) << 1))) ^ 0x00530049u)) != 0L)
              s.sh("SW-CALPRM-AXIS");

            s.nOff += 16;
            if (*((ushort*) (s.pC + (s.nOff << 1))) == '>') s.nOff++;
            else s.si();
          }
        }
        if (sw_calprm_axis_settype.m_SW_CALPRM_AXIS != null)
          sw_calprm_axis_settype.m_SW_CALPRM_AXIS.TrimExcess();

        s.nI--;
        s.sk();
      }
      else s.sk();

      return sw_calprm_axis_settype;
} // unsafe
    }
    #endregion  // Members for internal use
  }
}
