/*
 * Writes and reads an element whose content is an ordered run of child elements of three kinds,
 * all kept in one list of ARObjectBase in document order. ToXml writes the start tag and then each
 * list entry according to its runtime type, followed by the end tag. FromXml wraps the string in a
 * scanner and calls InternalFromXml. InternalFromXml reads one child per loop pass, tries the
 * three kinds in a fixed order at the current position, and stops at the first position where none
 * matches. Nested children write to the same writer and read from the same scanner, so buffer
 * position and state depth carry across calls.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;



namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a list is assigned; entry order is the
        /// order children are written and read.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get { return this.m_Choice; }
            set { this.m_Choice = value; }
        }

        /// <summary>
        /// write the current instance of DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS to the sbXml as an XML
        /// </summary>
        /// <param name="sbXml">output parameter</param>
        /// <param name="sTag">xml tag</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the public entry points call Verify; nested writers go through InternalToXml
            // and skip it.
            RuntimeCheck.Verify();

            this.InternalToXml(sbXml, sTag);
            
            // The line break after the end tag is added only here, not in InternalToXml, so each
            // caller decides what follows the element.
            sbXml.Append('\r', '\n');
        }

        internal void InternalToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag: the tag length plus five characters, e.g. 22 for a
            // 17-character tag.
            int iNameValues = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iNameValues);
            
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            
            // A null list still produces a start tag and an end tag with nothing between them.
            if (this.m_Choice != null)
            {
                // Each entry is tested against all three types with separate casts; an entry that
                // matches none of them, including null, is written as nothing.
                foreach (ARObjectBase arObject in this.m_Choice)
                {
                    BLUEPRINT_POLICY_LIST blueprint_policy_list = arObject as BLUEPRINT_POLICY_LIST;
                    if (blueprint_policy_list != null)
                    {
                        blueprint_policy_list.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    
                    BLUEPRINT_POLICY_NOT_MODIFIABLE blueprint_policy_not_modifiable = arObject as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (blueprint_policy_not_modifiable != null)
                    {
                        blueprint_policy_not_modifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    
                    BLUEPRINT_POLICY_SINGLE blueprint_policy_single = arObject as BLUEPRINT_POLICY_SINGLE;
                    if (blueprint_policy_single != null)
                    {
                        blueprint_policy_single.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }

            // The end tag reuses sTag, so it always pairs with the start tag written above.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Create an instance of DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS based on the given sXml
        /// </summary>
        /// <param name="sXml">xml input parameter</param>
        /// <returns>new instance of DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS</returns>
        public static DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // The bScanEndTag result is discarded because the public caller only needs the object.
            using (XmlScanner scanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return InternalFromXml(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner positioned just after the element's tag name; bScanEndTag tells the
        /// caller whether content was read and its end tag still has to be consumed.
        /// </summary>
        internal static unsafe DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS InternalFromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS obj = new DIAGNOSTIC_DTC_INFORMATION_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // Fast path for a start tag with no attributes; otherwise ScanStartTagEnd reads the
            // rest of the start tag, and a false result skips the child loop.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            
            if (bScanEndTag)
            {
                // Each pass reads at most one child, and the loop exits as soon as no kind matches
                // after skipped whitespace.
                for (;;)
                {
                    s.GetSpaces();
                    // Reset every pass; the later kinds are tried only while this stays null, so
                    // the first kind that matches wins.
                    ARObjectBase arObject = null;
                    // The state depth is raised and the expected name recorded for this single
                    // attempt, then lowered right after, so depth returns to the loop's level
                    // whether or not the match succeeds.
                    s.State++;
                    s.StateTable[s.State] = "BLUEPRINT-POLICY-LIST";
                    // The match below reads characters at offsets 0 to 22, which is 23 in all:
                    // each 64-bit read covers four characters, so reads at offsets 1, 5, 9, 13 and
                    // 17 cover characters 1 to 20, followed by single characters at 21 and 22.
                    s.EnsureStack(23);
                    // The single character at offset 18 is checked first and cheaply rejects the
                    // other two kinds, which expect a different character there. Subtracting each
                    // read from its fixed value and OR-ing the differences gives zero only if
                    // every read matches. IsTagEnd(22) then rejects a longer name that merely
                    // shares this prefix.
                    if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 18u] == 'L'
                        && (*(long*)(s.Buffer + s.Position + 1u) - 19422138470236226L
                          | *(long*)(s.Buffer + s.Position + 5u) - 21955361721417808L
                          | *(long*)(s.Buffer + s.Position + 9u) - 22236866760474708L
                          | *(long*)(s.Buffer + s.Position + 13u) - 25051560694841420L
                          | *(long*)(s.Buffer + s.Position + 17u) - 23362736604577837L
                          | (uint)(s.Buffer[s.Position + 21u] - 'T')) == 0L
                        && s.IsTagEnd(22u))
                    {
                        // Moves past '<' and the 21-character name, leaving the position where the
                        // child parser expects it.
                        s.Position += 22u;
                        if (arObject != null)
                        {
                            throw new XmlScanException(Error.ChoiceElementTwice, "BLUEPRINT-POLICY-LIST", s.Tag);
                        }
                        bool bScanBaseTag;
                        // The child parser reports whether it consumed content, which means its
                        // end tag is still pending here.
                        arObject = BLUEPRINT_POLICY_LIST.InternalFromXml(s, out bScanBaseTag);
                        if (bScanBaseTag)
                        {
                            s.EnsureStack(24);
                            // Checks the end tag: a 32-bit read at offset 0 covers two characters,
                            // the 64-bit reads at 2 to 18 cover characters 2 to 21, and one
                            // character at 22 completes 23 characters. That is why 24 were
                            // ensured, leaving room for the '>' at offset 23.
                            if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u)
                                | *(long*)(s.Buffer + s.Position + 2u) - 19422138470236226L
                                | *(long*)(s.Buffer + s.Position + 6u) - 21955361721417808L
                                | *(long*)(s.Buffer + s.Position + 10u) - 22236866760474708L
                                | *(long*)(s.Buffer + s.Position + 14u) - 25051560694841420L
                                | *(long*)(s.Buffer + s.Position + 18u) - 23362736604577837L
                                | (uint)(s.Buffer[s.Position + 22u] - 'T')) != 0L)
                            {
                                // A mismatched end tag is reported under the name of the element
                                // that was opened.
                                s.Err("BLUEPRINT-POLICY-LIST");
                            }
                            // Steps over the end tag name; a '>' immediately after it is taken
                            // directly, and anything else is handed to ExpectTagClose.
                            s.Position += 23u;
                            if (s.Buffer[s.Position] == '>')
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.ExpectTagClose();
                            }
                        }
                    }
                    s.State--;
                    
                    // Tried only when the first kind did not match at this position.
                    if (arObject == null)
                    {
                        s.State++;
                        s.StateTable[s.State] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // This name is longer, so the start match reads offsets 0 to 32 and the
                        // end tag check later needs 34 characters.
                        s.EnsureStack(33);
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 18u] == 'N'
                            && (*(long*)(s.Buffer + s.Position + 1u) - 19422138470236226L
                              | *(long*)(s.Buffer + s.Position + 5u) - 21955361721417808L
                              | *(long*)(s.Buffer + s.Position + 9u) - 22236866760474708L
                              | *(long*)(s.Buffer + s.Position + 13u) - 25051560694841420L
                              | *(long*)(s.Buffer + s.Position + 17u) - 23644237351223341L
                              | *(long*)(s.Buffer + s.Position + 21u) - 19140637723787309L
                              | *(long*)(s.Buffer + s.Position + 25u) - 18296187023392841L
                              | (long)(*(uint*)(s.Buffer + s.Position + 29u) - 4980802u)
                              | (uint)(s.Buffer[s.Position + 31u] - 'E')) == 0L
                            && s.IsTagEnd(32u))
                        {
                            s.Position += 32u;
                            if (arObject != null)
                            {
                                throw new XmlScanException(Error.ChoiceElementTwice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.Tag);
                            }
                            bool bScanBaseTag;
                            arObject = BLUEPRINT_POLICY_NOT_MODIFIABLE.InternalFromXml(s, out bScanBaseTag);
                            if (bScanBaseTag)
                            {
                                s.EnsureStack(34);
                                if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u)
                                    | *(long*)(s.Buffer + s.Position + 2u) - 19422138470236226L
                                    | *(long*)(s.Buffer + s.Position + 6u) - 21955361721417808L
                                    | *(long*)(s.Buffer + s.Position + 10u) - 22236866760474708L
                                    | *(long*)(s.Buffer + s.Position + 14u) - 25051560694841420L
                                    | *(long*)(s.Buffer + s.Position + 18u) - 23644237351223341L
                                    | *(long*)(s.Buffer + s.Position + 22u) - 19140637723787309L
                                    | *(long*)(s.Buffer + s.Position + 26u) - 18296187023392841L
                                    | (long)(*(uint*)(s.Buffer + s.Position + 30u) - 4980802u)
                                    | (uint)(s.Buffer[s.Position + 32u] - 'E')) != 0L)
                                {
                                    s.Err("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.Position += 33u;
                                if (s.Buffer[s.Position] == '>')
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ExpectTagClose();
                                }
                            }
                        }
                        s.State--;
                    }
                    
                    // Last alternative: tried only when neither earlier kind matched.
                    if (arObject == null)
                    {
                        s.State++;
                        s.StateTable[s.State] = "BLUEPRINT-POLICY-SINGLE";
                        // The start match reads offsets 0 to 24 here: the 64-bit reads end at
                        // character 20, a 32-bit read covers 21 and 22, and single reads cover 23
                        // and 24.
                        s.EnsureStack(25);
                        if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 18u] == 'S'
                            && (*(long*)(s.Buffer + s.Position + 1u) - 19422138470236226L
                              | *(long*)(s.Buffer + s.Position + 5u) - 21955361721417808L
                              | *(long*)(s.Buffer + s.Position + 9u) - 22236866760474708L
                              | *(long*)(s.Buffer + s.Position + 13u) - 25051560694841420L
                              | *(long*)(s.Buffer + s.Position + 17u) - 21955361721483309L
                              | (long)(*(uint*)(s.Buffer + s.Position + 21u) - 4980807u)
                              | (uint)(s.Buffer[s.Position + 23u] - 'E')) == 0L
                            && s.IsTagEnd(24u))
                        {
                            s.Position += 24u;
                            if (arObject != null)
                            {
                                throw new XmlScanException(Error.ChoiceElementTwice, "BLUEPRINT-POLICY-SINGLE", s.Tag);
                            }
                            bool bScanBaseTag;
                            arObject = BLUEPRINT_POLICY_SINGLE.InternalFromXml(s, out bScanBaseTag);
                            if (bScanBaseTag)
                            {
                                s.EnsureStack(26);
                                if (((long)(*(uint*)(s.Buffer + s.Position) - 3080252u)
                                    | *(long*)(s.Buffer + s.Position + 2u) - 19422138470236226L
                                    | *(long*)(s.Buffer + s.Position + 6u) - 21955361721417808L
                                    | *(long*)(s.Buffer + s.Position + 10u) - 22236866760474708L
                                    | *(long*)(s.Buffer + s.Position + 14u) - 25051560694841420L
                                    | *(long*)(s.Buffer + s.Position + 18u) - 21955361721483309L
                                    | (long)(*(uint*)(s.Buffer + s.Position + 22u) - 4980807u)
                                    | (uint)(s.Buffer[s.Position + 24u] - 'E')) != 0L)
                                {
                                    s.Err("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.Position += 25u;
                                if (s.Buffer[s.Position] == '>')
                                {
                                    s.Position++;
                                }
                                else
                                {
                                    s.ExpectTagClose();
                                }
                            }
                        }
                        s.State--;
                    }
                    
                    // When no kind matches, the scanner is left on that content, normally the
                    // parent's end tag, for the caller to handle.
                    if (arObject == null)
                    {
                        break;
                    }
                    else
                    {
                        // The list is created lazily, so an element with no recognised children
                        // leaves Choice null rather than empty.
                        if (obj.m_Choice == null) obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                        obj.m_Choice.Add(arObject);
                    }
                }
                
                // Drops the list's spare capacity once parsing has finished.
                if (obj.m_Choice != null) obj.m_Choice.TrimExcess();
                // Trailing whitespace is skipped in both branches, so the caller always resumes at
                // the next markup.
                s.GetSpaces();
            }
            else
            {
                s.GetSpaces();
            }
            
            return obj;
        }
    }
}
