/*
 * Holds the DEST enum and the element's text Value; the properties get and set the fields with no
 * checks.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class QUEUED_RECEIVER_COM_SPECEXTERNAL_REPLACEMENT_REF : ARRefBase
    {
        protected AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM m_DEST;

        protected string m_Value;

        public AUTOSAR_DATA_PROTOTYPE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

    }
}
