/*
 * Holds the four filter view model groups that are passed between FilterSelectionViewModel
 * instances. Each argument is copied into its own list, so later changes to the source collection
 * do not alter these lists, while the view model objects themselves are shared.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System.Collections.Generic;
	using System.Linq;

	using Helper;

	/// <inheritdoc cref="IFilterViewModelsState" />
	public class FilterViewModelsState : IFilterViewModelsState
	{
		/// <summary>
		/// The lists are exposed directly through the properties, so callers can still add or
		/// remove entries after construction.
		/// </summary>
		private readonly List<IFilterViewModel> _generalFilters;

		private readonly List<IToolSpecificFilterViewModel> _toolSpecificFilters;

		private readonly List<IFilterViewModel> _customFilters;

		private readonly List<IFilterViewModel> _selectionFilters;

		/// <inheritdoc cref="IFilterViewModelsState" />
		public FilterViewModelsState(IEnumerable<IFilterViewModel> generalFilters = null,
			IEnumerable<IToolSpecificFilterViewModel> toolSpecificFilters = null,
			IEnumerable<IFilterViewModel> customFilters = null,
			IEnumerable<IFilterViewModel> selectionFilters = null)
		{
			// A null argument becomes an empty list, so none of the four properties returns null.
			_generalFilters = generalFilters?.ToList() ?? new List<IFilterViewModel>();
			_toolSpecificFilters = toolSpecificFilters?.ToList() ?? new List<IToolSpecificFilterViewModel>();
			_customFilters = customFilters?.ToList() ?? new List<IFilterViewModel>();
			_selectionFilters = selectionFilters?.ToList() ?? new List<IFilterViewModel>();
		}

		/// <inheritdoc cref="IFilterViewModelsState" />
		public List<IFilterViewModel> GeneralFilters => _generalFilters;

		/// <inheritdoc cref="IFilterViewModelsState" />
		public List<IToolSpecificFilterViewModel> ToolSpecificFilters => _toolSpecificFilters;

		/// <inheritdoc cref="IFilterViewModelsState" />
		public List<IFilterViewModel> CustomFilters => _customFilters;

		/// <inheritdoc cref="IFilterViewModelsState" />
		public List<IFilterViewModel> SelectionFilters => _selectionFilters;
	}
}
