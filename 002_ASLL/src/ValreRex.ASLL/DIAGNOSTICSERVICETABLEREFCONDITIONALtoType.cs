/*
 * Maps the conditional wrapper element to and from XML: optional S and T attributes, one
 * DIAGNOSTIC-SERVICE-TABLE-REF child and an optional VARIATION-POINT child. ToXmlCore writes the
 * start tag and hands each non-null child to its own ToXml, which ends that child's line.
 * FromXmlCore parses the attributes, then, if the element has content, probes for the two children
 * in that order on the shared scanner. For each child found it calls the child's FromXmlCore, then
 * matches and consumes the child's end tag. Around each probe the scanner's nesting level is
 * raised and then lowered, so it ends where it started.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTICSERVICETABLEREFCONDITIONALtoType;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    using Licensing;


    public partial class DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Stays null when the child is not found in the input, and ToXmlCore skips it when null.
        /// </summary>
        protected DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF m_DIAGNOSTIC_SERVICE_TABLE_REF;	// minOccurs="1", maxOccurs="1"
        /// <summary>
        /// Probed only after the table reference, so when both children are present this one is
        /// read only if it comes second.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;	// minOccurs="0", maxOccurs="1"

        #region Properties
        public DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF DIAGNOSTIC_SERVICE_TABLE_REF
        {
            get
            {
                return m_DIAGNOSTIC_SERVICE_TABLE_REF;
            }
            set
            {
                m_DIAGNOSTIC_SERVICE_TABLE_REF = value;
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
        #endregion

        #region Methods
        /// <summary>
        /// Same pattern as the child class: license check, element, then CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
			LicenseCheck.VerifyLicense();
            ToXmlCore(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Covers only the start tag and the S and T attributes, at eight per character; the
            // table reference child reserves its own space when it is written. Example: a
            // 40-character tag with S and T null gives 5+40+5+5+40+12 = 107.
            int iTotalLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 40 + 12;
            sbXml.EnsureBuffer((uint)iTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            // The start tag ends with CRLF so each child begins on a new line.
            sbXml.Append('>', '\r', '\n');
            if (m_DIAGNOSTIC_SERVICE_TABLE_REF != null)
            {
                // The expected type passed here equals the child's own type name, so the child
                // writes no xsi:type.
                m_DIAGNOSTIC_SERVICE_TABLE_REF.ToXml(sbXml, "DIAGNOSTIC-SERVICE-TABLE-REF", "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONALDIAGNOSTIC-SERVICE-TABLE-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.EndTag(sTag);
        }

        public static DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL FromXml(string sXml)
        {
			LicenseCheck.VerifyLicense();
            // Standalone parse: the scanner is disposed by the using block, and bScanEndTag is
            // ignored because nothing follows.
            using(XmlScanner scan = new XmlScanner(sXml, "DIAGNOSTIC-SERVICE-TABLE-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return FromXmlCore(scan, out bScanEndTag);
            }
        }

        /// <summary>
        /// Same precondition as the child's parser: scan sits just past the element name inside the
        /// start tag.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL FromXmlCore(XmlScanner scan, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL obj = new DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONAL();
            //Attributes...
            bool bS = false;
            bool bT = false;
            for(;;)
            {
                scan.SkipWhiteSpace();
                // Two characters are enough here because S and T, each with its '=', are the only
                // names probed.
                scan.EnsureBuffer(2);
                scan.m_sScanPos = "S";
                // Reads two characters at once as one int; on a match the position moves past
                // both.
                if(((*(int*)(&scan.m_sPtr[scan.m_uiScanPos])) ^ 0x3D0053) == 0)
                {
                    scan.m_uiScanPos += 2;
                    if(bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", scan.m_oLineInfo);
                    }
                    obj.m_S = scan.ScanASCII();
                    bS = true;
                    continue;
                }
                scan.m_sScanPos = "T";
                if(((*(int*)(&scan.m_sPtr[scan.m_uiScanPos])) ^ 0x3D0054) == 0)
                {
                    scan.m_uiScanPos += 2;
                    if(bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", scan.m_oLineInfo);
                    }
                    obj.m_T = scan.ScanASCII();
                    bT = true;
                    continue;
                }
                if(scan.m_sPtr[scan.m_uiScanPos] == '>' || scan.m_sPtr[scan.m_uiScanPos] == '/' && scan.m_sPtr[scan.m_uiScanPos+1] == '>')
                {
                    break;
                }
                else
                {
                    // An unknown attribute is skipped, so the loop continues until '>' or '/>'.
                    scan.SkipUnknownAttribute();
                }
            }
            scan.m_sScanPos = null;
            bScanEndTag = true;
            // A '>' means children may follow; otherwise NextChunk's result decides whether any
            // children are read.
            if(scan.m_sPtr[scan.m_uiScanPos] == '>')
            {
                scan.m_uiScanPos++;
            }
            else
            {
                bScanEndTag = scan.NextChunk();
            }
            if(bScanEndTag)
            {
                scan.SkipWhiteSpace();
                // The nesting level is raised and its top set to the expected child name before
                // the probe. It is lowered afterwards whether or not the child was found.
                scan.m_nNestingLevel++;
                scan.m_aNestingTop[scan.m_nNestingLevel] = "DIAGNOSTIC-SERVICE-TABLE-REF";
                // Thirty characters: '<', the 28-character name, and one more for the delimiter
                // test.
                scan.EnsureBuffer(30);
                // IsDelimiter(29) requires the name to end there, so a longer tag name with the
                // same start is not taken for this child.
                if(scan.m_sPtr[scan.m_uiScanPos] == '<' && scan.m_sPtr[scan.m_uiScanPos+1] == 'D' && scan.m_sPtr[scan.m_uiScanPos+2] == 'I' && scan.m_sPtr[scan.m_uiScanPos+3] == 'A' && scan.m_sPtr[scan.m_uiScanPos+4] == 'G' && scan.m_sPtr[scan.m_uiScanPos+5] == 'N' && scan.m_sPtr[scan.m_uiScanPos+6] == 'O' && scan.m_sPtr[scan.m_uiScanPos+7] == 'S' && scan.m_sPtr[scan.m_uiScanPos+8] == 'T' && scan.m_sPtr[scan.m_uiScanPos+9] == 'I' && scan.m_sPtr[scan.m_uiScanPos+10] == 'C' && scan.m_sPtr[scan.m_uiScanPos+11] == '-' && scan.m_sPtr[scan.m_uiScanPos+12] == 'S' && scan.m_sPtr[scan.m_uiScanPos+13] == 'E' && scan.m_sPtr[scan.m_uiScanPos+14] == 'R' && scan.m_sPtr[scan.m_uiScanPos+15] == 'V' && scan.m_sPtr[scan.m_uiScanPos+16] == 'I' && scan.m_sPtr[scan.m_uiScanPos+17] == 'C' && scan.m_sPtr[scan.m_uiScanPos+18] == 'E' && scan.m_sPtr[scan.m_uiScanPos+19] == '-' && scan.m_sPtr[scan.m_uiScanPos+20] == 'T' && scan.m_sPtr[scan.m_uiScanPos+21] == 'A' && scan.m_sPtr[scan.m_uiScanPos+22] == 'B' && scan.m_sPtr[scan.m_uiScanPos+23] == 'L' && scan.m_sPtr[scan.m_uiScanPos+24] == 'E' && scan.m_sPtr[scan.m_uiScanPos+25] == '-' && scan.m_sPtr[scan.m_uiScanPos+26] == 'R' && scan.m_sPtr[scan.m_uiScanPos+27] == 'E' && scan.m_sPtr[scan.m_uiScanPos+28] == 'F' && scan.IsDelimiter(29))
                {
                    // Moves past '<' and the name, which is where the child's FromXmlCore expects
                    // to start.
                    scan.m_uiScanPos += 29;
                    bool bScanEndTag2;
                    obj.m_DIAGNOSTIC_SERVICE_TABLE_REF = DIAGNOSTIC_SERVICE_TABLE_REF_CONDITIONALDIAGNOSTIC_SERVICE_TABLE_REF.FromXmlCore(scan, out bScanEndTag2);
                    // A closing tag is matched only when the child reports content through
                    // bScanEndTag2.
                    if(bScanEndTag2)
                    {
                        // Thirty-one characters: '<', '/', the 28-character name, and the
                        // following '>' check.
                        scan.EnsureBuffer(31);
                        if(!(scan.m_sPtr[scan.m_uiScanPos] == '<' && scan.m_sPtr[scan.m_uiScanPos+1] == '/' && scan.m_sPtr[scan.m_uiScanPos+2] == 'D' && scan.m_sPtr[scan.m_uiScanPos+3] == 'I' && scan.m_sPtr[scan.m_uiScanPos+4] == 'A' && scan.m_sPtr[scan.m_uiScanPos+5] == 'G' && scan.m_sPtr[scan.m_uiScanPos+6] == 'N' && scan.m_sPtr[scan.m_uiScanPos+7] == 'O' && scan.m_sPtr[scan.m_uiScanPos+8] == 'S' && scan.m_sPtr[scan.m_uiScanPos+9] == 'T' && scan.m_sPtr[scan.m_uiScanPos+10] == 'I' && scan.m_sPtr[scan.m_uiScanPos+11] == 'C' && scan.m_sPtr[scan.m_uiScanPos+12] == '-' && scan.m_sPtr[scan.m_uiScanPos+13] == 'S' && scan.m_sPtr[scan.m_uiScanPos+14] == 'E' && scan.m_sPtr[scan.m_uiScanPos+15] == 'R' && scan.m_sPtr[scan.m_uiScanPos+16] == 'V' && scan.m_sPtr[scan.m_uiScanPos+17] == 'I' && scan.m_sPtr[scan.m_uiScanPos+18] == 'C' && scan.m_sPtr[scan.m_uiScanPos+19] == 'E' && scan.m_sPtr[scan.m_uiScanPos+20] == '-' && scan.m_sPtr[scan.m_uiScanPos+21] == 'T' && scan.m_sPtr[scan.m_uiScanPos+22] == 'A' && scan.m_sPtr[scan.m_uiScanPos+23] == 'B' && scan.m_sPtr[scan.m_uiScanPos+24] == 'L' && scan.m_sPtr[scan.m_uiScanPos+25] == 'E' && scan.m_sPtr[scan.m_uiScanPos+26] == '-' && scan.m_sPtr[scan.m_uiScanPos+27] == 'R' && scan.m_sPtr[scan.m_uiScanPos+28] == 'E' && scan.m_sPtr[scan.m_uiScanPos+29] == 'F'))
                        {
                            scan.MissingTag("DIAGNOSTIC-SERVICE-TABLE-REF");
                        }
                        // Skips '</' and the name. A '>' right after is consumed; otherwise
                        // SkipTag handles the rest of the closing tag.
                        scan.m_uiScanPos += 30;
                        if(scan.m_sPtr[scan.m_uiScanPos] == '>')
                        {
                            scan.m_uiScanPos++;
                        }
                        else
                        {
                            scan.SkipTag();
                        }
                    }
                }
                scan.m_nNestingLevel--;
                scan.SkipWhiteSpace();
                scan.m_nNestingLevel++;
                scan.m_aNestingTop[scan.m_nNestingLevel] = "VARIATION-POINT";
                // Seventeen characters: '<', the 15-character name, and the delimiter position.
                scan.EnsureBuffer(17);
                if(scan.m_sPtr[scan.m_uiScanPos] == '<' && scan.m_sPtr[scan.m_uiScanPos+1] == 'V' && scan.m_sPtr[scan.m_uiScanPos+2] == 'A' && scan.m_sPtr[scan.m_uiScanPos+3] == 'R' && scan.m_sPtr[scan.m_uiScanPos+4] == 'I' && scan.m_sPtr[scan.m_uiScanPos+5] == 'A' && scan.m_sPtr[scan.m_uiScanPos+6] == 'T' && scan.m_sPtr[scan.m_uiScanPos+7] == 'I' && scan.m_sPtr[scan.m_uiScanPos+8] == 'O' && scan.m_sPtr[scan.m_uiScanPos+9] == 'N' && scan.m_sPtr[scan.m_uiScanPos+10] == '-' && scan.m_sPtr[scan.m_uiScanPos+11] == 'P' && scan.m_sPtr[scan.m_uiScanPos+12] == 'O' && scan.m_sPtr[scan.m_uiScanPos+13] == 'I' && scan.m_sPtr[scan.m_uiScanPos+14] == 'N' && scan.m_sPtr[scan.m_uiScanPos+15] == 'T' && scan.IsDelimiter(16))
                {
                    scan.m_uiScanPos += 16;
                    bool bScanEndTag2;
                    obj.m_VARIATION_POINT = VARIATION_POINT.FromXmlCore(scan, out bScanEndTag2);
                    if(bScanEndTag2)
                    {
                        // Eighteen characters: '<', '/', the 15-character name, and the '>' check.
                        scan.EnsureBuffer(18);
                        if(!(scan.m_sPtr[scan.m_uiScanPos] == '<' && scan.m_sPtr[scan.m_uiScanPos+1] == '/' && scan.m_sPtr[scan.m_uiScanPos+2] == 'V' && scan.m_sPtr[scan.m_uiScanPos+3] == 'A' && scan.m_sPtr[scan.m_uiScanPos+4] == 'R' && scan.m_sPtr[scan.m_uiScanPos+5] == 'I' && scan.m_sPtr[scan.m_uiScanPos+6] == 'A' && scan.m_sPtr[scan.m_uiScanPos+7] == 'T' && scan.m_sPtr[scan.m_uiScanPos+8] == 'I' && scan.m_sPtr[scan.m_uiScanPos+9] == 'O' && scan.m_sPtr[scan.m_uiScanPos+10] == 'N' && scan.m_sPtr[scan.m_uiScanPos+11] == '-' && scan.m_sPtr[scan.m_uiScanPos+12] == 'P' && scan.m_sPtr[scan.m_uiScanPos+13] == 'O' && scan.m_sPtr[scan.m_uiScanPos+14] == 'I' && scan.m_sPtr[scan.m_uiScanPos+15] == 'N' && scan.m_sPtr[scan.m_uiScanPos+16] == 'T'))
                        {
                            scan.MissingTag("VARIATION-POINT");
                        }
                        scan.m_uiScanPos += 17;
                        if(scan.m_sPtr[scan.m_uiScanPos] == '>')
                        {
                            scan.m_uiScanPos++;
                        }
                        else
                        {
                            scan.SkipTag();
                        }
                    }
                }
                scan.m_nNestingLevel--;
                // Whitespace after the last child is skipped so the caller finds this element's
                // closing tag next.
                scan.SkipWhiteSpace();
            }
            else
            {
                // No content: only whitespace is skipped, and both children stay null.
                scan.SkipWhiteSpace();
            }
            return obj;
        }
        #endregion
    }
}
