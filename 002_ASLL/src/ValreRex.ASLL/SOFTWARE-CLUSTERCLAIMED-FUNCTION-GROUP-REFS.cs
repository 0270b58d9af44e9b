/*
 * Converts a list of claimed function group reference entries to and from XML, as one element
 * whose children all share a single child tag. Writing emits the open tag and a line break, then
 * writes each non-null entry through the entry type's own writer, then the close tag. Reading
 * starts on a scanner that is already past the start-tag name. It pushes the child name on the
 * scanner's element stack, parses child elements one after another until the next markup no longer
 * matches, and then pops the stack. A list that receives no child stays null rather than empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns it. Both the writer and
        /// the reader treat null as having no children.
        /// </summary>
        protected List<SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF> m_CLAIMED_FUNCTION_GROUP_REF;

        public List<SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF> CLAIMED_FUNCTION_GROUP_REF
        {
            get { return m_CLAIMED_FUNCTION_GROUP_REF; }
            set { m_CLAIMED_FUNCTION_GROUP_REF = value; }
        }

        /// <summary>
        /// Public entry for writing. It appends a line break after the element, while ToXml2 leaves
        /// the writer right after the close tag so the element can be nested.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            outerDriver.Check();
            ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves space for the tag name plus fixed markup before the open tag is written.
            // For sTag "CLAIMED-FUNCTION-GROUP-REFS" (27 characters) this is 32. Each child
            // reserves its own space when it writes.
            int capacity = 5 + sTag.Length;

            sbXml.Check((uint)(capacity));
            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            if (m_CLAIMED_FUNCTION_GROUP_REF != null)
            {
                // Null entries in the list are skipped, so they do not survive a write and
                // re-read. The entry's own type name is passed as sType so that the entry writer
                // adds no xsi:type attribute.
                foreach (SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF claimedFunctionGroupRef in m_CLAIMED_FUNCTION_GROUP_REF)
                {
                    if (claimedFunctionGroupRef != null)
                        claimedFunctionGroupRef.ToXml(sbXml, "CLAIMED-FUNCTION-GROUP-REF", "SOFTWARE-CLUSTERCLAIMED-FUNCTION-GROUP-REFSCLAIMED-FUNCTION-GROUP-REF");
                }
            }

            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone string whose root element name is given to the scanner. The scanner
        /// is disposed after parsing, and the end-tag flag is discarded.
        /// </summary>
        public static SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS FromXml(string sXml)
        {
            outerDriver.Check();
            using (XmlScanner s = new XmlScanner(sXml, "CLAIMED-FUNCTION-GROUP-REFS", false))
            {
                bool bScanEndTag;
                return FromXml2(s, out bScanEndTag);
            }
        }

        internal unsafe static SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS FromXml2(XmlScanner s, out bool bScanEndTag)
        {
            SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS r = new SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFS();
            bScanEndTag = true;
            // The scanner must point just after the start-tag name. A plain '>' means content
            // follows. Otherwise DoMissingAttributesClose decides, and a false result skips child
            // scanning entirely.
            if (*(s.pCurrent + s.Index) == '>')
            {
                s.Index++;
            }
            else
            {
                bScanEndTag = s.DoMissingAttributesClose();
            }

            if (bScanEndTag)
            {
                // The name pushed here is popped by ElementIndex-- at the end of this block.
                // Without the pop, the scanner's stack would stay one level too deep for the
                // enclosing element.
                s.Element[++s.ElementIndex] = "CLAIMED-FUNCTION-GROUP-REF";

                while (true)
                {
                    s.SkipWhitespace();
                    s.ScanBlock(28);
                    // Markup counts as a child start only when it passes these fixed comparisons
                    // and MoveBlock succeeds. Anything else, including the parent's close tag,
                    // ends the loop without consuming input.
                    if (*(s.pCurrent + s.Index) == '<' && *(s.pCurrent + s.Index + 1) == 67/*C*/
                        && *(long*)(s.pCurrent + s.Index + 1) == 20547952477732931L
                        && *(long*)(s.pCurrent + s.Index + 5) == 12666666014277709L
                        && *(long*)(s.pCurrent + s.Index + 9) == 18859158452633670L
                        && *(long*)(s.pCurrent + s.Index + 13) == 21955387490631764L
                        && *(long*)(s.pCurrent + s.Index + 17) == 22236875352113197L
                        && *(long*)(s.pCurrent + s.Index + 21) == 23081141369045077L
                        && *(uint*)(s.pCurrent + s.Index + 25) == 4587589u
                        && s.MoveBlock(27))
                    {
                        s.Index += 27;
                        if (r.m_CLAIMED_FUNCTION_GROUP_REF == null)
                        {
                            r.m_CLAIMED_FUNCTION_GROUP_REF = new List<SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF>();
                        }
                        bool bScanEndTag1;
                        // The child parser reads the child's attributes and text. It reports
                        // through bScanEndTag1 whether a close tag still has to be matched here.
                        r.m_CLAIMED_FUNCTION_GROUP_REF.Add(SOFTWARE_CLUSTERCLAIMED_FUNCTION_GROUP_REFSCLAIMED_FUNCTION_GROUP_REF.FromXml2(s, out bScanEndTag1));
                        if (bScanEndTag1)
                        {
                            s.ScanBlock(29);
                            // When the characters at the close position fail these comparisons,
                            // HandleMissingStartTag is called with the child name. The index is
                            // still advanced afterwards, and then a '>' is required or
                            // HandleMissingEndTagClose is called.
                            if (*(uint*)(s.pCurrent + s.Index) != 3080252u
                                || *(long*)(s.pCurrent + s.Index + 2) != 20547952477732931L
                                || *(long*)(s.pCurrent + s.Index + 6) != 12666666014277709L
                                || *(long*)(s.pCurrent + s.Index + 10) != 18859158452633670L
                                || *(long*)(s.pCurrent + s.Index + 14) != 21955387490631764L
                                || *(long*)(s.pCurrent + s.Index + 18) != 22236875352113197L
                                || *(long*)(s.pCurrent + s.Index + 22) != 23081141369045077L
                                || *(uint*)(s.pCurrent + s.Index + 26) != 4587589u)
                            {
                                s.HandleMissingStartTag("CLAIMED-FUNCTION-GROUP-REF");
                            }
                            s.Index += 28;
                            if (*(s.pCurrent + s.Index) == '>')
                            {
                                s.Index++;
                            }
                            else
                            {
                                s.HandleMissingEndTagClose();
                            }
                        }
                    }
                    else
                        break;
                }

                // TrimExcess drops unused list capacity once all children have been parsed.
                if (r.m_CLAIMED_FUNCTION_GROUP_REF != null)
                    r.m_CLAIMED_FUNCTION_GROUP_REF.TrimExcess();

                s.ElementIndex--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return r;
        }
    }
}
