/*
 * Converts between a list of FIELD-MAPPING child elements and XML text. ToXml writes the opening
 * tag and calls each non-null item's own ToXml, then writes the end tag. FromXml builds an
 * XmlStreamReader over a string. FromXmlPriv then loops over matching child start tags, hands each
 * to FIELD_MAPPING.FromXmlPriv and consumes that child's end tag when the child reports one is
 * pending. The reader's Pos and its end-tag stack are shared with the child parsers.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERFACE_MAPPING_FIELD_MAPPINGS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;






namespace ValreRex.ASLL
{
    public partial class INTERFACE_MAPPINGFIELD_MAPPINGS
    {

        #region Variables

        /// <summary>
        /// Created only when the first child is found, so no children means null.
        /// </summary>
        protected List<FIELD_MAPPING> m_FIELD_MAPPING;

        #endregion

        #region Properties

        #region FIELD_MAPPING

        public List<FIELD_MAPPING> FIELD_MAPPING
        {
            get { return m_FIELD_MAPPING; }
            set { m_FIELD_MAPPING = value; }
        } 
        #endregion




        #endregion
        #region ToXml

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPriv(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlPriv(XmlStreamWriter sbXml, string sTag)
        {
            // For "FIELD-MAPPINGS" (14 chars) the estimate is 5 + 14 = 19.
            int EstSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)EstSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');


            // Items are written in list order. A null list or null entries leave only the open and
            // end tags.
            if (m_FIELD_MAPPING != null)
                foreach (FIELD_MAPPING obj in m_FIELD_MAPPING)
                    if (obj != null)
                        obj.ToXml(sbXml, "FIELD-MAPPING", "FIELD-MAPPING");


            sbXml.AppendEndTag(sTag);


        }

        #endregion

        #region FromXml

        public static INTERFACE_MAPPINGFIELD_MAPPINGS FromXml(string sXml)
        {

            using (XmlStreamReader SR = new XmlStreamReader(sXml, "FIELD-MAPPINGS", false))
            {
                return FromXmlPriv(SR, out bool bScanEndTag);

            }

        }

        /// <summary>
        /// bScanEndTag follows the pattern used here for bScanEndTag1: when it is true, the caller
        /// consumes this element's end tag.
        /// </summary>
        internal static unsafe INTERFACE_MAPPINGFIELD_MAPPINGS FromXmlPriv(XmlStreamReader s, out bool bScanEndTag)
        {
            INTERFACE_MAPPINGFIELD_MAPPINGS Obj = new INTERFACE_MAPPINGFIELD_MAPPINGS();


            bScanEndTag = true;

            if (s.Buffer[s.Pos] == '>') s.Pos++;
            else bScanEndTag = s.NotStdTagScanEndTag();

            // When false, no children are read and the returned object keeps a null list.
            if (bScanEndTag)
            {
                s.EndTagNeeded++;
                s.NeededEndTagList[s.EndTagNeeded] = "FIELD-MAPPING";
                while (true)
                {
                    s.NotStdSkipCharsTrim();
                    // Covers offsets 0 to 14, so the char and long reads in the next test stay in
                    // the buffer.
                    s.EnsureCharsInBuffer(15);
                    // Fixed-value compare of '<' plus 13 chars (longs at 1, 5 and 9, then 'G' at
                    // 13). A failure means no further FIELD-MAPPING child and leaves the loop.
                    if ((s.Buffer[s.Pos] == '<') && (s.Buffer[s.Pos + 1] == 'F') && (*(long*)(s.Buffer + s.Pos + 1) == 21392394587537478L) && (*(long*)(s.Buffer + s.Pos + 5) == 18296204201623620L) && (*(long*)(s.Buffer + s.Pos + 9) == 21955361721286736L) && (s.Buffer[s.Pos + 13] == 'G') && s.BufferContainsWord(14))
                        s.Pos += 14;
                    else break;
                    if (Obj.m_FIELD_MAPPING == null) Obj.m_FIELD_MAPPING = new List<FIELD_MAPPING>();

                    bool bScanEndTag1;

                    Obj.m_FIELD_MAPPING.Add(ValreRex.ASLL.FIELD_MAPPING.FromXmlPriv(s, out bScanEndTag1));

                    if (bScanEndTag1)
                    {
                        s.EnsureCharsInBuffer(16);
                        // If the fast compare fails, ScanPastEndTag searches for the end tag by
                        // name instead.
                        if ((*(uint*)(s.Buffer + s.Pos) != 3080252u) || (*(long*)(s.Buffer + s.Pos + 2) != 21392394587537478L) || (*(long*)(s.Buffer + s.Pos + 6) != 18296204201623620L) || (*(long*)(s.Buffer + s.Pos + 10) != 21955361721286736L) || (s.Buffer[s.Pos + 14] != 'G')) s.ScanPastEndTag("FIELD-MAPPING");
                        s.Pos += 15;
                        if (s.Buffer[s.Pos] == '>') s.Pos++;
                        else s.NotStdScanPast();
                    }

                }


                if (Obj.m_FIELD_MAPPING != null) Obj.m_FIELD_MAPPING.TrimExcess();

                // Pops the entry pushed before the loop.
                s.EndTagNeeded--;
                s.NotStdSkipCharsTrim();
            }
            else
                s.NotStdSkipCharsTrim();

            return Obj;

        }

        #endregion

    }
}
