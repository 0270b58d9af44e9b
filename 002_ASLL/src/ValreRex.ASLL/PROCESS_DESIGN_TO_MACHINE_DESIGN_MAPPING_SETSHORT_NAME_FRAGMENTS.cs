/*
 * Two partial classes turn an XML container element into a list of child objects and back again;
 * the list may be null. Writing goes from ToXml to WriteElement, which writes the open tag, passes
 * each non-null child to the child type's own ToXml, and then writes the end tag. Reading goes
 * from FromXml to ReadElement, which walks an XmlScanner: it steps past the open tag, matches each
 * child start tag by comparing raw characters, hands the scanner to the child type's ReadElement,
 * and then checks and consumes that child's end tag. The scanner's Position, Depth and TagStack
 * are shared with the child readers. Each step therefore relies on the one before it leaving
 * Position just after what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
    public partial class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the reader meets a first child, so an element with no children reads
        /// back as null, not as an empty list.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        /// <summary>
        /// Calls XmlRuntime.EnsureInitialized before writing, then adds a CR LF after the end tag
        /// that WriteElement wrote.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.EnsureInitialized();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "SHORT-NAME-FRAGMENTS" (20 characters) this reserves 5 + 20 = 25 slots,
            // which covers the '<', the tag, the '>' and the CR LF written next; children reserve
            // their own space.
            int requiredBufferLen = (5 + sTag.Length);
            sbXml.EnsureCapacity((uint)(requiredBufferLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null or empty list still produces an open tag followed directly by the end tag.
            if ((m_SHORT_NAME_FRAGMENT != null))
            {
                foreach (SHORT_NAME_FRAGMENT ele in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they disappear after a write and read round
                    // trip.
                    if ((ele != null))
                        ele.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        #region "Static Functions"
        /// <summary>
        /// Builds a scanner over the whole string with the expected root name, reads one element,
        /// and disposes the scanner through the using block; the end-tag flag is discarded here.
        /// </summary>
        public static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return ReadElement(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// On entry, Position must sit just after this element's tag name. This method does not
        /// consume the element's own end tag; bScanEndTag tells the caller whether that end tag
        /// still has to be checked.
        /// </summary>
        internal unsafe static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS ReadElement(XmlScanner s, out bool bScanEndTag)
        {
            PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS sf = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' straight away means there are no attributes; otherwise
            // SkipAttributesUntilTagEnd consumes them, and its result decides whether content and
            // an end tag follow.
            if ((*(s.Buffer+s.Position*1)=='>'))
                s.Position++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            // When the flag is false no child is read, and the returned object keeps a null list.
            if ((bScanEndTag))
            {
                // Depth is raised and the child name is stored at that level before any child is
                // read, then Depth is lowered after the loop, so the child readers work one level
                // deeper than this element.
                s.Depth = (s.Depth + 1);
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Requests 21 available characters before the wide pointer reads below, which
                    // reach as far as offset 20 through IsTagNameEnd.
                    s.EnsureAvailable(21);
                    // Compares the next characters with fixed constants, several at a time through
                    // long, uint and ushort reads. Any mismatch, or a name that carries on past
                    // offset 20, ends the loop and leaves Position on that text for the caller,
                    // for example the enclosing end tag.
                    if (((*(s.Buffer+s.Position*1)!='<') || (*((s.Buffer+(s.Position + 1u)*1))!='S') || (*(long*)((s.Buffer+(s.Position + 1u)*1))!=0x0052004F00480053L)
                        || (*(long*)((s.Buffer+(s.Position + 5u)*1))!=0x0041004E002D0054L) || (*(long*)((s.Buffer+(s.Position + 9u)*1))!=0x0046002D0045004DL) || (*(long*)((s.Buffer+(s.Position + 13u)*1))!=0x004D004700410052L) || (*((uint*)(s.Buffer+(s.Position + 17u)*1))!=0x004E0045u) || (*(ushort*)((s.Buffer+(s.Position + 19u)*1))!=0x54)
                        || (!s.IsTagNameEnd(20u))))
                        break;
                    // Moves Position past the '<' and the child name, so the child reader starts
                    // just after a tag name, the same entry condition this ReadElement has.
                    s.Position = (s.Position + 20u);
                    if ((sf.m_SHORT_NAME_FRAGMENT == null))
                        sf.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
                    bool bSubScanEnd;
                    // The child reader advances the shared scanner through the child's attributes
                    // and content; its flag says whether a separate end tag must be matched here.
                    sf.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadElement(s, out bSubScanEnd));
                    if ((bSubScanEnd))
                    {
                        s.EnsureAvailable(22);
                        // The end tag is matched the same way as the start tag but from Position
                        // itself; a mismatch throws through ThrowEndTagMismatch instead of ending
                        // the loop.
                        if (((*((uint*)(s.Buffer+s.Position*1))!=0x002F003Cu) || (*(long*)((s.Buffer+(s.Position + 2u)*1))!=0x0052004F00480053L)
                            || (*(long*)((s.Buffer+(s.Position + 6u)*1))!=0x0041004E002D0054L) || (*(long*)((s.Buffer+(s.Position + 10u)*1))!=0x0046002D0045004DL) || (*(long*)((s.Buffer+(s.Position + 14u)*1))!=0x004D004700410052L) || (*((uint*)(s.Buffer+(s.Position + 18u)*1))!=0x004E0045u) || (*(ushort*)((s.Buffer+(s.Position + 20u)*1))!=0x54)))
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
                        // Skips the end tag's bracket, slash and name; if a '>' does not follow at
                        // once, SkipToTagEnd moves past the rest of the tag.
                        s.Position = (s.Position + 21u);
                        if ((*(s.Buffer+s.Position*1)=='>'))
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Releases spare list capacity once all children have been read.
                if ((sf.m_SHORT_NAME_FRAGMENT != null))
                    sf.m_SHORT_NAME_FRAGMENT.TrimExcess();
                // Depth goes back to the caller's level before the trailing whitespace is skipped.
                s.Depth = (s.Depth - 1);
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return sf;
        }
        #endregion
    }
    public partial class PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS
    {
        /// <summary>
        /// Follows the same rule as the fragment list: it stays null until the reader meets a first
        /// child.
        /// </summary>
        protected System.Collections.Generic.List<PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING> m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING;

        public System.Collections.Generic.List<PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING> PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING { get { return m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING; } set { m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlRuntime.EnsureInitialized();
            WriteElement(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteElement(XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGS" (41 characters) this reserves 5
            // + 41 = 46 slots.
            int requiredBufferLen = (5 + sTag.Length);
            sbXml.EnsureCapacity((uint)(requiredBufferLen));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if ((m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING != null))
            {
                foreach (PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING ele in m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING)
                {
                    if ((ele != null))
                        ele.ToXml(sbXml, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING", "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        #region "Static Functions"
        public static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS FromXml(string sXml)
        {
            XmlRuntime.EnsureInitialized();
            using (XmlScanner s = new XmlScanner(sXml, "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPINGS", false))
            {
                bool bScanEndTag;
                return ReadElement(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Follows the same scanning sequence as the fragment reader; only the child name length
        /// differs, so the start tag is matched up to offset 41 and the end tag is skipped by 42.
        /// </summary>
        internal unsafe static PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS ReadElement(XmlScanner s, out bool bScanEndTag)
        {
            PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS sf = new PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING_SETPROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPINGS();
            bScanEndTag = true;
            if ((*(s.Buffer+s.Position*1)=='>'))
                s.Position++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            if ((bScanEndTag))
            {
                s.Depth = (s.Depth + 1);
                s.TagStack[s.Depth] = "PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING";
                while (true)
                {
                    s.SkipWhitespace();
                    // The start-tag reads reach offset 41 through IsTagNameEnd, so 42 characters
                    // are requested.
                    s.EnsureAvailable(42);
                    if (((*(s.Buffer+s.Position*1)!='<') || (*((s.Buffer+(s.Position + 1u)*1))!='P') || (*(long*)((s.Buffer+(s.Position + 1u)*1))!=0x0043004F00520050L)
                        || (*(long*)((s.Buffer+(s.Position + 5u)*1))!=0x002D005300530045L) || (*(long*)((s.Buffer+(s.Position + 9u)*1))!=0x0049005300450044L) || (*(long*)((s.Buffer+(s.Position + 13u)*1))!=0x0054002D004E0047L) || (*(long*)((s.Buffer+(s.Position + 17u)*1))!=0x0041004D002D004FL) || (*(long*)((s.Buffer+(s.Position + 21u)*1))!=0x004E004900480043L)
                        || (*(long*)((s.Buffer+(s.Position + 25u)*1))!=0x00450044002D0045L) || (*(long*)((s.Buffer+(s.Position + 29u)*1))!=0x004E004700490053L) || (*(long*)((s.Buffer+(s.Position + 33u)*1))!=0x00500041004D002DL) || (*(long*)((s.Buffer+(s.Position + 37u)*1))!=0x0047004E00490050L) || (!s.IsTagNameEnd(41u))))
                        break;
                    s.Position = (s.Position + 41u);
                    if ((sf.m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING == null))
                        sf.m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING = new System.Collections.Generic.List<PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING>();
                    bool bSubScanEnd;
                    sf.m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING.Add(ValreRex.ASLL.PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING.ReadElement(s, out bSubScanEnd));
                    if ((bSubScanEnd))
                    {
                        // The end tag adds a slash before the name, so one more character, 43, is
                        // requested than for the start tag.
                        s.EnsureAvailable(43);
                        if (((*((uint*)(s.Buffer+s.Position*1))!=0x002F003Cu) || (*(long*)((s.Buffer+(s.Position + 2u)*1))!=0x0043004F00520050L)
                            || (*(long*)((s.Buffer+(s.Position + 6u)*1))!=0x002D005300530045L) || (*(long*)((s.Buffer+(s.Position + 10u)*1))!=0x0049005300450044L) || (*(long*)((s.Buffer+(s.Position + 14u)*1))!=0x0054002D004E0047L) || (*(long*)((s.Buffer+(s.Position + 18u)*1))!=0x0041004D002D004FL) || (*(long*)((s.Buffer+(s.Position + 22u)*1))!=0x004E004900480043L)
                            || (*(long*)((s.Buffer+(s.Position + 26u)*1))!=0x00450044002D0045L) || (*(long*)((s.Buffer+(s.Position + 30u)*1))!=0x004E004700490053L) || (*(long*)((s.Buffer+(s.Position + 34u)*1))!=0x00500041004D002DL) || (*(long*)((s.Buffer+(s.Position + 38u)*1))!=0x0047004E00490050L)))
                            s.ThrowEndTagMismatch("PROCESS-DESIGN-TO-MACHINE-DESIGN-MAPPING");
                        s.Position = (s.Position + 42u);
                        if ((*(s.Buffer+s.Position*1)=='>'))
                            s.Position++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Trimming happens only when at least one child was read; otherwise the list stays
                // null.
                if ((sf.m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING != null))
                    sf.m_PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING.TrimExcess();
                s.Depth = (s.Depth - 1);
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return sf;
        }
        #endregion
    }
}
