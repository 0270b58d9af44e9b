/*
 * Reads and writes a SHORT-NAME-FRAGMENTS element holding a sequence of SHORT-NAME-FRAGMENT
 * children in a single list. ToXml calls bju, which writes the opening tag, each non-null fragment
 * and the end tag. FromXml opens a scanner and calls bjv, which loops over matching child start
 * tags. It hands each child body to SHORT_NAME_FRAGMENT.aef and consumes the child's closing tag
 * when aef says one follows.
 */
using ValreRex.Xml.Dialects.File_bsw_module_dependency_SHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Created lazily by the parser on the first fragment, so it is null when no fragment was
        /// read.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENT;
            }

            set
            {
                this.m_SHORT_NAME_FRAGMENT = value;
            }
        }

        /// <summary>
        /// Adds a line break after the element that bju writes.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            this.bju(sbXml, sTag);
            sbXml.Append('\r', '\n');
            return;
        }
        internal void bju(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            uint length;
            // The tag length plus 5 is announced to AppendSimulate before the opening tag is
            // appended.
            length = (uint)(5 + sTag.Length);
            sbXml.AppendSimulate(length);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (var item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null fragments produce no output.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
            return;
        }
        /// <summary>
        /// Discards the end-tag flag, and the scanner is disposed when the using block ends.
        /// </summary>
        public static BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool scanEndTag;
                return ValreRex.ASLL.BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS.bjv(reader, out scanEndTag);
            }
        }
        internal unsafe static ValreRex.ASLL.BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS bjv(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS result = new ValreRex.ASLL.BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means the start tag is already closed. Otherwise ScanStartTagEnd's result
            // decides whether a body with children follows.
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
                // Pushes the child name for the scanner. It is popped after the loop, and the push
                // and pop must stay balanced.
                s.currSecondMarkupIndex++;
                s.secondMarkupNames[s.currSecondMarkupIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.ScanSpaceCharacters();
                    // 21 covers the 20 characters compared next, s.index through s.index + 19,
                    // plus the character IsNameEndAt(20) inspects.
                    s.SimulateIndex(21);
                    // The reads run as '<' and 'S' checks, then four 64-bit reads, one 32-bit read
                    // and a final 16-bit read, all ORed so that any difference is nonzero. A
                    // mismatch, or a longer name, stops the loop.
                    if (*(ushort*)(s.task + (uint)s.index * 2) != (ushort)'<' || *(ushort*)(s.task + (uint)(s.index + 1) * 2) != (ushort)'S' || ((*(long*)(s.task + (uint)(1 + s.index) * 2) - 23081287397408851L | *(long*)(s.task + (uint)(s.index + 5) * 2) - 18296208496590932L | *(long*)(s.task + (uint)(s.index + 9) * 2) - 19703441647796301L | *(long*)(s.task + (uint)(s.index + 13) * 2) - 21673878153658450L | (*(uint*)(s.task + (uint)(17 + s.index) * 2) - (uint)5111877) | ((ushort)*(ushort*)(s.task + (uint)(19 + s.index) * 2) - (ushort)'T')) != 0) || !s.IsNameEndAt(20u))
                    {
                        break;
                    }
                    // Moves past '<' and the 19-character child name.
                    s.index += 20;
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
                    }
                    bool itemScanEndTag;
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out itemScanEndTag));
                    // A closing tag is checked only when aef reports that the child had a body.
                    if (itemScanEndTag)
                    {
                        // 22 covers the 21 characters of the closing-tag compare plus the '>' read
                        // after them.
                        s.SimulateIndex(22);
                        // A 32-bit read, four 64-bit reads, a 32-bit read and a 16-bit read cover
                        // 21 characters from s.index. A mismatch is reported, but the index still
                        // advances by 21.
                        if (((*(uint*)(s.task + (uint)s.index * 2) - (uint)3080252) | *(long*)(s.task + (uint)(s.index + 2) * 2) - 23081287397408851L | *(long*)(s.task + (uint)(s.index + 6) * 2) - 18296208496590932L | *(long*)(s.task + (uint)(s.index + 10) * 2) - 19703441647796301L | *(long*)(s.task + (uint)(s.index + 14) * 2) - 21673878153658450L | (*(uint*)(s.task + (uint)(18 + s.index) * 2) - (uint)5111877) | ((ushort)*(ushort*)(s.task + (uint)(20 + s.index) * 2) - (ushort)'T')) != 0)
                        {
                            s.PrintConsumeErrorMessage("SHORT-NAME-FRAGMENT");
                        }
                        s.index += 21;
                        if (*(ushort*)(s.task + (uint)s.index * 2) == (ushort)'>')
                        {
                            s.index += 1;
                        }
                        else
                        {
                            s.PrintDataIsNotLikelyToBeEnrichedMarkupErrorMessage();
                        }
                    }
                }
                // Trims the list to its final count.
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.currSecondMarkupIndex--;
                // Skips whitespace before the caller looks for this element's own closing tag.
                s.ScanSpaceCharacters();
            }
            else
            {
                s.ScanSpaceCharacters();
            }
            return result;
        }
        public BSW_MODULE_DEPENDENCYSHORT_NAME_FRAGMENTS()
        {
            return;
        }
    }

}
