using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>TAILORING-REFS of a DOCUMENT-ELEMENT-SCOPE: the list of its TAILORING-REF elements.</summary>
    public class DOCUMENT_ELEMENT_SCOPETAILORING_REFS
    {
        protected System.Collections.Generic.List<DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF> m_TAILORING_REF;
        public System.Collections.Generic.List<DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF> TAILORING_REF { get => m_TAILORING_REF; set => m_TAILORING_REF = value; }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            VToolbox.INSTANCE.require();
            WriteXmlContent(sbXml, sTag);
            sbXml.Append('\r');
            sbXml.Append('\n');
        }

        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.EnsureCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append(">\r\n");
            if (m_TAILORING_REF != null)
            {
                foreach (DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF element in m_TAILORING_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "TAILORING-REF", "DOCUMENT-ELEMENT-SCOPETAILORING-REFSTAILORING-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static DOCUMENT_ELEMENT_SCOPETAILORING_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "TAILORING-REFS", false))
            {
                return Scan(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe DOCUMENT_ELEMENT_SCOPETAILORING_REFS Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "TAILORING-REF";
            DOCUMENT_ELEMENT_SCOPETAILORING_REFS result = new DOCUMENT_ELEMENT_SCOPETAILORING_REFS();
            bScanEndTag = true;
            if (s.CharBuffer[s.ReadPosition] == '>')
            {
                s.ReadPosition++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (!bScanEndTag)
            {
                s.SkipWhitespaceAndComments();
                return result;
            }
            s.PushTag(sChild);
            while (true)
            {
                s.SkipWhitespaceAndComments();
                s.EnsureChars(sChild.Length + 2);
                ushort* p = s.CharBuffer + s.ReadPosition;
                bool bAt = p[0] == '<';
                for (int i = 0; bAt && i < sChild.Length; i++)
                {
                    bAt = p[i + 1] == sChild[i];
                }
                if (!bAt || !s.IsTagEnd((uint)sChild.Length + 1))
                {
                    break;
                }
                s.ReadPosition += (uint)sChild.Length + 1;
                if (result.m_TAILORING_REF == null)
                {
                    result.m_TAILORING_REF = new System.Collections.Generic.List<DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF>();
                }
                result.m_TAILORING_REF.Add(ValreRex.ASLL.DOCUMENT_ELEMENT_SCOPETAILORING_REFSTAILORING_REF.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_TAILORING_REF != null)
            {
                result.m_TAILORING_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
