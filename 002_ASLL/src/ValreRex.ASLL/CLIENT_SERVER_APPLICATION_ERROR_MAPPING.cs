/*
 * Converts one XML element to and from an object holding two optional string attributes, S and T,
 * and two optional child references. Writing emits the start tag, the non-null attributes, each
 * non-null child through that child's own ToXml, and then the end tag. Reading takes the
 * attributes in any order until the start tag ends. It then looks for the first reference and then
 * the second, each exactly once and in that order. Each child body is handed to the child type's
 * own scanner, which moves the same scanner position and uses the same element-depth stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_APPLICATION_ERROR_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_APPLICATION_ERROR_MAPPING : ARObjectBase
    {
        public CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF FIRST_APPLICATION_ERROR_REF
        {
            get
            { return m_FIRST_APPLICATION_ERROR_REF; }
            set
            { m_FIRST_APPLICATION_ERROR_REF = value; }
        }
        /// <summary>
        /// Stays null when the child is absent: ToXmlInternal then writes nothing for it, and the
        /// scanner sets it only when the child element is found.
        /// </summary>
        protected CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF m_FIRST_APPLICATION_ERROR_REF;

        public CLIENT_SERVER_APPLICATION_ERROR_MAPPINGSECOND_APPLICATION_ERROR_REF SECOND_APPLICATION_ERROR_REF
        {
            get
            { return m_SECOND_APPLICATION_ERROR_REF; }
            set
            { m_SECOND_APPLICATION_ERROR_REF = value; }
        }
        /// <summary>
        /// Stays null when absent; it is probed only after the first reference, so it is read only
        /// when it follows it.
        /// </summary>
        protected CLIENT_SERVER_APPLICATION_ERROR_MAPPINGSECOND_APPLICATION_ERROR_REF m_SECOND_APPLICATION_ERROR_REF;

        /// <summary>
        /// Calls VToolbox.INSTANCE.require() before anything is written. After the element it
        /// appends CRLF, which ToXmlInternal alone does not do.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
            return;
        }
        
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
	        // Pre-sizes the writer from the tag and attribute lengths, allowing eight units per
	        // attribute character for masking. Example: tag
	        // "CLIENT-SERVER-APPLICATION-ERROR-MAPPING" (39 chars), S of length 3, T null gives
	        // 5+39+5+24+5+0+39+12 = 129.
	        int l = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 39 + 12;
	        sbXml.Reserve((uint)l);

            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // own type name, for example when the element stands in a slot typed as a base.
            if (sType != "CLIENT-SERVER-APPLICATION-ERROR-MAPPING")
                sbXml.Add(" xsi:type=\"CLIENT-SERVER-APPLICATION-ERROR-MAPPING\"");
            
            // Attributes whose value is null are left out entirely; present values pass through
            // AddMasked before being quoted.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddMasked(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddMasked(m_T);
                sbXml.Add('"');
            }
            sbXml.Add('>', '\r', '\n');

            // Children are written first, then second, which matches the scanner's fixed probe
            // order. If the second came out first, the scanner would read it and never come back
            // for the first.
            if (m_FIRST_APPLICATION_ERROR_REF != null)
                m_FIRST_APPLICATION_ERROR_REF.ToXml(sbXml, "FIRST-APPLICATION-ERROR-REF", "CLIENT-SERVER-APPLICATION-ERROR-MAPPINGFIRST-APPLICATION-ERROR-REF");
            if (m_SECOND_APPLICATION_ERROR_REF != null)
                m_SECOND_APPLICATION_ERROR_REF.ToXml(sbXml, "SECOND-APPLICATION-ERROR-REF", "CLIENT-SERVER-APPLICATION-ERROR-MAPPINGSECOND-APPLICATION-ERROR-REF");
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// The scanner runs over the whole string with the expected root element name. The using
        /// block disposes it even when scanning throws. The end-tag flag is not needed at the top
        /// level and is dropped.
        /// </summary>
        public new static CLIENT_SERVER_APPLICATION_ERROR_MAPPING FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner s = new XmlScanner(sXml, "CLIENT-SERVER-APPLICATION-ERROR-MAPPING", false))
            {
                bool bScanEndTag;
                return ScanXml_CLIENT_SERVER_APPLICATION_ERROR_MAPPING(s, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Starts with the position just after the element name in the start tag and returns a new
        /// instance. bScanEndTag comes back true when the element has a body, which tells the
        /// caller to match a closing tag.
        /// </summary>
        internal unsafe static CLIENT_SERVER_APPLICATION_ERROR_MAPPING ScanXml_CLIENT_SERVER_APPLICATION_ERROR_MAPPING(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_APPLICATION_ERROR_MAPPING res = new CLIENT_SERVER_APPLICATION_ERROR_MAPPING();
            // Flags that record which attributes have been seen, so a repeat can be rejected.
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.SkipWs();
                s.Reserve(2);
                // sCurrAttribute names the attribute being tested and is cleared after the loop.
                // Reserve(2) makes the compared positions readable. On a match nPos advances by
                // two and GetAttribute reads the value.
                s.sCurrAttribute = "S";
                if ((*((uint*)(s.pData + s.nPos)) == 3997779))
                {
                    s.nPos += 2;
                    // A second S throws DuplicateAttribute instead of overwriting the first value.
                    if (bS)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Context);
                    res.m_S = s.GetAttribute();
                    bS = true;
                    continue;
                }

                s.sCurrAttribute = "T";
                if ((*((uint*)(s.pData + s.nPos)) == 3997780))
                {
                    s.nPos += 2;
                    if (bT)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Context);
                    res.m_T = s.GetAttribute();
                    bT = true;
                    continue;
                }

                // The loop stops at 0x3e, or at 0x2f followed by 0x3e. Anything else that is not a
                // known attribute goes to GetGarbage, and the loop tries again.
                if ((*((ushort*)(s.pData + s.nPos)) == 0x3e) || ((*((ushort*)(s.pData + s.nPos)) == 0x2f) && (*((ushort*)(s.pData + s.nPos + 1)) == 0x3e)))
                    break;
                s.GetGarbage();
            }
            s.sCurrAttribute = null;

            // If the position is at 0x3e, that one position is consumed and a body follows.
            // Otherwise ScanEndTag decides, and its result becomes the flag returned to the
            // caller.
            bScanEndTag = true;
            if (*((ushort*)(s.pData + s.nPos)) == 0x3e)
                s.nPos += 1;
            else
                bScanEndTag = s.ScanEndTag();
            // When false, the element has no body: only the attributes are set and both references
            // stay null.
            if (bScanEndTag == true)
            {
                s.SkipWs();
                // Pushes the child name onto the scanner's element stack while it is probed and
                // parsed; the matching decrement follows the probe.
                s.nScanDepth++;
                s.aScanElements[s.nScanDepth] = "FIRST-APPLICATION-ERROR-REF";
                // Reserve(29) covers the positions read by the comparison chain. Every comparison
                // and s.Check(28u) must hold, or the child counts as absent and nPos is left
                // unchanged.
                s.Reserve(29);
                if (*((ushort*)(s.pData + s.nPos)) == 60
                    && *((ushort*)(s.pData + s.nPos + 1)) == 70
                    && *((ulong*)(s.pData + s.nPos + 1)) == 23362775259086918UL
                    && *((ulong*)(s.pData + s.nPos + 5)) == 22518277312675924UL
                    && *((ulong*)(s.pData + s.nPos + 9)) == 18859136977207376UL
                    && *((ulong*)(s.pData + s.nPos + 13)) == 22236836698259521UL
                    && *((ulong*)(s.pData + s.nPos + 17)) == 23081244445966414UL
                    && *((ulong*)(s.pData + s.nPos + 21)) == 12666726144475218UL
                    && *((uint*)(s.pData + s.nPos + 25)) == 4522066u
                    && *((ushort*)(s.pData + s.nPos + 27)) == 70
                    && s.Check(28u))
                {
                    s.nPos += 28;
                    bool bScanRES20;
                    res.m_FIRST_APPLICATION_ERROR_REF =
                        CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF.ScanXml_CLIENT_SERVER_APPLICATION_ERROR_MAPPINGFIRST_APPLICATION_ERROR_REF(s, out bScanRES20);
                    // When the child has a body, its closing tag is compared and ExpectElement is
                    // called on a mismatch. nPos then moves 29 positions, and either 0x3e is
                    // consumed or ScanEndTagGarbage handles what remains.
                    if (bScanRES20 == true)
                    {
                        s.Reserve(30);
                        if (!
                            (*((uint*)(s.pData + s.nPos)) == 3080252u
                            && *((ulong*)(s.pData + s.nPos + 2)) == 23362775259086918UL
                            && *((ulong*)(s.pData + s.nPos + 6)) == 22518277312675924UL
                            && *((ulong*)(s.pData + s.nPos + 10)) == 18859136977207376UL
                            && *((ulong*)(s.pData + s.nPos + 14)) == 22236836698259521UL
                            && *((ulong*)(s.pData + s.nPos + 18)) == 23081244445966414UL
                            && *((ulong*)(s.pData + s.nPos + 22)) == 12666726144475218UL
                            && *((uint*)(s.pData + s.nPos + 26)) == 4522066u
                            && *((ushort*)(s.pData + s.nPos + 28)) == 70)
                        )
                            s.ExpectElement("FIRST-APPLICATION-ERROR-REF");
                        s.nPos += 29;

                        if (*((ushort*)(s.pData + s.nPos)) == 0x3e)
                            s.nPos++;
                        else
                            s.ScanEndTagGarbage();
                    }
                }
                // Pops the depth before skipping whitespace, so the skip happens at this element's
                // level before the second child is probed.
                s.nScanDepth--;
                s.SkipWs();
                s.nScanDepth++;
                s.aScanElements[s.nScanDepth] = "SECOND-APPLICATION-ERROR-REF";
                // Same pattern as the first child, one position longer throughout: Reserve(30),
                // Check(29u), advance 29, then Reserve(31) and advance 30 for the closing tag.
                s.Reserve(30);
                if (*((ushort*)(s.pData + s.nPos)) == 60
                    && *((ushort*)(s.pData + s.nPos + 1)) == 83
                    && *((ulong*)(s.pData + s.nPos + 1)) == 22236810927472723UL
                    && *((ulong*)(s.pData + s.nPos + 5)) == 18296066764177486UL
                    && *((ulong*)(s.pData + s.nPos + 9)) == 20547999722635344UL
                    && *((ulong*)(s.pData + s.nPos + 13)) == 20548034081390659UL
                    && *((ulong*)(s.pData + s.nPos + 17)) == 19421966671675471UL
                    && *((ulong*)(s.pData + s.nPos + 21)) == 23081287398064210UL
                    && *((ulong*)(s.pData + s.nPos + 25)) == 19703544727863341UL
                    && s.Check(29u))
                {
                    s.nPos += 29;
                    bool bScanRES21;
                    res.m_SECOND_APPLICATION_ERROR_REF =
                        CLIENT_SERVER_APPLICATION_ERROR_MAPPINGSECOND_APPLICATION_ERROR_REF.ScanXml_CLIENT_SERVER_APPLICATION_ERROR_MAPPINGSECOND_APPLICATION_ERROR_REF(s, out bScanRES21);
                    if (bScanRES21 == true)
                    {
                        s.Reserve(31);
                        if (!
                            (*((uint*)(s.pData + s.nPos)) == 3080252u
                            && *((ulong*)(s.pData + s.nPos + 2)) == 22236810927472723UL
                            && *((ulong*)(s.pData + s.nPos + 6)) == 18296066764177486UL
                            && *((ulong*)(s.pData + s.nPos + 10)) == 20547999722635344UL
                            && *((ulong*)(s.pData + s.nPos + 14)) == 20548034081390659UL
                            && *((ulong*)(s.pData + s.nPos + 18)) == 19421966671675471UL
                            && *((ulong*)(s.pData + s.nPos + 22)) == 23081287398064210UL
                            && *((ulong*)(s.pData + s.nPos + 26)) == 19703544727863341UL)
                        )
                            s.ExpectElement("SECOND-APPLICATION-ERROR-REF");
                        s.nPos += 30;

                        if (*((ushort*)(s.pData + s.nPos)) == 0x3e)
                            s.nPos++;
                        else
                            s.ScanEndTagGarbage();
                    }
                }
                // Nothing more is read after the second probe. What follows, normally this
                // element's closing tag, is matched by the caller when bScanEndTag is true.
                s.nScanDepth--;
                s.SkipWs();
            }
            else
                s.SkipWs();
            return res;
        }
    }
}
