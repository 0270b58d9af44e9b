using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// V2X support compliance level of an ECU on an SD Cluster
    /// </summary>
    public enum V_2_X_SUPPORT_ENUM__SIMPLE
    {
        V_2_X_ACTIVE_SUPPORTED,
        V_2_X_NOT_SUPPORTED,
    }
}
