/*
 * Writes and reads two XML reference elements, each with a required DEST enum attribute, optional
 * S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and optional text content. In each
 * class, the public ToXml and FromXml call VToolbox.INSTANCE.require() and then hand off to the
 * internal _ToXml and _FromXml, which work directly on a writer or scanner the caller supplies.
 * Writing reserves an estimated length first, then emits the start tag, the attributes in a fixed
 * order, the text and the end tag. Reading accepts the attributes in any order by comparing raw
 * UTF-16 characters through pointers, rejects duplicates and a missing DEST, and then reads the
 * text up to the end tag. The two classes differ only in the DEST enum type and in their element
 * and type names.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_TO_MACHINE_MAPPINGPROCESS_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PROCESS_TO_MACHINE_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// Holds the DEST value, which is required when reading; _FromXml throws if the attribute
        /// is absent.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the element's text content; it stays null when the element is written as an empty
        /// tag.
        /// </summary>
        protected string m_Value;
        public PROCESS__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        /// <summary>
        /// Calls require() before anything is written, then appends a line break after the element;
        /// _ToXml itself adds neither.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            _ToXml(sbXml, sTag, sType);
            sbXml.AppendCrLf();
        }

        /// <summary>
        /// Emits one complete element with no trailing line break, so it can be written inline
        /// inside a larger stream.
        /// </summary>
        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output length: fixed counts for the markup pieces plus 8 per character
            // of each non-null string attribute. With tag "PROCESS-REF" (11 chars) and all
            // optional attributes null, this gives 5+11+8+7+5+5+8+19+9+37+12 = 126. The 37 equals
            // the length of the type name written in xsi:type below.
            int iStreamCount = 5 + sTag.Length + 8 + 7 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 37 + 12;
            sbXml.ReserveStreamLen((uint)(iStreamCount));

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this class's type name, so a matching sType leaves it out.
            if (sType != "PROCESS-TO-MACHINE-MAPPINGPROCESS-REF")
            {
                sbXml.Append(" xsi:type=\"PROCESS-TO-MACHINE-MAPPINGPROCESS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only an enum value below 1 is looked up in the name table; any other value leaves
            // the DEST attribute written as an empty string.
            if ((int)m_DEST < 1)
            {
                // The table string is pinned so that its characters can be passed to the pointer
                // overload of Append.
                fixed (char* p = XmlAttributeValues.enmPROCESS__SUBTYPES_ENUM[(int)m_DEST])
                    sbXml.Append(p);
            }
            sbXml.Append('"');
            // Null string attributes are left out of the output entirely. Present ones are written
            // in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX, whatever order they were read
            // in.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // Null content still yields an explicit start and end tag pair, never the self-closing
            // form.
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        /// <summary>
        /// Parses a single element whose expected name is "PROCESS-REF". The scanner is disposed on
        /// return, and the end-tag flag from _FromXml is discarded.
        /// </summary>
        public static PROCESS_TO_MACHINE_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (var s = new XmlScanner(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name. It reads the attributes, then
        /// the content, and reports through bScanEndTag whether a separate end tag was consumed
        /// (false for "/&gt;"). On return, the scanner is past any trailing whitespace.
        /// </summary>
        internal static unsafe PROCESS_TO_MACHINE_MAPPINGPROCESS_REF _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            // One flag per known attribute records whether it has been seen, so that a second
            // occurrence can be rejected.
            PROCESS_TO_MACHINE_MAPPINGPROCESS_REF typ = new PROCESS_TO_MACHINE_MAPPINGPROCESS_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            // Each pass handles one attribute. The loop ends only at '>' or '/>', and an exception
            // ends the whole parse.
            while (true)
            {

                s.SkipWhiteSpace();
                // Bound is passed 16, which matches the widest comparison below:
                // "BLUEPRINT-VALUE=" reads characters iStream through iStream+15.
                s.Bound(16);
                // sAttr is set to the candidate name before each test and cleared after the loop.
                s.sAttr = "DEST";
                // The check on the second character is a cheap early exit. Then four chars are
                // read as one long and XORed with "DEST" packed first-char-lowest, which matches
                // on a little-endian layout, and the fifth char must be '='. The result is zero
                // only for an exact "DEST=".
                if (s.CharBuffer[s.iStream + 1] == 'E' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'T' << 48) | ((long)'S' << 32) | ((long)'E' << 16) | 'D')) | (long)(s.CharBuffer[s.iStream + 4] ^ '=')) == 0)
                {

                    // Skips the four name characters and the '=', leaving the scanner at the
                    // opening quote of the value.
                    s.iStream += 5;
                    if (bDEST)
                    {
                        // A duplicate is detected only after advancing, so the reported position
                        // lies past the '=' of the second occurrence.
                        throw new XmlScanException(Error.Duplicate, "DEST", s.iStream);
                    }
                    // ScanEnum is given the same name table that _ToXml uses, and its result is
                    // cast to the DEST enum.
                    typ.m_DEST = (PROCESS__SUBTYPES_ENUM)s.ScanEnum(XmlAttributeValues.enmPROCESS__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    s.sAttr = "S";
                    // Reads two chars as one uint and compares them to "S=". The '=' is part of
                    // the match, so longer names that start with S do not take this branch.
                    if ((*(uint*)(s.CharBuffer + s.iStream) ^ (uint)(('=' << 16) | 'S')) == 0)
                    {
                        s.iStream += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.Duplicate, "S", s.iStream);
                        }
                        typ.m_S = s.ScanStringValue();
                        bS = true;
                    }
                    else
                    {
                        s.sAttr = "T";
                        if ((*(uint*)(s.CharBuffer + s.iStream) ^ (uint)(('=' << 16) | 'T')) == 0)
                        {
                            s.iStream += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.Duplicate, "T", s.iStream);
                            }
                            typ.m_T = s.ScanStringValue();
                            bT = true;
                        }
                        else
                        {
                            s.sAttr = "BASE";
                            // Matches "BASE=" in the same way as DEST, with 'A' as the early-exit
                            // check.
                            if (s.CharBuffer[s.iStream + 1] == 'A' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'E' << 48) | ((long)'S' << 32) | ((long)'A' << 16) | 'B')) | (long)(s.CharBuffer[s.iStream + 4] ^ '=')) == 0)
                            {

                                s.iStream += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.Duplicate, "BASE", s.iStream);
                                }
                                typ.m_BASE = s.ScanStringValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.sAttr = "BLUEPRINT-VALUE";
                                // Matches the 16-char "BLUEPRINT-VALUE=" as four longs: "BLUE",
                                // "PRIN", "T-VA" and "LUE=". The four XOR results are ORed so that
                                // a single zero test covers all of them.
                                if (s.CharBuffer[s.iStream + 1] == 'L' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'E' << 48) | ((long)'U' << 32) | ((long)'L' << 16) | 'B')) | (*(long*)(s.CharBuffer + s.iStream + 4) ^ (((long)'N' << 48) | ((long)'I' << 32) | ((long)'R' << 16) | 'P')) | (*(long*)(s.CharBuffer + s.iStream + 8) ^ (((long)'A' << 48) | ((long)'V' << 32) | ((long)'-' << 16) | 'T')) | (*(long*)(s.CharBuffer + s.iStream + 12) ^ (((long)'=' << 48) | ((long)'E' << 32) | ((long)'U' << 16) | 'L'))) == 0)
                                {
                                    s.iStream += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.iStream);
                                    }
                                    typ.m_BLUEPRINT_VALUE = s.ScanStringValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sAttr = "INDEX";
                                    // Matches "INDEX=" as one long for "INDE" plus a uint for
                                    // "X=".
                                    if (s.CharBuffer[s.iStream + 1] == 'N' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'E' << 48) | ((long)'D' << 32) | ((long)'N' << 16) | 'I')) | (*(uint*)(s.CharBuffer + s.iStream + 4) ^ (uint)(('=' << 16) | 'X'))) == 0)
                                    {
                                        s.iStream += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.Duplicate, "INDEX", s.iStream);
                                        }
                                        typ.m_INDEX = s.ScanStringValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // The attribute list ends at '>' or at '/>'; neither is
                                        // consumed here.
                                        if ((*(s.CharBuffer + s.iStream) == '>') || (*(s.CharBuffer + s.iStream) == '/' && *(s.CharBuffer + s.iStream + 1) == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // Any other attribute goes to ScanUnknownAttr, and the
                                            // loop then continues with the next attribute.
                                            s.ScanUnknownAttr();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sAttr = null;
            // DEST is the only required attribute, so a missing DEST throws even when every other
            // attribute is present.
            if (!bDEST)
            {
                throw new XmlScanException(Error.NoAttribute, "PROCESS-TO-MACHINE-MAPPINGPROCESS-REF", s.iStream);
            }
            bScanEndTag = true;
            // A plain '>' is consumed here, and content with an end tag follows. Otherwise
            // TestEmptyTag decides, and a false result means the element closed with "/>".
            if (*(s.CharBuffer + s.iStream) == '>')
            {
                s.iStream++;
            }
            else
            {
                bScanEndTag = s.TestEmptyTag();
            }
            if (bScanEndTag)
            {
                // Value is built from the text before the end tag joined with the string that
                // ScanEndTagAndWhiteSpace returns. An element with "/>" keeps a null Value.
                string sValue = s.ScanUpToEndTag();
                typ.m_Value = sValue + s.ScanEndTagAndWhiteSpace();
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return typ;
        }
    }
    public partial class PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFSSHALL_NOT_RUN_ON_REF : ARRefBase
    {
        /// <summary>
        /// Works the same way as in the class above, but typed as the processor-core subtypes enum.
        /// </summary>
        protected PROCESSOR_CORE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public PROCESSOR_CORE__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            _ToXml(sbXml, sTag, sType);
            sbXml.AppendCrLf();
        }

        /// <summary>
        /// The same writer as the class above, except for the enum table and the type name.
        /// </summary>
        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same formula as above, with 14 in place of 7 and 67 in place of 37, and 67 is the
            // length of this class's type name. With tag "SHALL-NOT-RUN-ON-REF" (20 chars) and no
            // optional strings, this gives 5+20+8+14+5+5+8+19+9+67+12 = 172.
            int iStreamCount = 5 + sTag.Length + 8 + 14 + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_BASE != null) ? m_BASE.Length * 8 : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ((m_INDEX != null) ? m_INDEX.Length * 8 : 0) + 67 + 12;
            sbXml.ReserveStreamLen((uint)(iStreamCount));

            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "PROCESS-TO-MACHINE-MAPPINGSHALL-NOT-RUN-ON-REFSSHALL-NOT-RUN-ON-REF")
            {
                sbXml.Append(" xsi:type=\"PROCESS-TO-MACHINE-MAPPINGSHALL-NOT-RUN-ON-REFSSHALL-NOT-RUN-ON-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // As above, only an enum value below 1 gets a name from the table, and any other value
            // is written as an empty DEST.
            if ((int)m_DEST < 1)
            {
                fixed (char* p = XmlAttributeValues.enmPROCESSOR_CORE__SUBTYPES_ENUM[(int)m_DEST])
                    sbXml.Append(p);
            }
            sbXml.Append('"');
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.Append(m_Value);
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }
        /// <summary>
        /// Parses a single element whose expected name is "SHALL-NOT-RUN-ON-REF", and discards the
        /// end-tag flag.
        /// </summary>
        public static PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFSSHALL_NOT_RUN_ON_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (var s = new XmlScanner(sXml, "SHALL-NOT-RUN-ON-REF", false))
            {
                bool bScanEndTag;
                return _FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// The attribute loop matches the same names with the same pointer comparisons as the class
        /// above. The differences are the enum table passed to ScanEnum and the name given in the
        /// missing-DEST error.
        /// </summary>
        internal static unsafe PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFSSHALL_NOT_RUN_ON_REF _FromXml(XmlScanner s, out bool bScanEndTag)
        {
            PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFSSHALL_NOT_RUN_ON_REF typ = new PROCESS_TO_MACHINE_MAPPINGSHALL_NOT_RUN_ON_REFSSHALL_NOT_RUN_ON_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {

                s.SkipWhiteSpace();
                // As above, 16 covers the widest comparison, "BLUEPRINT-VALUE=".
                s.Bound(16);
                s.sAttr = "DEST";
                if (s.CharBuffer[s.iStream + 1] == 'E' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'T' << 48) | ((long)'S' << 32) | ((long)'E' << 16) | 'D')) | (long)(s.CharBuffer[s.iStream + 4] ^ '=')) == 0)
                {

                    s.iStream += 5;
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.Duplicate, "DEST", s.iStream);
                    }
                    typ.m_DEST = (PROCESSOR_CORE__SUBTYPES_ENUM)s.ScanEnum(XmlAttributeValues.enmPROCESSOR_CORE__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    s.sAttr = "S";
                    if ((*(uint*)(s.CharBuffer + s.iStream) ^ (uint)(('=' << 16) | 'S')) == 0)
                    {
                        s.iStream += 2;
                        if (bS)
                        {
                            throw new XmlScanException(Error.Duplicate, "S", s.iStream);
                        }
                        typ.m_S = s.ScanStringValue();
                        bS = true;
                    }
                    else
                    {
                        s.sAttr = "T";
                        if ((*(uint*)(s.CharBuffer + s.iStream) ^ (uint)(('=' << 16) | 'T')) == 0)
                        {
                            s.iStream += 2;
                            if (bT)
                            {
                                throw new XmlScanException(Error.Duplicate, "T", s.iStream);
                            }
                            typ.m_T = s.ScanStringValue();
                            bT = true;
                        }
                        else
                        {
                            s.sAttr = "BASE";
                            if (s.CharBuffer[s.iStream + 1] == 'A' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'E' << 48) | ((long)'S' << 32) | ((long)'A' << 16) | 'B')) | (long)(s.CharBuffer[s.iStream + 4] ^ '=')) == 0)
                            {

                                s.iStream += 5;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.Duplicate, "BASE", s.iStream);
                                }
                                typ.m_BASE = s.ScanStringValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.sAttr = "BLUEPRINT-VALUE";
                                if (s.CharBuffer[s.iStream + 1] == 'L' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'E' << 48) | ((long)'U' << 32) | ((long)'L' << 16) | 'B')) | (*(long*)(s.CharBuffer + s.iStream + 4) ^ (((long)'N' << 48) | ((long)'I' << 32) | ((long)'R' << 16) | 'P')) | (*(long*)(s.CharBuffer + s.iStream + 8) ^ (((long)'A' << 48) | ((long)'V' << 32) | ((long)'-' << 16) | 'T')) | (*(long*)(s.CharBuffer + s.iStream + 12) ^ (((long)'=' << 48) | ((long)'E' << 32) | ((long)'U' << 16) | 'L'))) == 0)
                                {
                                    s.iStream += 16;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.Duplicate, "BLUEPRINT-VALUE", s.iStream);
                                    }
                                    typ.m_BLUEPRINT_VALUE = s.ScanStringValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sAttr = "INDEX";
                                    if (s.CharBuffer[s.iStream + 1] == 'N' && ((*(long*)(s.CharBuffer + s.iStream) ^ (((long)'E' << 48) | ((long)'D' << 32) | ((long)'N' << 16) | 'I')) | (*(uint*)(s.CharBuffer + s.iStream + 4) ^ (uint)(('=' << 16) | 'X'))) == 0)
                                    {
                                        s.iStream += 6;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.Duplicate, "INDEX", s.iStream);
                                        }
                                        typ.m_INDEX = s.ScanStringValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // Stops at '>' or '/>' without consuming it, so that the
                                        // code after the loop can tell the two forms apart.
                                        if ((*(s.CharBuffer + s.iStream) == '>') || (*(s.CharBuffer + s.iStream) == '/' && *(s.CharBuffer + s.iStream + 1) == '>'))
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            s.ScanUnknownAttr();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sAttr = null;
            // A missing DEST throws here, and no object is returned.
            if (!bDEST)
            {
                throw new XmlScanException(Error.NoAttribute, "PROCESS-TO-MACHINE-MAPPINGSHALL-NOT-RUN-ON-REFSSHALL-NOT-RUN-ON-REF", s.iStream);
            }
            bScanEndTag = true;
            if (*(s.CharBuffer + s.iStream) == '>')
            {
                s.iStream++;
            }
            else
            {
                // A false result means "/>", so no content is read and Value stays null.
                bScanEndTag = s.TestEmptyTag();
            }
            if (bScanEndTag)
            {
                string sValue = s.ScanUpToEndTag();
                typ.m_Value = sValue + s.ScanEndTagAndWhiteSpace();
                s.SkipWhiteSpace();
            }
            else
            {
                s.SkipWhiteSpace();
            }
            return typ;
        }
    }
}
