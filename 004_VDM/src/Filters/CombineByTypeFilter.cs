/*
 * Merges a model's single mappings (connectors) into mapping groups whose members agree on every
 * field of a combine criterion, and writes the groups back into the model. Existing groups are
 * kept. Single mappings are bucketed by effective source container. A bucket with a container is
 * split by source port, and ports whose mappings reach the same set of target containers are
 * merged into subgroups. Each subgroup is then combined by criterion. A bucket with no source
 * container is combined by criterion directly against the result list, so matching kept groups can
 * absorb its mappings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Matrix;
using ValreRex.Toolbox.DevTools.Helper;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar.Filters
{
	public class CombineByTypeFilter : BaseFilter, ISemanticFilter
	{
		public CombineByTypeFilter(IFilter filter = null)
			: base(filter, "Combine by interface type", "Combines connectors with same interface type.") {}

		/// <summary>
		/// Reports whatever the base filter chain reports; this filter adds no removal logic of its
		/// own.
		/// </summary>
		public bool FiltersOutElements => base.BaseFilterIsFilteringOutElements;

		protected override IModel Filter(IModel model)
		{
			ISingleMapping[] singleMappingsInModel = model.Mappings.OfType<ISingleMapping>().ToArray();
			// Groups are carried over unchanged and seed the result list. A single mapping that
			// matches a group's criterion can be appended to it in the null-source branch.
			List<IMapping> mappingsToKeep = model.Mappings.Where(x => x.IsGroup).ToList();

			foreach (var mappingsWithSameSource in singleMappingsInModel.GroupBy(x => x.GetEffectiveSourceContainer()))
			{
				// A null key collects every mapping without an effective source container. These
				// skip port-based subgrouping.
				if (mappingsWithSameSource.Key != null)
				{
					CombineSubgroupsBySourcePort(mappingsWithSameSource, mappingsToKeep);
				}
				else
				{
					CombineByType(mappingsWithSameSource, mappingsToKeep);
				}
			}

			// Replaces the whole mapping list. Single mappings survive only as lone members of a
			// criterion or inside a group.
			model.Mappings = mappingsToKeep;
			return model;
		}

		private void CombineSubgroupsBySourcePort(
			IGrouping<IContainer, ISingleMapping> mappingsWithSameSource,
			List<IMapping> results)
		{
			// GroupBy keeps first-occurrence order, so subgroup order follows the order in which
			// ports first appear.
			var groupedByOutput = mappingsWithSameSource.GroupBy(x => x.GetEffectiveSourcePort()).ToArray();
			var subgroups = GetMappingSubgroups(groupedByOutput);

			foreach (var mappings in subgroups)
			{
				var outputs = new List<IMapping>();
				// A fresh list per subgroup means matching by criterion only looks inside this
				// subgroup, never at the model's existing groups.
				CombineByType(mappings, outputs);
				results.AddRange(outputs);
			}
		}

		private IEnumerable<List<ISingleMapping>> GetMappingSubgroups(IGrouping<IDataElement, ISingleMapping>[] groupedByOutput)
		{
			var partiallyCombinedSubgroups = new List<Tuple<HashSet<IContainer>, List<ISingleMapping>>>();
			foreach (var mappingsWithSameOutput in groupedByOutput)
			{
				var mappings = mappingsWithSameOutput.ToList();
				var targets = GetTargets(mappings);
				// Mappings with no source port always open their own subgroup. A later port with
				// an equal target set can still join it through the search below.
				if (mappingsWithSameOutput.Key == null)
				{
					partiallyCombinedSubgroups.Add(new Tuple<HashSet<IContainer>, List<ISingleMapping>>(targets, mappings));
					continue;
				}

				// Merges ports by target set regardless of order. For example, port P1 reaching
				// {A,B} and port P2 reaching {B,A} share a subgroup, while P3 reaching {A} starts
				// a new one.
				var existingSubgroup = partiallyCombinedSubgroups.FirstOrDefault(x => AreSameTargets(x.Item1, targets));
				if (existingSubgroup != null)
				{
					existingSubgroup.Item2.AddRange(mappingsWithSameOutput);
				}
				else
				{
					partiallyCombinedSubgroups.Add(new Tuple<HashSet<IContainer>, List<ISingleMapping>>(targets, mappings));
				}
			}

			var subgroups = partiallyCombinedSubgroups.Select(x => x.Item2);

			return subgroups;
		}

		private static HashSet<IContainer> GetTargets(IEnumerable<ISingleMapping> mappingsWithSameOutput)
		{
			var targetContainers = mappingsWithSameOutput.Select(x => x.GetEffectiveTargetContainer());
			return new HashSet<IContainer>(targetContainers);
		}

		private bool AreSameTargets(HashSet<IContainer> desiredTargets, HashSet<IContainer> targets) => targets.SetEquals(desiredTargets);

		private void CombineByType(IEnumerable<ISingleMapping> mappings, List<IMapping> results)
		{
			// Grouping relies on the Equals and GetHashCode overrides of CombineCriteria, so every
			// compared field must match exactly for mappings to share a key.
			var newMappingGroups = mappings.GroupBy(x => new CombineCriteria(x));

			foreach (var combineCriteria in newMappingGroups)
			{
				// Builds a criterion from the group itself and compares it, so a group absorbs
				// mappings only when its own type, containers, port types and flags match.
				var resultGroup = results.OfType<IMappingGroup>().FirstOrDefault(x => combineCriteria.Key.AppliesTo(x));

				if (resultGroup != null)
				{
					resultGroup.SingleMappings.AddRange(combineCriteria);
				}
				else
				{
					// A criterion matched by just one mapping leaves that mapping ungrouped.
					if (combineCriteria.Count() == 1)
					{
						results.Add(combineCriteria.Single());
					}
					else
					{
						IMappingGroup combinedMappingGroup = GetCombinedMappingGroup(combineCriteria.Key, combineCriteria);
						results.Add(combinedMappingGroup);
					}
				}
			}
		}

		private IMappingGroup GetCombinedMappingGroup(
			CombineCriteria criterion, IEnumerable<ISingleMapping> singleMappings)
		{
			var mappingType = criterion.MappingType.ToString();
			// Empty strings stand in for None or Unknown values and missing containers. The
			// separators stay, so the identifier always holds seven underscore-joined fields, for
			// example "X__T_False___B" when source port type, orientation and source container are
			// absent.
			var protocolType = criterion.TargetPortType != eAutosarPortType.None ? criterion.TargetPortType.ToString() : string.Empty;
			var securityType = criterion.SourcePortType != eAutosarPortType.None ? criterion.SourcePortType.ToString() : string.Empty;
			var mappingOrientation = criterion.MappingOrientation != MappingOrientation.Unknown ? criterion.MappingOrientation.ToString() : string.Empty;
			var sourcePort = criterion.SourceContainer != null ? criterion.SourceContainer.Identifier : string.Empty;
			var targetPort = criterion.TargetContainer != null ? criterion.TargetContainer.Identifier : string.Empty;
			var hasCommonSource = criterion.SharesSourcePortWithOtherMapping.ToString();
			var additionalIdentifier = mappingType + "_" + securityType + "_" + protocolType + "_" + hasCommonSource + "_" + mappingOrientation + "_" + sourcePort + "_" + targetPort;

			// A new GUID is made on every call and passed with the identifier to the factory.
			var mappingId = Guid.NewGuid().ToString();
			var newMapping = Factory.GetOrCreateMappingGroup(additionalIdentifier, (int)criterion.MappingType, mappingId);
			newMapping.SourceContainer = criterion.SourceContainer;
			newMapping.TargetContainer = criterion.TargetContainer;
			// The group takes the container pair from the criterion, which is the same for every
			// member, because it is part of equality.
			newMapping.SingleMappings.AddRange(singleMappings);

			return newMapping;
		}

		/// <summary>
		/// Immutable key describing which mappings may be combined. All eight fields take part in
		/// both equality and hashing.
		/// </summary>
		private class CombineCriteria
		{
			private readonly eAutosarMappingType _mappingType;
			private readonly bool _sharesSourcePortWithOtherMapping;
			private readonly IContainer _source;
			private readonly IContainer _target;
			private readonly eAutosarPortType _sourcePortType;
			private readonly eAutosarPortType _targetPortType;
			private readonly MappingOrientation _mappingOrientation;
			private readonly bool _shouldBeReversedForLayouting;

			public CombineCriteria(IMapping mapping)
				: this(
					(eAutosarMappingType) mapping.Type, mapping.SharesSourcePortWithOtherMapping(),
					mapping.SourceContainer, mapping.TargetContainer, mapping.GetSourcePortType(),
					mapping.GetTargetPortType(), mapping.GetMappingOrientation(), mapping.ShouldBeReversedForLayouting())
			{
			}

			private CombineCriteria(
				eAutosarMappingType mappingType, bool sharesSourcePortWithOtherMapping,
				IContainer source, IContainer target, eAutosarPortType sourcePortType,
				eAutosarPortType targetPortType, MappingOrientation mappingOrientation,
				bool shouldBeReversedForLayouting)
			{
				_mappingType = mappingType;
				_sharesSourcePortWithOtherMapping = sharesSourcePortWithOtherMapping;
				_source = source;
				_target = target;
				_sourcePortType = sourcePortType;
				_targetPortType = targetPortType;
				_mappingOrientation = mappingOrientation;
				_shouldBeReversedForLayouting = shouldBeReversedForLayouting;
			}

			public eAutosarMappingType MappingType => _mappingType;

			public bool SharesSourcePortWithOtherMapping => _sharesSourcePortWithOtherMapping;

			public IContainer SourceContainer => _source;

			public IContainer TargetContainer => _target;

			public eAutosarPortType SourcePortType => _sourcePortType;

			public eAutosarPortType TargetPortType => _targetPortType;

			public MappingOrientation MappingOrientation => _mappingOrientation;

			public bool ShouldBeReversedForLayouting => _shouldBeReversedForLayouting;

			/// <summary>
			/// Reuses the mapping-based constructor, so any IMapping, including a group, can be
			/// tested against a criterion.
			/// </summary>
			public bool AppliesTo(IMapping mapping)
				=> new CombineCriteria(mapping).Equals(this);

			public override bool Equals(object obj)
			{
				var combineCriteria = (CombineCriteria) obj;
				// Containers are compared with ==, which for these interface types is reference
				// identity, not structural equality.
				return combineCriteria.MappingType == MappingType &&
				       combineCriteria.SharesSourcePortWithOtherMapping == SharesSourcePortWithOtherMapping &&
				       combineCriteria.SourceContainer == SourceContainer && combineCriteria.TargetContainer == TargetContainer &&
				       combineCriteria.SourcePortType == SourcePortType && combineCriteria.TargetPortType == TargetPortType &&
				       combineCriteria.MappingOrientation == MappingOrientation &&
				       combineCriteria.ShouldBeReversedForLayouting == ShouldBeReversedForLayouting;
			}

			public override int GetHashCode()
			{
				// Null containers hash to 0, which keeps the hash consistent with Equals treating
				// two nulls as equal.
				int sourceHash = SourceContainer != null ? SourceContainer.GetHashCode() : 0;
				int targetHash = TargetContainer != null ? TargetContainer.GetHashCode() : 0;
				return EqualsGetHashCodeHelper.CombineHashCodes(
					MappingType.GetHashCode(), SharesSourcePortWithOtherMapping.GetHashCode(), sourceHash, targetHash,
					SourcePortType.GetHashCode(), TargetPortType.GetHashCode(), MappingOrientation.GetHashCode(),
					ShouldBeReversedForLayouting.GetHashCode());
			}
		}
	}
}
