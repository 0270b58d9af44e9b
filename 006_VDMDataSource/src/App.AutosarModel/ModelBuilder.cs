/*
 * Turns a parsed AUTOSAR component tree into a model. Compositions become container groups holding
 * their sub-components, and other components become containers. Connectors and unconnected ports
 * become single mappings. BuildModel starts from one composition, and BuildModelFromComponents
 * wraps a list of components in a synthetic root group. Mappings are collected bottom-up from
 * every nesting level, then deduplicated and sorted by identifier when the model is created. Every
 * element is requested through the one factory instance held by the builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDM.Autosar;
using ValreRex.VDM.Autosar.Dtos;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;

namespace App.AutosarModel
{
	internal class ModelBuilder
	{
		/// <summary>
		/// Single factory per builder; every container, group, port, mapping and model below is
		/// requested from it via GetOrCreate calls.
		/// </summary>
		private readonly IFactory _factory = new Factory();
		/// <summary>
		/// Used by CreateMappings to drop ports that already appear at a connector end.
		/// </summary>
		private readonly ElementEqualityComparer _elementEqualityComparer =
			new ElementEqualityComparer();

		private IFactory Factory => _factory;

		private ElementEqualityComparer ElementEqualityComparer
			=> _elementEqualityComparer;

		public IModel BuildModel(CompositionComponent compositionComponent, string modelName)
		{
			(IContainerGroup rootGroup, IEnumerable<IMapping> mappings) = CreateComposition(compositionComponent);
			// The model type is the composition's own component type cast to int.
			int modelType = (int)compositionComponent.ComponentType;
			return CreateModel(modelName, modelType, rootGroup, mappings);
		}

		public IModel BuildModelFromComponents(IEnumerable<SwComponent> components, string modelName, string rootDescription)
		{
			//Create a model with a dummy root component, all components are contaned within the dummy root
			var containersWithMappings = components
				.Select(CreateContainerWithMappings)
				.ToArray();
			// containersWithMappings was materialized with ToArray, so these two projections read
			// the same tuples instead of re-running CreateContainerWithMappings and calling the
			// factory again.
			IEnumerable<IContainer> containers = containersWithMappings.Select(x => x.component);
			IEnumerable<IMapping> mappings = containersWithMappings.SelectMany(x => x.mappings);

			//create dummy root
			int modelType = (int)eAutosarComponentType.Root;
			IContainerGroup rootGroup = CreateDummyRootGroup(modelName, modelType, rootDescription, containers);
			//create model
			return CreateModel(modelName, modelType, rootGroup, mappings);
		}

		private (IContainer component, IEnumerable<IMapping> mappings) CreateContainerWithMappings(SwComponent component)
		{
			// A top-level composition gets its inward-facing port mappings from CreateComposition.
			// The call below, with no connectors, no excluded ports and isInsideContainer false,
			// adds outward-facing mappings for all of its ports on top of them.
			if (component is CompositionComponent compositionComponent)
			{
				//Composition within Root-Composition
				(IContainerGroup innerComposition, IEnumerable<IMapping> mappings)
					= CreateComposition(compositionComponent);
				IEnumerable<IMapping> compositionMappings = CreateCompositionMappings(Array.Empty<Connector>(),
					component.Ports, innerComposition, Array.Empty<Port>(), mappings, false);
				return (innerComposition, compositionMappings);
			}

			// Outside any composition no connector covers this component's ports, so every port
			// gets a boundary mapping.
			var portsInConnectors = Array.Empty<Port>();
			return CreateAtomicOrContainerComponent(
				component, portsInConnectors);
		}

		private (IContainerGroup composition, IEnumerable<IMapping> mappings) CreateComposition(
			CompositionComponent compositionComponent)
		{
			// Ports at either end of this composition's connectors, from zero to two per
			// connector. The connector mapping already represents them, so they are excluded from
			// sub-component port mappings and from this composition's inner boundary mappings.
			Port[] portsInConnectors = compositionComponent.Connectors
				.SelectMany(GetParentPorts)
				.ToArray();

			//Composition within Root-Composition
			(IContainer component, IEnumerable<IMapping> mappings)[] innerContainersWithMappings = compositionComponent
				.SubComponents
				.Select(component => CreateAtomicOrContainerComponent(component, portsInConnectors))
				.ToArray();

			//Prepare mappings within Root-Composition
			IEnumerable<IContainer> containers = innerContainersWithMappings
				.Select(x => x.component);
			// Mappings of all nested levels, flattened; still lazy here, but built over the
			// materialized tuple array.
			IEnumerable<IMapping> innerMappings = innerContainersWithMappings
				.SelectMany(x => x.mappings);

			// Overload that builds the group and attaches the finished sub-containers.
			IContainerGroup composition = CreateComposition(compositionComponent, containers);

			var innerCompositionWithMappings = CreateCompositionMappings(compositionComponent.Connectors,
				compositionComponent.Ports, composition, portsInConnectors, innerMappings, true);
			return (composition, innerCompositionWithMappings);
		}

		private IEnumerable<IMapping> CreateCompositionMappings(ICollection<Connector> connectors, ICollection<Port> ports,
			IContainerGroup containerGroup, Port[] portsInConnectors,
			IEnumerable<IMapping> innerMappings, bool isInsideContainer)
		{
			//Mappings between components (Cross)
			var connectorMappings = connectors
				.Select(CreateMapping)
				.ToArray();
			// connectorMappings is an array, so the marking applied here affects the same objects
			// that are returned below.
			AutosarExtensions.MarkMappingsWithSharedSourcePort(connectorMappings, containerGroup);

			//Mappings outside of Root-Composition
			IEnumerable<IMapping> compositionMappings = CreateMappings(ports, containerGroup, portsInConnectors,
				isInsideContainer);

			// Order is inner, connector, then boundary mappings; CreateModel re-sorts everything,
			// so this order does not reach the model.
			return innerMappings
				.Concat(connectorMappings)
				.Concat(compositionMappings);
		}

		private IModel CreateModel(string modelName, int modelType, IContainerGroup rootGroup,
			IEnumerable<IMapping> mappings)
		{
			IModel model = Factory.GetOrCreateModel(modelName, modelType, $"Model {modelName}");
			model.ContainerGroup = rootGroup;
			// Distinct removes mappings equal under IMapping's own equality, for example the same
			// mapping reached from two levels. Sorting by Identifier makes the stored order
			// independent of traversal order.
			model.Mappings.AddRange(mappings
				.Distinct()
				.OrderBy(x => x.Identifier));
			return model;
		}

		private IContainerGroup CreateComposition(CompositionComponent compositionComponent,
			IEnumerable<IContainer> containers)
		{
			IContainerGroup composition = CreateContainerGroup(compositionComponent);
			// Sub-containers are sorted by Identifier so their order does not depend on
			// SubComponents order.
			composition.Containers.AddRange(containers
				.OrderBy(x => x.Identifier));
			return composition;
		}

		private IContainerGroup CreateDummyRootGroup(string name, int type, string rootDescription,
			IEnumerable<IContainer> containers)
		{
			// The synthetic root uses "DummyRootGroup/{name}" as its path argument, where real
			// components pass their AUTOSAR path.
			IContainerGroup root = Factory.GetOrCreateContainerGroup(name, type, $"DummyRootGroup/{name}");
			root.Description = rootDescription;
			root.Containers.AddRange(containers
				.OrderBy(x => x.Identifier));
			return root;
		}

		/// <summary>
		/// Nested compositions recurse through CreateComposition; anything else becomes a leaf.
		/// Port mappings here use isInsideContainer false, so they face outward (In/Out), and ports
		/// in the parent's connectors are skipped.
		/// </summary>
		private (IContainer component, IEnumerable<IMapping> mappings) CreateAtomicOrContainerComponent(
			SwComponent component, ICollection<Port> portsInConnectors)
		{
			IContainer container;
			IEnumerable<IMapping> innerMappings;
			if (component is CompositionComponent compositionComponent)
			{
				(IContainerGroup atomicOrContainer, IEnumerable<IMapping> compositionMappings) =
					CreateComposition(compositionComponent);
				container = atomicOrContainer;
				innerMappings = compositionMappings;
			}
			else
			{
				container = CreateAtomicOrContainer(component);
				innerMappings = Enumerable.Empty<IMapping>();
			}

			IEnumerable<IMapping> mappings = CreateMappings(component.Ports, container, portsInConnectors);
			mappings = mappings.Concat(innerMappings);
			return (container, mappings);
		}

		private IContainer CreateAtomicOrContainer(SwComponent component)
		{
			// Null is allowed because connector ends may have no component; the mapping then has a
			// null container end.
			if (component == null)
			{
				return null;
			}
			switch (component.ComponentType)
			{
				case eAutosarComponentType.atomic:
				case eAutosarComponentType.ptr_atomic:
				case eAutosarComponentType.short_atomic:
				case eAutosarComponentType.mem_mapping:
				case eAutosarComponentType.internal_behaviour:
				case eAutosarComponentType.variation:
				case eAutosarComponentType.generic_enumeration:
				case eAutosarComponentType.Root:
					return CreateAtomic(component);
				// These types yield an empty group here; sub-containers are only attached through
				// CreateComposition.
				case eAutosarComponentType.composition:
				case eAutosarComponentType.ptr:
					return CreateContainerGroup(component);
				default:
					// Any enum value not listed above is rejected rather than mapped to a default.
					throw new ArgumentOutOfRangeException(
						$"Unknown value of eAutosarComponentType: {component.ComponentType.ToTextValue()}");
			}
		}

		private IContainer CreateAtomic(SwComponent atomic)
		{
			IContainer container = Factory.GetOrCreateContainer(atomic.ShortName, (int)atomic.ComponentType, atomic.Path);
			SetBaseComponentProperties(container, atomic);
			// The Runnables attribute is added only when the component has at least one runnable.
			if (atomic is ArxmlSoftwareComponent atomicSoftwareComponent && atomicSoftwareComponent.Runnables.Any())
			{
				container.AddAttributeIfNotContained(eAutosarAttributes.Runnables,
					atomicSoftwareComponent.Runnables.Select(x => CreateRunnable(x))
						.ToArray());
			}

			return container;
		}

		private RunnableDto CreateRunnable(Runnable runnable)
		{
			// Accesses are sorted by port direction, then name, then grouped by port path. GroupBy
			// keeps first-appearance order, so the groups follow that sort. Example: read and
			// write accesses on one port path give one access DTO carrying both types.
			var runnableAccesses = runnable.Accesses
				.OrderBy(x => x.Port.PortType)
				.ThenBy(x => x.Port.ShortName)
				.GroupBy(x => x.Port.Path)
				.Select(CreateRunnableAccess)
				.ToArray();
			return DtoCreator.CreateRunnableDto(runnable.ShortName, runnable.Type, runnableAccesses);
		}

		private RunnableAccessDto CreateRunnableAccess(IGrouping<string, RunnableAccess> runnableAccesses)
		{
			// The group key is the port path, not the short name.
			string parentPortName = runnableAccesses.Key;
			// Repeated access types collapse to one, and the result is sorted by enum value.
			eRunnableAccessType[] types = runnableAccesses
				.Select(x => x.AccessType)
				.Distinct()
				.OrderBy(x => x)
				.ToArray();
			return DtoCreator.CreateRunnableAccessDto(parentPortName, types);
		}

		private IContainerGroup CreateContainerGroup(SwComponent baseComponent)
		{
			IContainerGroup composition = Factory.GetOrCreateContainerGroup(baseComponent.ShortName, (int)baseComponent.ComponentType, baseComponent.Path);
			SetBaseComponentProperties(composition, baseComponent);
			return composition;
		}

		/// <summary>
		/// NameWithVersion is set only when an edition exists. For example, ShortName "Ecu" with
		/// edition "2" gives "Ecu (2)". Without an edition the property is left untouched.
		/// </summary>
		private static void SetBaseComponentProperties(IContainer container, SwComponent component)
		{
			container.Description = component.Description;
			string edition = component.Edition;
			if (edition != null)
			{
				container.NameWithVersion = $"{component.ShortName} ({edition})";
			}
		}

		private ISingleMapping CreateMapping(Connector connector)
		{
			// Either connector port may be null; CreatePort then returns null and the mapping is
			// open on that side.
			IDataElement sourcePort = CreatePort(connector.SourcePort);
			IDataElement targetPort = CreatePort(connector.TargetPort);
			IContainer sourceComponent = CreateAtomicOrContainer(connector.SourceComponent);
			IContainer targetComponent = CreateAtomicOrContainer(connector.TargetComponent);
			// Differing or partly missing interface types on the two ends collapse to Undefined.
			eAutosarMappingType mappingType = GetMappingType(connector);
			return CreateMapping(sourceComponent, targetComponent, sourcePort, targetPort, mappingType,
				connector.IsPassThrough);
		}

		/// <summary>
		/// Yields only the non-null ends, so a connector contributes zero, one or two ports.
		/// </summary>
		private IEnumerable<Port> GetParentPorts(Connector connector)
		{
			if (connector.SourcePort != null)
			{
				yield return connector.SourcePort;
			}

			if (connector.TargetPort != null)
			{
				yield return connector.TargetPort;
			}
		}

		private IEnumerable<IMapping> CreateMappings(ICollection<Port> allPorts, IContainer container,
			ICollection<Port> portsInConnectors, bool isInsideContainer = false)
			=>
				allPorts
					.Except<Port>(portsInConnectors, ElementEqualityComparer)
					.Select(port => CreateMapping(port, container, isInsideContainer));

		private IMapping CreateMapping(Port port, IContainer container, bool isInsideContainer)
		{
			// Required outside gives In with the container as target; Required inside gives
			// InnerOut with the container as source. Provided or ProvidedRequired outside gives
			// Out with the container as source; inside gives InnerIn with the container as target.
			// This local value only chooses the helper; the stored ReverseForLayout attribute
			// stays at its false default.
			bool reverseForLayout;
			MappingOrientation mappingOrientation;
			switch (port.PortType)
			{
				case PortDirection.Required:
					reverseForLayout = isInsideContainer;
					mappingOrientation = isInsideContainer ? MappingOrientation.InnerOut : MappingOrientation.In;
					break;
				case PortDirection.Provided: case PortDirection.ProvidedRequired:
					reverseForLayout = !isInsideContainer;
					mappingOrientation = isInsideContainer ? MappingOrientation.InnerIn : MappingOrientation.Out;
					break;
				default:
					// Any other direction value throws instead of producing a mapping.
					throw new ArgumentException($"Unexpected value of ePortType: {port.PortType.ToTextValue()}");
			}

			return reverseForLayout
				? CreateMappingFromInput(container, port, mappingOrientation)
				: CreateMappingToOutput(container, port, mappingOrientation);
		}

		/// <summary>
		/// Create mapping from an input port (e.g. R-Port).
		/// </summary>
		private ISingleMapping CreateMappingToOutput(IContainer target, Port inputPort,
			MappingOrientation orientation)
		{
			IDataElement targetPort = CreatePort(inputPort);
			eAutosarMappingType mappingType = inputPort.PortInterface.GetMappingType();
			// Half-open mapping: source port and source container are null and the description
			// shows "?" for them.
			ISingleMapping mapping = CreateMapping(null, target, null, targetPort, mappingType);
			mapping.AddAttributeIfNotContained(CommonAttributeKeys.MappingOrientation, orientation.ToTextValue());
			return mapping;
		}

		/// <summary>
		/// Create mapping from an output port (e.g. P/PR-Port).
		/// </summary>
		private ISingleMapping CreateMappingFromInput(IContainer source, Port outputPort,
			MappingOrientation orientation)
		{
			IDataElement sourcePort = CreatePort(outputPort);
			eAutosarMappingType mappingType = outputPort.PortInterface.GetMappingType();
			// Half-open mapping with null target port and target container.
			ISingleMapping mapping = CreateMapping(source, null, sourcePort, null, mappingType);
			mapping.AddAttributeIfNotContained(CommonAttributeKeys.MappingOrientation, orientation.ToTextValue());
			return mapping;
		}

		private ISingleMapping CreateMapping(IContainer sourceComponent, IContainer targetComponent,
			IDataElement sourcePort, IDataElement targetPort, eAutosarMappingType mappingType, bool reverseForLayout = false)
		{
			string name = VdmElementNameBuilder.CreateMappingName(sourcePort, targetPort);
			string nameWithVersion =
				VdmElementNameBuilder.CreateMappingNameWithVersion(sourcePort, targetPort);
			// Null ends print as "?". For example, a port-only mapping reads "type: P1 FROM Comp
			// TO ? IN ?".
			string description =
				$"{mappingType.ToTextValue()}: {sourcePort?.Identifier ?? "?"} FROM {sourceComponent?.Identifier ?? "?"} TO {targetPort?.Identifier ?? "?"} IN {targetComponent?.Identifier ?? "?"}";
			ISingleMapping mapping =
				Factory.GetOrCreateSingleMapping(name, (int)mappingType, description, targetPort, targetComponent, true,
					sourcePort, sourceComponent);
			mapping.NameWithVersion = nameWithVersion;
			// AddIfKeyNotContained leaves the attribute unchanged if the key is already present on
			// this mapping.
			mapping.Attributes.AddIfKeyNotContained(eAutosarAttributes.ReverseForLayout.ToTextValue(), reverseForLayout);
			return mapping;
		}

		private IDataElement CreatePort(Port port)
		{
			if (port == null)
			{
				return null;
			}
			// The element type comes from AutosarPortType, not from the Required/Provided
			// direction used for orientation.
			IDataElement dataElement = Factory.GetOrCreateDataElement(port.ShortName, (int)port.AutosarPortType, port.Path);
			string edition = port.PortInterface.Edition;
			// The version suffix uses the interface's edition, not the port's own, giving
			// "ShortName (edition)".
			if (edition != null)
			{
				dataElement.NameWithVersion = $"{port.ShortName} ({edition})";
			}

			dataElement.AddAttributeIfNotContained(eAutosarAttributes.Port, port.PortInterface.PortInterfaceType.ToString());
			return dataElement;
		}

		private eAutosarMappingType GetMappingType(Connector connector)
		{
			// The mapping type depends only on each end's port interface; a missing port yields
			// null for that side.
			eAutosarMappingType? sourceOwnership = connector.SourcePort?.PortInterface.GetMappingType();
			eAutosarMappingType? targetOwnership = connector.TargetPort?.PortInterface.GetMappingType();
			// Equal types return that type, and two nulls give Undefined. When only one side is
			// null they differ, so the result is also Undefined.
			return targetOwnership == sourceOwnership
				? targetOwnership ?? eAutosarMappingType.Undefined
				: eAutosarMappingType.Undefined;
		}
	}
}
