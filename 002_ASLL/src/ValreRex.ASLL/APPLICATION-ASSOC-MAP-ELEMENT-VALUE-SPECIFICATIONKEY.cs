/*
 * Holds one value specification chosen from twelve element kinds and converts it to and from XML
 * text. Serialization writes the caller's tag, then the one child whose runtime type matches a
 * checked type, then the end tag. Parsing shares one XmlScan, whose cursor At and name stack
 * Stk/Ei are changed in place: DeserializeXml tries the twelve child names in a fixed order, hands
 * each child's body to that type's own DeserializeXml, then consumes the child's close tag itself.
 * FromXml is the string entry point; DeserializeXml expects the cursor just past the opening tag's
 * name and leaves it after trailing blanks and comments.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY
    {
        /// <summary>
        /// Stays null when a parsed element had none of the twelve children. Any ARObjectBase can
        /// be stored through Choice, but SerializeXML writes only the twelve checked types; for
        /// anything else, or null, it writes just the open and close tags.
        /// </summary>
        protected ARObjectBase m_Choice;

        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Writes the whole element, then a CRLF after its end tag; SerializeXML alone stops at the
        /// end tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            SerializeXML(sbXml, sTag);
            sbXml.Append('\r', '\n');

        }

        internal void SerializeXML(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "KEY" this reserves 5 + 3 = 8 characters before the '<', the name, the '>'
            // and the CRLF are appended.
            int iLenSerHint = 5 + sTag.Length;
            sbXml.MakeRoomFor((uint)iLenSerHint);
            sbXml.Append('<');
            sbXml.Append((string)sTag);
            sbXml.Append('>', '\r', '\n');
            // Each alternative is a separate as-cast test, not an else-if chain, in the same order
            // the parser tries the names. The child's element name is passed as both string
            // arguments.
            if (!(m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION == null))
                ((APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            if (!(m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION == null))
                ((APPLICATION_RULE_BASED_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            if (!(m_Choice as APPLICATION_VALUE_SPECIFICATION == null))
                ((APPLICATION_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            if (!(m_Choice as ARRAY_VALUE_SPECIFICATION == null))
                ((ARRAY_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            if (!(m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION == null))
                ((COMPOSITE_RULE_BASED_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            if (!(m_Choice as CONSTANT_REFERENCE == null))
                ((CONSTANT_REFERENCE)m_Choice).ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            if (!(m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION == null))
                ((NOT_AVAILABLE_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            if (!(m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION == null))
                ((NUMERICAL_RULE_BASED_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            if (!(m_Choice as NUMERICAL_VALUE_SPECIFICATION == null))
                ((NUMERICAL_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            if (!(m_Choice as RECORD_VALUE_SPECIFICATION == null))
                ((RECORD_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            if (!(m_Choice as REFERENCE_VALUE_SPECIFICATION == null))
                ((REFERENCE_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            if (!(m_Choice as TEXT_VALUE_SPECIFICATION == null))
                ((TEXT_VALUE_SPECIFICATION)m_Choice).ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            // Closes with the same sTag that opened the element, so the caller decides the outer
            // element name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over sXml for a KEY element and disposes it when parsing ends. The
        /// end-tag flag is discarded, so this method does not check the root's close tag.
        /// </summary>
        public static APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScan s = new XmlScan(sXml, "KEY", false))
                return DeserializeXml(s, out var _);
        }

        /// <summary>
        /// Compares raw characters at TxP + At with '&lt;' followed by sName and does not move At.
        /// It matches only a prefix and has no bounds check of its own; each call site first calls
        /// s.MakeRoomFor with the full open-tag length.
        /// </summary>
        private static unsafe bool IsOpenTag(XmlScan s, string sName)
        {
            char* p = s.TxP + s.At;
            if (p[0] != '<')
                return false;
            for (int i = 0; i < sName.Length; i++)
                if (p[1 + i] != sName[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Same comparison for "&lt;/" followed by sName. For CONSTANT-REFERENCE it reads 2 + 18 =
        /// 20 characters, which the prior MakeRoomFor of "&lt;/CONSTANT-REFERENCE&gt;" covers.
        /// </summary>
        private static unsafe bool IsCloseTag(XmlScan s, string sName)
        {
            char* p = s.TxP + s.At;
            if (p[0] != '<' || p[1] != '/')
                return false;
            for (int i = 0; i < sName.Length; i++)
                if (p[2 + i] != sName[i])
                    return false;
            return true;
        }

        /// <summary>
        /// Returns a new instance, with m_Choice null when no known child is found. The out flag
        /// tells the caller whether a close tag still has to be consumed. This method reads the
        /// same flag from each child to decide whether to check that child's close tag.
        /// </summary>
        internal static unsafe APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY DeserializeXml(XmlScan s, out bool bScanEndTag)
        {
            APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY oReAutoGen = (APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY)new APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONKEY();

            // Defaults to true so that an opening tag ending right away in '>' counts as having
            // content and a close tag.
            bScanEndTag = true;

            // With '>' at the cursor, the tag has no attributes and At moves onto the content.
            // Otherwise FindTagEnd scans the rest of the tag, and its result decides whether
            // content and a close tag follow.
            if (s.TxP[s.At] == '>')
                ++s.At;
            else bScanEndTag = s.FindTagEnd();
            // When the flag is false, no children are read. Only trailing blanks and comments are
            // skipped, and the object comes back with m_Choice null.
            if (bScanEndTag)
            {
                // The open-tag checks match only at the exact cursor, so whitespace and comments
                // before the first child must be passed first.
                s.SkipBlanksAndComments();
                // Collects at most one alternative, since a second match throws at the checks
                // below.
                ARObjectBase oOneChic = null;
                // Pushes the candidate name onto Stk at the new depth Ei before the comparison, so
                // the child parser runs with that name on the stack.
                ++s.Ei;
                s.Stk[s.Ei] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                s.MakeRoomFor("<APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION>".Length);
                // The name has 41 characters, and '<' makes 42. IsTagNameEnd(42U) is given the
                // offset just past the name, which keeps this from matching a longer name that
                // merely starts with it.
                if (IsOpenTag(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") && s.IsTagNameEnd(42U))
                {
                    // Moves At to just past the name, the same point at which this method itself
                    // was entered, which is what the child's DeserializeXml expects.
                    s.At += 42U;
                    // A choice already read here means a second alternative element. That raises
                    // ASLL_INVALID_CHILD with the element name and the scanner's current line.
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.CurLn);
                    // The child parses its own attributes and body. Its flag tells whether its
                    // close tag must now be consumed here.
                    oOneChic = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION>".Length);
                        // After the child, the cursor must be at "</" plus this name; anything
                        // else goes to TagParseMismatchError with the expected name.
                        if (!IsCloseTag(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                        // 2 for "</" plus the 41-character name gives 43, which leaves At on the
                        // character that must be '>'.
                        s.At += 43U;
                        // Anything other than '>' right after the close-tag name, including
                        // whitespace, is passed to TagHasAttribError.
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                // Pops the previous candidate and pushes the next, so a single Stk slot is
                // overwritten for each of the twelve names.
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                s.MakeRoomFor("<APPLICATION-RULE-BASED-VALUE-SPECIFICATION>".Length);
                // Same pattern for a 42-character name: open offset 43, close offset 44.
                if (IsOpenTag(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION") && s.IsTagNameEnd(43U))
                {
                    s.At += 43U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</APPLICATION-RULE-BASED-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                        s.At += 44U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "APPLICATION-VALUE-SPECIFICATION";
                s.MakeRoomFor("<APPLICATION-VALUE-SPECIFICATION>".Length);
                // The offsets in every block are the name length plus one (after '<') and plus two
                // (after "</"). Here 31 gives 32 and 33.
                if (IsOpenTag(s, "APPLICATION-VALUE-SPECIFICATION") && s.IsTagNameEnd(32U))
                {
                    s.At += 32U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "APPLICATION-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = APPLICATION_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</APPLICATION-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "APPLICATION-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("APPLICATION-VALUE-SPECIFICATION");
                        s.At += 33U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "ARRAY-VALUE-SPECIFICATION";
                s.MakeRoomFor("<ARRAY-VALUE-SPECIFICATION>".Length);
                if (IsOpenTag(s, "ARRAY-VALUE-SPECIFICATION") && s.IsTagNameEnd(26U))
                {
                    s.At += 26U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "ARRAY-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = ARRAY_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</ARRAY-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "ARRAY-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("ARRAY-VALUE-SPECIFICATION");
                        s.At += 27U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                s.MakeRoomFor("<COMPOSITE-RULE-BASED-VALUE-SPECIFICATION>".Length);
                if (IsOpenTag(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") && s.IsTagNameEnd(41U))
                {
                    s.At += 41U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                        s.At += 42U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "CONSTANT-REFERENCE";
                s.MakeRoomFor("<CONSTANT-REFERENCE>".Length);
                // CONSTANT-REFERENCE has 18 characters, so the open offset is 19 and the close
                // offset 20.
                if (IsOpenTag(s, "CONSTANT-REFERENCE") && s.IsTagNameEnd(19U))
                {
                    s.At += 19U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "CONSTANT-REFERENCE", s.CurLn);
                    oOneChic = CONSTANT_REFERENCE.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</CONSTANT-REFERENCE>".Length);
                        if (!IsCloseTag(s, "CONSTANT-REFERENCE"))
                            s.TagParseMismatchError("CONSTANT-REFERENCE");
                        s.At += 20U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                s.MakeRoomFor("<NOT-AVAILABLE-VALUE-SPECIFICATION>".Length);
                if (IsOpenTag(s, "NOT-AVAILABLE-VALUE-SPECIFICATION") && s.IsTagNameEnd(34U))
                {
                    s.At += 34U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = NOT_AVAILABLE_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</NOT-AVAILABLE-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "NOT-AVAILABLE-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("NOT-AVAILABLE-VALUE-SPECIFICATION");
                        s.At += 35U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                s.MakeRoomFor("<NUMERICAL-RULE-BASED-VALUE-SPECIFICATION>".Length);
                if (IsOpenTag(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") && s.IsTagNameEnd(41U))
                {
                    s.At += 41U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                        s.At += 42U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "NUMERICAL-VALUE-SPECIFICATION";
                s.MakeRoomFor("<NUMERICAL-VALUE-SPECIFICATION>".Length);
                // NUMERICAL-VALUE-SPECIFICATION and REFERENCE-VALUE-SPECIFICATION are both 29
                // characters long, so both blocks use 30 and 31.
                if (IsOpenTag(s, "NUMERICAL-VALUE-SPECIFICATION") && s.IsTagNameEnd(30U))
                {
                    s.At += 30U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "NUMERICAL-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = NUMERICAL_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</NUMERICAL-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "NUMERICAL-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("NUMERICAL-VALUE-SPECIFICATION");
                        s.At += 31U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "RECORD-VALUE-SPECIFICATION";
                s.MakeRoomFor("<RECORD-VALUE-SPECIFICATION>".Length);
                if (IsOpenTag(s, "RECORD-VALUE-SPECIFICATION") && s.IsTagNameEnd(27U))
                {
                    s.At += 27U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "RECORD-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = RECORD_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</RECORD-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "RECORD-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("RECORD-VALUE-SPECIFICATION");
                        s.At += 28U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "REFERENCE-VALUE-SPECIFICATION";
                s.MakeRoomFor("<REFERENCE-VALUE-SPECIFICATION>".Length);
                if (IsOpenTag(s, "REFERENCE-VALUE-SPECIFICATION") && s.IsTagNameEnd(30U))
                {
                    s.At += 30U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "REFERENCE-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = REFERENCE_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</REFERENCE-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "REFERENCE-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("REFERENCE-VALUE-SPECIFICATION");
                        s.At += 31U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                --s.Ei;
                ++s.Ei;
                s.Stk[s.Ei] = "TEXT-VALUE-SPECIFICATION";
                s.MakeRoomFor("<TEXT-VALUE-SPECIFICATION>".Length);
                // The last candidate. TEXT-VALUE-SPECIFICATION has 24 characters, giving 25 and
                // 26. A child element that matches no name in this list is left unread at the
                // cursor.
                if (IsOpenTag(s, "TEXT-VALUE-SPECIFICATION") && s.IsTagNameEnd(25U))
                {
                    s.At += 25U;
                    if (oOneChic != null)
                        throw new XmlScanException(Error.ASLL_INVALID_CHILD, "TEXT-VALUE-SPECIFICATION", s.CurLn);
                    oOneChic = TEXT_VALUE_SPECIFICATION.DeserializeXml(s, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        s.MakeRoomFor("</TEXT-VALUE-SPECIFICATION>".Length);
                        if (!IsCloseTag(s, "TEXT-VALUE-SPECIFICATION"))
                            s.TagParseMismatchError("TEXT-VALUE-SPECIFICATION");
                        s.At += 26U;
                        if (s.TxP[s.At] == '>')
                            ++s.At;
                        else s.TagHasAttribError();
                    }
                }
                // Pops the last push, so Ei is back at its value from entry to the block.
                --s.Ei;
                // Stays null when none of the twelve names was at the cursor.
                oReAutoGen.m_Choice = oOneChic;
                // Leaves the cursor past trailing blanks and comments, so the caller's close-tag
                // comparison starts on the '<'.
                s.SkipBlanksAndComments();
            }
            else s.SkipBlanksAndComments();
            // The object comes back even when no child or content was read, never null.
            return oReAutoGen;
        }
    }
}
