namespace ValreRex.VDMUserControls.Filters
{
	using System.Collections.Generic;

	/// <summary>
	///     The filters of the filter dialog, by group.
	/// </summary>
	public interface IFilterViewModelsState
	{
		List<IFilterViewModel> GeneralFilters { get; }

		List<IToolSpecificFilterViewModel> ToolSpecificFilters { get; }

		List<IFilterViewModel> CustomFilters { get; }

		List<IFilterViewModel> SelectionFilters { get; }
	}
}
