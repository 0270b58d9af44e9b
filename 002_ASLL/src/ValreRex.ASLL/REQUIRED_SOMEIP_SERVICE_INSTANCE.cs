/*
 * Converts one element and its children between an in-memory object and XML text, in both
 * directions. ToXml writes the element through ToXml_Wore: the opening tag with S, T and UUID
 * attributes, then every non-null child in one fixed order, then the end tag. FromXml reads the
 * same shape back from a scanner that keeps the buffer, the read position and a stack of open
 * element names. It reads the attributes, then looks for the children in the same order that ToXml
 * writes them. SHORT-NAME must be present; every other child is optional. Each child is parsed by
 * its own type's FromXml, and control comes back here to check that child's end tag.
 */
using XmlScanState = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REQUIRED_SOMEIP_SERVICE_INSTANCE;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds its children as nullable references; a null child is left out on write and is the
    /// result when that child is absent on read. ARIdentifiable supplies the S, T, UUID,
    /// SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields that
    /// ToXml_Wore and FromXml also handle.
    /// </summary>
    public class REQUIRED_SOMEIP_SERVICE_INSTANCE : ARIdentifiable
    {
        /// <summary>
        /// Children declared by this class. Each one stays null until a setter or FromXml assigns
        /// it, and null means the element is left out when written.
        /// </summary>
        protected REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS m_E_2_E_EVENT_PROTECTION_PROPSS;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS m_E_2_E_METHOD_PROTECTION_PROPSS;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS m_SECURE_COM_CONFIGS;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF m_SERVICE_INTERFACE_DEPLOYMENT_REF;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS m_BLACKLISTED_VERSIONS;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS m_CAPABILITY_RECORDS;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS m_METHOD_REQUEST_PROPSS;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS m_REQUIRED_EVENT_GROUPS;
        protected ANY_VERSION_STRING m_REQUIRED_MINOR_VERSION;
        protected ANY_SERVICE_INSTANCE_ID m_REQUIRED_SERVICE_INSTANCE_ID;
        protected REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF m_SD_CLIENT_CONFIG_REF;
        protected SERVICE_VERSION_ACCEPTANCE_KIND_ENUM m_VERSION_DRIVEN_FIND_BEHAVIOR;

        /// <summary>
        /// Each property reads or replaces one backing field directly, with no check. Setting a
        /// property to null removes that child from the next ToXml output.
        /// </summary>
        public REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS E_2_E_EVENT_PROTECTION_PROPSS
        {
            get => m_E_2_E_EVENT_PROTECTION_PROPSS;
            set => m_E_2_E_EVENT_PROTECTION_PROPSS = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS E_2_E_METHOD_PROTECTION_PROPSS
        {
            get => m_E_2_E_METHOD_PROTECTION_PROPSS;
            set => m_E_2_E_METHOD_PROTECTION_PROPSS = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS SECURE_COM_CONFIGS
        {
            get => m_SECURE_COM_CONFIGS;
            set => m_SECURE_COM_CONFIGS = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF SERVICE_INTERFACE_DEPLOYMENT_REF
        {
            get => m_SERVICE_INTERFACE_DEPLOYMENT_REF;
            set => m_SERVICE_INTERFACE_DEPLOYMENT_REF = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS BLACKLISTED_VERSIONS
        {
            get => m_BLACKLISTED_VERSIONS;
            set => m_BLACKLISTED_VERSIONS = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS CAPABILITY_RECORDS
        {
            get => m_CAPABILITY_RECORDS;
            set => m_CAPABILITY_RECORDS = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS METHOD_REQUEST_PROPSS
        {
            get => m_METHOD_REQUEST_PROPSS;
            set => m_METHOD_REQUEST_PROPSS = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS REQUIRED_EVENT_GROUPS
        {
            get => m_REQUIRED_EVENT_GROUPS;
            set => m_REQUIRED_EVENT_GROUPS = value;
        }
        public ANY_VERSION_STRING REQUIRED_MINOR_VERSION
        {
            get => m_REQUIRED_MINOR_VERSION;
            set => m_REQUIRED_MINOR_VERSION = value;
        }
        public ANY_SERVICE_INSTANCE_ID REQUIRED_SERVICE_INSTANCE_ID
        {
            get => m_REQUIRED_SERVICE_INSTANCE_ID;
            set => m_REQUIRED_SERVICE_INSTANCE_ID = value;
        }
        public REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF SD_CLIENT_CONFIG_REF
        {
            get => m_SD_CLIENT_CONFIG_REF;
            set => m_SD_CLIENT_CONFIG_REF = value;
        }
        public SERVICE_VERSION_ACCEPTANCE_KIND_ENUM VERSION_DRIVEN_FIND_BEHAVIOR
        {
            get => m_VERSION_DRIVEN_FIND_BEHAVIOR;
            set => m_VERSION_DRIVEN_FIND_BEHAVIOR = value;
        }

        /// <summary>
        /// Public entry point for writing. It adds a CRLF after the closing tag so that sibling
        /// elements written next start on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is written, the same as in the string overload of FromXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXml_Wore(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Writes the start tag, the attributes, the children and the end tag into sbXml. sTag is
        /// the element name to use. sType is the type name the caller expects, and it decides
        /// whether an xsi:type attribute is needed.
        /// </summary>
        internal void ToXml_Wore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates how much room to reserve for the start tag and its attributes. Each
            // attribute string is counted at 8 units per character, which leaves room for
            // escaping. For example, sTag "X" with only a 4-character S gives
            // 5+1+5+32+5+0+8+0+32+12 = 100. The same tag with no attributes gives 68.
            int iLength = 5 + sTag.Length + 5 +
                (m_S == null ? 0 : m_S.Length * 8) + 5 +
                (m_T == null ? 0 : m_T.Length * 8) + 8 +
                (m_UUID == null ? 0 : m_UUID.Length * 8) + 32 + 12;
            // Reserves the estimated size in a single call, before the many small Append calls
            // that follow.
            sbXml.ReserveNextWrite((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is written only when the caller expected some other type name.
            // With sType equal to "REQUIRED-SOMEIP-SERVICE-INSTANCE" the tag stays bare, so a
            // plain read of the element gives back this class.
            if (sType != "REQUIRED-SOMEIP-SERVICE-INSTANCE")
            {
                sbXml.Append(" xsi:type=\"REQUIRED-SOMEIP-SERVICE-INSTANCE\"");
            }

            // Each attribute is written only when its field is non-null. The value goes through
            // Append_XML, which is applied to every attribute value, and the plain Append calls
            // add the quote characters around it.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_XML(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_XML(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.Append_XML(m_UUID);
                sbXml.Append('"');
            }
            // Closes the start tag and starts a new line. The start tag is always written in open
            // form, even when no child follows.
            sbXml.Append(">\r\n");

            // SHORT-NAME is written only when set. FromXml throws MISSING_TAG when this element is
            // absent, so writing an object with a null short name produces text that this class
            // cannot read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME", "IDENTIFIER");
            }
            // Children are written in exactly the order FromXml looks for them. FromXml finds each
            // optional child only at its own position, so reordering these blocks without
            // reordering the parser leaves children that are never read back.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
            }
            // The base-class descriptive children follow in the order the parser expects:
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS.
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml,"LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml,"DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml,"CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            // ANNOTATIONS and the collection-style children below get only a tag name and no type
            // name, unlike the single-valued children next to them.
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
            }
            // VARIATION-POINT comes before the children declared in this class, matching its
            // position in FromXml.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");
            }
            // The two protection-property collections are written with only their tag, one
            // directly after the other.
            if (m_E_2_E_EVENT_PROTECTION_PROPSS != null)
            {
                m_E_2_E_EVENT_PROTECTION_PROPSS.ToXml(sbXml,"E-2-E-EVENT-PROTECTION-PROPSS");
            }
            if (m_E_2_E_METHOD_PROTECTION_PROPSS != null)
            {
                m_E_2_E_METHOD_PROTECTION_PROPSS.ToXml(sbXml,"E-2-E-METHOD-PROTECTION-PROPSS");
            }
            if (m_SECURE_COM_CONFIGS != null)
            {
                m_SECURE_COM_CONFIGS.ToXml(sbXml,"SECURE-COM-CONFIGS");
            }
            // The reference children pass a type name made from this class's name joined to the
            // element name, the same class that FromXml uses to parse them.
            if (m_SERVICE_INTERFACE_DEPLOYMENT_REF != null)
            {
                m_SERVICE_INTERFACE_DEPLOYMENT_REF.ToXml(sbXml,"SERVICE-INTERFACE-DEPLOYMENT-REF", "REQUIRED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF");
            }
            if (m_BLACKLISTED_VERSIONS != null)
            {
                m_BLACKLISTED_VERSIONS.ToXml(sbXml,"BLACKLISTED-VERSIONS");
            }
            if (m_CAPABILITY_RECORDS != null)
            {
                m_CAPABILITY_RECORDS.ToXml(sbXml,"CAPABILITY-RECORDS");
            }
            if (m_METHOD_REQUEST_PROPSS != null)
            {
                m_METHOD_REQUEST_PROPSS.ToXml(sbXml,"METHOD-REQUEST-PROPSS");
            }
            if (m_REQUIRED_EVENT_GROUPS != null)
            {
                m_REQUIRED_EVENT_GROUPS.ToXml(sbXml,"REQUIRED-EVENT-GROUPS");
            }
            // The two value children get their shared type names, ANY-VERSION-STRING and
            // ANY-SERVICE-INSTANCE-ID, as their second argument.
            if (m_REQUIRED_MINOR_VERSION != null)
            {
                m_REQUIRED_MINOR_VERSION.ToXml(sbXml,"REQUIRED-MINOR-VERSION", "ANY-VERSION-STRING");
            }
            if (m_REQUIRED_SERVICE_INSTANCE_ID != null)
            {
                m_REQUIRED_SERVICE_INSTANCE_ID.ToXml(sbXml,"REQUIRED-SERVICE-INSTANCE-ID", "ANY-SERVICE-INSTANCE-ID");
            }
            if (m_SD_CLIENT_CONFIG_REF != null)
            {
                m_SD_CLIENT_CONFIG_REF.ToXml(sbXml,"SD-CLIENT-CONFIG-REF", "REQUIRED-SOMEIP-SERVICE-INSTANCESD-CLIENT-CONFIG-REF");
            }
            // VERSION-DRIVEN-FIND-BEHAVIOR is the last child, so it is also the last child FromXml
            // can match.
            if (m_VERSION_DRIVEN_FIND_BEHAVIOR != null)
            {
                m_VERSION_DRIVEN_FIND_BEHAVIOR.ToXml(sbXml,"VERSION-DRIVEN-FIND-BEHAVIOR", "SERVICE-VERSION-ACCEPTANCE-KIND-ENUM");
            }

            // Writes the closing tag for sTag, the same name the opening tag used.
            sbXml.End_Element(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root element is expected to be this type, and returns
        /// the object built from it.
        /// </summary>
        public static REQUIRED_SOMEIP_SERVICE_INSTANCE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is built over the text together with the expected root name, and the
            // using block disposes it on return and on a thrown exception alike.
            using (XmlScanState s = new XmlScanState(sXml, "REQUIRED-SOMEIP-SERVICE-INSTANCE", false))
            {
                // The end-tag flag is not needed at top level and is dropped. Only the built
                // object is returned.
                return FromXml(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Works on a scanner that some parent has already moved past "&lt;" and the element name,
        /// so the position is at the first attribute or at the end of the start tag. It returns
        /// with bScanEndTag telling the caller whether to check a matching end tag itself. The
        /// child blocks below use that flag in exactly this way.
        /// </summary>
        internal static unsafe REQUIRED_SOMEIP_SERVICE_INSTANCE FromXml(XmlScanState s, out bool bScanEndTag)
        {
            // A fresh object is made for each call. Fields for attributes and children not found
            // in the input stay null.
            REQUIRED_SOMEIP_SERVICE_INSTANCE xml_obj = new REQUIRED_SOMEIP_SERVICE_INSTANCE();
            // Each flag records whether its attribute has already been read, so that a second
            // occurrence can be reported.
            bool bGotSAttribute = false;
            bool bGotTAttribute = false;
            bool bGotUUIDAttribute = false;

            // Reads the attributes one at a time until the start tag ends. Any attribute other
            // than S, T or UUID is passed over without being stored.
            while (true)
            {
                // Five characters are reserved because the widest test below, the UUID test, reads
                // a 64-bit word covering four characters plus the fifth at Index + 4.
                s.SkipWhiteSpaceForward();
                s.ReserveNextScan(5);
                // LastAttributeName is set to the name about to be tested before each test, and it
                // is cleared to null after the loop.
                s.LastAttributeName = "S";
                // Matches exactly "S=" with no space before the equals sign. Index then moves past
                // both characters so that GetAttributeValue starts at the value.
                if (s.Source[s.Index] == 'S' && s.Source[s.Index + 1] == '=')
                {
                    s.Index += 2;
                    // A repeated S attribute raises ATTRIBUTE_APPEARS_OCCURS_TWICE with the
                    // scanner's SourceUri, instead of overwriting the first value.
                    if (bGotSAttribute)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_APPEARS_OCCURS_TWICE, "S", s.SourceUri);
                    }
                    xml_obj.m_S = s.GetAttributeValue();
                    bGotSAttribute = true;
                    // After a match the loop restarts, so whitespace is skipped again before the
                    // next attribute is tested.
                    continue;
                }
                s.LastAttributeName = "T";
                // Same handling as S, for the T attribute. T is tested only when the S test
                // failed.
                if (s.Source[s.Index] == 'T' && s.Source[s.Index + 1] == '=')
                {
                    s.Index += 2;
                    if (bGotTAttribute)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_APPEARS_OCCURS_TWICE, "T", s.SourceUri);
                    }
                    xml_obj.m_T = s.GetAttributeValue();
                    bGotTAttribute = true;
                    continue;
                }
                s.LastAttributeName = "UUID";
                // The 'U' test is a cheap first filter. After it, one 64-bit read compares four
                // characters against a constant, and the character at Index + 4 must be '='. A
                // match moves Index past those five characters.
                if (s.Source[s.Index] == 'U' && *(long*)(s.Source + s.Index) == 19140611954507861L && s.Source[s.Index + 4] == '=')
                {
                    s.Index += 5;
                    if (bGotUUIDAttribute)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_APPEARS_OCCURS_TWICE, "UUID", s.SourceUri);
                    }
                    xml_obj.m_UUID = s.GetAttributeValue();
                    bGotUUIDAttribute = true;
                    continue;
                }
                // The loop ends at the end of the start tag, either at ">" or at "/>". && binds
                // tighter than ||, so the "/" test only counts when the next character is '>'.
                if (s.Source[s.Index] == '>' || s.Source[s.Index] == '/' && s.Source[s.Index + 1] == '>')
                {
                    break;
                }
                // Anything else, including an attribute that is not recognised, is stepped over,
                // and the loop tries again.
                s.SkipAttributeForward();
            }
            s.LastAttributeName = null;
            // A plain '>' means the element has content. It is consumed, and the flag stays true.
            bScanEndTag = true;
            if (*(char*)(s.Source + s.Index) == '>')
            {
                s.Index++;
            }
            else
            {
                // For any other ending, CheckForEndTagGt decides whether children and a closing
                // tag follow. When it returns false, all the child parsing is skipped.
                bScanEndTag = s.CheckForEndTagGt();
            }

            if (bScanEndTag)
            {
                s.SkipWhiteSpaceForward();
                // Pushes the expected child name onto the scanner's element-name stack before
                // trying to match it. The matching decrement pops it afterwards, so the depth
                // after each block is the same as before.
                s.NestedElementNames[++s.NestedElementDepth] = "SHORT-NAME";
                // SHORT-NAME has 10 characters, so "<" plus the name is 11. One more character is
                // reserved so that ScanIsElementStart(11) can look at the character after the
                // name.
                s.ReserveNextScan(12);
                // Index + 3 is tested on its own as a quick rejection, and then packed 64-bit and
                // 32-bit words covering the name are compared against constants. The differences
                // are OR-ed together, so the whole expression is zero only when every word
                // matches. ScanIsElementStart then confirms the name ends at offset 11.
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'O' &&
                    (*(long*)(s.Source + s.Index + 1) - 23081287397408851L | *(long*)(s.Source + s.Index + 5) - 18296208496590932L |
                    (*(uint*)(s.Source + s.Index + 9) - 4522061u)) == 0L && s.ScanIsElementStart(11))
                {
                    // Moves past "<" and the name, leaving the child's FromXml at its first
                    // attribute, the same precondition this method has.
                    s.Index += 11;
                    // The child parser returns its own end-tag flag. When that flag is false, no
                    // closing tag is expected for SHORT-NAME.
                    xml_obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanEndTagForm11);
                    if (bScanEndTagForm11)
                    {
                        // The end tag is 2 prefix characters plus the 10-character name, 12 in
                        // all. One more character is reserved for the '>' check that follows.
                        s.ReserveNextScan(13);
                        // The first 32-bit word covers the two-character prefix, and the remaining
                        // words are the same name constants used for the start tag, shifted by one
                        // position. A mismatch on any word makes the result non-zero.
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23081287397408851L |
                            *(long*)(s.Source + s.Index + 6) - 18296208496590932L | (*(uint*)(s.Source + s.Index + 10) - 4522061u)) != 0L)
                        {
                            // A closing tag whose name differs is reported with the expected name.
                            s.ThrowEndTagNameNotMatch("SHORT-NAME");
                        }

                        // Moves past the 12 characters of the end tag.
                        s.Index += 12;
                        // 62 is the character code of '>'. A '>' directly after the name is
                        // consumed as a single character.
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            // Otherwise, for example when whitespace comes before '>',
                            // SkipTagForward moves past the rest of the tag.
                            s.SkipTagForward();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If it is not the first child, parsing
                    // stops here with MISSING_TAG, before the name-stack entry is popped.
                    throw new XmlScanException(Error.MISSING_TAG, "SHORT-NAME", s.SourceUri);
                }

                // Pops SHORT-NAME. Whitespace is skipped next, so the next test starts at the
                // following "<".
                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // From here on every child is optional: when the test fails, nothing is consumed
                // and the field stays null.
                s.NestedElementNames[++s.NestedElementDepth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS is 20 characters, so the start is 21 and the reserve is 22.
                // Five 64-bit words at offsets 1 to 17 cover the whole name.
                s.ReserveNextScan(22);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'O' &&
                    (*(long*)(s.Source + s.Index + 1) - 23081287397408851L | *(long*)(s.Source + s.Index + 5) - 18296208496590932L |
                    *(long*)(s.Source + s.Index + 9) - 19703441647796301L | *(long*)(s.Source + s.Index + 13) - 21673878153658450L |
                    *(long*)(s.Source + s.Index + 17) - 23362783849349189L) == 0L && s.ScanIsElementStart(21))
                {
                    s.Index += 21;
                    // Parsed by the collection type defined for this class's fragments.
                    xml_obj.m_SHORT_NAME_FRAGMENTS = REQUIRED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTagForm22);
                    if (bScanEndTagForm22)
                    {
                        // 2 + 20 = 22 characters for the end tag, plus one for the following '>'.
                        s.ReserveNextScan(23);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23081287397408851L |
                            *(long*)(s.Source + s.Index + 6) - 18296208496590932L | *(long*)(s.Source + s.Index + 10) - 19703441647796301L |
                            *(long*)(s.Source + s.Index + 14) - 21673878153658450L | *(long*)(s.Source + s.Index + 18) - 23362783849349189L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("SHORT-NAME-FRAGMENTS");
                        }

                        // Moves past the 22 characters of the end tag.
                        s.Index += 22;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // LONG-NAME is 9 characters: two 64-bit words cover 8 of them and a single
                // character test covers the ninth. The start is 10 characters and 11 are reserved.
                s.NestedElementNames[++s.NestedElementDepth] = "LONG-NAME";
                s.ReserveNextScan(11);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'N' &&
                    (*(long*)(s.Source + s.Index + 1) - 19985058359083084L | *(long*)(s.Source + s.Index + 5) - 21673852384706605L |
                    (s.Source[s.Index + 9] - 'E')) == 0L && s.ScanIsElementStart(10))
                {
                    s.Index += 10;
                    // Parsed as MULTILANGUAGE_LONG_NAME, the type name ToXml passes when writing
                    // this child.
                    xml_obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEndTagForm11);
                    if (bScanEndTagForm11)
                    {
                        // The end tag is 11 characters, and 12 are reserved.
                        s.ReserveNextScan(12);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 19985058359083084L |
                            *(long*)(s.Source + s.Index + 6) - 21673852384706605L | (s.Source[s.Index + 10] - 'E')) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("LONG-NAME");
                        }

                        // Moves past the 11-character end tag.
                        s.Index += 11;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // DESC is 4 characters, so a single 64-bit word after the "<" covers the whole
                // name. The start is 5 characters and 6 are reserved.
                s.NestedElementNames[++s.NestedElementDepth] = "DESC";
                s.ReserveNextScan(6);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'S' &&
                    *(long*)(s.Source + s.Index + 1) - 18859179926421572L == 0L && s.ScanIsElementStart(5))
                {
                    s.Index += 5;
                    // DESC is read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.
                    xml_obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTagForm6);
                    if (bScanEndTagForm6)
                    {
                        // The end tag is 6 characters long: the prefix word plus the same single
                        // name word.
                        s.ReserveNextScan(7);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 18859179926421572L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("DESC");
                        }

                        // Moves past the 6-character end tag.
                        s.Index += 6;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // CATEGORY is 8 characters, covered by exactly two 64-bit words. The start is 9
                // and the reserve is 10.
                s.NestedElementNames[++s.NestedElementDepth] = "CATEGORY";
                s.ReserveNextScan(10);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'T' &&
                    (*(long*)(s.Source + s.Index + 1) - 19422134174548035L | *(long*)(s.Source + s.Index + 5) - 25051625119744071L) == 0L && s.ScanIsElementStart(9))
                {
                    s.Index += 9;
                    // Read as CATEGORY_STRING.
                    xml_obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanEndTagForm10);
                    if (bScanEndTagForm10)
                    {
                        // The end tag is 10 characters, and 11 are reserved.
                        s.ReserveNextScan(11);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 19422134174548035L |
                            *(long*)(s.Source + s.Index + 6) - 25051625119744071L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("CATEGORY");
                        }

                        // Moves past the 10-character end tag.
                        s.Index += 10;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // ADMIN-DATA is 10 characters: two 64-bit words and a 32-bit word, the same
                // pattern as SHORT-NAME but with other constants.
                s.NestedElementNames[++s.NestedElementDepth] = "ADMIN-DATA";
                s.ReserveNextScan(12);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'M' &&
                    (*(long*)(s.Source + s.Index + 1) - 20548004016816193L | *(long*)(s.Source + s.Index + 5) - 18296165546917966L |
                    (*(uint*)(s.Source + s.Index + 9) - 4259924u)) == 0L && s.ScanIsElementStart(11))
                {
                    s.Index += 11;
                    // Read as ADMIN_DATA.
                    xml_obj.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bool bScanEndTagForm12);
                    if (bScanEndTagForm12)
                    {
                        // The end tag is 12 characters, and 13 are reserved.
                        s.ReserveNextScan(13);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 20548004016816193L |
                            *(long*)(s.Source + s.Index + 6) - 18296165546917966L | (*(uint*)(s.Source + s.Index + 10) - 4259924u)) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("ADMIN-DATA");
                        }

                        // Moves past the 12-character end tag.
                        s.Index += 12;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // INTRODUCTION is 12 characters, so three 64-bit words at offsets 1, 5 and 9 cover
                // it. The start is 13 and the reserve is 14.
                s.NestedElementNames[++s.NestedElementDepth] = "INTRODUCTION";
                s.ReserveNextScan(14);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'T' &&
                    (*(long*)(s.Source + s.Index + 1) - 23081308872638537L | *(long*)(s.Source + s.Index + 5) - 18859188516290639L |
                    *(long*)(s.Source + s.Index + 9) - 21955387490631764L) == 0L && s.ScanIsElementStart(13))
                {
                    s.Index += 13;
                    // Read as DOCUMENTATION_BLOCK.
                    xml_obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEndTagForm14);
                    if (bScanEndTagForm14)
                    {
                        // The end tag is 14 characters, and 15 are reserved.
                        s.ReserveNextScan(15);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23081308872638537L |
                            *(long*)(s.Source + s.Index + 6) - 18859188516290639L | *(long*)(s.Source + s.Index + 10) - 21955387490631764L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("INTRODUCTION");
                        }

                        // Moves past the 14-character end tag.
                        s.Index += 14;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // ANNOTATIONS is 11 characters: two 64-bit words, a 32-bit word and one separate
                // character test. The start is 12 and the reserve is 13.
                s.NestedElementNames[++s.NestedElementDepth] = "ANNOTATIONS";
                s.ReserveNextScan(13);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'N' &&
                    (*(long*)(s.Source + s.Index + 1) - 22236858172702785L | *(long*)(s.Source + s.Index + 5) - 20548034081390676L |
                    (*(uint*)(s.Source + s.Index + 9) - 5111887u) | (s.Source[s.Index + 11] - 'S')) == 0L && s.ScanIsElementStart(12))
                {
                    s.Index += 12;
                    // Read as the ANNOTATIONS collection type.
                    xml_obj.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bool bScanEndTagForm13);
                    if (bScanEndTagForm13)
                    {
                        // The end tag is 13 characters, and 14 are reserved.
                        s.ReserveNextScan(14);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 22236858172702785L |
                            *(long*)(s.Source + s.Index + 6) - 20548034081390676L | (*(uint*)(s.Source + s.Index + 10) - 5111887u) |
                            (s.Source[s.Index + 12] - 'S')) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("ANNOTATIONS");
                        }

                        // Moves past the 13-character end tag.
                        s.Index += 13;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // VARIATION-POINT is 15 characters: three 64-bit words, one 32-bit word and one
                // single character. The start is 16 and the reserve is 17.
                s.NestedElementNames[++s.NestedElementDepth] = "VARIATION-POINT";
                s.ReserveNextScan(17);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'R' &&
                    (*(long*)(s.Source + s.Index + 1) - 20548025491456086L | *(long*)(s.Source + s.Index + 5) - 22236836698259521L |
                    *(long*)(s.Source + s.Index + 9) - 22236866760474702L | (*(uint*)(s.Source + s.Index + 13) - 5111881u) |
                    (s.Source[s.Index + 15] - 'T')) == 0L && s.ScanIsElementStart(16))
                {
                    s.Index += 16;
                    // Read as VARIATION_POINT, the last child supplied by the base class; the
                    // children declared in this class follow.
                    xml_obj.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out bool bScanEndTagForm17);
                    if (bScanEndTagForm17)
                    {
                        // The end tag is 17 characters, and 18 are reserved.
                        s.ReserveNextScan(18);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 20548025491456086L |
                            *(long*)(s.Source + s.Index + 6) - 22236836698259521L | *(long*)(s.Source + s.Index + 10) - 22236866760474702L |
                            (*(uint*)(s.Source + s.Index + 14) - 5111881u) | (s.Source[s.Index + 16] - 'T')) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("VARIATION-POINT");
                        }

                        // Moves past the 17-character end tag.
                        s.Index += 17;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // This name is 29 characters, the second longest checked here: seven 64-bit words
                // cover 28 characters and one single character covers the last. The start is 30
                // and the reserve is 31.
                s.NestedElementNames[++s.NestedElementDepth] = "E-2-E-EVENT-PROTECTION-PROPSS";
                s.ReserveNextScan(31);
                // The first constant, at offset 1, is the same one the METHOD variant below uses.
                // The two names are told apart only from the offset 5 word onward.
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == '2' &&
                    (*(long*)(s.Source + s.Index + 1) - 12666588703293509L | *(long*)(s.Source + s.Index + 5) - 24207144352809029L |
                    *(long*)(s.Source + s.Index + 9) - 12666734734344261L | *(long*)(s.Source + s.Index + 13) - 23644237351485520L |
                    *(long*)(s.Source + s.Index + 17) - 20548034081521733L | *(long*)(s.Source + s.Index + 21) - 22518191415492687L |
                    *(long*)(s.Source + s.Index + 25) - 23362766669545554L | (s.Source[s.Index + 29] - 'S')) == 0L && s.ScanIsElementStart(30))
                {
                    s.Index += 30;
                    // Parsed by this class's own event-protection collection type.
                    xml_obj.m_E_2_E_EVENT_PROTECTION_PROPSS = REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.FromXml(s, out bool bScanEndTagForm31);
                    if (bScanEndTagForm31)
                    {
                        // The end tag is 31 characters, and 32 are reserved.
                        s.ReserveNextScan(32);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 12666588703293509L |
                            *(long*)(s.Source + s.Index + 6) - 24207144352809029L | *(long*)(s.Source + s.Index + 10) - 12666734734344261L |
                            *(long*)(s.Source + s.Index + 14) - 23644237351485520L | *(long*)(s.Source + s.Index + 18) - 20548034081521733L |
                            *(long*)(s.Source + s.Index + 22) - 22518191415492687L | *(long*)(s.Source + s.Index + 26) - 23362766669545554L |
                            (s.Source[s.Index + 30] - 'S')) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("E-2-E-EVENT-PROTECTION-PROPSS");
                        }

                        // Moves past the 31-character end tag.
                        s.Index += 31;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // 30 characters: seven 64-bit words and a final 32-bit word. The start is 31 and
                // the reserve is 32.
                s.NestedElementNames[++s.NestedElementDepth] = "E-2-E-METHOD-PROTECTION-PROPSS";
                s.ReserveNextScan(32);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == '2' &&
                    (*(long*)(s.Source + s.Index + 1) - 12666588703293509L | *(long*)(s.Source + s.Index + 5) - 19422104108466245L |
                    *(long*)(s.Source + s.Index + 9) - 19140637723459668L | *(long*)(s.Source + s.Index + 13) - 22236875352703021L |
                    *(long*)(s.Source + s.Index + 17) - 23644185811026004L | *(long*)(s.Source + s.Index + 21) - 12666708964606025L |
                    *(long*)(s.Source + s.Index + 25) - 22518337444642896L | (*(uint*)(s.Source + s.Index + 29) - 5439571u)) == 0L && s.ScanIsElementStart(31))
                {
                    s.Index += 31;
                    // Parsed by this class's own method-protection collection type.
                    xml_obj.m_E_2_E_METHOD_PROTECTION_PROPSS = REQUIRED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.FromXml(s, out bool bScanEndTagForm32);
                    if (bScanEndTagForm32)
                    {
                        // The end tag is 32 characters, and 33 are reserved.
                        s.ReserveNextScan(33);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 12666588703293509L |
                            *(long*)(s.Source + s.Index + 6) - 19422104108466245L | *(long*)(s.Source + s.Index + 10) - 19140637723459668L |
                            *(long*)(s.Source + s.Index + 14) - 22236875352703021L | *(long*)(s.Source + s.Index + 18) - 23644185811026004L |
                            *(long*)(s.Source + s.Index + 22) - 12666708964606025L | *(long*)(s.Source + s.Index + 26) - 22518337444642896L |
                            (*(uint*)(s.Source + s.Index + 30) - 5439571u)) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("E-2-E-METHOD-PROTECTION-PROPSS");
                        }

                        // Moves past the 32-character end tag.
                        s.Index += 32;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // SECURE-COM-CONFIGS is 18 characters: four 64-bit words and one 32-bit word. The
                // start is 19 and the reserve is 20.
                s.NestedElementNames[++s.NestedElementDepth] = "SECURE-COM-CONFIGS";
                s.ReserveNextScan(20);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'C' &&
                    (*(long*)(s.Source + s.Index + 1) - 23925660787736659L | *(long*)(s.Source + s.Index + 5) - 18859016717664338L |
                    *(long*)(s.Source + s.Index + 9) - 18859016718188623L | *(long*)(s.Source + s.Index + 13) - 20547973952700495L |
                    (*(uint*)(s.Source + s.Index + 17) - 5439559u)) == 0L && s.ScanIsElementStart(19))
                {
                    s.Index += 19;
                    // Parsed by this class's own secure-config collection type.
                    xml_obj.m_SECURE_COM_CONFIGS = REQUIRED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS.FromXml(s, out bool bScanEndTagForm20);
                    if (bScanEndTagForm20)
                    {
                        // The end tag is 20 characters, and 21 are reserved.
                        s.ReserveNextScan(21);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23925660787736659L |
                            *(long*)(s.Source + s.Index + 6) - 18859016717664338L | *(long*)(s.Source + s.Index + 10) - 18859016718188623L |
                            *(long*)(s.Source + s.Index + 14) - 20547973952700495L | (*(uint*)(s.Source + s.Index + 18) - 5439559u)) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("SECURE-COM-CONFIGS");
                        }

                        // Moves past the 20-character end tag.
                        s.Index += 20;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // At 32 characters this is the longest child name, covered by eight 64-bit words.
                // The start is 33 and the reserve is 34, the largest reserve in this method.
                s.NestedElementNames[++s.NestedElementDepth] = "SERVICE-INTERFACE-DEPLOYMENT-REF";
                s.ReserveNextScan(34);
                // The last constant, at offset 29, is the same one the SD-CLIENT-CONFIG-REF test
                // uses at offset 17, where that name's final four characters begin.
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'R' &&
                    (*(long*)(s.Source + s.Index + 1) - 24207200188956755L | *(long*)(s.Source + s.Index + 5) - 12666670309113929L |
                    *(long*)(s.Source + s.Index + 9) - 19422134175400009L | *(long*)(s.Source + s.Index + 13) - 18859102617075794L |
                    *(long*)(s.Source + s.Index + 17) - 19422065453760581L | *(long*)(s.Source + s.Index + 21) - 25051612234645584L |
                    *(long*)(s.Source + s.Index + 25) - 23644233055666253L | *(long*)(s.Source + s.Index + 29) - 19703544727863341L) == 0L && s.ScanIsElementStart(33))
                {
                    s.Index += 33;
                    // Parsed by the reference type named after this class, the type name ToXml
                    // also passes for it.
                    xml_obj.m_SERVICE_INTERFACE_DEPLOYMENT_REF = REQUIRED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.FromXml(s, out bool bScanEndTagForm34);
                    if (bScanEndTagForm34)
                    {
                        // The end tag is 34 characters, and 35 are reserved.
                        s.ReserveNextScan(35);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 24207200188956755L |
                            *(long*)(s.Source + s.Index + 6) - 12666670309113929L | *(long*)(s.Source + s.Index + 10) - 19422134175400009L |
                            *(long*)(s.Source + s.Index + 14) - 18859102617075794L | *(long*)(s.Source + s.Index + 18) - 19422065453760581L |
                            *(long*)(s.Source + s.Index + 22) - 25051612234645584L | *(long*)(s.Source + s.Index + 26) - 23644233055666253L |
                            *(long*)(s.Source + s.Index + 30) - 19703544727863341L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("SERVICE-INTERFACE-DEPLOYMENT-REF");
                        }

                        // Moves past the 34-character end tag.
                        s.Index += 34;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // BLACKLISTED-VERSIONS is 20 characters: five 64-bit words. The start is 21 and
                // the reserve is 22.
                s.NestedElementNames[++s.NestedElementDepth] = "BLACKLISTED-VERSIONS";
                s.ReserveNextScan(22);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'A' &&
                    (*(long*)(s.Source + s.Index + 1) - 18859102617468994L | *(long*)(s.Source + s.Index + 5) - 23362736604577867L |
                    *(long*)(s.Source + s.Index + 9) - 12666666014277716L | *(long*)(s.Source + s.Index + 13) - 23362775258824790L |
                    *(long*)(s.Source + s.Index + 17) - 23362758079610953L) == 0L && s.ScanIsElementStart(21))
                {
                    s.Index += 21;
                    // Parsed by this class's version-list collection type.
                    xml_obj.m_BLACKLISTED_VERSIONS = REQUIRED_SOMEIP_SERVICE_INSTANCEBLACKLISTED_VERSIONS.FromXml(s, out bool bScanEndTagForm22);
                    if (bScanEndTagForm22)
                    {
                        // The end tag is 22 characters, and 23 are reserved.
                        s.ReserveNextScan(23);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 18859102617468994L |
                            *(long*)(s.Source + s.Index + 6) - 23362736604577867L | *(long*)(s.Source + s.Index + 10) - 12666666014277716L |
                            *(long*)(s.Source + s.Index + 14) - 23362775258824790L | *(long*)(s.Source + s.Index + 18) - 23362758079610953L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("BLACKLISTED-VERSIONS");
                        }

                        // Moves past the 22-character end tag.
                        s.Index += 22;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // CAPABILITY-RECORDS is 18 characters: four 64-bit words and one 32-bit word. The
                // start is 19 and the reserve is 20.
                s.NestedElementNames[++s.NestedElementDepth] = "CAPABILITY-RECORDS";
                s.ReserveNextScan(20);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'P' &&
                    (*(long*)(s.Source + s.Index + 1) - 18296217087836227L | *(long*)(s.Source + s.Index + 5) - 20547999722176578L |
                    *(long*)(s.Source + s.Index + 9) - 23081141369634900L | *(long*)(s.Source + s.Index + 13) - 23081287397081157L |
                    (*(uint*)(s.Source + s.Index + 17) - 5439556u)) == 0L && s.ScanIsElementStart(19))
                {
                    s.Index += 19;
                    // Parsed by this class's capability-record collection type.
                    xml_obj.m_CAPABILITY_RECORDS = REQUIRED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS.FromXml(s, out bool bScanEndTagForm20);
                    if (bScanEndTagForm20)
                    {
                        // The end tag is 20 characters, and 21 are reserved.
                        s.ReserveNextScan(21);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 18296217087836227L |
                            *(long*)(s.Source + s.Index + 6) - 20547999722176578L | *(long*)(s.Source + s.Index + 10) - 23081141369634900L |
                            *(long*)(s.Source + s.Index + 14) - 23081287397081157L | (*(uint*)(s.Source + s.Index + 18) - 5439556u)) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("CAPABILITY-RECORDS");
                        }

                        // Moves past the 20-character end tag.
                        s.Index += 20;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // METHOD-REQUEST-PROPSS is 21 characters: five 64-bit words and one trailing
                // character. The start is 22 and the reserve is 23.
                s.NestedElementNames[++s.NestedElementDepth] = "METHOD-REQUEST-PROPSS";
                s.ReserveNextScan(23);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'T' &&
                    (*(long*)(s.Source + s.Index + 1) - 20266559104942157L | *(long*)(s.Source + s.Index + 5) - 23081141368258639L |
                    *(long*)(s.Source + s.Index + 9) - 19422138470563909L | *(long*)(s.Source + s.Index + 13) - 22518191415885907L |
                    *(long*)(s.Source + s.Index + 17) - 23362766669545554L | (s.Source[s.Index + 21] - 'S')) == 0L && s.ScanIsElementStart(22))
                {
                    s.Index += 22;
                    // Parsed by this class's method-request collection type.
                    xml_obj.m_METHOD_REQUEST_PROPSS = REQUIRED_SOMEIP_SERVICE_INSTANCEMETHOD_REQUEST_PROPSS.FromXml(s, out bool bScanEndTagForm23);
                    if (bScanEndTagForm23)
                    {
                        // The end tag is 23 characters, and 24 are reserved.
                        s.ReserveNextScan(24);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 20266559104942157L |
                            *(long*)(s.Source + s.Index + 6) - 23081141368258639L | *(long*)(s.Source + s.Index + 10) - 19422138470563909L |
                            *(long*)(s.Source + s.Index + 14) - 22518191415885907L | *(long*)(s.Source + s.Index + 18) - 23362766669545554L |
                            (s.Source[s.Index + 22] - 'S')) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("METHOD-REQUEST-PROPSS");
                        }

                        // Moves past the 23-character end tag.
                        s.Index += 23;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // The three REQUIRED-* children all use the same two constants at offsets 1 and 5
                // and the same character at Index + 3. Only the later words tell them apart, and
                // here the third word does so. This name is 21 characters.
                s.NestedElementNames[++s.NestedElementDepth] = "REQUIRED-EVENT-GROUPS";
                s.ReserveNextScan(23);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'Q' &&
                    (*(long*)(s.Source + s.Index + 1) - 23925720917278802L | *(long*)(s.Source + s.Index + 5) - 19140594774442057L |
                    *(long*)(s.Source + s.Index + 9) - 19422142764744749L | *(long*)(s.Source + s.Index + 13) - 19984916625489998L |
                    *(long*)(s.Source + s.Index + 17) - 22518363214250066L | (s.Source[s.Index + 21] - 'S')) == 0L && s.ScanIsElementStart(22))
                {
                    s.Index += 22;
                    // Parsed by this class's event-group collection type.
                    xml_obj.m_REQUIRED_EVENT_GROUPS = REQUIRED_SOMEIP_SERVICE_INSTANCEREQUIRED_EVENT_GROUPS.FromXml(s, out bool bScanEndTagForm23);
                    if (bScanEndTagForm23)
                    {
                        // The end tag is 23 characters, and 24 are reserved.
                        s.ReserveNextScan(24);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23925720917278802L |
                            *(long*)(s.Source + s.Index + 6) - 19140594774442057L | *(long*)(s.Source + s.Index + 10) - 19422142764744749L |
                            *(long*)(s.Source + s.Index + 14) - 19984916625489998L | *(long*)(s.Source + s.Index + 18) - 22518363214250066L |
                            (s.Source[s.Index + 22] - 'S')) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("REQUIRED-EVENT-GROUPS");
                        }

                        // Moves past the 23-character end tag.
                        s.Index += 23;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // 22 characters: five 64-bit words and a 32-bit word. The start is 23 and the
                // reserve is 24.
                s.NestedElementNames[++s.NestedElementDepth] = "REQUIRED-MINOR-VERSION";
                s.ReserveNextScan(24);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'Q' &&
                    (*(long*)(s.Source + s.Index + 1) - 23925720917278802L | *(long*)(s.Source + s.Index + 5) - 19140594774442057L |
                    *(long*)(s.Source + s.Index + 9) - 21955361721090093L | *(long*)(s.Source + s.Index + 13) - 24207041276018767L |
                    *(long*)(s.Source + s.Index + 17) - 20548029787537477L | (*(uint*)(s.Source + s.Index + 21) - 5111887u)) == 0L && s.ScanIsElementStart(23))
                {
                    s.Index += 23;
                    // Read as ANY_VERSION_STRING, the type name ToXml passes for this child.
                    xml_obj.m_REQUIRED_MINOR_VERSION = ANY_VERSION_STRING.FromXml(s, out bool bScanEndTagForm24);
                    if (bScanEndTagForm24)
                    {
                        // The end tag is 24 characters, and 25 are reserved.
                        s.ReserveNextScan(25);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23925720917278802L |
                            *(long*)(s.Source + s.Index + 6) - 19140594774442057L | *(long*)(s.Source + s.Index + 10) - 21955361721090093L |
                            *(long*)(s.Source + s.Index + 14) - 24207041276018767L | *(long*)(s.Source + s.Index + 18) - 20548029787537477L |
                            (*(uint*)(s.Source + s.Index + 22) - 5111887u)) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("REQUIRED-MINOR-VERSION");
                        }

                        // Moves past the 24-character end tag.
                        s.Index += 24;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // 28 characters, covered by seven 64-bit words at offsets 1 to 25. The start is 29
                // and the reserve is 30.
                s.NestedElementNames[++s.NestedElementDepth] = "REQUIRED-SERVICE-INSTANCE-ID";
                s.ReserveNextScan(30);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'Q' &&
                    (*(long*)(s.Source + s.Index + 1) - 23925720917278802L | *(long*)(s.Source + s.Index + 5) - 19140594774442057L |
                    *(long*)(s.Source + s.Index + 9) - 23081244448456749L | *(long*)(s.Source + s.Index + 13) - 19422061160628310L |
                    *(long*)(s.Source + s.Index + 17) - 23362758079217709L | *(long*)(s.Source + s.Index + 21) - 18859158451322964L |
                    *(long*)(s.Source + s.Index + 25) - 19140611951886405L) == 0L && s.ScanIsElementStart(29))
                {
                    s.Index += 29;
                    // Read as ANY_SERVICE_INSTANCE_ID.
                    xml_obj.m_REQUIRED_SERVICE_INSTANCE_ID = ANY_SERVICE_INSTANCE_ID.FromXml(s, out bool bScanEndTagForm30);
                    if (bScanEndTagForm30)
                    {
                        // The end tag is 30 characters, and 31 are reserved.
                        s.ReserveNextScan(31);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23925720917278802L |
                            *(long*)(s.Source + s.Index + 6) - 19140594774442057L | *(long*)(s.Source + s.Index + 10) - 23081244448456749L |
                            *(long*)(s.Source + s.Index + 14) - 19422061160628310L | *(long*)(s.Source + s.Index + 18) - 23362758079217709L |
                            *(long*)(s.Source + s.Index + 22) - 18859158451322964L | *(long*)(s.Source + s.Index + 26) - 19140611951886405L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("REQUIRED-SERVICE-INSTANCE-ID");
                        }

                        // Moves past the 30-character end tag.
                        s.Index += 30;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // SD-CLIENT-CONFIG-REF is 20 characters, covered by five 64-bit words. The start
                // is 21 and the reserve is 22.
                s.NestedElementNames[++s.NestedElementDepth] = "SD-CLIENT-CONFIG-REF";
                s.ReserveNextScan(22);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == '-' &&
                    (*(long*)(s.Source + s.Index + 1) - 18859016717598803L | *(long*)(s.Source + s.Index + 5) - 21955344540958796L |
                    *(long*)(s.Source + s.Index + 9) - 22236810925899860L | *(long*)(s.Source + s.Index + 13) - 19985036883656782L |
                    *(long*)(s.Source + s.Index + 17) - 19703544727863341L) == 0L && s.ScanIsElementStart(21))
                {
                    s.Index += 21;
                    // Parsed by this class's service-discovery client reference type.
                    xml_obj.m_SD_CLIENT_CONFIG_REF = REQUIRED_SOMEIP_SERVICE_INSTANCESD_CLIENT_CONFIG_REF.FromXml(s, out bool bScanEndTagForm22);
                    if (bScanEndTagForm22)
                    {
                        // The end tag is 22 characters, and 23 are reserved.
                        s.ReserveNextScan(23);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 18859016717598803L |
                            *(long*)(s.Source + s.Index + 6) - 21955344540958796L | *(long*)(s.Source + s.Index + 10) - 22236810925899860L |
                            *(long*)(s.Source + s.Index + 14) - 19985036883656782L | *(long*)(s.Source + s.Index + 18) - 19703544727863341L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("SD-CLIENT-CONFIG-REF");
                        }

                        // Moves past the 22-character end tag.
                        s.Index += 22;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
                // The last child checked: 28 characters in seven 64-bit words. The start is 29 and
                // the reserve is 30.
                s.NestedElementNames[++s.NestedElementDepth] = "VERSION-DRIVEN-FIND-BEHAVIOR";
                s.ReserveNextScan(30);
                if (s.Source[s.Index] == '<' && s.Source[s.Index + 3] == 'R' &&
                    (*(long*)(s.Source + s.Index + 1) - 23362775258824790L | *(long*)(s.Source + s.Index + 5) - 12666708964606025L |
                    *(long*)(s.Source + s.Index + 9) - 24207161535103044L | *(long*)(s.Source + s.Index + 13) - 19703441648386117L |
                    *(long*)(s.Source + s.Index + 17) - 12666666014867529L | *(long*)(s.Source + s.Index + 21) - 18296182728360002L |
                    *(long*)(s.Source + s.Index + 25) - 23081287397474390L) == 0L && s.ScanIsElementStart(29))
                {
                    s.Index += 29;
                    // Read as SERVICE_VERSION_ACCEPTANCE_KIND_ENUM.
                    xml_obj.m_VERSION_DRIVEN_FIND_BEHAVIOR = SERVICE_VERSION_ACCEPTANCE_KIND_ENUM.FromXml(s, out bool bScanEndTagForm30);
                    if (bScanEndTagForm30)
                    {
                        // The end tag is 30 characters, and 31 are reserved.
                        s.ReserveNextScan(31);
                        if (((*(uint*)(s.Source + s.Index) - 3080252u) | *(long*)(s.Source + s.Index + 2) - 23362775258824790L |
                            *(long*)(s.Source + s.Index + 6) - 12666708964606025L | *(long*)(s.Source + s.Index + 10) - 24207161535103044L |
                            *(long*)(s.Source + s.Index + 14) - 19703441648386117L | *(long*)(s.Source + s.Index + 18) - 12666666014867529L |
                            *(long*)(s.Source + s.Index + 22) - 18296182728360002L | *(long*)(s.Source + s.Index + 26) - 23081287397474390L) != 0L)
                        {
                            s.ThrowEndTagNameNotMatch("VERSION-DRIVEN-FIND-BEHAVIOR");
                        }

                        // Moves past the 30-character end tag.
                        s.Index += 30;
                        if (((ushort*)(s.Source + s.Index))[0] == 62)
                        {
                            s.Index += 1;
                        }
                        else
                        {
                            s.SkipTagForward();
                        }
                    }
                }

                // Pops the last pushed name, so the depth is back to what it was at entry. The
                // position is left at this element's own closing tag, which the caller checks
                // because bScanEndTag is true.
                s.NestedElementDepth--;
                s.SkipWhiteSpaceForward();
            }
            else
            {
                // With no content to parse, only the trailing whitespace is skipped, and
                // bScanEndTag carries CheckForEndTagGt's result back to the caller.
                s.SkipWhiteSpaceForward();
            }

            // Returns the object with whatever attributes and children were found. Every field not
            // matched keeps its null default.
            return xml_obj;
        }
    }
}
