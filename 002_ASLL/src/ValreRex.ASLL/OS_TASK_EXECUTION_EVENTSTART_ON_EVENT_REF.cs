/*
 * Converts an OS-TASK-EXECUTION-EVENTSTART-ON-EVENT-REF reference to and from XML text. ToXml and
 * FromXml are the public entry points; both call NativeLoader.Initialize and then pass the work to
 * an internal routine. The internal routines write or read DEST, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and the element's text. The attribute fields other than
 * DEST are not declared here, and both directions use them.
 */
using ValreRex.Xml.Dialects.File_OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF;
namespace ValreRex.ASLL
{
    public partial class OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Enum target kind. It is required on read, because FromXmlInternal throws when DEST is
        /// absent.
        /// </summary>
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. It stays null when the parsed element is self-closing.
        /// </summary>
        protected string m_Value;
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Writes the element and then a CRLF, so elements written one after another each start on
        /// a new line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            NativeLoader.Initialize();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes only the element, with no trailing newline, so a caller can embed it.
        /// </summary>
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity estimate: fixed amounts plus eight times the length of each optional string
            // that is present. Example: sTag "X" with all optional fields null gives 128; setting
            // m_S to "ab" adds 16, giving 144.
            int nCapacity = 5
            + sTag.Length + 8 + 15 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0)
            + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) // Optional attribute: BASE
            + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) // Optional attribute: BLUEPRINT-VALUE
            + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) // Optional attribute: INDEX
            + 41 + 12;
            // Reserves the space once before the appends below.
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // Adds xsi:type only when the caller's expected type name differs from this class's
            // XML name.
            if (sType != "OS-TASK-EXECUTION-EVENTSTART-ON-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"OS-TASK-EXECUTION-EVENTSTART-ON-EVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // A name is looked up only for enum values below 1. For any other value DEST is
            // written with nothing between the quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendName(EnumNames.RUNNABLE_ENTITY__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, and its value is escaped.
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
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value gives an element with no text between its start and end tags.
            if (m_Value != null) sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        /// <summary>
        /// Parses a whole XML string whose root is expected to be this element and returns the new
        /// object.
        /// </summary>
        public static OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
        {
            NativeLoader.Initialize();
            // The scanner is disposed on exit through using, including when parsing throws.
            using (var xsp = new global::Native.XmlStreamScanner(sXml, "START-ON-EVENT-REF", false))
            {
                var bScanEndTag = false;
                // The end-tag flag is not needed here and is discarded.
                var osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF = FromXmlInternal(xsp, out bScanEndTag);
                return osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF;
            }
        }
        /// <summary>
        /// Reads attributes in any order until the start tag closes, then reads the text content.
        /// On return the scanner is positioned after the element.
        /// </summary>
        internal unsafe static OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF FromXmlInternal(global::Native.XmlStreamScanner xsp, out bool bScanEndTag)
        {
            var osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF = new OS_TASK_EXECUTION_EVENTSTART_ON_EVENT_REF();
            // One flag per attribute. The flags detect duplicates and the absence of the required
            // DEST.
            var eVENTSTART_ON_EVENT_REF__DEST = false;
            var eVENTSTART_ON_EVENT_REF__S = false;
            var eVENTSTART_ON_EVENT_REF__T = false;
            var eVENTSTART_ON_EVENT_REF__BASE = false;
            var eVENTSTART_ON_EVENT_REF__BLUEPRINT_VALUE = false;
            var eVENTSTART_ON_EVENT_REF__INDEX = false;
            while (true)
            {
                xsp.SkipWhitespace();
                // Sixteen characters cover the longest comparison below, the BLUEPRINT-VALUE test,
                // which reads up to index i+15.
                xsp.EnsureBuffer(16);
                xsp.sCurrentAttribute = "DEST";
                // A single-character check rules out most mismatches. After it, a wide read
                // compares the name together with the '=' that follows it; any difference leaves a
                // nonzero OR. The advance of 5 is the length of "DEST=".
                if (xsp.pTag[xsp.i + 1u] == '\x0045' &&
                    ((*(long*)(xsp.pTag + xsp.i) - 0x0054005300450044L) |
                    (long)(uint)(xsp.pTag[xsp.i + 4u] - '\x003D')) == 0L)
                {
                    xsp.i += 5u;
                    // A repeated attribute aborts the parse and reports the current line.
                    if (eVENTSTART_ON_EVENT_REF__DEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__ATTRIB_ALREADY_DEFINED, "DEST", xsp.nLine); }
                    osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)xsp.ReadEnumValue(EnumNames.RUNNABLE_ENTITY__SUBTYPES);
                    eVENTSTART_ON_EVENT_REF__DEST = true;
                    continue;
                }
                xsp.sCurrentAttribute = "S";
                // A 32-bit read covers two characters, "S=", so the match advances by 2.
                if (*(uint*)(xsp.pTag + xsp.i) == 0x003D0053u)
                {
                    xsp.i += 2u;
                    if (eVENTSTART_ON_EVENT_REF__S) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__ATTRIB_ALREADY_DEFINED, "S", xsp.nLine); }
                    osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_S = xsp.ReadAttributeValue();
                    eVENTSTART_ON_EVENT_REF__S = true;
                    continue;
                }
                xsp.sCurrentAttribute = "T";
                if (*(uint*)(xsp.pTag + xsp.i) == 0x003D0054u)
                {
                    xsp.i += 2u;
                    if (eVENTSTART_ON_EVENT_REF__T) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__ATTRIB_ALREADY_DEFINED, "T", xsp.nLine); }
                    osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_T = xsp.ReadAttributeValue();
                    eVENTSTART_ON_EVENT_REF__T = true;
                    continue;
                }
                xsp.sCurrentAttribute = "BASE";
                if (xsp.pTag[xsp.i + 1u] == '\x0041' &&
                    ((*(long*)(xsp.pTag + xsp.i) - 0x0045005300410042L) |
                    (long)(uint)(xsp.pTag[xsp.i + 4u] - '\x003D')) == 0L)
                {
                    xsp.i += 5u;
                    if (eVENTSTART_ON_EVENT_REF__BASE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__ATTRIB_ALREADY_DEFINED, "BASE", xsp.nLine); }
                    osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_BASE = xsp.ReadAttributeValue();
                    eVENTSTART_ON_EVENT_REF__BASE = true;
                    continue;
                }
                xsp.sCurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads compare the 16 characters of "BLUEPRINT-VALUE=" at once.
                if (xsp.pTag[xsp.i + 1u] == '\x004C' &&
                    ((*(long*)(xsp.pTag + xsp.i) - 0x0045005500420042L - 0x0000000A0000L) |
                    (*(long*)(xsp.pTag + xsp.i + 4u) - 0x004E004900520050L) |
                    (*(long*)(xsp.pTag + xsp.i + 8u) - 0x00410056002D0054L) |
                    (*(long*)(xsp.pTag + xsp.i + 12u) - 0x003D00450055004CL)) == 0L)
                {
                    xsp.i += 16u;
                    if (eVENTSTART_ON_EVENT_REF__BLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__ATTRIB_ALREADY_DEFINED, "BLUEPRINT-VALUE", xsp.nLine); }
                    osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_BLUEPRINT_VALUE = xsp.ReadAttributeValue();
                    eVENTSTART_ON_EVENT_REF__BLUEPRINT_VALUE = true;
                    continue;
                }
                xsp.sCurrentAttribute = "INDEX";
                // One 64-bit read and one 32-bit read cover the six characters of "INDEX=".
                if (xsp.pTag[xsp.i + 1u] == '\x004E' &&
                    ((*(long*)(xsp.pTag + xsp.i) - 0x00450044004E0049L) |
                    (long)(ulong)(*(uint*)(xsp.pTag + xsp.i + 4u) - 0x003D0058u)) == 0L)
                {
                    xsp.i += 6u;
                    if (eVENTSTART_ON_EVENT_REF__INDEX) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__ATTRIB_ALREADY_DEFINED, "INDEX", xsp.nLine); }
                    osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_INDEX = xsp.ReadAttributeValue();
                    eVENTSTART_ON_EVENT_REF__INDEX = true;
                    continue;
                }
                // The loop stops at '>' or at "/>". The tag end itself is consumed below.
                if (*(ushort*)(xsp.pTag + xsp.i) == (ushort)'>' ||
                    (*(ushort*)(xsp.pTag + xsp.i) == (ushort)'/' &&
                    *(ushort*)(xsp.pTag + xsp.i + 1u) == (ushort)'>'))
                {
                    break;
                }
                // Any other attribute is skipped rather than rejected, so unknown attributes are
                // tolerated.
                xsp.SkipAttribute();
            }
            xsp.sCurrentAttribute = null;
            // DEST is mandatory. The error names the element type, not the attribute.
            if (!eVENTSTART_ON_EVENT_REF__DEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.XSC__MISSING_ATTRIB, "OS-TASK-EXECUTION-EVENTSTART-ON-EVENT-REF", xsp.nLine); }
            bScanEndTag = true;
            // A plain '>' means content follows, so only that character is consumed.
            if (*(ushort*)(xsp.pTag + xsp.i) == (ushort)'>')
            {
                xsp.i++;
            }
            else
            {
                // The remaining case is handled by the scanner. Its result tells whether text
                // content follows.
                bScanEndTag = xsp.ScanStartTagEnd();
            }
            // A self-closing element has no text, so Value stays null.
            if (!bScanEndTag)
            {
                xsp.SkipWhitespace();
            }
            else
            {
                // Text is gathered in two reads, and the second one continues up to the end tag.
                var sText = xsp.ReadText() + xsp.ReadTextUntilEndTag();
                osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF.m_Value = sText;
                xsp.SkipWhitespace();
            }
            return osTASK_EXECUTION_EVENTSTART_ON_EVENT_REF;
        }
    }
}
