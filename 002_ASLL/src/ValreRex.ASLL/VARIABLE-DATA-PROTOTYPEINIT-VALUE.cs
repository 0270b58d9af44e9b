/*
 * Converts one init-value element to and from XML, holding a single chosen value specification in
 * m_Choice. ToXml writes a wrapper tag and passes the choice to the child serializer that matches
 * its runtime type. FromXml does the reverse on a shared scanner: it consumes the rest of the
 * opening tag and then tries a fixed list of candidate child tags in order. It compares raw
 * characters through pointers at the scanner's current position, hands a matched element to that
 * type's own FromXml, and then checks and consumes that child's end tag. While each candidate is
 * tried, its name sits on the scanner's match-element stack, and the whole scanner is left
 * positioned after the parsed children for the caller.
 */
using XScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPEINIT_VALUE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Wrapper with one slot that can hold any of twelve value-specification kinds, written and
    /// read under a caller-chosen or fixed tag.
    /// </summary>
    public class VARIABLE_DATA_PROTOTYPEINIT_VALUE
    {
        /// <summary>
        /// Holds the parsed or assigned value specification, or null. ToXml picks the child tag
        /// from its runtime type, and FromXml fills it from whichever candidate child matched.
        /// </summary>
        protected ARObjectBase      m_Choice;
        /// <summary>
        /// Plain pass-through to m_Choice, with no type check on set. A value of a type outside the
        /// twelve tested in ToXml is kept, but only the empty wrapper tag is written for it.
        /// </summary>
        public ARObjectBase Choice
        {
            get {
                return m_Choice;
            }
            set {
                m_Choice = value;
            }
        }

        /// <summary>
        /// Public entry that forwards to the internal overload with bWriteTag set to true.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml,string sTag)
        {
            ToXml(sbXml, sTag, true);
        }
        /// <summary>
        /// Writes the opening tag, then at most one child element for m_Choice, then the closing
        /// tag, each followed by CR LF. The order of the three steps is what makes the output well
        /// nested.
        /// </summary>
        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bWriteTag)
        {
            // Reserve size is the tag length plus five. For the tag "INIT-VALUE" (10 characters)
            // that is 15, and the reserve covers the '<', the tag, '>' and the CR LF appended
            // next.
            int iLength = 5 + sTag.Length;
            sbXml.NeedChars((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Opening tag ends with CR LF, so a child element or the closing tag starts on a new
            // line.
            sbXml.Append('>', '\r', '\n');
            {
                // The type tests are separate ifs, not else-ifs, so each applies independently.
                // When m_Choice is null, no test matches and only the empty wrapper is produced.
                // Each child ToXml receives the same hyphenated name twice.
                if (m_Choice is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION )
                {
                    ((APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION","APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                if (m_Choice is APPLICATION_RULE_BASED_VALUE_SPECIFICATION )
                {
                    ((APPLICATION_RULE_BASED_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"APPLICATION-RULE-BASED-VALUE-SPECIFICATION","APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                if (m_Choice is APPLICATION_VALUE_SPECIFICATION )
                {
                    ((APPLICATION_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"APPLICATION-VALUE-SPECIFICATION","APPLICATION-VALUE-SPECIFICATION");
                }
                if (m_Choice is ARRAY_VALUE_SPECIFICATION )
                {
                    ((ARRAY_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"ARRAY-VALUE-SPECIFICATION","ARRAY-VALUE-SPECIFICATION");
                }
                if (m_Choice is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION )
                {
                    ((COMPOSITE_RULE_BASED_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION","COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                // Constant references are written through the same pattern as the value
                // specifications, under their own hyphenated tag.
                if (m_Choice is CONSTANT_REFERENCE )
                {
                    ((CONSTANT_REFERENCE )m_Choice).ToXml(sbXml,"CONSTANT-REFERENCE","CONSTANT-REFERENCE");
                }
                if (m_Choice is NOT_AVAILABLE_VALUE_SPECIFICATION )
                {
                    ((NOT_AVAILABLE_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"NOT-AVAILABLE-VALUE-SPECIFICATION","NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                if (m_Choice is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION )
                {
                    ((NUMERICAL_RULE_BASED_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION","NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                if (m_Choice is NUMERICAL_VALUE_SPECIFICATION )
                {
                    ((NUMERICAL_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"NUMERICAL-VALUE-SPECIFICATION","NUMERICAL-VALUE-SPECIFICATION");
                }
                if (m_Choice is RECORD_VALUE_SPECIFICATION )
                {
                    ((RECORD_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"RECORD-VALUE-SPECIFICATION","RECORD-VALUE-SPECIFICATION");
                }
                if (m_Choice is REFERENCE_VALUE_SPECIFICATION )
                {
                    ((REFERENCE_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"REFERENCE-VALUE-SPECIFICATION","REFERENCE-VALUE-SPECIFICATION");
                }
                if (m_Choice is TEXT_VALUE_SPECIFICATION )
                {
                    ((TEXT_VALUE_SPECIFICATION )m_Choice).ToXml(sbXml,"TEXT-VALUE-SPECIFICATION","TEXT-VALUE-SPECIFICATION");
                }
            }
            // No NeedChars precedes this append, unlike the opening tag. The closing tag is
            // written even when no child was emitted.
            sbXml.Append("</", sTag, ">\r\n");
        }

        /// <summary>
        /// Parses a standalone XML string whose root is expected to be INIT-VALUE. The end-tag flag
        /// from the inner overload is discarded here, and the scanner is disposed by the using
        /// block once parsing returns or throws.
        /// </summary>
        public static VARIABLE_DATA_PROTOTYPEINIT_VALUE FromXml(string sXml)
        {
            // The third argument is false; its meaning lies inside XScanner and is not relied on
            // here.
            using (XScanner xs = new XScanner(sXml, "INIT-VALUE", false))
            {
                bool my_ScanEndTag;
                // The out flag is required by the signature. This caller does not check the root's
                // end tag itself.
                return FromXml(xs,out my_ScanEndTag);
            }
        }
        /// <summary>
        /// Called with the scanner positioned just after the element name of the opening tag. It
        /// returns a new instance and reports through bScanEndTag whether the caller must still
        /// match an end tag. Callers in this file, for their own children, only check the end tag
        /// when this flag is true.
        /// </summary>
        internal static unsafe VARIABLE_DATA_PROTOTYPEINIT_VALUE FromXml(XScanner xs,out bool bScanEndTag)
        {
            // A fresh object is created even when no child is found, so the caller never gets null
            // back, only an instance whose Choice may be null.
            VARIABLE_DATA_PROTOTYPEINIT_VALUE my = new VARIABLE_DATA_PROTOTYPEINIT_VALUE();

            // Defaults to true for the plain '>' case. There the opening tag is closed, children
            // follow, and the caller must later match an end tag.
            bScanEndTag = true;
            // A bare '>' is consumed directly. Anything else goes to ScanAttributes, whose boolean
            // result decides whether children are scanned and is also returned to the caller.
            if (xs.m_pchScan[xs.m_iScan] == '>')
                xs.m_iScan++;
            else
                bScanEndTag = xs.ScanAttributes();
            // Scan Sub-Elements

            if (bScanEndTag)
            {
                // Skips whitespace so the pointer comparisons below start exactly on a '<'.
                xs.ScanWhiteSpaces();

                // One local is shared by all twelve candidate branches despite its name. Every
                // branch assigns into it, so at most one child ends up in m_Choice.
                ARObjectBase elAPPLICATIONASSOCMAPVALUESPECIFICATION = null;
                // Pushes the first candidate's name onto the scanner's match-element stack. It
                // stays there while the child's FromXml runs, which may itself push further
                // entries.
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Requests 43 characters before the unchecked pointer reads. That covers offsets 0
                // through 41 read by the test, plus offset 42, which is passed to TestForNextTag.
                xs.NeedChars(43);
                // The tag is matched by comparing raw characters, cheapest checks first. '<' at
                // offset 0 and one character at offset 16 are tested before the long chain. Offset
                // 16 also lies inside the long read at 13, so this test only lets a differing tag
                // fail early. Each long covers four 2-byte chars; the XOR results are ORed so the
                // whole chain is zero only if every part matches. The reads at 1, 5 … 37 cover
                // offsets 1–40 and the final char covers 41.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'O') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 21392441832636481L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 23644177220960329L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 12666708964606025L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 22236879647866945L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 18296204201623619L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 18296242856329296L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 12666670310293580L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 29) ^ 18859119797600339L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 33) ^ 18859136976814153L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 37) ^ 22236836698259521L) | (*(xs.m_pchScan + xs.m_iScan + 41) ^ 'N')) == 0) &&
                    xs.TestForNextTag(42))
                {
                    // Skips '<' plus the 41-character name
                    // "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION": 1 + 41 = 42.
                    xs.m_iScan += 42;
                    // Rejects a second recognised child. In this first branch the local is still
                    // null here, so the check only matters in the later branches.
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag0;
                    // Delegates the rest of the opening tag and the child's content to the child
                    // type, which advances the shared scanner past them.
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag0);
                    // The end tag is only matched when the child reports it is still open. With a
                    // false flag, scanning continues straight to the next candidate.
                    if(my_ScanEndTag0)
                    { 
                    // The end tag is one character longer than the opening match, because of a
                    // two-character prefix, so 44 characters are requested.
                    xs.NeedChars(44);
                    // Offsets 0–1 are read as one uint and compared to a constant; the name is
                    // then compared through the same longs as the opening test, shifted by one to
                    // offsets 2–41, plus the char at 42. Unlike the opening test, each part is
                    // tested separately, and any difference is reported through
                    // ElementNameMismatch with the expected name.
                    if (*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 21392441832636481L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 23644177220960329L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 12666708964606025L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 22236879647866945L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 18296204201623619L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 18296242856329296L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 12666670310293580L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 30) ^ 18859119797600339L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 34) ^ 18859136976814153L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 38) ^ 22236836698259521L) != 0 || (*(xs.m_pchScan + xs.m_iScan + 42) ^ 'N') != 0)
                        xs.ElementNameMismatch("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                    // 43 = the two-character prefix plus the 41-character name. The scanner then
                    // sits on the character after the name.
                    xs.m_iScan += 43;
                    // A '>' directly after the name is consumed. Otherwise ScanAttributesTail
                    // handles whatever follows the end-tag name.
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                // Pops and immediately re-pushes, so the stack depth stays the same and the next
                // candidate's name overwrites the same slot.
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                // Candidate name is 42 characters, so the opening match spans 43 and 44 characters
                // are requested, one more for the TestForNextTag offset.
                xs.NeedChars(44);
                // Here the tail of the name is read as a uint at offset 41, two chars covering
                // offsets 41–42, instead of a single char. Longs at 1 … 37 plus that uint cover
                // all 42 name characters.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'E') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 21392441832636481L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 23644177220960329L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 12666708964606025L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 19422099816120402L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 23362702244184109L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 24207041275101253L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 19422138470236225L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 29) ^ 19422116995858477L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 33) ^ 20547973952372803L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 37) ^ 20548034081390659L) | (*((uint*)(xs.m_pchScan + xs.m_iScan + 41)) - 5111887U)) == 0) &&
                    xs.TestForNextTag(43))
                {
                    xs.m_iScan += 43;
                    // Because the shared local already holds any earlier match, a second choice
                    // child of any listed kind reaches this throw and fails with
                    // MultipleDefinitions under this branch's tag name.
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag1;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag1);
                    if(my_ScanEndTag1)
                    { 
                    xs.NeedChars(45);
                    // Same layout as the opening test shifted by one: the uint prefix at 0, longs
                    // from 2 to 38, and a final uint at 42 covering the last two name characters.
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 21392441832636481L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 23644177220960329L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 12666708964606025L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 19422099816120402L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 23362702244184109L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 24207041275101253L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 19422138470236225L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 30) ^ 19422116995858477L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 34) ^ 20547973952372803L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 38) ^ 20548034081390659L) != 0 || (*((uint*)(xs.m_pchScan + xs.m_iScan + 42)) - 5111887U) != 0)
                        xs.ElementNameMismatch("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                    xs.m_iScan += 44;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                // Same pop-and-push as above. Each candidate is tried exactly once, in this fixed
                // order, from the position left by the previous branch.
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "APPLICATION-VALUE-SPECIFICATION";
                xs.NeedChars(33);
                // A 31-character name: the longs at 1 … 25 cover offsets 1–28, the uint at 29
                // covers 29–30, and the char at 31 finishes it, giving the 32 skipped on a match.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'U') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 21392441832636481L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 23644177220960329L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 12666708964606025L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 23925699442180182L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 22518354622087237L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 19703561906749509L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 23644177220960329L) | (*((uint*)(xs.m_pchScan + xs.m_iScan + 29)) - 5177417U) | (*(xs.m_pchScan + xs.m_iScan + 31) ^ 'N')) == 0) &&
                    xs.TestForNextTag(32))
                {
                    // 32 = '<' plus the 31-character "APPLICATION-VALUE-SPECIFICATION".
                    xs.m_iScan += 32;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "APPLICATION-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag2;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = APPLICATION_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag2);
                    if(my_ScanEndTag2)
                    { 
                    xs.NeedChars(34);
                    // End-tag span is 33 characters (two-character prefix + 31), matching the
                    // NeedChars(34) and the advance of 33 below.
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 21392441832636481L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 23644177220960329L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 12666708964606025L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 23925699442180182L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 22518354622087237L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 19703561906749509L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 23644177220960329L) != 0 || (*((uint*)(xs.m_pchScan + xs.m_iScan + 30)) - 5177417U) != 0 || (*(xs.m_pchScan + xs.m_iScan + 32) ^ 'N') != 0)
                        xs.ElementNameMismatch("APPLICATION-VALUE-SPECIFICATION");
                    xs.m_iScan += 33;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "ARRAY-VALUE-SPECIFICATION";
                xs.NeedChars(27);
                // A 25-character name: longs at 1 … 21 cover offsets 1–24 and the char at 25 ends
                // it, so the match spans 26 characters.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'C') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 18296225678884929L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 18296242856329305L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 12666670310293580L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 18859119797600339L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 18859136976814153L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 22236836698259521L) | (*(xs.m_pchScan + xs.m_iScan + 25) ^ 'N')) == 0) &&
                    xs.TestForNextTag(26))
                {
                    // 26 = '<' plus the 25-character "ARRAY-VALUE-SPECIFICATION".
                    xs.m_iScan += 26;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "ARRAY-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag3;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = ARRAY_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag3);
                    if(my_ScanEndTag3)
                    { 
                    xs.NeedChars(28);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 18296225678884929L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 18296242856329305L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 12666670310293580L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 18859119797600339L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 18859136976814153L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 22236836698259521L) != 0 || (*(xs.m_pchScan + xs.m_iScan + 26) ^ 'N') != 0)
                        xs.ElementNameMismatch("ARRAY-VALUE-SPECIFICATION");
                    // 27 = two-character prefix plus 25 name characters.
                    xs.m_iScan += 27;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                xs.NeedChars(42);
                // A 40-character name divides evenly into ten longs at 1 … 37, covering offsets
                // 1–40, so no trailing char or uint test is needed.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'B') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 22518328854511683L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 23644211581747279L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 23925725210673221L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 18577541740953676L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 19140594774507585L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 21392377408520237L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 23362616345034837L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 29) ^ 20547961067208784L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 33) ^ 18296161253785670L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 37) ^ 21955387490631764L)) == 0) &&
                    xs.TestForNextTag(41))
                {
                    // 41 = '<' plus the 40-character "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION".
                    xs.m_iScan += 41;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag4;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag4);
                    if(my_ScanEndTag4)
                    { 
                    xs.NeedChars(43);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 22518328854511683L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 23644211581747279L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 23925725210673221L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 18577541740953676L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 19140594774507585L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 21392377408520237L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 23362616345034837L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 30) ^ 20547961067208784L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 34) ^ 18296161253785670L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 38) ^ 21955387490631764L) != 0)
                        xs.ElementNameMismatch("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                    // 42 = two-character prefix plus the 40-character name, inside the 43
                    // characters requested above.
                    xs.m_iScan += 42;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "CONSTANT-REFERENCE";
                xs.NeedChars(20);
                // The shortest candidate: 18 name characters covered by longs at 1 … 13 (offsets
                // 1–16) and a uint at 17 (offsets 17–18), so 20 characters are requested in all.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'N') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 23362758079610947L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 23644233055404116L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 19703544727863341L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 21955344541548613L) | (*((uint*)(xs.m_pchScan + xs.m_iScan + 17)) - 4522051U)) == 0) &&
                    xs.TestForNextTag(19))
                {
                    // 19 = '<' plus the 18-character "CONSTANT-REFERENCE".
                    xs.m_iScan += 19;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "CONSTANT-REFERENCE", xs.XFile());

                    bool my_ScanEndTag5;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = CONSTANT_REFERENCE.FromXml(xs,out my_ScanEndTag5);
                    if(my_ScanEndTag5)
                    { 
                    xs.NeedChars(21);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 23362758079610947L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 23644233055404116L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 19703544727863341L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 21955344541548613L) != 0 || (*((uint*)(xs.m_pchScan + xs.m_iScan + 18)) - 4522051U) != 0)
                        xs.ElementNameMismatch("CONSTANT-REFERENCE");
                    // 20 = two-character prefix plus the 18-character name.
                    xs.m_iScan += 20;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                xs.NeedChars(35);
                // A 33-character name: longs at 1 … 29 cover offsets 1–32, and the char at 33
                // completes it.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'A') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 12666734734409806L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 20547952478388289L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 21392381702111308L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 18296242856329285L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 12666670310293580L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 18859119797600339L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 18859136976814153L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 29) ^ 22236836698259521L) | (*(xs.m_pchScan + xs.m_iScan + 33) ^ 'N')) == 0) &&
                    xs.TestForNextTag(34))
                {
                    // 34 = '<' plus the 33-character "NOT-AVAILABLE-VALUE-SPECIFICATION".
                    xs.m_iScan += 34;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "NOT-AVAILABLE-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag6;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = NOT_AVAILABLE_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag6);
                    if(my_ScanEndTag6)
                    { 
                    xs.NeedChars(36);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 12666734734409806L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 20547952478388289L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 21392381702111308L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 18296242856329285L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 12666670310293580L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 18859119797600339L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 18859136976814153L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 30) ^ 22236836698259521L) != 0 || (*(xs.m_pchScan + xs.m_iScan + 34) ^ 'N') != 0)
                        xs.ElementNameMismatch("NOT-AVAILABLE-VALUE-SPECIFICATION");
                    xs.m_iScan += 35;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                xs.NeedChars(42);
                // Same 40-character layout as the composite branch. Several of its longs use the
                // same constants at the same offsets, so the first long, at offset 1, is what
                // tells the two apart.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'B') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 19422104111087694L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 18296161253785682L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 23925725210673228L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 18577541740953676L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 19140594774507585L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 21392377408520237L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 23362616345034837L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 29) ^ 20547961067208784L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 33) ^ 18296161253785670L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 37) ^ 21955387490631764L)) == 0) &&
                    xs.TestForNextTag(41))
                {
                    // 41 = '<' plus the 40-character "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION".
                    xs.m_iScan += 41;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag7;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag7);
                    if(my_ScanEndTag7)
                    { 
                    xs.NeedChars(43);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 19422104111087694L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 18296161253785682L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 23925725210673228L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 18577541740953676L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 19140594774507585L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 21392377408520237L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 23362616345034837L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 30) ^ 20547961067208784L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 34) ^ 18296161253785670L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 38) ^ 21955387490631764L) != 0)
                        xs.ElementNameMismatch("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                    xs.m_iScan += 42;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "NUMERICAL-VALUE-SPECIFICATION";
                xs.NeedChars(31);
                // Here the early-reject char at offset 16 is '-', the same test used in the
                // reference branch below. In that case the long chain, not this test, separates
                // the two.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == '-') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 19422104111087694L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 18296161253785682L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 18296242856329292L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 12666670310293580L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 18859119797600339L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 18859136976814153L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 22236836698259521L) | (*(xs.m_pchScan + xs.m_iScan + 29) ^ 'N')) == 0) &&
                    xs.TestForNextTag(30))
                {
                    // 30 = '<' plus the 29-character "NUMERICAL-VALUE-SPECIFICATION".
                    xs.m_iScan += 30;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "NUMERICAL-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag8;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = NUMERICAL_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag8);
                    if(my_ScanEndTag8)
                    { 
                    xs.NeedChars(32);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 19422104111087694L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 18296161253785682L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 18296242856329292L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 12666670310293580L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 18859119797600339L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 18859136976814153L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 22236836698259521L) != 0 || (*(xs.m_pchScan + xs.m_iScan + 30) ^ 'N') != 0)
                        xs.ElementNameMismatch("NUMERICAL-VALUE-SPECIFICATION");
                    xs.m_iScan += 31;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "RECORD-VALUE-SPECIFICATION";
                xs.NeedChars(28);
                // A 26-character name: longs at 1 … 21 cover offsets 1–24 and the uint at 25
                // covers 25–26.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'E') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 22236810927472722L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 24207041275101266L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 19422138470236225L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 19422116995858477L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 20547973952372803L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 20548034081390659L) | (*((uint*)(xs.m_pchScan + xs.m_iScan + 25)) - 5111887U)) == 0) &&
                    xs.TestForNextTag(27))
                {
                    // 27 = '<' plus the 26-character "RECORD-VALUE-SPECIFICATION".
                    xs.m_iScan += 27;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "RECORD-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag9;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = RECORD_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag9);
                    if(my_ScanEndTag9)
                    { 
                    xs.NeedChars(29);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 22236810927472722L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 24207041275101266L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 19422138470236225L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 19422116995858477L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 20547973952372803L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 20548034081390659L) != 0 || (*((uint*)(xs.m_pchScan + xs.m_iScan + 26)) - 5111887U) != 0)
                        xs.ElementNameMismatch("RECORD-VALUE-SPECIFICATION");
                    xs.m_iScan += 28;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "REFERENCE-VALUE-SPECIFICATION";
                xs.NeedChars(31);
                // Shares its offset-16 test and its last four long constants with the numerical
                // branch. Only the leading longs distinguish the two, so both are needed for a
                // match.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == '-') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 19422074045268050L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 18859158451585106L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 18296242856329285L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 12666670310293580L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 18859119797600339L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 18859136976814153L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 25) ^ 22236836698259521L) | (*(xs.m_pchScan + xs.m_iScan + 29) ^ 'N')) == 0) &&
                    xs.TestForNextTag(30))
                {
                    // 30 = '<' plus the 29-character "REFERENCE-VALUE-SPECIFICATION".
                    xs.m_iScan += 30;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "REFERENCE-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag10;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = REFERENCE_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag10);
                    if(my_ScanEndTag10)
                    { 
                    xs.NeedChars(32);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 19422074045268050L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 18859158451585106L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 18296242856329285L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 12666670310293580L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 18859119797600339L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 18859136976814153L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 26) ^ 22236836698259521L) != 0 || (*(xs.m_pchScan + xs.m_iScan + 30) ^ 'N') != 0)
                        xs.ElementNameMismatch("REFERENCE-VALUE-SPECIFICATION");
                    xs.m_iScan += 31;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                xs.m_MatchElements.m_iMatchElement--;
                xs.m_MatchElements.m_iMatchElement++;
                xs.m_MatchElements.m_Element[xs.m_MatchElements.m_iMatchElement] = "TEXT-VALUE-SPECIFICATION";
                xs.NeedChars(26);
                // A 24-character name split into six longs at 1 … 21, covering offsets 1–24 with
                // no remainder.
                if ((*(xs.m_pchScan + xs.m_iScan + 0) == '<') &&
                    (*(xs.m_pchScan + xs.m_iScan + 16) == 'I') &&
                    (((*(long*)(xs.m_pchScan + xs.m_iScan + 1) ^ 23644276005339220L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 5) ^ 21392377408520237L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 9) ^ 23362616345034837L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 13) ^ 20547961067208784L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 17) ^ 18296161253785670L) | (*(long*)(xs.m_pchScan + xs.m_iScan + 21) ^ 21955387490631764L)) == 0) &&
                    xs.TestForNextTag(25))
                {
                    // 25 = '<' plus the 24-character "TEXT-VALUE-SPECIFICATION".
                    xs.m_iScan += 25;
                    if (elAPPLICATIONASSOCMAPVALUESPECIFICATION != null)
                        throw new XmlScanException(Error.MultipleDefinitions, "TEXT-VALUE-SPECIFICATION", xs.XFile());

                    bool my_ScanEndTag11;
                    elAPPLICATIONASSOCMAPVALUESPECIFICATION = TEXT_VALUE_SPECIFICATION.FromXml(xs,out my_ScanEndTag11);
                    if(my_ScanEndTag11)
                    { 
                    xs.NeedChars(27);
                    if ((*((uint*)(xs.m_pchScan + xs.m_iScan + 0)) - 3080252U) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 2) ^ 23644276005339220L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 6) ^ 21392377408520237L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 10) ^ 23362616345034837L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 14) ^ 20547961067208784L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 18) ^ 18296161253785670L) != 0 || (*(long*)(xs.m_pchScan + xs.m_iScan + 22) ^ 21955387490631764L) != 0)
                        xs.ElementNameMismatch("TEXT-VALUE-SPECIFICATION");
                    // 26 = two-character prefix plus 24 name characters.
                    xs.m_iScan += 26;
                    if (*(xs.m_pchScan + xs.m_iScan) == '>')
                        xs.m_iScan++;
                    else
                        xs.ScanAttributesTail();
                    }
                }
                // Final pop with no matching push, so the stack depth returns to what it was on
                // entry.
                xs.m_MatchElements.m_iMatchElement--;
                // Stores whatever matched, or null when no candidate tag was found. No error is
                // raised here for a missing choice.
                my.m_Choice = elAPPLICATIONASSOCMAPVALUESPECIFICATION;
                // Leaves the scanner on the next tag, which is where the caller's end-tag
                // comparison begins.
                xs.ScanWhiteSpaces();
            }
            else
                xs.ScanWhiteSpaces();

            // bScanEndTag is still the value set before the children were scanned, so the caller
            // knows whether it must now match this element's end tag.
            return my;
        }
    }
}
