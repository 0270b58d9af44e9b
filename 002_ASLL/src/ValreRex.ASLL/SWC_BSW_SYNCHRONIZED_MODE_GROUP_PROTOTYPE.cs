using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE: pairs a mode group of the basic software (BSW-MODE-GROUP-REF) with one of a software component (SWC-MODE-GROUP-IREF), as SWC-BSW-SYNCHRONIZED-TRIGGER pairs triggers; one of the SYNCHRONIZED-MODE-GROUPS of a SWC-BSW-MAPPING.</summary>
    public partial class SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE : ARObjectBase
    {
        protected SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF m_BSW_MODE_GROUP_REF;
        protected P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF m_SWC_MODE_GROUP_IREF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF BSW_MODE_GROUP_REF
        {
            get { return m_BSW_MODE_GROUP_REF; }
            set { m_BSW_MODE_GROUP_REF = value; }
        }

        public P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF SWC_MODE_GROUP_IREF
        {
            get { return m_SWC_MODE_GROUP_IREF; }
            set { m_SWC_MODE_GROUP_IREF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 53 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE")
            {
                sbXml.Append(" xsi:type=\"SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE\"");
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
            if (m_BSW_MODE_GROUP_REF != null)
            {
                m_BSW_MODE_GROUP_REF.ToXml(sbXml, "BSW-MODE-GROUP-REF", "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPEBSW-MODE-GROUP-REF");
            }
            if (m_SWC_MODE_GROUP_IREF != null)
            {
                m_SWC_MODE_GROUP_IREF.ToXml(sbXml, "SWC-MODE-GROUP-IREF", "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SWC-BSW-SYNCHRONIZED-MODE-GROUP-PROTOTYPE", false))
            {
                return ParseXml(s, out bool bScanEndTag);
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

        internal static unsafe SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE ParseXml(XmlScanner s, out bool bScanEndTag)
        {
            SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE o = new SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPE();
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
            if (AtElement(s, "BSW-MODE-GROUP-REF"))
            {
                o.m_BSW_MODE_GROUP_REF = ValreRex.ASLL.SWC_BSW_SYNCHRONIZED_MODE_GROUP_PROTOTYPEBSW_MODE_GROUP_REF._FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("BSW-MODE-GROUP-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SWC-MODE-GROUP-IREF"))
            {
                o.m_SWC_MODE_GROUP_IREF = ValreRex.ASLL.P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF.__FromXml0(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SWC-MODE-GROUP-IREF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "VARIATION-POINT"))
            {
                o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("VARIATION-POINT");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
