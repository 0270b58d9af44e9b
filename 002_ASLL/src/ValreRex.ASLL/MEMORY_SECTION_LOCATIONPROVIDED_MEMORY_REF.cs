/*
 * Hold the DEST and Value data of two reference types, each in a protected field behind a get/set
 * property that does no checking. The XML reader and writer for
 * MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF use m_DEST and m_Value directly.
 */
namespace ValreRex.ASLL
{
    public partial class MEMORY_SECTION_LOCATIONPROVIDED_MEMORY_REF : ARRefBase
    {
        public HW_ELEMENT__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        /// <summary>
        /// Required when parsing. When written, it stays empty unless its integer value is below 1.
        /// </summary>
        protected HW_ELEMENT__SUBTYPES_ENUM m_DEST;

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        /// <summary>
        /// Null after parsing a self-closing element. Escaped as element text when written.
        /// </summary>
        protected string m_Value;
    }

    public partial class MEMORY_SECTION_LOCATIONSOFTWARE_MEMORY_SECTION_REF : ARRefBase
    {
        public MEMORY_SECTION__SUBTYPES_ENUM DEST
        {
            get
            {
                return this.m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        protected MEMORY_SECTION__SUBTYPES_ENUM m_DEST;

        public string Value
        {
            get
            {
                return this.m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        protected string m_Value;
    }
}
