/*
 * Converts a GLOBAL-TIME-DOMAIN XML element to and from an object whose child values are all
 * optional, with one exception. ToXml writes the start tag, then the S, T and UUID attributes that
 * are set, then every non-null child in a fixed order, then the end tag. FromXml wraps a string in
 * a scanner and calls Scan. Scan reads attributes in any order and rejects duplicates, then reads
 * children in that same fixed order through ReadChild. ReadChild matches one named element at the
 * current position and calls a per-type reader, so the order of writes in WriteElement must match
 * the order of ReadChild calls in Scan.
 */
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_DOMAIN;
namespace ValreRex.ASLL
{
    public class GLOBAL_TIME_DOMAIN : ARIdentifiable
    {
        /// <summary>
        /// Shape of every child reader passed to ReadChild. The reader starts just after the
        /// element name and returns the parsed value. Through bScanEndTag it reports whether the
        /// caller must still consume a separate closing tag: Scan sets it to false only when
        /// ReadStartTagEnd returns false, and ReadChild then skips end-tag matching.
        /// </summary>
        private delegate T ScanMethod<T>(global::Native.XmlStreamScanner s, out bool bScanEndTag);

        /// <summary>
        /// Each field holds one optional child element, and null means the element is absent.
        /// WriteElement skips null fields, and Scan leaves a field null when its element is not at
        /// the expected position. Fields such as m_S, m_SHORT_NAME and m_ADMIN_DATA are not
        /// declared here and come from the base class.
        /// </summary>
        protected GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS m_COMMUNICATION_CLUSTER_REFS;
        protected TIME_VALUE m_DEBOUNCE_TIME;
        protected POSITIVE_INTEGER m_DOMAIN_ID;
        protected TIME_VALUE m_FOLLOW_UP_TIMEOUT_VALUE;
        protected GLOBAL_TIME_DOMAINGATEWAYS m_GATEWAYS;
        protected GLOBAL_TIME_CORRECTION_PROPS m_GLOBAL_TIME_CORRECTION_PROPS;
        protected GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS m_GLOBAL_TIME_DOMAIN_PROPERTYS;
        protected GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS m_GLOBAL_TIME_DOMAIN_PROPS;
        protected GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS m_GLOBAL_TIME_MASTERS;
        protected GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF m_GLOBAL_TIME_PDU_REF;
        protected GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF m_GLOBAL_TIME_PDU_TRIGGERING_REF;
        protected GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS m_GLOBAL_TIME_SUB_DOMAINS;
        protected GLOBAL_TIME_DOMAINMASTER m_MASTER;
        protected NETWORK_SEGMENT_IDENTIFICATION m_NETWORK_SEGMENT_ID;
        protected GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF m_OFFSET_TIME_DOMAIN_REF;
        protected GLOBAL_TIME_DOMAINPDU_TRIGGERINGS m_PDU_TRIGGERINGS;
        protected GLOBAL_TIME_DOMAINSLAVES m_SLAVES;
        protected GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS m_SUB_DOMAIN_REFS;
        protected TIME_VALUE m_SYNC_LOSS_THRESHOLD;
        protected TIME_VALUE m_SYNC_LOSS_TIMEOUT;
        
        /// <summary>
        /// The properties below read and assign their fields directly, with no validation.
        /// Assigning null removes that element from the next WriteElement output.
        /// </summary>
        public GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        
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
        
        public GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS COMMUNICATION_CLUSTER_REFS
        {
            get
            {
                return this.m_COMMUNICATION_CLUSTER_REFS;
            }
            set
            {
                this.m_COMMUNICATION_CLUSTER_REFS = value;
            }
        }
        
        public TIME_VALUE DEBOUNCE_TIME
        {
            get
            {
                return this.m_DEBOUNCE_TIME;
            }
            set
            {
                this.m_DEBOUNCE_TIME = value;
            }
        }
        
        public POSITIVE_INTEGER DOMAIN_ID
        {
            get
            {
                return this.m_DOMAIN_ID;
            }
            set
            {
                this.m_DOMAIN_ID = value;
            }
        }
        
        public TIME_VALUE FOLLOW_UP_TIMEOUT_VALUE
        {
            get
            {
                return this.m_FOLLOW_UP_TIMEOUT_VALUE;
            }
            set
            {
                this.m_FOLLOW_UP_TIMEOUT_VALUE = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGATEWAYS GATEWAYS
        {
            get
            {
                return this.m_GATEWAYS;
            }
            set
            {
                this.m_GATEWAYS = value;
            }
        }
        
        public GLOBAL_TIME_CORRECTION_PROPS GLOBAL_TIME_CORRECTION_PROPS
        {
            get
            {
                return this.m_GLOBAL_TIME_CORRECTION_PROPS;
            }
            set
            {
                this.m_GLOBAL_TIME_CORRECTION_PROPS = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS GLOBAL_TIME_DOMAIN_PROPERTYS
        {
            get
            {
                return this.m_GLOBAL_TIME_DOMAIN_PROPERTYS;
            }
            set
            {
                this.m_GLOBAL_TIME_DOMAIN_PROPERTYS = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS GLOBAL_TIME_DOMAIN_PROPS
        {
            get
            {
                return this.m_GLOBAL_TIME_DOMAIN_PROPS;
            }
            set
            {
                this.m_GLOBAL_TIME_DOMAIN_PROPS = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS GLOBAL_TIME_MASTERS
        {
            get
            {
                return this.m_GLOBAL_TIME_MASTERS;
            }
            set
            {
                this.m_GLOBAL_TIME_MASTERS = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF GLOBAL_TIME_PDU_REF
        {
            get
            {
                return this.m_GLOBAL_TIME_PDU_REF;
            }
            set
            {
                this.m_GLOBAL_TIME_PDU_REF = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF GLOBAL_TIME_PDU_TRIGGERING_REF
        {
            get
            {
                return this.m_GLOBAL_TIME_PDU_TRIGGERING_REF;
            }
            set
            {
                this.m_GLOBAL_TIME_PDU_TRIGGERING_REF = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS GLOBAL_TIME_SUB_DOMAINS
        {
            get
            {
                return this.m_GLOBAL_TIME_SUB_DOMAINS;
            }
            set
            {
                this.m_GLOBAL_TIME_SUB_DOMAINS = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINMASTER MASTER
        {
            get
            {
                return this.m_MASTER;
            }
            set
            {
                this.m_MASTER = value;
            }
        }
        
        public NETWORK_SEGMENT_IDENTIFICATION NETWORK_SEGMENT_ID
        {
            get
            {
                return this.m_NETWORK_SEGMENT_ID;
            }
            set
            {
                this.m_NETWORK_SEGMENT_ID = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF OFFSET_TIME_DOMAIN_REF
        {
            get
            {
                return this.m_OFFSET_TIME_DOMAIN_REF;
            }
            set
            {
                this.m_OFFSET_TIME_DOMAIN_REF = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINPDU_TRIGGERINGS PDU_TRIGGERINGS
        {
            get
            {
                return this.m_PDU_TRIGGERINGS;
            }
            set
            {
                this.m_PDU_TRIGGERINGS = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINSLAVES SLAVES
        {
            get
            {
                return this.m_SLAVES;
            }
            set
            {
                this.m_SLAVES = value;
            }
        }
        
        public GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS SUB_DOMAIN_REFS
        {
            get
            {
                return this.m_SUB_DOMAIN_REFS;
            }
            set
            {
                this.m_SUB_DOMAIN_REFS = value;
            }
        }
        
        public TIME_VALUE SYNC_LOSS_THRESHOLD
        {
            get
            {
                return this.m_SYNC_LOSS_THRESHOLD;
            }
            set
            {
                this.m_SYNC_LOSS_THRESHOLD = value;
            }
        }
        
        public TIME_VALUE SYNC_LOSS_TIMEOUT
        {
            get
            {
                return this.m_SYNC_LOSS_TIMEOUT;
            }
            set
            {
                this.m_SYNC_LOSS_TIMEOUT = value;
            }
        }
        
        /// <summary>
        /// Writes the whole element and then a CRLF. WriteElement stops at the end tag, so the line
        /// break after it is added only here.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            this.WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the space needed for the start tag and its attributes only, since each
            // child reserves its own space when it is written. Each attribute character counts as
            // eight units. For example, with sTag "GLOBAL-TIME-DOMAIN" (18 chars), S and T null
            // and a 36-char UUID: 5+18+5+0+5+0+8+288+18+12 = 359. sTag must not be null, because
            // its Length is read before anything is written.
            int capacity = 5 + sTag.Length + 5 + ((this.m_S != null)
                        ? (this.m_S.Length * 8)
                        : 0) + 5 + ((this.m_T != null)
                        ? (this.m_T.Length * 8)
                        : 0) + 8 + ((this.m_UUID != null)
                        ? (this.m_UUID.Length * 8)
                        : 0) + 18 + 12;
            sbXml.Reserve(((uint)(capacity)));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller declares some other type name
            // for this slot. The output then names the concrete type; when sType already equals
            // "GLOBAL-TIME-DOMAIN", the attribute is left out.
            if ((sType != "GLOBAL-TIME-DOMAIN"))
            {
                sbXml.Append(" xsi:type=\"GLOBAL-TIME-DOMAIN\"");
            }
            // Each attribute is written only when its field is non-null. An empty string still
            // produces S="". Values go through AppendEscaped, so quotes and markup characters
            // inside them do not end the attribute early.
            if ((this.m_S != null))
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('\"');
            }
            if ((this.m_T != null))
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('\"');
            }
            if ((this.m_UUID != null))
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(this.m_UUID);
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' and a CRLF, even when no child follows.
            // Output from this method therefore never uses the self-closing form, and Scan always
            // takes the '>' branch when reading it back.
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME is the only child Scan requires. An object written with a null
            // m_SHORT_NAME yields XML that Scan rejects with MissingElement.
            if ((this.m_SHORT_NAME != null))
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if ((this.m_SHORT_NAME_FRAGMENTS != null))
            {
                // Children written with only a tag take a two-argument ToXml. The others also
                // receive a type name, which is written as a literal here and does not depend on
                // sType.
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((this.m_LONG_NAME != null))
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((this.m_DESC != null))
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((this.m_CATEGORY != null))
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((this.m_ADMIN_DATA != null))
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((this.m_INTRODUCTION != null))
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((this.m_ANNOTATIONS != null))
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // From here on, each child appears in the same position it has in Scan's ReadChild
            // sequence. Moving a block here without moving its ReadChild line would make that
            // element go unread on input.
            if ((this.m_VARIATION_POINT != null))
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if ((this.m_COMMUNICATION_CLUSTER_REFS != null))
            {
                this.m_COMMUNICATION_CLUSTER_REFS.ToXml(sbXml, "COMMUNICATION-CLUSTER-REFS");
            }
            if ((this.m_DEBOUNCE_TIME != null))
            {
                this.m_DEBOUNCE_TIME.ToXml(sbXml, "DEBOUNCE-TIME", "TIME-VALUE");
            }
            if ((this.m_DOMAIN_ID != null))
            {
                this.m_DOMAIN_ID.ToXml(sbXml, "DOMAIN-ID", "POSITIVE-INTEGER");
            }
            if ((this.m_FOLLOW_UP_TIMEOUT_VALUE != null))
            {
                this.m_FOLLOW_UP_TIMEOUT_VALUE.ToXml(sbXml, "FOLLOW-UP-TIMEOUT-VALUE", "TIME-VALUE");
            }
            if ((this.m_GATEWAYS != null))
            {
                this.m_GATEWAYS.ToXml(sbXml, "GATEWAYS");
            }
            if ((this.m_GLOBAL_TIME_CORRECTION_PROPS != null))
            {
                this.m_GLOBAL_TIME_CORRECTION_PROPS.ToXml(sbXml, "GLOBAL-TIME-CORRECTION-PROPS", "GLOBAL-TIME-CORRECTION-PROPS");
            }
            if ((this.m_GLOBAL_TIME_DOMAIN_PROPERTYS != null))
            {
                this.m_GLOBAL_TIME_DOMAIN_PROPERTYS.ToXml(sbXml, "GLOBAL-TIME-DOMAIN-PROPERTYS");
            }
            if ((this.m_GLOBAL_TIME_DOMAIN_PROPS != null))
            {
                this.m_GLOBAL_TIME_DOMAIN_PROPS.ToXml(sbXml, "GLOBAL-TIME-DOMAIN-PROPS");
            }
            if ((this.m_GLOBAL_TIME_MASTERS != null))
            {
                this.m_GLOBAL_TIME_MASTERS.ToXml(sbXml, "GLOBAL-TIME-MASTERS");
            }
            if ((this.m_GLOBAL_TIME_PDU_REF != null))
            {
                this.m_GLOBAL_TIME_PDU_REF.ToXml(sbXml, "GLOBAL-TIME-PDU-REF", "GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-REF");
            }
            if ((this.m_GLOBAL_TIME_PDU_TRIGGERING_REF != null))
            {
                this.m_GLOBAL_TIME_PDU_TRIGGERING_REF.ToXml(sbXml, "GLOBAL-TIME-PDU-TRIGGERING-REF", "GLOBAL-TIME-DOMAINGLOBAL-TIME-PDU-TRIGGERING-REF");
            }
            if ((this.m_GLOBAL_TIME_SUB_DOMAINS != null))
            {
                this.m_GLOBAL_TIME_SUB_DOMAINS.ToXml(sbXml, "GLOBAL-TIME-SUB-DOMAINS");
            }
            if ((this.m_MASTER != null))
            {
                this.m_MASTER.ToXml(sbXml, "MASTER");
            }
            if ((this.m_NETWORK_SEGMENT_ID != null))
            {
                this.m_NETWORK_SEGMENT_ID.ToXml(sbXml, "NETWORK-SEGMENT-ID", "NETWORK-SEGMENT-IDENTIFICATION");
            }
            if ((this.m_OFFSET_TIME_DOMAIN_REF != null))
            {
                this.m_OFFSET_TIME_DOMAIN_REF.ToXml(sbXml, "OFFSET-TIME-DOMAIN-REF", "GLOBAL-TIME-DOMAINOFFSET-TIME-DOMAIN-REF");
            }
            if ((this.m_PDU_TRIGGERINGS != null))
            {
                this.m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS");
            }
            if ((this.m_SLAVES != null))
            {
                this.m_SLAVES.ToXml(sbXml, "SLAVES");
            }
            if ((this.m_SUB_DOMAIN_REFS != null))
            {
                this.m_SUB_DOMAIN_REFS.ToXml(sbXml, "SUB-DOMAIN-REFS");
            }
            if ((this.m_SYNC_LOSS_THRESHOLD != null))
            {
                this.m_SYNC_LOSS_THRESHOLD.ToXml(sbXml, "SYNC-LOSS-THRESHOLD", "TIME-VALUE");
            }
            if ((this.m_SYNC_LOSS_TIMEOUT != null))
            {
                this.m_SYNC_LOSS_TIMEOUT.ToXml(sbXml, "SYNC-LOSS-TIMEOUT", "TIME-VALUE");
            }
            // Closes with the same tag name the caller passed in, not with a fixed name, so the
            // element can be written under any tag.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Parses a standalone string whose root is expected to be GLOBAL-TIME-DOMAIN. The scanner
        /// is disposed by the using block, even when Scan throws an XmlScanException.
        /// </summary>
        public static GLOBAL_TIME_DOMAIN FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "GLOBAL-TIME-DOMAIN", false))
            {
                bool bScanEndTag;
                // Scan's end-tag flag is not used here, so this method reads no closing tag after
                // the children.
                return ValreRex.ASLL.GLOBAL_TIME_DOMAIN.Scan(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just after the element name inside the start tag; ReadChild
        /// advances past '&lt;' and the name before calling a reader. Returns a new object filled
        /// from the input, and reports through bScanEndTag whether a closing tag follows.
        /// </summary>
        internal static GLOBAL_TIME_DOMAIN Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.GLOBAL_TIME_DOMAIN result = new ValreRex.ASLL.GLOBAL_TIME_DOMAIN();
            bool hasS = false;
            bool hasT = false;
            bool hasUuid = false;
            // Attribute loop. Each pass tries S, T and UUID, then checks for the end of the start
            // tag. Any other attribute, including xsi:type or namespace declarations, is passed
            // over by SkipAttribute and not stored.
            while (true)
            {
                s.SkipWhitespace();
                // Five characters cover the longest literal compared in this loop, "UUID=". They
                // must be available because IsAt reads raw buffer memory without bounds checks.
                s.Reserve(5);
                s.CurrentAttribute = "S";
                // The match needs the name and '=' side by side. Input such as "S = ..." does not
                // match and falls through to SkipAttribute, so that value is dropped.
                if (IsAt(s, 0, "S="))
                {
                    s.Position += 2;
                    // The duplicate check runs after the name has been consumed. The thrown
                    // DuplicateAttribute error therefore carries the location of the second
                    // occurrence.
                    if (hasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (IsAt(s, 0, "T="))
                {
                    s.Position += 2;
                    if (hasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.CurrentAttribute = "UUID";
                if (IsAt(s, 0, "UUID="))
                {
                    s.Position += 5;
                    if (hasUuid)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.Location);
                    }
                    result.m_UUID = s.ReadAttributeValue();
                    hasUuid = true;
                    continue;
                }
                // Either form of start-tag end stops the loop without consuming anything. The
                // lines below decide which form it was.
                if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // Defaults to true for the plain '>' case, where children and a closing tag follow.
            // For any other ending, ReadStartTagEnd's result decides. When it is false, no
            // children are read and the caller does not look for an end tag.
            bScanEndTag = true;
            if (IsAt(s, 0, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Children are read strictly in this order. Each ReadChild looks only at the
                // current position, so an element out of sequence is not matched and stays in the
                // input. Only SHORT-NAME passes required = true. All other fields keep null when
                // absent, because the object is freshly constructed.
                ReadChild(s, "SHORT-NAME", IDENTIFIER.Scan, ref result.m_SHORT_NAME, true);
                ReadChild(s, "SHORT-NAME-FRAGMENTS", GLOBAL_TIME_DOMAINSHORT_NAME_FRAGMENTS.FromXml, ref result.m_SHORT_NAME_FRAGMENTS, false);
                ReadChild(s, "LONG-NAME", MULTILANGUAGE_LONG_NAME.Scan, ref result.m_LONG_NAME, false);
                ReadChild(s, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan, ref result.m_DESC, false);
                ReadChild(s, "CATEGORY", CATEGORY_STRING.Scan, ref result.m_CATEGORY, false);
                ReadChild(s, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.Scan, ref result.m_ADMIN_DATA, false);
                ReadChild(s, "INTRODUCTION", DOCUMENTATION_BLOCK.Scan, ref result.m_INTRODUCTION, false);
                ReadChild(s, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.Scan, ref result.m_ANNOTATIONS, false);
                ReadChild(s, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.Scan, ref result.m_VARIATION_POINT, false);
                ReadChild(s, "COMMUNICATION-CLUSTER-REFS", GLOBAL_TIME_DOMAINCOMMUNICATION_CLUSTER_REFS.FromXml_native, ref result.m_COMMUNICATION_CLUSTER_REFS, false);
                ReadChild(s, "DEBOUNCE-TIME", TIME_VALUE.Scan, ref result.m_DEBOUNCE_TIME, false);
                ReadChild(s, "DOMAIN-ID", POSITIVE_INTEGER.Scan, ref result.m_DOMAIN_ID, false);
                ReadChild(s, "FOLLOW-UP-TIMEOUT-VALUE", TIME_VALUE.Scan, ref result.m_FOLLOW_UP_TIMEOUT_VALUE, false);
                ReadChild(s, "GATEWAYS", GLOBAL_TIME_DOMAINGATEWAYS.FromXml_native, ref result.m_GATEWAYS, false);
                // The child readers have different names, but each one matches the ScanMethod
                // shape, so they are passed as method groups in the same way as Scan.
                ReadChild(s, "GLOBAL-TIME-CORRECTION-PROPS", ValreRex.ASLL.GLOBAL_TIME_CORRECTION_PROPS.hcu, ref result.m_GLOBAL_TIME_CORRECTION_PROPS, false);
                ReadChild(s, "GLOBAL-TIME-DOMAIN-PROPERTYS", GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPERTYS._FromXml, ref result.m_GLOBAL_TIME_DOMAIN_PROPERTYS, false);
                ReadChild(s, "GLOBAL-TIME-DOMAIN-PROPS", GLOBAL_TIME_DOMAINGLOBAL_TIME_DOMAIN_PROPS.hdg, ref result.m_GLOBAL_TIME_DOMAIN_PROPS, false);
                ReadChild(s, "GLOBAL-TIME-MASTERS", GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS.m_FromXml, ref result.m_GLOBAL_TIME_MASTERS, false);
                ReadChild(s, "GLOBAL-TIME-PDU-REF", GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_REF.ScanXml, ref result.m_GLOBAL_TIME_PDU_REF, false);
                ReadChild(s, "GLOBAL-TIME-PDU-TRIGGERING-REF", GLOBAL_TIME_DOMAINGLOBAL_TIME_PDU_TRIGGERING_REF.ScanXml, ref result.m_GLOBAL_TIME_PDU_TRIGGERING_REF, false);
                ReadChild(s, "GLOBAL-TIME-SUB-DOMAINS", GLOBAL_TIME_DOMAINGLOBAL_TIME_SUB_DOMAINS.hdm, ref result.m_GLOBAL_TIME_SUB_DOMAINS, false);
                ReadChild(s, "MASTER", GLOBAL_TIME_DOMAINMASTER.hdo, ref result.m_MASTER, false);
                ReadChild(s, "NETWORK-SEGMENT-ID", NETWORK_SEGMENT_IDENTIFICATION.InternalFromXml, ref result.m_NETWORK_SEGMENT_ID, false);
                ReadChild(s, "OFFSET-TIME-DOMAIN-REF", GLOBAL_TIME_DOMAINOFFSET_TIME_DOMAIN_REF.__FromXml, ref result.m_OFFSET_TIME_DOMAIN_REF, false);
                ReadChild(s, "PDU-TRIGGERINGS", GLOBAL_TIME_DOMAINPDU_TRIGGERINGS.__FromXml, ref result.m_PDU_TRIGGERINGS, false);
                ReadChild(s, "SLAVES", GLOBAL_TIME_DOMAINSLAVES.ImportContents, ref result.m_SLAVES, false);
                ReadChild(s, "SUB-DOMAIN-REFS", GLOBAL_TIME_DOMAINSUB_DOMAIN_REFS._ScanForced, ref result.m_SUB_DOMAIN_REFS, false);
                ReadChild(s, "SYNC-LOSS-THRESHOLD", TIME_VALUE.Scan, ref result.m_SYNC_LOSS_THRESHOLD, false);
                ReadChild(s, "SYNC-LOSS-TIMEOUT", TIME_VALUE.Scan, ref result.m_SYNC_LOSS_TIMEOUT, false);
            }
            // Trailing whitespace is consumed so that ReadChild in a parent finds the closing tag,
            // or the next sibling, at the current position.
            s.SkipWhitespace();
            return result;
        }
        
        /// <summary>
        /// Reads one optional or required child. For name "DOMAIN-ID" (9 chars): it reserves 11
        /// chars, matches '&lt;' at offset 0 and the name at offset 1, and checks with
        /// IsNameEnd(10) that the name ends there, so "&lt;DOMAIN-IDX" is not taken. It advances 10
        /// and calls scan. If an end tag is needed, it reserves 12, checks "&lt;/DOMAIN-ID", and
        /// advances 11.
        /// </summary>
        private static void ReadChild<T>(global::Native.XmlStreamScanner s, string name, ScanMethod<T> scan, ref T target, bool required)
        {
            s.SkipWhitespace();
            // The name is pushed onto TagStack at the new depth for the duration of the child
            // read. Depth is restored on both the matched and the unmatched path before returning.
            s.Depth++;
            s.TagStack[s.Depth] = name;
            // The two extra characters are the leading '<' and the one character IsNameEnd
            // inspects after the name.
            s.Reserve(name.Length + 2);
            if (IsAt(s, 0, "<") && IsAt(s, 1, name) && s.IsNameEnd((uint)(name.Length + 1)))
            {
                s.Position += (uint)(name.Length + 1);
                bool scanEndTag;
                // On a match, target is overwritten. On no match, it keeps whatever value the
                // caller passed by reference.
                target = scan(s, out scanEndTag);
                if (scanEndTag)
                {
                    // Three extra characters cover "</" and the character checked for '>' after
                    // the name.
                    s.Reserve(name.Length + 3);
                    if (!(IsAt(s, 0, "</") && IsAt(s, 2, name)))
                    {
                        s.EndTagMismatch(name);
                    }
                    s.Position += (uint)(name.Length + 2);
                    // A '>' right after the name is consumed directly. Anything else, such as
                    // whitespace before '>', is handled by SkipToTagEnd.
                    if (IsAt(s, 0, ">"))
                    {
                        s.Position++;
                    }
                    else
                    {
                        s.SkipToTagEnd();
                    }
                }
            }
            else if (required)
            {
                // Only a required child reaches this throw. A missing optional child leaves target
                // unchanged and the scanner position untouched.
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, name, s.Location);
            }
            s.Depth--;
        }
        
        /// <summary>
        /// Compares text against the buffer one UTF-16 char at a time, case-sensitively, with no
        /// bounds checks. Callers must reserve at least offset plus text.Length chars first. An
        /// empty text returns true without reading memory.
        /// </summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, uint offset, string text)
        {
            // The cast to char* is applied before the additions, so Position and offset count
            // chars rather than bytes.
            char* p = (char*)(nint)s.Buffer + s.Position + offset;
            for (int i = 0; i < text.Length; i++)
            {
                if (p[i] != text[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
