/*
 * Holds the data of one PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION XML element and converts
 * it to and from XML text. ToXmlInner writes the start tag with the optional S, T and UUID
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps a string
 * in an XmlStreamScanner and calls fromXmlInner. That method reads the attributes in any order,
 * then tries each child slot once in the same fixed order, matching tag names by comparing raw
 * chars in the scanner's buffer through unsafe pointer reads. The scanner's Position, TagLevel and
 * Levels are shared state: each slot pushes its name, hands Position to the child type's
 * fromXmlInner, and pops again. Because writer and reader share one order, adding or moving a
 * child means changing both methods together.
 */
using ValreRex.Xml.Dialects.File_PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Diagnostics.Tracing;
using System.Linq;

namespace ValreRex.ASLL
    {
        /// <summary>
        /// Element type that adds a short-name fragment list, a variation point, a connector
        /// reference, two multicast addresses and two ports to what it gets from ARIdentifiable.
        /// The base-class fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY,
        /// m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS are read and assigned here directly, so
        /// both serializer methods depend on them staying accessible from this class.
        /// </summary>
        public class PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION : ARIdentifiable
        {
            #region Private fields

            /// <summary>
            /// Every field is optional to the writer: null means ToXmlInner leaves that child
            /// element out. fromXmlInner sets a field only when its element is found, so an absent
            /// element leaves the field null. The fields are protected, so fromXmlInner fills them
            /// on the new record without going through the properties.
            /// </summary>
            protected PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
            protected VARIATION_POINT m_VARIATION_POINT;
            /// <summary>
            /// Uses a reference type specific to this element rather than a shared one. ToXmlInner
            /// passes that type's schema name as sType when writing it.
            /// </summary>
            protected PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF
                m_COMMUNICATION_CONNECTOR_REF;
            /// <summary>
            /// The address is kept in its string wrapper type. This file does no address check of
            /// its own; reading and writing the value are left to IP4_ADDRESS_STRING's fromXmlInner
            /// and ToXml.
            /// </summary>
            protected IP4_ADDRESS_STRING m_IPV_4_MULTICAST_IP_ADDRESS;
            /// <summary>
            /// IPv6 counterpart of the field above, handled the same way through
            /// IP6_ADDRESS_STRING.
            /// </summary>
            protected IP6_ADDRESS_STRING m_IPV_6_MULTICAST_IP_ADDRESS;
            /// <summary>
            /// Both ports use POSITIVE_INTEGER and this class adds no range check, so any value
            /// that type accepts is stored and written back unchanged.
            /// </summary>
            protected POSITIVE_INTEGER m_TCP_PORT;
            protected POSITIVE_INTEGER m_UDP_PORT;

            #endregion

            #region Public properties

            /// <summary>
            /// Like every property below, this is a plain accessor with no validation or side
            /// effect. Assigning null drops the element from the next ToXml output.
            /// </summary>
            public PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS
                SHORT_NAME_FRAGMENTS
            {
                get
                {
                    return m_SHORT_NAME_FRAGMENTS;
                }
                set { m_SHORT_NAME_FRAGMENTS = value; }
            }

            /// <summary>
            /// Exposes the variation point that ToXmlInner writes after ANNOTATIONS and before the
            /// connector reference.
            /// </summary>
            public VARIATION_POINT VARIATION_POINT
            {
                get
                {
                    return m_VARIATION_POINT;
                }
                set { m_VARIATION_POINT = value; }
            }

            /// <summary>
            /// The reference child is written under the tag COMMUNICATION-CONNECTOR-REF. Setting it
            /// to null removes that tag from the output.
            /// </summary>
            public PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF
                COMMUNICATION_CONNECTOR_REF
            {
                get
                {
                    return m_COMMUNICATION_CONNECTOR_REF;
                }
                set { m_COMMUNICATION_CONNECTOR_REF = value; }
            }

            /// <summary>
            /// Reading and writing the value are left to IP4_ADDRESS_STRING, so no address format
            /// check happens in this property.
            /// </summary>
            public IP4_ADDRESS_STRING IPV_4_MULTICAST_IP_ADDRESS
            {
                get
                {
                    return m_IPV_4_MULTICAST_IP_ADDRESS;
                }
                set { m_IPV_4_MULTICAST_IP_ADDRESS = value; }
            }

            /// <summary>
            /// Same as the IPv4 property but for IP6_ADDRESS_STRING. The two are independent, so
            /// both, one or neither may be set.
            /// </summary>
            public IP6_ADDRESS_STRING IPV_6_MULTICAST_IP_ADDRESS
            {
                get
                {
                    return m_IPV_6_MULTICAST_IP_ADDRESS;
                }
                set { m_IPV_6_MULTICAST_IP_ADDRESS = value; }
            }

            /// <summary>
            /// TCP-PORT is written before UDP-PORT, and fromXmlInner expects them in that order.
            /// </summary>
            public POSITIVE_INTEGER TCP_PORT
            {
                get
                {
                    return m_TCP_PORT;
                }
                set { m_TCP_PORT = value; }
            }

            /// <summary>
            /// Last child in the element; ToXmlInner writes it just before the end tag.
            /// </summary>
            public POSITIVE_INTEGER UDP_PORT
            {
                get
                {
                    return m_UDP_PORT;
                }
                set { m_UDP_PORT = value; }
            }

            #endregion

            #region ToXml

            /// <summary>
            /// Public entry for writing. sTag is the element name to emit and sType is the schema
            /// type name the caller expects; ToXmlInner compares the two to decide on an xsi:type
            /// attribute.
            /// </summary>
            public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
            {
                ToXmlInner(sbXml, sTag, sType);
                // The CRLF goes after the end tag written by ToXmlInner, so each element produced
                // through ToXml ends its own line.
                sbXml.Append('\r', '\n');
            }

            /// <summary>
            /// Writes the element without a trailing line break, which lets a caller add its own
            /// separator. Child objects are asked to write themselves through their ToXml overloads
            /// with the schema tag and type names.
            /// </summary>
            internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
            {
                // Rough size of the start tag only; the children are not counted. The text "
                // xsi:type=\"…\"" is 10 + 1 + 47 + 1 = 59 chars, which is the 47 + 12. Each
                // present attribute adds its fixed text (" S=\"" plus the closing quote is 5; the
                // UUID form is 8) and eight chars per value char. Example: a 47-char tag, S and T
                // null and a 36-char UUID give 5+47+5+0+5+0+8+288+47+12 = 417.
                int iStringLen = 5 + sTag.Length + 5 +
                                 (m_S != null ? 8 * m_S.Length : 0) + 5 +
                                 (m_T != null ? 8 * m_T.Length : 0) + 8 +
                                 (m_UUID != null ? 8 * m_UUID.Length : 0) + 47 + 12;

                // Reserves the estimated room in one step before the appends below. The cast to
                // uint assumes the estimate is never negative, which holds because every term is a
                // non-negative length or constant.
                sbXml.GrowToCapacity((uint)iStringLen);
                sbXml.Append('<');
                sbXml.Append(sTag);


                // xsi:type is added only when the caller's expected type name differs from this
                // element's own type. For example, a parent that writes this object under a more
                // general type name gets the concrete type stated explicitly; a caller passing the
                // exact name gets no extra attribute.
                if (sType != "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION")
                {
                    sbXml.Append(" xsi:type=\"PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION\"");
                }

                // Attributes are always written in the order S, T, UUID, and each is skipped only
                // when null. An empty string is still written, as an attribute with an empty
                // value. The value goes through AppendWithQuotationMarks and is enclosed in '"'.
                if (m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendWithQuotationMarks(m_S);
                    sbXml.Append('"');
                }

                if (m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendWithQuotationMarks(m_T);
                    sbXml.Append('"');
                }

                if (m_UUID != null)
                {
                    sbXml.Append(" UUID=\"");
                    sbXml.AppendWithQuotationMarks(m_UUID);
                    sbXml.Append('"');
                }

                // '>' and CRLF are written even when no child follows, so this writer never
                // produces the self-closing '/>' form that fromXmlInner also accepts.
                sbXml.Append('>', '\r', '\n');

                // The children below are written in exactly the order fromXmlInner tries them.
                // fromXmlInner throws ERR_117 when SHORT-NAME is missing, so output can only be
                // read back when m_SHORT_NAME is set.
                if (m_SHORT_NAME != null)
                {
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }

                // Unlike most children, the fragment list's ToXml takes just the tag name and no
                // type name.
                if (m_SHORT_NAME_FRAGMENTS != null)
                {
                    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
                }

                // LONG-NAME follows SHORT-NAME-FRAGMENTS; fromXmlInner has no slot for it before
                // that position.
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

                // ANNOTATIONS is the other child written through the tag-only ToXml overload.
                if (m_ANNOTATIONS != null)
                {
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }

                // VARIATION-POINT is the first child in the output that is declared in this class
                // rather than inherited.
                if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }

                if (m_COMMUNICATION_CONNECTOR_REF != null)
                {
                    // The type name passed here is the concatenation of this element's name and
                    // the child tag, matching the nested reference type.
                    m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF",
                        "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATIONCOMMUNICATION-CONNECTOR-REF");
                }

                // The two address children are written IPv4 first; fromXmlInner also tries the
                // IPv4 slot before the IPv6 slot.
                if (m_IPV_4_MULTICAST_IP_ADDRESS != null)
                {
                    m_IPV_4_MULTICAST_IP_ADDRESS.ToXml(sbXml, "IPV-4-MULTICAST-IP-ADDRESS",
                        "IP4-ADDRESS-STRING");
                }

                if (m_IPV_6_MULTICAST_IP_ADDRESS != null)
                {
                    m_IPV_6_MULTICAST_IP_ADDRESS.ToXml(sbXml, "IPV-6-MULTICAST-IP-ADDRESS",
                        "IP6-ADDRESS-STRING");
                }

                // Both port children use POSITIVE-INTEGER as their type name and differ only in
                // tag.
                if (m_TCP_PORT != null)
                {
                    m_TCP_PORT.ToXml(sbXml, "TCP-PORT", "POSITIVE-INTEGER");
                }

                if (m_UDP_PORT != null)
                {
                    m_UDP_PORT.ToXml(sbXml, "UDP-PORT", "POSITIVE-INTEGER");
                }

                // Closes with sTag, the same name used in the start tag. The element's end tag is
                // therefore whatever the caller chose, not the fixed type name.
                sbXml.AppendEndTag(sTag);
            }

            #endregion

            #region FromXml

            /// <summary>
            /// Parses a complete XML string whose root element is this type. The flag that says
            /// whether an end tag is still expected is discarded here, and no further check on the
            /// rest of the string is made in this method.
            /// </summary>
            public static PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION FromXml(string sXml)
            {
                // The using block disposes the scanner once fromXmlInner returns or throws. The
                // expected root name and the false argument go to the scanner's constructor as
                // given.
                using (global::Native.XmlStreamScanner s =
                       new global::Native.XmlStreamScanner(sXml, "PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATION",
                           false)) return fromXmlInner(s, out bool scanEndTag);
            }

            /// <summary>
            /// Reads one element starting at the scanner's current Position, which must be just
            /// past the tag name, where attributes or '&gt;' begin. On return, bScanEndTag tells
            /// the caller whether content was read and a matching end tag must still be consumed.
            /// The caller does that, just as this method does for each of its own children.
            /// </summary>
            internal static unsafe PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION fromXmlInner(global::Native.XmlStreamScanner s,
                out bool bScanEndTag)
            {
                // The record is created before any scanning. Fields are assigned as their parts
                // are found, and an exception means the partly filled record is never returned.
                PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION record =
                    new PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATION();
                // Each attribute name constant serves both as the scanner's TagForException and as
                // the name reported in a duplicate-attribute error.
                const string KATTRIBUTE_S =
                    "S";
                // Each flag turns true once its attribute is read, so that a second occurrence can
                // be detected.
                bool bS = false;
                const string KATTRIBUTE_T =
                    "T";
                bool bT = false;
                const string KATTRIBUTE_UUID =
                    "UUID";
                bool bUUID = false;

                // Attribute loop: each pass consumes one attribute and continues, so S, T and UUID
                // may appear in any order. The loop exits only at '>' or '/>'.
                for (;;)
                {
                    s.StoreLevel();

                    // <attribute name="S" type="xsd:string" use="optional" />
                    s.NeedLength(5);
                    // TagForException is set before each test, so an error raised while scanning
                    // that attribute's value carries the attribute's name.
                    s.TagForException = KATTRIBUTE_S;
                    // A uint read covers two UTF-16 chars, so one compare checks the name and the
                    // '=' together. The '=' must follow the name directly for this test to match.
                    // NeedLength(5) above covers the longest test, the five chars of 'UUID='.
                    if (*(uint*)((char*)s.InputBuffer + s.Position) == 3997779) // 'S='
                    {
                        // Steps past the two matched chars, so ScanAttributeValue starts right
                        // after the '='.
                        s.Position += 2;
                        // A repeated S attribute throws ERR_122 with the attribute name and the
                        // scanner's FullTag, instead of overwriting the earlier value.
                        if (bS)
                        {
                            throw new XmlScanException(Error.ERR_122, KATTRIBUTE_S,
                                s.FullTag);
                        }

                        record.m_S = s.ScanAttributeValue();
                        bS = true;
                        // Goes back to the top of the loop to look for the next attribute.
                        continue;
                    }

                    s.TagForException = KATTRIBUTE_T;
                    // Same two-char test as for S, done only when the S test failed. One position
                    // can match at most one of these branches.
                    if (*(uint*)((char*)s.InputBuffer + s.Position) == 3997780) // 'T='
                    {
                        s.Position += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.ERR_122, KATTRIBUTE_T,
                                s.FullTag);
                        }

                        record.m_T = s.ScanAttributeValue();
                        bT = true;
                        continue;
                    }

                    s.TagForException = KATTRIBUTE_UUID;
                    // The single-char test for 'U' rejects most input before the 8-byte read. The
                    // long then covers the four chars 'UUID', and the char at offset 4 must be
                    // '='. All reads stay within the five chars asked for by NeedLength(5).
                    if (*((char*)s.InputBuffer + s.Position) == 85 /*U*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position) == 19140611954507861 /*UUID*/
                        && *((char*)s.InputBuffer + s.Position + 4) == 61 /*=*/) // 'UUID='
                    {
                        // Skips all five matched chars, 'UUID=' included.
                        s.Position += 5;
                        if (bUUID)
                        {
                            throw new XmlScanException(Error.ERR_122, KATTRIBUTE_UUID,
                                s.FullTag);
                        }

                        // The UUID is stored as scanned; this method does not check its format.
                        record.m_UUID = s.ScanAttributeValue();
                        bUUID = true;
                        continue;
                    }

                    // && binds tighter than ||, so the loop stops at '>' or at the two-char pair
                    // '/>'. A lone '/' not followed by '>' does not stop the loop and goes to
                    // UnknownAttribute.
                    if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/ ||
                        *((char*)s.InputBuffer + s.Position) == 47 /*/*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 62 /*>*/) break;
                    // Anything that is neither a known attribute nor the end of the start tag is
                    // handed to the scanner's UnknownAttribute, and the loop runs again after that
                    // call returns.
                    s.UnknownAttribute();
                }

                // Cleared so that errors raised while reading child elements are not reported
                // against the last attribute.
                s.TagForException = null;

                // Defaults to true, which covers the '>' case where content and an end tag follow.
                bScanEndTag = true;
                // Only the two stop cases of the loop get here, so the else branch is the '/>'
                // case.
                if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/)
                {
                    s.Position++; // '>' - the start tag is closed, the content follows
                }
                else
                {
                    // '/>' - empty tag (e.g. <A />)
                    bScanEndTag = s.IgnoreWhiteSpace();
                }

                // Children are read only while the flag is true. When an empty element leaves it
                // false, even the mandatory SHORT-NAME is not required, and the record keeps only
                // its attributes.
                if (bScanEndTag)
                {
                    // <tag id="SHORT-NAME" rule="mandatory" type="IDENTIFIER" />
                    s.StoreLevel();
                    // Each slot pushes its tag name onto the scanner's Levels at the next
                    // TagLevel, so errors raised inside the child see the full path, and pops it
                    // afterwards.
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "SHORT-NAME";
                    // The test below reads chars at offsets 0 through 10 ('<', 'S', a long at +1,
                    // a long at +5, a uint at +9), and ClosingBracketTest looks at offset 11, so
                    // 12 chars are asked for.
                    s.NeedLength(12);
                    // The '<' and 'S' char tests reject cheaply before the wider reads. The long
                    // at +1 overlaps the 'S' already checked, and each long compares four chars.
                    // If the tag does not match, the line after this block throws ERR_117, because
                    // SHORT-NAME is the one mandatory child. Whatever else starts the content
                    // therefore fails here.
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 83 /*S*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        23081287397408851 /*SHOR*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        18296208496590932 /*T-NA*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 9) == 4522061 /*ME*/
                        && s.ClosingBracketTest(11))
                    {
                        // Skips '<' and the ten chars of the name, leaving attributes or '>' for
                        // IDENTIFIER.fromXmlInner to consume.
                        s.Position += 11;

                        bool bSerialized;
                        // The child follows the same contract as this method: bSerialized is true
                        // when the child's content was read and its end tag is still waiting in
                        // the input.
                        record.m_SHORT_NAME =
                            IDENTIFIER.fromXmlInner(s, out bSerialized);
                        // When the child was self-closing and reports false, nothing is left to
                        // consume for this slot.
                        if (bSerialized)
                        {
                            // '</SHORT-NAME>' is 13 chars, enough for the compare below and the
                            // '>' test that follows it.
                            s.NeedLength(13);
                            // First a direct compare of '</' and the name. If any part differs,
                            // ScanEndTag is called with the expected name instead.
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                23081287397408851 /*SHOR*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                18296208496590932 /*T-NA*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 10) !=
                                4522061 /*ME*/)
                            {
                                s.ScanEndTag("SHORT-NAME");
                            }

                            // Skips the 12 chars of '</SHORT-NAME'. A '>' right after is consumed
                            // directly; any other char is left to ScanClosingBracket.
                            s.Position += 12;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }
                    else throw new XmlScanException(Error.ERR_117, "SHORT-NAME", s.FullTag);

                    // Pops the name pushed for this slot. The mismatch path leaves this method by
                    // an exception before reaching this line, so the pop always matches the push
                    // here.
                    s.TagLevel--;

                    // <tag id="SHORT-NAME-FRAGMENTS" rule="optional" type="PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATIONSHORT-NAME-FRAGMENTS" />
                    s.StoreLevel();
                    // From here on every slot is optional: when the tag does not match, nothing is
                    // consumed and Position stays put for the next slot.
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "SHORT-NAME-FRAGMENTS";
                    // '<SHORT-NAME-FRAGMENTS' is 21 chars, and ClosingBracketTest checks offset
                    // 21, hence 22.
                    s.NeedLength(22);
                    // This name starts with the same chars as SHORT-NAME, and the SHORT-NAME slot
                    // tried earlier compares only up to offset 10. There, only
                    // ClosingBracketTest(11) sees the '-' that follows, so that test is what keeps
                    // the two tags apart.
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 83 /*S*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        23081287397408851 /*SHOR*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        18296208496590932 /*T-NA*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 9) ==
                        19703441647796301 /*ME-F*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 13) ==
                        21673878153658450 /*RAGM*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 17) ==
                        23362783849349189 /*ENTS*/ &&
                        s.ClosingBracketTest(21))
                    {
                        // Moves past '<' plus the 20-char name.
                        s.Position += 21;

                        bool bSerialized;
                        // The fragment list is parsed by its own nested type and stored in this
                        // class's field.
                        record.m_SHORT_NAME_FRAGMENTS =
                            PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONSHORT_NAME_FRAGMENTS.fromXmlInner(s,
                                out bSerialized);
                        if (bSerialized)
                        {
                            // 23 = '</' + 20-char name + '>'.
                            s.NeedLength(23);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                23081287397408851 /*SHOR*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                18296208496590932 /*T-NA*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 10) !=
                                19703441647796301 /*ME-F*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 14) !=
                                21673878153658450 /*RAGM*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 18) !=
                                23362783849349189 /*ENTS*/)
                            {
                                s.ScanEndTag("SHORT-NAME-FRAGMENTS");
                            }

                            // Skips '</' and the 20-char name, leaving '>' or whatever
                            // ScanClosingBracket should handle.
                            s.Position += 22;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    // Popped whether or not the optional element was present, so TagLevel is the
                    // same before and after every slot.
                    s.TagLevel--;

                    // <tag id="LONG-NAME" rule="optional" type="MULTILANGUAGE-LONG-NAME" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "LONG-NAME";
                    // '<LONG-NAME' is 10 chars, plus one for the bracket test at offset 10.
                    s.NeedLength(11);
                    // After two longs at +1 and +5 cover 'LONG' and '-NAM', the last name char 'E'
                    // is checked alone at offset 9.
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 76 /*L*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        19985058359083084 /*LONG*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        21673852384706605 /*-NAM*/ &&
                        *((char*)s.InputBuffer + s.Position + 9) == 69 /*E*/
                        && s.ClosingBracketTest(10))
                    {
                        s.Position += 10;

                        bool bSerialized;
                        // The result goes to the inherited m_LONG_NAME, the same field ToXmlInner
                        // writes as LONG-NAME.
                        record.m_LONG_NAME =
                            MULTILANGUAGE_LONG_NAME.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            // 12 = '</' + 9-char name + '>'.
                            s.NeedLength(12);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                19985058359083084 /*LONG*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                21673852384706605 /*-NAM*/
                                || *((char*)s.InputBuffer + s.Position + 10) != 69 /*E*/)
                            {
                                s.ScanEndTag("LONG-NAME");
                            }

                            // Skips '</LONG-NAME', which is 11 chars.
                            s.Position += 11;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="DESC" rule="optional" type="MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" />
                    s.StoreLevel();
                    // DESC has a single place in the order, after LONG-NAME; a DESC placed earlier
                    // in the input will not be read by this slot.
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "DESC";
                    // '<DESC' is 5 chars; the long at +1 covers all four name chars, and the
                    // bracket test looks at offset 5.
                    s.NeedLength(6);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 68 /*D*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        18859179926421572 /*DESC*/
                        && s.ClosingBracketTest(5))
                    {
                        s.Position += 5;

                        bool bSerialized;
                        // The description is read as a MULTI-LANGUAGE-OVERVIEW-PARAGRAPH, the same
                        // type name ToXmlInner writes.
                        record.m_DESC =
                            MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(7);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                18859179926421572 /*DESC*/)
                            {
                                s.ScanEndTag("DESC");
                            }

                            // Skips '</DESC', which is 6 chars.
                            s.Position += 6;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="CATEGORY" rule="optional" type="CATEGORY-STRING" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "CATEGORY";
                    // '<CATEGORY' is 9 chars, checked with two longs after the first-char test,
                    // plus one for the bracket test at offset 9.
                    s.NeedLength(10);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 67 /*C*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        19422134174548035 /*CATE*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        25051625119744071 /*GORY*/
                        && s.ClosingBracketTest(9))
                    {
                        s.Position += 9;

                        bool bSerialized;
                        // Read as a CATEGORY-STRING.
                        record.m_CATEGORY =
                            CATEGORY_STRING.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(11);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                19422134174548035 /*CATE*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                25051625119744071 /*GORY*/)
                            {
                                s.ScanEndTag("CATEGORY");
                            }

                            // Skips the 10 chars of '</CATEGORY'.
                            s.Position += 10;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="ADMIN-DATA" rule="optional" type="ADMIN-DATA" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "ADMIN-DATA";
                    // '<ADMIN-DATA' is 11 chars: two longs at +1 and +5, then a uint at +9 for the
                    // last two chars, and the bracket test at offset 11.
                    s.NeedLength(12);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 65 /*A*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        20548004016816193 /*ADMI*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        18296165546917966 /*N-DA*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 9) == 4259924 /*TA*/
                        && s.ClosingBracketTest(11))
                    {
                        s.Position += 11;

                        bool bSerialized;
                        // The type name is written with its namespace, as the ANNOTATIONS and
                        // VARIATION-POINT slots also do.
                        record.m_ADMIN_DATA =
                            ValreRex.ASLL.ADMIN_DATA.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(13);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                20548004016816193 /*ADMI*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                18296165546917966 /*N-DA*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 10) !=
                                4259924 /*TA*/)
                            {
                                s.ScanEndTag("ADMIN-DATA");
                            }

                            // Skips the 12 chars of '</ADMIN-DATA'.
                            s.Position += 12;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="INTRODUCTION" rule="optional" type="DOCUMENTATION-BLOCK" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "INTRODUCTION";
                    // '<INTRODUCTION' is 13 chars, covered by three longs at +1, +5 and +9, plus
                    // one for the bracket test.
                    s.NeedLength(14);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 73 /*I*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        23081308872638537 /*INTR*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        18859188516290639 /*ODUC*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 9) ==
                        21955387490631764 /*TION*/
                        && s.ClosingBracketTest(13))
                    {
                        s.Position += 13;

                        bool bSerialized;
                        // Read as a DOCUMENTATION-BLOCK.
                        record.m_INTRODUCTION =
                            DOCUMENTATION_BLOCK.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(15);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                23081308872638537 /*INTR*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                18859188516290639 /*ODUC*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 10) !=
                                21955387490631764 /*TION*/)
                            {
                                s.ScanEndTag("INTRODUCTION");
                            }

                            // Skips the 14 chars of '</INTRODUCTION'.
                            s.Position += 14;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="ANNOTATIONS" rule="optional" type="ANNOTATIONS" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "ANNOTATIONS";
                    // '<ANNOTATIONS' is 12 chars: two longs, a uint for the next two chars, one
                    // char for the final 'S', and the bracket test at offset 12.
                    s.NeedLength(13);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 65 /*A*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        22236858172702785 /*ANNO*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        20548034081390676 /*TATI*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 9) == 5111887 /*ON*/ &&
                        *((char*)s.InputBuffer + s.Position + 11) == 83 /*S*/
                        && s.ClosingBracketTest(12))
                    {
                        s.Position += 12;

                        bool bSerialized;
                        // The annotations are stored in the inherited m_ANNOTATIONS field.
                        record.m_ANNOTATIONS =
                            ValreRex.ASLL.ANNOTATIONS.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(14);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                22236858172702785 /*ANNO*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                20548034081390676 /*TATI*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 10) !=
                                5111887 /*ON*/
                                || *((char*)s.InputBuffer + s.Position + 12) != 83 /*S*/)
                            {
                                s.ScanEndTag("ANNOTATIONS");
                            }

                            // Skips the 13 chars of '</ANNOTATIONS'.
                            s.Position += 13;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="VARIATION-POINT" rule="optional" type="VARIATION-POINT" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "VARIATION-POINT";
                    // '<VARIATION-POINT' is 16 chars, so 17 are asked for, including the bracket
                    // test at offset 16.
                    s.NeedLength(17);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 86 /*V*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        20548025491456086 /*VARI*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        22236836698259521 /*ATIO*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 9) ==
                        22236866760474702 /*N-PO*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 13) == 5111881 /*IN*/ &&
                        *((char*)s.InputBuffer + s.Position + 15) == 84 /*T*/
                        && s.ClosingBracketTest(16))
                    {
                        s.Position += 16;

                        bool bSerialized;
                        // The first child declared in this class rather than taken over from the
                        // base.
                        record.m_VARIATION_POINT =
                            ValreRex.ASLL.VARIATION_POINT.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(18);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                20548025491456086 /*VARI*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                22236836698259521 /*ATIO*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 10) !=
                                22236866760474702 /*N-PO*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 14) !=
                                5111881 /*IN*/
                                || *((char*)s.InputBuffer + s.Position + 16) != 84 /*T*/)
                            {
                                s.ScanEndTag("VARIATION-POINT");
                            }

                            // Skips the 17 chars of '</VARIATION-POINT'.
                            s.Position += 17;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="COMMUNICATION-CONNECTOR-REF" rule="optional" type="PLATFORM-MODULE-ETHERNET-ENDPOINT-CONFIGURATIONCOMMUNICATION-CONNECTOR-REF" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "COMMUNICATION-CONNECTOR-REF";
                    // '<COMMUNICATION-CONNECTOR-REF' is 1 + 27 = 28 chars, plus one for the
                    // bracket test at offset 28.
                    s.NeedLength(29);
                    // Six longs cover 24 name chars, a uint covers two more and one char test the
                    // last, 27 in all after the '<'.
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 67 /*C*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        21673903924379715 /*COMM*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        18859136977338453 /*UNIC*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 9) ==
                        22236836698259521 /*ATIO*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 13) ==
                        22236810925899854 /*N-CO*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 17) ==
                        18859119797469262 /*NNEC*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 21) ==
                        12666726144475220 /*TOR-*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 25) == 4522066 /*RE*/ &&
                        *((char*)s.InputBuffer + s.Position + 27) == 70 /*F*/
                        && s.ClosingBracketTest(28))
                    {
                        s.Position += 28;

                        bool bSerialized;
                        // The reference is read by the nested reference type matching the type
                        // name ToXmlInner writes.
                        record.m_COMMUNICATION_CONNECTOR_REF =
                            PLATFORM_MODULE_ETHERNET_ENDPOINT_CONFIGURATIONCOMMUNICATION_CONNECTOR_REF.fromXmlInner(s,
                                out bSerialized);
                        if (bSerialized)
                        {
                            // 30 = '</' + 27-char name + '>'.
                            s.NeedLength(30);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                21673903924379715 /*COMM*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                18859136977338453 /*UNIC*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 10) !=
                                22236836698259521 /*ATIO*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 14) !=
                                22236810925899854 /*N-CO*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 18) !=
                                18859119797469262 /*NNEC*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 22) !=
                                12666726144475220 /*TOR-*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 26) !=
                                4522066 /*RE*/
                                || *((char*)s.InputBuffer + s.Position + 28) != 70 /*F*/)
                            {
                                s.ScanEndTag("COMMUNICATION-CONNECTOR-REF");
                            }

                            // Skips the 29 chars of '</COMMUNICATION-CONNECTOR-REF'.
                            s.Position += 29;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="IPV-4-MULTICAST-IP-ADDRESS" rule="optional" type="IP4-ADDRESS-STRING" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "IPV-4-MULTICAST-IP-ADDRESS";
                    // '<IPV-4-MULTICAST-IP-ADDRESS' is 1 + 26 = 27 chars, plus one for the bracket
                    // test at offset 27.
                    s.NeedLength(28);
                    // This test and the IPv6 one differ only in the long at +5, per the inline
                    // comments. An IPv6 tag therefore fails here on that one compare and is then
                    // matched by the next slot.
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 73 /*I*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        12666743324409929 /*IPV-*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        23925703735836724 /*4-MU*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 9) ==
                        18859136977731660 /*LTIC*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 13) ==
                        12666734734671937 /*AST-*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 17) ==
                        18296066764963913 /*IP-A*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 21) ==
                        19422125584810052 /*DDRE*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 25) == 5439571 /*SS*/
                        && s.ClosingBracketTest(27))
                    {
                        s.Position += 27;

                        bool bSerialized;
                        // The address text is handed to IP4_ADDRESS_STRING as is; no format check
                        // is done in this method.
                        record.m_IPV_4_MULTICAST_IP_ADDRESS =
                            IP4_ADDRESS_STRING.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(29);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                12666743324409929 /*IPV-*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                23925703735836724 /*4-MU*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 10) !=
                                18859136977731660 /*LTIC*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 14) !=
                                12666734734671937 /*AST-*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 18) !=
                                18296066764963913 /*IP-A*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 22) !=
                                19422125584810052 /*DDRE*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 26) !=
                                5439571 /*SS*/)
                            {
                                s.ScanEndTag("IPV-4-MULTICAST-IP-ADDRESS");
                            }

                            // Skips the 28 chars of '</IPV-4-MULTICAST-IP-ADDRESS'.
                            s.Position += 28;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="IPV-6-MULTICAST-IP-ADDRESS" rule="optional" type="IP6-ADDRESS-STRING" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "IPV-6-MULTICAST-IP-ADDRESS";
                    // Same 28-char need as the IPv4 slot, since the two tag names have the same
                    // length.
                    s.NeedLength(28);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 73 /*I*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        12666743324409929 /*IPV-*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        23925703735836726 /*6-MU*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 9) ==
                        18859136977731660 /*LTIC*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 13) ==
                        12666734734671937 /*AST-*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 17) ==
                        18296066764963913 /*IP-A*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 21) ==
                        19422125584810052 /*DDRE*/ &&
                        *(uint*)((char*)s.InputBuffer + s.Position + 25) == 5439571 /*SS*/
                        && s.ClosingBracketTest(27))
                    {
                        s.Position += 27;

                        bool bSerialized;
                        // Read through IP6_ADDRESS_STRING, which stores the value in the IPv6
                        // field independently of any IPv4 value.
                        record.m_IPV_6_MULTICAST_IP_ADDRESS =
                            IP6_ADDRESS_STRING.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(29);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                12666743324409929 /*IPV-*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                23925703735836726 /*6-MU*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 10) !=
                                18859136977731660 /*LTIC*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 14) !=
                                12666734734671937 /*AST-*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 18) !=
                                18296066764963913 /*IP-A*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 22) !=
                                19422125584810052 /*DDRE*/
                                || *(uint*)((char*)s.InputBuffer + s.Position + 26) !=
                                5439571 /*SS*/)
                            {
                                s.ScanEndTag("IPV-6-MULTICAST-IP-ADDRESS");
                            }

                            // Skips '</IPV-6-MULTICAST-IP-ADDRESS', 28 chars like its IPv4 twin.
                            s.Position += 28;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="TCP-PORT" rule="optional" type="POSITIVE-INTEGER" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "TCP-PORT";
                    // '<TCP-PORT' is 9 chars, covered by the first-char test and two longs, plus
                    // one for the bracket test.
                    s.NeedLength(10);
                    // The second long, for 'PORT', uses the same constant as in the UDP slot; the
                    // two tags differ only in the first long.
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 84 /*T*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        12666717553754196 /*TCP-*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        23644250236190800 /*PORT*/
                        && s.ClosingBracketTest(9))
                    {
                        s.Position += 9;

                        bool bSerialized;
                        // Parsed as POSITIVE_INTEGER; the number's own checks, if any, happen
                        // there.
                        record.m_TCP_PORT =
                            POSITIVE_INTEGER.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(11);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                12666717553754196 /*TCP-*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                23644250236190800 /*PORT*/)
                            {
                                s.ScanEndTag("TCP-PORT");
                            }

                            // Skips the 10 chars of '</TCP-PORT'.
                            s.Position += 10;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    s.TagLevel--;

                    // <tag id="UDP-PORT" rule="optional" type="POSITIVE-INTEGER" />
                    s.StoreLevel();
                    s.TagLevel++;
                    s.Levels[s.TagLevel] = "UDP-PORT";
                    // Same lengths as TCP-PORT: 10 chars for the opening test, 11 for the end tag.
                    s.NeedLength(10);
                    if (*((char*)s.InputBuffer + s.Position) == 60 /*<*/ &&
                        *((char*)s.InputBuffer + s.Position + 1) == 85 /*U*/
                        && *(long*)((char*)s.InputBuffer + s.Position + 1) ==
                        12666717553819733 /*UDP-*/ &&
                        *(long*)((char*)s.InputBuffer + s.Position + 5) ==
                        23644250236190800 /*PORT*/
                        && s.ClosingBracketTest(9))
                    {
                        s.Position += 9;

                        bool bSerialized;
                        // Stored in the UDP field, the last child this method reads.
                        record.m_UDP_PORT =
                            POSITIVE_INTEGER.fromXmlInner(s, out bSerialized);
                        if (bSerialized)
                        {
                            s.NeedLength(11);
                            if (*(uint*)((char*)s.InputBuffer + s.Position) != 3080252 /*</*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 2) !=
                                12666717553819733 /*UDP-*/
                                || *(long*)((char*)s.InputBuffer + s.Position + 6) !=
                                23644250236190800 /*PORT*/)
                            {
                                s.ScanEndTag("UDP-PORT");
                            }

                            // Skips the 10 chars of '</UDP-PORT'.
                            s.Position += 10;
                            if (*((char*)s.InputBuffer + s.Position) == 62 /*>*/) s.Position++;
                            else s.ScanClosingBracket();
                        }
                    }

                    // Pops the last slot. After this, Position sits after the last child that was
                    // read, and the caller consumes this element's end tag when bScanEndTag is
                    // true.
                    s.TagLevel--;
                    // StoreLevel is called at the end on both branches, so the caller gets the
                    // same final scanner step whether or not children were read.
                    s.StoreLevel();
                }
                else
                {
                    // Empty-element path: none of the child slots run, and every field other than
                    // the attributes stays null.
                    s.StoreLevel();
                }

                // Returns the filled record. Optional children that were absent remain null, just
                // as if the properties had never been set.
                return record;
            }
            #endregion
        }
    }
