using ASLLReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS
    {
        
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
			#if DEBUG_SOURCE_INDEX
			g_oDebug.Update();
			#endif
            ToXmlImplementation( sbXml,  sTag );
            sbXml.Write("\r\n");
        }
        internal void ToXmlImplementation(XmlStreamWriter sbXml, string sTag)
        {
            int iLen = 5 + sTag.Length;
            sbXml.LengthCheck((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write(">\r\n");
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT c in m_SHORT_NAME_FRAGMENT)
                {
                    if(c != null)
                    {
                        c.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Write("</");
            sbXml.Write(sTag);
            sbXml.Write('>');
        }

        public static NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            #if DEBUG_SOURCE_INDEX
			g_oDebug.Update();
			#endif
            using (ASLLReader s = new ASLLReader(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml(s, out _);
        }
        internal static unsafe NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS FromXml(ASLLReader s, out bool bScanEndTag)
        {
            NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS c = new NETWORK_ENDPOINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if(*(ushort*)(s.pRead + s.iRead * 2) == '>')
            {
                ++s.iRead;
            }
            else bScanEndTag = s. ScanStartTagEnd();

            if(bScanEndTag)
            {
                ++s.iVariationAction;
                s.sVariations[s.iVariationAction] = "SHORT-NAME-FRAGMENT";
                while(true)//SHORT-NAME-FRAGMENT
                { 
                    s.SkipBlanksAndComments();
                    s.ScanCheck(21);
                    if(*(ushort*)(s.pRead + s.iRead * 2) != '<' || *(ushort*)(s.pRead + (s.iRead + 1) * 2) != 'S' || ((*(long*)(s.pRead + (s.iRead + 1) * 2)) - 23081287397408851 | (*(long*)(s.pRead + (s.iRead + 5) * 2)) - 18296208496590932 | (*(long*)(s.pRead + (s.iRead + 9) * 2)) - 19703441647796301 | (*(long*)(s.pRead + (s.iRead + 13) * 2)) - 21673878153658450 | (uint)(*(uint*)(s.pRead + (s.iRead + 17) * 2) - 5111877) | (uint)(*(ushort*)(s.pRead + (s.iRead + 19) * 2) - 'T')) != 0 || !s.ScanCheck(20))
                        break;
                    s.iRead += 20;
                    if(c.m_SHORT_NAME_FRAGMENT == null)
                        c.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bTag;
                    c.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bTag));
                    if(bTag)
                    {
                        s.ScanCheck(22);
                        if(((uint)(*(uint*)(s.pRead + s.iRead * 2) - 3080252) | (*(long*)(s.pRead + (s.iRead + 2) * 2)) - 23081287397408851 | (*(long*)(s.pRead + (s.iRead + 6) * 2)) - 18296208496590932 | (*(long*)(s.pRead + (s.iRead + 10) * 2)) - 19703441647796301 | (*(long*)(s.pRead + (s.iRead + 14) * 2)) - 21673878153658450 | (uint)(*(uint*)(s.pRead + (s.iRead + 18) * 2) - 5111877) | (uint)(*(ushort*)(s.pRead + (s.iRead + 20) * 2) - 'T')) != 0)
                            s.TagException("SHORT-NAME-FRAGMENT");
                        s.iRead += 21;
                        if(*(ushort*)(s.pRead + s.iRead * 2) == '>')
                            ++s.iRead;
                        else s.ScanException();
                    }
                } 
                if(c.m_SHORT_NAME_FRAGMENT != null)
                    c.m_SHORT_NAME_FRAGMENT.TrimExcess();
                --s.iVariationAction;
                s.SkipBlanksAndComments();
            }
            else
            {
                s.SkipBlanksAndComments();
            }
            return c;
        }
    }
}
