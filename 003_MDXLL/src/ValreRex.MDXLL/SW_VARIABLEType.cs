using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VARIABLEType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL
{
  public class SW_VARIABLEType
  {
    protected string m_F_ID_CLASS = "SW-VARIABLE";
    protected string m_F_NAMESPACE = "SW-VARIABLE";

    public string F_ID_CLASS
    {
      get { return m_F_ID_CLASS; }
      set { m_F_ID_CLASS = value; }
    }

    public string F_NAMESPACE
    {
      get { return m_F_NAMESPACE; }
      set { m_F_NAMESPACE = value; }
    }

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
    protected SW_ARRAYSIZEType m_SW_ARRAYSIZE;
    protected SW_DATA_DEF_PROPSType m_SW_DATA_DEF_PROPS;
    protected SW_DATA_DEF_PROPS_SYSCONDSType m_SW_DATA_DEF_PROPS_SYSCONDS;
    protected SW_VARIABLESType m_SW_VARIABLES;

    public string ID
    {
      get { return m_ID; }
      set { m_ID = value; }
    }

    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }

    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }

    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }

    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }

    public SHORT_NAMEType SHORT_NAME
    {
      get { return m_SHORT_NAME; }
      set { m_SHORT_NAME = value; }
    }

    public LONG_NAMEType LONG_NAME
    {
      get { return m_LONG_NAME; }
      set { m_LONG_NAME = value; }
    }

    public DESCType DESC
    {
      get { return m_DESC; }
      set { m_DESC = value; }
    }

    public CATEGORYType CATEGORY
    {
      get { return m_CATEGORY; }
      set { m_CATEGORY = value; }
    }

    public ADMIN_DATAType ADMIN_DATA
    {
      get { return m_ADMIN_DATA; }
      set { m_ADMIN_DATA = value; }
    }

    public SW_ARRAYSIZEType SW_ARRAYSIZE
    {
      get { return m_SW_ARRAYSIZE; }
      set { m_SW_ARRAYSIZE = value; }
    }

    public SW_DATA_DEF_PROPSType SW_DATA_DEF_PROPS
    {
      get { return m_SW_DATA_DEF_PROPS; }
      set { m_SW_DATA_DEF_PROPS = value; }
    }

    public SW_DATA_DEF_PROPS_SYSCONDSType SW_DATA_DEF_PROPS_SYSCONDS
    {
      get { return m_SW_DATA_DEF_PROPS_SYSCONDS; }
      set { m_SW_DATA_DEF_PROPS_SYSCONDS = value; }
    }

    public SW_VARIABLESType SW_VARIABLES
    {
      get { return m_SW_VARIABLES; }
      set { m_SW_VARIABLES = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag )
    {
      ToXmlCore( sbXml, sTag );

      sbXml.Append('\r', '\n');
    }//ToXml


    internal void ToXmlCore( XmlStreamWriter sbXml, string sTag )
    {
      // Estimate the string size
      int iSize = 5 + sTag.Length
                + 14 + ((m_F_ID_CLASS == null) ? 0 : (m_F_ID_CLASS.Length * 8))
                + 15 + ((m_F_NAMESPACE == null) ? 0 : (m_F_NAMESPACE.Length * 8))
                + 6 + ((m_ID == null) ? 0 : (m_ID.Length * 8))
                + 5 + ((m_S == null) ? 0 : (m_S.Length * 8))
                + 6 + ((m_SI == null) ? 0 : (m_SI.Length * 8))
                + 5 + ((m_T == null) ? 0 : (m_T.Length * 8))
                + 8 + ((m_VIEW == null) ? 0 : (m_VIEW.Length * 8))
                ;

      sbXml.EnsureCapacity((uint)iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_F_ID_CLASS != null)
      { 
        sbXml.Append(" F-ID-CLASS=\"");
        sbXml.AppendEscaped(m_F_ID_CLASS);
        sbXml.Append('"');
      }
      if (m_F_NAMESPACE != null)
      { 
        sbXml.Append(" F-NAMESPACE=\"");
        sbXml.AppendEscaped(m_F_NAMESPACE);
        sbXml.Append('"');
      }
      if (m_ID != null)
      { 
        sbXml.Append(" ID=\"");
        sbXml.AppendEscaped(m_ID);
        sbXml.Append('"');
      }
      if (m_S != null)
      { 
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_SI != null)
      { 
        sbXml.Append(" SI=\"");
        sbXml.AppendEscaped(m_SI);
        sbXml.Append('"');
      }
      if (m_T != null)
      { 
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_VIEW != null)
      { 
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscaped(m_VIEW);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME != null)
      {
        m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME");
      }
      if (m_LONG_NAME != null)
      {
        m_LONG_NAME.ToXml( sbXml, "LONG-NAME");
      }
      if (m_DESC != null)
      {
        m_DESC.ToXml( sbXml, "DESC");
      }
      if (m_CATEGORY != null)
      {
        m_CATEGORY.ToXml( sbXml, "CATEGORY");
      }
      if (m_ADMIN_DATA != null)
      {
        m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA");
      }
      if (m_SW_ARRAYSIZE != null)
      {
        m_SW_ARRAYSIZE.ToXml( sbXml, "SW-ARRAYSIZE");
      }
      if (m_SW_DATA_DEF_PROPS != null)
      {
        m_SW_DATA_DEF_PROPS.ToXml( sbXml, "SW-DATA-DEF-PROPS");
      }
      if (m_SW_DATA_DEF_PROPS_SYSCONDS != null)
      {
        m_SW_DATA_DEF_PROPS_SYSCONDS.ToXml( sbXml, "SW-DATA-DEF-PROPS-SYSCONDS");
      }
      if (m_SW_VARIABLES != null)
      {
        m_SW_VARIABLES.ToXml( sbXml, "SW-VARIABLES");
      }
      sbXml.AppendEndTag(sTag);
    }//ToXmlCore


    public static SW_VARIABLEType FromXml( string sXml)
    {
      using ( XmlScan scan = new XmlScan(sXml,"SW-VARIABLEType", false) )
      {
      return FromXmlCore( scan, out bool bScanEndTag );
      }
    } // FromXml

    internal static unsafe SW_VARIABLEType FromXmlCore( XmlScan scan, out bool bScanEndTag  )
    {
      SW_VARIABLEType obj = new SW_VARIABLEType();

      bool bF_ID_CLASS = false;
      bool bF_NAMESPACE = false;
      bool bID = false;
      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;

      while (true)
      {
        scan.ScanWhile();
        scan.ReserveTag(12);
        scan.tag = "F-ID-CLASS";
        if(scan.m_pXml[scan.index] == 'F' && scan.m_pXml[scan.index+1] == '-' &&
           scan.m_pXml[scan.index+2] == 'I' && scan.m_pXml[scan.index+3] == 'D' &&
           scan.m_pXml[scan.index+4] == '-' && scan.m_pXml[scan.index+5] == 'C' &&
           scan.m_pXml[scan.index+6] == 'L' && scan.m_pXml[scan.index+7] == 'A' &&
           scan.m_pXml[scan.index+8] == 'S' && scan.m_pXml[scan.index+9] == 'S' &&
           scan.m_pXml[scan.index+10] == '=' )
        {
          scan.index += 11;
          if (bF_ID_CLASS)
            throw new XmlScanException(Error.m_nDuplicateTag, "F-ID-CLASS", scan.m_iLine); 
          obj.m_F_ID_CLASS = scan.GetAttribute();
          bF_ID_CLASS = true;
        }
        else
        { 
        scan.tag = "F-NAMESPACE";
        if(scan.m_pXml[scan.index] == 'F' && scan.m_pXml[scan.index+1] == '-' &&
           scan.m_pXml[scan.index+2] == 'N' && scan.m_pXml[scan.index+3] == 'A' &&
           scan.m_pXml[scan.index+4] == 'M' && scan.m_pXml[scan.index+5] == 'E' &&
           scan.m_pXml[scan.index+6] == 'S' && scan.m_pXml[scan.index+7] == 'P' &&
           scan.m_pXml[scan.index+8] == 'A' && scan.m_pXml[scan.index+9] == 'C' &&
           scan.m_pXml[scan.index+10] == 'E' && scan.m_pXml[scan.index+11] == '=' )
        {
          scan.index += 12;
          if (bF_NAMESPACE)
            throw new XmlScanException(Error.m_nDuplicateTag, "F-NAMESPACE", scan.m_iLine); 
          obj.m_F_NAMESPACE = scan.GetAttribute();
          bF_NAMESPACE = true;
        }
        else
        { 
        scan.tag = "ID";
        if(scan.m_pXml[scan.index] == 'I' && scan.m_pXml[scan.index+1] == 'D' &&
           scan.m_pXml[scan.index+2] == '=' )
        {
          scan.index += 3;
          if (bID)
            throw new XmlScanException(Error.m_nDuplicateTag, "ID", scan.m_iLine); 
          obj.m_ID = scan.GetAttribute();
          bID = true;
        }
        else
        { 
        scan.tag = "S";
        if(scan.m_pXml[scan.index] == 'S' && scan.m_pXml[scan.index+1] == '=' )
        {
          scan.index += 2;
          if (bS)
            throw new XmlScanException(Error.m_nDuplicateTag, "S", scan.m_iLine); 
          obj.m_S = scan.GetAttribute();
          bS = true;
        }
        else
        { 
        scan.tag = "SI";
        if(scan.m_pXml[scan.index] == 'S' && scan.m_pXml[scan.index+1] == 'I' &&
           scan.m_pXml[scan.index+2] == '=' )
        {
          scan.index += 3;
          if (bSI)
            throw new XmlScanException(Error.m_nDuplicateTag, "SI", scan.m_iLine); 
          obj.m_SI = scan.GetAttribute();
          bSI = true;
        }
        else
        { 
        scan.tag = "T";
        if(scan.m_pXml[scan.index] == 'T' && scan.m_pXml[scan.index+1] == '=' )
        {
          scan.index += 2;
          if (bT)
            throw new XmlScanException(Error.m_nDuplicateTag, "T", scan.m_iLine); 
          obj.m_T = scan.GetAttribute();
          bT = true;
        }
        else
        { 
        scan.tag = "VIEW";
        if(scan.m_pXml[scan.index] == 'V' && scan.m_pXml[scan.index+1] == 'I' &&
           scan.m_pXml[scan.index+2] == 'E' && scan.m_pXml[scan.index+3] == 'W' &&
           scan.m_pXml[scan.index+4] == '=' )
        {
          scan.index += 5;
          if (bVIEW)
            throw new XmlScanException(Error.m_nDuplicateTag, "VIEW", scan.m_iLine); 
          obj.m_VIEW = scan.GetAttribute();
          bVIEW = true;
        }
        else
        {
          if ( scan.m_pXml[scan.index] == '>' || (scan.m_pXml[scan.index] == '/' && scan.m_pXml[scan.index+1] == '>'))
            break;

          scan.SkipTag();
        }//else VIEW
        }//T
        }//SI
        }//S
        }//ID
        }//F-NAMESPACE
        }//F-ID-CLASS

      }// while(true)

      scan.tag = null;
      bScanEndTag = true;
      if ( scan.m_pXml[scan.index] == '>' )
        scan.index++;
      else
        bScanEndTag = scan.ScanEndTag();

      if ( bScanEndTag )
      {
      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "SHORT-NAME";
      scan.ReserveTag(12);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'S' && scan.m_pXml[scan.index+2] == 'H' &&
          scan.m_pXml[scan.index+3] == 'O' && scan.m_pXml[scan.index+4] == 'R' &&
          scan.m_pXml[scan.index+5] == 'T' &&  scan.m_pXml[scan.index+6] == '-' &&
          scan.m_pXml[scan.index+7] == 'N' &&  scan.m_pXml[scan.index+8] == 'A' &&
          scan.m_pXml[scan.index+9] == 'M' &&  scan.m_pXml[scan.index+10] == 'E' && 
          scan.IsCharInChoice(11))
      {
        scan.index += 11;
        obj.m_SHORT_NAME = SHORT_NAMEType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(13);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'S' || scan.m_pXml[scan.index+3] != 'H' ||
              scan.m_pXml[scan.index+4] != 'O' || scan.m_pXml[scan.index+5] != 'R' ||
              scan.m_pXml[scan.index+6] != 'T' || scan.m_pXml[scan.index+7] != '-' ||
              scan.m_pXml[scan.index+8] != 'N' || scan.m_pXml[scan.index+9] != 'A' ||
              scan.m_pXml[scan.index+10] != 'M' || scan.m_pXml[scan.index+11] != 'E' )
            scan.ThrowBadTag("SHORT-NAME");

          scan.index += 12;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      else 
      {
        throw new XmlScanException(Error.m_nNoMinOccurances, "SHORT-NAME", scan.m_iLine );
      }
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "LONG-NAME";
      scan.ReserveTag(11);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'L' && scan.m_pXml[scan.index+2] == 'O' &&
          scan.m_pXml[scan.index+3] == 'N' && scan.m_pXml[scan.index+4] == 'G' &&
          scan.m_pXml[scan.index+5] == '-' &&  scan.m_pXml[scan.index+6] == 'N' &&
          scan.m_pXml[scan.index+7] == 'A' &&  scan.m_pXml[scan.index+8] == 'M' &&
          scan.m_pXml[scan.index+9] == 'E' &&  scan.IsCharInChoice(10))
      {
        scan.index += 10;
        obj.m_LONG_NAME = LONG_NAMEType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(12);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'L' || scan.m_pXml[scan.index+3] != 'O' ||
              scan.m_pXml[scan.index+4] != 'N' || scan.m_pXml[scan.index+5] != 'G' ||
              scan.m_pXml[scan.index+6] != '-' || scan.m_pXml[scan.index+7] != 'N' ||
              scan.m_pXml[scan.index+8] != 'A' || scan.m_pXml[scan.index+9] != 'M' ||
              scan.m_pXml[scan.index+10] != 'E' )
            scan.ThrowBadTag("LONG-NAME");

          scan.index += 11;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "DESC";
      scan.ReserveTag(6);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'D' && scan.m_pXml[scan.index+2] == 'E' &&
          scan.m_pXml[scan.index+3] == 'S' && scan.m_pXml[scan.index+4] == 'C' &&
          scan.IsCharInChoice(5))
      {
        scan.index += 5;
        obj.m_DESC = DESCType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(7);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'D' || scan.m_pXml[scan.index+3] != 'E' ||
              scan.m_pXml[scan.index+4] != 'S' || scan.m_pXml[scan.index+5] != 'C' )
            scan.ThrowBadTag("DESC");

          scan.index += 6;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "CATEGORY";
      scan.ReserveTag(10);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'C' && scan.m_pXml[scan.index+2] == 'A' &&
          scan.m_pXml[scan.index+3] == 'T' && scan.m_pXml[scan.index+4] == 'E' &&
          scan.m_pXml[scan.index+5] == 'G' &&  scan.m_pXml[scan.index+6] == 'O' &&
          scan.m_pXml[scan.index+7] == 'R' &&  scan.m_pXml[scan.index+8] == 'Y' &&
          scan.IsCharInChoice(9))
      {
        scan.index += 9;
        obj.m_CATEGORY = CATEGORYType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(11);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'C' || scan.m_pXml[scan.index+3] != 'A' ||
              scan.m_pXml[scan.index+4] != 'T' || scan.m_pXml[scan.index+5] != 'E' ||
              scan.m_pXml[scan.index+6] != 'G' || scan.m_pXml[scan.index+7] != 'O' ||
              scan.m_pXml[scan.index+8] != 'R' || scan.m_pXml[scan.index+9] != 'Y' )
            scan.ThrowBadTag("CATEGORY");

          scan.index += 10;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "ADMIN-DATA";
      scan.ReserveTag(12);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'A' && scan.m_pXml[scan.index+2] == 'D' &&
          scan.m_pXml[scan.index+3] == 'M' && scan.m_pXml[scan.index+4] == 'I' &&
          scan.m_pXml[scan.index+5] == 'N' &&  scan.m_pXml[scan.index+6] == '-' &&
          scan.m_pXml[scan.index+7] == 'D' &&  scan.m_pXml[scan.index+8] == 'A' &&
          scan.m_pXml[scan.index+9] == 'T' &&  scan.m_pXml[scan.index+10] == 'A' && 
          scan.IsCharInChoice(11))
      {
        scan.index += 11;
        obj.m_ADMIN_DATA = ADMIN_DATAType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(13);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'A' || scan.m_pXml[scan.index+3] != 'D' ||
              scan.m_pXml[scan.index+4] != 'M' || scan.m_pXml[scan.index+5] != 'I' ||
              scan.m_pXml[scan.index+6] != 'N' || scan.m_pXml[scan.index+7] != '-' ||
              scan.m_pXml[scan.index+8] != 'D' || scan.m_pXml[scan.index+9] != 'A' ||
              scan.m_pXml[scan.index+10] != 'T' || scan.m_pXml[scan.index+11] != 'A' )
            scan.ThrowBadTag("ADMIN-DATA");

          scan.index += 12;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "SW-ARRAYSIZE";
      scan.ReserveTag(14);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'S' && scan.m_pXml[scan.index+2] == 'W' &&
          scan.m_pXml[scan.index+3] == '-' && scan.m_pXml[scan.index+4] == 'A' &&
          scan.m_pXml[scan.index+5] == 'R' &&  scan.m_pXml[scan.index+6] == 'R' &&
          scan.m_pXml[scan.index+7] == 'A' &&  scan.m_pXml[scan.index+8] == 'Y' &&
          scan.m_pXml[scan.index+9] == 'S' &&  scan.m_pXml[scan.index+10] == 'I' &&
          scan.m_pXml[scan.index+11] == 'Z' &&  scan.m_pXml[scan.index+12] == 'E' && 
          scan.IsCharInChoice(13))
      {
        scan.index += 13;
        obj.m_SW_ARRAYSIZE = SW_ARRAYSIZEType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(15);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'S' || scan.m_pXml[scan.index+3] != 'W' ||
              scan.m_pXml[scan.index+4] != '-' || scan.m_pXml[scan.index+5] != 'A' ||
              scan.m_pXml[scan.index+6] != 'R' || scan.m_pXml[scan.index+7] != 'R' ||
              scan.m_pXml[scan.index+8] != 'A' || scan.m_pXml[scan.index+9] != 'Y' ||
              scan.m_pXml[scan.index+10] != 'S' || scan.m_pXml[scan.index+11] != 'I' ||
              scan.m_pXml[scan.index+12] != 'Z' || scan.m_pXml[scan.index+13] != 'E' )
            scan.ThrowBadTag("SW-ARRAYSIZE");

          scan.index += 14;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "SW-DATA-DEF-PROPS";
      scan.ReserveTag(19);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'S' && scan.m_pXml[scan.index+2] == 'W' &&
          scan.m_pXml[scan.index+3] == '-' && scan.m_pXml[scan.index+4] == 'D' &&
          scan.m_pXml[scan.index+5] == 'A' &&  scan.m_pXml[scan.index+6] == 'T' &&
          scan.m_pXml[scan.index+7] == 'A' &&  scan.m_pXml[scan.index+8] == '-' &&
          scan.m_pXml[scan.index+9] == 'D' &&  scan.m_pXml[scan.index+10] == 'E' &&
          scan.m_pXml[scan.index+11] == 'F' &&  scan.m_pXml[scan.index+12] == '-' &&
          scan.m_pXml[scan.index+13] == 'P' &&  scan.m_pXml[scan.index+14] == 'R' &&
          scan.m_pXml[scan.index+15] == 'O' &&  scan.m_pXml[scan.index+16] == 'P' &&
          scan.m_pXml[scan.index+17] == 'S' && 
          scan.IsCharInChoice(18))
      {
        scan.index += 18;
        obj.m_SW_DATA_DEF_PROPS = SW_DATA_DEF_PROPSType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(20);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'S' || scan.m_pXml[scan.index+3] != 'W' ||
              scan.m_pXml[scan.index+4] != '-' || scan.m_pXml[scan.index+5] != 'D' ||
              scan.m_pXml[scan.index+6] != 'A' || scan.m_pXml[scan.index+7] != 'T' ||
              scan.m_pXml[scan.index+8] != 'A' || scan.m_pXml[scan.index+9] != '-' ||
              scan.m_pXml[scan.index+10] != 'D' || scan.m_pXml[scan.index+11] != 'E' ||
              scan.m_pXml[scan.index+12] != 'F' || scan.m_pXml[scan.index+13] != '-' ||
              scan.m_pXml[scan.index+14] != 'P' || scan.m_pXml[scan.index+15] != 'R' ||
              scan.m_pXml[scan.index+16] != 'O' || scan.m_pXml[scan.index+17] != 'P' ||
              scan.m_pXml[scan.index+18] != 'S' )
            scan.ThrowBadTag("SW-DATA-DEF-PROPS");

          scan.index += 19;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "SW-DATA-DEF-PROPS-SYSCONDS";
      scan.ReserveTag(28);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'S' && scan.m_pXml[scan.index+2] == 'W' &&
          scan.m_pXml[scan.index+3] == '-' && scan.m_pXml[scan.index+4] == 'D' &&
          scan.m_pXml[scan.index+5] == 'A' &&  scan.m_pXml[scan.index+6] == 'T' &&
          scan.m_pXml[scan.index+7] == 'A' &&  scan.m_pXml[scan.index+8] == '-' &&
          scan.m_pXml[scan.index+9] == 'D' &&  scan.m_pXml[scan.index+10] == 'E' &&
          scan.m_pXml[scan.index+11] == 'F' &&  scan.m_pXml[scan.index+12] == '-' &&
          scan.m_pXml[scan.index+13] == 'P' &&  scan.m_pXml[scan.index+14] == 'R' &&
          scan.m_pXml[scan.index+15] == 'O' &&  scan.m_pXml[scan.index+16] == 'P' &&
          scan.m_pXml[scan.index+17] == 'S' &&  scan.m_pXml[scan.index+18] == '-' &&
          scan.m_pXml[scan.index+19] == 'S' &&  scan.m_pXml[scan.index+20] == 'Y' &&
          scan.m_pXml[scan.index+21] == 'S' &&  scan.m_pXml[scan.index+22] == 'C' &&
          scan.m_pXml[scan.index+23] == 'O' &&  scan.m_pXml[scan.index+24] == 'N' &&
          scan.m_pXml[scan.index+25] == 'D' &&  scan.m_pXml[scan.index+26] == 'S' && 
          scan.IsCharInChoice(27))
      {
        scan.index += 27;
        obj.m_SW_DATA_DEF_PROPS_SYSCONDS = SW_DATA_DEF_PROPS_SYSCONDSType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(29);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'S' || scan.m_pXml[scan.index+3] != 'W' ||
              scan.m_pXml[scan.index+4] != '-' || scan.m_pXml[scan.index+5] != 'D' ||
              scan.m_pXml[scan.index+6] != 'A' || scan.m_pXml[scan.index+7] != 'T' ||
              scan.m_pXml[scan.index+8] != 'A' || scan.m_pXml[scan.index+9] != '-' ||
              scan.m_pXml[scan.index+10] != 'D' || scan.m_pXml[scan.index+11] != 'E' ||
              scan.m_pXml[scan.index+12] != 'F' || scan.m_pXml[scan.index+13] != '-' ||
              scan.m_pXml[scan.index+14] != 'P' || scan.m_pXml[scan.index+15] != 'R' ||
              scan.m_pXml[scan.index+16] != 'O' || scan.m_pXml[scan.index+17] != 'P' ||
              scan.m_pXml[scan.index+18] != 'S' || scan.m_pXml[scan.index+19] != '-' ||
              scan.m_pXml[scan.index+20] != 'S' || scan.m_pXml[scan.index+21] != 'Y' ||
              scan.m_pXml[scan.index+22] != 'S' || scan.m_pXml[scan.index+23] != 'C' ||
              scan.m_pXml[scan.index+24] != 'O' || scan.m_pXml[scan.index+25] != 'N' ||
              scan.m_pXml[scan.index+26] != 'D' || scan.m_pXml[scan.index+27] != 'S' )
            scan.ThrowBadTag("SW-DATA-DEF-PROPS-SYSCONDS");

          scan.index += 28;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();

      scan.m_iTagDepth++;
      scan.m_asTags[scan.m_iTagDepth] = "SW-VARIABLES";
      scan.ReserveTag(14);
      if (scan.m_pXml[scan.index] == '<' &&
          scan.m_pXml[scan.index+1] == 'S' && scan.m_pXml[scan.index+2] == 'W' &&
          scan.m_pXml[scan.index+3] == '-' && scan.m_pXml[scan.index+4] == 'V' &&
          scan.m_pXml[scan.index+5] == 'A' &&  scan.m_pXml[scan.index+6] == 'R' &&
          scan.m_pXml[scan.index+7] == 'I' &&  scan.m_pXml[scan.index+8] == 'A' &&
          scan.m_pXml[scan.index+9] == 'B' &&  scan.m_pXml[scan.index+10] == 'L' &&
          scan.m_pXml[scan.index+11] == 'E' &&  scan.m_pXml[scan.index+12] == 'S' && 
          scan.IsCharInChoice(13))
      {
        scan.index += 13;
        obj.m_SW_VARIABLES = SW_VARIABLESType.FromXmlCore(scan, out bool bScanTagOut );
        if ( bScanTagOut  )
        {
          scan.ReserveTag(15);
          if (scan.m_pXml[scan.index] != '<' || scan.m_pXml[scan.index+1] != '/' ||
              scan.m_pXml[scan.index+2] != 'S' || scan.m_pXml[scan.index+3] != 'W' ||
              scan.m_pXml[scan.index+4] != '-' || scan.m_pXml[scan.index+5] != 'V' ||
              scan.m_pXml[scan.index+6] != 'A' || scan.m_pXml[scan.index+7] != 'R' ||
              scan.m_pXml[scan.index+8] != 'I' || scan.m_pXml[scan.index+9] != 'A' ||
              scan.m_pXml[scan.index+10] != 'B' || scan.m_pXml[scan.index+11] != 'L' ||
              scan.m_pXml[scan.index+12] != 'E' || scan.m_pXml[scan.index+13] != 'S' )
            scan.ThrowBadTag("SW-VARIABLES");

          scan.index += 14;
          if (scan.m_pXml[scan.index] == '>')
            scan.index++;
          else
            scan.SkipToTagEnd(); 
        }//scan tag end
      }//open tag
      scan.m_iTagDepth--;

      scan.ScanWhile();
      }//if scan content tag
      else
      {
        scan.ScanWhile();
      }

      return obj;

    }//FromXmlCore
  }
}
