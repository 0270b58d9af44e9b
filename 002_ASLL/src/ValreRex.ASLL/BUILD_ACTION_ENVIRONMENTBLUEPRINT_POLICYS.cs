/*
 * Reads and writes an element whose content is an ordered sequence of blueprint policy entries of
 * three kinds, held together in one list of their common base type. ToXml and bri write the
 * opening tag, then each list item under the tag name of its concrete type, then the end tag.
 * FromXml and brj go the other way on the scanner, trying each of the three child tags in turn for
 * every entry until none matches. The scanner's offset and tag stack are shared state that each
 * child parser advances and that every step must leave balanced.
 */
using ValreRex.Xml.Dialects.File_BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS;
namespace ValreRex.ASLL
{
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    public partial class BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Mixed list of the three entry types in document order; it stays null when parsing finds
        /// no entry, and the writer treats null as having no children.
        /// </summary>
        protected List< ARObjectBase > m_Choice;
    
        public List< ARObjectBase > Choice
        {
            get { return this.m_Choice; }
            set { this.m_Choice = value; }
        }
        
        
        /// <summary>
        /// Writes the element through bri and then adds a line break, so a standalone call ends its
        /// output on a new line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.bri(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        
        /// <summary>
        /// Items are written in list order; an item that is null or of none of the three types
        /// matches no cast and is left out without error. The end tag is written even when the list
        /// is null, so an empty element still has both tags.
        /// </summary>
        internal void bri(XmlStreamWriter sbXml, string sTag)
        {
            int nNumberChars = (5 + sTag.Length);
            // Reserves room for the opening tag and its line break before the single-character
            // writes.
            sbXml.EnsureBuffer(((uint)(nNumberChars)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if ((this.m_Choice != null))
            {
                foreach (ARObjectBase item in this.m_Choice)
                {
                    BLUEPRINT_POLICY_LIST item_BLUEPRINT_POLICY_LIST = (item as BLUEPRINT_POLICY_LIST);
                    if ((null != item_BLUEPRINT_POLICY_LIST))
                    {
                        item_BLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE item_BLUEPRINT_POLICY_NOT_MODIFIABLE = (item as BLUEPRINT_POLICY_NOT_MODIFIABLE);
                    if ((null != item_BLUEPRINT_POLICY_NOT_MODIFIABLE))
                    {
                        item_BLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE item_BLUEPRINT_POLICY_SINGLE = (item as BLUEPRINT_POLICY_SINGLE);
                    if ((null != item_BLUEPRINT_POLICY_SINGLE))
                    {
                        item_BLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a whole string by handing a scanner for it to brj; the end-tag flag is discarded
        /// here, and the using block disposes the scanner even when parsing throws.
        /// </summary>
        public static BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner domScanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool m_ScanEndTag;
                return ValreRex.ASLL.BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS.brj(domScanner, out m_ScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner just past the element's name in its opening tag, as its child
        /// parsers below do. bScanEndTag tells the caller whether content was read and a closing
        /// tag must now be matched, which is the same contract this method relies on for its
        /// children.
        /// </summary>
        internal static unsafe BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS brj(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS _this = new ValreRex.ASLL.BUILD_ACTION_ENVIRONMENTBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // A bare '>' closes the opening tag at once; otherwise SkipToRightAngle moves past the
            // rest of the tag, and its result decides whether any content is read.
            if (((s.pSrc[s.nOffset]) == '>'))
            {
                s.nOffset += 1;
            }
            else
            {
                bScanEndTag = s.SkipToRightAngle();
            }
            if (bScanEndTag)
            {
                // Each pass reads one entry: the three tags are tried in a fixed order and the
                // first match ends the search. A pass that matches nothing ends the loop and
                // leaves the scanner at whatever follows.
                for (;;)
                {
                    s.SkipWhitespace();
                    ARObjectBase m_Choice = null;
                    // The candidate name is pushed on the scanner's tag stack before the test and
                    // popped after it, so the stack names this entry while its child parser runs
                    // and stays balanced whether or not it matched.
                    s.StackTopTag += 1;
                    s.sTagStack[s.StackTopTag] = "BLUEPRINT-POLICY-LIST";
                    // 23 characters are needed: '<', the 21-character name and one character
                    // beyond it.
                    s.EnsureBuffer(23);
                    // The single-character test at offset 18 cheaply rules out the other two
                    // alternatives, which differ there. The rest reads four characters per long
                    // and two per uint, subtracts constants and ORs the differences, so the result
                    // is zero only when every block matches; EnsureTagStart(22) must also accept
                    // the position just after the name.
                    if (((s.pSrc[s.nOffset]) == '<')
                        && ((s.pSrc[(s.nOffset + 18)]) == 'L')
                        && (((*((long*)(s.pSrc + (s.nOffset + 1))) - 19422138470236226L)
                            | (*((long*)(s.pSrc + (s.nOffset + 5))) - 21955361721417808L)
                            | (*((long*)(s.pSrc + (s.nOffset + 9))) - 22236866760474708L)
                            | (*((long*)(s.pSrc + (s.nOffset + 13))) - 25051560694841420L)
                            | (*((long*)(s.pSrc + (s.nOffset + 17))) - 23362736604577837L)
                            | ((long)(uint)(s.pSrc[(s.nOffset + 21)] - 84))) == 0L)
                        && s.EnsureTagStart(22))
                    {
                        // Skips '<' and the 21-character name, leaving the scanner where the child
                        // parser expects it.
                        s.nOffset += 22;
                        if ((m_Choice != null))
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedEntry, "BLUEPRINT-POLICY-LIST", s.LastHighlight);
                        }
                        bool m_ScanEndTag;
                        m_Choice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.aww(s, out m_ScanEndTag);
                        if (m_ScanEndTag)
                        {
                            // The closing form needs 24 characters: '</', the name and '>'. The
                            // first uint covers the two leading characters, and every later read
                            // starts one position further on than in the opening test.
                            s.EnsureBuffer(24);
                            if ((((long)(*((uint*)(s.pSrc + s.nOffset)) - 3080252u))
                                | (*((long*)(s.pSrc + (s.nOffset + 2))) - 19422138470236226L)
                                | (*((long*)(s.pSrc + (s.nOffset + 6))) - 21955361721417808L)
                                | (*((long*)(s.pSrc + (s.nOffset + 10))) - 22236866760474708L)
                                | (*((long*)(s.pSrc + (s.nOffset + 14))) - 25051560694841420L)
                                | (*((long*)(s.pSrc + (s.nOffset + 18))) - 23362736604577837L)
                                | ((long)(uint)(s.pSrc[(s.nOffset + 22)] - 84))) != 0L)
                            {
                                s.ThrowExpectedEndTag("BLUEPRINT-POLICY-LIST");
                            }
                            // Steps over '</' and the name (23 characters); a following '>' is
                            // consumed directly, and anything else goes to SkipToRightAngleError.
                            s.nOffset += 23;
                            if ((s.pSrc[s.nOffset]) == '>')
                            {
                                s.nOffset += 1;
                            }
                            else
                            {
                                s.SkipToRightAngleError();
                            }
                        }
                    }
                    s.StackTopTag -= 1;
                    // Tried only when the previous alternative did not match. The same steps apply
                    // with a 31-character name, so 32 characters open the tag and 33 plus '>'
                    // close it.
                    if ((m_Choice == null))
                    {
                        s.StackTopTag += 1;
                        s.sTagStack[s.StackTopTag] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        s.EnsureBuffer(33);
                        if (((s.pSrc[s.nOffset]) == '<')
                            && ((s.pSrc[(s.nOffset + 18)]) == 'N')
                            && (((*((long*)(s.pSrc + (s.nOffset + 1))) - 19422138470236226L)
                                | (*((long*)(s.pSrc + (s.nOffset + 5))) - 21955361721417808L)
                                | (*((long*)(s.pSrc + (s.nOffset + 9))) - 22236866760474708L)
                                | (*((long*)(s.pSrc + (s.nOffset + 13))) - 25051560694841420L)
                                | (*((long*)(s.pSrc + (s.nOffset + 17))) - 23644237351223341L)
                                | (*((long*)(s.pSrc + (s.nOffset + 21))) - 19140637723787309L)
                                | (*((long*)(s.pSrc + (s.nOffset + 25))) - 18296187023392841L)
                                | ((long)(*((uint*)(s.pSrc + (s.nOffset + 29))) - 4980802u))
                                | ((long)(uint)(s.pSrc[(s.nOffset + 31)] - 69))) == 0L)
                            && s.EnsureTagStart(32))
                        {
                            s.nOffset += 32;
                            if ((m_Choice != null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedEntry, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.LastHighlight);
                            }
                            bool m_ScanEndTag;
                            m_Choice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out m_ScanEndTag);
                            if (m_ScanEndTag)
                            {
                                s.EnsureBuffer(34);
                                if ((((long)(*((uint*)(s.pSrc + s.nOffset)) - 3080252u))
                                    | (*((long*)(s.pSrc + (s.nOffset + 2))) - 19422138470236226L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 6))) - 21955361721417808L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 10))) - 22236866760474708L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 14))) - 25051560694841420L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 18))) - 23644237351223341L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 22))) - 19140637723787309L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 26))) - 18296187023392841L)
                                    | ((long)(*((uint*)(s.pSrc + (s.nOffset + 30))) - 4980802u))
                                    | ((long)(uint)(s.pSrc[(s.nOffset + 32)] - 69))) != 0L)
                                {
                                    s.ThrowExpectedEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.nOffset += 33;
                                if ((s.pSrc[s.nOffset]) == '>')
                                {
                                    s.nOffset += 1;
                                }
                                else
                                {
                                    s.SkipToRightAngleError();
                                }
                            }
                        }
                        s.StackTopTag -= 1;
                    }
                    // Last alternative, with a 23-character name: 24 characters for the opening
                    // tag and 25 plus '>' for the closing one.
                    if ((m_Choice == null))
                    {
                        s.StackTopTag += 1;
                        s.sTagStack[s.StackTopTag] = "BLUEPRINT-POLICY-SINGLE";
                        s.EnsureBuffer(25);
                        if (((s.pSrc[s.nOffset]) == '<')
                            && ((s.pSrc[(s.nOffset + 18)]) == 'S')
                            && (((*((long*)(s.pSrc + (s.nOffset + 1))) - 19422138470236226L)
                                | (*((long*)(s.pSrc + (s.nOffset + 5))) - 21955361721417808L)
                                | (*((long*)(s.pSrc + (s.nOffset + 9))) - 22236866760474708L)
                                | (*((long*)(s.pSrc + (s.nOffset + 13))) - 25051560694841420L)
                                | (*((long*)(s.pSrc + (s.nOffset + 17))) - 21955361721483309L)
                                | ((long)(*((uint*)(s.pSrc + (s.nOffset + 21))) - 4980807u))
                                | ((long)(uint)(s.pSrc[(s.nOffset + 23)] - 69))) == 0L)
                            && s.EnsureTagStart(24))
                        {
                            s.nOffset += 24;
                            if ((m_Choice != null))
                            {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedEntry, "BLUEPRINT-POLICY-SINGLE", s.LastHighlight);
                            }
                            bool m_ScanEndTag;
                            m_Choice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.awy(s, out m_ScanEndTag);
                            if (m_ScanEndTag)
                            {
                                s.EnsureBuffer(26);
                                if ((((long)(*((uint*)(s.pSrc + s.nOffset)) - 3080252u))
                                    | (*((long*)(s.pSrc + (s.nOffset + 2))) - 19422138470236226L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 6))) - 21955361721417808L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 10))) - 22236866760474708L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 14))) - 25051560694841420L)
                                    | (*((long*)(s.pSrc + (s.nOffset + 18))) - 21955361721483309L)
                                    | ((long)(*((uint*)(s.pSrc + (s.nOffset + 22))) - 4980807u))
                                    | ((long)(uint)(s.pSrc[(s.nOffset + 24)] - 69))) != 0L)
                                {
                                    s.ThrowExpectedEndTag("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.nOffset += 25;
                                if ((s.pSrc[s.nOffset]) == '>')
                                {
                                    s.nOffset += 1;
                                }
                                else
                                {
                                    s.SkipToRightAngleError();
                                }
                            }
                        }
                        s.StackTopTag -= 1;
                    }
                    // No alternative matched, so the sequence of entries is over.
                    if ((m_Choice == null))
                    {
                        break;
                    }
                    // The list is created only on the first entry, so an element with no entries
                    // keeps Choice null.
                    if ((_this.m_Choice == null))
                    {
                        _this.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    _this.m_Choice.Add(m_Choice);
                }
                if ((_this.m_Choice != null))
                {
                    // Drops spare capacity left by list growth now that no more entries will be
                    // added.
                    _this.m_Choice.TrimExcess();
                }
                // Whitespace after the last entry is skipped so the caller finds its closing tag
                // at the current offset.
                s.SkipWhitespace();
            }
            else
            {
                // Without content no entries are read and Choice stays null.
                s.SkipWhitespace();
            }
            return _this;
        }
    }
}
