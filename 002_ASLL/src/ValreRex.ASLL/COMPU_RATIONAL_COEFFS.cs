/*
 * Pairs two COMPU_NOMINATOR_DENOMINATOR objects, one under COMPU_NUMERATOR and one under
 * COMPU_DENOMINATOR, each stored and returned as given by plain property accessors.
 */
namespace ValreRex.ASLL
{
    public partial class COMPU_RATIONAL_COEFFS : ARObjectBase
    {

        protected COMPU_NOMINATOR_DENOMINATOR m_COMPU_NUMERATOR;

        protected COMPU_NOMINATOR_DENOMINATOR m_COMPU_DENOMINATOR;

        public COMPU_NOMINATOR_DENOMINATOR COMPU_NUMERATOR
        {
            get
            {
                return m_COMPU_NUMERATOR;
            }
            set
            {
                m_COMPU_NUMERATOR = value;
            }
        }

        /// <summary>
        /// Nothing checks this value against COMPU_NUMERATOR; either may be null, or both may refer
        /// to the same object.
        /// </summary>
        public COMPU_NOMINATOR_DENOMINATOR COMPU_DENOMINATOR
        {
            get
            {
                return m_COMPU_DENOMINATOR;
            }
            set
            {
                m_COMPU_DENOMINATOR = value;
            }
        }
    }
}
