/*
 * Writes and reads an element that wraps a list of child reference items. WriteXmlContent writes
 * the opening tag, hands each non-null item to that item's own ToXml, then closes the tag. FromXml
 * wraps a string in a scanner and calls Parse. Parse reads child elements one after another,
 * delegates each to the child type's Parse, and then consumes that child's end tag. The list is
 * created only when the first child is found, so an element with no children leaves it null.
 */
using ScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        /// <summary>
        /// Stays null until a child is parsed. The writer skips a null list and any null entries in
        /// it.
        /// </summary>
        protected List<BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> m_CAN_ENTER_EXCLUSIVE_AREA_REF;
        public List<BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> CAN_ENTER_EXCLUSIVE_AREA_REF { get { return m_CAN_ENTER_EXCLUSIVE_AREA_REF; } set { m_CAN_ENTER_EXCLUSIVE_AREA_REF = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXmlContent(sbXml, sTag);
            sbXml.AppendText('\r', '\n');
            return;
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag: the tag name plus 5 fixed characters. For
            // example, a 29-character tag reserves 34.
            int k = 5 + sTag.Length;
            sbXml.IncreaseCapacity((uint)k);
            sbXml.AppendText('<');
            sbXml.AppendText(sTag);
            sbXml.AppendText('>', '\r', '\n');
            // A null or empty list still produces the open and end tags with nothing between them.
            if (m_CAN_ENTER_EXCLUSIVE_AREA_REF != null)
            {
                foreach (BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF item in m_CAN_ENTER_EXCLUSIVE_AREA_REF)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REF", "BSW-SCHEDULABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF");
                    }
                }
            }
            sbXml.AppendEndTag(sTag);
            return;
        }
        public static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXml(string sXml)
        {
            // The scanner is disposed once Parse returns. The end-tag flag is not used here.
            using (ScanStream s = new ScanStream(sXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS", false))
            {
                bool bEatEndTag;
                return Parse(s, out bEatEndTag);
            }
        }
        internal unsafe static BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS Parse(ScanStream s, out bool bScanEndTag)
        {
            BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS o = new BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS();
            bScanEndTag = true;
            // A false result means the element has no content to read, so the loop is skipped and
            // the list stays null.
            if (s.buf[s.pos] == '>') s.pos++;
            else bScanEndTag = s.ScanStartTagEnd();
            if (bScanEndTag)
            {
                // Pushes the expected child name for the length of the loop. The decrement after
                // the loop must stay paired with this push.
                s.recursionDepth++;
                s.recursionStack[s.recursionDepth] = "CAN-ENTER-EXCLUSIVE-AREA-REF";
                for (; ; )
                {
                    s.SkipWhitespace();
                    // Each long read covers four chars. The seven reads span positions 1 to 28
                    // after '<', and IsNameEnd(29) checks the next char, so 30 chars must be
                    // available.
                    s.EnsureIn(30);
                    // Ends the loop at the first element whose name doesn't match, including the
                    // parent's own closing tag. The packed XOR results are ORed together, so any
                    // differing chunk gives a nonzero value.
                    if (s.buf[s.pos] != '<' || s.buf[s.pos + 1] != 'C' || (*(long*)(s.buf + s.pos + 1) ^ 12666708963688515L | *(long*)(s.buf + s.pos + 5) ^ 19422134175400005L | *(long*)(s.buf + s.pos + 9) ^ 24770094306230354L | *(long*)(s.buf + s.pos + 13) ^ 23362788144185411L | *(long*)(s.buf + s.pos + 17) ^ 12666670310359113L | *(long*)(s.buf + s.pos + 21) ^ 18296169844310081L | *(long*)(s.buf + s.pos + 25) ^ 19703544727863341L) != 0 || !s.IsNameEnd(29)) break;
                    s.pos += 29;
                    if (o.m_CAN_ENTER_EXCLUSIVE_AREA_REF == null) o.m_CAN_ENTER_EXCLUSIVE_AREA_REF = new List<BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF>();
                    bool bEatEndTag1;
                    o.m_CAN_ENTER_EXCLUSIVE_AREA_REF.Add(BSW_SCHEDULABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF.Parse(s, out bEatEndTag1));
                    // The child reports whether its end tag is still to be consumed here.
                    if (bEatEndTag1)
                    {
                        s.EnsureIn(31);
                        // The uint read covers the first two chars and the longs cover the next
                        // 28, which is 30 in all. The extra char in EnsureIn(31) is for the '>'
                        // test.
                        if ((*(uint*)(s.buf + s.pos) ^ 3080252 | *(long*)(s.buf + s.pos + 2) ^ 12666708963688515L | *(long*)(s.buf + s.pos + 6) ^ 19422134175400005L | *(long*)(s.buf + s.pos + 10) ^ 24770094306230354L | *(long*)(s.buf + s.pos + 14) ^ 23362788144185411L | *(long*)(s.buf + s.pos + 18) ^ 12666670310359113L | *(long*)(s.buf + s.pos + 22) ^ 18296169844310081L | *(long*)(s.buf + s.pos + 26) ^ 19703544727863341L) != 0) s.ThrowEndTagMismatch("CAN-ENTER-EXCLUSIVE-AREA-REF");
                        s.pos += 30;
                        if (s.buf[s.pos] == '>') s.pos++;
                        else s.ScanEndTagClose();
                    }
                }
                // Drops spare capacity once the number of children is final.
                if (o.m_CAN_ENTER_EXCLUSIVE_AREA_REF != null) o.m_CAN_ENTER_EXCLUSIVE_AREA_REF.TrimExcess();
                s.recursionDepth--;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            return o;
        }
    }
}
