/*
 * Converts a one-of-twelve choice value between its object form and XML, with the chosen
 * alternative held in Choice and written as a single child element inside a wrapper tag. ToXml
 * writes the wrapper tag it is given and passes Choice to the ToXml of whichever listed type it
 * matches, using that type's element name. FromXml opens a scanner on a string, naming INIT-VALUE
 * as the root, and hands it to ReadXml. ReadXml finishes the wrapper's start tag, probes the
 * buffer for each child start tag in a fixed order, lets the matching type's ReadXml read the
 * body, checks that child's end tag and stores the result in Choice. ReadXml and the child readers
 * share the scanner's position, tag level and tag-name stack, and bScanEndTag tells the caller
 * whether it must still consume the wrapper's end tag.
 */
using ValreRex.Xml.Dialects.File_NONQUEUED_RECEIVER_COM_SPECINIT_VALUE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public  partial class NONQUEUED_RECEIVER_COM_SPECINIT_VALUE
    {

        /// <summary>
        /// Holds the single alternative for this element. ReadXml sets it to the one child it read,
        /// or leaves it null when no listed child was found. WriteXmlContent chooses what to emit
        /// by testing its runtime type against each listed type in turn.
        /// </summary>
        protected ARObjectBase m_Choice;

        /// <summary>
        /// Plain accessor over m_Choice with no checks. Any ARObjectBase can be assigned, but
        /// WriteXmlContent emits a child only for an instance of one of the twelve types it tests.
        /// Any other value, or null, yields just the wrapper's open and close tags.
        /// </summary>
        public ARObjectBase Choice
        {
            get{ return m_Choice; }
            set{ m_Choice = value; }
        }


        /// <summary>
        /// Writes the element under the tag name in sTag and ends it with a line break.
        /// WriteXmlContent does the tag and child output, so callers that want no trailing line
        /// break can use that method directly from inside this assembly.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // This runs before anything is written, so nothing reaches sbXml if the check throws.
            RuntimeGuard.Check();
            WriteXmlContent(sbXml, sTag);
            // WriteXmlContent stops right after the end tag, so this CR LF is what puts the next
            // output on a new line.
            sbXml.Append( '\r', '\n');
        }


        /// <summary>
        /// Writes the opening tag, at most one child per matching type test, then the closing tag.
        /// The child type tests run in the same order as the probes in ReadXml, so writing and
        /// reading follow one list.
        /// </summary>
        internal  void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room before the opening tag is appended: five plus the tag length, which
            // covers '<', the name, '>' and CR LF. For a tag of 10 characters such as INIT-VALUE,
            // this is 15.
            int unReserve = 5 + sTag.Length;
            sbXml.GrowForWriting((uint)unReserve);
            sbXml.Append(  '<');
            sbXml.Append( sTag);
            sbXml.Append( '>', '\r', '\n');
            // Each as-cast yields null unless m_Choice is an instance of the tested type, so only
            // a matching test writes anything. When m_Choice is null, every test fails and only
            // the two wrapper tags are written.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION oAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION =  m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if(oAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION != null)
            {
                // The child writes itself under its fixed element name. That same string is passed
                // as both name arguments here, as it is for every other alternative below.
                oAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml( sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
            }
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION oAPPLICATION_RULE_BASED_VALUE_SPECIFICATION =  m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
            if(oAPPLICATION_RULE_BASED_VALUE_SPECIFICATION != null)
            {
                oAPPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml( sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
            }
            APPLICATION_VALUE_SPECIFICATION oAPPLICATION_VALUE_SPECIFICATION =  m_Choice as APPLICATION_VALUE_SPECIFICATION;
            if(oAPPLICATION_VALUE_SPECIFICATION != null)
            {
                oAPPLICATION_VALUE_SPECIFICATION.ToXml( sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
            }
            ARRAY_VALUE_SPECIFICATION oARRAY_VALUE_SPECIFICATION =  m_Choice as ARRAY_VALUE_SPECIFICATION;
            if(oARRAY_VALUE_SPECIFICATION != null)
            {
                oARRAY_VALUE_SPECIFICATION.ToXml( sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
            }
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION oCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION =  m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
            if(oCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION != null)
            {
                oCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml( sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
            }
            // Apart from CONSTANT-REFERENCE, every element name in this list ends in
            // VALUE-SPECIFICATION.
            CONSTANT_REFERENCE oCONSTANT_REFERENCE =  m_Choice as CONSTANT_REFERENCE;
            if(oCONSTANT_REFERENCE != null)
            {
                oCONSTANT_REFERENCE.ToXml( sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
            }
            NOT_AVAILABLE_VALUE_SPECIFICATION oNOT_AVAILABLE_VALUE_SPECIFICATION =  m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
            if(oNOT_AVAILABLE_VALUE_SPECIFICATION != null)
            {
                oNOT_AVAILABLE_VALUE_SPECIFICATION.ToXml( sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
            }
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION oNUMERICAL_RULE_BASED_VALUE_SPECIFICATION =  m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
            if(oNUMERICAL_RULE_BASED_VALUE_SPECIFICATION != null)
            {
                oNUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml( sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
            }
            NUMERICAL_VALUE_SPECIFICATION oNUMERICAL_VALUE_SPECIFICATION =  m_Choice as NUMERICAL_VALUE_SPECIFICATION;
            if(oNUMERICAL_VALUE_SPECIFICATION != null)
            {
                oNUMERICAL_VALUE_SPECIFICATION.ToXml( sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
            }
            RECORD_VALUE_SPECIFICATION oRECORD_VALUE_SPECIFICATION =  m_Choice as RECORD_VALUE_SPECIFICATION;
            if(oRECORD_VALUE_SPECIFICATION != null)
            {
                oRECORD_VALUE_SPECIFICATION.ToXml( sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
            }
            REFERENCE_VALUE_SPECIFICATION oREFERENCE_VALUE_SPECIFICATION =  m_Choice as REFERENCE_VALUE_SPECIFICATION;
            if(oREFERENCE_VALUE_SPECIFICATION != null)
            {
                oREFERENCE_VALUE_SPECIFICATION.ToXml( sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
            }
            TEXT_VALUE_SPECIFICATION oTEXT_VALUE_SPECIFICATION =  m_Choice as TEXT_VALUE_SPECIFICATION;
            if(oTEXT_VALUE_SPECIFICATION != null)
            {
                // TEXT-VALUE-SPECIFICATION is the last type tested, and its element name is also
                // the last one ReadXml probes.
                oTEXT_VALUE_SPECIFICATION.ToXml( sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
            }
            // The closing tag is written even when no child was written, so the output is always a
            // well-formed, possibly empty, wrapper element.
            sbXml.AppendEndTag( sTag);
        }



        /// <summary>
        /// Parses a whole XML string into a new instance, with INIT-VALUE given to the scanner as
        /// the root name. The end-tag flag from ReadXml is discarded, so any root end tag left
        /// unread after the body is not checked here.
        /// </summary>
        public static  NONQUEUED_RECEIVER_COM_SPECINIT_VALUE FromXml(string sXml)
        {
            // The guard runs before the scanner is built, so a failing check means no scanner is
            // created for sXml.
            RuntimeGuard.Check();
            // The using block disposes the scanner on both the normal return and any exception
            // thrown while reading. The false argument is passed on to the scanner unchanged.
            using(global::Native.XmlStreamScanner dummy0 =  new global::Native.XmlStreamScanner(sXml, "INIT-VALUE", false))
            {
                bool bNotUsed;
                // The object returned already holds its Choice when ReadXml returns. Only the
                // end-tag flag is ignored.
                return ReadXml(dummy0, out bNotUsed);
            }
        }


        /// <summary>
        /// Called with the scanner positioned just after this element's tag name, inside its start
        /// tag. It returns a new instance whose Choice holds the one child read, or null.
        /// bScanEndTag is true when the element has a body and its end tag is left for the caller
        /// to check. This is the same contract this method applies to each child below.
        /// </summary>
        internal static NONQUEUED_RECEIVER_COM_SPECINIT_VALUE ReadXml(global::Native.XmlStreamScanner oXml, out bool bScanEndTag)
        {
            // A fresh result is built on every call, so nothing carries over from earlier reads.
            // Choice stays null unless a child is found.
            NONQUEUED_RECEIVER_COM_SPECINIT_VALUE oResult = new NONQUEUED_RECEIVER_COM_SPECINIT_VALUE();
            // The default assumes the start tag is closed normally. Only the ScanRestOfStartTag
            // branch can set it to false.
            bScanEndTag = true;
            unsafe
            {
                // Fast path: when the byte at the current position is the one compared here, the
                // start tag ends immediately and a single step moves past it. Anything else, such
                // as attributes, goes to the slower general scan.
                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                {
                    oXml.nCurStartTagPos++;
                }
                else
                {
                    // The result of this call decides whether a body exists. When it is false, the
                    // child probes below are skipped entirely and the result is returned with a
                    // null Choice.
                    bScanEndTag = oXml.ScanRestOfStartTag();
                }

            }

            // Only an element with a body is searched for children. Both branches finish with
            // SkipWhiteSpace, so the scanner is left on the next significant character in either
            // case.
            if (bScanEndTag)
            {
                // Whitespace before the first child is skipped here, so the first probe's byte
                // comparisons start on the child's first character.
                oXml.SkipWhiteSpace();
                // Holds the child read so far. A non-null value makes any later matching probe
                // throw, which keeps the result to a single alternative.
                ARObjectBase nRecentlyFound = null;
                // Each probe moves one tag level deeper and records the candidate's name in
                // mnTagNames for as long as it runs. The decrement after the probe returns the
                // level to where it was, ready for the next candidate.
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Requests 43 buffered positions before the unsafe reads: the start tag's first
                // position, 41 more up to offset 41, and offset 42, which is passed to
                // IsTagNameEnd. The probe reads nothing past that range.
                oXml.EnsureBuffered(43);
                unsafe
                {
                    unchecked
                    {

                        // The && chain stops at the first mismatch. The single-byte tests at
                        // offsets 0 and 16 run before the eight-byte loads, so most non-matching
                        // tags fail early. The loads step by four positions each. The IsTagNameEnd
                        // call rejects a longer name that only begins with this one.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 79 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 21392441832636481 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 23644177220960329 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 12666708964606025 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 22236879647866945 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 18296204201623619 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 18296242856329296 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 12666670310293580 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u]) == 18859119797600339 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 33u]) == 18859136976814153 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 37u]) == 22236836698259521 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 41u] == 78 && oXml.IsTagNameEnd(42u)) //APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
                        {
                            // Moves past the matched name, 42 positions, so the child's ReadXml
                            // starts right after the name, inside its start tag. This is the same
                            // entry point this method expects for itself.
                            oXml.nCurStartTagPos += 42u;
                            // nRecentlyFound is still null on this first probe, so this throw can
                            // only fire in the later probes that share the same check.
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            // The child reader handles the rest of the child's start tag and its
                            // body. Its flag says whether the matching end tag is now the next
                            // thing in the buffer.
                            nRecentlyFound = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            // When the child reported no body, it has no end tag, and this block
                            // is skipped.
                            if (bScanChildEndTag)
                            {
                                // The end-tag check reads one position further than the start
                                // probe, 44 against 43. The end tag's fixed prefix takes two
                                // positions, compared in one four-byte read, before the name
                                // begins at offset 2.
                                oXml.EnsureBuffered(44);
                                // The name constants match those of the start probe, shifted by
                                // one offset, because of the longer prefix. A mismatch anywhere
                                // means the next tag is not this child's end tag, and the method
                                // throws instead of reading on.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 21392441832636481 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 23644177220960329 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 12666708964606025 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 22236879647866945 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 18296204201623619 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 18296242856329296 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 12666670310293580 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u]) != 18859119797600339 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 34u]) != 18859136976814153 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 38u]) != 22236836698259521 || oXml.poStartTagBuffer[oXml.nCurStartTagPos + 42u] != 78) //APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
                                {
                                    // The name passed here is the one the error reports, and it is
                                    // the same candidate name recorded in mnTagNames above.
                                    oXml.ThrowEndTagExpected("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                                }
                                // Skips the two-position prefix and the 41-position name, 43 in
                                // all, which leaves the position on whatever ends the end tag.
                                oXml.nCurStartTagPos += 43u;
                                // The same fast path as for the start tag: one step when the tag
                                // closes at once. Otherwise the general end-tag scan consumes the
                                // rest.
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Restores the tag level raised for this candidate. The increment that follows at
                // once raises it again for the next one, so every probe runs one level below this
                // element.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                // 44 positions: offsets 0 through 43, where 43 is the offset passed to
                // IsTagNameEnd for this 42-position name.
                oXml.EnsureBuffered(44);
                unsafe
                {
                    unchecked
                    {

                        // This name and the previous one share their first three eight-byte loads,
                        // at offsets 1, 5 and 9, so they are told apart only from offset 13 and by
                        // the test at offset 16.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 69 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 21392441832636481 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 23644177220960329 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 12666708964606025 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 19422099816120402 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 23362702244184109 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 24207041275101253 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 19422138470236225 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u]) == 19422116995858477 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 33u]) == 20547973952372803 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 37u]) == 20548034081390659 && *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 41u]) == 5111887u && oXml.IsTagNameEnd(43u)) //APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 43u;
                            // If the previous alternative was read in this call, nRecentlyFound is
                            // set, and a second child of another type throws here as a duplicate.
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            // Overwrites nRecentlyFound only when the duplicate check above has
                            // passed, so it never replaces an earlier child.
                            nRecentlyFound = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                // End check: 45 positions, which is one more than the start
                                // probe's 44, for the two-position prefix.
                                oXml.EnsureBuffered(45);
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 21392441832636481 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 23644177220960329 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 12666708964606025 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 19422099816120402 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 23362702244184109 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 24207041275101253 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 19422138470236225 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u]) != 19422116995858477 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 34u]) != 20547973952372803 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 38u]) != 20548034081390659 || *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 42u]) != 5111887u) //APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                                }
                                // Prefix of 2 plus a name of 42 gives the 44 positions skipped
                                // here.
                                oXml.nCurStartTagPos += 44u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Level restored and raised again. mnTagNames at this level is overwritten by each
                // new candidate name, so it always names the probe now running.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "APPLICATION-VALUE-SPECIFICATION";
                // 33 positions: the name takes offsets 1 through 31, and offset 32 is passed to
                // IsTagNameEnd.
                oXml.EnsureBuffered(33);
                unsafe
                {
                    unchecked
                    {

                        // The first three eight-byte loads again equal those of the two names
                        // before. A tag that shares this prefix but differs after it fails at
                        // offset 13 or 16, and the probe leaves the position unchanged.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 85 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 21392441832636481 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 23644177220960329 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 12666708964606025 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 23925699442180182 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 22518354622087237 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 19703561906749509 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 23644177220960329 && *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u]) == 5177417u && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 31u] == 78 && oXml.IsTagNameEnd(32u)) //APPLICATION-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 32u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "APPLICATION-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            // When the start probe fails, none of this runs and nCurStartTagPos
                            // stays as it was, so the next candidate is tested at the same
                            // position.
                            nRecentlyFound = APPLICATION_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(34);
                                // A 32-position name plus a 2-position prefix: the last byte
                                // checked is at offset 32. That is why 34 positions, not 33, are
                                // buffered for this end check.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 21392441832636481 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 23644177220960329 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 12666708964606025 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 23925699442180182 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 22518354622087237 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 19703561906749509 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 23644177220960329 || *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u]) != 5177417u || oXml.poStartTagBuffer[oXml.nCurStartTagPos + 32u] != 78) //APPLICATION-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("APPLICATION-VALUE-SPECIFICATION");
                                }
                                // Skips 33 positions, which is 2 for the prefix and 31 for the
                                // name.
                                oXml.nCurStartTagPos += 33u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Every later candidate repeats this level dance, so the level on exit from the
                // child block equals the level on entry.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "ARRAY-VALUE-SPECIFICATION";
                // 27 positions for a 25-position name: the opening position, offsets 1 through 25,
                // and offset 26 for IsTagNameEnd.
                oXml.EnsureBuffered(27);
                unsafe
                {
                    unchecked
                    {

                        // Its loads at offsets 9 to 21 hold the same constants as the tail loads
                        // of other names in this list. Those tails line up, so this name is told
                        // apart by its earlier loads and the test at offset 16.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 67 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 18296225678884929 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 18296242856329305 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 12666670310293580 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 18859119797600339 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 18859136976814153 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 22236836698259521 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u] == 78 && oXml.IsTagNameEnd(26u)) //ARRAY-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 26u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "ARRAY-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            // When this name matches after an earlier alternative was read, the
                            // duplicate check just above has already thrown before this child
                            // reader runs.
                            nRecentlyFound = ARRAY_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(28);
                                // The end check for a 26-position tag name ends with a single-byte
                                // comparison at offset 26. That is the last of the 28 buffered
                                // positions.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 18296225678884929 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 18296242856329305 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 12666670310293580 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 18859119797600339 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 18859136976814153 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 22236836698259521 || oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u] != 78) //ARRAY-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("ARRAY-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 27u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Only the tag level changes between probes. No whitespace is skipped here, so
                // each probe compares at the position left by the one before.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                // 42 positions: this name fills offsets 1 to 40, the last eight-byte load ends
                // there, and offset 41 goes to IsTagNameEnd.
                oXml.EnsureBuffered(42);
                unsafe
                {
                    unchecked
                    {

                        // No trailing single-byte or four-byte test is needed here, because the
                        // load at offset 37 already ends on the name's last position, 40.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 66 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 22518328854511683 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 23644211581747279 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 23925725210673221 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 18577541740953676 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 19140594774507585 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 21392377408520237 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 23362616345034837 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u]) == 20547961067208784 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 33u]) == 18296161253785670 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 37u]) == 21955387490631764 && oXml.IsTagNameEnd(41u)) //COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 41u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(43);
                                // The same constants one offset later, 43 positions in all. A
                                // mismatch throws through ThrowEndTagExpected with this
                                // candidate's name.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 22518328854511683 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 23644211581747279 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 23925725210673221 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 18577541740953676 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 19140594774507585 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 21392377408520237 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 23362616345034837 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u]) != 20547961067208784 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 34u]) != 18296161253785670 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 38u]) != 21955387490631764) //COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                                }
                                // 2 plus 40: the end-tag prefix and the name, skipped in one step.
                                oXml.nCurStartTagPos += 42u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // This candidate's name is the shortest one probed, so it needs the smallest
                // buffer request below.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "CONSTANT-REFERENCE";
                // 20 positions: the name fills offsets 1 to 18, and offset 19 is passed to
                // IsTagNameEnd.
                oXml.EnsureBuffered(20);
                unsafe
                {
                    unchecked
                    {

                        // The last name bytes are compared in a four-byte load at offset 17, which
                        // covers positions 17 and 18 and ends the name.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 78 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 23362758079610947 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 23644233055404116 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 19703544727863341 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 21955344541548613 && *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 4522051u && oXml.IsTagNameEnd(19u)) //CONSTANT-REFERENCE
                        {
                            oXml.nCurStartTagPos += 19u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "CONSTANT-REFERENCE", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            // CONSTANT_REFERENCE is stored as an ARObjectBase like the others.
                            // WriteXmlContent later recognises it through its own as-cast.
                            nRecentlyFound = CONSTANT_REFERENCE.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(21);
                                // 21 positions are buffered, so the four-byte load at offset 18
                                // covers the last two of them.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 23362758079610947 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 23644233055404116 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 19703544727863341 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 21955344541548613 || *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 4522051u) //CONSTANT-REFERENCE
                                {
                                    oXml.ThrowEndTagExpected("CONSTANT-REFERENCE");
                                }
                                oXml.nCurStartTagPos += 20u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // The scanner's tag level is the same here as it was before the first probe, one
                // level below it during each probe.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                // 35 positions: the name takes offsets 1 to 33, and offset 34 goes to
                // IsTagNameEnd.
                oXml.EnsureBuffered(35);
                unsafe
                {
                    unchecked
                    {

                        // The loads from offset 13 onward equal the closing loads of the other
                        // names in this list that end the same way. The first loads and the test
                        // at offset 16 set this name apart.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 65 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 12666734734409806 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 20547952478388289 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 21392381702111308 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 18296242856329285 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 12666670310293580 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 18859119797600339 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 18859136976814153 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u]) == 22236836698259521 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 33u] == 78 && oXml.IsTagNameEnd(34u)) //NOT-AVAILABLE-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 34u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "NOT-AVAILABLE-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = NOT_AVAILABLE_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(36);
                                // The end-tag form of the check: prefix at offset 0, name loads
                                // from offset 2, and a last single byte at offset 34, within the
                                // 36 buffered positions.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 12666734734409806 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 20547952478388289 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 21392381702111308 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 18296242856329285 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 12666670310293580 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 18859119797600339 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 18859136976814153 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u]) != 22236836698259521 || oXml.poStartTagBuffer[oXml.nCurStartTagPos + 34u] != 78) //NOT-AVAILABLE-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("NOT-AVAILABLE-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 35u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // The next two candidates have names that begin the same way, so their probes
                // agree up to offset 5 and part at offset 9.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                // 42 positions, the same length as the composite rule-based name. The reads run up
                // to offset 40, and offset 41 goes to IsTagNameEnd.
                oXml.EnsureBuffered(42);
                unsafe
                {
                    unchecked
                    {

                        // The loads from offset 13 to 37 are the same as those of the composite
                        // rule-based probe, because the two names share that tail. They are told
                        // apart only by the loads at offsets 1, 5 and 9.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 66 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 19422104111087694 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 18296161253785682 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 23925725210673228 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 18577541740953676 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 19140594774507585 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 21392377408520237 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 23362616345034837 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u]) == 20547961067208784 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 33u]) == 18296161253785670 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 37u]) == 21955387490631764 && oXml.IsTagNameEnd(41u)) //NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 41u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(43);
                                // Same tail as the composite end check. A wrong end tag that
                                // differs only in those shared bytes still fails at offset 2, 6 or
                                // 10.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 19422104111087694 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 18296161253785682 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 23925725210673228 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 18577541740953676 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 19140594774507585 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 21392377408520237 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 23362616345034837 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u]) != 20547961067208784 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 34u]) != 18296161253785670 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 38u]) != 21955387490631764) //NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 42u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Level restored before the next candidate, which starts with the same loads as
                // this one.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "NUMERICAL-VALUE-SPECIFICATION";
                // 31 positions: the name fills offsets 1 to 29, and offset 30 is passed to
                // IsTagNameEnd.
                oXml.EnsureBuffered(31);
                unsafe
                {
                    unchecked
                    {

                        // This name shares its loads at offsets 1 and 5 with the previous one. The
                        // load at offset 9 and the test at offset 16 decide between them.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 45 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 19422104111087694 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 18296161253785682 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 18296242856329292 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 12666670310293580 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 18859119797600339 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 18859136976814153 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 22236836698259521 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u] == 78 && oXml.IsTagNameEnd(30u)) //NUMERICAL-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 30u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "NUMERICAL-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = NUMERICAL_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(32);
                                // One position longer than the start probe, 32 in all, as every
                                // end check here is.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 19422104111087694 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 18296161253785682 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 18296242856329292 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 12666670310293580 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 18859119797600339 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 18859136976814153 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 22236836698259521 || oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u] != 78) //NUMERICAL-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("NUMERICAL-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 31u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Buffer positions already consumed are not rewound. Each new probe works from
                // nCurStartTagPos as the last successful read left it.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "RECORD-VALUE-SPECIFICATION";
                // 28 positions for this 26-position name: offsets 0 to 26, with 27 passed to
                // IsTagNameEnd.
                oXml.EnsureBuffered(28);
                unsafe
                {
                    unchecked
                    {

                        // Ends with a four-byte load at offset 25, covering the last two name
                        // positions, 25 and 26.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 69 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 22236810927472722 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 24207041275101266 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 19422138470236225 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 19422116995858477 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 20547973952372803 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 20548034081390659 && *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 5111887u && oXml.IsTagNameEnd(27u)) //RECORD-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 27u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "RECORD-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = RECORD_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(29);
                                // The four-byte load moves to offset 26 in the end check. 29
                                // positions cover it.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 22236810927472722 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 24207041275101266 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 19422138470236225 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 19422116995858477 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 20547973952372803 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 20548034081390659 || *(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 5111887u) //RECORD-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("RECORD-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 28u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // The next two candidates differ in length by one position only in their first
                // loads, but their tails line up with the other VALUE-SPECIFICATION names.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "REFERENCE-VALUE-SPECIFICATION";
                // 31 positions, the same as for the numerical value name, whose length matches
                // this one.
                oXml.EnsureBuffered(31);
                unsafe
                {
                    unchecked
                    {

                        // From offset 9 onward the constants equal those of the numerical value
                        // probe. The loads at offsets 1 and 5 tell the two names apart.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 45 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 19422074045268050 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 18859158451585106 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 18296242856329285 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 12666670310293580 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 18859119797600339 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 18859136976814153 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 25u]) == 22236836698259521 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 29u] == 78 && oXml.IsTagNameEnd(30u)) //REFERENCE-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 30u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "REFERENCE-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = REFERENCE_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(32);
                                // The end check runs over 32 positions, as the numerical value
                                // check does. A mismatch raises the error named for this
                                // candidate.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 19422074045268050 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 18859158451585106 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 18296242856329285 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 12666670310293580 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 18859119797600339 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 18859136976814153 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 26u]) != 22236836698259521 || oXml.poStartTagBuffer[oXml.nCurStartTagPos + 30u] != 78) //REFERENCE-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("REFERENCE-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 31u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // Last candidate. After its probe the level returns to that of this element.
                oXml.nCurTagLevel--;
                oXml.nCurTagLevel++;
                oXml.mnTagNames[oXml.nCurTagLevel] = "TEXT-VALUE-SPECIFICATION";
                // 26 positions: the name fills offsets 1 to 24, and offset 25 is passed to
                // IsTagNameEnd.
                oXml.EnsureBuffered(26);
                unsafe
                {
                    unchecked
                    {

                        // This is the shortest of the VALUE-SPECIFICATION names. After its first
                        // load, its loads equal the closing loads of the longer names in this
                        // list.
                        if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 60 && oXml.poStartTagBuffer[oXml.nCurStartTagPos + 16u] == 73 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 1u]) == 23644276005339220 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 5u]) == 21392377408520237 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 9u]) == 23362616345034837 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 13u]) == 20547961067208784 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 17u]) == 18296161253785670 && *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 21u]) == 21955387490631764 && oXml.IsTagNameEnd(25u)) //TEXT-VALUE-SPECIFICATION
                        {
                            oXml.nCurStartTagPos += 25u;
                            if (nRecentlyFound != null)
                            {
                                throw new XmlScanException(Error.XmlSequenceDoubletteFound_1ARG, "TEXT-VALUE-SPECIFICATION", oXml.msCurrentExpression);
                            }
                            bool bScanChildEndTag;
                            nRecentlyFound = TEXT_VALUE_SPECIFICATION.ReadXml(oXml, out bScanChildEndTag);
                            if (bScanChildEndTag)
                            {
                                oXml.EnsureBuffered(27);
                                // The end check for this 24-position name ends with an eight-byte
                                // load at offset 22, which covers offset 25, the last of the 27
                                // buffered positions.
                                if(*(uint*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos]) != 3080252u || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 2u]) != 23644276005339220 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 6u]) != 21392377408520237 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 10u]) != 23362616345034837 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 14u]) != 20547961067208784 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 18u]) != 18296161253785670 || *(ulong*)(&oXml.poStartTagBuffer[oXml.nCurStartTagPos + 22u]) != 21955387490631764) //TEXT-VALUE-SPECIFICATION
                                {
                                    oXml.ThrowEndTagExpected("TEXT-VALUE-SPECIFICATION");
                                }
                                oXml.nCurStartTagPos += 26u;
                                if (oXml.poStartTagBuffer[oXml.nCurStartTagPos] == 62)
                                {
                                    oXml.nCurStartTagPos++;
                                }
                                else
                                {
                                    oXml.ScanRestOfEndTag();
                                }
                            }
                        }
                    }
                }
                // This decrement ends the last probe. The level now equals its value before the
                // first probe, which the caller relies on when it checks this element's end tag.
                oXml.nCurTagLevel--;
                // Stores the single child read, or null when no probe matched. Unlisted or
                // out-of-order content after it is left in the buffer for the caller to meet.
                oResult.m_Choice=nRecentlyFound;
                // Skipping whitespace here leaves the position on this element's end tag, which is
                // what the caller compares when bScanEndTag is true.
                oXml.SkipWhiteSpace();
            }
            else
            {
                // No body was scanned. Whitespace is still skipped, so the caller resumes on the
                // next significant character either way.
                oXml.SkipWhiteSpace();
            }
            // Returned in both branches: with a Choice after a body, and with a null Choice when
            // ScanRestOfStartTag reported no body.
            return oResult;
        }



    }//NONQUEUED_RECEIVER_COM_SPECINIT_VALUE
}
