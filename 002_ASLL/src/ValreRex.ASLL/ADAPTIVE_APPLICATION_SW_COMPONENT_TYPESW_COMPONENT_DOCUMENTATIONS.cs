/*
 * Reads and writes three XML container elements, each holding a repeated child list: one of
 * SW-COMPONENT-DOCUMENTATION entries, one of CONSISTENCY-NEEDS entries, and one mixing P-, PR- and
 * R-PORT-PROTOTYPE entries. ToXml writes a start tag named by the caller, each non-null child
 * through that child's own ToXml, and the matching end tag. FromXml wraps a string in a scanner,
 * and FromXml_Internal walks the scanner's UTF-16 buffer, recognising each child start tag by raw
 * character comparisons and handing the child body to the child type's FromXml_Internal. Caller
 * and callee share the scanner's position m_ptr, its nesting stack, and the bScanEndTag flag,
 * which together decide who consumes which tag.
 */
using XmlScanner_UTF16 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    ///<summary>
    ///ASLL-CLASS:SW-COMPONENT-DOCUMENTATIONS
    /// &lt;xs:group name="SW-COMPONENT-DOCUMENTATIONS" source="ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE"/>
    ///</summary>
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS 
    {
        /// <summary>
        /// Stays null until the first child is parsed, so parsing never leaves an empty list
        /// behind. A null list and an empty list both write no children.
        /// </summary>
        protected List<SW_COMPONENT_DOCUMENTATION> m_SW_COMPONENT_DOCUMENTATION;
        public List<SW_COMPONENT_DOCUMENTATION> SW_COMPONENT_DOCUMENTATION
        { get { return m_SW_COMPONENT_DOCUMENTATION; } set { m_SW_COMPONENT_DOCUMENTATION = value; } }

        /// <summary>
        /// Public entry point. It records a stack-trace entry, writes the element, and then adds a
        /// CRLF after the end tag, which ToXml_Internal itself does not write.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SystemToolsLogger.StackTracePush();
            ToXml_Internal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// The caller chooses the element name, so one instance can be written under any tag.
        /// Children always use their fixed tag.
        /// </summary>
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            // The reserve covers the start tag. Example: for sTag "PORTS" (length 5) it asks for
            // 10 characters, enough for '<', the name, '>' and CRLF.
            int iEstimatedSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iEstimatedSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // Null entries in the list are skipped silently, so they are lost on a write/read
            // round trip.
            if (m_SW_COMPONENT_DOCUMENTATION != null)
            {
                foreach (SW_COMPONENT_DOCUMENTATION val in m_SW_COMPONENT_DOCUMENTATION)
                {
                    if (val != null)
                        val.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATION", "SW-COMPONENT-DOCUMENTATION");
                }
            }
            // WriteEndTag receives the same sTag, so the closing name always matches the opening
            // one.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The boolean result is discarded because there is no
        /// enclosing element whose end tag would need matching.
        /// </summary>
        public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml(string sXml)
        {
            SystemToolsLogger.StackTracePush();
            // The using block disposes the scanner even if parsing throws.
            using (XmlScanner_UTF16 scan = new XmlScanner_UTF16(sXml, "SW-COMPONENT-DOCUMENTATIONS", false))
            {
                bool dummy;
                return FromXml_Internal(scan, out dummy);
            }
        }

        /// <summary>
        /// On entry m_ptr must sit just past the element name of this element's start tag. On
        /// return it sits after the trailing whitespace that follows the last child, with the
        /// parent's end tag left unconsumed. bScanEndTag tells the caller whether an end tag must
        /// follow.
        /// </summary>
        internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS FromXml_Internal(XmlScanner_UTF16 s, out bool bScanEndTag)
        {
            ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS obj = new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS();
            bScanEndTag = true;
            // A bare '>' is taken as the fast path. Anything else, such as attributes, goes to
            // Scan_StartTag_Tail, whose result decides whether a body with children and an end tag
            // follows.
            if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
            else
            {
                bScanEndTag = s.Scan_StartTag_Tail();
            }
            // When there is no body, no children are read and the object is returned with a null
            // list.
            if (bScanEndTag)
            {
                // The child name is pushed once for the whole loop and popped after it. Each push
                // must stay paired with the decrement below, or later nesting entries shift.
                s.m_stackNesting_Ptr += 1;
                s.m_stackNesting[s.m_stackNesting_Ptr] = "SW-COMPONENT-DOCUMENTATION";
                while (true)
                {
                    // Skipping whitespace first lets the character test start exactly at the '<'
                    // of a possible child.
                    s.ScanWhiteSpace_Internal();
                    s.EnsureCapacity(28);
                    // EnsureCapacity(28) makes the indices read below valid. Single-character
                    // checks reject quickly, and the wide reads compare several UTF-16 characters
                    // at once against a fixed pattern. ScanStartTag_Head(27) then confirms that
                    // the name ends there. Any mismatch ends the loop, so the first element that
                    // is not this child stops parsing and is left for the caller.
                    if (s.m_strPtr[s.m_ptr] != '<'
                        || s.m_strPtr[s.m_ptr + 1] != 'S'
                        || (*(long*)&s.m_strPtr[s.m_ptr + 1] != 0x0043002D00570053L
                        || *(long*)&s.m_strPtr[s.m_ptr + 5] != 0x004F0050004D004FL
                        || *(long*)&s.m_strPtr[s.m_ptr + 9] != 0x0054004E0045004EL
                        || *(long*)&s.m_strPtr[s.m_ptr + 13] != 0x0043004F0044002DL
                        || *(long*)&s.m_strPtr[s.m_ptr + 17] != 0x004E0045004D0055L
                        || *(long*)&s.m_strPtr[s.m_ptr + 21] != 0x0049005400410054L
                        || *(uint*)&s.m_strPtr[s.m_ptr + 25] != 0x004E004F
                        )
                        || s.ScanStartTag_Head(27) == false
                        )
                        break;
                    // Moves m_ptr past '<' and the 26 name characters, which puts it where the
                    // child's FromXml_Internal expects to start.
                    s.m_ptr += 27;
                    if (obj.m_SW_COMPONENT_DOCUMENTATION == null)
                        obj.m_SW_COMPONENT_DOCUMENTATION = new List<SW_COMPONENT_DOCUMENTATION>();
                    bool dummy;
                    // The child parser returns its object and reports through dummy whether its
                    // body, and therefore its end tag, still has to be consumed here.
                    obj.m_SW_COMPONENT_DOCUMENTATION.Add(ValreRex.ASLL.SW_COMPONENT_DOCUMENTATION.FromXml_Internal(s, out dummy));
                    if (dummy)
                    {
                        s.EnsureCapacity(29);
                        // A mismatching end tag is only logged, not thrown. The pointer is still
                        // advanced by 28 characters ('</' plus the name), so parsing continues
                        // even past a wrong name.
                        if (*(uint*)&s.m_strPtr[s.m_ptr] != 0x002F003C
                            || *(long*)&s.m_strPtr[s.m_ptr + 2] != 0x0043002D00570053L
                            || *(long*)&s.m_strPtr[s.m_ptr + 6] != 0x004F0050004D004FL
                            || *(long*)&s.m_strPtr[s.m_ptr + 10] != 0x0054004E0045004EL
                            || *(long*)&s.m_strPtr[s.m_ptr + 14] != 0x0043004F0044002DL
                            || *(long*)&s.m_strPtr[s.m_ptr + 18] != 0x004E0045004D0055L
                            || *(long*)&s.m_strPtr[s.m_ptr + 22] != 0x0049005400410054L
                            || *(uint*)&s.m_strPtr[s.m_ptr + 26] != 0x004E004F
                            )
                            s.Log_UnmatchedEndTag("SW-COMPONENT-DOCUMENTATION");
                        s.m_ptr += 28;
                        // A '>' right after the name is consumed directly. Any other following
                        // character is left to Scan_EndTag_Slow_Tail.
                        if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
                        else { s.Scan_EndTag_Slow_Tail(); }
                    }
                }
                // TrimExcess shrinks the list's capacity to its count once no more children can be
                // added.
                if (obj.m_SW_COMPONENT_DOCUMENTATION != null)
                    obj.m_SW_COMPONENT_DOCUMENTATION.TrimExcess();
                s.m_stackNesting_Ptr -= 1;
                // Leaves m_ptr at the next markup, normally the end tag of this element, which the
                // caller then matches.
                s.ScanWhiteSpace_Internal();
            }
            else { s.ScanWhiteSpace_Internal(); }
            // The object is always non-null, even when the element had no children.
            return obj;
        }

    }

    ///<summary>
    ///ASLL-CLASS:CONSISTENCY-NEEDSS
    /// &lt;xs:group name="CONSISTENCY-NEEDSS" source="ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE"/>
    ///</summary>
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS 
    {
        /// <summary>
        /// Same lazy-null rule as the documentation list: the list exists only if at least one
        /// CONSISTENCY-NEEDS child was read.
        /// </summary>
        protected List<CONSISTENCY_NEEDS> m_CONSISTENCY_NEEDS;
        public List<CONSISTENCY_NEEDS> CONSISTENCY_NEEDS
        { get { return m_CONSISTENCY_NEEDS; } set { m_CONSISTENCY_NEEDS = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SystemToolsLogger.StackTracePush();
            ToXml_Internal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            int iEstimatedSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iEstimatedSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_CONSISTENCY_NEEDS != null)
            {
                foreach (CONSISTENCY_NEEDS val in m_CONSISTENCY_NEEDS)
                {
                    if (val != null)
                        val.ToXml(sbXml, "CONSISTENCY-NEEDS", "CONSISTENCY-NEEDS");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml(string sXml)
        {
            SystemToolsLogger.StackTracePush();
            using (XmlScanner_UTF16 scan = new XmlScanner_UTF16(sXml, "CONSISTENCY-NEEDSS", false))
            {
                bool dummy;
                return FromXml_Internal(scan, out dummy);
            }
        }

        internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS FromXml_Internal(XmlScanner_UTF16 s, out bool bScanEndTag)
        {
            ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS obj = new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPECONSISTENCY_NEEDSS();
            bScanEndTag = true;
            if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
            else
            {
                bScanEndTag = s.Scan_StartTag_Tail();
            }
            if (bScanEndTag)
            {
                s.m_stackNesting_Ptr += 1;
                s.m_stackNesting[s.m_stackNesting_Ptr] = "CONSISTENCY-NEEDS";
                while (true)
                {
                    s.ScanWhiteSpace_Internal();
                    // The name here is shorter, so the reserve is 19 characters, enough for the
                    // last 2-byte read at offset 17.
                    s.EnsureCapacity(19);
                    // The same layered test as for the documentation children: a quick check of
                    // two characters, wide reads over the name, and a ushort for its final
                    // character. ScanStartTag_Head(18) then confirms the tag boundary.
                    if (s.m_strPtr[s.m_ptr] != '<'
                        || s.m_strPtr[s.m_ptr + 1] != 'C'
                        || (*(long*)&s.m_strPtr[s.m_ptr + 1] != 0x0053004E004F0043L
                        || *(long*)&s.m_strPtr[s.m_ptr + 5] != 0x0045005400530049L
                        || *(long*)&s.m_strPtr[s.m_ptr + 9] != 0x002D00590043004EL
                        || *(long*)&s.m_strPtr[s.m_ptr + 13] != 0x004400450045004EL
                        || *(ushort*)&s.m_strPtr[s.m_ptr + 17] != 0x53
                        )
                        || s.ScanStartTag_Head(18) == false
                        )
                        break;
                    // Skips '<' plus the 17 name characters.
                    s.m_ptr += 18;
                    if (obj.m_CONSISTENCY_NEEDS == null)
                        obj.m_CONSISTENCY_NEEDS = new List<CONSISTENCY_NEEDS>();
                    bool dummy;
                    obj.m_CONSISTENCY_NEEDS.Add(ValreRex.ASLL.CONSISTENCY_NEEDS.FromXml_Internal(s, out dummy));
                    if (dummy)
                    {
                        // The reserve of 20 covers '</' and the 17 name characters. The ushort at
                        // offset 18 is the last one compared.
                        s.EnsureCapacity(20);
                        if (*(uint*)&s.m_strPtr[s.m_ptr] != 0x002F003C
                            || *(long*)&s.m_strPtr[s.m_ptr + 2] != 0x0053004E004F0043L
                            || *(long*)&s.m_strPtr[s.m_ptr + 6] != 0x0045005400530049L
                            || *(long*)&s.m_strPtr[s.m_ptr + 10] != 0x002D00590043004EL
                            || *(long*)&s.m_strPtr[s.m_ptr + 14] != 0x004400450045004EL
                            || *(ushort*)&s.m_strPtr[s.m_ptr + 18] != 0x53
                            )
                            s.Log_UnmatchedEndTag("CONSISTENCY-NEEDS");
                        // Advances past '</' and the name, 2 + 17 = 19 characters, whether or not
                        // the name matched.
                        s.m_ptr += 19;
                        if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
                        else { s.Scan_EndTag_Slow_Tail(); }
                    }
                }
                if (obj.m_CONSISTENCY_NEEDS != null)
                    obj.m_CONSISTENCY_NEEDS.TrimExcess();
                s.m_stackNesting_Ptr -= 1;
                s.ScanWhiteSpace_Internal();
            }
            else { s.ScanWhiteSpace_Internal(); }
            return obj;
        }

    }

    ///<summary>
    ///ASLL-CLASS:PORTS
    /// &lt;xs:group name="PORTS" source="ADAPTIVE-APPLICATION-SW-COMPONENT-TYPE"/>
    ///</summary>
    public partial class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS 
    {
        /// <summary>
        /// A mixed, ordered list. Each entry is a P_PORT_PROTOTYPE, PR_PORT_PROTOTYPE or
        /// R_PORT_PROTOTYPE, and the element order from the document is preserved.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        { get { return m_Choice; } set { m_Choice = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            SystemToolsLogger.StackTracePush();
            ToXml_Internal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            int iEstimatedSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)iEstimatedSize);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_Choice != null)
            {
                foreach (ARIdentifiable val in m_Choice)
                {
                    // Each entry is tested against all three types in turn. An entry that is none
                    // of them writes nothing.
                    P_PORT_PROTOTYPE val0 = val as P_PORT_PROTOTYPE;
                    if (val0 != null)
                        val0.ToXml(sbXml, "P-PORT-PROTOTYPE", "P-PORT-PROTOTYPE");
                    PR_PORT_PROTOTYPE val1 = val as PR_PORT_PROTOTYPE;
                    if (val1 != null)
                        val1.ToXml(sbXml, "PR-PORT-PROTOTYPE", "PR-PORT-PROTOTYPE");
                    R_PORT_PROTOTYPE val2 = val as R_PORT_PROTOTYPE;
                    if (val2 != null)
                        val2.ToXml(sbXml, "R-PORT-PROTOTYPE", "R-PORT-PROTOTYPE");
                }
            }
            // The end tag is written even when the list is null, so an empty container still comes
            // out as a start and end tag pair.
            sbXml.WriteEndTag(sTag);
        }

        public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS FromXml(string sXml)
        {
            SystemToolsLogger.StackTracePush();
            using (XmlScanner_UTF16 scan = new XmlScanner_UTF16(sXml, "PORTS", false))
            {
                bool dummy;
                return FromXml_Internal(scan, out dummy);
            }
        }

        internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS FromXml_Internal(XmlScanner_UTF16 s, out bool bScanEndTag)
        {
            ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS obj = new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEPORTS();
            bScanEndTag = true;
            if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
            else
            {
                bScanEndTag = s.Scan_StartTag_Tail();
            }
            if (bScanEndTag)
            {
                // Each pass reads at most one child, trying the three alternatives in order. The
                // loop ends on the first pass where none matches.
                while (true)
                {
                    s.ScanWhiteSpace_Internal();
                    // val0 is reset each pass. The later alternatives are tried only while it is
                    // still null, so at most one alternative is consumed per pass.
                    ARIdentifiable val0 = null;
                    // Unlike the other two classes, the nesting entry here is pushed and popped
                    // around each alternative separately. That way the stack names the element
                    // actually being tried.
                    s.m_stackNesting_Ptr += 1;
                    s.m_stackNesting[s.m_stackNesting_Ptr] = "P-PORT-PROTOTYPE";
                    s.EnsureCapacity(18);
                    // For the first alternative, matches the characters against a fixed pattern.
                    // Then ScanStartTag_Head(17) confirms that the name ends after 16 characters,
                    // so a longer name sharing this prefix is not taken.
                    if (s.m_strPtr[s.m_ptr] == '<'
                        && s.m_strPtr[s.m_ptr + 1] == 'P'
                        && (*(long*)&s.m_strPtr[s.m_ptr + 1] == 0x004F0050002D0050L
                        && *(long*)&s.m_strPtr[s.m_ptr + 5] == 0x0050002D00540052L
                        && *(long*)&s.m_strPtr[s.m_ptr + 9] == 0x004F0054004F0052L
                        && *(long*)&s.m_strPtr[s.m_ptr + 13] == 0x0045005000590054L
                        )
                        && s.ScanStartTag_Head(17) == true
                        )
                    {
                        // Moves m_ptr past '<' and the 16 name characters.
                        s.m_ptr += 17;
                        if (val0 != null)
                            throw new XmlScanException(Error.RUNTIME, "P-PORT-PROTOTYPE", s.CharIndexForLineAndColumn);
                        bool dummy_val0;
                        val0 = P_PORT_PROTOTYPE.FromXml_Internal(s, out dummy_val0);
                        if (dummy_val0)
                        {
                            s.EnsureCapacity(19);
                            if (*(uint*)&s.m_strPtr[s.m_ptr] != 0x002F003C
                                || *(long*)&s.m_strPtr[s.m_ptr + 2] != 0x004F0050002D0050L
                                || *(long*)&s.m_strPtr[s.m_ptr + 6] != 0x0050002D00540052L
                                || *(long*)&s.m_strPtr[s.m_ptr + 10] != 0x004F0054004F0052L
                                || *(long*)&s.m_strPtr[s.m_ptr + 14] != 0x0045005000590054L
                                )
                                s.Log_UnmatchedEndTag("P-PORT-PROTOTYPE");
                            // Skips '</' plus the 16-character name, 18 characters in total.
                            s.m_ptr += 18;
                            if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
                            else { s.Scan_EndTag_Slow_Tail(); }
                        }
                    }
                    s.m_stackNesting_Ptr -= 1;
                    // Tried only if the first alternative did not match. PR-PORT-PROTOTYPE shares
                    // its leading characters with P-PORT-PROTOTYPE, and the exact comparison and
                    // the name-boundary check keep the two apart.
                    if (val0 == null)
                    {
                        s.m_stackNesting_Ptr += 1;
                        s.m_stackNesting[s.m_stackNesting_Ptr] = "PR-PORT-PROTOTYPE";
                        s.EnsureCapacity(19);
                        // This name is one character longer, hence the extra ushort comparison at
                        // offset 17 and ScanStartTag_Head(18).
                        if (s.m_strPtr[s.m_ptr] == '<'
                            && s.m_strPtr[s.m_ptr + 1] == 'P'
                            && (*(long*)&s.m_strPtr[s.m_ptr + 1] == 0x0050002D00520050L
                            && *(long*)&s.m_strPtr[s.m_ptr + 5] == 0x002D00540052004FL
                            && *(long*)&s.m_strPtr[s.m_ptr + 9] == 0x0054004F00520050L
                            && *(long*)&s.m_strPtr[s.m_ptr + 13] == 0x005000590054004FL
                            && *(ushort*)&s.m_strPtr[s.m_ptr + 17] == 0x45
                            )
                            && s.ScanStartTag_Head(18) == true
                            )
                        {
                            s.m_ptr += 18;
                            if (val0 != null)
                                throw new XmlScanException(Error.RUNTIME, "PR-PORT-PROTOTYPE", s.CharIndexForLineAndColumn);
                            bool dummy_val1;
                            val0 = PR_PORT_PROTOTYPE.FromXml_Internal(s, out dummy_val1);
                            if (dummy_val1)
                            {
                                s.EnsureCapacity(20);
                                if (*(uint*)&s.m_strPtr[s.m_ptr] != 0x002F003C
                                    || *(long*)&s.m_strPtr[s.m_ptr + 2] != 0x0050002D00520050L
                                    || *(long*)&s.m_strPtr[s.m_ptr + 6] != 0x002D00540052004FL
                                    || *(long*)&s.m_strPtr[s.m_ptr + 10] != 0x0054004F00520050L
                                    || *(long*)&s.m_strPtr[s.m_ptr + 14] != 0x005000590054004FL
                                    || *(ushort*)&s.m_strPtr[s.m_ptr + 18] != 0x45
                                    )
                                    s.Log_UnmatchedEndTag("PR-PORT-PROTOTYPE");
                                // Skips '</' plus the 17-character name, 19 characters in total.
                                s.m_ptr += 19;
                                if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
                                else { s.Scan_EndTag_Slow_Tail(); }
                            }
                        }
                        s.m_stackNesting_Ptr -= 1;
                    }
                    if (val0 == null)
                    {
                        s.m_stackNesting_Ptr += 1;
                        s.m_stackNesting[s.m_stackNesting_Ptr] = "R-PORT-PROTOTYPE";
                        s.EnsureCapacity(18);
                        // The third alternative uses the same length and offsets as the first, and
                        // differs only in its leading character and the characters compared.
                        if (s.m_strPtr[s.m_ptr] == '<'
                            && s.m_strPtr[s.m_ptr + 1] == 'R'
                            && (*(long*)&s.m_strPtr[s.m_ptr + 1] == 0x004F0050002D0052L
                            && *(long*)&s.m_strPtr[s.m_ptr + 5] == 0x0050002D00540052L
                            && *(long*)&s.m_strPtr[s.m_ptr + 9] == 0x004F0054004F0052L
                            && *(long*)&s.m_strPtr[s.m_ptr + 13] == 0x0045005000590054L
                            )
                            && s.ScanStartTag_Head(17) == true
                            )
                        {
                            s.m_ptr += 17;
                            if (val0 != null)
                                throw new XmlScanException(Error.RUNTIME, "R-PORT-PROTOTYPE", s.CharIndexForLineAndColumn);
                            bool dummy_val2;
                            val0 = R_PORT_PROTOTYPE.FromXml_Internal(s, out dummy_val2);
                            if (dummy_val2)
                            {
                                s.EnsureCapacity(19);
                                if (*(uint*)&s.m_strPtr[s.m_ptr] != 0x002F003C
                                    || *(long*)&s.m_strPtr[s.m_ptr + 2] != 0x004F0050002D0052L
                                    || *(long*)&s.m_strPtr[s.m_ptr + 6] != 0x0050002D00540052L
                                    || *(long*)&s.m_strPtr[s.m_ptr + 10] != 0x004F0054004F0052L
                                    || *(long*)&s.m_strPtr[s.m_ptr + 14] != 0x0045005000590054L
                                    )
                                    s.Log_UnmatchedEndTag("R-PORT-PROTOTYPE");
                                // Skips '</' plus the 16-character name, 18 characters in total.
                                s.m_ptr += 18;
                                if (s.m_strPtr[s.m_ptr] == '>') { s.m_ptr += 1; }
                                else { s.Scan_EndTag_Slow_Tail(); }
                            }
                        }
                        s.m_stackNesting_Ptr -= 1;
                    }
                    // No alternative matched, so whatever follows belongs to the caller and the
                    // loop stops without consuming it.
                    if (val0 == null)
                        break;
                    // The list is created on the first match only, matching the null-means-none
                    // rule of the other classes.
                    if (obj.m_Choice == null)
                        obj.m_Choice = new List<ARIdentifiable>();
                    obj.m_Choice.Add(val0);
                }
                if (obj.m_Choice != null)
                    obj.m_Choice.TrimExcess();
                // Positions m_ptr at the next markup, normally this element's end tag, for the
                // caller to match.
                s.ScanWhiteSpace_Internal();
            }
            else { s.ScanWhiteSpace_Internal(); }
            return obj;
        }

    }
}
