using ValreRex.VDMCore.InterfaceElements;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    /// <summary>
    /// Base of the filters. <see cref="Filter"/> changes the model it gets in place, so <see cref="UseFilter"/> hands it a
    /// copy made by a new <see cref="Factory"/> and then applies the additional filter to the result.
    /// </summary>
    public abstract class BaseFilter : IFilter
    {
        private readonly IFilter _additionalFilter;

        protected BaseFilter(IFilter additionalFilter, string name, string description)
        {
            _additionalFilter = additionalFilter;
            FilterName = name;
            FilterDescription = description;
        }

        public string FilterName { get; }

        public string FilterDescription { get; }

        /// <summary>
        /// The factory that holds the copy of the model being filtered; new elements of the copy are made by it.
        /// </summary>
        protected IFactory Factory { get; private set; }

        /// <summary>
        /// Whether the additional filter hides elements.
        /// </summary>
        protected bool BaseFilterIsFilteringOutElements => _additionalFilter != null && IsFilteringOutElements(_additionalFilter);

        /// <summary>
        /// Whether the filter hides elements: a <see cref="ISemanticFilter"/> says so itself, any other filter is taken to.
        /// </summary>
        protected static bool IsFilteringOutElements(IFilter filter)
        {
            return !(filter is ISemanticFilter semanticFilter) || semanticFilter.FiltersOutElements;
        }

        public IModel UseFilter(IModel model)
        {
            Factory = new Factory();
            var filtered = Filter(Factory.CloneModel(model));
            return _additionalFilter != null ? _additionalFilter.UseFilter(filtered) : filtered;
        }

        /// <summary>
        /// Filters the model in place and returns it.
        /// </summary>
        protected abstract IModel Filter(IModel model);
    }
}
