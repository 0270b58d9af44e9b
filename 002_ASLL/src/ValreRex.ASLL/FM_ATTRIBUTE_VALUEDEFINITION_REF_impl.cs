/*
 * Keeps a destination kind and a string value in two fields with plain accessors; the setters
 * store any value unchecked, so Value may be null.
 */
namespace ValreRex.ASLL
{
    public partial class FM_ATTRIBUTE_VALUEDEFINITION_REF : ARRefBase
    {
        protected FM_ATTRIBUTE_DEF__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public FM_ATTRIBUTE_DEF__SUBTYPES_ENUM DEST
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
