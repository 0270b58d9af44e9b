/*
 * Maps two XML container elements to object lists: one holds SHORT_NAME_FRAGMENT children, the
 * other a mixed list of three blueprint policy types under ARObjectBase. Each class writes itself
 * with ToXml, which calls ToXml_Internal and then appends a line break. Each reads itself back
 * with FromXml, whose string overload wraps the input in a Native.XmlStreamScanner and hands it to
 * the unsafe scanner overload. The scanner overloads share the scanner's state: a char pointer p,
 * a cursor iIndex, and a stack of expected tag names with iStackCounter that is pushed before a
 * child match and popped afterwards. Lists stay null until a first child is read or a caller
 * assigns one.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// 
    ///                 Fragment of SHORT-NAME to create an automatic memory address. The order of the elements in the
    ///                 list depends on the position given as attribute to the short name fragment.
    ///               
    /// </summary>
    public partial class DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Backing list for the fragments. It stays null when nothing was parsed or assigned, and
        /// both the writer and the reader test for null rather than for an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// Returns and stores the caller's list instance directly. Null entries may sit in it and
        /// are skipped when writing.
        /// </summary>
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// create xml from this element and subelements
        /// </summary>
        /// <param name="sbXml">XML string builder</param>
        /// <param name="sTag">name of xml tag</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ToXml_Internal is internal, so other types in the assembly can nest this element.
            // Only this public overload appends the CR/LF after the closing tag.
            this.ToXml_Internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

#pragma warning disable 436
        internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag: '<', the name, '>', CR and LF. For example, a
            // 20-char tag name reserves 25 chars, which covers the 24 written here.
            int iNeeded = (5 + sTag.Length);
            sbXml.EnsureXmlBuffer(((UInt32)(iNeeded)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list produces only the opening and closing tags with nothing between them.
            // Null items inside a non-null list are skipped one by one.
            if ((this.SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT oObject in this.SHORT_NAME_FRAGMENT)
                {
                    if ((oObject != null))
                    {
                        // Each child is written under a fixed element name, independent of the
                        // sTag given for the container.
                        oObject.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            // Closes with the same sTag used to open, so the caller supplies the container name
            // only once.
            sbXml.EndTag(sTag);
        }
#pragma warning restore 436

        /// <summary>
        /// creats element by scan a xml string
        /// </summary>
        /// <param name="sXml">string with xml</param>
        /// <returns>created element or null</returns>
        public static ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The same guard call as in ToXml runs before the scanner is built.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created with the expected root name and is disposed when the method
            // returns. The end-tag flag from the inner call is discarded here because nothing
            // follows the root.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanner;
                return ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS.FromXml(scanner, out bScanner);
            }
        }

        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // create element
            ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS oObject = new ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACESHORT_NAME_FRAGMENTS();
            // Tells the caller whether a separate end tag still has to be consumed. It stays true
            // when the start tag ends with '>' right at the cursor.
            bScanEndTag = true;

            // scan the in xml
            if ((s.p[s.iIndex] == '>'))
            {
                // no atrributes or no attribute set, default
                s.iIndex++;
            }
            else
            {
                // scan the in xml with attributes
                bScanEndTag = s.ScanAttributes();
            }

            // When ScanAttributes returns false, the body loop is skipped and the new object is
            // returned with a null list.
            if ((bScanEndTag == true))
            {
                // Pushed once for the whole loop so every IsStackEquals check in it compares
                // against this entry. It is popped after the loop.
                s.stack[++s.iStackCounter] = "SHORT-NAME-FRAGMENT";

                // loop over tags as long as valid tags found
                while (true)
                {
                    // Moves the cursor to the next tag before each match attempt.
                    s.ScanEndTagNext();
                    // Makes sure 21 chars are readable at the cursor, covering every pointer read
                    // in the comparison below plus the char after the matched span.
                    s.EnsureXmlParseBuffer(21);
                    char* pTag = &s.p[s.iIndex];
                    // Matches the start tag in one pass. The first char must be '<'. The name
                    // chars are then read as 64-bit, 32-bit and 16-bit chunks, each minus a fixed
                    // constant, and the differences are ORed together, so any mismatching chunk
                    // leaves a nonzero result. The pTag[1] test rejects most other tags before the
                    // wide reads. Any failure, including the container's own end tag, ends the
                    // loop, and IsStackEquals(20) gets the matched length.
                    if ((pTag[0] != '<') || (pTag[1] != 'S')
                        || (((*((long*)(pTag + 1)) - 23081287397408851L)
                            | (*((long*)(pTag + 5)) - 18296208496590932L)
                            | (*((long*)(pTag + 9)) - 19703441647796301L)
                            | (*((long*)(pTag + 13)) - 21673878153658450L)
                            | (long)(*((uint*)(pTag + 17)) - 5111877u)
                            | (long)(uint)(*((ushort*)(pTag + 19)) - 84)) != 0L)
                        || !s.IsStackEquals(20))
                    {
                        // no more sub element can be scanned
                        break;
                    }

                    // parse beginning of new element
                    s.iIndex += 20;
                    // The list is created lazily on the first match, so a container without
                    // children keeps a null list.
                    if ((oObject.SHORT_NAME_FRAGMENT == null))
                    {
                        oObject.SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }

                    bool bTemp;
                    // The child parser consumes the rest of the child's start tag and its body.
                    // bTemp reports whether a separate end tag follows that this loop must
                    // consume.
                    oObject.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bTemp));
                    if ((bTemp == true))
                    {
                        // The end-tag check starts with a 32-bit prefix read at offset 0 and reads
                        // the same name chunks shifted by one char, so it needs one char more than
                        // the start-tag check.
                        s.EnsureXmlParseBuffer(22);
                        pTag = &s.p[s.iIndex];
                        // If the fast comparison fails, ScanEndTag is given the child name to
                        // handle the end tag by name. In both cases the cursor is then advanced by
                        // 21 chars.
                        if (((long)(*((uint*)pTag) - 3080252u)
                            | (*((long*)(pTag + 2)) - 23081287397408851L)
                            | (*((long*)(pTag + 6)) - 18296208496590932L)
                            | (*((long*)(pTag + 10)) - 19703441647796301L)
                            | (*((long*)(pTag + 14)) - 21673878153658450L)
                            | (long)(*((uint*)(pTag + 18)) - 5111877u)
                            | (long)(uint)(*((ushort*)(pTag + 20)) - 84)) != 0L)
                        {
                            // end tag of sub element not found
                            s.ScanEndTag("SHORT-NAME-FRAGMENT");
                        }

                        // scan end tag
                        s.iIndex += 21;
                        // A '>' directly after the end-tag name is consumed here. Anything else
                        // before the closing bracket is left to ScanEnd.
                        if ((s.p[s.iIndex] == '>'))
                        {
                            s.iIndex++;
                        }
                        else
                        {
                            s.ScanEnd();
                        }
                    }
                }

                if ((oObject.SHORT_NAME_FRAGMENT != null))
                {
                    // Drops the list's spare capacity once all children are read. A list that was
                    // never created stays null.
                    oObject.SHORT_NAME_FRAGMENT.TrimExcess();
                }

                // Pops the entry pushed before the loop, so the parent sees the stack at its own
                // depth again.
                s.iStackCounter--;
                s.ScanEndTagNext();
            }
            else
            {
                // Makes the same move as the content branch, so the caller finds the cursor at the
                // next tag whether or not a body was read.
                s.ScanEndTagNext();
            }

            return oObject;
        }
    }

    /// <summary>
    /// 
    ///                 Related blueprint policy.
    ///               
    /// </summary>
    public partial class DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the policy objects under their common base type. When reading, the list order is
        /// document order, and ToXml_Internal writes the items back in list order.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get
            {
                return m_Choice;
            }

            set
            {
                m_Choice = value;
            }
        }

        /// <summary>
        /// create xml from this element and subelements
        /// </summary>
        /// <param name="sbXml">XML string builder</param>
        /// <param name="sTag">name of xml tag</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXml_Internal(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

#pragma warning disable 436
        internal void ToXml_Internal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int iNeeded = (5 + sTag.Length);
            sbXml.EnsureXmlBuffer(((UInt32)(iNeeded)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Each item is tested against the three concrete policy types and written under the
            // matching element name. A null item, or an item of any other ARObjectBase type,
            // writes nothing.
            if ((this.Choice != null))
            {
                foreach (ARObjectBase oObject in this.Choice)
                {
                    ValreRex.ASLL.BLUEPRINT_POLICY_LIST oObjectBLUEPRINT_POLICY_LIST = oObject as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;
                    if ((oObjectBLUEPRINT_POLICY_LIST != null))
                    {
                        oObjectBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }

                    ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE oObjectBLUEPRINT_POLICY_NOT_MODIFIABLE = oObject as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if ((oObjectBLUEPRINT_POLICY_NOT_MODIFIABLE != null))
                    {
                        oObjectBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }

                    ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE oObjectBLUEPRINT_POLICY_SINGLE = oObject as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;
                    if ((oObjectBLUEPRINT_POLICY_SINGLE != null))
                    {
                        oObjectBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }

            sbXml.EndTag(sTag);
        }
#pragma warning restore 436

        /// <summary>
        /// creats element by scan a xml string
        /// </summary>
        /// <param name="sXml">string with xml</param>
        /// <returns>created element or null</returns>
        public static ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // Uses the same pattern as the fragment list: the root name is passed to the scanner
            // and the inner end-tag flag is dropped.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanner;
                return ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS.FromXml(scanner, out bScanner);
            }
        }

        internal unsafe static ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // create element
            ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS oObject = new ValreRex.ASLL.DIAGNOSTIC_DOWNLOAD_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;

            // scan the in xml
            if ((s.p[s.iIndex] == '>'))
            {
                // no atrributes or no attribute set, default
                s.iIndex++;
            }
            else
            {
                // scan the in xml with attributes
                bScanEndTag = s.ScanAttributes();
            }

            // Unlike the fragment loop, nothing is pushed around the whole loop. Each alternative
            // pushes and pops its own name.
            if ((bScanEndTag == true))
            {
                // loop over tags as long as valid tags found
                while (true)
                {
                    s.ScanEndTagNext();
                    // Reset on every pass. It records which alternative matched, and if it is
                    // still null after all three tries, the loop stops.
                    ARObjectBase oChoice = null;
                    char* pTag;

                    // Pushed before the comparison so IsStackEquals(22) checks against it. It is
                    // popped after the block whether or not the tag matched.
                    s.stack[++s.iStackCounter] = "BLUEPRINT-POLICY-LIST";
                    // 23 chars cover the chunk reads up to offset 21 and the char after the
                    // matched span.
                    s.EnsureXmlParseBuffer(23);
                    pTag = &s.p[s.iIndex];
                    // The three alternatives compare equal leading chunk constants and first
                    // differ at offset 18. That single char is tested before the wide reads so a
                    // mismatch is rejected cheaply.
                    if ((pTag[0] == '<') && (pTag[18] == 'L')
                        && (((*((long*)(pTag + 1)) - 19422138470236226L)
                            | (*((long*)(pTag + 5)) - 21955361721417808L)
                            | (*((long*)(pTag + 9)) - 22236866760474708L)
                            | (*((long*)(pTag + 13)) - 25051560694841420L)
                            | (*((long*)(pTag + 17)) - 23362736604577837L)
                            | (long)(uint)(*((ushort*)(pTag + 21)) - 84)) == 0L)
                        && s.IsStackEquals(22))
                    {
                        // parse beginning of new element
                        s.iIndex += 22;
                        // Raised with the element name and s.sErrName if a value was already
                        // chosen in this pass.
                        if ((oChoice != null))
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorOverwritingElement, "BLUEPRINT-POLICY-LIST", s.sErrName);
                        }

                        bool bTemp;
                        // As with the fragments, bTemp reports whether the child left a separate
                        // end tag for this method to consume.
                        oChoice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXml(s, out bTemp);
                        if ((bTemp == true))
                        {
                            s.EnsureXmlParseBuffer(24);
                            pTag = &s.p[s.iIndex];
                            // Fast end-tag comparison with the 32-bit prefix read at offset 0. If
                            // it fails, ScanEndTag handles the end tag by name, and the cursor
                            // advances 23 chars afterwards in both cases.
                            if (((long)(*((uint*)pTag) - 3080252u)
                                | (*((long*)(pTag + 2)) - 19422138470236226L)
                                | (*((long*)(pTag + 6)) - 21955361721417808L)
                                | (*((long*)(pTag + 10)) - 22236866760474708L)
                                | (*((long*)(pTag + 14)) - 25051560694841420L)
                                | (*((long*)(pTag + 18)) - 23362736604577837L)
                                | (long)(uint)(*((ushort*)(pTag + 22)) - 84)) != 0L)
                            {
                                // end tag of sub element not found
                                s.ScanEndTag("BLUEPRINT-POLICY-LIST");
                            }

                            // scan end tag
                            s.iIndex += 23;
                            if ((s.p[s.iIndex] == '>'))
                            {
                                s.iIndex++;
                            }
                            else
                            {
                                s.ScanEnd();
                            }
                        }
                    }

                    // Pops the name pushed before this alternative, so the next alternative starts
                    // from the same stack depth.
                    s.iStackCounter--;

                    // Later alternatives are tried only when earlier ones did not match, so at
                    // most one child is consumed per pass.
                    if ((oChoice == null))
                    {
                        s.stack[++s.iStackCounter] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // The longer element name needs 33 readable chars for its chunk reads and
                        // the following char.
                        s.EnsureXmlParseBuffer(33);
                        pTag = &s.p[s.iIndex];
                        // Same chunked comparison as the first alternative, with three more chunks
                        // for the longer name. A result of zero together with IsStackEquals(32)
                        // selects this type.
                        if ((pTag[0] == '<') && (pTag[18] == 'N')
                            && (((*((long*)(pTag + 1)) - 19422138470236226L)
                                | (*((long*)(pTag + 5)) - 21955361721417808L)
                                | (*((long*)(pTag + 9)) - 22236866760474708L)
                                | (*((long*)(pTag + 13)) - 25051560694841420L)
                                | (*((long*)(pTag + 17)) - 23644237351223341L)
                                | (*((long*)(pTag + 21)) - 19140637723787309L)
                                | (*((long*)(pTag + 25)) - 18296187023392841L)
                                | (long)(*((uint*)(pTag + 29)) - 4980802u)
                                | (long)(uint)(*((ushort*)(pTag + 31)) - 69)) == 0L)
                            && s.IsStackEquals(32))
                        {
                            // parse beginning of new element
                            s.iIndex += 32;
                            if ((oChoice != null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorOverwritingElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.sErrName);
                            }

                            bool bTemp;
                            oChoice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXml(s, out bTemp);
                            // Same end-tag handling as above, shifted for the 32-char start span.
                            // After the checks, the cursor advances by 33.
                            if ((bTemp == true))
                            {
                                s.EnsureXmlParseBuffer(34);
                                pTag = &s.p[s.iIndex];
                                if (((long)(*((uint*)pTag) - 3080252u)
                                    | (*((long*)(pTag + 2)) - 19422138470236226L)
                                    | (*((long*)(pTag + 6)) - 21955361721417808L)
                                    | (*((long*)(pTag + 10)) - 22236866760474708L)
                                    | (*((long*)(pTag + 14)) - 25051560694841420L)
                                    | (*((long*)(pTag + 18)) - 23644237351223341L)
                                    | (*((long*)(pTag + 22)) - 19140637723787309L)
                                    | (*((long*)(pTag + 26)) - 18296187023392841L)
                                    | (long)(*((uint*)(pTag + 30)) - 4980802u)
                                    | (long)(uint)(*((ushort*)(pTag + 32)) - 69)) != 0L)
                                {
                                    // end tag of sub element not found
                                    s.ScanEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }

                                // scan end tag
                                s.iIndex += 33;
                                if ((s.p[s.iIndex] == '>'))
                                {
                                    s.iIndex++;
                                }
                                else
                                {
                                    s.ScanEnd();
                                }
                            }
                        }

                        // Balances the push made for this alternative before the third one is
                        // tried.
                        s.iStackCounter--;
                    }

                    if ((oChoice == null))
                    {
                        // Pushed only when neither earlier alternative matched, and popped once
                        // this block finishes.
                        s.stack[++s.iStackCounter] = "BLUEPRINT-POLICY-SINGLE";
                        // 25 chars cover this name's chunk reads through offset 23 and the char
                        // after it.
                        s.EnsureXmlParseBuffer(25);
                        pTag = &s.p[s.iIndex];
                        // Distinguished from the other two by the 'S' at offset 18 before the wide
                        // chunk comparison.
                        if ((pTag[0] == '<') && (pTag[18] == 'S')
                            && (((*((long*)(pTag + 1)) - 19422138470236226L)
                                | (*((long*)(pTag + 5)) - 21955361721417808L)
                                | (*((long*)(pTag + 9)) - 22236866760474708L)
                                | (*((long*)(pTag + 13)) - 25051560694841420L)
                                | (*((long*)(pTag + 17)) - 21955361721483309L)
                                | (long)(*((uint*)(pTag + 21)) - 4980807u)
                                | (long)(uint)(*((ushort*)(pTag + 23)) - 69)) == 0L)
                            && s.IsStackEquals(24))
                        {
                            // parse beginning of new element
                            s.iIndex += 24;
                            if ((oChoice != null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrorOverwritingElement, "BLUEPRINT-POLICY-SINGLE", s.sErrName);
                            }

                            bool bTemp;
                            oChoice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXml(s, out bTemp);
                            // The end tag is handled as in the other alternatives. The cursor
                            // moves past it by 25 chars, and then past '>' or through ScanEnd.
                            if ((bTemp == true))
                            {
                                s.EnsureXmlParseBuffer(26);
                                pTag = &s.p[s.iIndex];
                                if (((long)(*((uint*)pTag) - 3080252u)
                                    | (*((long*)(pTag + 2)) - 19422138470236226L)
                                    | (*((long*)(pTag + 6)) - 21955361721417808L)
                                    | (*((long*)(pTag + 10)) - 22236866760474708L)
                                    | (*((long*)(pTag + 14)) - 25051560694841420L)
                                    | (*((long*)(pTag + 18)) - 21955361721483309L)
                                    | (long)(*((uint*)(pTag + 22)) - 4980807u)
                                    | (long)(uint)(*((ushort*)(pTag + 24)) - 69)) != 0L)
                                {
                                    // end tag of sub element not found
                                    s.ScanEndTag("BLUEPRINT-POLICY-SINGLE");
                                }

                                // scan end tag
                                s.iIndex += 25;
                                if ((s.p[s.iIndex] == '>'))
                                {
                                    s.iIndex++;
                                }
                                else
                                {
                                    s.ScanEnd();
                                }
                            }
                        }

                        s.iStackCounter--;
                    }

                    // When none of the three matched, the tag at the cursor belongs to something
                    // else, such as the container's end tag, and scanning stops.
                    if ((oChoice == null))
                    {
                        // no more sub element can be scanned
                        break;
                    }

                    // The list is created lazily on the first matched child, so an empty container
                    // keeps a null list.
                    if ((oObject.Choice == null))
                    {
                        oObject.Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }

                    // One object is added per pass, preserving the document order of mixed policy
                    // types.
                    oObject.Choice.Add(oChoice);
                }

                if ((oObject.Choice != null))
                {
                    // Drops spare capacity after the last child.
                    oObject.Choice.TrimExcess();
                }

                // No stack pop is needed here, because each alternative already popped its own
                // entry.
                s.ScanEndTagNext();
            }
            else
            {
                // Moves the cursor to the next tag when there was no body, matching the content
                // branch.
                s.ScanEndTagNext();
            }

            return oObject;
        }
    }
}
