/*
 * Maps one J-1939-CLUSTER-CONDITIONAL XML element to and from an object that holds up to eleven
 * optional child values plus the S and T attribute strings (m_S, m_T). WriteXml writes the opening
 * tag, any S and T attributes, then each non-null child through that child's own ToXml in a fixed
 * order, and finally the closing tag. FromXml wraps the input in an XmlScanner and calls
 * Parse1_J_1939_CLUSTER_CONDITIONAL. That method reads the attributes, then tries each child slot
 * once in the same order and hands the scanner to the child type's own Parse1 method. All parsing
 * moves one shared cursor, idx, over 16-bit code units, which the Peek helpers read one, two or
 * four at a time.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_CLUSTER_CONDITIONAL;
#region Using Directives

using ValreRex.Xml.Helper;

using ValreRex.Toolbox;

#endregion
namespace ValreRex.ASLL
{
    public partial class J_1939_CLUSTER_CONDITIONAL : ARObjectBase
    {
        #region members
        /// <summary>
        /// Each child field stays null until it is assigned or parsed. WriteXml skips null fields,
        /// and the parser leaves a field null when its element is absent at its slot.
        /// </summary>
        protected POSITIVE_UNLIMITED_INTEGER     m_BAUDRATE;
        protected J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS     m_PHYSICAL_CHANNELS;
        protected STRING     m_PROTOCOL_NAME;
        protected STRING     m_PROTOCOL_VERSION;
        protected INTEGER     m_SPEED;
        protected CAN_CLUSTER_BUS_OFF_RECOVERY     m_BUS_OFF_RECOVERY;
        protected POSITIVE_UNLIMITED_INTEGER     m_CAN_FD_BAUDRATE;
        protected POSITIVE_INTEGER     m_NETWORK_ID;
        protected BOOLEAN     m_REQUEST_2_SUPPORT;
        protected BOOLEAN     m_USES_ADDRESS_ARBITRATION;
        protected VARIATION_POINT     m_VARIATION_POINT; 
        #endregion
        #region properties
        /// <summary>
        /// The properties pass straight through to the fields with no checks, so setting one to
        /// null drops that child from the next WriteXml output.
        /// </summary>
        public POSITIVE_UNLIMITED_INTEGER BAUDRATE
        {
            get { return this.m_BAUDRATE; }
            set { this.m_BAUDRATE = value; }
        }
        public J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS PHYSICAL_CHANNELS
        {
            get { return this.m_PHYSICAL_CHANNELS; }
            set { this.m_PHYSICAL_CHANNELS = value; }
        }
        public STRING PROTOCOL_NAME
        {
            get { return this.m_PROTOCOL_NAME; }
            set { this.m_PROTOCOL_NAME = value; }
        }
        public STRING PROTOCOL_VERSION
        {
            get { return this.m_PROTOCOL_VERSION; }
            set { this.m_PROTOCOL_VERSION = value; }
        }
        public INTEGER SPEED
        {
            get { return this.m_SPEED; }
            set { this.m_SPEED = value; }
        }
        public CAN_CLUSTER_BUS_OFF_RECOVERY BUS_OFF_RECOVERY
        {
            get { return this.m_BUS_OFF_RECOVERY; }
            set { this.m_BUS_OFF_RECOVERY = value; }
        }
        public POSITIVE_UNLIMITED_INTEGER CAN_FD_BAUDRATE
        {
            get { return this.m_CAN_FD_BAUDRATE; }
            set { this.m_CAN_FD_BAUDRATE = value; }
        }
        public POSITIVE_INTEGER NETWORK_ID
        {
            get { return this.m_NETWORK_ID; }
            set { this.m_NETWORK_ID = value; }
        }
        public BOOLEAN REQUEST_2_SUPPORT
        {
            get { return this.m_REQUEST_2_SUPPORT; }
            set { this.m_REQUEST_2_SUPPORT = value; }
        }
        public BOOLEAN USES_ADDRESS_ARBITRATION
        {
            get { return this.m_USES_ADDRESS_ARBITRATION; }
            set { this.m_USES_ADDRESS_ARBITRATION = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return this.m_VARIATION_POINT; }
            set { this.m_VARIATION_POINT = value; }
        } 
        #endregion
        #region methods
        /// <summary>Serialize the instance to the XmlStringBuilder.</summary>
        /// <param name="sbXml">string builder to write the Xml representation.</param>
        /// <param name="sTag">xml tag element name.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // sType is the type name the caller expects at this position; WriteXml compares it
            // with this element's own type name to decide whether to write an xsi:type attribute.
            this.WriteXml(sbXml, sTag, sType);
            // The line break is added after the closing tag, so elements written one after another
            // each end their own line.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break; sTag must be non-null because its
        /// Length is read before anything is written.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size hint for the opening tag: 5 around the tag name, 5 plus 8 per character for
            // each attribute present, and 38 more. For a 26-character sTag with a 3-character S
            // and a null T, this gives 5+26+5+24+5+0+38 = 103.
            int nLength = 5 + sTag.Length
                + 5 + ((m_S != null) ? m_S.Length * 8 : 0)
                + 5 + ((m_T != null) ? m_T.Length * 8 : 0)
                + 26 + 12;
            sbXml.Reserve((uint)nLength);
            sbXml.Append('<');
            {
                sbXml.Append(sTag);
                // A caller that passes exactly J-1939-CLUSTER-CONDITIONAL as sType gets no
                // attribute; any other sType value causes the actual type to be recorded in the
                // output.
                if(sType != "J-1939-CLUSTER-CONDITIONAL")
                {
                    sbXml.Append(" xsi:type=\"J-1939-CLUSTER-CONDITIONAL\"");
                }
                // S and T are written only when non-null. Their values go through AppendEscaped,
                // while the fixed attribute names and quotes are appended as they are.
                if(m_S != null)
                {
                    sbXml.Append(" S=\"");
                    sbXml.AppendEscaped(this.m_S);
                    sbXml.Append('"');
                }
                if(m_T != null)
                {
                    sbXml.Append(" T=\"");
                    sbXml.AppendEscaped(this.m_T);
                    sbXml.Append('"');
                }
                // The opening tag is always closed with '>' and a line break, so even an element
                // with no children comes out as an opening and closing tag pair, never
                // self-closing.
                sbXml.Append('>', '\r', '\n');
                {
                    // This order matches the order the parser tries the slots in, and each slot is
                    // tried only once. If an element is written earlier than its parser slot, the
                    // slots before it are skipped and never revisited, so reordering here alone
                    // would make later reads lose elements.
                    if(m_BAUDRATE != null)
                    {
                        m_BAUDRATE.ToXml(sbXml, "BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
                    }
                    if(m_PHYSICAL_CHANNELS != null)
                    {
                        // PHYSICAL_CHANNELS is the only child here whose ToXml is called without a
                        // type-name argument.
                        m_PHYSICAL_CHANNELS.ToXml(sbXml, "PHYSICAL-CHANNELS");
                    }
                    if(m_PROTOCOL_NAME != null)
                    {
                        m_PROTOCOL_NAME.ToXml(sbXml, "PROTOCOL-NAME", "STRING");
                    }
                    if(m_PROTOCOL_VERSION != null)
                    {
                        m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
                    }
                    if(m_SPEED != null)
                    {
                        m_SPEED.ToXml(sbXml, "SPEED", "INTEGER");
                    }
                    if(m_BUS_OFF_RECOVERY != null)
                    {
                        m_BUS_OFF_RECOVERY.ToXml(sbXml, "BUS-OFF-RECOVERY", "CAN-CLUSTER-BUS-OFF-RECOVERY");
                    }
                    if(m_CAN_FD_BAUDRATE != null)
                    {
                        m_CAN_FD_BAUDRATE.ToXml(sbXml, "CAN-FD-BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
                    }
                    if(m_NETWORK_ID != null)
                    {
                        m_NETWORK_ID.ToXml(sbXml, "NETWORK-ID", "POSITIVE-INTEGER");
                    }
                    if(m_REQUEST_2_SUPPORT != null)
                    {
                        m_REQUEST_2_SUPPORT.ToXml(sbXml, "REQUEST-2-SUPPORT", "BOOLEAN");
                    }
                    if(m_USES_ADDRESS_ARBITRATION != null)
                    {
                        m_USES_ADDRESS_ARBITRATION.ToXml(sbXml, "USES-ADDRESS-ARBITRATION", "BOOLEAN");
                    }
                    if(m_VARIATION_POINT != null)
                    {
                        m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                    }
                }
                // The closing tag reuses sTag, whether or not xsi:type was written.
                sbXml.AppendEndTag(sTag);
            }
        }
        /// <summary>
        /// Parses a string holding one J-1939-CLUSTER-CONDITIONAL element. The using block disposes
        /// the scanner even when parsing throws.
        /// </summary>
        public static J_1939_CLUSTER_CONDITIONAL  FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlScanner s = new XmlScanner(sXml, "J-1939-CLUSTER-CONDITIONAL", false))
            {
                bool bScanEndTag;
                // At this top level it makes no difference whether the element was self-closing,
                // so the out value is dropped.
                return Parse1_J_1939_CLUSTER_CONDITIONAL(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the 16-bit code unit at position idx + nOffset. Positions count code units, so the
        /// byte address is pInput plus twice the position. Neither idx nor the input is changed.
        /// </summary>
        private static unsafe ushort Peek16(XmlScanner s, uint nOffset)
        {
            return *(ushort*)((byte*)(void*)s.pInput + (s.idx + nOffset) * 2ul);
        }
        /// <summary>
        /// Uses the same addressing as Peek16 but reads two consecutive code units as one 32-bit
        /// value, so a single compare tests two characters.
        /// </summary>
        private static unsafe uint Peek32(XmlScanner s, uint nOffset)
        {
            return *(uint*)((byte*)(void*)s.pInput + (s.idx + nOffset) * 2ul);
        }
        /// <summary>
        /// Reads four consecutive code units as one 64-bit value; the parser compares these against
        /// fixed constants to test four characters of a tag name at once.
        /// </summary>
        private static unsafe long Peek64(XmlScanner s, uint nOffset)
        {
            return *(long*)((byte*)(void*)s.pInput + (s.idx + nOffset) * 2ul);
        }
        /// <summary>
        /// Expects idx just past the element name in the opening tag; the children below are
        /// entered the same way, after idx has moved past '&lt;' and the name. Always returns a new
        /// instance. bScanEndTag is true after a plain '&gt;', and for '/&gt;' it is whatever
        /// scanEndTag returns. The caller reads a closing tag only when the value is true.
        /// </summary>
        internal static J_1939_CLUSTER_CONDITIONAL  Parse1_J_1939_CLUSTER_CONDITIONAL(XmlScanner s, out bool bScanEndTag)
        {
            J_1939_CLUSTER_CONDITIONAL oJ_1939_CLUSTER_CONDITIONAL = new J_1939_CLUSTER_CONDITIONAL();
            // Both flags start true and become false once their attribute has been read, so a
            // second S or T throws CannotOccurMoreThanOnce.
            bool b_S = true;
            bool b_T = true;
            //scan attributes
            for (; ; )
            {
                // Each pass skips whitespace, then tests for S, then T, then the end of the
                // opening tag. m_sExpected names the item being tested at each step.
                s.Skip();
                s.Ensure(2);
                s.m_sExpected = "S";
                // The 32-bit compare covers the attribute name character and the unit after it,
                // which is why idx moves by 2 before the value is scanned.
                if (Peek32(s, 0) == 3997779u)
                {
                    s.idx += 2;
                    if (!b_S)
                        throw new XmlScanException(Error.CannotOccurMoreThanOnce, "S", s.sInput);
                    oJ_1939_CLUSTER_CONDITIONAL.m_S = s.scanATTRIBUTE_VALUE_STRING();
                    b_S = false;
                    continue;
                }
                s.m_sExpected = "T";
                if (Peek32(s, 0) == 3997780u)
                {
                    s.idx += 2;
                    if (!b_T)
                        throw new XmlScanException(Error.CannotOccurMoreThanOnce, "T", s.sInput);
                    oJ_1939_CLUSTER_CONDITIONAL.m_T = s.scanATTRIBUTE_VALUE_STRING();
                    b_T = false;
                    continue;
                }
                // Either '>' or '/>' ends the attribute list; anything else is passed to
                // dumpError.
                if (Peek16(s, 0) == '>' || (Peek16(s, 0) == '/' && Peek16(s, 1) == '>'))
                {
                    break;
                }
                s.dumpError();
            }
            s.m_sExpected = null;
            bScanEndTag = true;
            // A plain '>' is consumed here. Otherwise the cursor is at '/>', and scanEndTag
            // decides bScanEndTag.
            if (Peek16(s, 0) == '>')
                s.idx++;
            else
                bScanEndTag = s.scanEndTag();
            // Children are read only for the open form; otherwise only the following whitespace is
            // skipped, and the object keeps just its attributes.
            if (bScanEndTag)
            {
                s.Skip();
                // Every child slot follows the same pattern. Skip whitespace, raise nNodeDepth and
                // record the slot's name in aNodePath, then test the next code units for '<'
                // followed by that name. On a match, the child's Parse1 reads the rest, and if it
                // reports the open form, the closing tag is matched here. Depth is lowered again
                // after each slot, matched or not.
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "BAUDRATE";
                // Ensure(10) covers units 0 to 9: '<', the eight units of BAUDRATE, and the
                // position just after them.
                s.Ensure(10);
                // The single-unit test at offset 3 rejects a mismatch early, before the 64-bit
                // compares that read units 1 to 8. isTagNameEnd(9u) then checks the unit right
                // after the name.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'U' && Peek64(s, 1) == 19140663492804674L && Peek64(s, 5) == 19422134174548050L && s.isTagNameEnd(9u))
                {
                    // 9 is '<' plus the 8 name units; the child parser starts right after the
                    // name, where its own attributes would begin.
                    s.idx += 9;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.Parse1_POSITIVE_UNLIMITED_INTEGER(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        // The first two units are tested as one 32-bit value, and units 2 to 9 are
                        // compared against the same two 64-bit constants used for the opening tag.
                        // If any test fails, ScanEndTag is given the expected name. Ensure(11)
                        // also covers the unit checked for '>' below.
                        s.Ensure(11);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 19140663492804674L || Peek64(s, 6) != 19422134174548050L)
                            s.ScanEndTag("BAUDRATE");
                        // 10 is the two leading units plus the 8 name units, which leaves the
                        // cursor where '>' is expected.
                        s.idx += 10;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "PHYSICAL-CHANNELS";
                // PHYSICAL-CHANNELS has 17 characters, so the opening match reads up to unit 17
                // and isTagNameEnd looks at unit 18; Ensure(19) covers units 0 to 18.
                s.Ensure(19);
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'Y' && Peek64(s, 1) == 23362805323792464L && Peek64(s, 5) == 21392377407275081L && Peek64(s, 9) == 18296182728228909L && Peek64(s, 13) == 21392394587865166L && Peek16(s, 17) == 'S' && s.isTagNameEnd(18u))
                {
                    s.idx += 18;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_PHYSICAL_CHANNELS = J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS.Parse1_J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(20);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 23362805323792464L || Peek64(s, 6) != 21392377407275081L || Peek64(s, 10) != 18296182728228909L || Peek64(s, 14) != 21392394587865166L || Peek16(s, 18) != 'S')
                            s.ScanEndTag("PHYSICAL-CHANNELS");
                        // 19 is the 2 leading units plus the 17 name units.
                        s.idx += 19;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "PROTOCOL-NAME";
                s.Ensure(15);
                // PROTOCOL-NAME and PROTOCOL-VERSION share their first eight name units and the
                // same two 64-bit constants; the compares only differ from unit 9 on, which is
                // where these two slots split.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'O' && Peek64(s, 1) == 23644237351485520L && Peek64(s, 5) == 21392437536817231L && Peek64(s, 9) == 21673852384706605L && Peek16(s, 13) == 'E' && s.isTagNameEnd(14u))
                {
                    s.idx += 14;
                    bool bScanEndTag2;
                    // Both string children, PROTOCOL-NAME and PROTOCOL-VERSION, are read through
                    // STRING.Parse1_STRING.
                    oJ_1939_CLUSTER_CONDITIONAL.m_PROTOCOL_NAME = STRING.Parse1_STRING(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(16);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 23644237351485520L || Peek64(s, 6) != 21392437536817231L || Peek64(s, 10) != 21673852384706605L || Peek16(s, 14) != 'E')
                            s.ScanEndTag("PROTOCOL-NAME");
                        s.idx += 15;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "PROTOCOL-VERSION";
                s.Ensure(18);
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'O' && Peek64(s, 1) == 23644237351485520L && Peek64(s, 5) == 21392437536817231L && Peek64(s, 9) == 23081244448653357L && Peek64(s, 13) == 21955387490631763L && s.isTagNameEnd(17u))
                {
                    s.idx += 17;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_PROTOCOL_VERSION = STRING.Parse1_STRING(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(19);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 23644237351485520L || Peek64(s, 6) != 21392437536817231L || Peek64(s, 10) != 23081244448653357L || Peek64(s, 14) != 21955387490631763L)
                            s.ScanEndTag("PROTOCOL-VERSION");
                        s.idx += 18;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "SPEED";
                s.Ensure(7);
                // SPEED is 5 units long: one 64-bit compare for units 1 to 4 and one 16-bit
                // compare for unit 5, with isTagNameEnd at 6 and Ensure(7) covering all of them.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'E' && Peek64(s, 1) == 19422069751021651L && Peek16(s, 5) == 'D' && s.isTagNameEnd(6u))
                {
                    s.idx += 6;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_SPEED = INTEGER.Parse1_INTEGER(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(8);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 19422069751021651L || Peek16(s, 6) != 'D')
                            s.ScanEndTag("SPEED");
                        s.idx += 7;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "BUS-OFF-RECOVERY";
                s.Ensure(18);
                // The name here is 16 characters, checked with four 64-bit compares, so
                // isTagNameEnd is at 17 and the closing tag advance is 18.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'S' && Peek64(s, 1) == 12666730439835714L && Peek64(s, 5) == 12666674604277839L && Peek64(s, 9) == 22236810927472722L && Peek64(s, 13) == 25051625119088726L && s.isTagNameEnd(17u))
                {
                    s.idx += 17;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_BUS_OFF_RECOVERY = CAN_CLUSTER_BUS_OFF_RECOVERY.Parse1_CAN_CLUSTER_BUS_OFF_RECOVERY(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(19);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 12666730439835714L || Peek64(s, 6) != 12666674604277839L || Peek64(s, 10) != 22236810927472722L || Peek64(s, 14) != 25051625119088726L)
                            s.ScanEndTag("BUS-OFF-RECOVERY");
                        s.idx += 18;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "CAN-FD-BAUDRATE";
                s.Ensure(17);
                // Name lengths that are not a multiple of four end with 32-bit and 16-bit
                // compares; here 4+4+4+2+1 = 15 units.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'N' && Peek64(s, 1) == 12666708963688515L && Peek64(s, 5) == 18577541740888134L && Peek64(s, 9) == 23081240153620545L && Peek32(s, 13) == 5505089u && Peek16(s, 15) == 'E' && s.isTagNameEnd(16u))
                {
                    s.idx += 16;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_CAN_FD_BAUDRATE = POSITIVE_UNLIMITED_INTEGER.Parse1_POSITIVE_UNLIMITED_INTEGER(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(18);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 12666708963688515L || Peek64(s, 6) != 18577541740888134L || Peek64(s, 10) != 23081240153620545L || Peek32(s, 14) != 5505089u || Peek16(s, 16) != 'E')
                            s.ScanEndTag("CAN-FD-BAUDRATE");
                        s.idx += 17;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "NETWORK-ID";
                s.Ensure(12);
                // NETWORK-ID is 10 units: two 64-bit compares and one 32-bit compare, then
                // isTagNameEnd at 11, with Ensure(12) covering everything.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'T' && Peek64(s, 1) == 24488683755601998L && Peek64(s, 5) == 12666696079900751L && Peek32(s, 9) == 4456521u && s.isTagNameEnd(11u))
                {
                    s.idx += 11;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_NETWORK_ID = POSITIVE_INTEGER.Parse1_POSITIVE_INTEGER(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(13);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 24488683755601998L || Peek64(s, 6) != 12666696079900751L || Peek32(s, 10) != 4456521u)
                            s.ScanEndTag("NETWORK-ID");
                        s.idx += 12;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "REQUEST-2-SUPPORT";
                s.Ensure(19);
                // REQUEST-2-SUPPORT is 17 units, the same length as PHYSICAL-CHANNELS, so it uses
                // the same offsets, Ensure counts and advances.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'Q' && Peek64(s, 1) == 23925720917278802L && Peek64(s, 5) == 12666734734671941L && Peek64(s, 9) == 23925729505640498L && Peek64(s, 13) == 23081287397933136L && Peek16(s, 17) == 'T' && s.isTagNameEnd(18u))
                {
                    s.idx += 18;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_REQUEST_2_SUPPORT = BOOLEAN.Parse1_BOOLEAN(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(20);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 23925720917278802L || Peek64(s, 6) != 12666734734671941L || Peek64(s, 10) != 23925729505640498L || Peek64(s, 14) != 23081287397933136L || Peek16(s, 18) != 'T')
                            s.ScanEndTag("REQUEST-2-SUPPORT");
                        s.idx += 19;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "USES-ADDRESS-ARBITRATION";
                s.Ensure(26);
                // At 24 units this is the longest name in the element, so it needs the largest
                // Ensure counts: 26 for the opening tag and 27 for the closing tag.
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'E' && Peek64(s, 1) == 23362719425167445L && Peek64(s, 5) == 19140590478360621L && Peek64(s, 9) == 23362779553792082L && Peek64(s, 13) == 18577700654481453L && Peek64(s, 17) == 18296225679016009L && Peek64(s, 21) == 21955387490631764L && s.isTagNameEnd(25u))
                {
                    s.idx += 25;
                    bool bScanEndTag2;
                    oJ_1939_CLUSTER_CONDITIONAL.m_USES_ADDRESS_ARBITRATION = BOOLEAN.Parse1_BOOLEAN(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(27);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 23362719425167445L || Peek64(s, 6) != 19140590478360621L || Peek64(s, 10) != 23362779553792082L || Peek64(s, 14) != 18577700654481453L || Peek64(s, 18) != 18296225679016009L || Peek64(s, 22) != 21955387490631764L)
                            s.ScanEndTag("USES-ADDRESS-ARBITRATION");
                        s.idx += 26;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                s.nNodeDepth--;
                s.Skip();
                s.nNodeDepth++;
                s.aNodePath[s.nNodeDepth] = "VARIATION-POINT";
                s.Ensure(17);
                if (Peek16(s, 0) == '<' && Peek16(s, 3) == 'R' && Peek64(s, 1) == 20548025491456086L && Peek64(s, 5) == 22236836698259521L && Peek64(s, 9) == 22236866760474702L && Peek32(s, 13) == 5111881u && Peek16(s, 15) == 'T' && s.isTagNameEnd(16u))
                {
                    s.idx += 16;
                    bool bScanEndTag2;
                    // The last slot; its value is read by the VARIATION_POINT type's own parser.
                    oJ_1939_CLUSTER_CONDITIONAL.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Parse1_VARIATION_POINT(s, out bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.Ensure(18);
                        if (Peek32(s, 0) != 3080252u || Peek64(s, 2) != 20548025491456086L || Peek64(s, 6) != 22236836698259521L || Peek64(s, 10) != 22236866760474702L || Peek32(s, 14) != 5111881u || Peek16(s, 16) != 'T')
                            s.ScanEndTag("VARIATION-POINT");
                        s.idx += 17;
                        //  No Whitespace allowed
                        if (Peek16(s, 0) == '>')
                            s.idx++;
                        else
                            s.scanTagClose();
                    }
                }
                // Returns depth to the element's own level and skips whitespace. For a nested
                // call, this leaves the cursor at this element's closing tag, which the caller
                // checks.
                s.nNodeDepth--;
                s.Skip();
            }
            else
                s.Skip();
            // The object is returned even when no child matched, and any absent children stay
            // null.
            return oJ_1939_CLUSTER_CONDITIONAL;
        }
        #endregion
    }
}
