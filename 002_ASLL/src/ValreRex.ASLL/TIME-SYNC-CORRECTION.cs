/*
 * Reads and writes the TIME-SYNC-CORRECTION element: the S and T attributes plus five optional
 * child values held in protected fields. WriteXml writes the start tag with its attributes, then
 * each non-null child in a fixed order through that child's own ToXml, then the end tag. ToXml
 * adds a trailing CRLF. FromXml opens a scanner over a string and passes it to Scan. Scan reads
 * the attributes, then tries each child once in the same order, using unsafe reads of the
 * scanner's UTF-16 buffer. Scan leaves the element's own end tag unread and reports through
 * bScanEndTag whether one is still due.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_SYNC_CORRECTION;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// TIME SYNC CORRECTION
    public partial class TIME_SYNC_CORRECTION : ARObjectBase
    {
        /// <summary>
        /// Each child field stays null when its element was not matched while scanning, and
        /// WriteXml writes nothing for a null field, so null means "absent" both ways.
        /// </summary>
        protected BOOLEAN m_ALLOW_PROVIDER_RATE_CORRECTION;
        protected TIME_VALUE m_OFFSET_CORRECTION_ADAPTION_INTERVAL;
        protected TIME_VALUE m_OFFSET_CORRECTION_JUMP_THRESHOLD;
        protected POSITIVE_INTEGER m_RATE_CORRECTIONS_PER_MEASUREMENT_DURATION;
        protected TIME_VALUE m_RATE_DEVIATION_MEASUREMENT_DURATION;
        
        public BOOLEAN ALLOW_PROVIDER_RATE_CORRECTION
        {
            get { return m_ALLOW_PROVIDER_RATE_CORRECTION; }
            set { m_ALLOW_PROVIDER_RATE_CORRECTION = value; }
        }
        
        public TIME_VALUE OFFSET_CORRECTION_ADAPTION_INTERVAL
        {
            get { return m_OFFSET_CORRECTION_ADAPTION_INTERVAL; }
            set { m_OFFSET_CORRECTION_ADAPTION_INTERVAL = value; }
        }
        
        public TIME_VALUE OFFSET_CORRECTION_JUMP_THRESHOLD
        {
            get { return m_OFFSET_CORRECTION_JUMP_THRESHOLD; }
            set { m_OFFSET_CORRECTION_JUMP_THRESHOLD = value; }
        }
        
        public POSITIVE_INTEGER RATE_CORRECTIONS_PER_MEASUREMENT_DURATION
        {
            get { return m_RATE_CORRECTIONS_PER_MEASUREMENT_DURATION; }
            set { m_RATE_CORRECTIONS_PER_MEASUREMENT_DURATION = value; }
        }
        
        public TIME_VALUE RATE_DEVIATION_MEASUREMENT_DURATION
        {
            get { return m_RATE_DEVIATION_MEASUREMENT_DURATION; }
            set { m_RATE_DEVIATION_MEASUREMENT_DURATION = value; }
        }
        
        /// <summary>
        /// RuntimeGuard.Enter runs before any output is written. The CRLF is appended after the end
        /// tag because WriteXml itself stops right after writing it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Enter();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        /// <summary>
        /// sTag is the element name to write, so the same object can appear under any tag. sType is
        /// the type name the caller's slot declares.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves fixed allowances plus the tag length plus eight units per character of S
            // and T. For sTag "X", a 3-character S and no T: 5+1+5+24+5+0+20+12 = 72.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 20 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's declared type differs, so an element in a
            // slot declared as TIME-SYNC-CORRECTION carries no type attribute.
            if (sType != "TIME-SYNC-CORRECTION") { sbXml.Append(" xsi:type=\"TIME-SYNC-CORRECTION\""); }
            // A null S or T omits the attribute entirely, while an empty string still writes it
            // with an empty value. Values go through AppendEscaped.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('\"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('\"'); }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows, so WriteXml never produces a self-closing tag.
            sbXml.Append('>', '\r', '\n');

            // Children are written in this fixed order, which is the order Scan tries them in. If
            // this order were changed without also changing Scan, written elements would go
            // unmatched on reading.
            if (m_ALLOW_PROVIDER_RATE_CORRECTION != null)
                m_ALLOW_PROVIDER_RATE_CORRECTION.ToXml(sbXml, "ALLOW-PROVIDER-RATE-CORRECTION", "BOOLEAN");

            if (m_OFFSET_CORRECTION_ADAPTION_INTERVAL != null)
                m_OFFSET_CORRECTION_ADAPTION_INTERVAL.ToXml(sbXml, "OFFSET-CORRECTION-ADAPTION-INTERVAL", "TIME-VALUE");

            if (m_OFFSET_CORRECTION_JUMP_THRESHOLD != null)
                m_OFFSET_CORRECTION_JUMP_THRESHOLD.ToXml(sbXml, "OFFSET-CORRECTION-JUMP-THRESHOLD", "TIME-VALUE");

            if (m_RATE_CORRECTIONS_PER_MEASUREMENT_DURATION != null)
                m_RATE_CORRECTIONS_PER_MEASUREMENT_DURATION.ToXml(sbXml, "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION", "POSITIVE-INTEGER");

            if (m_RATE_DEVIATION_MEASUREMENT_DURATION != null)
                m_RATE_DEVIATION_MEASUREMENT_DURATION.ToXml(sbXml, "RATE-DEVIATION-MEASUREMENT-DURATION", "TIME-VALUE");

            // The end tag reuses sTag, so it always matches the start tag written above.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// The scanner is built over sXml with the root name and is disposed when the using block
        /// exits, including when Scan throws. The end-tag flag is discarded here.
        /// </summary>
        public static TIME_SYNC_CORRECTION FromXml(string sXml)
        {
            RuntimeGuard.Enter();
            using (XmlReader s = new XmlReader(sXml, "TIME-SYNC-CORRECTION", false))
            {
                bool scanEndTag;
                return Scan(s, out scanEndTag);
            }
        }
        
        /// <summary>
        /// The scanner is expected to sit just after the element name inside its start tag, which
        /// is where each child block below leaves it before calling a child's Scan. On return, the
        /// scanner is past the last matched child and any whitespace after it.
        /// </summary>
        internal static unsafe TIME_SYNC_CORRECTION Scan(XmlReader s, out bool bScanEndTag)
        {
            TIME_SYNC_CORRECTION result = new TIME_SYNC_CORRECTION();
            // hasS and hasT make a repeated S or T throw instead of overwriting the first value.
            bool hasS = false;
            bool hasT = false;
            while (true)
            {
                s.SkipWhitespace();
                // Reserve(2) makes two UTF-16 units available so that a single 32-bit read can
                // compare both against a packed constant. Position counts units, hence the
                // multiplication by 2 to get a byte offset.
                s.Reserve(2); s.CurrentAttribute = "S";
                if (*(uint*)((byte*)s.Buffer + s.Position * 2UL) == 3997779)
                {
                    // On a match both compared units are skipped, and ReadAttributeValue reads the
                    // rest of the attribute.
                    s.Position += 2;
                    // The error carries the scanner's current Location for reporting.
                    if (hasS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location); }
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2UL) == 3997780)
                    {
                        s.Position += 2;
                        if (hasT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location); }
                        result.m_T = s.ReadAttributeValue();
                        hasT = true;
                    }
                    else
                    {
                        // This is the loop's only exit: the start tag ends at '>' or '/>'. Any
                        // other attribute is passed over by SkipAttribute and ignored.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/ || *(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 47/*'/'*/ && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2UL) == 62/*'>'*/)
                        {
                            break;
                        }
                        s.SkipAttribute();
                    }
                }
            }
            // CurrentAttribute is cleared once attribute scanning has ended.
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A '>' means content follows, so it is consumed here and bScanEndTag stays true. The
            // loop only stops on '>' or '/>', so the else branch is the '/>' case, and its result
            // comes from ScanStartTagEnd.
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/)
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanStartTagEnd();
            }
            // Children are looked for only when content follows. Otherwise just trailing
            // whitespace is skipped and all five fields stay null.
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Each child block raises Depth and records the expected name in TagStack before
                // testing. It lowers Depth afterwards whether or not the element was found, so a
                // child's Scan runs one level deeper.
                s.Depth++;
                // Reserve(32) buffers enough units for every read in the test below: the furthest
                // is the 32-bit read at offset 29 plus IsNameEnd at offset 31.
                s.TagStack[s.Depth] = "ALLOW-PROVIDER-RATE-CORRECTION"; s.Reserve(32);
                // The single-unit check at offset 21 rejects most other elements cheaply. The rest
                // XORs 64-bit (four-unit) reads against constants and ORs the results, which is
                // zero only when every compared unit is equal. IsNameEnd is then consulted at
                // offset 31, just past the compared span.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60/*'<'*/ && *(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2UL) == 67/*'C'*/ && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2UL) ^ 22236849582637121L) | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2UL) ^ 23081291690606679L) | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2UL) ^ 19140611954573391L) | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2UL) ^ 23081141369176133L) | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2UL) ^ 12666670310228033L) | (*(long*)((byte*)s.Buffer + (s.Position + 21) * 2UL) ^ 23081300282769475L) | (*(long*)((byte*)s.Buffer + (s.Position + 25) * 2UL) ^ 20548034081521733L) | ((long)(*(uint*)((byte*)s.Buffer + (s.Position + 29) * 2UL) ^ 5111887))) == 0 && s.IsNameEnd(31))
                {
                    // Skips '<' and the compared name, leaving the scanner where BOOLEAN.Scan
                    // expects to start on the child's attributes.
                    s.Position += 31;
                    bool allowEndTag;
                    result.m_ALLOW_PROVIDER_RATE_CORRECTION = BOOLEAN.Scan(s, out allowEndTag);
                    // allowEndTag is false when the child closed itself, so there is no end tag to
                    // match.
                    if (allowEndTag)
                    {
                        s.Reserve(33);
                        // Matches the closing tag in one expression: a 32-bit read for the two
                        // leading units, then the start-tag constants shifted by one unit. Any
                        // difference throws through ThrowEndTagExpected with the child's name.
                        if ((((long)(*(uint*)((byte*)s.Buffer + s.Position * 2UL) ^ 3080252) | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2UL) ^ 22236849582637121L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2UL) ^ 23081291690606679L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2UL) ^ 19140611954573391L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2UL) ^ 23081141369176133L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2UL) ^ 12666670310228033L) | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2UL) ^ 23081300282769475L) | (*(long*)((byte*)s.Buffer + (s.Position + 26) * 2UL) ^ 20548034081521733L) | ((long)(*(uint*)((byte*)s.Buffer + (s.Position + 30) * 2UL) ^ 5111887)))) != 0)
                        {
                            s.ThrowEndTagExpected("ALLOW-PROVIDER-RATE-CORRECTION");
                        }
                        // After the 32 units, a '>' closes the end tag directly; any other
                        // character is left to ScanEndTagClose.
                        s.Position += 32;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // Depth returns to this element's level before the whitespace ahead of the next
                // expected child is skipped.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                // Same pattern with a TIME_VALUE payload. Reserve(37) covers the 16-bit read at
                // offset 35 and IsNameEnd at 36. If this element doesn't match, the field stays
                // null and the next child is tried at the same position.
                s.TagStack[s.Depth] = "OFFSET-CORRECTION-ADAPTION-INTERVAL"; s.Reserve(37);
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60/*'<'*/ && *(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2UL) == 65/*'A'*/ && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2UL) ^ 23362723719282767L) | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2UL) ^ 18859016718647365L) | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2UL) ^ 19422125585727567L) | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2UL) ^ 22236836698259523L) | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2UL) ^ 19140577592148046L) | (*(long*)((byte*)s.Buffer + (s.Position + 21) * 2UL) ^ 20548034082373697L) | (*(long*)((byte*)s.Buffer + (s.Position + 25) * 2UL) ^ 20547866578518095L) | (*(long*)((byte*)s.Buffer + (s.Position + 29) * 2UL) ^ 23081244448522318L) | ((long)(*(uint*)((byte*)s.Buffer + (s.Position + 33) * 2UL) ^ 4259926) | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 35) * 2UL) ^ 76/*'L'*/))) == 0 && s.IsNameEnd(36))
                {
                    s.Position += 36;
                    bool adaptionEndTag;
                    result.m_OFFSET_CORRECTION_ADAPTION_INTERVAL = TIME_VALUE.Scan(s, out adaptionEndTag);
                    if (adaptionEndTag)
                    {
                        // The end-tag span is one unit longer than the start span (37 against 36)
                        // because of the extra leading unit compared before the name.
                        s.Reserve(38);
                        if ((((long)(*(uint*)((byte*)s.Buffer + s.Position * 2UL) ^ 3080252) | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2UL) ^ 23362723719282767L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2UL) ^ 18859016718647365L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2UL) ^ 19422125585727567L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2UL) ^ 22236836698259523L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2UL) ^ 19140577592148046L) | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2UL) ^ 20548034082373697L) | (*(long*)((byte*)s.Buffer + (s.Position + 26) * 2UL) ^ 20547866578518095L) | (*(long*)((byte*)s.Buffer + (s.Position + 30) * 2UL) ^ 23081244448522318L) | ((long)(*(uint*)((byte*)s.Buffer + (s.Position + 34) * 2UL) ^ 4259926) | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 36) * 2UL) ^ 76/*'L'*/)))) != 0)
                        {
                            s.ThrowEndTagExpected("OFFSET-CORRECTION-ADAPTION-INTERVAL");
                        }
                        s.Position += 37;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "OFFSET-CORRECTION-JUMP-THRESHOLD"; s.Reserve(34);
                // Here the last read is 64-bit at offset 29, covering units 29 to 32, so no
                // trailing 32-bit or 16-bit read is needed. Reserve(34) also covers IsNameEnd at
                // 33.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60/*'<'*/ && *(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2UL) == 77/*'M'*/ && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2UL) ^ 23362723719282767L) | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2UL) ^ 18859016718647365L) | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2UL) ^ 19422125585727567L) | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2UL) ^ 22236836698259523L) | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2UL) ^ 23925690850934862L) | (*(long*)((byte*)s.Buffer + (s.Position + 21) * 2UL) ^ 23644091322466381L) | (*(long*)((byte*)s.Buffer + (s.Position + 25) * 2UL) ^ 23362719425101896L) | (*(long*)((byte*)s.Buffer + (s.Position + 29) * 2UL) ^ 19140624839016520L)) == 0 && s.IsNameEnd(33))
                {
                    s.Position += 33;
                    bool jumpEndTag;
                    result.m_OFFSET_CORRECTION_JUMP_THRESHOLD = TIME_VALUE.Scan(s, out jumpEndTag);
                    if (jumpEndTag)
                    {
                        s.Reserve(35);
                        if ((((long)(*(uint*)((byte*)s.Buffer + s.Position * 2UL) ^ 3080252) | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2UL) ^ 23362723719282767L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2UL) ^ 18859016718647365L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2UL) ^ 19422125585727567L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2UL) ^ 22236836698259523L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2UL) ^ 23925690850934862L) | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2UL) ^ 23644091322466381L) | (*(long*)((byte*)s.Buffer + (s.Position + 26) * 2UL) ^ 23362719425101896L) | (*(long*)((byte*)s.Buffer + (s.Position + 30) * 2UL) ^ 19140624839016520L))) != 0)
                        {
                            s.ThrowEndTagExpected("OFFSET-CORRECTION-JUMP-THRESHOLD");
                        }
                        s.Position += 34;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "RATE-CORRECTIONS-PER-MEASUREMENT-DURATION"; s.Reserve(43);
                // The longest span of the five: the final 16-bit read sits at offset 41, and
                // IsNameEnd is checked at 42. The payload is scanned by POSITIVE_INTEGER.Scan.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60/*'<'*/ && *(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2UL) == 45/*'-'*/ && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2UL) ^ 19422134174548050L) | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2UL) ^ 23081287397081133L) | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2UL) ^ 23644185811026002L) | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2UL) ^ 23362758079610953L) | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2UL) ^ 23081244448260141L) | (*(long*)((byte*)s.Buffer + (s.Position + 21) * 2UL) ^ 18296169843982381L) | (*(long*)((byte*)s.Buffer + (s.Position + 25) * 2UL) ^ 19422125585924179L) | (*(long*)((byte*)s.Buffer + (s.Position + 29) * 2UL) ^ 23644233055666253L) | (*(long*)((byte*)s.Buffer + (s.Position + 33) * 2UL) ^ 23081313166950445L) | (*(long*)((byte*)s.Buffer + (s.Position + 37) * 2UL) ^ 22236836698259521L) | ((long)(*(ushort*)((byte*)s.Buffer + (s.Position + 41) * 2UL) ^ 78))) == 0 && s.IsNameEnd(42))
                {
                    s.Position += 42;
                    bool rateCorrectionsEndTag;
                    result.m_RATE_CORRECTIONS_PER_MEASUREMENT_DURATION = POSITIVE_INTEGER.Scan(s, out rateCorrectionsEndTag);
                    if (rateCorrectionsEndTag)
                    {
                        s.Reserve(44);
                        // The same shifted-by-one layout as the start test, ending with a 16-bit
                        // read at offset 42, which is why Reserve(44) precedes it.
                        if ((((long)(*(uint*)((byte*)s.Buffer + s.Position * 2UL) ^ 3080252) | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2UL) ^ 19422134174548050L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2UL) ^ 23081287397081133L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2UL) ^ 23644185811026002L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2UL) ^ 23362758079610953L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2UL) ^ 23081244448260141L) | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2UL) ^ 18296169843982381L) | (*(long*)((byte*)s.Buffer + (s.Position + 26) * 2UL) ^ 19422125585924179L) | (*(long*)((byte*)s.Buffer + (s.Position + 30) * 2UL) ^ 23644233055666253L) | (*(long*)((byte*)s.Buffer + (s.Position + 34) * 2UL) ^ 23081313166950445L) | (*(long*)((byte*)s.Buffer + (s.Position + 38) * 2UL) ^ 22236836698259521L) | ((long)(*(ushort*)((byte*)s.Buffer + (s.Position + 42) * 2UL) ^ 78)))) != 0)
                        {
                            s.ThrowEndTagExpected("RATE-CORRECTIONS-PER-MEASUREMENT-DURATION");
                        }
                        s.Position += 43;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "RATE-DEVIATION-MEASUREMENT-DURATION"; s.Reserve(37);
                // The fifth child ends with a 32-bit read at 33 and a 16-bit read at 35, giving a
                // 36-unit span, the same length as the second child.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 60/*'<'*/ && *(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2UL) == 82/*'R'*/ && ((*(long*)((byte*)s.Buffer + (s.Position + 1) * 2UL) ^ 19422134174548050L) | (*(long*)((byte*)s.Buffer + (s.Position + 5) * 2UL) ^ 24207144354316333L) | (*(long*)((byte*)s.Buffer + (s.Position + 9) * 2UL) ^ 20548034081390665L) | (*(long*)((byte*)s.Buffer + (s.Position + 13) * 2UL) ^ 21673766485360719L) | (*(long*)((byte*)s.Buffer + (s.Position + 17) * 2UL) ^ 23925729506951237L) | (*(long*)((byte*)s.Buffer + (s.Position + 21) * 2UL) ^ 19422104110039122L) | (*(long*)((byte*)s.Buffer + (s.Position + 25) * 2UL) ^ 19140491695358030L) | (*(long*)((byte*)s.Buffer + (s.Position + 29) * 2UL) ^ 23644177221943381L) | ((long)(*(uint*)((byte*)s.Buffer + (s.Position + 33) * 2UL) ^ 5177417) | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 35) * 2UL) ^ 78))) == 0 && s.IsNameEnd(36))
                {
                    s.Position += 36;
                    bool rateDeviationEndTag;
                    result.m_RATE_DEVIATION_MEASUREMENT_DURATION = TIME_VALUE.Scan(s, out rateDeviationEndTag);
                    if (rateDeviationEndTag)
                    {
                        s.Reserve(38);
                        if ((((long)(*(uint*)((byte*)s.Buffer + s.Position * 2UL) ^ 3080252) | (*(long*)((byte*)s.Buffer + (s.Position + 2) * 2UL) ^ 19422134174548050L) | (*(long*)((byte*)s.Buffer + (s.Position + 6) * 2UL) ^ 24207144354316333L) | (*(long*)((byte*)s.Buffer + (s.Position + 10) * 2UL) ^ 20548034081390665L) | (*(long*)((byte*)s.Buffer + (s.Position + 14) * 2UL) ^ 21673766485360719L) | (*(long*)((byte*)s.Buffer + (s.Position + 18) * 2UL) ^ 23925729506951237L) | (*(long*)((byte*)s.Buffer + (s.Position + 22) * 2UL) ^ 19422104110039122L) | (*(long*)((byte*)s.Buffer + (s.Position + 26) * 2UL) ^ 19140491695358030L) | (*(long*)((byte*)s.Buffer + (s.Position + 30) * 2UL) ^ 23644177221943381L) | ((long)(*(uint*)((byte*)s.Buffer + (s.Position + 34) * 2UL) ^ 5177417) | (uint)(*(ushort*)((byte*)s.Buffer + (s.Position + 36) * 2UL) ^ 78)))) != 0)
                        {
                            s.ThrowEndTagExpected("RATE-DEVIATION-MEASUREMENT-DURATION");
                        }
                        s.Position += 37;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2UL) == 62/*'>'*/)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.ScanEndTagClose();
                        }
                    }
                }
                // After the last child, Depth is restored and whitespace skipped. This element's
                // own end tag is left for the caller, as bScanEndTag signals.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // Self-closing case: there is nothing inside to read, so only trailing whitespace
                // is consumed.
                s.SkipWhitespace();
            }
            // The result holds S, T and whichever children matched, in any case where no exception
            // was thrown.
            return result;
        }
    }
}
