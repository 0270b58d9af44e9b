using ValreRex.Xml.Helper;
using XmlScanner = global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    /// <summary>DIAGNOSTIC-TROUBLE-CODE-PROPS: the properties shared by diagnostic trouble codes (freeze frames, extended data records, memory destinations), one of the ELEMENTS of an AR-PACKAGE.</summary>
    public partial class DIAGNOSTIC_TROUBLE_CODE_PROPS : ARIdentifiable
    {
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF m_AGING_REF;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS m_EXTENDED_DATA_RECORDS;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF m_FREEZE_FRAME_CONTENT_REF;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF m_FREEZE_FRAME_CONTENT_WWH_OBD_REF;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES m_FREEZE_FRAMES;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS m_LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS m_MEMORY_DESTINATION_REFS;
        protected DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS m_SNAPSHOT_RECORD_CONTENTS;

        public DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF AGING_REF
        {
            get { return m_AGING_REF; }
            set { m_AGING_REF = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS EXTENDED_DATA_RECORDS
        {
            get { return m_EXTENDED_DATA_RECORDS; }
            set { m_EXTENDED_DATA_RECORDS = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF FREEZE_FRAME_CONTENT_REF
        {
            get { return m_FREEZE_FRAME_CONTENT_REF; }
            set { m_FREEZE_FRAME_CONTENT_REF = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF FREEZE_FRAME_CONTENT_WWH_OBD_REF
        {
            get { return m_FREEZE_FRAME_CONTENT_WWH_OBD_REF; }
            set { m_FREEZE_FRAME_CONTENT_WWH_OBD_REF = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES FREEZE_FRAMES
        {
            get { return m_FREEZE_FRAMES; }
            set { m_FREEZE_FRAMES = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS
        {
            get { return m_LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS; }
            set { m_LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS MEMORY_DESTINATION_REFS
        {
            get { return m_MEMORY_DESTINATION_REFS; }
            set { m_MEMORY_DESTINATION_REFS = value; }
        }

        public DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS SNAPSHOT_RECORD_CONTENTS
        {
            get { return m_SNAPSHOT_RECORD_CONTENTS; }
            set { m_SNAPSHOT_RECORD_CONTENTS = value; }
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
            if (sType != "DIAGNOSTIC-TROUBLE-CODE-PROPS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-PROPS\"");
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
            if (m_AGING_REF != null)
            {
                m_AGING_REF.ToXml(sbXml, "AGING-REF", "DIAGNOSTIC-TROUBLE-CODE-PROPSAGING-REF");
            }
            if (m_EXTENDED_DATA_RECORDS != null)
            {
                m_EXTENDED_DATA_RECORDS.ToXml(sbXml, "EXTENDED-DATA-RECORDS");
            }
            if (m_FREEZE_FRAME_CONTENT_REF != null)
            {
                m_FREEZE_FRAME_CONTENT_REF.ToXml(sbXml, "FREEZE-FRAME-CONTENT-REF", "DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-REF");
            }
            if (m_FREEZE_FRAME_CONTENT_WWH_OBD_REF != null)
            {
                m_FREEZE_FRAME_CONTENT_WWH_OBD_REF.ToXml(sbXml, "FREEZE-FRAME-CONTENT-WWH-OBD-REF", "DIAGNOSTIC-TROUBLE-CODE-PROPSFREEZE-FRAME-CONTENT-WWH-OBD-REF");
            }
            if (m_FREEZE_FRAMES != null)
            {
                m_FREEZE_FRAMES.ToXml(sbXml, "FREEZE-FRAMES");
            }
            if (m_LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS != null)
            {
                m_LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS.ToXml(sbXml, "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS");
            }
            if (m_MEMORY_DESTINATION_REFS != null)
            {
                m_MEMORY_DESTINATION_REFS.ToXml(sbXml, "MEMORY-DESTINATION-REFS");
            }
            if (m_SNAPSHOT_RECORD_CONTENTS != null)
            {
                m_SNAPSHOT_RECORD_CONTENTS.ToXml(sbXml, "SNAPSHOT-RECORD-CONTENTS");
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DIAGNOSTIC_TROUBLE_CODE_PROPS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-TROUBLE-CODE-PROPS", false))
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

        internal static unsafe DIAGNOSTIC_TROUBLE_CODE_PROPS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_TROUBLE_CODE_PROPS o = new DIAGNOSTIC_TROUBLE_CODE_PROPS();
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
                o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSSHORT_NAME_FRAGMENTS.ScanXml(s, out bool bChildEndTag);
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
            if (AtElement(s, "AGING-REF"))
            {
                o.m_AGING_REF = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSAGING_REF.ScanXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("AGING-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "EXTENDED-DATA-RECORDS"))
            {
                o.m_EXTENDED_DATA_RECORDS = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSEXTENDED_DATA_RECORDS.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("EXTENDED-DATA-RECORDS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "FREEZE-FRAME-CONTENT-REF"))
            {
                o.m_FREEZE_FRAME_CONTENT_REF = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_REF.fcr(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("FREEZE-FRAME-CONTENT-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "FREEZE-FRAME-CONTENT-WWH-OBD-REF"))
            {
                o.m_FREEZE_FRAME_CONTENT_WWH_OBD_REF = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAME_CONTENT_WWH_OBD_REF.fcs(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("FREEZE-FRAME-CONTENT-WWH-OBD-REF");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "FREEZE-FRAMES"))
            {
                o.m_FREEZE_FRAMES = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSFREEZE_FRAMES.FromXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("FREEZE-FRAMES");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS"))
            {
                o.m_LEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSLEGISLATED_FREEZE_FRAME_CONTENT_WWH_OBDS.Parse(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("LEGISLATED-FREEZE-FRAME-CONTENT-WWH-OBDS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "MEMORY-DESTINATION-REFS"))
            {
                o.m_MEMORY_DESTINATION_REFS = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSMEMORY_DESTINATION_REFS.ReadXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("MEMORY-DESTINATION-REFS");
                }
                s.SkipWhitespaceAndComments();
            }
            if (AtElement(s, "SNAPSHOT-RECORD-CONTENTS"))
            {
                o.m_SNAPSHOT_RECORD_CONTENTS = ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_PROPSSNAPSHOT_RECORD_CONTENTS.ReadXml(s, out bool bChildEndTag);
                if (bChildEndTag)
                {
                    s.ReadEndTag("SNAPSHOT-RECORD-CONTENTS");
                }
                s.SkipWhitespaceAndComments();
            }
            return o;
        }
    }
}
