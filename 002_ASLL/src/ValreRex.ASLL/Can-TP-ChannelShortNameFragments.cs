/*
 * Reads and writes a CAN-TP channel's list of SHORT-NAME-FRAGMENT child elements as XML. ToXml
 * calls toXml and then ends the line. toXml writes an opening tag, then each non-null fragment
 * through SHORT_NAME_FRAGMENT.ToXml, then a closing tag. FromXml wraps a string in a scanner and
 * passes it to fromXml, which loops over consecutive fragment start tags, lets
 * SHORT_NAME_FRAGMENT.fromXml read each body, and consumes its end tag. The scanner's position,
 * buffer views and name stack are shared state that every step moves forward in order.
 */
using TeXtPointer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Can_TP_ChannelShortNameFragments;
using System.Collections.Generic;

using ValreRex.Xml.Helper;
// using static ValreRex.ToolBox.Helper.ParseTextPointer;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Container for each <code>SHORT-NAME-FRAGMENT</code> of a CAN-TP channel.
    /// </summary>
    public unsafe partial class CAN_TP_CHANNELSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// List of <code>SHORT-NAME-FRAGMENT</code> elements.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        /// <summary>
        /// List of <code>SHORT-NAME-FRAGMENT</code> elements.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        /// <summary>
        /// Serialize to Xml
        /// </summary>
        /// <param name="sbXml">Writer holding the output.</param>
        /// <param name="sTag">String to use as XML - Tag.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            toXml(sbXml, sTag);
            // The public entry adds the line break after the closing tag that toXml leaves off, so
            // nested callers of toXml control their own line endings.
            sbXml.BaseStream.WriteChar('\r', '\n');
        }

        /// <summary>
        /// Serialize to Xml
        /// </summary>
        /// <param name="sbXml">Writer holding the output.</param>
        /// <param name="sTag">String to use as XML - Tag.</param>
        internal void toXml(XmlStreamWriter sbXml, string sTag)
        {

            // Space is reserved up front for the opening tag line. For a 20-character tag it
            // reserves 25 bytes.
            int iNoob = 5 + sTag.Length;

            sbXml.BaseStream.EnsureBytesFree((uint)iNoob);
            sbXml.BaseStream.WriteChar('<');
            sbXml.BaseStream.WriteBytes(sTag);
            sbXml.BaseStream.WriteChar('>', '\r', '\n');


            // A null list or null entries are skipped, so an empty or missing list still yields an
            // opening and closing tag pair.
            if (m_SHORT_NAME_FRAGMENT != null)
                foreach (SHORT_NAME_FRAGMENT oShortNameFragments in m_SHORT_NAME_FRAGMENT)
                    if (oShortNameFragments != null)
                        oShortNameFragments.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
            sbXml.CloseTag(sTag);


        }

        /// <summary>
        /// De-Serialize from xml
        /// </summary>
        /// <param name="sXml">Xml to deserialize</param>
        public static CAN_TP_CHANNELSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            // The scanner is disposed after parsing, and the flag saying whether content followed
            // is discarded.
            using (TeXtPointer s = new TeXtPointer(sXml, "SHORT-NAME-FRAGMENTS", false))
                return fromXml(s, out _);
        }

        /// <summary>
        /// De-Serialize from xml
        /// </summary>
        /// <param name="s">TextPointer</param>
        /// <param name="bScanEndTag">True if the element has content and an end tag.</param>
        internal static CAN_TP_CHANNELSHORT_NAME_FRAGMENTS fromXml(TeXtPointer s, out bool bScanEndTag)
        {
            CAN_TP_CHANNELSHORT_NAME_FRAGMENTS oCan_tp_channelShortNameFragments = new CAN_TP_CHANNELSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' right away means content follows. Otherwise the scanner skips attributes and
            // reports whether the element has content and an end tag.
            if (s.p[s.i] == '>')
                s.i++;
            else
                bScanEndTag = s.ScanCharAfterOptionalAttributes();

            if (bScanEndTag)
            {
                // The child name is pushed at index j and popped by the decrement after the loop,
                // so push and pop must stay paired.
                s.o[++s.j] = ("SHORT-NAME-FRAGMENT");

                while (true)
                {
                    s.SkipWhitespace();

                    // The check below reads up to offset 20, so 21 characters must be buffered.
                    s.EnsureDataAvailable(21);

                    // The text is compared in 64-, 32- and 16-bit blocks against fixed constants.
                    // Any difference ORs to nonzero, and any other element or a bad tag end stops
                    // the loop.
                    if (s.p[s.i] != '<' || s.p[s.i + 1] != 'S' || (((s.c64[s.i + 1] - 0x0052004F00480053) | (s.c64[s.i + 5] - 0x0041004E002D0054) | (s.c64[s.i + 9] - 0x0046002D0045004D) | (s.c64[s.i + 13] - 0x004D004700410052) | (s.u32[s.i + 17] - 0x004e0045) | (s.u16[s.i + 19] - 0x0054)) != 0 || !s.isEndTag(20)))
                        break;

                    // This skips '<' plus the 19-character name.
                    s.i += 20;

                    if (oCan_tp_channelShortNameFragments.m_SHORT_NAME_FRAGMENT == null)
                        oCan_tp_channelShortNameFragments.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

                    // The fragment parser reports whether its element has content and therefore
                    // needs a matching end tag.
                    oCan_tp_channelShortNameFragments.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.fromXml(s, out bool bFragmentEndTag));

                    if (bFragmentEndTag)
                    {
                        // The comparison below reads up to offset 21, so 22 characters are needed.
                        s.EnsureDataAvailable(22);

                        // If the fast block comparison fails, the named end-tag scan takes over.
                        if ((((s.u32[s.i] - 0x002F003Cu) | (s.c64[s.i + 2] - 0x0052004F00480053) | (s.c64[s.i + 6] - 0x0041004E002D0054) | (s.c64[s.i + 10] - 0x0046002D0045004D) | (s.c64[s.i + 14] - 0x004D004700410052) | (s.u32[s.i + 18] - 0x004e0045) | (s.u16[s.i + 20] - 0x0054)) != 0L))
                            s.ScanEndTag("SHORT-NAME-FRAGMENT");

                        // This skips "</" plus the 19-character name.
                        s.i += 21;

                        if (s.p[s.i] == '>')
                            s.i++;
                        else
                            s.SkipToEndTagClose();
                    }
                }

                // Capacity is trimmed only when at least one fragment was read.
                if (oCan_tp_channelShortNameFragments.m_SHORT_NAME_FRAGMENT != null)
                    oCan_tp_channelShortNameFragments.m_SHORT_NAME_FRAGMENT.TrimExcess();

                // This pops the child name pushed before the loop.
                s.j--;

                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // When no content followed, the result keeps a null list.
            return oCan_tp_channelShortNameFragments;
        }
    }
}
