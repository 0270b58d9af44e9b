/*
 * Stores the DEST enum value and the Value text of a reference object. Both properties read and
 * write their protected fields directly, with no checks, and the XML code in the same class uses
 * these fields.
 */
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF : ARRefBase
    {
        protected CLIENT_ID_DEFINITION_SET__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        public CLIENT_ID_DEFINITION_SET__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }
    }
}
