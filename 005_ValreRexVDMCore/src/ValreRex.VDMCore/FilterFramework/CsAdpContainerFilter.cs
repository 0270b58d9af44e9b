using System.Linq;

using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    ///     Filters CsAdp containers from interface data model.
    /// </summary>
    public class CsAdpContainerFilter : BaseFilter
    {
        #region Fields

        private const string cFilterName = "Hide CsAdp";

        private const string cFilterDescription = "Hides CsAdp container.";

        #endregion

        #region Constructor

        /// <summary>
        ///     Creates a new CsAdp container filter
        /// </summary>
        public CsAdpContainerFilter()
            : base(null, cFilterName, cFilterDescription)
        {
        }

        /// <summary>
        ///     Creates a new CsAdp container filter
        /// </summary>
        /// <param name="additionalFilter">
        ///     Another filter which could be applied on model
        /// </param>
        public CsAdpContainerFilter(IFilter additionalFilter)
            : base(additionalFilter, cFilterName, cFilterDescription)
        {
        }

        #endregion

        #region IFilter Members

        /// <summary>
        ///     Filters all CsAdp containers and all mappings which have a CsAdp container as source or target.
        /// </summary>
        /// <param modelName="model">
        ///     A model from which the containers should filtered
        /// </param>
        /// <returns>
        ///     The filtered model
        /// </returns>
        protected override IModel Filter(IModel model)
        {
            var notCsAdpContainerFilter = new ContainerCriteriaFilter(x => !x.IsCsAdpContainer());

            return new MappingCriteriaFilter(IsValid, notCsAdpContainerFilter).UseFilter(model);
        }

        private bool IsValid(IInterfaceElement interfaceElement)
        {
            return !(interfaceElement is IMapping) ||
                   !((IMapping)interfaceElement).GetAllSingleMappings().Any(IsCsAdpMapping);
        }

        private bool IsCsAdpMapping(IMapping singleMapping)
        {
            return singleMapping.SourceContainer != null && singleMapping.SourceContainer.IsCsAdpContainer() ||
                   singleMapping.TargetContainer != null && singleMapping.TargetContainer.IsCsAdpContainer();
        }

        #endregion
    }
}
