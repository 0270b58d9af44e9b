/*
 * Reads and writes a REQUIRED-ENTRYS element whose body is a sequence of
 * BSW-MODULE-ENTRY-REF-CONDITIONAL children, kept in one list that both directions share. Writing
 * goes from ToXml into bjy, which emits the opening tag, has each non-null item write itself, and
 * then closes the tag. Reading goes from FromXml, which opens a scanner on the string, into bjz.
 * bjz matches each child start tag by comparing raw characters, hands the child body to
 * BSW_MODULE_ENTRY_REF_CONDITIONAL.bly, and checks the child's closing tag when bly reports that
 * one follows.
 */
using ValreRex.Xml.Dialects.File_bsw_module_dependency_REQUIRED_ENTRYS;
namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS
    {

        /// <summary>
        /// Stays null until the first child is parsed, so a parsed element with no children leaves
        /// it null rather than empty; null and empty both write an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
        public System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL
        {
            get
            {
                return this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
            }

            set
            {
                this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a line break; bjy writes the same element without that
        /// trailing break.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.bjy(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }
        internal void bjy(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            uint length;
            // AppendSimulate receives this value before anything is appended: the tag length plus
            // 5, ahead of an opening tag made of '<', the name, '>' and CR LF.
            length = (uint)(5 + sTag.Length);
            sbXml.AppendSimulate(length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
            {
                foreach (var item in this.m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes two children.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
            return;
        }
        /// <summary>
        /// The end-tag flag from bjz is not used here, and the using block disposes the scanner
        /// once the object is built.
        /// </summary>
        public static BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "REQUIRED-ENTRYS", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS.bjz(reader, out scanEndTag);
            }
        }
        /// <summary>
        /// The scanner index is read as 16-bit characters at s.task + index * 2. On return the
        /// index sits past the children and the whitespace after them, and bScanEndTag tells the
        /// caller whether a closing tag still has to be consumed.
        /// </summary>
        internal unsafe static ValreRex.ASLL.BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS bjz(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS result = new ValreRex.ASLL.BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS();
            bScanEndTag = true;
            // A '>' here goes straight to the children. Otherwise ScanStartTagEnd decides, and
            // when it returns false no children are read and only whitespace is skipped.
            if (*(ushort*)(s.task + (uint)s.index * 2) == (ushort)'>')
            {
                s.index += 1;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's name stack. The decrement
                // after the loop pops it, and the two must stay paired because nested parsers use
                // the same scanner.
                s.currSecondMarkupIndex++;
                s.secondMarkupNames[s.currSecondMarkupIndex] = "BSW-MODULE-ENTRY-REF-CONDITIONAL";
                while (true)
                {
                    s.ScanSpaceCharacters();
                    // 34 is the number of characters the next test touches: 33 from s.index
                    // through s.index + 32, plus the one that IsNameEndAt(33) checks.
                    s.SimulateIndex(34);
                    // The single-character '<' and 'B' tests run first. Each of the eight 64-bit
                    // reads covers four characters, and their differences from fixed constants are
                    // ORed together, so any mismatch gives a nonzero result. A failure here, or a
                    // name that goes on past 33 characters, ends the child loop.
                    if (*(ushort*)(s.task + (uint)s.index * 2) != (ushort)'<' || *(ushort*)(s.task + (uint)(s.index + 1) * 2) != (ushort)'B' || ((*(long*)(s.task + (uint)(1 + s.index) * 2) - 12666747619573826L | *(long*)(s.task + (uint)(s.index + 5) * 2) - 23925665083359309L | *(long*)(s.task + (uint)(s.index + 9) * 2) - 19421966671085644L | *(long*)(s.task + (uint)(s.index + 13) * 2) - 25051625120071758L | *(long*)(s.task + (uint)(s.index + 17) * 2) - 19703544727863341L | *(long*)(s.task + (uint)(s.index + 21) * 2) - 21955387490238509L | *(long*)(s.task + (uint)(s.index + 25) * 2) - 20548034081914948L | *(long*)(s.task + (uint)(s.index + 29) * 2) - 21392377407995983L) != 0) || !s.IsNameEndAt(33u))
                    {
                        break;
                    }
                    // Skips the 33 characters just matched, which are '<' and the 32-character
                    // child name.
                    s.index += 33;
                    if (result.m_BSW_MODULE_ENTRY_REF_CONDITIONAL == null)
                    {
                        result.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new System.Collections.Generic.List<ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL>();
                    }
                    bool itemScanEndTag;
                    result.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.bly(s, out itemScanEndTag));
                    // The child reports whether it had a body, and a separate closing tag is
                    // expected only in that case.
                    if (itemScanEndTag)
                    {
                        s.SimulateIndex(35);
                        // Compares 34 characters: one 32-bit read covers the first two and eight
                        // 64-bit reads cover the rest. On a mismatch the error is reported, but
                        // the index still moves on by 34 and parsing continues.
                        if (((*(uint*)(s.task + (uint)s.index * 2) - (uint)3080252) | *(long*)(s.task + (uint)(s.index + 2) * 2) - 12666747619573826L | *(long*)(s.task + (uint)(s.index + 6) * 2) - 23925665083359309L | *(long*)(s.task + (uint)(s.index + 10) * 2) - 19421966671085644L | *(long*)(s.task + (uint)(s.index + 14) * 2) - 25051625120071758L | *(long*)(s.task + (uint)(s.index + 18) * 2) - 19703544727863341L | *(long*)(s.task + (uint)(s.index + 22) * 2) - 21955387490238509L | *(long*)(s.task + (uint)(s.index + 26) * 2) - 20548034081914948L | *(long*)(s.task + (uint)(s.index + 30) * 2) - 21392377407995983L) != 0)
                        {
                            s.PrintConsumeErrorMessage("BSW-MODULE-ENTRY-REF-CONDITIONAL");
                        }
                        s.index += 34;
                        if (*(ushort*)(s.task + (uint)s.index * 2) == (ushort)'>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            // The character after the closing name is not '>'. This is reported,
                            // and the index is left unchanged.
                            s.PrintDataIsNotLikelyToBeEnrichedMarkupErrorMessage();
                        }
                    }
                }
                if (result.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
                {
                    // Drops spare capacity once the count is final.
                    result.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();
                }
                s.currSecondMarkupIndex--;
                s.ScanSpaceCharacters();
            }
            else
            {
                s.ScanSpaceCharacters();
            }
            return result;
        }
        public BSW_MODULE_DEPENDENCYREQUIRED_ENTRYS()
        {
            return;
        }
    }

}
