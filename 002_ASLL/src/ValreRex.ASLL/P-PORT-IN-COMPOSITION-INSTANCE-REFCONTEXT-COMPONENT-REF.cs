/*
 * Writes and reads a reference element whose text content is kept in Value. It has a required DEST
 * enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX string attributes. ToXml_
 * writes DEST first, then the optional attributes in fixed order, then the text and the end tag.
 * FromXml_ accepts attributes in any order and rejects duplicates. It throws if DEST is missing
 * and then reads the text up to the next tag. DEST is converted through the AR4XmlEnums string
 * table in both directions.
 */
using Stream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

#pragma warning disable CS0162

namespace ValreRex.ASLL
{
    //
    // <xsd:complexType name="P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF">
    //   <xsd:sequence/>
    //   <xsd:attribute name="DEST" use="required" type="SW-COMPONENT-PROTOTYPE-(ABSTRACT)"/>
    //   <xsd:attribute name="BASE" use="optional" type="A-BLUEPRINT-(MAPPABLE)"/>
    //   <xsd:attribute name="BLUEPRINT-VALUE" use="optional" type="xsd:string"/>
    //   <xsd:attribute name="INDEX" use="optional" type="xsd:positiveInteger"/>
    //   <xsd:attribute name="S" use="optional" type="xsd:NMTOKEN"/>
    //   <xsd:attribute name="T" use="optional" type="xsd:string"/>
    //   <xsd:attribute name="xsi:type" use="optional" type="xsd:NMTOKEN" fixed="P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF"/>
    // </xsd:complexType>
    // 

    public partial class P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF : ARRefBase
    {
        // @Override
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to Reserve. It adds fixed amounts to the tag length, and counts
            // each character of every optional string attribute eight times. Example: tag
            // "CONTEXT-COMPONENT-REF" (21 characters) with only S = "x" gives
            // 5+21+8+22+5+8+5+8+19+9+55+12 = 177.
            int iMax = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 2 * 4 : 0) + 5 + (m_T != null ? m_T.Length * 2 * 4 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 2 * 4 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 2 * 4 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 2 * 4 : 0) + 55 + 6 * 2;
            sbXml.Reserve((uint)iMax);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType != "P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF") { sbXml.Write(" xsi:type=\"P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF\""); }
            // DEST is required, so its opening and closing quotes are always written. The name
            // between them comes from the same string table that ScanAttributeEnum uses when
            // reading.
            sbXml.Write(" DEST=\"");
            if  ((int)m_DEST < 1) { sbXml.WriteAscii(global::ValreRex.ASLL.AR4XmlEnums.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_Strings[(int)m_DEST]); }
            sbXml.Write('"');
            // Optional attributes are written only when non-null, in the order S, T, BASE,
            // BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            { 
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            { 
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('"');
            }
            if (m_BASE != null)
            { 
                sbXml.Write(" BASE=\"");
                sbXml.WriteXml(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            { 
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXml(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX != null)
            { 
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXml(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // The text is written straight after '>' with no line break. A null Value puts the end
            // tag directly after the start tag.
            if (m_Value != null) { sbXml.WriteXml(m_Value); }
            sbXml.WriteEndTag(sTag);
        }

        public static P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml(
            string sXml
        )
        {
            // The root name given to the scanner is the element name CONTEXT-COMPONENT-REF, not
            // the type name.
            using (Stream s = new Stream(sXml, "CONTEXT-COMPONENT-REF", false))
            {
                bool bScanEndTag_;
                return (FromXml_(s, out bScanEndTag_));
            }
        }

        internal static unsafe P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF FromXml_(
            Stream s,
            out bool bScanEndTag
        )
        {
            P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF Value = new P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF();
            bool bHasDEST = false;
            bool bHasS = false;
            bool bHasT = false;
            bool bHasBASE = false;
            bool bHasBLUEPRINT_VALUE = false;
            bool bHasINDEX = false;
            for (;;)
            {
                s.SkipWhiteSpace();
                // 16 characters cover the longest test in the loop, "BLUEPRINT-VALUE=".
                s.EnsureMin(16);
                s.sTagProperty_ = "DEST";
                if (s.A[s.ix    ] == 'D'
                 && s.A[s.ix + 1] == 'E'
                 && s.A[s.ix + 2] == 'S'
                 && s.A[s.ix + 3] == 'T'
                 && s.A[s.ix + 4] == '='
                )
                {
                    s.ix += 5;
                    if (bHasDEST) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "DEST", s.sRecent_); }
                    // ScanAttributeEnum looks the attribute text up in the string table, and the
                    // result is cast to the enum.
                    Value.m_DEST = (SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM)s.ScanAttributeEnum(global::ValreRex.ASLL.AR4XmlEnums.SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM_Strings);
                    bHasDEST = true;
                    continue;
                }
                s.sTagProperty_ = "S";
                if (s.A[s.ix    ] == 'S'
                 && s.A[s.ix + 1] == '=')
                {
                    s.ix += 2;
                    if (bHasS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sRecent_); }
                    Value.m_S = s.ScanAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.sTagProperty_ = "T";
                if (s.A[s.ix    ] == 'T'
                 && s.A[s.ix + 1] == '=')
                {
                    s.ix += 2;
                    if (bHasT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sRecent_); }
                    Value.m_T = s.ScanAttributeValue();
                    bHasT = true;
                    continue;
                }
                // BASE and BLUEPRINT-VALUE both start with 'B'. They are told apart at the second
                // character, so testing BASE first does not hide BLUEPRINT-VALUE.
                s.sTagProperty_ = "BASE";
                if (s.A[s.ix    ] == 'B'
                 && s.A[s.ix + 1] == 'A'
                 && s.A[s.ix + 2] == 'S'
                 && s.A[s.ix + 3] == 'E'
                 && s.A[s.ix + 4] == '='
                )
                {
                    s.ix += 5;
                    if (bHasBASE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BASE", s.sRecent_); }
                    Value.m_BASE = s.ScanAttributeValue();
                    bHasBASE = true;
                    continue;
                }
                s.sTagProperty_ = "BLUEPRINT-VALUE";
                if (s.A[s.ix    ] == 'B'
                 && s.A[s.ix + 1] == 'L'
                 && s.A[s.ix + 2] == 'U'
                 && s.A[s.ix + 3] == 'E'
                 && s.A[s.ix + 4] == 'P'
                 && s.A[s.ix + 5] == 'R'
                 && s.A[s.ix + 6] == 'I'
                 && s.A[s.ix + 7] == 'N'
                 && s.A[s.ix + 8] == 'T'
                 && s.A[s.ix + 9] == '-'
                 && s.A[s.ix + 10] == 'V'
                 && s.A[s.ix + 11] == 'A'
                 && s.A[s.ix + 12] == 'L'
                 && s.A[s.ix + 13] == 'U'
                 && s.A[s.ix + 14] == 'E'
                 && s.A[s.ix + 15] == '='
                )
                {
                    s.ix += 16;
                    if (bHasBLUEPRINT_VALUE) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.sRecent_); }
                    Value.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bHasBLUEPRINT_VALUE = true;
                    continue;
                }
                s.sTagProperty_ = "INDEX";
                if (s.A[s.ix    ] == 'I'
                 && s.A[s.ix + 1] == 'N'
                 && s.A[s.ix + 2] == 'D'
                 && s.A[s.ix + 3] == 'E'
                 && s.A[s.ix + 4] == 'X'
                 && s.A[s.ix + 5] == '=')
                {
                    s.ix += 6;
                    if (bHasINDEX) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "INDEX", s.sRecent_); }
                    // INDEX is kept as a string and is not parsed as a number.
                    Value.m_INDEX = s.ScanAttributeValue();
                    bHasINDEX = true;
                    continue;
                }
                if (s.A[s.ix] == '>'
                 || (s.A[s.ix] == '/' && s.A[s.ix + 1] == '>'))
                {
                    break;
                }
                // Unknown attributes are stepped over, and the loop continues with the next one.
                s.SkipUnknownAttr();
            }
            s.sTagProperty_ = null;
            // The required-attribute check runs only after the whole start tag has been scanned. A
            // duplicate of any attribute is therefore reported before a missing DEST.
            if (!(bHasDEST)) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute, "P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF", s.sRecent_); }
            bScanEndTag = true;
            if (s.A[s.ix] == '>')
            {
                s.ix++;
            }
            else
            {
                // For "/>" the result of ScanEndTagExpected decides whether text content is read.
                bScanEndTag = s.ScanEndTagExpected();
            }
            //
            // P-PORT-IN-COMPOSITION-INSTANCE-REFCONTEXT-COMPONENT-REF
            //
            if (bScanEndTag)
            {
                {
                    string s_sVal;
                    // The text is read up to the next start or end tag. Value is that text joined
                    // with the result of DecodeTextHex.
                    s_sVal = s.ScanTextUptoStartOrEndTag();
                    Value.m_Value = s_sVal + s.DecodeTextHex();
                }
                s.SkipWhiteSpace();
            }
            else
            {
                // A self-closing element has no text, so Value stays null.
                s.SkipWhiteSpace();
            }
            return (Value);
        }

        //
        // DEST
        //
        protected SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Until it is set or parsed, DEST holds the enum's zero value.
        /// </summary>
        public SW_COMPONENT_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        //
        // Value
        //
        protected string m_Value;
        /// <summary>
        /// Value is null when the element was self-closing. ToXml_ then writes no text.
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
} // P_PORT_IN_COMPOSITION_INSTANCE_REFCONTEXT_COMPONENT_REF... namespace
