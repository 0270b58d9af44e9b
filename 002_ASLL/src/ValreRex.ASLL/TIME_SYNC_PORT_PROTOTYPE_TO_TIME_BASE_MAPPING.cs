/*
 * Maps a time-sync mapping object to and from XML: WriteXmlElement emits a start tag with optional
 * S, T and UUID attributes, then up to thirteen child elements in a fixed order, and closes the
 * tag. ScanXml reads the same layout back through an XmlStreamScanner, one raw memory comparison
 * per name. It first loops over attributes and then tries each child once, in the order the writer
 * uses. The writer and the scanner depend on that shared order, so reordering or adding a child
 * means editing both methods together. Each child's own ToXml/ScanXml handles its content, and
 * this class only frames it.
 */
using ValreRex.Xml.Dialects.File_TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING;
namespace ValreRex.ASLL {
    using System;
    using d.h;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// The identifier and documentation fields written below (m_S, m_T, m_UUID, m_SHORT_NAME,
    /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) are not
    /// declared here and come from ARIdentifiable; this class adds the six fields that follow.
    /// </summary>
    public class TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING : ARIdentifiable {
        /// <summary>
        /// Each of these fields is null until it is set or scanned, and null means the matching
        /// child element is left out by WriteXmlElement.
        /// </summary>
        protected TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGPROCESS_REF m_PROCESS_REF;
        protected TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF m_TIME_BASE_RESOURCE_REF;
        /// <summary>
        /// The P-port and R-port instance references use separate types, are stored independently,
        /// and may both be present or both be absent.
        /// </summary>
        protected P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_TIME_SYNC_P_PORT_PROTOTYPE_IREF;
        protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_TIME_SYNC_R_PORT_PROTOTYPE_IREF;

        /// <summary>
        /// Like the other properties here, this is a plain pass-through to its field with no
        /// validation; assigning null removes the element from the next serialization.
        /// </summary>
        public TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        /// <summary>
        /// Written and scanned between ANNOTATIONS and PROCESS-REF; a VARIATION-POINT placed
        /// anywhere else in the input is not picked up by ScanXml.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Serialized under the tag PROCESS-REF with a type name specific to this mapping, not a
        /// generic reference type.
        /// </summary>
        public TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGPROCESS_REF PROCESS_REF {
            get {
                return m_PROCESS_REF;
            }
            set {
                m_PROCESS_REF = value;
            }
        }
        /// <summary>
        /// Serialized under TIME-BASE-RESOURCE-REF, after PROCESS-REF and before the two port
        /// instance references.
        /// </summary>
        public TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF TIME_BASE_RESOURCE_REF {
            get {
                return m_TIME_BASE_RESOURCE_REF;
            }
            set {
                m_TIME_BASE_RESOURCE_REF = value;
            }
        }
        /// <summary>
        /// Holds the P-port instance reference; WriteXmlElement emits it before the R-port one, and
        /// ScanXml expects that same order.
        /// </summary>
        public P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF TIME_SYNC_P_PORT_PROTOTYPE_IREF {
            get {
                return m_TIME_SYNC_P_PORT_PROTOTYPE_IREF;
            }
            set {
                m_TIME_SYNC_P_PORT_PROTOTYPE_IREF = value;
            }
        }
        /// <summary>
        /// Last child in both the writer and the scanner, so it is the final element before the
        /// closing tag.
        /// </summary>
        public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF TIME_SYNC_R_PORT_PROTOTYPE_IREF {
            get {
                return m_TIME_SYNC_R_PORT_PROTOTYPE_IREF;
            }
            set {
                m_TIME_SYNC_R_PORT_PROTOTYPE_IREF = value;
            }
        }
        /// <summary>
        /// Public entry for serialization: sTag becomes the element name, and sType is the type
        /// name the caller expects, which controls whether xsi:type is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Called first, as FromXml also does, before any output is produced.
            XmlHelperDLL.CheckVersion();
            WriteXmlElement(sbXml, sTag, sType);
            // Ends the whole element with a CR LF pair; WriteXmlElement itself ends right after
            // the closing tag.
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the attributes, each non-null child and the end tag; child
        /// elements get no attributes or content from this method beyond the tag and type name it
        /// passes them.
        /// </summary>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity estimate for the start tag only, reserving eight units per attribute
            // character plus fixed overhead; e.g. a 10-character tag, no S or T and a 36-character
            // UUID gives 5+10+5+5+8+288+45+12 = 378.
            Int32 iSize = 5
                            + sTag.Length
                            + 5 + ((null != m_S) ? m_S.Length * 8 : 0)
                            + 5 + ((null != m_T) ? m_T.Length * 8 : 0)
                            + 8 + ((null != m_UUID) ? m_UUID.Length * 8 : 0)
                            + 45
                            + 12
                            ;
            // The estimate is reserved up front so the start-tag writes below don't need to grow
            // the buffer one write at a time; child ToXml calls are outside this estimate.
            sbXml.Ensure((UInt32)iSize);

            sbXml.Write('<');
            sbXml.Write(sTag);
            // The attribute is omitted only when the caller passes exactly this type name; any
            // other sType, including null, makes the element carry an explicit xsi:type.
            if ("TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPING" != sType) {
                sbXml.Write(" xsi:type=\"TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPING\"");
            }
            // Each attribute appears only when its field is non-null, and its value goes through
            // WriteEscaped so quotes and markup characters inside it cannot end the attribute
            // early.
            if (null != m_S) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (null != m_T) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (null != m_UUID) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed and followed by a line break, even when every child
            // is null, so an empty mapping still comes out as an open and close tag pair, never a
            // self-closing one.
            sbXml.Write('>', '\r', '\n');
            // Children are written in a fixed order that ScanXml mirrors block for block; writing
            // them in another order would produce XML this class cannot read back fully.
            if (null != m_SHORT_NAME) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are passed only a tag name, unlike the other
            // children, which also receive a type name.
            if (null != m_SHORT_NAME_FRAGMENTS) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != m_LONG_NAME) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != m_DESC) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != m_CATEGORY) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != m_ADMIN_DATA) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != m_INTRODUCTION) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != m_ANNOTATIONS) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (null != m_VARIATION_POINT) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The two reference children pass type names built from this class name plus the
            // element name, so the xsi:type logic inside them depends on these exact strings.
            if (null != m_PROCESS_REF) {
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGPROCESS-REF");
            }
            if (null != m_TIME_BASE_RESOURCE_REF) {
                m_TIME_BASE_RESOURCE_REF.ToXml(sbXml, "TIME-BASE-RESOURCE-REF", "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF");
            }
            if (null != m_TIME_SYNC_P_PORT_PROTOTYPE_IREF) {
                m_TIME_SYNC_P_PORT_PROTOTYPE_IREF.ToXml(sbXml, "TIME-SYNC-P-PORT-PROTOTYPE-IREF", "P-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
            }
            if (null != m_TIME_SYNC_R_PORT_PROTOTYPE_IREF) {
                m_TIME_SYNC_R_PORT_PROTOTYPE_IREF.ToXml(sbXml, "TIME-SYNC-R-PORT-PROTOTYPE-IREF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
            }
            // Closes the element opened above using the same sTag, so the start and end names
            // always agree.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is expected to be this mapping and returns the
        /// populated object; parse errors surface as exceptions from the scanner or from ScanXml.
        /// </summary>
        public static TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING FromXml(String sXml) {
            XmlHelperDLL.CheckVersion();
            // The scanner is disposed when the using block exits, including when ScanXml throws.
            using (var s = new global::Native.XmlStreamScanner(sXml, "TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPING", false)) {
                Boolean bScanEndTag;
                // bScanEndTag is not used here, so FromXml doesn't itself check the mapping's
                // closing tag.
                return ScanXml(s, out bScanEndTag);
            }
        }

        #pragma warning disable 1591
        /// <summary>
        /// Reads one mapping starting just after its element name, leaving the anchor after the
        /// last recognized child; bScanEndTag reports whether the element has a body whose closing
        /// tag the caller must still match.
        /// </summary>
        unsafe internal static TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING ScanXml(global::Native.XmlStreamScanner s, out Boolean bScanEndTag) {
            // Starts with every field null; only matched attributes and children are filled in, so
            // absent optional parts stay null.
            TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING o = new TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPING();
            // One flag per known attribute, so a second occurrence of S, T or UUID throws
            // ATTRIBUTE_TWICE instead of silently overwriting the first value.
            Boolean bS = false;
            Boolean bT = false;
            Boolean bUUID = false;
            // Attribute loop: each pass consumes one attribute or leaves the loop at the end of
            // the start tag; attributes may come in any order.
            while (true) {
                s.SkipWhitespace();
                // Makes at least five units available at the anchor before the raw reads below,
                // which read up to that far.
                s.Ensure(5u);
                // currentSection is updated before each attempted match, so the scanner records
                // which attribute was being examined when something fails, and it is cleared after
                // the loop.
                s.currentSection = "S";
                // Compares a 32-bit read at the anchor with a constant, testing the name together
                // with the character that follows it in a single comparison instead of character
                // by character.
                if ((*(UInt32*)(s.XmlMem + s.iAnker) == 3997779u)) {
                    // Steps past the matched prefix so that ReadAttributeValue starts right after
                    // it; S and T use two units and UUID uses five.
                    s.iAnker += 2u;
                    if (bS) {
                        throw new XmlScanException(Error.ATTRIBUTE_TWICE, "S", s.sXml);
                    }
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                } else {
                    s.currentSection = "T";
                    if ((*(UInt32*)(s.XmlMem + s.iAnker) == 3997780u)) {
                        s.iAnker += 2u;
                        if (bT) {
                            throw new XmlScanException(Error.ATTRIBUTE_TWICE, "T", s.sXml);
                        }
                        o.m_T = s.ReadAttributeValue();
                        bT = true;
                    } else {
                        s.currentSection = "UUID";
                        // UUID needs a longer match: a cheap 16-bit first-unit test, then the
                        // differences of a 64-bit and a 16-bit read ORed together, which is zero
                        // only when both reads equal their constants.
                        if (((*(UInt16*)(s.XmlMem + s.iAnker) == 85u) && ((*(UInt64*)(s.XmlMem + s.iAnker) - 19140611954507861ul | *(UInt16*)(s.XmlMem + (s.iAnker + 4u))-61u) == 0ul))) {
                            s.iAnker += 5u;
                            if (bUUID) {
                                throw new XmlScanException(Error.ATTRIBUTE_TWICE, "UUID", s.sXml);
                            }
                            o.m_UUID = s.ReadAttributeValue();
                            bUUID = true;
                        } else {
                            // Either of two end-of-start-tag forms ends the loop; the second form
                            // needs two consecutive units to match.
                            if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u) || ((*(UInt16*)(s.XmlMem + s.iAnker) == 47u) && (*(UInt16*)(s.XmlMem + (s.iAnker+1u)) == 62u))) {
                                break;
                            }
                            // Any attribute not recognized above is skipped without being stored,
                            // so other attributes in the input are dropped on a round trip through
                            // this class.
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Clears the section marker once the attributes are done, so later failures are not
            // attributed to an attribute.
            s.currentSection = null;
            // The one-unit terminator means a body follows and is consumed here; any other
            // terminator is handed to ScanStartTagEnd, whose result decides whether children are
            // read.
            bScanEndTag = true;
            if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                s.iAnker += 1u;
            } else {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Children are only read when the element has a body; otherwise the method skips to
            // the else branch and returns the object with only its attributes set.
            if (bScanEndTag) {
                s.SkipWhitespace();
                // Each child block pushes its expected name onto rgsSyncTagStack one level deeper
                // and pops it afterwards, keeping the scanner's view of the current nesting in
                // step with the position.
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "SHORT-NAME";
                // Twelve units cover the opening unit, the ten characters of SHORT-NAME and one
                // more for the name-end test that follows.
                s.Ensure(12u);
                // Matches the start tag with a first-unit test, a second-unit test and ORed
                // differences of wide reads; the IsNameEnd check at the position just past the
                // name is what keeps a longer name sharing these leading units from matching too.
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 83u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 23081287397408851ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 18296208496590932ul 
                    | (*(UInt32*)(s.XmlMem + s.iAnker + 9u) - 4522061u)) == 0ul) && s.IsNameEnd(11u))) {
                    // Moves past the opening unit plus the ten-character name, leaving the anchor
                    // where SHORT-NAME's attributes or terminator begin for IDENTIFIER.ScanXml.
                    s.iAnker += 11u;
                    Boolean __bCheck;
                    // The child scanner reports through __bCheck whether it had a body; only then
                    // does a closing tag follow that must be verified here.
                    o.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(13u);
                        // The closing-tag check reuses the start-tag constants one unit later,
                        // because the end tag has one extra leading unit, and it throws as soon as
                        // any compared word differs.
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 23081287397408851ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 18296208496590932ul
                            | (*(UInt32*)(s.XmlMem + s.iAnker + 10u) - 4522061u)) != 0ul))) {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Skips the two leading units and the name; whatever remains before the
                        // end-tag terminator is then either the terminator itself or is skipped by
                        // SkipToTagEnd.
                        s.iAnker += 12u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                } else {
                    // SHORT-NAME is the only child without which the mapping is rejected; every
                    // other block below has no else branch and simply leaves its field null.
                    throw new XmlScanException(Error.ELEMENT_UNEXPECTED, "SHORT-NAME", s.sXml);
                }
                // Pops the entry pushed for this child; the stack slot is not cleared, so only
                // iSyncDepth defines the active depth.
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "SHORT-NAME-FRAGMENTS";
                s.Ensure(22u);
                // The first two wide constants are the same ones used for SHORT-NAME, so this
                // match depends on the later reads and on IsNameEnd(21).
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 83u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 23081287397408851ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 18296208496590932ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 9u) - 19703441647796301ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 13u) - 21673878153658450ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 17u) - 23362783849349189ul) == 0ul) && s.IsNameEnd(21u))) {
                    s.iAnker += 21u;
                    Boolean __bCheck;
                    o.m_SHORT_NAME_FRAGMENTS = TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGSHORT_NAME_FRAGMENTS.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(23u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 23081287397408851ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 18296208496590932ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 10u) - 19703441647796301ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 14u) - 21673878153658450ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 18u) - 23362783849349189ul) != 0ul))) {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.iAnker += 22u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // The remaining optional children follow the same push, match, scan, verify, pop
                // sequence; each is tried exactly once, and anything it doesn't match is left for
                // the next block.
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "LONG-NAME";
                s.Ensure(11u);
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 76u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 19985058359083084ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 21673852384706605ul 
                    | *(UInt16*)(s.XmlMem + s.iAnker + 9u)-69u) == 0ul) && s.IsNameEnd(10u))) {
                    s.iAnker += 10u;
                    Boolean __bCheck;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(12u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 19985058359083084ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 21673852384706605ul
                            | *(UInt16*)(s.XmlMem + s.iAnker + 10u)-69u) != 0ul))) {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.iAnker += 11u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "DESC";
                s.Ensure(6u);
                // DESC is short enough that one 64-bit comparison after the first-unit tests
                // covers the whole name.
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 68u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 18859179926421572ul) == 0ul) && s.IsNameEnd(5u))) {
                    s.iAnker += 5u;
                    Boolean __bCheck;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(7u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 18859179926421572ul) != 0ul))) {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.iAnker += 6u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "CATEGORY";
                s.Ensure(10u);
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 67u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 19422134174548035ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 25051625119744071ul) == 0ul) && s.IsNameEnd(9u))) {
                    s.iAnker += 9u;
                    Boolean __bCheck;
                    o.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(11u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 19422134174548035ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 25051625119744071ul) != 0ul))) {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.iAnker += 10u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "ADMIN-DATA";
                s.Ensure(12u);
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 65u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 20548004016816193ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 18296165546917966ul
                    | *(UInt32*)(s.XmlMem + s.iAnker + 9u)-4259924u) == 0ul) && s.IsNameEnd(11u))) {
                    s.iAnker += 11u;
                    Boolean __bCheck;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(13u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 20548004016816193ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 18296165546917966ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 10u)-4259924u) != 0ul))) {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.iAnker += 12u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "INTRODUCTION";
                s.Ensure(14u);
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 73u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 23081308872638537ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 18859188516290639ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 9u) - 21955387490631764ul) == 0ul) && s.IsNameEnd(13u))) {
                    s.iAnker += 13u;
                    Boolean __bCheck;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(15u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 23081308872638537ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 18859188516290639ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 10u) - 21955387490631764ul) != 0ul))) {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.iAnker += 14u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "ANNOTATIONS";
                s.Ensure(13u);
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 65u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 22236858172702785ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 20548034081390676ul 
                    | *(UInt32*)(s.XmlMem + s.iAnker + 9u)-5111887u 
                    | *(UInt16*)(s.XmlMem + s.iAnker + 11u)-83u) == 0ul) && s.IsNameEnd(12u))) {
                    s.iAnker += 12u;
                    Boolean __bCheck;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(14u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 22236858172702785ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 20548034081390676ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 10u)-5111887u
                            | *(UInt16*)(s.XmlMem + s.iAnker + 12u)-83u) != 0ul))) {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.iAnker += 13u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "VARIATION-POINT";
                s.Ensure(17u);
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 86u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 20548025491456086ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 22236836698259521ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 9u) - 22236866760474702ul 
                    | *(UInt32*)(s.XmlMem + s.iAnker + 13u)-5111881u 
                    | *(UInt16*)(s.XmlMem + s.iAnker + 15u)-84u) == 0ul) && s.IsNameEnd(16u))) {
                    s.iAnker += 16u;
                    Boolean __bCheck;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(18u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 20548025491456086ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 22236836698259521ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 10u) - 22236866760474702ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 14u)-5111881u
                            | *(UInt16*)(s.XmlMem + s.iAnker + 16u)-84u) != 0ul))) {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.iAnker += 17u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "PROCESS-REF";
                s.Ensure(13u);
                // PROCESS-REF is matched like the others; on a match, its content, including the
                // reference value, is read by the mapping-specific reference type.
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 80u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 18859162747404368ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 12666730439704645ul 
                    | *(UInt32*)(s.XmlMem + s.iAnker + 9u)-4522066u 
                    | *(UInt16*)(s.XmlMem + s.iAnker + 11u)-70u) == 0ul) && s.IsNameEnd(12u))) {
                    s.iAnker += 12u;
                    Boolean __bCheck;
                    o.m_PROCESS_REF = TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGPROCESS_REF.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(14u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 18859162747404368ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 12666730439704645ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 10u)-4522066u
                            | *(UInt16*)(s.XmlMem + s.iAnker + 12u)-70u) != 0ul))) {
                            s.ThrowEndTagMismatch("PROCESS-REF");
                        }
                        s.iAnker += 13u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "TIME-BASE-RESOURCE-REF";
                s.Ensure(24u);
                // TIME-BASE-RESOURCE-REF needs 24 units available: the opening unit, the name, and
                // one unit for the name-end test.
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 84u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 19422104110301268ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 23362702244184109ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 9u) - 19422125583302725ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 13u) - 23081313167671379ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 17u) - 23081141368324163ul
                    | *(UInt32*)(s.XmlMem + s.iAnker + 21u) - 4587589u) == 0ul) && s.IsNameEnd(23u))) {
                    s.iAnker += 23u;
                    Boolean __bCheck;
                    o.m_TIME_BASE_RESOURCE_REF = TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF.ScanXml(s, out __bCheck);
                    if (__bCheck) {
                        s.Ensure(25u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 19422104110301268ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 23362702244184109ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 10u) - 19422125583302725ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 14u) - 23081313167671379ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 18u) - 23081141368324163ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 22u)-4587589u) != 0ul))) {
                            s.ThrowEndTagMismatch("TIME-BASE-RESOURCE-REF");
                        }
                        s.iAnker += 24u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "TIME-SYNC-P-PORT-PROTOTYPE-IREF";
                s.Ensure(33u);
                // The P-port and R-port matchers use the same constants except the 64-bit one at
                // offset nine, so that single read is what separates the two elements.
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 84u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 19422104110301268ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 21955430440960045ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 9u) - 12666717552312387ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 13u) - 23644250236190800ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 17u) - 22236875352703021ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 21u) - 25051633709678676ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 25u) - 20547866577928272ul 
                    | *(UInt32*)(s.XmlMem + s.iAnker + 29u)-4522066u 
                    | *(UInt16*)(s.XmlMem + s.iAnker + 31u)-70u) == 0ul) && s.IsNameEnd(32u))) {
                    s.iAnker += 32u;
                    Boolean vKey;
                    // vKey plays the same role as __bCheck in the blocks above: true means an end
                    // tag follows and must match.
                    o.m_TIME_SYNC_P_PORT_PROTOTYPE_IREF = P_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.ScanXml(s, out vKey);
                    if (vKey) {
                        s.Ensure(34u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 19422104110301268ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 21955430440960045ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 10u) - 12666717552312387ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 14u) - 23644250236190800ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 18u) - 22236875352703021ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 22u) - 25051633709678676ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 26u) - 20547866577928272ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 30u)-4522066u
                            | *(UInt16*)(s.XmlMem + s.iAnker + 32u)-70u) != 0ul))) {
                            s.ThrowEndTagMismatch("TIME-SYNC-P-PORT-PROTOTYPE-IREF");
                        }
                        s.iAnker += 33u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
                s.iSyncDepth += 1u;
                s.rgsSyncTagStack[s.iSyncDepth] = "TIME-SYNC-R-PORT-PROTOTYPE-IREF";
                s.Ensure(33u);
                // R-port block: same layout as the P-port one, using the constant at offset nine
                // that belongs to this element.
                if (((*(UInt16*)(s.XmlMem + s.iAnker) == 60u) && (*(UInt16*)(s.XmlMem + s.iAnker + 1u) == 84u) && ((*(UInt64*)(s.XmlMem + s.iAnker + 1u) - 19422104110301268ul
                    | *(UInt64*)(s.XmlMem + s.iAnker + 5u) - 21955430440960045ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 9u) - 12666726142246979ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 13u) - 23644250236190800ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 17u) - 22236875352703021ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 21u) - 25051633709678676ul 
                    | *(UInt64*)(s.XmlMem + s.iAnker + 25u) - 20547866577928272ul 
                    | *(UInt32*)(s.XmlMem + s.iAnker + 29u)-4522066u 
                    | *(UInt16*)(s.XmlMem + s.iAnker + 31u)-70u) == 0ul) && s.IsNameEnd(32u))) {
                    s.iAnker += 32u;
                    Boolean vKey;
                    o.m_TIME_SYNC_R_PORT_PROTOTYPE_IREF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.ScanXml(s, out vKey);
                    if (vKey) {
                        s.Ensure(34u);
                        if (((*(UInt32*)(s.XmlMem + s.iAnker) != (3080252u))
                            || ((*(UInt64*)(s.XmlMem + s.iAnker + 2u) - 19422104110301268ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 6u) - 21955430440960045ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 10u) - 12666726142246979ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 14u) - 23644250236190800ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 18u) - 22236875352703021ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 22u) - 25051633709678676ul
                            | *(UInt64*)(s.XmlMem + s.iAnker + 26u) - 20547866577928272ul
                            | *(UInt32*)(s.XmlMem + s.iAnker + 30u)-4522066u
                            | *(UInt16*)(s.XmlMem + s.iAnker + 32u)-70u) != 0ul))) {
                            s.ThrowEndTagMismatch("TIME-SYNC-R-PORT-PROTOTYPE-IREF");
                        }
                        s.iAnker += 33u;
                        if ((*(UInt16*)(s.XmlMem + s.iAnker) == 62u)) {
                            s.iAnker += 1u;
                        } else {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Final pop, which returns iSyncDepth to the value it had on entry, so the caller
                // sees the depth it expects.
                s.iSyncDepth -= 1;
                s.SkipWhitespace();
            } else {
                // No body, so there are no children to read; only whitespace after the start tag
                // is consumed.
                s.SkipWhitespace();
            }
            // The mapping's own closing tag is not consumed here; when bScanEndTag is true the
            // caller must match it, as this method does for each of its children.
            return o;
        }
        #pragma warning restore 1591

    }
}
