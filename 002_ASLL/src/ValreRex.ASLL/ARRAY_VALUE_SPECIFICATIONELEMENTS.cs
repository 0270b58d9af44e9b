/*
 * Writes and reads an element whose children are value specifications of twelve kinds, all kept as
 * ARObjectBase in one list. ToXml writes the opening tag, then each child through that child's own
 * ToXml under a fixed element name, then the closing tag. FromXml wraps a string in the scanner
 * and passes it to the static parser, which reads children one after another until none of the
 * twelve names matches. The scanner s is shared by this parser and every child parser it calls:
 * its position iHere, its tag stack aTag/iDepth and its AddLength calls, so each step must leave
 * iHere just past what it consumed. Parsed children are stored in document order, the same order
 * ToXmlAsh writes them back in.
 */
using XmlScanIterator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARRAY_VALUE_SPECIFICATIONELEMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
public partial class ARRAY_VALUE_SPECIFICATIONELEMENTS {
    /// <summary>
    /// Children in document order. Null means none were set or parsed, because the parser only
    /// creates the list when it appends the first child.
    /// </summary>
    protected List<ARObjectBase> m_Choice;

    /// <summary>
    /// Returns and replaces the list object itself, with no copy, so changes made through the
    /// returned reference are what ToXmlAsh later writes; assigning null leaves only the enclosing
    /// tags on output.
    /// </summary>
    public List<ARObjectBase> Choice {
        get => m_Choice;
        set => m_Choice = value;
    }

    /// <summary>
    /// Public writer: calls String_func.BenchmarkStart before any output, writes the whole element
    /// under sTag through ToXmlAsh, then appends a carriage return and line feed after it.
    /// </summary>
    public void ToXml(XmlStreamWriter sbXml, string sTag) {
        String_func.BenchmarkStart();
        ToXmlAsh(sbXml, sTag);
        sbXml.AppendData('\r', '\n');
    }

    /// <summary>
    /// Writes the opening tag followed by a line break, each child that is an instance of one of
    /// the twelve listed types, and finally the closing tag through AppendEndTag with the same
    /// name.
    /// </summary>
    internal void ToXmlAsh(XmlStreamWriter sbXml, string sLongTag) {
        // The hint passed to AddLength is the tag length plus five, so a tag of 8 characters
        // passes 13 before the opening text is appended.
        var uiLen = (uint) (5 + sLongTag.Length);
        sbXml.AddLength(uiLen);
        sbXml.AppendData('<');
        sbXml.AppendData(sLongTag);
        sbXml.AppendData('>', '\r', '\n');

        // A null list writes nothing between the tags, and an empty list produces exactly the same
        // output.
        if( m_Choice!=null ) {
            // Children are written in list order, which is the order the parser appended them in.
            // The loop variable uses the base type's name as its identifier.
            foreach( var ARObjectBase in m_Choice ) {
                // The type tests are separate ifs, not else-ifs, so every element is checked
                // against all twelve types and written once for each type it is an instance of; an
                // element of none of them adds nothing to the output.
                if( ARObjectBase is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION ) {
                    var aAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION =
                        (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION) ARObjectBase;
                    // The element name is passed for both tag arguments of the child's ToXml and
                    // equals the name the parser below accepts for this type, which keeps writing
                    // and reading symmetric.
                    aAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION",
                        "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is APPLICATION_RULE_BASED_VALUE_SPECIFICATION ) {
                    var aAPPLICATION_RULE_BASED_VALUE_SPECIFICATION =
                        (APPLICATION_RULE_BASED_VALUE_SPECIFICATION) ARObjectBase;
                    aAPPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "APPLICATION-RULE-BASED-VALUE-SPECIFICATION",
                        "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is APPLICATION_VALUE_SPECIFICATION ) {
                    var aAPPLICATION_VALUE_SPECIFICATION =
                        (APPLICATION_VALUE_SPECIFICATION) ARObjectBase;
                    aAPPLICATION_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "APPLICATION-VALUE-SPECIFICATION",
                        "APPLICATION-VALUE-SPECIFICATION"
                        );
                }

                // Same pattern as the blocks above; the literal name here must stay identical to
                // the one tested in the parser's fourth candidate, or written output could not be
                // read back.
                if( ARObjectBase is ARRAY_VALUE_SPECIFICATION ) {
                    var aARRAY_VALUE_SPECIFICATION =
                        (ARRAY_VALUE_SPECIFICATION) ARObjectBase;
                    aARRAY_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "ARRAY-VALUE-SPECIFICATION",
                        "ARRAY-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION ) {
                    var aCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION =
                        (COMPOSITE_RULE_BASED_VALUE_SPECIFICATION) ARObjectBase;
                    aCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION",
                        "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is CONSTANT_REFERENCE ) {
                    var aCONSTANT_REFERENCE =
                        (CONSTANT_REFERENCE) ARObjectBase;
                    aCONSTANT_REFERENCE.ToXml(sbXml, 
                        "CONSTANT-REFERENCE",
                        "CONSTANT-REFERENCE"
                        );
                }

                if( ARObjectBase is NOT_AVAILABLE_VALUE_SPECIFICATION ) {
                    var aNOT_AVAILABLE_VALUE_SPECIFICATION =
                        (NOT_AVAILABLE_VALUE_SPECIFICATION) ARObjectBase;
                    aNOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "NOT-AVAILABLE-VALUE-SPECIFICATION",
                        "NOT-AVAILABLE-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION ) {
                    var aNUMERICAL_RULE_BASED_VALUE_SPECIFICATION =
                        (NUMERICAL_RULE_BASED_VALUE_SPECIFICATION) ARObjectBase;
                    aNUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION",
                        "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is NUMERICAL_VALUE_SPECIFICATION ) {
                    var aNUMERICAL_VALUE_SPECIFICATION =
                        (NUMERICAL_VALUE_SPECIFICATION) ARObjectBase;
                    aNUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "NUMERICAL-VALUE-SPECIFICATION",
                        "NUMERICAL-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is RECORD_VALUE_SPECIFICATION ) {
                    var aRECORD_VALUE_SPECIFICATION =
                        (RECORD_VALUE_SPECIFICATION) ARObjectBase;
                    aRECORD_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "RECORD-VALUE-SPECIFICATION",
                        "RECORD-VALUE-SPECIFICATION"
                        );
                }

                if( ARObjectBase is REFERENCE_VALUE_SPECIFICATION ) {
                    var aREFERENCE_VALUE_SPECIFICATION =
                        (REFERENCE_VALUE_SPECIFICATION) ARObjectBase;
                    aREFERENCE_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "REFERENCE-VALUE-SPECIFICATION",
                        "REFERENCE-VALUE-SPECIFICATION"
                        );
                }

                // Last of the twelve tests. No separator is written between children beyond what
                // each child's ToXml emits.
                if( ARObjectBase is TEXT_VALUE_SPECIFICATION ) {
                    var aTEXT_VALUE_SPECIFICATION =
                        (TEXT_VALUE_SPECIFICATION) ARObjectBase;
                    aTEXT_VALUE_SPECIFICATION.ToXml(sbXml, 
                        "TEXT-VALUE-SPECIFICATION",
                        "TEXT-VALUE-SPECIFICATION"
                        );
                }
            }
        }
        // Closes with the same name that opened the element, so the tags pair even when no child
        // was written.
        sbXml.AppendEndTag(sLongTag);
    }

    /// <summary>
    /// Parses a standalone string: builds a scanner over sXml with "ELEMENTS" and false as
    /// arguments, runs the parser, and disposes the scanner when the using block exits, including
    /// when parsing throws. The end-tag flag from the parser is discarded here.
    /// </summary>
    public static ARRAY_VALUE_SPECIFICATIONELEMENTS FromXml(string sXml) {
        String_func.BenchmarkStart();
        using( var xsi = new XmlScanIterator(sXml, "ELEMENTS",false) ) {
            bool bScanEndTag;
            return ARRAY_VALUE_SPECIFICATIONELEMENTSFromXmlAsh(xsi, out bScanEndTag);
        }
    }

    /// <summary>
    /// Parser shared with enclosing parsers. It expects s.iHere just after this element's name in
    /// its opening tag, finishes that tag, reads children, and returns with iHere past trailing
    /// white space; it never consumes this element's own closing tag, leaving that to the caller.
    /// bScanEndTag tells the caller whether a closing tag follows. It is unsafe because of the
    /// pointer reads into s.aData.
    /// </summary>
    internal static unsafe ARRAY_VALUE_SPECIFICATIONELEMENTS ARRAY_VALUE_SPECIFICATIONELEMENTSFromXmlAsh(XmlScanIterator s,
        out bool bScanEndTag) {
        // A new object is returned even when no child is found, and its m_Choice stays null in
        // that case.
        var a = new ARRAY_VALUE_SPECIFICATIONELEMENTS();
        // Assumes the opening tag has a body until Skip_to_GT reports otherwise.
        bScanEndTag = true;

        // Fast path: when '>' comes right after the name, step over it and keep bScanEndTag true.
        if( s.aData[s.iHere + 0] == '>' ) {
            s.iHere += 1;
        }
        else {
            // Otherwise the scanner skips to the end of the opening tag, and its result decides
            // whether children and a closing tag follow; when it returns false, the child loop is
            // skipped entirely.
            bScanEndTag = s.Skip_to_GT();
        }

        if( bScanEndTag ) {
            // Each pass reads at most one child. The twelve candidates are tried in a fixed order,
            // each only while m is still null, and the loop ends at the first position where none
            // matches.
            while( true ) {
                // White space between children is skipped so that each candidate test can start
                // with '<' at iHere.
                s.SkipWhiteSpace();
                // m is both the result of the pass and the guard that stops later candidates from
                // being tried once one has matched.
                ARObjectBase m = null;
                // The candidate name is pushed on the scanner's tag stack for the whole attempt
                // and popped afterwards whether it matched or not, so iDepth returns to its
                // starting value after every candidate.
                s.iDepth++;
                s.aTag[s.iDepth] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // 43 is the 41 characters of this name plus two.
                s.AddLength(43);

                // The test needs '<' at iHere and a single-character check at offset 16, evaluated
                // first because of the && order. It then ORs together the differences between
                // fixed-width words read from the buffer and fixed constants; the result is zero
                // only when every word matches. s.TestK(42) runs last, where 42 is '<' plus the
                // 41-character name.
                if( s.aData[s.iHere + 0] == '<' &&
                    s.aData[s.iHere + 16] == 'O' &&
                    (0
                     | *(long*) (s.aData + s.iHere + 1 + 0) - 0x004C005000500041L
                     | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0054004100430049L
                     | *(long*) (s.aData + s.iHere + 1 + 8) - 0x002D004E004F0049L
                     | *(long*) (s.aData + s.iHere + 1 + 12) - 0x004F005300530041L
                     | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0041004D002D0043L
                     | *(long*) (s.aData + s.iHere + 1 + 20) - 0x00410056002D0050L
                     | *(long*) (s.aData + s.iHere + 1 + 24) - 0x002D00450055004CL
                     | *(long*) (s.aData + s.iHere + 1 + 28) - 0x0043004500500053L
                     | *(long*) (s.aData + s.iHere + 1 + 32) - 0x0043004900460049L
                     | *(long*) (s.aData + s.iHere + 1 + 36) - 0x004F004900540041L
                     | *(ushort*) (s.aData + s.iHere + 1 + 40) - 0x4EL
                    ) == 0 && s.TestK(42) ) {
                    // Steps over '<' and the name, so the child parser starts where this method's
                    // own entry condition expects.
                    s.iHere += 42;
                    if( m != null ) throw new XmlScanException(Error.ERROR_ASEE_ERROR, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.sFileName);
                    // The child parser consumes the rest of the child's opening tag and its
                    // content, and reports in bExist whether a separate closing tag follows.
                    m = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ApplicationAssocMapValueSpecificationFromXmlAsh(
                        s, out var bExist);

                    // A closing tag is expected only when bExist is true; otherwise the child is
                    // already complete and nothing more is consumed here.
                    if( bExist ) {
                        // 44 is the 41-character name plus three.
                        s.AddLength(44);
                        // The same word-difference test applied to the closing tag: a uint read
                        // over the first two positions, then the name words starting two positions
                        // later. Any nonzero difference means the closing tag does not carry this
                        // name.
                        if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x004C005000500041L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0054004100430049L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x002D004E004F0049L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x004F005300530041L | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0041004D002D0043L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x00410056002D0050L | *(long*) (s.aData + s.iHere + 2 + 24) - 0x002D00450055004CL | *(long*) (s.aData + s.iHere + 2 + 28) - 0x0043004500500053L | *(long*) (s.aData + s.iHere + 2 + 32) - 0x0043004900460049L | *(long*) (s.aData + s.iHere + 2 + 36) - 0x004F004900540041L | *(ushort*) (s.aData + s.iHere + 2 + 40) - 0x4EL) != 0 ) {
                            // A mismatched closing tag is reported through ScanERROR with the
                            // expected name.
                            s.ScanERROR("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                        }
                        // 43 steps over the two leading characters and the 41-character name of
                        // the closing tag.
                        s.iHere += 43;
                        // A '>' right after the name is stepped over directly; anything else goes
                        // through SkipToProcessingInstructionEndTag.
                        if( s.aData[s.iHere + 0] == '>' ) {
                            s.iHere += 1;
                        }
                        else {
                            s.SkipToProcessingInstructionEndTag();
                        }
                    }
                }

                // Pops the name pushed above, keeping iDepth balanced on both the matched and the
                // unmatched path.
                s.iDepth--;

                // Second candidate, tried only if the first one did not match; its steps mirror
                // the first block with this name's lengths.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                    // This name has 42 characters: 44 here, 43 for TestK and the opening advance,
                    // and 45 and 44 for the closing tag.
                    s.AddLength(44);

                    // The three APPLICATION- names share their first twelve characters. The
                    // character at offset 16 is 'O', 'E' or 'U' in them, so that single check
                    // already separates them before any wide read.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'E' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x004C005000500041L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0054004100430049L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x002D004E004F0049L
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x0045004C00550052L
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x005300410042002DL
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x0056002D00440045L
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x00450055004C0041L
                         | *(long*) (s.aData + s.iHere + 1 + 28) - 0x004500500053002DL
                         | *(long*) (s.aData + s.iHere + 1 + 32) - 0x0049004600490043L
                         | *(long*) (s.aData + s.iHere + 1 + 36) - 0x0049005400410043L
                         | *(uint*) (s.aData + s.iHere + 1 + 40) - 0x004E004FL
                        ) == 0 && s.TestK(43) ) {
                        s.iHere += 43;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION",
                                s.sFileName);
                        // Like every child parser here, it returns the object together with
                        // bExist, which decides whether a closing tag is checked.
                        m = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ApplicationRuleBasedValueSpecificationFromXmlAsh(s,
                            out var bExist);

                        if( bExist ) {
                            s.AddLength(45);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x004C005000500041L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0054004100430049L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x002D004E004F0049L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x0045004C00550052L | *(long*) (s.aData + s.iHere + 2 + 16) - 0x005300410042002DL | *(long*) (s.aData + s.iHere + 2 + 20) - 0x0056002D00440045L | *(long*) (s.aData + s.iHere + 2 + 24) - 0x00450055004C0041L | *(long*) (s.aData + s.iHere + 2 + 28) - 0x004500500053002DL | *(long*) (s.aData + s.iHere + 2 + 32) - 0x0049004600490043L | *(long*) (s.aData + s.iHere + 2 + 36) - 0x0049005400410043L | *(uint*) (s.aData + s.iHere + 2 + 40) - 0x004E004FL) != 0 ) {
                                s.ScanERROR("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                            }
                            // 44 is the two leading characters plus the 42-character name.
                            s.iHere += 44;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Third candidate, for a 31-character name: 33 here, 32 for TestK and the opening
                // advance, and 34 and 33 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "APPLICATION-VALUE-SPECIFICATION";
                    s.AddLength(33);

                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'U' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x004C005000500041L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0054004100430049L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x002D004E004F0049L
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x0055004C00410056L
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x00500053002D0045L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x0046004900430045L
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x0054004100430049L
                         | *(uint*) (s.aData + s.iHere + 1 + 28) - 0x004F0049L
                         | *(ushort*) (s.aData + s.iHere + 1 + 30) - 0x4EL
                        ) == 0 && s.TestK(32) ) {
                        s.iHere += 32;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "APPLICATION-VALUE-SPECIFICATION", s.sFileName);
                        // Reached only after the word test has fully matched. A name that shares
                        // the prefix but differs later fails the test and leaves m null for the
                        // next candidate.
                        m = APPLICATION_VALUE_SPECIFICATION.ApplicationValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(34);
                            // The tail of the name is covered by a uint and then a ushort read at
                            // offsets 28 and 30, because 31 characters are not a multiple of the
                            // four-character long reads.
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x004C005000500041L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0054004100430049L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x002D004E004F0049L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x0055004C00410056L | *(long*) (s.aData + s.iHere + 2 + 16) - 0x00500053002D0045L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x0046004900430045L | *(long*) (s.aData + s.iHere + 2 + 24) - 0x0054004100430049L | *(uint*) (s.aData + s.iHere + 2 + 28) - 0x004F0049L | *(ushort*) (s.aData + s.iHere + 2 + 30) - 0x4EL) != 0 ) {
                                s.ScanERROR("APPLICATION-VALUE-SPECIFICATION");
                            }
                            s.iHere += 33;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Fourth candidate, for the 25-character name: 27 here, 26 for TestK and the
                // opening advance, and 28 and 27 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "ARRAY-VALUE-SPECIFICATION";
                    s.AddLength(27);

                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'C' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0041005200520041L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x00410056002D0059L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x002D00450055004CL
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x0043004500500053L
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0043004900460049L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x004F004900540041L
                         | *(ushort*) (s.aData + s.iHere + 1 + 24) - 0x4EL
                        ) == 0 && s.TestK(26) ) {
                        s.iHere += 26;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "ARRAY-VALUE-SPECIFICATION", s.sFileName);
                        // The result is stored only as ARObjectBase, and ToXmlAsh later finds its
                        // type again through the same is tests.
                        m = ARRAY_VALUE_SPECIFICATION.ArrayValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(28);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0041005200520041L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x00410056002D0059L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x002D00450055004CL | *(long*) (s.aData + s.iHere + 2 + 12) - 0x0043004500500053L | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0043004900460049L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x004F004900540041L | *(ushort*) (s.aData + s.iHere + 2 + 24) - 0x4EL) != 0 ) {
                                s.ScanERROR("ARRAY-VALUE-SPECIFICATION");
                            }
                            // 27 is two leading characters plus 25 name characters.
                            s.iHere += 27;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Fifth candidate, for a 40-character name: 42 here, 41 for TestK and the opening
                // advance, and 43 and 42 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                    s.AddLength(42);

                    // Offset 16 holds 'B' both here and in the numerical rule-based candidate
                    // below; both names have 40 characters, so only the wide word compares tell
                    // them apart.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'B' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0050004D004F0043L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x005400490053004FL
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x00550052002D0045L
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x0042002D0045004CL
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0044004500530041L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x004C00410056002DL
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x0053002D00450055L
                         | *(long*) (s.aData + s.iHere + 1 + 28) - 0x0049004300450050L
                         | *(long*) (s.aData + s.iHere + 1 + 32) - 0x0041004300490046L
                         | *(long*) (s.aData + s.iHere + 1 + 36) - 0x004E004F00490054L
                        ) == 0 && s.TestK(41) ) {
                        s.iHere += 41;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR,
                                "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.sFileName);
                        m = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.CompositeRuleBasedValueSpecificationFromXmlAsh(s,
                            out var bExist);

                        if( bExist ) {
                            s.AddLength(43);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0050004D004F0043L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x005400490053004FL | *(long*) (s.aData + s.iHere + 2 + 8) - 0x00550052002D0045L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x0042002D0045004CL | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0044004500530041L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x004C00410056002DL | *(long*) (s.aData + s.iHere + 2 + 24) - 0x0053002D00450055L | *(long*) (s.aData + s.iHere + 2 + 28) - 0x0049004300450050L | *(long*) (s.aData + s.iHere + 2 + 32) - 0x0041004300490046L | *(long*) (s.aData + s.iHere + 2 + 36) - 0x004E004F00490054L) != 0 ) {
                                s.ScanERROR("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                            }
                            // 42 is two leading characters plus the 40-character name.
                            s.iHere += 42;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Sixth candidate, for an 18-character name: 20 here, 19 for TestK and the opening
                // advance, and 21 and 20 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "CONSTANT-REFERENCE";
                    s.AddLength(20);

                    // The last two of the 18 characters are covered by a single uint read at
                    // offset 16.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'N' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0053004E004F0043L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0054004E00410054L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x004600450052002DL
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x004E004500520045L
                         | *(uint*) (s.aData + s.iHere + 1 + 16) - 0x00450043L
                        ) == 0 && s.TestK(19) ) {
                        s.iHere += 19;
                        if( m != null ) throw new XmlScanException(Error.ERROR_ASEE_ERROR, "CONSTANT-REFERENCE", s.sFileName);
                        m = CONSTANT_REFERENCE.ConstantReferenceFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(21);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0053004E004F0043L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0054004E00410054L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x004600450052002DL | *(long*) (s.aData + s.iHere + 2 + 12) - 0x004E004500520045L | *(uint*) (s.aData + s.iHere + 2 + 16) - 0x00450043L) != 0 ) {
                                s.ScanERROR("CONSTANT-REFERENCE");
                            }
                            s.iHere += 20;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Seventh candidate, for a 33-character name: 35 here, 34 for TestK and the
                // opening advance, and 36 and 35 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                    s.AddLength(35);

                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'A' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x002D0054004F004EL
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0049004100560041L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x004C00420041004CL
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x00410056002D0045L
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x002D00450055004CL
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x0043004500500053L
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x0043004900460049L
                         | *(long*) (s.aData + s.iHere + 1 + 28) - 0x004F004900540041L
                         | *(ushort*) (s.aData + s.iHere + 1 + 32) - 0x4EL
                        ) == 0 && s.TestK(34) ) {
                        s.iHere += 34;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "NOT-AVAILABLE-VALUE-SPECIFICATION",
                                s.sFileName);
                        m = NOT_AVAILABLE_VALUE_SPECIFICATION.NotAvailableValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(36);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x002D0054004F004EL | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0049004100560041L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x004C00420041004CL | *(long*) (s.aData + s.iHere + 2 + 12) - 0x00410056002D0045L | *(long*) (s.aData + s.iHere + 2 + 16) - 0x002D00450055004CL | *(long*) (s.aData + s.iHere + 2 + 20) - 0x0043004500500053L | *(long*) (s.aData + s.iHere + 2 + 24) - 0x0043004900460049L | *(long*) (s.aData + s.iHere + 2 + 28) - 0x004F004900540041L | *(ushort*) (s.aData + s.iHere + 2 + 32) - 0x4EL) != 0 ) {
                                s.ScanERROR("NOT-AVAILABLE-VALUE-SPECIFICATION");
                            }
                            // 35 is two leading characters plus the 33-character name.
                            s.iHere += 35;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Eighth candidate, with the same 40-character length as the composite one: 42
                // here, 41 for TestK and the opening advance, and 43 and 42 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                    s.AddLength(42);

                    // The first long constant differs from the composite candidate's, which is
                    // what rejects that name here and this name there.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'B' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0045004D0055004EL
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0041004300490052L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x00550052002D004CL
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x0042002D0045004CL
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0044004500530041L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x004C00410056002DL
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x0053002D00450055L
                         | *(long*) (s.aData + s.iHere + 1 + 28) - 0x0049004300450050L
                         | *(long*) (s.aData + s.iHere + 1 + 32) - 0x0041004300490046L
                         | *(long*) (s.aData + s.iHere + 1 + 36) - 0x004E004F00490054L
                        ) == 0 && s.TestK(41) ) {
                        s.iHere += 41;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION",
                                s.sFileName);
                        m = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.NumericalRuleBasedValueSpecificationFromXmlAsh(s,
                            out var bExist);

                        if( bExist ) {
                            s.AddLength(43);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0045004D0055004EL | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0041004300490052L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x00550052002D004CL | *(long*) (s.aData + s.iHere + 2 + 12) - 0x0042002D0045004CL | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0044004500530041L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x004C00410056002DL | *(long*) (s.aData + s.iHere + 2 + 24) - 0x0053002D00450055L | *(long*) (s.aData + s.iHere + 2 + 28) - 0x0049004300450050L | *(long*) (s.aData + s.iHere + 2 + 32) - 0x0041004300490046L | *(long*) (s.aData + s.iHere + 2 + 36) - 0x004E004F00490054L) != 0 ) {
                                s.ScanERROR("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                            }
                            s.iHere += 42;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Ninth candidate, for a 29-character name: 31 here, 30 for TestK and the opening
                // advance, and 32 and 31 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "NUMERICAL-VALUE-SPECIFICATION";
                    s.AddLength(31);

                    // Offset 16 holds '-' both here and in the reference candidate below, and both
                    // names have 29 characters, so the word compares decide between them.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == '-' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0045004D0055004EL
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0041004300490052L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x00410056002D004CL
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x002D00450055004CL
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0043004500500053L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x0043004900460049L
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x004F004900540041L
                         | *(ushort*) (s.aData + s.iHere + 1 + 28) - 0x4EL
                        ) == 0 && s.TestK(30) ) {
                        s.iHere += 30;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "NUMERICAL-VALUE-SPECIFICATION",
                                s.sFileName);
                        m = NUMERICAL_VALUE_SPECIFICATION.NumericalValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(32);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0045004D0055004EL | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0041004300490052L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x00410056002D004CL | *(long*) (s.aData + s.iHere + 2 + 12) - 0x002D00450055004CL | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0043004500500053L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x0043004900460049L | *(long*) (s.aData + s.iHere + 2 + 24) - 0x004F004900540041L | *(ushort*) (s.aData + s.iHere + 2 + 28) - 0x4EL) != 0 ) {
                                s.ScanERROR("NUMERICAL-VALUE-SPECIFICATION");
                            }
                            s.iHere += 31;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Tenth candidate, for a 26-character name: 28 here, 27 for TestK and the opening
                // advance, and 29 and 28 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "RECORD-VALUE-SPECIFICATION";
                    s.AddLength(28);

                    // The 26 characters are covered by six long reads and a final uint read at
                    // offset 24.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'E' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x004F004300450052L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0056002D00440052L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x00450055004C0041L
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x004500500053002DL
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0049004600490043L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x0049005400410043L
                         | *(uint*) (s.aData + s.iHere + 1 + 24) - 0x004E004FL
                        ) == 0 && s.TestK(27) ) {
                        s.iHere += 27;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "RECORD-VALUE-SPECIFICATION", s.sFileName);
                        m = RECORD_VALUE_SPECIFICATION.RecordValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(29);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x004F004300450052L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0056002D00440052L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x00450055004C0041L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x004500500053002DL | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0049004600490043L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x0049005400410043L | *(uint*) (s.aData + s.iHere + 2 + 24) - 0x004E004FL) != 0 ) {
                                s.ScanERROR("RECORD-VALUE-SPECIFICATION");
                            }
                            s.iHere += 28;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Eleventh candidate, the same length as the numerical value one: 31 here, 30 for
                // TestK and the opening advance, and 32 and 31 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "REFERENCE-VALUE-SPECIFICATION";
                    s.AddLength(31);

                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == '-' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0045004600450052L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x0043004E00450052L
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x00410056002D0045L
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x002D00450055004CL
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0043004500500053L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x0043004900460049L
                         | *(long*) (s.aData + s.iHere + 1 + 24) - 0x004F004900540041L
                         | *(ushort*) (s.aData + s.iHere + 1 + 28) - 0x4EL
                        ) == 0 && s.TestK(30) ) {
                        s.iHere += 30;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "REFERENCE-VALUE-SPECIFICATION",
                                s.sFileName);
                        m = REFERENCE_VALUE_SPECIFICATION.ReferenceValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(32);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0045004600450052L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x0043004E00450052L | *(long*) (s.aData + s.iHere + 2 + 8) - 0x00410056002D0045L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x002D00450055004CL | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0043004500500053L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x0043004900460049L | *(long*) (s.aData + s.iHere + 2 + 24) - 0x004F004900540041L | *(ushort*) (s.aData + s.iHere + 2 + 28) - 0x4EL) != 0 ) {
                                s.ScanERROR("REFERENCE-VALUE-SPECIFICATION");
                            }
                            s.iHere += 31;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // Last candidate, for a 24-character name: 26 here, 25 for TestK and the opening
                // advance, and 27 and 26 for the closing tag.
                if( m == null ) {
                    s.iDepth++;
                    s.aTag[s.iDepth] = "TEXT-VALUE-SPECIFICATION";
                    s.AddLength(26);

                    // 24 characters fit exactly in six long reads, so there is no tail read.
                    if( s.aData[s.iHere + 0] == '<' &&
                        s.aData[s.iHere + 16] == 'I' &&
                        (0
                         | *(long*) (s.aData + s.iHere + 1 + 0) - 0x0054005800450054L
                         | *(long*) (s.aData + s.iHere + 1 + 4) - 0x004C00410056002DL
                         | *(long*) (s.aData + s.iHere + 1 + 8) - 0x0053002D00450055L
                         | *(long*) (s.aData + s.iHere + 1 + 12) - 0x0049004300450050L
                         | *(long*) (s.aData + s.iHere + 1 + 16) - 0x0041004300490046L
                         | *(long*) (s.aData + s.iHere + 1 + 20) - 0x004E004F00490054L
                        ) == 0 && s.TestK(25) ) {
                        s.iHere += 25;
                        if( m != null )
                            throw new XmlScanException(Error.ERROR_ASEE_ERROR, "TEXT-VALUE-SPECIFICATION", s.sFileName);
                        m = TEXT_VALUE_SPECIFICATION.TextValueSpecificationFromXmlAsh(s, out var bExist);

                        if( bExist ) {
                            s.AddLength(27);
                            if( (*(uint*) (s.aData + s.iHere + 0) - 0x002F003CL | *(long*) (s.aData + s.iHere + 2 + 0) - 0x0054005800450054L | *(long*) (s.aData + s.iHere + 2 + 4) - 0x004C00410056002DL | *(long*) (s.aData + s.iHere + 2 + 8) - 0x0053002D00450055L | *(long*) (s.aData + s.iHere + 2 + 12) - 0x0049004300450050L | *(long*) (s.aData + s.iHere + 2 + 16) - 0x0041004300490046L | *(long*) (s.aData + s.iHere + 2 + 20) - 0x004E004F00490054L) != 0 ) {
                                s.ScanERROR("TEXT-VALUE-SPECIFICATION");
                            }
                            // 26 is two leading characters plus the 24-character name.
                            s.iHere += 26;
                            if( s.aData[s.iHere + 0] == '>' ) {
                                s.iHere += 1;
                            }
                            else {
                                s.SkipToProcessingInstructionEndTag();
                            }
                        }
                    }

                    s.iDepth--;
                }

                // No candidate matched, so the text at iHere is not one of the twelve children,
                // for example this element's own closing tag. The loop stops without consuming it.
                if( m == null ) {
                    break;
                }

                // The list is created only on the first child, so an element with no children
                // keeps m_Choice null.
                if( a.m_Choice == null ) a.m_Choice = new List<ARObjectBase>();
                // Appending in read order is what lets ToXmlAsh reproduce the children in the same
                // order.
                a.m_Choice.Add(m);
            }

            // Drops spare list capacity once all children are read; it is skipped when no child
            // was found.
            if( a.m_Choice != null ) a.m_Choice.TrimExcess();
            // Leaves iHere after trailing white space, where the caller expects this element's
            // closing tag.
            s.SkipWhiteSpace();
        }
        else {
            // Without a body, only white space is skipped, and the object is returned with no
            // children.
            s.SkipWhiteSpace();
        }

        // The caller uses the returned object together with bScanEndTag to decide whether to read
        // this element's closing tag.
        return a;
    }
}
}
