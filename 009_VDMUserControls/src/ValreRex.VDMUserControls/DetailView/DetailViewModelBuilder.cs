/*
 * Creates and initializes DetailViewModel instances for a model and keeps the last choices made in
 * them. Build constructs the view model with the builder's dependencies and hands it two private
 * callbacks. Initialize, which must follow Build, then opens the content for
 * CentralContainerIdentifier. Because the view model reports central container and
 * ShowMappingNames changes back through those callbacks, the next Build and Initialize start from
 * the values last used.
 */
using System;
using System.Reflection;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.DetailView
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class DetailViewModelBuilder : HideableViewModelBuilder, IContentViewModelBuilder
    {
        /// <summary>
        /// Used as ViewIdentifier whenever the constructor receives no identifier.
        /// </summary>
        public static readonly Guid DetailIdentifier = new Guid("42977bdb-17e2-462f-8832-f7387fb9c95a");
        
        public string DisplayText   { get; }
        public string Description   { get; }
        public Guid   ViewIdentifier  { get; }
        
        /// <summary>
        /// These fixed capabilities say the detail view can be zoomed and exported to SVG. It
        /// cannot be searched or exported to Excel, and it has no hideable mapping labels.
        /// </summary>
        public bool IsSearchable         => false;
        public bool IsZoomable           => true;
        public bool CanBeExportedToSvg   => true;
        public bool CanBeExportedToExcel => false;
        public bool HasHidableMappingLabels => false;
        public bool IsActiveRootGroupRelevant => false;
        
        public string InitializingProgressText => "Generating Detail view...";
        public string InitializingErrorText    => "Generation of Detail view failed";

        public ISignalFinder     SignalFinder  { get; }
        private ICascadeGenerator CascadeGenerator  { get; }
        private IBackgroundExecutor BackgroundExecutor { get; }
        private ZoomHandler ZoomHandler { get; }
        public string CentralContainerIdentifier { get; set; }
        
        private bool ShowMappingNames { get; set; }

        public DetailViewModelBuilder(
            ISignalFinder       signalFinder,
            ICascadeGenerator   cascadeGenerator,
            IBackgroundExecutor backgroundExecutor,
            ZoomHandler         zoomHandler,
            string          displayText,
            string          description        = null,
            Guid?           detailViewIdentifier = null)
        {
            // An empty display text is rejected too, and both cases throw ArgumentNullException.
            if(string.IsNullOrEmpty(displayText))
                throw new ArgumentNullException(nameof(displayText), "DisplayText must not be null.");
            
            SignalFinder      = signalFinder;
            CascadeGenerator  = cascadeGenerator;
            BackgroundExecutor = backgroundExecutor;
            ZoomHandler       = zoomHandler;
            DisplayText       = displayText;
            Description       = description;
            ViewIdentifier    = detailViewIdentifier ?? DetailIdentifier;
            // Mapping names are shown until a view model reports otherwise.
            ShowMappingNames = true;
        }
        
        public object Build(IModel model)
        {
            // The DetailViewModel constructor immediately calls OnShowMappingNamesChanged with
            // ShowMappingNames, which writes the same value back here.
            return new DetailViewModel(
                model, 
                SignalFinder, 
                CascadeGenerator, 
                BackgroundExecutor, 
                ZoomHandler, 
                OnCentralContainerChanged, 
                OnShowMappingNamesChanged, 
                Settings, 
                ShowMappingNames);
        }
        
        public object Initialize(object uninitializedViewModel)
        {
            // Anything other than a DetailViewModel, such as the result of another builder, throws
            // ArgumentException.
            if(!(uninitializedViewModel is DetailViewModel viewModel))
                throw new ArgumentException("The uninitialized ViewModel must be a DetailViewModel.");

            viewModel.Initialize(CentralContainerIdentifier);
            return viewModel;
        }
        
        public void RegisterContextMenuEntry(Type interfaceElementType, IContextMenuEntryViewModel contextMenuEntry)
        {
            // Always throws, whatever the type or entry.
            throw new NotImplementedException("The Detail view doesn't support registering context menu entries at the moment.");
        }

        private void OnCentralContainerChanged(ContainerDisplayViewModel centralContainer)
        {
            // A null container clears the stored identifier, so the next Initialize passes null to
            // the view model.
            CentralContainerIdentifier = centralContainer?.Container.Identifier;
        }

        private void OnShowMappingNamesChanged(bool showMappingNames)
        {
            ShowMappingNames = showMappingNames;
        }
    }
}
