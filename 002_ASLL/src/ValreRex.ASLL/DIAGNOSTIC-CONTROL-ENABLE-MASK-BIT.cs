/*
 * Converts one DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT element between the object model and XML text.
 * ToXml and ToXmlContent write the start tag with the optional S and T attributes, then the two
 * optional children in a fixed order. FromXml wraps the string in a scanner and hands it to dtc.
 * dtc reads the attributes, then tries each child exactly once in that same order, delegating
 * child bodies to their own types' parsers. While a child is parsed, its tag name sits on the
 * scanner's stack.
 */
using SarScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT : ARObjectBase
    {
        /// <summary>
        /// Null means the element is absent: ToXmlContent writes nothing for it, and dtc leaves it
        /// null when the next tag doesn't match.
        /// </summary>
        protected POSITIVE_INTEGER m_BIT_NUMBER;
        protected DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS m_CONTROLLED_DATA_ELEMENT_REFS;

        public POSITIVE_INTEGER BIT_NUMBER
        {
            get { return m_BIT_NUMBER; }
            set { m_BIT_NUMBER = value; }
        }

        public DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS CONTROLLED_DATA_ELEMENT_REFS
        {
            get { return m_CONTROLLED_DATA_ELEMENT_REFS; }
            set { m_CONTROLLED_DATA_ELEMENT_REFS = value; }
        }

        /// <summary>
        /// ToXmlContent writes the element itself, and ToXml then appends a CR LF after its end
        /// tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlContent(sbXml, sTag, sType);
            sbXml.AddString('\r', '\n');
        }

        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each attribute character is budgeted at 8 bytes, plus fixed overheads; for example,
            // a 10-character tag, null S and 3-character T gives 5+10+5+0+5+24+34+12 = 95.
            int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 34 + 12;
            sbXml.EnsureCapacity((uint)nSize);
            sbXml.AddString('<');
            sbXml.AddString(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own, so the concrete type survives a read-back.
            if(sType != "DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT")
                sbXml.AddString(" xsi:type=\"DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT\"");
            // Each attribute is emitted only when set, and its value goes through AddEscaped
            // rather than being written raw.
            if(m_S != null)
            {
                sbXml.AddString(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.AddString('"');
            }
            if(m_T != null)
            {
                sbXml.AddString(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.AddString('"');
            }
            sbXml.AddString('>', '\r', '\n');
            // Children are written in the same order dtc expects them, which keeps output readable
            // by dtc.
            if(m_BIT_NUMBER != null)
                m_BIT_NUMBER.ToXml(sbXml, "BIT-NUMBER", "POSITIVE-INTEGER");
            if(m_CONTROLLED_DATA_ELEMENT_REFS != null)
                m_CONTROLLED_DATA_ELEMENT_REFS.ToXml(sbXml, "CONTROLLED-DATA-ELEMENT-REFS");
            sbXml.AddEndTag(sTag);
        }

        public static DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends, and whether an end tag was scanned is
            // discarded at this level.
            using(var s = new SarScanner(sXml, "DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT", false))
            {
                bool bScanEndTag;
                return dtc(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Parses attributes and children starting just after the element name, and returns the
        /// object. bScanEndTag is false when ScanEndTag returns false, and in that case no children
        /// are read.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT dtc(SarScanner s, out bool bScanEndTag)
        {
            var _n1 = new DIAGNOSTIC_CONTROL_ENABLE_MASK_BIT();
            var _S = false;
            var _T = false;
            // Each pass handles one attribute; the loop exits only at '>' or '/>'.
            while(true)
            {
                s.SetScanStatus();
                s.PositionChk(2);
                s.tScanS = "S";
                // Reads two characters as one 32-bit word and compares them in a single step
                // against the attribute-name constant.
                if(*(uint*)(s.str + s.ptr) == 3997779u)
                {
                    s.ptr += 2;
                    // A repeated S or T attribute is an error; the flags make only the first
                    // occurrence acceptable.
                    if(_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.lineNo);
                    _n1.m_S = s.Value();
                    _S = true;
                }
                else
                {
                    s.tScanS = "T";
                    if(*(uint*)(s.str + s.ptr) == 3997780u)
                    {
                        s.ptr += 2;
                        if(_T)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.lineNo);
                        _n1.m_T = s.Value();
                        _T = true;
                    }
                    else
                    {
                        // Attributes other than S and T are skipped, so unknown attributes don't
                        // stop parsing.
                        if(s.str[s.ptr] == '>' || s.str[s.ptr] == '/' && s.str[s.ptr + 1] == '>')
                            break;
                        s.SkipAttribute();
                    }
                }
            }
            s.tScanS = null;
            bScanEndTag = true;
            // A plain '>' means children follow; otherwise ScanEndTag decides.
            if(s.str[s.ptr] == '>')
                s.ptr++;
            else
                bScanEndTag = s.ScanEndTag();
            if(bScanEndTag)
            {
                s.SetScanStatus();
                // The expected child name is pushed for the duration of the child's parse and
                // popped at 143 whether or not the child matched.
                s.stack[++s.sp] = "BIT-NUMBER";
                // The count passed covers the characters that the comparisons and TagNameEnds
                // below inspect.
                s.PositionChk(12);
                // The OR of all differences is zero only if every compared word equals its
                // constant, so one test replaces several; TagNameEnds then rejects a longer name
                // that shares the prefix.
                if(s.str[s.ptr] == '<'
                    && s.str[s.ptr + 1] == 'B'
                    && (*(long*)(s.str + s.ptr + 1) - 12666734734016578L
                        | *(long*)(s.str + s.ptr + 5) - 18577679180955726L
                        | (long)(*(uint*)(s.str + s.ptr + 9) - 5374021u)) == 0L
                    && s.TagNameEnds(11u))
                {
                    // Skips '<' plus the ten characters of BIT-NUMBER.
                    s.ptr += 11;
                    bool b_bRc;
                    _n1.m_BIT_NUMBER = POSITIVE_INTEGER.odk(s, out b_bRc);
                    // When the child parser reports it consumed a start tag with content, a
                    // matching closing tag must come next.
                    if(b_bRc)
                    {
                        s.PositionChk(13);
                        // A mismatch is reported through ReportTagMissError, after which the
                        // pointer still advances past the expected closing-tag length.
                        if(((long)(*(uint*)(s.str + s.ptr) - 3080252u)
                            | *(long*)(s.str + s.ptr + 2) - 12666734734016578L
                            | *(long*)(s.str + s.ptr + 6) - 18577679180955726L
                            | (long)(*(uint*)(s.str + s.ptr + 10) - 5374021u)) != 0L)
                            s.ReportTagMissError("BIT-NUMBER");
                        s.ptr += 12;
                        // Anything between the name and '>' in the closing tag is passed over by
                        // SkipTagEnd.
                        if(s.str[s.ptr] == '>')
                            s.ptr++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.sp--;
                s.SetScanStatus();
                // Because each child is tried only once and in this order, a
                // CONTROLLED-DATA-ELEMENT-REFS placed before BIT-NUMBER leaves BIT-NUMBER unread.
                s.stack[++s.sp] = "CONTROLLED-DATA-ELEMENT-REFS";
                s.PositionChk(30);
                if(s.str[s.ptr] == '<'
                    && s.str[s.ptr + 1] == 'C'
                    && (*(long*)(s.str + s.ptr + 1) - 23644233056321603L
                        | *(long*)(s.str + s.ptr + 5) - 21392424652701778L
                        | *(long*)(s.str + s.ptr + 9) - 19140491694309445L
                        | *(long*)(s.str + s.ptr + 13) - 12666653130358849L
                        | *(long*)(s.str + s.ptr + 17) - 21673869564444741L
                        | *(long*)(s.str + s.ptr + 21) - 12666734734344261L
                        | *(long*)(s.str + s.ptr + 25) - 23362723719217234L) == 0L
                    && s.TagNameEnds(29u))
                {
                    // Skips '<' plus the 28 characters of CONTROLLED-DATA-ELEMENT-REFS.
                    s.ptr += 29;
                    bool b_bRc;
                    _n1.m_CONTROLLED_DATA_ELEMENT_REFS = DIAGNOSTIC_CONTROL_ENABLE_MASK_BITCONTROLLED_DATA_ELEMENT_REFS.dtb(s, out b_bRc);
                    if(b_bRc)
                    {
                        s.PositionChk(31);
                        if(((long)(*(uint*)(s.str + s.ptr) - 3080252u)
                            | *(long*)(s.str + s.ptr + 2) - 23644233056321603L
                            | *(long*)(s.str + s.ptr + 6) - 21392424652701778L
                            | *(long*)(s.str + s.ptr + 10) - 19140491694309445L
                            | *(long*)(s.str + s.ptr + 14) - 12666653130358849L
                            | *(long*)(s.str + s.ptr + 18) - 21673869564444741L
                            | *(long*)(s.str + s.ptr + 22) - 12666734734344261L
                            | *(long*)(s.str + s.ptr + 26) - 23362723719217234L) != 0L)
                            s.ReportTagMissError("CONTROLLED-DATA-ELEMENT-REFS");
                        // 30 is '</' plus the 28-character name.
                        s.ptr += 30;
                        if(s.str[s.ptr] == '>')
                            s.ptr++;
                        else
                            s.SkipTagEnd();
                    }
                }
                s.sp--;
                s.SetScanStatus();
            }
            else
            {
                // For an element without children, only the attributes are set on the returned
                // object.
                s.SetScanStatus();
            }
            return _n1;
        }
    }
}
