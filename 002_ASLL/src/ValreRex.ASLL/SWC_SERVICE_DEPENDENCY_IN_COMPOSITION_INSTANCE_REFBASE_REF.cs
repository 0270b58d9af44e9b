/*
 * Serializes and parses two reference elements as XML: each class holds a DEST enum and a text
 * Value, together with the S, T, BASE, BLUEPRINT-VALUE and INDEX strings it writes and reads.
 * ToXml and FromXml are the public entry points; each calls Activation.EnsureActivated first and
 * then hands off to WriteElement or ReadElement. WriteElement reserves an estimated buffer size,
 * then writes the start tag, an optional xsi:type, each attribute that is set, the escaped text
 * and the end tag. ReadElement walks the attributes by comparing raw 2-byte characters in the
 * scanner buffer, rejects duplicates and a missing DEST, then reads the text and the end tag. The
 * two classes differ only in the DEST enum and its string table, the type name, one capacity
 * constant and the tag given to the scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF;
using global::System;
using global::System.ComponentModel;
using global::System.Dynamic;
using global::System.Runtime.InteropServices;
using ValreRex.Xml.Helper;
using ValreRex.Xml;

#pragma warning disable 414, 626, 3021, 3016

namespace ValreRex.ASLL
{
    public partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF : ARRefBase

    {

        /// <summary>
        /// Required on input: ReadElement throws AttributeMissed when no DEST attribute is seen. On
        /// output, only a value below 1 is looked up in
        /// EnumStrings.CompositionSwComponentTypeSubtypes, so any other value writes DEST as an
        /// empty string.
        /// </summary>
        protected COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM m_DEST;

        public COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM DEST
        {
            get => m_DEST; set => m_DEST = value;
        }


        /// <summary>
        /// Element text content. Null means no text is written, and it stays null when ReadElement
        /// finds no separate end tag to read.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get => m_Value; set => m_Value = value;
        }


        /// <summary>
        /// Writes the element and then a CR LF pair. WriteElement writes the same element without
        /// the line break.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Activation.EnsureActivated();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes one complete element to sbXml. sTag is the element name, and sType is the type
        /// name the caller expects, which decides whether xsi:type is written.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // A size estimate, not an exact length. With S, T, BASE, BLUEPRINT-VALUE and INDEX all
            // null, the fixed parts add up to 158 plus sTag.Length, so "BASE-REF" (8 chars) gives
            // 166. Each non-null string adds 8 per character, so an S of "ab" adds 16. Value is
            // not part of the sum.
            int nCapacity = 5 + sTag.Length + 8 + 29
                + 5
                + (m_S != null ? m_S.Length * 8 : 0)
                + 5
                + (m_T != null ? m_T.Length * 8 : 0)
                + 8
                + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19
                + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9
                + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 58 + 12;

            // Reserves the estimate up front so the appends that follow can fill the buffer.
            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this type's
            // name. A parent that passes the exact name therefore gets a plain element.
            if (sType != "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFBASE-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFBASE-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // The DEST attribute is always written, even when it ends up empty. The string table
            // is indexed by the enum's integer value.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnumValue(EnumStrings.CompositionSwComponentTypeSubtypes[(int)m_DEST]);
            }

            sbXml.Append('"');
            // Each optional attribute is written only when its field is non-null, and its value is
            // escaped before it is appended. The order is fixed: S, T, BASE, BLUEPRINT-VALUE,
            // INDEX.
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


            // The start tag is always closed with '>' and followed by an explicit end tag, even
            // when Value is null, so output never uses the self-closing form.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a standalone fragment. The end-tag flag from ReadElement is discarded, and the
        /// using block disposes the scanner when ReadElement returns or throws.
        /// </summary>
        unsafe public static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF FromXml(string sXml)

        {
            Activation.EnsureActivated();
            bool __empty;
            // The scanner is given "BASE-REF" as its tag and false for its third argument.
            using (var s = new XmlScanner(sXml, "BASE-REF", false))
            {
                return ReadElement(s, out __empty);
            }
        }

        /// <summary>
        /// Expects the scanner to be placed just after the element name, inside the start tag. On
        /// return the scanner sits past this element and any whitespace after it. bScanEndTag tells
        /// the caller whether the text and a separate end tag were consumed here.
        /// </summary>
        unsafe internal static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF ReadElement(XmlScanner s, out bool bScanEndTag)

        {
            var oObject = new SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFBASE_REF();
            // One flag per attribute, used to reject a second occurrence. The DEST flag also
            // enforces that DEST is present.
            bool bDEST_set = false;
            bool bS_set = false;
            bool bT_set = false;
            bool bBASE_set = false;
            bool bBLUEPRINT_VALUE_set = false;
            bool bINDEX_set = false;
            // Loops once per attribute. It stops only when '>' or "/>" is found; otherwise it
            // throws or reads or skips an attribute and tries again.
            while (true)
            {
                s.SkipWhitespace();
                // The widest probe below, for BLUEPRINT-VALUE, reads a long at Position+12 and so
                // reaches character Position+15. Sixteen characters must therefore be in the
                // buffer before any of the comparisons run.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // A single-character test at Position+1 comes first and guards the wider reads.
                // The remaining differences from the fixed constants are OR-ed together, so the
                // result is 0 only when every compared word matches exactly. A match is treated as
                // DEST, and Position then skips 5 characters.
                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 69
                    && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 23644254530502724L)
                    | ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL))) - 61)) == 0L)
                {
                    s.Position += 5;
                    if (bDEST_set)
                    {
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.Location);
                    }

                    // ReadEnum maps the attribute value through the same string table that
                    // WriteElement uses, and the result is cast to the DEST enum.
                    oObject.m_DEST = (COMPOSITION_SW_COMPONENT_TYPE__SUBTYPES_ENUM)s.ReadEnum(EnumStrings.CompositionSwComponentTypeSubtypes);
                    bDEST_set = true;
                }

                else
                {
                    s.CurrentAttribute = "S";
                    // One 32-bit read compares two characters at once: 'S' in the low half and '='
                    // in the high half. This matches "S=" only as an exact pair.
                    if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == ('S' | ('=' << 16)))
                    {
                        s.Position += 2;
                        if (bS_set)
                        {
                            throw new XmlScanException(Error.DuplicatedAttribute, "S", s.Location);
                        }

                        oObject.m_S = s.ReadAttributeValue();
                        bS_set = true;
                    }

                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == ('T' | ('=' << 16)))
                        {
                            s.Position += 2;
                            if (bT_set)
                            {
                                throw new XmlScanException(Error.DuplicatedAttribute, "T", s.Location);
                            }

                            oObject.m_T = s.ReadAttributeValue();
                            bT_set = true;
                        }

                        else
                        {
                            s.CurrentAttribute = "BASE";
                            // The BASE test follows the same pattern: a character guard, then a
                            // long plus a ushort compared against constants, then a 5-character
                            // skip. Because the tests run in order, an attribute that fails every
                            // test falls through to the next one.
                            if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 65
                                && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422129879580738L)
                                | ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL))) - 61)) == 0L)
                            {
                                s.Position += 5;
                                if (bBASE_set)
                                {
                                    throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.Location);
                                }

                                oObject.m_BASE = s.ReadAttributeValue();
                                bBASE_set = true;
                            }

                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // This test compares four longs, 16 characters in all, which is
                                // why EnsureCapacity(16) is needed. It accounts for the
                                // 16-character advance that follows.
                                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 76
                                    && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422138470236226L)
                                    | (*(long*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL)) - 21955361721417808L)
                                    | (*(long*)((nint)s.Buffer + (nint)((s.Position + 8) * 2UL)) - 18296242856329300L)
                                    | (*(long*)((nint)s.Buffer + (nint)((s.Position + 12) * 2UL)) - 17170269937664076L)) == 0L)
                                {
                                    // Position lands on the start of the attribute value, which is
                                    // where ReadAttributeValue begins reading.
                                    s.Position += 16;
                                    if (bBLUEPRINT_VALUE_set)
                                    {
                                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.Location);
                                    }

                                    oObject.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBLUEPRINT_VALUE_set = true;
                                }

                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 78
                                        && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422065455923273L)
                                        | ((*(uint*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL))) - 3997784)) == 0L)
                                    {
                                        s.Position += 6;
                                        if (bINDEX_set)
                                        {
                                            throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.Location);
                                        }

                                        oObject.m_INDEX = s.ReadAttributeValue();
                                        bINDEX_set = true;
                                    }

                                    else if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == '>'
                                        || *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == '/'
                                        && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == '>')
                                    {
                                        // Ends the loop with Position still on '>' or '/'. The
                                        // code after the loop checks which of the two it is.
                                        break;
                                    }

                                    else
                                    {
                                        // Any attribute that fails every test, including ones this
                                        // type does not know, is skipped rather than rejected.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Cleared so the scanner no longer refers to an attribute once the tag is finished.
            s.CurrentAttribute = null;
            // Checked only after all attributes are read, so DEST may appear anywhere among them.
            // When it is absent, the error names the element type rather than the attribute.
            if (!bDEST_set)
            {
                throw new XmlScanException(Error.AttributeMissed, "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFBASE-REF", s.Location);
            }


            // Assumed true for the '>' case. Otherwise ReadTagEnd supplies the value, and that
            // branch covers "/>".
            bScanEndTag = true;
            if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == '>')
            {
                s.Position++;
            }

            else
            {
                // When this returns false, no text or end tag is read, Value stays null, and the
                // caller receives false.
                bScanEndTag = s.ReadTagEnd();
            }


            if (bScanEndTag)
            {
                string __value = s.ReadText();
                // Value is the text read plus whatever ReadEndTag returns, joined in that order.
                oObject.m_Value = __value + s.ReadEndTag();
                s.SkipWhitespace();
            }

            else
            {
                // Whitespace after the element is consumed on both paths, so the caller resumes at
                // the next token.
                s.SkipWhitespace();
            }

            // The object is returned only after DEST has been set. Fields for attributes that were
            // absent stay null.
            return oObject;
        }
    }

    public partial class SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF : ARRefBase

    {

        /// <summary>
        /// Same role as DEST in the first class, but it uses
        /// ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM and
        /// EnumStrings.RootSwCompositionPrototypeSubtypes. Only a value below 1 is written as a
        /// string; any other value leaves DEST empty on output.
        /// </summary>
        protected ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        public ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get => m_DEST; set => m_DEST = value;
        }


        /// <summary>
        /// Text content, with the same null rules as in the first class.
        /// </summary>
        protected string m_Value;

        public string Value
        {
            get => m_Value; set => m_Value = value;
        }


        /// <summary>
        /// Same sequence as the first class: activation, the element, then CR LF.
        /// </summary>
        override public void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Activation.EnsureActivated();
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Same layout as the first class's WriteElement, with this type's own name in the xsi:type
        /// check.
        /// </summary>
        internal void WriteElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Same sum as the first class except that 66 replaces 58. With every optional string
            // null the fixed parts add up to 166, so "ROOT-CONTEXT-REF" (16 chars) gives 182.
            int nCapacity = 5 + sTag.Length + 8 + 29
                + 5
                + (m_S != null ? m_S.Length * 8 : 0)
                + 5
                + (m_T != null ? m_T.Length * 8 : 0)
                + 8
                + (m_BASE != null ? m_BASE.Length * 8 : 0)
                + 19
                + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
                + 9
                + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
                + 66 + 12;

            sbXml.EnsureCapacity((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFROOT-CONTEXT-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFROOT-CONTEXT-REF\"");
            }

            sbXml.Append(" DEST=\"");
            // Only index 0 is looked up in this table; any other value produces an empty DEST
            // attribute.
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEnumValue(EnumStrings.RootSwCompositionPrototypeSubtypes[(int)m_DEST]);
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
        /// Like the first FromXml, but the scanner is created with "ROOT-CONTEXT-REF". The end-tag
        /// flag is ignored here too.
        /// </summary>
        unsafe public static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF FromXml(string sXml)

        {
            Activation.EnsureActivated();
            bool __empty;
            // Disposal through using happens whether ReadElement returns or throws.
            using (var s = new XmlScanner(sXml, "ROOT-CONTEXT-REF", false))
            {
                return ReadElement(s, out __empty);
            }
        }

        /// <summary>
        /// Same contract as the first ReadElement. It must be called with Position inside the start
        /// tag, after the name.
        /// </summary>
        unsafe internal static SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF ReadElement(XmlScanner s, out bool bScanEndTag)

        {
            var oObject = new SWC_SERVICE_DEPENDENCY_IN_COMPOSITION_INSTANCE_REFROOT_CONTEXT_REF();
            bool bDEST_set = false;
            bool bS_set = false;
            bool bT_set = false;
            bool bBASE_set = false;
            bool bBLUEPRINT_VALUE_set = false;
            bool bINDEX_set = false;
            // Tests run in a fixed order: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, then the end
            // of the tag. Each iteration starts by skipping whitespace.
            while (true)
            {
                s.SkipWhitespace();
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 69
                    && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 23644254530502724L)
                    | ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL))) - 61)) == 0L)
                {
                    s.Position += 5;
                    if (bDEST_set)
                    {
                        throw new XmlScanException(Error.DuplicatedAttribute, "DEST", s.Location);
                    }

                    oObject.m_DEST = (ROOT_SW_COMPOSITION_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnum(EnumStrings.RootSwCompositionPrototypeSubtypes);
                    bDEST_set = true;
                }

                else
                {
                    s.CurrentAttribute = "S";
                    if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == ('S' | ('=' << 16)))
                    {
                        s.Position += 2;
                        if (bS_set)
                        {
                            throw new XmlScanException(Error.DuplicatedAttribute, "S", s.Location);
                        }

                        oObject.m_S = s.ReadAttributeValue();
                        bS_set = true;
                    }

                    else
                    {
                        s.CurrentAttribute = "T";
                        if (*(uint*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == ('T' | ('=' << 16)))
                        {
                            s.Position += 2;
                            if (bT_set)
                            {
                                throw new XmlScanException(Error.DuplicatedAttribute, "T", s.Location);
                            }

                            oObject.m_T = s.ReadAttributeValue();
                            bT_set = true;
                        }

                        else
                        {
                            s.CurrentAttribute = "BASE";
                            if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 65
                                && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422129879580738L)
                                | ((*(ushort*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL))) - 61)) == 0L)
                            {
                                s.Position += 5;
                                if (bBASE_set)
                                {
                                    throw new XmlScanException(Error.DuplicatedAttribute, "BASE", s.Location);
                                }

                                oObject.m_BASE = s.ReadAttributeValue();
                                bBASE_set = true;
                            }

                            else
                            {
                                s.CurrentAttribute = "BLUEPRINT-VALUE";
                                // Four long comparisons cover 16 characters, so the
                                // EnsureCapacity(16) above must not be reduced below that width.
                                if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 76
                                    && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422138470236226L)
                                    | (*(long*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL)) - 21955361721417808L)
                                    | (*(long*)((nint)s.Buffer + (nint)((s.Position + 8) * 2UL)) - 18296242856329300L)
                                    | (*(long*)((nint)s.Buffer + (nint)((s.Position + 12) * 2UL)) - 17170269937664076L)) == 0L)
                                {
                                    s.Position += 16;
                                    if (bBLUEPRINT_VALUE_set)
                                    {
                                        throw new XmlScanException(Error.DuplicatedAttribute, "BLUEPRINT-VALUE", s.Location);
                                    }

                                    oObject.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                                    bBLUEPRINT_VALUE_set = true;
                                }

                                else
                                {
                                    s.CurrentAttribute = "INDEX";
                                    // INDEX compares one long and one uint, which is six
                                    // characters, and then skips 6 on a match.
                                    if (*(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == 78
                                        && ((*(long*)((nint)s.Buffer + (nint)(s.Position * 2UL)) - 19422065455923273L)
                                        | ((*(uint*)((nint)s.Buffer + (nint)((s.Position + 4) * 2UL))) - 3997784)) == 0L)
                                    {
                                        s.Position += 6;
                                        if (bINDEX_set)
                                        {
                                            throw new XmlScanException(Error.DuplicatedAttribute, "INDEX", s.Location);
                                        }

                                        oObject.m_INDEX = s.ReadAttributeValue();
                                        bINDEX_set = true;
                                    }

                                    else if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == '>'
                                        || *(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == '/'
                                        && *(ushort*)((nint)s.Buffer + (nint)((s.Position + 1) * 2UL)) == '>')
                                    {
                                        // Ends the loop on '>' or "/>" without moving Position.
                                        break;
                                    }

                                    else
                                    {
                                        // Attributes that match none of the tests are skipped, and
                                        // the loop goes on.
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            if (!bDEST_set)
            {
                // Thrown when DEST never appeared. The error names this element type.
                throw new XmlScanException(Error.AttributeMissed, "SWC-SERVICE-DEPENDENCY-IN-COMPOSITION-INSTANCE-REFROOT-CONTEXT-REF", s.Location);
            }


            bScanEndTag = true;
            if (*(ushort*)((nint)s.Buffer + (nint)(s.Position * 2UL)) == '>')
            {
                s.Position++;
            }

            else
            {
                // For "/>", ReadTagEnd's result decides whether text is read. A false result
                // leaves Value null.
                bScanEndTag = s.ReadTagEnd();
            }


            if (bScanEndTag)
            {
                // Runs only when the start tag ended with '>' or ReadTagEnd returned true.
                string __value = s.ReadText();
                oObject.m_Value = __value + s.ReadEndTag();
                s.SkipWhitespace();
            }

            else
            {
                s.SkipWhitespace();
            }

            // The result has DEST set and holds whatever optional attributes and text were found.
            return oObject;
        }
    }
}
