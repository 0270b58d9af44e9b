/*
 * Reads and writes two XML elements: a reference element with a required DEST enumeration
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value, and a
 * container element holding at most one such reference followed by at most one VARIATION-POINT
 * child. Writing goes through ToXml, which calls ToXmlContent to reserve an estimated buffer size,
 * emit the start tag, attributes, body and end tag, and then adds a line break. Reading goes
 * through the static FromXml overloads; the string overload wraps the text in an XmlScanner, and
 * the scanner overload consumes attributes and then content, advancing the shared position
 * m_uiPos. The container's reader calls the reference's scanner overload directly, so both share
 * one scanner and its level stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference element whose DEST value is an entry of
    /// DIAGNOSTIC_EXTENDED_DATA_RECORD__SUBTYPES_ENUM and whose Value holds the element's text; it
    /// is the child type that DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL reads and writes.
    /// </summary>
    public class DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF : ARRefBase
    {
        #region Properties
        /// <summary>
        /// Written as the DEST attribute and required when reading; FromXml throws if the attribute
        /// is absent.
        /// </summary>
        protected DIAGNOSTIC_EXTENDED_DATA_RECORD__SUBTYPES_ENUM m_DEST;
        public DIAGNOSTIC_EXTENDED_DATA_RECORD__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Text between the start and end tag; it is set by FromXml only when the element has a
        /// body, and null writes an empty body.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion

        #region ToXml

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            PerformanceMonitor.Increase();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.AppendLine();
        }

        /// <summary>
        /// Serializes the content part of this object into the XmlStreamWriter
        /// </summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the start tag as fixed overhead plus 8 per character of each non-null
            // optional string, e.g. with sTag of 35 characters and all optional strings null:
            // 5+35+8+31+5+5+8+19+9+82+12 = 219, and an S of "abc" adds 24 for 243.
            int iLength = (5 + sTag.Length
                + 8 + 31
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 82
                + 12);

            // The estimate is passed as uint to AllocBuffer before any Append call for this
            // element.
            sbXml.AllocBuffer((uint)iLength);

            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, so a reference written in its usual slot carries no
            // type annotation.
            if (sType != "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONALDIAGNOSTIC-EXTENDED-DATA-RECORD-REF")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONALDIAGNOSTIC-EXTENDED-DATA-RECORD-REF\""); }
            // DEST="" is always written; the enum text is appended only when the numeric value is
            // below 1, looked up by index in EnumStrings.DE.
            sbXml.Append(" DEST=\""); if ((int)m_DEST < 1) { sbXml.Append(EnumStrings.DE.DIAGNOSTIC_EXTENDED_DATA_RECORD__SUBTYPES_ENUM[(int)m_DEST]); }
            sbXml.Append('\"');
            // Each optional attribute is emitted only when non-null, in the fixed order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX, with its value written through AppendXMLString.
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendXMLString(m_S); sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendXMLString(m_T); sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\""); sbXml.AppendXMLString(m_BASE); sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendXMLString(m_BLUEPRINT_VALUE); sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\""); sbXml.AppendXMLString(m_INDEX); sbXml.Append('\"');
            }
            sbXml.Append('>');
            // A null Value still produces separate start and end tags, never a self-closing tag.
            if (m_Value != null)
            { sbXml.AppendXMLString(m_Value); }
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        #endregion

        #region FromXml

        /// <summary>
        /// Parses a standalone string: the scanner is created with the element name and disposed on
        /// return, and the end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF FromXml(string sXml)
        {
            PerformanceMonitor.Increase();
            using (XmlScanner xs = new XmlScanner(sXml, "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF", false))
            {
                return FromXml(xs, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Works on the scanner's current position inside the start tag and leaves the element's
        /// end tag for the caller, which the container reader checks after this returns.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF o = new DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF();
            // One flag per recognized attribute catches duplicates; bDEST also enforces that DEST
            // is present.
            bool bDEST=false, bS=false, bT=false, bBASE=false, bBLUEPRINT_VALUE=false, bINDEX=false;

            for (; ; )
            {
                // Each pass skips whitespace, calls AllocBuffer(16) before the fixed-width reads,
                // and stores the attribute name being tried in m_sTagLname, which is reset to null
                // once the loop ends.
                s.SkipSpaceChars(); s.AllocBuffer(16); s.m_sTagLname = "DEST";
                // The branch is chosen by comparing fixed-width reads at m_uiPos with constants;
                // on a match the position advances 5, the four name characters plus the '='
                // checked at offset 4, leaving ParseEnum at the value.
                if (*(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('E') && *(long*)(s.m_pszXML + s.m_uiPos) - 23644254530502724L == 0 && *(ushort*)(s.m_pszXML + s.m_uiPos + 4) == ('='))
                {
                    s.m_uiPos += 5;
                    if (bDEST) { throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.m_pszXMLName); }
                    o.m_DEST = (DIAGNOSTIC_EXTENDED_DATA_RECORD__SUBTYPES_ENUM)s.ParseEnum(EnumStrings.DE.DIAGNOSTIC_EXTENDED_DATA_RECORD__SUBTYPES_ENUM);
                    bDEST = true;
                    continue;
                } s.m_sTagLname = "S";
                // S and T are matched with a single 32-bit read covering the name and the
                // following character, so the advance is 2.
                if (*(uint*)(s.m_pszXML + s.m_uiPos) == 3997779)
                {
                    s.m_uiPos += 2;
                    if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pszXMLName); }
                    o.m_S = s.ParseXMLString();
                    bS = true;
                    continue;
                } s.m_sTagLname = "T";
                if (*(uint*)(s.m_pszXML + s.m_uiPos) == 3997780)
                {
                    s.m_uiPos += 2;
                    if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pszXMLName); }
                    o.m_T = s.ParseXMLString();
                    bT = true;
                    continue;
                } s.m_sTagLname = "BASE";
                if (*(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('A') && *(long*)(s.m_pszXML + s.m_uiPos) - 19422129879580738 == 0 && *(ushort*)(s.m_pszXML + s.m_uiPos + 4) == ('='))
                {
                    s.m_uiPos += 5;
                    if (bBASE) { throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.m_pszXMLName); }
                    o.m_BASE = s.ParseXMLString();
                    bBASE = true;
                    continue;
                } s.m_sTagLname = "BLUEPRINT-VALUE";
                // The 15-character name is compared in 64-bit reads at offsets 0, 4, 8 and 12, and
                // the advance of 16 covers the name and the '='.
                if (*(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('L') && *(long*)(s.m_pszXML + s.m_uiPos) - 19422138470236226 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 4) - 21955361721417808 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 8) - 18296242856329300 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 12) - 17170269937664076 == 0)
                {
                    s.m_uiPos += 16;
                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.m_pszXMLName); }
                    o.m_BLUEPRINT_VALUE = s.ParseXMLString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                } s.m_sTagLname = "INDEX";
                // The advance of 6 is the five name characters plus the '='.
                if (*(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('N') && *(long*)(s.m_pszXML + s.m_uiPos) - 19422065455923273 == 0 && *(uint*)(s.m_pszXML + s.m_uiPos + 4) == 3997784)
                {
                    s.m_uiPos += 6;
                    if (bINDEX) { throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.m_pszXMLName); }
                    o.m_INDEX = s.ParseXMLString();
                    bINDEX = true;
                    continue;
                }
                // The loop ends at '>' or '/>' without consuming it, so the check below can tell
                // the two apart.
                if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('>')
                    || *(ushort*)(s.m_pszXML + s.m_uiPos) == ('/') && *(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('>'))
                { break; }
                // Any other attribute is passed to SkipAttr, so unrecognized attributes are
                // skipped instead of rejected.
                s.SkipAttr();
            }
            s.m_sTagLname = null;
            // The error names the element type, not the attribute.
            if (!(bDEST)) { throw new XmlScanException(Error.MissingRequiredAttribute, "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONALDIAGNOSTIC-EXTENDED-DATA-RECORD-REF", s.m_pszXMLName); }
            bScanEndTag = true;
            // A plain '>' means a body follows; otherwise FindClosingCharacter decides, and its
            // result goes back through bScanEndTag so the caller knows whether to check for an end
            // tag.
            if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('>'))
            { s.m_uiPos++; }
            else { bScanEndTag = s.FindClosingCharacter(); }
            if (bScanEndTag)
            {
                string sRest = s.ParseContent();
                // The results of ParseContent and ParseCDATA are concatenated in that order into
                // Value.
                o.m_Value = sRest + s.ParseCDATA();
                s.SkipSpaceChars();
            }
            else { s.SkipSpaceChars(); }
            return o;
        }

        #endregion
    }

    /// <summary>
    /// Container whose reader and writer handle an optional DIAGNOSTIC-EXTENDED-DATA-RECORD-REF
    /// child first and an optional VARIATION-POINT child second.
    /// </summary>
    public class DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL : ARObjectBase
    {
        #region Properties
        /// <summary>
        /// Null when the child element is absent; ToXmlContent then writes nothing for it.
        /// </summary>
        protected DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF;
        public DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF DIAGNOSTIC_EXTENDED_DATA_RECORD_REF
        {
            get { return m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF; }
            set { m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF = value; }
        }
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        #endregion

        #region ToXml

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            PerformanceMonitor.Increase();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.AppendLine();
        }

        /// <summary>
        /// Serializes the content part of this object into the XmlStreamWriter
        /// </summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Only the start tag and its attributes are estimated, e.g. an sTag of 47 characters
            // with S and T null gives 5+47+5+5+47+12 = 121; each child reserves its own space
            // inside its ToXml.
            int iLength = (5 + sTag.Length
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 47
                + 12);

            sbXml.AllocBuffer((uint)iLength);

            sbXml.Append('<'); sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL")
            { sbXml.Append(" xsi:type=\"DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL\""); }
            if (m_S != null)
            {
                sbXml.Append(" S=\""); sbXml.AppendXMLString(m_S); sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\""); sbXml.AppendXMLString(m_T); sbXml.Append('\"');
            }
            sbXml.Append('>');
            // Children start on a new line, and the reference child's ToXml ends with its own line
            // break.
            sbXml.AppendLine();
            // The expected type passed equals the child's own type name, so no xsi:type is written
            // for it.
            if (m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF != null) { m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF.ToXml(sbXml,"DIAGNOSTIC-EXTENDED-DATA-RECORD-REF", "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONALDIAGNOSTIC-EXTENDED-DATA-RECORD-REF"); }
            if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT"); }
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }
        #endregion

        #region FromXml

        public static DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL FromXml(string sXml)
        {
            PerformanceMonitor.Increase();
            using (XmlScanner xs = new XmlScanner(sXml, "DIAGNOSTIC-EXTENDED-DATA-RECORD-REF-CONDITIONAL", false))
            {
                return FromXml(xs, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Unlike the reference reader, no attribute is required and only S and T are recognized.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL FromXml(XmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL o = new DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONAL();
            bool bS=false, bT=false;

            for (; ; )
            {
                // The lookahead reserved is 2, matching the single 32-bit read used for S and T.
                s.SkipSpaceChars(); s.AllocBuffer(2); s.m_sTagLname = "S";
                if (*(uint*)(s.m_pszXML + s.m_uiPos) == 3997779)
                {
                    s.m_uiPos += 2;
                    if (bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_pszXMLName); }
                    o.m_S = s.ParseXMLString();
                    bS = true;
                    continue;
                } s.m_sTagLname = "T";
                if (*(uint*)(s.m_pszXML + s.m_uiPos) == 3997780)
                {
                    s.m_uiPos += 2;
                    if (bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_pszXMLName); }
                    o.m_T = s.ParseXMLString();
                    bT = true;
                    continue;
                }
                if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('>')
                    || *(ushort*)(s.m_pszXML + s.m_uiPos) == ('/') && *(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('>'))
                { break; }
                s.SkipAttr();
            }
            s.m_sTagLname = null;
            bScanEndTag = true;
            if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('>'))
            { s.m_uiPos++; }
            else { bScanEndTag = s.FindClosingCharacter(); }
            if (bScanEndTag)
            {
                s.SkipSpaceChars();
                // Entering a child raises m_uiLevel and stores the child name in m_asLevel; the
                // level is lowered again after the attempt whether or not the child matched.
                ++s.m_uiLevel; s.m_asLevel[s.m_uiLevel]="DIAGNOSTIC-EXTENDED-DATA-RECORD-REF"; s.AllocBuffer(37);
                // A match needs '<', the 35-character name compared in chunks, and a final
                // UnsafeStringComparison(36u); the advance of 36 is '<' plus the name, leaving the
                // child reader at its attributes.
                if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('<') && *(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('D') && *(long*)(s.m_pszXML + s.m_uiPos + 1) - 19985002524115012 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 5) - 23644254531158094 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 9) - 19421966670954569 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 13) - 21955344541679704 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 17) - 12666666014277700 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 21) - 18296234267705412 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 25) - 18859119797731373 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 29) - 12666666015129679 == 0 && *(uint*)(s.m_pszXML + s.m_uiPos + 33) - 4522066 == 0 && *(ushort*)(s.m_pszXML + s.m_uiPos + 35) - 70 == 0 && s.UnsafeStringComparison(36u))
                {
                    s.m_uiPos += 36;
                    {
                        o.m_DIAGNOSTIC_EXTENDED_DATA_RECORD_REF = DIAGNOSTIC_EXTENDED_DATA_RECORD_REF_CONDITIONALDIAGNOSTIC_EXTENDED_DATA_RECORD_REF.FromXml(s, out var bDIAGNOSTIC_EXTENDED_DATA_RECORD_REF);
                        // The closing tag is checked only when the child reported a body;
                        // otherwise the child has no separate end tag to match.
                        if (bDIAGNOSTIC_EXTENDED_DATA_RECORD_REF)
                        {
                            s.AllocBuffer(38);
                            // Expects '</' plus the name where the child stopped; a mismatch goes
                            // to ExitFromMissingSubTag, and the advance of 37 covers those
                            // characters.
                            if (!(*(uint*)(s.m_pszXML + s.m_uiPos) - 3080252 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 2) - 19985002524115012 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 6) - 23644254531158094 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 10) - 19421966670954569 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 14) - 21955344541679704 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 18) - 12666666014277700 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 22) - 18296234267705412 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 26) - 18859119797731373 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 30) - 12666666015129679 == 0 && *(uint*)(s.m_pszXML + s.m_uiPos + 34) - 4522066 == 0 && *(ushort*)(s.m_pszXML + s.m_uiPos + 36) - 70 == 0))
                            { s.ExitFromMissingSubTag("DIAGNOSTIC-EXTENDED-DATA-RECORD-REF"); }
                            s.m_uiPos += 37;
                            // Anything other than '>' right after the closing name goes to
                            // NotInRequiredOrder.
                            if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('>'))
                            { s.m_uiPos++; }
                            else { s.NotInRequiredOrder(); }
                        }
                    }
                }
                // The VARIATION-POINT attempt always follows the reference attempt, so a
                // VARIATION-POINT placed before the reference is not matched by the reference
                // check.
                --s.m_uiLevel;
                s.SkipSpaceChars();
                ++s.m_uiLevel; s.m_asLevel[s.m_uiLevel]="VARIATION-POINT"; s.AllocBuffer(17);
                // Same pattern for the 15-character name: an advance of 16 for '<' plus the name,
                // and 17 for '</' plus the name.
                if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('<') && *(ushort*)(s.m_pszXML + s.m_uiPos + 1) == ('V') && *(long*)(s.m_pszXML + s.m_uiPos + 1) - 20548025491456086 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 5) - 22236836698259521 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 9) - 22236866760474702 == 0 && *(uint*)(s.m_pszXML + s.m_uiPos + 13) - 5111881 == 0 && *(ushort*)(s.m_pszXML + s.m_uiPos + 15) - 84 == 0 && s.UnsafeStringComparison(16u))
                {
                    s.m_uiPos += 16;
                    {
                        o.m_VARIATION_POINT = VARIATION_POINT.FromXml(s, out var bVARIATION_POINT);
                        if (bVARIATION_POINT)
                        {
                            s.AllocBuffer(18);
                            if (!(*(uint*)(s.m_pszXML + s.m_uiPos) - 3080252 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 2) - 20548025491456086 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 6) - 22236836698259521 == 0 && *(long*)(s.m_pszXML + s.m_uiPos + 10) - 22236866760474702 == 0 && *(uint*)(s.m_pszXML + s.m_uiPos + 14) - 5111881 == 0 && *(ushort*)(s.m_pszXML + s.m_uiPos + 16) - 84 == 0))
                            { s.ExitFromMissingSubTag("VARIATION-POINT"); }
                            s.m_uiPos += 17;
                            if (*(ushort*)(s.m_pszXML + s.m_uiPos) == ('>'))
                            { s.m_uiPos++; }
                            else { s.NotInRequiredOrder(); }
                        }
                    }
                }
                --s.m_uiLevel;
                s.SkipSpaceChars();
            }
            else { s.SkipSpaceChars(); }
            // Children not found at their expected position leave their fields null.
            return o;
        }

        #endregion
    }
}
