/*
 * Two partial classes that turn an XML wrapper element into a list of child objects and back
 * again. On output, ToXml calls write, which emits the opening tag, each child through the child's
 * own ToXml, and a closing tag, then adds CRLF. On input, FromXml opens a scanner on a string and
 * passes it to read. read walks the UTF-16 buffer with unsafe pointer loads, matches child start
 * and end tags against fixed character runs packed into integers, and hands each child's content
 * to that child type's read. read reports back whether an end tag follows, and the caller, not
 * read, consumes the element's own closing tag.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    
    public  partial class PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until read meets at least one child, so a parsed empty element gives null
        /// here, not an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        
        
        /// <summary>
        /// Entry point for writing: calls Runtime.Guard.Instance.Verify before any output, then
        /// writes the element and ends it with CRLF.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Runtime.Guard.Instance.Verify();
            write(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        
        /// <summary>
        /// Writes only the element, with no trailing line break, so ToXml or an enclosing element's
        /// writer decides what follows it.
        /// </summary>
        internal void write(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space from the tag length plus 5. For example, a 10-character tag gives 15.
            int t = (5 + sTag.Length);
            sbXml.Ensure(((uint)(t)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list writes an element with only the opening and closing tags and no
            // children.
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped silently, so the list may hold nulls without
                    // failing the write.
                    if ((item != null))
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Receives the same tag that opened the element, which keeps the open and close names
            // paired.
            sbXml.IdentCloseTag(sTag);
        }
        
        
        /// <summary>
        /// Parses a standalone string whose expected root name is given to the scanner. The end-tag
        /// flag that read returns is discarded here.
        /// </summary>
        public static PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Runtime.Guard.Instance.Verify();
            // The using block disposes the scanner even when read throws a scan exception.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag;
                return read(s, out scanEndTag);
            }
        }
        
        
        /// <summary>
        /// Expects the scanner to sit just after this element's start-tag name. Children are
        /// consumed here, but this element's own closing tag is left for the caller when
        /// bScanEndTag is true.
        /// </summary>
        internal unsafe static PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS read(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS t = new PERSISTENCY_FILE_STORAGE_INTERFACESHORT_NAME_FRAGMENTS();
            // Defaults to true so that the fast path below, where the start tag ends straight
            // away, still reads a body.
            bScanEndTag = true;
            // Reads one UTF-16 unit at Position: the address is InputSource plus Position times 2
            // bytes. A value of 62 ('>') means the start tag is already closed, so the code just
            // steps past it.
            if ((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 62))
            {
                s.Position++;
            }
            else
            {
                // Any other unit is handed to the scanner. Its boolean result decides whether a
                // body is read here and is passed back so the caller knows whether to match a
                // closing tag.
                bScanEndTag = s.ScanEndOfStartTagORAttribFullLL();
            }
            if (bScanEndTag)
            {
                // Pushes one entry for the whole child loop and pops it after the loop, so the
                // stack depth on return equals the depth on entry.
                s.TagsStackTop++;
                s.TagsStack[s.TagsStackTop] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    // Whitespace between children is skipped before each tag test, so indented
                    // input such as that produced by write still matches.
                    s.XmlSrcSpaceSkip();
                    // Called with 21, one more than the 20 units that the comparison below reads,
                    // and before any of those reads.
                    s.Ensure(21);
                    // A cheap filter checks that unit 0 is 60 ('<') and unit 1 is 83. Then 64-bit
                    // loads at offsets 1, 5, 9 and 13 (four units each), a 32-bit load at 17 and a
                    // 16-bit load at 19 each subtract a constant. All differences are ORed, and
                    // the result is zero only when every unit from 1 to 19 matches.
                    // ExpectedSequenceFullChecked(20) must pass as well.
                    if (((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 60)
                                && (*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 1)) * 2)) == 83)
                                && (((*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 1)) * 2)) - 23081287397408851)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 5)) * 2)) - 18296208496590932)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 9)) * 2)) - 19703441647796301)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 13)) * 2)) - 21673878153658450)
                                    | ((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position + 17)) * 2)) - 5111877)))
                                    | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 19)) * 2)) - 84)))) == 0)
                                && s.ExpectedSequenceFullChecked(20)))
                    {
                        // Steps over the 20 matched units so the child's read starts right after
                        // the tag name, just as this method expects of its own caller.
                        s.Position += 20;
                        // The list is created lazily, only when the first matching child is found.
                        if ((t.m_SHORT_NAME_FRAGMENT == null))
                        {
                            t.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                        }
                        bool dd;
                        // The child's read returns its object, and dd tells whether its closing
                        // tag still has to be matched here.
                        t.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.read(s, out dd));
                        // When dd is false the child had no body or end tag, so nothing more is
                        // consumed for it.
                        if (dd)
                        {
                            // Called with 22, one more than the 21 units that the end-tag
                            // comparison reads.
                            s.Ensure(22);
                            // Uses the same four long constants and the same two tail constants as
                            // the start-tag test, each shifted one unit to the right. A 32-bit
                            // load at offset 0 replaces the single check for 60. Any nonzero
                            // difference means the expected closing tag is missing and
                            // throwExpectedEndTag is called.
                            if ((((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) - 3080252)))
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 2)) * 2)) - 23081287397408851)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 6)) * 2)) - 18296208496590932)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 10)) * 2)) - 19703441647796301)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 14)) * 2)) - 21673878153658450)
                                        | ((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) - 5111877)))
                                        | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 20)) * 2)) - 84)))) != 0)
                            {
                                s.throwExpectedEndTag("SHORT-NAME-FRAGMENT");
                            }
                            // Steps over the 21 matched units. The closing '>' is then taken
                            // directly if it is next; otherwise ScanEndOfStartTagORAttribFull
                            // deals with what lies before it.
                            s.Position += 21;
                            if ((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 62))
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ScanEndOfStartTagORAttribFull();
                            }
                        }
                        // Goes back to look for another child of the same kind. The loop ends only
                        // when the next tag fails the match.
                        continue;
                    }
                    break;
                }
                // TrimExcess drops the spare capacity the list gained while growing. A null list,
                // meaning no children were found, is left null.
                if ((t.m_SHORT_NAME_FRAGMENT != null))
                {
                    t.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the entry pushed before the loop. This must happen before returning so the
                // caller's tag stack stays balanced.
                s.TagsStackTop--;
                s.XmlSrcSpaceSkip();
            }
            else
            {
                // With no body to read, only the whitespace after the start tag is consumed.
                s.XmlSrcSpaceSkip();
            }
            return t;
        }
    }
    
    
    public  partial class PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds children of three possible kinds in document order. It stays null when no child is
        /// parsed.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }
        
        
        /// <summary>
        /// Same contract as the first class: Verify first, then the element, then CRLF.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Runtime.Guard.Instance.Verify();
            write(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        
        
        internal void write(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int t = (5 + sTag.Length);
            sbXml.Ensure(((uint)(t)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // For a null list, write produces only the opening and closing tags.
            if ((m_Choice != null))
            {
                foreach (ARObjectBase item in m_Choice)
                {
                    // Each item is tested against the three kinds in turn with separate as-casts.
                    // A null item, or one matching none of the kinds, writes nothing.
                    BLUEPRINT_POLICY_LIST d = (item as BLUEPRINT_POLICY_LIST);
                    if ((d != null))
                    {
                        d.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE e = (item as BLUEPRINT_POLICY_NOT_MODIFIABLE);
                    if ((e != null))
                    {
                        e.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE f = (item as BLUEPRINT_POLICY_SINGLE);
                    if ((f != null))
                    {
                        f.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.IdentCloseTag(sTag);
        }
        
        
        /// <summary>
        /// The root name given to the scanner differs from the first class's. The read path is
        /// shared with nested parsing.
        /// </summary>
        public static PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Runtime.Guard.Instance.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool scanEndTag;
                return read(s, out scanEndTag);
            }
        }
        
        
        /// <summary>
        /// Parses a sequence of children, each of one of three kinds. At each position the kinds
        /// are tried in a fixed order and the first match wins.
        /// </summary>
        internal unsafe static PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS read(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS t = new PERSISTENCY_FILE_STORAGE_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if ((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 62))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanEndOfStartTagORAttribFullLL();
            }
            if (bScanEndTag)
            {
                // Each pass reads at most one child. The loop stops at the first position where
                // none of the three kinds matches.
                while (true)
                {
                    s.XmlSrcSpaceSkip();
                    // Reset on every pass. After all three attempts, null means nothing matched at
                    // the current position.
                    ARObjectBase d = null;
                    // Unlike the first class, each alternative pushes its own entry before testing
                    // and pops it afterwards, so the stack returns to its entry depth whether or
                    // not that alternative matched.
                    s.TagsStackTop++;
                    s.TagsStack[s.TagsStackTop] = "BLUEPRINT-POLICY-LIST";
                    // Called with 23, one more than the 22 units this alternative's start-tag test
                    // reads.
                    s.Ensure(23);
                    // The 64-bit constants at offsets 1, 5, 9 and 13 are the same in all three
                    // alternatives, so the three tags share their first 17 units. The extra check
                    // on unit 18 (76 here, 78 and 83 in the others) tells them apart before the
                    // full subtract-and-OR comparison runs.
                    if (((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 60)
                                && (*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) == 76)
                                && (((*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 1)) * 2)) - 19422138470236226)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 5)) * 2)) - 21955361721417808)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 9)) * 2)) - 22236866760474708)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 13)) * 2)) - 25051560694841420)
                                    | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 17)) * 2)) - 23362736604577837)
                                    | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 21)) * 2)) - 84)))) == 0)
                                && s.ExpectedSequenceFullChecked(22)))
                    {
                        // Steps over the 22 matched units, leaving the scanner where the child's
                        // read expects to start.
                        s.Position += 22;
                        if ((d != null))
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.circularReference, "BLUEPRINT-POLICY-LIST", s.LineBase);
                        }
                        bool dd;
                        // dd reports whether the child's body was read, in which case its closing
                        // tag must be matched next.
                        d = BLUEPRINT_POLICY_LIST.read(s, out dd);
                        if (dd)
                        {
                            s.Ensure(24);
                            // Checks 23 units: a two-unit prefix and then this alternative's
                            // start-tag constants, shifted one unit right. Any mismatch throws via
                            // throwExpectedEndTag.
                            if ((((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) - 3080252)))
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 2)) * 2)) - 19422138470236226)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 6)) * 2)) - 21955361721417808)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 10)) * 2)) - 22236866760474708)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 14)) * 2)) - 25051560694841420)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) - 23362736604577837)
                                        | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 22)) * 2)) - 84)))) != 0)
                            {
                                s.throwExpectedEndTag("BLUEPRINT-POLICY-LIST");
                            }
                            // Steps over the 23 matched units, then takes the closing '>' directly
                            // or hands the remaining characters to ScanEndOfStartTagORAttribFull.
                            s.Position += 23;
                            if ((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 62))
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ScanEndOfStartTagORAttribFull();
                            }
                        }
                    }
                    // Popped right after the attempt, so a failed match leaves no stale entry
                    // before the next alternative pushes its own.
                    s.TagsStackTop--;
                    // The second alternative is tried only when the first did not match. This
                    // keeps the order list, not-modifiable, single.
                    if ((d == null))
                    {
                        s.TagsStackTop++;
                        s.TagsStack[s.TagsStackTop] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // Called with 33 because this tag is longer: 32 units are compared and the
                        // position then advances by 32.
                        s.Ensure(33);
                        // The same subtract-and-OR pattern as above, with three more 64-bit loads
                        // at offsets 17, 21 and 25 and tail loads at 29 and 31, giving units 0
                        // through 31.
                        if (((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 60)
                                    && (*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) == 78)
                                    && (((*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 1)) * 2)) - 19422138470236226)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 5)) * 2)) - 21955361721417808)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 9)) * 2)) - 22236866760474708)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 13)) * 2)) - 25051560694841420)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 17)) * 2)) - 23644237351223341)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 21)) * 2)) - 19140637723787309)
                                        | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 25)) * 2)) - 18296187023392841)
                                        | ((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position + 29)) * 2)) - 4980802)))
                                        | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 31)) * 2)) - 69)))) == 0)
                                    && s.ExpectedSequenceFullChecked(32)))
                        {
                            s.Position += 32;
                            if ((d != null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.circularReference, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.LineBase);
                            }
                            bool dd;
                            d = BLUEPRINT_POLICY_NOT_MODIFIABLE.read(s, out dd);
                            if (dd)
                            {
                                // Called with 34, matching the 33 units of the closing-tag test.
                                // The position then advances by 33.
                                s.Ensure(34);
                                if ((((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) - 3080252)))
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 2)) * 2)) - 19422138470236226)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 6)) * 2)) - 21955361721417808)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 10)) * 2)) - 22236866760474708)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 14)) * 2)) - 25051560694841420)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) - 23644237351223341)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 22)) * 2)) - 19140637723787309)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 26)) * 2)) - 18296187023392841)
                                            | ((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position + 30)) * 2)) - 4980802)))
                                            | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 32)) * 2)) - 69)))) != 0)
                                {
                                    s.throwExpectedEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.Position += 33;
                                if ((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 62))
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ScanEndOfStartTagORAttribFull();
                                }
                            }
                        }
                        s.TagsStackTop--;
                        // The third alternative runs only when neither of the others matched at
                        // this position.
                        if ((d == null))
                        {
                            s.TagsStackTop++;
                            s.TagsStack[s.TagsStackTop] = "BLUEPRINT-POLICY-SINGLE";
                            // Called with 25 for a 24-unit start-tag test. Its closing-tag test
                            // reads 25 units and is guarded by a call with 26.
                            s.Ensure(25);
                            if (((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 60)
                                        && (*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) == 83)
                                        && (((*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 1)) * 2)) - 19422138470236226)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 5)) * 2)) - 21955361721417808)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 9)) * 2)) - 22236866760474708)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 13)) * 2)) - 25051560694841420)
                                            | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 17)) * 2)) - 21955361721483309)
                                            | ((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position + 21)) * 2)) - 4980807)))
                                            | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 23)) * 2)) - 69)))) == 0)
                                        && s.ExpectedSequenceFullChecked(24)))
                            {
                                s.Position += 24;
                                if ((d != null))
                                {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.circularReference, "BLUEPRINT-POLICY-SINGLE", s.LineBase);
                                }
                                bool dd;
                                d = BLUEPRINT_POLICY_SINGLE.read(s, out dd);
                                if (dd)
                                {
                                    s.Ensure(26);
                                    if ((((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) - 3080252)))
                                                | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 2)) * 2)) - 19422138470236226)
                                                | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 6)) * 2)) - 21955361721417808)
                                                | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 10)) * 2)) - 22236866760474708)
                                                | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 14)) * 2)) - 25051560694841420)
                                                | (*((long*)(((nint)(s.InputSource)) + ((nint)(s.Position + 18)) * 2)) - 21955361721483309)
                                                | ((long)((uint)(*((uint*)(((nint)(s.InputSource)) + ((nint)(s.Position + 22)) * 2)) - 4980807)))
                                                | ((long)((uint)(*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position + 24)) * 2)) - 69)))) != 0)
                                    {
                                        s.throwExpectedEndTag("BLUEPRINT-POLICY-SINGLE");
                                    }
                                    s.Position += 25;
                                    if ((*((ushort*)(((nint)(s.InputSource)) + ((nint)(s.Position)) * 2)) == 62))
                                    {
                                        s.Position++;
                                    }
                                    else
                                    {
                                        s.ScanEndOfStartTagORAttribFull();
                                    }
                                }
                            }
                            s.TagsStackTop--;
                        }
                    }
                    // If no alternative matched, the loop ends. Whatever comes next, normally this
                    // element's closing tag, is left for the caller.
                    if ((d == null))
                    {
                        break;
                    }
                    // As in the first class, the list is created only when the first child is
                    // parsed, so an empty element leaves Choice null.
                    if ((t.m_Choice == null))
                    {
                        t.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    t.m_Choice.Add(d);
                }
                // Drops the spare list capacity once parsing is complete.
                if ((t.m_Choice != null))
                {
                    t.m_Choice.TrimExcess();
                }
                // Skips whitespace before this element's closing tag, which the caller matches
                // because bScanEndTag is true on this path.
                s.XmlSrcSpaceSkip();
            }
            else
            {
                // When the scanner reports no body, no children are read and the result keeps a
                // null Choice.
                s.XmlSrcSpaceSkip();
            }
            return t;
        }
    }
}
