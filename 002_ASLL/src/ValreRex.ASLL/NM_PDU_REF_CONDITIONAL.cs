/*
 * Serializes and parses an NM-PDU-REF-CONDITIONAL element. ToXml wraps ToXmlContent, which writes
 * a start tag with the optional S and T attributes, then the NM_PDU_REF and VARIATION_POINT
 * children when they are set, then the end tag. FromXml builds a scanner over a string and passes
 * it to FromXmlContent. That method reads attributes in any order, then tries each child in a
 * fixed order, NM-PDU-REF before VARIATION-POINT, and hands each child's body to that child type's
 * own FromXmlContent on the same scanner. Both directions work on the same protected fields, so a
 * child missing from the input stays null and is then left out when writing.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_PDU_REF_CONDITIONAL;
#pragma warning disable 162, 219, 168

namespace ValreRex.ASLL
{
    using System.Xml;

    using ValreRex.Xml.Helper;

    public partial class NM_PDU_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Holds the NM-PDU-REF child. Null means the child is not written, or was not found while
        /// parsing.
        /// </summary>
        protected NM_PDU_REF_CONDITIONALNM_PDU_REF m_NM_PDU_REF;
        /// <summary>
        /// Optional VARIATION-POINT child. It is handled the same way as m_NM_PDU_REF in both
        /// directions.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        public NM_PDU_REF_CONDITIONALNM_PDU_REF NM_PDU_REF
        {
            get
            {
                return m_NM_PDU_REF;
            }
            set
            {
                m_NM_PDU_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        /// <summary>
        /// Writes the whole element and then a CRLF. sType is the type name the caller expects in
        /// this slot, and it only decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Body
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            
            ToXmlContent(sbXml, sTag, sType);
            /*EOL*/sbXml.Append((char)'\r', (char)'\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {

            // Pre-sizes the writer from a fixed overhead plus eight per character of each
            // attribute that is present. For example, a 22-character tag with S and T both null
            // gives 5+22+5+0+5+0+22+12 = 71.
            int siz = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 22 + 12;
            sbXml.EnsureCapacity((uint)siz);
            sbXml.Append((char)'<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own type name. Passing exactly "NM-PDU-REF-CONDITIONAL" suppresses it.
            if (sType != "NM-PDU-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"NM-PDU-REF-CONDITIONAL\"");
            }



            // S and T are optional. Null leaves the attribute out entirely, while an empty string
            // still writes it with an empty quoted value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscapeAttribute(m_S);
                sbXml.Append((char)'"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscapeAttribute(m_T);
                sbXml.Append((char)'"');
            }


            // Children begin on their own line after the start tag.
            sbXml.Append((char)'>', (char)'\r', (char)'\n');

                // Children are written in the same fixed order in which FromXmlContent tries them:
                // NM-PDU-REF first, then VARIATION-POINT.
                if (m_NM_PDU_REF != null)
                {
                    // The type argument equals the child's own type name, so
                    // NM_PDU_REF_CONDITIONALNM_PDU_REF.ToXmlContent adds no xsi:type. That child's
                    // ToXml ends its line with a CRLF.
                    m_NM_PDU_REF.ToXml(sbXml, "NM-PDU-REF", "NM-PDU-REF-CONDITIONALNM-PDU-REF");
                }

                if (m_VARIATION_POINT != null)
                {
                    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
                }

            sbXml.AppendEndTagCompressed(sTag);
            return;
        }

        /// <summary>
        /// Parses a complete string. The scanner is opened with this element's tag name and
        /// disposed when the using block ends, and the end-tag flag is not passed back to the
        /// caller.
        /// </summary>
        public static NM_PDU_REF_CONDITIONAL FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "NM-PDU-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return (NM_PDU_REF_CONDITIONAL.FromXmlContent(scanner, out bScanEndTag));
            }
        }

        /// <summary>
        /// Reads from the current scanner position and returns a new instance. bScanEndTag tells
        /// the caller whether the start tag was left open, and therefore whether it still has to
        /// consume an end tag, as the NM-PDU-REF branch below does with its child.
        /// </summary>
        internal static unsafe NM_PDU_REF_CONDITIONAL FromXmlContent(XmlScanner scanner, out bool bScanEndTag)
        {
            NM_PDU_REF_CONDITIONAL value = new NM_PDU_REF_CONDITIONAL();
            // Per-attribute flags. A second occurrence of S or T throws XmlScanException with
            // DuplicateAttribute and the current line number.
            bool bS = false;
            bool bT = false;

            // Attribute loop. Each pass skips whitespace and compares the next characters against
            // fixed constants for S and then T. On a match it advances iPos past them and ScanRest
            // reads the value. Unmatched input either ends the loop at the terminator test or goes
            // to SkipUnknownAttribute, so attribute order does not matter.
            for (; ; )
            {
                scanner.SkipWhitespaces();
                // Requested before the unsafe pointer reads below, each of which reads at most two
                // characters here.
                scanner.EnsureMinLength(2);
                scanner.CurrentAttribute = "S";
                if (*((uint*)(scanner.sTag + scanner.iPos)) == 3997779UL)
                {
                    scanner.iPos = scanner.iPos + 2;
                    if (bS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "S", scanner.LineNumber);
                    }
                    value.m_S = scanner.ScanRest();
                    bS = true;
                }
                else
                {
                    scanner.CurrentAttribute = "T";
                    if (*((uint*)(scanner.sTag + scanner.iPos)) == 3997780UL)
                    {
                        scanner.iPos = scanner.iPos + 2;
                        if (bT)
                        {
                            throw new ValreRex.Xml.Helper.XmlScanException(Error.DuplicateAttribute, "T", scanner.LineNumber);
                        }
                        value.m_T = scanner.ScanRest();
                        bT = true;
                    }
                    else
                    {
                        // Only these terminator sequences end the loop, and only after neither S
                        // nor T matched. Any other input is skipped as an unknown attribute and
                        // the loop continues.
                        if ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 62 || ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 47 && (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 62))
                        {
                            break;
                        }
                        scanner.SkipUnknownAttribute();
                    }
                }
            }
            scanner.CurrentAttribute = null;
            bScanEndTag = true;
            // A single terminator character is consumed directly. Otherwise FindEndOfStartTag
            // decides, and when it returns false the child scanning below is skipped entirely.
            if ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 62)
            {
                scanner.iPos = scanner.iPos + 1;
            }
            else
            {
                bScanEndTag = scanner.FindEndOfStartTag();
            }
            if (bScanEndTag)
            {
                scanner.SkipWhitespaces();
                // Each child attempt is bracketed by OpenTag and CloseTag, whether or not the
                // child is actually found.
                scanner.OpenTag("NM-PDU-REF");
                scanner.EnsureMinLength(12);
                // Compares the upcoming characters with fixed constants and also requires
                // IsNextRangeInside(11). On a mismatch m_NM_PDU_REF stays null and scanning moves
                // on to the VARIATION-POINT attempt.
                if (
                    (uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 60 && 
                    (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 78 && 
                    *((ulong*)(scanner.sTag + scanner.iPos + 1)) == 22518191415427150UL && 
                    *((ulong*)(scanner.sTag + scanner.iPos + 5)) == 23081141369372740UL && 
                    (uint)*((uint*)(scanner.sTag + scanner.iPos + 9)) == 4587589U && 
                    scanner.IsNextRangeInside(11)
                )
                {
                    scanner.iPos = scanner.iPos + 11;
                    bool bScanEnd;
                    // The child parses its own attributes and text from the shared scanner. It
                    // reports through bScanEnd whether its end tag still needs consuming here.
                    value.m_NM_PDU_REF = NM_PDU_REF_CONDITIONALNM_PDU_REF.FromXmlContent(scanner, out bScanEnd);
                    if (bScanEnd)
                    {
                        scanner.EnsureMinLength(13);
                        // Any difference from the expected closing characters is passed to
                        // SkipEndTagError with the child's name.
                        if (
                            (uint)*((uint*)(scanner.sTag + scanner.iPos)) != 3080252U || 
                            *((ulong*)(scanner.sTag + scanner.iPos + 2)) != 22518191415427150UL || 
                            *((ulong*)(scanner.sTag + scanner.iPos + 6)) != 23081141369372740UL || 
                            (uint)*((uint*)(scanner.sTag + scanner.iPos + 10)) != 4587589U
                        )
                        {
                            scanner.SkipEndTagError("NM-PDU-REF");
                        }
                        scanner.iPos = scanner.iPos + 12;
                        // A terminator directly after the closing name is consumed in place;
                        // otherwise FindEndOfTag is used to reach it.
                        if ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 62)
                        {
                            scanner.iPos = scanner.iPos + 1;
                        }
                        else
                        {
                            scanner.FindEndOfTag();
                        }
                    }
                }
                scanner.CloseTag();
                scanner.SkipWhitespaces();
                scanner.OpenTag("VARIATION-POINT");
                scanner.EnsureMinLength(17);
                // Same pattern as NM-PDU-REF, but with a longer comparison and 16 characters
                // consumed on a match.
                if (
                    (uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 60 && 
                    (uint)*((ushort*)(scanner.sTag + scanner.iPos + 1)) == 86 && 
                    *((ulong*)(scanner.sTag + scanner.iPos + 1)) == 20548025491456086UL && 
                    *((ulong*)(scanner.sTag + scanner.iPos + 5)) == 22236836698259521UL && 
                    *((ulong*)(scanner.sTag + scanner.iPos + 9)) == 22236866760474702UL && 
                    (uint)*((uint*)(scanner.sTag + scanner.iPos + 13)) == 5111881U && 
                    (uint)*((ushort*)(scanner.sTag + scanner.iPos + 15)) == 84 && 
                    scanner.IsNextRangeInside(16)
                )
                {
                    scanner.iPos = scanner.iPos + 16;
                    bool bScanEnd;
                    // VARIATION_POINT.FromXmlContent follows the same contract: it returns the
                    // child and reports whether an end tag follows.
                    value.m_VARIATION_POINT = VARIATION_POINT.FromXmlContent(scanner, out bScanEnd);
                    if (bScanEnd)
                    {
                        scanner.EnsureMinLength(18);
                        if (
                            (uint)*((uint*)(scanner.sTag + scanner.iPos)) != 3080252U || 
                            *((ulong*)(scanner.sTag + scanner.iPos + 2)) != 20548025491456086UL || 
                            *((ulong*)(scanner.sTag + scanner.iPos + 6)) != 22236836698259521UL || 
                            *((ulong*)(scanner.sTag + scanner.iPos + 10)) != 22236866760474702UL || 
                            (uint)*((uint*)(scanner.sTag + scanner.iPos + 14)) != 5111881U || 
                            (uint)*((ushort*)(scanner.sTag + scanner.iPos + 16)) != 84
                        )
                        {
                            scanner.SkipEndTagError("VARIATION-POINT");
                        }
                        scanner.iPos = scanner.iPos + 17;
                        if ((uint)*((ushort*)(scanner.sTag + scanner.iPos)) == 62)
                        {
                            scanner.iPos = scanner.iPos + 1;
                        }
                        else
                        {
                            scanner.FindEndOfTag();
                        }
                    }
                }
                scanner.CloseTag();
                scanner.SkipWhitespaces();
            }
            else
            {
                scanner.SkipWhitespaces();
            }
            // Both children may be null if neither was found, or if the start tag was not left
            // open.
            return (value);
        }
    }
}

#pragma warning restore 162, 219, 168
