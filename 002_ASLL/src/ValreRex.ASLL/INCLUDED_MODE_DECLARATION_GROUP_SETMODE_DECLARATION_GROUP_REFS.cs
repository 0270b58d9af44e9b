using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>MODE-DECLARATION-GROUP-REFS of a INCLUDED-MODE-DECLARATION-GROUP-SET: the list of its MODE-DECLARATION-GROUP-REF elements.</summary>
    public class INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS
    {
        protected System.Collections.Generic.List<INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFSMODE_DECLARATION_GROUP_REF> m_MODE_DECLARATION_GROUP_REF;
        public System.Collections.Generic.List<INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFSMODE_DECLARATION_GROUP_REF> MODE_DECLARATION_GROUP_REF { get => m_MODE_DECLARATION_GROUP_REF; set => m_MODE_DECLARATION_GROUP_REF = value; }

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
            if (m_MODE_DECLARATION_GROUP_REF != null)
            {
                foreach (INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFSMODE_DECLARATION_GROUP_REF element in m_MODE_DECLARATION_GROUP_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "MODE-DECLARATION-GROUP-REF", "INCLUDED-MODE-DECLARATION-GROUP-SETMODE-DECLARATION-GROUP-REFSMODE-DECLARATION-GROUP-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "MODE-DECLARATION-GROUP-REFS", false))
            {
                return _FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "MODE-DECLARATION-GROUP-REF";
            INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS result = new INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFS();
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
                if (result.m_MODE_DECLARATION_GROUP_REF == null)
                {
                    result.m_MODE_DECLARATION_GROUP_REF = new System.Collections.Generic.List<INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFSMODE_DECLARATION_GROUP_REF>();
                }
                result.m_MODE_DECLARATION_GROUP_REF.Add(ValreRex.ASLL.INCLUDED_MODE_DECLARATION_GROUP_SETMODE_DECLARATION_GROUP_REFSMODE_DECLARATION_GROUP_REF.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_MODE_DECLARATION_GROUP_REF != null)
            {
                result.m_MODE_DECLARATION_GROUP_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
