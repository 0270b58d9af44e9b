/*
 * Serializes the mapping list to XML text and parses it back from a UTF-16 scanner buffer. ToXml
 * and FromXml call LicenseGuard.Check and then hand off to the Core methods, which callers can
 * also use with their own writer or scanner. Parsing compares raw characters at the scanner
 * position and passes each child to the item type's FromXmlCore. This element's own end tag is
 * left for the caller to consume.
 */
using ValreRex.Xml.Dialects.File_BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS_t;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    public partial class BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS
    {
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            LicenseGuard.Check();
            ToXmlCore(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag)
        {
            var lenTotal = 5 + sTag.Length;
            sbXml.Reserve((uint)lenTotal);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list writes only the start and end tags, and null items are skipped.
            if (m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING != null)
            {
                foreach (BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING xBUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGItem in m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING)
                    if (xBUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGItem != null)
                        xBUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPINGItem.ToXml(sbXml, "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING", "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING");
            }
            sbXml.AppendEndTag(sTag);
        }

        public static BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS FromXml(string sXml)
        {
            LicenseGuard.Check();
            // The end-tag flag returned by FromXmlCore is not used here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LIN-PID-TO-CAN-ID-MAPPINGS", false))
                return FromXmlCore(s, out bool bScan);
        }

        /// <summary>
        /// Expects Pos just past the element name. bScanEndTag is false only when
        /// SkipAttributesUntilTagEnd returns false, and in that case the caller must not look for
        /// an end tag.
        /// </summary>
        internal static unsafe BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS FromXmlCore(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS _BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS = new BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS();
            bScanEndTag = true;
            // Each character is a ushort, so character index Pos sits at byte offset Pos*2.
            if (*(ushort*)((nint)s.pBuffer + (nint)(s.Pos * 2)) == 0x3E)    // >
                s.Pos++;
            else
                bScanEndTag = s.SkipAttributesUntilTagEnd();

            // No children follow, so the new object is returned with its list still null.
            if (bScanEndTag == false)
            {
                s.SkipWhitespace();
                return _BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS;
            }

            // Depth is lowered again before the method returns.
            s.Depth++;
            s.TagStack[s.Depth] = "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING";
            while (true)
            {
                s.SkipWhitespace();
                s.Reserve(38);
                if (*(ushort*)((nint)s.pBuffer + (nint)(s.Pos * 2)) != '<')
                    break;
                // This matches only if the character after '<' is 'B', every four-character block
                // from Pos+1 to Pos+36 equals its constant, and IsNameEnd(37) confirms the name
                // ends there. The OR of the differences is zero only when each difference is zero.
                // Any other tag, including the parent's end tag, stops the loop with Pos still on
                // its '<'.
                if (!(*(ushort*)((nint)s.pBuffer + (nint)((s.Pos + 1) * 2)) == 'B'
                    && ((*(long*)((nint)s.pBuffer + (nint)((s.Pos + 1) * 2)) - 12666730439835714L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 5) * 2)) - 23081300282376269L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 9) * 2)) - 21392291508912207L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 13) * 2)) - 22518191415492681L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 17) * 2)) - 23644091321679945L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 21) * 2)) - 18296161251950671L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 25) * 2)) - 19140611951886414L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 29) * 2)) - 22518277314773037L)
                        |(*(long*)((nint)s.pBuffer + (nint)((s.Pos + 33) * 2)) - 19985058358689872L))
                        == 0 && s.IsNameEnd(37)))
                    break;
                // Steps past '<' and the 36-character name.
                s.Pos += 37;
                // The list is created on the first match, so it stays null when no child occurs.
                if (_BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS.m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING == null)
                {
                    _BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS.m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING = new List<BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING>();
                }
                _BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS.m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING.Add(ValreRex.ASLL.BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING.FromXmlCore(s, out bool bItemScanEndTag));
                // A child with no end tag to scan is already complete.
                if (bItemScanEndTag == false)
                    continue;

                // The end tag is 39 characters: '<', '/', the name and '>'.
                s.Reserve(39);
                if (((uint)(*(uint*)((nint)s.pBuffer + (nint)(s.Pos * 2)) - 3080252) // </BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING>
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 2) * 2)) - 12666730439835714L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 6) * 2)) - 23081300282376269L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 10) * 2)) - 21392291508912207L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 14) * 2)) - 22518191415492681L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 18) * 2)) - 23644091321679945L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 22) * 2)) - 18296161251950671L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 26) * 2)) - 19140611951886414L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 30) * 2)) - 22518277314773037L)
                    | (*(long*)((nint)s.pBuffer + (nint)((s.Pos + 34) * 2)) - 19985058358689872L)) == 0)
                {
                    s.Pos += 38 - 1;
                }
                else
                {
                    // The mismatch is reported, but Pos still advances the same 37 characters so
                    // parsing continues.
                    s.ReportEndTagMismatch("BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING");
                    s.Pos += 38 - 1;
                }
                // A '>' is consumed directly; otherwise SkipToTagEnd moves past the rest of the
                // tag.
                s.Pos += 1;
                if (*(ushort*)((nint)s.pBuffer + (nint)(s.Pos * 2)) == 0x3E)
                    s.Pos++;
                else
                    s.SkipToTagEnd();
            }
            // Drops spare capacity once the item count is final.
            if (_BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS.m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING != null)
                _BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS.m_BUS_MIRROR_LIN_PID_TO_CAN_ID_MAPPING.TrimExcess();

            s.Depth--;
            // Pos is left at the next markup, normally this element's end tag, for the caller to
            // handle.
            s.SkipWhitespace();

            return _BUS_MIRROR_CHANNEL_MAPPING_CANLIN_PID_TO_CAN_ID_MAPPINGS;
        }
    }
}
