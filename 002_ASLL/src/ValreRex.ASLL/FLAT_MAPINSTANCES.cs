using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>INSTANCES of a FLAT-MAP: the list of its FLAT-INSTANCE-DESCRIPTOR elements.</summary>
    public class FLAT_MAPINSTANCES
    {
        protected System.Collections.Generic.List<FLAT_INSTANCE_DESCRIPTOR> m_FLAT_INSTANCE_DESCRIPTOR;
        public System.Collections.Generic.List<FLAT_INSTANCE_DESCRIPTOR> FLAT_INSTANCE_DESCRIPTOR { get => m_FLAT_INSTANCE_DESCRIPTOR; set => m_FLAT_INSTANCE_DESCRIPTOR = value; }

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
            if (m_FLAT_INSTANCE_DESCRIPTOR != null)
            {
                foreach (FLAT_INSTANCE_DESCRIPTOR element in m_FLAT_INSTANCE_DESCRIPTOR)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "FLAT-INSTANCE-DESCRIPTOR", "FLAT-INSTANCE-DESCRIPTOR");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static FLAT_MAPINSTANCES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INSTANCES", false))
            {
                return FromXmlInternal(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe FLAT_MAPINSTANCES FromXmlInternal(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "FLAT-INSTANCE-DESCRIPTOR";
            FLAT_MAPINSTANCES result = new FLAT_MAPINSTANCES();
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
                if (result.m_FLAT_INSTANCE_DESCRIPTOR == null)
                {
                    result.m_FLAT_INSTANCE_DESCRIPTOR = new System.Collections.Generic.List<FLAT_INSTANCE_DESCRIPTOR>();
                }
                result.m_FLAT_INSTANCE_DESCRIPTOR.Add(ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTOR.FromXml_FLAT_INSTANCE_DESCRIPTOR(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_FLAT_INSTANCE_DESCRIPTOR != null)
            {
                result.m_FLAT_INSTANCE_DESCRIPTOR.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
