using ValreRex.VDMCore.Common;
using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMCore.OverviewViewModel
{
    /// <summary>
    /// View model that wraps one element of the VDM model, shown with the given settings.
    /// </summary>
    public abstract class EncapsulatedObjectViewModel<T> : ViewModelBase, IEncapsulatedObject<T>
        where T : IInterfaceElement
    {
        protected EncapsulatedObjectViewModel(T encapsulatedObject, Settings settings)
        {
            EncapsulatedObject = encapsulatedObject;
            Settings = settings;
        }

        public T EncapsulatedObject { get; }

        public Settings Settings { get; }
    }
}
