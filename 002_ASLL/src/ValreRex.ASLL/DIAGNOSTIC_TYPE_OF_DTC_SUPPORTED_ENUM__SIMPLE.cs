/*
 * Five values numbered from 0; ISO_11992__4 is the default, and SAE_J_2012__DA is 4.
 */
namespace ValreRex.ASLL
{

    public enum DIAGNOSTIC_TYPE_OF_DTC_SUPPORTED_ENUM__SIMPLE
    {
        ISO_11992__4,
        ISO_14229__1,
        ISO_15031__6,
        SAE_J_1939__73,
        SAE_J_2012__DA,
    }
}
