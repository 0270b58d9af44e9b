/*
 * Writes and reads one reference element that carries a mandatory DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml passes
 * the object to WriteXmlBody and then ends the line. FromXml opens a scanner on a string and hands
 * it to ParseElement, which matches attribute names against the raw UTF-16 buffer in place and
 * then reads the element text. Both directions use the same m_ fields, so a parsed object writes
 * back the attributes it recognised, in a fixed order, and drops any attribute it skipped.
 */
using ValreRex.Xml.Dialects.File_DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF;
using System;

namespace ValreRex.ASLL
{
    public partial class DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF : ARRefBase
    {
        /// <summary>
        /// Holds an index into EnumNames.DataPrototypeSubtypes; the parser fills it from that
        /// table, and the writer reads the name back from it.
        /// </summary>
        protected DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Stays null after parsing only when ScanEndOfStartTag returns false; otherwise it becomes
        /// the text plus the rest up to the end tag, which is at least an empty string.
        /// </summary>
        protected string m_Value;
        public DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get{ return m_DEST; }
            set{ m_DEST = value; } 
        }
        public string Value
        {
            get{ return m_Value; }
            set{ m_Value = value; } 
        }
        /// <summary>
        /// Writes the element body and then a CR LF pair, so consecutive elements each end up on
        /// their own line.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            this.WriteXmlBody(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal unsafe void WriteXmlBody(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves 207 fixed units plus the tag length plus eight units per character of each
            // present attribute; for a one-character tag with only S set to a three-character
            // value, that is 207 + 1 + 24 = 232.
            int lenBeforeValue = 5 + sTag.Length + 8 + 44 + 5+(m_S == null ? 0 : m_S.Length) * 8 + 5+(m_T == null ? 0 : m_T.Length) * 8 + 8+(m_BASE == null ? 0 : m_BASE.Length) * 8 + 19+(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8 + 9+(m_INDEX == null ? 0 : m_INDEX.Length) * 8 + 92 + 12;
            sbXml.EnsureCapacity((uint)lenBeforeValue);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this type's own name.
            if(sType != "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3TARGET-DATA-PROTOTYPE-REF") 
            {
                sbXml.Append(" xsi:type=\"DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3TARGET-DATA-PROTOTYPE-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // DEST values of 11 or more write an empty attribute value instead of indexing past
            // the name table.
            if((int)m_DEST < 11)
                sbXml.AppendRaw(EnumNames.DataPrototypeSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null, and its value is
            // escaped; the order here is fixed and does not depend on the input order.
            if(m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if(m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if(m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if(m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if(m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null value leaves the element with no content between the start and end tags.
            if(m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        public static DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is disposed when the block ends; the end-tag flag from ParseElement is
            // not used here.
            using (global::Native.XmlStreamScanner sParser = new global::Native.XmlStreamScanner(sXml, "TARGET-DATA-PROTOTYPE-REF", false))
            {
                bool bScanEndTag;
                return ParseElement(sParser, out bScanEndTag);
            }
        }
        internal static unsafe DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF ParseElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF result = new DATA_PROTOTYPE_IN_PORT_INTERFACE_REFDATA_PROTOTYPE_IREF_NESTED_SEQ3TARGET_DATA_PROTOTYPE_REF();
            // These flags let each attribute be accepted once and let DEST be checked as mandatory
            // after the loop.
            bool hasDest = false;
            bool hasS = false;
            bool hasT = false;
            bool hasBase = false;
            bool hasBlueprintValue = false;
            bool hasIndex = false;
            while(true)
            {
                s.SkipWhitespace();
                // Sixteen units covers the widest name test below, which reads positions Position
                // through Position+15.
                s.EnsureCapacity(16);
                s.CurrentAttribute = "DEST";
                // The single unit at Position+1 is a quick filter; the full test ORs the
                // differences of each wide read, so the result is zero only when every part
                // matches, and Position then moves past exactly the units that were compared.
                if(*(ushort*)((nint)s.Buffer+(nint)((s.Position+1)*2)) == 69 && (
                      *(long*)((nint)s.Buffer+(nint)((s.Position+0) *2)) - (unchecked((long)0x0054005300450044))
                    | (uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+4)*2)) - 61)) == 0) {
                    s.Position += 5;
                    if(hasDest == true)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplatedElement_ForThisType, "DEST", s.Location);
                    // ReadEnum resolves the value through the same table the writer uses.
                    result.m_DEST = (DATA_PROTOTYPE__SUBTYPES_ENUM)s.ReadEnum(EnumNames.DataPrototypeSubtypes);
                    hasDest = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // A single 32-bit read compares two units at once, and a match advances Position
                // by 2.
                if(*(uint*)((nint)s.Buffer + (nint)((s.Position+0)*2)) == 3997779) {
                    s.Position += 2;
                    if(hasS == true)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplatedElement_ForThisType, "S", s.Location);
                    result.m_S = s.ReadAttributeValue();
                    hasS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if(*(uint*)((nint)s.Buffer + (nint)((s.Position+0)*2)) == 3997780) {
                    s.Position += 2;
                    if(hasT == true)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplatedElement_ForThisType, "T", s.Location);
                    result.m_T = s.ReadAttributeValue();
                    hasT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                if(*(ushort*)((nint)s.Buffer + (nint)((s.Position+1)*2)) == 65 && (
                      *(long*)((nint)s.Buffer+(nint)((s.Position+0) *2)) - (unchecked((long)0x0045005300410042))
                    | (uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+4)*2)) - 61)) == 0) {
                    s.Position += 5;
                    if(hasBase == true)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplatedElement_ForThisType, "BASE", s.Location);
                    result.m_BASE = s.ReadAttributeValue();
                    hasBase = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit reads cover all 16 compared units, and a match advances Position by
                // 16.
                if(*(ushort*)((nint)s.Buffer + (nint)((s.Position+1)*2)) == 76 && (
                      *(long*)((nint)s.Buffer+(nint)((s.Position+0) *2)) - (unchecked((long)0x00450055004C0042))
                    | *(long*)((nint)s.Buffer+(nint)((s.Position+4) *2)) - (unchecked((long)0x004E004900520050))
                    | *(long*)((nint)s.Buffer+(nint)((s.Position+8) *2)) - (unchecked((long)0x00410056002D0054))
                    | *(long*)((nint)s.Buffer+(nint)((s.Position+12)*2)) - (unchecked((long)0x003D00450055004C))) == 0) {
                    s.Position += 16;
                    if(hasBlueprintValue == true)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplatedElement_ForThisType, "BLUEPRINT-VALUE", s.Location);
                    result.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    hasBlueprintValue = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // A 64-bit read followed by a 32-bit read covers six units, and a match advances
                // Position by 6.
                if(*(ushort*)((nint)s.Buffer + (nint)((s.Position+1)*2)) == 78 && (
                      *(long*)((nint)s.Buffer+(nint)((s.Position+0) *2)) - (unchecked((long)0x00450044004E0049))
                    | *(uint*)((nint)s.Buffer+(nint)((s.Position+4)*2)) - 3997784) == 0) {
                    s.Position += 6;
                    if(hasIndex == true)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplatedElement_ForThisType, "INDEX", s.Location);
                    result.m_INDEX = s.ReadAttributeValue();
                    hasIndex = true;
                    continue;
                }
                // The loop exits only through this test; any other text at this point is passed to
                // SkipAttribute, so unknown attributes are ignored rather than rejected.
                if(*(ushort*)((nint)s.Buffer + (nint)s.Position*2) == 62 || *(ushort*)((nint)s.Buffer + (nint)s.Position*2)==47 && *(ushort*)((nint)s.Buffer + (nint)((s.Position+1)*2))==62)
                    break;
                s.SkipAttribute();
            }
            // CurrentAttribute is reset so that no attribute name remains set once attribute
            // scanning is finished.
            s.CurrentAttribute = null;
            // DEST is the only attribute whose absence is an error; the others stay null when
            // missing.
            if(hasDest == false) {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ElementAttribute_Mandatoty_NOT_Found, "DATA-PROTOTYPE-IN-PORT-INTERFACE-REFDATA-PROTOTYPE-IREF_NESTED_SEQ3TARGET-DATA-PROTOTYPE-REF", s.Location);
            }
            bScanEndTag = true;
            // When the first test matches, the scanner consumes that single unit itself; otherwise
            // ScanEndOfStartTag decides whether any content follows.
            if(*(ushort*)((nint)s.Buffer + (nint)s.Position*2) == 62)
                s.Position++;
            else
                bScanEndTag = s.ScanEndOfStartTag();
            if(bScanEndTag) {
                // Text and the remainder up to the end tag are concatenated, so content split
                // between the two reads ends up in a single Value.
                string text = s.ReadText();
                result.m_Value = text + s.ReadUntilEndTag();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return result;
        }
    }
}
