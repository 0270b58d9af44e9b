/*
 * Maps one DATA-ELEMENT-REF element to and from XML: a mandatory DEST enum attribute, optional S,
 * T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and text content kept in Value. ToXml1
 * writes the element through an XmlStreamWriter, and ToXml adds a CR LF after it. FromXml wraps a
 * string in a scanner and hands it to FromXml1. FromXml1 reads the attributes in any order,
 * rejects duplicates and a missing DEST, then reads the content and reports through bScanEndTag
 * whether the caller must still consume an end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF;
using ValreRex.Xml.Helper;

#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0414 // private field is assigned but its value is never used

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Enum value written as the DEST attribute; FromXml1 throws if the attribute is absent
        /// from the input.
        /// </summary>
        protected DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; when null, nothing is written between the start and end
        /// tags.
        /// </summary>
        protected string m_Value;

        public DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Produces the same output as ToXml1, followed by a CR LF pair.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml1(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml1(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: twice the tag length, fixed markup counts, and eight units per
            // character of each optional string, where a null string counts as zero. For example,
            // a one-character tag with all strings null gives 2+5+8+23+5+5+8+19+9+64+12 = 160.
            int iXmlLength = sTag.Length * 2 + 5 + 8 + 23 + 5 + (m_S == null ? 0 : m_S.Length) * 8 + 5 + (m_T == null ? 0 : m_T.Length) * 8 + 8 + (m_BASE == null ? 0 : m_BASE.Length) * 8 + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8 + 9 + (m_INDEX == null ? 0 : m_INDEX.Length) * 8 + 64 + 12;

            sbXml.Reserve((uint)iXmlLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type name.
            if (sType != "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGDATA-ELEMENT-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGDATA-ELEMENT-REF\"");
            sbXml.Append(" DEST=\"");
            // The enum text is looked up by the integer value and written only when that value is
            // below 1; any other value leaves DEST as an empty quoted string.
            if ((int)m_DEST < 1)
                sbXml.Append(EnumStrings.DIAGNOSTIC_DATA_ELEMENT__SUBTYPES[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional string attribute is written only when non-null, with its value escaped
            // by ExpandEscape; an empty string still produces the attribute with no text.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.ExpandEscape(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.ExpandEscape(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.ExpandEscape(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.ExpandEscape(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.ExpandEscape(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // The element is always closed with EndTag, so a null Value gives a start tag and end
            // tag with nothing between them.
            if (m_Value != null)
                sbXml.ExpandEscape(m_Value);

            sbXml.EndTag(sTag);
        }

        public static DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF FromXml(string sXml)
        {
            // The scanner is disposed once FromXml1 returns, and the end-tag flag is not used
            // here.
            using (XmlScanner scanner = new XmlScanner(sXml, "DATA-ELEMENT-REF", false))
            {
                bool bScanEndTag;
                return FromXml1(scanner, out bScanEndTag);
            }
        }

        internal static unsafe DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF FromXml1(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF a = new DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF();
            // Each attribute has one flag, so a second occurrence of the same name throws
            // DuplicateAttribute.
            bool DEST__exists = false;
            bool S__exists = false;
            bool T__exists = false;
            bool BASE__exists = false;
            bool BLUEPRINT_VALUE__exists = false;
            bool INDEX__exists = false;
            bScanEndTag = true;

            while (true)
            {
                s.SkipWhiteSpace();
                // Sixteen characters of lookahead cover the longest name tested, BLUEPRINT-VALUE=
                // (15 characters plus '='), so every index read below stays inside the reserved
                // window.
                s.Reserve(16);

                // sAttrOpeningTag is set to each name just before that name is tested, and it is
                // cleared after the loop.
                s.sAttrOpeningTag = "DEST";
                if (s.p[s.i + 1] == 'E' && s.p[s.i + 2] == 'S' && s.p[s.i + 3] == 'T' && s.p[s.i + 4] == '=' && s.p[s.i] == 68)
                {
                    // The index skips the name and '=' (five characters for DEST=) before ScanEnum
                    // reads the quoted value.
                    s.i += 5;
                    if (DEST__exists)
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLine);
                    a.m_DEST = (DIAGNOSTIC_DATA_ELEMENT__SUBTYPES_ENUM)s.ScanEnum(EnumStrings.DIAGNOSTIC_DATA_ELEMENT__SUBTYPES);

                    DEST__exists = true;
                    continue;
                }
                s.sAttrOpeningTag = "S";
                if (s.p[s.i] == 83 && s.p[s.i + 1] == '=')
                {
                    s.i += 2;
                    if (S__exists)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine);
                    a.m_S = s.ScanString();

                    S__exists = true;
                    continue;
                }
                s.sAttrOpeningTag = "T";
                if (s.p[s.i] == 84 && s.p[s.i + 1] == '=')
                {
                    s.i += 2;
                    if (T__exists)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine);
                    a.m_T = s.ScanString();

                    T__exists = true;
                    continue;
                }
                s.sAttrOpeningTag = "BASE";
                if (s.p[s.i] == 66 && s.p[s.i + 1] == 'A' && s.p[s.i + 2] == 'S' && s.p[s.i + 3] == 'E' && s.p[s.i + 4] == '=')
                {
                    s.i += 5;
                    if (BASE__exists)
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLine);
                    a.m_BASE = s.ScanString();

                    BASE__exists = true;
                    continue;
                }
                s.sAttrOpeningTag = "BLUEPRINT-VALUE";
                if (s.p[s.i] == 66 && s.p[s.i + 1] == 'L' && s.p[s.i + 2] == 'U' && s.p[s.i + 3] == 'E' && s.p[s.i + 4] == 'P' && s.p[s.i + 5] == 'R' && s.p[s.i + 6] == 'I' && s.p[s.i + 7] == 'N' && s.p[s.i + 8] == 'T' && s.p[s.i + 9] == '-' && s.p[s.i + 10] == 'V' && s.p[s.i + 11] == 'A' && s.p[s.i + 12] == 'L' && s.p[s.i + 13] == 'U' && s.p[s.i + 14] == 'E' && s.p[s.i + 15] == '=')
                {
                    s.i += 16;
                    if (BLUEPRINT_VALUE__exists)
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLine);
                    a.m_BLUEPRINT_VALUE = s.ScanString();

                    BLUEPRINT_VALUE__exists = true;
                    continue;
                }
                s.sAttrOpeningTag = "INDEX";
                if (s.p[s.i] == 73 && s.p[s.i + 1] == 'N' && s.p[s.i + 2] == 'D' && s.p[s.i + 3] == 'E' && s.p[s.i + 4] == 'X' && s.p[s.i + 5] == '=')
                {
                    s.i += 6;
                    if (INDEX__exists)
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLine);
                    a.m_INDEX = s.ScanString();

                    INDEX__exists = true;
                    continue;
                }
                // Anything other than '>' or "/>" is an attribute this class does not store;
                // ScanAttributeAssignment consumes it and the loop goes on, so the loop ends only
                // at the end of the start tag.
                if ((s.p[s.i] != '>') && ((s.p[s.i] != '/') || (s.p[s.i + 1] != '>')))
                {
                    s.ScanAttributeAssignment();
                    continue;
                }
                break;
            }//while (true)
            s.sAttrOpeningTag = null;

            // DEST is mandatory, and the error names the element type, not the attribute.
            if (!DEST__exists)
                throw new XmlScanException(Error.MissingMandatoryAttribute, "DIAGNOSTIC-SECURITY-EVENT-REPORTING-MODE-MAPPINGDATA-ELEMENT-REF", s.iLine);
            // The loop body runs once and always breaks.
            while (true)
            {
                // A '>' means content follows and bScanEndTag stays true; otherwise ScanTagEnd
                // consumes the tag end and its result sets the flag.
                if (s.p[s.i] == '>')
                    s.i++;
                else
                    bScanEndTag = s.ScanTagEnd();

                string sPredecessor;
                // With content, the text from ScanPredecessor is joined with the character data to
                // form Value. The matching end tag is left to the caller, as the collection parser
                // does after its child parse.
                if (bScanEndTag)
                {
                    sPredecessor = s.ScanPredecessor();
                    a.m_Value = sPredecessor + s.ScanCharacterData();

                    s.SkipWhiteSpace();
                }
                else
                    s.SkipWhiteSpace();
                break;
            }
            return a;
        }

    }//class DIAGNOSTIC_SECURITY_EVENT_REPORTING_MODE_MAPPINGDATA_ELEMENT_REF

}
