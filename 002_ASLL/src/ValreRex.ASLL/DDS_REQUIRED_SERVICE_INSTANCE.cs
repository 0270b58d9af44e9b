/*
 * Converts one XML element, DDS-REQUIRED-SERVICE-INSTANCE, to an object and back. The class keeps
 * one field per child element. ToXml writes the S, T and UUID attributes and then every non-null
 * child in a fixed order. FromXml rebuilds an object by moving a scanner over UTF-16 text: it
 * reads the attributes in any order, then expects the children in exactly the order ToXml writes
 * them. SHORT-NAME is required whenever the element has content. Each child is parsed by its own
 * type's FromXml, which reports through an out flag whether this code must still consume that
 * child's closing tag.
 */
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCE;
using ValreRex.Xml.Helper;
#pragma warning disable IDE1006

namespace ValreRex.ASLL;

/// <summary>
/// The identity members written and read here (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
/// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) come through ARIdentifiable. The fields
/// declared below cover the remaining children of the element.
/// </summary>
public class DDS_REQUIRED_SERVICE_INSTANCE : ARIdentifiable
{
    /// <summary>
    /// Each backing field stays null until FromXml finds the matching child element, and ToXml
    /// writes an element only for a non-null field, so null means "absent" in both directions.
    /// </summary>
    protected DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DDS_REQUIRED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS m_E_2_E_EVENT_PROTECTION_PROPSS;
    protected DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS m_E_2_E_METHOD_PROTECTION_PROPSS;
    protected DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS m_SECURE_COM_CONFIGS;
    protected DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF m_SERVICE_INTERFACE_DEPLOYMENT_REF;
    /// <summary>
    /// QOS-PROFILE and DOMAIN-ID are held in STRING and INTEGER wrapper objects rather than
    /// primitive values, so they too can be null and then drop out of the XML.
    /// </summary>
    protected STRING m_QOS_PROFILE;
    protected INTEGER m_DOMAIN_ID;
    protected DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS m_BLACKLISTED_VERSIONS;
    protected DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS m_EVENT_QOS_PROPSS;
    protected DDS_REQUIRED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS m_FIELD_NOTIFIER_QOS_PROPSS;
    protected ANY_SERVICE_INSTANCE_ID m_REQUIRED_SERVICE_INSTANCE_ID;
    /// <summary>
    /// Every property below reads or replaces its field directly, with no checks or copying.
    /// Assigning null makes ToXml leave out that child element.
    /// </summary>
    public DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
        get
        {
            return m_SHORT_NAME_FRAGMENTS;
        }
        set
        {
            m_SHORT_NAME_FRAGMENTS = value;
        }
    }
    public VARIATION_POINT VARIATION_POINT
    {
        get
        {
            return m_VARIATION_POINT;
        }
        set
        {
            m_VARIATION_POINT = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS E_2_E_EVENT_PROTECTION_PROPSS
    {
        get
        {
            return m_E_2_E_EVENT_PROTECTION_PROPSS;
        }
        set
        {
            m_E_2_E_EVENT_PROTECTION_PROPSS = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS E_2_E_METHOD_PROTECTION_PROPSS
    {
        get
        {
            return m_E_2_E_METHOD_PROTECTION_PROPSS;
        }
        set
        {
            m_E_2_E_METHOD_PROTECTION_PROPSS = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS SECURE_COM_CONFIGS
    {
        get
        {
            return m_SECURE_COM_CONFIGS;
        }
        set
        {
            m_SECURE_COM_CONFIGS = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF SERVICE_INTERFACE_DEPLOYMENT_REF
    {
        get
        {
            return m_SERVICE_INTERFACE_DEPLOYMENT_REF;
        }
        set
        {
            m_SERVICE_INTERFACE_DEPLOYMENT_REF = value;
        }
    }
    public STRING QOS_PROFILE
    {
        get
        {
            return m_QOS_PROFILE;
        }
        set
        {
            m_QOS_PROFILE = value;
        }
    }
    public INTEGER DOMAIN_ID
    {
        get
        {
            return m_DOMAIN_ID;
        }
        set
        {
            m_DOMAIN_ID = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS BLACKLISTED_VERSIONS
    {
        get
        {
            return m_BLACKLISTED_VERSIONS;
        }
        set
        {
            m_BLACKLISTED_VERSIONS = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS EVENT_QOS_PROPSS
    {
        get
        {
            return m_EVENT_QOS_PROPSS;
        }
        set
        {
            m_EVENT_QOS_PROPSS = value;
        }
    }
    public DDS_REQUIRED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS FIELD_NOTIFIER_QOS_PROPSS
    {
        get
        {
            return m_FIELD_NOTIFIER_QOS_PROPSS;
        }
        set
        {
            m_FIELD_NOTIFIER_QOS_PROPSS = value;
        }
    }
    public ANY_SERVICE_INSTANCE_ID REQUIRED_SERVICE_INSTANCE_ID
    {
        get
        {
            return m_REQUIRED_SERVICE_INSTANCE_ID;
        }
        set
        {
            m_REQUIRED_SERVICE_INSTANCE_ID = value;
        }
    }
    /// <summary>
    /// Public entry point for writing. The element itself comes from
    /// ToXml_XmlStreamWriter_String_String, and a CRLF follows the end tag so that the next sibling
    /// written into the same writer starts on a fresh line.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Runs before anything is appended, so nothing reaches the writer ahead of this call.
        RuntimeGuard.Check();
        // The same writer is passed down, so the text lands in the caller's buffer right after
        // whatever it already held.
        ToXml_XmlStreamWriter_String_String(sbXml, sTag, sType);
        sbXml.Append('\r', '\n');
    }

    /// <summary>
    /// Writes the XML encoding of this object.
    /// </summary>
    /// <param name="sbXml">The writer into which the encoded XML is added.</param>
    /// <param name="sTag">Tag name enclosing the XML.</param>
    /// <param name="sType">
    /// Declared type of the element. If it differs from this object's type, an xsi:type attribute is written.
    /// </param>
    internal void ToXml_XmlStreamWriter_String_String(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Estimates the size of the start tag. It reserves eight units per character of each
        // non-null attribute value, and a null value adds nothing. For example, with sTag
        // "DDS-REQUIRED-SERVICE-INSTANCE" (29 characters), S and T null and UUID "abc", the total
        // is 5+29+5+0+5+0+8+24+29+12 = 117. The children's text is not counted here.
        int len = 5 + sTag.Length + 5 + (this.m_S == null ? 0 : this.m_S.Length << 3) + 5 + (this.m_T == null ? 0 : this.m_T.Length << 3) +
            8 + (this.m_UUID == null ? 0 : this.m_UUID.Length << 3) + 29 + 12;
        // The estimate goes to the writer before the appends below. Since the value is cast to
        // uint, it must stay non-negative, which holds because every term is a length or a
        // positive constant.
        sbXml.PrepareFor((uint)len);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // A caller that declares the element as this exact type gets a bare start tag. Any other
        // declared name in sType adds an xsi:type attribute naming this concrete type, so a reader
        // expecting the declared type can still tell which class the element holds.
        if (sType != "DDS-REQUIRED-SERVICE-INSTANCE") { sbXml.Append(" xsi:type=\"DDS-REQUIRED-SERVICE-INSTANCE\""); }
        // An attribute is written only when its value is non-null; an empty string still produces
        // S="". The value passes through AppendXmlEscaped, so characters such as quotes or angle
        // brackets cannot end the attribute early.
        if (this.m_S != null)
        {
            sbXml.Append(" S=\"");
            sbXml.AppendXmlEscaped(this.m_S);
            sbXml.Append('"');
        }
        if (this.m_T != null)
        {
            sbXml.Append(" T=\"");
            sbXml.AppendXmlEscaped(this.m_T);
            sbXml.Append('"');
        }
        if (this.m_UUID != null)
        {
            sbXml.Append(" UUID=\"");
            sbXml.AppendXmlEscaped(this.m_UUID);
            sbXml.Append('"');
        }
        // Closes the start tag and starts a new line. The start tag is never written in
        // self-closing form here, even when every child below is null.
        sbXml.Append('>', '\r', '\n');
        // Children are written in the same sequence that FromXml reads them. Moving one of these
        // blocks, or one of the parsing blocks, breaks round-tripping, because FromXml never looks
        // back for an element that appears earlier than expected.
        if (m_SHORT_NAME != null)
        {
            // The three-argument ToXml form passes the declared type name of the child, which
            // plays the same role that sType plays for this element.
            m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }
        if (m_SHORT_NAME_FRAGMENTS != null)
        {
            // This child and the other collection-like children (ANNOTATIONS, the protection and
            // QoS property lists, SECURE-COM-CONFIGS, BLACKLISTED-VERSIONS) receive only a tag
            // name, with no declared type.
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
        // From here on the children come from the fields declared in this class, written after all
        // the inherited identity children.
        if (m_VARIATION_POINT != null)
        {
            m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }
        if (m_E_2_E_EVENT_PROTECTION_PROPSS != null)
        {
            m_E_2_E_EVENT_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-EVENT-PROTECTION-PROPSS");
        }
        if (m_E_2_E_METHOD_PROTECTION_PROPSS != null)
        {
            m_E_2_E_METHOD_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-METHOD-PROTECTION-PROPSS");
        }
        if (m_SECURE_COM_CONFIGS != null)
        {
            m_SECURE_COM_CONFIGS.ToXml(sbXml, "SECURE-COM-CONFIGS");
        }
        if (m_SERVICE_INTERFACE_DEPLOYMENT_REF != null)
        {
            // The deployment reference passes its own nested type name as the declared type, so a
            // value of exactly that type gets no xsi:type attribute.
            m_SERVICE_INTERFACE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", "DDS-REQUIRED-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF");
        }
        if (m_QOS_PROFILE != null)
        {
            // QOS-PROFILE and DOMAIN-ID are written through their wrapper types with the declared
            // types STRING and INTEGER.
            m_QOS_PROFILE.ToXml(sbXml, "QOS-PROFILE", "STRING");
        }
        if (m_DOMAIN_ID != null)
        {
            m_DOMAIN_ID.ToXml(sbXml, "DOMAIN-ID", "INTEGER");
        }
        if (m_BLACKLISTED_VERSIONS != null)
        {
            m_BLACKLISTED_VERSIONS.ToXml(sbXml, "BLACKLISTED-VERSIONS");
        }
        if (m_EVENT_QOS_PROPSS != null)
        {
            m_EVENT_QOS_PROPSS.ToXml(sbXml, "EVENT-QOS-PROPSS");
        }
        if (m_FIELD_NOTIFIER_QOS_PROPSS != null)
        {
            m_FIELD_NOTIFIER_QOS_PROPSS.ToXml(sbXml, "FIELD-NOTIFIER-QOS-PROPSS");
        }
        // REQUIRED-SERVICE-INSTANCE-ID is the last child written, matching the last block that
        // FromXml tries.
        if (m_REQUIRED_SERVICE_INSTANCE_ID != null)
        {
            m_REQUIRED_SERVICE_INSTANCE_ID.ToXml(sbXml, "REQUIRED-SERVICE-INSTANCE-ID", "ANY-SERVICE-INSTANCE-ID");
        }
        // Closes with the same tag name the start tag used. The caller's sTag, not the type name,
        // decides the element name on both ends.
        sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// This method constructs an instance of this class from the given XML.
    /// </summary>
    /// <param name="sXml">The XML to be decoded to instantiate a new object.</param>
    /// <returns>A newly constructed instance.</returns>
    public static DDS_REQUIRED_SERVICE_INSTANCE FromXml(string sXml)
    {
        // Runs before the scanner is created and before any of the input is examined.
        RuntimeGuard.Check();
        using global::Native.XmlStreamScanner s = new(sXml, "DDS-REQUIRED-SERVICE-INSTANCE", false);
        // The scanner is created for the root element and disposed by the using declaration when
        // this method returns or throws. The end-tag flag from the inner overload is discarded
        // because no parent is left to close.
        return FromXml(s, out _);
    }

    /// <summary>
    /// Parses one element whose start tag has already been consumed up to the end of its name, as
    /// the parent blocks below show by advancing past '&lt;' and the name before calling a child's
    /// FromXml. On return, bScanEndTag tells the caller whether it still has to match the closing
    /// tag. When the flag is false, this method consumed no content.
    /// </summary>
    internal static DDS_REQUIRED_SERVICE_INSTANCE FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
        unsafe
        {

            // Fields not matched below stay null, so a partially filled element yields an object
            // with only the children that were present.
            DDS_REQUIRED_SERVICE_INSTANCE obj = new();
            // One flag per attribute turns a repeated attribute into an error instead of silently
            // keeping the last value. bIdSeen belongs to S.
            bool bIdSeen = false, bTSeen = false, bUUIDSeen = false;
            // Attribute loop. Each pass either reads one known attribute, stops at the end of the
            // start tag, or skips one unrecognized item, so attributes may appear in any order.
            while (true)
            {
                s.SkipWhiteSpace();
                // Five units is the widest look-ahead the tests in this loop need: the UUID test
                // reads four units as one long and then a fifth unit.
                s.EnsureAvailable(5); s.m_sTagName = "S";
                // Reads the two UTF-16 units at the scan position as one 32-bit value and compares
                // them with a packed constant. m_aData is addressed in bytes, hence the factor of
                // 2 on every position. On a match, the position moves past both units and
                // ReadAttributeValue takes the quoted value.
                if (*(uint*)(s.m_aData + s.m_nPos * 2) == 0x003D0053u)
                {
                    s.m_nPos += 2;
                    // The flag is checked only after the name matches, so the error reports the
                    // second occurrence, at the scanner's current line.
                    if (bIdSeen)
                    {
                        throw new XmlScanException(Error.DuplicateXml, "S", s.m_nLine);
                    }
                    obj.m_S = s.ReadAttributeValue();
                    bIdSeen = true;
                    // Restarts the loop so that the next attribute can be any of the three, in any
                    // order.
                    continue;
                }

                // T follows the same two-unit test and duplicate rule as S, with its own flag.
                s.m_sTagName = "T";
                if (*(uint*)(s.m_aData + s.m_nPos * 2) == 0x003D0054u)
                {
                    s.m_nPos += 2;
                    if (bTSeen)
                    {
                        throw new XmlScanException(Error.DuplicateXml, "T", s.m_nLine);
                    }
                    obj.m_T = s.ReadAttributeValue();
                    bTSeen = true;
                    continue;
                }

                s.m_sTagName = "UUID";
                // A cheap single-unit test comes first. After it, the four units read as a long
                // and the fifth unit are each XORed with their expected value and the results
                // ORed, so the whole test is a single comparison with zero. On a match the
                // position advances by 5.
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == 'U' && (*(long*)(s.m_aData + s.m_nPos * 2) ^ 0x0044004900550055L | (*(ushort*)(s.m_aData + (s.m_nPos + 4) * 2) ^ 0x003D)) == 0L)
                {
                    s.m_nPos += 5;
                    if (bUUIDSeen)
                    {
                        throw new XmlScanException(Error.DuplicateXml, "UUID", s.m_nLine);
                    }
                    obj.m_UUID = s.ReadAttributeValue();
                    bUUIDSeen = true;
                    continue;
                }

                // The start tag ends at '>' or at "/>". Only the position is checked here, and
                // consuming those characters is left to the code after the loop.
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>' || *(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'/' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == (ushort)'>')
                {
                    break;
                }
                // Anything that is neither a known attribute nor the end of the start tag is
                // skipped by the scanner, so unknown attributes do not stop parsing.
                s.SkipDontCareItem();
            }

            // Clears the attribute name recorded in the scanner before children are read.
            s.m_sTagName = null;
            bScanEndTag = true;
            // A plain '>' means the element has content and the caller must later see its closing
            // tag, so the flag stays true and '>' is consumed. Otherwise the position is at "/>"
            // and ScanEndTag decides the flag.
            if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
            {
                s.m_nPos += 1;
            }
            else
            {
                // When ScanEndTag returns false, the whole children section below is skipped and
                // the object carries attributes only.
                bScanEndTag = s.ScanEndTag();
            }

            // Children are tried strictly in the order ToXml writes them. Each block pushes its
            // expected name on the scanner's tag stack, tries one match at the current position,
            // and pops again whether or not the child was present.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // m_nLevel and m_asTagNames form a stack shared with nested FromXml calls, so
                // every increment here must be paired with the decrement after the block.
                s.m_nLevel++;
                s.m_asTagNames[s.m_nLevel] = "SHORT-NAME";
                // Twelve units cover '<', the ten characters of SHORT-NAME and one more character
                // for the terminator test.
                s.EnsureAvailable(12);
                // IsNameTerminated looks at the unit just after the name. That check is what
                // separates SHORT-NAME from SHORT-NAME-FRAGMENTS, whose first ten characters are
                // the same, so the wide comparison alone would accept both.
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'S' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0052004F00480053L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0041004E002D0054L |
                 *(uint*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0045004Du) == 0L && s.IsNameTerminated(11u))
                {
                    // Skips '<' and the ten-character name, leaving the child's attributes for
                    // IDENTIFIER.FromXml to read.
                    s.m_nPos += 11;
                    obj.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bScanEndTag1);
                    // The end-tag test runs only when the child reported content. A child that
                    // ended with "/>" has nothing left to close.
                    if (bScanEndTag1)
                    {
                        // Thirteen units are "</", the ten-character name and one unit for the
                        // following '>' test.
                        s.EnsureAvailable(13);
                        // The first 32-bit word covers "</", and the remaining words cover the
                        // name, all combined through XOR and OR so that any difference makes the
                        // result non-zero.
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0052004F00480053L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0041004E002D0054L |
                         *(uint*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0045004Du) != 0L)
                        {
                            // Reached when something other than this child's closing tag sits at
                            // the position, for example an extra element inside SHORT-NAME that
                            // IDENTIFIER.FromXml did not consume.
                            s.RejectExcessTags("SHORT-NAME");
                        }
                        // Twelve is "</" plus the ten-character name. The position now rests on
                        // the character that should close the end tag.
                        s.m_nPos += 12;
                        // The common case of '>' right after the name is consumed directly. Any
                        // other character is left to CompleteEndTag.
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child whose absence is an error. The exception names
                    // the missing tag and the scanner's current line.
                    throw new XmlScanException(Error.MissingXml, "SHORT-NAME", s.m_nLine);
                }
                // Pops the expected name pushed for SHORT-NAME, restoring the level that the next
                // block increments again.
                s.m_nLevel--;

                // SHORT-NAME-FRAGMENTS is optional: this block has no else branch, so a
                // non-matching tag simply leaves the field null and falls through to the next
                // expected name.
                s.SkipWhiteSpace();
                s.m_nLevel++;
                s.m_asTagNames[s.m_nLevel] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two units cover '<', the twenty-character name and one terminator unit.
                // The closing test below needs twenty-three for "</" plus the name plus one.
                s.EnsureAvailable(22);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'S' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0052004F00480053L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0041004E002D0054L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0046002D0045004DL | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x004D004700410052L |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x00530054004E0045L) == 0L && s.IsNameTerminated(21u))
                {
                    s.m_nPos += 21;
                    // The collection type parses its own items. The flag it returns decides
                    // whether the twenty-two units of "</SHORT-NAME-FRAGMENTS" are matched here.
                    obj.m_SHORT_NAME_FRAGMENTS = DDS_REQUIRED_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.EnsureAvailable(23);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0052004F00480053L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0041004E002D0054L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0046002D0045004DL |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x004D004700410052L |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x00530054004E0045L) != 0L)
                        {
                            s.RejectExcessTags("SHORT-NAME-FRAGMENTS");
                        }
                        s.m_nPos += 22;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                // The pop happens even when the element was absent, because the push above ran
                // unconditionally.
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // LONG-NAME has nine characters: the open test needs 11 units, the position
                // advances by 10, and the close test needs 12 units and advances by 11.
                s.m_asTagNames[s.m_nLevel] = "LONG-NAME";
                s.EnsureAvailable(11);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'L' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0047004E004F004CL | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x004D0041004E002DL |
                 *(ushort*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0045) == 0L && s.IsNameTerminated(10u))
                {
                    s.m_nPos += 10;
                    // The parsed value is a MULTILANGUAGE_LONG_NAME, matching the declared type
                    // ToXml passes for this tag.
                    obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.EnsureAvailable(12);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0047004E004F004CL |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x004D0041004E002DL |
                         *(ushort*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0045) != 0L)
                        {
                            s.RejectExcessTags("LONG-NAME");
                        }
                        s.m_nPos += 11;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // DESC has four characters, so a single long read after '<' covers the whole name.
                // The open test needs six units and advances by five.
                s.m_asTagNames[s.m_nLevel] = "DESC";
                s.EnsureAvailable(6);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'D' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0043005300450044L) == 0L && s.IsNameTerminated(5u))
                {
                    s.m_nPos += 5;
                    obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.EnsureAvailable(7);
                        // Closing test for DESC: one 32-bit word for "</" and one long for the
                        // four-character name, needing seven units in all.
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0043005300450044L) != 0L)
                        {
                            s.RejectExcessTags("DESC");
                        }
                        s.m_nPos += 6;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // CATEGORY has eight characters, covered by two longs after '<'. The open test
                // reads ten units and advances by nine.
                s.m_asTagNames[s.m_nLevel] = "CATEGORY";
                s.EnsureAvailable(10);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'C' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0045005400410043L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x00590052004F0047L) == 0L && s.IsNameTerminated(9u))
                {
                    s.m_nPos += 9;
                    obj.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bScanEndTag5);
                    if (bScanEndTag5)
                    {
                        s.EnsureAvailable(11);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0045005400410043L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x00590052004F0047L) != 0L)
                        {
                            s.RejectExcessTags("CATEGORY");
                        }
                        s.m_nPos += 10;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // ADMIN-DATA has ten characters, checked as two longs plus one 32-bit word. The
                // open test advances by 11, and the close test advances by 12.
                s.m_asTagNames[s.m_nLevel] = "ADMIN-DATA";
                s.EnsureAvailable(12);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'A' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0049004D00440041L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x00410044002D004EL |
                 *(uint*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x00410054u) == 0L && s.IsNameTerminated(11u))
                {
                    s.m_nPos += 11;
                    // The type is written with its namespace, so the call resolves to the
                    // ADMIN_DATA class and not to any member of the same name.
                    obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bScanEndTag6);
                    if (bScanEndTag6)
                    {
                        s.EnsureAvailable(13);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0049004D00440041L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x00410044002D004EL |
                         *(uint*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x00410054u) != 0L)
                        {
                            s.RejectExcessTags("ADMIN-DATA");
                        }
                        s.m_nPos += 12;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // INTRODUCTION has twelve characters, exactly three longs. The open test advances
                // by 13, and the close test advances by 14.
                s.m_asTagNames[s.m_nLevel] = "INTRODUCTION";
                s.EnsureAvailable(14);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'I' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x00520054004E0049L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x004300550044004FL |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x004E004F00490054L) == 0L && s.IsNameTerminated(13u))
                {
                    s.m_nPos += 13;
                    obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bScanEndTag7);
                    if (bScanEndTag7)
                    {
                        s.EnsureAvailable(15);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x00520054004E0049L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x004300550044004FL |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x004E004F00490054L) != 0L)
                        {
                            s.RejectExcessTags("INTRODUCTION");
                        }
                        s.m_nPos += 14;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // ANNOTATIONS has eleven characters, split as long, long, 32-bit word and one
                // unit. Advances are 12 for the start tag and 13 for the end tag.
                s.m_asTagNames[s.m_nLevel] = "ANNOTATIONS";
                s.EnsureAvailable(13);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'A' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x004F004E004E0041L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0049005400410054L |
                 *(uint*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x004E004Fu | *(ushort*)(s.m_aData + (s.m_nPos + 11) * 2) ^ 0x0053) == 0L &&
                 s.IsNameTerminated(12u))
                {
                    s.m_nPos += 12;
                    obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bScanEndTag8);
                    if (bScanEndTag8)
                    {
                        s.EnsureAvailable(14);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x004F004E004E0041L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0049005400410054L |
                         *(uint*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x004E004Fu |
                         *(ushort*)(s.m_aData + (s.m_nPos + 12) * 2) ^ 0x0053) != 0L)
                        {
                            s.RejectExcessTags("ANNOTATIONS");
                        }
                        s.m_nPos += 13;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // VARIATION-POINT has fifteen characters: three longs, one 32-bit word and one
                // unit. The open test reads 17 units, and the close test reads 18.
                s.m_asTagNames[s.m_nLevel] = "VARIATION-POINT";
                s.EnsureAvailable(17);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'V' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0049005200410056L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x004F004900540041L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x004F0050002D004EL | *(uint*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x004E0049u |
                 *(ushort*)(s.m_aData + (s.m_nPos + 15) * 2) ^ 0x0054) == 0L && s.IsNameTerminated(16u))
                {
                    s.m_nPos += 16;
                    obj.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bScanEndTag9);
                    if (bScanEndTag9)
                    {
                        s.EnsureAvailable(18);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0049005200410056L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x004F004900540041L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x004F0050002D004EL |
                         *(uint*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x004E0049u |
                         *(ushort*)(s.m_aData + (s.m_nPos + 16) * 2) ^ 0x0054) != 0L)
                        {
                            s.RejectExcessTags("VARIATION-POINT");
                        }
                        s.m_nPos += 17;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // E-2-E-EVENT-PROTECTION-PROPSS has twenty-nine characters: the open test reads 31
                // units and advances 30, and the close test reads 32 and advances 31.
                s.m_asTagNames[s.m_nLevel] = "E-2-E-EVENT-PROTECTION-PROPSS";
                s.EnsureAvailable(31);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'E' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x002D0032002D0045L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x00560045002D0045L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x002D0054004E0045L | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x0054004F00520050L |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x0049005400430045L | *(long*)(s.m_aData + (s.m_nPos + 21) * 2) ^ 0x0050002D004E004FL |
                 *(long*)(s.m_aData + (s.m_nPos + 25) * 2) ^ 0x00530050004F0052L | *(ushort*)(s.m_aData + (s.m_nPos + 29) * 2) ^ 0x0053) == 0L &&
                 s.IsNameTerminated(30u))
                {
                    s.m_nPos += 30;
                    obj.m_E_2_E_EVENT_PROTECTION_PROPSS = DDS_REQUIRED_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.FromXml(s, out bool bScanEndTag10);
                    if (bScanEndTag10)
                    {
                        s.EnsureAvailable(32);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x002D0032002D0045L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x00560045002D0045L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x002D0054004E0045L |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x0054004F00520050L |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x0049005400430045L |
                         *(long*)(s.m_aData + (s.m_nPos + 22) * 2) ^ 0x0050002D004E004FL |
                         *(long*)(s.m_aData + (s.m_nPos + 26) * 2) ^ 0x00530050004F0052L |
                         *(ushort*)(s.m_aData + (s.m_nPos + 30) * 2) ^ 0x0053) != 0L)
                        {
                            s.RejectExcessTags("E-2-E-EVENT-PROTECTION-PROPSS");
                        }
                        s.m_nPos += 31;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // The first packed word here equals the first word in the previous block, since
                // both names start with "E-2-E-". The later words and the terminator test keep the
                // two children apart. This name has thirty characters, so the advances are 31 and
                // 32.
                s.m_asTagNames[s.m_nLevel] = "E-2-E-METHOD-PROTECTION-PROPSS";
                s.EnsureAvailable(32);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'E' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x002D0032002D0045L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0045004D002D0045L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0044004F00480054L | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x004F00520050002DL |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x0054004300450054L | *(long*)(s.m_aData + (s.m_nPos + 21) * 2) ^ 0x002D004E004F0049L |
                 *(long*)(s.m_aData + (s.m_nPos + 25) * 2) ^ 0x0050004F00520050L | *(uint*)(s.m_aData + (s.m_nPos + 29) * 2) ^ 0x00530053u) == 0L &&
                 s.IsNameTerminated(31u))
                {
                    s.m_nPos += 31;
                    obj.m_E_2_E_METHOD_PROTECTION_PROPSS = DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.FromXml(s, out bool bScanEndTag11);
                    if (bScanEndTag11)
                    {
                        s.EnsureAvailable(33);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x002D0032002D0045L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0045004D002D0045L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0044004F00480054L |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x004F00520050002DL |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x0054004300450054L |
                         *(long*)(s.m_aData + (s.m_nPos + 22) * 2) ^ 0x002D004E004F0049L |
                         *(long*)(s.m_aData + (s.m_nPos + 26) * 2) ^ 0x0050004F00520050L |
                         *(uint*)(s.m_aData + (s.m_nPos + 30) * 2) ^ 0x00530053u) != 0L)
                        {
                            s.RejectExcessTags("E-2-E-METHOD-PROTECTION-PROPSS");
                        }
                        s.m_nPos += 32;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // SECURE-COM-CONFIGS has eighteen characters. The open test reads 20 units and
                // advances 19; the close test reads 21 units and advances 20.
                s.m_asTagNames[s.m_nLevel] = "SECURE-COM-CONFIGS";
                s.EnsureAvailable(20);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'S' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0055004300450053L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0043002D00450052L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0043002D004D004FL | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x00490046004E004FL |
                 *(uint*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x00530047u) == 0L && s.IsNameTerminated(19u))
                {
                    s.m_nPos += 19;
                    obj.m_SECURE_COM_CONFIGS = DDS_REQUIRED_SERVICE_INSTANCESECURE_COM_CONFIGS.FromXml(s, out bool bScanEndTag12);
                    if (bScanEndTag12)
                    {
                        s.EnsureAvailable(21);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0055004300450053L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0043002D00450052L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0043002D004D004FL |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x00490046004E004FL |
                         *(uint*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x00530047u) != 0L)
                        {
                            s.RejectExcessTags("SECURE-COM-CONFIGS");
                        }
                        s.m_nPos += 20;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // SERVICE-INTERFACE-DEPLOYMENT-REF has thirty-two characters, exactly eight longs
                // after '<'. The open test reads 34 units and advances 33.
                s.m_asTagNames[s.m_nLevel] = "SERVICE-INTERFACE-DEPLOYMENT-REF";
                s.EnsureAvailable(34);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'S' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0056005200450053L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x002D004500430049L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x00450054004E0049L | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x0043004100460052L |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x00450044002D0045L | *(long*)(s.m_aData + (s.m_nPos + 21) * 2) ^ 0x0059004F004C0050L |
                 *(long*)(s.m_aData + (s.m_nPos + 25) * 2) ^ 0x0054004E0045004DL | *(long*)(s.m_aData + (s.m_nPos + 29) * 2) ^ 0x004600450052002DL) == 0L &&
                 s.IsNameTerminated(33u))
                {
                    s.m_nPos += 33;
                    // The nested reference type parses the reference text and any attributes of
                    // this element.
                    obj.m_SERVICE_INTERFACE_DEPLOYMENT_REF = DDS_REQUIRED_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.FromXml(s, out bool bScanEndTag13);
                    if (bScanEndTag13)
                    {
                        s.EnsureAvailable(35);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0056005200450053L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x002D004500430049L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x00450054004E0049L |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x0043004100460052L |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x00450044002D0045L |
                         *(long*)(s.m_aData + (s.m_nPos + 22) * 2) ^ 0x0059004F004C0050L |
                         *(long*)(s.m_aData + (s.m_nPos + 26) * 2) ^ 0x0054004E0045004DL |
                         *(long*)(s.m_aData + (s.m_nPos + 30) * 2) ^ 0x004600450052002DL) != 0L)
                        {
                            s.RejectExcessTags("SERVICE-INTERFACE-DEPLOYMENT-REF");
                        }
                        s.m_nPos += 34;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // QOS-PROFILE has eleven characters. The open test reads 13 units and advances 12,
                // and the close test reads 14 and advances 13.
                s.m_asTagNames[s.m_nLevel] = "QOS-PROFILE";
                s.EnsureAvailable(13);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'Q' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x002D0053004F0051L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0046004F00520050L |
                 *(uint*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x004C0049u | *(ushort*)(s.m_aData + (s.m_nPos + 11) * 2) ^ 0x0045) == 0L &&
                 s.IsNameTerminated(12u))
                {
                    s.m_nPos += 12;
                    // STRING.FromXml builds the wrapper that ToXml later writes back with the
                    // declared type STRING.
                    obj.m_QOS_PROFILE = STRING.FromXml(s, out bool bScanEndTag14);
                    if (bScanEndTag14)
                    {
                        s.EnsureAvailable(14);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x002D0053004F0051L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0046004F00520050L |
                         *(uint*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x004C0049u |
                         *(ushort*)(s.m_aData + (s.m_nPos + 12) * 2) ^ 0x0045) != 0L)
                        {
                            s.RejectExcessTags("QOS-PROFILE");
                        }
                        s.m_nPos += 13;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // DOMAIN-ID has nine characters, the same length as LONG-NAME, so the unit counts
                // 11, 10, 12 and 11 repeat here.
                s.m_asTagNames[s.m_nLevel] = "DOMAIN-ID";
                s.EnsureAvailable(11);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'D' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0041004D004F0044L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0049002D004E0049L |
                 *(ushort*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0044) == 0L && s.IsNameTerminated(10u))
                {
                    s.m_nPos += 10;
                    // The number is parsed by INTEGER.FromXml. Range checks and handling of text
                    // that is not a number happen there, not in this method.
                    obj.m_DOMAIN_ID = INTEGER.FromXml(s, out bool bScanEndTag15);
                    if (bScanEndTag15)
                    {
                        s.EnsureAvailable(12);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0041004D004F0044L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0049002D004E0049L |
                         *(ushort*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0044) != 0L)
                        {
                            s.RejectExcessTags("DOMAIN-ID");
                        }
                        s.m_nPos += 11;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // BLACKLISTED-VERSIONS has twenty characters, five longs after '<'. The open test
                // reads 22 units and advances 21.
                s.m_asTagNames[s.m_nLevel] = "BLACKLISTED-VERSIONS";
                s.EnsureAvailable(22);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'B' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x00430041004C0042L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x00530049004C004BL |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x002D004400450054L | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x0053005200450056L |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x0053004E004F0049L) == 0L &&
                 s.IsNameTerminated(21u))
                {
                    s.m_nPos += 21;
                    obj.m_BLACKLISTED_VERSIONS = DDS_REQUIRED_SERVICE_INSTANCEBLACKLISTED_VERSIONS.FromXml(s, out bool bScanEndTag16);
                    if (bScanEndTag16)
                    {
                        s.EnsureAvailable(23);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x00430041004C0042L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x00530049004C004BL |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x002D004400450054L |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x0053005200450056L |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x0053004E004F0049L) != 0L)
                        {
                            s.RejectExcessTags("BLACKLISTED-VERSIONS");
                        }
                        s.m_nPos += 22;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // EVENT-QOS-PROPSS has sixteen characters, four longs. The open test reads 18
                // units and advances 17; the close test reads 19 and advances 18.
                s.m_asTagNames[s.m_nLevel] = "EVENT-QOS-PROPSS";
                s.EnsureAvailable(18);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'E' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x004E004500560045L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x004F0051002D0054L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x00520050002D0053L | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x005300530050004FL) == 0L &&
                 s.IsNameTerminated(17u))
                {
                    s.m_nPos += 17;
                    obj.m_EVENT_QOS_PROPSS = DDS_REQUIRED_SERVICE_INSTANCEEVENT_QOS_PROPSS.FromXml(s, out bool bScanEndTag17);
                    if (bScanEndTag17)
                    {
                        s.EnsureAvailable(19);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x004E004500560045L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x004F0051002D0054L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x00520050002D0053L |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x005300530050004FL) != 0L)
                        {
                            s.RejectExcessTags("EVENT-QOS-PROPSS");
                        }
                        s.m_nPos += 18;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // FIELD-NOTIFIER-QOS-PROPSS has twenty-five characters: six longs plus one unit.
                // The open test reads 27 units and advances 26.
                s.m_asTagNames[s.m_nLevel] = "FIELD-NOTIFIER-QOS-PROPSS";
                s.EnsureAvailable(27);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'F' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x004C004500490046L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x004F004E002D0044L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x0049004600490054L | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x0051002D00520045L |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x0050002D0053004FL | *(long*)(s.m_aData + (s.m_nPos + 21) * 2) ^ 0x00530050004F0052L |
                 *(ushort*)(s.m_aData + (s.m_nPos + 25) * 2) ^ 0x0053) == 0L &&
                 s.IsNameTerminated(26u))
                {
                    s.m_nPos += 26;
                    obj.m_FIELD_NOTIFIER_QOS_PROPSS = DDS_REQUIRED_SERVICE_INSTANCEFIELD_NOTIFIER_QOS_PROPSS.FromXml(s, out bool bScanEndTag18);
                    if (bScanEndTag18)
                    {
                        s.EnsureAvailable(28);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x004C004500490046L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x004F004E002D0044L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x0049004600490054L |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x0051002D00520045L |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x0050002D0053004FL |
                         *(long*)(s.m_aData + (s.m_nPos + 22) * 2) ^ 0x00530050004F0052L |
                         *(ushort*)(s.m_aData + (s.m_nPos + 26) * 2) ^ 0x0053) != 0L)
                        {
                            s.RejectExcessTags("FIELD-NOTIFIER-QOS-PROPSS");
                        }
                        s.m_nPos += 27;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;

                s.SkipWhiteSpace();
                s.m_nLevel++;
                // REQUIRED-SERVICE-INSTANCE-ID has twenty-eight characters, seven longs. The open
                // test reads 30 units and advances 29; the close test reads 31 and advances 30.
                s.m_asTagNames[s.m_nLevel] = "REQUIRED-SERVICE-INSTANCE-ID";
                s.EnsureAvailable(30);
                if (*(ushort*)(s.m_aData + s.m_nPos * 2) == '<' && *(ushort*)(s.m_aData + (s.m_nPos + 1) * 2) == 'R' &&
                 (*(long*)(s.m_aData + (s.m_nPos + 1) * 2) ^ 0x0055005100450052L | *(long*)(s.m_aData + (s.m_nPos + 5) * 2) ^ 0x0044004500520049L |
                 *(long*)(s.m_aData + (s.m_nPos + 9) * 2) ^ 0x005200450053002DL | *(long*)(s.m_aData + (s.m_nPos + 13) * 2) ^ 0x0045004300490056L |
                 *(long*)(s.m_aData + (s.m_nPos + 17) * 2) ^ 0x0053004E0049002DL | *(long*)(s.m_aData + (s.m_nPos + 21) * 2) ^ 0x0043004E00410054L |
                 *(long*)(s.m_aData + (s.m_nPos + 25) * 2) ^ 0x00440049002D0045L) == 0L &&
                 s.IsNameTerminated(29u))
                {
                    s.m_nPos += 29;
                    // This is the last child tried. Anything still left before this element's
                    // closing tag, such as a child out of order, remains at the position for the
                    // caller's end-tag test.
                    obj.m_REQUIRED_SERVICE_INSTANCE_ID = ANY_SERVICE_INSTANCE_ID.FromXml(s, out bool bScanEndTag19);
                    if (bScanEndTag19)
                    {
                        s.EnsureAvailable(31);
                        if ((*(uint*)(s.m_aData + s.m_nPos * 2) ^ 0x002F003Cu |
                         *(long*)(s.m_aData + (s.m_nPos + 2) * 2) ^ 0x0055005100450052L |
                         *(long*)(s.m_aData + (s.m_nPos + 6) * 2) ^ 0x0044004500520049L |
                         *(long*)(s.m_aData + (s.m_nPos + 10) * 2) ^ 0x005200450053002DL |
                         *(long*)(s.m_aData + (s.m_nPos + 14) * 2) ^ 0x0045004300490056L |
                         *(long*)(s.m_aData + (s.m_nPos + 18) * 2) ^ 0x0053004E0049002DL |
                         *(long*)(s.m_aData + (s.m_nPos + 22) * 2) ^ 0x0043004E00410054L |
                         *(long*)(s.m_aData + (s.m_nPos + 26) * 2) ^ 0x00440049002D0045L) != 0L)
                        {
                            s.RejectExcessTags("REQUIRED-SERVICE-INSTANCE-ID");
                        }
                        s.m_nPos += 30;
                        if (*(ushort*)(s.m_aData + s.m_nPos * 2) == (ushort)'>')
                        {
                            ++s.m_nPos;
                        }
                        else
                        {
                            s.CompleteEndTag();
                        }
                    }
                }
                s.m_nLevel--;
                // Skips whitespace after the last child, so the caller's test for this element's
                // closing tag starts at '<'.
                s.SkipWhiteSpace();
            }
            else
            {
                // Reached when ScanEndTag returned false. Only trailing whitespace is skipped, and
                // no child is read.
                s.SkipWhiteSpace();
            }
            // The object is returned with whatever attributes and children were matched. Every
            // field not found in the input is null.
            return obj;
        }
    }
}
