/*
 * Wraps a list of SDG_CLASS items in a read-write property backed by a protected field.
 */
namespace ValreRex.ASLL
{
    public partial class SDG_DEFSDG_CLASSES
    {
        protected System.Collections.Generic.List<SDG_CLASS> m_SDG_CLASS;
        public System.Collections.Generic.List<SDG_CLASS> SDG_CLASS
        {
            get
            {
                return this.m_SDG_CLASS;
            }
            // Stores the caller's list reference itself, with no copy, and null is accepted.
            set
            {
                this.m_SDG_CLASS = value;
            }
        }
    }
}
