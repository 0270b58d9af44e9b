/*
 * Reads and writes a TARGET-MODULE-REFS element whose body is a sequence of
 * BSW-MODULE-DESCRIPTION-REF-CONDITIONAL children, stored in one list. The write path is ToXml
 * into bjw, which emits the opening tag, asks each non-null item to write itself under the child
 * tag name, and ends the element. The read path is FromXml into bjx, which matches each child
 * start tag by raw character compares, hands the child body to
 * BSW_MODULE_DESCRIPTION_REF_CONDITIONAL.blp, and consumes the child's closing tag when blp
 * reports that one remains. The list is allocated only when a child is found.
 */
using ValreRex.Xml.Dialects.File_bsw_module_dependency_TARGET_MODULE_REFS;
namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS
    {

        /// <summary>
        /// Null after parsing when the element had no children; on output, null and empty both give
        /// an element with no children.
        /// </summary>
        protected System.Collections.Generic.List<BSW_MODULE_DESCRIPTION_REF_CONDITIONAL> m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL;
        public System.Collections.Generic.List<BSW_MODULE_DESCRIPTION_REF_CONDITIONAL> BSW_MODULE_DESCRIPTION_REF_CONDITIONAL
        {
            get
            {
                return this.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL;
            }

            set
            {
                this.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL = value;
            }
        }

        /// <summary>
        /// Same output as bjw, followed by CR LF.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.bjw(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }
        internal void bjw(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            uint length;
            // For a tag of length n, AppendSimulate receives n + 5 before the opening '<', the
            // name, '>' and CR LF are appended.
            length = (uint)(5 + sTag.Length);
            sbXml.AppendSimulate(length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL != null)
            {
                foreach (var item in this.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL)
                {
                    // Null items are skipped rather than written as empty elements.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL", "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
            return;
        }
        /// <summary>
        /// Only the parsed object is returned. The end-tag flag is dropped, and the scanner is
        /// disposed by the using block.
        /// </summary>
        public static BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "TARGET-MODULE-REFS", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS.bjx(reader, out scanEndTag);
            }
        }
        /// <summary>
        /// Starts with s.index just after the element name in its start tag. It returns with the
        /// index past all children and trailing whitespace, and bScanEndTag reports whether the
        /// caller must still consume a closing tag.
        /// </summary>
        internal unsafe static ValreRex.ASLL.BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS bjx(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS result = new ValreRex.ASLL.BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS();
            bScanEndTag = true;
            // A '>' leads directly to the children. Otherwise ScanStartTagEnd decides, and a false
            // result skips all child parsing.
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
                // Pushes the child name onto the scanner's stack. The decrement after the loop
                // pops it, so every path through the loop must reach that decrement.
                s.currSecondMarkupIndex++;
                s.secondMarkupNames[s.currSecondMarkupIndex] = "BSW-MODULE-DESCRIPTION-REF-CONDITIONAL";
                while (true)
                {
                    s.ScanSpaceCharacters();
                    // 40 counts the characters the next test touches: 39 from s.index through
                    // s.index + 38, plus the one IsNameEndAt(39) checks.
                    s.SimulateIndex(40);
                    // After the '<' and 'B' checks, nine 64-bit reads cover characters 1 to 36 and
                    // one 32-bit read covers 37 to 38. Their differences from fixed constants are
                    // ORed, so a zero result means every character matched. Any mismatch, or a
                    // name that continues at position 39, ends the loop.
                    if (*(ushort*)(s.task + (uint)s.index * 2) != (ushort)'<' || *(ushort*)(s.task + (uint)(s.index + 1) * 2) != (ushort)'B' || ((*(long*)(s.task + (uint)(1 + s.index) * 2) - 12666747619573826L | *(long*)(s.task + (uint)(s.index + 5) * 2) - 23925665083359309L | *(long*)(s.task + (uint)(s.index + 9) * 2) - 19140491694374988L | *(long*)(s.task + (uint)(s.index + 13) * 2) - 23081235858522181L | *(long*)(s.task + (uint)(s.index + 17) * 2) - 20548034082373705L | *(long*)(s.task + (uint)(s.index + 21) * 2) - 23081141368913999L | *(long*)(s.task + (uint)(s.index + 25) * 2) - 18859016717729861L | *(long*)(s.task + (uint)(s.index + 29) * 2) - 20547965362765903L | *(long*)(s.task + (uint)(s.index + 33) * 2) - 21955387490631764L | (*(uint*)(s.task + (uint)(37 + s.index) * 2) - (uint)4980801)) != 0) || !s.IsNameEndAt(39u))
                    {
                        break;
                    }
                    // Skips '<' and the 38-character child name, so blp starts right after the
                    // name.
                    s.index += 39;
                    if (result.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL == null)
                    {
                        result.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL = new System.Collections.Generic.List<ValreRex.ASLL.BSW_MODULE_DESCRIPTION_REF_CONDITIONAL>();
                    }
                    bool itemScanEndTag;
                    result.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_MODULE_DESCRIPTION_REF_CONDITIONAL.blp(s, out itemScanEndTag));
                    // The closing tag is handled here only when blp reports that the child had a
                    // body.
                    if (itemScanEndTag)
                    {
                        // 41 is the 40 characters of the closing-tag compare plus the following
                        // '>'.
                        s.SimulateIndex(41);
                        // One 32-bit read and nine 64-bit reads cover 38 characters, and a last
                        // 32-bit read adds two more, for 40 in total. A mismatch is reported, but
                        // the index still advances by 40 so that scanning continues.
                        if (((*(uint*)(s.task + (uint)s.index * 2) - (uint)3080252) | *(long*)(s.task + (uint)(s.index + 2) * 2) - 12666747619573826L | *(long*)(s.task + (uint)(s.index + 6) * 2) - 23925665083359309L | *(long*)(s.task + (uint)(s.index + 10) * 2) - 19140491694374988L | *(long*)(s.task + (uint)(s.index + 14) * 2) - 23081235858522181L | *(long*)(s.task + (uint)(s.index + 18) * 2) - 20548034082373705L | *(long*)(s.task + (uint)(s.index + 22) * 2) - 23081141368913999L | *(long*)(s.task + (uint)(s.index + 26) * 2) - 18859016717729861L | *(long*)(s.task + (uint)(s.index + 30) * 2) - 20547965362765903L | *(long*)(s.task + (uint)(s.index + 34) * 2) - 21955387490631764L | (*(uint*)(s.task + (uint)(38 + s.index) * 2) - (uint)4980801)) != 0)
                        {
                            s.PrintConsumeErrorMessage("BSW-MODULE-DESCRIPTION-REF-CONDITIONAL");
                        }
                        s.index += 40;
                        if (*(ushort*)(s.task + (uint)s.index * 2) == (ushort)'>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            // Without a '>' after the closing name, the problem is reported and
                            // the index stays where it is.
                            s.PrintDataIsNotLikelyToBeEnrichedMarkupErrorMessage();
                        }
                    }
                }
                if (result.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL != null)
                {
                    // Releases spare capacity once no more children will be added.
                    result.m_BSW_MODULE_DESCRIPTION_REF_CONDITIONAL.TrimExcess();
                }
                s.currSecondMarkupIndex--;
                s.ScanSpaceCharacters();
            }
            else
            {
                // No body was present, so only whitespace is consumed and the empty object is
                // returned.
                s.ScanSpaceCharacters();
            }
            return result;
        }
        public BSW_MODULE_DEPENDENCYTARGET_MODULE_REFS()
        {
            return;
        }
    }

}
