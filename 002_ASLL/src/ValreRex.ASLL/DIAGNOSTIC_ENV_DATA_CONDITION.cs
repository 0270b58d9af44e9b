using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>DIAGNOSTIC-ENV-DATA-CONDITION: a part of a diagnostic environment condition formula that compares (COMPARE-TYPE) a diagnostic data element (DATA-ELEMENT-REF) with a fixed value (COMPARE-VALUE), as DIAGNOSTIC-ENV-MODE-CONDITION compares a mode.</summary>
    public partial class DIAGNOSTIC_ENV_DATA_CONDITION : ARObjectBase
    {
        protected DIAGNOSTIC_COMPARE_TYPE_ENUM m_COMPARE_TYPE;
        protected DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE m_COMPARE_VALUE;
        protected DIAGNOSTIC_ENV_DATA_CONDITIONDATA_ELEMENT_REF m_DATA_ELEMENT_REF;

        public DIAGNOSTIC_COMPARE_TYPE_ENUM COMPARE_TYPE
        {
            get { return m_COMPARE_TYPE; }
            set { m_COMPARE_TYPE = value; }
        }

        public DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE COMPARE_VALUE
        {
            get { return m_COMPARE_VALUE; }
            set { m_COMPARE_VALUE = value; }
        }

        public DIAGNOSTIC_ENV_DATA_CONDITIONDATA_ELEMENT_REF DATA_ELEMENT_REF
        {
            get { return m_DATA_ELEMENT_REF; }
            set { m_DATA_ELEMENT_REF = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 41 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-ENV-DATA-CONDITION")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-ENV-DATA-CONDITION\"");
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
            if (m_COMPARE_TYPE != null)
            {
                m_COMPARE_TYPE.ToXml(sbXml, "COMPARE-TYPE", "DIAGNOSTIC-COMPARE-TYPE-ENUM");
            }
            if (m_COMPARE_VALUE != null)
            {
                m_COMPARE_VALUE.ToXml(sbXml, "COMPARE-VALUE");
            }
            if (m_DATA_ELEMENT_REF != null)
            {
                m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "DIAGNOSTIC-ENV-DATA-CONDITIONDATA-ELEMENT-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_ENV_DATA_CONDITION FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-ENV-DATA-CONDITION", false))
            {
                return DIAGNOSTIC_ENV_DATA_CONDITIONFromXml(s, out bool bScanEndTag);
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

        internal static unsafe DIAGNOSTIC_ENV_DATA_CONDITION DIAGNOSTIC_ENV_DATA_CONDITIONFromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENV_DATA_CONDITION o = new DIAGNOSTIC_ENV_DATA_CONDITION();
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
            if (AtElement(s, "COMPARE-TYPE"))
            {
                o.m_COMPARE_TYPE = ValreRex.ASLL.DIAGNOSTIC_COMPARE_TYPE_ENUM.FromXml_helper(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("COMPARE-TYPE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "COMPARE-VALUE"))
            {
                o.m_COMPARE_VALUE = ValreRex.ASLL.DIAGNOSTIC_ENV_DATA_CONDITIONCOMPARE_VALUE.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("COMPARE-VALUE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "DATA-ELEMENT-REF"))
            {
                o.m_DATA_ELEMENT_REF = ValreRex.ASLL.DIAGNOSTIC_ENV_DATA_CONDITIONDATA_ELEMENT_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("DATA-ELEMENT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
