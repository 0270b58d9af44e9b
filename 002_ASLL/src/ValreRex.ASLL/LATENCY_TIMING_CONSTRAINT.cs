using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>LATENCY-TIMING-CONSTRAINT: timing constraint on the latency (MINIMUM, NOMINAL, MAXIMUM) of an event chain (SCOPE-REF), one of the TIMING-REQUIREMENTS and TIMING-GUARANTEES of a timing description.</summary>
    public partial class LATENCY_TIMING_CONSTRAINT : ARIdentifiable
    {
        protected LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected LATENCY_TIMING_CONSTRAINTTRACE_REFS m_TRACE_REFS;
        protected LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected LATENCY_CONSTRAINT_TYPE_ENUM m_LATENCY_CONSTRAINT_TYPE;
        protected MULTIDIMENSIONAL_TIME m_MAXIMUM;
        protected MULTIDIMENSIONAL_TIME m_MINIMUM;
        protected MULTIDIMENSIONAL_TIME m_NOMINAL;
        protected LATENCY_TIMING_CONSTRAINTSCOPE_REF m_SCOPE_REF;

        public LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public LATENCY_TIMING_CONSTRAINTTRACE_REFS TRACE_REFS
        {
            get { return m_TRACE_REFS; }
            set { m_TRACE_REFS = value; }
        }

        public LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF
        {
            get { return m_TIMING_CONDITION_REF; }
            set { m_TIMING_CONDITION_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public LATENCY_CONSTRAINT_TYPE_ENUM LATENCY_CONSTRAINT_TYPE
        {
            get { return m_LATENCY_CONSTRAINT_TYPE; }
            set { m_LATENCY_CONSTRAINT_TYPE = value; }
        }

        public MULTIDIMENSIONAL_TIME MAXIMUM
        {
            get { return m_MAXIMUM; }
            set { m_MAXIMUM = value; }
        }

        public MULTIDIMENSIONAL_TIME MINIMUM
        {
            get { return m_MINIMUM; }
            set { m_MINIMUM = value; }
        }

        public MULTIDIMENSIONAL_TIME NOMINAL
        {
            get { return m_NOMINAL; }
            set { m_NOMINAL = value; }
        }

        public LATENCY_TIMING_CONSTRAINTSCOPE_REF SCOPE_REF
        {
            get { return m_SCOPE_REF; }
            set { m_SCOPE_REF = value; }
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
            if (sType != "LATENCY-TIMING-CONSTRAINT")
            {
                sbXml.Append(" xsi:type=\"LATENCY-TIMING-CONSTRAINT\"");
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
                m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "LATENCY-TIMING-CONSTRAINTTIMING-CONDITION-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_LATENCY_CONSTRAINT_TYPE != null)
            {
                m_LATENCY_CONSTRAINT_TYPE.ToXml(sbXml, "LATENCY-CONSTRAINT-TYPE", "LATENCY-CONSTRAINT-TYPE-ENUM");
            }
            if (m_MAXIMUM != null)
            {
                m_MAXIMUM.ToXml(sbXml, "MAXIMUM", "MULTIDIMENSIONAL-TIME");
            }
            if (m_MINIMUM != null)
            {
                m_MINIMUM.ToXml(sbXml, "MINIMUM", "MULTIDIMENSIONAL-TIME");
            }
            if (m_NOMINAL != null)
            {
                m_NOMINAL.ToXml(sbXml, "NOMINAL", "MULTIDIMENSIONAL-TIME");
            }
            if (m_SCOPE_REF != null)
            {
                m_SCOPE_REF.ToXml(sbXml, "SCOPE-REF", "LATENCY-TIMING-CONSTRAINTSCOPE-REF");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static LATENCY_TIMING_CONSTRAINT FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "LATENCY-TIMING-CONSTRAINT", false))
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

        internal static unsafe LATENCY_TIMING_CONSTRAINT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            LATENCY_TIMING_CONSTRAINT o = new LATENCY_TIMING_CONSTRAINT();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.LATENCY_TIMING_CONSTRAINTSHORT_NAME_FRAGMENTS.FromXml_(s, out bool bChildEndTag);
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
                o.m_TRACE_REFS = ValreRex.ASLL.LATENCY_TIMING_CONSTRAINTTRACE_REFS.FromXml_(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("TRACE-REFS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "TIMING-CONDITION-REF"))
            {
                o.m_TIMING_CONDITION_REF = ValreRex.ASLL.LATENCY_TIMING_CONSTRAINTTIMING_CONDITION_REF.FromXml_Internal(s, out bool bChildEndTag);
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
            if (AtElement(s, "LATENCY-CONSTRAINT-TYPE"))
            {
                o.m_LATENCY_CONSTRAINT_TYPE = ValreRex.ASLL.LATENCY_CONSTRAINT_TYPE_ENUM.FromXmlP(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("LATENCY-CONSTRAINT-TYPE");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "MAXIMUM"))
            {
                o.m_MAXIMUM = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("MAXIMUM");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "MINIMUM"))
            {
                o.m_MINIMUM = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("MINIMUM");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "NOMINAL"))
            {
                o.m_NOMINAL = ValreRex.ASLL.MULTIDIMENSIONAL_TIME.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("NOMINAL");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SCOPE-REF"))
            {
                o.m_SCOPE_REF = ValreRex.ASLL.LATENCY_TIMING_CONSTRAINTSCOPE_REF.FromXml_Internal(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SCOPE-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }

        internal static LATENCY_TIMING_CONSTRAINT FromXmlCore(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT FromXmlI(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT FromXmlImpl(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT FromXmlInner(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT ReadXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT ScanXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT __FromXml(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);

        internal static LATENCY_TIMING_CONSTRAINT iab(XmlScanner s, out bool bScanEndTag) => FromXml(s, out bScanEndTag);
    }
}
