/*
 * Holds a list of PRIMITIVE_ATTRIBUTE_TAILORING entries and moves it between this object and XML.
 * ToXml emits the wrapper tag, then each non-null entry as PRIMITIVE-ATTRIBUTE-TAILORING, then the
 * closing call with the same tag. FromXml parses a string whose root is expected to be
 * SUB-ATTRIBUTE-TAILORINGS by handing a new scanner to FromXmlLoc. FromXmlLoc works directly on
 * the scanner's character buffer and index. It collects consecutive PRIMITIVE-ATTRIBUTE-TAILORING
 * children, each parsed by PRIMITIVE_ATTRIBUTE_TAILORING.FromXmlLoc, and keeps the scanner's depth
 * and name stack balanced across the loop.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS
    {

        /// <summary>
        /// Null means no entries were parsed or assigned; serialization then emits an element with
        /// no children.
        /// </summary>
        protected List<PRIMITIVE_ATTRIBUTE_TAILORING> m_PRIMITIVE_ATTRIBUTE_TAILORING;


        /// <summary>
        /// PRIMITIVE_ATTRIBUTE_TAILORING
        /// </summary>
        public List<PRIMITIVE_ATTRIBUTE_TAILORING> PRIMITIVE_ATTRIBUTE_TAILORING
        {
            get { return m_PRIMITIVE_ATTRIBUTE_TAILORING; }
            set { m_PRIMITIVE_ATTRIBUTE_TAILORING = value; }
        }


        /// <summary>
        /// Converts an instance of the "ASLL_PRIMITIVE_ATTRIBUTE_TAILORING_SUB_ATTRIBUTE_TAILORINGS" type 
        /// into an XML string.
        /// </summary>
        /// <param name="sbXml">Writer, to which this method will append the XML.</param>
        /// <param name="sTag">Tag that will be used instead of the type name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Appends a line break after the element, which the three-argument overload leaves
            // out.
            ToXml(sbXml, sTag, true);
            sbXml.Append("\r\n");
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bDummy)
        {
            // Size hint for the opening tag: 5 plus the tag length, e.g. 29 + 5 = 34 for the tag
            // PRIMITIVE-ATTRIBUTE-TAILORING.
            int nLength = 5 + sTag.Length;
            sbXml.PrepareAppend(Convert.ToUInt32(nLength));

            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_PRIMITIVE_ATTRIBUTE_TAILORING != null)
            {
                foreach (PRIMITIVE_ATTRIBUTE_TAILORING sNested in m_PRIMITIVE_ATTRIBUTE_TAILORING)
                {
                    // Skipping nulls means the written XML can hold fewer entries than the list.
                    if (sNested != null)
                    {
                        sNested.ToXml(sbXml, "PRIMITIVE-ATTRIBUTE-TAILORING", "PRIMITIVE-ATTRIBUTE-TAILORING");
                    }
                }
            }
            // Called with the same sTag as the opening tag, only after every nested entry is
            // written.
            sbXml.CloseAppendXmlIENT(sTag);
        }

        public static PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS FromXml(
            string sXml)
        {
            // Disposal runs whether FromXmlLoc returns or throws; whether an end tag follows is
            // not reported to callers of this method.
            using(XmlStreamReader s = new XmlStreamReader(
                sXml, "SUB-ATTRIBUTE-TAILORINGS", false))
            {
                return FromXmlLoc(s, out bool bDummy);
            }
        }

        /// <summary>
        /// Must be entered with the index just after this element's name in its start tag. The out
        /// flag tells the caller whether the closing tag must still be read. This method never
        /// reads that closing tag: it breaks out of its loop when the next tag is anything other
        /// than PRIMITIVE-ATTRIBUTE-TAILORING.
        /// </summary>
        internal static unsafe PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS FromXmlLoc(
            XmlStreamReader s, out bool bScanEndTag)
        {
            PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS sRetval
                = new PRIMITIVE_ATTRIBUTE_TAILORINGSUB_ATTRIBUTE_TAILORINGS();
            bScanEndTag = true;
            // With no attributes the flag remains true. Otherwise ScanXmlAttributes returns it,
            // and false means no children are read and the list stays null.
            if (s.m_pChars[s.m_uiAbsCharIndex] == '>')
            {
                //simple handling
                s.m_uiAbsCharIndex++;
            }
            else
            {
                bScanEndTag = s.ScanXmlAttributes();
            }
            if (bScanEndTag)
            {
                // Raised before the children and lowered after the loop, so callers see the depth
                // they passed in.
                s.m_iCurDepth++;
                s.m_vbStack[s.m_iCurDepth] = "PRIMITIVE-ATTRIBUTE-TAILORING";
                while (true)
                {
                    s.SkipSpace();
                    // 31 = '<' + the 29-character name (30 compared) + one more for IsTagNameEnd
                    // at offset 30.
                    s.PrepareScan(31u);
                    // Each 64-bit read compares four UTF-16 characters at once. The read at offset
                    // 1 re-checks the 'P' already tested, so no character is skipped. Every
                    // difference is ORed into one value, which must be zero for the loop to
                    // continue.
                    if ((s.m_pChars[s.m_uiAbsCharIndex] != '<') ||
                        (s.m_pChars[s.m_uiAbsCharIndex + 1] != 'P') ||
                        ((*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 1] ^ 0x004D004900520050L) |  // "PRIM"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 5] ^ 0x0056004900540049L) |   // "ITIV"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 9] ^ 0x00540041002D0045L) |   // "E-AT"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 13] ^ 0x0042004900520054L) |  // "TRIB"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 17] ^ 0x002D004500540055L) |  // "UTE-"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 21] ^ 0x004C004900410054L) |  // "TAIL"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 25] ^ 0x004E00490052004FL) |  // "ORIN"
                        (s.m_pChars[s.m_uiAbsCharIndex + 29] ^ 'G')) != 0L ||
                        !s.IsTagNameEnd(30u))
                    {
                        break;
                    }
                    // Moves past '<' and the 29-character name, e.g. the index advances by 30 to
                    // the first attribute or '>'.
                    s.m_uiAbsCharIndex += 30u;
                    // Allocated only when the first entry arrives, so an element with no entries
                    // keeps a null list.
                    if (sRetval.m_PRIMITIVE_ATTRIBUTE_TAILORING == null)
                    {
                        sRetval.m_PRIMITIVE_ATTRIBUTE_TAILORING = new List<PRIMITIVE_ATTRIBUTE_TAILORING>();
                    }
                    sRetval.m_PRIMITIVE_ATTRIBUTE_TAILORING.Add(ValreRex.ASLL.PRIMITIVE_ATTRIBUTE_TAILORING.FromXmlLoc(
                        s, out bool xs_bScanEndTag));
                    // The closing tag is read only when the nested parser says one follows;
                    // otherwise the next pass starts from the current index.
                    if (xs_bScanEndTag == true)
                    {
                        // 32 = '</' + 29 name characters + the character at offset 31 inspected
                        // after the match.
                        s.PrepareScan(32u);
                        if (((*(uint*)&s.m_pChars[s.m_uiAbsCharIndex] ^ 0x002F003Cu) |               // "</"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 2] ^ 0x004D004900520050L) |  // "PRIM"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 6] ^ 0x0056004900540049L) |  // "ITIV"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 10] ^ 0x00540041002D0045L) | // "E-AT"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 14] ^ 0x0042004900520054L) | // "TRIB"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 18] ^ 0x002D004500540055L) | // "UTE-"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 22] ^ 0x004C004900410054L) | // "TAIL"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 26] ^ 0x004E00490052004FL) | // "ORIN"
                            (s.m_pChars[s.m_uiAbsCharIndex + 30] ^ 'G')) != 0L)
                        {
                            // Throws when the end tag names a different element, instead of
                            // resynchronizing.
                            s.ThrowUnexpectedDomTag("PRIMITIVE-ATTRIBUTE-TAILORING");
                        }

                        // Steps over '</' and the name (31 characters). A '>' is consumed
                        // directly, and anything else is left to ScanXmlAttributesTillEndTag.
                        s.m_uiAbsCharIndex += 31u;
                        if (s.m_pChars[s.m_uiAbsCharIndex] == '>')
                        {
                            //simple handling
                            s.m_uiAbsCharIndex++;
                        }
                        else
                        {
                            s.ScanXmlAttributesTillEndTag();
                        }
                    }
                }
                if (sRetval.m_PRIMITIVE_ATTRIBUTE_TAILORING != null)
                {
                    // Shrinks the list's capacity to its count once parsing of this element's
                    // entries is finished.
                    sRetval.m_PRIMITIVE_ATTRIBUTE_TAILORING.TrimExcess();
                }
                s.m_iCurDepth--;
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }

            return sRetval;
        }
    }
}
