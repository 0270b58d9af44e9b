/*
 * Four subtype names with values 0 to 3; AP_SOMEIP_TRANSFORMATION_PROPS is 0 and so is the value
 * of an unset field.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TRANSFORMATION_PROPS__SUBTYPES_ENUM
    {
        AP_SOMEIP_TRANSFORMATION_PROPS,
        SOMEIP_TRANSFORMATION_PROPS,
        TRANSFORMATION_PROPS,
        USER_DEFINED_TRANSFORMATION_PROPS,
    }
}
