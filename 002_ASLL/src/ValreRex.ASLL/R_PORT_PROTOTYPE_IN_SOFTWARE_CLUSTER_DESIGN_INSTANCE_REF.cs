/*
 * Holds one instance-reference record made of an optional root context reference, a list of
 * context component references and an optional target reference, and converts it to and from XML
 * text. ToXml and ToXmlCore write an element with optional S and T attributes, followed by the
 * three child kinds in a fixed order. kbq reads them back in that same order from a
 * Native.XmlStreamScanner, so the writer's order and the reader's order must stay in step. FromXml
 * is the entry point for a whole string; kbq hands each child to the child type's static reader
 * (kbn, kbo or kbp). Parsing compares raw two-byte characters through unsafe pointer reads against
 * fixed patterns rather than using string comparison.
 */
using ValreRex.Xml.Dialects.File_R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF;
namespace ValreRex.ASLL
{
    using Xml.Helper;
    
    
    public partial class R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF : ARObjectBase
    {
        #region Constructors
#nullable enable
        /// <summary>
        /// Leaves all three child fields null; kbq relies on this so that children absent from the
        /// input stay null.
        /// </summary>
        public R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF()
        {
        }
#nullable restore
        #endregion
        
        #region Members
        /// <summary>
        /// Optional single child; when null, ToXmlCore writes no element for it.
        /// </summary>
        protected R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF? m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF;
        
        /// <summary>
        /// Stays null when the input had no matching elements, because kbq creates the list only on
        /// the first item; ToXmlCore skips null entries inside it.
        /// </summary>
        protected System.Collections.Generic.List<R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>? m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
        
        /// <summary>
        /// Optional single child, written last and read last.
        /// </summary>
        protected R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF? m_TARGET_R_PORT_PROTOTYPE_REF;
        #endregion
        #region Properties

        public R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF? CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return this.m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                this.m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        
        /// <summary>
        /// A null list and an empty list give the same output: no
        /// CONTEXT-SW-COMPONENT-PROTOTYPE-REF elements.
        /// </summary>
        public System.Collections.Generic.List<R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>? CONTEXT_SW_COMPONENT_PROTOTYPE_REF
        {
            get
            {
                return this.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF;
            }
            set
            {
                this.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = value;
            }
        }
        
        public R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF? TARGET_R_PORT_PROTOTYPE_REF
        {
            get
            {
                return this.m_TARGET_R_PORT_PROTOTYPE_REF;
            }
            set
            {
                this.m_TARGET_R_PORT_PROTOTYPE_REF = value;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Writes the complete element and then a CRLF line end, which ToXmlCore itself does not
        /// add.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            this.ToXmlCore(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag with its attributes, then the children in the order root, context
        /// list, target, then the end tag, leaving the writer just after that end tag.
        /// </summary>
        internal void ToXmlCore(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves buffer space before writing. For example, with a 10-character tag, m_S null
            // and an m_T of 4 characters, the size is 5+10+5+0+5+32+56+12 = 125.
            int iSize = 5 + sTag.Length + 5 + (null == this.m_S? 0 : this.m_S.Length * 8) + 5 + (null == this.m_T? 0 : this.m_T.Length * 8) + 56 + 12;
            sbXml.Ensure(((uint)(iSize)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this type's name.
            if ((sType != "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF"))
            {
                sbXml.Write(" xsi:type=\"R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF\"");
            }
            // Each attribute is emitted only when its value is non-null; an empty string still
            // produces an empty attribute.
            if (null != this.m_S)
            {
                sbXml.Write(" S=\"");
                // The value goes through WriteEscaped, while the fixed attribute text around it is
                // written as is.
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('"');
            }
            if (null != this.m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('"');
            }
            // The start tag is always written as an open tag with a line break, even when no
            // children follow.
            sbXml.Write('>', '\r', '\n');
            if ((null != this.m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF))
            {
                // Passes the element name and the declared child type name to the child's own
                // writer.
                this.m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF.ToXml(sbXml, "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF", "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF");
            }
            if ((null != this.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF))
            {
                foreach (R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF oItem in this.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF)
                {
                    // Null entries in the list are skipped, so they produce no element and are not
                    // an error.
                    if ((null != oItem))
                    {
                        oItem.ToXml(sbXml, "CONTEXT-SW-COMPONENT-PROTOTYPE-REF", "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFCONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                    }
                }
            }
            if ((null != this.m_TARGET_R_PORT_PROTOTYPE_REF))
            {
                this.m_TARGET_R_PORT_PROTOTYPE_REF.ToXml(sbXml, "TARGET-R-PORT-PROTOTYPE-REF", "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REFTARGET-R-PORT-PROTOTYPE-REF");
            }
            // Closes the element with the same tag name the caller supplied.
            sbXml.WriteEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a whole string whose root element is expected to be
        /// R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF.
        /// </summary>
        public static R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "R-PORT-PROTOTYPE-IN-SOFTWARE-CLUSTER-DESIGN-INSTANCE-REF", false);
            // The end-tag flag is discarded here because the using declaration disposes the
            // scanner when the method returns.
            return kbq(s, out _);
        }
        
        /// <summary>
        /// Reads one element from the scanner, which is positioned just after the element name. The
        /// first loop reads attributes until the start tag ends. If the element has content, the
        /// method then reads the children in the fixed order and returns with the scanner past
        /// them. bScanEndTag tells the caller whether the caller still has to match a closing tag.
        /// </summary>
        internal static unsafe R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF kbq(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var collection = new R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF();
            // These flags enforce that S and T each appear at most once.
            bool visitedS = false;
            bool visitedT = false;
            while (true)
            {
                s.SkipWhiteSpaceAndComment();
                s.ScanChars(2);
                // s.tag names the attribute being tested, presumably for scanner error reports; it
                // is cleared again once the attribute loop ends.
                s.tag = "S";
                // Compares two characters at once as one 32-bit read. On a match, the offset moves
                // past them before the value is read.
                if ((*((uint*)(s.data + (s.offset * 2UL)))) == 3997779U)
                {
                    s.offset += 2;
                    if (visitedS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceNotAllow, "S", s.location);
                    }
                    // The attribute value is stored after whitespace collapsing by the scanner.
                    collection.m_S = s.WhiteSpaceCollapse();
                    visitedS = true;
                    continue;
                }
                s.tag = "T";
                if ((*((uint*)(s.data + (s.offset * 2UL)))) == 3997780U)
                {
                    s.offset += 2;
                    if (visitedT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleInstanceNotAllow, "T", s.location);
                    }
                    collection.m_T = s.WhiteSpaceCollapse();
                    visitedT = true;
                    continue;
                }
                // Leaves the loop on either of the two start-tag terminators, a single character
                // or a two-character pair. The next step distinguishes them.
                if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 62U || (((*((ushort*)(s.data + (s.offset * 2UL)))) == 47U) 
                            && ((*((ushort*)(s.data + ((s.offset + 1) * 2UL)))) == 62U)))
                {
                    break;
                }
                // Attributes other than S and T are skipped without being stored.
                s.SkipSubTree();
            }
            s.tag = null;
            // A single-character terminator means content follows, so the flag stays true. For the
            // two-character form, ScanExpect decides the flag, and the else branch below handles
            // the no-content case.
            bScanEndTag = true;
            if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 62U)
            {
                s.offset += 1;
            }
            else
            {
                bScanEndTag = s.ScanExpect();
            }
            if ((bScanEndTag == true))
            {
                s.SkipWhiteSpaceAndComment();
                // depth and path record the child element name for location reporting while that
                // child is parsed.
                s.depth += 1;
                s.path[s.depth] = "CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF";
                s.ScanChars(56);
                // Tests one character at a fixed position first as a quick reject, then ORs
                // together the differences of each 64-bit chunk from its expected value. The OR is
                // zero only if every chunk matches exactly. ProcessHeader(55) runs only after the
                // pattern has matched.
                if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 60U 
                            && (*((ushort*)(s.data + ((s.offset + 9) * 2UL)))) == 82U 
                            && (((*((long*)(s.data + ((s.offset + 1) * 2UL)))) - 23644233056321603L) 
                            | ((*((long*)(s.data + ((s.offset + 5) * 2UL)))) - 12666734734999621L) 
                            | ((*((long*)(s.data + ((s.offset + 9) * 2UL)))) - 23644237351288914L) 
                            | ((*((long*)(s.data + ((s.offset + 13) * 2UL)))) - 12666747619573805L) 
                            | ((*((long*)(s.data + ((s.offset + 17) * 2UL)))) - 23362788144185411L) 
                            | ((*((long*)(s.data + ((s.offset + 21) * 2UL)))) - 12666726143819860L) 
                            | ((*((long*)(s.data + ((s.offset + 25) * 2UL)))) - 20548029786685508L) 
                            | ((*((long*)(s.data + ((s.offset + 29) * 2UL)))) - 18859016718254151L) 
                            | ((*((long*)(s.data + ((s.offset + 33) * 2UL)))) - 22236866762571855L) 
                            | ((*((long*)(s.data + ((s.offset + 37) * 2UL)))) - 23644233055666254L) 
                            | ((*((long*)(s.data + ((s.offset + 41) * 2UL)))) - 22236875352703021L) 
                            | ((*((long*)(s.data + ((s.offset + 45) * 2UL)))) - 25051633709678676L) 
                            | ((*((long*)(s.data + ((s.offset + 49) * 2UL)))) - 23081141368324176L) 
                            | ((long)((ulong)((*((uint*)(s.data + ((s.offset + 53) * 2UL)))) - 4587589U)))) == 0L 
                            && s.ProcessHeader(55))
                {
                    // Consumes the matched name so that kbn starts right after it, in the same way
                    // kbq starts after its own name.
                    s.offset += 55;
                    collection.m_CONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF = R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPE_REF.kbn(s, out bool bRootEndTag);
                    // The child's closing tag is checked here only when its reader reports that
                    // one is still expected.
                    if ((bRootEndTag == true))
                    {
                        s.ScanChars(57);
                        // The same OR-of-differences technique verifies the closing tag. A
                        // mismatch calls s.Error with the element name, and the offset then
                        // advances by the full 56 characters in any case.
                        if ((((long)((ulong)((*((uint*)(s.data + (s.offset * 2UL)))) - 3080252U))) 
                            | ((*((long*)(s.data + ((s.offset + 2) * 2UL)))) - 23644233056321603L) 
                            | ((*((long*)(s.data + ((s.offset + 6) * 2UL)))) - 12666734734999621L) 
                            | ((*((long*)(s.data + ((s.offset + 10) * 2UL)))) - 23644237351288914L) 
                            | ((*((long*)(s.data + ((s.offset + 14) * 2UL)))) - 12666747619573805L) 
                            | ((*((long*)(s.data + ((s.offset + 18) * 2UL)))) - 23362788144185411L) 
                            | ((*((long*)(s.data + ((s.offset + 22) * 2UL)))) - 12666726143819860L) 
                            | ((*((long*)(s.data + ((s.offset + 26) * 2UL)))) - 20548029786685508L) 
                            | ((*((long*)(s.data + ((s.offset + 30) * 2UL)))) - 18859016718254151L) 
                            | ((*((long*)(s.data + ((s.offset + 34) * 2UL)))) - 22236866762571855L) 
                            | ((*((long*)(s.data + ((s.offset + 38) * 2UL)))) - 23644233055666254L) 
                            | ((*((long*)(s.data + ((s.offset + 42) * 2UL)))) - 22236875352703021L) 
                            | ((*((long*)(s.data + ((s.offset + 46) * 2UL)))) - 25051633709678676L) 
                            | ((*((long*)(s.data + ((s.offset + 50) * 2UL)))) - 23081141368324176L) 
                            | ((long)((ulong)((*((uint*)(s.data + ((s.offset + 54) * 2UL)))) - 4587589U)))) != 0L)
                        {
                            s.Error("CONTEXT-ROOT-SW-CLUSTER-DESIGN-COMPONENT-PROTOTYPE-REF");
                        }
                        s.offset += 56;
                        // After the closing name, one terminator character is consumed directly;
                        // anything else is left to ScanExpectOrSkipTagEnd.
                        if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 62U)
                        {
                            s.offset += 1;
                        }
                        else
                        {
                            s.ScanExpectOrSkipTagEnd();
                        }
                    }
                }
                // The depth returns to the same level and only the path entry changes, so the
                // context items are reported under their own name.
                s.depth -= 1;
                s.depth += 1;
                s.path[s.depth] = "CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
                // Reads zero or more context items in a row. The loop stops at the first element
                // that does not match the name or that ProcessHeader rejects, and leaves that
                // element for the target step.
                while (true)
                {
                    s.SkipWhiteSpaceAndComment();
                    s.ScanChars(36);
                    if ((*((ushort*)(s.data + (s.offset * 2UL)))) != 60U 
                            || (*((ushort*)(s.data + ((s.offset + 9) * 2UL)))) != 83U 
                            || (((*((long*)(s.data + ((s.offset + 1) * 2UL)))) - 23644233056321603L) 
                            | ((*((long*)(s.data + ((s.offset + 5) * 2UL)))) - 12666734734999621L) 
                            | ((*((long*)(s.data + ((s.offset + 9) * 2UL)))) - 18859016718843987L) 
                            | ((*((long*)(s.data + ((s.offset + 13) * 2UL)))) - 22236866762571855L) 
                            | ((*((long*)(s.data + ((s.offset + 17) * 2UL)))) - 23644233055666254L) 
                            | ((*((long*)(s.data + ((s.offset + 21) * 2UL)))) - 22236875352703021L) 
                            | ((*((long*)(s.data + ((s.offset + 25) * 2UL)))) - 25051633709678676L) 
                            | ((*((long*)(s.data + ((s.offset + 29) * 2UL)))) - 23081141368324176L) 
                            | ((long)((ulong)((*((uint*)(s.data + ((s.offset + 33) * 2UL)))) - 4587589U)))) != 0L 
                            || (s.ProcessHeader(35) == false))
                    {
                        break;
                    }
                    s.offset += 35;
                    // The list is allocated on the first matching item only, so an input without
                    // items leaves the field null.
                    if ((collection.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF == null))
                    {
                        collection.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF = new System.Collections.Generic.List<R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF>();
                    }
                    // kbo reads one item, and its out flag controls the closing-tag check below.
                    collection.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.Add(R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFCONTEXT_SW_COMPONENT_PROTOTYPE_REF.kbo(s, out bool bItemEndTag));
                    if ((bItemEndTag == true))
                    {
                        s.ScanChars(37);
                        if ((((long)((ulong)((*((uint*)(s.data + (s.offset * 2UL)))) - 3080252U))) 
                            | ((*((long*)(s.data + ((s.offset + 2) * 2UL)))) - 23644233056321603L) 
                            | ((*((long*)(s.data + ((s.offset + 6) * 2UL)))) - 12666734734999621L) 
                            | ((*((long*)(s.data + ((s.offset + 10) * 2UL)))) - 18859016718843987L) 
                            | ((*((long*)(s.data + ((s.offset + 14) * 2UL)))) - 22236866762571855L) 
                            | ((*((long*)(s.data + ((s.offset + 18) * 2UL)))) - 23644233055666254L) 
                            | ((*((long*)(s.data + ((s.offset + 22) * 2UL)))) - 22236875352703021L) 
                            | ((*((long*)(s.data + ((s.offset + 26) * 2UL)))) - 25051633709678676L) 
                            | ((*((long*)(s.data + ((s.offset + 30) * 2UL)))) - 23081141368324176L) 
                            | ((long)((ulong)((*((uint*)(s.data + ((s.offset + 34) * 2UL)))) - 4587589U)))) != 0L)
                        {
                            s.Error("CONTEXT-SW-COMPONENT-PROTOTYPE-REF");
                        }
                        s.offset += 36;
                        if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 62U)
                        {
                            s.offset += 1;
                        }
                        else
                        {
                            s.ScanExpectOrSkipTagEnd();
                        }
                    }
                }
                // Trims the spare capacity that the list gained while growing during the loop.
                if (collection.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF != null)
                {
                    collection.m_CONTEXT_SW_COMPONENT_PROTOTYPE_REF.TrimExcess();
                }
                // The depth is restored, whitespace and comments between the list and the target
                // are skipped, and the path entry is then set for the target.
                s.depth -= 1;
                s.SkipWhiteSpaceAndComment();
                s.depth += 1;
                s.path[s.depth] = "TARGET-R-PORT-PROTOTYPE-REF";
                s.ScanChars(29);
                // A 29-character pattern check with a quick single-character reject first. The
                // last comparison uses a 16-bit read, because the name length is not a multiple of
                // the wider reads.
                if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 60U 
                            && (*((ushort*)(s.data + ((s.offset + 9) * 2UL)))) == 45U 
                            && (((*((long*)(s.data + ((s.offset + 1) * 2UL)))) - 19985075538034772L) 
                            | ((*((long*)(s.data + ((s.offset + 5) * 2UL)))) - 23081141369307205L) 
                            | ((*((long*)(s.data + ((s.offset + 9) * 2UL)))) - 23081287397933101L) 
                            | ((*((long*)(s.data + ((s.offset + 13) * 2UL)))) - 23081291690606676L) 
                            | ((*((long*)(s.data + ((s.offset + 17) * 2UL)))) - 23644237351616591L) 
                            | ((*((long*)(s.data + ((s.offset + 21) * 2UL)))) - 12666670309965913L) 
                            | ((long)((ulong)((*((uint*)(s.data + ((s.offset + 25) * 2UL)))) - 4522066U))) 
                            | ((long)((ulong)((uint)((*((ushort*)(s.data + ((s.offset + 27) * 2UL)))) - 70))))) == 0L 
                            && s.ProcessHeader(28))
                {
                    s.offset += 28;
                    // The target is optional; if the pattern fails, the field stays null and
                    // parsing continues after this block.
                    collection.m_TARGET_R_PORT_PROTOTYPE_REF = R_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REFTARGET_R_PORT_PROTOTYPE_REF.kbp(s, out bool bTargetEndTag);
                    if ((bTargetEndTag == true))
                    {
                        s.ScanChars(30);
                        // Closing-tag check for the target, built the same way as the earlier
                        // ones.
                        if ((((long)((ulong)((*((uint*)(s.data + (s.offset * 2UL)))) - 3080252U))) 
                            | ((*((long*)(s.data + ((s.offset + 2) * 2UL)))) - 19985075538034772L) 
                            | ((*((long*)(s.data + ((s.offset + 6) * 2UL)))) - 23081141369307205L) 
                            | ((*((long*)(s.data + ((s.offset + 10) * 2UL)))) - 23081287397933101L) 
                            | ((*((long*)(s.data + ((s.offset + 14) * 2UL)))) - 23081291690606676L) 
                            | ((*((long*)(s.data + ((s.offset + 18) * 2UL)))) - 23644237351616591L) 
                            | ((*((long*)(s.data + ((s.offset + 22) * 2UL)))) - 12666670309965913L) 
                            | ((long)((ulong)((*((uint*)(s.data + ((s.offset + 26) * 2UL)))) - 4522066U))) 
                            | ((long)((ulong)((uint)((*((ushort*)(s.data + ((s.offset + 28) * 2UL)))) - 70))))) != 0L)
                        {
                            s.Error("TARGET-R-PORT-PROTOTYPE-REF");
                        }
                        s.offset += 29;
                        if ((*((ushort*)(s.data + (s.offset * 2UL)))) == 62U)
                        {
                            s.offset += 1;
                        }
                        else
                        {
                            s.ScanExpectOrSkipTagEnd();
                        }
                    }
                }
                // Restores the depth to this element's level and skips trailing whitespace, so the
                // caller sees the next markup.
                s.depth -= 1;
                s.SkipWhiteSpaceAndComment();
            }
            else
            {
                // No content: all three child fields stay null, and only whitespace and comments
                // are skipped.
                s.SkipWhiteSpaceAndComment();
            }
            // The returned object carries whatever attributes and children were matched; unmatched
            // children are left null rather than reported.
            return collection;
        }
        #endregion
    }
}
