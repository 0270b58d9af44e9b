/*
 * Converts a list of network-management node objects to and from XML. hwp writes an opening tag,
 * then each list item by its runtime type under that type's own tag, then a matching closing tag.
 * hwq reads from an XmlScanner at its current position and loops: each pass tries four node
 * alternatives in a fixed order and hands the first match to that type's parser. The loop ends
 * when no alternative matches. While parsing, the scanner's iIndex cursor and its Names stack,
 * indexed by iiN, are shared with every nested parser call.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NM_CLUSTERNM_NODES;
namespace ValreRex.ASLL {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ValreRex.Xml.Helper;

    public partial class J_1939_NM_CLUSTERNM_NODES
    {
        /// <summary>
        /// Stays null when there are no items. hwq creates the list only on its first parsed node,
        /// so an element with no recognised children gives null, not an empty list.
        /// </summary>
        protected List<ARIdentifiable> m_Choice = null;
        /// <summary>
        /// The setter stores the given reference as is, so later changes to that list show up here.
        /// </summary>
        public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }
        /// <summary>
        /// Generates an XML-String from this instance.
        /// </summary>
        /// <param name="sbXml">Stream to append to</param>
        /// <param name="sTag">Name of the new element</param>
        public void ToXml (XmlStreamWriter sbXml, String sTag)
        {
                      // hwp already ends the closing tag with CRLF, so the next line adds a second
                      // line break after the element.
                      this.hwp(sbXml, sTag);
                      sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Generates an XML-String from this instance.
        /// </summary>
        /// <param name="sbXml">Stream to append to</param>
        /// <param name="sTag">Name of the new element</param>
        internal void hwp(XmlStreamWriter sbXml, String sTag)
        {
/* indent    */       int iIndent = 5 + sTag.Length;
                       // The indent width depends on the tag length: "NM-NODES" has 8 characters,
                       // giving 5 + 8 = 13. The closing tag uses the same width, so both tags line
                       // up.
                       sbXml.AppendIndent((uint)iIndent);
                       sbXml.Append('<');
                       sbXml.Append(sTag);
                       sbXml.Append('>', '\r', '\n');
            // With a null list, only the opening and closing tags are written.
            if (m_Choice!=null)
            {
                // The type tests run in the order shown, and an item that matches none of them
                // writes nothing. Each child gets its type's element name as both string
                // arguments.
                foreach (ARIdentifiable Item in m_Choice)
                {
/* CHOISE    */                     if (Item is CAN_NM_NODE)
/* CHOISE    */                     { ((CAN_NM_NODE)Item).ToXml(sbXml, "CAN-NM-NODE", "CAN-NM-NODE"); }
/* CHOISE    */                else if (Item is FLEXRAY_NM_NODE)
/* CHOISE    */                     { ((FLEXRAY_NM_NODE)Item).ToXml(sbXml, "FLEXRAY-NM-NODE", "FLEXRAY-NM-NODE"); }
/* CHOISE    */                else if (Item is J_1939_NM_NODE)
/* CHOISE    */                     { ((J_1939_NM_NODE)Item).ToXml(sbXml, "J-1939-NM-NODE", "J-1939-NM-NODE"); }
/* CHOISE    */                else if (Item is UDP_NM_NODE)
/* CHOISE    */                     { ((UDP_NM_NODE)Item).ToXml(sbXml, "UDP-NM-NODE", "UDP-NM-NODE"); }
                }
            }
/* indent    */        sbXml.AppendIndent((uint)iIndent);
                      // Writes the closing tag, using the same name passed in for the opening tag.
                      sbXml.Append('<','/');
                      sbXml.Append(sTag);
                      sbXml.Append('>', '\r', '\n');
        }
        public static J_1939_NM_CLUSTERNM_NODES FromXml (string sXml)
        {
            // The using block disposes the scanner once parsing returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "NM-NODES", false))
            {
                // The end-tag flag is discarded because no outer element follows the parsed one.
                return hwq(s, out _);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after the opening tag's name. bScanEndTag tells the
        /// caller whether content and a closing tag followed, or whether the element had already
        /// closed.
        /// </summary>
        internal unsafe static J_1939_NM_CLUSTERNM_NODES hwq(XmlScanner s, out Boolean bScanEndTag)
        {
            J_1939_NM_CLUSTERNM_NODES result = new J_1939_NM_CLUSTERNM_NODES();
            bScanEndTag = true;
            // A '>' right at the cursor means the opening tag is finished. Otherwise bFindTag
            // decides, and a false result skips all child parsing, leaving Choice null.
            if (s.pRaw[s.iIndex] == '>')
                s.iIndex++;
            else
                bScanEndTag = s.bFindTag();
            if (bScanEndTag)
            {
                while (true)
                {
                    s.SkipWhitespace();
                    ARIdentifiable node = null;
                    // The alternative's name is pushed on s.Names before the attempt and popped
                    // after it, matched or not, so the stack depth is the same after every branch.
                    s.iiN++;
                    s.Names[s.iiN] = "CAN-NM-NODE";
                    // Requested before the multi-character reads below, which look ahead of iIndex
                    // without their own bounds checks.
                    s.BufferCapacity(13);
                    // The '<' and first-letter tests reject most input cheaply. Each remaining
                    // chunk is read as an integer and its constant is subtracted. The ORed
                    // differences are zero only when every chunk equals its constant, and
                    // IsLastOfElement(12) must also accept the position after them.
                    if (s.pRaw[s.iIndex] == '<' && s.pRaw[s.iIndex+1] == 'C' && ((*(Int64*)(s.pRaw+s.iIndex+1) - (Int64)12666708963688515) | (*(Int64*)(s.pRaw+s.iIndex+5) - (Int64)21955241462005838) | (*(UInt32*)(s.pRaw+s.iIndex+9) - (UInt32)4456527) | (*(UInt16*)(s.pRaw+s.iIndex+11) - (UInt16)69)) == 0 && s.IsLastOfElement(12))
                    {
                        s.iIndex +=12;
                        if (node != null)
                            throw new XmlScanException(Error.DuplicateChoice, "CAN-NM-NODE", s.XmlInput);
                        // The child parser moves the cursor through the child's content. Its flag
                        // says whether a separate closing tag must now be read.
                        node = CAN_NM_NODE.bxu(s, out Boolean bCanEndTag);
                        if (bCanEndTag)
                        {
                            s.BufferCapacity(14);
                            // Uses the same subtract-and-OR test over a longer span starting at
                            // the cursor. Any non-zero difference throws, naming the expected
                            // closing element.
                            if (((*(UInt32*)(s.pRaw+s.iIndex) - (UInt32)3080252) | *(Int64*)(s.pRaw+s.iIndex+2) - (Int64)12666708963688515 | *(Int64*)(s.pRaw+s.iIndex+6) - (Int64)21955241462005838 | (*(UInt32*)(s.pRaw+s.iIndex+10) - (UInt32)4456527) | (*(UInt16*)(s.pRaw+s.iIndex+12) - (UInt16)69)) !=0)
                                s.ThrowExpectedCloseTag("CAN-NM-NODE");
                            // After the matched span, either a '>' is consumed directly or
                            // bFindTag2 moves past the rest of the tag.
                            s.iIndex +=13;
                            if (s.pRaw[s.iIndex]=='>')
                                s.iIndex++;
                            else
                                s.bFindTag2();
                        }
                    }
                    s.iiN--;
                    // Each later alternative is tried only if no earlier one matched, so one pass
                    // adds at most one node.
                    if (node == null)
                    {
                        s.iiN++;
                        s.Names[s.iiN] = "FLEXRAY-NM-NODE";
                        s.BufferCapacity(17);
                        // Same pattern as the first alternative, with a longer span: sixteen
                        // positions are checked before IsLastOfElement(16).
                        if (s.pRaw[s.iIndex] == '<' && s.pRaw[s.iIndex+1] == 'F' && ((*(Int64*)(s.pRaw+s.iIndex+1) - (Int64)24770094308261958) | *(Int64*)(s.pRaw+s.iIndex+5) - (Int64)12666756208328786 | *(Int64*)(s.pRaw+s.iIndex+9) - (Int64)21955241462005838 | (*(UInt32*)(s.pRaw+s.iIndex+13) - (UInt32)4456527) | (*(UInt16*)(s.pRaw+s.iIndex+15) - (UInt16)69)) == 0 && s.IsLastOfElement(16))
                        {
                            s.iIndex +=16;
                            if (node != null)
                                throw new XmlScanException(Error.DuplicateChoice, "FLEXRAY-NM-NODE", s.XmlInput);
                            node = FLEXRAY_NM_NODE.gtr(s, out Boolean bFlexRayEndTag);
                            if (bFlexRayEndTag)
                            {
                                s.BufferCapacity(18);
                                if (((*(UInt32*)(s.pRaw+s.iIndex) - (UInt32)3080252) | *(Int64*)(s.pRaw+s.iIndex+2) - (Int64)24770094308261958 | *(Int64*)(s.pRaw+s.iIndex+6) - (Int64)12666756208328786 | *(Int64*)(s.pRaw+s.iIndex+10) - (Int64)21955241462005838 | (*(UInt32*)(s.pRaw+s.iIndex+14) - (UInt32)4456527) | (*(UInt16*)(s.pRaw+s.iIndex+16) - (UInt16)69)) !=0)
                                    s.ThrowExpectedCloseTag("FLEXRAY-NM-NODE");
                                s.iIndex +=17;
                                if (s.pRaw[s.iIndex]=='>')
                                    s.iIndex++;
                                else
                                    s.bFindTag2();
                            }
                        }
                        s.iiN--;
                    }
                    if (node == null)
                    {
                        s.iiN++;
                        s.Names[s.iiN] = "J-1939-NM-NODE";
                        s.BufferCapacity(16);
                        // The final chunk here is a 32-bit read with no 16-bit tail, so the span
                        // ends at offset 15.
                        if (s.pRaw[s.iIndex] == '<' && s.pRaw[s.iIndex+1] == 'J' && ((*(Int64*)(s.pRaw+s.iIndex+1) - (Int64)16044284128854090) | *(Int64*)(s.pRaw+s.iIndex+5) - (Int64)21955241460695091 | *(Int64*)(s.pRaw+s.iIndex+9) - (Int64)22236858170540109 | (*(UInt32*)(s.pRaw+s.iIndex+13) - (UInt32)4522052)) == 0 && s.IsLastOfElement(15))
                        {
                            s.iIndex +=15;
                            if (node != null)
                                throw new XmlScanException(Error.DuplicateChoice, "J-1939-NM-NODE", s.XmlInput);
                            node = J_1939_NM_NODE.hxe(s, out Boolean bJ1939EndTag);
                            if (bJ1939EndTag)
                            {
                                s.BufferCapacity(17);
                                if (((*(UInt32*)(s.pRaw+s.iIndex) - (UInt32)3080252) | *(Int64*)(s.pRaw+s.iIndex+2) - (Int64)16044284128854090 | *(Int64*)(s.pRaw+s.iIndex+6) - (Int64)21955241460695091 | *(Int64*)(s.pRaw+s.iIndex+10) - (Int64)22236858170540109 | (*(UInt32*)(s.pRaw+s.iIndex+14) - (UInt32)4522052)) !=0)
                                    s.ThrowExpectedCloseTag("J-1939-NM-NODE");
                                s.iIndex +=16;
                                if (s.pRaw[s.iIndex]=='>')
                                    s.iIndex++;
                                else
                                    s.bFindTag2();
                            }
                        }
                        s.iiN--;
                    }
                    if (node == null)
                    {
                        s.iiN++;
                        s.Names[s.iiN] = "UDP-NM-NODE";
                        s.BufferCapacity(13);
                        // This has the same span length as the first alternative but a different
                        // first letter and leading constant.
                        if (s.pRaw[s.iIndex] == '<' && s.pRaw[s.iIndex+1] == 'U' && ((*(Int64*)(s.pRaw+s.iIndex+1) - (Int64)12666717553819733) | *(Int64*)(s.pRaw+s.iIndex+5) - (Int64)21955241462005838 | (*(UInt32*)(s.pRaw+s.iIndex+9) - (UInt32)4456527) | (*(UInt16*)(s.pRaw+s.iIndex+11) - (UInt16)69)) == 0 && s.IsLastOfElement(12))
                        {
                            s.iIndex +=12;
                            if (node != null)
                                throw new XmlScanException(Error.DuplicateChoice, "UDP-NM-NODE", s.XmlInput);
                            node = UDP_NM_NODE.nkn(s, out Boolean bUdpEndTag);
                            if (bUdpEndTag)
                            {
                                s.BufferCapacity(14);
                                if (((*(UInt32*)(s.pRaw+s.iIndex) - (UInt32)3080252) | *(Int64*)(s.pRaw+s.iIndex+2) - (Int64)12666717553819733 | *(Int64*)(s.pRaw+s.iIndex+6) - (Int64)21955241462005838 | (*(UInt32*)(s.pRaw+s.iIndex+10) - (UInt32)4456527) | (*(UInt16*)(s.pRaw+s.iIndex+12) - (UInt16)69)) !=0)
                                    s.ThrowExpectedCloseTag("UDP-NM-NODE");
                                s.iIndex +=13;
                                if (s.pRaw[s.iIndex]=='>')
                                    s.iIndex++;
                                else
                                    s.bFindTag2();
                            }
                        }
                        s.iiN--;
                    }
                    // When nothing matched, the loop stops and leaves the cursor on the
                    // unrecognised content for the caller.
                    if (node == null)
                        break;
                    if (result.m_Choice == null)
                        result.m_Choice = new List<ARIdentifiable>();
                    result.m_Choice.Add(node);
                }
                // Shrinks the list's capacity to its count once parsing is finished.
                if (result.m_Choice != null)
                    result.m_Choice.TrimExcess();
                // Skips whitespace so the caller finds the parent's closing tag at the cursor.
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return result;
        }
    } // class J_1939_NM_CLUSTERNM_NODES

}
