/*
 * Converts two list-holding AUTOSAR wrapper elements to and from XML text.
 * SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS holds any number of SHORT-NAME-FRAGMENT children.
 * SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS holds any mix of three blueprint-policy element
 * kinds. Writing emits the wrapper tag, delegates each child to its own ToXml, then closes the
 * tag. Parsing runs on a shared XmlStringScanner: the scanner's position, tag level and tag stack
 * are advanced by each nested Parse, so child parsers must be called exactly when the scanner sits
 * just past a matched start-tag name.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //
    // Implementation class definitions
    //
    /// <remarks>
    /// Imperative class building instructions:
    /// 
    /// <Type name="SENDER-RECEIVER-INTERFACE/SHORT-NAME-FRAGMENTS">
    ///     <Loop min='*' var='SHORT-NAME-FRAGMENT' expr='SHORT-NAME-FRAGMENT'/>
    /// </Type>
    ///
    /// </remarks>
    public partial class SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the parser meets the first child or a caller assigns a list; null and
        /// empty lists both write no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT>  m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 characters beyond the tag name before writing the opening tag; for a
            // 20-character tag such as SHORT-NAME-FRAGMENTS that is 25.
            int idxEnd = 5 + sTag.Length;
            sbXml.Reserve((uint)idxEnd);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Handling Repeatable SubElement Generation
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                // Children are written in list order; null entries are skipped, so they vanish on
                // a round trip.
                foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
                {
                    if (obj != null)
                        obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            // WriteContent ends at the closing tag; the trailing line break is added only by
            // ToXml.
            sbXml.WriteEndTag(sTag);
        }

        public static SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed on return; the out flag from Parse is not needed at top
            // level and is discarded.
            using (XmlStringScanner s = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
                return Parse(s, out _);
        }
        /// <summary>
        /// Expects the scanner to sit just after the element name, at attributes or '&gt;'. Reports
        /// through bScanEndTag whether the element has a body, so the caller knows whether a
        /// closing tag must be matched.
        /// </summary>
        internal static unsafe SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS Parse(XmlStringScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS objReturn = new SENDER_RECEIVER_INTERFACESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right away means no attributes and the body follows; otherwise ScanAttributes
            // decides, and a false result skips all child scanning and returns an empty object.
            if (((char*)s.ptStringBuffer)[s.uiScan] == '>') s.uiScan++;
            else bScanEndTag = s.ScanAttributes();
            if (bScanEndTag) // Process start tag
            {
                // Raises the tag level once for the whole loop and records the child name, which
                // stays on the stack for every child read here.
                s.iTagLevel++;
                s.sTagStack[s.iTagLevel] = "SHORT-NAME-FRAGMENT";
                // Loop for element SHORT-NAME-FRAGMENT
                for (; ; )
                {
                    s.SkipWhitespace();
                    // Makes sure 21 characters are readable so pc[0] through pc[20] can be
                    // examined without running off the buffer.
                    s.Reserve(21);
                    char* pc = (char*)s.ptStringBuffer + s.uiScan;
                    // The name test subtracts a constant from each 64-bit group of four characters
                    // and ORs the differences, so the combined value is zero only if every group
                    // matches. IsNameEnd(20u) then requires the name to stop at offset 20, so a
                    // longer name sharing the prefix is rejected. Any mismatch, including the
                    // parent's own closing tag, ends the loop and leaves the scanner where it is
                    // for the caller.
                    if (pc[0] != '<' || pc[1] != 'S' ||
                        (*(long*)(pc + 1) - 23081287397408851L |
                        *(long*)(pc + 5) - 18296208496590932L |
                        *(long*)(pc + 9) - 19703441647796301L |
                        *(long*)(pc + 13) - 21673878153658450L |
                        (long)(*(uint*)(pc + 17) - 5111877u) |
                        (long)(pc[19] - 84)) != 0L ||
                        !s.IsNameEnd(20u))
                        break;
                    // Skips the 20 characters just matched, so the child's Parse starts at its
                    // attributes or '>'.
                    s.uiScan += 20;
                    if (objReturn.m_SHORT_NAME_FRAGMENT == null)
                        objReturn.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    // Set by the child's Parse; true means the child has a body whose closing tag
                    // must be consumed here.
                    bool bEndTag;
                    objReturn.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bEndTag));
                    if (bEndTag)
                    {
                        // Checks 22 readable characters: the closing tag is matched with the same
                        // grouped-subtraction test, one character longer than the start-tag test.
                        s.Reserve(22);
                        pc = (char*)s.ptStringBuffer + s.uiScan;
                        if (((long)(*(uint*)pc - 3080252u) |
                            *(long*)(pc + 2) - 23081287397408851L |
                            *(long*)(pc + 6) - 18296208496590932L |
                            *(long*)(pc + 10) - 19703441647796301L |
                            *(long*)(pc + 14) - 21673878153658450L |
                            (long)(*(uint*)(pc + 18) - 5111877u) |
                            (long)(pc[20] - 84)) != 0L)
                            s.EndTagMismatch("SHORT-NAME-FRAGMENT");
                        // Moves past the 21 matched characters; a '>' right after is consumed
                        // directly, anything else is left to ScanTagClose.
                        s.uiScan += 21; if (((char*)s.ptStringBuffer)[s.uiScan] == '>') s.uiScan++; else s.ScanTagClose();
                    }
                }
                // Releases spare list capacity once all children are read; no children leaves the
                // field null.
                if (objReturn.m_SHORT_NAME_FRAGMENT != null)
                    objReturn.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Pops the level raised before the loop and skips trailing whitespace, so the
                // caller finds the closing tag at the scan position.
                s.iTagLevel--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return objReturn;
        }
    }

    /// <remarks>
    /// Imperative class building instructions:
    /// 
    /// <Type name="SENDER-RECEIVER-INTERFACE/BLUEPRINT-POLICYS">
    ///     <Choice var='Choice'>
    ///         <Alt expr='BLUEPRINT-POLICY-LIST'/>
    ///         <Alt expr='BLUEPRINT-POLICY-NOT-MODIFIABLE'/>
    ///         <Alt expr='BLUEPRINT-POLICY-SINGLE'/>
    ///     </Choice>
    /// </Type>
    ///
    /// </remarks>
    public partial class SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds the parsed children in document order as their base type; each element's runtime
        /// type records which of the three alternatives it came from.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteContent(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteContent(XmlStreamWriter sbXml, string sTag)
        {
            int idxEnd = 5 + sTag.Length;
            sbXml.Reserve((uint)idxEnd);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Handling Repeatable+Choice Generations
            if (m_Choice != null)
            {
                // Each element is tested against all three alternative types, and the matching one
                // writes its own tag; an element of none of these types writes nothing.
                foreach (ARObjectBase obj in m_Choice)
                {
                    if (obj is BLUEPRINT_POLICY_LIST obj1)
                        obj1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST",
                                    "BLUEPRINT-POLICY-LIST");
                    if (obj is BLUEPRINT_POLICY_NOT_MODIFIABLE obj2)
                        obj2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE",
                                    "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    if (obj is BLUEPRINT_POLICY_SINGLE obj3)
                        obj3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE",
                                    "BLUEPRINT-POLICY-SINGLE");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlStringScanner s = new XmlStringScanner(sXml, "BLUEPRINT-POLICYS", false))
                return Parse(s, out _);
        }
        /// <summary>
        /// Same entry contract as the other Parse: called just after the element name and reporting
        /// in bScanEndTag whether a body was present.
        /// </summary>
        internal static unsafe SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS Parse(XmlStringScanner s, out bool bScanEndTag)
        {
            SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS objReturn = new SENDER_RECEIVER_INTERFACEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (((char*)s.ptStringBuffer)[s.uiScan] == '>') s.uiScan++;
            else bScanEndTag = s.ScanAttributes();
            if (bScanEndTag) // Process start tag
            {
                // Each pass reads one child. The three alternatives are tried in order, and the
                // first one matched is kept. If none matches, the loop ends.
                for (; ; )
                {
                    s.SkipWhitespace();
                    ARObjectBase objChoice = null;
                    // Each alternative pushes its own name on the tag stack only while it is being
                    // tried and read, and pops it afterwards whether or not it matched.
                    s.iTagLevel++;
                    s.sTagStack[s.iTagLevel] = "BLUEPRINT-POLICY-LIST";
                    // Reserves 23 characters, enough for pc[21] and the IsNameEnd check at offset
                    // 22.
                    s.Reserve(23);
                    char* pc = (char*)s.ptStringBuffer + s.uiScan;
                    // The single character at offset 18 is compared first and is different for
                    // each of the three alternatives, so the longer grouped comparison runs only
                    // for a likely candidate.
                    if (pc[0] == '<' && pc[18] == 'L' &&
                        (*(long*)(pc + 1) - 19422138470236226L |
                        *(long*)(pc + 5) - 21955361721417808L |
                        *(long*)(pc + 9) - 22236866760474708L |
                        *(long*)(pc + 13) - 25051560694841420L |
                        *(long*)(pc + 17) - 23362736604577837L |
                        (long)(pc[21] - 84)) == 0L &&
                        s.IsNameEnd(22u))
                    {
                        // Skips the 22 characters just matched so BLUEPRINT_POLICY_LIST.Parse
                        // starts at attributes or '>'.
                        s.uiScan += 22;
                        bool bEndTag;
                        objChoice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.Parse(s, out bEndTag);
                        if (bEndTag)
                        {
                            s.Reserve(24);
                            pc = (char*)s.ptStringBuffer + s.uiScan;
                            // Matches the closing tag with the grouped-subtraction test over 23
                            // characters; a mismatch is handed to EndTagMismatch with the
                            // alternative's name.
                            if (((long)(*(uint*)pc - 3080252u) |
                                *(long*)(pc + 2) - 19422138470236226L |
                                *(long*)(pc + 6) - 21955361721417808L |
                                *(long*)(pc + 10) - 22236866760474708L |
                                *(long*)(pc + 14) - 25051560694841420L |
                                *(long*)(pc + 18) - 23362736604577837L |
                                (long)(pc[22] - 84)) != 0L)
                                s.EndTagMismatch("BLUEPRINT-POLICY-LIST");
                            s.uiScan += 23; if (((char*)s.ptStringBuffer)[s.uiScan] == '>') s.uiScan++; else s.ScanTagClose();
                        }
                    }
                    s.iTagLevel--;
                    // Reached only if the first alternative did not match, so the scan position is
                    // unchanged and the same characters are tested again.
                    if (objChoice == null) // check choice item 1
                    {
                        s.iTagLevel++;
                        s.sTagStack[s.iTagLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // Reserves 33 characters for this longest alternative, covering pc[31] and
                        // the name-end check at offset 32.
                        s.Reserve(33);
                        pc = (char*)s.ptStringBuffer + s.uiScan;
                        if (pc[0] == '<' && pc[18] == 'N' &&
                            (*(long*)(pc + 1) - 19422138470236226L |
                            *(long*)(pc + 5) - 21955361721417808L |
                            *(long*)(pc + 9) - 22236866760474708L |
                            *(long*)(pc + 13) - 25051560694841420L |
                            *(long*)(pc + 17) - 23644237351223341L |
                            *(long*)(pc + 21) - 19140637723787309L |
                            *(long*)(pc + 25) - 18296187023392841L |
                            (long)(*(uint*)(pc + 29) - 4980802u) |
                            (long)(pc[31] - 69)) == 0L &&
                            s.IsNameEnd(32u))
                        {
                            // Skips the 32 matched characters before handing over to the child
                            // parser.
                            s.uiScan += 32;
                            bool bEndTag;
                            objChoice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.Parse(s, out bEndTag);
                            if (bEndTag)
                            {
                                s.Reserve(34);
                                pc = (char*)s.ptStringBuffer + s.uiScan;
                                // Closing-tag match over 33 characters. After it passes, the scan
                                // position moves 33 ahead and the tag close is finished.
                                if (((long)(*(uint*)pc - 3080252u) |
                                    *(long*)(pc + 2) - 19422138470236226L |
                                    *(long*)(pc + 6) - 21955361721417808L |
                                    *(long*)(pc + 10) - 22236866760474708L |
                                    *(long*)(pc + 14) - 25051560694841420L |
                                    *(long*)(pc + 18) - 23644237351223341L |
                                    *(long*)(pc + 22) - 19140637723787309L |
                                    *(long*)(pc + 26) - 18296187023392841L |
                                    (long)(*(uint*)(pc + 30) - 4980802u) |
                                    (long)(pc[32] - 69)) != 0L)
                                    s.EndTagMismatch("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                s.uiScan += 33; if (((char*)s.ptStringBuffer)[s.uiScan] == '>') s.uiScan++; else s.ScanTagClose();
                            }
                        }
                        s.iTagLevel--;
                    }
                    // Tried only when neither earlier alternative matched; its test reads up to
                    // pc[23] and checks the name ends at offset 24.
                    if (objChoice == null) // check choice item 2
                    {
                        s.iTagLevel++;
                        s.sTagStack[s.iTagLevel] = "BLUEPRINT-POLICY-SINGLE";
                        s.Reserve(25);
                        pc = (char*)s.ptStringBuffer + s.uiScan;
                        if (pc[0] == '<' && pc[18] == 'S' &&
                            (*(long*)(pc + 1) - 19422138470236226L |
                            *(long*)(pc + 5) - 21955361721417808L |
                            *(long*)(pc + 9) - 22236866760474708L |
                            *(long*)(pc + 13) - 25051560694841420L |
                            *(long*)(pc + 17) - 21955361721483309L |
                            (long)(*(uint*)(pc + 21) - 4980807u) |
                            (long)(pc[23] - 69)) == 0L &&
                            s.IsNameEnd(24u))
                        {
                            s.uiScan += 24;
                            bool bEndTag;
                            objChoice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.Parse(s, out bEndTag);
                            if (bEndTag)
                            {
                                s.Reserve(26);
                                pc = (char*)s.ptStringBuffer + s.uiScan;
                                // Closing-tag match over 25 characters; on success the scan
                                // position moves 25 ahead before the tag close is finished.
                                if (((long)(*(uint*)pc - 3080252u) |
                                    *(long*)(pc + 2) - 19422138470236226L |
                                    *(long*)(pc + 6) - 21955361721417808L |
                                    *(long*)(pc + 10) - 22236866760474708L |
                                    *(long*)(pc + 14) - 25051560694841420L |
                                    *(long*)(pc + 18) - 21955361721483309L |
                                    (long)(*(uint*)(pc + 22) - 4980807u) |
                                    (long)(pc[24] - 69)) != 0L)
                                    s.EndTagMismatch("BLUEPRINT-POLICY-SINGLE");
                                s.uiScan += 25; if (((char*)s.ptStringBuffer)[s.uiScan] == '>') s.uiScan++; else s.ScanTagClose();
                            }
                        }
                        s.iTagLevel--;
                    }
                    // No alternative matched, so this is the end of the children, normally the
                    // parent's closing tag, which the caller consumes.
                    if (objChoice == null)
                        break;
                    // The list is created lazily, so an element with no recognised children keeps
                    // a null Choice.
                    if (objReturn.m_Choice == null)
                        objReturn.m_Choice = new List<ARObjectBase>();
                    objReturn.m_Choice.Add(objChoice);
                }
                if (objReturn.m_Choice != null)
                    objReturn.m_Choice.TrimExcess();
                // Unlike the other class, no tag level is raised around the loop; each alternative
                // manages its own level, so only trailing whitespace is skipped here.
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return objReturn;
        }
    }
}
