using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APSOMEIPTRANSFORMATIONPROPSSHORT_NAME_FRAGMENTSBin;
using System.Collections.Generic;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;

// ReSharper disable All

namespace ValreRex.ASLL
{
    public partial class AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        public static AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
 
            using (var s = new XmlScanString(sXml, "SHORT-NAME-FRAGMENTS", false))
                return FromXml(s, out _);

        }


        /// <summary> This is the basic Deserializer method for the type AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS, however it can be used for derived types. It will create an object of the class or a derived class, fill the data into it from the XmlStreamWriter and return it.
        /// 
        /// </summary>
        /// <param name="s"> The XmlScanString from which the object will be parsed from xml.</param> 
        /// <param name="bScanEndTag"> When used inside an XmlSerializer parsing loop and the return value is true then the caller should not scan the end tag but should go into the loop direct.</param> 
        /// <remarks> When used inside an XmlSerializer parsing loop and the return value is true then the caller should not scan the end tag but should go into the loop direct.</remarks>
        internal static unsafe AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS FromXml(XmlScanString s, out bool bScanEndTag)
        {
            var result = new AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if(*(s.pch + s.i) == '>')
                s.i++;
            else
                bScanEndTag = s.ScanNoAttribute();

        #region FromXmlStorage
            if(bScanEndTag)
            {
                const string sTag = "SHORT-NAME-FRAGMENT";

            s.usDepth++;
            s.sTags[s.usDepth] = sTag;
                do
                {
                    s.SkipSpaces();
                    s.CheckSpace(sTag.Length + 2);

                    if(*(s.pch + s.i) != '<' || 
                       *(s.pch + s.i + 1) != 'S' || 
                       *(s.pch + s.i + 2) != 'H' || 
                       *(s.pch + s.i + 3) != 'O' || 
                       *(s.pch + s.i + 4) != 'R' || 
                       *(s.pch + s.i + 5) != 'T' || 
                       *(s.pch + s.i + 6) != '-' || 
                       *(s.pch + s.i + 7) != 'N' || 
                       *(s.pch + s.i + 8) != 'A' || 
                       *(s.pch + s.i + 9) != 'M' || 
                       *(s.pch + s.i + 10) != 'E' || 
                       *(s.pch + s.i + 11) != '-' || 
                       *(s.pch + s.i + 12) != 'F' || 
                       *(s.pch + s.i + 13) != 'R' || 
                       *(s.pch + s.i + 14) != 'A' || 
                       *(s.pch + s.i + 15) != 'G' || 
                       *(s.pch + s.i + 16) != 'M' || 
                       *(s.pch + s.i + 17) != 'E' || 
                       *(s.pch + s.i + 18) != 'N' || 
                       *(s.pch + s.i + 19) != 'T' || 
                       !s.ch2eq((uint)sTag.Length + 1))
                            break;

                    s.i += (uint)(sTag.Length + 1);

                    if(result.m_SHORT_NAME_FRAGMENT == null) result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out var bEntryScanEndTag));

                    if(bEntryScanEndTag)
                    {
                        s.CheckSpace(3 + (uint)sTag.Length);
                        if(*(s.pch + s.i) != '<' || *(s.pch + s.i + 1) != '/' || 
                           *(s.pch + s.i + 2) != 'S' || 
                           *(s.pch + s.i + 3) != 'H' || 
                           *(s.pch + s.i + 4) != 'O' || 
                           *(s.pch + s.i + 5) != 'R' || 
                           *(s.pch + s.i + 6) != 'T' || 
                           *(s.pch + s.i + 7) != '-' || 
                           *(s.pch + s.i + 8) != 'N' || 
                           *(s.pch + s.i + 9) != 'A' || 
                           *(s.pch + s.i + 10) != 'M' || 
                           *(s.pch + s.i + 11) != 'E' || 
                           *(s.pch + s.i + 12) != '-' || 
                           *(s.pch + s.i + 13) != 'F' || 
                           *(s.pch + s.i + 14) != 'R' || 
                           *(s.pch + s.i + 15) != 'A' || 
                           *(s.pch + s.i + 16) != 'G' || 
                           *(s.pch + s.i + 17) != 'M' || 
                           *(s.pch + s.i + 18) != 'E' || 
                           *(s.pch + s.i + 19) != 'N' || 
                           *(s.pch + s.i + 20) != 'T')


                            s.GenerateUnexpectedTagException(sTag);

                        s.i += 2 + (uint)sTag.Length;

                        if(*(s.pch + s.i) == '>')
                            s.i++;
                        else
                            s.SkipEndTag();
                    }
                }
                while(true);
                if(result.m_SHORT_NAME_FRAGMENT != null) result.m_SHORT_NAME_FRAGMENT.TrimExcess();
            
            s.usDepth--;
                s.SkipSpaces();
            }
            else
                s.SkipSpaces();
        #endregion FromXmlStorage

	
            return result;
        }



    }

}
