using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALIBRATION_ACCESSType;
using ValreRex.Xml.Helper;

namespace ValreRex.MDXLL {
    public class SW_CALIBRATION_ACCESSType {
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;

        public string S { get { return m_S; } set { m_S = (string)value; } }
        public string SI { get { return m_SI; } set { m_SI = (string)value; } }
        public string T { get { return m_T; } set { m_T = (string)value; } }
        public string VIEW { get { return m_VIEW; } set { m_VIEW = (string)value; } }
        public string Value { get { return m_Value; } set { m_Value = (string)value; } }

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
            sbXml.A_Emit('>');
            if (m_Value != null) { sbXml.A_EmitEscaped(m_Value); }
            sbXml.B_EmitEndTag(sTag);
        }

        public static SW_CALIBRATION_ACCESSType FromXml(string sXml)
            { using(Scanner scanner = new Scanner(sXml, "SW-CALIBRATION-ACCESSType", false)) { return FromXml_Internal(scanner, out bool _); } }

        internal static unsafe SW_CALIBRATION_ACCESSType FromXml_Internal(Scanner s, out bool bScanEndTag)
        {
            SW_CALIBRATION_ACCESSType x = new SW_CALIBRATION_ACCESSType();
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
            if (bScanEndTag) { // Read value
                string s0 = s.A_GetOptionalStringContent();
                x.m_Value = s0 + s.A_GetStringContent();
                s.A_EmitEndTagMatchOrWhitespace();
            } else { s.A_EmitEndTagMatchOrWhitespace(); }
            return x;
        }
    } // class SW_CALIBRATION_ACCESSType
}
