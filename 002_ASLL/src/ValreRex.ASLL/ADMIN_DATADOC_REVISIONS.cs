using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>DOC-REVISIONS of an ADMIN-DATA: the list of its DOC-REVISION elements.</summary>
    public class ADMIN_DATADOC_REVISIONS
    {
        protected System.Collections.Generic.List<DOC_REVISION> m_DOC_REVISION;
        public System.Collections.Generic.List<DOC_REVISION> DOC_REVISION { get => m_DOC_REVISION; set => m_DOC_REVISION = value; }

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
            if (m_DOC_REVISION != null)
            {
                foreach (DOC_REVISION element in m_DOC_REVISION)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "DOC-REVISION", "DOC-REVISION");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static ADMIN_DATADOC_REVISIONS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DOC-REVISIONS", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe ADMIN_DATADOC_REVISIONS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "DOC-REVISION";
            ADMIN_DATADOC_REVISIONS result = new ADMIN_DATADOC_REVISIONS();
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
                if (result.m_DOC_REVISION == null)
                {
                    result.m_DOC_REVISION = new System.Collections.Generic.List<DOC_REVISION>();
                }
                result.m_DOC_REVISION.Add(ValreRex.ASLL.DOC_REVISION.ScanInner(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_DOC_REVISION != null)
            {
                result.m_DOC_REVISION.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
