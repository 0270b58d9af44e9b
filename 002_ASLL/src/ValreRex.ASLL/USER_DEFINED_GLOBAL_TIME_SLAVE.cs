/*
 * Reads and writes one USER-DEFINED-GLOBAL-TIME-SLAVE element as XML, keeping its child values in
 * protected fields behind plain get/set properties. ToXml delegates to WriteXml, which emits the
 * start tag with optional S, T and UUID attributes, then each non-null child in a fixed sequence,
 * then the close tag. FromXml(string) wraps the text in a scanner and hands it to
 * FromXml(XmlScanner, out bool), which reads the attributes in a loop and then the children in the
 * same sequence the writer uses. Tag and attribute names are recognised by comparing raw UTF-16
 * code units, one, two or four at a time, through CharAt, IntAt and LongAt. When the element has
 * content, SHORT-NAME is the only child whose absence throws; the others stay null when not found.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_GLOBAL_TIME_SLAVE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// USER_DEFINED_GLOBAL_TIME_SLAVE.
    /// </summary>
    public partial class USER_DEFINED_GLOBAL_TIME_SLAVE : ARIdentifiable
    {
        #region Attributes ----------------------------------------------------------------

        /// <summary>
        /// Each of these element-valued fields starts null and stays null unless it is set through
        /// its property or read by FromXml, and WriteXml emits a child element only for a non-null
        /// field.
        /// </summary>
        protected USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
        /// <summary>
        /// FOLLOW_UP_TIMEOUT_VALUE and the two time-leap thresholds share the TIME_VALUE type; each
        /// is written with type name TIME-VALUE under its own tag and read back through
        /// TIME_VALUE.FromXml.
        /// </summary>
        protected TIME_VALUE m_FOLLOW_UP_TIMEOUT_VALUE;
        protected TIME_VALUE m_TIME_LEAP_FUTURE_THRESHOLD;
        /// <summary>
        /// Written with type name POSITIVE-INTEGER and read through POSITIVE_INTEGER.FromXml; this
        /// class applies no range check of its own to the value.
        /// </summary>
        protected POSITIVE_INTEGER m_TIME_LEAP_HEALING_COUNTER;
        protected TIME_VALUE m_TIME_LEAP_PAST_THRESHOLD;
        protected VARIATION_POINT m_VARIATION_POINT;

        #endregion Attributes

        #region Properties ----------------------------------------------------------------

        /// <summary>
        /// Get/set the backing field member of the SHORT_NAME_FRAGMENTS property.
        /// </summary>
        public USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            // Like every setter in this class, it stores the given reference with no check, so
            // assigning null drops the child from the next WriteXml output.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Get/set the backing field member of the COMMUNICATION_CONNECTOR_REF property.
        /// </summary>
        public USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
        {
            get { return m_COMMUNICATION_CONNECTOR_REF; }
            set { m_COMMUNICATION_CONNECTOR_REF = value; }
        }

        /// <summary>
        /// Get/set the backing field member of the FOLLOW_UP_TIMEOUT_VALUE property.
        /// </summary>
        public TIME_VALUE FOLLOW_UP_TIMEOUT_VALUE
        {
            get { return m_FOLLOW_UP_TIMEOUT_VALUE; }
            set { m_FOLLOW_UP_TIMEOUT_VALUE = value; }
        }

        /// <summary>
        /// Get/set the backing field member of the TIME_LEAP_FUTURE_THRESHOLD property.
        /// </summary>
        public TIME_VALUE TIME_LEAP_FUTURE_THRESHOLD
        {
            get { return m_TIME_LEAP_FUTURE_THRESHOLD; }
            set { m_TIME_LEAP_FUTURE_THRESHOLD = value; }
        }

        /// <summary>
        /// Get/set the backing field member of the TIME_LEAP_HEALING_COUNTER property.
        /// </summary>
        public POSITIVE_INTEGER TIME_LEAP_HEALING_COUNTER
        {
            get { return m_TIME_LEAP_HEALING_COUNTER; }
            set { m_TIME_LEAP_HEALING_COUNTER = value; }
        }

        /// <summary>
        /// Get/set the backing field member of the TIME_LEAP_PAST_THRESHOLD property.
        /// </summary>
        public TIME_VALUE TIME_LEAP_PAST_THRESHOLD
        {
            get { return m_TIME_LEAP_PAST_THRESHOLD; }
            set { m_TIME_LEAP_PAST_THRESHOLD = value; }
        }

        /// <summary>
        /// Get/set the backing field member of the VARIATION_POINT property.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        #endregion Properties

        #region Methods -------------------------------------------------------------------

        /// <summary>
        /// Write data as XML to a stream.
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);

            // WriteXml ends at the close tag, so this line break pair after the element is added
            // only on the ToXml path; a caller of WriteXml gets no trailing line break.
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag, built before anything is written and passed to
            // PreCommit: fixed amounts per attribute, plus 8 per character of each non-null S, T
            // and UUID, plus sTag's length once. For sTag "USER-DEFINED-GLOBAL-TIME-SLAVE" (30
            // characters) with no attributes it is 5+30+5+5+8+30+12 = 95; a 4-character S adds 32,
            // giving 127. Child elements are not counted here.
            uint nOutputLength = (uint)(5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 30 + 12);

            sbXml.PreCommit(nOutputLength);
            sbXml.Append('<'); sbXml.Append(sTag);

            // The xsi:type attribute appears only when the caller's expected type name differs
            // from this class's own; a caller passing exactly "USER-DEFINED-GLOBAL-TIME-SLAVE"
            // gets none.
            if (sType != "USER-DEFINED-GLOBAL-TIME-SLAVE")
                sbXml.Append(" xsi:type=\"USER-DEFINED-GLOBAL-TIME-SLAVE\"");
            // Each of S, T and UUID is written only when non-null. Its value goes through
            // AppendEscaped rather than Append, while the attribute name and the quotes are
            // written directly.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_UUID != null) { sbXml.Append(" UUID=\""); sbXml.AppendEscaped(m_UUID); sbXml.Append('"'); }

            // The start tag is closed and followed by a line break before the first child, even
            // when no child follows.
            sbXml.Append('>', '\r', '\n');

            // Children are written in the order FromXml reads them, SHORT-NAME first and
            // VARIATION-POINT last, so any reordering here must be matched in the reader. Each
            // call passes the child's tag name and, for most children, the XML type name to write
            // with it.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS go through a two-argument ToXml, so no type
            // name is passed for either of them.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_COMMUNICATION_CONNECTOR_REF != null)
            {
                m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "USER-DEFINED-GLOBAL-TIME-SLAVECOMMUNICATION-CONNECTOR-REF");
            }
            if (m_FOLLOW_UP_TIMEOUT_VALUE != null)
            {
                m_FOLLOW_UP_TIMEOUT_VALUE.ToXml(sbXml, "FOLLOW-UP-TIMEOUT-VALUE", "TIME-VALUE");
            }
            if (m_TIME_LEAP_FUTURE_THRESHOLD != null)
            {
                m_TIME_LEAP_FUTURE_THRESHOLD.ToXml(sbXml, "TIME-LEAP-FUTURE-THRESHOLD", "TIME-VALUE");
            }
            if (m_TIME_LEAP_HEALING_COUNTER != null)
            {
                m_TIME_LEAP_HEALING_COUNTER.ToXml(sbXml, "TIME-LEAP-HEALING-COUNTER", "POSITIVE-INTEGER");
            }
            if (m_TIME_LEAP_PAST_THRESHOLD != null)
            {
                m_TIME_LEAP_PAST_THRESHOLD.ToXml(sbXml, "TIME-LEAP-PAST-THRESHOLD", "TIME-VALUE");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The close tag reuses sTag, so whatever tag name the caller chose for the start tag
            // also closes the element.
            sbXml.AppendCloseTag(sTag);
        }

        /// <summary>
        /// Create data from a string.
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static USER_DEFINED_GLOBAL_TIME_SLAVE FromXml(string sXml)
        {
            RuntimeCheck.Verify();

            // The scanner is given the expected root name and is disposed by the using block
            // whether parsing returns or throws. The end-tag flag has no caller to act on it at
            // this level and is discarded.
            using (XmlScanner Scanner = new XmlScanner(sXml, "USER-DEFINED-GLOBAL-TIME-SLAVE", false))
            {
                bool bScanEndTag;
                return FromXml(Scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Read the UTF-16 character at the given offset from the scanner position.
        /// </summary>
        private static unsafe ushort CharAt(XmlScanner s, uint nOffset)
        {
            // Offsets count 2-byte UTF-16 code units from s.Position. With Position 10 and offset
            // 3, the read starts 26 bytes into s.Buffer. In FromXml each group of these reads
            // follows an s.PreCommit call whose count is larger than the highest offset the group
            // reads.
            return *(ushort*)((byte*)s.Buffer + (s.Position + nOffset) * 2ul);
        }

        /// <summary>
        /// Read two UTF-16 characters at the given offset from the scanner position.
        /// </summary>
        private static unsafe uint IntAt(XmlScanner s, uint nOffset)
        {
            // One 32-bit read covers offsets n and n+1, so a single comparison against a constant
            // tests two code units at once.
            return *(uint*)((byte*)s.Buffer + (s.Position + nOffset) * 2ul);
        }

        /// <summary>
        /// Read four UTF-16 characters at the given offset from the scanner position.
        /// </summary>
        private static unsafe long LongAt(XmlScanner s, uint nOffset)
        {
            // One 64-bit read covers offsets n to n+3, so long names are tested four code units
            // per comparison.
            return *(long*)((byte*)s.Buffer + (s.Position + nOffset) * 2ul);
        }

        /// <summary>
        /// Create data from a stream/scanner.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="bScanEndTag"></param>
        /// <returns></returns>
        internal static USER_DEFINED_GLOBAL_TIME_SLAVE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // o is filled in place as attributes and children are read. The three flags record
            // which attributes have already been seen, so that a repeat can be rejected.
            USER_DEFINED_GLOBAL_TIME_SLAVE o = new USER_DEFINED_GLOBAL_TIME_SLAVE();
            bool hasS = false;
            bool hasT = false;
            bool hasUUID = false;
            // The attribute loop exits only through the break below or a throw. Each pass first
            // skips whitespace, then tries S, T and UUID in that order, falling through to the
            // next test on a mismatch.
            while (true)
            {
                s.SkipWhitespace();
                // 5 covers the widest attribute test, UUID, which reads offsets 0 to 4.
                s.PreCommit(5);
                // ParsedTag holds the name of the attribute being tried at each test and is
                // cleared to null once the loop ends.
                s.ParsedTag = "S";
                if (IntAt(s, 0) == 3997779u)
                {
                    // Position moves by 2, the two code units the IntAt test matched, so
                    // ScanQuotedString starts right after them; the T branch does the same.
                    s.Position += 2;
                    // A repeated S throws E29. The first value already sits in o, but o is not
                    // returned on this path.
                    if (hasS)
                        throw new XmlScanException(Error.E29, "S", s.DebugInfo);
                    o.m_S = s.ScanQuotedString();
                    hasS = true;
                }
                else
                {
                    s.ParsedTag = "T";
                    if (IntAt(s, 0) == 3997780u)
                    {
                        s.Position += 2;
                        if (hasT)
                            throw new XmlScanException(Error.E29, "T", s.DebugInfo);
                        o.m_T = s.ScanQuotedString();
                        hasT = true;
                    }
                    else
                    {
                        s.ParsedTag = "UUID";
                        // Three tests guard UUID: offset 0 alone, offsets 0 to 3 as one long, and
                        // offset 4. The lone CharAt(s, 0) test repeats part of what the long
                        // covers, but && stops at it first, so most other attributes fail after a
                        // single read.
                        if (CharAt(s, 0) == 85 && LongAt(s, 0) == 19140611954507861L && CharAt(s, 4) == 61)
                        {
                            // Five code units were matched (offsets 0 to 4), so Position moves by
                            // 5 before the quoted value is scanned.
                            s.Position += 5;
                            if (hasUUID)
                                throw new XmlScanException(Error.E29, "UUID", s.DebugInfo);
                            o.m_UUID = s.ScanQuotedString();
                            hasUUID = true;
                        }
                        else
                        {
                            // && binds tighter than ||, so the loop ends when offset 0 holds 62,
                            // or when offset 0 holds 47 and offset 1 holds 62.
                            if (CharAt(s, 0) == 62 || CharAt(s, 0) == 47 && CharAt(s, 1) == 62)
                                break;

                            // Anything else at the current Position is handed to UnknownAttribute,
                            // and the loop tries again on its next pass.
                            s.UnknownAttribute();
                        }
                    }
                }
            }

            // bScanEndTag starts true. If offset 0 holds 62, Position steps over it and the
            // content is read. Otherwise AssertEndTag decides, and a false result skips the
            // content block, so o returns with only its attributes filled and the caller sees
            // false.
            s.ParsedTag = null;
            bScanEndTag = true;
            if (CharAt(s, 0) == 62)
            {
                s.Position++;
            }
            else
                bScanEndTag = s.AssertEndTag();

            // The content is read as a fixed sequence, one attempt per child, in WriteXml's order.
            // Around each attempt PromotedErrorDepth is raised and the child's tag name is stored
            // in PromotedErrors at the new depth; the depth is then lowered again, so it is back
            // at its starting value after each block that doesn't throw.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "SHORT-NAME";
                // Each PreCommit count in these blocks is one more than the Position advance that
                // follows a successful test (12 and 11 here), which keeps it above every offset
                // read. The open-tag test compares offsets 0 to 10 in five reads, and
                // AssertScan(11) must also hold.
                s.PreCommit(12);
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && LongAt(s, 1) == 23081287397408851L && LongAt(s, 5) == 18296208496590932L && IntAt(s, 9) == 4522061u && s.AssertScan(11))
                {
                    s.Position += 11;
                    // IDENTIFIER.FromXml starts right after the 11 matched code units. Its out
                    // flag b0 plays the role this method's bScanEndTag plays for its own caller:
                    // true means the child's close tag is still to be matched here.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool b0);
                    if (b0)
                    {
                        s.PreCommit(13);
                        // The close tag is checked in place. IntAt(0) is compared with 3080252u,
                        // then the same constants as the open test are read, each one code unit
                        // later, so changing a tag name means changing both sets. A mismatch calls
                        // AssertStartTag, and the advance of 12 follows in either case.
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081287397408851L || LongAt(s, 6) != 18296208496590932L || IntAt(s, 10) != 4522061u)
                            s.AssertStartTag("SHORT-NAME");
                        s.Position += 12;
                        // After the close-tag name, offset 0 must hold 62, which is stepped over;
                        // any other code unit goes to UnknownElement. Every child block below ends
                        // the same way.
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                else
                    throw new XmlScanException(Error.E9, "SHORT-NAME", s.DebugInfo);
                // The depth goes back down before the next child's name is stored at the same
                // level.
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "SHORT-NAME-FRAGMENTS";
                s.PreCommit(22);
                // SHORT-NAME-FRAGMENTS takes 21 code units on open and 22 on close. Its reads up
                // to offset 8 are the same as SHORT-NAME's, so the two names are told apart only
                // from offset 9 on.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 83 && LongAt(s, 1) == 23081287397408851L && LongAt(s, 5) == 18296208496590932L && LongAt(s, 9) == 19703441647796301L && LongAt(s, 13) == 21673878153658450L && LongAt(s, 17) == 23362783849349189L && s.AssertScan(21))
                {
                    s.Position += 21;
                    o.m_SHORT_NAME_FRAGMENTS = USER_DEFINED_GLOBAL_TIME_SLAVESHORT_NAME_FRAGMENTS.FromXml(s, out bool b1);
                    if (b1)
                    {
                        s.PreCommit(23);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081287397408851L || LongAt(s, 6) != 18296208496590932L || LongAt(s, 10) != 19703441647796301L || LongAt(s, 14) != 21673878153658450L || LongAt(s, 18) != 23362783849349189L)
                            s.AssertStartTag("SHORT-NAME-FRAGMENTS");
                        s.Position += 22;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "LONG-NAME";
                s.PreCommit(11);
                // LONG-NAME's open test covers offsets 0 to 9 and must pass AssertScan(10); its
                // close test covers offsets 0 to 10.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 76 && LongAt(s, 1) == 19985058359083084L && LongAt(s, 5) == 21673852384706605L && CharAt(s, 9) == 69 && s.AssertScan(10))
                {
                    s.Position += 10;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool b2);
                    if (b2)
                    {
                        s.PreCommit(12);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 19985058359083084L || LongAt(s, 6) != 21673852384706605L || CharAt(s, 10) != 69)
                            s.AssertStartTag("LONG-NAME");
                        s.Position += 11;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "DESC";
                s.PreCommit(6);
                // DESC has the shortest child test here: offsets 0 to 4, read as two chars and one
                // long, with an advance of 5 on open and 6 on close.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 68 && LongAt(s, 1) == 18859179926421572L && s.AssertScan(5))
                {
                    s.Position += 5;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool b3);
                    if (b3)
                    {
                        s.PreCommit(7);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 18859179926421572L)
                            s.AssertStartTag("DESC");
                        s.Position += 6;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "CATEGORY";
                s.PreCommit(10);
                // CATEGORY takes 9 code units on open and 10 on close, read as two chars and two
                // longs.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 67 && LongAt(s, 1) == 19422134174548035L && LongAt(s, 5) == 25051625119744071L && s.AssertScan(9))
                {
                    s.Position += 9;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool b4);
                    if (b4)
                    {
                        s.PreCommit(11);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 19422134174548035L || LongAt(s, 6) != 25051625119744071L)
                            s.AssertStartTag("CATEGORY");
                        s.Position += 10;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "ADMIN-DATA";
                s.PreCommit(12);
                // ADMIN-DATA takes 11 code units on open and 12 on close; its reader is named with
                // its namespace.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 65 && LongAt(s, 1) == 20548004016816193L && LongAt(s, 5) == 18296165546917966L && IntAt(s, 9) == 4259924u && s.AssertScan(11))
                {
                    s.Position += 11;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool b5);
                    if (b5)
                    {
                        s.PreCommit(13);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 20548004016816193L || LongAt(s, 6) != 18296165546917966L || IntAt(s, 10) != 4259924u)
                            s.AssertStartTag("ADMIN-DATA");
                        s.Position += 12;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "INTRODUCTION";
                s.PreCommit(14);
                // INTRODUCTION takes 13 code units on open and 14 on close, and is read into
                // DOCUMENTATION_BLOCK, the type name WriteXml writes for it.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 73 && LongAt(s, 1) == 23081308872638537L && LongAt(s, 5) == 18859188516290639L && LongAt(s, 9) == 21955387490631764L && s.AssertScan(13))
                {
                    s.Position += 13;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool b6);
                    if (b6)
                    {
                        s.PreCommit(15);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 23081308872638537L || LongAt(s, 6) != 18859188516290639L || LongAt(s, 10) != 21955387490631764L)
                            s.AssertStartTag("INTRODUCTION");
                        s.Position += 14;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "ANNOTATIONS";
                s.PreCommit(13);
                // ANNOTATIONS takes 12 code units on open and 13 on close. Like
                // SHORT-NAME-FRAGMENTS, it carries no type name on the write side.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 65 && LongAt(s, 1) == 22236858172702785L && LongAt(s, 5) == 20548034081390676L && IntAt(s, 9) == 5111887u && CharAt(s, 11) == 83 && s.AssertScan(12))
                {
                    s.Position += 12;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool b7);
                    if (b7)
                    {
                        s.PreCommit(14);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 22236858172702785L || LongAt(s, 6) != 20548034081390676L || IntAt(s, 10) != 5111887u || CharAt(s, 12) != 83)
                            s.AssertStartTag("ANNOTATIONS");
                        s.Position += 13;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "COMMUNICATION-CONNECTOR-REF";
                s.PreCommit(29);
                // COMMUNICATION-CONNECTOR-REF has the longest test in this method, 28 code units
                // on open and 29 on close, so PreCommit asks for 29 and 30.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 67 && LongAt(s, 1) == 21673903924379715L && LongAt(s, 5) == 18859136977338453L && LongAt(s, 9) == 22236836698259521L && LongAt(s, 13) == 22236810925899854L && LongAt(s, 17) == 18859119797469262L && LongAt(s, 21) == 12666726144475220L && IntAt(s, 25) == 4522066u && CharAt(s, 27) == 70 && s.AssertScan(28))
                {
                    s.Position += 28;
                    o.m_COMMUNICATION_CONNECTOR_REF = USER_DEFINED_GLOBAL_TIME_SLAVECOMMUNICATION_CONNECTOR_REF.FromXml(s, out bool b8);
                    if (b8)
                    {
                        s.PreCommit(30);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 21673903924379715L || LongAt(s, 6) != 18859136977338453L || LongAt(s, 10) != 22236836698259521L || LongAt(s, 14) != 22236810925899854L || LongAt(s, 18) != 18859119797469262L || LongAt(s, 22) != 12666726144475220L || IntAt(s, 26) != 4522066u || CharAt(s, 28) != 70)
                            s.AssertStartTag("COMMUNICATION-CONNECTOR-REF");
                        s.Position += 29;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "FOLLOW-UP-TIMEOUT-VALUE";
                s.PreCommit(25);
                // FOLLOW-UP-TIMEOUT-VALUE takes 24 code units on open and 25 on close, and is read
                // as a TIME_VALUE like the two thresholds below.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 70 && LongAt(s, 1) == 21392424652701766L && LongAt(s, 5) == 23925566299635791L && LongAt(s, 9) == 20548034080079952L && LongAt(s, 13) == 23925712327344205L && LongAt(s, 17) == 18296242856329300L && IntAt(s, 21) == 5570636u && CharAt(s, 23) == 69 && s.AssertScan(24))
                {
                    s.Position += 24;
                    o.m_FOLLOW_UP_TIMEOUT_VALUE = TIME_VALUE.FromXml(s, out bool b9);
                    if (b9)
                    {
                        s.PreCommit(26);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 21392424652701766L || LongAt(s, 6) != 23925566299635791L || LongAt(s, 10) != 20548034080079952L || LongAt(s, 14) != 23925712327344205L || LongAt(s, 18) != 18296242856329300L || IntAt(s, 22) != 5570636u || CharAt(s, 24) != 69)
                            s.AssertStartTag("FOLLOW-UP-TIMEOUT-VALUE");
                        s.Position += 25;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "TIME-LEAP-FUTURE-THRESHOLD";
                s.PreCommit(28);
                // The three TIME-LEAP tests share their reads up to offset 8; FUTURE-THRESHOLD,
                // HEALING-COUNTER and PAST-THRESHOLD are told apart from offset 9 on.
                // FUTURE-THRESHOLD takes 27 code units on open and 28 on close.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 84 && LongAt(s, 1) == 19422104110301268L && LongAt(s, 5) == 18296169843916845L && LongAt(s, 9) == 23925673671065680L && LongAt(s, 13) == 19422125585924180L && LongAt(s, 17) == 23081257333424173L && LongAt(s, 21) == 22236832403226693L && IntAt(s, 25) == 4456524u && s.AssertScan(27))
                {
                    s.Position += 27;
                    o.m_TIME_LEAP_FUTURE_THRESHOLD = TIME_VALUE.FromXml(s, out bool b10);
                    if (b10)
                    {
                        s.PreCommit(29);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 19422104110301268L || LongAt(s, 6) != 18296169843916845L || LongAt(s, 10) != 23925673671065680L || LongAt(s, 14) != 19422125585924180L || LongAt(s, 18) != 23081257333424173L || LongAt(s, 22) != 22236832403226693L || IntAt(s, 26) != 4456524u)
                            s.AssertStartTag("TIME-LEAP-FUTURE-THRESHOLD");
                        s.Position += 28;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "TIME-LEAP-HEALING-COUNTER";
                s.PreCommit(27);
                // HEALING-COUNTER takes 26 code units on open and 27 on close, and is read through
                // POSITIVE_INTEGER.FromXml.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 84 && LongAt(s, 1) == 19422104110301268L && LongAt(s, 5) == 18296169843916845L && LongAt(s, 9) == 19422082633629776L && LongAt(s, 13) == 21955361721024577L && LongAt(s, 17) == 22236810925899847L && LongAt(s, 21) == 19422134175400021L && CharAt(s, 25) == 82 && s.AssertScan(26))
                {
                    s.Position += 26;
                    o.m_TIME_LEAP_HEALING_COUNTER = POSITIVE_INTEGER.FromXml(s, out bool b11);
                    if (b11)
                    {
                        s.PreCommit(28);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 19422104110301268L || LongAt(s, 6) != 18296169843916845L || LongAt(s, 10) != 19422082633629776L || LongAt(s, 14) != 21955361721024577L || LongAt(s, 18) != 22236810925899847L || LongAt(s, 22) != 19422134175400021L || CharAt(s, 26) != 82)
                            s.AssertStartTag("TIME-LEAP-HEALING-COUNTER");
                        s.Position += 27;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "TIME-LEAP-PAST-THRESHOLD";
                s.PreCommit(26);
                // PAST-THRESHOLD takes 25 code units on open and 26 on close.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 84 && LongAt(s, 1) == 19422104110301268L && LongAt(s, 5) == 18296169843916845L && LongAt(s, 9) == 18296217086525520L && LongAt(s, 13) == 23644091322728531L && LongAt(s, 17) == 23362719425101896L && LongAt(s, 21) == 19140624839016520L && s.AssertScan(25))
                {
                    s.Position += 25;
                    o.m_TIME_LEAP_PAST_THRESHOLD = TIME_VALUE.FromXml(s, out bool b12);
                    if (b12)
                    {
                        s.PreCommit(27);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 19422104110301268L || LongAt(s, 6) != 18296169843916845L || LongAt(s, 10) != 18296217086525520L || LongAt(s, 14) != 23644091322728531L || LongAt(s, 18) != 23362719425101896L || LongAt(s, 22) != 19140624839016520L)
                            s.AssertStartTag("TIME-LEAP-PAST-THRESHOLD");
                        s.Position += 26;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
                s.PromotedErrorDepth++;
                s.PromotedErrors[s.PromotedErrorDepth] = "VARIATION-POINT";
                s.PreCommit(17);
                // VARIATION-POINT, the last child tried, takes 16 code units on open and 17 on
                // close.
                if (CharAt(s, 0) == 60 && CharAt(s, 1) == 86 && LongAt(s, 1) == 20548025491456086L && LongAt(s, 5) == 22236836698259521L && LongAt(s, 9) == 22236866760474702L && IntAt(s, 13) == 5111881u && CharAt(s, 15) == 84 && s.AssertScan(16))
                {
                    s.Position += 16;
                    // The type is named with its namespace, since this class also has a property
                    // called VARIATION_POINT.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool b13);
                    if (b13)
                    {
                        s.PreCommit(18);
                        if (IntAt(s, 0) != 3080252u || LongAt(s, 2) != 20548025491456086L || LongAt(s, 6) != 22236836698259521L || LongAt(s, 10) != 22236866760474702L || IntAt(s, 14) != 5111881u || CharAt(s, 16) != 84)
                            s.AssertStartTag("VARIATION-POINT");
                        s.Position += 17;
                        switch (CharAt(s, 0))
                        {
                            case 62:
                                s.Position++;
                                break;
                            default:
                                s.UnknownElement();
                                break;
                        }
                    }
                }
                // The depth is restored and trailing whitespace skipped, leaving Position after
                // the last child read.
                s.PromotedErrorDepth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();

            // bScanEndTag is true after content was read, including the case where offset 0 held
            // 62, and false only when AssertEndTag returned false.
            return o;
        }

        #endregion Methods
    }
}
