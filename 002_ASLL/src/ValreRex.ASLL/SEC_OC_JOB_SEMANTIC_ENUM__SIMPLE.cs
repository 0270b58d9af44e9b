/*
 * Two job semantics; AUTHENTICATE is 0 and the default, VERIFY is 1.
 */
namespace ValreRex.ASLL
{
    public enum SEC_OC_JOB_SEMANTIC_ENUM__SIMPLE
    {
        AUTHENTICATE,
        VERIFY,
    }
}
