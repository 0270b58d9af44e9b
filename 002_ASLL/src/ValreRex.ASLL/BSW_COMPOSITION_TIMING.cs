using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>BSW-COMPOSITION-TIMING: the timing description of a composition of BSW modules (IMPLEMENTATION-REFS), one of the ELEMENTS of an AR-PACKAGE.</summary>
    public partial class BSW_COMPOSITION_TIMING : ARIdentifiable
    {
        protected BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BSW_COMPOSITION_TIMINGTIMING_CONDITIONS m_TIMING_CONDITIONS;
        protected BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS m_TIMING_DESCRIPTIONS;
        protected BSW_COMPOSITION_TIMINGTIMING_GUARANTEES m_TIMING_GUARANTEES;
        protected BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS m_TIMING_REQUIREMENTS;
        protected TIMING_EXTENSION_RESOURCE m_TIMING_RESOURCE;
        protected BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS m_IMPLEMENTATION_REFS;

        public BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public BSW_COMPOSITION_TIMINGTIMING_CONDITIONS TIMING_CONDITIONS
        {
            get { return m_TIMING_CONDITIONS; }
            set { m_TIMING_CONDITIONS = value; }
        }

        public BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS TIMING_DESCRIPTIONS
        {
            get { return m_TIMING_DESCRIPTIONS; }
            set { m_TIMING_DESCRIPTIONS = value; }
        }

        public BSW_COMPOSITION_TIMINGTIMING_GUARANTEES TIMING_GUARANTEES
        {
            get { return m_TIMING_GUARANTEES; }
            set { m_TIMING_GUARANTEES = value; }
        }

        public BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS TIMING_REQUIREMENTS
        {
            get { return m_TIMING_REQUIREMENTS; }
            set { m_TIMING_REQUIREMENTS = value; }
        }

        public TIMING_EXTENSION_RESOURCE TIMING_RESOURCE
        {
            get { return m_TIMING_RESOURCE; }
            set { m_TIMING_RESOURCE = value; }
        }

        public BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS IMPLEMENTATION_REFS
        {
            get { return m_IMPLEMENTATION_REFS; }
            set { m_IMPLEMENTATION_REFS = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 34 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "BSW-COMPOSITION-TIMING")
            {
                sbXml.Append(" xsi:type=\"BSW-COMPOSITION-TIMING\"");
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
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_TIMING_CONDITIONS != null)
            {
                m_TIMING_CONDITIONS.ToXml(sbXml, "TIMING-CONDITIONS");
            }
            if (m_TIMING_DESCRIPTIONS != null)
            {
                m_TIMING_DESCRIPTIONS.ToXml(sbXml, "TIMING-DESCRIPTIONS");
            }
            if (m_TIMING_GUARANTEES != null)
            {
                m_TIMING_GUARANTEES.ToXml(sbXml, "TIMING-GUARANTEES");
            }
            if (m_TIMING_REQUIREMENTS != null)
            {
                m_TIMING_REQUIREMENTS.ToXml(sbXml, "TIMING-REQUIREMENTS");
            }
            if (m_TIMING_RESOURCE != null)
            {
                m_TIMING_RESOURCE.ToXml(sbXml, "TIMING-RESOURCE", "TIMING-EXTENSION-RESOURCE");
            }
            if (m_IMPLEMENTATION_REFS != null)
            {
                m_IMPLEMENTATION_REFS.ToXml(sbXml, "IMPLEMENTATION-REFS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static BSW_COMPOSITION_TIMING FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "BSW-COMPOSITION-TIMING", false))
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

        internal static unsafe BSW_COMPOSITION_TIMING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            BSW_COMPOSITION_TIMING o = new BSW_COMPOSITION_TIMING();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS.FromXml_BSW_COMPOSITION_TIMINGSHORT_NAME_FRAGMENTS(s, out bool bChildEndTag);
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
            if (AtElement(s, "VARIATION-POINT"))
            {
                o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT._FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("VARIATION-POINT");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-CONDITIONS"))
            {
                o.m_TIMING_CONDITIONS = ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_CONDITIONS.azv(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIMING-CONDITIONS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-DESCRIPTIONS"))
            {
                o.m_TIMING_DESCRIPTIONS = ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_DESCRIPTIONS._SWV_FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIMING-DESCRIPTIONS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-GUARANTEES"))
            {
                o.m_TIMING_GUARANTEES = ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_GUARANTEES.ReadXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIMING-GUARANTEES");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-REQUIREMENTS"))
            {
                o.m_TIMING_REQUIREMENTS = ValreRex.ASLL.BSW_COMPOSITION_TIMINGTIMING_REQUIREMENTS.FromXmlI(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIMING-REQUIREMENTS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-RESOURCE"))
            {
                o.m_TIMING_RESOURCE = ValreRex.ASLL.TIMING_EXTENSION_RESOURCE.Xml_TIMING_EXTENSION_RESOURCE(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIMING-RESOURCE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "IMPLEMENTATION-REFS"))
            {
                o.m_IMPLEMENTATION_REFS = ValreRex.ASLL.BSW_COMPOSITION_TIMINGIMPLEMENTATION_REFS.ScanIMPLEMENTATION_REFS(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("IMPLEMENTATION-REFS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
