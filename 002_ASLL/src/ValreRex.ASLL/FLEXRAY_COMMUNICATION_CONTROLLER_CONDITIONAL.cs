/*
 * Converts one XML element to and from an object made of optional child values, each kept in a
 * protected field with a matching public property. Writing goes from ToXml to WriteXml, which
 * emits the start tag with optional xsi:type, S and T attributes, then each non-null child in a
 * fixed order, then the end tag. Reading goes from FromXml to Scan, which walks the scanner's
 * character buffer with pointers: first the S and T attributes in either order, then each child
 * tag in that same fixed order. Each child is parsed by its own type's Scan and closed with
 * ScanChildEndTag. The writer and the reader share only the fields and the tag-name strings, so
 * the child order and names in WriteXml and Scan must stay matched for a written element to read
 * back into the same values.
 */
using ScannerReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL : ARObjectBase
    {

        /// <summary>
        /// Every child value is held as a reference, and null means "absent": WriteXml skips a null
        /// field entirely, and Scan assigns a field only when its child tag is present. Scan writes
        /// these fields directly rather than through the properties, and no rule between fields is
        /// checked here; for example, KEY_SLOT_ID and SECOND_KEY_SLOT_ID are written and read
        /// independently of TWO_KEY_SLOT_MODE.
        /// </summary>
        protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED;

        protected INTEGER m_ACCEPTED_STARTUP_RANGE;

        protected BOOLEAN m_ALLOW_HALT_DUE_TO_CLOCK;

        protected INTEGER m_ALLOW_PASSIVE_TO_ACTIVE;

        protected INTEGER m_CLUSTER_DRIFT_DAMPING;

        protected INTEGER m_DECODING_CORRECTION;

        protected INTEGER m_DELAY_COMPENSATION_A;

        protected INTEGER m_DELAY_COMPENSATION_B;

        protected INTEGER m_EXTERN_OFFSET_CORRECTION;

        protected INTEGER m_EXTERN_RATE_CORRECTION;

        protected BOOLEAN m_EXTERNAL_SYNC;

        protected BOOLEAN m_FALL_BACK_INTERNAL;

        /// <summary>
        /// Nested structured child with its own type. Unlike the scalar children, it is written
        /// with a tag name only and no type name, and it is read back by that type's own Scan.
        /// </summary>
        protected FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS m_FLEXRAY_FIFOS;

        protected POSITIVE_INTEGER m_KEY_SLOT_ID;

        protected BOOLEAN m_KEY_SLOT_ONLY_ENABLED;

        protected BOOLEAN m_KEY_SLOT_USED_FOR_START_UP;

        protected BOOLEAN m_KEY_SLOT_USED_FOR_SYNC;

        protected INTEGER m_LATEST_TX;

        protected INTEGER m_LISTEN_TIMEOUT;

        protected INTEGER m_MACRO_INITIAL_OFFSET_A;

        protected INTEGER m_MACRO_INITIAL_OFFSET_B;

        protected INTEGER m_MAXIMUM_DYNAMIC_PAYLOAD_LENGTH;

        protected INTEGER m_MICRO_INITIAL_OFFSET_A;

        protected INTEGER m_MICRO_INITIAL_OFFSET_B;

        protected INTEGER m_MICRO_PER_CYCLE;

        protected TIME_VALUE m_MICROTICK_DURATION;

        protected BOOLEAN m_NM_VECTOR_EARLY_UPDATE;

        protected INTEGER m_OFFSET_CORRECTION_OUT;

        protected INTEGER m_RATE_CORRECTION_OUT;

        protected INTEGER m_SAMPLES_PER_MICROTICK;

        protected POSITIVE_INTEGER m_SECOND_KEY_SLOT_ID;

        protected BOOLEAN m_TWO_KEY_SLOT_MODE;

        protected INTEGER m_WAKE_UP_PATTERN;

        /// <summary>
        /// Last child in both the write order and the scan order, so it is the final element before
        /// this element's closing tag.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// The properties are plain pass-throughs to the fields with no validation. Assigning null
        /// removes that element from the next WriteXml output, and reading a property returns null
        /// when the element was missing from the scanned XML.
        /// </summary>
        public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED
        {              
            get => m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
            set => m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value;           
        }

        public INTEGER ACCEPTED_STARTUP_RANGE
        {              
            get => m_ACCEPTED_STARTUP_RANGE;
            set => m_ACCEPTED_STARTUP_RANGE = value;           
        }

        public BOOLEAN ALLOW_HALT_DUE_TO_CLOCK
        {              
            get => m_ALLOW_HALT_DUE_TO_CLOCK;
            set => m_ALLOW_HALT_DUE_TO_CLOCK = value;           
        }

        public INTEGER ALLOW_PASSIVE_TO_ACTIVE
        {              
            get => m_ALLOW_PASSIVE_TO_ACTIVE;
            set => m_ALLOW_PASSIVE_TO_ACTIVE = value;           
        }

        public INTEGER CLUSTER_DRIFT_DAMPING
        {              
            get => m_CLUSTER_DRIFT_DAMPING;
            set => m_CLUSTER_DRIFT_DAMPING = value;           
        }

        public INTEGER DECODING_CORRECTION
        {              
            get => m_DECODING_CORRECTION;
            set => m_DECODING_CORRECTION = value;           
        }

        public INTEGER DELAY_COMPENSATION_A
        {              
            get => m_DELAY_COMPENSATION_A;
            set => m_DELAY_COMPENSATION_A = value;           
        }

        public INTEGER DELAY_COMPENSATION_B
        {              
            get => m_DELAY_COMPENSATION_B;
            set => m_DELAY_COMPENSATION_B = value;           
        }

        public INTEGER EXTERN_OFFSET_CORRECTION
        {              
            get => m_EXTERN_OFFSET_CORRECTION;
            set => m_EXTERN_OFFSET_CORRECTION = value;           
        }

        public INTEGER EXTERN_RATE_CORRECTION
        {              
            get => m_EXTERN_RATE_CORRECTION;
            set => m_EXTERN_RATE_CORRECTION = value;           
        }

        public BOOLEAN EXTERNAL_SYNC
        {              
            get => m_EXTERNAL_SYNC;
            set => m_EXTERNAL_SYNC = value;           
        }

        public BOOLEAN FALL_BACK_INTERNAL
        {              
            get => m_FALL_BACK_INTERNAL;
            set => m_FALL_BACK_INTERNAL = value;           
        }

        public FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS FLEXRAY_FIFOS
        {              
            get => m_FLEXRAY_FIFOS;
            set => m_FLEXRAY_FIFOS = value;           
        }

        public POSITIVE_INTEGER KEY_SLOT_ID
        {              
            get => m_KEY_SLOT_ID;
            set => m_KEY_SLOT_ID = value;           
        }

        public BOOLEAN KEY_SLOT_ONLY_ENABLED
        {              
            get => m_KEY_SLOT_ONLY_ENABLED;
            set => m_KEY_SLOT_ONLY_ENABLED = value;           
        }

        public BOOLEAN KEY_SLOT_USED_FOR_START_UP
        {              
            get => m_KEY_SLOT_USED_FOR_START_UP;
            set => m_KEY_SLOT_USED_FOR_START_UP = value;           
        }

        public BOOLEAN KEY_SLOT_USED_FOR_SYNC
        {              
            get => m_KEY_SLOT_USED_FOR_SYNC;
            set => m_KEY_SLOT_USED_FOR_SYNC = value;           
        }

        public INTEGER LATEST_TX
        {              
            get => m_LATEST_TX;
            set => m_LATEST_TX = value;           
        }

        public INTEGER LISTEN_TIMEOUT
        {              
            get => m_LISTEN_TIMEOUT;
            set => m_LISTEN_TIMEOUT = value;           
        }

        public INTEGER MACRO_INITIAL_OFFSET_A
        {              
            get => m_MACRO_INITIAL_OFFSET_A;
            set => m_MACRO_INITIAL_OFFSET_A = value;           
        }

        public INTEGER MACRO_INITIAL_OFFSET_B
        {              
            get => m_MACRO_INITIAL_OFFSET_B;
            set => m_MACRO_INITIAL_OFFSET_B = value;           
        }

        public INTEGER MAXIMUM_DYNAMIC_PAYLOAD_LENGTH
        {              
            get => m_MAXIMUM_DYNAMIC_PAYLOAD_LENGTH;
            set => m_MAXIMUM_DYNAMIC_PAYLOAD_LENGTH = value;           
        }

        public INTEGER MICRO_INITIAL_OFFSET_A
        {              
            get => m_MICRO_INITIAL_OFFSET_A;
            set => m_MICRO_INITIAL_OFFSET_A = value;           
        }

        public INTEGER MICRO_INITIAL_OFFSET_B
        {              
            get => m_MICRO_INITIAL_OFFSET_B;
            set => m_MICRO_INITIAL_OFFSET_B = value;           
        }

        public INTEGER MICRO_PER_CYCLE
        {              
            get => m_MICRO_PER_CYCLE;
            set => m_MICRO_PER_CYCLE = value;           
        }

        public TIME_VALUE MICROTICK_DURATION
        {              
            get => m_MICROTICK_DURATION;
            set => m_MICROTICK_DURATION = value;           
        }

        public BOOLEAN NM_VECTOR_EARLY_UPDATE
        {              
            get => m_NM_VECTOR_EARLY_UPDATE;
            set => m_NM_VECTOR_EARLY_UPDATE = value;           
        }

        public INTEGER OFFSET_CORRECTION_OUT
        {              
            get => m_OFFSET_CORRECTION_OUT;
            set => m_OFFSET_CORRECTION_OUT = value;           
        }

        public INTEGER RATE_CORRECTION_OUT
        {              
            get => m_RATE_CORRECTION_OUT;
            set => m_RATE_CORRECTION_OUT = value;           
        }

        public INTEGER SAMPLES_PER_MICROTICK
        {              
            get => m_SAMPLES_PER_MICROTICK;
            set => m_SAMPLES_PER_MICROTICK = value;           
        }

        public POSITIVE_INTEGER SECOND_KEY_SLOT_ID
        {              
            get => m_SECOND_KEY_SLOT_ID;
            set => m_SECOND_KEY_SLOT_ID = value;           
        }

        public BOOLEAN TWO_KEY_SLOT_MODE
        {              
            get => m_TWO_KEY_SLOT_MODE;
            set => m_TWO_KEY_SLOT_MODE = value;           
        }

        public INTEGER WAKE_UP_PATTERN
        {              
            get => m_WAKE_UP_PATTERN;
            set => m_WAKE_UP_PATTERN = value;           
        }

        public VARIATION_POINT VARIATION_POINT
        {              
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;           
        }

        /// <summary>
        /// Public write entry point: it makes the toolbox require() call, writes the whole element
        /// through WriteXml, and then ends the line with CR LF. WriteXml itself stops right after
        /// the end tag, so the line break exists only on this path.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // require() is called first in both public entry points, ToXml and FromXml. The
            // internal WriteXml and Scan do not call it themselves.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            WriteXml(sbXml, sTag, sType);
            sbXml.Write('\r');
            sbXml.Write('\n');
        }

        /// <summary>
        /// Writes this element without a trailing line break. Each child is written by its own
        /// ToXml call with the tag name and type name given here, so editing one of those strings
        /// changes the emitted element name, and Scan must be changed to match.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The size estimate allows eight output characters for each character of S and of T,
            // then adds five for each of the tag and the two attribute wrappers. A null attribute
            // contributes zero.
            int iSLen = (m_S != null) ? m_S.Length * 8 : 0;
            int iTLen = (m_T != null) ? m_T.Length * 8 : 0;
            int iLen = 5 + sTag.Length + 5 + iSLen + 5 + iTLen;

            // 44 is exactly the length of this element's type name, and 12 is the text around it
            // in the xsi:type attribute: a space, xsi:type=, and two quotes. For example, tag
            // "ITEM" with a three-character S and no T gives 5+4+5+24+5+0 = 43, plus 56, so 99
            // characters are requested from Expand.
            iLen += 44 + 12;
            sbXml.Expand((uint)iLen);

            sbXml.Write('<');
            sbXml.Write(sTag);

            // xsi:type is added only when the caller's expected type differs from this element's
            // own type name. Any other sType, including null, adds the attribute, while a caller
            // passing exactly this name gets a plain start tag.
            if (sType != "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL")
            {
                sbXml.Write(" xsi:type=\"FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL\"");
            }

            // S and T are written only when set, each at most once and passed through
            // WriteEscaped. This matches Scan, which accepts each at most once in either order.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('\"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('\"');
            }

            // The start tag is always closed with '>' and CR LF, even when every child is null.
            // The output is therefore never a self-closing tag, although Scan accepts both forms.
            sbXml.Write('>');
            sbXml.Write('\x0D');
            sbXml.Write('\x0A');

            // Each child is emitted only when its field is non-null, in the order Scan tests for
            // them. Moving one block here without moving the matching block in Scan leaves that
            // child unread when the output is parsed again.
            if(m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null)
            {
                m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml(sbXml, "WAKE-UP-BY-CONTROLLER-SUPPORTED", "BOOLEAN");
            }

            if(m_ACCEPTED_STARTUP_RANGE != null)
            {
                m_ACCEPTED_STARTUP_RANGE.ToXml(sbXml, "ACCEPTED-STARTUP-RANGE", "INTEGER");
            }

            if(m_ALLOW_HALT_DUE_TO_CLOCK != null)
            {
                m_ALLOW_HALT_DUE_TO_CLOCK.ToXml(sbXml, "ALLOW-HALT-DUE-TO-CLOCK", "BOOLEAN");
            }

            if(m_ALLOW_PASSIVE_TO_ACTIVE != null)
            {
                m_ALLOW_PASSIVE_TO_ACTIVE.ToXml(sbXml, "ALLOW-PASSIVE-TO-ACTIVE", "INTEGER");
            }

            if(m_CLUSTER_DRIFT_DAMPING != null)
            {
                m_CLUSTER_DRIFT_DAMPING.ToXml(sbXml, "CLUSTER-DRIFT-DAMPING", "INTEGER");
            }

            if(m_DECODING_CORRECTION != null)
            {
                m_DECODING_CORRECTION.ToXml(sbXml, "DECODING-CORRECTION", "INTEGER");
            }

            if(m_DELAY_COMPENSATION_A != null)
            {
                m_DELAY_COMPENSATION_A.ToXml(sbXml, "DELAY-COMPENSATION-A", "INTEGER");
            }

            if(m_DELAY_COMPENSATION_B != null)
            {
                m_DELAY_COMPENSATION_B.ToXml(sbXml, "DELAY-COMPENSATION-B", "INTEGER");
            }

            if(m_EXTERN_OFFSET_CORRECTION != null)
            {
                m_EXTERN_OFFSET_CORRECTION.ToXml(sbXml, "EXTERN-OFFSET-CORRECTION", "INTEGER");
            }

            if(m_EXTERN_RATE_CORRECTION != null)
            {
                m_EXTERN_RATE_CORRECTION.ToXml(sbXml, "EXTERN-RATE-CORRECTION", "INTEGER");
            }

            if(m_EXTERNAL_SYNC != null)
            {
                m_EXTERNAL_SYNC.ToXml(sbXml, "EXTERNAL-SYNC", "BOOLEAN");
            }

            if(m_FALL_BACK_INTERNAL != null)
            {
                m_FALL_BACK_INTERNAL.ToXml(sbXml, "FALL-BACK-INTERNAL", "BOOLEAN");
            }

            if(m_FLEXRAY_FIFOS != null)
            {
                // This is the only child written without a type-name argument, matching the
                // two-argument ToXml of its nested type.
                m_FLEXRAY_FIFOS.ToXml(sbXml, "FLEXRAY-FIFOS");
            }

            if(m_KEY_SLOT_ID != null)
            {
                m_KEY_SLOT_ID.ToXml(sbXml, "KEY-SLOT-ID", "POSITIVE-INTEGER");
            }

            if(m_KEY_SLOT_ONLY_ENABLED != null)
            {
                m_KEY_SLOT_ONLY_ENABLED.ToXml(sbXml, "KEY-SLOT-ONLY-ENABLED", "BOOLEAN");
            }

            if(m_KEY_SLOT_USED_FOR_START_UP != null)
            {
                m_KEY_SLOT_USED_FOR_START_UP.ToXml(sbXml, "KEY-SLOT-USED-FOR-START-UP", "BOOLEAN");
            }

            if(m_KEY_SLOT_USED_FOR_SYNC != null)
            {
                m_KEY_SLOT_USED_FOR_SYNC.ToXml(sbXml, "KEY-SLOT-USED-FOR-SYNC", "BOOLEAN");
            }

            if(m_LATEST_TX != null)
            {
                m_LATEST_TX.ToXml(sbXml, "LATEST-TX", "INTEGER");
            }

            if(m_LISTEN_TIMEOUT != null)
            {
                m_LISTEN_TIMEOUT.ToXml(sbXml, "LISTEN-TIMEOUT", "INTEGER");
            }

            if(m_MACRO_INITIAL_OFFSET_A != null)
            {
                m_MACRO_INITIAL_OFFSET_A.ToXml(sbXml, "MACRO-INITIAL-OFFSET-A", "INTEGER");
            }

            if(m_MACRO_INITIAL_OFFSET_B != null)
            {
                m_MACRO_INITIAL_OFFSET_B.ToXml(sbXml, "MACRO-INITIAL-OFFSET-B", "INTEGER");
            }

            if(m_MAXIMUM_DYNAMIC_PAYLOAD_LENGTH != null)
            {
                m_MAXIMUM_DYNAMIC_PAYLOAD_LENGTH.ToXml(sbXml, "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH", "INTEGER");
            }

            if(m_MICRO_INITIAL_OFFSET_A != null)
            {
                m_MICRO_INITIAL_OFFSET_A.ToXml(sbXml, "MICRO-INITIAL-OFFSET-A", "INTEGER");
            }

            if(m_MICRO_INITIAL_OFFSET_B != null)
            {
                m_MICRO_INITIAL_OFFSET_B.ToXml(sbXml, "MICRO-INITIAL-OFFSET-B", "INTEGER");
            }

            if(m_MICRO_PER_CYCLE != null)
            {
                m_MICRO_PER_CYCLE.ToXml(sbXml, "MICRO-PER-CYCLE", "INTEGER");
            }

            if(m_MICROTICK_DURATION != null)
            {
                m_MICROTICK_DURATION.ToXml(sbXml, "MICROTICK-DURATION", "TIME-VALUE");
            }

            if(m_NM_VECTOR_EARLY_UPDATE != null)
            {
                m_NM_VECTOR_EARLY_UPDATE.ToXml(sbXml, "NM-VECTOR-EARLY-UPDATE", "BOOLEAN");
            }

            if(m_OFFSET_CORRECTION_OUT != null)
            {
                m_OFFSET_CORRECTION_OUT.ToXml(sbXml, "OFFSET-CORRECTION-OUT", "INTEGER");
            }

            if(m_RATE_CORRECTION_OUT != null)
            {
                m_RATE_CORRECTION_OUT.ToXml(sbXml, "RATE-CORRECTION-OUT", "INTEGER");
            }

            if(m_SAMPLES_PER_MICROTICK != null)
            {
                m_SAMPLES_PER_MICROTICK.ToXml(sbXml, "SAMPLES-PER-MICROTICK", "INTEGER");
            }

            if(m_SECOND_KEY_SLOT_ID != null)
            {
                m_SECOND_KEY_SLOT_ID.ToXml(sbXml, "SECOND-KEY-SLOT-ID", "POSITIVE-INTEGER");
            }

            if(m_TWO_KEY_SLOT_MODE != null)
            {
                m_TWO_KEY_SLOT_MODE.ToXml(sbXml, "TWO-KEY-SLOT-MODE", "BOOLEAN");
            }

            if(m_WAKE_UP_PATTERN != null)
            {
                m_WAKE_UP_PATTERN.ToXml(sbXml, "WAKE-UP-PATTERN", "INTEGER");
            }

            if(m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The end tag is built from the same sTag as the start tag, so the opening and closing
            // names always agree.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string by building a scanner over it with this element's name and
        /// handing the scanner to Scan. The end-tag flag from Scan is discarded, so the root's
        /// closing tag is not read here. The using block disposes the scanner whether Scan returns
        /// or throws.
        /// </summary>
        public static FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml(string  sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // Discard target for Scan's end-tag flag, which FromXml does not use.
            bool _;

            using (ScannerReader sr = new ScannerReader(sXml, "FLEXRAY-COMMUNICATION-CONTROLLER-CONDITIONAL", false))
            {
                return Scan(sr, out _);
            }
        }

        /// <summary>
        /// Expects the cursor to sit just past the element's name inside its start tag, which is
        /// where IsChildStartTag leaves it. Returns a new object filled from the attributes and
        /// children that appear. bScanEndTag tells the caller whether it still has to read a
        /// closing tag, which depends on how the start tag ended.
        /// </summary>
        internal static unsafe FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL Scan(ScannerReader s, out bool bScanEndTag)
        {
            FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL o = new FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONAL();
             
            // These flags make a second S or T attribute an error instead of silently overwriting
            // the first value.
            bool set_S = false;
            bool set_T = false;        

            // Each constant packs two UTF-16 characters into one uint, with the letter in the low
            // half and '=' in the high half. On a little-endian layout this equals the in-memory
            // pair "S=" or "T=", so one 32-bit compare tests both characters at once. For example,
            // 'S' is 0x53 and '=' is 0x3D, giving 0x003D0053.
            const uint uiSAttribute = 'S' | ((uint)'=' << 16);
            const uint uiTAttribute = 'T' | ((uint)'=' << 16);

            for(; ;)
            {
                // Whitespace before each attribute is skipped, and Expand(2) is called before the
                // uint read so that both characters covered by that read are requested first.
                s.SkipWhitespaces();
                s.Expand(2);
                // CurrentTag names the attribute being tested while the scanner works on it. It is
                // cleared to null once the attribute loop ends.
                s.CurrentTag = "S";

                if (*(uint*)(s.Content + s.Idx) == uiSAttribute)
                {
                    // Skips only the letter and '=', leaving the cursor on the value for
                    // ScanAttributeValue.
                    s.Idx += 2;

                    // A second S in the same start tag throws AttributeOccuredMoreThanOnce,
                    // reporting the scanner's external tag.
                    if (set_S)
                    {
                        throw new XmlScanException(Error.AttributeOccuredMoreThanOnce, "S", s.ExternalTag);
                    }

                    o.m_S = s.ScanAttributeValue();
                    set_S = true;
                }
                else
                {
                    s.CurrentTag = "T";

                    if (*(uint*)(s.Content + s.Idx) == uiTAttribute)
                    {
                        s.Idx += 2;

                        // A second T is rejected the same way as a second S.
                        if (set_T)
                        {
                            throw new XmlScanException(Error.AttributeOccuredMoreThanOnce, "T", s.ExternalTag);
                        }

                        o.m_T = s.ScanAttributeValue();
                        set_T = true;
                    }
                    else
                    {
                        // Neither attribute matched. Only '>' or "/>" ends the loop; any other
                        // text at the cursor, such as an attribute name other than S or T, goes to
                        // RaiseUnexpectedAttribute.
                        char* pc = s.Content + s.Idx;

                        if ((pc[0] == '>') || ((pc[0] == '/') && (pc[1] == '>')))
                        {
                            break;
                        }

                        s.RaiseUnexpectedAttribute();
                    }
                }
            }

            // Clears the attribute name and assumes that children and a closing tag follow, unless
            // the start tag turns out to close itself.
            s.CurrentTag = null;
            bScanEndTag = true;

            // After '>' the cursor steps past that character. After "/>" the scanner's Next
            // decides the flag, and a false result skips the whole child block below.
            if (s.Content[s.Idx] == '>')
            {
                s.Idx += 1;
            }
            else
            {
                bScanEndTag = s.Next();
            }

            // Children are matched in one fixed pass, in the order WriteXml writes them, and each
            // child is optional. A child that appears out of order, or a second time, is not
            // consumed here and stays at the cursor for whatever reads next.
            if (bScanEndTag)
            {
                s.SkipWhitespaces();
                // Each block pushes the expected child name onto the scanner's tag stack before
                // testing and pops it afterwards. TOS therefore returns to its entry value after
                // every block, whether or not the child was present.
                s.TOS++;
                s.TagStack[s.TOS] = "WAKE-UP-BY-CONTROLLER-SUPPORTED";

                // On a match the cursor sits just past the child's name, and the child type's Scan
                // reads its attributes and content. The closing tag is read here only when that
                // Scan reports that one is still pending, as it does not for a self-closed child.
                if (IsChildStartTag(s, "WAKE-UP-BY-CONTROLLER-SUPPORTED"))
                {
                    bool bChildEndTag;
                    o.m_WAKE_UP_BY_CONTROLLER_SUPPORTED = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "WAKE-UP-BY-CONTROLLER-SUPPORTED");
                    }
                }

                // Pop first, then skip whitespace, so that the next IsChildStartTag finds '<' at
                // the cursor if another child follows.
                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "ACCEPTED-STARTUP-RANGE";

                if (IsChildStartTag(s, "ACCEPTED-STARTUP-RANGE"))
                {
                    bool bChildEndTag;
                    o.m_ACCEPTED_STARTUP_RANGE = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "ACCEPTED-STARTUP-RANGE");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "ALLOW-HALT-DUE-TO-CLOCK";

                if (IsChildStartTag(s, "ALLOW-HALT-DUE-TO-CLOCK"))
                {
                    bool bChildEndTag;
                    o.m_ALLOW_HALT_DUE_TO_CLOCK = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "ALLOW-HALT-DUE-TO-CLOCK");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "ALLOW-PASSIVE-TO-ACTIVE";

                if (IsChildStartTag(s, "ALLOW-PASSIVE-TO-ACTIVE"))
                {
                    bool bChildEndTag;
                    o.m_ALLOW_PASSIVE_TO_ACTIVE = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "ALLOW-PASSIVE-TO-ACTIVE");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "CLUSTER-DRIFT-DAMPING";

                if (IsChildStartTag(s, "CLUSTER-DRIFT-DAMPING"))
                {
                    bool bChildEndTag;
                    o.m_CLUSTER_DRIFT_DAMPING = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "CLUSTER-DRIFT-DAMPING");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "DECODING-CORRECTION";

                if (IsChildStartTag(s, "DECODING-CORRECTION"))
                {
                    bool bChildEndTag;
                    o.m_DECODING_CORRECTION = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "DECODING-CORRECTION");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "DELAY-COMPENSATION-A";

                if (IsChildStartTag(s, "DELAY-COMPENSATION-A"))
                {
                    bool bChildEndTag;
                    o.m_DELAY_COMPENSATION_A = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "DELAY-COMPENSATION-A");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "DELAY-COMPENSATION-B";

                if (IsChildStartTag(s, "DELAY-COMPENSATION-B"))
                {
                    bool bChildEndTag;
                    o.m_DELAY_COMPENSATION_B = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "DELAY-COMPENSATION-B");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "EXTERN-OFFSET-CORRECTION";

                if (IsChildStartTag(s, "EXTERN-OFFSET-CORRECTION"))
                {
                    bool bChildEndTag;
                    o.m_EXTERN_OFFSET_CORRECTION = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "EXTERN-OFFSET-CORRECTION");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "EXTERN-RATE-CORRECTION";

                if (IsChildStartTag(s, "EXTERN-RATE-CORRECTION"))
                {
                    bool bChildEndTag;
                    o.m_EXTERN_RATE_CORRECTION = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "EXTERN-RATE-CORRECTION");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "EXTERNAL-SYNC";

                if (IsChildStartTag(s, "EXTERNAL-SYNC"))
                {
                    bool bChildEndTag;
                    o.m_EXTERNAL_SYNC = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "EXTERNAL-SYNC");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "FALL-BACK-INTERNAL";

                if (IsChildStartTag(s, "FALL-BACK-INTERNAL"))
                {
                    bool bChildEndTag;
                    o.m_FALL_BACK_INTERNAL = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "FALL-BACK-INTERNAL");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "FLEXRAY-FIFOS";

                if (IsChildStartTag(s, "FLEXRAY-FIFOS"))
                {
                    bool bChildEndTag;
                    // The nested structure is read like the scalar children: its Scan starts after
                    // the name and reports whether its own closing tag remains.
                    o.m_FLEXRAY_FIFOS = FLEXRAY_COMMUNICATION_CONTROLLER_CONDITIONALFLEXRAY_FIFOS.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "FLEXRAY-FIFOS");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "KEY-SLOT-ID";

                if (IsChildStartTag(s, "KEY-SLOT-ID"))
                {
                    bool bChildEndTag;
                    o.m_KEY_SLOT_ID = POSITIVE_INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "KEY-SLOT-ID");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "KEY-SLOT-ONLY-ENABLED";

                if (IsChildStartTag(s, "KEY-SLOT-ONLY-ENABLED"))
                {
                    bool bChildEndTag;
                    o.m_KEY_SLOT_ONLY_ENABLED = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "KEY-SLOT-ONLY-ENABLED");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "KEY-SLOT-USED-FOR-START-UP";

                if (IsChildStartTag(s, "KEY-SLOT-USED-FOR-START-UP"))
                {
                    bool bChildEndTag;
                    o.m_KEY_SLOT_USED_FOR_START_UP = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "KEY-SLOT-USED-FOR-START-UP");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "KEY-SLOT-USED-FOR-SYNC";

                if (IsChildStartTag(s, "KEY-SLOT-USED-FOR-SYNC"))
                {
                    bool bChildEndTag;
                    o.m_KEY_SLOT_USED_FOR_SYNC = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "KEY-SLOT-USED-FOR-SYNC");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "LATEST-TX";

                if (IsChildStartTag(s, "LATEST-TX"))
                {
                    bool bChildEndTag;
                    o.m_LATEST_TX = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "LATEST-TX");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "LISTEN-TIMEOUT";

                if (IsChildStartTag(s, "LISTEN-TIMEOUT"))
                {
                    bool bChildEndTag;
                    o.m_LISTEN_TIMEOUT = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "LISTEN-TIMEOUT");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MACRO-INITIAL-OFFSET-A";

                if (IsChildStartTag(s, "MACRO-INITIAL-OFFSET-A"))
                {
                    bool bChildEndTag;
                    o.m_MACRO_INITIAL_OFFSET_A = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MACRO-INITIAL-OFFSET-A");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MACRO-INITIAL-OFFSET-B";

                if (IsChildStartTag(s, "MACRO-INITIAL-OFFSET-B"))
                {
                    bool bChildEndTag;
                    o.m_MACRO_INITIAL_OFFSET_B = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MACRO-INITIAL-OFFSET-B");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH";

                if (IsChildStartTag(s, "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH"))
                {
                    bool bChildEndTag;
                    o.m_MAXIMUM_DYNAMIC_PAYLOAD_LENGTH = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MAXIMUM-DYNAMIC-PAYLOAD-LENGTH");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MICRO-INITIAL-OFFSET-A";

                if (IsChildStartTag(s, "MICRO-INITIAL-OFFSET-A"))
                {
                    bool bChildEndTag;
                    o.m_MICRO_INITIAL_OFFSET_A = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MICRO-INITIAL-OFFSET-A");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MICRO-INITIAL-OFFSET-B";

                if (IsChildStartTag(s, "MICRO-INITIAL-OFFSET-B"))
                {
                    bool bChildEndTag;
                    o.m_MICRO_INITIAL_OFFSET_B = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MICRO-INITIAL-OFFSET-B");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MICRO-PER-CYCLE";

                if (IsChildStartTag(s, "MICRO-PER-CYCLE"))
                {
                    bool bChildEndTag;
                    o.m_MICRO_PER_CYCLE = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MICRO-PER-CYCLE");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "MICROTICK-DURATION";

                if (IsChildStartTag(s, "MICROTICK-DURATION"))
                {
                    bool bChildEndTag;
                    o.m_MICROTICK_DURATION = TIME_VALUE.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "MICROTICK-DURATION");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "NM-VECTOR-EARLY-UPDATE";

                if (IsChildStartTag(s, "NM-VECTOR-EARLY-UPDATE"))
                {
                    bool bChildEndTag;
                    o.m_NM_VECTOR_EARLY_UPDATE = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "NM-VECTOR-EARLY-UPDATE");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "OFFSET-CORRECTION-OUT";

                if (IsChildStartTag(s, "OFFSET-CORRECTION-OUT"))
                {
                    bool bChildEndTag;
                    o.m_OFFSET_CORRECTION_OUT = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "OFFSET-CORRECTION-OUT");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "RATE-CORRECTION-OUT";

                if (IsChildStartTag(s, "RATE-CORRECTION-OUT"))
                {
                    bool bChildEndTag;
                    o.m_RATE_CORRECTION_OUT = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "RATE-CORRECTION-OUT");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "SAMPLES-PER-MICROTICK";

                if (IsChildStartTag(s, "SAMPLES-PER-MICROTICK"))
                {
                    bool bChildEndTag;
                    o.m_SAMPLES_PER_MICROTICK = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "SAMPLES-PER-MICROTICK");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "SECOND-KEY-SLOT-ID";

                if (IsChildStartTag(s, "SECOND-KEY-SLOT-ID"))
                {
                    bool bChildEndTag;
                    o.m_SECOND_KEY_SLOT_ID = POSITIVE_INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "SECOND-KEY-SLOT-ID");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "TWO-KEY-SLOT-MODE";

                if (IsChildStartTag(s, "TWO-KEY-SLOT-MODE"))
                {
                    bool bChildEndTag;
                    o.m_TWO_KEY_SLOT_MODE = BOOLEAN.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "TWO-KEY-SLOT-MODE");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "WAKE-UP-PATTERN";

                if (IsChildStartTag(s, "WAKE-UP-PATTERN"))
                {
                    bool bChildEndTag;
                    o.m_WAKE_UP_PATTERN = INTEGER.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "WAKE-UP-PATTERN");
                    }
                }

                s.TOS--;
                s.SkipWhitespaces();
                s.TOS++;
                s.TagStack[s.TOS] = "VARIATION-POINT";

                if (IsChildStartTag(s, "VARIATION-POINT"))
                {
                    bool bChildEndTag;
                    // The type is named with its full namespace here, which resolves to the type
                    // rather than to the property of the same name.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bChildEndTag);

                    if (bChildEndTag)
                    {
                        ScanChildEndTag(s, "VARIATION-POINT");
                    }
                }

                // The final pop leaves TOS where it was on entry. The trailing whitespace is
                // skipped so that the caller finds this element's closing tag at the cursor.
                s.TOS--;
                s.SkipWhitespaces();
            }
            else
            {
                // No children follow a self-closed tag, so only whitespace is skipped. Every child
                // field stays null, and only S and T may have been set.
                s.SkipWhitespaces();
            }

            return o;
        }

        /// <summary>
        /// Tests whether the text at the cursor is '&lt;' followed by exactly sTag, and consumes it
        /// only on a match. uiTagLen counts '&lt;' plus the name, and one more character is
        /// requested so IsTagEnd can inspect the character just past the name. For example,
        /// "LATEST-TX" has 9 characters, so uiTagLen is 10, Expand gets 11, and on success Idx
        /// moves by 10, stopping before any attributes or '&gt;'.
        /// </summary>
        private static unsafe bool IsChildStartTag(ScannerReader s, string sTag)
        {
            uint uiTagLen = (uint)sTag.Length + 1;

            s.Expand(uiTagLen + 1);

            char* pc = s.Content + s.Idx;

            // On any mismatch Idx is left unchanged, so Scan can test the next expected child at
            // the same position.
            if (pc[0] != '<')
            {
                return false;
            }

            // Compares character by character after the '<'. The first difference returns false
            // without moving the cursor.
            for (int i = 0; i < sTag.Length; i++)
            {
                if (pc[i + 1] != sTag[i])
                {
                    return false;
                }
            }

            // A matching prefix alone is not enough: IsTagEnd must also accept the character at
            // offset uiTagLen, just past the name, before the cursor is advanced.
            if (!s.IsTagEnd(uiTagLen))
            {
                return false;
            }

            s.Idx += uiTagLen;
            return true;
        }

        /// <summary>
        /// Reads a child's closing tag after the child's Scan has returned. uiTagLen covers "&lt;/"
        /// plus the name; for example, "EXTERNAL-SYNC" has 13 characters, so uiTagLen is 15 and
        /// Expand asks for 16, the extra one for the character tested after the name.
        /// </summary>
        private static unsafe void ScanChildEndTag(ScannerReader s, string sTag)
        {
            uint uiTagLen = (uint)sTag.Length + 2;

            s.Expand(uiTagLen + 1);

            char* pc = s.Content + s.Idx;
            // bMatch becomes false at the first differing character, and the loop then stops, so
            // later characters are not compared.
            bool bMatch = (pc[0] == '<') && (pc[1] == '/');

            for (int i = 0; bMatch && (i < sTag.Length); i++)
            {
                bMatch = pc[i + 2] == sTag[i];
            }

            // On a mismatch, the expected name is passed to ScannedBackwardsAndThrowError.
            if (!bMatch)
            {
                s.ScannedBackwardsAndThrowError(sTag);
            }

            // After "</" and the name, a '>' at the cursor is consumed here. Anything else is left
            // to ScanEndTag to finish the closing tag.
            s.Idx += uiTagLen;

            if (s.Content[s.Idx] == '>')
            {
                s.Idx += 1;
            }
            else
            {
                s.ScanEndTag();
            }
        }
    }
}
