using System.Collections.Generic;
using System.Linq;

using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.FilterFramework
{
    public class FilterGroup : BaseFilter, ISemanticFilter, IFilter
    {
        #region Private Fields

        private readonly List<IFilter> _Filters;

        #endregion Private Fields

        #region Constructors and Destructors

        /// <summary>
        ///     Creates a new instance of FilterGroup
        /// </summary>
        /// <param name="additionalFilter">
        ///     another filter which could be applied on resulting model
        /// </param>
        public FilterGroup(IFilter additionalFilter = null)
            : base(additionalFilter, "Filter Group", "")
        {
            _Filters = new List<IFilter>();
        }

        #endregion Constructors and Destructors

        #region Public Properties

        /// <summary>
        ///     Collection of filters
        /// </summary>
        private List<IFilter> Filters { get { return _Filters; } }

        public bool FiltersOutElements
        {
            get
            {
                return BaseFilterIsFilteringOutElements || Filters.Any(IsFilteringOutElements);
            }
        }

        #endregion Public Properties

        #region Public Methods and Operators

        /// <summary>
        ///     The method, that triggers the Filter function
        /// </summary>
        /// <param name="model">
        ///     The modlel to be filtered
        /// </param>
        /// <returns>
        ///     The filtered model
        /// </returns>
        protected override IModel Filter(IModel model)
        {
            foreach (var currentFilter in Filters.OrderByDescending(x => x.GetPriority()))
            {
                model = currentFilter.UseFilter(model);
            }

            return model;
        }

        public void AddFilter(IFilter additionalFilter)
        {
            Filters.Add(additionalFilter);
        }

        #endregion Public Methods and Operators
    }
}
