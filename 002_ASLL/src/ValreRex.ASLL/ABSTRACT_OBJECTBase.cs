using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>Root of all AUTOSAR XML classes: every object writes itself as an XML element.</summary>
    public abstract class ABSTRACT_OBJECTBase
    {
        public abstract void ToXml(XmlStreamWriter sbXml, string sTag, string sType);

        /// <summary>true when the element type given by the caller is a type name (an xsi:type) at all.</summary>
        protected static bool IsKnownXmlType(string sType)
        {
            return !string.IsNullOrEmpty(sType);
        }
    }
}
