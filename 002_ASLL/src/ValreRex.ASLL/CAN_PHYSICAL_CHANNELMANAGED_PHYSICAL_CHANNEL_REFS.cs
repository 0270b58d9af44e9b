/*
 * Serializes and parses a wrapper element whose only content is a list of reference children.
 * _ToXml writes the start tag, then each non-null child through the child's own ToXml, then the
 * end tag. _FromXml reads the wrapper from a shared scanner and pushes the child tag name on the
 * scanner's tag stack. It then hands the scanner to the child's _FromXml once per child and
 * consumes each child's end tag itself before looking for the next child.
 */
using XmlSpanParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS
    {
        #region elements
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned; both the writer and the reader
        /// accept null here.
        /// </summary>
        protected List<ValreRex.ASLL.CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> m_MANAGED_PHYSICAL_CHANNEL_REF;
        #endregion

        public List<ValreRex.ASLL.CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF> MANAGED_PHYSICAL_CHANNEL_REF
        {
            get
            {
                return m_MANAGED_PHYSICAL_CHANNEL_REF;
            }
            set
            {
                m_MANAGED_PHYSICAL_CHANNEL_REF = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            MethodTracing.Trace();
            _ToXml(sbXml, sTag);
            sbXml.WriteChars('\r', '\n');
        }

        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // 5 plus the tag length covers '<', the tag, '>', CR and LF with one to spare; a
            // 29-character tag such as MANAGED-PHYSICAL-CHANNEL-REFS reserves 34.
            Int32 iAttrLen = 5 + sTag.Length;
            sbXml.Reserve((uint)iAttrLen);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);
            sbXml.WriteChars('>', '\r', '\n');
            // A null list writes an empty wrapper and null entries are skipped; each child
            // receives its own type name as sType, so it writes no xsi:type attribute.
            if (m_MANAGED_PHYSICAL_CHANNEL_REF != null)
            {
                foreach (ValreRex.ASLL.CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF _ in m_MANAGED_PHYSICAL_CHANNEL_REF)
                {
                    if (_ != null)
                    {
                        _.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REF", "CAN-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS FromXml(string sXml)
        {
            MethodTracing.Trace();
            using (XmlSpanParser s = new XmlSpanParser(sXml, "MANAGED-PHYSICAL-CHANNEL-REFS", false))
            {
                bool bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS _FromXml(XmlSpanParser s, out bool bScanEndTag)
        {
            CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS _ = new CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS();
            bScanEndTag = true;
            // When called from a parent, Pos sits just after the tag name. A '>' there closes the
            // start tag at once; otherwise ReadEndStartTag finishes it, and its result decides
            // whether children are scanned.
            if (*(UInt16*)(s.pInput + s.Pos) == '>')
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.ReadEndStartTag();
            }

            if (bScanEndTag)
            {
                // The child name is pushed for the length of the child loop and popped after it,
                // so the push and the pop must stay paired.
                s.m_StackPtr++;
                s.m_TagStack[s.m_StackPtr] = "MANAGED-PHYSICAL-CHANNEL-REF";
                for (; ; )
                {
                    s.ReadEndWhiteSpaceAndNoMixedContent();
                    s.ReserveNextChars(30);
                    // Pointer reads reach up to 29 characters past Pos, which is why 30 are
                    // reserved first. The loop goes on only while '<' and the child start tag
                    // follow: a one-character pre-check, then seven overlapping 8-byte reads whose
                    // differences from packed constants are ORed, so any nonzero bit is a mismatch
                    // and ends the list.
                    if (*(UInt16*)(s.pInput + s.Pos) != '<' || *(UInt16*)(s.pInput + s.Pos + 1U) != 'M' || (*(Int64*)(s.pInput + s.Pos + 1U) - 18296208497901645L | (*(Int64*)(s.pInput + s.Pos + 5U) - 12666666014277703L) | (*(Int64*)(s.pInput + s.Pos + 9U) - 23362805323792464L) | (*(Int64*)(s.pInput + s.Pos + 13U) - 21392377407275081L) | (*(Int64*)(s.pInput + s.Pos + 17U) - 18296182728228909L) | (*(Int64*)(s.pInput + s.Pos + 21U) - 21392394587865166L) | (*(Int64*)(s.pInput + s.Pos + 25U) - 19703544727863341L)) != 0 || !s.HasNextChars(29U))
                    {
                        break;
                    }

                    // Skips '<' and the 28-character name, leaving the scanner where the child's
                    // _FromXml reads its attributes.
                    s.Pos += 29U;
                    if (_.m_MANAGED_PHYSICAL_CHANNEL_REF == null)
                    {
                        _.m_MANAGED_PHYSICAL_CHANNEL_REF = new List<ValreRex.ASLL.CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF>();
                    }

                    bool bScanEndTag_MANAGED_PHYSICAL_CHANNEL_REF;
                    // The child returns positioned before its own end tag; when it reports
                    // content, that end tag is consumed just below.
                    _.m_MANAGED_PHYSICAL_CHANNEL_REF.Add(CAN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF._FromXml(s, out bScanEndTag_MANAGED_PHYSICAL_CHANNEL_REF));
                    if (bScanEndTag_MANAGED_PHYSICAL_CHANNEL_REF)
                    {
                        s.ReserveNextChars(31);
                        // Matches the 30 characters of '</' plus the name with one 4-byte and
                        // seven 8-byte reads; a mismatch goes to ReportTagIsMissing.
                        if ((((long)*(UInt32*)(s.pInput + s.Pos) - 3080252L) | (*(Int64*)(s.pInput + s.Pos + 2U) - 18296208497901645L) | (*(Int64*)(s.pInput + s.Pos + 6U) - 12666666014277703L) | (*(Int64*)(s.pInput + s.Pos + 10U) - 23362805323792464L) | (*(Int64*)(s.pInput + s.Pos + 14U) - 21392377407275081L) | (*(Int64*)(s.pInput + s.Pos + 18U) - 18296182728228909L) | (*(Int64*)(s.pInput + s.Pos + 22U) - 21392394587865166L) | (*(Int64*)(s.pInput + s.Pos + 26U) - 19703544727863341L)) != 0)
                        {
                            s.ReportTagIsMissing("MANAGED-PHYSICAL-CHANNEL-REF");
                        }

                        s.Pos += 30U;
                        if (*(UInt16*)(s.pInput + s.Pos) == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ReadEndOpenTagEx();
                        }
                    }
                }

                if (_.m_MANAGED_PHYSICAL_CHANNEL_REF != null)
                {
                    // Releases the spare capacity left by list growth once every child has been
                    // added.
                    _.m_MANAGED_PHYSICAL_CHANNEL_REF.TrimExcess();
                }

                s.m_StackPtr--;
                s.ReadEndWhiteSpaceAndNoMixedContent();
            }
            else
            {
                // Without content the list stays null and only trailing whitespace is consumed.
                s.ReadEndWhiteSpaceAndNoMixedContent();
            }

            return _;
        }
    }
}
