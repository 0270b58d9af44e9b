/*
 * Collects the settings for a VDM user interface through its Add, Set and Register methods and
 * holds them in private lists and fields until GetVdmControl or GetVdmWindow builds a control.
 * ConfigureVDMViewModel then takes each service from the dependency dictionary or falls back to a
 * default, and builds a new VDMViewModel from them. SetOptionalAttributes then replays the stored
 * lists and settings onto that view model. Settings must therefore be made before a control is
 * built, because later changes reach only controls built afterwards. Each build creates a new
 * control and view model, but the default window helper, error handler, background executor and
 * zoom handler are the same instances in every build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using App.BackgroundTasks;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Common;
using ValreRex.VDMUserControls.Controls;
using ValreRex.VDMUserControls.CrossReferencesView;
using ValreRex.VDMUserControls.DetailView;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls
{
    /// <summary>
    /// A UI interface for the VDM.
    /// </summary>
    public class VdmUiInterface : IVdmUiInterface
    {
        /// <summary>
        /// These lists are only read when a control is built, and their items are replayed in the
        /// order they were added.
        /// </summary>
        private readonly List<IToolbarViewModel> _toolbars = new List<IToolbarViewModel>();
        private readonly List<IContentViewModelBuilder> _views = new List<IContentViewModelBuilder>();
        private readonly List<IUseCaseViewModel> _useCases = new List<IUseCaseViewModel>();
        private readonly List<ResourceDictionary> _resourceDictionaries = new List<ResourceDictionary>();
        /// <summary>
        /// Holds the plain filters passed to AddToolSpecificFilter(IFilter); SetOptionalAttributes
        /// wraps them and adds them as custom filters, not as tool-specific ones.
        /// </summary>
        private readonly List<IFilter> _customFilters = new List<IFilter>();
        private readonly List<IToolSpecificFilterViewModel> _toolSpecificFilters = new List<IToolSpecificFilterViewModel>();
        private readonly List<IFileLoader> _fileLoaders = new List<IFileLoader>();

        // context menu entries that should be registered in a specific view
        private readonly List<Tuple<Guid, Type, IContextMenuEntryViewModel>> _contextMenuEntriesToAdd =
            new List<Tuple<Guid, Type, IContextMenuEntryViewModel>>();

        // context menu entries that should be registered in a specific view with a view model as argument
        private readonly List<Tuple<Guid, Type, Func<VDMViewModel, IContextMenuEntryViewModel>>>
            _contextMenuEntriesToAddFuncArg =
                new List<Tuple<Guid, Type, Func<VDMViewModel, IContextMenuEntryViewModel>>>();

        // dependency injections
        private readonly Dictionary<Type, object> _dependencyDictionary =
            new Dictionary<Type, object>();

        /// <summary>
        /// May stay null, since SetDataProvider does no check; it is handed as is to VDMViewModel
        /// and to the default custom filter reader.
        /// </summary>
        private IDataProvider _dataProvider;
        private IModelLoader _modelLoader;
        private string _titlePrefix;
        /// <summary>
        /// Nullable so that "no startup view set" is told apart from any real identifier, including
        /// Guid.Empty.
        /// </summary>
        private Guid? _startUpView;
        private IUseCaseViewModel _startUpUseCase;
        private bool _areUseCasesVisible;
        private bool _asyncDependencyResolving;
        private bool _exportOnRendered;
        private string _exportPath;

        /// <summary>
        /// Created once per instance, so every control built from this instance shares these
        /// defaults unless a dependency replaces them.
        /// </summary>
        private readonly IVDMWindowHelper _defaultWindowHelper;
        private readonly IErrorHandler _defaultErrorHandler;
        private readonly IBackgroundExecutor _defaultBackgroundExecutor;
        private readonly ZoomHandler _defaultZoomHandler;

        /// <summary>
        /// Initializes a new instance of the <see cref="VdmUiInterface"/> class.
        /// </summary>
        public VdmUiInterface()
        {
            _modelLoader = null;
            _startUpUseCase = null;
            // When false, ConfigureVDMViewModel uses a SynchronousBackgroundExecutor in place of
            // the default executor.
            _asyncDependencyResolving = true;
            _areUseCasesVisible = false;
            _defaultWindowHelper = new VDMWindowHelper();
            // The construction order matters: the error handler needs the window helper, and the
            // executor needs the error handler.
            _defaultErrorHandler = new MessageBoxErrorHandler(_defaultWindowHelper);
            _defaultBackgroundExecutor = new BackgroundExecutor(_defaultErrorHandler);
            _defaultZoomHandler = new ZoomHandler(0.1, 10d, 1.1);
        }

        /// <inheritdoc/>
        public IVDMWindowHelper DefaultWindowHelper
        {
            get { return _defaultWindowHelper; }
        }

        /// <inheritdoc/>
        public IErrorHandler DefaultErrorHandler
        {
            get { return _defaultErrorHandler; }
        }

        /// <inheritdoc/>
        public IBackgroundExecutor DefaultBackgroundExecutor
        {
            get { return _defaultBackgroundExecutor; }
        }

        /// <inheritdoc/>
        public ZoomHandler DefaultZoomHandler
        {
            get { return _defaultZoomHandler; }
        }

        /// <inheritdoc/>
        public void SetTitlePrefix(string prefix)
        {
            _titlePrefix = prefix;
        }

        /// <inheritdoc/>
        public void AddToolbar(IToolbarViewModel toolbarViewModel)
        {
            CheckAndThrowArgumentNullException(toolbarViewModel, nameof(toolbarViewModel), nameof(IToolbarViewModel));
            _toolbars.Add(toolbarViewModel);
        }

        /// <inheritdoc/>
        public void AddView(IContentViewModelBuilder contentViewModelBuilder)
        {
            CheckAndThrowArgumentNullException(contentViewModelBuilder, nameof(contentViewModelBuilder), nameof(IContentViewModelBuilder));
            _views.Add(contentViewModelBuilder);
        }

        /// <inheritdoc/>
        public void SetStartupView(IContentViewModelBuilder startupView) {
            CheckAndThrowArgumentNullException(startupView, nameof(startupView), nameof(IContentViewModelBuilder));
            // Only the identifier is kept; the builder itself is not added to the list of views by
            // this call.
            _startUpView = startupView.ViewIdentifier;
        }

        /// <inheritdoc/>
        public void SetStartupView(Guid startupViewIdentifier) {
            CheckAndThrowArgumentNullException(startupViewIdentifier, nameof(startupViewIdentifier), nameof(Guid));
            _startUpView = startupViewIdentifier;
        }

        /// <inheritdoc/>
        public void AddUseCase(IUseCaseViewModel useCase) {
            CheckAndThrowArgumentNullException(useCase, nameof(useCase), nameof(IUseCaseViewModel));
            _useCases.Add(useCase);
        }

        /// <inheritdoc/>
        public void SetStartupUseCase(IUseCaseViewModel startupUseCase) {
            CheckAndThrowArgumentNullException(startupUseCase, nameof(startupUseCase), nameof(IUseCaseViewModel));
            _startUpUseCase = startupUseCase;
        }

        /// <inheritdoc/>
        public void SetAreUseCasesVisible(bool areUseCasesVisible) {
            _areUseCasesVisible = areUseCasesVisible;
        }

        /// <inheritdoc/>
        public void AddResourceDictionary(ResourceDictionary resourceDictionary)
        {
            CheckAndThrowArgumentNullException(resourceDictionary, nameof(resourceDictionary), nameof(ResourceDictionary));
            _resourceDictionaries.Add(resourceDictionary);
        }

        /// <inheritdoc/>
        public void AddToolSpecificFilter(IFilter filter)
        {
            // This overload fills _customFilters, whereas the view model overload below fills
            // _toolSpecificFilters.
            CheckAndThrowArgumentNullException(filter, nameof(filter), nameof(IFilter));
            _customFilters.Add(filter);
        }

        /// <inheritdoc/>
        public void AddToolSpecificFilter(IToolSpecificFilterViewModel filterViewModel)
        {
            CheckAndThrowArgumentNullException(filterViewModel, nameof(filterViewModel), nameof(IToolSpecificFilterViewModel));
            _toolSpecificFilters.Add(filterViewModel);
        }

        /// <inheritdoc/>
        public void AddFileLoader(IFileLoader fileLoader)
        {
            CheckAndThrowArgumentNullException(fileLoader, nameof(fileLoader), nameof(IFileLoader));
            _fileLoaders.Add(fileLoader);
        }

        /// <inheritdoc/>
        public void SetDataProvider(IDataProvider dataProvider)
        {
            _dataProvider = dataProvider;
        }

        /// <inheritdoc/>
        public void SetErrorHandler(IErrorHandler errorHandler)
        {
            // Dictionary.Add throws ArgumentException if an IErrorHandler is already present,
            // whether from an earlier call or from RegisterDependency<IErrorHandler>. A null value
            // is stored, and it makes ConfigureVDMViewModel fall back to the default handler.
            _dependencyDictionary.Add(typeof(IErrorHandler), errorHandler);
        }

        /// <inheritdoc/>
        public void SetFilterViewModelsState(IFilterViewModelsState filterViewModelsState)
        {
            // Same duplicate rule as SetErrorHandler; a stored null leads to the default filter
            // state being built.
            _dependencyDictionary.Add(typeof(IFilterViewModelsState), filterViewModelsState);
        }

        /// <inheritdoc/>
        public void EnableModelLoadingOnStart(IModelLoader modelLoader)
        {
            // Passing null turns start-up loading off again, because ConfigureVDMViewModel skips a
            // null loader.
            _modelLoader = modelLoader;
        }

        /// <inheritdoc/>
        public void EnableSvgExportOnOverviewRendered(string exportPath)
        {
            // Null, empty and whitespace-only paths are all rejected here, so a stored path is
            // never blank.
            if (string.IsNullOrWhiteSpace(exportPath))
                throw new ArgumentNullException(nameof(exportPath), "The export path is invalid.");

            _exportPath = exportPath;
            _exportOnRendered = true;
        }

        /// <inheritdoc/>
        public void RegisterDependency<T>(object dependency)
        {
            Type type = typeof(T);
            // IsInstanceOfType returns false for null, so a null dependency is also rejected. This
            // check is what makes the cast in GetDependency safe.
            if (!type.IsInstanceOfType(dependency))
                throw new ArgumentException("The dependency must be assignable to the specified generic type.");

            // Registering the same type twice throws ArgumentException from Dictionary.Add.
            _dependencyDictionary.Add(type, dependency);
        }

        /// <inheritdoc/>
        public void RegisterContextMenuEntry<TInterfaceElement>(Guid viewIdentifier, IContextMenuEntryViewModel contextMenuEntry)
            where TInterfaceElement : IInterfaceElement
        {
            // The view identifier is not checked now. It is matched against the view model's views
            // when a control is built, and the entry is dropped if no view matches.
            _contextMenuEntriesToAdd.Add(new Tuple<Guid, Type, IContextMenuEntryViewModel>(viewIdentifier, typeof(TInterfaceElement), contextMenuEntry));
        }

        /// <inheritdoc/>
        public void RegisterContextMenuEntry<TInterfaceElement>(Guid viewIdentifier, Func<VDMViewModel, IContextMenuEntryViewModel> createContextMenuEntry)
            where TInterfaceElement : IInterfaceElement
        {
            // The factory is stored rather than called, so each built control gets an entry
            // created for its own VDMViewModel.
            _contextMenuEntriesToAddFuncArg.Add(new Tuple<Guid, Type, Func<VDMViewModel, IContextMenuEntryViewModel>>(viewIdentifier, typeof(TInterfaceElement), createContextMenuEntry));
        }

        /// <inheritdoc/>
        public UserControl GetVdmControl()
        {
            // Every call creates a fresh control and view model from the current settings.
            var vdmControl = new VDMControl();
            ConfigureVDMViewModel(vdmControl);
            return vdmControl;
        }

        /// <inheritdoc/>
        public Window GetVdmWindow()
        {
            var vdmWindow = new VDMWindow();
            ConfigureVDMViewModel(vdmWindow.VdmControl);
            return vdmWindow;
        }

        /// <summary>
        /// Order matters: services are resolved first, then the view model is built, and only then
        /// are the stored lists applied.
        /// </summary>
        private void ConfigureVDMViewModel(VDMControl vdmControl)
        {
            foreach (var resourceDictionary in _resourceDictionaries) {
                vdmControl.AddResourceDictionary(resourceDictionary);
            }

            if (_modelLoader != null) {
                vdmControl.EnableModelLoadingOnStart(_modelLoader);
            }

            var windowHelper = DefaultWindowHelper;
            // A registered error handler replaces the default one. The shared default background
            // executor still keeps the default handler, while the synchronous executor gets the
            // resolved one.
            var errorHandler = GetDependency<IErrorHandler>() ?? DefaultErrorHandler;
            var backgroundExecutor = _asyncDependencyResolving ? DefaultBackgroundExecutor : new SynchronousBackgroundExecutor(errorHandler);
            // The default filter state is built after the error handler is resolved, so custom
            // filters are read with the handler in use. It is built again on each build.
            var filterViewModelsState = GetDependency<IFilterViewModelsState>() ?? GetDefaultFilterViewModelsState(windowHelper, errorHandler);
            var settingsViewModel = GetDependency<ISettingsViewModel>() ?? new SettingsViewModel();
            var signalFinder = GetDependency<ISignalFinder>() ?? ValreRex.VDMUserControls.DetailView.SignalFinder.CreateDefault();
            // The default cascade generator is given the signal finder resolved just above,
            // whether it was registered or is the default.
            var cascadeGenerator = GetDependency<ICascadeGenerator>() ?? new CascadeGenerator(signalFinder);
            var referenceAnalyzer = GetDependency<IReferenceAnalyzer>() ?? new ReferenceAnalyzer();
            var overviewPreviewGenerator = GetDependency<ILayoutGenerator>()
                ?? new LayoutOrPreviewGenerator(new LayoutGenerator());
            // Keyed on the concrete ZoomHandler type, so a handler must be registered via
            // RegisterDependency<ZoomHandler> to replace the default.
            var zoomHandler = GetDependency<ZoomHandler>() ?? DefaultZoomHandler;

            vdmControl.ViewModel = new VDMViewModel(windowHelper, _dataProvider, errorHandler, overviewPreviewGenerator,
                signalFinder, cascadeGenerator, referenceAnalyzer, zoomHandler, backgroundExecutor, filterViewModelsState, settingsViewModel);

            // This must follow the assignment, because the optional settings are applied to the
            // newly created view model.
            SetOptionalAttributes(vdmControl.ViewModel, windowHelper);
        }

        /// <summary>
        /// Default filter setup: one combine-mappings filter, no tool-specific filters, the custom
        /// filters read through CustomFilterReader, and one container-selection filter.
        /// </summary>
        private IFilterViewModelsState GetDefaultFilterViewModelsState(IVDMWindowHelper windowHelper, IErrorHandler errorHandler)
        {
            var combineMappings = new CombineMappingsFilterViewModel(windowHelper);
            var defaultFilters = new IFilterViewModel[] { combineMappings };
            // Empty here, because filters added through AddToolSpecificFilter reach the view model
            // separately in SetOptionalAttributes.
            var toolSpecificFilters = new IToolSpecificFilterViewModel[0];

            var customFilterReader = new CustomFilterReader();
            var customFilters = customFilterReader.ReadCustomFilters(windowHelper, errorHandler, _dataProvider);

            var containerSelectionFilter = new ContainerSelectionFilterViewModel();
            var additionalFilters = new IFilterViewModel[] { containerSelectionFilter };

            return new FilterViewModelsState(defaultFilters, toolSpecificFilters, customFilters, additionalFilters);
        }

        private void SetOptionalAttributes(VDMViewModel vdmViewModel, IVDMWindowHelper windowHelper)
        {
            foreach (var toolbar in _toolbars)
            {
                vdmViewModel.AddToolbar(toolbar);
            }

            // Views are added before the context menu entries are replayed below, because those
            // entries are matched against vdmViewModel.Views.
            foreach (var contentViewModelBuilder in _views)
            {
                vdmViewModel.AddView(contentViewModelBuilder);
            }

            foreach (var useCase in _useCases) {
                vdmViewModel.AddUseCase(useCase);
            }

            vdmViewModel.AreUseCasesVisible = _areUseCasesVisible;

            foreach (var filter in _customFilters)
            {
                // Each plain filter gets its own FilterViewModel per build, so wrappers are not
                // shared between controls.
                vdmViewModel.AddCustomFilter(new FilterViewModel(filter, windowHelper, false));
            }

            foreach (var toolSpecificFilter in _toolSpecificFilters)
            {
                vdmViewModel.AddToolSpecificFilter(toolSpecificFilter);
            }

            foreach (var fileLoader in _fileLoaders)
            {
                vdmViewModel.AddFileLoader(fileLoader);
            }

            // Without a prefix the view model keeps its own TitlePrefix. An empty string is not
            // null and is still applied.
            if (_titlePrefix != null)
            {
                vdmViewModel.TitlePrefix = _titlePrefix;
            }

            // Only set when a startup view was chosen; otherwise the view model's own startup view
            // stays as it is.
            if (_startUpView != null)
            {
                vdmViewModel.SetStartupView(_startUpView.Value);
            }

            if (_startUpUseCase != null) {
                vdmViewModel.SetStartupUseCase(_startUpUseCase);
            }

            // The flag and the path are always set together by EnableSvgExportOnOverviewRendered,
            // so both are applied or neither.
            if (_exportOnRendered)
            {
                vdmViewModel.ExportOnRendered = true;
            }

            if (!string.IsNullOrWhiteSpace(_exportPath))
            {
                vdmViewModel.ExportPath = _exportPath;
            }

            foreach (var contextMenuEntry in _contextMenuEntriesToAdd) {
                // SingleOrDefault throws InvalidOperationException if two views share the
                // identifier, and returns null if none has it.
                var contentView = vdmViewModel.Views.SingleOrDefault(x => x.ViewIdentifier == contextMenuEntry.Item1);
                contentView?.RegisterContextMenuEntry(contextMenuEntry.Item2, contextMenuEntry.Item3);
            }

            foreach (var createContextMenuEntry in _contextMenuEntriesToAddFuncArg) {
                var contentView = vdmViewModel.Views.SingleOrDefault(x => x.ViewIdentifier == createContextMenuEntry.Item1);
                // The factory runs before the view check, so it is called even when no view
                // matches and its result is then discarded.
                var contextMenuEntry = createContextMenuEntry.Item3(vdmViewModel);
                if (contentView == null) continue;
                contentView.RegisterContextMenuEntry(createContextMenuEntry.Item2, contextMenuEntry);
            }
        }

        /// <summary>
        /// typeName only shapes the message; parameterName becomes the exception's ParamName.
        /// </summary>
        private void CheckAndThrowArgumentNullException(object parameter, string parameterName, string typeName)
        {
            if (parameter == null)
                throw new ArgumentNullException(parameterName, typeName + " must not be null.");
        }

        private T GetDependency<T>()
        {
            var type = typeof(T);
            // Returns default(T), which is null for reference types, when nothing is registered,
            // so callers can fall back with ??. A stored null also yields null.
            return _dependencyDictionary.ContainsKey(type) ? (T)_dependencyDictionary[type] : default(T);
        }
    }
}
