/*
 * Holds four groups of filter view models (general, tool-specific, custom, selection) and turns
 * them into an array of IFilter objects for listeners. A model change resets every filter view
 * model and raises ModelAndFilterChanged with the resulting filters. A view change pushes the view
 * to the view-dependent filters and raises FilterChanged. The Ok command closes and then raises
 * FilterChanged, while Cancel only closes. Text set on SearchString is forwarded to every
 * searchable filter, and GetFilterViewModelsState captures the groups so a later instance can be
 * built from them.
 */
namespace ValreRex.VDMUserControls.Filters
{
	using System;
	using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
	using System.Reflection;
	using ValreRex.VDMCore.FilterFramework;
	using ValreRex.VDMCore.Interfaces;
	using ValreRex.VDMCore.OverviewViewModel;
	using ValreRex.VDMUserControls.Helper;
	using ValreRex.VDMUserControls.ViewModels;

	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class FilterSelectionViewModel : ViewModelBase, IFilterSelectionViewModel, IClosable
	{
		public FilterSelectionViewModel(IDataProvider dataProvider, IFilterViewModelsState filterViewModelsState = null)
		{
			// With a saved state, each group is copied into a new collection, so the same filter
			// view model instances carry over with their settings.
			if (filterViewModelsState != null)
			{
				GeneralFilters = new ObservableCollection<IFilterViewModel>(filterViewModelsState.GeneralFilters);
				CustomFilters = new ObservableCollection<IFilterViewModel>(filterViewModelsState.CustomFilters);
				ToolSpecificFilters = new ObservableCollection<IToolSpecificFilterViewModel>(filterViewModelsState.ToolSpecificFilters);
				SelectionFilters = new ObservableCollection<IFilterViewModel>(filterViewModelsState.SelectionFilters);
			}
			else
			{
				GeneralFilters = new ObservableCollection<IFilterViewModel>();
				CustomFilters = new ObservableCollection<IFilterViewModel>();
				ToolSpecificFilters = new ObservableCollection<IToolSpecificFilterViewModel>();
				SelectionFilters = new ObservableCollection<IFilterViewModel>();
			}

			DataProvider = dataProvider;

			// Because _searchString starts out null, this assignment differs from the current
			// value, so the setter runs a search with an empty string across the searchable
			// filters.
			SearchString = string.Empty;

			OkCommand = new DelegateCommand(Ok);
			CancelCommand = new DelegateCommand(Cancel);
		}

		#region [Events]

		public event EventHandler<FilterChangedEventArgs> FilterChanged;

		public event EventHandler<ModelAndFilterChangedEventArgs> ModelAndFilterChanged;

		public event EventHandler<EventArgs> Close;

		#endregion [Events]

		#region [Properties]

        private IDataProvider DataProvider { get; }

        public ObservableCollection<IFilterViewModel> GeneralFilters { get; set; }

        public ObservableCollection<IToolSpecificFilterViewModel> ToolSpecificFilters { get; set; }

        public ObservableCollection<IFilterViewModel> CustomFilters { get; set; }

        public ObservableCollection<IFilterViewModel> SelectionFilters { get; set; }

        /// <summary>
        /// These flags are computed on each read and raise no change notification of their own.
        /// </summary>
        public bool GeneralFiltersExist => GeneralFilters.Any();
		public bool ToolSpecificFiltersExist => ToolSpecificFilters.Any();
		public bool CustomFiltersExist => CustomFilters.Any();
		public bool SelectionFiltersExist => SelectionFilters.Any();

		private string _searchString;
		public string SearchString
		{
			get => _searchString;
			set
			{
				if (_searchString == value)
				{
					return;
				}

				_searchString = value;
				RaisePropertyChanged(nameof(SearchString));

				Search(value);
			}
		}

        public DelegateCommand OkCommand { get; set; }

        public DelegateCommand CancelCommand { get; set; }

        #endregion [Properties]

        #region [Events handling]

        public void OnModelChanged(object sender, ModelChangedEventArgs eventArgs)
		{
			IModel model = eventArgs.Model;
			IFilter[] filters = ResetFiltersToDefault(model);

			ModelAndFilterChanged?.Invoke(this, new ModelAndFilterChangedEventArgs(model, filters));
		}

		public void OnViewChanged(object sender, ViewChangedEventArgs eventArgs)
		{
			IContentViewModelBuilder view = eventArgs.View;
			foreach (IViewDependentFilterViewModel viewModel in this.GetAllFilters().OfType<IViewDependentFilterViewModel>())
			{
				viewModel.ViewChanged(view);
			}

			InvokeFilterChanged();
		}

		#endregion [Events handling]

		#region [Public Methods]

		/// <inheritdoc cref="IFilterSelectionViewModel.GetFilterViewModelsState" />
		public IFilterViewModelsState GetFilterViewModelsState()
		{
			return new
				FilterViewModelsState(this.GeneralFilters, this.ToolSpecificFilters, this.CustomFilters, this.SelectionFilters);
		}

		#endregion [Public Methods]

		#region  [Private Methods]

		/// <summary>
		/// The dialog closes first, then FilterChanged is raised with the filters selected at this
		/// moment; Cancel skips the second step, so it publishes no new filter array.
		/// </summary>
		private void Ok()
		{
			TryToClose();
			InvokeFilterChanged();
		}

		private void Cancel()
		{
			TryToClose();
		}

		private void TryToClose()
		{
			Close?.Invoke(this, EventArgs.Empty);
		}

		private IEnumerable<IFilterViewModel> GetAllFilters()
		{
			// The order of concatenation sets the order of the filter array: general,
			// tool-specific, custom, then selection.
			return this.GeneralFilters.Concat(this.ToolSpecificFilters)
				.Concat(this.CustomFilters)
				.Concat(this.SelectionFilters);
		}

		private IFilter[] GetSelectedFilters()
		{
			// A view model contributes only when it is active and, if it implements
			// IEnableableFilterViewModel, also enabled.
			return GetAllFilters().Where(x => IsFilterEnabled(x) && x.IsActive).Select(GetAndPrepareFilter).ToArray();
		}

		private IFilter GetAndPrepareFilter(IFilterViewModel viewModel)
		{
			IFilter filter = viewModel.GetSelectedFilter();

			SetDataProvider(filter);

			return filter;
		}

		private bool IsFilterEnabled(object filterViewModel)
		{
			// View models that are not enableable count as enabled, because a failed cast yields
			// null and the fallback is true.
			return (filterViewModel as IEnableableFilterViewModel)?.IsEnabled ?? true;
		}

		private void SetDataProvider(IFilter filter)
		{
			// Only filters that implement ISetDataProvider receive the provider, and each of them
			// gets the same provider instance.
			if (filter is ISetDataProvider setDataProvider)
			{
				setDataProvider.SetDataProvider(DataProvider);
			}
		}

		private IFilter[] ResetFiltersToDefault(IModel model)
		{
			foreach (IFilterViewModel viewModel in this.GetAllFilters())
			{
				viewModel.ResetFilterToDefault(model);
			}

			// Selected filters are collected only after every reset, so each filter reflects its
			// default state for the new model.
			return this.GetSelectedFilters();
		}

		private void Search(string searchString)
		{
			foreach (ISearchableViewModel viewModel in this.GetAllFilters().OfType<ISearchableViewModel>())
			{
				viewModel.Search(searchString);
			}
		}

		private void InvokeFilterChanged()
		{
			FilterChanged?.Invoke(this, new FilterChangedEventArgs(GetSelectedFilters()));
		}

		#endregion  [Private Methods]
	}
}
