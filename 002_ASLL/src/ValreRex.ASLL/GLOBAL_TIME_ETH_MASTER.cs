/*
 * Reads and writes the XML form of a GLOBAL-TIME-ETH-MASTER element and holds its child values as
 * nullable objects. On output, __ToXml writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. On input, FromXml wraps
 * the string in a scanner and Scan reads the attributes in any order, then the children in that
 * same fixed order, handing each child to its own type's Scan. A child's Scan reports whether the
 * child had content, and if so this class checks and consumes that child's closing tag.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_ETH_MASTER;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region CLASSES
    public partial class GLOBAL_TIME_ETH_MASTER : ARIdentifiable
    #endregion
    {
        #region MEMBERS
        /// <summary>
        /// Each field backs the property of the same name; a null field means the element is
        /// absent, so __ToXml skips it and Scan leaves it null when the element is not found.
        /// </summary>
        protected GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
        /// <summary>
        /// IMMEDIATE_RESUME_TIME and SYNC_PERIOD share the TIME_VALUE type and differ only by the
        /// element name they are written under and matched by.
        /// </summary>
        protected TIME_VALUE m_IMMEDIATE_RESUME_TIME;
        protected BOOLEAN m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER;
        protected TIME_VALUE m_SYNC_PERIOD;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected GLOBAL_TIME_CRC_SUPPORT_ENUM m_CRC_SECURED;
        protected ETH_T_SYN_SUB_TLV_CONFIG m_SUB_TLV_CONFIG;
        #endregion
        #region PROPERTIES
        /// <summary>
        /// The properties pass straight through to the fields with no checks, so setting one to
        /// null removes that element from later output.
        /// </summary>
        public GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF { get => m_COMMUNICATION_CONNECTOR_REF; set => m_COMMUNICATION_CONNECTOR_REF = value; }
        public TIME_VALUE IMMEDIATE_RESUME_TIME { get => m_IMMEDIATE_RESUME_TIME; set => m_IMMEDIATE_RESUME_TIME = value; }
        public BOOLEAN IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER { get => m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER; set => m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = value; }
        public TIME_VALUE SYNC_PERIOD { get => m_SYNC_PERIOD; set => m_SYNC_PERIOD = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        public GLOBAL_TIME_CRC_SUPPORT_ENUM CRC_SECURED { get => m_CRC_SECURED; set => m_CRC_SECURED = value; }
        public ETH_T_SYN_SUB_TLV_CONFIG SUB_TLV_CONFIG { get => m_SUB_TLV_CONFIG; set => m_SUB_TLV_CONFIG = value; }
        #endregion
        #region METHODS
        /// <summary>
        /// CallGuard.Check runs before anything is written, then the element is written and a line
        /// break follows its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            CallGuard.Check();
            __ToXml(sbXml, sTag, sType);
            sbXml.Out('\r', '\n');
        }
        #endregion
        #region XML_FUNCTIONS
        /// <summary>
        /// Serialises without the guard call and without the trailing line break, and reuses the
        /// inherited S, T, UUID and name fields, which this class part does not declare.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag's size, allowing eight output characters per attribute
            // character. Example: tag "GLOBAL-TIME-ETH-MASTER" (22 chars), 4-char S, no T, 36-char
            // UUID gives 5+22 + 5+32 + 5+0 + 8+288 + 22 + 12 = 399.
            int length = 5 + sTag.Length          // "<TAG"
                + 5 + (m_S != null ? m_S.Length * 8 : 0)           // " S=\"..."
                + 5 + (m_T != null ? m_T.Length * 8 : 0)           // " T=\"..."
                + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)     // " UUID=\"..."
                + 22
                + 12;                         // max reserve for other characters
            // The estimate is reserved before the first character of the start tag is written.
            sbXml.ReserveChars((uint)length);
            sbXml.Out('<');
            sbXml.Out(sTag);
            // The xsi:type attribute is added only when the caller expects some other type at this
            // position, so a reader can tell which concrete type follows.
            if (sType != "GLOBAL-TIME-ETH-MASTER")
            {
                sbXml.Out(" xsi:type=\"GLOBAL-TIME-ETH-MASTER\"");
            }
            // Each attribute is written only when its value is non-null, and the value goes
            // through OutStringEncodedByEncodingType rather than being written raw.
            if (m_S != null)
            {
                sbXml.Out(" S=\"");
                sbXml.OutStringEncodedByEncodingType(m_S);
                sbXml.Out('\"');
            }
            if (m_T != null)
            {
                sbXml.Out(" T=\"");
                sbXml.OutStringEncodedByEncodingType(m_T);
                sbXml.Out('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Out(" UUID=\"");
                sbXml.OutStringEncodedByEncodingType(m_UUID);
                sbXml.Out('\"');
            }
            // The start tag is closed with '>' and a line break even when every child is null, so
            // this method never writes a self-closing tag.
            sbXml.Out('>', '\r', '\n');
            // Children are written in the same order Scan expects them. Scan treats SHORT-NAME as
            // mandatory, so an object written with a null SHORT_NAME cannot be read back by Scan.
            if (m_SHORT_NAME != null)
            {
                // nameof(IDENTIFIER) yields the plain text "IDENTIFIER" as the type string passed
                // to the child.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", nameof(IDENTIFIER));
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml
                // that takes no type string.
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
            // The children from here on are the ones this class adds; the ones above come from
            // inherited fields.
            if (m_COMMUNICATION_CONNECTOR_REF != null)
            {
                m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "GLOBAL-TIME-ETH-MASTERCOMMUNICATION-CONNECTOR-REF");
            }
            if (m_IMMEDIATE_RESUME_TIME != null)
            {
                m_IMMEDIATE_RESUME_TIME.ToXml(sbXml, "IMMEDIATE-RESUME-TIME", "TIME-VALUE");
            }
            if (m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER != null)
            {
                // nameof(BOOLEAN) passes the text "BOOLEAN" as the type string.
                m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER.ToXml(sbXml, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", nameof(BOOLEAN));
            }
            if (m_SYNC_PERIOD != null)
            {
                m_SYNC_PERIOD.ToXml(sbXml, "SYNC-PERIOD", "TIME-VALUE");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_CRC_SECURED != null)
            {
                m_CRC_SECURED.ToXml(sbXml, "CRC-SECURED", "GLOBAL-TIME-CRC-SUPPORT-ENUM");
            }
            if (m_SUB_TLV_CONFIG != null)
            {
                m_SUB_TLV_CONFIG.ToXml(sbXml, "SUB-TLV-CONFIG", "ETH-T-SYN-SUB-TLV-CONFIG");
            }
            // EndTag closes the element with the same tag name that opened it, whatever name the
            // caller chose.
            sbXml.EndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root is expected to be GLOBAL-TIME-ETH-MASTER and
        /// returns the object built by Scan.
        /// </summary>
        public static GLOBAL_TIME_ETH_MASTER FromXml(string sXml)
        {
            CallGuard.Check();
            // The using block disposes the scanner once Scan returns or throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-ETH-MASTER", false))
            {
                // The end-tag flag from Scan is not used here; only the built object is returned.
                return Scan(s, out bool dummyScanEnd);
            }
        }
        /// <summary>
        /// Expects the scanner to be positioned inside a start tag, just after the element name. It
        /// returns the new object and sets bScanEndTag to true when the element has content,
        /// meaning the caller must consume this element's closing tag.
        /// </summary>
        internal static unsafe GLOBAL_TIME_ETH_MASTER Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Any child or attribute not found in the input stays null on this object.
            GLOBAL_TIME_ETH_MASTER n = new GLOBAL_TIME_ETH_MASTER();
            // These flags record which attributes have been read, so a repeated attribute can be
            // reported.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            char* p;
            // Attributes may come in any order; each pass matches one attribute or ends the loop
            // at the end of the start tag.
            while (true)
            {
                s.SkipSpace();
                // Five characters are requested because the UUID test reads p[0] through p[4].
                s.DemandBytes(5);
                p = s.pBuffer + s.nOffset;
                // sName is set to the candidate attribute before each test, so the scanner knows
                // which attribute is being handled when the value scan or the duplicate check
                // throws.
                s.sName = "S";
                // The first two characters are read as one 32-bit value and compared in a single
                // step. On a match, those two characters are skipped before the value is read.
                if (*(uint*)p == 3997779u)
                {
                    s.nOffset += 2u;
                    // The duplicate check comes after the offset moves, so the error is raised at
                    // the repeated attribute.
                    if (bS)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.sPath);
                    n.m_S = s.ScanStringValue();
                    bS = true;
                    continue;
                }
                s.sName = "T";
                if (*(uint*)p == 3997780u)
                {
                    s.nOffset += 2u;
                    if (bT)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.sPath);
                    n.m_T = s.ScanStringValue();
                    bT = true;
                    continue;
                }
                s.sName = "UUID";
                // p[0] is tested first as a quick reject. Then one 64-bit read covers p[0] to
                // p[3], and p[4] must be '='. The two differences are OR-ed, so the result is zero
                // only when all five characters match.
                if (p[0] == 'U' && (*(long*)p - 19140611954507861L | (long)(uint)(p[4] - '=')) == 0L)
                {
                    s.nOffset += 5u;
                    if (bUUID)
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.sPath);
                    n.m_UUID = s.ScanStringValue();
                    bUUID = true;
                    continue;
                }
                // The loop ends at '>' or "/>". Any other text in the start tag is reported as an
                // unknown attribute.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                    break;
                s.ThrowUnknownAttribute();
            }
            // sName is cleared because no attribute is being read any more.
            s.sName = null;
            // '>' means content follows, so the offset moves past it and children are scanned.
            // Otherwise the tag starts with '/' and SkipWsEndTag decides the flag.
            if (s.pBuffer[s.nOffset] == '>')
            {
                s.nOffset++;
                bScanEndTag = true;
            }
            else
                bScanEndTag = s.SkipWsEndTag();
            // When the flag is false there are no children to scan, and only spaces are skipped.
            if (bScanEndTag)
            {
                s.SkipSpace();
                // Each child's name is pushed onto asStack before its test and popped after it,
                // whether or not the child was found, so the stack depth stays balanced.
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "SHORT-NAME";
                // The request counts every character the test reads: 12 for SHORT-NAME is the '<',
                // the ten name characters and the one IsNameEnd(11u) inspects.
                s.DemandBytes(12);
                p = s.pBuffer + s.nOffset;
                // p[2] is checked first as a quick reject. Each 64-bit read compares four UTF-16
                // characters and the differences are OR-ed, so one zero test covers the whole
                // name. The IsNameEnd check on the character after the name is what tells this tag
                // apart from SHORT-NAME-FRAGMENTS, which begins with the same text.
                if (p[0] == '<' && p[2] == 'H'
                    && (*(long*)(p + 1) - 23081287397408851L
                    | *(long*)(p + 5) - 18296208496590932L
                    | (long)(*(uint*)(p + 9) - 4522061u)) == 0L
                    && s.IsNameEnd(11u))
                {
                    // The offset moves past '<' and the name, so the child's Scan starts reading
                    // at its attributes.
                    s.nOffset += 11u;
                    n.m_SHORT_NAME = IDENTIFIER.Scan(s, out bool bScanEndSName);
                    // A true flag means the child had content and left its own closing tag for
                    // this method to check.
                    if (bScanEndSName)
                    {
                        // Thirteen characters: a two-character prefix, the ten name characters and
                        // the closing '>'.
                        s.DemandBytes(13);
                        p = s.pBuffer + s.nOffset;
                        // Every closing-tag test in this method uses the same two-character
                        // constant 3080252u followed by the element name. Any mismatch is reported
                        // as an unknown subelement inside SHORT-NAME.
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23081287397408851L
                            | *(long*)(p + 6) - 18296208496590932L
                            | (long)(*(uint*)(p + 10) - 4522061u)) != 0L)
                            s.ThrowUnknownSubelement("SHORT-NAME");

                        // No whitespace is skipped before '>', so the character right after the
                        // name must close the tag.
                        s.nOffset += 12u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                else
                    throw new XmlScanException(Error.MANDATORY_SUBELEMENT_MISSING, "SHORT-NAME", s.sPath);
                // The pop also runs when the child was absent, and the following SkipSpace moves
                // to the next candidate tag.
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters: the '<', twenty name characters and the one
                // IsNameEnd(21u) inspects.
                s.DemandBytes(22);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'H'
                    && (*(long*)(p + 1) - 23081287397408851L
                    | *(long*)(p + 5) - 18296208496590932L
                    | *(long*)(p + 9) - 19703441647796301L
                    | *(long*)(p + 13) - 21673878153658450L
                    | *(long*)(p + 17) - 23362783849349189L) == 0L
                    && s.IsNameEnd(21u))
                {
                    s.nOffset += 21u;
                    n.m_SHORT_NAME_FRAGMENTS = GLOBAL_TIME_ETH_MASTERSHORT_NAME_FRAGMENTS.Scan(s, out bool bScanEndSNF);
                    if (bScanEndSNF)
                    {
                        s.DemandBytes(23);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23081287397408851L
                            | *(long*)(p + 6) - 18296208496590932L
                            | *(long*)(p + 10) - 19703441647796301L
                            | *(long*)(p + 14) - 21673878153658450L
                            | *(long*)(p + 18) - 23362783849349189L) != 0L)
                            s.ThrowUnknownSubelement("SHORT-NAME-FRAGMENTS");

                        s.nOffset += 22u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                // When this optional tag does not match, the offset is unchanged and the same
                // position is tested against the next expected child.
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "LONG-NAME";
                s.DemandBytes(11);
                p = s.pBuffer + s.nOffset;
                // The nine-character name is covered by two 64-bit reads plus a single-character
                // check on p[9].
                if (p[0] == '<' && p[2] == 'O'
                    && (*(long*)(p + 1) - 19985058359083084L
                    | *(long*)(p + 5) - 21673852384706605L
                    | (long)(uint)(p[9] - 'E')) == 0L
                    && s.IsNameEnd(10u))
                {
                    s.nOffset += 10u;
                    n.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bool bScanEndLN);
                    if (bScanEndLN)
                    {
                        s.DemandBytes(12);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 19985058359083084L
                            | *(long*)(p + 6) - 21673852384706605L
                            | (long)(uint)(p[10] - 'E')) != 0L)
                            s.ThrowUnknownSubelement("LONG-NAME");

                        s.nOffset += 11u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "DESC";
                s.DemandBytes(6);
                p = s.pBuffer + s.nOffset;
                // DESC is four characters long, so one 64-bit read from p+1 covers the whole name.
                if (p[0] == '<' && p[2] == 'E'
                    && *(long*)(p + 1) - 18859179926421572L == 0L
                    && s.IsNameEnd(5u))
                {
                    s.nOffset += 5u;
                    n.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bool bScanEndD);
                    if (bScanEndD)
                    {
                        s.DemandBytes(7);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 18859179926421572L) != 0L)
                            s.ThrowUnknownSubelement("DESC");

                        s.nOffset += 6u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "CATEGORY";
                s.DemandBytes(10);
                p = s.pBuffer + s.nOffset;
                // CATEGORY is exactly eight characters long, so two 64-bit reads cover it with no
                // leftover check.
                if (p[0] == '<' && p[2] == 'A'
                    && (*(long*)(p + 1) - 19422134174548035L
                    | *(long*)(p + 5) - 25051625119744071L) == 0L
                    && s.IsNameEnd(9u))
                {
                    s.nOffset += 9u;
                    n.m_CATEGORY = CATEGORY_STRING.Scan(s, out bool bScanEndC);
                    if (bScanEndC)
                    {
                        s.DemandBytes(11);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 19422134174548035L
                            | *(long*)(p + 6) - 25051625119744071L) != 0L)
                            s.ThrowUnknownSubelement("CATEGORY");

                        s.nOffset += 10u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "ADMIN-DATA";
                s.DemandBytes(12);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'D'
                    && (*(long*)(p + 1) - 20548004016816193L
                    | *(long*)(p + 5) - 18296165546917966L
                    | (long)(*(uint*)(p + 9) - 4259924u)) == 0L
                    && s.IsNameEnd(11u))
                {
                    s.nOffset += 11u;
                    // The class name is written with its namespace so that it refers to the type,
                    // not to a member of this class.
                    n.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bool bScanEndAD);
                    if (bScanEndAD)
                    {
                        s.DemandBytes(13);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 20548004016816193L
                            | *(long*)(p + 6) - 18296165546917966L
                            | (long)(*(uint*)(p + 10) - 4259924u)) != 0L)
                            s.ThrowUnknownSubelement("ADMIN-DATA");

                        s.nOffset += 12u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "INTRODUCTION";
                s.DemandBytes(14);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'N'
                    && (*(long*)(p + 1) - 23081308872638537L
                    | *(long*)(p + 5) - 18859188516290639L
                    | *(long*)(p + 9) - 21955387490631764L) == 0L
                    && s.IsNameEnd(13u))
                {
                    s.nOffset += 13u;
                    n.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bool bScanEndI);
                    if (bScanEndI)
                    {
                        s.DemandBytes(15);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23081308872638537L
                            | *(long*)(p + 6) - 18859188516290639L
                            | *(long*)(p + 10) - 21955387490631764L) != 0L)
                            s.ThrowUnknownSubelement("INTRODUCTION");

                        s.nOffset += 14u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "ANNOTATIONS";
                s.DemandBytes(13);
                p = s.pBuffer + s.nOffset;
                // ANNOTATIONS, at eleven characters, needs two 64-bit reads, a 32-bit read for two
                // characters and one single-character check.
                if (p[0] == '<' && p[2] == 'N'
                    && (*(long*)(p + 1) - 22236858172702785L
                    | *(long*)(p + 5) - 20548034081390676L
                    | (long)(*(uint*)(p + 9) - 5111887u)
                    | (long)(uint)(p[11] - 'S')) == 0L
                    && s.IsNameEnd(12u))
                {
                    s.nOffset += 12u;
                    n.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bool bScanEndA);
                    if (bScanEndA)
                    {
                        s.DemandBytes(14);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 22236858172702785L
                            | *(long*)(p + 6) - 20548034081390676L
                            | (long)(*(uint*)(p + 10) - 5111887u)
                            | (long)(uint)(p[12] - 'S')) != 0L)
                            s.ThrowUnknownSubelement("ANNOTATIONS");

                        s.nOffset += 13u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "COMMUNICATION-CONNECTOR-REF";
                // Twenty-nine characters are requested for the longest name so far: '<',
                // twenty-seven name characters and the end check.
                s.DemandBytes(29);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'O'
                    && (*(long*)(p + 1) - 21673903924379715L
                    | *(long*)(p + 5) - 18859136977338453L
                    | *(long*)(p + 9) - 22236836698259521L
                    | *(long*)(p + 13) - 22236810925899854L
                    | *(long*)(p + 17) - 18859119797469262L
                    | *(long*)(p + 21) - 12666726144475220L
                    | (long)(*(uint*)(p + 25) - 4522066u)
                    | (long)(uint)(p[27] - 'F')) == 0L
                    && s.IsNameEnd(28u))
                {
                    s.nOffset += 28u;
                    // The result is stored in the field behind COMMUNICATION_CONNECTOR_REF, which
                    // __ToXml writes back under the same element name.
                    n.m_COMMUNICATION_CONNECTOR_REF = GLOBAL_TIME_ETH_MASTERCOMMUNICATION_CONNECTOR_REF.Scan(s, out bool bScanEndCCR);
                    if (bScanEndCCR)
                    {
                        s.DemandBytes(30);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 21673903924379715L
                            | *(long*)(p + 6) - 18859136977338453L
                            | *(long*)(p + 10) - 22236836698259521L
                            | *(long*)(p + 14) - 22236810925899854L
                            | *(long*)(p + 18) - 18859119797469262L
                            | *(long*)(p + 22) - 12666726144475220L
                            | (long)(*(uint*)(p + 26) - 4522066u)
                            | (long)(uint)(p[28] - 'F')) != 0L)
                            s.ThrowUnknownSubelement("COMMUNICATION-CONNECTOR-REF");

                        s.nOffset += 29u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "IMMEDIATE-RESUME-TIME";
                // Twenty-three characters: '<', the twenty-one characters of IMMEDIATE-RESUME-TIME
                // and the end check.
                s.DemandBytes(23);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'M'
                    && (*(long*)(p + 1) - 19422104110563401L
                    | *(long*)(p + 5) - 23644177221353540L
                    | *(long*)(p + 9) - 19422125583302725L
                    | *(long*)(p + 13) - 19422104111087699L
                    | *(long*)(p + 17) - 21673886744838189L
                    | (long)(uint)(p[21] - 'E')) == 0L
                    && s.IsNameEnd(22u))
                {
                    s.nOffset += 22u;
                    // TIME_VALUE.Scan is also used for SYNC-PERIOD; only the matched tag decides
                    // which field gets the value.
                    n.m_IMMEDIATE_RESUME_TIME = TIME_VALUE.Scan(s, out bool bScanEndIRT);
                    if (bScanEndIRT)
                    {
                        s.DemandBytes(24);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 19422104110563401L
                            | *(long*)(p + 6) - 23644177221353540L
                            | *(long*)(p + 10) - 19422125583302725L
                            | *(long*)(p + 14) - 19422104111087699L
                            | *(long*)(p + 18) - 21673886744838189L
                            | (long)(uint)(p[22] - 'E')) != 0L)
                            s.ThrowUnknownSubelement("IMMEDIATE-RESUME-TIME");

                        s.nOffset += 23u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER";
                // Thirty-five characters: '<', the thirty-three name characters and the end check.
                // Eight 64-bit reads cover p[1] to p[32], and p[33] is compared on its own.
                s.DemandBytes(35);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'S'
                    && (*(long*)(p + 1) - 23362616345952329L
                    | *(long*)(p + 5) - 19422134175727705L
                    | *(long*)(p + 9) - 20548046964981837L
                    | *(long*)(p + 13) - 19984916624506948L
                    | *(long*)(p + 17) - 18296156959211596L
                    | *(long*)(p + 21) - 20548034080079948L
                    | *(long*)(p + 25) - 21673766484770893L
                    | *(long*)(p + 29) - 19422134175727681L
                    | (long)(uint)(p[33] - 'R')) == 0L
                    && s.IsNameEnd(34u))
                {
                    s.nOffset += 34u;
                    // The child is read as a BOOLEAN object, so the field stays null when the
                    // element is missing rather than defaulting to false.
                    n.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = BOOLEAN.Scan(s, out bool bScanEndISWGTM);
                    if (bScanEndISWGTM)
                    {
                        s.DemandBytes(36);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 23362616345952329L
                            | *(long*)(p + 6) - 19422134175727705L
                            | *(long*)(p + 10) - 20548046964981837L
                            | *(long*)(p + 14) - 19984916624506948L
                            | *(long*)(p + 18) - 18296156959211596L
                            | *(long*)(p + 22) - 20548034080079948L
                            | *(long*)(p + 26) - 21673766484770893L
                            | *(long*)(p + 30) - 19422134175727681L
                            | (long)(uint)(p[34] - 'R')) != 0L)
                            s.ThrowUnknownSubelement("IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");

                        s.nOffset += 35u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "SYNC-PERIOD";
                // SYNC-PERIOD has eleven characters, checked as two 64-bit reads, one 32-bit read
                // and one single-character check on p[11].
                s.DemandBytes(13);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'Y'
                    && (*(long*)(p + 1) - 18859158452895827L
                    | *(long*)(p + 5) - 23081244448260141L
                    | (long)(*(uint*)(p + 9) - 5177417u)
                    | (long)(uint)(p[11] - 'D')) == 0L
                    && s.IsNameEnd(12u))
                {
                    s.nOffset += 12u;
                    n.m_SYNC_PERIOD = TIME_VALUE.Scan(s, out bool bScanEndSP);
                    if (bScanEndSP)
                    {
                        s.DemandBytes(14);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 18859158452895827L
                            | *(long*)(p + 6) - 23081244448260141L
                            | (long)(*(uint*)(p + 10) - 5177417u)
                            | (long)(uint)(p[12] - 'D')) != 0L)
                            s.ThrowUnknownSubelement("SYNC-PERIOD");

                        s.nOffset += 13u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "VARIATION-POINT";
                s.DemandBytes(17);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'A'
                    && (*(long*)(p + 1) - 20548025491456086L
                    | *(long*)(p + 5) - 22236836698259521L
                    | *(long*)(p + 9) - 22236866760474702L
                    | (long)(*(uint*)(p + 13) - 5111881u)
                    | (long)(uint)(p[15] - 'T')) == 0L
                    && s.IsNameEnd(16u))
                {
                    s.nOffset += 16u;
                    // VARIATION_POINT is also a property name in this class, so the
                    // namespace-qualified name makes the call refer to the type.
                    n.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bool bScanEndVP);
                    if (bScanEndVP)
                    {
                        s.DemandBytes(18);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 20548025491456086L
                            | *(long*)(p + 6) - 22236836698259521L
                            | *(long*)(p + 10) - 22236866760474702L
                            | (long)(*(uint*)(p + 14) - 5111881u)
                            | (long)(uint)(p[16] - 'T')) != 0L)
                            s.ThrowUnknownSubelement("VARIATION-POINT");

                        s.nOffset += 17u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "CRC-SECURED";
                // CRC-SECURED has eleven characters and is checked in the same shape as
                // SYNC-PERIOD; only the constants and the quick-reject character differ.
                s.DemandBytes(13);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'R'
                    && (*(long*)(p + 1) - 12666661720162371L
                    | *(long*)(p + 5) - 23925660787736659L
                    | (long)(*(uint*)(p + 9) - 4522066u)
                    | (long)(uint)(p[11] - 'D')) == 0L
                    && s.IsNameEnd(12u))
                {
                    s.nOffset += 12u;
                    // The enum wrapper is scanned like any other child, and a missing element
                    // leaves CRC_SECURED null.
                    n.m_CRC_SECURED = GLOBAL_TIME_CRC_SUPPORT_ENUM.Scan(s, out bool bScanEndCS);
                    if (bScanEndCS)
                    {
                        s.DemandBytes(14);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 12666661720162371L
                            | *(long*)(p + 6) - 23925660787736659L
                            | (long)(*(uint*)(p + 10) - 4522066u)
                            | (long)(uint)(p[12] - 'D')) != 0L)
                            s.ThrowUnknownSubelement("CRC-SECURED");

                        s.nOffset += 13u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                s.nStackDepth--;
                s.SkipSpace();
                s.nStackDepth++;
                s.asStack[s.nStackDepth] = "SUB-TLV-CONFIG";
                // Sixteen characters: '<', the fourteen characters of SUB-TLV-CONFIG and the end
                // check.
                s.DemandBytes(16);
                p = s.pBuffer + s.nOffset;
                if (p[0] == '<' && p[2] == 'U'
                    && (*(long*)(p + 1) - 12666657425391699L
                    | *(long*)(p + 5) - 12666743324147796L
                    | *(long*)(p + 9) - 19703583382372419L
                    | (long)(*(uint*)(p + 13) - 4653129u)) == 0L
                    && s.IsNameEnd(15u))
                {
                    s.nOffset += 15u;
                    n.m_SUB_TLV_CONFIG = ETH_T_SYN_SUB_TLV_CONFIG.Scan(s, out bool bScanEndSTC);
                    if (bScanEndSTC)
                    {
                        s.DemandBytes(17);
                        p = s.pBuffer + s.nOffset;
                        if (((long)(*(uint*)p - 3080252u)
                            | *(long*)(p + 2) - 12666657425391699L
                            | *(long*)(p + 6) - 12666743324147796L
                            | *(long*)(p + 10) - 19703583382372419L
                            | (long)(*(uint*)(p + 14) - 4653129u)) != 0L)
                            s.ThrowUnknownSubelement("SUB-TLV-CONFIG");

                        s.nOffset += 16u;
                        if (s.pBuffer[s.nOffset] == '>')
                            s.nOffset++;
                        else
                            s.ThrowTagNotClosed();
                    }
                }
                // After the last expected child the stack entry is popped and spaces are skipped.
                // This element's own closing tag is left for the caller, which is told to read it
                // through bScanEndTag.
                s.nStackDepth--;
                s.SkipSpace();
            }
            else
            {
                // A self-closing element has no children, so only trailing whitespace is skipped.
                s.SkipSpace();
            }
            // Optional children and attributes that were absent remain null on the returned
            // object.
            return n;
        }
        #endregion
    }

}
