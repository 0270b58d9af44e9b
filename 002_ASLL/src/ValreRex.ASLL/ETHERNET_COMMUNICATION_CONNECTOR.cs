/*
 * Converts between an ETHERNET-COMMUNICATION-CONNECTOR element and an object whose child values
 * are all optional. Each child sits in a protected field behind a plain property, and null means
 * the element is absent. ToXml writes the start tag with the S, T and UUID attributes, then every
 * non-null child in a fixed order, then the closing tag. FromXml opens a scanner over a string and
 * hands it to ght. ght reads the attributes in a loop, then tries each child in that same order by
 * reading raw UTF-16 code units through unsafe pointers and comparing them against fixed
 * constants. BeginElement and FinishElement bracket each child and share the scanner's position,
 * depth index and tag array with ght, so the child order in the writer and in the reader must be
 * changed together.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_COMMUNICATION_CONNECTOR;
namespace ValreRex.ASLL {

    public partial class ETHERNET_COMMUNICATION_CONNECTOR : ARIdentifiable {
      
        /// <summary>
        /// Each child field stays null until it is set or parsed. ToXml skips null fields, and ght
        /// leaves a field null when its element is not found at its place in the sequence.
        /// </summary>
        protected ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;


        protected ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF m_COMM_CONTROLLER_REF;


        protected BOOLEAN m_CREATE_ECU_WAKEUP_SOURCE;


        protected BOOLEAN m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;


        protected ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES m_ECU_COMM_PORT_INSTANCES;


        protected PNC_GATEWAY_TYPE_ENUM m_PNC_GATEWAY_TYPE;


        protected VARIATION_POINT m_VARIATION_POINT;


        protected ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF m_ETH_IP_PROPS_REF;


        protected BOOLEAN m_IP_V_6_PATH_MTU_ENABLED;


        protected TIME_VALUE m_IP_V_6_PATH_MTU_TIMEOUT;


        protected POSITIVE_INTEGER m_MAXIMUM_TRANSMISSION_UNIT;


        protected POSITIVE_INTEGER m_NEIGHBOR_CACHE_SIZE;


        protected ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS m_NETWORK_ENDPOINT_REFS;


        protected BOOLEAN m_PATH_MTU_ENABLED;


        protected TIME_VALUE m_PATH_MTU_TIMEOUT;


        protected POSITIVE_UNLIMITED_INTEGER m_PNC_FILTER_DATA_MASK;


        protected ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF m_UNICAST_NETWORK_ENDPOINT_REF;


        /// <summary>
        /// The properties store and return the fields without any check, so assigning null drops
        /// that element from the next ToXml output.
        /// </summary>
        public ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }


        public ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF COMM_CONTROLLER_REF {
            get {
                return m_COMM_CONTROLLER_REF;
            }
            set {
                m_COMM_CONTROLLER_REF = value;
            }
        }


        public BOOLEAN CREATE_ECU_WAKEUP_SOURCE {
            get {
                return m_CREATE_ECU_WAKEUP_SOURCE;
            }
            set {
                m_CREATE_ECU_WAKEUP_SOURCE = value;
            }
        }


        public BOOLEAN DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED {
            get {
                return m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED;
            }
            set {
                m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = value;
            }
        }


        public ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES ECU_COMM_PORT_INSTANCES {
            get {
                return m_ECU_COMM_PORT_INSTANCES;
            }
            set {
                m_ECU_COMM_PORT_INSTANCES = value;
            }
        }


        public PNC_GATEWAY_TYPE_ENUM PNC_GATEWAY_TYPE {
            get {
                return m_PNC_GATEWAY_TYPE;
            }
            set {
                m_PNC_GATEWAY_TYPE = value;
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


        public ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF ETH_IP_PROPS_REF {
            get {
                return m_ETH_IP_PROPS_REF;
            }
            set {
                m_ETH_IP_PROPS_REF = value;
            }
        }


        public BOOLEAN IP_V_6_PATH_MTU_ENABLED {
            get {
                return m_IP_V_6_PATH_MTU_ENABLED;
            }
            set {
                m_IP_V_6_PATH_MTU_ENABLED = value;
            }
        }


        public TIME_VALUE IP_V_6_PATH_MTU_TIMEOUT {
            get {
                return m_IP_V_6_PATH_MTU_TIMEOUT;
            }
            set {
                m_IP_V_6_PATH_MTU_TIMEOUT = value;
            }
        }


        public POSITIVE_INTEGER MAXIMUM_TRANSMISSION_UNIT {
            get {
                return m_MAXIMUM_TRANSMISSION_UNIT;
            }
            set {
                m_MAXIMUM_TRANSMISSION_UNIT = value;
            }
        }


        public POSITIVE_INTEGER NEIGHBOR_CACHE_SIZE {
            get {
                return m_NEIGHBOR_CACHE_SIZE;
            }
            set {
                m_NEIGHBOR_CACHE_SIZE = value;
            }
        }


        public ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS NETWORK_ENDPOINT_REFS {
            get {
                return m_NETWORK_ENDPOINT_REFS;
            }
            set {
                m_NETWORK_ENDPOINT_REFS = value;
            }
        }


        public BOOLEAN PATH_MTU_ENABLED {
            get {
                return m_PATH_MTU_ENABLED;
            }
            set {
                m_PATH_MTU_ENABLED = value;
            }
        }


        public TIME_VALUE PATH_MTU_TIMEOUT {
            get {
                return m_PATH_MTU_TIMEOUT;
            }
            set {
                m_PATH_MTU_TIMEOUT = value;
            }
        }


        public POSITIVE_UNLIMITED_INTEGER PNC_FILTER_DATA_MASK {
            get {
                return m_PNC_FILTER_DATA_MASK;
            }
            set {
                m_PNC_FILTER_DATA_MASK = value;
            }
        }


        public ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF UNICAST_NETWORK_ENDPOINT_REF {
            get {
                return m_UNICAST_NETWORK_ENDPOINT_REF;
            }
            set {
                m_UNICAST_NETWORK_ENDPOINT_REF = value;
            }
        }

        /// <summary>
        /// Writes this object as one element named sTag, followed by a line break. The body comes
        /// from __n2db1beb22c24b1d2b270bcc3, which ends without a line break; the line break is
        /// added here after the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, its attributes, each non-null child and the closing tag. Children
        /// are written in the same order in which ght reads them, so reordering them here also
        /// requires the same change in ght. sTag must not be null, because its Length is read for
        /// the size estimate.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) 
        {
            // A size hint made of fixed overheads plus the tag length and eight per character of
            // each present attribute value. Example: an sTag of 32 characters, S and T null, and a
            // UUID of 36 characters give 5 + 32 + 5 + 0 + 5 + 0 + 8 + 288 + 32 + 12 = 387.
            // Children are not counted.
            int estimatedLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : (m_S.Length * 8)) + 5 + ((m_T == null) ? 0 : (m_T.Length * 8)) + 8 + ((m_UUID == null) ? 0 : (m_UUID.Length * 8)) + 32 + 12;
            // The hint is cast to uint and handed to the writer before the first piece of text.
            sbXml.__n25847212264bcb4a2fbc2383((uint) estimatedLength);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name. An sType of "ETHERNET-COMMUNICATION-CONNECTOR" adds
            // nothing; any other value, null included, adds the attribute.
            if (sType != "ETHERNET-COMMUNICATION-CONNECTOR") {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ETHERNET-COMMUNICATION-CONNECTOR\"");
            }
            // Each attribute is written only when its value is non-null. The value goes through
            // __n3a49d911419a67196df561c9, while the fixed name and quote text go through
            // __n34ba19e9bfdbd1b774bd8080.
            if (m_S != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_T != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            if (m_UUID != null) {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }
            // The start tag is finished and a line break follows before the first child is
            // written.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // The children follow the exact sequence that ght tests, starting with SHORT-NAME and
            // ending with UNICAST-NETWORK-ENDPOINT-REF.
            if (m_SHORT_NAME != null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null) {
                // This child, like ANNOTATIONS, ECU-COMM-PORT-INSTANCES and NETWORK-ENDPOINT-REFS,
                // is written through a two-argument ToXml that receives only the tag name and no
                // type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // Reference children pass a type name made of this class's type text joined with the
            // tag text. This matches the nested reference classes that ght uses to parse them.
            if (m_COMM_CONTROLLER_REF != null) {
                m_COMM_CONTROLLER_REF.ToXml(sbXml, "COMM-CONTROLLER-REF", "ETHERNET-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF");
            }
            // All four BOOLEAN children pass the same type name, so in the output they differ only
            // by tag. The same holds for the two TIME-VALUE children and the two POSITIVE-INTEGER
            // children.
            if (m_CREATE_ECU_WAKEUP_SOURCE != null) {
                m_CREATE_ECU_WAKEUP_SOURCE.ToXml(sbXml, "CREATE-ECU-WAKEUP-SOURCE", "BOOLEAN");
            }
            if (m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED != null) {
                m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED.ToXml(sbXml, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", "BOOLEAN");
            }
            if (m_ECU_COMM_PORT_INSTANCES != null) {
                m_ECU_COMM_PORT_INSTANCES.ToXml(sbXml, "ECU-COMM-PORT-INSTANCES");
            }
            if (m_PNC_GATEWAY_TYPE != null) {
                m_PNC_GATEWAY_TYPE.ToXml(sbXml, "PNC-GATEWAY-TYPE", "PNC-GATEWAY-TYPE-ENUM");
            }
            if (m_VARIATION_POINT != null) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ETH_IP_PROPS_REF != null) {
                m_ETH_IP_PROPS_REF.ToXml(sbXml, "ETH-IP-PROPS-REF", "ETHERNET-COMMUNICATION-CONNECTORETH-IP-PROPS-REF");
            }
            if (m_IP_V_6_PATH_MTU_ENABLED != null) {
                m_IP_V_6_PATH_MTU_ENABLED.ToXml(sbXml, "IP-V-6-PATH-MTU-ENABLED", "BOOLEAN");
            }
            if (m_IP_V_6_PATH_MTU_TIMEOUT != null) {
                m_IP_V_6_PATH_MTU_TIMEOUT.ToXml(sbXml, "IP-V-6-PATH-MTU-TIMEOUT", "TIME-VALUE");
            }
            if (m_MAXIMUM_TRANSMISSION_UNIT != null) {
                m_MAXIMUM_TRANSMISSION_UNIT.ToXml(sbXml, "MAXIMUM-TRANSMISSION-UNIT", "POSITIVE-INTEGER");
            }
            if (m_NEIGHBOR_CACHE_SIZE != null) {
                m_NEIGHBOR_CACHE_SIZE.ToXml(sbXml, "NEIGHBOR-CACHE-SIZE", "POSITIVE-INTEGER");
            }
            if (m_NETWORK_ENDPOINT_REFS != null) {
                m_NETWORK_ENDPOINT_REFS.ToXml(sbXml, "NETWORK-ENDPOINT-REFS");
            }
            if (m_PATH_MTU_ENABLED != null) {
                m_PATH_MTU_ENABLED.ToXml(sbXml, "PATH-MTU-ENABLED", "BOOLEAN");
            }
            if (m_PATH_MTU_TIMEOUT != null) {
                m_PATH_MTU_TIMEOUT.ToXml(sbXml, "PATH-MTU-TIMEOUT", "TIME-VALUE");
            }
            if (m_PNC_FILTER_DATA_MASK != null) {
                m_PNC_FILTER_DATA_MASK.ToXml(sbXml, "PNC-FILTER-DATA-MASK", "POSITIVE-UNLIMITED-INTEGER");
            }
            if (m_UNICAST_NETWORK_ENDPOINT_REF != null) {
                m_UNICAST_NETWORK_ENDPOINT_REF.ToXml(sbXml, "UNICAST-NETWORK-ENDPOINT-REF", "ETHERNET-COMMUNICATION-CONNECTORUNICAST-NETWORK-ENDPOINT-REF");
            }
            // The closing tag is produced by __n6d83278b37037cb5896dce68 from the same sTag that
            // opened the element.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a complete string whose root is expected to be this element and returns the
        /// filled object. The using block disposes the scanner even when ght throws.
        /// </summary>
        public static ETHERNET_COMMUNICATION_CONNECTOR FromXml(string sXml) 
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The root name handed to the scanner is the same text that ToXml uses as this
            // element's type name.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ETHERNET-COMMUNICATION-CONNECTOR", false)) {
                bool scanEndTag;
                // The end-tag flag matters only to nested callers, which must consume a pending
                // closing tag; at the root it is discarded.
                return ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTOR.ght(scanner, out scanEndTag);
            }
        }

        /// <summary>
        /// Reads one 16-bit code unit at offset units past the position held in
        /// __nfbf985a0b409cfd823ca7453. The address is the pointer in __nc02178d24f5ed778c06f45b1
        /// plus (position + offset) × 2 bytes. Example: position 10 and offset 3 read at that
        /// pointer plus 26. No range check is made here, so callers must stay within the scanned
        /// text.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset) 
        {
            return *(ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        /// <summary>
        /// Uses the same addressing as CharAt but reads four bytes, so one call covers two
        /// consecutive code units. ght compares such pairs against uint constants.
        /// </summary>
        private static unsafe uint ReadUInt(global::Native.XmlStreamScanner s, uint offset) 
        {
            return *(uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        /// <summary>
        /// Uses the same addressing again but reads eight bytes, so one call covers four
        /// consecutive code units. The tag tests chain these calls to check long tags four units at
        /// a time.
        /// </summary>
        private static unsafe long ReadLong(global::Native.XmlStreamScanner s, uint offset) 
        {
            return *(long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul));
        }

        /// <summary>
        /// Opens a child slot. After __n5e747b5623309ecb8547ce49 runs, the depth index
        /// __n422bc3492ff34cb974613531 is raised by one and the tag name is stored in
        /// __n47583fe7b7ca5a7c666238e6 at the new index. ght lowers the index after each child,
        /// found or not, so siblings reuse the same slot in turn.
        /// </summary>
        private static void BeginElement(global::Native.XmlStreamScanner s, string tag) 
        {
            s.__n5e747b5623309ecb8547ce49();
            s.__n422bc3492ff34cb974613531++;
            s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = tag;
        }

        /// <summary>
        /// Consumes a child's closing tag after its parser has returned with an end tag pending.
        /// </summary>
        private static void FinishElement(global::Native.XmlStreamScanner s, bool closeTagMismatch, string tag, uint closeTagLength) 
        {
            // A mismatch is first reported to __ne0e72642323c3b9944a1ee93 with the tag name. If
            // that call returns, the code carries on as if the tag had matched.
            if (closeTagMismatch) s.__ne0e72642323c3b9944a1ee93(tag);
            // The position moves by closeTagLength. The next unit is then compared with 62: if it
            // is equal it is consumed, otherwise __nf4a8642634f5dd9ed1159f35 is called.
            s.__nfbf985a0b409cfd823ca7453 += closeTagLength;
            if (CharAt(s, 0u) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                s.__nf4a8642634f5dd9ed1159f35();
            }
        }

        /// <summary>
        /// Reads one element whose start tag begins at the scanner position. It reads the
        /// attributes first and then, unless the attribute section ends the element, the children
        /// in a fixed order. bScanEndTag tells the caller whether it still has to check and consume
        /// this element's closing tag, the same way this method uses FinishElement for its own
        /// children.
        /// </summary>
        internal static ETHERNET_COMMUNICATION_CONNECTOR ght(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
        {
            // All fields start null; only the elements found below are set.
            ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTOR connector = new ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTOR();
            // These flags turn a repeated S, T or UUID attribute into a DuplicateAttribute error
            // instead of a silent overwrite.
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // Each pass handles one attribute. The loop ends only at the break test below or
            // through an exception.
            while (true) {
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);
                // The attribute name is stored in __n24ab43d3dfc57203cd8291af before each test and
                // cleared after the loop, so during each test it holds the name being tested.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One ReadUInt covers two code units and is compared with a fixed constant. On a
                // match, the position moves past those two units before the value is read.
                if (ReadUInt(s, 0u) == 3997779u) {
                    s.__nfbf985a0b409cfd823ca7453 += 2u;
                    // The duplicate error is raised before the value is read, so the first value
                    // remains in the field.
                    if (hasS) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // __n895a7a184db74916e849a5ff reads the value starting at the position just
                    // past the matched units.
                    connector.m_S = s.__n895a7a184db74916e849a5ff();
                    hasS = true;
                } else {
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    // T is tested only after the S test fails, in the same two-unit way but with
                    // its own constant.
                    if (ReadUInt(s, 0u) == 3997780u) {
                        s.__nfbf985a0b409cfd823ca7453 += 2u;
                        if (hasT) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        }
                        connector.m_T = s.__n895a7a184db74916e849a5ff();
                        hasT = true;
                    } else {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // UUID needs five units. CharAt(0) is a cheap first check, ReadLong covers
                        // units 0 to 3 and CharAt(4) covers the fifth. The OR of both differences
                        // is zero only when both match, and then the position advances by 5.
                        if (CharAt(s, 0u) == 85 && (ReadLong(s, 0u) - 19140611954507861L | (long) (ulong) (uint) (CharAt(s, 4u) - 61)) == 0L) {
                            s.__nfbf985a0b409cfd823ca7453 += 5u;
                            if (hasUuid) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }
                            connector.m_UUID = s.__n895a7a184db74916e849a5ff();
                            hasUuid = true;
                        } else {
                            // The loop stops when the next unit is 62, or when it is 47 followed
                            // by 62. Both stop forms are handled after the loop.
                            if (CharAt(s, 0u) == 62 || CharAt(s, 0u) == 47 && CharAt(s, 1u) == 62) break;
                            // Any other attribute is passed to __n81a45d805e05f83160c284ff and the
                            // loop goes on, so S, T and UUID may appear in any order among other
                            // attributes.
                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }
            s.__n24ab43d3dfc57203cd8291af = null;
            // With the single-unit stop form, that unit is consumed and children follow. With the
            // two-unit form, __nfe493f531edc16447b242354 decides, and its result is also what the
            // caller receives.
            bScanEndTag = true;
            if (CharAt(s, 0u) == 62) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // When bScanEndTag is false, no child is read and the object holds only its
            // attributes.
            if (bScanEndTag) {
                // SHORT-NAME is the only required child: if it does not come next, ElementExpected
                // is thrown. Each later child is optional and is tried in turn.
                BeginElement(s, "SHORT-NAME");
                s.__n25847212264bcb4a2fbc2383(12);
                // The tag tests share one pattern. CharAt(0) checks the first unit, and CharAt(3)
                // rejects early on a unit that the first ReadLong also covers. The wider reads at
                // offsets 1, 5 and 9 cover units 1 to 10. Subtracting each expected constant and
                // OR-ing the results gives zero only if every read matches, and then
                // __nc8d19c0233e2ff22d8e08c18(11u) must also pass.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 79 && (ReadLong(s, 1u) - 23081287397408851L | ReadLong(s, 5u) - 18296208496590932L | (long) (ulong) (ReadUInt(s, 9u) - 4522061u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    // 11 is the number of units just matched (0 to 10), so the position lands
                    // right after them before the child parser runs.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool endTag;
                    // IDENTIFIER.aed parses the content and reports through endTag whether its
                    // closing tag is still pending. When endTag is false, no closing test is made
                    // here.
                    connector.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        // The closing test reads one unit more than the opening test. A ReadUInt
                        // at 0 with its own constant covers units 0 and 1, then the same constants
                        // as the opening test are read one unit further right. That makes 12 units
                        // in all, which is also the closeTagLength. A nonzero result marks a
                        // mismatch for FinishElement.
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 23081287397408851L | ReadLong(s, 6u) - 18296208496590932L | (long) (ulong) (ReadUInt(s, 10u) - 4522061u)) != 0L, "SHORT-NAME", 12u);
                    }
                } else {
                    // As with the duplicate-attribute errors, the exception carries the tag name
                    // and the scanner's __nc56c8504fd170a4b9af90909 value.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementExpected, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // This decrement pairs with the BeginElement above. It is reached only when
                // SHORT-NAME was parsed, because the missing case has already thrown.
                s.__n422bc3492ff34cb974613531--;
                // From here on, each block has the same shape: push the tag, test it, parse and
                // close the child if it is present, then pop. A missing optional child leaves its
                // field null and does not move the position.
                BeginElement(s, "SHORT-NAME-FRAGMENTS");
                s.__n25847212264bcb4a2fbc2383(22);
                // Here the first unit plus five ReadLong calls cover units 0 to 20, which gives an
                // advance of 21 and a closeTagLength of 22.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 79 && (ReadLong(s, 1u) - 23081287397408851L | ReadLong(s, 5u) - 18296208496590932L | ReadLong(s, 9u) - 19703441647796301L | ReadLong(s, 13u) - 21673878153658450L | ReadLong(s, 17u) - 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool endTag;
                    // The nested SHORT_NAME_FRAGMENTS class parses the content with ghk. The same
                    // nested-class pattern is used for the reference and instance children further
                    // down.
                    connector.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS.ghk(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 23081287397408851L | ReadLong(s, 6u) - 18296208496590932L | ReadLong(s, 10u) - 19703441647796301L | ReadLong(s, 14u) - 21673878153658450L | ReadLong(s, 18u) - 23362783849349189L) != 0L, "SHORT-NAME-FRAGMENTS", 22u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "LONG-NAME");
                s.__n25847212264bcb4a2fbc2383(11);
                // LONG-NAME ends with a single CharAt at offset 9 instead of a wide read. Two
                // ReadLong calls plus that CharAt cover units 1 to 9, so 10 units are matched and
                // 11 are checked at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 78 && (ReadLong(s, 1u) - 19985058359083084L | ReadLong(s, 5u) - 21673852384706605L | (long) (ulong) (uint) (CharAt(s, 9u) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(10u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    bool endTag;
                    connector.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(12);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 19985058359083084L | ReadLong(s, 6u) - 21673852384706605L | (long) (ulong) (uint) (CharAt(s, 10u) - 69)) != 0L, "LONG-NAME", 11u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "DESC");
                s.__n25847212264bcb4a2fbc2383(6);
                // DESC is short enough for one ReadLong over units 1 to 4: 5 units are matched and
                // 6 are checked at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 83 && ReadLong(s, 1u) - 18859179926421572L == 0L && s.__nc8d19c0233e2ff22d8e08c18(5u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool endTag;
                    connector.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(7);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 18859179926421572L) != 0L, "DESC", 6u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "CATEGORY");
                s.__n25847212264bcb4a2fbc2383(10);
                // CATEGORY uses two ReadLong calls over units 1 to 8, so 9 units are matched and
                // 10 are checked at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 84 && (ReadLong(s, 1u) - 19422134174548035L | ReadLong(s, 5u) - 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(9u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool endTag;
                    connector.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(11);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 19422134174548035L | ReadLong(s, 6u) - 25051625119744071L) != 0L, "CATEGORY", 10u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "ADMIN-DATA");
                s.__n25847212264bcb4a2fbc2383(12);
                // Two ReadLong calls and a ReadUInt at 9 cover units 1 to 10, giving 11 matched
                // units and a closeTagLength of 12.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 77 && (ReadLong(s, 1u) - 20548004016816193L | ReadLong(s, 5u) - 18296165546917966L | (long) (ulong) (ReadUInt(s, 9u) - 4259924u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(11u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool endTag;
                    connector.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(13);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 20548004016816193L | ReadLong(s, 6u) - 18296165546917966L | (long) (ulong) (ReadUInt(s, 10u) - 4259924u)) != 0L, "ADMIN-DATA", 12u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "INTRODUCTION");
                s.__n25847212264bcb4a2fbc2383(14);
                // Three ReadLong calls cover units 1 to 12, so 13 units are matched and 14 are
                // checked at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 84 && (ReadLong(s, 1u) - 23081308872638537L | ReadLong(s, 5u) - 18859188516290639L | ReadLong(s, 9u) - 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(13u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool endTag;
                    connector.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(15);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 23081308872638537L | ReadLong(s, 6u) - 18859188516290639L | ReadLong(s, 10u) - 21955387490631764L) != 0L, "INTRODUCTION", 14u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "ANNOTATIONS");
                s.__n25847212264bcb4a2fbc2383(13);
                // This test mixes widths: ReadLong at 1 and 5, ReadUInt at 9 for units 9 and 10,
                // and CharAt at 11. That makes 12 units, with 13 checked at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 78 && (ReadLong(s, 1u) - 22236858172702785L | ReadLong(s, 5u) - 20548034081390676L | (long) (ulong) (ReadUInt(s, 9u) - 5111887u) | (long) (ulong) (uint) (CharAt(s, 11u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(12u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool endTag;
                    connector.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(14);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 22236858172702785L | ReadLong(s, 6u) - 20548034081390676L | (long) (ulong) (ReadUInt(s, 10u) - 5111887u) | (long) (ulong) (uint) (CharAt(s, 12u) - 83)) != 0L, "ANNOTATIONS", 13u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "COMM-CONTROLLER-REF");
                s.__n25847212264bcb4a2fbc2383(21);
                // Four ReadLong calls cover units 1 to 16, ReadUInt covers 17 and 18, and CharAt
                // covers 19. That gives 20 matched units and a closeTagLength of 21.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 77 && (ReadLong(s, 1u) - 21673903924379715L | ReadLong(s, 5u) - 21955387490238509L | ReadLong(s, 9u) - 21392437537800276L | ReadLong(s, 13u) - 12666726143819852L | (long) (ulong) (ReadUInt(s, 17u) - 4522066u) | (long) (ulong) (uint) (CharAt(s, 19u) - 70)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    bool endTag;
                    connector.m_COMM_CONTROLLER_REF = ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF.ghl(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 21673903924379715L | ReadLong(s, 6u) - 21955387490238509L | ReadLong(s, 10u) - 21392437537800276L | ReadLong(s, 14u) - 12666726143819852L | (long) (ulong) (ReadUInt(s, 18u) - 4522066u) | (long) (ulong) (uint) (CharAt(s, 20u) - 70)) != 0L, "COMM-CONTROLLER-REF", 21u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "CREATE-ECU-WAKEUP-SOURCE");
                s.__n25847212264bcb4a2fbc2383(26);
                // Six ReadLong calls cover units 1 to 24, giving 25 units. BOOLEAN.nvw is the same
                // parser used for the three other flag children.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 69 && (ReadLong(s, 1u) - 18296169844310083L | ReadLong(s, 5u) - 19421966671085652L | ReadLong(s, 9u) - 24488516252926019L | ReadLong(s, 13u) - 23925669378064449L | ReadLong(s, 17u) - 22236879645376592L | ReadLong(s, 21u) - 19422061161218133L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(25u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 25u;
                    bool endTag;
                    connector.m_CREATE_ECU_WAKEUP_SOURCE = ValreRex.ASLL.BOOLEAN.nvw(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(27);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 18296169844310083L | ReadLong(s, 6u) - 19421966671085652L | ReadLong(s, 10u) - 24488516252926019L | ReadLong(s, 14u) - 23925669378064449L | ReadLong(s, 18u) - 22236879645376592L | ReadLong(s, 22u) - 19422061161218133L) != 0L, "CREATE-ECU-WAKEUP-SOURCE", 26u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED");
                s.__n25847212264bcb4a2fbc2383(40);
                // This is the longest test: nine ReadLong calls over units 1 to 36 plus a ReadUInt
                // at 37 give 39 matched units, and 40 are checked at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 78 && (ReadLong(s, 1u) - 18296208499474500L | ReadLong(s, 5u) - 12666661719572557L | ReadLong(s, 9u) - 12666661719900240L | ReadLong(s, 13u) - 18859016718319700L | ReadLong(s, 17u) - 21955383195140168L | ReadLong(s, 21u) - 21673766485229637L | ReadLong(s, 25u) - 20548016902504513L | ReadLong(s, 29u) - 19421966671216718L | ReadLong(s, 33u) - 21392381702111310L | (long) (ulong) (ReadUInt(s, 37u) - 4456517u)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(39u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 39u;
                    bool endTag;
                    connector.m_DYNAMIC_PNC_TO_CHANNEL_MAPPING_ENABLED = ValreRex.ASLL.BOOLEAN.nvw(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(41);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 18296208499474500L | ReadLong(s, 6u) - 12666661719572557L | ReadLong(s, 10u) - 12666661719900240L | ReadLong(s, 14u) - 18859016718319700L | ReadLong(s, 18u) - 21955383195140168L | ReadLong(s, 22u) - 21673766485229637L | ReadLong(s, 26u) - 20548016902504513L | ReadLong(s, 30u) - 19421966671216718L | ReadLong(s, 34u) - 21392381702111310L | (long) (ulong) (ReadUInt(s, 38u) - 4456517u)) != 0L, "DYNAMIC-PNC-TO-CHANNEL-MAPPING-ENABLED", 40u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "ECU-COMM-PORT-INSTANCES");
                s.__n25847212264bcb4a2fbc2383(25);
                // Five ReadLong calls cover units 1 to 20, ReadUInt covers 21 and 22, and CharAt
                // covers 23, giving 24 units. The closing test checks 25.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 85 && (ReadLong(s, 1u) - 12666739028590661L | ReadLong(s, 5u) - 21673903924379715L | ReadLong(s, 9u) - 23081287397933101L | ReadLong(s, 13u) - 21955361718992980L | ReadLong(s, 17u) - 21955327361810515L | (long) (ulong) (ReadUInt(s, 21u) - 4522051u) | (long) (ulong) (uint) (CharAt(s, 23u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(24u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 24u;
                    bool endTag;
                    connector.m_ECU_COMM_PORT_INSTANCES = ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTORECU_COMM_PORT_INSTANCES.ghn(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 12666739028590661L | ReadLong(s, 6u) - 21673903924379715L | ReadLong(s, 10u) - 23081287397933101L | ReadLong(s, 14u) - 21955361718992980L | ReadLong(s, 18u) - 21955327361810515L | (long) (ulong) (ReadUInt(s, 22u) - 4522051u) | (long) (ulong) (uint) (CharAt(s, 24u) - 83)) != 0L, "ECU-COMM-PORT-INSTANCES", 25u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "PNC-GATEWAY-TYPE");
                s.__n25847212264bcb4a2fbc2383(18);
                // Four ReadLong calls give 17 units. This test shares its CharAt(3) value and its
                // first ReadLong constant with the PNC-FILTER-DATA-MASK test, so only the later
                // reads tell the two apart.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 67 && (ReadLong(s, 1u) - 12666661719900240L | ReadLong(s, 5u) - 19422134174548039L | ReadLong(s, 9u) - 12666756208328791L | ReadLong(s, 13u) - 19422116996251732L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool endTag;
                    connector.m_PNC_GATEWAY_TYPE = ValreRex.ASLL.PNC_GATEWAY_TYPE_ENUM.odj(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 12666661719900240L | ReadLong(s, 6u) - 19422134174548039L | ReadLong(s, 10u) - 12666756208328791L | ReadLong(s, 14u) - 19422116996251732L) != 0L, "PNC-GATEWAY-TYPE", 18u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "VARIATION-POINT");
                s.__n25847212264bcb4a2fbc2383(17);
                // Three ReadLong calls, a ReadUInt at 13 and a CharAt at 15 cover units 1 to 15,
                // giving 16 matched units and 17 at the close.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 82 && (ReadLong(s, 1u) - 20548025491456086L | ReadLong(s, 5u) - 22236836698259521L | ReadLong(s, 9u) - 22236866760474702L | (long) (ulong) (ReadUInt(s, 13u) - 5111881u) | (long) (ulong) (uint) (CharAt(s, 15u) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(16u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool endTag;
                    connector.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(18);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 20548025491456086L | ReadLong(s, 6u) - 22236836698259521L | ReadLong(s, 10u) - 22236866760474702L | (long) (ulong) (ReadUInt(s, 14u) - 5111881u) | (long) (ulong) (uint) (CharAt(s, 16u) - 84)) != 0L, "VARIATION-POINT", 17u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "ETH-IP-PROPS-REF");
                s.__n25847212264bcb4a2fbc2383(18);
                // Four ReadLong calls over units 1 to 16 give 17 matched units and a
                // closeTagLength of 18.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 72 && (ReadLong(s, 1u) - 12666683195129925L | ReadLong(s, 5u) - 22518191415623753L | ReadLong(s, 9u) - 23362766669545554L | ReadLong(s, 13u) - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool endTag;
                    connector.m_ETH_IP_PROPS_REF = ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTORETH_IP_PROPS_REF.gho(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 12666683195129925L | ReadLong(s, 6u) - 22518191415623753L | ReadLong(s, 10u) - 23362766669545554L | ReadLong(s, 14u) - 19703544727863341L) != 0L, "ETH-IP-PROPS-REF", 18u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "IP-V-6-PATH-MTU-ENABLED");
                s.__n25847212264bcb4a2fbc2383(25);
                // This test and the next share the constants for units 1 to 16 and differ only
                // from offset 17 on. Each tag is therefore told apart by its last seven units, and
                // editing one test must keep that difference intact.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 45 && (ReadLong(s, 1u) - 24207041275887689L | ReadLong(s, 5u) - 22518191413919789L | ReadLong(s, 9u) - 12666683195129921L | ReadLong(s, 13u) - 12666739029704781L | ReadLong(s, 17u) - 18577627640889413L | (long) (ulong) (ReadUInt(s, 21u) - 4522060u) | (long) (ulong) (uint) (CharAt(s, 23u) - 68)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(24u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 24u;
                    bool endTag;
                    connector.m_IP_V_6_PATH_MTU_ENABLED = ValreRex.ASLL.BOOLEAN.nvw(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 24207041275887689L | ReadLong(s, 6u) - 22518191413919789L | ReadLong(s, 10u) - 12666683195129921L | ReadLong(s, 14u) - 12666739029704781L | ReadLong(s, 18u) - 18577627640889413L | (long) (ulong) (ReadUInt(s, 22u) - 4522060u) | (long) (ulong) (uint) (CharAt(s, 24u) - 68)) != 0L, "IP-V-6-PATH-MTU-ENABLED", 25u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "IP-V-6-PATH-MTU-TIMEOUT");
                s.__n25847212264bcb4a2fbc2383(25);
                // It has the same layout as the test above: 24 units matched, 25 at the close.
                // TIME_VALUE.oha is shared with PATH-MTU-TIMEOUT.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 45 && (ReadLong(s, 1u) - 24207041275887689L | ReadLong(s, 5u) - 22518191413919789L | ReadLong(s, 9u) - 12666683195129921L | ReadLong(s, 13u) - 12666739029704781L | ReadLong(s, 17u) - 19422104110301268L | (long) (ulong) (ReadUInt(s, 21u) - 5570639u) | (long) (ulong) (uint) (CharAt(s, 23u) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(24u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 24u;
                    bool endTag;
                    connector.m_IP_V_6_PATH_MTU_TIMEOUT = ValreRex.ASLL.TIME_VALUE.oha(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(26);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 24207041275887689L | ReadLong(s, 6u) - 22518191413919789L | ReadLong(s, 10u) - 12666683195129921L | ReadLong(s, 14u) - 12666739029704781L | ReadLong(s, 18u) - 19422104110301268L | (long) (ulong) (ReadUInt(s, 22u) - 5570639u) | (long) (ulong) (uint) (CharAt(s, 24u) - 84)) != 0L, "IP-V-6-PATH-MTU-TIMEOUT", 25u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "MAXIMUM-TRANSMISSION-UNIT");
                s.__n25847212264bcb4a2fbc2383(27);
                // Six ReadLong calls over units 1 to 24 plus a CharAt at 25 give 26 units, and 27
                // are checked at the close. POSITIVE_INTEGER.odk is shared with
                // NEIGHBOR-CACHE-SIZE.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 88 && (ReadLong(s, 1u) - 20548051261259853L | ReadLong(s, 5u) - 12666704670031949L | ReadLong(s, 9u) - 21955327361679444L | ReadLong(s, 13u) - 23362736604643411L | ReadLong(s, 17u) - 21955387490631763L | ReadLong(s, 21u) - 20548008312897581L | (long) (ulong) (uint) (CharAt(s, 25u) - 84)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(26u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 26u;
                    bool endTag;
                    connector.m_MAXIMUM_TRANSMISSION_UNIT = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(28);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 20548051261259853L | ReadLong(s, 6u) - 12666704670031949L | ReadLong(s, 10u) - 21955327361679444L | ReadLong(s, 14u) - 23362736604643411L | ReadLong(s, 18u) - 21955387490631763L | ReadLong(s, 22u) - 20548008312897581L | (long) (ulong) (uint) (CharAt(s, 26u) - 84)) != 0L, "MAXIMUM-TRANSMISSION-UNIT", 27u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "NEIGHBOR-CACHE-SIZE");
                s.__n25847212264bcb4a2fbc2383(21);
                // Four ReadLong calls, a ReadUInt at 17 and a CharAt at 19 give 20 matched units
                // and a closeTagLength of 21.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 73 && (ReadLong(s, 1u) - 19985036883591246L | ReadLong(s, 5u) - 23081287397015624L | ReadLong(s, 9u) - 18859102616879149L | ReadLong(s, 13u) - 23362616345034824L | (long) (ulong) (ReadUInt(s, 17u) - 5898313u) | (long) (ulong) (uint) (CharAt(s, 19u) - 69)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(20u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 20u;
                    bool endTag;
                    connector.m_NEIGHBOR_CACHE_SIZE = ValreRex.ASLL.POSITIVE_INTEGER.odk(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(22);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 19985036883591246L | ReadLong(s, 6u) - 23081287397015624L | ReadLong(s, 10u) - 18859102616879149L | ReadLong(s, 14u) - 23362616345034824L | (long) (ulong) (ReadUInt(s, 18u) - 5898313u) | (long) (ulong) (uint) (CharAt(s, 20u) - 69)) != 0L, "NEIGHBOR-CACHE-SIZE", 21u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "NETWORK-ENDPOINT-REFS");
                s.__n25847212264bcb4a2fbc2383(23);
                // Five ReadLong calls and a CharAt at 21 give 22 units. The same five ReadLong
                // constants appear again at offsets 9 to 25 of the UNICAST-NETWORK-ENDPOINT-REF
                // test.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 84 && (ReadLong(s, 1u) - 24488683755601998L | ReadLong(s, 5u) - 12666696079900751L | ReadLong(s, 9u) - 22518290199740485L | ReadLong(s, 13u) - 23644233055928399L | ReadLong(s, 17u) - 19703544727863341L | (long) (ulong) (uint) (CharAt(s, 21u) - 83)) == 0L && s.__nc8d19c0233e2ff22d8e08c18(22u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    bool endTag;
                    connector.m_NETWORK_ENDPOINT_REFS = ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTORNETWORK_ENDPOINT_REFS.ghr(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(24);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 24488683755601998L | ReadLong(s, 6u) - 12666696079900751L | ReadLong(s, 10u) - 22518290199740485L | ReadLong(s, 14u) - 23644233055928399L | ReadLong(s, 18u) - 19703544727863341L | (long) (ulong) (uint) (CharAt(s, 22u) - 83)) != 0L, "NETWORK-ENDPOINT-REFS", 23u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "PATH-MTU-ENABLED");
                s.__n25847212264bcb4a2fbc2383(18);
                // This test shares its constants at offsets 1 and 5 with the PATH-MTU-TIMEOUT test
                // and differs only at offsets 9 and 13. Both tests match 17 units.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 84 && (ReadLong(s, 1u) - 20266559104680016L | ReadLong(s, 5u) - 23925733802704941L | ReadLong(s, 9u) - 18296208498163757L | ReadLong(s, 13u) - 19140594774048834L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool endTag;
                    connector.m_PATH_MTU_ENABLED = ValreRex.ASLL.BOOLEAN.nvw(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 20266559104680016L | ReadLong(s, 6u) - 23925733802704941L | ReadLong(s, 10u) - 18296208498163757L | ReadLong(s, 14u) - 19140594774048834L) != 0L, "PATH-MTU-ENABLED", 18u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "PATH-MTU-TIMEOUT");
                s.__n25847212264bcb4a2fbc2383(18);
                // It has the same 17-unit layout as the test above, and its value is parsed by the
                // same TIME_VALUE.oha used for the IPv6 timeout.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 84 && (ReadLong(s, 1u) - 20266559104680016L | ReadLong(s, 5u) - 23925733802704941L | ReadLong(s, 9u) - 21673886744838189L | ReadLong(s, 13u) - 23644263121092677L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(17u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool endTag;
                    connector.m_PATH_MTU_TIMEOUT = ValreRex.ASLL.TIME_VALUE.oha(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(19);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 20266559104680016L | ReadLong(s, 6u) - 23925733802704941L | ReadLong(s, 10u) - 21673886744838189L | ReadLong(s, 14u) - 23644263121092677L) != 0L, "PATH-MTU-TIMEOUT", 18u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "PNC-FILTER-DATA-MASK");
                s.__n25847212264bcb4a2fbc2383(22);
                // Five ReadLong calls give 21 units, with 22 checked at the close.
                // POSITIVE_UNLIMITED_INTEGER.odl parses the content.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 67 && (ReadLong(s, 1u) - 12666661719900240L | ReadLong(s, 5u) - 23644224465993798L | ReadLong(s, 9u) - 19140491695226949L | ReadLong(s, 13u) - 12666653130358849L | ReadLong(s, 17u) - 21110979739844685L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(21u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool endTag;
                    connector.m_PNC_FILTER_DATA_MASK = ValreRex.ASLL.POSITIVE_UNLIMITED_INTEGER.odl(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(23);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 12666661719900240L | ReadLong(s, 6u) - 23644224465993798L | ReadLong(s, 10u) - 19140491695226949L | ReadLong(s, 14u) - 12666653130358849L | ReadLong(s, 18u) - 21110979739844685L) != 0L, "PNC-FILTER-DATA-MASK", 22u);
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                BeginElement(s, "UNICAST-NETWORK-ENDPOINT-REF");
                s.__n25847212264bcb4a2fbc2383(30);
                // Seven ReadLong calls cover units 1 to 28, giving 29 matched units and a
                // closeTagLength of 30.
                if (CharAt(s, 0u) == 60 && CharAt(s, 3u) == 73 && (ReadLong(s, 1u) - 18859136977338453L | ReadLong(s, 5u) - 12666734734671937L | ReadLong(s, 9u) - 24488683755601998L | ReadLong(s, 13u) - 12666696079900751L | ReadLong(s, 17u) - 22518290199740485L | ReadLong(s, 21u) - 23644233055928399L | ReadLong(s, 25u) - 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18(29u)) {
                    s.__nfbf985a0b409cfd823ca7453 += 29u;
                    bool endTag;
                    connector.m_UNICAST_NETWORK_ENDPOINT_REF = ValreRex.ASLL.ETHERNET_COMMUNICATION_CONNECTORUNICAST_NETWORK_ENDPOINT_REF.ghs(s, out endTag);
                    if (endTag) {
                        s.__n25847212264bcb4a2fbc2383(31);
                        FinishElement(s, ((long) (ulong) (ReadUInt(s, 0u) - 3080252u) | ReadLong(s, 2u) - 18859136977338453L | ReadLong(s, 6u) - 12666734734671937L | ReadLong(s, 10u) - 24488683755601998L | ReadLong(s, 14u) - 12666696079900751L | ReadLong(s, 18u) - 22518290199740485L | ReadLong(s, 22u) - 23644233055928399L | ReadLong(s, 26u) - 19703544727863341L) != 0L, "UNICAST-NETWORK-ENDPOINT-REF", 30u);
                    }
                }
                // This final decrement returns the depth index to its value before the child
                // section, because each BeginElement above has been paired with one decrement.
                s.__n422bc3492ff34cb974613531--;
                // __n5e747b5623309ecb8547ce49 runs once more on both paths. This element's own
                // closing tag is left for the caller, as bScanEndTag reports.
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }
            // The object is returned even when only some optional children were found.
            return connector;
        }
    }

}
