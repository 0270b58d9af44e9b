/*
 * Converts one reference element to XML and back, with an enum-valued DEST attribute drawn from
 * the client-server operation subtype names, optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * attributes, and text content. The writing side emits the tag, the optional xsi:type, the set
 * attributes and the escaped text. The reading side creates a scanner for the input and walks the
 * attributes in a loop, rejecting duplicates. It then requires DEST and collects the text when the
 * element has content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF : ARRefBase
    {
        /// <summary>
        /// Index into ASLLBase.s_sCLIENT_SERVER_OPERATION__SUBTYPES_ENUM, used both when writing
        /// and when parsing.
        /// </summary>
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; null if parsing met a self-closing element.
        /// </summary>
        protected string m_Value;
        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Appends CR LF after the element; ToXmlX writes the element without it.
        /// </summary>
        unsafe public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXmlX(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        unsafe internal void ToXmlX(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int i;
            // Capacity estimate: fixed parts plus 8 per character of each present optional string.
            // Example: a 10-character sTag with no optional strings gives
            // 5+10+8+23+5+5+8+19+9+59+12 = 163.
            i = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 59 + 12;
            sbXml.EnsureCapacity((uint)i);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // Compared with this class's own type name, so xsi:type appears only when the element
            // is written under another expected type.
            if (sType != "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFTARGET-METHOD-REF")
                sbXml.Write(" xsi:type=\"PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFTARGET-METHOD-REF\"");
            sbXml.Write(" DEST=\"");
            // A negative DEST produces DEST="" without reading the name table.
            if ((int)m_DEST >= 0)
                sbXml.WriteRaw(ASLLBase.s_sCLIENT_SERVER_OPERATION__SUBTYPES_ENUM[(int)m_DEST]);
            sbXml.Write('\"');
            // Null optional strings are omitted entirely, while DEST is always written, possibly
            // empty.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            // Escaped so that markup characters in the text cannot end the element early.
            if (m_Value != null)
                sbXml.WriteEscaped(m_Value);
            sbXml.WriteEnd(sTag);
        }
        unsafe new public static PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF FromXml(string sXml)
        {
            bool b;
            // The scanner is created for the element name TARGET-METHOD-REF and disposed after
            // FromXmlX finishes.
            using (XmlScanner s = new XmlScanner(sXml, "TARGET-METHOD-REF", false))
                return FromXmlX(s, out b);
        }
        /// <summary>
        /// Reads attributes until the start tag closes, then reads the text; bScanEndTag reports
        /// whether content followed.
        /// </summary>
        unsafe internal static PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF FromXmlX(XmlScanner s, out bool bScanEndTag)
        {
            PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF o = new PROVIDED_METHOD_IN_EXECUTABLE_INSTANCE_REFTARGET_METHOD_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.ScanWS();
                // Guarantees 16 readable characters for the widest comparison below, the
                // 16-character BLUEPRINT-VALUE= test.
                s.EnsureMinBuffer(16);
                // sTagDebug records the attribute currently being tried and is cleared once the
                // loop exits.
                s.sTagDebug = "DEST";
                if (s.pIn[s.i8 + 1] == 'E' &&
                    *(ulong*)(s.pIn + s.i8) == 0x0054005300450044UL &&
                    s.pIn[s.i8 + 4] == '=')
                {
                    s.i8 += 5;// "DEST="
                    // A second occurrence of any recognised attribute throws TagDuplicate with the
                    // current line.
                    if (bDEST)
                        throw new XmlScanException(Error.TagDuplicate, "DEST", s.iLine);
                    o.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ScanEnum(ASLLBase.s_sCLIENT_SERVER_OPERATION__SUBTYPES_ENUM);
                    bDEST = true;
                    continue;
                }
                s.sTagDebug = "S";
                // Compares the one-letter name and '=' together in one 32-bit read.
                if (*(uint*)(s.pIn + s.i8) == 0x003D0053u)
                {
                    s.i8 += 2; // "S="
                    if (bS)
                        throw new XmlScanException(Error.TagDuplicate, "S", s.iLine);
                    o.m_S = s.ReadStringUnescaped();
                    bS = true;
                    continue;
                }
                s.sTagDebug = "T";
                if (*(uint*)(s.pIn + s.i8) == 0x003D0054u)
                {
                    s.i8 += 2; // "T="
                    if (bT)
                        throw new XmlScanException(Error.TagDuplicate, "T", s.iLine);
                    o.m_T = s.ReadStringUnescaped();
                    bT = true;
                    continue;
                }
                s.sTagDebug = "BASE";
                if (s.pIn[s.i8 + 1] == 'A' &&
                    *(ulong*)(s.pIn + s.i8) == 0x0045005300410042UL &&
                    s.pIn[s.i8 + 4] == '=')
                {
                    s.i8 += 5; // "BASE="
                    if (bBASE)
                        throw new XmlScanException(Error.TagDuplicate, "BASE", s.iLine);
                    o.m_BASE = s.ReadStringUnescaped();
                    bBASE = true;
                    continue;
                }
                s.sTagDebug = "BLUEPRINT-VALUE";
                if (s.pIn[s.i8 + 1] == 'L' &&
                    *(ulong*)(s.pIn + s.i8) == 0x00450055004C0042UL &&
                    *(ulong*)(s.pIn + s.i8 + 4) == 0x004E004900520050UL &&
                    *(ulong*)(s.pIn + s.i8 + 8) == 0x00410056002D0054UL &&
                    *(ulong*)(s.pIn + s.i8 + 12) == 0x003D00450055004CUL)
                {
                    s.i8 += 16; // "BLUEPRINT-VALUE="
                    if (bBLUEPRINT_VALUE)
                        throw new XmlScanException(Error.TagDuplicate, "BLUEPRINT-VALUE", s.iLine);
                    o.m_BLUEPRINT_VALUE = s.ReadStringUnescaped();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sTagDebug = "INDEX";
                // INDEX= is six characters, so one 64-bit read plus one 32-bit read covers it.
                if (s.pIn[s.i8 + 1] == 'N' &&
                    *(ulong*)(s.pIn + s.i8) == 0x00450044004E0049UL &&
                    *(uint*)(s.pIn + s.i8 + 4) == 0x003D0058u)
                {
                    s.i8 += 6; // "INDEX="
                    if (bINDEX)
                        throw new XmlScanException(Error.TagDuplicate, "INDEX", s.iLine);
                    o.m_INDEX = s.ReadStringUnescaped();
                    bINDEX = true;
                    continue;
                }
                // Loop exit; any other text here is treated as an unknown attribute and skipped.
                if (s.pIn[s.i8] == '>' || (s.pIn[s.i8] == '/' && s.pIn[s.i8 + 1] == '>'))
                    break;
                s.SkipAtribute();
            }
            s.sTagDebug = null;
            // Thrown only after all attributes are read, so a missing DEST is reported even if
            // other attributes were valid.
            if (!bDEST)
                throw new XmlScanException(Error.TagMissing, "PROVIDED-METHOD-IN-EXECUTABLE-INSTANCE-REFTARGET-METHOD-REF", s.iLine);
            bScanEndTag = true;
            // After '>' content always follows; on any other ending, ScanSmart's result decides
            // whether to read text.
            if (s.pIn[s.i8] == '>')
                s.i8++;
            else
                bScanEndTag = s.ScanSmart();
            if (bScanEndTag)
            {
                string sBefore;
                sBefore = s.ReadString();
                // m_Value is set only on this path, so a self-closing element leaves it null.
                o.m_Value = sBefore + s.ReadRemainder();
                s.ScanWS();
            }
            else
                s.ScanWS();
            return o;
        }
    }
}
