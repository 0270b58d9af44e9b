using System;
using System.Linq;
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Common;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.ViewModels
{
    /// <summary>
    /// Shows what the last model load reported: the number of warnings, and the warnings on request.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class StatusViewModel : ViewModelBase
    {
        private string _statusText;
        private string[] _warnings = new string[0];

        public StatusViewModel(IVDMWindowHelper windowHelper)
        {
            WindowHelper = windowHelper;
            ShowWarningsCommand = new DelegateCommand(ShowWarnings);
        }

        private IVDMWindowHelper WindowHelper { get; }

        public DelegateCommand ShowWarningsCommand { get; }

        public bool HasWarnings => _warnings.Any();

        public string StatusText
        {
            get => _statusText;
            private set
            {
                _statusText = value;
                RaisePropertyChanged(nameof(StatusText));
                RaisePropertyChanged(nameof(HasWarnings));
            }
        }

        public void ShowLoadArtifacts(ILoadArtifacts artifacts)
        {
            _warnings = artifacts?.Warnings.ToArray() ?? new string[0];
            StatusText = _warnings.Any() ? $"Model loaded with {_warnings.Length} warning(s)" : null;
        }

        private void ShowWarnings()
        {
            if (HasWarnings)
            {
                WindowHelper.ShowMessageBox(string.Join(Environment.NewLine, _warnings));
            }
        }
    }
}
