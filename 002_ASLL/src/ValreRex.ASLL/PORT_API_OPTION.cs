/*
 * Converts one option record between objects and XML. The object holds optional child values plus
 * the S and T attributes. ToXml writes a start tag, the non-null children in a fixed order and an
 * end tag. FromXml and Scan read the same layout back through an unsafe, position-based scanner.
 * Scan reads attributes until the start tag ends, then tries each child name once, in the order
 * used for writing. It hands each child's body to that child type's Scan and reads the child's
 * closing tag itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_API_OPTION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Each child value sits in a protected field behind a plain get/set property; ToXml and Scan
    /// read and fill these fields directly.
    /// </summary>
    public class PORT_API_OPTION : ARObjectBase
    {
        #region constructors

        public PORT_API_OPTION()
        {
        }

        #endregion

        #region member variables

        /// <summary>
        /// A null child field means the element is skipped when writing and was not found when
        /// scanning; every child field below follows the same rule.
        /// </summary>
        protected BOOLEAN m_ENABLE_TAKE_ADDRESS;

        protected DATA_TRANSFORMATION_ERROR_HANDLING_ENUM m_ERROR_HANDLING;

        protected BOOLEAN m_INDIRECT_API;

        protected PORT_API_OPTIONPORT_ARG_VALUES m_PORT_ARG_VALUES;

        protected PORT_API_OPTIONPORT_REF m_PORT_REF;

        protected PORT_API_OPTIONSUPPORTED_FEATURES m_SUPPORTED_FEATURES;

        protected DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM m_TRANSFORMER_STATUS_FORWARDING;

        protected VARIATION_POINT m_VARIATION_POINT;

        #endregion

        #region properties

        public BOOLEAN ENABLE_TAKE_ADDRESS
        {
            get { return this.m_ENABLE_TAKE_ADDRESS; }
            set { this.m_ENABLE_TAKE_ADDRESS = value; }
        }

        public DATA_TRANSFORMATION_ERROR_HANDLING_ENUM ERROR_HANDLING
        {
            get { return this.m_ERROR_HANDLING; }
            set { this.m_ERROR_HANDLING = value; }
        }

        public BOOLEAN INDIRECT_API
        {
            get { return this.m_INDIRECT_API; }
            set { this.m_INDIRECT_API = value; }
        }

        public PORT_API_OPTIONPORT_ARG_VALUES PORT_ARG_VALUES
        {
            get { return this.m_PORT_ARG_VALUES; }
            set { this.m_PORT_ARG_VALUES = value; }
        }

        public PORT_API_OPTIONPORT_REF PORT_REF
        {
            get { return this.m_PORT_REF; }
            set { this.m_PORT_REF = value; }
        }

        public PORT_API_OPTIONSUPPORTED_FEATURES SUPPORTED_FEATURES
        {
            get { return this.m_SUPPORTED_FEATURES; }
            set { this.m_SUPPORTED_FEATURES = value; }
        }

        public DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM TRANSFORMER_STATUS_FORWARDING
        {
            get { return this.m_TRANSFORMER_STATUS_FORWARDING; }
            set { this.m_TRANSFORMER_STATUS_FORWARDING = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        }

        #endregion

        #region methods

        /// <summary>
        /// Writes the start tag with optional xsi:type, S and T attributes, then each non-null
        /// child, then the end tag; unlike ToXml it adds no line break after the end tag. The child
        /// order here must match the order in Scan, because Scan tries each child name only once
        /// and in sequence.
        /// </summary>
        internal void __Serialize(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Compute size of start tag
            uint length = 5 + (uint)sTag.Length + 5 + ((this.m_S) != null ? (uint)this.m_S.Length * 8 : 0) + 5 + ((this.m_T) != null ? (uint)this.m_T.Length * 8 : 0) + 15 + 12;
            // The estimate adds fixed parts, the tag length and 8 chars for each char of S and T;
            // e.g. tag PORT-API-OPTION (15 chars), S null and a 3-char T give 5+15+5+0+5+24+15+12
            // = 81.
            sbXml.Reserve(length);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type name differs from
            // PORT-API-OPTION, so an element of exactly that type carries no type attribute.
            if (sType != "PORT-API-OPTION")
            {
                sbXml.Write(" xsi:type=\"PORT-API-OPTION\"");
            }

            // S and T are each written only when non-null, and their values pass through
            // __XmlEncode rather than being written raw.
            if (null != this.m_S)
            {
                sbXml.Write(" S=\"");
                sbXml.__XmlEncode(this.m_S);
                sbXml.Write('"');
            }

            if (null != this.m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.__XmlEncode(this.m_T);
                sbXml.Write('"');
            }

            // The start tag ends with '>' followed by CR LF before any child is written.
            sbXml.Write('>', '\r', '\n');
            if (null != this.m_ENABLE_TAKE_ADDRESS)
            {
                this.m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
            }

            if (null != this.m_ERROR_HANDLING)
            {
                this.m_ERROR_HANDLING.ToXml(sbXml, "ERROR-HANDLING", "DATA-TRANSFORMATION-ERROR-HANDLING-ENUM");
            }

            if (null != this.m_INDIRECT_API)
            {
                this.m_INDIRECT_API.ToXml(sbXml, "INDIRECT-API", "BOOLEAN");
            }

            // PORT-ARG-VALUES and SUPPORTED-FEATURES are written with a tag name only and no type
            // name, unlike the other children.
            if (null != this.m_PORT_ARG_VALUES)
            {
                this.m_PORT_ARG_VALUES.ToXml(sbXml, "PORT-ARG-VALUES");
            }

            if (null != this.m_PORT_REF)
            {
                this.m_PORT_REF.ToXml(sbXml, "PORT-REF", "PORT-API-OPTIONPORT-REF");
            }

            if (null != this.m_SUPPORTED_FEATURES)
            {
                this.m_SUPPORTED_FEATURES.ToXml(sbXml, "SUPPORTED-FEATURES");
            }

            if (null != this.m_TRANSFORMER_STATUS_FORWARDING)
            {
                this.m_TRANSFORMER_STATUS_FORWARDING.ToXml(sbXml, "TRANSFORMER-STATUS-FORWARDING", "DATA-TRANSFORMATION-STATUS-FORWARDING-ENUM");
            }

            if (null != this.m_VARIATION_POINT)
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The end tag uses the same sTag as the start tag, so a caller-chosen element name is
            // closed consistently.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Public write entry: calls XmlScanRequire.On() first, then writes the element through
        /// __Serialize and adds CR LF after its end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            XmlScanRequire.On();
            __Serialize(sbXml, sTag, sType);
            sbXml.Write((char)13, (char)10);
        }

        /// <summary>
        /// Parses a whole XML string whose root the scanner is told to expect as PORT-API-OPTION.
        /// The using block disposes the scanner even when Scan throws, and the end-tag flag from
        /// Scan is discarded here.
        /// </summary>
        public static PORT_API_OPTION FromXml(string sXml)
        {
            XmlScanRequire.On();
            using (XmlScanner s = new XmlScanner(sXml, "PORT-API-OPTION", false))
            {
                bool bScanEndTag;
                return PORT_API_OPTION.Scan(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads attributes and children from just after the element name, as the child blocks
        /// below arrange by skipping '&lt;' and the name before calling a child's Scan. It does not
        /// consume the element's own closing tag. bScanEndTag tells the caller whether such a
        /// closing tag must still be read: true after '&gt;', otherwise whatever Scan_EndOfOpenTag
        /// returns.
        /// </summary>
        internal static unsafe PORT_API_OPTION Scan(XmlScanner s, out bool bScanEndTag)
        {
            PORT_API_OPTION result = new PORT_API_OPTION();
            // Per-attribute flags make a second S or T throw instead of overwriting the first
            // value.
            bool S__scanned = false;
            bool T__scanned = false;
            while (true)
            {
                s.ScanSp();
                // Reserve(2) comes before the 32-bit read, which looks at two chars at once.
                // Positions count chars and are scaled by sizeof(char), 2 bytes, to form the byte
                // address.
                s.Reserve(2);
                s.m_CurrAttrName = "S";
                // One 32-bit read compares the next two chars against a constant. On a match the
                // branch treats them as attribute S, skips both chars and lets Scan_CDATA read the
                // value.
                if (*(uint*)(s.m_start + s.m_pos * sizeof(char)) == 3997779)
                {
                    s.m_pos += 2;
                    if (S__scanned)
                    {
                        // A repeated S raises XML_ATTRIBUTE_SPECIFIED_TWICE with the scanner's
                        // file name; T below follows the same rule.
                        throw new XmlScanException(Error.XML_ATTRIBUTE_SPECIFIED_TWICE, "S", s.m_file);
                    }

                    result.m_S = s.Scan_CDATA();
                    S__scanned = true;
                    // Restarting the loop after each attribute lets S and T appear in either order
                    // and among unknown attributes.
                    continue;
                }

                s.m_CurrAttrName = "T";
                if (*(uint*)(s.m_start + s.m_pos * sizeof(char)) == 3997780)
                {
                    s.m_pos += 2;
                    if (T__scanned)
                    {
                        throw new XmlScanException(Error.XML_ATTRIBUTE_SPECIFIED_TWICE, "T", s.m_file);
                    }

                    result.m_T = s.Scan_CDATA();
                    T__scanned = true;
                    continue;
                }

                // The attribute list ends at '>' or at '/' followed by '>'; the position is left
                // on that first char for the code after the loop.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>' || (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '/' && *(ushort*)(s.m_start + (s.m_pos + 1) * sizeof(char)) == '>'))
                {
                    break;
                }

                // Any other attribute is passed to SkipUnsupportedAttr and the loop continues, so
                // an unknown attribute does not stop parsing.
                s.SkipUnsupportedAttr();
                continue;
            }

            // m_CurrAttrName is set before each attribute test and cleared once the attribute list
            // is done.
            s.m_CurrAttrName = null;
            bScanEndTag = true;
            // '>' means the element has content: it is consumed and bScanEndTag stays true.
            // Otherwise the position is at '/' and Scan_EndOfOpenTag decides the flag.
            if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
            {
                s.m_pos++;
            }
            else
            {
                bScanEndTag = s.Scan_EndOfOpenTag();
            }

            // Children are read only when the start tag was not self-closing. With bScanEndTag
            // false the method just calls ScanSp and returns an instance whose children are all
            // null.
            if (bScanEndTag)
            {
                s.ScanSp();
                // Each child attempt raises m_level and records the expected name in m_tags at
                // that level, and lowers the level afterwards. This happens whether or not the
                // child is present.
                s.m_level++;
                s.m_tags[s.m_level] = "ENABLE-TAKE-ADDRESS";
                // Reserve(21) covers '<', the 19-char name and one further char before the raw
                // reads.
                s.Reserve(21);
                // Start-tag match: '<' at offset 0, one char at offset 7 as a quick reject, then
                // the 19 name chars read as four 64-bit words, one 32-bit word and one 16-bit
                // word. Each word has a constant subtracted, and OR-ing the differences gives zero
                // only when every word matches. ScanBegTag(20) must also succeed, otherwise the
                // field stays null and the scan moves on to the next expected child.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == '-' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 18577627640889413L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 23644091321745484L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 12666670309638209L | *(long*)(s.m_start + (s.m_pos + 13) * sizeof(char)) - 23081240152506433L | *(uint*)(s.m_start + (s.m_pos + 17) * sizeof(char)) - 5439557u | *(ushort*)(s.m_start + (s.m_pos + 19) * sizeof(char)) - 83) == 0L && s.ScanBegTag(20))
                {
                    // Skips '<' and the name, 1 + 19 = 20 chars, so the child's Scan starts at its
                    // attributes.
                    s.m_pos += 20;
                    bool bScannedEndTag;
                    // The child's Scan reports whether the child has content, and only then is its
                    // closing tag read here.
                    result.m_ENABLE_TAKE_ADDRESS = BOOLEAN.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        // Reserve(22) covers the 2-char closing prefix, the 19-char name and one
                        // lookahead char.
                        s.Reserve(22);
                        // The closing tag is checked the same way: the first 32-bit word against
                        // one constant, then the name words against the start-tag constants,
                        // shifted one char later. A nonzero result hands the check to ScanEndTag
                        // with the expected name.
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 18577627640889413L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 23644091321745484L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 12666670309638209L | *(long*)(s.m_start + (s.m_pos + 14) * sizeof(char)) - 23081240152506433L | *(uint*)(s.m_start + (s.m_pos + 18) * sizeof(char)) - 5439557u | *(ushort*)(s.m_start + (s.m_pos + 20) * sizeof(char)) - 83) != 0L)
                        {
                            s.ScanEndTag("ENABLE-TAKE-ADDRESS");
                        }

                        // Advances past the closing prefix and the name, 2 + 19 = 21 chars. A '>'
                        // right after is consumed here; anything else goes to
                        // Scan_EndOfClosingTag.
                        s.m_pos += 21;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                // Lowers the level, calls ScanSp and raises the level for the next expected child.
                // Each block below repeats this pattern with its own name length and constants.
                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "ERROR-HANDLING";
                s.Reserve(16);
                // ERROR-HANDLING is 14 chars: three 64-bit words plus one 32-bit word. A match
                // skips 1 + 14 = 15 chars, and the closing tag takes 2 + 14 = 16.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'H' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 22236875352834117L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 18296182726787154L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 20547999721848910L | *(uint*)(s.m_start + (s.m_pos + 13) * sizeof(char)) - 4653134u) == 0L && s.ScanBegTag(15))
                {
                    s.m_pos += 15;
                    bool bScannedEndTag;
                    result.m_ERROR_HANDLING = DATA_TRANSFORMATION_ERROR_HANDLING_ENUM.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(17);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 22236875352834117L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 18296182726787154L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 20547999721848910L | *(uint*)(s.m_start + (s.m_pos + 14) * sizeof(char)) - 4653134u) != 0L)
                        {
                            s.ScanEndTag("ERROR-HANDLING");
                        }

                        s.m_pos += 16;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "INDIRECT-API";
                s.Reserve(14);
                // INDIRECT-API is 12 chars, exactly three 64-bit words, so no 32- or 16-bit tail
                // read is needed. The open tag spans 13 chars and the closing tag 14 before its
                // '>'.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'C' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 20547965362765897L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 23644185811026002L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 20548016901521453L) == 0L && s.ScanBegTag(13))
                {
                    s.m_pos += 13;
                    bool bScannedEndTag;
                    result.m_INDIRECT_API = BOOLEAN.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(15);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 20547965362765897L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 23644185811026002L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 20548016901521453L) != 0L)
                        {
                            s.ScanEndTag("INDIRECT-API");
                        }

                        s.m_pos += 14;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "PORT-ARG-VALUES";
                s.Reserve(17);
                // PORT-ARG-VALUES is 15 chars: three 64-bit words, one 32-bit word and one 16-bit
                // word. A match skips 16 chars, and the closing tag takes 17.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'R' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 23644250236190800L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 19985075538034733L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 21392377408520237L | *(uint*)(s.m_start + (s.m_pos + 13) * sizeof(char)) - 4522069u | *(ushort*)(s.m_start + (s.m_pos + 15) * sizeof(char)) - 83) == 0L && s.ScanBegTag(16))
                {
                    s.m_pos += 16;
                    bool bScannedEndTag;
                    result.m_PORT_ARG_VALUES = PORT_API_OPTIONPORT_ARG_VALUES.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(18);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 23644250236190800L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 19985075538034733L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 21392377408520237L | *(uint*)(s.m_start + (s.m_pos + 14) * sizeof(char)) - 4522069u | *(ushort*)(s.m_start + (s.m_pos + 16) * sizeof(char)) - 83) != 0L)
                        {
                            s.ScanEndTag("PORT-ARG-VALUES");
                        }

                        s.m_pos += 17;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "PORT-REF";
                s.Reserve(10);
                // PORT-REF is 8 chars, exactly two 64-bit words. The open tag spans 9 chars and
                // the closing tag 10 before its '>'.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'E' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 23644250236190800L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 19703544727863341L) == 0L && s.ScanBegTag(9))
                {
                    s.m_pos += 9;
                    bool bScannedEndTag;
                    result.m_PORT_REF = PORT_API_OPTIONPORT_REF.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(11);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 23644250236190800L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 19703544727863341L) != 0L)
                        {
                            s.ScanEndTag("PORT-REF");
                        }

                        s.m_pos += 10;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "SUPPORTED-FEATURES";
                s.Reserve(20);
                // SUPPORTED-FEATURES is 18 chars: four 64-bit words plus one 32-bit word. A match
                // skips 19 chars, and the closing tag takes 20.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'T' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 22518341739806803L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 19422134175662159L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 19422074043695172L | *(long*)(s.m_start + (s.m_pos + 13) * sizeof(char)) - 23081313167999041L | *(uint*)(s.m_start + (s.m_pos + 17) * sizeof(char)) - 5439557u) == 0L && s.ScanBegTag(19))
                {
                    s.m_pos += 19;
                    bool bScannedEndTag;
                    result.m_SUPPORTED_FEATURES = PORT_API_OPTIONSUPPORTED_FEATURES.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(21);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 22518341739806803L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 19422134175662159L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 19422074043695172L | *(long*)(s.m_start + (s.m_pos + 14) * sizeof(char)) - 23081313167999041L | *(uint*)(s.m_start + (s.m_pos + 18) * sizeof(char)) - 5439557u) != 0L)
                        {
                            s.ScanEndTag("SUPPORTED-FEATURES");
                        }

                        s.m_pos += 20;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "TRANSFORMER-STATUS-FORWARDING";
                s.Reserve(31);
                // TRANSFORMER-STATUS-FORWARDING is 29 chars: seven 64-bit words plus one 16-bit
                // word. Reserve(31) precedes the read, a match skips 30 chars, and the closing tag
                // takes 31.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'O' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 21955327361679444L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 23081287397277779L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 12666726143819853L | *(long*)(s.m_start + (s.m_pos + 13) * sizeof(char)) - 23644177222074451L | *(long*)(s.m_start + (s.m_pos + 17) * sizeof(char)) - 19703441648713813L | *(long*)(s.m_start + (s.m_pos + 21) * sizeof(char)) - 18296247153721423L | *(long*)(s.m_start + (s.m_pos + 25) * sizeof(char)) - 21955361720500306L | *(ushort*)(s.m_start + (s.m_pos + 29) * sizeof(char)) - 71) == 0L && s.ScanBegTag(30))
                {
                    s.m_pos += 30;
                    bool bScannedEndTag;
                    result.m_TRANSFORMER_STATUS_FORWARDING = DATA_TRANSFORMATION_STATUS_FORWARDING_ENUM.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(32);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 21955327361679444L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 23081287397277779L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 12666726143819853L | *(long*)(s.m_start + (s.m_pos + 14) * sizeof(char)) - 23644177222074451L | *(long*)(s.m_start + (s.m_pos + 18) * sizeof(char)) - 19703441648713813L | *(long*)(s.m_start + (s.m_pos + 22) * sizeof(char)) - 18296247153721423L | *(long*)(s.m_start + (s.m_pos + 26) * sizeof(char)) - 21955361720500306L | *(ushort*)(s.m_start + (s.m_pos + 30) * sizeof(char)) - 71) != 0L)
                        {
                            s.ScanEndTag("TRANSFORMER-STATUS-FORWARDING");
                        }

                        s.m_pos += 31;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                s.m_level--;
                s.ScanSp();
                s.m_level++;
                s.m_tags[s.m_level] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT is 15 chars, with the same word layout as PORT-ARG-VALUES. A
                // match skips 16 chars, and the closing tag takes 17.
                if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '<' && *(ushort*)(s.m_start + (s.m_pos + 7) * sizeof(char)) == 'I' && (*(long*)(s.m_start + (s.m_pos + 1) * sizeof(char)) - 20548025491456086L | *(long*)(s.m_start + (s.m_pos + 5) * sizeof(char)) - 22236836698259521L | *(long*)(s.m_start + (s.m_pos + 9) * sizeof(char)) - 22236866760474702L | *(uint*)(s.m_start + (s.m_pos + 13) * sizeof(char)) - 5111881u | *(ushort*)(s.m_start + (s.m_pos + 15) * sizeof(char)) - 84) == 0L && s.ScanBegTag(16))
                {
                    s.m_pos += 16;
                    bool bScannedEndTag;
                    result.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out bScannedEndTag);
                    if (bScannedEndTag)
                    {
                        s.Reserve(18);
                        if ((*(uint*)(s.m_start + s.m_pos * sizeof(char)) - 3080252u | *(long*)(s.m_start + (s.m_pos + 2) * sizeof(char)) - 20548025491456086L | *(long*)(s.m_start + (s.m_pos + 6) * sizeof(char)) - 22236836698259521L | *(long*)(s.m_start + (s.m_pos + 10) * sizeof(char)) - 22236866760474702L | *(uint*)(s.m_start + (s.m_pos + 14) * sizeof(char)) - 5111881u | *(ushort*)(s.m_start + (s.m_pos + 16) * sizeof(char)) - 84) != 0L)
                        {
                            s.ScanEndTag("VARIATION-POINT");
                        }

                        s.m_pos += 17;
                        if (*(ushort*)(s.m_start + s.m_pos * sizeof(char)) == '>')
                        {
                            s.m_pos++;
                        }
                        else
                        {
                            s.Scan_EndOfClosingTag();
                        }
                    }
                }

                // After the last expected child the level returns to its value before the children
                // and ScanSp runs. No further element is tried here, so anything after this point
                // is left to the caller.
                s.m_level--;
                s.ScanSp();
            }
            else
            {
                s.ScanSp();
            }

            // The result has S and T set only if they appeared, and each child set only if its tag
            // matched at its turn.
            return result;
        }

        #endregion
    }
}
