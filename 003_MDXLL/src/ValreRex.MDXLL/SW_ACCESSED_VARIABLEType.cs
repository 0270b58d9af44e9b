using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_ACCESSED_VARIABLEType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
	  public class SW_ACCESSED_VARIABLEType 
  {
    protected string m_S;
    protected string m_SI;
    protected string m_T;
    protected string m_VIEW;
    
      // Choiceelement(s) for SW-VARIABLE-REF (SW_VARIABLE_REFType), SW-VARIABLE-AEREF (SW_VARIABLE_AEREFType)
    
    protected object m_Choice;
    protected SW_SYSCONDType m_SW_SYSCOND;
    protected SW_VARIABLE_USAGEType m_SW_VARIABLE_USAGE;
    protected SW_VARIABLE_ACCESS_IMPLType m_SW_VARIABLE_ACCESS_IMPL;

    public string 
      S
    { 
      get { return m_S; } 
      set { m_S = value; } 
    } // S

    public string 
      SI
    { 
      get { return m_SI; } 
      set { m_SI = value; } 
    } // SI

    public string 
      T
    { 
      get { return m_T; } 
      set { m_T = value; } 
    } // T

    public string 
      VIEW
    { 
      get { return m_VIEW; } 
      set { m_VIEW = value; } 
    } // VIEW

    public object 
      Choice
    { 
      get { return m_Choice; } 
      set { m_Choice = value; } 
    } // Choice

    public SW_SYSCONDType 
      SW_SYSCOND
    { 
      get { return m_SW_SYSCOND; } 
      set { m_SW_SYSCOND = value; } 
    } // SW_SYSCOND

    public SW_VARIABLE_USAGEType 
      SW_VARIABLE_USAGE
    { 
      get { return m_SW_VARIABLE_USAGE; } 
      set { m_SW_VARIABLE_USAGE = value; } 
    } // SW_VARIABLE_USAGE

    public SW_VARIABLE_ACCESS_IMPLType 
      SW_VARIABLE_ACCESS_IMPL
    { 
      get { return m_SW_VARIABLE_ACCESS_IMPL; } 
      set { m_SW_VARIABLE_ACCESS_IMPL = value; } 
    } // SW_VARIABLE_ACCESS_IMPL

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      ToXmlI(sbXml, sTag);
      sbXml.WriteRaw('\r','\n');
    }

    internal void ToXmlI(XmlStreamWriter sbXml, string sTag)
    {
      // Header
      // Estimated buffer size for the start tag and its attributes
      int iAllocate = 5 + sTag.Length + 5
        + (m_S!=null ? m_S.Length * 8 : 0) + 6
        + (m_SI!=null ? m_SI.Length * 8 : 0) + 5
        + (m_T!=null ? m_T.Length * 8 : 0) + 8
        + (m_VIEW!=null ? m_VIEW.Length * 8 : 0);
      sbXml.Alloc((uint)iAllocate);
      sbXml.WriteRaw('<');
      sbXml.WriteRaw(sTag);
      
      // Attributes 
      
      if (m_S!=null) 
      {
        sbXml.WriteRaw(" S=\"");
        sbXml.Escape(m_S);
        sbXml.WriteRaw('"');
      }
    
      if (m_SI!=null) 
      {
        sbXml.WriteRaw(" SI=\"");
        sbXml.Escape(m_SI);
        sbXml.WriteRaw('"');
      }
    
      if (m_T!=null) 
      {
        sbXml.WriteRaw(" T=\"");
        sbXml.Escape(m_T);
        sbXml.WriteRaw('"');
      }
    
      if (m_VIEW!=null) 
      {
        sbXml.WriteRaw(" VIEW=\"");
        sbXml.Escape(m_VIEW);
        sbXml.WriteRaw('"');
      }
    
      sbXml.WriteRaw('>','\r','\n');
      // Sub-elements
      SW_VARIABLE_REFType Choice_SW_VARIABLE_REF = m_Choice as SW_VARIABLE_REFType;
      if(Choice_SW_VARIABLE_REF != null)
      {
        Choice_SW_VARIABLE_REF.ToXmlI(sbXml, "SW-VARIABLE-REF");
      }
      
      SW_VARIABLE_AEREFType Choice_SW_VARIABLE_AEREF = m_Choice as SW_VARIABLE_AEREFType;
      if(Choice_SW_VARIABLE_AEREF != null)
      {
        Choice_SW_VARIABLE_AEREF.ToXmlI(sbXml, "SW-VARIABLE-AEREF");
      }
      
      if (m_SW_SYSCOND != null) 
        m_SW_SYSCOND.ToXmlI(sbXml, "SW-SYSCOND");
      if (m_SW_VARIABLE_USAGE != null) 
        m_SW_VARIABLE_USAGE.ToXmlI(sbXml, "SW-VARIABLE-USAGE");
      if (m_SW_VARIABLE_ACCESS_IMPL != null) 
        m_SW_VARIABLE_ACCESS_IMPL.ToXmlI(sbXml, "SW-VARIABLE-ACCESS-IMPL");
      // Footer
      sbXml.PopElement(sTag);
    }

    public static SW_ACCESSED_VARIABLEType FromXml(string sXml)
    {
      using (XmlScanner s = new XmlScanner(sXml, "SW-ACCESSED-VARIABLEType", false))
      {
        return FromXmlI(s, out _);
      }
    }

    internal static unsafe SW_ACCESSED_VARIABLEType FromXmlI(XmlScanner s, out bool bScanEndTag)
    {
      SW_ACCESSED_VARIABLEType Result = new SW_ACCESSED_VARIABLEType();
      bool bFoundAttr_S = false;
      bool bFoundAttr_SI = false;
      bool bFoundAttr_T = false;
      bool bFoundAttr_VIEW = false;

      while(true)  // Scanning for attributes (and group values)
      {
	      s.IgnoreWhite();
        s.Alloc(5);

        s.sCheckTag = "S";
        if (*(uint*)(s.pChar + s.iParse) == 3997779u)
        {
          s.iParse += 2;
          if (bFoundAttr_S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.CurRef);
          Result.m_S = s.ReadAttrStringI();
          bFoundAttr_S = true;
          continue;  // Jump to scanning next attribute or end of tag
        }
        else
        {
          s.sCheckTag = "SI";
          if (*(uint*)(s.pChar + s.iParse) == 4784211u && *(ushort*)(s.pChar + s.iParse + 2) == '=')
          {
            s.iParse += 3;
            if (bFoundAttr_SI) throw new XmlScanException(Error.DuplicateAttribute, "SI", s.CurRef);
            Result.m_SI = s.ReadAttrStringI();
            bFoundAttr_SI = true;
            continue;  // Jump to scanning next attribute or end of tag
          }
          else
          {
            s.sCheckTag = "T";
            if (*(uint*)(s.pChar + s.iParse) == 3997780u)
            {
              s.iParse += 2;
              if (bFoundAttr_T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.CurRef);
              Result.m_T = s.ReadAttrStringI();
              bFoundAttr_T = true;
              continue;  // Jump to scanning next attribute or end of tag
            }
            else
            {
              s.sCheckTag = "VIEW";
              if (*(ushort*)(s.pChar + s.iParse) == 'V' && *(long*)(s.pChar + s.iParse) - ('V' + 'I'*65536L + 'E'*(65536L*65536) + 'W'*(65536L*65536*65536)) == 0 && *(ushort*)(s.pChar + s.iParse + 4) == '=')
              {
                s.iParse += 5;
                if (bFoundAttr_VIEW) throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.CurRef);
                Result.m_VIEW = s.ReadAttrStringI();
                bFoundAttr_VIEW = true;
                continue;  // Jump to scanning next attribute or end of tag
              }
              else // End of tag (or garbage)
              {
                if (*(ushort*)(s.pChar + s.iParse) == '>' || ( *(ushort*)(s.pChar + s.iParse) == '/' && *(ushort*)(s.pChar + s.iParse + 1) == '>')) break;
                s.ScanAttrName();
              }
            }        
          }        
        }
      }
      
      // Finalize
      s.sCheckTag = null;
      bScanEndTag = true;
      if (*(ushort*)(s.pChar + s.iParse) == '>') s.iParse++;
      else bScanEndTag = s.SkipEndAngle();
      
      if (bScanEndTag)
      {
	      
        s.IgnoreWhite();

        object Choice = null;
        s.iElementCount++; s.asElemStack[s.iElementCount] = "SW-VARIABLE-REF";
        s.Alloc(17);
        // Choice element may be choice-forming SW-VARIABLE-REF
        // Sub-elements
        if (*(ushort*)(s.pChar + s.iParse) == '<' && 
          *(ushort*)(s.pChar + s.iParse + 4) == 'V' &&
          *(long*)(s.pChar + s.iParse + 1) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 5) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 9) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) == 0 &&
          *(uint*)(s.pChar + s.iParse + 13) - ('R' + 'E'*65536) == 0 &&
          *(ushort*)(s.pChar + s.iParse + 15) == 'F' && s.IsTagNameEnd(16))
        {
          s.iParse += 16;
          if (Choice != null) throw new XmlScanException(Error.DuplicateElement,"SW-VARIABLE-REF", s.CurRef);
          bool bScanEndTag_SW_VARIABLE_REF;
          Choice = SW_VARIABLE_REFType.FromXmlI(s, out bScanEndTag_SW_VARIABLE_REF);
          if (bScanEndTag_SW_VARIABLE_REF)
          {
            s.Alloc(18);
            if (*(uint*)(s.pChar + s.iParse) - ('<' + '/'*65536) != 0
            || *(long*)(s.pChar + s.iParse + 2) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 6) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 10) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) != 0
            || *(uint*)(s.pChar + s.iParse + 14) - ('R' + 'E'*65536) != 0
            || *(ushort*)(s.pChar + s.iParse + 16) != 'F')
            {
              s.XmlUnexpectedElement("SW-VARIABLE-REF");
            }
            s.iParse += 17;
            if (*(ushort*)(s.pChar + s.iParse) == '>') s.iParse++;
            else s.SkipToEndAngle();
          }
        }
        s.iElementCount--;
        // Choice element may be choice-forming SW-VARIABLE-AEREF
        // Sub-elements
        s.iElementCount++; s.asElemStack[s.iElementCount] = "SW-VARIABLE-AEREF";
        s.Alloc(19);
        if (*(ushort*)(s.pChar + s.iParse) == '<' && 
          *(ushort*)(s.pChar + s.iParse + 4) == 'V' &&
          *(long*)(s.pChar + s.iParse + 1) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 5) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 9) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 13) - ('A' + 'E'*65536L + 'R'*(65536L*65536) + 'E'* (65536L*65536*65536)) == 0 &&
          *(ushort*)(s.pChar + s.iParse + 17) == 'F' && s.IsTagNameEnd(18))
        {
          s.iParse += 18;
          if (Choice != null) throw new XmlScanException(Error.DuplicateElement,"SW-VARIABLE-AEREF", s.CurRef);
          bool bScanEndTag_SW_VARIABLE_AEREF;
          Choice = SW_VARIABLE_AEREFType.FromXmlI(s, out bScanEndTag_SW_VARIABLE_AEREF);
          if (bScanEndTag_SW_VARIABLE_AEREF)
          {
            s.Alloc(20);
            if (*(uint*)(s.pChar + s.iParse) - ('<' + '/'*65536) != 0
            || *(long*)(s.pChar + s.iParse + 2) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 6) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 10) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 14) - ('A' + 'E'*65536L + 'R'*(65536L*65536) + 'E'* (65536L*65536*65536)) != 0
            || *(ushort*)(s.pChar + s.iParse + 18) != 'F')
            {
              s.XmlUnexpectedElement("SW-VARIABLE-AEREF");
            }
            s.iParse += 19;
            if (*(ushort*)(s.pChar + s.iParse) == '>') s.iParse++;
            else s.SkipToEndAngle();
          }
        }
        s.iElementCount--;
        Result.m_Choice = Choice;
	      
        s.IgnoreWhite();
        s.iElementCount++; s.asElemStack[s.iElementCount] = "SW-SYSCOND";
        s.Alloc(12);
        // Sub-elements
        if (*(ushort*)(s.pChar + s.iParse) == '<' && 
          *(ushort*)(s.pChar + s.iParse + 4) == 'S' &&
          *(long*)(s.pChar + s.iParse + 1) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'S'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 5) - ('Y' + 'S'*65536L + 'C'*(65536L*65536) + 'O'* (65536L*65536*65536)) == 0 &&
          *(uint*)(s.pChar + s.iParse + 9) - ('N' + 'D'*65536) == 0 && s.IsTagNameEnd(11))
        {
          s.iParse += 11;
          bool bScanEndTag_SW_SYSCOND;
          Result.m_SW_SYSCOND = SW_SYSCONDType.FromXmlI(s, out bScanEndTag_SW_SYSCOND);
          if (bScanEndTag_SW_SYSCOND)
          {
            s.Alloc(13);
            if (*(uint*)(s.pChar + s.iParse) - ('<' + '/'*65536) != 0
            || *(long*)(s.pChar + s.iParse + 2) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'S'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 6) - ('Y' + 'S'*65536L + 'C'*(65536L*65536) + 'O'* (65536L*65536*65536)) != 0
            || *(uint*)(s.pChar + s.iParse + 10) - ('N' + 'D'*65536) != 0)
            {
              s.XmlUnexpectedElement("SW-SYSCOND");
            }
            s.iParse += 12;
            if (*(ushort*)(s.pChar + s.iParse) == '>') s.iParse++;
            else s.SkipToEndAngle();
          }
        }
        s.iElementCount--;
	      
        s.IgnoreWhite();
        s.iElementCount++; s.asElemStack[s.iElementCount] = "SW-VARIABLE-USAGE";
        s.Alloc(19);
        // Sub-elements
        if (*(ushort*)(s.pChar + s.iParse) == '<' && 
          *(ushort*)(s.pChar + s.iParse + 4) == 'V' &&
          *(long*)(s.pChar + s.iParse + 1) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 5) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 9) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 13) - ('U' + 'S'*65536L + 'A'*(65536L*65536) + 'G'* (65536L*65536*65536)) == 0 &&
          *(ushort*)(s.pChar + s.iParse + 17) == 'E' && s.IsTagNameEnd(18))
        {
          s.iParse += 18;
          bool bScanEndTag_SW_VARIABLE_USAGE;
          Result.m_SW_VARIABLE_USAGE = SW_VARIABLE_USAGEType.FromXmlI(s, out bScanEndTag_SW_VARIABLE_USAGE);
          if (bScanEndTag_SW_VARIABLE_USAGE)
          {
            s.Alloc(20);
            if (*(uint*)(s.pChar + s.iParse) - ('<' + '/'*65536) != 0
            || *(long*)(s.pChar + s.iParse + 2) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 6) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 10) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 14) - ('U' + 'S'*65536L + 'A'*(65536L*65536) + 'G'* (65536L*65536*65536)) != 0
            || *(ushort*)(s.pChar + s.iParse + 18) != 'E')
            {
              s.XmlUnexpectedElement("SW-VARIABLE-USAGE");
            }
            s.iParse += 19;
            if (*(ushort*)(s.pChar + s.iParse) == '>') s.iParse++;
            else s.SkipToEndAngle();
          }
        }
        s.iElementCount--;
	      
        s.IgnoreWhite();
        s.iElementCount++; s.asElemStack[s.iElementCount] = "SW-VARIABLE-ACCESS-IMPL";
        s.Alloc(25);
        // Sub-elements
        if (*(ushort*)(s.pChar + s.iParse) == '<' && 
          *(ushort*)(s.pChar + s.iParse + 4) == 'V' &&
          *(long*)(s.pChar + s.iParse + 1) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 5) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 9) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 13) - ('A' + 'C'*65536L + 'C'*(65536L*65536) + 'E'* (65536L*65536*65536)) == 0 &&
          *(long*)(s.pChar + s.iParse + 17) - ('S' + 'S'*65536L + '-'*(65536L*65536) + 'I'* (65536L*65536*65536)) == 0 &&
          *(uint*)(s.pChar + s.iParse + 21) - ('M' + 'P'*65536) == 0 &&
          *(ushort*)(s.pChar + s.iParse + 23) == 'L' && s.IsTagNameEnd(24))
        {
          s.iParse += 24;
          bool bScanEndTag_SW_VARIABLE_ACCESS_IMPL;
          Result.m_SW_VARIABLE_ACCESS_IMPL = SW_VARIABLE_ACCESS_IMPLType.FromXmlI(s, out bScanEndTag_SW_VARIABLE_ACCESS_IMPL);
          if (bScanEndTag_SW_VARIABLE_ACCESS_IMPL)
          {
            s.Alloc(26);
            if (*(uint*)(s.pChar + s.iParse) - ('<' + '/'*65536) != 0
            || *(long*)(s.pChar + s.iParse + 2) - ('S' + 'W'*65536L + '-'*(65536L*65536) + 'V'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 6) - ('A' + 'R'*65536L + 'I'*(65536L*65536) + 'A'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 10) - ('B' + 'L'*65536L + 'E'*(65536L*65536) + '-'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 14) - ('A' + 'C'*65536L + 'C'*(65536L*65536) + 'E'* (65536L*65536*65536)) != 0
            || *(long*)(s.pChar + s.iParse + 18) - ('S' + 'S'*65536L + '-'*(65536L*65536) + 'I'* (65536L*65536*65536)) != 0
            || *(uint*)(s.pChar + s.iParse + 22) - ('M' + 'P'*65536) != 0
            || *(ushort*)(s.pChar + s.iParse + 24) != 'L')
            {
              s.XmlUnexpectedElement("SW-VARIABLE-ACCESS-IMPL");
            }
            s.iParse += 25;
            if (*(ushort*)(s.pChar + s.iParse) == '>') s.iParse++;
            else s.SkipToEndAngle();
          }
        }
        s.iElementCount--;
        // "End SW-ACCESSED-VARIABLEType"
        s.IgnoreWhite();
      }
      else
      {
        s.IgnoreWhite();
      }
      return Result;
    }
    
  } // end class SW_ACCESSED_VARIABLEType
}
