/*
 * Writes and reads a wrapper element that holds a list of SHORT-NAME-FRAGMENT children. ToXml
 * writes the start tag, each non-null item and the end tag. The string FromXml builds a scanner
 * and passes it to the scanner-based FromXml, which hands each matched child start tag to
 * SHORT_NAME_FRAGMENT.FromXml and then checks that child's closing tag. The parsing methods share
 * the scanner's position and its tag stack.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null when no child element is parsed, and ToXml then writes an empty wrapper.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    ///<summary>
    ///Tags: atp.Xml.Path=SHORT-NAME-FRAGMENTS/SHORT-NAME-FRAGMENT
    ///</summary>
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }


    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      oop.Check();
      
      //Not inherited XML body code

      ToProperXmlBody(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// GoHead reserves 5 plus the tag length, enough for "&lt;", the tag and "&gt;\r\n" (tag length
    /// plus 4).
    /// </summary>
    internal void ToProperXmlBody(XmlStreamWriter sbXml, string sTag)
    {
      //Total of the attribute constant lengths
      int iAttLen = 5 + sTag.Length;

      //Ask buffer for total of attribute constants
      sbXml.GoHead((uint)iAttLen);
      sbXml.Append("<");
      sbXml.Append(sTag);
      sbXml.Append(">\r\n");

      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
        {
          // Null items are skipped, so a list holding nulls reads back shorter.
          if (item != null)
            item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");              //Single identifiable type
        }

      //Add end tag
      sbXml.Add(sTag); 
    }

    public static E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml) 
    {
      oop.Check();

      using (XmlStreamReader xmlScan = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
        return FromXml(xmlScan, out bool bScanEndTag);
    }

    internal static E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader xmlScan, out bool bScanEndTag) 
    {   //Array implementation               
      unsafe
      {
        E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS Sut = new E_2_E_PROFILE_COMPATIBILITY_PROPSSHORT_NAME_FRAGMENTS();


        bScanEndTag = true;

        // Only when ExpectPossibleEndOfStartTag returns false is the child loop skipped, leaving
        // the list null.
        if(*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/) xmlScan.pos++;
        else
            bScanEndTag = xmlScan.ExpectPossibleEndOfStartTag();

        if (bScanEndTag)
        {
        //Element list
          xmlScan.iStackOffset++;
          // This push is paired with the pop after the loop, so every exit path must still reach
          // that pop.
          xmlScan.iStackXmlTagArray[xmlScan.iStackOffset] = "SHORT-NAME-FRAGMENT";
          do
          {  
             xmlScan.Skip();

             // "<SHORT-NAME-FRAGMENT" is 20 chars: '<' plus the 19-char name. Each long read
             // compares four UTF-16 chars at once, and the ORed XORs are zero only if all match.
             // The first element that does not match ends the list without an error.
             xmlScan.NeedLen(21);
             if (*(char*)((xmlScan.pcS + xmlScan.pos * 2)) != '<' || *(char*)((xmlScan.pcS + (xmlScan.pos + 1) * 2)) != 'S' ||
                ((*(long*)((xmlScan.pcS + (xmlScan.pos + 1) * 2)) ^ 23081287397408851L /*SHOR*/) |
                 (*(long*)((xmlScan.pcS + (xmlScan.pos + 5) * 2)) ^ 18296208496590932L /*T-NA*/) |
                 (*(long*)((xmlScan.pcS + (xmlScan.pos + 9) * 2)) ^ 19703441647796301L /*ME-F*/) |
                 (*(long*)((xmlScan.pcS + (xmlScan.pos + 13) * 2)) ^ 21673878153658450L /*RAGM*/) |
                 ((long)(*(uint*)((xmlScan.pcS + (xmlScan.pos + 17) * 2)) ^ 5111877u /*EN*/)) |
                 ((long)(*(char*)((xmlScan.pcS + (xmlScan.pos + 19) * 2)) ^ 'T'))) != 0 || !xmlScan.ExpectLen(20)) break;

             xmlScan.pos += 20u;

             if (Sut.m_SHORT_NAME_FRAGMENT == null)
                Sut.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

             Sut.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xmlScan, out bool bScanEndTagLocal_SHORT_NAME_FRAGMENT));
             // A closing tag is read only when the child parser reports a body. Its 21 chars
             // "</SHORT-NAME-FRAGMENT" plus the final '>' explain NeedLen(22).
             if (bScanEndTagLocal_SHORT_NAME_FRAGMENT)
             {
              xmlScan.NeedLen(22);
              if (((*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) ^ 3080252u /*"</"*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) ^ 23081287397408851L /*SHOR*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 6) * 2)) ^ 18296208496590932L /*T-NA*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 10) * 2)) ^ 19703441647796301L /*ME-F*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 14) * 2)) ^ 21673878153658450L /*RAGM*/) |
                   ((long)(*(uint*)((xmlScan.pcS + (xmlScan.pos + 18) * 2)) ^ 5111877u /*EN*/)) |
                   ((long)(*(char*)((xmlScan.pcS + (xmlScan.pos + 20) * 2)) ^ 'T'))) != 0) xmlScan.SyntaxExcetion("SHORT-NAME-FRAGMENT"); 
              xmlScan.pos += 21u;
  
              if(*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/) xmlScan.pos++;
              else xmlScan.EndFail();
             }
          } while(true);
        
          // TrimExcess drops unused list capacity once parsing has ended.
          if (Sut.m_SHORT_NAME_FRAGMENT != null) Sut.m_SHORT_NAME_FRAGMENT.TrimExcess();

          xmlScan.iStackOffset--;
        }
        xmlScan.Skip();

        return Sut;
      }
    }
  }
}
