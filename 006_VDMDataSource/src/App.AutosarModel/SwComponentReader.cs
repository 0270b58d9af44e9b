/*
 * Builds the software component model from one or more parsed AUTOSAR documents, all searched
 * through one ReferenceResolver. ReadComponents walks seven kinds of component type and turns each
 * into a SwComponent with ports. The four atomic kinds also get runnables, whose data, parameter,
 * mode, trigger and server accesses point at resolved ports. Compositions also read their
 * prototype sub-components, following each prototype's type reference (possibly into further
 * compositions), and read their assembly and delegation connectors. Most components, ports, port
 * interfaces and runnables are created through the resolver's ElementCache GetOrAdd calls, and the
 * cache's component collection is the final result. Unresolvable references and unexpected element
 * kinds are reported through the warning callback and yield null or a default descriptor; reading
 * then continues.
 */
namespace App.AutosarModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using ValreRex.ASLL;
    using ValreRex.ASLL.Tools;
    using ValreRex.Toolbox.DevTools.Extensions;
    using ValreRex.VDM.Autosar;
    using ValreRex.VDM.DataSource.Arxml;

    /// <summary>
    /// An instance holds only the warning callback. All per-read state lives in the
    /// ReferenceResolver that ReadComponents creates and passes down every call, so separate
    /// ReadComponents calls share nothing through this object.
    /// </summary>
    internal class SwComponentReader
    {
        /// <summary>
        /// Receives every diagnostic message this reader produces. The reader keeps no log of its
        /// own and carries on after each warning, so this callback is the only place where skipped
        /// or defaulted elements become visible.
        /// </summary>
        private readonly Action<string> reportWarning;

        public SwComponentReader(Action<string> reportWarning)
        {
            this.reportWarning = reportWarning;
        }

        private Action<string> ReportWarning => this.reportWarning;

        /// <summary>
        /// The result is not built from the readers' return values. It is whatever
        /// ElementCache.Components holds once all seven passes are done, including entries added by
        /// nested GetOrAddComponent calls for composition prototypes. When the cache is empty, a
        /// warning is sent and null is returned, so callers must handle a null array.
        /// </summary>
        public SwComponent[] ReadComponents(AUTOSAR[] autosarModels)
        {
            // One resolver is shared by every pass and every nested read, so reference lookups and
            // the element cache cover all input documents together rather than one document at a
            // time.
            var referenceResolver = new ReferenceResolver(this.ReportWarning, autosarModels);

            // Compositions are enumerated first. Reading a composition resolves its prototypes'
            // type references, so atomic types it uses may already be in the cache when their own
            // pass reaches them.
            this.ReadComponents<COMPOSITION_SW_COMPONENT_TYPE>(this.ReadCompositionSwComponentType, referenceResolver);
            this.ReadComponents<APPLICATION_SW_COMPONENT_TYPE>(this.ReadApplicationSwComponentType, referenceResolver);
            this.ReadComponents<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE>(
                this.ReadComplexDeviceDriverSwComponentType,
                referenceResolver);
            this.ReadComponents<ECU_ABSTRACTION_SW_COMPONENT_TYPE>(
                this.ReadEcuAbstractionSwComponentType,
                referenceResolver);
            this.ReadComponents<SENSOR_ACTUATOR_SW_COMPONENT_TYPE>(
                this.ReadSensorActuatorSwComponentType,
                referenceResolver);
            this.ReadComponents<PARAMETER_SW_COMPONENT_TYPE>(this.ReadParameterSwComponentType, referenceResolver);
            this.ReadComponents<NV_BLOCK_SW_COMPONENT_TYPE>(this.ReadNvBlockSwComponentType, referenceResolver);

            // Empty here means none of the seven enumerations produced a cached component, for
            // example when the documents contain only interfaces or data types.
            if (!referenceResolver.ElementCache.Components.Any())
            {
                this.ReportWarning(
                    "There is no SW-COMPONENT-TYPE (e.g. COMPOSITION-SW-COMPONENT-TYPE) in the arxml file. Can not continue!");
                return null;
            }

            return referenceResolver.ElementCache.Components.Values.ToArray();
        }

        /// <summary>
        /// Generic over the ARXML element class so that one loop serves all seven component kinds.
        /// Each enumerated element and its path go to GetOrAddComponent together with the reader
        /// delegate, instead of the delegate being called directly, so the cache decides whether an
        /// element already reached through a composition is read again. Return values are discarded
        /// because the cache is where ReadComponents collects results.
        /// </summary>
        private void ReadComponents<TComponent>(
            Func<TComponent, ArxmlPath, ReferenceResolver, SwComponent> readComponent,
            ReferenceResolver referenceResolver)
            where TComponent : ARReferrable
        {
            var components = referenceResolver.ModelIndex.EnumerateComponents<TComponent>(null, null);
            foreach (var (component, path) in components)
            {
                referenceResolver.ElementCache.GetOrAddComponent(component, path, readComponent);
            }
        }

        /// <summary>
        /// Reads a COMPOSITION-SW-COMPONENT-TYPE in a fixed order: sub-components, then the derived
        /// composition kind, then the composition object, then its ports, and last its connectors.
        /// </summary>
        private CompositionComponent ReadCompositionSwComponentType(
            COMPOSITION_SW_COMPONENT_TYPE composition,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            // A missing COMPONENTS block or prototype list gives an empty array, which
            // GetComponentType then classifies as RootSoftwareComponentComposition. Each prototype
            // is resolved with the composition's own path as referrer. Prototypes whose TYPE-TREF
            // is missing, or whose DEST is unexpected, return null and are filtered out before
            // counting.
            var components = composition.COMPONENTS?.SW_COMPONENT_PROTOTYPE == null
                                 ? new SwComponent[] { }
                                 : composition.COMPONENTS.SW_COMPONENT_PROTOTYPE
                                     .Select(x => this.ReadSwComponentPrototype(x, path, referenceResolver))
                                     .Where(x => x != null)
                                     .ToArray();

            // The sub-components must be read before the composition object is created because its
            // kind is derived from them. As a result a composition read here is never tagged
            // CompositionSoftwareComponent; it becomes either a service component or a root
            // composition.
            var type = SwComponentReader.GetComponentType(components);
            var result = this.CreateCompositionComponent(composition, type, path);
            result.SubComponents.AddRange(components);
            // Ports are attached to the composition before its connectors are read. Delegation
            // connectors resolve their outer ports against the composition type itself.
            this.ReadComponentPorts(composition.PORTS?.Choice, result, path, referenceResolver);
            this.ReadCompositionConnections(composition, result, path, referenceResolver);
            return result;
        }

        /// <summary>
        /// A null list, for example from a component without a PORTS block, leaves the component's
        /// Ports unchanged. Otherwise each port path is the component path extended by the port
        /// element.
        /// </summary>
        private void ReadComponentPorts(
            List<ARIdentifiable> portPrototypes,
            SwComponent component,
            ArxmlPath componentPath,
            ReferenceResolver referenceResolver)
        {
            if (portPrototypes == null)
            {
                return;
            }

            // The projection is lazy and runs only when AddRange enumerates it. Nulls come from
            // port elements of an unexpected class and are dropped, so the component simply has
            // fewer ports.
            var ports = portPrototypes
                .Select(x => this.ReadPortPrototype(x, componentPath.AppendReferrable(x), referenceResolver))
                .Where(x => x != null);

            component.Ports.AddRange(ports);
        }

        /// <summary>
        /// Routes a PORTS choice element to the reader for its class. All three readers end in the
        /// same cached Port creation and differ only in direction and in which interface reference
        /// they use.
        /// </summary>
        private Port ReadPortPrototype(
            ARIdentifiable portPrototype,
            ArxmlPath portPath,
            ReferenceResolver referenceResolver)
        {
            switch (portPrototype)
            {
                case P_PORT_PROTOTYPE providedPort:
                    return this.ReadProvidedPort(providedPort, portPath, referenceResolver);
                case R_PORT_PROTOTYPE requiredPort:
                    return this.ReadRequiredPort(requiredPort, portPath, referenceResolver);
                case PR_PORT_PROTOTYPE providedRequiredPort:
                    return this.ReadProvidedRequiredPort(providedRequiredPort, portPath, referenceResolver);
                // Any other element class in the PORTS choice is reported by its runtime type and
                // skipped.
                default:
                    this.ReportWarning($"Unexpected type of PORT-PROTOTYPE: {portPrototype.GetType()}");
                    return null;
            }
        }

        /// <summary>
        /// Adds the composition's assembly and delegation connectors. A missing CONNECTORS block or
        /// choice list leaves Connectors empty.
        /// </summary>
        private void ReadCompositionConnections(
            COMPOSITION_SW_COMPONENT_TYPE composition,
            CompositionComponent compositionComponent,
            ArxmlPath componentPath,
            ReferenceResolver referenceResolver)
        {
            if (composition.CONNECTORS?.Choice == null)
            {
                return;
            }

            // Each connector's path is the composition path plus the connector. The sequence is
            // lazy until AddRange consumes it, and nulls from unknown connector classes are
            // removed.
            var compositions = composition.CONNECTORS.Choice
                .Select(x => this.ReadConnector(x, componentPath.AppendReferrable(x), compositionComponent, referenceResolver))
                .Where(x => x != null);

            compositionComponent.Connectors.AddRange(compositions);
        }

        /// <summary>
        /// Only delegation connectors need the enclosing composition, because one of their ends is
        /// the composition itself. Assembly connectors link two sub-components and are resolved
        /// only through their instance references.
        /// </summary>
        private Connector ReadConnector(
            ARIdentifiable connector,
            ArxmlPath path,
            CompositionComponent compositionComponent,
            ReferenceResolver referenceResolver)
        {
            switch (connector)
            {
                case ASSEMBLY_SW_CONNECTOR connection:
                    return this.ReadAssemblyConnection(connection, path, referenceResolver);
                case DELEGATION_SW_CONNECTOR connection:
                    return this.ReadDelegationConnection(connection, path, compositionComponent, referenceResolver);

                // Unknown connector classes are reported by type name, and only these yield null
                // and are dropped by the caller.
                default:
                    this.ReportWarning($"Unexpected type of CONNECTOR: {connector.GetType().Name}");
                    return null;
            }
        }

        /// <summary>
        /// The provider end becomes the source and the requester end becomes the target. Both ends
        /// are read independently. If one fails to resolve, its port and component are null, yet an
        /// ArxmlConnection is still created and returned with those nulls.
        /// </summary>
        private Connector ReadAssemblyConnection(
            ASSEMBLY_SW_CONNECTOR connector,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            var dataElementSource =
                this.ReadDataElementSource(connector, path, referenceResolver, out var sourceComponent);

            var dataElementTarget =
                this.ReadDataElementTarget(connector, path, referenceResolver, out var targetComponent);

            // The argument order is source component, target component, source port, target port.
            // Swapping them would reverse the data flow direction in the model.
            return new ArxmlConnection(
                sourceComponent,
                targetComponent,
                dataElementSource,
                dataElementTarget);
        }

        /// <summary>
        /// The provider side of an assembly connector is located through two references read
        /// together: CONTEXT-COMPONENT-REF names the prototype inside the composition, and
        /// TARGET-P-PORT-REF names the port inside that prototype's type. Each reference has its
        /// own BASE. PROVIDER-IREF and both references are dereferenced unconditionally, so they
        /// must be present.
        /// </summary>
        private Port ReadDataElementSource(
            ASSEMBLY_SW_CONNECTOR connector,
            ArxmlPath connectorPath,
            ReferenceResolver referenceResolver,
            out SwComponent sourceComponent)
        {
            var reference = connector.PROVIDER_IREF.TARGET_P_PORT_REF;
            var targetPortReference = reference.Value;
            var targetPortReferenceBase = reference.BASE;

            var providerComponentReference = connector.PROVIDER_IREF.CONTEXT_COMPONENT_REF.Value;
            var providerComponentReferenceBase = connector.PROVIDER_IREF.CONTEXT_COMPONENT_REF.BASE;
            // DEST selects which port class is requested. For example, DEST P_PORT_PROTOTYPE that
            // resolves returns a provided Port. DEST P_PORT_PROTOTYPE that fails to resolve also
            // skips the PR branch, because that branch's DEST test is false, and ends in the
            // warning below.
            if (reference.DEST == ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.P_PORT_PROTOTYPE &&
                referenceResolver.TryResolvePort<P_PORT_PROTOTYPE>(
                    providerComponentReference,
                    targetPortReference,
                    providerComponentReferenceBase,
                    out var swComponent,
                    out var portPrototype,
                    out var portPath,
                    out var swComponentPath,
                    targetPortReferenceBase,
                    connectorPath))
            {
                // The port is read through the same cached path as ports found under PORTS. An
                // element reached both ways therefore goes to GetOrAddPort with the path the
                // resolver reports.
                var result = this.ReadProvidedPort(portPrototype, portPath, referenceResolver);

                // The connector end refers to the component that ReadSwComponentPrototype produces
                // from the prototype's type reference. That component is cached or is a
                // placeholder when the type cannot be resolved.
                sourceComponent = this.ReadSwComponentPrototype(swComponent, swComponentPath, referenceResolver);
                return result;
            }

            // A provided-required port can act as the provider of an assembly connector, so PR is
            // the second accepted DEST on this side.
            if (reference.DEST == ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE &&
                referenceResolver.TryResolvePort<PR_PORT_PROTOTYPE>(
                    providerComponentReference,
                    targetPortReference,
                    providerComponentReferenceBase,
                    out swComponent,
                    out var providedRequiredPortPrototype,
                    out portPath,
                    out swComponentPath,
                    targetPortReferenceBase,
                    connectorPath))
            {
                var result = this.ReadProvidedRequiredPort(providedRequiredPortPrototype, portPath, referenceResolver);
                sourceComponent = this.ReadSwComponentPrototype(swComponent, swComponentPath, referenceResolver);
                return result;
            }

            // When neither DEST branch resolves, the out component is set to null together with
            // the port, so both ends of this side are empty.
            this.ReportWarning(
                $"Could not resolve the assembly connector provider reference to '{targetPortReference}'.");
            sourceComponent = null;
            return null;
        }

        /// <summary>
        /// Mirrors ReadDataElementSource for the requester side. It tries R-PORT-PROTOTYPE first
        /// and then PR-PORT-PROTOTYPE, using REQUESTER-IREF's context component and target port
        /// references. REQUESTER-IREF must be present.
        /// </summary>
        private Port ReadDataElementTarget(
            ASSEMBLY_SW_CONNECTOR connector,
            ArxmlPath connectorPath,
            ReferenceResolver referenceResolver,
            out SwComponent targetComponent)
        {
            var requestPort = connector.REQUESTER_IREF.TARGET_R_PORT_REF;
            var targetPortReference = requestPort.Value;
            var targetPortReferenceBase = requestPort.BASE;

            var requesterReference = connector.REQUESTER_IREF.CONTEXT_COMPONENT_REF.Value;
            var requesterReferenceBase = connector.REQUESTER_IREF.CONTEXT_COMPONENT_REF.BASE;

            // Resolution needs both the DEST match and a successful lookup. A resolved R port
            // becomes a Required port, and its prototype's type becomes the target component.
            if (requestPort.DEST == ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM.R_PORT_PROTOTYPE &&
                referenceResolver.TryResolvePort<R_PORT_PROTOTYPE>(
                    requesterReference,
                    targetPortReference,
                    requesterReferenceBase,
                    out var swComponent,
                    out var portPrototype, out var portPath, out var swComponentPath, targetPortReferenceBase, connectorPath))
            {
                var result = this.ReadRequiredPort(portPrototype, portPath, referenceResolver);

                targetComponent = this.ReadSwComponentPrototype(swComponent, swComponentPath, referenceResolver);
                return result;
            }

            // Provided-required ports are also accepted on the requester side and are read with
            // direction ProvidedRequired.
            if (requestPort.DEST == ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE &&
                referenceResolver.TryResolvePort<PR_PORT_PROTOTYPE>(
                    requesterReference,
                    targetPortReference,
                    requesterReferenceBase,
                    out swComponent, out var providedRequiredPortPrototype, out portPath, out swComponentPath, targetPortReferenceBase, connectorPath))
            {
                var result = this.ReadProvidedRequiredPort(providedRequiredPortPrototype, portPath, referenceResolver);
                targetComponent = this.ReadSwComponentPrototype(swComponent, swComponentPath, referenceResolver);
                return result;
            }

            this.ReportWarning($"Could not resolve the assembly connector requester reference to {targetPortReference}.");
            targetComponent = null;
            return null;
        }

        /// <summary>
        /// The inner end, a port on a sub-component prototype, is read first because it also yields
        /// the component the connector starts from. The outer end is a port of the composition
        /// itself. Either port may be null after a warning, and the DelegationConnector is still
        /// built.
        /// </summary>
        private Connector ReadDelegationConnection(
            DELEGATION_SW_CONNECTOR connector,
            ArxmlPath path,
            CompositionComponent compositionComponent,
            ReferenceResolver referenceResolver)
        {
            var innerPort = this.ReadDelegationInnerPort(connector, path, referenceResolver, out var sourceComponent);
            var outerPort = this.ReadDelegationOuterPort(connector, path, referenceResolver);

            // The innerPort is the port of a component prototype inside the composition.
            // The outerPort is a port that is part of the composition component.
            return new DelegationConnector(sourceComponent, compositionComponent, innerPort, outerPort);
        }

        /// <summary>
        /// INNER-PORT-IREF holds either a provider-style or a requester-style instance reference.
        /// Each case resolves the context prototype plus the target port, reads the port, and only
        /// then reads the prototype's component. Every failure path sets innerComponent to null and
        /// warns.
        /// </summary>
        private Port ReadDelegationInnerPort(
            DELEGATION_SW_CONNECTOR connector,
            ArxmlPath connectorPath,
            ReferenceResolver referenceResolver,
            out SwComponent innerComponent)
        {
            // Without INNER-PORT-IREF there is nothing to resolve. The connector is still created
            // by the caller, with a null inner port and null source component.
            if (connector.INNER_PORT_IREF == null)
            {
                this.ReportWarning($"The delegation sw connector '{connector.SHORT_NAME.Value}' has no inner port reference.");
                innerComponent = null;
                return null;
            }

            Port result;

            switch (connector.INNER_PORT_IREF.Choice)
            {
                case P_PORT_IN_COMPOSITION_INSTANCE_REF providerRef:
                {
                    var targetPortReference = providerRef.TARGET_P_PORT_REF.Value;
                    var targetPortReferenceBase = providerRef.TARGET_P_PORT_REF.BASE;

                    var providerComponentReference = providerRef.CONTEXT_COMPONENT_REF.Value;
                    var providerComponentReferenceBase = providerRef.CONTEXT_COMPONENT_REF.BASE;
                    // Same DEST-then-resolve pattern as the assembly provider side.
                    // P_PORT_PROTOTYPE yields a Provided port and PR_PORT_PROTOTYPE a
                    // ProvidedRequired port. A DEST of either kind that fails to resolve falls to
                    // the shared warning.
                    if (providerRef.TARGET_P_PORT_REF.DEST == ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.P_PORT_PROTOTYPE &&
                        referenceResolver.TryResolvePort<P_PORT_PROTOTYPE>(
                            providerComponentReference,
                            targetPortReference,
                            providerComponentReferenceBase,
                            out var innerPortComponent, out var providedPort, out var portPath, out var swComponentPath, targetPortReferenceBase, connectorPath))
                    {
                        result = this.ReadProvidedPort(providedPort, portPath, referenceResolver);
                    }
                    else if (providerRef.TARGET_P_PORT_REF.DEST == ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE &&
                        referenceResolver.TryResolvePort<PR_PORT_PROTOTYPE>(
                            providerComponentReference,
                            targetPortReference,
                            providerComponentReferenceBase,
                            out innerPortComponent, out var providedRequiredPort, out portPath, out swComponentPath, targetPortReferenceBase, connectorPath))
                    {
                        result = this.ReadProvidedRequiredPort(providedRequiredPort, portPath, referenceResolver);
                    }
                    else
                    {
                        this.ReportWarning(
                            $"Could not resolve the delegation connector inner port reference to '{targetPortReference}'.");
                        innerComponent = null;
                        return null;
                    }

                    // The component is read only after a port was resolved, because the prototype
                    // and its path come from the same successful TryResolvePort call.
                    innerComponent = this.ReadSwComponentPrototype(innerPortComponent, swComponentPath, referenceResolver);
                    return result;
                }

                // For a requester-style inner reference only R-PORT-PROTOTYPE is resolved.
                // Example: DEST R_PORT_PROTOTYPE that fails to resolve fails the next DEST test as
                // well and reaches the final else with the generic warning.
                case R_PORT_IN_COMPOSITION_INSTANCE_REF requestRef:
                {
                    var targetPortReference = requestRef.TARGET_R_PORT_REF.Value;
                    var targetPortReferenceBase = requestRef.TARGET_R_PORT_REF.BASE;

                    var requesterReference = requestRef.CONTEXT_COMPONENT_REF.Value;
                    var requesterReferenceBase = requestRef.CONTEXT_COMPONENT_REF.BASE;

                    if (requestRef.TARGET_R_PORT_REF.DEST == ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM.R_PORT_PROTOTYPE &&
                        referenceResolver.TryResolvePort<R_PORT_PROTOTYPE>(
                            requesterReference,
                            targetPortReference,
                            requesterReferenceBase,
                            out var innerPortComponent, out var requiredPort, out var portPath, out var swComponentPath, targetPortReferenceBase, connectorPath))
                    {
                        result = this.ReadRequiredPort(requiredPort, portPath, referenceResolver);
                    }
                    else if (requestRef.TARGET_R_PORT_REF.DEST == ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE)
                    {
                        // Unlike the assembly requester side, a PR-PORT-PROTOTYPE DEST on an inner
                        // TARGET-R-PORT-REF is not resolved at all. It gets its own warning naming
                        // the connector.
                        this.ReportWarning(
                            $"DEST 'PR-PORT-PROTOTYPE' is not expected for inner TARGET-R-PORT-REF in delegation sw connector '{connector.SHORT_NAME.Value}'.");
                        innerComponent = null;
                        return null;
                    }
                    else
                    {
                        this.ReportWarning(
                            $"Could not resolve the delegation connector inner port reference to '{targetPortReference}'.");
                        innerComponent = null;
                        return null;
                    }

                    innerComponent = this.ReadSwComponentPrototype(innerPortComponent, swComponentPath, referenceResolver);
                    return result;
                }

                // Any other choice class, including a null choice, is treated as an invalid inner
                // reference.
                default:
                    this.ReportWarning(
                        $"The inner port reference of delegation sw connector '{connector.SHORT_NAME.Value}' is not valid.");
                    innerComponent = null;
                    return null;
            }
        }

        /// <summary>
        /// Resolves OUTER-PORT-REF, a plain reference to one of the composition's own port
        /// prototypes, rather than an instance reference through a sub-component.
        /// </summary>
        private Port ReadDelegationOuterPort(DELEGATION_SW_CONNECTOR connector, ArxmlPath connectorPath, ReferenceResolver referenceResolver)
        {
            var outerRef = connector.OUTER_PORT_REF;
            if (outerRef == null)
            {
                this.ReportWarning(
                    $"The delegation sw connector '{connector.SHORT_NAME.Value}' has no outer port reference.");
                return null;
            }

            // DEST becomes Provided, Required or ProvidedRequired. An unrecognised DEST gives
            // null, which ReadReferencedPort reports as a failed resolution.
            var portType = SwComponentReader.GetDataElementTargetPortType(outerRef.DEST);

            // COMPOSITION_SW_COMPONENT_TYPE is passed as the owning element class because the
            // outer port belongs to the composition, not to a prototype inside it.
            return this.ReadReferencedPort<COMPOSITION_SW_COMPONENT_TYPE>(
                outerRef.Value,
                portType,
                outerRef.BASE,
                connectorPath,
                referenceResolver,
                r => $"Could not resolve the delegation connector outer port reference to '{r}'.");
        }

        /// <summary>
        /// Resolves a port prototype owned by an element of class TComponent and reads it with the
        /// direction-specific port reader. The caller supplies the failure text through
        /// getResolutionFailedMessage, so delegation and runnable accesses can word their warnings
        /// differently while sharing this lookup.
        /// </summary>
        private Port ReadReferencedPort<TComponent>(
            string reference,
            PortDirection? portType,
            string referenceBase,
            ArxmlPath referrerPath,
            ReferenceResolver referenceResolver,
            Func<string, string> getResolutionFailedMessage)
            where TComponent : ARIdentifiable
        {
            // A null portType matches no case and goes straight to the warning. A failed lookup in
            // any case breaks out to the same warning, so every failure yields exactly one message
            // and a null port.
            switch (portType)
            {
                case PortDirection.Provided:
                    if (referenceResolver.TryResolvePortPrototype<TComponent, P_PORT_PROTOTYPE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        out var providedPort,
                        out var providedPortPath))
                    {
                        return this.ReadProvidedPort(providedPort, providedPortPath, referenceResolver);
                    }

                    break;
                case PortDirection.Required:
                    if (referenceResolver.TryResolvePortPrototype<TComponent, R_PORT_PROTOTYPE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        out var requiredPort,
                        out var requiredPortPath))
                    {
                        return this.ReadRequiredPort(requiredPort, requiredPortPath, referenceResolver);
                    }

                    break;
                case PortDirection.ProvidedRequired:
                    if (referenceResolver.TryResolvePortPrototype<TComponent, PR_PORT_PROTOTYPE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        out var providedRequiredPort,
                        out var providedRequiredPortPath))
                    {
                        return this.ReadProvidedRequiredPort(providedRequiredPort, providedRequiredPortPath, referenceResolver);
                    }

                    break;
            }

            // The delegate receives the raw reference text, so the message shows the unresolved
            // path as written in the document.
            this.ReportWarning(getResolutionFailedMessage(reference));
            return null;
        }

        /// <summary>
        /// The three port readers differ only in the interface TREF property they read and the
        /// direction they stamp. A missing TREF turns into three null arguments, which
        /// ReadDataPortInternal treats as a missing interface.
        /// </summary>
        private Port ReadProvidedPort(P_PORT_PROTOTYPE port, ArxmlPath path, ReferenceResolver referenceResolver)
        {
            var interfaceRef = port.PROVIDED_INTERFACE_TREF;

            return this.ReadDataPort(port, path, PortDirection.Provided, interfaceRef?.DEST, interfaceRef?.Value, interfaceRef?.BASE, referenceResolver);
        }

        private Port ReadRequiredPort(R_PORT_PROTOTYPE port, ArxmlPath path, ReferenceResolver referenceResolver)
        {
            var interfaceRef = port.REQUIRED_INTERFACE_TREF;

            return this.ReadDataPort(port, path, PortDirection.Required, interfaceRef?.DEST, interfaceRef?.Value, interfaceRef?.BASE, referenceResolver);
        }

        private Port ReadProvidedRequiredPort(
            PR_PORT_PROTOTYPE port,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            var interfaceRef = port.PROVIDED_REQUIRED_INTERFACE_TREF;

            return this.ReadDataPort(
                port,
                path,
                PortDirection.ProvidedRequired,
                interfaceRef?.DEST,
                interfaceRef?.Value,
                interfaceRef?.BASE,
                referenceResolver);
        }

        /// <summary>
        /// The interface details are captured in the closure passed to GetOrAddPort, so they are
        /// used only if the cache invokes the factory. The factory works on the element, path and
        /// resolver that the cache passes in.
        /// </summary>
        private Port ReadDataPort(
            ARIdentifiable port,
            ArxmlPath portPath,
            PortDirection portType,
            PORT_INTERFACE__SUBTYPES_ENUM? interfaceRefDest,
            string interfaceRefValue,
            string referenceBase,
            ReferenceResolver referenceResolver)
        {
            return referenceResolver.ElementCache.GetOrAddPort(
                port,
                portPath,
                (arxmlPort, path, resolver) =>
                    this.ReadDataPortInternal(
                        arxmlPort,
                        path,
                        portType,
                        interfaceRefDest,
                        interfaceRefValue,
                        referenceBase,
                        resolver));
        }

        /// <summary>
        /// Builds the Port from SHORT-NAME, the given direction, an interface descriptor and the
        /// path. The interface is resolved when its reference is complete and defaulted otherwise.
        /// </summary>
        private Port ReadDataPortInternal(
            ARIdentifiable port,
            ArxmlPath portPath,
            PortDirection portType,
            PORT_INTERFACE__SUBTYPES_ENUM? interfaceRefDest,
            string interfaceRefValue,
            string referenceBase,
            ReferenceResolver referenceResolver)
        {
            var name = port.SHORT_NAME.Value;
            PortInterfaceDescriptor portInterface;

            // Both DEST and the reference text are needed. Example: a port named Speed without an
            // interface TREF gets a warning and a PortInterfaceDescriptor named Speed with null
            // version and type SenderReceiver.
            if (interfaceRefDest.HasValue && interfaceRefValue != null)
            {
                // The interface kind is computed from DEST first and passed on, so resolved and
                // defaulted descriptors both carry the kind the reference declared.
                var interfaceType = this.ReadInterfaceType(interfaceRefDest.Value);

                portInterface = this.ReadPortInterface(
                    interfaceRefDest.Value,
                    interfaceRefValue,
                    referenceBase,
                    portPath,
                    interfaceType,
                    referenceResolver);
            }
            else
            {
                this.ReportWarning(
                    "Missing interface reference at port: " + name + ". Assuming default SENDER-RECEIVER-INTERFACE");
                portInterface = SwComponentReader.CreateSenderReceiverInterface(eAutosarPortInterfaceType.SenderReceiver, name);
            }

            return new Port(name, portType, portInterface, portPath);
        }

        /// <summary>
        /// Maps the interface DEST to the model's interface kind. Any value outside the six listed
        /// ones is warned about and treated as sender-receiver.
        /// </summary>
        private eAutosarPortInterfaceType ReadInterfaceType(PORT_INTERFACE__SUBTYPES_ENUM dest)
        {
            switch (dest)
            {
                case PORT_INTERFACE__SUBTYPES_ENUM.CLIENT_SERVER_INTERFACE:
                    return eAutosarPortInterfaceType.ClientServer;
                case PORT_INTERFACE__SUBTYPES_ENUM.MODE_SWITCH_INTERFACE:
                    return eAutosarPortInterfaceType.ModeSwitch;
                case PORT_INTERFACE__SUBTYPES_ENUM.NV_DATA_INTERFACE:
                    return eAutosarPortInterfaceType.NvData;
                case PORT_INTERFACE__SUBTYPES_ENUM.PARAMETER_INTERFACE:
                    return eAutosarPortInterfaceType.Parameter;
                case PORT_INTERFACE__SUBTYPES_ENUM.SENDER_RECEIVER_INTERFACE:
                    return eAutosarPortInterfaceType.SenderReceiver;
                case PORT_INTERFACE__SUBTYPES_ENUM.TRIGGER_INTERFACE:
                    return eAutosarPortInterfaceType.Trigger;
                default:
                    this.ReportWarning("Unexpected type of DEST: " + dest.GetType().Name + ". Assuming default SENDER-RECEIVER-INTERFACE");
                    return eAutosarPortInterfaceType.SenderReceiver;
            }
        }

        /// <summary>
        /// Chooses the element class to resolve from DEST. Only client-server interfaces get a
        /// dedicated reader and default. The other five kinds all become a plain
        /// PortInterfaceDescriptor that keeps the interfaceType from ReadInterfaceType. For
        /// example, a MODE-SWITCH-INTERFACE gets type ModeSwitch with only a name and version.
        /// </summary>
        private PortInterfaceDescriptor ReadPortInterface(
            PORT_INTERFACE__SUBTYPES_ENUM dest,
            string reference,
            string referenceBase,
            ArxmlPath referrerPath,
            eAutosarPortInterfaceType interfaceType,
            ReferenceResolver referenceResolver)
        {
            switch (dest)
            {
                case PORT_INTERFACE__SUBTYPES_ENUM.SENDER_RECEIVER_INTERFACE:
                    // The method group CreateSenderReceiverInterface binds to the ARIdentifiable
                    // overload for the read delegate and to the string overload for the default
                    // delegate. The compiler picks each overload from the delegate's parameter
                    // types.
                    return this.ReadPortInterface<SENDER_RECEIVER_INTERFACE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        referenceResolver,
                        interfaceType,
                        this.CreateSenderReceiverInterface,
                        this.CreateSenderReceiverInterface);
                case PORT_INTERFACE__SUBTYPES_ENUM.NV_DATA_INTERFACE:
                    return this.ReadPortInterface<NV_DATA_INTERFACE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        referenceResolver,
                        interfaceType,
                        this.CreateSenderReceiverInterface,
                        this.CreateSenderReceiverInterface);
                case PORT_INTERFACE__SUBTYPES_ENUM.PARAMETER_INTERFACE:
                    return this.ReadPortInterface<PARAMETER_INTERFACE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        referenceResolver,
                        interfaceType,
                        this.CreateSenderReceiverInterface,
                        this.CreateSenderReceiverInterface);
                case PORT_INTERFACE__SUBTYPES_ENUM.CLIENT_SERVER_INTERFACE:
                    return this.ReadPortInterface<CLIENT_SERVER_INTERFACE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        referenceResolver,
                        interfaceType,
                        this.ReadClientServerInterface,
                        this.CreateClientServerInterface);
                case PORT_INTERFACE__SUBTYPES_ENUM.MODE_SWITCH_INTERFACE:
                    return this.ReadPortInterface<MODE_SWITCH_INTERFACE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        referenceResolver,
                        interfaceType,
                        this.CreateSenderReceiverInterface,
                        this.CreateSenderReceiverInterface);
                case PORT_INTERFACE__SUBTYPES_ENUM.TRIGGER_INTERFACE:
                    return this.ReadPortInterface<TRIGGER_INTERFACE>(
                        reference,
                        referenceBase,
                        referrerPath,
                        referenceResolver,
                        interfaceType,
                        this.CreateSenderReceiverInterface,
                        this.CreateSenderReceiverInterface);

                // An unlisted DEST is warned about and described from the reference text alone,
                // with no lookup.
                default:
                    this.ReportWarning("Unexpected type of DEST: " + dest.GetType().Name);
                    return this.CreateSenderReceiverInterface(reference, interfaceType);
            }
        }

        /// <summary>
        /// Generic over the interface element class so one resolve-or-default routine serves every
        /// kind. read builds the descriptor from a resolved element, and createDefaultInterface
        /// builds one from the bare reference text.
        /// </summary>
        private PortInterfaceDescriptor ReadPortInterface<T>(
            string reference,
            string referenceBase,
            ArxmlPath referrerPath,
            ReferenceResolver referenceResolver,
            eAutosarPortInterfaceType interfaceType,
            Func<T, eAutosarPortInterfaceType, PortInterfaceDescriptor> read,
            Func<string, eAutosarPortInterfaceType, PortInterfaceDescriptor> createDefaultInterface)
            where T : ARIdentifiable
        {
            // A failed lookup is not reported here. The port silently gets a default descriptor
            // named after the reference, with null version.
            if (!referenceResolver.TryResolve(reference, referenceBase, referrerPath, out T portInterface, out var portInterfacePath))
            {
                return createDefaultInterface(reference, interfaceType);
            }

            // Resolved interfaces go through GetOrAddPortInterface keyed by the element and its
            // path. The factory ignores its own parameters and uses the captured portInterface
            // together with the interfaceType of this call.
            return referenceResolver.ElementCache.GetOrAddPortInterface(
                portInterface,
                portInterfacePath,
                (arxmlInterface, path, resolver) => read(portInterface, interfaceType));
        }

        /// <summary>
        /// Builds a descriptor for any resolved interface element: its name comes from SHORT-NAME
        /// and its version from the first DOC-REVISION label, or null when there is none.
        /// </summary>
        private PortInterfaceDescriptor CreateSenderReceiverInterface(ARIdentifiable portInterface, eAutosarPortInterfaceType portInterfaceType)
        {
            var name = portInterface.SHORT_NAME.Value;
            var version = SwComponentReader.ReadInterfaceVersion(portInterface.ADMIN_DATA);
            return new PortInterfaceDescriptor(name, version, portInterfaceType);
        }

        /// <summary>
        /// Builds a descriptor when only the reference is known. The name is the short name that
        /// ElementPath derives from the reference path, and the version is null.
        /// </summary>
        private PortInterfaceDescriptor CreateSenderReceiverInterface(string reference, eAutosarPortInterfaceType portInterfaceType)
        {
            var name = SwComponentReader.ReadNameFromShortLabelRef(reference);
            return SwComponentReader.CreateSenderReceiverInterface(portInterfaceType, name);
        }

        /// <summary>
        /// Shared by the reference-based default and by ports that have no interface reference at
        /// all. In both cases the version is left null.
        /// </summary>
        private static PortInterfaceDescriptor CreateSenderReceiverInterface(eAutosarPortInterfaceType portInterfaceType, string shortName)
        {
            return new PortInterfaceDescriptor(shortName, null, portInterfaceType);
        }

        /// <summary>
        /// Like the sender-receiver reader, but it also reads the client-server subtype from the
        /// EXT-TYPE special data in ADMIN-DATA. If that data is absent or unparsable, the subtype
        /// defaults to ActionClientServerInterface.
        /// </summary>
        private PortInterfaceDescriptor ReadClientServerInterface(
            CLIENT_SERVER_INTERFACE portInterface,
            eAutosarPortInterfaceType portInterfaceType)
        {
            var name = portInterface.SHORT_NAME.Value;
            var version = SwComponentReader.ReadInterfaceVersion(portInterface.ADMIN_DATA);
            var clientServerInterfaceType = this.ReadEnumSdExtType(
                portInterface.ADMIN_DATA,
                eClientServerInterfaceType.ActionClientServerInterface);
            return new ClientServerPortInterface(name, version, portInterfaceType, clientServerInterfaceType);
        }

        /// <summary>
        /// Placeholder for an unresolved client-server reference. The name comes from the
        /// reference, the version is null and the subtype is ActionClientServerInterface, matching
        /// the default of the resolving reader.
        /// </summary>
        private PortInterfaceDescriptor CreateClientServerInterface(string reference, eAutosarPortInterfaceType portInterfaceType)
        {
            var name = SwComponentReader.ReadNameFromShortLabelRef(reference);
            return new ClientServerPortInterface(name, null, portInterfaceType, eClientServerInterfaceType.ActionClientServerInterface);
        }

        /// <summary>
        /// Turns a SW-COMPONENT-PROTOTYPE into the SwComponent of its type. DEST picks which
        /// component class to resolve and which type reader to hand to the cache, which can recurse
        /// into nested compositions.
        /// </summary>
        private SwComponent ReadSwComponentPrototype(
            SW_COMPONENT_PROTOTYPE componentPrototype,
            ArxmlPath referrerPath,
            ReferenceResolver referenceResolver)
        {
            var reference = componentPrototype.TYPE_TREF;
            // A prototype without TYPE-TREF yields null without a warning. Compositions filter
            // these out, while connector ends keep the null component.
            if (reference == null)
            {
                return null;
            }

            switch (reference.DEST)
            {
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.APPLICATION_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<APPLICATION_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadApplicationSwComponentType);
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadComplexDeviceDriverSwComponentType);
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.ECU_ABSTRACTION_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<ECU_ABSTRACTION_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadEcuAbstractionSwComponentType);
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.SENSOR_ACTUATOR_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<SENSOR_ACTUATOR_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadSensorActuatorSwComponentType);
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.PARAMETER_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<PARAMETER_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadParameterSwComponentType);
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.NV_BLOCK_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<NV_BLOCK_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadNvBlockSwComponentType);
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.COMPOSITION_SW_COMPONENT_TYPE:
                    return this.ReadSwComponentPrototypeRef<COMPOSITION_SW_COMPONENT_TYPE>(
                        reference,
                        referrerPath,
                        referenceResolver,
                        this.ReadCompositionSwComponentType);
                // An unrecognised DEST is reported with its value and gives a null component.
                default:
                    this.ReportWarning($"Unexpected type of DEST: {reference.DEST}");
                    return null;
            }
        }

        /// <summary>
        /// The four atomic readers differ only in the component kind they stamp. Each reads PORTS
        /// and the SWC-INTERNAL-BEHAVIOR list, so these components get both ports and runnables.
        /// </summary>
        private SwComponent ReadApplicationSwComponentType(
            APPLICATION_SW_COMPONENT_TYPE swComponentType,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            return this.ReadSwComponentType(
                swComponentType,
                path,
                eAutosarComponentType.ApplicationSoftwareComponent,
                x => x.PORTS?.Choice,
                x => x.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR,
                referenceResolver);
        }

        private SwComponent ReadComplexDeviceDriverSwComponentType(
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE swComponentType,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            return this.ReadSwComponentType(
                swComponentType,
                path,
                eAutosarComponentType.ComplexDeviceDriverSoftwareComponent,
                x => x.PORTS?.Choice,
                x => x.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR,
                referenceResolver);
        }

        private SwComponent ReadEcuAbstractionSwComponentType(
            ECU_ABSTRACTION_SW_COMPONENT_TYPE swComponentType,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            return this.ReadSwComponentType(
                swComponentType,
                path,
                eAutosarComponentType.EcuAbstractionSoftwareComponent,
                x => x.PORTS?.Choice,
                x => x.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR,
                referenceResolver);
        }

        private SwComponent ReadSensorActuatorSwComponentType(
            SENSOR_ACTUATOR_SW_COMPONENT_TYPE swComponentType,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            return this.ReadSwComponentType(
                swComponentType,
                path,
                eAutosarComponentType.SensorActuatorSoftwareComponent,
                x => x.PORTS?.Choice,
                x => x.INTERNAL_BEHAVIORS?.SWC_INTERNAL_BEHAVIOR,
                referenceResolver);
        }

        /// <summary>
        /// Parameter components are read with ports only and get no runnables. Their kind is not
        /// among the ArxmlSoftwareComponent kinds in CreateComponentPrototype, so they become a
        /// plain SwComponent.
        /// </summary>
        private SwComponent ReadParameterSwComponentType(
            PARAMETER_SW_COMPONENT_TYPE swComponentType,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            return this.ReadParameterComponentType(
                swComponentType,
                path,
                eAutosarComponentType.ParameterSoftwareComponent,
                x => x.PORTS?.Choice,
                referenceResolver);
        }

        /// <summary>
        /// NV-block components also skip internal behaviour, but CreateComponentPrototype creates
        /// them as ArxmlSoftwareComponent instances, which have an empty Runnables list.
        /// </summary>
        private SwComponent ReadNvBlockSwComponentType(
            NV_BLOCK_SW_COMPONENT_TYPE swComponentType,
            ArxmlPath path,
            ReferenceResolver referenceResolver)
        {
            return this.ReadParameterComponentType(
                swComponentType,
                path,
                eAutosarComponentType.NvBlockSoftwareComponent,
                x => x.PORTS?.Choice,
                referenceResolver);
        }

        /// <summary>
        /// Maps a prototype's TYPE-TREF DEST to the model's component kind. It is used only to
        /// label placeholders whose type could not be resolved. Unknown values give None after a
        /// warning.
        /// </summary>
        private eAutosarComponentType GetComponentType(
            SW_COMPONENT_TYPE__SUBTYPES_ENUM dest)
        {
            switch (dest)
            {
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.APPLICATION_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.ApplicationSoftwareComponent;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.ComplexDeviceDriverSoftwareComponent;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.ECU_ABSTRACTION_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.EcuAbstractionSoftwareComponent;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.SENSOR_ACTUATOR_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.SensorActuatorSoftwareComponent;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.PARAMETER_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.ParameterSoftwareComponent;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.NV_BLOCK_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.NvBlockSoftwareComponent;
                case SW_COMPONENT_TYPE__SUBTYPES_ENUM.COMPOSITION_SW_COMPONENT_TYPE:
                    return eAutosarComponentType.CompositionSoftwareComponent;
                default:
                    this.ReportWarning("Unexpected type of DEST: " + dest.GetType().Name + ".");
                    return eAutosarComponentType.None;
            }
        }

        /// <summary>
        /// Classifies a composition from its sub-components, which are counted with the library's
        /// IsAtomicComponentType and IsParameterComponent checks.
        /// </summary>
        private static eAutosarComponentType GetComponentType(SwComponent[] innerComponents)
        {
            var atomicCount = innerComponents.Count(x => AutosarExtensions.IsAtomicComponentType(x.ComponentType));
            var parameterCount = innerComponents.Count(x => AutosarExtensions.IsParameterComponent(x.ComponentType));
            // The sum test requires every sub-component to fall into one of the two groups. An
            // empty list is excluded explicitly, since 0 == 0 + 0 would otherwise pass.
            var onlyAtomicOrParameter = innerComponents.Length != 0 && innerComponents.Length == atomicCount + parameterCount;

            // Example: one atomic and one parameter sub-component gives counts 1 and 1 out of 2,
            // so the result is ServiceSoftwareComponent. Two atomic sub-components, a nested
            // composition, or no sub-components give RootSoftwareComponentComposition.
            return atomicCount <= 1 && parameterCount <= 1 && onlyAtomicOrParameter
                       ? eAutosarComponentType.ServiceSoftwareComponent
                       : eAutosarComponentType.RootSoftwareComponentComposition;
        }

        /// <summary>
        /// Resolves a prototype's TYPE-TREF to the component element and reads it through the
        /// shared component cache. The same type used by several prototypes is therefore handed to
        /// GetOrAddComponent with the same element each time.
        /// </summary>
        private SwComponent ReadSwComponentPrototypeRef<TComponent>(
            SW_COMPONENT_PROTOTYPETYPE_TREF reference,
            ArxmlPath referrerPath,
            ReferenceResolver referenceResolver,
            Func<TComponent, ArxmlPath, ReferenceResolver, SwComponent> readComponent)
            where TComponent : ARIdentifiable
        {
            var value = reference.Value;
            var refBase = reference.BASE;

            // The referrer path is the path of the element holding the prototype, either the
            // composition or the connector, and is passed to TryResolve for lookup.
            if (referenceResolver.TryResolve(
                value,
                refBase,
                referrerPath,
                out TComponent component,
                out var path))
            {
                return referenceResolver.ElementCache.GetOrAddComponent(component, path, readComponent);
            }

            // An unresolved type still yields a component, so a composition keeps the
            // sub-component and a connector keeps its end. It is built directly, not through the
            // cache, with the short name from the reference, the kind from DEST, and null version
            // and description.
            var name = SwComponentReader.ReadNameFromShortLabelRef(value);
            var type = this.GetComponentType(reference.DEST);

            return new SwComponent(name, type, null, null, path);
        }

        /// <summary>
        /// Full read of an atomic component: ports first, through the parameter-style reader, then
        /// runnables from its internal behaviours.
        /// </summary>
        private SwComponent ReadSwComponentType<TComponent>(
            TComponent swComponentType,
            ArxmlPath componentPath,
            eAutosarComponentType type,
            Func<TComponent, List<ARIdentifiable>> getPorts,
            Func<TComponent, List<SWC_INTERNAL_BEHAVIOR>> getInternalBehavior,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            // The cast requires the kind to be one that CreateComponentPrototype builds as
            // ArxmlSoftwareComponent. The four atomic readers, the only callers, always pass such
            // a kind.
            var result = (ArxmlSoftwareComponent)this.ReadParameterComponentType(
                swComponentType,
                componentPath,
                type,
                getPorts,
                referenceResolver);
            // Behaviours are read after the ports. Runnable accesses resolve ports through the
            // same cached GetOrAddPort calls that the component's own port list used.
            var behaviors = this.ReadInternalBehaviors(swComponentType, componentPath, getInternalBehavior, referenceResolver);
            result.Runnables.AddRange(behaviors);

            return result;
        }

        /// <summary>
        /// Creates the component object with the class that matches its kind and attaches its
        /// ports, without any internal behaviour.
        /// </summary>
        private SwComponent ReadParameterComponentType<TComponent>(
            TComponent swComponentType,
            ArxmlPath componentPath,
            eAutosarComponentType type,
            Func<TComponent, List<ARIdentifiable>> getPorts,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var result = this.CreateComponentPrototype(swComponentType, type, componentPath);
            var ports = getPorts(swComponentType);
            this.ReadComponentPorts(ports, result, componentPath, referenceResolver);

            return result;
        }

        /// <summary>
        /// Reads name, version and description for any component element, then picks the model
        /// class from the kind.
        /// </summary>
        private SwComponent CreateComponentPrototype(ARIdentifiable component, eAutosarComponentType type, ArxmlPath path)
        {
            var name = component.SHORT_NAME.Value;
            var version = SwComponentReader.ReadInterfaceVersion(component.ADMIN_DATA);
            var description = SwComponentReader.ReadElementDescription(component);

            // Composition-like kinds get a CompositionComponent so that sub-components and
            // connectors can be attached, and atomic and NV-block kinds get ArxmlSoftwareComponent
            // for runnables. Every other kind, including ParameterSoftwareComponent and None, gets
            // the base SwComponent.
            switch (type)
            {
                case eAutosarComponentType.CompositionSoftwareComponent:
                case eAutosarComponentType.RootSoftwareComponentComposition:
                case eAutosarComponentType.ServiceSoftwareComponent:
                    return new CompositionComponent(
                        name,
                        type,
                        version,
                        description,
                        path);
                case eAutosarComponentType.ApplicationSoftwareComponent:
                case eAutosarComponentType.ComplexDeviceDriverSoftwareComponent:
                case eAutosarComponentType.EcuAbstractionSoftwareComponent:
                case eAutosarComponentType.SensorActuatorSoftwareComponent:
                case eAutosarComponentType.NvBlockSoftwareComponent:
                    return new ArxmlSoftwareComponent(
                        name,
                        type,
                        version,
                        description,
                        path);
                case eAutosarComponentType.None:
                default:
                    return new SwComponent(name, type, version, description, path);
            }
        }

        /// <summary>
        /// Always builds a CompositionComponent, whatever kind it is given.
        /// ReadCompositionSwComponentType depends on this, because it passes the service or root
        /// kind derived from the sub-components.
        /// </summary>
        private CompositionComponent CreateCompositionComponent(ARIdentifiable composition, eAutosarComponentType type, ArxmlPath path)
        {
            var name = composition.SHORT_NAME.Value;
            var version = SwComponentReader.ReadInterfaceVersion(composition.ADMIN_DATA);
            var description = SwComponentReader.ReadElementDescription(composition);

            return new CompositionComponent(
                name,
                type,
                version,
                description,
                path);
        }

        /// <summary>
        /// Collects all runnables of the component and decides their runnable type. A missing
        /// behaviour list yields an empty sequence, and no activation reasons are resolved.
        /// </summary>
        private IEnumerable<Runnable> ReadInternalBehaviors<TComponent>(
            TComponent swComponentType,
            ArxmlPath componentPath,
            Func<TComponent, List<SWC_INTERNAL_BEHAVIOR>> getInternalBehaviors,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var internalBehaviors = getInternalBehaviors(swComponentType);
            if (internalBehaviors == null)
            {
                return Enumerable.Empty<Runnable>();
            }

            // ToArray forces the lazy SelectMany and the lazy runnable projections. This way every
            // behaviour's OPERATION-INVOKED-EVENT accesses have been added before
            // ResolveActivationReasons inspects them.
            var result = internalBehaviors
                .SelectMany(x => this.ReadInternalBehavior<TComponent>(x, componentPath, referenceResolver))
                .Where(x => x != null).ToArray();

            // Runs only after every behaviour of this component has been processed, so an event in
            // one behaviour that starts a runnable listed in another behaviour is counted.
            SwComponentReader.ResolveActivationReasons(result);

            return result;
        }

        /// <summary>
        /// Processes one SWC-INTERNAL-BEHAVIOR. Its operation-invoked events are handled before its
        /// runnables are returned, and the behaviour's path becomes the parent path for both.
        /// </summary>
        private IEnumerable<Runnable> ReadInternalBehavior<TComponent>(
            SWC_INTERNAL_BEHAVIOR internalBehavior,
            ArxmlPath componentPath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var internalBehaviorPath = componentPath.AppendReferrable(internalBehavior);

            // Events are handled before runnables are read. The event handler calls
            // GetOrAddRunnable itself, so the runnable an event starts may be created there first
            // and get its accesses before the runnable list is enumerated.
            var events = internalBehavior.EVENTS;
            if (events != null)
            {
                this.AddOperationInvokedEventActivationReasons<TComponent>(
                    events,
                    internalBehaviorPath,
                    referenceResolver);
            }

            // A behaviour without RUNNABLES contributes no runnables, but its events above have
            // already been processed.
            var runnables = internalBehavior.RUNNABLES?.RUNNABLE_ENTITY;
            return runnables == null
                       ? Enumerable.Empty<Runnable>()
                       : this.ReadRunnables<TComponent>(runnables, internalBehaviorPath, referenceResolver);
        }

        /// <summary>
        /// The projection is lazy. Each runnable path is the behaviour path plus the entity, and
        /// each Runnable comes from GetOrAddRunnable with ReadRunnableEntity as factory, the same
        /// factory the event handler uses.
        /// </summary>
        private IEnumerable<Runnable> ReadRunnables<TComponent>(
            List<RUNNABLE_ENTITY> runnableEntities,
            ArxmlPath internalBehaviorPath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            return runnableEntities
                .Select(
                    x =>
                        {
                            var path = internalBehaviorPath.AppendReferrable(x);
                            return referenceResolver.ElementCache.GetOrAddRunnable(x, path, this.ReadRunnableEntity<TComponent>);
                        });
        }

        /// <summary>
        /// Creates a Runnable and fills its accesses from the entity's access blocks. TComponent is
        /// the owning component's element class and is passed on so that every referenced port is
        /// resolved within that class.
        /// </summary>
        private Runnable ReadRunnableEntity<TComponent>(
            RUNNABLE_ENTITY runnableEntity,
            ArxmlPath runnablePath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var name = runnableEntity.SHORT_NAME.Value;
            // The EXT-TYPE special data sets the runnable type. When it is absent or unparsable
            // the type stays Undecided and is settled later by ResolveActivationReasons.
            var runnableType = this.ReadEnumSdExtType(runnableEntity.ADMIN_DATA, eRunnableType.Undecided);

            var runnable = new Runnable(name, runnableType, runnablePath);

            // The accesses sequence is lazy, so resolution of the referenced ports happens during
            // AddRange.
            var accesses = this.ReadDataAccesses<TComponent>(runnableEntity, referenceResolver, runnablePath);

            runnable.Accesses.AddRange(accesses);
            return runnable;
        }

        /// <summary>
        /// Gathers eleven access groups from one runnable entity, each tagged with its access type.
        /// Every group that is missing in the document contributes an empty sequence.
        /// </summary>
        private IEnumerable<RunnableAccess> ReadDataAccesses<TComponent>(RUNNABLE_ENTITY runnableEntity, ReferenceResolver referenceResolver, ArxmlPath runnablePath)
            where TComponent : ARIdentifiable
        {
            var dataReadAccesses = this.ReadDataAccesses<TComponent>(
                runnableEntity.DATA_READ_ACCESSS?.VARIABLE_ACCESS,
                runnablePath,
                eRunnableAccessType.Read,
                referenceResolver);

            var dataWriteAccesses = this.ReadDataAccesses<TComponent>(
                runnableEntity.DATA_WRITE_ACCESSS?.VARIABLE_ACCESS,
                runnablePath,
                eRunnableAccessType.Write,
                referenceResolver);

            var dataReceivePointByArgument = this.ReadDataAccesses<TComponent>(
                runnableEntity.DATA_RECEIVE_POINT_BY_ARGUMENTS?.VARIABLE_ACCESS,
                runnablePath,
                eRunnableAccessType.ReceiveDataByArgument,
                referenceResolver);

            var receivePointByValue = this.ReadDataAccesses<TComponent>(
                runnableEntity.DATA_RECEIVE_POINT_BY_VALUES?.VARIABLE_ACCESS,
                runnablePath,
                eRunnableAccessType.ReceiveDataByValue,
                referenceResolver);

            var dataSendPoints = this.ReadDataAccesses<TComponent>(
                runnableEntity.DATA_SEND_POINTS?.VARIABLE_ACCESS,
                runnablePath,
                eRunnableAccessType.SendData,
                referenceResolver);

            // Parameter, mode, trigger and server-call groups have different element shapes, so
            // each gets its own reader that extracts the port reference. The plain variable-access
            // groups share ReadVariableAccess.
            var parameterAccesses = this.ReadDataAccesses<PARAMETER_ACCESS>(
                runnableEntity.PARAMETER_ACCESSS?.PARAMETER_ACCESS,
                runnablePath,
                eRunnableAccessType.ReadParameter,
                referenceResolver,
                this.ReadParameterAccess<TComponent>);

            var modeSwitches = this.ReadDataAccesses<MODE_ACCESS_POINT>(
                runnableEntity.MODE_ACCESS_POINTS?.MODE_ACCESS_POINT,
                runnablePath,
                eRunnableAccessType.ModeAccess,
                referenceResolver,
                this.ReadModeAccessPoint<TComponent>);

            var modeSwitchSends = this.ReadDataAccesses<MODE_SWITCH_POINT>(
                runnableEntity.MODE_SWITCH_POINTS?.MODE_SWITCH_POINT,
                runnablePath,
                eRunnableAccessType.SendModeSwitch,
                referenceResolver,
                this.ReadModeSwitch<TComponent>);

            var triggerReceive = this.ReadDataAccesses<EXTERNAL_TRIGGERING_POINT>(
                runnableEntity.EXTERNAL_TRIGGERING_POINTS?.EXTERNAL_TRIGGERING_POINT,
                runnablePath,
                eRunnableAccessType.ReceiveTrigger,
                referenceResolver,
                this.ReadExternalTriggeringPoint<TComponent>);

            // Server call points share one choice list. OfType splits it into asynchronous and
            // synchronous points, and both are tagged InvokeServerOperation.
            var asyncServerCall = this.ReadDataAccesses(
                runnableEntity.SERVER_CALL_POINTS?.Choice?.OfType<ASYNCHRONOUS_SERVER_CALL_POINT>(),
                runnablePath,
                eRunnableAccessType.InvokeServerOperation,
                referenceResolver,
                this.ReadAsynchronousServerCallPoint<TComponent>);

            var syncServerCall = this.ReadDataAccesses(
                runnableEntity.SERVER_CALL_POINTS?.Choice?.OfType<SYNCHRONOUS_SERVER_CALL_POINT>(),
                runnablePath,
                eRunnableAccessType.InvokeServerOperation,
                referenceResolver,
                this.ReadSynchronousServerCallPoint<TComponent>);

            // The concatenation order fixes the order of Runnable.Accesses. Nulls from unresolved
            // ports or unexpected choice types are removed, so an access exists only when its port
            // was found.
            return dataReadAccesses
                .Concat(dataWriteAccesses)
                .Concat(dataReceivePointByArgument)
                .Concat(receivePointByValue)
                .Concat(dataSendPoints)
                .Concat(parameterAccesses)
                .Concat(modeSwitches)
                .Concat(modeSwitchSends)
                .Concat(triggerReceive)
                .Concat(asyncServerCall)
                .Concat(syncServerCall)
                .Where(x => x != null);
        }

        /// <summary>
        /// Shortcut for the VARIABLE-ACCESS groups. It binds ReadVariableAccess with the runnable's
        /// component class as the per-element reader.
        /// </summary>
        private IEnumerable<RunnableAccess> ReadDataAccesses<TComponent>(
            List<VARIABLE_ACCESS> variableAccesses,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            return this.ReadDataAccesses(variableAccesses, runnablePath, type, referenceResolver, this.ReadVariableAccess<TComponent>);
        }

        /// <summary>
        /// Generic over the access element class. A null collection, meaning the block is absent in
        /// the document, yields an empty sequence instead of throwing.
        /// </summary>
        private IEnumerable<RunnableAccess> ReadDataAccesses<TAccess>(
            IEnumerable<TAccess> accesses,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver,
            Func<TAccess, ArxmlPath, eRunnableAccessType, ReferenceResolver, RunnableAccess> read)
        {
            // The Select stays lazy, so each read happens when the final concatenation is
            // enumerated.
            return accesses?.Select(x => read(x, runnablePath, type, referenceResolver)) ?? Enumerable.Empty<RunnableAccess>();
        }

        /// <summary>
        /// Follows ACCESSED-VARIABLE and its AUTOSAR-VARIABLE-IREF down to the port prototype
        /// reference. Each of these elements is dereferenced without a null check and must be
        /// present.
        /// </summary>
        private RunnableAccess ReadVariableAccess<TComponent>(
            VARIABLE_ACCESS variableAccess,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var accessedVariableIref = variableAccess.ACCESSED_VARIABLE.AUTOSAR_VARIABLE_IREF.PORT_PROTOTYPE_REF;
            return this.ReadDataAccess<TComponent>(accessedVariableIref.Value, accessedVariableIref.DEST, accessedVariableIref.BASE, type, runnablePath, referenceResolver);
        }

        /// <summary>
        /// Same as the variable access, but through ACCESSED-PARAMETER and AUTOSAR-PARAMETER-IREF.
        /// </summary>
        private RunnableAccess ReadParameterAccess<TComponent>(
            PARAMETER_ACCESS parameterAccess,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var accessedVariableIref = parameterAccess.ACCESSED_PARAMETER.AUTOSAR_PARAMETER_IREF.PORT_PROTOTYPE_REF;
            return this.ReadDataAccess<TComponent>(accessedVariableIref.Value, accessedVariableIref.DEST, accessedVariableIref.BASE, type, runnablePath, referenceResolver);
        }

        /// <summary>
        /// A mode access point refers to its port either through a requester-style or a
        /// provider-style mode group instance reference. Only the context port is used, and the
        /// mode group itself is not kept.
        /// </summary>
        private RunnableAccess ReadModeAccessPoint<TComponent>(
            MODE_ACCESS_POINT modeAccess,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            switch (modeAccess.MODE_GROUP_IREF.Choice)
            {
                case R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF r:
                {
                    var contextPortRef = r.CONTEXT_R_PORT_REF;
                    return this.ReadDataAccess<TComponent>(
                        contextPortRef.Value,
                        contextPortRef.DEST,
                        contextPortRef.BASE,
                        type,
                        runnablePath,
                        referenceResolver);
                }

                case P_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REF p:
                {
                    var contextPortRef = p.CONTEXT_P_PORT_REF;

                    return this.ReadDataAccess<TComponent>(
                        contextPortRef.Value,
                        contextPortRef.DEST,
                        contextPortRef.BASE,
                        type,
                        runnablePath,
                        referenceResolver);
                }

                // Any other choice class yields a null access, which the final Where removes.
                default:
                    this.ReportWarning(
                        "Unexpected type of element in MODE-ACCESS-POINT: " + modeAccess.MODE_GROUP_IREF.Choice.GetType().Name);
                    return null;
            }
        }

        /// <summary>
        /// A mode switch point always refers to its port through the provider-side context port
        /// reference.
        /// </summary>
        private RunnableAccess ReadModeSwitch<TComponent>(
            MODE_SWITCH_POINT modeSwitch,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var contextPortRef = modeSwitch.MODE_GROUP_IREF.CONTEXT_P_PORT_REF;

            return this.ReadDataAccess<TComponent>(contextPortRef.Value, contextPortRef.DEST, contextPortRef.BASE, type, runnablePath, referenceResolver);
        }

        /// <summary>
        /// Trigger instance references map DEST to a direction here and call the PortDirection
        /// overload directly. Both the requester and the provider variant are accepted.
        /// </summary>
        private RunnableAccess ReadExternalTriggeringPoint<TComponent>(
            EXTERNAL_TRIGGERING_POINT triggeringPoint,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            switch (triggeringPoint.TRIGGER_IREF.Choice)
            {
                case R_TRIGGER_IN_ATOMIC_SWC_INSTANCE_REF r:
                    {
                        var contextPortRef = r.CONTEXT_R_PORT_REF;
                        // An unrecognised DEST gives a null direction, which ReadReferencedPort
                        // reports as unresolved.
                        var portType = GetDataElementTargetPortType(contextPortRef.DEST);

                        return this.ReadDataAccess<TComponent>(portType, contextPortRef.Value, contextPortRef.BASE, type, runnablePath, referenceResolver);
                    }

                case P_TRIGGER_IN_ATOMIC_SWC_TYPE_INSTANCE_REF p:
                    {
                        var contextPortRef = p.CONTEXT_P_PORT_REF;
                        var portType = GetDataElementTargetPortType(contextPortRef.DEST);

                        return this.ReadDataAccess<TComponent>(portType, contextPortRef.Value, contextPortRef.BASE, type, runnablePath, referenceResolver);
                    }

                default:
                    this.ReportWarning(
                        "Unexpected type of element in EXTERNAL-TRIGGERING-POINT: "
                        + triggeringPoint.TRIGGER_IREF.Choice.GetType().Name);
                    return null;
            }
        }

        /// <summary>
        /// Asynchronous and synchronous server call points both use the requester-side context port
        /// of OPERATION-IREF. The operation itself is not recorded, only the port.
        /// </summary>
        private RunnableAccess ReadAsynchronousServerCallPoint<TComponent>(
            ASYNCHRONOUS_SERVER_CALL_POINT serverCallPoint,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var operationInvocationPort = serverCallPoint.OPERATION_IREF.CONTEXT_R_PORT_REF;
            return this.ReadDataAccess<TComponent>(operationInvocationPort.Value, operationInvocationPort.DEST, operationInvocationPort.BASE, type, runnablePath, referenceResolver);
        }

        private RunnableAccess ReadSynchronousServerCallPoint<TComponent>(
            SYNCHRONOUS_SERVER_CALL_POINT serverCallPoint,
            ArxmlPath runnablePath,
            eRunnableAccessType type,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var operationInvocationPort = serverCallPoint.OPERATION_IREF.CONTEXT_R_PORT_REF;
            return this.ReadDataAccess<TComponent>(operationInvocationPort.Value, operationInvocationPort.DEST, operationInvocationPort.BASE, type, runnablePath, referenceResolver);
        }

        /// <summary>
        /// The three overloads exist because instance references type their DEST with different
        /// enums. Each converts DEST to a PortDirection and forwards to the common overload.
        /// </summary>
        private RunnableAccess ReadDataAccess<TComponent>(
            string reference,
            PORT_PROTOTYPE__SUBTYPES_ENUM dest,
            string referenceBase,
            eRunnableAccessType type,
            ArxmlPath runnablePath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var portType = GetDataElementTargetPortType(dest);
            return this.ReadDataAccess<TComponent>(portType, reference, referenceBase, type, runnablePath, referenceResolver);
        }

        private RunnableAccess ReadDataAccess<TComponent>(
            string reference,
            ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM dest,
            string referenceBase,
            eRunnableAccessType type,
            ArxmlPath runnablePath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var portType = GetDataElementTargetPortType(dest);
            return this.ReadDataAccess<TComponent>(portType, reference, referenceBase, type, runnablePath, referenceResolver);
        }

        private RunnableAccess ReadDataAccess<TComponent>(
            string reference,
            ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM dest,
            string referenceBase,
            eRunnableAccessType type,
            ArxmlPath runnablePath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var portType = GetDataElementTargetPortType(dest);
            return this.ReadDataAccess<TComponent>(portType, reference, referenceBase, type, runnablePath, referenceResolver);
        }

        /// <summary>
        /// Resolves the referenced port owned by a TComponent element and wraps it with the access
        /// type. The warning text names the access type's text value and the reference.
        /// </summary>
        private RunnableAccess ReadDataAccess<TComponent>(
            PortDirection? portType,
            string reference,
            string referenceBase,
            eRunnableAccessType type,
            ArxmlPath runnablePath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var port = this.ReadReferencedPort<TComponent>(
                reference,
                portType,
                referenceBase,
                runnablePath,
                referenceResolver,
                r =>
                    $"Could not resolve reference from {type.ToTextValue()} to '{r}'.");

            // An unresolved port produces null instead of a RunnableAccess with no port, so
            // runnables never hold accesses without a port.
            return port == null ? null : new RunnableAccess(port, type);
        }

        /// <summary>
        /// Handles only the OPERATION-INVOKED-EVENT elements among a behaviour's events. Every
        /// other event class is ignored here.
        /// </summary>
        private void AddOperationInvokedEventActivationReasons<TComponent>(
            SWC_INTERNAL_BEHAVIOREVENTS events,
            ArxmlPath internalBehaviorPath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            foreach (var operationInvokedEvent in events.Choice.OfType<OPERATION_INVOKED_EVENT>())
            {
                this.AddOperationInvokedEventActivationReason<TComponent>(operationInvokedEvent, internalBehaviorPath, referenceResolver);
            }
        }

        /// <summary>
        /// Adds an OperationInvokedEvent access to the runnable that the event starts. This marker
        /// later makes an Undecided runnable an OperationMode runnable.
        /// </summary>
        private void AddOperationInvokedEventActivationReason<TComponent>(
            OPERATION_INVOKED_EVENT operationInvokedEvent,
            ArxmlPath internalBehaviorPath,
            ReferenceResolver referenceResolver)
            where TComponent : ARIdentifiable
        {
            var referrerPath = internalBehaviorPath.AppendReferrable(operationInvokedEvent);

            var startOnEventRef = operationInvokedEvent.START_ON_EVENT_REF;

            // Without START-ON-EVENT-REF there is no runnable to attach to, so the event is
            // skipped after a warning. A missing SHORT-NAME shows as empty text in the message.
            if (startOnEventRef == null)
            {
                this.ReportWarning(
                    $"OPERATION-INVOKED-EVENT '{operationInvokedEvent.SHORT_NAME?.Value}' has no START-ON-EVENT-REF.");
                return;
            }

            // The runnable is resolved with the behaviour path as referrer, while the access
            // created below uses the event's own path as referrer.
            if (!referenceResolver.TryResolveRunnable<TComponent>(
                startOnEventRef.Value,
                startOnEventRef.BASE,
                internalBehaviorPath,
                out var runnableEntity,
                out var runnablePath))
            {
                this.ReportWarning(
                    $"Could not resolve the reference from OPERATION-INVOKED-EVENT '{operationInvokedEvent.SHORT_NAME?.Value}' to '{startOnEventRef.Value}'.");
                return;
            }

            // GetOrAddRunnable is called with the same factory as ReadRunnables. The access added
            // here only shows up in the component's runnable list if the cache returns the same
            // Runnable object for this entity and path both times.
            var runnable = referenceResolver.ElementCache.GetOrAddRunnable(runnableEntity, runnablePath, this.ReadRunnableEntity<TComponent>);
            // OPERATION-IREF and its provider-side context port are dereferenced without a null
            // check, so an operation-invoked event must carry both.
            var operationInvocationPort = operationInvokedEvent.OPERATION_IREF.CONTEXT_P_PORT_REF;
            var access = this.ReadDataAccess<TComponent>(
                operationInvocationPort.Value,
                operationInvocationPort.DEST,
                operationInvocationPort.BASE,
                eRunnableAccessType.OperationInvokedEvent,
                referrerPath,
                referenceResolver);
            // If the port cannot be resolved, the runnable is left unchanged, and without another
            // reason it will become CallerAccessMode.
            if (access != null)
            {
                runnable.Accesses.Add(access);
            }
        }

        /// <summary>
        /// Settles only runnables still Undecided, meaning those without a parseable EXT-TYPE.
        /// Types read from EXT-TYPE are never overridden.
        /// </summary>
        private static void ResolveActivationReasons(Runnable[] runnables)
        {
            foreach (var runnable in runnables.Where(x => x.Type == eRunnableType.Undecided))
            {
                // Example: a runnable whose accesses include an OperationInvokedEvent entry
                // becomes OperationMode. One with only Read and SendData accesses, or none,
                // becomes CallerAccessMode.
                runnable.Type = runnable.Accesses.Any(
                        x => x.AccessType == eRunnableAccessType.OperationInvokedEvent)
                    ? eRunnableType.OperationMode
                    : eRunnableType.CallerAccessMode;
            }
        }

        /// <summary>
        /// Combines LONG-NAME and DESC into one text. When both are missing the result is null.
        /// </summary>
        private static string ReadElementDescription(ARIdentifiable component)
        {
            var description = FormattedTextHelper.ReadDesc(component.DESC);
            var longName = FormattedTextHelper.ReadLongName(component.LONG_NAME);
            var lineSeparator = Environment.NewLine;

            // Example: long name Wiper and description Controls wiper give Wiper, two
            // Environment.NewLine separators, then Controls wiper. The long name always comes
            // first.
            if (description != null && longName != null)
            {
                return longName + lineSeparator + lineSeparator + description;
            }

            if (description != null && longName == null)
            {
                return description;
            }

            if (description == null && longName != null)
            {
                return longName;
            }

            return null;
        }

        /// <summary>
        /// Uses only the first DOC-REVISION entry. A null anywhere along the chain, or an empty
        /// revision list, gives null.
        /// </summary>
        private static string ReadInterfaceVersion(ADMIN_DATA adminData)
        {
            return adminData?.DOC_REVISIONS?.DOC_REVISION?.FirstOrDefault()?.REVISION_LABEL?.Value;
        }

        /// <summary>
        /// Converts a port prototype DEST to a PortDirection. Values other than P, PR and R give
        /// null, which later lookups report as unresolved.
        /// </summary>
        private static PortDirection? GetDataElementTargetPortType(PORT_PROTOTYPE__SUBTYPES_ENUM dest)
        {
            switch (dest)
            {
                case PORT_PROTOTYPE__SUBTYPES_ENUM.P_PORT_PROTOTYPE:
                    return PortDirection.Provided;
                case PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE:
                    return PortDirection.ProvidedRequired;
                case PORT_PROTOTYPE__SUBTYPES_ENUM.R_PORT_PROTOTYPE:
                    return PortDirection.Required;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Requester-side DEST only allows R or PR, so a provided direction cannot come from this
        /// overload.
        /// </summary>
        private static PortDirection? GetDataElementTargetPortType(ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM dest)
        {
            switch (dest)
            {
                case ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE:
                    return PortDirection.ProvidedRequired;
                case ABSTRACT_REQUIRED_PORT_PROTOTYPE__SUBTYPES_ENUM.R_PORT_PROTOTYPE:
                    return PortDirection.Required;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Provider-side DEST only allows P or PR, so a required direction cannot come from this
        /// overload.
        /// </summary>
        private static PortDirection? GetDataElementTargetPortType(ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM dest)
        {
            switch (dest)
            {
                case ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.P_PORT_PROTOTYPE:
                    return PortDirection.Provided;
                case ABSTRACT_PROVIDED_PORT_PROTOTYPE__SUBTYPES_ENUM.PR_PORT_PROTOTYPE:
                    return PortDirection.ProvidedRequired;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads an enum from the EXT-TYPE special data of ADMIN-DATA. Missing ADMIN-DATA, missing
        /// SDGS or no matching value return the default silently. A value that exists but does not
        /// parse as TEnum is warned about before the default is returned.
        /// </summary>
        private TEnum ReadEnumSdExtType<TEnum>(ADMIN_DATA adminData, TEnum defaultValue)
        where TEnum : struct, Enum
        {
            var sdgs = adminData?.SDGS;
            if (sdgs == null)
            {
                return defaultValue;
            }

            // Only the first matching value is used, and any further EXT-TYPE entries are ignored.
            var value = SpecialData.GetSdValues(sdgs, "EXT-TYPE", "ARAMIS").FirstOrDefault();
            if (value == null)
            {
                return defaultValue;
            }

            // TryParseTextValue parses the raw text into TEnum. The warning shows both the
            // rejected value and the text form of the default used in its place.
            if (!value.TryParseTextValue<TEnum>(out var result))
            {
                this.ReportWarning("Unexpected value of EXT-TYPE: " + value + ". Assuming default " + defaultValue.ToTextValue());
                return defaultValue;
            }

            return result;
        }

        /// <summary>
        /// Takes the short name that ElementPath derives from a reference path. Placeholders for
        /// unresolved components and interfaces use it to get a readable name without the element.
        /// </summary>
        private static string ReadNameFromShortLabelRef(string reference)
        {
            return ElementPath.Resolve(reference).GetShortName();
        }
    }
}
