using System;
using System.Reflection;
using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.ViewModels
{
    /// <inheritdoc cref="ISettingsViewModel" />
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class SettingsViewModel : ViewModelBase, ISettingsViewModel
    {
        private bool _showMappingLabels;
        private bool _showVersionNumbers;
        private bool _canHideMappingLabels;

        public event EventHandler<Settings> SettingsChanged;

        public bool ShowMappingLabels
        {
            get => _showMappingLabels;
            set
            {
                _showMappingLabels = value;
                RaisePropertyChanged(nameof(ShowMappingLabels));
                SettingsChanged?.Invoke(this, GetSettings());
            }
        }

        public bool ShowVersionNumbers
        {
            get => _showVersionNumbers;
            set
            {
                _showVersionNumbers = value;
                RaisePropertyChanged(nameof(ShowVersionNumbers));
                SettingsChanged?.Invoke(this, GetSettings());
            }
        }

        public bool CanHideMappingLabels
        {
            get => _canHideMappingLabels;
            private set
            {
                _canHideMappingLabels = value;
                RaisePropertyChanged(nameof(CanHideMappingLabels));
            }
        }

        public Settings GetSettings()
        {
            return new Settings { ShowMappingLabels = ShowMappingLabels, ShowVersionNumbers = ShowVersionNumbers };
        }

        public void OnModelChanged(object sender, ModelChangedEventArgs eventArgs)
        {
        }

        public void OnViewChanged(object sender, ViewChangedEventArgs eventArgs)
        {
            CanHideMappingLabels = eventArgs.View?.HasHidableMappingLabels ?? false;
        }
    }
}
