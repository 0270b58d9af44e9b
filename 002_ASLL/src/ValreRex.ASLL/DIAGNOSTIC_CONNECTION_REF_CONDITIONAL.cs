/*
 * Reads and writes one XML element that has optional S and T attributes and up to two optional
 * child elements, held in the two fields below. Writing goes from ToXml to ToXmlInternal, which
 * emits the attributes and then hands each non-null child to that child's own ToXml. Reading goes
 * from FromXml to the internal scanner routine, which walks the shared scanner's character buffer
 * through raw pointer reads, then calls each child type's internal parser in a fixed order. The
 * scanner's position (iB), nesting level (uiLevel) and element-name stack (s_enames) are shared
 * with the child parsers, so they must be left consistent for them.
 */
using AnyXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONNECTION_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// First optional child. When it is null, ToXmlInternal writes nothing for it, and the
        /// parser leaves it null when the child tag is not present.
        /// </summary>
        protected DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF m_DIAGNOSTIC_CONNECTION_REF;
 
        /// <summary>
        /// Second optional child, with the same null rule. It is always written and read after the
        /// first child.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
 
 
        
        public DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF DIAGNOSTIC_CONNECTION_REF
        {
            get { return m_DIAGNOSTIC_CONNECTION_REF; }
            set { m_DIAGNOSTIC_CONNECTION_REF = value; }
        }
        
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }
        
        
        /// <summary>
        /// Initializes the shared static tables, writes the element, then ends the line with CRLF,
        /// so each nested child also ends on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            StaticVariables.Init();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Reserves a size budget before appending: a fixed part plus the tag length, plus 8 slots
        /// per character of S and T. For example, a 10-character tag, S = "ab" and T null gives
        /// 5+10+(5+16)+5+37+12 = 90.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {     
            int iLength = 5;
            iLength += sTag.Length;
            iLength += 5 + (m_S == null ? 0 : m_S.Length*8);
            iLength += 5 + (m_T == null ? 0 : m_T.Length*8);
            iLength += 37;
            iLength += 12;
            sbXml.Allocate((uint)iLength);
            sbXml.Append('<'); sbXml.Append(sTag);
            // xsi:type is written only when the caller expects some other type name, so an element
            // written under its own type stays bare.
            if (sType != "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONNECTION-REF-CONDITIONAL\"");
            }
            // The null test, not emptiness, decides output: an empty S still produces S="".
            if ( m_S != null) { sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"'); }
            if ( m_T != null) { sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"'); }
            sbXml.Append(">\r\n");
            // Children are written in the same order that the parser expects them.
            if (m_DIAGNOSTIC_CONNECTION_REF != null)
            {
                m_DIAGNOSTIC_CONNECTION_REF.ToXml(sbXml,"DIAGNOSTIC-CONNECTION-REF", "DIAGNOSTIC-CONNECTION-REF-CONDITIONALDIAGNOSTIC-CONNECTION-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");
            }
            
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        
        /// <summary>
        /// Builds a scanner over the whole string, passing the expected root name. The using block
        /// disposes it even when parsing throws, and the end-tag flag is discarded.
        /// </summary>
        public static DIAGNOSTIC_CONNECTION_REF_CONDITIONAL FromXml(string sXml)
        {
            StaticVariables.Init();
            using (AnyXmlScanner s = new AnyXmlScanner(sXml, "DIAGNOSTIC-CONNECTION-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return FromXml_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL_Internal(s,out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Expects the scanner to sit just after the element name. It reads attributes, then the
        /// optional children, and when bScanEndTag comes back true it leaves this element's own
        /// closing tag for the caller to consume.
        /// </summary>
        internal unsafe static DIAGNOSTIC_CONNECTION_REF_CONDITIONAL FromXml_DIAGNOSTIC_CONNECTION_REF_CONDITIONAL_Internal(AnyXmlScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONNECTION_REF_CONDITIONAL inst = new DIAGNOSTIC_CONNECTION_REF_CONDITIONAL();
            bool                     _S_found = false;
            bool                     _T_found = false;
            // Each pass tests one attribute, and the loop ends only at '>' or '/>'.
            while (true)
            {
                s.SkipBlanks();
                // The buffer is prepared before the unsafe reads below, which look ahead past iB.
                s.AllocWsp(2);
                s.Attribute_Name = "S";  
                // A single uint read compares two UTF-16 characters with a constant at once. On a
                // match the scanner skips both and reads the quoted value.
                if (*(uint*)(s.s + s.iB) == 0x003D0053) // ATTRIBUTE
                {
                    s.iB+=2;
                    // A repeated attribute is an error rather than a silent overwrite.
                    if (_S_found)
                    {
                        throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "S", s.bFile);
                    }
                    inst.m_S = s.Xml2String();
                    _S_found = true;
                }
                else
                {
                    s.Attribute_Name = "T";
                    if (*(uint*)(s.s + s.iB) == 0x003D0054) // ATTRIBUTE
                    {
                        s.iB+=2;
                        if (_T_found)
                        {
                            throw new XmlScanException(Error.HelperOuch_DuplicateAttribute, "T", s.bFile);
                        }
                        inst.m_T = s.Xml2String();
                        _T_found = true;
                    }
                    else
                    {
                        // Unrecognized attributes are skipped rather than rejected.
                        if (s.s[s.iB] == '>' || (s.s[s.iB] == '/' && s.s[s.iB + 1] == '>')) break;
                        s.SkipUnknownAttribute();
                    }
                }
            }
            s.Attribute_Name = null;
            bScanEndTag = true;
            // A plain '>' means content follows. Any other ending is left to FindEndOfTag, whose
            // result decides whether children are scanned.
            if (s.s[s.iB] == '>')
            {
                s.iB++;
            }
            else
            {
                bScanEndTag = s.FindEndOfTag();
            }
            if (bScanEndTag) // Scan elements
            {
                s.SkipBlanks();
                // The level and the expected name are pushed before the child parser runs, and
                // they are popped again afterwards.
                s.uiLevel++;
                s.s_enames[s.uiLevel] = "DIAGNOSTIC-CONNECTION-REF";
                s.AllocWsp(27);
                // Each term is zero only when its characters equal the constant, so the OR of all
                // terms is zero only on a full match. EnoughRoom is checked last.
                if (s.s[s.iB] == '<' && s.s[s.iB + 1] == 'D' && ((*(long*)(s.s + s.iB + 1) - (long)0x0047004100490044uL) | (*(long*)(s.s + s.iB + 5) - (long)0x00540053004F004EuL) | (*(long*)(s.s + s.iB + 9) - (long)0x0043002D00430049uL) | (*(long*)(s.s + s.iB + 13) - (long)0x0045004E004E004FuL) | (*(long*)(s.s + s.iB + 17) - (long)0x004F004900540043uL) | (*(long*)(s.s + s.iB + 21) - (long)0x00450052002D004EuL) | (long)(s.s[s.iB + 25] ^ 'F')) == 0 && s.EnoughRoom(26)) // Element1
                {
                    s.iB+=26;
                    bool  DIAGNOSTIC_CONNECTION_REF_found;
                    inst.DIAGNOSTIC_CONNECTION_REF = DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF.FromXml_DIAGNOSTIC_CONNECTION_REF_CONDITIONALDIAGNOSTIC_CONNECTION_REF_Internal(s, out DIAGNOSTIC_CONNECTION_REF_found);
                    // The child reports whether it had content and an end tag. A self-closing
                    // child skips the closing check.
                    if (DIAGNOSTIC_CONNECTION_REF_found)
                    {
                        s.AllocWsp(28);
                        // After the child's content the scanner must sit on a fixed character
                        // sequence, checked with the same difference test. Anything else is
                        // reported as a second instance of the element.
                        if (((long)(*(uint*)(s.s + s.iB) ^ 0x002F003C) | (*(long*)(s.s + s.iB + 2) - (long)0x0047004100490044uL) | (*(long*)(s.s + s.iB + 6) - (long)0x00540053004F004EuL) | (*(long*)(s.s + s.iB + 10) - (long)0x0043002D00430049uL) | (*(long*)(s.s + s.iB + 14) - (long)0x0045004E004E004FuL) | (*(long*)(s.s + s.iB + 18) - (long)0x004F004900540043uL) | (*(long*)(s.s + s.iB + 22) - (long)0x00450052002D004EuL) | (long)(s.s[s.iB + 26] ^ 'F')) != 0)
                        {
                            s.Parse_Too_Many_Instances("DIAGNOSTIC-CONNECTION-REF");
                        }
                        s.iB+=27;
                        if (s.s[s.iB] == '>')
                        {
                            s.iB++;
                        }
                        else
                        {
                            // The closing sequence must be followed directly by '>'.
                            s.Parse_EndOfTag_Error();
                        }
                    }
                }
                // The level is popped before blanks are skipped, then pushed again for the next
                // child slot.
                s.uiLevel--;
                s.SkipBlanks();
                s.uiLevel++;
                s.s_enames[s.uiLevel] = "VARIATION-POINT";
                s.AllocWsp(17);
                // Same matching scheme as the first child. If this check fails, the second child
                // is simply absent.
                if (s.s[s.iB] == '<' && s.s[s.iB + 1] == 'V' && ((*(long*)(s.s + s.iB + 1) - (long)0x0049005200410056uL) | (*(long*)(s.s + s.iB + 5) - (long)0x004F004900540041uL) | (*(long*)(s.s + s.iB + 9) - (long)0x004F0050002D004EuL) | (long)(*(uint*)(s.s + s.iB + 13) ^ 0x004E0049) | (long)(s.s[s.iB + 15] ^ 'T')) == 0 && s.EnoughRoom(16)) // Element2
                {
                    s.iB+=16;
                    bool  VARIATION_POINT_found;
                    inst.VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml_VARIATION_POINT_Internal(s, out VARIATION_POINT_found);
                    if (VARIATION_POINT_found)
                    {
                        s.AllocWsp(18);
                        if (((long)(*(uint*)(s.s + s.iB) ^ 0x002F003C) | (*(long*)(s.s + s.iB + 2) - (long)0x0049005200410056uL) | (*(long*)(s.s + s.iB + 6) - (long)0x004F004900540041uL) | (*(long*)(s.s + s.iB + 10) - (long)0x004F0050002D004EuL) | (long)(*(uint*)(s.s + s.iB + 14) ^ 0x004E0049) | (long)(s.s[s.iB + 16] ^ 'T')) != 0)
                        {
                            s.Parse_Too_Many_Instances("VARIATION-POINT");
                        }
                        s.iB+=17;
                        if (s.s[s.iB] == '>')
                        {
                            s.iB++;
                        }
                        else
                        {
                            s.Parse_EndOfTag_Error();
                        }
                    }
                }
                s.uiLevel--;
                s.SkipBlanks();
            }
            else
            {
                // A self-closing element has no children to scan.
                s.SkipBlanks();
            }
            // Children that were not found stay null.
            return inst;
        }
    }
}
