/*
 * Writes the element back as XML. It emits the start tag with an optional xsi:type, the S and T
 * attributes when set, then the child references in the order the reader expects, and finally the
 * end tag. ToXml adds a trailing CRLF after __ToXml, which writes the element alone.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF {
        /// <summary>
        /// Runs the toolbox check, writes the element body, then adds a CRLF after the closing tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            __ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // calculate a minimal string length
            int len = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 41 + 12;
            
            // len reserves 8 buffer places per attribute char plus fixed room for the tags. For
            // example, an sTag of 41 chars, S null and T "ab" give 5+41+5+0+5+16+41+12 = 125.
            sbXml.EnsureCapacity((uint)len);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the expected type differs from this element's own type
            // name.
            if(sType != "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF") {
                sbXml.Append(" xsi:type=\"PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF\"");
            }
            
            // A null attribute is omitted entirely, while an empty string still writes S="".
            if(m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlValue(m_S);
                sbXml.Append('"');
            }
            
            if(m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlValue(m_T);
                sbXml.Append('"');
            }
            
            sbXml.Append('>', '\r', '\n');
            
            if(m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF != null)
                m_CONTEXT_ROOT_SW_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF");
            // Null list entries are skipped and are therefore not written out.
            if(m_CONTEXT_COMPONENT_PROTOTYPE_REF != null) {
                foreach(PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REFCONTEXT_COMPONENT_PROTOTYPE_REF last in m_CONTEXT_COMPONENT_PROTOTYPE_REF) {
                    if(last != null)
                        last.ToXml(sbXml, "CONTEXT-COMPONENT-PROTOTYPE-REF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFCONTEXT-COMPONENT-PROTOTYPE-REF");
                }
            }
            
            if(m_TARGET_PORT_PROTOTYPE_REF != null)
                m_TARGET_PORT_PROTOTYPE_REF.ToXml(sbXml, "TARGET-PORT-PROTOTYPE-REF", "PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REFTARGET-PORT-PROTOTYPE-REF");
            
            // Closes with the same sTag as the start tag. No newline is added here; ToXml adds it.
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
    }
}
