using UnionScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper; using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Module defining the SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR. This class element lists a set of communication connector references.
/// </summary>

namespace ValreRex.ASLL
{
    #region SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR(Communication Connector)
    /// <summary>
    /// Class contains for element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR/COMM-CONNECTORS[ECUCSecurityEventContextMapping, ]. This class element lists a set of communication connector references.
    /// </summary>
    /// <remarks>
    /// <h5>Syntax for element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS[ECUCSecurityEventContextMapping, ]</h5>
    ///<pre>  
    /// SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS ::=  
    ///   &lt;COMMUNICATION-CONNECTOR-REF-CONDITIONAL*&gt;  
    ///</pre>
    /// </remarks>
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS
    {
        /// <summary>Associated element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR/COMM-CONNECTORS/COMMUNICATION-CONNECTOR-REF-CONDITIONAL[class COMMUNICATION_CONNECTOR_REF_CONDITIONAL]</summary>
        protected List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL;

        /// <summary>
        /// Functional interface for element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS/COMMUNICATION-CONNECTOR-REF-CONDITIONAL[class COMMUNICATION_CONNECTOR_REF_CONDITIONAL] Definition:
        /// <pre>
        /// (...) COMMUNICATION-CONNECTOR-REF-CONDITIONAL*  
        /// </pre>
        /// </summary>
        public List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> COMMUNICATION_CONNECTOR_REF_CONDITIONAL
        {
            get { return m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL; }
            set { m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL = value; }
        }  


        /// <summary>
        /// Function to write XML document tree from tagged class instance of SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS  using arbitrary tag name.
        ///
        /// The object data are written in XML format using a  string stream. Class subordinated objects are used to
        /// setup the above defined function interfaces.
        /// </summary>
        /// <param name='sbXml'>Reference to buffered XML XmlStreamWriter.</param>
        /// <param name='sTag'>Arbitrary object tag.</param>
        public void ToXml(XmlStreamWriter sbXml,
                          string sTag)
        {

            // write subordinated class objects   
            intern_ToXml(sbXml,sTag);
            sbXml.Append('\r', '\n');
        }


        /// <summary>
        /// Function to write XML document tree from tagged class instance of class SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS .
        /// </summary>
        /// <param name='sbXml'>Reference to buffered XML XmlStreamWriter.</param>
        ///<param name='sTag'>Arbitrary object tag.</param>

      internal void intern_ToXml(XmlStreamWriter sbXml,
                         string sTag) {

            // opening tag
              int iLength = 5 + sTag.Length;
              sbXml.CheckBuffer((uint)iLength);
              sbXml.Append('<');
              sbXml.Append(sTag);
              sbXml.Append('>', '\r', '\n');

              // child classes
              if (m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null) {
                  foreach (COMMUNICATION_CONNECTOR_REF_CONDITIONAL item in m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL) { 
                      if (item != null)
                         item.ToXml(sbXml,
                             "COMMUNICATION-CONNECTOR-REF-CONDITIONAL", 
                             "COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
                  }
              }

              // closing tag
              sbXml.AppendEndTag(sTag);
   }

        /// <summary>
        /// Function to scan XML document tree for  SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS .
        /// </summary>
        /// <param name='sXml'>String with XML data to be parsed for  SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS .</param>
        /// <returns>SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS  if successful; otherwise null</returns>
          public static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS FromXml(string sXml)
        {
            using (UnionScanner s = new UnionScanner(sXml, "COMM-CONNECTORS", false)) {        // scan errors not reported
                             bool bScanEndTag; 
                             return intern_FromXml(s,out bScanEndTag);
            }
         }

        // end of anchor of SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS(Class)


         // intern  static xml scanner class SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORCOMM-CONNECTORS
         // extract objects and values from xml string, sets them to property fields, calls subordinated classes
   internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS intern_FromXml(UnionScanner s,out bool bScanEndTag)
      {
             SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS obj = new SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORCOMM_CONNECTORS();
             bScanEndTag = true;

           // test if to end directly
           if (s.m_pcBuff[s.m_uiIndex] == '>') {
              s.m_uiIndex += 1;
           } else {
              bScanEndTag = s.SkipAttributesUntilTagEnd();
           }

           if (bScanEndTag)          // element has content
           {
             // content 
                       s.m_uiLevel++;
                       s.m_strElem[s.m_uiLevel] = "COMMUNICATION-CONNECTOR-REF-CONDITIONAL";

                       while (true)
                       {
                          s.EatWhiteAndXmlComment();			
                          s.CheckBuffer(41);

                          if ((s.m_pcBuff[s.m_uiIndex] != '<')
                              || (s.m_pcBuff[s.m_uiIndex + 1] != 'C')
                              || ((*(long*)(s.m_pcBuff + s.m_uiIndex + 1) ^ 0x004D004D004F0043)   // 'COMM'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 5) ^ 0x00430049004E0055)  // 'UNIC'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 9) ^ 0x004F004900540041)  // 'ATIO'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 13) ^ 0x004F0043002D004E) // 'N-CO'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 17) ^ 0x00430045004E004E) // 'NNEC'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 21) ^ 0x002D0052004F0054) // 'TOR-'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 25) ^ 0x002D004600450052) // 'REF-'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 29) ^ 0x0044004E004F0043) // 'COND'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 33) ^ 0x004F004900540049) // 'ITIO'
                                 | (*(uint*)(s.m_pcBuff + s.m_uiIndex + 37) ^ 0x0041004Eu)        // 'NA'
                                 | (s.m_pcBuff[s.m_uiIndex + 39] ^ 'L')                           // 'L'
                                 ) != 0
                              || !s.CompareTag(40))    // of '<COMMUNICATION-CONNECTOR-REF-CONDITIONAL'
                          {
                             break;
                          }

                          s.m_uiIndex += 40;
                          if (obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL == null) {
                              obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL  = new List<COMMUNICATION_CONNECTOR_REF_CONDITIONAL> ();
                          }
						  bool bScanEnd;
                          obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.Add(global::ValreRex.ASLL.COMMUNICATION_CONNECTOR_REF_CONDITIONAL.FromScanner(s,out bScanEnd));       // s.m_strElem[s.m_uiLevel] == COMMUNICATION-CONNECTOR-REF-CONDITIONAL 
                          if (bScanEnd) // check if valid end
                          {
                             s.CheckBuffer(42);

                             // closing tag '</COMMUNICATION-CONNECTOR-REF-CONDITIONAL'
                             if (((*(uint*)(s.m_pcBuff + s.m_uiIndex) ^ 0x002F003Cu)                // '</'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 2) ^ 0x004D004D004F0043)    // 'COMM'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 6) ^ 0x00430049004E0055)    // 'UNIC'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 10) ^ 0x004F004900540041)   // 'ATIO'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 14) ^ 0x004F0043002D004E)   // 'N-CO'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 18) ^ 0x00430045004E004E)   // 'NNEC'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 22) ^ 0x002D0052004F0054)   // 'TOR-'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 26) ^ 0x002D004600450052)   // 'REF-'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 30) ^ 0x0044004E004F0043)   // 'COND'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 34) ^ 0x004F004900540049)   // 'ITIO'
                                 | (*(uint*)(s.m_pcBuff + s.m_uiIndex + 38) ^ 0x0041004Eu)          // 'NA'
                                 | (s.m_pcBuff[s.m_uiIndex + 40] ^ 'L')                             // 'L'
                                ) != 0) {
                                   s.ReportParseError("COMMUNICATION-CONNECTOR-REF-CONDITIONAL");
                             }                            
                             s.m_uiIndex += 41;   // for 41 chars of closing tag
                             if (s.m_pcBuff[s.m_uiIndex] == '>') {
                                s.m_uiIndex += 1;
                             } else {
						        s.SkipToTagEnd();
                             }
                          } 
                       }

                       if (obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL != null) {
                             obj.m_COMMUNICATION_CONNECTOR_REF_CONDITIONAL.TrimExcess();
                       }

                       s.m_uiLevel--;
                       s.EatWhiteAndXmlComment();			
           } else {   // "/>"
             s.EatWhiteAndXmlComment();			
            }
            return obj;
      }
    }

    #endregion

}
