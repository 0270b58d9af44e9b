/*
 * Seven subtype names numbered 0 to 6 in alphabetical order, so TD_EVENT_VFB itself falls at 4,
 * between the others.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No documentation available.
    /// </summary>
    public enum TD_EVENT_VFB__SUBTYPES_ENUM
    {
        TD_EVENT_MODE_DECLARATION,
        TD_EVENT_OPERATION,
        TD_EVENT_TRIGGER,
        TD_EVENT_VARIABLE_DATA_PROTOTYPE,
        TD_EVENT_VFB,
        TD_EVENT_VFB_PORT,
        TD_EVENT_VFB_REFERENCE,
    }
}
