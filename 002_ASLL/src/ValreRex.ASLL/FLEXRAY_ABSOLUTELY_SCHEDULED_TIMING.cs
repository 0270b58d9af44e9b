/*
 * Serializes a FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING object to XML text and reads one back from a
 * character buffer. ToXml writes the start tag with optional S and T attributes, hands off to the
 * COMMUNICATION-CYCLE and SLOT-ID children, then writes the end tag. FromXml wraps the input in a
 * scanner, and FromXml_0 walks it through one shared offset: first the attributes, then each
 * optional child in a fixed order, by comparing raw characters against constants. Child readers
 * advance the same offset and return an out flag that tells this code whether it must still check
 * their closing tag.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING;
using System;
using System.Runtime.CompilerServices;

using ValreRex.Xml.Helper;

#pragma warning disable IDE0060
#pragma warning disable IDE1006
#pragma warning disable CA1822
#pragma warning disable CA1812

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING : ARObjectBase
    {
        /// <summary>
        /// Null when COMMUNICATION-CYCLE was absent on read; ToXml_0 then writes nothing for it.
        /// </summary>
        protected FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE m_COMMUNICATION_CYCLE;
        /// <summary>
        /// Null when SLOT-ID was absent; like the cycle, it is written only when set.
        /// </summary>
        protected POSITIVE_INTEGER m_SLOT_ID;

        public FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE COMMUNICATION_CYCLE { get => m_COMMUNICATION_CYCLE; set => m_COMMUNICATION_CYCLE = value; }
        public POSITIVE_INTEGER SLOT_ID { get => m_SLOT_ID; set => m_SLOT_ID = value; }

        /// <summary>
        /// Writes the element through ToXml_0 and then a CR LF pair, so each sibling written after
        /// it starts on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_0(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        }

        internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room for the start tag up front: a fixed allowance per part plus the tag
            // length, and eight units per attribute character as headroom for the escaped form.
            // Example: tag "TIMING", an S of two characters and a null T give 5+6+5+16+5+0+35+12 =
            // 84.
            Int32 iReqd = 
                5 + sTag.Length + 
                5 + (m_S == null ? 0 : m_S.Length * 8) + 
                5 + (m_T == null ? 0 : m_T.Length * 8) + 35 + 12;

            sbXml.CheckBufferSpace((UInt32)iReqd);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type, so a plain occurrence carries no type override.
            if (sType != "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING")
            {
                sbXml.Append(" xsi:type=\"FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING\"");
            }

            // A null S or T omits that attribute entirely, while an empty string still writes it
            // with an empty value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', (char)13, (char)10);

            // Children are written in the same fixed order that FromXml_0 probes for them, and a
            // null child is skipped, matching the optional reads.
            if (m_COMMUNICATION_CYCLE != null) { m_COMMUNICATION_CYCLE.ToXml(sbXml, "COMMUNICATION-CYCLE"); }
            if (m_SLOT_ID != null) { m_SLOT_ID.ToXml(sbXml, "SLOT-ID", "POSITIVE-INTEGER"); }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone document whose root is this element; the scanner is disposed when
        /// parsing ends, and the end-tag flag is not used at this level.
        /// </summary>
        public static FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING FromXml(String sXml)
        {
            FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING ret;
            using (XmlScanState XmlState = 
                new XmlScanState(sXml, "FLEXRAY-ABSOLUTELY-SCHEDULED-TIMING", false))
            {
                Boolean bScanEndTag;
                ret = FromXml_0(XmlState, out bScanEndTag);
            }
            return ret;
        }

        /// <summary>
        /// bScanEndTag comes back true when the start tag ends on the single terminator character,
        /// and otherwise takes whatever GotSomeAttributes returns. When it is false, no children
        /// are read and the caller skips its closing-tag check for this element.
        /// </summary>
        internal static unsafe FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING FromXml_0(XmlScanState s, out Boolean bScanEndTag)
        {
            FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING ret = new FLEXRAY_ABSOLUTELY_SCHEDULED_TIMING();

            // Per-attribute flags let a repeated S or T be rejected with AttributeRedefined
            // instead of quietly overwriting the first value.
            Boolean Scanned_S = false;
            Boolean Scanned_T = false;
            for(; ; )
            {
                s.SkipWhiteSpace();
                // Two characters must be available because each attribute probe reads them as one
                // 32-bit value.
                s.CheckBufferSpace(2);

                // ----------------------------------------------------------------
                // Scanning attribute "S":

                s.sParameter = "S";
                // Both characters at the offset are compared in one step against a fixed constant;
                // on a match the offset skips those two characters before GetGenericString reads
                // the value.
                if (*(UInt32*)(s.pS + s.uOffset) == 3997779u)
                {
                    s.uOffset += 2;
                    if (Scanned_S)
                    {
                        throw new XmlScanException(Error.AttributeRedefined, "S", s.sScanSource);
                    }

                    ret.m_S = s.GetGenericString();
                    Scanned_S = true;
                    continue;
                }
                // ----------------------------------------------------------------
                // Scanning attribute "T":

                s.sParameter = "T";
                if (*(UInt32*)(s.pS + s.uOffset) == 3997780u)
                {
                    s.uOffset += 2;
                    if (Scanned_T)
                    {
                        throw new XmlScanException(Error.AttributeRedefined, "T", s.sScanSource);
                    }

                    ret.m_T = s.GetGenericString();
                    Scanned_T = true;
                    continue;
                }
                // The loop ends at the end of the start tag, either the one-character terminator
                // or the two-character sequence. Any other attribute is passed over by
                // NextAttribute, so unknown attributes are ignored.
                if (*(UInt16*)(s.pS + s.uOffset) == 0x3E || 
                    *(UInt16*)(s.pS + s.uOffset) == 0x2F && 
                    *(UInt16*)(s.pS + s.uOffset + 1) == 0x3E)
                {
                    break;
                }
                s.NextAttribute();
            }
            s.sParameter = null;
            // --------------------------------------------------------------------
            // Skipping attributes (if any) for this element...
            bScanEndTag = true;
            if (*(UInt16*)(s.pS + s.uOffset) == 0x3E)
            {
                s.uOffset++;
            }
            else
            {
                bScanEndTag = s.GotSomeAttributes();
            }
            // --------------------------------------------------------------------
            if (bScanEndTag == true)
            {
                s.SkipWhiteSpace();

                // ----------------------------------------------------------------
                // Scanning inner element #1 - COMMUNICATION-CYCLE - 1
                s.uLevel++;
                // uLevel and sLevel record the nesting path for the element being probed; the
                // level is restored afterwards whether or not the element was present.
                s.sLevel[s.uLevel] = "COMMUNICATION-CYCLE";

                // 21 characters must be buffered: the 20 matched below plus one more.
                s.CheckBufferSpace(21);
                // The first two tests reject most mismatches cheaply. The rest subtracts expected
                // constants from overlapping 64-, 32- and 16-bit reads and ORs the differences,
                // which is zero only if every read equals its constant. The reads at offsets 1, 5,
                // 9, 13, 17 and 19 cover characters 1 to 19, hence the advance of 20.
                if (*(UInt16*)(s.pS + s.uOffset) == 0x3C && 
                    *(UInt16*)(s.pS + s.uOffset + 1) == 'C' && 
                    ((
                        *(Int64*)(s.pS + s.uOffset + 1) - 21673903924379715L |
                        *(Int64*)(s.pS + s.uOffset + 5) - 18859136977338453L |
                        *(Int64*)(s.pS + s.uOffset + 9) - 22236836698259521L |
                        *(Int64*)(s.pS + s.uOffset + 13) - 25051560693006414L |
                        (Int64)(*(UInt32*)(s.pS + s.uOffset + 17) - 4980803u) |
                        (Int64)(UInt32)(*(UInt16*)(s.pS + s.uOffset + 19) - 'E')
                        ) == 0) && s.TagCodeOk(20))
                {
                    s.uOffset += 20;
                    
                    // If the tag does not match, this line is skipped, the field stays null and no
                    // error is raised.
                    ret.m_COMMUNICATION_CYCLE = FLEXRAY_ABSOLUTELY_SCHEDULED_TIMINGCOMMUNICATION_CYCLE.FromXml_0(s, out Boolean bScanEndTag_1);

                    // ------------------------------------------------------------
                    // We're about to scan the current element's end tag. But
                    // *only* if we've just finished scanning the embedded element.
                    if (bScanEndTag_1 == true)
                    {
                        // The closing tag is one character longer than the opening one, so every
                        // read shifts by one: a 32-bit read at 0 covers the first two characters,
                        // and the same name constants follow one position later, for 21 characters
                        // consumed.
                        s.CheckBufferSpace(22);
                        if (((Int64)(*(UInt32*)(s.pS + s.uOffset) - 3080252u) |
                            *(Int64*)(s.pS + s.uOffset + 2) - 21673903924379715L |
                            *(Int64*)(s.pS + s.uOffset + 6) - 18859136977338453L |
                            *(Int64*)(s.pS + s.uOffset + 10) - 22236836698259521L |
                            *(Int64*)(s.pS + s.uOffset + 14) - 25051560693006414L |
                            (Int64)(*(UInt32*)(s.pS + s.uOffset + 18) - 4980803u) |
                            (Int64)(UInt32)(*(UInt16*)(s.pS + s.uOffset + 20) - 'E')) != 0)
                        {
                            s.ThrowException("COMMUNICATION-CYCLE");
                        }
                        s.uOffset += 21;
                        // ------------------------------------------------------------
                        // Skipping attributes (if any) for this element...
                        
                        if (*(UInt16*)(s.pS + s.uOffset) == 0x3E)
                        {
                            s.uOffset++;
                        }
                        else
                        {
                            // Any character other than the terminator right after the name is left
                            // to ScanEndTag.
                            s.ScanEndTag();
                        }
                        // ------------------------------------------------------------
                    }
                }
                // The level is restored even when COMMUNICATION-CYCLE was absent, so SLOT-ID is
                // recorded at the same depth.
                s.uLevel--;

                s.SkipWhiteSpace();

                // ----------------------------------------------------------------
                // Scanning inner element #2 - SLOT-ID - 1
                s.uLevel++;
                s.sLevel[s.uLevel] = "SLOT-ID";

                // SLOT-ID's opening text is 8 characters: after the first-character test, reads at
                // 1, 5 and 7 cover characters 1 to 7, and the buffer check adds one.
                s.CheckBufferSpace(9);
                if (*(UInt16*)(s.pS + s.uOffset) == 0x3C && 
                    *(UInt16*)(s.pS + s.uOffset + 1) == 'S' && 
                    ((
                        *(Int64*)(s.pS + s.uOffset + 1) - 23644237351092307L |
                        (Int64)(*(UInt32*)(s.pS + s.uOffset + 5) - 4784173u) |
                        (Int64)(UInt32)(*(UInt16*)(s.pS + s.uOffset + 7) - 'D')
                        ) == 0) && s.TagCodeOk(8))
                {
                    s.uOffset += 8;
                    
                    // SLOT-ID is probed only after COMMUNICATION-CYCLE, so a COMMUNICATION-CYCLE
                    // placed after SLOT-ID is left unconsumed by this method.
                    ret.m_SLOT_ID = POSITIVE_INTEGER.FromXml_1(s, out Boolean bScanEndTag_2);

                    // ------------------------------------------------------------
                    // We're about to scan the current element's end tag. But
                    // *only* if we've just finished scanning the embedded element.
                    if (bScanEndTag_2 == true)
                    {
                        s.CheckBufferSpace(10);
                        // This closing-tag check mirrors the opening one, shifted by one
                        // character, and consumes 9 characters.
                        if (((Int64)(*(UInt32*)(s.pS + s.uOffset) - 3080252u) |
                            *(Int64*)(s.pS + s.uOffset + 2) - 23644237351092307L |
                            (Int64)(*(UInt32*)(s.pS + s.uOffset + 6) - 4784173u) |
                            (Int64)(UInt32)(*(UInt16*)(s.pS + s.uOffset + 8) - 'D')) != 0)
                        {
                            s.ThrowException("SLOT-ID");
                        }
                        s.uOffset += 9;
                        // ------------------------------------------------------------
                        // Skipping attributes (if any) for this element...
                        
                        if (*(UInt16*)(s.pS + s.uOffset) == 0x3E)
                        {
                            s.uOffset++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                        // ------------------------------------------------------------
                    }
                }
                s.uLevel--;

                s.SkipWhiteSpace();
            }
            else
            {
                // With no content, only trailing whitespace is skipped and both child fields stay
                // null.
                s.SkipWhiteSpace();
            }
            return ret;
        }
    }
}
