using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>AGGREGATION-TAILORING: tailoring of an aggregation attribute of a meta class (in scope, multiplicity and variation restrictions, and the tailorings of the aggregated types), as REFERENCE-TAILORING tailors a reference; one of the ATTRIBUTE-TAILORINGS of a CLASS-CONTENT-CONDITIONAL.</summary>
    public partial class AGGREGATION_TAILORING : ARIdentifiable
    {
        protected AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected STRING m_ALTERNATIVE_NAME;
        protected BOOLEAN m_IN_SCOPE;
        protected MULTIPLICITY_RESTRICTION_WITH_SEVERITY m_MULTIPLICITY_RESTRICTION;
        protected VARIATION_RESTRICTION_WITH_SEVERITY m_VARIATION_RESTRICTION;
        protected AGGREGATION_TAILORINGTYPE_TAILORINGS m_TYPE_TAILORINGS;

        public AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public STRING ALTERNATIVE_NAME
        {
            get { return m_ALTERNATIVE_NAME; }
            set { m_ALTERNATIVE_NAME = value; }
        }

        public BOOLEAN IN_SCOPE
        {
            get { return m_IN_SCOPE; }
            set { m_IN_SCOPE = value; }
        }

        public MULTIPLICITY_RESTRICTION_WITH_SEVERITY MULTIPLICITY_RESTRICTION
        {
            get { return m_MULTIPLICITY_RESTRICTION; }
            set { m_MULTIPLICITY_RESTRICTION = value; }
        }

        public VARIATION_RESTRICTION_WITH_SEVERITY VARIATION_RESTRICTION
        {
            get { return m_VARIATION_RESTRICTION; }
            set { m_VARIATION_RESTRICTION = value; }
        }

        public AGGREGATION_TAILORINGTYPE_TAILORINGS TYPE_TAILORINGS
        {
            get { return m_TYPE_TAILORINGS; }
            set { m_TYPE_TAILORINGS = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 33 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "AGGREGATION-TAILORING")
            {
                sbXml.Append(" xsi:type=\"AGGREGATION-TAILORING\"");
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
            if (m_ALTERNATIVE_NAME != null)
            {
                m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
            }
            if (m_IN_SCOPE != null)
            {
                m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");
            }
            if (m_MULTIPLICITY_RESTRICTION != null)
            {
                m_MULTIPLICITY_RESTRICTION.ToXml(sbXml, "MULTIPLICITY-RESTRICTION", "MULTIPLICITY-RESTRICTION-WITH-SEVERITY");
            }
            if (m_VARIATION_RESTRICTION != null)
            {
                m_VARIATION_RESTRICTION.ToXml(sbXml, "VARIATION-RESTRICTION", "VARIATION-RESTRICTION-WITH-SEVERITY");
            }
            if (m_TYPE_TAILORINGS != null)
            {
                m_TYPE_TAILORINGS.ToXml(sbXml, "TYPE-TAILORINGS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static AGGREGATION_TAILORING FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "AGGREGATION-TAILORING", false))
            {
                return FromXmlCore(s, out bool bScanEndTag);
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

        internal static unsafe AGGREGATION_TAILORING FromXmlCore(XmlScanner s, out bool bScanEndTag)
        {
            AGGREGATION_TAILORING o = new AGGREGATION_TAILORING();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS.__FromXml_AGGREGATION_TAILORINGSHORT_NAME_FRAGMENTS(s, out bool bChildEndTag);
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
            if (AtElement(s, "ALTERNATIVE-NAME"))
            {
                o.m_ALTERNATIVE_NAME = ValreRex.ASLL.STRING.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ALTERNATIVE-NAME");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "IN-SCOPE"))
            {
                o.m_IN_SCOPE = ValreRex.ASLL.BOOLEAN.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("IN-SCOPE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "MULTIPLICITY-RESTRICTION"))
            {
                o.m_MULTIPLICITY_RESTRICTION = ValreRex.ASLL.MULTIPLICITY_RESTRICTION_WITH_SEVERITY._MULTIPLICITY_RESTRICTION_WITH_SEVERITY(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("MULTIPLICITY-RESTRICTION");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "VARIATION-RESTRICTION"))
            {
                o.m_VARIATION_RESTRICTION = ValreRex.ASLL.VARIATION_RESTRICTION_WITH_SEVERITY.FromXmlHelp(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("VARIATION-RESTRICTION");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TYPE-TAILORINGS"))
            {
                o.m_TYPE_TAILORINGS = ValreRex.ASLL.AGGREGATION_TAILORINGTYPE_TAILORINGS.FromXmlSort(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TYPE-TAILORINGS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

    }
}
