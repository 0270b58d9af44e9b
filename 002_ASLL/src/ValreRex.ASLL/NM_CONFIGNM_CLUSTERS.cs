/*
 * Writes and reads one XML element whose content is an ordered list of child objects, each of one
 * of five cluster types. ToXml writes the enclosing tags and hands each list item to its own
 * type's ToXml, with the tag picked from the item's runtime type. FromXml wraps a string in a
 * scanner, and FromXmlInner walks the children, trying the five tags in a fixed order and
 * delegating to the matching type's FromXmlInner. Both public entry points call
 * VToolbox.INSTANCE.require() first. The scanner's offset, nesting depth and tag stack are shared
 * with every child parser, so each step must leave the offset where the next one expects it.
 */
using XmlCheckout = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_CONFIGNM_CLUSTERS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class NM_CONFIGNM_CLUSTERS
    {
        /// <summary>
        /// Stays null until a first item is added, so an element with no recognised children yields
        /// a null list rather than an empty one.
        /// </summary>
        protected List<ARIdentifiable> m_Choice = null;

        /// <summary>
        /// Hands out and accepts the list object itself; items of types other than the five handled
        /// below are kept here but never written.
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Adds CR LF after the closing tag; ToXmlInner leaves it out so that nested callers decide
        /// on their own line breaks.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInner(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Save to XML.
        /// </summary>
        /// <param name="sbXml">String builder to save XML to.</param>
        /// <param name="sTag">Enclosing tag of the element..</param>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Asks the writer for room for the opening tag: '<', the tag, '>' and CR LF, so an
            // 11-character tag gives 5 + 11 = 16.
            sbXml.SetCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
            {
                // Items are written in list order, and each one is tested against all five types
                // with `as`; an item matching none of them produces no output.
                foreach (ARIdentifiable arobj in m_Choice)
                {
                    {
                        CAN_NM_CLUSTER obj = arobj as CAN_NM_CLUSTER;
                        if (obj != null)
                        {
                            // The element name comes from the item's runtime type, not from any
                            // field of the item.
                            obj.ToXml(sbXml, "CAN-NM-CLUSTER", "CAN-NM-CLUSTER");
                        }
                    }
                    {
                        FLEXRAY_NM_CLUSTER obj = arobj as FLEXRAY_NM_CLUSTER;
                        if (obj != null)
                        {
                            obj.ToXml(sbXml, "FLEXRAY-NM-CLUSTER", "FLEXRAY-NM-CLUSTER");
                        }
                    }
                    {
                        J_1939_NM_CLUSTER obj = arobj as J_1939_NM_CLUSTER;
                        if (obj != null)
                        {
                            obj.ToXml(sbXml, "J-1939-NM-CLUSTER", "J-1939-NM-CLUSTER");
                        }
                    }
                    {
                        LIN_NM_CLUSTER obj = arobj as LIN_NM_CLUSTER;
                        if (obj != null)
                        {
                            obj.ToXml(sbXml, "LIN-NM-CLUSTER", "LIN-NM-CLUSTER");
                        }
                    }
                    {
                        UDP_NM_CLUSTER obj = arobj as UDP_NM_CLUSTER;
                        if (obj != null)
                        {
                            obj.ToXml(sbXml, "UDP-NM-CLUSTER", "UDP-NM-CLUSTER");
                        }
                    }
                }
            }
            // No line break follows the closing tag here; ToXml appends it.
            sbXml.Append('<', '/'); sbXml.Append(sTag); sbXml.Append('>');
        }

        /// <summary>
        /// Builds a scanner over the string with "NM-CLUSTERS" as the expected element; the using
        /// block disposes it even when parsing throws, and the end-tag flag is not used here.
        /// </summary>
        unsafe public static NM_CONFIGNM_CLUSTERS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlCheckout scan = new XmlCheckout(sXml, "NM-CLUSTERS", false))
            {
                bool bScanEndTag;
                return FromXmlInner(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner offset just past the element name of the opening tag. bScanEndTag
        /// comes back true when the tag was closed by '&gt;' or scanEndTag returned true; only then
        /// are children read and the closing tag left for the caller.
        /// </summary>
        unsafe internal static NM_CONFIGNM_CLUSTERS FromXmlInner(XmlCheckout s, out bool bScanEndTag)
        {
            NM_CONFIGNM_CLUSTERS obj = new NM_CONFIGNM_CLUSTERS();
            bScanEndTag = true;
            if (s.xmlInput[s.offset] == '>') { ++s.offset; }
            else { bScanEndTag = s.scanEndTag(); }
            if (bScanEndTag)
            {
                // Each pass reads at most one child; the loop ends at the first position where
                // none of the five tags matches.
                for (; ; )
                {
                    // Runs before every attempt, including the one that finally ends the loop.
                    s.scanTagEnd();
                    ARIdentifiable arobj = null;
                    // Records the candidate tag at the new depth while this attempt runs; the
                    // matching decrement follows whether or not it matched.
                    ++s.scanNesting;
                    s.scanTags[s.scanNesting] = "CAN-NM-CLUSTER";
                    // The test below reads characters offset+0 to offset+14 and passes index 15 to
                    // endName, so 16 characters from offset are requested.
                    s.SetCapacity(16);
                    // Cheap checks of '<' and one letter come first. The characters from offset+1
                    // are then read as 64-bit words of four UTF-16 characters and one 32-bit word
                    // of two, each XOR-ed with a packed constant. The OR of all results is zero
                    // only when every word matches. endName(15) is evaluated only after that
                    // succeeds.
                    if (
                            s.xmlInput[s.offset + 0] == '<' &&
                            s.xmlInput[s.offset + 1] == 'C' &&
                            ((
                                   *((long*)&s.xmlInput[s.offset + 1]) ^ 0x002D004E00410043L) |
                                   (*((long*)&s.xmlInput[s.offset + 5]) ^ 0x0043002D004D004EL) |
                                   (*((long*)&s.xmlInput[s.offset + 9]) ^ 0x005400530055004CL) |
                                   (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 13]) ^ 0x00520045U))) == 0 &&
                            s.endName(15) == true)
                    {
                        // Moves past '<' and the 14 compared characters, the position that the
                        // child's FromXmlInner expects.
                        s.offset += 15;
                        if (arobj != null) { throw new XmlScanException(ValreRex.Xml.Helper.Error.E027_DOUBLE_OCCURRENCE, "CAN-NM-CLUSTER", s.lineNumber); }
                        bool bChildEndTag;
                        // The child parser advances the shared scanner; bChildEndTag says whether
                        // a closing tag still has to be consumed here.
                        arobj = CAN_NM_CLUSTER.FromXmlInner(s, out bChildEndTag);
                        if (bChildEndTag)
                        {
                            s.SetCapacity(17);
                            // Compares 16 characters: two as a 32-bit word at offset+0, then the
                            // rest from offset+2, with the same XOR/OR test; a nonzero result is
                            // passed to ReportError.
                            if ((
                                     (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 0]) ^ 0x002F003CU)) |
                                     (*((long*)&s.xmlInput[s.offset + 2]) ^ 0x002D004E00410043L) |
                                     (*((long*)&s.xmlInput[s.offset + 6]) ^ 0x0043002D004D004EL) |
                                     (*((long*)&s.xmlInput[s.offset + 10]) ^ 0x005400530055004CL) |
                                     (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 14]) ^ 0x00520045U))) != 0)
                            { s.ReportError("CAN-NM-CLUSTER"); }
                            // 16 covers the two leading characters plus 14 name characters. A '>'
                            // right after them is consumed directly; anything else goes to
                            // scanContentEnd.
                            s.offset += 16;
                            if (s.xmlInput[s.offset] == '>') { ++s.offset; }
                            else { s.scanContentEnd(); }
                        }
                    }
                    // Restores the depth so the next alternative is pushed at the same level.
                    --s.scanNesting;
                    // Later alternatives are tried only while no object has been produced, so the
                    // first match in the order CAN, FLEXRAY, J-1939, LIN, UDP is taken.
                    if (arobj == null)
                    {
                        ++s.scanNesting;
                        s.scanTags[s.scanNesting] = "FLEXRAY-NM-CLUSTER";
                        // These reads go up to offset+18 and endName takes index 19, giving 20
                        // characters.
                        s.SetCapacity(20);
                        if (
                                s.xmlInput[s.offset + 0] == '<' &&
                                s.xmlInput[s.offset + 1] == 'F' &&
                                ((
                                       *((long*)&s.xmlInput[s.offset + 1]) ^ 0x00580045004C0046L) |
                                       (*((long*)&s.xmlInput[s.offset + 5]) ^ 0x002D005900410052L) |
                                       (*((long*)&s.xmlInput[s.offset + 9]) ^ 0x0043002D004D004EL) |
                                       (*((long*)&s.xmlInput[s.offset + 13]) ^ 0x005400530055004CL) |
                                       (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 17]) ^ 0x00520045U))) == 0 &&
                                s.endName(19) == true)
                        {
                            // 19 is '<' plus the 18 compared characters.
                            s.offset += 19;
                            if (arobj != null) { throw new XmlScanException(ValreRex.Xml.Helper.Error.E027_DOUBLE_OCCURRENCE, "FLEXRAY-NM-CLUSTER", s.lineNumber); }
                            bool bChildEndTag;
                            arobj = FLEXRAY_NM_CLUSTER.FromXmlInner(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                s.SetCapacity(21);
                                if ((
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 0]) ^ 0x002F003CU)) |
                                         (*((long*)&s.xmlInput[s.offset + 2]) ^ 0x00580045004C0046L) |
                                         (*((long*)&s.xmlInput[s.offset + 6]) ^ 0x002D005900410052L) |
                                         (*((long*)&s.xmlInput[s.offset + 10]) ^ 0x0043002D004D004EL) |
                                         (*((long*)&s.xmlInput[s.offset + 14]) ^ 0x005400530055004CL) |
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 18]) ^ 0x00520045U))) != 0)
                                { s.ReportError("FLEXRAY-NM-CLUSTER"); }
                                // 20 is the two leading characters plus 18 name characters.
                                s.offset += 20;
                                if (s.xmlInput[s.offset] == '>') { ++s.offset; }
                                else { s.scanContentEnd(); }
                            }
                        }
                        --s.scanNesting;
                    }
                    if (arobj == null)
                    {
                        ++s.scanNesting;
                        s.scanTags[s.scanNesting] = "J-1939-NM-CLUSTER";
                        s.SetCapacity(19);
                        // This candidate compares 17 characters after '<', an odd count, so the
                        // last one is checked as a single ushort instead of part of a 32-bit pair.
                        if (
                                s.xmlInput[s.offset + 0] == '<' &&
                                s.xmlInput[s.offset + 1] == 'J' &&
                                ((
                                       *((long*)&s.xmlInput[s.offset + 1]) ^ 0x00390031002D004AL) |
                                       (*((long*)&s.xmlInput[s.offset + 5]) ^ 0x004E002D00390033L) |
                                       (*((long*)&s.xmlInput[s.offset + 9]) ^ 0x004C0043002D004DL) |
                                       (*((long*)&s.xmlInput[s.offset + 13]) ^ 0x0045005400530055L) |
                                       (long)((UInt64)(uint)(*((ushort*)&s.xmlInput[s.offset + 17]) ^ 'R'))) == 0 &&
                                s.endName(18) == true)
                        {
                            // 18 is '<' plus 17 characters, matching endName(18) above.
                            s.offset += 18;
                            if (arobj != null) { throw new XmlScanException(ValreRex.Xml.Helper.Error.E027_DOUBLE_OCCURRENCE, "J-1939-NM-CLUSTER", s.lineNumber); }
                            bool bChildEndTag;
                            arobj = J_1939_NM_CLUSTER.FromXmlInner(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                s.SetCapacity(20);
                                if ((
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 0]) ^ 0x002F003CU)) |
                                         (*((long*)&s.xmlInput[s.offset + 2]) ^ 0x00390031002D004AL) |
                                         (*((long*)&s.xmlInput[s.offset + 6]) ^ 0x004E002D00390033L) |
                                         (*((long*)&s.xmlInput[s.offset + 10]) ^ 0x004C0043002D004DL) |
                                         (*((long*)&s.xmlInput[s.offset + 14]) ^ 0x0045005400530055L) |
                                         (long)((UInt64)(uint)(*((ushort*)&s.xmlInput[s.offset + 18]) ^ 'R'))) != 0)
                                { s.ReportError("J-1939-NM-CLUSTER"); }
                                // 19 is the two leading characters plus 17 name characters.
                                s.offset += 19;
                                if (s.xmlInput[s.offset] == '>') { ++s.offset; }
                                else { s.scanContentEnd(); }
                            }
                        }
                        --s.scanNesting;
                    }
                    if (arobj == null)
                    {
                        ++s.scanNesting;
                        s.scanTags[s.scanNesting] = "LIN-NM-CLUSTER";
                        // Same layout and counts as the first candidate: 14 compared characters,
                        // endName at index 15.
                        s.SetCapacity(16);
                        if (
                                s.xmlInput[s.offset + 0] == '<' &&
                                s.xmlInput[s.offset + 1] == 'L' &&
                                ((
                                       *((long*)&s.xmlInput[s.offset + 1]) ^ 0x002D004E0049004CL) |
                                       (*((long*)&s.xmlInput[s.offset + 5]) ^ 0x0043002D004D004EL) |
                                       (*((long*)&s.xmlInput[s.offset + 9]) ^ 0x005400530055004CL) |
                                       (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 13]) ^ 0x00520045U))) == 0 &&
                                s.endName(15) == true)
                        {
                            s.offset += 15;
                            if (arobj != null) { throw new XmlScanException(ValreRex.Xml.Helper.Error.E027_DOUBLE_OCCURRENCE, "LIN-NM-CLUSTER", s.lineNumber); }
                            bool bChildEndTag;
                            arobj = LIN_NM_CLUSTER.FromXmlInner(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                s.SetCapacity(17);
                                if ((
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 0]) ^ 0x002F003CU)) |
                                         (*((long*)&s.xmlInput[s.offset + 2]) ^ 0x002D004E0049004CL) |
                                         (*((long*)&s.xmlInput[s.offset + 6]) ^ 0x0043002D004D004EL) |
                                         (*((long*)&s.xmlInput[s.offset + 10]) ^ 0x005400530055004CL) |
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 14]) ^ 0x00520045U))) != 0)
                                { s.ReportError("LIN-NM-CLUSTER"); }
                                // As in the first candidate, 16 covers the two leading characters
                                // and 14 name characters.
                                s.offset += 16;
                                if (s.xmlInput[s.offset] == '>') { ++s.offset; }
                                else { s.scanContentEnd(); }
                            }
                        }
                        --s.scanNesting;
                    }
                    if (arobj == null)
                    {
                        ++s.scanNesting;
                        s.scanTags[s.scanNesting] = "UDP-NM-CLUSTER";
                        // Same 16-character layout as the first candidate.
                        s.SetCapacity(16);
                        if (
                                s.xmlInput[s.offset + 0] == '<' &&
                                s.xmlInput[s.offset + 1] == 'U' &&
                                ((
                                       *((long*)&s.xmlInput[s.offset + 1]) ^ 0x002D005000440055L) |
                                       (*((long*)&s.xmlInput[s.offset + 5]) ^ 0x0043002D004D004EL) |
                                       (*((long*)&s.xmlInput[s.offset + 9]) ^ 0x005400530055004CL) |
                                       (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 13]) ^ 0x00520045U))) == 0 &&
                                s.endName(15) == true)
                        {
                            s.offset += 15;
                            if (arobj != null) { throw new XmlScanException(ValreRex.Xml.Helper.Error.E027_DOUBLE_OCCURRENCE, "UDP-NM-CLUSTER", s.lineNumber); }
                            bool bChildEndTag;
                            arobj = UDP_NM_CLUSTER.FromXmlInner(s, out bChildEndTag);
                            if (bChildEndTag)
                            {
                                s.SetCapacity(17);
                                if ((
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 0]) ^ 0x002F003CU)) |
                                         (*((long*)&s.xmlInput[s.offset + 2]) ^ 0x002D005000440055L) |
                                         (*((long*)&s.xmlInput[s.offset + 6]) ^ 0x0043002D004D004EL) |
                                         (*((long*)&s.xmlInput[s.offset + 10]) ^ 0x005400530055004CL) |
                                         (long)((UInt64)(*((uint*)&s.xmlInput[s.offset + 14]) ^ 0x00520045U))) != 0)
                                { s.ReportError("UDP-NM-CLUSTER"); }
                                // Two leading characters plus 14 name characters.
                                s.offset += 16;
                                if (s.xmlInput[s.offset] == '>') { ++s.offset; }
                                else { s.scanContentEnd(); }
                            }
                        }
                        --s.scanNesting;
                    }
                    // The first unmatched position ends the list; the following scanTagEnd call
                    // takes over the scanning from there.
                    if (arobj == null)
                    {
                        break;
                    }
                    // The list is created lazily, so that a parsed element without recognised
                    // children keeps Choice null.
                    if (obj.m_Choice == null)
                    {
                        obj.m_Choice = new List<ARIdentifiable>();
                    }
                    obj.m_Choice.Add(arobj);
                }
                if (obj.m_Choice != null)
                {
                    // Shrinks the list's capacity to its count once no more items will be added.
                    obj.m_Choice.TrimExcess();
                }
                s.scanTagEnd();
            }
            else
            {
                // When the start tag did not leave children to read, none are parsed and m_Choice
                // stays null.
                s.scanTagEnd();
            }
            // When bScanEndTag is true, the caller consumes this element's closing tag, just as
            // this method does for each of its children.
            return obj;
        }
    }
}
