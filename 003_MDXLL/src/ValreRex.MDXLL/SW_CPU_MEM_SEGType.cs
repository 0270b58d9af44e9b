using Read = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CPU_MEM_SEGType;
using System;
using System.Xml;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class SW_CPU_MEM_SEGType
  {
    public string F_ID_CLASS { get { return m_F_ID_CLASS; } set { m_F_ID_CLASS = value; } }

    protected string m_F_ID_CLASS = "SW-CPU-MEM-SEG";

    protected string m_ID;

    public string ID { get { return m_ID; } set { m_ID = value; } }

    protected string m_S;

    public string S { get { return m_S; } set { m_S = value; } }

    protected string m_SI;

    public string SI { get { return m_SI; } set { m_SI = value; } }

    protected string m_T;

    public string T { get { return m_T; } set { m_T = value; } }

    protected string m_VIEW;

    public string VIEW { get { return m_VIEW; } set { m_VIEW = value; } }

    protected SHORT_NAMEType m_SHORT_NAME;

    public SHORT_NAMEType SHORT_NAME { get { return m_SHORT_NAME; } set { m_SHORT_NAME = value; } }

    protected LONG_NAMEType m_LONG_NAME;

    public LONG_NAMEType LONG_NAME { get { return m_LONG_NAME; } set { m_LONG_NAME = value; } }

    protected DESCType m_DESC;

    public DESCType DESC { get { return m_DESC; } set { m_DESC = value; } }

    protected CATEGORYType m_CATEGORY;

    public CATEGORYType CATEGORY { get { return m_CATEGORY; } set { m_CATEGORY = value; } }

    protected ADMIN_DATAType m_ADMIN_DATA;

    public ADMIN_DATAType ADMIN_DATA { get { return m_ADMIN_DATA; } set { m_ADMIN_DATA = value; } }

    protected SW_MEM_PROGRAM_TYPEType m_SW_MEM_PROGRAM_TYPE;

    public SW_MEM_PROGRAM_TYPEType SW_MEM_PROGRAM_TYPE { get { return m_SW_MEM_PROGRAM_TYPE; } set { m_SW_MEM_PROGRAM_TYPE = value; } }

    protected SW_MEM_TYPEType m_SW_MEM_TYPE;

    public SW_MEM_TYPEType SW_MEM_TYPE { get { return m_SW_MEM_TYPE; } set { m_SW_MEM_TYPE = value; } }

    protected SW_MEM_ATTRType m_SW_MEM_ATTR;

    public SW_MEM_ATTRType SW_MEM_ATTR { get { return m_SW_MEM_ATTR; } set { m_SW_MEM_ATTR = value; } }

    protected SW_MEM_BASE_ADDRType m_SW_MEM_BASE_ADDR;

    public SW_MEM_BASE_ADDRType SW_MEM_BASE_ADDR { get { return m_SW_MEM_BASE_ADDR; } set { m_SW_MEM_BASE_ADDR = value; } }

    protected SW_MEM_SIZEType m_SW_MEM_SIZE;

    public SW_MEM_SIZEType SW_MEM_SIZE { get { return m_SW_MEM_SIZE; } set { m_SW_MEM_SIZE = value; } }

    protected SW_MEM_OFFSETSType m_SW_MEM_OFFSETS;

    public SW_MEM_OFFSETSType SW_MEM_OFFSETS { get { return m_SW_MEM_OFFSETS; } set { m_SW_MEM_OFFSETS = value; } }


    public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      WriteXml(sbXml, sTag);
      sbXml.Write("\r\n");
    }

    internal void WriteXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int nNeededLength = 5 + sTag.Length + 14 + ((m_F_ID_CLASS == null) ? 0 : m_F_ID_CLASS.Length * 8) + 6 + ((m_ID == null) ? 0 : m_ID.Length * 8) + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 6 + ((m_SI == null) ? 0 : m_SI.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_VIEW == null) ? 0 : m_VIEW.Length * 8) + 0;
      sbXml.RequestFreeCapacity((uint)nNeededLength);
      sbXml.Write('<');
      sbXml.Write(sTag);
      if (m_F_ID_CLASS != null)
      {
        sbXml.Write(" F-ID-CLASS=\"");
        sbXml.WriteAttributeText(m_F_ID_CLASS);
        sbXml.Write('\"');
      }
      if (m_ID != null)
      {
        sbXml.Write(" ID=\"");
        sbXml.WriteAttributeText(m_ID);
        sbXml.Write('\"');
      }
      if (m_S != null)
      {
        sbXml.Write(" S=\"");
        sbXml.WriteAttributeText(m_S);
        sbXml.Write('\"');
      }
      if (m_SI != null)
      {
        sbXml.Write(" SI=\"");
        sbXml.WriteAttributeText(m_SI);
        sbXml.Write('\"');
      }
      if (m_T != null)
      {
        sbXml.Write(" T=\"");
        sbXml.WriteAttributeText(m_T);
        sbXml.Write('\"');
      }
      if (m_VIEW != null)
      {
        sbXml.Write(" VIEW=\"");
        sbXml.WriteAttributeText(m_VIEW);
        sbXml.Write('\"');
      }
      sbXml.Write(">\r\n");
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml(sbXml, "DESC");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml(sbXml, "CATEGORY");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA");
      }
      if (m_SW_MEM_PROGRAM_TYPE != null)
      {
        m_SW_MEM_PROGRAM_TYPE.ToXml(sbXml, "SW-MEM-PROGRAM-TYPE");
      }
      if (m_SW_MEM_TYPE != null)
      {
        m_SW_MEM_TYPE.ToXml(sbXml, "SW-MEM-TYPE");
      }
      if (m_SW_MEM_ATTR != null)
      {
        m_SW_MEM_ATTR.ToXml(sbXml, "SW-MEM-ATTR");
      }
      if (m_SW_MEM_BASE_ADDR != null)
      {
        m_SW_MEM_BASE_ADDR.ToXml(sbXml, "SW-MEM-BASE-ADDR");
      }
      if (m_SW_MEM_SIZE != null)
      {
        m_SW_MEM_SIZE.ToXml(sbXml, "SW-MEM-SIZE");
      }
      if (m_SW_MEM_OFFSETS != null)
      {
        m_SW_MEM_OFFSETS.ToXml(sbXml, "SW-MEM-OFFSETS");
      }
      sbXml.Write("</");
      sbXml.Write(sTag);
      sbXml.Write(">\r\n");

    }
    public static SW_CPU_MEM_SEGType FromXml(string sXml)
    {
      bool bScanEndTag;
      using (Read r = new Read(sXml, "SW-CPU-MEM-SEGType", false))
      {
        return ReadXml(r, out bScanEndTag);
      }
    }

    internal static unsafe SW_CPU_MEM_SEGType ReadXml(Read s, out bool bScanEndTag)
    {
      SW_CPU_MEM_SEGType item = new SW_CPU_MEM_SEGType();
      bool bF_ID_CLASS_found = false;
      bool bID_found = false;
      bool bS_found = false;
      bool bSI_found = false;
      bool bT_found = false;
      bool bVIEW_found = false;
      while (true)
      {
        s.ProcessWhiteSpace();
        s.RequestLength(11);
        s._sError = "F-ID-CLASS";
        if (s._s[s._i] == 70 && ((*((Int64*)&(s._s[s._i])) - 19140611951886406 |
           *((Int64*)&(s._s[s._i + 4])) - 18296199908098093 |
           *((int*)&(s._s[s._i + 8])) - 5439571 |
           s._s[s._i + 10] - 61) == 0))
        {
          s._i += 11;
          if (bF_ID_CLASS_found)
          {
            throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "F-ID-CLASS", s._e);
          }
          item.m_F_ID_CLASS = s.ReadAttributeValue();
          bF_ID_CLASS_found = true;
        }
        else
        {
          s._sError = "ID";
          if (*((int*)&(s._s[s._i])) == 4456521 &&
              s._s[s._i + 2] == 61)
          {
            s._i += 3;
            if (bID_found)
            {
              throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "ID", s._e);
            }
            item.m_ID = s.ReadAttributeValue();
            bID_found = true;
          }
          else
          {
            s._sError = "S";
            if (*((int*)&(s._s[s._i])) == 3997779)
            {
              s._i += 2;
              if (bS_found)
              {
                throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "S", s._e);
              }
              item.m_S = s.ReadAttributeValue();
              bS_found = true;
            }
            else
            {
              s._sError = "SI";
              if (*((int*)&(s._s[s._i])) == 4784211 &&
                  s._s[s._i + 2] == 61)
              {
                s._i += 3;
                if (bSI_found)
                {
                  throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "SI", s._e);
                }
                item.m_SI = s.ReadAttributeValue();
                bSI_found = true;
              }
              else
              {
                s._sError = "T";
                if (*((int*)&(s._s[s._i])) == 3997780)
                {
                  s._i += 2;
                  if (bT_found)
                  {
                    throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "T", s._e);
                  }
                  item.m_T = s.ReadAttributeValue();
                  bT_found = true;
                }
                else
                {
                  s._sError = "VIEW";
                  if (s._s[s._i] == 86 && ((*((Int64*)&(s._s[s._i])) - 24488619331354710 |
                     s._s[s._i + 4] - 61) == 0))
                  {
                    s._i += 5;
                    if (bVIEW_found)
                    {
                      throw new XmlScanException(Error.ATTRIBUTE_FOUND_TWICE, "VIEW", s._e);
                    }
                    item.m_VIEW = s.ReadAttributeValue();
                    bVIEW_found = true;
                  }
                  else
                  {
                    if (s._s[s._i] == '>' || (s._s[s._i] == '/' && s._s[s._i + 1] == '>'))
                    {
                      break;
                    }
                    s.ScanAttributeName();
                  }
                }
              }
            }
          }
        }
      }
      s._sError = null;
      bScanEndTag = true;
      if (s._s[s._i] == '>')
      {
        s._i++;
      }
      else
      {
        bScanEndTag = s.ScanForScanEndTag();
      }
      if (bScanEndTag)
      {
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SHORT-NAME";
        s.RequestLength(12);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 72 &&
            (*((Int64*)&(s._s[s._i + 1])) - 23081287397408851 |
            *((Int64*)&(s._s[s._i + 5])) - 18296208496590932 |
            *((int*)&(s._s[s._i + 9])) - 4522061) == 0 &&
            s.HandleElement(11))
        {
          s._i += 11;
          bool b;
          item.m_SHORT_NAME = SHORT_NAMEType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(13);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 23081287397408851 |
                *((Int64*)&(s._s[s._i + 6])) - 18296208496590932 |
                *((int*)&(s._s[s._i + 10])) - 4522061) != 0)
            {
              s.ReportMismatchingEndElement("SHORT-NAME");
            }
            s._i += 12;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        else
        {
          throw new XmlScanException(Error.MANDATORY_ELEMENT_NOT_FOUND, "SHORT-NAME", s._e);
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "LONG-NAME";
        s.RequestLength(11);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 79 &&
            (*((Int64*)&(s._s[s._i + 1])) - 19985058359083084 |
            *((Int64*)&(s._s[s._i + 5])) - 21673852384706605 |
            s._s[s._i + 9] - 69) == 0 &&
            s.HandleElement(10))
        {
          s._i += 10;
          bool b;
          item.m_LONG_NAME = LONG_NAMEType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(12);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 19985058359083084 |
                *((Int64*)&(s._s[s._i + 6])) - 21673852384706605 |
                s._s[s._i + 10] - 69) != 0)
            {
              s.ReportMismatchingEndElement("LONG-NAME");
            }
            s._i += 11;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "DESC";
        s.RequestLength(6);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 69 &&
            *((Int64*)&(s._s[s._i + 1])) - 18859179926421572 == 0 &&
            s.HandleElement(5))
        {
          s._i += 5;
          bool b;
          item.m_DESC = DESCType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(7);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 18859179926421572) != 0)
            {
              s.ReportMismatchingEndElement("DESC");
            }
            s._i += 6;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "CATEGORY";
        s.RequestLength(10);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 65 &&
            (*((Int64*)&(s._s[s._i + 1])) - 19422134174548035 |
            *((Int64*)&(s._s[s._i + 5])) - 25051625119744071) == 0 &&
            s.HandleElement(9))
        {
          s._i += 9;
          bool b;
          item.m_CATEGORY = CATEGORYType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(11);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 19422134174548035 |
                *((Int64*)&(s._s[s._i + 6])) - 25051625119744071) != 0)
            {
              s.ReportMismatchingEndElement("CATEGORY");
            }
            s._i += 10;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "ADMIN-DATA";
        s.RequestLength(12);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 68 &&
            (*((Int64*)&(s._s[s._i + 1])) - 20548004016816193 |
            *((Int64*)&(s._s[s._i + 5])) - 18296165546917966 |
            *((int*)&(s._s[s._i + 9])) - 4259924) == 0 &&
            s.HandleElement(11))
        {
          s._i += 11;
          bool b;
          item.m_ADMIN_DATA = ADMIN_DATAType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(13);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 20548004016816193 |
                *((Int64*)&(s._s[s._i + 6])) - 18296165546917966 |
                *((int*)&(s._s[s._i + 10])) - 4259924) != 0)
            {
              s.ReportMismatchingEndElement("ADMIN-DATA");
            }
            s._i += 12;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SW-MEM-PROGRAM-TYPE";
        s.RequestLength(21);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 87 &&
            (*((Int64*)&(s._s[s._i + 1])) - 21673766485950547 |
            *((Int64*)&(s._s[s._i + 5])) - 22518191415427141 |
            *((Int64*)&(s._s[s._i + 9])) - 23081253038129234 |
            *((Int64*)&(s._s[s._i + 13])) - 23644091322269761 |
            *((int*)&(s._s[s._i + 17])) - 5242969 |
            s._s[s._i + 19] - 69) == 0 &&
            s.HandleElement(20))
        {
          s._i += 20;
          bool b;
          item.m_SW_MEM_PROGRAM_TYPE = SW_MEM_PROGRAM_TYPEType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(22);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 21673766485950547 |
                *((Int64*)&(s._s[s._i + 6])) - 22518191415427141 |
                *((Int64*)&(s._s[s._i + 10])) - 23081253038129234 |
                *((Int64*)&(s._s[s._i + 14])) - 23644091322269761 |
                *((int*)&(s._s[s._i + 18])) - 5242969 |
                s._s[s._i + 20] - 69) != 0)
            {
              s.ReportMismatchingEndElement("SW-MEM-PROGRAM-TYPE");
            }
            s._i += 21;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SW-MEM-TYPE";
        s.RequestLength(13);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 87 &&
            (*((Int64*)&(s._s[s._i + 1])) - 21673766485950547 |
            *((Int64*)&(s._s[s._i + 5])) - 23644091322269765 |
            *((int*)&(s._s[s._i + 9])) - 5242969 |
            s._s[s._i + 11] - 69) == 0 &&
            s.HandleElement(12))
        {
          s._i += 12;
          bool b;
          item.m_SW_MEM_TYPE = SW_MEM_TYPEType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(14);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 21673766485950547 |
                *((Int64*)&(s._s[s._i + 6])) - 23644091322269765 |
                *((int*)&(s._s[s._i + 10])) - 5242969 |
                s._s[s._i + 12] - 69) != 0)
            {
              s.ReportMismatchingEndElement("SW-MEM-TYPE");
            }
            s._i += 13;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SW-MEM-ATTR";
        s.RequestLength(13);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 87 &&
            (*((Int64*)&(s._s[s._i + 1])) - 21673766485950547 |
            *((Int64*)&(s._s[s._i + 5])) - 18296066764767301 |
            *((int*)&(s._s[s._i + 9])) - 5505108 |
            s._s[s._i + 11] - 82) == 0 &&
            s.HandleElement(12))
        {
          s._i += 12;
          bool b;
          item.m_SW_MEM_ATTR = SW_MEM_ATTRType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(14);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 21673766485950547 |
                *((Int64*)&(s._s[s._i + 6])) - 18296066764767301 |
                *((int*)&(s._s[s._i + 10])) - 5505108 |
                s._s[s._i + 12] - 82) != 0)
            {
              s.ReportMismatchingEndElement("SW-MEM-ATTR");
            }
            s._i += 13;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SW-MEM-BASE-ADDR";
        s.RequestLength(18);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 87 &&
            (*((Int64*)&(s._s[s._i + 1])) - 21673766485950547 |
            *((Int64*)&(s._s[s._i + 5])) - 18577541741477957 |
            *((Int64*)&(s._s[s._i + 9])) - 12666670310162497 |
            *((Int64*)&(s._s[s._i + 13])) - 23081240152506433) == 0 &&
            s.HandleElement(17))
        {
          s._i += 17;
          bool b;
          item.m_SW_MEM_BASE_ADDR = SW_MEM_BASE_ADDRType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(19);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 21673766485950547 |
                *((Int64*)&(s._s[s._i + 6])) - 18577541741477957 |
                *((Int64*)&(s._s[s._i + 10])) - 12666670310162497 |
                *((Int64*)&(s._s[s._i + 14])) - 23081240152506433) != 0)
            {
              s.ReportMismatchingEndElement("SW-MEM-BASE-ADDR");
            }
            s._i += 18;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SW-MEM-SIZE";
        s.RequestLength(13);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 87 &&
            (*((Int64*)&(s._s[s._i + 1])) - 21673766485950547 |
            *((Int64*)&(s._s[s._i + 5])) - 23362616345559109 |
            *((int*)&(s._s[s._i + 9])) - 5898313 |
            s._s[s._i + 11] - 69) == 0 &&
            s.HandleElement(12))
        {
          s._i += 12;
          bool b;
          item.m_SW_MEM_SIZE = SW_MEM_SIZEType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(14);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 21673766485950547 |
                *((Int64*)&(s._s[s._i + 6])) - 23362616345559109 |
                *((int*)&(s._s[s._i + 10])) - 5898313 |
                s._s[s._i + 12] - 69) != 0)
            {
              s.ReportMismatchingEndElement("SW-MEM-SIZE");
            }
            s._i += 13;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
        s._nElementStackCount++;
        s._asElementStack[s._nElementStackCount] = "SW-MEM-OFFSETS";
        s.RequestLength(16);
        if (s._s[s._i] == 60 && s._s[s._i + 2] == 87 &&
            (*((Int64*)&(s._s[s._i + 1])) - 21673766485950547 |
            *((Int64*)&(s._s[s._i + 5])) - 22236716438716485 |
            *((Int64*)&(s._s[s._i + 9])) - 19422129879908422 |
            *((int*)&(s._s[s._i + 13])) - 5439572) == 0 &&
            s.HandleElement(15))
        {
          s._i += 15;
          bool b;
          item.m_SW_MEM_OFFSETS = SW_MEM_OFFSETSType.ReadXml(s, out b);
          if (b)
          {
            s.RequestLength(17);
            if ((*((int*)&(s._s[s._i])) - 3080252 |
                *((Int64*)&(s._s[s._i + 2])) - 21673766485950547 |
                *((Int64*)&(s._s[s._i + 6])) - 22236716438716485 |
                *((Int64*)&(s._s[s._i + 10])) - 19422129879908422 |
                *((int*)&(s._s[s._i + 14])) - 5439572) != 0)
            {
              s.ReportMismatchingEndElement("SW-MEM-OFFSETS");
            }
            s._i += 16;
            if (s._s[s._i] != '>')
            {
              s.SkipAttributes();
            }
            else
            {
              s._i++;
            }
          }
        }
        s._nElementStackCount--;
        s.ProcessWhiteSpace();
      }
      else
      {
        s.ProcessWhiteSpace();
      }
      return item;
    }
  }
}
