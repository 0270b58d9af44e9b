/*
 * Writes and reads one XML element whose children form a list of
 * SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL objects. Writing emits the start tag,
 * then each non-null child through the child type's own ToXml, then the end tag. Reading goes from
 * FromXml into _ParseChildElements, which finishes the start tag and then loops. Each pass checks
 * whether the next element is the expected child; if so, it hands parsing to the child type's
 * _ParseChildElements and then consumes the child's end tag. The list is created only when the
 * first child is found, so a null list means no children were read.
 */
using ValreRex.Xml.Dialects.File_ConsumedEventGroupsdClientTimerConfigs;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS
    {
        /// <summary>
        /// Stays null until it is set or a child is parsed; a null list and an empty list both
        /// write no child elements.
        /// </summary>
        protected List<SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL> m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL;
        public List<SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL> SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL
        {
            get { return m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL; }
            set { m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL = value; }
        }
        /// <summary>
        /// Only this public entry appends CR LF after the end tag; _WriteXml leaves the line open
        /// so that enclosing writers can place their own breaks.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            CompilerGeneratedStub.Init();
            _WriteXml(sbXml, sTag);
            sbXml.Write((Char)'\x000D');
            sbXml.Write((Char)'\x000A');
        }
        internal void _WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
        {
            Int32 TagLen = 5 + sTag.Length;
            sbXml.Reserve((UInt32)TagLen);
            sbXml.Write((Char)'<');
            sbXml.Write(sTag);
            sbXml.Write((Char)'>', (Char)'\x000D', (Char)'\x000A');
            if (m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL != null)
            {
                foreach (SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL temp in m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL)
                {
                    // Null entries are skipped without error, so they do not survive a write and
                    // read back.
                    if (temp != null)
                    {
                        temp.ToXml(sbXml, "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL", "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }
        public static CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS FromXml(String sXml)
        {
            CompilerGeneratedStub.Init();
            // The bScanEndTag result is discarded here; only the parsed object is returned.
            using (global::Native.XmlStreamScanner parser = new global::Native.XmlStreamScanner(sXml, "SD-CLIENT-TIMER-CONFIGS", false))
            {
                Boolean bScanEndTag;
                return _ParseChildElements(parser, out bScanEndTag);
            }
        }
        internal static unsafe CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS _ParseChildElements(global::Native.XmlStreamScanner s, out Boolean bScanEndTag)
        {
            CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS ce = new CONSUMED_EVENT_GROUPSD_CLIENT_TIMER_CONFIGS();
            // If the start tag closes at once with '>', children follow. Otherwise, the attributes
            // are skipped and the result of that skip decides whether any child content is read.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.SkipAttributesUntilTagEnd();
            }
            if (bScanEndTag)
            {
                // The child tag name is pushed on the scanner's TagStack for this depth, and it is
                // popped again by the Depth-- after the loop.
                s.Depth++;
                s.TagStack[s.Depth] = "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL";
                while (true)
                {
                    s.SkipWs();
                    // Reserve makes the characters read below available. The check reads four
                    // characters per long and two per UInt32, subtracts fixed values and ORs the
                    // differences, so the result is zero only when every chunk matches.
                    // _StartTag(59) then confirms the tag.
                    s.Reserve(60);
                    if (s.Buffer[s.Position] == '<' && s.Buffer[s.Position + 1u] == 'S' && (*(long*)(s.Buffer + s.Position + 1u) - 19422104110694483L | *(long*)(s.Buffer + s.Position + 5u) - 23362616345755721L | *(long*)(s.Buffer + s.Position + 9u) - 21392385995767876L | *(long*)(s.Buffer + s.Position + 13u) - 23644233055666249L | *(long*)(s.Buffer + s.Position + 17u) - 19422142764744749L | *(long*)(s.Buffer + s.Position + 21u) - 19984916625489998L | *(long*)(s.Buffer + s.Position + 25u) - 22518363214250066L | *(long*)(s.Buffer + s.Position + 29u) - 21673886744838189L | *(long*)(s.Buffer + s.Position + 33u) - 12666678899769417L | *(long*)(s.Buffer + s.Position + 37u) - 19703583382372419L | *(long*)(s.Buffer + s.Position + 41u) - 23081141368455241L | *(long*)(s.Buffer + s.Position + 45u) - 18859016717729861L | *(long*)(s.Buffer + s.Position + 49u) - 20547965362765903L | *(long*)(s.Buffer + s.Position + 53u) - 21955387490631764L | (Int64)(*(UInt32*)(s.Buffer + s.Position + 57u) - 4980801u)) == 0L && s._StartTag(59u))
                    {
                        // Advances past '<' and the matched name, leaving the scanner at the
                        // child's attributes or '>'.
                        s.Position += 59u;
                        if (ce.m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL == null)
                        {
                            ce.m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL = new List<SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL>();
                        }
                        Boolean bEndTag;
                        // bEndTag reports whether the child has a separate end tag that this loop
                        // must still consume.
                        ce.m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL.Add(global::ValreRex.ASLL.SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL._ParseChildElements(s, out bEndTag));
                        if (bEndTag)
                        {
                            s.Reserve(61);
                            // Uses the same chunked comparison, with a leading UInt32, against the
                            // 60-character closing sequence; when it does not match, _SkipEndTag
                            // is given the expected name instead.
                            if ((*(UInt32*)(s.Buffer + s.Position) - 3080252u | *(long*)(s.Buffer + s.Position + 2u) - 19422104110694483L | *(long*)(s.Buffer + s.Position + 6u) - 23362616345755721L | *(long*)(s.Buffer + s.Position + 10u) - 21392385995767876L | *(long*)(s.Buffer + s.Position + 14u) - 23644233055666249L | *(long*)(s.Buffer + s.Position + 18u) - 19422142764744749L | *(long*)(s.Buffer + s.Position + 22u) - 19984916625489998L | *(long*)(s.Buffer + s.Position + 26u) - 22518363214250066L | *(long*)(s.Buffer + s.Position + 30u) - 21673886744838189L | *(long*)(s.Buffer + s.Position + 34u) - 12666678899769417L | *(long*)(s.Buffer + s.Position + 38u) - 19703583382372419L | *(long*)(s.Buffer + s.Position + 42u) - 23081141368455241L | *(long*)(s.Buffer + s.Position + 46u) - 18859016717729861L | *(long*)(s.Buffer + s.Position + 50u) - 20547965362765903L | *(long*)(s.Buffer + s.Position + 54u) - 21955387490631764L | (Int64)(*(UInt32*)(s.Buffer + s.Position + 58u) - 4980801u)) != 0L)
                            {
                                s._SkipEndTag("SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL");
                            }
                            s.Position += 60u;
                            // A '>' directly after the name is consumed here; otherwise
                            // SkipToTagClose moves on to the close of the tag.
                            if (s.Buffer[s.Position] == '>')
                            {
                                s.Position++;
                            }
                            else
                            {
                                s.SkipToTagClose();
                            }
                        }
                    }
                    else
                    {
                        // Any content that is not the expected child ends the loop without being
                        // consumed, leaving it for the caller, including this element's own end
                        // tag.
                        break;
                    }
                }
                if (ce.m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL != null)
                {
                    // Trims the list's spare capacity once parsing is finished, because no more
                    // children will be added.
                    ce.m_SOMEIP_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL.TrimExcess();
                }
                s.Depth--;
                s.SkipWs();
            }
            else
            {
                // With no child content to read, only trailing whitespace is skipped, and an
                // object with a null list is returned.
                s.SkipWs();
            }
            return ce;
        }
    }
}
