/*
 * The single member SEC_OC_JOB_REQUIREMENT carries 0 and serves as the default.
 */
namespace ValreRex.ASLL
{
    public enum SEC_OC_JOB_REQUIREMENT__SUBTYPES_ENUM
    {
        SEC_OC_JOB_REQUIREMENT,
    }
}
