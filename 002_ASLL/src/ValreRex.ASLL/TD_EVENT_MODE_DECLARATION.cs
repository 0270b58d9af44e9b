using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>TD-EVENT-MODE-DECLARATION: timing description event on a mode switch of a port (entry into or exit from a mode declaration), one of the TIMING-DESCRIPTIONS of a timing extension.</summary>
    public partial class TD_EVENT_MODE_DECLARATION : ARIdentifiable
    {
        protected TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TD_EVENT_OCCURRENCE_EXPRESSION m_OCCURRENCE_EXPRESSION;
        protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
        protected BOOLEAN m_IS_EXTERNAL;
        protected TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF m_PORT_PROTOTYPE_BLUEPRINT_REF;
        protected TD_EVENT_MODE_DECLARATIONPORT_REF m_PORT_REF;
        protected TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF m_ENTRY_MODE_DECLARATION_REF;
        protected TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF m_EXIT_MODE_DECLARATION_REF;
        protected TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF m_MODE_DECLARATION_REF;
        protected TD_EVENT_MODE_DECLARATION_TYPE_ENUM m_TD_EVENT_MODE_DECLARATION_TYPE;

        public TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public TD_EVENT_OCCURRENCE_EXPRESSION OCCURRENCE_EXPRESSION
        {
            get { return m_OCCURRENCE_EXPRESSION; }
            set { m_OCCURRENCE_EXPRESSION = value; }
        }

        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF
        {
            get { return m_COMPONENT_IREF; }
            set { m_COMPONENT_IREF = value; }
        }

        public BOOLEAN IS_EXTERNAL
        {
            get { return m_IS_EXTERNAL; }
            set { m_IS_EXTERNAL = value; }
        }

        public TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF PORT_PROTOTYPE_BLUEPRINT_REF
        {
            get { return m_PORT_PROTOTYPE_BLUEPRINT_REF; }
            set { m_PORT_PROTOTYPE_BLUEPRINT_REF = value; }
        }

        public TD_EVENT_MODE_DECLARATIONPORT_REF PORT_REF
        {
            get { return m_PORT_REF; }
            set { m_PORT_REF = value; }
        }

        public TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF ENTRY_MODE_DECLARATION_REF
        {
            get { return m_ENTRY_MODE_DECLARATION_REF; }
            set { m_ENTRY_MODE_DECLARATION_REF = value; }
        }

        public TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF EXIT_MODE_DECLARATION_REF
        {
            get { return m_EXIT_MODE_DECLARATION_REF; }
            set { m_EXIT_MODE_DECLARATION_REF = value; }
        }

        public TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF MODE_DECLARATION_REF
        {
            get { return m_MODE_DECLARATION_REF; }
            set { m_MODE_DECLARATION_REF = value; }
        }

        public TD_EVENT_MODE_DECLARATION_TYPE_ENUM TD_EVENT_MODE_DECLARATION_TYPE
        {
            get { return m_TD_EVENT_MODE_DECLARATION_TYPE; }
            set { m_TD_EVENT_MODE_DECLARATION_TYPE = value; }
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
            sbXml.EnsureCapacity((uint)(5 + sTag.Length + 37 + (m_S == null ? 0 : m_S.Length * 8) + (m_T == null ? 0 : m_T.Length * 8) + (m_UUID == null ? 0 : m_UUID.Length * 8) + 16));
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "TD-EVENT-MODE-DECLARATION")
            {
                sbXml.Append(" xsi:type=\"TD-EVENT-MODE-DECLARATION\"");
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
            if (m_OCCURRENCE_EXPRESSION != null)
            {
                m_OCCURRENCE_EXPRESSION.ToXml(sbXml, "OCCURRENCE-EXPRESSION", "TD-EVENT-OCCURRENCE-EXPRESSION");
            }
            if (m_COMPONENT_IREF != null)
            {
                m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
            }
            if (m_IS_EXTERNAL != null)
            {
                m_IS_EXTERNAL.ToXml(sbXml, "IS-EXTERNAL", "BOOLEAN");
            }
            if (m_PORT_PROTOTYPE_BLUEPRINT_REF != null)
            {
                m_PORT_PROTOTYPE_BLUEPRINT_REF.ToXml(sbXml, "PORT-PROTOTYPE-BLUEPRINT-REF", "TD-EVENT-MODE-DECLARATIONPORT-PROTOTYPE-BLUEPRINT-REF");
            }
            if (m_PORT_REF != null)
            {
                m_PORT_REF.ToXml(sbXml, "PORT-REF", "TD-EVENT-MODE-DECLARATIONPORT-REF");
            }
            if (m_ENTRY_MODE_DECLARATION_REF != null)
            {
                m_ENTRY_MODE_DECLARATION_REF.ToXml(sbXml, "ENTRY-MODE-DECLARATION-REF", "TD-EVENT-MODE-DECLARATIONENTRY-MODE-DECLARATION-REF");
            }
            if (m_EXIT_MODE_DECLARATION_REF != null)
            {
                m_EXIT_MODE_DECLARATION_REF.ToXml(sbXml, "EXIT-MODE-DECLARATION-REF", "TD-EVENT-MODE-DECLARATIONEXIT-MODE-DECLARATION-REF");
            }
            if (m_MODE_DECLARATION_REF != null)
            {
                m_MODE_DECLARATION_REF.ToXml(sbXml, "MODE-DECLARATION-REF", "TD-EVENT-MODE-DECLARATIONMODE-DECLARATION-REF");
            }
            if (m_TD_EVENT_MODE_DECLARATION_TYPE != null)
            {
                m_TD_EVENT_MODE_DECLARATION_TYPE.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION-TYPE", "TD-EVENT-MODE-DECLARATION-TYPE-ENUM");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static TD_EVENT_MODE_DECLARATION FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "TD-EVENT-MODE-DECLARATION", false))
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

        internal static unsafe TD_EVENT_MODE_DECLARATION FromXml(XmlScanner s, out bool bScanEndTag)
        {
            TD_EVENT_MODE_DECLARATION o = new TD_EVENT_MODE_DECLARATION();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.TD_EVENT_MODE_DECLARATIONSHORT_NAME_FRAGMENTS.ReadXml(s, out bool bChildEndTag);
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
            if (AtElement(s, "OCCURRENCE-EXPRESSION"))
            {
                o.m_OCCURRENCE_EXPRESSION = ValreRex.ASLL.TD_EVENT_OCCURRENCE_EXPRESSION.ScanElement(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("OCCURRENCE-EXPRESSION");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "COMPONENT-IREF"))
            {
                o.m_COMPONENT_IREF = ValreRex.ASLL.COMPONENT_IN_COMPOSITION_INSTANCE_REF.clm(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("COMPONENT-IREF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "IS-EXTERNAL"))
            {
                o.m_IS_EXTERNAL = ValreRex.ASLL.BOOLEAN.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("IS-EXTERNAL");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "PORT-PROTOTYPE-BLUEPRINT-REF"))
            {
                o.m_PORT_PROTOTYPE_BLUEPRINT_REF = ValreRex.ASLL.TD_EVENT_MODE_DECLARATIONPORT_PROTOTYPE_BLUEPRINT_REF.ReadXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("PORT-PROTOTYPE-BLUEPRINT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "PORT-REF"))
            {
                o.m_PORT_REF = ValreRex.ASLL.TD_EVENT_MODE_DECLARATIONPORT_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("PORT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "ENTRY-MODE-DECLARATION-REF"))
            {
                o.m_ENTRY_MODE_DECLARATION_REF = ValreRex.ASLL.TD_EVENT_MODE_DECLARATIONENTRY_MODE_DECLARATION_REF.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("ENTRY-MODE-DECLARATION-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "EXIT-MODE-DECLARATION-REF"))
            {
                o.m_EXIT_MODE_DECLARATION_REF = ValreRex.ASLL.TD_EVENT_MODE_DECLARATIONEXIT_MODE_DECLARATION_REF.FromXmlA(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("EXIT-MODE-DECLARATION-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "MODE-DECLARATION-REF"))
            {
                o.m_MODE_DECLARATION_REF = ValreRex.ASLL.TD_EVENT_MODE_DECLARATIONMODE_DECLARATION_REF.FromXmlA(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("MODE-DECLARATION-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TD-EVENT-MODE-DECLARATION-TYPE"))
            {
                o.m_TD_EVENT_MODE_DECLARATION_TYPE = ValreRex.ASLL.TD_EVENT_MODE_DECLARATION_TYPE_ENUM.__fromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TD-EVENT-MODE-DECLARATION-TYPE");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static TD_EVENT_MODE_DECLARATION FromXmlSlave(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static TD_EVENT_MODE_DECLARATION FromXml_i(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static TD_EVENT_MODE_DECLARATION _SWV_FromXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static TD_EVENT_MODE_DECLARATION __FromXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static TD_EVENT_MODE_DECLARATION muw(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
