/*
 * Converts a BLUEPRINT-POLICYS element to and from XML text, where its content is a sequence of
 * child elements, each being one of three blueprint policy kinds. Writing goes ToXml → mbg, which
 * emits each child through that child type's own ToXml. Reading goes FromXml → mbh, which matches
 * child start tags by comparing raw UTF-16 characters in the scanner's buffer and hands each match
 * to that child type's reader. The scanner's position (pc) and its tag stack are shared state that
 * every step advances or pushes and pops in a fixed order.
 */
using XmlContainerBase = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_BASE_TYPEBLUEPRINT_POLICYS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    public partial class SW_BASE_TYPEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Children in document order, each expected to be one of the three policy element types;
        /// it stays null when the element had no children.
        /// </summary>
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice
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
        /// Writes the whole element followed by a line break.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Intern.Trance.Collect();
            mbg(sbXml, sTag);
            // The trailing CR LF follows the end tag written by mbg.
            sbXml.Write('\r', '\n');

        }

        /// <summary>
        /// Writes the start tag, every child and the end tag, with no trailing line break; ToXml
        /// adds that line break.
        /// </summary>
        internal void mbg(XmlStreamWriter sbXml, string sTag)
        {
            // Requests room for '<', the tag, '>' and the line break plus one more; a 17-character
            // tag requests 22.
            int zLen = 5 + sTag.Length;
            sbXml.GetSpace((uint)zLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_Choice != null)
            {
                // Children are written in list order. An entry matching none of the three types,
                // null included, writes nothing.
                foreach (ARObjectBase vD in m_Choice)
                {
                    if (vD is BLUEPRINT_POLICY_LIST @vE)
                    {
                        vE.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }

                    if (vD is BLUEPRINT_POLICY_NOT_MODIFIABLE @vF)
                    {
                        vF.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }

                    if (vD is BLUEPRINT_POLICY_SINGLE @zH)
                    {
                        zH.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }

                }
            }

            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root is BLUEPRINT-POLICYS; the scanner is disposed on return and
        /// the end-tag flag is dropped.
        /// </summary>
        public static SW_BASE_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Intern.Trance.Collect();

            using (XmlContainerBase xs = new XmlContainerBase(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return mbh(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads from just after the start tag name. bScanEndTag tells the caller whether it must
        /// still match the closing tag itself, as this method does for each child it reads.
        /// </summary>
        internal static unsafe SW_BASE_TYPEBLUEPRINT_POLICYS mbh(XmlContainerBase s, out bool bScanEndTag)
        {
            SW_BASE_TYPEBLUEPRINT_POLICYS v = new SW_BASE_TYPEBLUEPRINT_POLICYS();

            bScanEndTag = true;
            // A '>' here closes the start tag directly; otherwise ScanStartTagToken decides, and
            // when it returns false no children are read and an empty object is returned.
            if (s.zBuff[s.pc] == '>')
            {
                s.pc++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagToken();
            }

            if (bScanEndTag)
            {
                // Each pass reads at most one child, trying LIST, then NOT-MODIFIABLE, then
                // SINGLE; the loop stops at the first position where none matches, leaving that
                // text for the caller.
                for (; ; )
                {
                    s.ScanWhitespace();

                    ARObjectBase vBa = null;

                    // The candidate name is pushed while it is tried and popped straight after,
                    // whether or not it matched.
                    s.TagStack[++s.TagStackLevel] = "BLUEPRINT-POLICY-LIST";
                    // 23 = '<' plus the 21-character name plus one character after it.
                    s.GetSpace(23);

                    // Offset 18 holds the first letter after the prefix the three names share, so
                    // a different candidate fails on one compare; each ulong read compares four
                    // UTF-16 characters, and GetTagToken(22) must accept what follows the name.
                    if (
                        s.zBuff[s.pc] == '<'
                        && s.zBuff[s.pc + 18] == 'L'
                        && *(ulong*)(s.zBuff + s.pc + 1) == 0x00450055004C0042UL /* "BLUE" */
                        && *(ulong*)(s.zBuff + s.pc + 5) == 0x004E004900520050UL /* "PRIN" */
                        && *(ulong*)(s.zBuff + s.pc + 9) == 0x004F0050002D0054UL /* "T-PO" */
                        && *(ulong*)(s.zBuff + s.pc + 13) == 0x005900430049004CUL /* "LICY" */
                        && *(ulong*)(s.zBuff + s.pc + 17) == 0x00530049004C002DUL /* "-LIS" */
                        && s.zBuff[s.pc + 21] == 'T'
                        && s.GetTagToken(22)
                        )
                    {
                        // Skips '<' and the name so the child reader starts right after them.
                        s.pc += 22;
                        if (vBa != null)
                        {
                            throw new XmlScanException(Error.CHOICE_ELEMENT_ALREADY_SET, "BLUEPRINT-POLICY-LIST",
                                s.LineInfo);
                        }

                        bool vbd;

                        // The child reader reports in vbd whether this method must match the
                        // child's end tag.
                        vBa = BLUEPRINT_POLICY_LIST.aww(s, out vbd);

                        if (vbd)
                        {
                            // 24 = "</" plus the 21-character name plus '>'.
                            s.GetSpace(24);

                            if (*(uint*)(s.zBuff + s.pc) != 0x002F003CU /* "</" */
                                || *(ulong*)(s.zBuff + s.pc + 2) != 0x00450055004C0042UL /* "BLUE" */
                                || *(ulong*)(s.zBuff + s.pc + 6) != 0x004E004900520050UL /* "PRIN" */
                                || *(ulong*)(s.zBuff + s.pc + 10) != 0x004F0050002D0054UL /* "T-PO" */
                                || *(ulong*)(s.zBuff + s.pc + 14) != 0x005900430049004CUL /* "LICY" */
                                || *(ulong*)(s.zBuff + s.pc + 18) != 0x00530049004C002DUL /* "-LIS" */
                                || s.zBuff[s.pc + 22] != 'T'
                                )
                            {
                                s.ScanTagException("BLUEPRINT-POLICY-LIST");
                            }
                            // After the end tag name, '>' must follow directly, or
                            // RaiseExpectedException is called.
                            s.pc += 23;

                            if (s.zBuff[s.pc] == '>')
                            {
                                s.pc++;
                            }
                            else
                            {
                                s.RaiseExpectedException();
                            }
                        }
                    }
                    s.TagStackLevel--;

                    // Later alternatives are tried only when no earlier one matched, so one pass
                    // yields one child.
                    if (vBa == null)
                    {
                        s.TagStack[++s.TagStackLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // 33 = '<' plus the 31-character name plus one character after it.
                        s.GetSpace(33);

                        // Same test as for LIST with the longer name; the uint read covers two
                        // characters.
                        if (
                            s.zBuff[s.pc] == '<'
                            && s.zBuff[s.pc + 18] == 'N'
                            && *(ulong*)(s.zBuff + s.pc + 1) == 0x00450055004C0042UL /* "BLUE" */
                            && *(ulong*)(s.zBuff + s.pc + 5) == 0x004E004900520050UL /* "PRIN" */
                            && *(ulong*)(s.zBuff + s.pc + 9) == 0x004F0050002D0054UL /* "T-PO" */
                            && *(ulong*)(s.zBuff + s.pc + 13) == 0x005900430049004CUL /* "LICY" */
                            && *(ulong*)(s.zBuff + s.pc + 17) == 0x0054004F004E002DUL /* "-NOT" */
                            && *(ulong*)(s.zBuff + s.pc + 21) == 0x0044004F004D002DUL /* "-MOD" */
                            && *(ulong*)(s.zBuff + s.pc + 25) == 0x0041004900460049UL /* "IFIA" */
                            && *(uint*)(s.zBuff + s.pc + 29) == 0x004C0042U /* "BL" */
                            && s.zBuff[s.pc + 31] == 'E'
                            && s.GetTagToken(32)
                            )
                        {
                            s.pc += 32;
                            if (vBa != null)
                            {
                                throw new XmlScanException(Error.CHOICE_ELEMENT_ALREADY_SET, "BLUEPRINT-POLICY-NOT-MODIFIABLE",
                                    s.LineInfo);
                            }

                            bool vbE;

                            vBa = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out vbE);

                            if (vbE)
                            {
                                // 34 = "</" plus the 31-character name plus '>'.
                                s.GetSpace(34);

                                if (*(uint*)(s.zBuff + s.pc) != 0x002F003CU /* "</" */
                                    || *(ulong*)(s.zBuff + s.pc + 2) != 0x00450055004C0042UL /* "BLUE" */
                                    || *(ulong*)(s.zBuff + s.pc + 6) != 0x004E004900520050UL /* "PRIN" */
                                    || *(ulong*)(s.zBuff + s.pc + 10) != 0x004F0050002D0054UL /* "T-PO" */
                                    || *(ulong*)(s.zBuff + s.pc + 14) != 0x005900430049004CUL /* "LICY" */
                                    || *(ulong*)(s.zBuff + s.pc + 18) != 0x0054004F004E002DUL /* "-NOT" */
                                    || *(ulong*)(s.zBuff + s.pc + 22) != 0x0044004F004D002DUL /* "-MOD" */
                                    || *(ulong*)(s.zBuff + s.pc + 26) != 0x0041004900460049UL /* "IFIA" */
                                    || *(uint*)(s.zBuff + s.pc + 30) != 0x004C0042U /* "BL" */
                                    || s.zBuff[s.pc + 32] != 'E'
                                    )
                                {
                                    s.ScanTagException("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                }
                                s.pc += 33;

                                if (s.zBuff[s.pc] == '>')
                                {
                                    s.pc++;
                                }
                                else
                                {
                                    s.RaiseExpectedException();
                                }
                            }
                        }
                        s.TagStackLevel--;
                    }

                    if (vBa == null)
                    {
                        s.TagStack[++s.TagStackLevel] = "BLUEPRINT-POLICY-SINGLE";
                        // 25 = '<' plus the 23-character name plus one character after it.
                        s.GetSpace(25);

                        if (
                            s.zBuff[s.pc] == '<'
                            && s.zBuff[s.pc + 18] == 'S'
                            && *(ulong*)(s.zBuff + s.pc + 1) == 0x00450055004C0042UL /* "BLUE" */
                            && *(ulong*)(s.zBuff + s.pc + 5) == 0x004E004900520050UL /* "PRIN" */
                            && *(ulong*)(s.zBuff + s.pc + 9) == 0x004F0050002D0054UL /* "T-PO" */
                            && *(ulong*)(s.zBuff + s.pc + 13) == 0x005900430049004CUL /* "LICY" */
                            && *(ulong*)(s.zBuff + s.pc + 17) == 0x004E00490053002DUL /* "-SIN" */
                            && *(uint*)(s.zBuff + s.pc + 21) == 0x004C0047U /* "GL" */
                            && s.zBuff[s.pc + 23] == 'E'
                            && s.GetTagToken(24)
                            )
                        {
                            s.pc += 24;
                            if (vBa != null)
                            {
                                throw new XmlScanException(Error.CHOICE_ELEMENT_ALREADY_SET, "BLUEPRINT-POLICY-SINGLE",
                                    s.LineInfo);
                            }

                            bool vbF;

                            vBa = BLUEPRINT_POLICY_SINGLE.awy(s, out vbF);

                            if (vbF)
                            {
                                // 26 = "</" plus the 23-character name plus '>'.
                                s.GetSpace(26);

                                if (*(uint*)(s.zBuff + s.pc) != 0x002F003CU /* "</" */
                                    || *(ulong*)(s.zBuff + s.pc + 2) != 0x00450055004C0042UL /* "BLUE" */
                                    || *(ulong*)(s.zBuff + s.pc + 6) != 0x004E004900520050UL /* "PRIN" */
                                    || *(ulong*)(s.zBuff + s.pc + 10) != 0x004F0050002D0054UL /* "T-PO" */
                                    || *(ulong*)(s.zBuff + s.pc + 14) != 0x005900430049004CUL /* "LICY" */
                                    || *(ulong*)(s.zBuff + s.pc + 18) != 0x004E00490053002DUL /* "-SIN" */
                                    || *(uint*)(s.zBuff + s.pc + 22) != 0x004C0047U /* "GL" */
                                    || s.zBuff[s.pc + 24] != 'E'
                                    )
                                {
                                    s.ScanTagException("BLUEPRINT-POLICY-SINGLE");
                                }
                                s.pc += 25;

                                if (s.zBuff[s.pc] == '>')
                                {
                                    s.pc++;
                                }
                                else
                                {
                                    s.RaiseExpectedException();
                                }
                            }
                        }
                        s.TagStackLevel--;
                    }

                    // No alternative matched at this position, so the children are finished.
                    if (vBa == null)
                    {
                        break;
                    }
                    // The list is created on the first child, so an element without children
                    // leaves Choice null, which mbg writes as an empty element.
                    if (v.m_Choice == null)
                    {
                        v.m_Choice = new List<ARObjectBase>();
                    }
                    v.m_Choice.Add(vBa);

                }

                if (v.m_Choice != null)
                {
                    v.m_Choice.TrimExcess();
                }
                // Whitespace after the children is consumed so the caller starts at the next
                // token.
                s.ScanWhitespace();
            }
            else
            {
                s.ScanWhitespace();
            }

            return v;
        }
    }
}
