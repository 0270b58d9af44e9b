/*
 * Holds a diagnostic IO control needs element (nine optional child elements of its own plus the
 * inherited S, T, UUID, name and documentation fields) and converts it to and from XML text.
 * Writing emits the start tag with optional attributes, then each non-null child in a fixed order,
 * then the end tag. Reading scans the attributes in any order and rejects duplicates, then tries
 * each child tag exactly once in that same fixed order, so the writer and reader sequences must
 * stay identical. The private helpers peek directly into the scanner buffer, and each peek follows
 * a ComputeRest call sized for the characters it inspects.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_IO_CONTROL_NEEDS : ARIdentifiable
    {
        /// <summary>
        /// A null field means the child element is absent: ToXml_ skips it, and FromXml_ leaves it
        /// null when the tag is not found at its turn.
        /// </summary>
        protected DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES m_AUDIENCES;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT;
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL;
        protected DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF m_CURRENT_VALUE_REF;
        protected POSITIVE_INTEGER m_DID_NUMBER;
        protected BOOLEAN m_FREEZE_CURRENT_STATE_SUPPORTED;
        protected BOOLEAN m_RESET_TO_DEFAULT_SUPPORTED;
        protected BOOLEAN m_SHORT_TERM_ADJUSTMENT_SUPPORTED;

        public DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => this.m_SHORT_NAME_FRAGMENTS;
            set => this.m_SHORT_NAME_FRAGMENTS = value;
        }

        public DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES AUDIENCES
        {
            get => this.m_AUDIENCES;
            set => this.m_AUDIENCES = value;
        }

        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT
        {
            get => this.m_DIAG_REQUIREMENT;
            set => this.m_DIAG_REQUIREMENT = value;
        }

        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL
        {
            get => this.m_SECURITY_ACCESS_LEVEL;
            set => this.m_SECURITY_ACCESS_LEVEL = value;
        }

        public DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF CURRENT_VALUE_REF
        {
            get => this.m_CURRENT_VALUE_REF;
            set => this.m_CURRENT_VALUE_REF = value;
        }

        public POSITIVE_INTEGER DID_NUMBER
        {
            get => this.m_DID_NUMBER;
            set => this.m_DID_NUMBER = value;
        }

        public BOOLEAN FREEZE_CURRENT_STATE_SUPPORTED
        {
            get => this.m_FREEZE_CURRENT_STATE_SUPPORTED;
            set => this.m_FREEZE_CURRENT_STATE_SUPPORTED = value;
        }

        public BOOLEAN RESET_TO_DEFAULT_SUPPORTED
        {
            get => this.m_RESET_TO_DEFAULT_SUPPORTED;
            set => this.m_RESET_TO_DEFAULT_SUPPORTED = value;
        }

        public BOOLEAN SHORT_TERM_ADJUSTMENT_SUPPORTED
        {
            get => this.m_SHORT_TERM_ADJUSTMENT_SUPPORTED;
            set => this.m_SHORT_TERM_ADJUSTMENT_SUPPORTED = value;
        }

        /// <summary>
        /// Calls XmlRuntime.Prepare, delegates to ToXml_, then adds a trailing line break; ToXml_
        /// itself does neither.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlRuntime.Prepare();
            ToXml_(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int n;
            // The capacity hint covers the tag name and the attribute values, each counted at
            // eight units per character, but not the children. For example, with sTag
            // "DIAGNOSTIC-IO-CONTROL-NEEDS" (27 chars), S and T null and a 36-char UUID:
            // 5+27+5+5+8+288+27+12 = 377.
            n = 5 + sTag.Length
                  + 5 + ((this.m_S != null) ? this.m_S.Length * 8 : 0)
                  + 5 + ((this.m_T != null) ? this.m_T.Length * 8 : 0)
                  + 8 + ((this.m_UUID != null) ? this.m_UUID.Length * 8 : 0)
                  + 27 + 12;
            sbXml.ToXmlCapacity((uint)n);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written whenever the caller's expected type name differs
            // from this element's own type name, including when sType is null or empty.
            if (sType != "DIAGNOSTIC-IO-CONTROL-NEEDS")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-IO-CONTROL-NEEDS\"");
            // A null attribute is omitted entirely, while an empty string is still written as
            // S="". Values go through AppendEscaped so quotes and markup characters cannot break
            // the attribute.
            if (this.m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if (this.m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            if (this.m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            // FromXml_ requires SHORT-NAME, so an object that must be read back needs m_SHORT_NAME
            // set. Keep this write order matching the read order, because the reader checks each
            // tag only once, in sequence.
            if (this.m_SHORT_NAME != null)
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // List-like children take only a tag name, while scalar children also receive their
            // XML type name.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (this.m_LONG_NAME != null)
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (this.m_DESC != null)
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (this.m_CATEGORY != null)
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (this.m_ADMIN_DATA != null)
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (this.m_INTRODUCTION != null)
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (this.m_ANNOTATIONS != null)
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (this.m_AUDIENCES != null)
                this.m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            if (this.m_DIAG_REQUIREMENT != null)
                this.m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            if (this.m_SECURITY_ACCESS_LEVEL != null)
                this.m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            if (this.m_CURRENT_VALUE_REF != null)
                this.m_CURRENT_VALUE_REF.ToXml(sbXml, "CURRENT-VALUE-REF", "DIAGNOSTIC-IO-CONTROL-NEEDSCURRENT-VALUE-REF");
            if (this.m_DID_NUMBER != null)
                this.m_DID_NUMBER.ToXml(sbXml, "DID-NUMBER", "POSITIVE-INTEGER");
            if (this.m_FREEZE_CURRENT_STATE_SUPPORTED != null)
                this.m_FREEZE_CURRENT_STATE_SUPPORTED.ToXml(sbXml, "FREEZE-CURRENT-STATE-SUPPORTED", "BOOLEAN");
            if (this.m_RESET_TO_DEFAULT_SUPPORTED != null)
                this.m_RESET_TO_DEFAULT_SUPPORTED.ToXml(sbXml, "RESET-TO-DEFAULT-SUPPORTED", "BOOLEAN");
            if (this.m_SHORT_TERM_ADJUSTMENT_SUPPORTED != null)
                this.m_SHORT_TERM_ADJUSTMENT_SUPPORTED.ToXml(sbXml, "SHORT-TERM-ADJUSTMENT-SUPPORTED", "BOOLEAN");
            sbXml.ToXmlEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be DIAGNOSTIC-IO-CONTROL-NEEDS. The
        /// using block disposes the scanner even when parsing throws, and the end-tag flag is not
        /// used at this level.
        /// </summary>
        public static DIAGNOSTIC_IO_CONTROL_NEEDS FromXml(string sXml)
        {
            XmlRuntime.Prepare();
            DIAGNOSTIC_IO_CONTROL_NEEDS diagnosticiocontrolneeds;
            XmlScanner xmlScanner = new XmlScanner(sXml, "DIAGNOSTIC-IO-CONTROL-NEEDS", false);
            using (xmlScanner)
            {
                bool bScanEndTag;
                diagnosticiocontrolneeds = FromXml_(xmlScanner, out bScanEndTag);
            }
            return diagnosticiocontrolneeds;
        }

        /// <summary>
        /// Expects the scanner to sit just after the start tag name, with attributes or the tag
        /// close next. bScanEndTag tells the caller whether it still has to read the matching end
        /// tag.
        /// </summary>
        internal static DIAGNOSTIC_IO_CONTROL_NEEDS FromXml_(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_IO_CONTROL_NEEDS obj = new DIAGNOSTIC_IO_CONTROL_NEEDS();
            // f1, f2 and f3 record whether S, T and UUID have been seen, so that a second
            // occurrence can be rejected.
            bool f1 = false;
            bool f2 = false;
            bool f3 = false;
            while (true)
            {
                // Each pass consumes one attribute or stops at the end of the start tag.
                // ComputeRest(5) covers the longest probe, "UUID=".
                s.SkipWhiteSpaces();
                s.ComputeRest(5);
                s.ScanActualAttribute = "S";
                // The name must be followed directly by '=', so text such as S = "x" does not
                // match here and falls through to ScanUnrecognized.
                if (Matches(s, 0, "S="))
                {
                    s.Position += 2;
                    // For S="a" S="b", the second S throws X010 after its name has been consumed.
                    if (f1)
                        throw new XmlScanException(Error.X010_DUPLICATE_ATTRIBUTE, "S", s.File);
                    obj.m_S = s.ScanAttributeValue();
                    f1 = true;
                    continue;
                }
                s.ScanActualAttribute = "T";
                if (Matches(s, 0, "T="))
                {
                    s.Position += 2;
                    if (f2)
                        throw new XmlScanException(Error.X010_DUPLICATE_ATTRIBUTE, "T", s.File);
                    obj.m_T = s.ScanAttributeValue();
                    f2 = true;
                    continue;
                }
                s.ScanActualAttribute = "UUID";
                if (Matches(s, 0, "UUID="))
                {
                    s.Position += 5;
                    if (f3)
                        throw new XmlScanException(Error.X010_DUPLICATE_ATTRIBUTE, "UUID", s.File);
                    obj.m_UUID = s.ScanAttributeValue();
                    f3 = true;
                    continue;
                }
                // '>' is tested first; "/>" marks an element with no content.
                if (CurrentChar(s) == '>' || Matches(s, 0, "/>"))
                    break;
                s.ScanUnrecognized();
            }
            s.ScanActualAttribute = null;
            bScanEndTag = true;
            // A plain '>' always leaves bScanEndTag true. For "/>", ScanClosingTag decides the
            // value.
            if (CurrentChar(s) == '>')
                s.Position++;
            else
                bScanEndTag = s.ScanClosingTag();
            // When bScanEndTag is false, no child is read, and the mandatory SHORT-NAME check is
            // skipped as well.
            if (bScanEndTag)
            {
                // Only SHORT-NAME throws when missing (X011). Every other child is optional: a
                // non-matching tag leaves its field null and only whitespace is consumed.
                if (ScanStartTag(s, "SHORT-NAME"))
                {
                    bool scanned;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "SHORT-NAME");
                }
                else throw new XmlScanException(Error.X011_MANDATORY_ELEMENT_MISSING, "SHORT-NAME", s.File);
                // ScanStartTag always raises NestingLevel, even when it does not match, so each
                // block lowers it again unconditionally to keep the level balanced.
                s.NestingLevel--;

                // A child that appears out of order is not read here. For example, with DESC
                // before LONG-NAME, LONG-NAME is skipped, DESC is read, and a later LONG-NAME is
                // left in place for the caller.
                if (ScanStartTag(s, "SHORT-NAME-FRAGMENTS"))
                {
                    bool scanned;
                    // The child's parser reports through scanned whether its own end tag must
                    // still be read, for example false after a self-closing child.
                    obj.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_IO_CONTROL_NEEDSSHORT_NAME_FRAGMENTS.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "LONG-NAME"))
                {
                    bool scanned;
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "LONG-NAME");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "DESC"))
                {
                    bool scanned;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "DESC");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "CATEGORY"))
                {
                    bool scanned;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "CATEGORY");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "ADMIN-DATA"))
                {
                    bool scanned;
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "ADMIN-DATA");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "INTRODUCTION"))
                {
                    bool scanned;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "INTRODUCTION");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "ANNOTATIONS"))
                {
                    bool scanned;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "ANNOTATIONS");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "AUDIENCES"))
                {
                    bool scanned;
                    obj.m_AUDIENCES = DIAGNOSTIC_IO_CONTROL_NEEDSAUDIENCES.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "AUDIENCES");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "DIAG-REQUIREMENT"))
                {
                    bool scanned;
                    obj.m_DIAG_REQUIREMENT = DIAG_REQUIREMENT_ID_STRING.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "DIAG-REQUIREMENT");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "SECURITY-ACCESS-LEVEL"))
                {
                    bool scanned;
                    obj.m_SECURITY_ACCESS_LEVEL = POSITIVE_INTEGER.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "SECURITY-ACCESS-LEVEL");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "CURRENT-VALUE-REF"))
                {
                    bool scanned;
                    obj.m_CURRENT_VALUE_REF = DIAGNOSTIC_IO_CONTROL_NEEDSCURRENT_VALUE_REF.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "CURRENT-VALUE-REF");
                }
                s.NestingLevel--;

                // A second DID-NUMBER in a row is not consumed, because each tag is tried only
                // once.
                if (ScanStartTag(s, "DID-NUMBER"))
                {
                    bool scanned;
                    obj.m_DID_NUMBER = POSITIVE_INTEGER.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "DID-NUMBER");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "FREEZE-CURRENT-STATE-SUPPORTED"))
                {
                    bool scanned;
                    obj.m_FREEZE_CURRENT_STATE_SUPPORTED = BOOLEAN.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "FREEZE-CURRENT-STATE-SUPPORTED");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "RESET-TO-DEFAULT-SUPPORTED"))
                {
                    bool scanned;
                    obj.m_RESET_TO_DEFAULT_SUPPORTED = BOOLEAN.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "RESET-TO-DEFAULT-SUPPORTED");
                }
                s.NestingLevel--;

                if (ScanStartTag(s, "SHORT-TERM-ADJUSTMENT-SUPPORTED"))
                {
                    bool scanned;
                    obj.m_SHORT_TERM_ADJUSTMENT_SUPPORTED = BOOLEAN.FromXml_(s, out scanned);
                    if (scanned)
                        ScanEndTag(s, "SHORT-TERM-ADJUSTMENT-SUPPORTED");
                }
                s.NestingLevel--;
            }
            // Trailing whitespace is skipped so that the caller's ScanEndTag, which does not skip
            // whitespace itself, finds "</" at the current position.
            s.SkipWhiteSpaces();
            return obj;
        }

        /// <summary>
        /// Reads the buffer at Position and casts it to char. It relies on a preceding ComputeRest
        /// having covered that position.
        /// </summary>
        private static unsafe char CurrentChar(XmlScanner s)
        {
            return (char)s.Buffer[s.Position];
        }

        /// <summary>
        /// Compares text character by character starting at Position + offset and returns false at
        /// the first mismatch. An empty text returns true. For example, with Position at
        /// "&lt;DESC&gt;", Matches(s, 1, "DESC") checks buffer indices 1 through 4.
        /// </summary>
        private static unsafe bool Matches(XmlScanner s, uint offset, string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (s.Buffer[s.Position + offset + (uint)i] != text[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Records name in ScanPath at the new nesting level before it knows whether the tag
        /// matches, which is why every caller lowers NestingLevel afterwards.
        /// </summary>
        private static bool ScanStartTag(XmlScanner s, string name)
        {
            s.SkipWhiteSpaces();
            s.ScanPath[++s.NestingLevel] = name;
            s.ComputeRest(name.Length + 2);
            // Matches alone also accepts a longer name sharing the prefix (for example
            // "<SHORT-NAME-FRAGMENTS" for SHORT-NAME), so only the SetRest result can tell them
            // apart here. On success the position moves just past "<name", leaving attributes or
            // '>' for the child parser.
            if (CurrentChar(s) == '<' && Matches(s, 1, name) && s.SetRest((uint)name.Length + 1))
            {
                s.Position += (uint)name.Length + 1;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Expects "&lt;/name" at Position and calls ScanUnclosed otherwise. It then advances by
        /// the name length plus two either way. For "&lt;/DESC&gt;": 4 + 2 = 6 places to reach
        /// '&gt;', then one more.
        /// </summary>
        private static void ScanEndTag(XmlScanner s, string name)
        {
            s.ComputeRest(name.Length + 3);
            if (!Matches(s, 0, "</") || !Matches(s, 2, name))
                s.ScanUnclosed(name);
            s.Position += (uint)name.Length + 2;
            // A '>' directly after the name is consumed here; any other character is handed to
            // ScanClosingTagCont.
            if (CurrentChar(s) == '>')
                s.Position++;
            else
                s.ScanClosingTagCont();
        }
    }
}
