/*
 * Converts between an element holding one of twelve value-specification children and an object
 * that keeps that child in its single Choice field. Writing goes through InternalToXml, which
 * emits the open tag, tests Choice against each supported type, lets the matching child write
 * itself and then closes the tag; ToXml adds a trailing CR LF. Reading goes from FromXml to
 * InternalFromXml, which moves one shared scanner cursor through one region per child type, in the
 * same fixed order as the writer. Each region matches a start tag by raw character comparison,
 * hands the body to that type's own InternalFromXml and then checks its end tag. One local holds
 * whatever child was found, so a second alternative met in a later region raises a double-child
 * error.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    using System;
    public partial class CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE {
        // Choice APPL-INIT-VALUE
        protected ARObjectBase m_Choice;

        /// <summary>
        /// Accepts any ARObjectBase without checks. Only the twelve types tested in InternalToXml
        /// are written, so a null Choice, or a Choice of any other type, yields an element with no
        /// child.
        /// </summary>
        public ARObjectBase Choice {
            get {
                return this.m_Choice;
            }
            set {
                this.m_Choice = value;
            }
        }
        /// <summary>
        /// Writes the whole element and then CR LF, so the output ends on a new line.
        /// InternalToXml, which is internal, leaves out that final line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Tracer.Trace();
            InternalToXml(sbXml, sTag);
            // The line break comes only here, after the end tag that InternalToXml has already
            // written.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the open tag on its own line, then the child chosen by Choice's runtime type,
        /// then the end tag through AppendEndTag.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag) {
            // 5 + sTag.Length covers '<', the tag, '>', CR and LF, plus one. For APPL-INIT-VALUE,
            // which has 15 chars, that is 20 positions, requested before the open tag is appended.
            Int32 iIndent = 5 + sTag.Length;
            sbXml.EnsureCapacity((UInt32)iIndent);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The open tag always ends with CR LF, so the child, or the end tag when no child is
            // written, starts on a new line.
            sbXml.Append('>', '\r', '\n');
            // Each of the twelve tests uses 'as' with a null check rather than else-if, so every
            // test runs and the runtime type decides which branch writes. A null Choice makes
            // every cast null, so no child is written.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION applicationAssocMapValueSpecification = this.m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if (applicationAssocMapValueSpecification != null) {
                // The tag name passed here is the same name that the reading region for this type
                // compares against in InternalFromXml.
                applicationAssocMapValueSpecification.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION applicationRuleBasedValueSpecification = this.m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
            if (applicationRuleBasedValueSpecification != null) {
                applicationRuleBasedValueSpecification.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }
            // The tests follow the same order as the reading regions, from the APPLICATION- names
            // through TEXT-VALUE-SPECIFICATION.
            APPLICATION_VALUE_SPECIFICATION applicationValueSpecification = this.m_Choice as APPLICATION_VALUE_SPECIFICATION;
            if (applicationValueSpecification != null) {
                applicationValueSpecification.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            }
            ARRAY_VALUE_SPECIFICATION arrayValueSpecification = this.m_Choice as ARRAY_VALUE_SPECIFICATION;
            if (arrayValueSpecification != null) {
                arrayValueSpecification.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION compositeRuleBasedValueSpecification = this.m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
            if (compositeRuleBasedValueSpecification != null) {
                compositeRuleBasedValueSpecification.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }
            // CONSTANT-REFERENCE is the one alternative whose name does not end in
            // VALUE-SPECIFICATION. Its reading region matches 18 name chars.
            CONSTANT_REFERENCE constantReference = this.m_Choice as CONSTANT_REFERENCE;
            if (constantReference != null) {
                constantReference.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            }
            NOT_AVAILABLE_VALUE_SPECIFICATION notAvailableValueSpecification = this.m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
            if (notAvailableValueSpecification != null) {
                notAvailableValueSpecification.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            }
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION numericalRuleBasedValueSpecification = this.m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
            if (numericalRuleBasedValueSpecification != null) {
                numericalRuleBasedValueSpecification.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }
            NUMERICAL_VALUE_SPECIFICATION numericalValueSpecification = this.m_Choice as NUMERICAL_VALUE_SPECIFICATION;
            if (numericalValueSpecification != null) {
                numericalValueSpecification.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            }
            RECORD_VALUE_SPECIFICATION recordValueSpecification = this.m_Choice as RECORD_VALUE_SPECIFICATION;
            if (recordValueSpecification != null) {
                recordValueSpecification.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }
            REFERENCE_VALUE_SPECIFICATION referenceValueSpecification = this.m_Choice as REFERENCE_VALUE_SPECIFICATION;
            if (referenceValueSpecification != null) {
                referenceValueSpecification.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            }
            // TEXT-VALUE-SPECIFICATION is the last alternative tested here and the last region
            // read.
            TEXT_VALUE_SPECIFICATION textValueSpecification = this.m_Choice as TEXT_VALUE_SPECIFICATION;
            if (textValueSpecification != null) {
                textValueSpecification.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            }
            // The end tag uses the same sTag that opened the element, so the open and end tags
            // always agree.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose element is APPL-INIT-VALUE. The scanner built for it is
        /// disposed by the using block, whether parsing returns or throws.
        /// </summary>
        public static CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE FromXml(
                String sXml) {
            Tracer.Trace();
            // The scanner is given the element name APPL-INIT-VALUE along with the source string.
            using (XmlScan xmlScan = new XmlScan(sXml,
                                 "APPL-INIT-VALUE", false)) {

                // The flag exists only because InternalFromXml's signature requires it. Its value
                // is not used here, since the scanner is thrown away right after.
                Boolean bScanEndTag = false;
                return InternalFromXml(xmlScan, out bScanEndTag);
                
            }
        }
        /// <summary>
        /// Marked unsafe because it reads the scanner's buffer through pointers. It reads one
        /// element's content from the current position and leaves iPos after that content without
        /// consuming the element's own end tag. bScanEndTag tells the caller whether that end tag
        /// still has to be matched, as each region below does for its child.
        /// </summary>
        internal unsafe static CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE InternalFromXml(
                XmlScan xmlScan,
                out Boolean bScanEndTag
                ) {
            // The object is built before any scanning and returned on every path. Its Choice stays
            // null unless a region matches.
            CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE tCALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE =
                    new CALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE();
            //Is an endtag in next chars ?
            bScanEndTag = true;
            // The cursor is expected to stand just after the tag name. A '>' there ends the start
            // tag at once, so it is consumed and bScanEndTag stays true. Anything else is left to
            // EndTagFound, whose result decides whether children are read.
            if (xmlScan.c[xmlScan.iPos]
                == 0x3E) // >
            {
                xmlScan.iPos++;
            }
            else {
                bScanEndTag = xmlScan.EndTagFound();
            }
            // Child regions are tried only when this is true. Otherwise the object is returned
            // with Choice null.
            if (bScanEndTag) {
                // Leading whitespace is skipped once here, so the first region sees '<' directly
                // when a child follows.
                xmlScan.SkipWhiteSpaces();

                // Variable to check if the same child occured twice
                ARObjectBase arObject = null;
                // Read Childs
                #region APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
                xmlScan.Deep++;
                // Stores this alternative's element name at the raised depth while it is tried.
                // Deep is lowered again at the end of the region, whether or not it matched.
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // 43 positions cover '<', the 41 name chars and the one char after them that
                // IsTagNameEnd(42) looks at, so every read in this test stays inside the ensured
                // range.
                xmlScan.EnsureCapacity(43);
                // Position 16 is a cheap first filter. It is 'O' here, 'E' for the
                // APPLICATION-RULE name and 'U' for the APPLICATION-VALUE name, which all share
                // their first 12 name chars. The wide compare reads four positions per 64-bit load
                // at offsets 1 to 37, plus the last char at 41. The differences are ORed, so the
                // result is zero only when every chunk matches its constant; IsTagNameEnd(42) then
                // requires the name to stop there.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 79 /*O*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 21392441832636481L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 23644177220960329L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 12666708964606025L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 22236879647866945L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 18296204201623619L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 18296242856329296L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 12666670310293580L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 29) - 18859119797600339L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 33) - 18859136976814153L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 37) - 22236836698259521L) |
                     (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 41] - 78)) == 0L &&
                    xmlScan.IsTagNameEnd(42u)) {
                    // Moves past '<' and the 41 name chars, leaving iPos on whatever follows the
                    // name. That is where the child's InternalFromXml starts reading.
                    xmlScan.iPos += 42;
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndApplicationAssocMapValueSpecificationTag;
                    // The child parser consumes the child's content. It reports through the out
                    // flag whether this region must still match the child's end tag.
                    arObject = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndApplicationAssocMapValueSpecificationTag);
                    // When the flag is false, no end tag is read here and iPos stays wherever the
                    // child parser left it.
                    if (bScanEndApplicationAssocMapValueSpecificationTag) {
                        // 44 positions cover '</', the 41 name chars and the char after them,
                        // which is tested for '>'.
                        xmlScan.EnsureCapacity(44);
                        // The same chunked compare as the start tag, shifted by one position for
                        // the '/'. The '</' pair is checked with a single 32-bit read, as its
                        // comment shows. Any nonzero difference means the end tag names some other
                        // element.
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 21392441832636481L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 23644177220960329L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 12666708964606025L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 22236879647866945L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 18296204201623619L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 18296242856329296L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 12666670310293580L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 30) - 18859119797600339L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 34) - 18859136976814153L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 38) - 22236836698259521L) |
                             (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 42] - 78)) != 0L) {
                            // The expected name is passed, and the advance below follows this call
                            // unchanged.
                            xmlScan.EndTagNameMissmatch("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                        }
                        // After this advance the cursor sits on the char right after the end tag's
                        // name.
                        xmlScan.iPos += 43; // "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION".Length
                        // A '>' right there closes the end tag. Any other char leaves SkipToTagEnd
                        // to find the end of the tag.
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Restores the depth raised at the start of the region. Every region repeats this
                // pairing, so Deep ends up back at its entry value after all twelve, unless an
                // exception escapes.
                xmlScan.Deep--;
                #endregion

                #region APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                // Same pattern as the previous region, for a 42-char name: the start tag is '<'
                // plus 42 chars and the end tag is '</' plus 42 chars.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                // 44 = 1 for '<' + 42 name chars + 1 for the char that IsTagNameEnd(43) inspects.
                xmlScan.EnsureCapacity(44);
                // Offsets 1, 5 and 9 use the same constants as the previous region, because both
                // names begin with the same 12 chars. The 'E' at position 16 tells this name
                // apart. The name has 42 chars, two more than the ten 64-bit chunks cover, so it
                // ends with one 32-bit read of chars 41 and 42.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 69 /*E*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 21392441832636481L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 23644177220960329L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 12666708964606025L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 19422099816120402L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 23362702244184109L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 24207041275101253L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 19422138470236225L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 29) - 19422116995858477L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 33) - 20547973952372803L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 37) - 20548034081390659L) |
                     (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 41) - 5111887u)) == 0L &&
                    xmlScan.IsTagNameEnd(43u)) {
                    // Consumes '<' and the 42 name chars.
                    xmlScan.iPos += 43;
                    // arObject is shared by all regions, so a non-null value here means the region
                    // before already matched. Two alternatives inside one element raise
                    // DoubleChildElement with the current line, after iPos has already moved past
                    // this start tag.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndApplicationRuleBasedValueSpecificationTag;
                    // This alternative's own parser reads its body and reports whether its end tag
                    // remains.
                    arObject = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndApplicationRuleBasedValueSpecificationTag);
                    if (bScanEndApplicationRuleBasedValueSpecificationTag) {
                        // 45 = '</' + 42 name chars + the char after them.
                        xmlScan.EnsureCapacity(45);
                        // The '</' read plus the same chunk constants as the start-tag test, each
                        // one position further on.
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 21392441832636481L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 23644177220960329L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 12666708964606025L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 19422099816120402L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 23362702244184109L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 24207041275101253L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 19422138470236225L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 30) - 19422116995858477L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 34) - 20547973952372803L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 38) - 20548034081390659L) |
                             (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 42) - 5111887u)) != 0L) {
                            xmlScan.EndTagNameMissmatch("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        // Leaves iPos on the char that should be the end tag's '>'.
                        xmlScan.iPos += 44; // "</APPLICATION-RULE-BASED-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored, so the next region stores its name at the same level.
                xmlScan.Deep--;
                #endregion

                #region APPLICATION-VALUE-SPECIFICATION
                // Third of the three APPLICATION- alternatives. Its name has 31 chars, shorter
                // than the two before it.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "APPLICATION-VALUE-SPECIFICATION";
                // 33 = '<' + 31 name chars + the char that IsTagNameEnd(32) checks.
                xmlScan.EnsureCapacity(33);
                // The 31 name chars are read as seven 64-bit chunks at offsets 1 to 25 (chars 1 to
                // 28), one 32-bit read at 29 (chars 29 and 30) and a single char at 31. 'U' at
                // position 16 separates it from the other two APPLICATION- names.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 85 /*U*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 21392441832636481L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 23644177220960329L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 12666708964606025L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 23925699442180182L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 22518354622087237L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 19703561906749509L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 23644177220960329L) |
                     (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 29) - 5177417u) |
                     (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 31] - 78)) == 0L &&
                    xmlScan.IsTagNameEnd(32u)) {
                    // Consumes '<' and the 31 name chars.
                    xmlScan.iPos += 32;
                    // Reached when an earlier region already set arObject, so this alternative
                    // would be a second child.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "APPLICATION-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndApplicationValueSpecificationTag;
                    // Hands the body of this child to its type's parser, which shares the scanner
                    // and its cursor.
                    arObject = APPLICATION_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndApplicationValueSpecificationTag);
                    if (bScanEndApplicationValueSpecificationTag) {
                        // 34 = '</' + 31 name chars + the following char.
                        xmlScan.EnsureCapacity(34);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 21392441832636481L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 23644177220960329L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 12666708964606025L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 23925699442180182L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 22518354622087237L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 19703561906749509L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 23644177220960329L) |
                             (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 30) - 5177417u) |
                             (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 32] - 78)) != 0L) {
                            xmlScan.EndTagNameMissmatch("APPLICATION-VALUE-SPECIFICATION");
                        }
                        // After 33 positions the cursor is on the char after the name, tested next
                        // for '>'.
                        xmlScan.iPos += 33; // "</APPLICATION-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the ARRAY region.
                xmlScan.Deep--;
                #endregion

                #region ARRAY-VALUE-SPECIFICATION
                // Region for the 25-char ARRAY-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "ARRAY-VALUE-SPECIFICATION";
                // 27 = '<' + 25 name chars + 1 for the tag-end check.
                xmlScan.EnsureCapacity(27);
                // Six 64-bit chunks cover chars 1 to 24, and the single char at 25 ends the name.
                // The 'C' at position 16 quickly rules out any other tag before the wide compare
                // runs.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 67 /*C*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 18296225678884929L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 18296242856329305L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 12666670310293580L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 18859119797600339L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 18859136976814153L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 22236836698259521L) |
                     (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 25] - 78)) == 0L &&
                    xmlScan.IsTagNameEnd(26u)) {
                    // Consumes '<' and the 25 name chars.
                    xmlScan.iPos += 26;
                    // Shares the single-child rule: any alternative already read makes this one a
                    // duplicate.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "ARRAY-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndArrayValueSpecificationTag;
                    // The ARRAY parser continues from the char after the name.
                    arObject = ARRAY_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndArrayValueSpecificationTag);
                    if (bScanEndArrayValueSpecificationTag) {
                        // 28 = '</' + 25 name chars + the following char.
                        xmlScan.EnsureCapacity(28);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 18296225678884929L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 18296242856329305L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 12666670310293580L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 18859119797600339L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 18859136976814153L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 22236836698259521L) |
                             (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 26] - 78)) != 0L) {
                            xmlScan.EndTagNameMissmatch("ARRAY-VALUE-SPECIFICATION");
                        }
                        // Puts the cursor just past the name of the end tag.
                        xmlScan.iPos += 27; // "</ARRAY-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the COMPOSITE region.
                xmlScan.Deep--;
                #endregion

                #region COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                // Region for the 40-char COMPOSITE-RULE-BASED-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                // 42 = '<' + 40 name chars + the char that IsTagNameEnd(41) reads.
                xmlScan.EnsureCapacity(42);
                // The 40 name chars divide exactly into ten 64-bit chunks at offsets 1 to 37, so
                // no 32-bit or single-char tail is needed.
                // NUMERICAL-RULE-BASED-VALUE-SPECIFICATION also has 40 chars and a 'B' at position
                // 16, so only the wide compare tells the two apart.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 66 /*B*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 22518328854511683L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 23644211581747279L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 23925725210673221L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 18577541740953676L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 19140594774507585L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 21392377408520237L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 23362616345034837L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 29) - 20547961067208784L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 33) - 18296161253785670L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 37) - 21955387490631764L)) == 0L &&
                    xmlScan.IsTagNameEnd(41u)) {
                    // Consumes '<' and the 40 name chars.
                    xmlScan.iPos += 41;
                    // Duplicate check against whichever earlier region already set arObject.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndCompositeRuleBasedValueSpecificationTag;
                    // The COMPOSITE parser reads from the char after the name and sets the end-tag
                    // flag.
                    arObject = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndCompositeRuleBasedValueSpecificationTag);
                    if (bScanEndCompositeRuleBasedValueSpecificationTag) {
                        // 43 = '</' + 40 name chars + the following char.
                        xmlScan.EnsureCapacity(43);
                        // Ten chunks again, each one position further on, after the 32-bit '</'
                        // check.
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 22518328854511683L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 23644211581747279L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 23925725210673221L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 18577541740953676L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 19140594774507585L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 21392377408520237L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 23362616345034837L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 30) - 20547961067208784L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 34) - 18296161253785670L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 38) - 21955387490631764L)) != 0L) {
                            xmlScan.EndTagNameMissmatch("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        // Cursor now on the char after the end tag's name.
                        xmlScan.iPos += 42; // "</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the CONSTANT-REFERENCE region.
                xmlScan.Deep--;
                #endregion

                #region CONSTANT-REFERENCE
                // Region for the 18-char CONSTANT-REFERENCE name, the shortest of the twelve.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "CONSTANT-REFERENCE";
                // 20 = '<' + 18 name chars + 1 for the tag-end check.
                xmlScan.EnsureCapacity(20);
                // Four 64-bit chunks cover chars 1 to 16 and one 32-bit read covers chars 17 and
                // 18. 'N' at position 16 is the first filter.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 78 /*N*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 23362758079610947L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 23644233055404116L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 19703544727863341L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 21955344541548613L) |
                     (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 17) - 4522051u)) == 0L &&
                    xmlScan.IsTagNameEnd(19u)) {
                    // Consumes '<' and the 18 name chars.
                    xmlScan.iPos += 19;
                    // A CONSTANT-REFERENCE after any earlier alternative is a second child and is
                    // rejected here.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "CONSTANT-REFERENCE", xmlScan.iLine);
                    Boolean bScanEndConstantReferenceTag;
                    // The reference parser continues from the char after the name.
                    arObject = CONSTANT_REFERENCE.InternalFromXml(
                            xmlScan,
                            out bScanEndConstantReferenceTag);
                    if (bScanEndConstantReferenceTag) {
                        // 21 = '</' + 18 name chars + the following char.
                        xmlScan.EnsureCapacity(21);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 23362758079610947L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 23644233055404116L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 19703544727863341L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 21955344541548613L) |
                             (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 18) - 4522051u)) != 0L) {
                            xmlScan.EndTagNameMissmatch("CONSTANT-REFERENCE");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 20; // "</CONSTANT-REFERENCE".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the NOT-AVAILABLE region.
                xmlScan.Deep--;
                #endregion

                #region NOT-AVAILABLE-VALUE-SPECIFICATION
                // Region for the 33-char NOT-AVAILABLE-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                // 35 = '<' + 33 name chars + the char for IsTagNameEnd(34).
                xmlScan.EnsureCapacity(35);
                // Eight 64-bit chunks cover chars 1 to 32 and a single char at 33 ends the name.
                // 'A' at position 16 is the quick filter.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 65 /*A*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 12666734734409806L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 20547952478388289L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 21392381702111308L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 18296242856329285L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 12666670310293580L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 18859119797600339L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 18859136976814153L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 29) - 22236836698259521L) |
                     (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 33] - 78)) == 0L &&
                    xmlScan.IsTagNameEnd(34u)) {
                    // Consumes '<' and the 33 name chars.
                    xmlScan.iPos += 34;
                    // Rejected when arObject already holds an alternative from an earlier region.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "NOT-AVAILABLE-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndNotAvailableValueSpecificationTag;
                    // Parser for this alternative, starting right after its name.
                    arObject = NOT_AVAILABLE_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndNotAvailableValueSpecificationTag);
                    if (bScanEndNotAvailableValueSpecificationTag) {
                        // 36 = '</' + 33 name chars + the following char.
                        xmlScan.EnsureCapacity(36);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 12666734734409806L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 20547952478388289L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 21392381702111308L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 18296242856329285L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 12666670310293580L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 18859119797600339L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 18859136976814153L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 30) - 22236836698259521L) |
                             (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 34] - 78)) != 0L) {
                            xmlScan.EndTagNameMissmatch("NOT-AVAILABLE-VALUE-SPECIFICATION");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 35; // "</NOT-AVAILABLE-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the NUMERICAL-RULE region.
                xmlScan.Deep--;
                #endregion

                #region NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                // Region for the 40-char NUMERICAL-RULE-BASED-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                // 42 = '<' + 40 name chars + the tag-end char.
                xmlScan.EnsureCapacity(42);
                // Offsets 13 to 37 use the same constants as the COMPOSITE region, because both
                // names end in the same 28 chars. Only the chunks at offsets 1, 5 and 9 tell them
                // apart, since position 16 is 'B' in both.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 66 /*B*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 19422104111087694L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 18296161253785682L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 23925725210673228L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 18577541740953676L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 19140594774507585L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 21392377408520237L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 23362616345034837L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 29) - 20547961067208784L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 33) - 18296161253785670L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 37) - 21955387490631764L)) == 0L &&
                    xmlScan.IsTagNameEnd(41u)) {
                    // Consumes '<' and the 40 name chars.
                    xmlScan.iPos += 41;
                    // Same single-child rule as in every region.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndNumericalRuleBasedValueSpecificationTag;
                    // Parser for this alternative, reading from the char after the name.
                    arObject = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndNumericalRuleBasedValueSpecificationTag);
                    if (bScanEndNumericalRuleBasedValueSpecificationTag) {
                        // 43 = '</' + 40 name chars + the following char.
                        xmlScan.EnsureCapacity(43);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 19422104111087694L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 18296161253785682L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 23925725210673228L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 18577541740953676L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 19140594774507585L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 21392377408520237L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 23362616345034837L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 30) - 20547961067208784L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 34) - 18296161253785670L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 38) - 21955387490631764L)) != 0L) {
                            xmlScan.EndTagNameMissmatch("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 42; // "</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the NUMERICAL-VALUE region.
                xmlScan.Deep--;
                #endregion

                #region NUMERICAL-VALUE-SPECIFICATION
                // Region for the 29-char NUMERICAL-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "NUMERICAL-VALUE-SPECIFICATION";
                // 31 = '<' + 29 name chars + the tag-end char.
                xmlScan.EnsureCapacity(31);
                // Seven 64-bit chunks cover chars 1 to 28 and a single char at 29. The '-' at
                // position 16 does not tell this name from REFERENCE-VALUE-SPECIFICATION, which
                // also has 29 chars, so the wide compare decides.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 45 /*-*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 19422104111087694L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 18296161253785682L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 18296242856329292L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 12666670310293580L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 18859119797600339L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 18859136976814153L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 22236836698259521L) |
                     (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 29] - 78)) == 0L &&
                    xmlScan.IsTagNameEnd(30u)) {
                    // Consumes '<' and the 29 name chars.
                    xmlScan.iPos += 30;
                    // Rejected if an earlier region has already filled arObject.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "NUMERICAL-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndNumericalValueSpecificationTag;
                    // Parser for this alternative, reading from the char after the name.
                    arObject = NUMERICAL_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndNumericalValueSpecificationTag);
                    if (bScanEndNumericalValueSpecificationTag) {
                        // 32 = '</' + 29 name chars + the following char.
                        xmlScan.EnsureCapacity(32);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 19422104111087694L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 18296161253785682L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 18296242856329292L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 12666670310293580L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 18859119797600339L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 18859136976814153L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 22236836698259521L) |
                             (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 30] - 78)) != 0L) {
                            xmlScan.EndTagNameMissmatch("NUMERICAL-VALUE-SPECIFICATION");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 31; // "</NUMERICAL-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the RECORD region.
                xmlScan.Deep--;
                #endregion

                #region RECORD-VALUE-SPECIFICATION
                // Region for the 26-char RECORD-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "RECORD-VALUE-SPECIFICATION";
                // 28 = '<' + 26 name chars + the tag-end char.
                xmlScan.EnsureCapacity(28);
                // Six 64-bit chunks cover chars 1 to 24 and one 32-bit read covers chars 25 and
                // 26. Offsets 17, 21 and 25 use the same constants as offsets 33, 37 and 41 of the
                // APPLICATION-RULE region, since both names end in the same ten chars.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 69 /*E*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 22236810927472722L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 24207041275101266L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 19422138470236225L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 19422116995858477L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 20547973952372803L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 20548034081390659L) |
                     (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 25) - 5111887u)) == 0L &&
                    xmlScan.IsTagNameEnd(27u)) {
                    // Consumes '<' and the 26 name chars.
                    xmlScan.iPos += 27;
                    // Same single-child rule as in every region.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "RECORD-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndRecordValueSpecificationTag;
                    // Parser for this alternative, reading from the char after the name.
                    arObject = RECORD_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndRecordValueSpecificationTag);
                    if (bScanEndRecordValueSpecificationTag) {
                        // 29 = '</' + 26 name chars + the following char.
                        xmlScan.EnsureCapacity(29);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 22236810927472722L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 24207041275101266L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 19422138470236225L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 19422116995858477L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 20547973952372803L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 20548034081390659L) |
                             (Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos + 26) - 5111887u)) != 0L) {
                            xmlScan.EndTagNameMissmatch("RECORD-VALUE-SPECIFICATION");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 28; // "</RECORD-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the REFERENCE region.
                xmlScan.Deep--;
                #endregion

                #region REFERENCE-VALUE-SPECIFICATION
                // Region for the 29-char REFERENCE-VALUE-SPECIFICATION name.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "REFERENCE-VALUE-SPECIFICATION";
                // 31 = '<' + 29 name chars + the tag-end char.
                xmlScan.EnsureCapacity(31);
                // Same layout as the NUMERICAL-VALUE region: seven 64-bit chunks plus a single
                // char at 29. Offsets 13 to 29 share that region's values, while the chunks at 1,
                // 5 and 9 differ.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 45 /*-*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 19422074045268050L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 18859158451585106L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 18296242856329285L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 12666670310293580L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 18859119797600339L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 18859136976814153L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 25) - 22236836698259521L) |
                     (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 29] - 78)) == 0L &&
                    xmlScan.IsTagNameEnd(30u)) {
                    // Consumes '<' and the 29 name chars.
                    xmlScan.iPos += 30;
                    // Rejected when any earlier alternative was already read.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "REFERENCE-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndReferenceValueSpecificationTag;
                    // Parser for this alternative, reading from the char after the name.
                    arObject = REFERENCE_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndReferenceValueSpecificationTag);
                    if (bScanEndReferenceValueSpecificationTag) {
                        // 32 = '</' + 29 name chars + the following char.
                        xmlScan.EnsureCapacity(32);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 19422074045268050L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 18859158451585106L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 18296242856329285L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 12666670310293580L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 18859119797600339L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 18859136976814153L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 26) - 22236836698259521L) |
                             (Int64)(UInt32)(xmlScan.c[xmlScan.iPos + 30] - 78)) != 0L) {
                            xmlScan.EndTagNameMissmatch("REFERENCE-VALUE-SPECIFICATION");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 31; // "</REFERENCE-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Depth restored for the last region.
                xmlScan.Deep--;
                #endregion

                #region TEXT-VALUE-SPECIFICATION
                // Region for the 24-char TEXT-VALUE-SPECIFICATION name, the last alternative
                // tried.
                xmlScan.Deep++;
                xmlScan.sDeepToElementName[xmlScan.Deep]
                        = "TEXT-VALUE-SPECIFICATION";
                // 26 = '<' + 24 name chars + the char that IsTagNameEnd(25) reads.
                xmlScan.EnsureCapacity(26);
                // Six 64-bit chunks cover all 24 name chars exactly, so there is no tail read. 'I'
                // at position 16 is the first filter.
                if (xmlScan.c[xmlScan.iPos] == 0x3C /*<*/ &&
                    xmlScan.c[xmlScan.iPos + 16] == 73 /*I*/ &&
                    ((*(Int64*)(xmlScan.c + xmlScan.iPos + 1) - 23644276005339220L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 5) - 21392377408520237L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 9) - 23362616345034837L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 13) - 20547961067208784L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 17) - 18296161253785670L) |
                     (*(Int64*)(xmlScan.c + xmlScan.iPos + 21) - 21955387490631764L)) == 0L &&
                    xmlScan.IsTagNameEnd(25u)) {
                    // Consumes '<' and the 24 name chars.
                    xmlScan.iPos += 25;
                    // The last chance to detect a second child, since no region follows this one.
                    if (arObject != null)
                        throw new XmlScanException(Error.DoubleChildElement,
                                                "TEXT-VALUE-SPECIFICATION", xmlScan.iLine);
                    Boolean bScanEndTextValueSpecificationTag;
                    // Parser for this alternative, reading from the char after the name.
                    arObject = TEXT_VALUE_SPECIFICATION.InternalFromXml(
                            xmlScan,
                            out bScanEndTextValueSpecificationTag);
                    if (bScanEndTextValueSpecificationTag) {
                        // 27 = '</' + 24 name chars + the following char.
                        xmlScan.EnsureCapacity(27);
                        if (((Int64)(*(UInt32*)(xmlScan.c + xmlScan.iPos) - 3080252u) /*</*/ |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 2) - 23644276005339220L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 6) - 21392377408520237L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 10) - 23362616345034837L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 14) - 20547961067208784L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 18) - 18296161253785670L) |
                             (*(Int64*)(xmlScan.c + xmlScan.iPos + 22) - 21955387490631764L)) != 0L) {
                            xmlScan.EndTagNameMissmatch("TEXT-VALUE-SPECIFICATION");
                        }
                        // Cursor lands on the char after the end tag's name.
                        xmlScan.iPos += 26; // "</TEXT-VALUE-SPECIFICATION".Length
                        if (xmlScan.c[xmlScan.iPos]
                                == 0x3E) // >
                            xmlScan.iPos++;
                        else
                            xmlScan.SkipToTagEnd();
                    }
                }
                // Deep is back at its entry value once all twelve regions have run.
                xmlScan.Deep--;
                #endregion

                // Stores whatever the matching region produced, or null when no region matched.
                // Content that matched no region is not consumed here and stays at iPos.
                tCALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE.m_Choice = arObject;
                // Search ending
                xmlScan.SkipWhiteSpaces();

            }
            else {
                // With no children to read, only whitespace is skipped before the object returns
                // with Choice null.
                xmlScan.SkipWhiteSpaces();

            }
            // iPos is left after the element's content. When bScanEndTag is true, the caller still
            // has to match this element's end tag; FromXml does not.
            return tCALIBRATION_PARAMETER_VALUEAPPL_INIT_VALUE;
        }
    }
}
