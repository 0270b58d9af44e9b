using System;
using System.Windows;
using System.Windows.Controls;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.FilterFramework;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Common;
using ValreRex.VDMUserControls.Filters;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls
{
    /// <summary>
    /// A UI interface for the VDM: a host configures the VDM control through it.
    /// </summary>
    public interface IVdmUiInterface
    {
        /// <summary>The window helper used when the host gives none.</summary>
        IVDMWindowHelper DefaultWindowHelper { get; }

        /// <summary>The error handler used when the host gives none.</summary>
        IErrorHandler DefaultErrorHandler { get; }

        /// <summary>The background executor of the control.</summary>
        IBackgroundExecutor DefaultBackgroundExecutor { get; }

        /// <summary>The zoom handler used when the host gives none.</summary>
        ZoomHandler DefaultZoomHandler { get; }

        /// <summary>Sets the text in front of the model name in the title.</summary>
        void SetTitlePrefix(string prefix);

        /// <summary>Adds a toolbar.</summary>
        void AddToolbar(IToolbarViewModel toolbarViewModel);

        /// <summary>Adds a view.</summary>
        void AddView(IContentViewModelBuilder contentViewModelBuilder);

        /// <summary>Sets the view shown first.</summary>
        void SetStartupView(IContentViewModelBuilder startupView);

        /// <summary>Sets the view shown first.</summary>
        void SetStartupView(Guid startupViewIdentifier);

        /// <summary>Adds a use case.</summary>
        void AddUseCase(IUseCaseViewModel useCase);

        /// <summary>Sets the use case loaded first.</summary>
        void SetStartupUseCase(IUseCaseViewModel startupUseCase);

        /// <summary>Shows or hides the use cases.</summary>
        void SetAreUseCasesVisible(bool areUseCasesVisible);

        /// <summary>Adds a resource dictionary to the control.</summary>
        void AddResourceDictionary(ResourceDictionary resourceDictionary);

        /// <summary>Adds a custom filter.</summary>
        void AddToolSpecificFilter(IFilter filter);

        /// <summary>Adds a tool-specific filter.</summary>
        void AddToolSpecificFilter(IToolSpecificFilterViewModel filterViewModel);

        /// <summary>Adds a loader for dropped files.</summary>
        void AddFileLoader(IFileLoader fileLoader);

        /// <summary>Sets the data provider handed to the filters.</summary>
        void SetDataProvider(IDataProvider dataProvider);

        /// <summary>Sets the error handler.</summary>
        void SetErrorHandler(IErrorHandler errorHandler);

        /// <summary>Sets the filters.</summary>
        void SetFilterViewModelsState(IFilterViewModelsState filterViewModelsState);

        /// <summary>Loads a model as soon as the control is loaded.</summary>
        void EnableModelLoadingOnStart(IModelLoader modelLoader);

        /// <summary>Exports the overview to SVG once it is rendered.</summary>
        void EnableSvgExportOnOverviewRendered(string exportPath);

        /// <summary>Registers a dependency of the given type.</summary>
        void RegisterDependency<T>(object dependency);

        /// <summary>Registers a context menu entry in a view.</summary>
        void RegisterContextMenuEntry<TInterfaceElement>(Guid viewIdentifier, IContextMenuEntryViewModel contextMenuEntry)
            where TInterfaceElement : IInterfaceElement;

        /// <summary>Registers a context menu entry in a view, created with the view model.</summary>
        void RegisterContextMenuEntry<TInterfaceElement>(Guid viewIdentifier, Func<VDMViewModel, IContextMenuEntryViewModel> createContextMenuEntry)
            where TInterfaceElement : IInterfaceElement;

        /// <summary>Creates the VDM control.</summary>
        UserControl GetVdmControl();

        /// <summary>Creates a window holding the VDM control.</summary>
        Window GetVdmWindow();
    }
}
