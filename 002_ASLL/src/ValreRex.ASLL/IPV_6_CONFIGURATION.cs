/*
 * Maps one IPV-6-CONFIGURATION XML element to and from an object whose nine child values are each
 * held in a nullable field. ToXml writes the start tag with optional S and T attributes, then each
 * non-null child in a fixed order, then the end tag. FromXmlHVK reads the same layout straight
 * from the scanner's character buffer. It reads attributes in any order, then tries each child
 * once in that same fixed order and leaves missing children null. Both sides share the element
 * order, so a change to the child list must be made in ToXmlHVK and FromXmlHVK together.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_6_CONFIGURATION;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class IPV_6_CONFIGURATION : ARObjectBase
    {
        /// <summary>
        /// Every child field starts null and stays null when its element is absent from the parsed
        /// XML; ToXmlHVK writes only the non-null fields, so null and omitted mean the same thing.
        /// </summary>
        protected POSITIVE_INTEGER @m_ASSIGNMENT_PRIORITY;
        protected IP6_ADDRESS_STRING @m_DEFAULT_ROUTER;
        protected IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES @m_DNS_SERVER_ADDRESSES;
        protected BOOLEAN @m_ENABLE_ANYCAST;
        protected POSITIVE_INTEGER @m_HOP_COUNT;
        protected IP_ADDRESS_KEEP_ENUM @m_IP_ADDRESS_KEEP_BEHAVIOR;
        /// <summary>
        /// The properties are plain pass-throughs to the protected fields, with no validation;
        /// assigning null removes the element from later output.
        /// </summary>
        public POSITIVE_INTEGER @ASSIGNMENT_PRIORITY
        {
            get { return this.@m_ASSIGNMENT_PRIORITY; }
            set { this.@m_ASSIGNMENT_PRIORITY = value; }
        }

        public IP6_ADDRESS_STRING @DEFAULT_ROUTER
        {
            get { return this.@m_DEFAULT_ROUTER; }
            set { this.@m_DEFAULT_ROUTER = value; }
        }

        public IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES @DNS_SERVER_ADDRESSES
        {
            get { return this.@m_DNS_SERVER_ADDRESSES; }
            set { this.@m_DNS_SERVER_ADDRESSES = value; }
        }

        public BOOLEAN @ENABLE_ANYCAST
        {
            get { return this.@m_ENABLE_ANYCAST; }
            set { this.@m_ENABLE_ANYCAST = value; }
        }

        public POSITIVE_INTEGER @HOP_COUNT
        {
            get { return this.@m_HOP_COUNT; }
            set { this.@m_HOP_COUNT = value; }
        }

        public IP_ADDRESS_KEEP_ENUM @IP_ADDRESS_KEEP_BEHAVIOR
        {
            get { return this.@m_IP_ADDRESS_KEEP_BEHAVIOR; }
            set { this.@m_IP_ADDRESS_KEEP_BEHAVIOR = value; }
        }

        /// <summary>
        /// Declared apart from the first six fields but handled the same way: nullable, written and
        /// parsed between IP-ADDRESS-KEEP-BEHAVIOR and IPV-6-ADDRESS.
        /// </summary>
        protected POSITIVE_INTEGER @m_IP_ADDRESS_PREFIX_LENGTH;
        public POSITIVE_INTEGER @IP_ADDRESS_PREFIX_LENGTH
        {
            get { return this.@m_IP_ADDRESS_PREFIX_LENGTH; }
            set { this.@m_IP_ADDRESS_PREFIX_LENGTH = value; }
        }

        protected IP6_ADDRESS_STRING @m_IPV_6_ADDRESS;
        public IP6_ADDRESS_STRING @IPV_6_ADDRESS
        {
            get { return this.@m_IPV_6_ADDRESS; }
            set { this.@m_IPV_6_ADDRESS = value; }
        }

        protected IPV_6_ADDRESS_SOURCE_ENUM @m_IPV_6_ADDRESS_SOURCE;
        public IPV_6_ADDRESS_SOURCE_ENUM @IPV_6_ADDRESS_SOURCE
        {
            get { return this.@m_IPV_6_ADDRESS_SOURCE; }
            set { this.@m_IPV_6_ADDRESS_SOURCE = value; }
        }

        /// <summary>
        /// Public entry for writing: runs RuntimeGuard.Check, writes the whole element through
        /// ToXmlHVK, then ends the line; ToXmlHVK itself ends at the end tag without a line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlHVK(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlHVK(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity hint covers the fixed text plus eight units per attribute character to
            // leave room for escaping, e.g. tag length 19, S null, T of length 4:
            // 5+19+5+0+5+32+19+12 = 97.
            int nEstimatedLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 19 + 12;
            sbXml.EnsureCapacity((uint)nEstimatedLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // element name, so a plain IPV-6-CONFIGURATION slot gets no type attribute.
            if (sType != "IPV-6-CONFIGURATION")
            {
                sbXml.Append(" xsi:type=\"IPV-6-CONFIGURATION\"");
            }
            // S and T are written only when set and go through AppendEscaped, so the values in the
            // fields are stored unescaped.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // The start tag is always closed with content and a line break, even if every child is
            // null; this method never writes a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // Children go out in the same order FromXmlHVK expects them; reordering these blocks
            // would make output that this class's parser skips past.
            if (m_ASSIGNMENT_PRIORITY != null)
            {
                m_ASSIGNMENT_PRIORITY.ToXml(sbXml, "ASSIGNMENT-PRIORITY", "POSITIVE-INTEGER");
            }
            if (m_DEFAULT_ROUTER != null)
            {
                m_DEFAULT_ROUTER.ToXml(sbXml, "DEFAULT-ROUTER", "IP6-ADDRESS-STRING");
            }
            if (m_DNS_SERVER_ADDRESSES != null)
            {
                // This child's ToXml takes no type name, unlike the others, so no xsi:type
                // decision is passed to it.
                m_DNS_SERVER_ADDRESSES.ToXml(sbXml, "DNS-SERVER-ADDRESSES");
            }
            if (m_ENABLE_ANYCAST != null)
            {
                m_ENABLE_ANYCAST.ToXml(sbXml, "ENABLE-ANYCAST", "BOOLEAN");
            }
            if (m_HOP_COUNT != null)
            {
                m_HOP_COUNT.ToXml(sbXml, "HOP-COUNT", "POSITIVE-INTEGER");
            }
            if (m_IP_ADDRESS_KEEP_BEHAVIOR != null)
            {
                m_IP_ADDRESS_KEEP_BEHAVIOR.ToXml(sbXml, "IP-ADDRESS-KEEP-BEHAVIOR", "IP-ADDRESS-KEEP-ENUM");
            }
            if (m_IP_ADDRESS_PREFIX_LENGTH != null)
            {
                m_IP_ADDRESS_PREFIX_LENGTH.ToXml(sbXml, "IP-ADDRESS-PREFIX-LENGTH", "POSITIVE-INTEGER");
            }
            if (m_IPV_6_ADDRESS != null)
            {
                m_IPV_6_ADDRESS.ToXml(sbXml, "IPV-6-ADDRESS", "IP6-ADDRESS-STRING");
            }
            if (m_IPV_6_ADDRESS_SOURCE != null)
            {
                m_IPV_6_ADDRESS_SOURCE.ToXml(sbXml, "IPV-6-ADDRESS-SOURCE", "IPV-6-ADDRESS-SOURCE-ENUM");
            }
            sbXml.EndTag(sTag);
        }
        /// <summary>
        /// Parses a complete string whose root must be IPV-6-CONFIGURATION; the scanner is disposed
        /// when the call returns or throws, and the end-tag flag from FromXmlHVK is not used here.
        /// </summary>
        public static IPV_6_CONFIGURATION FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlParser xml = new XmlParser(sXml, "IPV-6-CONFIGURATION", false))
            {
                bool bScanEndTag;
                return FromXmlHVK(xml, out bScanEndTag);
            }
        }
        /// <summary>
        /// Scanner-level parser, called with the position just past the element name. It reads
        /// attributes, then the children in fixed order. It leaves the element's own closing tag
        /// for the caller and reports through bScanEndTag whether one follows.
        /// </summary>
        internal static unsafe IPV_6_CONFIGURATION FromXmlHVK(XmlParser s, out bool bScanEndTag)
        {
            IPV_6_CONFIGURATION rval = new IPV_6_CONFIGURATION();
            bool bHasS = false;
            bool bHasT = false;
            // Attribute loop: each pass either takes S or T, stops at the end of the start tag, or
            // skips one unrecognised token with SkipToken, so unknown attributes are ignored.
            while (true)
            {
                s.SkipWhiteSpace();
                // ScanLit(2) asks the scanner for two characters at the current position, because
                // the next tests read two UTF-16 units at once through a 32-bit pointer.
                s.ScanLit(2);
                s.sFieldName = "S";
                // One 32-bit read compares two characters with the packed constant; on a match
                // both are consumed and ScanAttributeValue reads the quoted value.
                if (*(uint*)(s.pBuf + s.nBufPos) == 0x003D0053u)
                {
                    s.nBufPos += 2;
                    // A second S attribute throws DuplicateAttribute instead of overwriting the
                    // first value; T below follows the same rule.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.sXml);
                    }
                    rval.m_S = s.ScanAttributeValue();
                    bHasS = true;
                    continue;
                }

                s.sFieldName = "T";
                if (*(uint*)(s.pBuf + s.nBufPos) == 0x003D0054u)
                {
                    s.nBufPos += 2;
                    if (bHasT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.sXml);
                    }
                    rval.m_T = s.ScanAttributeValue();
                    bHasT = true;
                    continue;
                }

                // Stops the loop when the current position holds either of the two tested
                // start-tag terminators, the second being a two-character form.
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E || *(ushort*)(s.pBuf + s.nBufPos) == 0x002F && *(ushort*)(s.pBuf + (s.nBufPos + 1)) == 0x003E)
                {
                    break;
                }

                s.SkipToken();
            }

            // sFieldName is cleared once attributes are done, so it no longer names S or T while
            // the children are scanned.
            s.sFieldName = null;
            bScanEndTag = true;
            // The one-character terminator means child content follows and is consumed here;
            // otherwise ScanStartTagEnd handles the two-character form and its result decides
            // whether children are scanned.
            if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
            {
                s.nBufPos += 1;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }

            // When bScanEndTag is false the element has no body, so every child field stays null
            // and only whitespace is skipped.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Each child is scanned one level deeper, with its element name stored in
                // pXmlElStack at that depth; the level is lowered again after the attempt whether
                // or not the child was present.
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "ASSIGNMENT-PRIORITY";
                // ScanLit(21) requests the name's 19 characters plus one before and one after,
                // enough for the wide reads in the test below.
                s.ScanLit(21);
                // Two single-character checks reject most mismatches cheaply; the full test ORs
                // the differences of several 64-, 32- and 16-bit reads, so any differing character
                // makes the result nonzero. HasBufData is checked last, only after a match.
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0047 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x0049005300530041L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x0045004D004E0047L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x0050002D0054004EL) | (*(long*)(s.pBuf + (s.nBufPos + 13)) - 0x0052004F00490052L) | (*(uint*)(s.pBuf + (s.nBufPos + 17)) - 0x00540049u) | (uint)(*(ushort*)(s.pBuf + (s.nBufPos + 19)) - 0x0059)) == 0L && s.HasBufData(20))
                {
                    // Consumes 20 characters, the leading one plus the 19-character name, leaving
                    // the position where the child's parser expects it.
                    s.nBufPos += 20;
                    bool bScanEmptyTag;
                    rval.m_ASSIGNMENT_PRIORITY = POSITIVE_INTEGER.FromXmlHVK(s, out bScanEmptyTag);
                    // A true value from the child means its closing tag is still in the buffer; it
                    // is matched here as two leading characters plus the name, 2 + 19 = 21, then
                    // one more character.
                    if (bScanEmptyTag)
                    {
                        s.ScanLit(22);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x0049005300530041L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x0045004D004E0047L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x0050002D0054004EL) | (*(long*)(s.pBuf + (s.nBufPos + 14)) - 0x0052004F00490052L) | (*(uint*)(s.pBuf + (s.nBufPos + 18)) - 0x00540049u) | (uint)(*(ushort*)(s.pBuf + (s.nBufPos + 20)) - 0x0059)) != 0L)
                        {
                            // A closing tag that does not match the expected name is reported
                            // through ErrExpectedHVK with this child's name.
                            s.ErrExpectedHVK("ASSIGNMENT-PRIORITY");
                        }

                        s.nBufPos += 21;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            // Anything other than the expected final character after the closing
                            // name goes to ErrScanEndHVK.
                            s.ErrScanEndHVK();
                        }
                    }
                }

                // If the test above failed, nothing was consumed, so a missing ASSIGNMENT-PRIORITY
                // simply leaves its field null and scanning moves on to the next candidate.
                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "DEFAULT-ROUTER";
                // Same pattern for the 14-character name: 16 characters requested, 15 consumed on
                // match, and 17 requested and 16 consumed for the closing tag.
                s.ScanLit(16);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0055 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x0041004600450044L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x002D0054004C0055L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x00540055004F0052L) | (*(uint*)(s.pBuf + (s.nBufPos + 13)) - 0x00520045u)) == 0L && s.HasBufData(15))
                {
                    s.nBufPos += 15;
                    bool bScanEmptyTag1;
                    // The parsed value goes into a field of type IP6_ADDRESS_STRING, the same type
                    // IPV-6-ADDRESS uses further down.
                    rval.m_DEFAULT_ROUTER = IP6_ADDRESS_STRING.FromXmlHVK(s, out bScanEmptyTag1);
                    if (bScanEmptyTag1)
                    {
                        s.ScanLit(17);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x0041004600450044L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x002D0054004C0055L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x00540055004F0052L) | (*(uint*)(s.pBuf + (s.nBufPos + 14)) - 0x00520045u)) != 0L)
                        {
                            s.ErrExpectedHVK("DEFAULT-ROUTER");
                        }

                        s.nBufPos += 16;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "DNS-SERVER-ADDRESSES";
                // 20-character name: 22 requested, 21 consumed, then 23 and 22 for the closing
                // tag. The list type parses its own items from inside this element.
                s.ScanLit(22);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0053 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x002D0053004E0044L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x0056005200450053L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x0041002D00520045L) | (*(long*)(s.pBuf + (s.nBufPos + 13)) - 0x0045005200440044L) | (*(long*)(s.pBuf + (s.nBufPos + 17)) - 0x0053004500530053L)) == 0L && s.HasBufData(21))
                {
                    s.nBufPos += 21;
                    bool bScanEmptyTag2;
                    rval.m_DNS_SERVER_ADDRESSES = IPV_6_CONFIGURATIONDNS_SERVER_ADDRESSES.FromXmlHVK(s, out bScanEmptyTag2);
                    if (bScanEmptyTag2)
                    {
                        s.ScanLit(23);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x002D0053004E0044L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x0056005200450053L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x0041002D00520045L) | (*(long*)(s.pBuf + (s.nBufPos + 14)) - 0x0045005200440044L) | (*(long*)(s.pBuf + (s.nBufPos + 18)) - 0x0053004500530053L)) != 0L)
                        {
                            s.ErrExpectedHVK("DNS-SERVER-ADDRESSES");
                        }

                        s.nBufPos += 22;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "ENABLE-ANYCAST";
                // ENABLE-ANYCAST has 14 characters, so the counts match DEFAULT-ROUTER; only the
                // compared constants differ.
                s.ScanLit(16);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x004C && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x00420041004E0045L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x0041002D0045004CL) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x004100430059004EL) | (*(uint*)(s.pBuf + (s.nBufPos + 13)) - 0x00540053u)) == 0L && s.HasBufData(15))
                {
                    s.nBufPos += 15;
                    bool bScanEmptyTag3;
                    rval.m_ENABLE_ANYCAST = BOOLEAN.FromXmlHVK(s, out bScanEmptyTag3);
                    if (bScanEmptyTag3)
                    {
                        s.ScanLit(17);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x00420041004E0045L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x0041002D0045004CL) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x004100430059004EL) | (*(uint*)(s.pBuf + (s.nBufPos + 14)) - 0x00540053u)) != 0L)
                        {
                            s.ErrExpectedHVK("ENABLE-ANYCAST");
                        }

                        s.nBufPos += 16;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "HOP-COUNT";
                // Nine-character name: 11 requested, 10 consumed, and 12 and 11 for the closing
                // tag. The last character is compared through a single 16-bit read.
                s.ScanLit(11);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0043 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x002D0050004F0048L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x004E0055004F0043L) | (uint)(*(ushort*)(s.pBuf + (s.nBufPos + 9)) - 0x0054)) == 0L && s.HasBufData(10))
                {
                    s.nBufPos += 10;
                    bool bScanEmptyTag4;
                    // HOP-COUNT reuses POSITIVE_INTEGER, the parser also used for
                    // ASSIGNMENT-PRIORITY and IP-ADDRESS-PREFIX-LENGTH.
                    rval.m_HOP_COUNT = POSITIVE_INTEGER.FromXmlHVK(s, out bScanEmptyTag4);
                    if (bScanEmptyTag4)
                    {
                        s.ScanLit(12);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x002D0050004F0048L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x004E0055004F0043L) | (uint)(*(ushort*)(s.pBuf + (s.nBufPos + 10)) - 0x0054)) != 0L)
                        {
                            s.ErrExpectedHVK("HOP-COUNT");
                        }

                        s.nBufPos += 11;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "IP-ADDRESS-KEEP-BEHAVIOR";
                // 24-character name: 26 requested, 25 consumed, 27 and 26 for the closing tag.
                s.ScanLit(26);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0044 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x0041002D00500049L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x0045005200440044L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x004B002D00530053L) | (*(long*)(s.pBuf + (s.nBufPos + 13)) - 0x002D005000450045L) | (*(long*)(s.pBuf + (s.nBufPos + 17)) - 0x0041004800450042L) | (*(long*)(s.pBuf + (s.nBufPos + 21)) - 0x0052004F00490056L)) == 0L && s.HasBufData(25))
                {
                    s.nBufPos += 25;
                    bool bScanEmptyTag5;
                    rval.m_IP_ADDRESS_KEEP_BEHAVIOR = IP_ADDRESS_KEEP_ENUM.FromXmlHVK(s, out bScanEmptyTag5);
                    if (bScanEmptyTag5)
                    {
                        s.ScanLit(27);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x0041002D00500049L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x0045005200440044L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x004B002D00530053L) | (*(long*)(s.pBuf + (s.nBufPos + 14)) - 0x002D005000450045L) | (*(long*)(s.pBuf + (s.nBufPos + 18)) - 0x0041004800450042L) | (*(long*)(s.pBuf + (s.nBufPos + 22)) - 0x0052004F00490056L)) != 0L)
                        {
                            s.ErrExpectedHVK("IP-ADDRESS-KEEP-BEHAVIOR");
                        }

                        s.nBufPos += 26;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "IP-ADDRESS-PREFIX-LENGTH";
                // Same length as IP-ADDRESS-KEEP-BEHAVIOR and same leading characters, so the
                // quick pre-checks pass for both. Only the later 64-bit comparisons tell the two
                // elements apart.
                s.ScanLit(26);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0044 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x0041002D00500049L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x0045005200440044L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x0050002D00530053L) | (*(long*)(s.pBuf + (s.nBufPos + 13)) - 0x0049004600450052L) | (*(long*)(s.pBuf + (s.nBufPos + 17)) - 0x0045004C002D0058L) | (*(long*)(s.pBuf + (s.nBufPos + 21)) - 0x004800540047004EL)) == 0L && s.HasBufData(25))
                {
                    s.nBufPos += 25;
                    bool bScanEmptyTag6;
                    rval.m_IP_ADDRESS_PREFIX_LENGTH = POSITIVE_INTEGER.FromXmlHVK(s, out bScanEmptyTag6);
                    if (bScanEmptyTag6)
                    {
                        s.ScanLit(27);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x0041002D00500049L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x0045005200440044L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x0050002D00530053L) | (*(long*)(s.pBuf + (s.nBufPos + 14)) - 0x0049004600450052L) | (*(long*)(s.pBuf + (s.nBufPos + 18)) - 0x0045004C002D0058L) | (*(long*)(s.pBuf + (s.nBufPos + 22)) - 0x004800540047004EL)) != 0L)
                        {
                            s.ErrExpectedHVK("IP-ADDRESS-PREFIX-LENGTH");
                        }

                        s.nBufPos += 26;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "IPV-6-ADDRESS";
                // 13-character name: 15 requested, 14 consumed, 16 and 15 for the closing tag. Its
                // first comparisons match the start of IPV-6-ADDRESS-SOURCE, and the length check
                // decides between them.
                s.ScanLit(15);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0036 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x002D005600500049L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x00440041002D0036L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x0053004500520044L) | (uint)(*(ushort*)(s.pBuf + (s.nBufPos + 13)) - 0x0053)) == 0L && s.HasBufData(14))
                {
                    s.nBufPos += 14;
                    bool bScanEmptyTag7;
                    rval.m_IPV_6_ADDRESS = IP6_ADDRESS_STRING.FromXmlHVK(s, out bScanEmptyTag7);
                    if (bScanEmptyTag7)
                    {
                        s.ScanLit(16);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x002D005600500049L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x00440041002D0036L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x0053004500520044L) | (uint)(*(ushort*)(s.pBuf + (s.nBufPos + 14)) - 0x0053)) != 0L)
                        {
                            s.ErrExpectedHVK("IPV-6-ADDRESS");
                        }

                        s.nBufPos += 15;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                --s.nXmlElLevel;
                s.SkipWhiteSpace();
                ++s.nXmlElLevel;
                s.pXmlElStack[s.nXmlElLevel] = "IPV-6-ADDRESS-SOURCE";
                // Last child, with a 20-character name. Because each child is tried only once in
                // sequence, an element that appears here out of order is not matched by any
                // earlier test.
                s.ScanLit(22);
                if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003C && *(ushort*)(s.pBuf + (s.nBufPos + 5)) == 0x0036 && ((*(long*)(s.pBuf + (s.nBufPos + 1)) - 0x002D005600500049L) | (*(long*)(s.pBuf + (s.nBufPos + 5)) - 0x00440041002D0036L) | (*(long*)(s.pBuf + (s.nBufPos + 9)) - 0x0053004500520044L) | (*(long*)(s.pBuf + (s.nBufPos + 13)) - 0x004F0053002D0053L) | (*(long*)(s.pBuf + (s.nBufPos + 17)) - 0x0045004300520055L)) == 0L && s.HasBufData(21))
                {
                    s.nBufPos += 21;
                    bool bScanEmptyTag8;
                    rval.m_IPV_6_ADDRESS_SOURCE = IPV_6_ADDRESS_SOURCE_ENUM.FromXmlHVK(s, out bScanEmptyTag8);
                    if (bScanEmptyTag8)
                    {
                        s.ScanLit(23);
                        if (((*(uint*)(s.pBuf + s.nBufPos) - 0x002F003Cu) | (*(long*)(s.pBuf + (s.nBufPos + 2)) - 0x002D005600500049L) | (*(long*)(s.pBuf + (s.nBufPos + 6)) - 0x00440041002D0036L) | (*(long*)(s.pBuf + (s.nBufPos + 10)) - 0x0053004500520044L) | (*(long*)(s.pBuf + (s.nBufPos + 14)) - 0x004F0053002D0053L) | (*(long*)(s.pBuf + (s.nBufPos + 18)) - 0x0045004300520055L)) != 0L)
                        {
                            s.ErrExpectedHVK("IPV-6-ADDRESS-SOURCE");
                        }

                        s.nBufPos += 22;
                        if (*(ushort*)(s.pBuf + s.nBufPos) == 0x003E)
                        {
                            s.nBufPos += 1;
                        }
                        else
                        {
                            s.ErrScanEndHVK();
                        }
                    }
                }

                // After the last child the depth is restored and whitespace skipped. The element's
                // own closing tag is left unread, matching how this method consumes the closing
                // tags of its children.
                --s.nXmlElLevel;
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }

            // Fields for children that were absent or out of order remain null in the returned
            // object.
            return rval;
        }
    }
}
