using System;
using System.Collections.Generic;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.GraphVizLayoutGeneration;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.Overview.ViewModels
{
    /// <summary>
    /// Builds the overview: the <see cref="ModelViewModel"/> of the model, laid out by the registered layout generator,
    /// with the registered context menu entries. Keeps the overviews of the visited groups until the model or the filters change.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class OverviewViewModelBuilder : HideableViewModelBuilder, IContentViewModelBuilder, ICachableViewModelBuilder
    {
        public static readonly Guid OverviewIdentifier = new Guid("c8d3a5e4-3f0b-4b6a-9d0e-5a1d2b7f4c61");

        private readonly List<Tuple<Type, IContextMenuEntryViewModel>> _contextMenuEntries = new List<Tuple<Type, IContextMenuEntryViewModel>>();
        private readonly Dictionary<string, ModelViewModel> _cache = new Dictionary<string, ModelViewModel>();
        private bool _allowPreview = true;

        public OverviewViewModelBuilder(ILayoutGenerator layoutGenerator, ZoomHandler zoomHandler, string displayText, string description, Action applyFilterAndShow)
        {
            if (string.IsNullOrEmpty(displayText))
            {
                throw new ArgumentNullException(nameof(displayText), "DisplayText must not be null.");
            }

            LayoutGenerator = layoutGenerator;
            ZoomHandler = zoomHandler;
            DisplayText = displayText;
            Description = description;
            ApplyFilterAndShow = applyFilterAndShow;
        }

        private ILayoutGenerator LayoutGenerator { get; }
        private ZoomHandler ZoomHandler { get; }
        private Action ApplyFilterAndShow { get; }

        /// <summary>
        /// The container emphasized in the next overview that is shown.
        /// </summary>
        public string ContainerToEmphasizeIdentifier { get; set; }

        public string DisplayText { get; }
        public string Description { get; }
        public Guid ViewIdentifier => OverviewIdentifier;

        public bool IsSearchable => true;
        public bool IsZoomable => true;
        public bool CanBeExportedToSvg => true;
        public bool CanBeExportedToExcel => false;
        public bool HasHidableMappingLabels => true;
        public bool IsActiveRootGroupRelevant => true;

        public string InitializingProgressText => "Generating layout...";
        public string InitializingErrorText => "Layout generation failed";

        public object Build(IModel model)
        {
            var modelViewModel = new ModelViewModel(model, ZoomHandler, Settings, _allowPreview, GenerateFullView);
            _allowPreview = true;

            foreach (var entry in _contextMenuEntries)
            {
                if (typeof(IContainerGroup).IsAssignableFrom(entry.Item1))
                {
                    modelViewModel.ContainerGroupContextMenuEntries.Add(entry.Item2);
                }
                else
                {
                    modelViewModel.ContainerContextMenuEntries.Add(entry.Item2);
                }
            }

            return modelViewModel;
        }

        public object Initialize(object uninitializedViewModel)
        {
            if (!(uninitializedViewModel is ModelViewModel modelViewModel))
            {
                throw new ArgumentException($"The uninitialized ViewModel must be a {nameof(ModelViewModel)}.");
            }

            var layoutedViewModel = LayoutGenerator.GenerateInitialLayout(modelViewModel);
            if (ContainerToEmphasizeIdentifier != null)
            {
                layoutedViewModel.EmphasizeContainerAndConnectedMappings(ContainerToEmphasizeIdentifier);
                ContainerToEmphasizeIdentifier = null;
            }

            return layoutedViewModel;
        }

        public void RegisterContextMenuEntry(Type interfaceElementType, IContextMenuEntryViewModel contextMenuEntry)
        {
            _contextMenuEntries.Add(new Tuple<Type, IContextMenuEntryViewModel>(interfaceElementType, contextMenuEntry));
        }

        public void CacheCurrentViewModel(object viewModel)
        {
            if (viewModel is ModelViewModel modelViewModel && modelViewModel.EncapsulatedObject.ContainerGroup != null)
            {
                _cache[modelViewModel.EncapsulatedObject.ContainerGroup.Identifier] = modelViewModel;
            }
        }

        public void ClearViewModelCache()
        {
            _cache.Clear();
        }

        public bool TryGetViewModelFromCache(IModel model, IContainerGroup activeRootGroup, out object viewModel)
        {
            var rootGroup = model.FindActiveRootGroup(activeRootGroup);
            ModelViewModel cachedViewModel = null;
            var found = rootGroup != null && _cache.TryGetValue(rootGroup.Identifier, out cachedViewModel);
            viewModel = cachedViewModel;
            return found;
        }

        private void GenerateFullView()
        {
            _allowPreview = false;
            ClearViewModelCache();
            ApplyFilterAndShow();
        }
    }
}
