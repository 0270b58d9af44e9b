/*
 * Extends ARRefBase with a destination subtype and a string value, each kept in a protected field
 * behind a plain get/set property.
 */
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGSYSTEM_SIGNAL_REF : ARRefBase
    {
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;


        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }


        protected string m_Value;


        public string Value { get => m_Value; set => m_Value = value; }

    }
}
