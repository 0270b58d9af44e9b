using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_MAX_AXIS_POINTSType;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.MDXLL
{
  public class SW_MAX_AXIS_POINTSType
  {
 // Attributes
    protected string m_S;
    public string S
    {
      get { return m_S; }
      set { m_S = value; }
    }
    protected string m_SI;
    public string SI
    {
      get { return m_SI; }
      set { m_SI = value; }
    }
    protected string m_T;
    public string T
    {
      get { return m_T; }
      set { m_T = value; }
    }
    protected string m_VIEW;
    public string VIEW
    {
      get { return m_VIEW; }
      set { m_VIEW = value; }
    }
    
 // Additional elements
   protected List<object> m_Choice; // element SYSC-STRING-REF, element SYSC-REF, xsd:string
    public List<object> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }

 // Serialize object to XML
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      System.Diagnostics.Debug.Assert(sTag != null && !string.IsNullOrEmpty(sTag));
      Xml_ToXml(sbXml, sTag);      
      sbXml.Append((char)0x0D);
      sbXml.Append((char)0x0A);
    }

 // Serialize object to XML
    internal void Xml_ToXml(XmlStreamWriter sbXml, string sTag)
    {
      int nLength = 0;
      nLength += 5
               + sTag.Length
               + 5;
      nLength += 5 + (m_S != null ? m_S.Length * 8 : 0);      
      nLength += 6 + (m_SI != null ? m_SI.Length * 8 : 0);      
      nLength += 5 + (m_T != null ? m_T.Length * 8 : 0);      
      nLength += 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);      
      sbXml.DoCheck((uint)nLength);


      sbXml.Append('<');
      sbXml.Append(sTag);
      if (m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscAttr(m_S);
        sbXml.Append('"');
      }      
      if (m_SI != null)
      {
        sbXml.Append(" SI=\"");
        sbXml.AppendEscAttr(m_SI);
        sbXml.Append('"');
      }      
      if (m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscAttr(m_T);
        sbXml.Append('"');
      }      
      if (m_VIEW != null)
      {
        sbXml.Append(" VIEW=\"");
        sbXml.AppendEscAttr(m_VIEW);
        sbXml.Append('"');
      }      
      sbXml.Append('>');
      
      if (m_Choice != null)
      {
      foreach (object aChoice in m_Choice)
        {
          SYSC_STRING_REFType SYSC_STRING_REF = aChoice as SYSC_STRING_REFType;
          if (SYSC_STRING_REF != null)
            SYSC_STRING_REF.Xml_ToXml(sbXml, "SYSC-STRING-REF");

          SYSC_REFType SYSC_REF = aChoice as SYSC_REFType;
          if (SYSC_REF != null)
            SYSC_REF.Xml_ToXml(sbXml, "SYSC-REF");

          if (aChoice is XString)
            sbXml.AppendEscContent((XString)aChoice);

        }
      }

      sbXml.AppendEndTag(sTag);
    }

  

  //* Parse an XML string into an object
    public static SW_MAX_AXIS_POINTSType FromXml(string sXml)
    {
      System.Diagnostics.Debug.Assert(sXml != null && !string.IsNullOrEmpty(sXml));
      using (XmlScan s = new XmlScan(sXml, "SW-MAX-AXIS-POINTSType", false))
      {
        bool bScanEndTag;
        return Xml_FromXml(s, out bScanEndTag);
      }
    }
  
  
 // Parse an XML string into an object
    internal static unsafe SW_MAX_AXIS_POINTSType Xml_FromXml(XmlScan s, out bool bScanEndTag)
    {
      System.Diagnostics.Debug.Assert(s != null);

      SW_MAX_AXIS_POINTSType me = new SW_MAX_AXIS_POINTSType();

      bool bS = false;
      bool bSI = false;
      bool bT = false;
      bool bVIEW = false;

      while (true)
      {
        s.ScanNextStartTagInit();
        s.DoCheck(5);

        s.scanTag = "S";
        if (*(uint*)(s.d + s.i) == 3997779U)
        {
          s.i += 2;
          if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.currentFile);
          me.m_S = s.scanAttributeValueEsc();
          bS = true;
          continue;
        }

        s.scanTag = "SI";
        if (*(uint*)(s.d + s.i) == 0x00490053U && s.d[s.i + 2] == '=')
        {
          s.i += 3;
          if (bSI) throw new XmlScanException(Error.DuplicateAttribute, "SI", s.currentFile);
          me.m_SI = s.scanAttributeValueEsc();
          bSI = true;
          continue;
        }

        s.scanTag = "T";
        if (*(uint*)(s.d + s.i) == 3997780U)
        {
          s.i += 2;
          if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.currentFile);
          me.m_T = s.scanAttributeValueEsc();
          bT = true;
          continue;
        }

        s.scanTag = "VIEW";
        if (s.d[s.i] == 'V'
           && *(ulong*)(s.d + s.i) == 0x0057004500490056UL
           && s.d[s.i + 4] == '=')
        {
          s.i += 5; 
          if (bVIEW) throw new XmlScanException(Error.DuplicateAttribute, "VIEW", s.currentFile);
          me.m_VIEW = s.scanAttributeValueEsc();
          bVIEW = true;
          continue;
        }

        if (s.d[s.i] == '>'
           || (s.d[s.i] == '/' && s.d[s.i + 1] == '>'))
          break;

        s.ScanNextStartTagNotFound();
      }

      s.scanTag = null;

      if (s.d[s.i] == '>') { bScanEndTag = true; s.i++; }
      else bScanEndTag = s.ScanEmptyElementTag();

      if (bScanEndTag)
      {
      while (true)
        {

          string sBeforeTag = s.ScanBeforeTag();
          object Choice = null;

          // element SYSC-STRING-REF
          s.stackIndex++;
          s.stack[s.stackIndex] = "SYSC-STRING-REF";
          s.DoCheck(17); 

          if (s.d[s.i] == '<' && s.d[s.i + 6] == 'S'
            && *(ulong*)(s.d + s.i + 1) == 0x0043005300590053UL     // SYSC
            && *(ulong*)(s.d + s.i + 5) == 0x005200540053002DUL     // -STR
            && *(ulong*)(s.d + s.i + 9) == 0x002D0047004E0049UL     // ING-
            && *(uint*)(s.d + s.i + 13) == 0x00450052U              // RE
            && s.d[s.i + 15] == 'F'
            && s.IsEndOfName(16)
           )
          {
            s.i += 16; 
            
            if (Choice != null) 
              throw new XmlScanException(Error.DuplicateElement, "SYSC-STRING-REF", s.currentFile);

            bool bEmpty;
            Choice = SYSC_STRING_REFType.Xml_FromXml(s, out bEmpty);
            if (bEmpty)
            {
              s.DoCheck(18); 

              if (!(*(uint*)(s.d + s.i) == 0x002F003CU                   // </
                  && *(ulong*)(s.d + s.i + 2) == 0x0043005300590053UL
                  && *(ulong*)(s.d + s.i + 6) == 0x005200540053002DUL
                  && *(ulong*)(s.d + s.i + 10) == 0x002D0047004E0049UL
                  && *(uint*)(s.d + s.i + 14) == 0x00450052U
                  && s.d[s.i + 16] == 'F')
                )
                 s.ThrowIllegalEndTag("SYSC-STRING-REF");

              s.i += 17; 
              if (s.d[s.i] == '>') 
                s.i++;
              else      
                s.ScanEndTagClose();
            }
          }
          s.stackIndex--;

          // element SYSC-REF
          if (Choice == null)
          {
            s.stackIndex++;
            s.stack[s.stackIndex] = "SYSC-REF";
            s.DoCheck(10); 

            if (s.d[s.i] == '<' && s.d[s.i + 6] == 'R'
              && *(ulong*)(s.d + s.i + 1) == 0x0043005300590053UL     // SYSC
              && *(ulong*)(s.d + s.i + 5) == 0x004600450052002DUL     // -REF
              && s.IsEndOfName(9)
              )
            {
            s.i += 9; 
            
            if (Choice != null) 
              throw new XmlScanException(Error.DuplicateElement, "SYSC-REF", s.currentFile);

            bool bEmpty;
            Choice = SYSC_REFType.Xml_FromXml(s, out bEmpty);
            if (bEmpty)
            {
              s.DoCheck(11); 

              if (!(*(uint*)(s.d + s.i) == 0x002F003CU                   // </
                && *(ulong*)(s.d + s.i + 2) == 0x0043005300590053UL
                && *(ulong*)(s.d + s.i + 6) == 0x004600450052002DUL)
                )
                s.ThrowIllegalEndTag("SYSC-REF");

              s.i += 10; 
              if (s.d[s.i] == '>') 
                s.i++;
              else      
                s.ScanEndTagClose();
            }
          }
            s.stackIndex--;
          }

          if (Choice == null)
          {
            s.stackIndex++;
            s.stack[s.stackIndex] = "XString";
            s.DoCheck(1);
            if (s.d[s.i] != '<') 
            {
              if (Choice != null) throw new XmlScanException(Error.DuplicateElement, "", s.currentFile);
              if (sBeforeTag != null)
              {
                XString xs = s.ScanContentEsc();
                xs.Content = sBeforeTag + xs.Content;
                Choice = xs;
              }
              else
                Choice = s.ScanContentEsc();
            }
            s.stackIndex--;
            
          }

          if (Choice == null)
            break; //while (true)

          if (me.m_Choice == null)
            me.m_Choice = new List<object>();
          me.m_Choice.Add(Choice);
        
        
        } // while

        if (me.m_Choice != null)
          me.m_Choice.TrimExcess();                // Free temporary used memory


        s.ScanNextStartTagInit();
      }
      else s.ScanNextStartTagInit();


      return me;
    }


  }  
}
