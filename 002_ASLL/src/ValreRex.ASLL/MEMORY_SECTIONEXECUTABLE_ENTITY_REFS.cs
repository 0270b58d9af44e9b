using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>EXECUTABLE-ENTITY-REFS of a MEMORY-SECTION: the list of its EXECUTABLE-ENTITY-REF elements.</summary>
    public class MEMORY_SECTIONEXECUTABLE_ENTITY_REFS
    {
        protected System.Collections.Generic.List<MEMORY_SECTIONEXECUTABLE_ENTITY_REFSEXECUTABLE_ENTITY_REF> m_EXECUTABLE_ENTITY_REF;
        public System.Collections.Generic.List<MEMORY_SECTIONEXECUTABLE_ENTITY_REFSEXECUTABLE_ENTITY_REF> EXECUTABLE_ENTITY_REF { get => m_EXECUTABLE_ENTITY_REF; set => m_EXECUTABLE_ENTITY_REF = value; }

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
            if (m_EXECUTABLE_ENTITY_REF != null)
            {
                foreach (MEMORY_SECTIONEXECUTABLE_ENTITY_REFSEXECUTABLE_ENTITY_REF element in m_EXECUTABLE_ENTITY_REF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "EXECUTABLE-ENTITY-REF", "MEMORY-SECTIONEXECUTABLE-ENTITY-REFSEXECUTABLE-ENTITY-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static MEMORY_SECTIONEXECUTABLE_ENTITY_REFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "EXECUTABLE-ENTITY-REFS", false))
            {
                return imp(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe MEMORY_SECTIONEXECUTABLE_ENTITY_REFS imp(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "EXECUTABLE-ENTITY-REF";
            MEMORY_SECTIONEXECUTABLE_ENTITY_REFS result = new MEMORY_SECTIONEXECUTABLE_ENTITY_REFS();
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
                if (result.m_EXECUTABLE_ENTITY_REF == null)
                {
                    result.m_EXECUTABLE_ENTITY_REF = new System.Collections.Generic.List<MEMORY_SECTIONEXECUTABLE_ENTITY_REFSEXECUTABLE_ENTITY_REF>();
                }
                result.m_EXECUTABLE_ENTITY_REF.Add(ValreRex.ASLL.MEMORY_SECTIONEXECUTABLE_ENTITY_REFSEXECUTABLE_ENTITY_REF.FromXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_EXECUTABLE_ENTITY_REF != null)
            {
                result.m_EXECUTABLE_ENTITY_REF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
