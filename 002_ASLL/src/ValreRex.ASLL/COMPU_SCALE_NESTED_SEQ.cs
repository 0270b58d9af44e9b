/*
 * Wraps a single COMPU_CONST reference in a plain get/set property that stores and returns it
 * unchanged, null included.
 */
namespace ValreRex.ASLL
{
    public partial class COMPU_SCALE_NESTED_SEQ
    {

        protected COMPU_CONST m_COMPU_CONST;

        public COMPU_CONST COMPU_CONST
        {
            get
            {
                return m_COMPU_CONST;
            }
            set
            {
                m_COMPU_CONST = value;
            }
        }
    }
}
