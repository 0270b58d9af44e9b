/*
 * Serializes and parses a single PERSISTENCY_REDUNDANCY_ENUM__SIMPLE value as an XML element whose
 * text is the value's name in XmlTagVal.m_asPERSISTENCY_REDUNDANCY_ENUM, plus optional S and T
 * attributes. FromXml reads the attributes, then maps the text to a table index. __ToXml writes
 * from the same table, and ToXml appends CRLF.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_REDUNDANCY_ENUM;
using System;
using System.Diagnostics;
using ValreRex.Xml.Helper;






namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_REDUNDANCY_ENUM : ARObjectBase
    {
        protected PERSISTENCY_REDUNDANCY_ENUM__SIMPLE m_Value;

        public PERSISTENCY_REDUNDANCY_ENUM__SIMPLE Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Wraps __ToXml and adds a trailing CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DvtUnhandledError.Trace();
            this.__ToXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int iSize = 0;
            // Reserves an estimated size: 27 for the type name, eight per attribute character, and
            // fixed parts. A four-character tag with no attributes gives 5+4+5+5+27+12 = 58.
            iSize += 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 27 + 4 * 3;
            sbXml.Reserve((UInt32)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is emitted only if the expected type is different.
            if (sType != "PERSISTENCY-REDUNDANCY-ENUM")
            {
                sbXml.Append(" xsi:type=\"PERSISTENCY-REDUNDANCY-ENUM\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttrib(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttrib(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Only indexes 0 to 2 are written as text.
            if ((Int32)m_Value < 3)
            {
                sbXml.AppendText(XmlTagVal.m_asPERSISTENCY_REDUNDANCY_ENUM[(Int32)m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PERSISTENCY_REDUNDANCY_ENUM FromXml(string sXml)
        {
            DvtUnhandledError.Trace();
            // Creates and disposes a scanner for this type name; the end-tag flag is ignored.
            using (var op = new XmlScanner(sXml, "PERSISTENCY-REDUNDANCY-ENUM", false))
            {
                return FromXml(op, out var b);
            }
        }

        internal unsafe static PERSISTENCY_REDUNDANCY_ENUM FromXml(XmlScanner op, out bool bScanEndTag)
        {
            var op2 = new PERSISTENCY_REDUNDANCY_ENUM();
            bool bAtt_S = false;
            bool bAtt_T = false;
            while (true)
            {
                op.ScanTextSpace();
                op.Reserve(2);
                op.sTmsg = "S";
                // Tests the next two characters in one 32-bit compare; a match skips them and
                // reads the value.
                if (*(UInt32*)((byte*)op.pchOpdu + op.uiIndex * 2L) == 3997779U) // "S="
                {
                    op.uiIndex += 2U;
                    // A repeated S throws AttribOccursMultiple.
                    if (bAtt_S)
                    {
                        throw new XmlScanException(Error.AttribOccursMultiple, "S", op.pchOpduBzero);
                    }
                    op2.m_S = op.ScanString(); bAtt_S = true;
                    continue;
                }
                op.sTmsg = "T";
                if (*(UInt32*)((byte*)op.pchOpdu + op.uiIndex * 2L) == 3997780U) // "T="
                {
                    op.uiIndex += 2U;
                    if (bAtt_T)
                    {
                        throw new XmlScanException(Error.AttribOccursMultiple, "T", op.pchOpduBzero);
                    }
                    op2.m_T = op.ScanString(); bAtt_T = true;
                    continue;
                }
                // Ends the attribute loop at 62, or at 47 followed by 62; otherwise UnknownAttrib
                // deals with the character.
                if (*(UInt16*)((byte*)op.pchOpdu + op.uiIndex * 2L) == 62 ||
                    (*(UInt16*)((byte*)op.pchOpdu + op.uiIndex * 2L) == 47 && *(UInt16*)((byte*)op.pchOpdu + (op.uiIndex + 1) * 2L) == 62))
                {
                    break;
                }
                op.UnknownAttrib();
            }
            // Clears the attribute name that was set during the loop.
            op.sTmsg = null;
            bScanEndTag = true;
            if (*(UInt16*)((byte*)op.pchOpdu + op.uiIndex * 2L) == 62)
            {   //  '>'
                op.uiIndex++;
            }
            else
            {
                // ScanSlashGT decides bScanEndTag for the two-character ending.
                bScanEndTag = op.ScanSlashGT();
            }
            if (bScanEndTag)
            {
                op.ScanTextSpace();
                // The text between skipped whitespace is looked up in the writer's table, and its
                // index becomes the value.
                op2.m_Value = (PERSISTENCY_REDUNDANCY_ENUM__SIMPLE)op.ScanStringArray(XmlTagVal.m_asPERSISTENCY_REDUNDANCY_ENUM);
                op.ScanTextSpace();
            }
            else
            {
                op.ScanTextSpace();
            }
            return op2;
        }
    }
}
