using System.Collections.Generic;
using System.Linq;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// Combines the single mappings between the same source and target container into one mapping group,
    /// so that they are drawn as one line. Nothing is hidden.
    /// </summary>
    public class SortMappingsIntoGroupsFilter : BaseFilter, ISemanticFilter
    {
        public SortMappingsIntoGroupsFilter(IFilter additionalFilter = null)
            : base(additionalFilter, "Combine Mappings", "Combines the mappings between the same containers into a single line.")
        {
        }

        public bool FiltersOutElements => BaseFilterIsFilteringOutElements;

        protected override IModel Filter(IModel model)
        {
            var result = model.Mappings.Where(x => x.IsGroup).ToList();

            foreach (var sameContainers in model.Mappings.OfType<ISingleMapping>().GroupBy(x => new { x.SourceContainer, x.TargetContainer }))
            {
                var singleMappings = sameContainers.ToList();
                if (singleMappings.Count == 1)
                {
                    result.Add(singleMappings[0]);
                    continue;
                }

                var source = sameContainers.Key.SourceContainer;
                var target = sameContainers.Key.TargetContainer;
                var identifier = "MAPPINGGROUP_FROM_" + (source?.Identifier ?? "?") + "_TO_" + (target?.Identifier ?? "?");
                var name = (source?.Name ?? "?") + " → " + (target?.Name ?? "?");
                var group = Factory.GetOrCreateMappingGroup(name, (int)InterfaceElementTypes.StandardMappingGroup, identifier);
                group.SourceContainer = source;
                group.TargetContainer = target;
                group.IsActive = singleMappings.Any(x => x.IsActive);
                group.SingleMappings.AddRange(singleMappings);
                result.Add(group);
            }

            model.Mappings = result;
            return model;
        }
    }
}
