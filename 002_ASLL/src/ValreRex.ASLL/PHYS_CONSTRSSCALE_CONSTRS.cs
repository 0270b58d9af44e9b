using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SCALE-CONSTRS of a PHYS-CONSTRS: the list of its SCALE-CONSTR elements.</summary>
    public class PHYS_CONSTRSSCALE_CONSTRS
    {
        protected System.Collections.Generic.List<SCALE_CONSTR> m_SCALE_CONSTR;
        public System.Collections.Generic.List<SCALE_CONSTR> SCALE_CONSTR { get => m_SCALE_CONSTR; set => m_SCALE_CONSTR = value; }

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
            if (m_SCALE_CONSTR != null)
            {
                foreach (SCALE_CONSTR element in m_SCALE_CONSTR)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "SCALE-CONSTR", "SCALE-CONSTR");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static PHYS_CONSTRSSCALE_CONSTRS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SCALE-CONSTRS", false))
            {
                return ScanXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe PHYS_CONSTRSSCALE_CONSTRS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "SCALE-CONSTR";
            PHYS_CONSTRSSCALE_CONSTRS result = new PHYS_CONSTRSSCALE_CONSTRS();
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
                if (result.m_SCALE_CONSTR == null)
                {
                    result.m_SCALE_CONSTR = new System.Collections.Generic.List<SCALE_CONSTR>();
                }
                result.m_SCALE_CONSTR.Add(ValreRex.ASLL.SCALE_CONSTR.ScanXml(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_SCALE_CONSTR != null)
            {
                result.m_SCALE_CONSTR.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
