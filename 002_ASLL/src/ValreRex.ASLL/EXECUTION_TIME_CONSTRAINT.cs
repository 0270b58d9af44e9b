/*
 * Converts an execution time constraint element to XML text and back. ToXml and ToXmlInternal
 * write the start tag with optional S, T and UUID attributes, then each non-null child in a fixed
 * order, then the end tag. The internal FromXml reads the same shape back from a shared XmlScan
 * cursor: attributes in any order, then children in exactly that order. Each child is handed to
 * its own type's ToXml or FromXml. The scanner's Index, Open depth and XsdIdOrder slots are the
 * state passed between these readers, and each reader leaves Index where its caller then looks for
 * the matching end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXECUTION_TIME_CONSTRAINT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Execution Time Constraints
    /// </summary>
    public partial class EXECUTION_TIME_CONSTRAINT : ARIdentifiable
    {
        /// <summary>
        /// Like every child field below, null stands for an absent element: ToXmlInternal skips it,
        /// and FromXml leaves it null when the element is not found at its slot.
        /// </summary>
        protected EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return this.m_SHORT_NAME_FRAGMENTS; }
            set { this.m_SHORT_NAME_FRAGMENTS = value; }
        }
        protected EXECUTION_TIME_CONSTRAINTTRACE_REFS m_TRACE_REFS;
        public EXECUTION_TIME_CONSTRAINTTRACE_REFS TRACE_REFS
        {
            get { return this.m_TRACE_REFS; }
            set { this.m_TRACE_REFS = value; }
        }
        protected EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF m_TIMING_CONDITION_REF;
        public EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF TIMING_CONDITION_REF
        {
            get { return this.m_TIMING_CONDITION_REF; }
            set { this.m_TIMING_CONDITION_REF = value; }
        }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }
        protected COMPONENT_IN_COMPOSITION_INSTANCE_REF m_COMPONENT_IREF;
        public COMPONENT_IN_COMPOSITION_INSTANCE_REF COMPONENT_IREF
        {
            get { return this.m_COMPONENT_IREF; }
            set { this.m_COMPONENT_IREF = value; }
        }
        protected EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF m_EXECUTABLE_REF;
        public EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF EXECUTABLE_REF
        {
            get { return this.m_EXECUTABLE_REF; }
            set { this.m_EXECUTABLE_REF = value; }
        }
        protected EXECUTION_TIME_TYPE_ENUM m_EXECUTION_TIME_TYPE;
        public EXECUTION_TIME_TYPE_ENUM EXECUTION_TIME_TYPE
        {
            get { return this.m_EXECUTION_TIME_TYPE; }
            set { this.m_EXECUTION_TIME_TYPE = value; }
        }
        /// <summary>
        /// MAXIMUM and MINIMUM share the MULTIDIMENSIONAL_TIME type, and nothing in this class
        /// compares them, so a minimum above the maximum is stored, written and read back
        /// unchanged.
        /// </summary>
        protected MULTIDIMENSIONAL_TIME m_MAXIMUM;
        public MULTIDIMENSIONAL_TIME MAXIMUM
        {
            get { return this.m_MAXIMUM; }
            set { this.m_MAXIMUM = value; }
        }
        protected MULTIDIMENSIONAL_TIME m_MINIMUM;
        public MULTIDIMENSIONAL_TIME MINIMUM
        {
            get { return this.m_MINIMUM; }
            set { this.m_MINIMUM = value; }
        }
        #region XML
        /// <summary>
        /// Writes the element through ToXmlInternal and then ends the line with CR LF. sTag is the
        /// element name, and sType is the type name the caller's slot expects, which decides
        /// whether xsi:type is written; for example, SHORT-NAME is written below with type
        /// IDENTIFIER.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes no trailing line break, so a caller can put other text directly after the end
        /// tag.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calc XML length
            int l = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : m_S.Length * 8)
                + 5 + (this.m_T == null ? 0 : m_T.Length * 8)
                + 8 + (this.m_UUID == null ? 0 : m_UUID.Length * 8)
                + 25 + 12;
            // The size hint depends only on the tag and the three attribute strings, and the
            // children add nothing to it. For sTag EXECUTION-TIME-CONSTRAINT (25 chars), with S
            // and T null and a 36-char UUID, l = 5+25+5+0+5+0+8+288+25+12 = 373.
            sbXml.Reserve((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // write xsi:type="EXECUTION-TIME-CONSTRAINT"
            if (sType != "EXECUTION-TIME-CONSTRAINT")
            {
                // Called with sType EXECUTION-TIME-CONSTRAINT, this gives a plain start tag; any
                // other sType, such as a base type name, adds xsi:type so the concrete type
                // appears in the text.
                sbXml.Append(" xsi:type=\"EXECUTION-TIME-CONSTRAINT\"");
            }
            // An attribute is left out only when its value is null; an empty string still produces
            // S="" in the output.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttribute(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttribute(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttribute(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so this writer never emits the self-closing '/>' form.
            sbXml.Append('>', '\r', '\n');
            // Children go out in the same order FromXml expects. Moving a block would break
            // reading: a SHORT-NAME placed later throws, and an element placed before its slot is
            // left unread.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT_NAME_FRAGMENTS, ANNOTATIONS and TRACE_REFS are written with a tag only and
                // no type argument.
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
                m_TIMING_CONDITION_REF.ToXml(sbXml, "TIMING-CONDITION-REF", "EXECUTION-TIME-CONSTRAINTTIMING-CONDITION-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_COMPONENT_IREF != null)
            {
                m_COMPONENT_IREF.ToXml(sbXml, "COMPONENT-IREF", "COMPONENT-IN-COMPOSITION-INSTANCE-REF");
            }
            if (m_EXECUTABLE_REF != null)
            {
                m_EXECUTABLE_REF.ToXml(sbXml, "EXECUTABLE-REF", "EXECUTION-TIME-CONSTRAINTEXECUTABLE-REF");
            }
            if (m_EXECUTION_TIME_TYPE != null)
            {
                m_EXECUTION_TIME_TYPE.ToXml(sbXml, "EXECUTION-TIME-TYPE", "EXECUTION-TIME-TYPE-ENUM");
            }
            if (m_MAXIMUM != null)
            {
                m_MAXIMUM.ToXml(sbXml, "MAXIMUM", "MULTIDIMENSIONAL-TIME");
            }
            if (m_MINIMUM != null)
            {
                m_MINIMUM.ToXml(sbXml, "MINIMUM", "MULTIDIMENSIONAL-TIME");
            }
            // Closes the element named by sTag, which is the same name the caller's reader checks
            // for after FromXml returns true.
            sbXml.AppendEndTag(sTag);
        }
        #endregion
        #region XmlScan
        /// <summary>
        /// Parses a string whose root is this element. The scanner is disposed both on return and
        /// when an XmlScanException is thrown, and the end-tag flag from the inner FromXml is
        /// discarded.
        /// </summary>
        public static EXECUTION_TIME_CONSTRAINT FromXml(string sXml)
        {
            using (XmlScan s = new XmlScan(sXml, "EXECUTION-TIME-CONSTRAINT", false))
            {
                return FromXml(s, out _);
            }
        }
        /// <summary>
        /// Compares sText character by character with the text at the scanner's Index and never
        /// moves Index. It reads through a raw pointer with no length check of its own, so each
        /// caller first calls s.Reserve with a count of at least sText.Length, such as Reserve(5)
        /// before the five chars of UUID=. A match is only a prefix test: '&lt;SHORT-NAME' also
        /// matches the start of '&lt;SHORT-NAME-FRAGMENTS'.
        /// </summary>
        private static unsafe bool IsAt(XmlScan s, string sText)
        {
            char* p = s.pText + s.Index;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Expects Index just after the element name in the start tag, which is where the child
        /// readers below leave it; for example, they skip exactly the 11 chars of '&lt;SHORT-NAME'.
        /// Returns a new instance filled from attributes and children. bScanEndTag tells the caller
        /// whether it still has to consume an end tag.
        /// </summary>
        internal static unsafe EXECUTION_TIME_CONSTRAINT FromXml(XmlScan s, out bool bScanEndTag)
        {
            EXECUTION_TIME_CONSTRAINT t = new EXECUTION_TIME_CONSTRAINT();
            // Each flag is set once its attribute is read; a second S, T or UUID in the same start
            // tag throws ScanDoubleAttribute with the scanner's current line.
            bool bDouble_S = false;
            bool bDouble_T = false;
            bool bDouble_UUID = false;
            // Each pass skips whitespace, tries the three known names and otherwise hands the text
            // to SkipAttribute. Unknown attributes are dropped that way, including the xsi:type
            // that ToXmlInternal may write.
            while (true)
            {
                s.SkipWhiteSpace();
                // Attributes
                s.Reserve(5);
                s.ScanName = "S";
                // The name must be followed directly by '='. Text such as S = "x" does not match
                // here; it falls through to SkipAttribute and leaves m_S null.
                if (IsAt(s, "S="))
                {
                    s.Index += 2;
                    if (bDouble_S)
                        throw new XmlScanException(Error.ScanDoubleAttribute, "S", s.Line);
                    t.m_S = s.ScanString();
                    bDouble_S = true;
                    continue;
                }
                s.ScanName = "T";
                if (IsAt(s, "T="))
                {
                    s.Index += 2;
                    if (bDouble_T)
                        throw new XmlScanException(Error.ScanDoubleAttribute, "T", s.Line);
                    t.m_T = s.ScanString();
                    bDouble_T = true;
                    continue;
                }
                s.ScanName = "UUID";
                if (IsAt(s, "UUID="))
                {
                    // Skips the five chars of UUID=, just as the S and T branches skip two, so
                    // ScanString starts right at the value.
                    s.Index += 5;
                    if (bDouble_UUID)
                        throw new XmlScanException(Error.ScanDoubleAttribute, "UUID", s.Line);
                    t.m_UUID = s.ScanString();
                    bDouble_UUID = true;
                    continue;
                }
                // The loop ends only at '>' or '/>'. Any other text goes to SkipAttribute, which
                // has to move Index forward, or the loop would test the same spot again.
                if (s.pText[s.Index] == '>' || (s.pText[s.Index] == '/' && s.pText[s.Index + 1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            // During the loop ScanName holds the attribute name last tried; it is cleared before
            // the children are read.
            s.ScanName = null;
            // True after '>', meaning the element has content and an end tag for the caller to
            // read. For '/>' the value comes from CheckEndTag instead, and the children are
            // scanned only when the flag ends up true.
            bScanEndTag = true;
            if (s.pText[s.Index] == '>')
            {
                s.Index += 1;
            }
            else
            {
                bScanEndTag = s.CheckEndTag();
            }
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Elements
                // SHORT-NAME
                s.Open++;
                // Open goes up by one around each child slot and comes back down after it, whether
                // or not the child was present; XsdIdOrder[s.Open] records the element name
                // expected at that depth.
                s.XsdIdOrder[s.Open] = "SHORT-NAME";
                s.Reserve(12);
                // SHORT-NAME is the only required child. If the text at Index is not '<SHORT-NAME'
                // followed by something CheckEndOfTagOr(11) accepts, ScanNextElement is thrown.
                // Every later child is optional, and a miss just leaves its field null.
                if (IsAt(s, "<SHORT-NAME") && s.CheckEndOfTagOr(11))
                {
                    // Skips only the 11 chars of '<SHORT-NAME', so the child reader starts on its
                    // own attributes and its closing '>' or '/>'.
                    s.Index += 11;
                    t.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool b);
                    // When b is true, Index should now be at '</SHORT-NAME'. Reserve(13) covers
                    // those 12 chars plus the one char tested for '>' after Index moves past them.
                    if (b)
                    {
                        s.Reserve(13);
                        if (!IsAt(s, "</SHORT-NAME"))
                        {
                            s.ErrorEndTag("SHORT-NAME");
                        }
                        // After the 12 chars of '</SHORT-NAME', a '>' is consumed directly, and
                        // any other character is left to ScanNextAutosarBrace.
                        s.Index += 12;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                else
                    throw new XmlScanException(Error.ScanNextElement, "SHORT-NAME", s.Line);
                // Also reached without any end-tag check when the child reader returned false.
                s.Open--;
                s.SkipWhiteSpace();
                // SHORT-NAME-FRAGMENTS
                s.Open++;
                s.XsdIdOrder[s.Open] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // When this element is absent, the field stays null and only whitespace has been
                // consumed, so the same text is tried against LONG-NAME next.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.CheckEndOfTagOr(21))
                {
                    s.Index += 21;
                    t.m_SHORT_NAME_FRAGMENTS = EXECUTION_TIME_CONSTRAINTSHORT_NAME_FRAGMENTS.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(23);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ErrorEndTag("SHORT-NAME-FRAGMENTS");
                        }
                        s.Index += 22;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // LONG-NAME
                s.Open++;
                s.XsdIdOrder[s.Open] = "LONG-NAME";
                s.Reserve(11);
                // Each slot follows the same pattern for its tag: Reserve(n+1) for the n-char
                // '<TAG', skip n chars, then Reserve(n+2) and skip n+1 chars for '</TAG'. For
                // '<LONG-NAME', with n = 10, that gives Reserve(11), Index += 10, Reserve(12) and
                // Index += 11.
                if (IsAt(s, "<LONG-NAME") && s.CheckEndOfTagOr(10))
                {
                    s.Index += 10;
                    t.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(12);
                        if (!IsAt(s, "</LONG-NAME"))
                        {
                            s.ErrorEndTag("LONG-NAME");
                        }
                        s.Index += 11;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // DESC
                s.Open++;
                s.XsdIdOrder[s.Open] = "DESC";
                s.Reserve(6);
                // An element that appears after its slot has passed is not looked for again. In
                // <DESC>…</DESC><LONG-NAME>…, the LONG-NAME slot is passed first, so DESC is read
                // here and the later LONG-NAME is still unread when this method returns.
                if (IsAt(s, "<DESC") && s.CheckEndOfTagOr(5))
                {
                    s.Index += 5;
                    t.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(7);
                        if (!IsAt(s, "</DESC"))
                        {
                            s.ErrorEndTag("DESC");
                        }
                        s.Index += 6;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // CATEGORY
                s.Open++;
                s.XsdIdOrder[s.Open] = "CATEGORY";
                s.Reserve(10);
                if (IsAt(s, "<CATEGORY") && s.CheckEndOfTagOr(9))
                {
                    s.Index += 9;
                    t.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(11);
                        if (!IsAt(s, "</CATEGORY"))
                        {
                            s.ErrorEndTag("CATEGORY");
                        }
                        s.Index += 10;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // ADMIN-DATA
                s.Open++;
                s.XsdIdOrder[s.Open] = "ADMIN-DATA";
                s.Reserve(12);
                // The qualified names ValreRex.ASLL.ADMIN_DATA, ANNOTATIONS and VARIATION_POINT
                // name the reader types directly.
                if (IsAt(s, "<ADMIN-DATA") && s.CheckEndOfTagOr(11))
                {
                    s.Index += 11;
                    t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(13);
                        if (!IsAt(s, "</ADMIN-DATA"))
                        {
                            s.ErrorEndTag("ADMIN-DATA");
                        }
                        s.Index += 12;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // INTRODUCTION
                s.Open++;
                s.XsdIdOrder[s.Open] = "INTRODUCTION";
                s.Reserve(14);
                if (IsAt(s, "<INTRODUCTION") && s.CheckEndOfTagOr(13))
                {
                    s.Index += 13;
                    t.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(15);
                        if (!IsAt(s, "</INTRODUCTION"))
                        {
                            s.ErrorEndTag("INTRODUCTION");
                        }
                        s.Index += 14;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // ANNOTATIONS
                s.Open++;
                s.XsdIdOrder[s.Open] = "ANNOTATIONS";
                s.Reserve(13);
                if (IsAt(s, "<ANNOTATIONS") && s.CheckEndOfTagOr(12))
                {
                    s.Index += 12;
                    t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(14);
                        if (!IsAt(s, "</ANNOTATIONS"))
                        {
                            s.ErrorEndTag("ANNOTATIONS");
                        }
                        s.Index += 13;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // TRACE-REFS
                s.Open++;
                s.XsdIdOrder[s.Open] = "TRACE-REFS";
                s.Reserve(12);
                // TRACE-REFS, TIMING-CONDITION-REF and EXECUTABLE-REF are read by types specific
                // to this element, and the same types are used on the write side.
                if (IsAt(s, "<TRACE-REFS") && s.CheckEndOfTagOr(11))
                {
                    s.Index += 11;
                    t.m_TRACE_REFS = EXECUTION_TIME_CONSTRAINTTRACE_REFS.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(13);
                        if (!IsAt(s, "</TRACE-REFS"))
                        {
                            s.ErrorEndTag("TRACE-REFS");
                        }
                        s.Index += 12;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // TIMING-CONDITION-REF
                s.Open++;
                s.XsdIdOrder[s.Open] = "TIMING-CONDITION-REF";
                s.Reserve(22);
                if (IsAt(s, "<TIMING-CONDITION-REF") && s.CheckEndOfTagOr(21))
                {
                    s.Index += 21;
                    t.m_TIMING_CONDITION_REF = EXECUTION_TIME_CONSTRAINTTIMING_CONDITION_REF.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(23);
                        if (!IsAt(s, "</TIMING-CONDITION-REF"))
                        {
                            s.ErrorEndTag("TIMING-CONDITION-REF");
                        }
                        s.Index += 22;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // VARIATION-POINT
                s.Open++;
                s.XsdIdOrder[s.Open] = "VARIATION-POINT";
                s.Reserve(17);
                if (IsAt(s, "<VARIATION-POINT") && s.CheckEndOfTagOr(16))
                {
                    s.Index += 16;
                    t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(18);
                        if (!IsAt(s, "</VARIATION-POINT"))
                        {
                            s.ErrorEndTag("VARIATION-POINT");
                        }
                        s.Index += 17;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // COMPONENT-IREF
                s.Open++;
                s.XsdIdOrder[s.Open] = "COMPONENT-IREF";
                s.Reserve(16);
                // '<COMPONENT-IREF' is 15 chars, so Reserve(16), Index += 15, and then Reserve(17)
                // and Index += 16 for '</COMPONENT-IREF'.
                if (IsAt(s, "<COMPONENT-IREF") && s.CheckEndOfTagOr(15))
                {
                    s.Index += 15;
                    t.m_COMPONENT_IREF = COMPONENT_IN_COMPOSITION_INSTANCE_REF.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(17);
                        if (!IsAt(s, "</COMPONENT-IREF"))
                        {
                            s.ErrorEndTag("COMPONENT-IREF");
                        }
                        s.Index += 16;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // EXECUTABLE-REF
                s.Open++;
                s.XsdIdOrder[s.Open] = "EXECUTABLE-REF";
                s.Reserve(16);
                if (IsAt(s, "<EXECUTABLE-REF") && s.CheckEndOfTagOr(15))
                {
                    s.Index += 15;
                    t.m_EXECUTABLE_REF = EXECUTION_TIME_CONSTRAINTEXECUTABLE_REF.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(17);
                        if (!IsAt(s, "</EXECUTABLE-REF"))
                        {
                            s.ErrorEndTag("EXECUTABLE-REF");
                        }
                        s.Index += 16;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // EXECUTION-TIME-TYPE
                s.Open++;
                s.XsdIdOrder[s.Open] = "EXECUTION-TIME-TYPE";
                s.Reserve(21);
                // '<EXECUTION-TIME-TYPE' is 20 chars, so Reserve(21) covers it; the closing
                // '</EXECUTION-TIME-TYPE' is 21 chars, read under Reserve(22).
                if (IsAt(s, "<EXECUTION-TIME-TYPE") && s.CheckEndOfTagOr(20))
                {
                    s.Index += 20;
                    t.m_EXECUTION_TIME_TYPE = EXECUTION_TIME_TYPE_ENUM.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(22);
                        if (!IsAt(s, "</EXECUTION-TIME-TYPE"))
                        {
                            s.ErrorEndTag("EXECUTION-TIME-TYPE");
                        }
                        s.Index += 21;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // MAXIMUM
                s.Open++;
                s.XsdIdOrder[s.Open] = "MAXIMUM";
                s.Reserve(9);
                // MAXIMUM and MINIMUM are both read by MULTIDIMENSIONAL_TIME.FromXml and are told
                // apart only by their tag. MAXIMUM must come first, since a MINIMUM in the MAXIMUM
                // slot just leaves m_MAXIMUM null.
                if (IsAt(s, "<MAXIMUM") && s.CheckEndOfTagOr(8))
                {
                    s.Index += 8;
                    t.m_MAXIMUM = MULTIDIMENSIONAL_TIME.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(10);
                        if (!IsAt(s, "</MAXIMUM"))
                        {
                            s.ErrorEndTag("MAXIMUM");
                        }
                        s.Index += 9;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                s.SkipWhiteSpace();
                // MINIMUM
                s.Open++;
                s.XsdIdOrder[s.Open] = "MINIMUM";
                s.Reserve(9);
                // After MINIMUM there is no further slot, so a MAXIMUM that follows a MINIMUM is
                // left unread.
                if (IsAt(s, "<MINIMUM") && s.CheckEndOfTagOr(8))
                {
                    s.Index += 8;
                    t.m_MINIMUM = MULTIDIMENSIONAL_TIME.FromXml(s, out bool b);
                    if (b)
                    {
                        s.Reserve(10);
                        if (!IsAt(s, "</MINIMUM"))
                        {
                            s.ErrorEndTag("MINIMUM");
                        }
                        s.Index += 9;
                        if (s.pText[s.Index] == '>')
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.ScanNextAutosarBrace();
                        }
                    }
                }
                s.Open--;
                // Index is now at whatever follows the last child read; normally this is the end
                // tag that the caller checks for when bScanEndTag is true.
                s.SkipWhiteSpace();
            }
            else
            {
                // For a self-closed element no children are read, so the result holds only the
                // attributes and SHORT_NAME stays null, even though SHORT-NAME is required when
                // content is present.
                s.SkipWhiteSpace();
            }
            // The object is returned even if some known attributes were missing; none of S, T or
            // UUID is checked for presence.
            return t;
        }
        #endregion
    }
}
