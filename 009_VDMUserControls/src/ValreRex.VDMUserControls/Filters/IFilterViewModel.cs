namespace ValreRex.VDMUserControls.Filters
{
	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;

	/// <summary>
	///     A filter the user can switch on in the filter dialog.
	/// </summary>
	public interface IFilterViewModel
	{
		string Name { get; }

		string Description { get; }

		bool IsActive { get; set; }

		IFilter GetSelectedFilter();

		void ResetFilterToDefault(IModel model);
	}

	/// <summary>
	///     A filter that only some tools (hosts) add.
	/// </summary>
	public interface IToolSpecificFilterViewModel : IFilterViewModel
	{
	}

	/// <summary>
	///     A filter that is enabled only for some models and views.
	/// </summary>
	public interface IEnableableFilterViewModel
	{
		bool IsEnabled { get; }

		bool IsEnabledAndActive { get; }
	}

	/// <summary>
	///     A filter that depends on the current view.
	/// </summary>
	public interface IViewDependentFilterViewModel
	{
		void ViewChanged(IContentViewModelBuilder view);
	}
}
