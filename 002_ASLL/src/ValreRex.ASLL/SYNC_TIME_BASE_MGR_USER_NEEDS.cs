using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>SYNC-TIME-BASE-MGR-USER-NEEDS: the needs of a user of the synchronized time-base manager, one choice of the SERVICE-NEEDS of a service dependency.</summary>
    public partial class SYNC_TIME_BASE_MGR_USER_NEEDS : ARIdentifiable
    {
        protected SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        public SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 41 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SYNC-TIME-BASE-MGR-USER-NEEDS")
            {
                sbXml.Append(" xsi:type=\"SYNC-TIME-BASE-MGR-USER-NEEDS\"");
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SYNC_TIME_BASE_MGR_USER_NEEDS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "SYNC-TIME-BASE-MGR-USER-NEEDS", false))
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

        internal static unsafe SYNC_TIME_BASE_MGR_USER_NEEDS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            SYNC_TIME_BASE_MGR_USER_NEEDS o = new SYNC_TIME_BASE_MGR_USER_NEEDS();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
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
                if (AtAttribute(s, "UUID"))
                {
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "UUID", s.LineNumber);
                    }
                    o.m_UUID = s.ReadAttributeString();
                    bUUID = true;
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
            if (AtElement(s, "SHORT-NAME"))
            {
                o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SHORT-NAME");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SHORT-NAME-FRAGMENTS"))
            {
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS.SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTSFromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SHORT-NAME-FRAGMENTS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "LONG-NAME"))
            {
                o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("LONG-NAME");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "DESC"))
            {
                o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__0(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("DESC");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "CATEGORY"))
            {
                o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.FromXml__0(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("CATEGORY");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ADMIN-DATA"))
            {
                o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ADMIN-DATA");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "INTRODUCTION"))
            {
                o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.FromXmlInternal(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("INTRODUCTION");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ANNOTATIONS"))
            {
                o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONS_FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ANNOTATIONS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
