/*
 * Three access scopes numbered 0 to 2; COMMUNICATION_INTER_ECU, at 0, is the enum's default value.
 */
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// No Documentation available.
    /// </summary>
    public enum VARIABLE_ACCESS_SCOPE_ENUM__SIMPLE
    {
        COMMUNICATION_INTER_ECU,
        COMMUNICATION_INTRA_PARTITION,
        INTER_PARTITION_INTRA_ECU,
    }
}
