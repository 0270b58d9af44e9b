/*
 * Holds the DEST enum and the text Value of this reference and writes the object back out as XML.
 * ToXml checks the toolbox requirement and adds a line break after the element. ToXmlInternal
 * reserves buffer space first, then writes the start tag, an xsi:type when needed, DEST, each
 * non-null string attribute, the text body and the end tag.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    public partial class APPLICATION_ARRAY_ELEMENTINDEX_DATA_TYPE_REF : ARRefBase {
        protected APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public APPLICATION_PRIMITIVE_DATA_TYPE__SUBTYPES_ENUM DEST {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType) {
            // Estimates the output size from fixed per-attribute lengths plus eight characters for
            // each character of every present string. With a one-character tag and every string
            // null, it comes to 147.
            int iLen = 5 + sTag.Length + 8
                     + 31
                     + 5 + (m_S == null ? 0 : m_S.Length * 8)
                     + 5 + (m_T == null ? 0 : m_T.Length * 8)
                     + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                     + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                     + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                     + 44 + 12;
            sbXml.EnsureCapacity((uint)iLen);

            sbXml.Append('<')
                .Append(sTag);

            // xsi:type is written only when the caller's expected type name differs from this
            // class's own name, so readers can tell which type the element is.
            if (sType != $"APPLICATION-ARRAY-ELEMENTINDEX-DATA-TYPE-REF")
                sbXml.Append(" xsi:type=\"APPLICATION-ARRAY-ELEMENTINDEX-DATA-TYPE-REF\"");

            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
                sbXml.AppendValue(EnumStrings.PRIMITIVE_DATA_TYPE_SUBTYPES[(int)m_DEST]);
            sbXml.Append('\"');

            // A null string attribute is left out entirely rather than written with an empty
            // value.
            if (m_S != null) {
                sbXml.Append(" S=\"")
                    .AppendText(m_S)
                    .Append('\"');
            }

            if (m_T != null) {
                sbXml.Append(" T=\"")
                    .AppendText(m_T)
                    .Append('\"');
            }

            if (m_BASE != null) {
                sbXml.Append(" BASE=\"")
                    .AppendText(m_BASE)
                    .Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"")
                    .AppendText(m_BLUEPRINT_VALUE)
                    .Append('\"');
            }

            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"")
                    .AppendText(m_INDEX)
                    .Append('\"');
            }

            sbXml.Append('>');

            // A null Value produces an element with no text between its start and end tags.
            if (m_Value != null)
                sbXml.AppendText(m_Value);

            sbXml.AppendEndTag(sTag);
        }
    }
}
