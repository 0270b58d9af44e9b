/*
 * Reads and writes an XML container element whose only content is a repeated list of
 * HW_ATTRIBUTE_VALUE children. Writing emits the caller's tag, then each non-null child through
 * that child's own ToXml, then the end tag. Reading drives a shared XmlScan cursor: it finishes
 * the start tag, pushes the child name on the scanner's stack, and hands each matching child start
 * tag to HW_ATTRIBUTE_VALUE.FromXml. It verifies any pending child end tag and pops the stack at
 * the first content that is not a matching child. The list stays null when no child is read.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_ELEMENTHW_ATTRIBUTE_VALUES;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.ASLL;
    using ValreRex.Xml.Helper;

    public partial class HW_ELEMENTHW_ATTRIBUTE_VALUES
    {
        /// <summary>
        /// Null means no children were read or assigned; m_ToXml then writes an empty container.
        /// </summary>
        protected List<HW_ATTRIBUTE_VALUE> m_HW_ATTRIBUTE_VALUE;
        #region Methods

        public List<HW_ATTRIBUTE_VALUE> HW_ATTRIBUTE_VALUE
        {
            get => m_HW_ATTRIBUTE_VALUE;
            set => m_HW_ATTRIBUTE_VALUE = value;
        }
        /// <summary>
        /// Same output as m_ToXml, followed by one CR LF.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            m_ToXml(sbXml, sTag);

            sbXml.Add('\r', '\n');
        }
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Int32 iXmlLength = //sTag'Length
                    5 + sTag.Length;

            // Reserves room for the start tag and its line break only; each child asks for its own
            // space when it writes.
            sbXml.Reserve((UInt32)iXmlLength);
            sbXml.Add('<');
            sbXml.Add(sTag);
            sbXml.Add('>', '\r', '\n');

            if(m_HW_ATTRIBUTE_VALUE != null)
            {
                for (Int32 iN = 0; iN < m_HW_ATTRIBUTE_VALUE.Count; iN++)
                {
                    //Element
                    HW_ATTRIBUTE_VALUE et = m_HW_ATTRIBUTE_VALUE[iN];
                    // Null list entries are skipped, so a list holding only nulls yields an empty
                    // container.
                    if (et == null) continue;

                    et.ToXml(sbXml, "HW-ATTRIBUTE-VALUE", "HW-ATTRIBUTE-VALUE");
                }
            }

            sbXml.AddEndTag(sTag);
        }
        public static HW_ELEMENTHW_ATTRIBUTE_VALUES FromXml(string sXml)
        {
            // The end-tag flag is discarded because the string has no enclosing element to close.
            using(var sbScan = new XmlScan(sXml, "HW-ATTRIBUTE-VALUES", false))
            {
                Boolean bScanEndTag;

                return FromXml(sbScan, out bScanEndTag);
            }
        }
        #region With XmlScan
        internal static unsafe HW_ELEMENTHW_ATTRIBUTE_VALUES FromXml(XmlScan sbScan, out Boolean bScanEndTag)
        {
            var sbX = new HW_ELEMENTHW_ATTRIBUTE_VALUES();
            // A '>' right after the name lets children follow; otherwise ScanEndTag handles the
            // rest of the start tag, and its false result skips the child loop.
            bScanEndTag = true;
            // Scan End of Element Start Tag
            if(sbScan.m_pszXml[sbScan.m_lScan] == Convert.ToUInt16('>'))
                {sbScan.m_lScan++;}
            else
                {bScanEndTag = sbScan.ScanEndTag();}

            if (bScanEndTag)
            {
                // The pushed name must be popped after the loop; the push and the pop stay paired.
                sbScan.m_iStackTop++;
                sbScan.m_pszStack[sbScan.m_iStackTop] = "HW-ATTRIBUTE-VALUE";

                while(true)
                {
                    sbScan.GetSpaces();
                    // Called before the wide reads below, which touch characters up to 19 places
                    // past the cursor.
                    sbScan.Reserve(20);
                    // Matches a child start tag by comparing fixed 64-bit and 32-bit constants
                    // against the UTF-16 characters after '<'. IsEndOfName(19) then requires the
                    // name to stop there, so a longer name with the same prefix does not match.
                    // Any other content ends the loop.
                    if ((sbScan.m_pszXml[sbScan.m_lScan+0] == '<') &&
                        (sbScan.m_pszXml[sbScan.m_lScan+1] == Convert.ToUInt16('H')) &&
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+1])-0x0041002D00570048) == 0 &&
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+5])-0x0049005200540054) == 0 &&
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+9])-0x0045005400550042) == 0 && 
                        (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+13])-0x004C00410056002D) == 0 && 
                        (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+17])-0x450055) == 0 &&
                        sbScan.IsEndOfName(19) )
                    {
                        // Leaves the cursor on the child's attributes, where the child parser
                        // expects to start.
                        sbScan.m_lScan += 19;
                        if (sbX.m_HW_ATTRIBUTE_VALUE == null) sbX.m_HW_ATTRIBUTE_VALUE = new List<HW_ATTRIBUTE_VALUE>();
                        Boolean bEndTag;
                        sbX.m_HW_ATTRIBUTE_VALUE.Add(ValreRex.ASLL.HW_ATTRIBUTE_VALUE.FromXml(sbScan, out bEndTag));
                        // A true flag means the child's closing tag is still unread. It is
                        // compared with the same constants, shifted one place for the '/', and a
                        // mismatch goes to ExpectedEndTag.
                        if (bEndTag)
                        {
                            sbScan.Reserve(21);
                            if (
                                (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+0])-0x2F003C) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+2])-0x0041002D00570048) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+6])-0x0049005200540054) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+10])-0x0045005400550042) != 0 ||
                                (*(Int64*)(&sbScan.m_pszXml[sbScan.m_lScan+14])-0x004C00410056002D) != 0 ||
                                (*(UInt32*)(&sbScan.m_pszXml[sbScan.m_lScan+18])-0x450055) != 0
                            )
                                sbScan.ExpectedEndTag("HW-ATTRIBUTE-VALUE");
                            // Steps over '</' and the name; a '>' is consumed directly, anything
                            // else goes to ScanToEndTagUnderTransform.
                            sbScan.m_lScan += 20;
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
                // Once every child is read, the list capacity is trimmed to its count.
                if(sbX.m_HW_ATTRIBUTE_VALUE != null)
                    sbX.m_HW_ATTRIBUTE_VALUE.TrimExcess();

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
