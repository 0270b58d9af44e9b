/*
 * Flattens the container tree: the root group's children are replaced by every non-group container
 * GetAllContainers returns, so the groups themselves disappear while leaf containers stay;
 * mappings are not touched.
 */
using System.Linq;

using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace App.Filters
{
    internal class FlattenHierarchyFilter : BaseFilter
    {
        public FlattenHierarchyFilter()
            : base(null, "Flattten Hierarchy Filter", "")
        {
        }

        public FlattenHierarchyFilter(IFilter additionalFilter)
            : base(additionalFilter, "Flattten Hierarchy Filter", "")
        {
        }

        protected override IModel Filter(IModel model)
        {
            var plainContainers = model.ContainerGroup.GetAllContainers().Where(x => !x.IsGroup).ToList();

            model.ContainerGroup.Containers = plainContainers;

            return model;
        }
    }
}
