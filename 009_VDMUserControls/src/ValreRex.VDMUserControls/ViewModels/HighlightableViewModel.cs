using System.Reflection;
using ValreRex.VDMCore.OverviewViewModel;
using ValreRex.VDMUserControls.Helper;

namespace ValreRex.VDMUserControls.ViewModels
{
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public class HighlightableViewModel : ViewModelBase, IHighlightable
    {
        private bool _isHighlighted;

        public bool IsHighlighted
        {
            get => _isHighlighted;
            set
            {
                if (_isHighlighted == value)
                {
                    return;
                }
                _isHighlighted = value;
                RaisePropertyChanged(nameof(IsHighlighted));
            }
        }
    }
}
