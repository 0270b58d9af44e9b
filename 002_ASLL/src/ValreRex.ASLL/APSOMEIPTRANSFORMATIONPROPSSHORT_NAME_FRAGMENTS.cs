using System.Collections.Generic;
using ValreRex.Xml.Helper;

// ReSharper disable All


namespace ValreRex.ASLL
{
   
    public partial class AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary> This is the basic Serializer method for the type AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS. It will write the data of the class into the XmlStreamWriter.
        /// 
        /// </summary>
        /// <param name="sbXml"> The XmlStreamWriter into which the object will be written as xml.</param> 
        /// <param name="sTag"> The xml tag that is written at begin and end of the xml data for this type.</param> 
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXml1(sbXml, sTag);
        #region ToXmlSurroundings
            sbXml.Write('\r','\n');
        #endregion ToXmlSurroundings
        }

        /// <summary> Alternative exit variant that is used in all ToXml overides inside this partical class and inside derived partial classes. Writes the data of the class into the XmlStreamWriter.
        /// 
        /// </summary>
        /// <param name="sbXml"> The XmlStreamWriter into which the object will be written as xml.</param> 
        /// <param name="sTag"> The xml tag that is written at begin and end of the xml data for this type.</param> 
        internal void ToXml1(XmlStreamWriter sbXml, string sTag)
        {
        #region ToXmlBeforeEntry
            var iLength = 5  + (uint)sTag.Length;
            sbXml.CheckFreeSpace(iLength);
        #endregion ToXmlBeforeEntry


	            sbXml.Write('<');
	            sbXml.Write(sTag);
	            sbXml.Write('>');
                    sbXml.Write('\r','\n');
	
        #region ToXmlStorage
            if(m_SHORT_NAME_FRAGMENT != null) { foreach(var fragment in m_SHORT_NAME_FRAGMENT) {if(fragment != null) { fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");}}}
        #endregion ToXmlStorage
	
        #region ToXmlClosure
            sbXml.Write("</", 2);
            sbXml.Write(sTag);
            sbXml.Write('>'); 
	
        #endregion ToXmlClosure
        }
   }
}

namespace ValreRex.ASLL
{

    public partial class AP_SOMEIP_TRANSFORMATION_PROPSSHORT_NAME_FRAGMENTS
    {

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

    }

}
