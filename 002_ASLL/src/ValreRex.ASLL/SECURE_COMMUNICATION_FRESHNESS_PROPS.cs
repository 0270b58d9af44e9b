/*
 * Converts a secure-communication freshness-properties element between its object form and XML
 * text, in both directions. ToXml writes the start tag, with optional S, T and UUID attributes and
 * an xsi:type attribute when the expected type differs, then writes each non-null child in a fixed
 * sequence and closes the tag. FromXml wraps the string in a scanner and passes it to Scan. Scan
 * reads the attributes in any order, then reads the children in that same fixed sequence, and only
 * SHORT-NAME is required. IsAt and ScanEndTag are pointer-based helpers that Scan uses to match
 * literal text at the scanner's position.
 */
using ValreRex.Xml.Dialects.File_SECURE_COMMUNICATION_FRESHNESS_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Represents AUTOSAR ASLL "SECURE-COMMUNICATION-FRESHNESS-PROPS" element. See SECURE-COMMUNICATION-FRESHNESS-PROPS of ASLL.
    /// </summary>
    public partial class SECURE_COMMUNICATION_FRESHNESS_PROPS : ARIdentifiable
    {
        /// <summary>
        /// Backing store for SHORT_NAME_FRAGMENTS.
        /// </summary>
        protected SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Backing store for FRESHNESS_COUNTER_SYNC_ATTEMPTS.
        /// </summary>
        protected POSITIVE_INTEGER m_FRESHNESS_COUNTER_SYNC_ATTEMPTS;
        /// <summary>
        /// Backing store for FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR.
        /// </summary>
        protected POSITIVE_INTEGER m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR;
        /// <summary>
        /// Backing store for FRESHNESS_VALUE_LENGTH.
        /// </summary>
        protected POSITIVE_INTEGER m_FRESHNESS_VALUE_LENGTH;
        /// <summary>
        /// Backing store for FRESHNESS_VALUE_TX_LENGTH.
        /// </summary>
        protected POSITIVE_INTEGER m_FRESHNESS_VALUE_TX_LENGTH;
        /// <summary>
        /// Backing store for USE_FRESHNESS_TIMESTAMP.
        /// </summary>
        protected BOOLEAN m_USE_FRESHNESS_TIMESTAMP;
        /// <summary>
        /// Gets or sets SHORT-NAME-FRAGMENTS. 
        /// </summary>
        public SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        /// <summary>
        /// Gets or sets FRESHNESS-COUNTER-SYNC-ATTEMPTS. <see cref="POSITIVE_INTEGER"/>
        /// </summary>
        public POSITIVE_INTEGER FRESHNESS_COUNTER_SYNC_ATTEMPTS { get { return m_FRESHNESS_COUNTER_SYNC_ATTEMPTS; } set { m_FRESHNESS_COUNTER_SYNC_ATTEMPTS = value; } }
        /// <summary>
        /// Gets or sets FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR. <see cref="POSITIVE_INTEGER"/>
        /// </summary>
        public POSITIVE_INTEGER FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR { get { return m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR; } set { m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR = value; } }
        /// <summary>
        /// Gets or sets FRESHNESS-VALUE-LENGTH. <see cref="POSITIVE_INTEGER"/>
        /// </summary>
        public POSITIVE_INTEGER FRESHNESS_VALUE_LENGTH { get { return m_FRESHNESS_VALUE_LENGTH; } set { m_FRESHNESS_VALUE_LENGTH = value; } }
        /// <summary>
        /// Gets or sets FRESHNESS-VALUE-TX-LENGTH. <see cref="POSITIVE_INTEGER"/>
        /// </summary>
        public POSITIVE_INTEGER FRESHNESS_VALUE_TX_LENGTH { get { return m_FRESHNESS_VALUE_TX_LENGTH; } set { m_FRESHNESS_VALUE_TX_LENGTH = value; } }
        /// <summary>
        /// Gets or sets USE-FRESHNESS-TIMESTAMP. <see cref="BOOLEAN"/>
        /// </summary>
        public BOOLEAN USE_FRESHNESS_TIMESTAMP { get { return m_USE_FRESHNESS_TIMESTAMP; } set { m_USE_FRESHNESS_TIMESTAMP = value; } }

        /// <summary>
        /// Writes out the current object to <paramref name="sbXml"/>.
        /// </summary>
        /// <param name="sbXml"><see cref="XmlStreamWriter"/> object to be saved into.</param>
        /// <param name="sTag">Tag to be added for current element.</param>
        /// <param name="sType">Expected type for current element (base type of <see cref="SECURE_COMMUNICATION_FRESHNESS_PROPS"/>).</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXml_Internal(sbXml, sTag, sType);
            // ToXml_Internal stops at the end tag and writes no line break, so this public entry
            // point alone adds the CRLF that follows the element.
            sbXml.Begin('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break: the start tag with its attributes,
        /// then the children, then End(sTag). sTag must be non-null, because its Length is read for
        /// the size estimate.
        /// </summary>
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each constant matches the literal text written below: 5 for the S quotes, 5 for T, 8
            // for UUID, and 36 + 12 = 48 for the whole xsi:type attribute. Each attribute value
            // length is multiplied by 8 (shift left by 3). Example: the tag is
            // SECURE-COMMUNICATION-FRESHNESS-PROPS (36 characters), S and T are null, and the UUID
            // has 36 characters, giving 5+36+5+0+5+0+8+288+36+12 = 395.
            int iBufferSize = 5 + sTag.Length + 5 + (null == this.m_S ? 0 : (this.m_S.Length << 3)) + 5 + (null == this.m_T ? 0 : (this.m_T.Length << 3)) + 8 + (null == this.m_UUID ? 0 : (this.m_UUID.Length << 3)) + 36 + 12;
            sbXml.SetLength((uint)iBufferSize);
            sbXml.Begin('<');
            sbXml.Begin(sTag);
            // String != compares by value, so xsi:type is written whenever the caller's expected
            // type is anything other than this element's own name, including null.
            if ("SECURE-COMMUNICATION-FRESHNESS-PROPS" != sType) { sbXml.Begin(" xsi:type=\"SECURE-COMMUNICATION-FRESHNESS-PROPS\""); }
            // Each attribute is written only when set. Its value goes through BeginEscaped, while
            // the name, equals sign and quotes are written as they are.
            if (null != this.m_S)
            {
                sbXml.Begin(" S=\"");
                sbXml.BeginEscaped(this.m_S);
                sbXml.Begin('"');
            }
            if (null != this.m_T)
            {
                sbXml.Begin(" T=\"");
                sbXml.BeginEscaped(this.m_T);
                sbXml.Begin('"');
            }
            if (null != this.m_UUID)
            {
                sbXml.Begin(" UUID=\"");
                sbXml.BeginEscaped(this.m_UUID);
                sbXml.Begin('"');
            }
            // The start tag is closed and followed by CRLF before any child is written.
            sbXml.Begin('>', '\r', '\n');
            // Children are written in the order Scan reads them. Scan accepts each child only at
            // its place in this sequence, so reordering these lines would give XML that this class
            // cannot fully read back.
            if (null != this.m_SHORT_NAME) { this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            if (null != this.m_SHORT_NAME_FRAGMENTS) { this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if (null != this.m_LONG_NAME) { this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if (null != this.m_DESC) { this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if (null != this.m_CATEGORY) { this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if (null != this.m_ADMIN_DATA) { this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if (null != this.m_INTRODUCTION) { this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if (null != this.m_ANNOTATIONS) { this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if (null != this.m_FRESHNESS_COUNTER_SYNC_ATTEMPTS) { this.m_FRESHNESS_COUNTER_SYNC_ATTEMPTS.ToXml(sbXml, "FRESHNESS-COUNTER-SYNC-ATTEMPTS", "POSITIVE-INTEGER"); }
            if (null != this.m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR) { this.m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR.ToXml(sbXml, "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR", "POSITIVE-INTEGER"); }
            if (null != this.m_FRESHNESS_VALUE_LENGTH) { this.m_FRESHNESS_VALUE_LENGTH.ToXml(sbXml, "FRESHNESS-VALUE-LENGTH", "POSITIVE-INTEGER"); }
            if (null != this.m_FRESHNESS_VALUE_TX_LENGTH) { this.m_FRESHNESS_VALUE_TX_LENGTH.ToXml(sbXml, "FRESHNESS-VALUE-TX-LENGTH", "POSITIVE-INTEGER"); }
            // A null field writes nothing at all, so on reading, an absent element and a null
            // field are the same.
            if (null != this.m_USE_FRESHNESS_TIMESTAMP) { this.m_USE_FRESHNESS_TIMESTAMP.ToXml(sbXml, "USE-FRESHNESS-TIMESTAMP", "BOOLEAN");  }
            sbXml.End(sTag);
        }

        /// <summary>
        /// Converts given XML string to <see cref="SECURE_COMMUNICATION_FRESHNESS_PROPS"/> object.
        /// </summary>
        /// <param name="sXml">XML string describing <see cref="SECURE_COMMUNICATION_FRESHNESS_PROPS"/> object.</param>
        /// <returns>Converted <see cref="SECURE_COMMUNICATION_FRESHNESS_PROPS"/> object.</returns>
        public static SECURE_COMMUNICATION_FRESHNESS_PROPS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The root element name is passed to the scanner, and the scanner is disposed when the
            // using block ends, after Scan has built the object.
            using (var reader = new global::Native.XmlStreamScanner(sXml, "SECURE-COMMUNICATION-FRESHNESS-PROPS", false))
            {
                bool bDummy;
                // FromXml has no use for whether an end tag follows, so the out flag is discarded.
                return Scan(reader, out bDummy);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just past this element's name. It returns the built object
        /// and sets bScanEndTag to tell the caller whether an end tag must still be scanned, which
        /// is how this method treats its own children.
        /// </summary>
        internal static unsafe SECURE_COMMUNICATION_FRESHNESS_PROPS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SECURE_COMMUNICATION_FRESHNESS_PROPS obj2ret = new SECURE_COMMUNICATION_FRESHNESS_PROPS();
            // These flags turn a repeated attribute into a DuplicateAttribute error instead of
            // letting the later value win.
            bool bChildFound_S = false;
            bool bChildFound_T = false;
            bool bChildFound_UUID = false;
            // Each pass reads one attribute. The loop ends only at '>' or '/>', or through an
            // exception.
            while (true)
            {
                #region Scan possible attributes of "SECURE-COMMUNICATION-FRESHNESS-PROPS" element.
                s.SkipBlanks();
                // 5 is the length of "UUID=", the longest text compared in one pass.
                s.CheckLeftBufferSize(5);

                // "S" attribute
                s.CurrentAttribute = "S";
                // Matches only when '=' follows the name directly. "S =" with blanks fails all
                // three tests and goes to SkipUnknownAttribute.
                if (IsAt(s, "S="))
                {
                    s.Position += 2;
                    if (bChildFound_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

                    // After the value is read, continue returns to the top to skip blanks and test
                    // for the next attribute.
                    obj2ret.m_S = s.ScanText();
                    bChildFound_S = true;
                    continue;
                }

                // "T" attribute
                s.CurrentAttribute = "T";
                if (IsAt(s, "T="))
                {
                    s.Position += 2;
                    if (bChildFound_T)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

                    obj2ret.m_T = s.ScanText();
                    bChildFound_T = true;
                    continue;
                }

                // "UUID" attribute
                s.CurrentAttribute = "UUID";
                if (IsAt(s, "UUID="))
                {
                    // Skips the five characters of "UUID=".
                    s.Position += 5;
                    if (bChildFound_UUID)
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);

                    obj2ret.m_UUID = s.ScanText();
                    bChildFound_UUID = true;
                    continue;
                }

                // Neither form of the start-tag end is consumed here. The code after the loop
                // decides which form it is.
                if (IsAt(s, ">") || IsAt(s, "/>")) // We are done!
                    break;
                // Any other attribute is skipped rather than rejected, so unknown attributes do
                // not stop parsing.
                s.SkipUnknownAttribute(); // skip this one because we don't know it
                #endregion
            }
            // Clearing CurrentAttribute stops it naming the last attribute tested once child
            // scanning begins.
            s.CurrentAttribute = null;
            bScanEndTag = true; // by default, expect end tag
            // A plain '>' means content follows. Otherwise ScanStartTagClose consumes the rest of
            // the tag, and its result becomes bScanEndTag.
            if (s.Buffer[s.Position] == '>')
                s.Position++; // skip '>'
            else
                bScanEndTag = s.ScanStartTagClose();

            // When this is false, no children are read, so the SHORT-NAME requirement is not
            // checked and the object returns with only its attributes set.
            if (bScanEndTag)
            {
                s.SkipBlanks();
                // Every child follows one pattern: raise Level and store the sought name in
                // Elements at that depth, test for the start tag, scan the child, then restore
                // Level whether or not the child was present.
                s.Level++;
                s.Elements[s.Level] = "SHORT-NAME";
                // 12 is the 11 characters of "<SHORT-NAME" plus one for the character IsTagNameEnd
                // is given at offset 11. Each later child uses its start-text length plus one the
                // same way, for example 33 for the 32-character
                // "<FRESHNESS-COUNTER-SYNC-ATTEMPTS".
                s.CheckLeftBufferSize(12);
                // "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so the prefix match
                // alone cannot tell the two apart. That is why the offset past the name goes to
                // IsTagNameEnd. A missing SHORT-NAME throws NoMandatoryChild.
                if (IsAt(s, "<SHORT-NAME") && s.IsTagNameEnd(11u))
                {
                    // Moving past the tag name lets the child's Scan start at its attributes.
                    s.Position += 11;
                    bool bScanEnd;
                    obj2ret.m_SHORT_NAME = IDENTIFIER.Scan(s, out bScanEnd);
                    // The end tag is scanned only when the child reported content. A self-closed
                    // child needs none.
                    if (bScanEnd)
                        ScanEndTag(s, "SHORT-NAME");
                }
                else
                    throw new XmlScanException(Error.NoMandatoryChild, "SHORT-NAME", s.Location);
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "SHORT-NAME-FRAGMENTS";
                s.CheckLeftBufferSize(22);
                // This child is optional. When it is absent, the field stays null and scanning
                // moves on to LONG-NAME.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS") && s.IsTagNameEnd(21u))
                {
                    s.Position += 21;
                    bool bScanEnd;
                    obj2ret.m_SHORT_NAME_FRAGMENTS = SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "SHORT-NAME-FRAGMENTS");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "LONG-NAME";
                s.CheckLeftBufferSize(11);
                // As with each optional child, a tag at this point that is not LONG-NAME is left
                // unread for the next check in the sequence.
                if (IsAt(s, "<LONG-NAME") && s.IsTagNameEnd(10u))
                {
                    s.Position += 10;
                    bool bScanEnd;
                    obj2ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "LONG-NAME");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "DESC";
                s.CheckLeftBufferSize(6);
                if (IsAt(s, "<DESC") && s.IsTagNameEnd(5u))
                {
                    s.Position += 5;
                    bool bScanEnd;
                    obj2ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "DESC");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "CATEGORY";
                s.CheckLeftBufferSize(10);
                if (IsAt(s, "<CATEGORY") && s.IsTagNameEnd(9u))
                {
                    s.Position += 9;
                    bool bScanEnd;
                    obj2ret.m_CATEGORY = CATEGORY_STRING.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "CATEGORY");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "ADMIN-DATA";
                s.CheckLeftBufferSize(12);
                if (IsAt(s, "<ADMIN-DATA") && s.IsTagNameEnd(11u))
                {
                    s.Position += 11;
                    bool bScanEnd;
                    obj2ret.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "ADMIN-DATA");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "INTRODUCTION";
                s.CheckLeftBufferSize(14);
                if (IsAt(s, "<INTRODUCTION") && s.IsTagNameEnd(13u))
                {
                    s.Position += 13;
                    bool bScanEnd;
                    obj2ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "INTRODUCTION");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "ANNOTATIONS";
                s.CheckLeftBufferSize(13);
                if (IsAt(s, "<ANNOTATIONS") && s.IsTagNameEnd(12u))
                {
                    s.Position += 12;
                    bool bScanEnd;
                    obj2ret.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "ANNOTATIONS");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "FRESHNESS-COUNTER-SYNC-ATTEMPTS";
                s.CheckLeftBufferSize(33);
                // The four freshness children and USE-FRESHNESS-TIMESTAMP are all optional. Each
                // is parsed by its value type's Scan: POSITIVE_INTEGER here and BOOLEAN for the
                // last.
                if (IsAt(s, "<FRESHNESS-COUNTER-SYNC-ATTEMPTS") && s.IsTagNameEnd(32u))
                {
                    s.Position += 32;
                    bool bScanEnd;
                    obj2ret.m_FRESHNESS_COUNTER_SYNC_ATTEMPTS = POSITIVE_INTEGER.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "FRESHNESS-COUNTER-SYNC-ATTEMPTS");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR";
                s.CheckLeftBufferSize(40);
                if (IsAt(s, "<FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR") && s.IsTagNameEnd(39u))
                {
                    s.Position += 39;
                    bool bScanEnd;
                    obj2ret.m_FRESHNESS_TIMESTAMP_TIME_PERIOD_FACTOR = POSITIVE_INTEGER.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "FRESHNESS-TIMESTAMP-TIME-PERIOD-FACTOR");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "FRESHNESS-VALUE-LENGTH";
                s.CheckLeftBufferSize(24);
                if (IsAt(s, "<FRESHNESS-VALUE-LENGTH") && s.IsTagNameEnd(23u))
                {
                    s.Position += 23;
                    bool bScanEnd;
                    obj2ret.m_FRESHNESS_VALUE_LENGTH = POSITIVE_INTEGER.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "FRESHNESS-VALUE-LENGTH");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "FRESHNESS-VALUE-TX-LENGTH";
                s.CheckLeftBufferSize(27);
                if (IsAt(s, "<FRESHNESS-VALUE-TX-LENGTH") && s.IsTagNameEnd(26u))
                {
                    s.Position += 26;
                    bool bScanEnd;
                    obj2ret.m_FRESHNESS_VALUE_TX_LENGTH = POSITIVE_INTEGER.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "FRESHNESS-VALUE-TX-LENGTH");
                }
                s.Level--;

                s.SkipBlanks();
                s.Level++;
                s.Elements[s.Level] = "USE-FRESHNESS-TIMESTAMP";
                s.CheckLeftBufferSize(25);
                if (IsAt(s, "<USE-FRESHNESS-TIMESTAMP") && s.IsTagNameEnd(24u))
                {
                    s.Position += 24;
                    bool bScanEnd;
                    // This is the last child in the sequence. Nothing after it is tried for this
                    // element.
                    obj2ret.m_USE_FRESHNESS_TIMESTAMP = BOOLEAN.Scan(s, out bScanEnd);
                    if (bScanEnd)
                        ScanEndTag(s, "USE-FRESHNESS-TIMESTAMP");
                }
                s.Level--;

                // Once blanks are skipped, the scanner is left at whatever follows. For a
                // well-formed element that is this element's end tag, which the caller scans when
                // bScanEndTag is true. A child that is out of order or unknown is also left here,
                // unread.
                s.SkipBlanks();
            }
            else
            {
                // With no content there are no children to read, so only trailing blanks are
                // skipped before returning.
                s.SkipBlanks();
            }
            return obj2ret;
        }

        // Compares the characters at the scanner's current position with the given text.
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText)
        {
            // Characters are read straight from the buffer with no end check. Each call in this
            // class follows a CheckLeftBufferSize call whose count covers the compared text.
            char* p = s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                // Returns false at the first differing character. An empty sText matches
                // trivially.
                if (p[i] != sText[i])
                    return false;
            }
            return true;
        }

        // Scans "</" + sTag + ">" at the scanner's current position.
        private static unsafe void ScanEndTag(global::Native.XmlStreamScanner s, string sTag)
        {
            // The extra 3 covers "</" and the character tested for '>'. For example, "DESC" asks
            // for 7: "</DESC" is 6 characters, plus 1.
            s.CheckLeftBufferSize(sTag.Length + 3);
            // A differing name goes to ReportEndTagMismatch with the expected tag.
            if (!IsAt(s, "</" + sTag))
                s.ReportEndTagMismatch(sTag);
            // Skips "</" and the tag name, so Position lands where '>' is expected.
            s.Position += (uint)(sTag.Length + 2);
            // A '>' right after the name is consumed directly. Anything else is left to
            // SkipToTagClose.
            if (s.Buffer[s.Position] == '>')
                s.Position++;
            else
                s.SkipToTagClose();
        }
    }
}
