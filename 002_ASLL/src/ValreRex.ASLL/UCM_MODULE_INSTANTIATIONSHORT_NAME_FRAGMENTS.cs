using XmlTextReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Create XML for this instance.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to create XML in.</param>
        /// <param name="sTag">XML tag to use for this element.</param>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Internal_ToXml2(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Helper function used to Create XML for this instance.
        /// </summary>
        /// <param name="sbXml">XmlStreamWriter to create XML in.</param>
        /// <param name="sTag">XML tag to use for this element.</param>
        internal void Internal_ToXml2(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.IncreaseCapacity((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append('<', '/');
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Create a new instance of UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS, containing the XML data.
        /// </summary>
        /// <param name="sXml">XML text defining the new UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS instance.</param>
        /// <returns>
        /// Returns a new instance of UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS, containing the XML data.
        /// </returns>
        public static UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlTextReader r = new XmlTextReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool b;
                return Internal_UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS(r, out b);
            }
        }

 
        /// <summary>
        /// Helper function used to create a new instance of UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS, containing the XML data.
        /// </summary>
        /// <param name="s">XmlTextReader reproducing the XML data.</param>
        /// <param name="bScanEndTag">out bool that is false, if the XML end tag has already been scanned.</param>
        /// <returns>
        /// Returns a new instance of UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS, containing the XML data.
        /// </returns>
        internal static unsafe UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS Internal_UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS(XmlTextReader s, out bool bScanEndTag)
        {
            UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS z = new UCM_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
  
            if (s.m[s.u] == (char)62) { s.u += 1;} else {bScanEndTag = s.ReadToTag();}

            if (bScanEndTag)
            {
                s.depth++;
                s.d[s.depth] = "SHORT-NAME-FRAGMENT";

 
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(21);
                    if ((s.m[s.u] != (char)60) || (*((long*)(s.c + ((s.u+1) << 1))) != 23081287397408851) || (*((long*)(s.c + ((s.u+5) << 1))) != 18296208496590932) || (*((long*)(s.c + ((s.u+9) << 1))) != 19703441647796301) || (*((long*)(s.c + ((s.u+13) << 1))) != 21673878153658450) || ((*((int*)(s.c + ((s.u+17) << 1))) - 5111877) | (*((short*)(s.c + ((s.u+19) << 1))) - (short)84)) != 0 || !s.StartOnly(20))
                        break;
                    s.u+=20;

                    if (z.m_SHORT_NAME_FRAGMENT == null)
                        z.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); 
                    bool bTemp;
                    z.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Internal_SHORT_NAME_FRAGMENT(s, out bTemp));


                    if (bTemp)
                    {
                        s.EnsureCapacity(22);
                        if ((((*((int*)(s.c + (s.u << 1))) - 3080252) | (*((long*)(s.c + ((s.u+2) << 1))) ^ 23081287397408851) | (*((long*)(s.c + ((s.u+6) << 1))) ^ 18296208496590932) | (*((long*)(s.c + ((s.u+10) << 1))) ^ 19703441647796301) | (*((long*)(s.c + ((s.u+14) << 1))) ^ 21673878153658450) | ((*((int*)(s.c + ((s.u + 18) << 1))) - 5111877) | (*((short*)(s.c + ((s.u + 20) << 1))) - (short)84)))) != 0) 
                        {
                            s.ThrowEndTagException2("SHORT-NAME-FRAGMENT");
                        }
                        
                        s.u += 21;
                        if (s.m[s.u] == (char)62) { s.u += 1;} else {s.SkipAttr();}
                    }
                }

                if (z.m_SHORT_NAME_FRAGMENT != null)
                    z.m_SHORT_NAME_FRAGMENT.TrimExcess();
                

                s.depth--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return z;
        }
    }
}
