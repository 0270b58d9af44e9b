/*
 * Maps one configuration element between objects and XML text: properties hold optional child
 * values, ToXml writes the element with its attributes and children, and FromXml or Scan read it
 * back. Writing and reading follow the same fixed child order (SHORT-NAME, SHORT-NAME-FRAGMENTS,
 * PRIORITY, SYNC-INTERVAL, TIME-SYNC-SERVER-IDENTIFIER, TIME-SYNC-TECHNOLOGY), so a change to one
 * side must be mirrored in the other. Scan walks a character buffer owned by an XmlStreamScanner
 * with unsafe pointer reads that compare several characters per comparison, and it moves the
 * scanner's Position, Depth and TagStack as it goes. Both public entry points call
 * VToolbox.INSTANCE.require() before doing any work.
 */
using ValreRex.Xml.Dialects.File_TIME_SYNC_SERVER_CONFIGURATION;
namespace ValreRex.ASLL {
    /// <summary>  TIME-SYNC-SERVER-CONFIGURATION  </summary>
    /// <description>
    /// <para>Short Name: TIME-SYNC-SERVER-CONFIGURATION</para>
    /// <para>Class Kind: CONCRETE</para>
    /// <para>Package Path: /AUTOSAR/EcuC/EcucDefs/EcucModuleDefs/EcucParamConfContainerDef/EcucParamConfContainerDef/EcucChoiceContainerDef/EcucDefinitionCollection/EcucDefinitionElement/EcucModuleDef/EcucContainerDef/EcucParamConfContainerDef/StbMSyncConfig/TimeSyncServerConfigurationRef/choice/TimeSyncServerConfiguration</para>
    /// <para>Exp   : TimeSyncServerConfiguration</para>
    /// </description>
    public partial class TIME_SYNC_SERVER_CONFIGURATION : ARReferrable {
        /// <summary>
        /// Child written and read as SHORT-NAME-FRAGMENTS; as with the other fields here, null
        /// means the element is left out when writing and was absent or not matched when reading.
        /// </summary>
        protected TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Written and read as the PRIORITY child, typed POSITIVE-INTEGER in the output.
        /// </summary>
        protected POSITIVE_INTEGER m_PRIORITY;
        /// <summary>
        /// Written and read as the SYNC-INTERVAL child, typed TIME-VALUE in the output.
        /// </summary>
        protected TIME_VALUE m_SYNC_INTERVAL;
        /// <summary>
        /// Written and read as the TIME-SYNC-SERVER-IDENTIFIER child, typed STRING in the output.
        /// </summary>
        protected STRING m_TIME_SYNC_SERVER_IDENTIFIER;
        /// <summary>
        /// Written and read as the last child, TIME-SYNC-TECHNOLOGY.
        /// </summary>
        protected TIME_SYNC_TECHNOLOGY_ENUM m_TIME_SYNC_TECHNOLOGY;

        /// <summary>
        /// The properties are plain get/set over the fields with no checks, so a caller can assign
        /// null to drop an element from the written output.
        /// </summary>
        public TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public POSITIVE_INTEGER PRIORITY {
            get { return m_PRIORITY; }
            set { m_PRIORITY = value; }
        }

        public TIME_VALUE SYNC_INTERVAL {
            get { return m_SYNC_INTERVAL; }
            set { m_SYNC_INTERVAL = value; }
        }

        public STRING TIME_SYNC_SERVER_IDENTIFIER {
            get { return m_TIME_SYNC_SERVER_IDENTIFIER; }
            set { m_TIME_SYNC_SERVER_IDENTIFIER = value; }
        }

        public TIME_SYNC_TECHNOLOGY_ENUM TIME_SYNC_TECHNOLOGY {
            get { return m_TIME_SYNC_TECHNOLOGY; }
            set { m_TIME_SYNC_TECHNOLOGY = value; }
        }

        /// <summary>
        /// Leaves every child field null; Scan fills in those it finds in the parsed text.
        /// </summary>
        public TIME_SYNC_SERVER_CONFIGURATION() {
        }

        /// <summary>
        /// After require() this delegates to ToXmlInternal and then appends a CR/LF pair, so an
        /// element written this way ends on its own line. sType is the type name the caller expects
        /// at this position and decides whether an xsi:type attribute is emitted.
        /// </summary>
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            this.ToXmlInternal ((sbXml), (sTag), (sType));
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the S and T attributes, each non-null child in fixed order and the
        /// end tag, without the trailing line break that ToXml adds.
        /// </summary>
        internal void ToXmlInternal(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Capacity hint built from fixed allowances for markup, the header attribute and line
            // breaks, plus the tag length and 8 per character of the S and T values. Example: a
            // 30-character tag with S null and a 3-character T gives 5+30+5+0+5+24+30+12 = 111.
            // The children's output is not included in this sum.
            int nTotalLen        = 5                                   // '<' Tag '>' '<' "/" TagEnd '>'
                                 + sTag.Length
                                 + 5
                               + (m_S    != null ? m_S   .Length * 8 : 0)
                                 + 5
                               + (m_T    != null ? m_T   .Length * 8 : 0)
                                 + 30                                  // XML_HEADER_ATTR_XSI
                                 + 12;                                 // CR/LF's * 4

            sbXml.EnsureCapacity((uint) nTotalLen);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // Check if 'sType' DEF_TYPE is the same of derived 'Type' DEF_TYPE.
            // If not, need to send 'xsi:type' attribute ...
            if (sType != "TIME-SYNC-SERVER-CONFIGURATION")
                sbXml.Append(" xsi:type=\"TIME-SYNC-SERVER-CONFIGURATION\"");

            // S and T are written only when non-null, and their values go through AppendEscaped
            // rather than Append.
            if (m_S    != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S   );
                sbXml.Append('\"');
            }
            if (m_T    != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T   );
                sbXml.Append('\"');
            }
            // The start tag is always closed with '>' plus CR/LF, so it is never written
            // self-closing, even when every child is null.
            sbXml.Append('>', '\r', '\n');

            // Written first with IDENTIFIER as its type; Scan requires this element, so output
            // from an object whose m_SHORT_NAME is null is rejected by Scan with MissingElement.
            if (this.m_SHORT_NAME != null) {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // This child's ToXml takes a tag only, with no type argument.
            if (m_SHORT_NAME_FRAGMENTS != null) {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_PRIORITY != null) {
                this.m_PRIORITY.ToXml(sbXml, "PRIORITY", "POSITIVE-INTEGER");
            }
            if (m_SYNC_INTERVAL != null) {
                this.m_SYNC_INTERVAL.ToXml(sbXml, "SYNC-INTERVAL", "TIME-VALUE");
            }
            if (m_TIME_SYNC_SERVER_IDENTIFIER != null) {
                this.m_TIME_SYNC_SERVER_IDENTIFIER.ToXml(sbXml, "TIME-SYNC-SERVER-IDENTIFIER", "STRING");
            }
            if (m_TIME_SYNC_TECHNOLOGY != null) {
                this.m_TIME_SYNC_TECHNOLOGY.ToXml(sbXml, "TIME-SYNC-TECHNOLOGY", "TIME-SYNC-TECHNOLOGY-ENUM");
            }

            // The end tag uses sTag, the caller's tag, which need not equal this class's type
            // name.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a full XML string whose root is expected to be this element; the using block
        /// disposes the scanner even when Scan throws, and the out flag from Scan is discarded.
        /// </summary>
        public static TIME_SYNC_SERVER_CONFIGURATION FromXml(string sXml) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (global::Native.XmlStreamScanner XMLS=
                        new global::Native.XmlStreamScanner(sXml, "TIME-SYNC-SERVER-CONFIGURATION", false)) {
                bool bScanEndTag;
                return Scan(XMLS, out bScanEndTag);
            }
        }

        /// <summary>
        /// Reads the element from the scanner's current position inside its start tag: first the
        /// attribute list, then the end of the start tag, then the children in fixed order. When
        /// bScanEndTag is true, children are read but this element's own end tag is left for the
        /// caller. Pointer reads use Buffer plus Position shifted left by one because each
        /// character takes two bytes, so Position 5 is byte offset 10.
        /// </summary>
        internal  unsafe static TIME_SYNC_SERVER_CONFIGURATION Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            TIME_SYNC_SERVER_CONFIGURATION result = new global::ValreRex.ASLL.TIME_SYNC_SERVER_CONFIGURATION ();
            // Each flag records that its attribute was read, so a second S or T in the same start
            // tag throws DuplicateAttribute instead of overwriting the first value.
            bool bLockSet_S    = false;
            bool bLockSet_T    = false;
            // Each pass reads one attribute; the loop leaves only through the break below, and
            // names other than S and T are passed over by SkipUnknownAttribute.
            while (true) {
                s.SkipWhitespace();

                // The tests below read up to two characters at Position, so at least two must be
                // available before dereferencing.
                s.EnsureAvailable(2);
                // S CDATA
                s.CurrentAttribute = "S";
                // One 32-bit read compares two characters at once with a constant; on a match
                // Position moves past both, leaving ReadAttributeValue at the value.
                if (*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 3997779u)
                {
                    s.Position += 2;
                    if (bLockSet_S   ) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = (s.ReadAttributeValue());
                    bLockSet_S    = true;
                    continue;
                }
                // T CDATA
                s.CurrentAttribute = "T";
                // The same two-character test for T with its own constant; check order does not
                // matter because each pass matches one attribute.
                if (*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 3997780u)
                {
                    s.Position += 2;
                    if (bLockSet_T   ) {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = (s.ReadAttributeValue());
                    bLockSet_T    = true;
                    continue;
                }
                // Ends the loop at the end of the start tag: either the closing character tested
                // again below, or a two-character sequence whose second character is that same
                // one. Anything else is handled as an unknown attribute.
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62
                    || *(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 47 && *(ushort*)((long)s.Buffer+((long)s.Position+1 << 1) /*(s.Position+1)<<1*/) == 62) {
                    break;
                }
                // Unknown attribute ?
                s.SkipUnknownAttribute();
            }
            // Cleared once the attributes are done, so no attribute name stays set while the
            // children are scanned.
            s.CurrentAttribute = null;
            // Assumes content follows; only the ScanStartTagEnd branch can turn this to false.
            bScanEndTag = true;
            // ">"
            if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                s.Position ++;
            } else {
                // For any other ending, ScanStartTagEnd consumes it and its result decides whether
                // children are read.
                bScanEndTag = s.ScanStartTagEnd();
            }

            // When false, no children are scanned and the returned object holds only its
            // attributes; only whitespace is skipped.
            if (bScanEndTag) {
                s.SkipWhitespace();

                // Each child block raises Depth and records the expected name in TagStack while
                // the child is scanned, then lowers Depth again; a thrown exception leaves Depth
                // raised.
                s.Depth ++;
                s.TagStack[s.Depth] = "SHORT-NAME";
                // 12 covers the 11 characters the match consumes plus the one that IsNameEnd
                // inspects after the name.
                s.EnsureAvailable(12);
                // The name is matched by reading 64-bit words (four characters) and a 32-bit word
                // (two characters), subtracting the expected constants and OR-ing the differences;
                // the total is zero only when every word matches exactly. The first and third
                // characters are also tested singly, and IsNameEnd(11) rejects a longer name that
                // only begins the same way.
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 60
                    && *(ushort*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/) == 72
                    && (*(long*)((long)s.Buffer+((long)s.Position+1<<1) /*(s.Position+1)<<1*/)
                               - 23081287397408851L | *(long*)((long)s.Buffer+((long)s.Position+5<<1) /*(s.Position+5)<<1*/)
                               - 18296208496590932L | *(uint*)((long)s.Buffer+((long)s.Position+9<<1) /*(s.Position+9)<<1*/)
                               - 4522061) == 0L && s.IsNameEnd(11)) {
                    // 11 is the opening '<' plus the 10 characters of the name recorded in
                    // TagStack.
                    s.Position += 11;
                    bool validity;
                    // The child scans from this position with the same scanner; only when it sets
                    // validity to true does this block look for and consume a closing tag.
                    result.m_SHORT_NAME = (IDENTIFIER.Scan(s, out validity));
                    if (validity) {
                        s.EnsureAvailable(13);
                        // The closing tag is checked with the same constants as the opening one,
                        // shifted one position further because it has one more leading character,
                        // which the first 32-bit word covers. Any difference throws through
                        // ThrowEndTagExpected.
                        if ((*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/)
                                        - 3080252u
                                       | *(long*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/)
                                                     - 23081287397408851L
                                      | *(long*)((long)s.Buffer+((long)s.Position+6<<1) /*(s.Position+6)<<1*/)
                                                     - 18296208496590932L | *(uint*)((long)s.Buffer+((long)s.Position+10<<1) /*(s.Position+10)<<1*/)
                                                     - 4522061u) != 0) {
                            s.ThrowEndTagExpected("SHORT-NAME");
                        }
                        // 12 is the two leading characters plus the 10-character name.
                        s.Position += 12;
                        // ">"
                        if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                            s.Position ++;
                        } else {
                            // If anything other than the closing character follows the name,
                            // SkipToTagClose moves on to the end of the tag.
                            s.SkipToTagClose();
                        }
                    }
                }
                else {
                    // SHORT-NAME is the only required child; every later child is optional and
                    // stays null when it is absent or not at the expected position.
                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.MissingElement, "SHORT-NAME", s.Location);
                }
                s.Depth --;

                s.SkipWhitespace();

                s.Depth ++;
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                // 22 covers '<', the 20-character name and the character that IsNameEnd(21)
                // inspects. If the text at Position is not this element, nothing is consumed and
                // the next optional child is tried.
                s.EnsureAvailable(22);
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 60
                    && *(ushort*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/) == 72
                    && (*(long*)((long)s.Buffer+((long)s.Position+1<<1) /*(s.Position+1)<<1*/)
                               - 23081287397408851L | *(long*)((long)s.Buffer+((long)s.Position+5<<1) /*(s.Position+5)<<1*/)
                               - 18296208496590932L | *(long*)((long)s.Buffer+((long)s.Position+9<<1) /*(s.Position+9)<<1*/)
                               - 19703441647796301L | *(long*)((long)s.Buffer+((long)s.Position+13<<1) /*(s.Position+13)<<1*/)
                               - 21673878153658450L | *(long*)((long)s.Buffer+((long)s.Position+17<<1) /*(s.Position+17)<<1*/)
                               - 23362783849349189L) == 0L && s.IsNameEnd(21)) {
                    // Skips '<' and the 20-character name; the closing check below needs 23
                    // characters and consumes 22.
                    s.Position += 21;
                    bool validity;
                    result.m_SHORT_NAME_FRAGMENTS = (TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS.Scan(s, out validity));
                    if (validity) {
                        s.EnsureAvailable(23);
                        if ((*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/)
                                        - 3080252u
                                       | *(long*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/)
                                                     - 23081287397408851L
                                      | *(long*)((long)s.Buffer+((long)s.Position+6<<1) /*(s.Position+6)<<1*/)
                                                     - 18296208496590932L | *(long*)((long)s.Buffer+((long)s.Position+10<<1) /*(s.Position+10)<<1*/)
                                                     - 19703441647796301L | *(long*)((long)s.Buffer+((long)s.Position+14<<1) /*(s.Position+14)<<1*/)
                                                     - 21673878153658450L | *(long*)((long)s.Buffer+((long)s.Position+18<<1) /*(s.Position+18)<<1*/)
                                                     - 23362783849349189L) != 0) {
                            s.ThrowEndTagExpected("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        // ">"
                        if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                            s.Position ++;
                        } else {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.Depth --;

                s.SkipWhitespace();

                s.Depth ++;
                s.TagStack[s.Depth] = "PRIORITY";
                // 10 covers '<', the 8-character name and the IsNameEnd character; the closing
                // check needs 11 and consumes 10.
                s.EnsureAvailable(10);
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 60
                    && *(ushort*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/) == 82
                    && (*(long*)((long)s.Buffer+((long)s.Position+1<<1) /*(s.Position+1)<<1*/)
                               - 22236836698128464L | *(long*)((long)s.Buffer+((long)s.Position+5<<1) /*(s.Position+5)<<1*/)
                               - 25051633709285458L) == 0L && s.IsNameEnd(9)) {
                    s.Position += 9;
                    bool validity;
                    result.m_PRIORITY = (POSITIVE_INTEGER.Scan(s, out validity));
                    if (validity) {
                        s.EnsureAvailable(11);
                        if ((*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/)
                                        - 3080252u
                                       | *(long*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/)
                                                     - 22236836698128464L
                                      | *(long*)((long)s.Buffer+((long)s.Position+6<<1) /*(s.Position+6)<<1*/)
                                                     - 25051633709285458L) != 0) {
                            s.ThrowEndTagExpected("PRIORITY");
                        }
                        s.Position += 10;
                        // ">"
                        if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                            s.Position ++;
                        } else {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.Depth --;

                s.SkipWhitespace();

                s.Depth ++;
                s.TagStack[s.Depth] = "SYNC-INTERVAL";
                s.EnsureAvailable(15);
                // The 13-character name is not a multiple of four, so three 64-bit words are
                // followed by a single 16-bit read at Position+13; the closing check ends the same
                // way at Position+14.
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 60
                    && *(ushort*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/) == 89
                    && (*(long*)((long)s.Buffer+((long)s.Position+1<<1) /*(s.Position+1)<<1*/)
                               - 18859158452895827L | *(long*)((long)s.Buffer+((long)s.Position+5<<1) /*(s.Position+5)<<1*/)
                               - 23644233055928365L | *(long*)((long)s.Buffer+((long)s.Position+9<<1) /*(s.Position+9)<<1*/)
                               - 18296242858754117L | *(ushort*)((long)s.Buffer+((long)s.Position+13<<1) /*(s.Position+13)<<1*/) - 76) == 0L && s.IsNameEnd(14)) {
                    s.Position += 14;
                    bool validity;
                    result.m_SYNC_INTERVAL = (TIME_VALUE.Scan(s, out validity));
                    if (validity) {
                        s.EnsureAvailable(16);
                        if ((*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/)
                                        - 3080252u
                                       | *(long*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/)
                                                     - 18859158452895827L
                                      | *(long*)((long)s.Buffer+((long)s.Position+6<<1) /*(s.Position+6)<<1*/)
                                                     - 23644233055928365L | *(long*)((long)s.Buffer+((long)s.Position+10<<1) /*(s.Position+10)<<1*/)
                                                     - 18296242858754117L | *(ushort*)((long)s.Buffer+((long)s.Position+14<<1) /*(s.Position+14)<<1*/)
                                                     - 76) != 0) {
                            s.ThrowEndTagExpected("SYNC-INTERVAL");
                        }
                        s.Position += 15;
                        // ">"
                        if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                            s.Position ++;
                        } else {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.Depth --;

                s.SkipWhitespace();

                s.Depth ++;
                s.TagStack[s.Depth] = "TIME-SYNC-SERVER-IDENTIFIER";
                // The longest name here, 27 characters, is covered by six 64-bit words, one 32-bit
                // word and one 16-bit word: 24+2+1 = 27, at offsets +1 to +27.
                s.EnsureAvailable(29);
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 60
                    && *(ushort*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/) == 73
                    && (*(long*)((long)s.Buffer+((long)s.Position+1<<1) /*(s.Position+1)<<1*/)
                               - 19422104110301268L | *(long*)((long)s.Buffer+((long)s.Position+5<<1) /*(s.Position+5)<<1*/)
                               - 21955430440960045L | *(long*)((long)s.Buffer+((long)s.Position+9<<1) /*(s.Position+9)<<1*/)
                               - 19422129878270019L | *(long*)((long)s.Buffer+((long)s.Position+13<<1) /*(s.Position+13)<<1*/)
                               - 23081244448653394L | *(long*)((long)s.Buffer+((long)s.Position+17<<1) /*(s.Position+17)<<1*/)
                               - 19422065455595565L | *(long*)((long)s.Buffer+((long)s.Position+21<<1) /*(s.Position+21)<<1*/)
                               - 19703561907863630L | *(uint*)((long)s.Buffer+((long)s.Position+25<<1) /*(s.Position+25)<<1*/)
                               - 4522057 | *(ushort*)((long)s.Buffer+((long)s.Position+27<<1) /*(s.Position+27)<<1*/)
                               - 82) == 0L && s.IsNameEnd(28)) {
                    s.Position += 28;
                    bool validity;
                    result.m_TIME_SYNC_SERVER_IDENTIFIER = (STRING.Scan(s, out validity));
                    if (validity) {
                        s.EnsureAvailable(30);
                        if ((*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/)
                                        - 3080252u
                                       | *(long*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/)
                                                     - 19422104110301268L
                                      | *(long*)((long)s.Buffer+((long)s.Position+6<<1) /*(s.Position+6)<<1*/)
                                                     - 21955430440960045L | *(long*)((long)s.Buffer+((long)s.Position+10<<1) /*(s.Position+10)<<1*/)
                                                     - 19422129878270019L | *(long*)((long)s.Buffer+((long)s.Position+14<<1) /*(s.Position+14)<<1*/)
                                                     - 23081244448653394L | *(long*)((long)s.Buffer+((long)s.Position+18<<1) /*(s.Position+18)<<1*/)
                                                     - 19422065455595565L | *(long*)((long)s.Buffer+((long)s.Position+22<<1) /*(s.Position+22)<<1*/)
                                                     - 19703561907863630L | *(uint*)((long)s.Buffer+((long)s.Position+26<<1) /*(s.Position+26)<<1*/)
                                                     - 4522057u | *(ushort*)((long)s.Buffer+((long)s.Position+28<<1) /*(s.Position+28)<<1*/)
                                                     - 82) != 0) {
                            s.ThrowEndTagExpected("TIME-SYNC-SERVER-IDENTIFIER");
                        }
                        s.Position += 29;
                        // ">"
                        if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                            s.Position ++;
                        } else {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.Depth --;

                s.SkipWhitespace();

                s.Depth ++;
                s.TagStack[s.Depth] = "TIME-SYNC-TECHNOLOGY";
                s.EnsureAvailable(22);
                // The first two 64-bit constants are shared with the previous block because the
                // two names begin alike; the later words tell them apart.
                if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 60
                    && *(ushort*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/) == 73
                    && (*(long*)((long)s.Buffer+((long)s.Position+1<<1) /*(s.Position+1)<<1*/)
                               - 19422104110301268L | *(long*)((long)s.Buffer+((long)s.Position+5<<1) /*(s.Position+5)<<1*/)
                               - 21955430440960045L | *(long*)((long)s.Buffer+((long)s.Position+9<<1) /*(s.Position+9)<<1*/)
                               - 19422134173237315L | *(long*)((long)s.Buffer+((long)s.Position+13<<1) /*(s.Position+13)<<1*/)
                               - 22236858172309571L | *(long*)((long)s.Buffer+((long)s.Position+17<<1) /*(s.Position+17)<<1*/)
                               - 25051577875103820L) == 0L && s.IsNameEnd(21)) {
                    s.Position += 21;
                    bool validity;
                    result.m_TIME_SYNC_TECHNOLOGY = (TIME_SYNC_TECHNOLOGY_ENUM.Scan(s, out validity));
                    if (validity) {
                        s.EnsureAvailable(23);
                        if ((*(uint*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/)
                                        - 3080252u
                                       | *(long*)((long)s.Buffer+((long)s.Position+2<<1) /*(s.Position+2)<<1*/)
                                                     - 19422104110301268L
                                      | *(long*)((long)s.Buffer+((long)s.Position+6<<1) /*(s.Position+6)<<1*/)
                                                     - 21955430440960045L | *(long*)((long)s.Buffer+((long)s.Position+10<<1) /*(s.Position+10)<<1*/)
                                                     - 19422134173237315L | *(long*)((long)s.Buffer+((long)s.Position+14<<1) /*(s.Position+14)<<1*/)
                                                     - 22236858172309571L | *(long*)((long)s.Buffer+((long)s.Position+18<<1) /*(s.Position+18)<<1*/)
                                                     - 25051577875103820L) != 0) {
                            s.ThrowEndTagExpected("TIME-SYNC-TECHNOLOGY");
                        }
                        s.Position += 22;
                        // ">"
                        if (*(ushort*)((long)s.Buffer+((long)s.Position<<1) /*s.Position*2*/) == 62) {
                            s.Position ++;
                        } else {
                            s.SkipToTagClose();
                        }
                    }
                }

                s.Depth --;

                // After the last child only whitespace is consumed; anything else, including the
                // end tag or an unexpected element, is left at Position for the caller.
                s.SkipWhitespace();
            } else {
                s.SkipWhitespace();
            }

            // Each optional child that was not found at its expected place stays null in the
            // result.
            return result;
        }
    }
}
