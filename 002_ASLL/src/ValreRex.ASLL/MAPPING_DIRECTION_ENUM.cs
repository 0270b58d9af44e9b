/*
 * Converts the MAPPING-DIRECTION-ENUM simple type to and from XML. ToXml and __fill__ write one
 * element with optional S and T attributes and the text found at the value's index in
 * EnumValues.MAPPING_DIRECTION_ENUM_values. FromXml wraps a string in a scanner, and __scan__
 * reads the attributes and maps the text back through that same table. __scan__ moves the
 * scanner's shared position and expects to start inside the start tag, after the element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MAPPING_DIRECTION_ENUM;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class MAPPING_DIRECTION_ENUM : ARObjectBase {
        /// <summary>any value of simpleType MAPPING-DIRECTION-ENUM.</summary>
        protected MAPPING_DIRECTION_ENUM__SIMPLE m_Value;
        /// <summary>Value of simpleType MAPPING-DIRECTION-ENUM.</summary>
        public MAPPING_DIRECTION_ENUM__SIMPLE Value {
            get { return m_Value; }
            set { m_Value = value; }
        } // of Value

        /// <summary>Serialize to XML.</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(this.GetType() == typeof(MAPPING_DIRECTION_ENUM));
            __fill__(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        } // of method ToXml

        /// <summary>Only internal method for serialize to XML.</summary>
        internal void __fill__(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves 8 characters per character of S and T for escaping, plus fixed markup: 5
            // for each ` S="` or ` T="` with its closing quote, and 22 + 1 + 11 = 34 for the whole
            // xsi:type attribute. With S = "ab" and no T, the sum is 65 plus the tag length.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 22 + 1 + 11;
            sbXml.CheckLength((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expected some other type
            // name.
            if (sType != "MAPPING-DIRECTION-ENUM") sbXml.Append(" xsi:type=\"MAPPING-DIRECTION-ENUM\"");
            if (m_S != null) {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
            }; // of if
            if (m_T != null) {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
            }; // of if
            sbXml.Append('>');
            // Values of 3 or more are not looked up in the table, so the element is written with
            // no text.
            if ((int)m_Value < 3) sbXml.AppendValue(EnumValues.MAPPING_DIRECTION_ENUM_values[(int)m_Value]);
            sbXml.AppendEndTag(sTag);
        } // of method __fill__

        /// <summary>Create a new instance from a XML string.</summary>
        public static MAPPING_DIRECTION_ENUM FromXml(string sXml) {
            Debug.Assert(typeof(MAPPING_DIRECTION_ENUM) == typeof(MAPPING_DIRECTION_ENUM));
            using (XmlScanner s = new XmlScanner(sXml, "MAPPING-DIRECTION-ENUM", false)) { bool bScanEndTag;
            return __scan__(s, out bScanEndTag); } // of using
        } // of method FromXml

        /// <summary>Only internal method for deserialize from XML.</summary>
        internal unsafe static MAPPING_DIRECTION_ENUM __scan__(XmlScanner s, out bool bScanEndTag) {
            MAPPING_DIRECTION_ENUM o = new MAPPING_DIRECTION_ENUM();
            bool bHasS = false; bool bHasT = false;
            for (; ; ) {
                s.RemoveWhitespaces();
                s.CheckLength(2);
                s.m_sLastSearched = "S";
                // Compares the next two 16-bit characters with S= in one 32-bit read, so `S =` or
                // a name like `SX=` does not match and is later skipped by IgnoreAttribute.
                if (*(uint*)(s.m_pInput + s.m_uPos) == X2('S', '=')) {
                    // A repeated S throws DuplicateAttribute rather than replacing the first
                    // value.
                    s.m_uPos += 2; if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_ErrorPosition);
                    o.m_S = s.ScanAttribute(); bHasS = true;
                } else {
                    s.m_sLastSearched = "T";
                    if (*(uint*)(s.m_pInput + s.m_uPos) == X2('T', '=')) {
                        s.m_uPos += 2; if (bHasT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_ErrorPosition);
                        o.m_T = s.ScanAttribute(); bHasT = true;
                    } else {
                        if (*(ushort*)(s.m_pInput + s.m_uPos) == '>' || *(uint*)(s.m_pInput + s.m_uPos) == X2('/', '>')) break;
                        s.IgnoreAttribute();
                    } // of if
                } // of if
            } // of for
            s.m_sLastSearched = null;
            bScanEndTag = true;
            // After '/>', ScanTagEnd decides whether a body follows; when it returns false,
            // m_Value keeps its default, numeric 0.
            if (*(ushort*)(s.m_pInput + s.m_uPos) == '>') ++s.m_uPos; else bScanEndTag = s.ScanTagEnd();
            if (bScanEndTag) { s.RemoveWhitespaces(); o.m_Value = (MAPPING_DIRECTION_ENUM__SIMPLE)s.ScanEnum(EnumValues.MAPPING_DIRECTION_ENUM_values); s.RemoveWhitespaces(); } else s.RemoveWhitespaces();
            return o;
        } // of method __scan__

    } // of class MAPPING_DIRECTION_ENUM
} // of namespace ValreRex.ASLL
