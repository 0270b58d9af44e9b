using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Data;
using JetBrains.Annotations;
using ValreRex.Toolbox.DevTools.Common;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel.Containers;
using ValreRex.VDMCore.OverviewViewModel.Mappings;

namespace ValreRex.VDMCore.OverviewViewModel
{
    /// <summary>
    /// The view model for <see cref="Interfaces.IModel"/> that is passed to FullView and PreviewView.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ModelViewModel : EncapsulatedObjectViewModel<IModel>, ISearchableViewModel, IExportableRendered
    {
        private ObservableCollection<IContainerViewModel> _containerViewModels;
        private ObservableCollection<IMappingViewModel> _mappingViewModels;
        private CompositeCollection _containersAndMappings;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelViewModel"/> class.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="zoomHandler"></param>
        /// <param name="settings"></param>
        /// <param name="allowPreview"></param>
        /// <param name="generateFullView"></param>
        public ModelViewModel([NotNull] IModel model, [NotNull] ZoomHandler zoomHandler, Settings settings = null, bool allowPreview = true, Action generateFullView = null) : base(model, settings)
        {
            AllowPreview = allowPreview;
            GenerateFullView = generateFullView;
            ExportCommand = new DelegateCommand(InvokeExport);
            EmphasizeContainerCommand = new DelegateCommand<IContainerViewModel>(EmphasizeContainer);
            EmphasizeNothingCommand = new DelegateCommand(EmphasizeNothing);

            if (model?.ContainerGroup != null)
            {
                ContainerGroupViewModel = new ContainerGroupViewModel(model.ContainerGroup, Settings, model.AreElementsFilteredOut, generateFullView);
            }

            ZoomHandler = zoomHandler;

            ContainerContextMenuEntries = new List<IContextMenuEntryViewModel>();
            ContainerGroupContextMenuEntries = new List<IContextMenuEntryViewModel>();
            CurrentContextMenuEntries = new ObservableCollection<IContextMenuEntryViewModel>();
        }

        #region creating all the things!


        private IEnumerable<IContainerViewModel> BuildContainerViewModels()
        {
            if (EncapsulatedObject.ContainerGroup != null)
            {
                foreach (IContainer container in EncapsulatedObject.ContainerGroup.Containers)
                {
                    if (container is IContainerGroup group)
                    {
                        yield return new ContainerGroupViewModel(group, Settings, false, null);
                    }
                    else
                    {
                        yield return new ContainerViewModel(container, Settings);
                    }
                }
            }
        }

        private IEnumerable<IMappingViewModel> BuildMappingsViewModels()
        {
            if (EncapsulatedObject.Mappings != null)
            {
                foreach (IMapping mapping in EncapsulatedObject.Mappings)
                {
                    IContainerViewModel targetContainerViewModel = null;
                    IContainerViewModel sourceContainerViewModel = null;

                    if (mapping.SourceContainer != null)
                    {
                        sourceContainerViewModel = ContainerViewModels.FirstOrDefault(x => x.Container == mapping.SourceContainer);

                        if (ContainerGroupViewModel.Container == mapping.SourceContainer)
                        {
                            sourceContainerViewModel = ContainerGroupViewModel;
                        }

                        if (sourceContainerViewModel == null)
                        {
                            continue;
                        }
                    }

                    if (mapping.TargetContainer != null)
                    {
                        targetContainerViewModel = ContainerViewModels.FirstOrDefault(x => x.Container == mapping.TargetContainer);

                        if (ContainerGroupViewModel.Container == mapping.TargetContainer)
                        {
                            targetContainerViewModel = ContainerGroupViewModel;
                        }

                        if (targetContainerViewModel == null)
                        {
                            continue;
                        }
                    }

                    if (targetContainerViewModel == null && sourceContainerViewModel == null)
                    {
                        continue;
                    }

                    if (targetContainerViewModel == ContainerGroupViewModel && sourceContainerViewModel == ContainerGroupViewModel)
                    {
                        continue;
                    }

                    if (mapping is IMappingGroup singleMapping)
                    {
                        yield return new MappingGroupViewModel(singleMapping, targetContainerViewModel, sourceContainerViewModel, Settings);
                    }
                    else
                    {
                        yield return new SingleMappingViewModel((ISingleMapping)mapping, targetContainerViewModel, sourceContainerViewModel, Settings);
                    }
                }
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets the child <see cref="Containers.IContainerViewModel"/> view model.
        /// </summary>
        [NotNull]
        public IContainerViewModel ContainerGroupViewModel { get; }

        /// <summary>
        /// Gets the child <see cref="Containers.IContainerViewModel"/> view models.
        /// </summary>
        [NotNull]
        public ObservableCollection<IContainerViewModel> ContainerViewModels
        {
            get
            {
                if (this._containerViewModels == null)
                {
                    this._containerViewModels = new ObservableCollection<IContainerViewModel>(BuildContainerViewModels());
                }
                return this._containerViewModels;
            }
        }

        /// <summary>
        /// Gets the child <see cref="Mappings.IMappingViewModel"/> view models.
        /// </summary>
        [NotNull]
        public ObservableCollection<IMappingViewModel> MappingViewModels
        {
            get
            {
                if (this._mappingViewModels == null)
                {
                    this._mappingViewModels = new ObservableCollection<IMappingViewModel>(BuildMappingsViewModels());
                }
                return this._mappingViewModels;
            }
        }

        /// <summary>
        /// Gets the containers and mappings.
        /// </summary>
        /// <value>
        /// The containers and mappings.
        /// </value>
        [NotNull]
        public CompositeCollection ContainersAndMappings
        {
            get
            {
                if (this._containersAndMappings == null)
                {
                    this._containersAndMappings = new CompositeCollection();
                    this._containersAndMappings.Add(new CollectionContainer { Collection = ContainerViewModels });
                    this._containersAndMappings.Add(new CollectionContainer { Collection = MappingViewModels });
                }
                return this._containersAndMappings;
            }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        [NotNull]
        public string Name => EncapsulatedObject.Name;
        
        /// <summary>
        /// Gets the zoom handler
        /// </summary>
        [NotNull]
        public ZoomHandler ZoomHandler { get; }

        /// <summary>
        /// Gets or sets the size of the diagram.
        /// </summary>
        /// <value>
        /// The size.
        /// </value>
        public Size Size { get; set; }

        /// <summary>
        /// Gets or sets the diagram margin.
        /// </summary>
        /// <value>
        /// The margin.
        /// </value>
        public Thickness Margin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ready to be exported by the automatic export mechanism, available through  <see cref="ValreRex.VDMCore.Api"/>.
        /// </summary>
        public bool ExportOnRendered { get; set; }

        /// <summary>
        /// Gets a value indicating whether a preview of this <see cref="ModelViewModel"/> should be created.
        /// </summary>
        public bool AllowPreview { get; }

        /// <summary>
        /// Called when [generate full view].
        /// </summary>
        [CanBeNull]
        private Action GenerateFullView { get; }

        #endregion

        #region command: context menus

        /// <summary>
        /// Gets the container context menu entries.
        /// </summary>
        /// <value>
        /// The container context menu entries.
        /// </value>
        public List<IContextMenuEntryViewModel> ContainerContextMenuEntries { get; }

        /// <summary>
        /// Gets the container group context menu entries.
        /// </summary>
        /// <value>
        /// The container group context menu entries.
        /// </value>
        public List<IContextMenuEntryViewModel> ContainerGroupContextMenuEntries { get; }

        /// <summary>
        /// Gets the current context menu entries.
        /// </summary>
        /// <value>
        /// The current context menu entries.
        /// </value>
        public ObservableCollection<IContextMenuEntryViewModel> CurrentContextMenuEntries { get; }
        #endregion command: context menus

        #region command: export

        /// <summary>
        /// Gets or sets the export command.
        /// </summary>
        /// <value>
        /// The export command.
        /// </value>
        public DelegateCommand ExportCommand { get; set; }

        private void InvokeExport()
        {
            Export?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region command: EmphasizeContainerCommand

        /// <summary>
        /// Gets the EmphasizeContainer command.
        /// </summary>
        [NotNull]
        public DelegateCommand<IContainerViewModel> EmphasizeContainerCommand { get; }
        
        private void EmphasizeContainer([NotNull] IContainerViewModel viewModel)
        {
            EmphasizeContainerAndConnectedMappings(viewModel.Container.Identifier);
        }

        /// <summary>
        /// Emphasizes the container and connected mappings by fading all others
        /// </summary>
        /// <param name="containerToEmphasizeIdentifier">The container to emphasize identifier.</param>
        public void EmphasizeContainerAndConnectedMappings([NotNull] string containerToEmphasizeIdentifier)
        {
            foreach (IContainerViewModel model in ContainerViewModels)
            {
                model.IsFaded = model.Container.Identifier != containerToEmphasizeIdentifier;
            }

            foreach (IMappingViewModel model in MappingViewModels)
            {
                model.IsFaded = model.SourceContainerViewModel?.Container.Identifier != containerToEmphasizeIdentifier &&
                                model.TargetContainerViewModel?.Container.Identifier != containerToEmphasizeIdentifier;
            }
        }

        /// <summary>
        /// Gets or sets the emphasize nothing command.
        /// </summary>
        public DelegateCommand EmphasizeNothingCommand { get; set; }

        private void EmphasizeNothing()
        {
            foreach (IContainerViewModel model in ContainerViewModels)
            {
                model.IsFaded = false;
            }

            foreach (IMappingViewModel model in MappingViewModels)
            {
                model.IsFaded = false;
            }
        }

        #endregion

        #region events

        /// <summary>
        /// Occurs when an export is invoked.
        /// </summary>
        public event EventHandler Export;

        #endregion events

        #region Button Events

        /// <summary>
        /// Called when the search text changes.
        /// </summary>
        /// <param name="searchText">The search text.</param>
        public void Search(string searchText)
        {
            if (string.IsNullOrEmpty(searchText))
            {
                ResetHighlights();
                return;
            }

            HighlightContainersAndMappings(searchText);
        }

        /// <summary>
        /// Resets the view.
        /// </summary>
        public void ResetView()
        {
            ZoomHandler.Reset();
        }

        /// <summary>
        /// Prepares the context menu for  <see cref="IContainerViewModel"/>
        /// </summary>
        /// <param name="container">The container.</param>
        public bool PrepareContextMenu(IContainerViewModel container)
        {
            CurrentContextMenuEntries.Clear();

            foreach (IContextMenuEntryViewModel current in ContainerContextMenuEntries)
            {
                if (current.IsEntryAvailable(container.Container, container))
                {
                    CurrentContextMenuEntries.Add(current);
                }
            }

            if (container is ContainerGroupViewModel actualContainer)
            {
                foreach (IContextMenuEntryViewModel current in ContainerGroupContextMenuEntries)
                {
                    if (current.IsEntryAvailable(actualContainer.Container, actualContainer))
                    {
                        CurrentContextMenuEntries.Add(current);
                    }
                }
            }

            return CurrentContextMenuEntries.Any();
        }
        #endregion Button Events


        #region Helper Methods

        private void ResetHighlights()
        {
            foreach (IContainerViewModel current in ContainerViewModels)
            {
                current.IsHighlighted = false;
            }
            foreach (IMappingViewModel current in MappingViewModels)
            {
                current.IsHighlighted = false;
            }
        }

        private void HighlightContainersAndMappings(string searchString)
        {
            var wildCard = new Wildcard(searchString, true);

            foreach (IContainerViewModel current in ContainerViewModels)
            {
                current.IsHighlighted = wildCard.IsMatch(current.Name);
            }

            foreach (IMappingViewModel current in MappingViewModels)
            {
                current.IsHighlighted = wildCard.IsMatch(current.DisplayText);
            }
        }

        #endregion Helper Methods
    }
}
