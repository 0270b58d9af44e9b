/*
 * Converts a COUPLING-PORT XML element to and from an object whose fields each hold one optional
 * child element. Writing goes through ToXml and WriteXml: they emit the start tag with the S, T
 * and UUID attributes, then each non-null child in a fixed sequence, then the end tag. Reading
 * goes through FromXml and Scan. Scan reads the attributes, then probes for each child in the same
 * sequence by comparing raw UTF-16 characters at the scanner cursor, and hands each match to that
 * child type's own Scan. The scanner's cursor index, depth counter and path array are shared state
 * that every nested Scan advances and must leave balanced.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COUPLING_PORT;
using System;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class COUPLING_PORT : ARIdentifiable
    {
    
        /// <summary>
        /// Each field below starts as null, and null means the element is absent: WriteXml skips it
        /// and Scan leaves it null unless the tag is found. This one and the other list-like
        /// children (multicast refs, PNC mapping refs, VLAN memberships) are written with the
        /// two-argument ToXml, which has no xsi type name.
        /// </summary>
        protected COUPLING_PORTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null; // TAG: SHORT-NAME-FRAGMENTS
        public COUPLING_PORTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        /// <summary>
        /// Filled by ETHERNET_CONNECTION_NEGOTIATION_ENUM.Scan. It is the first child specific to
        /// this class in both the write sequence and the scan sequence, coming right after the
        /// identifiable header children.
        /// </summary>
        protected ETHERNET_CONNECTION_NEGOTIATION_ENUM m_CONNECTION_NEGOTIATION_BEHAVIOR = null; // TAG: CONNECTION-NEGOTIATION-BEHAVIOR
        public ETHERNET_CONNECTION_NEGOTIATION_ENUM CONNECTION_NEGOTIATION_BEHAVIOR { get { return m_CONNECTION_NEGOTIATION_BEHAVIOR; } set { m_CONNECTION_NEGOTIATION_BEHAVIOR = value; } }

        /// <summary>
        /// The property has the same name as its type, so Scan calls the type's Scan through the
        /// namespace-qualified name ValreRex.ASLL.COUPLING_PORT_DETAILS.
        /// </summary>
        protected COUPLING_PORT_DETAILS m_COUPLING_PORT_DETAILS = null; // TAG: COUPLING-PORT-DETAILS
        public COUPLING_PORT_DETAILS COUPLING_PORT_DETAILS { get { return m_COUPLING_PORT_DETAILS; } set { m_COUPLING_PORT_DETAILS = value; } }

        protected COUPLING_PORT_ROLE_ENUM m_COUPLING_PORT_ROLE = null; // TAG: COUPLING-PORT-ROLE
        public COUPLING_PORT_ROLE_ENUM COUPLING_PORT_ROLE { get { return m_COUPLING_PORT_ROLE; } set { m_COUPLING_PORT_ROLE = value; } }

        /// <summary>
        /// Written with the type name "POSITIVE-INTEGER" and read back through
        /// POSITIVE_INTEGER.Scan. This class does not check the value itself.
        /// </summary>
        protected POSITIVE_INTEGER m_COUPLING_PORT_SPEED = null; // TAG: COUPLING-PORT-SPEED
        public POSITIVE_INTEGER COUPLING_PORT_SPEED { get { return m_COUPLING_PORT_SPEED; } set { m_COUPLING_PORT_SPEED = value; } }

        /// <summary>
        /// One of several reference children written with a type name built from the owning class
        /// plus the element name, here "COUPLING-PORTDEFAULT-VLAN-REF".
        /// </summary>
        protected COUPLING_PORTDEFAULT_VLAN_REF m_DEFAULT_VLAN_REF = null; // TAG: DEFAULT-VLAN-REF
        public COUPLING_PORTDEFAULT_VLAN_REF DEFAULT_VLAN_REF { get { return m_DEFAULT_VLAN_REF; } set { m_DEFAULT_VLAN_REF = value; } }

        protected ETHERNET_MAC_LAYER_TYPE_ENUM m_MAC_LAYER_TYPE = null; // TAG: MAC-LAYER-TYPE
        public ETHERNET_MAC_LAYER_TYPE_ENUM MAC_LAYER_TYPE { get { return m_MAC_LAYER_TYPE; } set { m_MAC_LAYER_TYPE = value; } }

        /// <summary>
        /// Read and written between MAC-LAYER-TYPE and PHYSICAL-LAYER-TYPE. Scan only looks for it
        /// at that point in the sequence.
        /// </summary>
        protected COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS m_MAC_MULTICAST_ADDRESS_REFS = null; // TAG: MAC-MULTICAST-ADDRESS-REFS
        public COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS MAC_MULTICAST_ADDRESS_REFS { get { return m_MAC_MULTICAST_ADDRESS_REFS; } set { m_MAC_MULTICAST_ADDRESS_REFS = value; } }

        protected ETHERNET_PHYSICAL_LAYER_TYPE_ENUM m_PHYSICAL_LAYER_TYPE = null; // TAG: PHYSICAL-LAYER-TYPE
        public ETHERNET_PHYSICAL_LAYER_TYPE_ENUM PHYSICAL_LAYER_TYPE { get { return m_PHYSICAL_LAYER_TYPE; } set { m_PHYSICAL_LAYER_TYPE = value; } }

        protected PLCA_PROPS m_PLCA_PROPS = null; // TAG: PLCA-PROPS
        public PLCA_PROPS PLCA_PROPS { get { return m_PLCA_PROPS; } set { m_PLCA_PROPS = value; } }

        protected COUPLING_PORTPNC_MAPPING_REFS m_PNC_MAPPING_REFS = null; // TAG: PNC-MAPPING-REFS
        public COUPLING_PORTPNC_MAPPING_REFS PNC_MAPPING_REFS { get { return m_PNC_MAPPING_REFS; } set { m_PNC_MAPPING_REFS = value; } }

        protected ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM m_RECEIVE_ACTIVITY = null; // TAG: RECEIVE-ACTIVITY
        public ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM RECEIVE_ACTIVITY { get { return m_RECEIVE_ACTIVITY; } set { m_RECEIVE_ACTIVITY = value; } }

        protected COUPLING_PORTVLAN_MEMBERSHIPS m_VLAN_MEMBERSHIPS = null; // TAG: VLAN-MEMBERSHIPS
        public COUPLING_PORTVLAN_MEMBERSHIPS VLAN_MEMBERSHIPS { get { return m_VLAN_MEMBERSHIPS; } set { m_VLAN_MEMBERSHIPS = value; } }

        protected COUPLING_PORTVLAN_MODIFIER_REF m_VLAN_MODIFIER_REF = null; // TAG: VLAN-MODIFIER-REF
        public COUPLING_PORTVLAN_MODIFIER_REF VLAN_MODIFIER_REF { get { return m_VLAN_MODIFIER_REF; } set { m_VLAN_MODIFIER_REF = value; } }

        protected COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF m_WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF = null; // TAG: WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF
        public COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF { get { return m_WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF; } set { m_WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF = value; } }

        /// <summary>
        /// Last child in both the write sequence and the scan sequence. Anything after it is not
        /// consumed by this class.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT = null; // TAG: VARIATION-POINT
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

    
        /// <summary>
        /// Public entry point for writing. It delegates the whole element to WriteXml and then ends
        /// the line with CR LF, so the closing tag sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevGuard.Check();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes one complete element: the start tag, the child elements, and the end tag produced
        /// by AppendEndTag. sTag is the element name the caller wants. sType is the type that name
        /// implies, and it decides whether an xsi:type attribute is needed. Fields not declared in
        /// this part, such as m_SHORT_NAME, m_DESC and m_ADMIN_DATA, are written the same way as
        /// the fields above.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            {
            // Sizes the start tag before writing it. The fixed parts match the text appended on
            // the next lines: 5 for the S and T wrappers (space, name, '=', two quotes), 8 for the
            // UUID wrapper, and 13 + 12 = 25 for the xsi:type attribute. Each attribute value
            // counts eight slots per character. Example: tag "COUPLING-PORT" (13), S and T null, a
            // 36-character UUID gives 5+13+5+5+8+288+13+12 = 349.
            int nReserve = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length * 8)) + 5 + (m_T == null ? 0 : (m_T.Length * 8)) + 8 + (m_UUID == null ? 0 : (m_UUID.Length * 8)) + 13 + 12;

            // Asks the writer for the reserved amount before the appends. The count covers only
            // the start tag, not the children.
            sbXml.Need((uint)nReserve);

            // The xsi:type attribute is added only when the caller's expected type is not
            // "COUPLING-PORT", for example when the element sits under a tag typed for a more
            // general type. Each attribute is emitted only if non-null, and its value goes through
            // AppendEscaped. The tag ends with '>' and CR LF.
            sbXml.Append('<');sbXml.Append(sTag);if(sType != "COUPLING-PORT"){sbXml.Append(" xsi:type=\"COUPLING-PORT\"");}if(m_S != null){sbXml.Append(" S=\"");sbXml.AppendEscaped(m_S);sbXml.Append('"');}if(m_T != null){sbXml.Append(" T=\"");sbXml.AppendEscaped(m_T);sbXml.Append('"');}if(m_UUID != null){sbXml.Append(" UUID=\"");sbXml.AppendEscaped(m_UUID);sbXml.Append('"');}sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is written first only when present. Scan rejects a COUPLING-PORT element
            // with children but no SHORT-NAME, so an object without it cannot be read back from a
            // non-empty element.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // From here to VARIATION-POINT, the sequence must stay identical to the sequence in
            // Scan. Scan probes each tag once, in this order, so reordering one side breaks round
            // trips.
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // First of the Ethernet-specific children. Each passes its XML tag and its type name
            // to the child's ToXml.
            if (m_CONNECTION_NEGOTIATION_BEHAVIOR != null) m_CONNECTION_NEGOTIATION_BEHAVIOR.ToXml(sbXml, "CONNECTION-NEGOTIATION-BEHAVIOR", "ETHERNET-CONNECTION-NEGOTIATION-ENUM");
            if (m_COUPLING_PORT_DETAILS != null) m_COUPLING_PORT_DETAILS.ToXml(sbXml, "COUPLING-PORT-DETAILS", "COUPLING-PORT-DETAILS");
            if (m_COUPLING_PORT_ROLE != null) m_COUPLING_PORT_ROLE.ToXml(sbXml, "COUPLING-PORT-ROLE", "COUPLING-PORT-ROLE-ENUM");
            if (m_COUPLING_PORT_SPEED != null) m_COUPLING_PORT_SPEED.ToXml(sbXml, "COUPLING-PORT-SPEED", "POSITIVE-INTEGER");
            if (m_DEFAULT_VLAN_REF != null) m_DEFAULT_VLAN_REF.ToXml(sbXml, "DEFAULT-VLAN-REF", "COUPLING-PORTDEFAULT-VLAN-REF");
            if (m_MAC_LAYER_TYPE != null) m_MAC_LAYER_TYPE.ToXml(sbXml, "MAC-LAYER-TYPE", "ETHERNET-MAC-LAYER-TYPE-ENUM");
            if (m_MAC_MULTICAST_ADDRESS_REFS != null) m_MAC_MULTICAST_ADDRESS_REFS.ToXml(sbXml, "MAC-MULTICAST-ADDRESS-REFS");
            if (m_PHYSICAL_LAYER_TYPE != null) m_PHYSICAL_LAYER_TYPE.ToXml(sbXml, "PHYSICAL-LAYER-TYPE", "ETHERNET-PHYSICAL-LAYER-TYPE-ENUM");
            if (m_PLCA_PROPS != null) m_PLCA_PROPS.ToXml(sbXml, "PLCA-PROPS", "PLCA-PROPS");
            if (m_PNC_MAPPING_REFS != null) m_PNC_MAPPING_REFS.ToXml(sbXml, "PNC-MAPPING-REFS");
            if (m_RECEIVE_ACTIVITY != null) m_RECEIVE_ACTIVITY.ToXml(sbXml, "RECEIVE-ACTIVITY", "ETHERNET-SWITCH-VLAN-INGRESS-TAG-ENUM");
            if (m_VLAN_MEMBERSHIPS != null) m_VLAN_MEMBERSHIPS.ToXml(sbXml, "VLAN-MEMBERSHIPS");
            if (m_VLAN_MODIFIER_REF != null) m_VLAN_MODIFIER_REF.ToXml(sbXml, "VLAN-MODIFIER-REF", "COUPLING-PORTVLAN-MODIFIER-REF");
            if (m_WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF != null) m_WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF.ToXml(sbXml, "WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF", "COUPLING-PORTWAKEUP-SLEEP-ON-DATALINE-CONFIG-REF");
            // After the last child, nothing else is written before the end tag.
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");


            // Closes the element with the same tag name the start tag used.
            sbXml.AppendEndTag(sTag);
            }
        }

        /// <summary>
        /// Parses a whole string whose root element is COUPLING-PORT and returns the object built
        /// from it.
        /// </summary>
        public static COUPLING_PORT FromXml(string sXml)
        {
            DevGuard.Check();
            // The scanner is created for the root tag "COUPLING-PORT" and disposed by the using
            // block. The end-tag flag that Scan returns is not used here.
            using (XmlStreamReader xsr = new XmlStreamReader(sXml, "COUPLING-PORT", false)) { bool b; return Scan(xsr, out b); }
        }

        /// <summary>
        /// Expects the cursor just after the start tag name, at the attributes. Returns the filled
        /// object. bScanEndTag is set to true when the start tag ended with '&gt;', which means
        /// children were scanned and the caller must still match and consume "&lt;/COUPLING-PORT".
        /// It is set from ScanTagEnd's result otherwise. Each child block below follows that same
        /// contract with its own child type.
        /// </summary>
        internal static COUPLING_PORT Scan(XmlStreamReader xsr, out bool bScanEndTag)
        {
            // The object is created before any input is read, so attributes and children are
            // stored straight into its fields as they are recognised.
            COUPLING_PORT classRef = new COUPLING_PORT();
            // The reader exposes the tag text as a character pointer, and the recognisers below
            // read two, four or eight UTF-16 characters at once by casting it to UInt32 or UInt64.
            unsafe
            {
            // One flag per attribute records whether it has been seen, so a second S, T or UUID
            // raises DUPLICATED_ATTRIBUTE instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Loops once per attribute until the start tag ends. Each pass tries S, then T, then
            // UUID, and otherwise either stops at '>' or "/>" or skips an unknown attribute.
            for (;;)
            {
            // Each pass begins with AnchorScan and a Need for five characters, the widest read in
            // the loop ("UUID=").
            xsr.AnchorScan();
            // m_sExpected is set to the attribute currently being tried before each comparison. It
            // is reset on every attempt in the chain.
            xsr.Need(5); xsr.m_sExpected = "S";
            // Each 32-bit read compares two characters, so "S=" matches only when '=' directly
            // follows the name; an attribute such as "SX=" falls through to the next test. The
            // UUID test checks 'U' first, then subtracts a packed constant from four characters
            // and ORs in the fifth minus '=', giving zero only when all five match. A match
            // advances the cursor past the name and '=' and stores ScanAttrValue's result.
            // Anything else that is not '>' or "/>" is passed to Skip.
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) == 0x3D0053 /* 'S=' */)
            { xsr.m_nIdx += 2; if (bS) { throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "S", xsr.m_sSource); }; classRef.m_S = xsr.ScanAttrValue(); bS = true; }
            else { xsr.m_sExpected = "T"; if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) == 0x3D0054 /* 'T=' */)
            { xsr.m_nIdx += 2; if (bT) { throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "T", xsr.m_sSource); }; classRef.m_T = xsr.ScanAttrValue(); bT = true; }
            else { xsr.m_sExpected = "UUID"; if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == 'U' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx) - 0x0044004900550055UL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 4) - '=')) == 0 /* 'UUID=' */)
            { xsr.m_nIdx += 5; if (bUUID) { throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "UUID", xsr.m_sSource); }; classRef.m_UUID = xsr.ScanAttrValue(); bUUID = true; }
            else { if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>' || *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '/' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 1) == '>') { break; } else { xsr.Skip(); }}}}

            }
            // The attribute expectation is cleared once the loop stops at the end of the start
            // tag.
            xsr.m_sExpected = null;

            // A plain '>' is consumed here and means children follow. Otherwise the tag ends in
            // "/>", and ScanTagEnd decides the flag returned to the caller.
            bScanEndTag = true; if(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; } else { bScanEndTag = xsr.ScanTagEnd(); }
            // Children are scanned only for a non-empty element. For a self-closing tag every
            // field stays null, including SHORT-NAME, and no error is raised.
            if (bScanEndTag)
            {
            // Every child block has the same frame: anchor, push the child name into m_asPath at
            // depth + 1, Need one character more than the widest read, probe, and then pop the
            // depth. The push and pop must stay paired, or the path and depth seen by later blocks
            // shift.
            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "SHORT-NAME";xsr.Need(12);
            // The single character at offset 3 is tested before the wide reads, so most other tags
            // fail early. Then the ten characters after '<' are compared in chunks of 4, 4 and 2,
            // and the difference must be zero. Enough(11) is consulted only after a match, and the
            // cursor then moves past "<SHORT-NAME", whose 11 characters leave it at the child's
            // attributes.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'O' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0052004F00480053UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0041004E002D0054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0045004Du)) == 0 && xsr.Enough(11))
            { xsr.m_nIdx += 11; bool bNIDO;classRef.m_SHORT_NAME = IDENTIFIER.Scan(xsr, out bNIDO); if (bNIDO) { xsr.Need(13);
            // When the child reports an end tag, "</" (one 32-bit read) and the name are compared
            // at offset 2. A mismatch calls AnchorSyntax with the element name, and the cursor
            // then moves past the 12 characters of "</SHORT-NAME".
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0052004F00480053UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0041004E002D0054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0045004Du)) != 0) { xsr.AnchorSyntax("SHORT-NAME"); }; xsr.m_nIdx += 12;

            // A '>' right after the closing name is stepped over directly. Anything else, such as
            // whitespace before '>', is left to LazySkipOwn.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            else { throw new XmlScanException(Error.TAG_NOT_ALLOWED, "SHORT-NAME", xsr.m_sSource); }
            // Pops the path entry pushed for SHORT-NAME. This is the only child whose absence
            // throws TAG_NOT_ALLOWED; every later block just moves on when its tag is missing.
            xsr.m_nDepth--;

            // The optional pattern starts here: if the probe fails, nothing is consumed and the
            // field stays null.
            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "SHORT-NAME-FRAGMENTS";xsr.Need(22);
            // For "<SHORT-NAME-FRAGMENTS" the 20 name characters are checked by five overlapping
            // 64-bit reads starting at offsets 1, 5, 9, 13 and 17, so Need(22) covers '<', the
            // name and one more character.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'O' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0052004F00480053UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0041004E002D0054UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0046002D0045004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x004D004700410052UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x00530054004E0045UL)) == 0 && xsr.Enough(21))
            { xsr.m_nIdx += 21; bool bNISNFO;classRef.m_SHORT_NAME_FRAGMENTS = COUPLING_PORTSHORT_NAME_FRAGMENTS.Scan(xsr, out bNISNFO); if (bNISNFO) { xsr.Need(23);
            // The closing comparison repeats the same chunks shifted by one for the extra '/', and
            // the cursor advances 22 for "</SHORT-NAME-FRAGMENTS".
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0052004F00480053UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0041004E002D0054UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0046002D0045004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x004D004700410052UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x00530054004E0045UL)) != 0) { xsr.AnchorSyntax("SHORT-NAME-FRAGMENTS"); }; xsr.m_nIdx += 22;

            // The same '>' fast path as for SHORT-NAME, with LazySkipOwn for anything else.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            // Depth returns to the COUPLING-PORT level before the next probe.
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "LONG-NAME";xsr.Need(11);
            // "<LONG-NAME" is 10 characters: two 64-bit chunks cover name characters 1 to 8 and
            // one 16-bit read checks the last 'E'. The start match advances 10 and the closing
            // match advances 11.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'N' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0047004E004F004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004D0041004E002DUL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 'E')) == 0 && xsr.Enough(10))
            { xsr.m_nIdx += 10; bool bNILNO;classRef.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(xsr, out bNILNO); if (bNILNO) { xsr.Need(12);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0047004E004F004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004D0041004E002DUL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 'E')) != 0) { xsr.AnchorSyntax("LONG-NAME"); }; xsr.m_nIdx += 11;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            // Need(6) covers "<DESC" plus one character. The whole name fits in one 64-bit read at
            // offset 1.
            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "DESC";xsr.Need(6);
            // The quick test at offset 3 and the wide read overlap. Both must pass, and the wide
            // read alone decides the full name.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'S' && (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0043005300450044UL) == 0 && xsr.Enough(5))
            { xsr.m_nIdx += 5; bool bNIDSCO;classRef.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(xsr, out bNIDSCO); if (bNIDSCO) { xsr.Need(7);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0043005300450044UL) != 0) { xsr.AnchorSyntax("DESC"); }; xsr.m_nIdx += 6;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "CATEGORY";xsr.Need(10);
            // CATEGORY is read by CATEGORY_STRING.Scan. Its eight name characters fit in exactly
            // two 64-bit chunks.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'T' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0045005400410043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x00590052004F0047UL)) == 0 && xsr.Enough(9))
            { xsr.m_nIdx += 9; bool bNICTO;classRef.m_CATEGORY = CATEGORY_STRING.Scan(xsr, out bNICTO); if (bNICTO) { xsr.Need(11);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0045005400410043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x00590052004F0047UL)) != 0) { xsr.AnchorSyntax("CATEGORY"); }; xsr.m_nIdx += 10;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "ADMIN-DATA";xsr.Need(12);
            // ADMIN_DATA.Scan and ANNOTATIONS.Scan further down are called with the
            // namespace-qualified type name, so the type is named explicitly rather than a member
            // called ADMIN_DATA.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'M' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0049004D00440041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x00410044002D004EUL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x00410054u)) == 0 && xsr.Enough(11))
            { xsr.m_nIdx += 11; bool bNIADO;classRef.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(xsr, out bNIADO); if (bNIADO) { xsr.Need(13);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0049004D00440041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x00410044002D004EUL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x00410054u)) != 0) { xsr.AnchorSyntax("ADMIN-DATA"); }; xsr.m_nIdx += 12;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "INTRODUCTION";xsr.Need(14);
            // INTRODUCTION uses three 64-bit chunks for its twelve name characters. It is the last
            // header child before ANNOTATIONS.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'T' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x00520054004E0049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004300550044004FUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x004E004F00490054UL)) == 0 && xsr.Enough(13))
            { xsr.m_nIdx += 13; bool bNINO;classRef.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(xsr, out bNINO); if (bNINO) { xsr.Need(15);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x00520054004E0049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004300550044004FUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x004E004F00490054UL)) != 0) { xsr.AnchorSyntax("INTRODUCTION"); }; xsr.m_nIdx += 14;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "ANNOTATIONS";xsr.Need(13);
            // ANNOTATIONS mixes chunk widths, 8+8+4+2 bytes' worth of characters (4, 4, 2, 1), to
            // cover eleven name characters without reading past them.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'N' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x004F004E004E0041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0049005400410054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x004E004Fu) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 11) - 'S')) == 0 && xsr.Enough(12))
            { xsr.m_nIdx += 12; bool bNIANO;classRef.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(xsr, out bNIANO); if (bNIANO) { xsr.Need(14);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x004F004E004E0041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0049005400410054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x004E004Fu) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 12) - 'S')) != 0) { xsr.AnchorSyntax("ANNOTATIONS"); }; xsr.m_nIdx += 13;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "CONNECTION-NEGOTIATION-BEHAVIOR";xsr.Need(33);
            // The longest probe in this part except the wakeup reference: 31 name characters,
            // hence Need(33), Enough(32), and an advance of 32 before calling
            // ETHERNET_CONNECTION_NEGOTIATION_ENUM.Scan.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'N' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x004E004E004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0049005400430045UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x004E002D004E004FUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x0054004F00470045UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x0049005400410049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 21) - 0x0042002D004E004FUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 25) - 0x0056004100480045UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 29) - 0x004F0049u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 31) - 'R')) == 0 && xsr.Enough(32))
            { xsr.m_nIdx += 32; bool bNICNBO;classRef.m_CONNECTION_NEGOTIATION_BEHAVIOR = ETHERNET_CONNECTION_NEGOTIATION_ENUM.Scan(xsr, out bNICNBO); if (bNICNBO) { xsr.Need(34);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x004E004E004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0049005400430045UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x004E002D004E004FUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x0054004F00470045UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x0049005400410049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 22) - 0x0042002D004E004FUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 26) - 0x0056004100480045UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 30) - 0x004F0049u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 32) - 'R')) != 0) { xsr.AnchorSyntax("CONNECTION-NEGOTIATION-BEHAVIOR"); }; xsr.m_nIdx += 33;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            // COUPLING-PORT-DETAILS, COUPLING-PORT-ROLE and COUPLING-PORT-SPEED share the same
            // first three 64-bit chunks and the quick test at offset 3. Only the later chunks tell
            // them apart, so a change to one of these probes must keep that later part correct.
            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "COUPLING-PORT-DETAILS";xsr.Need(23);
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'U' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x00500055004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0047004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0052004F0050002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x00450044002D0054UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x004C004900410054UL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 21) - 'S')) == 0 && xsr.Enough(22))
            { xsr.m_nIdx += 22; bool bNICPDO;classRef.m_COUPLING_PORT_DETAILS = ValreRex.ASLL.COUPLING_PORT_DETAILS.Scan(xsr, out bNICPDO); if (bNICPDO) { xsr.Need(24);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x00500055004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0047004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0052004F0050002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x00450044002D0054UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x004C004900410054UL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 22) - 'S')) != 0) { xsr.AnchorSyntax("COUPLING-PORT-DETAILS"); }; xsr.m_nIdx += 23;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "COUPLING-PORT-ROLE";xsr.Need(20);
            // The role probe matches 18 name characters with 4+4+4+4+2. A tag that only begins
            // with "COUPLING-PORT-RO" still has to pass the last 32-bit read.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'U' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x00500055004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0047004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0052004F0050002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x004F0052002D0054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x0045004Cu)) == 0 && xsr.Enough(19))
            { xsr.m_nIdx += 19; bool bNICPRO;classRef.m_COUPLING_PORT_ROLE = COUPLING_PORT_ROLE_ENUM.Scan(xsr, out bNICPRO); if (bNICPRO) { xsr.Need(21);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x00500055004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0047004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0052004F0050002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x004F0052002D0054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x0045004Cu)) != 0) { xsr.AnchorSyntax("COUPLING-PORT-ROLE"); }; xsr.m_nIdx += 20;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "COUPLING-PORT-SPEED";xsr.Need(21);
            // The speed value is handed to POSITIVE_INTEGER.Scan, and the closing tag is checked
            // by the usual end-tag comparison, advancing 21 characters.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'U' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x00500055004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0047004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0052004F0050002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x00500053002D0054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x00450045u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 19) - 'D')) == 0 && xsr.Enough(20))
            { xsr.m_nIdx += 20; bool bNICPSO;classRef.m_COUPLING_PORT_SPEED = POSITIVE_INTEGER.Scan(xsr, out bNICPSO); if (bNICPSO) { xsr.Need(22);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x00500055004F0043UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0047004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0052004F0050002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x00500053002D0054UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x00450045u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 20) - 'D')) != 0) { xsr.AnchorSyntax("COUPLING-PORT-SPEED"); }; xsr.m_nIdx += 21;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "DEFAULT-VLAN-REF";xsr.Need(18);
            // DEFAULT-VLAN-REF has 16 name characters, four full 64-bit chunks with no remainder,
            // which gives Need(18) and an advance of 17.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'F' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0041004600450044UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x002D0054004C0055UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x004E0041004C0056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x004600450052002DUL)) == 0 && xsr.Enough(17))
            { xsr.m_nIdx += 17; bool bNICDVRO;classRef.m_DEFAULT_VLAN_REF = COUPLING_PORTDEFAULT_VLAN_REF.Scan(xsr, out bNICDVRO); if (bNICDVRO) { xsr.Need(19);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0041004600450044UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x002D0054004C0055UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x004E0041004C0056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x004600450052002DUL)) != 0) { xsr.AnchorSyntax("DEFAULT-VLAN-REF"); }; xsr.m_nIdx += 18;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "MAC-LAYER-TYPE";xsr.Need(16);
            // MAC-LAYER-TYPE and MAC-MULTICAST-ADDRESS-REFS both pass the offset-3 test and the
            // first chunk. The second chunk is the first read that separates them.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'C' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x002D00430041004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004500590041004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x00590054002D0052UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x00450050u)) == 0 && xsr.Enough(15))
            { xsr.m_nIdx += 15; bool bNIMLTO;classRef.m_MAC_LAYER_TYPE = ETHERNET_MAC_LAYER_TYPE_ENUM.Scan(xsr, out bNIMLTO); if (bNIMLTO) { xsr.Need(17);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x002D00430041004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004500590041004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x00590054002D0052UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x00450050u)) != 0) { xsr.AnchorSyntax("MAC-LAYER-TYPE"); }; xsr.m_nIdx += 16;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "MAC-MULTICAST-ADDRESS-REFS";xsr.Need(28);
            // Only this block names its end-tag flag bNII. It is used exactly like the flags of
            // the other blocks.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'C' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x002D00430041004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0054004C0055004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0053004100430049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x00440041002D0054UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x0053004500520044UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 21) - 0x00450052002D0053UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 25) - 0x00530046u)) == 0 && xsr.Enough(27))
            { xsr.m_nIdx += 27; bool bNII;classRef.m_MAC_MULTICAST_ADDRESS_REFS = COUPLING_PORTMAC_MULTICAST_ADDRESS_REFS.Scan(xsr, out bNII); if (bNII) { xsr.Need(29);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x002D00430041004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0054004C0055004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0053004100430049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x00440041002D0054UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x0053004500520044UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 22) - 0x00450052002D0053UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 26) - 0x00530046u)) != 0) { xsr.AnchorSyntax("MAC-MULTICAST-ADDRESS-REFS"); }; xsr.m_nIdx += 28;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "PHYSICAL-LAYER-TYPE";xsr.Need(21);
            // PHYSICAL-LAYER-TYPE is read by ETHERNET_PHYSICAL_LAYER_TYPE_ENUM.Scan. It is probed
            // only after the multicast references.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'Y' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0053005900480050UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004C004100430049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x00590041004C002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x0054002D00520045UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x00500059u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 19) - 'E')) == 0 && xsr.Enough(20))
            { xsr.m_nIdx += 20; bool bNIPLTO;classRef.m_PHYSICAL_LAYER_TYPE = ETHERNET_PHYSICAL_LAYER_TYPE_ENUM.Scan(xsr, out bNIPLTO); if (bNIPLTO) { xsr.Need(22);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0053005900480050UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004C004100430049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x00590041004C002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x0054002D00520045UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x00500059u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 20) - 'E')) != 0) { xsr.AnchorSyntax("PHYSICAL-LAYER-TYPE"); }; xsr.m_nIdx += 21;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "PLCA-PROPS";xsr.Need(12);
            // PLCA-PROPS goes through the namespace-qualified type name, because this class has a
            // PLCA_PROPS property of the same name.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'C' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x00410043004C0050UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004F00520050002DUL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x00530050u)) == 0 && xsr.Enough(11))
            { xsr.m_nIdx += 11; bool bNIPPO;classRef.m_PLCA_PROPS = ValreRex.ASLL.PLCA_PROPS.Scan(xsr, out bNIPPO); if (bNIPPO) { xsr.Need(13);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x00410043004C0050UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004F00520050002DUL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x00530050u)) != 0) { xsr.AnchorSyntax("PLCA-PROPS"); }; xsr.m_nIdx += 12;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "PNC-MAPPING-REFS";xsr.Need(18);
            // "<PNC-MAPPING-REFS" is 17 characters. The cursor moves 17, and the closing match
            // moves 18.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'C' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x002D0043004E0050UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x005000500041004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x002D0047004E0049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x0053004600450052UL)) == 0 && xsr.Enough(17))
            { xsr.m_nIdx += 17; bool bNIPMRO;classRef.m_PNC_MAPPING_REFS = COUPLING_PORTPNC_MAPPING_REFS.Scan(xsr, out bNIPMRO); if (bNIPMRO) { xsr.Need(19);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x002D0043004E0050UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x005000500041004DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x002D0047004E0049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x0053004600450052UL)) != 0) { xsr.AnchorSyntax("PNC-MAPPING-REFS"); }; xsr.m_nIdx += 18;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "RECEIVE-ACTIVITY";xsr.Need(18);
            // RECEIVE-ACTIVITY is parsed as ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM, the same type
            // as the property, whatever the tag name suggests.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'C' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0045004300450052UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x002D004500560049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0049005400430041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x0059005400490056UL)) == 0 && xsr.Enough(17))
            { xsr.m_nIdx += 17; bool bNIRAO;classRef.m_RECEIVE_ACTIVITY = ETHERNET_SWITCH_VLAN_INGRESS_TAG_ENUM.Scan(xsr, out bNIRAO); if (bNIRAO) { xsr.Need(19);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0045004300450052UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x002D004500560049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0049005400430041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x0059005400490056UL)) != 0) { xsr.AnchorSyntax("RECEIVE-ACTIVITY"); }; xsr.m_nIdx += 18;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "VLAN-MEMBERSHIPS";xsr.Need(18);
            // VLAN-MEMBERSHIPS and VLAN-MODIFIER-REF share the first chunk and the quick test at
            // offset 3. Their second chunks differ.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'A' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x004E0041004C0056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004D0045004D002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0053005200450042UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x0053005000490048UL)) == 0 && xsr.Enough(17))
            { xsr.m_nIdx += 17; bool bNIVMO;classRef.m_VLAN_MEMBERSHIPS = COUPLING_PORTVLAN_MEMBERSHIPS.Scan(xsr, out bNIVMO); if (bNIVMO) { xsr.Need(19);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x004E0041004C0056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004D0045004D002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0053005200450042UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x0053005000490048UL)) != 0) { xsr.AnchorSyntax("VLAN-MEMBERSHIPS"); }; xsr.m_nIdx += 18;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "VLAN-MODIFIER-REF";xsr.Need(19);
            // VLAN-MODIFIER-REF needs a final 16-bit read for its 17th name character, 'F', so
            // Enough(18) and an advance of 18.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'A' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x004E0041004C0056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0044004F004D002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x0045004900460049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x00450052002D0052UL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 'F')) == 0 && xsr.Enough(18))
            { xsr.m_nIdx += 18; bool bNIVMRO;classRef.m_VLAN_MODIFIER_REF = COUPLING_PORTVLAN_MODIFIER_REF.Scan(xsr, out bNIVMRO); if (bNIVMRO) { xsr.Need(20);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x004E0041004C0056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0044004F004D002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x0045004900460049UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x00450052002D0052UL) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 'F')) != 0) { xsr.AnchorSyntax("VLAN-MODIFIER-REF"); }; xsr.m_nIdx += 19;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF";xsr.Need(37);
            // The longest tag in this part, 35 name characters checked by eight 64-bit chunks, one
            // 32-bit read and one 16-bit read. Need(37) covers '<', the name and one extra
            // character.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'K' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0045004B00410057UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x0053002D00500055UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x005000450045004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x002D004E004F002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 17) - 0x0041005400410044UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 21) - 0x0045004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 25) - 0x004E004F0043002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 29) - 0x002D004700490046UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 33) - 0x00450052u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 35) - 'F')) == 0 && xsr.Enough(36))
            { xsr.m_nIdx += 36; bool bNIWSODCRO;classRef.m_WAKEUP_SLEEP_ON_DATALINE_CONFIG_REF = COUPLING_PORTWAKEUP_SLEEP_ON_DATALINE_CONFIG_REF.Scan(xsr, out bNIWSODCRO); if (bNIWSODCRO) { xsr.Need(38);
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0045004B00410057UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x0053002D00500055UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x005000450045004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x002D004E004F002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 18) - 0x0041005400410044UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 22) - 0x0045004E0049004CUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 26) - 0x004E004F0043002DUL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 30) - 0x002D004700490046UL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 34) - 0x00450052u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 36) - 'F')) != 0) { xsr.AnchorSyntax("WAKEUP-SLEEP-ON-DATALINE-CONFIG-REF"); }; xsr.m_nIdx += 37;

            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            xsr.m_nDepth--;

            xsr.AnchorScan(); xsr.m_nDepth++; xsr.m_asPath[xsr.m_nDepth] = "VARIATION-POINT";xsr.Need(17);
            // VARIATION-POINT is probed last, so it is recognised only after every other child
            // that is present.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '<' && *(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 3) == 'R' && ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 1) - 0x0049005200410056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 5) - 0x004F004900540041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 9) - 0x004F0050002D004EUL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 13) - 0x004E0049u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 15) - 'T')) == 0 && xsr.Enough(16))
            { xsr.m_nIdx += 16; bool bNIVPO;classRef.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(xsr, out bNIVPO); if (bNIVPO) { xsr.Need(18);
            // The closing comparison uses the same chunk layout shifted by one. On a match or a
            // mismatch the cursor moves 17, past "</VARIATION-POINT".
            if (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx) != 0x002F003C || ((*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 2) - 0x0049005200410056UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 6) - 0x004F004900540041UL) | (*(UInt64*)(xsr.m_pTagStr + xsr.m_nIdx + 10) - 0x004F0050002D004EUL) | (*(UInt32*)(xsr.m_pTagStr + xsr.m_nIdx + 14) - 0x004E0049u) | (UInt32)(*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx + 16) - 'T')) != 0) { xsr.AnchorSyntax("VARIATION-POINT"); }; xsr.m_nIdx += 17;

            // The last child's own '>' is consumed here. The parent's closing tag is left for the
            // caller.
            if (*(UInt16*)(xsr.m_pTagStr + xsr.m_nIdx) == '>') { xsr.m_nIdx++; }
            else { xsr.LazySkipOwn(); }
            } }
            // After this pop, depth is back to the level it had on entry to the children.
            xsr.m_nDepth--;


            // Re-anchors after the last child probe, leaving the cursor where the caller expects
            // to find "</COUPLING-PORT".
            xsr.AnchorScan();
            }
            else
            {
            // A self-closing element reaches this branch with no children scanned. It is
            // re-anchored the same way so callers see a consistent scanner state.
            xsr.AnchorScan();
            }
            }

            // Returns the object even when only attributes were present. Unset children remain
            // null.
            return classRef;
        }
    }

}
