/*
 * Converts a UDP-NM-NODE XML element to and from a UDP_NM_NODE object, keeping each child element
 * in its own nullable field with a matching property. ToXml and WriteXml write the start tag with
 * the optional S, T and UUID attributes, then each non-null child in a fixed order through that
 * child's own ToXml, then the end tag. FromXml reads the start tag's attributes, then tries each
 * child slot in the same fixed order straight against the scanner's character buffer. It hands
 * each match to the child type's FromXml and then checks that child's closing tag. The write order
 * and the read order must stay the same, because the reader only looks for each child at its own
 * slot.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NODE;
namespace ValreRex.ASLL
{


    using ValreRex.Xml.Helper;
    public partial class UDP_NM_NODE : ARIdentifiable
    {
        /// <summary>
        /// Every child field starts out null. WriteXml leaves out any null field, and FromXml
        /// leaves a field null when its element is not found at its slot.
        /// </summary>
        protected UDP_NM_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected UDP_NM_NODECONTROLLER_REF m_CONTROLLER_REF;
        protected UDP_NM_NODEMACHINE_REF m_MACHINE_REF;
        protected POSITIVE_INTEGER m_NM_COORD_CLUSTER;
        protected NM_COORDINATOR_ROLE_ENUM m_NM_COORDINATOR_ROLE;
        protected UDP_NM_NODENM_IF_ECU_REF m_NM_IF_ECU_REF;
        protected INTEGER m_NM_NODE_ID;
        protected BOOLEAN m_NM_PASSIVE_MODE_ENABLED;
        protected UDP_NM_NODERX_NM_PDU_REFS m_RX_NM_PDU_REFS;
        protected UDP_NM_NODETX_NM_PDU_REFS m_TX_NM_PDU_REFS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected BOOLEAN m_ALL_NM_MESSAGES_KEEP_AWAKE;
        protected UDP_NM_NODECOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
        protected TIME_VALUE m_NM_MSG_CYCLE_OFFSET;
        protected BOOLEAN m_NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS;
        /// <summary>
        /// The properties only get and set the backing fields and do no checking. Setting one to
        /// null removes that element from the next WriteXml output.
        /// </summary>
        public UDP_NM_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        public UDP_NM_NODECONTROLLER_REF CONTROLLER_REF { get => m_CONTROLLER_REF; set => m_CONTROLLER_REF = value; }
        public UDP_NM_NODEMACHINE_REF MACHINE_REF { get => m_MACHINE_REF; set => m_MACHINE_REF = value; }
        public POSITIVE_INTEGER NM_COORD_CLUSTER { get => m_NM_COORD_CLUSTER; set => m_NM_COORD_CLUSTER = value; }
        public NM_COORDINATOR_ROLE_ENUM NM_COORDINATOR_ROLE { get => m_NM_COORDINATOR_ROLE; set => m_NM_COORDINATOR_ROLE = value; }
        public UDP_NM_NODENM_IF_ECU_REF NM_IF_ECU_REF { get => m_NM_IF_ECU_REF; set => m_NM_IF_ECU_REF = value; }
        public INTEGER NM_NODE_ID { get => m_NM_NODE_ID; set => m_NM_NODE_ID = value; }
        public BOOLEAN NM_PASSIVE_MODE_ENABLED { get => m_NM_PASSIVE_MODE_ENABLED; set => m_NM_PASSIVE_MODE_ENABLED = value; }
        public UDP_NM_NODERX_NM_PDU_REFS RX_NM_PDU_REFS { get => m_RX_NM_PDU_REFS; set => m_RX_NM_PDU_REFS = value; }
        public UDP_NM_NODETX_NM_PDU_REFS TX_NM_PDU_REFS { get => m_TX_NM_PDU_REFS; set => m_TX_NM_PDU_REFS = value; }
        public VARIATION_POINT VARIATION_POINT { get => m_VARIATION_POINT; set => m_VARIATION_POINT = value; }
        public BOOLEAN ALL_NM_MESSAGES_KEEP_AWAKE { get => m_ALL_NM_MESSAGES_KEEP_AWAKE; set => m_ALL_NM_MESSAGES_KEEP_AWAKE = value; }
        public UDP_NM_NODECOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF { get => m_COMMUNICATION_CONNECTOR_REF; set => m_COMMUNICATION_CONNECTOR_REF = value; }
        public TIME_VALUE NM_MSG_CYCLE_OFFSET { get => m_NM_MSG_CYCLE_OFFSET; set => m_NM_MSG_CYCLE_OFFSET = value; }
        public BOOLEAN NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS { get => m_NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS; set => m_NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS = value; }
        /// <summary>
        /// Calls ClassInfo.Set, writes the element through WriteXml, then ends it with a carriage
        /// return and a line feed. sTag is the element name to write. sType is the type name the
        /// caller expects; it only decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ClassInfo.Set();
            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element without the trailing line break that ToXml adds, so a parent's writer
        /// can embed it directly. sTag must not be null, because its Length is read in the first
        /// statement.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The buffer estimate adds fixed amounts for the tag and attribute framing, plus 8 per
            // character of each non-null attribute. Example: sTag "UDP-NM-NODE" (11 characters), S
            // and T null, and a 36-character UUID give 5+11+5+0+5+0+8+288+11+12 = 345.
            int size = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 11 + 12;
            // The whole estimate is requested in one call before anything is written. The child
            // ToXml calls further down get no extra Alloc from this method.
            sbXml.Alloc((uint)size);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller passes any type name other than exactly UDP-NM-NODE, the attribute
            // records UDP-NM-NODE as the element's type. When sType matches, the attribute is left
            // out.
            if (sType != "UDP-NM-NODE")
            {
                sbXml.Write(" xsi:type=\"UDP-NM-NODE\"");
            }
            // S, T and UUID are each written only when non-null, always in that order. Each value
            // goes through WriteAttribute, while the fixed framing text goes through plain Write.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAttribute(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAttribute(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteAttribute(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is closed and followed by a line break before any child is written. So
            // even an element with no children is written as a separate start tag and end tag.
            sbXml.Write('>', '\r', '\n');
            // Children are written in exactly the order FromXml looks for them. SHORT-NAME is
            // written only when set, but FromXml throws if it is not the first child, so output
            // without it cannot be read back by this class.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS and the two PDU reference lists call the
            // two-argument ToXml. For these, only the element name is passed and no type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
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
            // From here to the end, the elements come from fields declared in this class. They
            // follow the identifiable-element children above in the same sequence FromXml uses.
            if (m_CONTROLLER_REF != null)
            {
                m_CONTROLLER_REF.ToXml(sbXml, "CONTROLLER-REF", "UDP-NM-NODECONTROLLER-REF");
            }
            if (m_MACHINE_REF != null)
            {
                m_MACHINE_REF.ToXml(sbXml, "MACHINE-REF", "UDP-NM-NODEMACHINE-REF");
            }
            if (m_NM_COORD_CLUSTER != null)
            {
                m_NM_COORD_CLUSTER.ToXml(sbXml, "NM-COORD-CLUSTER", "POSITIVE-INTEGER");
            }
            if (m_NM_COORDINATOR_ROLE != null)
            {
                m_NM_COORDINATOR_ROLE.ToXml(sbXml, "NM-COORDINATOR-ROLE", "NM-COORDINATOR-ROLE-ENUM");
            }
            if (m_NM_IF_ECU_REF != null)
            {
                m_NM_IF_ECU_REF.ToXml(sbXml, "NM-IF-ECU-REF", "UDP-NM-NODENM-IF-ECU-REF");
            }
            if (m_NM_NODE_ID != null)
            {
                m_NM_NODE_ID.ToXml(sbXml, "NM-NODE-ID", "INTEGER");
            }
            if (m_NM_PASSIVE_MODE_ENABLED != null)
            {
                m_NM_PASSIVE_MODE_ENABLED.ToXml(sbXml, "NM-PASSIVE-MODE-ENABLED", "BOOLEAN");
            }
            // The RX list is written before the TX list. FromXml also tries the RX slot first, and
            // a TX element that appears before an RX element would leave the RX one unread at its
            // slot.
            if (m_RX_NM_PDU_REFS != null)
            {
                m_RX_NM_PDU_REFS.ToXml(sbXml, "RX-NM-PDU-REFS");
            }
            if (m_TX_NM_PDU_REFS != null)
            {
                m_TX_NM_PDU_REFS.ToXml(sbXml, "TX-NM-PDU-REFS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_ALL_NM_MESSAGES_KEEP_AWAKE != null)
            {
                m_ALL_NM_MESSAGES_KEEP_AWAKE.ToXml(sbXml, "ALL-NM-MESSAGES-KEEP-AWAKE", "BOOLEAN");
            }
            if (m_COMMUNICATION_CONNECTOR_REF != null)
            {
                m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "UDP-NM-NODECOMMUNICATION-CONNECTOR-REF");
            }
            if (m_NM_MSG_CYCLE_OFFSET != null)
            {
                m_NM_MSG_CYCLE_OFFSET.ToXml(sbXml, "NM-MSG-CYCLE-OFFSET", "TIME-VALUE");
            }
            if (m_NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS != null)
            {
                m_NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS.ToXml(sbXml, "NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS", "BOOLEAN");
            }
            // The end tag uses the same sTag as the start tag, so the element is closed under
            // whatever name the caller chose.
            sbXml.EndElement(sTag);
        }
        /// <summary>
        /// Public entry point that parses a complete UDP-NM-NODE element held in a string and
        /// returns the new object.
        /// </summary>
        public static UDP_NM_NODE FromXml(string sXml)
        {
            ClassInfo.Set();
            // The scanner is created over the string with UDP-NM-NODE as the expected element
            // name. The using block disposes it whether parsing returns normally or throws.
            using (XmlScanner sxml = new XmlScanner(sXml, "UDP-NM-NODE", false))
            {
                bool bScanEndTag;
                // The end-tag flag is required by the internal overload but is not used here. Only
                // the parsed object is returned.
                return FromXml(sxml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Parses one UDP-NM-NODE element, starting with the scanner just past the element name,
        /// and reads directly from s.Buffer. The buffer holds 2-byte units, so Position*2 is a byte
        /// offset and wider reads compare two or four units at once. bScanEndTag tells the caller
        /// whether a body was read, in which case the caller must still consume and check this
        /// element's closing tag, as this method does for each child.
        /// </summary>
        internal static unsafe UDP_NM_NODE FromXml(XmlScanner s, out bool bScanEndTag)
        {
            UDP_NM_NODE o = new UDP_NM_NODE();
            // One flag per known attribute, so that a second occurrence of the same attribute is
            // rejected instead of silently overwriting the first.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            // Each pass handles one attribute. The loop exits only through the break below, or by
            // an exception from a duplicate attribute or from the scanner.
            while (true)
            {
                s.ExpectWhiteSpace();
                // Alloc(5) is requested before any reads. The widest test in this pass, the UUID
                // test, touches units Position through Position+4.
                s.Alloc(5);
                s.CurrentAttribute = "S";
                // A single 4-byte read compares two units against a packed constant. On a match,
                // Position moves past both units before the value is read.
                if (*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2)) == 3997779u)
                {
                    s.Position += 2;
                    if (bS)
                    {
                        // A repeated S attribute throws AttributeAlreadyExists, with the attribute
                        // name and the scanner's current location.
                        throw new XmlScanException(Error.AttributeAlreadyExists, "S", s.Location);
                    }
                    // ReadTextContent supplies the attribute value, and the string is stored
                    // directly in the S field.
                    o.m_S = s.ReadTextContent();
                    bS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    // Same two-unit test as for S, with its own constant. It runs only after the S
                    // test failed, so each pass recognises at most one known attribute.
                    if (*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2)) == 3997780u)
                    {
                        s.Position += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.AttributeAlreadyExists, "T", s.Location);
                        }
                        o.m_T = s.ReadTextContent();
                        bT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // The single first unit is tested first, so most other attributes fail
                        // quickly. Then the difference of an 8-byte read of four units is ORed
                        // with the difference of the fifth unit. The OR is zero only if both
                        // differences are zero, so one comparison covers all five units.
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 85 && (((*(long*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 19140611954507861L) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) - 61)) == 0)
                        {
                            // Skips the five units the test just matched, then checks for a
                            // duplicate before reading the value.
                            s.Position += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.AttributeAlreadyExists, "UUID", s.Location);
                            }
                            o.m_UUID = s.ReadTextContent();
                            bUUID = true;
                        }
                        else
                        {
                            // No known attribute matched. The loop stops when the current unit, or
                            // the current and next units, equal the end-of-attributes constants
                            // tested here. Any other attribute is passed to ReadAttributeText and
                            // is not stored on o.
                            if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62 || ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 47 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) == 62))
                            {
                                break;
                            }
                            s.ReadAttributeText();
                        }
                    }
                }
            }
            // CurrentAttribute was updated before each attribute test, and it is cleared once the
            // attribute list is finished.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A single terminator unit means the element has a body, so Position steps over it and
            // bScanEndTag stays true. Any other ending is decided by ExpectGreaterThanOrEndTag,
            // and a false result skips all child parsing.
            if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ExpectGreaterThanOrEndTag();
            }
            // Body parsing. Each child has one slot, tried in the fixed order below. An optional
            // child that is not at the current position is skipped, and the next slot is tried at
            // the same position.
            if (bScanEndTag)
            {
                s.ExpectWhiteSpace();
                // Each slot raises Depth and records its element name in ElementStack before
                // trying to match. After the attempt it lowers Depth again, whether or not the
                // element was there, so the stack names the slot currently being tried.
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME";
                // SHORT-NAME is 10 characters long. Alloc(12) covers the one leading unit, the ten
                // name units, and the unit after them that IsComingElement looks at.
                s.Alloc(12);
                // Offsets 0 and 4 are tested first as cheap filters. Reads at offsets 1, 5 and 9
                // then cover units 1–4, 5–8 and 9–10, which are the ten name characters.
                // IsComingElement(11) checks just past the name, which is what keeps
                // SHORT-NAME-FRAGMENTS, with the same first ten characters, from matching here.
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 82 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 23081287397408851L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18296208496590932L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 4522061u)) == 0 && s.IsComingElement(11))
                {
                    // 11 = one leading unit + 10 name units. This leaves the scanner just past the
                    // name, where the child's FromXml starts, as this method does for its own
                    // element.
                    s.Position += 11;
                    bool bScan;
                    // The child parser sets bScan the same way this method sets bScanEndTag,
                    // telling this method whether it still has to check the child's closing tag.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScan);
                    // Only a child that had a body gets its closing tag checked here. After a
                    // child without a body, nothing more is consumed for this slot.
                    if (bScan)
                    {
                        // For the closing tag, Alloc(13) covers the two-unit prefix, the ten name
                        // units and the final unit.
                        s.Alloc(13);
                        // The two-unit prefix is compared with one 4-byte read. The name is then
                        // compared from offset 2 with the same constants as the opening test,
                        // shifted by one unit because the prefix is two units instead of one. Any
                        // nonzero difference is reported through ErrorIfScanned with the element
                        // name.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 23081287397408851L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18296208496590932L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 4522061u)) != 0)
                        {
                            s.ErrorIfScanned("SHORT-NAME");
                        }
                        // 12 = 2 prefix units + 10 name units. The unit that follows must be the
                        // terminator.
                        s.Position += 12;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Any other unit after the closing name throws through
                            // Throw_UnknownChar, so extra characters inside the closing tag are
                            // rejected.
                            s.Throw_UnknownChar();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required slot. If the first child is anything else,
                    // NecessaryStart is thrown with the location, and no later slot is tried.
                    throw new XmlScanException(Error.NecessaryStart, "SHORT-NAME", s.Location);
                }
                // The slot is popped and whitespace is skipped, so the next slot starts its test
                // at the next non-whitespace unit.
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS is 20 characters. Five 8-byte reads at offsets 1, 5, 9, 13
                // and 17 cover units 1–20, and IsComingElement(21) checks just past them. This
                // slot has no else branch, so an absent element leaves the field null.
                s.Alloc(22);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 82 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 23081287397408851L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18296208496590932L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 19703441647796301L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 21673878153658450L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 23362783849349189L)) == 0 && s.IsComingElement(21))
                {
                    // 21 = one leading unit + 20 name units.
                    s.Position += 21;
                    bool bScan;
                    o.m_SHORT_NAME_FRAGMENTS = UDP_NM_NODESHORT_NAME_FRAGMENTS.FromXml(s, out bScan);
                    if (bScan)
                    {
                        // Closing check: Alloc(23) = 2 + 20 + 1. The same five constants are read
                        // from offset 2, and Position then moves by 22 before the terminator test.
                        s.Alloc(23);
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 23081287397408851L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18296208496590932L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 19703441647796301L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 21673878153658450L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 23362783849349189L)) != 0)
                        {
                            s.ErrorIfScanned("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "LONG-NAME";
                // LONG-NAME is 9 characters. Reads at offsets 1 and 5 cover units 1–8, and a
                // single-unit compare covers unit 9. Alloc(11) and IsComingElement(10) follow the
                // same 1 + name + 1 rule.
                s.Alloc(11);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 71 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 19985058359083084L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 21673852384706605L) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 69)) == 0 && s.IsComingElement(10))
                {
                    s.Position += 10;
                    bool bScan;
                    // The parsed child goes into the LONG-NAME field, whose type is
                    // MULTILANGUAGE_LONG_NAME, matching the type name WriteXml passes for this
                    // element.
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScan);
                    if (bScan)
                    {
                        // Closing tag for a 9-character name: Alloc(12), a compare from offset 2,
                        // then Position += 11 (2 + 9) before the terminator.
                        s.Alloc(12);
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 19985058359083084L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 21673852384706605L) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 69)) != 0)
                        {
                            s.ErrorIfScanned("LONG-NAME");
                        }
                        s.Position += 11;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "DESC";
                // DESC is only 4 characters, so a single 8-byte read at offset 1 covers the whole
                // name. Unit 4 is also checked on its own as the filter. Alloc(6) and
                // IsComingElement(5) give 1 + 4 + 1.
                s.Alloc(6);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 67 && ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 18859179926421572L) == 0 && s.IsComingElement(5))
                {
                    s.Position += 5;
                    bool bScan;
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(7);
                        // The closing test needs only the 4-byte prefix read and one 8-byte read
                        // at offset 2. Position then advances 6 = 2 + 4.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 18859179926421572L)) != 0)
                        {
                            s.ErrorIfScanned("DESC");
                        }
                        s.Position += 6;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CATEGORY";
                // CATEGORY is 8 characters, covered by two 8-byte reads at offsets 1 and 5.
                // Alloc(10), Position += 9 and IsComingElement(9) follow from that length.
                s.Alloc(10);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 69 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 19422134174548035L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 25051625119744071L)) == 0 && s.IsComingElement(9))
                {
                    s.Position += 9;
                    bool bScan;
                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(11);
                        // Closing tag for an 8-character name: two 8-byte reads from offset 2,
                        // then Position += 10 before the terminator.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 19422134174548035L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 25051625119744071L)) != 0)
                        {
                            s.ErrorIfScanned("CATEGORY");
                        }
                        s.Position += 10;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ADMIN-DATA";
                // ADMIN-DATA is 10 characters, with the same read layout as SHORT-NAME: 8-byte
                // reads at offsets 1 and 5, then a 4-byte read at 9. It differs only in the
                // constants compared.
                s.Alloc(12);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 73 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 20548004016816193L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18296165546917966L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 4259924u)) == 0 && s.IsComingElement(11))
                {
                    s.Position += 11;
                    bool bScan;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(13);
                        // The closing check uses Alloc(13) and Position += 12, as for SHORT-NAME,
                        // because both names are 10 units long.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 20548004016816193L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18296165546917966L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 4259924u)) != 0)
                        {
                            s.ErrorIfScanned("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "INTRODUCTION";
                // INTRODUCTION is 12 characters, covered exactly by three 8-byte reads at offsets
                // 1, 5 and 9. Alloc(14) and IsComingElement(13) give 1 + 12 + 1.
                s.Alloc(14);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 82 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 23081308872638537L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18859188516290639L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 21955387490631764L)) == 0 && s.IsComingElement(13))
                {
                    s.Position += 13;
                    bool bScan;
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(15);
                        // Closing tag for a 12-character name: three 8-byte reads from offset 2,
                        // then Position += 14 before the terminator.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 23081308872638537L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18859188516290639L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 21955387490631764L)) != 0)
                        {
                            s.ErrorIfScanned("INTRODUCTION");
                        }
                        s.Position += 14;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ANNOTATIONS";
                // ANNOTATIONS is 11 characters, covered by two 8-byte reads (units 1–8), a 4-byte
                // read (units 9–10) and a single-unit compare (unit 11). Alloc(13) and
                // IsComingElement(12) follow.
                s.Alloc(13);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 79 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 22236858172702785L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 20548034081390676L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 5111887u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 11) * 2))) - 83)) == 0 && s.IsComingElement(12))
                {
                    s.Position += 12;
                    bool bScan;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(14);
                        // Closing tag: Alloc(14), the same four reads shifted to start at offset
                        // 2, then Position += 13 = 2 + 11.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 22236858172702785L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 20548034081390676L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 5111887u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 12) * 2))) - 83)) != 0)
                        {
                            s.ErrorIfScanned("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "CONTROLLER-REF";
                // CONTROLLER-REF is 14 characters: three 8-byte reads cover units 1–12 and a
                // 4-byte read covers 13–14. Alloc(16), Position += 15 and IsComingElement(15).
                s.Alloc(16);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 84 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 23644233056321603L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 21392424652701778L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 23081141369176133L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 4587589u)) == 0 && s.IsComingElement(15))
                {
                    s.Position += 15;
                    bool bScan;
                    o.m_CONTROLLER_REF = UDP_NM_NODECONTROLLER_REF.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(17);
                        // Closing tag: Alloc(17) = 2 + 14 + 1, then Position += 16 before the
                        // terminator test.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 23644233056321603L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 21392424652701778L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 23081141369176133L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 4587589u)) != 0)
                        {
                            s.ErrorIfScanned("CONTROLLER-REF");
                        }
                        s.Position += 16;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "MACHINE-REF";
                // MACHINE-REF is 11 characters, with the same read layout as ANNOTATIONS but
                // different constants. The two slots are far apart in the order, so only the
                // constants separate them at each slot.
                s.Alloc(13);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 72 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 20266486090235981L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 12666670309834825L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 4522066u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 11) * 2))) - 70)) == 0 && s.IsComingElement(12))
                {
                    s.Position += 12;
                    bool bScan;
                    o.m_MACHINE_REF = UDP_NM_NODEMACHINE_REF.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(14);
                        // Closing tag for an 11-character name: Alloc(14), then Position += 13.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 20266486090235981L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 12666670309834825L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 4522066u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 12) * 2))) - 70)) != 0)
                        {
                            s.ErrorIfScanned("MACHINE-REF");
                        }
                        s.Position += 13;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-COORD-CLUSTER";
                // NM-COORD-CLUSTER is 16 characters, covered by four 8-byte reads. Its first two
                // constants are the same as in the NM-COORDINATOR-ROLE test below, so the third
                // read is where the two names are first told apart.
                s.Alloc(18);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 67 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 18859016718188622L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 19140650608820303L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 23925699442311213L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 23081244448522323L)) == 0 && s.IsComingElement(17))
                {
                    s.Position += 17;
                    bool bScan;
                    // The cluster value is parsed by POSITIVE_INTEGER.FromXml, which matches the
                    // type name WriteXml uses for this element.
                    o.m_NM_COORD_CLUSTER = POSITIVE_INTEGER.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(19);
                        // Closing tag for a 16-character name: Alloc(19) = 2 + 16 + 1, then
                        // Position += 18.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 18859016718188622L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 19140650608820303L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 23925699442311213L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 23081244448522323L)) != 0)
                        {
                            s.ErrorIfScanned("NM-COORD-CLUSTER");
                        }
                        s.Position += 18;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-COORDINATOR-ROLE";
                // NM-COORDINATOR-ROLE is 19 characters: four 8-byte reads (16), one 4-byte read
                // (2) and one single unit (1). Alloc(21) and IsComingElement(20). Because this
                // slot follows the cluster slot, a role element that comes before a cluster
                // element is not picked up here.
                s.Alloc(21);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 67 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 18859016718188622L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 19140650608820303L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 23644177221681225L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 23081141369176143L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 4980815u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 19) * 2))) - 69)) == 0 && s.IsComingElement(20))
                {
                    s.Position += 20;
                    bool bScan;
                    o.m_NM_COORDINATOR_ROLE = NM_COORDINATOR_ROLE_ENUM.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(22);
                        // Closing tag: Alloc(22), the six reads shifted to offset 2, then Position
                        // += 21 = 2 + 19.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 18859016718188622L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 19140650608820303L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 23644177221681225L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 23081141369176143L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 4980815u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 20) * 2))) - 69)) != 0)
                        {
                            s.ErrorIfScanned("NM-COORDINATOR-ROLE");
                        }
                        s.Position += 21;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-IF-ECU-REF";
                // NM-IF-ECU-REF is 13 characters: three 8-byte reads cover 12 units and one
                // single-unit compare covers unit 13. Alloc(15) and IsComingElement(14).
                s.Alloc(15);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 73 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 20547866578452558L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18859119795306566L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 19422125583302741L) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 70)) == 0 && s.IsComingElement(14))
                {
                    s.Position += 14;
                    bool bScan;
                    o.m_NM_IF_ECU_REF = UDP_NM_NODENM_IF_ECU_REF.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(16);
                        // Closing tag for a 13-character name: Alloc(16), then Position += 15.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 20547866578452558L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18859119795306566L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 19422125583302741L) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 70)) != 0)
                        {
                            s.ErrorIfScanned("NM-IF-ECU-REF");
                        }
                        s.Position += 15;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-NODE-ID";
                // NM-NODE-ID is 10 characters, with the SHORT-NAME read layout (8 + 8 + 4 bytes),
                // and its value is parsed by INTEGER.FromXml.
                s.Alloc(12);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 78 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 21955241462005838L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 12666670309179471L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 4456521u)) == 0 && s.IsComingElement(11))
                {
                    s.Position += 11;
                    bool bScan;
                    o.m_NM_NODE_ID = INTEGER.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(13);
                        // Closing tag: Alloc(13), then Position += 12 = 2 + 10.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 21955241462005838L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 12666670309179471L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 4456521u)) != 0)
                        {
                            s.ErrorIfScanned("NM-NODE-ID");
                        }
                        s.Position += 12;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-PASSIVE-MODE-ENABLED";
                // NM-PASSIVE-MODE-ENABLED is 23 characters: five 8-byte reads (20), a 4-byte read
                // (2) and a single unit (1). Alloc(25) and IsComingElement(24). The value is read
                // by BOOLEAN.FromXml, as for the two later flag slots.
                s.Alloc(25);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 80 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 22518191415427150L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 20548029787603009L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 21673766484770902L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 12666670309179471L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 18577627640889413L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 21) * 2))) - 4522060u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 23) * 2))) - 68)) == 0 && s.IsComingElement(24))
                {
                    s.Position += 24;
                    bool bScan;
                    o.m_NM_PASSIVE_MODE_ENABLED = BOOLEAN.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(26);
                        // Closing tag: Alloc(26) = 2 + 23 + 1, then Position += 25 before the
                        // terminator.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 22518191415427150L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 20548029787603009L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 21673766484770902L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 12666670309179471L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 18577627640889413L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 22) * 2))) - 4522060u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 24) * 2))) - 68)) != 0)
                        {
                            s.ErrorIfScanned("NM-PASSIVE-MODE-ENABLED");
                        }
                        s.Position += 25;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "RX-NM-PDU-REFS";
                // RX-NM-PDU-REFS is 14 characters: three 8-byte reads and a 4-byte read. Alloc(16)
                // and IsComingElement(15). The list type's FromXml reads the references inside.
                s.Alloc(16);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 78 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 21955241462726738L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 19140642016657485L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 19422125583302741L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 5439558u)) == 0 && s.IsComingElement(15))
                {
                    s.Position += 15;
                    bool bScan;
                    o.m_RX_NM_PDU_REFS = UDP_NM_NODERX_NM_PDU_REFS.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(17);
                        // Closing tag for a 14-character name: Alloc(17), then Position += 16.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 21955241462726738L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 19140642016657485L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 19422125583302741L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 5439558u)) != 0)
                        {
                            s.ErrorIfScanned("RX-NM-PDU-REFS");
                        }
                        s.Position += 16;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "TX-NM-PDU-REFS";
                s.Alloc(16);
                // TX-NM-PDU-REFS has the same length and read layout as RX-NM-PDU-REFS. Its test
                // differs only in the first 8-byte constant, so that single read is what keeps
                // each slot from accepting the other's element.
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 78 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 21955241462726740L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 19140642016657485L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 19422125583302741L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 5439558u)) == 0 && s.IsComingElement(15))
                {
                    s.Position += 15;
                    bool bScan;
                    o.m_TX_NM_PDU_REFS = UDP_NM_NODETX_NM_PDU_REFS.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(17);
                        // Closing tag: Alloc(17) and Position += 16, the same as for the RX list.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 21955241462726740L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 19140642016657485L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 19422125583302741L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 5439558u)) != 0)
                        {
                            s.ErrorIfScanned("TX-NM-PDU-REFS");
                        }
                        s.Position += 16;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "VARIATION-POINT";
                // VARIATION-POINT is 15 characters: three 8-byte reads (12), a 4-byte read (2) and
                // a single unit (1). Alloc(17) and IsComingElement(16).
                s.Alloc(17);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 73 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 20548025491456086L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 22236836698259521L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 22236866760474702L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 5111881u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 15) * 2))) - 84)) == 0 && s.IsComingElement(16))
                {
                    s.Position += 16;
                    bool bScan;
                    // The type is written with its namespace, because this class also has a
                    // property named VARIATION_POINT.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(18);
                        // Closing tag: Alloc(18) = 2 + 15 + 1, then Position += 17.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 20548025491456086L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 22236836698259521L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 22236866760474702L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 5111881u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 16) * 2))) - 84)) != 0)
                        {
                            s.ErrorIfScanned("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "ALL-NM-MESSAGES-KEEP-AWAKE";
                // ALL-NM-MESSAGES-KEEP-AWAKE is 26 characters: six 8-byte reads (24) and a 4-byte
                // read (2). Alloc(28) and IsComingElement(27). Here the second filter is the unit
                // at offset 4 compared against its own constant.
                s.Alloc(28);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 45 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 12666700374474817L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 21673766485295182L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 18296229973917765L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 12666730438787143L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 22518294494117963L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 21) * 2))) - 18296247152607277L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 25) * 2))) - 4522059u)) == 0 && s.IsComingElement(27))
                {
                    s.Position += 27;
                    bool bScan;
                    o.m_ALL_NM_MESSAGES_KEEP_AWAKE = BOOLEAN.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(29);
                        // Closing tag: Alloc(29), the seven reads shifted to offset 2, then
                        // Position += 28 = 2 + 26.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 12666700374474817L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 21673766485295182L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 18296229973917765L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 12666730438787143L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 22518294494117963L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 22) * 2))) - 18296247152607277L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 26) * 2))) - 4522059u)) != 0)
                        {
                            s.ErrorIfScanned("ALL-NM-MESSAGES-KEEP-AWAKE");
                        }
                        s.Position += 28;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "COMMUNICATION-CONNECTOR-REF";
                // COMMUNICATION-CONNECTOR-REF is 27 characters: six 8-byte reads (24), a 4-byte
                // read (2) and a single unit (1). Alloc(29) and IsComingElement(28).
                s.Alloc(29);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 77 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 21673903924379715L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18859136977338453L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 22236836698259521L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 22236810925899854L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 18859119797469262L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 21) * 2))) - 12666726144475220L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 25) * 2))) - 4522066u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 27) * 2))) - 70)) == 0 && s.IsComingElement(28))
                {
                    s.Position += 28;
                    bool bScan;
                    o.m_COMMUNICATION_CONNECTOR_REF = UDP_NM_NODECOMMUNICATION_CONNECTOR_REF.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(30);
                        // Closing tag: Alloc(30) = 2 + 27 + 1, then Position += 29 before the
                        // terminator.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 21673903924379715L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18859136977338453L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 22236836698259521L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 22236810925899854L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 18859119797469262L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 22) * 2))) - 12666726144475220L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 26) * 2))) - 4522066u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 28) * 2))) - 70)) != 0)
                        {
                            s.ErrorIfScanned("COMMUNICATION-CONNECTOR-REF");
                        }
                        s.Position += 29;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-MSG-CYCLE-OFFSET";
                // NM-MSG-CYCLE-OFFSET is 19 characters, with the same 8+8+8+8+4+2-byte layout as
                // NM-COORDINATOR-ROLE. Alloc(21) and IsComingElement(20). TIME_VALUE.FromXml reads
                // the value.
                s.Alloc(21);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 77 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 21673766485295182L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18859016717795411L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 19422099814940761L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 19703549022634029L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 4522067u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 19) * 2))) - 84)) == 0 && s.IsComingElement(20))
                {
                    s.Position += 20;
                    bool bScan;
                    o.m_NM_MSG_CYCLE_OFFSET = TIME_VALUE.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(22);
                        // Closing tag for a 19-character name: Alloc(22), then Position += 21.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 21673766485295182L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18859016717795411L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 19422099814940761L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 19703549022634029L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 4522067u) | (long)(uint)((*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 20) * 2))) - 84)) != 0)
                        {
                            s.ErrorIfScanned("NM-MSG-CYCLE-OFFSET");
                        }
                        s.Position += 21;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                s.Depth--;
                s.ExpectWhiteSpace();
                s.Depth++;
                s.ElementStack[s.Depth] = "NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS";
                // NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS, the longest name at 38 characters, is
                // covered by nine 8-byte reads (36) and a 4-byte read (2). Alloc(40) and
                // IsComingElement(39). This is the last slot.
                s.Alloc(40);
                if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 60 && (*(ushort*)((ulong)s.Buffer + ((nuint)(s.Position + 4) * 2))) == 80 && (((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 1) * 2))) - 22518191415427150L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 5) * 2))) - 18296182726787150L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 9) * 2))) - 19422099815006286L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 13) * 2))) - 21392463307276333L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 17) * 2))) - 21392441832177748L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 21) * 2))) - 19422108403433541L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 25) * 2))) - 23081287398391892L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 29) * 2))) - 19422125583302731L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 33) * 2))) - 23362719425298513L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 37) * 2))) - 5439572u)) == 0 && s.IsComingElement(39))
                {
                    s.Position += 39;
                    bool bScan;
                    o.m_NM_PN_HANDLE_MULTIPLE_NETWORK_REQUESTS = BOOLEAN.FromXml(s, out bScan);
                    if (bScan)
                    {
                        s.Alloc(41);
                        // Closing tag: Alloc(41) = 2 + 38 + 1, the ten reads from offset 2, then
                        // Position += 40 before the terminator test.
                        if (((long)((*(uint*)((ulong)s.Buffer + ((nuint)s.Position * 2))) - 3080252u) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 2) * 2))) - 22518191415427150L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 6) * 2))) - 18296182726787150L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 10) * 2))) - 19422099815006286L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 14) * 2))) - 21392463307276333L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 18) * 2))) - 21392441832177748L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 22) * 2))) - 19422108403433541L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 26) * 2))) - 23081287398391892L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 30) * 2))) - 19422125583302731L) | ((*(long*)((ulong)s.Buffer + ((nuint)(s.Position + 34) * 2))) - 23362719425298513L) | (long)((*(uint*)((ulong)s.Buffer + ((nuint)(s.Position + 38) * 2))) - 5439572u)) != 0)
                        {
                            s.ErrorIfScanned("NM-PN-HANDLE-MULTIPLE-NETWORK-REQUESTS");
                        }
                        s.Position += 40;
                        if ((*(ushort*)((ulong)s.Buffer + ((nuint)s.Position * 2))) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.Throw_UnknownChar();
                        }
                    }
                }
                // After the last slot, whitespace is skipped and the method returns with
                // bScanEndTag true. This leaves the UDP-NM-NODE closing tag, and anything not
                // consumed by the slots, for the caller to check.
                s.Depth--;
                s.ExpectWhiteSpace();
            }
            else
            {
                // The element had no body, so only trailing whitespace is consumed and every child
                // field of o stays null, including SHORT-NAME.
                s.ExpectWhiteSpace();
            }
            // The object now holds every attribute and child that was matched. Anything not
            // matched stays null.
            return o;
        }
    }
}
