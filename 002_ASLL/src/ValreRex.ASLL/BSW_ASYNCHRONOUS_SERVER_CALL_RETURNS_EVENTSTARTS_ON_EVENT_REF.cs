/*
 * Serializes and parses two reference element types, each holding an enum DEST target, an optional
 * text value and the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. ToXml calls
 * WriteXml and then ends the line. WriteXml reserves writer capacity once, then emits the start
 * tag, each attribute that is set, the escaped text and the end tag. FromXml wraps a string in a
 * scanner and hands it to Parse. Parse reads attributes in any order by comparing raw UTF-16 units
 * at the scanner position, rejects duplicates and a missing DEST, and then reads the element text.
 * The two classes differ only in the DEST enum and its name table, the type name and the scanner's
 * start name.
 */
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF;


using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    using Runtime;

    using System;

    using ValreRex.Xml.Helper;
using Scanner = global::Native.XmlStreamScanner;

    /// <summary>
    /// Defines the BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF
    /// </summary>
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF : ARRefBase {
        /// <summary>
        /// Index into the BswModuleEntity name table, written as the DEST attribute; Parse throws
        /// when the attribute is absent.
        /// </summary>
        protected BSW_MODULE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null means nothing is written between the tags, and Parse leaves
        /// it null when the element has no content section.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Gets or sets the DEST
        /// </summary>
        public BSW_MODULE_ENTITY__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }

            // No range check happens here; WriteXml later writes an empty DEST for values of 4 or
            // more.
            set {
                m_DEST = value;
            }
        }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public string Value {
            get {
                return m_Value;
            }

            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// The ToXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        /// <param name="sType">The sType<see cref="string"/></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // EntryGuard.Check runs before any output; WriteXml does not call it, so internal
            // callers that use WriteXml directly do not go through it.
            EntryGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // The CRLF is added only on this path, so an element written through WriteXml alone
            // stays on the same line as whatever follows it.
            sbXml.Append('\r', '\n'); // To end the line
        }

        /// <summary>
        /// The WriteXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        /// <param name="sType">The sType<see cref="string"/></param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Sums fixed per-part allowances with eight times the length of each non-null string
            // attribute, so one EnsureCapacity call can precede all the appends; for example a
            // 10-character m_S adds 80 to the total.
            int l = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 61 + 12;
            sbXml.EnsureCapacity((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's own, so an element written under its own type carries no type attribute.
            if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTSTARTS-ON-EVENT-REF")
                sbXml.Append(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTSTARTS-ON-EVENT-REF\"");
            sbXml.Append(" DEST=\"");
            // Only indexes 0 to 3 are looked up in the name table; any larger DEST value leaves
            // the output as DEST="".
            if ((int)m_DEST < 4) {
                sbXml.AppendName(EnumNames.Dest.BswModuleEntity[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is emitted only when non-null; an empty string still
            // produces the attribute with an empty value, and all values pass through
            // AppendEscaped.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and followed by an end tag, even when
            // m_Value is null, so this writer never produces a self-closing element.
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The FromXml
        /// </summary>
        /// <param name="sXml">The sXml<see cref="string"/></param>
        /// <returns>The <see cref="BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF"/></returns>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF FromXml(string sXml) {
            EntryGuard.Check();
            // The scanner is created over the given string with a fixed start name and disposed
            // after parsing; Parse's end-tag flag is discarded.
            using (var s = new Scanner(sXml, "STARTS-ON-EVENT-REF", false)) {
                return Parse(s, out _);
            }
        }

        /// <summary>
        /// The Parse
        /// </summary>
        /// <param name="s">The s<see cref="Scanner"/></param>
        /// <param name="bScanEndTag">The bScanEndTag<see cref="bool"/></param>
        /// <returns>The <see cref="BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF"/></returns>
        internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF Parse(Scanner s, out bool bScanEndTag) {
            var v = new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTSTARTS_ON_EVENT_REF();
            // These flags record which attributes were seen so a second occurrence throws
            // DuplicateAttrib; bDEST also drives the MissingAttrib check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBPV = false;
            bool bINDEX = false;
            // Each pass handles one attribute or stops at the end of the tag; names are tried in
            // the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, and anything else is skipped.
            for (; ; ) {
                s.SkipWhitespace();
                // The widest comparison below, for BLUEPRINT-VALUE, reads sixteen UTF-16 units
                // starting at Position, which matches the 16 requested here.
                s.EnsureCapacity(16);
                // CurrentName is set before each test so the DuplicateAttrib thrown in that branch
                // reports that attribute's name.
                s.CurrentName = "DEST";
                // The second unit is compared to 'E' first as a cheap rejection; only then are
                // four units read as one 64-bit value and compared to a constant, and the fifth
                // unit must be '='.
                if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'E' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 23644254530502724 && (*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == '=')))
                {
                    // Moves past the five matched units, so the value read starts right after the
                    // '='.
                    s.Position += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                    // ReadEnumValue maps the attribute text through the same name table WriteXml
                    // uses, and its integer result is cast to the enum.
                    v.m_DEST = (BSW_MODULE_ENTITY__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.Dest.BswModuleEntity);
                    bDEST = true;
                }
                else {
                    s.CurrentName = "S";
                    // A single-letter name plus '=' fits in one 32-bit read: on a little-endian
                    // machine the low 16 bits hold the letter and the high 16 bits hold '='.
                    if (*(uint*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == ('S' | ('=' << 16))) {
                        s.Position += 2;
                        if (bS)
                            throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                        v.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else {
                        s.CurrentName = "T";
                        // Same two-unit test as for S; T is only tried once S has failed.
                        if (*(uint*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == ('T' | ('=' << 16))) {
                            s.Position += 2;
                            if (bT)
                                throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                            v.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else {
                            s.CurrentName = "BASE";
                            // Same shape as the DEST test: 'A' at the second unit, then a 64-bit
                            // compare of four units, then '=' as the fifth.
                            if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'A' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 19422129879580738 && (*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == '=')))
                            {
                                s.Position += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                                v.m_BASE = s.ReadAttributeValue();
                                bBASE = true;
                            }
                            else {
                                s.CurrentName = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE plus '=' spans sixteen units, checked as the 'L'
                                // unit and then four 64-bit reads at offsets 0, 4, 8 and 12; every
                                // comparison must hold before Position skips all sixteen.
                                if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'L' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 19422138470236226 && *(ulong*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == 21955361721417808 && *(ulong*)((byte*)s.Buffer + ((s.Position + 8) * sizeof(ushort))) == 18296242856329300 && (*(ulong*)((byte*)s.Buffer + ((s.Position + 12) * sizeof(ushort))) == 17170269937664076)))
                                {
                                    s.Position += 16;
                                    if (bBPV)
                                        throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                                    v.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBPV = true;
                                }
                                else {
                                    s.CurrentName = "INDEX";
                                    // Four units are checked as one 64-bit value, then units 4 and
                                    // 5 together against 'X' followed by '=', giving the six units
                                    // consumed below.
                                    if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'N' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 19422065455923273 && (*(uint*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == ('X' | ('=' << 16)))))
                                    {
                                        s.Position += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                                        v.m_INDEX = s.ReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else {
                                        // Since && binds tighter than ||, the loop ends at a '>'
                                        // or at a '/' followed by '>'; Position is left on that
                                        // character for the end-tag handling below.
                                        if (*(ushort*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == '>' || *(ushort*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == '/' && *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == '>') {
                                            break;
                                        }
                                        // Any other attribute is passed over and not stored, so
                                        // the loop continues with the next attribute.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentName = null;
            // DEST is the only required attribute; the exception names the element type rather
            // than the attribute.
            if (!bDEST)
                throw new XmlScanException(Error.MissingAttrib, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTSTARTS-ON-EVENT-REF", s.Offset);

            // ScanEndTag
            bScanEndTag = true;
            // A plain '>' means content follows, so it is consumed and bScanEndTag stays true;
            // otherwise ScanTagClose's result decides whether text is read.
            if (*(ushort*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == '>') {
                s.Position++;
            }
            else {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag) {
                var sVal = s.ReadText();
                // Text before the first child and the text gathered by ReadElementsText are joined
                // into Value; when no content is read Value stays null, and WriteXml then writes
                // nothing between the tags.
                v.Value = sVal + s.ReadElementsText();
                s.SkipWhitespace();
            }
            else {
                // Both branches skip trailing whitespace, so the caller's next read starts at
                // markup.
                s.SkipWhitespace();
            }
            return v;
        }
    }

    /// <summary>
    /// Defines the BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF
    /// </summary>
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF : ARRefBase {
        /// <summary>
        /// Index into the BswAsynchronousServerCallResultPoint name table, written as DEST and
        /// required by Parse.
        /// </summary>
        protected BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; null writes empty content and is what Parse leaves when the element has no
        /// content section.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Gets or sets the DEST
        /// </summary>
        public BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT__SUBTYPES_ENUM DEST {
            get {
                return m_DEST;
            }

            set {
                m_DEST = value;
            }
        }

        /// <summary>
        /// Gets or sets the Value
        /// </summary>
        public string Value {
            get {
                return m_Value;
            }

            set {
                m_Value = value;
            }
        }

        /// <summary>
        /// The ToXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        /// <param name="sType">The sType<see cref="string"/></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            EntryGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // As in the other class, only ToXml appends the CRLF after the end tag.
            sbXml.Append('\r', '\n'); // To end the line
        }

        /// <summary>
        /// The WriteXml
        /// </summary>
        /// <param name="sbXml">The sbXml<see cref="XmlStreamWriter"/></param>
        /// <param name="sTag">The sTag<see cref="string"/></param>
        /// <param name="sType">The sType<see cref="string"/></param>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            // Same sizing scheme as the other WriteXml, with fixed allowances sized for this type
            // name; each non-null string attribute adds eight times its length.
            int l = 5 + sTag.Length + 8 + 41 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 58 + 12;
            sbXml.EnsureCapacity((uint)l);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is added only when the expected type name differs from this
            // class's own.
            if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTEVENT-SOURCE-REF")
                sbXml.Append(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTEVENT-SOURCE-REF\"");
            sbXml.Append(" DEST=\"");
            // Only index 0 is in range for this table, so any other DEST value writes DEST="".
            if ((int)m_DEST < 1) {
                sbXml.AppendName(EnumNames.Dest.BswAsynchronousServerCallResultPoint[(int)m_DEST]);
            }
            sbXml.Append('"');
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null) {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// The FromXml
        /// </summary>
        /// <param name="sXml">The sXml<see cref="string"/></param>
        /// <returns>The <see cref="BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF"/></returns>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF FromXml(string sXml) {
            EntryGuard.Check();
            // Uses "EVENT-SOURCE-REF" as the scanner's start name; the end-tag flag from Parse is
            // discarded.
            using (var s = new Scanner(sXml, "EVENT-SOURCE-REF", false)) {
                return Parse(s, out _);
            }
        }

        /// <summary>
        /// The Parse
        /// </summary>
        /// <param name="s">The s<see cref="Scanner"/></param>
        /// <param name="bScanEndTag">The bScanEndTag<see cref="bool"/></param>
        /// <returns>The <see cref="BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF"/></returns>
        internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF Parse(Scanner s, out bool bScanEndTag) {
            var v = new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTEVENT_SOURCE_REF();
            // Seen-flags for duplicate detection, with bDEST also checked for the required
            // attribute after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBPV = false;
            bool bINDEX = false;
            for (; ; ) {
                s.SkipWhitespace();
                // Sixteen units are requested to cover the widest fixed-width read, the
                // BLUEPRINT-VALUE test.
                s.EnsureCapacity(16);
                s.CurrentName = "DEST";
                // Same attribute tests as the other Parse; only the enum type and the name table
                // used for DEST differ.
                if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'E' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 23644254530502724 && (*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == '=')))
                {
                    s.Position += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                    // The text is mapped through the same name table that WriteXml indexes, then
                    // cast to this class's enum.
                    v.m_DEST = (BSW_ASYNCHRONOUS_SERVER_CALL_RESULT_POINT__SUBTYPES_ENUM)s.ReadEnumValue(EnumNames.Dest.BswAsynchronousServerCallResultPoint);
                    bDEST = true;
                }
                else {
                    s.CurrentName = "S";
                    if (*(uint*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == ('S' | ('=' << 16))) {
                        s.Position += 2;
                        if (bS)
                            throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                        v.m_S = s.ReadAttributeValue();
                        bS = true;
                    }
                    else {
                        s.CurrentName = "T";
                        if (*(uint*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == ('T' | ('=' << 16))) {
                            s.Position += 2;
                            if (bT)
                                throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                            v.m_T = s.ReadAttributeValue();
                            bT = true;
                        }
                        else {
                            s.CurrentName = "BASE";
                            if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'A' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 19422129879580738 && (*(ushort*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == '=')))
                            {
                                s.Position += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                                v.m_BASE = s.ReadAttributeValue();
                                bBASE = true;
                            }
                            else {
                                s.CurrentName = "BLUEPRINT-VALUE";
                                if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'L' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 19422138470236226 && *(ulong*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == 21955361721417808 && *(ulong*)((byte*)s.Buffer + ((s.Position + 8) * sizeof(ushort))) == 18296242856329300 && (*(ulong*)((byte*)s.Buffer + ((s.Position + 12) * sizeof(ushort))) == 17170269937664076)))
                                {
                                    s.Position += 16;
                                    if (bBPV)
                                        throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                                    v.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBPV = true;
                                }
                                else {
                                    s.CurrentName = "INDEX";
                                    // INDEX is matched as four units in one 64-bit read, then 'X'
                                    // and '=' in one 32-bit read, six units in all.
                                    if (*(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == 'N' && (*(ulong*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == 19422065455923273 && (*(uint*)((byte*)s.Buffer + ((s.Position + 4) * sizeof(ushort))) == ('X' | ('=' << 16)))))
                                    {
                                        s.Position += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.DuplicateAttrib, s.CurrentName, s.Offset);
                                        v.m_INDEX = s.ReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else {
                                        // Stops at '>' or "/>" without consuming it; any other
                                        // unmatched attribute is skipped below.
                                        if (*(ushort*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == '>' || *(ushort*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == '/' && *(ushort*)((byte*)s.Buffer + ((s.Position + 1) * sizeof(ushort))) == '>') {
                                            break;
                                        }
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentName = null;
            // A missing DEST throws with this element's type name.
            if (!bDEST)
                throw new XmlScanException(Error.MissingAttrib, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTEVENT-SOURCE-REF", s.Offset);

            // ScanEndTag
            bScanEndTag = true;
            // A '>' is consumed and content is read; otherwise ScanTagClose decides whether any
            // follows.
            if (*(ushort*)((byte*)s.Buffer + (s.Position * sizeof(ushort))) == '>') {
                s.Position++;
            }
            else {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag) {
                var sVal = s.ReadText();
                // Leading text and the text from ReadElementsText are joined into Value.
                v.Value = sVal + s.ReadElementsText();
                s.SkipWhitespace();
            }
            else {
                s.SkipWhitespace();
            }
            // The trailing whitespace has already been skipped on both paths, so the scanner is
            // left at the next markup.
            return v;
        }
    }
}
