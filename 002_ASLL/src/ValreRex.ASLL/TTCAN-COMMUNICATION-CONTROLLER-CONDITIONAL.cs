/*
 * Converts one XML element, with optional attributes S and T and up to eleven optional child
 * elements, into an object and back. Each child sits in a protected field behind a plain property,
 * and a null field stands for an absent child. ToXml and ToXmlInternal write the start tag and its
 * attributes, then each non-null child in a fixed order, then the end tag. FromXml reads the same
 * layout from a scanner: it matches attributes in a loop, then tries each child once, in that same
 * order, by comparing raw buffer contents with fixed values. Both directions must keep one child
 * order, or written output will not read back fully.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL;
using System;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL</summary>
    public partial class TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL : 
            ARObjectBase

    {
        /// <summary>WAKE-UP-BY-CONTROLLER-SUPPORTED <see cref="ValreRex.ASLL.BOOLEAN"/></summary>
        protected BOOLEAN m_WAKE_UP_BY_CONTROLLER_SUPPORTED;
        /// <summary>CAN-CONTROLLER-ATTRIBUTES <see cref="ValreRex.ASLL.TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES"/></summary>
        protected TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES m_CAN_CONTROLLER_ATTRIBUTES;
        /// <summary>APPL-WATCHDOG-LIMIT <see cref="ValreRex.ASLL.INTEGER"/></summary>
        protected INTEGER m_APPL_WATCHDOG_LIMIT;
        /// <summary>EXPECTED-TX-TRIGGER <see cref="ValreRex.ASLL.INTEGER"/></summary>
        protected INTEGER m_EXPECTED_TX_TRIGGER;
        /// <summary>EXTERNAL-CLOCK-SYNCHRONISATION <see cref="ValreRex.ASLL.BOOLEAN"/></summary>
        protected BOOLEAN m_EXTERNAL_CLOCK_SYNCHRONISATION;
        /// <summary>INITIAL-REF-OFFSET <see cref="ValreRex.ASLL.INTEGER"/></summary>
        protected INTEGER m_INITIAL_REF_OFFSET;
        /// <summary>MASTER <see cref="ValreRex.ASLL.BOOLEAN"/></summary>
        protected BOOLEAN m_MASTER;
        /// <summary>TIME-MASTER-PRIORITY <see cref="ValreRex.ASLL.INTEGER"/></summary>
        protected INTEGER m_TIME_MASTER_PRIORITY;
        /// <summary>TIME-TRIGGERED-CAN-LEVEL <see cref="ValreRex.ASLL.INTEGER"/></summary>
        protected INTEGER m_TIME_TRIGGERED_CAN_LEVEL;
        /// <summary>TX-ENABLE-WINDOW-LENGTH <see cref="ValreRex.ASLL.INTEGER"/></summary>
        protected INTEGER m_TX_ENABLE_WINDOW_LENGTH;
        /// <summary>VARIATION-POINT <see cref="ValreRex.ASLL.VARIATION_POINT"/></summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>Get/Set WAKE-UP-BY-CONTROLLER-SUPPORTED <see cref="ValreRex.ASLL.BOOLEAN"/></summary>
        public BOOLEAN WAKE_UP_BY_CONTROLLER_SUPPORTED 
        { 
            // Returns whatever was last stored, including null; null means ToXmlInternal writes no
            // WAKE-UP-BY-CONTROLLER-SUPPORTED element.
            get { return m_WAKE_UP_BY_CONTROLLER_SUPPORTED;}
            // Stores the reference as given, with no check; assigning null removes the element
            // from the next serialization.
            set { m_WAKE_UP_BY_CONTROLLER_SUPPORTED = value;}
        }

        /// <summary>Get/Set CAN-CONTROLLER-ATTRIBUTES <see cref="ValreRex.ASLL.TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES"/></summary>
        public TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES CAN_CONTROLLER_ATTRIBUTES 
        { 
            // Null here means FromXml found no CAN-CONTROLLER-ATTRIBUTES element, or it was never
            // set.
            get { return m_CAN_CONTROLLER_ATTRIBUTES;}
            // Stores the reference without validation; the value is serialized through its own
            // two-argument ToXml.
            set { m_CAN_CONTROLLER_ATTRIBUTES = value;}
        }

        /// <summary>Get/Set APPL-WATCHDOG-LIMIT <see cref="ValreRex.ASLL.INTEGER"/></summary>
        public INTEGER APPL_WATCHDOG_LIMIT 
        { 
            // Null when the child was absent; the accessors add no default.
            get { return m_APPL_WATCHDOG_LIMIT;}
            // Plain store; any value, including null, is accepted.
            set { m_APPL_WATCHDOG_LIMIT = value;}
        }

        /// <summary>Get/Set EXPECTED-TX-TRIGGER <see cref="ValreRex.ASLL.INTEGER"/></summary>
        public INTEGER EXPECTED_TX_TRIGGER 
        { 
            // Returns the stored INTEGER or null.
            get { return m_EXPECTED_TX_TRIGGER;}
            // Plain store with no range check.
            set { m_EXPECTED_TX_TRIGGER = value;}
        }

        /// <summary>Get/Set EXTERNAL-CLOCK-SYNCHRONISATION <see cref="ValreRex.ASLL.BOOLEAN"/></summary>
        public BOOLEAN EXTERNAL_CLOCK_SYNCHRONISATION 
        { 
            // Null when the element was absent from the parsed input.
            get { return m_EXTERNAL_CLOCK_SYNCHRONISATION;}
            // Plain store; null drops the element from output.
            set { m_EXTERNAL_CLOCK_SYNCHRONISATION = value;}
        }

        /// <summary>Get/Set INITIAL-REF-OFFSET <see cref="ValreRex.ASLL.INTEGER"/></summary>
        public INTEGER INITIAL_REF_OFFSET 
        { 
            // Returns the stored INTEGER or null.
            get { return m_INITIAL_REF_OFFSET;}
            // Plain store with no range check.
            set { m_INITIAL_REF_OFFSET = value;}
        }

        /// <summary>Get/Set MASTER <see cref="ValreRex.ASLL.BOOLEAN"/></summary>
        public BOOLEAN MASTER 
        { 
            // Null when no MASTER child was read.
            get { return m_MASTER;}
            // Plain store; null drops MASTER from output.
            set { m_MASTER = value;}
        }

        /// <summary>Get/Set TIME-MASTER-PRIORITY <see cref="ValreRex.ASLL.INTEGER"/></summary>
        public INTEGER TIME_MASTER_PRIORITY 
        { 
            // Returns the stored INTEGER or null.
            get { return m_TIME_MASTER_PRIORITY;}
            // Plain store with no validation.
            set { m_TIME_MASTER_PRIORITY = value;}
        }

        /// <summary>Get/Set TIME-TRIGGERED-CAN-LEVEL <see cref="ValreRex.ASLL.INTEGER"/></summary>
        public INTEGER TIME_TRIGGERED_CAN_LEVEL 
        { 
            // Returns the stored INTEGER or null.
            get { return m_TIME_TRIGGERED_CAN_LEVEL;}
            // Plain store with no validation.
            set { m_TIME_TRIGGERED_CAN_LEVEL = value;}
        }

        /// <summary>Get/Set TX-ENABLE-WINDOW-LENGTH <see cref="ValreRex.ASLL.INTEGER"/></summary>
        public INTEGER TX_ENABLE_WINDOW_LENGTH 
        { 
            // Returns the stored INTEGER or null.
            get { return m_TX_ENABLE_WINDOW_LENGTH;}
            // Plain store with no validation.
            set { m_TX_ENABLE_WINDOW_LENGTH = value;}
        }

        /// <summary>Get/Set VARIATION-POINT <see cref="ValreRex.ASLL.VARIATION_POINT"/></summary>
        public VARIATION_POINT VARIATION_POINT 
        { 
            // Null when no VARIATION-POINT child was read.
            get { return m_VARIATION_POINT;}
            // Plain store; null drops VARIATION-POINT from output.
            set { m_VARIATION_POINT = value;}
        }

        /// <summary>
        /// Convert into XML
        /// </summary>
        /// <param name="sbXml">Output</param>
        /// <param name="sTag">Tag name</param>
        /// <param name="sType">Type name</param>
        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Writes the whole element, end tag included, before the line break below is added.
            ToXmlInternal(sbXml, sTag, sType);
            // Adds a CR LF after the end tag. ToXmlInternal does not emit one after the end tag
            // itself, so callers that need no trailing break can call it directly.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, the attributes, each non-null child in the fixed order, then the
        /// end tag. The order here has to match the order FromXml tries the children in.
        /// </summary>
        internal void ToXmlInternal (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates output size as a capacity hint: 5 plus the tag length, 5 plus eight per
            // character of S, 5 plus eight per character of T, then 42 and 12. With a 10-character
            // tag, S null and a 2-character T, the sum is 5+10+5+0+5+16+42+12 = 95. Child elements
            // are not counted here.
            int iLength = 5 + sTag.Length	// <tag
                + 5 + (m_S != null ? m_S.Length * 8 : 0)	// >
                + 5 + (m_T != null ? m_T.Length * 8 : 0)	// >
                + 5 + 37	// </
                + 12;				// >

            // Reserves the estimated room before appending. The cast to uint is fine because every
            // term in the sum is non-negative.
            sbXml.EnsureCapacity((uint)iLength);

            // Opens the start tag with the caller's tag name, so the same type can be written
            // under different element names.
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Adds the xsi:type attribute only when the caller's expected type differs from this
            // type's own name. When they match, the type is left implicit.
            if (sType != "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL")
                sbXml.Append(" xsi:type=\"TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL\"");

            // S is written only when set. Its value goes through AppendEscaped so that characters
            // with markup meaning stay inside the quotes.
            if (m_S != null) 
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }

            // T follows the same rule as S: it is skipped when null and escaped when present.
            if (m_T != null) 
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }

            // Closes the start tag and starts a new line, so each child element begins on its own
            // line. The element is always written with a separate end tag, even when every child
            // is null.
            sbXml.Append('>', '\r', '\n');

            // Each child below is written only when non-null. The tag name and expected type are
            // passed explicitly so the child's own ToXml can decide whether it needs an xsi:type.
            if (m_WAKE_UP_BY_CONTROLLER_SUPPORTED != null)
            { m_WAKE_UP_BY_CONTROLLER_SUPPORTED.ToXml(sbXml, "WAKE-UP-BY-CONTROLLER-SUPPORTED", "BOOLEAN"); }
            // This child's ToXml takes no type argument, unlike the BOOLEAN, INTEGER and
            // VARIATION_POINT children.
            if (m_CAN_CONTROLLER_ATTRIBUTES != null)
            { m_CAN_CONTROLLER_ATTRIBUTES.ToXml(sbXml, "CAN-CONTROLLER-ATTRIBUTES"); }
            // APPL-WATCHDOG-LIMIT comes third. Moving it in this list without changing FromXml
            // would stop it being read back in place.
            if (m_APPL_WATCHDOG_LIMIT != null)
            { m_APPL_WATCHDOG_LIMIT.ToXml(sbXml, "APPL-WATCHDOG-LIMIT", "INTEGER"); }
            // Written as an INTEGER under the tag EXPECTED-TX-TRIGGER, in fourth place.
            if (m_EXPECTED_TX_TRIGGER != null)
            { m_EXPECTED_TX_TRIGGER.ToXml(sbXml, "EXPECTED-TX-TRIGGER", "INTEGER"); }
            // Written as a BOOLEAN in fifth place.
            if (m_EXTERNAL_CLOCK_SYNCHRONISATION != null)
            { m_EXTERNAL_CLOCK_SYNCHRONISATION.ToXml(sbXml, "EXTERNAL-CLOCK-SYNCHRONISATION", "BOOLEAN"); }
            // Written as an INTEGER in sixth place.
            if (m_INITIAL_REF_OFFSET != null)
            { m_INITIAL_REF_OFFSET.ToXml(sbXml, "INITIAL-REF-OFFSET", "INTEGER"); }
            // MASTER comes seventh, as a BOOLEAN.
            if (m_MASTER != null)
            { m_MASTER.ToXml(sbXml, "MASTER", "BOOLEAN"); }
            // TIME-MASTER-PRIORITY comes eighth.
            if (m_TIME_MASTER_PRIORITY != null)
            { m_TIME_MASTER_PRIORITY.ToXml(sbXml, "TIME-MASTER-PRIORITY", "INTEGER"); }
            // TIME-TRIGGERED-CAN-LEVEL comes ninth.
            if (m_TIME_TRIGGERED_CAN_LEVEL != null)
            { m_TIME_TRIGGERED_CAN_LEVEL.ToXml(sbXml, "TIME-TRIGGERED-CAN-LEVEL", "INTEGER"); }
            // TX-ENABLE-WINDOW-LENGTH comes tenth.
            if (m_TX_ENABLE_WINDOW_LENGTH != null)
            { m_TX_ENABLE_WINDOW_LENGTH.ToXml(sbXml, "TX-ENABLE-WINDOW-LENGTH", "INTEGER"); }
            // VARIATION-POINT is last, both here and in FromXml.
            if (m_VARIATION_POINT != null)
            { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }

			// Closes the element with the same tag name used to open it.
			sbXml.EndElement(sTag);
        }


        /// <summary>Convert to a class</summary>
        /// <param name="sXml"><see cref="System.String"/></param>
        /// <returns><see cref="ValreRex.ASLL.TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL"/></returns>
        public static TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml (string sXml)
        {
            // The scanner is created from the string together with the expected root tag name, and
            // the using block disposes of it even when parsing throws.
            using (XmlScanner scanner = new XmlScanner (sXml, "TTCAN-COMMUNICATION-CONTROLLER-CONDITIONAL", false))
            {
                // The end-tag flag is only needed by nested callers, so it is read here and
                // dropped.
                bool bEndTag;
                // Hands off to the scanner overload, which builds and returns the populated
                // object.
                return FromXml(scanner, out bEndTag);
            }
        }

        /// <summary>
        /// Parses an element whose opening '&lt;' and tag name the caller has already consumed, as
        /// the child blocks below do before calling a child's FromXml. On return, bScanEndTag tells
        /// the caller whether it must now match a closing tag: true after '&gt;', or whatever
        /// TryScanEndTag reports otherwise.
        /// </summary>
        internal unsafe static TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL FromXml (XmlScanner scanner, out bool bScanEndTag)
        {
            // Starts with every child field null. Any child not found in the input stays null,
            // which is what ToXmlInternal treats as absent.
            TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL classObject = new TTCAN_COMMUNICATION_CONTROLLER_CONDITIONAL ();
            // These flags let a repeated S or T attribute be rejected rather than silently
            // overwriting the first value.
            bool bFound_S = false;
            bool bFound_T = false;

            // Runs once per attribute. Each matched attribute continues the loop, and the loop
            // ends only at '>' or '/>'.
            while (true)
            {
                // Whitespace between attributes is skipped before each test, so the comparisons
                // below start at a significant character.
                scanner.SkipWhiteSpace();
                // Makes sure two units are loaded before the 32-bit read below, which spans two
                // buffer positions.
                scanner.EnsureBytesInBuffer(2);

                // Look for attributes
            	scanner.m_sTag = "S";
                {
                    // A single 32-bit compare tests the attribute name and the unit after it in
                    // one read.
                    if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) == 0x003D0053) // S
                    {
                        // On a match, skips the two matched units so that ScanString starts at the
                        // value.
                        scanner.m_iPosition += 2;
                        // A second S attribute throws DuplicateAttribute at the scanner's current
                        // location.
                        if (bFound_S)
                            throw new XmlScanException(Error.DuplicateAttribute, "S", scanner.Location);
                        // Stores the scanned value directly in the protected field, bypassing any
                        // property.
                        classObject.m_S = scanner.ScanString();
                        bFound_S = true;
                        // Starts the next loop pass, so attributes may come in any order.
                        continue;
                    }
                }

            	// T is tried after S on every pass, so "T then S" is read as well as "S then T".
            	scanner.m_sTag = "T";
                {
                    // Uses the same two-unit compare as S, against its own constant.
                    if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) == 0x003D0054) // T
                    {
                        // Skips the matched two units before the value is scanned.
                        scanner.m_iPosition += 2;
                        // A repeated T throws, just as a repeated S does.
                        if (bFound_T)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", scanner.Location);
                        // Stores the scanned T value in the field.
                        classObject.m_T = scanner.ScanString();
                        bFound_T = true;
                        // Goes back for more attributes.
                        continue;
                    }
                }

                // Check for start element or end element
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>' || 
                    (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '/' &&
                     *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == '>'))
                    break; // if '>' or '/>'

                // Any other content before '>' or '/>' is passed to UnknownAttribute, and then the
                // loop tries again from the top.
                scanner.UnknownAttribute();

            }

            // Attribute scanning is over, so the attribute name is cleared.
            scanner.m_sTag = null;

            // Defaults to true, which is the right value when the start tag ends with '>' and
            // content follows.
            bScanEndTag = true;
            // '>' means the element has content, so it is consumed and child parsing follows. The
            // other exit, '/>', is left for TryScanEndTag to handle.
            if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
            {
                // Steps over the single '>' unit.
                scanner.m_iPosition += 1;
            }
            else
                bScanEndTag = scanner.TryScanEndTag();

            // Children are parsed only when the start tag left the element open. Otherwise the
            // else branch below skips whitespace and returns an object holding attributes only.
            if (bScanEndTag)
            {
                // Skips whitespace before the first child so the '<' test lines up.
                scanner.SkipWhiteSpace();

                // Pushes the child's name before trying it. The matching pop follows each block,
                // so the stack is back at its entry depth when the method returns.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "WAKE-UP-BY-CONTROLLER-SUPPORTED";
                // 33 units cover '<', the 31-character name and the one position IsEndOfName
                // inspects after it.
                scanner.EnsureBytesInBuffer (33);
                // A cheap single-character test at position 3 rejects most non-matches before the
                // wide 64-bit compares. These compares step four positions at a time and overlap
                // the 32-bit and 16-bit tail checks. IsEndOfName(32) then looks at the position
                // just after the name, so the match does not rest on a prefix alone.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'K' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 19422095519842391L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 12666717554933805L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 18859016718975042L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 23081308872638543L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 19422099815530575L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 21) == 23925729505640530L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 25) == 23081287397933136L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 29) == 4522068 &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 31) == 'D' &&
                    scanner.IsEndOfName(32))
                {
                    // Skips '<' plus 31 name characters, that is 32 positions, leaving the child's
                    // attributes or '>' for BOOLEAN.FromXml.
                    scanner.m_iPosition += 32;
                    bool bScan;
                    // The child parser consumes the child's start tag and content and reports
                    // through bScan whether a closing tag must now be matched.
                    classObject.m_WAKE_UP_BY_CONTROLLER_SUPPORTED = BOOLEAN.FromXml (scanner, out bScan);
                    // When bScan is false, the child had no separate closing tag and nothing more
                    // is consumed here.
                    if (bScan)
                    {
                        // The closing-tag compare spans 33 positions, one more than the start
                        // compare, plus one more for the '>' check after it.
                        scanner.EnsureBytesInBuffer (34);
                        // Compares the closing tag in the same overlapping 64-bit steps, shifted
                        // by one position. Any mismatch is reported through MissingStartTag with
                        // the child's name.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 19422095519842391L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 12666717554933805L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 18859016718975042L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 23081308872638543L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 19422099815530575L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 22) != 23925729505640530L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 26) != 23081287397933136L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 30) != 4522068 ||
                            *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 32) != 'D' )
                            scanner.MissingStartTag("WAKE-UP-BY-CONTROLLER-SUPPORTED");
                        // Moves past the 33 compared positions to whatever ends the closing tag.
                        scanner.m_iPosition += 33;

                        // A '>' right away is consumed directly; anything else, such as whitespace
                        // before '>', is left to SkipEndTag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the name pushed for this child, whether or not the child was present.
                scanner.m_iTagStackPos--;
                // Skips whitespace so the next child's '<' test starts at a significant character.
                scanner.SkipWhiteSpace();

                // Second child slot: pushes CAN-CONTROLLER-ATTRIBUTES for the duration of its
                // attempt.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "CAN-CONTROLLER-ATTRIBUTES";
                // 27 units: '<', 25 name characters and one position for IsEndOfName.
                scanner.EnsureBytesInBuffer (27);
                // The test at position 3 and the wide compares work as in the first block, with
                // constants for this 25-character name and a final 16-bit check at position 25.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'N' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 12666708963688515L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 23644233056321603L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 21392424652701778L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 18296066765094981L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 20548025492701268L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 21) == 19422134175858754L &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 25) == 'S' &&
                    scanner.IsEndOfName(26))
                {
                    // Advances 26 positions, '<' plus the name.
                    scanner.m_iPosition += 26;
                    bool bScan;
                    // Delegates to the nested type's parser, which handles the child's content and
                    // reports whether a closing tag follows.
                    classObject.m_CAN_CONTROLLER_ATTRIBUTES = TTCAN_COMMUNICATION_CONTROLLER_CONDITIONALCAN_CONTROLLER_ATTRIBUTES.FromXml (scanner, out bScan);
                    // The closing tag is matched only when the nested parser says one is expected.
                    if (bScan)
                    {
                        // 28 units cover the 27-position closing compare and the '>' check after
                        // it.
                        scanner.EnsureBytesInBuffer (28);
                        // Mirrors the start compare shifted by one position. A mismatch is
                        // reported with this child's name.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 12666708963688515L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 23644233056321603L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 21392424652701778L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 18296066765094981L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 20548025492701268L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 22) != 19422134175858754L ||
                            *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 26) != 'S' )
                            scanner.MissingStartTag("CAN-CONTROLLER-ATTRIBUTES");
                        // Skips the 27 compared positions.
                        scanner.m_iPosition += 27;

                        // Consumes '>' or lets SkipEndTag handle what precedes it.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops this child's name from the tag stack.
                scanner.m_iTagStackPos--;
                // Realigns to the next significant character.
                scanner.SkipWhiteSpace();

                // Third slot: APPL-WATCHDOG-LIMIT, a 19-character name.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "APPL-WATCHDOG-LIMIT";
                // 21 units: '<', 19 characters and the IsEndOfName position.
                scanner.EnsureBytesInBuffer (21);
                // The position-3 precheck and the wide compares cover positions 1 to 20, ending
                // with a 32-bit and a 16-bit read.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'P' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 21392441832636481L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 23644177222271021L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 22236815222636611L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 20547999720341575L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 4784205 &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 19) == 'T' &&
                    scanner.IsEndOfName(20))
                {
                    // 20 positions, '<' plus 19 characters.
                    scanner.m_iPosition += 20;
                    bool bScan;
                    // Parsed as an INTEGER; that type's parser decides how the value text is read.
                    classObject.m_APPL_WATCHDOG_LIMIT = INTEGER.FromXml (scanner, out bScan);
                    // Matches the closing tag only when the INTEGER parser asks for it.
                    if (bScan)
                    {
                        // 22 units cover the 21-position closing compare and the '>' check.
                        scanner.EnsureBytesInBuffer (22);
                        // The closing compare uses the start compare's constants, shifted one
                        // position.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 21392441832636481L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 23644177222271021L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 22236815222636611L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 20547999720341575L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 4784205 ||
                            *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 20) != 'T' )
                            scanner.MissingStartTag("APPL-WATCHDOG-LIMIT");
                        // Skips the 21 compared positions.
                        scanner.m_iPosition += 21;

                        // The tag is finished either by a direct '>' or by SkipEndTag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Balances the push made for APPL-WATCHDOG-LIMIT.
                scanner.m_iTagStackPos--;
                // Skips whitespace before the fourth slot.
                scanner.SkipWhiteSpace();

                // Fourth slot: EXPECTED-TX-TRIGGER, also 19 characters, so every size below
                // matches the previous block.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "EXPECTED-TX-TRIGGER";
                // 21 units, as for the other 19-character name.
                scanner.EnsureBytesInBuffer (21);
                // It has the same position-3 test character as the previous block, so the wide
                // compares are what tell the two names apart.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'P' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 19422116996186181L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 19140594774573123L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 12666751914606637L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 19985036884443220L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 4522055 &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 19) == 'R' &&
                    scanner.IsEndOfName(20))
                {
                    // Advances 20 positions past '<' and the name.
                    scanner.m_iPosition += 20;
                    bool bScan;
                    // Stores the parsed INTEGER in the fourth field.
                    classObject.m_EXPECTED_TX_TRIGGER = INTEGER.FromXml (scanner, out bScan);
                    // Closing-tag handling follows only when the child reported one.
                    if (bScan)
                    {
                        // 22 units for the closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (22);
                        // Checks the closing name; a mismatch is reported with
                        // EXPECTED-TX-TRIGGER.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 19422116996186181L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 19140594774573123L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 12666751914606637L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 19985036884443220L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 4522055 ||
                            *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 20) != 'R' )
                            scanner.MissingStartTag("EXPECTED-TX-TRIGGER");
                        // Skips 21 positions.
                        scanner.m_iPosition += 21;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the fourth slot's name.
                scanner.m_iTagStackPos--;
                // Realigns before the fifth slot.
                scanner.SkipWhiteSpace();

                // Fifth slot: EXTERNAL-CLOCK-SYNCHRONISATION, 30 characters.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "EXTERNAL-CLOCK-SYNCHRONISATION";
                // 32 units: '<', 30 characters and one for IsEndOfName.
                scanner.EnsureBytesInBuffer (32);
                // The compares end with a 32-bit read at position 29 that covers the last two
                // characters, so no trailing 16-bit check is needed here.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'T' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 19422134176055365L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 21392377407995986L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 22236849582047277L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 23362616345428035L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 20266486091087961L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 21) == 20548008312504402L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 25) == 20548034081390675L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 29) == 5111887 &&
                    scanner.IsEndOfName(31))
                {
                    // Advances 31 positions, '<' plus 30 characters.
                    scanner.m_iPosition += 31;
                    bool bScan;
                    // Parsed as a BOOLEAN, like the first child.
                    classObject.m_EXTERNAL_CLOCK_SYNCHRONISATION = BOOLEAN.FromXml (scanner, out bScan);
                    // Matches a closing tag only when the BOOLEAN parser expects one.
                    if (bScan)
                    {
                        // 33 units for the 32-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (33);
                        // Closing compare, shifted one position and ending with a 32-bit read at
                        // position 30.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 19422134176055365L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 21392377407995986L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 22236849582047277L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 23362616345428035L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 20266486091087961L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 22) != 20548008312504402L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 26) != 20548034081390675L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 30) != 5111887 )
                            scanner.MissingStartTag("EXTERNAL-CLOCK-SYNCHRONISATION");
                        // Skips the 32 compared positions.
                        scanner.m_iPosition += 32;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the fifth slot's name.
                scanner.m_iTagStackPos--;
                // Realigns before the sixth slot.
                scanner.SkipWhiteSpace();

                // Sixth slot: INITIAL-REF-OFFSET, 18 characters.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "INITIAL-REF-OFFSET";
                // 20 units: '<', 18 characters and the IsEndOfName position.
                scanner.EnsureBytesInBuffer (20);
                // The final 32-bit read at position 17 covers the last two name characters.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'I' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 23644211581419593L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 12666700373753929L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 12666674604212306L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 23362723719282767L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 5505093 &&
                    scanner.IsEndOfName(19))
                {
                    // Advances 19 positions.
                    scanner.m_iPosition += 19;
                    bool bScan;
                    // Stored as an INTEGER.
                    classObject.m_INITIAL_REF_OFFSET = INTEGER.FromXml (scanner, out bScan);
                    // Closing-tag check only when requested.
                    if (bScan)
                    {
                        // 21 units for the 20-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (21);
                        // Mismatches are reported with INITIAL-REF-OFFSET.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 23644211581419593L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 12666700373753929L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 12666674604212306L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 23362723719282767L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 5505093 )
                            scanner.MissingStartTag("INITIAL-REF-OFFSET");
                        // Skips 20 positions.
                        scanner.m_iPosition += 20;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the sixth slot's name.
                scanner.m_iTagStackPos--;
                // Realigns before MASTER.
                scanner.SkipWhiteSpace();

                // Seventh slot: MASTER, the shortest name here at 6 characters.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "MASTER";
                // 8 units: '<', 6 characters and one for IsEndOfName.
                scanner.EnsureBytesInBuffer (8);
                // One 64-bit read and one 32-bit read are enough to cover positions 1 to 6.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'S' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 23644254530240589L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 5374021 &&
                    scanner.IsEndOfName(7))
                {
                    // Advances 7 positions.
                    scanner.m_iPosition += 7;
                    bool bScan;
                    // Parsed as a BOOLEAN.
                    classObject.m_MASTER = BOOLEAN.FromXml (scanner, out bScan);
                    // Closing tag only when requested.
                    if (bScan)
                    {
                        // 9 units for the 8-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (9);
                        // Three reads cover the closing tag. A mismatch is reported with MASTER.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 23644254530240589L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 5374021 )
                            scanner.MissingStartTag("MASTER");
                        // Skips 8 positions.
                        scanner.m_iPosition += 8;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops MASTER.
                scanner.m_iTagStackPos--;
                // Realigns before the eighth slot.
                scanner.SkipWhiteSpace();

                // Eighth slot: TIME-MASTER-PRIORITY, 20 characters.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "TIME-MASTER-PRIORITY";
                // 22 units: '<', 20 characters and the IsEndOfName position.
                scanner.EnsureBytesInBuffer (22);
                // Positions 1 to 20 are covered by five 64-bit reads alone, with no shorter tail
                // read.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'M' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 19422104110301268L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 23362702244905005L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 12666726143819860L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 22236836698128464L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 25051633709285458L &&
                    scanner.IsEndOfName(21))
                {
                    // Advances 21 positions.
                    scanner.m_iPosition += 21;
                    bool bScan;
                    // Stored as an INTEGER.
                    classObject.m_TIME_MASTER_PRIORITY = INTEGER.FromXml (scanner, out bScan);
                    // Closing tag only when requested.
                    if (bScan)
                    {
                        // 23 units for the 22-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (23);
                        // The closing compare also ends on a 64-bit read.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 19422104110301268L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 23362702244905005L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 12666726143819860L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 22236836698128464L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 25051633709285458L )
                            scanner.MissingStartTag("TIME-MASTER-PRIORITY");
                        // Skips 22 positions.
                        scanner.m_iPosition += 22;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the eighth slot's name.
                scanner.m_iTagStackPos--;
                // Realigns before the ninth slot.
                scanner.SkipWhiteSpace();

                // Ninth slot: TIME-TRIGGERED-CAN-LEVEL, 24 characters. It shares its first wide
                // constant with TIME-MASTER-PRIORITY, since both start with the same characters.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "TIME-TRIGGERED-CAN-LEVEL";
                // 26 units: '<', 24 characters and one for IsEndOfName.
                scanner.EnsureBytesInBuffer (26);
                // The second 64-bit compare is the first one that differs from the
                // TIME-MASTER-PRIORITY block.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'M' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 19422104110301268L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 20548025492701229L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 23081244447670343L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 18859016717598789L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 21392291508650049L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 21) == 21392394588389445L &&
                    scanner.IsEndOfName(25))
                {
                    // Advances 25 positions.
                    scanner.m_iPosition += 25;
                    bool bScan;
                    // Stored as an INTEGER.
                    classObject.m_TIME_TRIGGERED_CAN_LEVEL = INTEGER.FromXml (scanner, out bScan);
                    // Closing tag only when requested.
                    if (bScan)
                    {
                        // 27 units for the 26-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (27);
                        // Mismatches are reported with TIME-TRIGGERED-CAN-LEVEL.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 19422104110301268L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 20548025492701229L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 23081244447670343L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 18859016717598789L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 21392291508650049L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 22) != 21392394588389445L )
                            scanner.MissingStartTag("TIME-TRIGGERED-CAN-LEVEL");
                        // Skips 26 positions.
                        scanner.m_iPosition += 26;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the ninth slot's name.
                scanner.m_iTagStackPos--;
                // Realigns before the tenth slot.
                scanner.SkipWhiteSpace();

                // Tenth slot: TX-ENABLE-WINDOW-LENGTH, 23 characters.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "TX-ENABLE-WINDOW-LENGTH";
                // 25 units: '<', 23 characters and the IsEndOfName position.
                scanner.EnsureBytesInBuffer (25);
                // Here the quick test at position 3 checks for '-', the character at that spot in
                // this name.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == '-' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 19421966672330836L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 21392381702111310L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 20548046964981829L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 24488662280699982L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 17) == 21955344541155373L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 21) == 5505095 &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 23) == 'H' &&
                    scanner.IsEndOfName(24))
                {
                    // Advances 24 positions.
                    scanner.m_iPosition += 24;
                    bool bScan;
                    // Stored as an INTEGER.
                    classObject.m_TX_ENABLE_WINDOW_LENGTH = INTEGER.FromXml (scanner, out bScan);
                    // Closing tag only when requested.
                    if (bScan)
                    {
                        // 26 units for the 25-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (26);
                        // Mismatches are reported with TX-ENABLE-WINDOW-LENGTH.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 19421966672330836L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 21392381702111310L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 20548046964981829L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 24488662280699982L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 18) != 21955344541155373L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 22) != 5505095 ||
                            *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 24) != 'H' )
                            scanner.MissingStartTag("TX-ENABLE-WINDOW-LENGTH");
                        // Skips 25 positions.
                        scanner.m_iPosition += 25;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Pops the tenth slot's name.
                scanner.m_iTagStackPos--;
                // Realigns before the last slot.
                scanner.SkipWhiteSpace();

                // Last slot: VARIATION-POINT, 15 characters. It is tried only after every earlier
                // slot has been passed, so an earlier child appearing after it would not be
                // matched by its own check.
                scanner.m_iTagStackPos++;
                scanner.m_aTagStack[scanner.m_iTagStackPos] = "VARIATION-POINT";
                // 17 units: '<', 15 characters and one for IsEndOfName.
                scanner.EnsureBytesInBuffer (17);
                // Positions 1 to 15 are checked by three 64-bit reads, a 32-bit read and a final
                // 16-bit read.
                if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '<' &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 3) == 'R' &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 1) == 20548025491456086L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 5) == 22236836698259521L &&
                    *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 9) == 22236866760474702L &&
                    *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 13) == 5111881 &&
                    *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 15) == 'T' &&
                    scanner.IsEndOfName(16))
                {
                    // Advances 16 positions.
                    scanner.m_iPosition += 16;
                    bool bScan;
                    // Delegates to VARIATION_POINT's own parser.
                    classObject.m_VARIATION_POINT = VARIATION_POINT.FromXml (scanner, out bScan);
                    // Closing tag only when requested.
                    if (bScan)
                    {
                        // 18 units for the 17-position closing compare plus '>'.
                        scanner.EnsureBytesInBuffer (18);
                        // Mismatches are reported with VARIATION-POINT.
                        if (*(uint*)(scanner.m_pBuffer + scanner.m_iPosition) != 3080252 ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 2) != 20548025491456086L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 6) != 22236836698259521L ||
                            *(long*)(scanner.m_pBuffer + scanner.m_iPosition + 10) != 22236866760474702L ||
                            *(uint*)(scanner.m_pBuffer + scanner.m_iPosition + 14) != 5111881 ||
                            *(ushort*)(scanner.m_pBuffer + scanner.m_iPosition + 16) != 'T' )
                            scanner.MissingStartTag("VARIATION-POINT");
                        // Skips 17 positions.
                        scanner.m_iPosition += 17;

                        // Finishes the closing tag.
                        if (*(ushort*)(scanner.m_pBuffer + scanner.m_iPosition) == '>')
                            scanner.m_iPosition += 1;
                        else
                            scanner.SkipEndTag ();
                    }
                }

                // Final pop, which leaves the tag stack at the depth it had on entry.
                scanner.m_iTagStackPos--;
                // Trailing whitespace is skipped so the caller's check for this element's closing
                // tag starts at '<'.
                scanner.SkipWhiteSpace();
            }
            else
                scanner.SkipWhiteSpace();


            // Returns the object with the attributes and children that were found; anything absent
            // stays null.
            return classObject;
        }


}	

}
