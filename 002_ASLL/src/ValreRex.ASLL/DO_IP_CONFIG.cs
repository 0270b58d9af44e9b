/*
 * Serializes and parses two XML element types: a wrapper that holds a list of interface entries,
 * and a config object with S and T string attributes plus an optional wrapper child and an
 * optional logic-address child. Writing goes top down: WriteXml emits the start tag and
 * attributes, hands each non-null child to its own ToXml, then closes the tag. Reading mirrors
 * this through one shared XmlStreamScanner. Each ReadXml advances s.iPos through the character
 * buffer. Before a child is tried, its expected name is pushed onto s.Element at s.iActPos, and it
 * is popped afterward. Each ReadXml reports through bScanEndTag whether the caller still has to
 * consume a closing tag. Children are accepted only in the written order: interfaces first, then
 * logic address.
 */
using ValreRex.Xml.Dialects.File_DO_IP_CONFIG;
using System;
using System.Collections.Generic;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Wrapper element with no attributes of its own, whose content is a repeated list of interface
    /// entries.
    /// </summary>
    public class DO_IP_CONFIGDOIP_INTERFACES
    {
        /// <summary>
        /// Stays null until set or until the first entry is parsed, so an element with no entries
        /// reads back as null rather than as an empty list.
        /// </summary>
        protected List<DO_IP_INTERFACE> m_DO_IP_INTERFACE;
        public List<DO_IP_INTERFACE> DO_IP_INTERFACE
        {
            get { return this.m_DO_IP_INTERFACE; }
            set { this.m_DO_IP_INTERFACE = value; }
        }

        /// <summary>
        /// Adds a line break after the element so the next sibling starts on a new line; WriteXml
        /// writes the same element without it.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag, that is the tag name plus a few fixed
            // characters; each child grows the buffer in its own call.
            int capacity = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);

            sbXml.Append('>', '\r', '\n');

            // A null list writes an empty element, and null entries are skipped, so they do not
            // survive a write and read round trip.
            if (null != m_DO_IP_INTERFACE)
            {
                foreach (DO_IP_INTERFACE obj in m_DO_IP_INTERFACE)
                {
                    if (null != obj)
                    {
                        obj.ToXml(sbXml, "DO-IP-INTERFACE", "DO-IP-INTERFACE");
                    }
                }
            }

            sbXml.AppendCloseTag(sTag);
        }

        public static DO_IP_CONFIGDOIP_INTERFACES FromXml(string sXml)
        {
            // The scanner is created for the expected root name and disposed by the using block
            // once ReadXml returns; the end-tag flag is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DOIP-INTERFACES", false))
            {
                bool bScanEndTag;
                return DO_IP_CONFIGDOIP_INTERFACES.ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Entered with the cursor just past the element name; no attributes are accepted.
        /// bScanEndTag starts true and is replaced by the scanner's answer when the start tag does
        /// not end at the cursor.
        /// </summary>
        internal unsafe static DO_IP_CONFIGDOIP_INTERFACES ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DO_IP_CONFIGDOIP_INTERFACES obj = new DO_IP_CONFIGDOIP_INTERFACES();
            bScanEndTag = true;

            // ptr is read as UInt16, so iPos counts characters; on this match the cursor steps one
            // character past the end of the start tag.
            if ((UInt16)62 == *(UInt16*)(s.ptr + s.iPos))
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagOrUnexpectedAttribute();
            }

            if (bScanEndTag)
            {
                // Pushes the child name at the next depth; the decrement after the loop pops it,
                // so the two must stay paired.
                s.iActPos = 1 + s.iActPos;
                s.Element[s.iActPos] = "DO-IP-INTERFACE";
                // Reads entries for as long as the next tag matches the child pattern; the first
                // tag that does not match breaks out and is left at the cursor for the caller.
                do
                {
                    s.ScanEndTagAttributesAndOrCloseTag();
                    // Guarantees enough characters for the comparison below, which reads up to 17
                    // characters ahead through wide unaligned reads.
                    s.EnsureBytesLeftInBuffer(17);

                    // Two single-character tests reject most tags cheaply. The wide reads at
                    // overlapping offsets then each subtract a packed constant, and the
                    // differences are OR-ed together, so the sum is zero only when every read
                    // matches its constant exactly.
                    if (    60 == *(UInt16*)(s.ptr + s.iPos)
                       &&   68 == *(UInt16*)(s.ptr + s.iPos + 1)
                       && 0 == ((*(Int64*)(s.ptr + s.iPos + 1) - 20547866578583620)
                               | (*(Int64*)(s.ptr + s.iPos + 5) - 21955361718992976)
                               | (*(Int64*)(s.ptr + s.iPos + 9) - 19703600561586260)
                               | (Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos + 13) - 4390977)
                               | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 15) - 69))
                       && s.ExpectBytesLeftInBuffer(16))
                    {
                        // Skips the matched tag text so DO_IP_INTERFACE.ReadXml starts just after
                        // the name, as the wrapper's own ReadXml does.
                        s.iPos += 16;

                        if (null == obj.m_DO_IP_INTERFACE)
                        {
                            obj.m_DO_IP_INTERFACE = new System.Collections.Generic.List<DO_IP_INTERFACE> ();
                        }

                        {
                            bool b;
                            obj.m_DO_IP_INTERFACE.Add(ValreRex.ASLL.DO_IP_INTERFACE.ReadXml(s, out b));
                            // When the entry reports true, its closing tag is still pending and is
                            // consumed here.
                            if (b)
                            {
                                s.EnsureBytesLeftInBuffer(18);

                                // Fast check for the exact closing tag; any difference falls back
                                // to ScanCloseTag with the child's name.
                                if (0 != ((Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos) - 3080252)
                                        | (*(Int64*)(s.ptr + s.iPos + 2) - 20547866578583620)
                                        | (*(Int64*)(s.ptr + s.iPos + 6) - 21955361718992976)
                                        | (*(Int64*)(s.ptr + s.iPos + 10) - 19703600561586260)
                                        | (Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos + 14) - 4390977)
                                        | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 16) - 69)))
                                {
                                    s.ScanCloseTag("DO-IP-INTERFACE");
                                }

                                // Moves past the closing-tag characters that were checked; the
                                // character that follows decides whether the cursor simply steps
                                // on or HandleGtFound is called.
                                s.iPos += 17;

                                if ((UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos)))
                                {
                                    s.iPos++;
                                }
                                else
                                {
                                    s.HandleGtFound();
                                }
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                } while(true);

                // Releases spare list capacity once parsing ends; the list is still null when no
                // entry matched.
                if (null != obj.m_DO_IP_INTERFACE)
                {
                    obj.m_DO_IP_INTERFACE.TrimExcess ();
                }

                // Pops the child name pushed before the loop, restoring the caller's depth.
                s.iActPos--;
                s.ScanEndTagAttributesAndOrCloseTag();
            }
            else
            {
                // The element had no content, so no entries are read and only the scanner's end
                // handling runs.
                s.ScanEndTagAttributesAndOrCloseTag();
            }
            return obj;
        }
    }

    public partial class DO_IP_CONFIG : ValreRex.ASLL.ARObjectBase
    {
        /// <summary>
        /// Optional wrapper: it is written only when non-null, and it stays null on parse when its
        /// tag is absent.
        /// </summary>
        protected ValreRex.ASLL.DO_IP_CONFIGDOIP_INTERFACES m_DOIP_INTERFACES;
        public ValreRex.ASLL.DO_IP_CONFIGDOIP_INTERFACES DOIP_INTERFACES
        {
            get { return this.m_DOIP_INTERFACES; }
            set { this.m_DOIP_INTERFACES = value; }
        }

        /// <summary>
        /// Optional logic-address child, handled the same way: written only when set, and parsed
        /// only after the interfaces slot has been checked.
        /// </summary>
        protected ValreRex.ASLL.DO_IP_LOGIC_ADDRESS m_LOGIC_ADDRESS;
        public ValreRex.ASLL.DO_IP_LOGIC_ADDRESS LOGIC_ADDRESS
        {
            get { return this.m_LOGIC_ADDRESS; }
            set { this.m_LOGIC_ADDRESS = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts 8 per character for attribute values. For example, with tag
            // "DO-IP-CONFIG" (12), a 3-character S and a null T, it gives 5+12+5+24+5+0+12+12 =
            // 75.
            int capacity = 5 + sTag.Length
                               + 5 + (m_S == null ? 0 : (int)(m_S.Length * 8))
                               + 5 + (m_T == null ? 0 : (int)(m_T.Length * 8))
                               + 12
                               + 12;

            sbXml.EnsureCapacity((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the type name passed by the caller differs
            // from this class's own type string.
            if (sType != "DO-IP-CONFIG")
            {
                sbXml.Append(" xsi:type=\"DO-IP-CONFIG\"");
            }
            // A null S or T leaves out the whole attribute; a non-null value goes through
            // AppendEscaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            sbXml.Append('>', '\r', '\n');

            // Children are written in a fixed order, interfaces then logic address, which is the
            // only order ReadXml accepts.
            if (null != m_DOIP_INTERFACES)
            {
                m_DOIP_INTERFACES.ToXml(sbXml, "DOIP-INTERFACES");
            }

            if (null != m_LOGIC_ADDRESS)
            {
                m_LOGIC_ADDRESS.ToXml(sbXml, "LOGIC-ADDRESS", "DO-IP-LOGIC-ADDRESS");
            }

            sbXml.AppendCloseTag(sTag);
        }

        public static DO_IP_CONFIG FromXml(string sXml)
        {
            // The scanner is created for the expected root name and disposed when ReadXml returns.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "DO-IP-CONFIG", false))
            {
                bool bScanEndTag;
                return DO_IP_CONFIG.ReadXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Each pass of the attribute loop tests for S, then for T. A second S or T throws
        /// XmlScanException with eDuplicateAttribute, and anything else that does not end the start
        /// tag goes to ScanUnexpectedAttribute.
        /// </summary>
        internal unsafe static DO_IP_CONFIG ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DO_IP_CONFIG obj = new DO_IP_CONFIG();
            bool bSpresent = false;
            bool bTpresent = false;
            do
            {
                s.ScanEndTagAttributesAndOrCloseTag();
                s.EnsureBytesLeftInBuffer(2);
                // lastProcessedAttribute names the attribute being tried, so the scanner calls
                // know which one is in progress; it is reset to null after the loop.
                s.lastProcessedAttribute = "S";
                // A single 32-bit read compares two characters at once with a packed constant; on
                // a match both are skipped before the value is scanned.
                if (0 == ((UInt32)(*(UInt32*)(s.ptr + s.iPos)) - 3997779))
                {
                    s.iPos += 2;
                    if (bSpresent)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eDuplicateAttribute, "S", s.szCurrentElementContext);
                    }
                    obj.m_S = s.ScanStringAttribute();
                    bSpresent = true;
                }
                else
                {
                    s.lastProcessedAttribute = "T";
                    if (0 == ((UInt32)(*(UInt32*)(s.ptr + s.iPos)) - 3997780))
                    {
                        s.iPos += 2;
                        if (bTpresent)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.eDuplicateAttribute, "T", s.szCurrentElementContext);
                        }
                        obj.m_T = s.ScanStringAttribute();
                        bTpresent = true;
                    }
                    else
                    {
                        // The loop stops at either start-tag ending checked here, a single
                        // character or a two-character sequence, and leaves the cursor on it.
                        if ((UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos))
                           || (UInt16)47 == (UInt16)(*(UInt16*)(s.ptr + s.iPos)) && (UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos + 1)))
                        {
                            break;
                        }
                        else
                        {
                            s.ScanUnexpectedAttribute();
                        }
                    }
                }
            } while(true);

            s.lastProcessedAttribute = null;
            bScanEndTag = true;

            // For the single-character ending, content follows; otherwise ScanEmptyElement decides
            // whether a closing tag is still expected.
            if ((UInt16)62 == *(UInt16*)(s.ptr + s.iPos))
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.ScanEmptyElement();
            }

            if (bScanEndTag)
            {
                s.ScanEndTagAttributesAndOrCloseTag();

                // Children are optional but ordered. When the interfaces tag does not match, the
                // cursor stays put and the logic-address test sees the same tag.
                s.iActPos = 1 + s.iActPos;
                s.Element[s.iActPos] = "DOIP-INTERFACES";
                s.EnsureBytesLeftInBuffer(17);

                // Same packed-constant matching as in the wrapper, using the interfaces tag
                // constants; it needs 17 characters and skips 16.
                if (    60 == *(UInt16*)(s.ptr + s.iPos)
                   &&   68 == *(UInt16*)(s.ptr + s.iPos + 1)
                   && 0 == ((*(Int64*)(s.ptr + s.iPos + 1) - 22518311674642500)
                           | (*(Int64*)(s.ptr + s.iPos + 5) - 23644233055928365)
                           | (*(Int64*)(s.ptr + s.iPos + 9) - 18296174139277381)
                           | (Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos + 13) - 4522051)
                           | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 15) - 83))
                   && s.ExpectBytesLeftInBuffer(16))
                {
                    s.iPos += 16;

                    {
                        bool b;
                        // The wrapper's ReadXml starts after the tag name, and b tells whether its
                        // closing tag is consumed here.
                        obj.m_DOIP_INTERFACES = ValreRex.ASLL.DO_IP_CONFIGDOIP_INTERFACES.ReadXml(s, out b);
                        if (b)
                        {
                            s.EnsureBytesLeftInBuffer(18);

                            if (0 != ((Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos) - 3080252)
                                    | (*(Int64*)(s.ptr + s.iPos + 2) - 22518311674642500)
                                    | (*(Int64*)(s.ptr + s.iPos + 6) - 23644233055928365)
                                    | (*(Int64*)(s.ptr + s.iPos + 10) - 18296174139277381)
                                    | (Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos + 14) - 4522051)
                                    | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 16) - 83)))
                            {
                                s.ScanCloseTag("DOIP-INTERFACES");
                            }

                            s.iPos += 17;

                            if ((UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos)))
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.HandleGtFound();
                            }
                        }
                    }
                }

                // Pops the interfaces name before the logic-address name is pushed at the same
                // depth.
                s.iActPos--;

                s.ScanEndTagAttributesAndOrCloseTag();

                s.iActPos = 1 + s.iActPos;
                s.Element[s.iActPos] = "LOGIC-ADDRESS";
                s.EnsureBytesLeftInBuffer(15);

                // The logic-address tag is shorter, so it needs 15 characters, skips 14, and then
                // checks 16 for the closing tag.
                if (    60 == *(UInt16*)(s.ptr + s.iPos)
                   &&   76 == *(UInt16*)(s.ptr + s.iPos + 1)
                   && 0 == ((*(Int64*)(s.ptr + s.iPos + 1) - 20547978247733324)
                           | (*(Int64*)(s.ptr + s.iPos + 5) - 19140577592148035)
                           | (*(Int64*)(s.ptr + s.iPos + 9) - 23362719425101892)
                           | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 13) - 83))
                   && s.ExpectBytesLeftInBuffer(14))
                {
                    s.iPos += 14;

                    {
                        bool b;
                        obj.m_LOGIC_ADDRESS = ValreRex.ASLL.DO_IP_LOGIC_ADDRESS.ReadXml(s, out b);
                        if (b)
                        {
                            s.EnsureBytesLeftInBuffer(16);

                            if (0 != ((Int64)(UInt32)(*(UInt32*)(s.ptr + s.iPos) - 3080252)
                                    | (*(Int64*)(s.ptr + s.iPos + 2) - 20547978247733324)
                                    | (*(Int64*)(s.ptr + s.iPos + 6) - 19140577592148035)
                                    | (*(Int64*)(s.ptr + s.iPos + 10) - 23362719425101892)
                                    | (Int64)(UInt32)(*(UInt16*)(s.ptr + s.iPos + 14) - 83)))
                            {
                                s.ScanCloseTag("LOGIC-ADDRESS");
                            }

                            s.iPos += 15;

                            if ((UInt16)62 == (UInt16)(*(UInt16*)(s.ptr + s.iPos)))
                            {
                                s.iPos++;
                            }
                            else
                            {
                                s.HandleGtFound();
                            }
                        }
                    }
                }

                s.iActPos--;

                s.ScanEndTagAttributesAndOrCloseTag();
            }
            else
            {
                s.ScanEndTagAttributesAndOrCloseTag();
            }
            // Any child whose tag was absent stays null in the returned object.
            return obj;
        }
    }
}
