using System.Linq;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.Filters
{
    /// <summary>
    ///     Shows the system constants, hides them, or connects all of them to one generated container.
    /// </summary>
    public class SystemConstantsFilter : BaseFilter
    {
        private const string cFilterName = "System Constants Filter";

        private const string cFilterDescription = "Can hide or show System Constants or generate a special container that all System Constants are connected to.";

        public const string SystemConstantsContainerIdentifier = "Generated_Container_SystemConstants";

        public SystemConstantsFilter(eSystemConstantsFilterMode mode)
            : base(null, cFilterName, cFilterDescription)
        {
            Mode = mode;
        }

        public eSystemConstantsFilterMode Mode { get; }

        protected override IModel Filter(IModel model)
        {
            switch (Mode)
            {
                case eSystemConstantsFilterMode.Hide:
                    var noSystemConstantContainerFilter = new ContainerCriteriaFilter(x => !x.IsSystemConstantContainer());
                    return new MappingCriteriaFilter(x => !IsSystemConstantMapping(x), noSystemConstantContainerFilter).UseFilter(model);
                case eSystemConstantsFilterMode.ConnectToOneContainer:
                    return ConnectToOneContainer(model);
                default:
                    return model;
            }
        }

        private IModel ConnectToOneContainer(IModel model)
        {
            var systemConstantMappings = model.Mappings.Where(IsSystemConstantMapping).ToArray();
            if (!systemConstantMappings.Any())
            {
                return model;
            }

            IContainer systemConstantsContainer = Factory.GetOrCreateContainer("System Constants",
                (int)InterfaceElementTypes.SystemConstantContainer, SystemConstantsContainerIdentifier);
            foreach (var mapping in systemConstantMappings)
            {
                mapping.SourceContainer = systemConstantsContainer;
                foreach (var singleMapping in mapping.GetAllSingleMappings())
                {
                    singleMapping.SourceContainer = systemConstantsContainer;
                }
            }

            model.ContainerGroup.Containers.Add(systemConstantsContainer);
            return new ContainerCriteriaFilter(x => !x.IsSystemConstantContainer() || x.Identifier == SystemConstantsContainerIdentifier).UseFilter(model);
        }

        private static bool IsSystemConstantMapping(IInterfaceElement element)
        {
            return element is IMapping mapping && mapping.GetAllSingleMappings().Any(x => x.IsSystemConstantMapping());
        }
    }
}
