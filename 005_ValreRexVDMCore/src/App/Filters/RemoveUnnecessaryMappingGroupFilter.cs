/*
 * Flattens the model's mapping list. A group holding exactly one single mapping is replaced by
 * that mapping, a group with none is dropped, and larger groups and non-group mappings are kept in
 * their original order. The new list replaces model.Mappings, and the same model instance is
 * returned.
 */
using System.Collections.Generic;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace App.Filters
{
    internal class RemoveUnnecessaryMappingGroupFilter : BaseFilter
    {
        public RemoveUnnecessaryMappingGroupFilter()
            : base(null, "Remove Unecessary Mapping Group Filter", "") { }

        public RemoveUnnecessaryMappingGroupFilter(IFilter additionalFilter)
            : base(additionalFilter, "Remove Unecessary Mapping Group Filter", "") { }

        protected override IModel Filter(IModel model)
        {
            // A separate list is built because the loop is still enumerating model.Mappings, and
            // changing that list during the foreach would throw.
            List<IMapping> result = new List<IMapping>();
            foreach (IMapping item in model.Mappings)
            {
                // The as-cast yields null for any mapping that is not a group, which sends it to
                // the else branch unchanged.
                IMappingGroup mappingGroup = item as IMappingGroup;

                if (mappingGroup != null)
                {
                    // For example, a group containing one single mapping is unwrapped, so the
                    // model holds that mapping directly.
                    if (mappingGroup.SingleMappings.Count == 1)
                    {
                        result.Add(mappingGroup.SingleMappings[0]);
                    }
                    else if (mappingGroup.SingleMappings.Count > 1)
                    {
                        result.Add(mappingGroup);
                    }
                    else if (mappingGroup.SingleMappings.Count == 0)
                    {
                        continue;
                    }
                }
                else
                {
                    result.Add(item);
                }
            }

            model.Mappings = result;

            return model;
        }
    }
}
