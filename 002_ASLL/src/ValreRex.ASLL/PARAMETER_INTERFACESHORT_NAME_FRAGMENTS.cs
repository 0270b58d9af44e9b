/*
 * Serializes and parses two XML container elements, using a streaming writer and a UTF-16 scanner
 * that reads the input through raw pointers. One class holds a list of SHORT_NAME_FRAGMENT
 * children. The other holds a list of ARObjectBase items, each of which may be one of three
 * blueprint policy element types. ToXml writes the start tag, hands each child to its own ToXml
 * and then closes the tag. FromXml builds a scanner and calls the internal parser, which consumes
 * the end of the start tag, matches child start tags by comparing code units in bulk, calls the
 * child's parser and checks the child's end tag. Parsers push and pop expected element names on
 * the scanner's tagCount/treePointer stack, and an out flag tells each caller whether an end tag
 * must still be consumed.
 */
using ValreRex.Xml.Dialects.File_PARAMETER_INTERFACESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class PARAMETER_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list. The parser creates it only when the first child matches, so parsing an
        /// element with no matching children leaves it null.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Returns and stores the list reference as is, so changes a caller makes to the list
        /// change what ToXml later writes.
        /// </summary>
        public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// Writes the whole element through the internal method, then appends a CR LF pair after
        /// the closing tag.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {

            ToXml__PARAMETER_INTERFACESHORT_NAME_FRAGMENTS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml__PARAMETER_INTERFACESHORT_NAME_FRAGMENTS(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {

            // The appends below write '<', the tag, '>', CR and LF, which is tag length + 4 units.
            // The reservation is tag length + 5, so a 10-character tag reserves 15.
            int needStreamLength5 =5 +sTag.Length;
            sbXml.EnsuresAdditionalFragment((uint)needStreamLength5);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');

            // A null list and null entries are skipped, so a null list and an empty list both
            // produce only the start and close tags.
            if (this.m_SHORT_NAME_FRAGMENT != null) {
                foreach (var arRc1 in this.m_SHORT_NAME_FRAGMENT) {
                    if (arRc1 != null) {
                        arRc1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.CloseTag(sTag);
        }

        public static ValreRex.ASLL.PARAMETER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml) {

            // The scanner is built over the whole string with the expected root name, and the
            // using block disposes it even if parsing throws. The end-tag flag is ignored because
            // this entry point never consumes a closing tag itself.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bIgnore;
                return FromXml__PARAMETER_INTERFACESHORT_NAME_FRAGMENTS(s, out bIgnore);
            }
        }
        
        /// <summary>
        /// Expects the scanner index to sit just after the start tag name, which is where the loops
        /// below leave it before calling a child parser.
        /// </summary>
        internal static unsafe ValreRex.ASLL.PARAMETER_INTERFACESHORT_NAME_FRAGMENTS FromXml__PARAMETER_INTERFACESHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.PARAMETER_INTERFACESHORT_NAME_FRAGMENTS rc = new ValreRex.ASLL.PARAMETER_INTERFACESHORT_NAME_FRAGMENTS();

            // The scan index counts UTF-16 code units, so every read scales it through a ushort
            // pointer from this base.
            byte* _base = (byte*)s.uf16_xml;
            bScanEndTag = true;

            // If the unit at the index is this single value, it is stepped over. Otherwise
            // IncorrectTagEnd runs, and its result becomes the flag that tells the caller whether
            // to expect an end tag.
            if (*((ushort*)_base + s.scanindex_ulong) == (ushort)62) {
                s.scanindex_ulong = s.scanindex_ulong + 1;
            }
            else {
                bScanEndTag = s.IncorrectTagEnd();
            }

            // When the flag is false, no children are scanned and only whitespace is trimmed.
            if (bScanEndTag) {
                // Pushes the expected child name for the length of the child loop; it is popped
                // once the loop ends.
                s.tagCount += 1;
                s.treePointer[s.tagCount] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.TrimEndSpacer();
                    // Makes at least 21 units readable, because the comparison reads offsets 0
                    // through 19 and IsTagNameEnd looks at offset 20.
                    s.EnsuresUnloadFragment(21);
                    // Each subtraction is zero only when the loaded units equal the constant, and
                    // OR-ing them gives zero only if every part matches. A mismatch, or a name
                    // that goes on past the compared units, ends the loop and leaves that content
                    // in place for the caller.
                    if (*((ushort*)_base + s.scanindex_ulong) != 60 || *((ushort*)_base + s.scanindex_ulong + 1) != 83 || (*(long*)((ushort*)_base + s.scanindex_ulong + 1) - 23081287397408851L | *(long*)((ushort*)_base + s.scanindex_ulong + 5) - 18296208496590932L | *(long*)((ushort*)_base + s.scanindex_ulong + 9) - 19703441647796301L | *(long*)((ushort*)_base + s.scanindex_ulong + 13) - 21673878153658450L | (*(uint*)((ushort*)_base + s.scanindex_ulong + 17) - 5111877U) | (*((ushort*)_base + s.scanindex_ulong + 19) - 84)) != 0L || !s.IsTagNameEnd(20u)) {
                        break;
                    }

                    // Steps over the 20 matched units, leaving the index where the child parser
                    // expects it.
                    s.scanindex_ulong += 20;
                    if (rc.m_SHORT_NAME_FRAGMENT == null) {
                        rc.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }

                    bool arChambered44;
                    // Children are appended in document order, and any exception from the child
                    // parser passes straight through.
                    rc.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml__SHORT_NAME_FRAGMENT(s, out arChambered44));
                    // The child reports that its element has content, so its end tag must be
                    // consumed here.
                    if (arChambered44) {
                        // The end-tag comparison covers offsets 0 through 20, and after the
                        // 21-unit advance offset 21 is read, so 22 units are made readable.
                        s.EnsuresUnloadFragment(22);
                        // Uses the same subtract-and-OR test over 21 units. A mismatch is passed
                        // to IncorrectEndTag together with the expected name.
                        if (((long)(*(uint*)((ushort*)_base + s.scanindex_ulong) - 3080252U) | *(long*)((ushort*)_base + s.scanindex_ulong + 2) - 23081287397408851L | *(long*)((ushort*)_base + s.scanindex_ulong + 6) - 18296208496590932L | *(long*)((ushort*)_base + s.scanindex_ulong + 10) - 19703441647796301L | *(long*)((ushort*)_base + s.scanindex_ulong + 14) - 21673878153658450L | (*(uint*)((ushort*)_base + s.scanindex_ulong + 18) - 5111877U) | (*((ushort*)_base + s.scanindex_ulong + 20) - 84)) != 0L) {
                            s.IncorrectEndTag("SHORT-NAME-FRAGMENT");
                        }

                        s.scanindex_ulong += 21;

                        // Exactly one closing unit must follow; anything else goes to
                        // IllegalToken.
                        if (*((ushort*)_base + s.scanindex_ulong) == (ushort)62) {
                            s.scanindex_ulong = s.scanindex_ulong + 1;
                        }
                        else {
                            s.IllegalToken();
                        }
                    }
                }

                // Drops unused capacity once parsing ends. The list stays null if no child
                // matched.
                if (rc.m_SHORT_NAME_FRAGMENT != null) {
                    rc.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the name pushed before the loop, so the stack depth is back where it was on
                // entry.
                s.tagCount -= 1;
                s.TrimEndSpacer();
            }
            else {
                s.TrimEndSpacer();
            }
            return rc;
        }
    }
    
    public partial class PARAMETER_INTERFACEBLUEPRINT_POLICYS
    {

        /// <summary>
        /// Holds items of mixed types in document order. Only the three blueprint policy types are
        /// written by ToXml.
        /// </summary>
        protected System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> m_Choice;

        public System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase> Choice { get { return this.m_Choice; } set { this.m_Choice = value; } }


        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {

            ToXml__PARAMETER_INTERFACEBLUEPRINT_POLICYS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml__PARAMETER_INTERFACEBLUEPRINT_POLICYS(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {

            int needStreamLength5 =5 +sTag.Length;
            sbXml.EnsuresAdditionalFragment((uint)needStreamLength5);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>','\r','\n');

            // Each item is tested against all three types. A null item, or one that matches none
            // of them, writes nothing.
            if (m_Choice != null) {
                foreach (var arRc3 in m_Choice) {
                    if (arRc3 is ValreRex.ASLL.BLUEPRINT_POLICY_LIST arList3) {
                        arList3.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }

                    if (arRc3 is ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE arNotModifiable3) {
                        arNotModifiable3.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }

                    if (arRc3 is ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE arSingle3) {
                        arSingle3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.CloseTag(sTag);
        }

        public static ValreRex.ASLL.PARAMETER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml) {

            // Same entry pattern as the other class: the scanner is disposed on exit and the
            // end-tag flag is ignored.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false)) {
                bool bIgnore;
                return FromXml__PARAMETER_INTERFACEBLUEPRINT_POLICYS(s, out bIgnore);
            }
        }

        internal static unsafe ValreRex.ASLL.PARAMETER_INTERFACEBLUEPRINT_POLICYS FromXml__PARAMETER_INTERFACEBLUEPRINT_POLICYS(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            ValreRex.ASLL.PARAMETER_INTERFACEBLUEPRINT_POLICYS rc = new ValreRex.ASLL.PARAMETER_INTERFACEBLUEPRINT_POLICYS();

            byte* _base = (byte*)s.uf16_xml;
            bScanEndTag = true;

            if (*((ushort*)_base + s.scanindex_ulong) == (ushort)62) {
                s.scanindex_ulong = s.scanindex_ulong + 1;
            }
            else {
                bScanEndTag = s.IncorrectTagEnd();
            }

            // Unlike the fragment list, nothing is pushed for the container itself. Each option
            // pushes and pops its own name.
            if (bScanEndTag) {
                // Each pass adds at most one item. The options are tried in order and the first
                // that matches is taken.
                while (true) {
                    /* Choice options */{

                        // Whitespace is trimmed once per pass, before any option is tried.
                        s.TrimEndSpacer();
                        ValreRex.ASLL.ARObjectBase arCh161 = null;
                        // The option's name stays on the stack only for this attempt and is popped
                        // right after it, whether or not it matched.
                        s.tagCount += 1;
                        s.treePointer[s.tagCount] = "BLUEPRINT-POLICY-LIST";
                        // 23 units: the comparison reads offsets 0 through 21 and IsTagNameEnd
                        // checks offset 22.
                        s.EnsuresUnloadFragment(23);
                        // Two single units are tested first so most non-matching input is rejected
                        // before the wide reads run.
                        if (*((ushort*)_base + s.scanindex_ulong) == 60 && *((ushort*)_base + s.scanindex_ulong + 18) == 76 && (*(long*)((ushort*)_base + s.scanindex_ulong + 1) - 19422138470236226L | *(long*)((ushort*)_base + s.scanindex_ulong + 5) - 21955361721417808L | *(long*)((ushort*)_base + s.scanindex_ulong + 9) - 22236866760474708L | *(long*)((ushort*)_base + s.scanindex_ulong + 13) - 25051560694841420L | *(long*)((ushort*)_base + s.scanindex_ulong + 17) - 23362736604577837L | (*((ushort*)_base + s.scanindex_ulong + 21) - 84)) == 0L && s.IsTagNameEnd(22u)) {

                            s.scanindex_ulong += 22;
                            if (arCh161 != null) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_XML_SCAN_WHILE_EXPECTED_SINGLE_OCCURENCE, "BLUEPRINT-POLICY-LIST", s.uf8_xml);
                            }

                            bool arChambered89;
                            // The returned object becomes this pass's item, and the out flag
                            // decides whether the end tag is checked below.
                            arCh161 = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXml__BLUEPRINT_POLICY_LIST(s, out arChambered89);
                            if (arChambered89) {
                                // The end tag spans offsets 0 through 22 and offset 23 is read
                                // after the advance, so 24 units are made readable.
                                s.EnsuresUnloadFragment(24);
                                if (((long)(*(uint*)((ushort*)_base + s.scanindex_ulong) - 3080252U) | *(long*)((ushort*)_base + s.scanindex_ulong + 2) - 19422138470236226L | *(long*)((ushort*)_base + s.scanindex_ulong + 6) - 21955361721417808L | *(long*)((ushort*)_base + s.scanindex_ulong + 10) - 22236866760474708L | *(long*)((ushort*)_base + s.scanindex_ulong + 14) - 25051560694841420L | *(long*)((ushort*)_base + s.scanindex_ulong + 18) - 23362736604577837L | (*((ushort*)_base + s.scanindex_ulong + 22) - 84)) != 0L) {
                                    s.IncorrectEndTag("BLUEPRINT-POLICY-LIST");
                                }

                                // Steps over the 23 compared units to reach the single closing
                                // unit.
                                s.scanindex_ulong += 23;

                                if (*((ushort*)_base + s.scanindex_ulong) == (ushort)62) {
                                    s.scanindex_ulong = s.scanindex_ulong + 1;
                                }
                                else {
                                    s.IllegalToken();
                                }
                            }
                        }
                        s.tagCount -= 1;

                        // Tried only when the earlier option did not match, so at most one option
                        // consumes input per pass.
                        if (arCh161 == null) {
                            /* Choice options */{

                                s.tagCount += 1;
                                s.treePointer[s.tagCount] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                                // 33 units: reads cover offsets 0 through 31 and IsTagNameEnd
                                // checks offset 32.
                                s.EnsuresUnloadFragment(33);
                                if (*((ushort*)_base + s.scanindex_ulong) == 60 && *((ushort*)_base + s.scanindex_ulong + 18) == 78 && (*(long*)((ushort*)_base + s.scanindex_ulong + 1) - 19422138470236226L | *(long*)((ushort*)_base + s.scanindex_ulong + 5) - 21955361721417808L | *(long*)((ushort*)_base + s.scanindex_ulong + 9) - 22236866760474708L | *(long*)((ushort*)_base + s.scanindex_ulong + 13) - 25051560694841420L | *(long*)((ushort*)_base + s.scanindex_ulong + 17) - 23644237351223341L | *(long*)((ushort*)_base + s.scanindex_ulong + 21) - 19140637723787309L | *(long*)((ushort*)_base + s.scanindex_ulong + 25) - 18296187023392841L | (*(uint*)((ushort*)_base + s.scanindex_ulong + 29) - 4980802U) | (*((ushort*)_base + s.scanindex_ulong + 31) - 69)) == 0L && s.IsTagNameEnd(32u)) {

                                    s.scanindex_ulong += 32;
                                    if (arCh161 != null) {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_XML_SCAN_WHILE_EXPECTED_SINGLE_OCCURENCE, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.uf8_xml);
                                    }

                                    bool arChambered89;
                                    arCh161 = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml__BLUEPRINT_POLICY_NOT_MODIFIABLE(s, out arChambered89);
                                    if (arChambered89) {
                                        // 34 units: 33 compared units plus the closing unit read
                                        // after the advance.
                                        s.EnsuresUnloadFragment(34);
                                        if (((long)(*(uint*)((ushort*)_base + s.scanindex_ulong) - 3080252U) | *(long*)((ushort*)_base + s.scanindex_ulong + 2) - 19422138470236226L | *(long*)((ushort*)_base + s.scanindex_ulong + 6) - 21955361721417808L | *(long*)((ushort*)_base + s.scanindex_ulong + 10) - 22236866760474708L | *(long*)((ushort*)_base + s.scanindex_ulong + 14) - 25051560694841420L | *(long*)((ushort*)_base + s.scanindex_ulong + 18) - 23644237351223341L | *(long*)((ushort*)_base + s.scanindex_ulong + 22) - 19140637723787309L | *(long*)((ushort*)_base + s.scanindex_ulong + 26) - 18296187023392841L | (*(uint*)((ushort*)_base + s.scanindex_ulong + 30) - 4980802U) | (*((ushort*)_base + s.scanindex_ulong + 32) - 69)) != 0L) {
                                            s.IncorrectEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                        }

                                        // Steps over the 33 compared units to reach the closing
                                        // unit.
                                        s.scanindex_ulong += 33;

                                        if (*((ushort*)_base + s.scanindex_ulong) == (ushort)62) {
                                            s.scanindex_ulong = s.scanindex_ulong + 1;
                                        }
                                        else {
                                            s.IllegalToken();
                                        }
                                    }
                                }
                                s.tagCount -= 1;

                            }
                        }

                        if (arCh161 == null) {
                            /* Choice options */{

                                s.tagCount += 1;
                                s.treePointer[s.tagCount] = "BLUEPRINT-POLICY-SINGLE";
                                // 25 units: reads cover offsets 0 through 23 and IsTagNameEnd
                                // checks offset 24.
                                s.EnsuresUnloadFragment(25);
                                if (*((ushort*)_base + s.scanindex_ulong) == 60 && *((ushort*)_base + s.scanindex_ulong + 18) == 83 && (*(long*)((ushort*)_base + s.scanindex_ulong + 1) - 19422138470236226L | *(long*)((ushort*)_base + s.scanindex_ulong + 5) - 21955361721417808L | *(long*)((ushort*)_base + s.scanindex_ulong + 9) - 22236866760474708L | *(long*)((ushort*)_base + s.scanindex_ulong + 13) - 25051560694841420L | *(long*)((ushort*)_base + s.scanindex_ulong + 17) - 21955361721483309L | (*(uint*)((ushort*)_base + s.scanindex_ulong + 21) - 4980807U) | (*((ushort*)_base + s.scanindex_ulong + 23) - 69)) == 0L && s.IsTagNameEnd(24u)) {

                                    s.scanindex_ulong += 24;
                                    if (arCh161 != null) {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ERROR_XML_SCAN_WHILE_EXPECTED_SINGLE_OCCURENCE, "BLUEPRINT-POLICY-SINGLE", s.uf8_xml);
                                    }

                                    bool arChambered89;
                                    arCh161 = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXml__BLUEPRINT_POLICY_SINGLE(s, out arChambered89);
                                    if (arChambered89) {
                                        // 26 units: 25 compared units plus the closing unit read
                                        // after the advance.
                                        s.EnsuresUnloadFragment(26);
                                        if (((long)(*(uint*)((ushort*)_base + s.scanindex_ulong) - 3080252U) | *(long*)((ushort*)_base + s.scanindex_ulong + 2) - 19422138470236226L | *(long*)((ushort*)_base + s.scanindex_ulong + 6) - 21955361721417808L | *(long*)((ushort*)_base + s.scanindex_ulong + 10) - 22236866760474708L | *(long*)((ushort*)_base + s.scanindex_ulong + 14) - 25051560694841420L | *(long*)((ushort*)_base + s.scanindex_ulong + 18) - 21955361721483309L | (*(uint*)((ushort*)_base + s.scanindex_ulong + 22) - 4980807U) | (*((ushort*)_base + s.scanindex_ulong + 24) - 69)) != 0L) {
                                            s.IncorrectEndTag("BLUEPRINT-POLICY-SINGLE");
                                        }

                                        // Steps over the 25 compared units to reach the closing
                                        // unit.
                                        s.scanindex_ulong += 25;

                                        if (*((ushort*)_base + s.scanindex_ulong) == (ushort)62) {
                                            s.scanindex_ulong = s.scanindex_ulong + 1;
                                        }
                                        else {
                                            s.IllegalToken();
                                        }
                                    }
                                }
                                s.tagCount -= 1;

                            }
                        }

                        // No option matched, so the list ends and whatever sits at the index is
                        // left for the caller.
                        if (arCh161 == null) {
                            break;
                        }

                        // Created only for the first item, so a container with no matching items
                        // keeps a null list.
                        if (rc.m_Choice == null) {
                            rc.m_Choice = new System.Collections.Generic.List<ValreRex.ASLL.ARObjectBase>();
                        }

                        rc.m_Choice.Add(arCh161);

                    }
                }

                // Drops unused capacity. The list stays null if nothing matched.
                if (rc.m_Choice != null) {
                    rc.m_Choice.TrimExcess();
                }
                // Trims trailing whitespace before control returns to the caller, which then
                // checks this element's end tag if the flag is true.
                s.TrimEndSpacer();

            }
            else {
                s.TrimEndSpacer();
            }
            return rc;
        }
    }

}
