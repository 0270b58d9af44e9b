/*
 * Three subtype names with values 0 to 2; TIME_BASE_RESOURCE itself comes last, at 2.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TIME_BASE_RESOURCE__SUBTYPES_ENUM
    {
        SYNCHRONIZED_TIME_BASE_CONSUMER,
        SYNCHRONIZED_TIME_BASE_PROVIDER,
        TIME_BASE_RESOURCE,
    }
}
