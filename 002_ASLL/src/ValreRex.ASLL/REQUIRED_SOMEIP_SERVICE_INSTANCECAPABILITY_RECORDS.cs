/*
 * Serializes and parses one XML element holding a list of TAG_WITH_OPTIONAL_VALUE children.
 * Writing opens the element with the caller's tag, delegates each non-null entry to its own ToXml
 * and closes the element. Parsing runs FromXml → FromXmlInternal →
 * TAG_WITH_OPTIONAL_VALUE.FromXmlInternal for each child, and this class consumes the closing tags
 * of the children. All calls advance one shared scanner Position, so the order of reads matters.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;

    public partial class REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS
    {
        #region fields

        /// <summary>
        /// Null means no children, both after parsing an element without them and when writing.
        /// </summary>
        protected List<TAG_WITH_OPTIONAL_VALUE> m_TAG_WITH_OPTIONAL_VALUE;

        #endregion

        #region properties

        /// <summary>
        /// Hands out the stored list itself, so edits through it affect the next ToXml.
        /// </summary>
        public List<TAG_WITH_OPTIONAL_VALUE> TAG_WITH_OPTIONAL_VALUE
        {
            get
            {
                return this.m_TAG_WITH_OPTIONAL_VALUE;
            }

            set
            {
                this.m_TAG_WITH_OPTIONAL_VALUE = value;
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// Adds the trailing line break after the element; ToXmlInternal does not write one.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Guard.StackOverflowManager.EnterCriticalStack();
            this.ToXmlInternal(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Space for '<', the tag, '>' and the line break. The tag "CAPABILITY-RECORDS" (18
            // characters) gives 23.
            int length = 5 + sTag.Length;
            sbXml.EnsureFreeMemoryLength((uint)length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_TAG_WITH_OPTIONAL_VALUE != null)
            {
                foreach (var item in this.m_TAG_WITH_OPTIONAL_VALUE)
                {
                    // Null entries produce no output.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "TAG-WITH-OPTIONAL-VALUE", "TAG-WITH-OPTIONAL-VALUE");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS FromXml(string sXml)
        {
            Guard.StackOverflowManager.EnterCriticalStack();

            // Disposes the scanner after parsing. The root's end-tag flag is discarded.
            using (XmlScanner scanner = new XmlScanner(sXml, "CAPABILITY-RECORDS", false))
            {
                bool scanEndTag;

                return FromXmlInternal(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Precondition: Position is just past the element name. On return, bScanEndTag is false
        /// when the opening tag had no body, so the caller then has no closing tag to match.
        /// </summary>
        internal unsafe static REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS FromXmlInternal(XmlScanner scanner, out bool bScanEndTag)
        {
            var result = new REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS();
            bScanEndTag = true;
            // Character index Position maps to byte offset Position * 2 because the buffer holds
            // 2-byte characters.
            if (*(char*)(scanner.Buffer + scanner.Position * 2L) == '>')
            {
                scanner.Position++;
            }
            else
            {
                bScanEndTag = scanner.SkipAttributesUntilTagEnd();
            }

            if (bScanEndTag)
            {
                scanner.Depth++;
                // Records the only child tag accepted at the new depth.
                scanner.ExpectedTags[scanner.Depth] = "TAG-WITH-OPTIONAL-VALUE";
                while (true)
                {
                    scanner.SkipWhitespace();
                    // 25 readable characters cover offsets 0–23 of the comparison plus offset 24
                    // for IsTagEnd.
                    scanner.EnsureFreeMemoryLength(25);
                    // Offset 0 must be '<'. Offsets 1–23 are compared in 64-bit, 32-bit and 16-bit
                    // pieces XOR-ed against constants, and any nonzero OR means a different tag.
                    // IsTagEnd(24) then examines the character just past the name. On a mismatch
                    // the loop ends with Position still on that '<'.
                    if (*(char*)(scanner.Buffer + scanner.Position * 2L) != '<' || *(char*)(scanner.Buffer + (scanner.Position + 1) * 2L) != 'T' || (*(long*)(scanner.Buffer + (scanner.Position + 1) * 2L) ^ 0x002D004700410054 | *(long*)(scanner.Buffer + (scanner.Position + 5) * 2L) ^ 0x0048005400490057 | *(long*)(scanner.Buffer + (scanner.Position + 9) * 2L) ^ 0x00540050004F002D | *(long*)(scanner.Buffer + (scanner.Position + 13) * 2L) ^ 0x0041004E004F0049 | *(long*)(scanner.Buffer + (scanner.Position + 17) * 2L) ^ 0x00410056002D004C | (long)(*(uint*)(scanner.Buffer + (scanner.Position + 21) * 2L) ^ 0x0055004Cu) | (long)(*(char*)(scanner.Buffer + (scanner.Position + 23) * 2L) ^ 'E')) != 0 || !scanner.IsTagEnd(24))
                    {
                        break;
                    }

                    // 24 = '<' plus the 23-character name.
                    scanner.Position += 24;
                    if (result.m_TAG_WITH_OPTIONAL_VALUE == null)
                    {
                        result.m_TAG_WITH_OPTIONAL_VALUE = new List<TAG_WITH_OPTIONAL_VALUE>();
                    }

                    bool hasEndTag;
                    // The child parser reads its attributes and body, and reports through
                    // hasEndTag whether a closing tag follows.
                    result.m_TAG_WITH_OPTIONAL_VALUE.Add(ValreRex.ASLL.TAG_WITH_OPTIONAL_VALUE.FromXmlInternal(scanner, out hasEndTag));
                    if (hasEndTag)
                    {
                        // The closing tag check spans offsets 0–24, and the extra character lets
                        // the '>' test after it read safely.
                        scanner.EnsureFreeMemoryLength(26);
                        if (((long)(*(uint*)(scanner.Buffer + scanner.Position * 2L) ^ 0x002F003Cu) | *(long*)(scanner.Buffer + (scanner.Position + 2) * 2L) ^ 0x002D004700410054 | *(long*)(scanner.Buffer + (scanner.Position + 6) * 2L) ^ 0x0048005400490057 | *(long*)(scanner.Buffer + (scanner.Position + 10) * 2L) ^ 0x00540050004F002D | *(long*)(scanner.Buffer + (scanner.Position + 14) * 2L) ^ 0x0041004E004F0049 | *(long*)(scanner.Buffer + (scanner.Position + 18) * 2L) ^ 0x00410056002D004C | (long)(*(uint*)(scanner.Buffer + (scanner.Position + 22) * 2L) ^ 0x0055004Cu) | (long)(*(char*)(scanner.Buffer + (scanner.Position + 24) * 2L) ^ 'E')) != 0)
                        {
                            // A wrong closing tag here is an error, unlike a wrong opening tag,
                            // which only ends the list.
                            scanner.ThrowUnexpectedEndTag(@"TAG-WITH-OPTIONAL-VALUE");
                        }

                        scanner.Position += 25;
                        if (*(char*)(scanner.Buffer + scanner.Position * 2L) == '>')
                        {
                            scanner.Position++;
                        }
                        else
                        {
                            // Used when something other than '>' follows the tag name.
                            scanner.SkipToTagClose();
                        }
                    }
                }

                if (result.m_TAG_WITH_OPTIONAL_VALUE != null)
                {
                    // Frees unused list capacity after the last child.
                    result.m_TAG_WITH_OPTIONAL_VALUE.TrimExcess();
                }

                scanner.Depth--;
                scanner.SkipWhitespace();
            }
            else
            {
                // With no body, only whitespace is consumed, and Depth was never raised.
                scanner.SkipWhitespace();
            }

            return result;
        }
        #endregion
    }
}
