/*
 * Parses an XML string into a PERSISTENCY_FILESHORT_NAME_FRAGMENTS object by moving a shared
 * XmlStreamScanner cursor forward. FromXml wraps the string in a scanner and passes it to
 * internalFromXml. That method reads repeated child elements and hands each one to
 * SHORT_NAME_FRAGMENT.internalFromXml on the same scanner. Every step advances xscan.m_iPosition
 * in place, so each call must leave the cursor just past what it consumed.
 */
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILESHORT_NAME_FRAGMENTSFromXml;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    public unsafe partial class PERSISTENCY_FILESHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// The out flag from internalFromXml is discarded here, and the scanner is disposed when
        /// the using block exits, after the object has been built.
        /// </summary>
        public static PERSISTENCY_FILESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner xscan = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bDummyVar_e_bScanEndTag;
                PERSISTENCY_FILESHORT_NAME_FRAGMENTS __ISTap = internalFromXml(xscan, out bDummyVar_e_bScanEndTag);
                return __ISTap;
            }
        }

        internal static PERSISTENCY_FILESHORT_NAME_FRAGMENTS internalFromXml(global::Native.XmlStreamScanner xscan, out bool bScanEndtag)
        {
            PERSISTENCY_FILESHORT_NAME_FRAGMENTS iReturnClass = new PERSISTENCY_FILESHORT_NAME_FRAGMENTS();
            // A '>' right at the cursor means the start tag has ended and content follows;
            // otherwise FindEndTag's result decides whether there is content to read.
            bScanEndtag = true;
            if (xscan.m_sXml[xscan.m_iPosition] == '>')
            {
                xscan.m_iPosition++;
            }
            else
            {
                bScanEndtag = xscan.FindEndTag();
            }
            if (bScanEndtag)
            {
                // The tag level goes up before the child loop and back down after it, so SaveTag
                // at the raised level holds the child name only while children are parsed.
                xscan.m_iTagLevel++;
                xscan.SaveTag[xscan.m_iTagLevel] = "SHORT-NAME-FRAGMENT";
                for (;;)
                {
                    xscan.SkipWhite();
                    xscan.ExtendLock(21);
                    // Each block of characters is XORed against a fixed value and the results are
                    // ORed, so the expression is zero only when characters 0 through 19 all match.
                    // Any mismatch, or a false PosInsideString(20), ends the loop.
                    if ((xscan.m_sXml[xscan.m_iPosition] != '<') || (xscan.m_sXml[xscan.m_iPosition + 1] != 'S') ||
                        (((xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 1)) ^ 0x0052004F00480053L)
                        | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 5)) ^ 0x0041004E002D0054L)
                        | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 9)) ^ 0x0046002D0045004DL)
                        | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 13)) ^ 0x004D004700410052L)
                        | (xscan.GetU32(xscan.m_sXml, (uint)(xscan.m_iPosition + 17)) ^ 0x004E0045u)
                        | (xscan.GetU16(xscan.m_sXml, (uint)(xscan.m_iPosition + 19)) ^ 0x54)) != 0) || (!xscan.PosInsideString(20)))
                    {
                        break;
                    }
                    xscan.m_iPosition += 20;
                    // The list is created only when the first matching child appears, so an
                    // element with no such children leaves it null.
                    if (iReturnClass.m_SHORT_NAME_FRAGMENT == null)
                    {
                        iReturnClass.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bDummyVar_e_bScanEndTag;
                    iReturnClass.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.internalFromXml(xscan, out bDummyVar_e_bScanEndTag)); // calls class FromXml
                    // When the child reported content, its 21-character closing tag must follow; a
                    // mismatch goes to UnexpectedEndtag before the cursor moves past those
                    // characters.
                    if (bDummyVar_e_bScanEndTag)
                    {
                        xscan.ExtendLock(22);
                        if (((xscan.GetU32(xscan.m_sXml, (uint)(xscan.m_iPosition + 0)) ^ 0x002F003Cu)
                            | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 2)) ^ 0x0052004F00480053L)
                            | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 6)) ^ 0x0041004E002D0054L)
                            | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 10)) ^ 0x0046002D0045004DL)
                            | (xscan.GetU64(xscan.m_sXml, (uint)(xscan.m_iPosition + 14)) ^ 0x004D004700410052L)
                            | (xscan.GetU32(xscan.m_sXml, (uint)(xscan.m_iPosition + 18)) ^ 0x004E0045u)
                            | (xscan.GetU16(xscan.m_sXml, (uint)(xscan.m_iPosition + 20)) ^ 0x54)) != 0)
                        {
                            xscan.UnexpectedEndtag("SHORT-NAME-FRAGMENT");
                        }
                        xscan.m_iPosition += 21;
                        if (xscan.m_sXml[xscan.m_iPosition] == '>')
                        {
                            xscan.m_iPosition++;
                        }
                        else
                        {
                            xscan.FindTagEnd();
                        }
                    }
                }
                if (iReturnClass.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Trimming drops spare list capacity once the child count is final.
                    iReturnClass.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                xscan.m_iTagLevel--;
                xscan.SkipWhite();
            }
            else
            {
                // With no content, no children are read and the list stays null.
                xscan.SkipWhite();
            }
            return iReturnClass;
        }
    }
}
