/*
 * Writes and reads one XML element that has optional S and T attributes and two optional children:
 * a timing-config-ref element and a VARIATION-POINT element. ToXml and WriteXml write the start
 * tag, the attributes, the children and then the end tag. FromXml wraps a string in a scanner and
 * hands it to Scan. Scan reads the attributes in a loop, then each child at most once in the same
 * fixed order that WriteXml uses. Scan starts just after the element name and returns before the
 * element's own end tag. It reports through bScanEndTag whether content followed, so the caller
 * knows to check that end tag, as Scan itself does for its children.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
    [XmlRoot("SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL")]
    public partial class SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL : ARObjectBase
    {   
        #region properties
        [XmlElementAttribute("SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF")]
        public SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF { get { return m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF; } set { m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF = value; } }
        [XmlIgnore()]
        protected SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF;
        [XmlElementAttribute("VARIATION-POINT")]
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        [XmlIgnore()]
        protected VARIATION_POINT m_VARIATION_POINT;
        #endregion
                    
        #region methods
        /// <summary>
        /// EnsureAbridged runs before any writing. The CR LF added after WriteXml puts the next
        /// sibling on a new line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            cHelperXml.EnsureAbridged();

            WriteXml(sbXml, sTag, sType);

            sbXml.Add('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed: fixed overhead, plus the tag length, plus 8
            // characters of escaping headroom per attribute character. For a 10-character tag, a
            // 4-character S and no T, this gives 5+10+5+32+5+0+58+12 = 127.
            int iCountOfCharToReserve = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 58 + 12
                ;
                
            sbXml.Reserve((uint)iCountOfCharToReserve);
            
            sbXml.Add('<');
            sbXml.Add(sTag);

            // The xsi:type attribute is added only when the caller's declared type differs from
            // this element's own name.
            if(sType != "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL")
            {
                sbXml.Add(" xsi:type=\"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL\"");
            }

            if(m_S != null)
            {
                sbXml.Add(" S=\"");
                // Attribute values go through AddEscaped, while fixed markup is added raw.
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }

            if(m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }

            // The start tag is always closed with '>' even when both children are null, so this
            // writer never emits a self-closing element.
            sbXml.Add('>', '\r', '\n');

            // Null children are left out. Writing the ref child before VARIATION-POINT matches the
            // only order Scan accepts.
            if(m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF != null)
                m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF.ToXml(sbXml, "SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF", @"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF");

            if(m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", @"VARIATION-POINT");
            
            sbXml.AddEndTag(sTag);
        }

        public static SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL FromXml(string sXml)
        {
            cHelperXml.EnsureAbridged();
            
            // The scanner is disposed when the using block ends, after Scan has built the object.
            using(global::Native.XmlStreamScanner oReader = new global::Native.XmlStreamScanner(sXml, @"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;

                // The end-tag flag is not used here. Scan's result is returned as it is.
                return Scan(oReader, out bScanEndTag);
            }
        }
        
        internal static unsafe SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL Scan(global::Native.XmlStreamScanner xr, out bool bScanEndTag)
        {
            SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL cObject = new SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONAL();
                        
            // These flags make a repeated S or T throw instead of silently overwriting the first
            // value.
            bool S_defined = false;

            bool T_defined = false;

            char* pcUnscanned;

            while (true)
            {
                #region Stage 1: startTag, attributes

                // Each pass skips whitespace and makes sure at least two characters are buffered.
                // It then compares those two characters, read as one 32-bit value, against a
                // constant.
                xr.SkipWhitespace();

                xr.EnsureSizeOfUnscanned(2);

                pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                // NameOrSystemIdentifier holds the attribute name being tried at each comparison
                // and is cleared to null once the loop ends.
                xr.NameOrSystemIdentifier = "S";
                    
                if (*(uint*)pcUnscanned == 3997779u)
                {
                    // Advances past the two matched characters. ScanValueOfAttributeS then reads
                    // the value.
                    xr.UnscannedUIIndex += 2;

                    if (S_defined)
                        throw new XmlScanException(Error.AttributeAlreadyDefined, "S", xr.LineNumber);

                    cObject.m_S = xr.ScanValueOfAttributeS();

                    S_defined = true;
                }
                else
                {
                    xr.NameOrSystemIdentifier = "T";
                        
                    if (*(uint*)pcUnscanned == 3997780u)
                    {
                        xr.UnscannedUIIndex += 2;

                        if (T_defined)
                            throw new XmlScanException(Error.AttributeAlreadyDefined, "T", xr.LineNumber);

                        // T is read with the same value scanner as S.
                        cObject.m_T = xr.ScanValueOfAttributeS();

                        T_defined = true;
                    }
                    else
                    {
                        // The loop ends only at '>' or "/>". Any other attribute is skipped, so
                        // unknown attributes are tolerated rather than rejected.
                        if (*pcUnscanned == '>' || (*pcUnscanned == '/' && *(pcUnscanned + 1) == '>'))
                            break;
                        
                        xr.SkipAttribute();
                    }
                }                
                #endregion
            }

            xr.NameOrSystemIdentifier = null;
            
            bScanEndTag = true;
            
            // A plain '>' means content follows. Otherwise the result of ScanExpectedEndOfStartTag
            // decides whether there are children to scan.
            if (*((char*)xr.CharArrayPointer + xr.UnscannedUIIndex) == '>')
                xr.UnscannedUIIndex += 1;

            else
                bScanEndTag = xr.ScanExpectedEndOfStartTag();

            if (bScanEndTag)
            {
                #region Stage 2: child elements

                xr.SkipWhitespace();

                // The expected child name is pushed onto the scanner's parent-name stack before
                // the child is tried. It is popped again once that child's handling is done.
                xr.NumberOfParentElements += 1;

                xr.NamesOfParentElements[xr.NumberOfParentElements] = @"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF";

                xr.EnsureSizeOfUnscanned(48);

                pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                // The first two characters are checked directly. The rest are compared in 8-byte
                // blocks: each subtraction is zero only when its block equals the constant, so
                // OR-ing them gives zero only when every block matches.
                // UnscannedContainsAtCurrentPosition must also agree before the child is taken.
                if (*pcUnscanned == '<'
                    && *(pcUnscanned + 1) == 'S'
                    && ((*(long*)(pcUnscanned + 1) - 19422104110694483L)
                        | (*(long*)(pcUnscanned + 5) - 23362616345755721L)
                        | (*(long*)(pcUnscanned + 9) - 19422129878270020L)
                        | (*(long*)(pcUnscanned + 13) - 23081244448653394L)
                        | (*(long*)(pcUnscanned + 17) - 19422142764744749L)
                        | (*(long*)(pcUnscanned + 21) - 19984916625489998L)
                        | (*(long*)(pcUnscanned + 25) - 22518363214250066L)
                        | (*(long*)(pcUnscanned + 29) - 21673886744838189L)
                        | (*(long*)(pcUnscanned + 33) - 12666678899769417L)
                        | (*(long*)(pcUnscanned + 37) - 19703583382372419L)
                        | (*(long*)(pcUnscanned + 41) - 23081141368455241L)
                        | (long)(ulong)(*(uint*)(pcUnscanned + 45) - 4587589u)) == 0L
                    && xr.UnscannedContainsAtCurrentPosition(47))
                {
                    // Skips the '<' and the name so that the child's Scan starts at its
                    // attributes, the same position this Scan expects.
                    xr.UnscannedUIIndex += 47;

#region Parse

bool ChildElement_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF;

                cObject.m_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF = SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF.Scan(xr, out ChildElement_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF); 

            // The child's end tag is checked only when the child was not self-closing. The same
            // name blocks are compared, shifted by two characters after a prefix constant, and a
            // mismatch goes to ReportEndTagMismatch.
            if(ChildElement_SOMEIP_SD_SERVER_EVENT_GROUP_TIMING_CONFIG_REF)

            {
                xr.EnsureSizeOfUnscanned(49);

                pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                if (((long)(ulong)(*(uint*)pcUnscanned - 3080252u)
                    | (*(long*)(pcUnscanned + 2) - 19422104110694483L)
                    | (*(long*)(pcUnscanned + 6) - 23362616345755721L)
                    | (*(long*)(pcUnscanned + 10) - 19422129878270020L)
                    | (*(long*)(pcUnscanned + 14) - 23081244448653394L)
                    | (*(long*)(pcUnscanned + 18) - 19422142764744749L)
                    | (*(long*)(pcUnscanned + 22) - 19984916625489998L)
                    | (*(long*)(pcUnscanned + 26) - 22518363214250066L)
                    | (*(long*)(pcUnscanned + 30) - 21673886744838189L)
                    | (*(long*)(pcUnscanned + 34) - 12666678899769417L)
                    | (*(long*)(pcUnscanned + 38) - 19703583382372419L)
                    | (*(long*)(pcUnscanned + 42) - 23081141368455241L)
                    | (long)(ulong)(*(uint*)(pcUnscanned + 46) - 4587589u)) != 0L)
                        xr.ReportEndTagMismatch(@"SOMEIP-SD-SERVER-EVENT-GROUP-TIMING-CONFIG-REF");

                // After the 48 matched characters, a '>' is consumed directly. Otherwise
                // ScanEndOfStartTag handles the rest of the closing tag.
                xr.UnscannedUIIndex += 48;

                if (*((char*)xr.CharArrayPointer + xr.UnscannedUIIndex) == '>')
                    xr.UnscannedUIIndex++;

                else
                    xr.ScanEndOfStartTag();
            }

#endregion

                }

                // Each child is tried only once and in a fixed order. A repeated child, or a ref
                // child after VARIATION-POINT, is not consumed by this method.
                xr.NumberOfParentElements -= 1;

                xr.SkipWhitespace();

                xr.NumberOfParentElements += 1;

                xr.NamesOfParentElements[xr.NumberOfParentElements] = @"VARIATION-POINT";

                xr.EnsureSizeOfUnscanned(17);

                pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                // The same block comparison is used for the VARIATION-POINT start tag, which is 16
                // characters including the '<'.
                if (*pcUnscanned == '<'
                    && *(pcUnscanned + 1) == 'V'
                    && ((*(long*)(pcUnscanned + 1) - 20548025491456086L)
                        | (*(long*)(pcUnscanned + 5) - 22236836698259521L)
                        | (*(long*)(pcUnscanned + 9) - 22236866760474702L)
                        | (long)(ulong)(*(uint*)(pcUnscanned + 13) - 5111881u)
                        | (long)(ulong)(uint)(*(pcUnscanned + 15) - 84)) == 0L
                    && xr.UnscannedContainsAtCurrentPosition(16))
                {
                    xr.UnscannedUIIndex += 16;

#region Parse

bool ChildElement_VARIATION_POINT;

                cObject.m_VARIATION_POINT = VARIATION_POINT.Scan(xr, out ChildElement_VARIATION_POINT); 

            if(ChildElement_VARIATION_POINT)

            {
                xr.EnsureSizeOfUnscanned(18);

                pcUnscanned = (char*)xr.CharArrayPointer + xr.UnscannedUIIndex;

                // Checks the VARIATION-POINT end tag the same way as the ref child's end tag.
                if (((long)(ulong)(*(uint*)pcUnscanned - 3080252u)
                    | (*(long*)(pcUnscanned + 2) - 20548025491456086L)
                    | (*(long*)(pcUnscanned + 6) - 22236836698259521L)
                    | (*(long*)(pcUnscanned + 10) - 22236866760474702L)
                    | (long)(ulong)(*(uint*)(pcUnscanned + 14) - 5111881u)
                    | (long)(ulong)(uint)(*(pcUnscanned + 16) - 84)) != 0L)
                        xr.ReportEndTagMismatch(@"VARIATION-POINT");

                xr.UnscannedUIIndex += 17;

                if (*((char*)xr.CharArrayPointer + xr.UnscannedUIIndex) == '>')
                    xr.UnscannedUIIndex++;

                else
                    xr.ScanEndOfStartTag();
            }

#endregion

                }

                xr.NumberOfParentElements -= 1;

                xr.SkipWhitespace();
                #endregion                                                       
            }

            else xr.SkipWhitespace();

            // Children that did not match stay null on the returned object.
            return cObject;
        }
        #endregion
    }
}
