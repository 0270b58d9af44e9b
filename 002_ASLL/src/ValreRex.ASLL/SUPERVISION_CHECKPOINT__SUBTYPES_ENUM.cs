/*
 * The only member, SUPERVISION_CHECKPOINT, is 0 and is the default.
 */
namespace ValreRex.ASLL
{
    public enum SUPERVISION_CHECKPOINT__SUBTYPES_ENUM
    {
        SUPERVISION_CHECKPOINT,
    }
}
