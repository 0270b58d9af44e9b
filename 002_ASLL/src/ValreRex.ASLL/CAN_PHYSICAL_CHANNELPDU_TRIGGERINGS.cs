/*
 * Serializes and parses a wrapper element holding a list of PDU_TRIGGERING children. _ToXml writes
 * each non-null child between the wrapper tags. _FromXml pushes the child name on the scanner's
 * tag stack and parses children through PDU_TRIGGERING._FromXml while the next start tag matches.
 * It consumes each child's end tag itself before testing for the next child.
 */
using XmlSpanParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS
    {
        #region elements
        /// <summary>
        /// Null until a child is parsed or a list is assigned; null gives an empty wrapper on
        /// output.
        /// </summary>
        protected List<PDU_TRIGGERING> m_PDU_TRIGGERING;
        #endregion

        public List<PDU_TRIGGERING> PDU_TRIGGERING
        {
            get
            {
                return m_PDU_TRIGGERING;
            }
            set
            {
                m_PDU_TRIGGERING = value;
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
            // '<', tag, '>' and CR LF take the tag length plus 4, and one more is reserved;
            // "PDU-TRIGGERINGS" (15 characters) reserves 20.
            Int32 iAttrLen = 5 + sTag.Length;
            sbXml.Reserve((uint)iAttrLen);
            sbXml.WriteChars('<');
            sbXml.WriteChars(sTag);
            sbXml.WriteChars('>', '\r', '\n');
            // A null list and null entries are skipped, so only real children are written.
            if (m_PDU_TRIGGERING != null)
            {
                foreach (ValreRex.ASLL.PDU_TRIGGERING _ in m_PDU_TRIGGERING)
                {
                    if (_ != null)
                    {
                        _.ToXml(sbXml, "PDU-TRIGGERING", "PDU-TRIGGERING");
                    }
                }
            }

            sbXml.WriteEndTag(sTag);
        }

        public static CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS FromXml(string sXml)
        {
            MethodTracing.Trace();
            using (XmlSpanParser s = new XmlSpanParser(sXml, "PDU-TRIGGERINGS", false))
            {
                bool bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS _FromXml(XmlSpanParser s, out bool bScanEndTag)
        {
            CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS _ = new CAN_PHYSICAL_CHANNELPDU_TRIGGERINGS();
            bScanEndTag = true;
            // When nested, Pos is just past the tag name; '>' closes the start tag, otherwise
            // ReadEndStartTag finishes it and reports whether children follow.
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
                s.m_StackPtr++;
                s.m_TagStack[s.m_StackPtr] = "PDU-TRIGGERING";
                for (; ; )
                {
                    s.ReadEndWhiteSpaceAndNoMixedContent();
                    s.ReserveNextChars(16);
                    // Pointer reads here span 15 characters from Pos. The loop continues only
                    // while '<' and the child start tag follow, and differences from packed
                    // constants are ORed so that any nonzero result ends the list.
                    if (*(UInt16*)(s.pInput + s.Pos) != '<' || *(UInt16*)(s.pInput + s.Pos + 1U) != 'P' || (*(Int64*)(s.pInput + s.Pos + 1U) - 12666739028656208L | (*(Int64*)(s.pInput + s.Pos + 5U) - 19985036884443220L) | (*(Int64*)(s.pInput + s.Pos + 9U) - 20548025491718215L) | ((long)*(UInt32*)(s.pInput + s.Pos + 13U) - 4653134L)) != 0 || !s.HasNextChars(15U))
                    {
                        break;
                    }

                    // Skips '<' and the 14-character name; PDU_TRIGGERING._FromXml then reads
                    // attributes from there.
                    s.Pos += 15U;
                    if (_.m_PDU_TRIGGERING == null)
                    {
                        _.m_PDU_TRIGGERING = new List<ValreRex.ASLL.PDU_TRIGGERING>();
                    }

                    bool bScanEndTag_PDU_TRIGGERING;
                    // The child stops before its end tag; when it reports content, the
                    // 16-character end tag is matched below, and a mismatch goes to
                    // ReportTagIsMissing.
                    _.m_PDU_TRIGGERING.Add(ValreRex.ASLL.PDU_TRIGGERING._FromXml(s, out bScanEndTag_PDU_TRIGGERING));
                    if (bScanEndTag_PDU_TRIGGERING)
                    {
                        s.ReserveNextChars(17);
                        if ((((long)*(UInt32*)(s.pInput + s.Pos) - 3080252L) | (*(Int64*)(s.pInput + s.Pos + 2U) - 12666739028656208L) | (*(Int64*)(s.pInput + s.Pos + 6U) - 19985036884443220L) | (*(Int64*)(s.pInput + s.Pos + 10U) - 20548025491718215L) | ((long)*(UInt32*)(s.pInput + s.Pos + 14U) - 4653134L)) != 0)
                        {
                            s.ReportTagIsMissing("PDU-TRIGGERING");
                        }

                        s.Pos += 16U;
                        // '>' ends the closing tag directly; anything else is handed to
                        // ReadEndOpenTagEx.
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

                if (_.m_PDU_TRIGGERING != null)
                {
                    // Trims the list to its final size; with no children it stays null.
                    _.m_PDU_TRIGGERING.TrimExcess();
                }

                // Pops the child name pushed before the loop.
                s.m_StackPtr--;
                s.ReadEndWhiteSpaceAndNoMixedContent();
            }
            else
            {
                s.ReadEndWhiteSpaceAndNoMixedContent();
            }

            return _;
        }
    }
}
