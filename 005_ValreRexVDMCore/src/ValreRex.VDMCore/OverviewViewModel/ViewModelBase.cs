using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValreRex.VDMCore.OverviewViewModel
{
    /// <summary>
    /// Base class of all view models: notifies the view of changed properties.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
