/*
 * Converts an aggregation condition to and from XML text. The condition has optional lower and
 * upper positive-integer bounds, an optional boolean flag, an optional reference, and the S and T
 * attribute strings. ToXml writes the start tag and attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml wraps the input string in a scanner and hands it to
 * __FromXml_AGGREGATION_CONDITION, which walks the scanner's UTF-16 buffer by pointer. That parser
 * reads S and T, then tries each child exactly once in the same order ToXml writes them, and
 * passes each child's content to that child type's own parser. A child that is absent, or appears
 * after a later one, leaves its field null.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AGGREGATION_CONDITION;
using ValreRex.Xml.Helper;
using System;
namespace ValreRex.ASLL
{
    public partial class AGGREGATION_CONDITION : ARObjectBase
    {
        /// <summary>
        /// These fields and the reference below stay null until they are set or parsed;
        /// __ToXmlContent writes only the non-null ones.
        /// </summary>
        protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
        protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
        protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;

        /* References */
        protected AGGREGATION_CONDITIONAGGREGATION_REF m_AGGREGATION_REF;

        /* Element accessors */
        public POSITIVE_INTEGER LOWER_MULTIPLICITY { get { return m_LOWER_MULTIPLICITY; } set { m_LOWER_MULTIPLICITY = value; } } 
        public POSITIVE_INTEGER UPPER_MULTIPLICITY { get { return m_UPPER_MULTIPLICITY; } set { m_UPPER_MULTIPLICITY = value; } } 
        public BOOLEAN UPPER_MULTIPLICITY_INFINITE { get { return m_UPPER_MULTIPLICITY_INFINITE; } set { m_UPPER_MULTIPLICITY_INFINITE = value; } } 

        /* Reference accessors */
        public AGGREGATION_CONDITIONAGGREGATION_REF AGGREGATION_REF { get { return m_AGGREGATION_REF; } set { m_AGGREGATION_REF = value; } } 

        /// <summary>
        /// Writes the whole element through __ToXmlContent and then appends a line break after the
        /// end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            __ToXmlContent(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag with no trailing line break.
        /// sType is the type name the caller expects at this position and is used only to decide
        /// whether xsi:type is written.
        /// </summary>
        internal void __ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves an estimated length before appending, counting each attribute character
            // eight times. For sTag "AGGREGATION-CONDITION" (21 characters), no S and a
            // three-character T, this gives 5 + 21 + 5 + 0 + 5 + 24 + 21 + 12 = 93.
            int _iLen = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 21 + 12;
            sbXml.EnsureCapacity((uint)(_iLen));
            sbXml.Append('<');
            sbXml.Append(sTag);

            // In C#, != on strings compares their values, so xsi:type is written only when the
            // expected type differs; ToXml(w, "X", "AGGREGATION-CONDITION") writes none.
            if ("AGGREGATION-CONDITION" != sType)
                sbXml.Append(" xsi:type=\"AGGREGATION-CONDITION\"");
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');

            // Children are written in the only order __FromXml_AGGREGATION_CONDITION accepts, and
            // each is given its tag name and expected type name.
            if (null != m_LOWER_MULTIPLICITY)
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
            if (null != m_UPPER_MULTIPLICITY)
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
            if (null != m_UPPER_MULTIPLICITY_INFINITE)
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
            if (null != m_AGGREGATION_REF)
                m_AGGREGATION_REF.ToXml(sbXml, "AGGREGATION-REF", "AGGREGATION-CONDITIONAGGREGATION-REF");
            sbXml.AppendEndTag(sTag);
        } // AGGREGATION_CONDITION.__ToXmlContent()


        /// <summary>
        /// The scanner is told to expect an AGGREGATION-CONDITION root, and the using block
        /// disposes it once parsing returns. The end-tag flag from the parser is discarded.
        /// </summary>
        public static AGGREGATION_CONDITION FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (XmlScanner __s = new XmlScanner(sXml, "AGGREGATION-CONDITION", false))
                return __FromXml_AGGREGATION_CONDITION(__s, out bool __b);
        }

        /// <summary>
        /// Expects the scanner inside the start tag, before the attributes. Returns a new object
        /// holding whatever was found. bScanEndTag reports whether the child section was read,
        /// which decides if content and an end tag follow.
        /// </summary>
        internal static unsafe AGGREGATION_CONDITION __FromXml_AGGREGATION_CONDITION(XmlScanner s, out bool bScanEndTag)
        {
            AGGREGATION_CONDITION e = new AGGREGATION_CONDITION();

            // These flags record which attributes have been seen, so that a repeated S or T is
            // detected.
            bool __f_m_S = false;
            bool __f_m_T = false;

            // Each pass reads one attribute or stops at the end of the start tag.
            // EnsureCapacity(2) makes available the two characters that each test below reads.
            for (; ; )
            {
                s.SkipWhitespace();
                s.EnsureCapacity(2);
                #region "@(S,T)"
                s.CurrentAttribute = "S";
                // The 32-bit read compares two UTF-16 characters at once: the one-letter name and
                // the character after it. On a match, Position moves past both and
                // ReadAttributeValue reads the value.
                if (0x003d0053u == *(uint*)((byte*)s.Buffer + (s.Position * 2)))
                {
                    s.Position += (uint)(2);
                    // A second S aborts the whole parse with ERR_DUPLICATE_ATTRIBUTE at the
                    // scanner's current location.
                    if (__f_m_S)
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "S", s.Location);
                    e.m_S = s.ReadAttributeValue();
                    __f_m_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (0x003d0054u == *(uint*)((byte*)s.Buffer + (s.Position * 2)))
                {
                    s.Position += (uint)(2);
                    if (__f_m_T)
                        throw new XmlScanException(Error.ERR_DUPLICATE_ATTRIBUTE, "T", s.Location);
                    e.m_T = s.ReadAttributeValue();
                    __f_m_T = true;
                    continue;
                }
                #endregion

                // The loop ends at '>' or at '/>'. Any other attribute is passed to SkipAttribute,
                // so unknown attributes are ignored rather than rejected.
                if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                    || (0x002f == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                        && 0x003e == *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2))))
                    break;
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;

            // A '>' that follows directly is consumed and children are expected. Otherwise
            // FinishStartTag handles the rest of the tag, and its result decides whether the child
            // section below runs.
            bScanEndTag = true;
            if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                s.Position++;
            else
                bScanEndTag = s.FinishStartTag();
            // Around each child, Depth is raised and ElementPath is set to that child's name, then
            // Depth is lowered again. A missing child therefore costs only one failed comparison,
            // and the next child is tried at the same position.
            if (true == bScanEndTag)
            {
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "LOWER-MULTIPLICITY";

                // 20 characters are needed: '<', the 18-character name, and the following
                // character that IsTagNameEnd(19) inspects.
                s.EnsureCapacity(20);
                #region "LOWER-MULTIPLICITY"
                // The first two characters are tested alone as an early exit. Then each 64-bit
                // read covers four UTF-16 characters and the final 32-bit read covers two, so
                // characters 1 to 18 are compared with the name. Each difference is zero only on a
                // match, and OR-ing them gives zero only if every part matches.
                if (true
                    && 0x003c == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                    && 0x004c == *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2))
                    && (0L
                        | (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x00450057004f004cL)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0055004d002d0052L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x005000490054004cL)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004900430049004cL)
                        | (*(uint*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x00590054u)
                    ) == 0L
                    && s.IsTagNameEnd(19))
                {
                    // "<LOWER-MULTIPLICITY>"
                    s.Position += (uint)((19));
                    bool __recognized;
                    // The child parser reads the element's content. When it sets __recognized to
                    // false, no end tag is checked here.
                    e.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.__FromXml_POSITIVE_INTEGER(s, out __recognized);
                    if (__recognized)
                    {
                        // 21 characters are needed: '</' plus the 18-character name, plus one more
                        // for the '>' test after Position moves by 20. A mismatching end tag is
                        // reported, and Position still advances by 20 afterwards.
                        s.EnsureCapacity(21);
                        if ((0L
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 0) * 2) - 0x002f003cu)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x00450057004f004cL)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0055004d002d0052L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x005000490054004cL)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004900430049004cL)
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x00590054u)
                            ) != 0L)
                            s.ReportEndTagMismatch("LOWER-MULTIPLICITY");
                        s.Position += (uint)((20));
                        // A '>' directly after the name is consumed; anything else is handed to
                        // SkipToTagEnd.
                        if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    } // if (__recognized)
                } // if LOWER-MULTIPLICITY
                #endregion

                // Whitespace between two children is skipped at this element's own depth before
                // the next child's name is recorded.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "UPPER-MULTIPLICITY";

                s.EnsureCapacity(20);
                #region "UPPER-MULTIPLICITY"
                // Without IsTagNameEnd(19), this test would also match
                // <UPPER-MULTIPLICITY-INFINITE, whose first 19 characters are the same as this
                // tag's.
                if (true
                    && 0x003c == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                    && 0x0055 == *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2))
                    && (0L
                        | (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0045005000500055L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0055004d002d0052L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x005000490054004cL)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004900430049004cL)
                        | (*(uint*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x00590054u)
                    ) == 0L
                    && s.IsTagNameEnd(19))
                {
                    // "<UPPER-MULTIPLICITY>"
                    s.Position += (uint)((19));
                    bool __recognized;
                    // The upper bound is parsed exactly like the lower bound, through
                    // POSITIVE_INTEGER's parser, with the same 20 and 21 character counts.
                    e.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.__FromXml_POSITIVE_INTEGER(s, out __recognized);
                    if (__recognized)
                    {
                        s.EnsureCapacity(21);
                        if ((0L
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 0) * 2) - 0x002f003cu)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0045005000500055L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0055004d002d0052L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x005000490054004cL)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004900430049004cL)
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x00590054u)
                            ) != 0L)
                            s.ReportEndTagMismatch("UPPER-MULTIPLICITY");
                        s.Position += (uint)((20));
                        if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    } // if (__recognized)
                } // if UPPER-MULTIPLICITY
                #endregion

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "UPPER-MULTIPLICITY-INFINITE";

                // 29 characters are needed: '<', the 27-character name, and the character that
                // IsTagNameEnd(28) checks. The end-tag test below needs 30 for the same reason.
                s.EnsureCapacity(29);
                #region "UPPER-MULTIPLICITY-INFINITE"
                if (true
                    && 0x003c == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                    && 0x0055 == *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2))
                    && (0L
                        | (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0045005000500055L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0055004d002d0052L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x005000490054004cL)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x004900430049004cL)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2) - 0x0049002d00590054L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 21) * 2) - 0x004e00490046004eL)
                        | (*(uint*)((byte*)s.Buffer + (s.Position + 25) * 2) - 0x00540049u)
                        | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 27) * 2) - 0x0045)
                    ) == 0L
                    && s.IsTagNameEnd(28))
                {
                    // "<UPPER-MULTIPLICITY-INFINITE>"
                    s.Position += (uint)((28));
                    bool __recognized;
                    // The flag's content is parsed by BOOLEAN's parser; the end-tag handling
                    // matches the other children.
                    e.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.__FromXml_BOOLEAN(s, out __recognized);
                    if (__recognized)
                    {
                        s.EnsureCapacity(30);
                        if ((0L
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 0) * 2) - 0x002f003cu)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0045005000500055L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0055004d002d0052L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x005000490054004cL)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x004900430049004cL)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2) - 0x0049002d00590054L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2) - 0x004e00490046004eL)
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 26) * 2) - 0x00540049u)
                            | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 28) * 2) - 0x0045)
                            ) != 0L)
                            s.ReportEndTagMismatch("UPPER-MULTIPLICITY-INFINITE");
                        s.Position += (uint)((29));
                        if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    } // if (__recognized)
                } // if UPPER-MULTIPLICITY-INFINITE
                #endregion

                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.ElementPath[s.Depth] = "AGGREGATION-REF";

                // 17 characters are needed: '<', the 15-character name and one more; the end-tag
                // test needs 18.
                s.EnsureCapacity(17);
                #region "AGGREGATION-REF"
                if (true
                    && 0x003c == *(ushort*)((byte*)s.Buffer + (s.Position * 2))
                    && 0x0041 == *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * 2))
                    && (0L
                        | (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2) - 0x0052004700470041L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2) - 0x0054004100470045L)
                        | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2) - 0x002d004e004f0049L)
                        | (*(uint*)((byte*)s.Buffer + (s.Position + 13) * 2) - 0x00450052u)
                        | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 15) * 2) - 0x0046)
                    ) == 0L
                    && s.IsTagNameEnd(16))
                {
                    // "<AGGREGATION-REF>"
                    s.Position += (uint)((16));
                    bool __recognized;
                    // The reference is parsed by its own type's parser.
                    e.m_AGGREGATION_REF = AGGREGATION_CONDITIONAGGREGATION_REF.__FromXml_AGGREGATION_CONDITIONAGGREGATION_REF(s, out __recognized);
                    if (__recognized)
                    {
                        s.EnsureCapacity(18);
                        if ((0L
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 0) * 2) - 0x002f003cu)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2) - 0x0052004700470041L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2) - 0x0054004100470045L)
                            | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2) - 0x002d004e004f0049L)
                            | (*(uint*)((byte*)s.Buffer + (s.Position + 14) * 2) - 0x00450052u)
                            | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 16) * 2) - 0x0046)
                            ) != 0L)
                            s.ReportEndTagMismatch("AGGREGATION-REF");
                        s.Position += (uint)((17));
                        if (0x003e == *(ushort*)((byte*)s.Buffer + (s.Position * 2)))
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    } // if (__recognized)
                } // if AGGREGATION-REF
                #endregion

                s.Depth--;
                // Only trailing whitespace is skipped after the last child; this element's own end
                // tag is not consumed here.
                s.SkipWhitespace();


            }
            else
            {
                // With no child section, only the whitespace after the start tag is skipped.
                s.SkipWhitespace();
            }
            return e;
        } // AGGREGATION_CONDITION.__FromXml_AGGREGATION_CONDITION()
    } // class AGGREGATION_CONDITION
}
