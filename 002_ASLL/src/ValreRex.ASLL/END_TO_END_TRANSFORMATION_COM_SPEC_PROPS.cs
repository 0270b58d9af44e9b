/*
 * Maps one END-TO-END-TRANSFORMATION-COM-SPEC-PROPS XML element to and from an object that holds
 * the S and T attributes and up to nineteen optional child elements. Writing starts in ToXml,
 * which calls _ToXml. _ToXml emits the start tag, the attributes, then each non-null child in a
 * fixed order, then the end tag. Reading starts in FromXml, which wraps the string in a scanner,
 * or in _FromXml when a scanner already sits just past the element's name. _FromXml reads the
 * attributes, then tries each child slot once, in the same fixed order the writer uses, and hands
 * every match to the child type's own _FromXml. The scanner's position (uPos), its Nesting depth
 * and its sTagStack are shared state that each step advances and that each child parser continues
 * from.
 */
using XmlScanContext = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_TRANSFORMATION_COM_SPEC_PROPS;

using ValreRex.Xml.Helper;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreRex.ASLL
{
    public partial class END_TO_END_TRANSFORMATION_COM_SPEC_PROPS : ARObjectBase
    {
        /// <summary>
        /// Each child field is null when its element is absent. _ToXml skips null fields, and
        /// _FromXml leaves a field null when its slot does not match, so a parse followed by a
        /// write keeps absent elements absent.
        /// </summary>
        protected MULTI_LANGUAGE_OVERVIEW_PARAGRAPH m_DESC;
        protected CATEGORY_STRING m_CATEGORY;
        protected DOCUMENTATION_BLOCK m_INTRODUCTION;
        protected ADMIN_DATA m_ADMIN_DATA;
        protected BOOLEAN m_CLEAR_FROM_VALID_TO_INVALID;
        protected BOOLEAN m_DISABLE_END_TO_END_CHECK;
        protected BOOLEAN m_DISABLE_END_TO_END_STATE_MACHINE;
        protected END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF;
        protected POSITIVE_INTEGER m_MAX_DELTA_COUNTER;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_INIT;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_INVALID;
        protected POSITIVE_INTEGER m_MAX_ERROR_STATE_VALID;
        protected POSITIVE_INTEGER m_MAX_NO_NEW_OR_REPEATED_DATA;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_INIT;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_INVALID;
        protected POSITIVE_INTEGER m_MIN_OK_STATE_VALID;
        protected POSITIVE_INTEGER m_SYNC_COUNTER_INIT;
        protected POSITIVE_INTEGER m_WINDOW_SIZE;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_INIT;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_INVALID;
        protected POSITIVE_INTEGER m_WINDOW_SIZE_VALID;

        // Elements
        public MULTI_LANGUAGE_OVERVIEW_PARAGRAPH DESC { get => m_DESC; set => m_DESC = value; }
        public CATEGORY_STRING CATEGORY { get => m_CATEGORY; set => m_CATEGORY = value; }
        public DOCUMENTATION_BLOCK INTRODUCTION { get => m_INTRODUCTION; set => m_INTRODUCTION = value; }
        public ADMIN_DATA ADMIN_DATA { get => m_ADMIN_DATA; set => m_ADMIN_DATA = value; }
        public BOOLEAN CLEAR_FROM_VALID_TO_INVALID { get => m_CLEAR_FROM_VALID_TO_INVALID; set => m_CLEAR_FROM_VALID_TO_INVALID = value; }
        public BOOLEAN DISABLE_END_TO_END_CHECK { get => m_DISABLE_END_TO_END_CHECK; set => m_DISABLE_END_TO_END_CHECK = value; }
        public BOOLEAN DISABLE_END_TO_END_STATE_MACHINE { get => m_DISABLE_END_TO_END_STATE_MACHINE; set => m_DISABLE_END_TO_END_STATE_MACHINE = value; }
        public END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF E_2_E_PROFILE_COMPATIBILITY_PROPS_REF { get => m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF; set => m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF = value; }
        /// <summary>
        /// The POSITIVE_INTEGER properties hold element objects, not numbers. Their setters store
        /// the given reference as is, null included, with no range check at this level.
        /// </summary>
        public POSITIVE_INTEGER MAX_DELTA_COUNTER { get => m_MAX_DELTA_COUNTER; set => m_MAX_DELTA_COUNTER = value; }
        public POSITIVE_INTEGER MAX_ERROR_STATE_INIT { get => m_MAX_ERROR_STATE_INIT; set => m_MAX_ERROR_STATE_INIT = value; }
        public POSITIVE_INTEGER MAX_ERROR_STATE_INVALID { get => m_MAX_ERROR_STATE_INVALID; set => m_MAX_ERROR_STATE_INVALID = value; }
        public POSITIVE_INTEGER MAX_ERROR_STATE_VALID { get => m_MAX_ERROR_STATE_VALID; set => m_MAX_ERROR_STATE_VALID = value; }
        public POSITIVE_INTEGER MAX_NO_NEW_OR_REPEATED_DATA { get => m_MAX_NO_NEW_OR_REPEATED_DATA; set => m_MAX_NO_NEW_OR_REPEATED_DATA = value; }
        public POSITIVE_INTEGER MIN_OK_STATE_INIT { get => m_MIN_OK_STATE_INIT; set => m_MIN_OK_STATE_INIT = value; }
        public POSITIVE_INTEGER MIN_OK_STATE_INVALID { get => m_MIN_OK_STATE_INVALID; set => m_MIN_OK_STATE_INVALID = value; }
        public POSITIVE_INTEGER MIN_OK_STATE_VALID { get => m_MIN_OK_STATE_VALID; set => m_MIN_OK_STATE_VALID = value; }
        public POSITIVE_INTEGER SYNC_COUNTER_INIT { get => m_SYNC_COUNTER_INIT; set => m_SYNC_COUNTER_INIT = value; }
        public POSITIVE_INTEGER WINDOW_SIZE { get => m_WINDOW_SIZE; set => m_WINDOW_SIZE = value; }
        public POSITIVE_INTEGER WINDOW_SIZE_INIT { get => m_WINDOW_SIZE_INIT; set => m_WINDOW_SIZE_INIT = value; }
        public POSITIVE_INTEGER WINDOW_SIZE_INVALID { get => m_WINDOW_SIZE_INVALID; set => m_WINDOW_SIZE_INVALID = value; }
        public POSITIVE_INTEGER WINDOW_SIZE_VALID { get => m_WINDOW_SIZE_VALID; set => m_WINDOW_SIZE_VALID = value; }

        /// <summary>
        /// Public write entry. It runs RuntimeCheck.Verify, writes the whole element through
        /// _ToXml, then ends the line with CRLF. _ToXml adds no line break after End, so code that
        /// calls _ToXml directly gets no trailing CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Verify runs before anything is written, so if it throws, this call has added nothing
            // to sbXml.
            RuntimeCheck.Verify();

            _ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the optional xsi:type, S and T, then the children, then closes
        /// with End(sTag). The capacity sum below covers only this element's own markup. Worked
        /// example: sTag "ITEM" with S and T both null gives 5+4+5+0+5+0+40+12 = 71. Setting S to a
        /// 3-char value adds 8*3 = 24, for 95. Text written by the children is not counted here.
        /// </summary>
        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Calculate the required size
            int iCapacity =
                5 + sTag.Length + 5
                // S-Attribute
                +
                (m_S != null ? 8 * m_S.Length : 0) // Extra capacity for escape chars in text
                            + 5
                // T-Attribute
                +
                (m_T != null ? 8 * m_T.Length : 0) // Extra capacity for escape chars in text
                            + 40
                // Line delimiter
                +
                12; // Worst case estimate per element

            // Capacity is reserved once, before the first Write. The estimate is a cast to uint of
            // the int sum above.
            sbXml.AddCapacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute appears only when the caller's expected type name differs
            // from this element's own. When a parent passes exactly
            // "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", no attribute is written. Any other
            // value, null included, writes it, because string inequality treats null as different.
            if (sType != "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS")
            {
                sbXml.Write(" xsi:type=\"END-TO-END-TRANSFORMATION-COM-SPEC-PROPS\"");
            }
            // S is written before T, and each only when non-null. An empty string still produces
            // S="".
            if (m_S != null)
            {
                // The opening quote is written here and the closing quote after the value, so
                // WriteEscaped supplies only the text between them.
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            // After '>', CRLF puts the first child on its own line. Each child's ToXml then ends
            // its own line.
            sbXml.Write('>', '\r', '\n');
            // The order of these calls must match the slot order in _FromXml. The parser tries
            // each slot only once, in sequence, so a child written out of that order would not be
            // read back into its field. The third argument passes the child's type name in the
            // sType role, as seen in this class's own _ToXml.
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            // The three BOOLEAN children follow the documentation-related children and come before
            // the profile reference.
            if (m_CLEAR_FROM_VALID_TO_INVALID != null) m_CLEAR_FROM_VALID_TO_INVALID.ToXml(sbXml, "CLEAR-FROM-VALID-TO-INVALID", "BOOLEAN");
            if (m_DISABLE_END_TO_END_CHECK != null) m_DISABLE_END_TO_END_CHECK.ToXml(sbXml, "DISABLE-END-TO-END-CHECK", "BOOLEAN");
            if (m_DISABLE_END_TO_END_STATE_MACHINE != null) m_DISABLE_END_TO_END_STATE_MACHINE.ToXml(sbXml, "DISABLE-END-TO-END-STATE-MACHINE", "BOOLEAN");
            // The reference child is written under the short tag name, while its type name
            // argument is the long combined name.
            if (m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF != null) m_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF.ToXml(sbXml, "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF", "END-TO-END-TRANSFORMATION-COM-SPEC-PROPSE-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
            // The twelve POSITIVE_INTEGER children run from here to WINDOW-SIZE-VALID. Each is
            // written as held, with no check on its value here.
            if (m_MAX_DELTA_COUNTER != null) m_MAX_DELTA_COUNTER.ToXml(sbXml, "MAX-DELTA-COUNTER", "POSITIVE-INTEGER");
            if (m_MAX_ERROR_STATE_INIT != null) m_MAX_ERROR_STATE_INIT.ToXml(sbXml, "MAX-ERROR-STATE-INIT", "POSITIVE-INTEGER");
            if (m_MAX_ERROR_STATE_INVALID != null) m_MAX_ERROR_STATE_INVALID.ToXml(sbXml, "MAX-ERROR-STATE-INVALID", "POSITIVE-INTEGER");
            if (m_MAX_ERROR_STATE_VALID != null) m_MAX_ERROR_STATE_VALID.ToXml(sbXml, "MAX-ERROR-STATE-VALID", "POSITIVE-INTEGER");
            if (m_MAX_NO_NEW_OR_REPEATED_DATA != null) m_MAX_NO_NEW_OR_REPEATED_DATA.ToXml(sbXml, "MAX-NO-NEW-OR-REPEATED-DATA", "POSITIVE-INTEGER");
            if (m_MIN_OK_STATE_INIT != null) m_MIN_OK_STATE_INIT.ToXml(sbXml, "MIN-OK-STATE-INIT", "POSITIVE-INTEGER");
            if (m_MIN_OK_STATE_INVALID != null) m_MIN_OK_STATE_INVALID.ToXml(sbXml, "MIN-OK-STATE-INVALID", "POSITIVE-INTEGER");
            if (m_MIN_OK_STATE_VALID != null) m_MIN_OK_STATE_VALID.ToXml(sbXml, "MIN-OK-STATE-VALID", "POSITIVE-INTEGER");
            if (m_SYNC_COUNTER_INIT != null) m_SYNC_COUNTER_INIT.ToXml(sbXml, "SYNC-COUNTER-INIT", "POSITIVE-INTEGER");
            if (m_WINDOW_SIZE != null) m_WINDOW_SIZE.ToXml(sbXml, "WINDOW-SIZE", "POSITIVE-INTEGER");
            if (m_WINDOW_SIZE_INIT != null) m_WINDOW_SIZE_INIT.ToXml(sbXml, "WINDOW-SIZE-INIT", "POSITIVE-INTEGER");
            if (m_WINDOW_SIZE_INVALID != null) m_WINDOW_SIZE_INVALID.ToXml(sbXml, "WINDOW-SIZE-INVALID", "POSITIVE-INTEGER");
            if (m_WINDOW_SIZE_VALID != null) m_WINDOW_SIZE_VALID.ToXml(sbXml, "WINDOW-SIZE-VALID", "POSITIVE-INTEGER");
            // End receives the same sTag used for the start tag, so the closing name matches
            // whatever tag the caller chose, even when it differs from the type name.
            sbXml.End(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose element is named
        /// END-TO-END-TRANSFORMATION-COM-SPEC-PROPS. The bScanEndTag result is discarded here. The
        /// returned object has null fields for every child that was absent.
        /// </summary>
        public static END_TO_END_TRANSFORMATION_COM_SPEC_PROPS FromXml(string sXml)
        {
            // Verify runs before the scanner is built, the same order ToXml uses before writing.
            RuntimeCheck.Verify();

            // The using block disposes the scanner on both the return path and any
            // XmlScanException thrown while parsing.
            using (XmlScanContext s = new XmlScanContext(sXml, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", false))
            {
                return _FromXml(s, out bool _);
            }
        }

        /// <summary>
        /// Precondition: uPos points just past the element name inside the start tag, where
        /// attributes may begin. Each child call in this method meets that by advancing past '&lt;'
        /// and the name first. The out flag tells the caller whether content and a closing tag
        /// follow, which the caller must then read itself. A duplicate S or T attribute throws
        /// XmlScanException.
        /// </summary>
        internal static unsafe END_TO_END_TRANSFORMATION_COM_SPEC_PROPS _FromXml(XmlScanContext s, out bool bScanEndTag)
        {
            END_TO_END_TRANSFORMATION_COM_SPEC_PROPS ret = new END_TO_END_TRANSFORMATION_COM_SPEC_PROPS();
            // The flags count occurrences rather than values, so a second S= throws even when the
            // first value was empty.
            bool bS_Set = false;
            bool bT_Set = false;

            // Each pass consumes one attribute, known or unknown, or stops at '>' or "/>".
            // Whitespace between attributes is skipped at the top of every pass.
            while (true)
            {
                s.SkipWhiteSpaces();
                // LengthCheck(2) is called before the unsafe reads below. Each of them spans at
                // most the two chars at uPos and uPos+1.
                s.LengthCheck(2);
                s.sCurrentAttr = "S";
                // A uint read through the char pointer covers two UTF-16 chars, so the name and
                // '=' are tested in a single comparison.
                if (*(uint*)(s.pText + s.uPos) == 0x3D0053 /* S= */)
                {
                    // Advancing by 2 moves past the name and '='. ScanText reads the value from
                    // there and moves uPos past it.
                    s.uPos += 2;
                    // The duplicate check runs only after the position has moved. The exception
                    // reports the attribute name and s.pTag.
                    if (bS_Set) throw new XmlScanException(Error.DuplicateAttribute, "S", s.pTag);
                    ret.m_S = s.ScanText();
                    bS_Set = true;
                }
                else
                {
                    s.sCurrentAttr = "T";
                    if (*(uint*)(s.pText + s.uPos) == 0x3D0054 /* T= */)
                    {
                        s.uPos += 2;
                        if (bT_Set) throw new XmlScanException(Error.DuplicateAttribute, "T", s.pTag);
                        // T is handled exactly like S, with its own flag, so the two attributes
                        // may appear in either order.
                        ret.m_T = s.ScanText();
                        bT_Set = true;
                    }
                    else if (*(s.pText + s.uPos) == '>'
                        || (*(s.pText + s.uPos) == '/' && *(s.pText + s.uPos + 1) == '>'))
                    {
                        // The break leaves uPos on '>' or '/'. Neither char is consumed inside the
                        // loop.
                        break;
                    }
                    else // Unknown attribute
                    {
                        // Unknown attributes are skipped and not stored, so they are lost on a
                        // later ToXml.
                        s.SkipUnknownAttr();
                    }
                }
            }
            // Cleared once every attribute has been handled. Every exit from the loop reaches this
            // line.
            s.sCurrentAttr = null;
            // A plain '>' means content follows: it is consumed and bScanEndTag becomes true, so
            // the caller is responsible for the closing tag.
            if (*(s.pText + s.uPos) == '>')
            {
                s.uPos++;
                bScanEndTag = true;
            }
            else
            {
                // Starting at '/', the result of ScanAttrDelim is passed to the caller unchanged
                // and decides whether child slots are scanned below.
                bScanEndTag = s.ScanAttrDelim();
            }
            // Children are tried only when content follows. Each slot repeats the same steps. Skip
            // whitespace and raise Nesting. Record the slot name in sTagStack. Check the length,
            // then compare '<' and the name. On a match, parse the child and, if the child reports
            // content, match its closing tag. Finally lower Nesting. A slot that does not match
            // changes only whitespace and leaves its field null.
            if (bScanEndTag)
            {
                s.SkipWhiteSpaces();
                // Nesting rises before the name is stored, so sTagStack at the new depth names the
                // slot while its start tag is matched and its child parses. The decrement after
                // the slot runs whether or not it matched, so each slot leaves Nesting as it found
                // it.
                s.Nesting++;
                s.sTagStack[s.Nesting] = "DESC";
                // The DESC match reads '<' plus one long, which is 4 UTF-16 chars at
                // uPos+1..uPos+4, for 5 chars in total. LengthCheck is given 6, one more than
                // that.
                s.LengthCheck(6);
                // CheckRemainingLength is last in the && chain, so it runs only after the chars
                // compare equal, and its result must also be true. On any mismatch uPos stays
                // where it was and the next slot tries the same position.
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 18859179926421572L
                    && s.CheckRemainingLength(5)
                )
                {
                    // 5 = 1 for '<' plus 4 for the name, which leaves uPos where DESC's attributes
                    // would start, as the child's _FromXml requires.
                    s.uPos += 5;

                    // The child parser reads attributes and content. Its out flag decides whether
                    // a closing tag is read here.
                    ret.DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH._FromXml(s, out bool bScanEndTag_DESC);
                    if (bScanEndTag_DESC)
                    {
                        // 7 = 2 for "</" plus 4 name chars plus 1 for '>'. This code reads "</" at
                        // uPos right after the child returns, so the child must leave uPos at its
                        // closing tag whenever it reports true.
                        s.LengthCheck(7);
                        // The name part compares with the same constant used for the start tag, at
                        // offset 2 instead of 1 because "</" is two chars long.
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 18859179926421572L)
                        {
                            s.ScanNameMismatch("DESC");
                        }
                        // 2 + 4 = 6 moves past "</" and the name, so the '>' check reads char 6,
                        // the last of the 7 checked.
                        s.uPos += 2 + 4;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // CATEGORY is 8 chars, which is two longs at uPos+1 and uPos+5 covering chars
                // 1..8. With '<' that is 9 chars read, and LengthCheck gets 10.
                s.sTagStack[s.Nesting] = "CATEGORY";
                s.LengthCheck(10);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 19422134174548035L
                    && *(long*)(s.pText + s.uPos + 5) == 25051625119744071L
                    && s.CheckRemainingLength(9)
                )
                {
                    // 9 = '<' + 8 name chars.
                    s.uPos += 9;

                    ret.CATEGORY = CATEGORY_STRING._FromXml(s, out bool bScanEndTag_CATEGORY);
                    if (bScanEndTag_CATEGORY)
                    {
                        // 11 = 2 + 8 + 1. The name longs move to offsets 2 and 6, and the '>'
                        // check lands at char 10 after advancing by 2 + 8.
                        s.LengthCheck(11);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 19422134174548035L
                                || *(long*)(s.pText + s.uPos + 6) != 25051625119744071L)
                        {
                            s.ScanNameMismatch("CATEGORY");
                        }
                        s.uPos += 2 + 8;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // INTRODUCTION is 12 chars, read as three longs at offsets 1, 5 and 9. That makes
                // 13 chars read, and LengthCheck gets 14.
                s.sTagStack[s.Nesting] = "INTRODUCTION";
                s.LengthCheck(14);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 23081308872638537L
                    && *(long*)(s.pText + s.uPos + 5) == 18859188516290639L
                    && *(long*)(s.pText + s.uPos + 9) == 21955387490631764L
                    && s.CheckRemainingLength(13)
                )
                {
                    // 13 = '<' + 12 name chars.
                    s.uPos += 13;

                    ret.INTRODUCTION = DOCUMENTATION_BLOCK._FromXml(s, out bool bScanEndTag_INTRODUCTION);
                    if (bScanEndTag_INTRODUCTION)
                    {
                        // 15 = 2 + 12 + 1. After advancing by 2 + 12, the '>' is expected at char
                        // 14.
                        s.LengthCheck(15);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 23081308872638537L
                                || *(long*)(s.pText + s.uPos + 6) != 18859188516290639L
                                || *(long*)(s.pText + s.uPos + 10) != 21955387490631764L)
                        {
                            s.ScanNameMismatch("INTRODUCTION");
                        }
                        s.uPos += 2 + 12;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // ADMIN-DATA is 10 chars: two longs cover chars 1..8 and a uint covers chars
                // 9..10. That makes 11 chars read, and LengthCheck gets 12.
                s.sTagStack[s.Nesting] = "ADMIN-DATA";
                s.LengthCheck(12);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 20548004016816193L
                    && *(long*)(s.pText + s.uPos + 5) == 18296165546917966L
                    && *(uint*)(s.pText + s.uPos + 9) == 4259924u
                    && s.CheckRemainingLength(11)
                )
                {
                    // 11 = '<' + 10 name chars.
                    s.uPos += 11;

                    // The fully qualified name refers to the ADMIN_DATA type, not to this class's
                    // ADMIN_DATA property.
                    ret.ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA._FromXml(s, out bool bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA)
                    {
                        // 13 = 2 + 10 + 1. The trailing uint moves to offset 10, and after
                        // advancing by 2 + 10 the '>' is read at char 12.
                        s.LengthCheck(13);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 20548004016816193L
                                || *(long*)(s.pText + s.uPos + 6) != 18296165546917966L
                                || *(uint*)(s.pText + s.uPos + 10) != 4259924u)
                        {
                            s.ScanNameMismatch("ADMIN-DATA");
                        }
                        s.uPos += 2 + 10;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // CLEAR-FROM-VALID-TO-INVALID is 27 chars. Six longs cover chars 1..24, a uint
                // covers 25..26 and a ushort covers char 27, so 28 chars are read and LengthCheck
                // gets 29.
                s.sTagStack[s.Nesting] = "CLEAR-FROM-VALID-TO-INVALID";
                s.LengthCheck(29);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 18296169843916867L
                    && *(long*)(s.pText + s.uPos + 5) == 23081248740933714L
                    && *(long*)(s.pText + s.uPos + 9) == 24207041275691087L
                    && *(long*)(s.pText + s.uPos + 13) == 19140611953918017L
                    && *(long*)(s.pText + s.uPos + 17) == 12666713259900973L
                    && *(long*)(s.pText + s.uPos + 21) == 18296242858491977L
                    && *(uint*)(s.pText + s.uPos + 25) == 4784204u
                    && *(ushort*)(s.pText + s.uPos + 27) == 68
                    && s.CheckRemainingLength(28)
                )
                {
                    // 28 = '<' + 27 name chars.
                    s.uPos += 28;

                    // The BOOLEAN child is parsed by BOOLEAN._FromXml under this slot's tag name.
                    ret.CLEAR_FROM_VALID_TO_INVALID = BOOLEAN._FromXml(s, out bool bScanEndTag_CLEAR_FROM_VALID_TO_INVALID);
                    if (bScanEndTag_CLEAR_FROM_VALID_TO_INVALID)
                    {
                        // 30 = 2 + 27 + 1. Every piece of the name moves one offset right, past
                        // the extra '/'.
                        s.LengthCheck(30);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 18296169843916867L
                                || *(long*)(s.pText + s.uPos + 6) != 23081248740933714L
                                || *(long*)(s.pText + s.uPos + 10) != 24207041275691087L
                                || *(long*)(s.pText + s.uPos + 14) != 19140611953918017L
                                || *(long*)(s.pText + s.uPos + 18) != 12666713259900973L
                                || *(long*)(s.pText + s.uPos + 22) != 18296242858491977L
                                || *(uint*)(s.pText + s.uPos + 26) != 4784204u
                                || *(ushort*)(s.pText + s.uPos + 28) != 68)
                        {
                            s.ScanNameMismatch("CLEAR-FROM-VALID-TO-INVALID");
                        }
                        // 2 + 27 = 29, so the '>' check reads char 29, the last of the 30 checked.
                        s.uPos += 2 + 27;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // DISABLE-END-TO-END-CHECK is 24 chars, exactly six longs at offsets 1..21. That
                // makes 25 chars read, and LengthCheck gets 26.
                s.sTagStack[s.Nesting] = "DISABLE-END-TO-END-CHECK";
                s.LengthCheck(26);
                // The first four constants here equal those of the
                // DISABLE-END-TO-END-STATE-MACHINE slot, and the fifth differs. An element for
                // that later slot therefore fails this match and is left for its own slot.
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 18296229973262404L
                    && *(long*)(s.pText + s.uPos + 5) == 12666670309703746L
                    && *(long*)(s.pText + s.uPos + 9) == 12666666014867525L
                    && *(long*)(s.pText + s.uPos + 13) == 19421966671741012L
                    && *(long*)(s.pText + s.uPos + 17) == 18859016717598798L
                    && *(long*)(s.pText + s.uPos + 21) == 21110911020630088L
                    && s.CheckRemainingLength(25)
                )
                {
                    // 25 = '<' + 24 name chars.
                    s.uPos += 25;

                    ret.DISABLE_END_TO_END_CHECK = BOOLEAN._FromXml(s, out bool bScanEndTag_DISABLE_END_TO_END_CHECK);
                    if (bScanEndTag_DISABLE_END_TO_END_CHECK)
                    {
                        // 27 = 2 + 24 + 1. After advancing by 2 + 24, the '>' is read at char 26.
                        s.LengthCheck(27);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 18296229973262404L
                                || *(long*)(s.pText + s.uPos + 6) != 12666670309703746L
                                || *(long*)(s.pText + s.uPos + 10) != 12666666014867525L
                                || *(long*)(s.pText + s.uPos + 14) != 19421966671741012L
                                || *(long*)(s.pText + s.uPos + 18) != 18859016717598798L
                                || *(long*)(s.pText + s.uPos + 22) != 21110911020630088L)
                        {
                            s.ScanNameMismatch("DISABLE-END-TO-END-CHECK");
                        }
                        s.uPos += 2 + 24;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // DISABLE-END-TO-END-STATE-MACHINE is 32 chars, read as eight longs. That makes 33
                // chars read, and LengthCheck gets 34.
                s.sTagStack[s.Nesting] = "DISABLE-END-TO-END-STATE-MACHINE";
                s.LengthCheck(34);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 18296229973262404L
                    && *(long*)(s.pText + s.uPos + 5) == 12666670309703746L
                    && *(long*)(s.pText + s.uPos + 9) == 12666666014867525L
                    && *(long*)(s.pText + s.uPos + 13) == 19421966671741012L
                    && *(long*)(s.pText + s.uPos + 17) == 23362616344969294L
                    && *(long*)(s.pText + s.uPos + 21) == 19422134174548052L
                    && *(long*)(s.pText + s.uPos + 25) == 18859102617534509L
                    && *(long*)(s.pText + s.uPos + 29) == 19422108405268552L
                    && s.CheckRemainingLength(33)
                )
                {
                    // 33 = '<' + 32 name chars.
                    s.uPos += 33;

                    ret.DISABLE_END_TO_END_STATE_MACHINE = BOOLEAN._FromXml(s, out bool bScanEndTag_DISABLE_END_TO_END_STATE_MACHINE);
                    if (bScanEndTag_DISABLE_END_TO_END_STATE_MACHINE)
                    {
                        // 35 = 2 + 32 + 1. The closing name uses the same eight constants, each
                        // shifted to offsets 2..30.
                        s.LengthCheck(35);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 18296229973262404L
                                || *(long*)(s.pText + s.uPos + 6) != 12666670309703746L
                                || *(long*)(s.pText + s.uPos + 10) != 12666666014867525L
                                || *(long*)(s.pText + s.uPos + 14) != 19421966671741012L
                                || *(long*)(s.pText + s.uPos + 18) != 23362616344969294L
                                || *(long*)(s.pText + s.uPos + 22) != 19422134174548052L
                                || *(long*)(s.pText + s.uPos + 26) != 18859102617534509L
                                || *(long*)(s.pText + s.uPos + 30) != 19422108405268552L)
                        {
                            s.ScanNameMismatch("DISABLE-END-TO-END-STATE-MACHINE");
                        }
                        // 2 + 32 = 34 places the expected '>' at char 34.
                        s.uPos += 2 + 32;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // E-2-E-PROFILE-COMPATIBILITY-PROPS-REF is 37 chars. Nine longs cover chars 1..36
                // and a ushort covers char 37, so 38 chars are read and LengthCheck gets 39.
                s.sTagStack[s.Nesting] = "E-2-E-PROFILE-COMPATIBILITY-PROPS-REF";
                s.LengthCheck(39);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666588703293509L
                    && *(long*)(s.pText + s.uPos + 5) == 23081291690606661L
                    && *(long*)(s.pText + s.uPos + 9) == 21392411767210063L
                    && *(long*)(s.pText + s.uPos + 13) == 22236810925899845L
                    && *(long*)(s.pText + s.uPos + 17) == 23644177221812301L
                    && *(long*)(s.pText + s.uPos + 21) == 21392411766947913L
                    && *(long*)(s.pText + s.uPos + 25) == 12666756209573961L
                    && *(long*)(s.pText + s.uPos + 29) == 22518337444642896L
                    && *(long*)(s.pText + s.uPos + 33) == 19422125583302739L
                    && *(ushort*)(s.pText + s.uPos + 37) == 70
                    && s.CheckRemainingLength(38)
                )
                {
                    // 38 = '<' + 37 name chars.
                    s.uPos += 38;

                    // The child type combines this class's name with the slot name, and its
                    // _FromXml receives the scanner at the same shared position.
                    ret.E_2_E_PROFILE_COMPATIBILITY_PROPS_REF = END_TO_END_TRANSFORMATION_COM_SPEC_PROPSE_2_E_PROFILE_COMPATIBILITY_PROPS_REF._FromXml(s, out bool bScanEndTag_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF);
                    if (bScanEndTag_E_2_E_PROFILE_COMPATIBILITY_PROPS_REF)
                    {
                        // 40 = 2 + 37 + 1. The final ushort moves from offset 37 to offset 38.
                        s.LengthCheck(40);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666588703293509L
                                || *(long*)(s.pText + s.uPos + 6) != 23081291690606661L
                                || *(long*)(s.pText + s.uPos + 10) != 21392411767210063L
                                || *(long*)(s.pText + s.uPos + 14) != 22236810925899845L
                                || *(long*)(s.pText + s.uPos + 18) != 23644177221812301L
                                || *(long*)(s.pText + s.uPos + 22) != 21392411766947913L
                                || *(long*)(s.pText + s.uPos + 26) != 12666756209573961L
                                || *(long*)(s.pText + s.uPos + 30) != 22518337444642896L
                                || *(long*)(s.pText + s.uPos + 34) != 19422125583302739L
                                || *(ushort*)(s.pText + s.uPos + 38) != 70)
                        {
                            s.ScanNameMismatch("E-2-E-PROFILE-COMPATIBILITY-PROPS-REF");
                        }
                        // 2 + 37 = 39, so the '>' check reads char 39, the last of the 40 checked.
                        s.uPos += 2 + 37;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MAX-DELTA-COUNTER is 17 chars: four longs cover chars 1..16 and a ushort covers
                // char 17. That makes 18 chars read, and LengthCheck gets 19.
                s.sTagStack[s.Nesting] = "MAX-DELTA-COUNTER";
                s.LengthCheck(19);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666751913361485L
                    && *(long*)(s.pText + s.uPos + 5) == 23644224465731652L
                    && *(long*)(s.pText + s.uPos + 9) == 22236810925899841L
                    && *(long*)(s.pText + s.uPos + 13) == 19422134175400021L
                    && *(ushort*)(s.pText + s.uPos + 17) == 82
                    && s.CheckRemainingLength(18)
                )
                {
                    // 18 = '<' + 17 name chars.
                    s.uPos += 18;

                    ret.MAX_DELTA_COUNTER = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MAX_DELTA_COUNTER);
                    if (bScanEndTag_MAX_DELTA_COUNTER)
                    {
                        // 20 = 2 + 17 + 1. After advancing by 2 + 17, the '>' is read at char 19.
                        s.LengthCheck(20);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666751913361485L
                                || *(long*)(s.pText + s.uPos + 6) != 23644224465731652L
                                || *(long*)(s.pText + s.uPos + 10) != 22236810925899841L
                                || *(long*)(s.pText + s.uPos + 14) != 19422134175400021L
                                || *(ushort*)(s.pText + s.uPos + 18) != 82)
                        {
                            s.ScanNameMismatch("MAX-DELTA-COUNTER");
                        }
                        s.uPos += 2 + 17;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MAX-ERROR-STATE-INIT is 20 chars, five longs at offsets 1..17. That makes 21
                // chars read, and LengthCheck gets 22.
                s.sTagStack[s.Nesting] = "MAX-ERROR-STATE-INIT";
                s.LengthCheck(22);
                // The first four constants are the same in all three MAX-ERROR-STATE slots, so the
                // fifth long and any tail pieces tell the three apart.
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666751913361485L
                    && *(long*)(s.pText + s.uPos + 5) == 22236875352834117L
                    && *(long*)(s.pText + s.uPos + 9) == 23644254528929874L
                    && *(long*)(s.pText + s.uPos + 13) == 12666670310228033L
                    && *(long*)(s.pText + s.uPos + 17) == 23644211581419593L
                    && s.CheckRemainingLength(21)
                )
                {
                    // 21 = '<' + 20 name chars.
                    s.uPos += 21;

                    ret.MAX_ERROR_STATE_INIT = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MAX_ERROR_STATE_INIT);
                    if (bScanEndTag_MAX_ERROR_STATE_INIT)
                    {
                        // 23 = 2 + 20 + 1. The '>' is expected at char 22.
                        s.LengthCheck(23);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666751913361485L
                                || *(long*)(s.pText + s.uPos + 6) != 22236875352834117L
                                || *(long*)(s.pText + s.uPos + 10) != 23644254528929874L
                                || *(long*)(s.pText + s.uPos + 14) != 12666670310228033L
                                || *(long*)(s.pText + s.uPos + 18) != 23644211581419593L)
                        {
                            s.ScanNameMismatch("MAX-ERROR-STATE-INIT");
                        }
                        s.uPos += 2 + 20;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MAX-ERROR-STATE-INVALID is 23 chars. Five longs cover chars 1..20, a uint covers
                // 21..22 and a ushort covers 23, so 24 chars are read and LengthCheck gets 25.
                s.sTagStack[s.Nesting] = "MAX-ERROR-STATE-INVALID";
                s.LengthCheck(25);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666751913361485L
                    && *(long*)(s.pText + s.uPos + 5) == 22236875352834117L
                    && *(long*)(s.pText + s.uPos + 9) == 23644254528929874L
                    && *(long*)(s.pText + s.uPos + 13) == 12666670310228033L
                    && *(long*)(s.pText + s.uPos + 17) == 18296242858491977L
                    && *(uint*)(s.pText + s.uPos + 21) == 4784204u
                    && *(ushort*)(s.pText + s.uPos + 23) == 68
                    && s.CheckRemainingLength(24)
                )
                {
                    // 24 = '<' + 23 name chars.
                    s.uPos += 24;

                    ret.MAX_ERROR_STATE_INVALID = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MAX_ERROR_STATE_INVALID);
                    if (bScanEndTag_MAX_ERROR_STATE_INVALID)
                    {
                        // 26 = 2 + 23 + 1. The uint and ushort tails move to offsets 22 and 24.
                        s.LengthCheck(26);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666751913361485L
                                || *(long*)(s.pText + s.uPos + 6) != 22236875352834117L
                                || *(long*)(s.pText + s.uPos + 10) != 23644254528929874L
                                || *(long*)(s.pText + s.uPos + 14) != 12666670310228033L
                                || *(long*)(s.pText + s.uPos + 18) != 18296242858491977L
                                || *(uint*)(s.pText + s.uPos + 22) != 4784204u
                                || *(ushort*)(s.pText + s.uPos + 24) != 68)
                        {
                            s.ScanNameMismatch("MAX-ERROR-STATE-INVALID");
                        }
                        s.uPos += 2 + 23;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MAX-ERROR-STATE-VALID is 21 chars: five longs plus a ushort at char 21. That
                // makes 22 chars read, and LengthCheck gets 23.
                s.sTagStack[s.Nesting] = "MAX-ERROR-STATE-VALID";
                s.LengthCheck(23);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666751913361485L
                    && *(long*)(s.pText + s.uPos + 5) == 22236875352834117L
                    && *(long*)(s.pText + s.uPos + 9) == 23644254528929874L
                    && *(long*)(s.pText + s.uPos + 13) == 12666670310228033L
                    && *(long*)(s.pText + s.uPos + 17) == 20547999721652310L
                    && *(ushort*)(s.pText + s.uPos + 21) == 68
                    && s.CheckRemainingLength(22)
                )
                {
                    // 22 = '<' + 21 name chars.
                    s.uPos += 22;

                    ret.MAX_ERROR_STATE_VALID = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MAX_ERROR_STATE_VALID);
                    if (bScanEndTag_MAX_ERROR_STATE_VALID)
                    {
                        // 24 = 2 + 21 + 1. After advancing by 2 + 21, the '>' is read at char 23.
                        s.LengthCheck(24);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666751913361485L
                                || *(long*)(s.pText + s.uPos + 6) != 22236875352834117L
                                || *(long*)(s.pText + s.uPos + 10) != 23644254528929874L
                                || *(long*)(s.pText + s.uPos + 14) != 12666670310228033L
                                || *(long*)(s.pText + s.uPos + 18) != 20547999721652310L
                                || *(ushort*)(s.pText + s.uPos + 22) != 68)
                        {
                            s.ScanNameMismatch("MAX-ERROR-STATE-VALID");
                        }
                        s.uPos += 2 + 21;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MAX-NO-NEW-OR-REPEATED-DATA is 27 chars. Six longs cover chars 1..24, a uint
                // covers 25..26 and a ushort covers 27, so 28 chars are read and LengthCheck gets
                // 29.
                s.sTagStack[s.Nesting] = "MAX-NO-NEW-OR-REPEATED-DATA";
                s.LengthCheck(29);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666751913361485L
                    && *(long*)(s.pText + s.uPos + 5) == 21955241462136910L
                    && *(long*)(s.pText + s.uPos + 9) == 22236716439371845L
                    && *(long*)(s.pText + s.uPos + 13) == 19422125583302738L
                    && *(long*)(s.pText + s.uPos + 17) == 23644177221091408L
                    && *(long*)(s.pText + s.uPos + 21) == 19140491694309445L
                    && *(uint*)(s.pText + s.uPos + 25) == 5505089u
                    && *(ushort*)(s.pText + s.uPos + 27) == 65
                    && s.CheckRemainingLength(28)
                )
                {
                    // 28 = '<' + 27 name chars.
                    s.uPos += 28;

                    ret.MAX_NO_NEW_OR_REPEATED_DATA = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MAX_NO_NEW_OR_REPEATED_DATA);
                    if (bScanEndTag_MAX_NO_NEW_OR_REPEATED_DATA)
                    {
                        // 30 = 2 + 27 + 1. The '>' is expected at char 29.
                        s.LengthCheck(30);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666751913361485L
                                || *(long*)(s.pText + s.uPos + 6) != 21955241462136910L
                                || *(long*)(s.pText + s.uPos + 10) != 22236716439371845L
                                || *(long*)(s.pText + s.uPos + 14) != 19422125583302738L
                                || *(long*)(s.pText + s.uPos + 18) != 23644177221091408L
                                || *(long*)(s.pText + s.uPos + 22) != 19140491694309445L
                                || *(uint*)(s.pText + s.uPos + 26) != 5505089u
                                || *(ushort*)(s.pText + s.uPos + 28) != 65)
                        {
                            s.ScanNameMismatch("MAX-NO-NEW-OR-REPEATED-DATA");
                        }
                        s.uPos += 2 + 27;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MIN-OK-STATE-INIT is 17 chars: four longs plus a ushort at char 17. That makes
                // 18 chars read, and LengthCheck gets 19.
                s.sTagStack[s.Nesting] = "MIN-OK-STATE-INIT";
                s.LengthCheck(19);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666708964212813L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616345428047L
                    && *(long*)(s.pText + s.uPos + 9) == 19422134174548052L
                    && *(long*)(s.pText + s.uPos + 13) == 20548008312111149L
                    && *(ushort*)(s.pText + s.uPos + 17) == 84
                    && s.CheckRemainingLength(18)
                )
                {
                    // 18 = '<' + 17 name chars.
                    s.uPos += 18;

                    ret.MIN_OK_STATE_INIT = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MIN_OK_STATE_INIT);
                    if (bScanEndTag_MIN_OK_STATE_INIT)
                    {
                        // 20 = 2 + 17 + 1. After advancing by 2 + 17, the '>' is read at char 19.
                        s.LengthCheck(20);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666708964212813L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616345428047L
                                || *(long*)(s.pText + s.uPos + 10) != 19422134174548052L
                                || *(long*)(s.pText + s.uPos + 14) != 20548008312111149L
                                || *(ushort*)(s.pText + s.uPos + 18) != 84)
                        {
                            s.ScanNameMismatch("MIN-OK-STATE-INIT");
                        }
                        s.uPos += 2 + 17;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MIN-OK-STATE-INVALID is 20 chars, five longs. That makes 21 chars read, and
                // LengthCheck gets 22. The first three constants are shared with the other
                // MIN-OK-STATE slots.
                s.sTagStack[s.Nesting] = "MIN-OK-STATE-INVALID";
                s.LengthCheck(22);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666708964212813L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616345428047L
                    && *(long*)(s.pText + s.uPos + 9) == 19422134174548052L
                    && *(long*)(s.pText + s.uPos + 13) == 24207183009349677L
                    && *(long*)(s.pText + s.uPos + 17) == 19140611953918017L
                    && s.CheckRemainingLength(21)
                )
                {
                    // 21 = '<' + 20 name chars.
                    s.uPos += 21;

                    ret.MIN_OK_STATE_INVALID = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MIN_OK_STATE_INVALID);
                    if (bScanEndTag_MIN_OK_STATE_INVALID)
                    {
                        // 23 = 2 + 20 + 1. The '>' is expected at char 22.
                        s.LengthCheck(23);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666708964212813L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616345428047L
                                || *(long*)(s.pText + s.uPos + 10) != 19422134174548052L
                                || *(long*)(s.pText + s.uPos + 14) != 24207183009349677L
                                || *(long*)(s.pText + s.uPos + 18) != 19140611953918017L)
                        {
                            s.ScanNameMismatch("MIN-OK-STATE-INVALID");
                        }
                        s.uPos += 2 + 20;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // MIN-OK-STATE-VALID is 18 chars: four longs cover chars 1..16 and a uint covers
                // 17..18. That makes 19 chars read, and LengthCheck gets 20.
                s.sTagStack[s.Nesting] = "MIN-OK-STATE-VALID";
                s.LengthCheck(20);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 12666708964212813L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616345428047L
                    && *(long*)(s.pText + s.uPos + 9) == 19422134174548052L
                    && *(long*)(s.pText + s.uPos + 13) == 21392377408520237L
                    && *(uint*)(s.pText + s.uPos + 17) == 4456521u
                    && s.CheckRemainingLength(19)
                )
                {
                    // 19 = '<' + 18 name chars.
                    s.uPos += 19;

                    ret.MIN_OK_STATE_VALID = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_MIN_OK_STATE_VALID);
                    if (bScanEndTag_MIN_OK_STATE_VALID)
                    {
                        // 21 = 2 + 18 + 1. After advancing by 2 + 18, the '>' is read at char 20.
                        s.LengthCheck(21);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 12666708964212813L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616345428047L
                                || *(long*)(s.pText + s.uPos + 10) != 19422134174548052L
                                || *(long*)(s.pText + s.uPos + 14) != 21392377408520237L
                                || *(uint*)(s.pText + s.uPos + 18) != 4456521u)
                        {
                            s.ScanNameMismatch("MIN-OK-STATE-VALID");
                        }
                        s.uPos += 2 + 18;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // SYNC-COUNTER-INIT is 17 chars: four longs plus a ushort. That makes 18 chars
                // read, and LengthCheck gets 19.
                s.sTagStack[s.Nesting] = "SYNC-COUNTER-INIT";
                s.LengthCheck(19);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 18859158452895827L
                    && *(long*)(s.pText + s.uPos + 5) == 23925712327213101L
                    && *(long*)(s.pText + s.uPos + 9) == 23081244448522318L
                    && *(long*)(s.pText + s.uPos + 13) == 20548008312111149L
                    && *(ushort*)(s.pText + s.uPos + 17) == 84
                    && s.CheckRemainingLength(18)
                )
                {
                    // 18 = '<' + 17 name chars.
                    s.uPos += 18;

                    ret.SYNC_COUNTER_INIT = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_SYNC_COUNTER_INIT);
                    if (bScanEndTag_SYNC_COUNTER_INIT)
                    {
                        // 20 = 2 + 17 + 1. The '>' is expected at char 19.
                        s.LengthCheck(20);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 18859158452895827L
                                || *(long*)(s.pText + s.uPos + 6) != 23925712327213101L
                                || *(long*)(s.pText + s.uPos + 10) != 23081244448522318L
                                || *(long*)(s.pText + s.uPos + 14) != 20548008312111149L
                                || *(ushort*)(s.pText + s.uPos + 18) != 84)
                        {
                            s.ScanNameMismatch("SYNC-COUNTER-INIT");
                        }
                        s.uPos += 2 + 17;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // WINDOW-SIZE is 11 chars. Two longs cover chars 1..8, a uint covers 9..10 and a
                // ushort covers 11, so 12 chars are read and LengthCheck gets 13.
                s.sTagStack[s.Nesting] = "WINDOW-SIZE";
                s.LengthCheck(13);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 19140633428557911L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616346214479L
                    && *(uint*)(s.pText + s.uPos + 9) == 5898313u
                    && *(ushort*)(s.pText + s.uPos + 11) == 69
                    && s.CheckRemainingLength(12)
                )
                {
                    // 12 = '<' + 11 name chars.
                    s.uPos += 12;

                    ret.WINDOW_SIZE = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_WINDOW_SIZE);
                    if (bScanEndTag_WINDOW_SIZE)
                    {
                        // 14 = 2 + 11 + 1. After advancing by 2 + 11, the '>' is read at char 13.
                        s.LengthCheck(14);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 19140633428557911L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616346214479L
                                || *(uint*)(s.pText + s.uPos + 10) != 5898313u
                                || *(ushort*)(s.pText + s.uPos + 12) != 69)
                        {
                            s.ScanNameMismatch("WINDOW-SIZE");
                        }
                        s.uPos += 2 + 11;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // WINDOW-SIZE-INIT is 16 chars, four longs. That makes 17 chars read, and
                // LengthCheck gets 18. Its first two constants are the same as in the WINDOW-SIZE
                // slot.
                s.sTagStack[s.Nesting] = "WINDOW-SIZE-INIT";
                s.LengthCheck(18);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 19140633428557911L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616346214479L
                    && *(long*)(s.pText + s.uPos + 9) == 12666670310621257L
                    && *(long*)(s.pText + s.uPos + 13) == 23644211581419593L
                    && s.CheckRemainingLength(17)
                )
                {
                    // 17 = '<' + 16 name chars.
                    s.uPos += 17;

                    ret.WINDOW_SIZE_INIT = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_WINDOW_SIZE_INIT);
                    if (bScanEndTag_WINDOW_SIZE_INIT)
                    {
                        // 19 = 2 + 16 + 1. The '>' is expected at char 18.
                        s.LengthCheck(19);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 19140633428557911L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616346214479L
                                || *(long*)(s.pText + s.uPos + 10) != 12666670310621257L
                                || *(long*)(s.pText + s.uPos + 14) != 23644211581419593L)
                        {
                            s.ScanNameMismatch("WINDOW-SIZE-INIT");
                        }
                        s.uPos += 2 + 16;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // WINDOW-SIZE-INVALID is 19 chars. Four longs cover chars 1..16, a uint covers
                // 17..18 and a ushort covers 19, so 20 chars are read and LengthCheck gets 21.
                s.sTagStack[s.Nesting] = "WINDOW-SIZE-INVALID";
                s.LengthCheck(21);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 19140633428557911L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616346214479L
                    && *(long*)(s.pText + s.uPos + 9) == 12666670310621257L
                    && *(long*)(s.pText + s.uPos + 13) == 18296242858491977L
                    && *(uint*)(s.pText + s.uPos + 17) == 4784204u
                    && *(ushort*)(s.pText + s.uPos + 19) == 68
                    && s.CheckRemainingLength(20)
                )
                {
                    // 20 = '<' + 19 name chars.
                    s.uPos += 20;

                    ret.WINDOW_SIZE_INVALID = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_WINDOW_SIZE_INVALID);
                    if (bScanEndTag_WINDOW_SIZE_INVALID)
                    {
                        // 22 = 2 + 19 + 1. After advancing by 2 + 19, the '>' is read at char 21.
                        s.LengthCheck(22);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 19140633428557911L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616346214479L
                                || *(long*)(s.pText + s.uPos + 10) != 12666670310621257L
                                || *(long*)(s.pText + s.uPos + 14) != 18296242858491977L
                                || *(uint*)(s.pText + s.uPos + 18) != 4784204u
                                || *(ushort*)(s.pText + s.uPos + 20) != 68)
                        {
                            s.ScanNameMismatch("WINDOW-SIZE-INVALID");
                        }
                        s.uPos += 2 + 19;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                s.Nesting--;
                s.SkipWhiteSpaces();
                s.Nesting++;
                // WINDOW-SIZE-VALID is 17 chars: four longs plus a ushort at char 17. That makes
                // 18 chars read, and LengthCheck gets 19. This is the last slot tried.
                s.sTagStack[s.Nesting] = "WINDOW-SIZE-VALID";
                s.LengthCheck(19);
                if (
                    *(s.pText + s.uPos) == '<'
                    && *(long*)(s.pText + s.uPos + 1) == 19140633428557911L
                    && *(long*)(s.pText + s.uPos + 5) == 23362616346214479L
                    && *(long*)(s.pText + s.uPos + 9) == 12666670310621257L
                    && *(long*)(s.pText + s.uPos + 13) == 20547999721652310L
                    && *(ushort*)(s.pText + s.uPos + 17) == 68
                    && s.CheckRemainingLength(18)
                )
                {
                    // 18 = '<' + 17 name chars.
                    s.uPos += 18;

                    ret.WINDOW_SIZE_VALID = POSITIVE_INTEGER._FromXml(s, out bool bScanEndTag_WINDOW_SIZE_VALID);
                    if (bScanEndTag_WINDOW_SIZE_VALID)
                    {
                        // 20 = 2 + 17 + 1. The '>' is expected at char 19.
                        s.LengthCheck(20);
                        if (*(uint*)(s.pText + s.uPos) != 0x2F003C /* </  */
                                || *(long*)(s.pText + s.uPos + 2) != 19140633428557911L
                                || *(long*)(s.pText + s.uPos + 6) != 23362616346214479L
                                || *(long*)(s.pText + s.uPos + 10) != 12666670310621257L
                                || *(long*)(s.pText + s.uPos + 14) != 20547999721652310L
                                || *(ushort*)(s.pText + s.uPos + 18) != 68)
                        {
                            s.ScanNameMismatch("WINDOW-SIZE-VALID");
                        }
                        s.uPos += 2 + 17;
                        if (*(s.pText + s.uPos) == '>')
                        {
                            s.uPos++;
                        }
                        else
                        {
                            s.ScanUnexpected_tagEnd();
                        }
                    }
                }
                // After the last slot, depth is back where it was on entry and whitespace is
                // skipped. uPos is left at whatever no slot consumed, which the caller reads next
                // as this element's closing tag.
                s.Nesting--;
                s.SkipWhiteSpaces();
            }
            else
            {
                // With no content to scan, only whitespace is skipped, and every child field stays
                // null.
                s.SkipWhiteSpaces();
            }
            // The returned object holds the S and T values that were seen and the children whose
            // slots matched. Every other field is null.
            return ret;
        }
    }
}
