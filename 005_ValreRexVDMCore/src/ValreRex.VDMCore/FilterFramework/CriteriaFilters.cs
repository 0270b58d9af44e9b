using System;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// Keeps the containers (at every level) that meet the criterion and removes the others.
    /// </summary>
    public class ContainerCriteriaFilter : BaseFilter
    {
        private readonly Func<IInterfaceElement, bool> _criterion;

        public ContainerCriteriaFilter(Func<IInterfaceElement, bool> criterion, IFilter additionalFilter = null)
            : base(additionalFilter, "Container Criteria Filter", "Keeps the containers that meet a criterion.")
        {
            _criterion = criterion;
        }

        protected override IModel Filter(IModel model)
        {
            FilterHelper.RemoveNotMatchingContainers(model, x => _criterion(x));
            return model;
        }
    }

    /// <summary>
    /// Keeps the mappings (single mappings and mapping groups) that meet the criterion and removes the others.
    /// </summary>
    public class MappingCriteriaFilter : BaseFilter
    {
        private readonly Func<IInterfaceElement, bool> _criterion;

        public MappingCriteriaFilter(Func<IInterfaceElement, bool> criterion, IFilter additionalFilter = null)
            : base(additionalFilter, "Mapping Criteria Filter", "Keeps the mappings that meet a criterion.")
        {
            _criterion = criterion;
        }

        protected override IModel Filter(IModel model)
        {
            model.Mappings.RemoveAll(x => !_criterion(x));
            return model;
        }
    }
}
