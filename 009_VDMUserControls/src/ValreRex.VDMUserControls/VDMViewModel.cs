/*
 * Coordinates the windows that display a model. Models arrive through a use case, drag and drop,
 * or a load event. They are loaded by a background executor and announced through ModelChanged,
 * but they become OriginalModel only when the filter selection view model raises
 * ModelAndFilterChanged. ApplyFilterAndShow takes the current view builder and, if the builder
 * cares, narrows the model to the active root group. It then applies the selected filters, builds
 * the builder's view model, initializes it in the background and publishes it as CurrentViewModel.
 * Cacheable builders keep view models keyed by model and root group, and every model, filter or
 * settings change clears those caches. Toolbars, search, export, filter selection and settings
 * follow view switches through CurrentViewChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using App.BackgroundTasks;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.SvgExport;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMUserControls.CrossReferencesView;
using ValreRex.VDMUserControls.Export;
using ValreRex.VDMUserControls.DetailView;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.Controls;
using ValreRex.VDMUserControls.Overview.ViewModels;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Common;
using ValreRex.VDMUserControls.ViewModels;
using ValreRex.VDMUserControls.MatrixView;

namespace ValreRex.VDMUserControls
{
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class VDMViewModel : ViewModelBase
	{
		/// <summary>
		/// Assigned only by SetModelAndFilter and only with a non-null model, so once a model has
		/// been shown this field never returns to null.
		/// </summary>
		private IModel? _originalModel;
		/// <summary>
		/// Null means the model's own top container group, because SetActiveRootGroupToParentOf
		/// maps the root group to null.
		/// </summary>
		private IContainerGroup? _activeRootGroup;
		/// <summary>
		/// Null means no user filters are applied. Either FilterChanged or the default filters of a
		/// new model replace the whole array.
		/// </summary>
		private IFilter[]? _selectedFilters;
		/// <summary>
		/// Each exportable view model receives this flag when it becomes CurrentViewModel.
		/// </summary>
		private bool _exportOnRendered;
		private object? _currentViewModel;
		private IContentViewModelBuilder? _currentView;
		/// <summary>
		/// SetStartupUseCase writes this field directly, which bypasses the loading done by the
		/// CurrentUseCase setter.
		/// </summary>
		private IUseCaseViewModel? _currentUseCase;
		private bool _isCurrentDescriptionEnabled;
		private bool _areUseCasesVisible;
		private string? _title;
		private string? _titlePrefix;
		private bool _isWatermarkVisible;
		private readonly IBackgroundExecutor _backgroundExecutor;
		private IVDMWindowHelper _windowHelper;
		private IFilterSelectionViewModel _filterSelectionViewModel;
		private IErrorHandler _errorHandler;

		public event EventHandler<ModelChangedEventArgs>? ModelChanged;
		public event EventHandler<ViewChangedEventArgs>? CurrentViewChanged;
		public event EventHandler? SvgExportFinished;

		/// <summary>
		/// Set from the text of the SVG export event and read by ExportControl as the target path.
		/// </summary>
		public string? ExportPath { get; set; }
		/// <summary>
		/// Mirrors the ExportCommand of the current view model when that view model is exportable,
		/// and is null otherwise.
		/// </summary>
		public DelegateCommand? ExportCurrentViewCommand { get; set; }
		/// <summary>
		/// Assigned by AddVdmSpecificToolbar during construction. The constructor then dereferences
		/// it, so that call must come first.
		/// </summary>
		public SearchViewModel? SearchViewModel { get; private set; }
		public DragDropViewModel DragDropViewModel { get; }
		public DelegateCommand SwitchToParentGroupCommand { get; set; }
		public DelegateCommand<IContainerViewModel> ShowDetailsCommand { get; set; }
		public DelegateCommand<ContentViewModel> ShowInOverviewCommand { get; set; }
		public ICommand ExportControlCommand { get; set; }
		public ProgressViewModel ProgressViewModel { get; }
		public StatusViewModel StatusViewModel { get; }
		public ISettingsViewModel SettingsViewModel { get; }
		public BreadCrumbBarViewModel BreadCrumbBar { get; }

		/// <summary>
		/// One instance shared by the overview builder, the detail builder and the toolbar.
		/// </summary>
		private ZoomHandler ZoomHandler { get; }
		
		/// <summary>
		/// The model initially passed to the view model. Usually the original model that was loaded from a file.
		/// </summary>
		private IModel? OriginalModel
		{
			get => _originalModel;
			set
			{
				// Reference comparison: assigning the same model again neither refreshes the title
				// nor notifies views.
				if (_originalModel == value)
				{
					return;
				}
				_originalModel = value;
				RefreshTitle();
				// Views receive the new model together with the old ActiveRootGroup.
				// SetModelAndFilter then resets the group to null, which sends a second
				// notification when the group was set.
				NotifyViewsThatModelChanged();
				RaisePropertyChanged(nameof(CurrentDescription));
			}
		}

		/// <summary>
		/// The model passed to the view after filters are applied.
		/// </summary>
		private IContainerGroup? ActiveRootGroup
		{
			get => _activeRootGroup;
			set
			{
				if (_activeRootGroup == value)
				{
					return;
				}
				_activeRootGroup = value;
				// Views and the breadcrumb bar rebuild their notion of the visible group. Nothing
				// is rendered here; callers follow up with ApplyFilterAndShow or a view switch.
				NotifyViewsThatModelChanged();
			}
		}
		
		public bool ExportOnRendered
		{
			get => _exportOnRendered;
			set
			{
				if (_exportOnRendered == value)
				{
					return;
				}
				_exportOnRendered = value;
				RaisePropertyChanged(nameof(ExportOnRendered));
			}
		}

		public object? CurrentViewModel
		{
			get => _currentViewModel;
			set
			{
				if (_currentViewModel == value)
				{
					return;
				}
				_currentViewModel = value;
				// The incoming view model is reset and inherits the export flag, and its own
				// command becomes the export command of this object.
				if (_currentViewModel is IExportableRendered exportable)
				{
					exportable.ResetView();
					exportable.ExportOnRendered = ExportOnRendered;
					ExportCurrentViewCommand = exportable.ExportCommand;
				}
				else
				{
					ExportCurrentViewCommand = null;
				}
				RaisePropertyChanged(nameof(CurrentViewModel));
			}
		}

		public IContentViewModelBuilder? CurrentView
		{
			get => _currentView;
			set
			{
				if (_currentView != value)
				{
					// The outgoing builder stores its view model first, so that returning to it
					// with the same model and root group can reuse it through
					// TryGetCachedViewModel.
					CacheCurrentViewModel();

					_currentView = value;
					RaisePropertyChanged(nameof(CurrentView));

					// Raised after the field changes, so subscribers such as filter selection,
					// search and export see the new builder.
					InvokeCurrentViewChanged();
					RaisePropertyChanged(nameof(CurrentDescription));
				}
			}
		}

		public string? CurrentDescription
		{
			// For example, with a model named Plant and a view description of Output vs Input this
			// yields "Plant - Output vs Input". Without a description it yields "Plant", and
			// without a model it yields null.
			get
			{
				if (OriginalModel == null)
				{
					return null;
				}
				if (CurrentView?.Description != null)
				{
					return $"{OriginalModel.Name} - {CurrentView.Description}";
				}
				return OriginalModel.Name;
			}
		}

		public bool IsCurrentDescriptionEnabled
		{
			get => _isCurrentDescriptionEnabled;
			set
			{
				if (_isCurrentDescriptionEnabled != value)
				{
					_isCurrentDescriptionEnabled = value;
					RaisePropertyChanged(nameof(IsCurrentDescriptionEnabled));
				}
			}
		}

		public IUseCaseViewModel? CurrentUseCase
		{
			get => _currentUseCase;
			set
			{
				// A non-null use case starts a background load of its model. Null only raises
				// ModelChanged with null, which leaves OriginalModel as it was.
				if (_currentUseCase != value)
				{
					_currentUseCase = value;
					RaisePropertyChanged(nameof(CurrentUseCase));

					if (_currentUseCase != null)
					{
						LoadModel(_currentUseCase.ModelLoader);
					}
					else
					{
						SetModel(null);
					}
				}
			}
		}

		public bool AreUseCasesVisible
		{
			get => _areUseCasesVisible;
			set
			{
				if (_areUseCasesVisible != value)
				{
					_areUseCasesVisible = value;
					RaisePropertyChanged(nameof(AreUseCasesVisible));
				}
			}
		}

		public string? Title
		{
			get => _title;
			// No equality check: every assignment raises PropertyChanged.
			set
			{
				_title = value;
				RaisePropertyChanged(nameof(Title));
			}
		}

		public string? TitlePrefix
		{
			get => _titlePrefix;
			set
			{
				// The setter rebuilds Title instead of raising its own notification.
				_titlePrefix = value;
				RefreshTitle();
			}
		}

		public bool IsWatermarkVisible
		{
			get => _isWatermarkVisible;
			set
			{
				_isWatermarkVisible = value;
				RaisePropertyChanged(nameof(IsWatermarkVisible));
			}
		}

		public List<IContentViewModelBuilder> Views { get; set; }
		public ObservableCollection<IUseCaseViewModel> UseCases { get; set; }
		public ObservableCollection<IToolbarViewModel> ToolBars { get; set; }

		private void RefreshTitle()
		{
			// For example, with no prefix and a model named Plant the title becomes "Visual Data
			// Modeler | Plant". Without a model it is just the prefix.
			string prefix = TitlePrefix ?? "Visual Data Modeler";
			string? modelName = OriginalModel?.Name;
			Title = modelName != null ? $"{prefix} | {modelName}" : prefix;
		}

		internal void AddToolbar(IToolbarViewModel toolBar)
		{
			ToolBars.Add(toolBar);
		}

		internal void AddToolSpecificFilter(IToolSpecificFilterViewModel filter)
		{
			_filterSelectionViewModel.ToolSpecificFilters.Add(filter);
		}

		internal void AddCustomFilter(FilterViewModel filter)
		{
			_filterSelectionViewModel.CustomFilters.Add(filter);
		}

		internal void AddFileLoader(IFileLoader fileLoader)
		{
			DragDropViewModel.RegisterFileLoader(fileLoader);
		}

		private void AddVdmSpecificToolbar()
		{
			// Wires the toolbar's SVG and Excel export requests back into this object, and
			// subscribes its export and zoom parts to view switches. It also publishes the
			// toolbar's search view model as SearchViewModel.
			var vdmSpecificToolBarViewModel = new VDMSpecificToolBarViewModel( _windowHelper, _filterSelectionViewModel, SettingsViewModel, ZoomHandler);

			var svgExportViewModel = vdmSpecificToolBarViewModel.SvgExportViewModel;
			svgExportViewModel.ExportSvg += OnExportSvg;

			var excelExportViewModel = vdmSpecificToolBarViewModel.ExcelExportViewModel;
			excelExportViewModel.ExportExcel += OnExportExcel;

			CurrentViewChanged += svgExportViewModel.OnViewChanged;
			CurrentViewChanged += excelExportViewModel.OnViewChanged;
			CurrentViewChanged += vdmSpecificToolBarViewModel.ZoomViewModel.OnViewChanged;

			SearchViewModel = vdmSpecificToolBarViewModel.SearchViewModel;

			ToolBars.Add(vdmSpecificToolBarViewModel);
		}

		/// <summary>
		/// Builds default collaborators: no data provider, no saved filter state, and separate
		/// window helper and error handler instances for each consumer.
		/// </summary>
		public VDMViewModel()
			: this(new VDMWindowHelper(), null,
				new MessageBoxErrorHandler(new VDMWindowHelper()),
				new LayoutOrPreviewGenerator(new LayoutGenerator(), null, null),
				SignalFinder.CreateDefault(), new CascadeGenerator(SignalFinder.CreateDefault()),
				new ReferenceAnalyzer(),
				new ZoomHandler(0.1, 10, 1.1),
				new BackgroundExecutor(new MessageBoxErrorHandler(new VDMWindowHelper())), null, new SettingsViewModel())
		{
		}

		internal VDMViewModel(
			IVDMWindowHelper windowHelper,
			IDataProvider? dataProvider,
			IErrorHandler errorHandler,
			ILayoutGenerator layoutGenerator,
			ISignalFinder signalFinder,
			ICascadeGenerator cascadeGenerator,
			IReferenceAnalyzer referenceAnalyzer,
			ZoomHandler zoomHandler,
			IBackgroundExecutor backgroundExecutor,
			IFilterViewModelsState? filterViewModelsState,
			ISettingsViewModel settingsViewModel)
		{
			_windowHelper = windowHelper;
			_errorHandler = errorHandler;
			_backgroundExecutor = backgroundExecutor;
			ProgressViewModel = new ProgressViewModel();
			// Progress of every background task, whether model loading or view initialization, is
			// mirrored into ProgressViewModel.
			_backgroundExecutor.ProgressStarted += ProgressViewModel.OnProgressStarted;
			_backgroundExecutor.ProgressFinished += ProgressViewModel.OnProgressFinished;
			StatusViewModel = new StatusViewModel(windowHelper);
			IsCurrentDescriptionEnabled = true;
			AreUseCasesVisible = false;

			ToolBars = new ObservableCollection<IToolbarViewModel>();
			ExportPath = null;

			// The filter selection view model is the link between a loaded model and its display.
			// It receives ModelChanged and answers with ModelAndFilterChanged or FilterChanged.
			_filterSelectionViewModel = new FilterSelectionViewModel(dataProvider, filterViewModelsState);
			_filterSelectionViewModel.ModelAndFilterChanged += OnModelAndFilterChanged;
			_filterSelectionViewModel.FilterChanged += OnFilterChanged;
			ModelChanged += _filterSelectionViewModel.OnModelChanged;
			CurrentViewChanged += _filterSelectionViewModel.OnViewChanged;

			// Must be assigned before the first AddView, because AddView pushes the current
			// settings into each builder.
			SettingsViewModel = settingsViewModel;

			SettingsViewModel.SettingsChanged += OnSettingsChanged;
			ModelChanged += SettingsViewModel.OnModelChanged;
			CurrentViewChanged += SettingsViewModel.OnViewChanged;

			ZoomHandler = zoomHandler;

			// The overview builder gets ApplyFilterAndShow as a callback, so it can ask for a
			// redisplay itself.
			var overviewViewModelBuilder = new OverviewViewModelBuilder(layoutGenerator, ZoomHandler, "Overview", default, ApplyFilterAndShow);
			Views = new List<IContentViewModelBuilder>();
			AddView(overviewViewModelBuilder);

			var matrixViewModelBuilder = new MatrixViewModelBuilder(_errorHandler, "Matrix", "Output vs Input");
			AddView(matrixViewModelBuilder);

			var detailViewModelBuilder = new DetailViewModelBuilder(
				signalFinder, cascadeGenerator, backgroundExecutor, ZoomHandler,
				"Details", "Detailed view");
			AddView(detailViewModelBuilder);

			var crossReferencesViewModelBuilder = new CrossReferencesViewModelBuilder(referenceAnalyzer, _errorHandler);
			AddView(crossReferencesViewModelBuilder);

			UseCases = new ObservableCollection<IUseCaseViewModel>();

			// Must run before the search subscriptions below, since it is what assigns
			// SearchViewModel.
			AddVdmSpecificToolbar();

			DragDropViewModel = new DragDropViewModel(new ModelLoadingHelper(ResetOrLoadModel));

			SearchViewModel!.SearchStarted += OnSearchStarted;
			CurrentViewChanged += SearchViewModel!.OnCurrentViewChanged;

			// Breadcrumb clicks reuse ShowDetails, so choosing a group makes it the new root and
			// choosing another container opens the detail view.
			BreadCrumbBar = new BreadCrumbBarViewModel(ShowDetails, SettingsViewModel.GetSettings());
			SwitchToParentGroupCommand = new DelegateCommand(SwitchToParentGroup);
			ShowDetailsCommand = new DelegateCommand<IContainerViewModel>(ShowDetails);
			ShowInOverviewCommand = new DelegateCommand<ContentViewModel>(ShowInOverview);
			ExportControlCommand = new DelegateCommand<FrameworkElement>(ExportControl);

			// Runs before any model exists, so CurrentViewChanged reports a null model here.
			SetStartupView(overviewViewModelBuilder);
		}

		public void SetModel(IModel? model)
		{
			// Only announces the model. OriginalModel changes later, when the filter selection
			// raises ModelAndFilterChanged.
			OnModelChanged(this, new ModelChangedEventArgs(model));
		}

		public void AddView(IContentViewModelBuilder viewModelBuilder)
		{
			Views.Add(viewModelBuilder);
			// A late-added view receives the current settings immediately, just as the views added
			// in the constructor do.
			viewModelBuilder.NotifyThatSettingsChanged(SettingsViewModel.GetSettings());
		}

		public void SetStartupView(IContentViewModelBuilder viewModelBuilder)
		{
			// Builders that were never added through AddView are ignored.
			if (Views.Contains(viewModelBuilder))
			{
				CurrentView = viewModelBuilder;
			}
		}

		public void SetStartupView(Guid viewIdentifier)
		{
			// If no view has that identifier, the current view stays unchanged.
			var startupView = Views.FirstOrDefault(x => x.ViewIdentifier == viewIdentifier);
			if (startupView != null)
			{
				CurrentView = startupView;
			}
		}

		public void AddUseCase(IUseCaseViewModel useCase)
		{
			UseCases.Add(useCase);
		}

		public void SetStartupUseCase(IUseCaseViewModel useCase)
		{
			// No load and no property notification happen here. A later assignment of the same use
			// case to CurrentUseCase is then skipped by its inequality check.
			_currentUseCase = useCase;
		}

		public void ShowDetailView(IContainer container)
		{
			// Uses the first detail builder. If none exists or it cannot handle the current model,
			// nothing happens.
			var detailsView = Views.OfType<DetailViewModelBuilder>().FirstOrDefault();
			if (detailsView != null && detailsView.IsAvailableForCurrentModel)
			{
				// The central container must be set before the switch, because switching raises
				// CurrentViewChanged.
				detailsView.CentralContainerIdentifier = container.Identifier;
				CurrentView = detailsView;
			}
		}

		public void OnModelChanged(object sender, ModelChangedEventArgs eventArgs)
		{
			ModelChanged?.Invoke(this, eventArgs);
		}

		public void OnModelAndFilterChanged(object? sender, ModelAndFilterChangedEventArgs eventArgs)
		{
			SetModelAndFilter(eventArgs.Model, eventArgs.Filters);
		}

		public void OnFilterChanged(object? sender, FilterChangedEventArgs eventArgs)
		{
			// New filters make every cached view model stale. RefreshCurrentView clears the caches
			// and rebuilds the view when a model is loaded.
			_selectedFilters = eventArgs.Filters;
			RefreshCurrentView();
		}

		private void OnSettingsChanged(object? sender, Settings settings)
		{
			// Each builder, then the breadcrumb bar, gets the new settings before the view is
			// rebuilt with them.
			foreach (var view in Views)
			{
				view.NotifyThatSettingsChanged(settings);
			}
			BreadCrumbBar.NotifyThatSettingsChanged(settings);
			RefreshCurrentView();
		}

		public void OnDrag(object sender, DragEventArgs eventArgs)
		{
			DragDropViewModel.OnDrag(eventArgs);
		}

		public void OnDrop(object sender, DragEventArgs eventArgs)
		{
			DragDropViewModel.OnDrop(eventArgs);
		}

		private void OnExportSvg(object? sender, TextEventArgs eventArgs)
		{
			// The path is stored before the command runs. Nothing is executed when the current
			// view model is not exportable.
			ExportPath = eventArgs.Text;

			ExportCurrentViewCommand?.Execute();
		}

		private void OnExportExcel(object? sender, TextEventArgs eventArgs)
		{
			// The request is ignored when the current view model cannot export to Excel.
			if (CurrentViewModel is IExportableToExcel excelExportable)
			{
				excelExportable.ExportToExcel(eventArgs.Text);
			}
		}

		private void OnSearchStarted(object? sender, TextEventArgs eventArgs)
		{
			(CurrentViewModel as ISearchableViewModel)?.Search(eventArgs.Text);
		}

		public void OnLoadModel(object sender, LoadModelEventArgs eventArgs)
		{
			ResetOrLoadModel(eventArgs.ModelLoader);
		}

		private void ResetOrLoadModel(IModelLoader? modelLoader)
		{
			// A missing loader clears the model instead of loading.
			if (modelLoader == null)
			{
				SetModel(null);
				return;
			}
			LoadModel(modelLoader);
		}

		private void LoadModel(IModelLoader modelLoader)
		{
			// The loaded model passes from the background task to the follow-up action through
			// this captured local. The follow-up publishes it and shows the loader's artifacts.
			IModel? model = null;
			Action taskToExecute = () =>
			{
				model = modelLoader.LoadModel();
			};
			Action taskAfterExecution = () =>
			{
				SetModel(model);
				ILoadArtifacts artifacts = modelLoader.GetLoadArtifacts();
				StatusViewModel.ShowLoadArtifacts(artifacts);
			};
			_backgroundExecutor.ExecuteBackgroundTask("Loading model...", taskToExecute, taskAfterExecution, "Loading of model failed");
		}

		private void InvokeCurrentViewChanged()
		{
			CurrentViewChanged?.Invoke(this, new ViewChangedEventArgs(CurrentView, OriginalModel));
		}

		private void InvokeSvgExportFinished(EventArgs e)
		{
			SvgExportFinished?.Invoke(this, EventArgs.Empty);
		}

		private void SwitchToParentGroup()
		{
			// At the top level there is no parent to go to.
			if (ActiveRootGroup == null)
			{
				return;
			}

			// Caches the current view model before navigating, so going back down can reuse it.
			CacheCurrentViewModel();

			SetActiveRootGroupToParentOf(ActiveRootGroup);

			ApplyFilterAndShow();
		}

		private void ShowDetails(IContainerViewModel containerViewModel)
		{
			IContainer container = containerViewModel.Container;
			ShowDetails(container);
		}

		private void ShowDetails(IContainer container)
		{
			CacheCurrentViewModel();

			// Groups become the new root and are redisplayed. Any other container opens the detail
			// view.
			if (container is IContainerGroup newRootGroup)
			{
				ActiveRootGroup = newRootGroup;
				ApplyFilterAndShow();
			}
			else
			{
				ShowDetailView(container);
			}
		}

		private void ShowInOverview(ContentViewModel viewModel)
		{
			var overviewViewModelBuilder = GetOverviewOrNull();
			if (overviewViewModelBuilder == null)
			{
				return;
			}
			// Only content that carries a container can be located. Its parent becomes the root,
			// and the container is marked for emphasis before the overview is shown.
			if (viewModel.CustomData is IContainer container)
			{
				SetActiveRootGroupToParentOf(container);
				overviewViewModelBuilder.ContainerToEmphasizeIdentifier = container.Identifier;
				CurrentView = overviewViewModelBuilder;
			}
		}

		private void ExportControl(object parameter)
		{
			if (parameter is FrameworkElement element)
            {
                var exporter = new SvgExporter();
                // Writes the given element as SVG to ExportPath, then announces completion.
                exporter.Export(element, ExportPath);

				InvokeSvgExportFinished(EventArgs.Empty);
			}
		}

		private void RefreshCurrentView()
		{
			// Caches are cleared even when no model is loaded, and a rebuild happens only when one
			// is.
			ClearViewModelCaches();
			if (OriginalModel != null)
			{
				ApplyFilterAndShow();
			}
		}

		private void SetModelAndFilter(IModel? model, IFilter[]? defaultFilters)
		{
			// A null model clears the displayed view model but keeps OriginalModel and the
			// filters.
			ClearViewModelCaches();

			if (model != null)
			{
				OriginalModel = model;
				ActiveRootGroup = null;
				_selectedFilters = defaultFilters;
				ApplyFilterAndShow();
			}
			else
			{
				CurrentViewModel = null;
			}
		}
		
		private void ApplyFilterAndShow()
		{
			if (OriginalModel == null)
			{
				return;
			}

			// May switch builders first, because a new model can make the current view
			// unavailable.
			ResetViewIfNecessary();

			// A cached view model for this model and root group is shown directly, skipping
			// filtering and background initialization. Search highlighting is reset because it
			// belonged to the previous display.
			if (TryGetCachedViewModel(OriginalModel, out var cachedViewModel))
			{
				CurrentViewModel = cachedViewModel;
				SearchViewModel?.ResetHighlighting();
				return;
			}

			var filteredModel = ApplyFilter(OriginalModel);
			ShowFilteredModel(filteredModel);
		}

		private void ResetViewIfNecessary()
		{
			// The overview is picked whenever it exists, without checking its own availability.
			// Otherwise the first available builder is picked, and the call throws when none is
			// available.
			if (!CurrentView!.IsAvailableForCurrentModel)
			{
				// The current view is not available for the new model, so reset it as the startup view
				var newCurrentView = GetOverviewOrNull() ?? Views.FirstOrDefault(x => x.IsAvailableForCurrentModel)
				                     ?? throw new InvalidOperationException("No view is available for the current model.");
				CurrentView = newCurrentView;
			}
		}

		private void ShowFilteredModel(IModel filteredModel)
		{
			// Build runs on the calling thread. Initialize runs as a background task, and the
			// finished view model is then published on the dispatcher that was captured here.
			object viewModel = CurrentView!.Build(filteredModel);

			Action initializeViewModel = () =>
			{
				CurrentView.Initialize(viewModel);
			};
			// Captured before the background task starts, so it refers to the caller's thread and
			// not the worker's.
			Dispatcher uiDispatcher = Dispatcher.CurrentDispatcher;
			Action afterInitializeCurrentDiagram = () =>
			{
				Action showProcessedDiagram = () =>
				{
					CurrentViewModel = viewModel;
				};
				uiDispatcher.Invoke(DispatcherPriority.Normal, showProcessedDiagram);
			};
			_backgroundExecutor.ExecuteBackgroundTask(CurrentView.InitializingProgressText, initializeViewModel, afterInitializeCurrentDiagram, CurrentView.InitializingErrorText);
		}

		private IModel ApplyFilter(IModel model)
		{
			var filterGroup = new FilterGroup();

			// The reduction to the active group is added first, so the user filters run on the
			// reduced model. Views that ignore the root group always get the whole model.
			if (CurrentView!.IsActiveRootGroupRelevant)
			{
				if (ActiveRootGroup != null)
				{
					filterGroup.AddFilter(new ReduceToGroupFilter(ActiveRootGroup));
				}
			}

			if (_selectedFilters != null)
			{
				foreach (var filter in _selectedFilters)
				{
					filterGroup.AddFilter(filter);
				}
			}

			IModel filteredModel = filterGroup.UseFilter(model);
			// Records whether any filter in the group removes elements, for the views to read.
			filteredModel.AreElementsFilteredOut = filterGroup.FiltersOutElements;
			return filteredModel;
		}

		private void SetActiveRootGroupToParentOf(IContainer container)
		{
			// A parent equal to the model's top group is stored as null, which keeps a single
			// meaning for the top level.
			IContainerGroup parent = container.GetParent(OriginalModel!);
			bool parentIsRootGroup = parent == OriginalModel!.ContainerGroup;
			ActiveRootGroup = parentIsRootGroup ? null : parent;
		}

		private void NotifyViewsThatModelChanged()
		{
			// Both the breadcrumb bar and every builder see the same model and root group.
			BreadCrumbBar.NotifyThatModelChanged(OriginalModel!, ActiveRootGroup);
			foreach (var view in Views)
			{
				view.NotifyThatModelChanged(OriginalModel!, ActiveRootGroup);
			}
		}
		
		private OverviewViewModelBuilder? GetOverviewOrNull()
		{
			return Views.OfType<OverviewViewModelBuilder>().FirstOrDefault();
		}
		
		private void CacheCurrentViewModel()
		{
			// Only cacheable builders keep anything, and only when a view model is displayed.
			if (CurrentViewModel != null)
			{
				(CurrentView as ICachableViewModelBuilder)?.CacheCurrentViewModel(CurrentViewModel);
			}
		}

		private void ClearViewModelCaches()
		{
			foreach (var cachableView in Views.OfType<ICachableViewModelBuilder>())
			{
				cachableView.ClearViewModelCache();
			}
		}

		private bool TryGetCachedViewModel(IModel model, out object? cachedViewModel)
		{
			// The cache key is the model and the root group only. The selected filters are not
			// part of it, which is why filter changes clear all caches.
			var cachableView = CurrentView as ICachableViewModelBuilder;
			if (cachableView != null)
			{
				return cachableView.TryGetViewModelFromCache(model, ActiveRootGroup, out cachedViewModel);
			}
			else
			{
				cachedViewModel = null;
				return false;
			}
		}
	}
}
