/*
 * Serializes a reference element to XML and parses it back. The element carries a required DEST
 * enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text
 * content. ToXml writes an element that FromXml can read back, including the same attribute names
 * and the enum text table EnumTexts.EocExecutableEntityRefSubtypes. Parsing goes through a
 * pointer-based scanner that matches attribute names character by character.
 */
using XmlScanPhase1 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// The S, T, BASE, BLUEPRINT-VALUE and INDEX values live in fields that the class inherits from
    /// ARRefBase. It declares only the DEST and Value fields itself.
    /// </summary>
    public class EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF : ARRefBase
    {
        #region Members
        protected EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #endregion
        #region Properties
        public EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        #endregion

        #region ToXml
        /// <summary>
        /// Ends the element with CR LF. ToXmlO writes no line break, so internal callers can place
        /// the element inline.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToolboxGuard.Check();
            ToXmlO(sbXml, sTag, sType);
            sbXml.Append('\r').Append('\n');
        }

        internal void ToXmlO(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves capacity up front. The estimate is fixed lengths plus eight units for each
            // character of every non-null attribute string, so null attributes add nothing to it.
            sbXml.SizeFor((uint)(5 + sTag.Length + 8 + 34 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 66 + 12));
            sbXml.Append('<').Append(sTag);
            // The xsi:type attribute is written only when the caller's declared type differs from
            // this element's own type name.
            if (sType != "EOC-EXECUTABLE-ENTITY-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF") sbXml.Append(" xsi:type=\"EOC-EXECUTABLE-ENTITY-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF\"");
            sbXml.Append(" DEST=\"");
            // Enum values from 0 to 3 index the text table, so a value of 2 writes entry 2. Any
            // value of 4 or more leaves DEST as an empty string.
            if ((int)m_DEST < 4) sbXml.ToXml(EnumTexts.EocExecutableEntityRefSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // A null optional attribute is left out entirely, while an empty string is written as
            // an empty attribute.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(" BASE=\""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            sbXml.Append('>');
            // A null Value gives an element with no text between its start and end tags.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region FromXml
        public static EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF FromXml(string sXml)
        {
            ToolboxGuard.Check();
            // The using block disposes the scanner once parsing returns.
            using (var s = new XmlScanPhase1(sXml, "DIRECT-SUCCESSOR-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// The scanner must be positioned inside the start tag, after its name. Attributes may
        /// appear in any order. The out flag tells the caller whether element content was read.
        /// </summary>
        internal unsafe static EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF FromXml(XmlScanPhase1 s, out bool bScanEndTag)
        {
            var _ = new EOC_EXECUTABLE_ENTITY_REFDIRECT_SUCCESSOR_REFSDIRECT_SUCCESSOR_REF();
            // These flags track which attributes have been seen, so each attribute is accepted
            // once.
            bool DEST = false, S = false, T = false, BASE = false;
            bool BLUEPRINT_VALUE = false, INDEX = false;
            while (true)
            {
                s.SkipTrivialAndCommentEtc();
                // Sixteen characters covers the longest lookahead below, where BLUEPRINT-VALUE=
                // reads Here[0] through Here[15].
                s.CheckBuffer(16);
                s.name = "DEST";
                if (s.Here[0] == 'D' && s.Here[1] == 'E' && s.Here[2] == 'S' && s.Here[3] == 'T' && s.Here[4] == '=')
                {
                    s.Inc_P(5);
                    // A repeated attribute throws, and the error names the attribute.
                    if (DEST) throw new XmlScanException(Error.ContentA, "DEST", s.Location);
                    _.m_DEST = (EOC_EXECUTABLE_ENTITY_REF_ABSTRACT__SUBTYPES_ENUM)s.GetEnum(EnumTexts.EocExecutableEntityRefSubtypes);
                    DEST = true;
                    continue;
                }
                s.name = "S";
                // The single-letter names are matched by one 32-bit read at s.p against a
                // constant. A match advances two characters before the quoted value is read.
                if (*(uint*)s.p == 3997779u)
                {
                    s.Inc_P(2);
                    if (S) throw new XmlScanException(Error.ContentA, "S", s.Location);
                    _.m_S = s.GetQuoted();
                    S = true;
                    continue;
                }
                s.name = "T";
                if (*(uint*)s.p == 3997780u)
                {
                    s.Inc_P(2);
                    if (T) throw new XmlScanException(Error.ContentA, "T", s.Location);
                    _.m_T = s.GetQuoted();
                    T = true;
                    continue;
                }
                s.name = "BASE";
                if (s.Here[0] == 'B' && s.Here[1] == 'A' && s.Here[2] == 'S' && s.Here[3] == 'E' && s.Here[4] == '=')
                {
                    s.Inc_P(5);
                    if (BASE) throw new XmlScanException(Error.ContentA, "BASE", s.Location);
                    _.m_BASE = s.GetQuoted();
                    BASE = true;
                    continue;
                }
                s.name = "BLUEPRINT-VALUE";
                if (s.Here[0] == 'B' && s.Here[1] == 'L' && s.Here[2] == 'U' && s.Here[3] == 'E' && s.Here[4] == 'P'
                 && s.Here[5] == 'R' && s.Here[6] == 'I' && s.Here[7] == 'N' && s.Here[8] == 'T' && s.Here[9] == '-'
                 && s.Here[10] == 'V' && s.Here[11] == 'A' && s.Here[12] == 'L' && s.Here[13] == 'U' && s.Here[14] == 'E' && s.Here[15] == '=')
                {
                    s.Inc_P(16);
                    if (BLUEPRINT_VALUE) throw new XmlScanException(Error.ContentA, "BLUEPRINT-VALUE", s.Location);
                    _.m_BLUEPRINT_VALUE = s.GetQuoted();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                s.name = "INDEX";
                if (s.Here[0] == 'I' && s.Here[1] == 'N' && s.Here[2] == 'D' && s.Here[3] == 'E' && s.Here[4] == 'X' && s.Here[5] == '=')
                {
                    s.Inc_P(6);
                    if (INDEX) throw new XmlScanException(Error.ContentA, "INDEX", s.Location);
                    _.m_INDEX = s.GetQuoted();
                    INDEX = true;
                    continue;
                }
                // Either > or /> ends the attribute list, and the scanner stays on that character.
                if (s.Here[0] == '>' || s.Here[0] == '/' && s.Here[1] == '>') break;
                // Attributes that match none of the names above are skipped, so an unrecognized
                // attribute never ends the loop.
                s.SkipUnknownAttribute();
            }
            s.name = null;
            // DEST is the only required attribute. The others stay null when absent.
            if (!DEST) throw new XmlScanException(Error.MissingAttr, "EOC-EXECUTABLE-ENTITY-REFDIRECT-SUCCESSOR-REFSDIRECT-SUCCESSOR-REF", s.Location);
            bScanEndTag = true;
            // After >, content always follows. After />, ScanRestOfEmptyTag's result decides
            // whether content is read.
            if (s.Here[0] == '>') s.Inc_P(); else bScanEndTag = s.ScanRestOfEmptyTag();
            if (bScanEndTag)
            {
                var v_Value = s.GetElementString();
                // The element text is the concatenation of the two scanner reads. When no content
                // is read, m_Value stays null, and ToXmlO then writes no text.
                _.m_Value = v_Value + s.GetElementStringEnd();
                s.SkipTrivialAndCommentEtc();
            }
            else s.SkipTrivialAndCommentEtc();

            return _;
        }
        #endregion
    }
}
