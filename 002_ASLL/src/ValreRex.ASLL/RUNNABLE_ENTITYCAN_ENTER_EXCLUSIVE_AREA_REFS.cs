/*
 * Serializes and parses a container element that holds a list of exclusive-area reference
 * children. ToXml writes the given tag, each non-null child through the child's own ToXml, and
 * then the end tag. FromXml builds a scanner over the string and hands it to FromXmlInternal,
 * which reads the child elements one by one through the child type's FromXmlInternal. The list
 * field stays null until a child is parsed, and the writer accepts a null list.
 */
using XmlScanInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS
    {
        #region Member Vars
        /// <summary>
        /// Null when no children were parsed or set. The writer then emits only the opening and
        /// closing tags, which is the same output as for an empty list.
        /// </summary>
        protected List<RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> m_CAN_ENTER_EXCLUSIVE_AREA_REF;
        #endregion
        #region Properties
        /// <summary>
        /// Referenz auf die erlaubten Exclusive Areas. (Multiple instances possible)
        /// </summary>
        public List<RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF> CAN_ENTER_EXCLUSIVE_AREA_REF
        {
            get { return m_CAN_ENTER_EXCLUSIVE_AREA_REF; }
            set { m_CAN_ENTER_EXCLUSIVE_AREA_REF = value; }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Wraps ToXmlInternal between the debug EnterMethod and ExitMethod calls, and appends the
        /// CRLF after the end tag that ToXmlInternal does not write itself.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevToolsPlus.Xml.EnterMethod(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS", sTag);
            
            ToXmlInternal(sbXml, sTag);

            // Newline am Ende eines Derived-Tags:
            sbXml.Write((char)0x0D, (char)0x0A);

            DevToolsPlus.Xml.ExitMethod();
        }

        internal unsafe void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag, its CRLF and the name; for example, a
            // 30-character tag requests 35.
            sbXml.EnsureCapacity((uint)(5+sTag.Length));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', (char)0x0D, (char)0x0A);
            if (m_CAN_ENTER_EXCLUSIVE_AREA_REF != null)
            {
                foreach (RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF e1 in m_CAN_ENTER_EXCLUSIVE_AREA_REF)
                {
                    // Null entries are skipped, so a list with gaps writes only its real children.
                    // Each child is written under the fixed child tag and given this list's child
                    // type name.
                    if (e1 != null)
                        e1.ToXml(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REF", "RUNNABLE-ENTITYCAN-ENTER-EXCLUSIVE-AREA-REFSCAN-ENTER-EXCLUSIVE-AREA-REF");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXml(string sXml)
        {
            DevToolsPlus.Xml.EnterMethod(sXml);
            
            // The scanner is disposed when parsing returns or throws. The end-tag flag is not
            // needed at the top level and is dropped.
            using (XmlScanInstance s = new XmlScanInstance(sXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(s, out bScanEndTag);
            }
        }

        internal unsafe static RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS FromXmlInternal(XmlScanInstance s, out bool bScanEndTag)
        {
            RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS o = new RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS();
            bScanEndTag = true;
            // A plain '>' ends the start tag, so children may follow. Otherwise Test2 decides
            // whether there is content; if it returns false, the list stays null.
            if (*(char*)(s.xm + (s.iPos * 2)) == '>')
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.Test2();
            }

            if (bScanEndTag)
            {
                // Pushes the expected child tag name onto the scanner's tag stack; the decrement
                // after the loop pops it again for the enclosing parser.
                s.iTagStackUsed++;
                s.aTagStack[s.iTagStackUsed] = "CAN-ENTER-EXCLUSIVE-AREA-REF";
                while (true)
                {
                    // IgnoreCommentInForEach:
                    s.SkipComment();
                    // The pointer reads below look up to 29 characters past iPos, so 30 characters
                    // must be available.
                    s.EnsureScanLength(30);

                    // First-Element:
                    if ((*(char*)(s.xm + (s.iPos * 2)) == '<')
                        && (*(char*)(s.xm + ((s.iPos + 1) * 2)) == 'C')
                        && (*(long*)(s.xm + ((s.iPos + (30 - 29)) * 2)) == 12666708963688515L)
                        && (*(long*)(s.xm + ((s.iPos + (30 - 25)) * 2)) == 19422134175400005L)
                        && (*(long*)(s.xm + ((s.iPos + (30 - 21)) * 2)) == 24770094306230354L)
                        && (*(long*)(s.xm + ((s.iPos + (30 - 17)) * 2)) == 23362788144185411L)
                        && (*(long*)(s.xm + ((s.iPos + (30 - 13)) * 2)) == 12666670310359113L)
                        && (*(long*)(s.xm + ((s.iPos + (30 - 9)) * 2)) == 18296169844310081L)
                        && (*(long*)(s.xm + ((s.iPos + (30 - 5)) * 2)) == 19703544727863341L)
                        && s.IsNextChar(29u))
                    {
                        // A child starts only when there is a '<', a quick check of the second
                        // character, seven 8-byte reads that each compare four UTF-16 characters
                        // with fixed constants, and a successful IsNextChar(29u). Only then are 29
                        // characters consumed. Any mismatch, a closing tag included, ends the
                        // loop.
                        s.iPos += 29u;
                    }
                    else
                    {
                        break;
                    }

                    if (o.m_CAN_ENTER_EXCLUSIVE_AREA_REF == null)
                        o.m_CAN_ENTER_EXCLUSIVE_AREA_REF = new List<RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF>();
                    bool CANENTEREXCLUSIVEAREAREF33;
                    o.m_CAN_ENTER_EXCLUSIVE_AREA_REF.Add(RUNNABLE_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFSCAN_ENTER_EXCLUSIVE_AREA_REF.FromXmlInternal(s, out CANENTEREXCLUSIVEAREAREF33));
                    // True means the child's closing tag is still pending and is matched here. One
                    // 4-byte read checks two characters and seven 8-byte reads check 28 more;
                    // UnknownElement reports any mismatch.
                    if (CANENTEREXCLUSIVEAREAREF33)
                    {
                        s.EnsureScanLength(31);
                        if (*(uint*)(s.xm + (s.iPos * 2)) != 3080252u
                              || (*(long*)(s.xm + ((s.iPos + 2) * 2)) - 12666708963688515L |
                                  *(long*)(s.xm + ((s.iPos + 6) * 2)) - 19422134175400005L |
                                  *(long*)(s.xm + ((s.iPos + 10) * 2)) - 24770094306230354L |
                                  *(long*)(s.xm + ((s.iPos + 14) * 2)) - 23362788144185411L |
                                  *(long*)(s.xm + ((s.iPos + 18) * 2)) - 12666670310359113L |
                                  *(long*)(s.xm + ((s.iPos + 22) * 2)) - 18296169844310081L |
                                  *(long*)(s.xm + ((s.iPos + 26) * 2)) - 19703544727863341L) != 0)
                        {
                            s.UnknownElement("CAN-ENTER-EXCLUSIVE-AREA-REF");
                        }
                        // Skips the 30 matched characters. A '>' must follow; otherwise
                        // SkipAllXmlTagError handles the rest of the tag.
                        s.iPos = s.iPos + 30u;
                        if (*(char*)(s.xm + (s.iPos * 2)) == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.SkipAllXmlTagError();
                        }
                    }
                }

                if (o.m_CAN_ENTER_EXCLUSIVE_AREA_REF != null)
                {
                    o.m_CAN_ENTER_EXCLUSIVE_AREA_REF.TrimExcess();
                }
                s.iTagStackUsed--;
                s.SkipComment();
            }
            else
            {
                s.SkipComment();
            }
            return o;
        }
        #endregion
    }
}
