/*
 * Converts a DOCUMENT-ELEMENT-SCOPE XML element to and from an object that adds five settable
 * child values to the identity and documentation fields it also writes. WriteXmlBody emits a start
 * tag with optional S, T and UUID attributes, then each non-null child in a fixed sequence, then
 * the end tag; ToXml adds a line break after it. Scan reads the same attributes and children in
 * that same sequence. It compares raw two-byte code units in the scanner buffer against constants
 * and hands each child's body to that child type's own Scan. FromXml wraps a scanner around a
 * string and disposes it once Scan returns; both public entry points call LibraryGuard.Check
 * first.
 */
using ValreRex.Xml.Dialects.File_DOCUMENT_ELEMENT_SCOPE;
#pragma warning disable CS1591
#pragma warning disable CS1570
#pragma warning disable CS1572
#pragma warning disable CS1573

using System;


namespace ValreRex.ASLL
{
    public partial class DOCUMENT_ELEMENT_SCOPE : ARIdentifiable
    {
        /// <summary>
        /// Optional child written under the tag SHORT-NAME-FRAGMENTS. Null means WriteXmlBody
        /// leaves it out, and Scan assigns it only when the element is found.
        /// </summary>
        protected DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional ALTERNATIVE-NAME child, written with the type name STRING and read back through
        /// STRING.Scan.
        /// </summary>
        protected STRING m_ALTERNATIVE_NAME;
        /// <summary>
        /// Optional IN-SCOPE child; when null, WriteXmlBody writes nothing for it.
        /// </summary>
        protected BOOLEAN m_IN_SCOPE;
        /// <summary>
        /// Optional CUSTOM-DOCUMENT-ELEMENT-REF child; WriteXmlBody passes it the combined type
        /// name DOCUMENT-ELEMENT-SCOPECUSTOM-DOCUMENT-ELEMENT-REF.
        /// </summary>
        protected DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF
            m_CUSTOM_DOCUMENT_ELEMENT_REF;
        /// <summary>
        /// Optional TAILORING-REFS child, the last slot Scan examines before returning.
        /// </summary>
        protected DOCUMENT_ELEMENT_SCOPETAILORING_REFS m_TAILORING_REFS;
        
        /// <summary>
        /// These properties are plain pass-throughs with no checks. Assigning null to any of them
        /// drops that child from the next ToXml output.
        /// </summary>
        public DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
        public STRING ALTERNATIVE_NAME
        {
            get
            {
                return m_ALTERNATIVE_NAME;
            }
            set
            {
                m_ALTERNATIVE_NAME = value;
            }
        }
        public BOOLEAN IN_SCOPE
        {
            get
            {
                return m_IN_SCOPE;
            }
            set
            {
                m_IN_SCOPE = value;
            }
        }
        public DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF
            CUSTOM_DOCUMENT_ELEMENT_REF
        {
            get
            {
                return m_CUSTOM_DOCUMENT_ELEMENT_REF;
            }
            set
            {
                m_CUSTOM_DOCUMENT_ELEMENT_REF = value;
            }
        }
        public DOCUMENT_ELEMENT_SCOPETAILORING_REFS TAILORING_REFS
        {
            get
            {
                return m_TAILORING_REFS;
            }
            set
            {
                m_TAILORING_REFS = value;
            }
        }
        
        /// <summary>
        /// Writes the whole element and then a CRLF pair. sTag is the element name to use; sType is
        /// the type the caller expects, and it decides whether xsi:type is emitted.
        /// </summary>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag,
        string sType)
        {
            // Runs before anything is appended, so if it throws, sbXml is left untouched.
            LibraryGuard.Check();
            WriteXmlBody(sbXml, sTag, sType);
            // WriteXmlBody stops right after the end tag, so the trailing line break comes only
            // from this method; direct callers of WriteXmlBody get none.
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// Builds the start tag, attributes, children and end tag into sbXml under whatever tag
        /// name the caller passes.
        /// </summary>
        internal void WriteXmlBody(Xml.Helper.XmlStreamWriter sbXml, string sTag,
        string sType)
        {
            // Reserves room up front: fixed overheads, plus the tag length, plus 8 per character
            // of each attribute value that is set. Example: for sTag DOCUMENT-ELEMENT-SCOPE (22
            // characters) with no attributes, 5+22+5+5+8+22+12 = 79; a 36-character UUID adds 288,
            // giving 367. Child elements are not counted in this figure.
            int capacity = 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length * 8)
                + 5 + (m_T is null ? 0 : m_T.Length * 8) + 8 + (m_UUID is null ? 0 :
                m_UUID.Length * 8) + 22 + 12;
            sbXml.EnsureBuffer((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute appears only when the caller's expected type differs from
            // this element's own type name. When sType already equals it, no type attribute is
            // written.
            if (sType != "DOCUMENT-ELEMENT-SCOPE")
            {
                sbXml.Append(" xsi:type=\"DOCUMENT-ELEMENT-SCOPE\"");
            }
            // Each attribute is written only when its value is non-null, and its text passes
            // through AppendEscaped. An empty string still yields the attribute with empty quotes.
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
            // Closes the start tag and starts a new line. The element is therefore always written
            // with a separate end tag, even when every child is null.
            sbXml.Append('>', '\r', '\n');
            // Children follow in the same sequence in which Scan looks for them. If one order
            // changes without the other, Scan would not match a moved child in its slot and would
            // leave it unread.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // This child's ToXml takes only a tag name, as do the ones for ANNOTATIONS and
                // TAILORING-REFS; the others also get a type name.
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
            if (m_ALTERNATIVE_NAME != null)
            {
                m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
            }
            if (m_IN_SCOPE != null)
            {
                m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");
            }
            if (m_CUSTOM_DOCUMENT_ELEMENT_REF != null)
            {
                m_CUSTOM_DOCUMENT_ELEMENT_REF.ToXml(sbXml,
                "CUSTOM-DOCUMENT-ELEMENT-REF",
                "DOCUMENT-ELEMENT-SCOPECUSTOM-DOCUMENT-ELEMENT-REF");
            }
            if (m_TAILORING_REFS != null)
            {
                m_TAILORING_REFS.ToXml(sbXml, "TAILORING-REFS");
            }
            // Closes with the same sTag that opened the element, so the start and end tags match
            // whatever name was passed in.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Builds a scanner over sXml, giving it the name DOCUMENT-ELEMENT-SCOPE, and returns the
        /// object Scan fills in. Children absent from the input are not assigned.
        /// </summary>
        public static DOCUMENT_ELEMENT_SCOPE FromXml(string sXml)
        {
            LibraryGuard.Check();
            // The using block disposes the scanner whether Scan returns or throws, so no scanner
            // state outlives this call.
            using (global::Native.XmlStreamScanner self =
            new global::Native.XmlStreamScanner(sXml, "DOCUMENT-ELEMENT-SCOPE", false))
            {
                // The out value from Scan is not used at this level.
                bool bScanEndTag;
                return Scan(self, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads one element. On entry, Position is just past the tag name, which the caller has
        /// already matched, as this method does for each child with Position += n. The method does
        /// not consume the element's own end tag. It sets bScanEndTag to tell the caller whether
        /// that end tag follows, and leaves Position after the last child it read.
        /// </summary>
        internal unsafe static DOCUMENT_ELEMENT_SCOPE Scan(global::Native.XmlStreamScanner self, out bool
        bScanEndTag)
        {
            // Starts from a freshly constructed instance; any child not found below keeps whatever
            // the constructor set.
            DOCUMENT_ELEMENT_SCOPE res = new DOCUMENT_ELEMENT_SCOPE();
            // These flags record which attributes were seen, so a second S, T or UUID throws
            // DuplicateAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Attribute loop: each pass consumes one known attribute, stops at the end of the
            // start tag, or hands the text to SkipUnknownAttribute. The order of attributes in the
            // input does not matter.
            while (true)
            {
                self.SkipWhitespace();
                // Five code units is the most any test in this pass reads (a long over units 0..3
                // plus a ushort at unit 4), so one EnsureBuffer call covers every test.
                self.EnsureBuffer(5);
                // CurrentAttribute is set to the candidate name before each test and cleared after
                // the loop, so the scanner holds the name being tried while a test or value read
                // runs.
                self.CurrentAttribute = "S";
                // Position counts two-byte code units, hence the byte offset Position * 2. A uint
                // read compares two units at once against one constant, and a match advances by
                // exactly those two units.
                if (*(uint*)((byte*)self.Buffer + self.Position * 2) == 3997779)
                {
                    self.Position += 2;
                    // Checked only after a match, so the first S is stored and any later S raises
                    // an exception carrying the current line number.
                    if (bS)
                    {
                        throw new Xml.Helper.XmlScanException(
                        Xml.Helper.Error.DuplicateAttribute, "S", self.LineNumber);
                    }
                    res.m_S = self.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                self.CurrentAttribute = "T";
                if (*(uint*)((byte*)self.Buffer + self.Position * 2) == 3997780)
                {
                    self.Position += 2;
                    if (bT)
                    {
                        throw new Xml.Helper.XmlScanException(
                        Xml.Helper.Error.DuplicateAttribute, "T", self.LineNumber);
                    }
                    res.m_T = self.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                self.CurrentAttribute = "UUID";
                // Longer names use a ushort guard on the first unit, then an OR of differences.
                // The OR is zero only when the long over units 0..3 and the ushort at unit 4 each
                // equal their constants, so one branch checks all five units. The guard lets most
                // positions fail on a single comparison.
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 85 &&
                (*(long*)((byte*)self.Buffer + self.Position * 2) - 19140611954507861L |
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) - 61) == 0)
                {
                    // Advances past the five units just matched before the value is read.
                    self.Position += 5;
                    if (bUUID)
                    {
                        throw new Xml.Helper.XmlScanException(
                        Xml.Helper.Error.DuplicateAttribute, "UUID", self.LineNumber);
                    }
                    res.m_UUID = self.ReadAttributeValue();
                    bUUID = true;
                    continue;
                }
                // Because && binds tighter than ||, this matches either a single-unit tag end or a
                // two-unit sequence. The second test reads unit Position+1, which is still inside
                // the five units ensured above.
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62 ||
                *(ushort*)((byte*)self.Buffer + self.Position * 2) == 47 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 1) * 2) == 62)
                {
                    break;
                }
                // Anything that is neither a known attribute nor the tag end goes to
                // SkipUnknownAttribute, and the loop tests again.
                self.SkipUnknownAttribute();
            }
            // Cleared so no attribute name stays recorded while child elements are read.
            self.CurrentAttribute = null;
            // Starts as true for the single-unit tag end, meaning a body and an end tag follow;
            // for the other form, ScanTagClose decides the value.
            bScanEndTag = true;
            if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
            {
                self.Position++;
            }
            else
            {
                bScanEndTag = self.ScanTagClose();
            }
            // Without a body no children are read at all. Even the required SHORT-NAME is not
            // demanded, and res carries only its attributes.
            if (bScanEndTag)
            {
                self.SkipWhitespace();
                // Every child slot repeats the same steps. It pushes the expected name at the new
                // Depth in ElementStack, ensures the units needed for the open-tag test and
                // matches it. It then calls the child's Scan, matches the child's end tag here
                // when the child reports a body, and finally pops Depth.
                self.Depth++;
                self.ElementStack[self.Depth] = "SHORT-NAME";
                // Twelve units: the test reads units 0..10 (guards on units 0 and 4, longs over
                // 1..8, a uint over 9..10), and one more unit is reserved for IsTagNameEnd(11).
                self.EnsureBuffer(12);
                // The ushort guards on units 0 and 4 reject most inputs early. The OR of
                // differences is zero only if every long and uint equals its constant, and
                // IsTagNameEnd(11) then checks the unit right after them.
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 82 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 23081287397408851L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 18296208496590932L |
                *(uint*)((byte*)self.Buffer + (self.Position + 9) * 2) - 4522061) == 0 &&
                self.IsTagNameEnd(11))
                {
                    // Skips the eleven units just matched, so the child's Scan starts in the
                    // child's attribute area, as this method itself expects.
                    self.Position += 11;
                    bool bCapture;
                    res.m_SHORT_NAME = IDENTIFIER.Scan(self, out bCapture);
                    // bCapture true means the child had a body, so its end tag is still ahead and
                    // is matched here. When false, no end tag is checked or consumed for this
                    // child.
                    if (bCapture)
                    {
                        // The end-tag test spans units 0..11 (a uint over 0..1, longs at 2 and 6,
                        // a uint at 10); the thirteenth unit is the one examined after Position +=
                        // 12.
                        self.EnsureBuffer(13);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 23081287397408851L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 18296208496590932L |
                        *(uint*)((byte*)self.Buffer + (self.Position + 10) * 2) - 4522061) != 0)
                        {
                            // Receives the expected name; if this call returns, Position still
                            // advances by 12 below.
                            self.ReportEndTagMismatch("SHORT-NAME");
                        }
                        self.Position += 12;
                        // When the next unit is the single-unit tag end, it is consumed directly;
                        // otherwise SkipToTagEnd moves past whatever comes before it.
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. When a body is present and its first
                    // element does not match, scanning stops with MissingElement and the current
                    // line number.
                    throw new Xml.Helper.XmlScanException(
                    Xml.Helper.Error.MissingElement, "SHORT-NAME", self.LineNumber);
                }
                // Pops the slot pushed above. Each slot raises and lowers Depth once, whether or
                // not its child was found.
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                // SHORT-NAME-FRAGMENTS is optional. When its test fails, the field is not assigned
                // and the same Position is offered to the next slot.
                self.ElementStack[self.Depth] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two units: the test reads units 0..20 (longs at 1, 5, 9, 13 and 17), plus
                // one more for IsTagNameEnd(21).
                self.EnsureBuffer(22);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 82 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 23081287397408851L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 18296208496590932L |
                *(long*)((byte*)self.Buffer + (self.Position + 9) * 2) - 19703441647796301L |
                *(long*)((byte*)self.Buffer + (self.Position + 13) * 2) - 21673878153658450L |
                *(long*)((byte*)self.Buffer + (self.Position + 17) * 2) - 23362783849349189L) == 0 &&
                self.IsTagNameEnd(21))
                {
                    self.Position += 21;
                    bool bCapture;
                    res.m_SHORT_NAME_FRAGMENTS =
                    DOCUMENT_ELEMENT_SCOPESHORT_NAME_FRAGMENTS.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag spans units 0..21 (a uint at 0, longs at 2, 6, 10, 14 and
                        // 18), plus the unit checked after Position += 22.
                        self.EnsureBuffer(23);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 23081287397408851L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 18296208496590932L |
                        *(long*)((byte*)self.Buffer + (self.Position + 10) * 2) - 19703441647796301L |
                        *(long*)((byte*)self.Buffer + (self.Position + 14) * 2) - 21673878153658450L |
                        *(long*)((byte*)self.Buffer + (self.Position + 18) * 2) - 23362783849349189L) != 0)
                        {
                            self.ReportEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        self.Position += 22;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                // Slots are tried strictly in this sequence. A child that appears in the input
                // after one that comes later here is not matched by any remaining slot and is
                // still at Position when this method returns.
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "LONG-NAME";
                // Eleven units: longs over 1..8 and a ushort at 9 make units 0..9, plus one for
                // IsTagNameEnd(10).
                self.EnsureBuffer(11);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 71 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 19985058359083084L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 21673852384706605L |
                *(ushort*)((byte*)self.Buffer + (self.Position + 9) * 2) - 69) == 0 &&
                self.IsTagNameEnd(10))
                {
                    self.Position += 10;
                    bool bCapture;
                    // Its out flag decides whether the end-tag check below runs, exactly as for
                    // SHORT-NAME.
                    res.m_LONG_NAME =
                    MULTILANGUAGE_LONG_NAME.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag reads a uint over 0..1, longs over 2..9 and a ushort at 10,
                        // so units 0..10, plus the one after Position += 11.
                        self.EnsureBuffer(12);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 19985058359083084L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 21673852384706605L |
                        *(ushort*)((byte*)self.Buffer + (self.Position + 10) * 2) - 69) != 0)
                        {
                            self.ReportEndTagMismatch("LONG-NAME");
                        }
                        self.Position += 11;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "DESC";
                // The shortest slot: one long over units 1..4 with guards on units 0 and 4, then
                // IsTagNameEnd(5), so six units. The guard on unit 4 re-reads a unit already
                // inside the long and serves as an early filter.
                self.EnsureBuffer(6);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 67 &&
                *(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 18859179926421572L == 0 &&
                self.IsTagNameEnd(5))
                {
                    self.Position += 5;
                    bool bCapture;
                    res.m_DESC =
                    MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag covers units 0..5, and the seventh unit is the one checked
                        // after Position += 6.
                        self.EnsureBuffer(7);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 18859179926421572L) != 0)
                        {
                            self.ReportEndTagMismatch("DESC");
                        }
                        self.Position += 6;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "CATEGORY";
                // Ten units: guards on 0 and 4, longs over 1..8, then IsTagNameEnd(9).
                self.EnsureBuffer(10);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 69 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 19422134174548035L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 25051625119744071L) == 0 &&
                self.IsTagNameEnd(9))
                {
                    self.Position += 9;
                    bool bCapture;
                    // WriteXmlBody writes this value back with the type name CATEGORY-STRING.
                    res.m_CATEGORY = CATEGORY_STRING.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        self.EnsureBuffer(11);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 19422134174548035L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 25051625119744071L) !=
                        0)
                        {
                            self.ReportEndTagMismatch("CATEGORY");
                        }
                        self.Position += 10;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "ADMIN-DATA";
                // Twelve units: longs over 1..8 and a uint over 9..10, then IsTagNameEnd(11).
                self.EnsureBuffer(12);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 73 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 20548004016816193L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 18296165546917966L |
                *(uint*)((byte*)self.Buffer + (self.Position + 9) * 2) - 4259924) == 0 &&
                self.IsTagNameEnd(11))
                {
                    self.Position += 11;
                    bool bCapture;
                    res.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag covers units 0..11 (a uint at 0, longs at 2 and 6, a uint at
                        // 10), plus the unit after Position += 12.
                        self.EnsureBuffer(13);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 20548004016816193L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 18296165546917966L |
                        *(uint*)((byte*)self.Buffer + (self.Position + 10) * 2) - 4259924) != 0)
                        {
                            self.ReportEndTagMismatch("ADMIN-DATA");
                        }
                        self.Position += 12;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "INTRODUCTION";
                // Fourteen units: three longs over 1..12, then IsTagNameEnd(13).
                self.EnsureBuffer(14);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 82 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 23081308872638537L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 18859188516290639L |
                *(long*)((byte*)self.Buffer + (self.Position + 9) * 2) - 21955387490631764L) == 0 &&
                self.IsTagNameEnd(13))
                {
                    self.Position += 13;
                    bool bCapture;
                    // WriteXmlBody writes this child back with the type name DOCUMENTATION-BLOCK.
                    res.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        self.EnsureBuffer(15);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 23081308872638537L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 18859188516290639L |
                        *(long*)((byte*)self.Buffer + (self.Position + 10) * 2) - 21955387490631764L) !=
                        0)
                        {
                            self.ReportEndTagMismatch("INTRODUCTION");
                        }
                        self.Position += 14;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "ANNOTATIONS";
                // Thirteen units: longs over 1..8, a uint over 9..10 and a ushort at 11, then
                // IsTagNameEnd(12).
                self.EnsureBuffer(13);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 79 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 22236858172702785L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 20548034081390676L |
                *(uint*)((byte*)self.Buffer + (self.Position + 9) * 2) - 5111887 |
                *(ushort*)((byte*)self.Buffer + (self.Position + 11) * 2) - 83) == 0 &&
                self.IsTagNameEnd(12))
                {
                    self.Position += 12;
                    bool bCapture;
                    res.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag covers units 0..12, ending with the ushort at 12, plus the
                        // unit checked after Position += 13.
                        self.EnsureBuffer(14);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 22236858172702785L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 20548034081390676L |
                        *(uint*)((byte*)self.Buffer + (self.Position + 10) * 2) - 5111887 |
                        *(ushort*)((byte*)self.Buffer + (self.Position + 12) * 2) - 83) != 0)
                        {
                            self.ReportEndTagMismatch("ANNOTATIONS");
                        }
                        self.Position += 13;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "ALTERNATIVE-NAME";
                // Eighteen units: four longs over 1..16, then IsTagNameEnd(17).
                self.EnsureBuffer(18);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 69 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 19422134175268929L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 23644177221681234L |
                *(long*)((byte*)self.Buffer + (self.Position + 9) * 2) - 12666670310359113L |
                *(long*)((byte*)self.Buffer + (self.Position + 13) * 2) - 19422104109776974L) == 0 &&
                self.IsTagNameEnd(17))
                {
                    self.Position += 17;
                    bool bCapture;
                    res.m_ALTERNATIVE_NAME = STRING.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag covers units 0..17 (a uint at 0, then longs at 2, 6, 10 and
                        // 14), plus the unit after Position += 18.
                        self.EnsureBuffer(19);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 19422134175268929L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 23644177221681234L |
                        *(long*)((byte*)self.Buffer + (self.Position + 10) * 2) - 12666670310359113L |
                        *(long*)((byte*)self.Buffer + (self.Position + 14) * 2) - 19422104109776974L) != 0)
                        {
                            self.ReportEndTagMismatch("ALTERNATIVE-NAME");
                        }
                        self.Position += 18;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "IN-SCOPE";
                // Ten units: the same widths as the CATEGORY slot (longs over 1..8, then
                // IsTagNameEnd(9)), but with different constants.
                self.EnsureBuffer(10);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 83 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 23362616345624649L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 19422116995596355L) == 0 &&
                self.IsTagNameEnd(9))
                {
                    self.Position += 9;
                    bool bCapture;
                    // Assigned only when the slot matches; otherwise the field keeps its
                    // constructed value.
                    res.m_IN_SCOPE = BOOLEAN.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        self.EnsureBuffer(11);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 23362616345624649L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 19422116995596355L) != 0)
                        {
                            self.ReportEndTagMismatch("IN-SCOPE");
                        }
                        self.Position += 10;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "CUSTOM-DOCUMENT-ELEMENT-REF";
                // The widest slot: six longs over 1..24, a uint over 25..26 and a ushort at 27,
                // then IsTagNameEnd(28), so 29 units.
                self.EnsureBuffer(29);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 84 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 23644254531551299L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 19140491694899279L |
                *(long*)((byte*)self.Buffer + (self.Position + 9) * 2) - 21673938283331663L |
                *(long*)((byte*)self.Buffer + (self.Position + 13) * 2) - 12666734734344261L |
                *(long*)((byte*)self.Buffer + (self.Position + 17) * 2) - 21673869564444741L |
                *(long*)((byte*)self.Buffer + (self.Position + 21) * 2) - 12666734734344261L |
                *(uint*)((byte*)self.Buffer + (self.Position + 25) * 2) - 4522066 |
                *(ushort*)((byte*)self.Buffer + (self.Position + 27) * 2) - 70) == 0 &&
                self.IsTagNameEnd(28))
                {
                    self.Position += 28;
                    bool bCapture;
                    res.m_CUSTOM_DOCUMENT_ELEMENT_REF =
                    DOCUMENT_ELEMENT_SCOPECUSTOM_DOCUMENT_ELEMENT_REF.Scan(self,
                    out bCapture);
                    if (bCapture)
                    {
                        // The end tag covers units 0..28, and the thirtieth unit is the one
                        // checked after Position += 29.
                        self.EnsureBuffer(30);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 23644254531551299L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 19140491694899279L |
                        *(long*)((byte*)self.Buffer + (self.Position + 10) * 2) - 21673938283331663L |
                        *(long*)((byte*)self.Buffer + (self.Position + 14) * 2) - 12666734734344261L |
                        *(long*)((byte*)self.Buffer + (self.Position + 18) * 2) - 21673869564444741L |
                        *(long*)((byte*)self.Buffer + (self.Position + 22) * 2) - 12666734734344261L |
                        *(uint*)((byte*)self.Buffer + (self.Position + 26) * 2) - 4522066 |
                        *(ushort*)((byte*)self.Buffer + (self.Position + 28) * 2) - 70) != 0)
                        {
                            self.ReportEndTagMismatch("CUSTOM-DOCUMENT-ELEMENT-REF");
                        }
                        self.Position += 29;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                self.Depth--;
                self.SkipWhitespace();
                self.Depth++;
                self.ElementStack[self.Depth] = "TAILORING-REFS";
                // Sixteen units: three longs over 1..12 and a uint over 13..14, then
                // IsTagNameEnd(15).
                self.EnsureBuffer(16);
                if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 60 &&
                *(ushort*)((byte*)self.Buffer + (self.Position + 4) * 2) == 76 &&
                (*(long*)((byte*)self.Buffer + (self.Position + 1) * 2) - 21392411766882388L |
                *(long*)((byte*)self.Buffer + (self.Position + 5) * 2) - 21955361721417807L |
                *(long*)((byte*)self.Buffer + (self.Position + 9) * 2) - 19422125583302727L |
                *(uint*)((byte*)self.Buffer + (self.Position + 13) * 2) - 5439558) == 0 &&
                self.IsTagNameEnd(15))
                {
                    self.Position += 15;
                    bool bCapture;
                    // Last slot; nothing after it is examined by this method.
                    res.m_TAILORING_REFS =
                    DOCUMENT_ELEMENT_SCOPETAILORING_REFS.Scan(self, out bCapture);
                    if (bCapture)
                    {
                        // The end tag covers units 0..15 (a uint at 0, longs at 2, 6 and 10, a
                        // uint at 14), plus the unit after Position += 16.
                        self.EnsureBuffer(17);
                        if ((*(uint*)((byte*)self.Buffer + self.Position * 2) - 3080252 |
                        *(long*)((byte*)self.Buffer + (self.Position + 2) * 2) - 21392411766882388L |
                        *(long*)((byte*)self.Buffer + (self.Position + 6) * 2) - 21955361721417807L |
                        *(long*)((byte*)self.Buffer + (self.Position + 10) * 2) - 19422125583302727L |
                        *(uint*)((byte*)self.Buffer + (self.Position + 14) * 2) - 5439558) != 0)
                        {
                            self.ReportEndTagMismatch("TAILORING-REFS");
                        }
                        self.Position += 16;
                        if (*(ushort*)((byte*)self.Buffer + self.Position * 2) == 62)
                        {
                            self.Position++;
                        }
                        else
                        {
                            self.SkipToTagEnd();
                        }
                    }
                }
                // After the last slot, Position sits past any trailing whitespace, ready for the
                // caller to match this element's own end tag when bScanEndTag is true.
                self.Depth--;
                self.SkipWhitespace();
            }
            else
            {
                // No body: only the whitespace after the start tag is skipped before returning.
                self.SkipWhitespace();
            }
            // Returned even when optional children were absent; the fields of those children were
            // never assigned.
            return res;
        }
    }
}
