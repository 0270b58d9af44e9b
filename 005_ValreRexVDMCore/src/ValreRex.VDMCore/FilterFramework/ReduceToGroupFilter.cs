using System.Linq;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// Reduces the model to one container group: the group becomes the root, and only the mappings within it
    /// (between its containers, or between it and its containers) stay. Used when the user opens a group.
    /// </summary>
    public class ReduceToGroupFilter : BaseFilter, ISemanticFilter
    {
        private readonly IContainerGroup _group;

        public ReduceToGroupFilter(IContainerGroup group, IFilter additionalFilter = null)
            : base(additionalFilter, "Reduce to Group", "Shows only the content of a container group.")
        {
            _group = group;
        }

        public bool FiltersOutElements => BaseFilterIsFilteringOutElements;

        protected override IModel Filter(IModel model)
        {
            var group = model.ContainerGroup?.GetAllContainers().OfType<IContainerGroup>().FirstOrDefault(x => x.Identifier == _group.Identifier);
            if (group == null)
                return model;

            var containers = group.GetAllContainers();
            model.ContainerGroup = group;
            model.Mappings.RemoveAll(x => (x.SourceContainer != null && !containers.Contains(x.SourceContainer))
                                          || (x.TargetContainer != null && !containers.Contains(x.TargetContainer)));
            return model;
        }
    }
}
