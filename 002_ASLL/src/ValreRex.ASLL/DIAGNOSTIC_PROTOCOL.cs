/*
 * Reads and writes one DIAGNOSTIC-PROTOCOL XML element as an object whose children are held in
 * fields: seven are declared here, and the rest, with the S, T and UUID attributes, come from
 * ARIdentifiable. FromXml wraps a string in an XmlStreamScanner and passes it to Scan. Scan reads
 * the start-tag attributes in any order, then tries each child element once in a fixed order; each
 * child type's own Scan reads that child's content, and Scan checks the child's end tag here.
 * WriteElement emits the same children in the same order and skips null fields. Scan stops just
 * before the element's own end tag and leaves that tag for its caller.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_PROTOCOL;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds no state besides these child fields and the inherited ones. Assigning a value checks
    /// nothing; the only rules applied are those Scan enforces while reading.
    /// </summary>
    public class DIAGNOSTIC_PROTOCOL : ARIdentifiable
    {
#region Fields
        /// <summary>
        /// Like every child field, stays null when its element is absent from the input, and
        /// WriteElement omits it while null. Its ToXml takes a tag but no type name, unlike most
        /// other children.
        /// </summary>
        protected DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Filled by the VARIATION-POINT slot, which Scan tries after ANNOTATIONS and before
        /// DIAGNOSTIC-CONNECTIONS; WriteElement writes it in that same position.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Read by the DIAGNOSTIC-CONNECTIONS slot; like SHORT-NAME-FRAGMENTS it is written with a
        /// tag only and no type name.
        /// </summary>
        protected DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS m_DIAGNOSTIC_CONNECTIONS;

        /// <summary>
        /// Written with the type name POSITIVE-INTEGER-VALUE-VARIATION-POINT; this class does no
        /// range check on the value it holds.
        /// </summary>
        protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_PRIORITY;

        /// <summary>
        /// Scanned by NMTOKEN_STRING.Scan; any check on the token's content belongs to that type,
        /// not to this class.
        /// </summary>
        protected NMTOKEN_STRING m_PROTOCOL_KIND;

        /// <summary>
        /// The field with the longest child tag in this element, 31 characters, which drives the
        /// largest capacity requests in Scan.
        /// </summary>
        protected BOOLEAN_VALUE_VARIATION_POINT m_SEND_RESP_PEND_ON_TRANS_TO_BOOT;

        /// <summary>
        /// Last child slot in both Scan and WriteElement; whatever follows it in the input is left
        /// for the caller.
        /// </summary>
        protected DIAGNOSTIC_PROTOCOLSERVICE_TABLES m_SERVICE_TABLES;

#endregion

#region Properties
        /// <summary>
        /// Plain accessors with no validation; assigning null drops the element from output, and
        /// nothing stops a caller from doing so.
        /// </summary>
        public DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS DIAGNOSTIC_CONNECTIONS
        {
            get { return m_DIAGNOSTIC_CONNECTIONS; }
            set { m_DIAGNOSTIC_CONNECTIONS = value; }
        }

        public POSITIVE_INTEGER_VALUE_VARIATION_POINT PRIORITY
        {
            get { return m_PRIORITY; }
            set { m_PRIORITY = value; }
        }

        public NMTOKEN_STRING PROTOCOL_KIND
        {
            get { return m_PROTOCOL_KIND; }
            set { m_PROTOCOL_KIND = value; }
        }

        public BOOLEAN_VALUE_VARIATION_POINT SEND_RESP_PEND_ON_TRANS_TO_BOOT
        {
            get { return m_SEND_RESP_PEND_ON_TRANS_TO_BOOT; }
            set { m_SEND_RESP_PEND_ON_TRANS_TO_BOOT = value; }
        }

        public DIAGNOSTIC_PROTOCOLSERVICE_TABLES SERVICE_TABLES
        {
            get { return m_SERVICE_TABLES; }
            set { m_SERVICE_TABLES = value; }
        }

#endregion

#region Overriden Methods
        /// <summary>
        /// LicenseGuard.Check runs before anything is appended, so if it throws the writer is left
        /// unchanged. WriteElement ends with the end tag only, and the CR LF appended here puts the
        /// next output on a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// sType is the type name the caller's slot expects. When it differs from
        /// DIAGNOSTIC-PROTOCOL, an xsi:type attribute names the concrete type. Example: ToXml(sb,
        /// "DIAGNOSTIC-PROTOCOL", "DIAGNOSTIC-PROTOCOL") writes no xsi:type, while a slot declared
        /// with another type gets ' xsi:type="DIAGNOSTIC-PROTOCOL"'.
        /// </summary>
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate for the start tag only: fixed overheads plus the tag length, with
            // each attribute value counted at eight times its length. Example: tag
            // DIAGNOSTIC-PROTOCOL (19 chars), S and T null, a 36-character UUID gives
            // 5+19+5+0+5+0+8+288+19+12 = 361.
            int __ns = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 19 + 12;
            // Reserved once before the start-tag appends; child elements make their own requests
            // when their ToXml runs.
            sbXml.EnsureCapacity((uint)__ns);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Ordinal string comparison, so a type name differing only in case still gets an
            // xsi:type attribute.
            if (sType != (@"DIAGNOSTIC-PROTOCOL"))
            {
                sbXml.Append(@" xsi:type=""DIAGNOSTIC-PROTOCOL""");
            }
            // Each attribute is written only when non-null; an empty string still writes an empty
            // attribute, so null and empty stay distinct. AppendEscaped handles the escaping of
            // the value.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(@" UUID=""");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, even when every child is
            // null. An all-null object is therefore written as a start tag and end tag on separate
            // lines, never as a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // Children follow the exact order Scan tries them. If one line is moved without the
            // matching block in Scan, a read stops consuming at the moved element and leaves it
            // unread.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Two-argument ToXml calls like this one, and those for ANNOTATIONS,
            // DIAGNOSTIC-CONNECTIONS and SERVICE-TABLES, pass no type name, so no xsi:type
            // decision is made for them here.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_DIAGNOSTIC_CONNECTIONS != null) m_DIAGNOSTIC_CONNECTIONS.ToXml(sbXml, "DIAGNOSTIC-CONNECTIONS");
            if (m_PRIORITY != null) m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER-VALUE-VARIATION-POINT");
            if (m_PROTOCOL_KIND != null) m_PROTOCOL_KIND.ToXml(sbXml, "PROTOCOL-KIND", "NMTOKEN-STRING");
            if (m_SEND_RESP_PEND_ON_TRANS_TO_BOOT != null) m_SEND_RESP_PEND_ON_TRANS_TO_BOOT.ToXml(sbXml, "SEND-RESP-PEND-ON-TRANS-TO-BOOT", "BOOLEAN-VALUE-VARIATION-POINT");
            if (m_SERVICE_TABLES != null) m_SERVICE_TABLES.ToXml(sbXml, "SERVICE-TABLES");
            // Uses the same sTag as the start tag, so a caller-chosen tag name is mirrored in the
            // closing tag.
            sbXml.AppendEndTag(sTag);
        }

#endregion

#region Factory Methods
        /// <summary>
        /// Parses a whole string whose root is this element. The using block disposes the scanner
        /// even when Scan throws an XmlScanException. The end-tag flag from Scan is discarded, so
        /// the root's closing tag is not matched here.
        /// </summary>
        public static DIAGNOSTIC_PROTOCOL FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (global::Native.XmlStreamScanner sr_ = new global::Native.XmlStreamScanner(sXml, @"DIAGNOSTIC-PROTOCOL", false))
            {
                bool ____;
                // The out flag must be received, but FromXml has no caller to hand it to, so it is
                // dropped.
                return Scan(sr_, out ____);
            }
        }

        /// <summary>
        /// Precondition: s.Position sits just past the element name in its start tag, as the child
        /// blocks below arrange for their own children. bScanEndTag is true when content and an end
        /// tag follow, and the caller must then match that end tag. All reads go through a raw
        /// pointer at Buffer + Position*2, treating the buffer as 2-byte UTF-16 units. Each read is
        /// preceded by an EnsureCapacity call wide enough for it.
        /// </summary>
        internal static unsafe DIAGNOSTIC_PROTOCOL Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Filled field by field as elements are recognised; if any step throws, the partly
            // filled object is never returned.
            DIAGNOSTIC_PROTOCOL __nr = new DIAGNOSTIC_PROTOCOL();
            // One flag per known attribute so a second occurrence is rejected rather than silently
            // overwriting the first.
            bool _S = false;
            bool _T = false;
            bool _UUID = false;
            // Each pass consumes one attribute, or breaks at '>' or '/>'. Whitespace is skipped
            // first, so attributes may be separated by any amount of it.
            while (true)
            {
                s.SkipWhitespace();
                // Five characters is the widest test in this loop: the UUID check reads four
                // characters as one long plus one more at offset 4.
                s.EnsureCapacity(5);
                s.CurrentAttribute = @"S";
                // Reads two characters as one 32-bit value and compares them with a constant in a
                // single test. On a match those two characters are skipped and ReadAttributeValue
                // reads the value.
                if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997779u)
                {
                    s.Position += 2;
                    // The duplicate check comes after the advance, so the reported location is
                    // past the attribute name.
                    if (_S) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"S", s.Location);
                    __nr.m_S = s.ReadAttributeValue();
                    _S = true;
                    continue;
                }
                s.CurrentAttribute = @"T";
                // Same two-character single-compare pattern as for S, with its own constant.
                if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) == 3997780u)
                {
                    s.Position += 2;
                    if (_T) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"T", s.Location);
                    __nr.m_T = s.ReadAttributeValue();
                    _T = true;
                    continue;
                }
                s.CurrentAttribute = @"UUID";
                #region UUID
                // The one-character test rejects most input cheaply before the wider compare. In
                // the wider compare, each difference is zero only on an exact match, and OR-ing
                // them is zero only when all are zero, so one branch decides the match.
                if (//           U  U  I  D     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 85
                &&  (0-//          U  U  I  D     
                    (*(long*)((nint)s.Buffer + (nint)(s.Position * 2)) - 19140611954507861L
                    |
                    (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) - 61)
                    )) == 0
                )
                {
                    // Five characters consumed, matching the five compared above.
                    s.Position += 5;
                    if (_UUID) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, @"UUID", s.Location);
                    __nr.m_UUID = s.ReadAttributeValue();
                    _UUID = true;
                    continue;
                }
                #endregion // UUID
                // Ends the attribute list. Any attribute not matched above, including an xsi:type
                // such as WriteElement may write, goes to SkipAttribute and is ignored.
                if (//           >          
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                ||  //          /  >          
                   (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 47
                   && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) == 62)
                ) break;
                s.SkipAttribute();
            } // while (true)
            s.CurrentAttribute = null;
            // Defaults to true for the '>' case; only the '/>' path below can change it.
            bScanEndTag = true;
            // A plain '>' means content and an end tag follow, so one character is consumed and
            // the flag stays true.
            if (//           >          
                *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
            )
            {
                s.Position += 1;
            }
            else
            {
                // The loop broke on '/>', and ReadStartTagEnd's result decides whether children
                // are scanned.
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Children are tried in a fixed order, each at most once. An optional child that
                // is absent leaves the position unchanged, and the next slot tests the same
                // characters.
                s.SkipWhitespace();
                // Each slot pushes its expected element name onto ElementStack at the new depth
                // and pops it after, so the depth is back at this element's level between slots.
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"SHORT-NAME";
                // Twelve characters: '<' plus the ten-character name plus one more for the
                // IsNameEnd check.
                s.EnsureCapacity(12);
                #region SHORT-NAME
                // Tests '<' at offset 0 and one character at offset 4 first, then the full name
                // from offset 1. IsNameEnd(11) stops <SHORT-NAME-FRAGMENTS from passing as
                // <SHORT-NAME, whose first 11 characters it shares.
                if (//           <  S  H  O  R  T  -  N  A  M  E     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 82
                &&  (0-//          S  H  O  R  T  -  N  A  M  E     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23081287397408851L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18296208496590932L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 4522061u)
                    )) == 0
                &&  s.IsNameEnd(11)
                )
                {
                    // Leaves the position just past the name, which is the precondition
                    // IDENTIFIER.Scan relies on, the same one this Scan has.
                    s.Position += 11;
                    bool ___;
                    __nr.m_SHORT_NAME = IDENTIFIER.Scan(s, out ___);
                    // Only a child that reported an end tag has one to match; a self-closing child
                    // reports false and is already complete.
                    if (___)
                    {
                        // Thirteen characters: the twelve of </SHORT-NAME plus the one checked for
                        // '>'.
                        s.EnsureCapacity(13);
                        // Reuses the start-tag constants one position later, because the end tag
                        // carries one extra character before the name.
                        if (//           <  /  S  H  O  R  T  -  N  A  M  E     
                            (0-//          <  S  H  O  R  T  -  N  A  M  E     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23081287397408851L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18296208496590932L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 4522061u)
                            )) != 0
                        )
                        {
                            // Reached when the closing tag here is anything but the expected name.
                            s.ThrowEndTagMismatch(@"SHORT-NAME");
                        }
                        // Skips the twelve characters of the closing name. A '>' right after is
                        // consumed directly; anything else, such as whitespace before '>', is
                        // handled by SkipToTagEnd.
                        s.Position += 12;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, @"SHORT-NAME", s.Location);
                #endregion // SHORT-NAME
                // Popped before the whitespace skip, so the skip runs at this element's own depth.
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"SHORT-NAME-FRAGMENTS";
                // 22 = '<' + 20 name characters + 1 for IsNameEnd; this slot is optional and has
                // no else branch.
                s.EnsureCapacity(22);
                #region SHORT-NAME-FRAGMENTS
                // Its first two longs equal the SHORT-NAME constants, since the two names share
                // their first ten characters. IsNameEnd(21) then checks the end after all 21.
                if (//           <  S  H  O  R  T  -  N  A  M  E  -  F  R  A  G  M  E  N  T  S     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 82
                &&  (0-//          S  H  O  R  T  -  N  A  M  E  -  F  R  A  G  M  E  N  T  S     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23081287397408851L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18296208496590932L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 19703441647796301L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 21673878153658450L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * 2)) - 23362783849349189L
                    )) == 0
                &&  s.IsNameEnd(21)
                )
                {
                    s.Position += 21;
                    bool ___;
                    __nr.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_PROTOCOLSHORT_NAME_FRAGMENTS.Scan(s, out ___);
                    if (___)
                    {
                        // 23 = '</' + 20 name characters + 1 for the '>' check.
                        s.EnsureCapacity(23);
                        if (//           <  /  S  H  O  R  T  -  N  A  M  E  -  F  R  A  G  M  E  N  T  S     
                            (0-//          <  S  H  O  R  T  -  N  A  M  E  -  F  R  A  G  M  E  N  T  S     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23081287397408851L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18296208496590932L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 19703441647796301L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 21673878153658450L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * 2)) - 23362783849349189L
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"SHORT-NAME-FRAGMENTS");
                        }
                        // Twenty-two characters skipped, '<', '/' and the twenty-character name.
                        s.Position += 22;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // SHORT-NAME-FRAGMENTS
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"LONG-NAME";
                // 11 = '<' + nine name characters + 1 for IsNameEnd.
                s.EnsureCapacity(11);
                #region LONG-NAME
                if (//           <  L  O  N  G  -  N  A  M  E     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 71
                &&  (0-//          L  O  N  G  -  N  A  M  E     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19985058359083084L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 21673852384706605L
                    |
                    (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 69)
                    )) == 0
                &&  s.IsNameEnd(10)
                )
                {
                    s.Position += 10;
                    bool ___;
                    // MULTILANGUAGE_LONG_NAME.Scan reads the content; only the closing tag is
                    // checked here.
                    __nr.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out ___);
                    if (___)
                    {
                        // 12 = '</' + nine characters + 1 for '>'.
                        s.EnsureCapacity(12);
                        if (//           <  /  L  O  N  G  -  N  A  M  E     
                            (0-//          <  L  O  N  G  -  N  A  M  E     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19985058359083084L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 21673852384706605L
                            |
                            (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 69)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"LONG-NAME");
                        }
                        s.Position += 11;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // LONG-NAME
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"DESC";
                // 6 = '<' + four characters + 1. A single long covers all four name characters, so
                // one difference decides the match.
                s.EnsureCapacity(6);
                #region DESC
                if (//           <  D  E  S  C     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 67
                &&  (0-//          D  E  S  C     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 18859179926421572L
                    )) == 0
                &&  s.IsNameEnd(5)
                )
                {
                    s.Position += 5;
                    bool ___;
                    __nr.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out ___);
                    if (___)
                    {
                        // 7 = '</' + four characters + 1; the end-tag test is a 32-bit compare for
                        // '</' plus one long.
                        s.EnsureCapacity(7);
                        if (//           <  /  D  E  S  C     
                            (0-//          <  D  E  S  C     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 18859179926421572L
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"DESC");
                        }
                        s.Position += 6;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // DESC
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"CATEGORY";
                // 10 = '<' + eight characters + 1; two longs cover the eight characters.
                s.EnsureCapacity(10);
                #region CATEGORY
                if (//           <  C  A  T  E  G  O  R  Y     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 69
                &&  (0-//          C  A  T  E  G  O  R  Y     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19422134174548035L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 25051625119744071L
                    )) == 0
                &&  s.IsNameEnd(9)
                )
                {
                    s.Position += 9;
                    bool ___;
                    __nr.m_CATEGORY = CATEGORY_STRING.Scan(s, out ___);
                    if (___)
                    {
                        // 11 = '</' + eight characters + 1.
                        s.EnsureCapacity(11);
                        if (//           <  /  C  A  T  E  G  O  R  Y     
                            (0-//          <  C  A  T  E  G  O  R  Y     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19422134174548035L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 25051625119744071L
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"CATEGORY");
                        }
                        s.Position += 10;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // CATEGORY
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"ADMIN-DATA";
                // 12 = '<' + ten characters + 1; ten characters need two longs plus one 32-bit
                // read.
                s.EnsureCapacity(12);
                #region ADMIN-DATA
                if (//           <  A  D  M  I  N  -  D  A  T  A     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 73
                &&  (0-//          A  D  M  I  N  -  D  A  T  A     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 20548004016816193L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18296165546917966L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 4259924u)
                    )) == 0
                &&  s.IsNameEnd(11)
                )
                {
                    s.Position += 11;
                    bool ___;
                    // Qualified with the namespace so the name resolves to the type and not to a
                    // member of the same name in this class hierarchy; ANNOTATIONS and
                    // VARIATION_POINT are written the same way.
                    __nr.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out ___);
                    if (___)
                    {
                        // 13 = '</' + ten characters + 1.
                        s.EnsureCapacity(13);
                        if (//           <  /  A  D  M  I  N  -  D  A  T  A     
                            (0-//          <  A  D  M  I  N  -  D  A  T  A     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 20548004016816193L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18296165546917966L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 4259924u)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // ADMIN-DATA
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"INTRODUCTION";
                // 14 = '<' + twelve characters + 1; exactly three longs cover the name.
                s.EnsureCapacity(14);
                #region INTRODUCTION
                if (//           <  I  N  T  R  O  D  U  C  T  I  O  N     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 82
                &&  (0-//          I  N  T  R  O  D  U  C  T  I  O  N     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23081308872638537L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 18859188516290639L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 21955387490631764L
                    )) == 0
                &&  s.IsNameEnd(13)
                )
                {
                    s.Position += 13;
                    bool ___;
                    __nr.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out ___);
                    if (___)
                    {
                        // 15 = '</' + twelve characters + 1.
                        s.EnsureCapacity(15);
                        if (//           <  /  I  N  T  R  O  D  U  C  T  I  O  N     
                            (0-//          <  I  N  T  R  O  D  U  C  T  I  O  N     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23081308872638537L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 18859188516290639L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 21955387490631764L
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"INTRODUCTION");
                        }
                        s.Position += 14;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // INTRODUCTION
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"ANNOTATIONS";
                // 13 = '<' + eleven characters + 1; the name needs two longs, one 32-bit read and
                // one 16-bit read.
                s.EnsureCapacity(13);
                #region ANNOTATIONS
                if (//           <  A  N  N  O  T  A  T  I  O  N  S     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 79
                &&  (0-//          A  N  N  O  T  A  T  I  O  N  S     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 22236858172702785L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 20548034081390676L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 5111887u)
                    |
                    (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 11) * 2)) - 83)
                    )) == 0
                &&  s.IsNameEnd(12)
                )
                {
                    s.Position += 12;
                    bool ___;
                    __nr.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out ___);
                    if (___)
                    {
                        // 14 = '</' + eleven characters + 1.
                        s.EnsureCapacity(14);
                        if (//           <  /  A  N  N  O  T  A  T  I  O  N  S     
                            (0-//          <  A  N  N  O  T  A  T  I  O  N  S     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 22236858172702785L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 20548034081390676L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 5111887u)
                            |
                            (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 12) * 2)) - 83)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"ANNOTATIONS");
                        }
                        s.Position += 13;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // ANNOTATIONS
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"VARIATION-POINT";
                // 17 = '<' + fifteen characters + 1.
                s.EnsureCapacity(17);
                #region VARIATION-POINT
                if (//           <  V  A  R  I  A  T  I  O  N  -  P  O  I  N  T     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 73
                &&  (0-//          V  A  R  I  A  T  I  O  N  -  P  O  I  N  T     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 20548025491456086L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 22236836698259521L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 22236866760474702L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 5111881u)
                    |
                    (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 15) * 2)) - 84)
                    )) == 0
                &&  s.IsNameEnd(16)
                )
                {
                    s.Position += 16;
                    bool ___;
                    __nr.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out ___);
                    if (___)
                    {
                        // 18 = '</' + fifteen characters + 1.
                        s.EnsureCapacity(18);
                        if (//           <  /  V  A  R  I  A  T  I  O  N  -  P  O  I  N  T     
                            (0-//          <  V  A  R  I  A  T  I  O  N  -  P  O  I  N  T     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 20548025491456086L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 22236836698259521L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 22236866760474702L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 5111881u)
                            |
                            (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 16) * 2)) - 84)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"VARIATION-POINT");
                        }
                        s.Position += 17;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // VARIATION-POINT
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"DIAGNOSTIC-CONNECTIONS";
                // 24 = '<' + 22 name characters + 1.
                s.EnsureCapacity(24);
                #region DIAGNOSTIC-CONNECTIONS
                if (//           <  D  I  A  G  N  O  S  T  I  C  -  C  O  N  N  E  C  T  I  O  N  S     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 71
                &&  (0-//          D  I  A  G  N  O  S  T  I  C  -  C  O  N  N  E  C  T  I  O  N  S     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19985002524115012L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 23644254531158094L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 18859016717533257L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 19422108405596239L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * 2)) - 22236836698259523L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 21) * 2)) - 5439566u)
                    )) == 0
                &&  s.IsNameEnd(23)
                )
                {
                    // Position moves past all 23 characters, '<' and the name, before the child
                    // type's Scan reads attributes.
                    s.Position += 23;
                    bool ___;
                    __nr.m_DIAGNOSTIC_CONNECTIONS = DIAGNOSTIC_PROTOCOLDIAGNOSTIC_CONNECTIONS.Scan(s, out ___);
                    if (___)
                    {
                        // 25 = '</' + 22 characters + 1.
                        s.EnsureCapacity(25);
                        if (//           <  /  D  I  A  G  N  O  S  T  I  C  -  C  O  N  N  E  C  T  I  O  N  S     
                            (0-//          <  D  I  A  G  N  O  S  T  I  C  -  C  O  N  N  E  C  T  I  O  N  S     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19985002524115012L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 23644254531158094L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 18859016717533257L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 19422108405596239L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * 2)) - 22236836698259523L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 22) * 2)) - 5439566u)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"DIAGNOSTIC-CONNECTIONS");
                        }
                        s.Position += 24;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // DIAGNOSTIC-CONNECTIONS
                // Order matters here. If PRIORITY appears before DIAGNOSTIC-CONNECTIONS, this slot
                // fails and PRIORITY is consumed next. The later DIAGNOSTIC-CONNECTIONS is then
                // never consumed and remains where Scan returns.
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"PRIORITY";
                // 10 = '<' + eight characters + 1.
                s.EnsureCapacity(10);
                #region PRIORITY
                if (//           <  P  R  I  O  R  I  T  Y     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 79
                &&  (0-//          P  R  I  O  R  I  T  Y     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 22236836698128464L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 25051633709285458L
                    )) == 0
                &&  s.IsNameEnd(9)
                )
                {
                    s.Position += 9;
                    bool ___;
                    __nr.m_PRIORITY = POSITIVE_INTEGER_VALUE_VARIATION_POINT.Scan(s, out ___);
                    if (___)
                    {
                        // 11 = '</' + eight characters + 1.
                        s.EnsureCapacity(11);
                        if (//           <  /  P  R  I  O  R  I  T  Y     
                            (0-//          <  P  R  I  O  R  I  T  Y     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 22236836698128464L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 25051633709285458L
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"PRIORITY");
                        }
                        s.Position += 10;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // PRIORITY
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"PROTOCOL-KIND";
                // 15 = '<' + thirteen characters + 1.
                s.EnsureCapacity(15);
                #region PROTOCOL-KIND
                if (//           <  P  R  O  T  O  C  O  L  -  K  I  N  D     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 84
                &&  (0-//          P  R  O  T  O  C  O  L  -  K  I  N  D     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 23644237351485520L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 21392437536817231L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 21955361720959021L
                    |
                    (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 68)
                    )) == 0
                &&  s.IsNameEnd(14)
                )
                {
                    s.Position += 14;
                    bool ___;
                    __nr.m_PROTOCOL_KIND = NMTOKEN_STRING.Scan(s, out ___);
                    if (___)
                    {
                        // 16 = '</' + thirteen characters + 1.
                        s.EnsureCapacity(16);
                        if (//           <  /  P  R  O  T  O  C  O  L  -  K  I  N  D     
                            (0-//          <  P  R  O  T  O  C  O  L  -  K  I  N  D     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 23644237351485520L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 21392437536817231L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 21955361720959021L
                            |
                            (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 68)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"PROTOCOL-KIND");
                        }
                        s.Position += 15;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // PROTOCOL-KIND
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"SEND-RESP-PEND-ON-TRANS-TO-BOOT";
                // 33 = '<' + 31 characters + 1, the largest request in this method. The name takes
                // seven longs, one 32-bit read and one 16-bit read.
                s.EnsureCapacity(33);
                #region SEND-RESP-PEND-ON-TRANS-TO-BOOT
                if (//           <  S  E  N  D  -  R  E  S  P  -  P  E  N  D  -  O  N  -  T  R  A  N  S  -  T  O  -  B  O  O  T     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 68
                &&  (0-//          S  E  N  D  -  R  E  S  P  -  P  E  N  D  -  O  N  -  T  R  A  N  S  -  T  O  -  B  O  O  T     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 19140633428295763L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 23362719425101869L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 19422116993368144L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 22236716438126670L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 17) * 2)) - 23081308870475854L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 21) * 2)) - 12666730439376961L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 25) * 2)) - 18577541741609044L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 29) * 2)) - 5177423u)
                    |
                    (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 31) * 2)) - 84)
                    )) == 0
                &&  s.IsNameEnd(32)
                )
                {
                    s.Position += 32;
                    bool ___;
                    __nr.m_SEND_RESP_PEND_ON_TRANS_TO_BOOT = BOOLEAN_VALUE_VARIATION_POINT.Scan(s, out ___);
                    if (___)
                    {
                        // 34 = '</' + 31 characters + 1.
                        s.EnsureCapacity(34);
                        if (//           <  /  S  E  N  D  -  R  E  S  P  -  P  E  N  D  -  O  N  -  T  R  A  N  S  -  T  O  -  B  O  O  T     
                            (0-//          <  S  E  N  D  -  R  E  S  P  -  P  E  N  D  -  O  N  -  T  R  A  N  S  -  T  O  -  B  O  O  T     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 19140633428295763L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 23362719425101869L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 19422116993368144L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 22236716438126670L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 18) * 2)) - 23081308870475854L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 22) * 2)) - 12666730439376961L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 26) * 2)) - 18577541741609044L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 30) * 2)) - 5177423u)
                            |
                            (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 32) * 2)) - 84)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"SEND-RESP-PEND-ON-TRANS-TO-BOOT");
                        }
                        // Thirty-three characters skipped for '</' and the name.
                        s.Position += 33;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // SEND-RESP-PEND-ON-TRANS-TO-BOOT
                s.Depth -= 1;
                s.SkipWhitespace();
                s.Depth += 1;
                s.ElementStack[s.Depth] = @"SERVICE-TABLES";
                // 16 = '<' + fourteen characters + 1.
                s.EnsureCapacity(16);
                #region SERVICE-TABLES
                if (//           <  S  E  R  V  I  C  E  -  T  A  B  L  E  S     
                    *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 60
                &&  *(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2)) == 86
                &&  (0-//          S  E  R  V  I  C  E  -  T  A  B  L  E  S     
                    (*(long*)((nint)s.Buffer + (nint)((s.Position + 1) * 2)) - 24207200188956755L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 5) * 2)) - 12666670309113929L
                    |
                    *(long*)((nint)s.Buffer + (nint)((s.Position + 9) * 2)) - 21392381702111316L
                    |
                    (*(uint*)((nint)s.Buffer + (nint)((s.Position + 13) * 2)) - 5439557u)
                    )) == 0
                &&  s.IsNameEnd(15)
                )
                {
                    s.Position += 15;
                    bool ___;
                    __nr.m_SERVICE_TABLES = DIAGNOSTIC_PROTOCOLSERVICE_TABLES.Scan(s, out ___);
                    if (___)
                    {
                        // 17 = '</' + fourteen characters + 1.
                        s.EnsureCapacity(17);
                        if (//           <  /  S  E  R  V  I  C  E  -  T  A  B  L  E  S     
                            (0-//          <  S  E  R  V  I  C  E  -  T  A  B  L  E  S     
                            (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2)) - 3080252u
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 2) * 2)) - 24207200188956755L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 6) * 2)) - 12666670309113929L
                            |
                            *(long*)((nint)s.Buffer + (nint)((s.Position + 10) * 2)) - 21392381702111316L
                            |
                            (*(uint*)((nint)s.Buffer + (nint)((s.Position + 14) * 2)) - 5439557u)
                            )) != 0
                        )
                        {
                            s.ThrowEndTagMismatch(@"SERVICE-TABLES");
                        }
                        s.Position += 16;
                        if (//           >          
                            *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2)) == 62
                        )
                        {
                            s.Position += 1;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                #endregion // SERVICE-TABLES
                // After the last slot the position is at this element's end tag, or at an element
                // no slot consumed, such as a repeated or out-of-order child. Either way it is
                // left for the caller.
                s.Depth -= 1;
                s.SkipWhitespace();
            }
            else s.SkipWhitespace();
            // Returned whether or not children were read; fields for absent elements remain null.
            return __nr;
        }
#endregion
    } // class DIAGNOSTIC_PROTOCOL
} // namespace ValreRex.ASLL
