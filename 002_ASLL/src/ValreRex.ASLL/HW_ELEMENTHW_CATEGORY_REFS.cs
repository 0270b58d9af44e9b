/*
 * Converts a category-reference list element to and from XML, holding its
 * HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF children in a list that stays null when empty. ToXml
 * writes the caller's tag, each non-null child, and the end tag. FromXml reads from a shared
 * XmlScan cursor: it closes the start tag and pushes the child name on the scanner stack. Each
 * matching child is passed to the child's FromXml, and the parent checks the closing tag whenever
 * the child reports it still pending. The loop stops at the first non-matching content, then the
 * list is trimmed and the stack popped.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTHW_CATEGORY_REFS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;

    public partial class HW_ELEMENTHW_CATEGORY_REFS
    {
        /// <summary>
        /// Created lazily by FromXml on the first child, so null and empty both serialize as a
        /// container with no children.
        /// </summary>
        protected List<HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF> m_HW_CATEGORY_REF;
        #region Methods

        public List<HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF> HW_CATEGORY_REF
        {
            get => m_HW_CATEGORY_REF;
            set => m_HW_CATEGORY_REF = value;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // m_ToXml leaves off the trailing line break; this public form adds one CR LF.
            m_ToXml(sbXml, sTag);

            sbXml.Add('\r', '\n');
        }
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Int32 iXmlLength = //sTag'Length
                    5 + sTag.Length;

            sbXml.Reserve((UInt32)iXmlLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            if(m_HW_CATEGORY_REF != null)
            {
                for (Int32 iN = 0; iN < m_HW_CATEGORY_REF.Count; iN++)
                {
                    //Element
                    HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF et = m_HW_CATEGORY_REF[iN];
                    // Null entries produce no output and no error.
                    if (et == null) continue;

                    // The type argument equals the child's own type name, so the child omits its
                    // xsi:type attribute. Passing any other name would make it add one.
                    et.ToXml(sbXml, "HW-CATEGORY-REF", "HW-ELEMENTHW-CATEGORY-REFSHW-CATEGORY-REF");
                }
            }

            sbXml.AddEndTag(sTag);
        }
        public static HW_ELEMENTHW_CATEGORY_REFS FromXml(string sXml)
        {
            // The scanner is disposed after the read; the end-tag flag has no parent to use it and
            // is dropped.
            using(var sbScan = new XmlScan(sXml, "HW-CATEGORY-REFS", false))
            {
                Boolean bScanEndTag;

                return FromXml(sbScan, out bScanEndTag);
            }
        }
        #region With XmlScan
        internal static unsafe HW_ELEMENTHW_CATEGORY_REFS FromXml(XmlScan sbScan, out Boolean bScanEndTag)
        {
            var sbX = new HW_ELEMENTHW_CATEGORY_REFS();
            bScanEndTag = true;
            // Scan End of Element Start Tag
            if(sbScan.m_pszXml[sbScan.m_lScan] == Convert.ToUInt16('>'))
                {sbScan.m_lScan++;}
            else
                {bScanEndTag = sbScan.ScanEndTag();}

            // False when ScanEndTag reports no content follows the start tag; then only trailing
            // spaces are skipped and the list stays null.
            if (bScanEndTag)
            {
                sbScan.m_iStackTop++;
                sbScan.m_pszStack[sbScan.m_iStackTop] = "HW-CATEGORY-REF";

                while(true)
                {
                    sbScan.GetSpaces();
                    // The wide reads and IsEndOfName(16) below look at most 16 characters past the
                    // cursor.
                    sbScan.Reserve(17);
                    // Packed 64-bit, 32-bit and single-character comparisons test the child name
                    // after '<'. IsEndOfName rejects a name that merely starts with it, and a
                    // failed test ends the loop.
                    if ((sbScan.m_pszXml[sbScan.m_lScan+0] == '<') &&
                        (sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('H')) &&
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+1])-0x0043002D00570048) == 0 &&
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+5])-0x0047004500540041) == 0 &&
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+9])-0x002D00590052004F) == 0 && 
                        (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+13])-0x450052) == 0 && 
                        (sbScan.m_pszXml[sbScan.m_lScan+15]-Convert.ToUInt16('F')) == 0 && 
                        sbScan.IsEndOfName(16) )
                    {
                        // Moves past '<' and the name so the child parser begins on its
                        // attributes.
                        sbScan.m_lScan += 16;
                        if (sbX.m_HW_CATEGORY_REF == null) sbX.m_HW_CATEGORY_REF = new List<HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF>();
                        Boolean bEndTag;
                        sbX.m_HW_CATEGORY_REF.Add(HW_ELEMENTHW_CATEGORY_REFSHW_CATEGORY_REF.FromXml(sbScan, out bEndTag));
                        // True only when the child had content; a self-closed child needs no
                        // closing-tag check.
                        if (bEndTag)
                        {
                            // The closing-tag test reads one character further than the start-tag
                            // test because of the '/' after '<'.
                            sbScan.Reserve(18);
                            if (
                                (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x2F003C) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+2])-0x0043002D00570048) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+6])-0x0047004500540041) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+10])-0x002D00590052004F) != 0 ||
                                (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+14])-0x450052) != 0 ||
                                (sbScan.m_pszXml[sbScan.m_lScan+16]-Convert.ToUInt16('F')) != 0
                            )
                                sbScan.ExpectedEndTag("HW-CATEGORY-REF");
                            // Past '</' and the name; a bare '>' is consumed, otherwise
                            // ScanToEndTagUnderTransform moves on to the end of the tag.
                            sbScan.m_lScan += 17;
                            // Scan End of Element
                            if(sbScan.m_pszXml[sbScan.m_lScan] == Convert.ToUInt16('>'))
                                {sbScan.m_lScan++;}
                            else
                                {sbScan.ScanToEndTagUnderTransform();}
                        }
                    }
                    else
                        break;
                }
                if(sbX.m_HW_CATEGORY_REF != null)
                    sbX.m_HW_CATEGORY_REF.TrimExcess();

                // Pops the name pushed before the loop, keeping the scanner stack matched to the
                // nesting depth.
                sbScan.m_iStackTop--;
                sbScan.GetSpaces();
            }
            else
                {sbScan.GetSpaces();}

            return sbX;
        }
        #endregion
    }
    #endregion
}
