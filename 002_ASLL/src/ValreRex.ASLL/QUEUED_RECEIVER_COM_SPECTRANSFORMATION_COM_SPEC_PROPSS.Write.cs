using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
    {
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
#if DEBUG
            if (sTag == null) throw new ArgumentNullException("sTag");
#endif
            ToXmlValreRexStackAlloc(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlValreRexStackAlloc(XmlStreamWriter sbXml, string sTag)
        {
            int nTotalLen = 5 + sTag.Length;
            sbXml.SetLength((uint)nTotalLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_Choice != null)
            {
                foreach (ARObjectBase cur in m_Choice)
                {
                    END_TO_END_TRANSFORMATION_COM_SPEC_PROPS impl60 = cur as END_TO_END_TRANSFORMATION_COM_SPEC_PROPS;
                    if (impl60 != null)
                    {
                        impl60.ToXml(sbXml, "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS", "END-TO-END-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                    USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS impl61 = cur as USER_DEFINED_TRANSFORMATION_COM_SPEC_PROPS;
                    if (impl61 != null)
                    {
                        impl61.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS", "USER-DEFINED-TRANSFORMATION-COM-SPEC-PROPS");
                    }
                }
            }
            sbXml.EndTag(sTag);
        }
    }
}
