using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>GLOBAL-SUPERVISION: a global supervision of the platform health management over its LOCAL-SUPERVISION-REFS.</summary>
    public partial class GLOBAL_SUPERVISION : ARIdentifiable
    {
        protected GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS m_LOCAL_SUPERVISION_REFS;

        public GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS LOCAL_SUPERVISION_REFS
        {
            get { return m_LOCAL_SUPERVISION_REFS; }
            set { m_LOCAL_SUPERVISION_REFS = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 30 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "GLOBAL-SUPERVISION")
            {
                sbXml.Append(" xsi:type=\"GLOBAL-SUPERVISION\"");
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
            if (m_LOCAL_SUPERVISION_REFS != null)
            {
                m_LOCAL_SUPERVISION_REFS.ToXml(sbXml, "LOCAL-SUPERVISION-REFS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static GLOBAL_SUPERVISION FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "GLOBAL-SUPERVISION", false))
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

        internal static unsafe GLOBAL_SUPERVISION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            GLOBAL_SUPERVISION o = new GLOBAL_SUPERVISION();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.GLOBAL_SUPERVISIONSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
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
            if (AtElement(s, "LOCAL-SUPERVISION-REFS"))
            {
                o.m_LOCAL_SUPERVISION_REFS = ValreRex.ASLL.GLOBAL_SUPERVISIONLOCAL_SUPERVISION_REFS.Parse(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("LOCAL-SUPERVISION-REFS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static GLOBAL_SUPERVISION hci(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
