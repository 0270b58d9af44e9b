using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>CAN-CONTROLLER-CONFIGURATION: the bit timing of a CAN controller given directly (PROP-SEG, SYNC-JUMP-WIDTH, TIME-SEG-1, TIME-SEG-2), one choice of the CAN-CONTROLLER-ATTRIBUTES.</summary>
    public partial class CAN_CONTROLLER_CONFIGURATION : ARObjectBase
    {
        protected POSITIVE_INTEGER m_PROP_SEG;
        protected POSITIVE_INTEGER m_SYNC_JUMP_WIDTH;
        protected POSITIVE_INTEGER m_TIME_SEG_1;
        protected POSITIVE_INTEGER m_TIME_SEG_2;

        public POSITIVE_INTEGER PROP_SEG
        {
            get { return m_PROP_SEG; }
            set { m_PROP_SEG = value; }
        }

        public POSITIVE_INTEGER SYNC_JUMP_WIDTH
        {
            get { return m_SYNC_JUMP_WIDTH; }
            set { m_SYNC_JUMP_WIDTH = value; }
        }

        public POSITIVE_INTEGER TIME_SEG_1
        {
            get { return m_TIME_SEG_1; }
            set { m_TIME_SEG_1 = value; }
        }

        public POSITIVE_INTEGER TIME_SEG_2
        {
            get { return m_TIME_SEG_2; }
            set { m_TIME_SEG_2 = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 40 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "CAN-CONTROLLER-CONFIGURATION")
            {
                sbXml.Append(" xsi:type=\"CAN-CONTROLLER-CONFIGURATION\"");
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
            if (m_PROP_SEG != null)
            {
                m_PROP_SEG.ToXml(sbXml, "PROP-SEG", "POSITIVE-INTEGER");
            }
            if (m_SYNC_JUMP_WIDTH != null)
            {
                m_SYNC_JUMP_WIDTH.ToXml(sbXml, "SYNC-JUMP-WIDTH", "POSITIVE-INTEGER");
            }
            if (m_TIME_SEG_1 != null)
            {
                m_TIME_SEG_1.ToXml(sbXml, "TIME-SEG-1", "POSITIVE-INTEGER");
            }
            if (m_TIME_SEG_2 != null)
            {
                m_TIME_SEG_2.ToXml(sbXml, "TIME-SEG-2", "POSITIVE-INTEGER");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static CAN_CONTROLLER_CONFIGURATION FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "CAN-CONTROLLER-CONFIGURATION", false))
            {
                return FromXml(s, out bool bScanEndTag);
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

        internal static unsafe CAN_CONTROLLER_CONFIGURATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CAN_CONTROLLER_CONFIGURATION o = new CAN_CONTROLLER_CONFIGURATION();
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
            if (AtElement(s, "PROP-SEG"))
            {
                o.m_PROP_SEG = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("PROP-SEG");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SYNC-JUMP-WIDTH"))
            {
                o.m_SYNC_JUMP_WIDTH = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SYNC-JUMP-WIDTH");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIME-SEG-1"))
            {
                o.m_TIME_SEG_1 = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIME-SEG-1");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIME-SEG-2"))
            {
                o.m_TIME_SEG_2 = ValreRex.ASLL.POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIME-SEG-2");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static CAN_CONTROLLER_CONFIGURATION bvv(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
