using System;
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;

namespace ValreRex.VDMUserControls.Controls
{
    /// <summary>
    /// A tool of the VDM toolbar that is enabled only for the views that support it.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class ViewDependentToolViewModel : ViewModelBase
    {
        private bool _isEnabled;

        public bool IsEnabled
        {
            get => _isEnabled;
            private set
            {
                _isEnabled = value;
                RaisePropertyChanged(nameof(IsEnabled));
            }
        }

        public void OnViewChanged(object sender, ViewChangedEventArgs eventArgs)
        {
            IsEnabled = eventArgs.View != null && IsEnabledForView(eventArgs.View);
        }

        protected abstract bool IsEnabledForView(IContentViewModelBuilder view);
    }
}
