/*
 * Two parallel classes each hold a DEST enum, a reference path in Value and the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX strings, and convert them to and from XML. Writing runs ToXml
 * into WriteXml, which first reserves an estimated length on the XmlStreamWriter and then appends
 * the start tag, the attributes, the escaped text and the end tag. Reading runs FromXml into Load,
 * which walks the attribute list on an XmlStreamScanner by comparing raw characters at its current
 * position, requires DEST, and then reads the element text. The two classes differ only in the
 * DEST enum type, its name table in EnumNames, the xsi:type text and the tag the scanner is opened
 * on.
 */
using ValreRex.Xml.Dialects.File_VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF;
using System;

namespace ValreRex.ASLL
{
    public partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF : ARRefBase
    {
        /// <summary>
        /// Held as the enum value; WriteXml turns it into a name through
        /// EnumNames.RootSwCompositionPrototypeSubtypes, and Load parses it back with the same
        /// table.
        /// </summary>
        protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Destination
        /// </summary>
        public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// Element text. When it is null, WriteXml writes an empty body between the start and end
        /// tags, and Load leaves it null unless it goes on to read content after the start tag.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// the whole reference path
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>put this class instance into a XML file</summary>
        /// <param name="sbXml">XML file stream writer</param>
        /// <param name="sTag">the tag name of this class instance</param>
        /// <param name="sType">the xsi:type of this class instance</param> 
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            // WriteXml appends no line break, so ToXml adds the CRLF after the end tag.
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>put this class into a XML file</summary>
        /// <param name="sbXml">XML file stream writer</param>
        /// <param name="sTag">the tag name of this class instance</param>
        /// <param name="sType">the xsi:type of this class instance</param> 
        /// <remarks>the calculated length may exceeds the actual file size, because the escape(&amp;quot;) of some string in the time of saving the file.</remarks>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the output size: a constant part, plus the tag length, plus 8
            // characters for every character of each non-null attribute string, so that escaped
            // characters still fit. For example, with sTag "CONTEXT-ROOT-COMPOSITION-REF" (28
            // characters) and only S = "ab" set, the total is 163 + 28 + 16 = 207.
            int nxNeedLen = 5 + sTag.Length + 8 + 29 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 63 + 12;
            // The space is reserved before any Append, so the appends below work within one
            // reservation.
            sbXml.AddLength((uint)nxNeedLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type differs from
            // this class's own type name.
            if (sType != "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF") sbXml.Append(" xsi:type=\"VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF\"");
            // DEST is written on every call, because Load throws AttributeMissing for an element
            // that lacks it.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.AppendName(EnumNames.RootSwCompositionPrototypeSubtypes[(int)m_DEST]);
            sbXml.Append('\"');
            // The optional attributes follow in a fixed order, S, T, BASE, BLUEPRINT-VALUE, INDEX,
            // and each one is left out entirely when its field is null.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // The text is escaped the same way as the attribute values, then the end tag reuses
            // sTag.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendXmlEndTag(sTag);
        }

        /// <summary>load this class instance from a XML File</summary>
        /// <param name="sXml">XML File</param>
        public static VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is opened on the string with "CONTEXT-ROOT-COMPOSITION-REF" as its tag,
            // and the using block disposes it even when Load throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-ROOT-COMPOSITION-REF", false))
            {
                // The end-tag flag matters only to callers that go on scanning siblings, so it is
                // discarded here.
                return Load(s, out _);
            }
        }

        /// <summary>Load this structure instance from XML</summary>
        /// <param name="s">Xml File Stream</param>
        /// <param name="bScanEndTag">Scan the End-Tag after this structure data</param>
        /// <returns>Structure instance</returns>
        internal static unsafe VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF Load(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF clsNewInstance = new VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ROOT_COMPOSITION_REF();
            // One flag per attribute: it catches a repeated attribute as DupeAttribute, and for
            // DEST it also drives the missing-attribute check after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass tries to match one attribute name at the current position; a match
            // consumes that attribute and restarts the loop, and the loop ends only at '>' or
            // '/>'.
            while (true)
            {
                s.SkipWhiteSpace();
                // The 16 requested characters match the longest test below, "BLUEPRINT-VALUE=",
                // which reads positions nb through nb+15.
                s.AddLength(16);
                // Records which attribute is being tried; it is set before every test and reset to
                // null after the loop.
                s.m_sCurEleName = "DEST";
                if (s.nx[s.nb] == 'D' && s.nx[s.nb + 1] == 'E' && s.nx[s.nb + 2] == 'S' && s.nx[s.nb + 3] == 'T' && s.nx[s.nb + 4] == '=')
                {
                    // The position moves past "DEST=" before the duplicate check, and GetEnum then
                    // reads the quoted value and maps it through the same name table the writer
                    // uses.
                    s.nb += 5;
                    if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "DEST", s.fCur);
                    clsNewInstance.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(EnumNames.RootSwCompositionPrototypeSubtypes);
                    bDEST = true;
                    continue;
                }
                s.m_sCurEleName = "S";
                // Reads the two UTF-16 code units 'S' and '=' as one 32-bit value, which equals
                // 0x003d0053 in little-endian order; "T=" below is tested the same way.
                if (*(UInt32*)(s.nx + s.nb) == 0x003d0053 /* S= */)
                {
                    s.nb += 2;
                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "S", s.fCur);
                    clsNewInstance.m_S = s.GetString();
                    bS = true;
                    continue;
                }
                s.m_sCurEleName = "T";
                if (*(UInt32*)(s.nx + s.nb) == 0x003d0054 /* T= */)
                {
                    s.nb += 2;
                    if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "T", s.fCur);
                    clsNewInstance.m_T = s.GetString();
                    bT = true;
                    continue;
                }
                s.m_sCurEleName = "BASE";
                // BASE and BLUEPRINT-VALUE share their first letter, so each is compared in full,
                // including the '=', before the position moves.
                if (s.nx[s.nb] == 'B' && s.nx[s.nb + 1] == 'A' && s.nx[s.nb + 2] == 'S' && s.nx[s.nb + 3] == 'E' && s.nx[s.nb + 4] == '=')
                {
                    s.nb += 5;
                    if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "BASE", s.fCur);
                    clsNewInstance.m_BASE = s.GetString();
                    bBASE = true;
                    continue;
                }
                s.m_sCurEleName = "BLUEPRINT-VALUE";
                if (s.nx[s.nb] == 'B' && s.nx[s.nb + 1] == 'L' && s.nx[s.nb + 2] == 'U' && s.nx[s.nb + 3] == 'E' && s.nx[s.nb + 4] == 'P' && s.nx[s.nb + 5] == 'R' && s.nx[s.nb + 6] == 'I' && s.nx[s.nb + 7] == 'N' && s.nx[s.nb + 8] == 'T' && s.nx[s.nb + 9] == '-' && s.nx[s.nb + 10] == 'V' && s.nx[s.nb + 11] == 'A' && s.nx[s.nb + 12] == 'L' && s.nx[s.nb + 13] == 'U' && s.nx[s.nb + 14] == 'E' && s.nx[s.nb + 15] == '=')
                {
                    s.nb += 16;
                    if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "BLUEPRINT-VALUE", s.fCur);
                    clsNewInstance.m_BLUEPRINT_VALUE = s.GetString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sCurEleName = "INDEX";
                // INDEX is the last name tried; text that matches none of the names falls through
                // to the end-of-tag test.
                if (s.nx[s.nb] == 'I' && s.nx[s.nb + 1] == 'N' && s.nx[s.nb + 2] == 'D' && s.nx[s.nb + 3] == 'E' && s.nx[s.nb + 4] == 'X' && s.nx[s.nb + 5] == '=')
                {
                    s.nb += 6;
                    if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "INDEX", s.fCur);
                    clsNewInstance.m_INDEX = s.GetString();
                    bINDEX = true;
                    continue;
                }
                // Both '>' and '/>' end the attribute list; the scanner is not advanced here, so
                // the code after the loop can tell the two apart.
                if (s.nx[s.nb] == '>' || (s.nx[s.nb] == '/' && s.nx[s.nb + 1] == '>')) break;
                // Anything that is neither a known attribute nor the end of the start tag goes to
                // SkipTag, and then the loop tries again.
                s.SkipTag();
            }
            s.m_sCurEleName = null;
            // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX may all
            // be absent and stay null.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ROOT-COMPOSITION-REF", s.fCur);

            // The flag defaults to true for the plain '>' case; after '/>' it takes the result of
            // IsSelfCloseTagEnd instead.
            bScanEndTag = true;

            if (s.nx[s.nb] == '>')
                ++s.nb;
            else
                bScanEndTag = s.IsSelfCloseTagEnd();
            // Content is read only when the flag is true, and Value is the GetCData text joined
            // with what GetEndTag returns; otherwise Value stays null.
            if (bScanEndTag)
            {
                string str = s.GetCData();
                clsNewInstance.m_Value = str + s.GetEndTag();
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();

            // Trailing whitespace is skipped on both paths, so the caller resumes at the next
            // markup.
            return clsNewInstance;
        }


    }
    public partial class VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF : ARRefBase
    {
        /// <summary>
        /// Same role as DEST in the root-composition class, but it uses
        /// EnumNames.SwComponentPrototypeSubtypes for both writing and parsing.
        /// </summary>
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Destination
        /// </summary>
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        protected string m_Value;
        /// <summary>
        /// the whole reference path
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>put this class instance into a XML file</summary>
        /// <param name="sbXml">XML file stream writer</param>
        /// <param name="sTag">the tag name of this class instance</param>
        /// <param name="sType">the xsi:type of this class instance</param> 
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag, sType);
            // As in the class above, WriteXml leaves the line open and ToXml adds the CRLF.
            sbXml.Append('\r', '\n');
        }

        /// <summary>put this class into a XML file</summary>
        /// <param name="sbXml">XML file stream writer</param>
        /// <param name="sTag">the tag name of this class instance</param>
        /// <param name="sType">the xsi:type of this class instance</param> 
        /// <remarks>the calculated length may exceeds the actual file size, because the escape(&amp;quot;) of some string in the time of saving the file.</remarks>
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same estimate as above with a constant part of 156. For example, with sTag
            // "CONTEXT-ATOMIC-COMPONENT-REF" (28 characters) and only INDEX = "3" set, the total
            // is 156 + 28 + 8 = 192.
            int nxNeedLen = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 63 + 12;
            sbXml.AddLength((uint)nxNeedLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The own type name checked here is
            // "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ATOMIC-COMPONENT-REF".
            if (sType != "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ATOMIC-COMPONENT-REF") sbXml.Append(" xsi:type=\"VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ATOMIC-COMPONENT-REF\"");
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.AppendName(EnumNames.SwComponentPrototypeSubtypes[(int)m_DEST]);
            sbXml.Append('\"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            sbXml.Append('>');
            // The element text is written escaped; when it is null the element body is empty.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendXmlEndTag(sTag);
        }

        /// <summary>load this class instance from a XML File</summary>
        /// <param name="sXml">XML File</param>
        public static VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner starts on "CONTEXT-ATOMIC-COMPONENT-REF"; the rest of the parsing is the
            // shared Load pattern.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-ATOMIC-COMPONENT-REF", false))
            {
                return Load(s, out _);
            }
        }

        /// <summary>Load this structure instance from XML</summary>
        /// <param name="s">Xml File Stream</param>
        /// <param name="bScanEndTag">Scan the End-Tag after this structure data</param>
        /// <returns>Structure instance</returns>
        internal static unsafe VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF Load(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF clsNewInstance = new VARIABLE_ACCESS_IN_ECU_INSTANCE_REFCONTEXT_ATOMIC_COMPONENT_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhiteSpace();
                // The 16 requested characters again match the longest comparison,
                // "BLUEPRINT-VALUE=".
                s.AddLength(16);
                s.m_sCurEleName = "DEST";
                if (s.nx[s.nb] == 'D' && s.nx[s.nb + 1] == 'E' && s.nx[s.nb + 2] == 'S' && s.nx[s.nb + 3] == 'T' && s.nx[s.nb + 4] == '=')
                {
                    s.nb += 5;
                    if (bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "DEST", s.fCur);
                    clsNewInstance.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(EnumNames.SwComponentPrototypeSubtypes);
                    bDEST = true;
                    continue;
                }
                s.m_sCurEleName = "S";
                // The same 32-bit two-character test for "S=" as in the other class.
                if (*(UInt32*)(s.nx + s.nb) == 0x003d0053 /* S= */)
                {
                    s.nb += 2;
                    if (bS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "S", s.fCur);
                    clsNewInstance.m_S = s.GetString();
                    bS = true;
                    continue;
                }
                s.m_sCurEleName = "T";
                if (*(UInt32*)(s.nx + s.nb) == 0x003d0054 /* T= */)
                {
                    s.nb += 2;
                    if (bT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "T", s.fCur);
                    clsNewInstance.m_T = s.GetString();
                    bT = true;
                    continue;
                }
                s.m_sCurEleName = "BASE";
                if (s.nx[s.nb] == 'B' && s.nx[s.nb + 1] == 'A' && s.nx[s.nb + 2] == 'S' && s.nx[s.nb + 3] == 'E' && s.nx[s.nb + 4] == '=')
                {
                    s.nb += 5;
                    if (bBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "BASE", s.fCur);
                    clsNewInstance.m_BASE = s.GetString();
                    bBASE = true;
                    continue;
                }
                s.m_sCurEleName = "BLUEPRINT-VALUE";
                if (s.nx[s.nb] == 'B' && s.nx[s.nb + 1] == 'L' && s.nx[s.nb + 2] == 'U' && s.nx[s.nb + 3] == 'E' && s.nx[s.nb + 4] == 'P' && s.nx[s.nb + 5] == 'R' && s.nx[s.nb + 6] == 'I' && s.nx[s.nb + 7] == 'N' && s.nx[s.nb + 8] == 'T' && s.nx[s.nb + 9] == '-' && s.nx[s.nb + 10] == 'V' && s.nx[s.nb + 11] == 'A' && s.nx[s.nb + 12] == 'L' && s.nx[s.nb + 13] == 'U' && s.nx[s.nb + 14] == 'E' && s.nx[s.nb + 15] == '=')
                {
                    s.nb += 16;
                    if (bBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "BLUEPRINT-VALUE", s.fCur);
                    clsNewInstance.m_BLUEPRINT_VALUE = s.GetString();
                    bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.m_sCurEleName = "INDEX";
                if (s.nx[s.nb] == 'I' && s.nx[s.nb + 1] == 'N' && s.nx[s.nb + 2] == 'D' && s.nx[s.nb + 3] == 'E' && s.nx[s.nb + 4] == 'X' && s.nx[s.nb + 5] == '=')
                {
                    s.nb += 6;
                    if (bINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DupeAttribute, "INDEX", s.fCur);
                    clsNewInstance.m_INDEX = s.GetString();
                    bINDEX = true;
                    continue;
                }
                // The loop ends only at the end of the start tag; unknown text goes to SkipTag and
                // the loop repeats.
                if (s.nx[s.nb] == '>' || (s.nx[s.nb] == '/' && s.nx[s.nb + 1] == '>')) break;
                s.SkipTag();
            }
            s.m_sCurEleName = null;
            // A missing DEST fails the whole load, and the error names this element type.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeMissing, "VARIABLE-ACCESS-IN-ECU-INSTANCE-REFCONTEXT-ATOMIC-COMPONENT-REF", s.fCur);

            bScanEndTag = true;

            if (s.nx[s.nb] == '>')
                ++s.nb;
            else
                bScanEndTag = s.IsSelfCloseTagEnd();
            // Content and end tag are read only when the flag is true; otherwise Value stays null.
            if (bScanEndTag)
            {
                string str = s.GetCData();
                clsNewInstance.m_Value = str + s.GetEndTag();
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();

            // The new instance is returned with every attribute not seen in the input still null,
            // except DEST, which is guaranteed set.
            return clsNewInstance;
        }


    }
}
