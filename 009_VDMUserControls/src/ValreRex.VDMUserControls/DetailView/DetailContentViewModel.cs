/*
 * Drives a detail view where the user picks a central container, then one of the containers
 * connected to it, and sees a cascade generated for that choice. Selecting a central container
 * notifies the owner through a callback, rebuilds the connected list from the signal finder and
 * preselects the All entry. Selecting a connected container hands cascade generation to the
 * background executor, which publishes the result through a UI-side action. Initialize fills the
 * central list and starts this chain; until it is called, both lists are empty and
 * CascadeViewModel is null.
 */
using ValreRex.VDMUserControls.Helper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using ValreRex.CascadeUserControl.ViewModel;
using ValreRex.Toolbox.DevTools.Extensions;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.ViewModels;


namespace ValreRex.VDMUserControls.DetailView
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class DetailContentViewModel : ViewModelBase
    {
        private CascadeViewModel _cascadeViewModel;
        private ContainerDisplayViewModel _selectedCentralContainer;
        private ContainerDisplayViewModel _selectedConnectedContainer;

        public DetailContentViewModel(
            IModel underlyingModel,
            ISignalFinder signalFinder,
            ICascadeGenerator cascadeGenerator,
            IBackgroundExecutor backgroundExecutor,
            Action<ContainerDisplayViewModel> onCentralContainerChanged,
            Settings settings)
        {
            SignalFinder = signalFinder;
            CascadeGenerator = cascadeGenerator;
            BackgroundExecutor = backgroundExecutor;
            UnderlyingModel = underlyingModel;
            Settings = settings;
            OnCentralContainerChanged = onCentralContainerChanged;

            AvailableCentralContainers = new ObservableCollection<ContainerDisplayViewModel>();

            AvailableConnectedContainers = new ObservableCollection<ContainerDisplayViewModel>();

            // The command argument is a view element whose CustomData carries the container to
            // switch to; any other argument is ignored.
            SwitchCentralContainerCommand = new DelegateCommand<ContentViewModel>(SwitchCentralContainer);
        }

        private ISignalFinder SignalFinder { get; }

        private ICascadeGenerator CascadeGenerator { get; }

        private IBackgroundExecutor BackgroundExecutor { get; }

        private IModel UnderlyingModel { get; }

        private Action<ContainerDisplayViewModel> OnCentralContainerChanged { get; }

        private Settings Settings { get; }

        public CascadeViewModel CascadeViewModel
        {
            get => _cascadeViewModel;
            private set
            {
                if (_cascadeViewModel == value)
                {
                    return;
                }

                _cascadeViewModel = value;
                RaisePropertyChanged();
            }
        }

        public ContainerDisplayViewModel SelectedCentralContainer
        {
            get => _selectedCentralContainer;
            set
            {
                if (_selectedCentralContainer == value)
                {
                    return;
                }

                _selectedCentralContainer = value;
                RaisePropertyChanged();
                // The callback runs on every change, including a change to null, and before the
                // connected list is rebuilt.
                OnCentralContainerChanged.Invoke(value);
                
                // This reset ends by selecting a connected entry, which is what starts a new
                // cascade build for the new central container.
                ResetAvailableConnectedContainersForCurrentContainer();
            }
        }

        public ContainerDisplayViewModel SelectedConnectedContainer
        {
            get => _selectedConnectedContainer;
            set
            {
                if (_selectedConnectedContainer == value)
                {
                    return;
                }

                _selectedConnectedContainer = value;
                RaisePropertyChanged();
                
                InitializeCascadeViewModel();
            }
        }

        public ObservableCollection<ContainerDisplayViewModel> AvailableCentralContainers { get; }

        public ObservableCollection<ContainerDisplayViewModel> AvailableConnectedContainers { get; }

        public DelegateCommand<ContentViewModel> SwitchCentralContainerCommand { get; set; }

        private void SwitchCentralContainer(ContentViewModel viewModel)
        {
            if (viewModel?.CustomData is IContainer container)
            {
                // A container missing from the list yields null, which clears the central
                // selection and empties the connected list.
                SelectedCentralContainer = AvailableCentralContainers.FirstOrDefault(x => x.Container == container);
            }
        }

        public void Initialize(string centralContainerToSelectIdentifier, IEnumerable<ContainerDisplayViewModel> availableCentralContainers)
        {
            AvailableCentralContainers.Clear();
            // The list is rebuilt in place rather than replaced, because the property has no
            // setter and bound views keep the same collection instance.
            AvailableCentralContainers.AddRange(availableCentralContainers);

            ContainerDisplayViewModel containerToSelect;
            if (!string.IsNullOrEmpty(centralContainerToSelectIdentifier))
            {
                // Example: identifier "A" with no match falls back to the first entry; an empty
                // list gives null in either branch.
                containerToSelect = AvailableCentralContainers
                                        .FirstOrDefault(x => x.Container.Identifier == centralContainerToSelectIdentifier)
                                    ?? AvailableCentralContainers.FirstOrDefault();
            }
            else
            {
                containerToSelect = AvailableCentralContainers.FirstOrDefault();
            }

            SelectedCentralContainer = containerToSelect;
        }

        private void ResetAvailableConnectedContainersForCurrentContainer()
        {
            AvailableConnectedContainers.Clear();
            // Clearing first makes the later assignment of All count as a change even if All was
            // already selected, so the cascade is always rebuilt. If the old selection was not
            // null, this null assignment starts a build of its own.
            SelectedConnectedContainer = null;
            if (SelectedCentralContainer == null)
            {
                return;
            }

            // Each connected container is wrapped with a null second argument; the query runs only
            // when AddRange enumerates it.
            var connectedContainers = SignalFinder
                .GetConnectedContainers(SelectedCentralContainer.Container, UnderlyingModel)
                .Select(x => new ContainerDisplayViewModel(x, null));

            // All is placed first, ahead of the containers found for the central one.
            AvailableConnectedContainers.Add(ContainerDisplayViewModel.All);
            AvailableConnectedContainers.AddRange(connectedContainers);
            
            SelectedConnectedContainer = ContainerDisplayViewModel.All;
        }

        private void InitializeCascadeViewModel()
        {
            // This local is shared by both delegates: the background action writes it, and the UI
            // action reads it. A null result leaves the cascade that is already shown in place.
            CascadeViewModel cascadeViewModel = null;
            Action backgroundAction = () => { cascadeViewModel = CreateCascadeViewModel(); };
            Action uiAction = () =>
            {
                if (cascadeViewModel != null)
                {
                    CascadeViewModel = cascadeViewModel;
                }
            };

            BackgroundExecutor
                .ExecuteBackgroundTask("Initializing Detail view ...", backgroundAction, uiAction, "Detail view initialization failed");
        }

        private CascadeViewModel CreateCascadeViewModel()
        {
            var centralContainer = SelectedCentralContainer?.Container;
            var connectedContainer = SelectedConnectedContainer?.Container;

            // Without a central container there is nothing to build, so the UI action keeps the
            // current cascade.
            if (centralContainer == null)
            {
                return null;
            }

            // The connected value is null when the selection is null or its container is null; the
            // cascade then covers the central container alone.
            if (connectedContainer == null)
            {
                return CascadeGenerator.GenerateForContainer(centralContainer, UnderlyingModel, Settings);
            }
            
            return CascadeGenerator
                .GenerateForContainerAndSingleConnectedContainer(centralContainer, connectedContainer, UnderlyingModel, Settings);
        }
    }
}
