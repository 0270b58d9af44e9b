/*
 * Builds and configures the main VDM control for the offline application. CreateControl creates a
 * fresh VdmUiInterface and runs a fixed sequence of setup steps on it: it registers a layout
 * generator, data-loading and about toolbars, file loaders, a runnable matrix view, the filter
 * state and the overview context menu entries. Only then does it fetch the control and adjust its
 * view model. The window shower, style manager, error handler, window helper and model-load
 * callback are stored at construction and handed to the commands, toolbars, views and filters
 * built here. Small predicates decide which views and menu entries apply, based on whether a
 * container or group is an AUTOSAR, undefined or atomic component.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.VDM;
using ValreRex.VDM.Autosar;
using ValreRex.VDM.Autosar.Filters;
using ValreRex.VDM.Autosar.Layout;
using ValreRex.VDM.Autosar.ViewModels;
using ValreRex.VDM.Offline.Helper;
using ValreRex.VDM.Offline.ViewModels;
using ValreRex.VDMCore;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls;
using ValreRex.VDMUserControls.Common;
using ValreRex.VDMUserControls.Controls;
using ValreRex.VDMUserControls.DetailView;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.MatrixView;
using ValreRex.VDMUserControls.Overview.ViewModels;
using ValreRex.VDMUserControls.ViewModels;
using ValreRex.VDMUserControls.CrossReferencesView;

namespace OfflineAppBootstrap
{
    internal class MainControlFactory
    {
        private readonly IWindowShower _windowShower;
        private readonly Action<ModelLoader> _onLoadModel;
        private readonly StyleManager _styleManager;
        private readonly IVDMWindowHelper _windowHelper;
        private readonly IErrorHandler _errorHandler;

        public MainControlFactory(
            IWindowShower windowShower, 
            IVDMWindowHelper windowHelper, 
            IErrorHandler errorHandler, 
            Action<ModelLoader> onLoadModel, 
            StyleManager styleManager)
        {
            _windowShower = windowShower;
            _windowHelper = windowHelper;
            _errorHandler = errorHandler;
            _onLoadModel = onLoadModel;
            _styleManager = styleManager;
        }

        private IWindowShower WindowShower
        {
            get { return _windowShower; }
        }

        private Action<ModelLoader> OnLoadModel
        {
            get { return _onLoadModel; }
        }

        private StyleManager StyleManager
        {
            get { return _styleManager; }
        }

        private IVDMWindowHelper WindowHelper
        {
            get { return _windowHelper; }
        }

        private IErrorHandler ErrorHandler
        {
            get { return _errorHandler; }
        }


        /// <summary>
        /// Every call builds a new VdmUiInterface, so repeated calls give separate controls that
        /// share only the injected services. All registrations must happen before GetVdmControl.
        /// AdaptWatermark runs afterwards because it works on the finished control's view model.
        /// The cast throws if GetVdmControl returns anything other than a VDMControl.
        /// </summary>
        public VDMControl CreateControl()
        {
            IVdmUiInterface vdmUiInterface = new VdmUiInterface();
            SetBasicParameters(vdmUiInterface);
            RegisterLayoutGenerator(vdmUiInterface);
            SetUpDataLoading(vdmUiInterface);
            AddRunnableMatrixView(vdmUiInterface);
            SetupFilters(vdmUiInterface);
            RegisterContextMenuEntries(vdmUiInterface);

            var vdmControl = (VDMControl) vdmUiInterface.GetVdmControl();
            AdaptWatermark(vdmControl);

            return vdmControl;
        }

        private static void SetBasicParameters(IVdmUiInterface vdmUiInterface)
        {
            vdmUiInterface.SetTitlePrefix("VDM Offline");
        }

        private static void RegisterLayoutGenerator(IVdmUiInterface vdmUiInterface)
        {
            // VersatileLayoutGenerator is wrapped together with a predicate that compares the
            // model's mapping count against a threshold.
            ILayoutGenerator layoutGenerator = new LayoutOrPreviewGenerator(
                new VersatileLayoutGenerator(),
                modelViewModel =>
                {
                    // AUTOSAR container groups use a fixed threshold of 800, and all others use
                    // the generator's default. An AUTOSAR model with 801 mappings makes the
                    // predicate return true, while one with exactly 800 returns false.
                    var threshold = AutosarExtensions.IsAutosarComponent(modelViewModel.ContainerGroupViewModel) ? 800 : LayoutOrPreviewGenerator.DefaultThresholdMappingCount;
                    return modelViewModel.MappingViewModels.Count > threshold;
                });
            // Registered under the ILayoutGenerator interface so that consumers resolve it by that
            // type.
            vdmUiInterface.RegisterDependency<ILayoutGenerator>(layoutGenerator);
        }

        private void SetUpDataLoading(IVdmUiInterface vdmUiInterface)
        {
            // Plain file commands switch to the default styles and the AUTOSAR command switches to
            // the AUTOSAR styles. Each is bound to the StyleManager instance passed to the
            // constructor.
            var loadFileCommand = new LoadFileCommand(StyleManager.SwitchToDefaultStyles);
            var openFilesCommand = new OpenFilesCommand(StyleManager.SwitchToDefaultStyles);
            var openAutosarFilesCommand = new OpenAutosarFilesCommand(StyleManager.SwitchToAutosarStyles);

            // The helper wraps the OnLoadModel callback, so loads started from the toolbar reach
            // the caller's handler.
            var modelLoadingHelper = new ModelLoadingHelper(OnLoadModel);

            var dataLoadingToolBarViewModel = new DataLoadingToolBarViewModel(
                WindowShower,
                modelLoadingHelper,
                loadFileCommand,
                openFilesCommand,
                openAutosarFilesCommand);

            // The same command instances serve two roles: the toolbar uses them here and they are
            // also registered below as file loaders.
            vdmUiInterface.AddToolbar(dataLoadingToolBarViewModel);

            vdmUiInterface.AddFileLoader(loadFileCommand);
            vdmUiInterface.AddFileLoader(openFilesCommand);
            vdmUiInterface.AddFileLoader(openAutosarFilesCommand);

            var aboutToolBarViewModel = new AboutToolBarViewModel(WindowShower);
            vdmUiInterface.AddToolbar(aboutToolBarViewModel);
        }

        private void AdaptWatermark(VDMControl vdmControl)
        {
            var vdmViewModel = vdmControl.ViewModel;
            // Turns off the current description and shows the watermark before the root-group
            // rules are set.
            vdmViewModel.IsCurrentDescriptionEnabled = false;
            vdmViewModel.IsWatermarkVisible = true;

            var views = vdmViewModel.Views;
            // The matrix, detail and cross-references views all share one rule: they are
            // unavailable for root groups that are AUTOSAR or undefined components. Each Single
            // lookup throws if the view list holds zero builders of that type or more than one.
            views.OfType<MatrixViewModelBuilder>().Single().IsAvailableForRootGroup = IsApplicalbeForDetailInternal;
            views.OfType<DetailViewModelBuilder>().Single().IsAvailableForRootGroup = IsApplicalbeForDetailInternal;
            views.OfType<CrossReferencesViewModelBuilder>().Single().IsAvailableForRootGroup= IsApplicalbeForDetailInternal;
           
        }

        private void AddRunnableMatrixView(IVdmUiInterface vdmUiInterface)
        {

            // Uses the interface's default background executor and the injected error handler. The
            // initializer makes this view available only for AUTOSAR root groups, which is the
            // opposite of the rule applied to the detail-style views.
            var runnableMatrixViewModelBuilder = new RunnableMatrixViewModelBuilder(
                vdmUiInterface.DefaultBackgroundExecutor,
                ErrorHandler)
            {
                IsAvailableForRootGroup = IsApplicalbeForComponentGroup
            };

            // Added exactly once per control, which the Single lookup in ShowElementsRunnables
            // depends on.
            vdmUiInterface.AddView(runnableMatrixViewModelBuilder);
        }

        private void SetupFilters(IVdmUiInterface vdmUiInterface)
        {
            var toolSpecificFilterViewModels = CreateToolSpecificFilterViewModels();
            // The general filter list stays empty. Filters come only from the tool-specific,
            // custom and container lists.
            var filterViewModels = new IFilterViewModel[0];
            var customFilterViewModels = CreateCustomFilterViewModels().ToList();
            var containerFilters = CreateContainerFilters();
            var filterViewModelsState = new FilterViewModelsState(filterViewModels, toolSpecificFilterViewModels,
                customFilterViewModels, containerFilters);
            vdmUiInterface.SetFilterViewModelsState(filterViewModelsState);
        }

        private static IToolSpecificFilterViewModel[] CreateToolSpecificFilterViewModels()
        {
            // The mapping-combining filter is offered for every model, but only while the overview
            // view is active.
            var mappingsForwardRunnableFilter = new SimpleViewDependentFilterViewModel(new VersatileCombineMappingsFilter(),
                true,
                model => true,
                view => view is OverviewViewModelBuilder);
            // The system constants filter applies in every view, but only when the model is null
            // or not an AUTOSAR component.
            var systemConstantsFilter = new SystemConstantsFilterViewModel(
                true,
                model => SystemConstantsFilterOnlyRelevantForCertainToolsModelFilter(model),
                view => true);

            // Uses the same model rule as the system constants filter.
            var containerComponentFilter = new SimpleViewDependentFilterViewModel(new CsAdpContainerFilter(),
                false,
                model => SystemConstantsFilterOnlyRelevantForCertainToolsModelFilter(model),
                view => true);
            return new IToolSpecificFilterViewModel[]
            {
                mappingsForwardRunnableFilter, systemConstantsFilter, containerComponentFilter,
                new InterfaceTypeFilterViewModel(),
                new ComponentNameFilterViewModel(), new VersatilePortNameFilterViewModel(true)
            };
        }

        private IFilterViewModel[] CreateContainerFilters()
        {
            return new IFilterViewModel[]
            {
                new ContainerSelectionFilterViewModel()
            };
        }

        private List<FilterViewModel> CreateCustomFilterViewModels()
        {
            // Custom filters are read with the window helper, and any problems are passed to the
            // error handler.
            return new CustomFilterReader().ReadCustomFilters(WindowHelper, ErrorHandler);
        }

        private void RegisterContextMenuEntries(IVdmUiInterface vdmFactory)
        {
            // Adds "Show Runnables" to overview containers. Its final predicate admits only atomic
            // components, and its action jumps to the runnable matrix.
            vdmFactory.RegisterContextMenuEntry<IContainer>(OverviewViewModelBuilder.OverviewIdentifier,
                vdmViewModel => new BasicContextMenuEntryViewModel(
                    "Show Runnables", 
                    (element, state) => ShowElementsRunnables(vdmViewModel, element), 
                    (element, state) => true, 
                    (element, state) => IsApplicalbeForRunnable(element))
                );

            // The action casts the element to IContainer, which throws for non-containers.
            // IsApplicalbeForDetail admits only containers that are neither AUTOSAR nor undefined
            // components.
            vdmFactory.RegisterContextMenuEntry<IContainer>(OverviewViewModelBuilder.OverviewIdentifier,
                vdmViewModel => new BasicContextMenuEntryViewModel(
                    "Show Details",
                    (element, state) => vdmViewModel.ShowDetailView((IContainer)element), 
                    (element, state) => true, 
                    (element, state) => IsApplicalbeForDetail(element))
                );
        }

        /// <summary>
        /// First sets the element's identifier as the matrix selection, then makes the runnable
        /// matrix the current view.
        /// </summary>
        private static void ShowElementsRunnables(VDMViewModel vdmViewModel, IInterfaceElement element)
        {
            var runnableView = vdmViewModel.Views.OfType<RunnableMatrixViewModelBuilder>().Single();
            runnableView.SelectedAtomicIdentifier = element.Identifier;

            vdmViewModel.CurrentView = runnableView;
        }

        private static bool SystemConstantsFilterOnlyRelevantForCertainToolsModelFilter(IModel model)
        {
            // This filter should always be possible to apply for the given model.
            if (model == null)
            {
                return true;
            }

            // Returns true only for model types that are not AUTOSAR components.
            return !model.Type.IsAutosarComponent();
        }

        private bool IsApplicalbeForDetail(IInterfaceElement element)
        {
            // Anything that is not an IContainer yields false before the component checks run.
            return element is IContainer component && IsApplicalbeForDetailInternal(component);
        }

        private bool IsApplicalbeForDetailInternal(IContainer component)
        {
            // AUTOSAR and undefined components give false, and every other container gives true.
            return !(component.IsAutosarComponent() || component.IsUndefinedComponent());
        }

        /// <summary>
        /// A group-level check: only AUTOSAR container groups qualify.
        /// </summary>
        private bool IsApplicalbeForComponentGroup(IContainerGroup component)
        {
            return component.IsAutosarComponent();
        }

        private bool IsApplicalbeForRunnable(IInterfaceElement element)
        {
            // Only atomic-component containers qualify, so composite or non-container elements
            // never offer "Show Runnables".
            return element is IContainer component && component.IsAtomicComponent();
        }
    }
}
