/*
 * Writes and parses the XML form of an element whose content is a choice among twelve
 * value-specification child elements. ToXml and mcm write a start tag, then the child element that
 * matches the runtime type of Choice, then an end tag. FromXml wraps a string in a
 * Native.XmlStreamScanner rooted at INVALID-VALUE and hands it to mcn. mcn tries each child name
 * in a fixed order, passes a matched child to that type's static parser, and stores the result in
 * Choice. IsNameAt and ScanEndTag are the shared helpers mcn uses to match child start and end
 * tags directly in the scanner's character buffer.
 */
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Invalid value of the conditional data definition properties, given as exactly one of
    /// several value specifications.
    /// </summary>
    public class SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE
    {
        /// <summary>
        /// Holds the chosen child object. mcn leaves it null when no listed child element is found,
        /// and mcm then writes an empty element with only its start and end tags.
        /// </summary>
        protected ARObjectBase m_Choice; // CHOICE

        /// <summary>
        /// select one of the following objects
        /// </summary>
        public ARObjectBase Choice
        {
            get { return this.m_Choice; }
            // The setter accepts any ARObjectBase, but mcm writes a child only for the twelve
            // types it tests. An object of any other type therefore serializes as an empty
            // element.
            set { this.m_Choice = value; }
        }
        /// <summary>
        /// Public entry for writing: emits the element under the caller-supplied tag name, then
        /// ends the line after the end tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.mcm(sbXml, sTag);
            // mcm writes no line break after its end tag, so this pair is added only on this
            // public path.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// sTag is used for both the start and the end tag of this element, while the child element
        /// names are fixed by the child's type and never derived from sTag.
        /// </summary>
        internal void mcm(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int c;

            // Reserves the tag length plus five characters before the start tag and its line break
            // are appended. For the tag INVALID-VALUE, which has 13 characters, that is 18.
            c = 5 + sTag.Length;
            sbXml.AssureCapacity((uint)c);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // Each cast below is tested on its own, in a fixed order, and every test whose cast
            // succeeds writes its child under the element name of that type, passing the same name
            // twice to the child's ToXml. When m_Choice is null every cast yields null, so only
            // the start and end tags are written.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION aAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION = this.m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if (aAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION != null)
            {
                aAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }

            APPLICATION_RULE_BASED_VALUE_SPECIFICATION aAPPLICATION_RULE_BASED_VALUE_SPECIFICATION = this.m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
            if (aAPPLICATION_RULE_BASED_VALUE_SPECIFICATION != null)
            {
                aAPPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }

            APPLICATION_VALUE_SPECIFICATION aAPPLICATION_VALUE_SPECIFICATION = this.m_Choice as APPLICATION_VALUE_SPECIFICATION;
            if (aAPPLICATION_VALUE_SPECIFICATION != null)
            {
                aAPPLICATION_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            }

            ARRAY_VALUE_SPECIFICATION aARRAY_VALUE_SPECIFICATION = this.m_Choice as ARRAY_VALUE_SPECIFICATION;
            if (aARRAY_VALUE_SPECIFICATION != null)
            {
                aARRAY_VALUE_SPECIFICATION.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }

            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION aCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION = this.m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
            if (aCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION != null)
            {
                aCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }

            CONSTANT_REFERENCE aCONSTANT_REFERENCE = this.m_Choice as CONSTANT_REFERENCE;
            if (aCONSTANT_REFERENCE != null)
            {
                aCONSTANT_REFERENCE.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            }

            NOT_AVAILABLE_VALUE_SPECIFICATION aNOT_AVAILABLE_VALUE_SPECIFICATION = this.m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
            if (aNOT_AVAILABLE_VALUE_SPECIFICATION != null)
            {
                aNOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            }

            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION aNUMERICAL_RULE_BASED_VALUE_SPECIFICATION = this.m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
            if (aNUMERICAL_RULE_BASED_VALUE_SPECIFICATION != null)
            {
                aNUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }

            NUMERICAL_VALUE_SPECIFICATION aNUMERICAL_VALUE_SPECIFICATION = this.m_Choice as NUMERICAL_VALUE_SPECIFICATION;
            if (aNUMERICAL_VALUE_SPECIFICATION != null)
            {
                aNUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            }

            RECORD_VALUE_SPECIFICATION aRECORD_VALUE_SPECIFICATION = this.m_Choice as RECORD_VALUE_SPECIFICATION;
            if (aRECORD_VALUE_SPECIFICATION != null)
            {
                aRECORD_VALUE_SPECIFICATION.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }

            REFERENCE_VALUE_SPECIFICATION aREFERENCE_VALUE_SPECIFICATION = this.m_Choice as REFERENCE_VALUE_SPECIFICATION;
            if (aREFERENCE_VALUE_SPECIFICATION != null)
            {
                aREFERENCE_VALUE_SPECIFICATION.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            }

            TEXT_VALUE_SPECIFICATION aTEXT_VALUE_SPECIFICATION = this.m_Choice as TEXT_VALUE_SPECIFICATION;
            if (aTEXT_VALUE_SPECIFICATION != null)
            {
                aTEXT_VALUE_SPECIFICATION.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            }


            // Closes the element opened above with the same sTag, so the start and end names
            // always match.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Parses a standalone XML string whose root is expected to be INVALID-VALUE. The end-tag
        /// flag returned by mcn is discarded here, and the using block disposes the scanner whether
        /// parsing returns or throws.
        /// </summary>
        public static SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE FromXml(string sXml)
        {
            bool bScanEndTag;

            using (global::Native.XmlStreamScanner aXmlParser = new global::Native.XmlStreamScanner(sXml, "INVALID-VALUE", false))
            {
                return SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE.mcn(aXmlParser, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses the element's body from the scanner position just after the start tag name, which
        /// the caller has already consumed. Through bScanEndTag it reports whether the caller still
        /// has to scan a matching end tag; this method relies on the same contract from each child
        /// parser below.
        /// </summary>
        internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE mcn(global::Native.XmlStreamScanner aXmlParser, out bool bScanEndTag)
        {
            // A new object is returned even when the element has no content, in which case Choice
            // stays null.
            SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE obj = new SW_DATA_DEF_PROPS_CONDITIONALINVALID_VALUE(); // return
            bScanEndTag = true;

            // A '>' right after the name means the start tag has nothing more in it and the
            // element is open, so the flag stays true and the scanner steps past the '>'.
            if (aXmlParser.Buffer[aXmlParser.Position] == '>')
            {
                aXmlParser.Position++;
            }
            else
            {
                // Otherwise ScanTagRest consumes the rest of the start tag, and its result decides
                // whether child content and an end tag follow.
                bScanEndTag = aXmlParser.ScanTagRest();
            }


            // Children are scanned only for an open element. Otherwise the element is treated as
            // having no content.
            if (bScanEndTag == true)
            {

                // Positions the scanner at content before the first child test, because every test
                // reads the character at Position directly.
                aXmlParser.MoveToContent();

                // scan 0 .. 1 instances of APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
                ARObjectBase aChoice = null;
                // Each candidate pushes its name onto TagStack at a new depth before testing and
                // pops it afterwards, whether or not it matched. The stack therefore names the
                // element being scanned while its child parser and ScanEndTag run. Candidates are
                // tested in this fixed order against the current position only, so the child must
                // be the next tag.
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Reserves room for '<', the 41-character name and one further character, so
                // IsNameAt and IsTagNameEnd(42) read inside the buffer.
                aXmlParser.AssureCapacity(43);
                // IsNameAt only checks a prefix. IsTagNameEnd at the offset just past the name is
                // what rejects a longer tag that begins with the same characters.
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(42))
                {
                    // Advances past '<' and the name only. The rest of the start tag is left to
                    // the child parser, just as mcn itself expects.
                    aXmlParser.Position += 42;
                    // aChoice was set to null just above, so this test only takes effect in the
                    // later blocks. There, a second choice element following an already parsed one
                    // raises ChoiceAlreadySet before its parser runs.
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_scanEndTag;
                    // The child parser returns the new child object and reports whether its
                    // element was left open. If it was, the child's end tag must still be consumed
                    // here.
                    aChoice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.anf(aXmlParser, out bAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_scanEndTag);
                    // A false flag means the child's element needs no separate end tag, so
                    // ScanEndTag is skipped.
                    if (bAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(44);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(43))
                {
                    aXmlParser.Position += 43;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bAPPLICATION_RULE_BASED_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.apu(aXmlParser, out bAPPLICATION_RULE_BASED_VALUE_SPECIFICATION_scanEndTag);
                    if (bAPPLICATION_RULE_BASED_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of APPLICATION-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "APPLICATION-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(33);
                // Worked example for this candidate: the name has 31 characters. Capacity 33
                // covers '<', the name and the following character at offset 32, which
                // IsTagNameEnd checks and Position then moves to.
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "APPLICATION-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(32))
                {
                    aXmlParser.Position += 32;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "APPLICATION-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bAPPLICATION_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = APPLICATION_VALUE_SPECIFICATION.aqp(aXmlParser, out bAPPLICATION_VALUE_SPECIFICATION_scanEndTag);
                    if (bAPPLICATION_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "APPLICATION-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of ARRAY-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "ARRAY-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(27);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "ARRAY-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(26))
                {
                    aXmlParser.Position += 26;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "ARRAY-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bARRAY_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = ARRAY_VALUE_SPECIFICATION.asj(aXmlParser, out bARRAY_VALUE_SPECIFICATION_scanEndTag);
                    if (bARRAY_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "ARRAY-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(42);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(41))
                {
                    aXmlParser.Position += 41;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.cmi(aXmlParser, out bCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION_scanEndTag);
                    if (bCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of CONSTANT-REFERENCE
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "CONSTANT-REFERENCE";
                aXmlParser.AssureCapacity(20);
                // For CONSTANT-REFERENCE, which has 18 characters, the same layout gives a
                // capacity of 20, a name-end test at offset 19 and an advance of 19 characters.
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "CONSTANT-REFERENCE") && aXmlParser.IsTagNameEnd(19))
                {
                    aXmlParser.Position += 19;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "CONSTANT-REFERENCE", aXmlParser.ErrorPosition);
                    }
                    bool bCONSTANT_REFERENCE_scanEndTag;
                    aChoice = CONSTANT_REFERENCE.cqq(aXmlParser, out bCONSTANT_REFERENCE_scanEndTag);
                    if (bCONSTANT_REFERENCE_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "CONSTANT-REFERENCE");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of NOT-AVAILABLE-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(35);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "NOT-AVAILABLE-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(34))
                {
                    aXmlParser.Position += 34;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "NOT-AVAILABLE-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bNOT_AVAILABLE_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = NOT_AVAILABLE_VALUE_SPECIFICATION.ius(aXmlParser, out bNOT_AVAILABLE_VALUE_SPECIFICATION_scanEndTag);
                    if (bNOT_AVAILABLE_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "NOT-AVAILABLE-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(42);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(41))
                {
                    aXmlParser.Position += 41;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bNUMERICAL_RULE_BASED_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.iuv(aXmlParser, out bNUMERICAL_RULE_BASED_VALUE_SPECIFICATION_scanEndTag);
                    if (bNUMERICAL_RULE_BASED_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of NUMERICAL-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "NUMERICAL-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(31);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "NUMERICAL-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(30))
                {
                    aXmlParser.Position += 30;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "NUMERICAL-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bNUMERICAL_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = NUMERICAL_VALUE_SPECIFICATION.iuw(aXmlParser, out bNUMERICAL_VALUE_SPECIFICATION_scanEndTag);
                    if (bNUMERICAL_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "NUMERICAL-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of RECORD-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "RECORD-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(28);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "RECORD-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(27))
                {
                    aXmlParser.Position += 27;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "RECORD-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bRECORD_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = RECORD_VALUE_SPECIFICATION.kdj(aXmlParser, out bRECORD_VALUE_SPECIFICATION_scanEndTag);
                    if (bRECORD_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "RECORD-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of REFERENCE-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "REFERENCE-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(31);
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "REFERENCE-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(30))
                {
                    aXmlParser.Position += 30;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "REFERENCE-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bREFERENCE_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = REFERENCE_VALUE_SPECIFICATION.kei(aXmlParser, out bREFERENCE_VALUE_SPECIFICATION_scanEndTag);
                    if (bREFERENCE_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "REFERENCE-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;

                // scan 0 .. 1 instances of TEXT-VALUE-SPECIFICATION
                ++aXmlParser.TagDepth;
                aXmlParser.TagStack[aXmlParser.TagDepth] = "TEXT-VALUE-SPECIFICATION";
                aXmlParser.AssureCapacity(26);
                // This is the last candidate. A tag matched by none of the twelve tests is not
                // consumed by any of these blocks.
                if (aXmlParser.Buffer[aXmlParser.Position] == '<' && IsNameAt(aXmlParser, 1, "TEXT-VALUE-SPECIFICATION") && aXmlParser.IsTagNameEnd(25))
                {
                    aXmlParser.Position += 25;
                    if (aChoice != null) // only one of the choices is allowed
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "TEXT-VALUE-SPECIFICATION", aXmlParser.ErrorPosition);
                    }
                    bool bTEXT_VALUE_SPECIFICATION_scanEndTag;
                    aChoice = TEXT_VALUE_SPECIFICATION.mxr(aXmlParser, out bTEXT_VALUE_SPECIFICATION_scanEndTag);
                    if (bTEXT_VALUE_SPECIFICATION_scanEndTag == true)
                    {
                        ScanEndTag(aXmlParser, "TEXT-VALUE-SPECIFICATION");
                    }
                }
                --aXmlParser.TagDepth;
                // Null when no candidate matched.
                obj.m_Choice = aChoice;

                // Moves the scanner to the content that follows. When bScanEndTag is true, that is
                // where the caller expects this element's end tag.
                aXmlParser.MoveToContent();
            }
            else
            {
                // No children are read on this path, so Choice stays null.
                aXmlParser.MoveToContent();
            }

            // The caller learns from bScanEndTag whether it must still scan this element's end
            // tag.
            return obj;
        }

        // compares the text at the current parser position plus iOffset with sName
        private static unsafe bool IsNameAt(global::Native.XmlStreamScanner aXmlParser, uint iOffset, string sName)
        {
            // Reads straight from the scanner's buffer through a raw pointer with no bounds check.
            // The caller must first have called AssureCapacity for at least iOffset plus the name
            // length, as every call in mcn and ScanEndTag does.
            char* pText = aXmlParser.Buffer + aXmlParser.Position + iOffset;
            for (int i = 0; i < sName.Length; i++)
            {
                // Returns at the first differing character. A match only means the name is a
                // prefix of the text at this point, and an empty name always matches.
                if (pText[i] != sName[i])
                {
                    return false;
                }
            }
            return true;
        }

        // scans the end tag of a child element and the closing '>'
        private static unsafe void ScanEndTag(global::Native.XmlStreamScanner aXmlParser, string sTag)
        {
            // Covers '<', '/', the name and the character after it. For CONSTANT-REFERENCE, with
            // 18 characters, that is 21.
            aXmlParser.AssureCapacity((uint)(sTag.Length + 3));
            // Anything other than '</' followed by the expected name is reported through
            // ThrowEndTagExpected with that tag name.
            if (aXmlParser.Buffer[aXmlParser.Position] != '<' || aXmlParser.Buffer[aXmlParser.Position + 1] != '/' || !IsNameAt(aXmlParser, 2, sTag))
            {
                aXmlParser.ThrowEndTagExpected(sTag);
            }
            // Steps past '</' and the name, for example 20 characters for CONSTANT-REFERENCE, onto
            // the character that should close the tag.
            aXmlParser.Position += (uint)(sTag.Length + 2);
            // A '>' directly after the name is consumed here. Any other character is left to
            // ScanTagClose, which handles the remainder of the end tag.
            if (aXmlParser.Buffer[aXmlParser.Position] == '>')
            {
                aXmlParser.Position++;
            }
            else
            {
                aXmlParser.ScanTagClose();
            }
        }
    }
}
