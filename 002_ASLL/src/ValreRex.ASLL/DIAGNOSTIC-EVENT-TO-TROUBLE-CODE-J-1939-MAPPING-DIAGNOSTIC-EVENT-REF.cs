/*
 * Writes and parses one reference element. Its text content is the reference value, and its
 * attributes are DEST plus the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings. ToXml and
 * FromXml call ApiGuard.Check and then hand off to __ToXml and __FromXml, which work on a writer
 * or scanner the caller already holds. Parsing takes attributes in any order, rejects repeats,
 * skips unknown ones and requires DEST, then reads the text content.
 */
using XmlScanText = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPING_DIAGNOSTIC_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
    {
        protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ApiGuard.Check();
            __ToXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            const int i_ = 5;
            // The figure handed to AddMem is built from a fixed part, the tag length and, for each
            // optional attribute present, its value length times 8; m_Value is not counted. With
            // tag DIAGNOSTIC-EVENT-REF (20 chars) and every optional attribute null it is
            // 5+20+8+16+5+5+8+19+9+67+12 = 174.
            uint ui_ = (uint)(i_ + sTag.Length + 8u
            + 16u
            + 5u + (m_S != null ? m_S.Length * 8 : 0)
            + 5u + (m_T != null ? m_T.Length * 8 : 0)
            + 8u + (m_BASE != null ? m_BASE.Length * 8 : 0)
            + 19u + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            + 9u + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
            + 67u
            + 12u);
            sbXml.AddMem(ui_);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs from this element's
            // own type name.
            if (sType != "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGDIAGNOSTIC-EVENT-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGDIAGNOSTIC-EVENT-REF\"");
            // DEST is always written as an attribute, even when nothing is appended between its
            // quotes.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendConst(EnumTables.DiagnosticEventSubtypes[(int)m_DEST]);
            sbXml.Append('\"');
            // Each optional attribute is written only when its string is non-null, and its value
            // is escaped; an empty string still produces an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
        {
            ApiGuard.Check();
            // The scanner is disposed when parsing returns or throws, and the end-tag flag from
            // __FromXml is discarded here.
            using (XmlScanText scan_ = new XmlScanText(sXml, "DIAGNOSTIC-EVENT-REF", false))
                return __FromXml(scan_, out bool bScanEndTag);
        }
        internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF ai = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGDIAGNOSTIC_EVENT_REF();
            // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. A
            // second occurrence of any of them throws AttributeAlreadyRead.
            bool ap = false;
            bool aq = false;
            bool ar = false;
            bool at = false;
            bool u_ = false;
            bool v_ = false;
            // Each pass tests the text at Pos against every known attribute name. A match moves
            // Pos one char past the name, for example 5 for the 4-char DEST or 16 for
            // BLUEPRINT-VALUE, then reads the value and starts the next pass.
            while (true)
            {
                s.SkipWhitespace();
                s.AddMem(16u);
                s.CurrentAttribute = "DEST";
                // The buffer is read as 2-byte chars at byte offset Pos*2. A single-char test
                // filters cheaply, then 64-bit and 32-bit reads compare several chars at once;
                // their differences are OR'ed so the result is zero only when every char matches.
                if (*(char*)((nint)s.Buffer + (s.Pos + 1u) * 2u) == 'E' && (*(long*)((nint)s.Buffer + (s.Pos * 2u)) - 23644254530502724L | (long)(ulong)(uint)(*(char*)((nint)s.Buffer + ((s.Pos + 4u) * 2u)) - 61)) == 0L)
                {
                    s.Pos += 5u;
                    if (ap)
                        throw new XmlScanException(Error.AttributeAlreadyRead, "DEST", s.Location);
                    // DEST is stored as the enum value that ReadEnumAttribute looks up in the same
                    // subtypes table that ToXml writes from.
                    ai.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumTables.DiagnosticEventSubtypes);
                    ap = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                if (*(uint*)((nint)s.Buffer + (s.Pos * 2u)) == 3997779u)
                {
                    s.Pos += 2u;
                    if (aq)
                        throw new XmlScanException(Error.AttributeAlreadyRead, "S", s.Location);
                    ai.m_S = s.ReadAttributeValue();
                    aq = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)((nint)s.Buffer + (s.Pos * 2u)) == 3997780u)
                {
                    s.Pos += 2u;
                    if (ar)
                        throw new XmlScanException(Error.AttributeAlreadyRead, "T", s.Location);
                    ai.m_T = s.ReadAttributeValue();
                    ar = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (*(char*)((nint)s.Buffer + (s.Pos + 1u) * 2u) == 'A' && (*(long*)((nint)s.Buffer + (s.Pos * 2u)) - 19422129879580738L | (long)(ulong)(uint)(*(char*)((nint)s.Buffer + ((s.Pos + 4u) * 2u)) - 61)) == 0L)
                {
                    s.Pos += 5u;
                    if (at)
                        throw new XmlScanException(Error.AttributeAlreadyRead, "BASE", s.Location);
                    ai.m_BASE = s.ReadAttributeValue();
                    at = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (*(char*)((nint)s.Buffer + (s.Pos + 1u) * 2u) == 'L' && (*(long*)((nint)s.Buffer + (s.Pos * 2u)) - 19422138470236226L | *(long*)((nint)s.Buffer + ((s.Pos + 4u) * 2u)) - 21955361721417808L | *(long*)((nint)s.Buffer + ((s.Pos + 8u) * 2u)) - 18296242856329300L | *(long*)((nint)s.Buffer + ((s.Pos + 12u) * 2u)) - 17170269937664076L) == 0L)
                {
                    s.Pos += 16u;
                    if (u_)
                        throw new XmlScanException(Error.AttributeAlreadyRead, "BLUEPRINT-VALUE", s.Location);
                    ai.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    u_ = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (*(char*)((nint)s.Buffer + (s.Pos + 1u) * 2u) == 'N' && (*(long*)((nint)s.Buffer + (s.Pos * 2u)) - 19422065455923273L | (long)(ulong)(*(uint*)((nint)s.Buffer + ((s.Pos + 4u) * 2u)) - 3997784u)) == 0L)
                {
                    s.Pos += 6u;
                    if (v_)
                        throw new XmlScanException(Error.AttributeAlreadyRead, "INDEX", s.Location);
                    ai.m_INDEX = s.ReadAttributeValue();
                    v_ = true;
                    continue;
                }
                else if (*(char*)((nint)s.Buffer + (s.Pos * 2u)) == '>' || *(char*)((nint)s.Buffer + (s.Pos * 2u)) == '/' && *(char*)((nint)s.Buffer + ((s.Pos + 1u) * 2u)) == '>')
                    break;
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute, so its absence throws UninitializedElement.
            if (!ap)
                throw new XmlScanException(Error.UninitializedElement, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGDIAGNOSTIC-EVENT-REF", s.Location);
            bScanEndTag = true;
            // A plain '>' means content follows; otherwise ScanValueStartTagEnd decides whether
            // there is content to read.
            if (*(char*)((nint)s.Buffer + (s.Pos * 2u)) == '>')
                s.Pos++;
            else
                bScanEndTag = s.ScanValueStartTagEnd();
            if (bScanEndTag)
            {
                string sValue_ = s.ReadText();
                // The value is the text from ReadText joined with whatever ReadTextToEndTag
                // returns, so content that one call alone would not take in is kept in full.
                ai.m_Value = sValue_ + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return ai;
        }
    }
}
