using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>VERIFY-IREFS of a SOFTWARE-PACKAGE: the list of its VERIFY-IREF elements, the function group states to verify (as PRE-ACTIVATE-IREFS lists those to pre-activate).</summary>
    public class SOFTWARE_PACKAGEVERIFY_IREFS
    {
        protected System.Collections.Generic.List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> m_VERIFY_IREF;
        public System.Collections.Generic.List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF> VERIFY_IREF { get => m_VERIFY_IREF; set => m_VERIFY_IREF = value; }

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
            if (m_VERIFY_IREF != null)
            {
                foreach (FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF element in m_VERIFY_IREF)
                {
                    if (element != null)
                    {
                        element.ToXml(sbXml, "VERIFY-IREF", "FUNCTION-GROUP-STATE-IN-FUNCTION-GROUP-SET-INSTANCE-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SOFTWARE_PACKAGEVERIFY_IREFS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "VERIFY-IREFS", false))
            {
                return FromXml(scanner, out bool scanEndTag);
            }
        }

        internal static unsafe SOFTWARE_PACKAGEVERIFY_IREFS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            const string sChild = "VERIFY-IREF";
            SOFTWARE_PACKAGEVERIFY_IREFS result = new SOFTWARE_PACKAGEVERIFY_IREFS();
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
                if (result.m_VERIFY_IREF == null)
                {
                    result.m_VERIFY_IREF = new System.Collections.Generic.List<FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF>();
                }
                result.m_VERIFY_IREF.Add(ValreRex.ASLL.FUNCTION_GROUP_STATE_IN_FUNCTION_GROUP_SET_INSTANCE_REF.FromXml_loc(s, out bool elementEndTag));
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
            }
            if (result.m_VERIFY_IREF != null)
            {
                result.m_VERIFY_IREF.TrimExcess();
            }
            s.PopTag();
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
