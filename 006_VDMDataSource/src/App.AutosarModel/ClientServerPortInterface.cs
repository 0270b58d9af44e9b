/*
 * Describes a client-server port interface and translates its client-server interface kind into
 * the mapping type and port type used by the rest of the model. The kind is fixed at construction
 * and stored alongside the short name, edition and general port interface type handed to the base
 * descriptor. Both overrides switch on that kind. The action kind has its own mapping and port
 * types, while the standard-service and user-defined standard-service kinds get separate mapping
 * types but share the standard-service port types. Any other kind raises an ArgumentException that
 * names the value.
 */
using EnumExtensions = ValreRex.Toolbox.DevTools.Extensions.EnumExtensions;

namespace App.AutosarModel
{
    internal class ClientServerPortInterface : PortInterfaceDescriptor
    {
        /// <summary>
        /// Public constant for the action kind, usable where a compile-time constant is required,
        /// such as a case label or a default argument.
        /// </summary>
        public const ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType ActionInterfaceType = ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.ActionClientServerInterface;
        private readonly ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType interfaceType;

        public ClientServerPortInterface(string shortName, string edition, ValreRex.VDM.Autosar.eAutosarPortInterfaceType portInterfaceType,
                ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType clientServerInterfaceType)
            : base(shortName, edition, portInterfaceType)
        {
            interfaceType = clientServerInterfaceType;
        }

        public ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType InterfaceType => interfaceType;

        public override ValreRex.VDM.Autosar.eAutosarMappingType GetMappingType()
        {
            switch (InterfaceType)
            {
                case ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.ActionClientServerInterface:
                    return ValreRex.VDM.Autosar.eAutosarMappingType.ActionClientServerLines;
                case ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.StdServiceClientServerInterface:
                    return ValreRex.VDM.Autosar.eAutosarMappingType.StdServiceClientServerLines;
                case ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.UserDefinedStdServiceClientServerInterface:
                    return ValreRex.VDM.Autosar.eAutosarMappingType.UserDefinedStdServiceClientServerLines;
                default:
                    throw new System.ArgumentException("Unexpected values of eClientServerInterfaceType: " + EnumExtensions.ToTextValue(InterfaceType));
            }
        }

        /// <summary>
        /// The direction is passed to the base overload together with a server, a client and an
        /// Unclassified choice; both standard-service kinds use the same pair, so only the mapping
        /// type tells them apart.
        /// </summary>
        public override ValreRex.VDM.Autosar.eAutosarPortType GetPortType(PortDirection portType)
        {
            switch (InterfaceType)
            {
                case ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.ActionClientServerInterface:
                    return GetPortType(portType, ValreRex.VDM.Autosar.eAutosarPortType.ActionClientServerServer,
                        ValreRex.VDM.Autosar.eAutosarPortType.ActionClientServerClient, ValreRex.VDM.Autosar.eAutosarPortType.Unclassified);
                case ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.StdServiceClientServerInterface:
                case ValreRex.VDM.DataSource.Arxml.eClientServerInterfaceType.UserDefinedStdServiceClientServerInterface:
                    return GetPortType(portType, ValreRex.VDM.Autosar.eAutosarPortType.StdServiceClientServerServer,
                        ValreRex.VDM.Autosar.eAutosarPortType.StdServiceClientServerClient, ValreRex.VDM.Autosar.eAutosarPortType.Unclassified);
                default:
                    throw new System.ArgumentException("Unexpected values of eClientServerInterfaceType: " + EnumExtensions.ToTextValue(InterfaceType));
            }
        }
    }
}
