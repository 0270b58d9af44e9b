using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Specifies the class of the transformer. This categorizes a transformer to belong to a certain group.
    /// </summary>
    public enum TRANSFORMER_CLASS_ENUM__SIMPLE
    {
        /// <summary>
        /// A custom transformer belongs to this category.
        /// </summary>
        CUSTOM,
        /// <summary>
        /// A transformer providing safety features belongs to this category.
        /// </summary>
        SAFETY,
        /// <summary>
        /// A transformer providing security features belongs to this category.
        /// </summary>
        SECURITY,
        /// <summary>
        /// A transformer belongs to this category if it does change the data format of the payload. For example, serialization and compression belongs to this category.
        /// </summary>
        SERIALIZER,
    }
}
