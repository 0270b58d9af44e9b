using ValreRex.Xml.Dialects.File_SW_TASK_ASSIGNMENTType;
using Helper = ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class SW_TASK_ASSIGNMENTType
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected SW_TASK_REFType m_SW_TASK_REF;
    protected SW_SYSCONDType m_SW_SYSCOND;
    protected SW_VAR_INIT_VALUEType m_SW_VAR_INIT_VALUE;

    public string S { get => m_S; set => m_S = value; }
    public string SI { get => m_SI; set => m_SI = value; }
    public string T { get => m_T; set => m_T = value; }
    public string VIEW { get => m_VIEW; set => m_VIEW = value; }

    public SW_TASK_REFType SW_TASK_REF { get => m_SW_TASK_REF; set => m_SW_TASK_REF = value; }
    public SW_SYSCONDType SW_SYSCOND { get => m_SW_SYSCOND; set => m_SW_SYSCOND = value; }
    public SW_VAR_INIT_VALUEType SW_VAR_INIT_VALUE { get => m_SW_VAR_INIT_VALUE; set => m_SW_VAR_INIT_VALUE = value; }

    public void ToXml(Helper.XmlStreamWriter sbXml, string sTag)
    {
      XmlSwap.Init();
      CtorToXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }
    internal void CtorToXml(Helper.XmlStreamWriter sbXml, string sTag)
    {
      int nlen2e = 5 + sTag.Length
                  + 5 + (m_S == null ? 0 : m_S.Length * 8)
                 + 6 + (m_SI == null ? 0 : m_SI.Length * 8)
                 + 5 + (m_T == null ? 0 : m_T.Length * 8)
                 + 8 + (m_VIEW == null ? 0 : m_VIEW.Length * 8);
      sbXml.Ensure((uint)nlen2e);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_S != null)
      {
        sbXml.Append(" S=\""); sbXml.AppendXmlEncoded(m_S); sbXml.Append('"');
      }
      if (m_SI != null)
      {
        sbXml.Append(" SI=\""); sbXml.AppendXmlEncoded(m_SI); sbXml.Append('"');
      }
      if (m_T != null)
      {
        sbXml.Append(" T=\""); sbXml.AppendXmlEncoded(m_T); sbXml.Append('"');
      }
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\""); sbXml.AppendXmlEncoded(m_VIEW); sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      if (m_SW_TASK_REF != null)
        m_SW_TASK_REF.ToXml(sbXml, "SW-TASK-REF");
      if (m_SW_SYSCOND != null)
        m_SW_SYSCOND.ToXml(sbXml, "SW-SYSCOND");
      if (m_SW_VAR_INIT_VALUE != null)
        m_SW_VAR_INIT_VALUE.ToXml(sbXml, "SW-VAR-INIT-VALUE");
      sbXml.AppendEndTag(sTag);
    }

    public static SW_TASK_ASSIGNMENTType FromXml(string sXml)
    {
      XmlSwap.Init();
      using (var scan = new global::Native.XmlStreamScanner(sXml, "SW-TASK-ASSIGNMENTType", false))
      {
        bool bScanEndTag;
        return CtorFromXml(scan, out bScanEndTag);
      }
    }
    internal static unsafe SW_TASK_ASSIGNMENTType CtorFromXml(global::Native.XmlStreamScanner scan, out bool bScanEndTag)
    {
      var __inst__ = new SW_TASK_ASSIGNMENTType();
      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;
      for (; ; )
      {
        scan.__3__UTag__();
        scan.Ensure(5);
        scan.m_sMTag = "S";
        if (*(uint*)(scan.m_pBuffer + scan.m__i__ * 2) == 3997779) //  'S='
        {
          scan.m__i__ += 2u;   // Adjust m_i to point after the Comparand
          if (bS)
            throw new Helper.XmlScanException(Helper.Error.DupAttr, "S", scan.m_sVar);
          __inst__.m_S = scan.GetVdq2__AsComputedString();
          bS = true;
        }
        else
        {
          scan.m_sMTag = "SI";
          if (*(uint*)(scan.m_pBuffer + scan.m__i__ * 2) == 4784211 &&//  'SI'
              *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 2) * 2) == 61)//  '='
          {
            scan.m__i__ += 3u;   // Adjust m_i to point after the Comparand
            if (bSI)
              throw new Helper.XmlScanException(Helper.Error.DupAttr, "SI", scan.m_sVar);
            __inst__.m_SI = scan.GetVdq2__AsComputedString();
            bSI = true;
          }
          else
          {
            scan.m_sMTag = "T";
            if (*(uint*)(scan.m_pBuffer + scan.m__i__ * 2) == 3997780) //  'T='
            {
              scan.m__i__ += 2u;   // Adjust m_i to point after the Comparand
              if (bT)
                throw new Helper.XmlScanException(Helper.Error.DupAttr, "T", scan.m_sVar);
              __inst__.m_T = scan.GetVdq2__AsComputedString();
              bT = true;
            }
            else
            {
              scan.m_sMTag = "VIEW";
              if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 86 &&//  'V'
                  *(long*)(scan.m_pBuffer + scan.m__i__ * 2) - 24488619331354710L == 0 &&//  'VIEW'
                  (*(ushort*)(scan.m_pBuffer + (scan.m__i__ + 4) * 2) - 61) == 0)//  '='
              {
                scan.m__i__ += 5u;   // Adjust m_i to point after the Comparand
                if (bVIEW)
                  throw new Helper.XmlScanException(Helper.Error.DupAttr, "VIEW", scan.m_sVar);
                __inst__.m_VIEW = scan.GetVdq2__AsComputedString();
                bVIEW = true;
              }
              else
                if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 62 ||//  '>'
                  (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 47 &&//  '/'
                   *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 1) * 2) == 62))//  '>'
                break;
              else
                scan.GetUnknownAttr();
            }
          }
        }
      }   // The /end/ of the For Attr
      scan.m_sMTag = null;
      bScanEndTag = true;
      if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 62)//  '>'
        scan.m__i__ += 1u;   // Adjust m_i to point after the Comparand
      else
        bScanEndTag = scan.Is2ScanEndTag();
      if (bScanEndTag)
      {
        scan.__3__UTag__();
        scan.m_nTagx += 1;
        scan.m_sTag[scan.m_nTagx] = "SW-TASK-REF";
        scan.Ensure(13);
        if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 60 &&//  '<'
            *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 4) * 2) == 84 &&//  'T'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 1) * 2) - 23644091322925139L == 0 &&//  'SW-T'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 5) * 2) - 12666696079966273L == 0 &&//  'ASK-'
            *(uint*)(scan.m_pBuffer + (scan.m__i__ + 9) * 2) - 4522066u == 0 &&//  'RE'
            *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 11) * 2) - 70 == 0 &&//  'F'
            scan.IndexIsInFile(12))
        {
          scan.m__i__ += 12u;    // Adjust m_i to point after Comparand
          bool bok;
          __inst__.m_SW_TASK_REF = SW_TASK_REFType.CtorFromXml(scan, out bok);
          if (bok)
          {
            scan.Ensure(14);
            if (*(uint*)(scan.m_pBuffer + scan.m__i__ * 2) - 3080252u != 0 ||//  '</'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 2) * 2) - 23644091322925139L != 0 ||//  'SW-T'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 6) * 2) - 12666696079966273L != 0 ||//  'ASK-'
                *(uint*)(scan.m_pBuffer + (scan.m__i__ + 10) * 2) - 4522066u != 0 ||//  'RE'
                *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 12) * 2) - 70 != 0)//  'F'
              scan.ErrEndTag("SW-TASK-REF");
            scan.m__i__ += 13u;
            if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 62) //  '>'
              scan.m__i__ += 1u;   // Adjust m_i to point after the Comparand
            else
              scan.EndUTag(); // Bin the end 'tag' bcos we already have it
          }
        }
        else
          throw new Helper.XmlScanException(Helper.Error.IncorrectTag, "SW-TASK-REF", scan.m_sVar);
        scan.m_nTagx -= 1;
        scan.__3__UTag__();
        scan.m_nTagx += 1;
        scan.m_sTag[scan.m_nTagx] = "SW-SYSCOND";
        scan.Ensure(12);
        if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 60 &&//  '<'
            *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 4) * 2) == 83 &&//  'S'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 1) * 2) - 23362616346214483L == 0 &&//  'SW-S'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 5) * 2) - 22236810928390233L == 0 &&//  'YSCO'
            *(uint*)(scan.m_pBuffer + (scan.m__i__ + 9) * 2) - 4456526u == 0 &&//  'ND'
             scan.IndexIsInFile(11))
        {
          scan.m__i__ += 11u;    // Adjust m_i to point after Comparand
          bool bok;
          __inst__.m_SW_SYSCOND = SW_SYSCONDType.CtorFromXml(scan, out bok);
          if (bok)
          {
            scan.Ensure(13);
            if (*(uint*)(scan.m_pBuffer + scan.m__i__ * 2) - 3080252u != 0 ||//  '</'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 2) * 2) - 23362616346214483L != 0 ||//  'SW-S'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 6) * 2) - 22236810928390233L != 0 ||//  'YSCO'
                *(uint*)(scan.m_pBuffer + (scan.m__i__ + 10) * 2) - 4456526u != 0)//  'ND'
              scan.ErrEndTag("SW-SYSCOND");
            scan.m__i__ += 12u;
            if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 62) //  '>'
              scan.m__i__ += 1u;   // Adjust m_i to point after the Comparand
            else
              scan.EndUTag(); // Bin the end 'tag' bcos we already have it
          }
        }
        scan.m_nTagx -= 1;
        scan.__3__UTag__();
        scan.m_nTagx += 1;
        scan.m_sTag[scan.m_nTagx] = "SW-VAR-INIT-VALUE";
        scan.Ensure(19);
        if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 60 &&//  '<'
            *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 4) * 2) == 86 &&//  'V'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 1) * 2) - 24207041276346451L == 0 &&//  'SW-V'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 5) * 2) - 20547866578780225L == 0 &&//  'AR-I'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 9) * 2) - 12666734734016590L == 0 &&//  'NIT-'
            *(long*)(scan.m_pBuffer + (scan.m__i__ + 13) * 2) - 23925699442180182L == 0 &&//  'VALU'
            *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 17) * 2) - 69 == 0 &&//  'E'
             scan.IndexIsInFile(18))
        {
          scan.m__i__ += 18u;    // Adjust m_i to point after Comparand
          bool bok;
          __inst__.m_SW_VAR_INIT_VALUE = SW_VAR_INIT_VALUEType.CtorFromXml(scan, out bok);
          if (bok)
          {
            scan.Ensure(20);
            if (*(uint*)(scan.m_pBuffer + scan.m__i__ * 2) - 3080252u != 0 ||//  '</'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 2) * 2) - 24207041276346451L != 0 ||//  'SW-V'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 6) * 2) - 20547866578780225L != 0 ||//  'AR-I'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 10) * 2) - 12666734734016590L != 0 ||//  'NIT-'
                *(long*)(scan.m_pBuffer + (scan.m__i__ + 14) * 2) - 23925699442180182L != 0 ||//  'VALU'
                *(ushort*)(scan.m_pBuffer + (scan.m__i__ + 18) * 2) - 69 != 0)//  'E'
              scan.ErrEndTag("SW-VAR-INIT-VALUE");
            scan.m__i__ += 19u;
            if (*(ushort*)(scan.m_pBuffer + scan.m__i__ * 2) == 62) //  '>'
              scan.m__i__ += 1u;   // Adjust m_i to point after the Comparand
            else
              scan.EndUTag(); // Bin the end 'tag' bcos we already have it
          }
        }
        scan.m_nTagx -= 1;
        scan.__3__UTag__();
      }
      else
        scan.__3__UTag__();
      return __inst__;
    }
  }  // The /end/ of the class
} // The /end/ of the namespace
