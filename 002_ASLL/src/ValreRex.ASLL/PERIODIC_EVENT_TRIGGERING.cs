using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>PERIODIC-EVENT-TRIGGERING: timing constraint that an event occurs periodically (PERIOD, with JITTER and a MINIMUM-INTER-ARRIVAL-TIME), one of the TIMING-REQUIREMENTS and TIMING-GUARANTEES of a timing description.</summary>
    public partial class PERIODIC_EVENT_TRIGGERING : ARIdentifiable
    {
        protected PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected PERIODIC_EVENT_TRIGGERINGTRACE_REFS m_TRACE_REFS;
        protected PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected PERIODIC_EVENT_TRIGGERINGEVENT_REF m_EVENT_REF;
        protected MULTIDIMENSIONAL_TIME m_JITTER;
        protected MULTIDIMENSIONAL_TIME m_MINIMUM_INTER_ARRIVAL_TIME;
        protected MULTIDIMENSIONAL_TIME m_PERIOD;

        public PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public PERIODIC_EVENT_TRIGGERINGTRACE_REFS TRACE_REFS
        {
            get { return m_TRACE_REFS; }
            set { m_TRACE_REFS = value; }
        }

        public PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF TIMING_CONDITION_REF
        {
            get { return m_TIMING_CONDITION_REF; }
            set { m_TIMING_CONDITION_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public PERIODIC_EVENT_TRIGGERINGEVENT_REF EVENT_REF
        {
            get { return m_EVENT_REF; }
            set { m_EVENT_REF = value; }
        }

        public MULTIDIMENSIONAL_TIME JITTER
        {
            get { return m_JITTER; }
            set { m_JITTER = value; }
        }

        public MULTIDIMENSIONAL_TIME MINIMUM_INTER_ARRIVAL_TIME
        {
            get { return m_MINIMUM_INTER_ARRIVAL_TIME; }
            set { m_MINIMUM_INTER_ARRIVAL_TIME = value; }
        }

        public MULTIDIMENSIONAL_TIME PERIOD
        {
            get { return m_PERIOD; }
            set { m_PERIOD = value; }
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
            if (sType != "PERIODIC-EVENT-TRIGGERING")
            {
                sbXml.Append(" xsi:type=\"PERIODIC-EVENT-TRIGGERING\"");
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
            if (m_TRACE_REFS != null)
            {
                m_TRACE_REFS.ToXml(sbXml, "TRACE-REFS");
            }
            if (m_TIMING_CONDITION_REF != null)
            {
                m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "PERIODIC-EVENT-TRIGGERINGTIMING-CONDITION-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_EVENT_REF != null)
            {
                m_EVENT_REF.ToXml(sbXml, "EVENT-REF", "PERIODIC-EVENT-TRIGGERINGEVENT-REF");
            }
            if (m_JITTER != null)
            {
                m_JITTER.ToXml(sbXml, "JITTER", "MULTIDIMENSIONAL-TIME");
            }
            if (m_MINIMUM_INTER_ARRIVAL_TIME != null)
            {
                m_MINIMUM_INTER_ARRIVAL_TIME.ToXml(sbXml, "MINIMUM-INTER-ARRIVAL-TIME", "MULTIDIMENSIONAL-TIME");
            }
            if (m_PERIOD != null)
            {
                m_PERIOD.ToXml(sbXml, "PERIOD", "MULTIDIMENSIONAL-TIME");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static PERIODIC_EVENT_TRIGGERING FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "PERIODIC-EVENT-TRIGGERING", false))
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

        internal static unsafe PERIODIC_EVENT_TRIGGERING FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PERIODIC_EVENT_TRIGGERING o = new PERIODIC_EVENT_TRIGGERING();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.PERIODIC_EVENT_TRIGGERINGSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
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
            if (AtElement(s, "TRACE-REFS"))
            {
                o.m_TRACE_REFS = ValreRex.ASLL.PERIODIC_EVENT_TRIGGERINGTRACE_REFS.FromXml2(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TRACE-REFS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-CONDITION-REF"))
            {
                o.m_TIMING_CONDITION_REF = ValreRex.ASLL.PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF.jgq(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TIMING-CONDITION-REF");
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
            if (AtElement(s, "EVENT-REF"))
            {
                o.m_EVENT_REF = ValreRex.ASLL.PERIODIC_EVENT_TRIGGERINGEVENT_REF.jgr(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("EVENT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "JITTER"))
            {
                o.m_JITTER = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("JITTER");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "MINIMUM-INTER-ARRIVAL-TIME"))
            {
                o.m_MINIMUM_INTER_ARRIVAL_TIME = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("MINIMUM-INTER-ARRIVAL-TIME");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "PERIOD"))
            {
                o.m_PERIOD = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("PERIOD");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static PERIODIC_EVENT_TRIGGERING FromXmlCore(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING FromXmlI(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING FromXmlImpl(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING FromXmlInner(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING ReadXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING ScanXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING __FromXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static PERIODIC_EVENT_TRIGGERING jgs(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
