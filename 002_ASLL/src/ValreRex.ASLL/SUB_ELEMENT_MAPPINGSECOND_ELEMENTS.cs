using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>SECOND-ELEMENTS of a SUB-ELEMENT-MAPPING: the sub-elements of the second data type (APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF, IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF), as FIRST-ELEMENTS holds those of the first.</summary>
    public class SUB_ELEMENT_MAPPINGSECOND_ELEMENTS
    {
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice { get => m_Choice; set => m_Choice = value; }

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
            if (m_Choice != null)
            {
                foreach (ARObjectBase choice in m_Choice)
                {
                    if (choice is APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF elementApplicationCompositeDataTypeSubElementRef)
                    {
                        elementApplicationCompositeDataTypeSubElementRef.ToXml(sbXml, "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF");
                    }
                    if (choice is IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF elementImplementationDataTypeSubElementRef)
                    {
                        elementImplementationDataTypeSubElementRef.ToXml(sbXml, "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF", "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF");
                    }
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static SUB_ELEMENT_MAPPINGSECOND_ELEMENTS FromXml(string sXml)
        {
            VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SECOND-ELEMENTS", false))
            {
                return __FromXml(scanner, out bool scanEndTag);
            }
        }

        /// <summary>the tag of the child at the scanner's position when it is one of sTags (the position is then behind the tag name), else null.</summary>
        static unsafe string AtOneOf(global::Native.XmlStreamScanner s, string[] sTags)
        {
            foreach (string sTag in sTags)
            {
                s.EnsureChars(sTag.Length + 2);
                ushort* p = s.CharBuffer + s.ReadPosition;
                bool bAt = p[0] == '<';
                for (int i = 0; bAt && i < sTag.Length; i++)
                {
                    bAt = p[i + 1] == sTag[i];
                }
                if (bAt && s.IsTagEnd((uint)sTag.Length + 1))
                {
                    s.ReadPosition += (uint)sTag.Length + 1;
                    return sTag;
                }
            }
            return null;
        }

        internal static unsafe SUB_ELEMENT_MAPPINGSECOND_ELEMENTS __FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            string[] sChildren = { "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF", "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF" };
            SUB_ELEMENT_MAPPINGSECOND_ELEMENTS result = new SUB_ELEMENT_MAPPINGSECOND_ELEMENTS();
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
            while (true)
            {
                s.SkipWhitespaceAndComments();
                string sChild = AtOneOf(s, sChildren);
                if (sChild == null)
                {
                    break;
                }
                s.PushTag(sChild);
                ARObjectBase element;
                bool elementEndTag;
                switch (sChild)
                {
                    case "APPLICATION-COMPOSITE-DATA-TYPE-SUB-ELEMENT-REF": element = ValreRex.ASLL.APPLICATION_COMPOSITE_DATA_TYPE_SUB_ELEMENT_REF.FromXml(s, out elementEndTag); break;
                    case "IMPLEMENTATION-DATA-TYPE-SUB-ELEMENT-REF": element = ValreRex.ASLL.IMPLEMENTATION_DATA_TYPE_SUB_ELEMENT_REF.hpw(s, out elementEndTag); break;
                    default: element = null; elementEndTag = false; break;
                }
                if (elementEndTag)
                {
                    s.ReadEndTag(sChild);
                }
                s.PopTag();
                if (result.m_Choice == null)
                {
                    result.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                }
                result.m_Choice.Add(element);
            }
            if (result.m_Choice != null)
            {
                result.m_Choice.TrimExcess();
            }
            s.SkipWhitespaceAndComments();
            return result;
        }
    }
}
