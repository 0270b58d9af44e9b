/*
 * Two reference types write themselves to, and read themselves from, XML elements that have a
 * required DEST enum attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a
 * text value. For each type, ToXml calls WriteXml and then adds a line break, while FromXml opens
 * a scanner over a string and passes it to ReadXml. WriteXml reserves buffer space, then writes
 * the start tag with its attributes in a fixed order, the escaped value and the end tag. ReadXml
 * accepts the attributes in any order by peeking at characters at the scanner position, rejects
 * repeated ones, requires DEST, and then reads the element text. The two classes differ only in
 * the enum type, its string table and the type and element names they write and expect.
 */
using ValreRex.Xml.Dialects.File_P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF;
namespace ValreRex.ASLL
{
    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF : ARRefBase
    {
        /// <summary>
        /// The enum is written by index into EnumStrings.AbstractProvidedPortPrototypeSubtypes, and
        /// ReadXml sets it from that same table; ReadXml throws if DEST is absent.
        /// </summary>
        protected ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        public ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        /// <summary>
        /// Holds the element text. A null value writes an element with no body, and ReadXml leaves
        /// it null when it reads no content.
        /// </summary>
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        
        /// <summary>
        /// Runs RuntimeGuard.Check, then writes the element via WriteXml and follows it with CR LF;
        /// WriteXml itself stops at the end tag and writes no line break.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before appending: fixed parts plus 8 per character of each non-null
            // optional attribute. With sTag "CONTEXT-P-PORT-REF" (18 characters) and every
            // optional field null, 5+18+8+32+5+5+8+19+9+56+12 gives 177, and an S of 10 characters
            // adds 80, giving 257. The length of Value is not counted.
            int capacity = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 56 + 12;
            sbXml.IncreaseCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs from
            // this class's own type name, so a matching sType produces a plain tag.
            if (sType != "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-P-PORT-REF")
            {
                sbXml.Append(" xsi:type=\"P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-P-PORT-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only indices 0 to 2 are looked up in the table; any other value writes DEST with
            // nothing between the quotes.
            if ((int)m_DEST < 3)
            {
                sbXml.AppendRaw(EnumStrings.AbstractProvidedPortPrototypeSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null, escaped, in the order S, T,
            // BASE, BLUEPRINT-VALUE, INDEX. An empty string still writes the attribute with empty
            // quotes.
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
            
            // A null Value produces a start tag followed directly by the end tag.
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Builds a scanner over sXml for the element name CONTEXT-P-PORT-REF, parses one element
        /// with ReadXml, and disposes the scanner when done; the end-tag flag is discarded.
        /// </summary>
        public static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONTEXT-P-PORT-REF", false))
            {
                bool bEndTag;
                return ReadXml(s, out bEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner inside the start tag, before its attributes. It leaves the scanner
        /// past the element and any whitespace after it, and reports through bScanEndTag whether
        /// content and an end tag were read.
        /// </summary>
        internal static unsafe P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF result = new P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF();
            // One flag per attribute records whether it has been seen, so a second occurrence
            // throws Err_DupAttr and a missing DEST can be detected after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINTVALUE = false;
            bool bINDEX = false;
            char* p;
            while (true)
            {
                s.LTrim();
                // The longest name test below reads 16 characters, p[0] through p[15], for
                // BLUEPRINT-VALUE=, so at least 16 are requested before peeking.
                s.SetMinCapacity(16);
                // The buffer holds 2-byte chars, so uPos is multiplied by 2 to get a byte offset.
                // p is recomputed on each pass because uPos moves after every attribute.
                p = (char*)((byte*)s.pBuffer + s.uPos * 2);
                // CurrentAttribute names the attribute being tried, so it is set before each test
                // and cleared once the loop ends.
                s.CurrentAttribute = "DEST";
                // Each test includes the '=', so a name that only starts the same way, such as
                // DESTX=, fails at p[4]. The && chain stops reading at the first mismatch, and the
                // advance of 5 skips exactly D, E, S, T and '='.
                if (p[1] == 'E' && p[0] == 'D' && p[2] == 'S' && p[3] == 'T' && p[4] == '=')
                {
                    s.uPos += 5;
                    // The duplicate check runs after uPos has moved past the name, so the reported
                    // location lies after that name.
                    if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "DEST", s.Location);
                    // The value text is resolved against the same string table that WriteXml uses,
                    // and the returned index is cast to the enum.
                    result.m_DEST = (ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.AbstractProvidedPortPrototypeSubtypes);
                    bDEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // S= and T= need only two characters; since p[1] must be '=', a longer name
                // starting with S or T, such as SX=, falls through.
                if (p[0] == 'S' && p[1] == '=')
                {
                    s.uPos += 2;
                    if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "S", s.Location);
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (p[0] == 'T' && p[1] == '=')
                {
                    s.uPos += 2;
                    if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "T", s.Location);
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (p[1] == 'A' && p[0] == 'B' && p[2] == 'S' && p[3] == 'E' && p[4] == '=')
                {
                    s.uPos += 5;
                    if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "BASE", s.Location);
                    result.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (p[1] == 'L' && p[0] == 'B' && p[2] == 'U' && p[3] == 'E'
                    && p[4] == 'P' && p[5] == 'R' && p[6] == 'I' && p[7] == 'N'
                    && p[8] == 'T' && p[9] == '-' && p[10] == 'V' && p[11] == 'A'
                    && p[12] == 'L' && p[13] == 'U' && p[14] == 'E' && p[15] == '=')
                {
                    s.uPos += 16;
                    if (bBLUEPRINTVALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "BLUEPRINT-VALUE", s.Location);
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINTVALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (p[1] == 'N' && p[0] == 'I' && p[2] == 'D' && p[3] == 'E' && p[4] == 'X' && p[5] == '=')
                {
                    s.uPos += 6;
                    if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "INDEX", s.Location);
                    result.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                }
                // Reaching '>' or '/>' ends the attribute list, and p still points at it for the
                // check after the loop. Any other text is treated as an unrecognized attribute and
                // passed over by SkipAttribute.
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // DEST is the only required attribute; the exception carries this type's name, not the
            // attribute name.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Err_MissAttr, "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-P-PORT-REF", s.Location);

            bScanEndTag = true;

            // On '>' the scanner steps over it and the flag stays true; on '/>' the result of
            // ScanTagClose sets the flag.
            if (p[0] == '>')
            {
                s.uPos++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }

            // Content is read in two parts and joined: the text from ReadContent followed by
            // whatever ReadContentToEndTag returns. When the flag is false, Value stays null and
            // only whitespace is trimmed.
            if (bScanEndTag)
            {
                string sText = s.ReadContent();
                result.m_Value = sText + s.ReadContentToEndTag();
                s.LTrim();
            }
            else
            {
                s.LTrim();
            }
            
            return result;
        }
    }

    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF : ARRefBase
    {
        /// <summary>
        /// The enum is written by index into EnumStrings.ClientServerOperationSubtypes and read
        /// from that same table; ReadXml throws if DEST is absent.
        /// </summary>
        protected CLIENT_SERVER_OPERATION__SUBTYPES_ENUM m_DEST;
        public CLIENT_SERVER_OPERATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        protected string m_Value;
        public string Value { get { return m_Value; } set { m_Value = value; } }
        
        /// <summary>
        /// Follows the same order as the other class: guard check, WriteXml, then CR LF.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();

            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Uses the same formula with different constants. With sTag
            // "TARGET-PROVIDED-OPERATION-REF" (29 characters) and no optional fields,
            // 5+29+8+23+5+5+8+19+9+67+12 gives 190.
            int capacity = 5 + sTag.Length + 8 + 23 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 67 + 12;
            sbXml.IncreaseCapacity((uint)capacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when sType is not this class's own type name.
            if (sType != "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFTARGET-PROVIDED-OPERATION-REF")
            {
                sbXml.Append(" xsi:type=\"P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFTARGET-PROVIDED-OPERATION-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only index 0 is looked up here; any other value writes DEST with empty quotes.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendRaw(EnumStrings.ClientServerOperationSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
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
            
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// The scanner is set up for the element name TARGET-PROVIDED-OPERATION-REF; parsing then
        /// follows the same steps as the other class.
        /// </summary>
        public static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();

            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "TARGET-PROVIDED-OPERATION-REF", false))
            {
                bool bEndTag;
                return ReadXml(s, out bEndTag);
            }
        }
        internal static unsafe P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF result = new P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINTVALUE = false;
            bool bINDEX = false;
            char* p;
            while (true)
            {
                s.LTrim();
                // Sixteen characters are requested because the BLUEPRINT-VALUE= test reads up to
                // p[15].
                s.SetMinCapacity(16);
                p = (char*)((byte*)s.pBuffer + s.uPos * 2);
                s.CurrentAttribute = "DEST";
                if (p[1] == 'E' && p[0] == 'D' && p[2] == 'S' && p[3] == 'T' && p[4] == '=')
                {
                    s.uPos += 5;
                    if (bDEST) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "DEST", s.Location);
                    // The DEST value is resolved against ClientServerOperationSubtypes, the table
                    // WriteXml writes from.
                    result.m_DEST = (CLIENT_SERVER_OPERATION__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.ClientServerOperationSubtypes);
                    bDEST = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                if (p[0] == 'S' && p[1] == '=')
                {
                    s.uPos += 2;
                    if (bS) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "S", s.Location);
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (p[0] == 'T' && p[1] == '=')
                {
                    s.uPos += 2;
                    if (bT) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "T", s.Location);
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if (p[1] == 'A' && p[0] == 'B' && p[2] == 'S' && p[3] == 'E' && p[4] == '=')
                {
                    s.uPos += 5;
                    if (bBASE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "BASE", s.Location);
                    result.m_BASE = s.ReadAttributeValue();
                    bBASE = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                if (p[1] == 'L' && p[0] == 'B' && p[2] == 'U' && p[3] == 'E'
                    && p[4] == 'P' && p[5] == 'R' && p[6] == 'I' && p[7] == 'N'
                    && p[8] == 'T' && p[9] == '-' && p[10] == 'V' && p[11] == 'A'
                    && p[12] == 'L' && p[13] == 'U' && p[14] == 'E' && p[15] == '=')
                {
                    s.uPos += 16;
                    if (bBLUEPRINTVALUE) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "BLUEPRINT-VALUE", s.Location);
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBLUEPRINTVALUE = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                if (p[1] == 'N' && p[0] == 'I' && p[2] == 'D' && p[3] == 'E' && p[4] == 'X' && p[5] == '=')
                {
                    s.uPos += 6;
                    // A second INDEX throws Err_DupAttr, as with every other attribute here.
                    if (bINDEX) throw new Xml.Helper.XmlScanException(Xml.Helper.Error.Err_DupAttr, "INDEX", s.Location);
                    result.m_INDEX = s.ReadAttributeValue();
                    bINDEX = true;
                    continue;
                }
                if (p[0] == '>' || (p[0] == '/' && p[1] == '>'))
                {
                    break;
                }
                // Unrecognized attributes are skipped rather than rejected.
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // A missing DEST throws Err_MissAttr naming this type.
            if (!bDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.Err_MissAttr, "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFTARGET-PROVIDED-OPERATION-REF", s.Location);

            bScanEndTag = true;

            if (p[0] == '>')
            {
                s.uPos++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }

            // Value is set only when content was read; otherwise it stays null.
            if (bScanEndTag)
            {
                string sText = s.ReadContent();
                result.m_Value = sText + s.ReadContentToEndTag();
                s.LTrim();
            }
            else
            {
                s.LTrim();
            }
            
            return result;
        }
    }
}
