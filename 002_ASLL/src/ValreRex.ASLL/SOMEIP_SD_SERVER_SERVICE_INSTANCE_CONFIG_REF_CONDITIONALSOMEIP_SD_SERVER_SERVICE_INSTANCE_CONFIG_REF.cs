/*
 * Holds a reference entry whose required DEST attribute is an enum value and whose text content is
 * kept in Value, and converts it to and from XML. ToXml_Impl writes the tag with DEST, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and the escaped text, all on one line.
 * FromXml reads those attributes in any order, rejects duplicates and an absent DEST, then
 * collects the text content. Both directions map DEST through the same Autosar.casemask table, so
 * the enum's numeric value is its index there. The parent element in the first file calls FromXml
 * and then consumes this element's closing tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF
    /// </summary>
    /// <remarks>
    /// Autosar Type Definition:<br />complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF
    /// </remarks>
    public class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF : ARRefBase
    {
        /// <summary>
        /// AUTOSAR XML Schema attribute DEST (attribute, required:1, unambiguous:DEST, XSD-node:DEST)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1/1<br/>XSD type name:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_-SUBTYPES-ENUM<br/>min occurrences:1<br/>max occurrences:1
        /// </remarks>
        protected SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// AUTOSAR XML Schema value STRING (text content of SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1<br/>XSD type name:STRING<br/>min occurrences:0<br/>max occurrences:1<br/>
        /// </remarks>
        protected string m_Value;

        /// <summary>
        /// Get/set property for AUTOSAR XML Schema attribute DEST (attribute, required:1, unambiguous:DEST, XSD-node:DEST)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1/1<br/>XSD type name:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_-SUBTYPES-ENUM<br/>min occurrences:1<br/>max occurrences:1
        /// </remarks>
        public SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        /// <summary>
        /// Get/set property for AUTOSAR XML Schema value STRING (text content of SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF)
        /// </summary>
        /// <remarks>
        /// Multiplicity:0..1<br/>XSD type name:STRING<br/>min occurrences:0<br/>max occurrences:1<br/>
        /// </remarks>
        public string Value
        {
            get
            {
                // Null means no text; ToXml_Impl then writes an empty element body.
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// To xml helper function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF<br />Multiplicity:0..*
        /// </remarks>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The line break after the end tag is added only here; ToXml_Impl writes none, since
            // the text sits inline between the tags.
            ToXml_Impl(sbXml, sTag, sType);
            sbXml.WriteRaw(new char[] { '\r', '\n' });
        }

        /// <summary>
        /// To xml helper function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF<br />Multiplicity:0..*
        /// </remarks>
        internal void ToXml_Impl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the written length from the escaped length of each present optional
            // attribute, fixed amounts, a flat 100 for the text content, and the tag name for the
            // start and end tag. With the tag SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF (44
            // characters) and no optional attributes this is 5+44+8+40+8+19+9+100+50+3+44 = 330.
            int iSize =
            5 + sTag.Length + 8 + 40
            + (m_S != null ? 4 + Autosar.EscapeAttr(m_S).Length : 0)
            + (m_T != null ? 4 + Autosar.EscapeAttr(m_T).Length : 0)
            + 8 + (m_BASE != null ? 4 + Autosar.EscapeAttr(m_BASE).Length : 0)
            + 19 + (m_BLUEPRINT_VALUE != null ? 4 + Autosar.EscapeAttr(m_BLUEPRINT_VALUE).Length : 0)
            + 9 + (m_INDEX != null ? 4 + Autosar.EscapeAttr(m_INDEX).Length : 0)
            + 100 // Value (max. length of all decls + safety)
            + (5 + sTag.Length + 1)
             + "</>".Length + sTag.Length // close tag
            ;
            sbXml.EnsureCapacity((uint)iSize);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            // xsi:type is added only when the expected type name differs from this class's own.
            if (sType != "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF")
            {
                sbXml.WriteRaw(" xsi:type=\"SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF\"");
            }
            // DEST is always written because it is required; its text is casemask[(int)m_DEST]
            // when (int)m_DEST is below casemask.Length, otherwise the attribute is written with
            // an empty value.
            sbXml.WriteRaw(" DEST=\"");
            if (((int)m_DEST < (int)Autosar.casemask.Length))
            {
                sbXml.WriteRaw(Autosar.casemask[(int)m_DEST]);
            }
            sbXml.WriteRaw('"');
            // Each optional attribute is written only when non-null, escaped through
            // Autosar.XmlESC_org, in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX; the
            // reader accepts them in any order.
            if (m_S != null)
            {
                sbXml.WriteRaw(" S=\"");
                Autosar.XmlESC_org(sbXml, m_S);
                sbXml.WriteRaw('"');
            }
            if (m_T != null)
            {
                sbXml.WriteRaw(" T=\"");
                Autosar.XmlESC_org(sbXml, m_T);
                sbXml.WriteRaw('"');
            }
            if (m_BASE != null)
            {
                sbXml.WriteRaw(" BASE=\"");
                Autosar.XmlESC_org(sbXml, m_BASE);
                sbXml.WriteRaw('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteRaw(" BLUEPRINT-VALUE=\"");
                Autosar.XmlESC_org(sbXml, m_BLUEPRINT_VALUE);
                sbXml.WriteRaw('"');
            }
            if (m_INDEX != null)
            {
                sbXml.WriteRaw(" INDEX=\"");
                Autosar.XmlESC_org(sbXml, m_INDEX);
                sbXml.WriteRaw('"');
            }
            // No line break after '>': anything written from here until the end tag becomes text
            // content.
            sbXml.WriteRaw('>');
            // A null Value gives an element with an empty body.
            if (m_Value != null)
            {
                Autosar.XmlESC_org(sbXml, m_Value);
            }
            sbXml.WriteEndTag(sTag);
        } // ToXml

        /// <summary>
        /// From xml creator function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF<br />Multiplicity:0..*
        /// </remarks>
        public static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF FromXml(string sXml)
        {
            // The expected root name is the element tag; the end-tag flag is discarded and no
            // closing tag is checked here.
            using (XmlScan scan = new XmlScan(sXml, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF", false))
            {
                bool bScanEndTag;
                return SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF.FromXml(scan, out bScanEndTag);
            } // using
        }

        /// <summary>
        /// From xml internal function for AUTOSAR XML Schema Element SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF
        /// </summary>
        /// <remarks>
        /// Autosar Type Definition:complexType:SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF<br />Multiplicity:0..*
        /// </remarks>
        internal static unsafe SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF FromXml(XmlScan s, out bool bScanEndTag)
        {
            // Starts with s.idx just past the tag name; reads attributes, requires DEST, then
            // reads the text content, and returns with the closing tag unread so the caller can
            // check it.
            SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF obj = new SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF();
            bool DEST_AttributeFound = false; // XSD-type: SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM
            bool S_AttributeFound = false; // XSD-type: STRING (simple attribute)
            bool T_AttributeFound = false; // XSD-type: TIMESTAMP (simple attribute)
            bool BASE_AttributeFound = false; // XSD-type: STRING (simple attribute)
            bool BLUEPRINT_VALUE_AttributeFound = false; // XSD-type: STRING (simple attribute)
            bool INDEX_AttributeFound = false; // XSD-type: STRING (simple attribute)

            while (true)
            {
                s.SkipWhitespace();
                // 16 characters cover the longest name tested, BLUEPRINT-VALUE= (15 characters
                // plus '='), so every read below stays inside the available text.
                s.EnsureCharsAreAvailable(16);
                s.sTag = "DEST";
                // Each multi-letter name is first filtered by one character at offset 1; DEST= is
                // then one 64-bit read of four code units plus a check of '=' at offset 4, and
                // s.idx moves past those 5.
                if ((*((ushort*)s.ptrXml + s.idx + 1) == 69) /* 'E' of DEST */
                    && ((*(long*)((ushort*)s.ptrXml + s.idx + 0) - 0x0054_0053_0045_0044L // DEST
                     | (long)(*((ushort*)s.ptrXml + s.idx + 4) - 61)) == 0)) /* DEST= */
                {
                    s.idx += 5;
                    if (DEST_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "DEST", s.Lines); }
                    // LookAheadAttrEnum maps the value through Autosar.casemask, the same table
                    // ToXml_Impl indexes when writing DEST, and the result is cast to the enum.
                    obj.m_DEST = (SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG__SUBTYPES_ENUM)s.LookAheadAttrEnum(Autosar.casemask);
                    DEST_AttributeFound = true;
                    continue;
                }
                s.sTag = "S";
                if (*(uint*)((ushort*)s.ptrXml + s.idx + 0) == 0x003D_0053U /* S= */)
                {
                    s.idx += 2;
                    if (S_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "S", s.Lines); }
                    obj.m_S = s.ParseAttrValue();
                    S_AttributeFound = true;
                    continue;
                }
                s.sTag = "T";
                if (*(uint*)((ushort*)s.ptrXml + s.idx + 0) == 0x003D_0054U /* T= */)
                {
                    s.idx += 2;
                    if (T_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "T", s.Lines); }
                    obj.m_T = s.ParseAttrValue();
                    T_AttributeFound = true;
                    continue;
                }
                s.sTag = "BASE";
                // Same shape as DEST: four letters and '=', advancing 5.
                if ((*((ushort*)s.ptrXml + s.idx + 1) == 65) /* 'A' of BASE */
                    && ((*(long*)((ushort*)s.ptrXml + s.idx + 0) - 0x0045_0053_0041_0042L // BASE
                     | (long)(*((ushort*)s.ptrXml + s.idx + 4) - 61)) == 0)) /* BASE= */
                {
                    s.idx += 5;
                    if (BASE_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "BASE", s.Lines); }
                    obj.m_BASE = s.ParseAttrValue();
                    BASE_AttributeFound = true;
                    continue;
                }
                s.sTag = "BLUEPRINT-VALUE";
                // BLUEPRINT-VALUE= is exactly four 64-bit reads (16 code units, the last group
                // ending in '='), so s.idx advances 16.
                if ((*((ushort*)s.ptrXml + s.idx + 1) == 76) /* 'L' of BLUEPRINT-VALUE */
                    && ((*(long*)((ushort*)s.ptrXml + s.idx + 0) - 0x0045_0055_004C_0042L // BLUE
                        | *(long*)((ushort*)s.ptrXml + s.idx + 4) - 0x004E_0049_0052_0050L // PRIN
                        | *(long*)((ushort*)s.ptrXml + s.idx + 8) - 0x0041_0056_002D_0054L // T-VA
                        | *(long*)((ushort*)s.ptrXml + s.idx + 12) - 0x003D_0045_0055_004CL) == 0)) /* LUE= */
                {
                    s.idx += 16;
                    if (BLUEPRINT_VALUE_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "BLUEPRINT-VALUE", s.Lines); }
                    obj.m_BLUEPRINT_VALUE = s.ParseAttrValue();
                    BLUEPRINT_VALUE_AttributeFound = true;
                    continue;
                }
                s.sTag = "INDEX";
                // INDEX= is one 64-bit read for INDE plus a 32-bit read for X=, six code units in
                // all.
                if ((*((ushort*)s.ptrXml + s.idx + 1) == 78) /* 'N' of INDEX */
                    && ((*(long*)((ushort*)s.ptrXml + s.idx + 0) - 0x0045_0044_004E_0049L // INDE
                        | (long)(*(uint*)((ushort*)s.ptrXml + s.idx + 4) - 0x003D_0058U)) == 0)) /* X= */
                {
                    s.idx += 6;
                    if (INDEX_AttributeFound) { throw new XmlScanException(Error.AttributeSetDuplicate, "INDEX", s.Lines); }
                    obj.m_INDEX = s.ParseAttrValue();
                    INDEX_AttributeFound = true;
                    continue;
                }
                // '>' and '/>' end the loop without being consumed; the code after the loop
                // decides which form it was.
                if (*((ushort*)s.ptrXml + s.idx + 0) == 62 /* startClosingTag ">" */)
                {
                    break;
                }
                if ((*((ushort*)s.ptrXml + s.idx + 0) == 47) && (*((ushort*)s.ptrXml + s.idx + 1) == 62) /* endClosingTag "/>" */)
                {
                    break;
                }
                // Anything not matched above goes to SkipUnknownAttribute instead of raising an
                // error here.
                s.SkipUnknownAttribute();
            } // while
            s.sTag = null;
            // DEST is the only attribute whose absence raises an error; the check comes after the
            // loop so DEST may appear anywhere among the attributes.
            if (!DEST_AttributeFound) { throw new XmlScanException(Error.AttributeSetMissing, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF-CONDITIONALSOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG-REF", s.Lines); }

            // bScanEndTag true means content and a closing tag follow; it is false only when
            // ScanEndTag_Torn reports so for the '/>' form.
            bScanEndTag = true;
            if (*((ushort*)s.ptrXml + s.idx + 0) == 62) // ">"?
            {
                s.idx++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag_Torn();
            }
            if (bScanEndTag == true)
            {
                // Text from ScanStartTag and ScanValueTag is appended to Value; on a fresh object
                // Value is null, and null plus a string gives just that string.
                string strlsb = s.ScanStartTag();
                obj.m_Value += strlsb + s.ScanValueTag();
                // Trailing whitespace is skipped, leaving s.idx where the parent class compares it
                // against this element's closing tag.
                s.SkipWhitespace();
            } // bScanEndTag
            else
            {
                // Self-closing form: Value stays null.
                s.SkipWhitespace();
            }
            return obj;
        }

#region constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        public SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF() : base()
        {
        }
#endregion // constructor

    } // class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONALSOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF
} // namespace ASLL
