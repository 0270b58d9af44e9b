using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>ACCEPTED-REMOTE-CERTIFICATE-REFS of a TLS-IAM-REMOTE-SUBJECT: the list of its ACCEPTED-REMOTE-CERTIFICATE-REF elements.</summary>
    public class TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS
    {
        protected System.Collections.Generic.List<TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF> m_ACCEPTED_REMOTE_CERTIFICATE_REF;
        public System.Collections.Generic.List<TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF> ACCEPTED_REMOTE_CERTIFICATE_REF { get => m_ACCEPTED_REMOTE_CERTIFICATE_REF; set => m_ACCEPTED_REMOTE_CERTIFICATE_REF = value; }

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
            if (m_ACCEPTED_REMOTE_CERTIFICATE_REF != null)
            {
                foreach (TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF element in m_ACCEPTED_REMOTE_CERTIFICATE_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "ACCEPTED-REMOTE-CERTIFICATE-REF", "TLS-IAM-REMOTE-SUBJECTACCEPTED-REMOTE-CERTIFICATE-REFSACCEPTED-REMOTE-CERTIFICATE-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ACCEPTED-REMOTE-CERTIFICATE-REFS", false))
            {
                return ParseXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS ParseXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "ACCEPTED-REMOTE-CERTIFICATE-REF";
            TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS result = new TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFS();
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
                if (result.m_ACCEPTED_REMOTE_CERTIFICATE_REF == null)
                {
                    result.m_ACCEPTED_REMOTE_CERTIFICATE_REF = new System.Collections.Generic.List<TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF>();
                }
                result.m_ACCEPTED_REMOTE_CERTIFICATE_REF.Add(ValreRex.ASLL.TLS_IAM_REMOTE_SUBJECTACCEPTED_REMOTE_CERTIFICATE_REFSACCEPTED_REMOTE_CERTIFICATE_REF.FromXmlInternal(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_ACCEPTED_REMOTE_CERTIFICATE_REF != null)
            {
                result.m_ACCEPTED_REMOTE_CERTIFICATE_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
