/*
 * Writes and reads a container element whose only content is a list of SHORT-NAME-FRAGMENT child
 * elements. ToXmlBase writes the start tag, each non-null child through the child's own ToXml, and
 * the end tag. FromXmlBase reads children in a loop, delegating each one to
 * SHORT_NAME_FRAGMENT.FromXmlBase and consuming its closing tag when the child reports one. While
 * the loop runs, the child name is pushed on the scanner's depth error stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null when parsing finds no children; ToXml then writes an element with no content.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            oop.ATTACH();
            ToXmlBase(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag; each child's ToXml reserves its own space.
            int iBaseLength = 5 + sTag.Length;
            sbXml.EnsureFreeCapacity((uint)iBaseLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');

            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT one_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped, so they are lost after a round trip.
                    if (one_SHORT_NAME_FRAGMENT != null) one_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEnd(sTag);
        }
        public static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            oop.ATTACH();
            using (XmlScanner S = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;

                return FromXmlBase(S, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just past the element name. This element has no attribute loop, so
        /// the next check decides straight away whether there is content.
        /// </summary>
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS FromXmlBase(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS oInstance = new SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGSHORT_NAME_FRAGMENTS();

                bScanEndTag = true;
                if (*(UInt16*)(s.m_Buf + s.m_iPos) == 62)
                {
                    ++s.m_iPos;

                }
                else
                {
                    bScanEndTag = s.ScanElementEndTag();
                }
                if (bScanEndTag)
                {
                    // Pushes the child name for the length of the loop; the decrement after the
                    // loop pops it, and an exit between the two would leave the stack one level
                    // too deep.
                    s.m_iDepthWithErrors = s.m_iDepthWithErrors + 1;
                    s.m_iDepthErrorStack[s.m_iDepthWithErrors] = "SHORT-NAME-FRAGMENT";
                    do
                    {
                        s.SkipWhitespace();
                        // Buffers enough input for the child start tag comparison, which reads up
                        // to offset 19 from the cursor.
                        s.EnsureAvailable(21);

                        // The child tag name must be followed by whitespace or a tag end, which
                        // ScanWhitespaceAndDetectXmlError checks. After that the cursor moves past
                        // the name so the child parser starts inside the start tag.
                        if (*(UInt16*)(s.m_Buf + s.m_iPos) == 60 && *(UInt16*)(s.m_Buf + s.m_iPos + 1) == 83 && (*(UInt64*)(s.m_Buf + s.m_iPos + 1) - 23081287397408851UL | *(UInt64*)(s.m_Buf + s.m_iPos + 5) - 18296208496590932UL | *(UInt64*)(s.m_Buf + s.m_iPos + 9) - 19703441647796301UL | *(UInt64*)(s.m_Buf + s.m_iPos + 13) - 21673878153658450UL | (*(UInt32*)(s.m_Buf + s.m_iPos + 17) - 5111877U) | (*(UInt16*)(s.m_Buf + s.m_iPos + 19) - 84U)) == 0UL && s.ScanWhitespaceAndDetectXmlError(20))
                        {
                            s.m_iPos = s.m_iPos + 20;
                            bool SHORT_NAME_FRAGMENT_bScannedEndTag;
                            // The list is created on the first child only, which keeps a container
                            // with no children null rather than an empty list.
                            if (oInstance.m_SHORT_NAME_FRAGMENT == null) oInstance.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                            oInstance.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlBase(s, out SHORT_NAME_FRAGMENT_bScannedEndTag));

                            // When the child reports content, its closing tag is still unread
                            // here; for a self-closed child there is nothing more to consume.
                            if (SHORT_NAME_FRAGMENT_bScannedEndTag)
                            {
                                s.EnsureAvailable(22);

                                // A closing tag that does not match the expected child name raises
                                // a scan error instead of being skipped.
                                if ((*(UInt32*)(s.m_Buf + s.m_iPos) - 3080252U | *(UInt64*)(s.m_Buf + s.m_iPos + 2) - 23081287397408851UL | *(UInt64*)(s.m_Buf + s.m_iPos + 6) - 18296208496590932UL | *(UInt64*)(s.m_Buf + s.m_iPos + 10) - 19703441647796301UL | *(UInt64*)(s.m_Buf + s.m_iPos + 14) - 21673878153658450UL | (*(UInt32*)(s.m_Buf + s.m_iPos + 18) - 5111877U) | (*(UInt16*)(s.m_Buf + s.m_iPos + 20) - 84U)) != 0UL) s.ScanError_StartTagExpected("SHORT-NAME-FRAGMENT");

                                s.m_iPos = s.m_iPos + 21;

                                if (*(UInt16*)(s.m_Buf + s.m_iPos) == 62)
                                {
                                    ++s.m_iPos;

                                }
                                else
                                {
                                    s.SkipAndScanStartTagEnd();
                                }
                            }
                        }
                        else
                        {
                            // Any text that is not a child start tag ends the loop, leaving this
                            // element's closing tag for the caller.
                            break;
                        }
                    } while (true);
                    // Shrinks the list's capacity to its element count once all children have been
                    // read.
                    if (oInstance.m_SHORT_NAME_FRAGMENT != null) oInstance.m_SHORT_NAME_FRAGMENT.TrimExcess();
                    --s.m_iDepthWithErrors;
                    s.SkipWhitespace();
                }
                else
                {
                    // Pure Start Element
                    s.SkipWhitespace();
                }
                return oInstance;
            }
        }
    }
}
