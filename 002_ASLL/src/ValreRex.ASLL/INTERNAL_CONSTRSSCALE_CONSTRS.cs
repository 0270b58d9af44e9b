using SXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_CONSTRSSCALE_CONSTRS;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class INTERNAL_CONSTRSSCALE_CONSTRS
  {
    protected List<SCALE_CONSTR> m_SCALE_CONSTR;
    public List<SCALE_CONSTR> SCALE_CONSTR
    {
      get
      {
        return this.m_SCALE_CONSTR;
      }
      set
      {
        this.m_SCALE_CONSTR = value;
      }
    }
    // Method to write an object as XML, followed by a line break
    // @param sbXml the writer receiving the XML
    // @param sTag name of the owner tag, used as root tag
    // @see #FromXml(string)
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      WriteXmlElement(sbXml, sTag);
      sbXml.Append( '\r', '\n');
    } // ToXml
    // Writes the element with its children
    // @param sbXml the writer receiving the XML
    // @param sTag name of the owner tag, used as root tag
    internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
    {
      sbXml.Prepare( (uint)(5 + sTag.Length));
      sbXml.Append( '<');
      sbXml.Append( sTag);
      sbXml.Append( '>', '\r', '\n');
      
      if(this.m_SCALE_CONSTR != null)
      {
        foreach(SCALE_CONSTR omySCALE_CONSTR in this.m_SCALE_CONSTR)
        {
          if(omySCALE_CONSTR != null)
          {
            omySCALE_CONSTR.ToXml(sbXml, "SCALE-CONSTR", "SCALE-CONSTR");
          }
        }
      }
      
      
      sbXml.AppendTagEnd( sTag);
    } // WriteXmlElement
    // Method to create an object from XML. Ignores unsupported tags/attributes.
    // @param sXml String with the XML
    // @return created object
    // @see #ToXml(XmlStreamWriter, string)
    public static INTERNAL_CONSTRSSCALE_CONSTRS FromXml(string sXml)
    {
      SXmlScanner s;
      bool bScanEndTag;
      using(s = new SXmlScanner(sXml, "SCALE-CONSTRS", false))
      {
        return ScanFromXml(s, out bScanEndTag);
      }
    }
    // Part of the FromXml method, work with the scanner defined there
    // @param s the scanner
    // @param bScanEndTag indicates if it is necessary to scan for the end of the current element
    // @return the new INTERNAL_CONSTRSSCALE_CONSTRS instance
    internal static INTERNAL_CONSTRSSCALE_CONSTRS ScanFromXml(SXmlScanner s, out bool bScanEndTag)
    {
      INTERNAL_CONSTRSSCALE_CONSTRS mySCALE_CONSTRS = new INTERNAL_CONSTRSSCALE_CONSTRS();
      
      bScanEndTag = true;
      if(s.UShortAt(s.iPosition) == '>')
      {
        s.iPosition++;
      }
      else
      {
        bScanEndTag = s.ScanEndTag();
      }
      
      if(bScanEndTag)
      {
        s.gGroupTags[++s.iGroupTagCount] = "SCALE-CONSTR";
        
        for(;;)
        {
          s.ScanNextTag();
          s.Prepare(14);
          if((s.UShortAt(s.iPosition) == '<') && (s.UShortAt(s.iPosition+1) == 'S') && (s.ULongAt(s.iPosition+1) == 0x004C004100430053/*SCAL*/) && (s.ULongAt(s.iPosition+5) == 0x004F0043002D0045/*E-CO*/) && (s.ULongAt(s.iPosition+9) == 0x005200540053004E/*NSTR*/) && s.ScanNC(13))
          {
            s.iPosition += 13/*<SCALE-CONSTR*/;
            if(mySCALE_CONSTRS.m_SCALE_CONSTR == null)
            {
              mySCALE_CONSTRS.m_SCALE_CONSTR = new List<SCALE_CONSTR>();
            }
            bool bscanEndTag;
            mySCALE_CONSTRS.m_SCALE_CONSTR.Add(ValreRex.ASLL.SCALE_CONSTR.ScanFromXml(s, out bscanEndTag));
            if(bscanEndTag)
            {
              s.Prepare(15);
              if(((s.UIntAt(s.iPosition) != 0x2F003C/*</*/) || (s.ULongAt(s.iPosition+2) != 0x004C004100430053/*SCAL*/) || (s.ULongAt(s.iPosition+6) != 0x004F0043002D0045/*E-CO*/) || (s.ULongAt(s.iPosition+10) != 0x005200540053004E/*NSTR*/)))
              {
                s.ErrorEndTagNotFoundFor("SCALE-CONSTR");
              }
              
              s.iPosition += 14/*</SCALE-CONSTR*/;
              if(s.UShortAt(s.iPosition) == '>')
              {
                s.iPosition++;
              }
              else
              {
                s.FalseEndTag();
              }
            }
          }
          else
          {
            break;
          }
        } // for()
        if(mySCALE_CONSTRS.m_SCALE_CONSTR != null)
        {
          mySCALE_CONSTRS.m_SCALE_CONSTR.TrimExcess();
        }
        s.iGroupTagCount--;
        
        s.ScanNextTag();
      }
      else
      {
        s.ScanNextTag();
      }
      
      return mySCALE_CONSTRS;
    } // ScanFromXml(s, out bScanEndTag)
  } // INTERNAL_CONSTRSSCALE_CONSTRS
} // ValreRex.ASLL
