using ValreRex.VDMCore.Interfaces;

namespace ValreRex.VDMUserControls.ViewModels
{
    public interface IContainerDisplayViewModel : IDisplayViewModel
    {
        IContainer Container { get; }
    }
}
