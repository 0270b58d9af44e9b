/*
 * Maps a COUPLING-PORT-CONNECTION XML element to and from an object that holds six optional child
 * elements and the S and T attributes. Writing starts at the public ToXml, which emits the start
 * tag, then each non-null child in a fixed order, then the end tag. Reading starts at FromXml,
 * which wraps the string in a scanner and passes it to the static ToXml overload. That overload
 * reads the attributes, then tries each child in the same fixed order by comparing raw characters
 * at the scanner's cursor, and delegates each match to the child type's own static ToXml. Reader
 * and writer share the protected fields, where null means the element is absent.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT_CONNECTION;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT_CONNECTION : ARObjectBase
    {
        /// <summary>
        /// Each property gets or sets its protected field directly, with no checks. Setting a
        /// property to null makes the writer omit that child element.
        /// </summary>
        public COUPLING_PORT_CONNECTIONFIRST_PORT_REF FIRST_PORT_REF
        {
            get
            {
                return m_FIRST_PORT_REF;
            }
            set
            {
                m_FIRST_PORT_REF = value;
            }
        }

        public COUPLING_PORT_CONNECTIONNODE_PORTS NODE_PORTS
        {
            get
            {
                return m_NODE_PORTS;
            }
            set
            {
                m_NODE_PORTS = value;
            }
        }

        public POSITIVE_INTEGER PLCA_LOCAL_NODE_COUNT
        {
            get
            {
                return m_PLCA_LOCAL_NODE_COUNT;
            }
            set
            {
                m_PLCA_LOCAL_NODE_COUNT = value;
            }
        }

        public POSITIVE_INTEGER PLCA_TRANSMIT_OPPORTUNITY_TIMER
        {
            get
            {
                return m_PLCA_TRANSMIT_OPPORTUNITY_TIMER;
            }
            set
            {
                m_PLCA_TRANSMIT_OPPORTUNITY_TIMER = value;
            }
        }

        public COUPLING_PORT_CONNECTIONSECOND_PORT_REF SECOND_PORT_REF
        {
            get
            {
                return m_SECOND_PORT_REF;
            }
            set
            {
                m_SECOND_PORT_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Writes the whole element through ToXmlCore, then adds a line break. RuntimeGuard.Check
        /// runs first, so the check happens before any output is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <summary>
        /// Reserves an estimated capacity before appending. Attribute values count eight units per
        /// character, to leave room for escaping. Worked example: tag COUPLING-PORT-CONNECTION (24
        /// characters), S of length 2 and T null give 5+24+5+16+5+0+24+12 = 91.
        /// </summary>
        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int num = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 24 + 12;
            sbXml.EnsureCapacity((uint)num);
            sbXml.Append(string.Format("<{0}", sTag));
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own type.
            if (sType != "COUPLING-PORT-CONNECTION")
            {
                sbXml.Append(" xsi:type=\"COUPLING-PORT-CONNECTION\"");
            }
            // S and T are escaped and written only when they are not null. A null value omits the
            // attribute, while an empty string writes an empty value.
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
            sbXml.Append(">\r\n");
            // Children are written in the same order in which the reader expects them. Changing
            // this order would produce output that this class's own parser does not fully read
            // back.
            if (m_FIRST_PORT_REF != null)
            {
                m_FIRST_PORT_REF.ToXml(sbXml, "FIRST-PORT-REF", "COUPLING-PORT-CONNECTIONFIRST-PORT-REF");
            }
            if (m_NODE_PORTS != null)
            {
                m_NODE_PORTS.ToXml(sbXml, "NODE-PORTS");
            }
            if (m_PLCA_LOCAL_NODE_COUNT != null)
            {
                m_PLCA_LOCAL_NODE_COUNT.ToXml(sbXml, "PLCA-LOCAL-NODE-COUNT", "POSITIVE-INTEGER");
            }
            if (m_PLCA_TRANSMIT_OPPORTUNITY_TIMER != null)
            {
                m_PLCA_TRANSMIT_OPPORTUNITY_TIMER.ToXml(sbXml, "PLCA-TRANSMIT-OPPORTUNITY-TIMER", "POSITIVE-INTEGER");
            }
            if (m_SECOND_PORT_REF != null)
            {
                m_SECOND_PORT_REF.ToXml(sbXml, "SECOND-PORT-REF", "COUPLING-PORT-CONNECTIONSECOND-PORT-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root is COUPLING-PORT-CONNECTION. The scanner is disposed when
        /// parsing ends, including when an exception is thrown. The end-tag flag is discarded, so
        /// the root's closing tag is not checked here.
        /// </summary>
        public static COUPLING_PORT_CONNECTION FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScan s = new XmlScan(sXml, "COUPLING-PORT-CONNECTION", false))
            {
                bool bScanEndTag;
                return ToXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element, starting just after its name in the start tag. bScanEndTag tells the
        /// caller whether the element had content that still needs its closing tag consumed. The
        /// flags below make sure each of S and T is accepted at most once.
        /// </summary>
        internal unsafe static COUPLING_PORT_CONNECTION ToXml(XmlScan s, out bool bScanEndTag)
        {
            COUPLING_PORT_CONNECTION cOUPLING_PORT_CONNECTION = new COUPLING_PORT_CONNECTION();
            bool flag = false;
            bool flag2 = false;
            // The loop runs once per attribute. Before each comparison, sAttributeName is set to
            // the name being tried. An attribute that matches neither S nor T is passed over with
            // SkipAttribute.
            while (true)
            {
                s.SkipWsp();
                s.EnsureCapacity(2);
                s.sAttributeName = "S";
                if (*(int*)(s.pBuf + s.pos) == 3997779)
                {
                    s.pos += 2u;
                    // A second S attribute throws AttributeOccurredMultipleTimes instead of
                    // overwriting the first value.
                    if (flag)
                    {
                        throw new XmlScanException(Error.AttributeOccurredMultipleTimes, "S", s.sFullXml);
                    }
                    cOUPLING_PORT_CONNECTION.m_S = s.GetAttribute();
                    flag = true;
                    continue;
                }
                s.sAttributeName = "T";
                if (*(int*)(s.pBuf + s.pos) == 3997780)
                {
                    s.pos += 2u;
                    if (flag2)
                    {
                        throw new XmlScanException(Error.AttributeOccurredMultipleTimes, "T", s.sFullXml);
                    }
                    cOUPLING_PORT_CONNECTION.m_T = s.GetAttribute();
                    flag2 = true;
                    continue;
                }
                // The loop ends only when the start tag closes. Any other character is treated as
                // the start of an attribute and skipped.
                if (*(short*)(s.pBuf + s.pos) == 62 || (*(short*)(s.pBuf + s.pos) == 47 && *(short*)(s.pBuf + (s.pos + 1)) == 62))
                {
                    break;
                }
                s.SkipAttribute();
            }
            // Clearing the attribute name here keeps it from remaining set while the children are
            // parsed.
            s.sAttributeName = null;
            bScanEndTag = true;
            // When the start tag closes with the single-character form, content follows and the
            // flag stays true. Otherwise SkipRestOfElement decides the flag, and when it returns
            // false no children are read.
            if (*(short*)(s.pBuf + s.pos) == 62)
            {
                s.pos++;
            }
            else
            {
                bScanEndTag = s.SkipRestOfElement();
            }
            // The children are optional but must appear in this fixed order. An element that does
            // not match at its expected position is left unconsumed, and the remaining children
            // are still tried.
            if (bScanEndTag)
            {
                s.SkipWsp();
                // The child's name is stored at the next depth of s.sa while that child is tried,
                // and the depth is decreased again afterwards. The depth is therefore the same
                // before and after each child.
                s.iTagDepth++;
                s.sa[s.iTagDepth] = "FIRST-PORT-REF";
                s.EnsureCapacity(16);
                // The child is matched only when all the compared characters are equal and
                // CouldFincElement agrees for that length. Each subtraction is zero on a match, so
                // the OR of all of them is zero only when every part matches. The length 15 is one
                // more than the 14 characters of FIRST-PORT-REF.
                if (*(short*)(s.pBuf + s.pos) == 60 && *(short*)(s.pBuf + (s.pos + 1)) == 70 && ((*(long*)(s.pBuf + (s.pos + 1)) - 23362775259086918L) | (*(long*)(s.pBuf + (s.pos + 5)) - 22236866760474708L) | (*(long*)(s.pBuf + (s.pos + 9)) - 23081141369307218L) | (*(int*)(s.pBuf + (s.pos + 13)) - 4587589)) == 0L && s.CouldFincElement(15u))
                {
                    s.pos += 15u;
                    bool bScanEndTag2;
                    cOUPLING_PORT_CONNECTION.m_FIRST_PORT_REF = COUPLING_PORT_CONNECTIONFIRST_PORT_REF.ToXml(s, out bScanEndTag2);
                    // The closing tag is consumed here only when the child's parser reports that
                    // the child has content. Otherwise the child's parser has already finished the
                    // element.
                    if (bScanEndTag2)
                    {
                        s.EnsureCapacity(17);
                        // The closing tag is compared in the same way. When it differs, SkipTag is
                        // called before the cursor is advanced by 16, which is two more than the
                        // name's length.
                        if (((*(int*)(s.pBuf + s.pos) - 3080252) | (*(long*)(s.pBuf + (s.pos + 2)) - 23362775259086918L) | (*(long*)(s.pBuf + (s.pos + 6)) - 22236866760474708L) | (*(long*)(s.pBuf + (s.pos + 10)) - 23081141369307218L) | (*(int*)(s.pBuf + (s.pos + 14)) - 4587589)) != 0L)
                        {
                            s.SkipTag("FIRST-PORT-REF");
                        }
                        s.pos += 16u;
                        // The closing tag either ends right here or its remainder is consumed by
                        // SkipRestOfEndTag.
                        if (*(short*)(s.pBuf + s.pos) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                s.iTagDepth--;
                s.SkipWsp();
                s.iTagDepth++;
                s.sa[s.iTagDepth] = "NODE-PORTS";
                s.EnsureCapacity(12);
                // NODE-PORTS uses the same pattern, with a match length of 11 (one more than its
                // 10 characters) and 12 for the closing tag.
                if (*(short*)(s.pBuf + s.pos) == 60 && *(short*)(s.pBuf + (s.pos + 1)) == 78 && ((*(long*)(s.pBuf + (s.pos + 1)) - 19422065455988814L) | (*(long*)(s.pBuf + (s.pos + 5)) - 23081287397933101L) | (*(int*)(s.pBuf + (s.pos + 9)) - 5439572)) == 0L && s.CouldFincElement(11u))
                {
                    s.pos += 11u;
                    bool bScanEndTag3;
                    cOUPLING_PORT_CONNECTION.m_NODE_PORTS = COUPLING_PORT_CONNECTIONNODE_PORTS.ToXml(s, out bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.EnsureCapacity(13);
                        if (((*(int*)(s.pBuf + s.pos) - 3080252) | (*(long*)(s.pBuf + (s.pos + 2)) - 19422065455988814L) | (*(long*)(s.pBuf + (s.pos + 6)) - 23081287397933101L) | (*(int*)(s.pBuf + (s.pos + 10)) - 5439572)) != 0L)
                        {
                            s.SkipTag("NODE-PORTS");
                        }
                        s.pos += 12u;
                        if (*(short*)(s.pBuf + s.pos) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                s.iTagDepth--;
                s.SkipWsp();
                s.iTagDepth++;
                s.sa[s.iTagDepth] = "PLCA-LOCAL-NODE-COUNT";
                s.EnsureCapacity(23);
                // Both PLCA children are parsed as POSITIVE_INTEGER. Here the match length is 22,
                // one more than the 21 characters of PLCA-LOCAL-NODE-COUNT.
                if (*(short*)(s.pBuf + s.pos) == 60 && *(short*)(s.pBuf + (s.pos + 1)) == 80 && ((*(long*)(s.pBuf + (s.pos + 1)) - 18296161253982288L) | (*(long*)(s.pBuf + (s.pos + 5)) - 18859162747011117L) | (*(long*)(s.pBuf + (s.pos + 9)) - 21955241461940289L) | (*(long*)(s.pBuf + (s.pos + 13)) - 12666670309179471L) | (*(long*)(s.pBuf + (s.pos + 17)) - 21955413260828739L) | (*(short*)(s.pBuf + (s.pos + 21)) - 84)) == 0L && s.CouldFincElement(22u))
                {
                    s.pos += 22u;
                    bool bScanEndTag4;
                    cOUPLING_PORT_CONNECTION.m_PLCA_LOCAL_NODE_COUNT = POSITIVE_INTEGER.ToXml(s, out bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.EnsureCapacity(24);
                        if (((*(int*)(s.pBuf + s.pos) - 3080252) | (*(long*)(s.pBuf + (s.pos + 2)) - 18296161253982288L) | (*(long*)(s.pBuf + (s.pos + 6)) - 18859162747011117L) | (*(long*)(s.pBuf + (s.pos + 10)) - 21955241461940289L) | (*(long*)(s.pBuf + (s.pos + 14)) - 12666670309179471L) | (*(long*)(s.pBuf + (s.pos + 18)) - 21955413260828739L) | (*(short*)(s.pBuf + (s.pos + 22)) - 84)) != 0L)
                        {
                            s.SkipTag("PLCA-LOCAL-NODE-COUNT");
                        }
                        s.pos += 23u;
                        if (*(short*)(s.pBuf + s.pos) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                s.iTagDepth--;
                s.SkipWsp();
                s.iTagDepth++;
                s.sa[s.iTagDepth] = "PLCA-TRANSMIT-OPPORTUNITY-TIMER";
                s.EnsureCapacity(33);
                // This is the longest name in the element. EnsureCapacity(33) covers the 32
                // characters compared: one more than the 31 characters of
                // PLCA-TRANSMIT-OPPORTUNITY-TIMER.
                if (*(short*)(s.pBuf + s.pos) == 60 && *(short*)(s.pBuf + (s.pos + 1)) == 80 && ((*(long*)(s.pBuf + (s.pos + 1)) - 18296161253982288L) | (*(long*)(s.pBuf + (s.pos + 5)) - 18296225679015981L) | (*(long*)(s.pBuf + (s.pos + 9)) - 20548004017799246L) | (*(long*)(s.pBuf + (s.pos + 13)) - 22518337442218068L) | (*(long*)(s.pBuf + (s.pos + 17)) - 23644250236190800L) | (*(long*)(s.pBuf + (s.pos + 21)) - 23644211581419605L) | (*(long*)(s.pBuf + (s.pos + 25)) - 20548034080079961L) | (*(int*)(s.pBuf + (s.pos + 29)) - 4522061) | (*(short*)(s.pBuf + (s.pos + 31)) - 82)) == 0L && s.CouldFincElement(32u))
                {
                    s.pos += 32u;
                    bool bScanEndTag5;
                    cOUPLING_PORT_CONNECTION.m_PLCA_TRANSMIT_OPPORTUNITY_TIMER = POSITIVE_INTEGER.ToXml(s, out bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.EnsureCapacity(34);
                        if (((*(int*)(s.pBuf + s.pos) - 3080252) | (*(long*)(s.pBuf + (s.pos + 2)) - 18296161253982288L) | (*(long*)(s.pBuf + (s.pos + 6)) - 18296225679015981L) | (*(long*)(s.pBuf + (s.pos + 10)) - 20548004017799246L) | (*(long*)(s.pBuf + (s.pos + 14)) - 22518337442218068L) | (*(long*)(s.pBuf + (s.pos + 18)) - 23644250236190800L) | (*(long*)(s.pBuf + (s.pos + 22)) - 23644211581419605L) | (*(long*)(s.pBuf + (s.pos + 26)) - 20548034080079961L) | (*(int*)(s.pBuf + (s.pos + 30)) - 4522061) | (*(short*)(s.pBuf + (s.pos + 32)) - 82)) != 0L)
                        {
                            s.SkipTag("PLCA-TRANSMIT-OPPORTUNITY-TIMER");
                        }
                        s.pos += 33u;
                        if (*(short*)(s.pBuf + s.pos) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                s.iTagDepth--;
                s.SkipWsp();
                s.iTagDepth++;
                s.sa[s.iTagDepth] = "SECOND-PORT-REF";
                s.EnsureCapacity(17);
                // SECOND-PORT-REF is matched after both PLCA children. A SECOND-PORT-REF that
                // appears before them is therefore not read at this point.
                if (*(short*)(s.pBuf + s.pos) == 60 && *(short*)(s.pBuf + (s.pos + 1)) == 83 && ((*(long*)(s.pBuf + (s.pos + 1)) - 22236810927472723L) | (*(long*)(s.pBuf + (s.pos + 5)) - 22518191414837326L) | (*(long*)(s.pBuf + (s.pos + 9)) - 12666734734606415L) | (*(int*)(s.pBuf + (s.pos + 13)) - 4522066) | (*(short*)(s.pBuf + (s.pos + 15)) - 70)) == 0L && s.CouldFincElement(16u))
                {
                    s.pos += 16u;
                    bool bScanEndTag6;
                    cOUPLING_PORT_CONNECTION.m_SECOND_PORT_REF = COUPLING_PORT_CONNECTIONSECOND_PORT_REF.ToXml(s, out bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.EnsureCapacity(18);
                        if (((*(int*)(s.pBuf + s.pos) - 3080252) | (*(long*)(s.pBuf + (s.pos + 2)) - 22236810927472723L) | (*(long*)(s.pBuf + (s.pos + 6)) - 22518191414837326L) | (*(long*)(s.pBuf + (s.pos + 10)) - 12666734734606415L) | (*(int*)(s.pBuf + (s.pos + 14)) - 4522066) | (*(short*)(s.pBuf + (s.pos + 16)) - 70)) != 0L)
                        {
                            s.SkipTag("SECOND-PORT-REF");
                        }
                        s.pos += 17u;
                        if (*(short*)(s.pBuf + s.pos) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                s.iTagDepth--;
                s.SkipWsp();
                s.iTagDepth++;
                s.sa[s.iTagDepth] = "VARIATION-POINT";
                s.EnsureCapacity(17);
                // VARIATION-POINT is the last child tried. Anything after it is left to the
                // caller, which is expected to consume this element's closing tag.
                if (*(short*)(s.pBuf + s.pos) == 60 && *(short*)(s.pBuf + (s.pos + 1)) == 86 && ((*(long*)(s.pBuf + (s.pos + 1)) - 20548025491456086L) | (*(long*)(s.pBuf + (s.pos + 5)) - 22236836698259521L) | (*(long*)(s.pBuf + (s.pos + 9)) - 22236866760474702L) | (*(int*)(s.pBuf + (s.pos + 13)) - 5111881) | (*(short*)(s.pBuf + (s.pos + 15)) - 84)) == 0L && s.CouldFincElement(16u))
                {
                    s.pos += 16u;
                    bool bScanEndTag7;
                    cOUPLING_PORT_CONNECTION.m_VARIATION_POINT = VARIATION_POINT.ToXml(s, out bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.EnsureCapacity(18);
                        if (((*(int*)(s.pBuf + s.pos) - 3080252) | (*(long*)(s.pBuf + (s.pos + 2)) - 20548025491456086L) | (*(long*)(s.pBuf + (s.pos + 6)) - 22236836698259521L) | (*(long*)(s.pBuf + (s.pos + 10)) - 22236866760474702L) | (*(int*)(s.pBuf + (s.pos + 14)) - 5111881) | (*(short*)(s.pBuf + (s.pos + 16)) - 84)) != 0L)
                        {
                            s.SkipTag("VARIATION-POINT");
                        }
                        s.pos += 17u;
                        if (*(short*)(s.pBuf + s.pos) == 62)
                        {
                            s.pos++;
                        }
                        else
                        {
                            s.SkipRestOfEndTag();
                        }
                    }
                }
                s.iTagDepth--;
                // Skipping whitespace here leaves the cursor at the next markup for the caller, in
                // both the content branch and the branch without content.
                s.SkipWsp();
            }
            else
            {
                s.SkipWsp();
            }
            // The object is returned even when no child matched, so every child property may be
            // null.
            return cOUPLING_PORT_CONNECTION;
        }

        /// <summary>
        /// This and the following protected fields back the properties. They are assigned only when
        /// the corresponding element was found, so each stays null otherwise.
        /// </summary>
        protected COUPLING_PORT_CONNECTIONFIRST_PORT_REF m_FIRST_PORT_REF;

        protected COUPLING_PORT_CONNECTIONNODE_PORTS m_NODE_PORTS;

        protected POSITIVE_INTEGER m_PLCA_LOCAL_NODE_COUNT;

        protected POSITIVE_INTEGER m_PLCA_TRANSMIT_OPPORTUNITY_TIMER;

        protected COUPLING_PORT_CONNECTIONSECOND_PORT_REF m_SECOND_PORT_REF;

        protected VARIATION_POINT m_VARIATION_POINT;
    }
}
