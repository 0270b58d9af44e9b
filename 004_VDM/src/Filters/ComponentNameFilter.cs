using System.Linq;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDM.Autosar.Filters
{
    /// <summary>
    /// Keeps the components whose ShortName matches (comma-separated wildcards, case-insensitive, the prefix Pcpt_
    /// ignored), the compositions holding them, and the connectors between the components kept.
    /// </summary>
    public class ComponentNameFilter : BaseFilter
    {
        public const string Name = "Component ShortName";
        public const string Description = "Filters the components by ShortName.";
        private static readonly string[] Prefixes = { "Pcpt_" };

        private readonly string _filterString;

        public ComponentNameFilter(string filterString, IFilter filter = null)
            : base(filter, Name, Description)
        {
            _filterString = filterString ?? string.Empty;
        }

        protected override IModel Filter(IModel model)
        {
            var wildcard = new PrefixIgnoringMultiWildcard(_filterString, ',', Prefixes, true);

            // groups are filtered from the inside out: a group stays when it matches or still holds a component
            FilterHelper.RemoveNotMatchingContainers(model, x => wildcard.IsMatch(x.Name) || x is IContainerGroup group && group.Containers.Any());

            var containers = model.ContainerGroup?.GetAllContainers() ?? new System.Collections.Generic.List<IContainer>();
            FilterHelper.RemoveNotMatchingMappings(model, x => (x.SourceContainer == null || containers.Contains(x.SourceContainer))
                                                               && (x.TargetContainer == null || containers.Contains(x.TargetContainer)));
            return model;
        }
    }
}
