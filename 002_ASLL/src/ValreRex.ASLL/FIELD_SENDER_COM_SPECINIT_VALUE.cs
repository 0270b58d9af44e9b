/*
 * Holds one INIT-VALUE choice element and converts it to and from XML text. WriteXml writes the
 * opening tag, then asks the value-specification type that Choice turns out to be to write itself
 * under its own tag, then writes the closing tag; ToXml adds a trailing CRLF. FromXml wraps the
 * string in an XmlStreamScanner and passes it to ReadXml. ReadXml reads the attributes, then tries
 * each of the twelve child tags once, in a fixed order. For a matching tag it hands the content to
 * that type's ReadXml and checks the end tag. Every step moves the scanner's position, stack level
 * and tag stack in place, so their order matters.
 */
using ValreRex.Xml.Dialects.File_FIELD_SENDER_COM_SPECINIT_VALUE;
namespace ValreRex.ASLL
{
    //
    // INIT-VALUE
    //
    public partial class FIELD_SENDER_COM_SPECINIT_VALUE
    {
        /// <summary>
        /// Holds the one alternative that ReadXml parsed, or null when none matched. WriteXml
        /// chooses the child's writer by testing this value's runtime type.
        /// </summary>
        protected ARObjectBase m_Choice;

        //
        // APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION |
        // APPLICATION-RULE-BASED-VALUE-SPECIFICATION |
        // APPLICATION-VALUE-SPECIFICATION |
        // ARRAY-VALUE-SPECIFICATION |
        // COMPOSITE-RULE-BASED-VALUE-SPECIFICATION |
        // CONSTANT-REFERENCE |
        // NOT-AVAILABLE-VALUE-SPECIFICATION |
        // NUMERICAL-RULE-BASED-VALUE-SPECIFICATION |
        // NUMERICAL-VALUE-SPECIFICATION |
        // RECORD-VALUE-SPECIFICATION |
        // REFERENCE-VALUE-SPECIFICATION |
        // TEXT-VALUE-SPECIFICATION
        //
        public ARObjectBase Choice { get { return m_Choice; } set { m_Choice = value; } }

        //
        // This function needs an open stream
        //
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // WriteXml stops right after the closing '>', so the line break after the element is
            // added here and only here.
            this.WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            unchecked
            {
                // Reserves room for '<', the tag, '>' and CRLF before they are appended. For sTag
                // "INIT-VALUE" (10 characters) the request is 5 + 10 = 15. A null sTag throws here
                // when sTag.Length is read.
                sbXml.EnsureCapacity((uint)((5) + sTag.Length));
                sbXml.Append('<');
                sbXml.Append(sTag);
                sbXml.Append('>', '\r', '\n');
                // (CHOICE-ELEMENT)
                {
                    // Each alternative is a separate 'as' test on m_Choice. When Choice is null or
                    // of none of these types, nothing is written between the tags, e.g.
                    // "<INIT-VALUE>\r\n</INIT-VALUE>".
                    APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION __test = this.m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
                    // Comparing against (object)null forces a plain reference test, so no ==
                    // operator defined on the child type is used.
                    if (__test != (object)null)
                    {
                        // The child writes itself and gets its own static m_sTag for both tag
                        // arguments, so the element name comes from the child's type rather than
                        // from this class.
                        __test.ToXml(sbXml, APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag, APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    APPLICATION_RULE_BASED_VALUE_SPECIFICATION __test = this.m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag, APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    APPLICATION_VALUE_SPECIFICATION __test = this.m_Choice as APPLICATION_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, APPLICATION_VALUE_SPECIFICATION.m_sTag, APPLICATION_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    ARRAY_VALUE_SPECIFICATION __test = this.m_Choice as ARRAY_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, ARRAY_VALUE_SPECIFICATION.m_sTag, ARRAY_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    COMPOSITE_RULE_BASED_VALUE_SPECIFICATION __test = this.m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag, COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    CONSTANT_REFERENCE __test = this.m_Choice as CONSTANT_REFERENCE;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, CONSTANT_REFERENCE.m_sTag, CONSTANT_REFERENCE.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    NOT_AVAILABLE_VALUE_SPECIFICATION __test = this.m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag, NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    NUMERICAL_RULE_BASED_VALUE_SPECIFICATION __test = this.m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag, NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    NUMERICAL_VALUE_SPECIFICATION __test = this.m_Choice as NUMERICAL_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, NUMERICAL_VALUE_SPECIFICATION.m_sTag, NUMERICAL_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    RECORD_VALUE_SPECIFICATION __test = this.m_Choice as RECORD_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, RECORD_VALUE_SPECIFICATION.m_sTag, RECORD_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    REFERENCE_VALUE_SPECIFICATION __test = this.m_Choice as REFERENCE_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, REFERENCE_VALUE_SPECIFICATION.m_sTag, REFERENCE_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // (CHOICE-ELEMENT)
                {
                    TEXT_VALUE_SPECIFICATION __test = this.m_Choice as TEXT_VALUE_SPECIFICATION;
                    if (__test != (object)null)
                    {
                        __test.ToXml(sbXml, TEXT_VALUE_SPECIFICATION.m_sTag, TEXT_VALUE_SPECIFICATION.m_sTag);
                    }
                }
                // The closing tag has no line break after it, so output written through WriteXml
                // alone ends at '>'.
                sbXml.Append('<', '/');
                sbXml.Append(sTag);
                sbXml.Append('>');
            }
        }

        //
        // This function receives the complete XML text
        //
        public static FIELD_SENDER_COM_SPECINIT_VALUE FromXml(string sXml)
        {
            // The scanner is built over the whole text with "INIT-VALUE" as the element name. The
            // using block disposes it once ReadXml returns or throws.
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner(sXml, "INIT-VALUE", false))
            {
                bool __bScanEndTag;
                // The flag ReadXml reports is dropped here, and the instance it built is returned
                // unchanged.
                return (FIELD_SENDER_COM_SPECINIT_VALUE.ReadXml(xs, out __bScanEndTag));
            }
        }

        //
        // Compares the characters at the current position plus offset with the tag name
        //
        private static unsafe bool IsTagAt(global::Native.XmlStreamScanner xs, uint iOffset, string sTag)
        {
            // Compares the tag name one character at a time with the scanner buffer, starting at
            // iPos + iOffset, and stops at the first difference; an empty tag matches. This loop
            // has no bounds check of its own; each call site in ReadXml calls xs.EnsureCapacity
            // first.
            for (int i = 0; i < sTag.Length; i++)
            {
                if (xs.xFD[xs.iPos + iOffset + (uint)i] != sTag[i])
                {
                    return false;
                }
            }
            return true;
        }

        //
        // Checks for the end tag "</" + tag name at the current position
        //
        private static unsafe bool IsEndTagAt(global::Native.XmlStreamScanner xs, string sTag)
        {
            // 60 and 47 are the character codes of '<' and '/'. So this matches "</" followed by
            // the tag name from offset 2 on, and does not look at the character after the name.
            return (xs.xFD[xs.iPos] == 60) && (xs.xFD[xs.iPos + 1] == 47) && IsTagAt(xs, 2, sTag);
        }

        //
        // Implement the choice with XML scan
        //
        internal static unsafe FIELD_SENDER_COM_SPECINIT_VALUE ReadXml(global::Native.XmlStreamScanner xs, out bool __bScanEndTag)
        {
            // Created first so that the early return for an element without content still yields
            // an instance, with Choice left null.
            FIELD_SENDER_COM_SPECINIT_VALUE this_class = new FIELD_SENDER_COM_SPECINIT_VALUE();
            __bScanEndTag = true;
            // 62 is '>': the opening tag closed right after its name, so there are no attributes
            // to read and content follows.
            if (xs.xFD[xs.iPos] == 62)
            {
                xs.iPos++;
            }
            else
            {
                // Otherwise the scanner reads the attributes. Its result becomes the flag returned
                // to the caller, which uses it to decide whether to look for an end tag.
                __bScanEndTag = xs.Attributes();
            }
            // When no end tag is to be scanned, no child alternative is tried and the instance
            // goes back with Choice null.
            if (!__bScanEndTag)
            {
                xs.SkipWhitespaces();
                return this_class;
            }
            // Whitespace before the first child is skipped once, here. No skip happens between
            // alternatives, so each test starts exactly where the previous step stopped.
            xs.SkipWhitespaces();
            // Stays null until a child tag matches; it becomes Choice only at the end of the
            // method.
            ARObjectBase obj = null;
            bool __bChildEndTag;
            // The candidate tag is pushed onto the scanner's tag stack for the length of this
            // attempt, so the child's ReadXml runs one level deeper with this name on top.
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag);
            // The literal counts depend on the tag length L. The capacity request is L + 2, the
            // start match uses up L + 1 ('<' plus the name), and the end tag later uses up L + 2
            // ('</' plus the name). Renaming a tag means changing all of them together.
            xs.EnsureCapacity(43);
            // EnsureValidCharacters is asked about the same span only after '<' and the name have
            // matched. Because && short-circuits, the name is never compared when the current
            // character is not '<'.
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(42))
            {
                // Moves past '<' and the name, which leaves the scanner on the character after the
                // name; this class's own ReadXml starts at that same kind of position.
                xs.iPos += 42;
                // Only one alternative is allowed per INIT-VALUE. If an earlier alternative in
                // this fixed order already filled obj, scanning stops with a ChoiceUnique error
                // that carries this tag and the scanner's sFD.
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                // The child reads its own attributes and content and reports through
                // __bChildEndTag whether a closing tag still has to be consumed.
                obj = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                // When the child reports no end tag, the position stays where the child left it
                // and nothing more is checked for this alternative.
                if (__bChildEndTag)
                {
                    // Asks for one character beyond the "</" plus name span, which covers the '>'
                    // tested below.
                    xs.EnsureCapacity(44);
                    if (!IsEndTagAt(xs, APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag))
                    {
                        // A missing or different end tag is reported through xs.Error with the
                        // expected child name.
                        xs.Error((APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.m_sTag));
                    }
                    // Skips '</' and the name, 2 + L characters, one more than the start tag skip.
                    xs.iPos += 43;
                    // The end tag has to close directly with '>'. Anything else there, whitespace
                    // before '>' included, goes to xs.Eof instead of advancing.
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            // The pop that ends one attempt and the push that opens the next cancel out, but they
            // must stay paired so that the level after the last alternative equals the level on
            // entry.
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(44);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(43))
            {
                xs.iPos += 43;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(45);
                    if (!IsEndTagAt(xs, APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((APPLICATION_RULE_BASED_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 44;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            // Each remaining alternative follows the same steps; only the type, its tag and the
            // counts derived from the tag length change.
            xs.aTags[xs.iStacklevel] = (APPLICATION_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(33);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, APPLICATION_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(32))
            {
                xs.iPos += 32;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (APPLICATION_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = APPLICATION_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(34);
                    if (!IsEndTagAt(xs, APPLICATION_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((APPLICATION_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 33;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (ARRAY_VALUE_SPECIFICATION.m_sTag);
            // For this alternative the start skip is 26, so L = 25: the capacity request is 27,
            // the end check asks for 28 and the end skip is 27.
            xs.EnsureCapacity(27);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, ARRAY_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(26))
            {
                xs.iPos += 26;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (ARRAY_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = ARRAY_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(28);
                    if (!IsEndTagAt(xs, ARRAY_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((ARRAY_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 27;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(42);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(41))
            {
                xs.iPos += 41;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, 
                        (COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(43);
                    if (!IsEndTagAt(xs, COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 42;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (CONSTANT_REFERENCE.m_sTag);
            // With a start skip of 19 the name is 18 characters long, so this asks for 20 and
            // later skips 20 over the end tag. Like every later alternative, it is accepted only
            // when no earlier one already matched.
            xs.EnsureCapacity(20);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, CONSTANT_REFERENCE.m_sTag) && xs.EnsureValidCharacters(19))
            {
                xs.iPos += 19;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (CONSTANT_REFERENCE.m_sTag), xs.sFD);
                }
                obj = CONSTANT_REFERENCE.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(21);
                    if (!IsEndTagAt(xs, CONSTANT_REFERENCE.m_sTag))
                    {
                        xs.Error((CONSTANT_REFERENCE.m_sTag));
                    }
                    xs.iPos += 20;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(35);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(34))
            {
                xs.iPos += 34;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = NOT_AVAILABLE_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(36);
                    if (!IsEndTagAt(xs, NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((NOT_AVAILABLE_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 35;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(42);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(41))
            {
                xs.iPos += 41;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, 
                        (NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(43);
                    if (!IsEndTagAt(xs, NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 42;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (NUMERICAL_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(31);
            // The same counts of 31, 30, 32 and 31 appear for the next alternative too, since both
            // tags have the same length; each block still compares its own name.
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, NUMERICAL_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(30))
            {
                xs.iPos += 30;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (NUMERICAL_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = NUMERICAL_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(32);
                    if (!IsEndTagAt(xs, NUMERICAL_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((NUMERICAL_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 31;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (RECORD_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(28);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, RECORD_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(27))
            {
                xs.iPos += 27;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (RECORD_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = RECORD_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(29);
                    if (!IsEndTagAt(xs, RECORD_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((RECORD_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 28;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (REFERENCE_VALUE_SPECIFICATION.m_sTag);
            xs.EnsureCapacity(31);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, REFERENCE_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(30))
            {
                xs.iPos += 30;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, 
                        (REFERENCE_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = REFERENCE_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(32);
                    if (!IsEndTagAt(xs, REFERENCE_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((REFERENCE_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 31;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            xs.iStacklevel--;
            xs.iStacklevel++;
            xs.aTags[xs.iStacklevel] = (TEXT_VALUE_SPECIFICATION.m_sTag);
            // This is the last alternative tried. A child element whose name is not one of these
            // twelve is left unconsumed at the current position.
            xs.EnsureCapacity(26);
            if ((xs.xFD[xs.iPos] == 60) && IsTagAt(xs, 1, TEXT_VALUE_SPECIFICATION.m_sTag) && xs.EnsureValidCharacters(25))
            {
                xs.iPos += 25;
                if (obj != null)
                {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceUnique, (TEXT_VALUE_SPECIFICATION.m_sTag), xs.sFD);
                }
                obj = TEXT_VALUE_SPECIFICATION.ReadXml(xs, out __bChildEndTag);
                if (__bChildEndTag)
                {
                    xs.EnsureCapacity(27);
                    if (!IsEndTagAt(xs, TEXT_VALUE_SPECIFICATION.m_sTag))
                    {
                        xs.Error((TEXT_VALUE_SPECIFICATION.m_sTag));
                    }
                    xs.iPos += 26;
                    if (xs.xFD[xs.iPos] != 62)
                    {
                        xs.Eof();
                    }
                    else
                    {
                        xs.iPos++;
                    }
                }
            }
            // Pops the last pushed tag, which puts the stack level back where it was on entry.
            xs.iStacklevel--;
            // Choice is assigned only here, after every alternative has been tried. It holds the
            // single parsed child, or null when none matched.
            this_class.m_Choice = obj;
            // Trailing whitespace is skipped so the next read starts at markup. This element's own
            // end tag is not consumed here; it is left for whoever called ReadXml, as this method
            // does for its children.
            xs.SkipWhitespaces();
            return this_class;
        }
    }
}
