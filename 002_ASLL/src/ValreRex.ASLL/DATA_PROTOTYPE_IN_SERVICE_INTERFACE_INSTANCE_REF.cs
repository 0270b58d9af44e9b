using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF: instance reference to a data prototype in a service interface: its root (ROOT-DATA-PROTOTYPE-REF), the nested data prototypes on the way (CONTEXT-DATA-PROTOTYPE-REF) and the target (TARGET-DATA-PROTOTYPE-REF), as the SENDER-RECEIVER and CLIENT-SERVER instance refs hold theirs.</summary>
    public partial class DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF : ARObjectBase
    {
        protected DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF m_ROOT_DATA_PROTOTYPE_REF;
        protected System.Collections.Generic.List<DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> m_CONTEXT_DATA_PROTOTYPE_REF;
        protected DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;

        public DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF ROOT_DATA_PROTOTYPE_REF
        {
            get { return m_ROOT_DATA_PROTOTYPE_REF; }
            set { m_ROOT_DATA_PROTOTYPE_REF = value; }
        }

        public System.Collections.Generic.List<DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF> CONTEXT_DATA_PROTOTYPE_REF
        {
            get { return m_CONTEXT_DATA_PROTOTYPE_REF; }
            set { m_CONTEXT_DATA_PROTOTYPE_REF = value; }
        }

        public DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
        {
            get { return m_TARGET_DATA_PROTOTYPE_REF; }
            set { m_TARGET_DATA_PROTOTYPE_REF = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 60 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF")
            {
                sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            if (m_ROOT_DATA_PROTOTYPE_REF != null)
            {
                m_ROOT_DATA_PROTOTYPE_REF.ToXml(sbXml, "ROOT-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF");
            }
            if (m_CONTEXT_DATA_PROTOTYPE_REF != null)
            {
                foreach (DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF element in m_CONTEXT_DATA_PROTOTYPE_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "CONTEXT-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF");
                    }
                }
            }
            if (m_TARGET_DATA_PROTOTYPE_REF != null)
            {
                m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF", "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REF", false))
            {
                return FromXml_Ascii(s, out bool bScanEndTag);
            }
        }

        /// <summary>true when the scanner stands at the attribute sName and its '='; the position is then behind the '='.</summary>
        static unsafe bool AtAttribute(XmlScanner s, string sName)
        {
            s.EnsureChars(sName.Length + 1);
            ushort* p = s.CharBuffer + s.ReadPosition;
            for (int i = 0; i < sName.Length; i++)
            {
                if (p[i] != sName[i])
                {
                    return false;
                }
            }
            if (p[sName.Length] != '=')
            {
                return false;
            }
            s.LastAttributeName = sName;
            s.ReadPosition += (uint)sName.Length + 1;
            return true;
        }

        /// <summary>true when the scanner stands at the start tag sTag; the position is then behind the tag name.</summary>
        static unsafe bool AtElement(XmlScanner s, string sTag)
        {
            s.EnsureChars(sTag.Length + 2);
            ushort* p = s.CharBuffer + s.ReadPosition;
            if (p[0] != '<')
            {
                return false;
            }
            for (int i = 0; i < sTag.Length; i++)
            {
                if (p[i + 1] != sTag[i])
                {
                    return false;
                }
            }
            if (!s.IsTagEnd((uint)sTag.Length + 1))
            {
                return false;
            }
            s.ReadPosition += (uint)sTag.Length + 1;
            return true;
        }

        internal static unsafe DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF FromXml_Ascii(XmlScanner s, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF o = new DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REF();
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.SkipWhitespaceAndComments();
                if (AtAttribute(s, "S"))
                {
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "S", s.LineNumber);
                    }
                    o.m_S = s.ReadAttributeString();
                    bS = true;
                    continue;
                }
                if (AtAttribute(s, "T"))
                {
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "T", s.LineNumber);
                    }
                    o.m_T = s.ReadAttributeString();
                    bT = true;
                    continue;
                }
                if (s.CharBuffer[s.ReadPosition] == '>' || (s.CharBuffer[s.ReadPosition] == '/' && s.CharBuffer[s.ReadPosition + 1] == '>'))
                {
                    break;
                }
                s.ExpectEqualSign();
            }
            s.LastAttributeName = null;
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>')
            {
                s.ReadPosition++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            s.SkipWhitespaceAndComments();
            if (!bScanEndTag)
            {
                return o;
            }
            if (AtElement(s, "ROOT-DATA-PROTOTYPE-REF"))
            {
                o.m_ROOT_DATA_PROTOTYPE_REF = ValreRex.ASLL.DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF.ReadFromScanner(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ROOT-DATA-PROTOTYPE-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            while (AtElement(s, "CONTEXT-DATA-PROTOTYPE-REF"))
            {
                if (o.m_CONTEXT_DATA_PROTOTYPE_REF == null)
                {
                    o.m_CONTEXT_DATA_PROTOTYPE_REF = new System.Collections.Generic.List<DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF>();
                }
                o.m_CONTEXT_DATA_PROTOTYPE_REF.Add(ValreRex.ASLL.DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF.ReadFromScanner(s, out bool bChildEndTag));
                if (bChildEndTag)
                {
                    s.ReadEndTag("CONTEXT-DATA-PROTOTYPE-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TARGET-DATA-PROTOTYPE-REF"))
            {
                o.m_TARGET_DATA_PROTOTYPE_REF = ValreRex.ASLL.DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TARGET-DATA-PROTOTYPE-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
