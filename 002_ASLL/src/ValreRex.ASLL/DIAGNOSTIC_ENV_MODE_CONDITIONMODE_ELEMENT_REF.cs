/*
 * Serializes and parses two AUTOSAR-style XML elements with a hand-written unsafe character
 * scanner. One is a mode-element reference that carries a required DEST attribute, several
 * optional string attributes and a text value. The other is a mode condition holding optional S
 * and T attributes and two optional child elements. ToXml wraps ToXml0 and adds a line break.
 * FromXml opens a scanner over a string and hands it to FromXml0. A parent's FromXml0 calls its
 * children's FromXml0 on the same scanner, so the cursor position `s.i` and the element-name stack
 * are shared across the whole parse.
 */
using XmlObjectScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element with an enum-valued DEST attribute and text content; the S, T, BASE,
    /// BLUEPRINT-VALUE and INDEX fields it writes and reads are not declared in this class.
    /// </summary>
    public class DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF : ARRefBase
    {
        /// <summary>
        /// Enum stored as an index into Alphabet3.Chars; ToXml0 emits a value only for indexes 0, 1
        /// and 2.
        /// </summary>
        protected DIAGNOSTIC_ENV_MODE_ELEMENT__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public DIAGNOSTIC_ENV_MODE_ELEMENT__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Startup.Init runs before any writing; ToXml0 writes only the element itself, so the
        /// trailing CrLf here separates siblings when a parent emits several children.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Startup.Init();
            ToXml0(sbXml, sTag, sType);
            sbXml.AppendCrLf();
        }
        internal unsafe void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper-bound buffer size: fixed byte counts for markup plus 8 per character of each
            // non-null attribute. With sTag of 16 characters and every attribute null it is
            // 5+16+8+31+5+5+8+19+9+45+12 = 163.
            int iCap = 5 + sTag.Length + 8 + 31 + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_BASE == null ? 0 : (m_BASE.Length * 8)) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : (m_BLUEPRINT_VALUE.Length * 8)) + 9 + (m_INDEX == null ? 0 : (m_INDEX.Length * 8)) + 45 + 12;
            sbXml.EnsureCapacity((uint)iCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this class's own type name.
            if (sType != "DIAGNOSTIC-ENV-MODE-CONDITIONMODE-ELEMENT-REF") { sbXml.AppendB(" xsi:type=\"DIAGNOSTIC-ENV-MODE-CONDITIONMODE-ELEMENT-REF\""); }
            sbXml.AppendB(" DEST=\"");
            // For an enum value of 3 or more, nothing is written between the quotes, so the output
            // holds an empty DEST attribute.
            if ((int)m_DEST < 3) { sbXml.Append(Alphabet3.Chars[(int)m_DEST]); }
            sbXml.Append('"');
            // Optional attributes are emitted only when non-null and always in the fixed order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.AppendB(" S=\"");
                sbXml.AppendRaw(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.AppendB(" T=\"");
                sbXml.AppendRaw(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendB(" BASE=\"");
                sbXml.AppendRaw(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendB(" BLUEPRINT-VALUE=\"");
                sbXml.AppendRaw(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendB(" INDEX=\"");
                sbXml.AppendRaw(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null value yields an empty element body, still written as an open and close tag
            // pair rather than a self-closing tag.
            if (m_Value != null) { sbXml.AppendRaw(m_Value); }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        /// <summary>
        /// The scanner is disposed by the using block even when parsing throws; the discarded
        /// end-tag flag means the close tag is not checked here.
        /// </summary>
        public static DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF FromXml(string sXml)
        {
            Startup.Init();
            using (var s = new XmlObjectScanner(sXml, "MODE-ELEMENT-REF", false))
            {
                return FromXml0(s, out bool _);
            }
        }
        /// <summary>
        /// Expects the cursor just past the element name. Reports through bScanEndTag whether the
        /// start tag ended with '&gt;' and so needs a matching close tag, which the caller then
        /// checks and consumes.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF FromXml0(XmlObjectScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF _i = new DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF();
            bool _DEST = false;
            bool _S = false;
            bool _T = false;
            bool _BASE = false;
            bool BLUEPRINT_VALUE = false;
            bool _INDEX = false;
            for (;;)
            {
                s.SkipWhite();
                // Requests 16 characters, the most any of the following comparisons reads
                // (BLUEPRINT-VALUE reads a long at offset 12, covering characters 12 to 15).
                s.EnsureSymbols(16);
                // attributeName is set before each test so that a duplicate-attribute exception
                // reports the name being matched.
                s.attributeName = "DEST";
                // Matches by comparing the characters at the cursor against fixed packed values;
                // on success the cursor skips 5 characters, and the value is then read by the
                // scanner.
                if (s.pch[s.i + 0 + 1] == 'E' && ((*(long*)(s.pch + (s.i + 0) + 0) - 23644254530502724L) | (s.pch[s.i + 0 + 4] - 0x3D)) == 0)
                {
                    s.i += 0 + 5;
                    // Each attribute has its own seen-flag, so a repeated attribute throws instead
                    // of silently overwriting the first value.
                    if (_DEST) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    // FindAttributeValue maps the quoted text to an index in Alphabet3.Chars,
                    // which is cast straight to the enum; this is the inverse of the lookup in
                    // ToXml0.
                    _i.m_DEST = (DIAGNOSTIC_ENV_MODE_ELEMENT__SUBTYPES_ENUM)s.FindAttributeValue(Alphabet3.Chars);
                    _DEST = true;
                    continue;
                }
                s.attributeName = "S";
                if (*(uint*)(s.pch + (s.i + 0) + 0) == 3997779)
                {
                    s.i += 0 + 2;
                    if (_S) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_S = s.FindValue();
                    _S = true;
                    continue;
                }
                s.attributeName = "T";
                if (*(uint*)(s.pch + (s.i + 0) + 0) == 3997780)
                {
                    s.i += 0 + 2;
                    if (_T) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_T = s.FindValue();
                    _T = true;
                    continue;
                }
                s.attributeName = "BASE";
                if (s.pch[s.i + 0 + 1] == 'A' && ((*(long*)(s.pch + (s.i + 0) + 0) - 19422129879580738) | (s.pch[s.i + 0 + 4] - 0x3D)) == 0)
                {
                    s.i += 0 + 5;
                    if (_BASE) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_BASE = s.FindValue();
                    _BASE = true;
                    continue;
                }
                s.attributeName = "BLUEPRINT-VALUE";
                if (s.pch[s.i + 0 + 1] == 'L' && ((*(long*)(s.pch + (s.i + 0) + 0) - 19422138470236226) | (*(long*)(s.pch + (s.i + 0) + 4) - 21955361721417808) | (*(long*)(s.pch + (s.i + 0) + 8) - 18296242856329300) | (*(long*)(s.pch + (s.i + 0) + 12) - 17170269937664076)) == 0)
                {
                    s.i += 0 + 16;
                    if (BLUEPRINT_VALUE) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_BLUEPRINT_VALUE = s.FindValue();
                    BLUEPRINT_VALUE = true;
                    continue;
                }
                s.attributeName = "INDEX";
                if (s.pch[s.i + 0 + 1] == 'N' && ((*(long*)(s.pch + (s.i + 0) + 0) - 19422065455923273) | (*(uint*)(s.pch + (s.i + 0) + 4) - 3997784)) == 0)
                {
                    s.i += 0 + 6;
                    if (_INDEX) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_INDEX = s.FindValue();
                    _INDEX = true;
                    continue;
                }
                // The loop stops at '>' or '/>'; any other attribute name is skipped, so unknown
                // attributes are tolerated.
                if (s.pch[s.i + 0] == '>' || (s.pch[s.i + 0] == '/' && s.pch[s.i + 0 + 1] == '>')) break;
                s.SkipAttribute();
            }
            s.attributeName = null;
            // DEST is the only required attribute; its absence throws with the element's type name
            // rather than an attribute name.
            if (!_DEST) { throw new XmlScanException(Error.RequiredAttributeMissing, "DIAGNOSTIC-ENV-MODE-CONDITIONMODE-ELEMENT-REF", s.iPos); }
            bScanEndTag = true;
            // A plain '>' means content follows. Otherwise FindTagEnd decides, and a false result
            // tells the caller there is no close tag to consume.
            if (s.pch[s.i] == '>') { s.i++; }
            else { bScanEndTag = s.FindTagEnd(); }
            if (bScanEndTag)
            {
                // Text may arrive in pieces, so the first chunk and the remainder are concatenated
                // into the value.
                string sValue = s.FindText();
                _i.m_Value = string.Concat(sValue, s.FindTextRest());
                s.SkipWhite();
            }
            else
            {
                s.SkipWhite();
            }
            return _i;
        }
    }
    public partial class DIAGNOSTIC_ENV_MODE_CONDITION : ARObjectBase
    {
        /// <summary>
        /// Optional child fields; a null child is simply left out when writing.
        /// </summary>
        protected DIAGNOSTIC_COMPARE_TYPE_ENUM m_COMPARE_TYPE;
        protected DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF m_MODE_ELEMENT_REF;
        public DIAGNOSTIC_COMPARE_TYPE_ENUM COMPARE_TYPE { get { return m_COMPARE_TYPE; } set { m_COMPARE_TYPE = value; } }
        public DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF MODE_ELEMENT_REF { get { return m_MODE_ELEMENT_REF; } set { m_MODE_ELEMENT_REF = value; } }
        /// <summary>
        /// Same wrapper pattern as the reference class: initialize, write, then add a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Startup.Init();
            ToXml0(sbXml, sTag, sType);
            sbXml.AppendCrLf();
        }
        internal unsafe void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity covers the tag, S, T and xsi:type only; the child elements reserve their
            // own space in their own ToXml0 calls.
            int iCap = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 29 + 12;
            sbXml.EnsureCapacity((uint)iCap);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-ENV-MODE-CONDITION") { sbXml.AppendB(" xsi:type=\"DIAGNOSTIC-ENV-MODE-CONDITION\""); }
            if (m_S != null)
            {
                sbXml.AppendB(" S=\"");
                sbXml.AppendRaw(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.AppendB(" T=\"");
                sbXml.AppendRaw(m_T);
                sbXml.Append('"');
            }
            // Start tag ends with a line break because child elements follow, each on its own
            // line.
            sbXml.AppendB(">\r\n");
            // Children are written in a fixed order, COMPARE-TYPE before MODE-ELEMENT-REF,
            // matching the order FromXml0 expects.
            if (m_COMPARE_TYPE != null) { m_COMPARE_TYPE.ToXml(sbXml, "COMPARE-TYPE", "DIAGNOSTIC-COMPARE-TYPE-ENUM"); }
            if (m_MODE_ELEMENT_REF != null) { m_MODE_ELEMENT_REF.ToXml(sbXml, "MODE-ELEMENT-REF", "DIAGNOSTIC-ENV-MODE-CONDITIONMODE-ELEMENT-REF"); }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }
        public static DIAGNOSTIC_ENV_MODE_CONDITION FromXml(string sXml)
        {
            Startup.Init();
            using (var s = new XmlObjectScanner(sXml, "DIAGNOSTIC-ENV-MODE-CONDITION", false))
            {
                return FromXml0(s, out bool _);
            }
        }
        /// <summary>
        /// Parses S and T, then the two optional children in fixed order; it does not consume this
        /// element's own close tag, which is left to the caller.
        /// </summary>
        internal static unsafe DIAGNOSTIC_ENV_MODE_CONDITION FromXml0(XmlObjectScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_ENV_MODE_CONDITION _i = new DIAGNOSTIC_ENV_MODE_CONDITION();
            bool _S = false;
            bool _T = false;
            for (;;)
            {
                s.SkipWhite();
                // Two characters suffice because the S and T tests each read one 4-byte uint, that
                // is two chars.
                s.EnsureSymbols(2);
                s.attributeName = "S";
                if (*(uint*)(s.pch + (s.i + 0) + 0) == 3997779)
                {
                    s.i += 0 + 2;
                    if (_S) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_S = s.FindValue();
                    _S = true;
                    continue;
                }
                s.attributeName = "T";
                if (*(uint*)(s.pch + (s.i + 0) + 0) == 3997780)
                {
                    s.i += 0 + 2;
                    if (_T) { throw new XmlScanException(Error.AttributeExistsMoreThanOnceInTheElement, s.attributeName, s.iPos); }
                    _i.m_T = s.FindValue();
                    _T = true;
                    continue;
                }
                if (s.pch[s.i + 0] == '>' || (s.pch[s.i + 0] == '/' && s.pch[s.i + 0 + 1] == '>')) break;
                s.SkipAttribute();
            }
            s.attributeName = null;
            // Same end-of-start-tag handling as the reference class: children are read only when
            // bScanEndTag is true.
            bScanEndTag = true;
            if (s.pch[s.i] == '>') { s.i++; }
            else { bScanEndTag = s.FindTagEnd(); }
            if (bScanEndTag)
            {
                s.SkipWhite();
                // The child name is pushed onto the shared element stack for the duration of the
                // child parse and popped afterwards, even when no child is found.
                s.iElementHierarchyTop++;
                s.elementHierarchy[s.iElementHierarchyTop] = "COMPARE-TYPE";
                s.EnsureSymbols(14);
                // An opening '<', a packed comparison of the next 12 characters and IsNameEnd at
                // offset 13 must all pass; if the child is absent, nothing is consumed and parsing
                // moves on to the next child.
                if (s.pch[s.i + 0] == '<' && s.pch[s.i + 0 + 1] == 'C' && ((*(long*)(s.pch + (s.i + 0 + 1) + 0) - 22518328854511683) | (*(long*)(s.pch + (s.i + 0 + 1) + 4) - 12666670310096961) | (*(long*)(s.pch + (s.i + 0 + 1) + 8) - 19422116996251732)) == 0 && s.IsNameEnd(13))
                {
                    s.i += 0 + 13;
                    _i.m_COMPARE_TYPE = DIAGNOSTIC_COMPARE_TYPE_ENUM.FromXml0(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSymbols(15);
                        // After the child's content, the following 14 characters must match the
                        // expected close tag, otherwise an invalid-tag error naming COMPARE-TYPE
                        // is thrown.
                        if (((*(uint*)(s.pch + (s.i + 0) + 0) - 3080252) | (*(long*)(s.pch + (s.i + 0 + 2) + 0) - 22518328854511683) | (*(long*)(s.pch + (s.i + 0 + 2 + 4) + 0) - 12666670310096961) | (*(long*)(s.pch + (s.i + 0 + 2 + 8) + 0) - 19422116996251732)) != 0) { s.ThrowInvalidTagInsteadOfCloseError("COMPARE-TYPE"); }
                        s.i += 0 + 14;
                        // Whitespace before the closing '>' is handled by FindCloseTagEnd; the
                        // common case of an immediate '>' just advances by one.
                        if (s.pch[s.i + 0] == '>') { s.i++; }
                        else { s.FindCloseTagEnd(); }
                    }
                }
                s.iElementHierarchyTop--;
                s.SkipWhite();
                s.iElementHierarchyTop++;
                s.elementHierarchy[s.iElementHierarchyTop] = "MODE-ELEMENT-REF";
                s.EnsureSymbols(18);
                // Same pattern for the second child, comparing 16 characters after '<' and
                // advancing 17 on a match.
                if (s.pch[s.i + 0] == '<' && s.pch[s.i + 0 + 1] == 'M' && ((*(long*)(s.pch + (s.i + 0 + 1) + 0) - 19422065455988813) | (*(long*)(s.pch + (s.i + 0 + 1) + 4) - 19422099815071789) | (*(long*)(s.pch + (s.i + 0 + 1) + 8) - 23644233055666253) | (*(long*)(s.pch + (s.i + 0 + 1) + 12) - 19703544727863341)) == 0 && s.IsNameEnd(17))
                {
                    s.i += 0 + 17;
                    // The nested parse continues from the shared cursor, and its own bScanEndTag
                    // decides whether a close tag must follow.
                    _i.m_MODE_ELEMENT_REF = DIAGNOSTIC_ENV_MODE_CONDITIONMODE_ELEMENT_REF.FromXml0(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureSymbols(19);
                        // The close-tag check covers 18 characters; a mismatch throws an error
                        // naming MODE-ELEMENT-REF.
                        if (((*(uint*)(s.pch + (s.i + 0) + 0) - 3080252) | (*(long*)(s.pch + (s.i + 0 + 2) + 0) - 19422065455988813) | (*(long*)(s.pch + (s.i + 0 + 2 + 4) + 0) - 19422099815071789) | (*(long*)(s.pch + (s.i + 0 + 2 + 8) + 0) - 23644233055666253) | (*(long*)(s.pch + (s.i + 0 + 2 + 12) + 0) - 19703544727863341)) != 0) { s.ThrowInvalidTagInsteadOfCloseError("MODE-ELEMENT-REF"); }
                        s.i += 0 + 18;
                        if (s.pch[s.i + 0] == '>') { s.i++; }
                        else { s.FindCloseTagEnd(); }
                    }
                }
                // Popping here keeps the stack balanced whether or not the child was present.
                s.iElementHierarchyTop--;
                s.SkipWhite();
            }
            else
            {
                s.SkipWhite();
            }
            // The cursor is left after trailing whitespace, at this element's close tag or
            // whatever follows.
            return _i;
        }
    }
}
