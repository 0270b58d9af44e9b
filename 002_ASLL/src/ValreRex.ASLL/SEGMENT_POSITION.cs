using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>SEGMENT-POSITION: the position of a segment in a PDU (SEGMENT-BYTE-ORDER, SEGMENT-LENGTH and SEGMENT-POSITION, in bits), one of the SEGMENT-POSITIONS of the STATIC-PART and DYNAMIC-PART alternatives of a multiplexed I-PDU.</summary>
    public partial class SEGMENT_POSITION : ARObjectBase
    {
        protected BYTE_ORDER_ENUM m_SEGMENT_BYTE_ORDER;
        protected INTEGER m_SEGMENT_LENGTH;
        protected INTEGER m_SEGMENT_POSITION1;



        public BYTE_ORDER_ENUM SEGMENT_BYTE_ORDER
        {
            get { return m_SEGMENT_BYTE_ORDER; }
            set { m_SEGMENT_BYTE_ORDER = value; }
        }

        public INTEGER SEGMENT_LENGTH
        {
            get { return m_SEGMENT_LENGTH; }
            set { m_SEGMENT_LENGTH = value; }
        }

        public INTEGER SEGMENT_POSITION1
        {
            get { return m_SEGMENT_POSITION1; }
            set { m_SEGMENT_POSITION1 = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 28 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SEGMENT-POSITION")
            {
                sbXml.Append(" xsi:type=\"SEGMENT-POSITION\"");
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
            if (m_SEGMENT_BYTE_ORDER != null)
            {
                m_SEGMENT_BYTE_ORDER.ToXml(sbXml, "SEGMENT-BYTE-ORDER", "BYTE-ORDER-ENUM");
            }
            if (m_SEGMENT_LENGTH != null)
            {
                m_SEGMENT_LENGTH.ToXml(sbXml, "SEGMENT-LENGTH", "INTEGER");
            }
            if (m_SEGMENT_POSITION1 != null)
            {
                m_SEGMENT_POSITION1.ToXml(sbXml, "SEGMENT-POSITION", "INTEGER");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SEGMENT_POSITION FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SEGMENT-POSITION", false))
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

        internal static unsafe SEGMENT_POSITION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SEGMENT_POSITION o = new SEGMENT_POSITION();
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
            if (AtElement(s, "SEGMENT-BYTE-ORDER"))
            {
                o.m_SEGMENT_BYTE_ORDER = ValreRex.ASLL.BYTE_ORDER_ENUM.nwd(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SEGMENT-BYTE-ORDER");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SEGMENT-LENGTH"))
            {
                o.m_SEGMENT_LENGTH = ValreRex.ASLL.INTEGER.CreateINTEGER(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SEGMENT-LENGTH");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SEGMENT-POSITION"))
            {
                o.m_SEGMENT_POSITION1 = ValreRex.ASLL.INTEGER.CreateINTEGER(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SEGMENT-POSITION");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
