/*
 * Writes one XML element and reads it back: an optional set of three attributes, then child
 * elements in a fixed order, the last two being a retry count and a timeout. ToXml hands the work
 * to ToXml_Inner, which writes the start tag, the attributes and each non-null child in that
 * order. FromXml wraps a string in a scanner and calls FromXml_Inner. That method accepts the
 * attributes in any order but the children only in the writer's order, matching tag text by
 * comparing raw character memory against packed constants. Writer and parser share no state beyond
 * the instance fields they fill or read.
 */
using TextScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECOVERY_NOTIFICATION;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class RECOVERY_NOTIFICATION : ARIdentifiable
    {
        /// <summary>
        /// Child object written and read right after SHORT-NAME; null means the
        /// SHORT-NAME-FRAGMENTS element is omitted on write, and it stays null when that element is
        /// absent on read.
        /// </summary>
        protected RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Filled only when a RECOVERY-NOTIFICATION-RETRY child is found in its fixed position near
        /// the end of the child list; null otherwise and then skipped by the writer.
        /// </summary>
        protected POSITIVE_INTEGER m_RECOVERY_NOTIFICATION_RETRY;
        /// <summary>
        /// Last child in both the write order and the parse order; null when absent, and then no
        /// RECOVERY-NOTIFICATION-TIMEOUT element is written.
        /// </summary>
        protected TIME_VALUE m_RECOVERY_NOTIFICATION_TIMEOUT;

        /// <summary>
        /// These accessors store and return the fields with no checks, so assigning null is allowed
        /// and simply drops that child from the next ToXml output.
        /// </summary>
        public RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
         { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        public POSITIVE_INTEGER RECOVERY_NOTIFICATION_RETRY
         { get { return m_RECOVERY_NOTIFICATION_RETRY; } set { m_RECOVERY_NOTIFICATION_RETRY = value; } }

        public TIME_VALUE RECOVERY_NOTIFICATION_TIMEOUT
         { get { return m_RECOVERY_NOTIFICATION_TIMEOUT; } set { m_RECOVERY_NOTIFICATION_TIMEOUT = value; } }

        /// <summary>
        /// Public entry for writing: the inner writer produces the element, and this wrapper adds
        /// only a trailing line break after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ATX.UnitTest();
            ToXml_Inner(sbXml, sTag, sType);
            // Only this outer call adds the line break; ToXml_Inner on its own ends directly after
            // the end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Emits the start tag, the attributes that are not null, then each non-null child through
        /// that child's own ToXml, and finally the end tag. The element is always written with a
        /// separate end tag, never in self-closing form, even when no child is set.
        /// </summary>
        internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint built from the tag and attribute lengths, counting each attribute
            // character as 8. Example: tag length 21, S and T null, UUID of 36 characters gives
            // 5+21+5+0+5+0+8+288+21+12 = 365, which is cast to uint for ReserveMemory.
            int iNumberOfCharacters = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 21 + 12;
            sbXml.ReserveMemory((uint)iNumberOfCharacters);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is added whenever the caller's expected type differs from this
            // element's own name; a null sType also differs and so also gets the attribute.
            if (sType != "RECOVERY-NOTIFICATION")
                sbXml.Append(" xsi:type=\"RECOVERY-NOTIFICATION\"");
            // Each attribute appears only when its field is non-null, and its value goes through
            // AppendEscaped rather than Append, so markup characters in the value do not break the
            // quoted attribute.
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
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is closed and a line break added before the first child, so each child
            // begins on its own line.
            sbXml.Append('>', '\r', '\n');
            // This child order must stay the same as the order FromXml_Inner checks, because the
            // parser looks for each child only at its own position; reordering here would make
            // output the parser does not read back into the same fields.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml with
            // no type name, unlike the other children.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // The retry and timeout children come after every other child, matching the last two
            // checks in the parser.
            if (m_RECOVERY_NOTIFICATION_RETRY != null)
                m_RECOVERY_NOTIFICATION_RETRY.ToXml(sbXml, "RECOVERY-NOTIFICATION-RETRY", "POSITIVE-INTEGER");
            if (m_RECOVERY_NOTIFICATION_TIMEOUT != null)
                m_RECOVERY_NOTIFICATION_TIMEOUT.ToXml(sbXml, "RECOVERY-NOTIFICATION-TIMEOUT", "TIME-VALUE");
            sbXml.AppendXmlEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string whose root is expected to be RECOVERY-NOTIFICATION; the
        /// end-tag flag returned by the inner parser is discarded here.
        /// </summary>
        public static RECOVERY_NOTIFICATION FromXml(string sXml)
        {
            ATX.UnitTest();
            // The using block disposes the scanner when FromXml_Inner returns or throws, so the
            // scanner must not escape this method.
            using (TextScanner tsInput = new TextScanner(sXml, "RECOVERY-NOTIFICATION", false))
                return FromXml_Inner(tsInput, out bool bScanEndTag);
        }

        /// <summary>
        /// Leaves every field null, so a parse that finds no attributes or optional children
        /// returns an object whose optional parts are all null.
        /// </summary>
        public RECOVERY_NOTIFICATION()
        {
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, before any attributes. Reads
        /// attributes until the start tag ends and then, if the element has content, reads the
        /// children in fixed order. It leaves the scanner before this element's own end tag: the
        /// caller consumes that end tag only when bScanEndTag is true, in the same way this method
        /// handles each child below.
        /// </summary>
        internal unsafe static RECOVERY_NOTIFICATION FromXml_Inner(TextScanner s, out bool bScanEndTag)
        {
            RECOVERY_NOTIFICATION dtoResult = new RECOVERY_NOTIFICATION();
            // One flag per known attribute, used to reject a second occurrence of the same
            // attribute in one start tag.
            bool bTagS = false;
            bool bTagT = false;
            bool bTagUUID = false;
            // Each pass skips whitespace and tries S, T, then UUID. The loop leaves only when the
            // next character is code 62, or code 47 followed by 62. Any other text is passed to
            // ScanXmlIgnoreUnknownAttribute, so the loop can end only because ScanIdString or that
            // helper moves nCurrent forward.
            while (true)
            {
                s.SkipWhitespaces();
                // ReserveMemory(5) comes before reads that reach at most five characters past
                // nCurrent, the widest being the UUID test.
                s.ReserveMemory(5);
                s.CurrentScanFunction = "S";
                // nCurrent counts characters while nInput is addressed in bytes, hence the factor
                // 2; a uint read covers two characters, so one comparison tests two characters at
                // once.
                if (*(uint*)(s.nInput + (s.nCurrent * 2)) == 3997779)
                {
                    s.nCurrent += 2;
                    // A repeated S attribute throws INVALID_XML_ATTRIBUTE with the scanner's s.l
                    // value instead of silently overwriting the first value.
                    if (bTagS)
                        throw new XmlScanException(Error.INVALID_XML_ATTRIBUTE, "S", s.l);
                    dtoResult.m_S = s.ScanIdString();
                    bTagS = true;
                }
                else
                {
                    s.CurrentScanFunction = "T";
                    if (*(uint*)(s.nInput + (s.nCurrent * 2)) == 3997780)
                    {
                        s.nCurrent += 2;
                        if (bTagT)
                            throw new XmlScanException(Error.INVALID_XML_ATTRIBUTE, "T", s.l);
                        dtoResult.m_T = s.ScanIdString();
                        bTagT = true;
                    }
                    else
                    {
                        s.CurrentScanFunction = "UUID";
                        // The first character is checked alone before the wider test. The long
                        // read covers four characters and the ushort read covers the fifth, and
                        // the OR of both differences is zero only when both match exactly; a match
                        // consumes five characters.
                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 85 && (*(long*)(s.nInput + (s.nCurrent *2)) - 19140611954507861L | (*(ushort*)(s.nInput + ((s.nCurrent + 4) * 2)) - 61)) == 0)
                        {
                            s.nCurrent += 5;
                            if (bTagUUID)
                                throw new XmlScanException(Error.INVALID_XML_ATTRIBUTE, "UUID", s.l);
                            dtoResult.m_UUID = s.ScanIdString();
                            bTagUUID = true;
                        }
                        else if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62 || (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 47 && *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 62))
                            break;
                        else
                            s.ScanXmlIgnoreUnknownAttribute();
                    }
                }
            }
            // CurrentScanFunction is cleared once attribute scanning is over, so later scanner
            // calls do not report an attribute name.
            s.CurrentScanFunction = null;
            // Defaults to true, meaning content and an end tag follow. A plain code 62 is consumed
            // here; any other ending is left to ScanXmlBeginTagEnd, whose result decides whether
            // children are read.
            bScanEndTag = true;
            if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
            {
                s.nCurrent++;
            }
            else
                bScanEndTag = s.ScanXmlBeginTagEnd();
            // When the start tag closed without content, no child is searched for and only the
            // attributes are filled in.
            if (bScanEndTag)
            {
                s.SkipWhitespaces();
                // Every child block raises iDepth and stores the expected child name in Fragments,
                // then lowers iDepth afterwards; the increment and decrement must stay paired so
                // iDepth ends where it started.
                s.iDepth++;
                s.Fragments[s.iDepth] = "SHORT-NAME";
                // Twelve characters are reserved because the opening-tag test reads eleven
                // characters from nCurrent.
                s.ReserveMemory(12);
                // The cheap single-character tests run first. The long and uint differences are
                // ORed so that one zero test confirms the whole tag text, and
                // ScanTagStartEndMemory(11) is called only when all of them match.
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
                *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 83 &&
                (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 23081287397408851L |
                *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 18296208496590932L |
                *(uint*)(s.nInput + ((s.nCurrent + 9) * 2)) - 4522061) == 0 &&
                s.ScanTagStartEndMemory(11))
                {
                    // Eleven characters of the opening tag are consumed before the child parser is
                    // called, so IDENTIFIER.FromXml_Inner starts where its attributes would begin.
                    s.nCurrent += 11;
                    dtoResult.m_SHORT_NAME = IDENTIFIER.FromXml_Inner(s, out bool bTag_SHORTNAME);
                    // The closing tag is read only when the child reports content; a child that
                    // ended without content returns false and has no closing tag to consume.
                    if (bTag_SHORTNAME)
                    {
                        s.ReserveMemory(13);
                        // Fast check of the closing tag by memory comparison; only on a mismatch
                        // does the named ScanXmlEndTag helper handle the closing tag.
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
                        *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 23081287397408851L |
                        *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 18296208496590932L |
                        *(uint*)(s.nInput + ((s.nCurrent + 10) * 2)) - 4522061) != 0)
                            s.ScanXmlEndTag("SHORT-NAME");
                        // The closing-tag text is then stepped over, and the character after it
                        // must be code 62; any other character goes to ScanXmlBeginTagEnd_Error.
                        s.nCurrent += 12;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                else
                    throw new XmlScanException(Error.EXPECTING_TAG, "SHORT-NAME", s.l);
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "SHORT-NAME-FRAGMENTS";
                s.ReserveMemory(22);
                // Unlike SHORT-NAME, this child is optional: on no match the block is skipped, the
                // field stays null and scanning moves on to the next expected child at the same
                // position.
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
                   *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 83 &&
                   (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 23081287397408851L |
                    *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 18296208496590932L |
                    *(long*)(s.nInput + ((s.nCurrent + 9) * 2)) - 19703441647796301L |
                    *(long*)(s.nInput + ((s.nCurrent + 13) * 2)) - 21673878153658450L |
                    *(long*)(s.nInput + ((s.nCurrent + 17) * 2)) - 23362783849349189L) == 0 &&
                    s.ScanTagStartEndMemory(21))
                {
                    s.nCurrent += 21;
                    // The child type's own FromXml_Inner reads everything between the tags and
                    // reports through its out flag whether a closing tag follows.
                    dtoResult.m_SHORT_NAME_FRAGMENTS = RECOVERY_NOTIFICATIONSHORT_NAME_FRAGMENTS.FromXml_Inner(s, out bool bTag_RECFRAG);
                    if (bTag_RECFRAG)
                    {
                        s.ReserveMemory(23);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
                            *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 23081287397408851L |
                            *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 18296208496590932 |
                            *(long*)(s.nInput + ((s.nCurrent + 10) * 2)) - 19703441647796301 |
                            *(long*)(s.nInput + ((s.nCurrent + 14) * 2)) - 21673878153658450 |
                            *(long*)(s.nInput + ((s.nCurrent + 18) * 2)) - 23362783849349189) != 0)
                            s.ScanXmlEndTag("SHORT-NAME-FRAGMENTS");
                        s.nCurrent += 22;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "LONG-NAME";
                s.ReserveMemory(11);
                // LONG-NAME follows the same optional pattern: memory test, ScanTagStartEndMemory
                // with the tag length, child parse, then a closing-tag check only when the child
                // had content.
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
   *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 76 &&
   (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 19985058359083084L |
    *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 21673852384706605L |
    *(ushort*)(s.nInput + ((s.nCurrent + 9) * 2)) - 69) == 0 &&
   s.ScanTagStartEndMemory(10))
                {
                    s.nCurrent += 10;
                    dtoResult.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_Inner(s, out bool bTag_LNAME);
                    if (bTag_LNAME)
                    {
                        s.ReserveMemory(12);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
            *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 19985058359083084L |
            *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 21673852384706605L |
            *(ushort*)(s.nInput + ((s.nCurrent + 10) * 2)) - 69) != 0)
                            s.ScanXmlEndTag("LONG-NAME");
                        s.nCurrent += 11;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                // DESC follows the same pattern. Its name is short enough that one long comparison
                // after the leading character tests covers the opening tag.
                s.Fragments[s.iDepth] = "DESC";
                s.ReserveMemory(6);
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
      *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 68 &&
      *(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 18859179926421572 == 0 &&
      s.ScanTagStartEndMemory(5))
                {
                    s.nCurrent += 5;
                    dtoResult.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_Inner(s, out bool bTag_DESC);
                    if (bTag_DESC)
                    {
                        s.ReserveMemory(7);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
               *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 18859179926421572) != 0)
                            s.ScanXmlEndTag("DESC");
                        s.nCurrent += 6;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "CATEGORY";
                s.ReserveMemory(10);
                // CATEGORY is optional and parsed as CATEGORY_STRING; a missing element leaves the
                // field null without error.
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
     *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 67 &&
     (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 19422134174548035 |
      *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 25051625119744071) == 0 &&
     s.ScanTagStartEndMemory(9))
                {
                    s.nCurrent += 9;
                    dtoResult.m_CATEGORY = CATEGORY_STRING.FromXml_Inner(s, out bool bTag_CATEGORY);
                    if (bTag_CATEGORY)
                    {
                        s.ReserveMemory(11);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
              *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 19422134174548035 |
              *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 25051625119744071) != 0)
                            s.ScanXmlEndTag("CATEGORY");
                        s.nCurrent += 10;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "ADMIN-DATA";
                s.ReserveMemory(12);
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
   *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 65 &&
   (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 20548004016816193 |
    *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 18296165546917966 |
    *(uint*)(s.nInput + ((s.nCurrent + 9) * 2)) - 4259924) == 0 &&
   s.ScanTagStartEndMemory(11))
                {
                    s.nCurrent += 11;
                    // The type is fully qualified here, so the ADMIN_DATA property name inside
                    // this class does not hide the type name.
                    dtoResult.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_Inner(s, out bool bTag_ADMINDATA);
                    if (bTag_ADMINDATA)
                    {
                        s.ReserveMemory(13);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
            *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 20548004016816193 |
            *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 18296165546917966 |
            *(uint*)(s.nInput + ((s.nCurrent + 10) * 2)) - 4259924) != 0)
                            s.ScanXmlEndTag("ADMIN-DATA");
                        s.nCurrent += 12;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "INTRODUCTION";
                s.ReserveMemory(14);
                // INTRODUCTION is optional and parsed as DOCUMENTATION_BLOCK, following the same
                // pattern as the other optional children.
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
       *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 73 &&
       (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 23081308872638537 |
        *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 18859188516290639 |
        *(long*)(s.nInput + ((s.nCurrent + 9) * 2)) - 21955387490631764) == 0 &&
       s.ScanTagStartEndMemory(13))
                {
                    s.nCurrent += 13;
                    dtoResult.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_Inner(s, out bool bTag_INTRO);
                    if (bTag_INTRO)
                    {
                        s.ReserveMemory(15);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
                *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 23081308872638537 |
                *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 18859188516290639 |
                *(long*)(s.nInput + ((s.nCurrent + 10) * 2)) - 21955387490631764) != 0)
                            s.ScanXmlEndTag("INTRODUCTION");
                        s.nCurrent += 14;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "ANNOTATIONS";
                s.ReserveMemory(13);
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
      *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 65 &&
      (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 22236858172702785 |
       *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 20548034081390676 |
       *(uint*)(s.nInput + ((s.nCurrent + 9) * 2)) - 5111887 |
       *(ushort*)(s.nInput + ((s.nCurrent + 11) * 2)) - 83) == 0 &&
      s.ScanTagStartEndMemory(12))
                {
                    s.nCurrent += 12;
                    // As with ADMIN_DATA, the full namespace picks the ANNOTATIONS type rather
                    // than the member of the same name.
                    dtoResult.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_Inner(s, out bool bTag_ANNOTATIONS);
                    if (bTag_ANNOTATIONS)
                    {
                        s.ReserveMemory(14);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
               *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 22236858172702785 |
               *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 20548034081390676 |
               *(uint*)(s.nInput + ((s.nCurrent + 10) * 2)) - 5111887 |
               *(ushort*)(s.nInput + ((s.nCurrent + 12) * 2)) - 83) != 0)
                            s.ScanXmlEndTag("ANNOTATIONS");
                        s.nCurrent += 13;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "RECOVERY-NOTIFICATION-RETRY";
                s.ReserveMemory(29);
                // The retry and timeout tags share their first several packed constants and differ
                // only in the later comparisons, so each block still needs its full comparison
                // before accepting a match.
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
      *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 82 &&
      (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 22236810927472722 |
       *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 25051625119088726 |
       *(long*)(s.nInput + ((s.nCurrent + 9) * 2)) - 23644237351223341 |
       *(long*)(s.nInput + ((s.nCurrent + 13) * 2)) - 18859136976814153 |
       *(long*)(s.nInput + ((s.nCurrent + 17) * 2)) - 22236836698259521 |
       *(long*)(s.nInput + ((s.nCurrent + 21) * 2)) - 19422125583302734 |
       *(uint*)(s.nInput + ((s.nCurrent + 25) * 2)) - 5374036 |
       *(ushort*)(s.nInput + ((s.nCurrent + 27) * 2)) - 89) == 0 &&
      s.ScanTagStartEndMemory(28))
                {
                    s.nCurrent += 28;
                    // A matched retry element is parsed as POSITIVE_INTEGER; no range check is
                    // applied at this level.
                    dtoResult.m_RECOVERY_NOTIFICATION_RETRY = POSITIVE_INTEGER.FromXml_Inner(s, out bool bTag_RECNOTRTR);
                    if (bTag_RECNOTRTR)
                    {
                        s.ReserveMemory(30);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
                *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 22236810927472722 |
                *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 25051625119088726 |
                *(long*)(s.nInput + ((s.nCurrent + 10) * 2)) - 23644237351223341 |
                *(long*)(s.nInput + ((s.nCurrent + 14) * 2)) - 18859136976814153 |
                *(long*)(s.nInput + ((s.nCurrent + 18) * 2)) - 22236836698259521 |
                *(long*)(s.nInput + ((s.nCurrent + 22) * 2)) - 19422125583302734 |
                *(uint*)(s.nInput + ((s.nCurrent + 26) * 2)) - 5374036 |
                *(ushort*)(s.nInput + ((s.nCurrent + 28) * 2)) - 89) != 0)
                            s.ScanXmlEndTag("RECOVERY-NOTIFICATION-RETRY");
                        s.nCurrent += 29;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                s.iDepth--;
                s.SkipWhitespaces();
                s.iDepth++;
                s.Fragments[s.iDepth] = "RECOVERY-NOTIFICATION-TIMEOUT";
                s.ReserveMemory(31);
                if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 60 &&
      *(ushort*)(s.nInput + ((s.nCurrent + 1) * 2)) == 82 &&
      (*(long*)(s.nInput + ((s.nCurrent + 1) * 2)) - 22236810927472722 |
       *(long*)(s.nInput + ((s.nCurrent + 5) * 2)) - 25051625119088726 |
       *(long*)(s.nInput + ((s.nCurrent + 9) * 2)) - 23644237351223341 |
       *(long*)(s.nInput + ((s.nCurrent + 13) * 2)) - 18859136976814153 |
       *(long*)(s.nInput + ((s.nCurrent + 17) * 2)) - 22236836698259521 |
       *(long*)(s.nInput + ((s.nCurrent + 21) * 2)) - 20548034080079950 |
       *(long*)(s.nInput + ((s.nCurrent + 25) * 2)) - 23925712327344205 |
       *(ushort*)(s.nInput + ((s.nCurrent + 29) * 2)) - 84) == 0 &&
      s.ScanTagStartEndMemory(30))
                {
                    s.nCurrent += 30;
                    // A matched timeout element is parsed as TIME_VALUE; as the last expected
                    // child, nothing is checked after it apart from trailing whitespace.
                    dtoResult.m_RECOVERY_NOTIFICATION_TIMEOUT = TIME_VALUE.FromXml_Inner(s, out bool bTag_RECNOTTIM);
                    if (bTag_RECNOTTIM)
                    {
                        s.ReserveMemory(32);
                        if ((*(uint*)(s.nInput + (s.nCurrent * 2)) - 3080252 |
                *(long*)(s.nInput + ((s.nCurrent + 2) * 2)) - 22236810927472722 |
                *(long*)(s.nInput + ((s.nCurrent + 6) * 2)) - 25051625119088726 |
                *(long*)(s.nInput + ((s.nCurrent + 10) * 2)) - 23644237351223341 |
                *(long*)(s.nInput + ((s.nCurrent + 14) * 2)) - 18859136976814153 |
                *(long*)(s.nInput + ((s.nCurrent + 18) * 2)) - 22236836698259521 |
                *(long*)(s.nInput + ((s.nCurrent + 22) * 2)) - 20548034080079950 |
                *(long*)(s.nInput + ((s.nCurrent + 26) * 2)) - 23925712327344205 |
                *(ushort*)(s.nInput + ((s.nCurrent + 30) * 2)) - 84) != 0)
                            s.ScanXmlEndTag("RECOVERY-NOTIFICATION-TIMEOUT");
                        s.nCurrent += 31;

                        if (*(ushort*)(s.nInput + (s.nCurrent * 2)) == 62)
                        {
                            s.nCurrent++;
                        }
                        else
                            s.ScanXmlBeginTagEnd_Error();
                    }
                }
                // After the last child, iDepth returns to its value on entry, and the whitespace
                // before this element's closing tag is skipped for the caller.
                s.iDepth--;
                s.SkipWhitespaces();
            }
            else
                s.SkipWhitespaces();
            // An object is returned whenever no exception was thrown; any optional child not found
            // in order stays null.
            return dtoResult;
        }
    }
}
