/*
 * Turns an XML string into an AR_PACKAGEELEMENTS by scanning it with ELEMENTS as the root and
 * passing the scanner to aqv.
 */
namespace ValreRex.ASLL
{
    public partial class AR_PACKAGEELEMENTS
    {
        public static ValreRex.ASLL.AR_PACKAGEELEMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner reader = new global::Native.XmlStreamScanner(sXml, "ELEMENTS", false))
            {
                bool ignored;
                // The out flag from aqv is thrown away, and the scanner is disposed only after aqv
                // returns.
                return aqv(reader, out ignored);
            }
        }
    }
}
