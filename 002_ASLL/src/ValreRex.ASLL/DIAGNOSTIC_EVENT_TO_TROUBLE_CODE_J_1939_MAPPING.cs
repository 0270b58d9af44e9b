/*
 * Holds the child elements of a mapping between a diagnostic event and a J1939 trouble code, and
 * writes the object back out as XML. Each field sits behind a plain property with no checks, so
 * null is allowed and means the element is left out. ToXml hands off to the internal writer and
 * then appends a line break. The writer emits the start tag with its optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. Fields such as
 * m_SHORT_NAME, m_S and m_UUID are used here but not declared, so they come from ARIdentifiable.
 */
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #nullable disable
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING : ARIdentifiable {
        #region Spezielle AUTOSAR-Schema Properties

        /// <summary>
        /// Optional; when null, the internal writer skips the SHORT-NAME-FRAGMENTS element
        /// entirely.
        /// </summary>
        protected DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        
        public DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }
        
        protected VARIATION_POINT m_VARIATION_POINT;
        
        public VARIATION_POINT VARIATION_POINT 
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }
        
        protected DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF m_DIAGNOSTIC_EVENT_REF;
        
        public DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF DIAGNOSTIC_EVENT_REF 
        {
            get { return this.m_DIAGNOSTIC_EVENT_REF; }
            set { this.m_DIAGNOSTIC_EVENT_REF = value; }
        }
        
        protected DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF m_TROUBLE_CODE_J_1939_REF;
        
        public DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF TROUBLE_CODE_J_1939_REF 
        {
            get { return this.m_TROUBLE_CODE_J_1939_REF; }
            set { this.m_TROUBLE_CODE_J_1939_REF = value; }
        }
        #endregion 


        /// <summary>
        /// The trailing carriage return and line feed are added here and not by the internal
        /// writer, so whoever calls the writer directly gets the element without them.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);            sbXml.Add('\r', '\n');
        }
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve: fixed counts for the brackets, attribute names and
            // xsi:type text, plus the tag length and eight per character of each attribute value.
            // For a 10-character sTag with no attributes: 5+10+5+5+8+47+12 = 92. sTag must not be
            // null, because its Length is read.
            int reserved =
                5 + sTag.Length + 5
                + (m_S == null ? 0 : m_S.Length * 8) + 5
                + (m_T == null ? 0 : m_T.Length * 8) + 8
                + (m_UUID == null ? 0 : m_UUID.Length * 8) + 47
                + 12;

            sbXml.Reserve((uint)reserved); // Vorteil: Schreibzugriff auf den String-Builder ist effizienter. 
            // xsi:type is written only when sType differs from this element's own type name.
            // Attribute values go through AddXMLConform, and each attribute is written only when
            // its value is not null.
            sbXml.Add('<');            sbXml.Add(sTag);            if (sType != "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING") sbXml.Add(" xsi:type=\"DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING\"");            if (m_S != null) { sbXml.Add(" S=\""); sbXml.AddXMLConform(m_S); sbXml.Add('"'); }
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.AddXMLConform(m_T); sbXml.Add('"'); }
            if (m_UUID != null) { sbXml.Add(" UUID=\""); sbXml.AddXMLConform(m_UUID); sbXml.Add('"'); }
            sbXml.Add('>', '\r', '\n'); 
            // The child order here is the same order the parser tests them in, and the parser
            // tests each one once, so reordering these lines would make written output that the
            // parser no longer reads completely.
            if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }              
            if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }              
            if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }              
            if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }              
            if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }              
            if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }              
            if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }              
            if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }              
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }              
            if (m_DIAGNOSTIC_EVENT_REF != null) { m_DIAGNOSTIC_EVENT_REF.ToXml(sbXml, "DIAGNOSTIC-EVENT-REF", "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGDIAGNOSTIC-EVENT-REF"); }              
            if (m_TROUBLE_CODE_J_1939_REF != null) { m_TROUBLE_CODE_J_1939_REF.ToXml(sbXml, "TROUBLE-CODE-J-1939-REF", "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF"); }            
            // No line break after the end tag; only the public ToXml adds one.
            sbXml.Add("</"); sbXml.Add(sTag);          sbXml.Add('>');
        }
    }
}
