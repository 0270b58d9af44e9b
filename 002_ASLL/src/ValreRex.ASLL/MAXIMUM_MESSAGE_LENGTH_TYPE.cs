/*
 * Converts the MAXIMUM-MESSAGE-LENGTH-TYPE simple type to and from XML. ToXml and __fill__ write
 * one element with optional S and T attributes and the text at the value's index in
 * EnumValues.MAXIMUM_MESSAGE_LENGTH_TYPE_values. FromXml wraps a string in a scanner, and __scan__
 * reads the attributes and looks the text up in the same table. __scan__ moves the scanner's
 * shared position and expects to start inside the start tag, after the element name.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MAXIMUM_MESSAGE_LENGTH_TYPE;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class MAXIMUM_MESSAGE_LENGTH_TYPE : ARObjectBase {
        /// <summary>any value of simpleType MAXIMUM-MESSAGE-LENGTH-TYPE.</summary>
        protected MAXIMUM_MESSAGE_LENGTH_TYPE__SIMPLE m_Value;
        /// <summary>Value of simpleType MAXIMUM-MESSAGE-LENGTH-TYPE.</summary>
        public MAXIMUM_MESSAGE_LENGTH_TYPE__SIMPLE Value {
            get { return m_Value; }
            set { m_Value = value; }
        } // of Value

        /// <summary>Serialize to XML.</summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            // Debug builds fail here if a derived type reaches this method without its own ToXml
            // override.
            Debug.Assert(this.GetType() == typeof(MAXIMUM_MESSAGE_LENGTH_TYPE));
            __fill__(sbXml, sTag, sType);
            sbXml.Append((char)13, (char)10);
        } // of method ToXml

        /// <summary>Only internal method for serialize to XML.</summary>
        internal void __fill__(XmlStreamWriter sbXml, string sTag, string sType) {
            // Reserves 8 characters per S and T character for escaping. For example, with T =
            // "abc" and no S, the sum is 5 + tag + 5 + 0 + 5 + 24 + 39, which is 78 plus the tag
            // length. Here 39 = 27 + 1 + 11 is the length of the xsi:type attribute.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 27 + 1 + 11;
            sbXml.CheckLength((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "MAXIMUM-MESSAGE-LENGTH-TYPE") sbXml.Append(" xsi:type=\"MAXIMUM-MESSAGE-LENGTH-TYPE\"");
            if (m_S != null) {
                sbXml.Append(" S=\""); sbXml.AppendEscaped(m_S); sbXml.Append('"');
            }; // of if
            if (m_T != null) {
                sbXml.Append(" T=\""); sbXml.AppendEscaped(m_T); sbXml.Append('"');
            }; // of if
            sbXml.Append('>');
            // Values of 3 or more skip the table lookup and leave the element without text.
            if ((int)m_Value < 3) sbXml.AppendValue(EnumValues.MAXIMUM_MESSAGE_LENGTH_TYPE_values[(int)m_Value]);
            sbXml.AppendEndTag(sTag);
        } // of method __fill__

        /// <summary>Create a new instance from a XML string.</summary>
        public static MAXIMUM_MESSAGE_LENGTH_TYPE FromXml(string sXml) {
            Debug.Assert(typeof(MAXIMUM_MESSAGE_LENGTH_TYPE) == typeof(MAXIMUM_MESSAGE_LENGTH_TYPE));
            using (XmlScanner s = new XmlScanner(sXml, "MAXIMUM-MESSAGE-LENGTH-TYPE", false)) { bool bScanEndTag;
            return __scan__(s, out bScanEndTag); } // of using
        } // of method FromXml

        /// <summary>Only internal method for deserialize from XML.</summary>
        internal unsafe static MAXIMUM_MESSAGE_LENGTH_TYPE __scan__(XmlScanner s, out bool bScanEndTag) {
            MAXIMUM_MESSAGE_LENGTH_TYPE o = new MAXIMUM_MESSAGE_LENGTH_TYPE();
            bool bHasS = false; bool bHasT = false;
            for (; ; ) {
                s.RemoveWhitespaces();
                // The comparisons below read two characters at once, so the length is checked on
                // every pass.
                s.CheckLength(2);
                s.m_sLastSearched = "S";
                if (*(uint*)(s.m_pInput + s.m_uPos) == X2('S', '=')) {
                    s.m_uPos += 2; if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_ErrorPosition);
                    o.m_S = s.ScanAttribute(); bHasS = true;
                } else {
                    s.m_sLastSearched = "T";
                    // T matches only when it is immediately followed by '='; a second T throws
                    // DuplicateAttribute.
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
            // A plain '>' means a body follows; otherwise ScanTagEnd decides, and bScanEndTag
            // carries its answer back to the caller.
            if (*(ushort*)(s.m_pInput + s.m_uPos) == '>') ++s.m_uPos; else bScanEndTag = s.ScanTagEnd();
            // With no body, m_Value keeps numeric 0; otherwise whitespace is skipped on both sides
            // of the enum text.
            if (bScanEndTag) { s.RemoveWhitespaces(); o.m_Value = (MAXIMUM_MESSAGE_LENGTH_TYPE__SIMPLE)s.ScanEnum(EnumValues.MAXIMUM_MESSAGE_LENGTH_TYPE_values); s.RemoveWhitespaces(); } else s.RemoveWhitespaces();
            return o;
        } // of method __scan__

    } // of class MAXIMUM_MESSAGE_LENGTH_TYPE
} // of namespace ValreRex.ASLL
