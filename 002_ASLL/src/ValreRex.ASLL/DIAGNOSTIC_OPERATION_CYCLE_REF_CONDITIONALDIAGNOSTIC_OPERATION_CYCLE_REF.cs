/*
 * Converts a reference element to and from an object. The element has a required enum attribute
 * DEST, optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and its text content is
 * the reference value. ToXml writes DEST first, then each non-null string attribute escaped, then
 * the escaped text and the closing tag. The scanner-based FromXml accepts attributes in any order
 * and rejects a duplicate or a missing DEST. It then takes the text content as Value. The parent
 * element's reader calls this method with its own scanner, and FromXml(string) does the same for a
 * standalone fragment.
 */
using __XmlScannerInstance = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF;
namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF : ARRefBase
    {
        /// <summary>
        /// Enum destination type. On writing, only values below 1 are turned into text.
        /// </summary>
        protected DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element. A null value writes empty content, and Value stays null
        /// when an empty element is read.
        /// </summary>
        protected string m_Value;

        /// <summary>
        /// Reference to a diagnostic operation cycle.
        /// </summary>
        public DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary>
        /// Reference value.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Adds the trailing CR LF after the element that ToXmlElts writes.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlElts(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElts(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate that allows 8 output characters per attribute character for escaping.
            // Example: a tag of length 30 with every optional attribute null gives
            // 5+30+8+26+5+5+8+19+9+72+12 = 199. The estimate does not include the length of Value.
            int iNeeded = 5 + sTag.Length + 8 + 26 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 72 + 12;
            sbXml.EnsureCapacity((uint)iNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's type name differs from this
            // type's own name.
            if (sType != "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONALDIAGNOSTIC-OPERATION-CYCLE-REF")
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONALDIAGNOSTIC-OPERATION-CYCLE-REF\"");
            // DEST is always written, even when it was never set.
            sbXml.Append(" DEST=\"");
            // The enum text is looked up only for values below 1. For any value of 1 or more the
            // attribute is written with an empty value.
            if ((int)m_DEST < 1)
                sbXml.Append(EnumStrings.DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM[(int)m_DEST]);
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
            // A null Value gives an element with no text between its tags.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.Append("</", sTag, '>');
        }

        /// <summary>
        /// Restore this instance from the XML complex element DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONALDIAGNOSTIC-OPERATION-CYCLE-REF
        /// </summary>
        public static DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The expected root name is the element name used inside the parent, not the longer
            // type name.
            using (__XmlScannerInstance xs = new __XmlScannerInstance(sXml, "DIAGNOSTIC-OPERATION-CYCLE-REF", false))
            {
                bool bSubtype;
                return FromXml(xs, out bSubtype);
            }
        }

        /// <summary>
        /// Called with the scanner just past the tag name. bScanEndTag reports whether the element
        /// had content.
        /// </summary>
        internal unsafe static DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF FromXml(__XmlScannerInstance xs, out bool bScanEndTag)
        {
            DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF inst = new DIAGNOSTIC_OPERATION_CYCLE_REF_CONDITIONALDIAGNOSTIC_OPERATION_CYCLE_REF();
            bool bHAVE_DEST = false;
            bool bHAVE_S = false;
            bool bHAVE_T = false;
            bool bHAVE_BASE = false;
            bool bHAVE_BLUEPRINT_VALUE = false;
            bool bHAVE_INDEX = false;
            for (; ; )
            {
                xs.SkipWs();
                // 16 units are buffered because the longest check, for BLUEPRINT-VALUE, reads 16
                // units: 15 letters plus '='.
                xs.EnsureBufferAvailable(16);
                xs.AttributeNameStart = "DEST";
                // The second letter is tested first as a cheap filter. Then the first four units
                // are compared in one 8-byte read and the fifth unit with '='. The expression is
                // zero only when all of them match.
                if (*(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'E' &&
                     (
                        *(long*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) - 0x0054005300450044 |
                        *(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 4) * 2) - (int)'='
                     ) == 0L)
                {
                    // Skips the four-letter name and '='.
                    xs.iContentBufferPos += 5;
                    if (bHAVE_DEST)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "DEST",
                                                                     xs.iCurLine);
                    // The value text is mapped through the same string table that ToXml uses for
                    // writing.
                    inst.m_DEST = (DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM)xs.ParseEnumAttrValue(EnumStrings.DIAGNOSTIC_OPERATION_CYCLE__SUBTYPES_ENUM);
                    bHAVE_DEST = true;
                    continue;
                }
                xs.AttributeNameStart = "S";
                // Two units, the letter and '=', read as one int with the first unit in the low
                // half.
                if (*(int*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (int)'S' + ((int)'=' << 16))
                {
                    xs.iContentBufferPos += 2;
                    if (bHAVE_S)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "S",
                                                                     xs.iCurLine);
                    inst.m_S = xs.ParseStringAttrValue();
                    bHAVE_S = true;
                    continue;
                }
                xs.AttributeNameStart = "T";
                if (*(int*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (int)'T' + ((int)'=' << 16))
                {
                    xs.iContentBufferPos += 2;
                    if (bHAVE_T)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "T",
                                                                     xs.iCurLine);
                    inst.m_T = xs.ParseStringAttrValue();
                    bHAVE_T = true;
                    continue;
                }
                xs.AttributeNameStart = "BASE";
                // Same shape as the DEST test: a second-letter filter, one 8-byte compare, then
                // '='.
                if (*(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'A' &&
                     (
                        *(long*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) - 0x0045005300410042 |
                        *(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 4) * 2) - (int)'='
                     ) == 0L)
                {
                    xs.iContentBufferPos += 5;
                    if (bHAVE_BASE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "BASE",
                                                                     xs.iCurLine);
                    inst.m_BASE = xs.ParseStringAttrValue();
                    bHAVE_BASE = true;
                    continue;
                }
                xs.AttributeNameStart = "BLUEPRINT-VALUE";
                // Four 8-byte compares cover all 16 units of the name and '='.
                if (*(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'L' &&
                     (
                        *(long*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) - 0x00450055004C0042 |
                        *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 4) * 2) -
                        0x004E004900520050 |
                        *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 8) * 2) -
                        0x00410056002D0054 |
                        *(long*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 12) * 2) -
                        0x003D00450055004C
                     ) == 0L)
                {
                    // Skips the full 16 units.
                    xs.iContentBufferPos += 16;
                    if (bHAVE_BLUEPRINT_VALUE)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "BLUEPRINT-VALUE",
                                                                     xs.iCurLine);
                    inst.m_BLUEPRINT_VALUE = xs.ParseStringAttrValue();
                    bHAVE_BLUEPRINT_VALUE = true;
                    continue;
                }
                xs.AttributeNameStart = "INDEX";
                // An 8-byte compare covers the first four letters, and an int covers the last
                // letter with '=', 6 units in all.
                if (*(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'N' &&
                     (
                        *(long*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) - 0x00450044004E0049 |
                        (*(int*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 4) * 2) - ((int)'X' + ((int)'=' << 16)))
                     ) == 0L)
                {
                    xs.iContentBufferPos += 6;
                    if (bHAVE_INDEX)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrDuplAttr, "INDEX",
                                                                     xs.iCurLine);
                    inst.m_INDEX = xs.ParseStringAttrValue();
                    bHAVE_INDEX = true;
                    continue;
                }
                // The loop stops at '>' or "/>" and leaves the position on that sequence.
                if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'>' || *(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'/' && *(ushort*)((byte*)xs.BufferStart + (xs.iContentBufferPos + 1) * 2) == (ushort)'>')
                    break;
                xs.ScanUnhandledAttribute();
            }
            xs.AttributeNameStart = null;
            // DEST is required. If it is absent, an exception naming this type is thrown after
            // every attribute has been scanned.
            if (!bHAVE_DEST)
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ErrMissingAttrRestore, "DIAGNOSTIC-OPERATION-CYCLE-REF-CONDITIONALDIAGNOSTIC-OPERATION-CYCLE-REF",
                                                             xs.iCurLine);
            bScanEndTag = true;
            // After '>' text content follows. For "/>" the result of NotEmpty decides whether text
            // is read.
            if (*(ushort*)((byte*)xs.BufferStart + xs.iContentBufferPos * 2) == (ushort)'>')
                xs.iContentBufferPos++;
            else
                bScanEndTag = xs.NotEmpty();
            if (bScanEndTag)
            {
                string sValue = xs.ScanLeadingCharData();
                // Value is the leading character data joined with the string that SkipEndTag
                // returns.
                inst.m_Value = sValue + xs.SkipEndTag();
                xs.SkipWs();
            }
            else
                xs.SkipWs();
            return inst;
        }
    }
}
