/*
 * Converts one requirement element between object fields and XML text. ToXml writes the
 * attributes, then each non-null child, then the end tag. FromXml reads the same shape back by
 * comparing characters directly in the scanner's buffer. Attributes may come in any order on
 * input, but each only once. Children are recognised only at one fixed position each, so the
 * sequence of blocks in ToXmlInt and the sequence of probes in FromXmlInt must change together. An
 * absent child or string is a null reference, while the two enum attributes rely on separate
 * Specified flags.
 */
using ValreRex.Xml.Dialects.File_STRUCTURED_REQ;
namespace ValreRex.ASLL {
    public partial class STRUCTURED_REQ : ARIdentifiable {

        /// <summary>
        /// Raw SI value. Null leaves the attribute out of the output, but an empty string is still
        /// written as SI="".
        /// </summary>
        protected string m_SI;

        /// <summary>
        /// Only the VIEW setter checks this value against the pattern. FromXmlInt assigns the field
        /// directly, so a parsed object can hold text that VIEWCheck would reject.
        /// </summary>
        protected string m_VIEW;

        /// <summary>
        /// Written only while m_BREAKSpecified is true. Until assigned, it keeps the enum's zero
        /// value, which looks the same as a deliberate choice of that value unless the flag is
        /// checked.
        /// </summary>
        protected CHAPTER_ENUM_BREAK__SIMPLE m_BREAK;

        /// <summary>
        /// Presence flag for m_BREAK. It is raised by the BREAK setter, and also by FromXmlInt,
        /// which writes the field without going through the setter.
        /// </summary>
        protected bool m_BREAKSpecified;

        /// <summary>
        /// Paired with m_KEEP_WITH_PREVIOUSSpecified in the same way m_BREAK is paired with its
        /// flag.
        /// </summary>
        protected KEEP_WITH_PREVIOUS_ENUM__SIMPLE m_KEEP_WITH_PREVIOUS;

        /// <summary>
        /// Decides whether KEEP-WITH-PREVIOUS appears in the output at all, whatever value
        /// m_KEEP_WITH_PREVIOUS holds.
        /// </summary>
        protected bool m_KEEP_WITH_PREVIOUSSpecified;

        /// <summary>
        /// From here on, every child field stays null when its element is absent. ToXmlInt writes a
        /// child only when it is non-null, and FromXmlInt leaves it null when its probe fails.
        /// </summary>
        protected STRUCTURED_REQSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected STRUCTURED_REQTRACE_REFS m_TRACE_REFS;

        /// <summary>
        /// Written and read as the DATE element, placed between TRACE-REFS and ISSUED-BY in the
        /// fixed child order.
        /// </summary>
        protected DATE m_DATE;

        /// <summary>
        /// ISSUED_BY, TYPE and IMPORTANCE share the STRING type. Only the element name given to
        /// ToXml and probed in FromXmlInt tells them apart.
        /// </summary>
        protected STRING m_ISSUED_BY;

        protected STRING m_TYPE;

        protected STRING m_IMPORTANCE;

        /// <summary>
        /// Eight documentation children share the DOCUMENTATION_BLOCK type, this one and
        /// INTRODUCTION among them. Each is identified only by its tag name and its slot in the
        /// order.
        /// </summary>
        protected DOCUMENTATION_BLOCK m_DESCRIPTION;

        protected DOCUMENTATION_BLOCK m_RATIONALE;

        /// <summary>
        /// This field and m_DEPENDENCIES are separate elements with different types.
        /// APPLIES-TO-DEPENDENCIES comes directly before DEPENDENCIES in both writing and reading.
        /// </summary>
        protected STRUCTURED_REQAPPLIES_TO_DEPENDENCIES m_APPLIES_TO_DEPENDENCIES;

        protected DOCUMENTATION_BLOCK m_DEPENDENCIES;

        protected DOCUMENTATION_BLOCK m_USE_CASE;

        protected DOCUMENTATION_BLOCK m_CONFLICTS;

        protected DOCUMENTATION_BLOCK m_SUPPORTING_MATERIAL;

        protected DOCUMENTATION_BLOCK m_REMARK;

        /// <summary>
        /// Next to last in the child order; only VARIATION-POINT follows it.
        /// </summary>
        protected STRUCTURED_REQTESTED_ITEM_REFS m_TESTED_ITEM_REFS;

        /// <summary>
        /// Last child written and last probed. Anything after it is left for the caller of
        /// FromXmlInt.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Plain accessor with no check of any kind. Whatever string is stored is passed to
        /// Append_E when the SI attribute is written.
        /// </summary>
        public string SI {
            get {
                return this.m_SI;
            }
            set {
                this.m_SI = value;
            }
        }

        /// <summary>
        /// The pattern has no anchors. Used with Regex.IsMatch directly, it would accept "a1",
        /// because that string merely contains the word "a". VIEWCheck adds ^ and $ around the same
        /// text to test the whole string.
        /// </summary>
        public string VIEWPattern {
            get {
                return @"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*";
            }
        }

        /// <summary>
        /// Null always passes. A non-null value is tested only while
        /// XmlSettings.bUsePatternCheckOnSet is true. A rejected value throws XmlScanException with
        /// PatternViolation before the assignment, so the previous value stays in place.
        /// </summary>
        public string VIEW {
            get {
                return this.m_VIEW;
            }
            set {
                if (value != null && ValreRex.Xml.Helper.XmlSettings.bUsePatternCheckOnSet && !VIEWCheck(value))
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.PatternViolation, nameof(VIEW));
                this.m_VIEW = value;
            }
        }
        /// <summary>
        /// Builds a new anchored regex on each call. The whole string must be one or more words of
        /// ASCII letters or underscores, each optionally preceded by a hyphen, with words separated
        /// by one or more spaces. "a -b_c" passes, while "a1", "a\tb", "a -" and "" fail. In .NET,
        /// $ also matches before a final newline, so "ab\n" passes too. IsMatch throws on null,
        /// which is why the setter tests for null before calling this.
        /// </summary>
        public bool VIEWCheck(string s) {
            System.Text.RegularExpressions.Regex sr = new System.Text.RegularExpressions.Regex(@"^" + @"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*" + @"$");
            return sr.IsMatch(s);
        }

        /// <summary>
        /// Assigning a value also raises BREAKSpecified. A caller who wants the attribute omitted
        /// must clear BREAKSpecified after assigning BREAK, not before.
        /// </summary>
        public CHAPTER_ENUM_BREAK__SIMPLE BREAK {
            get {
                return this.m_BREAK;
            }
            set {
                this.m_BREAK = value;
                BREAKSpecified = true;
            }
        }

        /// <summary>
        /// Clearing this flag hides BREAK from ToXmlInt but leaves the stored enum value unchanged.
        /// </summary>
        public bool BREAKSpecified {
            get {
                return this.m_BREAKSpecified;
            }
            set {
                this.m_BREAKSpecified = value;
            }
        }

        /// <summary>
        /// Same pairing as BREAK: any assignment, including the enum's zero value, raises
        /// KEEP_WITH_PREVIOUSSpecified.
        /// </summary>
        public KEEP_WITH_PREVIOUS_ENUM__SIMPLE KEEP_WITH_PREVIOUS {
            get {
                return this.m_KEEP_WITH_PREVIOUS;
            }
            set {
                this.m_KEEP_WITH_PREVIOUS = value;
                KEEP_WITH_PREVIOUSSpecified = true;
            }
        }

        /// <summary>
        /// Setting this to true without ever assigning KEEP_WITH_PREVIOUS writes the enum's zero
        /// value from the name table.
        /// </summary>
        public bool KEEP_WITH_PREVIOUSSpecified {
            get {
                return this.m_KEEP_WITH_PREVIOUSSpecified;
            }
            set {
                this.m_KEEP_WITH_PREVIOUSSpecified = value;
            }
        }

        /// <summary>
        /// The setter stores the reference as given. Later changes made through another reference
        /// to the same object show up in the next ToXml.
        /// </summary>
        public STRUCTURED_REQSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Written and read as TRACE-REFS, directly after ANNOTATIONS.
        /// </summary>
        public STRUCTURED_REQTRACE_REFS TRACE_REFS {
            get {
                return this.m_TRACE_REFS;
            }
            set {
                this.m_TRACE_REFS = value;
            }
        }

        /// <summary>
        /// Assigning null removes the DATE element from the next output.
        /// </summary>
        public DATE DATE {
            get {
                return this.m_DATE;
            }
            set {
                this.m_DATE = value;
            }
        }

        public STRING ISSUED_BY {
            get {
                return this.m_ISSUED_BY;
            }
            set {
                this.m_ISSUED_BY = value;
            }
        }

        public STRING TYPE {
            get {
                return this.m_TYPE;
            }
            set {
                this.m_TYPE = value;
            }
        }

        public STRING IMPORTANCE {
            get {
                return this.m_IMPORTANCE;
            }
            set {
                this.m_IMPORTANCE = value;
            }
        }

        /// <summary>
        /// Stores the given block as is. DESCRIPTION is a separate element from DESC, which uses a
        /// different type and comes earlier in the order.
        /// </summary>
        public DOCUMENTATION_BLOCK DESCRIPTION {
            get {
                return this.m_DESCRIPTION;
            }
            set {
                this.m_DESCRIPTION = value;
            }
        }

        public DOCUMENTATION_BLOCK RATIONALE {
            get {
                return this.m_RATIONALE;
            }
            set {
                this.m_RATIONALE = value;
            }
        }

        /// <summary>
        /// Read and written under the tag APPLIES-TO-DEPENDENCIES. Its numbers in FromXmlInt are 24
        /// for the opening probe and 25 for the closing one.
        /// </summary>
        public STRUCTURED_REQAPPLIES_TO_DEPENDENCIES APPLIES_TO_DEPENDENCIES {
            get {
                return this.m_APPLIES_TO_DEPENDENCIES;
            }
            set {
                this.m_APPLIES_TO_DEPENDENCIES = value;
            }
        }

        public DOCUMENTATION_BLOCK DEPENDENCIES {
            get {
                return this.m_DEPENDENCIES;
            }
            set {
                this.m_DEPENDENCIES = value;
            }
        }

        public DOCUMENTATION_BLOCK USE_CASE {
            get {
                return this.m_USE_CASE;
            }
            set {
                this.m_USE_CASE = value;
            }
        }

        public DOCUMENTATION_BLOCK CONFLICTS {
            get {
                return this.m_CONFLICTS;
            }
            set {
                this.m_CONFLICTS = value;
            }
        }

        public DOCUMENTATION_BLOCK SUPPORTING_MATERIAL {
            get {
                return this.m_SUPPORTING_MATERIAL;
            }
            set {
                this.m_SUPPORTING_MATERIAL = value;
            }
        }

        public DOCUMENTATION_BLOCK REMARK {
            get {
                return this.m_REMARK;
            }
            set {
                this.m_REMARK = value;
            }
        }

        /// <summary>
        /// Null means no TESTED-ITEM-REFS element is written.
        /// </summary>
        public STRUCTURED_REQTESTED_ITEM_REFS TESTED_ITEM_REFS {
            get {
                return this.m_TESTED_ITEM_REFS;
            }
            set {
                this.m_TESTED_ITEM_REFS = value;
            }
        }

        /// <summary>
        /// Null means no VARIATION-POINT element is written.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get {
                return this.m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Public writer. It calls VToolbox.INSTANCE.require() first, as FromXml does before
        /// parsing, then writes the element through ToXmlInt and ends it with CR LF. sType is
        /// compared with STRUCTURED-REQ to decide whether an xsi:type attribute is needed.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInt(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag with its attributes, then each non-null child in the order
        /// FromXmlInt reads them, then the end tag. It adds no line break after the end tag; ToXml
        /// does that.
        /// </summary>
        internal void ToXmlInt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate reserved before any Append. It adds fixed counts for the literal tag
            // and attribute text, plus eight units per character of each string attribute. With
            // sTag "STRUCTURED-REQ" (14 characters) and all five strings null, the total is 123.
            // Setting SI to "ab" adds 16, giving 139. Child elements are not counted here, because
            // they are written afterwards.
            int _Max2 = 5 + sTag.Length + 5 + ((null == m_S) ? 0 : m_S.Length*8) + 5 + ((null == m_T) ? 0 : m_T.Length*8) + 8 + ((null == m_UUID) ? 0 : m_UUID.Length*8) + 6 + ((null == m_SI) ? 0 : m_SI.Length*8) + 8 + ((null == m_VIEW) ? 0 : m_VIEW.Length*8) + 9 + 8 + 22 + 7 + 14 + 12;
            sbXml.requireSize((uint)_Max2);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Ordinal string comparison. Any sType other than STRUCTURED-REQ, null included, adds
            // xsi:type="STRUCTURED-REQ" to the start tag.
            if (sType != @"STRUCTURED-REQ")
                sbXml.Append(@" xsi:type=""STRUCTURED-REQ""");
            // Each string attribute is written only when non-null. The order among attributes does
            // not matter to FromXmlInt, whose attribute loop accepts them in any order.
            if (null != m_S) {
                sbXml.Append(@" S=""");
                sbXml.Append_E(m_S);
                sbXml.Append('"');
            }
            if (null != m_T) {
                sbXml.Append(@" T=""");
                sbXml.Append_E(m_T);
                sbXml.Append('"');
            }
            if (null != m_UUID) {
                sbXml.Append(@" UUID=""");
                sbXml.Append_E(m_UUID);
                sbXml.Append('"');
            }
            if (null != m_SI) {
                sbXml.Append(@" SI=""");
                sbXml.Append_E(m_SI);
                sbXml.Append('"');
            }
            // VIEW is written as stored, with no pattern check at write time. A value that entered
            // through FromXmlInt is therefore emitted unchanged.
            if (null != m_VIEW) {
                sbXml.Append(@" VIEW=""");
                sbXml.Append_E(m_VIEW);
                sbXml.Append('"');
            }
            // BREAK is written only when the flag is raised. Values 0 and 1 are looked up in
            // ga_sCHAPTER_ENUM_BREAK__SIMPLE. Any other value, such as one cast from an integer,
            // still writes the attribute but with nothing between the quotes, giving BREAK="".
            if (m_BREAKSpecified) {
                sbXml.Append(@" BREAK=""");
                if ((int)m_BREAK < 2) {
                    sbXml.AppendEnum(ValreRex.Xml.Helper.XmlEnum.ga_sCHAPTER_ENUM_BREAK__SIMPLE[(int)m_BREAK]);
                }
                sbXml.Append('"');
            }
            // Same rule as BREAK: a KEEP_WITH_PREVIOUS value of 2 or more produces
            // KEEP-WITH-PREVIOUS="".
            if (m_KEEP_WITH_PREVIOUSSpecified) {
                sbXml.Append(@" KEEP-WITH-PREVIOUS=""");
                if ((int)m_KEEP_WITH_PREVIOUS < 2) {
                    sbXml.AppendEnum(ValreRex.Xml.Helper.XmlEnum.ga_sKEEP_WITH_PREVIOUS_ENUM__SIMPLE[(int)m_KEEP_WITH_PREVIOUS]);
                }
                sbXml.Append('"');
            }
            // Always closes the start tag with '>' and a line break, even when no child follows.
            // This writer therefore never emits the self-closing "/>" form, although FromXmlInt
            // accepts it.
            sbXml.Append('>', '\r', '\n');
            // Children are written in exactly the sequence FromXmlInt probes for them. Moving one
            // block changes the output order, and FromXmlInt would then fail to find that element
            // at its slot.
            if (null != m_SHORT_NAME) {
                m_SHORT_NAME.ToXml(sbXml, @"SHORT-NAME", @"IDENTIFIER");
            }
            // The list-like children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, TRACE-REFS,
            // APPLIES-TO-DEPENDENCIES and TESTED-ITEM-REFS) are called with the element name only.
            if (null != m_SHORT_NAME_FRAGMENTS) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, @"SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME) {
                m_LONG_NAME.ToXml(sbXml, @"LONG-NAME", @"MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC) {
                m_DESC.ToXml(sbXml, @"DESC", @"MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY) {
                m_CATEGORY.ToXml(sbXml, @"CATEGORY", @"CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA) {
                m_ADMIN_DATA.ToXml(sbXml, @"ADMIN-DATA", @"ADMIN-DATA");
            }
            if (null != m_INTRODUCTION) {
                m_INTRODUCTION.ToXml(sbXml, @"INTRODUCTION", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS) {
                m_ANNOTATIONS.ToXml(sbXml, @"ANNOTATIONS");
            }
            if (null != m_TRACE_REFS) {
                m_TRACE_REFS.ToXml(sbXml, @"TRACE-REFS");
            }
            if (null != m_DATE) {
                m_DATE.ToXml(sbXml, @"DATE", @"DATE");
            }
            // ISSUED-BY, TYPE and IMPORTANCE are all written from STRING objects, differing only
            // in the tag name passed here.
            if (null != m_ISSUED_BY) {
                m_ISSUED_BY.ToXml(sbXml, @"ISSUED-BY", @"STRING");
            }
            if (null != m_TYPE) {
                m_TYPE.ToXml(sbXml, @"TYPE", @"STRING");
            }
            if (null != m_IMPORTANCE) {
                m_IMPORTANCE.ToXml(sbXml, @"IMPORTANCE", @"STRING");
            }
            // DESCRIPTION comes well after DESC in the order. The reader relies on that gap,
            // together with a check on the character after the name, to keep the two apart.
            if (null != m_DESCRIPTION) {
                m_DESCRIPTION.ToXml(sbXml, @"DESCRIPTION", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_RATIONALE) {
                m_RATIONALE.ToXml(sbXml, @"RATIONALE", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_APPLIES_TO_DEPENDENCIES) {
                m_APPLIES_TO_DEPENDENCIES.ToXml(sbXml, @"APPLIES-TO-DEPENDENCIES");
            }
            if (null != m_DEPENDENCIES) {
                m_DEPENDENCIES.ToXml(sbXml, @"DEPENDENCIES", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_USE_CASE) {
                m_USE_CASE.ToXml(sbXml, @"USE-CASE", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_CONFLICTS) {
                m_CONFLICTS.ToXml(sbXml, @"CONFLICTS", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_SUPPORTING_MATERIAL) {
                m_SUPPORTING_MATERIAL.ToXml(sbXml, @"SUPPORTING-MATERIAL", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_REMARK) {
                m_REMARK.ToXml(sbXml, @"REMARK", @"DOCUMENTATION-BLOCK");
            }
            if (null != m_TESTED_ITEM_REFS) {
                m_TESTED_ITEM_REFS.ToXml(sbXml, @"TESTED-ITEM-REFS");
            }
            if (null != m_VARIATION_POINT) {
                m_VARIATION_POINT.ToXml(sbXml, @"VARIATION-POINT", @"VARIATION-POINT");
            }
            // Closes with the same sTag the start tag used, so the open and close tags always
            // agree, even for a caller-chosen name.
            sbXml.AddEndTag(sTag);
        
        }
        /// <summary>
        /// Creates a scanner over the whole string with the name STRUCTURED-REQ and parses from it.
        /// The using block disposes the scanner when parsing ends, including when an
        /// XmlScanException propagates. The end-tag flag from FromXmlInt is not used here.
        /// </summary>
        public static STRUCTURED_REQ FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using(global::Native.XmlStreamScanner xr = new global::Native.XmlStreamScanner(sXml, @"STRUCTURED-REQ", false)) {
                return FromXmlInt(xr, out bool scanEndTag);
            }
        }
    
        #pragma warning disable CS0162
/// <summary>
/// Starts reading just after the element name. It reads the attribute list first, then, if the
/// element has a body, each child in a fixed order. bScanEndTag tells the caller whether this
/// element's own closing tag is still to be consumed. The method never reads that closing tag
/// itself, only the closing tags of its children.
/// </summary>
unsafe internal static STRUCTURED_REQ FromXmlInt(global::Native.XmlStreamScanner xsr, out bool bScanEndTag) {
            STRUCTURED_REQ rSTRUCTURED_REQ = new STRUCTURED_REQ();
            // One flag per known attribute records that it has been seen. A second occurrence
            // throws MultipleImmedAttributes rather than overwriting the first value.
            bool bImmediate_S = false;
            bool bImmediate_T = false;
            bool bImmediate_UUID = false;
            bool bImmediate_SI = false;
            bool bImmediate_VIEW = false;
            bool bImmediate_BREAK = false;
            bool bImmediate_KEEP_WITH_PREVIOUS = false;
            // Each pass skips whitespace, then tries the known names one after another. The loop
            // runs until it meets ">" or "/>"; any other text is handled as one attribute per
            // pass.
            while (true) {
                xsr.SkipWhask();
                // The 19 equals the length of the longest name probed, "KEEP-WITH-PREVIOUS=".
                // MatchAt reads raw characters without checking the buffer end, so this request
                // has to cover the longest text tested in the pass.
                xsr.nRequire(19);
                // The attribute under test is named on the scanner before each probe. It is set
                // back to null once the loop ends.
                xsr.oAttributeName = @"S";
                if (MatchAt(xsr, "S=")) {
                    // Moves past the name and the '=' only. GetAttrib then reads the value from
                    // that position.
                    xsr.iread += 2;
                    if (bImmediate_S) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"S", xsr.sError);
                    }
                    rSTRUCTURED_REQ.m_S = xsr.GetAttrib();
                    bImmediate_S = true;
                }
                else {
                    xsr.oAttributeName = @"T";
                    if (MatchAt(xsr, "T=")) {
                        xsr.iread += 2;
                        if (bImmediate_T) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"T", xsr.sError);
                        }
                        rSTRUCTURED_REQ.m_T = xsr.GetAttrib();
                        bImmediate_T = true;
                    }
                    else {
                        xsr.oAttributeName = @"UUID";
                        if (MatchAt(xsr, "UUID=")) {
                            xsr.iread += 5;
                            if (bImmediate_UUID) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"UUID", xsr.sError);
                            }
                            rSTRUCTURED_REQ.m_UUID = xsr.GetAttrib();
                            bImmediate_UUID = true;
                        }
                        else {
                            xsr.oAttributeName = @"SI";
                            if (MatchAt(xsr, "SI=")) {
                                xsr.iread += 3;
                                if (bImmediate_SI) {
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"SI", xsr.sError);
                                }
                                rSTRUCTURED_REQ.m_SI = xsr.GetAttrib();
                                bImmediate_SI = true;
                            }
                            else {
                                xsr.oAttributeName = @"VIEW";
                                if (MatchAt(xsr, "VIEW=")) {
                                    xsr.iread += 5;
                                    if (bImmediate_VIEW) {
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"VIEW", xsr.sError);
                                    }
                                    // Stored in the field directly, so the VIEW setter's pattern
                                    // check does not run during parsing.
                                    rSTRUCTURED_REQ.m_VIEW = xsr.GetAttrib();
                                    bImmediate_VIEW = true;
                                }
                                else {
                                    xsr.oAttributeName = @"BREAK";
                                    if (MatchAt(xsr, "BREAK=")) {
                                        xsr.iread += 6;
                                        if (bImmediate_BREAK) {
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"BREAK", xsr.sError);
                                        }
                                        // B30EnumAttrib receives the same table,
                                        // ga_sCHAPTER_ENUM_BREAK__SIMPLE, that ToXmlInt indexes
                                        // when writing, and its result is cast straight to the
                                        // enum. The Specified flag is raised here because the
                                        // field is written without going through the BREAK setter.
                                        rSTRUCTURED_REQ.m_BREAK = (CHAPTER_ENUM_BREAK__SIMPLE)xsr.B30EnumAttrib(ValreRex.Xml.Helper.XmlEnum.ga_sCHAPTER_ENUM_BREAK__SIMPLE);
                                        rSTRUCTURED_REQ.m_BREAKSpecified = true;
                                        bImmediate_BREAK = true;
                                    }
                                    else {
                                        xsr.oAttributeName = @"KEEP-WITH-PREVIOUS";
                                        if (MatchAt(xsr, "KEEP-WITH-PREVIOUS=")) {
                                            xsr.iread += 19;
                                            if (bImmediate_KEEP_WITH_PREVIOUS) {
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleImmedAttributes, @"KEEP-WITH-PREVIOUS", xsr.sError);
                                            }
                                            // Same handling as BREAK, using the KEEP-WITH-PREVIOUS
                                            // table and raising its flag directly.
                                            rSTRUCTURED_REQ.m_KEEP_WITH_PREVIOUS = (KEEP_WITH_PREVIOUS_ENUM__SIMPLE)xsr.B30EnumAttrib(ValreRex.Xml.Helper.XmlEnum.ga_sKEEP_WITH_PREVIOUS_ENUM__SIMPLE);
                                            rSTRUCTURED_REQ.m_KEEP_WITH_PREVIOUSSpecified = true;
                                            bImmediate_KEEP_WITH_PREVIOUS = true;
                                        }
                                        else {
                                            // Reached only when no known name matched, so the end
                                            // test comes last. Neither ">" nor "/>" is consumed
                                            // here. Anything else, xsi:type included, goes to
                                            // SkipUnknownAttribute and the loop continues.
                                            if (MatchAt(xsr, ">") || MatchAt(xsr, "/>")) {
                                                break;
                                            }
                                            xsr.SkipUnknownAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xsr.oAttributeName = null;
            // For ">", a body follows and the '>' is consumed. For "/>", nothing is consumed here;
            // ScanEndTag's result decides both whether children are read below and what the caller
            // is told.
            bScanEndTag = true;
            if (MatchAt(xsr, ">")) {
                xsr.iread++;
            }
            else {
                bScanEndTag = xsr.ScanEndTag();
            }
            // Children are read in a single pass, in the order ToXmlInt writes them. Each slot is
            // probed once, so an element that arrives after its slot is not picked up by any later
            // slot. Each slot pushes its name onto xsr.aTags at depth nTag before probing and pops
            // it afterwards, whether or not the element was found. nTag is therefore back at its
            // entry value on return.
            if (bScanEndTag) {
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "SHORT-NAME";
                // Each nRequire count is one more than the length of the tag text probed next.
                // Here it is 12 for the 11 characters of "<SHORT-NAME", leaving room for the
                // character that follows the name.
                xsr.nRequire(12);
                // SHORT-NAME is the only child the reader requires; if the first element is
                // anything else, UnexpectedElement is thrown. MatchAt on "<SHORT-NAME" would also
                // match the start of "<SHORT-NAME-FRAGMENTS". The ScanTagEnd(11) check, looking
                // past the 11-character name, is what has to tell the two apart.
                if (MatchAt(xsr, "<SHORT-NAME") && xsr.ScanTagEnd(11)) {
                    xsr.iread += 11;
                    bool b_SHORT_NAME;
                    // The child parser starts right after the name. b_SHORT_NAME reports whether a
                    // separate closing tag still has to be consumed; when it is false, no
                    // "</SHORT-NAME" is looked for.
                    rSTRUCTURED_REQ.m_SHORT_NAME = IDENTIFIER.FromXmlInt(xsr, out b_SHORT_NAME);
                    if (b_SHORT_NAME) {
                        xsr.nRequire(13);
                        // A body must end with exactly "</SHORT-NAME", and EndTagError is called
                        // otherwise. iread then moves over those 12 characters. A '>' directly
                        // after them is consumed, and anything else is left to SkipEndTag.
                        if (!MatchAt(xsr, "</SHORT-NAME")) {
                            xsr.EndTagError("SHORT-NAME");
                        }
                        xsr.iread += 12;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                else {
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedElement, @"SHORT-NAME", xsr.sError);
                }
                // Pops SHORT-NAME before the next slot pushes its own name, keeping one stack
                // entry per open child.
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "SHORT-NAME-FRAGMENTS";
                xsr.nRequire(22);
                // Optional children differ from SHORT-NAME only in having no else branch. When the
                // probe fails, the field stays null and scanning moves to the next slot without
                // consuming anything.
                if (MatchAt(xsr, "<SHORT-NAME-FRAGMENTS") && xsr.ScanTagEnd(21)) {
                    xsr.iread += 21;
                    bool bShortNameFragments;
                    // Same contract as the SHORT-NAME child. The out flag alone decides whether
                    // "</SHORT-NAME-FRAGMENTS" (23 characters requested, 22 skipped) is expected.
                    rSTRUCTURED_REQ.m_SHORT_NAME_FRAGMENTS = STRUCTURED_REQSHORT_NAME_FRAGMENTS.FromXmlInt(xsr, out bShortNameFragments);
                    if (bShortNameFragments) {
                        xsr.nRequire(23);
                        if (!MatchAt(xsr, "</SHORT-NAME-FRAGMENTS")) {
                            xsr.EndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        xsr.iread += 22;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "LONG-NAME";
                xsr.nRequire(11);
                if (MatchAt(xsr, "<LONG-NAME") && xsr.ScanTagEnd(10)) {
                    xsr.iread += 10;
                    bool bLongName;
                    rSTRUCTURED_REQ.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInt(xsr, out bLongName);
                    if (bLongName) {
                        xsr.nRequire(12);
                        if (!MatchAt(xsr, "</LONG-NAME")) {
                            xsr.EndTagError("LONG-NAME");
                        }
                        xsr.iread += 11;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "DESC";
                xsr.nRequire(6);
                // "<DESC" is also the start of "<DESCRIPTION", which comes later in the order. The
                // ScanTagEnd(5) check on what follows the name is what keeps a DESCRIPTION element
                // from being read as DESC at this slot.
                if (MatchAt(xsr, "<DESC") && xsr.ScanTagEnd(5)) {
                    xsr.iread += 5;
                    bool bDESC;
                    rSTRUCTURED_REQ.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInt(xsr, out bDESC);
                    if (bDESC) {
                        xsr.nRequire(7);
                        if (!MatchAt(xsr, "</DESC")) {
                            xsr.EndTagError("DESC");
                        }
                        xsr.iread += 6;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "CATEGORY";
                xsr.nRequire(10);
                // CATEGORY uses the same numbers pattern: 10 requested and 9 skipped for
                // "<CATEGORY", then 11 requested and 10 skipped for "</CATEGORY".
                if (MatchAt(xsr, "<CATEGORY") && xsr.ScanTagEnd(9)) {
                    xsr.iread += 9;
                    bool bCategory;
                    rSTRUCTURED_REQ.m_CATEGORY = CATEGORY_STRING.FromXmlInt(xsr, out bCategory);
                    if (bCategory) {
                        xsr.nRequire(11);
                        if (!MatchAt(xsr, "</CATEGORY")) {
                            xsr.EndTagError("CATEGORY");
                        }
                        xsr.iread += 10;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "ADMIN-DATA";
                xsr.nRequire(12);
                if (MatchAt(xsr, "<ADMIN-DATA") && xsr.ScanTagEnd(11)) {
                    xsr.iread += 11;
                    bool bAdminData;
                    rSTRUCTURED_REQ.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXmlInt(xsr, out bAdminData);
                    if (bAdminData) {
                        xsr.nRequire(13);
                        if (!MatchAt(xsr, "</ADMIN-DATA")) {
                            xsr.EndTagError("ADMIN-DATA");
                        }
                        xsr.iread += 12;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "INTRODUCTION";
                xsr.nRequire(14);
                if (MatchAt(xsr, "<INTRODUCTION") && xsr.ScanTagEnd(13)) {
                    xsr.iread += 13;
                    bool bIntroduction;
                    // INTRODUCTION, DESCRIPTION, RATIONALE, DEPENDENCIES, USE-CASE, CONFLICTS,
                    // SUPPORTING-MATERIAL and REMARK all parse through
                    // DOCUMENTATION_BLOCK.FromXmlInt. Only the slot and the probed tag name decide
                    // which field receives the result.
                    rSTRUCTURED_REQ.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bIntroduction);
                    if (bIntroduction) {
                        xsr.nRequire(15);
                        if (!MatchAt(xsr, "</INTRODUCTION")) {
                            xsr.EndTagError("INTRODUCTION");
                        }
                        xsr.iread += 14;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "ANNOTATIONS";
                xsr.nRequire(13);
                if (MatchAt(xsr, "<ANNOTATIONS") && xsr.ScanTagEnd(12)) {
                    xsr.iread += 12;
                    bool bAnnotations;
                    rSTRUCTURED_REQ.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlInt(xsr, out bAnnotations);
                    if (bAnnotations) {
                        xsr.nRequire(14);
                        if (!MatchAt(xsr, "</ANNOTATIONS")) {
                            xsr.EndTagError("ANNOTATIONS");
                        }
                        xsr.iread += 13;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "TRACE-REFS";
                xsr.nRequire(12);
                // TRACE-REFS is read before DATE here and written before DATE in ToXmlInt.
                // Swapping either side alone would break reading back what was written.
                if (MatchAt(xsr, "<TRACE-REFS") && xsr.ScanTagEnd(11)) {
                    xsr.iread += 11;
                    bool bTraceRefs;
                    rSTRUCTURED_REQ.m_TRACE_REFS = STRUCTURED_REQTRACE_REFS.FromXmlInt(xsr, out bTraceRefs);
                    if (bTraceRefs) {
                        xsr.nRequire(13);
                        if (!MatchAt(xsr, "</TRACE-REFS")) {
                            xsr.EndTagError("TRACE-REFS");
                        }
                        xsr.iread += 12;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "DATE";
                xsr.nRequire(6);
                if (MatchAt(xsr, "<DATE") && xsr.ScanTagEnd(5)) {
                    xsr.iread += 5;
                    bool bDate;
                    rSTRUCTURED_REQ.m_DATE = ValreRex.ASLL.DATE.FromXmlInt(xsr, out bDate);
                    if (bDate) {
                        xsr.nRequire(7);
                        if (!MatchAt(xsr, "</DATE")) {
                            xsr.EndTagError("DATE");
                        }
                        xsr.iread += 6;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "ISSUED-BY";
                xsr.nRequire(11);
                if (MatchAt(xsr, "<ISSUED-BY") && xsr.ScanTagEnd(10)) {
                    xsr.iread += 10;
                    bool bIssuedBy;
                    // Same STRING parser as TYPE and IMPORTANCE below. A STRING element under a
                    // different tag is not taken at this slot.
                    rSTRUCTURED_REQ.m_ISSUED_BY = STRING.FromXmlInt(xsr, out bIssuedBy);
                    if (bIssuedBy) {
                        xsr.nRequire(12);
                        if (!MatchAt(xsr, "</ISSUED-BY")) {
                            xsr.EndTagError("ISSUED-BY");
                        }
                        xsr.iread += 11;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "TYPE";
                xsr.nRequire(6);
                if (MatchAt(xsr, "<TYPE") && xsr.ScanTagEnd(5)) {
                    xsr.iread += 5;
                    bool bType;
                    rSTRUCTURED_REQ.m_TYPE = STRING.FromXmlInt(xsr, out bType);
                    if (bType) {
                        xsr.nRequire(7);
                        if (!MatchAt(xsr, "</TYPE")) {
                            xsr.EndTagError("TYPE");
                        }
                        xsr.iread += 6;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "IMPORTANCE";
                xsr.nRequire(12);
                if (MatchAt(xsr, "<IMPORTANCE") && xsr.ScanTagEnd(11)) {
                    xsr.iread += 11;
                    bool bImportance;
                    rSTRUCTURED_REQ.m_IMPORTANCE = STRING.FromXmlInt(xsr, out bImportance);
                    if (bImportance) {
                        xsr.nRequire(13);
                        if (!MatchAt(xsr, "</IMPORTANCE")) {
                            xsr.EndTagError("IMPORTANCE");
                        }
                        xsr.iread += 12;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "DESCRIPTION";
                xsr.nRequire(13);
                if (MatchAt(xsr, "<DESCRIPTION") && xsr.ScanTagEnd(12)) {
                    xsr.iread += 12;
                    bool bDescription;
                    rSTRUCTURED_REQ.m_DESCRIPTION = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bDescription);
                    if (bDescription) {
                        xsr.nRequire(14);
                        if (!MatchAt(xsr, "</DESCRIPTION")) {
                            xsr.EndTagError("DESCRIPTION");
                        }
                        xsr.iread += 13;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "RATIONALE";
                xsr.nRequire(11);
                if (MatchAt(xsr, "<RATIONALE") && xsr.ScanTagEnd(10)) {
                    xsr.iread += 10;
                    bool bRationale;
                    rSTRUCTURED_REQ.m_RATIONALE = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bRationale);
                    if (bRationale) {
                        xsr.nRequire(12);
                        if (!MatchAt(xsr, "</RATIONALE")) {
                            xsr.EndTagError("RATIONALE");
                        }
                        xsr.iread += 11;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "APPLIES-TO-DEPENDENCIES";
                xsr.nRequire(25);
                // 24 is the length of "<APPLIES-TO-DEPENDENCIES" including the '<', and the close
                // step advances 25 for "</APPLIES-TO-DEPENDENCIES". The request count, the
                // ScanTagEnd argument and the two iread steps must all change together if a tag
                // name changes.
                if (MatchAt(xsr, "<APPLIES-TO-DEPENDENCIES") && xsr.ScanTagEnd(24)) {
                    xsr.iread += 24;
                    bool bAppliesToDependencies;
                    rSTRUCTURED_REQ.m_APPLIES_TO_DEPENDENCIES = STRUCTURED_REQAPPLIES_TO_DEPENDENCIES.FromXmlInt(xsr, out bAppliesToDependencies);
                    if (bAppliesToDependencies) {
                        xsr.nRequire(26);
                        if (!MatchAt(xsr, "</APPLIES-TO-DEPENDENCIES")) {
                            xsr.EndTagError("APPLIES-TO-DEPENDENCIES");
                        }
                        xsr.iread += 25;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "DEPENDENCIES";
                xsr.nRequire(14);
                // The earlier APPLIES-TO-DEPENDENCIES probe begins with "<APPLIES", so it cannot
                // take a DEPENDENCIES element. This slot sees DEPENDENCIES only after that one has
                // been tried.
                if (MatchAt(xsr, "<DEPENDENCIES") && xsr.ScanTagEnd(13)) {
                    xsr.iread += 13;
                    bool bDependencies;
                    rSTRUCTURED_REQ.m_DEPENDENCIES = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bDependencies);
                    if (bDependencies) {
                        xsr.nRequire(15);
                        if (!MatchAt(xsr, "</DEPENDENCIES")) {
                            xsr.EndTagError("DEPENDENCIES");
                        }
                        xsr.iread += 14;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "USE-CASE";
                xsr.nRequire(10);
                if (MatchAt(xsr, "<USE-CASE") && xsr.ScanTagEnd(9)) {
                    xsr.iread += 9;
                    bool bUseCase;
                    rSTRUCTURED_REQ.m_USE_CASE = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bUseCase);
                    if (bUseCase) {
                        xsr.nRequire(11);
                        if (!MatchAt(xsr, "</USE-CASE")) {
                            xsr.EndTagError("USE-CASE");
                        }
                        xsr.iread += 10;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "CONFLICTS";
                xsr.nRequire(11);
                if (MatchAt(xsr, "<CONFLICTS") && xsr.ScanTagEnd(10)) {
                    xsr.iread += 10;
                    bool bConflicts;
                    rSTRUCTURED_REQ.m_CONFLICTS = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bConflicts);
                    if (bConflicts) {
                        xsr.nRequire(12);
                        if (!MatchAt(xsr, "</CONFLICTS")) {
                            xsr.EndTagError("CONFLICTS");
                        }
                        xsr.iread += 11;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "SUPPORTING-MATERIAL";
                xsr.nRequire(21);
                if (MatchAt(xsr, "<SUPPORTING-MATERIAL") && xsr.ScanTagEnd(20)) {
                    xsr.iread += 20;
                    bool bSupportingMaterial;
                    rSTRUCTURED_REQ.m_SUPPORTING_MATERIAL = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bSupportingMaterial);
                    if (bSupportingMaterial) {
                        xsr.nRequire(22);
                        if (!MatchAt(xsr, "</SUPPORTING-MATERIAL")) {
                            xsr.EndTagError("SUPPORTING-MATERIAL");
                        }
                        xsr.iread += 21;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "REMARK";
                xsr.nRequire(8);
                // REMARK: 8 requested and 7 skipped on open, 9 requested and 8 skipped on close,
                // following the length-plus-one rule.
                if (MatchAt(xsr, "<REMARK") && xsr.ScanTagEnd(7)) {
                    xsr.iread += 7;
                    bool bRemark;
                    rSTRUCTURED_REQ.m_REMARK = DOCUMENTATION_BLOCK.FromXmlInt(xsr, out bRemark);
                    if (bRemark) {
                        xsr.nRequire(9);
                        if (!MatchAt(xsr, "</REMARK")) {
                            xsr.EndTagError("REMARK");
                        }
                        xsr.iread += 8;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "TESTED-ITEM-REFS";
                xsr.nRequire(18);
                if (MatchAt(xsr, "<TESTED-ITEM-REFS") && xsr.ScanTagEnd(17)) {
                    xsr.iread += 17;
                    bool bTestedItemRefs;
                    rSTRUCTURED_REQ.m_TESTED_ITEM_REFS = STRUCTURED_REQTESTED_ITEM_REFS.FromXmlInt(xsr, out bTestedItemRefs);
                    if (bTestedItemRefs) {
                        xsr.nRequire(19);
                        if (!MatchAt(xsr, "</TESTED-ITEM-REFS")) {
                            xsr.EndTagError("TESTED-ITEM-REFS");
                        }
                        xsr.iread += 18;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                xsr.nTag--;
                xsr.SkipWhask();
                xsr.nTag++;
                xsr.aTags[xsr.nTag] = "VARIATION-POINT";
                xsr.nRequire(17);
                // Final optional slot, sharing the tag name and type name VARIATION-POINT, as in
                // ToXmlInt.
                if (MatchAt(xsr, "<VARIATION-POINT") && xsr.ScanTagEnd(16)) {
                    xsr.iread += 16;
                    bool bVariationPoint;
                    rSTRUCTURED_REQ.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInt(xsr, out bVariationPoint);
                    if (bVariationPoint) {
                        xsr.nRequire(18);
                        if (!MatchAt(xsr, "</VARIATION-POINT")) {
                            xsr.EndTagError("VARIATION-POINT");
                        }
                        xsr.iread += 17;
                        if (MatchAt(xsr, ">")) {
                            xsr.iread++;
                        }
                        else {
                            xsr.SkipEndTag();
                        }
                    }
                }
                // Last pop. The closing tag of STRUCTURED-REQ itself is left at iread for the
                // caller, just as this method leaves each child's closing tag to its own caller.
                xsr.nTag--;
                xsr.SkipWhask();
            }
            else {
                // The start tag ended in "/>" and ScanEndTag returned false, so no child is read
                // and every child field stays null.
                xsr.SkipWhask();
            }
            return rSTRUCTURED_REQ;
        }
        #pragma warning restore CS0162

        /// <summary>
        /// Compares sText character by character with the scanner's buffer at iread, using raw
        /// pointer reads. The match is exact and case-sensitive, and reads past the buffered data
        /// are not checked here, so each caller relies on an earlier nRequire covering sText.Length
        /// characters. An empty sText returns true. iread is never moved here; callers advance it
        /// themselves after a match.
        /// </summary>
        private static unsafe bool MatchAt(global::Native.XmlStreamScanner xsr, string sText) {
            char* pc = (char*)xsr.pch + xsr.iread;
            for (int i = 0; i < sText.Length; i++) {
                if (pc[i] != sText[i])
                    return false;
            }
            return true;
        }
    }
}
