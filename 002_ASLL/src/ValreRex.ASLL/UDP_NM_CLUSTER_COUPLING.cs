/*
 * Converts one UDP-NM-CLUSTER-COUPLING XML element to and from an object holding the S and T
 * attributes and four optional child values. ToXml writes through ToXml2, which emits the start
 * tag, the attributes, each non-null child in a fixed order and then the closing tag. FromXml
 * wraps a string in a scanner and calls FromXml2, which reads the attributes and then tries each
 * child element in that same order. FromXml2 hands each child's body to that child type's FromXml2
 * and checks the child's closing tag itself. The scanner's position, Level and Tags are shared
 * state that every step advances in sequence.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_CLUSTER_COUPLING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
#pragma warning disable CS1591
    public partial class UDP_NM_CLUSTER_COUPLING : ARObjectBase
    {
        /// <summary>
        /// A null field means the element is absent: ToXml2 skips null fields, and FromXml2 leaves
        /// a field null when its element is not found at the expected place.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        protected UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS m_COUPLED_CLUSTER_REFS;
        protected BOOLEAN m_NM_BUS_LOAD_REDUCTION_ENABLED;
        protected BOOLEAN m_NM_IMMEDIATE_RESTART_ENABLED;
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        public UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS COUPLED_CLUSTER_REFS
        {
            get { return m_COUPLED_CLUSTER_REFS; }
            set { m_COUPLED_CLUSTER_REFS = value; }
        }
        public BOOLEAN NM_BUS_LOAD_REDUCTION_ENABLED
        {
            get { return m_NM_BUS_LOAD_REDUCTION_ENABLED; }
            set { m_NM_BUS_LOAD_REDUCTION_ENABLED = value; }
        }
        public BOOLEAN NM_IMMEDIATE_RESTART_ENABLED
        {
            get { return m_NM_IMMEDIATE_RESTART_ENABLED; }
            set { m_NM_IMMEDIATE_RESTART_ENABLED = value; }
        }
        /// <summary>
        /// ToXml2 already ends the element with CRLF, so this public entry adds a second line break
        /// after it.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ASLLLoader.Instance.Ping();
            ToXml2(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to PreIncrease before any appends; each attribute character
            // counts as 8. Example: tag "X", S of length 2 and T null gives 5+1+5+16+5+0+23+12 =
            // 67.
            int nCount = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length << 3)) + 5 + (m_T == null ? 0 : (m_T.Length << 3)) + 23 + 12;
            sbXml.PreIncrease((uint)nCount);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different type name
            // for this tag.
            if (sType != "UDP-NM-CLUSTER-COUPLING")
            {
                sbXml.Append(" xsi:type=\"UDP-NM-CLUSTER-COUPLING\"");
            }
            // S and T are written only when non-null, with their values passed through
            // AppendCoded.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendCoded(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendCoded(m_T);
                sbXml.Append('"');
            }
            sbXml.Append(">\r\n");
            // Children are written in the same order FromXml2 reads them, so output from here can
            // be read back by it.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_COUPLED_CLUSTER_REFS != null)
            {
                m_COUPLED_CLUSTER_REFS.ToXml(sbXml, "COUPLED-CLUSTER-REFS");
            }
            if (m_NM_BUS_LOAD_REDUCTION_ENABLED != null)
            {
                m_NM_BUS_LOAD_REDUCTION_ENABLED.ToXml(sbXml, "NM-BUS-LOAD-REDUCTION-ENABLED", "BOOLEAN");
            }
            if (m_NM_IMMEDIATE_RESTART_ENABLED != null)
            {
                m_NM_IMMEDIATE_RESTART_ENABLED.ToXml(sbXml, "NM-IMMEDIATE-RESTART-ENABLED", "BOOLEAN");
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
        }
        /// <summary>
        /// The end-tag flag from FromXml2 is discarded here because no enclosing element needs it.
        /// </summary>
        public static UDP_NM_CLUSTER_COUPLING FromXml(string sXml)
        {
            ASLLLoader.Instance.Ping();
            using (XmlScan s = new XmlScan(sXml, "UDP-NM-CLUSTER-COUPLING", false))
            {
                return FromXml2(s, out bool bScanEndTag);
            }
        }
        /// <summary>
        /// Returns a new object even when no attributes or children match. bScanEndTag tells the
        /// caller whether it must read the closing tag itself.
        /// </summary>
        internal unsafe static UDP_NM_CLUSTER_COUPLING FromXml2(XmlScan s, out bool bScanEndTag)
        {
            UDP_NM_CLUSTER_COUPLING o = new UDP_NM_CLUSTER_COUPLING();
            // Flags that turn a second S or T attribute into a SyntaxDoubleAttribute exception
            // rather than an overwrite.
            bool bS = false;
            bool bT = false;
            for (;;)
            {
                // One pass per attribute: each pass checks for S, then T, then for the end of the
                // start tag, and otherwise consumes an unrelated attribute.
                s.SkipLiteral();
                s.PreIncrease(2);
                s.m_sScanTag = "S";
                // Compares the characters at the cursor with a fixed constant; on a match the
                // cursor moves past 2 characters and the value is scanned.
                if (*(uint*)(s.m_pc + s.m_n) == 3997779)
                {
                    s.m_n += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.SyntaxDoubleAttribute, "S", s.m_scanner);
                    }
                    o.m_S = s.ScanAttributeValue();
                    bS = true;
                }
                else
                {
                    s.m_sScanTag = "T";
                    if (*(uint*)(s.m_pc + s.m_n) == 3997780)
                    {
                        s.m_n += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.SyntaxDoubleAttribute, "T", s.m_scanner);
                        }
                        o.m_T = s.ScanAttributeValue();
                        bT = true;
                    }
                    else
                    {
                        // The loop stops without consuming at either '>' or a second fixed
                        // pattern; all other input is treated as an attribute.
                        if (*(ushort*)(s.m_pc + s.m_n) == '>' || *(uint*)(s.m_pc + s.m_n) == 4063279)
                        {
                            break;
                        }
                        // Attributes other than S and T are consumed by the scanner and not stored
                        // on the object.
                        s.ScanAttribute();
                    }
                }
            }
            s.m_sScanTag = null;
            bScanEndTag = true;
            // A plain '>' means children may follow; otherwise AssertEndOfTag decides, and a false
            // result skips child scanning entirely.
            if (*(ushort*)(s.m_pc + s.m_n) == '>')
            {
                ++s.m_n;
            }
            else
            {
                bScanEndTag = s.AssertEndOfTag();
            }
            if (bScanEndTag)
            {
                s.SkipLiteral();
                // Each child attempt raises Level and records its name in Tags, then lowers Level
                // afterwards, so all four children are tried at the same depth.
                ++s.Level;
                s.Tags[s.Level] = "VARIATION-POINT";
                // The buffer is grown before reading ahead so the fixed-offset reads below stay in
                // range.
                s.PreIncrease(17);
                // All differences are ORed together, so the result is zero only when every segment
                // matches; CheckAhead(16) must also pass before the 16 characters are consumed.
                if (*(ushort*)(s.m_pc + s.m_n) == '<' && *(ushort*)(s.m_pc + s.m_n + 5) == 'A' && ((*(long*)(s.m_pc + s.m_n + 1) - 20548025491456086L) | (*(long*)(s.m_pc + s.m_n + 5) - 22236836698259521L) | (*(long*)(s.m_pc + s.m_n + 9) - 22236866760474702L) | (*(uint*)(s.m_pc + s.m_n + 13) - 5111881) | (*(ushort*)(s.m_pc + s.m_n + 15) - 84)) == 0 && s.CheckAhead(16))
                {
                    s.m_n += 16;
                    // On a match the cursor is past the child's name and the child's FromXml2
                    // parses its own attributes and body.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml2(s, out bool bScanEndTag1);
                    // A true flag means the child left its closing tag unread, so it is checked
                    // here.
                    if (bScanEndTag1)
                    {
                        s.PreIncrease(18);
                        // Same constants as the opening test but shifted one character later,
                        // behind an extra leading word; any mismatch reports the tag through
                        // TagErrorN.
                        if (((*(uint*)(s.m_pc + s.m_n) - 3080252) | (*(long*)(s.m_pc + s.m_n + 2) - 20548025491456086L) | (*(long*)(s.m_pc + s.m_n + 6) - 22236836698259521L) | (*(long*)(s.m_pc + s.m_n + 10) - 22236866760474702L) | (*(uint*)(s.m_pc + s.m_n + 14) - 5111881) | (*(ushort*)(s.m_pc + s.m_n + 16) - 84)) != 0)
                        {
                            s.TagErrorN("VARIATION-POINT");
                        }
                        // One character more than the opening advance, matching the extra leading
                        // character of the closing form; a following '>' is consumed directly,
                        // else SkipEndTag handles the rest.
                        s.m_n += 17;
                        if (*(ushort*)(s.m_pc + s.m_n) == '>')
                        {
                            ++s.m_n;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                // If the element did not match, the field stays null and the scanner has not
                // moved, so the next child is tried at the same position.
                --s.Level;
                s.SkipLiteral();
                ++s.Level;
                s.Tags[s.Level] = "COUPLED-CLUSTER-REFS";
                s.PreIncrease(22);
                // Same pattern as above, using 21-character constants; the element's body is
                // parsed by the references type's own FromXml2.
                if (*(ushort*)(s.m_pc + s.m_n) == '<' && *(ushort*)(s.m_pc + s.m_n + 5) == 'L' && ((*(long*)(s.m_pc + s.m_n + 1) - 22518363214250051L) | (*(long*)(s.m_pc + s.m_n + 5) - 12666666014277708L) | (*(long*)(s.m_pc + s.m_n + 9) - 23362788144185411L) | (*(long*)(s.m_pc + s.m_n + 13) - 12666726143819860L) | (*(long*)(s.m_pc + s.m_n + 17) - 23362723719217234L)) == 0 && s.CheckAhead(21))
                {
                    s.m_n += 21;
                    o.m_COUPLED_CLUSTER_REFS = UDP_NM_CLUSTER_COUPLINGCOUPLED_CLUSTER_REFS.FromXml2(s, out bool bScanEndTag2);
                    if (bScanEndTag2)
                    {
                        s.PreIncrease(23);
                        if (((*(uint*)(s.m_pc + s.m_n) - 3080252) | (*(long*)(s.m_pc + s.m_n + 2) - 22518363214250051L) | (*(long*)(s.m_pc + s.m_n + 6) - 12666666014277708L) | (*(long*)(s.m_pc + s.m_n + 10) - 23362788144185411L) | (*(long*)(s.m_pc + s.m_n + 14) - 12666726143819860L) | (*(long*)(s.m_pc + s.m_n + 18) - 23362723719217234L)) != 0)
                        {
                            s.TagErrorN("COUPLED-CLUSTER-REFS");
                        }
                        s.m_n += 22;
                        if (*(ushort*)(s.m_pc + s.m_n) == '>')
                        {
                            ++s.m_n;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.Level;
                s.SkipLiteral();
                ++s.Level;
                s.Tags[s.Level] = "NM-BUS-LOAD-REDUCTION-ENABLED";
                s.PreIncrease(31);
                // Same pattern as above, using 30-character constants; the value itself is parsed
                // by BOOLEAN.FromXml2.
                if (*(ushort*)(s.m_pc + s.m_n) == '<' && *(ushort*)(s.m_pc + s.m_n + 5) == 'U' && ((*(long*)(s.m_pc + s.m_n + 1) - 18577541741477966L) | (*(long*)(s.m_pc + s.m_n + 5) - 21392291508977749L) | (*(long*)(s.m_pc + s.m_n + 9) - 12666666014015567L) | (*(long*)(s.m_pc + s.m_n + 13) - 23925665082703954L) | (*(long*)(s.m_pc + s.m_n + 17) - 22236836698259523L) | (*(long*)(s.m_pc + s.m_n + 21) - 21955344539123790L) | (*(long*)(s.m_pc + s.m_n + 25) - 19422099814875201L) | (*(ushort*)(s.m_pc + s.m_n + 29) - 68)) == 0 && s.CheckAhead(30))
                {
                    s.m_n += 30;
                    o.m_NM_BUS_LOAD_REDUCTION_ENABLED = ValreRex.ASLL.BOOLEAN.FromXml2(s, out bool bScanEndTag3);
                    if (bScanEndTag3)
                    {
                        s.PreIncrease(32);
                        if (((*(uint*)(s.m_pc + s.m_n) - 3080252) | (*(long*)(s.m_pc + s.m_n + 2) - 18577541741477966L) | (*(long*)(s.m_pc + s.m_n + 6) - 21392291508977749L) | (*(long*)(s.m_pc + s.m_n + 10) - 12666666014015567L) | (*(long*)(s.m_pc + s.m_n + 14) - 23925665082703954L) | (*(long*)(s.m_pc + s.m_n + 18) - 22236836698259523L) | (*(long*)(s.m_pc + s.m_n + 22) - 21955344539123790L) | (*(long*)(s.m_pc + s.m_n + 26) - 19422099814875201L) | (*(ushort*)(s.m_pc + s.m_n + 30) - 68)) != 0)
                        {
                            s.TagErrorN("NM-BUS-LOAD-REDUCTION-ENABLED");
                        }
                        s.m_n += 31;
                        if (*(ushort*)(s.m_pc + s.m_n) == '>')
                        {
                            ++s.m_n;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                --s.Level;
                s.SkipLiteral();
                ++s.Level;
                s.Tags[s.Level] = "NM-IMMEDIATE-RESTART-ENABLED";
                s.PreIncrease(30);
                // Same pattern as above, using 29-character constants and ending on a full long
                // read, so no trailing ushort test is needed.
                if (*(ushort*)(s.m_pc + s.m_n) == '<' && *(ushort*)(s.m_pc + s.m_n + 5) == 'M' && ((*(long*)(s.m_pc + s.m_n + 1) - 20547866578452558L) | (*(long*)(s.m_pc + s.m_n + 5) - 19140594774114381L) | (*(long*)(s.m_pc + s.m_n + 9) - 19422134174548041L) | (*(long*)(s.m_pc + s.m_n + 13) - 23362719425101869L) | (*(long*)(s.m_pc + s.m_n + 17) - 23644250235273300L) | (*(long*)(s.m_pc + s.m_n + 21) - 18296208498163757L) | (*(long*)(s.m_pc + s.m_n + 25) - 19140594774048834L)) == 0 && s.CheckAhead(29))
                {
                    s.m_n += 29;
                    o.m_NM_IMMEDIATE_RESTART_ENABLED = ValreRex.ASLL.BOOLEAN.FromXml2(s, out bool bScanEndTag4);
                    if (bScanEndTag4)
                    {
                        s.PreIncrease(31);
                        if (((*(uint*)(s.m_pc + s.m_n) - 3080252) | (*(long*)(s.m_pc + s.m_n + 2) - 20547866578452558L) | (*(long*)(s.m_pc + s.m_n + 6) - 19140594774114381L) | (*(long*)(s.m_pc + s.m_n + 10) - 19422134174548041L) | (*(long*)(s.m_pc + s.m_n + 14) - 23362719425101869L) | (*(long*)(s.m_pc + s.m_n + 18) - 23644250235273300L) | (*(long*)(s.m_pc + s.m_n + 22) - 18296208498163757L) | (*(long*)(s.m_pc + s.m_n + 26) - 19140594774048834L)) != 0)
                        {
                            s.TagErrorN("NM-IMMEDIATE-RESTART-ENABLED");
                        }
                        s.m_n += 30;
                        if (*(ushort*)(s.m_pc + s.m_n) == '>')
                        {
                            ++s.m_n;
                        }
                        else
                        {
                            s.SkipEndTag();
                        }
                    }
                }
                // Level returns to this element's depth, and trailing literal text is skipped
                // before the caller checks this element's closing tag.
                --s.Level;
                s.SkipLiteral();
            }
            else
            {
                // With no child section, only trailing literal text is skipped.
                s.SkipLiteral();
            }
            return o;
        }
    }
#pragma warning restore CS1591
}
