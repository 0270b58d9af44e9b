/*
 * Holds the child elements in the order they were read; the list stays null when there are none.
 */
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS
    {
        protected List<ARObjectBase> m_Choice;

        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }

    }
}
