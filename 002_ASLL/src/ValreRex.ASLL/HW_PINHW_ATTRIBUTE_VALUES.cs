/*
 * Holds a list of HW-ATTRIBUTE-VALUE child elements and converts it to and from XML. The public
 * ToXml and FromXml first call VToolbox.INSTANCE.require(), then pass the work to BaseToXml and
 * BaseFromXml. Those two work on a shared writer or scanner, so a parent element can call them
 * partway through a stream. Each child is written and read by HW_ATTRIBUTE_VALUE's own ToXml and
 * BaseFromXml.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PINHW_ATTRIBUTE_VALUES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class HW_PINHW_ATTRIBUTE_VALUES
    {
        /// <summary>
        /// Stays null until the first child is parsed, so an element with no children gives a null
        /// list, not an empty one; BaseToXml writes no children for null.
        /// </summary>
        protected List<HW_ATTRIBUTE_VALUE> m_HW_ATTRIBUTE_VALUE;
        
        public List<HW_ATTRIBUTE_VALUE> HW_ATTRIBUTE_VALUE
        {
            get
            {
                return this.m_HW_ATTRIBUTE_VALUE;
            }
            set
            {
                this.m_HW_ATTRIBUTE_VALUE = value;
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
            // Reserves room for the opening tag only: the tag name plus 5 covers the less-than,
            // greater-than and CR LF. Each child reserves its own space.
            int nMaxLen =
                     5 + sTag.Length;
            sbXml.EnsureCapacity((uint)nMaxLen);
            sbXml.Write_('<');
            sbXml.Write_(sTag);
            sbXml.Write_('>', '\r', '\n');
            // Null entries in the list are skipped. Every other child is written under the same
            // fixed name, passed as both tag and type.
            if (this.m_HW_ATTRIBUTE_VALUE != null)
                foreach (HW_ATTRIBUTE_VALUE child in this.m_HW_ATTRIBUTE_VALUE)
                    if (child != null)
                        child.ToXml(sbXml, "HW-ATTRIBUTE-VALUE", "HW-ATTRIBUTE-VALUE");
            sbXml.WriteEndTag(sTag);
        }
        
        public static HW_PINHW_ATTRIBUTE_VALUES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (Scanner fS = new Scanner(sXml, "HW-ATTRIBUTE-VALUES", false))
            {
                bool bScanEndTag;
                return HW_PINHW_ATTRIBUTE_VALUES.BaseFromXml(fS, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just past the element name inside its start tag. bScanEndTag
        /// reports whether the element opened content whose end tag the caller must match.
        /// </summary>
        internal static unsafe HW_PINHW_ATTRIBUTE_VALUES BaseFromXml(Scanner fS, out bool bScanEndTag)
        {
            HW_PINHW_ATTRIBUTE_VALUES @this = new HW_PINHW_ATTRIBUTE_VALUES();
            bScanEndTag = true;
            if (fS.sXml[fS.pos] == '>')
                fS.pos++;
            else
                bScanEndTag = fS.ScanDelimOrSelfClosed();
            if (bScanEndTag)
            {
                ++fS.nElementHierarchy;
                fS.asElementHierarchy[fS.nElementHierarchy] = "HW-ATTRIBUTE-VALUE";
                while (true)
                {
                    fS.SkipWhiteSpace();
                    fS.EnsureCapacity(20);
                    // Each difference is zero only when the packed characters equal its constant,
                    // so the OR is zero only on a full match. The single-character tests reject
                    // most input first. Any other start, such as the parent's end tag, ends the
                    // loop.
                    if (fS.sXml[fS.pos] != '<' ||
                        fS.sXml[fS.pos + 1] != 'H' ||
                        ((*(long*)&fS.sXml[fS.pos + 1] - 18296066765422664L |
                         *(long*)&fS.sXml[fS.pos + 5] - 20548025492701268L |
                         *(long*)&fS.sXml[fS.pos + 9] - 19422134175858754L |
                         *(long*)&fS.sXml[fS.pos + 13] - 21392377408520237L |
                         *(uint*)&fS.sXml[fS.pos + 17] - (69u << 16 | 'U')) != 0) ||
                        !fS.IsSafeElemStart(19u))
                        break;
                    // Skips the less-than and the 18-character child name, so the child's
                    // BaseFromXml starts at its attributes.
                    fS.pos += 19u;
                    if (@this.m_HW_ATTRIBUTE_VALUE == null)
                        @this.m_HW_ATTRIBUTE_VALUE = new List<HW_ATTRIBUTE_VALUE>();
                    bool bScanChildEndTag;
                    @this.m_HW_ATTRIBUTE_VALUE.Add(ValreRex.ASLL.HW_ATTRIBUTE_VALUE.BaseFromXml(fS, out bScanChildEndTag));
                    if (bScanChildEndTag)
                    {
                        fS.EnsureCapacity(21);
                        // Checks the child's end tag with the same OR-of-differences test. On a
                        // mismatch, ScanEndTagName is called with the expected name before the
                        // position moves on 20 characters.
                        if (((long)(ulong)(*(uint*)&fS.sXml[fS.pos] - 3080252u) |
                             *(long*)&fS.sXml[fS.pos + 2] - 18296066765422664L |
                             *(long*)&fS.sXml[fS.pos + 6] - 20548025492701268L |
                             *(long*)&fS.sXml[fS.pos + 10] - 19422134175858754L |
                             *(long*)&fS.sXml[fS.pos + 14] - 21392377408520237L |
                             *(uint*)&fS.sXml[fS.pos + 18] - (69u << 16 | 'U')) != 0)
                            fS.ScanEndTagName("HW-ATTRIBUTE-VALUE");
                        fS.pos += 20u;
                        if (fS.sXml[fS.pos] == '>')
                            fS.pos++;
                        else
                            fS.ExpectTagDelimOrSelfClosed();
                    }
                }
                if (@this.m_HW_ATTRIBUTE_VALUE != null)
                    @this.m_HW_ATTRIBUTE_VALUE.TrimExcess();
                // Pops the name pushed before the loop, so the parent's hierarchy is restored.
                --fS.nElementHierarchy;
                fS.SkipWhiteSpace();
            }
            else
                fS.SkipWhiteSpace();
            return @this;
        }
    }
}
