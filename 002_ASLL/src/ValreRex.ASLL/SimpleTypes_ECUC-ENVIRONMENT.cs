/*
 * Converts five enumeration wrapper types to and from XML elements. Each wrapper holds one enum
 * value plus the optional S and T strings. ToXml writes an element through ToString, which emits
 * the start tag, the attributes, the literal text for the value and the end tag. FromXml reads an
 * element through the matching __Scan method, which walks the attributes with raw pointer reads
 * and then maps the element text back to the enum. The writer indexes a Literals.Enums table by
 * the numeric enum value, and the reader casts what __ScanSimple returns from that same table back
 * to the enum.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_ECUC_ENVIRONMENT;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class ECUC_CONFIGURATION_VARIANT_ENUM : ValreRex.ASLL.ARObjectBase
    {
        /// <summary>
        /// Holds the value that is written as element text. A new object keeps the enum default of
        /// zero, and so does one whose scan reads no content.
        /// </summary>
        protected ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM__SIMPLE m_Value;
        public ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        /// <summary>
        /// Writes the whole element and then a CR LF pair. sTag is the element name. sType is the
        /// type the caller expects, and it decides whether an xsi:type attribute is written.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The public entry points call this before any work. The internal ToString and __Scan
            // methods do not, so anyone calling those directly relies on it having run already.
            Runtime.Setup.Instance.ReadConfigForThreads();
            ToString(sbXml, sTag, sType);
            sbXml.Append('\x000D', '\x000A');
        }
        /// <summary>
        /// Emits the element without a line break. Worked capacity example: sTag "A", S "ab", T
        /// null reserves 5 + 1 + 5 + 16 + 5 + 0 + 31 + 12 = 75 characters. The 31 is the length of
        /// "ECUC-CONFIGURATION-VARIANT-ENUM", which may appear in xsi:type, and each attribute
        /// character is budgeted at 8.
        /// </summary>
        internal void ToString(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 31 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is written only when the expected type differs from this class's
            // XML name. When sType matches, the element carries no xsi:type.
            if (sType != "ECUC-CONFIGURATION-VARIANT-ENUM")
            {
                sbXml.Append(" xsi:type=\"ECUC-CONFIGURATION-VARIANT-ENUM\"");
            }
            // S and T are each written only when non-null, and their text passes through
            // AppendEscaped. An empty string still yields an attribute with an empty value.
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
            sbXml.Append('>');
            // Values of 7 and above write no text and leave an empty element, rather than indexing
            // past the EcucConfigurationVariant table.
            if ((int)m_Value < 7)
            {
                sbXml.AppendValue(Literals.Enums.EcucConfigurationVariant[(int)m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses one element from a complete XML string. The using block disposes the scanner even
        /// when parsing throws. The end-tag flag from the scan is discarded here.
        /// </summary>
        public static ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM FromXml(string sXml)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            {
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-CONFIGURATION-VARIANT-ENUM", false))
                {
                    return ECUC_CONFIGURATION_VARIANT_ENUM__Scan(s, out bool _);
                }
            }
        }
        /// <summary>
        /// Reads the attributes of a start tag at the scanner position and then, when content
        /// follows, the enum text. bScanEndTag is true after a plain '&gt;'; otherwise it is
        /// whatever __EndTag reports, and it tells the caller whether content was read.
        /// </summary>
        internal unsafe static ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM ECUC_CONFIGURATION_VARIANT_ENUM__Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM o = new ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM();
            bool sOmitted = true;
            bool TOmitted = true;
            while (true)
            {
                s.SkipSpace();
                // Called before each pass reads two characters at __iPos as a single uint.
                s.__Reserve(2);
                // sdebug names the attribute being tested. It is cleared once the attribute loop
                // ends.
                s.sdebug = "S";
                // Reads two UTF-16 characters at __iPos as one uint. On little-endian memory this
                // equals 0x003D0053 for the text "S=", so the name and the equals sign are matched
                // in one compare and skipped together by the += 2.
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0053)
                {
                    s.__iPos += 2;
                    if (!sOmitted)
                    {
                        // A second S in the same start tag is rejected, with the line taken from
                        // s.sline, instead of overwriting the first value.
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sline);
                    }
                    o.m_S = s.Scan();
                    sOmitted = false;
                    continue;
                }
                s.sdebug = "T";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0054)
                {
                    s.__iPos += 2;
                    if (!TOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sline);
                    }
                    o.m_T = s.Scan();
                    TOmitted = false;
                    continue;
                }
                // The loop ends at '>' or at the two characters "/>". Any other text is treated as
                // an attribute this type does not know and is skipped. Each pass must move __iPos
                // forward, or the loop would not end.
                if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E
                    || (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x002F
                        && *(ushort*)((long)s.__pBuffer + (s.__iPos + 1) * sizeof(char)) == 0x003E))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.sdebug = null;
            bScanEndTag = true;
            // At '>' the position steps past it and content follows. For "/>" the flag comes from
            // __EndTag instead.
            if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E)
            {
                s.__iPos++;
            }
            else
            {
                bScanEndTag = s.__EndTag();
            }
            if (bScanEndTag)
            {
                s.SkipSpace();
                // __ScanSimple matches the text against the same table that ToString indexes, and
                // its result is cast directly to the enum. SkipSpace on both sides lets whitespace
                // surround the literal.
                o.Value = (ValreRex.ASLL.ECUC_CONFIGURATION_VARIANT_ENUM__SIMPLE)s.__ScanSimple(Literals.Enums.EcucConfigurationVariant);
                s.SkipSpace();
            }
            else
            {
                // With no content, only whitespace is consumed, and Value keeps its default of
                // zero.
                s.SkipSpace();
            }
            return o;
        }
    }
}
namespace ValreRex.ASLL
{
    public partial class ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM : ValreRex.ASLL.ARObjectBase
    {
        protected ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM__SIMPLE m_Value;
        public ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            ToString(sbXml, sTag, sType);
            sbXml.Append('\x000D', '\x000A');
        }
        internal void ToString(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example: sTag "VALUE" (5 characters), S null and T "x" reserve 5 + 5 + 5 + 0
            // + 5 + 8 + 42 + 12 = 82 characters. The 42 is the length of
            // "ECUC-DESTINATION-URI-NESTING-CONTRACT-ENUM".
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 42 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ECUC-DESTINATION-URI-NESTING-CONTRACT-ENUM")
            {
                sbXml.Append(" xsi:type=\"ECUC-DESTINATION-URI-NESTING-CONTRACT-ENUM\"");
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
            sbXml.Append('>');
            // Only values below 3 index EcucDestinationUriNestingContract. A value of 3 or more
            // gives an element with no text.
            if ((int)m_Value < 3)
            {
                sbXml.AppendValue(Literals.Enums.EcucDestinationUriNestingContract[(int)m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM FromXml(string sXml)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            {
                // Passes the scanner this class's XML type name, the same string that ToString
                // compares with sType.
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-DESTINATION-URI-NESTING-CONTRACT-ENUM", false))
                {
                    return ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM__Scan(s, out bool _);
                }
            }
        }
        /// <summary>
        /// Attributes may come in any order, because every pass tests S and then T at the current
        /// position. Each attribute has its own seen flag, so each may appear once.
        /// </summary>
        internal unsafe static ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM__Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM o = new ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM();
            bool sOmitted = true;
            bool TOmitted = true;
            while (true)
            {
                s.SkipSpace();
                s.__Reserve(2);
                s.sdebug = "S";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0053)
                {
                    s.__iPos += 2;
                    if (!sOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sline);
                    }
                    o.m_S = s.Scan();
                    sOmitted = false;
                    continue;
                }
                s.sdebug = "T";
                // This test runs only after the S compare failed on this pass.
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0054)
                {
                    s.__iPos += 2;
                    if (!TOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sline);
                    }
                    o.m_T = s.Scan();
                    TOmitted = false;
                    continue;
                }
                if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E
                    || (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x002F
                        && *(ushort*)((long)s.__pBuffer + (s.__iPos + 1) * sizeof(char)) == 0x003E))
                {
                    break;
                }
                // Skips text that matches neither S nor T nor the end of the tag, so unrecognised
                // attributes do not stop the parse.
                s.SkipUnknownAttribute();
            }
            s.sdebug = null;
            // Starts true so that the plain '>' path needs no extra call.
            bScanEndTag = true;
            if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E)
            {
                s.__iPos++;
            }
            else
            {
                bScanEndTag = s.__EndTag();
            }
            if (bScanEndTag)
            {
                s.SkipSpace();
                // The scanned index is cast to the nesting-contract enum without a further range
                // check here.
                o.Value = (ValreRex.ASLL.ECUC_DESTINATION_URI_NESTING_CONTRACT_ENUM__SIMPLE)s.__ScanSimple(Literals.Enums.EcucDestinationUriNestingContract);
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return o;
        }
    }
}
namespace ValreRex.ASLL
{
    public partial class ECUC_SCOPE_ENUM : ValreRex.ASLL.ARObjectBase
    {
        protected ValreRex.ASLL.ECUC_SCOPE_ENUM__SIMPLE m_Value;
        public ValreRex.ASLL.ECUC_SCOPE_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            ToString(sbXml, sTag, sType);
            sbXml.Append('\x000D', '\x000A');
        }
        internal void ToString(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example: sTag "SCOPE" with both attributes null reserves 5 + 5 + 5 + 0 + 5 +
            // 0 + 15 + 12 = 47 characters. The 15 is the length of "ECUC-SCOPE-ENUM".
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 15 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ECUC-SCOPE-ENUM")
            {
                sbXml.Append(" xsi:type=\"ECUC-SCOPE-ENUM\"");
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
            sbXml.Append('>');
            // Only values 0 and 1 read EcucScope. Larger values leave the element empty.
            if ((int)m_Value < 2)
            {
                sbXml.AppendValue(Literals.Enums.EcucScope[(int)m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.ECUC_SCOPE_ENUM FromXml(string sXml)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            {
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ECUC-SCOPE-ENUM", false))
                {
                    // The scan starts with the scanner as constructed for this string and type
                    // name.
                    return ECUC_SCOPE_ENUM__Scan(s, out bool _);
                }
            }
        }
        internal unsafe static ValreRex.ASLL.ECUC_SCOPE_ENUM ECUC_SCOPE_ENUM__Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ECUC_SCOPE_ENUM o = new ValreRex.ASLL.ECUC_SCOPE_ENUM();
            bool sOmitted = true;
            bool TOmitted = true;
            while (true)
            {
                s.SkipSpace();
                s.__Reserve(2);
                s.sdebug = "S";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0053)
                {
                    s.__iPos += 2;
                    if (!sOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sline);
                    }
                    // s.Scan reads the value that follows the "S=" already skipped, and the result
                    // is stored as returned.
                    o.m_S = s.Scan();
                    sOmitted = false;
                    continue;
                }
                s.sdebug = "T";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0054)
                {
                    s.__iPos += 2;
                    if (!TOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sline);
                    }
                    o.m_T = s.Scan();
                    TOmitted = false;
                    continue;
                }
                if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E
                    || (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x002F
                        && *(ushort*)((long)s.__pBuffer + (s.__iPos + 1) * sizeof(char)) == 0x003E))
                {
                    break;
                }
                // Text that is neither S, T, '>' nor "/>" is passed over here.
                s.SkipUnknownAttribute();
            }
            s.sdebug = null;
            bScanEndTag = true;
            if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E)
            {
                s.__iPos++;
            }
            else
            {
                // The result of __EndTag alone decides whether the literal text below is read.
                bScanEndTag = s.__EndTag();
            }
            if (bScanEndTag)
            {
                s.SkipSpace();
                // The text is mapped through the EcucScope table, the same table the writer uses.
                o.Value = (ValreRex.ASLL.ECUC_SCOPE_ENUM__SIMPLE)s.__ScanSimple(Literals.Enums.EcucScope);
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return o;
        }
    }
}
namespace ValreRex.ASLL
{
    public partial class END_TO_END_PROFILE_BEHAVIOR_ENUM : ValreRex.ASLL.ARObjectBase
    {
        protected ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM__SIMPLE m_Value;
        public ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            ToString(sbXml, sTag, sType);
            sbXml.Append('\x000D', '\x000A');
        }
        internal void ToString(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example: sTag "E2E" (3 characters), S "ab" and T "cd" reserve 5 + 3 + 5 + 16
            // + 5 + 16 + 32 + 12 = 94 characters. The 32 is the length of
            // "END-TO-END-PROFILE-BEHAVIOR-ENUM".
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 32 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "END-TO-END-PROFILE-BEHAVIOR-ENUM")
            {
                sbXml.Append(" xsi:type=\"END-TO-END-PROFILE-BEHAVIOR-ENUM\"");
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
            sbXml.Append('>');
            // EndToEndProfileBehavior is read only for values below 2. Other values produce an
            // empty element.
            if ((int)m_Value < 2)
            {
                sbXml.AppendValue(Literals.Enums.EndToEndProfileBehavior[(int)m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM FromXml(string sXml)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            {
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "END-TO-END-PROFILE-BEHAVIOR-ENUM", false))
                {
                    // Returns the parsed object. Whether content was present is not reported to
                    // the caller.
                    return END_TO_END_PROFILE_BEHAVIOR_ENUM__Scan(s, out bool _);
                }
            }
        }
        internal unsafe static ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM END_TO_END_PROFILE_BEHAVIOR_ENUM__Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM o = new ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM();
            bool sOmitted = true;
            bool TOmitted = true;
            while (true)
            {
                s.SkipSpace();
                s.__Reserve(2);
                s.sdebug = "S";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0053)
                {
                    s.__iPos += 2;
                    if (!sOmitted)
                    {
                        // Throws on a repeated S before scanning its value, so the first value
                        // remains in o.
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sline);
                    }
                    o.m_S = s.Scan();
                    sOmitted = false;
                    continue;
                }
                s.sdebug = "T";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0054)
                {
                    s.__iPos += 2;
                    if (!TOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sline);
                    }
                    // Stores T and marks it seen, so a later T on the same tag throws.
                    o.m_T = s.Scan();
                    TOmitted = false;
                    continue;
                }
                if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E
                    || (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x002F
                        && *(ushort*)((long)s.__pBuffer + (s.__iPos + 1) * sizeof(char)) == 0x003E))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.sdebug = null;
            bScanEndTag = true;
            if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E)
            {
                s.__iPos++;
            }
            else
            {
                // The flag from __EndTag is kept in bScanEndTag and returned to the caller.
                bScanEndTag = s.__EndTag();
            }
            if (bScanEndTag)
            {
                s.SkipSpace();
                // Converts the element text back through the EndToEndProfileBehavior literal
                // table.
                o.Value = (ValreRex.ASLL.END_TO_END_PROFILE_BEHAVIOR_ENUM__SIMPLE)s.__ScanSimple(Literals.Enums.EndToEndProfileBehavior);
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            return o;
        }
    }
}
namespace ValreRex.ASLL
{
    /// <summary>
    /// Wraps a value of the environment-capture-to-reporting enum for XML. Unlike the four classes
    /// above, it is not declared partial.
    /// </summary>
    public class ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM : ValreRex.ASLL.ARObjectBase
    {
        protected ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM__SIMPLE m_Value;
        public ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM__SIMPLE Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            ToString(sbXml, sTag, sType);
            sbXml.Append('\x000D', '\x000A');
        }
        internal void ToString(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example: sTag "V", S "a" and T null reserve 5 + 1 + 5 + 8 + 5 + 0 + 37 + 12 =
            // 73 characters. The 37 is the length of "ENVIRONMENT-CAPTURE-TO-REPORTING-ENUM".
            int capacity = 5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 37 + 12;
            sbXml.Reserve((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "ENVIRONMENT-CAPTURE-TO-REPORTING-ENUM")
            {
                sbXml.Append(" xsi:type=\"ENVIRONMENT-CAPTURE-TO-REPORTING-ENUM\"");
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
            sbXml.Append('>');
            // Only indexes 0 and 1 of EnvironmentCaptureToReporting are read. Higher values write
            // no text.
            if ((int)m_Value < 2)
            {
                sbXml.AppendValue(Literals.Enums.EnvironmentCaptureToReporting[(int)m_Value]);
            }
            sbXml.AppendEndTag(sTag);
        }
        public static ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM FromXml(string sXml)
        {
            Runtime.Setup.Instance.ReadConfigForThreads();
            {
                // The scanner is created for the whole string and disposed after the single
                // element is scanned.
                using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ENVIRONMENT-CAPTURE-TO-REPORTING-ENUM", false))
                {
                    return ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM__Scan(s, out bool _);
                }
            }
        }
        internal unsafe static ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM__Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM o = new ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM();
            bool sOmitted = true;
            bool TOmitted = true;
            while (true)
            {
                s.SkipSpace();
                s.__Reserve(2);
                s.sdebug = "S";
                // This is the same two-character compare as the other scans: the S name and the
                // equals sign are checked together.
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0053)
                {
                    s.__iPos += 2;
                    if (!sOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sline);
                    }
                    o.m_S = s.Scan();
                    sOmitted = false;
                    continue;
                }
                s.sdebug = "T";
                if (*(uint*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003D0054)
                {
                    s.__iPos += 2;
                    if (!TOmitted)
                    {
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sline);
                    }
                    o.m_T = s.Scan();
                    TOmitted = false;
                    continue;
                }
                if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E
                    || (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x002F
                        && *(ushort*)((long)s.__pBuffer + (s.__iPos + 1) * sizeof(char)) == 0x003E))
                {
                    break;
                }
                s.SkipUnknownAttribute();
            }
            s.sdebug = null;
            bScanEndTag = true;
            // Only a plain '>' is consumed directly. For "/>" the scanner's __EndTag handles the
            // end.
            if (*(ushort*)((long)s.__pBuffer + s.__iPos * sizeof(char)) == 0x003E)
            {
                s.__iPos++;
            }
            else
            {
                bScanEndTag = s.__EndTag();
            }
            if (bScanEndTag)
            {
                s.SkipSpace();
                // Maps the text through the EnvironmentCaptureToReporting table and casts the
                // result to the enum.
                o.Value = (ValreRex.ASLL.ENVIRONMENT_CAPTURE_TO_REPORTING_ENUM__SIMPLE)s.__ScanSimple(Literals.Enums.EnvironmentCaptureToReporting);
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }
            // The object is returned even when no content was read. Apart from bScanEndTag, an
            // empty element cannot be told apart from a zero value.
            return o;
        }
    }
}
