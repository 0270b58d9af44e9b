namespace ValreRex.VDMUserControls.Filters
{
	using System;
	using System.Collections.ObjectModel;

	/// <summary>
	///     Something that asks its view to close.
	/// </summary>
	public interface IClosable
	{
		event EventHandler<EventArgs> Close;
	}

	/// <summary>
	///     The filter dialog: selects the filters applied to the model.
	/// </summary>
	public interface IFilterSelectionViewModel : IClosable
	{
		event EventHandler<FilterChangedEventArgs> FilterChanged;

		event EventHandler<ModelAndFilterChangedEventArgs> ModelAndFilterChanged;

		ObservableCollection<IToolSpecificFilterViewModel> ToolSpecificFilters { get; }

		ObservableCollection<IFilterViewModel> CustomFilters { get; }

		void OnModelChanged(object sender, ModelChangedEventArgs eventArgs);

		void OnViewChanged(object sender, ViewChangedEventArgs eventArgs);

		IFilterViewModelsState GetFilterViewModelsState();
	}
}
