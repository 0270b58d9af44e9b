/*
 * Converts a LIN-PHYSICAL-CHANNEL element to and from XML text. ToXml_ writes the start tag, an
 * optional xsi:type, the S, T and UUID attributes and then each non-null child element in one
 * fixed order. FromXml reads those children back in the same order with a pointer-based scanner
 * that matches tag names by comparing raw characters at the cursor. The parse shares state through
 * the scanner: the cursor uiIndex, the element-name stack aXmlElementStack with its top index
 * iXmlElementStackMax, and sCurAtt. Each child type's own ToXml and FromXml handle nested content,
 * and a child's out flag tells this code whether the child's closing tag is still to be consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_PHYSICAL_CHANNEL;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    /// <summary>
    /// Μηχανική αποτύπωση του Τεκμηριωμένου Τύπου Δεδομένων
    /// ASL DT LIN_PHYSICAL_CHANNEL
    /// Γραμμή καλωδίωσης LIN
    /// </summary>
    public partial class LIN_PHYSICAL_CHANNEL : ARIdentifiable {
        /// <summary>
        /// Διακριτική ονομασία.
        /// </summary>
// <defs>
        protected LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Σύνδεσμοι.
        /// </summary>
        protected LIN_PHYSICAL_CHANNELCOMM_CONNECTORS m_COMM_CONNECTORS;
        /// <summary>
        /// Μηνύματα.
        /// </summary>
        protected LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS m_FRAME_TRIGGERINGS;
        /// <summary>
        /// Δεδομένα.
        /// </summary>
        protected LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS m_I_SIGNAL_TRIGGERINGS;
        /// <summary>
        /// Διαχειριζόμενα φυσικά κανάλια.
        /// </summary>
        protected LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS m_MANAGED_PHYSICAL_CHANNEL_REFS;
        /// <summary>
        /// Πακέτα Δεδομένων.
        /// </summary>
        protected LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS m_PDU_TRIGGERINGS;
        /// <summary>
        /// Τεχνικές Παραλλαγές.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Χρόνος αδράνειας διαύλου.
        /// </summary>
        protected TIME_VALUE m_BUS_IDLE_TIMEOUT_PERIOD;
        /// <summary>
        /// Πίνακες χρονοπρογραμματισμού.
        /// </summary>
        protected LIN_PHYSICAL_CHANNELSCHEDULE_TABLES m_SCHEDULE_TABLES;
// </defs>
        /// <summary>
        /// Διακριτική ονομασία.
        /// </summary>
        public LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            // Returns the stored reference as is; null means SHORT-NAME-FRAGMENTS is left out by
            // ToXml_ and also means FromXml found no such element.
            get { return m_SHORT_NAME_FRAGMENTS; }
            // Only the reference is assigned, with no check. Assigning null drops the second
            // child, SHORT-NAME-FRAGMENTS, from the next ToXml output.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        /// <summary>
        /// Σύνδεσμοι.
        /// </summary>
        public LIN_PHYSICAL_CHANNELCOMM_CONNECTORS COMM_CONNECTORS {
            // Backs COMM-CONNECTORS, the ninth child in the fixed order, written and parsed right
            // after ANNOTATIONS.
            get { return m_COMM_CONNECTORS; }
            // No check is made here; a null value is written as no element at all.
            set { m_COMM_CONNECTORS = value; }
        }
        /// <summary>
        /// Μηνύματα.
        /// </summary>
        public LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FRAME_TRIGGERINGS {
            // Backs FRAME-TRIGGERINGS, the tenth child, which sits between COMM-CONNECTORS and
            // I-SIGNAL-TRIGGERINGS in both ToXml_ and FromXml.
            get { return m_FRAME_TRIGGERINGS; }
            set { m_FRAME_TRIGGERINGS = value; }
        }
        /// <summary>
        /// Δεδομένα.
        /// </summary>
        public LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS I_SIGNAL_TRIGGERINGS {
            // Backs I-SIGNAL-TRIGGERINGS, the eleventh child in the fixed order.
            get { return m_I_SIGNAL_TRIGGERINGS; }
            set { m_I_SIGNAL_TRIGGERINGS = value; }
        }
        /// <summary>
        /// Διαχειριζόμενα φυσικά κανάλια.
        /// </summary>
        public LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS MANAGED_PHYSICAL_CHANNEL_REFS {
            // Backs MANAGED-PHYSICAL-CHANNEL-REFS, the twelfth child and the longest tag name in
            // this class, at 29 characters.
            get { return m_MANAGED_PHYSICAL_CHANNEL_REFS; }
            set { m_MANAGED_PHYSICAL_CHANNEL_REFS = value; }
        }
        /// <summary>
        /// Πακέτα Δεδομένων.
        /// </summary>
        public LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS PDU_TRIGGERINGS {
            // Backs PDU-TRIGGERINGS, the thirteenth child, parsed just before VARIATION-POINT.
            get { return m_PDU_TRIGGERINGS; }
            set { m_PDU_TRIGGERINGS = value; }
        }
        /// <summary>
        /// Τεχνικές Παραλλαγές.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT {
            // Backs VARIATION-POINT, which ToXml_ writes with the same string as both tag and type
            // name.
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        /// <summary>
        /// Χρόνος αδράνειας διαύλου.
        /// </summary>
        public TIME_VALUE BUS_IDLE_TIMEOUT_PERIOD {
            // Backs BUS-IDLE-TIMEOUT-PERIOD, written with the type name TIME-VALUE and parsed
            // through TIME_VALUE.FromXml.
            get { return m_BUS_IDLE_TIMEOUT_PERIOD; }
            set { m_BUS_IDLE_TIMEOUT_PERIOD = value; }
        }
        /// <summary>
        /// Πίνακες χρονοπρογραμματισμού.
        /// </summary>
        public LIN_PHYSICAL_CHANNELSCHEDULE_TABLES SCHEDULE_TABLES {
            // Backs SCHEDULE-TABLES, the sixteenth and last child that ToXml_ writes and FromXml
            // reads.
            get { return m_SCHEDULE_TABLES; }
            set { m_SCHEDULE_TABLES = value; }
        }
        /// <summary>
        /// Public writer: it runs Ctxt.CheckThread first, lets ToXml_ write the whole element and
        /// then appends CR LF after the end tag. The internal ToXml_ adds no trailing line break of
        /// its own.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Ctxt.CheckThread();
            ToXml_(sbXml, sTag, sType);
            sbXml.Bc('\r', '\n');
        }
        /// <summary>
        /// Writes one complete element. sTag is the tag name the container uses for it, so the same
        /// object can appear under any tag. sType is the type name the container expects, and it
        /// decides whether xsi:type is written.
        /// </summary>
        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the space for the start tag and its attributes: fixed amounts for the
            // punctuation plus eight units per character of each non-null attribute value. With
            // sTag "LIN-PHYSICAL-CHANNEL" (20 characters) and S, T and UUID all null, the sum is
            // 5+20+5+5+8+20+12 = 75; an S of length 2 adds 16, giving 91.
            int iSize = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 20 + 12;
            // The size covers only the start tag and attributes. Each child's own ToXml call
            // writes its own content.
            sbXml.CheckSize((uint)iSize);
            sbXml.Bc('<');
            sbXml.Bc(sTag);
            // When the caller passes exactly "LIN-PHYSICAL-CHANNEL", no xsi:type is written. Any
            // other sType, null included, makes the element state its actual type.
            if(sType != "LIN-PHYSICAL-CHANNEL") {
                sbXml.Bc(" xsi:type=\"LIN-PHYSICAL-CHANNEL\"");
            }
            // Each attribute is written only when its field is non-null. The value goes through
            // BcEnc, while the literal parts around it go through Bc.
            if(m_S != null) {
                sbXml.Bc(" S=\"");
                sbXml.BcEnc(m_S);
                sbXml.Bc('"');
            }
            if(m_T != null) {
                sbXml.Bc(" T=\"");
                sbXml.BcEnc(m_T);
                sbXml.Bc('"');
            }
            if(m_UUID != null) {
                sbXml.Bc(" UUID=\"");
                sbXml.BcEnc(m_UUID);
                sbXml.Bc('"');
            }
            // The start tag is always closed with > and a line break, and Endtag follows
            // unconditionally. An object with every child null is therefore still written as a
            // start/end pair rather than as />.
            sbXml.Bc('>', '\r', '\n');
            // Children are written in exactly the order FromXml tests for them. FromXml checks
            // each name once, in sequence, so moving any line here would produce XML that FromXml
            // does not fully read back.
            if(m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
            // Some children are written with only a tag name and others with a tag name plus a
            // type name, matching the signatures their types expose.
            if(m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
            if(m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
            if(m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
            if(m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
            if(m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
            if(m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
            if(m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
            if(m_COMM_CONNECTORS != null) { m_COMM_CONNECTORS.ToXml(sbXml, "COMM-CONNECTORS"); }
            if(m_FRAME_TRIGGERINGS != null) { m_FRAME_TRIGGERINGS.ToXml(sbXml, "FRAME-TRIGGERINGS"); }
            if(m_I_SIGNAL_TRIGGERINGS != null) { m_I_SIGNAL_TRIGGERINGS.ToXml(sbXml, "I-SIGNAL-TRIGGERINGS"); }
            if(m_MANAGED_PHYSICAL_CHANNEL_REFS != null) { m_MANAGED_PHYSICAL_CHANNEL_REFS.ToXml(sbXml, "MANAGED-PHYSICAL-CHANNEL-REFS"); }
            if(m_PDU_TRIGGERINGS != null) { m_PDU_TRIGGERINGS.ToXml(sbXml, "PDU-TRIGGERINGS"); }
            if(m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
            if(m_BUS_IDLE_TIMEOUT_PERIOD != null) { m_BUS_IDLE_TIMEOUT_PERIOD.ToXml(sbXml, "BUS-IDLE-TIMEOUT-PERIOD", "TIME-VALUE"); }
            if(m_SCHEDULE_TABLES != null) { m_SCHEDULE_TABLES.ToXml(sbXml, "SCHEDULE-TABLES"); }
            // Closes with the same sTag that opened the element, so a caller-chosen tag stays
            // balanced.
            sbXml.Endtag(sTag);
        }
        /// <summary>
        /// Public parser for a whole text: it runs Ctxt.CheckThread, builds a scanner over sXml
        /// with the element name "LIN-PHYSICAL-CHANNEL", and hands it to the internal overload. The
        /// using block disposes the scanner on return and on exception, and the end-tag flag is
        /// discarded.
        /// </summary>
        public static LIN_PHYSICAL_CHANNEL FromXml(string sXml) {
            Ctxt.CheckThread();
            using(XmlStreamScanner xmlScanner = new XmlStreamScanner(sXml, "LIN-PHYSICAL-CHANNEL", false)) {
                return FromXml(xmlScanner, out _);
            }
        }
        /// <summary>
        /// Reads one element starting at its attribute list, so the cursor must already be past the
        /// element name. On return, bScanEndTag is true when the element had content; the cursor
        /// then sits, after whitespace, at the closing tag the caller must match. Children must
        /// appear in the fixed order below, and each may appear at most once.
        /// </summary>
        internal static unsafe LIN_PHYSICAL_CHANNEL FromXml(XmlStreamScanner xmlScanner, out bool bScanEndTag) {
            LIN_PHYSICAL_CHANNEL rc = new LIN_PHYSICAL_CHANNEL();
            // These flags make a second S, T or UUID attribute throw doubledAttribute instead of
            // silently replacing the first value.
            bool isSset = false;
            bool isTset = false;
            bool isUUIDset = false;
            // Attributes may come in any order. A recognised attribute restarts the loop via
            // continue, and the loop exits only at > or />.
            while(true) {
                xmlScanner.SkipWsp();
                // Sized for the widest test in this loop: the UUID check reads the elements at
                // offsets 0 through 4 from the cursor, five in all.
                xmlScanner.CheckSize(5);
                // sCurAtt is set before each attribute test and cleared once the loop ends.
                xmlScanner.sCurAtt = "S";
                // Compares the characters S and = at the cursor with a single read. Advancing by 2
                // leaves the cursor on the opening quote for GetAttValue.
                if(*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3D0053u) { // S="
                    xmlScanner.uiIndex += 2;
                    if(isSset) { throw new XmlScanException(Error.doubledAttribute, "S", xmlScanner.content); }
                    rc.m_S = xmlScanner.GetAttValue();
                    isSset = true;
                    continue;
                }
                xmlScanner.sCurAtt = "T";
                // Same pattern as S: matching T and = advances 2, again leaving the quote for
                // GetAttValue.
                if(*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3D0054u) { // T="
                    xmlScanner.uiIndex += 2;
                    if(isTset) { throw new XmlScanException(Error.doubledAttribute, "T", xmlScanner.content); }
                    rc.m_T = xmlScanner.GetAttValue();
                    isTset = true;
                    continue;
                }
                xmlScanner.sCurAtt = "UUID";
                // The first character is tested alone, so most other input fails after one read.
                // The rest subtracts the expected values and ORs the differences, which gives zero
                // only when all of UUID= matches. Advancing by 5 then leaves the cursor on the
                // quote.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x55 && (*(ulong*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x0044004900550055uL | (uint)(*(ushort*)(xmlScanner.pos + 4 + xmlScanner.uiIndex) - 0x3D)) == 0) { // UUID="
                    xmlScanner.uiIndex += 5;
                    if(isUUIDset) { throw new XmlScanException(Error.doubledAttribute, "UUID", xmlScanner.content); }
                    rc.m_UUID = xmlScanner.GetAttValue();
                    isUUIDset = true;
                    continue;
                }
                // The attribute list ends at > or at / followed by >. The break leaves the cursor
                // on that character for the test below.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E || *(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x2F && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x3E) { // ">" or "/>"
                    break;
                }
                // Input that matches no known attribute and is not the end of the tag is passed to
                // xmlStatementScan, and the loop then tries again.
                xmlScanner.xmlStatementScan();
            }
            xmlScanner.sCurAtt = null;
            bScanEndTag = true;
            // A plain > means content follows, so the flag stays true and the > is consumed.
            // Otherwise the cursor is at />, and TestEndTag's result decides whether children are
            // parsed.
            if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) {
                ++xmlScanner.uiIndex;
            } else {
                bScanEndTag = xmlScanner.TestEndTag();
            }
            // Each block below follows one pattern. It pushes the child's name, skips whitespace,
            // tests for "<NAME" at the cursor and parses the child if found, then pops the name
            // whether or not it matched. The stack depth is therefore the same after every block.
            if(bScanEndTag) {
                xmlScanner.SkipWsp();
                // While this child is being tried, the top of aXmlElementStack holds its name.
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "SHORT-NAME";
                // "<SHORT-NAME" is 11 characters, and the test reads exactly those. CheckSize asks
                // for one more, 12, so the character after the name is also available.
                xmlScanner.CheckSize(12);
                // The first two characters are checked one at a time, so a different tag is
                // usually rejected at once. The remaining characters are compared in wide
                // overlapping reads whose differences are ORed, and Remaining(11) must also hold.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x53 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0052004F00480053uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x0041004E002D0054uL | *(uint*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x0045004Du) == 0 && xmlScanner.Remaining(11)) { // <SHORT-NAME etag
                    // Skips the 11 characters of "<SHORT-NAME", leaving the cursor at the child's
                    // attribute list, as this method itself expects.
                    xmlScanner.uiIndex += 11;
                    bool m_SHORT_NAMESset;
                    // The out flag works like this method's own bScanEndTag: true means the child
                    // had content and its closing tag is now at the cursor.
                    rc.m_SHORT_NAME = IDENTIFIER.FromXml(xmlScanner, out m_SHORT_NAMESset);
                    if(m_SHORT_NAMESset) {
                        // 13 is one more than the 12 characters of "</SHORT-NAME" that the
                        // comparison reads.
                        xmlScanner.CheckSize(13);
                        // This uses the same subtract-and-OR test, now for the closing tag. A
                        // mismatch goes to xmlElementSeq with the expected name.
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0052004F00480053uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x0041004E002D0054uL | *(uint*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x0045004Du) != 0) { // </SHORT-NAME>
                            xmlScanner.xmlElementSeq("SHORT-NAME");
                        }
                        // Moves past the 12 characters of "</SHORT-NAME". A > right after is
                        // consumed directly; otherwise SkipEndTag deals with whatever precedes it.
                        xmlScanner.uiIndex += 12;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                } else {
                    // SHORT-NAME is the only child whose absence throws: a content-bearing element
                    // must start with it, and shortNameExpected is raised otherwise.
                    throw new XmlScanException(Error.shortNameExpected, "SHORT-NAME", xmlScanner.content);
                }
                // Pops SHORT-NAME so the next block's push reuses the same slot.
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "SHORT-NAME-FRAGMENTS";
                // "<SHORT-NAME-FRAGMENTS" is 21 characters, so CheckSize asks for 22.
                xmlScanner.CheckSize(22);
                // This element is optional. If the test fails, m_SHORT_NAME_FRAGMENTS stays null
                // and parsing moves on to LONG-NAME with the cursor unchanged.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x53 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0052004F00480053uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x0041004E002D0054uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x0046002D0045004DuL | *(ulong*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x004D004700410052uL | *(ulong*)(xmlScanner.pos + 17 + xmlScanner.uiIndex) - 0x00530054004E0045uL) == 0 && xmlScanner.Remaining(21)) { // <SHORT-NAME-FRAGMENTS etag
                    // Skips the 21 characters of the opening name.
                    xmlScanner.uiIndex += 21;
                    bool m_SHORT_NAME_FRAGMENTSset;
                    rc.m_SHORT_NAME_FRAGMENTS = LIN_PHYSICAL_CHANNELSHORT_NAME_FRAGMENTS.FromXml(xmlScanner, out m_SHORT_NAME_FRAGMENTSset);
                    if(m_SHORT_NAME_FRAGMENTSset) {
                        // 23 covers the 22 characters of "</SHORT-NAME-FRAGMENTS" plus one.
                        xmlScanner.CheckSize(23);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0052004F00480053uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x0041004E002D0054uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x0046002D0045004DuL | *(ulong*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x004D004700410052uL | *(ulong*)(xmlScanner.pos + 18 + xmlScanner.uiIndex) - 0x00530054004E0045uL) != 0) { // </SHORT-NAME-FRAGMENTS>
                            xmlScanner.xmlElementSeq("SHORT-NAME-FRAGMENTS");
                        }
                        // Advances 22, the length of "</SHORT-NAME-FRAGMENTS", then expects > or
                        // hands the rest to SkipEndTag.
                        xmlScanner.uiIndex += 22;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "LONG-NAME";
                // "<LONG-NAME" is 10 characters; the extra one makes 11.
                xmlScanner.CheckSize(11);
                // Optional, like every child after SHORT-NAME. The last character is compared with
                // a single 16-bit read because the name length does not fill a wider read.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x4C && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0047004E004F004CuL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x004D0041004E002DuL | (uint)(*(ushort*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x45)) == 0 && xmlScanner.Remaining(10)) { // <LONG-NAME etag
                    // Skips the 10 characters of "<LONG-NAME".
                    xmlScanner.uiIndex += 10;
                    bool m_LONG_NAMESset;
                    rc.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xmlScanner, out m_LONG_NAMESset);
                    if(m_LONG_NAMESset) {
                        xmlScanner.CheckSize(12);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0047004E004F004CuL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x004D0041004E002DuL | (uint)(*(ushort*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x45)) != 0) { // </LONG-NAME>
                            xmlScanner.xmlElementSeq("LONG-NAME");
                        }
                        // Advances 11, the length of "</LONG-NAME".
                        xmlScanner.uiIndex += 11;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "DESC";
                // "<DESC" is only 5 characters, so one wide read after the first-character checks
                // covers the rest, and CheckSize asks for 6.
                xmlScanner.CheckSize(6);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x44 && *(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0043005300450044uL == 0 && xmlScanner.Remaining(5)) { // <DESC etag
                    xmlScanner.uiIndex += 5;
                    bool m_DESCset;
                    // MULTI_LANGUAGE_OVERVIEW_PARAGRAPH parses the content, and the same end-tag
                    // handshake as SHORT-NAME follows.
                    rc.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xmlScanner, out m_DESCset);
                    if(m_DESCset) {
                        xmlScanner.CheckSize(7);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0043005300450044uL) != 0) { // </DESC>
                            xmlScanner.xmlElementSeq("DESC");
                        }
                        // Advances 6 past "</DESC".
                        xmlScanner.uiIndex += 6;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "CATEGORY";
                // "<CATEGORY" is 9 characters, so CheckSize asks for 10.
                xmlScanner.CheckSize(10);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x43 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0045005400410043uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x00590052004F0047uL) == 0 && xmlScanner.Remaining(9)) { // <CATEGORY etag
                    xmlScanner.uiIndex += 9;
                    bool m_CATEGORYset;
                    // The category is read through CATEGORY_STRING, matching the type name ToXml_
                    // writes for it.
                    rc.m_CATEGORY = CATEGORY_STRING.FromXml(xmlScanner, out m_CATEGORYset);
                    if(m_CATEGORYset) {
                        xmlScanner.CheckSize(11);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0045005400410043uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x00590052004F0047uL) != 0) { // </CATEGORY>
                            xmlScanner.xmlElementSeq("CATEGORY");
                        }
                        // Advances 10 past "</CATEGORY".
                        xmlScanner.uiIndex += 10;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "ADMIN-DATA";
                // "<ADMIN-DATA" is 11 characters, so CheckSize asks for 12.
                xmlScanner.CheckSize(12);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x41 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0049004D00440041uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x00410044002D004EuL | *(uint*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x00410054u) == 0 && xmlScanner.Remaining(11)) { // <ADMIN-DATA etag
                    xmlScanner.uiIndex += 11;
                    bool m_ADMIN_DATAset;
                    // If ADMIN-DATA is absent, m_ADMIN_DATA stays null, and ToXml_ then leaves it
                    // out as well.
                    rc.m_ADMIN_DATA = ADMIN_DATA.FromXml(xmlScanner, out m_ADMIN_DATAset);
                    if(m_ADMIN_DATAset) {
                        xmlScanner.CheckSize(13);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0049004D00440041uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x00410044002D004EuL | *(uint*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x00410054u) != 0) { // </ADMIN-DATA>
                            xmlScanner.xmlElementSeq("ADMIN-DATA");
                        }
                        // Advances 12 past "</ADMIN-DATA".
                        xmlScanner.uiIndex += 12;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "INTRODUCTION";
                // "<INTRODUCTION" is 13 characters, so CheckSize asks for 14.
                xmlScanner.CheckSize(14);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x49 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x00520054004E0049uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x004300550044004FuL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x004E004F00490054uL) == 0 && xmlScanner.Remaining(13)) { // <INTRODUCTION etag
                    xmlScanner.uiIndex += 13;
                    bool m_INTRODUCTIONset;
                    // The content is parsed by DOCUMENTATION_BLOCK, matching the type name used on
                    // output.
                    rc.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xmlScanner, out m_INTRODUCTIONset);
                    if(m_INTRODUCTIONset) {
                        xmlScanner.CheckSize(15);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x00520054004E0049uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x004300550044004FuL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x004E004F00490054uL) != 0) { // </INTRODUCTION>
                            xmlScanner.xmlElementSeq("INTRODUCTION");
                        }
                        // Advances 14 past "</INTRODUCTION".
                        xmlScanner.uiIndex += 14;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "ANNOTATIONS";
                // "<ANNOTATIONS" is 12 characters, so CheckSize asks for 13.
                xmlScanner.CheckSize(13);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x41 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x004F004E004E0041uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x0049005400410054uL | *(uint*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x004E004Fu | (uint)(*(ushort*)(xmlScanner.pos + 11 + xmlScanner.uiIndex) - 0x53)) == 0 && xmlScanner.Remaining(12)) { // <ANNOTATIONS etag
                    xmlScanner.uiIndex += 12;
                    bool m_ANNOTATIONSset;
                    // ANNOTATIONS is the last of the name and description children. The
                    // LIN-specific children follow from here on.
                    rc.m_ANNOTATIONS = ANNOTATIONS.FromXml(xmlScanner, out m_ANNOTATIONSset);
                    if(m_ANNOTATIONSset) {
                        xmlScanner.CheckSize(14);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x004F004E004E0041uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x0049005400410054uL | *(uint*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x004E004Fu | (uint)(*(ushort*)(xmlScanner.pos + 12 + xmlScanner.uiIndex) - 0x53)) != 0) { // </ANNOTATIONS>
                            xmlScanner.xmlElementSeq("ANNOTATIONS");
                        }
                        // Advances 13 past "</ANNOTATIONS".
                        xmlScanner.uiIndex += 13;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "COMM-CONNECTORS";
                // "<COMM-CONNECTORS" is 16 characters, so CheckSize asks for 17.
                xmlScanner.CheckSize(17);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x43 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x004D004D004F0043uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x004E004F0043002DuL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x005400430045004EuL | *(uint*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x0052004Fu | (uint)(*(ushort*)(xmlScanner.pos + 15 + xmlScanner.uiIndex) - 0x53)) == 0 && xmlScanner.Remaining(16)) { // <COMM-CONNECTORS etag
                    xmlScanner.uiIndex += 16;
                    bool m_COMM_CONNECTORSset;
                    // The connector list type parses its own items, and this method resumes at the
                    // closing tag.
                    rc.m_COMM_CONNECTORS = LIN_PHYSICAL_CHANNELCOMM_CONNECTORS.FromXml(xmlScanner, out m_COMM_CONNECTORSset);
                    if(m_COMM_CONNECTORSset) {
                        xmlScanner.CheckSize(18);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x004D004D004F0043uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x004E004F0043002DuL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x005400430045004EuL | *(uint*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x0052004Fu | (uint)(*(ushort*)(xmlScanner.pos + 16 + xmlScanner.uiIndex) - 0x53)) != 0) { // </COMM-CONNECTORS>
                            xmlScanner.xmlElementSeq("COMM-CONNECTORS");
                        }
                        // Advances 17 past "</COMM-CONNECTORS".
                        xmlScanner.uiIndex += 17;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "FRAME-TRIGGERINGS";
                // "<FRAME-TRIGGERINGS" is 18 characters, so CheckSize asks for 19.
                xmlScanner.CheckSize(19);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x46 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x004D004100520046uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x00520054002D0045uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x0045004700470049uL | *(ulong*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x0047004E00490052uL | (uint)(*(ushort*)(xmlScanner.pos + 17 + xmlScanner.uiIndex) - 0x53)) == 0 && xmlScanner.Remaining(18)) { // <FRAME-TRIGGERINGS etag
                    xmlScanner.uiIndex += 18;
                    bool m_FRAME_TRIGGERINGSset;
                    // Parsed through the frame-triggering list type; a missing element leaves the
                    // field null.
                    rc.m_FRAME_TRIGGERINGS = LIN_PHYSICAL_CHANNELFRAME_TRIGGERINGS.FromXml(xmlScanner, out m_FRAME_TRIGGERINGSset);
                    if(m_FRAME_TRIGGERINGSset) {
                        xmlScanner.CheckSize(20);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x004D004100520046uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x00520054002D0045uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x0045004700470049uL | *(ulong*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x0047004E00490052uL | (uint)(*(ushort*)(xmlScanner.pos + 18 + xmlScanner.uiIndex) - 0x53)) != 0) { // </FRAME-TRIGGERINGS>
                            xmlScanner.xmlElementSeq("FRAME-TRIGGERINGS");
                        }
                        // Advances 19 past "</FRAME-TRIGGERINGS".
                        xmlScanner.uiIndex += 19;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "I-SIGNAL-TRIGGERINGS";
                // "<I-SIGNAL-TRIGGERINGS" is 21 characters, so CheckSize asks for 22.
                xmlScanner.CheckSize(22);
                // The first-character check rejects the earlier I-prefixed INTRODUCTION only in
                // the wide reads, since both names begin with the same letter.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x49 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x00490053002D0049uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x004C0041004E0047uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x004900520054002DuL | *(ulong*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x0052004500470047uL | *(ulong*)(xmlScanner.pos + 17 + xmlScanner.uiIndex) - 0x00530047004E0049uL) == 0 && xmlScanner.Remaining(21)) { // <I-SIGNAL-TRIGGERINGS etag
                    xmlScanner.uiIndex += 21;
                    bool m_I_SIGNAL_TRIGGERINGSset;
                    rc.m_I_SIGNAL_TRIGGERINGS = LIN_PHYSICAL_CHANNELI_SIGNAL_TRIGGERINGS.FromXml(xmlScanner, out m_I_SIGNAL_TRIGGERINGSset);
                    if(m_I_SIGNAL_TRIGGERINGSset) {
                        xmlScanner.CheckSize(23);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x00490053002D0049uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x004C0041004E0047uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x004900520054002DuL | *(ulong*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x0052004500470047uL | *(ulong*)(xmlScanner.pos + 18 + xmlScanner.uiIndex) - 0x00530047004E0049uL) != 0) { // </I-SIGNAL-TRIGGERINGS>
                            xmlScanner.xmlElementSeq("I-SIGNAL-TRIGGERINGS");
                        }
                        // Advances 22 past "</I-SIGNAL-TRIGGERINGS".
                        xmlScanner.uiIndex += 22;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "MANAGED-PHYSICAL-CHANNEL-REFS";
                // "<MANAGED-PHYSICAL-CHANNEL-REFS" is 30 characters, the longest test here, so
                // CheckSize asks for 31.
                xmlScanner.CheckSize(31);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x4D && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0041004E0041004DuL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x002D004400450047uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x0053005900480050uL | *(ulong*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x004C004100430049uL | *(ulong*)(xmlScanner.pos + 17 + xmlScanner.uiIndex) - 0x004100480043002DuL | *(ulong*)(xmlScanner.pos + 21 + xmlScanner.uiIndex) - 0x004C0045004E004EuL | *(ulong*)(xmlScanner.pos + 25 + xmlScanner.uiIndex) - 0x004600450052002DuL | (uint)(*(ushort*)(xmlScanner.pos + 29 + xmlScanner.uiIndex) - 0x53)) == 0 && xmlScanner.Remaining(30)) { // <MANAGED-PHYSICAL-CHANNEL-REFS etag
                    // Skips the 30 characters of the opening name.
                    xmlScanner.uiIndex += 30;
                    bool m_MANAGED_PHYSICAL_CHANNEL_REFSset;
                    rc.m_MANAGED_PHYSICAL_CHANNEL_REFS = LIN_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFS.FromXml(xmlScanner, out m_MANAGED_PHYSICAL_CHANNEL_REFSset);
                    if(m_MANAGED_PHYSICAL_CHANNEL_REFSset) {
                        xmlScanner.CheckSize(32);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0041004E0041004DuL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x002D004400450047uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x0053005900480050uL | *(ulong*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x004C004100430049uL | *(ulong*)(xmlScanner.pos + 18 + xmlScanner.uiIndex) - 0x004100480043002DuL | *(ulong*)(xmlScanner.pos + 22 + xmlScanner.uiIndex) - 0x004C0045004E004EuL | *(ulong*)(xmlScanner.pos + 26 + xmlScanner.uiIndex) - 0x004600450052002DuL | (uint)(*(ushort*)(xmlScanner.pos + 30 + xmlScanner.uiIndex) - 0x53)) != 0) { // </MANAGED-PHYSICAL-CHANNEL-REFS>
                            xmlScanner.xmlElementSeq("MANAGED-PHYSICAL-CHANNEL-REFS");
                        }
                        // Advances 31 past "</MANAGED-PHYSICAL-CHANNEL-REFS".
                        xmlScanner.uiIndex += 31;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "PDU-TRIGGERINGS";
                // "<PDU-TRIGGERINGS" is 16 characters, so CheckSize asks for 17.
                xmlScanner.CheckSize(17);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x50 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x002D005500440050uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x0047004900520054uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x0049005200450047uL | *(uint*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x0047004Eu | (uint)(*(ushort*)(xmlScanner.pos + 15 + xmlScanner.uiIndex) - 0x53)) == 0 && xmlScanner.Remaining(16)) { // <PDU-TRIGGERINGS etag
                    xmlScanner.uiIndex += 16;
                    bool m_PDU_TRIGGERINGSset;
                    // A missing PDU-TRIGGERINGS leaves the field null and parsing continues with
                    // VARIATION-POINT.
                    rc.m_PDU_TRIGGERINGS = LIN_PHYSICAL_CHANNELPDU_TRIGGERINGS.FromXml(xmlScanner, out m_PDU_TRIGGERINGSset);
                    if(m_PDU_TRIGGERINGSset) {
                        xmlScanner.CheckSize(18);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x002D005500440050uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x0047004900520054uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x0049005200450047uL | *(uint*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x0047004Eu | (uint)(*(ushort*)(xmlScanner.pos + 16 + xmlScanner.uiIndex) - 0x53)) != 0) { // </PDU-TRIGGERINGS>
                            xmlScanner.xmlElementSeq("PDU-TRIGGERINGS");
                        }
                        // Advances 17 past "</PDU-TRIGGERINGS".
                        xmlScanner.uiIndex += 17;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "VARIATION-POINT";
                // "<VARIATION-POINT" is 16 characters, so CheckSize asks for 17.
                xmlScanner.CheckSize(17);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x56 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0049005200410056uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x004F004900540041uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x004F0050002D004EuL | *(uint*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x004E0049u | (uint)(*(ushort*)(xmlScanner.pos + 15 + xmlScanner.uiIndex) - 0x54)) == 0 && xmlScanner.Remaining(16)) { // <VARIATION-POINT etag
                    xmlScanner.uiIndex += 16;
                    bool m_VARIATION_POINTset;
                    // VARIATION_POINT.FromXml parses it, and the closing-tag check uses the same
                    // name.
                    rc.m_VARIATION_POINT = VARIATION_POINT.FromXml(xmlScanner, out m_VARIATION_POINTset);
                    if(m_VARIATION_POINTset) {
                        xmlScanner.CheckSize(18);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0049005200410056uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x004F004900540041uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x004F0050002D004EuL | *(uint*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x004E0049u | (uint)(*(ushort*)(xmlScanner.pos + 16 + xmlScanner.uiIndex) - 0x54)) != 0) { // </VARIATION-POINT>
                            xmlScanner.xmlElementSeq("VARIATION-POINT");
                        }
                        // Advances 17 past "</VARIATION-POINT".
                        xmlScanner.uiIndex += 17;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "BUS-IDLE-TIMEOUT-PERIOD";
                // "<BUS-IDLE-TIMEOUT-PERIOD" is 24 characters, so CheckSize asks for 25.
                xmlScanner.CheckSize(25);
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x42 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x002D005300550042uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x0045004C00440049uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x004D00490054002DuL | *(ulong*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x00540055004F0045uL | *(ulong*)(xmlScanner.pos + 17 + xmlScanner.uiIndex) - 0x005200450050002DuL | *(uint*)(xmlScanner.pos + 21 + xmlScanner.uiIndex) - 0x004F0049u | (uint)(*(ushort*)(xmlScanner.pos + 23 + xmlScanner.uiIndex) - 0x44)) == 0 && xmlScanner.Remaining(24)) { // <BUS-IDLE-TIMEOUT-PERIOD etag
                    xmlScanner.uiIndex += 24;
                    bool m_BUS_IDLE_TIMEOUT_PERIODset;
                    // The timeout value is parsed by TIME_VALUE, the type ToXml_ names for it.
                    rc.m_BUS_IDLE_TIMEOUT_PERIOD = TIME_VALUE.FromXml(xmlScanner, out m_BUS_IDLE_TIMEOUT_PERIODset);
                    if(m_BUS_IDLE_TIMEOUT_PERIODset) {
                        xmlScanner.CheckSize(26);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x002D005300550042uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x0045004C00440049uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x004D00490054002DuL | *(ulong*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x00540055004F0045uL | *(ulong*)(xmlScanner.pos + 18 + xmlScanner.uiIndex) - 0x005200450050002DuL | *(uint*)(xmlScanner.pos + 22 + xmlScanner.uiIndex) - 0x004F0049u | (uint)(*(ushort*)(xmlScanner.pos + 24 + xmlScanner.uiIndex) - 0x44)) != 0) { // </BUS-IDLE-TIMEOUT-PERIOD>
                            xmlScanner.xmlElementSeq("BUS-IDLE-TIMEOUT-PERIOD");
                        }
                        // Advances 25 past "</BUS-IDLE-TIMEOUT-PERIOD".
                        xmlScanner.uiIndex += 25;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                --xmlScanner.iXmlElementStackMax;
                xmlScanner.SkipWsp();
                ++xmlScanner.iXmlElementStackMax;
                xmlScanner.aXmlElementStack[xmlScanner.iXmlElementStackMax] = "SCHEDULE-TABLES";
                // "<SCHEDULE-TABLES" is 16 characters, so CheckSize asks for 17.
                xmlScanner.CheckSize(17);
                // The first two characters are the same as SHORT-NAME's, so the wide reads are
                // what tell these two names apart.
                if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3C && *(ushort*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) == 0x53 && (*(ulong*)(xmlScanner.pos + 1 + xmlScanner.uiIndex) - 0x0045004800430053uL | *(ulong*)(xmlScanner.pos + 5 + xmlScanner.uiIndex) - 0x0045004C00550044uL | *(ulong*)(xmlScanner.pos + 9 + xmlScanner.uiIndex) - 0x004200410054002DuL | *(uint*)(xmlScanner.pos + 13 + xmlScanner.uiIndex) - 0x0045004Cu | (uint)(*(ushort*)(xmlScanner.pos + 15 + xmlScanner.uiIndex) - 0x53)) == 0 && xmlScanner.Remaining(16)) { // <SCHEDULE-TABLES etag
                    xmlScanner.uiIndex += 16;
                    bool m_SCHEDULE_TABLESset;
                    // SCHEDULE-TABLES is the last child this method looks for.
                    rc.m_SCHEDULE_TABLES = LIN_PHYSICAL_CHANNELSCHEDULE_TABLES.FromXml(xmlScanner, out m_SCHEDULE_TABLESset);
                    if(m_SCHEDULE_TABLESset) {
                        xmlScanner.CheckSize(18);
                        if((*(uint*)(xmlScanner.pos + xmlScanner.uiIndex) - 0x002F003Cu | *(ulong*)(xmlScanner.pos + 2 + xmlScanner.uiIndex) - 0x0045004800430053uL | *(ulong*)(xmlScanner.pos + 6 + xmlScanner.uiIndex) - 0x0045004C00550044uL | *(ulong*)(xmlScanner.pos + 10 + xmlScanner.uiIndex) - 0x004200410054002DuL | *(uint*)(xmlScanner.pos + 14 + xmlScanner.uiIndex) - 0x0045004Cu | (uint)(*(ushort*)(xmlScanner.pos + 16 + xmlScanner.uiIndex) - 0x53)) != 0) { // </SCHEDULE-TABLES>
                            xmlScanner.xmlElementSeq("SCHEDULE-TABLES");
                        }
                        // Advances 17 past "</SCHEDULE-TABLES".
                        xmlScanner.uiIndex += 17;
                        if(*(ushort*)(xmlScanner.pos + xmlScanner.uiIndex) == 0x3E) { // >
                            ++xmlScanner.uiIndex;
                        } else {
                            xmlScanner.SkipEndTag(); // etag skip and checking
                        }
                    }
                }
                // The final pop brings the element stack back to its depth on entry.
                --xmlScanner.iXmlElementStackMax;
                // After trailing whitespace the cursor is at this element's closing tag. Anything
                // not matched by the blocks above is also left there for the caller's end-tag
                // comparison.
                xmlScanner.SkipWsp();
            } else {
                // For an element that the flag marks as having no content, no children are read,
                // and rc keeps only the attributes found above.
                xmlScanner.SkipWsp();
            }
            // Returns the new object. Every child not found in the input stays null, and ToXml_
            // will omit it when writing.
            return rc;
        }
    }
}
