/*
 * Holds one list of NUMERICAL_VALUE_VARIATION_POINT entries behind property V; the getter returns
 * the stored list itself, so callers' edits change this object.
 */
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class COMPU_NOMINATOR_DENOMINATOR : ARObjectBase
    {

        protected List<NUMERICAL_VALUE_VARIATION_POINT> m_V;

        public List<NUMERICAL_VALUE_VARIATION_POINT> V
        {
            get
            {
                return m_V;
            }
            set
            {
                m_V = value;
            }
        }
    }
}
