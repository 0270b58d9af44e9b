/*
 * Stores one NV block data mapping as seven protected fields, each exposed through a public
 * property whose getter returns the field and whose setter overwrites it directly. No property
 * checks, converts or copies its value, and none depends on another, so they can be set in any
 * order and any field may be left unset.
 */
namespace ValreRex.ASLL
{
    public partial class NV_BLOCK_DATA_MAPPING : ARObjectBase
    {
        /// <summary>
        /// Two separate mask values, one paired with the NV block descriptor and one with the port
        /// prototype; nothing here keeps them consistent with each other.
        /// </summary>
        protected POSITIVE_INTEGER m_BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR;
        protected POSITIVE_INTEGER m_BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE;
        /// <summary>
        /// These four references share one type, so only the field name separates them, and the
        /// compiler will not flag a reference stored in the wrong one.
        /// </summary>
        protected AUTOSAR_VARIABLE_REF m_NV_RAM_BLOCK_ELEMENT;
        protected AUTOSAR_VARIABLE_REF m_READ_NV_DATA;
        protected AUTOSAR_VARIABLE_REF m_WRITTEN_NV_DATA;
        protected AUTOSAR_VARIABLE_REF m_WRITTEN_READ_NV_DATA;
        protected VARIATION_POINT m_VARIATION_POINT;
        public POSITIVE_INTEGER BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR
        {
            get
            {
                return m_BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR;
            }
            set
            {
                m_BITFIELD_TEXT_TABLE_MASK_NV_BLOCK_DESCRIPTOR = value;
            }
        }
        public POSITIVE_INTEGER BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE
        {
            get
            {
                return m_BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE;
            }
            set
            {
                m_BITFIELD_TEXT_TABLE_MASK_PORT_PROTOTYPE = value;
            }
        }
        public AUTOSAR_VARIABLE_REF NV_RAM_BLOCK_ELEMENT
        {
            get
            {
                return m_NV_RAM_BLOCK_ELEMENT;
            }
            set
            {
                m_NV_RAM_BLOCK_ELEMENT = value;
            }
        }
        public AUTOSAR_VARIABLE_REF READ_NV_DATA
        {
            get
            {
                return m_READ_NV_DATA;
            }
            set
            {
                m_READ_NV_DATA = value;
            }
        }
        public AUTOSAR_VARIABLE_REF WRITTEN_NV_DATA
        {
            get
            {
                return m_WRITTEN_NV_DATA;
            }
            set
            {
                m_WRITTEN_NV_DATA = value;
            }
        }
        public AUTOSAR_VARIABLE_REF WRITTEN_READ_NV_DATA
        {
            get
            {
                return m_WRITTEN_READ_NV_DATA;
            }
            set
            {
                m_WRITTEN_READ_NV_DATA = value;
            }
        }
        /// <summary>
        /// The property shares its type's name; C# resolves the bare name VARIATION_POINT to the
        /// type or the property by context.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
    }
}
