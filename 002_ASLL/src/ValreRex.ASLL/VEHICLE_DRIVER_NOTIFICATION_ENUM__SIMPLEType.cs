/*
 * Five notification kinds numbered 0 to 4; ACTIVATE is 0 and so is the default.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum VEHICLE_DRIVER_NOTIFICATION_ENUM__SIMPLE
    {
        ACTIVATE,
        FINISH,
        PROCESS,
        ROLL_BACK,
        TRANSFER,
    }
}
