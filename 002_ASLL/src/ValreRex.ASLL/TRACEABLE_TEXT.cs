/*
 * Serializes and parses a TRACEABLE-TEXT element, a text block that carries attributes, an
 * identifying child group, trace references, a mixed sequence of content items and an optional
 * variation point. ToXml and InternalToXml write the attributes in a fixed order and then the
 * child elements, each of which writes itself. FromXml opens a scanner on a string and hands it to
 * ScanTRACEABLE_TEXT, which reads attributes in any order and children in a fixed order. Each
 * child is read through ScanChild, and nested TRACE items recurse into ScanTRACEABLE_TEXT. The
 * scanner position m__p is the shared state that every helper advances.
 */
using ValreRex.Xml.Dialects.File_TRACEABLE_TEXT;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using ValreRex.Xml.Helper;
    
    public partial class TRACEABLE_TEXT: ARIdentifiable
    {
        #pragma warning disable 2324
        /// <summary>
        /// Written as the SI attribute when not null; the parser stores it without any check.
        /// </summary>
        protected string m_SI;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        /// <summary>
        /// Backing value for VIEW. The parser assigns it directly, so parsed text is not checked
        /// against VIEWPattern.
        /// </summary>
        protected string m_VIEW;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        /// <summary>
        /// Only written when m_BREAKSpecified is true, so an unset field never emits its default
        /// value.
        /// </summary>
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        /// <summary>
        /// Set by the BREAK setter and by the parser; clearing it omits the attribute while keeping
        /// m_BREAK.
        /// </summary>
        protected System.Boolean m_BREAKSpecified;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        /// <summary>
        /// Only written when m_KEEP_WITH_PREVIOUSSpecified is true.
        /// </summary>
        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        protected System.Boolean m_KEEP_WITH_PREVIOUSSpecified;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        protected TRACEABLE_TEXTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        protected TRACEABLE_TEXTTRACE_REFS m_TRACE_REFS;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        /// <summary>
        /// Holds the repeated choice items in document order; it stays null when an element has
        /// none, and InternalToXml checks for that.
        /// </summary>
        protected List<Object> m_Choice;
        #pragma warning restore 2324
        
        #pragma warning disable 2324
        protected VARIATION_POINT m_VARIATION_POINT;
        #pragma warning restore 2324
        
        /// <summary>
        /// Shape shared by the Scan* methods: it returns the parsed object and reports through
        /// bScanEndTag whether a closing tag must still be consumed.
        /// </summary>
        private delegate T ScanFunc<T>(global::Native.XmlStreamScanner s, out bool bScanEndTag);
        
        public string SI
        {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }
        
        /// <summary>
        /// The pattern without anchors; VIEWCheck adds ^ and $ so that the whole string must match.
        /// </summary>
        public string VIEWPattern
        {
            get {
                return "(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
            }
        }
        
        public string VIEW
        {
            get {
                return this.m_VIEW;
            }
            // Validation runs only for non-null values and only while XmlSettings.Validate is on.
            // For example, "a -b" and "a  b" pass, while "-" and " a" throw an XmlScanException
            // with Error.Pattern.
            set {
                if (value != null && ValreRex.Xml.Helper.XmlSettings.Validate && (VIEWCheck(value) == false)) {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Pattern, "VIEW");
                }
                this.m_VIEW = value;
            }
        }
        
        /// <summary>
        /// Checks if the given value agrees with the pattern &quot;(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*&quot;.
        /// </summary>
        public bool VIEWCheck(string s)
        {
            // A new Regex is built on each call. With the anchors, partial matches are rejected,
            // so "a b!" fails.
            System.Text.RegularExpressions.Regex re_VIEW = new System.Text.RegularExpressions.Regex(@"^(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*$");
            return re_VIEW.IsMatch(s);
        }
        
        public CHAPTER_ENUM_BREAK__SIMPLE BREAK
        {
            get {
                return this.m_BREAK;
            }
            // Assigning a value also marks it as specified, so it will be written by
            // InternalToXml.
            set {
                this.m_BREAK = value;
                this.m_BREAKSpecified = true;
            }
        }
        
        public bool BREAKSpecified
        {
            get {
                return this.m_BREAKSpecified;
            }
            set {
                this.m_BREAKSpecified = value;
            }
        }
        
        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS
        {
            get {
                return this.m_KEEP_WITH_PREVIOUS;
            }
            // Like BREAK, assigning marks the attribute as specified.
            set {
                this.m_KEEP_WITH_PREVIOUS = value;
                this.m_KEEP_WITH_PREVIOUSSpecified = true;
            }
        }
        
        public bool KEEP_WITH_PREVIOUSSpecified
        {
            get {
                return this.m_KEEP_WITH_PREVIOUSSpecified;
            }
            set {
                this.m_KEEP_WITH_PREVIOUSSpecified = value;
            }
        }
        
        public TRACEABLE_TEXTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
        public TRACEABLE_TEXTTRACE_REFS TRACE_REFS
        {
            get {
                return this.m_TRACE_REFS;
            }
            set {
                this.m_TRACE_REFS = value;
            }
        }
        
        public System.Collections.Generic.List<object> Choice
        {
            get {
                return this.m_Choice;
            }
            set {
                this.m_Choice = value;
            }
        }
        
        public VARIATION_POINT VARIATION_POINT
        {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }
        
        
        /// <summary>
        /// Writes the element through InternalToXml after LicenseGuard.Check, then ends it with CR
        /// LF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LicenseGuard.Check();
            this.InternalToXml(sbXml, sTag, sType);
            sbXml.VAppendCopy('\r', '\n');
        }
        
        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child in schema order, then
        /// the end tag. The child order matters because ScanTRACEABLE_TEXT only accepts children in
        /// this same sequence.
        /// </summary>
        internal void InternalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the output, made of fixed lengths plus eight per character for
            // each string that may be escaped. With sTag "TRACE" and no strings set, this is 109 +
            // 5 = 114; setting S to "ab" adds 16, giving 130.
            int capacity = 5 + sTag.Length + 5 + ((this.m_S != null)? (this.m_S.Length * 8): 0) + 5 + ((this.m_T != null)? (this.m_T.Length * 8): 0) + 8 + ((this.m_UUID != null)? (this.m_UUID.Length * 8): 0) + 6 + ((this.m_SI != null)? (this.m_SI.Length * 8): 0) + 8 + ((this.m_VIEW != null)? (this.m_VIEW.Length * 8): 0) + 9 + 8 + 22 + 7 + 14 + 12;
            sbXml.VChangeLength(((uint)(capacity)));
            sbXml.VAppendCopy('<');
            sbXml.VAppendCopy(sTag);
            // When the caller's expected type differs, xsi:type records the concrete type. Nested
            // TRACE items pass "TRACEABLE-TEXT", so they get no xsi:type.
            if ((sType != @"TRACEABLE-TEXT"))
            {
                sbXml.VAppendCopy(@" xsi:type=""TRACEABLE-TEXT""");
            }
            if ((this.m_S != null))
            {
                sbXml.VAppendCopy(@" S=""");
                sbXml.VAppendCopyEscaped(this.m_S);
                sbXml.VAppendCopy('"');
            }
            if ((this.m_T != null))
            {
                sbXml.VAppendCopy(@" T=""");
                sbXml.VAppendCopyEscaped(this.m_T);
                sbXml.VAppendCopy('"');
            }
            if ((this.m_UUID != null))
            {
                sbXml.VAppendCopy(@" UUID=""");
                sbXml.VAppendCopyEscaped(this.m_UUID);
                sbXml.VAppendCopy('"');
            }
            if ((this.m_SI != null))
            {
                sbXml.VAppendCopy(@" SI=""");
                sbXml.VAppendCopyEscaped(this.m_SI);
                sbXml.VAppendCopy('"');
            }
            if ((this.m_VIEW != null))
            {
                sbXml.VAppendCopy(@" VIEW=""");
                sbXml.VAppendCopyEscaped(this.m_VIEW);
                sbXml.VAppendCopy('"');
            }
            if ((this.m_BREAKSpecified == true))
            {
                sbXml.VAppendCopy(@" BREAK=""");
                // Only indices 0 and 1 are looked up in EnumTables.BreakNames. Any other value
                // leaves the quoted value empty.
                if ((((int)(this.m_BREAK)) < 2))
                {
                    sbXml.VAppendLiteral(EnumTables.BreakNames[((int)(this.m_BREAK))]);
                }
                sbXml.VAppendCopy('"');
            }
            if ((this.m_KEEP_WITH_PREVIOUSSpecified == true))
            {
                sbXml.VAppendCopy(@" KEEP-WITH-PREVIOUS=""");
                // Same lookup as BREAK, using EnumTables.KeepWithPreviousNames.
                if ((((int)(this.m_KEEP_WITH_PREVIOUS)) < 2))
                {
                    sbXml.VAppendLiteral(EnumTables.KeepWithPreviousNames[((int)(this.m_KEEP_WITH_PREVIOUS))]);
                }
                sbXml.VAppendCopy('"');
            }
            // The start tag is always closed with '>' and a line break, even when no children
            // follow, so an empty element is written as a start tag and an end tag.
            sbXml.VAppendCopy('>', '\r', '\n');
            if ((this.m_SHORT_NAME != null))
            {
                // SHORT-NAME is written before SHORT-NAME-FRAGMENTS, matching the order in which
                // the parser reads them.
                this.m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
            }
            if ((this.m_SHORT_NAME_FRAGMENTS != null))
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
            }
            if ((this.m_LONG_NAME != null))
            {
                this.m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
            }
            if ((this.m_DESC != null))
            {
                this.m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((this.m_CATEGORY != null))
            {
                this.m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
            }
            if ((this.m_ADMIN_DATA != null))
            {
                this.m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
            }
            if ((this.m_INTRODUCTION != null))
            {
                this.m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
            }
            if ((this.m_ANNOTATIONS != null))
            {
                this.m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
            }
            if ((this.m_TRACE_REFS != null))
            {
                this.m_TRACE_REFS.ToXml(sbXml, @"TRACE-REFS");
            }
            if ((this.m_Choice != null))
            {
                // Each item is tested against every listed type and written under that type's tag.
                // An item matching none of them is skipped without output. A TRACEABLE_TEXT is
                // written as TRACE, which recurses into this method's ToXml.
                foreach (Object opn in this.m_Choice)
                {
                    MSR_QUERY_P_2 amsr_query_p_2 = (opn as MSR_QUERY_P_2);
                    if ((amsr_query_p_2 != null))
                    {
                        amsr_query_p_2.ToXml(sbXml, @"MSR-QUERY-P-2", @"MSR-QUERY-P-2");
                    }
                    MULTI_LANGUAGE_PARAGRAPH amulti_language_paragraph = (opn as MULTI_LANGUAGE_PARAGRAPH);
                    if ((amulti_language_paragraph != null))
                    {
                        amulti_language_paragraph.ToXml(sbXml, @"P", @"MULTI-LANGUAGE-PARAGRAPH");
                    }
                    MULTI_LANGUAGE_VERBATIM amulti_language_verbatim = (opn as MULTI_LANGUAGE_VERBATIM);
                    if ((amulti_language_verbatim != null))
                    {
                        amulti_language_verbatim.ToXml(sbXml, @"VERBATIM", @"MULTI-LANGUAGE-VERBATIM");
                    }
                    LIST alist = (opn as LIST);
                    if ((alist != null))
                    {
                        alist.ToXml(sbXml, @"LIST", @"LIST");
                    }
                    DEF_LIST adef_list = (opn as DEF_LIST);
                    if ((adef_list != null))
                    {
                        adef_list.ToXml(sbXml, @"DEF-LIST", @"DEF-LIST");
                    }
                    LABELED_LIST alabeled_list = (opn as LABELED_LIST);
                    if ((alabeled_list != null))
                    {
                        alabeled_list.ToXml(sbXml, @"LABELED-LIST", @"LABELED-LIST");
                    }
                    ML_FORMULA aml_formula = (opn as ML_FORMULA);
                    if ((aml_formula != null))
                    {
                        aml_formula.ToXml(sbXml, @"FORMULA", @"ML-FORMULA");
                    }
                    ML_FIGURE aml_figure = (opn as ML_FIGURE);
                    if ((aml_figure != null))
                    {
                        aml_figure.ToXml(sbXml, @"FIGURE", @"ML-FIGURE");
                    }
                    NOTE anote = (opn as NOTE);
                    if ((anote != null))
                    {
                        anote.ToXml(sbXml, @"NOTE", @"NOTE");
                    }
                    TRACEABLE_TEXT atraceable_text = (opn as TRACEABLE_TEXT);
                    if ((atraceable_text != null))
                    {
                        atraceable_text.ToXml(sbXml, @"TRACE", @"TRACEABLE-TEXT");
                    }
                    STRUCTURED_REQ astructured_req = (opn as STRUCTURED_REQ);
                    if ((astructured_req != null))
                    {
                        astructured_req.ToXml(sbXml, @"STRUCTURED-REQ", @"STRUCTURED-REQ");
                    }
                }
            }
            if ((this.m_VARIATION_POINT != null))
            {
                this.m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
            }
            // The matching end tag for sTag, after all children.
            sbXml.VAppendCopyEndTag(sTag);
        }
        
        /// <summary>
        /// Wraps the string in a scanner for the TRACEABLE-TEXT root and returns the parsed object.
        /// The end-tag flag is discarded, and the using block disposes the scanner.
        /// </summary>
        public static TRACEABLE_TEXT FromXml(string sXml)
        {
            LicenseGuard.Check();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TRACEABLE-TEXT", false))
            {
                System.Boolean fScanEndTag;
                return ScanTRACEABLE_TEXT(s, out fScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads a character straight from the scanner's buffer at the current position plus
        /// offset, with no bounds check here. Callers first call VCheckPattern with the length they
        /// are about to read.
        /// </summary>
        private static unsafe char CharAt(global::Native.XmlStreamScanner s, uint offset)
        {
            return *((char*)s.m__pChars + s.m__p + offset);
        }
        
        /// <summary>
        /// Compares sText character by character at the current position without moving it. It
        /// returns false at the first mismatch and true for an empty string.
        /// </summary>
        private static bool IsAt(global::Native.XmlStreamScanner s, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, (uint)i) != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Reads one optional or mandatory child element. It returns null when the next tag is not
        /// sName, and the caller then tries the next candidate.
        /// </summary>
        private static T ScanChild<T>(global::Native.XmlStreamScanner s, string sName, ScanFunc<T> scan, bool fMandatory) where T : class
        {
            T result = null;
            // Pushes the element name onto the scanner's level stack, which is popped on a normal
            // return. A thrown exception leaves it pushed.
            s.m__levelU++;
            s.m__elementNames[s.m__levelU] = sName;
            // Length + 2 covers "<" plus the name plus one further character, one more than IsAt
            // reads.
            s.VCheckPattern(sName.Length + 2);
            if (IsAt(s, "<" + sName) && s.VCheckElementExist((uint)(sName.Length + 1)))
            {
                // Skips "<" and the name; for "NOTE" that is 5 characters. The child's scan
                // function then starts at its attributes.
                s.m__p += (uint)(sName.Length + 1);
                System.Boolean bChildEndTag;
                result = scan(s, out bChildEndTag);
                // The child reported content or an open start tag, so a closing "</name>" is
                // required. For "NOTE", 6 characters are skipped and '>' must follow.
                if (bChildEndTag)
                {
                    s.VCheckPattern(sName.Length + 3);
                    if (!IsAt(s, "</" + sName))
                    {
                        s.VMoveForwardAndThrow(sName);
                    }
                    s.m__p += (uint)(sName.Length + 2);
                    if ((CharAt(s, 0) == '>'))
                    {
                        s.m__p++;
                    }
                    else
                    {
                        s.VThrowTagNotClosed();
                    }
                }
            }
            else if (fMandatory)
            {
                // Only SHORT-NAME is requested as mandatory in this file; its absence aborts the
                // parse.
                throw new XmlScanException(Error.MissingMandatory, sName, s.m__currElement);
            }
            s.m__levelU--;
            return result;
        }
        
        /// <summary>
        /// Parses the attributes and children of one TRACEABLE-TEXT start tag and body. The scanner
        /// must be positioned just after the tag name, as ScanChild and FromXml leave it.
        /// bScanEndTag tells the caller whether a closing tag follows.
        /// </summary>
        internal unsafe static TRACEABLE_TEXT ScanTRACEABLE_TEXT(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            TRACEABLE_TEXT x = new TRACEABLE_TEXT();
            // Per-attribute flags used to reject a repeated attribute on the same element.
            bool fS = false;
            bool fT = false;
            bool fUUID = false;
            bool fSI = false;
            bool fVIEW = false;
            bool fBREAK = false;
            bool fKEEP_WITH_PREVIOUS = false;
            // Each pass matches one attribute and continues, so attributes may appear in any
            // order.
            while (true)
            {
                s.VSkipWhiteSpaces();
                // 19 is the length of "KEEP-WITH-PREVIOUS=", the longest prefix tested below.
                s.VCheckPattern(19);
                s.m__ptnPropertyName = @"S";
                // Because '=' is part of each prefix, "S=" cannot match "SI=", and the test order
                // of S and SI does not matter.
                if (IsAt(s, @"S="))
                {
                    // Skips the attribute name and '='; VScanXsdString reads the quoted value from
                    // there.
                    s.m__p += 2;
                    // The position has already moved past the name when the duplicate is detected
                    // and the exception thrown.
                    if (fS)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"S", s.m__currElement);
                    }
                    x.m_S = s.VScanXsdString();
                    fS = true;
                    continue;
                }
                s.m__ptnPropertyName = @"T";
                if (IsAt(s, @"T="))
                {
                    s.m__p += 2;
                    if (fT)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"T", s.m__currElement);
                    }
                    x.m_T = s.VScanXsdString();
                    fT = true;
                    continue;
                }
                s.m__ptnPropertyName = @"UUID";
                if (IsAt(s, @"UUID="))
                {
                    // "UUID=" is 5 characters.
                    s.m__p += 5;
                    if (fUUID)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"UUID", s.m__currElement);
                    }
                    x.m_UUID = s.VScanXsdString();
                    fUUID = true;
                    continue;
                }
                s.m__ptnPropertyName = @"SI";
                if (IsAt(s, @"SI="))
                {
                    // "SI=" is 3 characters.
                    s.m__p += 3;
                    if (fSI)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"SI", s.m__currElement);
                    }
                    x.m_SI = s.VScanXsdString();
                    fSI = true;
                    continue;
                }
                s.m__ptnPropertyName = @"VIEW";
                if (IsAt(s, @"VIEW="))
                {
                    s.m__p += 5;
                    if (fVIEW)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"VIEW", s.m__currElement);
                    }
                    x.m_VIEW = s.VScanXsdString();
                    fVIEW = true;
                    continue;
                }
                s.m__ptnPropertyName = @"BREAK";
                if (IsAt(s, @"BREAK="))
                {
                    s.m__p += 6;
                    if (fBREAK)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"BREAK", s.m__currElement);
                    }
                    // VScanXsdNCName returns an index into EnumTables.BreakNames, which is cast to
                    // the enum. The same table is used when writing.
                    x.m_BREAK = ((CHAPTER_ENUM_BREAK__SIMPLE)(s.VScanXsdNCName(EnumTables.BreakNames)));
                    x.m_BREAKSpecified = true;
                    fBREAK = true;
                    continue;
                }
                s.m__ptnPropertyName = @"KEEP-WITH-PREVIOUS";
                if (IsAt(s, @"KEEP-WITH-PREVIOUS="))
                {
                    // "KEEP-WITH-PREVIOUS=" is 19 characters.
                    s.m__p += 19;
                    if (fKEEP_WITH_PREVIOUS)
                    {
                        throw new XmlScanException(Error.AlreadyDefined, @"KEEP-WITH-PREVIOUS", s.m__currElement);
                    }
                    x.m_KEEP_WITH_PREVIOUS = ((KEEP_WITH_PREVIOUS_ENUM__SIMPLE)(s.VScanXsdNCName(EnumTables.KeepWithPreviousNames)));
                    x.m_KEEP_WITH_PREVIOUSSpecified = true;
                    fKEEP_WITH_PREVIOUS = true;
                    continue;
                }
                // The attribute list ends at '>' or '/>'.
                if ((CharAt(s, 0) == '>') || ((CharAt(s, 0) == '/') && (CharAt(s, 1) == '>')))
                {
                    break;
                }
                // Reached when the text matches none of the known attributes; VCheckProperty deals
                // with it before the loop repeats.
                s.VCheckProperty();
            }
            // Clears the property name that was set while trying each attribute, since attribute
            // scanning is over.
            s.m__ptnPropertyName = null;
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise VScanSimpleOrEmptyTag decides whether
            // the tag was self-closed.
            if ((CharAt(s, 0) == '>'))
            {
                s.m__p++;
            }
            else
            {
                bScanEndTag = s.VScanSimpleOrEmptyTag();
            }
            // Children are read only when the element has a body. A self-closed element keeps all
            // children null, including the mandatory SHORT-NAME.
            if (bScanEndTag)
            {
                s.VSkipWhiteSpaces();
                // Children are read in a fixed sequence; an element that appears out of this order
                // is not matched by the earlier calls. SHORT-NAME is the only mandatory one.
                x.m_SHORT_NAME = ScanChild<IDENTIFIER>(s, @"SHORT-NAME", IDENTIFIER.ScanIDENTIFIER, true);
                s.VSkipWhiteSpaces();
                x.m_SHORT_NAME_FRAGMENTS = ScanChild<TRACEABLE_TEXTSHORT_NAME_FRAGMENTS>(s, @"SHORT-NAME-FRAGMENTS", TRACEABLE_TEXTSHORT_NAME_FRAGMENTS.ScanTRACEABLE_TEXTSHORT_NAME_FRAGMENTS, false);
                s.VSkipWhiteSpaces();
                x.m_LONG_NAME = ScanChild<MULTILANGUAGE_LONG_NAME>(s, @"LONG-NAME", MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME, false);
                s.VSkipWhiteSpaces();
                x.m_DESC = ScanChild<MULTI_LANGUAGE_OVERVIEW_PARAGRAPH>(s, @"DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH, false);
                s.VSkipWhiteSpaces();
                x.m_CATEGORY = ScanChild<CATEGORY_STRING>(s, @"CATEGORY", CATEGORY_STRING.ScanCATEGORY_STRING, false);
                s.VSkipWhiteSpaces();
                x.m_ADMIN_DATA = ScanChild<ValreRex.ASLL.ADMIN_DATA>(s, @"ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA, false);
                s.VSkipWhiteSpaces();
                x.m_INTRODUCTION = ScanChild<DOCUMENTATION_BLOCK>(s, @"INTRODUCTION", DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK, false);
                s.VSkipWhiteSpaces();
                x.m_ANNOTATIONS = ScanChild<ValreRex.ASLL.ANNOTATIONS>(s, @"ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS, false);
                s.VSkipWhiteSpaces();
                x.m_TRACE_REFS = ScanChild<TRACEABLE_TEXTTRACE_REFS>(s, @"TRACE-REFS", TRACEABLE_TEXTTRACE_REFS.ScanTRACEABLE_TEXTTRACE_REFS, false);
                // Reads choice items until the next element matches none of the alternatives. Each
                // pass tries the candidates in order and keeps the first match.
                while (true)
                {
                    s.VSkipWhiteSpaces();
                    System.Object oChoice = ScanChild<MSR_QUERY_P_2>(s, @"MSR-QUERY-P-2", MSR_QUERY_P_2.ScanMSR_QUERY_P_2, false);
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<MULTI_LANGUAGE_PARAGRAPH>(s, @"P", MULTI_LANGUAGE_PARAGRAPH.ScanMULTI_LANGUAGE_PARAGRAPH, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<MULTI_LANGUAGE_VERBATIM>(s, @"VERBATIM", MULTI_LANGUAGE_VERBATIM.ScanMULTI_LANGUAGE_VERBATIM, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<LIST>(s, @"LIST", LIST.ScanLIST, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<DEF_LIST>(s, @"DEF-LIST", DEF_LIST.ScanDEF_LIST, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<LABELED_LIST>(s, @"LABELED-LIST", LABELED_LIST.ScanLABELED_LIST, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<ML_FORMULA>(s, @"FORMULA", ML_FORMULA.ScanML_FORMULA, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<ML_FIGURE>(s, @"FIGURE", ML_FIGURE.ScanML_FIGURE, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<NOTE>(s, @"NOTE", NOTE.ScanNOTE, false);
                    }
                    if ((oChoice == null))
                    {
                        // A nested TRACE reuses ScanTRACEABLE_TEXT, so TRACEABLE-TEXT content can
                        // nest to any depth.
                        oChoice = ScanChild<TRACEABLE_TEXT>(s, @"TRACE", ScanTRACEABLE_TEXT, false);
                    }
                    if ((oChoice == null))
                    {
                        oChoice = ScanChild<STRUCTURED_REQ>(s, @"STRUCTURED-REQ", STRUCTURED_REQ.ScanSTRUCTURED_REQ, false);
                    }
                    if ((oChoice == null))
                    {
                        break;
                    }
                    // The list is created only on the first item, so an element without choice
                    // items keeps m_Choice null.
                    if ((x.m_Choice == null))
                    {
                        x.m_Choice = new System.Collections.Generic.List<Object>();
                    }
                    x.m_Choice.Add(oChoice);
                }
                if ((x.m_Choice != null))
                {
                    // Shrinks the list's capacity to its item count once parsing is complete.
                    x.m_Choice.TrimExcess();
                }
                s.VSkipWhiteSpaces();
                // VARIATION-POINT is accepted only after the choice items, matching the order used
                // by InternalToXml.
                x.m_VARIATION_POINT = ScanChild<ValreRex.ASLL.VARIATION_POINT>(s, @"VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.ScanVARIATION_POINT, false);
                s.VSkipWhiteSpaces();
            }
            else
            {
                s.VSkipWhiteSpaces();
            }
            return x;
        }
    }
}
