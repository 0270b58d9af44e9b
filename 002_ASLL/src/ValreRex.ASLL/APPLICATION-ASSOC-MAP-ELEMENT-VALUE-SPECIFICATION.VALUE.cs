/*
 * Writes and parses an XML element whose content is at most one of twelve value-specification
 * elements, held as a single ARObjectBase in Choice. ToXml wraps ToXml_unsafe, which writes the
 * opening tag, then the child picked by run-time type tests on Choice, then the closing tag.
 * FromXml builds a scanner over a string and passes it to SaxScan. SaxScan closes the start tag,
 * tries each alternative in a fixed order at the scanner's current position, and hands every match
 * to that type's own SaxScan. The scanner is shared state: each nested call moves its position
 * m_iXml and uses its tag stack tags/m_iTag and line counter m_iLine in place.
 */
using ValreRex.Xml.Dialects.File_APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATION_VALUE;
namespace ValreRex.ASLL
{
    #region APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE
    public partial class APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE
    {
        /// <summary>
        /// Holds the chosen alternative. A null value is allowed: ToXml_unsafe then writes an empty
        /// wrapper element, and SaxScan stores null when none of the alternatives is found.
        /// </summary>
        protected ARObjectBase m_Choice;
        /// <summary>
        /// Plain get/set with no type check, so any ARObjectBase can be assigned. Only instances of
        /// the twelve types tested in ToXml_unsafe produce child output; any other object is
        /// silently left out of the XML.
        /// </summary>
        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Public entry for writing: runs the guard, writes the whole element through ToXml_unsafe
        /// and ends it with a line break.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Runs before anything is appended, so if the check throws, sbXml is left untouched.
            RuntimeGuard.Check();
            this.ToXml_unsafe(sbXml, sTag);
            // The CR LF after the closing tag is added only here. ToXml_unsafe itself ends right
            // after the end tag.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes "&lt;sTag&gt;" and a line break, then the element for the alternative held in
        /// Choice, then the end tag for sTag. Unlike ToXml, it does not run RuntimeGuard.Check and
        /// does not add a trailing line break.
        /// </summary>
        unsafe internal void ToXml_unsafe(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The size passed to Check covers the '<', the tag name, the '>' and the CR LF
            // appended next. For example, sTag "VALUE" gives 5 + 5 = 10.
            int l = 5 + sTag.Length;
            sbXml.Check((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
#pragma warning disable 168
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION assocMapValueSpecification;
#pragma warning restore 168
            // The element name is passed as both string arguments to the child's ToXml. The same
            // holds for every alternative below.
            if ((assocMapValueSpecification = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION) != null) assocMapValueSpecification.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
#pragma warning disable 168
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION applicationRuleBasedValueSpecification;
#pragma warning restore 168
            // The tests are not chained with else, so every test runs. An object is written once
            // for each test it passes.
            if ((applicationRuleBasedValueSpecification = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION) != null) applicationRuleBasedValueSpecification.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
#pragma warning disable 168
            APPLICATION_VALUE_SPECIFICATION applicationValueSpecification;
#pragma warning restore 168
            if ((applicationValueSpecification = m_Choice as APPLICATION_VALUE_SPECIFICATION) != null) applicationValueSpecification.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
#pragma warning disable 168
            ARRAY_VALUE_SPECIFICATION arrayValueSpecification;
#pragma warning restore 168
            if ((arrayValueSpecification = m_Choice as ARRAY_VALUE_SPECIFICATION) != null) arrayValueSpecification.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
#pragma warning disable 168
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION compositeRuleBasedValueSpecification;
#pragma warning restore 168
            if ((compositeRuleBasedValueSpecification = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION) != null) compositeRuleBasedValueSpecification.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
#pragma warning disable 168
            CONSTANT_REFERENCE constantReference;
#pragma warning restore 168
            // A CONSTANT-REFERENCE choice is written with the same call shape as the
            // value-specification alternatives.
            if ((constantReference = m_Choice as CONSTANT_REFERENCE) != null) constantReference.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
#pragma warning disable 168
            NOT_AVAILABLE_VALUE_SPECIFICATION notAvailableValueSpecification;
#pragma warning restore 168
            if ((notAvailableValueSpecification = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION) != null) notAvailableValueSpecification.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
#pragma warning disable 168
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION numericalRuleBasedValueSpecification;
#pragma warning restore 168
            if ((numericalRuleBasedValueSpecification = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION) != null) numericalRuleBasedValueSpecification.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
#pragma warning disable 168
            NUMERICAL_VALUE_SPECIFICATION numericalValueSpecification;
#pragma warning restore 168
            // NUMERICAL-VALUE-SPECIFICATION and NUMERICAL-RULE-BASED-VALUE-SPECIFICATION are
            // separate types, each tested on its own.
            if ((numericalValueSpecification = m_Choice as NUMERICAL_VALUE_SPECIFICATION) != null) numericalValueSpecification.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
#pragma warning disable 168
            RECORD_VALUE_SPECIFICATION recordValueSpecification;
#pragma warning restore 168
            if ((recordValueSpecification = m_Choice as RECORD_VALUE_SPECIFICATION) != null) recordValueSpecification.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
#pragma warning disable 168
            REFERENCE_VALUE_SPECIFICATION referenceValueSpecification;
#pragma warning restore 168
            if ((referenceValueSpecification = m_Choice as REFERENCE_VALUE_SPECIFICATION) != null) referenceValueSpecification.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
#pragma warning disable 168
            TEXT_VALUE_SPECIFICATION textValueSpecification;
#pragma warning restore 168
            // Last of the twelve type tests. If Choice is null or of none of these types, nothing
            // has been written between the tags.
            if ((textValueSpecification = m_Choice as TEXT_VALUE_SPECIFICATION) != null) textValueSpecification.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            // Closes the wrapper. For example, a null Choice with sTag "VALUE" yields "<VALUE>",
            // CR LF, then the end tag.
            sbXml.AppendEndTag(sTag);
        }


        /// <summary>
        /// Parses a complete XML string into a new instance. The scanner is created over sXml with
        /// the tag name "VALUE" and false as its third argument, and SaxScan does the actual
        /// reading.
        /// </summary>
        public static APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner even if SaxScan throws an XmlScanException.
            using (global::Native.XmlStreamScanner iter = new global::Native.XmlStreamScanner(sXml, "VALUE", false))
            {
                bool bScanEndTag;
                // The end-tag flag from SaxScan is not examined here; only the built object is
                // returned.
                return APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE.SaxScan(iter, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sText character by character with the XML at the scanner's current position,
        /// without moving that position. It returns false at the first mismatch and true for an
        /// empty sText.
        /// </summary>
        private static unsafe bool Matches(global::Native.XmlStreamScanner s, string sText)
        {
            for (int i = 0; i < sText.Length; ++i)
            {
                // There is no bounds test in this loop. Every caller in this class first calls
                // s.Check with a count one larger than sText's length, for example Check(43)
                // before a 42-character text.
                if (s.m_pXml[s.m_iXml + (uint)i] != sText[i]) return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the rest of the start tag and the content of the element, and returns a new
        /// object. The out flag bScanEndTag tells the caller whether it must still consume a
        /// closing tag. Callers in this class follow that contract: when a nested SaxScan reports
        /// true, they match "&lt;/NAME" and the final '&gt;' themselves.
        /// </summary>
        unsafe internal static APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE SaxScan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // The object is created up front, so a result is returned even when no content is
            // scanned or no alternative matches.
            APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE obj = new APPLICATION_ASSOC_MAP_ELEMENT_VALUE_SPECIFICATIONVALUE();
            bScanEndTag = true;
            // At this point the caller has consumed the element name. A '>' right here ends a
            // plain start tag, so content follows and the flag stays true.
            if (s.m_pXml[s.m_iXml] == '>')
            {
                ++s.m_iXml;
            }
            else
            {
                // Any other character, such as attributes or whitespace, is handled by
                // ScanBeginTagExpected. Its result decides whether content is scanned below and is
                // returned to the caller.
                bScanEndTag = s.ScanBeginTagExpected();
            }
            // Content, and with it the alternatives, is scanned only when a closing tag is
            // expected. Otherwise the object is returned with Choice left null.
            if (bScanEndTag)
            {
                s.Error();
                // Collects the single matched alternative across all twelve tests. It is checked
                // before each assignment to reject a second match.
                ARObjectBase Choice = null;
                // Pushes the alternative's name one level deeper on the scanner's tag stack while
                // it is tested and scanned.
                ++s.m_iTag;
                s.tags[s.m_iTag] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // 43 is the 42 characters of "<APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" plus one
                // for the character after the name that IsNameEnd(42u) tests.
                s.Check(43);
                // Both conditions must hold. Matches checks the prefix, and IsNameEnd tests the
                // character at offset 42, right after the name.
                if (Matches(s, "<APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") && s.IsNameEnd(42u))
                {
                    // Skips the matched "<NAME" so the nested SaxScan starts where this method's
                    // own scan starts: at the '>' or the rest of the start tag.
                    s.m_iXml += 42;
                    // Throws when an earlier alternative has already been stored. The exception
                    // carries this alternative's name and the current line.
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
                    // The nested SaxScan reads the child's start-tag end and content, and reports
                    // through the out flag whether its closing tag is still to be read.
                    Choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.SaxScan(s, out chkAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION);
                    // When the child was closed within its own start tag, the flag is false and no
                    // closing tag is matched here.
                    if (chkAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION)
                    {
                        // 44 is the 43 characters of "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"
                        // plus one for the character read after them.
                        s.Check(44);
                        // A mismatch is reported through UnexpectedBeginTag with the expected
                        // name. The position is advanced by 43 afterwards either way.
                        if (!Matches(s, "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                        s.m_iXml += 43;
                        // A '>' right after the name is consumed directly. Anything else, such as
                        // whitespace before '>', is handled by ScanEndTagExpected.
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                // Pops the tag pushed above. Together with the push that follows, this leaves the
                // depth unchanged, so every alternative uses the same slot of s.tags.
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                s.Check(44);
                // Each alternative is tested once, in this fixed order. For example,
                // ARRAY-VALUE-SPECIFICATION followed by TEXT-VALUE-SPECIFICATION throws at the
                // second one. TEXT followed by ARRAY leaves the ARRAY element unread here, because
                // its test has already run.
                if (Matches(s, "<APPLICATION-RULE-BASED-VALUE-SPECIFICATION") && s.IsNameEnd(43u))
                {
                    s.m_iXml += 43;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkAPPLICATION_RULE_BASED_VALUE_SPECIFICATION;
                    Choice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.SaxScan(s, out chkAPPLICATION_RULE_BASED_VALUE_SPECIFICATION);
                    if (chkAPPLICATION_RULE_BASED_VALUE_SPECIFICATION)
                    {
                        s.Check(45);
                        if (!Matches(s, "</APPLICATION-RULE-BASED-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                        s.m_iXml += 44;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "APPLICATION-VALUE-SPECIFICATION";
                s.Check(33);
                // "<APPLICATION-VALUE-SPECIFICATION" is 32 characters, hence Check(33),
                // IsNameEnd(32u) and the advance by 32. The end tag uses 33 and 34.
                if (Matches(s, "<APPLICATION-VALUE-SPECIFICATION") && s.IsNameEnd(32u))
                {
                    s.m_iXml += 32;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "APPLICATION-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkAPPLICATION_VALUE_SPECIFICATION;
                    Choice = APPLICATION_VALUE_SPECIFICATION.SaxScan(s, out chkAPPLICATION_VALUE_SPECIFICATION);
                    if (chkAPPLICATION_VALUE_SPECIFICATION)
                    {
                        s.Check(34);
                        if (!Matches(s, "</APPLICATION-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("APPLICATION-VALUE-SPECIFICATION");
                        s.m_iXml += 33;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "ARRAY-VALUE-SPECIFICATION";
                s.Check(27);
                // "<ARRAY-VALUE-SPECIFICATION" is 26 characters. The same count-plus-one rule
                // gives Check(27) here and Check(28) for "</ARRAY-VALUE-SPECIFICATION".
                if (Matches(s, "<ARRAY-VALUE-SPECIFICATION") && s.IsNameEnd(26u))
                {
                    s.m_iXml += 26;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "ARRAY-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkARRAY_VALUE_SPECIFICATION;
                    Choice = ARRAY_VALUE_SPECIFICATION.SaxScan(s, out chkARRAY_VALUE_SPECIFICATION);
                    if (chkARRAY_VALUE_SPECIFICATION)
                    {
                        s.Check(28);
                        if (!Matches(s, "</ARRAY-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("ARRAY-VALUE-SPECIFICATION");
                        s.m_iXml += 27;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                s.Check(42);
                // "<COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" is 41 characters, giving Check(42)
                // and IsNameEnd(41u).
                if (Matches(s, "<COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") && s.IsNameEnd(41u))
                {
                    s.m_iXml += 41;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
                    Choice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.SaxScan(s, out chkCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION);
                    if (chkCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION)
                    {
                        s.Check(43);
                        if (!Matches(s, "</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                        s.m_iXml += 42;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "CONSTANT-REFERENCE";
                s.Check(20);
                // "<CONSTANT-REFERENCE" is 19 characters. IsNameEnd(19u) tests the character right
                // after it, and the end tag "</CONSTANT-REFERENCE" needs 20, hence Check(21).
                if (Matches(s, "<CONSTANT-REFERENCE") && s.IsNameEnd(19u))
                {
                    s.m_iXml += 19;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "CONSTANT-REFERENCE", s.m_iLine);
                    bool chkCONSTANT_REFERENCE;
                    Choice = CONSTANT_REFERENCE.SaxScan(s, out chkCONSTANT_REFERENCE);
                    if (chkCONSTANT_REFERENCE)
                    {
                        s.Check(21);
                        if (!Matches(s, "</CONSTANT-REFERENCE"))
                            s.UnexpectedBeginTag("CONSTANT-REFERENCE");
                        s.m_iXml += 20;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                s.Check(35);
                // "<NOT-AVAILABLE-VALUE-SPECIFICATION" is 34 characters, so the position advances
                // by 34 and the end tag by 35.
                if (Matches(s, "<NOT-AVAILABLE-VALUE-SPECIFICATION") && s.IsNameEnd(34u))
                {
                    s.m_iXml += 34;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkNOT_AVAILABLE_VALUE_SPECIFICATION;
                    Choice = NOT_AVAILABLE_VALUE_SPECIFICATION.SaxScan(s, out chkNOT_AVAILABLE_VALUE_SPECIFICATION);
                    if (chkNOT_AVAILABLE_VALUE_SPECIFICATION)
                    {
                        s.Check(36);
                        if (!Matches(s, "</NOT-AVAILABLE-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("NOT-AVAILABLE-VALUE-SPECIFICATION");
                        s.m_iXml += 35;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                s.Check(42);
                // The same lengths as COMPOSITE-RULE-BASED-VALUE-SPECIFICATION: 41 characters for
                // the start text and 42 for the end text.
                if (Matches(s, "<NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") && s.IsNameEnd(41u))
                {
                    s.m_iXml += 41;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkNUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
                    Choice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.SaxScan(s, out chkNUMERICAL_RULE_BASED_VALUE_SPECIFICATION);
                    if (chkNUMERICAL_RULE_BASED_VALUE_SPECIFICATION)
                    {
                        s.Check(43);
                        if (!Matches(s, "</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                        s.m_iXml += 42;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "NUMERICAL-VALUE-SPECIFICATION";
                s.Check(31);
                // "<NUMERICAL-VALUE-SPECIFICATION" is 30 characters. It does not collide with the
                // longer NUMERICAL-RULE-BASED name, which differs at the eleventh character.
                if (Matches(s, "<NUMERICAL-VALUE-SPECIFICATION") && s.IsNameEnd(30u))
                {
                    s.m_iXml += 30;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "NUMERICAL-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkNUMERICAL_VALUE_SPECIFICATION;
                    Choice = NUMERICAL_VALUE_SPECIFICATION.SaxScan(s, out chkNUMERICAL_VALUE_SPECIFICATION);
                    if (chkNUMERICAL_VALUE_SPECIFICATION)
                    {
                        s.Check(32);
                        if (!Matches(s, "</NUMERICAL-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("NUMERICAL-VALUE-SPECIFICATION");
                        s.m_iXml += 31;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "RECORD-VALUE-SPECIFICATION";
                s.Check(28);
                // "<RECORD-VALUE-SPECIFICATION" is 27 characters, giving Check(28), and 28 for the
                // end tag.
                if (Matches(s, "<RECORD-VALUE-SPECIFICATION") && s.IsNameEnd(27u))
                {
                    s.m_iXml += 27;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "RECORD-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkRECORD_VALUE_SPECIFICATION;
                    Choice = RECORD_VALUE_SPECIFICATION.SaxScan(s, out chkRECORD_VALUE_SPECIFICATION);
                    if (chkRECORD_VALUE_SPECIFICATION)
                    {
                        s.Check(29);
                        if (!Matches(s, "</RECORD-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("RECORD-VALUE-SPECIFICATION");
                        s.m_iXml += 28;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "REFERENCE-VALUE-SPECIFICATION";
                s.Check(31);
                // "<REFERENCE-VALUE-SPECIFICATION" is 30 characters, the same length as the
                // NUMERICAL-VALUE-SPECIFICATION start text.
                if (Matches(s, "<REFERENCE-VALUE-SPECIFICATION") && s.IsNameEnd(30u))
                {
                    s.m_iXml += 30;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "REFERENCE-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkREFERENCE_VALUE_SPECIFICATION;
                    Choice = REFERENCE_VALUE_SPECIFICATION.SaxScan(s, out chkREFERENCE_VALUE_SPECIFICATION);
                    if (chkREFERENCE_VALUE_SPECIFICATION)
                    {
                        s.Check(32);
                        if (!Matches(s, "</REFERENCE-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("REFERENCE-VALUE-SPECIFICATION");
                        s.m_iXml += 31;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                --s.m_iTag;
                ++s.m_iTag;
                s.tags[s.m_iTag] = "TEXT-VALUE-SPECIFICATION";
                s.Check(26);
                // "<TEXT-VALUE-SPECIFICATION" is 25 characters. As the last alternative, a match
                // here after any earlier one always throws.
                if (Matches(s, "<TEXT-VALUE-SPECIFICATION") && s.IsNameEnd(25u))
                {
                    s.m_iXml += 25;
                    if (Choice != null) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.STDEXCEPT_CHOICE_MULTIPLE, "TEXT-VALUE-SPECIFICATION", s.m_iLine);
                    bool chkTEXT_VALUE_SPECIFICATION;
                    Choice = TEXT_VALUE_SPECIFICATION.SaxScan(s, out chkTEXT_VALUE_SPECIFICATION);
                    if (chkTEXT_VALUE_SPECIFICATION)
                    {
                        s.Check(27);
                        if (!Matches(s, "</TEXT-VALUE-SPECIFICATION"))
                            s.UnexpectedBeginTag("TEXT-VALUE-SPECIFICATION");
                        s.m_iXml += 26;
                        if (s.m_pXml[s.m_iXml] == '>')
                        {
                            ++s.m_iXml;
                        }
                        else
                        {
                            s.ScanEndTagExpected();
                        }
                    }
                }
                // Pops the last pushed tag, so m_iTag ends at the depth it had on entry.
                --s.m_iTag;
                // Stores the matched alternative. It stays null when none of the twelve start tags
                // was found at the current position.
                obj.m_Choice = Choice;
                s.Error();
            }
            else
            {
                // No content is scanned on this path, and the returned object keeps a null Choice.
                s.Error();
            }
            // Returns the object on both paths. The out flag already tells the caller whether to
            // read this element's closing tag.
            return obj;
        }
    }
    #endregion
}
