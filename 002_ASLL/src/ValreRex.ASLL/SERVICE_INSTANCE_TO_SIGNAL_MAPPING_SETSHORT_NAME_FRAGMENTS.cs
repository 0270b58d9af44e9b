/*
 * Serializes and parses an element holding a list of SHORT_NAME_FRAGMENT children. It has the same
 * structure as the list reader and writer above, differing only in the child tag and the offsets
 * derived from its 19-character name. Writing skips null items. Reading creates the list only when
 * a first child tag matches and shares the scanner's cursor and tag stack with
 * SHORT_NAME_FRAGMENT._FromXml.
 */
using XmlDocumentStructureReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when no child tag is matched, so callers reading a parsed object must handle
        /// null as well as empty.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }


        /// <summary>
        /// Adds a trailing line break after the element that _ToXml wrote.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            XmlConvert.CheckOriginalSource();
            _ToXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }


        internal void _ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Int32 nLength = 0;
            unchecked
            {
                nLength = 5 + sTag.Length;
            }
            // Reserves sTag.Length + 5 characters before appending; for "SHORT-NAME-FRAGMENTS" (20
            // characters) that is 25.
            sbXml.GrowBy((UInt32)nLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT)
                {
                    if (o != null)
                    {
                        // The child writes itself using the tag name it is given here.
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.CloseTag(sTag);
        }


        public static SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(String sXml)
        {
            XmlConvert.CheckOriginalSource();
            // The scanner starts at this root tag name; the using block releases it whether
            // parsing returns or stops.
            using (XmlDocumentStructureReader s = new XmlDocumentStructureReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                Boolean bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }


        /// <summary>
        /// Called with the cursor after the opening tag's name; returns an object whose list is
        /// null if no child matched.
        /// </summary>
        internal static unsafe SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS _FromXml(XmlDocumentStructureReader s, out Boolean bScanEndTag)
        {
            SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS d = new SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pXml[s.nXmlIndex] == '>')
            {
                s.nXmlIndex++;
            }
            else
            {
                // A false result means the element has no content, so the child loop and stack
                // push are both skipped.
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag == true)
            {
                // Pushed before the loop and popped after it, so nested parsers see this child
                // name while parsing runs here.
                s.pTags[++s.pTagsIndex] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Needs 21 characters: the last name read ends at offset 19 and IsTagNameEnd
                    // checks offset 20.
                    s.Grow(21);
                    // Subtracting and testing for zero is the same as an equality test on unsigned
                    // values; a mismatch ends the loop without moving the cursor.
                    if (
                        (*(UInt16*)(s.pXml + s.nXmlIndex + 0) == (UInt16)'<'
                        && *(UInt16*)(s.pXml + s.nXmlIndex + 1) == (UInt16)'S'
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 1)) - 0x0052004F00480053UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 5)) - 0x0041004E002D0054UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 9)) - 0x0046002D0045004DUL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 13)) - 0x004D004700410052UL) == 0
                        && (*(UInt32*)(s.pXml + s.nXmlIndex + 17) == 0x004E0045U)
                        && *(UInt16*)(s.pXml + s.nXmlIndex + 19) == (UInt16)'T'
                        && s.IsTagNameEnd(20u))
                        == false)
                    {
                        break;
                    }
                    Boolean bChildScanEndTag;
                    // Skips '<' and the 19-character name (1 + 19 = 20).
                    s.nXmlIndex += 20u;
                    if (d.m_SHORT_NAME_FRAGMENT == null)
                    {
                        d.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    // The child parser moves the shared cursor past its own content and reports
                    // whether a closing tag is still to be read.
                    d.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag == true)
                    {
                        // Needs 22 characters: the closing-tag reads end at offset 20, and after
                        // advancing 21 the '>' at offset 21 is read.
                        s.Grow(22);
                        if ((
                            *(UInt32*)(s.pXml + s.nXmlIndex + 0) == 0x002F003CU
                            && *(UInt64*)(s.pXml + s.nXmlIndex + 2) == 0x0052004F00480053UL
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 6)) - 0x0041004E002D0054UL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 10)) - 0x0046002D0045004DUL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 14)) - 0x004D004700410052UL) == 0
                            && (*(UInt32*)(s.pXml + s.nXmlIndex + 18) == 0x004E0045U)
                            && (*(UInt16*)(s.pXml + s.nXmlIndex + 20) == (UInt16)'T')
                           ) == false)
                        {
                            s.UnexpectedEndTag("SHORT-NAME-FRAGMENT");
                        }
                        // Advances past the two closing-tag lead characters and the name (2 + 19 =
                        // 21).
                        s.nXmlIndex += 21u;
                        if (s.pXml[s.nXmlIndex] == '>')
                        {
                            s.nXmlIndex++;
                        }
                        else
                        {
                            // Reached when something other than '>' follows the closing name, for
                            // example whitespace before the bracket.
                            s.RequiredEndTag();
                        }

                    }

                }
                if (d.m_SHORT_NAME_FRAGMENT != null)
                {
                    d.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the child name pushed before the loop, restoring the stack for the caller's
                // next match.
                s.pTagsIndex--;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return d;
        }

    }
}
