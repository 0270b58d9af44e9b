/*
 * Converts a RAM-block initial-value element to and from XML, keeping a single value alternative
 * in m_Choice. ToXml writes the element's open tag, then the child for whichever of twelve value
 * types m_Choice turns out to be, then the close tag and a line break. FromXml wraps the string in
 * a disposable scanner and passes it to FromUtil. FromUtil finishes the open tag, tries each of
 * the twelve child elements once in a fixed order by comparing the raw input at the scanner's
 * current position, hands matched content to that type's own FromUtil, and then checks the
 * matching close tag. The scanner's position, nesting counter and expected-name table are shared
 * with every child parser it calls, so each step relies on the previous one leaving CurrPos
 * exactly after what it consumed.
 */
using XmlUtilOwner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Definition: SWConfiguration for one memory block initial value. 
    /// Consists of a reference to the specification of the initial value, a reference to the specification of the format of the memory data, and a size in byte. 
    /// The value specification must be consistent with the block size. 
    /// If the size specified 
    /// for the block is less than the size of the specified value will contain a truncated value. 
    /// The block size should be aligned with the value type or structure specified for the value. 
    /// Atp:RamBlockInitValue
    /// </summary>
    public partial class NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE
    {
        /// <summary>
        /// Defines the choice of the following sub-elements
        /// - Atp:APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
        /// - Atp:APPLICATION-RULE-BASED-VALUE-SPECIFICATION
        /// - Atp:APPLICATION-VALUE-SPECIFICATION
        /// - Atp:ARRAY-VALUE-SPECIFICATION
        /// - Atp:COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
        /// - Atp:CONSTANT-REFERENCE
        /// - Atp:NOT-AVAILABLE-VALUE-SPECIFICATION
        /// - Atp:NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
        /// - Atp:NUMERICAL-VALUE-SPECIFICATION
        /// - Atp:RECORD-VALUE-SPECIFICATION
        /// - Atp:REFERENCE-VALUE-SPECIFICATION
        /// - Atp:TEXT-VALUE-SPECIFICATION
        /// Atp:RamBlockInitValue.value
        /// </summary>
        protected ARObjectBase m_Choice;
        /// <summary>
        /// Defines the choice of the following sub-elements
        /// - Atp:APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
        /// - Atp:APPLICATION-RULE-BASED-VALUE-SPECIFICATION
        /// - Atp:APPLICATION-VALUE-SPECIFICATION
        /// - Atp:ARRAY-VALUE-SPECIFICATION
        /// - Atp:COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
        /// - Atp:CONSTANT-REFERENCE
        /// - Atp:NOT-AVAILABLE-VALUE-SPECIFICATION
        /// - Atp:NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
        /// - Atp:NUMERICAL-VALUE-SPECIFICATION
        /// - Atp:RECORD-VALUE-SPECIFICATION
        /// - Atp:REFERENCE-VALUE-SPECIFICATION
        /// - Atp:TEXT-VALUE-SPECIFICATION
        /// Atp:RamBlockInitValue.value
        /// </summary>
        public ARObjectBase Choice
        {
            get
            {
                return m_Choice;
            }
            // The setter stores any ARObjectBase without a type check. ToXmlStatic writes a child
            // only for objects of the twelve listed types, so an object of none of those types is
            // written as an element with an open and a close tag and nothing between them.
            set
            {
                m_Choice = value;
            }
        }
        /// <summary>
        /// Public serializer. It lets ToXmlStatic write the whole element and then adds CR LF after
        /// the close tag, so whatever the caller writes next starts on a new line. ToXmlStatic ends
        /// right after the close tag and adds no line break of its own.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            __ICALL.ExecDynamic();
            ToXmlStatic(sbXml,sTag);
            sbXml.AppendInvariantAsciiChars('\r','\n');
        }
        internal void ToXmlStatic(XmlStreamWriter sbXml, string sTag)
        {
            unsafe
            {
                // Sizes the request for the opening tag written next: '<', the tag, '>', CR and LF
                // need the tag length plus four characters, and one more is added. For example, a
                // 20-character tag requests 25.
                int iMinCapacityCalc=sTag.Length +5;
                sbXml.EnsureCapacity( (uint) (iMinCapacityCalc));
                // The open tag is followed by CR LF, so the chosen child element starts on its own
                // line.
                sbXml.AppendInvariantAsciiChars('<');
                sbXml.Append(sTag);
                sbXml.AppendInvariantAsciiChars('>','\r','\n');
                // Each `as` cast yields null unless m_Choice is of that type, and each non-null
                // result writes that child under its element name. When m_Choice is null, every
                // test fails and only the open and close tags appear in the output.
                APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION test0=m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
                if (test0!=null)
                {
                    test0.ToXml(sbXml,"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION","APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                }
                APPLICATION_RULE_BASED_VALUE_SPECIFICATION test1=m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
                if (test1!=null)
                {
                    test1.ToXml(sbXml,"APPLICATION-RULE-BASED-VALUE-SPECIFICATION","APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                }
                APPLICATION_VALUE_SPECIFICATION test2=m_Choice as APPLICATION_VALUE_SPECIFICATION;
                if (test2!=null)
                {
                    test2.ToXml(sbXml,"APPLICATION-VALUE-SPECIFICATION","APPLICATION-VALUE-SPECIFICATION");
                }
                ARRAY_VALUE_SPECIFICATION test3=m_Choice as ARRAY_VALUE_SPECIFICATION;
                if (test3!=null)
                {
                    test3.ToXml(sbXml,"ARRAY-VALUE-SPECIFICATION","ARRAY-VALUE-SPECIFICATION");
                }
                COMPOSITE_RULE_BASED_VALUE_SPECIFICATION test4=m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
                if (test4!=null)
                {
                    test4.ToXml(sbXml,"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION","COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                }
                CONSTANT_REFERENCE test5=m_Choice as CONSTANT_REFERENCE;
                if (test5!=null)
                {
                    test5.ToXml(sbXml,"CONSTANT-REFERENCE","CONSTANT-REFERENCE");
                }
                NOT_AVAILABLE_VALUE_SPECIFICATION test6=m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
                if (test6!=null)
                {
                    test6.ToXml(sbXml,"NOT-AVAILABLE-VALUE-SPECIFICATION","NOT-AVAILABLE-VALUE-SPECIFICATION");
                }
                NUMERICAL_RULE_BASED_VALUE_SPECIFICATION test7=m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
                if (test7!=null)
                {
                    test7.ToXml(sbXml,"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION","NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                }
                NUMERICAL_VALUE_SPECIFICATION test8=m_Choice as NUMERICAL_VALUE_SPECIFICATION;
                if (test8!=null)
                {
                    test8.ToXml(sbXml,"NUMERICAL-VALUE-SPECIFICATION","NUMERICAL-VALUE-SPECIFICATION");
                }
                RECORD_VALUE_SPECIFICATION test9=m_Choice as RECORD_VALUE_SPECIFICATION;
                if (test9!=null)
                {
                    test9.ToXml(sbXml,"RECORD-VALUE-SPECIFICATION","RECORD-VALUE-SPECIFICATION");
                }
                REFERENCE_VALUE_SPECIFICATION test10=m_Choice as REFERENCE_VALUE_SPECIFICATION;
                if (test10!=null)
                {
                    test10.ToXml(sbXml,"REFERENCE-VALUE-SPECIFICATION","REFERENCE-VALUE-SPECIFICATION");
                }
                TEXT_VALUE_SPECIFICATION test11=m_Choice as TEXT_VALUE_SPECIFICATION;
                if (test11!=null)
                {
                    test11.ToXml(sbXml,"TEXT-VALUE-SPECIFICATION","TEXT-VALUE-SPECIFICATION");
                }
                // Closes the element with the same sTag used for the open tag. This happens
                // whether or not a child was written.
                sbXml.EndTag(sTag);
            }
        }
        /// <summary>
        /// Parses a complete XML string. The scanner is built with the expected root name
        /// "RAM-BLOCK-INIT-VALUE" and the flag false. The out flag from FromUtil is discarded, so
        /// the caller sees only the returned object. m_Choice on that object is null when no
        /// alternative child was read.
        /// </summary>
        public static NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE FromXml(string sXml)
        {
            __ICALL.ExecDynamic();
            // The using block disposes the scanner when FromUtil returns and also when it throws,
            // for example on an InvalidSequence exception.
            using ( XmlUtilOwner utilOwner= new XmlUtilOwner(sXml,"RAM-BLOCK-INIT-VALUE", false))
            {
                return FromUtil(utilOwner,out bool bDummy);
            }
        }
        /// <summary>
        /// Precondition: CurrPos points at the character right after the open tag's name, because
        /// the first test looks for '&gt;' there. It returns a new instance every time. The out
        /// bScanEndTag tells the caller whether a separate closing tag must follow; the child
        /// blocks below use their own child's flag in the same way.
        /// </summary>
        internal static unsafe  NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE FromUtil(XmlUtilOwner util, out bool bScanEndTag)
        {
            NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE returnValue = new NV_PROVIDE_COM_SPECRAM_BLOCK_INIT_VALUE();
            // Starts as true, which is the result when '>' directly follows the name. Only the
            // ScanEndTag branch can change it.
            bScanEndTag=true;
            // A '>' right after the name means the element has content, so it is skipped and the
            // children are parsed. Otherwise ScanEndTag finishes the tag, and its result decides
            // the path. If it returns false, no child parsing happens and the instance is returned
            // with m_Choice null.
            if (util.m_pXml[util.CurrPos]==62) // '>'
            {
                util.CurrPos++;
            }
            else
            {
                bScanEndTag=util.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // CooperativeThreadBlockingTest runs here when entering the content and again at
                // 787 when leaving it. The no-content path calls it once, at 791.
                util.CooperativeThreadBlockingTest();
                // Holds the parsed alternative. It stays null until an open tag matches, and it is
                // the guard that enforces the one-alternative rule in every block below.
                ARObjectBase obj0=null;
                // Raises the shared nesting counter to the child level. The matching decrement at
                // 220 returns it to the entry value before the next alternative.
                util.m_currentTag++;
                // Stores the name expected at the new depth in the scanner's shared table. Each
                // following alternative overwrites the same index, because the decrement and
                // increment pairs keep the depth unchanged between blocks.
                util.m_vSupposedSequence[util.m_currentTag]= "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Requests 43 positions. That covers '<', the 41-character name and one more, so
                // the character after the name, which the child FromUtil reads first, falls inside
                // the requested range.
                util.EnsureCapacity(43);
                // Element 0 must be '<', and the single element at offset 16 is tested before the
                // wide comparison, so most other tags fail early through && short-circuiting. Each
                // XOR is zero only when its chunk equals its constant, and the OR of all of them
                // is zero only when every chunk matches; one differing bit anywhere makes it
                // nonzero. CompareBlockUnchecked(42) is the last condition and runs only after all
                // the others pass.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==79)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 21392441832636481L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 23644177220960329L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 12666708964606025L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 22236879647866945L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 18296204201623619L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 18296242856329296L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 12666670310293580L | 
                   *(long*)&util.m_pXml[util.CurrPos+29] ^ 18859119797600339L | 
                   *(long*)&util.m_pXml[util.CurrPos+33] ^ 18859136976814153L | 
                   *(long*)&util.m_pXml[util.CurrPos+37] ^ 22236836698259521L |  
                   (long)(util.m_pXml[util.CurrPos+41] ^ 78) )==0) &&
                   util.CompareBlockUnchecked(42))
                {
                    // Skips '<' plus the 41-character name (1+41=42). This leaves CurrPos on the
                    // character after the name, which is where the child FromUtil expects to
                    // start.
                    util.CurrPos+=42;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag1;
                    // The child parser consumes its own tag ending and content from the shared
                    // scanner and reports through its out flag whether a closing tag follows.
                    obj0=APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag1);
                    // The closing tag is looked for only when the child reported one. Otherwise
                    // CurrPos already stands after the child's complete tag, and the next
                    // alternative test starts there.
                    if (bScanEndTag1)
                    {
                        // Requests 44 positions: '</' (2) plus the 41-character name, plus one so
                        // that the '>' test at 210 reads inside the requested range.
                        util.EnsureCapacity(44);
                        // Checks the closing tag. A 32-bit read covers the first two elements at
                        // once, and 64-bit chunks from offset 2 follow, combined with the same
                        // XOR/OR rule as the open-tag test. Any nonzero result means the close tag
                        // does not match.
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 21392441832636481L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 23644177220960329L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 12666708964606025L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 22236879647866945L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 18296204201623619L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 18296242856329296L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 12666670310293580L | 
                            *(long*)&util.m_pXml[util.CurrPos+30] ^ 18859119797600339L | 
                            *(long*)&util.m_pXml[util.CurrPos+34] ^ 18859136976814153L | 
                            *(long*)&util.m_pXml[util.CurrPos+38] ^ 22236836698259521L |  
                            (long)(util.m_pXml[util.CurrPos+42] ^ 78))!=0)

                        {
                            // The mismatch is reported through ErrorInvalidXml with the expected
                            // element name.
                            util.ErrorInvalidXml("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
                        }
                        // Skips '</' and the name: 2+41=43.
                        util.CurrPos+=43;
                        // A '>' right after the name is consumed directly. Any other character
                        // leaves finishing the tag to ScanEndTagUnchecked.
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                // This decrement and the increment on the next line cancel each other, so every
                // alternative records its name at the same depth index.
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                // Requests 44 positions for this 42-character name: '<', the name and one
                // following character.
                util.EnsureCapacity(44);
                // This uses the same early rejection on '<' and offset 16, then the chunk
                // comparison. The last 32-bit read at offset 41 covers the final two name
                // elements, and CompareBlockUnchecked(43) finishes the test.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==69)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 21392441832636481L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 23644177220960329L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 12666708964606025L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 19422099816120402L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 23362702244184109L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 24207041275101253L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 19422138470236225L | 
                   *(long*)&util.m_pXml[util.CurrPos+29] ^ 19422116995858477L | 
                   *(long*)&util.m_pXml[util.CurrPos+33] ^ 20547973952372803L | 
                   *(long*)&util.m_pXml[util.CurrPos+37] ^ 20548034081390659L |  
                   (long)(*(uint*)&util.m_pXml[util.CurrPos+41] ^ 5111887u) )==0) &&
                   util.CompareBlockUnchecked(43))
                {
                    // Advances 1+42=43, landing on the character after the name.
                    util.CurrPos+=43;
                    // A non-null obj0 means an earlier alternative in this order already matched.
                    // A second child element throws InvalidSequence, naming the element just
                    // found.
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag2;
                    // The rule-based application value is parsed by its own FromUtil from the
                    // shared scanner, and its result replaces obj0.
                    obj0=APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // Requests 45 positions: '</', the 42-character name and one position for
                        // the '>' test.
                        util.EnsureCapacity(45);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 21392441832636481L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 23644177220960329L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 12666708964606025L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 19422099816120402L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 23362702244184109L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 24207041275101253L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 19422138470236225L | 
                            *(long*)&util.m_pXml[util.CurrPos+30] ^ 19422116995858477L | 
                            *(long*)&util.m_pXml[util.CurrPos+34] ^ 20547973952372803L | 
                            *(long*)&util.m_pXml[util.CurrPos+38] ^ 20548034081390659L |  
                            (long)(*(uint*)&util.m_pXml[util.CurrPos+42] ^ 5111887u))!=0)

                        {
                            // Reached when the text after the child's content is not this
                            // element's close tag.
                            util.ErrorInvalidXml("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 42 name elements, 44 in all.
                        util.CurrPos+=44;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "APPLICATION-VALUE-SPECIFICATION";
                // Requests 33 positions for this 31-character name.
                util.EnsureCapacity(33);
                // The open-tag test ends with a 32-bit read at offset 29 and a single element at
                // offset 31, covering the last three name elements. CompareBlockUnchecked(32) runs
                // last.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==85)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 21392441832636481L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 23644177220960329L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 12666708964606025L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 23925699442180182L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 22518354622087237L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 19703561906749509L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 23644177220960329L |  
                   (long)(*(uint*)&util.m_pXml[util.CurrPos+29] ^ 5177417u) | 
                   (long)(util.m_pXml[util.CurrPos+31] ^ 78) )==0) &&
                   util.CompareBlockUnchecked(32))
                {
                    // Advances 1+31=32.
                    util.CurrPos+=32;
                    if (obj0!=null)
                    {
                        // This is thrown only when obj0 was filled by one of the two earlier
                        // alternatives, because the tests never loop back.
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "APPLICATION-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag3;
                    obj0=APPLICATION_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        // Requests 34 positions: '</', the 31-character name and one more.
                        util.EnsureCapacity(34);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 21392441832636481L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 23644177220960329L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 12666708964606025L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 23925699442180182L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 22518354622087237L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 19703561906749509L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 23644177220960329L |  
                            (long)(*(uint*)&util.m_pXml[util.CurrPos+30] ^ 5177417u) | 
                            (long)(util.m_pXml[util.CurrPos+32] ^ 78))!=0)

                        {
                            util.ErrorInvalidXml("APPLICATION-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 31, 33 in all.
                        util.CurrPos+=33;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "ARRAY-VALUE-SPECIFICATION";
                // Requests 27 positions for the 25-character name.
                util.EnsureCapacity(27);
                // Array alternative. The chunk comparison covers offsets 1 to 25 with five longs
                // and one single element, and CompareBlockUnchecked(26) runs last.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==67)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 18296225678884929L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 18296242856329305L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 12666670310293580L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 18859119797600339L |  
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 18859136976814153L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 22236836698259521L | 
                   (long)(util.m_pXml[util.CurrPos+25] ^ 78) )==0) &&
                   util.CompareBlockUnchecked(26))
                {
                    // Advances 1+25=26.
                    util.CurrPos+=26;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "ARRAY-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag4;
                    // The array child reads its content through the same scanner, so after it
                    // returns, CurrPos is wherever that parser stopped.
                    obj0=ARRAY_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        // Requests 28 positions: '</', 25 name elements and one more.
                        util.EnsureCapacity(28);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 18296225678884929L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 18296242856329305L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 12666670310293580L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 18859119797600339L |  
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 18859136976814153L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 22236836698259521L | 
                            (long)(util.m_pXml[util.CurrPos+26] ^ 78))!=0)

                        {
                            util.ErrorInvalidXml("ARRAY-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 25, 27 in all.
                        util.CurrPos+=27;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                // Requests 42 positions for this 40-character name.
                util.EnsureCapacity(42);
                // This test ends on a full long at offset 37, which reaches offset 40, the last
                // name element, so no trailing single-element read is needed.
                // CompareBlockUnchecked(41) follows.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==66)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 22518328854511683L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 23644211581747279L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 23925725210673221L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 18577541740953676L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 19140594774507585L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 21392377408520237L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 23362616345034837L | 
                   *(long*)&util.m_pXml[util.CurrPos+29] ^ 20547961067208784L | 
                   *(long*)&util.m_pXml[util.CurrPos+33] ^ 18296161253785670L | 
                   *(long*)&util.m_pXml[util.CurrPos+37] ^ 21955387490631764L )==0) &&
                   util.CompareBlockUnchecked(41))
                {
                    // Advances 1+40=41.
                    util.CurrPos+=41;
                    if (obj0!=null)
                    {
                        // Thrown when an earlier alternative was already parsed. A composite child
                        // that appears before an earlier-listed one is not caught here, because
                        // the earlier test already ran.
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag5;
                    obj0=COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        // Requests 43 positions: '</', the 40-character name and one for '>'.
                        util.EnsureCapacity(43);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 22518328854511683L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 23644211581747279L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 23925725210673221L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 18577541740953676L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 19140594774507585L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 21392377408520237L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 23362616345034837L | 
                            *(long*)&util.m_pXml[util.CurrPos+30] ^ 20547961067208784L | 
                            *(long*)&util.m_pXml[util.CurrPos+34] ^ 18296161253785670L | 
                            *(long*)&util.m_pXml[util.CurrPos+38] ^ 21955387490631764L)!=0)

                        {
                            util.ErrorInvalidXml("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 40, 42 in all.
                        util.CurrPos+=42;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "CONSTANT-REFERENCE";
                // Requests 20 positions for the 18-character name, the shortest of the twelve.
                util.EnsureCapacity(20);
                // The single element at offset 16 is still tested even though the name ends at
                // offset 18. The test ends with a 32-bit read at offset 17, and
                // CompareBlockUnchecked(19) runs last.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==78)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 23362758079610947L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 23644233055404116L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 19703544727863341L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 21955344541548613L |  
                   (long)(*(uint*)&util.m_pXml[util.CurrPos+17] ^ 4522051u))==0) &&
                   util.CompareBlockUnchecked(19))
                {
                    // Advances 1+18=19.
                    util.CurrPos+=19;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "CONSTANT-REFERENCE"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag6;
                    // The constant-reference child is parsed by its own FromUtil and stored in
                    // obj0 like any other alternative.
                    obj0=CONSTANT_REFERENCE.FromUtil(util,out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        // Requests 21 positions: '</', 18 name elements and one more.
                        util.EnsureCapacity(21);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 23362758079610947L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 23644233055404116L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 19703544727863341L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 21955344541548613L |  
                            (long)(*(uint*)&util.m_pXml[util.CurrPos+18] ^ 4522051u))!=0)

                        {
                            util.ErrorInvalidXml("CONSTANT-REFERENCE");
                        }
                        // Skips '</' plus 18, 20 in all.
                        util.CurrPos+=20;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "NOT-AVAILABLE-VALUE-SPECIFICATION";
                // Requests 35 positions for the 33-character name.
                util.EnsureCapacity(35);
                // The test ends with a single element at offset 33, the last name element.
                // CompareBlockUnchecked(34) runs last.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==65)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 12666734734409806L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 20547952478388289L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 21392381702111308L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 18296242856329285L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 12666670310293580L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 18859119797600339L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 18859136976814153L | 
                   *(long*)&util.m_pXml[util.CurrPos+29] ^ 22236836698259521L |  
                   (long)(util.m_pXml[util.CurrPos+33] ^ 78))==0) &&
                   util.CompareBlockUnchecked(34))
                {
                    // Advances 1+33=34.
                    util.CurrPos+=34;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "NOT-AVAILABLE-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag7;
                    // Even a not-available value is parsed through its own FromUtil, so it can
                    // consume content and report a closing tag like the others.
                    obj0=NOT_AVAILABLE_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        // Requests 36 positions: '</', 33 name elements and one more.
                        util.EnsureCapacity(36);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 12666734734409806L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 20547952478388289L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 21392381702111308L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 18296242856329285L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 12666670310293580L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 18859119797600339L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 18859136976814153L | 
                            *(long*)&util.m_pXml[util.CurrPos+30] ^ 22236836698259521L |  
                            (long)(util.m_pXml[util.CurrPos+34] ^ 78))!=0)

                        {
                            util.ErrorInvalidXml("NOT-AVAILABLE-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 33, 35 in all.
                        util.CurrPos+=35;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                // Requests 42 positions for this 40-character name.
                util.EnsureCapacity(42);
                // The last six chunk constants are the same as in the composite test at 383, so
                // the two are told apart only by the first chunks. A composite tag therefore fails
                // this test, and a numerical one fails that test.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==66)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 19422104111087694L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 18296161253785682L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 23925725210673228L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 18577541740953676L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 19140594774507585L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 21392377408520237L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 23362616345034837L | 
                   *(long*)&util.m_pXml[util.CurrPos+29] ^ 20547961067208784L | 
                   *(long*)&util.m_pXml[util.CurrPos+33] ^ 18296161253785670L |  
                   *(long*)&util.m_pXml[util.CurrPos+37] ^ 21955387490631764L)==0) &&
                   util.CompareBlockUnchecked(41))
                {
                    // Advances 1+40=41.
                    util.CurrPos+=41;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag8;
                    // The numerical rule-based child takes over the scanner until its own content
                    // ends.
                    obj0=NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        // Requests 43 positions: '</', 40 name elements and one for '>'.
                        util.EnsureCapacity(43);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 19422104111087694L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 18296161253785682L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 23925725210673228L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 18577541740953676L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 19140594774507585L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 21392377408520237L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 23362616345034837L | 
                            *(long*)&util.m_pXml[util.CurrPos+30] ^ 20547961067208784L | 
                            *(long*)&util.m_pXml[util.CurrPos+34] ^ 18296161253785670L |  
                            *(long*)&util.m_pXml[util.CurrPos+38] ^ 21955387490631764L)!=0)

                        {
                            util.ErrorInvalidXml("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 40, 42 in all.
                        util.CurrPos+=42;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "NUMERICAL-VALUE-SPECIFICATION";
                // Requests 31 positions for the 29-character name.
                util.EnsureCapacity(31);
                // The first two chunks here equal those of the numerical rule-based test, and the
                // chunk at offset 9 and the element at offset 16 differ. Whichever of the two tags
                // is present, the other test fails.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==45)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 19422104111087694L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 18296161253785682L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 18296242856329292L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 12666670310293580L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 18859119797600339L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 18859136976814153L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 22236836698259521L |  
                   (long)(util.m_pXml[util.CurrPos+29] ^ 78))==0) &&
                   util.CompareBlockUnchecked(30))
                {
                    // Advances 1+29=30.
                    util.CurrPos+=30;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "NUMERICAL-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag9;
                    // The numerical value child is parsed, and its object becomes the candidate
                    // for m_Choice.
                    obj0=NUMERICAL_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        // Requests 32 positions: '</', 29 name elements and one more.
                        util.EnsureCapacity(32);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 19422104111087694L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 18296161253785682L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 18296242856329292L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 12666670310293580L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 18859119797600339L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 18859136976814153L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 22236836698259521L |  
                            (long)(util.m_pXml[util.CurrPos+30] ^ 78))!=0)

                        {
                            util.ErrorInvalidXml("NUMERICAL-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 29, 31 in all.
                        util.CurrPos+=31;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "RECORD-VALUE-SPECIFICATION";
                // Requests 28 positions for the 26-character name.
                util.EnsureCapacity(28);
                // The test ends with a 32-bit read at offset 25, covering name elements 25 and 26.
                // CompareBlockUnchecked(27) runs last.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==69)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 22236810927472722L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 24207041275101266L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 19422138470236225L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 19422116995858477L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 20547973952372803L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 20548034081390659L |  
                   (long)(*(uint*)&util.m_pXml[util.CurrPos+25] ^ 5111887u))==0) &&
                   util.CompareBlockUnchecked(27))
                {
                    // Advances 1+26=27.
                    util.CurrPos+=27;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "RECORD-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag10;
                    // The record child is parsed, and its object is stored in obj0.
                    obj0=RECORD_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        // Requests 29 positions: '</', 26 name elements and one more.
                        util.EnsureCapacity(29);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 22236810927472722L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 24207041275101266L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 19422138470236225L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 19422116995858477L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 20547973952372803L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 20548034081390659L |  
                            (long)(*(uint*)&util.m_pXml[util.CurrPos+26] ^ 5111887u))!=0)

                        {
                            util.ErrorInvalidXml("RECORD-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 26, 28 in all.
                        util.CurrPos+=28;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "REFERENCE-VALUE-SPECIFICATION";
                // Requests 31 positions for the 29-character name, the same size as the numerical
                // value test.
                util.EnsureCapacity(31);
                // This has the same length and the same offset-16 element as the numerical value
                // test at 591, so only the chunk constants tell the two apart.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==45)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 19422074045268050L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 18859158451585106L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 18296242856329285L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 12666670310293580L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 18859119797600339L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 18859136976814153L | 
                   *(long*)&util.m_pXml[util.CurrPos+25] ^ 22236836698259521L |  
                   (long)(util.m_pXml[util.CurrPos+29] ^ 78))==0) &&
                   util.CompareBlockUnchecked(30))
                {
                    // Advances 1+29=30.
                    util.CurrPos+=30;
                    if (obj0!=null)
                    {
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "REFERENCE-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag11;
                    // The reference child is parsed, and its result goes to obj0.
                    obj0=REFERENCE_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        // Requests 32 positions: '</', 29 name elements and one more.
                        util.EnsureCapacity(32);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 19422074045268050L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 18859158451585106L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 18296242856329285L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 12666670310293580L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 18859119797600339L | 
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 18859136976814153L | 
                            *(long*)&util.m_pXml[util.CurrPos+26] ^ 22236836698259521L |  
                            (long)(util.m_pXml[util.CurrPos+30] ^ 78))!=0)

                        {
                            util.ErrorInvalidXml("REFERENCE-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 29, 31 in all.
                        util.CurrPos+=31;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                util.m_currentTag--;
                util.m_currentTag++;
                util.m_vSupposedSequence[util.m_currentTag]= "TEXT-VALUE-SPECIFICATION";
                // Requests 26 positions for the 24-character name.
                util.EnsureCapacity(26);
                // The test ends on a full long at offset 21, which reaches offset 24, the last
                // name element. CompareBlockUnchecked(25) runs last.
                if (((util.m_pXml[util.CurrPos+0]==60) && // '<'
                   (util.m_pXml[util.CurrPos+16]==73)) && ((*(long*)&util.m_pXml[util.CurrPos+1] ^ 23644276005339220L | 
                   *(long*)&util.m_pXml[util.CurrPos+5] ^ 21392377408520237L | 
                   *(long*)&util.m_pXml[util.CurrPos+9] ^ 23362616345034837L | 
                   *(long*)&util.m_pXml[util.CurrPos+13] ^ 20547961067208784L | 
                   *(long*)&util.m_pXml[util.CurrPos+17] ^ 18296161253785670L | 
                   *(long*)&util.m_pXml[util.CurrPos+21] ^ 21955387490631764L)==0) &&
                   util.CompareBlockUnchecked(25))
                {
                    // Advances 1+24=25.
                    util.CurrPos+=25;
                    if (obj0!=null)
                    {
                        // As the last alternative tested, this can throw after any of the eleven
                        // earlier ones has matched.
                        throw new XmlScanException(Error.InvalidSequence
                                                   , "TEXT-VALUE-SPECIFICATION"
                                                   , util.m_sXml);
                    }
                    bool bScanEndTag12;
                    // The text child is parsed, and its object is stored in obj0.
                    obj0=TEXT_VALUE_SPECIFICATION.FromUtil(util,out bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        // Requests 27 positions: '</', 24 name elements and one more.
                        util.EnsureCapacity(27);
                        if (((long)(*(uint*)&util.m_pXml[util.CurrPos+0] ^ 3080252u) | 
                            *(long*)&util.m_pXml[util.CurrPos+2] ^ 23644276005339220L | 
                            *(long*)&util.m_pXml[util.CurrPos+6] ^ 21392377408520237L | 
                            *(long*)&util.m_pXml[util.CurrPos+10] ^ 23362616345034837L | 
                            *(long*)&util.m_pXml[util.CurrPos+14] ^ 20547961067208784L | 
                            *(long*)&util.m_pXml[util.CurrPos+18] ^ 18296161253785670L |  
                            *(long*)&util.m_pXml[util.CurrPos+22] ^ 21955387490631764L)!=0)

                        {
                            util.ErrorInvalidXml("TEXT-VALUE-SPECIFICATION");
                        }
                        // Skips '</' plus 24, 26 in all.
                        util.CurrPos+=26;
                        if (util.m_pXml[util.CurrPos]==62) // '>'
                        {
                            util.CurrPos++;
                        }
                        else
                        {
                            util.ScanEndTagUnchecked();
                        }
                    }
                }
                // Returns the shared nesting counter to the value it had on entry, so the caller's
                // depth bookkeeping is unchanged.
                util.m_currentTag--;
                // m_Choice stays null when no open tag matched. In that case CurrPos still points
                // at the unconsumed input, which is left for the caller to deal with.
                returnValue.m_Choice=obj0;
                util.CooperativeThreadBlockingTest();
            }
            else
            {
                // The no-content path makes a single CooperativeThreadBlockingTest call, and
                // bScanEndTag is false here, which tells the caller not to look for a closing tag.
                util.CooperativeThreadBlockingTest();
            }
          // The instance is returned on both paths. On the no-content path its m_Choice is null.
          return returnValue;
        }
    }
}
