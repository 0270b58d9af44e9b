/*
 * Converts objects of this class to and from FLEXRAY-NM-NODE XML elements. ToXml passes the
 * element body to __n2db1beb22c24b1d2b270bcc3, which writes the S, T and UUID attributes, then
 * every non-null child in one fixed order, then the closing tag. FromXml wraps the input string in
 * an XmlStreamScanner and calls gtr. gtr reads attributes in any order and rejects repeats, then
 * tries each child element once, in the same order the writer uses. SHORT-NAME is the one child
 * whose absence raises an exception; any other child that is not found leaves its field unset, and
 * null fields are skipped when writing.
 */
using ValreRex.Xml.Dialects.File_FLEXRAY_NM_NODE;
namespace ValreRex.ASLL
{
    /// <summary >
    /// <para > This type defines a single node on a FlexRay bus.</para>
    /// </summary>
    
    public partial class FLEXRAY_NM_NODE : ARIdentifiable
    {
        /// <summary ><para> Container for composing the short name of the identifiable object from several fragments.</para></summary>
        protected FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Reference written as CONTROLLER-REF with type name FLEXRAY-NM-NODECONTROLLER-REF and
        /// read back by FLEXRAY_NM_NODECONTROLLER_REF.gti; null suppresses the element on output.
        /// </summary>
        protected FLEXRAY_NM_NODECONTROLLER_REF m_CONTROLLER_REF;
        /// <summary>
        /// Reference written as MACHINE-REF and parsed by FLEXRAY_NM_NODEMACHINE_REF.gtj; it comes
        /// right after CONTROLLER-REF in both the writer and the reader.
        /// </summary>
        protected FLEXRAY_NM_NODEMACHINE_REF m_MACHINE_REF;
        /// <summary>
        /// Parsed by POSITIVE_INTEGER.odk, the same routine used for m_NM_INSTANCE_ID, and written
        /// under NM-COORD-CLUSTER with type name POSITIVE-INTEGER.
        /// </summary>
        protected POSITIVE_INTEGER m_NM_COORD_CLUSTER;
        /// <summary ><para> Node's NM coordinator role.</para></summary>
        protected NM_COORDINATOR_ROLE_ENUM m_NM_COORDINATOR_ROLE;
        /// <summary>
        /// Reference written as NM-IF-ECU-REF and parsed by FLEXRAY_NM_NODENM_IF_ECU_REF.gtk; it
        /// sits between the coordinator role and the node id in the element order.
        /// </summary>
        protected FLEXRAY_NM_NODENM_IF_ECU_REF m_NM_IF_ECU_REF;
        /// <summary ><para> The FlexRay NM node id used in the FlexRay NM PDUs.</para></summary>
        protected INTEGER m_NM_NODE_ID;
        /// <summary ><para> True: This node is configured as a passive FlexRay NodeIf that means
        /// it's NM&#8210;node will not perform any active NM duties or
        /// achieve the synchronous state nor will it transmit any NM&#8210;PDUs.</para>
        /// </summary>
        protected BOOLEAN m_NM_PASSIVE_MODE_ENABLED;
        /// <summary ><para> References to the NM&#8210;PDUs that are received by this NM node.</para></summary>
        protected FLEXRAY_NM_NODERX_NM_PDU_REFS m_RX_NM_PDU_REFS;
        /// <summary ><para> References to the NM&#8210;PDUs that are transmitted by this NM node.</para></summary>
        protected FLEXRAY_NM_NODETX_NM_PDU_REFS m_TX_NM_PDU_REFS;
        /// <summary>
        /// Written and read under VARIATION-POINT, after both PDU reference lists and before
        /// NM-INSTANCE-ID; null leaves the element out.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Last child of the element in both directions; parsed by POSITIVE_INTEGER.odk like
        /// m_NM_COORD_CLUSTER, so the two share one value type.
        /// </summary>
        protected POSITIVE_INTEGER m_NM_INSTANCE_ID;

        /// <summary>
        /// <para> Container for composing the short name of the identifiable object from several fragments.</para>
        /// </summary>
        public FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }

            // The setter stores the value as given, with no checks; assigning null removes
            // SHORT-NAME-FRAGMENTS from the next ToXml output.
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// Plain accessor over m_CONTROLLER_REF with no validation; whatever is stored here is what
        /// ToXml writes under CONTROLLER-REF.
        /// </summary>
        public FLEXRAY_NM_NODECONTROLLER_REF CONTROLLER_REF
        {
            get
            {
                return this.m_CONTROLLER_REF;
            }

            set
            {
                this.m_CONTROLLER_REF = value;
            }
        }

        /// <summary>
        /// Accessor for m_MACHINE_REF with no validation; a null value means MACHINE-REF is not
        /// written.
        /// </summary>
        public FLEXRAY_NM_NODEMACHINE_REF MACHINE_REF
        {
            get
            {
                return this.m_MACHINE_REF;
            }

            set
            {
                this.m_MACHINE_REF = value;
            }
        }

        /// <summary>
        /// Accessor for m_NM_COORD_CLUSTER; the setter accepts any POSITIVE_INTEGER instance,
        /// including null, which drops NM-COORD-CLUSTER from output.
        /// </summary>
        public POSITIVE_INTEGER NM_COORD_CLUSTER
        {
            get
            {
                return this.m_NM_COORD_CLUSTER;
            }

            set
            {
                this.m_NM_COORD_CLUSTER = value;
            }
        }

        /// <summary>
        /// <para> Node's NM coordinator role.</para>
        /// </summary>
        public NM_COORDINATOR_ROLE_ENUM NM_COORDINATOR_ROLE
        {
            get
            {
                return this.m_NM_COORDINATOR_ROLE;
            }

            // Stores the role as given; ToXml writes it only when it is not null.
            set
            {
                this.m_NM_COORDINATOR_ROLE = value;
            }
        }

        /// <summary>
        /// Accessor for m_NM_IF_ECU_REF; assigning null omits NM-IF-ECU-REF on the next write.
        /// </summary>
        public FLEXRAY_NM_NODENM_IF_ECU_REF NM_IF_ECU_REF
        {
            get
            {
                return this.m_NM_IF_ECU_REF;
            }

            set
            {
                this.m_NM_IF_ECU_REF = value;
            }
        }

        /// <summary>
        /// <para> The FlexRay NM node id used in the FlexRay NM PDUs.</para>
        /// </summary>
        public INTEGER NM_NODE_ID
        {
            get
            {
                return this.m_NM_NODE_ID;
            }

            // NM_NODE_ID is typed INTEGER rather than POSITIVE_INTEGER, and the setter does not
            // restrict its range; it is written with type name INTEGER.
            set
            {
                this.m_NM_NODE_ID = value;
            }
        }

        /// <summary>
        /// <para> True: This node is configured as a passive FlexRay NodeIf that means
        /// it's NM&#8210;node will not perform any active NM duties or
        /// achieve the synchronous state nor will it transmit any NM&#8210;PDUs.</para>
        /// </summary>
        public BOOLEAN NM_PASSIVE_MODE_ENABLED
        {
            get
            {
                return this.m_NM_PASSIVE_MODE_ENABLED;
            }

            // Nothing here ties this flag to the PDU reference lists; the flag and both lists are
            // written exactly as they stand.
            set
            {
                this.m_NM_PASSIVE_MODE_ENABLED = value;
            }
        }

        /// <summary>
        /// <para> References to the NM&#8210;PDUs that are received by this NM node.</para>
        /// </summary>
        public FLEXRAY_NM_NODERX_NM_PDU_REFS RX_NM_PDU_REFS
        {
            get
            {
                return this.m_RX_NM_PDU_REFS;
            }

            // The receive list is stored directly; replacing it changes which RX-NM-PDU-REFS the
            // next ToXml call writes.
            set
            {
                this.m_RX_NM_PDU_REFS = value;
            }
        }

        /// <summary>
        /// <para> References to the NM&#8210;PDUs that are transmitted by this NM node.</para>
        /// </summary>
        public FLEXRAY_NM_NODETX_NM_PDU_REFS TX_NM_PDU_REFS
        {
            get
            {
                return this.m_TX_NM_PDU_REFS;
            }

            // Stores the transmit list directly; ToXml writes it right after RX-NM-PDU-REFS.
            set
            {
                this.m_TX_NM_PDU_REFS = value;
            }
        }

        /// <summary>
        /// Accessor for m_VARIATION_POINT with no validation; null leaves VARIATION-POINT out of
        /// the output.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }

            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Accessor for m_NM_INSTANCE_ID; the value is written last among the children, with type
        /// name POSITIVE-INTEGER.
        /// </summary>
        public POSITIVE_INTEGER NM_INSTANCE_ID
        {
            get
            {
                return this.m_NM_INSTANCE_ID;
            }

            set
            {
                this.m_NM_INSTANCE_ID = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a CRLF line break. sTag becomes the element name in
        /// both the opening and the closing tag. sType is compared with FLEXRAY-NM-NODE to decide
        /// whether an xsi:type attribute must be added.
        /// </summary>
        public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // All markup is produced by the internal body writer; ToXml adds only the line break
            // after it.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The CRLF is added here and not by the body writer, so callers of
            // __n2db1beb22c24b1d2b270bcc3 get the element without a trailing line break.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
            return ;
        }
        
        /// <summary>
        /// Writes the opening tag with its attributes, each non-null child in a fixed order, and
        /// the closing tag. sTag must not be null, because its Length is read before anything is
        /// written. The child order here has to match the sequence gtr expects, since gtr looks for
        /// each child only once, in turn.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Adds fixed amounts to the tag length and to eight times the length of each attribute
            // value that is present. Example: tag FLEXRAY-NM-NODE (15 characters), S and T null,
            // UUID of 36 characters gives 5+15+5+0+5+0+8+288+15+12 = 353.
            int nRequired = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_UUID != null ? this.m_UUID.Length * 8 : 0) + 15 + 12;
            // The estimate is passed as a uint to __n25847212264bcb4a2fbc2383 before any markup is
            // appended.
            sbXml.__n25847212264bcb4a2fbc2383(((uint)( nRequired )));
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is emitted only when sType differs from the literal, so passing
            // FLEXRAY-NM-NODE writes a bare tag. A null sType also differs from the literal and
            // therefore gets the attribute.
            if (sType != "FLEXRAY-NM-NODE")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"FLEXRAY-NM-NODE\"");
            }
            // Each attribute appears only when its field is non-null. The attribute prefix and
            // closing quote go through __n34ba19e9bfdbd1b774bd8080, and the value itself goes
            // through __n3a49d911419a67196df561c9.
            if (this.m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            if (this.m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(this.m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // Closes the opening tag and starts a new line before the first child. This happens
            // even when no child follows, so an element that has only attributes still gets a
            // separate closing tag and is never written in self-closing form.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Written only when set. On input gtr requires this element, so keep m_SHORT_NAME
            // assigned for any output that must be read back through FromXml.
            if (this.m_SHORT_NAME != null)
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // This child, ANNOTATIONS, RX-NM-PDU-REFS and TX-NM-PDU-REFS use the two-argument
            // ToXml overload, which passes only the element name and no type name.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            // Several of the following children pass a type name that differs from the element
            // name, for example MULTILANGUAGE-LONG-NAME for LONG-NAME.
            if (this.m_LONG_NAME != null)
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (this.m_DESC != null)
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (this.m_CATEGORY != null)
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (this.m_ADMIN_DATA != null)
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (this.m_INTRODUCTION != null)
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (this.m_ANNOTATIONS != null)
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The remaining fields of this class follow in the order CONTROLLER-REF, MACHINE-REF,
            // NM-COORD-CLUSTER, NM-COORDINATOR-ROLE, NM-IF-ECU-REF, NM-NODE-ID,
            // NM-PASSIVE-MODE-ENABLED, RX, TX, VARIATION-POINT, NM-INSTANCE-ID, which is the same
            // order gtr reads them in.
            if (this.m_CONTROLLER_REF != null)
            {
                this.m_CONTROLLER_REF.ToXml(sbXml, "CONTROLLER-REF", "FLEXRAY-NM-NODECONTROLLER-REF");
            }
            if (this.m_MACHINE_REF != null)
            {
                this.m_MACHINE_REF.ToXml(sbXml, "MACHINE-REF", "FLEXRAY-NM-NODEMACHINE-REF");
            }
            // NM-COORD-CLUSTER and NM-INSTANCE-ID both use type name POSITIVE-INTEGER.
            if (this.m_NM_COORD_CLUSTER != null)
            {
                this.m_NM_COORD_CLUSTER.ToXml(sbXml, "NM-COORD-CLUSTER", "POSITIVE-INTEGER");
            }
            // The role is null-checked like the other children and written with type name
            // NM-COORDINATOR-ROLE-ENUM.
            if (this.m_NM_COORDINATOR_ROLE != null)
            {
                this.m_NM_COORDINATOR_ROLE.ToXml(sbXml, "NM-COORDINATOR-ROLE", "NM-COORDINATOR-ROLE-ENUM");
            }
            if (this.m_NM_IF_ECU_REF != null)
            {
                this.m_NM_IF_ECU_REF.ToXml(sbXml, "NM-IF-ECU-REF", "FLEXRAY-NM-NODENM-IF-ECU-REF");
            }
            // NM-NODE-ID is written with type name INTEGER, unlike the two POSITIVE-INTEGER
            // children.
            if (this.m_NM_NODE_ID != null)
            {
                this.m_NM_NODE_ID.ToXml(sbXml, "NM-NODE-ID", "INTEGER");
            }
            // The passive-mode flag is written whenever the field is set, whatever its value, with
            // type name BOOLEAN.
            if (this.m_NM_PASSIVE_MODE_ENABLED != null)
            {
                this.m_NM_PASSIVE_MODE_ENABLED.ToXml(sbXml, "NM-PASSIVE-MODE-ENABLED", "BOOLEAN");
            }
            // The two PDU reference lists are written with the receive list first and the transmit
            // list second.
            if (this.m_RX_NM_PDU_REFS != null)
            {
                this.m_RX_NM_PDU_REFS.ToXml(sbXml, "RX-NM-PDU-REFS");
            }
            if (this.m_TX_NM_PDU_REFS != null)
            {
                this.m_TX_NM_PDU_REFS.ToXml(sbXml, "TX-NM-PDU-REFS");
            }
            if (this.m_VARIATION_POINT != null)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Written last among the children, matching the last block in gtr.
            if (this.m_NM_INSTANCE_ID != null)
            {
                this.m_NM_INSTANCE_ID.ToXml(sbXml, "NM-INSTANCE-ID", "POSITIVE-INTEGER");
            }
            // The closing tag uses the same sTag as the opening tag, so the two always match.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
            return ;
        }
        
        /// <summary>
        /// Parses a complete FLEXRAY-NM-NODE element from a string and returns the new node.
        /// Problems in the markup surface as exceptions from gtr or from the scanner helpers it
        /// calls.
        /// </summary>
        public static FLEXRAY_NM_NODE FromXml(string sXml)
        {
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created with the expected root name FLEXRAY-NM-NODE and false; the
            // using block disposes it once parsing returns or throws.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "FLEXRAY-NM-NODE", false))
            {
                bool bScanEndTag;
                // bScanEndTag is only a required out argument here and is discarded; the caller
                // gets just the node.
                return global::ValreRex.ASLL.FLEXRAY_NM_NODE.gtr(scanner, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Reads the attributes and children of one element into a new node, starting at the
        /// scanner's current position. The cursor __nfbf985a0b409cfd823ca7453 counts 16-bit
        /// characters, which is why it is multiplied by 2 before being added to the buffer pointer
        /// __nc02178d24f5ed778c06f45b1. When bScanEndTag comes back true, the closing tag of this
        /// element is left for the caller to match, just as this method does after each child
        /// parser returns true.
        /// </summary>
        internal unsafe static FLEXRAY_NM_NODE gtr(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
        {
            // Starts from a newly constructed instance, so any optional child that is not found
            // keeps whatever value the constructor left in its field.
            global::ValreRex.ASLL.FLEXRAY_NM_NODE node = new global::ValreRex.ASLL.FLEXRAY_NM_NODE();
            // There is one flag per attribute, so a second occurrence of S, T or UUID can be
            // detected and rejected with Error.T46.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            // Each pass either consumes one attribute, stops at a terminator, or calls
            // __n81a45d805e05f83160c284ff on whatever else is at the cursor and then tests again.
            while (true)
            {
                // Called at the start of every pass, before the cursor is inspected.
                scanner.__n5e747b5623309ecb8547ce49();
                // The argument 5 equals the number of characters the UUID test below reads from
                // the cursor, the widest of the three attribute tests.
                scanner.__n25847212264bcb4a2fbc2383(5);
                // The name of the attribute being tried is stored in __n24ab43d3dfc57203cd8291af
                // before each test; it is cleared after the loop.
                scanner.__n24ab43d3dfc57203cd8291af = "S";
                // Reads two characters at once as a uint and compares them with a constant; on a
                // match the cursor moves past those two characters.
                if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u)
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                    // A second S attribute raises Error.T46 with the name S instead of overwriting
                    // the first value.
                    if (bHasS)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.T46, "S", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    // The value returned by __n895a7a184db74916e849a5ff becomes m_S, and the flag
                    // is set so that a repeat is caught.
                    node.m_S = scanner.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    // continue restarts the tests from S, so attributes may appear in any order.
                    continue;
                }
                scanner.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-character test as for S, but with its own constant; the cursor again
                // advances by 2.
                if (*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u)
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 2u;
                    if (bHasT)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.T46, "T", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    node.m_T = scanner.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                scanner.__n24ab43d3dfc57203cd8291af = "UUID";
                // A single-character comparison runs first. Only if it matches are the four
                // characters from the cursor (read as a long) and the fifth (read as a ushort)
                // compared. The differences are OR-ed together, so the result is zero only when
                // every part matches.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 85 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 61)) == 0L)
                {
                    // Advances by 5, the number of characters the test covered.
                    scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                    if (bHasUUID)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.T46, "UUID", scanner.__nc56c8504fd170a4b9af90909);
                    }
                    node.m_UUID = scanner.__n895a7a184db74916e849a5ff();
                    bHasUUID = true;
                    continue;
                }
                // The loop stops on either of two terminators: one character matching the first
                // constant, or a two-character sequence. Neither terminator is consumed here.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62)
                {
                    break;
                }
                // Anything at the cursor that is neither a known attribute nor a terminator goes
                // to __n81a45d805e05f83160c284ff, and the loop then tests whatever that call
                // leaves at the cursor.
                scanner.__n81a45d805e05f83160c284ff();
            }
            scanner.__n24ab43d3dfc57203cd8291af = null;
            // Children are assumed to follow; only the two-character terminator path can turn this
            // to false.
            bScanEndTag = true;
            // The single-character terminator is stepped over directly, and the children are then
            // read.
            if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
            {
                scanner.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                // For the other terminator, __nfe493f531edc16447b242354 decides; if it returns
                // false, the node is returned with only its attributes.
                bScanEndTag = scanner.__nfe493f531edc16447b242354();
            }
            // Children are read strictly one after another. Each block below pushes its element
            // name, tests the cursor once, parses on a match and pops the name, so an element
            // standing in a different position than expected is not matched by its own block.
            if (bScanEndTag)
            {
                // Called before each child test, and once more after the final pop.
                scanner.__n5e747b5623309ecb8547ce49();
                // Pushes SHORT-NAME into the name array __n47583fe7b7ca5a7c666238e6 at the depth
                // counter __n422bc3492ff34cb974613531. Each later block pops and pushes again, so
                // all children reuse one slot just above the parent's depth.
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // 12 covers the 11 characters compared in the start test below, plus position 11,
                // which is passed to __nc8d19c0233e2ff22d8e08c18.
                scanner.__n25847212264bcb4a2fbc2383(12);
                // Checks one character, then a second, then the rest in wide reads whose
                // differences are OR-ed together. The whole start sequence is 11 characters long,
                // one more than the 10 in SHORT-NAME, and __nc8d19c0233e2ff22d8e08c18 must also
                // accept position 11.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 83 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 4522061u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    // Moves the cursor past the 11 matched characters, onto the position that
                    // __nc8d19c0233e2ff22d8e08c18 just checked.
                    scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bShortNameEnd;
                    // IDENTIFIER.aed parses the content into m_SHORT_NAME and reports through
                    // bShortNameEnd whether this method must still match the closing tag.
                    node.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.aed(scanner, out bShortNameEnd);
                    if (bShortNameEnd)
                    {
                        // 13 covers the 12 characters of the closing comparison plus the one
                        // character checked right after it.
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        // Compares 12 characters at the cursor, two more than the name length. The
                        // leading uint constant is the same in every closing check of this method,
                        // and the remaining constants repeat those of the start test.
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 4522061u)) != 0L)
                        {
                            // A mismatch is passed to __ne0e72642323c3b9944a1ee93 with the element
                            // name; if that call returns, the cursor advances as though the tag
                            // had matched.
                            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // Skips the 12 characters just compared.
                        scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                        // The character after the closing name is stepped over directly when it
                        // matches the constant; anything else goes to __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is mandatory: when its start test fails, parsing stops with
                    // Error.T56. Every later child is optional and is skipped without an error.
                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.T56, "SHORT-NAME", scanner.__nc56c8504fd170a4b9af90909);
                }
                // Pops the SHORT-NAME entry before moving on; the same slot is filled again right
                // after.
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is two more than the 20 characters of SHORT-NAME-FRAGMENTS, following the
                // same rule as the 12 used for SHORT-NAME.
                scanner.__n25847212264bcb4a2fbc2383(22);
                // Its first two wide constants are identical to those of the SHORT-NAME test, so
                // the two tests differ only from offset 9 onward. The start sequence here is 21
                // characters long.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 83 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 23362783849349189L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(21u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool bShortNameFragmentsEnd;
                    // FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS.gth parses the fragments, and its out
                    // flag decides whether the closing check below runs.
                    node.m_SHORT_NAME_FRAGMENTS = global::ValreRex.ASLL.FLEXRAY_NM_NODESHORT_NAME_FRAGMENTS.gth(scanner, out bShortNameFragmentsEnd);
                    if (bShortNameFragmentsEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(23);
                        // Closing check over 22 characters; a mismatch goes to
                        // __ne0e72642323c3b9944a1ee93 with SHORT-NAME-FRAGMENTS.
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 23362783849349189L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 22u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // There is no else branch from here on: a missing optional child leaves its field
                // unchanged, and the next block tests the same cursor position.
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // 11 is two more than the 9 characters of LONG-NAME.
                scanner.__n25847212264bcb4a2fbc2383(11);
                // The 10-character start sequence ends in a ushort check at offset 9.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 76 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19985058359083084L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 69)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(10u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 10u;
                    bool bLongNameEnd;
                    // MULTILANGUAGE_LONG_NAME.aeo fills m_LONG_NAME, matching the
                    // MULTILANGUAGE-LONG-NAME type name used by the writer.
                    node.m_LONG_NAME = global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(scanner, out bLongNameEnd);
                    if (bLongNameEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(12);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19985058359083084L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 69)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        // Advances 11, two more than the name length, after the closing
                        // comparison.
                        scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "DESC";
                // DESC is the shortest child name, so its start test needs only one long read
                // after the two single-character checks.
                scanner.__n25847212264bcb4a2fbc2383(6);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 68 && *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18859179926421572L == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(5u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool bDescEnd;
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa parses the description; ToXml writes
                    // it back with type MULTI-LANGUAGE-OVERVIEW-PARAGRAPH.
                    node.m_DESC = global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(scanner, out bDescEnd);
                    if (bDescEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(7);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18859179926421572L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        // 6 is the length of the closing sequence for a 4-character name.
                        scanner.__nfbf985a0b409cfd823ca7453 += 6u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CATEGORY";
                // 10 is two more than the 8 characters of CATEGORY.
                scanner.__n25847212264bcb4a2fbc2383(10);
                // Two long reads at offsets 1 and 5 cover all characters up to offset 8, so no
                // narrower tail read is needed.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 67 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19422134174548035L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 25051625119744071L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(9u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool bCategoryEnd;
                    // CATEGORY_STRING.afb parses the category into m_CATEGORY.
                    node.m_CATEGORY = global::ValreRex.ASLL.CATEGORY_STRING.afb(scanner, out bCategoryEnd);
                    if (bCategoryEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(11);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19422134174548035L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 25051625119744071L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 10u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // Same 12 as for SHORT-NAME, since ADMIN-DATA also has 10 characters; only the
                // constants differ.
                scanner.__n25847212264bcb4a2fbc2383(12);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20548004016816193L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296165546917966L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 4259924u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bAdminDataEnd;
                    // ADMIN_DATA.agd fills m_ADMIN_DATA.
                    node.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.agd(scanner, out bAdminDataEnd);
                    if (bAdminDataEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20548004016816193L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296165546917966L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 4259924u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // 14 for the 12-character INTRODUCTION.
                scanner.__n25847212264bcb4a2fbc2383(14);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 73 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081308872638537L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18859188516290639L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 21955387490631764L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(13u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool bIntroductionEnd;
                    // DOCUMENTATION_BLOCK.afx fills m_INTRODUCTION, matching the
                    // DOCUMENTATION-BLOCK type name used on output.
                    node.m_INTRODUCTION = global::ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(scanner, out bIntroductionEnd);
                    if (bIntroductionEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(15);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081308872638537L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18859188516290639L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 21955387490631764L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 14u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // 13 for the 11-character ANNOTATIONS; its start test ends with a single ushort at
                // offset 11.
                scanner.__n25847212264bcb4a2fbc2383(13);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 65 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 22236858172702785L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 20548034081390676L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul)) - 83)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool bAnnotationsEnd;
                    // ANNOTATIONS.ohw fills m_ANNOTATIONS; the writer uses the two-argument
                    // overload for this child.
                    node.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ohw(scanner, out bAnnotationsEnd);
                    if (bAnnotationsEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 22236858172702785L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 20548034081390676L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 83)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "CONTROLLER-REF";
                // 16 for the 14-character CONTROLLER-REF.
                scanner.__n25847212264bcb4a2fbc2383(16);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 67 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23644233056321603L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 21392424652701778L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23081141369176133L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 4587589u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(15u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool bControllerRefEnd;
                    // FLEXRAY_NM_NODECONTROLLER_REF.gti fills m_CONTROLLER_REF.
                    node.m_CONTROLLER_REF = global::ValreRex.ASLL.FLEXRAY_NM_NODECONTROLLER_REF.gti(scanner, out bControllerRefEnd);
                    if (bControllerRefEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23644233056321603L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 21392424652701778L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23081141369176133L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 4587589u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("CONTROLLER-REF");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "MACHINE-REF";
                // 13 for the 11-character MACHINE-REF.
                scanner.__n25847212264bcb4a2fbc2383(13);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 77 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20266486090235981L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 12666670309834825L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 11u) * 2ul)) - 70)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(12u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool bMachineRefEnd;
                    // FLEXRAY_NM_NODEMACHINE_REF.gtj fills m_MACHINE_REF.
                    node.m_MACHINE_REF = global::ValreRex.ASLL.FLEXRAY_NM_NODEMACHINE_REF.gtj(scanner, out bMachineRefEnd);
                    if (bMachineRefEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(14);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20266486090235981L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 12666670309834825L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 12u) * 2ul)) - 70)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("MACHINE-REF");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 13u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "NM-COORD-CLUSTER";
                // 18 for the 16-character NM-COORD-CLUSTER.
                scanner.__n25847212264bcb4a2fbc2383(18);
                // Its first two wide constants equal those of the NM-COORDINATOR-ROLE test that
                // follows, so the third comparison is where the two tests diverge.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18859016718188622L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19140650608820303L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23925699442311213L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23081244448522323L) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(17u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool bNmCoordClusterEnd;
                    // POSITIVE_INTEGER.odk parses the value; the same routine fills
                    // m_NM_INSTANCE_ID at the end.
                    node.m_NM_COORD_CLUSTER = global::ValreRex.ASLL.POSITIVE_INTEGER.odk(scanner, out bNmCoordClusterEnd);
                    if (bNmCoordClusterEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(19);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18859016718188622L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19140650608820303L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23925699442311213L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23081244448522323L) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("NM-COORD-CLUSTER");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 18u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "NM-COORDINATOR-ROLE";
                // 21 for the 19-character NM-COORDINATOR-ROLE.
                scanner.__n25847212264bcb4a2fbc2383(21);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 18859016718188622L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19140650608820303L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 23644177221681225L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 23081141369176143L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 4980815u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 69)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(20u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 20u;
                    bool bNmCoordinatorRoleEnd;
                    // NM_COORDINATOR_ROLE_ENUM.oct parses the role into m_NM_COORDINATOR_ROLE.
                    node.m_NM_COORDINATOR_ROLE = global::ValreRex.ASLL.NM_COORDINATOR_ROLE_ENUM.oct(scanner, out bNmCoordinatorRoleEnd);
                    if (bNmCoordinatorRoleEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(22);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 18859016718188622L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19140650608820303L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 23644177221681225L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 23081141369176143L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 4980815u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 69)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("NM-COORDINATOR-ROLE");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 21u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "NM-IF-ECU-REF";
                // 15 for the 13-character NM-IF-ECU-REF.
                scanner.__n25847212264bcb4a2fbc2383(15);
                // Its first wide constant also opens the NM-INSTANCE-ID test, so a match depends
                // on the later comparisons as well.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20547866578452558L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18859119795306566L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19422125583302741L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 70)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(14u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 14u;
                    bool bNmIfEcuRefEnd;
                    // FLEXRAY_NM_NODENM_IF_ECU_REF.gtk fills m_NM_IF_ECU_REF.
                    node.m_NM_IF_ECU_REF = global::ValreRex.ASLL.FLEXRAY_NM_NODENM_IF_ECU_REF.gtk(scanner, out bNmIfEcuRefEnd);
                    if (bNmIfEcuRefEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(16);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20547866578452558L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18859119795306566L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19422125583302741L | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 70)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("NM-IF-ECU-REF");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 15u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "NM-NODE-ID";
                // 12 for the 10-character NM-NODE-ID.
                scanner.__n25847212264bcb4a2fbc2383(12);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 21955241462005838L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 12666670309179471L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 4456521u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(11u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bNmNodeIdEnd;
                    // INTEGER.obl parses the id; unlike NM-COORD-CLUSTER and NM-INSTANCE-ID, it is
                    // not read as a POSITIVE_INTEGER.
                    node.m_NM_NODE_ID = global::ValreRex.ASLL.INTEGER.obl(scanner, out bNmNodeIdEnd);
                    if (bNmNodeIdEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(13);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 21955241462005838L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 12666670309179471L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 4456521u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("NM-NODE-ID");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 12u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "NM-PASSIVE-MODE-ENABLED";
                // 25 for the 23-character NM-PASSIVE-MODE-ENABLED, the longest child name in this
                // method.
                scanner.__n25847212264bcb4a2fbc2383(25);
                // The 24-character start sequence is checked with five long reads, a uint and a
                // ushort after the leading character checks. The long at offset 13 uses the same
                // constant as the offset-5 read in the NM-NODE-ID test.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 22518191415427150L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 20548029787603009L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 21673766484770902L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 12666670309179471L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 18577627640889413L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 21u) * 2ul)) - 4522060u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 23u) * 2ul)) - 68)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(24u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 24u;
                    bool bNmPassiveModeEnabledEnd;
                    // BOOLEAN.nvw fills m_NM_PASSIVE_MODE_ENABLED.
                    node.m_NM_PASSIVE_MODE_ENABLED = global::ValreRex.ASLL.BOOLEAN.nvw(scanner, out bNmPassiveModeEnabledEnd);
                    if (bNmPassiveModeEnabledEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(26);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 22518191415427150L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 20548029787603009L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 21673766484770902L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 12666670309179471L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 18577627640889413L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 22u) * 2ul)) - 4522060u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 24u) * 2ul)) - 68)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("NM-PASSIVE-MODE-ENABLED");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 25u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "RX-NM-PDU-REFS";
                // 16 for the 14-character RX-NM-PDU-REFS.
                scanner.__n25847212264bcb4a2fbc2383(16);
                // The RX and TX tests are identical except for the second single-character check
                // and the first long constant.
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 82 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 21955241462726738L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19140642016657485L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19422125583302741L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 5439558u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(15u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool bRxNmPduRefsEnd;
                    // FLEXRAY_NM_NODERX_NM_PDU_REFS.gtn fills the receive list.
                    node.m_RX_NM_PDU_REFS = global::ValreRex.ASLL.FLEXRAY_NM_NODERX_NM_PDU_REFS.gtn(scanner, out bRxNmPduRefsEnd);
                    if (bRxNmPduRefsEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 21955241462726738L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19140642016657485L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19422125583302741L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 5439558u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("RX-NM-PDU-REFS");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "TX-NM-PDU-REFS";
                scanner.__n25847212264bcb4a2fbc2383(16);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 84 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 21955241462726740L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 19140642016657485L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19422125583302741L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 5439558u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(15u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool bTxNmPduRefsEnd;
                    // FLEXRAY_NM_NODETX_NM_PDU_REFS.gtq fills the transmit list.
                    node.m_TX_NM_PDU_REFS = global::ValreRex.ASLL.FLEXRAY_NM_NODETX_NM_PDU_REFS.gtq(scanner, out bTxNmPduRefsEnd);
                    if (bTxNmPduRefsEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 21955241462726740L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 19140642016657485L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19422125583302741L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 5439558u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("TX-NM-PDU-REFS");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // 17 for the 15-character VARIATION-POINT.
                scanner.__n25847212264bcb4a2fbc2383(17);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 86 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20548025491456086L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 22236836698259521L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 22236866760474702L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 15u) * 2ul)) - 84)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(16u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool bVariationPointEnd;
                    // VARIATION_POINT.afy fills m_VARIATION_POINT.
                    node.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.afy(scanner, out bVariationPointEnd);
                    if (bVariationPointEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(18);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20548025491456086L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 22236836698259521L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 22236866760474702L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 5111881u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 16u) * 2ul)) - 84)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 17u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                --scanner.__n422bc3492ff34cb974613531;
                scanner.__n5e747b5623309ecb8547ce49();
                ++scanner.__n422bc3492ff34cb974613531;
                scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "NM-INSTANCE-ID";
                // 16 for the 14-character NM-INSTANCE-ID.
                scanner.__n25847212264bcb4a2fbc2383(16);
                if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 78 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 20547866578452558L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296234268885070L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 12666670309113934L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 4456521u)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(15u))
                {
                    scanner.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool bNmInstanceIdEnd;
                    // The same POSITIVE_INTEGER.odk routine as for NM-COORD-CLUSTER.
                    node.m_NM_INSTANCE_ID = global::ValreRex.ASLL.POSITIVE_INTEGER.odk(scanner, out bNmInstanceIdEnd);
                    if (bNmInstanceIdEnd)
                    {
                        scanner.__n25847212264bcb4a2fbc2383(17);
                        if (((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 20547866578452558L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296234268885070L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 12666670309113934L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 4456521u)) != 0L)
                        {
                            scanner.__ne0e72642323c3b9944a1ee93("NM-INSTANCE-ID");
                        }
                        scanner.__nfbf985a0b409cfd823ca7453 += 16u;
                        if (*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62)
                        {
                            scanner.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            scanner.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // Pops the last child name, returning the depth counter to the value it had when
                // the children section began.
                --scanner.__n422bc3492ff34cb974613531;
                // Made once more after the last pop. The closing tag of this element is not
                // consumed here; the caller checks it, as this method does after each child.
                scanner.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no children to read, only this call runs before the node is returned.
                scanner.__n5e747b5623309ecb8547ce49();
            }
            // Returns the node even when no optional child was found. Only a missing SHORT-NAME, a
            // repeated attribute, or an exception from one of the helper calls prevents a return.
            return node;
        }
    }
}
