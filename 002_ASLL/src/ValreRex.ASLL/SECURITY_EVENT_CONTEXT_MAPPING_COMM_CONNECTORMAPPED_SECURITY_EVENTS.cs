using UnionScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper; using System.Xml;
using System.Xml.Serialization;

/// <summary>
/// Module defining the SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR. This class element lists a set of Mapped Security Events.
/// </summary>

namespace ValreRex.ASLL
{
    #region SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTOR(Communication Connector)
    /// <summary>
    /// Class contains for element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR/MAPPED-SECURITY-EVENTS[ECUCSecurityEventContextMapping, ]. This class element lists a set of Mapped Security Events.
    /// </summary>
    /// <remarks>
    /// <h5>Syntax for element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS[ECUCSecurityEventContextMapping, ]</h5>
    ///<pre>  
    /// SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS ::=  
    ///   &lt;SECURITY-EVENT-CONTEXT-PROPS*&gt;  
    ///</pre>
    /// </remarks>
    public partial class SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS
    {
        /// <summary>Associated element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTOR/MAPPED-SECURITY-EVENTS/SECURITY-EVENT-CONTEXT-PROPS[class SecurityEventContextProps]</summary>
        protected List<SECURITY_EVENT_CONTEXT_PROPS> m_SECURITY_EVENT_CONTEXT_PROPS;

        /// <summary>
        /// Functional interface for element SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS/SECURITY-EVENT-CONTEXT-PROPS[class SecurityEventContextProps] Definition:
        /// <pre>
        /// (...) SECURITY-EVENT-CONTEXT-PROPS* 
        /// </pre>
        /// </summary>
        public List<SECURITY_EVENT_CONTEXT_PROPS> SECURITY_EVENT_CONTEXT_PROPS
        {
            get { return m_SECURITY_EVENT_CONTEXT_PROPS; }
            set { m_SECURITY_EVENT_CONTEXT_PROPS = value; }
        }  


        /// <summary>
        /// Function to write XML document tree from tagged class instance of SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS  using arbitrary tag name.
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
        /// Function to write XML document tree from tagged class instance of class SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS .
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
              if (m_SECURITY_EVENT_CONTEXT_PROPS != null) {
                  foreach (SECURITY_EVENT_CONTEXT_PROPS item in m_SECURITY_EVENT_CONTEXT_PROPS) { 
                      if (item != null)
                         item.ToXml(sbXml,
                             "SECURITY-EVENT-CONTEXT-PROPS", 
                             "SECURITY-EVENT-CONTEXT-PROPS");
                  }
              }

              // closing tag
              sbXml.AppendEndTag(sTag);
   }

        /// <summary>
        /// Function to scan XML document tree for  SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS .
        /// </summary>
        /// <param name='sXml'>String with XML data to be parsed for  SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS .</param>
        /// <returns>SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS  if successful; otherwise null</returns>
          public static SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS FromXml(string sXml)
        {
            using (UnionScanner s = new UnionScanner(sXml, "MAPPED-SECURITY-EVENTS", false)) {        // scan errors not reported
                             bool bScanEndTag; 
                             return intern_FromXml(s,out bScanEndTag);
            }
         }

        // end of anchor of SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS(Class)


         // intern  static xml scanner class SECURITY-EVENT-CONTEXT-MAPPING-COMM-CONNECTORMAPPED-SECURITY-EVENTS
         // extract objects and values from xml string, sets them to property fields, calls subordinated classes
   internal static unsafe SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS intern_FromXml(UnionScanner s,out bool bScanEndTag)
      {
             SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS obj = new SECURITY_EVENT_CONTEXT_MAPPING_COMM_CONNECTORMAPPED_SECURITY_EVENTS();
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
                       s.m_strElem[s.m_uiLevel] = "SECURITY-EVENT-CONTEXT-PROPS";

                       while (true)
                       {
                          s.EatWhiteAndXmlComment();			
                          s.CheckBuffer(30);

                          if ((s.m_pcBuff[s.m_uiIndex] != '<')
                              || (s.m_pcBuff[s.m_uiIndex + 1] != 'S')
                              || ((*(long*)(s.m_pcBuff + s.m_uiIndex + 1) ^ 0x0055004300450053)   // 'SECU'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 5) ^ 0x0059005400490052)  // 'RITY'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 9) ^ 0x004500560045002D)  // '-EVE'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 13) ^ 0x0043002D0054004E) // 'NT-C'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 17) ^ 0x00450054004E004F) // 'ONTE'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 21) ^ 0x0050002D00540058) // 'XT-P'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 25) ^ 0x00530050004F0052) // 'ROPS'
                                 ) != 0
                              || !s.CompareTag(29))    // of '<SECURITY-EVENT-CONTEXT-PROPS'
                          {
                             break;
                          }

                          s.m_uiIndex += 29;
                          if (obj.m_SECURITY_EVENT_CONTEXT_PROPS == null) {
                              obj.m_SECURITY_EVENT_CONTEXT_PROPS  = new List<SECURITY_EVENT_CONTEXT_PROPS> ();
                          }
						  bool bScanEnd;
                          obj.m_SECURITY_EVENT_CONTEXT_PROPS.Add(global::ValreRex.ASLL.SECURITY_EVENT_CONTEXT_PROPS.intern_FromXml(s,out bScanEnd));       // s.m_strElem[s.m_uiLevel] == SECURITY-EVENT-CONTEXT-PROPS 
                          if (bScanEnd) // check if valid end
                          {
                             s.CheckBuffer(31);

                             // closing tag '</SECURITY-EVENT-CONTEXT-PROPS'
                             if (((*(uint*)(s.m_pcBuff + s.m_uiIndex) ^ 0x002F003Cu)                // '</'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 2) ^ 0x0055004300450053)    // 'SECU'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 6) ^ 0x0059005400490052)    // 'RITY'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 10) ^ 0x004500560045002D)   // '-EVE'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 14) ^ 0x0043002D0054004E)   // 'NT-C'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 18) ^ 0x00450054004E004F)   // 'ONTE'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 22) ^ 0x0050002D00540058)   // 'XT-P'
                                 | (*(long*)(s.m_pcBuff + s.m_uiIndex + 26) ^ 0x00530050004F0052)   // 'ROPS'
                                ) != 0) {
                                   s.ReportParseError("SECURITY-EVENT-CONTEXT-PROPS");
                             }                            
                             s.m_uiIndex += 30;   // for 30 chars of closing tag
                             if (s.m_pcBuff[s.m_uiIndex] == '>') {
                                s.m_uiIndex += 1;
                             } else {
						        s.SkipToTagEnd();
                             }
                          } 
                       }

                       if (obj.m_SECURITY_EVENT_CONTEXT_PROPS != null) {
                             obj.m_SECURITY_EVENT_CONTEXT_PROPS.TrimExcess();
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
