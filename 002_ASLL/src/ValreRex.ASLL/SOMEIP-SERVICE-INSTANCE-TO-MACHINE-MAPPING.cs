/*
 * Converts one SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING XML element to an object and back. Each
 * child element sits in a nullable field, next to fields inherited from ARIdentifiable. ToXml
 * writes the start tag with its S, T and UUID attributes, then each non-null child in one fixed
 * order, then the end tag. FromXml reads forward through a character pointer held by an
 * XmlStreamScanner: first the attributes in any order, then one test per child in that same fixed
 * order, handing the scanner to the child type's FromXml and matching the closing tag itself. Only
 * SHORT-NAME is required when reading.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Also uses m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA,
    /// m_INTRODUCTION and m_ANNOTATIONS, which are not declared here and come through the
    /// ARIdentifiable base.
    /// </summary>
    public class SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING : ARIdentifiable {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING"/> Klasse.
        /// </summary>
        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING() {}

        /// <summary>
        /// Each field holds one optional child element, and null means absent in both directions.
        /// ToXml skips a null field, and FromXml leaves a field null when its element is not found
        /// at its place in the sequence.
        /// </summary>
        protected SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;
        protected SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS;
        protected SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS m_SECURE_COM_PROPS_FOR_TCP_REFS;
        protected SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS m_SECURE_COM_PROPS_FOR_UDP_REFS;
        protected SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS m_SERVICE_INSTANCE_REFS;
        protected POSITIVE_INTEGER m_TCP_PORT;
        protected POSITIVE_INTEGER m_UDP_COLLECTION_BUFFER_SIZE_THRESHOLD;
        protected POSITIVE_INTEGER m_UDP_PORT;

        /// <summary>
        /// These properties get and set their fields directly, with no check. Setting one to null
        /// drops that element from the next ToXml output.
        /// </summary>
        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF {
            get { return m_COMMUNICATION_CONNECTOR_REF; }
            set { m_COMMUNICATION_CONNECTOR_REF = value; }
        }

        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS SEC_OC_COM_PROPS_FOR_MULTICAST_REFS {
            get { return m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS; }
            set { m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS = value; }
        }

        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS SECURE_COM_PROPS_FOR_TCP_REFS {
            get { return m_SECURE_COM_PROPS_FOR_TCP_REFS; }
            set { m_SECURE_COM_PROPS_FOR_TCP_REFS = value; }
        }

        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS SECURE_COM_PROPS_FOR_UDP_REFS {
            get { return m_SECURE_COM_PROPS_FOR_UDP_REFS; }
            set { m_SECURE_COM_PROPS_FOR_UDP_REFS = value; }
        }

        public SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS SERVICE_INSTANCE_REFS {
            get { return m_SERVICE_INSTANCE_REFS; }
            set { m_SERVICE_INSTANCE_REFS = value; }
        }

        public POSITIVE_INTEGER TCP_PORT {
            get { return m_TCP_PORT; }
            set { m_TCP_PORT = value; }
        }

        public POSITIVE_INTEGER UDP_COLLECTION_BUFFER_SIZE_THRESHOLD {
            get { return m_UDP_COLLECTION_BUFFER_SIZE_THRESHOLD; }
            set { m_UDP_COLLECTION_BUFFER_SIZE_THRESHOLD = value; }
        }

        public POSITIVE_INTEGER UDP_PORT {
            get { return m_UDP_PORT; }
            set { m_UDP_PORT = value; }
        }

        #region ToXml

        /// <summary>
        /// Konvertiert eine <see cref="T:ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING" />-Instanz in XML.
        /// </summary>
        /// <param name="sbXml">Der <see cref="T:ValreRex.Xml.Helper.XmlStreamWriter" />, welcher das XML erzeugt.</param>
        /// <param name="sTag">Der zu verwendende XML-Tag.</param>
        /// <param name="sType">Der Klassenname, welcher in das "xsi:type"-Attribut geschrieben wird.</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Writes the whole element and then ends the output with CR LF. ToXml_without_base
            // writes the same element without that trailing line break.
            ToXml_without_base(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, attributes, children and end tag in that order. The child order
        /// here matches the order in which FromXml tests for elements, so output written here reads
        /// back in one pass.
        /// </summary>
        internal void ToXml_without_base(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves room for the start tag before writing. Each attribute value is counted at
            // eight times its length to allow for growth when it is encoded. The constants 5, 5
            // and 8 match the framing of ` S="`, ` T="` and ` UUID="` plus the closing quote. For
            // example, a 42-character tag with no attributes gives 5+42+5+5+8+42+12 = 119, and a
            // 10-character UUID adds 80 more.
            int sl = 5 + sTag.Length + 5 + ((null != m_S) ? m_S.Length*8 : 0) + 5 + ((null != m_T) ? m_T.Length*8 : 0) + 8 + ((null != m_UUID) ? m_UUID.Length*8 : 0) + 42 + 2*6;
            // Capacity is reserved for the start tag only. Children reserve their own space when
            // their ToXml runs.
            sbXml.EnsureAdditionalCapacity((uint)sl);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name, so a plain use of the element carries no type attribute.
            if(sType != "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING") {
                sbXml.Append(" xsi:type=\"SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING\"");
            }

            // Each attribute is written only when its value is non-null. Values go through
            // AppendEncoded so that markup characters in them do not break the quoting, while the
            // tag name is appended raw.
            if(!(null == m_S)) {
                sbXml.Append(" S=\"");
                sbXml.AppendEncoded(m_S);
                sbXml.Append('\"');
            }
            if(!(null == m_T)) {
                sbXml.Append(" T=\"");
                sbXml.AppendEncoded(m_T);
                sbXml.Append('\"');
            }
            if(!(null == m_UUID)) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEncoded(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag always ends with '>' and a line break. This writer never produces the
            // self-closing form, even when every child is null.
            sbXml.Append('>', '\r', '\n');
            //Daten...
            if(null != m_SHORT_NAME) {
                // SHORT-NAME is skipped here when null, but FromXml throws XML_ELEMENT_EXPECTED
                // when it is missing. Output written without it cannot be read back by this class.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Some children are written with only a tag name and no type name, because their ToXml
            // takes two arguments.
            if(null != m_SHORT_NAME_FRAGMENTS) {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if(null != m_LONG_NAME) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if(null != m_DESC) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if(null != m_CATEGORY) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if(null != m_ADMIN_DATA) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if(null != m_INTRODUCTION) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if(null != m_ANNOTATIONS) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if(null != m_VARIATION_POINT) {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The type name passed here is the concatenation of this element's name and the
            // child's tag, matching the nested type
            // SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF.
            if(null != m_COMMUNICATION_CONNECTOR_REF) {
                m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPINGCOMMUNICATION-CONNECTOR-REF");
            }
            if(null != m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS) {
                m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS.ToXml(sbXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
            }
            if(null != m_SECURE_COM_PROPS_FOR_TCP_REFS) {
                m_SECURE_COM_PROPS_FOR_TCP_REFS.ToXml(sbXml, "SECURE-COM-PROPS-FOR-TCP-REFS");
            }
            if(null != m_SECURE_COM_PROPS_FOR_UDP_REFS) {
                m_SECURE_COM_PROPS_FOR_UDP_REFS.ToXml(sbXml, "SECURE-COM-PROPS-FOR-UDP-REFS");
            }
            if(null != m_SERVICE_INSTANCE_REFS) {
                m_SERVICE_INSTANCE_REFS.ToXml(sbXml, "SERVICE-INSTANCE-REFS");
            }
            // The three POSITIVE_INTEGER children are written last, in the order TCP-PORT,
            // UDP-COLLECTION-BUFFER-SIZE-THRESHOLD, UDP-PORT. FromXml expects exactly this order.
            if(null != m_TCP_PORT) {
                m_TCP_PORT.ToXml(sbXml, "TCP-PORT", "POSITIVE-INTEGER");
            }
            if(null != m_UDP_COLLECTION_BUFFER_SIZE_THRESHOLD) {
                m_UDP_COLLECTION_BUFFER_SIZE_THRESHOLD.ToXml(sbXml, "UDP-COLLECTION-BUFFER-SIZE-THRESHOLD", "POSITIVE-INTEGER");
            }
            if(null != m_UDP_PORT) {
                m_UDP_PORT.ToXml(sbXml, "UDP-PORT", "POSITIVE-INTEGER");
            }

            // The end tag uses the same sTag as the start tag, so a caller that renames the
            // element gets a matching pair.
            sbXml.AppendEndTag(sTag);
        }
        #endregion ToXml

        #region FromXml

        /// <summary>
        /// Konvertiert einen XML-String in eine <see cref="T:ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING" />-Instanz.
        /// </summary>
        /// <param name="sXml">Der zu konvertierende XML-String.</param>
        /// <returns>Die <see cref="T:ValreRex.ASLL.SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING" />-Instanz oder <b>null</b> im Fehlerfall.</returns>
        public static SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING FromXml(string sXml) {
            // The scanner is built over the whole string with the root element name and is
            // disposed by the using block even when parsing throws. Scan exceptions are not caught
            // here, so they reach the caller.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SOMEIP-SERVICE-INSTANCE-TO-MACHINE-MAPPING", false)) {
                bool bScanEndTag;
                // The end-tag flag is discarded, so this entry point does not check for a closing
                // root tag after the content.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner's offset to be just past the element name in its start tag, with the
        /// attributes next. bScanEndTag comes back true when the start tag ended with '&gt;', so
        /// content was read and the caller must still match the closing tag. Callers in this class
        /// use the same contract for every child type.
        /// </summary>
        internal static unsafe SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // The object is created first and filled field by field, so an element with no
            // attributes and no content still yields an instance whose fields are null.
            SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING = new SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING();
            // These three flags make each known attribute allowed at most once. A second S, T or
            // UUID throws XML_ONCE_ONLY, while repeats of unknown attributes pass through
            // SkipAttribute unchecked.
            bool bOnce_S = false;
            bool bOnce_T = false;
            bool bOnce_UUID = false;

            //Attribute lesen...
            #region Read_Attribute
            for(;;) {
                // Each pass skips white space, then tries the known attribute prefixes in turn. A
                // match reads one quoted value and restarts the loop with continue.
                s.ScanJunkSpaces();
                // Five is the length of "UUID=", the longest prefix compared below. MatchText
                // reads up to that many characters without its own bounds check.
                s.ValidateRemainingLengthAndAddTotal(5);
                // The attribute being tried is stored on the scanner before each comparison. It is
                // reset to null once all attributes are done.
                s.CurrentScanAttribute = "S";
                // The whole prefix including '=' must match, so an attribute whose name only
                // starts with S, such as one named SX, falls through to SkipAttribute instead of
                // being taken as S.
                if(MatchText(s.BasePointer + s.Offset, "S=")) {
                    s.Offset += 2;
                    // The duplicate check runs after the offset has moved past the prefix, so the
                    // exception is raised with the scanner already on the repeated value.
                    if(bOnce_S) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ONCE_ONLY, "S", s.DataString);
                    }
                    // ScanQuotedString reads the quoted value and moves the offset past it, which
                    // is what lets the loop continue from the next attribute.
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_S = s.ScanQuotedString();
                    bOnce_S = true;
                    continue;
                }
                s.CurrentScanAttribute = "T";
                if(MatchText(s.BasePointer + s.Offset, "T=")) {
                    s.Offset += 2;
                    if(bOnce_T) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ONCE_ONLY, "T", s.DataString);
                    }
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_T = s.ScanQuotedString();
                    bOnce_T = true;
                    continue;
                }
                s.CurrentScanAttribute = "UUID";
                if(MatchText(s.BasePointer + s.Offset, "UUID=")) {
                    s.Offset += 5;
                    if(bOnce_UUID) {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ONCE_ONLY, "UUID", s.DataString);
                    }
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_UUID = s.ScanQuotedString();
                    bOnce_UUID = true;
                    continue;
                }
                // With no known prefix matched, the current character decides what happens next.
                // 62 is '>' and 47 is '/', so the loop ends at ">" or "/>", and anything else is
                // treated as an unknown attribute.
                char charScanLast = *(s.BasePointer + s.Offset);
                // && binds tighter than ||, so this reads as '>' or ("/" followed by '>'). A lone
                // '/' not followed by '>' is passed to SkipAttribute.
                if(charScanLast == 62 || charScanLast == 47 && *(s.BasePointer + s.Offset + 1) == 62) {
                    break;
                }
                // Unknown attributes are consumed and dropped rather than rejected. They do not
                // survive a read followed by a write.
                s.SkipAttribute();
            }
            #endregion Read_Attribute
            // Clearing the attribute name marks the end of attribute scanning, so the scanner's
            // state no longer names an attribute while child elements are read.
            s.CurrentScanAttribute = null;

            //Ende-Tag?...
            bScanEndTag = true;
            // A '>' here means the start tag is closed and content follows. It is consumed and the
            // flag stays true.
            if(*(s.BasePointer + s.Offset) == 62) {
                s.Offset++;
            }
            else {
                // Any other character means the loop stopped at "/>", and ScanEndTag decides the
                // flag. When it returns false, no content is read and every child field stays
                // null.
                bScanEndTag = s.ScanEndTag();
            }

            // All content parsing is inside this branch, so a self-closed element skips even the
            // mandatory SHORT-NAME check.
            if(bScanEndTag) {
                //Daten...
                #region Read_Data
                s.ScanJunkSpaces();
                // Every child test pushes its element name onto the scanner's name path one level
                // deeper and pops it afterwards. The ++ and -- must stay paired so the level is
                // back where it started when this method returns.
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "SHORT-NAME";
                // The requested length is one more than the 11 characters of "<SHORT-NAME", so the
                // character after the name is in range too. Each later test follows the same rule,
                // for example 17 for the 16 characters of "<VARIATION-POINT".
                s.ValidateRemainingLengthAndAddTotal(12);
                // "<SHORT-NAME" is also the start of "<SHORT-NAME-FRAGMENTS", so text alone cannot
                // tell the two apart. CanParseElement, given the prefix length, is the second
                // condition for taking the match.
                if(MatchText(s.BasePointer + s.Offset, "<SHORT-NAME") && s.CanParseElement(11)) {
                    s.Offset += 11;
                    bool bScanEndTag2;
                    // The child parser reads its own attributes and content and reports through
                    // bScanEndTag2 whether a closing tag still has to be matched here.
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bScanEndTag2);
                    // Only an element that had content gets its closing tag checked. For a
                    // self-closed child the offset is already past it.
                    if(bScanEndTag2) {
                        // 13 covers the 12 characters of "</SHORT-NAME" plus the character read
                        // right after them.
                        s.ValidateRemainingLengthAndAddTotal(13);
                        // A wrong closing tag is reported through ScanEndTagError with the
                        // expected name.
                        if(!MatchText(s.BasePointer + s.Offset, "</SHORT-NAME")) {
                            s.ScanEndTagError("SHORT-NAME");
                        }
                        // The offset moves past the closing tag name. The following '>' is
                        // consumed directly, and anything else, such as white space before '>', is
                        // left to ScanToTagEnd.
                        s.Offset += 12;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the one child whose absence throws. Every other child below is
                    // optional and simply left null when not found at its position.
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XML_ELEMENT_EXPECTED, "SHORT-NAME", s.DataString);
                }
                // The SHORT-NAME level is popped only on success. When the exception above is
                // thrown, the scanner's level stays raised.
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "SHORT-NAME-FRAGMENTS";
                s.ValidateRemainingLengthAndAddTotal(22);
                // Each optional child is tested once at the current position, in the fixed
                // sequence. For example, if SHORT-NAME-FRAGMENTS appears after LONG-NAME, it is
                // not matched here, and when the LONG-NAME test comes later the text at the
                // position is still "<SHORT-NAME-FRAGMENTS", so neither element is read.
                if(MatchText(s.BasePointer + s.Offset, "<SHORT-NAME-FRAGMENTS") && s.CanParseElement(21)) {
                    s.Offset += 21;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_SHORT_NAME_FRAGMENTS = SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(23);
                        if(!MatchText(s.BasePointer + s.Offset, "</SHORT-NAME-FRAGMENTS")) {
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                        }
                        s.Offset += 22;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "LONG-NAME";
                s.ValidateRemainingLengthAndAddTotal(11);
                // Same pattern for LONG-NAME: 10 characters for "<LONG-NAME", 11 validated, 11 for
                // "</LONG-NAME", 12 validated.
                if(MatchText(s.BasePointer + s.Offset, "<LONG-NAME") && s.CanParseElement(10)) {
                    s.Offset += 10;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(12);
                        if(!MatchText(s.BasePointer + s.Offset, "</LONG-NAME")) {
                            s.ScanEndTagError("LONG-NAME");
                        }
                        s.Offset += 11;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "DESC";
                s.ValidateRemainingLengthAndAddTotal(6);
                if(MatchText(s.BasePointer + s.Offset, "<DESC") && s.CanParseElement(5)) {
                    s.Offset += 5;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(7);
                        if(!MatchText(s.BasePointer + s.Offset, "</DESC")) {
                            s.ScanEndTagError("DESC");
                        }
                        s.Offset += 6;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "CATEGORY";
                s.ValidateRemainingLengthAndAddTotal(10);
                if(MatchText(s.BasePointer + s.Offset, "<CATEGORY") && s.CanParseElement(9)) {
                    s.Offset += 9;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(11);
                        if(!MatchText(s.BasePointer + s.Offset, "</CATEGORY")) {
                            s.ScanEndTagError("CATEGORY");
                        }
                        s.Offset += 10;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "ADMIN-DATA";
                s.ValidateRemainingLengthAndAddTotal(12);
                if(MatchText(s.BasePointer + s.Offset, "<ADMIN-DATA") && s.CanParseElement(11)) {
                    s.Offset += 11;
                    bool bScanEndTag2;
                    // The fully qualified type name is used because the field's name and the
                    // type's name are the same. The ANNOTATIONS and VARIATION_POINT calls below
                    // are written the same way.
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(13);
                        if(!MatchText(s.BasePointer + s.Offset, "</ADMIN-DATA")) {
                            s.ScanEndTagError("ADMIN-DATA");
                        }
                        s.Offset += 12;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "INTRODUCTION";
                s.ValidateRemainingLengthAndAddTotal(14);
                if(MatchText(s.BasePointer + s.Offset, "<INTRODUCTION") && s.CanParseElement(13)) {
                    s.Offset += 13;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(15);
                        if(!MatchText(s.BasePointer + s.Offset, "</INTRODUCTION")) {
                            s.ScanEndTagError("INTRODUCTION");
                        }
                        s.Offset += 14;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "ANNOTATIONS";
                s.ValidateRemainingLengthAndAddTotal(13);
                if(MatchText(s.BasePointer + s.Offset, "<ANNOTATIONS") && s.CanParseElement(12)) {
                    s.Offset += 12;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(14);
                        if(!MatchText(s.BasePointer + s.Offset, "</ANNOTATIONS")) {
                            s.ScanEndTagError("ANNOTATIONS");
                        }
                        s.Offset += 13;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "VARIATION-POINT";
                s.ValidateRemainingLengthAndAddTotal(17);
                if(MatchText(s.BasePointer + s.Offset, "<VARIATION-POINT") && s.CanParseElement(16)) {
                    s.Offset += 16;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(18);
                        if(!MatchText(s.BasePointer + s.Offset, "</VARIATION-POINT")) {
                            s.ScanEndTagError("VARIATION-POINT");
                        }
                        s.Offset += 17;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "COMMUNICATION-CONNECTOR-REF";
                s.ValidateRemainingLengthAndAddTotal(29);
                // "<COMMUNICATION-CONNECTOR-REF" has 28 characters, so 29 are validated for the
                // open tag, and 30 are validated for the 29-character closing tag.
                if(MatchText(s.BasePointer + s.Offset, "<COMMUNICATION-CONNECTOR-REF") && s.CanParseElement(28)) {
                    s.Offset += 28;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_COMMUNICATION_CONNECTOR_REF = SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGCOMMUNICATION_CONNECTOR_REF.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(30);
                        if(!MatchText(s.BasePointer + s.Offset, "</COMMUNICATION-CONNECTOR-REF")) {
                            s.ScanEndTagError("COMMUNICATION-CONNECTOR-REF");
                        }
                        s.Offset += 29;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "SEC-OC-COM-PROPS-FOR-MULTICAST-REFS";
                s.ValidateRemainingLengthAndAddTotal(37);
                // "<SEC-OC-COM-PROPS-FOR-MULTICAST-REFS" has 36 characters, so 37 are validated.
                // The closing tag adds '/' for 37 characters and 38 validated.
                if(MatchText(s.BasePointer + s.Offset, "<SEC-OC-COM-PROPS-FOR-MULTICAST-REFS") && s.CanParseElement(36)) {
                    s.Offset += 36;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_SEC_OC_COM_PROPS_FOR_MULTICAST_REFS = SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFS.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(38);
                        if(!MatchText(s.BasePointer + s.Offset, "</SEC-OC-COM-PROPS-FOR-MULTICAST-REFS")) {
                            s.ScanEndTagError("SEC-OC-COM-PROPS-FOR-MULTICAST-REFS");
                        }
                        s.Offset += 37;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "SECURE-COM-PROPS-FOR-TCP-REFS";
                s.ValidateRemainingLengthAndAddTotal(31);
                // The TCP and UDP reference lists have tag names of equal length, 30 characters,
                // so both blocks use 31, 30, 32 and 31.
                if(MatchText(s.BasePointer + s.Offset, "<SECURE-COM-PROPS-FOR-TCP-REFS") && s.CanParseElement(30)) {
                    s.Offset += 30;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_SECURE_COM_PROPS_FOR_TCP_REFS = SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_TCP_REFS.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(32);
                        if(!MatchText(s.BasePointer + s.Offset, "</SECURE-COM-PROPS-FOR-TCP-REFS")) {
                            s.ScanEndTagError("SECURE-COM-PROPS-FOR-TCP-REFS");
                        }
                        s.Offset += 31;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "SECURE-COM-PROPS-FOR-UDP-REFS";
                s.ValidateRemainingLengthAndAddTotal(31);
                if(MatchText(s.BasePointer + s.Offset, "<SECURE-COM-PROPS-FOR-UDP-REFS") && s.CanParseElement(30)) {
                    s.Offset += 30;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_SECURE_COM_PROPS_FOR_UDP_REFS = SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSECURE_COM_PROPS_FOR_UDP_REFS.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(32);
                        if(!MatchText(s.BasePointer + s.Offset, "</SECURE-COM-PROPS-FOR-UDP-REFS")) {
                            s.ScanEndTagError("SECURE-COM-PROPS-FOR-UDP-REFS");
                        }
                        s.Offset += 31;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "SERVICE-INSTANCE-REFS";
                s.ValidateRemainingLengthAndAddTotal(23);
                if(MatchText(s.BasePointer + s.Offset, "<SERVICE-INSTANCE-REFS") && s.CanParseElement(22)) {
                    s.Offset += 22;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_SERVICE_INSTANCE_REFS = SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSERVICE_INSTANCE_REFS.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(24);
                        if(!MatchText(s.BasePointer + s.Offset, "</SERVICE-INSTANCE-REFS")) {
                            s.ScanEndTagError("SERVICE-INSTANCE-REFS");
                        }
                        s.Offset += 23;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "TCP-PORT";
                s.ValidateRemainingLengthAndAddTotal(10);
                // TCP-PORT and UDP-PORT both have 9-character open tags. Because of that their
                // validation lengths match, but each uses its own text.
                if(MatchText(s.BasePointer + s.Offset, "<TCP-PORT") && s.CanParseElement(9)) {
                    s.Offset += 9;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_TCP_PORT = POSITIVE_INTEGER.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(11);
                        if(!MatchText(s.BasePointer + s.Offset, "</TCP-PORT")) {
                            s.ScanEndTagError("TCP-PORT");
                        }
                        s.Offset += 10;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "UDP-COLLECTION-BUFFER-SIZE-THRESHOLD";
                s.ValidateRemainingLengthAndAddTotal(38);
                // "<UDP-COLLECTION-BUFFER-SIZE-THRESHOLD" has 37 characters, so 38 are validated.
                // The closing tag adds one character, giving 38 advanced and 39 validated.
                if(MatchText(s.BasePointer + s.Offset, "<UDP-COLLECTION-BUFFER-SIZE-THRESHOLD") && s.CanParseElement(37)) {
                    s.Offset += 37;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_UDP_COLLECTION_BUFFER_SIZE_THRESHOLD = POSITIVE_INTEGER.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(39);
                        if(!MatchText(s.BasePointer + s.Offset, "</UDP-COLLECTION-BUFFER-SIZE-THRESHOLD")) {
                            s.ScanEndTagError("UDP-COLLECTION-BUFFER-SIZE-THRESHOLD");
                        }
                        s.Offset += 38;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                s.CurrentScanElementNameAtLevel++;
                s.CurrentScanElementNamePath[s.CurrentScanElementNameAtLevel] = "UDP-PORT";
                s.ValidateRemainingLengthAndAddTotal(10);
                if(MatchText(s.BasePointer + s.Offset, "<UDP-PORT") && s.CanParseElement(9)) {
                    s.Offset += 9;
                    bool bScanEndTag2;
                    eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING.m_UDP_PORT = POSITIVE_INTEGER.FromXml(s, out bScanEndTag2);
                    if(bScanEndTag2) {
                        s.ValidateRemainingLengthAndAddTotal(11);
                        if(!MatchText(s.BasePointer + s.Offset, "</UDP-PORT")) {
                            s.ScanEndTagError("UDP-PORT");
                        }
                        s.Offset += 10;
                        if(*(s.BasePointer + s.Offset) == 62) {
                            s.Offset++;
                        }
                        else {
                            s.ScanToTagEnd();
                        }
                    }
                }
                // The last pop brings the name path back to the level this element had on entry.
                // The trailing skip leaves the offset at the next non-space character, which for
                // well-formed input is this element's closing tag that the caller matches.
                s.CurrentScanElementNameAtLevel--;
                s.ScanJunkSpaces();
                #endregion Read_Data
            }
            else {
                // A self-closed element has no content, so only the white space after "/>" is
                // skipped.
                s.ScanJunkSpaces();
            }

            // The returned object never has unmatched children reported. Text that matched no
            // child test stays in the scanner for the caller to meet.
            return eSOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING;
        }

        /// <summary>
        /// Compares sText against the characters at pScan, one position at a time. It returns false
        /// at the first difference, so "UUID=" against "UUIX" fails at index 3. An empty sText
        /// returns true.
        /// </summary>
        private static unsafe bool MatchText(char* pScan, string sText) {
            // The loop reads sText.Length characters with no bounds check of its own. Each caller
            // runs ValidateRemainingLengthAndAddTotal with at least that length first.
            for(int i = 0; i < sText.Length; i++) {
                if(pScan[i] != sText[i]) {
                    return false;
                }
            }
            // Reaching here means every character matched. Characters after the prefix are not
            // looked at, which is why longer names sharing the prefix also return true.
            return true;
        }
        #endregion FromXml
    } //Class-SOMEIP_SERVICE_INSTANCE_TO_MACHINE_MAPPING
} //Namespace-ValreRex.ASLL
