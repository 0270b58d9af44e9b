/*
 * Holds the DEST enum and text Value of a FRAME-MAPPINGTARGET-FRAME-REF and writes the element
 * back as XML together with the S, T, BASE, BLUEPRINT-VALUE and INDEX attributes. ToXml delegates
 * to ToXmlAttributes and then appends CRLF. ToXmlAttributes reserves an estimated capacity, then
 * writes the start tag, the attributes, the escaped text and the end tag.
 */
#pragma warning disable CS0109 // Suppress warning CS0109: Member does not hide an inherited member; new keyword is not required

namespace ValreRex.ASLL
{
    public partial class FRAME_MAPPINGTARGET_FRAME_REF : ARRefBase
    {
        protected FRAME_TRIGGERING__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public FRAME_TRIGGERING__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value;}
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value;}
        }

        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlAttributes(sbXml, sTag, sType);
            sbXml.Add('\r', '\n');
        }
        internal void ToXmlAttributes(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds fixed overhead, the tag length and each attribute's literal
            // length, plus 8 per character of every non-null string to leave room for escaping.
            // For example, m_S = "ab" contributes 5 + 16 = 21.
            int ICapacity = 5
                + sTag.Length + 8 + 25
                + 5 // ' S="' VALUE '"'
                + ((m_S == null)
                    ? 0
                    : (m_S.Length * 8))
                + 5 // ' T="' VALUE '"'
                + ((m_T == null)
                    ? 0
                    : (m_T.Length * 8))
                + 8 // ' BASE="' VALUE '"'
                + ((m_BASE == null)
                    ? 0
                    : (m_BASE.Length * 8))
                + 19 // ' BLUEPRINT-VALUE="' VALUE '"'
                + ((m_BLUEPRINT_VALUE == null)
                    ? 0
                    : (m_BLUEPRINT_VALUE.Length * 8))
                + 9 // ' INDEX="' VALUE '"'
                + ((m_INDEX == null)
                    ? 0
                    : (m_INDEX.Length * 8))
                + 29
                + 12
                ;
            sbXml.InitCapacity((uint)ICapacity);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // type.
            if (sType != "FRAME-MAPPINGTARGET-FRAME-REF")
            {
                sbXml.Add(" xsi:type=\"FRAME-MAPPINGTARGET-FRAME-REF\"");
            }
            sbXml.Add(" DEST=\"");
            int iIfFRAME_TRIGGERING__SUBTYPES_ENUM = (int)m_DEST;
            // Only values below 5 are looked up in the names table; larger values leave DEST as an
            // empty string.
            if (iIfFRAME_TRIGGERING__SUBTYPES_ENUM < 5)
            {
                sbXml.AddRaw(EnumNames.FrameTriggeringSubtypes[iIfFRAME_TRIGGERING__SUBTYPES_ENUM]);
            }

            sbXml.Add('"');
            // Null attributes are omitted entirely, so reading the output back leaves those fields
            // unset.
            if (m_S != null)
            {
                sbXml.Add(" S=\"");
                sbXml.AddEscaped(m_S);
                sbXml.Add('"');
            }
            if (m_T != null)
            {
                sbXml.Add(" T=\"");
                sbXml.AddEscaped(m_T);
                sbXml.Add('"');
            }
            if (m_BASE != null)
            {
                sbXml.Add(" BASE=\"");
                sbXml.AddEscaped(m_BASE);
                sbXml.Add('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Add(" BLUEPRINT-VALUE=\"");
                sbXml.AddEscaped(m_BLUEPRINT_VALUE);
                sbXml.Add('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Add(" INDEX=\"");
                sbXml.AddEscaped(m_INDEX);
                sbXml.Add('"');
            }
            sbXml.Add('>');
            // A null Value writes no text, but the end tag is still written.
            if (!(m_Value is null))
            {
                sbXml.AddEscaped(m_Value);
            }
            sbXml.AddEndTag(sTag);
        }
    }
}
