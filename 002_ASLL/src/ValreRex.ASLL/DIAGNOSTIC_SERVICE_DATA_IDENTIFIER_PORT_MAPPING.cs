/*
 * Serializes one XML element type to text and parses it back with a hand-written scanner. The
 * element has three optional attributes and a fixed sequence of child elements, and only
 * SHORT-NAME among the children is required. WriteElement emits the attributes, then each non-null
 * child in a set order. FromXml reads the children back in that same order, so the two sequences
 * must stay aligned for a round trip to work. Parsing runs on the scanner's shared position and
 * depth: the string overload wraps the text, the scanner overload takes the attributes and then
 * the children, and ReadElement and Matches advance the position as each child is found.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING;
using System;

namespace ValreRex.ASLL
{
    public class DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING : ARIdentifiable
    {
        /// <summary>
        /// Each of these child fields is skipped on write when null, and it stays null after a
        /// parse when its element is absent.
        /// </summary>
        protected DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF m_DIAGNOSTIC_DATA_ELEMENT_REF;
        protected DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF m_DIAGNOSTIC_DATA_IDENTIFIER_REF;
        protected DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF m_PROCESS_REF;
        protected SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;

        /// <summary>
        /// Matches the scanner overload of FromXml on each child type, so ReadElement can parse any
        /// child through one code path. The out flag tells the caller whether a separate end tag
        /// has to be consumed.
        /// </summary>
        private delegate T ElementReader<T>(global::Native.XmlStreamScanner sbXml, out Boolean bScanEndTag);

        public DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
        
        public VARIATION_POINT VARIATION_POINT
        {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }
        
        public DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF DIAGNOSTIC_DATA_ELEMENT_REF
        {
            get => m_DIAGNOSTIC_DATA_ELEMENT_REF;
            set => m_DIAGNOSTIC_DATA_ELEMENT_REF = value;
        }
        
        public DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF DIAGNOSTIC_DATA_IDENTIFIER_REF
        {
            get => m_DIAGNOSTIC_DATA_IDENTIFIER_REF;
            set => m_DIAGNOSTIC_DATA_IDENTIFIER_REF = value;
        }
        
        public DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF PROCESS_REF
        {
            get => m_PROCESS_REF;
            set => m_PROCESS_REF = value;
        }
        
        public SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF
        {
            get => m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF;
            set => m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = value;
        }
        
        /// <summary>
        /// Same output as WriteElement, plus a line break after the closing tag.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            WriteElement(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Estimates the buffer size before writing: fixed amounts plus the tag length, with
            // each attribute's length counted eight times. With tag "X" and no attributes the sum
            // is 5+1+5+5+8+47+12 = 83.
            int iLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 47 + 12;
            sbXml.EnsureCapacity((uint) iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller expects a different type name
            // for this tag.
            if (sType != "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPING")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPING\"");
            }
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendXmlEncoded(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendXmlEncoded(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendXmlEncoded(m_UUID);
                sbXml.Append('"');
            }
            // S, T and UUID come from the base class. They are written only when set and are
            // XML-encoded, so quotes or ampersands in their values cannot break the attribute
            // syntax.
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // This child and the three after it belong to this class. They follow the inherited
            // children in the order FromXml reads them.
            if (m_DIAGNOSTIC_DATA_ELEMENT_REF != null)
            {
                m_DIAGNOSTIC_DATA_ELEMENT_REF.ToXml(sbXml, "DIAGNOSTIC-DATA-ELEMENT-REF", "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-ELEMENT-REF");
            }
            if (m_DIAGNOSTIC_DATA_IDENTIFIER_REF != null)
            {
                m_DIAGNOSTIC_DATA_IDENTIFIER_REF.ToXml(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-REF", "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGDIAGNOSTIC-DATA-IDENTIFIER-REF");
            }
            if (m_PROCESS_REF != null)
            {
                m_PROCESS_REF.ToXml(sbXml, "PROCESS-REF", "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPINGPROCESS-REF");
            }
            if (m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF != null)
            {
                m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF.ToXml(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-INSTANCE-REF");
            }
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Entry point for a whole XML string. The scanner is disposed by the using block even if
        /// parsing throws.
        /// </summary>
        public static DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING FromXml(String sXml)
        {
            using (global::Native.XmlStreamScanner sbXml = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-SERVICE-DATA-IDENTIFIER-PORT-MAPPING", false))
            {
                Boolean bScanEndTag;
                return FromXml(sbXml, out bScanEndTag);
            }
        }

        
        /// <summary>
        /// Expects the scanner to be positioned just after the element name. ReadElement leaves it
        /// there after matching "&lt;" and the tag. Returns the object, with bScanEndTag telling
        /// the caller whether the closing tag still has to be read.
        /// </summary>
        internal unsafe static DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING FromXml(global::Native.XmlStreamScanner sbXml, out Boolean bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING oResult = new DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPING();
            Boolean bHasS = false;
            Boolean bHasT = false;
            Boolean bHasUUID = false;
            while (true)
            {
                sbXml.SkipWhitespace();
                // Five characters cover "UUID=", the longest text tested below. Matches reads raw
                // memory and does no bounds check of its own.
                sbXml.EnsureCapacity(5);
                sbXml.CurrentAttribute = "S";
                // The attribute name must be followed directly by "=", so "S =" or "SX=" does not
                // match here and falls through to SkipAttribute.
                if (Matches(sbXml, 0, "S="))
                {
                    sbXml.Position += 2u;
                    // Repeating an attribute throws instead of overwriting. For example, S="a"
                    // S="b" fails on the second S.
                    if (bHasS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", sbXml.LineNumber);
                    }
                    oResult.m_S = sbXml.ReadAttributeValue();
                    bHasS = true;
                    continue;
                }
                sbXml.CurrentAttribute = "T";
                if (Matches(sbXml, 0, "T="))
                {
                    sbXml.Position += 2u;
                    if (bHasT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", sbXml.LineNumber);
                    }
                    oResult.m_T = sbXml.ReadAttributeValue();
                    bHasT = true;
                    continue;
                }
                sbXml.CurrentAttribute = "UUID";
                if (Matches(sbXml, 0, "UUID="))
                {
                    sbXml.Position += 5u;
                    if (bHasUUID)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", sbXml.LineNumber);
                    }
                    oResult.m_UUID = sbXml.ReadAttributeValue();
                    bHasUUID = true;
                    continue;
                }
                // Attributes may come in any order. The loop ends only at ">" or "/>", and any
                // attribute not listed here is skipped.
                if (Matches(sbXml, 0, ">") || Matches(sbXml, 0, "/>"))
                {
                    break;
                }
                sbXml.SkipAttribute();
            }
            sbXml.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain ">" means child content follows. Otherwise ScanStartTagEnd handles the "/>"
            // form, and its result decides whether children and an end tag are read.
            if (Matches(sbXml, 0, ">"))
            {
                sbXml.Position++;
            }
            else
            {
                bScanEndTag = sbXml.ScanStartTagEnd();
            }
            sbXml.SkipWhitespace();
            if (bScanEndTag)
            {
                // Children must appear in exactly this order. An element out of order is not
                // matched at its slot, and a later one will not look back for it.
                oResult.m_SHORT_NAME = ReadElement(sbXml, "SHORT-NAME", IDENTIFIER.FromXml, true);
                oResult.m_SHORT_NAME_FRAGMENTS = ReadElement(sbXml, "SHORT-NAME-FRAGMENTS", DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGSHORT_NAME_FRAGMENTS.FromXml, false);
                oResult.m_LONG_NAME = ReadElement(sbXml, "LONG-NAME", MULTILANGUAGE_LONG_NAME.FromXml, false);
                oResult.m_DESC = ReadElement(sbXml, "DESC", MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml, false);
                oResult.m_CATEGORY = ReadElement(sbXml, "CATEGORY", CATEGORY_STRING.FromXml, false);
                oResult.m_ADMIN_DATA = ReadElement(sbXml, "ADMIN-DATA", ValreRex.ASLL.ADMIN_DATA.FromXml, false);
                oResult.m_INTRODUCTION = ReadElement(sbXml, "INTRODUCTION", DOCUMENTATION_BLOCK.FromXml, false);
                oResult.m_ANNOTATIONS = ReadElement(sbXml, "ANNOTATIONS", ValreRex.ASLL.ANNOTATIONS.FromXml, false);
                oResult.m_VARIATION_POINT = ReadElement(sbXml, "VARIATION-POINT", ValreRex.ASLL.VARIATION_POINT.FromXml, false);
                oResult.m_DIAGNOSTIC_DATA_ELEMENT_REF = ReadElement(sbXml, "DIAGNOSTIC-DATA-ELEMENT-REF", DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_ELEMENT_REF.FromXml, false);
                oResult.m_DIAGNOSTIC_DATA_IDENTIFIER_REF = ReadElement(sbXml, "DIAGNOSTIC-DATA-IDENTIFIER-REF", DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGDIAGNOSTIC_DATA_IDENTIFIER_REF.fromXmlw, false);
                oResult.m_PROCESS_REF = ReadElement(sbXml, "PROCESS-REF", DIAGNOSTIC_SERVICE_DATA_IDENTIFIER_PORT_MAPPINGPROCESS_REF.fromXmlw, false);
                oResult.m_SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_IREF = ReadElement(sbXml, "SWC-SERVICE-DEPENDENCY-IN-EXECUTABLE-IREF", SWC_SERVICE_DEPENDENCY_IN_EXECUTABLE_INSTANCE_REF.FromXml, false);
            }
            return oResult;
        }

        /// <summary>
        /// Tries to read one child element at the current position. Returns default(T), which is
        /// null for these classes, when the tag is absent and not required. Throws MissingElement
        /// when a required tag is absent.
        /// </summary>
        private static T ReadElement<T>(global::Native.XmlStreamScanner sbXml, String sTag, ElementReader<T> reader, Boolean bRequired)
        {
            T value = default(T);
            uint uLen = (uint)sTag.Length;
            // The depth and tag stack record this child while it is parsed, and the depth is
            // restored before returning, whether or not the tag was found.
            sbXml.Depth++;
            sbXml.TagStack[sbXml.Depth] = sTag;
            // Two characters beyond the tag length cover the leading "<" and the one character
            // IsNameEnd inspects.
            sbXml.EnsureCapacity(sTag.Length + 2);
            // IsNameEnd keeps a tag from matching as a prefix of a longer name. For example,
            // "DESC" does not match "<DESCX".
            if (Matches(sbXml, 0, "<") && Matches(sbXml, 1, sTag) && sbXml.IsNameEnd(uLen + 1u))
            {
                sbXml.Position += uLen + 1u;
                Boolean bScanEndTag;
                value = reader(sbXml, out bScanEndTag);
                if (bScanEndTag)
                {
                    // Three characters beyond the tag length cover "</" and the closing ">".
                    sbXml.EnsureCapacity(sTag.Length + 3);
                    if (!Matches(sbXml, 0, "</") || !Matches(sbXml, 2, sTag))
                    {
                        sbXml.ThrowEndTagMismatch(sTag);
                    }
                    // Moves past "</" and the tag name. A direct ">" is consumed here, and any
                    // other trailing form is left to ScanEndTagClose.
                    sbXml.Position += uLen + 2u;
                    if (Matches(sbXml, 0, ">"))
                    {
                        sbXml.Position++;
                    }
                    else
                    {
                        sbXml.ScanEndTagClose();
                    }
                }
            }
            else if (bRequired)
            {
                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, sTag, sbXml.LineNumber);
            }
            sbXml.Depth--;
            // Skipping whitespace after each child leaves the position on the next "<", where the
            // next ReadElement call expects it.
            sbXml.SkipWhitespace();
            return value;
        }

        /// <summary>
        /// Compares the text character by character against the buffer at Position plus uOffset.
        /// The cast to char* makes the offsets count characters, not bytes. The comparison is
        /// case-sensitive, and an empty string always matches. Callers must have called
        /// EnsureCapacity for at least uOffset plus the text length.
        /// </summary>
        private static unsafe Boolean Matches(global::Native.XmlStreamScanner sbXml, uint uOffset, String sText)
        {
            char* pChars = (char*)sbXml.Buffer + sbXml.Position + uOffset;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pChars[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
      }
}
