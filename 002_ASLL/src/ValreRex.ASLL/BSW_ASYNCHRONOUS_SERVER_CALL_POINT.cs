/*
 * Reads and writes one BSW-ASYNCHRONOUS-SERVER-CALL-POINT XML element: its S and T attributes plus
 * the children SHORT-NAME, SHORT-NAME-FRAGMENTS, CONTEXT-LIMITATION-REFS, VARIATION-POINT and
 * CALLED-ENTRY-REF. ToXml goes through SBLen, which writes the start tag, hands each non-null
 * child to that child's own ToXml, and closes the tag. FromXml opens a scanner over a string and
 * passes it to Scan. Scan reads the attributes, then the children in one fixed order, delegating
 * each child's content to that type's Scan and matching the child's end tag itself. SBLen writes
 * the children in the same order Scan reads them.
 */
using XmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_POINT;
using ValreRex.Xml.Helper;
using vix = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_POINT : ARReferrable
    {
        /// <summary>
        /// Child elements. SBLen skips a field that is null, and the field stays null when Scan
        /// does not find that element at its expected position.
        /// </summary>
        protected BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS    m_SHORT_NAME_FRAGMENTS;
        protected BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS    m_CONTEXT_LIMITATION_REFS;
        protected VARIATION_POINT    m_VARIATION_POINT;
        protected BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF    m_CALLED_ENTRY_REF;

        public BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }
        public BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS CONTEXT_LIMITATION_REFS
        {
            get { return m_CONTEXT_LIMITATION_REFS; }
            set { m_CONTEXT_LIMITATION_REFS = value; }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF CALLED_ENTRY_REF
        {
            get { return m_CALLED_ENTRY_REF; }
            set { m_CALLED_ENTRY_REF = value; }
        }

        /// <summary>
        /// Resets the static m_repeat_scan before writing. SBLen writes no line break after the
        /// closing tag, so this method adds one.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            m_repeat_scan = 0;
            SBLen(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        
        internal void SBLen(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Enlarge before any Append. Each attribute value counts 8 per
            // character. Example: a 34-character tag with S null and a 3-character T gives
            // 5+34+5+0+5+24+34+12 = 119.
            int iLength = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 34 + 12;
            sbXml.Enlarge((uint)iLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's own type name, so the actual type is recorded.
            if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-POINT") sbXml.Append(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-POINT\"");
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendXml(m_S); sbXml.Append("\""); } 
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendXml(m_T); sbXml.Append("\""); } 
            sbXml.Append(">\r\n");
            // SHORT-NAME is written as an IDENTIFIER, and the remaining children follow in the
            // exact order Scan expects them.
            if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_CONTEXT_LIMITATION_REFS != null) m_CONTEXT_LIMITATION_REFS.ToXml(sbXml, "CONTEXT-LIMITATION-REFS");
            if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_CALLED_ENTRY_REF != null) m_CALLED_ENTRY_REF.ToXml(sbXml, "CALLED-ENTRY-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-POINTCALLED-ENTRY-REF");
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        /// <summary>
        /// The end-tag flag from Scan is ignored here, and the using block disposes the scanner
        /// even if Scan throws.
        /// </summary>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_POINT FromXml(string sXml) {
            m_repeat_scan = 0;
            using (XmlStream s = new XmlStream(sXml, "BSW-ASYNCHRONOUS-SERVER-CALL-POINT", false)) { 
                bool b;
                return Scan(s, out b);
            }
        }
        
        /// <summary>
        /// Starts just after the element name in a start tag and returns the filled object.
        /// bScanEndTag is true when the start tag closed with '&gt;' so that content and a separate
        /// end tag follow; the caller must then consume that end tag. Pointer reads of a uint or a
        /// long compare two or four UTF-16 characters at once against the constants noted beside
        /// them.
        /// </summary>
        internal unsafe static BSW_ASYNCHRONOUS_SERVER_CALL_POINT Scan(XmlStream s, out bool bScanEndTag)
        {
            BSW_ASYNCHRONOUS_SERVER_CALL_POINT o = new BSW_ASYNCHRONOUS_SERVER_CALL_POINT();
            // These flags record whether S or T has already been read, so that a second occurrence
            // throws DUPLICATE_ATTRIBUTE with the current line number.
            bool bS = false;
            bool bT = false;
            
            do
            {
                s.remove_whitespace();
                s.Expect(2);
                s.name1 = "S";
                // Matches only when the name is followed directly by '='. For example, "S =" falls
                // through to the end-of-tag test and then to the attribute error path.
                if (*(uint*)(s.p + s.i) == 0x3d0053 /*S=*/)
                {
                    s.i += 2;
                    if (bS) throw new XmlScanException(vix.Error.DUPLICATE_ATTRIBUTE, "S", s.nLineNr);
                    o.m_S = s.ScanAttribute();
                    bS = true;
                }
                else
                {
                    s.name1 = "T";
                    if (*(uint*)(s.p + s.i) == 0x3d0054 /*T=*/)
                    {
                        s.i += 2;
                        if (bT) throw new XmlScanException(vix.Error.DUPLICATE_ATTRIBUTE, "T", s.nLineNr);
                        o.m_T = s.ScanAttribute();
                        bT = true;
                    }
                    else
                    {
                       // The attribute loop ends only at '>' or '/>'. Any other character is
                       // handed to ExpectedAttributeErrorHtmlEntity, and the loop then continues.
                       if (s.p[s.i] == ('>') || s.p[s.i] == '/' && s.p[s.i + 1] == ('>')) break;
                       else s.ExpectedAttributeErrorHtmlEntity();   
                    }
                }
            }
            while (true); 
            // Clears the attribute name once attribute scanning ends. If the start tag ended in
            // '>', that character is consumed; otherwise FindEndCharHtmlEntity determines the
            // flag.
            s.name1 = null;
            if (bScanEndTag = (s.p[s.i] == ('>'))) 
                s.i++;
            else bScanEndTag = s.FindEndCharHtmlEntity();
            // When the flag is false, no child elements are read, and the object keeps only its
            // attributes.
            if (bScanEndTag) { 
                s.remove_whitespace();

                // Pushes the child's name onto the scanner's name array at depth m_el. It is
                // popped again after the child is handled, whether or not the child was present.
                s.m_el++;
                s.name[s.m_el] = "SHORT-NAME";
                // The count 12 covers the 11 characters of "<SHORT-NAME" plus one more character.
                s.Expect(12);
                // The single-character test at offset 3 rejects most other names before the wider
                // comparisons run. Because SHORT-NAME is mandatory, a mismatch throws
                // MANDATORY_ELEMENT_MISSING instead of being skipped.
                if (s.p[s.i] == '<' 
                    && s.p[s.i+3] == 'O'
                    && (*(long*)(s.p + s.i + 1) ^ 0x0052004f00480053 /*SHOR*/) == 0
                    && (*(long*)(s.p + s.i + 5) ^ 0x0041004e002d0054 /*T-NA*/) == 0 
                    && (*(uint*)(s.p + s.i + 9) ^ 0x0045004d /*ME*/) == 0
                    && s.NameCpcmp(11))
                {
                    // Skips the '<' and the 10-character name, so the child's Scan starts at its
                    // attributes.
                    s.i += 11;
                    bool b;
                    o.m_SHORT_NAME = IDENTIFIER.Scan(s, out b);
                    if (b) 
                    {
                        // The count 13 covers "</SHORT-NAME" (12 characters) plus the closing
                        // character. The name constants repeat those of the start tag, each
                        // shifted one character right because of the '/'.
                        s.Expect(13);
                        if ((*(uint*)(s.p + s.i) ^ 0x2f003c) != 0
                            || (*(long*)(s.p + s.i + 2) ^ 0x0052004f00480053) != 0
                            || (*(long*)(s.p + s.i + 6) ^ 0x0041004e002d0054) != 0
                            || (*(uint*)(s.p + s.i + 10) ^ 0x0045004d) != 0) s.NameScanError("SHORT-NAME");
                        // Moves past "</SHORT-NAME". A '>' directly after it is consumed;
                        // otherwise FindEndCharHtmlEntity locates the end.
                        s.i += 12;
                        if (s.p[s.i] == ('>')) 
                            s.i++;
                        else s.FindEndCharHtmlEntity();
                    } 
                }
                else throw new XmlScanException(vix.Error.MANDATORY_ELEMENT_MISSING, "SHORT-NAME", s.nLineNr);
                // Pops the name and skips whitespace, so the next child test starts at a '<'.
                s.m_el--;
                s.remove_whitespace();

                s.m_el++;
                s.name[s.m_el] = "SHORT-NAME-FRAGMENTS";
                s.Expect(22);
                // This child is optional: on a mismatch nothing is consumed, and the same position
                // is tested for the next child.
                if (s.p[s.i] == '<' 
                    && s.p[s.i+3] == 'O'
                    && (*(long*)(s.p + s.i + 1) ^ 0x0052004f00480053 /*SHOR*/) == 0
                    && (*(long*)(s.p + s.i + 5) ^ 0x0041004e002d0054 /*T-NA*/) == 0 
                    && (*(long*)(s.p + s.i + 9) ^ 0x0046002d0045004d /*ME-F*/) == 0
                    && (*(long*)(s.p + s.i + 13) ^ 0x004d004700410052 /*RAGM*/) == 0
                    && (*(long*)(s.p + s.i + 17) ^ 0x00530054004e0045 /*ENTS*/) == 0
                    && s.NameCpcmp(21))
                {
                    // Skips '<' plus the 20-character name.
                    s.i += 21;
                    bool b;
                    o.m_SHORT_NAME_FRAGMENTS = BSW_ASYNCHRONOUS_SERVER_CALL_POINTSHORT_NAME_FRAGMENTS.Scan(s, out b);
                    if (b) 
                    {
                        s.Expect(23);
                        if ((*(uint*)(s.p + s.i) ^ 0x2f003c) != 0
                            || (*(long*)(s.p + s.i + 2) ^ 0x0052004f00480053) != 0
                            || (*(long*)(s.p + s.i + 6) ^ 0x0041004e002d0054) != 0
                            || (*(long*)(s.p + s.i + 10) ^ 0x0046002d0045004d) != 0
                            || (*(long*)(s.p + s.i + 14) ^ 0x004d004700410052) != 0
                            || (*(long*)(s.p + s.i + 18) ^ 0x00530054004e0045) != 0) s.NameScanError("SHORT-NAME-FRAGMENTS");
                        // Skips "</" plus the 20-character name, which is 22 characters in all.
                        s.i += 22;
                        if (s.p[s.i] == ('>')) 
                            s.i++;
                        else s.FindEndCharHtmlEntity();
                    } 
                }
                s.m_el--;
                s.remove_whitespace();

                s.m_el++;
                s.name[s.m_el] = "CONTEXT-LIMITATION-REFS";
                s.Expect(25);
                // The test covers the 23-character name: 22 characters by wide compares plus the
                // final 'S' compared on its own.
                if (s.p[s.i] == '<' 
                    && s.p[s.i+3] == 'N'
                    && (*(long*)(s.p + s.i + 1) ^ 0x0054004e004f0043 /*CONT*/) == 0
                    && (*(long*)(s.p + s.i + 5) ^ 0x002d005400580045 /*EXT-*/) == 0 
                    && (*(long*)(s.p + s.i + 9) ^ 0x0049004d0049004c /*LIMI*/) == 0
                    && (*(long*)(s.p + s.i + 13) ^ 0x0049005400410054 /*TATI*/) == 0
                    && (*(long*)(s.p + s.i + 17) ^ 0x0052002d004e004f /*ON-R*/) == 0
                    && (*(uint*)(s.p + s.i + 21) ^ 0x00460045 /*EF*/) == 0
                    && s.p[s.i + 23] == 'S'
                    && s.NameCpcmp(24))
                {
                    // The advance of 24 is the '<' plus 23 name characters.
                    s.i += 24;
                    bool b;
                    o.m_CONTEXT_LIMITATION_REFS = BSW_ASYNCHRONOUS_SERVER_CALL_POINTCONTEXT_LIMITATION_REFS.Scan(s, out b);
                    if (b) 
                    {
                        s.Expect(26);
                        if ((*(uint*)(s.p + s.i) ^ 0x2f003c) != 0
                            || (*(long*)(s.p + s.i + 2) ^ 0x0054004e004f0043) != 0
                            || (*(long*)(s.p + s.i + 6) ^ 0x002d005400580045) != 0
                            || (*(long*)(s.p + s.i + 10) ^ 0x0049004d0049004c) != 0
                            || (*(long*)(s.p + s.i + 14) ^ 0x0049005400410054) != 0
                            || (*(long*)(s.p + s.i + 18) ^ 0x0052002d004e004f) != 0
                            || (*(uint*)(s.p + s.i + 22) ^ 0x00460045) != 0
                            || s.p[s.i + 24] != 'S') s.NameScanError("CONTEXT-LIMITATION-REFS");
                        // The advance of 25 skips "</" and the name, leaving the closing character
                        // as the next one to read.
                        s.i += 25;
                        if (s.p[s.i] == ('>')) 
                            s.i++;
                        else s.FindEndCharHtmlEntity();
                    } 
                }
                s.m_el--;
                s.remove_whitespace();

                s.m_el++;
                s.name[s.m_el] = "VARIATION-POINT";
                s.Expect(17);
                // The 15-character name is tested as 14 characters by wide compares plus the final
                // 'T'.
                if (s.p[s.i] == '<' 
                    && s.p[s.i+3] == 'R'
                    && (*(long*)(s.p + s.i + 1) ^ 0x0049005200410056 /*VARI*/) == 0
                    && (*(long*)(s.p + s.i + 5) ^ 0x004f004900540041 /*ATIO*/) == 0 
                    && (*(long*)(s.p + s.i + 9) ^ 0x004f0050002d004e /*N-PO*/) == 0
                    && (*(uint*)(s.p + s.i + 13) ^ 0x004e0049 /*IN*/) == 0
                    && s.p[s.i + 15] == 'T'
                    && s.NameCpcmp(16))
                {
                    s.i += 16;
                    bool b;
                    o.m_VARIATION_POINT = VARIATION_POINT.Scan(s, out b);
                    if (b) 
                    {
                        s.Expect(18);
                        if ((*(uint*)(s.p + s.i) ^ 0x2f003c) != 0
                            || (*(long*)(s.p + s.i + 2) ^ 0x0049005200410056) != 0
                            || (*(long*)(s.p + s.i + 6) ^ 0x004f004900540041) != 0
                            || (*(long*)(s.p + s.i + 10) ^ 0x004f0050002d004e) != 0
                            || (*(uint*)(s.p + s.i + 14) ^ 0x004e0049) != 0
                            || s.p[s.i + 16] != 'T') s.NameScanError("VARIATION-POINT");
                        // The advance of 17 skips "</" and the 15-character name.
                        s.i += 17;
                        if (s.p[s.i] == ('>')) 
                            s.i++;
                        else s.FindEndCharHtmlEntity();
                    } 
                }
                s.m_el--;
                s.remove_whitespace();

                s.m_el++;
                s.name[s.m_el] = "CALLED-ENTRY-REF";
                s.Expect(18);
                // The 16-character name is covered completely by four 64-bit compares.
                if (s.p[s.i] == '<' 
                    && s.p[s.i+3] == 'L'
                    && (*(long*)(s.p + s.i + 1) ^ 0x004c004c00410043 /*CALL*/) == 0
                    && (*(long*)(s.p + s.i + 5) ^ 0x0045002d00440045 /*ED-E*/) == 0 
                    && (*(long*)(s.p + s.i + 9) ^ 0x005900520054004e /*NTRY*/) == 0
                    && (*(long*)(s.p + s.i + 13) ^ 0x004600450052002d /*-REF*/) == 0
                    && s.NameCpcmp(17))
                {
                    s.i += 17;
                    bool b;
                    o.m_CALLED_ENTRY_REF = BSW_ASYNCHRONOUS_SERVER_CALL_POINTCALLED_ENTRY_REF.Scan(s, out b);
                    if (b) 
                    {
                        s.Expect(19);
                        if ((*(uint*)(s.p + s.i) ^ 0x2f003c) != 0
                            || (*(long*)(s.p + s.i + 2) ^ 0x004c004c00410043) != 0
                            || (*(long*)(s.p + s.i + 6) ^ 0x0045002d00440045) != 0
                            || (*(long*)(s.p + s.i + 10) ^ 0x005900520054004e) != 0
                            || (*(long*)(s.p + s.i + 14) ^ 0x004600450052002d) != 0) s.NameScanError("CALLED-ENTRY-REF");
                        // The advance of 18 skips "</" and the 16-character name.
                        s.i += 18;
                        if (s.p[s.i] == ('>')) 
                            s.i++;
                        else s.FindEndCharHtmlEntity();
                    } 
                }
                s.m_el--;
                s.remove_whitespace();

            }
            else s.remove_whitespace();
            // Any element that appears out of the fixed order, or is unknown, is left at s.i for
            // the caller to handle as the next content.
            return o;
        }
    }
}
