/*
 * Converts a network endpoint element between an object and XML text. ToXml writes a start tag
 * with optional S, T and UUID attributes, then each non-null child in a fixed order, then the end
 * tag. FromXml reads the same shape back by moving one scanner cursor that it shares with the
 * FromXml methods of the child types. Attributes may come in any order, but a known one may appear
 * only once. Child elements must follow the written order: SHORT-NAME is required and every other
 * child is optional. The out flag of the scanner-based FromXml tells the caller whether an end tag
 * is still to be matched, and the child calls here follow the same rule.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NETWORK_ENDPOINT;
// Auto-generated
namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds six child properties to the identifiable base. The S, T, UUID, SHORT-NAME, LONG-NAME,
    /// DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS fields used below are inherited,
    /// not declared here.
    /// </summary>
    public class NETWORK_ENDPOINT : ARIdentifiable
    {
        #region Properties
        /// <summary>
        /// Each property reads and writes its protected backing field directly, with no checks.
        /// Null means the child is absent: ToXml skips null children, and FromXml leaves a field
        /// null when its element is missing.
        /// </summary>
        protected NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }
        protected STRING m_FULLY_QUALIFIED_DOMAIN_NAME;
        public STRING FULLY_QUALIFIED_DOMAIN_NAME { get => m_FULLY_QUALIFIED_DOMAIN_NAME; set => m_FULLY_QUALIFIED_DOMAIN_NAME = value; }
        protected INFRASTRUCTURE_SERVICES m_INFRASTRUCTURE_SERVICES;
        public INFRASTRUCTURE_SERVICES INFRASTRUCTURE_SERVICES { get => m_INFRASTRUCTURE_SERVICES; set => m_INFRASTRUCTURE_SERVICES = value; }
        protected IP_SEC_CONFIG m_IP_SEC_CONFIG;
        public IP_SEC_CONFIG IP_SEC_CONFIG { get => m_IP_SEC_CONFIG; set => m_IP_SEC_CONFIG = value; }
        protected NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES m_NETWORK_ENDPOINT_ADDRESSES;
        public NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES NETWORK_ENDPOINT_ADDRESSES { get => m_NETWORK_ENDPOINT_ADDRESSES; set => m_NETWORK_ENDPOINT_ADDRESSES = value; }
        /// <summary>
        /// Stays null unless a PRIORITY element is found. It is the last child both written and
        /// read.
        /// </summary>
        protected POSITIVE_INTEGER m_PRIORITY;
        public POSITIVE_INTEGER PRIORITY { get => m_PRIORITY; set => m_PRIORITY = value; }
        #endregion
        #region Methods
        /// <summary>
        /// This method converts the VIF data structure to XML structured data array
        /// </summary>
        /// <param name="sbXml">reference to the XML data array converted from the VIF data structure</param>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced. Only the public entry points call it;
            // ToXmlInternal and the scanner-based FromXml do not.
            RuntimeGuard.Check();
            ToXmlInternal(sbXml, sTag, sType);
            // ToXmlInternal ends right after the end tag, so only this public path adds a carriage
            // return and line feed after the element.
            sbXml.WriteCharacters((char)13, (char)10);
        }
        /// <summary>
        /// This method converts the VIF data structure to XML structured data array
        /// This is the main method for the class to implement
        /// </summary>
        /// <param name="sbXml">reference to the XML data array converted from the VIF data structure</param>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the start tag, with 8 units for each character of the S, T and
            // UUID values. For example, sTag "NETWORK-ENDPOINT" (16), null S and T, and a
            // 36-character UUID give 5+16+5+0+5+0+8+288+16+12 = 355.
            int maxLength = 5 + sTag.Length + 5 + (null == m_S ? 0 : m_S.Length * 8) + 5 + (null == m_T ? 0 : m_T.Length * 8) + 8 + (null == m_UUID ? 0 : m_UUID.Length * 8) + 16 + 12;
            // The estimate is cast to uint. It is non-negative because every term is a length or a
            // positive constant.
            sbXml.EnsureCapacity((uint)maxLength);
            // Writes '<' and then the tag name chosen by the caller, so the same object can be
            // written under whatever element name the parent asks for.
            sbXml.WriteCharacters((char)60);
            sbXml.WriteCharacters(sTag);
            // xsi:type is added only when the caller's expected type differs. A parent that passes
            // sType "NETWORK-ENDPOINT" gets a bare tag; any other sType makes the element state
            // its own type.
            if (sType != "NETWORK-ENDPOINT")
                sbXml.WriteCharacters(@" xsi:type=""NETWORK-ENDPOINT""");
            // The cast to object forces a reference null check and bypasses any == operator the
            // field type may define. Each attribute value goes through WriteXmlString and is
            // closed with a double quote.
            if (null != (object)m_S)
            {
                sbXml.WriteCharacters(@" S=""");
                sbXml.WriteXmlString(m_S);
                sbXml.WriteCharacters((char)34);
            }
            // Attributes are always written in the order S, T, UUID. FromXml accepts them in any
            // order.
            if (null != (object)m_T)
            {
                sbXml.WriteCharacters(@" T=""");
                sbXml.WriteXmlString(m_T);
                sbXml.WriteCharacters((char)34);
            }
            if (null != (object)m_UUID)
            {
                sbXml.WriteCharacters(@" UUID=""");
                sbXml.WriteXmlString(m_UUID);
                sbXml.WriteCharacters((char)34);
            }
            // Closes the start tag with '>' and a line break. An object with no children still
            // gets a separate end tag, never a self-closing one.
            sbXml.WriteCharacters((char)62, (char)13, (char)10);
            // Children are written in the exact order in which FromXml looks for them. FromXml
            // tests each name once, in sequence, so reordering these blocks without reordering the
            // reads would leave elements unmatched on read-back. A null SHORT-NAME is skipped
            // here, even though FromXml rejects input that lacks it.
            if (null != (object)m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Fragments, annotations and addresses are written with a tag name only. The other
            // children also pass their XML type name.
            if (null != (object)m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null != (object)m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null != (object)m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null != (object)m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null != (object)m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null != (object)m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null != (object)m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // The children from here on are the ones this class declares. Those above come from
            // the base.
            if (null != (object)m_FULLY_QUALIFIED_DOMAIN_NAME)
            {
                m_FULLY_QUALIFIED_DOMAIN_NAME.ToXml(sbXml, "FULLY-QUALIFIED-DOMAIN-NAME", "STRING");
            }
            if (null != (object)m_INFRASTRUCTURE_SERVICES)
            {
                m_INFRASTRUCTURE_SERVICES.ToXml(sbXml, "INFRASTRUCTURE-SERVICES", "INFRASTRUCTURE-SERVICES");
            }
            if (null != (object)m_IP_SEC_CONFIG)
            {
                m_IP_SEC_CONFIG.ToXml(sbXml, "IP-SEC-CONFIG", "IP-SEC-CONFIG");
            }
            if (null != (object)m_NETWORK_ENDPOINT_ADDRESSES)
            {
                m_NETWORK_ENDPOINT_ADDRESSES.ToXml(sbXml, "NETWORK-ENDPOINT-ADDRESSES");
            }
            if (null != (object)m_PRIORITY)
            {
                m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
            }
            // Closes the element with the same sTag that opened it.
            sbXml.WriteEndTag(sTag);
        }
        /// <summary>
        /// Builds a scanner over the whole string and hands it to the scanner-based overload. The
        /// using block disposes the scanner even when parsing throws.
        /// </summary>
        public static NETWORK_ENDPOINT FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, @"NETWORK-ENDPOINT", false))
            {
                bool mayBeScannedEndTag;
                // The end-tag flag is discarded, because nothing more is read after the top-level
                // element.
                return FromXml(s, out mayBeScannedEndTag);
            }
        }
        /// <summary>
        /// In nested calls the parent has already moved the cursor past '&lt;' and the element
        /// name, so parsing starts at the attributes. This method reads the attributes and then the
        /// children, and leaves the element's own end tag unread. bScanEndTag tells the caller
        /// whether to match that end tag.
        /// </summary>
        internal static NETWORK_ENDPOINT FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // The pointer reads compare several characters at once against constants. Each part
            // subtracts its expected value and the differences are ORed, so the whole expression
            // is zero only when every part matches exactly.
            unsafe
            {
                // Every field starts null and is set only when its attribute or element is found.
                NETWORK_ENDPOINT vif = new NETWORK_ENDPOINT();
                // These flags record which known attributes have been seen. A second occurrence
                // throws DuplicateXmlAttribute instead of replacing the first value.
                bool bFirstS = false;
                bool bFirstT = false;
                bool bFirstUUID = false;
                // Each pass reads one attribute. The loop ends at the '>' or '/>' that closes the
                // start tag.
                while (true)
                {
                    s.ScanExtended();
                    // The widest test below, for UUID, reads characters 0 through 4 at the cursor,
                    // so five characters are requested.
                    s.AssureData(5);
                    // currentAttribute is set to the name being tested before each comparison and
                    // is reset to null after the loop.
                    s.currentAttribute = @"S";
                    // One 32-bit read covers two characters. On a match the cursor moves two
                    // characters, and the result of AttributeValueOrgnString becomes the value.
                    if (*(uint*)(s.p + s.offset) == 3997779)
                    {
                        s.offset += 2;
                        if (bFirstS)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlAttribute, @"S", s.errorData);
                        vif.m_S = s.AttributeValueOrgnString();
                        bFirstS = true;
                        continue;
                    }
                    s.currentAttribute = @"T";
                    if (*(uint*)(s.p + s.offset) == 3997780)
                    {
                        s.offset += 2;
                        if (bFirstT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlAttribute, @"T", s.errorData);
                        vif.m_T = s.AttributeValueOrgnString();
                        bFirstT = true;
                        continue;
                    }
                    s.currentAttribute = @"UUID";
                    // The single-character test rules out most names cheaply before the 64-bit and
                    // 16-bit reads. Together those reads span five characters, and the cursor
                    // skips all five on a match.
                    if (*(ushort*)(s.p + s.offset) == (byte)'U' && (*(long*)(s.p + s.offset) - 19140611954507861L | (*(ushort*)(s.p + s.offset + 4) - 61U)) == 0)
                    {
                        s.offset += 5;
                        if (bFirstUUID)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateXmlAttribute, @"UUID", s.errorData);
                        vif.m_UUID = s.AttributeValueOrgnString();
                        bFirstUUID = true;
                        continue;
                    }
                    // Reading one char as ushort tests for '>', and the char-by-char test catches
                    // '/>'. Either one ends the loop without being consumed.
                    if (*(ushort*)(s.p + s.offset) == (byte)'>' || ((s.p[s.offset] == '/') && (s.p[s.offset + 1] == '>')))
                        break;

                    // Any other name is passed to UnknownXmlAttribute, and the loop tries again
                    // from wherever that call leaves the cursor.
                    s.UnknownXmlAttribute();
                    continue;
                }
                s.currentAttribute = null;
                // A plain '>' means children and an end tag follow: the flag stays true and the
                // cursor steps past the '>'. Otherwise the result of ScanXmlStartTagClose sets the
                // flag.
                bScanEndTag = true;
                if (s.p[s.offset] == '>')
                    s.offset++;
                else
                    bScanEndTag = s.ScanXmlStartTagClose();
                // When the flag is false no children are read, and every field except the
                // attributes stays null.
                if (bScanEndTag)
                {
                    s.ScanExtended();

                    // Pushes the expected child name onto the scanner's tag stack. The s.pos--
                    // that follows pops it on the found path and on the not-found path alike.
                    s.pos++; s.tags[s.pos] = @"SHORT-NAME";
                    // Twelve characters are requested, one more than the eleven that the start-tag
                    // test compares.
                    s.AssureData(12);
                    // The two single-character tests short-circuit before the wide reads, and
                    // ScanNamespaces(11) runs only after the name has matched. SHORT-NAME is
                    // required: if any part fails, NonExistingElementStart is thrown.
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'S' && (*(long*)(s.p + s.offset + 1) - 23081287397408851L | *(long*)(s.p + s.offset + 5) - 18296208496590932L | *(uint*)(s.p + s.offset + 9) - 4522061U) == 0 && s.ScanNamespaces(11))
                    {
                        // Skips the eleven matched characters, so IDENTIFIER.FromXml starts at the
                        // child's attributes.
                        s.offset += 11;
                        bool bblSHORT_NAME;
                        vif.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bblSHORT_NAME);
                        // The child's flag says whether its end tag must still be matched. When it
                        // is false, no end tag is checked for this child.
                        if (bblSHORT_NAME)
                        {
                            // Thirteen characters cover the twelve-character end-tag comparison
                            // plus the character after it, which must be '>'.
                            s.AssureData(13);
                            // The leading 32-bit read uses the same constant as every end-tag
                            // check in this method. It is followed by the name constants of the
                            // start-tag test, shifted by two characters.
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 23081287397408851L | *(long*)(s.p + s.offset + 6) - 18296208496590932L | *(uint*)(s.p + s.offset + 10) - 4522061U) != 0)
                                s.UnexpectedXmlEndTag(@"SHORT-NAME");
                            // Skips the twelve compared characters and then requires '>'. Any
                            // other character leads to InvalidXmlEndTag.
                            s.offset += 12;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    else
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NonExistingElementStart, @"SHORT-NAME", s.errorData);
                    s.pos--;

                    s.ScanExtended();

                    // From here on every child is optional. If the start tag does not match, the
                    // field stays null and parsing goes on to the next expected name with no
                    // error.
                    s.pos++; s.tags[s.pos] = @"SHORT-NAME-FRAGMENTS";
                    // The '<' and the 20-character name span 21 characters, and one more is
                    // requested.
                    s.AssureData(22);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'S' && (*(long*)(s.p + s.offset + 1) - 23081287397408851L | *(long*)(s.p + s.offset + 5) - 18296208496590932L | *(long*)(s.p + s.offset + 9) - 19703441647796301L | *(long*)(s.p + s.offset + 13) - 21673878153658450L | *(long*)(s.p + s.offset + 17) - 23362783849349189L) == 0 && s.ScanNamespaces(21))
                    {
                        s.offset += 21;
                        bool bblSHORT_NAME_FRAGMENTS;
                        // The fragments type receives the cursor just past its name and reports
                        // through its own flag whether an end tag follows.
                        vif.m_SHORT_NAME_FRAGMENTS = NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS.FromXml(s, out bblSHORT_NAME_FRAGMENTS);
                        if (bblSHORT_NAME_FRAGMENTS)
                        {
                            // Twenty-three characters cover the 22-character end-tag comparison
                            // and the '>' after it.
                            s.AssureData(23);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 23081287397408851L | *(long*)(s.p + s.offset + 6) - 18296208496590932L | *(long*)(s.p + s.offset + 10) - 19703441647796301L | *(long*)(s.p + s.offset + 14) - 21673878153658450L | *(long*)(s.p + s.offset + 18) - 23362783849349189L) != 0)
                                s.UnexpectedXmlEndTag(@"SHORT-NAME-FRAGMENTS");
                            s.offset += 22;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // Every block follows one size rule for a name of n characters. The start tag
                    // uses AssureData(n + 2), ScanNamespaces(n + 1) and offset += n + 1; the end
                    // tag uses AssureData(n + 3) and offset += n + 2. LONG-NAME has n = 9, which
                    // gives 11, 10, 10, 12 and 11.
                    s.pos++; s.tags[s.pos] = @"LONG-NAME";
                    s.AssureData(11);
                    // After the quick tests, two 64-bit reads and one 16-bit read cover the nine
                    // name characters.
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'L' && (*(long*)(s.p + s.offset + 1) - 19985058359083084L | *(long*)(s.p + s.offset + 5) - 21673852384706605L | (*(ushort*)(s.p + s.offset + 9) - 69U)) == 0 && s.ScanNamespaces(10))
                    {
                        s.offset += 10;
                        bool bblLONG_NAME;
                        vif.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bblLONG_NAME);
                        if (bblLONG_NAME)
                        {
                            s.AssureData(12);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 19985058359083084L | *(long*)(s.p + s.offset + 6) - 21673852384706605L | (*(ushort*)(s.p + s.offset + 10) - 69U)) != 0)
                                s.UnexpectedXmlEndTag(@"LONG-NAME");
                            s.offset += 11;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // DESC has n = 4, so a single 64-bit read after the quick tests covers the
                    // whole name. The sizes are 6, 5, 5, 7 and 6.
                    s.pos++; s.tags[s.pos] = @"DESC";
                    s.AssureData(6);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'D' && *(long*)(s.p + s.offset + 1) - 18859179926421572L == 0 && s.ScanNamespaces(5))
                    {
                        s.offset += 5;
                        bool bblDESC;
                        vif.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bblDESC);
                        if (bblDESC)
                        {
                            s.AssureData(7);
                            // Only the shared 32-bit end-tag read and one 64-bit read are needed
                            // here, six characters in all.
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 18859179926421572L) != 0)
                                s.UnexpectedXmlEndTag(@"DESC");
                            s.offset += 6;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // CATEGORY has n = 8, so two 64-bit reads cover the name; the result is parsed
                    // as CATEGORY_STRING.
                    s.pos++; s.tags[s.pos] = @"CATEGORY";
                    s.AssureData(10);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'C' && (*(long*)(s.p + s.offset + 1) - 19422134174548035L | *(long*)(s.p + s.offset + 5) - 25051625119744071L) == 0 && s.ScanNamespaces(9))
                    {
                        s.offset += 9;
                        bool bblCATEGORY;
                        vif.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bblCATEGORY);
                        if (bblCATEGORY)
                        {
                            s.AssureData(11);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 19422134174548035L | *(long*)(s.p + s.offset + 6) - 25051625119744071L) != 0)
                                s.UnexpectedXmlEndTag(@"CATEGORY");
                            s.offset += 10;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // ADMIN-DATA has n = 10, the same sizes as SHORT-NAME but with different name
                    // constants.
                    s.pos++; s.tags[s.pos] = @"ADMIN-DATA";
                    s.AssureData(12);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'A' && (*(long*)(s.p + s.offset + 1) - 20548004016816193L | *(long*)(s.p + s.offset + 5) - 18296165546917966L | *(uint*)(s.p + s.offset + 9) - 4259924U) == 0 && s.ScanNamespaces(11))
                    {
                        s.offset += 11;
                        bool bblADMIN_DATA;
                        vif.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out bblADMIN_DATA);
                        if (bblADMIN_DATA)
                        {
                            s.AssureData(13);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 20548004016816193L | *(long*)(s.p + s.offset + 6) - 18296165546917966L | *(uint*)(s.p + s.offset + 10) - 4259924U) != 0)
                                s.UnexpectedXmlEndTag(@"ADMIN-DATA");
                            s.offset += 12;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // INTRODUCTION has n = 12, so 14 characters are requested and three 64-bit
                    // reads follow the quick tests.
                    s.pos++; s.tags[s.pos] = @"INTRODUCTION";
                    s.AssureData(14);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'I' && (*(long*)(s.p + s.offset + 1) - 23081308872638537L | *(long*)(s.p + s.offset + 5) - 18859188516290639L | *(long*)(s.p + s.offset + 9) - 21955387490631764L) == 0 && s.ScanNamespaces(13))
                    {
                        s.offset += 13;
                        bool bblINTRODUCTION;
                        vif.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bblINTRODUCTION);
                        if (bblINTRODUCTION)
                        {
                            s.AssureData(15);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 23081308872638537L | *(long*)(s.p + s.offset + 6) - 18859188516290639L | *(long*)(s.p + s.offset + 10) - 21955387490631764L) != 0)
                                s.UnexpectedXmlEndTag(@"INTRODUCTION");
                            s.offset += 14;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // ANNOTATIONS has n = 11. The 16-bit read at offset 11 covers the last name
                    // character.
                    s.pos++; s.tags[s.pos] = @"ANNOTATIONS";
                    s.AssureData(13);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'A' && (*(long*)(s.p + s.offset + 1) - 22236858172702785L | *(long*)(s.p + s.offset + 5) - 20548034081390676L | *(uint*)(s.p + s.offset + 9) - 5111887U | *(ushort*)(s.p + s.offset + 11) - 83U) == 0 && s.ScanNamespaces(12))
                    {
                        s.offset += 12;
                        bool bblANNOTATIONS;
                        vif.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out bblANNOTATIONS);
                        if (bblANNOTATIONS)
                        {
                            s.AssureData(14);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 22236858172702785L | *(long*)(s.p + s.offset + 6) - 20548034081390676L | *(uint*)(s.p + s.offset + 10) - 5111887U | *(ushort*)(s.p + s.offset + 12) - 83U) != 0)
                                s.UnexpectedXmlEndTag(@"ANNOTATIONS");
                            s.offset += 13;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // The longest name here, n = 27, needs six 64-bit reads plus a 32-bit and a
                    // 16-bit read. The value is parsed as STRING.
                    s.pos++; s.tags[s.pos] = @"FULLY-QUALIFIED-DOMAIN-NAME";
                    s.AssureData(29);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'F' && (*(long*)(s.p + s.offset + 1) - 21392424653094982L | *(long*)(s.p + s.offset + 5) - 23925720915705945L | *(long*)(s.p + s.offset + 9) - 19703561907339329L | *(long*)(s.p + s.offset + 13) - 12666666014277705L | *(long*)(s.p + s.offset + 17) - 18296204203851844L | *(long*)(s.p + s.offset + 21) - 21955241462071369L | *(uint*)(s.p + s.offset + 25) - 5046337U | *(ushort*)(s.p + s.offset + 27) - 69U) == 0 && s.ScanNamespaces(28))
                    {
                        s.offset += 28;
                        bool bblFULLY_QUALIFIED_DOMAIN_NAME;
                        vif.m_FULLY_QUALIFIED_DOMAIN_NAME = STRING.FromXml(s, out bblFULLY_QUALIFIED_DOMAIN_NAME);
                        if (bblFULLY_QUALIFIED_DOMAIN_NAME)
                        {
                            s.AssureData(30);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 21392424653094982L | *(long*)(s.p + s.offset + 6) - 23925720915705945L | *(long*)(s.p + s.offset + 10) - 19703561907339329L | *(long*)(s.p + s.offset + 14) - 12666666014277705L | *(long*)(s.p + s.offset + 18) - 18296204203851844L | *(long*)(s.p + s.offset + 22) - 21955241462071369L | *(uint*)(s.p + s.offset + 26) - 5046337U | *(ushort*)(s.p + s.offset + 28) - 69U) != 0)
                                s.UnexpectedXmlEndTag(@"FULLY-QUALIFIED-DOMAIN-NAME");
                            s.offset += 29;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // INFRASTRUCTURE-SERVICES has n = 23, so 25 characters are requested before
                    // matching.
                    s.pos++; s.tags[s.pos] = @"INFRASTRUCTURE-SERVICES";
                    s.AssureData(25);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'I' && (*(long*)(s.p + s.offset + 1) - 23081248743096393L | *(long*)(s.p + s.offset + 5) - 23081308872966209L | *(long*)(s.p + s.offset + 9) - 23925733802049621L | *(long*)(s.p + s.offset + 13) - 23362616345034834L | *(long*)(s.p + s.offset + 17) - 20548042672439365L | *(uint*)(s.p + s.offset + 21) - 4522051U | *(ushort*)(s.p + s.offset + 23) - 83U) == 0 && s.ScanNamespaces(24))
                    {
                        s.offset += 24;
                        bool bblINFRASTRUCTURE_SERVICES;
                        vif.m_INFRASTRUCTURE_SERVICES = INFRASTRUCTURE_SERVICES.FromXml(s, out bblINFRASTRUCTURE_SERVICES);
                        if (bblINFRASTRUCTURE_SERVICES)
                        {
                            s.AssureData(26);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 23081248743096393L | *(long*)(s.p + s.offset + 6) - 23081308872966209L | *(long*)(s.p + s.offset + 10) - 23925733802049621L | *(long*)(s.p + s.offset + 14) - 23362616345034834L | *(long*)(s.p + s.offset + 18) - 20548042672439365L | *(uint*)(s.p + s.offset + 22) - 4522051U | *(ushort*)(s.p + s.offset + 24) - 83U) != 0)
                                s.UnexpectedXmlEndTag(@"INFRASTRUCTURE-SERVICES");
                            s.offset += 25;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // IP-SEC-CONFIG has n = 13, so 15 characters are requested before matching.
                    s.pos++; s.tags[s.pos] = @"IP-SEC-CONFIG";
                    s.AssureData(15);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'I' && (*(long*)(s.p + s.offset + 1) - 23362616345755721L | *(long*)(s.p + s.offset + 5) - 18859016717533253L | *(long*)(s.p + s.offset + 9) - 20547973952700495L | (*(ushort*)(s.p + s.offset + 13) - 71U)) == 0 && s.ScanNamespaces(14))
                    {
                        s.offset += 14;
                        bool bblIP_SEC_CONFIG;
                        vif.m_IP_SEC_CONFIG = IP_SEC_CONFIG.FromXml(s, out bblIP_SEC_CONFIG);
                        if (bblIP_SEC_CONFIG)
                        {
                            s.AssureData(16);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 23362616345755721L | *(long*)(s.p + s.offset + 6) - 18859016717533253L | *(long*)(s.p + s.offset + 10) - 20547973952700495L | (*(ushort*)(s.p + s.offset + 14) - 71U)) != 0)
                                s.UnexpectedXmlEndTag(@"IP-SEC-CONFIG");
                            s.offset += 15;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // NETWORK-ENDPOINT-ADDRESSES has n = 26. The 32-bit read at offset 25 covers
                    // the last two name characters.
                    s.pos++; s.tags[s.pos] = @"NETWORK-ENDPOINT-ADDRESSES";
                    s.AssureData(28);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'N' && (*(long*)(s.p + s.offset + 1) - 24488683755601998L | *(long*)(s.p + s.offset + 5) - 12666696079900751L | *(long*)(s.p + s.offset + 9) - 22518290199740485L | *(long*)(s.p + s.offset + 13) - 23644233055928399L | *(long*)(s.p + s.offset + 17) - 19140590478360621L | *(long*)(s.p + s.offset + 21) - 23362779553792082L | *(uint*)(s.p + s.offset + 25) - 5439557U) == 0 && s.ScanNamespaces(27))
                    {
                        s.offset += 27;
                        bool bblNETWORK_ENDPOINT_ADDRESSES;
                        vif.m_NETWORK_ENDPOINT_ADDRESSES = NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES.FromXml(s, out bblNETWORK_ENDPOINT_ADDRESSES);
                        if (bblNETWORK_ENDPOINT_ADDRESSES)
                        {
                            s.AssureData(29);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 24488683755601998L | *(long*)(s.p + s.offset + 6) - 12666696079900751L | *(long*)(s.p + s.offset + 10) - 22518290199740485L | *(long*)(s.p + s.offset + 14) - 23644233055928399L | *(long*)(s.p + s.offset + 18) - 19140590478360621L | *(long*)(s.p + s.offset + 22) - 23362779553792082L | *(uint*)(s.p + s.offset + 26) - 5439557U) != 0)
                                s.UnexpectedXmlEndTag(@"NETWORK-ENDPOINT-ADDRESSES");
                            s.offset += 28;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    s.ScanExtended();

                    // PRIORITY has n = 8 and is the final expected child. The value is parsed as
                    // POSITIVE_INTEGER.
                    s.pos++; s.tags[s.pos] = @"PRIORITY";
                    s.AssureData(10);
                    if (*(ushort*)(s.p + s.offset) == (byte)'<' && *(ushort*)(s.p + s.offset + 1) == (byte)'P' && (*(long*)(s.p + s.offset + 1) - 22236836698128464L | *(long*)(s.p + s.offset + 5) - 25051633709285458L) == 0 && s.ScanNamespaces(9))
                    {
                        s.offset += 9;
                        bool bblPRIORITY;
                        vif.m_PRIORITY = POSITIVE_INTEGER.FromXml(s, out bblPRIORITY);
                        if (bblPRIORITY)
                        {
                            s.AssureData(11);
                            if ((*(uint*)(s.p + s.offset) - 3080252U | *(long*)(s.p + s.offset + 2) - 22236836698128464L | *(long*)(s.p + s.offset + 6) - 25051633709285458L) != 0)
                                s.UnexpectedXmlEndTag(@"PRIORITY");
                            s.offset += 10;
                            if (s.p[s.offset] == '>')
                                s.offset++;
                            else
                                s.InvalidXmlEndTag();
                        }
                    }
                    s.pos--;

                    // The cursor is left for the caller, which matches this element's end tag when
                    // bScanEndTag is true. An element after PRIORITY is not consumed here.
                    s.ScanExtended();
                }
                else
                    s.ScanExtended();
                // The object is returned with whatever set of optional children was found.
                return vif;
            }
        }
        #endregion
    }
}
