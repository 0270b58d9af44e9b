/*
 * Serializes and parses an element whose only content is a repeated child element, kept in one
 * list of SERVICE_INSTANCE_TO_SIGNAL_MAPPING objects. Writing emits the opening tag, hands each
 * non-null list item to its own ToXml, then closes the tag. Reading works on a shared scanner: it
 * matches each child's opening tag by direct character reads, lets the child type's _FromXml parse
 * the body, then checks for the child's closing tag. The scanner's cursor and tag stack are shared
 * with the child parsers, so each step must leave the cursor just past what it consumed.
 */
using XmlDocumentStructureReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS
    {
        /// <summary>
        /// Null until a child is parsed or a list is assigned; a null list and an empty list both
        /// serialize to an element with no children.
        /// </summary>
        protected List<SERVICE_INSTANCE_TO_SIGNAL_MAPPING> m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING;
        public List<SERVICE_INSTANCE_TO_SIGNAL_MAPPING> SERVICE_INSTANCE_TO_SIGNAL_MAPPING { get { return m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING; } set { m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING = value; } }


        /// <summary>
        /// Public entry for writing: it adds a line break after the element, which the internal
        /// _ToXml does not.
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
            // Wraps instead of throwing if the tag length is near Int32.MaxValue; for a
            // 10-character tag the reservation is 15.
            unchecked
            {
                nLength = 5 + sTag.Length;
            }
            sbXml.GrowBy((UInt32)nLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");

            // A null list still yields the opening and closing tags, just with nothing between
            // them.
            if (m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING != null)
            {
                foreach (SERVICE_INSTANCE_TO_SIGNAL_MAPPING o in m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING)
                {
                    // Null entries are skipped, so reading the output back gives a list without
                    // them.
                    if (o != null)
                    {
                        o.ToXml(sbXml, "SERVICE-INSTANCE-TO-SIGNAL-MAPPING", "SERVICE-INSTANCE-TO-SIGNAL-MAPPING");
                    }
                }
            }

            sbXml.CloseTag(sTag);
        }


        /// <summary>
        /// The completion flag from _FromXml is discarded, and the using block disposes the scanner
        /// even if parsing stops partway.
        /// </summary>
        public static SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS FromXml(String sXml)
        {
            XmlConvert.CheckOriginalSource();
            using (XmlDocumentStructureReader s = new XmlDocumentStructureReader(sXml, "SERVICE-INSTANCE-TO-SIGNAL-MAPPINGS", false))
            {
                Boolean bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }


        /// <summary>
        /// Expects the cursor inside the opening tag, after its name; it returns a new object, and
        /// the list stays null if no children are found.
        /// </summary>
        internal static unsafe SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS _FromXml(XmlDocumentStructureReader s, out Boolean bScanEndTag)
        {
            SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS d = new SERVICE_INSTANCE_TO_SIGNAL_MAPPING_SETSERVICE_INSTANCE_TO_SIGNAL_MAPPINGS();
            bScanEndTag = true;
            // A '>' right away means content follows; otherwise ScanEndTag decides, and a false
            // result skips all child reading.
            if (s.pXml[s.nXmlIndex] == '>')
            {
                s.nXmlIndex++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag == true)
            {
                // Pushes the expected child name onto the scanner's tag stack; the matching pop
                // after the loop must stay paired with this push.
                s.pTags[++s.pTagsIndex] = "SERVICE-INSTANCE-TO-SIGNAL-MAPPING";
                while (true)
                {
                    s.SkipWhiteSpace();
                    // Needs 36 characters: the reads reach offset 34, and IsTagNameEnd looks at
                    // offset 35.
                    s.Grow(36);
                    // Compares the characters at the cursor against fixed constants in 2-, 4- and
                    // 8-byte reads; any mismatch, including other content or the parent's closing
                    // tag, ends the loop with the cursor left where it was.
                    if (
                        (*(UInt16*)(s.pXml + s.nXmlIndex + 0) == (UInt16)'<'
                        && *(UInt16*)(s.pXml + s.nXmlIndex + 1) == (UInt16)'S'
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 1)) - 0x0056005200450053UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 5)) - 0x002D004500430049UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 9)) - 0x00540053004E0049UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 13)) - 0x00450043004E0041UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 17)) - 0x002D004F0054002DUL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 21)) - 0x004E004700490053UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 25)) - 0x004D002D004C0041UL) == 0
                        && ((*(UInt64*)(s.pXml + s.nXmlIndex + 29)) - 0x0049005000500041UL) == 0
                        && (*(UInt32*)(s.pXml + s.nXmlIndex + 33) == 0x0047004EU)
                        && s.IsTagNameEnd(35u))
                        == false)
                    {
                        break;
                    }
                    Boolean bChildScanEndTag;
                    // Steps past '<' and the 34-character child name (1 + 34 = 35), leaving the
                    // cursor where the child parser expects it.
                    s.nXmlIndex += 35u;
                    if (d.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING == null)
                    {
                        d.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING = new List<SERVICE_INSTANCE_TO_SIGNAL_MAPPING>();
                    }
                    d.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING.Add(ValreRex.ASLL.SERVICE_INSTANCE_TO_SIGNAL_MAPPING._FromXml(s, out bChildScanEndTag));
                    // When the child reports that it has content, its closing tag must follow
                    // here; otherwise nothing more is read for it.
                    if (bChildScanEndTag == true)
                    {
                        // Needs 37 characters: the closing-tag reads reach offset 35, then after
                        // advancing 36 the '>' at offset 36 is read.
                        s.Grow(37);
                        if ((
                            *(UInt32*)(s.pXml + s.nXmlIndex + 0) == 0x002F003CU
                            && *(UInt64*)(s.pXml + s.nXmlIndex + 2) == 0x0056005200450053UL
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 6)) - 0x002D004500430049UL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 10)) - 0x00540053004E0049UL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 14)) - 0x00450043004E0041UL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 18)) - 0x002D004F0054002DUL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 22)) - 0x004E004700490053UL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 26)) - 0x004D002D004C0041UL) == 0
                            && ((*(UInt64*)(s.pXml + s.nXmlIndex + 30)) - 0x0049005000500041UL) == 0
                            && (*(UInt32*)(s.pXml + s.nXmlIndex + 34) == 0x0047004EU)
                           ) == false)
                        {
                            s.UnexpectedEndTag("SERVICE-INSTANCE-TO-SIGNAL-MAPPING");
                        }
                        // Skips the two closing-tag lead characters plus the 34-character name (2
                        // + 34 = 36).
                        s.nXmlIndex += 36u;
                        if (s.pXml[s.nXmlIndex] == '>')
                        {
                            s.nXmlIndex++;
                        }
                        else
                        {
                            s.RequiredEndTag();
                        }

                    }

                }
                if (d.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING != null)
                {
                    // Shrinks the list's spare capacity, since it grows one Add at a time.
                    d.m_SERVICE_INSTANCE_TO_SIGNAL_MAPPING.TrimExcess();
                }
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
