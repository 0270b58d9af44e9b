using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// This enumeration specifies the version of the TLS protocol used.
    /// </summary>
    public enum TLS_VERSION_ENUM__SIMPLE
    {
        /// <summary>
        /// TLS_1_3, but not latest version => LTS_13
        /// </summary>
        LTS_13,
        /// <summary>
        /// [RFC5246]
        /// Although autostar document lists TLS 1.2 as TLS_1_2, we render it as an idintier starting with a letter 'TLS_12', not 'TLS_1_2' (which is not a valid Identifier)
        /// </summary>
        TLS_12,
        /// <summary>
        /// [RFC8446]
        /// </summary>
        TLS_13,
    }
}
