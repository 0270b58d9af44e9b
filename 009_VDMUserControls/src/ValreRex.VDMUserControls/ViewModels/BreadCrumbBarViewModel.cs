using System;
using System.Collections.ObjectModel;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// The path from the root group to the active root group; a click on a group shows it.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class BreadCrumbBarViewModel
    {
        private IModel _model;
        private IContainerGroup _activeRootGroup;
        private Settings _settings;

        public BreadCrumbBarViewModel(Action<IContainer> showGroup, Settings settings)
        {
            ShowGroup = showGroup;
            _settings = settings;
            Items = new ObservableCollection<BreadCrumbViewModel>();
        }

        private Action<IContainer> ShowGroup { get; }

        public ObservableCollection<BreadCrumbViewModel> Items { get; }

        public void NotifyThatModelChanged(IModel model, IContainerGroup activeRootGroup)
        {
            _model = model;
            _activeRootGroup = activeRootGroup;
            Refresh();
        }

        public void NotifyThatSettingsChanged(Settings settings)
        {
            _settings = settings;
            Refresh();
        }

        private void Refresh()
        {
            Items.Clear();
            if (_model?.ContainerGroup == null)
            {
                return;
            }

            var activeRootGroup = _model.FindActiveRootGroup(_activeRootGroup);
            var path = activeRootGroup.GetParentsIncludingSelf(_model);
            foreach (var group in path)
            {
                Items.Add(new BreadCrumbViewModel(group.GetDisplayName(_settings), new DelegateCommand(() => ShowGroup(group))));
            }
        }
    }

    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class BreadCrumbViewModel
    {
        public BreadCrumbViewModel(string displayText, DelegateCommand command)
        {
            DisplayText = displayText;
            Command = command;
        }

        public string DisplayText { get; }

        public DelegateCommand Command { get; }
    }
}
