using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>INTERPOLATION-ROUTINES of an INTERPOLATION-ROUTINE-MAPPING: the list of its INTERPOLATION-ROUTINE elements (the class's members stand in ValreRex.ASLL/INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES.Members.cs).</summary>
    public partial class INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES
    {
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
            if (m_INTERPOLATION_ROUTINE != null)
            {
                foreach (INTERPOLATION_ROUTINE element in m_INTERPOLATION_ROUTINE)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "INTERPOLATION-ROUTINE", "INTERPOLATION-ROUTINE");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "INTERPOLATION-ROUTINES", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "INTERPOLATION-ROUTINE";
            INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES result = new INTERPOLATION_ROUTINE_MAPPINGINTERPOLATION_ROUTINES();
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
                if (result.m_INTERPOLATION_ROUTINE == null)
                {
                    result.m_INTERPOLATION_ROUTINE = new System.Collections.Generic.List<INTERPOLATION_ROUTINE>();
                }
                result.m_INTERPOLATION_ROUTINE.Add(ValreRex.ASLL.INTERPOLATION_ROUTINE.hss(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_INTERPOLATION_ROUTINE != null)
            {
                result.m_INTERPOLATION_ROUTINE.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
