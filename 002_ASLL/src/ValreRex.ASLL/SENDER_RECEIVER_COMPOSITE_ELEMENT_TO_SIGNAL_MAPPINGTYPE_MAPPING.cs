/*
 * Stores one ARObjectBase in Choice; the setter accepts any instance, or null, without checking
 * its concrete type.
 */
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING
    {
        protected ARObjectBase m_Choice;




        public ARObjectBase Choice { get => m_Choice; set => m_Choice = value; }

    }
}
