/*
 * Maps a port interface's kind, combined with a port direction, to the mapping type and port type
 * the model uses. A descriptor holds a short name, edition and interface kind, all fixed at
 * construction. GetMappingType switches on the kind alone. GetPortType picks three candidate port
 * types for the kind and hands them to a protected helper that chooses one by direction.
 * Client-server interfaces throw in both public methods, which are virtual.
 */
using System;
using ValreRex.VDM.Autosar;

namespace App.AutosarModel
{
    /// <summary>
    /// The numeric order matches the helper's three candidate arguments: provided picks the first,
    /// required the second, and provided-required the third.
    /// </summary>
    internal enum PortDirection
    {
        Provided = 0,
        Required = 1,
        ProvidedRequired = 2,
    }

    /// <summary>
    /// Container for a module port interface.
    /// </summary>
    internal class PortInterfaceDescriptor
    {
        /// <summary>
        /// Assigned only in the constructor and exposed read-only, so a descriptor's kind cannot
        /// change between calls.
        /// </summary>
        private readonly string _shortName;
        private readonly string _edition;
        private readonly eAutosarPortInterfaceType _type;

        public PortInterfaceDescriptor(string shortName, string edition, eAutosarPortInterfaceType type)
        {
            _shortName = shortName;
            _edition = edition;
            _type = type;
        }

        public string ShortName => _shortName;

        public string Edition => _edition;

        public eAutosarPortInterfaceType PortInterfaceType => _type;

        /// <summary>
        /// Mode, sender-receiver and parameter interfaces share one mapping; any kind without a
        /// case, such as Trigger, falls back to BASIC_DATA_TYPE instead of throwing.
        /// </summary>
        public virtual eAutosarMappingType GetMappingType()
        {
            switch (PortInterfaceType)
            {
                case eAutosarPortInterfaceType.ModePortInterface:
                case eAutosarPortInterfaceType.SenderReceiverInterface:
                case eAutosarPortInterfaceType.ParameterInterface:
                    return eAutosarMappingType.PORT_INTERFACE;
                case eAutosarPortInterfaceType.NvDataInterface:
                    return eAutosarMappingType.NVRAM_DATA_INTERFACE;
                case eAutosarPortInterfaceType.PersistencyInterface:
                    return eAutosarMappingType.PERSISTANCY_INTERFACE;
                case eAutosarPortInterfaceType.ClientServerInterface:
                    throw new InvalidOperationException("ClientServerInterfaces are not supported in this context.");
                default:
                    return eAutosarMappingType.BASIC_DATA_TYPE;
            }
        }

        /// <summary>
        /// For example, a sender-receiver interface asked for PortDirection.Required yields
        /// S_NUNTIUS.
        /// </summary>
        public virtual eAutosarPortType GetPortType(PortDirection portType)
        {
            switch (PortInterfaceType)
            {
                case eAutosarPortInterfaceType.ModePortInterface:
                    return GetPortType(portType, eAutosarPortType.M_SENSUS, eAutosarPortType.M_NUNTIUS, eAutosarPortType.M_SENSUS_NUNTIUS);
                case eAutosarPortInterfaceType.SenderReceiverInterface:
                    return GetPortType(portType, eAutosarPortType.S_SENSUS, eAutosarPortType.S_NUNTIUS, eAutosarPortType.S_SENSUS_NUNTIUS);
                case eAutosarPortInterfaceType.ParameterInterface:
                    return GetPortType(portType, eAutosarPortType.P_SENSUS, eAutosarPortType.P_NUNTIUS, eAutosarPortType.P_SENSUS_NUNTIUS);
                case eAutosarPortInterfaceType.NvDataInterface:
                    // NV data, persistency and trigger interfaces have no combined variant, so
                    // ProvidedRequired returns none rather than throwing.
                    return GetPortType(portType, eAutosarPortType.PI_SENSUS, eAutosarPortType.PI_NUNTIUS, eAutosarPortType.none);
                case eAutosarPortInterfaceType.PersistencyInterface:
                    return GetPortType(portType, eAutosarPortType.Node_PI_Provider, eAutosarPortType.Node_PI_Receiver, eAutosarPortType.none);
                case eAutosarPortInterfaceType.Trigger:
                    return GetPortType(portType, eAutosarPortType.PPortTrigger, eAutosarPortType.RPortTrigger, eAutosarPortType.none);
                case eAutosarPortInterfaceType.ClientServerInterface:
                    throw new InvalidOperationException("ClientServerInterfaces are not supported in this context.");
                default:
                    // Unlike GetMappingType, a kind without a case here throws instead of
                    // returning a default.
                    throw new ArgumentOutOfRangeException(nameof(eAutosarPortInterfaceType), PortInterfaceType, null);
            }
        }

        /// <summary>
        /// Used by GetPortType with three candidates chosen per interface kind; the candidates are
        /// returned as given.
        /// </summary>
        protected eAutosarPortType GetPortType(PortDirection portType, eAutosarPortType pPortType, eAutosarPortType rPortType, eAutosarPortType prPortType)
        {
            switch (portType)
            {
                case PortDirection.Provided:
                    return pPortType;
                case PortDirection.Required:
                    return rPortType;
                case PortDirection.ProvidedRequired:
                    return prPortType;
                default:
                    // Reached only when an undefined integer has been cast to PortDirection.
                    throw new ArgumentOutOfRangeException(nameof(portType), portType, null);
            }
        }
    }
}
