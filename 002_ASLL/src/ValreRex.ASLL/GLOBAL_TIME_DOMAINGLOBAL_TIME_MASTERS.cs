/*
 * Holds the list of master items that the serializer walks; the setter stores the given reference
 * as is, null included.
 */
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_DOMAINGLOBAL_TIME_MASTERS 
    {
        protected List<ARIdentifiable> m_Choice;
        public List<ARIdentifiable> Choice
        {
            get { return this.m_Choice; }
            set
            {
                this.m_Choice = value;
            }
        }
    }
}
