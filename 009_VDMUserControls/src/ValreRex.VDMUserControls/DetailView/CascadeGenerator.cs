/*
 * Builds a CascadeViewModel tree for one central container: containers feeding it go in Left,
 * containers it feeds go in Right, and each signal is a MappingChain that follows one signal
 * through nested container groups. The public entry points fetch every active mapping from the
 * ISignalFinder and then pick a path. The paths are the normal cascade, the unassigned-container
 * view, or the view of a central container and one connected container. The chosen path creates
 * the central view model, adds left and right containers, and may wrap the result in cascades for
 * parent groups. The outermost cascade is then labelled with the model. Every view model stores
 * its source element or chain in CustomData and takes its Name from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.DetailView
{
    /// <summary>
    /// Protected virtual members let a subclass change how the left and right sides are filled, and
    /// how the root-group case is handled, without touching the traversal logic.
    /// </summary>
    public class CascadeGenerator : ICascadeGenerator
    {
        /// <summary>
        /// Supplies the mapping queries, the same-signal comparison and the special unassigned
        /// container used throughout; it is set once and never replaced.
        /// </summary>
        private readonly ISignalFinder _signalFinder;

        public CascadeGenerator(ISignalFinder signalFinder)
        {
            _signalFinder = signalFinder;
        }

        /// <summary>
        /// Exposes the injected finder so callers and subclasses can reuse the same mapping queries
        /// that built the cascade.
        /// </summary>
        public ISignalFinder SignalFinder => _signalFinder;

        /// <summary>
        /// The mappings are collected once here and the same array is passed down, so every step of
        /// one generation sees one consistent snapshot.
        /// </summary>
        public CascadeViewModel GenerateForContainer(IContainer centralContainer, IModel model, Settings settings)
        {
            IContainerGroup rootGroup = model.ContainerGroup;
            ISingleMapping[] allSingleMappings = SignalFinder.GetAllActiveMappings(model).ToArray();

            // The unassigned container is recognised by its identifier alone, not by reference. It
            // has no parent group, so it needs its own layout built around the model.
            if (centralContainer.Identifier == "Generated_Container_Unassigned")
            {
                return GenerateForUnassignedContainer(allSingleMappings, model, settings);
            }

            return GenerateForContainer(centralContainer, allSingleMappings, rootGroup, model, settings);
        }

        /// <summary>
        /// Picks a layout for a central container shown together with one connected container. The
        /// checks run in order: a connected unassigned container first, then a central unassigned
        /// container, then the root group, then the general case.
        /// </summary>
        public CascadeViewModel GenerateForContainerAndSingleConnectedContainer(IContainer centralContainer,
            IContainer connectedContainer, IModel model, Settings settings)
        {
            IEnumerable<ISingleMapping> allSingleMappings = SignalFinder.GetAllActiveMappings(model);

            // When the connected side is the unassigned container, only the central container's
            // unassigned inputs and outputs are shown, so no group nesting is computed.
            if (connectedContainer.Identifier == "Generated_Container_Unassigned")
            {
                return GenerateForCentralContainer(centralContainer, allSingleMappings.ToArray(), model, settings);
            }

            // When the central side is unassigned, the roles flip: the unassigned container sits
            // in the centre and the connected container appears on the left and right.
            if (centralContainer.Identifier == "Generated_Container_Unassigned")
            {
                return GenerateForConnectedContainer(connectedContainer, allSingleMappings.ToArray(), model, settings);
            }

            // Compared by reference with the model's root group, which the base implementation
            // refuses with NotSupportedException unless a subclass overrides it.
            if (connectedContainer == model.ContainerGroup)
            {
                return GenerateForContainerAndRootGroup(centralContainer, allSingleMappings, model, settings);
            }

            return GenerateForContainerAndSingleConnectedContainer(centralContainer, connectedContainer,
                allSingleMappings, model, settings);
        }

        /// <summary>
        /// Normal cascade: fill around the central container inside its parent group, add the
        /// unassigned connections, climb through parent groups while signals still cross each
        /// boundary, then label the outermost level with the model.
        /// </summary>
        private CascadeViewModel GenerateForContainer(IContainer centralContainer, ISingleMapping[] allSingleMappings,
            IContainerGroup rootGroup, IModel model, Settings settings)
        {
            // Only mappings that the finder relates to the central container are used for the
            // group traversal. The unassigned connections are taken from the full set later.
            var connectionsToCentral = _signalFinder.GetMappingsConnectedToContainer(centralContainer, allSingleMappings, model);

            // Every group below the root is gathered once, so parent lookups can search it by
            // membership instead of walking the tree each time.
            var allContainerGroups = rootGroup.GetAllContainers().OfType<IContainerGroup>().ToArray();

            var central = CreateCentralContainerViewModel(centralContainer, settings);
            // The out parameter returns the group that directly contains the central container. It
            // becomes the starting point for nesting.
            var cascadeViewModel = CreateAndFillCascade(centralContainer, central, allContainerGroups,
                connectionsToCentral, settings, out var currentlyInspectedGroup);

            // Unassigned connections are added to the innermost cascade, beside the central
            // container, before any outer wrapping happens.
            AddUnassignedContainers(centralContainer, allSingleMappings, cascadeViewModel, settings);

            // May return a cascade that is not cascadeViewModel but an outer one wrapping it. Only
            // the returned object should be finished and handed back.
            var outermostCascadeViewModel = NestInParentCascadesIfNecessary(centralContainer, currentlyInspectedGroup,
                allContainerGroups, connectionsToCentral, rootGroup, cascadeViewModel, settings);

            // This overwrites the outermost cascade's CustomData and Name, which held its parent
            // group, with the model itself.
            FinishOutermostCascade(outermostCascadeViewModel, model, settings);
            return outermostCascadeViewModel;
        }

        /// <summary>
        /// The unassigned container is taken from the finder's special container provider rather
        /// than from the passed-in container, so the view always centres on that shared instance.
        /// </summary>
        private CascadeViewModel GenerateForUnassignedContainer(ISingleMapping[] allSingleMappings, IModel model,
            Settings settings)
        {
            IContainer unassignedContainer = _signalFinder.SpecialContainerProvider.UnassignedContainer;

            CascadeViewModel cascade = CreateCascadeViewModelForSpecialCentral(unassignedContainer, model, settings);

            // Right holds every container that receives unassigned inputs, and Left every
            // container that produces unassigned outputs, one entry per container.
            AddRightContainersWithUnassignedInputs(cascade, allSingleMappings, model, settings);
            AddLeftContainersWithUnassignedOutputs(cascade, allSingleMappings, model, settings);

            return cascade;
        }

        /// <summary>
        /// Groups unassigned inputs by their target container and sorts the groups by name. Each
        /// target becomes one right container whose single connection lists those mappings in name
        /// order.
        /// </summary>
        protected virtual void AddRightContainersWithUnassignedInputs(CascadeViewModel cascadeViewModel,
            ISingleMapping[] allSingleMappings, IModel model, Settings settings)
        {
            // GroupBy uses the container's own equality, so two distinct objects with the same
            // name form separate entries that sit next to each other after sorting.
            var unassignedInputsGroupedByTarget = _signalFinder.GetUnassignedInputs(allSingleMappings)
                .GroupBy(x => x.TargetContainer)
                .OrderBy(x => x.Key.Name)
                .ToArray();
            foreach (var grouping in unassignedInputsGroupedByTarget)
            {
                AddRightContainerWithSingleSignalMappings(grouping.Key, grouping.ToArray(), cascadeViewModel, settings);
            }
        }

        /// <summary>
        /// Mirror of the right-hand version: unassigned outputs are grouped by source container,
        /// and each source becomes one left container.
        /// </summary>
        protected virtual void AddLeftContainersWithUnassignedOutputs(CascadeViewModel cascadeViewModel,
            ISingleMapping[] allSingleMappings, IModel model, Settings settings)
        {
            var groupedByUnassignedInputs = _signalFinder.GetUnassignedOutputs(allSingleMappings)
                .GroupBy(x => x.SourceContainer)
                .OrderBy(x => x.Key.Name)
                .ToArray();
            foreach (var grouping in groupedByUnassignedInputs)
            {
                AddLeftContainerWithSingleSignalMappings(grouping.Key, grouping.ToArray(), cascadeViewModel, settings);
            }
        }

        /// <summary>
        /// Creates the cascade for the group that contains centralContainer, sets the given view
        /// model as its Central, and fills both sides. centralContainer must belong to some group
        /// in allContainerGroups, or GetParentGroup throws.
        /// </summary>
        protected CascadeViewModel CreateAndFillCascade(IContainer centralContainer, ContentViewModel central,
            IContainerGroup[] allContainerGroups, ISingleMapping[] allMappings,
            Settings settings, out IContainerGroup parentGroup)
        {
            // Finds the parent by searching the groups for one that lists the container directly.
            // If several match, the first in array order wins.
            parentGroup = GetParentGroup(centralContainer, allContainerGroups);

            // The cascade represents the parent group, while Central represents the container
            // being inspected inside it.
            var cascade = CreateCascadeViewModel(parentGroup, settings);
            cascade.Central = central;
            AddContainers(centralContainer, allMappings, cascade, settings);
            return cascade;
        }

        /// <summary>
        /// Recursively wraps the cascade in its parent group's cascade. It stops at the root group,
        /// or at the first boundary that no mapping crosses between a container and its direct
        /// parent.
        /// </summary>
        protected CascadeViewModel NestInParentCascadesIfNecessary(IContainer currentCentral,
            IContainerGroup parentGroup, IContainerGroup[] allContainerGroups, ISingleMapping[] allMappings,
            IContainerGroup rootGroup,
            CascadeViewModel currentCascade, Settings settings)
        {
            // Both directions count: a signal flowing from the parent group into the current
            // central container, or from the current central container out to the parent group.
            var mappingsFromDownToParent = allMappings.Where(x =>
                x.TargetContainer == currentCentral && x.SourceContainer == parentGroup).ToArray();
            var mappingsFromParentToDown = allMappings.Where(x =>
                x.SourceContainer == currentCentral && x.TargetContainer == parentGroup).ToArray();
            // The root group is never wrapped, even when mappings reach it. The model label
            // applied afterwards stands in for it.
            if (parentGroup != rootGroup)
            {
                // Worked case: container C sits in G1, which sits in G2 under the root. A mapping
                // G1→C wraps C's cascade in a G1 cascade, and the call recurses with G1 and G2.
                // With no mapping between G1 and G2, the G1 cascade is returned.
                if (mappingsFromDownToParent.Any() || mappingsFromParentToDown.Any())
                {
                    // The previous cascade becomes Central of the new one, and the parent group's
                    // own external connections fill its left and right sides.
                    var cascade = CreateAndFillCascade(parentGroup, currentCascade, allContainerGroups, allMappings,
                        settings, out var newParentGroup);
                    return NestInParentCascadesIfNecessary(parentGroup, newParentGroup, allContainerGroups,
                        allMappings, rootGroup, cascade, settings);
                }
            }

            return currentCascade;
        }

        /// <summary>
        /// Left is filled before right. The two sides use separate lists, so the order affects
        /// neither side's content.
        /// </summary>
        private void AddContainers(IContainer centralContainer, ISingleMapping[] allMappings,
            CascadeViewModel cascadeViewModel, Settings settings)
        {
            AddLeftContainers(centralContainer, cascadeViewModel, allMappings, settings);
            AddRightContainers(centralContainer, cascadeViewModel, allMappings, settings);
        }

        /// <summary>
        /// Collects mappings that end at the central container, turns each into a one-mapping
        /// chain, and groups them by source container in name order. A source that is a group is
        /// expanded recursively into its members.
        /// </summary>
        protected virtual void AddLeftContainers(IContainer centralContainer, CascadeViewModel cascadeViewModel,
            ISingleMapping[] allMappings, Settings settings)
        {
            // Mappings between a group and its direct member are excluded, so parent/child links
            // used for nesting do not show up as side containers.
            var allMappingsWithCentralAsTarget = allMappings.Where(x => x.TargetContainer == centralContainer && IsNotRelatedToCentralContainer(x)).ToArray();

            // Each chain starts as one mapping, so First().SourceContainer is just that mapping's
            // source. It is the container drawn on the left.
            var groupedChains = allMappingsWithCentralAsTarget
                .Select(x => new MappingChain(x, settings))
                .GroupBy(x => x.Mappings.First().SourceContainer)
                .OrderBy(x => x.Key.Name)
                .ToArray();
            foreach (var grouping in groupedChains)
            {
                var container = grouping.Key;

                // Group sources become nested group view models whose chains are traced inward.
                // Plain containers get one connection that carries all their signals.
                if (container.IsGroup)
                {
                    var containerGroupViewModel = CreateContainerGroupViewModelFromGroupOnLeft(container,
                        grouping.ToArray(), allMappings, settings);
                    cascadeViewModel.Left.Add(containerGroupViewModel);
                }
                else
                {
                    var cascadeContainer = CreateSingleLeftContainer(container, grouping, settings);
                    cascadeViewModel.Left.Add(cascadeContainer);
                }
            }
        }

        /// <summary>
        /// True only when neither container of the mapping directly contains the other. Deeper
        /// ancestry is not checked, because IsParentOf looks at one level only.
        /// </summary>
        private bool IsNotRelatedToCentralContainer(ISingleMapping mapping)
        {
            return !IsParentOf(mapping.TargetContainer, mapping.SourceContainer) &&
                   !IsParentOf(mapping.SourceContainer, mapping.TargetContainer);
        }

        /// <summary>
        /// Mirror of AddLeftContainers: mappings starting at the central container are grouped by
        /// the last target of each chain, and group targets are expanded inward.
        /// </summary>
        protected virtual void AddRightContainers(IContainer centralContainer, CascadeViewModel cascadeViewModel,
            ISingleMapping[] allMappings, Settings settings)
        {
            var allMappingsWithCentralAsSource = allMappings.Where(x => x.SourceContainer == centralContainer && IsNotRelatedToCentralContainer(x)).ToArray();

            // The chain still has a single mapping here. Using Last() keeps the key consistent
            // with AddRightMappingChains, where chains grow at the end.
            var groupedChains = allMappingsWithCentralAsSource
                .Select(x => new MappingChain(x, settings))
                .GroupBy(x => x.Mappings.Last().TargetContainer)
                .OrderBy(x => x.Key.Name)
                .ToArray();
            foreach (var grouping in groupedChains)
            {
                var container = grouping.Key;

                if (container.IsGroup)
                {
                    var containerGroupViewModel = CreateContainerGroupViewModelFromGroupOnRight(container,
                        grouping.ToArray(), allMappings, settings);
                    cascadeViewModel.Right.Add(containerGroupViewModel);
                }
                else
                {
                    var cascadeContainer = CreateSingleRightContainer(container, grouping, settings);
                    cascadeViewModel.Right.Add(cascadeContainer);
                }
            }
        }

        /// <summary>
        /// Checks direct membership only. A non-group container is never a parent, and the cast
        /// happens only after IsGroup is confirmed.
        /// </summary>
        protected bool IsParentOf(IContainer potentialParent, IContainer potentialChild)
        {
            return potentialParent.IsGroup && ((IContainerGroup)potentialParent).Containers.Contains(potentialChild);
        }

        /// <summary>
        /// Creates the group's view model and then fills its members recursively. The result is a
        /// tree that matches the container hierarchy on the signal's path.
        /// </summary>
        private LeftContainerGroupViewModel CreateContainerGroupViewModelFromGroupOnLeft(IContainer containerGroup,
            MappingChain[] mappingChainsFromGroup, ISingleMapping[] allMappings, Settings settings)
        {
            var containerGroupViewModel = CreateLeftContainerGroupViewModel(containerGroup, settings);
            AddLeftMappingChains(mappingChainsFromGroup, containerGroup, containerGroupViewModel, allMappings, settings);
            return containerGroupViewModel;
        }

        private RightContainerGroupViewModel CreateContainerGroupViewModelFromGroupOnRight(IContainer containerGroup, MappingChain[] mappingChainsToGroup, ISingleMapping[] allMappings, Settings settings)
        {
            var containerGroupViewModel = CreateRightContainerGroupViewModel(containerGroup, settings);
            AddRightMappingChains(mappingChainsToGroup, containerGroup, containerGroupViewModel, allMappings, settings);
            return containerGroupViewModel;
        }

        /// <summary>
        /// Extends chains that leave a group one level inward. Each mapping that ends at the group
        /// is joined to the first chain whose first mapping carries the same signal, and the result
        /// is grouped by the new source.
        /// </summary>
        private void AddLeftMappingChains(MappingChain[] mappingChainsFromParentGroup, IContainer parentGroup,
            LeftContainerGroupViewModel parentGroupViewModel, ISingleMapping[] allMappings, Settings settings)
        {
            // Any mapping ending at the group with no matching outgoing chain is dropped. When
            // several chains match, only the first one in array order is used.
            var groupedChains = allMappings
                .Where(x => x.TargetContainer == parentGroup)
                .Select(x => new { Mapping = x, MappingChainFromParentGroup = mappingChainsFromParentGroup.FirstOrDefault(y => _signalFinder.AreSameSignal.Invoke(x, y.Mappings.First())) })
                .Where(x => x.MappingChainFromParentGroup != null)
                .Select(x => new MappingChain(x.Mapping, x.MappingChainFromParentGroup.Mappings, settings, null))
                .GroupBy(x => x.Mappings.First().SourceContainer)
                .OrderBy(x => x.Key.Name)
                .ToArray();
            // Recursion continues while the new source is itself a group, so a signal is followed
            // down through every nested level until a plain container is reached.
            foreach (var grouping in groupedChains)
            {
                var container = grouping.Key;

                if (container.IsGroup)
                {
                    var cascadeContainerGroup = CreateContainerGroupViewModelFromGroupOnLeft(container,
                        grouping.ToArray(), allMappings, settings);
                    parentGroupViewModel.Containers.Add(cascadeContainerGroup);
                }
                else
                {
                    var cascadeContainer = CreateSingleLeftContainer(container, grouping, settings);
                    parentGroupViewModel.Containers.Add(cascadeContainer);
                }
            }
        }

        /// <summary>
        /// Mirror of AddLeftMappingChains for the right side. Mappings that leave the group are
        /// matched against the last mapping of incoming chains, and the results are grouped by the
        /// new final target.
        /// </summary>
        private void AddRightMappingChains(MappingChain[] mappingChainsToParentGroup, IContainer parentGroup, RightContainerGroupViewModel parentGroupViewModel, ISingleMapping[] allMappings, Settings settings)
        {
            // The same-signal check takes the earlier hop first (the chain's last mapping) and the
            // later hop second, matching the order used when chains are traced.
            var groupedChains = allMappings
                .Where(x => x.SourceContainer == parentGroup)
                .Select(x => new { Mapping = x, MappingChainToParentGroup = mappingChainsToParentGroup.FirstOrDefault(y => _signalFinder.AreSameSignal.Invoke(y.Mappings.Last(), x)) })
                .Where(x => x.MappingChainToParentGroup != null)
                .Select(x => new MappingChain(x.MappingChainToParentGroup.Mappings, x.Mapping, settings, null)).GroupBy(x => x.Mappings.Last().TargetContainer)
                .OrderBy(x => x.Key.Name)
                .ToArray();
            foreach (var grouping in groupedChains)
            {
                var container = grouping.Key;

                if (container.IsGroup)
                {
                    var cascadeContainerGroup = CreateContainerGroupViewModelFromGroupOnRight(container, grouping.ToArray(), allMappings, settings);
                    parentGroupViewModel.Containers.Add(cascadeContainerGroup);
                }
                else
                {
                    var cascadeContainer = CreateSingleRightContainer(container, grouping, settings);
                    parentGroupViewModel.Containers.Add(cascadeContainer);
                }
            }
        }

        /// <summary>
        /// The base implementation always throws. Subclasses that support the root group as
        /// connected container must override it.
        /// </summary>
        protected virtual CascadeViewModel GenerateForContainerAndRootGroup(IContainer centralContainer,
            IEnumerable<ISingleMapping> allSingleMappings, IModel model, Settings settings)
        {
            throw new NotSupportedException("Generating the CascadeViewModel with the root group as connected container is not supported.");
        }

        /// <summary>
        /// Builds a cascade that shows only the central container's unassigned connections. It is
        /// labelled with the model and has no group nesting.
        /// </summary>
        private CascadeViewModel GenerateForCentralContainer(IContainer centralContainer,
            ISingleMapping[] allSingleMappings, IModel model, Settings settings)
        {
            CascadeViewModel cascade = CreateCascadeViewModelForSpecialCentral(centralContainer, model, settings);

            AddUnassignedContainers(centralContainer, allSingleMappings, cascade, settings);

            return cascade;
        }

        /// <summary>
        /// Builds the cascades from the inside out: the central view model goes into the first
        /// group's cascade, which goes into the next, and so on. The outermost cascade is returned,
        /// or null if the array is empty.
        /// </summary>
        protected CascadeViewModel CreateNestedCascadesForConnected(IContainer centralContainer,
            IContainerGroup[] centralParentsUpToCommonParent, Settings settings)
        {
            CascadeViewModel connectedParentCascade = null;
            ContentViewModel lastCentralCascade = CreateCentralContainerViewModel(centralContainer, settings);
            // The order is nearest parent first, so the last group in the array becomes the
            // outermost cascade.
            foreach (IContainerGroup centralParent in centralParentsUpToCommonParent)
            {
                connectedParentCascade = CreateCascadeViewModel(centralParent, settings);
                connectedParentCascade.Central = lastCentralCascade;
                lastCentralCascade = connectedParentCascade;
            }

            return connectedParentCascade;
        }

        /// <summary>
        /// Adds at most one left entry: the connected container, wrapped in its own parents up to
        /// the common parent. It carries every signal traced from the connected container through
        /// the group path into the central container.
        /// </summary>
        private void AddLeftContainersBetweenDirectlyConnectedAndCommonParentGroup(IContainer centralContainer,
            IContainer connectedContainer, ISingleMapping[] allMappings, IContainer[] parentChainAndConnectedContainer,
            IContainerGroup[] connectedParentsExceptCommonParents, CascadeViewModel cascade, Settings settings)
        {
            // The mappings are ordered by name before tracing, although AddSignals later sorts the
            // chains by chain name anyway.
            var outputMappings =
                allMappings.Where(x => x.TargetContainer == centralContainer).OrderBy(x => x.Name).ToArray();
            // Only hops into a group, coming from the connected container or from another group,
            // can be intermediate steps of a chain.
            var chainCandidates = allMappings
                .Where(x => x.TargetContainer.IsGroup && (x.SourceContainer == connectedContainer || x.SourceContainer.IsGroup)).ToArray();
            // Mappings that cannot be traced all the way back to the connected container give null
            // and are discarded.
            var outputChains = outputMappings
                .Select(x => GetMappingChainFromSourceOrNull(x, chainCandidates, parentChainAndConnectedContainer, settings))
                .Where(x => x != null).ToArray();
            // The entry is skipped when no signal links the two containers, so the Left list gets
            // no empty connected container.
            if (outputChains.Any())
            {
                var cascadeContainer =
                    CreateLeftContainerViewModelFromOutside(connectedContainer, connectedParentsExceptCommonParents, outputChains, settings);
                cascade.Left.Add(cascadeContainer);
            }
        }

        /// <summary>
        /// Mirror of the left-hand case. It traces signals from the central container outward
        /// through the group path to the connected container and adds one right entry when any are
        /// found.
        /// </summary>
        private void AddRightContainersBetweenDirectlyConnectedAndCommonParentGroup(IContainer centralContainer,
            IContainer connectedContainer, ISingleMapping[] allMappings, IContainer[] parentChainAndConnectedContainer,
            IContainerGroup[] connectedParentsExceptCommonParents, CascadeViewModel cascade, Settings settings)
        {
            var inputMappings =
                allMappings.Where(x => x.SourceContainer == centralContainer).OrderBy(x => x.Name).ToArray();
            // Candidates must leave a group and end either at the connected container or at
            // another group, the only shapes an outward hop can take.
            var chainCandidates = allMappings
                .Where(x => x.SourceContainer.IsGroup && (x.TargetContainer == connectedContainer || x.TargetContainer.IsGroup)).ToArray();
            var inputChains = inputMappings
                .Select(x => GetMappingChainToTargetOrNull(x, chainCandidates, parentChainAndConnectedContainer,
                    settings)).Where(x => x != null).ToArray();
            if (inputChains.Any())
            {
                var cascadeContainer = CreateRightContainerViewModelFromOutside(connectedContainer,
                    connectedParentsExceptCommonParents, inputChains, settings);
                cascade.Right.Add(cascadeContainer);
            }
        }

        /// <summary>
        /// Follows one signal forward along targetContainerChain. sourceMapping must end at the
        /// first container, and each later hop must go from the previous container to the next one
        /// with the same signal. Any gap returns null.
        /// </summary>
        protected MappingChain GetMappingChainToTargetOrNull(ISingleMapping sourceMapping,
            ISingleMapping[] targetMappingCandidates, IContainer[] targetContainerChain, Settings settings,
            Func<List<ISingleMapping>, Settings, string> buildName = null)
        {
            // The chain must hold at least one container, or First throws.
            IContainer nextSource = targetContainerChain.First();
            ISingleMapping nextSourceMapping = sourceMapping;
            if (nextSourceMapping.TargetContainer != nextSource)
            {
                return null;
            }

            var mappingChain = new List<ISingleMapping> { sourceMapping };
            // Worked case: chain [P1, Q1, X] with sourceMapping C→P1. The trace finds P1→Q1 and
            // then Q1→X, both the same signal, and returns [C→P1, P1→Q1, Q1→X].
            foreach (IContainer target in targetContainerChain.Skip(1))
            {
                // When several candidates match one hop, the first in array order is taken, so the
                // trace never branches.
                ISingleMapping nextTargetMapping = targetMappingCandidates.FirstOrDefault(targetMappingCandidate =>
                    targetMappingCandidate.SourceContainer == nextSource &&
                    targetMappingCandidate.TargetContainer == target &&
                    _signalFinder.AreSameSignal.Invoke(nextSourceMapping, targetMappingCandidate));
                if (nextTargetMapping == null)
                {
                    return null;
                }

                mappingChain.Add(nextTargetMapping);
                nextSource = target;
                nextSourceMapping = nextTargetMapping;
            }

            // With no buildName the chain gets a null name, and MappingChain decides what name to
            // use.
            string name = buildName?.Invoke(mappingChain, settings);
            return new MappingChain(mappingChain, settings, name);
        }

        /// <summary>
        /// Follows one signal backward from targetMapping, whose source must be the first container
        /// in sourceContainerChain. Each earlier hop must come from the next container in the chain
        /// with the same signal. Any gap returns null.
        /// </summary>
        protected MappingChain GetMappingChainFromSourceOrNull(ISingleMapping targetMapping,
            ISingleMapping[] sourceMappingCandidates, IContainer[] sourceContainerChain, Settings settings,
            Func<List<ISingleMapping>, Settings, string> buildName = null)
        {
            // The chain must hold at least one container, or First throws.
            IContainer nextTarget = sourceContainerChain.First();
            ISingleMapping nextTargetMapping = targetMapping;
            if (nextTargetMapping.SourceContainer != nextTarget)
            {
                return null;
            }

            var mappingChain = new List<ISingleMapping> { targetMapping };
            // Worked case: chain [P1, Q1, X] with targetMapping P1→C. The trace finds Q1→P1 and
            // then X→Q1 and collects [P1→C, Q1→P1, X→Q1].
            foreach (IContainer source in sourceContainerChain.Skip(1))
            {
                ISingleMapping nextSourceMapping = sourceMappingCandidates.FirstOrDefault(sourceMappingCandidate =>
                    sourceMappingCandidate.SourceContainer == source &&
                    sourceMappingCandidate.TargetContainer == nextTarget &&
                    _signalFinder.AreSameSignal.Invoke(sourceMappingCandidate, nextTargetMapping));
                if (nextSourceMapping == null)
                {
                    return null;
                }

                mappingChain.Add(nextSourceMapping);
                nextTarget = source;
                nextTargetMapping = nextSourceMapping;
            }

            // The mappings are gathered from the centre outward, so they are reversed to run
            // source-to-target. The example becomes [X→Q1, Q1→P1, P1→C].
            var mappings = mappingChain.Reverse<ISingleMapping>().ToList();
            string name = buildName?.Invoke(mappings, settings);
            return new MappingChain(mappings, settings, name);
        }

        /// <summary>
        /// Wraps the single left container in group view models, one per entry in parents. The
        /// first parent wraps the container directly and the last one becomes the outermost element
        /// returned.
        /// </summary>
        private LeftContainerBaseViewModel CreateLeftContainerViewModelFromOutside(IContainer container, IContainerGroup[] parents,
            MappingChain[] mappingChains, Settings settings)
        {
            LeftContainerBaseViewModel inputContainer = CreateSingleLeftContainer(container, mappingChains, settings);
            // For parents [Q1, Q2] the result is LeftGroup(Q2){ LeftGroup(Q1){ Left(container) }
            // }. An empty array returns the bare container.
            foreach (var parentGroup in parents)
            {
                var parentGroupViewModel = CreateLeftContainerGroupViewModel(parentGroup, settings);
                parentGroupViewModel.Containers.Add(inputContainer);
                inputContainer = parentGroupViewModel;
            }

            return inputContainer;
        }

        /// <summary>
        /// Mirror for the right side: the single right container is wrapped level by level in the
        /// given parents, nearest first.
        /// </summary>
        private RightContainerBaseViewModel CreateRightContainerViewModelFromOutside(IContainer container,
            IContainerGroup[] parents, MappingChain[] mappingChains, Settings settings)
        {
            RightContainerBaseViewModel outputContainer = CreateSingleRightContainer(container, mappingChains, settings);
            foreach (var parentGroup in parents)
            {
                var parentGroupViewModel = CreateRightContainerGroupViewModel(parentGroup, settings);
                parentGroupViewModel.Containers.Add(outputContainer);
                outputContainer = parentGroupViewModel;
            }

            return outputContainer;
        }

        /// <summary>
        /// Builds a left container with exactly one output connection that holds a signal for each
        /// chain.
        /// </summary>
        private LeftContainerViewModel CreateSingleLeftContainer(IContainer sourceContainer, IEnumerable<MappingChain> mappingChains, Settings settings)
        {
            var cascadeContainer = CreateLeftContainerViewModel(sourceContainer, settings);
            AddLeftConnectionViewModel(cascadeContainer, mappingChains);
            return cascadeContainer;
        }

        /// <summary>
        /// All chains share one connection view model rather than one connection per signal.
        /// </summary>
        protected void AddLeftConnectionViewModel(LeftContainerViewModel left, IEnumerable<MappingChain> mappingChains)
        {
            var inputConnectionViewModel = new LeftConnectionViewModel();
            AddSignals(inputConnectionViewModel, mappingChains);
            left.Outputs.Add(inputConnectionViewModel);
        }

        private RightContainerViewModel CreateSingleRightContainer(IContainer targetContainer, IEnumerable<MappingChain> mappingChains, Settings settings)
        {
            var cascadeContainer = CreateRightContainerViewModel(targetContainer, settings);
            AddRightConnectionViewModel(cascadeContainer, mappingChains);
            return cascadeContainer;
        }

        /// <summary>
        /// Right containers get their single connection in Inputs, because signals arrive there
        /// from the central side.
        /// </summary>
        protected void AddRightConnectionViewModel(RightContainerViewModel right, IEnumerable<MappingChain> mappingChains)
        {
            var outputConnectionViewModel = new RightConnectionViewModel();
            AddSignals(outputConnectionViewModel, mappingChains);
            right.Inputs.Add(outputConnectionViewModel);
        }

        /// <summary>
        /// Signals are added in chain-name order, so the display order does not depend on how the
        /// chains were collected.
        /// </summary>
        protected void AddSignals(ConnectionViewModel connectionViewModel, IEnumerable<MappingChain> mappingChains)
        {
            foreach (MappingChain mappingChain in mappingChains.OrderBy(x => x.Name))
            {
                var signalViewModel = CreateSignalViewModel(mappingChain);
                connectionViewModel.Signals.Add(signalViewModel);
            }
        }

        /// <summary>
        /// Puts the unassigned container on the left for the central container's unassigned inputs
        /// and on the right for its unassigned outputs. Either side is skipped when it has no
        /// mappings.
        /// </summary>
        private void AddUnassignedContainers(IContainer centralContainer, ISingleMapping[] allSingleMappings,
            CascadeViewModel cascadeViewModel, Settings settings)
        {
            var unassignedContainer = _signalFinder.SpecialContainerProvider.UnassignedContainer;
            var unassignedInputsToCentral =
                _signalFinder.GetUnassignedInputsToContainer(centralContainer, allSingleMappings);
            AddLeftContainerWithSingleSignalMappings(unassignedContainer, unassignedInputsToCentral,
                cascadeViewModel, settings);
            var unassignedOutputsFromCentral =
                _signalFinder.GetUnassignedOutputsFromContainer(centralContainer, allSingleMappings);
            AddRightContainerWithSingleSignalMappings(unassignedContainer, unassignedOutputsFromCentral,
                cascadeViewModel, settings);
        }

        /// <summary>
        /// Each mapping becomes a one-hop chain. Nothing is added when outputs is empty, so callers
        /// may pass empty results freely.
        /// </summary>
        private void AddLeftContainerWithSingleSignalMappings(IContainer source, ISingleMapping[] outputs,
            CascadeViewModel cascadeViewModel, Settings settings)
        {
            if (outputs.Any())
            {
                var mappingChains = outputs.OrderBy(x => x.Name).Select(x => new MappingChain(x, settings)).ToArray();
                var unassignedContainerForCentral = CreateSingleLeftContainer(source, mappingChains, settings);
                cascadeViewModel.Left.Add(unassignedContainerForCentral);
            }
        }

        /// <summary>
        /// Mirror of the left-hand helper: one right container whose single connection lists the
        /// given mappings by name. Nothing is added when inputs is empty.
        /// </summary>
        private void AddRightContainerWithSingleSignalMappings(IContainer target, ISingleMapping[] inputs,
            CascadeViewModel cascadeViewModel, Settings settings)
        {
            if (inputs.Any())
            {
                var mappingChains = inputs.OrderBy(x => x.Name).Select(x => new MappingChain(x, settings)).ToArray();
                var unassignedContainerForCentral = CreateSingleRightContainer(target, mappingChains, settings);
                cascadeViewModel.Right.Add(unassignedContainerForCentral);
            }
        }

        /// <summary>
        /// The chain itself becomes CustomData, so code reading the view can get back the full
        /// sequence of mappings behind each signal.
        /// </summary>
        private MappingChainViewModel CreateSignalViewModel(MappingChain mappingChain)
        {
            var signalViewModel = new MappingChainViewModel();
            SetElementAsCustomData(signalViewModel, mappingChain);
            return signalViewModel;
        }

        /// <summary>
        /// Used when the centre has no parent group, as with the unassigned container. The cascade
        /// is labelled with the model directly, so no finishing step is needed.
        /// </summary>
        private CascadeViewModel CreateCascadeViewModelForSpecialCentral(IContainer container, IModel model, Settings settings)
        {
            var central = CreateCentralContainerViewModel(container, settings);
            var cascade = CreateCascadeViewModel(model, settings);
            cascade.Central = central;
            return cascade;
        }

        /// <summary>
        /// Accepts any interface element, because the cascade may stand for a container group or
        /// for the model.
        /// </summary>
        private CascadeViewModel CreateCascadeViewModel(IInterfaceElement element, Settings settings)
        {
            var cascadeViewModel = new CascadeViewModel();
            SetElementAsCustomData(cascadeViewModel, element, settings);
            return cascadeViewModel;
        }
        /// <summary>
        /// Protected so subclasses can build the centre the same way as the built-in paths.
        /// </summary>
        protected CentralContainerViewModel CreateCentralContainerViewModel(IContainer centralContainer, Settings settings)
        {
            var central = new CentralContainerViewModel();
            SetElementAsCustomData(central, centralContainer, settings);
            return central;
        }

        private LeftContainerGroupViewModel CreateLeftContainerGroupViewModel(IContainer containerGroup, Settings settings)
        {
            var cascadeContainerGroup = new LeftContainerGroupViewModel();
            SetElementAsCustomData(cascadeContainerGroup, containerGroup, settings);
            return cascadeContainerGroup;
        }

        private RightContainerGroupViewModel CreateRightContainerGroupViewModel(IContainer containerGroup, Settings settings)
        {
            var cascadeContainerGroup = new RightContainerGroupViewModel();
            SetElementAsCustomData(cascadeContainerGroup, containerGroup, settings);
            return cascadeContainerGroup;
        }

        private LeftContainerViewModel CreateLeftContainerViewModel(IContainer sourceContainer, Settings settings)
        {
            var viewModel = new LeftContainerViewModel();
            SetElementAsCustomData(viewModel, sourceContainer, settings);
            return viewModel;
        }

        private RightContainerViewModel CreateRightContainerViewModel(IContainer targetContainer, Settings settings)
        {
            var viewModel = new RightContainerViewModel();
            SetElementAsCustomData(viewModel, targetContainer, settings);
            return viewModel;
        }

        /// <summary>
        /// Every container, group and cascade view model is labelled the same way: the element goes
        /// into CustomData and its settings-dependent display name into Name.
        /// </summary>
        private void SetElementAsCustomData(ContentViewModel viewModel, IInterfaceElement element,
            Settings settings)
        {
            viewModel.CustomData = element;
            viewModel.Name = element.GetDisplayName(settings);
        }

        /// <summary>
        /// Signal view models take the chain's own name, which may come from a buildName callback
        /// passed during tracing.
        /// </summary>
        private void SetElementAsCustomData(ContentViewModel viewModel, MappingChain mappingChain)
        {
            viewModel.CustomData = mappingChain;
            viewModel.Name = mappingChain.Name;
        }

        /// <summary>
        /// Throws if no group directly contains the container. Callers rely on the container having
        /// a parent below the searched groups.
        /// </summary>
        private IContainerGroup GetParentGroup(IContainer container, IContainerGroup[] allContainerGroups)
        {
            return allContainerGroups.First(x => x.Containers.Contains(container));
        }

        /// <summary>
        /// Returns null instead of throwing. FindParents uses that null to end its walk upward.
        /// </summary>
        private IContainerGroup GetParentGroupOrDefault(IContainer container, IContainerGroup[] allContainerGroups)
        {
            return allContainerGroups.FirstOrDefault(x => x.Containers.Contains(container));
        }

        /// <summary>
        /// Lists the ancestors nearest first by repeatedly looking up the group that contains the
        /// last one found. The list ends when no group in allContainerGroups contains the current
        /// one.
        /// </summary>
        protected List<IContainerGroup> FindParents(IContainer container, IContainerGroup[] allContainerGroups)
        {
            var parents = new List<IContainerGroup>();
            // The walk visits each level once. Given container C in G1 in G2, the result is [G1,
            // G2].
            for (IContainerGroup parent = GetParentGroupOrDefault(container, allContainerGroups);
                parent != null;
                parent = GetParentGroupOrDefault(parent, allContainerGroups))
            {
                parents.Add(parent);
            }

            return parents;
        }

        /// <summary>
        /// Call this only on the outermost cascade, since it replaces any group label there with
        /// the model.
        /// </summary>
        protected void FinishOutermostCascade(CascadeViewModel outermostCascade, IModel model, Settings settings)
        {
            SetElementAsCustomData(outermostCascade, model, settings);
        }

        /// <summary>
        /// Centres the unassigned container and places the connected container on both sides
        /// according to the direction of its unassigned mappings.
        /// </summary>
        private CascadeViewModel GenerateForConnectedContainer(IContainer connectedContainer,
            ISingleMapping[] allSingleMappings, IModel model, Settings settings)
        {
            IContainer unassignedContainer = _signalFinder.SpecialContainerProvider.UnassignedContainer;
            CascadeViewModel cascade = CreateCascadeViewModelForSpecialCentral(unassignedContainer, model, settings);

            AddContainersConnectedToUnassigned(connectedContainer, allSingleMappings, cascade, model, settings);

            return cascade;
        }

        /// <summary>
        /// Shows the central and connected containers through their nearest common parent group.
        /// The central container is nested in cascades up to that group, and the connected
        /// container appears wrapped in its own groups below it, joined by signals traced hop by
        /// hop.
        /// </summary>
        private CascadeViewModel GenerateForContainerAndSingleConnectedContainer(IContainer centralContainer, IContainer connectedContainer,
            IEnumerable<ISingleMapping> allSingleMappings, IModel model, Settings settings)
        {
            var rootGroup = model.ContainerGroup;
            // Uses the mappings the finder classes as connecting containers, not only those
            // touching the central container, so hops between groups are available for tracing.
            var connectionsToCentral = _signalFinder.GetAllMappingsConnectingContainers(allSingleMappings, model);

            // All groups below the root are needed to walk the parent chains of both containers.
            var allContainerGroups = rootGroup.GetAllContainers().OfType<IContainerGroup>().ToArray();
            // Both ancestor lists are ordered nearest first, which the index arithmetic below
            // depends on.
            List<IContainerGroup> connectedParents = FindParents(connectedContainer, allContainerGroups);
            List<IContainerGroup> centralParentGroups = FindParents(centralContainer, allContainerGroups);
            // The nearest ancestor of the connected container that the central container also has.
            // First throws if the two share no group in allContainerGroups.
            var commonParentGroup = connectedParents.First(x => centralParentGroups.Contains(x));

            // The index equals the number of the connected container's ancestors below the common
            // group. Example: for [Q1, Common, …] it is 1, so only Q1 is taken.
            int connectedParentsUpToCommonParentCount = connectedParents.IndexOf(commonParentGroup);
            IContainerGroup[] connectedParentsUpToCommonParent =
                connectedParents.Take(connectedParentsUpToCommonParentCount).ToArray();
            int centralParentsUpToCommonParentCount = centralParentGroups.IndexOf(commonParentGroup);
            IContainerGroup[] centralParentsUpToCommonParent =
                centralParentGroups.Take(centralParentsUpToCommonParentCount).ToArray();
            // Cascade levels for the central side end with the common group itself, so the
            // outermost nested cascade is the common group before it is relabelled.
            IContainerGroup[] connectedParentChain = centralParentsUpToCommonParent.Concat(new []{commonParentGroup}).ToArray();
            // Path from just above the central container to the connected container. For C in P1
            // and X in Q1 under a common group, it is [P1, Q1, X], the order the tracing helpers
            // walk.
            IContainer[] parentChainAndConnectedContainer = centralParentsUpToCommonParent
                .Concat(connectedParentsUpToCommonParent.Reverse())
                .Concat(new[] { connectedContainer }).ToArray();
            // The array always includes the common group, so this returns a non-null outermost
            // cascade.
            var cascade =
                CreateNestedCascadesForConnected(centralContainer, connectedParentChain, settings);

            // Only the connected container's groups below the common parent are used to wrap its
            // side entry. The common group is already represented by the cascade.
            AddLeftContainersBetweenDirectlyConnectedAndCommonParentGroup(centralContainer, connectedContainer,
                connectionsToCentral, parentChainAndConnectedContainer, connectedParentsUpToCommonParent, cascade,
                settings);
            AddRightContainersBetweenDirectlyConnectedAndCommonParentGroup(centralContainer, connectedContainer,
                connectionsToCentral, parentChainAndConnectedContainer, connectedParentsUpToCommonParent, cascade,
                settings);

            FinishOutermostCascade(cascade, model, settings);
            return cascade;
        }

        /// <summary>
        /// The connected container goes on the right for mappings that run from the unassigned
        /// centre into it, and on the left for mappings that run from it to the unassigned centre.
        /// </summary>
        protected virtual void AddContainersConnectedToUnassigned(IContainer connectedContainer,
            ISingleMapping[] allSingleMappings, CascadeViewModel cascadeViewModel, IModel model, Settings settings)
        {
            var unassignedInputsToConnectedContainer =
                _signalFinder.GetUnassignedInputsToContainer(connectedContainer, allSingleMappings);
            // Its unassigned inputs put the connected container on the right, because the signals
            // flow out of the unassigned centre into it.
            AddRightContainerWithSingleSignalMappings(connectedContainer, unassignedInputsToConnectedContainer,
                cascadeViewModel, settings);

            var unassignedOutputsFromConnectedContainer =
                _signalFinder.GetUnassignedOutputsFromContainer(connectedContainer, allSingleMappings);
            // Its unassigned outputs put the connected container on the left, because those
            // signals flow from it into the unassigned centre.
            AddLeftContainerWithSingleSignalMappings(connectedContainer, unassignedOutputsFromConnectedContainer,
                cascadeViewModel, settings);
        }
    }
}
