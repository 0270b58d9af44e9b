using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DYNAMIC_PART_ALTERNATIVE;
using d.h;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class DYNAMIC_PART_ALTERNATIVE : ARObjectBase
  {
    protected DYNAMIC_PART_ALTERNATIVEI_PDU_REF m_I_PDU_REF;
    ///<summary>
    ///Specifies an I-PDU that has to be transmitted as part of a dynamic
    ///part of a frame if the corresponding alternative is selected for
    ///transmit.
    ///</summary>
    public DYNAMIC_PART_ALTERNATIVEI_PDU_REF I_PDU_REF { get => m_I_PDU_REF; set => m_I_PDU_REF = value; }
    protected BOOLEAN m_INITIAL_DYNAMIC_PART;
    ///<summary>
    ///This item defines if the configured dynamic part alternative shall
    ///be selected or not for the first occurrence of the TriggeredDynamicPart.
    ///This information is used by the PduRouter to initially select the
    ///DynamicPartAlternative and in certain conditions also for the configured
    ///reset behavior. If this boolean value is set to true then this dynamic
    ///part shall be used initially. If this boolean value is not present it is equal
    ///to true.
    ///</summary>
    public BOOLEAN INITIAL_DYNAMIC_PART { get => m_INITIAL_DYNAMIC_PART; set => m_INITIAL_DYNAMIC_PART = value; }
    protected INTEGER m_SELECTOR_FIELD_CODE;
    ///<summary>
    ///Specifies the value that shall be coded into the selector field. Each
    ///dynamic part alternative that may result from a particular triggered dynamic
    ///part is represented by an individual coding in the selector field.
    ///
    ///
    ///Tags: atp.Xml.Path=DYNAMIC-PART-ALTERNATIVE/SELECTOR-FIELD-CODE
    ///</summary>
    public INTEGER SELECTOR_FIELD_CODE { get => m_SELECTOR_FIELD_CODE; set => m_SELECTOR_FIELD_CODE = value; }



    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      oop.Check();
      
      //Not inherited XML body code

      ToXmlBody(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
    {
      //Total of the attribute constant lengths
      int iAttLen = 5 + sTag.Length +
                    5 + (m_S == null ? 0 : m_S.Length * 8) +
                    5 + (m_T == null ? 0 : m_T.Length * 8) +
                    24 + 12;

      //Ask buffer for total of attribute constants
      sbXml.GoHead((uint)iAttLen);
      sbXml.Append("<");
      sbXml.Append(sTag);
      if (sType != "DYNAMIC-PART-ALTERNATIVE")
      {
        sbXml.Append(" xsi:type=\"DYNAMIC-PART-ALTERNATIVE\"");
      }
      if(m_S != null){ 
         //Append attribute constants
         sbXml.Append(" S=\"");
         sbXml.AppendEncoded(m_S);
         sbXml.Append("\"");
      }
      if(m_T != null){ 
         //Append attribute constants
         sbXml.Append(" T=\"");
         sbXml.AppendEncoded(m_T);
         sbXml.Append("\"");
      }
      sbXml.Append(">\r\n");

      if (m_I_PDU_REF != null)
        m_I_PDU_REF.ToXml(sbXml, "I-PDU-REF", "DYNAMIC-PART-ALTERNATIVEI-PDU-REF");

      if (m_INITIAL_DYNAMIC_PART != null)
        m_INITIAL_DYNAMIC_PART.ToXml(sbXml, "INITIAL-DYNAMIC-PART", "BOOLEAN");

      if (m_SELECTOR_FIELD_CODE != null)
        m_SELECTOR_FIELD_CODE.ToXml(sbXml, "SELECTOR-FIELD-CODE", "INTEGER");

      //Add end tag
      sbXml.Add(sTag); 
    }

    public static DYNAMIC_PART_ALTERNATIVE FromXml(string sXml) 
    {
      oop.Check();

      using (XmlStreamReader xmlScan = new XmlStreamReader(sXml, "DYNAMIC-PART-ALTERNATIVE", false))
        return FromXml(xmlScan, out bool bScanEndTag);
    }

    internal static DYNAMIC_PART_ALTERNATIVE FromXml(XmlStreamReader xmlScan, out bool bScanEndTag) 
    {
      unsafe
      {

        DYNAMIC_PART_ALTERNATIVE Sut = new DYNAMIC_PART_ALTERNATIVE();

        bool bS = false;
        bool bT = false;

        while(true)
            { 
              xmlScan.Skip();
   
              //Attribut                        
              xmlScan.NeedLen(2);
              xmlScan.sBuild = "S"; //Element name buildup during scan...
              if (*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) == 3997779 /*" S"*/)
              {
                 xmlScan.pos += 2u;
 
                 if (bS) { throw(new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributes, "S", xmlScan.lin)); }
 
                 Sut.m_S = xmlScan.GetAttribute();
                 bS = true;
              }
              else {
              //Attribut
              xmlScan.sBuild = "T"; //Element name buildup during scan...
              if (*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) == 3997780 /*" T"*/)
              {
                 xmlScan.pos += 2u;
 
                 if (bT) { throw(new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributes, "T", xmlScan.lin)); }
 
                 Sut.m_T = xmlScan.GetAttribute();
                 bT = true;
              }
              else {
                    if (*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/ || (*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) == 4063279u /*"/>"*/)) break;
                    xmlScan.SkipIdentifier();
              }}
        }

        xmlScan.sBuild = null;

        bScanEndTag = true;

        if(*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/) xmlScan.pos++;
        else
            bScanEndTag = xmlScan.ExpectPossibleEndOfAttributes();

        if (bScanEndTag)
        {

          xmlScan.Skip();

          //Element
          xmlScan.iStackOffset++;
          xmlScan.iStackXmlTagArray[xmlScan.iStackOffset] = "I-PDU-REF";
          xmlScan.NeedLen(11);
          if (*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '<' && *(char*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) == '-' &&
             ((*(long*)((xmlScan.pcS + (xmlScan.pos + 1) * 2)) ^ 19140642016657481L /*I-PD*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 5) * 2)) ^ 19422125583302741L /*U-RE*/) |
              (*(char*)((xmlScan.pcS + (xmlScan.pos + 9) * 2)) ^ 'F')) == 0 && xmlScan.ExpectLen(10))
          {
            xmlScan.pos += 10u;
            Sut.m_I_PDU_REF = DYNAMIC_PART_ALTERNATIVEI_PDU_REF.FromXml(xmlScan, out bool bScanEndTagLocal_I_PDU_REF);
            if (bScanEndTagLocal_I_PDU_REF)
            {
              xmlScan.NeedLen(12);
              if (((*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) ^ 3080252u /*"</"*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) ^ 19140642016657481L /*I-PD*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 6) * 2)) ^ 19422125583302741L /*U-RE*/) |
                   (*(char*)((xmlScan.pcS + (xmlScan.pos + 10) * 2)) ^ 'F')) != 0) xmlScan.SyntaxExcetion("I-PDU-REF"); 
              xmlScan.pos += 11u;
  
              if(*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/) xmlScan.pos++;
              else xmlScan.EndFail();
            }
          }

          xmlScan.iStackOffset--;
        
          xmlScan.Skip();

          //Element
          xmlScan.iStackOffset++;
          xmlScan.iStackXmlTagArray[xmlScan.iStackOffset] = "INITIAL-DYNAMIC-PART";
          xmlScan.NeedLen(22);
          if (*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '<' && *(char*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) == 'N' &&
             ((*(long*)((xmlScan.pcS + (xmlScan.pos + 1) * 2)) ^ 23644211581419593L /*INIT*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 5) * 2)) ^ 12666700373753929L /*IAL-*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 9) * 2)) ^ 18296208499474500L /*DYNA*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 13) * 2)) ^ 12666661719572557L /*MIC-*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 17) * 2)) ^ 23644250235273296L /*PART*/)) == 0 && xmlScan.ExpectLen(21))
          {   
            xmlScan.pos += 21u;
            bool bScanEndTagLocal_INITIAL_DYNAMIC_PART;
            Sut.m_INITIAL_DYNAMIC_PART = BOOLEAN.FromXml(xmlScan, out bScanEndTagLocal_INITIAL_DYNAMIC_PART);
            if (bScanEndTagLocal_INITIAL_DYNAMIC_PART)
            {
              xmlScan.NeedLen(23);
              if (((*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) ^ 3080252u /*"</"*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) ^ 23644211581419593L /*INIT*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 6) * 2)) ^ 12666700373753929L /*IAL-*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 10) * 2)) ^ 18296208499474500L /*DYNA*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 14) * 2)) ^ 12666661719572557L /*MIC-*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 18) * 2)) ^ 23644250235273296L /*PART*/)) != 0) xmlScan.SyntaxExcetion("INITIAL-DYNAMIC-PART"); 
              xmlScan.pos += 22u;
  
              if(*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/) xmlScan.pos++;
              else xmlScan.EndFail();
            }
          }

          xmlScan.iStackOffset--;
        
          xmlScan.Skip();

          //Element
          xmlScan.iStackOffset++;
          xmlScan.iStackXmlTagArray[xmlScan.iStackOffset] = "SELECTOR-FIELD-CODE";
          xmlScan.NeedLen(21);
          if (*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '<' && *(char*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) == 'E' &&
             ((*(long*)((xmlScan.pcS + (xmlScan.pos + 1) * 2)) ^ 19422099815071827L /*SELE*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 5) * 2)) ^ 23081287398195267L /*CTOR*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 9) * 2)) ^ 19422086930235437L /*-FIE*/) |
              (*(long*)((xmlScan.pcS + (xmlScan.pos + 13) * 2)) ^ 18859016717598796L /*LD-C*/) |
              ((long)(*(uint*)((xmlScan.pcS + (xmlScan.pos + 17) * 2)) ^ 4456527u /*OD*/)) |
              ((long)(*(char*)((xmlScan.pcS + (xmlScan.pos + 19) * 2)) ^ 'E'))) == 0 && xmlScan.ExpectLen(20))
          {   
            xmlScan.pos += 20u;
            bool bScanEndTagLocal_SELECTOR_FIELD_CODE;
            Sut.m_SELECTOR_FIELD_CODE = INTEGER.FromXml(xmlScan, out bScanEndTagLocal_SELECTOR_FIELD_CODE);
            if (bScanEndTagLocal_SELECTOR_FIELD_CODE)
            {
              xmlScan.NeedLen(22);
              if (((*(uint*)((xmlScan.pcS + xmlScan.pos * 2)) ^ 3080252u /*"</"*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 2) * 2)) ^ 19422099815071827L /*SELE*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 6) * 2)) ^ 23081287398195267L /*CTOR*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 10) * 2)) ^ 19422086930235437L /*-FIE*/) |
                   (*(long*)((xmlScan.pcS + (xmlScan.pos + 14) * 2)) ^ 18859016717598796L /*LD-C*/) |
                   ((long)(*(uint*)((xmlScan.pcS + (xmlScan.pos + 18) * 2)) ^ 4456527u /*OD*/)) |
                   ((long)(*(char*)((xmlScan.pcS + (xmlScan.pos + 20) * 2)) ^ 'E'))) != 0) xmlScan.SyntaxExcetion("SELECTOR-FIELD-CODE"); 
              xmlScan.pos += 21u;
  
              if(*(char*)((xmlScan.pcS + xmlScan.pos * 2)) == '>' /*0062*/) xmlScan.pos++;
              else xmlScan.EndFail();
            }
          }

          xmlScan.iStackOffset--;
        
          xmlScan.Skip();

        }
        else xmlScan.Skip();

        return Sut;
      }
    }
  }
}
