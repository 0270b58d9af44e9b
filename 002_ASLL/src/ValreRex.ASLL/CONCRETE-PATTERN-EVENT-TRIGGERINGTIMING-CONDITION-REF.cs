/*
 * Writes and reads one reference element. The element has a required DEST attribute that names a
 * timing-condition subtype, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text
 * value. ToXml calls WriteXmlElement and then ends the line; FromXml builds a scanner over a
 * string and passes it to ScanTimingConditionRef. That method moves the shared cursor s.ii across
 * the attributes in any order, then reads the body. A repeated known attribute or a missing DEST
 * throws XmlScanException, and unknown attributes are skipped.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
    public partial class CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF : ARRefBase
    {
        /// <summary>
        /// Index of the DEST subtype, written and read through
        /// EnumConvert.TimingConditionSubtypeNames.
        /// </summary>
        protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; it stays null when no body is read, and when it is null no content is
        /// written.
        /// </summary>
        protected string m_Value;
        public TIMING_CONDITION__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Adds CR LF after the element; callers that use WriteXmlElement directly get no line
        /// break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.AuditVersion();
            WriteXmlElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate passed to Prepare: fixed counts plus eight per character of each
            // non-null optional string. For a 20-character tag with all of them null:
            // 5+20+8+16+5+5+8+19+9+53+12 = 160.
            int iLenEstimate = 5 + sTag.Length + 8 + 16 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 53 + 12;
            sbXml.Prepare((uint)iLenEstimate);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type appears only when the expected type passed in differs from this class's
            // type name.
            if (sType != "CONCRETE-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF") { sbXml.Append(@" xsi:type=""CONCRETE-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF"""); }
            sbXml.Append(@" DEST=""");
            // The check allows only index 0, so that is the only value written as a name; any
            // other value gives DEST="".
            if ((int)m_DEST < 1) { sbXml.AppendName(EnumConvert.TimingConditionSubtypeNames[(int)m_DEST]); }
            sbXml.Append('"');
            // Optional attributes are written only when non-null, with their values escaped.
            if (m_S != null) { sbXml.Append(@" S="""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(@" T="""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            if (m_BASE != null) { sbXml.Append(@" BASE="""); sbXml.AppendEscaped(m_BASE); sbXml.Append('"'); }
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(@" BLUEPRINT-VALUE="""); sbXml.AppendEscaped(m_BLUEPRINT_VALUE); sbXml.Append('"'); }
            if (m_INDEX != null) { sbXml.Append(@" INDEX="""); sbXml.AppendEscaped(m_INDEX); sbXml.Append('"'); }
            sbXml.Append('>');
            // The escaped text goes between the start tag and the closing tag for sTag.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Parses a single element from a string, discards bScanEndTag, and disposes the scanner on
        /// exit.
        /// </summary>
        public static CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF FromXml(string sXml)
        {
            RuntimeGuard.AuditVersion();
            using (XmlScan s = new XmlScan(sXml, "TIMING-CONDITION-REF", false))
            { bool bScanEndTag; return ScanTimingConditionRef(s, out bScanEndTag); }
        }
        /// <summary>
        /// Scans attributes, then reads content when the start tag is not self-contained;
        /// bScanEndTag reports whether content and an end tag were consumed.
        /// </summary>
        internal static unsafe CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF ScanTimingConditionRef(XmlScan s, out bool bScanEndTag)
        {
            CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF oRef = new CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF();
            // Flags that track which known attributes have appeared, so duplicates can be
            // rejected.
            bool bDestSeen = false;
            bool bS_Seen = false;
            bool bT_Seen = false;
            bool bBASE_Seen = false;
            bool bBLUEPRINT_VALUE_Seen = false;
            bool bINDEX_Seen = false;
            while (true)
            {
                s.SkipWs();
                // Enough characters must be available for the widest comparison below, which reads
                // 16 characters from ii.
                s.Have(16);
                s.sScanMode = @"DEST";
                // The second character is tested first; then one long (four characters) and the
                // fifth character are compared by OR-ing their differences, which is zero only on
                // a full match. A match advances five characters.
                if (*(ushort*)(s.pcBuffer + ((s.ii + 1) * 2)) == 69 && ((*(long*)(s.pcBuffer + ((s.ii) * 2)) - 23644254530502724) | ((uint)(*(ushort*)(s.pcBuffer + ((s.ii + 4) * 2)) - (ushort)61))) == 0)
                {
                    // s.ii is already past the name when a duplicate is reported.
                    s.ii += 5; if (bDestSeen) { throw new XmlScanException(Error.ATTRIBUTE_s_ALREADY_PERSENT_2, @"DEST", s.sBuffer); }
                    // Subs parses the value against the timing-condition name table and returns
                    // its index.
                    oRef.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM)s.Subs(EnumConvert.TimingConditionSubtypeNames);
                    bDestSeen = true;
                }
                else
                {
                // One 32-bit read covers the one-letter name and its following character; a match
                // moves the cursor by 2.
                s.sScanMode = @"S"; if (*(uint*)(s.pcBuffer + (s.ii * 2)) == 3997779) { s.ii += 2; if (bS_Seen) { throw new XmlScanException(Error.ATTRIBUTE_s_ALREADY_PERSENT_2, @"S", s.sBuffer); } oRef.m_S = s.ReadAttributeValue(); bS_Seen = true; }
                else {
                s.sScanMode = @"T"; if (*(uint*)(s.pcBuffer + (s.ii * 2)) == 3997780) { s.ii += 2; if (bT_Seen) { throw new XmlScanException(Error.ATTRIBUTE_s_ALREADY_PERSENT_2, @"T", s.sBuffer); } oRef.m_T = s.ReadAttributeValue(); bT_Seen = true; }
                else {
                // Five-character comparison in the same shape as DEST.
                s.sScanMode = @"BASE"; if (*(ushort*)(s.pcBuffer + ((s.ii + 1) * 2)) == 65 && ((*(long*)(s.pcBuffer + ((s.ii) * 2)) - 19422129879580738) | ((uint)(*(ushort*)(s.pcBuffer + ((s.ii + 4) * 2)) - (ushort)61))) == 0)
                {
                    s.ii += 5; if (bBASE_Seen) { throw new XmlScanException(Error.ATTRIBUTE_s_ALREADY_PERSENT_2, @"BASE", s.sBuffer); }
                    oRef.m_BASE = s.ReadAttributeValue();
                    bBASE_Seen = true;
                }
                else {
                // Four long comparisons cover sixteen characters, and a match moves the cursor by
                // 16.
                s.sScanMode = @"BLUEPRINT-VALUE"; if (*(ushort*)(s.pcBuffer + ((s.ii + 1) * 2)) == 76 && ((*(long*)(s.pcBuffer + ((s.ii) * 2)) - 19422138470236226) | (*(long*)(s.pcBuffer + ((s.ii + 4) * 2)) - 21955361721417808) | (*(long*)(s.pcBuffer + ((s.ii + 8) * 2)) - 18296242856329300) | (*(long*)(s.pcBuffer + ((s.ii + 12) * 2)) - 17170269937664076)) == 0)
                {
                    s.ii += 16; if (bBLUEPRINT_VALUE_Seen) { throw new XmlScanException(Error.ATTRIBUTE_s_ALREADY_PERSENT_2, @"BLUEPRINT-VALUE", s.sBuffer); }
                    oRef.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINT_VALUE_Seen = true;
                }
                else {
                // A long plus a 32-bit read covers six characters for INDEX.
                s.sScanMode = @"INDEX"; if (*(ushort*)(s.pcBuffer + ((s.ii + 1) * 2)) == 78 && ((*(long*)(s.pcBuffer + ((s.ii) * 2)) - 19422065455923273) | ((uint)(*(uint*)(s.pcBuffer + ((s.ii + 4) * 2)) - 3997784))) == 0)
                {
                    s.ii += 6; if (bINDEX_Seen) { throw new XmlScanException(Error.ATTRIBUTE_s_ALREADY_PERSENT_2, @"INDEX", s.sBuffer); }
                    oRef.m_INDEX = s.ReadAttributeValue();
                    bINDEX_Seen = true;
                }
                else {
                // Reached only when no known attribute matched; the two checks can end the loop,
                // and any other text is handed to SkipAttribute.
                if (*(ushort*)(s.pcBuffer + (s.ii * 2)) == 62) break;
                if (*(ushort*)(s.pcBuffer + (s.ii * 2)) == 47 && *(ushort*)(s.pcBuffer + ((s.ii + 1) * 2)) == 62) break;
                s.SkipAttribute();
                }
                }
                }
                }
                }
                }
            }
            // Missing DEST is an error reported under this element's type name.
            s.sScanMode = null; if (!bDestSeen) { throw new XmlScanException(Error.ATTRIBUTE_S_NOT_FOUND_1, @"CONCRETE-PATTERN-EVENT-TRIGGERINGTIMING-CONDITION-REF", s.sBuffer); }
            bScanEndTag = true;
            // A '>' at the cursor is consumed and the body is read; otherwise CloseStartTag's
            // result decides.
            if (*(ushort*)(s.pcBuffer + (s.ii * 2)) == ((ushort)'>')) { s.ii++; } else { bScanEndTag = s.CloseStartTag(); }
            if (bScanEndTag)
            {
                string sContent = s.ReadContent();
                // Value joins the content text with what EndTag returns; with no body, Value stays
                // null.
                oRef.m_Value = sContent + s.EndTag();
                s.SkipWs();
            } else { s.SkipWs(); }
            return oRef;
        }
    }
} //CONCRETE_PATTERN_EVENT_TRIGGERINGTIMING_CONDITION_REF
