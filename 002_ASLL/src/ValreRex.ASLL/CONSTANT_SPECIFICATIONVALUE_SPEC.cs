/*
 * Writes and reads an element that carries one of twelve value-specification alternatives, held in
 * the single Choice field typed as ARObjectBase. ToXml wraps the caller's tag around whichever
 * alternative Choice holds and passes each alternative its own fixed element name. FromXml builds
 * a scanner over a string and hands it to FromXml_Impl. FromXml_Impl matches each alternative's
 * start tag against the raw character buffer with packed integer compares, calls that type's
 * static parser, then checks the closing tag. The reader tests the alternatives in the same fixed
 * order the writer checks them, and one local variable is shared by all twelve, so an alternative
 * found after one was already read raises a duplicate-element error.
 */
using ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATIONVALUE_SPEC;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class CONSTANT_SPECIFICATIONVALUE_SPEC
    {
        /// <summary>
        /// Holds the single alternative this element carries, or null for none. With null,
        /// ToXml_Impl writes only the empty wrapper. FromXml_Impl leaves it null when the flag from
        /// the start tag is false or no alternative tag is found at the tested position.
        /// </summary>
        protected ARObjectBase m_Choice;
        /// <summary>
        /// A plain get and set with no type check. A value whose type is none of the twelve types
        /// tested in ToXml_Impl, and not derived from one, is stored but written as an empty
        /// wrapper.
        /// </summary>
        public ARObjectBase Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }


        /// <summary>
        /// Public write entry point: guard check first, then the element, then a line break.
        /// </summary>
        public void ToXml( XmlStreamWriter sbXml, string sTag )
        {
            // Runs once per public call. ToXml_Impl and FromXml_Impl do not call it themselves, so
            // nested writes and reads that go straight to the _Impl methods run without it.
            ModuleGuard.Verify();
            ToXml_Impl( sbXml, sTag );
            // ToXml_Impl writes no line break after PutEndTag, so this CR LF is the only break
            // this class adds after the element.
            sbXml.Put( '\r', '\n' );
        }


        /// <summary>
        /// Writes the start tag, then the alternative in m_Choice under its own fixed element name,
        /// then the end tag. Example: with sTag "VALUE-SPEC" and an ARRAY_VALUE_SPECIFICATION in
        /// m_Choice, the output is the VALUE-SPEC start tag, CR LF, the array's markup from its
        /// ToXml with name ARRAY-VALUE-SPECIFICATION, then the VALUE-SPEC end tag.
        /// </summary>
        internal void ToXml_Impl( XmlStreamWriter sbXml, string sTag )
        {
            // For sTag "VALUE-SPEC", which is 10 characters, nWidth is 15, and that amount is
            // requested before the Put calls. A null sTag throws NullReferenceException here at
            // .Length, before anything is written.
            int nWidth = 5 + sTag.Length;	// + <></>
            sbXml.CheckMinBufferSpace( (uint)nWidth );

            // The start tag is built from single characters and the tag string. This method writes
            // no attributes for the wrapper.
            sbXml.Put( '<' );
            sbXml.Put( sTag );
            // The CR LF after the start tag puts the alternative's markup on its own line.
            sbXml.Put( '>', '\r', '\n' );

            // These are twelve separate if statements, not else-if, tested in the same order
            // FromXml_Impl tries the tags. Because "is" is false for null, a null m_Choice fails
            // every test and the element is written empty.
            if ( m_Choice is ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION )
            {
                // "as" directly after a successful "is" test of the same type cannot yield null,
                // so asv is usable without a further check.
                ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION asv = m_Choice as ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
                // The name passed is the same string the reader compares for this alternative,
                // which lets FromXml_Impl match this output. Both name arguments receive the same
                // literal.
                asv.ToXml( sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION arv = m_Choice as ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
                // Same pattern for the rule-based application alternative. The name written is the
                // 42-character string the second reader block compares.
                arv.ToXml( sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION aiv = m_Choice as ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION;
                // The name written, APPLICATION-VALUE-SPECIFICATION, shares its first twelve
                // letters with the two names above. The reader separates the three by the letter
                // at name index 15.
                aiv.ToXml( sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION ary = m_Choice as ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION;
                // Worked case for the writer: this writes the alternative under
                // ARRAY-VALUE-SPECIFICATION. The reader's fourth block compares exactly these 25
                // letters after the '<'.
                ary.ToXml( sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION crv = m_Choice as ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
                // COMPOSITE-RULE-BASED-VALUE-SPECIFICATION has 40 letters, a multiple of four. The
                // reader therefore compares it with whole Int64 reads and no shorter tail read.
                crv.ToXml( sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.CONSTANT_REFERENCE )
            {
                ValreRex.ASLL.CONSTANT_REFERENCE cr = m_Choice as ValreRex.ASLL.CONSTANT_REFERENCE;
                // CONSTANT-REFERENCE is the only alternative name here that does not end in
                // -VALUE-SPECIFICATION. It is also the shortest name the reader compares, at 18
                // letters.
                cr.ToXml( sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE" );
            }
            if ( m_Choice is ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION nav = m_Choice as ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION;
                // Written under NOT-AVAILABLE-VALUE-SPECIFICATION, a 33-letter name matched by the
                // reader's seventh block.
                nav.ToXml( sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION nrv = m_Choice as ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
                // NUMERICAL-RULE-BASED-VALUE-SPECIFICATION differs from the next name from index
                // 10 on. The reader's quick letter test at name index 15 tells the two apart.
                nrv.ToXml( sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION nv = m_Choice as ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION;
                // Written under NUMERICAL-VALUE-SPECIFICATION. This name and
                // REFERENCE-VALUE-SPECIFICATION are both 29 letters with '-' at name index 15, so
                // the reader separates them only by the full compare.
                nv.ToXml( sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.RECORD_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.RECORD_VALUE_SPECIFICATION rv = m_Choice as ValreRex.ASLL.RECORD_VALUE_SPECIFICATION;
                // Written under RECORD-VALUE-SPECIFICATION, 26 letters, matched by the reader's
                // tenth block.
                rv.ToXml( sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION rvs = m_Choice as ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION;
                // Written under REFERENCE-VALUE-SPECIFICATION, matched by the reader's eleventh
                // block.
                rvs.ToXml( sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION" );
            }
            if ( m_Choice is ValreRex.ASLL.TEXT_VALUE_SPECIFICATION )
            {
                ValreRex.ASLL.TEXT_VALUE_SPECIFICATION tv = m_Choice as ValreRex.ASLL.TEXT_VALUE_SPECIFICATION;
                // The last test. If an object's type passes more than one test, each matching
                // alternative writes its own output, in this order.
                tv.ToXml( sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION" );
            }
            // PutEndTag receives only the tag name, and no CR LF is written before it here. The
            // end tag therefore follows the alternative's output directly.
            sbXml.PutEndTag( sTag );
        }


        #region Xml Reader

        /// <summary>
        /// Public read entry point for a whole string. The scanner is created and disposed inside
        /// this call, and the end-tag flag from FromXml_Impl is received but not used.
        /// </summary>
        public static CONSTANT_SPECIFICATIONVALUE_SPEC FromXml( string sXml )
        {
            // Same guard as in ToXml, run before the scanner is built.
            ModuleGuard.Verify();
            // The scanner is given the source text and the root name "VALUE-SPEC". The using block
            // disposes it even when FromXml_Impl throws, for example XmlScanException on a
            // duplicate alternative.
            using ( global::Native.XmlStreamScanner _scanbufferOBJ = new global::Native.XmlStreamScanner( sXml, "VALUE-SPEC", false ) )
            {
                bool bScan;
                // bScan is required by the out parameter but ignored. The returned object is the
                // only result.
                return FromXml_Impl( _scanbufferOBJ, out bScan );
            }
        }
        /// <summary>
        /// Reads one VALUE-SPEC body from a scanner positioned right after the element's name and
        /// returns a new object. It moves obj.nCurScan past everything it consumes, so the caller
        /// continues from where this method stops. bScanEndTag tells the caller which of the two
        /// start-tag paths below was taken. The method is unsafe because it reads the scan buffer
        /// through raw pointers.
        /// </summary>
        unsafe internal static CONSTANT_SPECIFICATIONVALUE_SPEC FromXml_Impl( global::Native.XmlStreamScanner obj, out bool bScanEndTag )
        {
            // Created before any scanning, so every path that returns, including the one with no
            // children, returns a non-null object.
            CONSTANT_SPECIFICATIONVALUE_SPEC newObj = new CONSTANT_SPECIFICATIONVALUE_SPEC();
            // Defaults to true, so the plain '>' case needs no further call.
            bScanEndTag = true;
            // A '>' right after the name is consumed directly. Any other character is handed to
            // ScanGetGenericTag, and its result replaces the flag.
            if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                obj.nCurScan++;
            else
                bScanEndTag = obj.ScanGetGenericTag();
            // When the flag is false, no alternative is looked for: Choice stays null and only
            // whitespace is skipped before returning.
            if ( bScanEndTag )
            {
                // Skips whitespace after the start tag so the first test sees a child's '<' at
                // nCurScan. No whitespace is skipped again between the twelve tests.
                obj.SkipSpace();
                // One local shared by all twelve alternatives, despite its name. Whichever
                // alternative is parsed is stored here, and each later block checks it for null to
                // reject a second alternative.
                ARObjectBase newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION = null;
                // Start APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Pushes this alternative's name onto the scanner's member-name array at the new
                // depth. The decrement after the block pops it, so the increment, this assignment
                // and that decrement must stay paired for every alternative, or later depths are
                // off by one.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
                // Requests 43 characters ahead of nCurScan before the raw reads below: '<', the
                // 41-character name, and one more.
                obj.CheckMinBufferSpace( 43 );
                // Offsets count characters: ptrScanBuf is indexed by char, and the packed
                // constants shift 16 bits per letter, so one Int64 read covers four characters.
                // The '<' test and the single letter at offset 16 reject most input cheaply. Ten
                // Int64 reads from offset 1 then cover characters 1 to 40 and an Int16 read covers
                // 41. Each read has the expected letters subtracted, and the ORed differences are
                // zero only on an exact match. CheckMinScanSpace is evaluated last, only after the
                // name has matched.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 79 /* 'O' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'A' | ( Int64 )'P' << 16 | ( Int64 )'P' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'A' | ( Int64 )'S' << 16 | ( Int64 )'S' << 32 | ( Int64 )'O' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'C' | ( Int64 )'-' << 16 | ( Int64 )'M' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'P' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 29 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 33 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 37 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                          | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 41 ) ) - 'N' ) ) == 0
                     && obj.CheckMinScanSpace( 42 ) )
                {
                    // Consumes '<' and the 41-character name, 42 characters in all. The scanner is
                    // left on whatever follows the name, the same position FromXml_Impl itself
                    // expects at entry.
                    obj.nCurScan += 42;
                    // In this first block the shared variable is still null from its declaration,
                    // so this throw cannot fire. The same test in later blocks is what rejects a
                    // second alternative.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanAPPLICATIONASSOCMAPVALUESPECIFICATION;
                    // The child type's static parser reads the rest of this alternative and
                    // returns the object. It also sets a flag that is true when this method must
                    // read the child's closing tag itself.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.anf( obj, out bScanAPPLICATIONASSOCMAPVALUESPECIFICATION );
                    // When the flag is false, no closing tag is checked here, and the scan
                    // position is whatever the child parser left.
                    if ( bScanAPPLICATIONASSOCMAPVALUESPECIFICATION )
                    {
                        // Requests 44 characters: a two-character prefix, the 41-character name,
                        // and one more for the '>' test.
                        obj.CheckMinBufferSpace( 44 );
                        // The same packed compare as the start tag, shifted one character. An
                        // Int32 read covers the first two characters and is compared with
                        // 0x2F003C, then Int64 reads from offset 2 and an Int16 at 42 cover the
                        // name, 43 characters in all. Here a nonzero OR is the failing case.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'A' | ( Int64 )'P' << 16 | ( Int64 )'P' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'A' | ( Int64 )'S' << 16 | ( Int64 )'S' << 32 | ( Int64 )'O' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'C' | ( Int64 )'-' << 16 | ( Int64 )'M' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'P' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 30 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 34 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 38 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                               | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 42 ) ) - 'N' ) ) != 0 )
                        {
                            // Reports the mismatch under the expected name. The code after this
                            // branch advances past the tag without any further condition.
                            obj.ScanMismatchException( "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 43 characters just compared, so the next character can be
                        // tested for '>'.
                        obj.nCurScan += 43;
                        // A '>' ends the closing tag and is consumed. Any other character leads to
                        // ScanUndo instead, with nCurScan already past the name.
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops this alternative's name whether or not its tag was found.
                obj.MEMBERDEPTH--;
                // End APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION
                // Start APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // From this block on, a non-null shared variable means an earlier alternative was
                // already read.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
                // Requests 44 characters: '<', the 42-character name
                // APPLICATION-RULE-BASED-VALUE-SPECIFICATION, and one more.
                obj.CheckMinBufferSpace( 44 );
                // Offset 16 must be 'E', the name's letter at index 15. That separates this name
                // from APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION ('O') and
                // APPLICATION-VALUE-SPECIFICATION ('U'), which share its first twelve letters. Ten
                // Int64 reads cover characters 1 to 40, and an Int32 at 41 covers the last two
                // name characters.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 69 /* 'E' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'A' | ( Int64 )'P' << 16 | ( Int64 )'P' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'R' | ( Int64 )'U' << 16 | ( Int64 )'L' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'-' | ( Int64 )'B' << 16 | ( Int64 )'A' << 32 | ( Int64 )'S' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'E' | ( Int64 )'D' << 16 | ( Int64 )'-' << 32 | ( Int64 )'V' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'A' | ( Int64 )'L' << 16 | ( Int64 )'U' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 29 ) - ( ( Int64 )'-' | ( Int64 )'S' << 16 | ( Int64 )'P' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 33 ) - ( ( Int64 )'C' | ( Int64 )'I' << 16 | ( Int64 )'F' << 32 | ( Int64 )'I' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 37 ) - ( ( Int64 )'C' | ( Int64 )'A' << 16 | ( Int64 )'T' << 32 | ( Int64 )'I' << 48 ) )
                          | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 41 ) ) - ( ( Int64 )'O' | ( Int64 )'N' << 16 ) ) ) == 0
                     && obj.CheckMinScanSpace( 43 ) )
                {
                    // 43 is '<' plus the 42 name characters.
                    obj.nCurScan += 43;
                    // If an APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION was read just before, this
                    // throws DUPLICATE_ELEMENT. The error names this second tag, not the first one
                    // found.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanAPPLICATIONRULEBASEDVALUESPECIFICATION;
                    // Overwrites the shared variable, which the check above guarantees is still
                    // null at this point.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.APPLICATION_RULE_BASED_VALUE_SPECIFICATION.apu( obj, out bScanAPPLICATIONRULEBASEDVALUESPECIFICATION );
                    if ( bScanAPPLICATIONRULEBASEDVALUESPECIFICATION )
                    {
                        // 45 is the two-character prefix, the 42 name characters, and one more for
                        // the '>' test.
                        obj.CheckMinBufferSpace( 45 );
                        // An Int32 at 0 for the prefix, ten Int64 reads from offset 2, then an
                        // Int32 at 42 for the last two letters: 44 characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'A' | ( Int64 )'P' << 16 | ( Int64 )'P' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'R' | ( Int64 )'U' << 16 | ( Int64 )'L' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'-' | ( Int64 )'B' << 16 | ( Int64 )'A' << 32 | ( Int64 )'S' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'E' | ( Int64 )'D' << 16 | ( Int64 )'-' << 32 | ( Int64 )'V' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'A' | ( Int64 )'L' << 16 | ( Int64 )'U' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 30 ) - ( ( Int64 )'-' | ( Int64 )'S' << 16 | ( Int64 )'P' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 34 ) - ( ( Int64 )'C' | ( Int64 )'I' << 16 | ( Int64 )'F' << 32 | ( Int64 )'I' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 38 ) - ( ( Int64 )'C' | ( Int64 )'A' << 16 | ( Int64 )'T' << 32 | ( Int64 )'I' << 48 ) )
                               | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 42 ) ) - ( ( Int64 )'O' | ( Int64 )'N' << 16 ) ) ) != 0 )
                        {
                            // Reports a closing tag that does not match this alternative's name.
                            obj.ScanMismatchException( "APPLICATION-RULE-BASED-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 44 compared characters to the spot where '>' is expected.
                        obj.nCurScan += 44;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the rule-based application name.
                obj.MEMBERDEPTH--;
                // End APPLICATION-RULE-BASED-VALUE-SPECIFICATION
                // Start APPLICATION-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Third alternative, whose name is shorter than the two APPLICATION names before
                // it.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "APPLICATION-VALUE-SPECIFICATION";
                // Requests 33 characters: '<', the 31-letter name, and one more.
                obj.CheckMinBufferSpace( 33 );
                // Offset 16 must be 'U'. Seven Int64 reads cover characters 1 to 28, an Int32 at
                // 29 covers 29 and 30, and an Int16 at 31 ends the 31-letter name, so the read
                // widths shrink to fit the exact length.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 85 /* 'U' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'A' | ( Int64 )'P' << 16 | ( Int64 )'P' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'V' | ( Int64 )'A' << 16 | ( Int64 )'L' << 32 | ( Int64 )'U' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'S' << 32 | ( Int64 )'P' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'E' | ( Int64 )'C' << 16 | ( Int64 )'I' << 32 | ( Int64 )'F' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                          | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 29 ) ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 ) )
                          | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 31 ) ) - 'N' ) ) == 0
                     && obj.CheckMinScanSpace( 32 ) )
                {
                    // 32 is '<' plus 31 name characters.
                    obj.nCurScan += 32;
                    // Rejects this tag if either earlier APPLICATION alternative was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "APPLICATION-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanAPPLICATIONVALUESPECIFICATION;
                    // Stores the parsed application value alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.APPLICATION_VALUE_SPECIFICATION.aqp( obj, out bScanAPPLICATIONVALUESPECIFICATION );
                    if ( bScanAPPLICATIONVALUESPECIFICATION )
                    {
                        // 34 is the two-character prefix, 31 name characters, and one more.
                        obj.CheckMinBufferSpace( 34 );
                        // An Int32 at 0, Int64 reads from 2 to 26, an Int32 at 30 and an Int16 at
                        // 32: 33 characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'A' | ( Int64 )'P' << 16 | ( Int64 )'P' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'V' | ( Int64 )'A' << 16 | ( Int64 )'L' << 32 | ( Int64 )'U' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'S' << 32 | ( Int64 )'P' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'E' | ( Int64 )'C' << 16 | ( Int64 )'I' << 32 | ( Int64 )'F' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'I' | ( Int64 )'C' << 16 | ( Int64 )'A' << 32 | ( Int64 )'T' << 48 ) )
                               | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 30 ) ) - ( ( Int64 )'I' | ( Int64 )'O' << 16 ) )
                               | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 32 ) ) - 'N' ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for this alternative.
                            obj.ScanMismatchException( "APPLICATION-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 33 compared characters.
                        obj.nCurScan += 33;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the application value name.
                obj.MEMBERDEPTH--;
                // End APPLICATION-VALUE-SPECIFICATION
                // Start ARRAY-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Fourth alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "ARRAY-VALUE-SPECIFICATION";
                // Worked case: ARRAY-VALUE-SPECIFICATION has 25 letters, so '<' plus the name is
                // 26, and one more makes 27.
                obj.CheckMinBufferSpace( 27 );
                // Offset 16 must be 'C'. Six Int64 reads from 1 to 21 cover characters 1 to 24,
                // and an Int16 at 25 covers the last letter.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 67 /* 'C' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'A' | ( Int64 )'R' << 16 | ( Int64 )'R' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'Y' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                          | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 25 ) ) - 'N' ) ) == 0
                     && obj.CheckMinScanSpace( 26 ) )
                {
                    // 26 consumes '<' and the 25-letter name, leaving the scanner where the child
                    // parser begins.
                    obj.nCurScan += 26;
                    // Reached only after the first three blocks, so any of those alternatives
                    // already read makes this a duplicate.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "ARRAY-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanARRAYVALUESPECIFICATION;
                    // Stores the array alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.ARRAY_VALUE_SPECIFICATION.asj( obj, out bScanARRAYVALUESPECIFICATION );
                    if ( bScanARRAYVALUESPECIFICATION )
                    {
                        // 28 is the two-character prefix, the 25 name characters, and one more.
                        obj.CheckMinBufferSpace( 28 );
                        // Int32 prefix at 0, six Int64 reads from 2 to 22, and an Int16 at 26: 27
                        // characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'A' | ( Int64 )'R' << 16 | ( Int64 )'R' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'Y' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                               | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 26 ) ) - 'N' ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the array alternative.
                            obj.ScanMismatchException( "ARRAY-VALUE-SPECIFICATION" );
                        }
                        // 27 moves past the prefix and the name, so the '>' test reads the 28th
                        // character.
                        obj.nCurScan += 27;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the array name.
                obj.MEMBERDEPTH--;
                // End ARRAY-VALUE-SPECIFICATION
                // Start COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Fifth alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
                // Requests 42 characters: '<', the 40-letter name, and one more.
                obj.CheckMinBufferSpace( 42 );
                // The 40-letter name splits evenly into ten Int64 reads from 1 to 37, so no Int32
                // or Int16 tail read is needed. Offset 16 must be 'B'.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 66 /* 'B' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'C' | ( Int64 )'O' << 16 | ( Int64 )'M' << 32 | ( Int64 )'P' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'O' | ( Int64 )'S' << 16 | ( Int64 )'I' << 32 | ( Int64 )'T' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'R' << 32 | ( Int64 )'U' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'L' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'B' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'A' | ( Int64 )'S' << 16 | ( Int64 )'E' << 32 | ( Int64 )'D' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'-' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'U' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'S' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 29 ) - ( ( Int64 )'P' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'I' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 33 ) - ( ( Int64 )'F' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 37 ) - ( ( Int64 )'T' | ( Int64 )'I' << 16 | ( Int64 )'O' << 32 | ( Int64 )'N' << 48 ) ) ) == 0
                     && obj.CheckMinScanSpace( 41 ) )
                {
                    // 41 is '<' plus 40 name characters.
                    obj.nCurScan += 41;
                    // Rejects this tag if any of the four earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanCOMPOSITERULEBASEDVALUESPECIFICATION;
                    // Stores the composite alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.cmi( obj, out bScanCOMPOSITERULEBASEDVALUESPECIFICATION );
                    if ( bScanCOMPOSITERULEBASEDVALUESPECIFICATION )
                    {
                        // 43 is the prefix, the 40 name characters, and one more.
                        obj.CheckMinBufferSpace( 43 );
                        // After the Int32 prefix, ten Int64 reads from offset 2 end exactly at
                        // character 41.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'C' | ( Int64 )'O' << 16 | ( Int64 )'M' << 32 | ( Int64 )'P' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'O' | ( Int64 )'S' << 16 | ( Int64 )'I' << 32 | ( Int64 )'T' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'R' << 32 | ( Int64 )'U' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'L' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'B' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'A' | ( Int64 )'S' << 16 | ( Int64 )'E' << 32 | ( Int64 )'D' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'-' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'U' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'S' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 30 ) - ( ( Int64 )'P' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'I' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 34 ) - ( ( Int64 )'F' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 38 ) - ( ( Int64 )'T' | ( Int64 )'I' << 16 | ( Int64 )'O' << 32 | ( Int64 )'N' << 48 ) ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the composite alternative.
                            obj.ScanMismatchException( "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 42 compared characters.
                        obj.nCurScan += 42;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the composite name.
                obj.MEMBERDEPTH--;
                // End COMPOSITE-RULE-BASED-VALUE-SPECIFICATION
                // Start CONSTANT-REFERENCE
                obj.MEMBERDEPTH++;
                // Sixth alternative, the only one whose name lacks the -VALUE-SPECIFICATION
                // ending.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "CONSTANT-REFERENCE";
                // Requests 20 characters: '<', the 18-letter name, and one more.
                obj.CheckMinBufferSpace( 20 );
                // Four Int64 reads cover characters 1 to 16, and an Int32 at 17 covers 17 and 18.
                // Offset 16 is tested twice: alone as 'N', and again inside the fourth Int64 read.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 78 /* 'N' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'C' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'S' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'T' | ( Int64 )'A' << 16 | ( Int64 )'N' << 32 | ( Int64 )'T' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'-' | ( Int64 )'R' << 16 | ( Int64 )'E' << 32 | ( Int64 )'F' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'E' | ( Int64 )'R' << 16 | ( Int64 )'E' << 32 | ( Int64 )'N' << 48 ) )
                          | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 17 ) ) - ( ( Int64 )'C' | ( Int64 )'E' << 16 ) ) ) == 0
                     && obj.CheckMinScanSpace( 19 ) )
                {
                    // 19 is '<' plus 18 name characters.
                    obj.nCurScan += 19;
                    // Rejects this tag if any of the five earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "CONSTANT-REFERENCE", obj.stbScanFullText );
                    bool bScanCONSTANTREFERENCE;
                    // Stores the constant reference alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION = ValreRex.ASLL.CONSTANT_REFERENCE.cqq( obj, out bScanCONSTANTREFERENCE );
                    if ( bScanCONSTANTREFERENCE )
                    {
                        // 21 is the prefix, 18 name characters, and one more.
                        obj.CheckMinBufferSpace( 21 );
                        // Int32 prefix, four Int64 reads from 2 to 14, and an Int32 at 18: 20
                        // characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'C' | ( Int64 )'O' << 16 | ( Int64 )'N' << 32 | ( Int64 )'S' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'T' | ( Int64 )'A' << 16 | ( Int64 )'N' << 32 | ( Int64 )'T' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'-' | ( Int64 )'R' << 16 | ( Int64 )'E' << 32 | ( Int64 )'F' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'E' | ( Int64 )'R' << 16 | ( Int64 )'E' << 32 | ( Int64 )'N' << 48 ) )
                               | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 18 ) ) - ( ( Int64 )'C' | ( Int64 )'E' << 16 ) ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the constant reference.
                            obj.ScanMismatchException( "CONSTANT-REFERENCE" );
                        }
                        // Moves past the 20 compared characters.
                        obj.nCurScan += 20;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the constant reference name.
                obj.MEMBERDEPTH--;
                // End CONSTANT-REFERENCE
                // Start NOT-AVAILABLE-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Seventh alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
                // Requests 35 characters: '<', the 33-letter name, and one more.
                obj.CheckMinBufferSpace( 35 );
                // Offset 16 must be 'A'. Eight Int64 reads cover characters 1 to 32, and an Int16
                // at 33 covers the last letter.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 65 /* 'A' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'N' | ( Int64 )'O' << 16 | ( Int64 )'T' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'A' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'I' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'L' | ( Int64 )'A' << 16 | ( Int64 )'B' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 29 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                          | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 33 ) ) - 'N' ) ) == 0
                     && obj.CheckMinScanSpace( 34 ) )
                {
                    // 34 is '<' plus 33 name characters.
                    obj.nCurScan += 34;
                    // Rejects this tag if any of the six earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "NOT-AVAILABLE-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanNOTAVAILABLEVALUESPECIFICATION;
                    // Stores the not-available alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.NOT_AVAILABLE_VALUE_SPECIFICATION.ius( obj, out bScanNOTAVAILABLEVALUESPECIFICATION );
                    if ( bScanNOTAVAILABLEVALUESPECIFICATION )
                    {
                        // 36 is the prefix, 33 name characters, and one more.
                        obj.CheckMinBufferSpace( 36 );
                        // Int32 prefix, eight Int64 reads from 2 to 30, and an Int16 at 34: 35
                        // characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'N' | ( Int64 )'O' << 16 | ( Int64 )'T' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'A' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'I' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'L' | ( Int64 )'A' << 16 | ( Int64 )'B' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 30 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                               | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 34 ) ) - 'N' ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the not-available alternative.
                            obj.ScanMismatchException( "NOT-AVAILABLE-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 35 compared characters.
                        obj.nCurScan += 35;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the not-available name.
                obj.MEMBERDEPTH--;
                // End NOT-AVAILABLE-VALUE-SPECIFICATION
                // Start NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Eighth alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
                // Requests 42 characters: '<', the 40-letter name, and one more.
                obj.CheckMinBufferSpace( 42 );
                // 'B' at offset 16 separates this name from NUMERICAL-VALUE-SPECIFICATION, which
                // has '-' there, before the full compare runs. Like the composite name, 40 letters
                // need exactly ten Int64 reads.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 66 /* 'B' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'N' | ( Int64 )'U' << 16 | ( Int64 )'M' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'R' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'L' | ( Int64 )'-' << 16 | ( Int64 )'R' << 32 | ( Int64 )'U' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'L' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'B' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'A' | ( Int64 )'S' << 16 | ( Int64 )'E' << 32 | ( Int64 )'D' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'-' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'U' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'S' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 29 ) - ( ( Int64 )'P' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'I' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 33 ) - ( ( Int64 )'F' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 37 ) - ( ( Int64 )'T' | ( Int64 )'I' << 16 | ( Int64 )'O' << 32 | ( Int64 )'N' << 48 ) ) ) == 0
                     && obj.CheckMinScanSpace( 41 ) )
                {
                    // 41 is '<' plus 40 name characters.
                    obj.nCurScan += 41;
                    // Rejects this tag if any of the seven earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanNUMERICALRULEBASEDVALUESPECIFICATION;
                    // Stores the numerical rule-based alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.iuv( obj, out bScanNUMERICALRULEBASEDVALUESPECIFICATION );
                    if ( bScanNUMERICALRULEBASEDVALUESPECIFICATION )
                    {
                        // 43 is the prefix, 40 name characters, and one more.
                        obj.CheckMinBufferSpace( 43 );
                        // Int32 prefix plus ten Int64 reads from 2 to 38: 42 characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'N' | ( Int64 )'U' << 16 | ( Int64 )'M' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'R' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'L' | ( Int64 )'-' << 16 | ( Int64 )'R' << 32 | ( Int64 )'U' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'L' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'B' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'A' | ( Int64 )'S' << 16 | ( Int64 )'E' << 32 | ( Int64 )'D' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'-' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'U' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'S' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 30 ) - ( ( Int64 )'P' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'I' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 34 ) - ( ( Int64 )'F' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 38 ) - ( ( Int64 )'T' | ( Int64 )'I' << 16 | ( Int64 )'O' << 32 | ( Int64 )'N' << 48 ) ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the numerical rule-based
                            // alternative.
                            obj.ScanMismatchException( "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 42 compared characters.
                        obj.nCurScan += 42;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the numerical rule-based name.
                obj.MEMBERDEPTH--;
                // End NUMERICAL-RULE-BASED-VALUE-SPECIFICATION
                // Start NUMERICAL-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Ninth alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "NUMERICAL-VALUE-SPECIFICATION";
                // Requests 31 characters: '<', the 29-letter name, and one more.
                obj.CheckMinBufferSpace( 31 );
                // Offset 16 must be '-'. Seven Int64 reads cover characters 1 to 28, and an Int16
                // at 29 covers the last letter.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 45 /* '-' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'N' | ( Int64 )'U' << 16 | ( Int64 )'M' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'R' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'L' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                          | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 29 ) ) - 'N' ) ) == 0
                     && obj.CheckMinScanSpace( 30 ) )
                {
                    // 30 is '<' plus 29 name characters.
                    obj.nCurScan += 30;
                    // Rejects this tag if any of the eight earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "NUMERICAL-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanNUMERICALVALUESPECIFICATION;
                    // Stores the numerical value alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.NUMERICAL_VALUE_SPECIFICATION.iuw( obj, out bScanNUMERICALVALUESPECIFICATION );
                    if ( bScanNUMERICALVALUESPECIFICATION )
                    {
                        // 32 is the prefix, 29 name characters, and one more.
                        obj.CheckMinBufferSpace( 32 );
                        // Int32 prefix, seven Int64 reads from 2 to 26, and an Int16 at 30: 31
                        // characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'N' | ( Int64 )'U' << 16 | ( Int64 )'M' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'R' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'L' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                               | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 30 ) ) - 'N' ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the numerical value
                            // alternative.
                            obj.ScanMismatchException( "NUMERICAL-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 31 compared characters.
                        obj.nCurScan += 31;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the numerical value name.
                obj.MEMBERDEPTH--;
                // End NUMERICAL-VALUE-SPECIFICATION
                // Start RECORD-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Tenth alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "RECORD-VALUE-SPECIFICATION";
                // Requests 28 characters: '<', the 26-letter name, and one more.
                obj.CheckMinBufferSpace( 28 );
                // Offset 16 must be 'E'. Six Int64 reads cover characters 1 to 24, and an Int32 at
                // 25 covers 25 and 26.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 69 /* 'E' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'R' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'O' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'R' | ( Int64 )'D' << 16 | ( Int64 )'-' << 32 | ( Int64 )'V' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'A' | ( Int64 )'L' << 16 | ( Int64 )'U' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'-' | ( Int64 )'S' << 16 | ( Int64 )'P' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'C' | ( Int64 )'I' << 16 | ( Int64 )'F' << 32 | ( Int64 )'I' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'C' | ( Int64 )'A' << 16 | ( Int64 )'T' << 32 | ( Int64 )'I' << 48 ) )
                          | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 25 ) ) - ( ( Int64 )'O' | ( Int64 )'N' << 16 ) ) ) == 0
                     && obj.CheckMinScanSpace( 27 ) )
                {
                    // 27 is '<' plus 26 name characters.
                    obj.nCurScan += 27;
                    // Rejects this tag if any of the nine earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "RECORD-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanRECORDVALUESPECIFICATION;
                    // Stores the record alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION = ValreRex.ASLL.RECORD_VALUE_SPECIFICATION.kdj( obj, out bScanRECORDVALUESPECIFICATION );
                    if ( bScanRECORDVALUESPECIFICATION )
                    {
                        // 29 is the prefix, 26 name characters, and one more.
                        obj.CheckMinBufferSpace( 29 );
                        // Int32 prefix, six Int64 reads from 2 to 22, and an Int32 at 26: 28
                        // characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'R' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'O' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'R' | ( Int64 )'D' << 16 | ( Int64 )'-' << 32 | ( Int64 )'V' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'A' | ( Int64 )'L' << 16 | ( Int64 )'U' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'-' | ( Int64 )'S' << 16 | ( Int64 )'P' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'C' | ( Int64 )'I' << 16 | ( Int64 )'F' << 32 | ( Int64 )'I' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'C' | ( Int64 )'A' << 16 | ( Int64 )'T' << 32 | ( Int64 )'I' << 48 ) )
                               | ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan + 26 ) ) - ( ( Int64 )'O' | ( Int64 )'N' << 16 ) ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the record alternative.
                            obj.ScanMismatchException( "RECORD-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 28 compared characters.
                        obj.nCurScan += 28;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the record name.
                obj.MEMBERDEPTH--;
                // End RECORD-VALUE-SPECIFICATION
                // Start REFERENCE-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Eleventh alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "REFERENCE-VALUE-SPECIFICATION";
                // Requests 31 characters: '<', the 29-letter name, and one more.
                obj.CheckMinBufferSpace( 31 );
                // Same shape as the numerical value test, with '-' at offset 16. Only the packed
                // compare of the letters tells these two names apart.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 45 /* '-' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'R' | ( Int64 )'E' << 16 | ( Int64 )'F' << 32 | ( Int64 )'E' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'R' | ( Int64 )'E' << 16 | ( Int64 )'N' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 25 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                          | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 29 ) ) - 'N' ) ) == 0
                     && obj.CheckMinScanSpace( 30 ) )
                {
                    // 30 is '<' plus 29 name characters.
                    obj.nCurScan += 30;
                    // Rejects this tag if any of the ten earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "REFERENCE-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanREFERENCEVALUESPECIFICATION;
                    // Stores the reference value alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION =
                        ValreRex.ASLL.REFERENCE_VALUE_SPECIFICATION.kei( obj, out bScanREFERENCEVALUESPECIFICATION );
                    if ( bScanREFERENCEVALUESPECIFICATION )
                    {
                        // 32 is the prefix, 29 name characters, and one more.
                        obj.CheckMinBufferSpace( 32 );
                        // Int32 prefix, seven Int64 reads from 2 to 26, and an Int16 at 30: 31
                        // characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'R' | ( Int64 )'E' << 16 | ( Int64 )'F' << 32 | ( Int64 )'E' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'R' | ( Int64 )'E' << 16 | ( Int64 )'N' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'E' | ( Int64 )'-' << 16 | ( Int64 )'V' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'L' | ( Int64 )'U' << 16 | ( Int64 )'E' << 32 | ( Int64 )'-' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'S' | ( Int64 )'P' << 16 | ( Int64 )'E' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'I' | ( Int64 )'F' << 16 | ( Int64 )'I' << 32 | ( Int64 )'C' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 26 ) - ( ( Int64 )'A' | ( Int64 )'T' << 16 | ( Int64 )'I' << 32 | ( Int64 )'O' << 48 ) )
                               | ( ( Int64 )( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 30 ) ) - 'N' ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the reference value
                            // alternative.
                            obj.ScanMismatchException( "REFERENCE-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 31 compared characters.
                        obj.nCurScan += 31;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the reference value name.
                obj.MEMBERDEPTH--;
                // End REFERENCE-VALUE-SPECIFICATION
                // Start TEXT-VALUE-SPECIFICATION
                obj.MEMBERDEPTH++;
                // Twelfth and last alternative.
                obj.sMemberNames[ obj.MEMBERDEPTH ] = "TEXT-VALUE-SPECIFICATION";
                // Requests 26 characters: '<', the 24-letter name, and one more.
                obj.CheckMinBufferSpace( 26 );
                // Offset 16 must be 'I'. The 24 letters fit exactly into six Int64 reads from 1 to
                // 21, with no tail read.
                if ( ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan ) ) == 60 /* '<' */
                     && ( *( Int16* )( obj.ptrScanBuf + obj.nCurScan + 16 ) ) == 73 /* 'I' */
                     && ( ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 1 ) - ( ( Int64 )'T' | ( Int64 )'E' << 16 | ( Int64 )'X' << 32 | ( Int64 )'T' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 5 ) - ( ( Int64 )'-' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'L' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 9 ) - ( ( Int64 )'U' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'S' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 13 ) - ( ( Int64 )'P' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'I' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 17 ) - ( ( Int64 )'F' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                          | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 21 ) - ( ( Int64 )'T' | ( Int64 )'I' << 16 | ( Int64 )'O' << 32 | ( Int64 )'N' << 48 ) ) ) == 0
                     && obj.CheckMinScanSpace( 25 ) )
                {
                    // 25 is '<' plus 24 name characters.
                    obj.nCurScan += 25;
                    // Rejects this tag if any of the eleven earlier alternatives was already read.
                    if ( newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION != null )
                        throw new XmlScanException( Error.DUPLICATE_ELEMENT, "TEXT-VALUE-SPECIFICATION", obj.stbScanFullText );
                    bool bScanTEXTVALUESPECIFICATION;
                    // Stores the text alternative in the shared variable.
                    newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION = ValreRex.ASLL.TEXT_VALUE_SPECIFICATION.mxr( obj, out bScanTEXTVALUESPECIFICATION );
                    if ( bScanTEXTVALUESPECIFICATION )
                    {
                        // 27 is the prefix, 24 name characters, and one more.
                        obj.CheckMinBufferSpace( 27 );
                        // Int32 prefix plus six Int64 reads from 2 to 22: 26 characters compared.
                        if ( ( ( ( Int64 )( *( Int32* )( obj.ptrScanBuf + obj.nCurScan ) ) - 0x2F003C )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 2 ) - ( ( Int64 )'T' | ( Int64 )'E' << 16 | ( Int64 )'X' << 32 | ( Int64 )'T' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 6 ) - ( ( Int64 )'-' | ( Int64 )'V' << 16 | ( Int64 )'A' << 32 | ( Int64 )'L' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 10 ) - ( ( Int64 )'U' | ( Int64 )'E' << 16 | ( Int64 )'-' << 32 | ( Int64 )'S' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 14 ) - ( ( Int64 )'P' | ( Int64 )'E' << 16 | ( Int64 )'C' << 32 | ( Int64 )'I' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 18 ) - ( ( Int64 )'F' | ( Int64 )'I' << 16 | ( Int64 )'C' << 32 | ( Int64 )'A' << 48 ) )
                               | ( *( Int64* )( obj.ptrScanBuf + obj.nCurScan + 22 ) - ( ( Int64 )'T' | ( Int64 )'I' << 16 | ( Int64 )'O' << 32 | ( Int64 )'N' << 48 ) ) ) != 0 )
                        {
                            // Reports a mismatched closing tag for the text alternative.
                            obj.ScanMismatchException( "TEXT-VALUE-SPECIFICATION" );
                        }
                        // Moves past the 26 compared characters.
                        obj.nCurScan += 26;
                        if ( obj.ptrScanBuf[ obj.nCurScan ] == ( '>' ) )
                            obj.nCurScan++;
                        else
                            obj.ScanUndo();
                    }
                }
                // Pops the last name, returning MEMBERDEPTH to its value before the first block.
                obj.MEMBERDEPTH--;
                // End TEXT-VALUE-SPECIFICATION
                newObj.m_Choice = newChoice_APPLICATIONASSOCMAPVALUESPECIFICATION;
                // Skips whitespace after the last block, so the caller resumes at the next
                // non-space character.
                obj.SkipSpace();
            }
            else
                obj.SkipSpace();
            // Returns the new object on both paths. Choice is null when the flag was false or no
            // alternative tag matched at the tested position.
            return newObj;
        }
        #endregion Xml Reader

    } // end CONSTANT_SPECIFICATIONVALUE_SPEC

} // end namespace ValreRex.ASLL
