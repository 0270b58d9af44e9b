/*
 * Holds the SHORT-NAME-FRAGMENTS, AUXILIARY-FIELD-DEFINITIONS and SIZE values of a
 * BINARY-MANIFEST-ITEM-DEFINITION on top of ARIdentifiable, and converts the whole element to and
 * from XML text. ToXml and ToXmlContent write the start tag with the S, T and UUID attributes,
 * then each non-null child in the same order that FromXmlContent reads them, so the output can be
 * read back. FromXml wraps a string in an XmlStreamScanner and passes it to FromXmlContent.
 */
namespace ValreRex.ASLL
{
    public partial class BINARY_MANIFEST_ITEM_DEFINITION : ARIdentifiable
    {
        protected BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public BINARY_MANIFEST_ITEM_DEFINITIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        protected BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS m_AUXILIARY_FIELD_DEFINITIONS;
        public BINARY_MANIFEST_ITEM_DEFINITIONAUXILIARY_FIELD_DEFINITIONS AUXILIARY_FIELD_DEFINITIONS { get { return m_AUXILIARY_FIELD_DEFINITIONS; } set { m_AUXILIARY_FIELD_DEFINITIONS = value; } }

        protected POSITIVE_INTEGER m_SIZE;
        public POSITIVE_INTEGER SIZE { get { return m_SIZE; } set { m_SIZE = value; } }


        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            ToXmlContent(sbXml, sTag, sType);

            // Only ToXml ends the element with CR LF; ToXmlContent stops right after the end tag.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Space is reserved once, for the start tag only, with each attribute character
            // counted as 8. The fixed terms cover the attribute wrappers: 5 for " S=\"" plus its
            // closing quote, and 8 for " UUID=\"" plus its quote. The sum 31 + 12 = 43 equals the
            // length of the xsi:type text. For sTag "ITEM" with only S "ab" set:
            // 5+4+5+16+5+8+31+12 = 86.
            int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 31 + 12;
            sbXml.Ensure((uint)nSize);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element type, so a field declared with this exact type carries no type attribute.
            if (sType != "BINARY-MANIFEST-ITEM-DEFINITION")
            {
                sbXml.Append(" xsi:type=\"BINARY-MANIFEST-ITEM-DEFINITION\"");
            }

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

            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }

            sbXml.Append('>', '\r', '\n');

            // Children are written in the order FromXmlContent expects them, and a null child
            // writes nothing.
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

            if (m_AUXILIARY_FIELD_DEFINITIONS != null)
            {
                m_AUXILIARY_FIELD_DEFINITIONS.ToXml(sbXml, "AUXILIARY-FIELD-DEFINITIONS");
            }

            if (m_SIZE != null)
            {
                m_SIZE.ToXml(sbXml, "SIZE", "POSITIVE-INTEGER");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// This method takes XML string of this class and returns an instance of this object.
        /// </summary>
        public static BINARY_MANIFEST_ITEM_DEFINITION FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The using block disposes the scanner after parsing. bScanEndTag is not used, because
            // a top-level element has no parent to check its closing tag.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "BINARY-MANIFEST-ITEM-DEFINITION", false))
            {
                bool bScanEndTag;
                return FromXmlContent(scanner, out bScanEndTag);
            }
        }
    }
}
