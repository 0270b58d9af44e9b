/*
 * Writes and reads one MC-DATA-ACCESS-DETAILS XML element. ToXml emits the start tag with the
 * optional S and T attributes and then hands the two optional children to their own classes.
 * FromXml_Insert reverses this with a pointer scan over the scanner's UTF-16 text. It reads
 * attributes in any order until '>' or '/>', then tries the children in a fixed order,
 * RTE-EVENT-IREFS before VARIABLE-ACCESS-IREFS, so a child that appears out of that order is left
 * unread here. The scanner's position, tag level and tag stack are shared with the child parsers.
 * Each child parser advances the position and reports whether its end tag still has to be matched.
 */
using XmlScanShort = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MC_DATA_ACCESS_DETAILS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class MC_DATA_ACCESS_DETAILS : ARObjectBase
    {
        // Member Variables
        protected MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS m_RTE_EVENT_IREFS;
        protected MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS m_VARIABLE_ACCESS_IREFS;

        // Properties
        public MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS RTE_EVENT_IREFS { get {return m_RTE_EVENT_IREFS; } set { m_RTE_EVENT_IREFS = value; } }
        public MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS VARIABLE_ACCESS_IREFS { get {return m_VARIABLE_ACCESS_IREFS; } set { m_VARIABLE_ACCESS_IREFS = value; } }

        // Methods

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml_Insert stops right after the end tag; only this wrapper adds the trailing line
            // break.
            ToXml_Insert(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void ToXml_Insert(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space reserved before appending, with each attribute character weighted by 8. For
            // example, sTag "X", m_S "ab" and m_T null give 5+1 + 5+16 + 5+0 + 22 + 12 = 66.
            int iCapacity = 5 + sTag.Length +
                5 + (m_S != null ? m_S.Length * 8 : 0) +
                5 + (m_T != null ? m_T.Length * 8 : 0) +
                22 +
                12;
            sbXml.AddCapacity((uint)iCapacity);
            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is written only when the expected type passed in as sType
            // differs from this element's own type name.
            if (sType != "MC-DATA-ACCESS-DETAILS") { sbXml.Append(" xsi:type=\"MC-DATA-ACCESS-DETAILS\""); }
            // A null value omits the attribute entirely, while an empty string still writes S="".
            // Values go through AppendEscaped.
            if (m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if (m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order FromXml_Insert expects them, and null
            // children are skipped.
            if (m_RTE_EVENT_IREFS != null) { m_RTE_EVENT_IREFS.ToXml(sbXml, "RTE-EVENT-IREFS"); }
            if (m_VARIABLE_ACCESS_IREFS != null) { m_VARIABLE_ACCESS_IREFS.ToXml(sbXml, "VARIABLE-ACCESS-IREFS"); }
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Builds a scanner over the whole string, using this element's name as the root. The
        /// end-tag flag is discarded, and the scanner is disposed on return or on an exception.
        /// </summary>
        public static MC_DATA_ACCESS_DETAILS FromXml(string sXml)
        {
            using (XmlScanShort Xml_sScan = new XmlScanShort(sXml, "MC-DATA-ACCESS-DETAILS", false))
            {
                bool Xml_bScanEndTag;
                return FromXml_Insert(Xml_sScan, out Xml_bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just after the element name in its start tag. bScanEndTag
        /// comes back true when the element has a body, so the caller must then match the closing
        /// tag, and false for the '/&gt;' form.
        /// </summary>
        internal unsafe static MC_DATA_ACCESS_DETAILS FromXml_Insert(XmlScanShort s, out bool bScanEndTag)
        {
            MC_DATA_ACCESS_DETAILS newObject = new MC_DATA_ACCESS_DETAILS();
            
            bool Xml_bS = false;
            bool Xml_bT = false;
            
            // Each pass skips whitespace and tries one attribute. A match continues the loop, so
            // attributes may come in any order.
            for (;;)
            {
                s.SkipWhitespace();
                // The tests below read two UTF-16 characters as one 32-bit value, hence
                // AllocNext(2) before the reads. sTempName names the attribute being tried.
                s.AllocNext(2); s.sTempName = "S";
                if (*(uint*)(s.pText + s.iPos * 2uL) == 0x3D0053uL)
                {
                    // Skips the two compared characters; NextStringXml then reads the value.
                    s.iPos += 2u;
                    // A second S is rejected with the current line number before its value is
                    // read.
                    if (Xml_bS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine); }
                    newObject.m_S = s.NextStringXml();
                    Xml_bS = true;
                    continue;
                }
                s.sTempName = "T";
                if (*(uint*)(s.pText + s.iPos * 2uL) == 0x3D0054uL)
                {
                    s.iPos += 2u;
                    if (Xml_bT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine); }
                    newObject.m_T = s.NextStringXml();
                    Xml_bT = true;
                    continue;
                }
                // The loop leaves only at '>' or '/>'; any other text goes to InvalidAttribute.
                if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>' || (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'/' && *(ushort*)(s.pText + (s.iPos + 1u) * 2uL) == (ushort)'>')) { s.sTempName = null; break; }
                s.InvalidAttribute();
            }
            
            // '>' means a body follows, so it is consumed and the flag is set. Otherwise the
            // cursor is at '/>' and EndOfStopTag decides the flag.
            if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; bScanEndTag = true; }
            else { bScanEndTag = s.EndOfStopTag(); }
            
            // Children are searched for only when there is a body; a self-closing element leaves
            // both child fields null.
            if (bScanEndTag) {
                s.SkipWhitespace();
                
                // RTE-EVENT-IREFS
                
                s.iTagLevel++; s.aTagStack[s.iTagLevel] = "RTE-EVENT-IREFS";
                // Pushes the child name onto the tag stack for the duration of the attempt; it is
                // popped after the attempt whether or not the child matched.
                s.AllocNext(17);
                // First checks '<' and the first name letter as a cheap filter. Then the rest is
                // compared in 8-, 4- and 2-byte chunks whose differences are OR'ed, so the result
                // is zero only if every chunk matches. Xml_RoomForEndOfTag(16) must also hold.
                if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'<' && *(ushort*)(s.pText + (s.iPos + 1u) * 2uL) == (ushort)'R' && (*(long*)(s.pText + (s.iPos + 1u) * 2uL) - 0x002D_0045_0054_0052L | *(long*)(s.pText + (s.iPos + 5u) * 2uL) - 0x004E_0045_0056_0045L | *(long*)(s.pText + (s.iPos + 9u) * 2uL) - 0x0052_0049_002D_0054L | *(uint*)(s.pText + (s.iPos + 13u) * 2uL) - 0x0046_0045u | (uint)(*(ushort*)(s.pText + (s.iPos + 15u) * 2uL) - 'S')) == 0 && s.Xml_RoomForEndOfTag(16))
                {
                    // Moves past '<' and the name, which is where the child's FromXml_Insert
                    // expects the cursor.
                    s.iPos += 16u;
                    bool Xml_b;
                        newObject.m_RTE_EVENT_IREFS = MC_DATA_ACCESS_DETAILSRTE_EVENT_IREFS.FromXml_Insert(s, out Xml_b);
                    // A true flag means the child had a body, so its closing tag is matched here.
                    // It has 17 characters with the same chunked compare, and a mismatch goes to
                    // EndTagError. After that, '>' is taken directly, or else EndOfNode handles
                    // the rest.
                    if (Xml_b)
                    {
                        s.AllocNext(18);
                        if ((*(uint*)(s.pText + s.iPos * 2uL) - 0x002F_003Cu | *(long*)(s.pText + (s.iPos + 2u) * 2uL) - 0x002D_0045_0054_0052L | *(long*)(s.pText + (s.iPos + 6u) * 2uL) - 0x004E_0045_0056_0045L | *(long*)(s.pText + (s.iPos + 10u) * 2uL) - 0x0052_0049_002D_0054L | *(uint*)(s.pText + (s.iPos + 14u) * 2uL) - 0x0046_0045u | (uint)(*(ushort*)(s.pText + (s.iPos + 16u) * 2uL) - 'S')) != 0) {
                            s.EndTagError("RTE-EVENT-IREFS");
                        }
                        s.iPos += 17u;
                        if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; }
                        else { s.EndOfNode(); }
                    }
                }
                s.iTagLevel--;
                
                // Whitespace between the two children is skipped so the next match starts at '<'.
                s.SkipWhitespace();
                
                // VARIABLE-ACCESS-IREFS
                
                s.iTagLevel++; s.aTagStack[s.iTagLevel] = "VARIABLE-ACCESS-IREFS";
                s.AllocNext(23);
                // Same scheme as above, over 22 characters. The first long starts at the name's
                // first letter, so it overlaps the single-letter check.
                if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'<' && *(ushort*)(s.pText + (s.iPos + 1u) * 2uL) == (ushort)'V' && (*(long*)(s.pText + (s.iPos + 1u) * 2uL) - 0x0049_0052_0041_0056L | *(long*)(s.pText + (s.iPos + 5u) * 2uL) - 0x0045_004C_0042_0041L | *(long*)(s.pText + (s.iPos + 9u) * 2uL) - 0x0043_0043_0041_002DL | *(long*)(s.pText + (s.iPos + 13u) * 2uL) - 0x002D_0053_0053_0045L | *(long*)(s.pText + (s.iPos + 17u) * 2uL) - 0x0046_0045_0052_0049L | (uint)(*(ushort*)(s.pText + (s.iPos + 21u) * 2uL) - 'S')) == 0 && s.Xml_RoomForEndOfTag(22))
                {
                    s.iPos += 22u;
                    bool Xml_b;
                        newObject.m_VARIABLE_ACCESS_IREFS = MC_DATA_ACCESS_DETAILSVARIABLE_ACCESS_IREFS.FromXml_Insert(s, out Xml_b);
                    if (Xml_b)
                    {
                        s.AllocNext(24);
                        // Closing tag check over 23 characters, mirroring the RTE-EVENT-IREFS
                        // case.
                        if ((*(uint*)(s.pText + s.iPos * 2uL) - 0x002F_003Cu | *(long*)(s.pText + (s.iPos + 2u) * 2uL) - 0x0049_0052_0041_0056L | *(long*)(s.pText + (s.iPos + 6u) * 2uL) - 0x0045_004C_0042_0041L | *(long*)(s.pText + (s.iPos + 10u) * 2uL) - 0x0043_0043_0041_002DL | *(long*)(s.pText + (s.iPos + 14u) * 2uL) - 0x002D_0053_0053_0045L | *(long*)(s.pText + (s.iPos + 18u) * 2uL) - 0x0046_0045_0052_0049L | (uint)(*(ushort*)(s.pText + (s.iPos + 22u) * 2uL) - 'S')) != 0) {
                            s.EndTagError("VARIABLE-ACCESS-IREFS");
                        }
                        s.iPos += 23u;
                        if (*(ushort*)(s.pText + s.iPos * 2uL) == (ushort)'>') { s.iPos++; }
                        else { s.EndOfNode(); }
                    }
                }
                s.iTagLevel--;
                s.SkipWhitespace();
            }
            else{
                // After '/>' only trailing whitespace is consumed.
                s.SkipWhitespace();
            }
            return newObject;
        }
    }
}
