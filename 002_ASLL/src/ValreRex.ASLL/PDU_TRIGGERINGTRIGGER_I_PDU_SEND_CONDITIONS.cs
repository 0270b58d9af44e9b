/*
 * Converts a TRIGGER-I-PDU-SEND-CONDITIONS element to and from XML; its only content is a sequence
 * of TRIGGER-I-PDU-SEND-CONDITION children. ToXmlPrivate writes the wrapper tags and delegates
 * each child to that child's own ToXml. FromXmlPrivate reads children one at a time through
 * TRIGGER_I_PDU_SEND_CONDITION.FromXmlPrivate. It matches each child's closing tag itself whenever
 * the child reports that one is pending. While children are read, the child name is pushed onto
 * the scanner's ElemName at a raised Level, and it is popped afterwards.
 */
using ScannerXmlAR = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 0219 // variable is assigned but its value is never used

namespace ValreRex.ASLL
{
    #region Class
    /// <summary>
    /// PDU-TRIGGERING_TRIGGER-I-PDU-SEND-CONDITIONS
    /// </summary>
    public partial class PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS
    {
    #region variables
        /// <summary>
        /// Null until at least one child is parsed or a list is assigned. ToXmlPrivate treats null
        /// the same as an empty list.
        /// </summary>
        protected List<TRIGGER_I_PDU_SEND_CONDITION> m_TRIGGER_I_PDU_SEND_CONDITION;
    #endregion

    #region properties
        public List<TRIGGER_I_PDU_SEND_CONDITION> TRIGGER_I_PDU_SEND_CONDITION
        {
            get { return m_TRIGGER_I_PDU_SEND_CONDITION; }
            set { m_TRIGGER_I_PDU_SEND_CONDITION = value; }
        }
    #endregion

    #region ToXml
        public void ToXml(XmlStreamWriter sbXml, System.String sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlPrivate(sbXml, sTag);
            // ToXmlPrivate writes no line ending after its closing tag, so only this public path
            // appends 13,10.
            sbXml.WriteUInt16(13, 10);
        }
        internal void ToXmlPrivate(XmlStreamWriter sbXml, System.String sTag)
        {
            // Capacity is reserved only for the opening tag. Child output relies on the children's
            // own writer calls.
            UInt32 uStrLenXml =
                5 + (UInt32)sTag.Length;             // "<TRIGGER-I-PDU-SEND-CONDITIONS"

            sbXml.EnsureCapacity(uStrLenXml);
            sbXml.WriteBytes((Byte)'<');
            sbXml.WriteString(sTag);
            // The start tag is always written, followed by 13,10, so even an empty or null list
            // produces a start and end tag pair.
            sbXml.WriteBytes((Byte)'>',13, 10);
            #region write items
            if (m_TRIGGER_I_PDU_SEND_CONDITION != null)
            {
                foreach (TRIGGER_I_PDU_SEND_CONDITION x in m_TRIGGER_I_PDU_SEND_CONDITION)
                {
                    // Null entries are skipped, so they are lost on a round trip through XML.
                    if(x!=null)
                        x.ToXml(sbXml, "TRIGGER-I-PDU-SEND-CONDITION", "TRIGGER-I-PDU-SEND-CONDITION");
                }
            }
            #endregion
            sbXml.WriteString("</");
            sbXml.WriteString(sTag);
            sbXml.WriteBytes((Byte)'>');
        }
        #endregion

    #region FromXml
        public static PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS FromXml(System.String sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (ScannerXmlAR sr = new ScannerXmlAR(sXml, "TRIGGER-I-PDU-SEND-CONDITIONS", false))
            {
                // The bScanEndTag result is discarded at this top level.
                return FromXmlPrivate(sr, out Boolean _);
            }
        }
        internal static unsafe PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS FromXmlPrivate(ScannerXmlAR r, out Boolean bScanEndTag)
        {
            PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS x = new PDU_TRIGGERINGTRIGGER_I_PDU_SEND_CONDITIONS();

            // No attributes are read. The scanner is expected at the end of the start tag, which
            // either closes plainly or goes to ScanSefClose.
            bScanEndTag = true;
            if (r.NBuf[r.I] == 0x3e)
                r.I++;
            else
                bScanEndTag = r.ScanSefClose();

            if (bScanEndTag)
            {
                // Raises Level and records the child name there for the duration of the loop.
                // Level is lowered again after the loop.
                r.ElemName[++r.Level] = @"TRIGGER-I-PDU-SEND-CONDITION";
                while (true)
                {
                    r.SkipWhiteSpace();
                    // Thirty buffered characters cover the name test below, which spans positions
                    // r.I through r.I+28, plus position 29 checked by ScanEnsureChar.
                    r.ScanEnsureCapacity(30);   // minimum string length
                    // A child is recognized when the 29 characters starting at r.I match the
                    // opening bracket and the 28-character child name, and the ScanEnsureChar(29)
                    // check passes. r.I then skips those 29 characters, leaving the child's parser
                    // at its attributes.
                    if (r.NBuf[r.I] == 0x3c && r.NBuf[r.I + 1] == 0x54 && ((ARRefBase.NBuf4G(r, r.I +  1) - 0x0047004900520054UL)
                                                                            | (ARRefBase.NBuf4G(r, r.I +  5) - 0x002d005200450047UL)
                                                                            | (ARRefBase.NBuf4G(r, r.I +  9) - 0x00440050002d0049UL)
                                                                            | (ARRefBase.NBuf4G(r, r.I + 13) - 0x00450053002d0055UL)
                                                                            | (ARRefBase.NBuf4G(r, r.I + 17) - 0x0043002d0044004eUL)
                                                                            | (ARRefBase.NBuf4G(r, r.I + 21) - 0x00490044004e004fUL)
                                                                            | (ARRefBase.NBuf4G(r, r.I + 25) - 0x004e004f00490054UL)) == 0 && r.ScanEnsureChar(29))
                    {
                        r.I += 29;
                        // The list is created lazily, so a container without children keeps a null
                        // list.
                        if (x.m_TRIGGER_I_PDU_SEND_CONDITION == null)
                            x.m_TRIGGER_I_PDU_SEND_CONDITION = new List<TRIGGER_I_PDU_SEND_CONDITION>();

                        Boolean b;
                        x.m_TRIGGER_I_PDU_SEND_CONDITION.Add(ValreRex.ASLL.TRIGGER_I_PDU_SEND_CONDITION.FromXmlPrivate(r, out b));
                        // When b is true the child had a body, so its closing tag must be matched
                        // here. 31 characters are ensured, and the 30 starting at r.I are compared
                        // against the two-character closing prefix plus the child name. A mismatch
                        // goes to NameErrorI.
                        if(b)
                        {
                            r.ScanEnsureCapacity(31);   // minimum string length
                            if (((ARRefBase.NBuf4(r, r.I) - 0x002f003cUL) | (ARRefBase.NBuf4G(r, r.I + 2) - 0x0047004900520054UL) | (ARRefBase.NBuf4G(r, r.I + 6) - 0x002d005200450047UL) | (ARRefBase.NBuf4G(r, r.I + 10) - 0x00440050002d0049UL) | (ARRefBase.NBuf4G(r, r.I + 14) - 0x00450053002d0055UL) | (ARRefBase.NBuf4G(r, r.I + 18) - 0x0043002d0044004eUL) | (ARRefBase.NBuf4G(r, r.I + 22) - 0x00490044004e004fUL) | (ARRefBase.NBuf4G(r, r.I + 26) - 0x004e004f00490054UL)) != 0)
                                r.NameErrorI(@"TRIGGER-I-PDU-SEND-CONDITION");

                            // After skipping the 30 matched characters, either a plain close ends
                            // the tag or ScanSefCloseEnd handles what remains.
                            r.I += 30;
                            if (r.NBuf[r.I] == 0x3e)
                                r.I++;
                            else
                                r.ScanSefCloseEnd();
                        }
                    }
                    else
                        break;

                }
                // The loop stops at the first position that does not start a child element, and
                // that position is left unconsumed for the caller. TrimExcess then drops unused
                // list capacity.
                if (x.m_TRIGGER_I_PDU_SEND_CONDITION != null)
                    x.m_TRIGGER_I_PDU_SEND_CONDITION.TrimExcess();

                // Lowers the Level raised before the loop, so the enclosing element's name is
                // current again.
                r.Level--;
                r.SkipWhiteSpace();
            }
            else
            { r.SkipWhiteSpace(); }

            return x;
        }
        #endregion
    }
    #endregion

}
