/*
 * Maps two kinds of reference element to and from XML, each holding a DEST enum, an optional text
 * value and the optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX kept in ARRefBase.
 * Writing goes ToXml → WriteXml, which reserves buffer space, emits the start tag with its
 * attributes, the escaped text and the end tag. Reading goes FromXml → ReadFromScanner, which
 * loops over the attributes with pointer reads on the scanner's character buffer, then reads the
 * text up to the end tag. Both public entry points call Guard.Instance.Check() before doing any
 * work. The two classes differ only in their enum type, name table, range bound and type strings.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF;
namespace ValreRex.ASLL {
    /// <summary>
    /// Holds a root data-prototype reference; S, T, BASE, BLUEPRINT-VALUE and INDEX are not
    /// declared here, so they come from ARRefBase.
    /// </summary>
    public class DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF : ARRefBase {
        /// <summary>
        /// Written by name lookup in EnumNames.AutosarDataPrototypeSubtypes and required on read,
        /// where a missing DEST attribute throws.
        /// </summary>
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null means none was read, and in that case WriteXml writes an
        /// empty element body.
        /// </summary>
        protected string m_Value;
        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        
        /// <summary>
        /// Writes the element by way of WriteXml, then ends the line with CR LF so that consecutive
        /// elements each start on their own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            Guard.Instance.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Sums fixed amounts with eight times the length of each non-null attribute string, so
            // that EnsureCapacity can reserve room before the appends; m_Value is not part of the
            // sum.
            int capacity = 5 + sTag.Length + 8 + 24 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 71 + 12;
            sbXml.EnsureCapacity((uint) capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type differs from
            // this class's own type name, which marks a derived element.
            if (sType != "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF") {
                sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values 0 to 5 index the name table; any value of 6 or more leaves the attribute
            // written as DEST="" with nothing between the quotes.
            if ((int) this.m_DEST < 6) {
                sbXml.AppendEnumName(ValreRex.ASLL.EnumNames.AutosarDataPrototypeSubtypes[(int) this.m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its string is non-null, and its value
            // goes through AppendEscaped so that quotes and markup characters in the value stay
            // inside it.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and followed by an end tag, so the element
            // is never written in self-closing form, even when Value is null.
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone XML string; the scanner is disposed by the using block, and the flag
        /// that tells whether an end tag was read is discarded.
        /// </summary>
        public static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF FromXml(string sXml) {
            Guard.Instance.Check();
            // The scanner is created for the ROOT-DATA-PROTOTYPE-REF element name, and
            // ReadFromScanner begins reading at its position.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROOT-DATA-PROTOTYPE-REF", false)) {
                bool bScanEndTag;
                return ReadFromScanner(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads the attributes, checks that DEST is present, then reads the text; bScanEndTag
        /// tells the caller whether the text and end tag were consumed.
        /// </summary>
        internal static unsafe DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF ReadFromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF result = new DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFROOT_DATA_PROTOTYPE_REF();
            // One flag per known attribute; each is set after the first read so that a second
            // occurrence is rejected.
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true) {
                s.SkipWhitespace();
                // The longest test below reads four longs at offsets 0, 4, 8 and 12, which covers
                // 16 chars, so at least that many must be available from iEnd.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // Checks one char directly, then ORs the differences of a long read and a ushort
                // read against constants; the result is zero only if every part matches.
                if (s.pChars[s.iEnd + 1] == 'E' && (*(long*) (s.pChars + (s.iEnd     )) - 23644254530502724L | (*(ushort*) (s.pChars + (s.iEnd + 4))               - '=')) == 0) {
                    // Moves past the five chars just matched, so the enum reader starts at the
                    // value.
                    s.iEnd += 5;
                    // The duplicate check comes after the name is matched and before the value is
                    // read, so a repeated attribute throws at its own position.
                    if (bDest)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "DEST", s.Position);
                    result.m_DEST = (AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnumAttribute(ValreRex.ASLL.EnumNames.AutosarDataPrototypeSubtypes);
                    bDest = true;
                }
                else {
                    s.CurrentAttribute = "S";
                    // A single 32-bit read compares two chars at once, the one-letter name and its
                    // separator, which is why iEnd then moves by 2.
                    if (*(uint*) (s.pChars + (s.iEnd        ))   == 0x003D0053u) {
                        s.iEnd += 2;
                        if (bS)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "S", s.Position);
                        result.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else {
                        s.CurrentAttribute = "T";
                        if (*(uint*) (s.pChars + (s.iEnd        ))   == 0x003D0054u) {
                            s.iEnd += 2;
                            if (bT)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "T", s.Position);
                            result.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else {
                            s.CurrentAttribute = "BASE";
                            // This test has the same form as the DEST test, differing only in the
                            // char checked at iEnd + 1 and the constant compared.
                            if (s.pChars[s.iEnd + 1] == 'A' && (*(long*) (s.pChars + (s.iEnd     )) - 19422129879580738L | (*(ushort*) (s.pChars + (s.iEnd + 4))               - '=')) == 0) {
                                s.iEnd += 5;
                                if (bBase)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "BASE", s.Position);
                                result.m_BASE = s.ReadAttributeValue();
                                bBase = true;
                            }
                            else {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // All four long reads must match, 16 chars in total, and the char
                                // at iEnd + 1 is checked first to reject most other names early.
                                if (s.pChars[s.iEnd + 1] == 'L' && (*(long*) (s.pChars + (s.iEnd     )) - 19422138470236226L | *(long*) (s.pChars + (s.iEnd + 4)) - 21955361721417808L | *(long*) (s.pChars + (s.iEnd + 8)) - 18296242856329300L | *(long*) (s.pChars + (s.iEnd + 12)) - 17170269937664076L) == 0) {
                                    s.iEnd += 16;
                                    if (bBlueprintValue)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBlueprintValue = true;
                                }
                                else {
                                    s.CurrentAttribute = "INDEX";
                                    // One long and one uint read cover six chars, which matches
                                    // the 6-char advance that follows.
                                    if (s.pChars[s.iEnd + 1] == 'N' && (*(long*) (s.pChars + (s.iEnd     )) - 19422065455923273L | (*(uint*) (s.pChars + (s.iEnd + 4))                 - 0x003D0058u))       == 0) {
                                        s.iEnd += 6;
                                        if (bIndex)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "INDEX", s.Position);
                                        result.m_INDEX = s.ReadAttributeValue();
                                        bIndex = true;
                                    }
                                    else {
                                        // No known name matched: the loop ends at '>' or "/>", and
                                        // any other attribute is skipped and the loop runs again.
                                        if (*(ushort*) (s.pChars + (s.iEnd     ))   == '>' || (*(ushort*) (s.pChars + (s.iEnd     )) == '/' && s.pChars[s.iEnd + 1] == '>'))
                                            break;
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute; the error reports the full type name and the
            // current position.
            if (!bDest)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMissingElement, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFROOT-DATA-PROTOTYPE-REF", s.Position);
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and the text is read; otherwise
            // ReadTagClose decides whether text is read.
            if (*(ushort*) (s.pChars + (s.iEnd     )) == '>') {
                s.iEnd++;
            }
            else
                bScanEndTag = s.ReadTagClose();
            // Value joins ReadText with ReadTextToEndTag; when bScanEndTag is false, no text is
            // read and Value stays null.
            if (bScanEndTag) {
                string sText = s.ReadText();
                result.m_Value = sText + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return result;
        }
    }
    
    /// <summary>
    /// Holds a context data-prototype reference; it is built the same way as the root class but
    /// uses a different DEST enum and name table.
    /// </summary>
    public class DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF : ARRefBase {
        protected APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }
            set {
                m_DEST = value;
            }
        }
        public string Value {
            get {
                return m_Value;
            }
            set {
                m_Value = value;
            }
        }
        
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            Guard.Instance.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // This sum has the same form as the root class but different fixed amounts, sized for
            // this type's longer type name.
            int capacity = 5 + sTag.Length + 8 + 44 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 74 + 12;
            sbXml.EnsureCapacity((uint) capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF") {
                sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // This name table is indexed only for values 0 to 3; any value of 4 or more writes
            // DEST="" with nothing between the quotes.
            if ((int) this.m_DEST < 4) {
                sbXml.AppendEnumName(ValreRex.ASLL.EnumNames.ApplicationCompositeElementDataPrototypeSubtypes[(int) this.m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        
        public static DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF FromXml(string sXml) {
            Guard.Instance.Check();
            // The scanner is created for the CONTEXT-DATA-PROTOTYPE-REF element name.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-DATA-PROTOTYPE-REF", false)) {
                bool bScanEndTag;
                return ReadFromScanner(s, out bScanEndTag);
            }
        }
        
        internal static unsafe DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF ReadFromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF result = new DATA_PROTOTYPE_IN_SERVICE_INTERFACE_INSTANCE_REFCONTEXT_DATA_PROTOTYPE_REF();
            bool bDest = false;
            bool bS = false;
            bool bT = false;
            bool bBase = false;
            bool bBlueprintValue = false;
            bool bIndex = false;
            while (true) {
                s.SkipWhitespace();
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // The attribute tests, advances and duplicate checks are the same as in the root
                // class; only the DEST enum table differs.
                if (s.pChars[s.iEnd + 1] == 'E' && (*(long*) (s.pChars + (s.iEnd     )) - 23644254530502724L | (*(ushort*) (s.pChars + (s.iEnd + 4))               - '=')) == 0) {
                    s.iEnd += 5;
                    if (bDest)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "DEST", s.Position);
                    result.m_DEST = (APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE__SUBTYPES_ENUM) s.ReadEnumAttribute(ValreRex.ASLL.EnumNames.ApplicationCompositeElementDataPrototypeSubtypes);
                    bDest = true;
                }
                else {
                    s.CurrentAttribute = "S";
                    if (*(uint*) (s.pChars + (s.iEnd        ))   == 0x003D0053u) {
                        s.iEnd += 2;
                        if (bS)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "S", s.Position);
                        result.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else {
                        s.CurrentAttribute = "T";
                        if (*(uint*) (s.pChars + (s.iEnd        ))   == 0x003D0054u) {
                            s.iEnd += 2;
                            if (bT)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "T", s.Position);
                            result.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else {
                            s.CurrentAttribute = "BASE";
                            if (s.pChars[s.iEnd + 1] == 'A' && (*(long*) (s.pChars + (s.iEnd     )) - 19422129879580738L | (*(ushort*) (s.pChars + (s.iEnd + 4))               - '=')) == 0) {
                                s.iEnd += 5;
                                if (bBase)
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "BASE", s.Position);
                                result.m_BASE = s.ReadAttributeValue();
                                bBase = true;
                            }
                            else {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                if (s.pChars[s.iEnd + 1] == 'L' && (*(long*) (s.pChars + (s.iEnd     )) - 19422138470236226L | *(long*) (s.pChars + (s.iEnd + 4)) - 21955361721417808L | *(long*) (s.pChars + (s.iEnd + 8)) - 18296242856329300L | *(long*) (s.pChars + (s.iEnd + 12)) - 17170269937664076L) == 0) {
                                    s.iEnd += 16;
                                    if (bBlueprintValue)
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "BLUEPRINT-VALUE", s.Position);
                                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBlueprintValue = true;
                                }
                                else {
                                    s.CurrentAttribute = "INDEX";
                                    if (s.pChars[s.iEnd + 1] == 'N' && (*(long*) (s.pChars + (s.iEnd     )) - 19422065455923273L | (*(uint*) (s.pChars + (s.iEnd + 4))                 - 0x003D0058u))       == 0) {
                                        s.iEnd += 6;
                                        if (bIndex)
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicateAttribute, "INDEX", s.Position);
                                        result.m_INDEX = s.ReadAttributeValue();
                                        bIndex = true;
                                    }
                                    else {
                                        if (*(ushort*) (s.pChars + (s.iEnd     ))   == '>' || (*(ushort*) (s.pChars + (s.iEnd     )) == '/' && s.pChars[s.iEnd + 1] == '>'))
                                            break;
                                        s.SkipUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            // A missing DEST throws and reports this class's type name.
            if (!bDest)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XmlMissingElement, "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-INSTANCE-REFCONTEXT-DATA-PROTOTYPE-REF", s.Position);
            bScanEndTag = true;
            if (*(ushort*) (s.pChars + (s.iEnd     )) == '>') {
                s.iEnd++;
            }
            else
                bScanEndTag = s.ReadTagClose();
            // As in the root class, the text is read only when an end tag is expected; otherwise
            // Value stays null.
            if (bScanEndTag) {
                string sText = s.ReadText();
                result.m_Value = sText + s.ReadTextToEndTag();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return result;
        }
    }
}
