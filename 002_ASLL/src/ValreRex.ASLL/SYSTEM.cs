/*
 * Represents a top-level SYSTEM model element. Each child element it declares is kept in a
 * protected field behind a plain property. The class writes itself as one XML element and rebuilds
 * itself from a native XML scanner. WriteXml emits the S, T and UUID attributes, then each
 * non-null child in one fixed sequence, and hands every child to that child's own ToXml. FromXml
 * reads the attributes in any order, then tries each child tag exactly once, in that same
 * sequence, and hands each body to the child type's FromXml. The scanner is shared mutable state:
 * this parser and every child parser it calls move its cursor and tag stack in place, so the calls
 * must follow document order. Both public entry points call VToolbox.INSTANCE.require() before
 * doing anything else.
 */
using ValreRex.Xml.Dialects.File_SYSTEM;
using System;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// <b>distinguished_element = SYSTEM</b> <br/>
    /// <br/>
    /// <b>group = Top Level</b> <br/>
    /// </summary>
    public class SYSTEM : ARIdentifiable {

        /// <summary>
        /// Backing field with no initializer, so it starts null. WriteXml emits it as
        /// SHORT-NAME-FRAGMENTS directly after the inherited SHORT-NAME. FromXml assigns it only
        /// when that tag appears in that second slot. The field holds whatever reference the setter
        /// was given; the class keeps no copy of its own.
        /// </summary>
        protected SYSTEMSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Optional <b>Short name fragments</b> of this identifier. The combination of the short name fragments of the identifier and the hierarchy of model elements containing the identifier shall form the complete IdTag for an identifier. To this end the basename shall be reconstructed by concatenating the collected short name fragments in the order the are reached when following the path from the root of the AUTOSAR model to the identifier containing the fragments. This aggregation is optional to allow, for example, the recognition and processing of language specific characters and diacritics. \nVen: Weist dem Identifizierbaren Kurzname(n) zu, die nur aus kurzen Fragmenten der Bennenung aus SHORT-NAME bestehen. Aggregation der SHORT-NAME-FRAGMENTS und der Hierarchie der Modelelemente entlang des Pfads von Top- bis zu Identifizierbaren bilden den kompletten ID-Tag. Dies ist optional um z.B. Spracheigenheiten und Diakritika zu unterstützen.
        /// </summary>
        public SYSTEMSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            // Setters assign without any check. Assigning null makes WriteXml skip the element
            // entirely, which is how an optional child is dropped from the output.
            set {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Ninth child in both the writer and the parser: after the base-class ANNOTATIONS and
        /// before SYSTEM-DOCUMENTATIONS. Both sides use VARIATION-POINT as the tag and as the type
        /// name.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Optional <b>Configures a Variation Point for this Atpmixeddstring-Object</b>. This is configured by defining the type and the values for pre-compile time, link-time and post-build time. \nVen: Legt den Variationspunkt für dieses atpMixedString-Objekt an. Konfiguration erfolgt durch Festlegung des Typs und der Werte für die Phase V1(Prä-Kompilierungszeit), V2 (Linktzeit) und V3(Post-Build-Zeit).
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            get {
                return m_VARIATION_POINT;
            }
            set {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Tenth child. It is written with a tag name only, and its parser is
        /// SYSTEMSYSTEM_DOCUMENTATIONS.FromXml, called when the scanner reaches a
        /// SYSTEM-DOCUMENTATIONS start tag in that slot.
        /// </summary>
        protected SYSTEMSYSTEM_DOCUMENTATIONS m_SYSTEM_DOCUMENTATIONS;

        /// <summary>
        /// Optional <b>a number of sysdocs.</b> \nVen: Eine Anzahl von Systemdokumentationen.
        /// </summary>
        public SYSTEMSYSTEM_DOCUMENTATIONS SYSTEM_DOCUMENTATIONS {
            get {
                return m_SYSTEM_DOCUMENTATIONS;
            }
            set {
                this.m_SYSTEM_DOCUMENTATIONS = value;
            }
        }

        /// <summary>
        /// Eleventh child, written and parsed under the tag CLIENT-ID-DEFINITION-SET-REFS. Like the
        /// other SYSTEM-prefixed member types, it takes only a tag name when serialized.
        /// </summary>
        protected SYSTEMCLIENT_ID_DEFINITION_SET_REFS m_CLIENT_ID_DEFINITION_SET_REFS;

        /// <summary>
        /// Optional <b>Contains all Client ID Definitions Refs.</b> \nVen: Bezug zu alle Definitionen fürs ClientID.
        /// </summary>
        public SYSTEMCLIENT_ID_DEFINITION_SET_REFS CLIENT_ID_DEFINITION_SET_REFS {
            get {
                return m_CLIENT_ID_DEFINITION_SET_REFS;
            }
            set {
                this.m_CLIENT_ID_DEFINITION_SET_REFS = value;
            }
        }

        /// <summary>
        /// Twelfth child. WriteXml tests it against null like every other member, so leaving it
        /// unset omits CONTAINER-I-PDU-HEADER-BYTE-ORDER from the output. FromXml fills it through
        /// BYTE_ORDER_ENUM.FromXml.
        /// </summary>
        protected BYTE_ORDER_ENUM m_CONTAINER_I_PDU_HEADER_BYTE_ORDER;

        /// <summary>
        /// Optional <b>Holds byte order for signals.</b> \nVen: Byte-Reihenfolge für Signals
        /// </summary>
        public BYTE_ORDER_ENUM CONTAINER_I_PDU_HEADER_BYTE_ORDER {
            get {
                return m_CONTAINER_I_PDU_HEADER_BYTE_ORDER;
            }
            set {
                this.m_CONTAINER_I_PDU_HEADER_BYTE_ORDER = value;
            }
        }

        /// <summary>
        /// Thirteenth child. It has the same type as SYSTEM_VERSION, so the two are told apart only
        /// by their tag names and their fixed positions, never by content.
        /// </summary>
        protected REVISION_LABEL_STRING m_ECU_EXTRACT_VERSION;

        /// <summary>
        /// Optional <b>The version number of ECU extract version.</b> 
        /// </summary>
        public REVISION_LABEL_STRING ECU_EXTRACT_VERSION {
            get {
                return m_ECU_EXTRACT_VERSION;
            }
            set {
                this.m_ECU_EXTRACT_VERSION = value;
            }
        }

        /// <summary>
        /// Fourteenth child, written and parsed under the tag FIBEX-ELEMENTS, between
        /// ECU-EXTRACT-VERSION and INTERPOLATION-ROUTINE-MAPPING-SET-REFS.
        /// </summary>
        protected SYSTEMFIBEX_ELEMENTS m_FIBEX_ELEMENTS;

        /// <summary>
        /// Optional <b>fibex dba elems</b> \nVen: DBA-ELemente in FIBEX
        /// </summary>
        public SYSTEMFIBEX_ELEMENTS FIBEX_ELEMENTS {
            get {
                return m_FIBEX_ELEMENTS;
            }
            set {
                this.m_FIBEX_ELEMENTS = value;
            }
        }

        /// <summary>
        /// Fifteenth child. Its tag name has 38 characters, the longest the parser matches, which
        /// is why its tests read the most packed words.
        /// </summary>
        protected SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS m_INTERPOLATION_ROUTINE_MAPPING_SET_REFS;

        /// <summary>
        /// Optional <b>Reference to all mappings of an interpolation routine.</b> \nVen: Bezug zu alle Mappings der Interpolationsroutinen. DISTINGUISHED-PART, invalid doesn't exist as DISTINGUISHED-PART exist or can exist as reference element in this container
        /// </summary>
        public SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS INTERPOLATION_ROUTINE_MAPPING_SET_REFS {
            get {
                return m_INTERPOLATION_ROUTINE_MAPPING_SET_REFS;
            }
            set {
                this.m_INTERPOLATION_ROUTINE_MAPPING_SET_REFS = value;
            }
        }

        /// <summary>
        /// Sixteenth child, parsed by SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS.FromXml when the
        /// J-1939-SHARED-ADDRESS-CLUSTERS start tag appears after
        /// INTERPOLATION-ROUTINE-MAPPING-SET-REFS (or after whichever earlier child was last
        /// present).
        /// </summary>
        protected SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS m_J_1939_SHARED_ADDRESS_CLUSTERS;

        /// <summary>
        /// Optional <b>This element aggregates all J1939 shared address specific elements.</b> \nVen: Steuerelement mit allen Cluster zur adressentielle Kommunikation bei J1939.
        /// </summary>
        public SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS J_1939_SHARED_ADDRESS_CLUSTERS {
            get {
                return m_J_1939_SHARED_ADDRESS_CLUSTERS;
            }
            set {
                this.m_J_1939_SHARED_ADDRESS_CLUSTERS = value;
            }
        }

        /// <summary>
        /// Seventeenth child, written and parsed under the tag MAPPINGS, just before the PNC-VECTOR
        /// pair.
        /// </summary>
        protected SYSTEMMAPPINGS m_MAPPINGS;

        /// <summary>
        /// Optional <b>A collection of system mappings.</b> \nVen: Eine Anzahl von System Mapping.
        /// </summary>
        public SYSTEMMAPPINGS MAPPINGS {
            get {
                return m_MAPPINGS;
            }
            set {
                this.m_MAPPINGS = value;
            }
        }

        /// <summary>
        /// Eighteenth child. The value is held exactly as given; nothing in this class checks its
        /// number or compares it with PNC_VECTOR_OFFSET.
        /// </summary>
        protected POSITIVE_INTEGER m_PNC_VECTOR_LENGTH;

        /// <summary>
        /// Optional <b>Determines length of PNC Vector.This decribes the length in byte of the whole vector.</b> \nVen: Beschreibung der PNC-Vektor-Länge in Bytes.
        /// </summary>
        public POSITIVE_INTEGER PNC_VECTOR_LENGTH {
            get {
                return m_PNC_VECTOR_LENGTH;
            }
            set {
                this.m_PNC_VECTOR_LENGTH = value;
            }
        }

        /// <summary>
        /// Nineteenth child. It shares the type and the tag-name prefix of PNC_VECTOR_LENGTH, so in
        /// the input it is recognized only by the later part of its tag name and by coming after
        /// that element.
        /// </summary>
        protected POSITIVE_INTEGER m_PNC_VECTOR_OFFSET;

        /// <summary>
        /// Optional <b>Determines offset of PNC Vector in dynamic part of the COM-PDU. This decribes the position in byte of the whole vector.</b> \nVen: Position des PNC-Vektors in dynamischen Teil des COM-PDUs. Position des gesamten PNC-Vektors in Bytes.
        /// </summary>
        public POSITIVE_INTEGER PNC_VECTOR_OFFSET {
            get {
                return m_PNC_VECTOR_OFFSET;
            }
            set {
                this.m_PNC_VECTOR_OFFSET = value;
            }
        }

        /// <summary>
        /// Twentieth child. The parser treats it like the other children after SHORT-NAME: if the
        /// tag is absent the field stays null and no exception is raised.
        /// </summary>
        protected SYSTEMROOT_SOFTWARE_COMPOSITIONS m_ROOT_SOFTWARE_COMPOSITIONS;

        /// <summary>
        /// <b>the root of all components. This always an “assembly node” which only aggregates any defined VFBs within the system context.</b> 
        /// </summary>
        public SYSTEMROOT_SOFTWARE_COMPOSITIONS ROOT_SOFTWARE_COMPOSITIONS {
            get {
                return m_ROOT_SOFTWARE_COMPOSITIONS;
            }
            set {
                this.m_ROOT_SOFTWARE_COMPOSITIONS = value;
            }
        }

        /// <summary>
        /// Twenty-first child, written and parsed under the tag SW-CLUSTERS, immediately before
        /// SYSTEM-VERSION.
        /// </summary>
        protected SYSTEMSW_CLUSTERS m_SW_CLUSTERS;

        /// <summary>
        /// Optional <b>All software clusters used in handling this system.</b> \nVen: Alle Softwarecluster für die Behandlung dieses Systems.
        /// </summary>
        public SYSTEMSW_CLUSTERS SW_CLUSTERS {
            get {
                return m_SW_CLUSTERS;
            }
            set {
                this.m_SW_CLUSTERS = value;
            }
        }

        /// <summary>
        /// Last of the 22 children. After the parser tries this tag it only skips whitespace and
        /// returns, so any content that comes later in the body is left for the caller.
        /// </summary>
        protected REVISION_LABEL_STRING m_SYSTEM_VERSION;

        /// <summary>
        /// Optional <b>The version number of System description.</b> 
        /// </summary>
        public REVISION_LABEL_STRING SYSTEM_VERSION {
            get {
                return m_SYSTEM_VERSION;
            }
            set {
                this.m_SYSTEM_VERSION = value;
            }
        }

        /// <summary>
        /// Public serializer. It calls VToolbox.INSTANCE.require(), writes the element through
        /// WriteXml, and then ends the line. sTag is the element name to use. sType is the type
        /// name expected at that position; when it is exactly "SYSTEM", no xsi:type attribute is
        /// written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
#pragma warning disable CS0618
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#pragma warning restore CS0618
            WriteXml(sbXml, sTag, sType);
            // WriteXml ends with EndTag and writes no line break. The carriage return and line
            // feed are added only on this public path, so a caller that uses WriteXml directly
            // gets none after the end tag.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag and its attributes, then each non-null child in the order FromXml
        /// expects, then the end tag. FromXml tries each child tag once, in this sequence, and
        /// never goes back. If these blocks are reordered, a child written out of sequence is not
        /// read back into its field.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // This is a capacity estimate for the start tag only. It uses fixed amounts for the
            // punctuation, the tag length, and eight units per character of each string attribute
            // that is set. Example: sTag "SYSTEM" (6), S and T null, and a 10-character UUID give
            // 5+6+5+0+5+0+8+80+6+12 = 127.
            int iLen =
                5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) + 6 + 12;
            // Reserved once, before the first write. Child elements are not counted here; each
            // child's ToXml does its own writing afterwards.
            sbXml.EnsureLength((UInt32)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The attribute is added when the declared type at this position differs from this
            // class. For example, ToXml(w, "SYSTEM", "SYSTEM") writes none, while a call that
            // passes another type name for sType writes xsi:type="SYSTEM" so a reader can tell
            // which class was stored.
            if(sType != "SYSTEM") {
                sbXml.Write(" xsi:type=\"SYSTEM\"");
            }
            // Each attribute is written only when its inherited field is non-null. The value goes
            // through WriteStringCoded rather than Write, and the surrounding quotes are written
            // here. The order is S, T, UUID, but FromXml accepts them in any order.
            if(m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteStringCoded(m_S);
                sbXml.Write('\"');
            }
            if(m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteStringCoded(m_T);
                sbXml.Write('\"');
            }
            if(m_UUID != null) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteStringCoded(m_UUID);
                sbXml.Write('\"');
            }
            // The start tag is always closed here with a separate closing character, never the
            // slash form. FromXml therefore takes its body path for anything this writer produced.
            sbXml.Write('>', '\r', '\n');
            // SHORT-NAME is written only when set. FromXml, by contrast, throws
            // Missing_required_tag when the tag has a body and this element is absent. It is the
            // only child handled that way.
            if(m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if(m_SHORT_NAME_FRAGMENTS != null) {
                // SYSTEM-prefixed member types and ANNOTATIONS are serialized with a tag name
                // only. The other members also receive their type name as a second argument.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS come from the
            // base class. They stay ahead of every SYSTEM-specific child, matching the parser's
            // order.
            if(m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if(m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if(m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if(m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if(m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // SYSTEM's own children begin here, in the same order as their blocks in FromXml, from
            // VARIATION-POINT through SYSTEM-VERSION.
            if(m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if(m_SYSTEM_DOCUMENTATIONS != null) {
                m_SYSTEM_DOCUMENTATIONS.ToXml(sbXml, "SYSTEM-DOCUMENTATIONS");
            }
            if(m_CLIENT_ID_DEFINITION_SET_REFS != null) {
                m_CLIENT_ID_DEFINITION_SET_REFS.ToXml(sbXml, "CLIENT-ID-DEFINITION-SET-REFS");
            }
            // Written with the type name BYTE-ORDER-ENUM. The value is produced entirely by the
            // member's own ToXml, so this class does not see or change its byte-order value.
            if(m_CONTAINER_I_PDU_HEADER_BYTE_ORDER != null) {
                m_CONTAINER_I_PDU_HEADER_BYTE_ORDER.ToXml(sbXml, "CONTAINER-I-PDU-HEADER-BYTE-ORDER", "BYTE-ORDER-ENUM");
            }
            if(m_ECU_EXTRACT_VERSION != null) {
                m_ECU_EXTRACT_VERSION.ToXml(sbXml, "ECU-EXTRACT-VERSION", "REVISION-LABEL-STRING");
            }
            if(m_FIBEX_ELEMENTS != null) {
                m_FIBEX_ELEMENTS.ToXml(sbXml, "FIBEX-ELEMENTS");
            }
            if(m_INTERPOLATION_ROUTINE_MAPPING_SET_REFS != null) {
                m_INTERPOLATION_ROUTINE_MAPPING_SET_REFS.ToXml(sbXml, "INTERPOLATION-ROUTINE-MAPPING-SET-REFS");
            }
            if(m_J_1939_SHARED_ADDRESS_CLUSTERS != null) {
                m_J_1939_SHARED_ADDRESS_CLUSTERS.ToXml(sbXml, "J-1939-SHARED-ADDRESS-CLUSTERS");
            }
            if(m_MAPPINGS != null) {
                m_MAPPINGS.ToXml(sbXml, "MAPPINGS");
            }
            // LENGTH must come before OFFSET, because the parser tries PNC-VECTOR-LENGTH first and
            // then PNC-VECTOR-OFFSET, each once.
            if(m_PNC_VECTOR_LENGTH != null) {
                m_PNC_VECTOR_LENGTH.ToXml(sbXml, "PNC-VECTOR-LENGTH", "POSITIVE-INTEGER");
            }
            if(m_PNC_VECTOR_OFFSET != null) {
                m_PNC_VECTOR_OFFSET.ToXml(sbXml, "PNC-VECTOR-OFFSET", "POSITIVE-INTEGER");
            }
            if(m_ROOT_SOFTWARE_COMPOSITIONS != null) {
                m_ROOT_SOFTWARE_COMPOSITIONS.ToXml(sbXml, "ROOT-SOFTWARE-COMPOSITIONS");
            }
            if(m_SW_CLUSTERS != null) {
                m_SW_CLUSTERS.ToXml(sbXml, "SW-CLUSTERS");
            }
            // Last child written; it matches the final block the parser tries before returning.
            if(m_SYSTEM_VERSION != null) {
                m_SYSTEM_VERSION.ToXml(sbXml, "SYSTEM-VERSION", "REVISION-LABEL-STRING");
            }
            // Closed with the same sTag used for the start tag. This keeps the output balanced
            // whatever name the caller chose.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Create an element by parsing XML data.
        /// </summary>
        public static SYSTEM FromXml(string sXml) {
#pragma warning disable CS0618
            // Same precondition as ToXml: the toolbox check runs before the scanner is built, with
            // the obsolete-use warning silenced for this call only.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
#pragma warning restore CS0618
            // The scanner spans the whole input string and is disposed when parsing returns or
            // throws. The end-tag flag is discarded through out _, so this overload only returns
            // the parsed object.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SYSTEM", false))
                return FromXml(s, out _);
        }

        /// <summary>
        /// Internal parser shared with parent elements. On entry, the scanner cursor must sit just
        /// after the element name in the start tag. bScanEndTag tells the caller whether a body was
        /// read and an end tag must now be matched (true), or whether the tag closed itself
        /// (false).
        /// </summary>
        internal static unsafe SYSTEM FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // The object starts with every field null. The three flags record which attributes
            // were already seen, so that a repeat can be rejected.
            SYSTEM __object = new SYSTEM();
            bool S_parsed = false;
            bool T_parsed = false;
            bool UUID_parsed = false;
            // Attribute loop. Each pass skips whitespace and then tests the next characters
            // against each known attribute name followed by an equals sign. It leaves the loop
            // only when it finds the tag's close, and it exits with an exception on a duplicate
            // attribute.
            while(true) {
                s.SkipWhiteSpace();
                // Five characters are the longest span the tests below read, which is the UUID
                // attribute name plus its equals sign.
                s.ShouldHaveLength(5);
                // The name of the attribute being tried is stored on the scanner before each test.
                // It is cleared again once all attributes are read.
                s.m_sLastAttributeName = "S";
                // A uint read covers two UTF-16 characters, so one comparison checks the attribute
                // name and its equals sign together. The packed constant is described by the
                // trailing comment.
                if(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) == 0x003D0053U) { // S=
                    // Steps past the name and equals sign, so ScanDQStringValue starts at the
                    // value itself.
                    s.m_iCurrentCharPointer += 2U;
                    // A second occurrence of the same attribute throws instead of overwriting the
                    // first value.
                    if(S_parsed) {
                        throw new XmlScanException(Error.Attribute_multiply_defined, "S", s.m_sXml);
                    }
                    // The scanned string goes straight into the inherited field. continue restarts
                    // the loop, so attributes may come in any order.
                    __object.m_S = s.ScanDQStringValue(); S_parsed = true;
                    continue;
                }
                s.m_sLastAttributeName = "T";
                if(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) == 0x003D0054U) { // T=
                    s.m_iCurrentCharPointer += 2U;
                    if(T_parsed) {
                        throw new XmlScanException(Error.Attribute_multiply_defined, "T", s.m_sXml);
                    }
                    __object.m_T = s.ScanDQStringValue(); T_parsed = true;
                    continue;
                }
                s.m_sLastAttributeName = "UUID";
                // The single-character test lets most inputs fail before the wider read. The ulong
                // difference covers four characters and the uint-cast difference covers the fifth.
                // Each difference is zero only on an exact match, so their OR is zero only when
                // all five characters match.
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x55 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer) -
                        0x0044004900550055UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 4U] - 0x3d)) == 0UL) { // UUID=
                    s.m_iCurrentCharPointer += 5U;
                    if(UUID_parsed) {
                        throw new XmlScanException(Error.Attribute_multiply_defined, "UUID", s.m_sXml);
                    }
                    __object.m_UUID = s.ScanDQStringValue(); UUID_parsed = true;
                    continue;
                }
                // None of the three attributes matched. If the cursor is at the one-character
                // close or the two-character slash close, the attributes are finished.
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e || s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x2f && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x3e) {
                    // TagClose
                    break;
                } else {
                    // Any other text is treated as an unknown attribute. The scanner's warning
                    // handler deals with it and the loop tries again.
                    s.GiveAttributeWarning();
                    continue;
                }
            }
            // Cleared so that later scanner messages are not attributed to an attribute of this
            // tag.
            s.m_sLastAttributeName = null;
            // A plain close means a body follows, so the caller must match the end tag. The slash
            // form leaves the decision to TagClosedWithSlash.
            bScanEndTag = true;
            if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                s.m_iCurrentCharPointer++;
            } else {
                // When this returns false, the body block is skipped. The object comes back with
                // only its attributes, and the required SHORT-NAME is not checked.
                bScanEndTag = s.TagClosedWithSlash();
            }
            // Body path. Each child block pushes its tag name on the scanner's tag stack, tries to
            // match that child's start tag, and pops again whether or not it matched. Every
            // increment must keep its matching decrement.
            if(bScanEndTag) {
                s.SkipWhiteSpace();
                // Pushed before the test so that whatever fails inside, from here or in
                // IDENTIFIER.FromXml, happens with SHORT-NAME on top of the stack.
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "SHORT-NAME";
                // The start test compares 11 characters (the opening character plus the 10 letters
                // of SHORT-NAME). The requested length is one more, covering the character after
                // the name.
                s.ShouldHaveLength(12);
                // Same subtract-and-OR technique as the attributes: ulong reads at offsets 1 and 5
                // and a uint read at offset 9 cover characters 1 to 10. The whole OR is zero only
                // if every character matches. The HaveLength call is part of the condition, so if
                // it fails the element counts as absent.
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x53 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0052004F00480053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0041004E002D0054UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x0045004DU)) == 0UL && s.HaveLength(11U)) { // <SHORT-NAME
                    // Moves past the 11 matched characters, so the child parser starts at the
                    // child's own attributes.
                    s.m_iCurrentCharPointer += 11U;
                    // The child parser follows the same contract as this method and reports
                    // through bChildEndTag whether it read a body whose end tag still has to be
                    // matched here.
                    __object.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bChildEndTag);
                    // If the child closed itself, there is no end tag to match and the cursor is
                    // already past it.
                    if(bChildEndTag) {
                        // The end tag is compared over 12 characters (two for the opening pair and
                        // 10 for the name). The requested length of 13 also covers the closing
                        // character tested afterwards.
                        s.ShouldHaveLength(13);
                        // The uint read at offset 0 covers the two-character opening of an end
                        // tag. The later reads reuse the start-tag constants shifted by one
                        // position, because the end tag has one extra character before the name.
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0052004F00480053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0041004E002D0054UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x0045004DU)) != 0UL) {
                            // Reached when the characters at the cursor are not this child's end
                            // tag. The scanner is told which tag was expected.
                            s.ToXmlPositionMismatch("SHORT-NAME");
                        }
                        // Advances past the 12 compared characters to where the closing character
                        // should be.
                        s.m_iCurrentCharPointer += 12U;
                        // Only one exact character is accepted here. Whitespace before it, or any
                        // other character, goes to TagCloseError.
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                } else {
                    // SHORT-NAME is the only required child. If its tag is absent from the first
                    // slot of the body, parsing stops with Missing_required_tag instead of
                    // returning an object without a name.
                    throw new XmlScanException(Error.Missing_required_tag, "SHORT-NAME", s.m_sXml);
                }
                // Pop matching the push above. After this, the stack depth is the same as on entry
                // to the body.
                s.m_iXmlStackPointer--;
                // Whitespace between children is skipped before each test, so indentation and line
                // breaks in the input do not affect matching.
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                // Optional child. If the next tag is not SHORT-NAME-FRAGMENTS, the field stays
                // null and parsing moves straight to LONG-NAME with the cursor unchanged.
                s.m_aXmlTags[s.m_iXmlStackPointer] = "SHORT-NAME-FRAGMENTS";
                // The start test covers 21 characters: the opening character plus 20 for
                // SHORT-NAME-FRAGMENTS. The end test covers 22 and requests 23.
                s.ShouldHaveLength(22);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x53 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0052004F00480053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0041004E002D0054UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x0046002D0045004DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x004D004700410052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x00530054004E0045UL) == 0UL && s.HaveLength(21U)) { // <SHORT-NAME-FRAGMENTS
                    s.m_iCurrentCharPointer += 21U;
                    // Replaces the field only when the tag is present. Because each tag is tried
                    // once, a second SHORT-NAME-FRAGMENTS in the input is not read by this block.
                    __object.m_SHORT_NAME_FRAGMENTS = SYSTEMSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(23);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0052004F00480053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0041004E002D0054UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x0046002D0045004DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x004D004700410052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x00530054004E0045UL) != 0UL) {
                            // Same mismatch handling as for SHORT-NAME. The expected name is
                            // passed so the report names this child.
                            s.ToXmlPositionMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_iCurrentCharPointer += 22U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                // From here on, each block has the same shape: push, length request, packed start
                // test, child parse, optional end-tag match, pop. Only the name, the lengths and
                // the target field differ.
                s.m_aXmlTags[s.m_iXmlStackPointer] = "LONG-NAME";
                // LONG-NAME has 9 letters, so the start test covers 10 characters and the end test
                // 11. The requested lengths are 11 and 12.
                s.ShouldHaveLength(11);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x4c && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0047004E004F004CUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x004D0041004E002DUL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 9U] -
                        0x45)) == 0UL && s.HaveLength(10U)) { // <LONG-NAME
                    s.m_iCurrentCharPointer += 10U;
                    // The base-class field receives a MULTILANGUAGE_LONG_NAME. The type is fixed
                    // by this call, not by any xsi:type in the input.
                    __object.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(12);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0047004E004F004CUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x004D0041004E002DUL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 10U] -
                                0x45)) != 0UL) {
                            s.ToXmlPositionMismatch("LONG-NAME");
                        }
                        s.m_iCurrentCharPointer += 11U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "DESC";
                // DESC has 4 letters, so a single ulong read at offset 1 covers the whole name.
                // The start test covers 5 characters and the end test 6.
                s.ShouldHaveLength(6);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x44 && *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0043005300450044UL == 0UL && s.HaveLength(5U)) { // <DESC
                    s.m_iCurrentCharPointer += 5U;
                    __object.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(7);
                        // For this short name, one uint and one ulong read together span the 6
                        // characters of the end tag.
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0043005300450044UL) != 0UL) {
                            s.ToXmlPositionMismatch("DESC");
                        }
                        s.m_iCurrentCharPointer += 6U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "CATEGORY";
                // CATEGORY has 8 letters. Two ulong reads at offsets 1 and 5 cover it exactly,
                // with no trailing uint or single-character read.
                s.ShouldHaveLength(10);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x43 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0045005400410043UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x00590052004F0047UL) == 0UL && s.HaveLength(9U)) { // <CATEGORY
                    s.m_iCurrentCharPointer += 9U;
                    // Parsed as CATEGORY_STRING into the inherited field. As with every child, the
                    // parse result is stored only after the child parser returns.
                    __object.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(11);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0045005400410043UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x00590052004F0047UL) != 0UL) {
                            s.ToXmlPositionMismatch("CATEGORY");
                        }
                        s.m_iCurrentCharPointer += 10U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "ADMIN-DATA";
                // ADMIN-DATA has 10 letters. The start test covers 11 characters (requested length
                // 12) and the end test 12 (requested 13), the same counts as SHORT-NAME.
                s.ShouldHaveLength(12);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x41 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0049004D00440041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x00410044002D004EUL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x00410054U)) == 0UL && s.HaveLength(11U)) { // <ADMIN-DATA
                    s.m_iCurrentCharPointer += 11U;
                    // The type is written with its namespace because the inherited field shares
                    // the name ADMIN_DATA.
                    __object.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(13);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0049004D00440041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x00410044002D004EUL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x00410054U)) != 0UL) {
                            s.ToXmlPositionMismatch("ADMIN-DATA");
                        }
                        s.m_iCurrentCharPointer += 12U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "INTRODUCTION";
                // INTRODUCTION has 12 letters. Three ulong reads at offsets 1, 5 and 9 cover it,
                // so the start test spans 13 characters.
                s.ShouldHaveLength(14);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x49 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) - 0x00520054004E0049UL |
                        *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) - 0x004300550044004FUL |
                        *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) - 0x004E004F00490054UL) == 0UL && s.HaveLength(13U)) { // <INTRODUCTION
                    s.m_iCurrentCharPointer += 13U;
                    // Filled through DOCUMENTATION_BLOCK.FromXml. It is the last of the
                    // descriptive base-class children except ANNOTATIONS.
                    __object.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(15);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x00520054004E0049UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x004300550044004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004E004F00490054UL) != 0UL) {
                            s.ToXmlPositionMismatch("INTRODUCTION");
                        }
                        s.m_iCurrentCharPointer += 14U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "ANNOTATIONS";
                // ANNOTATIONS has 11 letters. The start test uses two ulongs, one uint and one
                // single character to reach 12 characters.
                s.ShouldHaveLength(13);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x41 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x004F004E004E0041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0049005400410054UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004E004FU) | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 11U] - 0x53)) == 0UL && s.HaveLength(12U)) { // <ANNOTATIONS
                    s.m_iCurrentCharPointer += 12U;
                    // The namespace is written out because the inherited field name and the type
                    // name are the same.
                    __object.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(14);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x004F004E004E0041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0049005400410054UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004E004FU) | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 12U] - 0x53)) != 0UL) {
                            s.ToXmlPositionMismatch("ANNOTATIONS");
                        }
                        s.m_iCurrentCharPointer += 13U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                // First SYSTEM-specific child in the body. Everything before it comes from the
                // base class, everything after it is declared in this class.
                s.m_aXmlTags[s.m_iXmlStackPointer] = "VARIATION-POINT";
                // VARIATION-POINT has 15 letters. The start test covers 16 characters and the end
                // test 17, with requested lengths of 17 and 18.
                s.ShouldHaveLength(17);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x56 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0049005200410056UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x004F004900540041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004F0050002D004EUL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x004E0049U) | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 15U] - 0x54)) == 0UL && s.HaveLength(16U)) { // <VARIATION-POINT
                    s.m_iCurrentCharPointer += 16U;
                    // The namespace is written out because the property in this class has the same
                    // name as the type.
                    __object.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(18);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0049005200410056UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x004F004900540041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004F0050002D004EUL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x004E0049U) | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 16U] - 0x54)) != 0UL) {
                            s.ToXmlPositionMismatch("VARIATION-POINT");
                        }
                        s.m_iCurrentCharPointer += 17U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "SYSTEM-DOCUMENTATIONS";
                // SYSTEM-DOCUMENTATIONS has 21 letters. The start test covers 22 characters (five
                // ulong reads and one single character), and the end test covers 23.
                s.ShouldHaveLength(23);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x53 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0054005300590053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0044002D004D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004D00550043004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x00410054004E0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x004E004F00490054UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 21U] -
                        0x53)) == 0UL && s.HaveLength(22U)) { // <SYSTEM-DOCUMENTATIONS
                    s.m_iCurrentCharPointer += 22U;
                    // The container-type parser takes over everything up to its own body end. This
                    // method resumes at the SYSTEM-DOCUMENTATIONS end tag when bChildEndTag is
                    // true.
                    __object.m_SYSTEM_DOCUMENTATIONS = SYSTEMSYSTEM_DOCUMENTATIONS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(24);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0054005300590053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0044002D004D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004D00550043004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x00410054004E0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x004E004F00490054UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 22U] -
                                0x53)) != 0UL) {
                            s.ToXmlPositionMismatch("SYSTEM-DOCUMENTATIONS");
                        }
                        s.m_iCurrentCharPointer += 23U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "CLIENT-ID-DEFINITION-SET-REFS";
                // CLIENT-ID-DEFINITION-SET-REFS has 29 letters. The start test covers 30
                // characters with seven ulong reads and one single character, and requests 31.
                s.ShouldHaveLength(31);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x43 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x00450049004C0043UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0049002D0054004EUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x00450044002D0044UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x0049004E00490046UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x004E004F00490054UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 21U) -
                        0x005400450053002DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 25U) -
                        0x004600450052002DUL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 29U] -
                        0x53)) == 0UL && s.HaveLength(30U)) { // <CLIENT-ID-DEFINITION-SET-REFS
                    s.m_iCurrentCharPointer += 30U;
                    // Absence is not an error. The field stays null and the next block tries
                    // CONTAINER-I-PDU-HEADER-BYTE-ORDER at the same cursor position.
                    __object.m_CLIENT_ID_DEFINITION_SET_REFS = SYSTEMCLIENT_ID_DEFINITION_SET_REFS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(32);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x00450049004C0043UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0049002D0054004EUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x00450044002D0044UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x0049004E00490046UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x004E004F00490054UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 22U) -
                                0x005400450053002DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 26U) -
                                0x004600450052002DUL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 30U] -
                                0x53)) != 0UL) {
                            s.ToXmlPositionMismatch("CLIENT-ID-DEFINITION-SET-REFS");
                        }
                        s.m_iCurrentCharPointer += 31U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "CONTAINER-I-PDU-HEADER-BYTE-ORDER";
                // CONTAINER-I-PDU-HEADER-BYTE-ORDER has 33 letters. The start test covers 34
                // characters (eight ulong reads and one single character), and the end test covers
                // 35.
                s.ShouldHaveLength(35);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x43 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0054004E004F0043UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0045004E00490041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x002D0049002D0052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x002D005500440050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x0044004100450048UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 21U) -
                        0x0042002D00520045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 25U) -
                        0x002D004500540059UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 29U) -
                        0x004500440052004FUL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 33U] -
                        0x52)) == 0UL && s.HaveLength(34U)) { // <CONTAINER-I-PDU-HEADER-BYTE-ORDER
                    s.m_iCurrentCharPointer += 34U;
                    // The enumeration member is parsed by its own FromXml. This block only
                    // brackets it between the start and end tag checks.
                    __object.m_CONTAINER_I_PDU_HEADER_BYTE_ORDER = BYTE_ORDER_ENUM.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(36);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0054004E004F0043UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0045004E00490041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x002D0049002D0052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x002D005500440050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x0044004100450048UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 22U) -
                                0x0042002D00520045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 26U) -
                                0x002D004500540059UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 30U) -
                                0x004500440052004FUL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 34U] -
                                0x52)) != 0UL) {
                            s.ToXmlPositionMismatch("CONTAINER-I-PDU-HEADER-BYTE-ORDER");
                        }
                        s.m_iCurrentCharPointer += 35U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "ECU-EXTRACT-VERSION";
                // ECU-EXTRACT-VERSION has 19 letters. The start test covers 20 characters and the
                // end test 21, with requested lengths of 21 and 22.
                s.ShouldHaveLength(21);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x45 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x002D005500430045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0052005400580045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x002D005400430041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x0053005200450056UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) - 0x004F0049U) |
                        (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 19U] - 0x4e)) ==
                    0UL && s.HaveLength(20U)) { // <ECU-EXTRACT-VERSION
                    s.m_iCurrentCharPointer += 20U;
                    // Same parser as SYSTEM-VERSION later on. Which field is filled depends only
                    // on which tag was matched.
                    __object.m_ECU_EXTRACT_VERSION = REVISION_LABEL_STRING.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(22);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x002D005500430045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0052005400580045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x002D005400430041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x0053005200450056UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) - 0x004F0049U) |
                                (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 20U] - 0x4e)) !=
                            0UL) {
                            s.ToXmlPositionMismatch("ECU-EXTRACT-VERSION");
                        }
                        s.m_iCurrentCharPointer += 21U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "FIBEX-ELEMENTS";
                // FIBEX-ELEMENTS has 14 letters. The start test covers 15 characters (three ulong
                // reads and one uint read), and the end test covers 16.
                s.ShouldHaveLength(16);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x46 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0045004200490046UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x004C0045002D0058UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004E0045004D0045UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x00530054U)) == 0UL && s.HaveLength(15U)) { // <FIBEX-ELEMENTS
                    s.m_iCurrentCharPointer += 15U;
                    // The member's parser reads the whole FIBEX-ELEMENTS body. This block matches
                    // only the start tag before it and the end tag after it.
                    __object.m_FIBEX_ELEMENTS = SYSTEMFIBEX_ELEMENTS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(17);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0045004200490046UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x004C0045002D0058UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004E0045004D0045UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x00530054U)) != 0UL) {
                            s.ToXmlPositionMismatch("FIBEX-ELEMENTS");
                        }
                        s.m_iCurrentCharPointer += 16U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "INTERPOLATION-ROUTINE-MAPPING-SET-REFS";
                // INTERPOLATION-ROUTINE-MAPPING-SET-REFS has 38 letters. The start test covers 39
                // characters with nine ulong reads and one uint read, the largest span in this
                // method.
                s.ShouldHaveLength(40);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x49 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x00450054004E0049UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x004C004F00500052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004F004900540041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x004F0052002D004EUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x004E004900540055UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 21U) -
                        0x0041004D002D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 25U) -
                        0x004E004900500050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 29U) -
                        0x00450053002D0047UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 33U) -
                        0x00450052002D0054UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 37U) -
                        0x00530046U)) == 0UL && s.HaveLength(39U)) { // <INTERPOLATION-ROUTINE-MAPPING-SET-REFS
                    s.m_iCurrentCharPointer += 39U;
                    // As with the other reference containers, this block stores only the parsed
                    // object. Any reference lookup is left to the member type.
                    __object.m_INTERPOLATION_ROUTINE_MAPPING_SET_REFS = SYSTEMINTERPOLATION_ROUTINE_MAPPING_SET_REFS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(41);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x00450054004E0049UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x004C004F00500052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004F004900540041UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x004F0052002D004EUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x004E004900540055UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 22U) -
                                0x0041004D002D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 26U) -
                                0x004E004900500050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 30U) -
                                0x00450053002D0047UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 34U) -
                                0x00450052002D0054UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 38U) -
                                0x00530046U)) != 0UL) {
                            s.ToXmlPositionMismatch("INTERPOLATION-ROUTINE-MAPPING-SET-REFS");
                        }
                        s.m_iCurrentCharPointer += 40U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "J-1939-SHARED-ADDRESS-CLUSTERS";
                // J-1939-SHARED-ADDRESS-CLUSTERS has 30 letters. The start test covers 31
                // characters (seven ulong reads and one uint read), and the end test covers 32.
                s.ShouldHaveLength(32);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x4a && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x00390031002D004AUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0053002D00390033UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x0045005200410048UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x00440041002D0044UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x0053004500520044UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 21U) -
                        0x004C0043002D0053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 25U) -
                        0x0045005400530055UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 29U) -
                        0x00530052U)) == 0UL && s.HaveLength(31U)) { // <J-1939-SHARED-ADDRESS-CLUSTERS
                    s.m_iCurrentCharPointer += 31U;
                    // The shared-address container is optional here. If it is absent, the cursor
                    // stays where MAPPINGS will be tried next.
                    __object.m_J_1939_SHARED_ADDRESS_CLUSTERS = SYSTEMJ_1939_SHARED_ADDRESS_CLUSTERS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(33);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x00390031002D004AUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0053002D00390033UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x0045005200410048UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x00440041002D0044UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x0053004500520044UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 22U) -
                                0x004C0043002D0053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 26U) -
                                0x0045005400530055UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 30U) -
                                0x00530052U)) != 0UL) {
                            s.ToXmlPositionMismatch("J-1939-SHARED-ADDRESS-CLUSTERS");
                        }
                        s.m_iCurrentCharPointer += 32U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "MAPPINGS";
                // MAPPINGS has 8 letters. Like CATEGORY, two ulong reads cover it, for a
                // 9-character start test and a 10-character end test.
                s.ShouldHaveLength(10);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x4d && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x005000500041004DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x00530047004E0049UL) == 0UL && s.HaveLength(9U)) { // <MAPPINGS
                    s.m_iCurrentCharPointer += 9U;
                    // Parsed by SYSTEMMAPPINGS.FromXml. This block only checks that the end tag
                    // matches before moving on.
                    __object.m_MAPPINGS = SYSTEMMAPPINGS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(11);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x005000500041004DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x00530047004E0049UL) != 0UL) {
                            s.ToXmlPositionMismatch("MAPPINGS");
                        }
                        s.m_iCurrentCharPointer += 10U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "PNC-VECTOR-LENGTH";
                // PNC-VECTOR-LENGTH has 17 letters. The start test covers 18 characters and the
                // end test 19, with requested lengths of 19 and 20.
                s.ShouldHaveLength(19);
                // The first two packed comparisons are identical to those for PNC-VECTOR-OFFSET,
                // because the names share a prefix. The reads from offset 9 onward tell the two
                // tags apart.
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x50 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x002D0043004E0050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0054004300450056UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004C002D0052004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x00540047004E0045UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 17U] -
                        0x48)) == 0UL && s.HaveLength(18U)) { // <PNC-VECTOR-LENGTH
                    s.m_iCurrentCharPointer += 18U;
                    // Both PNC-VECTOR fields use POSITIVE_INTEGER.FromXml. Any check on the number
                    // belongs to that type, not to this block.
                    __object.m_PNC_VECTOR_LENGTH = POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(20);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x002D0043004E0050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0054004300450056UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004C002D0052004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x00540047004E0045UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 18U] -
                                0x48)) != 0UL) {
                            s.ToXmlPositionMismatch("PNC-VECTOR-LENGTH");
                        }
                        s.m_iCurrentCharPointer += 19U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "PNC-VECTOR-OFFSET";
                // Same lengths as PNC-VECTOR-LENGTH, because both names have 17 letters.
                s.ShouldHaveLength(19);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x50 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x002D0043004E0050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0054004300450056UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x004F002D0052004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x0045005300460046UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 17U] -
                        0x54)) == 0UL && s.HaveLength(18U)) { // <PNC-VECTOR-OFFSET
                    s.m_iCurrentCharPointer += 18U;
                    // Tried only after the LENGTH slot, so an OFFSET written before LENGTH in the
                    // input is not read into this field.
                    __object.m_PNC_VECTOR_OFFSET = POSITIVE_INTEGER.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(20);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x002D0043004E0050UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0054004300450056UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x004F002D0052004FUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x0045005300460046UL | (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 18U] -
                                0x54)) != 0UL) {
                            s.ToXmlPositionMismatch("PNC-VECTOR-OFFSET");
                        }
                        s.m_iCurrentCharPointer += 19U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "ROOT-SOFTWARE-COMPOSITIONS";
                // ROOT-SOFTWARE-COMPOSITIONS has 26 letters. The start test covers 27 characters
                // (six ulong reads and one uint read), and the end test covers 28.
                s.ShouldHaveLength(28);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x52 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0054004F004F0052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0046004F0053002DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x0052004100570054UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) -
                        0x004F0043002D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 17U) -
                        0x0053004F0050004DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 21U) -
                        0x004F004900540049UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 25U) -
                        0x0053004EU)) == 0UL && s.HaveLength(27U)) { // <ROOT-SOFTWARE-COMPOSITIONS
                    s.m_iCurrentCharPointer += 27U;
                    // If this tag is absent, the field stays null and no exception is thrown.
                    // SHORT-NAME remains the only child whose absence stops parsing.
                    __object.m_ROOT_SOFTWARE_COMPOSITIONS = SYSTEMROOT_SOFTWARE_COMPOSITIONS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(29);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0054004F004F0052UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0046004F0053002DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x0052004100570054UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) -
                                0x004F0043002D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 18U) -
                                0x0053004F0050004DUL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 22U) -
                                0x004F004900540049UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 26U) -
                                0x0053004EU)) != 0UL) {
                            s.ToXmlPositionMismatch("ROOT-SOFTWARE-COMPOSITIONS");
                        }
                        s.m_iCurrentCharPointer += 28U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "SW-CLUSTERS";
                // SW-CLUSTERS has 11 letters. The start test covers 12 characters and the end test
                // 13, with requested lengths of 13 and 14.
                s.ShouldHaveLength(13);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x53 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0043002D00570053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x005400530055004CUL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) - 0x00520045U) |
                    (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 11U] - 0x53)) == 0UL &&
                    s.HaveLength(12U)) { // <SW-CLUSTERS
                    s.m_iCurrentCharPointer += 12U;
                    // Parsed by SYSTEMSW_CLUSTERS.FromXml. SYSTEM-VERSION is the only child still
                    // tried after it.
                    __object.m_SW_CLUSTERS = SYSTEMSW_CLUSTERS.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(14);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0043002D00570053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x005400530055004CUL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) - 0x00520045U) |
                            (ulong)(uint)(s.m_pEntireXml[s.m_iCurrentCharPointer + 12U] - 0x53)) != 0UL) {
                            s.ToXmlPositionMismatch("SW-CLUSTERS");
                        }
                        s.m_iCurrentCharPointer += 13U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                s.m_iXmlStackPointer--;
                s.SkipWhiteSpace();
                s.m_iXmlStackPointer++;
                s.m_aXmlTags[s.m_iXmlStackPointer] = "SYSTEM-VERSION";
                // SYSTEM-VERSION has 14 letters. The start test covers 15 characters (three ulong
                // reads and one uint read), and the end test covers 16.
                s.ShouldHaveLength(16);
                if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3c && s.m_pEntireXml[s.m_iCurrentCharPointer + 1U] == 0x53 && (*(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 1U) -
                        0x0054005300590053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 5U) -
                        0x0056002D004D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 9U) -
                        0x0049005300520045UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 13U) - 0x004E004FU)) ==
                    0UL && s.HaveLength(15U)) { // <SYSTEM-VERSION
                    s.m_iCurrentCharPointer += 15U;
                    // This is the final child parse. On its return, the cursor sits after the
                    // SYSTEM-VERSION end tag, or after the child's self-closing tag.
                    __object.m_SYSTEM_VERSION = REVISION_LABEL_STRING.FromXml(s, out bool bChildEndTag);
                    if(bChildEndTag) {
                        s.ShouldHaveLength(17);
                        if(((ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer) - 0x002F003CU) | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 2U) -
                                0x0054005300590053UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 6U) -
                                0x0056002D004D0045UL | *(ulong*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 10U) -
                                0x0049005300520045UL | (ulong)(*(uint*)(s.m_pEntireXml + s.m_iCurrentCharPointer + 14U) - 0x004E004FU)) !=
                            0UL) {
                            s.ToXmlPositionMismatch("SYSTEM-VERSION");
                        }
                        s.m_iCurrentCharPointer += 16U;
                        if(s.m_pEntireXml[s.m_iCurrentCharPointer] == 0x3e) {
                            s.m_iCurrentCharPointer++;
                        } else {
                            s.TagCloseError();
                        }
                    }
                }
                // Last pop of the body. The tag stack is back to its depth on entry, ready for the
                // caller to match the SYSTEM end tag.
                s.m_iXmlStackPointer--;
                // Leaves the cursor at the next non-whitespace character, which the caller expects
                // to be the start of the SYSTEM end tag.
                s.SkipWhiteSpace();
            } else {
                // Self-closed tag: there is no body to read. Skipping whitespace leaves the cursor
                // at the same kind of position as the body path does.
                s.SkipWhiteSpace();
            }
            // The returned object may lack any child except SHORT-NAME on the body path. On the
            // self-closed path it may lack every child.
            return __object;
        }
    }
}
