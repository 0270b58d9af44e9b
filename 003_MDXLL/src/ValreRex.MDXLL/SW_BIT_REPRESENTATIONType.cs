using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_BIT_REPRESENTATIONType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class SW_BIT_REPRESENTATIONType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected BIT_POSITIONType m_BIT_POSITION;
        protected NUMBER_OF_BITSType m_NUMBER_OF_BITS;

        public string S { get { return m_S; } set { m_S = (string)value; } }
        public string SI { get { return m_SI; } set { m_SI = (string)value; } }
        public string T { get { return m_T; } set { m_T = (string)value; } }
        public string VIEW { get { return m_VIEW; } set { m_VIEW = (string)value; } }
        public BIT_POSITIONType BIT_POSITION { get { return m_BIT_POSITION; } set { m_BIT_POSITION = (BIT_POSITIONType)value; } }
        public NUMBER_OF_BITSType NUMBER_OF_BITS { get { return m_NUMBER_OF_BITS; } set { m_NUMBER_OF_BITS = (NUMBER_OF_BITSType)value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag) { ToXml_Internal(sbXml, sTag); sbXml.A_Emit('\r', '\n'); }
        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag)
        {
            int iTlength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 6 + (m_SI != null ? m_SI.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);
            sbXml.B_EnsureCapacity((uint)iTlength); sbXml.A_Emit('<');
            sbXml.A_Emit(sTag);
            if (m_S != null) { sbXml.A_Emit(" S=\""); sbXml.A_EmitEscaped(m_S); sbXml.A_Emit('\"'); }
            if (m_SI != null) { sbXml.A_Emit(" SI=\""); sbXml.A_EmitEscaped(m_SI); sbXml.A_Emit('\"'); }
            if (m_T != null) { sbXml.A_Emit(" T=\""); sbXml.A_EmitEscaped(m_T); sbXml.A_Emit('\"'); }
            if (m_VIEW != null) { sbXml.A_Emit(" VIEW=\""); sbXml.A_EmitEscaped(m_VIEW); sbXml.A_Emit('\"'); }
            sbXml.A_Emit('>', '\r', '\n');
            if (m_BIT_POSITION != null) { m_BIT_POSITION.ToXml(sbXml, "BIT-POSITION"); }
            if (m_NUMBER_OF_BITS != null) { m_NUMBER_OF_BITS.ToXml(sbXml, "NUMBER-OF-BITS"); }
            sbXml.B_EmitEndTag(sTag);
        }

        public static SW_BIT_REPRESENTATIONType FromXml(string sXml)
            { using(Scanner scanner = new Scanner(sXml, "SW-BIT-REPRESENTATIONType", false)) { return FromXml_Internal(scanner, out bool _); } }

        internal static unsafe SW_BIT_REPRESENTATIONType FromXml_Internal(Scanner s, out bool bScanEndTag)
        {
            SW_BIT_REPRESENTATIONType x = new SW_BIT_REPRESENTATIONType();
            bool bS = false;
            bool bSI = false;
            bool bT = false;
            bool bVIEW = false;
            while (true) {
                s.A_EmitEndTagMatchOrWhitespace();
                s.A_EnsureReadCapacity(5);
                char* p = s.m_pBuffer + s.m_peek;
                s.m_LookaheadTag = "S";
                if (*(uint*)p == 0x003D0053u) // "S="
                {
                    s.m_peek += 2;
                    if (bS) { throw new XmlScanException(Error.RepeatedTag, "S", s.nameBase); }
                    x.m_S = s.A_GetString(); bS = true; }
                else {
                    s.m_LookaheadTag = "SI";
                    if (*(uint*)p == 0x00490053u && p[2] == '=') // "SI="
                    {
                        s.m_peek += 3;
                        if (bSI) { throw new XmlScanException(Error.RepeatedTag, "SI", s.nameBase); }
                        x.m_SI = s.A_GetString(); bSI = true; }
                    else {
                        s.m_LookaheadTag = "T";
                        if (*(uint*)p == 0x003D0054u) // "T="
                        {
                            s.m_peek += 2;
                            if (bT) { throw new XmlScanException(Error.RepeatedTag, "T", s.nameBase); }
                            x.m_T = s.A_GetString(); bT = true; }
                        else {
                            s.m_LookaheadTag = "VIEW";
                            if (p[0] == 'V' && *(long*)p == 0x0057004500490056L && p[4] == '=') // "VIEW="
                            {
                                s.m_peek += 5;
                                if (bVIEW) { throw new XmlScanException(Error.RepeatedTag, "VIEW", s.nameBase); }
                                x.m_VIEW = s.A_GetString(); bVIEW = true; }
                            else {
                                if (p[0] == '>' || (p[0] == '/' && p[1] == '>')) break;
                                s.A_ExhaustUnknownElementOrAttribute();
                            }
                        }
                    }
                }
            }

            s.m_LookaheadTag = null;
            // Scan over optional whitespace and `>` at end of open tag.
            bScanEndTag = true;
            if (s.m_pBuffer[s.m_peek] == '>') { s.m_peek += 1; } else { bScanEndTag = s.A_GetEndBracket(); }
            if (bScanEndTag) {
            s.A_EmitEndTagMatchOrWhitespace();
            s.nestingLevel++; s.nestingTag[s.nestingLevel] = "BIT-POSITION";
            s.A_EnsureReadCapacity(14);
            char* p = s.m_pBuffer + s.m_peek;
            // "<BIT-POSITION"
            if (p[0] == '<' && p[1] == 'B' && *(long*)(p + 1) == 0x002D005400490042L && *(long*)(p + 5) == 0x00490053004F0050L && *(long*)(p + 9) == 0x004E004F00490054L && s.A_Peek64_DangerMarginBeforeOverread(13))
            {
                s.m_peek += 13;
                bool b32 = false;
                x.m_BIT_POSITION = BIT_POSITIONType.FromXml_Internal(s, out b32);
                if (b32) {
                    s.A_EnsureReadCapacity(15);
                    p = s.m_pBuffer + s.m_peek;
                    // "</BIT-POSITION"
                    if (*(uint*)p != 0x002F003Cu || *(long*)(p + 2) != 0x002D005400490042L || *(long*)(p + 6) != 0x00490053004F0050L || *(long*)(p + 10) != 0x004E004F00490054L) { s.A_SetXmlLoadError("BIT-POSITION"); }
                    s.m_peek += 14;
                    if (s.m_pBuffer[s.m_peek] == '>') { s.m_peek += 1; } else { s.A_ScanBracketsAfterEndTag(); }
                }
            }
            s.nestingLevel--;
            s.A_EmitEndTagMatchOrWhitespace();
            s.nestingLevel++; s.nestingTag[s.nestingLevel] = "NUMBER-OF-BITS";
            s.A_EnsureReadCapacity(16);
            p = s.m_pBuffer + s.m_peek;
            // "<NUMBER-OF-BITS"
            if (p[0] == '<' && p[1] == 'N' && *(long*)(p + 1) == 0x0042004D0055004EL && *(long*)(p + 5) == 0x004F002D00520045L && *(long*)(p + 9) == 0x00490042002D0046L && *(uint*)(p + 13) == 0x00530054u && s.A_Peek64_DangerMarginBeforeOverread(15))
            {
                s.m_peek += 15;
                bool b32 = false;
                x.m_NUMBER_OF_BITS = NUMBER_OF_BITSType.FromXml_Internal(s, out b32);
                if (b32) {
                    s.A_EnsureReadCapacity(17);
                    p = s.m_pBuffer + s.m_peek;
                    // "</NUMBER-OF-BITS"
                    if (*(uint*)p != 0x002F003Cu || *(long*)(p + 2) != 0x0042004D0055004EL || *(long*)(p + 6) != 0x004F002D00520045L || *(long*)(p + 10) != 0x00490042002D0046L || *(uint*)(p + 14) != 0x00530054u) { s.A_SetXmlLoadError("NUMBER-OF-BITS"); }
                    s.m_peek += 16;
                    if (s.m_pBuffer[s.m_peek] == '>') { s.m_peek += 1; } else { s.A_ScanBracketsAfterEndTag(); }
                }
            }
            s.nestingLevel--;
            s.A_EmitEndTagMatchOrWhitespace();
            }
            else { s.A_EmitEndTagMatchOrWhitespace(); }
            return x;
        }
    } // class SW_BIT_REPRESENTATIONType
}
