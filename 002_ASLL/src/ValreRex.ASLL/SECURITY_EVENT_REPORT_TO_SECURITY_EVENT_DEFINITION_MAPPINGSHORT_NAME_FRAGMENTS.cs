using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }// public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            #if Protect
            Env.check();
            #endif

            ToXml_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS(sbXml, sTag);
            sbXml.Append('\r', '\n');
        } // public void ToXml(XmlStreamWriter sbXml, string sTag) 

        /// <summary>
        /// Xml化処理
        /// </summary>
        /// <param name="sTag">自分名</param>
        internal void ToXml_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
        {
            const string csSHORT_NAME_FRAGMENT = "SHORT-NAME-FRAGMENT";

            int iBuffer = 5 + sTag.Length;

            // XMLをビルドするのに必要なバッファを一発で確保しておく
            sbXml.ExtendAppend((uint)iBuffer);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // SHORT-NAME-FRAGMENT - 要素の配列
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT oItem in m_SHORT_NAME_FRAGMENT)
                {
                    if (oItem != null)
                    {
                        oItem.ToXml(sbXml, csSHORT_NAME_FRAGMENT, csSHORT_NAME_FRAGMENT);
                    }
                } // foreach
            } // if (m_SHORT_NAME_FRAGMENT != null) 

            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        } // internal void ToXml_SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag) 

        public SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS()
        {
        }
    }// public partial class SECURITY_EVENT_REPORT_TO_SECURITY_EVENT_DEFINITION_MAPPINGSHORT_NAME_FRAGMENTS
} // namespace ASLL 
