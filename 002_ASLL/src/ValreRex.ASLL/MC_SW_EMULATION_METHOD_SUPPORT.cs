/*
 * Maps one XML element with the tag family MC-SW-EMULATION-METHOD-SUPPORT to a class with two
 * attributes (S, T) and up to six optional child objects. ToXml writes the start tag and
 * attributes, then hands each non-null child to its own ToXml in a fixed order. FromXml reads the
 * attributes in any order, then tries each child slot once in that same order, delegating the
 * child's content to the child type's FromXml on the shared XmlImporter cursor. Both directions
 * must keep the same child order, because the reader never looks back for a child it has already
 * passed.
 */
using XmlImporter = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_SW_EMULATION_METHOD_SUPPORT;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    public partial class MC_SW_EMULATION_METHOD_SUPPORT
        : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element is absent in the input, and ToXmlInternal
        /// skips null fields, so null means "omit this child".
        /// </summary>
        protected IDENTIFIER m_SHORT_LABEL;
        protected IDENTIFIER m_CATEGORY;
        protected MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF m_BASE_REFERENCE_REF;
        protected MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS m_ELEMENT_GROUPS;
        protected MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF m_REFERENCE_TABLE_REF;
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Plain accessors with no checks; assigning null removes the child from the next
        /// serialization.
        /// </summary>
        public IDENTIFIER SHORT_LABEL {
            get {
                return m_SHORT_LABEL;
            }
            set {
                m_SHORT_LABEL = value;
            }
        }
        public IDENTIFIER CATEGORY {
            get {
                return m_CATEGORY;
            }
            set {
                m_CATEGORY = value;
            }
        }
        public MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF BASE_REFERENCE_REF {
            get {
                return m_BASE_REFERENCE_REF;
            }
            set {
                m_BASE_REFERENCE_REF = value;
            }
        }
        public MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS ELEMENT_GROUPS {
            get {
                return m_ELEMENT_GROUPS;
            }
            set {
                m_ELEMENT_GROUPS = value;
            }
        }
        public MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF REFERENCE_TABLE_REF {
            get {
                return m_REFERENCE_TABLE_REF;
            }
            set {
                m_REFERENCE_TABLE_REF = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Public entry point: runs RuntimeGuard.Check before any output, writes the element, then
        /// ends it with CR LF.
        /// </summary>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break, so callers that embed it can control
        /// spacing themselves.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
            // Size estimate passed to ResizeCurrent before writing: fixed overhead plus the tag
            // length plus 8 units per S or T character. For example, a 1-character tag, null S and
            // a 2-character T give 5+1+5+0+5+16+30+12 = 74.
            int rc = (5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 0x1e + 0x0c);
            sbXml.ResizeCurrent(unchecked((uint)rc));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is added only when the caller's declared type differs from
            // this element's own type name, marking the concrete type for the reader.
            if (sType != "MC-SW-EMULATION-METHOD-SUPPORT")
                sbXml.Write(" xsi:type=\"MC-SW-EMULATION-METHOD-SUPPORT\"");
            
            // S and T are written only when non-null and pass through XmlEscape, so markup
            // characters in their values cannot break the attribute quoting.
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.XmlEscape(m_S);
                sbXml.Write('"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.XmlEscape(m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            // Child order here must match the slot order in FromXml; a child written out of that
            // order would not be picked up when reading back.
            if (m_SHORT_LABEL != null) {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "IDENTIFIER");
            }
            if (m_BASE_REFERENCE_REF != null) {
                m_BASE_REFERENCE_REF.ToXml(sbXml, "BASE-REFERENCE-REF", "MC-SW-EMULATION-METHOD-SUPPORTBASE-REFERENCE-REF");
            }
            if (m_ELEMENT_GROUPS != null) {
                // ELEMENT-GROUPS is the only child whose ToXml takes no type name.
                m_ELEMENT_GROUPS.ToXml(sbXml, "ELEMENT-GROUPS");
            }
            if (m_REFERENCE_TABLE_REF != null) {
                m_REFERENCE_TABLE_REF.ToXml(sbXml, "REFERENCE-TABLE-REF", "MC-SW-EMULATION-METHOD-SUPPORTREFERENCE-TABLE-REF");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Builds an importer over the string with this element as the expected root, parses it,
        /// and disposes the importer through the using block; the end-tag flag is not needed at top
        /// level.
        /// </summary>
        public static MC_SW_EMULATION_METHOD_SUPPORT FromXml (string sXml) {
            RuntimeGuard.Check();
            using (XmlImporter s = new XmlImporter(sXml, "MC-SW-EMULATION-METHOD-SUPPORT", false)) {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses from the current importer position, which must be just after the start tag name.
        /// The out flag tells the caller whether it still has to consume a separate end tag (true)
        /// or the element closed itself (false).
        /// </summary>
        internal unsafe static MC_SW_EMULATION_METHOD_SUPPORT FromXml(XmlImporter s, out bool bScanEndTag) {
            MC_SW_EMULATION_METHOD_SUPPORT res = new MC_SW_EMULATION_METHOD_SUPPORT();
            bool bS = false;
            bool bT = false;
            // Attribute loop: each pass matches S, then T, then the tag-close test; any other
            // attribute is passed to SkipUnknownAttribute, so unknown attributes are tolerated,
            // not rejected.
            for(;;) {
                s.SkipWhitespaceAndByteOrderMark();
                s.CheckSizeCurrent(2);
                // m_AttributeName is set before each test so that errors raised while reading
                // refer to the attribute being examined.
                s.m_AttributeName = "S";
                // The raw character data at the cursor is compared as one packed integer against a
                // constant, so the whole pattern is tested in a single read; CheckSizeCurrent(2)
                // beforehand provides the data this read needs.
                if (*(uint *)(s.m_cData + s.m_i) == 0x3d0053) {
                    s.m_i += 2;
                    // A second occurrence of S is rejected with M0051 instead of overwriting the
                    // first value; T below follows the same rule.
                    if (bS) {
                        throw new XmlScanException(Error.M0051, "S", s.LineNo);
                    }
                    res.m_S = s.ReadAttributeValue();
                    bS = true;
                }
                else {
                    s.m_AttributeName = "T";
                    if (*(uint *)(s.m_cData + s.m_i) == 0x3d0054) {
                        s.m_i += 2;
                        if (bT) {
                            throw new XmlScanException(Error.M0051, "T", s.LineNo);
                        }
                        res.m_T = s.ReadAttributeValue();
                        bT = true;
                    }
                    else {
                        // This is the only exit from the loop; it tests a single character, or a
                        // two-character form, at the cursor.
                        if (((*(ushort *)(s.m_cData + s.m_i) == 0x3e)) || (((*(ushort *)(s.m_cData + s.m_i) == 0x2f) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x3e)))) {
                            break;
                        }
                        s.SkipUnknownAttribute();
                    }
                }
            }
            // Cleared so that later errors in child elements are not attributed to an attribute.
            s.m_AttributeName = null;
            bScanEndTag = true;
            // A single-character close advances by one and leaves bScanEndTag true; otherwise
            // CheckSlashGreaterThan decides the flag, and a false result means no children and no
            // end tag follow.
            if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                s.m_i += 1;
            }
            else {
                bScanEndTag = s.CheckSlashGreaterThan();
            }
            if (bScanEndTag) {
                s.SkipWhitespaceAndByteOrderMark();
                s.m_Depth += 1;
                // Before each child slot, depth is raised and the expected name recorded at that
                // depth; depth is lowered again afterwards whether or not the child was present.
                s.m_ElementNames[s.m_Depth] = "SHORT-LABEL";
                s.CheckSizeCurrent(13);
                // The slot matches only if every packed difference ORed together is zero, meaning
                // each chunk equals its constant; EnsureCharacters runs last through short-circuit
                // evaluation. If the test fails, the field stays null and parsing moves to the
                // next slot.
                if ((*(ushort *)(s.m_cData + s.m_i) == 0x3c) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x53) && (((*(long *)(s.m_cData + (s.m_i + 1)) - 0x0052004f00480053L) | (*(long *)(s.m_cData + (s.m_i + 5)) - 0x0041004c002d0054L) | (*(uint *)(s.m_cData + (s.m_i + 9)) - 0x450042U) | (*(ushort *)(s.m_cData + (s.m_i + 11)) - 0x4cU)) == 0) && s.EnsureCharacters(12)) {
                    // Advances by 12: one character for the opening bracket plus the 11 characters
                    // of SHORT-LABEL, leaving the cursor where IDENTIFIER.FromXml expects it.
                    s.m_i += 12;
                    bool bShortLabelEnd;
                    res.m_SHORT_LABEL = IDENTIFIER.FromXml(s, out bShortLabelEnd);
                    // The end tag is checked only when the child reported that it was not
                    // self-closing.
                    if (bShortLabelEnd) {
                        s.CheckSizeCurrent(14);
                        // Same packed-difference test applied to the closing tag; a mismatch goes
                        // to ReportEndTagError with the child's name.
                        if (((*(uint *)(s.m_cData + s.m_i) - 0x2f003cU) | (*(long *)(s.m_cData + (s.m_i + 2)) - 0x0052004f00480053L) | (*(long *)(s.m_cData + (s.m_i + 6)) - 0x0041004c002d0054L) | (*(uint *)(s.m_cData + (s.m_i + 10)) - 0x450042U) | (*(ushort *)(s.m_cData + (s.m_i + 12)) - 0x4cU)) != 0) {
                            s.ReportEndTagError("SHORT-LABEL");
                        }
                        // Advances by 13 (two opening characters plus 11 name characters), then
                        // requires one closing character, otherwise ReportCouldNotFind.
                        s.m_i += 13;
                        if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                            s.m_i += 1;
                        }
                        else {
                            s.ReportCouldNotFind();
                        }
                    }
                }
                s.m_Depth -= 1;
                s.SkipWhitespaceAndByteOrderMark();
                s.m_Depth += 1;
                // CATEGORY uses the same pattern: 9 characters consumed for the opening (1 plus 8)
                // and 10 for the closing tag name before its final character.
                s.m_ElementNames[s.m_Depth] = "CATEGORY";
                s.CheckSizeCurrent(10);
                if ((*(ushort *)(s.m_cData + s.m_i) == 0x3c) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x43) && (((*(long *)(s.m_cData + (s.m_i + 1)) - 0x0045005400410043L) | (*(long *)(s.m_cData + (s.m_i + 5)) - 0x00590052004f0047L)) == 0) && s.EnsureCharacters(9)) {
                    s.m_i += 9;
                    bool bCategoryEnd;
                    res.m_CATEGORY = IDENTIFIER.FromXml(s, out bCategoryEnd);
                    if (bCategoryEnd) {
                        s.CheckSizeCurrent(11);
                        if (((*(uint *)(s.m_cData + s.m_i) - 0x2f003cU) | (*(long *)(s.m_cData + (s.m_i + 2)) - 0x0045005400410043L) | (*(long *)(s.m_cData + (s.m_i + 6)) - 0x00590052004f0047L)) != 0) {
                            s.ReportEndTagError("CATEGORY");
                        }
                        s.m_i += 10;
                        if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                            s.m_i += 1;
                        }
                        else {
                            s.ReportCouldNotFind();
                        }
                    }
                }
                s.m_Depth -= 1;
                s.SkipWhitespaceAndByteOrderMark();
                s.m_Depth += 1;
                // BASE-REFERENCE-REF slot: 19 characters consumed for the opening and 20 for the
                // closing tag name.
                s.m_ElementNames[s.m_Depth] = "BASE-REFERENCE-REF";
                s.CheckSizeCurrent(20);
                if ((*(ushort *)(s.m_cData + s.m_i) == 0x3c) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x42) && (((*(long *)(s.m_cData + (s.m_i + 1)) - 0x0045005300410042L) | (*(long *)(s.m_cData + (s.m_i + 5)) - 0x004600450052002dL) | (*(long *)(s.m_cData + (s.m_i + 9)) - 0x004e004500520045L) | (*(long *)(s.m_cData + (s.m_i + 13)) - 0x0052002d00450043L) | (*(uint *)(s.m_cData + (s.m_i + 17)) - 0x460045U)) == 0) && s.EnsureCharacters(19)) {
                    s.m_i += 19;
                    bool bBaseReferenceRefEnd;
                    res.m_BASE_REFERENCE_REF = MC_SW_EMULATION_METHOD_SUPPORTBASE_REFERENCE_REF.FromXml(s, out bBaseReferenceRefEnd);
                    if (bBaseReferenceRefEnd) {
                        s.CheckSizeCurrent(21);
                        if (((*(uint *)(s.m_cData + s.m_i) - 0x2f003cU) | (*(long *)(s.m_cData + (s.m_i + 2)) - 0x0045005300410042L) | (*(long *)(s.m_cData + (s.m_i + 6)) - 0x004600450052002dL) | (*(long *)(s.m_cData + (s.m_i + 10)) - 0x004e004500520045L) | (*(long *)(s.m_cData + (s.m_i + 14)) - 0x0052002d00450043L) | (*(uint *)(s.m_cData + (s.m_i + 18)) - 0x460045U)) != 0) {
                            s.ReportEndTagError("BASE-REFERENCE-REF");
                        }
                        s.m_i += 20;
                        if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                            s.m_i += 1;
                        }
                        else {
                            s.ReportCouldNotFind();
                        }
                    }
                }
                s.m_Depth -= 1;
                s.SkipWhitespaceAndByteOrderMark();
                s.m_Depth += 1;
                // ELEMENT-GROUPS slot: 15 characters consumed for the opening and 16 for the
                // closing tag name.
                s.m_ElementNames[s.m_Depth] = "ELEMENT-GROUPS";
                s.CheckSizeCurrent(16);
                if ((*(ushort *)(s.m_cData + s.m_i) == 0x3c) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x45) && (((*(long *)(s.m_cData + (s.m_i + 1)) - 0x004d0045004c0045L) | (*(long *)(s.m_cData + (s.m_i + 5)) - 0x002d0054004e0045L) | (*(long *)(s.m_cData + (s.m_i + 9)) - 0x0055004f00520047L) | (*(uint *)(s.m_cData + (s.m_i + 13)) - 0x530050U)) == 0) && s.EnsureCharacters(15)) {
                    s.m_i += 15;
                    bool bElementGroupsEnd;
                    res.m_ELEMENT_GROUPS = MC_SW_EMULATION_METHOD_SUPPORTELEMENT_GROUPS.FromXml(s, out bElementGroupsEnd);
                    if (bElementGroupsEnd) {
                        s.CheckSizeCurrent(17);
                        if (((*(uint *)(s.m_cData + s.m_i) - 0x2f003cU) | (*(long *)(s.m_cData + (s.m_i + 2)) - 0x004d0045004c0045L) | (*(long *)(s.m_cData + (s.m_i + 6)) - 0x002d0054004e0045L) | (*(long *)(s.m_cData + (s.m_i + 10)) - 0x0055004f00520047L) | (*(uint *)(s.m_cData + (s.m_i + 14)) - 0x530050U)) != 0) {
                            s.ReportEndTagError("ELEMENT-GROUPS");
                        }
                        s.m_i += 16;
                        if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                            s.m_i += 1;
                        }
                        else {
                            s.ReportCouldNotFind();
                        }
                    }
                }
                s.m_Depth -= 1;
                s.SkipWhitespaceAndByteOrderMark();
                s.m_Depth += 1;
                // REFERENCE-TABLE-REF slot: 20 characters consumed for the opening and 21 for the
                // closing tag name.
                s.m_ElementNames[s.m_Depth] = "REFERENCE-TABLE-REF";
                s.CheckSizeCurrent(21);
                if ((*(ushort *)(s.m_cData + s.m_i) == 0x3c) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x52) && (((*(long *)(s.m_cData + (s.m_i + 1)) - 0x0045004600450052L) | (*(long *)(s.m_cData + (s.m_i + 5)) - 0x0043004e00450052L) | (*(long *)(s.m_cData + (s.m_i + 9)) - 0x00410054002d0045L) | (*(long *)(s.m_cData + (s.m_i + 13)) - 0x002d0045004c0042L) | (*(uint *)(s.m_cData + (s.m_i + 17)) - 0x450052U) | (*(ushort *)(s.m_cData + (s.m_i + 19)) - 0x46U)) == 0) && s.EnsureCharacters(20)) {
                    s.m_i += 20;
                    bool bReferenceTableRefEnd;
                    res.m_REFERENCE_TABLE_REF = MC_SW_EMULATION_METHOD_SUPPORTREFERENCE_TABLE_REF.FromXml(s, out bReferenceTableRefEnd);
                    if (bReferenceTableRefEnd) {
                        s.CheckSizeCurrent(22);
                        if (((*(uint *)(s.m_cData + s.m_i) - 0x2f003cU) | (*(long *)(s.m_cData + (s.m_i + 2)) - 0x0045004600450052L) | (*(long *)(s.m_cData + (s.m_i + 6)) - 0x0043004e00450052L) | (*(long *)(s.m_cData + (s.m_i + 10)) - 0x00410054002d0045L) | (*(long *)(s.m_cData + (s.m_i + 14)) - 0x002d0045004c0042L) | (*(uint *)(s.m_cData + (s.m_i + 18)) - 0x450052U) | (*(ushort *)(s.m_cData + (s.m_i + 20)) - 0x46U)) != 0) {
                            s.ReportEndTagError("REFERENCE-TABLE-REF");
                        }
                        s.m_i += 21;
                        if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                            s.m_i += 1;
                        }
                        else {
                            s.ReportCouldNotFind();
                        }
                    }
                }
                s.m_Depth -= 1;
                s.SkipWhitespaceAndByteOrderMark();
                s.m_Depth += 1;
                // VARIATION-POINT slot, last in order: 16 characters consumed for the opening and
                // 17 for the closing tag name.
                s.m_ElementNames[s.m_Depth] = "VARIATION-POINT";
                s.CheckSizeCurrent(17);
                if ((*(ushort *)(s.m_cData + s.m_i) == 0x3c) && (*(ushort *)(s.m_cData + (s.m_i + 1)) == 0x56) && (((*(long *)(s.m_cData + (s.m_i + 1)) - 0x0049005200410056L) | (*(long *)(s.m_cData + (s.m_i + 5)) - 0x004f004900540041L) | (*(long *)(s.m_cData + (s.m_i + 9)) - 0x004f0050002d004eL) | (*(uint *)(s.m_cData + (s.m_i + 13)) - 0x4e0049U) | (*(ushort *)(s.m_cData + (s.m_i + 15)) - 0x54U)) == 0) && s.EnsureCharacters(16)) {
                    s.m_i += 16;
                    bool bVariationPointEnd;
                    res.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bVariationPointEnd);
                    if (bVariationPointEnd) {
                        s.CheckSizeCurrent(18);
                        if (((*(uint *)(s.m_cData + s.m_i) - 0x2f003cU) | (*(long *)(s.m_cData + (s.m_i + 2)) - 0x0049005200410056L) | (*(long *)(s.m_cData + (s.m_i + 6)) - 0x004f004900540041L) | (*(long *)(s.m_cData + (s.m_i + 10)) - 0x004f0050002d004eL) | (*(uint *)(s.m_cData + (s.m_i + 14)) - 0x4e0049U) | (*(ushort *)(s.m_cData + (s.m_i + 16)) - 0x54U)) != 0) {
                            s.ReportEndTagError("VARIATION-POINT");
                        }
                        s.m_i += 17;
                        if (*(ushort *)(s.m_cData + s.m_i) == 0x3e) {
                            s.m_i += 1;
                        }
                        else {
                            s.ReportCouldNotFind();
                        }
                    }
                }
                s.m_Depth -= 1;
                // The cursor is left after trailing whitespace, so the caller can test directly
                // for this element's own end tag.
                s.SkipWhitespaceAndByteOrderMark();
            }
            else {
                // A self-closed element has no children, so every field keeps its null default.
                s.SkipWhitespaceAndByteOrderMark();
            }
            // Returns a partially filled object when children are missing; absent children are not
            // treated as errors here.
            return res;
        }
    }
}
