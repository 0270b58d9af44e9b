/*
 * Writes one SOMEIP-REQUIRED-EVENT-GROUP element to XML and reads it back with a hand-unrolled
 * scanner. ToXml and ToXml_ASLL write the optional S and T attributes, then the children
 * SHORT-NAME, SHORT-NAME-FRAGMENTS, EVENT-GROUP-REF and SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF,
 * each only when its field is non-null. FromXml builds a scanner over a string and hands it to
 * Parse. Parse reads attributes in any order, then tries each child exactly once in that same
 * fixed order, so the writer's and the reader's order must stay in step. Parse and the nested
 * child Parse calls share the scanner's Position, TagDepth and TagStack.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_REQUIRED_EVENT_GROUP;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SOMEIP_REQUIRED_EVENT_GROUP : ARReferrable
    {
        /// <summary>
        /// Optional child that stays null when Parse finds no SHORT-NAME-FRAGMENTS element; ToXml
        /// writes nothing for it while it is null.
        /// </summary>
        protected SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional reference child, handled the same way: null when absent on input and omitted on
        /// output.
        /// </summary>
        protected SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF m_EVENT_GROUP_REF;
        /// <summary>
        /// Optional reference child, also null when absent on input and omitted on output.
        /// </summary>
        protected SOMEIP_REQUIRED_EVENT_GROUPSD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF m_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF;
        public SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF EVENT_GROUP_REF
        {
            get
            {
                return m_EVENT_GROUP_REF;
            }
            set
            {
                m_EVENT_GROUP_REF = value;
            }
        }
        public SOMEIP_REQUIRED_EVENT_GROUPSD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF
        {
            get
            {
                return m_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF;
            }
            set
            {
                m_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF = value;
            }
        }
        /// <summary>
        /// Calls RuntimeCheck.Verify before writing, then writes the element and a trailing CR LF,
        /// so each element written through this method ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            ToXml_ASLL(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the trailing line break. sTag names the element, and sType is
        /// compared with this class's type name to decide whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXml_ASLL(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve: fixed overhead plus 8 per attribute character. For
            // example, a 10-character sTag, a null m_S and a 3-character m_T give
            // 5+10+5+0+5+24+27+12 = 88.
            int Total = 5 + sTag.Length
            + 5 + (m_S != null ? (m_S.Length * 8) : 0)
            + 5 + (m_T != null ? (m_T.Length * 8) : 0)
            + 27 + 12;
            sbXml.Reserve((uint)Total);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the expected type passed in differs from this class's name, the concrete type
            // is recorded with xsi:type; when sType equals that name, no type attribute is
            // written.
            if (sType != "SOMEIP-REQUIRED-EVENT-GROUP")
            {
                sbXml.Append(" xsi:type=\"SOMEIP-REQUIRED-EVENT-GROUP\"");
            }
            // Attribute values pass through AppendEscaped, and a null value leaves the attribute
            // out entirely rather than writing an empty one.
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
            sbXml.Append('>', '\r', '\n');
            // Children are written in the order Parse tries them. m_SHORT_NAME must be set for
            // output that Parse has to read back, because Parse throws MissingElement when
            // SHORT-NAME is absent.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_EVENT_GROUP_REF != null)
            {
                m_EVENT_GROUP_REF.ToXml(sbXml, "EVENT-GROUP-REF", "SOMEIP-REQUIRED-EVENT-GROUPEVENT-GROUP-REF");
            }
            if (m_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF != null)
            {
                m_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF.ToXml(sbXml, "SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF", "SOMEIP-REQUIRED-EVENT-GROUPSD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF");
            }
            // Closes with sTag itself, so the end tag matches the opening name whatever sType was.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root is expected to be SOMEIP-REQUIRED-EVENT-GROUP; the
        /// using block disposes the scanner once Parse returns or throws.
        /// </summary>
        public static SOMEIP_REQUIRED_EVENT_GROUP FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SOMEIP-REQUIRED-EVENT-GROUP", false))
            {
                bool bScanEndTag;
                return Parse(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the attributes and children of one element and returns a new instance. bScanEndTag
        /// tells the caller whether this element's end tag still has to be matched, in the same way
        /// this method reads the flags returned by its child parsers.
        /// </summary>
        internal static unsafe SOMEIP_REQUIRED_EVENT_GROUP Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SOMEIP_REQUIRED_EVENT_GROUP result = new SOMEIP_REQUIRED_EVENT_GROUP();
            // These flags make a second S or T attribute on the same element throw
            // DuplicateAttribute instead of overwriting the first value.
            bool bm_S = false;
            bool bm_T = false;
            while(true)
            {
                s.SkipWhitespace();
                // Two characters are reserved because each attribute test reads them in one 32-bit
                // load and compares the pair with a packed constant; on a match, Position skips
                // both before the value is read.
                s.Reserve(2);
                s.CurrentAttribute = "S";
                if (*((uint*)(&s.Buffer[s.Position])) == 3997779u)
                {
                    s.Position += 2;
                    if (bm_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bm_S = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*((uint*)(&s.Buffer[s.Position])) == 3997780u)
                {
                    s.Position += 2;
                    if (bm_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bm_T = true;
                    continue;
                }
                // The loop ends on either of the two character patterns tested here. Anything that
                // matched neither attribute goes to SkipUnknownAttribute, so unknown attributes
                // are passed over.
                if (s.Buffer[s.Position] == 62
                || s.Buffer[s.Position] == 47 && s.Buffer[s.Position + 1] == 62)
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.CurrentAttribute = null;
            // bScanEndTag starts as true. The single-character case is consumed directly, while
            // the other pattern goes through ScanTagClose, whose result decides whether any
            // children are read.
            bScanEndTag = true;
            if (s.Buffer[s.Position] == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag)
            {
                // Each child slot pushes its name onto TagStack at the incremented TagDepth before
                // matching and pops it afterwards, whether or not the child was present.
                s.SkipWhitespace();
                s.TagDepth++;
                s.TagStack[s.TagDepth] = "SHORT-NAME";
                // Reserves one character beyond the 11 the test covers: a lead character at offset
                // 0 and the 10 characters of SHORT-NAME at offsets 1 to 10. The extra character
                // covers the name-termination check.
                s.Reserve(12);
                // The differences from the packed constants are OR'ed together, so the result is
                // zero only when every chunk matches; the single-character tests at offsets 0 and
                // 2 reject most input first. The two long constants here equal the leading ones of
                // the SHORT-NAME-FRAGMENTS test, so a match also has to pass IsNameTerminated(11).
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 2] == 72 && (*((long*)(&s.Buffer[s.Position + 1])) - 23081287397408851L | *((long*)(&s.Buffer[s.Position + 5])) - 18296208496590932L | *((int*)(&s.Buffer[s.Position + 9])) - 4522061) == 0 && s.IsNameTerminated(11))
                {
                    // Skips the 11 matched characters, so Position 100 becomes 111, and
                    // IDENTIFIER.Parse starts from there.
                    s.Position += 11;
                    bool bShortNameEnd;
                    result.m_SHORT_NAME = IDENTIFIER.Parse(s, out bShortNameEnd);
                    // When IDENTIFIER.Parse reports that no end tag is left to scan, the end-tag
                    // test below is skipped.
                    if(bShortNameEnd)
                    {
                        // The end-tag test covers 12 characters: a two-character lead read as one
                        // 32-bit value, then the same name constants shifted to offsets 2, 6 and
                        // 10. One more character is reserved for the read that follows.
                        s.Reserve(13);
                        if ((*((uint*)(&s.Buffer[s.Position])) - 3080252u
                        | *((long*)(&s.Buffer[s.Position + 2])) - 23081287397408851L
                        | *((long*)(&s.Buffer[s.Position + 6])) - 18296208496590932L
                        | *((int*)(&s.Buffer[s.Position + 10])) - 4522061) != 0)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME");
                        }
                        // Skips the two lead characters and the 10 name characters. If the next
                        // character is not the single expected one, SkipToTagEnd moves on to the
                        // close.
                        s.Position += 12;
                        if (s.Buffer[s.Position] == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only mandatory child: without it Parse throws
                    // MissingElement here, while the three later slots are simply left null.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                // The optional fragments child follows the same pattern: it matches 21 characters
                // (1 plus a 20-character name) with 22 reserved, and after its end tag it reserves
                // 23 characters and skips 22.
                s.TagStack[s.TagDepth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 2] == 72 && (*((long*)(&s.Buffer[s.Position + 1])) - 23081287397408851L | *((long*)(&s.Buffer[s.Position + 5])) - 18296208496590932L | *((long*)(&s.Buffer[s.Position + 9])) - 19703441647796301L | *((long*)(&s.Buffer[s.Position + 13])) - 21673878153658450L | *((long*)(&s.Buffer[s.Position + 17])) - 23362783849349189L) == 0 && s.IsNameTerminated(21))
                {
                    s.Position += 21;
                    bool bFragmentsEnd;
                    result.m_SHORT_NAME_FRAGMENTS = SOMEIP_REQUIRED_EVENT_GROUPSHORT_NAME_FRAGMENTS.Parse(s, out bFragmentsEnd);
                    if(bFragmentsEnd)
                    {
                        s.Reserve(23);
                        if ((*((uint*)(&s.Buffer[s.Position])) - 3080252u
                        | *((long*)(&s.Buffer[s.Position + 2])) - 23081287397408851L
                        | *((long*)(&s.Buffer[s.Position + 6])) - 18296208496590932L
                        | *((long*)(&s.Buffer[s.Position + 10])) - 19703441647796301L
                        | *((long*)(&s.Buffer[s.Position + 14])) - 21673878153658450L
                        | *((long*)(&s.Buffer[s.Position + 18])) - 23362783849349189L) != 0)
                        {
                            s.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (s.Buffer[s.Position] == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                // The 15 name characters of EVENT-GROUP-REF are tested as three longs, an int and
                // a ushort at offsets 1, 5, 9, 13 and 15, giving 16 matched characters and 17
                // reserved; the end tag shifts everything by one.
                s.TagStack[s.TagDepth] = "EVENT-GROUP-REF";
                s.Reserve(17);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 2] == 86 && (*((long*)(&s.Buffer[s.Position + 1])) - 21955344541810757L | *((long*)(&s.Buffer[s.Position + 5])) - 23081253035901012L | *((long*)(&s.Buffer[s.Position + 9])) - 12666717554933839L | *((int*)(&s.Buffer[s.Position + 13])) - 4522066 | (*((ushort*)(&s.Buffer[s.Position + 15])) - 70)) == 0 && s.IsNameTerminated(16))
                {
                    s.Position += 16;
                    bool bEventGroupRefEnd;
                    result.m_EVENT_GROUP_REF = SOMEIP_REQUIRED_EVENT_GROUPEVENT_GROUP_REF.Parse(s, out bEventGroupRefEnd);
                    if(bEventGroupRefEnd)
                    {
                        s.Reserve(18);
                        if ((*((uint*)(&s.Buffer[s.Position])) - 3080252u
                        | *((long*)(&s.Buffer[s.Position + 2])) - 21955344541810757L
                        | *((long*)(&s.Buffer[s.Position + 6])) - 23081253035901012L
                        | *((long*)(&s.Buffer[s.Position + 10])) - 12666717554933839L
                        | *((int*)(&s.Buffer[s.Position + 14])) - 4522066
                        | (*((ushort*)(&s.Buffer[s.Position + 16])) - 70)) != 0)
                        {
                            s.ReportEndTagMismatch("EVENT-GROUP-REF");
                        }
                        s.Position += 17;
                        if (s.Buffer[s.Position] == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.TagDepth--;
                s.SkipWhitespace();
                s.TagDepth++;
                // The 39-character timing-config name is tested as nine longs, an int and a ushort
                // covering offsets 1 to 39. This gives 40 matched and 41 reserved for the opening
                // tag, and 41 skipped and 42 reserved for the end tag.
                s.TagStack[s.TagDepth] = "SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF";
                s.Reserve(41);
                if (s.Buffer[s.Position] == 60 && s.Buffer[s.Position + 2] == 68 && (*((long*)(&s.Buffer[s.Position + 1])) - 18859016717598803L
                | *((long*)(&s.Buffer[s.Position + 5])) - 21955344540958796L
                | *((long*)(&s.Buffer[s.Position + 9])) - 24207144352809044L
                | *((long*)(&s.Buffer[s.Position + 13])) - 12666734734344261L
                | *((long*)(&s.Buffer[s.Position + 17])) - 23925712328196167L
                | *((long*)(&s.Buffer[s.Position + 21])) - 20548034080079952L
                | *((long*)(&s.Buffer[s.Position + 25])) - 19985058358689869L
                | *((long*)(&s.Buffer[s.Position + 29])) - 21955387490238509L
                | *((long*)(&s.Buffer[s.Position + 33])) - 12666678899441734L
                | *((int*)(&s.Buffer[s.Position + 37])) - 4522066
                | (*((ushort*)(&s.Buffer[s.Position + 39])) - 70)) == 0 && s.IsNameTerminated(40))
                {
                    s.Position += 40;
                    bool bTimingConfigRefEnd;
                    result.m_SD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF = SOMEIP_REQUIRED_EVENT_GROUPSD_CLIENT_EVENT_GROUP_TIMING_CONFIG_REF.Parse(s, out bTimingConfigRefEnd);
                    if(bTimingConfigRefEnd)
                    {
                        s.Reserve(42);
                        if ((*((uint*)(&s.Buffer[s.Position])) - 3080252u
                        | *((long*)(&s.Buffer[s.Position + 2])) - 18859016717598803L
                        | *((long*)(&s.Buffer[s.Position + 6])) - 21955344540958796L
                        | *((long*)(&s.Buffer[s.Position + 10])) - 24207144352809044L
                        | *((long*)(&s.Buffer[s.Position + 14])) - 12666734734344261L
                        | *((long*)(&s.Buffer[s.Position + 18])) - 23925712328196167L
                        | *((long*)(&s.Buffer[s.Position + 22])) - 20548034080079952L
                        | *((long*)(&s.Buffer[s.Position + 26])) - 19985058358689869L
                        | *((long*)(&s.Buffer[s.Position + 30])) - 21955387490238509L
                        | *((long*)(&s.Buffer[s.Position + 34])) - 12666678899441734L
                        | *((int*)(&s.Buffer[s.Position + 38])) - 4522066
                        | (*((ushort*)(&s.Buffer[s.Position + 40])) - 70)) != 0)
                        {
                            s.ReportEndTagMismatch("SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF");
                        }
                        s.Position += 41;
                        if (s.Buffer[s.Position] == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // After the last slot, whitespace before this element's own end tag is skipped.
                // That end tag is left for the caller, which is signalled through bScanEndTag.
                s.TagDepth--;
                s.SkipWhitespace();
            }
            else
            {
                // With no children to read, only whitespace is skipped, and every child field of
                // the result, SHORT-NAME included, stays null.
                s.SkipWhitespace();
            }
            return result;
        }
    }
}
