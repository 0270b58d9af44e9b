/*
 * Holds this element's SHORT_NAME_FRAGMENT list behind a property that reads and replaces the
 * protected backing field directly.
 */
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    public partial class PERSISTENCY_FILESHORT_NAME_FRAGMENTS 
    {
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	}
}
