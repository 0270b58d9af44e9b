/*
 * Holds a list of HW-CATEGORY-REF children, each a HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF, and
 * converts it to and from XML. ToXml and FromXml call VToolbox.INSTANCE.require() and then pass
 * the work to BaseToXml and BaseFromXml. Those two share a writer or scanner with the caller and
 * pass each child to the child type's own methods.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PINHW_CATEGORY_REFSHW_CATEGORY_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class HW_PINHW_CATEGORY_REFS
    {
        /// <summary>
        /// Null until a child is parsed, so an empty element gives a null list. BaseToXml treats
        /// null as having no children.
        /// </summary>
        protected List<HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF> m_HW_CATEGORY_REF;
        
        public List<HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF> HW_CATEGORY_REF
        {
            get
            {
                return this.m_HW_CATEGORY_REF;
            }
            set
            {
                this.m_HW_CATEGORY_REF = value;
            }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            BaseToXml(sbXml, sTag);
            sbXml.Write_('\r', '\n');
        }
        
        internal void BaseToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Only the opening tag is reserved here (name plus 5 characters). Each child's own
            // BaseToXml reserves space for its attributes and text.
            int nMaxLen =
                     5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nMaxLen);
            sbXml.Write_('<');
            sbXml.Write_(sTag);
            sbXml.Write_('>', '\r', '\n');
            // Null entries are skipped. Each child gets the type name equal to its own class name,
            // so it writes no xsi:type attribute.
            if (this.m_HW_CATEGORY_REF != null)
                foreach (HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF child in this.m_HW_CATEGORY_REF)
                    if (child != null)
                        child.ToXml(sbXml, "HW-CATEGORY-REF", "HW-PINHW-CATEGORY-REFSHW-CATEGORY-REF");
            sbXml.WriteEndTag(sTag);
        }
        
        public static HW_PINHW_CATEGORY_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Scanner fS = new Scanner(sXml, "HW-CATEGORY-REFS", false))
            {
                bool bScanEndTag;
                return HW_PINHW_CATEGORY_REFS.BaseFromXml(fS, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just past this element's name. The out flag tells the caller
        /// whether an end tag follows.
        /// </summary>
        internal static unsafe HW_PINHW_CATEGORY_REFS BaseFromXml(Scanner fS, out bool bScanEndTag)
        {
            HW_PINHW_CATEGORY_REFS @this = new HW_PINHW_CATEGORY_REFS();
            bScanEndTag = true;
            if (fS.sXml[fS.pos] == '>')
                fS.pos++;
            else
                bScanEndTag = fS.ScanDelimOrSelfClosed();
            if (bScanEndTag)
            {
                ++fS.nElementHierarchy;
                fS.asElementHierarchy[fS.nElementHierarchy] = "HW-CATEGORY-REF";
                while (true)
                {
                    fS.SkipWhiteSpace();
                    fS.EnsureCapacity(17);
                    // A start is accepted only when the less-than, the packed name comparison and
                    // IsSafeElemStart all pass. EnsureCapacity(17) first keeps those reads inside
                    // the scanner's lookahead.
                    if (fS.sXml[fS.pos] != '<' ||
                        fS.sXml[fS.pos + 1] != 'H' ||
                        ((*(long*)&fS.sXml[fS.pos + 1] - 18859016718843976L |
                         *(long*)&fS.sXml[fS.pos + 5] - 19985019704705089L |
                         *(long*)&fS.sXml[fS.pos + 9] - 12666756209442895L |
                         *(uint*)&fS.sXml[fS.pos + 13] - (69u << 16 | 'R') |
                         fS.sXml[fS.pos + 15] - 'F') != 0) ||
                        !fS.IsSafeElemStart(16u))
                        break;
                    // Advances over the less-than and the 15-character child name, leaving the
                    // scanner where the child's BaseFromXml expects it.
                    fS.pos += 16u;
                    if (@this.m_HW_CATEGORY_REF == null)
                        @this.m_HW_CATEGORY_REF = new List<HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF>();
                    bool bScanChildEndTag;
                    @this.m_HW_CATEGORY_REF.Add(HW_PINHW_CATEGORY_REFSHW_CATEGORY_REF.BaseFromXml(fS, out bScanChildEndTag));
                    if (bScanChildEndTag)
                    {
                        fS.EnsureCapacity(18);
                        // When the child opened content, its end tag is compared in packed blocks.
                        // A mismatch passes control to ScanEndTagName with the expected name, and
                        // the position then advances 17 characters.
                        if (((long)(ulong)(*(uint*)&fS.sXml[fS.pos] - 3080252u) |
                             *(long*)&fS.sXml[fS.pos + 2] - 18859016718843976L |
                             *(long*)&fS.sXml[fS.pos + 6] - 19985019704705089L |
                             *(long*)&fS.sXml[fS.pos + 10] - 12666756209442895L |
                             *(uint*)&fS.sXml[fS.pos + 14] - (69u << 16 | 'R') |
                             fS.sXml[fS.pos + 16] - 'F') != 0)
                            fS.ScanEndTagName("HW-CATEGORY-REF");
                        fS.pos += 17u;
                        if (fS.sXml[fS.pos] == '>')
                            fS.pos++;
                        else
                            fS.ExpectTagDelimOrSelfClosed();
                    }
                }
                if (@this.m_HW_CATEGORY_REF != null)
                    @this.m_HW_CATEGORY_REF.TrimExcess();
                // Restores the element hierarchy depth that was raised before the child loop.
                --fS.nElementHierarchy;
                fS.SkipWhiteSpace();
            }
            else
                fS.SkipWhiteSpace();
            return @this;
        }
    }
}
