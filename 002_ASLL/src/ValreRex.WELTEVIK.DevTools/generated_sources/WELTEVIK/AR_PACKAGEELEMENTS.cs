namespace ValreRex.ASLL
{
    public partial class AR_PACKAGEELEMENTS
    {
        public static ValreRex.ASLL.AR_PACKAGEELEMENTS FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (__ne1bf3cb5cc3d292e69c859c8.__n6045912dfca806d1449910ff reader = new __ne1bf3cb5cc3d292e69c859c8.__n6045912dfca806d1449910ff(sXml, "ELEMENTS", false))
            {
                bool ignored;
                return aqv(reader, out ignored);
            }
        }
    }
}
