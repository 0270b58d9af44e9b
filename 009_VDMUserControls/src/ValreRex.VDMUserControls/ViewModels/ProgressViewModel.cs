/*
 * Holds the busy state for a progress display: whether work is running, whether input is allowed,
 * and the message shown. OnProgressStarted and OnProgressFinished have event-handler signatures
 * and are internal, so they are wired up inside this assembly. Each property raises change
 * notification only when its value actually changes.
 */
using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class ProgressViewModel : ViewModelBase
    {
        #region Private fields

        private bool _isWorking;
        private bool _isEnabled;
        private string _progressText;

        #endregion

        public ProgressViewModel()
        {
            _isWorking = false;
            _isEnabled = true;
            _progressText = null;
        }

        #region Public properties

        public bool IsWorking
        {
            get { return _isWorking; }
            set
            {
                if (_isWorking == value)
                    return;
                _isWorking = value;
                RaisePropertyChanged(nameof(IsWorking));
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                if (_isEnabled == value)
                    return;
                _isEnabled = value;
                RaisePropertyChanged(nameof(IsEnabled));
            }
        }

        public string ProgressText
        {
            get { return _progressText; }
            set
            {
                // String == compares by value, so assigning equal text again raises no
                // notification.
                if (_progressText == value)
                    return;
                _progressText = value;
                RaisePropertyChanged(nameof(ProgressText));
            }
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// A new start always overwrites the message, so the most recently started operation owns
        /// the display.
        /// </summary>
        internal void OnProgressStarted(object sender, ProgressEventArgs e)
        {
            IsEnabled = false;
            IsWorking = true;
            ProgressText = e.Message;
        }

        internal void OnProgressFinished(object sender, ProgressEventArgs e)
        {
            // Only a finish whose message matches the shown text resets the state. For example, A
            // starts, then B starts, then A finishes: the text is still B, so nothing changes
            // until B's finish resets everything.
            if (ProgressText == e.Message)
            {
                IsEnabled = true;
                IsWorking = false;
                ProgressText = null;
            }
        }

        #endregion
    }
}
