/*
 * Converts a MACHINE_DESIGN element to XML text and back. ToXml writes the inherited S, T and UUID
 * attributes and then every non-null child in one fixed order. FromXml wraps the string in a
 * scanner and hands it to iik, which reads the same attributes and children in that same order
 * into a new object. Reading compares raw UTF-16 code units through CharAt, UIntAt and LongAt at
 * the scanner's current position, and each successful compare advances that position by the number
 * of units it covered. The properties are plain accessors over protected fields, which stay null
 * until a setter or iik fills them.
 */
using ValreRex.Xml.Dialects.File_MACHINE_DESIGN;
namespace ValreRex.ASLL
{
    #region MACHINE_DESIGN...
    /// <summary>
    /// Adds ten child fields to ARIdentifiable. The other members that ToXml and iik touch (m_S,
    /// m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION,
    /// m_ANNOTATIONS) are not declared in this class, so they are inherited. The fields are
    /// protected, so derived classes can reach them directly without the properties.
    /// </summary>
    public class MACHINE_DESIGN : ARIdentifiable
        {
        /// <summary>
        /// Written and read as SHORT-NAME-FRAGMENTS, directly after SHORT-NAME. It is filled only
        /// when that tag appears at exactly this point in the child order.
        /// </summary>
        protected MACHINE_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and read as VARIATION-POINT, after ANNOTATIONS and before ACCESS-CONTROL.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Compared with null in ToXml like the others, and filled from ACCESS_CONTROL_ENUM.nvc
        /// while reading the ACCESS-CONTROL child.
        /// </summary>
        protected ACCESS_CONTROL_ENUM m_ACCESS_CONTROL;
        /// <summary>
        /// Written and read as COMMUNICATION-CONNECTORS. Its ToXml call passes only a tag name and
        /// no type name.
        /// </summary>
        protected MACHINE_DESIGNCOMMUNICATION_CONNECTORS m_COMMUNICATION_CONNECTORS;
        /// <summary>
        /// Written under the tag ETH-IP-PROPS-REF with the type string
        /// MACHINE-DESIGNETH-IP-PROPS-REF.
        /// </summary>
        protected MACHINE_DESIGNETH_IP_PROPS_REF m_ETH_IP_PROPS_REF;
        /// <summary>
        /// Shares the TIME_VALUE type with m_PNC_PREPARE_SLEEP_TIMER. Only the tag name
        /// (PN-RESET-TIMER) tells the two apart, both when writing and when reading.
        /// </summary>
        protected TIME_VALUE m_PN_RESET_TIMER;
        /// <summary>
        /// Read through the same TIME_VALUE.oha parser as m_PN_RESET_TIMER, but at a later slot, so
        /// swapping the two tags in the input changes which field is filled.
        /// </summary>
        protected TIME_VALUE m_PNC_PREPARE_SLEEP_TIMER;
        /// <summary>
        /// Written and read as SERVICE-DISCOVER-CONFIGS. Like the other list-style children, its
        /// ToXml takes only the tag.
        /// </summary>
        protected MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS m_SERVICE_DISCOVER_CONFIGS;
        /// <summary>
        /// Written under TCP-IP-ICMP-PROPS-REF. On input it is tested before TCP-IP-PROPS-REF,
        /// because the child order puts it first.
        /// </summary>
        protected MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF m_TCP_IP_ICMP_PROPS_REF;
        /// <summary>
        /// Last child in both directions. After it is handled, iik stops scanning children and
        /// returns.
        /// </summary>
        protected MACHINE_DESIGNTCP_IP_PROPS_REF m_TCP_IP_PROPS_REF;

        /// <summary>
        /// Gets or sets the value of the SHORT_NAME_FRAGMENTS child element.
        /// </summary>
        public MACHINE_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
            {
            get
                {
                return m_SHORT_NAME_FRAGMENTS;
                }
            set
                {
                // Setting null makes ToXml leave out SHORT-NAME-FRAGMENTS entirely. No check or
                // conversion happens on assignment.
                m_SHORT_NAME_FRAGMENTS = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the VARIATION_POINT child element.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
            {
            get
                {
                return m_VARIATION_POINT;
                }
            set
                {
                // A null value here means ToXml writes no VARIATION-POINT element.
                m_VARIATION_POINT = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the ACCESS_CONTROL child element.
        /// </summary>
        public ACCESS_CONTROL_ENUM ACCESS_CONTROL
            {
            get
                {
                return m_ACCESS_CONTROL;
                }
            set
                {
                // Assigning null drops ACCESS-CONTROL from the output, since ToXml writes it only
                // when it is non-null.
                m_ACCESS_CONTROL = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the COMMUNICATION_CONNECTORS child element.
        /// </summary>
        public MACHINE_DESIGNCOMMUNICATION_CONNECTORS COMMUNICATION_CONNECTORS
            {
            get
                {
                return m_COMMUNICATION_CONNECTORS;
                }
            set
                {
                // Null leaves COMMUNICATION-CONNECTORS out of the written XML.
                m_COMMUNICATION_CONNECTORS = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the ETH_IP_PROPS_REF child element.
        /// </summary>
        public MACHINE_DESIGNETH_IP_PROPS_REF ETH_IP_PROPS_REF
            {
            get
                {
                return m_ETH_IP_PROPS_REF;
                }
            set
                {
                // Null skips ETH-IP-PROPS-REF on output. iik also leaves this null when the tag is
                // absent.
                m_ETH_IP_PROPS_REF = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the PN_RESET_TIMER child element.
        /// </summary>
        public TIME_VALUE PN_RESET_TIMER
            {
            get
                {
                return m_PN_RESET_TIMER;
                }
            set
                {
                // Null omits PN-RESET-TIMER when writing. The same TIME_VALUE instance may be
                // assigned to both timer properties, and it would then be written twice under
                // different tags.
                m_PN_RESET_TIMER = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the PNC_PREPARE_SLEEP_TIMER child element.
        /// </summary>
        public TIME_VALUE PNC_PREPARE_SLEEP_TIMER
            {
            get
                {
                return m_PNC_PREPARE_SLEEP_TIMER;
                }
            set
                {
                // Null omits PNC-PREPARE-SLEEP-TIMER from the output.
                m_PNC_PREPARE_SLEEP_TIMER = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the SERVICE_DISCOVER_CONFIGS child element.
        /// </summary>
        public MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS SERVICE_DISCOVER_CONFIGS
            {
            get
                {
                return m_SERVICE_DISCOVER_CONFIGS;
                }
            set
                {
                // Null drops SERVICE-DISCOVER-CONFIGS from the output.
                m_SERVICE_DISCOVER_CONFIGS = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the TCP_IP_ICMP_PROPS_REF child element.
        /// </summary>
        public MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF TCP_IP_ICMP_PROPS_REF
            {
            get
                {
                return m_TCP_IP_ICMP_PROPS_REF;
                }
            set
                {
                // Null drops TCP-IP-ICMP-PROPS-REF from the output.
                m_TCP_IP_ICMP_PROPS_REF = value;
                }
            }

        /// <summary>
        /// Gets or sets the value of the TCP_IP_PROPS_REF child element.
        /// </summary>
        public MACHINE_DESIGNTCP_IP_PROPS_REF TCP_IP_PROPS_REF
            {
            get
                {
                return m_TCP_IP_PROPS_REF;
                }
            set
                {
                // Null drops TCP-IP-PROPS-REF, the final child, from the output.
                m_TCP_IP_PROPS_REF = value;
                }
            }

        // Write an element from the MACHINE_DESIGN type to an XML stream.
        public override void ToXml (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            d.h.oop.__n27e57941036901c1dd22e0d4 ();
            // The element body, from start tag through the final call with sTag, comes from the
            // internal writer. Only this public entry adds the CR LF pair after it, so code that
            // calls the internal writer directly gets no trailing line break.
            __n2db1beb22c24b1d2b270bcc3 (sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080 ('\r', '\n');
            }

        /// <summary>
        /// Reserves space from an upper-bound estimate, then writes the start tag with optional
        /// xsi:type and the S, T and UUID attributes. Next it writes each non-null child in the
        /// order iik expects, and finally calls __n6d83278b37037cb5896dce68 with sTag. The child
        /// order here must match the order of blocks in iik, or the output will not be read back
        /// into the same fields.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3 (ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // For example, with sTag "MACHINE-DESIGN" (14 units), m_S of length 2, and m_T and
            // m_UUID null, the bound is 5+14+5+16+5+0+8+0+14+12 = 79. The 5, 5 and 8 equal the
            // fixed text written around the S, T and UUID values. Each value is budgeted at eight
            // times its length.
            int iStringSizeUpperBound =
                5 +
                sTag.Length +
                5 +
                ((this.m_S == null) ? 0 : this.m_S.Length * 8) +
                5 +
                ((this.m_T == null) ? 0 : this.m_T.Length * 8) +
                8 +
                ((this.m_UUID == null) ? 0 : this.m_UUID.Length * 8) +
                14 +
                12;

            // The estimate is passed before any text is written. The cast to uint follows from
            // every term being a non-negative length or constant.
            sbXml.__n25847212264bcb4a2fbc2383 ((uint) (iStringSizeUpperBound));
            sbXml.__n34ba19e9bfdbd1b774bd8080 ('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080 (sTag);

            // The xsi:type attribute appears only when the caller's expected type differs from
            // MACHINE-DESIGN. A caller passing "MACHINE-DESIGN" as sType gets a plain start tag,
            // while any other string (including null) adds the attribute.
            if (sType != "MACHINE-DESIGN")
                {
                sbXml.__n34ba19e9bfdbd1b774bd8080 (" xsi:type=\"MACHINE-DESIGN\"");
                }
            // A null attribute field writes nothing at all, not an empty attribute. The value goes
            // through __n3a49d911419a67196df561c9 rather than the plain append used for the fixed
            // text.
            if (this.m_S != null)
                {
                sbXml.__n34ba19e9bfdbd1b774bd8080 (" S=\"");
                sbXml.__n3a49d911419a67196df561c9 (this.m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
                }
            if (this.m_T != null)
                {
                sbXml.__n34ba19e9bfdbd1b774bd8080 (" T=\"");
                sbXml.__n3a49d911419a67196df561c9 (this.m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
                }
            if (this.m_UUID != null)
                {
                sbXml.__n34ba19e9bfdbd1b774bd8080 (" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9 (this.m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080 ('"');
                }
            // The start tag is closed and followed by CR LF before the first child, whether or not
            // any children follow.
            sbXml.__n34ba19e9bfdbd1b774bd8080 ('>', '\r', '\n');

            // SHORT-NAME is written only when set, but iik throws ERR_MissingRequiredElement when
            // it is absent from a non-empty element. SHORT_NAME must therefore be set for the
            // output to be readable by iik.
            if (this.m_SHORT_NAME != null)
                {
                this.m_SHORT_NAME.ToXml (sbXml, "SHORT-NAME", "IDENTIFIER");
                }

            // This child's writer receives only the tag, with no type string, like ANNOTATIONS,
            // COMMUNICATION-CONNECTORS and SERVICE-DISCOVER-CONFIGS.
            if (this.m_SHORT_NAME_FRAGMENTS != null)
                {
                this.m_SHORT_NAME_FRAGMENTS.ToXml (sbXml, "SHORT-NAME-FRAGMENTS");
                }

            // The identity children LONG-NAME through ANNOTATIONS come from inherited fields but
            // are written in the middle of this element's sequence, between SHORT-NAME-FRAGMENTS
            // and VARIATION-POINT.
            if (this.m_LONG_NAME != null)
                {
                this.m_LONG_NAME.ToXml (sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                }

            if (this.m_DESC != null)
                {
                this.m_DESC.ToXml (sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }

            if (this.m_CATEGORY != null)
                {
                this.m_CATEGORY.ToXml (sbXml, "CATEGORY", "CATEGORY-STRING");
                }

            if (this.m_ADMIN_DATA != null)
                {
                this.m_ADMIN_DATA.ToXml (sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }

            if (this.m_INTRODUCTION != null)
                {
                this.m_INTRODUCTION.ToXml (sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }

            if (this.m_ANNOTATIONS != null)
                {
                this.m_ANNOTATIONS.ToXml (sbXml, "ANNOTATIONS");
                }

            if (this.m_VARIATION_POINT != null)
                {
                this.m_VARIATION_POINT.ToXml (sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }

            // ACCESS-CONTROL is passed the type string ACCESS-CONTROL-ENUM, the same pattern of
            // tag plus declared type used for the other single-valued children.
            if (this.m_ACCESS_CONTROL != null)
                {
                this.m_ACCESS_CONTROL.ToXml (sbXml, "ACCESS-CONTROL", "ACCESS-CONTROL-ENUM");
                }

            if (this.m_COMMUNICATION_CONNECTORS != null)
                {
                this.m_COMMUNICATION_CONNECTORS.ToXml (sbXml, "COMMUNICATION-CONNECTORS");
                }

            if (this.m_ETH_IP_PROPS_REF != null)
                {
                // The type string for this reference child is the MACHINE-DESIGN-prefixed name,
                // not a shared reference type name.
                this.m_ETH_IP_PROPS_REF.ToXml (sbXml, "ETH-IP-PROPS-REF", "MACHINE-DESIGNETH-IP-PROPS-REF");
                }

            if (this.m_PN_RESET_TIMER != null)
                {
                // Both timers pass TIME-VALUE as the type, so only the tag differs between these
                // two calls.
                this.m_PN_RESET_TIMER.ToXml (sbXml, "PN-RESET-TIMER", "TIME-VALUE");
                }

            if (this.m_PNC_PREPARE_SLEEP_TIMER != null)
                {
                this.m_PNC_PREPARE_SLEEP_TIMER.ToXml (sbXml, "PNC-PREPARE-SLEEP-TIMER", "TIME-VALUE");
                }

            if (this.m_SERVICE_DISCOVER_CONFIGS != null)
                {
                this.m_SERVICE_DISCOVER_CONFIGS.ToXml (sbXml, "SERVICE-DISCOVER-CONFIGS");
                }

            if (this.m_TCP_IP_ICMP_PROPS_REF != null)
                {
                this.m_TCP_IP_ICMP_PROPS_REF.ToXml (sbXml, "TCP-IP-ICMP-PROPS-REF", "MACHINE-DESIGNTCP-IP-ICMP-PROPS-REF");
                }

            if (this.m_TCP_IP_PROPS_REF != null)
                {
                this.m_TCP_IP_PROPS_REF.ToXml (sbXml, "TCP-IP-PROPS-REF", "MACHINE-DESIGNTCP-IP-PROPS-REF");
                }

            // Called last, after all children, with the same sTag that opened the element.
            sbXml.__n6d83278b37037cb5896dce68 (sTag);
            }

        // Create and initialize a new MACHINE_DESIGN object from a string containing XML.
        public static MACHINE_DESIGN FromXml (string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4 ();
            // The using block disposes the scanner even when iik throws. The scanner is built over
            // the whole string with MACHINE-DESIGN and false as its other arguments.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner (sXml, "MACHINE-DESIGN", false)) {
                bool bScanEndTag;
                // The end-tag flag from iik is not used by FromXml. The method returns only the
                // parsed object.
                return iik (s, out bScanEndTag);
                }
            }

        /// <summary>
        /// Reads the attributes in a loop, then, if the start tag was the one-unit form, reads each
        /// child in fixed order. The out flag tells the caller whether a closing tag still has to
        /// be matched. The scanner's position must sit on the first attribute or the end of the
        /// start tag when this is called, and on return it is just past the last consumed child.
        /// </summary>
        internal static MACHINE_DESIGN iik (global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            // The object is created before any input is checked, so fields not found in the input
            // remain null in the returned object.
            MACHINE_DESIGN TheNewObject = new MACHINE_DESIGN ();

            // One flag per attribute lets a repeated S, T or UUID raise ERR_DuplicateAttribute
            // instead of silently overwriting the first value.
            bool bXmlAttr_S = false;
            bool bXmlAttr_T = false;
            bool bXmlAttr_UUID = false;
            while (true) {
                s.__n5e747b5623309ecb8547ce49 ();
                // 5 is the longest compare made in this loop: the UUID test covers five units, S
                // and T two, and the end-of-tag test at most two.
                s.__n25847212264bcb4a2fbc2383 (5);

                //--------------------------------------------
                // S
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One UIntAt covers the one-letter name plus the unit after it. A match therefore
                // needs both units equal, so an attribute that merely starts with this letter does
                // not match.
                if (UIntAt (s, 0) == 3997779u)
                    {
                    // Skips exactly the two units just compared, leaving the position on the
                    // attribute value for __n895a7a184db74916e849a5ff.
                    s.__nfbf985a0b409cfd823ca7453 += 2u;

                    if (bXmlAttr_S) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ERR_DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                        }

                    // The value is read only after the duplicate check, so a second S is rejected
                    // before its value is consumed.
                    TheNewObject.m_S = s.__n895a7a184db74916e849a5ff ();
                    bXmlAttr_S = true;
                    continue;   // this WAS an attribute - keep scanning for more
                    }

                //--------------------------------------------
                // T
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-unit test as for S. Because each test compares whole packed units, S
                // and T cannot be confused.
                if (UIntAt (s, 0) == 3997780u)
                    {
                    // Skips the two compared units, so the value reader starts on the value, as
                    // with S.
                    s.__nfbf985a0b409cfd823ca7453 += 2u;

                    if (bXmlAttr_T) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ERR_DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                        }

                    TheNewObject.m_T = s.__n895a7a184db74916e849a5ff ();
                    bXmlAttr_T = true;
                    continue;   // this WAS an attribute - keep scanning for more
                    }

                //--------------------------------------------
                // UUID
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // The single-unit check rejects most other input cheaply. LongAt then covers units
                // 0 to 3 and CharAt covers unit 4, so five units in all must match.
                if (CharAt (s, 0) == 85 &&
                    (LongAt (s, 0) ^ 19140611954507861L |
                     CharAt (s, 4) ^ 61) == 0L)
                    {
                    // Five units are compared, so the position moves by five, landing on the
                    // value.
                    s.__nfbf985a0b409cfd823ca7453 += 5u;

                    if (bXmlAttr_UUID) {
                        throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ERR_DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                        }

                    // The value is stored only after the duplicate test above has passed.
                    TheNewObject.m_UUID = s.__n895a7a184db74916e849a5ff ();
                    bXmlAttr_UUID = true;
                    continue;   // this WAS an attribute - keep scanning for more
                    }

                //--------------------------------------------
                // check for end of tag
                if (CharAt (s, 0) == 62 || CharAt (s, 0) == 47 && CharAt (s, 1) == 62)
                    break;

                // Reached when the position holds neither a known attribute nor an end of the
                // start tag. The loop then runs again from its first call.
                s.__n81a45d805e05f83160c284ff ();
                }

            // Cleared once attribute scanning ends, so the attribute name set before each test
            // does not linger into child parsing.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Defaults to true; only the two-unit end form below can turn it false.
            bScanEndTag = true;

            // The one-unit end form is stepped over and children follow. The two-unit form is
            // handled by __nfe493f531edc16447b242354, whose result decides whether children and a
            // closing tag are expected.
            if (CharAt (s, 0) == 62)
                {
                s.__nfbf985a0b409cfd823ca7453++;
                }
            else
                bScanEndTag = s.__nfe493f531edc16447b242354 ();

            // When false, no children are scanned and every child field stays null, even
            // SHORT-NAME, which is otherwise required.
            if (bScanEndTag)
                {
                //--------------------------------------------
                // SHORT_NAME child element (<SHORT-NAME>)
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                // The slot at the new depth records which child is being looked for. It is
                // overwritten on each push, so no clearing is needed after the pop.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // 12 is the ten-unit name plus two, the n+2 count used for each opening tag in
                // this method.
                s.__n25847212264bcb4a2fbc2383 (12);

                // The opening compare covers n+1 units: the first unit plus ten name units. The
                // first two CharAt tests are quick rejects before the wider reads, whose results
                // are ORed so that only an exact match gives zero.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 83 &&
                    (LongAt (s, 1) ^ 23081287397408851L |
                     LongAt (s, 5) ^ 18296208496590932L |
                     UIntAt (s, 9) ^ 4522061u) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (11u))
                    {
                    // Moves past the n+1 compared units, the same count just passed to
                    // __nc8d19c0233e2ff22d8e08c18.
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bScanSubelement;
                    // IDENTIFIER.aed continues from just after the name. Its out value says
                    // whether the child ended in a way that still needs a closing tag here.
                    TheNewObject.m_SHORT_NAME = IDENTIFIER.aed (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </SHORT-NAME>
                        s.__n25847212264bcb4a2fbc2383 (13);
                        // The closing compare covers n+2 units (two leading units plus the name),
                        // one more than the opening, so each LongAt offset is the opening offset
                        // plus one.
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 23081287397408851L |
                             LongAt (s, 6) ^ 18296208496590932L |
                             UIntAt (s, 10) ^ 4522061u) != 0L)
                            {
                            // A mismatch goes to __ne0e72642323c3b9944a1ee93 with the expected tag
                            // name, before the position is advanced.
                            s.__ne0e72642323c3b9944a1ee93 ("SHORT-NAME");
                            }
                        // The position advances by n+2 = 12 only if the mismatch call returned,
                        // which puts it on the single unit tested next.
                        s.__nfbf985a0b409cfd823ca7453 += 12u;

                        // The closing tag needs one final unit after the name. Anything else is
                        // passed to __nf4a8642634f5dd9ed1159f35 instead of being consumed.
                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                else
                    {
                    // error - unexpected element was found
                    throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ERR_MissingRequiredElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                    }
                // The throw for a missing SHORT-NAME leaves before this pop, so only paths that do
                // not throw restore the stack depth.
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // SHORT_NAME_FRAGMENTS child element (<SHORT-NAME-FRAGMENTS>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 20-unit name SHORT-NAME-FRAGMENTS plus two, the same n+2 count.
                s.__n25847212264bcb4a2fbc2383 (22);

                // Optional child: there is no else branch, so on mismatch nothing is consumed, the
                // field stays null and LONG-NAME is tried at the same position.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 83 &&
                    (LongAt (s, 1) ^ 23081287397408851L |
                     LongAt (s, 5) ^ 18296208496590932L |
                     LongAt (s, 9) ^ 19703441647796301L |
                     LongAt (s, 13) ^ 21673878153658450L |
                     LongAt (s, 17) ^ 23362783849349189L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (21u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 21u;
                    bool bScanSubelement;
                    // The parser receives the scanner just past the name and reports through
                    // bScanSubelement whether the closing tag below must be matched.
                    TheNewObject.m_SHORT_NAME_FRAGMENTS = MACHINE_DESIGNSHORT_NAME_FRAGMENTS.iic (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </SHORT-NAME-FRAGMENTS>
                        s.__n25847212264bcb4a2fbc2383 (23);
                        // Five LongAt reads plus the leading UIntAt cover 22 units, matching the
                        // advance by 22 that follows.
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 23081287397408851L |
                             LongAt (s, 6) ^ 18296208496590932L |
                             LongAt (s, 10) ^ 19703441647796301L |
                             LongAt (s, 14) ^ 21673878153658450L |
                             LongAt (s, 18) ^ 23362783849349189L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("SHORT-NAME-FRAGMENTS");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 22u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                // The pop runs whether or not the child was present, so the depth is the same
                // before and after each optional block.
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // LONG_NAME child element (<LONG-NAME>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // LONG-NAME has nine units, giving 11 here, 10 for the advance and 12 for the
                // closing check.
                s.__n25847212264bcb4a2fbc2383 (11);

                // Two LongAt reads cover units 1 to 8, and a final CharAt picks up unit 9. Odd
                // name lengths are finished with a single-unit read this way.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 76 &&
                    (LongAt (s, 1) ^ 19985058359083084L |
                     LongAt (s, 5) ^ 21673852384706605L |
                     CharAt (s, 9) ^ 69) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (10u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 10u;
                    bool bScanSubelement;
                    // The resulting object goes straight into the inherited m_LONG_NAME, which
                    // ToXml writes back with the type MULTILANGUAGE-LONG-NAME.
                    TheNewObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </LONG-NAME>
                        s.__n25847212264bcb4a2fbc2383 (12);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 19985058359083084L |
                             LongAt (s, 6) ^ 21673852384706605L |
                             CharAt (s, 10) ^ 69) != 0L)
                            {
                            // Reports a mismatched closing tag for LONG-NAME in the same way as
                            // for every other child.
                            s.__ne0e72642323c3b9944a1ee93 ("LONG-NAME");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 11u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                // Restores the depth reached before LONG-NAME was tried.
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // DESC child element (<DESC>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                // DESC has four units, so 6 here, 5 for the advance and 7 for the closing check.
                s.__n25847212264bcb4a2fbc2383 (6);

                // A four-unit name fits in one LongAt after the first-unit check, so the whole
                // opening compare is two units checked alone plus one four-unit read.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 68 &&
                    (LongAt (s, 1) ^ 18859179926421572L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (5u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 5u;
                    bool bScanSubelement;
                    // Parsed by MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa, which matches the type
                    // string ToXml uses for DESC.
                    TheNewObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </DESC>
                        s.__n25847212264bcb4a2fbc2383 (7);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 18859179926421572L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("DESC");
                            }
                        // Advance by n+2 = 6, past the leading units and the name.
                        s.__nfbf985a0b409cfd823ca7453 += 6u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // CATEGORY child element (<CATEGORY>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // CATEGORY has eight units, so 10, 9 and 11 are the counts for its compares.
                s.__n25847212264bcb4a2fbc2383 (10);

                // Two LongAt reads cover exactly the eight name units after the first one, with no
                // trailing partial read.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 67 &&
                    (LongAt (s, 1) ^ 19422134174548035L |
                     LongAt (s, 5) ^ 25051625119744071L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (9u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 9u;
                    bool bScanSubelement;
                    // Parsed by CATEGORY_STRING.afb, the type string ToXml also writes for this
                    // child.
                    TheNewObject.m_CATEGORY = CATEGORY_STRING.afb (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </CATEGORY>
                        s.__n25847212264bcb4a2fbc2383 (11);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 19422134174548035L |
                             LongAt (s, 6) ^ 25051625119744071L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("CATEGORY");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 10u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // ADMIN_DATA child element (<ADMIN-DATA>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // ADMIN-DATA has ten units, the same length as SHORT-NAME, so its counts 12, 11
                // and 13 are the same.
                s.__n25847212264bcb4a2fbc2383 (12);

                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 65 &&
                    (LongAt (s, 1) ^ 20548004016816193L |
                     LongAt (s, 5) ^ 18296165546917966L |
                     UIntAt (s, 9) ^ 4259924u) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (11u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 11u;
                    bool bScanSubelement;
                    // The namespace-qualified name picks the type rather than the same-named
                    // member inherited by this class.
                    TheNewObject.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </ADMIN-DATA>
                        s.__n25847212264bcb4a2fbc2383 (13);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 20548004016816193L |
                             LongAt (s, 6) ^ 18296165546917966L |
                             UIntAt (s, 10) ^ 4259924u) != 0L)
                            {
                            // A wrong closing tag for ADMIN-DATA is reported here.
                            s.__ne0e72642323c3b9944a1ee93 ("ADMIN-DATA");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 12u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // INTRODUCTION child element (<INTRODUCTION>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // INTRODUCTION has twelve units, giving 14 here and 15 for the closing check.
                s.__n25847212264bcb4a2fbc2383 (14);

                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 73 &&
                    (LongAt (s, 1) ^ 23081308872638537L |
                     LongAt (s, 5) ^ 18859188516290639L |
                     LongAt (s, 9) ^ 21955387490631764L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (13u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 13u;
                    bool bScanSubelement;
                    // Parsed by DOCUMENTATION_BLOCK.afx, which agrees with the type ToXml passes
                    // for INTRODUCTION.
                    TheNewObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </INTRODUCTION>
                        s.__n25847212264bcb4a2fbc2383 (15);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 23081308872638537L |
                             LongAt (s, 6) ^ 18859188516290639L |
                             LongAt (s, 10) ^ 21955387490631764L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("INTRODUCTION");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 14u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // ANNOTATIONS child element (<ANNOTATIONS>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // ANNOTATIONS has eleven units, so 13 here and 14 for the closing check.
                s.__n25847212264bcb4a2fbc2383 (13);

                // The eleven name units are read as two LongAt, one UIntAt and one CharAt, which
                // add up to exactly units 1 to 11.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 65 &&
                    (LongAt (s, 1) ^ 22236858172702785L |
                     LongAt (s, 5) ^ 20548034081390676L |
                     UIntAt (s, 9) ^ 5111887u |
                     CharAt (s, 11) ^ 83) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (12u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 12u;
                    bool bScanSubelement;
                    // Qualified with the namespace so that the type, not the same-named member,
                    // supplies the static parser.
                    TheNewObject.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </ANNOTATIONS>
                        s.__n25847212264bcb4a2fbc2383 (14);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 22236858172702785L |
                             LongAt (s, 6) ^ 20548034081390676L |
                             UIntAt (s, 10) ^ 5111887u |
                             CharAt (s, 12) ^ 83) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("ANNOTATIONS");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 13u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // VARIATION_POINT child element (<VARIATION-POINT>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // VARIATION-POINT has fifteen units, giving 17, 16 and 18.
                s.__n25847212264bcb4a2fbc2383 (17);

                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 86 &&
                    (LongAt (s, 1) ^ 20548025491456086L |
                     LongAt (s, 5) ^ 22236836698259521L |
                     LongAt (s, 9) ^ 22236866760474702L |
                     UIntAt (s, 13) ^ 5111881u |
                     CharAt (s, 15) ^ 84) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (16u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 16u;
                    bool bScanSubelement;
                    // VARIATION_POINT is also a property of this class, so the namespace prefix is
                    // what makes this call reach the type's static parser.
                    TheNewObject.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </VARIATION-POINT>
                        s.__n25847212264bcb4a2fbc2383 (18);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 20548025491456086L |
                             LongAt (s, 6) ^ 22236836698259521L |
                             LongAt (s, 10) ^ 22236866760474702L |
                             UIntAt (s, 14) ^ 5111881u |
                             CharAt (s, 16) ^ 84) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("VARIATION-POINT");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 17u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // ACCESS_CONTROL child element (<ACCESS-CONTROL>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-CONTROL";
                // ACCESS-CONTROL has fourteen units, giving 16, 15 and 17.
                s.__n25847212264bcb4a2fbc2383 (16);

                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 65 &&
                    (LongAt (s, 1) ^ 19422061160235073L |
                     LongAt (s, 5) ^ 18859016718581843L |
                     LongAt (s, 9) ^ 23081308872638543L |
                     UIntAt (s, 13) ^ 4980815u) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (15u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool bScanSubelement;
                    // Parsed by ACCESS_CONTROL_ENUM.nvc. The result is stored even when the out
                    // flag says no closing tag follows.
                    TheNewObject.m_ACCESS_CONTROL = ACCESS_CONTROL_ENUM.nvc (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </ACCESS-CONTROL>
                        s.__n25847212264bcb4a2fbc2383 (17);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 19422061160235073L |
                             LongAt (s, 6) ^ 18859016718581843L |
                             LongAt (s, 10) ^ 23081308872638543L |
                             UIntAt (s, 14) ^ 4980815u) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("ACCESS-CONTROL");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 16u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // COMMUNICATION_CONNECTORS child element (<COMMUNICATION-CONNECTORS>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMMUNICATION-CONNECTORS";
                // COMMUNICATION-CONNECTORS has 24 units, giving 26 here, 25 for the advance and 27
                // for the closing check.
                s.__n25847212264bcb4a2fbc2383 (26);

                // Six LongAt reads cover units 1 to 24, so the name length is a multiple of four
                // and needs no trailing partial read.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 67 &&
                    (LongAt (s, 1) ^ 21673903924379715L |
                     LongAt (s, 5) ^ 18859136977338453L |
                     LongAt (s, 9) ^ 22236836698259521L |
                     LongAt (s, 13) ^ 22236810925899854L |
                     LongAt (s, 17) ^ 18859119797469262L |
                     LongAt (s, 21) ^ 23362775259480148L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (25u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 25u;
                    bool bScanSubelement;
                    // Parsed by the MACHINE_DESIGN-prefixed connector list type, the same type the
                    // field and property declare.
                    TheNewObject.m_COMMUNICATION_CONNECTORS = MACHINE_DESIGNCOMMUNICATION_CONNECTORS.iie (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </COMMUNICATION-CONNECTORS>
                        s.__n25847212264bcb4a2fbc2383 (27);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 21673903924379715L |
                             LongAt (s, 6) ^ 18859136977338453L |
                             LongAt (s, 10) ^ 22236836698259521L |
                             LongAt (s, 14) ^ 22236810925899854L |
                             LongAt (s, 18) ^ 18859119797469262L |
                             LongAt (s, 22) ^ 23362775259480148L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("COMMUNICATION-CONNECTORS");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 26u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // ETH_IP_PROPS_REF child element (<ETH-IP-PROPS-REF>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ETH-IP-PROPS-REF";
                // ETH-IP-PROPS-REF has sixteen units, giving 18, 17 and 19.
                s.__n25847212264bcb4a2fbc2383 (18);

                // The LongAt constants at offsets 5, 9 and 13 are the same as in the
                // TCP-IP-PROPS-REF test. Only the leading units tell these two same-length tags
                // apart, and both must match in full.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 69 &&
                    (LongAt (s, 1) ^ 12666683195129925L |
                     LongAt (s, 5) ^ 22518191415623753L |
                     LongAt (s, 9) ^ 23362766669545554L |
                     LongAt (s, 13) ^ 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (17u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool bScanSubelement;
                    // Parsed by MACHINE_DESIGNETH_IP_PROPS_REF.iif, which ToXml writes back with
                    // the type MACHINE-DESIGNETH-IP-PROPS-REF.
                    TheNewObject.m_ETH_IP_PROPS_REF = MACHINE_DESIGNETH_IP_PROPS_REF.iif (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </ETH-IP-PROPS-REF>
                        s.__n25847212264bcb4a2fbc2383 (19);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 12666683195129925L |
                             LongAt (s, 6) ^ 22518191415623753L |
                             LongAt (s, 10) ^ 23362766669545554L |
                             LongAt (s, 14) ^ 19703544727863341L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("ETH-IP-PROPS-REF");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 18u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // PN_RESET_TIMER child element (<PN-RESET-TIMER>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PN-RESET-TIMER";
                // PN-RESET-TIMER has fourteen units, giving 16, 15 and 17.
                s.__n25847212264bcb4a2fbc2383 (16);

                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 80 &&
                    (LongAt (s, 1) ^ 23081141368914000L |
                     LongAt (s, 5) ^ 23644194401878085L |
                     LongAt (s, 9) ^ 21673886744838189L |
                     UIntAt (s, 13) ^ 5374021u) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (15u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 15u;
                    bool bScanSubelement;
                    // TIME_VALUE.oha is the same parser used for PNC-PREPARE-SLEEP-TIMER. Which
                    // field is filled depends only on which slot matched.
                    TheNewObject.m_PN_RESET_TIMER = TIME_VALUE.oha (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </PN-RESET-TIMER>
                        s.__n25847212264bcb4a2fbc2383 (17);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 23081141368914000L |
                             LongAt (s, 6) ^ 23644194401878085L |
                             LongAt (s, 10) ^ 21673886744838189L |
                             UIntAt (s, 14) ^ 5374021u) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("PN-RESET-TIMER");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 16u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // PNC_PREPARE_SLEEP_TIMER child element (<PNC-PREPARE-SLEEP-TIMER>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PNC-PREPARE-SLEEP-TIMER";
                // PNC-PREPARE-SLEEP-TIMER has 23 units, giving 25, 24 and 26.
                s.__n25847212264bcb4a2fbc2383 (25);

                // Five LongAt reads, one UIntAt and one CharAt add up to the 23 name units after
                // the first one.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 80 &&
                    (LongAt (s, 1) ^ 12666661719900240L |
                     LongAt (s, 5) ^ 22518294494969936L |
                     LongAt (s, 9) ^ 12666670310096961L |
                     LongAt (s, 13) ^ 19422069750759507L |
                     LongAt (s, 17) ^ 20548034080079952L |
                     UIntAt (s, 21) ^ 4522061u |
                     CharAt (s, 23) ^ 82) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (24u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 24u;
                    bool bScanSubelement;
                    // A second call to TIME_VALUE.oha produces a separate object for this timer.
                    TheNewObject.m_PNC_PREPARE_SLEEP_TIMER = TIME_VALUE.oha (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </PNC-PREPARE-SLEEP-TIMER>
                        s.__n25847212264bcb4a2fbc2383 (26);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 12666661719900240L |
                             LongAt (s, 6) ^ 22518294494969936L |
                             LongAt (s, 10) ^ 12666670310096961L |
                             LongAt (s, 14) ^ 19422069750759507L |
                             LongAt (s, 18) ^ 20548034080079952L |
                             UIntAt (s, 22) ^ 4522061u |
                             CharAt (s, 24) ^ 82) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("PNC-PREPARE-SLEEP-TIMER");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 25u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // SERVICE_DISCOVER_CONFIGS child element (<SERVICE-DISCOVER-CONFIGS>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SERVICE-DISCOVER-CONFIGS";
                // SERVICE-DISCOVER-CONFIGS has 24 units, the same length as
                // COMMUNICATION-CONNECTORS, so the counts 26, 25 and 27 are the same.
                s.__n25847212264bcb4a2fbc2383 (26);

                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 83 &&
                    (LongAt (s, 1) ^ 24207200188956755L |
                     LongAt (s, 5) ^ 12666670309113929L |
                     LongAt (s, 9) ^ 18859179926683716L |
                     LongAt (s, 13) ^ 23081244448653391L |
                     LongAt (s, 17) ^ 21955387490238509L |
                     LongAt (s, 21) ^ 23362728014446662L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (25u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 25u;
                    bool bScanSubelement;
                    // Parsed by MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS.iih into the field that
                    // ToXml writes with its tag only.
                    TheNewObject.m_SERVICE_DISCOVER_CONFIGS = MACHINE_DESIGNSERVICE_DISCOVER_CONFIGS.iih (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </SERVICE-DISCOVER-CONFIGS>
                        s.__n25847212264bcb4a2fbc2383 (27);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 24207200188956755L |
                             LongAt (s, 6) ^ 12666670309113929L |
                             LongAt (s, 10) ^ 18859179926683716L |
                             LongAt (s, 14) ^ 23081244448653391L |
                             LongAt (s, 18) ^ 21955387490238509L |
                             LongAt (s, 22) ^ 23362728014446662L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("SERVICE-DISCOVER-CONFIGS");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 26u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // TCP_IP_ICMP_PROPS_REF child element (<TCP-IP-ICMP-PROPS-REF>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TCP-IP-ICMP-PROPS-REF";
                // TCP-IP-ICMP-PROPS-REF has 21 units, giving 23, 22 and 24.
                s.__n25847212264bcb4a2fbc2383 (23);

                // The first LongAt constant equals the one in the TCP-IP-PROPS-REF test, so the
                // two tags share their leading units. The full-length compare still keeps a
                // TCP-IP-PROPS-REF child from matching here.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 84 &&
                    (LongAt (s, 1) ^ 12666717553754196L |
                     LongAt (s, 5) ^ 20547866578649161L |
                     LongAt (s, 9) ^ 12666717554409539L |
                     LongAt (s, 13) ^ 22518337444642896L |
                     LongAt (s, 17) ^ 19422125583302739L |
                     CharAt (s, 21) ^ 70) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (22u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 22u;
                    bool bScanSubelement;
                    // Parsed by MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF.iii and stored before the
                    // closing tag is checked.
                    TheNewObject.m_TCP_IP_ICMP_PROPS_REF = MACHINE_DESIGNTCP_IP_ICMP_PROPS_REF.iii (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </TCP-IP-ICMP-PROPS-REF>
                        s.__n25847212264bcb4a2fbc2383 (24);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 12666717553754196L |
                             LongAt (s, 6) ^ 20547866578649161L |
                             LongAt (s, 10) ^ 12666717554409539L |
                             LongAt (s, 14) ^ 22518337444642896L |
                             LongAt (s, 18) ^ 19422125583302739L |
                             CharAt (s, 22) ^ 70) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("TCP-IP-ICMP-PROPS-REF");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 23u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack

                //--------------------------------------------
                // TCP_IP_PROPS_REF child element (<TCP-IP-PROPS-REF>).
                s.__n5e747b5623309ecb8547ce49 ();
                s.__n422bc3492ff34cb974613531++;              // Push the current tag onto the XML tag stack
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TCP-IP-PROPS-REF";
                s.__n25847212264bcb4a2fbc2383 (18);

                // Same sixteen-unit length as ETH-IP-PROPS-REF. Only the first LongAt and the
                // first-unit check differ from that test.
                if (CharAt (s, 0) == 60 && CharAt (s, 1) == 84 &&
                    (LongAt (s, 1) ^ 12666717553754196L |
                     LongAt (s, 5) ^ 22518191415623753L |
                     LongAt (s, 9) ^ 23362766669545554L |
                     LongAt (s, 13) ^ 19703544727863341L) == 0L && s.__nc8d19c0233e2ff22d8e08c18 (17u))
                    {
                    s.__nfbf985a0b409cfd823ca7453 += 17u;
                    bool bScanSubelement;
                    // Parsed by MACHINE_DESIGNTCP_IP_PROPS_REF.iij. This is the last child handled
                    // before the children section ends.
                    TheNewObject.m_TCP_IP_PROPS_REF = MACHINE_DESIGNTCP_IP_PROPS_REF.iij (s, out bScanSubelement);
                    if (bScanSubelement)
                        {
                        // </TCP-IP-PROPS-REF>
                        s.__n25847212264bcb4a2fbc2383 (19);
                        if ((UIntAt (s, 0) ^ 3080252u |
                             LongAt (s, 2) ^ 12666717553754196L |
                             LongAt (s, 6) ^ 22518191415623753L |
                             LongAt (s, 10) ^ 23362766669545554L |
                             LongAt (s, 14) ^ 19703544727863341L) != 0L)
                            {
                            s.__ne0e72642323c3b9944a1ee93 ("TCP-IP-PROPS-REF");
                            }
                        s.__nfbf985a0b409cfd823ca7453 += 18u;

                        if (CharAt (s, 0) == 62)
                            {
                            s.__nfbf985a0b409cfd823ca7453++;
                            }
                        else
                            {
                            // error - something other than > following </...>
                            s.__nf4a8642634f5dd9ed1159f35 ();
                            }
                        }
                    }
                // After this final pop the tag-stack depth equals its value on entry, provided no
                // child threw.
                s.__n422bc3492ff34cb974613531--;              // Pop tag from the XML tag stack
                }

            // Runs on both paths, after the children or straight after the two-unit end form,
            // before the object is returned.
            s.__n5e747b5623309ecb8547ce49 ();
            // The caller uses bScanEndTag to decide whether to match this element's own closing
            // tag, as this method does for each child.
            return TheNewObject;
            }

        // Read the UTF-16 code unit at the given offset from the current scan position.
        private static unsafe ushort CharAt (global::Native.XmlStreamScanner s, uint uOffset) {
            // The address is the buffer base plus (position + offset) times two bytes, since each
            // UTF-16 code unit is two bytes. There is no bounds check here, so callers pass a
            // count to __n25847212264bcb4a2fbc2383 before each group of reads.
            return *((ushort*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + uOffset) * 2ul)));
            }

        // Read two UTF-16 code units at the given offset from the current scan position.
        private static unsafe uint UIntAt (global::Native.XmlStreamScanner s, uint uOffset) {
            // Reads two adjacent code units as one 32-bit value in machine byte order. The packed
            // constants compared against it depend on that order.
            return *((uint*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + uOffset) * 2ul)));
            }

        // Read four UTF-16 code units at the given offset from the current scan position.
        private static unsafe long LongAt (global::Native.XmlStreamScanner s, uint uOffset) {
            // Reads four adjacent code units as one 64-bit value, which lets one XOR test four
            // name characters at once. Unaligned offsets such as 1, 5 and 9 are used, so the read
            // does not depend on 8-byte alignment.
            return *((long*) ((long) s.__nc02178d24f5ed778c06f45b1 + (long) ((s.__nfbf985a0b409cfd823ca7453 + uOffset) * 2ul)));
            }

        // Allocate a new MACHINE_DESIGN object.
        public MACHINE_DESIGN ()
            {
            // Does nothing: every field starts null, and ACCESS_CONTROL is compared with null
            // wherever it is used.
            return;
            }
        }
    #endregion   // end of MACHINE_DESIGN class
}
