/*
 * Converts a SUB-ELEMENTS block to and from text that holds a list of
 * IMPLEMENTATION-DATA-TYPE-ELEMENT children. ToXml writes the opening tag, asks each non-null
 * child to write itself, and then writes the closing tag. FromXml works on a shared scanner whose
 * cursor sits just after this element's tag name. It reads children until the next tag at the
 * cursor does not match, and it lets the caller check this element's own closing tag.
 */
using XmlSplitStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///  IMPLEMENTATION-DATA-TYPE-ELEMENTSUB-ELEMENTS
    /// </summary>
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS
    {
        ///<summary>	IMPLEMENTATION-DATA-TYPE-ELEMENT	</summary>
        protected List<IMPLEMENTATION_DATA_TYPE_ELEMENT> m_IMPLEMENTATION_DATA_TYPE_ELEMENT;
        /// <summary>
        /// A null list and an empty list both produce no children; parsing leaves the list null
        /// when no child is found.
        /// </summary>
        public List<IMPLEMENTATION_DATA_TYPE_ELEMENT> IMPLEMENTATION_DATA_TYPE_ELEMENT
        {
            get { return m_IMPLEMENTATION_DATA_TYPE_ELEMENT; }
            set { m_IMPLEMENTATION_DATA_TYPE_ELEMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // ToXmlInner leaves the final line break to the caller, and this public entry adds it.
            ToXmlInner(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag plus five characters, which covers the '<', '>', CR and LF
            // written next.
            int uiTotalTagLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)uiTotalTagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
            {
                foreach (IMPLEMENTATION_DATA_TYPE_ELEMENT val in m_IMPLEMENTATION_DATA_TYPE_ELEMENT)
                {
                    if (val != null)
                    {
                        val.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-ELEMENT", "IMPLEMENTATION-DATA-TYPE-ELEMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is disposed when parsing ends, and the end-tag flag from the inner parse
            // is discarded.
            using (XmlSplitStream s = new XmlSplitStream(sXml, "SUB-ELEMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }

        }

        internal static IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS FromXml(XmlSplitStream s, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS r = new IMPLEMENTATION_DATA_TYPE_ELEMENTSUB_ELEMENTS();

            bScanEndTag = true;
            unsafe
            {
                // A '>' right after the tag name means content follows. Otherwise MoveToNonBlank
                // decides, and when it returns false no children are read.
                if (*(s.xmlPtr + s.uiCurPos) == (char)'>')
                {
                    ++s.uiCurPos;
                }
                else
                {
                    bScanEndTag = s.MoveToNonBlank();
                }

                if (bScanEndTag)
                {
                    s.PushTag("IMPLEMENTATION-DATA-TYPE-ELEMENT");

                    for (; ; )
                    {
                        {
                            s.ScanBlanks();
                            // 34 characters cover '<' plus the 32-character child name (33), plus
                            // the one character that IsEndOfTagName inspects.
                            s.TestForMinLen(34);
                            if ((*(s.xmlPtr + s.uiCurPos) != '<') || (*(s.xmlPtr + s.uiCurPos + 1) != 'I') || (*(long*)(s.xmlPtr + s.uiCurPos + 1) != 0x004C0050004D0049) || (*(long*)(s.xmlPtr + s.uiCurPos + 5) != 0x004E0045004D0045) || (*(long*)(s.xmlPtr + s.uiCurPos + 9) != 0x0049005400410054) || (*(long*)(s.xmlPtr + s.uiCurPos + 13) != 0x0044002D004E004F) || (*(long*)(s.xmlPtr + s.uiCurPos + 17) != 0x002D004100540041) || (*(long*)(s.xmlPtr + s.uiCurPos + 21) != 0x0045005000590054) || (*(long*)(s.xmlPtr + s.uiCurPos + 25) != 0x0045004C0045002D) || (*(long*)(s.xmlPtr + s.uiCurPos + 29) != 0x0054004E0045004D) || !s.IsEndOfTagName(33))
                            {
                                // The first tag that does not match ends the child list, whatever
                                // it is; the caller then handles it.
                                break;
                            }
                        }

                        // Moves past '<' and the 33-character prefix, so the child's FromXml
                        // starts at the character after the name, as this method does.
                        s.uiCurPos += 33;

                        {
                            if (r.m_IMPLEMENTATION_DATA_TYPE_ELEMENT == null)
                            {
                                // The list is created only when the first child appears, so an
                                // element with no children keeps a null list.
                                r.m_IMPLEMENTATION_DATA_TYPE_ELEMENT = new List<IMPLEMENTATION_DATA_TYPE_ELEMENT>();
                            }

                            r.m_IMPLEMENTATION_DATA_TYPE_ELEMENT.Add(ValreRex.ASLL.IMPLEMENTATION_DATA_TYPE_ELEMENT.FromXml(s, out bool bScanEndTag2));

                            // The child reports whether it had content. A self-closed child has no
                            // closing tag to consume.
                            if (bScanEndTag2)
                            {
                                s.TestForMinLen(35);

                                // Subtracts fixed constants from the next 34 characters and ORs
                                // the differences. Any mismatched word leaves a nonzero result and
                                // raises an error naming the pushed child tag.
                                if (((*(int*)(s.xmlPtr + s.uiCurPos) - 3080252) | (*(long*)(s.xmlPtr + s.uiCurPos + 2) - 0x004C0050004D0049) | (*(long*)(s.xmlPtr + s.uiCurPos + 6) - 0x004E0045004D0045) | (*(long*)(s.xmlPtr + s.uiCurPos + 10) - 0x0049005400410054) | (*(long*)(s.xmlPtr + s.uiCurPos + 14) - 0x0044002D004E004F) | (*(long*)(s.xmlPtr + s.uiCurPos + 18) - 0x002D004100540041) | (*(long*)(s.xmlPtr + s.uiCurPos + 22) - 0x0045005000590054) | (*(long*)(s.xmlPtr + s.uiCurPos + 26) - 0x0045004C0045002D) | (*(long*)(s.xmlPtr + s.uiCurPos + 30) - 0x0054004E0045004D)) != 0)
                                {
                                    s.ExceptLastPushedTag("IMPLEMENTATION-DATA-TYPE-ELEMENT");
                                }

                                s.uiCurPos += 34;

                                // After the 34 checked characters, only '>' may close the tag;
                                // anything else is an error.
                                if (*(s.xmlPtr + s.uiCurPos) == '>')
                                {
                                    ++s.uiCurPos;
                                }
                                else
                                {
                                    s.Exception();
                                }
                            }
                        }
                    }

                    {
                        if (r.m_IMPLEMENTATION_DATA_TYPE_ELEMENT != null)
                        {
                            r.m_IMPLEMENTATION_DATA_TYPE_ELEMENT.TrimExcess();
                        }
                    }
                    // Lowers the scanner's nesting level on leaving the child loop, after the
                    // PushTag above.
                    s.uiCurLevel--;
                    s.ScanBlanks();
                }
                else
                {
                    s.ScanBlanks();
                }
            }

            return r;

        }
    }
}
