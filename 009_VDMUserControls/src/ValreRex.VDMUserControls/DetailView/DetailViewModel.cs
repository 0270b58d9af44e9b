/*
 * Holds the state of the detail view for one model: the list of central containers that can be
 * picked, and the content view models opened on them. Initialize must run once after construction.
 * It first lists the available central containers from the signal finder, then opens a first
 * content view model for the requested identifier. Each entry of that list carries
 * AddContentViewModel as its action, which opens another content view model for that container,
 * and RemoveCommand drops one again. Changes of the central container and of ShowMappingNames go
 * out through the callbacks passed in, so the owner sees them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Input;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Helper;
using ValreRex.VDMUserControls.ViewModels;

namespace ValreRex.VDMUserControls.DetailView
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class DetailViewModel : ViewModelBase, IExportableRendered
    {
        private bool _showMappingNames;

        public DetailViewModel(
            IModel             underlyingModel,
            ISignalFinder      signalFinder,
            ICascadeGenerator  cascadeGenerator,
            IBackgroundExecutor backgroundExecutor,
            ZoomHandler        zoomHandler,
            Action<ContainerDisplayViewModel> onCentralContainerChanged,
            Action<bool> onShowMappingNamesChanged,
            Settings settings = null,
            bool showMappingNames = true)
        {
            SignalFinder          = signalFinder;
            BackgroundExecutor    = backgroundExecutor;
            CascadeGenerator      = cascadeGenerator;
            UnderlyingModel       = underlyingModel;
            OnCentralContainerChanged = onCentralContainerChanged;
            OnShowMappingNamesChanged = onShowMappingNamesChanged;
            Settings              = settings;
            // The setter runs here, so OnShowMappingNamesChanged is called during construction. It
            // has to be assigned before this line and must not be null.
            ShowMappingNames = showMappingNames;
            ZoomHandler           = zoomHandler;

            ContentViewModels          = new ObservableCollection<DetailContentViewModel>();
            AvailableCentralContainers = new ObservableCollection<ContainerWithCommandViewModel>();
            ExportCommand              = new DelegateCommand(InvokeExport);
            RemoveCommand = new DelegateCommand<DetailContentViewModel>(Remove);
        }

        private ISignalFinder       SignalFinder       { get; }
        private IBackgroundExecutor BackgroundExecutor { get; }
        private ICascadeGenerator   CascadeGenerator   { get; }

        public ZoomHandler       ZoomHandler       { get; }
        public IModel            UnderlyingModel   { get; }
        public bool              ExportOnRendered  { get; set; }

        private Action<ContainerDisplayViewModel> OnCentralContainerChanged { get; }
        private Action<bool> OnShowMappingNamesChanged { get; }

        private Settings Settings { get; }

        public bool ShowMappingNames
        {
            get => _showMappingNames;
            // There is no equality check: every assignment, even of the same value, calls the
            // callback before raising PropertyChanged.
            set
            {
                _showMappingNames = value;
                OnShowMappingNamesChanged(value);
                RaisePropertyChanged();
            }
        }

        public ObservableCollection<DetailContentViewModel>      ContentViewModels          { get; }
        public ObservableCollection<ContainerWithCommandViewModel> AvailableCentralContainers { get; }

        public DelegateCommand ExportCommand { get; set; }

        private void InvokeExport()
        {
            // Only raises Export, and with no subscriber nothing happens. The export work itself
            // is left to the handler.
            Export?.Invoke(this, EventArgs.Empty);
        }

        public ICommand RemoveCommand { get; }

        /// <summary>
        /// A view model that is not in the list is ignored.
        /// </summary>
        private void Remove(DetailContentViewModel toRemove) => ContentViewModels.Remove(toRemove);

        public event EventHandler Export;

        public void Initialize(string centralContainerToSelectIdentifier)
        {
            // Order matters: AddContentViewModel reads AvailableCentralContainers, so the list has
            // to be filled before the first content view model is made.
            FillAvailableCentralContainers();
            AddContentViewModel(centralContainerToSelectIdentifier);
        }

        public void ResetView()
        {
            ZoomHandler.Reset();
        }

        private void FillAvailableCentralContainers()
        {
            // ToArray builds each ContainerDisplayViewModel once. The outer Select stays lazy and
            // creates the command wrappers only when it is enumerated.
            var centralContainers = SignalFinder.GetAvailableCentralContainers(UnderlyingModel)
                                                .Select(x => new ContainerDisplayViewModel(x, Settings))
                                                .ToArray()
                                                .Select(
                                                        x => new ContainerWithCommandViewModel(
                                                            x,
                                                            AddContentViewModel));

            // Clearing first makes a repeated fill replace the list instead of appending
            // duplicates.
            AvailableCentralContainers.Clear();
            AvailableCentralContainers.AddRange(centralContainers);
        }

        private void AddContentViewModel(ContainerDisplayViewModel viewModel)
        {
            AddContentViewModel(viewModel.Container.Identifier);
        }

        private void AddContentViewModel(string centralContainerToSelectIdentifier)
        {
            // This Select is lazy over the observable collection. The content view model therefore
            // sees the list as it is when it enumerates it, not a snapshot taken here.
            var availableCentralContainers = AvailableCentralContainers.Select(x => x.Container);

            var contentViewModel = new DetailContentViewModel(
                UnderlyingModel, 
                SignalFinder, 
                CascadeGenerator, 
                BackgroundExecutor,
                OnCentralContainerChanged, 
                Settings);

            contentViewModel.Initialize(centralContainerToSelectIdentifier, availableCentralContainers);

            ContentViewModels.Add(contentViewModel);
        }
    }
}
