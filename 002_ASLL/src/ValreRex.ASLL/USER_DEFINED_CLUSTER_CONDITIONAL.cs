/*
 * Holds a cluster element with six optional child values plus the S and T attributes, and converts
 * it to and from XML text. ToXml and WriteXml append the start tag, the attributes and each
 * non-null child, in a fixed order, to an XmlStreamWriter. The string FromXml wraps the text in a
 * scanner and passes it to the scanner-based FromXml. That reader reads two-byte characters
 * straight from the scanner's buffer: it loops over attributes until the start tag ends, then
 * tries each child element once, in the writer's order. Each child's own FromXml builds its value,
 * and every step moves the scanner's shared position, nesting stack and current tag name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_CLUSTER_CONDITIONAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class USER_DEFINED_CLUSTER_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Each child field may be null; null means the element was absent when read, and WriteXml
        /// skips it when writing.
        /// </summary>
        protected POSITIVE_UNLIMITED_INTEGER	m_BAUDRATE;
        /// <summary>
        /// Written and read under the tag PHYSICAL-CHANNELS, with no type name passed to its ToXml.
        /// </summary>
        protected USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
            m_PHYSICAL_CHANNELS;
        protected STRING						m_PROTOCOL_NAME;
        protected STRING						m_PROTOCOL_VERSION;
        protected INTEGER						m_SPEED;
        /// <summary>
        /// Last child in both the write order and the read order; the reader only finds it after
        /// the other five checks have run.
        /// </summary>
        protected VARIATION_POINT               m_VARIATION_POINT;

        public POSITIVE_UNLIMITED_INTEGER BAUDRATE
        {
            get { return m_BAUDRATE; }
            set { m_BAUDRATE = value; }
        }
        public 
            USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
            PHYSICAL_CHANNELS
        {
            get { return m_PHYSICAL_CHANNELS; }
            set { m_PHYSICAL_CHANNELS = value; }
        }
        public STRING PROTOCOL_NAME
        {
            get { return m_PROTOCOL_NAME; }
            set { m_PROTOCOL_NAME = value; }
        }
        public STRING PROTOCOL_VERSION
        {
            get { return m_PROTOCOL_VERSION; }
            set { m_PROTOCOL_VERSION = value; }
        }
        public INTEGER SPEED
        {
            get { return m_SPEED; }
            set { m_SPEED = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Public entry point for writing. It appends this element and then a carriage return and
        /// line feed, so each top-level element ends its own line.
        /// </summary>
        public override void ToXml(
            XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Called before any output is produced, as the string FromXml also does before
            // reading.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            // WriteXml writes no line break after its closing tag, so the break is added only here
            // and not when this element is nested inside another.
            sbXml.Append((char)0x0D, (char)0x0A);
        }

        /// <summary>
        /// Writes the start tag, the S and T attributes when set, each non-null child in a fixed
        /// order, and the end tag, all without a trailing newline. The child order BAUDRATE,
        /// PHYSICAL-CHANNELS, PROTOCOL-NAME, PROTOCOL-VERSION, SPEED, VARIATION-POINT must stay the
        /// same as the order FromXml checks. If it differs, a child written earlier than expected
        /// is not matched on reading.
        /// </summary>
        internal void WriteXml(
            XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space estimate only: fixed overheads, the tag length, and eight units per character
            // of each attribute value. For example, a 10-character tag, a 4-character S and a null
            // T give 5+10+5+32+5+0+32+12 = 101.
            int iAllocationSize =
                5 + sTag.Length +
                5 + (m_S == null ? 0 : m_S.Length * 8) +
                5 + (m_T == null ? 0 : m_T.Length * 8) +
                32 + 12;
            // Grows the writer once up front, so the appends below, up to the end of the start
            // tag, do not resize it piecemeal.
            sbXml.AdjustCapacity((uint)iAllocationSize);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the slot expects a different type name.
            // When the caller passes this element's own type name, the attribute is left out.
            if (sType != "USER-DEFINED-CLUSTER-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"USER-DEFINED-CLUSTER-CONDITIONAL\"");
            }
            // Attribute values go through AppendEscaped, so quotes and markup characters in them
            // cannot end the attribute early.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append((char)'"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append((char)'"');
            }
            // The start tag is always closed with '>' and a line break, even when every child is
            // null. This element is never written as a self-closing tag.
            sbXml.Append((char)'>', (char)0x0D, (char)0x0A);
            // Each child gets its element name and, except for PHYSICAL-CHANNELS, its own type
            // name. The type name lets the child decide whether it needs an xsi:type of its own.
            if (m_BAUDRATE != null)
            {
                m_BAUDRATE.ToXml(
                    sbXml, "BAUDRATE", "POSITIVE-UNLIMITED-INTEGER");
            }
            if (m_PHYSICAL_CHANNELS != null)
            {
                m_PHYSICAL_CHANNELS.ToXml(
                    sbXml, "PHYSICAL-CHANNELS");
            }
            if (m_PROTOCOL_NAME != null)
            {
                m_PROTOCOL_NAME.ToXml(sbXml, "PROTOCOL-NAME", "STRING");
            }
            if (m_PROTOCOL_VERSION != null)
            {
                m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
            }
            if (m_SPEED != null)
            {
                m_SPEED.ToXml(sbXml, "SPEED", "INTEGER");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(
                    sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // The closing tag repeats sTag exactly, so the name passed in becomes both the start
            // and the end tag.
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append((char)'>');
        }

        /// <summary>
        /// Reads one USER-DEFINED-CLUSTER-CONDITIONAL element from a complete XML string. It
        /// returns the object even when some or all child fields are left null.
        /// </summary>
        public static USER_DEFINED_CLUSTER_CONDITIONAL
            FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is given the expected root name and is disposed when reading ends,
            // including when an XmlScanException is thrown.
            using (XmlScanner s =
                new XmlScanner(sXml, "USER-DEFINED-CLUSTER-CONDITIONAL",
                false))
            {
                bool bScanEndTag;
                // The end-tag flag matters only to a caller nested inside another reader, so it is
                // ignored here.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element whose start-tag name has already been consumed; the scanner sits just
        /// after that name. bScanEndTag reports whether the element had a body that was scanned.
        /// The scanner is left just past this element's content for the caller to match its closing
        /// tag.
        /// </summary>
        internal static unsafe USER_DEFINED_CLUSTER_CONDITIONAL FromXml(
            XmlScanner s, out bool bScanEndTag)
        {
            USER_DEFINED_CLUSTER_CONDITIONAL u =
                new USER_DEFINED_CLUSTER_CONDITIONAL();
            // The buffer holds two-byte characters, so each character index is shifted left by one
            // to get its byte offset. A ushort read covers one character, a uint two and a long
            // four.
            byte* pc = (byte*)s.m_sBuffer;

            //================================================================
            //================================================================
            //Attributes
            //================================================================
            //================================================================
            bool bS = false;
            bool bT = false;
            // Runs once per attribute and stops only at '>' or '/>'. Attributes other than S and T
            // are skipped, so they do not stop parsing.
            while (true)
            {
                s.FastForward();
                // Makes sure two characters are available before the two-character uint comparison
                // below reads them.
                s.Reserve(2);
                s.m_sTag = "S";
                // The current name is stored on the scanner before each comparison, so later
                // scanner calls can see which attribute is being handled.
                if (*(uint*)(pc + (s.m_iScan << 1)) == 3997779U/*{ S,=*/)
                {
                    s.m_iScan += 2U;
                    // A second S attribute raises DuplicatedAttribute with the current index
                    // position instead of overwriting the first value.
                    if (bS)
                    {
                        throw new XmlScanException(
                            Error.DuplicatedAttribute, "S",
                            s.m_iCurrentIndexPosition);
                    }
                    u.m_S = s.ReadStringValue();
                    bS = true;
                }
                else
                {
                    s.m_sTag = "T";
                    // Tried only when the S comparison failed, so at each position S takes
                    // priority.
                    if (*(uint*)(pc + (s.m_iScan << 1)) == 3997780U/*{ T,=*/)
                    {
                        s.m_iScan += 2U;
                        if (bT)
                        {
                            throw new XmlScanException(
                                Error.DuplicatedAttribute, "T",
                                s.m_iCurrentIndexPosition);
                        }
                        u.m_T = s.ReadStringValue();
                        bT = true;
                    }
                    else
                    {
                        // Because && binds tighter than ||, this matches either a lone '>' or a
                        // '/' followed by '>'. A '/' alone does not end the loop.
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/ ||
                            *(ushort*)(pc + (s.m_iScan << 1)) ==
                            47/*Unreserved:/*/ &&
                            *(ushort*)(pc + ((s.m_iScan + 1) << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            break;
                        }
                        // Any other attribute, including a misspelled S or T, is consumed and
                        // dropped here.
                        s.IgnoreAttribute();
                    }
                }
            }
            // Cleared once attributes are done, so no attribute name is left set while child
            // elements are read.
            s.m_sTag = null;

            //================================================================
            //================================================================
            //Markup
            //================================================================
            //================================================================
            bScanEndTag = true;
            // After '>' the element has a body, so the flag stays true. The other exit from the
            // loop is '/>', which is handled by SkipToTagEnd.
            if (*(ushort*)(pc + (s.m_iScan << 1)) == 62/*Unreserved:>*/)
            {
                s.m_iScan++;
            }
            else
            {
                // Its result decides whether children are scanned at all. When it is false, every
                // child field stays null and only FastForward runs.
                bScanEndTag = s.SkipToTagEnd();
            }
            // The six child blocks below share one pattern. Each pushes its tag name onto the
            // nesting stack, checks for its start tag at the current position, and on a match
            // reads the value and then its closing tag. A block that does not match leaves its
            // field null and moves on, so an element out of sequence is not picked up by an
            // earlier block.
            if (bScanEndTag)
            {
                s.FastForward();

                //============================================================
                //BAUDRATE
                
                s.m_iNestingLevel++;
                // The name at the current nesting level is set for the duration of this block and
                // popped at its end, whether or not the element is present.
                s.m_asNestingTags[s.m_iNestingLevel] = "BAUDRATE";
                // Ten characters: '<', the eight-character name, and one more that the child
                // reader inspects next.
                s.Reserve(10);
                // A cheap single-character test at offset 3 runs first. Then the packed
                // four-character chunks are XORed with the expected values and ORed together, so
                // the whole name matches only when the result is zero. HasRemainingPayload(9) also
                // requires the nine matched characters to be really present.
                if (*(ushort*)(pc + (s.m_iScan << 1)) == 60/*{<*/ &&
                    *(ushort*)(pc + ((s.m_iScan + 3) << 1)) == 85/*{U*/ &&
                    (((*(long*)(pc + ((s.m_iScan + 1) << 1))) ^
                    19140663492804674L/*{BAUD*/) |
                    ((*(long*)(pc + ((s.m_iScan + 5) << 1))) ^
                    19422134174548050L/*{RATE*/)) == 0 &&
                    s.HasRemainingPayload(9))
                {
                    // Moves past '<' and the name only. The child's FromXml reads the child's own
                    // attributes and the rest of its start tag.
                    s.m_iScan += 9;
                    bool Parsed;
                    u.m_BAUDRATE =
                        POSITIVE_UNLIMITED_INTEGER.FromXml(s, out Parsed);
                    // When Parsed is false, no closing tag is matched here, and scanning resumes
                    // wherever the child reader stopped.
                    if (Parsed)
                    {
                        // The closing check needs eleven characters: two for the closing-tag
                        // prefix, eight for the name, and one for the character after it.
                        s.Reserve(11);
                        // Same XOR-and-OR test, shifted by two characters because of the
                        // closing-tag prefix. Any mismatch goes to UnexpectedTag with the expected
                        // name.
                        if (((*(uint*)(pc + (s.m_iScan << 1)) ^
                            3080252U/*{</*/) |
                            ((*(long*)(pc + ((s.m_iScan + 2) << 1))) ^
                            19140663492804674L/*{BAUD*/) |
                            ((*(long*)(pc + ((s.m_iScan + 6) << 1))) ^
                            19422134174548050L/*{RATE*/)) != 0)
                        {
                            s.UnexpectedTag("BAUDRATE");
                        }
                        // Ten characters: the two-character prefix plus the eight-character name.
                        s.m_iScan += 10;
                        // '>' directly after the name is consumed. Otherwise SkipToEndTagClose
                        // handles whatever comes before the end of the closing tag.
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            s.m_iScan++;
                        }
                        else
                        {
                            s.SkipToEndTagClose();
                        }
                    }
                }
                // Popped whether or not BAUDRATE was found, so the nesting depth is the same again
                // when the next block starts.
                s.m_iNestingLevel--;
                s.FastForward();

                //============================================================
                //PHYSICAL-CHANNELS
                
                s.m_iNestingLevel++;
                s.m_asNestingTags[s.m_iNestingLevel] = "PHYSICAL-CHANNELS";
                // The name is seventeen characters, so '<' plus the name is eighteen, and one more
                // gives nineteen. The closing check below likewise reserves 2+17+1 = 20.
                s.Reserve(19);
                // Seventeen characters do not fill four-character chunks evenly, so four long
                // reads cover characters 1 to 16 and a final ushort read checks the last one.
                if (*(ushort*)(pc + (s.m_iScan << 1)) == 60/*{<*/ &&
                    *(ushort*)(pc + ((s.m_iScan + 3) << 1)) == 89/*{Y*/ &&
                    (((*(long*)(pc + ((s.m_iScan + 1) << 1))) ^
                    23362805323792464L/*{PHYS*/) |
                    ((*(long*)(pc + ((s.m_iScan + 5) << 1))) ^
                    21392377407275081L/*{ICAL*/) |
                    ((*(long*)(pc + ((s.m_iScan + 9) << 1))) ^
                    18296182728228909L/*{-CHA*/) |
                    ((*(long*)(pc + ((s.m_iScan + 13) << 1))) ^
                    21392394587865166L/*{NNEL*/) |
                    ((*(ushort*)(pc + ((s.m_iScan + 17) << 1))) ^
                    83/*{S*/)) == 0 &&
                    s.HasRemainingPayload(18))
                {
                    s.m_iScan += 18;
                    bool Parsed;
                    u.m_PHYSICAL_CHANNELS =
                        USER_DEFINED_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
                        .FromXml(s, out Parsed);
                    if (Parsed)
                    {
                        // Twenty characters: the two-character prefix, the seventeen-character
                        // name, and one more.
                        s.Reserve(20);
                        if (((*(uint*)(pc + (s.m_iScan << 1)) ^
                            3080252U/*{</*/) |
                            ((*(long*)(pc + ((s.m_iScan + 2) << 1))) ^
                            23362805323792464L/*{PHYS*/) |
                            ((*(long*)(pc + ((s.m_iScan + 6) << 1))) ^
                            21392377407275081L/*{ICAL*/) |
                            ((*(long*)(pc + ((s.m_iScan + 10) << 1))) ^
                            18296182728228909L/*{-CHA*/) |
                            ((*(long*)(pc + ((s.m_iScan + 14) << 1))) ^
                            21392394587865166L/*{NNEL*/) |
                            ((*(ushort*)(pc + ((s.m_iScan + 18) << 1))) ^
                            83/*{S*/)) != 0)
                        {
                            s.UnexpectedTag("PHYSICAL-CHANNELS");
                        }
                        s.m_iScan += 19;
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            s.m_iScan++;
                        }
                        else
                        {
                            s.SkipToEndTagClose();
                        }
                    }
                }
                s.m_iNestingLevel--;
                s.FastForward();

                //============================================================
                //PROTOCOL-NAME
                
                s.m_iNestingLevel++;
                s.m_asNestingTags[s.m_iNestingLevel] = "PROTOCOL-NAME";
                s.Reserve(15);
                // PROTOCOL-NAME and PROTOCOL-VERSION share their first eight characters and the
                // same quick test at offset 3. The two are told apart only by the chunk at offset
                // 9.
                if (*(ushort*)(pc + (s.m_iScan << 1)) == 60/*{<*/ &&
                    *(ushort*)(pc + ((s.m_iScan + 3) << 1)) == 79/*{O*/ &&
                    (((*(long*)(pc + ((s.m_iScan + 1) << 1))) ^
                    23644237351485520L/*{PROT*/) |
                    ((*(long*)(pc + ((s.m_iScan + 5) << 1))) ^
                    21392437536817231L/*{OCOL*/) |
                    ((*(long*)(pc + ((s.m_iScan + 9) << 1))) ^
                    21673852384706605L/*{-NAM*/) |
                    ((*(ushort*)(pc + ((s.m_iScan + 13) << 1))) ^
                    69/*{E*/)) == 0 &&
                    s.HasRemainingPayload(14))
                {
                    s.m_iScan += 14;
                    bool Parsed;
                    u.m_PROTOCOL_NAME =
                        STRING.FromXml(s, out Parsed);
                    if (Parsed)
                    {
                        s.Reserve(16);
                        if (((*(uint*)(pc + (s.m_iScan << 1)) ^
                            3080252U/*{</*/) |
                            ((*(long*)(pc + ((s.m_iScan + 2) << 1))) ^
                            23644237351485520L/*{PROT*/) |
                            ((*(long*)(pc + ((s.m_iScan + 6) << 1))) ^
                            21392437536817231L/*{OCOL*/) |
                            ((*(long*)(pc + ((s.m_iScan + 10) << 1))) ^
                            21673852384706605L/*{-NAM*/) |
                            ((*(ushort*)(pc + ((s.m_iScan + 14) << 1))) ^
                            69/*{E*/)) != 0)
                        {
                            s.UnexpectedTag("PROTOCOL-NAME");
                        }
                        s.m_iScan += 15;
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            s.m_iScan++;
                        }
                        else
                        {
                            s.SkipToEndTagClose();
                        }
                    }
                }
                s.m_iNestingLevel--;
                s.FastForward();

                //============================================================
                //PROTOCOL-VERSION
                
                s.m_iNestingLevel++;
                s.m_asNestingTags[s.m_iNestingLevel] = "PROTOCOL-VERSION";
                s.Reserve(18);
                // Seventeen characters here, '<' plus sixteen name characters, fit exactly into
                // four long reads with no trailing ushort.
                if (*(ushort*)(pc + (s.m_iScan << 1)) == 60/*{<*/ &&
                    *(ushort*)(pc + ((s.m_iScan + 3) << 1)) == 79/*{O*/ &&
                    (((*(long*)(pc + ((s.m_iScan + 1) << 1))) ^
                    23644237351485520L/*{PROT*/) |
                    ((*(long*)(pc + ((s.m_iScan + 5) << 1))) ^
                    21392437536817231L/*{OCOL*/) |
                    ((*(long*)(pc + ((s.m_iScan + 9) << 1))) ^
                    23081244448653357L/*{-VER*/) |
                    ((*(long*)(pc + ((s.m_iScan + 13) << 1))) ^
                    21955387490631763L/*{SION*/)) == 0 &&
                    s.HasRemainingPayload(17))
                {
                    s.m_iScan += 17;
                    bool Parsed;
                    // Uses the same STRING reader as PROTOCOL-NAME; only the tag name around it
                    // differs.
                    u.m_PROTOCOL_VERSION =
                        STRING.FromXml(s, out Parsed);
                    if (Parsed)
                    {
                        s.Reserve(19);
                        if (((*(uint*)(pc + (s.m_iScan << 1)) ^
                            3080252U/*{</*/) |
                            ((*(long*)(pc + ((s.m_iScan + 2) << 1))) ^
                            23644237351485520L/*{PROT*/) |
                            ((*(long*)(pc + ((s.m_iScan + 6) << 1))) ^
                            21392437536817231L/*{OCOL*/) |
                            ((*(long*)(pc + ((s.m_iScan + 10) << 1))) ^
                            23081244448653357L/*{-VER*/) |
                            ((*(long*)(pc + ((s.m_iScan + 14) << 1))) ^
                            21955387490631763L/*{SION*/)) != 0)
                        {
                            s.UnexpectedTag("PROTOCOL-VERSION");
                        }
                        s.m_iScan += 18;
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            s.m_iScan++;
                        }
                        else
                        {
                            s.SkipToEndTagClose();
                        }
                    }
                }
                s.m_iNestingLevel--;
                s.FastForward();

                //============================================================
                //SPEED
                
                s.m_iNestingLevel++;
                s.m_asNestingTags[s.m_iNestingLevel] = "SPEED";
                s.Reserve(7);
                // The shortest name in this reader: one long chunk and a final ushort cover its
                // five characters, and six characters are consumed on a match.
                if (*(ushort*)(pc + (s.m_iScan << 1)) == 60/*{<*/ &&
                    *(ushort*)(pc + ((s.m_iScan + 3) << 1)) == 69/*{E*/ &&
                    (((*(long*)(pc + ((s.m_iScan + 1) << 1))) ^
                    19422069751021651L/*{SPEE*/) |
                    ((*(ushort*)(pc + ((s.m_iScan + 5) << 1))) ^
                    68/*{D*/)) == 0 &&
                    s.HasRemainingPayload(6))
                {
                    s.m_iScan += 6;
                    bool Parsed;
                    u.m_SPEED =
                        INTEGER.FromXml(s, out Parsed);
                    if (Parsed)
                    {
                        s.Reserve(8);
                        if (((*(uint*)(pc + (s.m_iScan << 1)) ^
                            3080252U/*{</*/) |
                            ((*(long*)(pc + ((s.m_iScan + 2) << 1))) ^
                            19422069751021651L/*{SPEE*/) |
                            ((*(ushort*)(pc + ((s.m_iScan + 6) << 1))) ^
                            68/*{D*/)) != 0)
                        {
                            s.UnexpectedTag("SPEED");
                        }
                        s.m_iScan += 7;
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            s.m_iScan++;
                        }
                        else
                        {
                            s.SkipToEndTagClose();
                        }
                    }
                }
                s.m_iNestingLevel--;
                s.FastForward();

                //============================================================
                //VARIATION-POINT
                
                s.m_iNestingLevel++;
                s.m_asNestingTags[s.m_iNestingLevel] = "VARIATION-POINT";
                s.Reserve(17);
                // The fifteen-character name is checked with three long chunks, then a uint for
                // two characters, then a ushort for the last one.
                if (*(ushort*)(pc + (s.m_iScan << 1)) == 60/*{<*/ &&
                    *(ushort*)(pc + ((s.m_iScan + 3) << 1)) == 82/*{R*/ &&
                    (((*(long*)(pc + ((s.m_iScan + 1) << 1))) ^
                    20548025491456086L/*{VARI*/) |
                    ((*(long*)(pc + ((s.m_iScan + 5) << 1))) ^
                    22236836698259521L/*{ATIO*/) |
                    ((*(long*)(pc + ((s.m_iScan + 9) << 1))) ^
                    22236866760474702L/*{N-PO*/) |
                    ((*(uint*)(pc + ((s.m_iScan + 13) << 1))) ^
                    5111881U/*{IN*/) |
                    ((*(ushort*)(pc + ((s.m_iScan + 15) << 1))) ^
                    84/*{T*/)) == 0 &&
                    s.HasRemainingPayload(16))
                {
                    // Sixteen characters: '<' plus the fifteen-character name.
                    s.m_iScan += 16;
                    bool Parsed;
                    u.m_VARIATION_POINT =
                        VARIATION_POINT.FromXml(s, out Parsed);
                    if (Parsed)
                    {
                        // Eighteen characters: the two-character prefix, the fifteen-character
                        // name, and one more.
                        s.Reserve(18);
                        if (((*(uint*)(pc + (s.m_iScan << 1)) ^
                            3080252U/*{</*/) |
                            ((*(long*)(pc + ((s.m_iScan + 2) << 1))) ^
                            20548025491456086L/*{VARI*/) |
                            ((*(long*)(pc + ((s.m_iScan + 6) << 1))) ^
                            22236836698259521L/*{ATIO*/) |
                            ((*(long*)(pc + ((s.m_iScan + 10) << 1))) ^
                            22236866760474702L/*{N-PO*/) |
                            ((*(uint*)(pc + ((s.m_iScan + 14) << 1))) ^
                            5111881U/*{IN*/) |
                            ((*(ushort*)(pc + ((s.m_iScan + 16) << 1))) ^
                            84/*{T*/)) != 0)
                        {
                            s.UnexpectedTag("VARIATION-POINT");
                        }
                        // Seventeen characters: the prefix plus the fifteen-character name.
                        s.m_iScan += 17;
                        if (*(ushort*)(pc + (s.m_iScan << 1)) ==
                            62/*Unreserved:>*/)
                        {
                            s.m_iScan++;
                        }
                        else
                        {
                            s.SkipToEndTagClose();
                        }
                    }
                }
                // Leaves the nesting depth where it was on entry. The FastForward that follows
                // positions the scanner for the caller's own closing-tag check.
                s.m_iNestingLevel--;
                s.FastForward();
            }
            else
            {
                // With no body there are no children to read; the scanner only moves ahead before
                // returning.
                s.FastForward();
            }
            // Returned even when no child matched; any child not found stays null.
            return u;
        }
    }
}
