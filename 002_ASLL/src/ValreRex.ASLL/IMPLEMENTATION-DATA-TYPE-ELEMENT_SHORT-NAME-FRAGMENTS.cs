/*
 * Converts a SHORT-NAME-FRAGMENTS block to and from text that holds a list of SHORT-NAME-FRAGMENT
 * children. The writer emits the opening tag, each non-null child and the closing tag. The reader
 * runs on a shared scanner positioned after its own tag name. It collects matching children until
 * another tag appears and returns whether the caller must still match this element's closing tag.
 */
using XmlSplitStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_ELEMENT_SHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    ///  IMPLEMENTATION-DATA-TYPE-ELEMENTSHORT-NAME-FRAGMENTS
    /// </summary>
    public partial class IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS
    {
        ///<summary>	SHORT-NAME-FRAGMENT	</summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// Null and empty both write no children. Parsing leaves the list null if no fragment is
        /// found.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The inner writer omits the trailing CR LF, so that nested callers can place it.
            ToXmlInner(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag)
        {
            // Five extra characters leave room for the '<', '>', CR and LF around the tag name.
            int uiTotalTagLen = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)uiTotalTagLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT)
                {
                    if (val != null)
                    {
                        val.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }
        public static IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The scanner is created for this root tag and disposed afterwards. The end-tag flag
            // is not used here.
            using (XmlSplitStream s = new XmlSplitStream(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                return FromXml(s, out bool bScanEndTag);
            }
        }
        internal static IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS FromXml(XmlSplitStream s, out bool bScanEndTag)
        {
            IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS r = new IMPLEMENTATION_DATA_TYPE_ELEMENTSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            unsafe
            {
                // '>' means the element has a body. Otherwise MoveToNonBlank sets the flag, and
                // false skips the child loop entirely.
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
                    s.PushTag("SHORT-NAME-FRAGMENT");

                    for (; ; )
                    {
                        {
                            s.ScanBlanks();
                            // 21 characters are the '<', the 19-character child name and one more
                            // character for IsEndOfTagName(20).
                            s.TestForMinLen(21);
                            if ((*(s.xmlPtr + s.uiCurPos) != '<') || (*(s.xmlPtr + s.uiCurPos + 1) != 'S') || (*(long*)(s.xmlPtr + s.uiCurPos + 1) != 0x0052004F00480053) || (*(long*)(s.xmlPtr + s.uiCurPos + 5) != 0x0041004E002D0054) || (*(long*)(s.xmlPtr + s.uiCurPos + 9) != 0x0046002D0045004D) || (*(long*)(s.xmlPtr + s.uiCurPos + 13) != 0x004D004700410052) || (*(int*)(s.xmlPtr + s.uiCurPos + 17) != 5111877) || (*(s.xmlPtr + s.uiCurPos + 19) != '\x0054') || !s.IsEndOfTagName(20))
                            {
                                // A non-matching tag stops the loop without error; it is left at
                                // the cursor for the caller.
                                break;
                            }
                        }

                        // Steps over '<' and the 19-character name, so the child's parser begins
                        // right after the name.
                        s.uiCurPos += 20;

                        {
                            if (r.m_SHORT_NAME_FRAGMENT == null)
                            {
                                r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            }

                            // The child sets bScanEndTag2 to false when it has no body, and then
                            // no closing tag is expected.
                            r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag2));

                            if (bScanEndTag2)
                            {
                                // 22 characters are the 21 that are compared plus the '>' that
                                // must follow.
                                s.TestForMinLen(22);

                                // Each word at the cursor minus its expected constant is ORed
                                // together. A nonzero total means a mismatch and reports the
                                // pushed child tag as unclosed.
                                if (((*(int*)(s.xmlPtr + s.uiCurPos) - 3080252) | (*(long*)(s.xmlPtr + s.uiCurPos + 2) - 0x0052004F00480053) | (*(long*)(s.xmlPtr + s.uiCurPos + 6) - 0x0041004E002D0054) | (*(long*)(s.xmlPtr + s.uiCurPos + 10) - 0x0046002D0045004D) | (*(long*)(s.xmlPtr + s.uiCurPos + 14) - 0x004D004700410052) | ((*(int*)(s.xmlPtr + s.uiCurPos + 18) - 5111877) | (*(s.xmlPtr + s.uiCurPos + 20) - '\x0054'))) != 0)
                                {
                                    s.ExceptLastPushedTag("SHORT-NAME-FRAGMENT");
                                }

                                // Moves over the 21 compared characters, so the cursor must then
                                // be on '>'.
                                s.uiCurPos += 21;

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
                        if (r.m_SHORT_NAME_FRAGMENT != null)
                        {
                            // Releases unused list capacity once the child count is final.
                            r.m_SHORT_NAME_FRAGMENT.TrimExcess();
                        }
                    }
                    // Lowers the scanner's nesting level after the child loop. This element's own
                    // closing tag is left for the caller, because bScanEndTag stays true.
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
