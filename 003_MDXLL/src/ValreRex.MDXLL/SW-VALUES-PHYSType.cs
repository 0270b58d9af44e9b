using VXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_VALUES_PHYSType;
using ValreRex.Xml.Helper;
namespace ValreRex.MDXLL
{
  public class SW_VALUES_PHYSType
  {
    //Variable Data Members
    #region Variable Data Members
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    protected object m_Choice;
    #endregion
    //Properties
    #region Properties
    public string S
    {
      get { return this.m_S; }
      set { m_S = value; }
    }
    public string SI
    {
      get { return this.m_SI; }
      set { m_SI = value; }
    }
    public string T
    {
      get { return this.m_T; }
      set { m_T = value; }
    }
    public string VIEW
    {
      get { return this.m_VIEW; }
      set { m_VIEW = value; }
    }
    public object Choice
    {
      get { return this.m_Choice; }
      set { m_Choice = value; }
    }
    #endregion
    //Serialization
    #region Serialization
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      Helper.FailFastSerialize();
      ToXmlInner(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }
    internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
    {
      int cCount = (5 + sTag.Length) + 5 + ((this.m_S != null) ? this.m_S.Length * 2 * 4 : 0) + 6 + ((this.m_SI != null) ? this.m_SI.Length * 2 * 4 : 0) + 5 + ((this.m_T != null) ? this.m_T.Length * 2 * 4 : 0) + 8 + ((this.m_VIEW != null) ? this.m_VIEW.Length * 2 * 4 : 0);
      sbXml.Check((uint)cCount);
      sbXml.Add('<');
      sbXml.Add(sTag);
      if(this.m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.ValueToXml(this.m_S);
        sbXml.Add('\"');
      }
      if (this.m_SI != null)
      {
        sbXml.Add(" SI=\"");
        sbXml.ValueToXml(this.m_SI);
        sbXml.Add('\"');
      }
      if (this.m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.ValueToXml(this.m_T);
        sbXml.Add('\"');
      }
      if (this.m_VIEW != null)
      {
        sbXml.Add(" VIEW=\"");
        sbXml.ValueToXml(this.m_VIEW);
        sbXml.Add('\"');
      }
      sbXml.Add('>', '\r', '\n');
      VFType objVF = this.m_Choice as VFType;
      if(objVF != null)
      {
        objVF.ToXml(sbXml, "VF");
      }
      VTType objVT = this.m_Choice as VTType;
      if(objVT != null)
      {
        objVT.ToXml(sbXml, "VT");
      }
      VType objV = this.m_Choice as VType;
      if(objV != null)
      {
        objV.ToXml(sbXml, "V");
      }
      sbXml.EndTag(sTag);
    }
    #endregion
    //Deserialization
    #region Deserialization
    public static SW_VALUES_PHYSType FromXml(string sXml)
    {
      Helper.FailFastSerialize();
      using (VXmlReader parser = new VXmlReader(sXml, "SW-VALUES-PHYSType", false))
      {
        bool bScanDummy;
        return SW_VALUES_PHYSTypeFromXmlInner(parser, out bScanDummy);
      }
    }
    internal static unsafe SW_VALUES_PHYSType SW_VALUES_PHYSTypeFromXmlInner(VXmlReader parser, out bool bScanEndTag)
    {
      SW_VALUES_PHYSType objSW_VALUES_PHYSType = new SW_VALUES_PHYSType();
      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;
      for(;;)
      {
        parser.ScanWhitespace();
        parser.Check(5);
        parser.otherTag = "S";
        if(parser.pData[parser.iPosInChunk] == 'S' && parser.pData[parser.iPosInChunk+1] == '=')
        {
          parser.iPosInChunk += 2;
          if(bS)
            throw new XmlScanException(Error.XmlDuplicateTag, "S", parser.Context);
          objSW_VALUES_PHYSType.m_S = parser.ScanNonEmptyStringContent();
          bS = true;
        }
        else
        {
          parser.otherTag = "SI";
          if( *((uint*)(parser.pData + parser.iPosInChunk)) == 0x00490053 && parser.pData[parser.iPosInChunk+2] == '=')
          {
            parser.iPosInChunk += 3;
            if(bSI)
              throw new XmlScanException(Error.XmlDuplicateTag, "SI", parser.Context);
            objSW_VALUES_PHYSType.m_SI = parser.ScanNonEmptyStringContent();
            bSI = true;
          }
          else
          {
            parser.otherTag = "T";
            if(parser.pData[parser.iPosInChunk] == 'T' && parser.pData[parser.iPosInChunk+1] == '=')
            {
              parser.iPosInChunk += 2;
              if(bT)
                throw new XmlScanException(Error.XmlDuplicateTag, "T", parser.Context);
              objSW_VALUES_PHYSType.m_T = parser.ScanNonEmptyStringContent();
              bT = true;
            }
            else
            {
              parser.otherTag = "VIEW";
              if( *((ulong*)(parser.pData + parser.iPosInChunk)) == 0x0057004500490056 && parser.pData[parser.iPosInChunk+4] == '=')
              {
                parser.iPosInChunk += 5;
                if(bVIEW)
                  throw new XmlScanException(Error.XmlDuplicateTag, "VIEW", parser.Context);
                objSW_VALUES_PHYSType.m_VIEW = parser.ScanNonEmptyStringContent();
                bVIEW = true;
              }
              else
              {
                if(parser.pData[parser.iPosInChunk] == '>' || parser.pData[parser.iPosInChunk] == '/' && parser.pData[parser.iPosInChunk+1] == '>')
                  break;
                parser.ScanUnknownAttribute();
              }
            }
          }
        }
      }
      parser.otherTag = null;
      bScanEndTag = true;
      if (parser.pData[parser.iPosInChunk] == '>')
        ++parser.iPosInChunk;
      else
        bScanEndTag = parser.ScanEndOfTag();
      if (bScanEndTag)
      {
        parser.ScanWhitespace();
        object objChoice = null;
        ++parser.iElementStack;
        parser.sElementStack[parser.iElementStack] = "VF";
        parser.Check(4);
        if(parser.pData[parser.iPosInChunk] == '<' && parser.pData[parser.iPosInChunk+1] == 'V' && parser.pData[parser.iPosInChunk+2] == 'F' && parser.IsNextTag(3))
        {
          parser.iPosInChunk += 3;
          if(objChoice != null)
            throw new XmlScanException(Error.XmlElementAlreadyFound, "VF", parser.Context);
          bool bScanVFEndTag;
          objChoice = VFType.VFTypeFromXmlInner(parser, out bScanVFEndTag);
          if(bScanVFEndTag)
          {
            parser.Check(5);
            if(parser.pData[parser.iPosInChunk+0] != '<' || parser.pData[parser.iPosInChunk+1] != '/' || parser.pData[parser.iPosInChunk+2] != 'V' || parser.pData[parser.iPosInChunk+3] != 'F')
              parser.UnexpectedEndTagHandling("VF");
            parser.iPosInChunk += 4;
            if(parser.pData[parser.iPosInChunk] == '>')
              ++parser.iPosInChunk;
            else
              parser.ScanEndOfTagFail();
          }
        }
        --parser.iElementStack;
        ++parser.iElementStack;
        parser.sElementStack[parser.iElementStack] = "VT";
        parser.Check(4);
        if(parser.pData[parser.iPosInChunk] == '<' && parser.pData[parser.iPosInChunk+1] == 'V' && parser.pData[parser.iPosInChunk+2] == 'T' && parser.IsNextTag(3))
        {
          parser.iPosInChunk += 3;
          if(objChoice != null)
            throw new XmlScanException(Error.XmlElementAlreadyFound, "VT", parser.Context);
          bool bScanVTEndTag;
          objChoice = VTType.VTTypeFromXmlInner(parser, out bScanVTEndTag);
          if(bScanVTEndTag)
          {
            parser.Check(5);
            if(parser.pData[parser.iPosInChunk+0] != '<' || parser.pData[parser.iPosInChunk+1] != '/' || parser.pData[parser.iPosInChunk+2] != 'V' || parser.pData[parser.iPosInChunk+3] != 'T')
              parser.UnexpectedEndTagHandling("VT");
            parser.iPosInChunk += 4;
            if(parser.pData[parser.iPosInChunk] == '>')
              ++parser.iPosInChunk;
            else
              parser.ScanEndOfTagFail();
          }
        }
        --parser.iElementStack;
        ++parser.iElementStack;
        parser.sElementStack[parser.iElementStack] = "V";
        parser.Check(3);
        if(parser.pData[parser.iPosInChunk] == '<' && parser.pData[parser.iPosInChunk+1] == 'V' && parser.IsNextTag(2))
        {
          parser.iPosInChunk += 2;
          if(objChoice != null)
            throw new XmlScanException(Error.XmlElementAlreadyFound, "V", parser.Context);
          bool bScanVEndTag;
          objChoice = VType.VTypeFromXmlInner(parser, out bScanVEndTag);
          if(bScanVEndTag)
          {
            parser.Check(4);
            if( *((uint*)(parser.pData + parser.iPosInChunk+0)) != 0x002F003C || parser.pData[parser.iPosInChunk+2] != 'V')
              parser.UnexpectedEndTagHandling("V");
            parser.iPosInChunk += 3;
            if(parser.pData[parser.iPosInChunk] == '>')
              ++parser.iPosInChunk;
            else
              parser.ScanEndOfTagFail();
          }
        }
        --parser.iElementStack;
        if(objChoice == null)
          throw new XmlScanException(Error.XmlElementMissing, "SW-VALUES-PHYSType", parser.Context);
        objSW_VALUES_PHYSType.m_Choice = objChoice;
        parser.ScanWhitespace();
      }
      else
        parser.ScanWhitespace();
      return objSW_VALUES_PHYSType;
    }
    #endregion
  }
}
