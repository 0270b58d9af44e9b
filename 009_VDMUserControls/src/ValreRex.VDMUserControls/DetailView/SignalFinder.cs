/*
 * Finds which containers of a model are linked by active mappings, so that a caller can pick a
 * central container and its neighbours for a new diagram. The matching rules are injected as three
 * delegates, along with a provider of the synthetic unassigned container, and CreateDefault wires
 * in name-based signal matching and null-endpoint tests. GetAvailableCentralContainers lists the
 * candidate centres. GetConnectedContainers then takes either the unassigned-mapping path or a
 * search that follows a signal through group containers until it reaches non-group ends. Nothing
 * is cached, so every public call re-reads the model's active mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Helper;
using M = ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.DetailView
{
	/// <summary>
	/// <para>
	/// Analyzes the elements and mappings (connections) in a given
	/// IModel, for example when the user wants to create new
	/// <code>Diagram</code>s.
	/// </para>
	/// <para>
	/// The <see cref="SignalFinder">SignalFinder</see>
	/// does not perform the creation of the Diagrams or modification of
	/// the model, as these tasks require user input (interface, etc.).
	/// </para>
	/// </summary>
	public class SignalFinder : ISignalFinder
	{
		/// <summary>
		/// Decides whether two mappings carry the same signal through a group; the searches below
		/// always pass the mapping entering the group first and the mapping leaving it second.
		/// </summary>
		private readonly Func<M.ISingleMapping, M.ISingleMapping, bool> _areSameSignal;
		/// <summary>
		/// Recognises a mapping whose output has no target container; the search for the unassigned
		/// container collects these by their source.
		/// </summary>
		private readonly Func<M.ISingleMapping, bool> _isUnassignedOutput;
		/// <summary>
		/// Recognises a mapping whose input has no source container; these are collected by their
		/// target.
		/// </summary>
		private readonly Func<M.ISingleMapping, bool> _isUnassignedInput;
		/// <summary>
		/// Supplies the UnassignedContainer that is appended whenever unassigned mappings exist.
		/// </summary>
		private readonly ISpecialContainerProvider _specialContainerProvider;

		public SignalFinder(Func<M.ISingleMapping, M.ISingleMapping, bool> areSameSignal,
			Func<M.ISingleMapping, bool> isUnassignedOutput,
			Func<M.ISingleMapping, bool> isUnassignedInput,
			ISpecialContainerProvider specialContainerProvider)
		{
			// Stored as given; every search reads them through the properties below.
			_areSameSignal = areSameSignal;
			_isUnassignedOutput = isUnassignedOutput;
			_isUnassignedInput = isUnassignedInput;
			_specialContainerProvider = specialContainerProvider;
		}

		public Func<M.ISingleMapping, M.ISingleMapping, bool> AreSameSignal
		{
			get
			{
				return _areSameSignal;
			}
		}

		public Func<M.ISingleMapping, bool> IsUnassignedOutput
		{
			get
			{
				return _isUnassignedOutput;
			}
		}

		public Func<M.ISingleMapping, bool> IsUnassignedInput
		{
			get
			{
				return _isUnassignedInput;
			}
		}

		public ISpecialContainerProvider SpecialContainerProvider
		{
			get
			{
				return _specialContainerProvider;
			}
		}

		/// <summary>
		/// The "central" container is the container which is the core entity
		/// for the new <see cref="IDiagram">Diagram</see>. The diagram includes all
		/// <see cref="M.Mapping">Mapping</see>s and <see cref="M.Interface">Interface</see>s
		/// connected to this one central <see cref="M.Container">Container</see>.
		/// </summary>
		/// <param name="model">The <see cref="IModel">Model</see>
		/// to be analyzed by this <see cref="SignalFinder">SignalFinder</see>.</param>
		///
		/// <returns>
		/// An array of all <see cref="IContainer">Container</see>s below the root group,
		/// ordered by name, followed by the unassigned <see cref="IContainer">Container</see>
		/// if unassigned <see cref="M.Mapping">Mapping</see>s exist. These <see cref="IContainer">Container</see>s
		/// could be used to create a new <see cref="IDiagram">Diagram</see>.
		/// </returns>
		public IContainer[] GetAvailableCentralContainers(IModel model)
		{
			// The root group is removed explicitly, so the sorted list holds only containers below
			// it.
			IContainerGroup rootGroup = model.ContainerGroup;
			var allContainers = rootGroup
				.GetAllContainers().Where(x => x != rootGroup).OrderBy(x => x.Name);
			var specialContainers = GetSpecialContainers(model);
			// The unassigned container, if any, comes after the name-sorted containers, never
			// among them.
			return allContainers.Concat(specialContainers).ToArray();
		}

		/// <summary>
		/// Finds all neighbours of the given <paramref name="centralContainer">
		/// central container</paramref>. For this, the active Mappings of the
		/// given <paramref name="model">Model</paramref> are analyzed.
		/// </summary>
		/// <param name="centralContainer">The <see cref="IContainer">Container</see>
		/// which is to be analyzed to find the connected <see cref="M.Container">Container</see>s.</param>
		/// <param name="model">The <see cref="IModel">Model</see>
		/// to be analyzed by this <see cref="SignalFinder">SignalFinder</see>.</param>
		/// <returns>
		/// An array of <see cref="IContainer">Container</see>s which are the neighbours
		/// of the given <paramref name="centralContainer">central container</paramref>.
		/// </returns>
		public virtual IContainer[] GetConnectedContainers(IContainer centralContainer,
			IModel model)
		{
			// Materialised once so that either branch works on the same snapshot of active
			// mappings.
			var allMappings = GetAllActiveMappings(model).ToArray();
			// The unassigned container is recognised only by this identifier string, not by
			// reference to the provider's instance.
			if (centralContainer.Identifier == "Generated_Container_Unassigned")
			{
				return GetContainersConnectedToUnassignedContainer(allMappings);
			}

			return GetContainersConnectedToActualContainer(centralContainer, allMappings, model);
		}

		protected virtual IContainer[] GetContainersConnectedToUnassignedContainer(ISingleMapping[] allSingleMappings)
		{
			ISingleMapping[] unassignedInputs = GetUnassignedInputs(allSingleMappings);
			ISingleMapping[] unassignedOutputs = GetUnassignedOutputs(allSingleMappings);
			// An unassigned input has no source, so its target is the real end; for outputs it is
			// the source. Distinct lists a container with several such mappings once.
			IEnumerable<IContainer> fromInputs = unassignedInputs.Select(x => x.TargetContainer);
			IEnumerable<IContainer> fromOutputs = unassignedOutputs.Select(x => x.SourceContainer);
			return fromInputs.Concat(fromOutputs).Distinct().ToArray();
		}

		protected virtual IContainer[] GetContainersConnectedToActualContainer(IContainer centralContainer,
			ISingleMapping[] allSingleMappings, IModel model)
		{
			ISingleMapping[] connectedOutputMappings, connectedInputMappings;
			// The first out array receives the mappings leading into the centre (directly or via
			// groups) and the second those leading away, despite the local names.
			GetMappingsConnectedToContainer(centralContainer, allSingleMappings, model, out connectedOutputMappings, out connectedInputMappings);
			IEnumerable<IContainer> sourcesFromOutputMappings = connectedOutputMappings.Select(x => x.SourceContainer);
			IEnumerable<IContainer> targetsFromInputMappings = connectedInputMappings.Select(x => x.TargetContainer);
			IEnumerable<IContainer> unassignedContainerIfApplicable = GetUnassignedContainerIfNeeded(centralContainer, allSingleMappings);
			// Groups passed through on a chain are dropped here. For example, C1→G and G→C2
			// carrying the same signal give C1 as a neighbour of C2, and G is filtered out.
			return sourcesFromOutputMappings.Concat(targetsFromInputMappings).Concat(unassignedContainerIfApplicable).Where(x => !x.IsGroup).Distinct().ToArray();
		}

		public ISingleMapping[] GetMappingsConnectedToContainer(IContainer centralContainer,
			ISingleMapping[] allSingleMappings, IModel model)
		{
			ISingleMapping[] sourceMappings, targetMappings;
			GetMappingsConnectedToContainer(centralContainer, allSingleMappings, model, out sourceMappings, out targetMappings);
			// Incoming chain first, then outgoing chain; the result is not deduplicated.
			return sourceMappings.Concat(targetMappings).ToArray();
		}

		protected void GetMappingsConnectedToContainer(IContainer centralContainer,
			ISingleMapping[] allSingleMappings, IModel model, out ISingleMapping[] sourceMappings, out ISingleMapping[] targetMappings)
		{
			// Besides the validity filter, when the centre is a group, mappings touching any of
			// its direct members are excluded, so its internal wiring does not count as
			// neighbours.
			var allMapingsConnectingContainers = GetAllMappingsConnectingContainers(allSingleMappings, model).Where(x => !IsMappingConnectedToChildOf(x, centralContainer)).ToArray();
			sourceMappings = GetAllMappingsWithGivenContainerAsTarget(centralContainer, allMapingsConnectingContainers).ToArray();
			targetMappings = GetAllMappingsWithGivenContainerAsSource(centralContainer, allMapingsConnectingContainers).ToArray();
		}

		private IEnumerable<ISingleMapping> GetAllMappingsWithGivenContainerAsTarget(IContainer centralContainer,
			ISingleMapping[] candidates)
		{
			// Direct mappings into the centre first, each followed by its upstream chain through
			// groups.
			var withSelected = candidates.Where(x => x.TargetContainer == centralContainer).ToArray();
			return withSelected.Concat(withSelected.SelectMany(x => GetAllMappingsWithGivenContainerAsTarget(x, candidates)));
		}

		private IEnumerable<ISingleMapping> GetAllMappingsWithGivenContainerAsSource(IContainer centralContainer,
			ISingleMapping[] candidates)
		{
			// Direct mappings out of the centre first, each followed by its downstream chain
			// through groups.
			var withSelected = candidates.Where(x => x.SourceContainer == centralContainer).ToArray();
			return withSelected.Concat(withSelected.SelectMany(x => GetAllMappingsWithGivenContainerAsSource(x, candidates)));
		}

		private IEnumerable<ISingleMapping> GetAllMappingsWithGivenContainerAsSource(ISingleMapping centralOutputMapping,
			ISingleMapping[] targetMappingCandidates)
		{
			IContainer targetContainer = centralOutputMapping.TargetContainer;
			// Only a group is passed through; a mapping that ends at a non-group container closes
			// its chain.
			if (targetContainer.IsGroup)
			{
				// Continues only with mappings leaving this same group whose output port name
				// matches the incoming mapping's input, as judged by AreSameSignal.
				var targetMappingsWithGivenSourceContainer = targetMappingCandidates.Where(x => x.SourceContainer == targetContainer && AreSameSignal(centralOutputMapping, x)).ToArray();
				// Removing the matches shrinks the candidates at every recursive level, which
				// bounds the depth and keeps a loop between groups from repeating the same
				// mappings.
				var newTargetMappingCandidates = targetMappingCandidates.Except(targetMappingsWithGivenSourceContainer).ToArray();
				return targetMappingsWithGivenSourceContainer.Concat(
					targetMappingsWithGivenSourceContainer.SelectMany(x => GetAllMappingsWithGivenContainerAsSource(x, newTargetMappingCandidates))
				);
			}

			return Enumerable.Empty<ISingleMapping>();
		}

		private IEnumerable<ISingleMapping> GetAllMappingsWithGivenContainerAsTarget(ISingleMapping centralInputMapping,
			ISingleMapping[] sourceMappingCandidates)
		{
			IContainer sourceContainer = centralInputMapping.SourceContainer;
			// Mirror of the downstream walk: a mapping starting at a non-group container ends the
			// upstream chain.
			if (sourceContainer.IsGroup)
			{
				// For example, with the default rule, a mapping into G whose input is named "s"
				// continues a mapping out of G whose output is named "s".
				var sourceMappingsWithGivenTargetContainer = sourceMappingCandidates.Where(x => x.TargetContainer == sourceContainer && AreSameSignal(x, centralInputMapping)).ToArray();
				var newSourceMappingCandidates = sourceMappingCandidates.Except(sourceMappingsWithGivenTargetContainer).ToArray();
				return sourceMappingsWithGivenTargetContainer.Concat(
					sourceMappingsWithGivenTargetContainer.SelectMany(x => GetAllMappingsWithGivenContainerAsTarget(x, newSourceMappingCandidates))
				);
			}

			return Enumerable.Empty<ISingleMapping>();
		}

		private IEnumerable<IContainer> GetSpecialContainers(IModel model)
		{
			// Runs lazily, only when the caller enumerates it, and yields at most one element.
			ISingleMapping[] allMappings = GetAllActiveMappings(model).ToArray();
			ISingleMapping[] unassignedInputs = GetUnassignedInputs(allMappings);
			ISingleMapping[] unassignedOutputs = GetUnassignedOutputs(allMappings);
			if (unassignedInputs.Any() || unassignedOutputs.Any())
			{
				yield return SpecialContainerProvider.UnassignedContainer;
			}
		}

		public ISingleMapping[] GetUnassignedOutputs(ISingleMapping[] allSingleMappings)
		{
			return allSingleMappings.Where(IsUnassignedOutput).ToArray();
		}

		public ISingleMapping[] GetUnassignedInputs(ISingleMapping[] allSingleMappings)
		{
			return allSingleMappings.Where(IsUnassignedInput).ToArray();
		}

		/// <summary>
		/// Yields the unassigned container at most once, and only if this centre has its own
		/// unassigned inputs or outputs.
		/// </summary>
		protected IEnumerable<IContainer> GetUnassignedContainerIfNeeded(IContainer centralContainer, ISingleMapping[] allSingleMappings)
		{
			ISingleMapping[] unassignedInputs = GetUnassignedInputsToContainer(centralContainer, allSingleMappings);
			ISingleMapping[] unassignedOutputs = GetUnassignedOutputsFromContainer(centralContainer, allSingleMappings);
			if (unassignedInputs.Any() || unassignedOutputs.Any())
			{
				yield return SpecialContainerProvider.UnassignedContainer;
			}
		}

		private bool IsMappingConnectedToChildOf(ISingleMapping mapping, IContainer container)
		{
			// True if either end is a direct member of the container; when the container is not a
			// group, this is always false.
			return IsParentOf(container, mapping.SourceContainer) || IsParentOf(container, mapping.TargetContainer);
		}

		private bool IsParentOf(IContainer parent, IContainer child)
		{
			IContainerGroup containerGroup = parent as IContainerGroup;
			// Only direct membership in Containers counts, not deeper nesting.
			return containerGroup != null && containerGroup.Containers.Contains(child);
		}

		public ISingleMapping[] GetAllMappingsConnectingContainers(IEnumerable<ISingleMapping> allSingleMappings,
			IModel model)
		{
			// A mapping is kept only if both ends are non-null containers of this model, both
			// ports are set, and it does not loop back to its own container.
			var existingContainers =
				model.ContainerGroup.GetAllContainers();
			return allSingleMappings.Where(x =>
				x.SourceContainer != null &&
				x.TargetContainer != null &&
				existingContainers.Contains(x.SourceContainer) &&
				existingContainers.Contains(x.TargetContainer) &&
				x.Output != null &&
				x.Input != null && !IsMappingSelfConnectedObject(x)).ToArray();
		}

		private bool IsMappingSelfConnectedObject(ISingleMapping mapping)
		{
			return mapping.SourceContainer == mapping.TargetContainer;
		}

		public ISingleMapping[] GetUnassignedInputsToContainer(IContainer target, IEnumerable<ISingleMapping> allSingleMappings)
		{
			return
				allSingleMappings.Where(x => x.TargetContainer == target && IsUnassignedInput(x)).ToArray();
		}

		public ISingleMapping[] GetUnassignedOutputsFromContainer(IContainer source, IEnumerable<ISingleMapping> allSingleMappings)
		{
			return allSingleMappings.Where(x => x.SourceContainer == source && IsUnassignedOutput(x)).ToArray();
		}

		public IEnumerable<ISingleMapping> GetAllActiveMappings(IModel model)
		{
			// Inactive mappings are ignored everywhere, because every search starts from this
			// list.
			return model.GetAllSingleMappings().Where(x => x.IsActive);
		}

		public static ISignalFinder CreateDefault()
		{
			// Wires the name-based signal rule and the null-endpoint predicates defined below.
			return new SignalFinder(AreSameSignalByName, IsUnassignedOutputFromNonGroupNonBusAdpContainer, IsUnassignedInputFromNonGroupNonBusAdpContainer, new SpecialContainerProvider());
		}

		protected static bool AreSameSignalByName(M.ISingleMapping leftMapping, M.ISingleMapping rightMapping)
		{
			// The upstream mapping's input name must equal the downstream mapping's output name,
			// so "s" against "s" matches and "s" against "t" does not.
			return leftMapping.Input.Name == rightMapping.Output.Name;
		}

		protected static bool IsUnassignedOutputFromNonGroupNonBusAdpContainer(M.ISingleMapping mapping)
		{
			// The source must be a real container that is neither a group nor one for which
			// IsBusAdpContainer is true, with no target and with an output set.
			return IsNonGroupNonBusAdpContainer(mapping.SourceContainer) && mapping.TargetContainer == null && mapping.Output != null;
		}

		protected static bool IsUnassignedInputFromNonGroupNonBusAdpContainer(M.ISingleMapping mapping)
		{
			// Symmetric to the output case: the target is a non-group, non-BusAdp container, there
			// is no source, and an input is set.
			return IsNonGroupNonBusAdpContainer(mapping.TargetContainer) && mapping.SourceContainer == null && mapping.Input != null;
		}

		private static bool IsNonGroupNonBusAdpContainer(IContainer container)
		{
			return container != null && !container.IsGroup && !container.IsBusAdpContainer();
		}
	}
}
