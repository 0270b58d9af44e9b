/*
 * Converts one END-TO-END-DESCRIPTION XML element to an object and back. ToXml and ToXmlInner
 * write a start tag, an optional xsi:type, the S and T attributes, then each non-null child field
 * as a nested element in a fixed order, then the end tag. FromXml wraps a string in a scanner and
 * passes it to ParseXml. ParseXml reads S and T in any order, each at most once, then tries each
 * child element in that same fixed order and hands the child's content to that type's ParseXml.
 * IsAt, ScanStartTag and ScanEndTag all read and advance the scanner's one shared cursor, so the
 * parse steps only work in the sequence written.
 */
using XmlSerializeScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_TO_END_DESCRIPTION;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;

    public partial class END_TO_END_DESCRIPTION : ARObjectBase {
        //	Derived classes must have protected members to hold child values.
        protected NMTOKEN_STRING m_CATEGORY;
        /// <summary>
        /// A null field means the element is left out on write and was absent on read. The order of
        /// these fields matches the order ToXmlInner writes children and ParseXml looks for them.
        /// </summary>
        protected END_TO_END_DESCRIPTIONDATA_IDS m_DATA_IDS;
        protected POSITIVE_INTEGER m_DATA_ID_MODE;
        protected POSITIVE_INTEGER m_DATA_LENGTH;
        protected POSITIVE_INTEGER m_MAX_DELTA_COUNTER_INIT;
        protected POSITIVE_INTEGER m_CRC_OFFSET;
        protected POSITIVE_INTEGER m_COUNTER_OFFSET;
        protected POSITIVE_INTEGER m_MAX_NO_NEW_OR_REPEATED_DATA;
        protected POSITIVE_INTEGER m_SYNC_COUNTER_INIT;
        protected POSITIVE_INTEGER m_DATA_ID_NIBBLE_OFFSET;

        // ReSharper disable InconsistentNaming

        public NMTOKEN_STRING CATEGORY {
            get { return this.m_CATEGORY; }
            set { this.m_CATEGORY = value; }
        }

        /// <summary>
        /// Setters store the reference as given, with no check. Setting null removes the element
        /// from the next serialization.
        /// </summary>
        public END_TO_END_DESCRIPTIONDATA_IDS DATA_IDS {
            get { return this.m_DATA_IDS; }
            set { this.m_DATA_IDS = value; }
        }

        public POSITIVE_INTEGER DATA_ID_MODE {
            get { return this.m_DATA_ID_MODE; }
            set { this.m_DATA_ID_MODE = value; }
        }

        public POSITIVE_INTEGER DATA_LENGTH {
            get { return this.m_DATA_LENGTH; }
            set { this.m_DATA_LENGTH = value; }
        }

        public POSITIVE_INTEGER MAX_DELTA_COUNTER_INIT {
            get { return this.m_MAX_DELTA_COUNTER_INIT; }
            set { this.m_MAX_DELTA_COUNTER_INIT = value; }
        }

        public POSITIVE_INTEGER CRC_OFFSET {
            get { return this.m_CRC_OFFSET; }
            set { this.m_CRC_OFFSET = value; }
        }

        public POSITIVE_INTEGER COUNTER_OFFSET {
            get { return this.m_COUNTER_OFFSET; }
            set { this.m_COUNTER_OFFSET = value; }
        }

        public POSITIVE_INTEGER MAX_NO_NEW_OR_REPEATED_DATA {
            get { return this.m_MAX_NO_NEW_OR_REPEATED_DATA; }
            set { this.m_MAX_NO_NEW_OR_REPEATED_DATA = value; }
        }

        public POSITIVE_INTEGER SYNC_COUNTER_INIT {
            get { return this.m_SYNC_COUNTER_INIT; }
            set { this.m_SYNC_COUNTER_INIT = value; }
        }

        public POSITIVE_INTEGER DATA_ID_NIBBLE_OFFSET {
            get { return this.m_DATA_ID_NIBBLE_OFFSET; }
            set { this.m_DATA_ID_NIBBLE_OFFSET = value; }
        }

        // ReSharper restore InconsistentNaming

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            RuntimeCheck.Run();
            this.ToXmlInner(sbXml, sTag, sType);
            // ToXmlInner stops after the end tag, so this CR/LF is what ends the line for a
            // top-level call.
            sbXml.Write('\r', '\n');
        }
//		To avoid CR/LFs at the end of every end tag, when serializing.
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType) {
            // This is a capacity estimate passed to Ensure before writing. Children reserve their
            // own space when they serialize. Example: with sTag "END-TO-END-DESCRIPTION" (22
            // chars) and S and T both null, the sum is 5+22+5+0+5+0+22+12 = 71.
            int iReserve = 5			// Reserving for XML-tag (and attribute: xsi:type) always: <>="="=2 chars. 
                + sTag.Length + 5		// Reserving for quotes= "S="xx""
                + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5		// Reserving for quoting: T="yy"<TT>
                + (this.m_T != null ? this.m_T.Length * 8 : 0) + 22		// Reserve for additional xmlns declaration if m_S is set, always. xmlns:schemaLocation="http://schemas.autosar.org/v44"+CrLf
                + 12;	// Reserving for </sTag>+CrLf.
            sbXml.Ensure((uint)iReserve);
            // FIRST, the start tag.
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller's expected type name differs from this class's XML name, xsi:type
            // records the actual type so a reader can tell them apart.
            if (sType != "END-TO-END-DESCRIPTION") { sbXml.Write(" xsi:type=\"END-TO-END-DESCRIPTION\""); }
            //################################## ATTRIBUTES: #####################################//
            if (this.m_S != null) {
                // S and T are written only when set. Their values go through WriteWithAmpersands
                // instead of plain Write.
                sbXml.Write(" S=\"");
                sbXml.WriteWithAmpersands(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteWithAmpersands(this.m_T);
                sbXml.Write('\"');
            }
            //################################ END ATTRIBUTES. ###################################//
            sbXml.Write('>', '\r', '\n');

            // Then the iteration of contents.
            if (this.m_CATEGORY != null) this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "NMTOKEN-STRING");
            // DATA-IDS is a wrapper type whose ToXml takes no type-name argument, unlike the
            // scalar children.
            if (this.m_DATA_IDS != null) this.m_DATA_IDS.ToXml(sbXml, "DATA-IDS");
            if (this.m_DATA_ID_MODE != null) this.m_DATA_ID_MODE.ToXml(sbXml, "DATA-ID-MODE", "POSITIVE-INTEGER");
            if (this.m_DATA_LENGTH != null) this.m_DATA_LENGTH.ToXml(sbXml, "DATA-LENGTH", "POSITIVE-INTEGER");
            if (this.m_MAX_DELTA_COUNTER_INIT != null) this.m_MAX_DELTA_COUNTER_INIT.ToXml(sbXml, "MAX-DELTA-COUNTER-INIT", "POSITIVE-INTEGER");
            if (this.m_CRC_OFFSET != null) this.m_CRC_OFFSET.ToXml(sbXml, "CRC-OFFSET", "POSITIVE-INTEGER");
            if (this.m_COUNTER_OFFSET != null) this.m_COUNTER_OFFSET.ToXml(sbXml, "COUNTER-OFFSET", "POSITIVE-INTEGER");
            if (this.m_MAX_NO_NEW_OR_REPEATED_DATA != null) this.m_MAX_NO_NEW_OR_REPEATED_DATA.ToXml(sbXml, "MAX-NO-NEW-OR-REPEATED-DATA", "POSITIVE-INTEGER");
            if (this.m_SYNC_COUNTER_INIT != null) this.m_SYNC_COUNTER_INIT.ToXml(sbXml, "SYNC-COUNTER-INIT", "POSITIVE-INTEGER");
            if (this.m_DATA_ID_NIBBLE_OFFSET != null) this.m_DATA_ID_NIBBLE_OFFSET.ToXml(sbXml, "DATA-ID-NIBBLE-OFFSET", "POSITIVE-INTEGER");

            // At the end, the closing tag.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a complete XML string into a new object. The scanner is disposed when parsing
        /// ends or throws. The end-tag flag from ParseXml is discarded here.
        /// </summary>
        public static END_TO_END_DESCRIPTION FromXml(string sXml) {
            RuntimeCheck.Run();
            using (XmlSerializeScanner xs = new XmlSerializeScanner(sXml, "END-TO-END-DESCRIPTION", false)) {
                bool bScanEndTag;
                return END_TO_END_DESCRIPTION.ParseXml(xs, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parsing starts with attributes, so the cursor must already be just past the element
        /// name, as ScanStartTag leaves it for children. This method does not consume its own
        /// closing tag. It returns bScanEndTag so the caller knows whether one still follows.
        /// </summary>
        internal static END_TO_END_DESCRIPTION ParseXml(XmlSerializeScanner s, out bool bScanEndTag) {
            END_TO_END_DESCRIPTION parThis = new END_TO_END_DESCRIPTION();
            // These flags make a repeated attribute an error, whichever order S and T appear in.
            bool bContainsS = false;
            bool bContainsT = false;
            while (true) {
                s.EnsureWhitespace();
                // Each iteration MUST scan at least 2 characters forward, or it's a scan error!
                s.EnsureContents(2);
                // Have a stab at find out, which property to parse xml for, now.
                s.m_sWhatPathEnv = "S";
                // A match consumes only the two characters "S=". GetAttribute then reads the
                // quoted value from the new cursor position.
                if (IsAt(s, 0, "S=")) {
                    s.m_iCursorInString += 2;
                    // The check comes before the assignment, so a second S throws without
                    // overwriting the first value.
                    if (bContainsS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sInput); }
                    parThis.m_S = s.GetAttribute();
                    bContainsS = true;
                    continue;
                }
                s.m_sWhatPathEnv = "T";
                if (IsAt(s, 0, "T=")) {
                    s.m_iCursorInString += 2;
                    if (bContainsT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sInput); }
                    parThis.m_T = s.GetAttribute();
                    bContainsT = true;
                    continue;
                }
                // End of tag, either ".../>" or ">":
                if (IsAt(s, 0, ">") || IsAt(s, 0, "/>"))
                    break;
                // Scanning error, It wasn't one of the available ones:
                s.FailedOnPath();
            }
            // The loop stops without consuming anything, leaving the cursor on either ">" or "/>".
            s.m_sWhatPathEnv = null;
            // Default for the ref arg bool bScanEndTag.
            bScanEndTag = true;
            // bScanEndTag starts as true. For "<x/>", ScanEmptyTagEnding decides it, and when it
            // returns false no children are read and every child field stays null.
            if (IsAt(s, 0, ">")) {
                // Common case. <xxx> or at least <xxx attr=""...>, so skip the '>'. 
                s.m_iCursorInString++;
            } else {
                // Empty tag. <xxx />
                bScanEndTag = s.ScanEmptyTagEnding();
            }
            //	End of processing attributes S and T.
            if (bScanEndTag) {
                //	If we're currently lacking last CrLf/SPACE, do so now.
                s.EnsureWhitespace();
                // Each child bumps the scanner's depth index and records its element name at that
                // depth for the length of its parse, then steps back. The increment and decrement
                // must stay paired so later children record at the same level.
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "CATEGORY";
                if (ScanStartTag(s, "CATEGORY")) {
                    bool bMustEndTag;
                    // The child's ParseXml leaves its closing tag unread. It is scanned here only
                    // when the child reports that one follows, which is not the case for an empty
                    // "<CATEGORY/>".
                    parThis.m_CATEGORY = NMTOKEN_STRING.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "CATEGORY");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "DATA-IDS";
                if (ScanStartTag(s, "DATA-IDS")) {
                    bool bMustEndTag;
                    // If "<DATA-IDS" is not at the cursor, ScanStartTag consumes nothing and the
                    // field stays null, so parsing moves on to the next child name at the same
                    // position.
                    parThis.m_DATA_IDS = END_TO_END_DESCRIPTIONDATA_IDS.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "DATA-IDS");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "DATA-ID-MODE";
                if (ScanStartTag(s, "DATA-ID-MODE")) {
                    bool bMustEndTag;
                    parThis.m_DATA_ID_MODE = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "DATA-ID-MODE");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "DATA-LENGTH";
                if (ScanStartTag(s, "DATA-LENGTH")) {
                    bool bMustEndTag;
                    parThis.m_DATA_LENGTH = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "DATA-LENGTH");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "MAX-DELTA-COUNTER-INIT";
                if (ScanStartTag(s, "MAX-DELTA-COUNTER-INIT")) {
                    bool bMustEndTag;
                    parThis.m_MAX_DELTA_COUNTER_INIT = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "MAX-DELTA-COUNTER-INIT");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "CRC-OFFSET";
                if (ScanStartTag(s, "CRC-OFFSET")) {
                    bool bMustEndTag;
                    parThis.m_CRC_OFFSET = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "CRC-OFFSET");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "COUNTER-OFFSET";
                if (ScanStartTag(s, "COUNTER-OFFSET")) {
                    bool bMustEndTag;
                    parThis.m_COUNTER_OFFSET = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "COUNTER-OFFSET");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "MAX-NO-NEW-OR-REPEATED-DATA";
                if (ScanStartTag(s, "MAX-NO-NEW-OR-REPEATED-DATA")) {
                    bool bMustEndTag;
                    parThis.m_MAX_NO_NEW_OR_REPEATED_DATA = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "MAX-NO-NEW-OR-REPEATED-DATA");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "SYNC-COUNTER-INIT";
                if (ScanStartTag(s, "SYNC-COUNTER-INIT")) {
                    bool bMustEndTag;
                    parThis.m_SYNC_COUNTER_INIT = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "SYNC-COUNTER-INIT");
                }
                s.m_iFwd--;
                s.EnsureWhitespace();
                s.m_iFwd++;
                s.m_sLongNameAlong[s.m_iFwd] = "DATA-ID-NIBBLE-OFFSET";
                if (ScanStartTag(s, "DATA-ID-NIBBLE-OFFSET")) {
                    bool bMustEndTag;
                    parThis.m_DATA_ID_NIBBLE_OFFSET = POSITIVE_INTEGER.ParseXml(s, out bMustEndTag);
                    if (bMustEndTag) ScanEndTag(s, "DATA-ID-NIBBLE-OFFSET");
                }
                s.m_iFwd--;
                // Trailing whitespace is skipped so the caller's ScanEndTag sees "</" directly at
                // the cursor.
                s.EnsureWhitespace();
            } else {
                // This handles the empty-tag case when no children follow. Only whitespace is
                // consumed.
                s.EnsureWhitespace();
            }
            // The object is returned with any child missing from the input left null.
            return parThis;
        }

        // True if the characters at the cursor (plus offset) equal the given text.
        private static unsafe bool IsAt(XmlSerializeScanner s, uint uOffset, string sText) {
            // The comparison reads raw chars through a pointer with no bounds check. Callers first
            // call EnsureContents for at least offset plus the text length. For example,
            // ScanStartTag asks for name length plus 2 before comparing "<" and the name at offset
            // 1.
            char* pc = (char*)s.m_ps + s.m_iCursorInString + uOffset;
            for (int i = 0; i < sText.Length; i++) {
                if (pc[i] != sText[i]) return false;
            }
            return true;
        }

        // Scans "<NAME" of a child element; false if the element is not present.
        private static bool ScanStartTag(XmlSerializeScanner s, string sName) {
            s.EnsureContents(sName.Length + 2);
            // All three tests must pass: "<" at the cursor, the name right after it, and Lookahead
            // accepting the character that follows the name. Otherwise nothing is consumed and the
            // element counts as absent.
            if (!IsAt(s, 0, "<") || !IsAt(s, 1, sName) || !s.Lookahead((uint)(sName.Length + 1))) return false;
            // The cursor moves past "<" and the name only. For "DATA-IDS" (8 chars) it moves 9, so
            // the child's ParseXml begins at its attributes or its ">".
            s.m_iCursorInString += (uint)(sName.Length + 1);
            return true;
        }

        // Scans "</NAME>" of a child element.
        private static void ScanEndTag(XmlSerializeScanner s, string sName) {
            // The request covers "</" plus the name plus ">". For "CRC-OFFSET" (10 chars) that is
            // 13 characters.
            s.EnsureContents(sName.Length + 3);
            // A mismatch calls ScanError with the expected name. The advance below still runs if
            // ScanError returns.
            if (!IsAt(s, 0, "</") || !IsAt(s, 2, sName)) s.ScanError(sName);
            s.m_iCursorInString += (uint)(sName.Length + 2);
            // A ">" right after the name is consumed directly. Anything else is left to
            // ScanEndElement to finish the end tag.
            if (IsAt(s, 0, ">")) {
                s.m_iCursorInString++;
            } else {
                s.ScanEndElement();
            }
        }
    };
} //	end namespace ValreRex.ASLL
