/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML. ToXml writes the
 * opening tag, then each non-null child under the tag SHORT-NAME-FRAGMENT, then closes the element
 * with the same tag. FromXml opens a scanner over a string that expects a SHORT-NAME-FRAGMENTS
 * root and passes it to FromXmlLoc. FromXmlLoc reads the attributes, then loops over consecutive
 * SHORT-NAME-FRAGMENT start tags. It hands each child's body to SHORT_NAME_FRAGMENT.FromXmlLoc and
 * reads that child's closing tag itself. The scanner's depth counter and name stack are raised for
 * the children and restored before it returns.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until a list is assigned or the first child is parsed; ToXml writes no
        /// children for null, the same as for an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;


        /// <summary>
        /// SHORT_NAME_FRAGMENT
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }


        /// <summary>
        /// Converts an instance of the "ASLL_PRIMITIVE_ATTRIBUTE_TAILORING_SHORT_NAME_FRAGMENTS" type 
        /// into an XML string.
        /// </summary>
        /// <param name="sbXml">Writer, to which this method will append the XML.</param>
        /// <param name="sTag">Tag that will be used instead of the type name.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The internal overload writes the element without a trailing line break; this public
            // entry adds one after it.
            ToXml(sbXml, sTag, true);
            sbXml.Append("\r\n");
        }

        internal void ToXml(XmlStreamWriter sbXml, string sTag, bool bDummy)
        {
            // Reserves room before the opening tag is written: 5 plus the tag length, e.g. 25 for
            // the 20-character tag SHORT-NAME-FRAGMENTS.
            int nLength = 5 + sTag.Length;
            sbXml.PrepareAppend(Convert.ToUInt32(nLength));

            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT sNested in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries produce no output, so they are dropped rather than written as
                    // empty elements.
                    if (sNested != null)
                    {
                        sNested.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Receives the same sTag as the opening tag, and only after every child has been
            // written.
            sbXml.CloseAppendXmlIENT(sTag);
        }

        public static PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS FromXml(
            string sXml)
        {
            // The reader is disposed whether parsing returns or throws; the end-tag flag is
            // discarded here.
            using(XmlStreamReader s = new XmlStreamReader(
                sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXmlLoc(s, out bool bDummy);
            }
        }

        /// <summary>
        /// Expects the scanner just past the element name of the opening tag. Through bScanEndTag
        /// it tells the caller whether to read this element's closing tag. The loop stops at the
        /// first token that is not a SHORT-NAME-FRAGMENT start tag and leaves that closing tag
        /// unread.
        /// </summary>
        internal static unsafe PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS FromXmlLoc(
            XmlStreamReader s, out bool bScanEndTag)
        {
            PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS sRetval
                = new PRIMITIVE_ATTRIBUTE_TAILORINGSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A bare '>' means no attributes, so the flag stays true. Otherwise ScanXmlAttributes
            // decides, and a false result skips the child loop and leaves the list null.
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
                // The decrement after the loop restores the depth this method was entered with, so
                // the two must stay paired.
                s.m_iCurDepth++;
                s.m_vbStack[s.m_iCurDepth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipSpace();
                    // 21 covers the 20 characters compared, '<' plus the 19-character name, plus
                    // the one at offset 20 passed to IsTagNameEnd.
                    s.PrepareScan(21u);
                    // A mismatch ends the loop without consuming input, e.g. the parent's closing
                    // tag or a different element. The cheap 'S' test rejects most other tags
                    // first. The XOR results are ORed, so one test against zero covers the whole
                    // name.
                    if ((s.m_pChars[s.m_uiAbsCharIndex] != '<') ||
                        (s.m_pChars[s.m_uiAbsCharIndex + 1] != 'S') ||
                        ((*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 1] ^ 0x0052004F00480053L) |  // "SHOR"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 5] ^ 0x0041004E002D0054L) |   // "T-NA"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 9] ^ 0x0046002D0045004DL) |   // "ME-F"
                        (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 13] ^ 0x004D004700410052L) |  // "RAGM"
                        (*(uint*)&s.m_pChars[s.m_uiAbsCharIndex + 17] ^ 0x004E0045u) |          // "EN"
                        (s.m_pChars[s.m_uiAbsCharIndex + 19] ^ 'T')) != 0L ||
                        !s.IsTagNameEnd(20u))
                    {
                        break;
                    }
                    // Skips '<' and the name, so the child parser starts at its attributes or '>'.
                    s.m_uiAbsCharIndex += 20u;
                    if (sRetval.m_SHORT_NAME_FRAGMENT == null)
                    {
                        sRetval.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    sRetval.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlLoc(
                        s, out bool xs_bScanEndTag));
                    // The child's closing tag is read here only when the child reports that one
                    // follows.
                    if (xs_bScanEndTag == true)
                    {
                        // 22 covers '</', the 19-character name and the character at offset 21
                        // tested below.
                        s.PrepareScan(22u);
                        if (((*(uint*)&s.m_pChars[s.m_uiAbsCharIndex] ^ 0x002F003Cu) |               // "</"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 2] ^ 0x0052004F00480053L) |  // "SHOR"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 6] ^ 0x0041004E002D0054L) |  // "T-NA"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 10] ^ 0x0046002D0045004DL) | // "ME-F"
                            (*(long*)&s.m_pChars[s.m_uiAbsCharIndex + 14] ^ 0x004D004700410052L) | // "RAGM"
                            (*(uint*)&s.m_pChars[s.m_uiAbsCharIndex + 18] ^ 0x004E0045u) |         // "EN"
                            (s.m_pChars[s.m_uiAbsCharIndex + 20] ^ 'T')) != 0L)
                        {
                            // A closing tag with any other name throws; it is not skipped.
                            s.ThrowUnexpectedDomTag("SHORT-NAME-FRAGMENT");
                        }

                        s.m_uiAbsCharIndex += 21u;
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
                if (sRetval.m_SHORT_NAME_FRAGMENT != null)
                {
                    sRetval.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.m_iCurDepth--;
                // Skips whitespace after the children, so the caller's next read starts at a tag.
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
