/*
 * Holds an optional list of CHAPTER items behind a plain get/set property with no checks.
 */
using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public partial class SYSTEMSYSTEM_DOCUMENTATIONS
    {
        protected List<CHAPTER> m_CHAPTER;
        public List<CHAPTER> CHAPTER
        {
            get
            {
                return m_CHAPTER;
            }
            set
            {
                m_CHAPTER = value;
            }
        }
    }
}
